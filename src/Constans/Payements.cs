/*
 * Records payments against invoices in T_Payements and reports paid totals per invoice, per day
 * and per month. Add stamps each payment with today's date at midnight in Parametre.dateFormat,
 * and VentAjouduit and VentHier find a day's payments by comparing with that exact text. The
 * reporting queries join payments to T_Factures, T_Bonde and T_Client. A payment counts there only
 * when its invoice points to a T_Bonde row whose client row exists.
 */
using System;
using System.Data;
using System.Linq;
using SQLite = System.Data.SQLite;

namespace ZalviRex.Constans
{
    class Payements
    {
        public static void Add(int idFac, int typePayement, double price ,string remarque)
        {
            SQLite.SQLiteCommand cmd = new SQLite.SQLiteCommand("insert into T_Payements (idFacture,datePayement,typePayement,price,remarque,user) values(@idFacture, @datePayement, @typePayement, @price, @remarque,@user)");
            cmd.Parameters.Add("@idFacture", System.Data.DbType.Int32).Value = idFac;
            // DateTime.Today has no time part, so the stored text ends in 00:00.
            cmd.Parameters.Add("@datePayement", System.Data.DbType.String).Value = DateTime.Today.ToString(Parametre.dateFormat);
            cmd.Parameters.Add("@typePayement", System.Data.DbType.Int32).Value = typePayement;
            // Stored as text. Replacing a comma with a dot keeps a decimal point even under
            // cultures that write 12,5 for 12.5.
            cmd.Parameters.Add("@price", System.Data.DbType.String).Value = price.ToString().Replace(',', '.');
            cmd.Parameters.Add("@remarque", System.Data.DbType.String).Value = remarque;
            cmd.Parameters.Add("@user", System.Data.DbType.String).Value = User.CurentUser.Id;
            

            Connection.ExecuteQuery(cmd);
        }

        public static double getTotaleDavance(int idFac)
        {
            DataTable dt = Connection.AfichResult("select sum(price) from T_Payements where idFacture=" + idFac);
            // SUM over no rows is NULL, which ToString turns into the empty string; that case
            // returns 0.
            if (dt.Rows[0][0].ToString() == "") return 0;
            return Convert.ToDouble(dt.Rows[0][0]);
        }

        public static DataTable GetListPayementWithIdFact(int idFac)
        {
            // Every column of each payment for the invoice, in the table's own order.
            DataTable dt = Connection.AfichResult("select * from T_Payements where idFacture="+ idFac );
            return dt;
        }


        public static DataTable DatePayementWithMontan()
        {
            // One row per calendar day, holding the day as yyyy-mm-dd and the sum paid that day,
            // oldest first.
            return Connection.AfichResult("select " +
                                                   "strftime('%Y-%m-%d', p.datePayement)," +
                                                   "sum(p.price) " +
                                               "from " +
                                                "T_Factures f, " +
                                                "T_Client c," +
                                                "T_Bonde b," +
                                                "T_Payements p " +
                                               "where " +
                                                "f.idBonde=b.id" +
                                               " and c.id=b.idClt " +
                                               "and p.idFacture = f.id " +
                                               "group by strftime('%Y-%m-%d', p.datePayement) " +
                                               "order by p.datePayement asc");
        }

        public static double VentAjouduit()
        {
            try
            {
                return Convert.ToDouble(Connection.AfichResult("select " +
                                                   "strftime('%Y-%m-%d', p.datePayement)," +
                                                   "sum(p.price) " +
                                               "from " +
                                                "T_Factures f, " +
                                                "T_Client c," +
                                                "T_Bonde b," +
                                                "T_Payements p " +
                                               "where " +
                                                "f.idBonde=b.id" +
                                               " and c.id=b.idClt " +
                                               "and p.idFacture = f.id and p.datePayement = '"+ DateTime.Today.ToString(Parametre.dateFormat)  +"' " +
                                               "order by p.datePayement asc").Rows[0][1]);
            }
            catch
            {
                return 0;
            }
        }

        public static double VentHier()
        {
            try
            {
                // Same as VentAjouduit but for yesterday's date text, with the same 0 on no
                // payments or on any exception.
                return Convert.ToDouble(Connection.AfichResult("select " +
                                                   "strftime('%Y-%m-%d', p.datePayement)," +
                                                   "sum(p.price) " +
                                               "from " +
                                                "T_Factures f, " +
                                                "T_Client c," +
                                                "T_Bonde b," +
                                                "T_Payements p " +
                                               "where " +
                                                "f.idBonde=b.id" +
                                               " and c.id=b.idClt " +
                                               "and p.idFacture = f.id and p.datePayement = '" + DateTime.Today.AddDays(-1).ToString(Parametre.dateFormat) + "' " +
                                               "order by p.datePayement asc").Rows[0][1]);
            }
            catch
            {
                return 0;
            }
        }

        public static DataTable DateFacturesWithMontan(DateTime datemin, DateTime datemax)
        {
            // Bounds are formatted with their time and compared as text, so a datemax at 00:00
            // still includes that day's payments saved by Add, whose text is equal. Days are
            // listed newest first.
            return Connection.AfichResult("select "+
                                        "strftime('%Y-%m-%d', p.datePayement),"+
                                        "sum(p.price) "+
                                    "from "+
                                        "T_Factures f, "+
                                        "T_Client c,"+
                                        "T_Bonde b,"+
                                        "T_Payements p "+
                                    "where "+
                                        "f.idBonde=b.id"+
                                        " and p.idFacture = f.id" +
                                        " and c.id=b.idClt "+
                                        "and p.datePayement >='" + datemin.ToString(Parametre.dateFormat)  + "' and p.datePayement <='"+ datemax.ToString(Parametre.dateFormat) + "' "+
                                        "group by strftime('%Y-%m-%d', p.datePayement) "+
                                        "order by p.datePayement desc");
        }

        public static DataTable MontantWithLastDate()
        {
            // Groups by month number only, so the same month of different years falls into one
            // row. Rows run from 01 upward, and the limit keeps at most twelve.
            return Connection.AfichResult("select " +
                                                    "strftime('%m',p.datePayement)," +
                                                    "sum(p.price) " +
                                                "from " +
                                                    "T_Factures f, " +
                                                    "T_Client c," +
                                                    "T_Bonde b," +
                                                    "T_Payements p " +
                                                "where " +
                                                    "f.idBonde=b.id" +
                                                    " and c.id=b.idClt " +
                                                    "and p.idFacture = f.id " +
                                                   "group by strftime('%m',p.datePayement) " +
                                                    "order by strftime('%m',p.datePayement) asc " +
                                                    "limit 12");
        }
    }
}
