using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TALSADEX.CommonControls
{
    /// <summary>
    /// A thin separator: a line in <see cref="LineColor1"/> with one in <see cref="LineColor2"/> under it.
    /// </summary>
    public class EPLineControl : Control, ISupportInitialize
    {
        #region Data
        private Color m_LineColor1 = Color.White;
        private Color m_LineColor2 = Color.Gray;
        #endregion

        /// <summary>
        /// Creates the separator.
        /// </summary>
        public EPLineControl()
        {
            this.SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw, true);
        }

        /// <summary>
        /// Gets or sets the colour of the upper line.
        /// </summary>
        public Color LineColor1
        {
            get { return this.m_LineColor1; }
            set
            {
                this.m_LineColor1 = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Gets or sets the colour of the lower line.
        /// </summary>
        public Color LineColor2
        {
            get { return this.m_LineColor2; }
            set
            {
                this.m_LineColor2 = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Paints the two lines across the middle of the control.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            int top = (this.Height - 2) / 2;
            using (Pen pen1 = new Pen(this.m_LineColor1))
            using (Pen pen2 = new Pen(this.m_LineColor2))
            {
                e.Graphics.DrawLine(pen1, 0, top, this.Width, top);
                e.Graphics.DrawLine(pen2, 0, top + 1, this.Width, top + 1);
            }

            base.OnPaint(e);
        }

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
