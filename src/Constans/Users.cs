/*
 * Works on the table named user, with username and pass columns, instead of T_usrs. Update
 * rewrites the stored credentials, getUser() reads the first row as a User, and inserDefault seeds
 * one row when the table is empty.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SQLite;

namespace ZalviRex.Constans
{
    class Users
    {
        private int id;
        private string nomcomplet;
        private string login;


        /// <summary>
        /// The update has no WHERE clause, so every row in user receives these values.
        /// </summary>
        public static bool Update(string username, string pass)
        {
            SQLiteCommand cmd = new SQLiteCommand("update user set username = @username, pass = @pass ");
            cmd.Parameters.Add("@username", DbType.String).Value = username;
            cmd.Parameters.Add("@pass", DbType.String).Value = pass;
            return Connection.ExecuteQuery(cmd);


        }

        /// <summary>
        /// Same query as User.getUser(): the first row, with columns 0, 1 and 2 as id, username and
        /// pass.
        /// </summary>
        public static User getUser()
        {
            SQLiteCommand cmd = new SQLiteCommand("select * from user limit 1");
            DataTable rs = Connection.AfichResult(cmd);
            if (rs.Rows.Count > 0)
            {
                return new User(Convert.ToInt32(rs.Rows[0][0]), rs.Rows[0][1].ToString(), rs.Rows[0][2].ToString());
            }
            return null;


        }

        public static User getUser(string username, string pass)
        {
            SQLiteCommand cmd = new SQLiteCommand("select * from user where username = @username and pass = @pass");
            cmd.Parameters.Add("@username", DbType.String).Value = username;
            cmd.Parameters.Add("@pass", DbType.String).Value = pass;
            DataTable rs = Connection.AfichResult(cmd);
            return null;

        }

        /// <summary>
        /// Inserts one row only when the user table is empty.
        /// </summary>
        public static void inserDefault()
        {
            SQLiteCommand cmd = new SQLiteCommand("select * from user");
            DataTable rs = Connection.AfichResult(cmd);
            if (rs.Rows.Count == 0)
            {
                cmd = new SQLiteCommand("insert into user(username, pass) values ('calranix','shtadmin')");
                Connection.ExecuteQuery(cmd);
            }
        }
    }
}
