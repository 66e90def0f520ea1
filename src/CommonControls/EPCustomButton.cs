using System;
using System.Drawing;
using System.Windows.Forms;

namespace TALSADEX.CommonControls
{
    /// <summary>
    /// A button that paints an image for each of its states, with its text, borders and focus
    /// rectangle over it.
    /// </summary>
    public class EPCustomButton : EPButton, IAutomationable
    {
        #region Data
        private bool m_MouseOver;
        private bool m_Pressed;
        #endregion

        /// <summary>
        /// Creates the button; it shows its text and draws no border until told to.
        /// </summary>
        public EPCustomButton()
        {
            this.TextVisible = true;
            this.BorderColor = Color.Transparent;
            this.InnerBorderColor = Color.Transparent;
            this.InnerBorderColor_Focus = Color.Transparent;
            this.InnerBorderColor_MouseOver = Color.Transparent;
            this.ImageBorderColor = Color.Transparent;
        }

        #region Properties
        /// <summary>Gets or sets the image shown when no other state applies.</summary>
        public Image ImageNormal { get; set; }

        /// <summary>Gets or sets the image shown while the button has the focus.</summary>
        public Image ImageFocused { get; set; }

        /// <summary>Gets or sets the image shown while the button is disabled.</summary>
        public Image ImageInactive { get; set; }

        /// <summary>Gets or sets the image shown while the mouse is over the button.</summary>
        public Image ImageMouseOver { get; set; }

        /// <summary>Gets or sets the image shown while the button is pressed.</summary>
        public Image ImagePressed { get; set; }

        /// <summary>Gets or sets whether the image is stretched over the whole button.</summary>
        public bool StretchImage { get; set; }

        /// <summary>Gets or sets whether the text is drawn.</summary>
        public bool TextVisible { get; set; }

        /// <summary>Gets or sets whether a shadow is drawn under the text.</summary>
        public bool TextDropShadow { get; set; }

        /// <summary>Gets or sets whether image and text move one pixel while pressed.</summary>
        public bool OffsetPressedContent { get; set; }

        /// <summary>Gets or sets the colour of the outer border.</summary>
        public Color BorderColor { get; set; }

        /// <summary>Gets or sets the colour of the inner border.</summary>
        public Color InnerBorderColor { get; set; }

        /// <summary>Gets or sets the colour of the inner border while the button has the focus.</summary>
        public Color InnerBorderColor_Focus { get; set; }

        /// <summary>Gets or sets the colour of the inner border while the mouse is over the button.</summary>
        public Color InnerBorderColor_MouseOver { get; set; }

        /// <summary>Gets or sets whether a border is drawn around the image.</summary>
        public bool ImageBorderEnabled { get; set; }

        /// <summary>Gets or sets the colour of the border around the image.</summary>
        public Color ImageBorderColor { get; set; }

        /// <summary>Gets or sets whether a shadow is drawn under the image.</summary>
        public bool ImageDropShadow { get; set; }

        /// <summary>Gets or sets whether the focus rectangle is drawn while the button has the focus.</summary>
        public bool FocusRectangleEnabled { get; set; }
        #endregion

        #region IAutomationable Members
        /// <summary>
        /// Gets or sets how automation treats the button.
        /// </summary>
        public AccessibleType AccessibleType { get; set; }

        /// <summary>
        /// Gets the button's entries in the automation tree.
        /// </summary>
        public AccessibleList AccessibleList { get; protected set; }

        /// <summary>
        /// Gets the button itself.
        /// </summary>
        public Control InnerControl
        {
            get { return this; }
        }

        /// <summary>
        /// Builds the accessible list: the button itself, as a button.
        /// </summary>
        public virtual void InitAccessibleList()
        {
            this.AccessibleList = new AccessibleList();
            this.AccessibleList.Add(new AccessibleControl(this, AccessibleType.Button));
        }
        #endregion

        #region Painting
        /// <summary>
        /// Gets the image of the button's current state.
        /// </summary>
        private Image StateImage
        {
            get
            {
                if (!this.Enabled)
                {
                    return this.ImageInactive;
                }
                if (this.m_Pressed)
                {
                    return this.ImagePressed;
                }
                if (this.m_MouseOver)
                {
                    return this.ImageMouseOver;
                }
                return this.Focused ? this.ImageFocused : this.ImageNormal;
            }
        }

        /// <summary>
        /// Paints the state image, the text, the borders and the focus rectangle.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle bounds = this.ClientRectangle;
            int offset = (this.m_Pressed && this.OffsetPressedContent) ? 1 : 0;

            Image image = this.StateImage;
            if (image != null)
            {
                Rectangle imageRect = this.StretchImage ? bounds :
                    new Rectangle((bounds.Width - image.Width) / 2, (bounds.Height - image.Height) / 2, image.Width, image.Height);
                imageRect.Offset(offset, offset);
                if (this.ImageDropShadow)
                {
                    using (Brush shadow = new SolidBrush(Color.FromArgb(64, Color.Black)))
                    {
                        g.FillRectangle(shadow, imageRect.X + 2, imageRect.Y + 2, imageRect.Width, imageRect.Height);
                    }
                }
                g.DrawImage(image, imageRect);
                if (this.ImageBorderEnabled)
                {
                    DrawBorder(g, this.ImageBorderColor, imageRect);
                }
            }

            if (this.TextVisible)
            {
                Rectangle textRect = new Rectangle(bounds.X + offset, bounds.Y + offset, bounds.Width, bounds.Height);
                TextFormatFlags flags = TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter |
                                        TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis;
                if (this.TextDropShadow)
                {
                    Rectangle shadowRect = new Rectangle(textRect.X + 1, textRect.Y + 1, textRect.Width, textRect.Height);
                    TextRenderer.DrawText(g, this.Text, this.Font, shadowRect, Color.Black, flags);
                }
                TextRenderer.DrawText(g, this.Text, this.Font, textRect, this.ForeColor, flags);
            }

            DrawBorder(g, this.BorderColor, bounds);
            Color innerColor = this.Focused ? this.InnerBorderColor_Focus :
                               this.m_MouseOver ? this.InnerBorderColor_MouseOver : this.InnerBorderColor;
            DrawBorder(g, innerColor, Rectangle.Inflate(bounds, -1, -1));

            if (this.FocusRectangleEnabled && this.Focused && this.ShowFocusCues)
            {
                ControlPaint.DrawFocusRectangle(g, Rectangle.Inflate(bounds, -3, -3));
            }
        }

        private static void DrawBorder(Graphics g, Color color, Rectangle rect)
        {
            using (Pen pen = new Pen(color))
            {
                g.DrawRectangle(pen, rect.X, rect.Y, rect.Width - 1, rect.Height - 1);
            }
        }
        #endregion

        #region State tracking
        // ButtonBase repaints on each of these, and on a change of focus.
        /// <summary>Marks the mouse-over state.</summary>
        protected override void OnMouseEnter(EventArgs e)
        {
            this.m_MouseOver = true;
            base.OnMouseEnter(e);
        }

        /// <summary>Clears the mouse-over state.</summary>
        protected override void OnMouseLeave(EventArgs e)
        {
            this.m_MouseOver = false;
            base.OnMouseLeave(e);
        }

        /// <summary>Marks the pressed state while the left button is down.</summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            this.m_Pressed = e.Button == MouseButtons.Left;
            base.OnMouseDown(e);
        }

        /// <summary>Clears the pressed state.</summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            this.m_Pressed = false;
            base.OnMouseUp(e);
        }
        #endregion
    }
}
