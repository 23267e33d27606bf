/*
 * Reads order lines of T_PrdCmd through Connection, either as a table of all lines of an order or
 * as one object built by column position. The object keeps the price, tax rate and unit but
 * exposes only its id, product id, quantity and product name.
 */
using System;
using System.Data;
using SQLite = System.Data.SQLite;

namespace ZalviRex.Constans
{
    /// <summary>
    /// Order line of T_PrdCmd: the product, its name, the ordered quantity, price and tax rate.
    /// </summary>
    class PrdCmd
    {
        private int id;
        private int idCmd;
        private int idPrd;
        private double qte;
        private double price;
        private double tva;
        private string produit;
        private string unite;

        public int Id { get { return id; } }
        public int IdPrd { get { return idPrd; } }
        public double Qte { get { return qte; } }
        public string Produit { get { return produit; } }

        /// <summary>
        /// Leaves every number 0 and both strings null.
        /// </summary>
        public PrdCmd() { }

        /// <summary>
        /// Arguments in the column order of T_PrdCmd.
        /// </summary>
        public PrdCmd(int id, int idCmd, int idPrd, double qte, double price, double tva, string produit, string unite)
        {
            this.id = id;
            this.idCmd = idCmd;
            this.idPrd = idPrd;
            this.qte = qte;
            this.price = price;
            this.tva = tva;
            this.produit = produit;
            this.unite = unite;
        }

        public static DataTable listPrdCmdWithIdCmd(int idCmd)
        {
            // Ascending id keeps an order's lines in a stable order. select * returns every
            // column, and GetProduitCmdWithID reads them by position.
            SQLite.SQLiteCommand cmd = new SQLite.SQLiteCommand("select * from T_PrdCmd where idCmd=@idCmd order by id");
            cmd.Parameters.Add("@idCmd", DbType.Int32).Value = idCmd;
            return Connection.AfichResult(cmd);
        }

        /// <summary>
        /// Throws if the id is missing.
        /// </summary>
        public static PrdCmd GetProduitCmdWithID(int id)
        {
            SQLite.SQLiteCommand cmd = new SQLite.SQLiteCommand("select * from T_PrdCmd where id=@id");
            cmd.Parameters.Add("@id", DbType.Int32).Value = id;
            DataRow r = Connection.AfichResult(cmd).Rows[0];
            return new PrdCmd(id, Convert.ToInt32(r[1]), Convert.ToInt32(r[2]), Convert.ToDouble(r[3]), Convert.ToDouble(r[4]), Convert.ToDouble(r[5]), r[6].ToString(), r[7].ToString());
        }
    }
}
