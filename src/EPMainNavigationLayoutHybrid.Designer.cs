namespace TALSADEX.LayoutControls
{
    partial class EPMainNavigationLayoutHybrid
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EPMainNavigationLayoutHybrid));
            this.overviewPanel = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // overviewPanel
            // 
            resources.ApplyResources(this.overviewPanel, "overviewPanel");
            this.overviewPanel.BackColor = System.Drawing.Color.White;
            this.overviewPanel.Name = "overviewPanel";
            // 
            // EPMainNavigationLayoutHybrid
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.overviewPanel);
            this.Name = "EPMainNavigationLayoutHybrid";
            this.Resize += new System.EventHandler(this.MainNavigationLayout_Resize);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel overviewPanel;
    }
}
