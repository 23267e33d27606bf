/*
 * Builds a number pad of thirteen buttons that share one click handler, which tells the keys apart
 * by their text and edits the TextBox in MTxtBox.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZalviRex.ControlUser
{
    /// <summary>
    /// On-screen number pad: digits, one dot and backspace go into MTxtBox; OK hides the pad when
    /// OkHide is set.
    /// </summary>
    public class NumberClavier : UserControl
    {
        public TextBox MTxtBox;
        public bool OkHide;

        public NumberClavier()
        {
            string[] touches = { "7", "8", "9", "4", "5", "6", "1", "2", "3", "0", ".", "←", "OK" };
            for (int i = 0; i < touches.Length; i++)
            {
                Button btn = new Button();
                btn.Text = touches[i];
                btn.Name = "btn" + i;
                // Key i goes to column i % 3 and row i / 3, so OK (i = 12) starts row 4 and its
                // width of 205 covers the whole row. The last row ends at 5 + 4*50 + 45 = 250,
                // inside the height of 260.
                btn.Bounds = new Rectangle(5 + (i % 3) * 70, 5 + (i / 3) * 50, touches[i] == "OK" ? 205 : 65, 45);
                btn.Click += new EventHandler(Touche_Click);
                Controls.Add(btn);
            }
            BackColor = Color.WhiteSmoke;
            Size = new Size(220, 260);
        }

        private void Touche_Click(object sender, EventArgs e)
        {
            // Every key except OK reads MTxtBox, so it has to be set before the pad is used.
            string touche = ((Button)sender).Text;
            if (touche == "OK")
            {
                if (OkHide)
                    Visible = false;
            }
            else if (touche == "←")
            {
                if (MTxtBox.Text.Length > 0)
                    MTxtBox.Text = MTxtBox.Text.Remove(MTxtBox.Text.Length - 1);
            }
            else if (touche != "." || !MTxtBox.Text.Contains("."))
            {
                // A dot is added only when the text has none yet; digits are always appended.
                MTxtBox.Text += touche;
            }
        }
    }
}
