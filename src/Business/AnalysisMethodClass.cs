/*
 * Keeps one analysis-method record in memory and writes it back through the shared LINQ to SQL
 * context that Common hands out. Load fills the fields from the row with a given ID, and the
 * setters change them and mark the object dirty. Save then either inserts the record or updates
 * the stored row. The isNew and isDirty flags link these calls: the constructor sets isNew, and
 * Load and Save clear both flags. Delete acts on the ID passed to it and leaves the object's own
 * fields and flags alone.
 */
using System;
using System.Linq;
using AMS.LINQ;

namespace AMS.Business
{
    public class AnalysisMethodClass
    {
        #region LocalVariables

        /// <summary>
        /// Stays 0 until Load sets it or an insert copies the new row's key back. It has no setter,
        /// so callers cannot point the object at another row.
        /// </summary>
        private int analysisMethodID;
        private int analysisMethodGroupID;
        private string analysisMethodName;
        private string analysisMethodNameFR;
        private string analysisMethodNameEN;
        private string analysisMethodNameDE;
        private string analysisMethodVersion;

        private bool active;

        /// <summary>
        /// Every property setter sets this flag. Save skips the update while it is false, so
        /// loading and then saving without a change sends nothing to the database.
        /// </summary>
        private bool isDirty = false;
        /// <summary>
        /// Stays true from construction until a Load or a successful Save, and it alone decides
        /// between the insert and update paths.
        /// </summary>
        private bool isNew = false;

        #endregion

        #region Properties

        public int AnalysisMethodID
        {
            get
            {
                return analysisMethodID;
            }
        }

        public int AnalysisMethodGroupID
        {
            get
            {
                return analysisMethodGroupID;
            }
            set
            {
                analysisMethodGroupID = value;
                isDirty = true;
            }
        }

        public String AnalysisMethodNameFR
        {
            get
            {
                return analysisMethodNameFR;
            }
            set
            {
                // Only the empty string is rejected here. isDirty is set only after the check
                // passes, so a failed assignment leaves both the field and the flag unchanged; the
                // other name and version setters follow the same pattern.
                if (value == String.Empty) { throw new Exception("Analysemethodenaam (frans) is niet optioneel"); }
                analysisMethodNameFR = value;
                isDirty = true;
            }
        }

        public String AnalysisMethodNameDE
        {
            get
            {
                return analysisMethodNameDE;
            }
            set
            {
                if (value == String.Empty) { throw new Exception("Analysemethodenaam (duits) is niet optioneel"); }
                analysisMethodNameDE = value;
                isDirty = true;
            }
        }

        public String AnalysisMethodNameEN
        {
            get
            {
                return analysisMethodNameEN;
            }
            set
            {
                if (value == String.Empty) { throw new Exception("Analysemethodenaam (engels) is niet optioneel"); }
                analysisMethodNameEN = value;
                isDirty = true;
            }
        }
        public String AnalysisMethodName
        {
            get
            {
                return analysisMethodName;
            }
            set
            {
                if (value == String.Empty) { throw new Exception("Analysemethodenaam is niet optioneel"); }
                analysisMethodName = value;
                isDirty = true;
            }
        }

        public String AnalysisMethodVersion
        {
            get
            {
                return analysisMethodVersion;
            }
            set
            {
                if (value == String.Empty) { throw new Exception("Analysemethodeversie is niet optioneel"); }
                analysisMethodVersion = value;
                isDirty = true;
            }
        }

