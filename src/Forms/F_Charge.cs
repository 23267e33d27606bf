/*
 * Records one expense (title, date, description, price and supplier) with up to three photos, in a
 * Windows Forms dialog. It creates a new record, or edits the one held in chg when chg is set
 * before the form loads. On load it fills the supplier list and, when editing, copies the stored
 * fields and photo paths into the controls. Each photo slot's button toggles between "+" (pick a
 * file) and "-" (clear the slot), with the chosen paths tracked in photos. On save, the inputs are
 * checked and the record is added or updated; each filled slot is then copied into a local image
 * folder by chargeImage, the copy's path is stored against the charge id, and any open charge list
 * is rebuilt or refreshed.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ZalviRex.Forms
{
    public class F_Charge : Form
    {
        private System.Windows.Forms.TextBox xTxtTitre;
        private System.Windows.Forms.TextBox xTxtPrix;
        private System.Windows.Forms.DateTimePicker xdtpDate;
        private System.Windows.Forms.TextBox xTxtDisc;
        private System.Windows.Forms.GroupBox grp1;
        private System.Windows.Forms.PictureBox pic1;
        private System.Windows.Forms.Button btn1;
        private System.Windows.Forms.PictureBox pic2;
        private System.Windows.Forms.Button btn2;
        private System.Windows.Forms.PictureBox pic3;
        private System.Windows.Forms.Button btn3;
        private System.Windows.Forms.GroupBox grp2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button xBtnFermer;
        private System.Windows.Forms.Button xBtnValider;
        private System.Windows.Forms.Button xBtnList;
        private System.Windows.Forms.Panel panel4;
        private ZalviRex.ControlUser.mHeader mHeader1;
        private System.Windows.Forms.ComboBox txtFourniseur;
        private ZalviRex.ControlUser.NumberClavier numberClavier1;
        private System.Windows.Forms.PictureBox pictureClavier;
        private System.Windows.Forms.Label xLblOpenFournisseur;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// One file path per photo slot, with indexes 0 to 2 matching pic1 to pic3; null marks an
        /// empty slot. Save reads this array, and it decides whether each slot button shows "+" or
        /// "-".
        /// </summary>
        string[] photos = new string[3];
        /// <summary>
        /// When set before Load, the form edits this charge; when null, saving adds a new one.
        /// </summary>
        internal Constans.Charges chg = null;
        /// <summary>
        /// True from Load until FormClosed; other forms read it to tell whether this dialog is
        /// showing, as this form does with F_ListCharge.isOpen.
        /// </summary>
        public static bool isOpen = false;
        private static System.Resources.ResourceManager rscManager = new System.Resources.ResourceManager(typeof(F_Charge));
        public F_Charge()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Applies the shared colors from Constans.Cts.mColor over the designer's background and
        /// button colors.
        /// </summary>
        void THEME()
        {
            this.BackColor = Constans.Cts.mColor.Primary;
            xBtnValider.BackColor = Constans.Cts.mColor.Blue;
        }

        private void F_Charge_Load(object sender, EventArgs e)
        {
            THEME();
            isOpen = true;
            FournisseurItems();
            // The icon is read from F_Client's resources under the "$this.Icon" key.
            ComponentResourceManager resources = new ComponentResourceManager(typeof(F_Client));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            //UpdateFields
            if (chg != null)
            {
                xTxtPrix.Text = chg.Prix.ToString();
                xTxtTitre.Text = chg.Titre;
                xTxtDisc.Text = chg.Disc;
                xdtpDate.Text = chg.Date;
                xdtpDate.Enabled = true;
                //Fournisseur
                Constans.Fournisseur frn;
                // If looking up the supplier by chg.IdF throws, the supplier with id 0 is used
                // instead.
                try
                {
                    frn = Constans.Fournisseur.FournisseurWithID(chg.IdF);
                }
                catch
                {
                    frn = Constans.Fournisseur.FournisseurWithID(0);
                }

                // Shows the company name (RS) when it is not empty, otherwise first and last name
                // trimmed; e.g. RS "", Nom "Ali", Prenom "" gives "Ali".
                txtFourniseur.Text = frn.RS == "" ? (frn.Nom + " " + frn.Prenom).Trim() : frn.RS;

                // Column 1 of each row is an image path, and rows fill the slots in order; with
                // zero rows or more than three, all three pictures are cleared.
                DataTable dt = Constans.PhotosCharge.ListPhotoWithIdCharge(chg.Id);
                if (dt.Rows.Count == 1)
                {
                    try
                    {
                        // A path that cannot be opened as a Bitmap leaves that slot empty, so its
                        // button shows "+".
                        pic1.Image = new Bitmap(dt.Rows[0][1].ToString());
                        photos[0] = dt.Rows[0][1].ToString();
                    }
                    catch
                    { pic1.Image = null; photos[0] = null; }
                    pic2.Image = null;
                    pic3.Image = null;

                    photos[1] = null;
                    photos[2] = null;
                }
                else if (dt.Rows.Count == 2)
                {
                    try
                    {
                        pic1.Image = new Bitmap(dt.Rows[0][1].ToString());
                        photos[0] = dt.Rows[0][1].ToString();
                    }
                    catch
                    { pic1.Image = null; photos[0] = null; }
                    try
                    {
                        pic2.Image = new Bitmap(dt.Rows[1][1].ToString());
                        photos[1] = dt.Rows[1][1].ToString();
                    }
                    catch
                    { pic2.Image = null; photos[1] = null; }
                    pic3.Image = null;
                    photos[2] = null;
                }
                else if (dt.Rows.Count == 3)
                {
                    try
                    {
                        pic1.Image = new Bitmap(dt.Rows[0][1].ToString());
                        photos[0] = dt.Rows[0][1].ToString();
                    }
                    catch
                    { pic1.Image = null; photos[0] = null; }
                    try
                    {
                        pic2.Image = new Bitmap(dt.Rows[1][1].ToString());
                        photos[1] = dt.Rows[1][1].ToString();
                    }
                    catch
                    {
                        pic2.Image = null;
                    }
                    try
                    {
                        pic3.Image = new Bitmap(dt.Rows[2][1].ToString());
                        photos[2] = dt.Rows[2][1].ToString();
                    }
                    catch
                    { pic3.Image = null; photos[2] = null; }
                }
                else
                {
                    pic1.Image = null;
                    pic2.Image = null;
                    pic3.Image = null;
                }
                // A loaded photo's slot button reads "-", so it removes that photo.
                btn1.Text = photos[0] == null ? "+" : "-";
                btn2.Text = photos[1] == null ? "+" : "-";
                btn3.Text = photos[2] == null ? "+" : "-";
            }
            // The header takes the form's text as its title.
            mHeader1.Title = this.Text;
        }

        private void xBtnValider_Click(object sender, EventArgs e)
        {
            // Nothing is saved unless there is a title and a price other than empty or "0".
            if(CheckInfromation())
            {
                string titre = xTxtTitre.Text.Trim();
                // The date is stored as a string in Constans.Parametre.dateFormat.
                string date = xdtpDate.Value.ToString(Constans.Parametre.dateFormat);
                string dsc = xTxtDisc.Text.Trim();
                // The dot is swapped for the current culture's decimal separator before parsing,
                // so "12.5" is read as twelve and a half on a French or an English system; the
                // keypress filter only ever lets a dot in as the separator.
                double prix = Double.Parse(xTxtPrix.Text.Trim().ToString().Replace('.', Program.CurentSeparatorDecimal));
                // SelectedValue is the supplier's "id" column; with nothing selected it is null,
                // which Convert.ToInt32 turns into 0.
                int idf = Convert.ToInt32(txtFourniseur.SelectedValue);

                if (chg == null)
                {
                    //Add
                    Constans.Charges.Add(titre,date,dsc,prix,idf);
                    // Only a new charge adds its price to Benefice under "Charge"; an edit does
                    // not.
                    Constans.Benefice.Add(prix, "Charge");
                    // The new row's id names the photo copies: for id 7, slot 0 gets the base name
                    // "7_0" and is first tried as "7_0_1.jpg".
                    int id = Constans.Charges.LastInserted().Id;
                    for (int i = 0; i < photos.Length; i++)
                    {
                        if (photos[i] != null)
                        {
                            Constans.PhotosCharge.Add(chargeImage(photos[i],id+"_"+i) , id);
                        }
                    }
                    // An open list form is closed and recreated as an MDI child of the main menu,
                    // so it shows the new row.
                    if (F_ListCharge.isOpen)
                    {
                        F_Menu.frmListCharge.Close();
                        F_Menu.frmListCharge = new F_ListCharge();
                        F_Menu.frmListCharge.MdiParent = F_Menu.frmMenu;
                        F_Menu.frmListCharge.Show();
                    }
                }
                else
                {
                    chg.Update(titre, date, dsc, prix , idf);
                    // All photo rows for the charge are deleted, then one row is added per filled
                    // slot, so a cleared slot loses its photo and a kept one is copied again
                    // through chargeImage.
                    Constans.PhotosCharge.DeleteWithIdCharge(chg.Id);
                    for (int i = 0; i < photos.Length; i++)
                    {
                        if (photos[i] != null)
                        {
                            Constans.PhotosCharge.Add(chargeImage(photos[i],chg.Id+"_"+i), chg.Id);
                        }
                    }

                    if (F_ListCharge.isOpen)
                    {
                        // An open list is refreshed in place rather than recreated.
                        F_Menu.frmListCharge.afiche(Constans.Charges.ListCharges());
                    }
                }
                // The form closes only after a save; when the check fails, it stays open with its
                // input.
                Close();
            }
        }

        /// <summary>
        /// Binds the supplier list with "frn" as the shown text and "id" as the value, then clears
        /// the selection and text so no supplier is preselected.
        /// </summary>
        public void FournisseurItems()
        {
            txtFourniseur.DataSource = Constans.Fournisseur.FilirerFournisseurs();
            txtFourniseur.DisplayMember = "frn";
            txtFourniseur.ValueMember = "id";
            txtFourniseur.SelectedIndex = -1;
            txtFourniseur.Text = "";
        }

        /// <summary>
        /// Shared Click handler for btn1, btn2 and btn3; the slot is chosen by comparing the
        /// sender's Name. On "+" it opens a file picker, shows the image, stores the path and flips
        /// to "-"; cancelling the picker changes nothing. On "-" it empties the slot and flips back
        /// to "+".
        /// </summary>
        private void btn3_Click(object sender, EventArgs e)
        {
            Button control = (Button)sender;
            if (control.Text == "+")
            {
                string path = "";
                Bitmap bmp;
                OpenFileDialog open = new OpenFileDialog();
                //image filters
                open.Filter = "Image Files(*.jpg; *.jpeg; *.gif; *.bmp; *.png)|*.jpg; *.jpeg; *.gif; *.bmp; *.png";
                if (open.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    //display image in picture box  
                    path = open.FileName.ToString();
                    bmp = new Bitmap(path);

                    if (control.Name == btn1.Name)
                    {
                        pic1.Image = bmp;
                        photos[0] = path;
                    }
                    if (control.Name == btn2.Name)
                    {
                        pic2.Image = bmp;
                        photos[1] = path;
                    }
                    if (control.Name == btn3.Name)
                    {
                        pic3.Image = bmp;
                        photos[2] = path;
                    }
                    control.Text = "-";
                }
            }
            else
            {
                if (control.Name == btn1.Name)
                {
                    pic1.Image = null;
                    photos[0] = null;
                }
                if (control.Name == btn2.Name)
                {
                    pic2.Image = null;
                    photos[1] = null;
                }
                if (control.Name == btn3.Name)
                {
                    pic3.Image = null;
                    photos[2] = null;
                }
                control.Text = "+";
            }
        }

        private void F_Charge_FormClosed(object sender, FormClosedEventArgs e)
        {
            isOpen = false;
        }

        /// <summary>
        /// Until the text holds a dot, digits, control keys and a dot get through; after that only
        /// digits and control keys do, so at most one dot can be typed. A dot typed into an empty
        /// box first writes "0", so typing ".5" gives "0.5".
        /// </summary>
        private void xTxtPrix_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox txt = (TextBox)sender;

            if (!txt.Text.Contains('.'))
            {
                if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && e.KeyChar != '.')
                {
                    e.Handled = true;
                }
                if (String.IsNullOrEmpty(txt.Text) && e.KeyChar == '.')
                {
                    txt.Text = "0";
                    txt.SelectionStart = txt.Text.Length + 1;
                }
            }
            else
            {
                if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar))
                {
                    e.Handled = true;
                }
            }
        }

        private void xBtnFermer_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Each failed check shows a message titled with the save button's text and stops at the
        /// first problem. Only an empty price or the exact text "0" is rejected, so "0.0" passes.
        /// </summary>
        bool CheckInfromation()
        {
            if (String.IsNullOrEmpty(xTxtTitre.Text.Trim()))
            {
                MessageBox.Show(Properties.Translations.Strings.Enter_title_message,
                xBtnValider.Text, MessageBoxButtons.OK,
              MessageBoxIcon.Asterisk);
                return false;
            }
            if (xTxtPrix.Text.Trim() == "0" || xTxtPrix.Text.Trim() == "")
            {
                MessageBox.Show(Properties.Translations.Strings.Enter_price_message,
                xBtnValider.Text, MessageBoxButtons.OK,
              MessageBoxIcon.Asterisk);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Opens a new list form as a child of whichever form is active, without checking whether
        /// one is already open.
        /// </summary>
        private void xBtnList_Click(object sender, EventArgs e)
        {
            F_Menu.frmListCharge = new F_ListCharge();
            F_Menu.frmListCharge.MdiParent = Form.ActiveForm;
            F_Menu.frmListCharge.Show();
        }

        private void F_Charge_Resize(object sender, EventArgs e)
        {
        }

        #region//Imagecopy
        /// <summary>
        /// Copies a photo into the Program.chargeImagesPath folder under the root of the drive that
        /// holds common application data, creating the folder if needed. It returns the copy's
        /// path, which the save stores. E.g. root "C:\" and fileName "7_0" give the
        /// chargeImagesPath folder on C:\ and the file "7_0_1.jpg".
        /// </summary>
        private string chargeImage(string sourcePath, string fileName)
        {

            string drv = System.IO.Path.GetPathRoot(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData));
            //To save on local disk
            string targetPath = drv + Program.chargeImagesPath;

            string sourceFile = System.IO.Path.Combine(sourcePath);
            string destFile = System.IO.Path.Combine(targetPath, fileName + ".jpg");

            //Create Directory if it doesn't exists
            if (!System.IO.Directory.Exists(targetPath))
            {
                System.IO.Directory.CreateDirectory(targetPath);
            }

            // Tries "name_1.jpg", then "name_2.jpg" and so on until a copy succeeds, so a locked
            // or failing target moves on to the next suffix. Example: fileName "7_0" failing once
            // is stored as "7_0_2.jpg". A missing photo or a folder that cannot be written stops
            // the loop with its error.
            bool isCopyied = false;
            int count = 1;
            while (isCopyied == false)
            {
                try
                {
                    destFile = System.IO.Path.Combine(targetPath, fileName + "_" + count + ".jpg");
                    System.IO.File.Copy(sourceFile, destFile, true);
                    isCopyied = true;
                }
                catch (System.IO.IOException) when (System.IO.File.Exists(sourceFile))
                {
                    count++;
                }
            }
            // The returned path is built with the count of the copy that succeeded.
            return System.IO.Path.Combine(targetPath, fileName + "_" + count + ".jpg");
        }
        #endregion

        /// <summary>
        /// Opens the supplier form, or maximizes it if it is already open, then closes this form
        /// either way, so any unsaved input here is discarded.
        /// </summary>
        private void xLblOpenFournisseur_Click(object sender, EventArgs e)
        {
            if (!F_Fournisseur.isOpen)
            {
                F_Menu.frmFournisseur = new F_Fournisseur();
                F_Menu.frmFournisseur.MdiParent = F_Menu.frmMenu;
                F_Menu.frmFournisseur.Show();
            }
            else
            {
                F_Menu.frmFournisseur.WindowState = FormWindowState.Maximized;
            }
            this.Close();
        }

        private void txtFourniseur_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        #region Clavier
        /// <summary>
        /// Shows the on-screen number pad, which the designer binds to the price box through
        /// MTxtBox.
        /// </summary>
        private void pictureClavier_Click(object sender, EventArgs e)
        {
            numberClavier1.Visible = true;
        }
        #endregion

        /// <summary>
        /// Disposes the designer's component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Texts, sizes and positions come from the form's resource file through ApplyResources.
        /// This method wires the event handlers (all three slot buttons go to btn3_Click), binds
        /// the number pad to the price box and gives the header this form through mForm.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Charge));
            this.xTxtTitre = new System.Windows.Forms.TextBox();
            this.xTxtPrix = new System.Windows.Forms.TextBox();
            this.xdtpDate = new System.Windows.Forms.DateTimePicker();
            this.xTxtDisc = new System.Windows.Forms.TextBox();
            this.grp1 = new System.Windows.Forms.GroupBox();
            this.pictureClavier = new System.Windows.Forms.PictureBox();
            this.xLblOpenFournisseur = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtFourniseur = new System.Windows.Forms.ComboBox();
            this.btn1 = new System.Windows.Forms.Button();
            this.btn2 = new System.Windows.Forms.Button();
            this.btn3 = new System.Windows.Forms.Button();
            this.grp2 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pic1 = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pic2 = new System.Windows.Forms.PictureBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pic3 = new System.Windows.Forms.PictureBox();
            this.xBtnFermer = new System.Windows.Forms.Button();
            this.xBtnValider = new System.Windows.Forms.Button();
            this.xBtnList = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.mHeader1 = new ZalviRex.ControlUser.mHeader();
            this.numberClavier1 = new ZalviRex.ControlUser.NumberClavier();
            this.grp1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureClavier)).BeginInit();
            this.grp2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic1)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic2)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic3)).BeginInit();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // xTxtTitre
            // 
            resources.ApplyResources(this.xTxtTitre, "xTxtTitre");
            this.xTxtTitre.Name = "xTxtTitre";
            // 
            // xTxtPrix
            // 
            resources.ApplyResources(this.xTxtPrix, "xTxtPrix");
            this.xTxtPrix.Name = "xTxtPrix";
            this.xTxtPrix.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xTxtPrix_KeyPress);
            // 
            // xdtpDate
            // 
            resources.ApplyResources(this.xdtpDate, "xdtpDate");
            this.xdtpDate.Name = "xdtpDate";
            // 
            // xTxtDisc
            // 
            resources.ApplyResources(this.xTxtDisc, "xTxtDisc");
            this.xTxtDisc.Name = "xTxtDisc";
            // 
            // grp1
            // 
            this.grp1.Controls.Add(this.pictureClavier);
            this.grp1.Controls.Add(this.xLblOpenFournisseur);
            this.grp1.Controls.Add(this.label5);
            this.grp1.Controls.Add(this.label1);
            this.grp1.Controls.Add(this.label2);
            this.grp1.Controls.Add(this.label4);
            this.grp1.Controls.Add(this.label3);
            this.grp1.Controls.Add(this.txtFourniseur);
            this.grp1.Controls.Add(this.xTxtDisc);
            this.grp1.Controls.Add(this.xdtpDate);
            this.grp1.Controls.Add(this.xTxtPrix);
            this.grp1.Controls.Add(this.xTxtTitre);
            resources.ApplyResources(this.grp1, "grp1");
            this.grp1.Name = "grp1";
            this.grp1.TabStop = false;
            // 
            // pictureClavier
            // 
            this.pictureClavier.Image = global::ZalviRex.Properties.Resources.ic_nuber1;
            resources.ApplyResources(this.pictureClavier, "pictureClavier");
            this.pictureClavier.Name = "pictureClavier";
            this.pictureClavier.TabStop = false;
            this.pictureClavier.Click += new System.EventHandler(this.pictureClavier_Click);
            // 
            // xLblOpenFournisseur
            // 
            resources.ApplyResources(this.xLblOpenFournisseur, "xLblOpenFournisseur");
            this.xLblOpenFournisseur.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.xLblOpenFournisseur.Name = "xLblOpenFournisseur";
            this.xLblOpenFournisseur.Click += new System.EventHandler(this.xLblOpenFournisseur_Click);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // txtFourniseur
            // 
            resources.ApplyResources(this.txtFourniseur, "txtFourniseur");
            this.txtFourniseur.FormattingEnabled = true;
            this.txtFourniseur.Name = "txtFourniseur";
            this.txtFourniseur.SelectedIndexChanged += new System.EventHandler(this.txtFourniseur_SelectedIndexChanged);
            // 
            // btn1
            // 
            resources.ApplyResources(this.btn1, "btn1");
            this.btn1.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.btn1.FlatAppearance.BorderSize = 0;
            this.btn1.ForeColor = System.Drawing.Color.Gray;
            this.btn1.Name = "btn1";
            this.btn1.UseVisualStyleBackColor = false;
            this.btn1.Click += new System.EventHandler(this.btn3_Click);
            // 
            // btn2
            // 
            resources.ApplyResources(this.btn2, "btn2");
            this.btn2.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.btn2.FlatAppearance.BorderSize = 0;
            this.btn2.ForeColor = System.Drawing.Color.Gray;
            this.btn2.Name = "btn2";
            this.btn2.UseVisualStyleBackColor = false;
            this.btn2.Click += new System.EventHandler(this.btn3_Click);
            // 
            // btn3
            // 
            resources.ApplyResources(this.btn3, "btn3");
            this.btn3.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.btn3.FlatAppearance.BorderSize = 0;
            this.btn3.ForeColor = System.Drawing.Color.Gray;
            this.btn3.Name = "btn3";
            this.btn3.UseVisualStyleBackColor = false;
            this.btn3.Click += new System.EventHandler(this.btn3_Click);
            // 
            // grp2
            // 
            resources.ApplyResources(this.grp2, "grp2");
            this.grp2.Controls.Add(this.tableLayoutPanel1);
            this.grp2.Name = "grp2";
            this.grp2.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel3, 2, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btn1);
            this.panel1.Controls.Add(this.pic1);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // pic1
            // 
            this.pic1.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.pic1, "pic1");
            this.pic1.Name = "pic1";
            this.pic1.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.btn2);
            this.panel2.Controls.Add(this.pic2);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // pic2
            // 
            this.pic2.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.pic2, "pic2");
            this.pic2.Name = "pic2";
            this.pic2.TabStop = false;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.btn3);
            this.panel3.Controls.Add(this.pic3);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // pic3
            // 
            this.pic3.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.pic3, "pic3");
            this.pic3.Name = "pic3";
            this.pic3.TabStop = false;
            // 
            // xBtnFermer
            // 
            resources.ApplyResources(this.xBtnFermer, "xBtnFermer");
            this.xBtnFermer.BackColor = System.Drawing.Color.FromArgb(255, 62, 81);
            this.xBtnFermer.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(255, 62, 81);
            this.xBtnFermer.ForeColor = System.Drawing.Color.White;
            this.xBtnFermer.Name = "xBtnFermer";
            this.xBtnFermer.UseVisualStyleBackColor = false;
            this.xBtnFermer.Click += new System.EventHandler(this.xBtnFermer_Click);
            // 
            // xBtnValider
            // 
            resources.ApplyResources(this.xBtnValider, "xBtnValider");
            this.xBtnValider.BackColor = System.Drawing.SystemColors.Highlight;
            this.xBtnValider.FlatAppearance.BorderColor = System.Drawing.SystemColors.Highlight;
            this.xBtnValider.ForeColor = System.Drawing.Color.White;
            this.xBtnValider.Name = "xBtnValider";
            this.xBtnValider.UseVisualStyleBackColor = false;
            this.xBtnValider.Click += new System.EventHandler(this.xBtnValider_Click);
            // 
            // xBtnList
            // 
            resources.ApplyResources(this.xBtnList, "xBtnList");
            this.xBtnList.BackColor = System.Drawing.SystemColors.Highlight;
            this.xBtnList.FlatAppearance.BorderColor = System.Drawing.SystemColors.Highlight;
            this.xBtnList.ForeColor = System.Drawing.Color.White;
            this.xBtnList.Name = "xBtnList";
            this.xBtnList.UseVisualStyleBackColor = false;
            this.xBtnList.Click += new System.EventHandler(this.xBtnList_Click);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel4.Controls.Add(this.grp1);
            this.panel4.Controls.Add(this.xBtnList);
            this.panel4.Controls.Add(this.xBtnValider);
            this.panel4.Controls.Add(this.grp2);
            this.panel4.Controls.Add(this.xBtnFermer);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // mHeader1
            // 
            this.mHeader1.BackColor = System.Drawing.Color.FromArgb(52, 73, 94);
            this.mHeader1.CloseBox = true;
            resources.ApplyResources(this.mHeader1, "mHeader1");
            this.mHeader1.mForm = this;
            this.mHeader1.Name = "mHeader1";
            this.mHeader1.Title = "Charges";
            // 
            // numberClavier1
            // 
            resources.ApplyResources(this.numberClavier1, "numberClavier1");
            this.numberClavier1.MTxtBox = this.xTxtPrix;
            this.numberClavier1.Name = "numberClavier1";
            this.numberClavier1.OkHide = true;
            // 
            // F_Charge
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(8, 140, 255);
            this.ControlBox = false;
            this.Controls.Add(this.mHeader1);
            this.Controls.Add(this.numberClavier1);
            this.Controls.Add(this.panel4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_Charge";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_Charge_FormClosed);
            this.Load += new System.EventHandler(this.F_Charge_Load);
            this.Resize += new System.EventHandler(this.F_Charge_Resize);
            this.grp1.ResumeLayout(false);
            this.grp1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureClavier)).EndInit();
            this.grp2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic1)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic2)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic3)).EndInit();
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
