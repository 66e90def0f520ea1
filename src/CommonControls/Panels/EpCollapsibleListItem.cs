using System.Windows.Forms;

namespace TALSADEX.CommonControls.Panels
{
    /// <summary>
    /// One section of an <see cref="EPCollapsibleList"/>: a header and the body it opens.
    /// </summary>
    public class EpCollapsibleListItem
    {
        /// <summary>
        /// Creates a clickable section.
        /// </summary>
        /// <param name="header">Shown in the list; a click on it opens the section.</param>
        /// <param name="body">Shown under the header while the section is open.</param>
        public EpCollapsibleListItem(Control header, Control body)
        {
            this.Header = header;
            this.Body = body;
            this.IsClickable = true;
        }

        /// <summary>
        /// Gets the section's header.
        /// </summary>
        public Control Header { get; private set; }

        /// <summary>
        /// Gets the section's body.
        /// </summary>
        public Control Body { get; private set; }

        /// <summary>
        /// Gets or sets the id that the list finds the section by.
        /// </summary>
        public string Tag { get; set; }

        /// <summary>
        /// Gets or sets the section's place in the list; lowest first.
        /// </summary>
        public int Priority { get; set; }

        /// <summary>
        /// Gets or sets whether a click on the header opens the section.
        /// </summary>
        public bool IsClickable { get; set; }
    }
}
