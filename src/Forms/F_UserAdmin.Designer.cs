using ZalviRex.ControlUser;
using ZalviRex.Constans;
using ZalviRex.Properties.Translations;
using System;
using System.Data;
using System.Windows.Forms;

namespace ZalviRex.Forms
{
    public class F_UserAdmin : Form
    {
        #region
        User currentClient = new User();
        DataTable dt = new DataTable();
        #endregion

        private static System.Resources.ResourceManager rscManager = new System.Resources.ResourceManager(typeof(F_UserAdmin));
        public static bool isOpen = false;

        public F_UserAdmin()
        {
            InitializeComponent();
        }

        #region EVENTS_initilisation
        void THEME()
        {
            BackColor = Cts.mColor.Primary;
            btnFermer.BackColor = Cts.mColor.Red;
            xBtnAjout.BackColor = Cts.mColor.Blue;
        }
        private void F_UserAdmin_Load(object sender, EventArgs e)
        {
            THEME();
            isOpen = true;
            aficher();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(F_UserAdmin));
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            WindowState = FormWindowState.Maximized;
            mHeader1.Title = Text;
            aficher();
        }
        #endregion

        #region EVENTS
        private void xBtnAjout_Click(object sender, EventArgs e)
        {
            if (checkChamp(xBtnAjout.Text))
            {
                if (xBtnAjout.Text == rscManager.GetString("xBtnAjout.Text"))
                {
                    User.AddUser(xTxtNom.Text, xTxtTele.Text);
                    aficher();
                    if (F_Menu.frmCmd != null)
                        F_Menu.frmCmd.ClientsItems();
                    if (F_Menu.frmDevie != null)
                        F_Menu.frmDevie.ClientsItems();
                }
                else
                {
                    aficher();
                    xBtnAjout.Text = rscManager.GetString("xBtnAjout.Text");
                }
            }
        }
        private void xBtnModfier_Click(object sender, EventArgs e)
        {
            if (checkChamp(xBtnModfier.Name))
            {
                aficher();
                MessageBox.Show(Strings.Success_edit_message, Text,
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Information);
            }
        }

        private void xTxtSupp_Click(object sender, EventArgs e)
        {
            if (currentClient.UserName != "")
            {
                if (
                    MessageBox.Show(string.Format(Strings.Delete_customer_message, currentClient.UserName), this.Text,
                                             MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                    == System.Windows.Forms.DialogResult.Yes)
                {
                    User.RemoveUser(xTxtNom.Text);
                    currentClient = new User();
                    aficher();
                }
            }
            else
            {
                MessageBox.Show(Strings.Select_customer_message, this.Text,
                                           MessageBoxButtons.OK,
                                           MessageBoxIcon.Information);
            }
        }

        private void xBtnAficher_Click(object sender, EventArgs e)
        {
            aficher();
        }

        private void DGV_ListClient_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        #endregion

        #region Metode
        void aficher()
        {
            dt = User.getAllUsers();
            DGV_ListClient.Rows.Clear();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                F_Menu.frmMenu.Loading(dt.Rows.Count, i);
                DGV_ListClient.Rows.Add(dt.Rows[i][0], dt.Rows[i][1]);
            }
        }
    
        private bool checkChamp(string btnText)
        {
            if (string.IsNullOrEmpty(xTxtNom.Text.Trim()) && string.IsNullOrEmpty(xTxtTele.Text.Trim()))
            {
                MessageBox.Show(Strings.Ask_name_message, this.Text,
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Information);
                return false;
            }
            if (btnText == rscManager.GetString("xBtnAjout.Text"))
            {
                if (!string.IsNullOrEmpty(xTxtTele.Text.Trim()))
                    if (Clients.checkEmailISExist(xTxtNom.Text.Trim()))
                    {
                        MessageBox.Show(Strings.Email_exist_message, this.Text,
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Information);
                        return false;
                    }
            }
           
            return true;
        }
        #endregion

