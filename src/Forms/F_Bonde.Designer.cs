namespace ZalviRex.Forms
{
    partial class F_Bonde
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Bonde));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.xBtnAnuller = new System.Windows.Forms.Button();
            this.xBtnValider = new System.Windows.Forms.Button();
            this.grp2 = new System.Windows.Forms.GroupBox();
            this.xBtnImprimer = new System.Windows.Forms.Button();
            this.dgvCmd = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.libelle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Qte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.btnRemove = new System.Windows.Forms.DataGridViewButtonColumn();
            this.grp1 = new System.Windows.Forms.GroupBox();
            this.xLblOpenDevise = new System.Windows.Forms.Label();
            this.xTxtDevise = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.xLblCommande = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.xTxtClt = new System.Windows.Forms.TextBox();
            this.xTxtSujet = new System.Windows.Forms.TextBox();
            this.xTxtCommande = new System.Windows.Forms.ComboBox();
            this.xTxtRemarque = new System.Windows.Forms.TextBox();
            this.dtpDateCmd = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.grp3 = new System.Windows.Forms.GroupBox();
            this.xBtnAjouter = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.xTxtQte = new System.Windows.Forms.TextBox();
            this.xTxtPd = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.xBtnAnullEdit = new System.Windows.Forms.Button();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.mHeader1 = new ZalviRex.ControlUser.mHeader();
            this.grp2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCmd)).BeginInit();
            this.grp1.SuspendLayout();
            this.grp3.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // xBtnAnuller
            // 
            resources.ApplyResources(this.xBtnAnuller, "xBtnAnuller");
            this.xBtnAnuller.BackColor = System.Drawing.Color.Tomato;
            this.xBtnAnuller.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(255, 159, 67);
            this.xBtnAnuller.FlatAppearance.BorderSize = 0;
            this.xBtnAnuller.ForeColor = System.Drawing.Color.White;
            this.xBtnAnuller.Name = "xBtnAnuller";
            this.xBtnAnuller.UseVisualStyleBackColor = false;
            this.xBtnAnuller.Click += new System.EventHandler(this.xBtnAnuller_Click);
            // 
            // xBtnValider
            // 
            resources.ApplyResources(this.xBtnValider, "xBtnValider");
            this.xBtnValider.BackColor = System.Drawing.SystemColors.Highlight;
            this.xBtnValider.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(29, 209, 161);
            this.xBtnValider.FlatAppearance.BorderSize = 0;
            this.xBtnValider.ForeColor = System.Drawing.Color.White;
            this.xBtnValider.Name = "xBtnValider";
            this.xBtnValider.UseVisualStyleBackColor = false;
            this.xBtnValider.Click += new System.EventHandler(this.btnValider_Click);
            // 
            // grp2
            // 
            resources.ApplyResources(this.grp2, "grp2");
            this.grp2.Controls.Add(this.xBtnImprimer);
            this.grp2.Controls.Add(this.dgvCmd);
            this.grp2.Controls.Add(this.xBtnValider);
            this.grp2.Controls.Add(this.xBtnAnuller);
            this.grp2.Name = "grp2";
            this.grp2.TabStop = false;
            // 
            // xBtnImprimer
            // 
            resources.ApplyResources(this.xBtnImprimer, "xBtnImprimer");
            this.xBtnImprimer.Name = "xBtnImprimer";
            this.xBtnImprimer.UseVisualStyleBackColor = true;
            this.xBtnImprimer.Click += new System.EventHandler(this.xBtnImprimer_Click);
            // 
            // dgvCmd
            // 
            resources.ApplyResources(this.dgvCmd, "dgvCmd");
            this.dgvCmd.AllowUserToAddRows = false;
            this.dgvCmd.AllowUserToOrderColumns = true;
            this.dgvCmd.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvCmd.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.dgvCmd.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column5,
            this.libelle,
            this.Column2,
            this.Column3,
            this.Qte,
            this.Column4,
            this.btnRemove});
            this.dgvCmd.Name = "dgvCmd";
            this.dgvCmd.ReadOnly = true;
            this.dgvCmd.RowHeadersVisible = false;
            this.dgvCmd.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Roboto", 10F);
            this.dgvCmd.RowTemplate.Height = 32;
            this.dgvCmd.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCmd.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCmd_CellContentClick);
            this.dgvCmd.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvCmd_RowsAdded);
            this.dgvCmd.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dgvCmd_RowsRemoved);
            // 
            // Column1
            // 
            this.Column1.FillWeight = 80F;
            resources.ApplyResources(this.Column1, "Column1");
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column5
            // 
            resources.ApplyResources(this.Column5, "Column5");
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            // 
            // libelle
            // 
            this.libelle.FillWeight = 121.7871F;
            resources.ApplyResources(this.libelle, "libelle");
            this.libelle.Name = "libelle";
            this.libelle.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.FillWeight = 86.99075F;
            resources.ApplyResources(this.Column2, "Column2");
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.FillWeight = 159.7789F;
            resources.ApplyResources(this.Column3, "Column3");
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // Qte
            // 
            this.Qte.FillWeight = 97.46196F;
            resources.ApplyResources(this.Qte, "Qte");
            this.Qte.Name = "Qte";
            this.Qte.ReadOnly = true;
            // 
            // Column4
            // 
            this.Column4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(8, 140, 255);
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(2);
            this.Column4.DefaultCellStyle = dataGridViewCellStyle1;
            this.Column4.FillWeight = 86.99075F;
            this.Column4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.Column4, "Column4");
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Column4.Text = "Ajouter qte à livrer";
            this.Column4.UseColumnTextForButtonValue = true;
            // 
            // btnRemove
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(8, 140, 255);
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(2);
            this.btnRemove.DefaultCellStyle = dataGridViewCellStyle2;
            this.btnRemove.FillWeight = 86.99075F;
            this.btnRemove.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.btnRemove, "btnRemove");
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.ReadOnly = true;
            this.btnRemove.Text = "Supprimer";
            this.btnRemove.UseColumnTextForButtonValue = true;
            // 
            // grp1
            // 
            resources.ApplyResources(this.grp1, "grp1");
            this.grp1.Controls.Add(this.xLblOpenDevise);
            this.grp1.Controls.Add(this.xTxtDevise);
            this.grp1.Controls.Add(this.label11);
            this.grp1.Controls.Add(this.label6);
            this.grp1.Controls.Add(this.label1);
            this.grp1.Controls.Add(this.xLblCommande);
            this.grp1.Controls.Add(this.label3);
            this.grp1.Controls.Add(this.xTxtClt);
            this.grp1.Controls.Add(this.xTxtSujet);
            this.grp1.Controls.Add(this.xTxtCommande);
            this.grp1.Controls.Add(this.xTxtRemarque);
            this.grp1.Controls.Add(this.dtpDateCmd);
            this.grp1.Controls.Add(this.label4);
            this.grp1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grp1.Name = "grp1";
            this.grp1.TabStop = false;
            // 
            // xLblOpenDevise
            // 
            resources.ApplyResources(this.xLblOpenDevise, "xLblOpenDevise");
            this.xLblOpenDevise.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.xLblOpenDevise.Name = "xLblOpenDevise";
            this.xLblOpenDevise.Click += new System.EventHandler(this.xLblOpenDevise_Click);
            // 
            // xTxtDevise
            // 
            resources.ApplyResources(this.xTxtDevise, "xTxtDevise");
            this.xTxtDevise.FormattingEnabled = true;
            this.xTxtDevise.Name = "xTxtDevise";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Name = "label11";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Name = "label6";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Name = "label1";
            // 
            // xLblCommande
            // 
            resources.ApplyResources(this.xLblCommande, "xLblCommande");
            this.xLblCommande.ForeColor = System.Drawing.Color.Black;
            this.xLblCommande.Name = "xLblCommande";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Name = "label3";
            // 
            // xTxtClt
            // 
            resources.ApplyResources(this.xTxtClt, "xTxtClt");
            this.xTxtClt.Name = "xTxtClt";
            this.xTxtClt.ReadOnly = true;
            // 
            // xTxtSujet
            // 
            resources.ApplyResources(this.xTxtSujet, "xTxtSujet");
            this.xTxtSujet.Name = "xTxtSujet";
            // 
            // xTxtCommande
            // 
            resources.ApplyResources(this.xTxtCommande, "xTxtCommande");
            this.xTxtCommande.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.xTxtCommande.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.xTxtCommande.FormattingEnabled = true;
            this.xTxtCommande.Name = "xTxtCommande";
            this.xTxtCommande.SelectedIndexChanged += new System.EventHandler(this.xTxtDevie_SelectedIndexChanged);
            // 
            // xTxtRemarque
            // 
            resources.ApplyResources(this.xTxtRemarque, "xTxtRemarque");
            this.xTxtRemarque.Name = "xTxtRemarque";
            // 
            // dtpDateCmd
            // 
            resources.ApplyResources(this.dtpDateCmd, "dtpDateCmd");
            this.dtpDateCmd.Name = "dtpDateCmd";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Name = "label4";
            this.label4.Click += new System.EventHandler(this.label4_Click);
            // 
            // grp3
            // 
            resources.ApplyResources(this.grp3, "grp3");
            this.grp3.Controls.Add(this.xBtnAjouter);
            this.grp3.Controls.Add(this.label10);
            this.grp3.Controls.Add(this.xTxtQte);
            this.grp3.Controls.Add(this.xTxtPd);
            this.grp3.Controls.Add(this.label7);
            this.grp3.Controls.Add(this.xBtnAnullEdit);
            this.grp3.Name = "grp3";
            this.grp3.TabStop = false;
            this.grp3.Enter += new System.EventHandler(this.grp3_Enter);
            // 
            // xBtnAjouter
            // 
            resources.ApplyResources(this.xBtnAjouter, "xBtnAjouter");
            this.xBtnAjouter.BackColor = System.Drawing.SystemColors.Highlight;
            this.xBtnAjouter.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(29, 209, 161);
            this.xBtnAjouter.FlatAppearance.BorderSize = 0;
            this.xBtnAjouter.ForeColor = System.Drawing.Color.White;
            this.xBtnAjouter.Name = "xBtnAjouter";
            this.xBtnAjouter.UseVisualStyleBackColor = false;
            this.xBtnAjouter.Click += new System.EventHandler(this.xBtnAjouter_Click);
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Name = "label10";
            // 
            // xTxtQte
            // 
            resources.ApplyResources(this.xTxtQte, "xTxtQte");
            this.xTxtQte.Name = "xTxtQte";
            this.xTxtQte.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xTxtQte_KeyPress);
            // 
            // xTxtPd
            // 
            resources.ApplyResources(this.xTxtPd, "xTxtPd");
            this.xTxtPd.Name = "xTxtPd";
            this.xTxtPd.ReadOnly = true;
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Name = "label7";
            // 
            // xBtnAnullEdit
            // 
            resources.ApplyResources(this.xBtnAnullEdit, "xBtnAnullEdit");
            this.xBtnAnullEdit.BackColor = System.Drawing.Color.Tomato;
            this.xBtnAnullEdit.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(255, 159, 67);
            this.xBtnAnullEdit.FlatAppearance.BorderSize = 0;
            this.xBtnAnullEdit.ForeColor = System.Drawing.Color.White;
            this.xBtnAnullEdit.Name = "xBtnAnullEdit";
            this.xBtnAnullEdit.UseVisualStyleBackColor = false;
            this.xBtnAnullEdit.Click += new System.EventHandler(this.xBtnAnullEdit_Click);
            // 
            // pnlTop
            // 
            resources.ApplyResources(this.pnlTop, "pnlTop");
            this.pnlTop.Controls.Add(this.grp3);
            this.pnlTop.Controls.Add(this.grp1);
            this.pnlTop.Name = "pnlTop";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Controls.Add(this.grp2);
            this.panel1.Controls.Add(this.pnlTop);
            this.panel1.Name = "panel1";
            // 
            // mHeader1
            // 
            resources.ApplyResources(this.mHeader1, "mHeader1");
            this.mHeader1.BackColor = System.Drawing.Color.FromArgb(52, 73, 94);
            this.mHeader1.CloseBox = true;
            this.mHeader1.mForm = this;
            this.mHeader1.Name = "mHeader1";
            this.mHeader1.Title = "Bon de liveraison";
            // 
            // F_Bonde
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(8, 140, 255);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.mHeader1);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Name = "F_Bonde";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_Commandes_FormClosed);
            this.Load += new System.EventHandler(this.F_Commandes_Load);
            this.Resize += new System.EventHandler(this.F_Commandes_Resize);
            this.grp2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCmd)).EndInit();
            this.grp1.ResumeLayout(false);
            this.grp1.PerformLayout();
            this.grp3.ResumeLayout(false);
            this.grp3.PerformLayout();
            this.pnlTop.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button xBtnAnuller;
        private System.Windows.Forms.Button xBtnValider;
        private System.Windows.Forms.GroupBox grp2;
        private System.Windows.Forms.GroupBox grp1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker dtpDateCmd;
        private System.Windows.Forms.GroupBox grp3;
        private System.Windows.Forms.TextBox xTxtRemarque;
        private System.Windows.Forms.Button xBtnImprimer;
        private System.Windows.Forms.Button xBtnAnullEdit;
        private System.Windows.Forms.DataGridView dgvCmd;
        private System.Windows.Forms.Panel pnlTop;
        private ZalviRex.ControlUser.mHeader mHeader1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label xLblOpenDevise;
        private System.Windows.Forms.ComboBox xTxtDevise;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label xLblCommande;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox xTxtClt;
        private System.Windows.Forms.TextBox xTxtSujet;
        public System.Windows.Forms.ComboBox xTxtCommande;
        private System.Windows.Forms.Button xBtnAjouter;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox xTxtQte;
        private System.Windows.Forms.TextBox xTxtPd;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn libelle;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Qte;
        private System.Windows.Forms.DataGridViewButtonColumn Column4;
        private System.Windows.Forms.DataGridViewButtonColumn btnRemove;
    }
}
