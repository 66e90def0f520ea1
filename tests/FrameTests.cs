/*
 * One test checks that a shown layout labels its overview button "Overview" and its help label
 * "Help".
 */
using NUnit.Framework;
using TALSADEX.CommonControls;

namespace TALSADEX.LayoutControls.Tests
{
    [TestFixture]
    public class FrameTests : LayoutTestBase
    {
        [Test]
        public void FrameShowsTheLocalizedOverviewAndHelpTexts()
        {
            EPMainNavigationLayout layout = this.Show(new EPMainNavigationLayout());

            Assert.AreEqual("Overview", Find<EPOverviewMenuItemButton>(layout, "overviewBtn").Text);
            Assert.AreEqual("Help", Find<EPLabel>(layout, "helpLabel").Text);
        }
    }
}
