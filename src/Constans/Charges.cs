/*
 * Reads and writes expenses of T_Charges through Connection. ListCharges returns columns in the
 * order that the DataRow constructor reads them by position, so LastInserted can build an object
 * from its first row. Any change to that select list has to be matched in the constructor. Update
 * writes the new values to the database and to the object together.
 */
using System;
using System.Data;
using SQLite = System.Data.SQLite;

namespace ZalviRex.Constans
{
    /// <summary>
    /// Expense of T_Charges; its photos are in T_PhotoCharges and its supplier in T_Fournisseur.
    /// </summary>
    class Charges
    {
        private int id;
        private string titre;
        private string date;
        private string disc;
        private double prix;
        private int idF;

        public int Id { get { return id; } }
        public string Titre { get { return titre; } }
        public string Date { get { return date; } }
        public string Disc { get { return disc; } }
        public double Prix { get { return prix; } }
        public int IdF { get { return idF; } }

        /// <summary>
        /// A row of ListCharges: id, title, date, description, price, supplier id.
        /// </summary>
        public Charges(DataRow r)
        {
            this.id = Convert.ToInt32(r[0]);
            this.titre = r[1].ToString();
            this.date = r[2].ToString();
            this.disc = r[3].ToString();
            this.prix = Convert.ToDouble(r[4]);
            this.idF = Convert.ToInt32(r[5]);
        }

        public static bool Add(string titre, string date, string disc, double prix, int idF)
        {
            // The date is written as the text the caller gives. The new id is not returned;
            // LastInserted reads the row with the highest id.
            SQLite.SQLiteCommand cmd = new SQLite.SQLiteCommand("insert into T_Charges (titre, dateCharge, disc, prix, idF) values (@titre, @dateCharge, @disc, @prix, @idF)");
            cmd.Parameters.Add("@titre", DbType.String).Value = titre;
            cmd.Parameters.Add("@dateCharge", DbType.String).Value = date;
            cmd.Parameters.Add("@disc", DbType.String).Value = disc;
            cmd.Parameters.Add("@prix", DbType.Double).Value = prix;
            cmd.Parameters.Add("@idF", DbType.Int32).Value = idF;
            return Connection.ExecuteQuery(cmd);
        }

        public bool Update(string titre, string date, string disc, double prix, int idF)
        {
            SQLite.SQLiteCommand cmd = new SQLite.SQLiteCommand("update T_Charges set titre = @titre, dateCharge = @dateCharge, disc = @disc, prix = @prix, idF = @idF where id = @id");
            cmd.Parameters.Add("@titre", DbType.String).Value = titre;
            cmd.Parameters.Add("@dateCharge", DbType.String).Value = date;
            cmd.Parameters.Add("@disc", DbType.String).Value = disc;
            cmd.Parameters.Add("@prix", DbType.Double).Value = prix;
            cmd.Parameters.Add("@idF", DbType.Int32).Value = idF;
            cmd.Parameters.Add("@id", DbType.Int32).Value = id;
            // The object takes the new values before the statement runs, so it holds them whatever
            // ExecuteQuery returns.
            this.titre = titre;
            this.date = date;
            this.disc = disc;
            this.prix = prix;
            this.idF = idF;
            return Connection.ExecuteQuery(cmd);
        }

        /// <summary>
        /// Expenses newest first: id, title, date, description, price, supplier id.
        /// </summary>
        public static DataTable ListCharges()
        {
            // Columns are named one by one, so the positions the constructor reads do not depend
            // on the table's own column order.
            return Connection.AfichResult("select id, titre, dateCharge, disc, prix, idF from T_Charges order by id desc");
        }

        /// <summary>
        /// The newest expense; throws when there is none.
        /// </summary>
        public static Charges LastInserted()
        {
            // Rows[0] is the highest id because ListCharges sorts by id descending.
            return new Charges(ListCharges().Rows[0]);
        }
    }
}
