using System.Windows.Forms;

namespace TALSADEX.ServicesCommon
{
    /// <summary>
    /// A section of the main navigation's overview.
    /// </summary>
    public interface IOverviewItem
    {
        /// <summary>
        /// Gets the section's id.
        /// </summary>
        string Id { get; }

        /// <summary>
        /// Gets the title shown in the section's header.
        /// </summary>
        string Title { get; }

        /// <summary>
        /// Gets the section's place in the list; lowest first.
        /// </summary>
        int Priority { get; }

        /// <summary>
        /// Gets whether a click on the header opens the section.
        /// </summary>
        bool IsClickable { get; }

        /// <summary>
        /// Gets the help topic of the section.
        /// </summary>
        string HelpTopic { get; }

        /// <summary>
        /// Gets the section's body, an EPFootControl.
        /// </summary>
        Control Control { get; }
    }
}
