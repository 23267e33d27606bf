/*
 * Stores and reads quotes in T_Devies through the shared Connection helper, and sums their lines
 * from T_PrdDevie. Static methods insert, look up, list and search rows, while Update and
 * EtreCommande act on the id of an instance from a constructor, GetDevieWithID or GetLastDevie. A
 * new quote gets etrecmd 0 and the currency id taken from the company parameters. EtreCommande
 * later sets etrecmd to 1, which IsCommande and the list column report. Totals are computed in SQL
 * from each line's quantity, price and tax rate rather than stored.
 */
using System;
using System.Linq;
using SQLite = System.Data.SQLite;

namespace ZalviRex.Constans
{
   internal class Devies

    {
        /// <summary>
        /// Row key. Update and EtreCommande use it in their WHERE clause, so an instance made with
        /// the parameterless constructor targets id 0.
        /// </summary>
        private int id;
        private int idClt;
        private string date;
        private string sujet;
        private string remarque;
        private double montant;
        /// <summary>
        /// Currency type id read from the devise column; only the six-argument constructor sets it.
        /// </summary>
        private int typeDevise;

        public int TypeDevise { get { return typeDevise; } }

        public double Montant
        {
            get
            {
                return montant;
            }
        }

        public string Sujet
        {
            get
            {
                return sujet;
            }

        }

        public string Remarque
        {
            get
            {
                return remarque;
            }

        }
        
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

        public string Date
        {
            get
            {
                return date;
            }

        }

        /// <summary>
        /// Inserts a quote not yet ordered (etrecmd 0) and returns whether ExecuteQuery reported
        /// success. The currency comes from the company default through
        /// TypeDevise.GetTypeDeviseWithID, which falls back to the newest currency type when that
        /// id has no row. A T_Parametre row must exist: GetPArametres returns null otherwise, and
        /// reading Defaultdevise would throw. The new id is not returned; lastId or GetLastDevie
        /// read it afterwards.
        /// </summary>
        public static bool Add(int idClt, string date, string sujet, string remarque)
        {
            SQLite.SQLiteCommand cmd = new SQLite.SQLiteCommand("insert into T_Devies(idClt, dateDevie, sujet, remarque, devise, etrecmd) values(@idClt, @dateDevie, @sujet, @remarque, @devise, 0)");
            cmd.Parameters.Add("@idClt", System.Data.DbType.Int32).Value = idClt;
            cmd.Parameters.Add("@dateDevie", System.Data.DbType.String).Value =  date ;
            cmd.Parameters.Add("@sujet", System.Data.DbType.String).Value = sujet;
            cmd.Parameters.Add("@remarque", System.Data.DbType.String).Value = remarque;
            cmd.Parameters.Add("@idClt", System.Data.DbType.Int32).Value = idClt ;
            cmd.Parameters.Add("@devise", System.Data.DbType.Int32).Value = ZalviRex.Constans.TypeDevise.GetTypeDeviseWithID(Parametre.GetPArametres().Defaultdevise).Id;
            return Connection.ExecuteQuery(cmd);
        }

        /// <summary>
        /// Overwrites client, date, subject and remark of the row with this instance's id. Currency
        /// and the etrecmd flag are left as they are, and the instance's own fields keep their old
        /// values.
        /// </summary>
        public bool Update(int idClt, string date, string sujet, string remarque)
        {
            SQLite.SQLiteCommand cmd = new SQLite.SQLiteCommand("update T_Devies set idClt = @idClt ," +
                "dateDevie = @date, " +
                "sujet = @sujet ," +
                "remarque = @remarque where id = @id");
            cmd.Parameters.Add("@idClt", System.Data.DbType.Int32).Value= idClt ;
            cmd.Parameters.Add("@date", System.Data.DbType.String).Value= date ;
            cmd.Parameters.Add("@sujet", System.Data.DbType.String).Value= sujet;
            cmd.Parameters.Add("@remarque", System.Data.DbType.String).Value = remarque ;
            cmd.Parameters.Add("@id", System.Data.DbType.Int32).Value = id ;
            return Connection.ExecuteQuery(cmd);
        }

        
        public Devies (int id , int idClt , string date, string sujet , string remarque, int devise)
        {
            this.id = id;
            this.idClt = idClt;
            this.date = date;
            this.sujet = sujet;
            this.remarque = remarque;
            this.typeDevise = devise;
        }

        /// <summary>
        /// Leaves subject and remark null and the currency at 0.
        /// </summary>
        public Devies (int id , int idClt, string date)
        {
            this.id = id;
            this.idClt = idClt;
            this.date = date;
        }

        public Devies() { }

        /// <summary>
        /// Returns the highest id in T_Devies, or 0 when the table is empty. With no row, Rows[0]
        /// throws IndexOutOfRangeException, which is caught here.
        /// </summary>
        public static int lastId ()
        {
            int id;
            try
            {
                 id= Convert.ToInt32(Connection.AfichResult("select id from T_Devies order by id desc limit 1").Rows[0][0]);
            }
            catch (IndexOutOfRangeException)
            {
                id = 0;
                
            }
            return id;
        }

