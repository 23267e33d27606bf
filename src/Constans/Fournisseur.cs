using System;
using System.Data;
using SQLite = System.Data.SQLite;

namespace ZalviRex.Constans
{
    /// <summary>
    /// Supplier of T_Fournisseur: a company name (RS) or a name and first name.
    /// </summary>
    class Fournisseur
    {
        private int id;
        private string nom = "";
        private string prenom = "";
        private string rs = "";

        public int Id { get { return id; } }
        public string Nom { get { return nom; } }
        public string Prenom { get { return prenom; } }
        public string RS { get { return rs; } }

        public Fournisseur(int id, string nom, string prenom, string rs)
        {
            this.id = id;
            this.nom = nom;
            this.prenom = prenom;
            this.rs = rs;
        }

        /// <summary>
        /// An expense without supplier has id 0, which gives a supplier with empty names.
        /// </summary>
        public static Fournisseur FournisseurWithID(int id)
        {
            SQLite.SQLiteCommand cmd = new SQLite.SQLiteCommand("select id, nom, prenom, RS from T_Fournisseur where id=@id");
            cmd.Parameters.Add("@id", DbType.Int32).Value = id;
            DataTable dt = Connection.AfichResult(cmd);
            if (dt.Rows.Count == 0)
                return new Fournisseur(id, "", "", "");
            return new Fournisseur(id, dt.Rows[0][1].ToString(), dt.Rows[0][2].ToString(), dt.Rows[0][3].ToString());
        }

        /// <summary>
        /// Id and display name frn (the company name, else name and first name), newest first.
        /// </summary>
        public static DataTable FilirerFournisseurs()
        {
            return Connection.AfichResult("select id, CASE (RS) WHEN '' THEN Trim(nom ||' '|| prenom) ELSE RS END as frn from T_Fournisseur order by id desc");
        }
    }
}
