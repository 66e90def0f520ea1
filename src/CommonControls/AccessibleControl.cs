using System.Windows.Forms;

namespace TALSADEX.CommonControls
{
    /// <summary>
    /// An entry of the automation tree that wraps one control.
    /// </summary>
    public class AccessibleControl : IAutomationable
    {
        /// <summary>
        /// Wraps a control.
        /// </summary>
        /// <param name="control">The control.</param>
        /// <param name="type">How automation treats it.</param>
        /// <param name="children">Its children; null for a leaf.</param>
        public AccessibleControl(Control control, AccessibleType type, AccessibleList children = null)
        {
            this.InnerControl = control;
            this.AccessibleType = type;
            this.AccessibleList = children;
        }

        /// <summary>
        /// Gets the wrapped control.
        /// </summary>
        public Control InnerControl { get; private set; }

        /// <summary>
        /// Gets how automation treats the control.
        /// </summary>
        public AccessibleType AccessibleType { get; private set; }

        /// <summary>
        /// Gets the control's children; null for a leaf.
        /// </summary>
        public AccessibleList AccessibleList { get; private set; }
    }
}