        /// <summary>
        /// getting the list of devies 
        /// </summary>
        public static System.Data.DataTable ListDevie()
        {
            // Columns in order are id, client display name, date, ordered flag, client id,
            // subject, and total including tax. The name is RS unless RS is the empty string, in
            // which case nom and prenom are joined with a space and trimmed. The subquery adds
            // Qte*price plus its tax over the lines, giving NULL for a quote with no lines. Quotes
            // whose client id has no T_Client row are left out by the join.
            return Connection.AfichResult("select d.id,CASE (c.RS) WHEN '' THEN Trim(c.nom ||\" \"|| c.prenom) ELSE c.RS END,"
                + "d.dateDevie,d.etrecmd,idClt,d.sujet,"
                + "(select Sum(Qte*price+(Qte*price*tva/100)) from T_PrdDevie prd where prd.idDevie=d.id) "
                + "from T_Devies d, T_Client c "
                + "where d.idClt=c.id "
                + "order by d.id desc");
        }

        /// <summary>
        /// search in the list of devies 
        /// </summary>

        public static System.Data.DataTable RecherchDevie (string txt)
        {
            // An empty string returns the full list. Otherwise the text is trimmed and its single
            // quotes are doubled so they stay inside the literal. It is then matched anywhere in
            // id, nom, prenom, RS and subject glued together, so " dup " becomes the pattern
            // '%dup%'. A text of only spaces passes the empty check but trims to '%%'.
            if (txt == "")
                return ListDevie();
            else
            return Connection.AfichResult("select  d.id,CASE (c.RS) WHEN '' THEN Trim(c.nom ||\" \"|| c.prenom) ELSE c.RS END,"
                + "d.dateDevie,d.etrecmd,idClt,d.sujet,"
                + "(select Sum(Qte*price+(Qte*price*tva/100)) from T_PrdDevie prd where prd.idDevie=d.id) "
                + "from T_Devies d, T_Client c "
                + "where d.idClt=c.id and d.id||c.nom||c.prenom||c.RS||d.sujet like '%"+ txt.Trim().Replace("'", "''") +"%' "
                + "order by d.id desc");
        }

        /// <summary>
        /// Quotes dated from date1 to date2, both included (text in Parametre.dateFormat), newest first.
        /// </summary>
        public static System.Data.DataTable RechercherWithDate (string date1,string date2)
        {
            // dateDevie is compared as text, so the range follows time order only because the
            // stored format runs from year down to minute with zero padding. Every T_Devies column
            // is returned, not the joined list columns.
            SQLite.SQLiteCommand cmd = new SQLite.SQLiteCommand("select * from T_Devies where dateDevie between @date1 and @date2 order by id desc");
            cmd.Parameters.Add("@date1", System.Data.DbType.String).Value = date1;
            cmd.Parameters.Add("@date2", System.Data.DbType.String).Value = date2;
            return Connection.AfichResult(cmd);
        }
       
        /// <summary>
        /// Reads the row by position: 1 client, 2 date, 3 subject, 4 remark, 5 currency. With no
        /// row for the id, Rows[0] throws IndexOutOfRangeException. Montant stays 0 because no
        /// constructor sets it.
        /// </summary>
        public static Devies GetDevieWithID(int id)
        {
            System.Data.DataTable dt = Connection.AfichResult("select * from T_Devies where id="+ id);
            return new Devies(id, Convert.ToInt32(dt.Rows[0][1]), dt.Rows[0][2].ToString(), dt.Rows[0][3].ToString(), dt.Rows[0][4].ToString() ,Convert.ToInt32(dt.Rows[0][5]));
        }

        /// <summary>
        /// Marks this instance's row as ordered; the result of ExecuteQuery is discarded.
        /// </summary>
        public void EtreCommande ()
        {
            Connection.ExecuteQuery("update T_Devies set etrecmd = 1 where id=" + id);
        }

        /// <summary>
        /// True only when a row with this id has etrecmd 1; an unordered quote and a missing id
        /// both give false.
        /// </summary>
        public static bool IsCommande (int id)
        {
            return Connection.AfichResult("select * from T_Devies where etrecmd=1 and id=" + id).Rows.Count >0;
        }

        /// <summary>
        /// Same positional mapping as GetDevieWithID, applied to the highest id; an empty table
        /// makes Rows[0] throw IndexOutOfRangeException.
        /// </summary>
        public static Devies GetLastDevie ()
        {
            System.Data.DataTable dt = Connection.AfichResult("select * from T_Devies order by id desc limit 1");
            return new Devies(Convert.ToInt32(dt.Rows[0][0]), Convert.ToInt32(dt.Rows[0][1]), dt.Rows[0][2].ToString(), dt.Rows[0][3].ToString(), dt.Rows[0][4].ToString(), Convert.ToInt32(dt.Rows[0][5]));
        }

        public static double TotalHT (int idDevie)
        {
            // A quote without lines totals 0.
            return  Convert.ToDouble( Connection.AfichResult("select ifnull(Sum(Qte*price), 0) from T_PrdDevie where idDevie=" + idDevie).Rows[0][0]);
        }

        /// <summary>
        /// For a single line with Qte 2, price 100 and tva 20, HT is 200, TVA 40 and TTC 240, so
        /// TTC is TotalHT plus TotalTVA for the same quote. ifnull gives 0 here too when there are
        /// no lines.
        /// </summary>
        public static double TotalTTC(int idDevie)
        {
            return Convert.ToDouble(Connection.AfichResult("select ifnull(Sum(Qte*price+(Qte*price*tva/100)), 0) from T_PrdDevie where idDevie=" + idDevie).Rows[0][0]);
        }

        public static double TotalTVA(int idDevie)
        {
            return Convert.ToDouble(Connection.AfichResult("select ifnull(Sum(Qte*price*tva/100), 0) from T_PrdDevie where idDevie="+idDevie).Rows[0][0]);
        }
    }
}
