/*
 * Builds the main navigation screen. The left column holds an overview button, the tool buttons,
 * general info and help, and the right column holds a status strip above a collapsible list of
 * overview items. As an IMenuItemsManager it turns each MenuItem into an EPOverviewMenuItemButton
 * in toolsLayoutPanel. AddItem wraps each IOverviewItem in a list item keyed by its Id and wires
 * that item's footer back button to collapse the list, as the overview button also does. The
 * accessibility list is rebuilt on load, and the help button picks its topic from whichever item
 * is expanded.
 */
using TALSADEX.CommonControls;
using TALSADEX.CommonControls.Panels;
using TALSADEX.Common.Helpers;
using TALSADEX.ServicesCommon;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;


namespace TALSADEX.LayoutControls
{
    public class EPMainNavigationLayout : EPUserControl, IMenuItemsManager
    {        
        /// <summary>
        /// The list is created when the field is initialised, so it exists before the constructor's
        /// SetOverview call places it in overviewPanel.
        /// </summary>
        private CommonControls.Panels.EPCollapsibleList m_CollapsibleList = new EPCollapsibleList();

        public CommonControls.Panels.EPCollapsibleList CollaspsibleList
        {
            get { return m_CollapsibleList; }
        }


        public EPMainNavigationLayout()
        {
            InitializeComponent();
            // The services manager lookup can return null, so the log line is written only when
            // one is registered.
            if (ServicesCommonManagerFacade.GetServicesManager<IServicesManager>() != null)
            {
                ServicesCommonManagerFacade.GetServicesManager<IServicesManager>().Log.WriteLine("Initialize MainNavigationLayout");

            }
            //Add list to overview panel
            SetOverview(m_CollapsibleList);

            overviewBtn.MenuItem = new MenuItem(CodeLocalization.Overview, new EventHandler(OnBackClickEvent));
            helpButton.OnHelpClicked += HelpButton_OnHelpClicked;
        }

        protected override void OnLoad(EventArgs e)
        {
            Graphics g = null;
            try
            {
                g = CreateGraphics();
                double scaleFactor = g.DpiX / 96; ;

            }
            catch (Exception) { }
            finally
            {
                if (g != null)
                    g.Dispose();
            }

            // The list is built here, after all child controls exist, and a refresh is raised
            // before base.OnLoad fires Load.
            this.InitAccessibleList();
            this.RefreshNeededHandler(this, EventArgs.Empty);

            base.OnLoad(e);
        }

        public override void InitAccessibleList()
        {
            // Unhooking the old list stops a replaced list from still raising refreshes.
            if (AccessibleList != null)
            {
                this.AccessibleList.RefreshNeeded -= base.RefreshNeededHandler;
            }

            AccessibleList = new AccessibleList();

            //adding tool buttons
            foreach (var control in this.toolsLayoutPanel.Controls)
            {
                // The check is for the exact type, so a subclass of EPOverviewMenuItemButton falls
                // through to the text-based branch below.
                if (control.GetType() == typeof(EPOverviewMenuItemButton))
                {
                    var toolButton = (EPOverviewMenuItemButton)control;
                    this.AccessibleList.Add(toolButton);
                }
                else if (control is Control &&
                        !String.IsNullOrEmpty((control as Control).Text))
                {
                    this.AccessibleList.Add(new AccessibleControl(control as Control,
                                                                           AccessibleType.Children,
                                                                           null));
                }
            }

            //Add General Info
            this.AccessibleList.Add(this.generalInfo);

            //Add helpButton
            this.AccessibleList.Add(this.helpButton);

            //Add OverviewStatus
            this.AccessibleList.Add(this.overviewStatus);

            // The handler is subscribed only after every entry is added.
            this.AccessibleList.RefreshNeeded += base.RefreshNeededHandler;
        }


        #region IMenuItemsManager methods

