/*
 * Handles sign-in against T_usrs and user management for the application. Login checks the name
 * and password, loads CurentUser through Usrs by the matched id, and opens F_Menu with or without
 * the admin menu depending on the role. The static fields frmLogin and CurentUser hold the shared
 * session state, and frmLogin must be assigned before Login or LogOut runs. inserDefault seeds one
 * role-1 account when T_usrs is empty. The parameterless getUser reads the separate table named
 * user.
 */
using ZalviRex.Forms;
using System;
using System.Linq;
using System.Resources;
using System.Text;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;

namespace ZalviRex.Constans
{
    class User
    {
        private int id;
        private string pass;
        private string username;
        private string role;

        public User()
        {

        }

        public User(int id, string username, string pass)
        {
            this.id = id;
            this.pass = pass;
            this.username = username;
        }

        public string Pass
        {
            get
            {
                return pass;
            }
        }

        public string UserName
        {
            get
            {
                return username;
            }
        }

        public int Id
        {
            get
            {
                return id;
            }
        }

        /// <summary>
        /// No constructor in this class sets role, so the getter turns a null role into "0".
        /// </summary>
        public string Role
        {
            get
            {
                if (role == null)
                {
                    role = "0";
                }
                return role;
            }
        }
        /// <summary>
        /// CurentUser is cleared before the lookup, so a failed attempt also drops any earlier
        /// session. The lookup itself has to pass in getUser(username, pass) before Usrs is asked
        /// for the same id. Role "1" opens the menu with the admin items, role "2" opens the plain
        /// menu, and any other role opens nothing and shows no message.
        /// </summary>
        public static void Login(string username, string pass)
        {
            User user = User.getUser(username, pass);
            CurentUser = null;
            if (user != null)
                CurentUser = Usrs.getusrsById(user.id);
            if (CurentUser != null)
            {

                if (CurentUser.Role == "1")
                {
                    F_Menu.frmMenu = new F_Menu();
                    F_Menu.frmMenu.Show();
                    F_Menu.frmMenu.ShowMenuAdmin();
                    User.frmLogin.Hide();

                }
                else if (CurentUser.Role == "2")
                {
                    F_Menu.frmMenu = new F_Menu();
                    F_Menu.frmMenu.Show();
                    User.frmLogin.Hide();
                }
            }
            else
            {
                // The text comes from F_Login's resources under the key "Incorrect login message".
                MessageBox.Show(new ResourceManager(typeof(F_Login)).GetString("Incorrect login message"));
            }
        }

        /// <summary>
        /// Does nothing when no menu was ever opened. The admin menu is hidden before the form
        /// closes. CurentUser is not reset here.
        /// </summary>
        public static void LogOut()
        {
            if (F_Menu.frmMenu != null)
            {
                F_Menu.frmMenu.HideMenuAdmin();
                F_Menu.frmMenu.Close();
                frmLogin.Show();
                
            }

        }
        /// <summary>
        /// Writes the username into both login and nom.
        /// </summary>
        public static bool Update(int id, string username, string pass)
        {
            SQLiteCommand cmd = new SQLiteCommand("update T_usrs set login = @username, nom = @username, mdp = @pass where id = @id");
            cmd.Parameters.Add("@username", DbType.String).Value = username;
            cmd.Parameters.Add("@pass", DbType.String).Value = pass;
            cmd.Parameters.Add("@id", DbType.Int32).Value = id;
            return Connection.ExecuteQuery(cmd);


        }
        /// <summary>
        /// New accounts get role '2', which Login maps to the menu without admin items.
        /// </summary>
        public static bool AddUser(string username, string pass)
        {
            SQLiteCommand cmd = new SQLiteCommand("insert into T_usrs (login, nom, mdp, role) values(@username, @username, @pass, '2') ");
            cmd.Parameters.Add("@username", DbType.String).Value = username;
            cmd.Parameters.Add("@pass", DbType.String).Value = pass;
            return Connection.ExecuteQuery(cmd);


        }

        /// <summary>
        /// Reads the first row of the table named user, taking columns 0, 1 and 2 as id, username
        /// and pass.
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

        /// <summary>
        /// Joins nom and prenom with a space. In SQLite, a NULL prenom makes the whole name NULL.
        /// </summary>
        public static DataTable getAllUsers()
        {
            SQLiteCommand cmd = new SQLiteCommand("select  id, nom || ' ' || prenom as nomprenom from T_usrs");
            DataTable rs = Connection.AfichResult(cmd);
            return rs;


        }
        /// <summary>
        /// Deletes every row with this login, and the result of ExecuteQuery is discarded.
        /// </summary>
        public static void RemoveUser(string user)
        {
            SQLiteCommand cmd = new SQLiteCommand("Delete from T_usrs where login=@username");
            cmd.Parameters.Add("@username", DbType.String).Value = user;
            Connection.ExecuteQuery(cmd);

        }

        /// <summary>
        /// Returns null when no row has both this login and this password. The User is built from
        /// row columns 0, 1 and 8.
        /// </summary>
        public static User getUser(string username, string pass) /* Login */
        {
            SQLiteCommand cmd = new SQLiteCommand("select * from T_usrs where login = @username and mdp = @pass");
            cmd.Parameters.Add("@username", DbType.String).Value = username;
            cmd.Parameters.Add("@pass", DbType.String).Value = pass;
            DataTable rs = Connection.AfichResult(cmd);
            if (rs.Rows.Count > 0)
            {
                return new User(Convert.ToInt32(rs.Rows[0][0]), rs.Rows[0][1].ToString(), rs.Rows[0][8].ToString());
            }
            return null;


        }
        /// <summary>
        /// The id is bound as a string parameter. Columns 0, 1 and 2 fill id, username and pass.
        /// </summary>
        public static User getUserById(int id)
        {
            SQLiteCommand cmd = new SQLiteCommand("select * from T_usrs where id = @id");
            cmd.Parameters.Add("@id", DbType.String).Value = id;
            DataTable rs = Connection.AfichResult(cmd);
            if (rs.Rows.Count > 0)
            {
                return new User(Convert.ToInt32(rs.Rows[0][0]), rs.Rows[0][1].ToString(), rs.Rows[0][2].ToString());
            }
            return null;


        }

        /// <summary>
        /// Seeds a single account with role '1' only when T_usrs has no rows, so the first start
        /// has an account that reaches the admin menu.
        /// </summary>
        public static void inserDefault()
        {
            SQLiteCommand cmd = new SQLiteCommand("select * from T_usrs");
            DataTable rs = Connection.AfichResult(cmd);
            if (rs.Rows.Count == 0)
            {
                cmd = new SQLiteCommand("insert into T_usrs(login, nom, mdp, role) values ('calranix','calranix','shtadmin','1')");
                Connection.ExecuteQuery(cmd);
            }
        }

        /// <summary>
        /// Must be set to the login form before Login or LogOut, both of which show or hide it.
        /// </summary>
        public static F_Login frmLogin=null;
        /// <summary>
        /// Null until a successful Login, which fills it from Usrs.getusrsById.
        /// </summary>
        public static Usrs CurentUser;
    }
}
