/*
 * Calls the data classes directly on a fresh database and checks sums, searches, soft deletes and
 * fallbacks. RemplirCommande supplies the client Atlas SARL and the products that quotes, orders
 * and delivery notes point to. Each test inserts rows, either through the class under test or with
 * raw SQL, and reads them back through other static queries. Each assertion therefore shows how
 * one query filters, orders or totals those rows.
 */
using System;
using System.Data;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using Xunit;
using ZalviRex.Constans;

namespace ZalviRex.Tests
{
    /// <summary>
    /// The data calls that no screen of this version reaches, on the database as the program
    /// opens it.
    /// </summary>
    public class DonneesTests : Base
    {
        [Fact]
        public void DesDevisListesAvecLeurTotalCherchesModifiesEtPassesEnCommande()
        {
            RemplirCommande();
            Assert.True(Devies.Add(1, "2026-11-20 08:30", "Cuisine", "Rapide"));
            Assert.True(Devies.Add(1, "2026-11-21 09:00", "Terrasse", ""));
            // Quote 1 has Pose 1×100 and Carrelage 2×50, all at 20%: HT 200, TVA 40, TTC 240.
            // Quote 2 has Pose 3×100 at 20% (360 TTC) and Carrelage 1×50 at 10% (55 TTC), so its
            // TTC is 415.
            Executer("insert into T_PrdDevie (idDevie, idPrd, Qte, price, tva, produit) values (1, 1, 1, 100, 20, 'Pose'), (1, 2, 2, 50, 20, 'Carrelage'), (2, 1, 3, 100, 20, 'Pose'), (2, 2, 1, 50, 10, 'Carrelage')");

            DataTable liste = Devies.ListDevie();
            // Column 6 holds the quote's TTC total, and the newer quote comes first.
            Assert.Equal(new[] { 415.0, 240.0 }, liste.Rows.Cast<DataRow>().Select(r => Convert.ToDouble(r[6])));
            Assert.Equal("Atlas SARL", liste.Rows[0][1]);
            Assert.Equal(200.0, Devies.TotalHT(1));
            Assert.Equal(40.0, Devies.TotalTVA(1));
            Assert.Equal(240.0, Devies.TotalTTC(1));
            Assert.Equal(415.0, Convert.ToDouble(Devies.RecherchDevie("Terrasse").Rows.Cast<DataRow>().Single()[6]));
            // The search matches the client name as well as the subject, whatever the case:
            // "atlas" finds both quotes.
            Assert.Equal(2, Devies.RecherchDevie("atlas").Rows.Count);

            Devies devis = Devies.GetDevieWithID(1);
            Assert.Equal("Rapide", devis.Remarque);
            Assert.Equal(1, devis.TypeDevise);
            Assert.Equal(2, Devies.lastId());
            Assert.Equal("Terrasse", Devies.GetLastDevie().Sujet);
            // Marking quote 1 as an order flags only that quote.
            devis.EtreCommande();
            Assert.True(Devies.IsCommande(1));
            Assert.False(Devies.IsCommande(2));
            Assert.True(devis.Update(1, "2026-11-22 10:00", "Cuisine et salon", ""));
            Assert.Equal("Cuisine et salon", Devies.GetDevieWithID(1).Sujet);

            Assert.True(Devies.Add(1, "2026-12-05 14:00", "Salon", ""));
            Assert.True(Devies.Add(1, "2026-12-20 09:00", "Garage", ""));
            // The date search keeps only quotes dated inside the range. Of the two later quotes it
            // returns the one on the 5th, whose subject is in column 3.
            Assert.Equal("Salon", Devies.RechercherWithDate("2026-12-01 00:00", "2026-12-10 23:59").Rows.Cast<DataRow>().Single()[3]);
        }