        /// <summary>
        /// New buttons are docked to the top with a 3-pixel top margin. There is no duplicate
        /// check, so adding the same menu twice gives two buttons. The accessibility list is not
        /// updated until InitAccessibleList runs again.
        /// </summary>
        public void AddMenuItem(MenuItem menu, int priority = 0)
        {
            var control = new EPOverviewMenuItemButton(menu);
            control.Margin = new Padding(0, 3, 0, 0);
            control.Dock = DockStyle.Top;
            toolsLayoutPanel.Controls.Add(control);
        }

        public void RemoveMenuItem(MenuItem menu)
        {
            EPOverviewMenuItemButton button = GetOverviewItemByMenuItem(menu);
            if (button != null)
            {
                toolsLayoutPanel.Controls.Remove(button);
            }

        }

        /// <summary>
        /// The lookup matches this very MenuItem reference, so the same object is assigned back to
        /// the button it was found on.
        /// </summary>
        public void ModifyMenuItem(MenuItem menu)
        {
            EPOverviewMenuItemButton button = GetOverviewItemByMenuItem(menu);
            if (button != null)
            {
                button.MenuItem = menu;
            }
        }

        public bool IsContextMenuVisible
        {
            // The getter always reports false, and the setter discards whatever value it is given.
            get { return false; }
            set { }
        }

        #endregion

        public void TryOpenOverview(string id)
        {

            EpCollapsibleListItem item;
            // Items are looked up by the Id that AddItem stored. An unknown id leaves the expanded
            // item unchanged and logs a failure.
            if (m_CollapsibleList.TryGetObject(id, out item))
            {
                m_CollapsibleList.ExpandedItem = item;
                                
                // Like the constructor, skips the log when no services manager is registered.
                ServicesCommonManagerFacade.GetServicesManager<IServicesManager>()?.Log.WriteLine("Opening " + id + "overview");
                return;
            }


            ServicesCommonManagerFacade.GetServicesManager<IServicesManager>()?.Log.WriteLine("Failed Opening " + id + "overview");


        }

        public void SetGeneralInfo(string versionInfo, ServerInfo serverInfo = null)
        {
            // A null serverInfo leaves the shown server unchanged, while the version is set every
            // time.
            SetGeneralInfo(serverInfo);
            generalInfo.Version = versionInfo;
        }

        public void SetGeneralInfo(ServerInfo serverInfo)
        {
            if (serverInfo != null)
            {
                generalInfo.Server = serverInfo;
            }
        }

        public void AddItem(IOverviewItem overviewItem)
        {
            // An item whose Id is already present is ignored, so a second add does not rewire its
            // back button.
            if (!m_CollapsibleList.Contains(overviewItem.Id))
            {
                var overviewControl = new EPOverviewControl(overviewItem);
                overviewControl.Margin = new Padding(0);
                var footControl = overviewItem.Control;
                var listItem = new EpCollapsibleListItem(overviewControl, footControl);

                // Tag holds the Id, and HelpButton_OnHelpClicked reads it back from the expanded
                // item to choose a help topic.
                listItem.Tag = overviewItem.Id;
                listItem.Priority = overviewItem.Priority;

                overviewControl.TabStop = true;
                this.m_CollapsibleList.Add(listItem);

                //Setting Back button for every 
                //of overview control
                (footControl as EPFootControl).SetBackButton(OnBackClickEvent);
            }
        }

        public bool ContainsItem(IOverviewItem overviewItem)
        {
            return m_CollapsibleList.Contains(overviewItem.Id);
        }

        public void RemoveItem(string overviewID)
        {
            EpCollapsibleListItem collapsibleListItem = null;
            // An unknown id is a no-op.
            if (m_CollapsibleList.TryGetObject(overviewID, out collapsibleListItem))
            {
                m_CollapsibleList.Remove(collapsibleListItem);
            }
        }

        #region Private Methods

        private EPOverviewMenuItemButton GetOverviewItemByMenuItem(MenuItem menu)
        {
            // Returns the first exact-type button whose MenuItem is the same reference, or null
            // when none matches.
            foreach (Control item in this.toolsLayoutPanel.Controls)
            {
                if (item.GetType() == typeof(EPOverviewMenuItemButton))
                {
                    var toolButton = (EPOverviewMenuItemButton)item;
                    if (toolButton.MenuItem == menu)
                        return toolButton;
                }
            }

            return null;
        }

