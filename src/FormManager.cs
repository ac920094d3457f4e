/*
 * Opens the application's windows and tracks them while they are open. ShowForm builds a form from
 * a FormTypes value and registers it by Guid in one of two dictionaries, depending on whether it
 * is a singleton. It then shows the form inside mdiParent and passes this manager to the form. A
 * handler on FormClosed removes a closed form from both dictionaries. RefreshData and ShowError
 * walk those dictionaries to refresh other windows, or to push singletons behind a new error
 * window. Set MDIParent before showing forms, because each shown form takes its parent from it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace AMS
{
    public class FormManager
    {
        /// <summary>
        /// Holds the open non-singleton forms, keyed by their Guid.
        /// </summary>
        internal Dictionary<Guid, Form> formCollection = new Dictionary<Guid, Form>(); 
        /// <summary>
        /// Holds the one open instance of each singleton form, keyed by its Guid.
        /// </summary>
        private Dictionary<Guid, Form> singletonCollection = new Dictionary<Guid, Form>();

        private Form mdiParent;
        public Form MDIParent
        {
            get { return mdiParent; }
            set { mdiParent = value; }
        }

        /// <summary>
        /// Only the Request form uses requestNumber. Any other FormTypes value throws before
        /// anything is created or registered.
        /// </summary>
        public void ShowForm(FormTypes formType, int requestNumber)
        {
            BaseForm baseForm;

            switch (formType)
            {
                case FormTypes.LoadRequest:
                    baseForm = new frmLoadRequest();
                    break;

                case FormTypes.AboutBox:
                    baseForm = new frmAboutBox();
                    break;

                case FormTypes.AnalysisMethod:
                    baseForm = new frmAnalysisMethods();
                    break;

                case FormTypes.Request:
                    baseForm = new frmRequest(requestNumber);
                    break;

                case FormTypes.SearchRequest:
                    baseForm = new frmSearchRequest();
                    break;

                case FormTypes.Requestors:
                    baseForm = new frmRequestors();
                    break;
                default:
                    throw new Exception("Ongeldig schermtype");
            }

            if (baseForm.IsSingleton)
            {
                // A singleton is keyed by its Guid, so a form whose type reuses one Guid is opened
                // only once; a second request brings the existing window forward and disposes the
                // new instance without showing it.
                if (singletonCollection.ContainsKey(baseForm.Guid))
                {
                    singletonCollection[baseForm.Guid].BringToFront();
                    baseForm.Dispose();
                    baseForm = null;
                }
                else
                {
                    singletonCollection.Add(baseForm.Guid, baseForm);
                    ShowForm(baseForm);
                }
            }
            else
            {
                // Dictionary.Add throws ArgumentException if a form with the same Guid is already
                // registered.
                formCollection.Add(baseForm.Guid, baseForm);
                ShowForm(baseForm);
            }
        }

        /// <summary>
        /// Removing a Guid that is not present does nothing. Close also fires the FormClosed
        /// handler, which repeats both removals with no effect.
        /// </summary>
        public void DestroyForm(BaseForm baseForm)
        {
            formCollection.Remove(baseForm.Guid);
            singletonCollection.Remove(baseForm.Guid);
            baseForm.Close();
            baseForm.Dispose();
        }

        /// <summary>
        /// Every registered form except the source that implements IUpdatableForm is refreshed.
        /// </summary>
        public void RefreshData(BaseForm sourceForm)
        {
            IUpdatableForm updatableForm;
            // No RefreshData call may close a registered form. The FormClosed handler would then
            // change this dictionary during enumeration.
            foreach (KeyValuePair<Guid, Form> keyValue in formCollection)
            {
                updatableForm = keyValue.Value as IUpdatableForm;
                if (sourceForm.Guid != keyValue.Key && updatableForm != null)
                {
                    updatableForm.RefreshData();
                }
            }

            foreach (KeyValuePair<Guid, Form> keyValue in singletonCollection)
            {
                updatableForm = keyValue.Value as IUpdatableForm;
                if (sourceForm.Guid != keyValue.Key && updatableForm != null)
                {
                    updatableForm.RefreshData();
                }
            }
        }

        #region Private methods

        /// <summary>
        /// Unlike ExceptionHandler, this opens a new error window for every call instead of reusing
        /// one.
        /// </summary>
        public void ShowError(Exception ex)
        {
            // Foutmeldingen vormen een uitzondering op onderstaande regels. 
            // Foutmeldingen moeten altijd boven het scherm worden geprojecteerd dat de
            // foutmelding heeft veroorzaakt.

            try
            {
                frmError frmE = new frmError();
                frmE.LoadException(ex);
                frmE.MdiParent = mdiParent;
                frmE.Show();
                frmE.BringToFront();

                // Zet alle singleton forms naar achteren
                Dictionary<System.Guid, Form>.KeyCollection keyCollection = singletonCollection.Keys;
                Form form;
                // Only singleton forms are sent back; forms in formCollection keep their z-order.
                foreach (Guid guid in keyCollection)
                {
                    form = singletonCollection[guid];
                    form.SendToBack();
                }
            }
            catch (Exception eError)
            {
                // Used when the error window itself cannot be shown, so the failure still reaches
                // the user outside the MDI parent.
                MessageBox.Show("Er is een fatale fout opgetreden bij het tonen van een onderliggende foutmelding: " + eError.Message, "ShowError", MessageBoxButtons.OK);
            }
        }

        private void ShowForm(BaseForm baseForm)
        {
            // The parent is set before Show, so the form opens as an MDI child.
            baseForm.MdiParent = mdiParent;
            // However the form is closed, it leaves both collections.
            baseForm.FormClosed += delegate { formCollection.Remove(baseForm.Guid); singletonCollection.Remove(baseForm.Guid); };
            baseForm.Show();
            // LoadForm runs only after the form is visible. It receives this manager, through
            // which the form can reach DestroyForm and RefreshData.
            baseForm.LoadForm(this);
        }
        #endregion
    }
}