        [Fact]
        public void SansDevisLeDernierIdEstZeroEtSansLigneLesTotauxSontNuls()
        {
            // With no quotes at all, the last id is 0 rather than an error.
            Assert.Equal(0, Devies.lastId());
            RemplirCommande();
            Devies.Add(1, "2026-11-20 08:30", "Vide", "");
            // A quote with no lines gives 0 for every total. The order and delivery-note totals
            // also give 0 for ids that have no lines.
            Assert.Equal(0.0, Devies.TotalHT(1));
            Assert.Equal(0.0, Devies.TotalTTC(1));
            Assert.Equal(0.0, Devies.TotalTVA(1));
            Assert.Equal(0.0, Commandes.TotalTTC(2));
            Assert.Equal(0.0, Bonde.TotalTTC(1));
        }

        [Fact]
        public void DesPaiementsSommesPourAujourdhuiHierUnePeriodeEtParMois()
        {
            RemplirCommande();
            Bonde.Add(1, "", "", 1, "2026-12-02 08:00");
            Executer("insert into T_Factures (idBonde, dateFacture) values (1, '2026-12-01 10:00')");
            // Logging in first lets Payements.Add record the current user, 1, in the user column,
            // which the query below checks.
            Connecter("calranix", "shtadmin");
            Payements.Add(1, 1, 100.5, "acompte");
            // One payment yesterday at 40 and one in an older month at 10 sit beside today's 100.5
            // from Add, so the invoice's advance total is 100.5 + 40 + 10 = 150.5.
            Executer("insert into T_Payements (idFacture, datePayement, typePayement, price, user) values (1, '" + DateTime.Today.AddDays(-1).ToString(Parametre.dateFormat) + "', 1, 40, 1), (1, '2025-01-15 00:00', 1, 10, 1)");

            Assert.Equal(1.0, Nombre("select user from T_Payements where remarque='acompte'"));
            Assert.Equal(150.5, Payements.getTotaleDavance(1));
            Assert.Equal(0.0, Payements.getTotaleDavance(2));
            Assert.Equal(3, Payements.GetListPayementWithIdFact(1).Rows.Count);
            // Today's sum counts only the payment made through Add. Yesterday's sum counts only
            // the 40.
            Assert.Equal(100.5, Payements.VentAjouduit());
            Assert.Equal(40.0, Payements.VentHier());
            // The period query gives one row per day with that day's sum in column 1, today first.
            Assert.Equal(new[] { 100.5, 40.0 }, Payements.DateFacturesWithMontan(DateTime.Today.AddDays(-1), DateTime.Today).Rows.Cast<DataRow>().Select(r => Convert.ToDouble(r[1])));
            Assert.Equal(3, Payements.DatePayementWithMontan().Rows.Count);
            DataTable mois = Payements.MontantWithLastDate();
            // For the monthly sums, the first row is the oldest month with 10, and all rows add up
            // to the invoice's 150.5.
            Assert.Equal(10.0, Convert.ToDouble(mois.Rows[0][1]));
            Assert.Equal(150.5, mois.Rows.Cast<DataRow>().Sum(r => Convert.ToDouble(r[1])));
        }