        private void SetOverview(Control OverviewControl)
        {
            // Whatever control is passed is added to overviewPanel, and the Dock line sets Fill on
            // m_CollapsibleList.
            this.overviewPanel.Controls.Add(OverviewControl);
            this.m_CollapsibleList.Dock = DockStyle.Fill;
        }

        void OnBackClickEvent(object sender, EventArgs e)
        {
            m_CollapsibleList.Collapse();
        }

        private void MainNavigationLayout_Resize(object sender, EventArgs e)
        {
            this.m_CollapsibleList.SuspendLayout();

            // The list fills the height left below the status strip. For example, a 600-pixel
            // layout with a 40-pixel status strip gives a 560-pixel list. Suspending layout first
            // keeps the change to a single layout pass.
            this.m_CollapsibleList.Height = this.Height - this.overviewStatus.Height;

            this.m_CollapsibleList.ResumeLayout();
        }

        void HelpButton_OnHelpClicked(object sender, EventArgs e)
        {
            var manager = ServicesCommonManagerFacade.GetServicesManager<IServicesManager>();
            string helpTopic = "index";
            // An ExpandedIndex of -1 means no item is expanded, and then the topic stays "index".
            if (m_CollapsibleList.ExpandedIndex != -1)
            {
                string id = m_CollapsibleList.ExpandedItem.Tag;
                // The first registered overview that is installed and whose Id equals the expanded
                // Tag supplies the topic. If none matches, the topic stays "index".
                foreach (UIViewBase overviewView in manager.UIViewRegistry.GetObjectsByType(typeof(IOverviewItem)))
                {
                    IOverviewItem overview = (IOverviewItem)overviewView;
                    if (ServicesCommonManagerFacade.GetServicesManager<IServicesManager>().IsComponentInstalled(overview.Id) &&
                        id.Equals(overview.Id)) //Only Installed Overviews are accessible
                    {
                        helpTopic = overview.HelpTopic;
                        break;
                    }
                }
            }

            manager.HelpManager.DisplayHelp(helpTopic);

        }

