using System.IO;
using Xunit;
using ZalviRex.Constans;
using ZalviRex.Forms;

namespace ZalviRex.Tests
{
    public class LoginTests : Base
    {
        [Fact]
        public void LeCompteParDefautOuvreLeMenuAdministrateur()
        {
            Connecter("calranix", "shtadmin");

            Assert.Equal("1", User.CurentUser.Role);
            Assert.True(F_Menu.frmMenu.Visible);
            Assert.False(User.frmLogin.Visible);
            Assert.True(Menu("menuAdmin").Visible);

            Menu("menuDeconnexion").PerformClick();
            Assert.True(F_Menu.frmMenu.IsDisposed);
            Assert.True(User.frmLogin.Visible);
        }
    }
}
