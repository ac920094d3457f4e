namespace AMS.UI
{
    partial class frmAMS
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
            this.mnuMain = new System.Windows.Forms.MenuStrip();
            this.mnuRequests = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRequest = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLoadRequest = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSearchRequest = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuManagement = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRequestors = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAnalysisMethod = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAboutBox = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // mnuMain
            // 
            this.mnuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuRequests,
            this.mnuManagement,
            this.mnuHelp});
            this.mnuMain.Location = new System.Drawing.Point(0, 0);
            this.mnuMain.Name = "mnuMain";
            this.mnuMain.Size = new System.Drawing.Size(1024, 24);
            this.mnuMain.TabIndex = 0;
            // 
            // mnuRequests
            // 
            this.mnuRequests.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuRequest,
            this.mnuLoadRequest,
            this.mnuSearchRequest});
            this.mnuRequests.Name = "mnuRequests";
            this.mnuRequests.Text = "&Aanvragen";
            // 
            // mnuRequest
            // 
            this.mnuRequest.Name = "mnuRequest";
            this.mnuRequest.Tag = AMS.FormTypes.Request;
            this.mnuRequest.Text = "&Nieuwe aanvraag";
            this.mnuRequest.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // mnuLoadRequest
            // 
            this.mnuLoadRequest.Name = "mnuLoadRequest";
            this.mnuLoadRequest.Tag = AMS.FormTypes.LoadRequest;
            this.mnuLoadRequest.Text = "Aanvraag &openen";
            this.mnuLoadRequest.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // mnuSearchRequest
            // 
            this.mnuSearchRequest.Name = "mnuSearchRequest";
            this.mnuSearchRequest.Tag = AMS.FormTypes.SearchRequest;
            this.mnuSearchRequest.Text = "Aanvragen &zoeken";
            this.mnuSearchRequest.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // mnuManagement
            // 
            this.mnuManagement.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuRequestors,
            this.mnuAnalysisMethod});
            this.mnuManagement.Name = "mnuManagement";
            this.mnuManagement.Text = "&Beheer";
            // 
            // mnuRequestors
            // 
            this.mnuRequestors.Name = "mnuRequestors";
            this.mnuRequestors.Tag = AMS.FormTypes.Requestors;
            this.mnuRequestors.Text = "Aan&vragers";
            this.mnuRequestors.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // mnuAnalysisMethod
            // 
            this.mnuAnalysisMethod.Name = "mnuAnalysisMethod";
            this.mnuAnalysisMethod.Tag = AMS.FormTypes.AnalysisMethod;
            this.mnuAnalysisMethod.Text = "Ana&lysemethodes";
            this.mnuAnalysisMethod.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // mnuHelp
            // 
            this.mnuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAboutBox});
            this.mnuHelp.Name = "mnuHelp";
            this.mnuHelp.Text = "&Help";
            // 
            // mnuAboutBox
            // 
            this.mnuAboutBox.Name = "mnuAboutBox";
            this.mnuAboutBox.Tag = AMS.FormTypes.AboutBox;
            this.mnuAboutBox.Text = "&Over AMS";
            this.mnuAboutBox.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // frmAMS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 740);
            this.Controls.Add(this.mnuMain);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.mnuMain;
            this.Name = "frmAMS";
            this.Text = "AMS";
            this.mnuMain.ResumeLayout(false);
            this.mnuMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip mnuMain;
        private System.Windows.Forms.ToolStripMenuItem mnuRequests;
        private System.Windows.Forms.ToolStripMenuItem mnuRequest;
        private System.Windows.Forms.ToolStripMenuItem mnuLoadRequest;
        private System.Windows.Forms.ToolStripMenuItem mnuSearchRequest;
        private System.Windows.Forms.ToolStripMenuItem mnuManagement;
        private System.Windows.Forms.ToolStripMenuItem mnuRequestors;
        private System.Windows.Forms.ToolStripMenuItem mnuAnalysisMethod;
        private System.Windows.Forms.ToolStripMenuItem mnuHelp;
        private System.Windows.Forms.ToolStripMenuItem mnuAboutBox;
    }
}
