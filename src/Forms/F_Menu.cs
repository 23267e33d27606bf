/*
 * Hosts the program's screens as MDI children of a maximized main window, with a status-bar
 * progress bar that list screens drive through Loading. Static fields keep the list screens
 * reachable from other classes. For those lists, a menu click brings the open instance to the
 * front rather than opening a second one, while entry screens open a new instance on every click.
 * The deconnexion flag tells the close handler whether closing means quitting or going back to the
 * login.
 */
using System;
using System.Windows.Forms;
using ZalviRex.Constans;
using ZalviRex.Properties;

namespace ZalviRex.Forms
{
    /// <summary>
    /// Main window: the screens open inside it as MDI children; the administration entries are
    /// shown for role "1" only. Closing it ends the program, logging out returns to the login.
    /// </summary>
    public class F_Menu : Form
    {
        public static F_Menu frmMenu;
        /// <summary>
        /// Each list handle is assigned only by its menu handler below, when a new instance is
        /// opened. The handlers decide whether to reuse it from the form's static isOpen flag, not
        /// from a null check.
        /// </summary>
        public static F_ListeBondelivraison frmListBonde;
        public static F_ListCmd frmListCmd;
        public static F_Devie frmDevie;
        public static F_ListCharge frmListCharge;
        public static F_Fournisseur frmFournisseur;
        public static F_Commandes frmCmd;

        /// <summary>
        /// Only the log-out entry sets this, so any other way of closing the window ends the whole
        /// application in F_Menu_FormClosed.
        /// </summary>
        private bool deconnexion = false;

        public F_Menu()
        {
            InitializeComponent();
        }

        private void F_Menu_Load(object sender, EventArgs e)
        {
            // RightToLeftLayout only takes effect when RightToLeft is Yes, so both follow the same
            // setting.
            RightToLeft = Settings.Default.RightToLeft ? RightToLeft.Yes : RightToLeft.No;
            RightToLeftLayout = Settings.Default.RightToLeft;
        }

        private void F_Menu_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (!deconnexion)
                Application.Exit();
        }

        public void ShowMenuAdmin()
        {
            menuAdmin.Visible = true;
        }

        public void HideMenuAdmin()
        {
            menuAdmin.Visible = false;
        }

        /// <summary>
        /// Progress of a list being filled: i of total rows.
        /// </summary>
        public void Loading(int total, int i)
        {
            // Maximum is set before Value, and i is zero-based. With 50 rows, the last call (i =
            // 49) sets Value to 50, a full bar, so i must stay below total.
            progressBar.Maximum = total;
            progressBar.Value = i + 1;
        }

        private void Ouvrir(Form frm)
        {
            // Setting MdiParent before Show makes the form open inside this window rather than as
            // a separate top-level window.
            frm.MdiParent = this;
            frm.Show();
        }

        private void menuBonde_Click(object sender, EventArgs e)
        {
            Ouvrir(new F_Bonde());
        }

        private void menuListBonde_Click(object sender, EventArgs e)
        {
            if (F_ListeBondelivraison.isOpen)
                frmListBonde.Activate();
            else
                Ouvrir(frmListBonde = new F_ListeBondelivraison());
        }

        private void menuListCmd_Click(object sender, EventArgs e)
        {
            if (F_ListCmd.isOpen)
                frmListCmd.Activate();
            else
                Ouvrir(frmListCmd = new F_ListCmd());
        }

        private void menuCharge_Click(object sender, EventArgs e)
        {
            Ouvrir(new F_Charge());
        }

        private void menuListCharge_Click(object sender, EventArgs e)
        {
            if (F_ListCharge.isOpen)
                frmListCharge.Activate();
            else
                Ouvrir(frmListCharge = new F_ListCharge());
        }

        private void menuFournisseur_Click(object sender, EventArgs e)
        {
            if (F_Fournisseur.isOpen)
                frmFournisseur.Activate();
            else
                Ouvrir(frmFournisseur = new F_Fournisseur());
        }

        private void menuUsers_Click(object sender, EventArgs e)
        {
            Ouvrir(new F_UserAdmin());
        }

        private void menuParametre_Click(object sender, EventArgs e)
        {
            Ouvrir(new F_Parametre());
        }