        private void xBtnRefreche_Click(object sender, EventArgs e)
        {
            currentClient = new User();
            xTxtNom.Text = xTxtTele.Text = "";
            aficher();
        }
        private void F_Client_FormClosed(object sender, FormClosedEventArgs e)
        {
            isOpen = false;
        }

        private void xBtnAnuller_Click(object sender, EventArgs e)
        {
            xBtnAjout.Text = rscManager.GetString("xBtnAjout.Text");
        }

        private void btnFermer_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void xBtnAjout_Click_1(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(xTxtNom.Text.Trim()) && !string.IsNullOrEmpty(xTxtTele.Text.Trim()))
            {
                // After a row is picked the button reads "Modifier" and saves that account.
                if (xBtnAjout.Text == "Modifier")
                {
                    User.Update(currentClient.Id, xTxtNom.Text.Trim(), xTxtTele.Text.Trim());
                    xBtnAjout.Text = rscManager.GetString("xBtnAjout.Text");
                }
                else
                    User.AddUser(xTxtNom.Text.Trim(), xTxtTele.Text.Trim());
                aficher();
            }
            else
            {
                MessageBox.Show(Strings.Ask_name_message, this.Text,
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Information);
            }
        }

        private void DGV_ListClient_CellContentClick_1(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                xBtnAjout.Enabled = true;
                xBtnAjout.Text = "Modifier";
                User user = User.getUserById(Convert.ToInt32(DGV_ListClient[0, e.RowIndex].Value));
                currentClient = user;
                xTxtNom.Text = user.UserName;
                DGV_ListClient.Rows[e.RowIndex].Selected = true;
            }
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
            this.xBtnAjout = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.xTxtTele = new System.Windows.Forms.TextBox();
            this.mHeader1 = new ZalviRex.ControlUser.mHeader();
            this.panel1 = new System.Windows.Forms.Panel();
            this.xTxtNom = new System.Windows.Forms.TextBox();
            this.btnFermer = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.DGV_ListClient = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xBtnModfier = new System.Windows.Forms.Button();
            this.xTxtSupp = new System.Windows.Forms.Button();
            this.xBtnRefreche = new System.Windows.Forms.Button();
            this.xTxtCin = new System.Windows.Forms.TextBox();
            this.xBtnAficher = new System.Windows.Forms.Button();
            this.xLblMsg = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_ListClient)).BeginInit();
            this.SuspendLayout();
            // 
            // xBtnAjout
            // 
            this.xBtnAjout.BackColor = System.Drawing.SystemColors.Highlight;
            this.xBtnAjout.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(29, 209, 161);
            this.xBtnAjout.FlatAppearance.BorderSize = 0;
            this.xBtnAjout.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.xBtnAjout.Font = new System.Drawing.Font("Roboto", 14.25F);
            this.xBtnAjout.ForeColor = System.Drawing.Color.White;
            this.xBtnAjout.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.xBtnAjout.Location = new System.Drawing.Point(95, 102);
            this.xBtnAjout.Name = "xBtnAjout";
            this.xBtnAjout.Size = new System.Drawing.Size(83, 38);
            this.xBtnAjout.TabIndex = 60;
            this.xBtnAjout.Text = "Ajouter";
            this.xBtnAjout.UseVisualStyleBackColor = false;
            this.xBtnAjout.Click += new System.EventHandler(this.xBtnAjout_Click_1);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Roboto", 11.25F);
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(-2, 65);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(91, 18);
            this.label4.TabIndex = 51;
            this.label4.Text = "Mot de pass";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Roboto", 11.25F);
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(12, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 18);
            this.label1.TabIndex = 46;
            this.label1.Text = "Utilisateur";
            // 
            // xTxtTele
            // 
            this.xTxtTele.Font = new System.Drawing.Font("Roboto", 11.25F);
            this.xTxtTele.Location = new System.Drawing.Point(95, 57);
            this.xTxtTele.MaxLength = 15;
            this.xTxtTele.Name = "xTxtTele";
            this.xTxtTele.Size = new System.Drawing.Size(173, 26);
            this.xTxtTele.TabIndex = 33;
            // 
            // mHeader1
            // 
            this.mHeader1.BackColor = System.Drawing.Color.FromArgb(52, 73, 94);
            this.mHeader1.CloseBox = true;
            this.mHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.mHeader1.Location = new System.Drawing.Point(0, 0);
            this.mHeader1.mForm = null;
            this.mHeader1.Name = "mHeader1";
            this.mHeader1.Size = new System.Drawing.Size(876, 50);
            this.mHeader1.TabIndex = 40;
            this.mHeader1.Title = "Clients";
            // 
            // panel1
            // 
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Controls.Add(this.xBtnAjout);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.xTxtTele);
            this.panel1.Controls.Add(this.xTxtNom);
            this.panel1.Location = new System.Drawing.Point(59, 21);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(544, 140);
            this.panel1.TabIndex = 31;
            // 
            // xTxtNom
            // 
            this.xTxtNom.Font = new System.Drawing.Font("Roboto", 11.25F);
            this.xTxtNom.Location = new System.Drawing.Point(95, 11);
            this.xTxtNom.MaxLength = 220;
            this.xTxtNom.Name = "xTxtNom";
            this.xTxtNom.Size = new System.Drawing.Size(173, 26);
            this.xTxtNom.TabIndex = 3;
            // 
            // btnFermer
            // 
            this.btnFermer.BackColor = System.Drawing.Color.Tomato;
            this.btnFermer.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(255, 62, 81);
            this.btnFermer.FlatAppearance.BorderSize = 0;
            this.btnFermer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFermer.Font = new System.Drawing.Font("Roboto", 14.25F);
            this.btnFermer.ForeColor = System.Drawing.Color.White;
            this.btnFermer.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnFermer.Location = new System.Drawing.Point(553, 351);
            this.btnFermer.Name = "btnFermer";
            this.btnFermer.Size = new System.Drawing.Size(113, 38);
            this.btnFermer.TabIndex = 12;
            this.btnFermer.Text = "إغلاق";
            this.btnFermer.UseVisualStyleBackColor = false;
            this.btnFermer.Click += new System.EventHandler(this.btnFermer_Click);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel2.Controls.Add(this.panel1);
            this.panel2.Controls.Add(this.DGV_ListClient);
            this.panel2.Controls.Add(this.xBtnModfier);
            this.panel2.Controls.Add(this.xTxtSupp);
            this.panel2.Controls.Add(this.btnFermer);
            this.panel2.Controls.Add(this.xBtnRefreche);
            this.panel2.Controls.Add(this.xTxtCin);
            this.panel2.Controls.Add(this.xBtnAficher);
            this.panel2.Location = new System.Drawing.Point(6, 67);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(689, 796);
            this.panel2.TabIndex = 41;
            // 
            // DGV_ListClient
            // 
            this.DGV_ListClient.AllowUserToAddRows = false;
            this.DGV_ListClient.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DGV_ListClient.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGV_ListClient.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.DGV_ListClient.ColumnHeadersHeight = 28;
            this.DGV_ListClient.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DGV_ListClient.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column3});
            this.DGV_ListClient.Location = new System.Drawing.Point(59, 184);
            this.DGV_ListClient.Name = "DGV_ListClient";
            this.DGV_ListClient.ReadOnly = true;
            this.DGV_ListClient.RowHeadersVisible = false;
            this.DGV_ListClient.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Roboto", 16F);
            this.DGV_ListClient.RowTemplate.Height = 42;
            this.DGV_ListClient.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_ListClient.Size = new System.Drawing.Size(146, 421);
            this.DGV_ListClient.TabIndex = 17;
            this.DGV_ListClient.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_ListClient_CellContentClick_1);
            // 
            // Column1
            // 
            this.Column1.HeaderText = "ID";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Visible = false;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "UserName";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // xBtnModfier
            // 
            this.xBtnModfier.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.xBtnModfier.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.xBtnModfier.Location = new System.Drawing.Point(267, 216);
            this.xBtnModfier.Name = "xBtnModfier";
            this.xBtnModfier.Size = new System.Drawing.Size(119, 37);
            this.xBtnModfier.TabIndex = 35;
            this.xBtnModfier.Text = "Modifier";
            this.xBtnModfier.UseVisualStyleBackColor = true;
            this.xBtnModfier.Visible = false;
            // 
            // xTxtSupp
            // 
            this.xTxtSupp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.xTxtSupp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.xTxtSupp.Location = new System.Drawing.Point(267, 261);
            this.xTxtSupp.Name = "xTxtSupp";
            this.xTxtSupp.Size = new System.Drawing.Size(119, 37);
            this.xTxtSupp.TabIndex = 36;
            this.xTxtSupp.Text = "Supprimer";
            this.xTxtSupp.UseVisualStyleBackColor = true;
            this.xTxtSupp.Visible = false;
            // 
            // xBtnRefreche
            // 
            this.xBtnRefreche.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.xBtnRefreche.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.xBtnRefreche.Location = new System.Drawing.Point(267, 351);
            this.xBtnRefreche.Name = "xBtnRefreche";
            this.xBtnRefreche.Size = new System.Drawing.Size(136, 37);
            this.xBtnRefreche.TabIndex = 38;
            this.xBtnRefreche.Text = "Actualiser";
            this.xBtnRefreche.UseVisualStyleBackColor = true;
            this.xBtnRefreche.Visible = false;
            // 
            // xTxtCin
            // 
            this.xTxtCin.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.xTxtCin.Location = new System.Drawing.Point(273, 189);
            this.xTxtCin.Name = "xTxtCin";
            this.xTxtCin.Size = new System.Drawing.Size(116, 21);
            this.xTxtCin.TabIndex = 34;
            this.xTxtCin.Visible = false;
            // 
            // xBtnAficher
            // 
            this.xBtnAficher.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.xBtnAficher.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.xBtnAficher.Location = new System.Drawing.Point(267, 306);
            this.xBtnAficher.Name = "xBtnAficher";
            this.xBtnAficher.Size = new System.Drawing.Size(119, 37);
            this.xBtnAficher.TabIndex = 37;
            this.xBtnAficher.Text = "Aficher";
            this.xBtnAficher.UseVisualStyleBackColor = true;
            this.xBtnAficher.Visible = false;
            // 
            // xLblMsg
            // 
            this.xLblMsg.AutoSize = true;
            this.xLblMsg.ForeColor = System.Drawing.Color.Red;
            this.xLblMsg.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.xLblMsg.Location = new System.Drawing.Point(16, 697);
            this.xLblMsg.Name = "xLblMsg";
            this.xLblMsg.Size = new System.Drawing.Size(190, 13);
            this.xLblMsg.TabIndex = 39;
            this.xLblMsg.Text = "Vous avez dépassé la limite des clients";
            this.xLblMsg.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(504, 366);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(34, 17);
            this.label3.TabIndex = 33;
            this.label3.Text = "CIN:";
            this.label3.Visible = false;
            // 
            // F_UserAdmin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(876, 750);
            this.Controls.Add(this.mHeader1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.xLblMsg);
            this.Controls.Add(this.label3);
            this.Name = "F_UserAdmin";
            this.Text = "F_UserAdmin";
            this.Load += new System.EventHandler(this.F_UserAdmin_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_Client_FormClosed);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_ListClient)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.Button xBtnAjout;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox xTxtTele;
        private ZalviRex.ControlUser.mHeader mHeader1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnFermer;
        private System.Windows.Forms.TextBox xTxtNom;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.DataGridView DGV_ListClient;
        private System.Windows.Forms.Button xBtnModfier;
        private System.Windows.Forms.Button xBtnRefreche;
        private System.Windows.Forms.Label xLblMsg;
        private System.Windows.Forms.Button xBtnAficher;
        private System.Windows.Forms.Button xTxtSupp;
        private System.Windows.Forms.TextBox xTxtCin;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
    }
}
