using System;
using System.Data;
using System.Data.SQLite;

namespace ZalviRex.Constans
{
    /// <summary>
    /// One account of T_usrs; role "1" is an administrator, "2" a plain user.
    /// </summary>
    class Usrs
    {
        private int id;
        private string role;

        public int Id
        {
            get { return id; }
        }

        public string Role
        {
            get { return role; }
        }

        public Usrs(int id, string role)
        {
            this.id = id;
            this.role = role;
        }

        /// <summary>
        /// Null when no account has the id.
        /// </summary>
        public static Usrs getusrsById(int id)
        {
            SQLiteCommand cmd = new SQLiteCommand("select * from T_usrs where id = @id");
            cmd.Parameters.Add("@id", DbType.Int32).Value = id;
            DataTable rs = Connection.AfichResult(cmd);
            if (rs.Rows.Count == 0)
                return null;
            return new Usrs(Convert.ToInt32(rs.Rows[0]["id"]), rs.Rows[0]["role"].ToString());
        }
    }
}
