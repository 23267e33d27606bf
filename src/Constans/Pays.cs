/*
 * Keeps a list of countries in T_Pays. Delete clears the active flag rather than removing the row,
 * so lookups by id still find it.
 */
using System;
using System.Linq;
using SQLite = System.Data.SQLite;

namespace ZalviRex.Constans
{
    class Pays
    {
        private int id;
        private string  pay;

        public int Id
        {
            get
            {
                return id;
            }

           
        }

        public string Pay
        {
            get
            {
                return pay;
            }

           
        }

        public Pays ()
        {}

        public Pays (int id, string pay)
        {
            this.id = id;
            this.pay = pay;
        }

        public static bool Add (string pays)
        {
            SQLite.SQLiteCommand cmd = new SQLite.SQLiteCommand("insert into T_Pays (pays) values (@pays)");
            cmd.Parameters.Add("@pays", System.Data.DbType.String).Value = pays;
            return Connection.ExecuteQuery(cmd);
        }

        /// <summary>
        /// Uses this instance's id. After it runs, getPays hides the row while getPayWithId still
        /// returns it.
        /// </summary>
        public bool Delete()
        {
            SQLite.SQLiteCommand cmd = new SQLite.SQLiteCommand("update T_Pays set active = 0  where id= @id");
            cmd.Parameters.Add("@id", System.Data.DbType.Int32).Value =  id;
            return Connection.ExecuteQuery(cmd);
        }

        public static System.Data.DataTable getPays()
        {
            return Connection.AfichResult("select * from T_Pays where active=1 order by id desc");
        }

        public static Pays getPayWithId (int id)
        {
            // Looks up regardless of active; with no row for the id, Rows[0] throws
            // IndexOutOfRangeException.
            System.Data.DataTable dt = Connection.AfichResult("select * from T_Pays where id="+id);
            return new Pays (Convert.ToInt32(dt.Rows[0][0]),dt.Rows[0][1].ToString());
        }
    }

   
}
