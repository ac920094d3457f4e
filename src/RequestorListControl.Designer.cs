namespace AMS
{
    partial class RequestorListControl
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ComboBox cboRequestors;
        private System.Windows.Forms.ToolTip tip;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cboRequestors = new System.Windows.Forms.ComboBox();
            this.tip = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // cboRequestors
            // 
            this.cboRequestors.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cboRequestors.FormattingEnabled = true;
            this.cboRequestors.Location = new System.Drawing.Point(3, 3);
            this.cboRequestors.Name = "cboRequestors";
            this.cboRequestors.Size = new System.Drawing.Size(191, 21);
            this.cboRequestors.TabIndex = 0;
            this.cboRequestors.SelectedIndexChanged += new System.EventHandler(this.SelectRequestor);
            this.cboRequestors.Leave += new System.EventHandler(this.cboRequestors_Leave);
            // 
            // RequestorListControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cboRequestors);
            this.Name = "RequestorListControl";
            this.Size = new System.Drawing.Size(199, 30);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
