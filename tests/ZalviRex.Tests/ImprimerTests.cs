/*
 * Prints orders, delivery notes, invoices and quotes to PDF and reads their words back with PdfPig
 * to check the client, the lines and the totals. The constructor fills an order and writes false
 * to the header/footer flag file, so prints carry no logo unless a test writes true. Each print
 * lands in an absolute folder, named by id and today's date. Amounts print with a comma decimal
 * and DH.
 */
using System;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using UglyToad.PdfPig;
using Xunit;
using ZalviRex.Constans;

namespace ZalviRex.Tests
{
    public class ImprimerTests : Base
    {
        public ImprimerTests()
        {
            RemplirCommande();
            Imprimer.WriteToBinaryFile(false);
        }

        /// <summary>
        /// Prints, closing the message that opening the PDF ends in under Mono, and reads the
        /// PDF's words back.
        /// </summary>
        private static string Imprime(Action impression, string dossierPdf, int id, bool avecImage = false)
        {
            Messages(impression);
            // The expected name is the id, an underscore and today's date as dd_MM_yyyy, so the
            // print must happen on the same day as this check.
            string chemin = Path.Combine("/" + dossierPdf, id + "_" + DateTime.Now.ToString("dd_MM_yyyy") + ".pdf");
            Assert.True(File.Exists(chemin), chemin);
            using (PdfDocument pdf = PdfDocument.Open(chemin))
            {
                // An image on any page means the logo was printed, which happens only with the
                // header/footer flag on.
                Assert.Equal(avecImage, pdf.GetPages().Any(p => p.GetImages().Any()));
                return string.Join(" ", pdf.GetPages().SelectMany(p => p.GetWords()).Select(w => w.Text));
            }
        }

        private static void BonLivre()
        {
            Bonde.Add(1, "Livraison", "Fragile", 1, "2026-12-02 08:00");
            BondePrd.Add(1, 1, 2);
            BondePrd.Add(1, 2, 3);
        }

        [Fact]
        public void LaCommandeImprimeClientLignesEtTotaux()
        {
            string texte = Imprime(() => Imprimer.Commande(1), Program.commandesPath, 1);

            Assert.Contains("Commande Client : Atlas SARL Adresse : 12 rue des Fleurs Casablanca", texte);
            Assert.Contains("0600 / 0700", texte);
            Assert.Contains("Sujet : Salle de bain Date : 1/12/2026", texte);
            // Each line reads product, quantity, unit price, TVA rate and line total: 2×100 = 200
            // and 4×50 = 200. That gives HT 400, TVA 80 at 20%, and TTC 480.
            Assert.Contains("Pose 2 100 20 200 Carrelage 4 50 20 200", texte);
            Assert.Contains("Totale HT : 400,00 DH Total TVA : 80,00 DH TVA : 20 % Total TTC : 480,00 DH Livrer le matin", texte);
        }

        [Fact]
        public void LeBonDeLivraisonImprimeLesQuantitesSansTotaux()
        {
            BonLivre();
            string texte = Imprime(() => Imprimer.BondeL(1), Program.livraisonPath, 1);

            Assert.Contains("Bon de livraison", texte);
            Assert.Contains("Sujet : Livraison", texte);
            // Each line gives the product, the quantity ordered above and the quantity delivered:
            // Pose 2 of 2, Carrelage 3 of 4.
            Assert.Contains("Pose 2 2 Carrelage 4 3", texte);
            Assert.DoesNotContain("Total", texte);
            // The remark of the note prints last.
            Assert.EndsWith("Fragile", texte);
        }

        [Fact]
        public void LaFactureListeSesDeuxPaiementsEtLesTotauxLivres()
        {
            BonLivre();
            Executer("insert into T_Factures (idBonde, dateFacture, montant) values (1, '2026-12-09 09:00', 420)");
            Executer("insert into T_TypePayement (type) values ('Especes'), ('Cheque')");
            Executer("insert into T_Payements (idFacture, datePayement, typePayement, price, user) values (1, '2026-12-10 00:00', 1, 100, 1), (1, '2026-12-11 00:00', 2, 50.5, 1)");
            string texte = Imprime(() => Imprimer.Facture(1), Program.facturesPath, 1);

            Assert.Contains("Facture", texte);
            Assert.Contains("Date : 9/12/2026", texte);
            // The invoice prices the delivered quantities: 2×100 + 3×50 = 350 HT, 70 TVA, 420 TTC,
            // which matches the stored amount.
            Assert.Contains("Pose 2 100 20 200 Carrelage 3 50 20 150", texte);
            // Each payment line shows its date, its amount and the name of its payment type.
            Assert.Contains("10/12/2026 100,00 Especes", texte);
            Assert.Contains("11/12/2026 50,50 Cheque", texte);
            Assert.Contains("Totale HT : 350,00 DH", texte);
            Assert.Contains("Total TVA : 70,00 DH", texte);
            Assert.Contains("Total TTC : 420,00 DH", texte);
        }

        [Fact]
        public void UnDevisADeuxTauxAfficheDivers()
        {
            Executer("insert into T_Devies (idClt, dateDevie, sujet, remarque, devise) values (1, '2026-11-20 08:30', 'Cuisine', '', 1)");
            Executer("insert into T_PrdDevie (idDevie, idPrd, Qte, price, tva, produit) values (1, 1, 1, 100, 20, 'Pose'), (1, 2, 2, 50, 10, 'Carrelage')");
            string texte = Imprime(() => Imprimer.Devie(1), Program.deviesPath, 1);

            Assert.Contains("Devis", texte);
            // With rates of 20% and 10%, the TVA rate reads Divers. 100 at 20% gives 20 and 100 at
            // 10% gives 10, so TVA is 30 on HT 200.
            Assert.Contains("Totale HT : 200,00 DH Total TVA : 30,00 DH TVA : Divers Total TTC : 230,00 DH", texte);
        }

        [Fact]
        public void AvecEnTeteEtPiedDePageLeLogoEtLAdresseSontImprimes()
        {
            string logo = Image("logo.png", 200, 120, ImageFormat.Png);
            Parametre.GetPArametres().Update("Atlas", logo, "", "5 avenue Hassan II", "0522", "", "", "", "", "", "", "", "Merci de votre confiance", 1, "PDF");
            // With the flag on, the print adds the heading, the address, the phone and the remark
            // from parameter row 1, plus the logo image.
            Imprimer.WriteToBinaryFile(true);
            string texte = Imprime(() => Imprimer.Commande(1), Program.commandesPath, 1, true);

            Assert.Contains("COMMANDE", texte);
            Assert.Contains("Adresse: 5 avenue Hassan II", texte);
            Assert.Contains("0522 /", texte);
            Assert.Contains("Merci de votre confiance", texte);
        }
    }
}
