/*
 * Holds the company settings row from T_Parametre, plus date format strings shared by the other
 * classes. GetPArametres loads a row into an instance whose properties can only be read from
 * outside. Update writes new values both to the database and to that same instance, and Add
 * inserts a fresh row. The shared formats decide how dates are written and compared in SQL:
 * payment and settlement dates are stored with dateFormat, and text comparison on them follows
 * time order.
 */
using System;
using System.Linq;
using SQLite = System.Data.SQLite;

namespace ZalviRex.Constans
{
   internal class Parametre
    {
        /// <summary>
        /// Year first with zero-padded fields, so strings in this format sort like the times they
        /// hold. Payements writes DateTime.Today with it, giving 00:00, and its daily queries
        /// compare against that exact text.
        /// </summary>
        public static string dateFormat = "yyyy-MM-dd HH:mm";
        /// <summary>
        /// Date without time, in the same year-first order as dateFormat.
        /// </summary>
        public static string dateFormat2 = "yyyy-MM-dd";
        /// <summary>
        /// Day-first format. Strings in it do not sort by date, so it fits display rather than SQL
        /// comparison.
        /// </summary>
        public static string dateFormatFrancais = "dd/MM/yyyy";
        public static string dateFormatFrancaisHour = "dd/MM/yyyy HH:mm";
        public static string dateHeur = "HH:mm";
        /// <summary>
        /// Row key, used by Update in its WHERE clause.
        /// </summary>
        private int id;
        private string nomSosiete;
        private string logo ;
        private string numRip;
        private string adresse;
        private string tele;
        private string tele2;
        private string email;
        private string site;
        private string prifixDevi;
        private string prifixCmd;
        private string prifixBl;
        private string prifixFacture;

        private string remarque;
        /// <summary>
        /// Id of the default currency type; Devies.Add uses it to stamp each new quote.
        /// </summary>
        private int defaultdevise;

        /// <summary>
        /// Read from column 16 of the settings row.
        /// </summary>
        private string printType;

