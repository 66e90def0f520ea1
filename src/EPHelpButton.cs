/*
 * A clickable help control made of a zero-size button, an icon and a label. A click on any of
 * them, or on the control itself, raises OnHelpClicked. Hovering turns the label white and leaving
 * restores LightSteelBlue. Pressing shifts the icon and label one pixel down-right and releasing
 * shifts them back. The constructor replaces the designer texts with localized ones and gives the
 * control, label and icon the same tooltip.
 */
using System;
using System.Windows.Forms;
using TALSADEX.Common.Helpers;
using TALSADEX.CommonControls;
using TALSADEX.LayoutControls.Properties;

namespace TALSADEX.LayoutControls
{
    public partial class EPHelpButton : EPUserControl
    {
        public EPHelpButton()
        {
            this.InitializeComponent();
            this.helpLabel.Text = CodeLocalization.Help;

            this.toolTip1.SetToolTip(this, CodeLocalization.ViewOnlineHelp);
            this.toolTip1.SetToolTip(this.helpLabel, CodeLocalization.ViewOnlineHelp);
            this.toolTip1.SetToolTip(this.helpPic, CodeLocalization.ViewOnlineHelp);
            // The designer sizes this button 0×0, so the text is not displayed. This button is the
            // only entry the accessible list registers as AccessibleType.Button.
            button1.Text = "."+CodeLocalization.ViewOnlineHelp;
            this.InitAccessibleList();
            
            // Called directly once the list exists, without waiting for a RefreshNeeded event.
            this.RefreshNeededHandler(this, new System.EventArgs());
        }

        public override void InitAccessibleList()
        {
            this.AccessibleList = new AccessibleList();

            this.AccessibleList.Add(new AccessibleControl(this.helpLabel, AccessibleType.None));
            this.AccessibleList.Add(new AccessibleControl(button1, AccessibleType.Button));

            this.AccessibleList.RefreshNeeded += new EventHandler(this.RefreshNeededHandler);
        }

        private void help_MouseEnter(object sender, EventArgs e)
        {
            helpLabel.ForeColor = System.Drawing.Color.White;
        }

        private void help_MouseDown(object sender, MouseEventArgs e)
        {
            this.helpLabel.Location = new System.Drawing.Point(this.helpLabel.Location.X + 1, this.helpLabel.Location.Y + 1);
            this.helpPic.Location = new System.Drawing.Point(this.helpPic.Location.X + 1, this.helpPic.Location.Y + 1);
        }

        private void help_MouseUp(object sender, MouseEventArgs e)
        {
            // Undoes the shift from help_MouseDown. For example, the label at (24,5) moves to
            // (25,6) on press and back to (24,5) on release.
            this.helpLabel.Location = new System.Drawing.Point(this.helpLabel.Location.X - 1, this.helpLabel.Location.Y - 1);
            this.helpPic.Location = new System.Drawing.Point(this.helpPic.Location.X - 1, this.helpPic.Location.Y - 1);
        }

        private void help_MouseLeave(object sender, EventArgs e)
        {
            helpLabel.ForeColor = System.Drawing.Color.LightSteelBlue;
        }

        public event EventHandler OnHelpClicked;
        private void help_MouseClick(object sender, EventArgs e)
        {
            // With no subscribers the event is null, so it is raised only when something has
            // subscribed.
            if (OnHelpClicked != null)
            {
                OnHelpClicked(this, new EventArgs());
            }
        }
    }
}
