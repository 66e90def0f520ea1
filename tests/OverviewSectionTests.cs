/*
 * Checks how sections added with AddItem show as headers in the layout's EPCollapsibleList:
 * ordered by priority, opened by a click on the title or by TryOpenOverview, kept closed when not
 * clickable, closed by the back or overview button, and removed by id. ShownTitles reads the
 * visible headers top to bottom and Header finds a section's header by id through TryGetObject.
 * ExpandedIndex gives the open header's position, -1 when none is open, and several tests trace
 * how it shifts as sections go.
 */
using System;
using System.Linq;
using NUnit.Framework;
using TALSADEX.CommonControls;
using TALSADEX.CommonControls.Panels;
using TALSADEX.Stubs;

namespace TALSADEX.LayoutControls.Tests
{
    [TestFixture]
    public class OverviewSectionTests : LayoutTestBase
    {
        private static string[] ShownTitles(EPCollapsibleList list)
        {
            // Only visible headers count, since opening a section hides the others.
            return list.Controls.OfType<EPOverviewControl>().Where(h => h.Visible).OrderBy(h => h.Top)
                       .Select(h => Find<EPLabel>(h, "titleLabel").Text).ToArray();
        }

        private static EPOverviewControl Header(EPCollapsibleList list, string id)
        {
            // The id must be present; otherwise item stays null and reading item.Header throws.
            EpCollapsibleListItem item;
            list.TryGetObject(id, out item);
            return (EPOverviewControl)item.Header;
        }

        [Test]
        public void SectionsOpenAndCloseAsTheUserAsks()
        {
            EPMainNavigationLayout layout = this.Show(new EPMainNavigationLayout());
            StubOverview status = new StubOverview("Status", "Status", 1);
            StubOverview reports = new StubOverview("Reports", "Reports", 2);
            layout.AddItem(status);
            layout.AddItem(reports);
            EPCollapsibleList list = layout.CollaspsibleList;
            CollectionAssert.AreEqual(new[] { "Status", "Reports" }, ShownTitles(list));
            Assert.IsTrue(layout.ContainsItem(reports));

            // Click calls the protected OnClick through reflection, as a mouse click on the title
            // label would.
            Click(Find<EPLabel>(Header(list, "Reports"), "titleLabel"));
            CollectionAssert.AreEqual(new[] { "Reports" }, ShownTitles(list));
            Assert.IsTrue(reports.Control.Visible);
            // The open section's body is expected to fill the list from the bottom of its header
            // down to the bottom of the client area.
            Assert.AreEqual(Header(list, "Reports").Bottom, reports.Control.Top);
            Assert.AreEqual(list.ClientSize.Height, reports.Control.Bottom);

            // The back button sits inside the section's EPFootControl body; clicking it shows
            // every header again.
            Find<EPButton>(reports.Control, "backButton").PerformClick();
            CollectionAssert.AreEqual(new[] { "Status", "Reports" }, ShownTitles(list));

            layout.TryOpenOverview("Status");
            // TryOpenOverview logs through the registered log, which writes to the console that
            // the base class captures; the id is joined to "overview" with no space.
            StringAssert.Contains("Opening Statusoverview", this.ConsoleText);
            Assert.AreEqual(0, list.ExpandedIndex);
            // The overview button closes the open section, setting ExpandedIndex back to -1.
            Find<EPOverviewMenuItemButton>(layout, "overviewBtn").PerformClick();
            Assert.AreEqual(-1, list.ExpandedIndex);

            // An unknown id logs a failure and leaves every section closed.
            layout.TryOpenOverview("Missing");
            StringAssert.Contains("Failed Opening Missingoverview", this.ConsoleText);
            Assert.AreEqual(-1, list.ExpandedIndex);

            layout.RemoveItem("Status");
            Assert.IsFalse(layout.ContainsItem(status));
            CollectionAssert.AreEqual(new[] { "Reports" }, ShownTitles(list));
        }

        [Test]
        public void HeadersAreOrderedByPriorityLowestFirst()
        {
            EPMainNavigationLayout layout = this.Show(new EPMainNavigationLayout());
            layout.AddItem(new StubOverview("C", "C", 3));
            layout.AddItem(new StubOverview("A", "A", 1));
            layout.AddItem(new StubOverview("B", "B", 2));

            // Added with priorities 3, 1 and 2, the sections must show as A, B, C.
            CollectionAssert.AreEqual(new[] { "A", "B", "C" }, ShownTitles(layout.CollaspsibleList));
        }

        [Test]
        public void ARepeatedIdKeepsTheFirstSection()
        {
            EPMainNavigationLayout layout = this.Show(new EPMainNavigationLayout());
            layout.AddItem(new StubOverview("A", "First", 1));
            // The second section with the same id is dropped, even though its priority 0 would
            // have put it first.
            layout.AddItem(new StubOverview("A", "Second", 0));

            CollectionAssert.AreEqual(new[] { "First" }, ShownTitles(layout.CollaspsibleList));
        }

        [Test]
        public void ExpandedIndexFollowsRemovals()
        {
            EPMainNavigationLayout layout = this.Show(new EPMainNavigationLayout());
            foreach (string id in new[] { "A", "B", "C" })
            {
                layout.AddItem(new StubOverview(id, id, 0));
            }
            // Opening C gives ExpandedIndex 2; removing A shifts it to 1, removing an unknown id
            // changes nothing, and removing the open C resets it to -1.
            layout.TryOpenOverview("C");

            layout.RemoveItem("A");
            layout.RemoveItem("Unknown");
            Assert.AreEqual(1, layout.CollaspsibleList.ExpandedIndex);

            layout.RemoveItem("C");
            Assert.AreEqual(-1, layout.CollaspsibleList.ExpandedIndex);
            CollectionAssert.AreEqual(new[] { "B" }, ShownTitles(layout.CollaspsibleList));
        }

        [Test]
        public void HybridLayoutKeepsNonClickableHeadersClosedAndHandsOnItsParentHandle()
        {
            EPMainNavigationLayoutHybrid layout = this.Show(new EPMainNavigationLayoutHybrid());
            layout.ParentHandle = new IntPtr(42);
            StubOverview fixedSection = new StubOverview("Fixed", "Fixed", 1);
            fixedSection.IsClickable = false;
            layout.AddItem(fixedSection);
            layout.AddItem(new StubOverview("Open", "Open", 2));
            EPCollapsibleList list = layout.CollaspsibleList;

            // A click on a header whose section is not clickable leaves the list closed, while a
            // click on the clickable one opens it at index 1.
            Click(Header(list, "Fixed"));
            Assert.AreEqual(-1, list.ExpandedIndex);
            Click(Header(list, "Open"));
            Assert.AreEqual(1, list.ExpandedIndex);
            // The Fixed header, added after ParentHandle was set, is expected to carry the same
            // handle.
            Assert.AreEqual(new IntPtr(42), Header(list, "Fixed").ParentWindowHandle);
        }
    }
}