        public bool Active
        {
            get
            {
                return active;
            }
            set
            {
                active = value;
                isDirty = true;
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// A fresh object counts as new, so its first Save inserts a row even if no property was
        /// set.
        /// </summary>
        public AnalysisMethodClass()
        {
            isNew = true;
            isDirty = false;
        }

        #endregion

        #region PublicFunctions

        public void Save()
        {
            try
            {
                // The insert path ignores isDirty. A new object is written even when nothing was
                // assigned.
                if (isNew == true)
                {
                    AddAnalysisMethod();
                }
                else
                {
                    //should always be an update - the items are indirect related
                    if (isDirty)
                    {
                        UpdateAnalysisMethod();
                    }
                }
                // The flags are cleared only after the write returns. If the write throws, they
                // keep their values and a retry takes the same path again.
                isNew = false;
                isDirty = false;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The row deleted is the one with the given ID, whatever this object holds.
        /// </summary>
        public void Delete(int ID)
        {
            try
            {
                var analysisMethod = (from a in Common.AnalyseMethod().AnalysisMethods
                                where a.AnalysisMethodID == ID
                                select a);

                // Single throws when no row, or more than one row, has this ID, and it does so
                // before anything is queued for deletion. The query, DeleteOnSubmit and
                // SubmitChanges all reach the same context because Common returns one shared
                // instance.
                Common.AnalyseMethod().AnalysisMethods.DeleteOnSubmit(analysisMethod.Single<AnalysisMethod>());
                Common.AnalyseMethod().SubmitChanges();
            }
            catch (Exception)
            {
                throw;
            }
        }

        public void Load(int ID)
        {
            try
            {
                // The ID is stored before the query runs. If Single throws, the object keeps this
                // ID but still holds its previous field values.
                analysisMethodID = ID;

                var analysisMethod = (from a in Common.AnalyseMethod().AnalysisMethods
                                      where a.AnalysisMethodID == analysisMethodID
                                      select a);

                AnalysisMethod a1 = analysisMethod.Single<AnalysisMethod>();
                // Convert.ToInt32 turns a null column value into 0.
                analysisMethodGroupID = Convert.ToInt32(a1.AnalysisMethodGroupID_FK);
                // The fields are assigned directly rather than through the setters. Empty strings
                // from the row are therefore accepted, and isDirty is not set.
                analysisMethodName = a1.AnalysisMethodName;
                analysisMethodNameFR = a1.AnalysisMethodNameFR;
                analysisMethodNameEN = a1.AnalysisMethodNameEN;
                analysisMethodNameDE = a1.AnalysisMethodNameDE;

                analysisMethodVersion = a1.AnalysisMethodScientificVersion;
                active = a1.Active;

                isNew = false;
                isDirty = false;
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion

        #region PrivateFunctions

        private void AddAnalysisMethod()
        {
            try
            {
                AnalysisMethod newAnalysisMethod = new AnalysisMethod();
                newAnalysisMethod.Active = this.active;
                newAnalysisMethod.AnalysisMethodGroupID_FK = analysisMethodGroupID;
                newAnalysisMethod.AnalysisMethodName = this.analysisMethodName;
                newAnalysisMethod.AnalysisMethodNameDE = this.analysisMethodNameDE;
                newAnalysisMethod.AnalysisMethodNameEN = this.analysisMethodNameEN;
                newAnalysisMethod.AnalysisMethodNameFR = this.analysisMethodNameFR;
                newAnalysisMethod.AnalysisMethodScientificVersion = this.AnalysisMethodVersion;

                Common.AnalyseMethod().AnalysisMethods.InsertOnSubmit(newAnalysisMethod);
                // SubmitChanges sends every change pending on the shared context, not only this
                // insert.
                Common.AnalyseMethod().SubmitChanges();

                // The key is copied back from the entity after submitting. A later Save on this
                // object then updates this row instead of inserting again.
                this.analysisMethodID = newAnalysisMethod.AnalysisMethodID;
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void UpdateAnalysisMethod()
        {
            try
            {
                var analysisMethod = (from a in Common.AnalyseMethod().AnalysisMethods
                                where a.AnalysisMethodID == analysisMethodID
                                select a);

                // The row is looked up by the ID from Load or from the earlier insert. Single
                // throws if that row no longer exists.
                AnalysisMethod aO = analysisMethod.Single<AnalysisMethod>();
                aO.Active = this.active;
                aO.AnalysisMethodGroupID_FK = analysisMethodGroupID;
                aO.AnalysisMethodName = this.analysisMethodName;
                aO.AnalysisMethodNameDE = this.analysisMethodNameDE;
                aO.AnalysisMethodNameEN = this.analysisMethodNameEN;
                aO.AnalysisMethodNameFR = this.analysisMethodNameFR;
                aO.AnalysisMethodScientificVersion = this.analysisMethodVersion;

                // The entity was fetched from the shared context, so it is tracked there. Changing
                // its properties and submitting is enough to write the update.
                Common.AnalyseMethod().SubmitChanges();
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion
    }
}
