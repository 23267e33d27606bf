/*
 * Drives the charge-entry form from its menu entry and checks what reaches the database and the
 * disk: the charge row, its entry for the day in T_Benefice, and its photos copied under
 * Program.chargeImagesPath. The constructor adds one supplier before logging in, so the supplier
 * combo box has it at index 0 and its id is 1. The first test creates a charge with two photos and
 * then edits it from the list form. The second checks what gets refused, how the price is parsed
 * under another culture, and the links to other screens.
 */
using System;
using System.Data;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using ZalviRex.Constans;
using ZalviRex.ControlUser;
using ZalviRex.Forms;
using ZalviRex.Properties.Translations;

namespace ZalviRex.Tests
{
    public class ChargeTests : Base
    {
        public ChargeTests()
        {
            Executer("insert into T_Fournisseur (nom, prenom, RS) values ('Bennani', 'Karim', '')");
            Connecter("calranix", "shtadmin");
        }

        /// <summary>
        /// Each call clicks menuCharge and returns the F_Charge that this opens.
        /// </summary>
        private static F_Charge NouvelleCharge()
        {
            Menu("menuCharge").PerformClick();
            return Ouverte<F_Charge>();
        }

        [Fact]
        public void UneChargeAvecDeuxPhotosPuisModifieeSansLaSeconde()
        {
            string photo1 = Image("a.png", 40, 30, ImageFormat.Png), photo2 = Image("b.png", 40, 30, ImageFormat.Png);
            F_Charge charge = NouvelleCharge();
            Champ<TextBox>(charge, "xTxtTitre").Text = "Loyer";
            Appeler(charge, "pictureClavier_Click", null, EventArgs.Empty);
            NumberClavier clavier = Champ<NumberClavier>(charge, "numberClavier1");
            // The keys 1, 2, ., 5, . give "12.5", as the assertion below shows: the second dot
            // adds nothing because the text already holds one. OK hides the keypad.
            foreach (string touche in new[] { "1", "2", ".", "5", ".", "OK" })
                clavier.Controls.Cast<Button>().First(b => b.Text == touche).PerformClick();
            Assert.Equal("12.5", Champ<TextBox>(charge, "xTxtPrix").Text);
            Assert.False(clavier.Visible);
            Champ<ComboBox>(charge, "txtFourniseur").SelectedIndex = 0;
            // The form keeps the paths of picked photos in this array, one slot per photo. Filling
            // two slots gives it two photos to copy when Valider is clicked.
            string[] photos = Champ<string[]>(charge, "photos");
            photos[0] = photo1;
            photos[1] = photo2;
            Champ<Button>(charge, "xBtnValider").PerformClick();

            DataRow ligne = Charges.ListCharges().Rows[0];
            Assert.Equal("Loyer", ligne["titre"]);
            Assert.Equal(12.5, ligne["prix"]);
            Assert.Equal(1L, ligne["idF"]);
            // Saving also books the price as a 'Charge' amount in T_Benefice, under today's date
            // written in Parametre.dateFormat.
            Assert.Equal(12.5, Nombre("select montant from T_Benefice where type='Charge' and dateBenefice='" + DateTime.Today.ToString(Parametre.dateFormat) + "'"));
            DataTable stockees = PhotosCharge.ListPhotoWithIdCharge(1);
            Assert.Equal(2, stockees.Rows.Count);
            foreach (DataRow photo in stockees.Rows)
            {
                // Each stored path is the copy's absolute path under the charge image folder, and
                // the copied file exists.
                Assert.StartsWith("/" + Program.chargeImagesPath, photo["path"].ToString());
                Assert.True(File.Exists(photo["path"].ToString()));
            }

            Menu("menuListCharge").PerformClick();
            // Modifier on the list form opens the charge in a new F_Charge filled from the
            // database, with the supplier shown as name then first name.
            Champ<Button>(F_Menu.frmListCharge, "xBtnModifier").PerformClick();
            F_Charge edition = Ouverte<F_Charge>();
            Assert.Equal("Loyer", Champ<TextBox>(edition, "xTxtTitre").Text);
            Assert.Equal("Bennani Karim", Champ<ComboBox>(edition, "txtFourniseur").Text);
            Assert.NotNull(Champ<PictureBox>(edition, "pic2").Image);
            Button btn2 = Champ<Button>(edition, "btn2");
            // A "-" caption means the second photo slot is filled. Clicking it empties the slot,
            // so only one photo is left after saving.
            Assert.Equal("-", btn2.Text);
            btn2.PerformClick();
            Champ<TextBox>(edition, "xTxtTitre").Text = "Loyer décembre";
            Champ<Button>(edition, "xBtnValider").PerformClick();

            Assert.Equal(1, PhotosCharge.ListPhotoWithIdCharge(1).Rows.Count);
            // The edit renames the same charge, and the grid of the list form reloads to show the
            // new title.
            Assert.Equal("Loyer décembre", Charges.LastInserted().Titre);
            Assert.Equal("Loyer décembre", ((DataTable)Champ<DataGridView>(F_Menu.frmListCharge, "dgvCharges").DataSource).Rows[0]["titre"]);
        }

        [Fact]
        public void UnTitreVideOuUnPrixNulSontRefusesUnePhotoDisparueArreteLEnregistrementEtLesLiensOuvrentLeursEcrans()
        {
            F_Charge charge = NouvelleCharge();
            Button valider = Champ<Button>(charge, "xBtnValider");
            // An empty title stops saving with Enter_title_message, and a zero price stops it with
            // Enter_price_message. Nothing is written, as the count below shows.
            Assert.Equal(new[] { Strings.Enter_title_message }, Messages(() => valider.PerformClick()));
            Champ<TextBox>(charge, "xTxtTitre").Text = "Eau";
            Champ<TextBox>(charge, "xTxtPrix").Text = "0";
            Assert.Equal(new[] { Strings.Enter_price_message }, Messages(() => valider.PerformClick()));
            Assert.Equal(0.0, Nombre("select count(*) from T_Charges"));

            // On a system whose decimal separator is a dot, with a photo deleted after it was picked.
            Champ<TextBox>(charge, "xTxtPrix").Text = "12.5";
            string photo = Image("c.png", 40, 30, ImageFormat.Png);
            Champ<string[]>(charge, "photos")[0] = photo;
            File.Delete(photo);
            // The thread culture and Program.CurentSeparatorDecimal are shared with other tests,
            // so both are put back in finally even when the assertion fails.
            CultureInfo francais = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            Program.CurentSeparatorDecimal = '.';
            try
            {
                // The missing photo makes the click throw. Yet the charge row is already written
                // with the dot-parsed price 12.5, so the photos are handled after the insert.
                Assert.Throws<FileNotFoundException>(() => valider.PerformClick());
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = francais;
                Program.CurentSeparatorDecimal = ',';
            }
            Assert.Equal(12.5, Nombre("select prix from T_Charges"));

            Champ<Button>(charge, "xBtnList").PerformClick();
            Assert.True(F_ListCharge.isOpen);
            // The supplier link opens F_Fournisseur and closes the charge form.
            Appeler(charge, "xLblOpenFournisseur_Click", null, EventArgs.Empty);
            Assert.True(F_Fournisseur.isOpen);
            Assert.True(charge.IsDisposed);
        }
    }
}
