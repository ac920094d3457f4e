using System;
using System.Windows.Forms;

namespace AMS
{
    /// <summary>
    /// Base of every window that the FormManager opens. A singleton form sets a fixed guid in its
    /// constructor; every other instance gets a new one.
    /// </summary>
    public class BaseForm : Form
    {
        protected bool isSingleton = false;
        protected Guid guid = Guid.NewGuid();
        protected FormManager internalFormManager;

        public bool IsSingleton
        {
            get { return isSingleton; }
        }

        public Guid Guid
        {
            get { return guid; }
        }

        public void LoadForm(FormManager formManager)
        {
            internalFormManager = formManager;
        }

        public void DestroyForm(BaseForm baseForm)
        {
            internalFormManager.DestroyForm(baseForm);
        }
    }
}
