namespace AMS
{
    partial class frmAnalysisMethods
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
            this.components = new System.ComponentModel.Container();
            this.grdMethods = new System.Windows.Forms.DataGridView();
            this.lblName = new System.Windows.Forms.Label();
            this.lblNameFR = new System.Windows.Forms.Label();
            this.lblNameDE = new System.Windows.Forms.Label();
            this.lblNameEN = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblGroup = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.txtNameFR = new System.Windows.Forms.TextBox();
            this.txtNameDE = new System.Windows.Forms.TextBox();
            this.txtNameEN = new System.Windows.Forms.TextBox();
            this.txtVersion = new System.Windows.Forms.TextBox();
            this.chkActive = new System.Windows.Forms.CheckBox();
            this.cboGroup = new System.Windows.Forms.ComboBox();
            this.btnNewGroup = new System.Windows.Forms.Button();
            this.btnSaveGroup = new System.Windows.Forms.Button();
            this.btnDeleteGroup = new System.Windows.Forms.Button();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.errAnalysisMethods = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.grdMethods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errAnalysisMethods)).BeginInit();
            this.SuspendLayout();
            // 
            // grdMethods
            // 
            this.grdMethods.AllowUserToAddRows = false;
            this.grdMethods.AllowUserToDeleteRows = false;
            this.grdMethods.Location = new System.Drawing.Point(12, 12);
            this.grdMethods.MultiSelect = false;
            this.grdMethods.Name = "grdMethods";
            this.grdMethods.ReadOnly = true;
            this.grdMethods.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdMethods.Size = new System.Drawing.Size(720, 220);
            this.grdMethods.TabIndex = 0;
            this.grdMethods.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdMethods_CellClick);
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(12, 245);
            this.lblName.Name = "lblName";
            this.lblName.TabIndex = 1;
            this.lblName.Text = "Naam";
            // 
            // lblNameFR
            // 
            this.lblNameFR.AutoSize = true;
            this.lblNameFR.Location = new System.Drawing.Point(12, 271);
            this.lblNameFR.Name = "lblNameFR";
            this.lblNameFR.TabIndex = 2;
            this.lblNameFR.Text = "Naam (frans)";
            // 
            // lblNameDE
            // 
            this.lblNameDE.AutoSize = true;
            this.lblNameDE.Location = new System.Drawing.Point(12, 297);
            this.lblNameDE.Name = "lblNameDE";
            this.lblNameDE.TabIndex = 3;
            this.lblNameDE.Text = "Naam (duits)";
            // 
            // lblNameEN
            // 
            this.lblNameEN.AutoSize = true;
            this.lblNameEN.Location = new System.Drawing.Point(12, 323);
            this.lblNameEN.Name = "lblNameEN";
            this.lblNameEN.TabIndex = 4;
            this.lblNameEN.Text = "Naam (engels)";
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.Location = new System.Drawing.Point(12, 349);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.TabIndex = 5;
            this.lblVersion.Text = "Wetenschappelijke versie";
            // 
            // lblGroup
            // 
            this.lblGroup.AutoSize = true;
            this.lblGroup.Location = new System.Drawing.Point(12, 401);
            this.lblGroup.Name = "lblGroup";
            this.lblGroup.TabIndex = 6;
            this.lblGroup.Text = "Groep";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(170, 242);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(250, 20);
            this.txtName.TabIndex = 7;
            // 
            // txtNameFR
            // 
            this.txtNameFR.Location = new System.Drawing.Point(170, 268);
            this.txtNameFR.Name = "txtNameFR";
            this.txtNameFR.Size = new System.Drawing.Size(250, 20);
            this.txtNameFR.TabIndex = 8;
            // 
            // txtNameDE
            // 
            this.txtNameDE.Location = new System.Drawing.Point(170, 294);
            this.txtNameDE.Name = "txtNameDE";
            this.txtNameDE.Size = new System.Drawing.Size(250, 20);
            this.txtNameDE.TabIndex = 9;
            // 
            // txtNameEN
            // 
            this.txtNameEN.Location = new System.Drawing.Point(170, 320);
            this.txtNameEN.Name = "txtNameEN";
            this.txtNameEN.Size = new System.Drawing.Size(250, 20);
            this.txtNameEN.TabIndex = 10;
            // 
            // txtVersion
            // 
            this.txtVersion.Location = new System.Drawing.Point(170, 346);
            this.txtVersion.Name = "txtVersion";
            this.txtVersion.Size = new System.Drawing.Size(250, 20);
            this.txtVersion.TabIndex = 11;
            // 
            // chkActive
            // 
            this.chkActive.AutoSize = true;
            this.chkActive.Location = new System.Drawing.Point(170, 374);
            this.chkActive.Name = "chkActive";
            this.chkActive.TabIndex = 12;
            this.chkActive.Text = "Actief";
            this.chkActive.UseVisualStyleBackColor = true;
            // 
            // cboGroup
            // 
            this.cboGroup.Location = new System.Drawing.Point(170, 398);
            this.cboGroup.Name = "cboGroup";
            this.cboGroup.Size = new System.Drawing.Size(250, 21);
            this.cboGroup.TabIndex = 13;
            this.cboGroup.SelectedIndexChanged += new System.EventHandler(this.cboGroup_SelectedIndexChanged);
            // 
            // btnNewGroup
            // 
            this.btnNewGroup.Location = new System.Drawing.Point(430, 397);
            this.btnNewGroup.Name = "btnNewGroup";
            this.btnNewGroup.Size = new System.Drawing.Size(90, 23);
            this.btnNewGroup.TabIndex = 14;
            this.btnNewGroup.Text = "Nieuwe groep";
            this.btnNewGroup.UseVisualStyleBackColor = true;
            this.btnNewGroup.Click += new System.EventHandler(this.btnNewGroup_Click);
            // 
            // btnSaveGroup
            // 
            this.btnSaveGroup.Location = new System.Drawing.Point(526, 397);
            this.btnSaveGroup.Name = "btnSaveGroup";
            this.btnSaveGroup.Size = new System.Drawing.Size(90, 23);
            this.btnSaveGroup.TabIndex = 15;
            this.btnSaveGroup.Text = "Groep opslaan";
            this.btnSaveGroup.UseVisualStyleBackColor = true;
            this.btnSaveGroup.Click += new System.EventHandler(this.btnSaveGroup_Click);
            // 
            // btnDeleteGroup
            // 
            this.btnDeleteGroup.Location = new System.Drawing.Point(622, 397);
            this.btnDeleteGroup.Name = "btnDeleteGroup";
            this.btnDeleteGroup.Size = new System.Drawing.Size(110, 23);
            this.btnDeleteGroup.TabIndex = 16;
            this.btnDeleteGroup.Text = "Groep verwijderen";
            this.btnDeleteGroup.UseVisualStyleBackColor = true;
            this.btnDeleteGroup.Click += new System.EventHandler(this.btnDeleteGroup_Click);
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(414, 440);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(75, 23);
            this.btnNew.TabIndex = 17;
            this.btnNew.Text = "Nieuw";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(495, 440);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 18;
            this.btnSave.Text = "Opslaan";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(576, 440);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 19;
            this.btnDelete.Text = "Verwijderen";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(657, 440);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 20;
            this.btnClose.Text = "Sluiten";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // errAnalysisMethods
            // 
            this.errAnalysisMethods.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errAnalysisMethods.ContainerControl = this;
            // 
            // frmAnalysisMethods
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(744, 475);
            this.Controls.Add(this.grdMethods);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.lblNameFR);
            this.Controls.Add(this.lblNameDE);
            this.Controls.Add(this.lblNameEN);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblGroup);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.txtNameFR);
            this.Controls.Add(this.txtNameDE);
            this.Controls.Add(this.txtNameEN);
            this.Controls.Add(this.txtVersion);
            this.Controls.Add(this.chkActive);
            this.Controls.Add(this.cboGroup);
            this.Controls.Add(this.btnNewGroup);
            this.Controls.Add(this.btnSaveGroup);
            this.Controls.Add(this.btnDeleteGroup);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnClose);
            this.Name = "frmAnalysisMethods";
            this.Text = "Analysemethodes";
            this.Load += new System.EventHandler(this.AnalysisMethods_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdMethods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errAnalysisMethods)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView grdMethods;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblNameFR;
        private System.Windows.Forms.Label lblNameDE;
        private System.Windows.Forms.Label lblNameEN;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Label lblGroup;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.TextBox txtNameFR;
        private System.Windows.Forms.TextBox txtNameDE;
        private System.Windows.Forms.TextBox txtNameEN;
        private System.Windows.Forms.TextBox txtVersion;
        private System.Windows.Forms.CheckBox chkActive;
        private System.Windows.Forms.ComboBox cboGroup;
        private System.Windows.Forms.Button btnNewGroup;
        private System.Windows.Forms.Button btnSaveGroup;
        private System.Windows.Forms.Button btnDeleteGroup;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.ErrorProvider errAnalysisMethods;
    }
}
