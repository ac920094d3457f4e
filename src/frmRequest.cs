/*
 * Edits one RequestClass record in a Windows Forms window. The constructor either creates a new
 * record or loads one by number, binds the requestor list and the checkable analysis methods, and
 * copies the record into the controls. Edits go back into the record as they happen. Text boxes
 * write on Validating, the requestor list and the check list write on their change events, and the
 * two dates are copied only when Save is clicked. After each change the title is rebuilt. Save and
 * Delete then ask internalFormManager to refresh.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

using AMS.Business;
using AMS.UI;


namespace AMS
{
    public class frmRequest : BaseForm, IUpdatableForm
    {
        /// <summary>
        /// The single record that every handler reads and writes. It is created in the constructor
        /// before either list is filled, because both fill methods read it.
        /// </summary>
        RequestClass request;
        private IContainer components;
        private GroupBox grpAdministration;
        private Label lblRequestNumberLabel;
        private Button btnDelete;
        private Button btnSave;
        private TextBox txtWeight;
        private TextBox txtReference;
        private TextBox txtProduct;
        private TextBox txtSeals;
        private DateTimePicker dateInstructions;
        private DateTimePicker dateRequest;
        private Label lblDroppedOffBy;
        private Label blbSeals;
        private Label lblWeight;
        private Label lblReference;
        private Label lblProduct;
        private Label lblRequestor;
        private Label lblStatus;
        private TextBox txtDroppedOffBy;
        private Label lblRequestNumber;
        private Label label1;
        private GroupBox grpDates;
        private Label lblDateInstructions;
        private Label lblDateRequest;
        private GroupBox grpAvailableAnalysis;
        private Label label3;
        private TextBox txtLinen;
        private TextBox txtGlass;
        private TextBox txtPlastic;
        private TextBox txtPaper;
        private Label lblLinnen;
        private Label lblGlass;
        private Label lblPlastic;
        private Label lblPaper;
        private ErrorProvider errRequests;
        private Button btnClose;
        private CheckedListBox chklstAvailableAnalysisMethods;
        private RequestorListControl lstRequestors;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRequest));
            this.grpAdministration = new System.Windows.Forms.GroupBox();
            this.lstRequestors = new AMS.RequestorListControl();
            this.btnClose = new System.Windows.Forms.Button();
            this.txtLinen = new System.Windows.Forms.TextBox();
            this.txtGlass = new System.Windows.Forms.TextBox();
            this.txtPlastic = new System.Windows.Forms.TextBox();
            this.txtPaper = new System.Windows.Forms.TextBox();
            this.lblLinnen = new System.Windows.Forms.Label();
            this.lblGlass = new System.Windows.Forms.Label();
            this.lblPlastic = new System.Windows.Forms.Label();
            this.lblPaper = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.grpAvailableAnalysis = new System.Windows.Forms.GroupBox();
            this.chklstAvailableAnalysisMethods = new System.Windows.Forms.CheckedListBox();
            this.grpDates = new System.Windows.Forms.GroupBox();
            this.lblDateInstructions = new System.Windows.Forms.Label();
            this.lblDateRequest = new System.Windows.Forms.Label();
            this.dateRequest = new System.Windows.Forms.DateTimePicker();
            this.dateInstructions = new System.Windows.Forms.DateTimePicker();
            this.lblRequestNumber = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtDroppedOffBy = new System.Windows.Forms.TextBox();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.txtWeight = new System.Windows.Forms.TextBox();
            this.txtReference = new System.Windows.Forms.TextBox();
            this.txtProduct = new System.Windows.Forms.TextBox();
            this.txtSeals = new System.Windows.Forms.TextBox();
            this.lblDroppedOffBy = new System.Windows.Forms.Label();
            this.blbSeals = new System.Windows.Forms.Label();
            this.lblWeight = new System.Windows.Forms.Label();
            this.lblReference = new System.Windows.Forms.Label();
            this.lblProduct = new System.Windows.Forms.Label();
            this.lblRequestor = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblRequestNumberLabel = new System.Windows.Forms.Label();
            this.errRequests = new System.Windows.Forms.ErrorProvider(this.components);
            this.grpAdministration.SuspendLayout();
            this.grpAvailableAnalysis.SuspendLayout();
            this.grpDates.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errRequests)).BeginInit();
            this.SuspendLayout();
            // 
            // grpAdministration
            // 
            resources.ApplyResources(this.grpAdministration, "grpAdministration");
            this.grpAdministration.Controls.Add(this.lstRequestors);
            this.grpAdministration.Controls.Add(this.btnClose);
            this.grpAdministration.Controls.Add(this.txtLinen);
            this.grpAdministration.Controls.Add(this.txtGlass);
            this.grpAdministration.Controls.Add(this.txtPlastic);
            this.grpAdministration.Controls.Add(this.txtPaper);
            this.grpAdministration.Controls.Add(this.lblLinnen);
            this.grpAdministration.Controls.Add(this.lblGlass);
            this.grpAdministration.Controls.Add(this.lblPlastic);
            this.grpAdministration.Controls.Add(this.lblPaper);
            this.grpAdministration.Controls.Add(this.label3);
            this.grpAdministration.Controls.Add(this.grpAvailableAnalysis);
            this.grpAdministration.Controls.Add(this.grpDates);
            this.grpAdministration.Controls.Add(this.lblRequestNumber);
            this.grpAdministration.Controls.Add(this.label1);
            this.grpAdministration.Controls.Add(this.txtDroppedOffBy);
            this.grpAdministration.Controls.Add(this.btnDelete);
            this.grpAdministration.Controls.Add(this.btnSave);
            this.grpAdministration.Controls.Add(this.txtWeight);
            this.grpAdministration.Controls.Add(this.txtReference);
            this.grpAdministration.Controls.Add(this.txtProduct);
            this.grpAdministration.Controls.Add(this.txtSeals);
            this.grpAdministration.Controls.Add(this.lblDroppedOffBy);
            this.grpAdministration.Controls.Add(this.blbSeals);
            this.grpAdministration.Controls.Add(this.lblWeight);
            this.grpAdministration.Controls.Add(this.lblReference);
            this.grpAdministration.Controls.Add(this.lblProduct);
            this.grpAdministration.Controls.Add(this.lblRequestor);
            this.grpAdministration.Controls.Add(this.lblStatus);
            this.grpAdministration.Controls.Add(this.lblRequestNumberLabel);
            this.grpAdministration.Name = "grpAdministration";
            this.grpAdministration.TabStop = false;
            // 
            // lstRequestors
            // 
            resources.ApplyResources(this.lstRequestors, "lstRequestors");
            this.lstRequestors.Name = "lstRequestors";
            this.lstRequestors.SelectedIndex = -1;
            this.lstRequestors.SelectedValue = -1;
            this.lstRequestors.RequestorSelectionChanged += new AMS.RequestorListControl.RequestorSelectionChangedHandler(this.RequestorSelectionChanged);
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // txtLinen
            // 
            resources.ApplyResources(this.txtLinen, "txtLinen");
            this.txtLinen.Name = "txtLinen";
            this.txtLinen.Validating += new System.ComponentModel.CancelEventHandler(this.Input_Validating);
            // 
            // txtGlass
            // 
            resources.ApplyResources(this.txtGlass, "txtGlass");
            this.txtGlass.Name = "txtGlass";
            this.txtGlass.Validating += new System.ComponentModel.CancelEventHandler(this.Input_Validating);
            // 
            // txtPlastic
            // 
            resources.ApplyResources(this.txtPlastic, "txtPlastic");
            this.txtPlastic.Name = "txtPlastic";
            this.txtPlastic.Validating += new System.ComponentModel.CancelEventHandler(this.Input_Validating);
            // 
            // txtPaper
            // 
            resources.ApplyResources(this.txtPaper, "txtPaper");
            this.txtPaper.Name = "txtPaper";
            this.txtPaper.Validating += new System.ComponentModel.CancelEventHandler(this.Input_Validating);
            // 
            // lblLinnen
            // 
            resources.ApplyResources(this.lblLinnen, "lblLinnen");
            this.lblLinnen.Name = "lblLinnen";
            // 
            // lblGlass
            // 
            resources.ApplyResources(this.lblGlass, "lblGlass");
            this.lblGlass.Name = "lblGlass";
            // 
            // lblPlastic
            // 
            resources.ApplyResources(this.lblPlastic, "lblPlastic");
            this.lblPlastic.Name = "lblPlastic";
            // 
            // lblPaper
            // 
            resources.ApplyResources(this.lblPaper, "lblPaper");
            this.lblPaper.Name = "lblPaper";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // grpAvailableAnalysis
            // 
            resources.ApplyResources(this.grpAvailableAnalysis, "grpAvailableAnalysis");
            this.grpAvailableAnalysis.Controls.Add(this.chklstAvailableAnalysisMethods);
            this.grpAvailableAnalysis.Name = "grpAvailableAnalysis";
            this.grpAvailableAnalysis.TabStop = false;
            // 
            // chklstAvailableAnalysisMethods
            // 
            resources.ApplyResources(this.chklstAvailableAnalysisMethods, "chklstAvailableAnalysisMethods");
            this.chklstAvailableAnalysisMethods.CheckOnClick = true;
            this.chklstAvailableAnalysisMethods.FormattingEnabled = true;
            this.chklstAvailableAnalysisMethods.Name = "chklstAvailableAnalysisMethods";
            this.chklstAvailableAnalysisMethods.ThreeDCheckBoxes = true;
            this.chklstAvailableAnalysisMethods.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.ItemCheck);
            // 
            // grpDates
            // 
            this.grpDates.Controls.Add(this.lblDateInstructions);
            this.grpDates.Controls.Add(this.lblDateRequest);
            this.grpDates.Controls.Add(this.dateRequest);
            this.grpDates.Controls.Add(this.dateInstructions);
            resources.ApplyResources(this.grpDates, "grpDates");
            this.grpDates.Name = "grpDates";
            this.grpDates.TabStop = false;
            // 
            // lblDateInstructions
            // 
            resources.ApplyResources(this.lblDateInstructions, "lblDateInstructions");
            this.lblDateInstructions.Name = "lblDateInstructions";
            // 
            // lblDateRequest
            // 
            resources.ApplyResources(this.lblDateRequest, "lblDateRequest");
            this.lblDateRequest.Name = "lblDateRequest";
            // 
            // dateRequest
            // 
            resources.ApplyResources(this.dateRequest, "dateRequest");
            this.dateRequest.Name = "dateRequest";
            // 
            // dateInstructions
            // 
            resources.ApplyResources(this.dateInstructions, "dateInstructions");
            this.dateInstructions.Name = "dateInstructions";
            // 
            // lblRequestNumber
            // 
            resources.ApplyResources(this.lblRequestNumber, "lblRequestNumber");
            this.lblRequestNumber.Name = "lblRequestNumber";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // txtDroppedOffBy
            // 
            resources.ApplyResources(this.txtDroppedOffBy, "txtDroppedOffBy");
            this.txtDroppedOffBy.Name = "txtDroppedOffBy";
            this.txtDroppedOffBy.Validating += new System.ComponentModel.CancelEventHandler(this.Input_Validating);
            // 
            // btnDelete
            // 
            resources.ApplyResources(this.btnDelete, "btnDelete");
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnSave
            // 
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.Name = "btnSave";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtWeight
            // 
            resources.ApplyResources(this.txtWeight, "txtWeight");
            this.txtWeight.Name = "txtWeight";
            this.txtWeight.Validating += new System.ComponentModel.CancelEventHandler(this.Input_Validating);
            // 
            // txtReference
            // 
            resources.ApplyResources(this.txtReference, "txtReference");
            this.txtReference.Name = "txtReference";
            this.txtReference.Validating += new System.ComponentModel.CancelEventHandler(this.Input_Validating);
            // 
            // txtProduct
            // 
            resources.ApplyResources(this.txtProduct, "txtProduct");
            this.txtProduct.Name = "txtProduct";
            this.txtProduct.Validating += new System.ComponentModel.CancelEventHandler(this.Input_Validating);
            // 
            // txtSeals
            // 
            resources.ApplyResources(this.txtSeals, "txtSeals");
            this.txtSeals.Name = "txtSeals";
            this.txtSeals.Validating += new System.ComponentModel.CancelEventHandler(this.Input_Validating);
            // 
            // lblDroppedOffBy
            // 
            resources.ApplyResources(this.lblDroppedOffBy, "lblDroppedOffBy");
            this.lblDroppedOffBy.Name = "lblDroppedOffBy";
            // 
            // blbSeals
            // 
            resources.ApplyResources(this.blbSeals, "blbSeals");
            this.blbSeals.Name = "blbSeals";
            // 
            // lblWeight
            // 
            resources.ApplyResources(this.lblWeight, "lblWeight");
            this.lblWeight.Name = "lblWeight";
            // 
            // lblReference
            // 
            resources.ApplyResources(this.lblReference, "lblReference");
            this.lblReference.Name = "lblReference";
            // 
            // lblProduct
            // 
            resources.ApplyResources(this.lblProduct, "lblProduct");
            this.lblProduct.Name = "lblProduct";
            // 
            // lblRequestor
            // 
            resources.ApplyResources(this.lblRequestor, "lblRequestor");
            this.lblRequestor.Name = "lblRequestor";
            // 
            // lblStatus
            // 
            resources.ApplyResources(this.lblStatus, "lblStatus");
            this.lblStatus.Name = "lblStatus";
            // 
            // lblRequestNumberLabel
            // 
            resources.ApplyResources(this.lblRequestNumberLabel, "lblRequestNumberLabel");
            this.lblRequestNumberLabel.Name = "lblRequestNumberLabel";
            // 
            // errRequests
            // 
            this.errRequests.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errRequests.ContainerControl = this;
            // 
            // frmRequest
            // 
            this.AcceptButton = this.btnSave;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpAdministration);
            this.MaximizeBox = false;
            this.Name = "frmRequest";
            this.grpAdministration.ResumeLayout(false);
            this.grpAdministration.PerformLayout();
            this.grpAvailableAnalysis.ResumeLayout(false);
            this.grpDates.ResumeLayout(false);
            this.grpDates.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errRequests)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        int _requestNumber = -1;
        public frmRequest(int requestNumber)
        {
            InitializeComponent();

            try
            {
                isSingleton = false;

                request = new RequestClass();
                _requestNumber = requestNumber;

                // Both lists are bound before the record is loaded, so that LoadRequest can then
                // select the record's requestor and tick its methods in controls that already hold
                // items.
                FillRequestors();
                FillAvailableAnalysisMethods();

                // A number of -1 means no record is loaded, and the fresh RequestClass is shown as
                // it is.
                if (requestNumber != -1)
                {
                    request.Load(requestNumber);
                    LoadRequest();
                }

                lblRequestNumber.Text = request.RequestNumber.ToString();
                lblStatus.Text = request.Status.ToString();

                // For a new record these text boxes show the values of a freshly constructed
                // RequestClass.
                txtGlass.Text = request.Glass;
                txtLinen.Text = request.Linnen;
                txtPaper.Text = request.Paper;
                txtPlastic.Text = request.Plastic;

                SetFormText();

                lstRequestors.Focus();


                // For a new record, Save starts disabled and is enabled only when a text box
                // passes Input_Validating. Changing the requestor or the ticks alone does not
                // enable it.
                if (request.IsNew)
                {
                    btnSave.Enabled = false;
                }
                else
                {
                    btnSave.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                // A failure here, including one from DateTimePicker.Value in LoadRequest when a
                // date is outside the picker's range, is only shown. The form still opens with
                // whatever was filled before the failure.
                internalFormManager.ShowError(ex);
            }
        }

        private void FillRequestors()
        {
            // Rebinding the list selects its first requestor, so the request's own is kept first.
            int requestor = request.Requestor;
            lstRequestors.RefreshData();

            // A requestor of zero is treated as none, so the list keeps the selection that the
            // refresh gave it.
            if (requestor != 0)
            {
                lstRequestors.SelectedValue = requestor;
            }
        }

        private void FillAvailableAnalysisMethods()
        {
            // The DataSource is cleared first so that a refresh replaces the old binding instead
            // of keeping it.
            chklstAvailableAnalysisMethods.DataSource = null;
            chklstAvailableAnalysisMethods.DataSource = AMS.Database.DataAccess.GetAvailableAnalysisMethodList();
            // The member names must match properties of the bound items, which ItemCheck and
            // SetSelectedAnalysisMethods cast to AnalysisMethodUIClass.
            chklstAvailableAnalysisMethods.DisplayMember = "AnalysisMethodName";
            chklstAvailableAnalysisMethods.ValueMember = "AnalysisMethodID";
            chklstAvailableAnalysisMethods.SelectedIndex = -1;

            // With a non-zero number the ticks are restored from the record. Otherwise the
            // record's method list is emptied to match the freshly bound list, which has nothing
            // ticked.
            if (request.RequestNumber != 0)
            {
                SetSelectedAnalysisMethods();
            }
            else
            {
                request.ClearAnalysisMethod();
            }
        }


        /// <summary>
        /// One handler serves all nine text boxes and picks the field by the control's Name, so
        /// renaming a control in the designer stops its value from reaching the record. An
        /// exception from a setter becomes the error text shown next to the control.
        /// </summary>
        private void Input_Validating(object sender, CancelEventArgs e)
        {
            Control c = (Control)sender;
            try
            {
                switch (c.Name)
                {
                    case "txtPaper":
                        request.Paper = c.Text;
                        break;
                    case "txtGlass":
                        request.Glass = c.Text;
                        break;
                    case "txtLinen":
                        request.Linnen = c.Text;
                        break;
                    case "txtPlastic":
                        request.Plastic = c.Text;
                        break;
                    case "txtProduct":
                        request.Product = c.Text;
                        break;
                    case "txtReference":
                        request.References = c.Text;
                        break;
                    case "txtSeals":
                        request.Seals = c.Text;
                        break;
                    case "txtWeight":
                        request.Weight = c.Text;
                        break;
                    case "txtDroppedOffBy":
                        request.DroppedOffBy = c.Text;
                        break;
                }

                // On success the error mark is cleared and Save is enabled again.
                SetFormText();
                errRequests.SetError(c, "");
                btnSave.Enabled = true;
            }
            catch (Exception ex)
            {
                HandleValidationException(c, ex.Message);
            }
        }

        /// <summary>
        /// Example: request number 42 with unsaved changes gives "Aanvraag - 42*". A new, unchanged
        /// record gives plain "Aanvraag".
        /// </summary>
        private void SetFormText()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append("Aanvraag");

            if (request.RequestNumber != 0)
            {
                sb.Append(" - ");
                sb.Append(request.RequestNumber.ToString());
            }
            if (request.IsDirty)
            {
                sb.Append("*");
            }

            this.Text = sb.ToString();
        }

        private void RequestorSelectionChanged(object sender, RequestorArgs e)
        {
            // The selection is written straight through. Save's enabled state is left as it is.
            request.Requestor = e.SelectedValue;
            SetFormText();
        }

        private void ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // ItemCheck is raised before the tick changes, so NewValue, not the current state,
            // decides between add and remove. The ticks set in SetSelectedAnalysisMethods also
            // raise this event, so AddAnalysisMethod is called for methods the record already
            // holds.
            if (e.Index != -1)
            {
                AnalysisMethodUIClass analysisMethod = (AnalysisMethodUIClass)chklstAvailableAnalysisMethods.Items[e.Index];

                if (e.NewValue == CheckState.Checked)
                {
                    request.AddAnalysisMethod(analysisMethod.AnalysisMethodID);
                }
                else
                {
                    request.RemoveAnalysisMethod(analysisMethod.AnalysisMethodID);
                }

                SetFormText();
            }
        }

        /// <summary>
        /// The message is shown through the error provider, focus returns to the failing control,
        /// and Save stays disabled until that control validates.
        /// </summary>
        private void HandleValidationException(Control currentControl, string value)
        {
            this.errRequests.SetError(currentControl, value);
            currentControl.Focus();
            this.btnSave.Enabled = false;
        }

        #region Form Control Methods
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The dates reach the record only here, so changing a date alone does not alter
                // the title or enable Save.
                request.SampleReceived = dateRequest.Value;
                request.InstructionsReceived = dateInstructions.Value;
                request.Save();
                // The label and title are refreshed so they show the number the record holds after
                // saving.
                this.lblRequestNumber.Text = request.RequestNumber.ToString();
                SetFormText();
                internalFormManager.RefreshData(this);
            }
            catch (Exception ex)
            {
                internalFormManager.ShowError(ex);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Only a Yes answer deletes. The form closes after the manager has been told to
                // refresh.
                DialogResult res = MessageBox.Show("Ben je zeker dat je de aanvraag wil verwijderen?", "Verwijderen aanvraag", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (res == DialogResult.Yes)
                {
                    request.Delete();
                    this.internalFormManager.RefreshData(this);
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                internalFormManager.ShowError(ex);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closing goes through the form manager, and IsDirty is not checked first.
            internalFormManager.DestroyForm(this);
        }
        #endregion


        /// <summary>
        /// Copies every field of a loaded record into its control, then selects the requestor and
        /// ticks the methods. Setting the requestor here raises RequestorSelectionChanged, which
        /// writes the same value back.
        /// </summary>
        private void LoadRequest()
        {
            txtDroppedOffBy.Text = request.DroppedOffBy;
            txtGlass.Text = request.Glass;
            txtLinen.Text = request.Linnen;
            txtPaper.Text = request.Paper;
            txtPlastic.Text = request.Plastic;
            txtProduct.Text = request.Product;
            txtReference.Text = request.References;
            txtWeight.Text = request.Weight;
            txtSeals.Text = request.Seals;
            dateInstructions.Value = request.InstructionsReceived;
            dateRequest.Value = request.SampleReceived;
            lstRequestors.SelectedValue = request.Requestor;
            SetSelectedAnalysisMethods();
        }

        /// <summary>
        /// For each method on the record, every list item is scanned and the one with the same
        /// AnalysisMethodID is ticked. ClearSelected removes only the highlight, so existing ticks
        /// stay: this adds ticks but never removes them.
        /// </summary>
        private void SetSelectedAnalysisMethods()
        {
            this.chklstAvailableAnalysisMethods.ClearSelected();
            ListBox.ObjectCollection items = chklstAvailableAnalysisMethods.Items;
            List<AnalysisMethodUIClass> analysisMethods = request.AnalysisMethods;

            for (int j = 0; j < analysisMethods.Count; j++)
            {
                AnalysisMethodUIClass currentAnalysisMethod = analysisMethods[j];

                for (int i = 0; i < items.Count; i++)
                {
                    AnalysisMethodUIClass targetAnalysisMethod = (AnalysisMethodUIClass)items[i];

                    if (currentAnalysisMethod.AnalysisMethodID == targetAnalysisMethod.AnalysisMethodID)
                    {
                        chklstAvailableAnalysisMethods.SetItemChecked(i, true);
                    }
                }
            }
        }


        /// <summary>
        /// Rebinds the methods first, then the requestors. Ticks are restored from the record when
        /// it has a number, while the text boxes and dates keep their current contents.
        /// </summary>
        public void RefreshData()
        {
            FillAvailableAnalysisMethods();
            FillRequestors();
        }
    }
}
