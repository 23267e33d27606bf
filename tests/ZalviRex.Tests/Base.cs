using System;
using System.Data;
using System.IO;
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
            if (User.frmLogin != null)
                User.frmLogin.Dispose();
            foreach (Form frm in new FormCollectionCopy())
                frm.Dispose();
        }

        private class FormCollectionCopy : System.Collections.Generic.List<Form>
        {
            public FormCollectionCopy()
            {
                foreach (Form frm in Application.OpenForms)
                    Add(frm);
            }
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

        protected static void Executer(string sql)
        {
            Assert.True(Connection.ExecuteQuery(sql), sql);
        }
    }
}
