/*
 * Stores photo paths attached to a charge in T_PhotoCharges. Add links one path to a charge id,
 * ListPhotoWithIdCharge returns every row for that charge, and DeleteWithIdCharge removes them all
 * at once. Unlike the lookup tables, these rows are deleted outright rather than flagged inactive.
 */
using System;
using System.Linq;
using SQLite = System.Data.SQLite;

namespace ZalviRex.Constans
{
    class PhotosCharge
    {
        private int id;
        private string path ;
        private int idCahrge;

        public PhotosCharge()
        {

        }

        public PhotosCharge(int id , string path , int idCahrge)
        {
            this.id = id;
            this.path = path;
            this.idCahrge = idCahrge;

        }

        public int Id
        {
            get
            {
                return id;
            }

            
        }

        public string Path
        {
            get
            {
                return path;
            }

           
        }

        public int IdCahrge
        {
            get
            {
                return idCahrge;
            }


        }

        /// <summary>
        /// Only the path text is stored; no file is read or copied here.
        /// </summary>
        public static bool Add (string path , int idCharge)
        {
            SQLite.SQLiteCommand cmd = new SQLite.SQLiteCommand ("insert into T_PhotoCharges (path,idCharge) values(@path, @idCharge)");

            cmd.Parameters.Add("@path", System.Data.DbType.String).Value = path;
            cmd.Parameters.Add("@idCharge", System.Data.DbType.Int32).Value = idCharge ;

            return Connection.ExecuteQuery(cmd); 
        }

        /// <summary>
        /// Removes every photo row of the charge in one statement; the files the paths name are not
        /// touched.
        /// </summary>
        public static bool DeleteWithIdCharge (int idCharg)
        {
            SQLite.SQLiteCommand cmd = new SQLite.SQLiteCommand("delete from T_PhotoCharges where idCharge= @idCharg");
            cmd.Parameters.Add("@idCharg", System.Data.DbType.Int32).Value = idCharg;

            return Connection.ExecuteQuery(cmd);
        }

        public static System.Data.DataTable ListPhotoWithIdCharge (int idCharge)
        {
            return Connection.AfichResult("select * from T_PhotoCharges where idCharge=" + idCharge);
        }
    }
}
