/*
 * Reads and writes delivery notes of T_Bonde through Connection, which opens a fresh connection
 * for each statement. Single notes are built by PremiereLigne from the first row of a query,
 * reading columns by position, so the column order of T_Bonde must stay id, order, client, date,
 * subject, remark. The three totals join the note's lines in T_BondePrd to their order lines in
 * T_PrdCmd: the quantity comes from the note, while the price and tax rate come from the order.
 */
using System;
using System.Data;
using SQLite = System.Data.SQLite;

namespace ZalviRex.Constans
{
    /// <summary>
    /// Delivery note of T_Bonde, made from an order; its lines are in T_BondePrd.
    /// </summary>
    class Bonde
    {
        private int id;
        private int idCmd;
        private int idClt;
        private string date;
        private string sujet;
        private string remarque;

        public int Id { get { return id; } }
        public int IdCmd { get { return idCmd; } }
        public int IdClt { get { return idClt; } }
        public string Date { get { return date; } }
        public string Sujet { get { return sujet; } }
        public string Remarque { get { return remarque; } }

        /// <summary>
        /// Used for an empty result: every number stays 0 and every string stays null.
        /// </summary>
        public Bonde() { }

        public Bonde(int id, int idCmd, int idClt, string date, string sujet, string remarque)
        {
            this.id = id;
            this.idCmd = idCmd;
            this.idClt = idClt;
            this.date = date;
            this.sujet = sujet;
            this.remarque = remarque;
        }

        /// <summary>
        /// The date is text in Parametre.dateFormat.
        /// </summary>
        public static bool Add(int idCmd, string sujet, string remarque, int idClt, string date)
        {
            // The date is written as the text given. The new id is not returned; LastInsert reads
            // the row with the highest id.
            SQLite.SQLiteCommand cmd = new SQLite.SQLiteCommand("insert into T_Bonde (idCmd, idClt, dateBonde, sujet, remarque) values (@idCmd, @idClt, @dateBonde, @sujet, @remarque)");
            cmd.Parameters.Add("@idCmd", DbType.Int32).Value = idCmd;
            cmd.Parameters.Add("@idClt", DbType.Int32).Value = idClt;
            cmd.Parameters.Add("@dateBonde", DbType.String).Value = date;
            cmd.Parameters.Add("@sujet", DbType.String).Value = sujet;
            cmd.Parameters.Add("@remarque", DbType.String).Value = remarque;
            return Connection.ExecuteQuery(cmd);
        }

        public bool Update(string date, string sujet, string remarque)
        {
            // Only the database row changes; the fields of this object keep their old values, and
            // the order and client cannot be changed here.
            SQLite.SQLiteCommand cmd = new SQLite.SQLiteCommand("update T_Bonde set dateBonde = @dateBonde, sujet = @sujet, remarque = @remarque where id = @id");
            cmd.Parameters.Add("@dateBonde", DbType.String).Value = date;
            cmd.Parameters.Add("@sujet", DbType.String).Value = sujet;
            cmd.Parameters.Add("@remarque", DbType.String).Value = remarque;
            cmd.Parameters.Add("@id", DbType.Int32).Value = id;
            return Connection.ExecuteQuery(cmd);
        }

        private static Bonde PremiereLigne(DataTable dt)
        {
            // An empty result gives a note with Id 0 instead of an exception, and LastInsert and
            // BondeWithId pass it on to their callers.
            if (dt.Rows.Count == 0)
                return new Bonde();
            DataRow r = dt.Rows[0];
            return new Bonde(Convert.ToInt32(r[0]), Convert.ToInt32(r[1]), Convert.ToInt32(r[2]), r[3].ToString(), r[4].ToString(), r[5].ToString());
        }

        /// <summary>
        /// The newest note; Id 0 when there is none.
        /// </summary>
        public static Bonde LastInsert()
        {
            return PremiereLigne(Connection.AfichResult("select * from T_Bonde order by id desc limit 1"));
        }

        public static Bonde BondeWithId(int id)
        {
            SQLite.SQLiteCommand cmd = new SQLite.SQLiteCommand("select * from T_Bonde where id=@id");
            cmd.Parameters.Add("@id", DbType.Int32).Value = id;
            return PremiereLigne(Connection.AfichResult(cmd));
        }

        /// <summary>
        /// Notes newest first: id, client name, date, order, subject.
        /// </summary>
        public static DataTable ListBonde()
        {
            // The comma join keeps only notes whose client row exists. A client with an empty
            // company name is shown by name and first name, trimmed so that a missing first name
            // leaves no trailing space.
            return Connection.AfichResult("select b.id, CASE (c.RS) WHEN '' THEN Trim(c.nom ||' '|| c.prenom) ELSE c.RS END as client, b.dateBonde, b.idCmd, b.sujet "
                + "from T_Bonde b, T_Client c where b.idClt=c.id order by b.id desc");
        }

        // Totals over the delivered quantities at the order lines' prices; a note without lines
        // totals 0.
        public static double TotalHT(int idBonde)
        {
            // Example: lines of 2 at 50 and 1 at 30 give 130. Sum of no rows is null, and ifnull
            // turns it into 0, so Rows[0][0] holds a number even for a note without lines.
            SQLite.SQLiteCommand cmd = new SQLite.SQLiteCommand("select ifnull(Sum(bp.qte*pc.price), 0) from T_BondePrd bp, T_PrdCmd pc where bp.idPrdCmd=pc.id and bp.idBonde=@idBonde");
            cmd.Parameters.Add("@idBonde", DbType.Int32).Value = idBonde;
            return Convert.ToDouble(Connection.AfichResult(cmd).Rows[0][0]);
        }

        public static double TotalTTC(int idBonde)
        {
            // Each line adds its tax to its net: 2 at 50 with tva 20 gives 100 plus 100*20/100 =
            // 20, so 120. This matches TotalHT plus TotalTVA up to rounding.
            SQLite.SQLiteCommand cmd = new SQLite.SQLiteCommand("select ifnull(Sum(bp.qte*pc.price+(bp.qte*pc.price*pc.tva/100)), 0) from T_BondePrd bp, T_PrdCmd pc where bp.idPrdCmd=pc.id and bp.idBonde=@idBonde");
            cmd.Parameters.Add("@idBonde", DbType.Int32).Value = idBonde;
            return Convert.ToDouble(Connection.AfichResult(cmd).Rows[0][0]);
        }

        public static double TotalTVA(int idBonde)
        {
            SQLite.SQLiteCommand cmd = new SQLite.SQLiteCommand("select ifnull(Sum(bp.qte*pc.price*pc.tva/100), 0) from T_BondePrd bp, T_PrdCmd pc where bp.idPrdCmd=pc.id and bp.idBonde=@idBonde");
            cmd.Parameters.Add("@idBonde", DbType.Int32).Value = idBonde;
            return Convert.ToDouble(Connection.AfichResult(cmd).Rows[0][0]);
        }
    }
}
