using System;
using System.ComponentModel;
using System.Configuration;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AMS.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AMS.Tests
{
    /// <summary>
    /// Under the test host the program's settings are read from the host's configuration, so the
    /// connection setting is pointed at the test database of AMS.Tests.dll.config before any data
    /// context exists.
    /// </summary>
    public abstract class AmsTest
    {
        static AmsTest()
        {
            SettingsBase settings = (SettingsBase)typeof(FormManager).Assembly.GetType("AMS.Properties.Settings").GetProperty("Default").GetValue(null);
            settings["AMSConnectionString"] = ConfigurationManager.ConnectionStrings["AMS"].ConnectionString;
        }
    }

    /// <summary>
    /// One main window for every test, as the program has one, and reach into the windows'
    /// private controls and handlers.
    /// </summary>
    static class Harness
    {
        private static frmAMS main;

        public static frmAMS Main
        {
            get
            {
                if (main == null)
                {
                    main = new frmAMS();
                    main.Show();
                }
                return main;
            }
        }

        public static FormManager Manager
        {
            get { return Get<FormManager>(Main, "formManager"); }
        }

        public static T Open<T>(FormTypes formType, int requestNumber = -1) where T : Form
        {
            Manager.ShowForm(formType, requestNumber);
            Application.DoEvents();
            return Main.MdiChildren.OfType<T>().Last(f => !f.IsDisposed);
        }

        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        public static void Call(object owner, string method, params object[] args)
        {
            MethodInfo info = owner.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);
            info.Invoke(owner, args.Length == 0 && info.GetParameters().Length == 2 ? new object[] { null, EventArgs.Empty } : args);
        }

        /// <summary>Types into a text box of the Request window and leaves it, as a user does.</summary>
        public static void Type(frmRequest form, string textBox, string text)
        {
            TextBox control = Get<TextBox>(form, textBox);
            control.Text = text;
            Call(form, "Input_Validating", control, new CancelEventArgs());
        }

        /// <summary>Reads the database past the program's data contexts.</summary>
        public static object Scalar(string sql, params object[] values)
        {
            using (SqlConnection conn = new SqlConnection(ConfigurationManager.ConnectionStrings["AMS"].ConnectionString))
            using (SqlCommand cmd = new SqlCommand(sql, conn))
            {
                for (int i = 0; i < values.Length; i++)
                {
                    cmd.Parameters.AddWithValue("@p" + i, values[i]);
                }
                conn.Open();
                return cmd.ExecuteScalar();
            }
        }
    }
}
