/*
 * Entry point: enables visual styles, then runs frmAMS as the main form and returns when it
 * closes.
 */
using System;
using System.Windows.Forms;
using AMS.UI;

namespace AMS
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmAMS());
        }
    }
}
