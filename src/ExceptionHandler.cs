/*
 * Shows each handled exception in one shared error window, created once with the class;
 * PrepareExceptionHandler sets the MDI parent it opens inside.
 */
using System;
using System.Windows.Forms;

namespace AMS
{
    public class ExceptionHandler
    {
        private static frmError error = new frmError();

        public static void PrepareExceptionHandler(Form mdiParent, FormManager formManager)
        {
            error.MdiParent = mdiParent;
        }

        public static void HandleException(Exception ex)
        {
            error.LoadException(ex);
            error.Show();
            error.BringToFront();
        }
    }
}
