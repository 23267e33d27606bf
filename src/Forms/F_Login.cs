/*
 * Sends a user name and password to User.Login, which opens the main window, then empties the
 * password box after each attempt. The connect button is the form's AcceptButton, so pressing
 * Enter in either box makes the same attempt.
 */
using System;
using System.Windows.Forms;
using ZalviRex.Constans;

namespace ZalviRex.Forms
{
    /// <summary>
    /// Login screen shown at start and after a log-out; User.Login opens the main window.
    /// </summary>
    public class F_Login : Form
    {
        public F_Login()
        {
            InitializeComponent();
        }

        private void xBtnConnexion_Click(object sender, EventArgs e)
        {
            // Only the login is trimmed. The password is passed exactly as typed, so leading or
            // trailing spaces in it count.
            User.Login(xTxtLogin.Text.Trim(), xTxtPass.Text);
            xTxtPass.Clear();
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.xTxtLogin = new System.Windows.Forms.TextBox();
            this.xTxtPass = new System.Windows.Forms.TextBox();
            this.xBtnConnexion = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 28);
            this.label1.Name = "label1";
            this.label1.Text = "Utilisateur";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 68);
            this.label2.Name = "label2";
            this.label2.Text = "Mot de passe";
            // 
            // xTxtLogin
            // 
            this.xTxtLogin.Location = new System.Drawing.Point(130, 25);
            this.xTxtLogin.Name = "xTxtLogin";
            this.xTxtLogin.Size = new System.Drawing.Size(180, 20);
            this.xTxtLogin.TabIndex = 0;
            // 
            // xTxtPass
            // 
            this.xTxtPass.Location = new System.Drawing.Point(130, 65);
            this.xTxtPass.Name = "xTxtPass";
            this.xTxtPass.PasswordChar = '*';
            this.xTxtPass.Size = new System.Drawing.Size(180, 20);
            this.xTxtPass.TabIndex = 1;
            // 
            // xBtnConnexion
            // 
            this.xBtnConnexion.BackColor = System.Drawing.SystemColors.Highlight;
            this.xBtnConnexion.ForeColor = System.Drawing.Color.White;
            this.xBtnConnexion.Location = new System.Drawing.Point(190, 105);
            this.xBtnConnexion.Name = "xBtnConnexion";
            this.xBtnConnexion.Size = new System.Drawing.Size(120, 32);
            this.xBtnConnexion.TabIndex = 2;
            this.xBtnConnexion.Text = "Connexion";
            this.xBtnConnexion.UseVisualStyleBackColor = false;
            this.xBtnConnexion.Click += new System.EventHandler(this.xBtnConnexion_Click);
            // 
            // F_Login
            // 
            this.AcceptButton = this.xBtnConnexion;
            this.ClientSize = new System.Drawing.Size(340, 160);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.xTxtLogin);
            this.Controls.Add(this.xTxtPass);
            this.Controls.Add(this.xBtnConnexion);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "F_Login";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ZalviRex - Connexion";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox xTxtLogin;
        private System.Windows.Forms.TextBox xTxtPass;
        private System.Windows.Forms.Button xBtnConnexion;
    }
}