        public int Defaultdevise
        {
            get
            {
                return defaultdevise;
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

        public string NomSosiete
        {
            get
            {
                return nomSosiete;
            }

        }

        public string Logo
        {
            get
            {
                return logo;
            }
            
        }

        public string NumRip
        {
            get
            {
                return numRip;
            }
            
        }

        public string Adresse
        {
            get
            {
                return adresse;
            }
           
        }

        public string Tele
        {
            get
            {
                return tele;
            }
            
        }

        public string Tele2
        {
            get
            {
                return tele2;
            }
           
        }

        public string Email
        {
            get
            {
                return email;
            }
            
        }

        public string Site
        {
            get
            {
                return site;
            }
            
        }

        public string PrifixDevi
        {
            get
            {
                return prifixDevi;
            }
            
        }

        public string PrifixCmd
        {
            get
            {
                return prifixCmd;
            }
            
        }

        public string PrifixBl
        {
            get
            {
                return prifixBl;
            }
           
        }

        public string PrifixFacture
        {
            get
            {
                return prifixFacture;
            }
            
        }

        public string PrintType
        {
            get
            {
                return printType;
            }
        }

        public Parametre()
        {

        }

        /// <summary>
        /// Parameter order matches the positional reads in GetPArametres, not the field order:
        /// numRip comes before logo, and email and site come before tele and tele2.
        /// </summary>
        public Parametre(int id , string nomSosiete , string numRip , string logo, string adresse, string email, string site, string tele, string tele2,  string prifixDevi, string prifixCmd, string prifixBl, string prifixFacture , string remarque , int defaultdevise , string printType)
        {
            this.id = id;
            this.nomSosiete = nomSosiete;
            this.logo = logo;
            this.numRip = numRip;
            this.adresse = adresse;
            this.tele = tele;
            this.tele2 = tele2;
            this.email = email;
            this.site = site;
            this.prifixDevi = prifixDevi;
            this.prifixCmd = prifixCmd;
            this.prifixBl = prifixBl;
            this.prifixFacture = prifixFacture;
            this.remarque = remarque;
            this.defaultdevise = defaultdevise;
            this.printType = printType;
        }

        /// <summary>
        /// insert new company
        /// </summary>

        public static void Add(string nomSosiete, string logo, string numRip, string adresse ,string tele, string tele2, string email, string site, string prifixDevi, string prifixCmd, string prifixBl, string prifixFacture, string printType)
        {
            // Inserts a settings row without remarque or defaultdevise, so those columns take
            // whatever the table supplies. The success flag from ExecuteQuery is dropped.
            SQLite.SQLiteCommand cmd = new SQLite.SQLiteCommand("insert into T_Parametre (nomsos,numrip,logo,adresse,email,siteweb,tele,tele2,prifixdevie,prifixcmd,prifixbl,prifixfacture,printType) values (@nomsos, @numrip, @logo, @adresse, @email, @siteweb, @tele, @tele2, @prifixdevie, @prifixcmd, @prifixbl, @prifixfacture,@printType)");
            cmd.Parameters.Add("@nomsos", System.Data.DbType.String).Value =  nomSosiete;
            cmd.Parameters.Add("@numrip", System.Data.DbType.String).Value =  numRip;
            cmd.Parameters.Add("@logo", System.Data.DbType.String).Value = logo;
            cmd.Parameters.Add("@adresse", System.Data.DbType.String).Value =  adresse;
            cmd.Parameters.Add("@email", System.Data.DbType.String).Value =  email;
            cmd.Parameters.Add("@siteweb", System.Data.DbType.String).Value =  site;
            cmd.Parameters.Add("@tele", System.Data.DbType.String).Value =  tele;
            cmd.Parameters.Add("@tele2", System.Data.DbType.String).Value =  tele2;
            cmd.Parameters.Add("@prifixdevie", System.Data.DbType.String).Value =  prifixDevi;
            cmd.Parameters.Add("@prifixcmd", System.Data.DbType.String).Value =  prifixCmd;
            cmd.Parameters.Add("@prifixbl", System.Data.DbType.String).Value =  prifixBl;
            cmd.Parameters.Add("@prifixfacture", System.Data.DbType.String).Value =  prifixFacture;
            cmd.Parameters.Add("@printType", System.Data.DbType.String).Value = printType;

            Connection.ExecuteQuery(cmd);
        }

        // for displaying informations of company

        public static Parametre GetPArametres(int id)
        {
            // Reads columns by position: 0 is id, 1 to 13 are the text fields in constructor
            // order, 14 is the default currency and 16 the print type. Column 15 is not read. The
            // table's column order must therefore match this list. With no row for the id, Rows[0]
            // throws IndexOutOfRangeException. A NULL in column 14 makes Convert.ToInt32 throw
            // InvalidCastException.
            System.Data.DataTable dt = new System.Data.DataTable();
            dt = Connection.AfichResult("select * from T_Parametre where id="+id);
            return new Parametre(Convert.ToInt32(dt.Rows[0][0]), dt.Rows[0][1].ToString(), dt.Rows[0][2].ToString(), dt.Rows[0][3].ToString(), dt.Rows[0][4].ToString(), dt.Rows[0][5].ToString(), dt.Rows[0][6].ToString(), dt.Rows[0][7].ToString(), dt.Rows[0][8].ToString(), dt.Rows[0][9].ToString(), dt.Rows[0][10].ToString(), dt.Rows[0][11].ToString(), dt.Rows[0][12].ToString(), dt.Rows[0][13].ToString(), Convert.ToInt32(dt.Rows[0][14]) , dt.Rows[0][16].ToString());
        }


        public static Parametre GetPArametres()
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            // No filter and no ordering, so whichever row SQLite returns first is used. When the
            // table is empty the method returns null, and callers must check that before reading
            // any property.
            dt = Connection.AfichResult("select * from T_Parametre");
            if (dt.Rows.Count == 0)
                return null;
            // Same positional mapping as the overload taking an id.
            return new Parametre(Convert.ToInt32(dt.Rows[0][0]), dt.Rows[0][1].ToString(), dt.Rows[0][2].ToString(), dt.Rows[0][3].ToString(), dt.Rows[0][4].ToString(), dt.Rows[0][5].ToString(), dt.Rows[0][6].ToString(), dt.Rows[0][7].ToString(), dt.Rows[0][8].ToString(), dt.Rows[0][9].ToString(), dt.Rows[0][10].ToString(), dt.Rows[0][11].ToString(), dt.Rows[0][12].ToString(), dt.Rows[0][13].ToString(), Convert.ToInt32(dt.Rows[0][14]), dt.Rows[0][16].ToString());
        }

        // methode for updating company informations 

        public bool Update(string nomSosiete, string logo, string numRip, string adresse , string tele, string tele2, string email, string site, string prifixDevi, string prifixCmd, string prifixBl, string prifixFacture,string remarque , int defaultdevise , string printType)
        {
            // Writes every column, including remarque, defaultdevise and printType, for the row
            // with this instance's id. Parameters are bound by name, so the order of the Add calls
            // below does not matter.
            SQLite.SQLiteCommand cmd = new SQLite.SQLiteCommand("update T_Parametre set nomsos = @nomsos,"
                                                                + "numrip = @numrip,"
                                                                + "logo = @logo,"
                                                                + "adresse = @adresse,"
                                                                + "email = @email,"
                                                                + "siteweb = @siteweb,"
                                                                + "tele = @tele,"
                                                                + "tele2 = @tele2,"
                                                                + "prifixdevie = @prifixdevie,"
                                                                + "prifixcmd = @prifixcmd,"
                                                                + "prifixbl = @prifixbl,"
                                                                + "prifixfacture = @prifixfacture,"
                                                                +"defaultdevise = @defaultdevise,"
                                                                +"remarque = @remarque,"
                                                                +"printType = @printType"
                                                                + " where id= @id");

            cmd.Parameters.Add("@nomsos", System.Data.DbType.String).Value =  nomSosiete;
            cmd.Parameters.Add("@numrip", System.Data.DbType.String).Value =  numRip;
            cmd.Parameters.Add("@logo", System.Data.DbType.String).Value =  logo;
            cmd.Parameters.Add("@adresse", System.Data.DbType.String).Value =  adresse;
            cmd.Parameters.Add("@email", System.Data.DbType.String).Value =  email;
            cmd.Parameters.Add("@siteweb", System.Data.DbType.String).Value =  site;
            cmd.Parameters.Add("@tele", System.Data.DbType.String).Value =  tele;
            cmd.Parameters.Add("@tele2", System.Data.DbType.String).Value =  tele2;
            cmd.Parameters.Add("@prifixdevie", System.Data.DbType.String).Value =  prifixDevi;
            cmd.Parameters.Add("@prifixcmd", System.Data.DbType.String).Value =  prifixCmd;
            cmd.Parameters.Add("@prifixbl", System.Data.DbType.String).Value =  prifixBl;
            cmd.Parameters.Add("@prifixfacture", System.Data.DbType.String).Value =  prifixFacture;
            cmd.Parameters.Add("@defaultdevise", System.Data.DbType.Int32).Value =  defaultdevise;
            cmd.Parameters.Add("@remarque", System.Data.DbType.String).Value =  remarque;
            cmd.Parameters.Add("@id", System.Data.DbType.Int32).Value =  id;
            cmd.Parameters.Add("@printType", System.Data.DbType.String).Value = printType;

            // The fields are replaced before the command runs, so the object shows the new values
            // even when ExecuteQuery returns false.
            this.nomSosiete = nomSosiete;
            this.logo = logo;
            this.numRip = numRip;
            this.adresse = adresse;
            this.tele= tele;
            this.tele2 = tele2;
            this.email = email;
            this.site = site;
            this.prifixDevi = prifixDevi;
            this.prifixCmd = prifixCmd;
            this.prifixBl = prifixBl;
            this.prifixFacture = prifixFacture;
            this.remarque = remarque;
            this.defaultdevise = defaultdevise;
            this.printType = printType;
            return Connection.ExecuteQuery(cmd);
                                                                
        }



    }
}
