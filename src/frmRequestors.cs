/*
 * Shows every requestor in a read-only grid when the window loads, shows "België" in empty country
 * cells, and closes through DestroyForm. Load errors go to internalFormManager.ShowError instead
 * of being thrown.
 */
using AMS.Database;
using System;
using System.Windows.Forms;

namespace AMS {
    public partial class frmRequestors : BaseForm {
        public frmRequestors() {
            InitializeComponent();
            isSingleton = true;
            guid = new Guid("{EAABD088-DAEA-4597-9A6B-88922901DDC3}");
        }

        private void Requestors_Load(object sender, EventArgs e) {
            try {
                BindData();
            }
            catch (Exception ex) {
                internalFormManager.ShowError(ex);
            }
        }

        private void BindData() {
            // Clearing the source first drops the earlier binding before the new query is
            // attached.
            grdRequestors.DataSource = null;
            BindingSource bindingSource = new BindingSource();
            // The source is filled before it is attached, so the grid binds its columns to the
            // requestor's properties.
            bindingSource.DataSource = DataAccess.GetRequestorListFull();
            grdRequestors.DataSource = bindingSource;
            FormatDataGrid();
        }

        private void btnClose_Click(object sender, EventArgs e) {
            DestroyForm(this);
        }

        private void FormatDataGrid() {
            foreach (DataGridViewRow row in grdRequestors.Rows) {
                // An empty country cell gets "België" instead, so this pass only works after
                // BindData has bound the grid.
                if (row.Cells["colCountry"].Value.ToString() == string.Empty) {
                    row.Cells["colCountry"].Value = "België";
                }
            }
        }
    }
}
