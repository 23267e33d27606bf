/*
 * Lists suppliers from Fournisseur.FilirerFournisseurs in a read-only grid under an mHeader bar.
 * The static isOpen flag is set at Load and cleared at FormClosed, so other code can tell whether
 * such a window is showing.
 */
using System;
using System.Windows.Forms;
using ZalviRex.Constans;

namespace ZalviRex.Forms
{
    /// <summary>
    /// Suppliers, by their display name.
    /// </summary>
    public class F_Fournisseur : Form
    {
        /// <summary>
        /// Shared by all instances, so closing any one of them sets it to false even if another
        /// stays open.
        /// </summary>
        public static bool isOpen = false;

        public F_Fournisseur()
        {
            InitializeComponent();
        }

        private void F_Fournisseur_Load(object sender, EventArgs e)
        {
            isOpen = true;
            dgvFournisseurs.DataSource = Fournisseur.FilirerFournisseurs();
            // The header copies the form's Text, which InitializeComponent sets to "Fournisseurs".
            mHeader1.Title = Text;
        }

        private void F_Fournisseur_FormClosed(object sender, FormClosedEventArgs e)
        {
            isOpen = false;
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
            this.dgvFournisseurs = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFournisseurs)).BeginInit();
            this.SuspendLayout();
            // 
            // mHeader1
            // 
            this.mHeader1.BackColor = System.Drawing.Color.FromArgb(52, 73, 94);
            this.mHeader1.CloseBox = true;
            this.mHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.mHeader1.mForm = this;
            this.mHeader1.Name = "mHeader1";
            // 
            // dgvFournisseurs
            // 
            this.dgvFournisseurs.AllowUserToAddRows = false;
            this.dgvFournisseurs.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvFournisseurs.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.dgvFournisseurs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvFournisseurs.Name = "dgvFournisseurs";
            this.dgvFournisseurs.ReadOnly = true;
            this.dgvFournisseurs.RowHeadersVisible = false;
            // 
            // F_Fournisseur
            // 
            this.ClientSize = new System.Drawing.Size(700, 500);
            this.Controls.Add(this.dgvFournisseurs);
            this.Controls.Add(this.mHeader1);
            this.Name = "F_Fournisseur";
            this.Text = "Fournisseurs";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_Fournisseur_FormClosed);
            this.Load += new System.EventHandler(this.F_Fournisseur_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFournisseurs)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        private ZalviRex.ControlUser.mHeader mHeader1;
        private System.Windows.Forms.DataGridView dgvFournisseurs;
    }
}
