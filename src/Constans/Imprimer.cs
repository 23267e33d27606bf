/*
 * Builds A4 PDF documents for orders, invoices, quotes and delivery notes, saves each under a
 * folder on the drive root of the common application data folder, and opens it with the system's
 * default viewer. Each public entry point ensures its folder exists, names the file from the id
 * and the current date, loads the item rows through Connection.AfichResult and hands them to
 * imprimer. imprimer gathers the client, number, subject, date, currency and totals for the chosen
 * type, then lays out the title, client block, item table, optional payments, totals and remark. A
 * bool read from the setting file picks the logo header and attaches the Footer page event, and
 * the TVA helpers reduce the line rates to the one rate shown.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using ZalviRex;
using iTextSharp;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.IO;

namespace ZalviRex.Constans
{
    [Serializable]
    class Imprimer
    {
        /// <summary>
        /// Page event that draws the address, phones, remark and logo from
        /// Parametre.GetPArametres() at the bottom of a page. imprimer attaches it only when the
        /// setting file's flag is true. It calls GetPArametres on every page end, a second time for
        /// the logo.
        /// </summary>
        public class Footer : PdfPageEventHelper
        {
            public override void OnEndPage(PdfWriter writer, Document doc)
            {
             
                // Defaults are a single space rather than empty, so each of the three paragraphs
                // has text even when the matching parameter is blank.
                string adresse=" ";
                string tels =" ";
                string remarque= " ";
                Parametre param = Parametre.GetPArametres();
                if (param.Adresse != "")
                {
                    adresse = "Adresse: " + param.Adresse;

                }
                // The phone line appears when either number is set. With only one, the other side
                // of the slash is empty: Tele "A" and Tele2 "" give "Tél: A / ".
                if (param.Tele != "" || param.Tele2 != "")
                {
                    tels = "Tél: " + param.Tele + " / " + param.Tele2;
                }
                if (param.Remarque != "")
                {
                    remarque = param.Remarque;
                }

                iTextSharp.text.Paragraph paragraphechunck = new iTextSharp.text.Paragraph(adresse, FontFactory.GetFont(null, 8, iTextSharp.text.Font.NORMAL));
                iTextSharp.text.Paragraph paragrapheTel = new iTextSharp.text.Paragraph(tels, FontFactory.GetFont(null, 8, iTextSharp.text.Font.NORMAL));
                iTextSharp.text.Paragraph paragrapheRemarque = new iTextSharp.text.Paragraph(remarque, FontFactory.GetFont(null, 8, iTextSharp.text.Font.NORMAL));
                paragraphechunck.Alignment = Element.ALIGN_CENTER;
                paragrapheTel.Alignment = Element.ALIGN_CENTER;
                paragrapheRemarque.Alignment = Element.ALIGN_CENTER;
                // Two columns at 10/90 of the full page width. The logo sits in the narrow column,
                // spanning three rows, and the address, phone and remark rows fill the wide one.
                // Without the logo cell, the three text cells fill the two columns left to right
                // instead.
                PdfPTable footer = new PdfPTable(2);
                footer.TotalWidth = doc.PageSize.Width;
                footer.SetWidths(new int[] { 10,90 });
                // Any failure while loading or scaling the logo is swallowed, so a missing logo
                // drops only the logo cell and the footer text is still written.
                try
                {
                    
                    iTextSharp.text.Image logo = iTextSharp.text.Image.GetInstance(Parametre.GetPArametres().Logo);
                    logo.ScaleAbsolute(60, 37);
                    PdfPCell cellLogo = new PdfPCell(logo);
                    cellLogo.Border = 0;
                    cellLogo.HorizontalAlignment = PdfPCell.ALIGN_CENTER;
                    cellLogo.Rowspan = 3;
                    cellLogo.PaddingLeft = 40;
                    footer.AddCell(cellLogo);
                }
                catch { }
                footer.HorizontalAlignment = Element.ALIGN_CENTER;
                PdfPCell cell = new PdfPCell(paragraphechunck);
                PdfPCell cell2 = new PdfPCell(paragrapheTel);
                PdfPCell cell3 = new PdfPCell(paragrapheRemarque);
                cell.HorizontalAlignment = PdfPCell.ALIGN_CENTER;
                cell2.HorizontalAlignment = PdfPCell.ALIGN_CENTER;
                cell3.HorizontalAlignment = PdfPCell.ALIGN_JUSTIFIED;
               
                cell.Border = 0;
                cell.PaddingLeft = 0;
                footer.AddCell(cell);

                cell2.Border = 0;
                cell2.PaddingLeft = 0;
                footer.AddCell(cell2);

                cell3.Border = 0;
                // The remark is justified, with 60 points of left and 40 of right padding, unlike
                // the centred address and phone rows.
                cell3.PaddingLeft = 60;
                cell3.PaddingRight = 40;
                footer.AddCell(cell3);

                // Writes every row (0 to -1) with the table's top-left corner at x 0, y 60 points
                // above the page bottom, straight onto the page content. It therefore sits inside
                // the 80-point bottom margin imprimer sets and never flows with the body text.
                footer.WriteSelectedRows(0, -1, 0, 60, writer.DirectContent);
            }
        }
        static int tt = -1;

        /// <summary>
        /// Type codes for imprimer. It tests DEVIE, BONDE and COMMANDE explicitly and sends
        /// FACTURE, like any other value, to its invoice branch.
        /// </summary>
        const int COMMANDE = 1, FACTURE = 2, DEVIE = 3, BONDE = 4;
        /// <summary>
        /// Prints an order. It ensures the orders folder exists, then writes
        /// &lt;id&gt;_&lt;day&gt;_&lt;month&gt;_&lt;year&gt;.pdf there. Because imprimer opens the
        /// file with FileMode.Create, printing the same order twice on one day replaces the earlier
        /// file.
        /// </summary>
        public static void Commande(int idCmd)
        {

            // GetPathRoot keeps only the drive root of the common application data folder (for
            // example "C:\"), so Program.commandesPath is resolved from the drive root, not from
            // inside that folder.
            string path1 = System.IO.Path.GetPathRoot(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData)) + Program.commandesPath;
            if (!System.IO.Directory.Exists(path1))
            {
                System.IO.Directory.CreateDirectory(path1);
            }
            string path = System.IO.Path.GetPathRoot(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData)) + Program.commandesPath +"\\" + idCmd + "_" + DateTime.Now.ToString("dd_MM_yyyy") + ".pdf";
            // The five selected columns (product, quantity, unit price, rate, line total) line up
            // with the five header cells and widths imprimer builds for priced documents. The line
            // total is price × Qte, e.g. 12.5 × 3 = 37.5.
            DataTable table1 = Connection.AfichResult("select pc.produit, pc.Qte, pc.price, pc.tva, pc.price*pc.Qte from T_PrdCmd pc where pc.idCmd=" + idCmd);
            imprimer(COMMANDE, table1, idCmd, path);



        }
        /// <summary>
        /// Prints an invoice. Its lines are not looked up by invoice id. The invoice's IdBonde
        /// selects a delivery note, and each row takes the delivered quantity from T_BondePrd with
        /// the price and rate of the linked order line, so the line total is price × delivered
        /// quantity.
        /// </summary>
        public static void Facture(int idFac)
        {
            // The invoice record is loaded here only for its delivery note id; imprimer loads it
            // again for the header fields.
            int idBonde = Factures.GetFacureWithID(idFac).IdBonde;
           string path1 = System.IO.Path.GetPathRoot(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData)) + Program.facturesPath;
            if (!System.IO.Directory.Exists(path1))
            {
                System.IO.Directory.CreateDirectory(path1);
            }
           string  path = System.IO.Path.GetPathRoot(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData)) + Program.facturesPath +"\\"+ idFac+"_" + DateTime.Now.ToString("dd_MM_yyyy") + ".pdf";
            DataTable table1 = Connection.AfichResult("select pc.produit, bp.qte, pc.price, pc.tva, pc.price*bp.qte from T_PrdCmd pc,T_BondePrd bp where pc.id=bp.idPrdCmd and bp.idBonde=" + idBonde);
            imprimer(FACTURE, table1, idFac, path);
        }

        /// <summary>
        /// Prints a quote the same way Commande prints an order, reading the quote lines table and
        /// writing into the quotes folder.
        /// </summary>
        public static void Devie(int idDevi)
        {
            
            string path1 = System.IO.Path.GetPathRoot(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData)) + Program.deviesPath;
            if (!System.IO.Directory.Exists(path1))
            {
                System.IO.Directory.CreateDirectory(path1);
            }
           string path = System.IO.Path.GetPathRoot(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData)) + Program.deviesPath +"\\"+ idDevi + "_" + DateTime.Now.ToString("dd_MM_yyyy") + ".pdf";
            DataTable table1 = Connection.AfichResult("select pc.produit, pc.Qte, pc.price, pc.tva, pc.price*pc.Qte from T_PrdDevie pc where pc.idDevie=" + idDevi);
            imprimer(DEVIE, table1, idDevi, path);
        }
        /// <summary>
        /// Prints a delivery note with three columns: product, ordered quantity and delivered
        /// quantity. These match the three-column header imprimer builds for BONDE. No prices are
        /// selected, and imprimer prints no totals for this type.
        /// </summary>
        public static void BondeL(int idBonde)
        {
            string path1 = System.IO.Path.GetPathRoot(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData)) + Program.livraisonPath;
            if (!System.IO.Directory.Exists(path1))
            {
                System.IO.Directory.CreateDirectory(path1);
            }
            string path = System.IO.Path.GetPathRoot(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData)) + Program.livraisonPath +"\\"+ idBonde + "_" + DateTime.Now.ToString("dd_MM_yyyy") + ".pdf";
            DataTable table1 = Connection.AfichResult("select pc.produit,pc.Qte,bp.qte from T_BondePrd bp, T_PrdCmd pc where bp.idPrdCmd=pc.id and idBonde =" + idBonde);
            
            imprimer(BONDE, table1, idBonde, path);
        }

        /// <summary>
        /// Builds and opens the PDF. It first collects header data for the type, then opens the
        /// document. Next come the title block, the client and reference blocks and the item table.
        /// For every type but BONDE the totals follow, with a payments table for invoices that have
        /// payments, and the remark closes the page. Any exception, whether from the lookups, the
        /// TVA helpers or file access, ends in a message box instead of propagating to the caller.
        /// </summary>
        static private void imprimer(int TypeDocumment, DataTable dtblTable, int id, string strPdfPath)
        {
            FileStream stream = null;
            try
            {
               
                Clients client= null;
                string typeDoccument = "";
                // For BONDE these stay at zero and empty; they are printed only in the totals
                // block, which BONDE skips.
                double ht = 0, ttc = 0, tva = 0;
                string tauxTva = "", numB = "", description = "", date = "", devise = "",remarque=""; 

                if (TypeDocumment == DEVIE)
                {
                     typeDoccument = "Devis";
                    Devies dev = Devies.GetDevieWithID(id);
                    client=Clients.getClientWithId( dev.IdClt);
                    numB = dev.Id.ToString();
                    description = dev.Sujet;
                    // The d/MM/yyyy pattern shows the day without a leading zero and the month
                    // with one.
                    date = Convert.ToDateTime(dev.Date).ToString("d/MM/yyyy");
                    devise = TypeDevise.GetTypeDeviseWithID(dev.TypeDevise).Devise;
                    remarque=dev.Remarque;
                    tauxTva = getTvaDevie(id);
                    // The totals come from the Devies helpers keyed by the quote id. They are
                    // printed as returned and are not summed from the table rows.
                    ht = Devies.TotalHT(id);
                    ttc = Devies.TotalTTC(id);
                    tva = Devies.TotalTVA(id);

                    
                }
                else if (TypeDocumment == BONDE)
                {
                    Bonde bonde = Bonde.BondeWithId(id);
                    typeDoccument = "Bon de livraison";
                    client = Clients.getClientWithId(bonde.IdClt);
                    numB = bonde.Id.ToString();
                    description = bonde.Sujet;
                    date = Convert.ToDateTime(bonde.Date).ToString("d/MM/yyyy");
                    remarque = bonde.Remarque;
                   
                }
                else if (TypeDocumment == COMMANDE)
                {
                    typeDoccument = "Commande";
                    
                    Commandes cmd = Commandes.GetCommadeWithId(id);
                    client = Clients.getClientWithId(cmd.IdClt);
                    numB = cmd.Id.ToString();
                    description = cmd.Sujet;
                    date = Convert.ToDateTime(cmd.Date).ToString("d/MM/yyyy");
                    devise = TypeDevise.GetTypeDeviseWithID(cmd.TypeDevise).Devise;
                    remarque = cmd.Remarque;
                    tauxTva = getTvaCmd(id);
                    ht = Commandes.TotalHT(id);
                    ttc = Commandes.TotalTTC(id);
                    tva = Commandes.TotalTVA(id);
                    
                }
                else
                {
                    // Covers FACTURE and any code not tested above. It walks invoice → delivery
                    // note → order. Client, subject, currency and remark come from the order and
                    // the date from the invoice. The rate and totals come from the delivery note,
                    // so they match the delivered-quantity rows Facture loaded.
                    typeDoccument = "Facture";

                    Factures fact = Factures.GetFacureWithID(id);
                    Bonde bonde = Bonde.BondeWithId(fact.IdBonde);
                    Commandes cmd = Commandes.GetCommadeWithId(bonde.IdCmd);
                    client = Clients.getClientWithId(cmd.IdClt);
                    numB = fact.Id.ToString();
                    description = cmd.Sujet;
                    date = Convert.ToDateTime(fact.DateFacture).ToString("d/MM/yyyy");
                    devise = TypeDevise.GetTypeDeviseWithID(cmd.TypeDevise).Devise;
                    remarque = cmd.Remarque;
                    tauxTva = getTvaFact(bonde.Id);
                    ht = Bonde.TotalHT(bonde.Id);
                    ttc = Bonde.TotalTTC(bonde.Id);
                    tva = Bonde.TotalTVA(bonde.Id);


                }


                // FileMode.Create truncates an existing file of the same name. FileShare.None
                // means the open fails, and the message box shows, if another process already
                // holds the file open.
                stream = new FileStream(strPdfPath, FileMode.Create, FileAccess.Write, FileShare.None);

                iTextSharp.text.Document doc = new iTextSharp.text.Document();
                doc.SetPageSize(PageSize.A4);
                // Margins are left, right, top and bottom, in points. The 80-point bottom margin
                // keeps body text above the footer, which is drawn from y 60 downward.
                doc.SetMargins(40, 40, 30, 80);


                // The writer has to be bound to the document before doc.Open so the content goes
                // into the stream.
                PdfWriter wri = PdfWriter.GetInstance(doc, stream);



                doc.Open();

               
                // Standard Helvetica, not embedded (false), with the CP1252 encoding. It is used
                // in bold 12 pt for the title and for the blank line after the reference block.
                BaseFont bfTimes = BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.CP1252, false);
                Font times = new Font(bfTimes, 12, Font.BOLD, new BaseColor(0, 0, 0));

                 //----------- For BLANK PAPER FORMAT
                if (Imprimer.ReadFromBinaryFile<bool>())
                {
                    // With the flag set, a two-column header holds the logo on the left and the
                    // title in upper case on the right. If the logo cannot load, a message box
                    // asks the user to select one in the settings and printing carries on.
                    PdfPTable blanckPrintPTable = new PdfPTable(2);
                    blanckPrintPTable.SpacingBefore = 20f;
                    blanckPrintPTable.SpacingAfter = 20f;
                    blanckPrintPTable.TotalWidth = doc.PageSize.Width;
                    blanckPrintPTable.LockedWidth = true;
                    try
                    {
                        iTextSharp.text.Image logo = iTextSharp.text.Image.GetInstance(Parametre.GetPArametres().Logo);
                        logo.ScaleAbsolute(100, 62);
                        logo.Alignment = Element.ALIGN_LEFT;
                        PdfPCell logoCell = new PdfPCell(logo);
                        logoCell.PaddingLeft = 40f;
                        logoCell.Border = 0;
                        blanckPrintPTable.AddCell(logoCell);
                    }
                    catch { System.Windows.Forms.MessageBox.Show("Sélectionner une Logo dans Parametre", "Logo", MessageBoxButtons.OK, MessageBoxIcon.Hand); }
                    iTextSharp.text.Paragraph typeDoc = new iTextSharp.text.Paragraph();
                    typeDoc.Alignment = Element.ALIGN_RIGHT;
                    typeDoc.Add(new Chunk(typeDoccument.ToUpper(), times));
                    PdfPCell cell = new PdfPCell(typeDoc);
                    cell.HorizontalAlignment = Element.ALIGN_RIGHT;
                    cell.PaddingRight = 40f;
                    cell.PaddingTop = 20f;
                    cell.Border = 0;
                    blanckPrintPTable.AddCell(cell);
                    doc.Add(blanckPrintPTable);
                }
                else
                {
                    // Without the flag, a single full-width cell carries the title as written,
                    // with 50 points of top padding instead of 20.
                    PdfPTable blanckPrintPTable = new PdfPTable(1);
                    blanckPrintPTable.SpacingBefore = 20f;
                    blanckPrintPTable.SpacingAfter = 20f;
                    blanckPrintPTable.TotalWidth = doc.PageSize.Width;
                    blanckPrintPTable.LockedWidth = true;
                    iTextSharp.text.Paragraph typeDoc = new iTextSharp.text.Paragraph();
                    typeDoc.Alignment = Element.ALIGN_RIGHT;
                    typeDoc.Add(new Chunk(typeDoccument, times));
                    PdfPCell cell = new PdfPCell(typeDoc);
                    cell.HorizontalAlignment = Element.ALIGN_RIGHT;
                    cell.PaddingRight = 40f;
                    cell.PaddingTop = 50f;
                    cell.Border = 0;
                    blanckPrintPTable.AddCell(cell);
                    doc.Add(blanckPrintPTable);
                    
                }

                iTextSharp.text.Paragraph client_info = new iTextSharp.text.Paragraph();
                Font cambria_sm_bold = new Font(null, 9, Font.BOLD, new BaseColor(0, 0, 0));
                Font cambria_sm_normal = new Font(null, 9, Font.NORMAL, new BaseColor(0, 0, 0));

                client_info.Alignment = Element.ALIGN_LEFT;
                client_info.Add(new Chunk("\nClient     : ", cambria_sm_bold));
                string nomClient = "";

                // Name shown: client.RS alone when it is non-empty; otherwise Prenom alone when
                // Nom is empty; otherwise "Nom Prenom". E.g. RS "", Nom "N", Prenom "P" give "N
                // P".
                if (client.RS != "")
                {
                    nomClient = client.RS;
                }
                else if (client.Nom == "")
                {
                    nomClient = client.Prenom;
                }
                else
                {
                    nomClient = client.Nom + " " + client.Prenom;
                }

                client_info.Add(new Chunk(nomClient, cambria_sm_normal)); 
                client_info.Add(new Chunk("\nAdresse : ", cambria_sm_bold));
                // Villes.getVilleWithID turns the client's city id into its name, which is
                // appended after the street address.
                client_info.Add(new Chunk(client.Adresse + " "+Villes.getVilleWithID(client.Ville).Ville, cambria_sm_normal));
                if (client.Tele != "" || client.Tele2 != "")
                {
                    client_info.Add(new Chunk("\nTél          : ", cambria_sm_bold));
                    client_info.Add(new Chunk(client.Tele +" / "+ client.Tele2, cambria_sm_normal));
                }

                // Indents the client block by a third of the page width, about 198 of A4's 595
                // points.
                client_info.IndentationLeft = doc.PageSize.Width / 3;
                doc.Add(client_info);

                iTextSharp.text.Paragraph facure_info = new iTextSharp.text.Paragraph();
                facure_info.Alignment = Element.ALIGN_LEFT;
                facure_info.Add(new Chunk("\nN°      : ", cambria_sm_bold));
                facure_info.Add(new Chunk(numB, cambria_sm_normal));

                // The subject line is left out when empty, while the number and the date are
                // always printed.
                if (description != "")
                {
                    facure_info.Add(new Chunk("\nSujet : ", cambria_sm_bold));
                    facure_info.Add(new Chunk(description, cambria_sm_normal));
                }
                

                facure_info.Add(new Chunk("\nDate  : ", cambria_sm_bold));
                facure_info.Add(new Chunk(date, cambria_sm_normal));


                doc.Add(facure_info);
                doc.Add(new Chunk("\n", times));


                // The table gets as many columns as the query returned. The header cells and
                // SetWidths arrays below assume 5 columns for priced documents and 3 for BONDE.
                // SetWidths rejects an array whose length differs from the column count.
                PdfPTable table = new PdfPTable(dtblTable.Columns.Count);
                table.WidthPercentage = 100;
                table.HorizontalAlignment = Element.ALIGN_CENTER;
                Font headerTable = new Font(null, 10, Font.BOLD, new BaseColor(255, 255, 255));
                if (TypeDocumment != BONDE)
                {
                    PdfPCell cell = new PdfPCell();
                    cell.PaddingBottom = 10f;
                    cell.PaddingLeft = 5f;
                    cell.BackgroundColor=new BaseColor(128, 128, 128);
                    cell.AddElement(new Chunk("Désignations", headerTable));
                    table.AddCell(cell);
                    cell = new PdfPCell();
                    cell.PaddingLeft = 20f;
                    cell.BackgroundColor = new BaseColor(128, 128, 128);
                    cell.AddElement(new Chunk("Quantité", headerTable));
                    table.AddCell(cell);
                    cell = new PdfPCell();
                    cell.PaddingLeft = 6f;
                    cell.BackgroundColor = new BaseColor(128, 128, 128);
                    cell.AddElement(new Chunk("Prix U.HT (" + devise + ")", headerTable));
                    table.AddCell(cell);
                    cell = new PdfPCell();
                    cell.PaddingLeft = 30f;
                    cell.BackgroundColor = new BaseColor(128, 128, 128);
                    cell.AddElement(new Chunk("TVA", headerTable));

                    table.AddCell(cell);
                    cell = new PdfPCell();
                    cell.PaddingLeft = 6f;
                    cell.BackgroundColor = new BaseColor(128, 128, 128);
                    cell.AddElement(new Chunk("Prix T.HT (" + devise + ")", headerTable));
                    table.AddCell(cell);

                    // Relative widths: the designation gets 30 parts and each other column 12.
                    // That gives the designation 30 of 78 parts, about 38% of the page width.
                    table.SetWidths(new int[] { 30, 12, 12, 12, 12 });

                }
                else
                {
                    PdfPCell cell = new PdfPCell();
                    cell.PaddingBottom = 10f;
                    cell.PaddingLeft = 5f;
                    cell.BackgroundColor = new BaseColor(128, 128, 128);
                    cell.AddElement(new Chunk("Désignation", headerTable));
                    table.AddCell(cell);
                    cell = new PdfPCell();
                    cell.PaddingLeft = 5f;
                    cell.BackgroundColor = new BaseColor(128, 128, 128);
                    cell.AddElement(new Chunk("Quantité à commander", headerTable));
                    table.AddCell(cell);
                    cell = new PdfPCell();
                    cell.PaddingLeft = 28f;
                    cell.BackgroundColor = new BaseColor(128, 128, 128);
                    iTextSharp.text.Paragraph p = new iTextSharp.text.Paragraph("Quantié à livrer", headerTable);
                    cell.AddElement(p);
                    
                    table.AddCell(cell);
                    // The designation takes 30 of 60 parts, half the width, and each quantity
                    // column takes 15.
                    table.SetWidths(new int[] { 30, 15, 15 });
                }
                
                Font textTable = new Font(null, 8, Font.NORMAL, new BaseColor(0, 0, 0));

                // Reads the same flag from the setting file again. When it is true, the footer is
                // attached here, before the item table is added, so it is in place before the
                // table can break onto a new page.
                if (Imprimer.ReadFromBinaryFile<bool>())
                {
                    wri.PageEvent = new Imprimer.Footer();
                }

                // Copies every cell of every row as text, in row-then-column order, so the cells
                // fill the table row by row under the header cells.
                int k = 0;
                while (k < dtblTable.Rows.Count)
                {
                    int i = 0;
                    while (i < dtblTable.Columns.Count)
                    {
                        iTextSharp.text.Paragraph paragraphe;
                        switch (i)
                        {
                            case 2:
                            case 3:
                            case 4:
                                paragraphe = new iTextSharp.text.Paragraph(dtblTable.Rows[k][i].ToString(), textTable);
                                break;
                            default:
                                paragraphe = new iTextSharp.text.Paragraph(dtblTable.Rows[k][i].ToString(), textTable);
                                break;
                        }


                        PdfPCell cell = new PdfPCell(paragraphe);
                        // The first column is right-aligned and the others centred.
                        cell.HorizontalAlignment = (i != 0) ? PdfPCell.ALIGN_CENTER : PdfPCell.ALIGN_RIGHT;
                        cell.PaddingBottom = 10;
                        cell.PaddingLeft = 5;
                        cell.RunDirection = PdfWriter.RUN_DIRECTION_RTL;
                        table.AddCell(cell);

                        i++;
                    }

                    k++;

                }
                doc.Add(table);
                // Totals are printed for every type except BONDE. For an invoice with payments
                // they share a two-column table with the payment list. For orders, quotes and
                // invoices without payments they form a paragraph on the right instead.
                if (TypeDocumment != BONDE)
                {
                    bool anyPayement = false;
                    if (TypeDocumment == FACTURE)
                    {
                        // Lists the payments recorded against this invoice id: date, amount and
                        // the payment type name, taken through the join on T_TypePayement.
                        DataTable dtblPayemts = Connection.AfichResult("select p.datePayement,p.price ,t.type from T_Payements p,T_TypePayement t where p.typePayement=t.id and p.idFacture=" + id);
                        if (dtblPayemts.Rows.Count > 0)
                        {
                            // textTable is switched to white bold for the payment header cells,
                            // then back to black normal before the payment rows.
                            textTable = new Font(null, 8, Font.BOLD, new BaseColor(255, 255, 255));
                            PdfPTable headerTableListPayement = new PdfPTable(2);
                            PdfPTable tablePayements = new PdfPTable(dtblPayemts.Columns.Count);
                            headerTableListPayement.WidthPercentage = 100;
                            // Outer layout: the payments take 60 parts of the width and the totals
                            // take 40.
                            headerTableListPayement.SetWidths(new int[] { 60, 40 });

                            PdfPCell cellP = new PdfPCell();
                            cellP.PaddingBottom = 10f;
                            cellP.PaddingLeft = 5f;
                            cellP.BackgroundColor = new BaseColor(128, 128, 128);
                            cellP.AddElement(new Chunk("Date de paiement", textTable));
                            tablePayements.AddCell(cellP);
                            cellP = new PdfPCell();

                            cellP.PaddingLeft = 5f;
                            cellP.BackgroundColor = new BaseColor(128, 128, 128);
                            cellP.AddElement(new Chunk("Prix (" + devise + ")", textTable));
                            tablePayements.AddCell(cellP);

                            cellP = new PdfPCell();

                            cellP.PaddingLeft = 5f;
                            cellP.BackgroundColor = new BaseColor(128, 128, 128);
                            cellP.AddElement(new Chunk("Type de paiement", textTable));
                            tablePayements.AddCell(cellP);

                            textTable = new Font(null, 8, Font.NORMAL, new BaseColor(0, 0, 0));
                            k = 0;
                            while (k < dtblPayemts.Rows.Count)
                            {
                                int i = 0;
                                while (i < dtblPayemts.Columns.Count)
                                {
                                    cellP = new PdfPCell();
                                    cellP.HorizontalAlignment = PdfPCell.ALIGN_CENTER;
                                    cellP.PaddingBottom = 10;
                                    cellP.PaddingLeft = 5;


                                    string text = dtblPayemts.Rows[k][i].ToString();
                                    if (i == 0)
                                    {
                                        // Column 0 is parsed as a date and shown as dd/MM/yyyy.
                                        // Column 1 is the amount with two decimals, e.g. 1234.5
                                        // becomes "1234.50", written with the current culture's
                                        // decimal separator.
                                        text = Convert.ToDateTime(text).ToString("dd/MM/yyyy");
                                    }
                                    if (i == 1)
                                    {
                                        text = String.Format("{0:0.00}", Convert.ToDouble(text));
                                    }
                                    iTextSharp.text.Paragraph paragraphe = new iTextSharp.text.Paragraph(text, textTable);


                                    paragraphe.Alignment = Element.ALIGN_CENTER;
                                    cellP.AddElement(paragraphe);
                                    tablePayements.AddCell(cellP);
                                    i++;
                                }
                                k++;
                            }

                            PdfPCell cell = new PdfPCell(tablePayements);
                            cell.PaddingRight = 20f;

                            cell.PaddingTop = 20f;
                            cell.Border = 0;
                            cell.AddElement(new iTextSharp.text.Paragraph("Paiments\n"));
                            cell.AddElement(tablePayements);
                            headerTableListPayement.AddCell(cell);

                            iTextSharp.text.Paragraph tt = new iTextSharp.text.Paragraph();
                            // A left indent of the page width minus 220 points, 375 on A4, pushes
                            // the totals block to the right.
                            tt.IndentationLeft = doc.PageSize.Width - 220;
                            tt.Add(new Chunk("Totale HT  : ", cambria_sm_bold));
                            tt.Add(new Chunk(String.Format("{0:0.00}", ht) + " " + devise, cambria_sm_normal));
                            tt.Add(new Chunk("\n\nTotal TVA : ", cambria_sm_bold));
                            tt.Add(new Chunk(String.Format("{0:0.00}", tva) + " " + devise, cambria_sm_normal));
                            tt.Add(new Chunk("\n\nTVA           : ", cambria_sm_bold));
                            tt.Add(new Chunk(tauxTva, cambria_sm_normal));
                            tt.Add(new Chunk("\n\nTotal TTC : ", cambria_sm_bold));
                            tt.Add(new Chunk(String.Format("{0:0.00}", ttc) + " " + devise, cambria_sm_normal));

                            cell = new PdfPCell(tt);
                            cell.Border = 0;
                            cell.PaddingTop = 40f;
                            cell.PaddingLeft = 80f;
                            headerTableListPayement.AddCell(cell);

                            doc.Add(headerTableListPayement);
                            // Marks that the totals are already written, so the plain totals
                            // paragraph below is skipped.
                            anyPayement = true;

                        }
                    }
                    // Reached for orders, quotes and invoices without payments. Each amount is
                    // shown with two decimals followed by the currency, e.g. ht 150 becomes
                    // "150.00" and then devise. The rate line shows the helper's text, such as "20
                    // %" or "Divers".
                    if (!anyPayement)
                    {
                        iTextSharp.text.Paragraph tt = new iTextSharp.text.Paragraph();
                        tt.IndentationLeft = doc.PageSize.Width - 220;
                        tt.Add(new Chunk("\nTotale HT  : ", cambria_sm_bold));
                        tt.Add(new Chunk(String.Format("{0:0.00}", ht) + " " + devise, cambria_sm_normal));
                        tt.Add(new Chunk("\nTotal TVA : ", cambria_sm_bold));
                        tt.Add(new Chunk(String.Format("{0:0.00}", tva) + " " + devise, cambria_sm_normal));
                        tt.Add(new Chunk("\nTVA           : ", cambria_sm_bold));
                        tt.Add(new Chunk(tauxTva, cambria_sm_normal));
                        tt.Add(new Chunk("\nTotal TTC : ", cambria_sm_bold));
                        tt.Add(new Chunk(String.Format("{0:0.00}", ttc) + " " + devise, cambria_sm_normal));

                       
                        doc.Add(tt);
                    }
               }

                // The remark comes last, in 11-point Times after a line break; an empty remark
                // still adds that empty line.
                iTextSharp.text.Paragraph remarq = new iTextSharp.text.Paragraph();
                cambria_sm_normal = new Font(Font.TIMES_ROMAN, 11, Font.NORMAL, new BaseColor(0, 0, 0));
                remarq.Add(new Chunk("\n" + remarque, cambria_sm_normal));
                doc.Add(remarq);
                // Closing the document completes the PDF in the stream. The stream is closed
                // before Process.Start, so the default PDF viewer opens a finished file that this
                // process no longer holds.
                doc.Close();
                wri.Close();
                stream.Close();
                System.Diagnostics.Process.Start(strPdfPath);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
            finally
            {
                // Also released when an error stops the document half way.
                if (stream != null)
                    stream.Close();
            }

        }
        /// <summary>
        /// Returns the TVA rate shared by all lines of a delivery note as "&lt;rate&gt; %", or
        /// "Divers" as soon as a line differs from the first. E.g. rates 20, 20 give "20 %", and
        /// 20, 7 give "Divers". With no lines, Rows[0] throws, and imprimer's catch turns that into
        /// a message box.
        /// </summary>
        static private string getTvaFact(int idBonde)
        {
            string tvaS;
            DataTable dtblTva = Connection.AfichResult("select c.tva from T_PrdCmd c,T_BondePrd b where c.id=b.idPrdCmd and idBonde ="+idBonde);
            double tva = Convert.ToDouble(dtblTva.Rows[0][0]);
            for (int i = 1; i < dtblTva.Rows.Count; i++)
            {
                if (tva != Convert.ToDouble(dtblTva.Rows[i][0]))
                {
                    tvaS = "Divers";
                    return tvaS;
                }
            }

            return tva + " %";
        }
        /// <summary>
        /// Same rule as getTvaFact, applied to the lines of an order.
        /// </summary>
        static private string getTvaCmd(int idCmd)
        {
            string tvaS;
            DataTable dtblTva = Connection.AfichResult("select c.tva from T_PrdCmd c where c.idCmd=" + idCmd);
            double tva = Convert.ToDouble(dtblTva.Rows[0][0]);
            for (int i = 1; i < dtblTva.Rows.Count; i++)
            {
                if (tva != Convert.ToDouble(dtblTva.Rows[i][0]))
                {
                    tvaS = "Divers";
                    return tvaS;
                }
            }

            return tva + " %";
        }

        /// <summary>
        /// Same rule applied to the lines of a quote; the parameter holds the quote id.
        /// </summary>
        static private string getTvaDevie(int idCmd)
        {
            string tvaS;
            DataTable dtblTva = Connection.AfichResult("select c.tva from T_PrdDevie c where c.idDevie=" + idCmd);
            double tva = Convert.ToDouble(dtblTva.Rows[0][0]);
            for (int i = 1; i < dtblTva.Rows.Count; i++)
            {
                if (tva != Convert.ToDouble(dtblTva.Rows[i][0]))
                {
                    tvaS = "Divers";
                    return tvaS;
                }
            }

            return tva + " %";
        }

        #region Serielizer
        /// <summary>
        /// Serialises the value as XML, not as binary, into the single setting file under the drive
        /// root plus Program.dataBasePath. FileMode.Create replaces the file, while append writes
        /// the new XML after the existing content.
        /// </summary>
        public static void WriteToBinaryFile<T>(T objectToWrite, bool append = false)
        {
            string filePath = System.IO.Path.GetPathRoot(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData)) + Program.dataBasePath +"\\setting";
            using (Stream stream = File.Open(filePath, append ? FileMode.Append : FileMode.Create))
            {
                var serializer = new System.Xml.Serialization.XmlSerializer(typeof(T));
                serializer.Serialize(stream, objectToWrite);
            }
        }
        /// <summary>
        /// Reads the setting file as T. On any failure, such as a missing file or content that is
        /// not a T, it writes the bool true and reads again. For T = bool the default therefore
        /// becomes true, which turns on the logo header and the footer in imprimer. An exception
        /// during the retry is not caught here.
        /// </summary>
        public static T ReadFromBinaryFile<T>()
        {
            try
            {
                string filePath = System.IO.Path.GetPathRoot(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData)) + Program.dataBasePath + "\\setting";
                using (Stream stream = File.Open(filePath, FileMode.Open))
                {
                    var serializer = new System.Xml.Serialization.XmlSerializer(typeof(T));
                    return (T)serializer.Deserialize(stream);
                }
            }
            catch
            {
                // The using block inside WriteToBinaryFile closes the file before the retry below
                // opens it again.
                WriteToBinaryFile(true);
                string filePath = System.IO.Path.GetPathRoot(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData)) + Program.dataBasePath + "\\setting";
                using (Stream stream = File.Open(filePath, FileMode.Open))
                {
                    var serializer = new System.Xml.Serialization.XmlSerializer(typeof(T));
                    return (T)serializer.Deserialize(stream);
                }
            }
        }
        #endregion
    }

   
}
