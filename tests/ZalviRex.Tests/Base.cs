using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZalviRex.Constans;
using ZalviRex.Forms;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZalviRex.Tests
{
    /// <summary>
    /// Each test gets its own folder under /tmp for the database, the setting file, images and
    /// PDFs, with the default account in place as after the program's start.
    /// </summary>
    public abstract class Base : IDisposable
    {
        protected readonly string dossier = "tmp/zalvirex-tests/" + Guid.NewGuid().ToString("N");

        protected Base()
        {
            Program.dataBasePath = dossier + "/data";
            Program.produitsImagesPath = dossier + "/produits";
            Program.chargeImagesPath = dossier + "/charges";
            Program.commandesPath = dossier + "/commandes";
            Program.facturesPath = dossier + "/factures";
            Program.deviesPath = dossier + "/devis";
            Program.livraisonPath = dossier + "/livraisons";
            User.inserDefault();
        }

        /// <summary>
        /// The login screen as Program.Main makes it, then User.Login as its button calls it.
        /// </summary>
        protected static void Connecter(string login, string pass)
        {
            User.frmLogin = new F_Login();
            User.frmLogin.Show();
            User.Login(login, pass);
        }

        public void Dispose()
        {
            if (F_Menu.frmMenu != null && !F_Menu.frmMenu.IsDisposed)
                Menu("menuDeconnexion").PerformClick();
            foreach (Form frm in Application.OpenForms.Cast<Form>().ToList())
                frm.Close();
        }

        /// <summary>
        /// Runs the action and closes each message box it opens, as a user pressing OK would;
        /// returns their texts. Under Mono, opening a printed PDF always ends in such a message.
        /// </summary>
        protected static System.Collections.Generic.List<string> Messages(Action action)
        {
            var textes = new System.Collections.Generic.List<string>();
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form frm in Application.OpenForms.Cast<Form>().ToList())
                        if (frm.GetType().Name == "MessageBoxForm" && frm.Visible)
                        {
                            textes.Add(Champ<string>(frm, "msgbox_text"));
                            frm.Close();
                        }
                };
                timer.Start();
                action();
            }
            return textes;
        }

        protected static ToolStripMenuItem Menu(string nom)
        {
            return Champ<ToolStripMenuItem>(F_Menu.frmMenu, nom);
        }

        /// <summary>
        /// The open form of type T, as the menu or a list opened it.
        /// </summary>
        protected static T Ouverte<T>() where T : Form
        {
            foreach (Form frm in Application.OpenForms)
                if (frm is T && !frm.IsDisposed)
                    return (T)frm;
            return null;
        }

        protected static T Champ<T>(object objet, string nom)
        {
            return (T)objet.GetType().GetField(nom, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(objet);
        }

        protected static void Appeler(object objet, string methode, params object[] args)
        {
            objet.GetType().GetMethod(methode, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(objet, args);
        }

        protected static DataTable Lire(string sql)
        {
            return Connection.AfichResult(sql);
        }

        protected static double Nombre(string sql)
        {
            return Convert.ToDouble(Lire(sql).Rows[0][0]);
        }

        /// <summary>
        /// A town, a client, the currency DH, the service product (id 1, Produits.serviceID), a
        /// product with 10 in stock (id 2) and order 1 with a line of each: 2 x 100 and 4 x 50,
        /// both at 20 %.
        /// </summary>
        protected static void RemplirCommande()
        {
            Executer("insert into T_Villes (ville) values ('Casablanca')");
            Executer("insert into T_Client (nom, prenom, RS, adresse, ville, tele, tele2, email) values ('Alami', 'Said', 'Atlas SARL', '12 rue des Fleurs', 1, '0600', '0700', 'atlas@exemple.ma')");
            Executer("insert into T_TypeDevise (devise) values ('DH')");
            Assert.True(Produits.Add("Pose", "service", 0, "", 100, 0, 0, 0, 0, "", "SRV", "", 0, 0, ""));
            Assert.True(Produits.Add("Carrelage", "m2", 10, "", 50, 30, 0, 0, 0, "", "CAR", "2026-01-15", 0, 0, ""));
            Executer("insert into T_Commands (idClt, dateCmd, sujet, remarque, devise) values (1, '2026-12-01 10:00', 'Salle de bain', 'Livrer le matin', 1)");
            Executer("insert into T_PrdCmd (idCmd, idPrd, Qte, price, tva, produit) values (1, 1, 2, 100, 20, 'Pose'), (1, 2, 4, 50, 20, 'Carrelage')");
        }

        /// <summary>
        /// An image file of the given size with varied pixels, as a user would pick one.
        /// </summary>
        protected string Image(string nom, int largeur, int hauteur, System.Drawing.Imaging.ImageFormat format)
        {
            string chemin = Path.Combine("/" + dossier, nom);
            Directory.CreateDirectory("/" + dossier);
            using (System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(largeur, hauteur))
            {
                for (int x = 0; x < largeur; x++)
                    for (int y = 0; y < hauteur; y += 7)
                        bmp.SetPixel(x, y, System.Drawing.Color.FromArgb((x * 7) % 256, (y * 3) % 256, (x + y) % 256));
                bmp.Save(chemin, format);
            }
            return chemin;
        }

        protected static void Executer(string sql)
        {
            Assert.True(Connection.ExecuteQuery(sql), sql);
        }
    }
}
