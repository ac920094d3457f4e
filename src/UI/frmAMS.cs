using System;
using System.Threading;
using System.Windows.Forms;

namespace AMS.UI
{
    /// <summary>
    /// The MDI parent window. Each menu item carries the FormTypes member that it opens in its Tag.
    /// </summary>
    public partial class frmAMS : Form
    {
        private FormManager formManager;

        public frmAMS()
        {
            InitializeComponent();

            formManager = new FormManager();
            formManager.MDIParent = this;
            ExceptionHandler.PrepareExceptionHandler(this, formManager);
            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
        }

        private void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            ExceptionHandler.HandleException(e.Exception);
        }

        private void MenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the Request form reads the number; -1 opens a new request.
                formManager.ShowForm((FormTypes)((ToolStripItem)sender).Tag, -1);
            }
            catch (Exception ex)
            {
                formManager.ShowError(ex);
            }
        }
    }
}
