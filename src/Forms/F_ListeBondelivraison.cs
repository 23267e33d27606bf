/*
 * Lists delivery notes from Bonde.ListBonde in a read-only grid with single full-row selection.
 * The first cell of the current row is taken as the note id. The edit button loads that note and
 * opens it in F_Bonde inside the main MDI window, and the print button passes the id to
 * Imprimer.BondeL. isOpen is set at Load and cleared when the form closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZalviRex.Constans;

namespace ZalviRex.Forms
{
    /// <summary>
    /// Delivery notes: the chosen one is edited in F_Bonde or printed.
    /// </summary>
    public class F_ListeBondelivraison : Form
    {
        /// <summary>
        /// Static and shared by all instances, so closing one window clears it even if another is
        /// open.
        /// </summary>
        public static bool isOpen = false;

        public F_ListeBondelivraison()
        {
            InitializeComponent();
        }

        private void F_ListeBondelivraison_Load(object sender, EventArgs e)
        {
            isOpen = true;
            Aficher(Bonde.ListBonde());
            mHeader1.Title = Text;
        }

        private void F_ListeBondelivraison_FormClosed(object sender, FormClosedEventArgs e)
        {
            isOpen = false;
        }

        /// <summary>
        /// Public so a caller can show any DataTable here, not only the full list loaded at Load.
        /// </summary>
        public void Aficher(DataTable dt)
        {
            dgvBonde.DataSource = dt;
        }

        private void xBtnModifier_Click(object sender, EventArgs e)
        {
            // There is no current row when the grid is empty, and then nothing opens.
            if (dgvBonde.CurrentRow == null)
                return;
            F_Bonde frm = new F_Bonde();
            // The note is loaded by id through Bonde.BondeWithId, so Cells[0] must stay the id
            // column; Convert.ToInt32 fails on a non-numeric or empty cell.
            frm.bonde = Bonde.BondeWithId(Convert.ToInt32(dgvBonde.CurrentRow.Cells[0].Value));
            frm.MdiParent = F_Menu.frmMenu;
            frm.Show();
        }

        private void xBtnImprimer_Click(object sender, EventArgs e)
        {
            // This uses the same first-cell id as the edit button.
            if (dgvBonde.CurrentRow != null)
                Imprimer.BondeL(Convert.ToInt32(dgvBonde.CurrentRow.Cells[0].Value));
        }

        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.mHeader1 = new ZalviRex.ControlUser.mHeader();
            this.dgvBonde = new System.Windows.Forms.DataGridView();
            this.pnlBas = new System.Windows.Forms.Panel();
            this.xBtnModifier = new System.Windows.Forms.Button();
            this.xBtnImprimer = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBonde)).BeginInit();
            this.pnlBas.SuspendLayout();
            this.SuspendLayout();
            // 
            // mHeader1
            // 
            this.mHeader1.BackColor = System.Drawing.Color.FromArgb(52, 73, 94);
            this.mHeader1.CloseBox = true;
            this.mHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.mHeader1.mForm = this;
            this.mHeader1.Name = "mHeader1";
            this.mHeader1.Title = "Bons de livraison";
            // 
            // dgvBonde
            // 
            this.dgvBonde.AllowUserToAddRows = false;
            this.dgvBonde.AllowUserToDeleteRows = false;
            this.dgvBonde.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvBonde.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.dgvBonde.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBonde.MultiSelect = false;
            this.dgvBonde.Name = "dgvBonde";
            this.dgvBonde.ReadOnly = true;
            this.dgvBonde.RowHeadersVisible = false;
            this.dgvBonde.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // pnlBas
            // 
            this.pnlBas.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlBas.Controls.Add(this.xBtnModifier);
            this.pnlBas.Controls.Add(this.xBtnImprimer);
            this.pnlBas.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBas.Name = "pnlBas";
            this.pnlBas.Size = new System.Drawing.Size(900, 50);
            // 
            // xBtnModifier
            // 
            this.xBtnModifier.BackColor = System.Drawing.SystemColors.Highlight;
            this.xBtnModifier.ForeColor = System.Drawing.Color.White;
            this.xBtnModifier.Location = new System.Drawing.Point(12, 8);
            this.xBtnModifier.Name = "xBtnModifier";
            this.xBtnModifier.Size = new System.Drawing.Size(160, 34);
            this.xBtnModifier.TabIndex = 0;
            this.xBtnModifier.Text = "Modifier";
            this.xBtnModifier.UseVisualStyleBackColor = false;
            this.xBtnModifier.Click += new System.EventHandler(this.xBtnModifier_Click);
            // 
            // xBtnImprimer
            // 
            this.xBtnImprimer.BackColor = System.Drawing.SystemColors.Highlight;
            this.xBtnImprimer.ForeColor = System.Drawing.Color.White;
            this.xBtnImprimer.Location = new System.Drawing.Point(184, 8);
            this.xBtnImprimer.Name = "xBtnImprimer";
            this.xBtnImprimer.Size = new System.Drawing.Size(160, 34);
            this.xBtnImprimer.TabIndex = 1;
            this.xBtnImprimer.Text = "Imprimer";
            this.xBtnImprimer.UseVisualStyleBackColor = false;
            this.xBtnImprimer.Click += new System.EventHandler(this.xBtnImprimer_Click);
            // 
            // F_ListeBondelivraison
            // 
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Controls.Add(this.dgvBonde);
            this.Controls.Add(this.pnlBas);
            this.Controls.Add(this.mHeader1);
            this.Name = "F_ListeBondelivraison";
            this.Text = "Bons de livraison";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_ListeBondelivraison_FormClosed);
            this.Load += new System.EventHandler(this.F_ListeBondelivraison_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBonde)).EndInit();
            this.pnlBas.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private ZalviRex.ControlUser.mHeader mHeader1;
        private System.Windows.Forms.DataGridView dgvBonde;
        private System.Windows.Forms.Panel pnlBas;
        private System.Windows.Forms.Button xBtnModifier;
        private System.Windows.Forms.Button xBtnImprimer;
    }
}
