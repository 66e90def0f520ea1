using System.Drawing;

namespace TALSADEX.Common
{
    /// <summary>
    /// The two colours of a gradient, given as HTML colour strings.
    /// </summary>
    public class GradientValues
    {
        /// <summary>
        /// Creates the gradient from two HTML colours such as "#DAEFAD".
        /// </summary>
        public GradientValues(string startHtml, string endHtml)
        {
            this.StartColor = ColorTranslator.FromHtml(startHtml);
            this.EndColor = ColorTranslator.FromHtml(endHtml);
        }

        /// <summary>
        /// Gets the colour the gradient starts with.
        /// </summary>
        public Color StartColor { get; private set; }

        /// <summary>
        /// Gets the colour the gradient ends with.
        /// </summary>
        public Color EndColor { get; private set; }
    }
}
