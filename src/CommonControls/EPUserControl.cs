using System;
using System.Windows.Forms;

namespace TALSADEX.CommonControls
{
    /// <summary>
    /// A user control that is an entry of the automation tree.
    /// </summary>
    public class EPUserControl : UserControl, IAutomationable
    {
        /// <summary>
        /// Gets or sets how automation treats the control.
        /// </summary>
        public AccessibleType AccessibleType { get; set; }

        /// <summary>
        /// Gets the control's entries in the automation tree; built by <see cref="InitAccessibleList"/>.
        /// </summary>
        public AccessibleList AccessibleList { get; protected set; }

        /// <summary>
        /// Gets the control itself.
        /// </summary>
        public Control InnerControl
        {
            get { return this; }
        }

        /// <summary>
        /// Builds <see cref="AccessibleList"/>: empty here, filled by subclasses.
        /// </summary>
        public virtual void InitAccessibleList()
        {
            this.AccessibleList = new AccessibleList();
            this.AccessibleList.RefreshNeeded += new EventHandler(this.RefreshNeededHandler);
        }

        /// <summary>
        /// Passes a change of this control's entries up to the nearest ancestor with a list, or,
        /// with none, tells the accessibility clients.
        /// </summary>
        protected void RefreshNeededHandler(object sender, EventArgs e)
        {
            for (Control parent = this.Parent; parent != null; parent = parent.Parent)
            {
                EPUserControl ancestor = parent as EPUserControl;
                if (ancestor != null && ancestor.AccessibleList != null)
                {
                    ancestor.AccessibleList.RaiseRefreshNeeded();
                    return;
                }
            }

            this.AccessibilityNotifyClients(AccessibleEvents.Reorder, -1);
        }

        /// <summary>
        /// Builds the accessible list when none was built yet.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            if (this.AccessibleList == null)
            {
                this.InitAccessibleList();
            }

            base.OnLoad(e);
        }
    }
}
