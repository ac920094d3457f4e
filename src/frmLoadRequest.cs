/*
 * Asks for a request number and opens that request. The text must parse as an int and pass the
 * business check in RequestClass before the form manager is asked to show the Request form with
 * that number; otherwise the reason is shown beside the text box through the error provider.
 * Exceptions from the check or the opening go to the form manager's error display.
 */
using AMS.Business;
using System;

namespace AMS
{
    public partial class frmLoadRequest : BaseForm
    {
        public frmLoadRequest()
        {
            InitializeComponent();
            isSingleton = true;
            guid = new Guid("{0C6A2E1B-7F3D-4E8A-A5B2-6D1C9E4F3B02}");
        }

        /// <summary>
        /// A number that is not numeric or not known is reported on the field; a known one opens in
        /// the Request window.
        /// </summary>
        private void btnOpen_Click(object sender, EventArgs e)
        {
            try
            {
                int requestNumber;
                if (!int.TryParse(txtRequestNumber.Text, out requestNumber))
                {
                    errLoadRequest.SetError(txtRequestNumber, "Geen geldig aanvraagnummer.");
                }
                else if (!new RequestClass().CheckRequest(requestNumber))
                {
                    errLoadRequest.SetError(txtRequestNumber, "Aanvraag " + requestNumber + " bestaat niet.");
                }
                else
                {
                    // An empty message removes the error icon left by an earlier bad attempt.
                    errLoadRequest.SetError(txtRequestNumber, "");
                    internalFormManager.ShowForm(FormTypes.Request, requestNumber);
                }
            }
            catch (Exception ex)
            {
                internalFormManager.ShowError(ex);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            DestroyForm(this);
        }
    }
}