        [Fact]
        public void UnProduitAvecImageTrouveParNomIdEtReferencePagineDestockeEtDesactive()
        {
            Executer("insert into T_Unite (unite) values ('m2')");
            Executer("insert into T_Fournisseur (RS) values ('Ceramique SA')");
            Executer("insert into T_Tva (tva) values (20)");
            string photo = Image("p.png", 1000, 500, ImageFormat.Png);
            // The first product gets a 1000×500 image, stored as a copy under
            // Program.produitsImagesPath. The second has quantity 0 and no image.
            Assert.True(Produits.Add("Carrelage", "Gris", 10, "2027-01-01", 50, 30, 1, 1, 1, "", "CAR-01", "2026-06-01", 0, 0, photo));
            Assert.True(Produits.Add("Plinthe", "Blanche", 0, "", 8, 5, 1, 1, 1, "", "PLI-01", "", 0, 0, ""));

            Produits carrelage = Produits.produitWithId(1);
            Assert.Equal("2026-06-01", carrelage.ProDate);
            Assert.StartsWith("/" + Program.produitsImagesPath, carrelage.Image);
            Assert.True(File.Exists(carrelage.Image));
            Assert.Equal(1, Produits.produitWithReferance("CAR-01").Id);
            // An unknown reference gives null, not an empty product.
            Assert.Null(Produits.produitWithReferance("XXX"));
            Assert.Equal("Carrelage", Produits.SerchProduits("Carre").Rows.Cast<DataRow>().Single()["libelle"]);
            // The search also matches the description: "Blan" finds Plinthe through "Blanche".
            Assert.Equal("Plinthe", Produits.SerchProduits("Blan").Rows.Cast<DataRow>().Single()["libelle"]);
            // Column 8 of the product list holds the supplier's RS.
            Assert.Equal("Ceramique SA", Produits.AficherProduits(0).Rows[0][8]);
            Assert.Single(Produits.AficherProduits("CAR", 0).Rows);
            // The out-of-stock list holds only the product with quantity 0.
            Assert.Equal("Plinthe", Produits.AficherRuptureStock(0).Rows.Cast<DataRow>().Single()["libelle"]);
            // Produits.limit is a static page size shared with every later test, so it goes back
            // to 10 in finally. With one row per page, page 1 holds Carrelage.
            Produits.limit = 1;
            try
            {
                Assert.Equal("Carrelage", Produits.AficherProduits(1).Rows.Cast<DataRow>().Single()["libelle"]);
            }
            finally
            {
                Produits.limit = 10;
            }

            // UpDateQte takes the quantity out of stock: 10 − 4 = 6. The purchase total becomes 6
            // × 30 = 180, since Plinthe has no stock.
            carrelage.UpDateQte(4);
            Assert.Equal(6.0, Produits.produitWithId(1).Quantite);
            Assert.Equal(180.0, Produits.SommeAchatHT());
            // A deactivated product drops out of the count and out of the reference search.
            carrelage.Desactiver();
            Assert.Equal(1, Produits.NbrProduct());
            Assert.Equal(0, Produits.NbrProductSearching("CAR"));
        }

        [Fact]
        public void LeDernierReglementDUnClientOuCeluiParDefaut()
        {
            Assert.True(Reglement.Add(1, 500, 200, new DateTime(2026, 12, 1, 10, 30, 0), "Premier"));
            Assert.True(Reglement.Add(1, 300, 300, new DateTime(2026, 11, 1), "Second"));

            // The last settlement goes by insertion order, not by date: the one added second,
            // dated a month earlier, is the one returned.
            Reglement dernier = Reglement.LastReglementOfClient(1);
            Assert.Equal(300.0, dernier.Montant);
            Assert.Equal("Second", dernier.Desciption);
            Assert.Equal(new DateTime(2026, 11, 1), dernier.Cdate);
            Assert.Equal(2, Reglement.ListReglementOfClient(1).Rows.Count);

            // A client with no settlement gets a default object: amount 0, description "default",
            // and a date 30 days before today.
            Reglement aucun = Reglement.LastReglementOfClient(2);
            Assert.Equal(0.0, aucun.Montant);
            Assert.Equal("default", aucun.Desciption);
            Assert.Equal(DateTime.Today.AddDays(-30), aucun.Cdate);
        }

        [Fact]
        public void PaysTauxEtDevisesRetiresDeLeurListeRestentLisibles()
        {
            Pays.Add("Maroc");
            Pays.Add("France");
            // Delete hides a country from getPays, but getPayWithId still reads it. The tax rates
            // and currencies below behave the same way.
            Pays.getPayWithId(1).Delete();
            Assert.Equal("France", Pays.getPays().Rows.Cast<DataRow>().Single()["pays"]);
            Assert.Equal("Maroc", Pays.getPayWithId(1).Pay);

            Tvas.Add("20");
            Tvas.Add("7");
            Tvas.GetTvaWithID(1).Delete();
            Assert.Single(Tvas.getTvas().Rows);
            Assert.Equal(20.0, Tvas.GetTvaWithID(1).Tva);

            TypeDevise.Add("DH");
            TypeDevise.Add("EUR");
            TypeDevise.GetTypeDeviseWithID(1).Delete();
            Assert.Equal("EUR", TypeDevise.getDevises().Rows.Cast<DataRow>().Single()["devise"]);
            Assert.Equal("DH", TypeDevise.GetTypeDeviseWithID(1).Devise);
            // An id with no row still returns a currency, here EUR.
            Assert.Equal("EUR", TypeDevise.GetTypeDeviseWithID(99).Devise);
        }

