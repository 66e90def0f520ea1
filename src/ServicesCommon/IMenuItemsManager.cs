using System.Windows.Forms;

namespace TALSADEX.ServicesCommon
{
    /// <summary>
    /// Shows the application's tool menu items.
    /// </summary>
    public interface IMenuItemsManager
    {
        /// <summary>
        /// Adds a menu item.
        /// </summary>
        void AddMenuItem(MenuItem menu, int priority = 0);

        /// <summary>
        /// Removes a menu item.
        /// </summary>
        void RemoveMenuItem(MenuItem menu);

        /// <summary>
        /// Shows a menu item's changed text and state.
        /// </summary>
        void ModifyMenuItem(MenuItem menu);

        /// <summary>
        /// Gets or sets whether the context menu is visible.
        /// </summary>
        bool IsContextMenuVisible { get; set; }
    }
}
