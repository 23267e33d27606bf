/*
 * Records settlements per client in T_Reglement and reads the newest one back as an object. Add
 * writes amount, advance, description and the date formatted with Parametre.dateFormat.
 * LastReglementOfClient parses that date back with Convert.ToDateTime and substitutes a
 * placeholder when the client has none.
 */
using System;
using System.Linq;
using SQLite = System.Data.SQLite;

namespace ZalviRex.Constans
{
    class Reglement
    {
        private int id;
        private int idClt;
        private double montant;
        private double avance ;
        private string desciption;
        private DateTime cdate;

        public int Id
        {
            get
            {
                return id;
            }

        }

        public int IdClt
        {
            get
            {
                return idClt;

            }

        }

        public double Montant
        {
            get
            {
                return montant;
            }

        }

        public DateTime Cdate
        {
            get
            {
                return cdate;
            }
            
        }

        public double Avance
        {
            get
            {
                return avance;
            }

            set
            {
                avance = value;
            }
        }

        public string Desciption
        {
            get
            {
                return desciption;
            }

            set
            {
                desciption = value;
            }
        }

        /// <summary>
        /// Id is never set here, so every instance built by this class reports Id 0.
        /// </summary>
        public Reglement(int idClt, double montant, double avance, DateTime cdate , string description = "")

        {
            
            this.idClt = idClt;
            this.montant = montant;
            this.cdate = cdate;
            this.avance = avance;
            this.desciption = description;

        }


        public static bool Add (int idClt, double montant, double avance, DateTime cdate , string description = "")
        {
            SQLite.SQLiteCommand command = new SQLite.SQLiteCommand("insert into T_Reglement (idClt, montant,avance,description, cdate) values(@idClt, @montant, @avance, @description, @cdate)");
            command.Parameters.Add("@idClt", System.Data.DbType.Int32).Value = idClt ;
            command.Parameters.Add("@montant", System.Data.DbType.Double).Value = montant;
            command.Parameters.Add("@avance", System.Data.DbType.Double).Value = avance;
            command.Parameters.Add("@cdate", System.Data.DbType.DateTime).Value = cdate.ToString(Parametre.dateFormat);
            command.Parameters.Add("@description", System.Data.DbType.String).Value = description;
            return Connection.ExecuteQuery(command);
        }

        public static Reglement LastReglementOfClient(int idClt)
        {
            // Sorted newest id first, so row 0 is the latest settlement. The query runs outside
            // the try, so its own failures reach the caller.
            System.Data.DataTable dt = Connection.AfichResult("select * from T_Reglement where idClt = " + idClt + " order by id desc");
            try
            {
                // A client with no settlement gets a placeholder with zero amount and advance, a
                // date 30 days before today, and description "default".
                if (dt.Rows.Count > 0)
                {
                    return new Reglement(Convert.ToInt32(dt.Rows[0]["idClt"]),
                                         Convert.ToDouble(dt.Rows[0]["montant"]),
                                         Convert.ToDouble(dt.Rows[0]["avance"]),
                                         Convert.ToDateTime(dt.Rows[0]["cdate"]),
                                         dt.Rows[0]["description"].ToString());
                }
                else
                 return new Reglement(idClt, 0.0, 0.0, DateTime.Today.AddDays(-30) , "default");
            }
            catch (Exception e)
            {
                // Any conversion failure, such as a NULL montant or cdate that Convert cannot turn
                // into a number or date, shows the exception text and returns null. Callers must
                // therefore check for null.
                System.Windows.Forms.MessageBox.Show(e.ToString());
                return null;
            }

            
            
        }

        public static System.Data.DataTable ListReglementOfClient(int idClt)
        {
            // Every settlement of the client, newest first, with all columns.
            System.Data.DataTable dt = Connection.AfichResult("select * from T_Reglement where idClt = " + idClt + " order by id desc");
            return dt;
        }


    }
}
