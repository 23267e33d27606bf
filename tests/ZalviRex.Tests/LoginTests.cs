/*
 * Logs in through the login form and checks the administrator menu, logout, a refused password,
 * and the tables and default account of a fresh database.
 */
using System.IO;
using Xunit;
using ZalviRex.Constans;
using ZalviRex.Forms;

namespace ZalviRex.Tests
{
    public class LoginTests : Base
    {
        [Fact]
        public void LeCompteParDefautOuvreLeMenuAdministrateurPuisSeDeconnecte()
        {
            Connecter("calranix", "shtadmin");

            Assert.Equal("1", User.CurentUser.Role);
            Assert.True(F_Menu.frmMenu.Visible);
            Assert.False(User.frmLogin.Visible);
            Assert.True(Menu("menuAdmin").Visible);

            // The second pass logs in again after the logout, so the eight screens and the count
            // of MDI children are also checked on a rebuilt menu.
            for (int connexion = 0; connexion < 2; connexion++)
            {
                if (connexion == 1)
                    User.Login("calranix", "shtadmin");
                foreach (string entree in new[] { "menuBonde", "menuListBonde", "menuListCmd", "menuCharge", "menuListCharge", "menuFournisseur", "menuUsers", "menuParametre" })
                    Menu(entree).PerformClick();
                // There is one MDI child per menu entry clicked.
                Assert.Equal(8, F_Menu.frmMenu.MdiChildren.Length);

                Menu("menuDeconnexion").PerformClick();
                Assert.True(F_Menu.frmMenu.IsDisposed);
                Assert.True(User.frmLogin.Visible);
            }
        }

        [Fact]
        public void UnMauvaisMotDePasseEstRefuse()
        {
            User.frmLogin = new F_Login();
            User.frmLogin.Show();

            // A wrong password leaves no current user and keeps the login form shown.
            Assert.Equal(new[] { "Nom d'utilisateur ou mot de passe incorrect." }, Messages(() => User.Login("calranix", "faux")));
            Assert.Null(User.CurentUser);
            Assert.True(User.frmLogin.Visible);
        }

        [Fact]
        public void UneBaseNeuveRecoitSesTablesUneLigneDeParametresEtUnSeulCompteParDefaut()
        {
            Assert.True(File.Exists("/" + Program.dataBasePath + "/ZalviRex.db"));
            // A fresh database gets 25 tables besides SQLite's own, and its parameter row has no
            // default currency.
            Assert.Equal(25.0, Nombre("select count(*) from sqlite_master where type='table' and name not like 'sqlite%'"));
            Assert.Equal(0, Parametre.GetPArametres().Defaultdevise);

            // The default account already exists, so calling inserDefault again adds no second
            // one.
            User.inserDefault();
            Assert.Equal(1.0, Nombre("select count(*) from T_usrs"));
        }
    }
}
