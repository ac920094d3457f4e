/*
 * Exercises the analysis-method window and AnalysisMethodClass against the test database. The
 * window is driven by setting its private controls and invoking its click handlers through
 * Harness. Results are then read back through DataAccess or with raw SQL through Scalar. Fill and
 * SaveGroup repeat a user's steps in order: New is clicked before fields are typed, and a group is
 * saved before its ID is read from cboGroup.SelectedValue. All tests share one main window and one
 * database.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using AMS.Business;
using AMS.Database;
using Xunit;
using static AMS.Tests.Harness;

namespace AMS.Tests
{
    /// <summary>
    /// Deriving from AmsTest makes its static constructor run before any test here, so the
    /// program's connection setting already points at the test database when the first form opens.
    /// </summary>
    public class AnalysisMethodWindowTests : AmsTest
    {
        /// <summary>
        /// Fill clicks New first so the typed values start a fresh record. It fills the three
        /// language names from the base name, so "Kleur" gives "Kleur fr", "Kleur de" and "Kleur
        /// en". It leaves cboGroup alone, so callers that need a group set it after Fill.
        /// </summary>
        private static void Fill(frmAnalysisMethods form, string name, string version, bool active)
        {
            Call(form, "btnNew_Click");
            Get<TextBox>(form, "txtName").Text = name;
            Get<TextBox>(form, "txtNameFR").Text = name + " fr";
            Get<TextBox>(form, "txtNameDE").Text = name + " de";
            Get<TextBox>(form, "txtNameEN").Text = name + " en";
            Get<TextBox>(form, "txtVersion").Text = version;
            Get<CheckBox>(form, "chkActive").Checked = active;
        }

        /// <summary>
        /// With asNew, btnNewGroup_Click runs first and the typed text becomes a new group. Without
        /// it, the save applies to the group already selected, which is how "Chemie" is later
        /// renamed to "Chemisch".
        /// </summary>
        private static void SaveGroup(frmAnalysisMethods form, string name, bool asNew)
        {
            if (asNew)
            {
                Call(form, "btnNewGroup_Click");
            }
            Get<ComboBox>(form, "cboGroup").Text = name;
            Call(form, "btnSaveGroup_Click");
        }

        [Fact]
        public void MethodCreatedInTheWindowIsListedAndOnlyActiveOnesReachRequests()
        {
            frmAnalysisMethods form = Open<frmAnalysisMethods>(FormTypes.AnalysisMethod);
            frmRequest request = Open<frmRequest>(FormTypes.Request);
            SaveGroup(form, "Fysisch", true);
            // The group ID is read straight after the group save. It is set again after Fill, so
            // Kleur is saved with exactly this group, which is checked below against
            // AnalysisMethodGroupID_FK.
            object group = Get<ComboBox>(form, "cboGroup").SelectedValue;
            Fill(form, "Kleur", "ISO 1", true);
            Get<ComboBox>(form, "cboGroup").SelectedValue = group;
            Call(form, "btnSave_Click");
            // Geur is saved inactive. It must still appear in the full list with Active false, but
            // must be left out of the available methods.
            Fill(form, "Geur", "ISO 2", false);
            Call(form, "btnSave_Click");

            DataTable all = DataAccess.GetAnalysisMethodList().Tables[0];
            DataRow kleur = all.Rows.Cast<DataRow>().Single(r => "Kleur".Equals(r["AnalysisMethodName"]));
            Assert.Equal("Kleur fr", kleur["AnalysisMethodNameFR"]);
            Assert.Equal(group, kleur["AnalysisMethodGroupID_FK"]);
            Assert.Contains(all.Rows.Cast<DataRow>(), r => "Geur".Equals(r["AnalysisMethodName"]) && false.Equals(r["Active"]));
            // The grid row count must match the full table count, inactive methods included.
            Assert.Equal(all.Rows.Count, Get<DataGridView>(form, "grdMethods").Rows.Count);

            // Available entries are named as name, " - ", version, so "Kleur" with "ISO 1" gives
            // "Kleur - ISO 1".
            string[] available = DataAccess.GetAvailableAnalysisMethodList().Select(m => m.AnalysisMethodName).ToArray();
            Assert.Contains("Kleur - ISO 1", available);
            Assert.DoesNotContain("Geur - ISO 2", available);
            // The request window was opened before Kleur was saved, so listing Kleur here shows
            // that open request windows pick up new methods.
            string[] listed = Get<CheckedListBox>(request, "chklstAvailableAnalysisMethods").Items.Cast<AMS.UI.AnalysisMethodUIClass>().Select(m => m.AnalysisMethodName).ToArray();
            Assert.Contains("Kleur - ISO 1", listed);
        }

        [Fact]
        public void ChangedMethodIsSavedAndDeletedMethodIsGone()
        {
            AnalysisMethodClass method = new AnalysisMethodClass();
            method.AnalysisMethodName = "Suiker";
            method.AnalysisMethodVersion = "A";
            // After Save, method.AnalysisMethodID holds the new row's ID, which the SQL checks
            // below use.
            method.Save();

            AnalysisMethodClass loaded = new AnalysisMethodClass();
            loaded.Load(method.AnalysisMethodID);
            loaded.AnalysisMethodVersion = "B";
            loaded.Active = true;
            loaded.Save();
            // AnalysisMethodVersion is stored in the AnalysisMethodScientificVersion column.
            Assert.Equal("B", Scalar("SELECT AnalysisMethodScientificVersion FROM dbo.AnalysisMethod WHERE AnalysisMethodID = @p0", method.AnalysisMethodID));
            Assert.Equal(true, Scalar("SELECT Active FROM dbo.AnalysisMethod WHERE AnalysisMethodID = @p0", method.AnalysisMethodID));

            AnalysisMethodClass other = new AnalysisMethodClass();
            other.AnalysisMethodName = "Zout";
            other.AnalysisMethodVersion = "A";
            other.Save();
            // Delete removes the row whose ID is passed, not the instance's own row. Deleting
            // "other" through "loaded" therefore leaves Suiker in place, as the next two counts
            // show.
            loaded.Delete(other.AnalysisMethodID);
            Assert.Equal(0, Scalar("SELECT COUNT(*) FROM dbo.AnalysisMethod WHERE AnalysisMethodID = @p0", other.AnalysisMethodID));
            Assert.Equal(1, Scalar("SELECT COUNT(*) FROM dbo.AnalysisMethod WHERE AnalysisMethodID = @p0", method.AnalysisMethodID));

            loaded.Delete(loaded.AnalysisMethodID);
            Assert.Equal(0, Scalar("SELECT COUNT(*) FROM dbo.AnalysisMethod WHERE AnalysisMethodID = @p0", method.AnalysisMethodID));
        }

        [Fact]
        public void EmptyNameIsRefusedWithItsMessage()
        {
            frmAnalysisMethods form = Open<frmAnalysisMethods>(FormTypes.AnalysisMethod);
            // The count is taken inside this test because other tests in the shared database may
            // already have added methods.
            int before = DataAccess.GetAnalysisMethodList().Tables[0].Rows.Count;
            Fill(form, "", "ISO 3", true);

            Call(form, "btnSave_Click");

            // The refusal shows as an ErrorProvider message on txtName, and the unchanged count
            // confirms that nothing was written.
            Assert.Equal("Analysemethodenaam is niet optioneel", Get<ErrorProvider>(form, "errAnalysisMethods").GetError(Get<TextBox>(form, "txtName")));
            Assert.Equal(before, DataAccess.GetAnalysisMethodList().Tables[0].Rows.Count);
        }

        [Fact]
        public void GroupIsRenamedAndDeletedOnlyWhenNoMethodUsesIt()
        {
            frmAnalysisMethods form = Open<frmAnalysisMethods>(FormTypes.AnalysisMethod);
            ComboBox groups = Get<ComboBox>(form, "cboGroup");
            ErrorProvider errors = Get<ErrorProvider>(form, "errAnalysisMethods");

            SaveGroup(form, "Chemie", true);
            // SelectedValue holds the group's ID as an int, which the raw SQL checks below use.
            int used = (int)groups.SelectedValue;
            Fill(form, "Zuurtegraad", "pH", true);
            groups.SelectedValue = used;
            Call(form, "btnSave_Click");
            SaveGroup(form, "Chemisch", false);
            Assert.Equal("Chemisch", Scalar("SELECT AnalysisMethodGroupName FROM dbo.AnalysisMethodGroup WHERE AnalysisMethodGroupID = @p0", used));

            // The delete is refused while Zuurtegraad still uses the group. The error is set on
            // the combo and the group row stays.
            Call(form, "btnDeleteGroup_Click");
            Assert.Equal("De groep is nog in gebruik door een analysemethode.", errors.GetError(groups));
            Assert.Equal(1, Scalar("SELECT COUNT(*) FROM dbo.AnalysisMethodGroup WHERE AnalysisMethodGroupID = @p0", used));

            // A fresh group with no methods can be deleted. It must also disappear from the
            // combo's items, which are AMS.LINQ.AnalysisMethodGroup objects.
            SaveGroup(form, "Leeg", true);
            int unused = (int)groups.SelectedValue;
            Call(form, "btnDeleteGroup_Click");
            Assert.Equal(0, Scalar("SELECT COUNT(*) FROM dbo.AnalysisMethodGroup WHERE AnalysisMethodGroupID = @p0", unused));
            Assert.DoesNotContain(groups.Items.Cast<AMS.LINQ.AnalysisMethodGroup>(), g => g.AnalysisMethodGroupID == unused);
        }
    }
}
