using System.Windows.Forms;

namespace TALSADEX.CommonControls
{
    /// <summary>
    /// One entry of the automation tree.
    /// </summary>
    public interface IAutomationable
    {
        /// <summary>
        /// Gets the control of the entry.
        /// </summary>
        Control InnerControl { get; }

        /// <summary>
        /// Gets how automation treats the entry.
        /// </summary>
        AccessibleType AccessibleType { get; }

        /// <summary>
        /// Gets the entry's children; null for a leaf.
        /// </summary>
        AccessibleList AccessibleList { get; }
    }
}
