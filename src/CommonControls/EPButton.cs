using System.ComponentModel;
using System.Windows.Forms;

namespace TALSADEX.CommonControls
{
    /// <summary>
    /// The library's button.
    /// </summary>
    public class EPButton : Button, ISupportInitialize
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
