using System;
using System.Data;
using SQLite = System.Data.SQLite;

namespace ZalviRex.Constans
{
    /// <summary>
    /// Customer of T_Client: a company name (RS) or a name and first name, and a town of T_Villes.
    /// </summary>
    class Clients
    {
        private int id;
        private string nom = "";
        private string prenom = "";
        private string rs = "";
        private string adresse = "";
        private int ville;
        private string tele = "";
        private string tele2 = "";

        public int Id { get { return id; } }
        public string Nom { get { return nom; } }
        public string Prenom { get { return prenom; } }
        public string RS { get { return rs; } }
        public string Adresse { get { return adresse; } }
        public int Ville { get { return ville; } }
        public string Tele { get { return tele; } }
        public string Tele2 { get { return tele2; } }

        public Clients() { }

        public Clients(int id, string nom, string prenom, string rs, string adresse, int ville, string tele, string tele2)
        {
            this.id = id;
            this.nom = nom;
            this.prenom = prenom;
            this.rs = rs;
            this.adresse = adresse;
            this.ville = ville;
            this.tele = tele;
            this.tele2 = tele2;
        }

        /// <summary>
        /// Id and display name (the company name, else name and first name), newest first.
        /// </summary>
        public static DataTable AficherClients()
        {
            return Connection.AfichResult("select id, CASE (RS) WHEN '' THEN Trim(nom ||' '|| prenom) ELSE RS END as clt from T_Client order by id desc");
        }

        /// <summary>
        /// Reads by column position: 1 nom, 2 prenom, 3 RS, 4 adresse, 5 ville, 6 tele, 7 tele2.
        /// Throws if the id is missing.
        /// </summary>
        public static Clients getClientWithId(int id)
        {
            SQLite.SQLiteCommand cmd = new SQLite.SQLiteCommand("select * from T_Client where id=@id");
            cmd.Parameters.Add("@id", DbType.Int32).Value = id;
            DataTable dt = Connection.AfichResult(cmd);
            DataRow r = dt.Rows[0];
            return new Clients(id, r[1].ToString(), r[2].ToString(), r[3].ToString(), r[4].ToString(), Convert.ToInt32(r[5]), r[6].ToString(), r[7].ToString());
        }

        public static bool checkEmailISExist(string email)
        {
            SQLite.SQLiteCommand cmd = new SQLite.SQLiteCommand("select id from T_Client where email = @email");
            cmd.Parameters.Add("@email", DbType.String).Value = email;
            return Connection.AfichResult(cmd).Rows.Count > 0;
        }
    }
}
