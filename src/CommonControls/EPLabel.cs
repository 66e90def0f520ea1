using System.ComponentModel;
using System.Windows.Forms;

namespace TALSADEX.CommonControls
{
    /// <summary>
    /// The library's label.
    /// </summary>
    public class EPLabel : Label, ISupportInitialize
    {
        #region ISupportInitialize Members
        /// <summary>
        /// Starts the designer's initialization.
        /// </summary>
        public void BeginInit(){}

        /// <summary>
        /// Ends the designer's initialization.
        /// </summary>
        public void EndInit(){}
        #endregion
    }
}
