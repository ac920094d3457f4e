/*
 * Edits analysis methods and their groups on one form. The grid lists methods; a clicked row is
 * loaded into analysisMethod and copied to the fields by ShowMethod, and saving writes the fields
 * back, refills the grid and passes this form to the manager's RefreshData. Groups are bound to
 * the combo box, and analysisMethodGroup follows its selection, so the group buttons act on the
 * group last picked or newly started. On load, groups must be bound before ShowMethod runs,
 * because ShowMethod selects the method's group by value in that bound list.
 */
using AMS.Business;
using AMS.Database;
using System;
using System.Windows.Forms;

namespace AMS
{
    /// <summary>
    /// Keeps the analysis methods and their groups. The group shown in the combo box is the one
    /// that the group buttons save or delete.
    /// </summary>
    public partial class frmAnalysisMethods : BaseForm, IUpdatableForm
    {
        /// <summary>
        /// The method being edited. Loading a row, starting a new one or deleting replaces it, and
        /// a fresh instance stands for an unsaved method.
        /// </summary>
        private AnalysisMethodClass analysisMethod = new AnalysisMethodClass();
        /// <summary>
        /// The group the group buttons act on. It is replaced when the combo box picks a group or a
        /// new group is started.
        /// </summary>
        private AnalysisMethodGroupClass analysisMethodGroup = new AnalysisMethodGroupClass();

        public frmAnalysisMethods()
        {
            InitializeComponent();
            isSingleton = true;
            guid = new Guid("{3E8B1C57-6A2D-4F9E-B7C4-1D5A8E2F6C04}");
        }

        private void AnalysisMethods_Load(object sender, EventArgs e)
        {
            try
            {
                // The group list comes first so that ShowMethod can select the empty method's
                // group in it.
                FillGroups();
                FillMethods();
                ShowMethod();
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Only the method grid is reloaded here; the group list stays as it is.
        /// </summary>
        public void RefreshData()
        {
            FillMethods();
        }

        private void FillMethods()
        {
            grdMethods.DataSource = null;
            // The grid shows the first table of the returned DataSet.
            grdMethods.DataSource = DataAccess.GetAnalysisMethodList().Tables[0];
        }

        private void FillGroups()
        {
            cboGroup.DataSource = null;
            // The display and value columns are set while the box is unbound, so binding happens
            // once with the right columns.
            cboGroup.DisplayMember = "AnalysisMethodGroupName";
            cboGroup.ValueMember = "AnalysisMethodGroupID";
            cboGroup.DataSource = DataAccess.GetAnalysisMethodGroupList();
            // Binding selects the first item, so the selection is cleared again here.
            cboGroup.SelectedIndex = -1;
        }

        private void ShowMethod()
        {
            errAnalysisMethods.Clear();
            txtName.Text = analysisMethod.AnalysisMethodName;
            txtNameFR.Text = analysisMethod.AnalysisMethodNameFR;
            txtNameDE.Text = analysisMethod.AnalysisMethodNameDE;
            txtNameEN.Text = analysisMethod.AnalysisMethodNameEN;
            txtVersion.Text = analysisMethod.AnalysisMethodVersion;
            chkActive.Checked = analysisMethod.Active;
            // Setting the value changes the selection, which fires SelectedIndexChanged and
            // reloads analysisMethodGroup for that group.
            cboGroup.SelectedValue = analysisMethod.AnalysisMethodGroupID;
        }

        private void grdMethods_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A header click gives RowIndex -1 and is ignored.
                if (e.RowIndex >= 0)
                {
                    analysisMethod = new AnalysisMethodClass();
                    // The row supplies only the ID; the method itself is loaded through
                    // AnalysisMethodClass.Load.
                    analysisMethod.Load(Convert.ToInt32(grdMethods.Rows[e.RowIndex].Cells["AnalysisMethodID"].Value));
                    ShowMethod();
                }
            }
            catch (Exception ex)
            {
                internalFormManager.ShowError(ex);
            }
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            analysisMethod = new AnalysisMethodClass();
            ShowMethod();
            txtName.Focus();
        }

