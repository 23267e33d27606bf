using System;
using System.Data;
using SQLite = System.Data.SQLite;

namespace ZalviRex.Constans
{
    /// <summary>
    /// Movements of T_Benefice: an amount with its type ("Charge" for an expense) and its day.
    /// </summary>
    class Benefice
    {
        public static bool Add(double montant, string type)
        {
            SQLite.SQLiteCommand cmd = new SQLite.SQLiteCommand("insert into T_Benefice (montant, type, dateBenefice) values (@montant, @type, @dateBenefice)");
            cmd.Parameters.Add("@montant", DbType.Double).Value = montant;
            cmd.Parameters.Add("@type", DbType.String).Value = type;
            cmd.Parameters.Add("@dateBenefice", DbType.String).Value = DateTime.Today.ToString(Parametre.dateFormat);
            return Connection.ExecuteQuery(cmd);
        }
    }
}
