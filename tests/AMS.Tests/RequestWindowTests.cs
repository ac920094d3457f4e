/*
 * Drives the request windows through their named controls and click handlers, then checks the
 * result both on screen and in the tables behind a request. NewMethod and SaveNewRequest build the
 * fixtures: a saved active analysis method, and a request entered and saved through a fresh
 * window. Later steps use the returned request number to query rows or reopen the request. The
 * tests cover saving and reloading, field validation, editing, refreshing open windows, deleting,
 * opening by number and searching.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using AMS.Business;
using AMS.Database;
using AMS.UI;
using Xunit;
using static AMS.Tests.Harness;

namespace AMS.Tests
{
    public class RequestWindowTests : AmsTest
    {
        /// <summary>
        /// Saves an active method with version v1 and returns the ID that Save leaves on the
        /// object, so tests can tick that method by ID in a request window.
        /// </summary>
        private static int NewMethod(string name)
        {
            AnalysisMethodClass method = new AnalysisMethodClass();
            method.AnalysisMethodName = name;
            method.AnalysisMethodVersion = "v1";
            method.Active = true;
            method.Save();
            return method.AnalysisMethodID;
        }

        /// <summary>
        /// Fills every field of a new request window, ticks only the listed method IDs, saves, and
        /// returns the request number shown after saving; with no IDs, no method is ticked. The
        /// four packaging amounts 1, 2, 3 and 4 add up to the 10 checked by the first test.
        /// </summary>
        private static int SaveNewRequest(string product, int requestor, params int[] methods)
        {
            frmRequest form = Open<frmRequest>(FormTypes.Request);
            Get<RequestorListControl>(form, "lstRequestors").SelectedValue = requestor;
            Type(form, "txtProduct", product);
            Type(form, "txtReference", "REF-1");
            Type(form, "txtWeight", "2 kg");
            Type(form, "txtSeals", "S12");
            Type(form, "txtDroppedOffBy", "Jan");
            Type(form, "txtPaper", "1");
            Type(form, "txtGlass", "2");
            Type(form, "txtLinen", "3");
            Type(form, "txtPlastic", "4");
            CheckedListBox list = Get<CheckedListBox>(form, "chklstAvailableAnalysisMethods");
            // Methods are matched by AnalysisMethodID rather than by position, since the list may
            // hold other methods besides the ones passed in.
            for (int i = 0; i < list.Items.Count; i++)
            {
                if (methods.Contains(((AnalysisMethodUIClass)list.Items[i]).AnalysisMethodID))
                {
                    list.SetItemChecked(i, true);
                }
            }
            Call(form, "btnSave_Click");
            // After a save the label must hold a number, or int.Parse throws and fails the test
            // here; the caption check ties the window title to that same number.
            int number = int.Parse(Get<Label>(form, "lblRequestNumber").Text);
            Assert.Equal("Aanvraag - " + number, form.Text);
            return number;
        }

        [Fact]
        public void NewRequestIsSavedAndReopensFilledIn()
        {
            int method = NewMethod("Vocht");
            int number = SaveNewRequest("Tarwe", 1003, method);

            // Each stored column is read straight from the tables, so this part of the check does
            // not rely on the form's own loading code.
            Assert.Equal("Tarwe", Scalar("SELECT Product FROM dbo.Request WHERE RequestNumber = @p0", number));
            Assert.Equal("1003", Scalar("SELECT RequestorID_FK FROM dbo.Request WHERE RequestNumber = @p0", number));
            Assert.Equal(10, Scalar("SELECT SUM(Amount) FROM dbo.Packaging WHERE RequestNumber_FK = @p0", number));
            Assert.Equal(method, Scalar("SELECT AnalysisMethodID_FK FROM dbo.Request_AnalysisMethod WHERE RequestNumber_FK = @p0", number));

            // Reopening by number loads a second window from the database, showing that the saved
            // values come back into the controls.
            frmRequest reopened = Open<frmRequest>(FormTypes.Request, number);
            Assert.Equal("Tarwe", Get<TextBox>(reopened, "txtProduct").Text);
            Assert.Equal("3", Get<TextBox>(reopened, "txtLinen").Text);
            Assert.Equal(1003, Get<RequestorListControl>(reopened, "lstRequestors").SelectedValue);
            CheckedListBox list = Get<CheckedListBox>(reopened, "chklstAvailableAnalysisMethods");
            Assert.Equal(new[] { method }, list.CheckedItems.Cast<AnalysisMethodUIClass>().Select(m => m.AnalysisMethodID));
        }

        [Fact]
        public void WrongEntryShowsItsMessageAndDisablesSave()
        {
            frmRequest form = Open<frmRequest>(FormTypes.Request);
            ErrorProvider errors = Get<ErrorProvider>(form, "errRequests");

            // An invalid amount must set that box's error text and disable Save at once; a valid
            // value turns Save back on, and an empty product turns it off again.
            Type(form, "txtPaper", "abc");
            Assert.Equal("Geen geldige waarde voor papier.", errors.GetError(Get<TextBox>(form, "txtPaper")));
            Assert.False(Get<Button>(form, "btnSave").Enabled);

            Type(form, "txtPaper", "5");
            Assert.True(Get<Button>(form, "btnSave").Enabled);
            Type(form, "txtProduct", "");
            Assert.Equal("Ongeldige productwaarde.", errors.GetError(Get<TextBox>(form, "txtProduct")));
            Assert.False(Get<Button>(form, "btnSave").Enabled);
        }

        [Fact]
        public void ChangedRequestKeepsEveryChangeAndReplacesPackagesAndMethods()
        {
            int kept = NewMethod("Gluten");
            int added = NewMethod("Zetmeel");
            // The request starts with one ticked method and packaging amounts 1 to 4.
            int number = SaveNewRequest("Gerst", 1001, kept);

            frmRequest form = Open<frmRequest>(FormTypes.Request, number);
            Type(form, "txtProduct", "Haver");
            Type(form, "txtReference", "REF-1");
            // Paper changes from 1 to 7 while glass stays at 2.
            Type(form, "txtPaper", "7");
            Type(form, "txtGlass", "2");
            CheckedListBox list = Get<CheckedListBox>(form, "chklstAvailableAnalysisMethods");
            // FindIndex finds the new method by its ID, and it is ticked next to the method
            // already checked.
            list.SetItemChecked(list.Items.Cast<AnalysisMethodUIClass>().ToList().FindIndex(m => m.AnalysisMethodID == added), true);
            Call(form, "btnSave_Click");

            Assert.Equal("Haver", Scalar("SELECT Product FROM dbo.Request WHERE RequestNumber = @p0", number));
            // Four packaging rows after the save mean the rows were replaced rather than added to,
            // and the row with setting 1 holds the new 7; the two method rows are the kept one and
            // the added one.
            Assert.Equal(7, Scalar("SELECT Amount FROM dbo.Packaging WHERE RequestNumber_FK = @p0 AND PackagingSettingID_FK = 1", number));
            Assert.Equal(4, Scalar("SELECT COUNT(*) FROM dbo.Packaging WHERE RequestNumber_FK = @p0", number));
            Assert.Equal(2, Scalar("SELECT COUNT(*) FROM dbo.Request_AnalysisMethod WHERE RequestNumber_FK = @p0", number));

            // A second save with only the picker changed must store that exact value in
            // SampleReceived.
            DateTime sample = new DateTime(2026, 3, 2, 9, 30, 0);
            Get<DateTimePicker>(form, "dateRequest").Value = sample;
            Call(form, "btnSave_Click");
            Assert.Equal(sample, Scalar("SELECT SampleReceived FROM dbo.Request WHERE RequestNumber = @p0", number));
        }

        [Fact]
        public void OpenRequestWindowsKeepRequestorAndMethodsWhenRefreshed()
        {
            int kept = NewMethod("Eiwit");
            int unticked = NewMethod("Vet");
            int made = SaveNewRequest("Linzen", 1002, kept);
            // The window SaveNewRequest used stays open and is picked as the most recent request
            // child that is not disposed.
            frmRequest madeForm = Main.MdiChildren.OfType<frmRequest>().Last(f => !f.IsDisposed);
            // A second request is saved with both methods and then reopened in its own window;
            // unticking one method and saving leaves only the kept one.
            frmRequest loadedForm = Open<frmRequest>(FormTypes.Request, SaveNewRequest("Bonen", 1004, kept, unticked));
            CheckedListBox loadedList = Get<CheckedListBox>(loadedForm, "chklstAvailableAnalysisMethods");
            loadedList.SetItemChecked(loadedList.Items.Cast<AnalysisMethodUIClass>().ToList().FindIndex(m => m.AnalysisMethodID == unticked), false);
            Call(loadedForm, "btnSave_Click");

            // Refreshing shared data while both windows are open must not lose their selected
            // requestor or ticked methods. The saves that follow check that nothing stale or
            // duplicated reaches the database.
            Manager.RefreshData(Open<frmAnalysisMethods>(FormTypes.AnalysisMethod));
            Call(madeForm, "btnSave_Click");
            Call(loadedForm, "btnSave_Click");

            Assert.Equal(1002, Get<RequestorListControl>(madeForm, "lstRequestors").SelectedValue);
            Assert.Equal("1002", Scalar("SELECT RequestorID_FK FROM dbo.Request WHERE RequestNumber = @p0", made));
            foreach (frmRequest form in new[] { madeForm, loadedForm })
            {
                // The number is read from each form's request object, because one window got its
                // number on save and the other was opened by number.
                int number = Get<RequestClass>(form, "request").RequestNumber;
                Assert.Equal(new[] { kept }, Get<CheckedListBox>(form, "chklstAvailableAnalysisMethods").CheckedItems.Cast<AnalysisMethodUIClass>().Select(m => m.AnalysisMethodID));
                Assert.Equal(kept, Scalar("SELECT AnalysisMethodID_FK FROM dbo.Request_AnalysisMethod WHERE RequestNumber_FK = @p0", number));
                Assert.Equal(1, Scalar("SELECT COUNT(*) FROM dbo.Request_AnalysisMethod WHERE RequestNumber_FK = @p0", number));
            }
        }

        [Fact]
        public void DeletedRequestLeavesNoRows()
        {
            int number = SaveNewRequest("Rogge", 1004, NewMethod("As"));
            RequestClass request = new RequestClass();
            // CheckRequest is true before Delete and false after it, and the request's packaging
            // and method rows must be gone as well.
            Assert.True(request.CheckRequest(number));
            request.Load(number);

            request.Delete();

            Assert.False(request.CheckRequest(number));
            Assert.Equal(0, Scalar("SELECT COUNT(*) FROM dbo.Packaging WHERE RequestNumber_FK = @p0", number));
            Assert.Equal(0, Scalar("SELECT COUNT(*) FROM dbo.Request_AnalysisMethod WHERE RequestNumber_FK = @p0", number));
        }

        [Fact]
        public void LoadRequestReportsAnUnknownNumberAndOpensAKnownOne()
        {
            int number = SaveNewRequest("Mais", 1002);
            frmLoadRequest form = Open<frmLoadRequest>(FormTypes.LoadRequest);
            TextBox field = Get<TextBox>(form, "txtRequestNumber");
            ErrorProvider errors = Get<ErrorProvider>(form, "errLoadRequest");

            // Three inputs are tried in turn: text that is not a number, a number with no request
            // behind it, and the saved number, which clears the error and opens a request window.
            field.Text = "twee";
            Call(form, "btnOpen_Click");
            Assert.Equal("Geen geldig aanvraagnummer.", errors.GetError(field));

            field.Text = "999999";
            Call(form, "btnOpen_Click");
            Assert.Equal("Aanvraag 999999 bestaat niet.", errors.GetError(field));

            field.Text = number.ToString();
            Call(form, "btnOpen_Click");
            Assert.Equal("", errors.GetError(field));
            frmRequest opened = Main.MdiChildren.OfType<frmRequest>().Last(f => !f.IsDisposed);
            Assert.Equal("Mais", Get<TextBox>(opened, "txtProduct").Text);

            // Refreshing from the load window must keep the opened request's requestor, both in
            // the list and in its request object.
            Manager.RefreshData(form);
            Assert.Equal(1002, Get<RequestorListControl>(opened, "lstRequestors").SelectedValue);
            Assert.Equal(1002, Get<RequestClass>(opened, "request").Requestor);
        }

        [Fact]
        public void SearchFindsRequestsByRequestorAndByStatus()
        {
            int number = SaveNewRequest("Spelt", 1005);
            frmSearchRequest form = Open<frmSearchRequest>(FormTypes.SearchRequest);
            DataGridView grid = Get<DataGridView>(form, "grdRequests");
            ComboBox status = Get<ComboBox>(form, "cboStatus");

            // Filtering by requestor must return only rows showing that requestor's name, and
            // those rows must include the new request.
            Get<RequestorListControl>(form, "lstRequestors").SelectedValue = 1005;
            Call(form, "btnSearch_Click");
            Assert.All(grid.Rows.Cast<DataGridViewRow>(), r => Assert.Equal("Kaasmakerij Hollands Glorie", r.Cells["Aanvrager"].Value));
            Assert.Contains(grid.Rows.Cast<DataGridViewRow>(), r => number.Equals(r.Cells["Nummer"].Value));

            // The status is written straight to the table so that a status filter can find this
            // request; Single fails if any other request has the same status.
            Scalar("UPDATE dbo.Request SET RequestStatus_FK = @p0 WHERE RequestNumber = @p1", (int)Enumerations.enuStatus.Bezig, number);
            Call(form, "btnClear_Click");
            status.SelectedValue = (int)Enumerations.enuStatus.Bezig;
            Call(form, "btnSearch_Click");
            Assert.Equal(number, Assert.Single(grid.Rows.Cast<DataGridViewRow>()).Cells["Nummer"].Value);
            // Clearing removes every filter, so the grid must list as many rows as the Request
            // table holds.
            Call(form, "btnClear_Click");
            Call(form, "btnSearch_Click");
            Assert.Equal(Scalar("SELECT COUNT(*) FROM dbo.Request"), grid.Rows.Count);

            // Selecting a cell in the request's row makes it the current row before the open
            // handler runs.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => number.Equals(r.Cells["Nummer"].Value)).Cells[0];
            Call(form, "btnOpen_Click");
            Assert.Equal("Spelt", Get<TextBox>(Main.MdiChildren.OfType<frmRequest>().Last(f => !f.IsDisposed), "txtProduct").Text);
        }
    }
}
