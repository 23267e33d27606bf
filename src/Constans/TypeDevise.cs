/*
 * Manages currency types in T_TypeDevise: adding them, hiding them through the active flag,
 * listing the active ones and fetching one by id. The lookup falls back to the newest type, so
 * Devies.Add always gets a currency as long as the table has a row.
 */
using System;
using System.Linq;
using SQLite = System.Data.SQLite;

namespace ZalviRex.Constans
{
    class TypeDevise
    {
        private int id;

        public int Id
        {
            get
            {
                return id;
            }
        }

        public string Devise
        {
            get
            {
                return devise;
            }
        }

        public TypeDevise()
        {

        }

        /// <summary>
        /// Starts as the empty string, so an instance from the parameterless constructor returns ""
        /// rather than null from Devise.
        /// </summary>
        private string devise = "";
        public TypeDevise(int id,string devise)
        {
            this.id = id;
            this.devise = devise;
        }
        public static bool Add (string devise)
        {
            SQLite.SQLiteCommand cmd = new SQLite.SQLiteCommand("insert into T_TypeDevise (devise) values (@devise)");
            cmd.Parameters.Add("@devise", System.Data.DbType.String).Value = devise;
            return Connection.ExecuteQuery(cmd);
        }

        /// <summary>
        /// Sets active to 0 for this instance's id. The row stays, so GetTypeDeviseWithID can still
        /// return it.
        /// </summary>
        public bool Delete()
        {
            SQLite.SQLiteCommand cmd = new SQLite.SQLiteCommand("update T_TypeDevise set active = 0 where id= @id");
            cmd.Parameters.Add("@id", System.Data.DbType.Int32).Value = id;
            return Connection.ExecuteQuery(cmd);
        }

        public static System.Data.DataTable getDevises ()
        {
            return Connection.AfichResult("select * from T_TypeDevise where active=1 order by id desc");
        }

        public static TypeDevise GetTypeDeviseWithID (int id )
        {
            // When the id has no row, the row with the highest id is returned instead, active or
            // not. Asking for 5 when ids 1 to 3 exist gives 3. Only an empty table makes the
            // fallback throw IndexOutOfRangeException.
            System.Data.DataTable dt = Connection.AfichResult("select * from T_TypeDevise where id =" + id);
            if ( dt.Rows.Count > 0)
            {
                return new TypeDevise(Convert.ToInt32(dt.Rows[0][0]), dt.Rows[0][1].ToString());
            }
            else
            {
                dt = Connection.AfichResult("select * from T_TypeDevise order by id desc limit 1");
                return new TypeDevise(Convert.ToInt32(dt.Rows[0][0]), dt.Rows[0][1].ToString());
            }
            
        }
    }
}
