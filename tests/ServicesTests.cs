/*
 * NUnit tests that drive the main navigation layouts through the shared services and check the
 * visible or logged results. They cover which help topic is shown for the open section, how the
 * overall-status banner reacts to status changes, and whether layouts log when no services manager
 * is set. Each test builds a layout, then reads its outcome from the captured console text, from
 * child controls found by name, or from a rendered pixel.
 */
using System.Drawing;
using System.Windows.Forms;
using NUnit.Framework;
using TALSADEX.CommonControls;
using TALSADEX.ServicesCommon;
using TALSADEX.Stubs;

namespace TALSADEX.LayoutControls.Tests
{
    [TestFixture]
    public class ServicesTests : LayoutTestBase
    {
        /// <summary>
        /// Registers the section and optionally marks it installed before AddItem and
        /// TryOpenOverview, so the section is already open, with that install state, when the help
        /// tests query it.
        /// </summary>
        private EPMainNavigationLayout ShowWithOpenSection(StubOverview section, bool installed)
        {
            EPMainNavigationLayout layout = this.Show(new EPMainNavigationLayout());
            this.Services.UIViewRegistry.Register(section);
            if (installed)
            {
                this.Services.InstalledComponents.Add(section.Id);
            }
            layout.AddItem(section);
            layout.TryOpenOverview(section.Id);
            return layout;
        }

        /// <summary>
        /// TrimEnd removes the trailing newline so the last element isn't empty, and the final Trim
        /// strips a leftover '\r'; for "a\r\nb\r\n" this gives ["a\r","b"] and returns "b".
        /// </summary>
        private string LastLine
        {
            get
            {
                string[] lines = this.ConsoleText.TrimEnd().Split('\n');
                return lines[lines.Length - 1].Trim();
            }
        }

        [Test]
        public void HelpShowsTheTopicOfTheOpenSection()
        {
            StubOverview reports = new StubOverview("Reports", "Reports", 1);
            reports.HelpTopic = "reports.htm";
            EPMainNavigationLayout layout = this.ShowWithOpenSection(reports, true);
            EPHelpButton help = Find<EPHelpButton>(layout, "helpButton");

            // Clicking the label inside the help button shows the topic of the open section.
            Click(Find<EPLabel>(help, "helpLabel"));
            Assert.AreEqual("Help topic: reports.htm", this.LastLine);

            // After collapsing the list no section is open, so the inner button falls back to the
            // index topic.
            layout.CollaspsibleList.Collapse();
            Find<Button>(help, "button1").PerformClick();
            Assert.AreEqual("Help topic: index", this.LastLine);
        }

        [Test]
        public void HelpForASectionThatIsNotInstalledShowsTheIndex()
        {
            StubOverview reports = new StubOverview("Reports", "Reports", 1);
            reports.HelpTopic = "reports.htm";
            EPMainNavigationLayout layout = this.ShowWithOpenSection(reports, false);

            // The topic is set, but because the section is not installed, help shows the index.
            Click(Find<EPHelpButton>(layout, "helpButton"));
            Assert.AreEqual("Help topic: index", this.LastLine);
        }

        [Test]
        public void StatusBannerShowsTheOverallStatus()
        {
            EPMainNavigationLayout layout = this.Show(new EPMainNavigationLayout());
            EPOverviewStatus banner = Find<EPOverviewStatus>(layout, "overviewStatus");

            this.Services.EventsManager.SetOverallStatus(new StubComponentStatus(ComponentStatusType.Alert, "Backup failed"));

            Assert.AreEqual("Backup failed", Find<EPLabel>(banner, "Caption").Text);
            Assert.AreEqual("[Info] [EPOverviewStatus] main status type was changed to:Alert", this.LastLine);
            // ToArgb is compared because Color equality also checks the color name, which would
            // make a named and an unnamed color differ.
            Assert.AreEqual(ColorTranslator.FromHtml("#FFD5D5").ToArgb(), Pixel(banner, 1, 0).ToArgb());
        }

        [Test]
        public void TheSameStatusTypeAgainChangesOnlyTheTitle()
        {
            EPMainNavigationLayout layout = this.Show(new EPMainNavigationLayout());
            this.Services.EventsManager.SetOverallStatus(new StubComponentStatus(ComponentStatusType.Warning, "Disk low"));
            this.Services.EventsManager.SetOverallStatus(new StubComponentStatus(ComponentStatusType.Warning, "Disk very low"));

            Assert.AreEqual("Disk very low", Find<EPLabel>(layout, "Caption").Text);
            // Splitting on the marker gives one more piece than there are occurrences, so
            // expecting one means the repeated Warning type logged nothing.
            Assert.AreEqual(1, this.ConsoleText.Split(new[] { "changed to:Warning" }, System.StringSplitOptions.None).Length - 1);
        }

        [Test]
        public void LayoutsLogOnlyWhenAManagerIsRegistered()
        {
            // While a manager is registered, creating each layout writes its initialization line
            // to both the info log and the console log.
            new EPMainNavigationLayout().Dispose();
            new EPMainNavigationLayoutHybrid().Dispose();
            StringAssert.Contains("[Info] Initialize MainNavigationLayout", this.ConsoleText);
            StringAssert.Contains("[Console] Initialize MainNavigationLayout", this.ConsoleText);

            ServicesCommonManagerFacade.SetServicesManager(null);
            // The length is recorded after the manager is cleared, so any later log output would
            // make the text longer.
            int written = this.ConsoleText.Length;
            EPMainNavigationLayout layout = new EPMainNavigationLayout();
            EPMainNavigationLayoutHybrid hybrid = new EPMainNavigationLayoutHybrid();
            layout.AddItem(new StubOverview("Status", "Status", 1));
            hybrid.AddItem(new StubOverview("Status", "Status", 1));
            layout.TryOpenOverview("Status");
            hybrid.TryOpenOverview("Status");
            layout.TryOpenOverview("Missing");
            hybrid.TryOpenOverview("Missing");
            // Opening still works without a manager: "Status" expands index 0, and "Missing"
            // leaves it unchanged.
            Assert.AreEqual(0, layout.CollaspsibleList.ExpandedIndex);
            Assert.AreEqual(0, hybrid.CollaspsibleList.ExpandedIndex);
            Assert.AreEqual(written, this.ConsoleText.Length);
            layout.Dispose();
            hybrid.Dispose();
        }
    }
}
