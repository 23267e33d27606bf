/*
 * Lists customer orders from Commandes.ListCommandes in a read-only grid. The first cell of the
 * current row is taken as the order id. The delivery-note button loads that order and opens
 * F_Bonde on it inside the main MDI window, and the print button passes the id to
 * Imprimer.Commande. isOpen is set at Load and cleared when the form closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZalviRex.Constans;

namespace ZalviRex.Forms
{
    /// <summary>
    /// Customer orders: a delivery note is made from the chosen one, or it is printed.
    /// </summary>
    public class F_ListCmd : Form
    {
        /// <summary>
        /// Static and shared by all instances, so closing one window clears it even if another is
        /// open.
        /// </summary>
        public static bool isOpen = false;

        public F_ListCmd()
        {
            InitializeComponent();
        }

        private void F_ListCmd_Load(object sender, EventArgs e)
        {
            isOpen = true;
            aficheTout();
            mHeader1.Title = Text;
        }

        private void F_ListCmd_FormClosed(object sender, FormClosedEventArgs e)
        {
            isOpen = false;
        }

        public void aficheTout()
        {
            // Public so other code can reload the whole list; each call queries again.
            dgvCmd.DataSource = Commandes.ListCommandes();
        }

        private void xBtnLivrer_Click(object sender, EventArgs e)
        {
            // There is no current row when the list is empty, and both buttons then do nothing.
            if (dgvCmd.CurrentRow == null)
                return;
            F_Bonde frm = new F_Bonde();
            // Cells[0] must hold the order id, so the id has to stay the first column of
            // ListCommandes; Convert.ToInt32 fails on a non-numeric or empty cell.
            frm.cmd = Commandes.GetCommadeWithId(Convert.ToInt32(dgvCmd.CurrentRow.Cells[0].Value));
            frm.MdiParent = F_Menu.frmMenu;
            frm.Show();
        }

        private void xBtnImprimer_Click(object sender, EventArgs e)
        {
            // This uses the same first-cell id as the delivery-note button.
            if (dgvCmd.CurrentRow != null)
                Imprimer.Commande(Convert.ToInt32(dgvCmd.CurrentRow.Cells[0].Value));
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
            this.dgvCmd = new System.Windows.Forms.DataGridView();
            this.pnlBas = new System.Windows.Forms.Panel();
            this.xBtnLivrer = new System.Windows.Forms.Button();
            this.xBtnImprimer = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCmd)).BeginInit();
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
            this.mHeader1.Title = "Commandes";
            // 
            // dgvCmd
            // 
            this.dgvCmd.AllowUserToAddRows = false;
            this.dgvCmd.AllowUserToDeleteRows = false;
            this.dgvCmd.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvCmd.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.dgvCmd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCmd.MultiSelect = false;
            this.dgvCmd.Name = "dgvCmd";
            this.dgvCmd.ReadOnly = true;
            this.dgvCmd.RowHeadersVisible = false;
            this.dgvCmd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // pnlBas
            // 
            this.pnlBas.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlBas.Controls.Add(this.xBtnLivrer);
            this.pnlBas.Controls.Add(this.xBtnImprimer);
            this.pnlBas.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBas.Name = "pnlBas";
            this.pnlBas.Size = new System.Drawing.Size(900, 50);
            // 
            // xBtnLivrer
            // 
            this.xBtnLivrer.BackColor = System.Drawing.SystemColors.Highlight;
            this.xBtnLivrer.ForeColor = System.Drawing.Color.White;
            this.xBtnLivrer.Location = new System.Drawing.Point(12, 8);
            this.xBtnLivrer.Name = "xBtnLivrer";
            this.xBtnLivrer.Size = new System.Drawing.Size(160, 34);
            this.xBtnLivrer.TabIndex = 0;
            this.xBtnLivrer.Text = "Bon de livraison";
            this.xBtnLivrer.UseVisualStyleBackColor = false;
            this.xBtnLivrer.Click += new System.EventHandler(this.xBtnLivrer_Click);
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
            // F_ListCmd
            // 
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Controls.Add(this.dgvCmd);
            this.Controls.Add(this.pnlBas);
            this.Controls.Add(this.mHeader1);
            this.Name = "F_ListCmd";
            this.Text = "Commandes";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_ListCmd_FormClosed);
            this.Load += new System.EventHandler(this.F_ListCmd_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCmd)).EndInit();
            this.pnlBas.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private ZalviRex.ControlUser.mHeader mHeader1;
        private System.Windows.Forms.DataGridView dgvCmd;
        private System.Windows.Forms.Panel pnlBas;
        private System.Windows.Forms.Button xBtnLivrer;
        private System.Windows.Forms.Button xBtnImprimer;
    }
}
