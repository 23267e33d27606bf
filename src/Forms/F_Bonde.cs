/*
 * Builds a new delivery note from a customer order, or edits an existing note, and writes its
 * lines and stock movements through the Bonde, BondePrd, PrdCmd and Produits types. On load the
 * form binds the order list, then fills the header fields and grid from whichever of cmd or bonde
 * the caller set before showing it. A row's edit button copies that line into the edit box, and
 * xBtnAjouter writes an approved quantity back into grid column 5. Validating saves the note and
 * its lines, refreshes any open list forms, and closes. The fields cmd, bonde and CmdGo carry the
 * state that these handlers share.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Windows.Forms;
using ZalviRex.Constans;
using ZalviRex.Properties.Translations;

namespace ZalviRex.Forms
{
    public partial class F_Bonde : Form
    {
        private static System.Resources.ResourceManager rscManager = new System.Resources.ResourceManager(typeof(F_Bonde));
        /// <summary>
        /// Order being delivered: set by the caller before Load or by picking an order in
        /// xTxtCommande, and set back to null by xBtnAnuller_Click.
        /// </summary>
        internal Commandes cmd = null;

        /// <summary>
        /// Cleared while CommandesItems rebinds the order list, so the selection events raised by
        /// the rebind do not load an order.
        /// </summary>
        bool CmdGo = true;

        DataTable dtClt = new DataTable();
        DataTable dtPrd = new DataTable();
        Clients CurrentClt = new Clients();
        PrdCmd CurrentPrcCmd = new PrdCmd();
        /// <summary>
        /// Note being edited; when it is set, saving takes the edit path and the quantity check
        /// allows this note's own stored quantity on top of the remainder.
        /// </summary>
        internal Bonde bonde = null;

        /// <summary>
        /// Static, so other forms can test it without holding an instance; it is true from Load
        /// until FormClosed.
        /// </summary>
        public static bool isOpen = false;


        public F_Bonde()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Order matters: the order list is bound first, then cmd fills the grid, then bonde, so
        /// when both are set StartBonde's rows replace StartCommade's.
        /// </summary>
        private void F_Commandes_Load(object sender, EventArgs e)
        {
            isOpen = true;
            this.dtPrd = Produits.AficherShortProduits();
            this.dtClt = Clients.AficherClients();
            CommandesItems();
            if(cmd!=null)
            {
                StartCommade(cmd);
                xTxtCommande.Text = cmd.Id.ToString();
            }
            if(bonde!=null)
            {
                StartBonde(bonde);
            }
            // The icon comes from F_Commandes's resource set, not from this form's.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Commandes));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            // Header title and both button columns take their text from the localized form and
            // header resources, replacing the fixed captions set in the designer.
            mHeader1.Title = Text;
            btnRemove.Text = btnRemove.HeaderText;
            Column4.Text = Column4.HeaderText;
        }
        private void btnValider_Click(object sender, EventArgs e)
        {
            
            String msg;
            if (bonde == null) { 
            msg = cmd == null ? "" : string.Format(Strings.Create_delivery_message, cmd.Id);
        }
            else
            {
                msg = string.Format(Strings.Edit_delivery_message, bonde.Id);
            }
            int idBonde = 0;
            // sender is xBtnValider, so checkChamp requires at least one row and a non-zero total
            // in column 5.
            if (checkChamp((Button)sender))
            {
                bool isSave = false;
                // Create path: writes the note header with the order's client and a date formatted
                // by Parametre.dateFormat, then takes the new note's id from the last inserted
                // row.
                if (cmd != null) { 
                string datex = dtpDateCmd.Value.ToString(Parametre.dateFormat);
                isSave = Bonde.Add(cmd.Id, xTxtSujet.Text, xTxtRemarque.Text, cmd.IdClt, datex);
                if (isSave)
                {
                    idBonde = Bonde.LastInsert().Id;
                    // An id of 0 means no inserted note was found, so no lines are written and the
                    // order is left unchanged.
                    if (idBonde != 0)
                    {
                        for (int i = 0; i < dgvCmd.Rows.Count; i++)
                        {
                            // Only rows with something to deliver become note lines; for
                            // quantities 3, 0 and 2, two lines are stored.
                            if (Convert.ToDouble(dgvCmd[5, i].Value) > 0)
                            {
                                BondePrd.Add(idBonde, Convert.ToInt32(dgvCmd[0, i].Value), Convert.ToDouble(dgvCmd[5, i].Value));
                                    // Column 0 holds the order-line id; the product is found
                                    // through that order line, and the product whose id is
                                    // Produits.serviceID is skipped for stock.
                                    Produits prd = Produits.produitWithId(PrdCmd.GetProduitCmdWithID(Convert.ToInt32(dgvCmd[0, i].Value)).IdPrd);
                                    if (prd.Id != Produits.serviceID)
                                    {
                                        prd.UpDateQte(Convert.ToDouble(dgvCmd[5, i].Value));
                                    }
                                }
                        }
                        // The order is flagged with SetIsEditable(1) only after its note lines
                        // have been written.
                        cmd.SetIsEditable(1);
                    }
                    }
                }
                // A separate check rather than an else, so it runs whenever bonde is set, whether
                // or not cmd is also set.
                if (bonde != null)
                {
                    bonde.Update(dtpDateCmd.Value.ToString(Parametre.dateFormat), xTxtSujet.Text, xTxtRemarque.Text);
                    DataTable lignes = BondePrd.GetListBondesPrdWithidBonde(bonde.Id);
                    for (int i = 0; i < lignes.Rows.Count; i++)
                    {
                        BondePrd b = BondePrd.GetBondePrdWithId(Convert.ToInt32(lignes.Rows[i][0]));
                            Produits prd = Produits.produitWithId(PrdCmd.GetProduitCmdWithID(Convert.ToInt32(lignes.Rows[i][2])).IdPrd);
                            if (prd.Id != Produits.serviceID)
                            {
                                // Edit path, first pass: for every line stored on this note
                                // (column 0 the note line, column 2 the order line), take back
                                // its stock movement, including lines removed from the grid, so
                                // the second pass can apply the new quantities from a clean base.
                                // Running the passes in the other order, or only one of them,
                                // would count the old quantity twice or not at all.
                                prd.UpDateQte(-b.Qte);
                            }
                        }
                   // The note's lines are dropped and re-added below instead of updated in place;
                   // the reversal above must already have read them, because after this call
                   // they are gone.
                   BondePrd.DeleteWithBonde(bonde.Id);
                    // Second pass: every grid row is re-added, including rows whose quantity is 0,
                    // unlike the create path.
                    for (int i = 0; i < dgvCmd.Rows.Count; i++)
                    {
                        BondePrd.Add(bonde.Id, Convert.ToInt32(dgvCmd[0, i].Value), Convert.ToDouble(dgvCmd[5, i].Value));
                        Produits prd = Produits.produitWithId(PrdCmd.GetProduitCmdWithID(Convert.ToInt32(dgvCmd[0, i].Value)).IdPrd);
                        if (prd.Id != Produits.serviceID)
                        {
                            prd.UpDateQte(Convert.ToDouble(dgvCmd[5, i].Value));
                        }
                    }
                  
                    idBonde = bonde.Id;
                }
                // Refreshes the open delivery list, or opens a new one as an MDI child of the form
                // that is active at that moment.
                if (F_ListeBondelivraison.isOpen)
                {
                    F_Menu.frmListBonde.Aficher(Constans.Bonde.ListBonde());
                    F_Menu.frmListBonde.WindowState = FormWindowState.Maximized;
                }
                else
                {
                    F_Menu.frmListBonde = new F_ListeBondelivraison();
                    F_Menu.frmListBonde.MdiParent = Form.ActiveForm;
                    F_Menu.frmListBonde.Show();
                   
                }
                if (F_ListCmd.isOpen)
                {
                    F_Menu.frmListCmd.aficheTout();
                }
                // The order list is rebound and the fields cleared before closing, because
                // xBtnAnuller_Click also clears cmd.
                CommandesItems();
                xBtnAnuller_Click(sender, e);
                Close();
            }
        }

        private void dgvCmd_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {

        }

        /// <summary>
        /// Column 4 holds the remaining quantity. For a new note with 10 remaining, 12 is refused
        /// and 7 is written to column 5. When editing, the remainder excludes this note's stored
        /// quantity, so with 4 remaining and 6 stored the limit is 10.
        /// </summary>
        private void xBtnAjouter_Click(object sender, EventArgs e)
        {
            if (checkChamp((Button)sender))
            {
                double val = Convert.ToDouble(dgvCmd.CurrentRow.Cells[4].Value);
                // The dot is replaced with the current decimal separator so that "2.5" parses
                // under the current culture.
                double newVal = Convert.ToDouble(xTxtQte.Text.Trim().Replace('.', Program.CurentSeparatorDecimal));


                if (bonde == null) { 

                if (newVal > val)
                {
                    MessageBox.Show(Strings.Deliver_quantity_message, xBtnAjouter.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                }
                else
                {
                    dgvCmd.CurrentRow.Cells[5].Value = newVal;
                    xBtnAjouter.Enabled = false;
                    // Resets the edit box and re-enables the grid after an accepted value.
                    xBtnAnullEdit_Click(sender, e);
                }
            }
                else
                {
                    // Column 1 holds the note-line id, used to read this line's quantity as
                    // already saved on the note.
                    if (newVal > val+BondePrd.GetBondePrdWithId(Convert.ToInt32(dgvCmd.CurrentRow.Cells[1].Value)).Qte)
                    {
                        MessageBox.Show(Strings.Deliver_quantity_message, xBtnAjouter.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    }
                    else
                    {
                        dgvCmd.CurrentRow.Cells[5].Value = newVal;
                        xBtnAjouter.Enabled = false;
                        xBtnAnullEdit_Click(sender, e);
                    }
                }
            }

        }

        private void xTxtPd_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sums column 5 over all rows: 0 and 0 give false, 0 and 1.5 give true.
        /// </summary>
        private bool BondeIsValide()
        {
            double s = 0;
            for (int i = 0; i < dgvCmd.Rows.Count; i++)
            {
                s += Convert.ToDouble(dgvCmd[5, i].Value);
            }
            if (s == 0)
            {
                return false;
            }
            return true;

        }
        /// <summary>
        /// Checks the fields for the button pressed: saving needs at least one grid row and a
        /// quantity to deliver above zero; adding needs a product and a quantity above zero and
        /// at most 9999999999.
        /// </summary>
        private bool checkChamp(Button btn)
        {
            // Buttons are told apart by Name, so the same check serves both validating and adding.
            if (btn.Name == xBtnValider.Name)
            {
                if (dgvCmd.Rows.Count == 0)
                {
                    MessageBox.Show(Strings.Select_product_message, xBtnAjouter.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    return false;
                }
                if (!BondeIsValide())
                {
                    MessageBox.Show(Strings.Enter_quantity_message, xBtnAjouter.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    return false;
                }

            }
            if (btn.Name == xBtnAjouter.Name)
            {
                if (string.IsNullOrEmpty(xTxtPd.Text.Trim()))
                {
                    MessageBox.Show(Strings.Select_product_message, xBtnAjouter.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    return false;

                }

                else if (string.IsNullOrEmpty(xTxtQte.Text.Trim()) || float.Parse(xTxtQte.Text.Trim().Replace('.', Program.CurentSeparatorDecimal)) == 0)
                {
                    MessageBox.Show(Strings.Enter_quantity_message, xBtnAjouter.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    return false;
                }
                else if (float.Parse(xTxtQte.Text.Trim().Replace('.', Program.CurentSeparatorDecimal)) > 9999999999 || float.Parse(xTxtQte.Text.Trim().Replace('.', Program.CurentSeparatorDecimal)) <= 0)
                {
                    MessageBox.Show(string.Format(Strings.Quantity_range_message, 0,9999999999), xBtnAjouter.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Resets every field and cmd but leaves bonde as it is; setting the order index to -1
        /// raises SelectedIndexChanged, which the index guard ignores.
        /// </summary>
        private void xBtnAnuller_Click(object sender, EventArgs e)
        {
            cmd = null;
            dgvCmd.Rows.Clear();
            xTxtSujet.Text = xTxtClt.Text = xTxtPd.Text = xTxtQte.Text = xTxtCommande.Text = xTxtRemarque.Text = "";
            dtpDateCmd.Value = DateTime.Now;
            xTxtDevise.Text = "";
            xTxtDevise.SelectedIndex = -1;
            xTxtCommande.SelectedIndex = -1;
            xBtnAnullEdit_Click(sender, e);

        }

        /// <summary>
        /// Lets through digits, control keys and one dot; once the text holds a dot, any further
        /// dot is blocked.
        /// </summary>
        private void xTxtQte_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (xTxtQte.Text.Contains('.'))
            {
                if (!char.IsControl(e.KeyChar)
                    && !char.IsDigit(e.KeyChar))
                {
                    // Stop the character from being entered into the control since it is non-numerical.
                    e.Handled = true;
                }
            }
            else
            {
                if (!char.IsControl(e.KeyChar)
                    && !char.IsDigit(e.KeyChar)
                    && e.KeyChar != '.')
                {
                    // Stop the character from being entered into the control since it is non-numerical.
                    e.Handled = true;
                }
            }
            // A dot typed into an empty box first puts "0" in it and moves the caret to the end,
            // so the text becomes "0.".
            if (string.IsNullOrEmpty(xTxtQte.Text) && e.KeyChar == '.')
            {
                xTxtQte.Text = "0";
                xTxtQte.SelectionStart = xTxtQte.Text.Length + 1;
            }
        }

        private void F_Commandes_FormClosed(object sender, FormClosedEventArgs e)
        {
            isOpen = false;
        }

        private void F_Commandes_Resize(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// SelectedValue is the order id because ValueMember is "id".
        /// </summary>
        private void xTxtDevie_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignored while CommandesItems is rebinding the list, and when the selection is cleared.
            if (CmdGo && xTxtCommande.SelectedIndex >= 0)
            {
                cmd = Commandes.GetCommadeWithId(Convert.ToInt32(xTxtCommande.SelectedValue));
                StartCommade(cmd);
            }
        }

      
        private void dgvCmd_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
      
        }

        private void dgvCmd_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
           
        }

        /// <summary>
        /// A RowIndex of -1 means the header was clicked; column 7 removes the row and column 6
        /// starts editing it.
        /// </summary>
        private void dgvCmd_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 7 && e.RowIndex >= 0)
            {
                dgvCmd.Rows.RemoveAt(e.RowIndex);
            }
            else if (e.ColumnIndex == 6 && e.RowIndex >= 0)
            {


                dgvCmd.Rows[e.RowIndex].Selected = true;
                // The grid is disabled so the current row cannot change while editing; xBtnAjouter
                // writes to CurrentRow.
                dgvCmd.Enabled = false;
                xBtnAnullEdit.Visible = true;
                xBtnAjouter.Text = F_Bonde.rscManager.GetString("xBtnAjouter.Text");
                xBtnAjouter.Enabled = true;
                // Column 2 holds the product label and column 5 the quantity to deliver.
                xTxtPd.Text = dgvCmd[2, e.RowIndex].Value.ToString();
                xTxtQte.Text = dgvCmd[5, e.RowIndex].Value.ToString();

            }
        }

        /// <summary>
        /// Ends edit mode: hides the cancel button, re-enables the grid and disables adding until
        /// another row is chosen.
        /// </summary>
        private void xBtnAnullEdit_Click(object sender, EventArgs e)
        {
            xBtnAnullEdit.Visible =  false;
            dgvCmd.Enabled = true;
            xBtnAjouter.Enabled = false;
            xTxtQte.Clear();
            xTxtPd.Clear();
        }

        private void xBtnImprimer_Click(object sender, EventArgs e)
        {
        }

        private void grp3_Enter(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Setting DataSource can select the first item and raise SelectedIndexChanged; with CmdGo
        /// false that event is skipped, and the list ends with no selection.
        /// </summary>
        public void CommandesItems()
        {
            CmdGo = false;
            xTxtCommande.DataSource = Commandes.ListCommandes();
            xTxtCommande.DisplayMember = "id";
            xTxtCommande.ValueMember = "id";
            xTxtCommande.SelectedIndex = -1;
            CmdGo = true;
        }

        /// <summary>
        /// Fills the client, subject, remark and grid from an order. Grid columns: 0 order-line id,
        /// 1 note-line id (empty for a new note), 2 product, 3 ordered quantity, 4 quantity
        /// remaining, 5 quantity to deliver, which starts at the full remainder. Any failure while
        /// loading leaves the grid as far as it got and shows its message.
        /// </summary>
        private void StartCommade(Commandes cmd)
        {
            try
            {
           

            int id = Convert.ToInt32(cmd.IdClt);
            Clients clt = Clients.getClientWithId(id);
            CurrentClt = clt;
            // RS is shown when it is non-empty; otherwise Nom and Prenom joined and trimmed, so
            // Nom "A" with an empty Prenom shows "A".
            xTxtClt.Text = (clt.RS == "" ? (clt.Nom + " " + clt.Prenom).Trim() : clt.RS);
            xTxtSujet.Text = cmd.Sujet;
            xTxtRemarque.Text = cmd.Remarque;

               DataTable dtPrdCmd = PrdCmd.listPrdCmdWithIdCmd(cmd.Id);

                dgvCmd.Rows.Clear();
            for (int i = 0; i < dtPrdCmd.Rows.Count; i++)
            {
                // Columns 0 to 7 of each order-line row are passed to the PrdCmd constructor in
                // column order.
                PrdCmd p = new PrdCmd(Convert.ToInt32(dtPrdCmd.Rows[i][0]), Convert.ToInt32(dtPrdCmd.Rows[i][1]), Convert.ToInt32(dtPrdCmd.Rows[i][2]), Convert.ToDouble(dtPrdCmd.Rows[i][3]), Convert.ToDouble(dtPrdCmd.Rows[i][4]), Convert.ToDouble(dtPrdCmd.Rows[i][5]), dtPrdCmd.Rows[i][6].ToString(), dtPrdCmd.Rows[i][7].ToString());
                    // GetQuntiteReste is called for both column 4 and column 5, so the quantity to
                    // deliver starts at the full remainder.
                    dgvCmd.Rows.Add(p.Id, "", p.Produit,p.Qte, BondePrd.GetQuntiteReste( p.Id), BondePrd.GetQuntiteReste(p.Id));
                }
            }
            catch (Exception exp) { MessageBox.Show(exp.Message); }
        }
        /// <summary>
        /// Fills the form from a saved note: in each note-line row, column 0 is the note-line id,
        /// column 2 the order-line id and column 3 the stored quantity. Without the try block used
        /// by StartCommade, any failure here reaches Load.
        /// </summary>
        private void StartBonde(Bonde bond)
        {
            DataTable dtPrdCmd =BondePrd.GetListBondesPrdWithidBonde(bond.Id);
            Commandes cmd = Commandes.GetCommadeWithId(bond.IdCmd);


            Clients clt = Clients.getClientWithId(cmd.IdClt);
            
            xTxtClt.Text = (clt.RS == "" ? (clt.Nom + " " + clt.Prenom).Trim() : clt.RS);
            xTxtSujet.Text = bond.Sujet;
            xTxtRemarque.Text = bond.Remarque;
            // The date is set through Text, so bond.Date must be in a form the picker can parse.
            dtpDateCmd.Text = bond.Date;

            dgvCmd.Rows.Clear();
            for (int i = 0; i < dtPrdCmd.Rows.Count; i++)
            {
             int idcmd =Convert.ToInt32(  dtPrdCmd.Rows[i][2]);   
                PrdCmd p =PrdCmd.GetProduitCmdWithID(idcmd);
                    dgvCmd.Rows.Add(p.Id,dtPrdCmd.Rows[i][0], p.Produit, p.Qte, BondePrd.GetQuntiteReste( p.Id), dtPrdCmd.Rows[i][3]);
            }
        }
        private void label4_Click(object sender, EventArgs e)
        {

        }

        private void label11_Click(object sender, EventArgs e)
        {

        }

        private void label6_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Replaces whatever form F_Menu.frmDevie held and shows a new one with this form as its
        /// MDI parent.
        /// </summary>
        private void xLblOpenDevise_Click(object sender, EventArgs e)
        {
            F_Menu.frmDevie = new F_Devie();
            F_Menu.frmDevie.MdiParent = this;
            F_Menu.frmDevie.Show();
        }
    }
}
