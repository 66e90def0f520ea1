/*
 * Checks that menu items given through IMenuItemsManager become EPOverviewMenuItemButton controls
 * in toolsLayoutPanel that forward their click, follow ModifyMenuItem and RemoveMenuItem, and
 * paint their inactive image when disabled. ToolButtons sorts the buttons by Top, so each array
 * follows the order on screen rather than the order of the Controls collection.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;
using TALSADEX.ServicesCommon;

namespace TALSADEX.LayoutControls.Tests
{
    [TestFixture]
    public class MenuItemTests : LayoutTestBase
    {
        private static EPOverviewMenuItemButton[] ToolButtons(Control layout)
        {
            return Find<TableLayoutPanel>(layout, "toolsLayoutPanel").Controls.OfType<EPOverviewMenuItemButton>()
                                                                  .OrderBy(b => b.Top).ToArray();
        }

        /// <summary>
        /// A bitmap of one colour, 180 by 30, so any sampled pixel shows which of the button's
        /// images was painted.
        /// </summary>
        private static Bitmap Filled(Color color)
        {
            Bitmap bitmap = new Bitmap(180, 30);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(color);
            }
            return bitmap;
        }

        [Test]
        public void ToolMenuItemsShowAsButtonsThatPerformTheirClick()
        {
            IMenuItemsManager layout = this.Show(new EPMainNavigationLayout());
            int clicks = 0;
            MenuItem settings = new MenuItem("Settings", (s, e) => clicks++);
            MenuItem backup = new MenuItem("Backup");
            layout.AddMenuItem(settings);
            layout.AddMenuItem(backup);
            EPOverviewMenuItemButton[] buttons = ToolButtons((Control)layout);
            // Both items use the default priority 0 and are expected in the order they were added.
            CollectionAssert.AreEqual(new[] { "Settings", "Backup" }, buttons.Select(b => b.Text));

            buttons[0].PerformClick();
            Assert.AreEqual(1, clicks);

            // The item is changed and then ModifyMenuItem is called; the same button instance,
            // buttons[0], is expected to take the new Text and Enabled state.
            settings.Text = "Options";
            settings.Enabled = false;
            layout.ModifyMenuItem(settings);
            Assert.AreEqual("Options", buttons[0].Text);
            Assert.IsFalse(buttons[0].Enabled);

            layout.RemoveMenuItem(backup);
            // The buttons are read again because removal changes the panel's controls.
            CollectionAssert.AreEqual(new[] { "Options" }, ToolButtons((Control)layout).Select(b => b.Text));
        }

        [Test]
        public void ADisabledMenuItemGivesADisabledButtonThatPaintsItsInactiveImage()
        {
            MenuItem item = new MenuItem("Backup");
            item.Enabled = false;
            EPMainNavigationLayout layout = this.Show(new EPMainNavigationLayout());
            layout.AddMenuItem(item);
            EPOverviewMenuItemButton button = ToolButtons(layout)[0];
            button.ImageNormal = Filled(Color.Green);
            button.ImageInactive = Filled(Color.Red);
            // The images are set after the button exists, and StretchImage makes the image cover
            // the button, so pixel (3, 3) must come from ImageInactive while the button is
            // disabled.
            button.StretchImage = true;

            Assert.IsFalse(button.Enabled);
            // The fore colour a disabled tool button is expected to take.
            Assert.AreEqual(Color.FromArgb(77, 92, 145), button.ForeColor);
            Assert.AreEqual(Color.Red.ToArgb(), Pixel(button, 3, 3).ToArgb());
        }

        [Test]
        public void AMenuItemThatWasNeverAddedChangesNothing()
        {
            EPMainNavigationLayout layout = this.Show(new EPMainNavigationLayout());
            layout.AddMenuItem(new MenuItem("Settings"));
            MenuItem stranger = new MenuItem("Stranger");

            // Modifying and removing an item that was never added must leave the existing button
            // as it is.
            layout.ModifyMenuItem(stranger);
            layout.RemoveMenuItem(stranger);

            CollectionAssert.AreEqual(new[] { "Settings" }, ToolButtons(layout).Select(b => b.Text));
        }
    }
}
