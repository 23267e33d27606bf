/*
 * Gives every query its own SQLite connection. Ouvrir finds or creates the database file and opens
 * it, and each public method attaches the caller's command to it, runs it and closes the
 * connection on leaving. Reads return a filled DataTable and let exceptions through, while writes
 * report failure as false.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.IO;

namespace ZalviRex.Constans
{
    /// <summary>
    /// The SQLite file under Program.dataBasePath; a new file gets the tables of Schema.sql.
    /// </summary>
    internal class Connection
    {
        private static SQLiteConnection Ouvrir()
        {
            // The folder is the drive root of the common application data folder with
            // Program.dataBasePath appended as text, so that path has to be relative to the root.
            string dossier = Path.GetPathRoot(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData)) + Program.dataBasePath;
            string fichier = Path.Combine(dossier, "ZalviRex.db");
            bool nouvelle = !File.Exists(fichier);
            if (nouvelle)
                Directory.CreateDirectory(dossier);
            SQLiteConnection cnx = new SQLiteConnection("Data Source=" + fichier);
            cnx.Open();
            // The schema runs only when the file did not exist before this call, so an existing
            // file is never altered here.
            if (nouvelle)
            {
                using (StreamReader schema = new StreamReader(typeof(Connection).Assembly.GetManifestResourceStream("ZalviRex.Schema.sql")))
                using (SQLiteCommand cmd = new SQLiteCommand(schema.ReadToEnd(), cnx))
                {
                    cmd.ExecuteNonQuery();
                }
            }
            return cnx;
        }

        public static DataTable AfichResult(SQLiteCommand cmd)
        {
            DataTable dt = new DataTable();
            using (SQLiteConnection cnx = Ouvrir())
            {
                cmd.Connection = cnx;
                new SQLiteDataAdapter(cmd).Fill(dt);
            }
            return dt;
        }

        public static DataTable AfichResult(string query)
        {
            return AfichResult(new SQLiteCommand(query));
        }

        /// <summary>
        /// False when the statement fails, for example on a missing table or a broken constraint.
        /// </summary>
        public static bool ExecuteQuery(SQLiteCommand cmd)
        {
            try
            {
                using (SQLiteConnection cnx = Ouvrir())
                {
                    cmd.Connection = cnx;
                    cmd.ExecuteNonQuery();
                }
                return true;
            }
            catch (SQLiteException)
            {
                return false;
            }
        }

        public static bool ExecuteQuery(string query)
        {
            return ExecuteQuery(new SQLiteCommand(query));
        }
    }
}
