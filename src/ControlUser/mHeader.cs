/*
 * Draws a 50-pixel header with a white title and an optional close button that closes the form
 * held in mForm.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZalviRex.ControlUser
{
    /// <summary>
    /// Header bar of the forms: the title and, with CloseBox, a button that closes mForm.
    /// </summary>
    public class mHeader : UserControl
    {
        private Label lblTitle = new Label();
        private Button btnFermer = new Button();
        private bool closeBox;
        public Form mForm;

        public mHeader()
        {
            lblTitle.Dock = DockStyle.Fill;
            lblTitle.ForeColor = Color.White;
            lblTitle.Font = new Font(lblTitle.Font.FontFamily, 14F);
            lblTitle.TextAlign = ContentAlignment.MiddleLeft;
            btnFermer.Dock = DockStyle.Right;
            btnFermer.Width = 50;
            btnFermer.Text = "X";
            btnFermer.FlatStyle = FlatStyle.Flat;
            btnFermer.ForeColor = Color.White;
            btnFermer.Visible = false;
            btnFermer.Click += new EventHandler(btnFermer_Click);
            // The button is added after the label, so docking gives it its right strip first and
            // the label fills the remaining width.
            Controls.Add(lblTitle);
            Controls.Add(btnFermer);
            Height = 50;
        }

        public string Title
        {
            get { return lblTitle.Text; }
            set { lblTitle.Text = value; }
        }

        public bool CloseBox
        {
            get { return closeBox; }
            // Setting the flag also shows or hides the button, so the two always match.
            set { closeBox = value; btnFermer.Visible = value; }
        }

        private void btnFermer_Click(object sender, EventArgs e)
        {
            // With no mForm assigned, the button does nothing.
            if (mForm != null)
                mForm.Close();
        }
    }
}
