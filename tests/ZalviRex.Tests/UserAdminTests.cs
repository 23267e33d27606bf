/*
 * UI tests that log in as an administrator, open the accounts form from the menu, type into its
 * controls and click its buttons, then check the grid, the login form and the menu. One case adds
 * an account, reselects and edits it, then logs in with it; the other is refused when only a name
 * is given.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZalviRex.Constans;
using ZalviRex.Forms;
using ZalviRex.Properties.Translations;

namespace ZalviRex.Tests
{
    public class UserAdminTests : Base
    {
        [Fact]
        public void UnCompteAjouteEstListeChoisiModifieEtSeConnecteCommeUtilisateurSimple()
        {
            Connecter("calranix", "shtadmin");
            Menu("menuUsers").PerformClick();
            F_UserAdmin comptes = Ouverte<F_UserAdmin>();
            TextBox nom = Champ<TextBox>(comptes, "xTxtNom");
            nom.Text = "vendeur";
            // The login at the end types this same value into the password box, so this field sets
            // the account's password.
            Champ<TextBox>(comptes, "xTxtTele").Text = "secret";
            Champ<Button>(comptes, "xBtnAjout").PerformClick();

            DataGridView grille = Champ<DataGridView>(comptes, "DGV_ListClient");
            // Single throws on zero or several matches, so this also checks that exactly one
            // trimmed "vendeur" row was added.
            DataGridViewRow ligne = grille.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[1].Value.ToString().Trim() == "vendeur");
            // Cleared so the next assertion proves the cell click refilled the name from row data.
            nom.Text = "";
            Appeler(comptes, "DGV_ListClient_CellContentClick_1", grille, new DataGridViewCellEventArgs(1, ligne.Index));
            Assert.Equal("vendeur", nom.Text);
            Champ<TextBox>(comptes, "xTxtTele").Text = "nouveau";
            Champ<Button>(comptes, "xBtnAjout").PerformClick();
            // Still two rows, the administrator plus "vendeur", so the second click updated the
            // row rather than adding one.
            Assert.Equal(2, grille.Rows.Count);
            Assert.Equal("Ajouter", Champ<Button>(comptes, "xBtnAjout").Text);
            Assert.NotNull(User.getUser("calranix", "shtadmin"));
            Champ<Button>(comptes, "btnFermer").PerformClick();
            Assert.False(F_UserAdmin.isOpen);

            Menu("menuDeconnexion").PerformClick();
            Champ<TextBox>(User.frmLogin, "xTxtLogin").Text = "vendeur";
            Champ<TextBox>(User.frmLogin, "xTxtPass").Text = "nouveau";
            Champ<Button>(User.frmLogin, "xBtnConnexion").PerformClick();
            // Role "2", with the admin menu hidden, marks a simple user.
            Assert.Equal("2", User.CurentUser.Role);
            Assert.True(F_Menu.frmMenu.Visible);
            Assert.False(Menu("menuAdmin").Visible);
        }

        [Fact]
        public void UnCompteSansMotDePasseEstRefuse()
        {
            Connecter("calranix", "shtadmin");
            Menu("menuUsers").PerformClick();
            F_UserAdmin comptes = Ouverte<F_UserAdmin>();
            Champ<TextBox>(comptes, "xTxtNom").Text = "vendeur";

            // Exactly one message is expected, and the grid keeps only the administrator's row.
            Assert.Equal(new[] { Strings.Ask_name_message }, Messages(() => Champ<Button>(comptes, "xBtnAjout").PerformClick()));
            Assert.Equal(1, Champ<DataGridView>(comptes, "DGV_ListClient").Rows.Count);
        }
    }
}
