/*
 * Searches requests by requestor and status, and opens the chosen one. On load the requestor list
 * and the status combo are filled, both filters are cleared, and an unfiltered search runs. Search
 * adds a Where for each chosen filter, sorts by request number and binds rows with Dutch column
 * names to the grid. Open and a double-click pass that row's Nummer column to the form manager,
 * which shows the Request form. RefreshData, through IUpdatableForm, lets the form be updated from
 * outside by rerunning the search with the current filters.
 */
using AMS.Database;
using AMS.LINQ;
using AMS.UI;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace AMS
{
    public partial class frmSearchRequest : BaseForm, IUpdatableForm
    {
        public frmSearchRequest()
        {
            InitializeComponent();
            isSingleton = true;
            guid = new Guid("{9D4F7A21-3C8E-4B6D-8E1F-2A7B5C3D9E03}");
        }

        private void SearchRequest_Load(object sender, EventArgs e)
        {
            try
            {
                lstRequestors.RefreshData();
                cboStatus.DataSource = DataAccess.GetStatusList();
                cboStatus.DisplayMember = "Status1";
                cboStatus.ValueMember = "StatusID";
                // Binding a data source selects the combo's first item, so clearing afterwards
                // makes the first search list all requests instead of those of the first status.
                btnClear_Click(sender, e);
                Search();
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Lists the requests of the chosen requestor and status; a filter that is not chosen is
        /// left out.
        /// </summary>
        private void Search()
        {
            IQueryable<Request> requests = Common.Request().Requests;
            // A SelectedValue of -1 counts as no requestor chosen; otherwise the ID is compared as
            // text with RequestorID_FK.
            if (lstRequestors.SelectedValue != -1)
            {
                string requestorID = lstRequestors.SelectedValue.ToString();
                requests = requests.Where(r => r.RequestorID_FK == requestorID);
            }
            if (cboStatus.SelectedIndex != -1)
            {
                int statusID = (int)cboStatus.SelectedValue;
                requests = requests.Where(r => r.RequestStatus_FK == statusID);
            }

            List<RequestorClass> requestors = DataAccess.GetRequestorList();
            // ToList runs the database query first, and the requestor name is then found in
            // memory; a requestor missing from the list shows its ID instead of a name.
            grdRequests.DataSource = (from r in requests.OrderBy(r => r.RequestNumber).ToList()
                                      let requestor = requestors.Find(x => x.RequestorID == r.RequestorID_FK)
                                      select new
                                      {
                                          // The grid column takes this property name, which
                                          // btnOpen_Click reads back as Cells["Nummer"].
                                          Nummer = r.RequestNumber,
                                          r.Product,
                                          Referentie = r.Reference,
                                          Aanvrager = requestor == null ? r.RequestorID_FK : requestor.RequestorName,
                                          Ontvangen = r.SampleReceived
                                      }).ToList();
        }

        public void RefreshData()
        {
            Search();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                Search();
            }
            catch (Exception ex)
            {
                internalFormManager.ShowError(ex);
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // A bound combo box takes its first item back unless the selection is cleared twice.
            lstRequestors.SelectedIndex = -1;
            lstRequestors.SelectedIndex = -1;
            cboStatus.SelectedIndex = -1;
            cboStatus.SelectedIndex = -1;
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            try
            {
                // With no current row, for example after a search with no results, nothing opens.
                if (grdRequests.CurrentRow != null)
                {
                    internalFormManager.ShowForm(FormTypes.Request, (int)grdRequests.CurrentRow.Cells["Nummer"].Value);
                }
            }
            catch (Exception ex)
            {
                internalFormManager.ShowError(ex);
            }
        }

        private void grdRequests_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a double-click on a column header, which must not open a request.
            if (e.RowIndex >= 0)
            {
                btnOpen_Click(sender, e);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            DestroyForm(this);
        }
    }
}
