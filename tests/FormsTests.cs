/*
 * Exercises the connection and filter dialogs by setting their controls, clicking their buttons
 * and reading any message box a click raises, then checks Program.ListComputers against a
 * directory reached at localhost. Click is the shared step, and Filter and Connection build on it
 * to hand finished dialogs and a live connection to the listing tests.
 */
using System;
using System.DirectoryServices.AccountManagement;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Remote_Commander.Tests
{
    /// <summary>
    /// Drives the real dialogs against the stand-in domain controller (stubs/dc/start), all on one UI thread.
    /// </summary>
    public class FormsTests
    {
        /// <summary>
        /// Clicks the button and returns the text of the message box that the click shows, closing it, or null.
        /// </summary>
        static string Click(Form form, string buttonName)
        {
            string message = null;
            // The message box is modal, so PerformClick does not return while it is open; its
            // message loop still runs this timer, which polls every 100 ms to find and close the
            // box and so lets the click finish.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                if (box == null) return;
                // The box's text is taken as the first non-empty string among its private instance
                // fields.
                message = box.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                    .Select(f => f.GetValue(box)).OfType<string>().FirstOrDefault(s => s.Length > 0);
                box.Close();
            };
            timer.Start();
            form.Show();
            ((Button)form.Controls[buttonName]).PerformClick();
            // Stopped once the click returns, so a later box is not caught; null then means the
            // click showed none.
            timer.Stop();
            return message;
        }

        static frm_connectToAD Connect(string domainController)
        {
            var dialog = new frm_connectToAD();
            dialog.Controls["txt_DomainController"].Text = domainController;
            return dialog;
        }

        /// <summary>The filter dialog closed with OK: on a group when groupName is given, else on all computers.</summary>
        static frm_computerFilter Filter(string groupName)
        {
            var filter = new frm_computerFilter();
            if (groupName != null)
            {
                ((RadioButton)filter.Controls["rad_filterComputers"]).Checked = true;
                filter.Controls["txt_groupName"].Text = groupName;
            }
            // A dialog that accepts its input shows no message box.
            Assert.Null(Click(filter, "btn_OK"));
            return filter;
        }

        static PrincipalContext Connection()
        {
            var dialog = Connect("localhost");
            Click(dialog, "btn_connectToAD");
            // After a successful click the dialog holds an open connection, which the listing
            // tests pass to ListComputers.
            return dialog.ActiveDirectoryConnection;
        }

        [Fact]
        public void ConnectsToTheDomainControllerAndRemembersIt()
        {
            var dialog = Connect("localhost");
            Assert.Null(Click(dialog, "btn_connectToAD"));
            Assert.True(dialog.connectionSuccessful);
            Assert.NotNull(dialog.ActiveDirectoryConnection);
            Assert.False(dialog.Visible);
            // A fresh dialog starts with the last name that connected, so the name outlives the
            // dialog.
            Assert.Equal("localhost", new frm_connectToAD().Controls["txt_DomainController"].Text);
        }

        [Fact]
        public void AnEmptyNameTriesNothing()
        {
            var dialog = Connect("");
            Assert.Equal("You must enter a valid IP address or hostname.", Click(dialog, "btn_connectToAD"));
            Assert.Null(dialog.strDomainController);
            Assert.True(dialog.Visible);
        }

        [Fact]
        public void AServerThatCannotBeContactedKeepsTheDialogAndTheSavedName()
        {
            // Port 1 is expected to refuse the connection, so the connect click shows an "Error: "
            // message.
            var dialog = Connect("localhost:1");
            Assert.StartsWith("Error: ", Click(dialog, "btn_connectToAD"));
            Assert.False(dialog.connectionSuccessful);
            Assert.True(dialog.Visible);
            // A name that failed to connect is not saved for the next dialog.
            Assert.NotEqual("localhost:1", new frm_connectToAD().Controls["txt_DomainController"].Text);
            dialog.Close();
        }

        [Fact]
        public void ChoosesAGroup()
        {
            var filter = new frm_computerFilter();
            var groupBox = filter.Controls["txt_groupName"];
            ((RadioButton)filter.Controls["rad_filterComputers"]).Checked = true;
            // Choosing group filtering enables the group-name box, and choosing all computers
            // disables it again.
            Assert.True(groupBox.Enabled);
            ((RadioButton)filter.Controls["rad_allComputers"]).Checked = true;
            Assert.False(groupBox.Enabled);
            Assert.True(filter.allComputersSelected);
            filter = Filter("Workstations");
            Assert.False(filter.allComputersSelected);
            Assert.Equal("Workstations", filter.groupName);
            Assert.False(filter.Visible);
        }

        [Fact]
        public void AnEmptyGroupNameKeepsTheDialogOpen()
        {
            var filter = new frm_computerFilter();
            ((RadioButton)filter.Controls["rad_filterComputers"]).Checked = true;
            Assert.Equal("Error: You must enter a group name.", Click(filter, "btn_OK"));
            Assert.Null(filter.groupName);
            Assert.True(filter.Visible);
            filter.Close();
        }

        [Fact]
        public void ListsEveryComputerOfTheDomain()
        {
            // Sorted so the check does not depend on the order in which the directory returns
            // entries.
            Assert.Equal(new[] { "PC01", "PC02", "PC03", "SERVER01" }, Program.ListComputers(Connection(), Filter(null)).OrderBy(name => name));
        }

        [Fact]
        public void ListsTheComputersOfAGroupAndOfTheGroupsNestedInIt()
        {
            // SERVER01 is left out because it is not within Workstations or its nested groups.
            Assert.Equal(new[] { "PC01", "PC02", "PC03" }, Program.ListComputers(Connection(), Filter("Workstations")).OrderBy(name => name));
        }

        [Fact]
        public void AnUnknownGroupTakesTheErrorPath()
        {
            // The asterisk is escaped as \2a before the search, so it matches only a literal name
            // and finds no group; ListComputers then throws with the name in its message.
            var error = Assert.Throws<ArgumentException>(() => Program.ListComputers(Connection(), Filter("Work*")));
            Assert.Contains("Work*", error.Message);
        }
    }
}
