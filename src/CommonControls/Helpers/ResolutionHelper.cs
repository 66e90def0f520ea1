using System;
using System.Drawing;
using System.Windows.Forms;

namespace TALSADEX.CommonControls.Helpers
{
    /// <summary>
    /// Fits controls to the screen's resolution.
    /// </summary>
    public static class ResolutionHelper
    {
        /// <summary>
        /// Scales a control by the screen's DPI against 96 DPI, which is 1:1.
        /// </summary>
        /// <param name="control">The control.</param>
        /// <param name="scaleLocation">Whether its location is scaled.</param>
        /// <param name="scaleWidth">Whether its width is scaled.</param>
        /// <param name="scaleHeight">Whether its height is scaled.</param>
        public static void SetCorrectSize(Control control, bool scaleLocation, bool scaleWidth, bool scaleHeight)
        {
            float factorX;
            float factorY;
            using (Graphics g = Graphics.FromHwnd(IntPtr.Zero))
            {
                factorX = g.DpiX / 96F;
                factorY = g.DpiY / 96F;
            }

            if (scaleLocation)
            {
                control.Location = new Point((int)(control.Left * factorX), (int)(control.Top * factorY));
            }

            if (scaleWidth)
            {
                control.Width = (int)(control.Width * factorX);
            }

            if (scaleHeight)
            {
                control.Height = (int)(control.Height * factorY);
            }
        }
    }
}
