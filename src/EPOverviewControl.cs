using System;
using System.Windows.Forms;
using TALSADEX.CommonControls;
using TALSADEX.ServicesCommon;

namespace TALSADEX.LayoutControls
{
    /// <summary>
    /// The header of an overview section: shows the section's title.
    /// </summary>
    public class EPOverviewControl : UserControl
    {
        /// <summary>
        /// Creates the header of an overview section.
        /// </summary>
        /// <param name="overviewItem">The section.</param>
        public EPOverviewControl(IOverviewItem overviewItem)
        {
            this.InitializeComponent();
            this.titleLabel.Text = overviewItem.Title;
        }

        /// <summary>
        /// Gets or sets the handle of the window that the section belongs to.
        /// </summary>
        public IntPtr ParentWindowHandle { get; set; }

        private void titleLabel_Click(object sender, EventArgs e)
        {
            // A click on the title is a click on the header.
            this.OnClick(e);
        }

        #region Component Designer generated code

        private EPLabel titleLabel;

        private void InitializeComponent()
        {
            this.titleLabel = new EPLabel();
            ((System.ComponentModel.ISupportInitialize)(this.titleLabel)).BeginInit();
            this.SuspendLayout();
            // 
            // titleLabel
            // 
            this.titleLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.titleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.titleLabel.ForeColor = System.Drawing.Color.FromArgb(47, 61, 115);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.titleLabel.Click += new System.EventHandler(this.titleLabel_Click);
            // 
            // EPOverviewControl
            // 
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.titleLabel);
            this.Name = "EPOverviewControl";
            this.Size = new System.Drawing.Size(300, 32);
            ((System.ComponentModel.ISupportInitialize)(this.titleLabel)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
