using System;
using System.Windows.Forms;

namespace AMS
{
    public partial class frmError : Form
    {
        public frmError()
        {
            InitializeComponent();
        }

        public void LoadException(Exception ex)
        {
            lblMessage.Text = ex.Message;
            txtDetails.Text = ex.ToString();
        }

        /// <summary>
        /// Closing by the user only hides the window, so the shared window of ExceptionHandler can
        /// be shown again.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
            base.OnFormClosing(e);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
