using System;
using System.Data;
using SQLite = System.Data.SQLite;

namespace ZalviRex.Constans
{
    /// <summary>
    /// Invoice of T_Factures, made from a delivery note; payments in T_Payements refer to it.
    /// </summary>
    class Factures
    {
        private int id;
        private int idBonde;
        private string dateFacture;

        public int Id { get { return id; } }
        public int IdBonde { get { return idBonde; } }
        public string DateFacture { get { return dateFacture; } }

        public Factures(int id, int idBonde, string dateFacture)
        {
            this.id = id;
            this.idBonde = idBonde;
            this.dateFacture = dateFacture;
        }

        /// <summary>
        /// Throws if the id is missing.
        /// </summary>
        public static Factures GetFacureWithID(int id)
        {
            SQLite.SQLiteCommand cmd = new SQLite.SQLiteCommand("select * from T_Factures where id=@id");
            cmd.Parameters.Add("@id", DbType.Int32).Value = id;
            DataRow r = Connection.AfichResult(cmd).Rows[0];
            return new Factures(id, Convert.ToInt32(r["idBonde"]), r["dateFacture"].ToString());
        }
    }
}