        [Fact]
        public void LesPhotosDUneChargeAjouteesPuisSupprimeesEnsemble()
        {
            PhotosCharge.Add("/photos/1_0_1.jpg", 1);
            PhotosCharge.Add("/photos/1_1_1.jpg", 1);
            PhotosCharge.Add("/photos/2_0_1.jpg", 2);
            // Rows come back in insertion order, and column 1 holds the path.
            Assert.Equal("/photos/1_1_1.jpg", PhotosCharge.ListPhotoWithIdCharge(1).Rows[1][1]);

            // Deleting by charge id removes both rows of charge 1 and keeps the row of charge 2.
            PhotosCharge.DeleteWithIdCharge(1);
            Assert.Empty(PhotosCharge.ListPhotoWithIdCharge(1).Rows);
            Assert.Single(PhotosCharge.ListPhotoWithIdCharge(2).Rows);
        }

        [Fact]
        public void UneLigneDeParametresAjouteeLueParIdEtModifiee()
        {
            // The fresh database already holds parameter row 1, so this row gets id 2.
            Parametre.Add("Atlas", "/logo.png", "RIB1", "Rue 1", "0522", "0600", "a@b.ma", "atlas.ma", "DV", "CM", "BL", "FA", "PDF");
            Parametre atlas = Parametre.GetPArametres(2);
            Assert.Equal("RIB1", atlas.NumRip);
            Assert.Equal("/logo.png", atlas.Logo);
            Assert.Equal("FA", atlas.PrifixFacture);
            Assert.Equal("PDF", atlas.PrintType);

            // Update takes the fields in its own order, with the remark, the default currency id
            // and the print type last. Row 1, which the call without arguments reads, is left
            // untouched.
            Assert.True(atlas.Update("Atlas SARL", "", "RIB2", "Rue 2", "", "", "", "", "", "", "", "", "Merci", 3, "Ticket 58 mm"));
            Parametre lu = Parametre.GetPArametres(2);
            Assert.Equal("Atlas SARL", lu.NomSosiete);
            Assert.Equal(3, lu.Defaultdevise);
            Assert.Equal("Ticket 58 mm", lu.PrintType);
            Assert.Equal("", Parametre.GetPArametres().NomSosiete);
        }

        [Fact]
        public void LesComptesDeT_usrsEtCeluiDeLAncienneTableUser()
        {
            // The default account holds id 1, so the new account gets id 2, and its role reads
            // "2".
            Assert.True(User.AddUser("vendeur", "secret"));
            Assert.Equal("vendeur", User.getUserById(2).UserName);
            Assert.Equal("vendeur", User.getUser("vendeur", "secret").UserName);
            Assert.Equal(2, User.getAllUsers().Rows.Count);
            Assert.Null(User.getUserById(3));
            Assert.Equal("2", Usrs.getusrsById(2).Role);
            // After removal the account can no longer log in, while the default account still can.
            User.RemoveUser("vendeur");
            Assert.Null(User.getUser("vendeur", "secret"));
            Assert.NotNull(User.getUser("calranix", "shtadmin"));

            // The older Users table starts empty, and inserDefault adds the default account name
            // to it.
            Assert.Null(Users.getUser());
            Users.inserDefault();
            Assert.Equal("calranix", Users.getUser().UserName);
            // The password set through Users shows up in User.getUser().Pass.
            Assert.True(Users.Update("admin", "nouveau"));
            Assert.Equal("nouveau", User.getUser().Pass);
        }
    }
}
