/*
 * Drives the settings form from its menu entry. The tests save and reread fields, add and remove
 * currencies through the F_Autre dialog, shrink product images, and keep the language and
 * right-to-left settings for the next start. The constructor adds the currencies DH and EUR, ids 1
 * and 2, before logging in, so the currency combo box starts with two items.
 */
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using ZalviRex.Constans;
using ZalviRex.Forms;
using ZalviRex.Properties;
using ZalviRex.Properties.Translations;

namespace ZalviRex.Tests
{
    public class ParametreTests : Base
    {
        public ParametreTests()
        {
            Executer("insert into T_TypeDevise (devise) values ('DH'), ('EUR')");
            Connecter("calranix", "shtadmin");
        }

        private static F_Parametre Ouvrir()
        {
            Menu("menuParametre").PerformClick();
            return Ouverte<F_Parametre>();
        }

        [Fact]
        public void LesChampsSontEnregistresPuisRelusALaReouverture()
        {
            F_Parametre parametres = Ouvrir();
            // The language shows as fr, which the last test sets back in Settings.Default.
            Assert.Equal("fr", Champ<ComboBox>(parametres, "comBoxLang").Text);
            Champ<TextBox>(parametres, "xTxtNomSos").Text = "Atlas SARL";
            Champ<TextBox>(parametres, "xTxtPrifixCmd").Text = "CMD-";
            Champ<TextBox>(parametres, "xTxtRemarque").Text = "Merci";
            ComboBox devise = Champ<ComboBox>(parametres, "xTxtDevise");
            // EUR is row 2 of T_TypeDevise, so the saved default currency is 2.
            devise.SelectedIndex = devise.FindStringExact("EUR");
            // Index 1 of the print type list is Ticket 80 mm.
            Champ<ComboBox>(parametres, "PDForTickets").SelectedIndex = 1;
            // Unticking header and footer writes false to the flag file that Imprimer reads.
            Champ<CheckBox>(parametres, "chbxHeaderFooter").Checked = false;
            Champ<Button>(parametres, "xBtnValider").PerformClick();

            Parametre lu = Parametre.GetPArametres();
            Assert.Equal("Atlas SARL", lu.NomSosiete);
            Assert.Equal("CMD-", lu.PrifixCmd);
            Assert.Equal("Merci", lu.Remarque);
            Assert.Equal(2, lu.Defaultdevise);
            Assert.Equal("Ticket 80 mm", lu.PrintType);
            Assert.False(Imprimer.ReadFromBinaryFile<bool>());
            // Validating closes the form. Opening it again refills the fields from the saved row.
            Assert.True(parametres.IsDisposed);

            parametres = Ouvrir();
            Assert.Equal("Atlas SARL", Champ<TextBox>(parametres, "xTxtNomSos").Text);
            Assert.Equal("EUR", Champ<ComboBox>(parametres, "xTxtDevise").Text);
            Assert.Equal("Ticket 80 mm", Champ<ComboBox>(parametres, "PDForTickets").Text);
            Assert.False(Champ<CheckBox>(parametres, "chbxHeaderFooter").Checked);
        }

        [Fact]
        public void LeDialogueDesDevisesAjouteEtSupprimeDansLaListeDesParametres()
        {
            F_Parametre parametres = Ouvrir();
            ComboBox devises = Champ<ComboBox>(parametres, "xTxtDevise");
            // With exit set, adding a value closes the dialog, and the new currency also appears
            // in the combo box of the open settings form.
            F_Autre autre = new F_Autre { exit = true, Type_Autre = F_Autre.DEVISE };
            autre.Show();
            Champ<TextBox>(autre, "xTxtValeur").Text = "USD";
            Champ<Button>(autre, "xBtnAjouter").PerformClick();
            Assert.True(autre.IsDisposed);
            Assert.Equal(3, devises.Items.Count);

            autre = new F_Autre { exit = true, Type_Autre = F_Autre.DEVISE };
            autre.Show();
            ListBox liste = Champ<ListBox>(autre, "lstAutre");
            // The dialog lists USD at index 0.
            liste.SelectedIndex = 0;
            Assert.Equal("USD", liste.Text);
            Champ<Button>(autre, "xBtnSupprimer").PerformClick();
            // Removal takes USD off both lists, while its row stays readable by id.
            Assert.Equal(2, liste.Items.Count);
            Assert.Equal(2, devises.Items.Count);
            Assert.Equal("USD", TypeDevise.GetTypeDeviseWithID(3).Devise);
        }

        [Fact]
        public void ReduireLesImagesRepointeLaPhotoVersUnFichierPlusPetit()
        {
            // A 1200×900 bitmap is stored once as the product image and once as a product photo
            // row.
            string grande = Image("grande.bmp", 1200, 900, ImageFormat.Bmp);
            Assert.True(Produits.Add("Carrelage", "", 1, "", 50, 30, 0, 0, 0, "", "CAR", "", 0, 0, grande));
            Executer("insert into T_ProduitPhoto (idPrd, image) values (1, '" + grande + "')");

            // The button shrinks the photo to 800 pixels wide and saves it as a smaller file under
            // the product image folder. It then points the photo row at that file.
            Champ<Button>(Ouvrir(), "btnMinimizeImages").PerformClick();

            string reduite = Lire("select image from T_ProduitPhoto where id=2").Rows[0][0].ToString();
            Assert.StartsWith("/" + Program.produitsImagesPath, reduite);
            Assert.True(new FileInfo(reduite).Length < new FileInfo(grande).Length);
            using (System.Drawing.Image image = System.Drawing.Image.FromFile(reduite))
                Assert.Equal(800, image.Width);
        }

        [Fact]
        public void LaDroiteAGaucheEtLaLangueRestentPourLeProchainDemarrage()
        {
            F_Parametre parametres = Ouvrir();
            try
            {
                // Ticking the box saves RightToLeft at once, so Reload keeps it.
                Champ<CheckBox>(parametres, "checkRightToLeft").Checked = true;
                Settings.Default.Langue = "en";
                Settings.Default.Reload();
                Assert.True(Settings.Default.RightToLeft);
                Assert.Equal("en", Settings.Default.Langue);

                // After logging out and in again, the new menu opens right to left.
                Menu("menuDeconnexion").PerformClick();
                Connecter("calranix", "shtadmin");
                Assert.Equal(RightToLeft.Yes, F_Menu.frmMenu.RightToLeft);
                // The culture built from the saved language, English, gives the English title
                // message.
                Thread.CurrentThread.CurrentUICulture = new CultureInfo(Settings.Default.Langue);
                Assert.Equal("Enter the title.", Strings.Enter_title_message);
            }
            finally
            {
                // The culture and the settings are shared with the other tests, so they go back to
                // French and left to right even when an assertion fails.
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("fr");
                Settings.Default.Langue = "fr";
                Settings.Default.RightToLeft = false;
            }
        }
    }
}
