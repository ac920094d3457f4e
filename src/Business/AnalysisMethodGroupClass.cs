/*
 * Wraps one analysis method group row and tracks whether it is new or has unsaved edits. Load
 * fills the fields from an existing row. Save inserts when the object is new and updates only when
 * it has edits, working through the context returned by Common.AnalyseMethodGroup(). Delete
 * refuses while any analysis method still points at the group.
 */
using System;
using System.Linq;
using AMS.LINQ;

namespace AMS.Business
{
    public class AnalysisMethodGroupClass
    {
        private string analysisMethodGroup;
        public string AnalysisMethodGroup
        {
            get { return analysisMethodGroup; }
            // Any assignment marks the object dirty, even one that repeats the current value, so
            // the next Save on a loaded object sends an update.
            set { analysisMethodGroup = value; isDirty = true; }
        }

        private int analysisMethodGroupID;
        /// <summary>
        /// Read-only; it stays 0 until Save inserts the row or Load sets it.
        /// </summary>
        public int AnalysisMethodGroupID
        {
            get { return analysisMethodGroupID; }
        }

        private bool isNew = true;
        private bool isDirty;

        public AnalysisMethodGroupClass()
        {
            isNew = true;
            isDirty = false;
        }

        public void Save()
        {
            if (isNew)
            {
                AnalysisMethodGroup newAnalysisMethodGroup = new AnalysisMethodGroup();
                newAnalysisMethodGroup.AnalysisMethodGroupName = analysisMethodGroup;

                Common.AnalyseMethodGroup().AnalysisMethodGroups.InsertOnSubmit(newAnalysisMethodGroup);
                Common.AnalyseMethodGroup().SubmitChanges();

                // The key is read from the inserted entity after SubmitChanges, so later Save and
                // Delete calls target this row.
                analysisMethodGroupID = newAnalysisMethodGroup.AnalysisMethodGroupID;
            }
            else
            {
                if (isDirty)
                {
                    var result = Common.AnalyseMethodGroup().AnalysisMethodGroups
                                                  .Where(g => g.AnalysisMethodGroupID == analysisMethodGroupID);
                    // If no row has this id, SingleOrDefault yields null and this assignment
                    // throws.
                    result.SingleOrDefault().AnalysisMethodGroupName = analysisMethodGroup;

                    Common.AnalyseMethodGroup().SubmitChanges();
                }
            }

            // After either path the object counts as stored, so the next Save takes the update
            // branch.
            isDirty = false;
            isNew = false;
        }

        public bool Delete()
        {
            var result = Common.AnalyseMethod().AnalysisMethods
                         .Where(m => m.AnalysisMethodGroupID_FK == analysisMethodGroupID);
            // Returns false and deletes nothing when any analysis method has this group as its
            // foreign key.
            if (result.Count() > 0) { return false; }
            else
            {
                var result2 = Common.AnalyseMethodGroup().AnalysisMethodGroups
                              .Where(g => g.AnalysisMethodGroupID == analysisMethodGroupID);

                Common.AnalyseMethodGroup().AnalysisMethodGroups.DeleteOnSubmit(result2.SingleOrDefault());
                Common.AnalyseMethodGroup().SubmitChanges();
                
                isNew = false;
                isDirty = false;

                return true;
            }
        }

        public void Load(int Id)
        {
            var result = Common.AnalyseMethodGroup().AnalysisMethodGroups
                        .Where(g => g.AnalysisMethodGroupID == Id);
            analysisMethodGroupID = Id;
            // If no row has this id, this line throws, but the id field has already been set.
            analysisMethodGroup = result.SingleOrDefault().AnalysisMethodGroupName;

            isNew = false;
            isDirty = false;
        }
    }
}
