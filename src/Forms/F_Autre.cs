/*
 * Edits one list of values picked by Type_Autre, and the DEVISE case is the only one handled. The
 * caller must set Type_Autre, and exit if wanted, before the form loads, because Load reads
 * Type_Autre to set the title and bind the list. Every add or delete goes through TypeDevise and
 * then Actualiser, which rebinds this list and each open F_Parametre's currency picker. With any
 * other Type_Autre the list stays unbound, and the buttons still clear, refresh and close without
 * storing anything.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ZalviRex.Constans;

namespace ZalviRex.Forms
{
    /// <summary>
    /// Small dialog for the lists of other values; with Type_Autre = DEVISE, the currencies: list,
    /// add the typed one, delete the chosen one. With exit set it closes after an add.
    /// </summary>
    public class F_Autre : Form
    {
        /// <summary>
        /// The only value of Type_Autre that any branch here acts on.
        /// </summary>
        public const int DEVISE = 1;
        /// <summary>
        /// Defaults to 0, which matches no branch, so a caller that forgets to set it gets an
        /// empty, untitled dialog.
        /// </summary>
        public int Type_Autre;
        public bool exit = false;

        public F_Autre()
        {
            InitializeComponent();
        }

        private void F_Autre_Load(object sender, EventArgs e)
        {
            if (Type_Autre == DEVISE)
                Text = "Devises";
            Aficher();
        }

        private void Aficher()
        {
            if (Type_Autre == DEVISE)
            {
                // ValueMember "id" is what the delete handler reads back as SelectedValue; the
                // shown "devise" text is passed along with it.
                lstAutre.DataSource = TypeDevise.getDevises();
                lstAutre.DisplayMember = "devise";
                lstAutre.ValueMember = "id";
            }
        }

        /// <summary>
        /// After an add or a delete: this list and the currency pickers of the open settings
        /// screens. Reloading a picker clears its choice, so opening the dialog alone does not.
        /// </summary>
        private void Actualiser()
        {
            Aficher();
            foreach (F_Parametre frm in Application.OpenForms.OfType<F_Parametre>())
                frm.ChargeItemsTypeDevise();
        }

        private void xBtnAjouter_Click(object sender, EventArgs e)
        {
            // Whitespace-only input is ignored, and the trimmed text is what gets stored, so "
            // EUR " is added as "EUR".
            if (xTxtValeur.Text.Trim() == "")
                return;
            if (Type_Autre == DEVISE)
                TypeDevise.Add(xTxtValeur.Text.Trim());
            // The box is cleared before the refresh so it is ready for the next entry; with exit
            // set, the dialog closes right after.
            xTxtValeur.Clear();
            Actualiser();
            if (exit)
                Close();
        }

        private void xBtnSupprimer_Click(object sender, EventArgs e)
        {
            // SelectedValue is null when nothing is chosen or the list is empty or unbound.
            if (lstAutre.SelectedValue == null)
                return;
            if (Type_Autre == DEVISE)
                new TypeDevise(Convert.ToInt32(lstAutre.SelectedValue), lstAutre.Text).Delete();
            Actualiser();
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
            this.xTxtValeur = new System.Windows.Forms.TextBox();
            this.xBtnAjouter = new System.Windows.Forms.Button();
            this.lstAutre = new System.Windows.Forms.ListBox();
            this.xBtnSupprimer = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // xTxtValeur
            // 
            this.xTxtValeur.Location = new System.Drawing.Point(12, 14);
            this.xTxtValeur.Name = "xTxtValeur";
            this.xTxtValeur.Size = new System.Drawing.Size(190, 20);
            this.xTxtValeur.TabIndex = 0;
            // 
            // xBtnAjouter
            // 
            this.xBtnAjouter.Location = new System.Drawing.Point(210, 12);
            this.xBtnAjouter.Name = "xBtnAjouter";
            this.xBtnAjouter.Size = new System.Drawing.Size(90, 24);
            this.xBtnAjouter.TabIndex = 1;
            this.xBtnAjouter.Text = "Ajouter";
            this.xBtnAjouter.Click += new System.EventHandler(this.xBtnAjouter_Click);
            // 
            // lstAutre
            // 
            this.lstAutre.Location = new System.Drawing.Point(12, 44);
            this.lstAutre.Name = "lstAutre";
            this.lstAutre.Size = new System.Drawing.Size(288, 160);
            this.lstAutre.TabIndex = 2;
            // 
            // xBtnSupprimer
            // 
            this.xBtnSupprimer.Location = new System.Drawing.Point(210, 212);
            this.xBtnSupprimer.Name = "xBtnSupprimer";
            this.xBtnSupprimer.Size = new System.Drawing.Size(90, 24);
            this.xBtnSupprimer.TabIndex = 3;
            this.xBtnSupprimer.Text = "Supprimer";
            this.xBtnSupprimer.Click += new System.EventHandler(this.xBtnSupprimer_Click);
            // 
            // F_Autre
            // 
            this.AcceptButton = this.xBtnAjouter;
            this.ClientSize = new System.Drawing.Size(314, 248);
            this.Controls.Add(this.xTxtValeur);
            this.Controls.Add(this.xBtnAjouter);
            this.Controls.Add(this.lstAutre);
            this.Controls.Add(this.xBtnSupprimer);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_Autre";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.F_Autre_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.TextBox xTxtValeur;
        private System.Windows.Forms.Button xBtnAjouter;
        private System.Windows.Forms.ListBox lstAutre;
        private System.Windows.Forms.Button xBtnSupprimer;
    }
}
