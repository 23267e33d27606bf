using System;
using System.Data;
using SQLite = System.Data.SQLite;

namespace ZalviRex.Constans
{
    /// <summary>
    /// Town of T_Villes, named by a client's ville column.
    /// </summary>
    class Villes
    {
        private int id;
        private string ville;

        public int Id { get { return id; } }
        public string Ville { get { return ville; } }

        public Villes(int id, string ville)
        {
            this.id = id;
            this.ville = ville;
        }

        /// <summary>
        /// A client with no town (id 0 or a removed one) gets an empty name.
        /// </summary>
        public static Villes getVilleWithID(int id)
        {
            SQLite.SQLiteCommand cmd = new SQLite.SQLiteCommand("select * from T_Villes where id=@id");
            cmd.Parameters.Add("@id", DbType.Int32).Value = id;
            DataTable dt = Connection.AfichResult(cmd);
            return new Villes(id, dt.Rows.Count > 0 ? dt.Rows[0][1].ToString() : "");
        }
    }
}
