namespace AMS {
    partial class frmRequestors {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.grdRequestors = new System.Windows.Forms.DataGridView();
            this.btnClose = new System.Windows.Forms.Button();
            this.colCustId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCustomer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAddress2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPostalNr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPostalNr2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPlace = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCountry = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdRequestors)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.grdRequestors);
            this.groupBox1.Controls.Add(this.btnClose);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(906, 718);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // grdRequestors
            // 
            this.grdRequestors.AllowUserToAddRows = false;
            this.grdRequestors.AllowUserToDeleteRows = false;
            this.grdRequestors.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right)));
            this.grdRequestors.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdRequestors.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.colCustId,
                this.colCustomer,
                this.colAddress,
                this.colAddress2,
                this.colPostalNr,
                this.colPostalNr2,
                this.colPlace,
                this.colCountry});
            this.grdRequestors.Location = new System.Drawing.Point(6, 19);
            this.grdRequestors.Name = "grdRequestors";
            this.grdRequestors.Size = new System.Drawing.Size(889, 664);
            this.grdRequestors.TabIndex = 2;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(820, 689);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Sluiten";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // colCustId
            // 
            this.colCustId.DataPropertyName = "KlantId";
            this.colCustId.HeaderText = "Klantnummer";
            this.colCustId.Name = "colCustId";
            this.colCustId.ReadOnly = true;
            this.colCustId.Visible = false;
            // 
            // colCustomer
            // 
            this.colCustomer.DataPropertyName = "Naam";
            this.colCustomer.HeaderText = "Klant";
            this.colCustomer.Name = "colCustomer";
            this.colCustomer.ReadOnly = true;
            // 
            // colAddress
            // 
            this.colAddress.DataPropertyName = "Adres";
            this.colAddress.HeaderText = "Adres";
            this.colAddress.Name = "colAddress";
            this.colAddress.ReadOnly = true;
            // 
            // colAddress2
            // 
            this.colAddress2.DataPropertyName = "Adres2";
            this.colAddress2.HeaderText = "Adres 2";
            this.colAddress2.Name = "colAddress2";
            this.colAddress2.ReadOnly = true;
            // 
            // colPostalNr
            // 
            this.colPostalNr.DataPropertyName = "Postnr";
            this.colPostalNr.HeaderText = "Postnummer";
            this.colPostalNr.Name = "colPostalNr";
            this.colPostalNr.ReadOnly = true;
            // 
            // colPostalNr2
            // 
            this.colPostalNr2.DataPropertyName = "PostnrA";
            this.colPostalNr2.HeaderText = "Postnummer 2";
            this.colPostalNr2.Name = "colPostalNr2";
            this.colPostalNr2.ReadOnly = true;
            // 
            // colPlace
            // 
            this.colPlace.DataPropertyName = "Woonplaats";
            this.colPlace.HeaderText = "Woonplaats";
            this.colPlace.Name = "colPlace";
            this.colPlace.ReadOnly = true;
            // 
            // colCountry
            // 
            this.colCountry.DataPropertyName = "Land";
            this.colCountry.HeaderText = "Land";
            this.colCountry.Name = "colCountry";
            this.colCountry.ReadOnly = true;
            // 
            // frmRequestors
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(927, 742);
            this.Controls.Add(this.groupBox1);
            this.Name = "frmRequestors";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Aanvragers";
            this.Load += new System.EventHandler(this.Requestors_Load);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdRequestors)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.DataGridView grdRequestors;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCustId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCustomer;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAddress;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAddress2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPostalNr;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPostalNr2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPlace;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCountry;
    }
}
