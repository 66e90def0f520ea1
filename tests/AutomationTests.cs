/*
 * Checks the accessibility lists that the layout and foot controls build for UI automation: which
 * child controls appear, in what order, and how the lists change as foot buttons come and go. Each
 * test builds a control, usually shows it on a form through the base class's Show, and compares
 * entry names taken by Names. The last test expects a change deep in a section's foot list to
 * raise RefreshNeeded on the layout's top-level list.
 */
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;
using TALSADEX.CommonControls;
using TALSADEX.Stubs;

namespace TALSADEX.LayoutControls.Tests
{
    [TestFixture]
    public class AutomationTests : LayoutTestBase
    {
        /// <summary>
        /// Turns a list into the Name of each entry's inner control, so lists compare as plain
        /// string arrays; an entry whose control has no Name gives an empty string.
        /// </summary>
        private static string[] Names(AccessibleList list)
        {
            return list.Select(entry => entry.InnerControl.Name).ToArray();
        }

        [Test]
        public void TheLoadedLayoutListsItsPartsForAutomation()
        {
            EPMainNavigationLayout layout = new EPMainNavigationLayout();
            layout.AddMenuItem(new MenuItem("Settings"));
            TableLayoutPanel tools = Find<TableLayoutPanel>(layout, "toolsLayoutPanel");
            tools.Controls.Add(new Label { Name = "note", Text = "Note" });
            tools.Controls.Add(new Label { Name = "blank" });
            this.Show(layout);

            AccessibleList entries = layout.AccessibleList;
            // The empty first name is the tool button made from the Settings menu item, which has
            // no Name; the label "note" is expected in the list while "blank", which has no Text,
            // is expected to be left out.
            CollectionAssert.AreEqual(new[] { "", "note", "generalInfo", "helpButton", "overviewStatus" }, Names(entries));
            Assert.IsInstanceOf<EPOverviewMenuItemButton>(entries[0]);
            Assert.AreEqual(AccessibleType.Button, entries[0].AccessibleList[0].AccessibleType);
            // Entries carry nested lists of their own; the general-info, help and overview-status
            // entries are expected to list these children in this order.
            CollectionAssert.AreEqual(new[] { "generalInfoLine", "serverLabel", "versionLabel" }, Names(entries[2].AccessibleList));
            CollectionAssert.AreEqual(new[] { "helpLabel", "button1" }, Names(entries[3].AccessibleList));
            CollectionAssert.AreEqual(new[] { "Caption" }, Names(entries[4].AccessibleList));
        }

        [Test]
        public void FootButtonsJoinThePanelAndTheListAndLeaveBoth()
        {
            EPFootControl foot = this.Show(new EPFootControl());
            EPButton refresh = new EPButton { Name = "refresh" };

            // AddFootButton is expected to dock the button to the right inside footButtonsPanel
            // and add it to the list at once, since the control is already shown.
            foot.AddFootButton(refresh);
            Assert.AreEqual(DockStyle.Right, refresh.Dock);
            Assert.AreSame(Find<Panel>(foot, "footButtonsPanel"), refresh.Parent);
            CollectionAssert.Contains(Names(foot.AccessibleList), "refresh");

            // RemoveButton detaches the button from its parent and drops its entry from the list.
            foot.RemoveButton(refresh);
            Assert.IsNull(refresh.Parent);
            CollectionAssert.DoesNotContain(Names(foot.AccessibleList), "refresh");

            int backClicks = 0;
            // SetBackButton wires the handler to backButton's click, so one PerformClick must
            // count exactly one call.
            foot.SetBackButton((s, e) => backClicks++);
            Find<EPButton>(foot, "backButton").PerformClick();
            Assert.AreEqual(1, backClicks);
        }

        [Test]
        public void AButtonAddedBeforeTheListIsBuiltIsInItOnceBuilt()
        {
            EPFootControl foot = new EPFootControl();
            foot.AddFootButton(new EPButton { Name = "early" });
            // Until the control is shown its AccessibleList is still null, yet the button added
            // then must be listed once the list is built, after the panel and the back button.
            Assert.IsNull(foot.AccessibleList);

            this.Show(foot);
            CollectionAssert.AreEqual(new[] { "footButtonsPanel", "backButton", "early" }, Names(foot.AccessibleList));
        }

        [Test]
        public void RemovingAButtonThatIsNotThereThrowsNothing()
        {
            EPFootControl foot = this.Show(new EPFootControl());
            // A button that was never added must be removed without an exception.
            Assert.DoesNotThrow(() => foot.RemoveButton(new EPButton()));
        }

        [Test]
        public void AChangeInANestedListRaisesItsAncestorsRefresh()
        {
            EPMainNavigationLayout layout = this.Show(new EPMainNavigationLayout());
            StubOverview section = new StubOverview("Reports", "Reports", 1);
            layout.AddItem(section);
            layout.TryOpenOverview("Reports");
            int refreshes = 0;
            // Subscribing only after the section is open means the single refresh counted comes
            // from AddFootButton on the section's foot control, passed up through the lists above
            // it.
            layout.AccessibleList.RefreshNeeded += (s, e) => refreshes++;

            ((EPFootControl)section.Control).AddFootButton(new EPButton());
            Assert.AreEqual(1, refreshes);
        }
    }
}
