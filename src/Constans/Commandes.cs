/*
 * Reads orders of T_Commands through Connection and computes their totals from the lines in
 * T_PrdCmd. GetCommadeWithId builds an object by column position. That instance is needed for
 * SetIsEditable, which writes a flag for its id. The totals are static and work from an order id
 * alone, summing quantity times price with the tax rate taken as a percentage.
 */
using System;
using System.Data;
using SQLite = System.Data.SQLite;

namespace ZalviRex.Constans
{
    /// <summary>
    /// Customer order of T_Commands with its lines in T_PrdCmd; delivery notes are made from it.
    /// </summary>
    class Commandes
    {
        private int id;
        private int idClt;
        private string date;
        private string sujet;
        private string remarque;
        private int typeDevise;

        public int Id { get { return id; } }
        public int IdClt { get { return idClt; } }
        public string Date { get { return date; } }
        public string Sujet { get { return sujet; } }
        public string Remarque { get { return remarque; } }
        public int TypeDevise { get { return typeDevise; } }

        public Commandes(int id, int idClt, string date, string sujet, string remarque, int devise)
        {
            this.id = id;
            this.idClt = idClt;
            this.date = date;
            this.sujet = sujet;
            this.remarque = remarque;
            this.typeDevise = devise;
        }

        public static Commandes GetCommadeWithId(int id)
        {
            // Columns are read by position: 1 client, 2 date, 3 subject, 4 remark, 5 TypeDevise.
            // No row for the id makes Rows[0] throw.
            SQLite.SQLiteCommand cmd = new SQLite.SQLiteCommand("select * from T_Commands where id=@id");
            cmd.Parameters.Add("@id", DbType.Int32).Value = id;
            DataTable dt = Connection.AfichResult(cmd);
            return new Commandes(id, Convert.ToInt32(dt.Rows[0][1]), dt.Rows[0][2].ToString(), dt.Rows[0][3].ToString(), dt.Rows[0][4].ToString(), Convert.ToInt32(dt.Rows[0][5]));
        }

        /// <summary>
        /// Orders newest first: id, client name, date, subject.
        /// </summary>
        public static DataTable ListCommandes()
        {
            // Because of the comma join, only orders whose client exists are listed. The client
            // column shows the company name, or the trimmed name and first name when the company
            // name is empty.
            return Connection.AfichResult("select c.id, CASE (cl.RS) WHEN '' THEN Trim(cl.nom ||' '|| cl.prenom) ELSE cl.RS END as client, c.dateCmd, c.sujet "
                + "from T_Commands c, T_Client cl where c.idClt=cl.id order by c.id desc");
        }

        /// <summary>
        /// Marks the order once a delivery note is made from it.
        /// </summary>
        public bool SetIsEditable(int isEditable)
        {
            // Only the database column changes; the object has no field for the flag.
            SQLite.SQLiteCommand cmd = new SQLite.SQLiteCommand("update T_Commands set isEditable = @isEditable where id = @id");
            cmd.Parameters.Add("@isEditable", DbType.Int32).Value = isEditable;
            cmd.Parameters.Add("@id", DbType.Int32).Value = id;
            return Connection.ExecuteQuery(cmd);
        }

        // As for quotes, an order without lines totals 0.
        public static double TotalHT(int idCmd)
        {
            // Example: lines of 3 at 10 and 2 at 5 give 40; ifnull gives 0 when the order has no
            // lines.
            SQLite.SQLiteCommand cmd = new SQLite.SQLiteCommand("select ifnull(Sum(Qte*price), 0) from T_PrdCmd where idCmd=@idCmd");
            cmd.Parameters.Add("@idCmd", DbType.Int32).Value = idCmd;
            return Convert.ToDouble(Connection.AfichResult(cmd).Rows[0][0]);
        }

        public static double TotalTTC(int idCmd)
        {
            // Per line: 3 at 10 with tva 20 gives 30 plus 30*20/100 = 6, so 36, which is that
            // line's TotalHT plus its TotalTVA.
            SQLite.SQLiteCommand cmd = new SQLite.SQLiteCommand("select ifnull(Sum(Qte*price+(Qte*price*tva/100)), 0) from T_PrdCmd where idCmd=@idCmd");
            cmd.Parameters.Add("@idCmd", DbType.Int32).Value = idCmd;
            return Convert.ToDouble(Connection.AfichResult(cmd).Rows[0][0]);
        }

        public static double TotalTVA(int idCmd)
        {
            SQLite.SQLiteCommand cmd = new SQLite.SQLiteCommand("select ifnull(Sum(Qte*price*tva/100), 0) from T_PrdCmd where idCmd=@idCmd");
            cmd.Parameters.Add("@idCmd", DbType.Int32).Value = idCmd;
            return Convert.ToDouble(Connection.AfichResult(cmd).Rows[0][0]);
        }
    }
}
