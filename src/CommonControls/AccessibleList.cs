using System;
using System.Collections.Generic;

namespace TALSADEX.CommonControls
{
    /// <summary>
    /// The entries of a control in the automation tree.
    /// </summary>
    public class AccessibleList : List<IAutomationable>
    {
        /// <summary>
        /// Raised when automation must read the list again.
        /// </summary>
        public event EventHandler RefreshNeeded;

        /// <summary>
        /// Raises <see cref="RefreshNeeded"/>.
        /// </summary>
        public void RaiseRefreshNeeded()
        {
            if (this.RefreshNeeded != null)
            {
                this.RefreshNeeded(this, EventArgs.Empty);
            }
        }
    }
}
