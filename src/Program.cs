/*
 * Starts the program: applies the saved interface language, seeds the default account through
 * User.inserDefault, and runs the login form as the main form of the message loop.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using ZalviRex.Constans;
using ZalviRex.Forms;
using ZalviRex.Properties;

namespace ZalviRex
{
    static class Program
    {
        /// <summary>
        /// Folders under the root of the system drive; the database file and the setting file sit
        /// in dataBasePath.
        /// </summary>
        public static string dataBasePath = "ZalviRex/Data";
        public static string produitsImagesPath = "ZalviRex/Images/Produits";
        public static string chargeImagesPath = "ZalviRex/Images/Charges";
        public static string commandesPath = "ZalviRex/Commandes";
        public static string facturesPath = "ZalviRex/Factures";
        public static string deviesPath = "ZalviRex/Devis";
        public static string livraisonPath = "ZalviRex/Livraisons";
        /// <summary>
        /// Reads CurrentCulture, which Main leaves unchanged because it sets only the UI culture.
        /// The separator follows the system's regional settings, and only its first character is
        /// kept.
        /// </summary>
        public static char CurentSeparatorDecimal = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator[0];

        [STAThread]
        static void Main()
        {
            // Only translated resources follow the Langue setting (default "fr"); number and date
            // formatting keep the system culture.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(Settings.Default.Langue);
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            User.inserDefault();
            User.frmLogin = new F_Login();
            Application.Run(User.frmLogin);
        }
    }
}
