/*
 * Wraps a combo box that lists requestors and reports the chosen one through the
 * RequestorSelectionChanged event. RefreshData loads the list and binds it. A change of selection
 * in the combo box runs SelectRequestor, which copies the ID, name and details from the list entry
 * at the same index, raises the event and shows the details in a tooltip. The SelectedValue setter
 * moves the combo box to a matching ID, which in turn runs that same handler.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AMS.Database;
using AMS.UI;

namespace AMS
{
    public partial class RequestorListControl : UserControl
    {
        #region events

        public delegate void RequestorSelectionChangedHandler(object sender, RequestorArgs e);

        public event RequestorSelectionChangedHandler RequestorSelectionChanged;

        #endregion events

        #region local variables

        private List<RequestorClass> requestorList = null;
        /// <summary>
        /// -1 means that nothing is selected.
        /// </summary>
        private int selectedValue = -1;
        private string selectedName = String.Empty;
        private string requestorDetails = string.Empty;

        #endregion local variables

        #region constructor

        public RequestorListControl()
        {
            InitializeComponent();
            this.cboRequestors.Width = this.Width;
            this.cboRequestors.Height = this.Height;
        }

        #endregion constructor

        #region properties

        public int SelectedValue
        {
            get { return selectedValue; }
            // Call RefreshData first: a value other than -1 walks requestorList, which stays null
            // until then. For example, with IDs 3 and 7 loaded, setting 7 selects the second
            // entry, and the combo box's change event then raises RequestorSelectionChanged with
            // index 1. If no entry matches, the combo box stays where it was, but this property
            // still returns the value that was set.
            set
            {
                selectedValue = value;
                if (value != -1)
                {
                    foreach (RequestorClass requestor in requestorList)
                    {
                        if (Convert.ToInt32(requestor.RequestorID) == value)
                        {
                            this.cboRequestors.SelectedValue = requestor.RequestorID;
                            break;
                        }
                    }
                }

            }
        }

        public string SelectedName
        {
            get { return selectedName; }
        }

        public int SelectedIndex
        {
            get { return this.cboRequestors.SelectedIndex; }
            set { cboRequestors.SelectedIndex = value; }
        }
        #endregion properties

        #region interfaceImplementation

        public void RefreshData()
        {
            FillRequestors();
        }

        #endregion interfaceImplementation

        #region localFunctions

        private void FillRequestors()
        {
            // The list is assigned before binding because setting DataSource can fire
            // SelectedIndexChanged, and SelectRequestor indexes into requestorList.
            requestorList = DataAccess.GetRequestorList();

            // Clearing DataSource first forces the combo box to rebind even if the same list
            // object comes back.
            this.cboRequestors.DataSource = null;
            this.cboRequestors.DataSource = requestorList;
            this.cboRequestors.DisplayMember = "RequestorName";
            this.cboRequestors.ValueMember = "RequestorID";
        }

        #endregion localFunctions

        #region events

        private void SelectRequestor(object sender, EventArgs e)
        {
            if (cboRequestors.SelectedIndex != -1)
            {
                // The combo box is bound to requestorList, so its index addresses the same entry
                // in the list.
                RequestorClass requestor = requestorList[this.cboRequestors.SelectedIndex];

                selectedValue = Convert.ToInt32(requestor.RequestorID);
                selectedName = requestor.RequestorName;
                requestorDetails = requestor.Details;

                RequestorArgs requestorArgs = new RequestorArgs(selectedValue, selectedName, this.cboRequestors.SelectedIndex);

                if (RequestorSelectionChanged != null)
                {
                    RequestorSelectionChanged(this, requestorArgs);
                }

                tip.Show(requestorDetails, this);
            }
            else
            {
                // Clearing the selection resets the stored values but raises no event.
                selectedValue = -1;
                selectedName = String.Empty;

                tip.RemoveAll();
            }
        }

        private void Resize(object sender, EventArgs e)
        {
            this.cboRequestors.Width = this.Width;
            this.cboRequestors.Height = this.Height;
        }

        private void cboRequestors_Leave(object sender, EventArgs e)
        {
            tip.RemoveAll();
        }

        #endregion events
    }

    /// <summary>
    /// Holds a copy of the selection values at the moment the event fired, so handlers see values
    /// that later changes do not affect.
    /// </summary>
    public class RequestorArgs : EventArgs
    {
        private int selectedValue = 0;
        private int selectedIndex = 0;
        private string selectedName = string.Empty;

        public RequestorArgs(int SelectedValue, string SelectedName, int SelectedIndex)
        {
            selectedIndex = SelectedIndex;
            selectedName = SelectedName;
            selectedValue = SelectedValue;
        }

        public int SelectedValue
        {
            get { return this.selectedValue; }
        }
        public string SelectedName
        {
            get { return this.selectedName; }
        }
        public int SelectedIndex
        {
            get { return this.selectedIndex; }
        }

    }
}
