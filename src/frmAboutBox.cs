/*
 * A singleton dialog with a fixed guid that fills its labels from the executing assembly's
 * product, version and description attributes and closes itself through the FormManager.
 */
using System;
using System.Reflection;

namespace AMS
{
    public partial class frmAboutBox : BaseForm
    {
        public frmAboutBox()
        {
            InitializeComponent();
            isSingleton = true;
            guid = new Guid("{5B0E8E4C-3D5A-4C41-9B8A-2F6F4B8C1A01}");

            Assembly assembly = Assembly.GetExecutingAssembly();
            lblProduct.Text = ((AssemblyProductAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyProductAttribute))).Product;
            lblVersion.Text = "Versie " + assembly.GetName().Version.ToString();
            lblDescription.Text = ((AssemblyDescriptionAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyDescriptionAttribute))).Description;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            DestroyForm(this);
        }
    }
}
