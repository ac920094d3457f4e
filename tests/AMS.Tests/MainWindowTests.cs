/*
 * Drives the MDI main window and its FormManager: menu items, singleton windows, refresh of open
 * forms after a save, the error window and the requestor list. Every test uses Harness.Main, one
 * frmAMS created and shown on first use. Windows left open by one test are therefore still MDI
 * children in the next. For this reason, assertions filter children by Visible or IsDisposed
 * instead of counting them all.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static AMS.Tests.Harness;

namespace AMS.Tests
{
    public class MainWindowTests : AmsTest
    {
        [Fact]
        public void EveryMenuItemOpensItsWindow()
        {
            MenuStrip menu = Get<MenuStrip>(Main, "mnuMain");
            Assert.NotNull(Manager);
            Assert.Same(Main, Manager.MDIParent);

            // Only second-level items are clicked, since the top-level entries just hold the
            // drop-downs.
            foreach (ToolStripMenuItem item in menu.Items.OfType<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.OfType<ToolStripMenuItem>()))
            {
                item.PerformClick();
            }
            // Pending window messages are processed before the open children are inspected.
            Application.DoEvents();

            Type[] open = Main.MdiChildren.Where(f => f.Visible).Select(f => f.GetType()).ToArray();
            foreach (Type type in new[] { typeof(frmRequest), typeof(frmLoadRequest), typeof(frmSearchRequest), typeof(frmRequestors), typeof(frmAnalysisMethods), typeof(frmAboutBox) })
            {
                Assert.Contains(type, open);
            }
            // The absence of an error window confirms that none of the clicks surfaced an error.
            Assert.DoesNotContain(typeof(frmError), open);
            Assert.Equal("AMS", Get<Label>(Main.MdiChildren.OfType<frmAboutBox>().First(), "lblProduct").Text);
        }

        [Fact]
        public void SingletonComesForwardAndOpensAgainAfterClosing()
        {
            frmLoadRequest first = Open<frmLoadRequest>(FormTypes.LoadRequest);
            // Opening the same singleton again must return the same instance, with only one live
            // copy.
            Assert.Same(first, Open<frmLoadRequest>(FormTypes.LoadRequest));
            Assert.Single(Main.MdiChildren.OfType<frmLoadRequest>().Where(f => !f.IsDisposed));

            // After Close, opening again must create a new, visible instance.
            first.Close();
            frmLoadRequest second = Open<frmLoadRequest>(FormTypes.LoadRequest);
            Assert.NotSame(first, second);
            Assert.True(second.Visible);

            // Whatever btnClose_Click does to the window, opening it again must show it.
            Call(second, "btnClose_Click");
            Assert.True(Open<frmLoadRequest>(FormTypes.LoadRequest).Visible);
        }

        [Fact]
        public void RefreshReachesOnlyUpdatableForms()
        {
            // Requestors and AboutBox are open alongside the search window. Saving a request must
            // refresh the search grid without any of them raising an error window.
            Open<frmRequestors>(FormTypes.Requestors);
            Open<frmAboutBox>(FormTypes.AboutBox);
            frmSearchRequest search = Open<frmSearchRequest>(FormTypes.SearchRequest);

            frmRequest request = Open<frmRequest>(FormTypes.Request);
            // Type also runs Input_Validating, as leaving the box would.
            Type(request, "txtProduct", "Ververst");
            Call(request, "btnSave_Click");

            DataGridView grid = Get<DataGridView>(search, "grdRequests");
            Assert.Contains(grid.Rows.Cast<DataGridViewRow>(), r => "Ververst".Equals(r.Cells["Product"].Value));
            Assert.Empty(Main.MdiChildren.OfType<frmError>().Where(f => f.Visible));
        }

        [Fact]
        public void ErrorWindowShowsTheExceptionAndShowsAgainAfterClosing()
        {
            ExceptionHandler.HandleException(new InvalidOperationException("Eerste fout"));
            frmError shared = Main.MdiChildren.OfType<frmError>().Single(f => f.Visible);
            Assert.Equal("Eerste fout", Get<Label>(shared, "lblMessage").Text);

            // Closing through the button only hides the shared window. The next HandleException
            // shows the same instance with the new message.
            Call(shared, "btnClose_Click");
            Assert.False(shared.Visible);
            ExceptionHandler.HandleException(new InvalidOperationException("Tweede fout"));
            Assert.True(shared.Visible);
            Assert.Equal("Tweede fout", Get<Label>(shared, "lblMessage").Text);
            // Even after a real Close, the shared error window shows again for an unhandled thread
            // exception.
            shared.Close();
            Application.OnThreadException(new InvalidOperationException("Niet opgevangen"));
            Assert.True(shared.Visible);
            Assert.Equal("Niet opgevangen", Get<Label>(shared, "lblMessage").Text);
            shared.Close();

            // ShowError opens its own window with the text in txtDetails. Single works here
            // because the shared window was closed just before.
            Manager.ShowError(new InvalidOperationException("Fout in een scherm"));
            frmError own = Main.MdiChildren.OfType<frmError>().Single(f => f.Visible);
            Assert.Contains("Fout in een scherm", Get<TextBox>(own, "txtDetails").Text);
            own.Close();
        }

        [Fact]
        public void RequestorsListEveryRequestorAndShowBelgiumForAnEmptyCountry()
        {
            frmRequestors form = Open<frmRequestors>(FormTypes.Requestors);
            DataGridView grid = Get<DataGridView>(form, "grdRequestors");

            Assert.Equal(5, grid.Rows.Count);
            // A requestor with an empty country is shown as "België".
            Assert.Equal("België", grid.Rows.Cast<DataGridViewRow>().Single(r => "Zuivel Noord".Equals(r.Cells["colCustomer"].Value)).Cells["colCountry"].Value);

            Call(form, "btnClose_Click");
            // The close button disposes this window rather than only hiding it.
            Assert.True(form.IsDisposed);
        }
    }
}