        #endregion

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;
        private EPLineControl toolsLine;
        private EPLineControl navigationLine;
        private EPOverviewMenuItemButton overviewBtn;
        private System.Windows.Forms.Panel overviewPanel;
        private System.Windows.Forms.TableLayoutPanel mainOverview;
        private System.Windows.Forms.TableLayoutPanel mainGrid;
        private System.Windows.Forms.TableLayoutPanel leftPanel;
        private System.Windows.Forms.TableLayoutPanel generalInfoAndHelpPanel;
        private EPGeneralInfo generalInfo;
        private System.Windows.Forms.TableLayoutPanel navigationAndToolsPanel;
        private EPHelpButton helpButton;
        private System.Windows.Forms.TableLayoutPanel helpPanel;
        private System.Windows.Forms.PictureBox pictureBox1;
        private EPOverviewStatus overviewStatus;
        private System.Windows.Forms.TableLayoutPanel toolsLayoutPanel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EPMainNavigationLayout));
            this.mainOverview = new System.Windows.Forms.TableLayoutPanel();
            this.overviewStatus = new EPOverviewStatus();
            this.overviewPanel = new System.Windows.Forms.Panel();
            this.mainGrid = new System.Windows.Forms.TableLayoutPanel();
            this.leftPanel = new System.Windows.Forms.TableLayoutPanel();
            this.navigationAndToolsPanel = new System.Windows.Forms.TableLayoutPanel();
            this.navigationLine = new EPLineControl();
            this.overviewBtn = new EPOverviewMenuItemButton();
            this.toolsLine = new EPLineControl();
            this.toolsLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.generalInfoAndHelpPanel = new System.Windows.Forms.TableLayoutPanel();
            this.generalInfo = new EPGeneralInfo();
            this.helpPanel = new System.Windows.Forms.TableLayoutPanel();
            this.helpButton = new EPHelpButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.mainOverview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.overviewStatus)).BeginInit();
            this.mainGrid.SuspendLayout();
            this.leftPanel.SuspendLayout();
            this.navigationAndToolsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navigationLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.overviewBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolsLine)).BeginInit();
            this.generalInfoAndHelpPanel.SuspendLayout();
            this.helpPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // mainOverview
            // 
            resources.ApplyResources(this.mainOverview, "mainOverview");
            this.mainOverview.Controls.Add(this.overviewStatus, 0, 0);
            this.mainOverview.Controls.Add(this.overviewPanel, 0, 1);
            this.mainOverview.Name = "mainOverview";
            // 
            // overviewStatus
            // 
            resources.ApplyResources(this.overviewStatus, "overviewStatus");
            this.overviewStatus.AccessibleType = AccessibleType.Children;
            this.overviewStatus.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.overviewStatus.Name = "overviewStatus";
            // 
            // overviewPanel
            // 
            resources.ApplyResources(this.overviewPanel, "overviewPanel");
            this.overviewPanel.Name = "overviewPanel";
            // 
            // mainGrid
            // 
            resources.ApplyResources(this.mainGrid, "mainGrid");
            this.mainGrid.Controls.Add(this.leftPanel, 0, 0);
            this.mainGrid.Controls.Add(this.mainOverview, 1, 0);
            this.mainGrid.Name = "mainGrid";
            // 
            // leftPanel
            // 
            resources.ApplyResources(this.leftPanel, "leftPanel");
            this.leftPanel.BackgroundImage = global::TALSADEX.LayoutControls.Properties.Resources.NavGrad;
            this.leftPanel.Controls.Add(this.navigationAndToolsPanel, 0, 0);
            this.leftPanel.Controls.Add(this.generalInfoAndHelpPanel, 0, 1);
            this.leftPanel.Name = "leftPanel";
            // 
            // navigationAndToolsPanel
            // 
            resources.ApplyResources(this.navigationAndToolsPanel, "navigationAndToolsPanel");
            this.navigationAndToolsPanel.BackColor = System.Drawing.Color.Transparent;
            this.navigationAndToolsPanel.Controls.Add(this.navigationLine, 0, 0);
            this.navigationAndToolsPanel.Controls.Add(this.overviewBtn, 0, 1);
            this.navigationAndToolsPanel.Controls.Add(this.toolsLine, 0, 2);
            this.navigationAndToolsPanel.Controls.Add(this.toolsLayoutPanel, 0, 3);
            this.navigationAndToolsPanel.Name = "navigationAndToolsPanel";
            // 
            // navigationLine
            // 
            this.navigationLine.BackColor = System.Drawing.Color.FromArgb(47, 61, 115);
            resources.ApplyResources(this.navigationLine, "navigationLine");
            this.navigationLine.ForeColor = System.Drawing.Color.White;
            this.navigationLine.LineColor1 = System.Drawing.Color.White;
            this.navigationLine.LineColor2 = System.Drawing.Color.Gray;
            this.navigationLine.Name = "navigationLine";
            // 
            // overviewBtn
            // 
            this.overviewBtn.AccessibleType = AccessibleType.Children;
            resources.ApplyResources(this.overviewBtn, "overviewBtn");
            this.overviewBtn.BackColor = System.Drawing.Color.Transparent;
            this.overviewBtn.BorderColor = System.Drawing.Color.DarkBlue;
            this.overviewBtn.FocusRectangleEnabled = true;
            this.overviewBtn.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.overviewBtn.ImageBorderColor = System.Drawing.Color.Transparent;
            this.overviewBtn.ImageBorderEnabled = false;
            this.overviewBtn.ImageDropShadow = true;
            this.overviewBtn.ImageFocused = ((System.Drawing.Image)(resources.GetObject("overviewBtn.ImageFocused")));
            this.overviewBtn.ImageInactive = ((System.Drawing.Image)(resources.GetObject("overviewBtn.ImageInactive")));
            this.overviewBtn.ImageMouseOver = ((System.Drawing.Image)(resources.GetObject("overviewBtn.ImageMouseOver")));
            this.overviewBtn.ImageNormal = ((System.Drawing.Image)(resources.GetObject("overviewBtn.ImageNormal")));
            this.overviewBtn.ImagePressed = ((System.Drawing.Image)(resources.GetObject("overviewBtn.ImagePressed")));
            this.overviewBtn.InnerBorderColor = System.Drawing.Color.LightGray;
            this.overviewBtn.InnerBorderColor_Focus = System.Drawing.Color.LightBlue;
            this.overviewBtn.InnerBorderColor_MouseOver = System.Drawing.Color.Gold;
            this.overviewBtn.MenuItem = null;
            this.overviewBtn.Name = "overviewBtn";
            this.overviewBtn.OffsetPressedContent = true;
            this.overviewBtn.StretchImage = false;
            this.overviewBtn.TextDropShadow = true;
            this.overviewBtn.TextVisible = true;
            this.overviewBtn.UseVisualStyleBackColor = false;
            // 
            // toolsLine
            // 
            this.toolsLine.BackColor = System.Drawing.Color.FromArgb(47, 61, 115);
            resources.ApplyResources(this.toolsLine, "toolsLine");
            this.toolsLine.ForeColor = System.Drawing.Color.White;
            this.toolsLine.LineColor1 = System.Drawing.Color.White;
            this.toolsLine.LineColor2 = System.Drawing.Color.Gray;
            this.toolsLine.Name = "toolsLine";
            // 
            // toolsLayoutPanel
            // 
            resources.ApplyResources(this.toolsLayoutPanel, "toolsLayoutPanel");
            this.toolsLayoutPanel.Name = "toolsLayoutPanel";
            // 
            // generalInfoAndHelpPanel
            // 
            resources.ApplyResources(this.generalInfoAndHelpPanel, "generalInfoAndHelpPanel");
            this.generalInfoAndHelpPanel.BackColor = System.Drawing.Color.Transparent;
            this.generalInfoAndHelpPanel.Controls.Add(this.generalInfo, 0, 0);
            this.generalInfoAndHelpPanel.Controls.Add(this.helpPanel, 0, 1);
            this.generalInfoAndHelpPanel.Name = "generalInfoAndHelpPanel";
            // 
            // generalInfo
            // 
            resources.ApplyResources(this.generalInfo, "generalInfo");
            this.generalInfo.AccessibleType = AccessibleType.Children;
            this.generalInfo.BackColor = System.Drawing.Color.Transparent;
            this.generalInfo.Name = "generalInfo";
            this.generalInfo.TabStop = false;
            // 
            // helpPanel
            // 
            resources.ApplyResources(this.helpPanel, "helpPanel");
            this.helpPanel.Controls.Add(this.helpButton, 0, 0);
            this.helpPanel.Controls.Add(this.pictureBox1, 1, 0);
            this.helpPanel.Name = "helpPanel";
            // 
            // helpButton
            // 
            resources.ApplyResources(this.helpButton, "helpButton");
            this.helpButton.AccessibleType = AccessibleType.Children;
            this.helpButton.BackColor = System.Drawing.Color.Transparent;
            this.helpButton.Name = "helpButton";
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Image = global::TALSADEX.LayoutControls.Properties.Resources.footer_lock;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // EPMainNavigationLayout
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mainGrid);
            this.Name = "EPMainNavigationLayout";
            this.Resize += new System.EventHandler(this.MainNavigationLayout_Resize);
            this.mainOverview.ResumeLayout(false);
            this.mainOverview.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.overviewStatus)).EndInit();
            this.mainGrid.ResumeLayout(false);
            this.mainGrid.PerformLayout();
            this.leftPanel.ResumeLayout(false);
            this.leftPanel.PerformLayout();
            this.navigationAndToolsPanel.ResumeLayout(false);
            this.navigationAndToolsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navigationLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.overviewBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolsLine)).EndInit();
            this.generalInfoAndHelpPanel.ResumeLayout(false);
            this.generalInfoAndHelpPanel.PerformLayout();
            this.helpPanel.ResumeLayout(false);
            this.helpPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }

}