        /// <summary>
        /// A value that a setter refuses is shown on its field, and nothing is saved.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // field moves ahead of each setter, so the catch knows which box to mark; a refused
            // version, for example, leaves field at txtVersion.
            Control field = txtName;
            try
            {
                analysisMethod.AnalysisMethodName = txtName.Text;
                field = txtNameFR;
                analysisMethod.AnalysisMethodNameFR = txtNameFR.Text;
                field = txtNameDE;
                analysisMethod.AnalysisMethodNameDE = txtNameDE.Text;
                field = txtNameEN;
                analysisMethod.AnalysisMethodNameEN = txtNameEN.Text;
                field = txtVersion;
                analysisMethod.AnalysisMethodVersion = txtVersion.Text;
            }
            catch (Exception ex)
            {
                errAnalysisMethods.SetError(field, ex.Message);
                field.Focus();
                // Setters that already ran keep their values on analysisMethod, but Save is not
                // reached.
                return;
            }

            try
            {
                // Marks left by an earlier failed attempt are removed once every text setter has
                // accepted its value.
                errAnalysisMethods.Clear();
                analysisMethod.Active = chkActive.Checked;
                // With no group selected, the method keeps the group ID it already had.
                if (cboGroup.SelectedValue != null)
                {
                    analysisMethod.AnalysisMethodGroupID = (int)cboGroup.SelectedValue;
                }
                analysisMethod.Save();
                FillMethods();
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
                DialogResult res = MessageBox.Show("Ben je zeker dat je de analysemethode wil verwijderen?", "Verwijderen analysemethode", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (res == DialogResult.Yes)
                {
                    analysisMethod.Delete(analysisMethod.AnalysisMethodID);
                    // The form then shows an empty method and reloads the grid without the deleted
                    // row.
                    analysisMethod = new AnalysisMethodClass();
                    ShowMethod();
                    FillMethods();
                    internalFormManager.RefreshData(this);
                }
            }
            catch (Exception ex)
            {
                internalFormManager.ShowError(ex);
            }
        }

        private void cboGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // A cleared selection leaves analysisMethodGroup unchanged, so the group buttons
                // still act on the last group picked.
                if (cboGroup.SelectedIndex != -1 && cboGroup.SelectedValue is int)
                {
                    analysisMethodGroup = new AnalysisMethodGroupClass();
                    analysisMethodGroup.Load((int)cboGroup.SelectedValue);
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(ex);
            }
        }

        private void btnNewGroup_Click(object sender, EventArgs e)
        {
            // A bound combo box takes an item back unless the selection is cleared twice.
            cboGroup.SelectedIndex = -1;
            cboGroup.SelectedIndex = -1;
            // A new object lets the next group save work on a fresh group instead of the last
            // selected one.
            analysisMethodGroup = new AnalysisMethodGroupClass();
            cboGroup.Text = string.Empty;
            cboGroup.Focus();
        }

        private void btnSaveGroup_Click(object sender, EventArgs e)
        {
            try
            {
                // The name is taken from the combo box's edit text, so it covers both a typed new
                // name and an edit of the selected group.
                analysisMethodGroup.AnalysisMethodGroup = cboGroup.Text;
                analysisMethodGroup.Save();
                // The ID is read before FillGroups because binding the new list selects its first
                // item, and SelectedIndexChanged then replaces analysisMethodGroup; selecting by
                // this ID (say 7) afterwards brings the saved group back.
                int groupID = analysisMethodGroup.AnalysisMethodGroupID;
                FillGroups();
                cboGroup.SelectedValue = groupID;
            }
            catch (Exception ex)
            {
                internalFormManager.ShowError(ex);
            }
        }

        private void btnDeleteGroup_Click(object sender, EventArgs e)
        {
            try
            {
                // A false result leaves the group and the list unchanged and marks the combo box;
                // on success an empty string removes that mark.
                if (analysisMethodGroup.Delete())
                {
                    errAnalysisMethods.SetError(cboGroup, "");
                    analysisMethodGroup = new AnalysisMethodGroupClass();
                    FillGroups();
                }
                else
                {
                    errAnalysisMethods.SetError(cboGroup, "De groep is nog in gebruik door een analysemethode.");
                }
            }
            catch (Exception ex)
            {
                internalFormManager.ShowError(ex);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closing goes through the manager set in LoadForm, so LoadForm must have run before
            // this click.
            DestroyForm(this);
        }
    }
}
