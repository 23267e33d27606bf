/*
 * Keeps the list of tax rates in T_Tva. Delete hides a rate through the active flag, getTvas lists
 * only active ones, and GetTvaWithID fetches any rate by id.
 */
using System;
using System.Linq;
using SQLite = System.Data.SQLite;

namespace ZalviRex.Constans
{
    class Tvas
    {
        private int  id;
        private double tva;

        public int Id
        {
            get
            {
                return id;
            }
        }

        public double Tva
        {
            get
            {
                return tva;
            }


        }

        public Tvas()
        {

        }

        public Tvas(int id , double tva)
        {
            this.id = id;
            this.tva = tva;
        }

        /// <summary>
        /// adding new Tva to list 
        /// </summary>
        public static bool Add(string tva)
        {
            SQLite.SQLiteCommand cmd = new SQLite.SQLiteCommand("insert into T_Tva (tva) values ( @tva )");
            cmd.Parameters.Add("@tva", System.Data.DbType.String).Value = tva;
            return Connection.ExecuteQuery(cmd);
        }


        public bool Delete()
        {
            SQLite.SQLiteCommand cmd = new SQLite.SQLiteCommand("update T_Tva set active = 0  where id = @id");
            cmd.Parameters.Add("@id", System.Data.DbType.Int32).Value = id;
            return Connection.ExecuteQuery(cmd);
        }

        public static System.Data.DataTable getTvas()
        {
            return Connection.AfichResult("select * from T_Tva where active=1 order by id desc");
        }

        public static Tvas GetTvaWithID(int id)
        {
            // Ignores active; with no row for the id, Rows[0] throws IndexOutOfRangeException.
            System.Data.DataTable dt = Connection.AfichResult("select * from T_Tva where id ="+id);

            return new Tvas(Convert.ToInt32(dt.Rows[0][0]) ,Convert.ToDouble( dt.Rows[0][1]));
        }
    }
}
