/*
 * Maps products stored in T_Produits, with an optional photo row in T_ProduitPhoto, to Produits
 * objects and to DataTables for display. Static methods build SQLite commands and run them through
 * Connection, either ExecuteQuery for writes or AfichResult for reads; instance methods act on the
 * row whose id the object holds. The static limit sets the page size for every paged listing, and
 * callers supply the offset. Add and UpDate write the product row first and only then, when an
 * image path is given, copy the picture through chargeImage and store its new path. Decimal values
 * are sent as strings with any comma turned into a dot.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using ZalviRex.Forms;
using System.Data;
using System.Data.SQLite;
namespace ZalviRex.Constans
{
    class Produits
    {
        /// <summary>
        /// Page size used in the LIMIT clause of AficherProduits, AficherProduits(txt, offset) and
        /// AficherRuptureStock. Changing it changes the page size of all three at once.
        /// </summary>
        public static int limit = 10;
        public static int serviceID = 1;
        private int id;
        private string reference;
        private string libelle;
        private double sellPrice;
        private string disc;
        private int idUnite;
        private int idTva;
        private int idFR;
        private double quantite;
        private double buyPrice;
        private string expDate;
        /// <summary>
        /// 1 for a listed product and 0 after Desactiver. The paged listings and the counts only
        /// take rows with active = 1.
        /// </summary>
        private int active;
        private string dateSell;
        private string proDate;
        private int idCate;
        private int idImp;
        private string image;

        public string DateSell
        {
            get { return dateSell; }
        }
        public int Id
        {
            get { return id; }
        }

        public string Libelle
        {
            get { return libelle; }
        }

        public double SellPrice
        {
            get { return sellPrice; }
        }

        public string Disc
        {
            get { return disc; }
        }

        public int IdUnite
        {
            get { return idUnite; }
        }

        public int IdTva
        {
            get { return idTva; }
        }


        public int IdFR
        {
            get { return idFR; }
        }
        public double Quantite
        {
            get { return quantite; }
        }

        public double BuyPrice
        {
            get { return buyPrice; }
        }

        public string ExpDate
        {
            get { return expDate; }
        }

        public string Reference
        {
            get { return reference; }
        }

        public string ProDate => proDate;

        public int IdCate
        {
            get { return idCate; }
        }

        public int IdImp
        {
            get { return idImp; }
        }

        public string Image
        {
            get { return image; }
        }
        public Produits()
        {

        }
        /// <summary>
        /// Sets only id and libelle and leaves every other field at its default value.
        /// </summary>
        public Produits(int id, string libelle)
        {
            this.id = id;
            this.libelle = libelle;
        }
        /// <summary>
        /// Fills every field from one row. The image argument defaults to an empty string.
        /// </summary>
        public Produits(int id, string libelle, string disc, double qte, string expDate, double sellePrice, double buyPrice, int idUnite, int idFr, int idtva, int active, string reference, string proDate, int idCate, int idImp, string image="")
        {
            this.id = id;
            this.libelle = libelle;
            this.disc = disc;
            this.quantite = qte;
            this.expDate = expDate;
            this.sellPrice = sellePrice;
            this.buyPrice = buyPrice;
            this.idUnite = idUnite;
            this.idFR = idFr;
            this.idTva = idtva;
            this.active = active;
            this.reference = reference;
            this.proDate = proDate;
            this.idCate = idCate;
            this.idImp = idImp;
            this.image = image;

        }
        /// <summary>
        /// Sets only id, label, sale price, tax id and unit id. The other fields keep their default
        /// values.
        /// </summary>
        public Produits(int id, string libelle, double sellePrice, int idtva, int idUnite)
        {
            this.id = id;
            this.libelle = libelle;
            this.sellPrice = sellePrice;
            this.idUnite = idUnite;
            this.idTva = idtva;
        }
        /// <summary>
        /// Inserts a new product with active forced to 1. A false result means the product row was
        /// not written and the photo step never ran. An empty image skips the photo step entirely.
        /// </summary>
        public static bool Add(string libelle, string disc, double qte, string expDate, double sellePrice, double buyPrice, int idUnite, int idFr, int idtva, string dateSell, string reference, string proDate, int idCate, int idImp, string image)
        {
            SQLiteCommand cmd = new SQLiteCommand("insert into T_Produits (libelle, disc, qte, expDate, sellPrice, buyPrice, unite, idFr, idtva, active, dateSell, reference, proDate, idCate, idImp) values (@libelle, @disc, @qte, @expDate, @sellPrice, @buyPrice, @unite, @idFr, @idtva, @active, @dateSell, @reference, @proDate, @idCate, @idImp)");
            cmd.Parameters.Add("@libelle", DbType.String).Value = libelle;
            cmd.Parameters.Add("@disc", DbType.String).Value = disc;
            // ToString follows the current culture, so under a comma-decimal culture 12.5 formats
            // as "12,5" and Replace turns it into "12.5".
            cmd.Parameters.Add("@qte", DbType.String).Value = qte.ToString().Replace(',', '.');
            cmd.Parameters.Add("@expDate", DbType.String).Value = expDate;
            cmd.Parameters.Add("@sellPrice", DbType.String).Value = sellePrice.ToString().Replace(',', '.');
            cmd.Parameters.Add("@buyPrice", DbType.String).Value = buyPrice.ToString().Replace(',', '.');
            cmd.Parameters.Add("@unite", DbType.Int32).Value = idUnite;
            cmd.Parameters.Add("@idFr", DbType.Int32).Value = idFr;
            cmd.Parameters.Add("@idtva", DbType.Int32).Value = idtva;
            cmd.Parameters.Add("@active", DbType.Int32).Value = 1;
            cmd.Parameters.Add("@dateSell", DbType.String).Value = dateSell;
            cmd.Parameters.Add("@reference", DbType.String).Value = reference;
            cmd.Parameters.Add("@proDate", DbType.String).Value = proDate;
            cmd.Parameters.Add("@proDate", DbType.String).Value = proDate;
            cmd.Parameters.Add("@idCate", DbType.Int32).Value = idCate;
            cmd.Parameters.Add("@idImp", DbType.Int32).Value = idImp;
            if (!Connection.ExecuteQuery(cmd))
            {
                return false;
            }
            // Only reached after the product insert has succeeded, so the product row exists
            // before its photo row refers to it.
            if (image !="")
            {
                string imagePath = chargeImage(image);
                cmd = new SQLiteCommand("insert into T_ProduitPhoto (idPrd, image) values (@idPrd, @image)");
                // Takes the id of the highest-numbered product as the id of the row just inserted.
                // If LastPrdInserted fails, it returns an empty Produits and the id here is 0.
                cmd.Parameters.Add("@idPrd", DbType.String).Value = Produits.LastPrdInserted().Id;
                cmd.Parameters.Add("@image", DbType.String).Value = imagePath;
                // Returns the outcome of the photo insert. A failure here leaves the product row
                // already inserted.
                return Connection.ExecuteQuery(cmd);
            }
            return true;
            
        }
        /// <summary>
        /// Changes only the unit and tax of this product. The in-memory fields are set before the
        /// query runs, so they hold the new values even when the write returns false.
        /// </summary>
        public bool UpDate(int idTva, int idUnite)
        {
            SQLiteCommand cmd = new SQLiteCommand("update T_Produits set unite= @idUnite ,idtva= @idTva where id= @id");
            cmd.Parameters.Add("@idUnite", DbType.Int32).Value = idUnite;
            cmd.Parameters.Add("@idTva", DbType.String).Value = idTva;
            cmd.Parameters.Add("@id", DbType.Int32).Value = id;
            this.idUnite = idUnite;
            this.idTva = idTva;
            return Connection.ExecuteQuery(cmd);

        }
        /// <summary>
        /// Rewrites every column of the product row keyed by this.id. Only sellPrice, idUnite and
        /// idTva are mirrored into the object; the other fields keep the values they had before the
        /// call.
        /// </summary>
        public bool UpDate(string libelle, string disc, double qte, string expDate, double sellePrice, double buyPrice, int idUnite, int idFr, int idtva, string reference, string proDate, int idCate, int idImp, string image)
        {
            SQLiteCommand cmd = new SQLiteCommand("update T_Produits set libelle = @libelle,disc = @disc,qte = @qte,expDate = @expDate,sellPrice = @sellePrice,buyPrice = @buyPrice,unite = @idUnite,idFr = @idFr,reference = @reference,proDate = @proDate,idtva = @idtva ,idCate = @idCate ,idImp = @idImp where id = @id");
            cmd.Parameters.Add("@libelle", DbType.String).Value = libelle;
            cmd.Parameters.Add("@disc", DbType.String).Value = disc;
            cmd.Parameters.Add("@qte", DbType.String).Value = qte.ToString().Replace(',', '.');
            cmd.Parameters.Add("@expDate", DbType.String).Value = expDate;
            cmd.Parameters.Add("@sellePrice", DbType.String).Value = sellePrice.ToString().Replace(',', '.');
            cmd.Parameters.Add("@buyPrice", DbType.String).Value = buyPrice.ToString().Replace(',', '.');
            cmd.Parameters.Add("@idUnite", DbType.Int32).Value = idUnite;
            cmd.Parameters.Add("@idFr", DbType.Int32).Value = idFr;
            cmd.Parameters.Add("@idtva", DbType.Int32).Value = idtva;
            cmd.Parameters.Add("@id", DbType.Int32).Value = id;
            cmd.Parameters.Add("@reference", DbType.String).Value = reference;
            cmd.Parameters.Add("@proDate", DbType.String).Value = proDate;
            cmd.Parameters.Add("@idCate", DbType.Int32).Value = idCate;
            cmd.Parameters.Add("@idImp", DbType.Int32).Value = idImp;
            this.sellPrice = sellePrice;
            this.idUnite = idUnite;
            this.idTva = idtva;
            if (!Connection.ExecuteQuery(cmd))
            {
                return false;
            }
            // An empty image leaves any existing photo row as it is.
            if (image != "")
            {
                string imagePath = chargeImage(image);
                // ExistImage decides between update and insert, so a product that already has a
                // photo row gets that row overwritten instead of a second row added.
                if (ExistImage(this.id))
                {
                    cmd = new SQLiteCommand("update T_ProduitPhoto set image = @image where idPrd = @idPrd");
                }else
                {
                    cmd = new SQLiteCommand("insert into T_ProduitPhoto (idPrd, image) values (@idPrd, @image)");
                }
                
                cmd.Parameters.Add("@idPrd", DbType.String).Value = this.id;
                cmd.Parameters.Add("@image", DbType.String).Value = imagePath;
                return Connection.ExecuteQuery(cmd);
            }
            return true;
        }

        /// <summary>
        /// Returns true when any row has exactly this label, whether active or deactivated.
        /// </summary>
        internal static bool CheckLiblele(string libelle)
        {
            SQLiteCommand cmd = new SQLiteCommand("select * from T_Produits p where p.libelle = @libelle");
            cmd.Parameters.Add("@libelle", DbType.String).Value = libelle;
            DataTable rs = Connection.AfichResult(cmd);
            return rs.Rows.Count > 0;
        }
        /// <summary>
        /// Subtracts qte from the stored stock in SQL. For example, a stock of 10 and qte 3 leaves
        /// 7, and a negative qte adds stock. The object's quantite field is not changed.
        /// </summary>
        public bool UpDateQte(double qte)
        {
            SQLiteCommand cmd = new SQLiteCommand("update T_Produits set qte = qte - @qte where id= @id");
            cmd.Parameters.Add("@qte", DbType.String).Value = qte.ToString().Replace(',', '.');
            cmd.Parameters.Add("@id", DbType.Int32).Value = this.id;
            return Connection.ExecuteQuery(cmd);

        }
        /// <summary>
        /// Removes the product row by id. Only T_Produits is touched.
        /// </summary>
        public bool Delete()
        {
            SQLiteCommand cmd = new SQLiteCommand("delete from T_Produits where id=@id");
            cmd.Parameters.Add("@id", DbType.Int32).Value = id;
            return Connection.ExecuteQuery(cmd);
        }
        /// <summary>
        /// Returns one page of active products, newest id first. Columns come in this order: id,
        /// label, description, quantity, unit label, expiry, sale price, buy price, supplier name,
        /// tax rate, reference, production date, category, idImp and image. The supplier name is
        /// RS, or the trimmed "nom prenom" when RS is empty. With limit 10 and offset 20, this
        /// returns the 21st to 30th rows. Products with no matching unit, supplier or tax row are
        /// dropped by the inner joins, while a missing photo only yields a null image.
        /// </summary>
        public static DataTable AficherProduits(int offset)
        {
            string cmd = "select p.id, p.libelle, p.disc, p.qte,u.unite, p.expDate, p.sellPrice, p.buyPrice ,CASE (f.RS) WHEN '' THEN Trim(f.nom ||\" \"|| f.prenom) ELSE  f.RS END,t.tva, p.reference, p.proDate, idCate, p.idImp, pp.image from T_Produits p,T_Unite u,T_Fournisseur f,T_Tva t LEFT JOIN T_ProduitPhoto pp ON p.id = pp.idPrd where p.unite=u.id and f.id = p.iDFr and t.id=p.idtva and p.active=1 order by p.id desc LIMIT " + Produits.limit + " OFFSET " + offset;
            DataTable rs = Connection.AfichResult(cmd);
            return rs;
        }

        /// <summary>
        /// Same columns and filters as AficherProduits, limited to one category and not paged.
        /// </summary>
        public static DataTable AficherProduitsWithIdCate(string idCat)
        {
            SQLiteCommand cmd = new SQLiteCommand("select p.id, p.libelle, p.disc, p.qte,u.unite, p.expDate, p.sellPrice, p.buyPrice ,CASE (f.RS) WHEN '' THEN Trim(f.nom ||\" \"|| f.prenom) ELSE  f.RS END,t.tva, p.reference, p.proDate, idCate, p.idImp, pp.image from T_Produits p,T_Unite u,T_Fournisseur f,T_Tva t LEFT JOIN T_ProduitPhoto pp ON p.id = pp.idPrd  where p.unite=u.id and f.id = p.iDFr and t.id=p.idtva and p.active=1 and idCate = @idCate order by p.id desc");
            cmd.Parameters.Add("@idCate", DbType.String).Value = idCat;
            DataTable rs = Connection.AfichResult(cmd);
            return rs;
        }

        /// <summary>
        /// Lists every product, including deactivated ones. The id column is kept in each row but
        /// marked Hidden in its ColumnMapping.
        /// </summary>
        public static DataTable AficherIdLibelkeProduits()
        {
            string cmd = "select p.id, p.libelle from T_Produits p order by p.id desc";
            DataTable rs = Connection.AfichResult(cmd);
            rs.Columns[0].ColumnMapping = MappingType.Hidden;
            return rs;
        }

        /// <summary>
        /// Covers all products, including deactivated ones. Columns 0 (id) and 4 (sellPrice) are
        /// marked Hidden but still hold their values.
        /// </summary>
        public static DataTable AficherShortProduits()
        {
            string cmd = "select id, libelle, qte, expDate,sellPrice from T_Produits ";
            DataTable rs = Connection.AfichResult(cmd);
            rs.Columns[0].ColumnMapping = MappingType.Hidden;
            rs.Columns[4].ColumnMapping = MappingType.Hidden;
            return rs;
        }
        /// <summary>
        /// Matches txt anywhere in the label and description joined together, so "ab" finds a label
        /// "xa" with description "bz". A null txt becomes "" and matches every row whose
        /// concatenation is not null. In SQLite, a NULL description makes the concatenation NULL,
        /// so that row never matches.
        /// </summary>
        public static DataTable SerchProduits(string txt)
        {
            SQLiteCommand cmd = new SQLiteCommand("select id, libelle, qte, expDate,sellPrice from T_Produits where libelle||disc like '%' || @txt || '%'");
            cmd.Parameters.Add("@txt", DbType.String).Value = txt ?? "";
            DataTable rs = Connection.AfichResult(cmd);
            rs.Columns[0].ColumnMapping = MappingType.Hidden;
            rs.Columns[4].ColumnMapping = MappingType.Hidden;
            return rs;
        }
        /// <summary>
        /// Soft delete: the row stays in the table but drops out of every active = 1 listing and
        /// count.
        /// </summary>
        public void Desactiver()
        {
            Connection.ExecuteQuery("update T_Produits set active=0 where id=" + this.id);
        }
        
        /// <summary>
        /// Reads the product with the highest id together with its photo. An empty table, or a null
        /// idCate or idImp turned into "" and rejected by Convert.ToInt32, lands in the catch and
        /// yields an empty Produits whose Id is 0.
        /// </summary>
        public static Produits LastPrdInserted()
        {
            string cmd = "select p.*,pp.image from T_Produits p LEFT JOIN T_ProduitPhoto pp ON p.id = pp.idPrd order by id desc limit 1";
            DataTable rs = Connection.AfichResult(cmd);
            try
            {
                return new Produits(Convert.ToInt32(rs.Rows[0]["id"]), rs.Rows[0]["libelle"].ToString(), rs.Rows[0]["disc"].ToString(), Convert.ToDouble(rs.Rows[0]["qte"]), rs.Rows[0]["expDate"].ToString(), Convert.ToDouble(rs.Rows[0]["sellPrice"]), Convert.ToDouble(rs.Rows[0]["buyPrice"]), Convert.ToInt32(rs.Rows[0]["unite"]), Convert.ToInt32(rs.Rows[0]["idFr"]), Convert.ToInt32(rs.Rows[0]["idtva"]), Convert.ToInt32(rs.Rows[0]["active"]), rs.Rows[0]["reference"].ToString(), rs.Rows[0]["proDate"].ToString(), Convert.ToInt32(rs.Rows[0]["idCate"].ToString()), Convert.ToInt32(rs.Rows[0]["idImp"].ToString()), rs.Rows[0]["image"].ToString());

            }
            catch(Exception e)
            {
                return new Produits();
            }
        }
        /// <summary>
        /// Unlike LastPrdInserted, this has no catch, so an id with no row throws when Rows[0] is
        /// read. Column 0 is p.id because p.* comes first.
        /// </summary>
        public static Produits produitWithId(int id)
        {
            string cmd = "select p.*, pp.image from T_Produits p LEFT JOIN T_ProduitPhoto pp ON p.id = pp.idPrd where p.id=" + id;
            DataTable rs = Connection.AfichResult(cmd);
            return new Produits(Convert.ToInt32(rs.Rows[0][0]), rs.Rows[0]["libelle"].ToString(), rs.Rows[0]["disc"].ToString(), Convert.ToDouble(rs.Rows[0]["qte"]), rs.Rows[0]["expDate"].ToString(), Convert.ToDouble(rs.Rows[0]["sellPrice"]), Convert.ToDouble(rs.Rows[0]["buyPrice"]), Convert.ToInt32(rs.Rows[0]["unite"]), Convert.ToInt32(rs.Rows[0]["idFr"]), Convert.ToInt32(rs.Rows[0]["idtva"]), Convert.ToInt32(rs.Rows[0]["active"]), rs.Rows[0]["reference"].ToString(), rs.Rows[0]["proDate"].ToString(), Convert.ToInt32(rs.Rows[0]["idCate"].ToString()), Convert.ToInt32(rs.Rows[0]["idImp"].ToString()), rs.Rows[0]["image"].ToString());
        }
        
        /// <summary>
        /// Returns null when no row has this reference, and the first match when several do. A null
        /// reference is searched as "".
        /// </summary>
        public static Produits produitWithReferance(string referance)
        {
            SQLiteCommand cmd = new SQLiteCommand("select p.*, pp.image from T_Produits p LEFT JOIN T_ProduitPhoto pp ON p.id = pp.idPrd where p.reference=@reference LIMIT 1");
            cmd.Parameters.Add("@reference", DbType.String).Value = referance ?? "";
            DataTable rs = Connection.AfichResult(cmd);
            if (rs.Rows.Count == 0)
            {
                return null;
            }
            return new Produits(Convert.ToInt32(rs.Rows[0][0]), rs.Rows[0]["libelle"].ToString(), rs.Rows[0]["disc"].ToString(), Convert.ToDouble(rs.Rows[0]["qte"]), rs.Rows[0]["expDate"].ToString(), Convert.ToDouble(rs.Rows[0]["sellPrice"]), Convert.ToDouble(rs.Rows[0]["buyPrice"]), Convert.ToInt32(rs.Rows[0]["unite"]), Convert.ToInt32(rs.Rows[0]["idFr"]), Convert.ToInt32(rs.Rows[0]["idtva"]), Convert.ToInt32(rs.Rows[0]["active"]), rs.Rows[0]["reference"].ToString(), rs.Rows[0]["proDate"].ToString(), Convert.ToInt32(rs.Rows[0]["idCate"].ToString()), Convert.ToInt32(rs.Rows[0]["idImp"].ToString()), rs.Rows[0]["image"].ToString());
        }
        /// <summary>
        /// Paged search over active products. txt is matched anywhere in label, id and reference
        /// joined together. For example, label "A1" with id 2 gives "A12…", which matches "12".
        /// Double quotes in txt become spaces before trimming. A null txt throws on Replace.
        /// </summary>
        internal static DataTable AficherProduits(string txt, int offset)
        {
            SQLiteCommand cmd = new SQLiteCommand("select p.id, p.libelle, p.disc, p.qte,u.unite, p.expDate, p.sellPrice, p.buyPrice ,CASE (f.RS) WHEN '' THEN Trim(f.nom ||\" \"|| f.prenom) ELSE  f.RS END,t.tva, p.reference, p.proDate, idCate, p.idImp, pp.image from T_Produits p,T_Unite u,T_Fournisseur f,T_Tva t LEFT JOIN T_ProduitPhoto pp ON p.id = pp.idPrd where p.unite=u.id and f.id = p.iDFr and t.id=p.idtva and p.active=1 AND p.libelle||p.id||p.reference like '%' || @txt || '%' order by p.id desc LIMIT " + Produits.limit + " OFFSET " + offset);
            cmd.Parameters.Add("@txt", DbType.String).Value = txt.Replace('"', ' ').Trim();
            DataTable rs = Connection.AfichResult(cmd);
            return rs;
        }

        /// <summary>
        /// Paged list of active products whose quantity is exactly 0. Rows with negative stock are
        /// not included.
        /// </summary>
        internal static DataTable AficherRuptureStock(int offset)
        {
            SQLiteCommand cmd = new SQLiteCommand("select p.id, p.libelle, p.disc, p.qte,u.unite, p.expDate, p.sellPrice, p.buyPrice ,CASE (f.RS) WHEN '' THEN Trim(f.nom ||\" \"|| f.prenom) ELSE  f.RS END,t.tva, p.reference, p.proDate, idCate, p.idImp, pp.image from T_Produits p,T_Unite u,T_Fournisseur f,T_Tva t LEFT JOIN T_ProduitPhoto pp ON p.id = pp.idPrd where p.unite=u.id and f.id = p.iDFr and t.id=p.idtva and p.active=1 AND p.qte = 0 order by p.id desc LIMIT " + Produits.limit + " OFFSET " + offset);
            DataTable rs = Connection.AfichResult(cmd);
            return rs;
        }
        public static double SommeAchatHT()
        {
            try
            {
                DataTable rs = Connection.AfichResult("SELECT SUM(buyPrice * qte) FROM T_Produits");
                return Convert.ToDouble(rs.Rows[0][0]);
            }catch(Exception e)
            {
                return 0;
            }
            
        }
        /// <summary>
        /// Same pattern as SommeAchatHT but using sellPrice, with 0 returned on an empty table or
        /// on any error.
        /// </summary>
        public static double SommeVenteHT()
        {
            try
            {
                DataTable rs = Connection.AfichResult("SELECT SUM(sellPrice * qte) FROM T_Produits");
                return Convert.ToDouble(rs.Rows[0][0]);
            }catch(Exception e)
            {
                return 0;
            }
            
        }
        /// <summary>
        /// Total quantity over all products, deactivated ones included. Returns 0 when SUM is NULL
        /// or the query fails.
        /// </summary>
        public static double SommeQte()
        {
            try
            {
                DataTable rs = Connection.AfichResult("SELECT SUM(qte) FROM T_Produits");
                return Convert.ToDouble(rs.Rows[0][0]);
            }
            catch(Exception e)
            {
                return 0;
            }
            
        }
        /// <summary>
        /// Lists, for one product, every delivery line that reached an invoice. Each row gives the
        /// invoice id, client name, invoice date, quantity, invoice amount and total payments
        /// ("avance", NULL when there are none). The last column is the line total with tax:
        /// quantity 2, price 100 and tva 20 give 200 + 40 = 240.
        /// </summary>
        public static DataTable GetEtat(int id)
        {
            DataTable rs = Connection.AfichResult(@"
                SELECT 
                f.id,
                CASE (c.RS) WHEN '' THEN Trim(c.nom ||' '|| c.prenom) ELSE  c.RS END,
                f.dateFacture,
                bp.qte,
                f.montant,
                (select sum(price) from T_Payements where idFacture=f.id) as avance,
                (bp.qte * pc.price)+(bp.qte * pc.price*pc.tva/100)   
                FROM T_PrdCmd pc, T_Bonde b, T_Factures f, T_BondePrd bp, T_Client c, T_Commands cmd 
                WHERE pc.id = bp.idPrdCmd 
                AND bp.idBonde = b.id 
                AND b.id = f.idBonde 
                AND pc.idCmd = cmd.id 
                AND cmd.idClt = c.id 
                AND pc.idPrd = " + id);
            return rs;
        }

        /// <summary>
        /// Counts active products only.
        /// </summary>
        public static  int NbrProduct()
        {
            return Convert.ToInt32( Connection.AfichResult("select Count(id) From T_Produits where active = 1").Rows[0][0]);
            
        }

        /// <summary>
        /// Uses the same filter and txt cleanup as AficherProduits(txt, offset), so the count
        /// matches the paged search. For example, 25 matches with limit 10 span offsets 0, 10 and
        /// 20.
        /// </summary>
        public static int NbrProductSearching(string txt)
        {
            SQLiteCommand cmd = new SQLiteCommand("select Count(id) From T_Produits where active = 1 AND libelle||id||reference like '%' || @txt || '%'");
            cmd.Parameters.Add("@txt", DbType.String).Value = txt.Replace('"', ' ').Trim();
            return Convert.ToInt32(Connection.AfichResult(cmd).Rows[0][0]);

        }
        public static DataTable ListPhotos()
        {
            DataTable rs = Connection.AfichResult("select * From T_ProduitPhoto");
            return rs;

        }
        /// <summary>
        /// True when the product already has at least one photo row.
        /// </summary>
        private static bool ExistImage(int idCPrd)
        {
            DataTable rs = Connection.AfichResult("select * From T_ProduitPhoto where idPrd = " + idCPrd);
            return rs.Rows.Count > 0;
        }
        /// <summary>
        /// Keyed by the photo row's own id, not by the product id that UpDate uses. A null image is
        /// stored as "".
        /// </summary>
        public static bool UpdatePhoto(int id, string image)
        {
            SQLiteCommand cmd = new SQLiteCommand("update T_ProduitPhoto set image = @image where id = @id");
            cmd.Parameters.Add("@image", DbType.String).Value = image ?? "";
            cmd.Parameters.Add("@id", DbType.Int32).Value = id;
            return Connection.ExecuteQuery(cmd);
        }
        /// <summary>
        /// Builds the folder from the drive root of CommonApplicationData, for example "C:\", plus
        /// Program.produitsImagesPath, and creates it if it is missing. The file name is a random
        /// number from 2000 to 999999998 with ".jpg". Source and destination go to
        /// MinimizeImageAndSave, and the returned destination path is what Add and UpDate store in
        /// T_ProduitPhoto. Path.Combine with a single argument returns sourcePath unchanged.
        /// </summary>
        private static string chargeImage(string sourcePath)
        {
            string pathName = Path.GetPathRoot(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData))+Program.produitsImagesPath;
            Random rad = new Random();
            int id = rad.Next(2000, 999999999);
            string source = Path.Combine(sourcePath);
            if (!Directory.Exists(pathName))
            {
                Directory.CreateDirectory(pathName);
            }
            string dest = pathName+"\\"+ id +".jpg";
            Constans.Cts.MyFunctions.MinimizeImageAndSave(source,dest);
            return dest;


        }
    }
}
