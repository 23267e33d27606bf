/*
 * An order window whose only behaviour here is a customer drop-down bound to
 * Clients.AficherClients. The constructor fills it once, and other code can call the public
 * ClientsItems to rebind it with fresh data.
 */
using System;
using System.Windows.Forms;
using ZalviRex.Constans;

namespace ZalviRex.Forms
{
    /// <summary>
    /// Order form, as far as this version uses it: the customer picker.
    /// </summary>
    public class F_Commandes : Form
    {
        public F_Commandes()
        {
            InitializeComponent();
            ClientsItems();
        }

        /// <summary>
        /// Reloads the customer picker, for example after an account or a customer was added.
        /// </summary>
        public void ClientsItems()
        {
            // The control is a DropDownList, so only customers in this table can be picked, never
            // typed text.
            xTxtClt.DataSource = Clients.AficherClients();
            xTxtClt.DisplayMember = "clt";
            xTxtClt.ValueMember = "id";
            // Set after binding so no customer is preselected; binding alone would select the
            // first row.
            xTxtClt.SelectedIndex = -1;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Commandes));
            this.label1 = new System.Windows.Forms.Label();
            this.xTxtClt = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 23);
            this.label1.Name = "label1";
            this.label1.Text = "Client";
            // 
            // xTxtClt
            // 
            this.xTxtClt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xTxtClt.Location = new System.Drawing.Point(100, 20);
            this.xTxtClt.Name = "xTxtClt";
            this.xTxtClt.Size = new System.Drawing.Size(280, 21);
            this.xTxtClt.TabIndex = 0;
            // 
            // F_Commandes
            // 
            this.ClientSize = new System.Drawing.Size(420, 80);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.xTxtClt);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "F_Commandes";
            this.Text = "Commande";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox xTxtClt;
    }
}
