/*
 * Lists expenses from Charges.ListCharges in a read-only grid with single full-row selection. The
 * chosen row is opened for editing in F_Charge as a child of the main menu window. isOpen is set
 * at Load and cleared on close, and the public afiche lets a caller rebind the grid with any
 * DataTable.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZalviRex.Constans;

namespace ZalviRex.Forms
{
    /// <summary>
    /// Expenses: the chosen one is edited in F_Charge.
    /// </summary>
    public class F_ListCharge : Form
    {
        /// <summary>
        /// Static and shared by all instances, so closing one window clears it even if another is
        /// open.
        /// </summary>
        public static bool isOpen = false;

        public F_ListCharge()
        {
            InitializeComponent();
        }

        private void F_ListCharge_Load(object sender, EventArgs e)
        {
            isOpen = true;
            afiche(Charges.ListCharges());
            mHeader1.Title = Text;
        }

        private void F_ListCharge_FormClosed(object sender, FormClosedEventArgs e)
        {
            isOpen = false;
        }

        public void afiche(DataTable dt)
        {
            dgvCharges.DataSource = dt;
        }

        private void xBtnModifier_Click(object sender, EventArgs e)
        {
            // CurrentRow is null when the grid has no rows, and then nothing opens.
            if (dgvCharges.CurrentRow == null)
                return;
            F_Charge frm = new F_Charge();
            // The grid is bound to a DataTable, so each row's DataBoundItem is a DataRowView; its
            // DataRow is handed to the Charges constructor rather than re-read by id.
            frm.chg = new Charges(((DataRowView)dgvCharges.CurrentRow.DataBoundItem).Row);
            // Opened inside the MDI window held in F_Menu.frmMenu, without waiting for it to
            // close.
            frm.MdiParent = F_Menu.frmMenu;
            frm.Show();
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
            this.dgvCharges = new System.Windows.Forms.DataGridView();
            this.pnlBas = new System.Windows.Forms.Panel();
            this.xBtnModifier = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCharges)).BeginInit();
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
            this.mHeader1.Title = "Liste des charges";
            // 
            // dgvCharges
            // 
            this.dgvCharges.AllowUserToAddRows = false;
            this.dgvCharges.AllowUserToDeleteRows = false;
            this.dgvCharges.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvCharges.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.dgvCharges.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCharges.MultiSelect = false;
            this.dgvCharges.Name = "dgvCharges";
            this.dgvCharges.ReadOnly = true;
            this.dgvCharges.RowHeadersVisible = false;
            this.dgvCharges.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // pnlBas
            // 
            this.pnlBas.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlBas.Controls.Add(this.xBtnModifier);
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
            // F_ListCharge
            // 
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Controls.Add(this.dgvCharges);
            this.Controls.Add(this.pnlBas);
            this.Controls.Add(this.mHeader1);
            this.Name = "F_ListCharge";
            this.Text = "Liste des charges";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_ListCharge_FormClosed);
            this.Load += new System.EventHandler(this.F_ListCharge_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCharges)).EndInit();
            this.pnlBas.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private ZalviRex.ControlUser.mHeader mHeader1;
        private System.Windows.Forms.DataGridView dgvCharges;
        private System.Windows.Forms.Panel pnlBas;
        private System.Windows.Forms.Button xBtnModifier;
    }
}
