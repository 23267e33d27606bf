/*
 * Keeps the lines of delivery notes in T_BondePrd, each pointing at an order line of T_PrdCmd with
 * the quantity delivered. GetQuntiteReste works out how much an order line can still take, and
 * DeleteWithBonde clears all lines of a note in one statement.
 */
using System;
using System.Data;
using SQLite = System.Data.SQLite;

namespace ZalviRex.Constans
{
    /// <summary>
    /// Line of a delivery note in T_BondePrd: 0 id, 1 note, 2 order line, 3 delivered quantity.
    /// </summary>
    class BondePrd
    {
        private int id;
        private int idBonde;
        private int idPrdCmd;
        private double qte;

        public int Id { get { return id; } }
        public double Qte { get { return qte; } }

        public BondePrd(int id, int idBonde, int idPrdCmd, double qte)
        {
            this.id = id;
            this.idBonde = idBonde;
            this.idPrdCmd = idPrdCmd;
            this.qte = qte;
        }

        public static bool Add(int idBonde, int idPrdCmd, double qte)
        {
            SQLite.SQLiteCommand cmd = new SQLite.SQLiteCommand("insert into T_BondePrd (idBonde, idPrdCmd, qte) values (@idBonde, @idPrdCmd, @qte)");
            cmd.Parameters.Add("@idBonde", DbType.Int32).Value = idBonde;
            cmd.Parameters.Add("@idPrdCmd", DbType.Int32).Value = idPrdCmd;
            cmd.Parameters.Add("@qte", DbType.Double).Value = qte;
            return Connection.ExecuteQuery(cmd);
        }

        /// <summary>
        /// Throws if the id is missing.
        /// </summary>
        public static BondePrd GetBondePrdWithId(int id)
        {
            SQLite.SQLiteCommand cmd = new SQLite.SQLiteCommand("select * from T_BondePrd where id=@id");
            cmd.Parameters.Add("@id", DbType.Int32).Value = id;
            // Columns are read by position, in the order given in the class summary; the id passed
            // in is used rather than column 0.
            DataRow r = Connection.AfichResult(cmd).Rows[0];
            return new BondePrd(id, Convert.ToInt32(r[1]), Convert.ToInt32(r[2]), Convert.ToDouble(r[3]));
        }

        public static bool DeleteWithBonde(int idBonde)
        {
            // Removes every line of the note; the note row in T_Bonde stays.
            SQLite.SQLiteCommand cmd = new SQLite.SQLiteCommand("delete from T_BondePrd where idBonde=@idBonde");
            cmd.Parameters.Add("@idBonde", DbType.Int32).Value = idBonde;
            return Connection.ExecuteQuery(cmd);
        }

        /// <summary>
        /// What is left to deliver on an order line: ordered less what every note already holds.
        /// </summary>
        public static double GetQuntiteReste(int idPrdCmd)
        {
            // Example: an order line of 10 with notes holding 3 and 4 leaves 3. The sum counts
            // lines of all notes, including any already saved for the note being edited. With no
            // notes, ifnull gives the full ordered quantity. A missing order line gives no row,
            // and Rows[0] throws.
            SQLite.SQLiteCommand cmd = new SQLite.SQLiteCommand("select pc.Qte - ifnull((select Sum(bp.qte) from T_BondePrd bp where bp.idPrdCmd=pc.id), 0) from T_PrdCmd pc where pc.id=@idPrdCmd");
            cmd.Parameters.Add("@idPrdCmd", DbType.Int32).Value = idPrdCmd;
            return Convert.ToDouble(Connection.AfichResult(cmd).Rows[0][0]);
        }

        public static DataTable GetListBondesPrdWithidBonde(int idBonde)
        {
            // Ascending id keeps the lines in a stable order from one call to the next.
            SQLite.SQLiteCommand cmd = new SQLite.SQLiteCommand("select * from T_BondePrd where idBonde=@idBonde order by id");
            cmd.Parameters.Add("@idBonde", DbType.Int32).Value = idBonde;
            return Connection.AfichResult(cmd);
        }
    }
}
