/*
 * Shows a line control and two labels, one for the server connection state and one for the
 * version. Both properties can only be set: Version formats its value into the version label, and
 * Server picks one of four localized messages for the server label. The constructor builds the
 * designer layout first, then registers the three child controls for accessibility.
 */
using System;
using System.Windows.Forms;
using TALSADEX.ServicesCommon;
using TALSADEX.Common.Helpers;
using TALSADEX.CommonControls;

namespace TALSADEX.LayoutControls
{
    public partial class EPGeneralInfo : EPUserControl
    {
        public EPGeneralInfo()
        {
            InitializeComponent();

            // Runs after InitializeComponent because the accessible list holds references to the
            // controls it creates.
            this.InitAccessibleList();
        }

        public string Version
        {
            set { this.versionLabel.Text = String.Format(CodeLocalization.VersionFmt, value); }
        }

        public ServerInfo Server
        {
            set
            {
                // Offline mode is checked first, so in this branch the passed ServerInfo is never
                // read.
                if (OfflineModeHelper.IsOfflineMode())
                {
                    string groupName = OfflineModeHelper.GetOfflineGroupName();
                    if (string.IsNullOrEmpty(groupName))
                    {
                        this.serverLabel.Text = CodeLocalization.WorkingOfflineMode;
                    }
                    else
                    {
                        this.serverLabel.Text = string.Format(CodeLocalization.WorkingOfflineGroup, groupName);
                    }
                }
                else
                {
                    // The null test comes before Equals, so Equals is never called on a null
                    // address. The status is compared with the localized Disconnected text.
                    if ((value.IPAddress == null) ||
                        value.IPAddress.Equals(String.Empty) ||
                        value.ConnectionStatus.Equals(CodeLocalization.Disconnected))
                    {
                        this.serverLabel.Text = CodeLocalization.WorkingOffline;
                    }
                    else
                    
                    {
                        // Reached only with a non-empty address and any status other than
                        // Disconnected.
                        this.serverLabel.Text = String.Format(CodeLocalization.ConnectedFmt, value.IPAddress);
                    }
                }
            }
        }

        public override void InitAccessibleList()
        {
            this.AccessibleList = new AccessibleList();

            this.AccessibleList.Add(new AccessibleControl(this.generalInfoLine, AccessibleType.None));
            this.AccessibleList.Add(new AccessibleControl(this.serverLabel, AccessibleType.None));
            this.AccessibleList.Add(new AccessibleControl(this.versionLabel, AccessibleType.None));

            this.AccessibleList.RefreshNeeded += new EventHandler(this.RefreshNeededHandler);
        }
    }
}
