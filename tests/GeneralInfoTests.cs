/*
 * Checks how SetGeneralInfo fills the version and server labels of a layout that SetUp creates
 * anew for each test. NUnit runs the base class's SetUp first, so the services manager is
 * registered and offline mode is off before the layout is built. The server line reads "Connected
 * to" plus the address, "Working offline", or "Working offline for" plus a group, chosen by the
 * passed server and by OfflineModeHelper.
 */
using NUnit.Framework;
using TALSADEX.Common.Helpers;
using TALSADEX.CommonControls;
using TALSADEX.ServicesCommon;

namespace TALSADEX.LayoutControls.Tests
{
    [TestFixture]
    public class GeneralInfoTests : LayoutTestBase
    {
        private EPMainNavigationLayout m_Layout;

        [SetUp]
        public void ShowLayout()
        {
            this.m_Layout = this.Show(new EPMainNavigationLayout());
        }

        private string ServerLine
        {
            get { return Find<EPLabel>(this.m_Layout, "serverLabel").Text; }
        }

        private static ServerInfo Server(string address, string status)
        {
            return new ServerInfo { IPAddress = address, ConnectionStatus = status };
        }

        [Test]
        public void GeneralInfoShowsTheVersionAndTheServer()
        {
            this.m_Layout.SetGeneralInfo("4.2.1", Server("server01", "Connected"));
            Assert.AreEqual("Version: 4.2.1", Find<EPLabel>(this.m_Layout, "versionLabel").Text);
            Assert.AreEqual("Connected to server01", this.ServerLine);

            // Passing only the version changes the version line and keeps the server line from the
            // earlier call.
            this.m_Layout.SetGeneralInfo("4.2.2");
            Assert.AreEqual("Version: 4.2.2", Find<EPLabel>(this.m_Layout, "versionLabel").Text);
            Assert.AreEqual("Connected to server01", this.ServerLine);
        }

        [Test]
        public void AServerWithoutAnAddressOrDisconnectedShowsWorkingOffline()
        {
            // An empty address counts as offline even though the status says "Connected".
            this.m_Layout.SetGeneralInfo("1", Server("", "Connected"));
            Assert.AreEqual("Working offline", this.ServerLine);

            this.m_Layout.SetGeneralInfo("1", Server("server01", "Connected"));
            // A "Disconnected" status right after a connected one switches the line back to
            // offline, so the label is worked out again on each call.
            this.m_Layout.SetGeneralInfo("1", Server("server01", "Disconnected"));
            Assert.AreEqual("Working offline", this.ServerLine);
        }

        [Test]
        public void OfflineModeShowsItsGroupWhateverServerIsPassed()
        {
            // With offline mode on, the connected server passed in is ignored and the group name
            // is added; a null group leaves just "Working offline".
            OfflineModeHelper.SetOfflineMode(true, "Sales");
            this.m_Layout.SetGeneralInfo("1", Server("server01", "Connected"));
            Assert.AreEqual("Working offline for Sales", this.ServerLine);

            OfflineModeHelper.SetOfflineMode(true, null);
            this.m_Layout.SetGeneralInfo("1", Server("server01", "Connected"));
            Assert.AreEqual("Working offline", this.ServerLine);
        }
    }
}
