using System;
using System.Collections.Generic;

using System.Windows.Forms;
using TALSADEX.CommonControls.Panels;
using TALSADEX.ServicesCommon;
using TALSADEX.Common;
using TALSADEX.Common.Helpers;
using TALSADEX.CommonControls;

namespace TALSADEX.LayoutControls
{
    /// <summary>
    /// A layout to show the applications main navigation.
    /// </summary>
    public partial class EPMainNavigationLayoutHybrid : EPUserControl
    {
        #region Properties
        /// <summary>
        /// Gets or sets the Parent window handle for the current instance.
        /// </summary>
        public IntPtr ParentHandle
        {
            // Read as each item is added; changing it later does not reach items already in the
            // list.
            get;
            set;
        } 

        /// <summary>
        /// Gets the collapsible list of main navigation.
        /// </summary>
        public EPCollapsibleList CollaspsibleList
        {
            get { return m_CollapsibleList; }
        }
        #endregion

        #region Data
        private EPCollapsibleList m_CollapsibleList = new EPCollapsibleList();
        #endregion

        #region Initialize
        /// <summary>
        /// Constructor of the class to initialize all references of this layout.
        /// </summary>
        public EPMainNavigationLayoutHybrid()
        {
            this.InitializeComponent();

            // Logging is skipped when no services manager is registered.
            IServicesManager servicesManager = ServicesCommonManagerFacade.GetServicesManager<IServicesManager>();
            if (servicesManager != null)
            {
                servicesManager.Log.WriteLine("Initialize MainNavigationLayout", LogMessageType.Console);
            }

            // The list is placed in overviewPanel before any item can be added.
            this.SetOverview(m_CollapsibleList); //Gets the overview object and puts it in the overview panel
        }
        #endregion

        #region Overviews main function

        #region ShortCut to Bookmark
        /// <summary>
        /// Initializes the accessible list needed for automation by <see cref="IAutomationable"/>.
        /// </summary>
        /// <seealso cref="IAutomationable"/>
        public override void InitAccessibleList()
        {
            if (this.AccessibleList != null)
            {
                // Detaches the handler from the previous list, so repeated calls do not keep a
                // discarded list's events routed here.
                this.AccessibleList.RefreshNeeded -= new EventHandler(this.RefreshNeededHandler);
            }

            this.AccessibleList = new AccessibleList();
            this.AccessibleList.RefreshNeeded += new EventHandler(this.RefreshNeededHandler);
        }
        #endregion

        /// <summary>
        /// Tries to open an overview for a given case-sensitive overview ID.
        /// </summary>
        /// <param name="id">ID of the overview to open e.g. OverView ID</param>
        public void TryOpenOverview(string id)
        {
            EpCollapsibleListItem resultItem;
            // An unknown id only logs a failure and leaves the expanded item unchanged.
            if (this.m_CollapsibleList.TryGetObject(id, out resultItem))
            {
                this.m_CollapsibleList.ExpandedItem = resultItem;
                
                ServicesCommonManagerFacade.GetServicesManager<IServicesManager>()?.Log.WriteLine("Opening " + id + "overview", LogMessageType.Console);
                return;
            }

            ServicesCommonManagerFacade.GetServicesManager<IServicesManager>()?.Log.WriteLine("Failed Opening " + id + "overview", LogMessageType.Console);
        }

        /// <summary>
        /// Adds a new IOverviewItem to the list.
        /// </summary>
        /// <param name="overviewItem">IOverviewItem</param>
        public void AddItem(IOverviewItem overviewItem)
        {
            // A duplicate Id is ignored, so the first item added for an Id keeps its place.
            if (!this.m_CollapsibleList.Contains(overviewItem.Id))
            {
                EPOverviewControl overviewControl = new EPOverviewControl(overviewItem);
                overviewControl.ParentWindowHandle = this.ParentHandle;

                // This control is expected to be an EPFootControl; its back button is wired to
                // collapse the list.
                Control footControl = overviewItem.Control;

                EpCollapsibleListItem listItem = new EpCollapsibleListItem(overviewControl, footControl);

                listItem.Tag = overviewItem.Id; // Tag to store overview ID for search purposes
                listItem.Priority = overviewItem.Priority;
                listItem.IsClickable = overviewItem.IsClickable;

                overviewControl.TabStop = true;
                
                this.m_CollapsibleList.Add(listItem);

                (footControl as EPFootControl).SetBackButton(this.OnBackClickEvent);
            }
        }

        /// <summary>
        /// Matches by Id only, so a different object with the same Id counts as present.
        /// </summary>
        public bool ContainsItem(IOverviewItem overviewItem)
        {
            return this.m_CollapsibleList.Contains(overviewItem.Id);
        }

        /// <summary>
        /// Removes an item for the given overview identifier.
        /// </summary>
        /// <param name="overviewID">Overview ID to remove.</param>
        public void RemoveItem(string overviewID)
        {
            EpCollapsibleListItem resultItem = null; 
            // An unknown id does nothing.
            if (this.m_CollapsibleList.TryGetObject(overviewID, out resultItem))
            {
                this.m_CollapsibleList.Remove(resultItem);
            }
        }

        private void OnBackClickEvent(object sender, EventArgs e)
        {
            this.m_CollapsibleList.Collapse();
        }
        #endregion

        #region Overviews Handling

        /// <summary>
        /// Sets a given overview and it to the navigation layout.
        /// </summary>
        /// <param name="OverviewControl">IOverviewItem</param>
        private void SetOverview(Control OverviewControl)
        {
            this.overviewPanel.Controls.Add(OverviewControl);
            this.m_CollapsibleList.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Restores the view after a resize event.
        /// </summary>
        /// <param name="sender">Sender reference.</param>
        /// <param name="e">Event arguments.</param>
        private void MainNavigationLayout_Resize(object sender, EventArgs e)
        {
            this.m_CollapsibleList.SuspendLayout();
            // Suspend followed at once by Resume forces a layout pass of the list at the new size.
            this.m_CollapsibleList.ResumeLayout();
        }
        #endregion
    }
}
