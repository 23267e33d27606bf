/*
 * Drives the delivery-note screen F_Bonde end to end on the order seeded by RemplirCommande, and
 * checks the notes, their lines and the stock they move. Screens are opened through the menu and
 * list buttons as a user would open them; private controls and handlers are then reached by
 * reflection, and results are read straight from the database. Messages collects the boxes a click
 * raises, so an empty result means the step went through with no warning.
 */
using System;
using System.Windows.Forms;
using Xunit;
using ZalviRex.Constans;
using ZalviRex.Forms;
using ZalviRex.Properties.Translations;

namespace ZalviRex.Tests
{
    public class BondeTests : Base
    {
        /// <summary>
        /// The grid's edit button on a row, then the quantity box and its button.
        /// </summary>
        private static System.Collections.Generic.List<string> Livrer(F_Bonde bonde, int ligne, string qte)
        {
            // The current cell and the click event both point at the same row. The quantity is
            // then typed and confirmed with xBtnAjouter, and any message boxes it raises are
            // returned.
            DataGridView grille = Champ<DataGridView>(bonde, "dgvCmd");
            grille.CurrentCell = grille[2, ligne];
            Appeler(bonde, "dgvCmd_CellContentClick", grille, new DataGridViewCellEventArgs(6, ligne));
            Champ<TextBox>(bonde, "xTxtQte").Text = qte;
            return Messages(() => Champ<Button>(bonde, "xBtnAjouter").PerformClick());
        }

        [Fact]
        public void UnBonDepuisUneCommandePuisSaModificationCorrigentLeStock()
        {
            RemplirCommande();
            Connecter("calranix", "shtadmin");
            Menu("menuListCmd").PerformClick();
            Champ<Button>(F_Menu.frmListCmd, "xBtnLivrer").PerformClick();
            F_Bonde bonde = Ouverte<F_Bonde>();
            DataGridView grille = Champ<DataGridView>(bonde, "dgvCmd");
            Assert.Equal("Atlas SARL", Champ<TextBox>(bonde, "xTxtClt").Text);
            Assert.Equal(2, grille.Rows.Count);
            // Column 5 holds the quantity for this note, prefilled with what is still owed: all 4
            // ordered units of Carrelage.
            Assert.Equal(4.0, Convert.ToDouble(grille[5, 1].Value));

            Assert.Empty(Livrer(bonde, 1, "3"));
            Assert.Equal(3.0, Convert.ToDouble(grille[5, 1].Value));
            Champ<DateTimePicker>(bonde, "dtpDateCmd").Value = new DateTime(2026, 12, 10, 9, 0, 0);
            Champ<Button>(bonde, "xBtnValider").PerformClick();

            Assert.Equal(1.0, Nombre("select count(*) from T_Bonde where idCmd=1 and idClt=1 and dateBonde='2026-12-10 09:00'"));
            // 5 = the 2 units of Pose, taken in full, plus the 3 units of Carrelage entered.
            Assert.Equal(5.0, Nombre("select sum(qte) from T_BondePrd where idBonde=1"));
            // Stock falls only for the stocked product (10 − 3 = 7); the service product stays at
            // 0.
            Assert.Equal(7.0, Produits.produitWithId(2).Quantite);
            Assert.Equal(0.0, Produits.produitWithId(Produits.serviceID).Quantite);
            // This flag changes through the screen's validation. The third test writes a note
            // directly and sees it still at 0.
            Assert.Equal(1.0, Nombre("select isEditable from T_Commands where id=1"));
            Assert.True(F_ListeBondelivraison.isOpen);
            Assert.True(bonde.IsDisposed);

            Champ<Button>(F_Menu.frmListBonde, "xBtnModifier").PerformClick();
            bonde = Ouverte<F_Bonde>();
            // Reopening from the list shows the saved 3, not the 1 still owed.
            Assert.Equal(3.0, Convert.ToDouble(Champ<DataGridView>(bonde, "dgvCmd")[5, 1].Value));
            Assert.Empty(Livrer(bonde, 1, "1"));
            Champ<TextBox>(bonde, "xTxtSujet").Text = "Salle de bain, fin";
            Champ<Button>(bonde, "xBtnValider").PerformClick();

            Assert.Equal("Salle de bain, fin", Bonde.BondeWithId(1).Sujet);
            Assert.Equal("2026-12-10 09:00", Bonde.BondeWithId(1).Date);
            // Lowering the line from 3 to 1 returns 2 units to stock (7 + 2 = 9), and the note now
            // totals 2 + 1 = 3.
            Assert.Equal(3.0, Nombre("select sum(qte) from T_BondePrd where idBonde=1"));
            Assert.Equal(9.0, Produits.produitWithId(2).Quantite);
            Assert.Equal(0.0, Produits.produitWithId(Produits.serviceID).Quantite);
        }