        private void menuDeconnexion_Click(object sender, EventArgs e)
        {
            deconnexion = true;
            // The flag is set before LogOut. If LogOut closes this window, FormClosed must already
            // see it, or the application would exit.
            User.LogOut();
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
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.menuLivraison = new System.Windows.Forms.ToolStripMenuItem();
            this.menuBonde = new System.Windows.Forms.ToolStripMenuItem();
            this.menuListBonde = new System.Windows.Forms.ToolStripMenuItem();
            this.menuListCmd = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCharges = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCharge = new System.Windows.Forms.ToolStripMenuItem();
            this.menuListCharge = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFournisseur = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAdmin = new System.Windows.Forms.ToolStripMenuItem();
            this.menuUsers = new System.Windows.Forms.ToolStripMenuItem();
            this.menuParametre = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDeconnexion = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.progressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuLivraison,
            this.menuCharges,
            this.menuAdmin,
            this.menuDeconnexion});
            this.menuStrip1.Name = "menuStrip1";
            // 
            // menuLivraison
            // 
            this.menuLivraison.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuBonde,
            this.menuListBonde,
            this.menuListCmd});
            this.menuLivraison.Name = "menuLivraison";
            this.menuLivraison.Text = "Livraisons";
            // 
            // menuBonde
            // 
            this.menuBonde.Name = "menuBonde";
            this.menuBonde.Text = "Nouveau bon de livraison";
            this.menuBonde.Click += new System.EventHandler(this.menuBonde_Click);
            // 
            // menuListBonde
            // 
            this.menuListBonde.Name = "menuListBonde";
            this.menuListBonde.Text = "Bons de livraison";
            this.menuListBonde.Click += new System.EventHandler(this.menuListBonde_Click);
            // 
            // menuListCmd
            // 
            this.menuListCmd.Name = "menuListCmd";
            this.menuListCmd.Text = "Commandes";
            this.menuListCmd.Click += new System.EventHandler(this.menuListCmd_Click);
            // 
            // menuCharges
            // 
            this.menuCharges.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuCharge,
            this.menuListCharge,
            this.menuFournisseur});
            this.menuCharges.Name = "menuCharges";
            this.menuCharges.Text = "Charges";
            // 
            // menuCharge
            // 
            this.menuCharge.Name = "menuCharge";
            this.menuCharge.Text = "Nouvelle charge";
            this.menuCharge.Click += new System.EventHandler(this.menuCharge_Click);
            // 
            // menuListCharge
            // 
            this.menuListCharge.Name = "menuListCharge";
            this.menuListCharge.Text = "Liste des charges";
            this.menuListCharge.Click += new System.EventHandler(this.menuListCharge_Click);
            // 
            // menuFournisseur
            // 
            this.menuFournisseur.Name = "menuFournisseur";
            this.menuFournisseur.Text = "Fournisseurs";
            this.menuFournisseur.Click += new System.EventHandler(this.menuFournisseur_Click);
            // 
            // menuAdmin
            // 
            this.menuAdmin.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuUsers,
            this.menuParametre});
            this.menuAdmin.Name = "menuAdmin";
            this.menuAdmin.Text = "Administration";
            this.menuAdmin.Visible = false;
            // 
            // menuUsers
            // 
            this.menuUsers.Name = "menuUsers";
            this.menuUsers.Text = "Utilisateurs";
            this.menuUsers.Click += new System.EventHandler(this.menuUsers_Click);
            // 
            // menuParametre
            // 
            this.menuParametre.Name = "menuParametre";
            this.menuParametre.Text = "Paramètres";
            this.menuParametre.Click += new System.EventHandler(this.menuParametre_Click);
            // 
            // menuDeconnexion
            // 
            this.menuDeconnexion.Name = "menuDeconnexion";
            this.menuDeconnexion.Text = "Déconnexion";
            this.menuDeconnexion.Click += new System.EventHandler(this.menuDeconnexion_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.progressBar});
            this.statusStrip1.Name = "statusStrip1";
            // 
            // progressBar
            // 
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(200, 16);
            // 
            // F_Menu
            // 
            this.ClientSize = new System.Drawing.Size(1200, 760);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "F_Menu";
            this.Text = "ZalviRex";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_Menu_FormClosed);
            this.Load += new System.EventHandler(this.F_Menu_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem menuLivraison;
        private System.Windows.Forms.ToolStripMenuItem menuBonde;
        private System.Windows.Forms.ToolStripMenuItem menuListBonde;
        private System.Windows.Forms.ToolStripMenuItem menuListCmd;
        private System.Windows.Forms.ToolStripMenuItem menuCharges;
        private System.Windows.Forms.ToolStripMenuItem menuCharge;
        private System.Windows.Forms.ToolStripMenuItem menuListCharge;
        private System.Windows.Forms.ToolStripMenuItem menuFournisseur;
        private System.Windows.Forms.ToolStripMenuItem menuAdmin;
        private System.Windows.Forms.ToolStripMenuItem menuUsers;
        private System.Windows.Forms.ToolStripMenuItem menuParametre;
        private System.Windows.Forms.ToolStripMenuItem menuDeconnexion;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripProgressBar progressBar;
    }
}
