/*
 * Shows the application's settings, fills them in when the form loads, and writes them back when
 * the user validates. On load, company details, document prefixes, default currency, logo path and
 * print type come from Parametre. The header/footer flag comes from Imprimer's binary file, and
 * the language comes from Settings. Validating passes the edited values and the logo path held in
 * logopath to Update on the same Parametre instance. It persists hedFoo only when Update succeeds.
 * The public static isOpen is true from load until the form closes.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ZalviRex.Constans;
using ZalviRex.ControlUser;
using ZalviRex.Properties;

namespace ZalviRex.Forms {
    public class F_Parametre : Form {
        /// <summary>
        /// Resource lookup keyed by this form's type, used here only for the title and text of the
        /// invalid-logo message.
        /// </summary>
        private static System.Resources.ResourceManager rscManager =
            new System.Resources.ResourceManager( typeof (F_Parametre) );

        /// <summary>
        /// Logo path that is saved: set from the stored parameters on load, replaced when a file is
        /// picked, and passed to Update on validation.
        /// </summary>
        private string logopath;
        private string logoChange;

        /// <summary>
        /// Assigned in Load; xBtnValider_Click calls Update on it, so validation depends on Load
        /// having run.
        /// </summary>
        private Parametre param;

        public static bool isOpen = false;

        private Bitmap img;
        private string pathLocale;
        private User user;

        public F_Parametre() {
            InitializeComponent();
        }

        /// <summary>
        /// On OK, keeps the chosen path and previews the bitmap; Cancel leaves both as they were.
        /// Nothing is stored until validation.
        /// </summary>
        private void xBtnChanger_Click( object sender, EventArgs e ) {
            pathLocale = System.Reflection.Assembly.GetEntryAssembly().Location;
            pathLocale = pathLocale.Remove(pathLocale.Remove(pathLocale.Length - 1).LastIndexOf('\\') + 1);

            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "Image Files(*.jpg; *.jpeg; *.gif; *.bmp; *.png)|*.jpg; *.jpeg; *.gif; *.bmp; *.png";


            if (dlg.ShowDialog() == DialogResult.OK) {
                logopath = dlg.FileName.ToString();
                img = new Bitmap( dlg.FileName );
                xImgLogo.Image = img;
            }

        }

        private void THEME() {
            this.BackColor = Cts.mColor.Primary;
            xBtnValider.BackColor = Cts.mColor.Blue;
        }

        /// <summary>
        /// Fills every control from stored values. The logo is loaded last, so a bad logo file
        /// still leaves the text fields filled.
        /// </summary>
        private void F_Parametre_Load( object sender, EventArgs e ) {
            var p = Parametre.GetPArametres();
            PDForTickets.Text = p.PrintType;
            comBoxLang.Text = Settings.Default.Langue;
            try {
                // If the flag file is missing or unreadable, the exception is swallowed and hedFoo
                // stays false.
                hedFoo = Imprimer.ReadFromBinaryFile<bool>();
            }
            catch { }

            try {
                // The currency list must be bound before the default currency's name is set as the
                // combo's text, so that the text can match an item.
                ChargeItemsTypeDevise();
                // Setting Checked raises CheckedChanged, which copies the same value back into
                // hedFoo.
                chbxHeaderFooter.Checked = hedFoo;
                isOpen = true;
                param = Parametre.GetPArametres();
                xTxtNomSos.Text = param.NomSosiete;
                xTxtNRip.Text = param.NumRip;
                xTxtAdresse.Text = param.Adresse;
                xTxtEmail.Text = param.Email;
                xTxtTele.Text = param.Tele;
                xTxtTele2.Text = param.Tele2;
                xTxtSite.Text = param.Site;
                xTxtPrifixDevie.Text = param.PrifixDevi;
                xTxtPrifixCmd.Text = param.PrifixCmd;
                xTxtPrifixBl.Text = param.PrifixBl;
                xTxtPrifixFacture.Text = param.PrifixFacture;
                xTxtRemarque.Text = param.Remarque;

                logopath = param.Logo;
                logoChange = param.Logo;

                try {
                    // If the stored currency id can't be resolved, the combo stays with no
                    // selection.
                    xTxtDevise.Text = TypeDevise.GetTypeDeviseWithID( param.Defaultdevise ).Devise;
                }
                catch { }

                // A null or empty path means no logo, so the picture box stays blank.
                if ( logopath != "" && logopath != null ) {
                    xImgLogo.Image = new Bitmap( logopath );
                }
            }
            catch ( ArgumentException ) {
                // Reached when the logo file can't be read as an image, because the Bitmap
                // constructor throws ArgumentException.
                MessageBox.Show( rscManager.GetString( "Invalid logo message" ), rscManager.GetString( "Logo message title" ), MessageBoxButtons.OK, MessageBoxIcon.Information );
            } catch (Exception exception) {
                MessageBox.Show(exception.ToString());
            }

            // Replaces the header title set in InitializeComponent with the form's localized Text.
            mHeader1.Title = this.Text;
        }


        private void F_Parametre_FormClosed(object sender, FormClosedEventArgs e)
        {
            isOpen = false;
        }

        private void xBtnValider_Click( object sender, EventArgs e ) {
            var nomSos = xTxtNomSos.Text.Trim();
            var logo = logopath;
            var rip = xTxtNRip.Text.Trim();
            var adresse = xTxtAdresse.Text.Trim();
            var tele = xTxtTele.Text.Trim();
            var tele2 = xTxtTele2.Text.Trim();
            var email = xTxtEmail.Text.Trim();
            var site = xTxtSite.Text.Trim();
            var prifixDevis = xTxtPrifixDevie.Text.Trim();
            var prifixCmd = xTxtPrifixCmd.Text.Trim();
            var prifixBl = xTxtPrifixBl.Text.Trim();
            var prifixFacture = xTxtPrifixFacture.Text.Trim();
            var remarque = xTxtRemarque.Text.Trim();
            // With no currency selected, SelectedValue is null and Convert.ToInt32 returns 0.
            var devise = Convert.ToInt32( xTxtDevise.SelectedValue );



            bool bl = param.Update(nomSos, logo, rip, adresse, tele, tele2, email, site, prifixDevis,
                prifixCmd, prifixBl, prifixFacture, remarque, devise,PDForTickets.Text);

            // The flag is written and the form closed only when Update reports success.
            if ( bl == true ) {
                Imprimer.WriteToBinaryFile( hedFoo );
                Close();
            }

            #region Language

            // This runs whether or not Update succeeded. A different language is stored in
            // Settings and the application restarts.
            string oldLang = Settings.Default.Langue;



            if (comBoxLang.Text != oldLang) {
                Settings.Default.Langue = comBoxLang.Text;
                Application.Restart();
            }

            #endregion
        }

        /// <summary>
        /// While the box is empty, it accepts digits, control keys and '+'. Once it has any text,
        /// it accepts only digits and control keys. For example, typing '+' into an empty box is
        /// accepted, but a second '+' is rejected.
        /// </summary>
        private void xTxtTele2_KeyPress( object sender, KeyPressEventArgs e ) {
            var xTxt = (TextBox) sender;

            if ( !xTxt.Text.Contains( '+' ) && xTxt.Text.Length == 0 ) {
                if ( !char.IsControl( e.KeyChar ) && !char.IsDigit( e.KeyChar ) && e.KeyChar != '+' ) {
                    e.Handled = true;
                }
                else if ( char.IsControl( e.KeyChar ) ) {
                    e.Handled = false;
                }
            }
            else {
                if ( !char.IsControl( e.KeyChar ) && !char.IsDigit( e.KeyChar ) ) {
                    e.Handled = true;
                }
                else if ( char.IsControl( e.KeyChar ) ) {
                    e.Handled = false;
                }
            }
        }

        private void xTxtSite_TextChanged( object sender, EventArgs e ) {
        }

        private void xTxtDevise_SelectedIndexChanged( object sender, EventArgs e ) {
        }

        private void xLblOpenDevise_Click( object sender, EventArgs e ) {
            new F_Autre {exit = true, Type_Autre = F_Autre.DEVISE}.ShowDialog();
        }

        /// <summary>
        /// DisplayMember shows the devise name, and ValueMember makes SelectedValue the id read on
        /// validation. SelectedIndex -1 starts with nothing selected.
        /// </summary>
        public void ChargeItemsTypeDevise() {
            xTxtDevise.DataSource = TypeDevise.getDevises();
            xTxtDevise.DisplayMember = "devise";
            xTxtDevise.ValueMember = "id";
            xTxtDevise.SelectedIndex = -1;
        }

        /// <summary>
        /// Header/footer flag, kept in step with chbxHeaderFooter and persisted only by a
        /// successful validation.
        /// </summary>
        private bool hedFoo = false;
        private void chbxHeaderFooter_CheckedChanged( object sender, EventArgs e )
        {
            hedFoo = chbxHeaderFooter.Checked;
        }

        /// <summary>
        /// For each product photo whose file exists, writes a reduced copy and points the row's
        /// image at the copy. Rows whose file is missing are skipped, and the old file is not
        /// deleted here.
        /// </summary>
        private void btnMinimizeImages_Click( object sender, EventArgs e ) {
            // The folder sits at the root of the drive holding the common application data folder,
            // followed by Program.produitsImagesPath.
            string produitsImagesPath = Path.GetPathRoot( Environment.GetFolderPath( Environment.SpecialFolder.CommonApplicationData ) ) +
                                           Program.produitsImagesPath;

            System.Data.DataTable photos = Produits.ListPhotos();
            var rnd = new Random();
            for (int i = 0; i < photos.Rows.Count; i ++ ) {
                var myInt = rnd.Next(2000,999999999 );
                // The name is built from a random number plus the hour, then the minute and
                // millisecond. For example, 5000 at 14:07 with millisecond 33 gives 5014733.jpg.
                var newFile = Path.Combine( produitsImagesPath,
                    (myInt + DateTime.Now.Hour).ToString() + DateTime.Now.Minute + DateTime.Now.Millisecond + ".jpg" );

                if ( File.Exists( photos.Rows[i]["image"].ToString() ) ) {
                    Cts.MyFunctions.MinimizeImageAndSave( photos.Rows[i ]["image"].ToString() , newFile );

                    Produits.UpdatePhoto(Convert.ToInt32(photos.Rows[i]["id"]), newFile);
                }

            }
            
        }

        private void mHeader1_Load( object sender, EventArgs e ) {
            // Setting Checked raises checkRightToLeft_CheckedChanged, which writes the same value
            // back to Settings.
            checkRightToLeft.Checked = Settings.Default.RightToLeft;
        }

        private void checkRightToLeft_CheckedChanged( object sender, EventArgs e ) {
            // Changes the setting at once, without waiting for validation.
            Settings.Default.RightToLeft = checkRightToLeft.Checked;
        }

        /// <summary>
        /// The handler wired to xLblOpenDevise. It shows the currency dialog modally but does not
        /// rebind xTxtDevise afterwards.
        /// </summary>
        private void xLblOpenDevise_Click_1( object sender, EventArgs e ) {
            new F_Autre {exit = true, Type_Autre = F_Autre.DEVISE}.ShowDialog();
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose( bool disposing ) {
            if ( disposing && components != null ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Creates and lays out the controls, applies each control's localized resources by name,
        /// and wires the event handlers. The items of PDForTickets and comBoxLang come from
        /// resources, so Load's Text assignments select a matching item.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof (F_Parametre) );
            groupBox1 = new GroupBox();
            label19 = new Label();
            label18 = new Label();
            label17 = new Label();
            PDForTickets = new ComboBox();
            xLblOpenDevise = new Label();
            xTxtDevise = new ComboBox();
            xTxtTele = new TextBox();
            xTxtEmail = new TextBox();
            label16 = new Label();
            label14 = new Label();
            label13 = new Label();
            label4 = new Label();
            label7 = new Label();
            label5 = new Label();
            label3 = new Label();
            label2 = new Label();
            btnMinimizeImages = new Button();
            pictureBox1 = new PictureBox();
            xBtnValider = new Button();
            xBtnChanger = new Button();
            xImgLogo = new PictureBox();
            comBoxLang = new ComboBox();
            checkRightToLeft = new CheckBox();
            chbxHeaderFooter = new CheckBox();
            xTxtRemarque = new TextBox();
            xTxtTele2 = new TextBox();
            xTxtSite = new TextBox();
            label8 = new Label();
            xTxtAdresse = new TextBox();
            label6 = new Label();
            xTxtNRip = new TextBox();
            xTxtNomSos = new TextBox();
            groupBox2 = new GroupBox();
            xTxtPrifixFacture = new TextBox();
            label12 = new Label();
            xTxtPrifixCmd = new TextBox();
            label11 = new Label();
            label9 = new Label();
            xTxtPrifixBl = new TextBox();
            label10 = new Label();
            xTxtPrifixDevie = new TextBox();
            panel1 = new Panel();
            mHeader1 = new mHeader();
            groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) pictureBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize) xImgLogo).BeginInit();
            groupBox2.SuspendLayout();
            panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add( label19 );
            groupBox1.Controls.Add( label18 );
            groupBox1.Controls.Add( label17 );
            groupBox1.Controls.Add( PDForTickets );
            groupBox1.Controls.Add( xLblOpenDevise );
            groupBox1.Controls.Add( xTxtDevise );
            groupBox1.Controls.Add( xTxtTele );
            groupBox1.Controls.Add( xTxtEmail );
            groupBox1.Controls.Add( label16 );
            groupBox1.Controls.Add( label14 );
            groupBox1.Controls.Add( label13 );
            groupBox1.Controls.Add( label4 );
            groupBox1.Controls.Add( label7 );
            groupBox1.Controls.Add( label5 );
            groupBox1.Controls.Add( label3 );
            groupBox1.Controls.Add( label2 );
            groupBox1.Controls.Add( btnMinimizeImages );
            groupBox1.Controls.Add( pictureBox1 );
            groupBox1.Controls.Add( xBtnValider );
            groupBox1.Controls.Add( xBtnChanger );
            groupBox1.Controls.Add( xImgLogo );
            groupBox1.Controls.Add( comBoxLang );
            groupBox1.Controls.Add( checkRightToLeft );
            groupBox1.Controls.Add( chbxHeaderFooter );
            groupBox1.Controls.Add( xTxtRemarque );
            groupBox1.Controls.Add( xTxtTele2 );
            groupBox1.Controls.Add( xTxtSite );
            groupBox1.Controls.Add( label8 );
            groupBox1.Controls.Add( xTxtAdresse );
            groupBox1.Controls.Add( label6 );
            groupBox1.Controls.Add( xTxtNRip );
            groupBox1.Controls.Add( xTxtNomSos );
            resources.ApplyResources( groupBox1, "groupBox1" );
            groupBox1.Name = "groupBox1";
            groupBox1.TabStop = false;
            // 
            // label19
            // 
            resources.ApplyResources( label19, "label19" );
            label19.Name = "label19";
            // 
            // label18
            // 
            resources.ApplyResources( label18, "label18" );
            label18.Name = "label18";
            // 
            // label17
            // 
            resources.ApplyResources( label17, "label17" );
            label17.Name = "label17";
            // 
            // PDForTickets
            // 
            PDForTickets.DropDownStyle = ComboBoxStyle.DropDownList;
            PDForTickets.FormattingEnabled = true;
            PDForTickets.Items.AddRange( new object[] {
                resources.GetString( "PDForTickets.Items" ),
                resources.GetString( "PDForTickets.Items1" ),
                resources.GetString( "PDForTickets.Items2" )
            } );
            resources.ApplyResources( PDForTickets, "PDForTickets" );
            PDForTickets.Name = "PDForTickets";
            // 
            // xLblOpenDevise
            // 
            resources.ApplyResources( xLblOpenDevise, "xLblOpenDevise" );
            xLblOpenDevise.ForeColor = SystemColors.MenuHighlight;
            xLblOpenDevise.Name = "xLblOpenDevise";
            xLblOpenDevise.Click += new EventHandler( xLblOpenDevise_Click_1 );
            // 
            // xTxtDevise
            // 
            xTxtDevise.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            xTxtDevise.AutoCompleteSource = AutoCompleteSource.ListItems;
            resources.ApplyResources( xTxtDevise, "xTxtDevise" );
            xTxtDevise.FormattingEnabled = true;
            xTxtDevise.Name = "xTxtDevise";
            // 
            // xTxtTele
            // 
            resources.ApplyResources( xTxtTele, "xTxtTele" );
            xTxtTele.Name = "xTxtTele";
            // 
            // xTxtEmail
            // 
            resources.ApplyResources( xTxtEmail, "xTxtEmail" );
            xTxtEmail.Name = "xTxtEmail";
            // 
            // label16
            // 
            resources.ApplyResources( label16, "label16" );
            label16.Name = "label16";
            // 
            // label14
            // 
            resources.ApplyResources( label14, "label14" );
            label14.Name = "label14";
            // 
            // label13
            // 
            resources.ApplyResources( label13, "label13" );
            label13.Name = "label13";
            // 
            // label4
            // 
            resources.ApplyResources( label4, "label4" );
            label4.Name = "label4";
            // 
            // label7
            // 
            resources.ApplyResources( label7, "label7" );
            label7.Name = "label7";
            // 
            // label5
            // 
            resources.ApplyResources( label5, "label5" );
            label5.Name = "label5";
            // 
            // label3
            // 
            resources.ApplyResources( label3, "label3" );
            label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources( label2, "label2" );
            label2.Name = "label2";
            // 
            // btnMinimizeImages
            // 
            btnMinimizeImages.BackColor = SystemColors.ControlDarkDark;
            btnMinimizeImages.FlatAppearance.BorderSize = 0;
            resources.ApplyResources( btnMinimizeImages, "btnMinimizeImages" );
            btnMinimizeImages.ForeColor = Color.White;
            btnMinimizeImages.Name = "btnMinimizeImages";
            btnMinimizeImages.UseVisualStyleBackColor = false;
            btnMinimizeImages.Click += new EventHandler( btnMinimizeImages_Click );
            // 
            // pictureBox1
            // 
            pictureBox1.BackColor = SystemColors.Highlight;
            pictureBox1.Image = Resources.edit;
            resources.ApplyResources( pictureBox1, "pictureBox1" );
            pictureBox1.Name = "pictureBox1";
            pictureBox1.TabStop = false;
            // 
            // xBtnValider
            // 
            xBtnValider.BackColor = SystemColors.Highlight;
            xBtnValider.FlatAppearance.BorderSize = 0;
            resources.ApplyResources( xBtnValider, "xBtnValider" );
            xBtnValider.ForeColor = Color.White;
            xBtnValider.Name = "xBtnValider";
            xBtnValider.UseVisualStyleBackColor = false;
            xBtnValider.Click += new EventHandler( xBtnValider_Click );
            // 
            // xBtnChanger
            // 
            xBtnChanger.BackColor = SystemColors.Highlight;
            resources.ApplyResources( xBtnChanger, "xBtnChanger" );
            xBtnChanger.Name = "xBtnChanger";
            xBtnChanger.UseVisualStyleBackColor = false;
            xBtnChanger.Click += new EventHandler( xBtnChanger_Click );
            // 
            // xImgLogo
            // 
            xImgLogo.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources( xImgLogo, "xImgLogo" );
            xImgLogo.Name = "xImgLogo";
            xImgLogo.TabStop = false;
            // 
            // comBoxLang
            // 
            comBoxLang.DropDownStyle = ComboBoxStyle.DropDownList;
            comBoxLang.FormattingEnabled = true;
            comBoxLang.Items.AddRange( new object[] {
                resources.GetString( "comBoxLang.Items" ),
                resources.GetString( "comBoxLang.Items1" ),
                resources.GetString( "comBoxLang.Items2" )
            } );
            resources.ApplyResources( comBoxLang, "comBoxLang" );
            comBoxLang.Name = "comBoxLang";
            // 
            // checkRightToLeft
            // 
            resources.ApplyResources( checkRightToLeft, "checkRightToLeft" );
            checkRightToLeft.Name = "checkRightToLeft";
            checkRightToLeft.UseVisualStyleBackColor = true;
            checkRightToLeft.CheckedChanged += new EventHandler( checkRightToLeft_CheckedChanged );
            // 
            // chbxHeaderFooter
            // 
            resources.ApplyResources( chbxHeaderFooter, "chbxHeaderFooter" );
            chbxHeaderFooter.Name = "chbxHeaderFooter";
            chbxHeaderFooter.UseVisualStyleBackColor = true;
            chbxHeaderFooter.CheckedChanged += new EventHandler( chbxHeaderFooter_CheckedChanged );
            // 
            // xTxtRemarque
            // 
            resources.ApplyResources( xTxtRemarque, "xTxtRemarque" );
            xTxtRemarque.Name = "xTxtRemarque";
            // 
            // xTxtTele2
            // 
            resources.ApplyResources( xTxtTele2, "xTxtTele2" );
            xTxtTele2.Name = "xTxtTele2";
            xTxtTele2.KeyPress += new KeyPressEventHandler( xTxtTele2_KeyPress );
            // 
            // xTxtSite
            // 
            resources.ApplyResources( xTxtSite, "xTxtSite" );
            xTxtSite.Name = "xTxtSite";
            xTxtSite.TextChanged += new EventHandler( xTxtSite_TextChanged );
            // 
            // label8
            // 
            resources.ApplyResources( label8, "label8" );
            label8.Name = "label8";
            // 
            // xTxtAdresse
            // 
            resources.ApplyResources( xTxtAdresse, "xTxtAdresse" );
            xTxtAdresse.Name = "xTxtAdresse";
            // 
            // label6
            // 
            resources.ApplyResources( label6, "label6" );
            label6.Name = "label6";
            // 
            // xTxtNRip
            // 
            resources.ApplyResources( xTxtNRip, "xTxtNRip" );
            xTxtNRip.Name = "xTxtNRip";
            // 
            // xTxtNomSos
            // 
            resources.ApplyResources( xTxtNomSos, "xTxtNomSos" );
            xTxtNomSos.Name = "xTxtNomSos";
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add( xTxtPrifixFacture );
            groupBox2.Controls.Add( label12 );
            groupBox2.Controls.Add( xTxtPrifixCmd );
            groupBox2.Controls.Add( label11 );
            groupBox2.Controls.Add( label9 );
            groupBox2.Controls.Add( xTxtPrifixBl );
            groupBox2.Controls.Add( label10 );
            groupBox2.Controls.Add( xTxtPrifixDevie );
            resources.ApplyResources( groupBox2, "groupBox2" );
            groupBox2.Name = "groupBox2";
            groupBox2.TabStop = false;
            // 
            // xTxtPrifixFacture
            // 
            resources.ApplyResources( xTxtPrifixFacture, "xTxtPrifixFacture" );
            xTxtPrifixFacture.Name = "xTxtPrifixFacture";
            // 
            // label12
            // 
            resources.ApplyResources( label12, "label12" );
            label12.Name = "label12";
            // 
            // xTxtPrifixCmd
            // 
            resources.ApplyResources( xTxtPrifixCmd, "xTxtPrifixCmd" );
            xTxtPrifixCmd.Name = "xTxtPrifixCmd";
            // 
            // label11
            // 
            resources.ApplyResources( label11, "label11" );
            label11.Name = "label11";
            // 
            // label9
            // 
            resources.ApplyResources( label9, "label9" );
            label9.Name = "label9";
            // 
            // xTxtPrifixBl
            // 
            resources.ApplyResources( xTxtPrifixBl, "xTxtPrifixBl" );
            xTxtPrifixBl.Name = "xTxtPrifixBl";
            // 
            // label10
            // 
            resources.ApplyResources( label10, "label10" );
            label10.Name = "label10";
            // 
            // xTxtPrifixDevie
            // 
            resources.ApplyResources( xTxtPrifixDevie, "xTxtPrifixDevie" );
            xTxtPrifixDevie.Name = "xTxtPrifixDevie";
            // 
            // panel1
            // 
            panel1.BackColor = Color.WhiteSmoke;
            panel1.Controls.Add( groupBox1 );
            resources.ApplyResources( panel1, "panel1" );
            panel1.Name = "panel1";
            // 
            // mHeader1
            // 
            mHeader1.BackColor = Color.FromArgb( 52, 73, 94 );
            mHeader1.CloseBox = true;
            resources.ApplyResources( mHeader1, "mHeader1" );
            mHeader1.mForm = this;
            mHeader1.Name = "mHeader1";
            mHeader1.Title = "Paramètres";
            mHeader1.Load += new EventHandler( mHeader1_Load );
            // 
            // F_Parametre
            // 
            resources.ApplyResources( this, "$this" );
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb( 8, 140, 255 );
            this.Controls.Add( mHeader1 );
            this.Controls.Add( groupBox2 );
            this.Controls.Add( panel1 );
            this.FormBorderStyle = FormBorderStyle.None;
            this.MaximizeBox = false;
            this.Name = "F_Parametre";
            this.FormClosed += new FormClosedEventHandler( F_Parametre_FormClosed );
            this.Load += new EventHandler( F_Parametre_Load );
            groupBox1.ResumeLayout( false );
            groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) pictureBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize) xImgLogo).EndInit();
            groupBox2.ResumeLayout( false );
            groupBox2.PerformLayout();
            panel1.ResumeLayout( false );
            this.ResumeLayout( false );
        }

        private GroupBox groupBox1;
        private TextBox xTxtTele2;
        private TextBox xTxtSite;
        private Label label8;
        private TextBox xTxtAdresse;
        private Label label6;
        private TextBox xTxtNRip;
        private TextBox xTxtNomSos;
        private GroupBox groupBox2;
        private TextBox xTxtPrifixFacture;
        private Label label12;
        private TextBox xTxtPrifixCmd;
        private Label label11;
        private Label label9;
        private TextBox xTxtPrifixBl;
        private Label label10;
        private TextBox xTxtPrifixDevie;
        private TextBox xTxtRemarque;
        private CheckBox chbxHeaderFooter;
        private Panel panel1;
        private mHeader mHeader1;
        private CheckBox checkRightToLeft;
        private ComboBox comBoxLang;
        private Label xLblOpenDevise;
        private ComboBox xTxtDevise;
        private TextBox xTxtTele;
        private TextBox xTxtEmail;
        private Label label16;
        private Label label14;
        private Label label13;
        private Label label4;
        private Label label7;
        private Label label5;
        private Label label3;
        private Label label2;
        private Button btnMinimizeImages;
        private PictureBox pictureBox1;
        private Button xBtnValider;
        private Button xBtnChanger;
        private PictureBox xImgLogo;
        private Label label17;
        private ComboBox PDForTickets;
        private Label label18;
        private Label label19;
    }
}