        [Fact]
        public void UneLigneRetireeEnModificationRendSonStock()
        {
            RemplirCommande();
            Assert.True(Produits.Add("Colle", "sac", 30, "", 20, 10, 0, 0, 0, "", "COL", "", 0, 0, ""));
            Executer("insert into T_PrdCmd (idCmd, idPrd, Qte, price, tva, produit) values (1, 3, 10, 20, 20, 'Colle')");
            Bonde.Add(1, "Salle de bain", "", 1, "2026-12-02 08:00");
            BondePrd.Add(1, 2, 4);
            BondePrd.Add(1, 3, 10);
            Produits.produitWithId(2).UpDateQte(4);
            Connecter("calranix", "shtadmin");
            Menu("menuListBonde").PerformClick();
            Champ<Button>(F_Menu.frmListBonde, "xBtnModifier").PerformClick();
            F_Bonde bonde = Ouverte<F_Bonde>();
            DataGridView grille = Champ<DataGridView>(bonde, "dgvCmd");
            // Column 7 on row 1, the Colle line, removes that line. Its 10 units go back to stock
            // (30 + 10 = 40), while Carrelage stays at 10 − 4 = 6.
            Appeler(bonde, "dgvCmd_CellContentClick", grille, new DataGridViewCellEventArgs(7, 1));
            Champ<Button>(bonde, "xBtnValider").PerformClick();

            Assert.Equal(40.0, Produits.produitWithId(3).Quantite);
            Assert.Equal(6.0, Produits.produitWithId(2).Quantite);
            // All 10 ordered units of Colle are owed again.
            Assert.Equal(10.0, BondePrd.GetQuntiteReste(3));
            Assert.Equal(4.0, Nombre("select sum(qte) from T_BondePrd where idBonde=1"));
        }

        [Fact]
        public void UneQuantiteAuDelaDuResteOuUnBonSansQuantiteSontRefusesEtAnnulerVideLeBon()
        {
            RemplirCommande();
            Connecter("calranix", "shtadmin");
            Menu("menuBonde").PerformClick();
            F_Bonde bonde = Ouverte<F_Bonde>();
            ComboBox commandes = Champ<ComboBox>(bonde, "xTxtCommande");
            commandes.SelectedIndex = 0;
            Assert.Equal("Salle de bain", Champ<TextBox>(bonde, "xTxtSujet").Text);

            // 5 is more than the 4 left on the order, so it is refused and column 5 keeps 4. A
            // quantity of 0 is refused with a different message.
            Assert.Equal(new[] { Strings.Deliver_quantity_message }, Livrer(bonde, 1, "5"));
            Assert.Equal(4.0, Convert.ToDouble(Champ<DataGridView>(bonde, "dgvCmd")[5, 1].Value));
            Assert.Equal(new[] { Strings.Enter_quantity_message }, Livrer(bonde, 1, "0"));

            Champ<Button>(bonde, "xBtnAnuller").PerformClick();
            Assert.Empty(Champ<DataGridView>(bonde, "dgvCmd").Rows);
            Assert.Equal("", Champ<TextBox>(bonde, "xTxtClt").Text);

            // A note written directly now covers both lines in full, so reselecting the order
            // leaves nothing to deliver. Validation is refused, no second note is stored and the
            // flag stays 0.
            Bonde.Add(1, "Tout", "", 1, "2026-12-02 08:00");
            BondePrd.Add(1, 1, 2);
            BondePrd.Add(1, 2, 4);
            commandes.SelectedIndex = 0;
            Assert.Equal(new[] { Strings.Enter_quantity_message }, Messages(() => Champ<Button>(bonde, "xBtnValider").PerformClick()));
            Assert.Equal(1.0, Nombre("select count(*) from T_Bonde"));
            Assert.Equal(0.0, Nombre("select isEditable from T_Commands where id=1"));
        }

        [Fact]
        public void LeResteEtLesTotauxSuiventLesBonsDejaFaits()
        {
            RemplirCommande();
            Bonde.Add(1, "Premier", "", 1, "2026-12-02 08:00");
            BondePrd.Add(1, 2, 1);
            Bonde.Add(1, "Second", "", 1, "2026-12-03 08:00");
            BondePrd.Add(2, 2, 2);
            BondePrd.Add(2, 1, 2);

            // Carrelage: 4 − 1 − 2 = 1 left. Pose: 2 − 2 = 0.
            Assert.Equal(1.0, BondePrd.GetQuntiteReste(2));
            Assert.Equal(0.0, BondePrd.GetQuntiteReste(1));
            Assert.Equal(2, Bonde.LastInsert().Id);
            // 2 × 50 + 2 × 100 = 300 before tax; 20 % adds 60, giving 360.
            Assert.Equal(300.0, Bonde.TotalHT(2));
            Assert.Equal(60.0, Bonde.TotalTVA(2));
            Assert.Equal(360.0, Bonde.TotalTTC(2));
        }
    }
}
