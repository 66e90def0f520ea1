namespace TALSADEX.LayoutControls
{
    partial class EPGeneralInfo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EPGeneralInfo));
            this.generalInfoLine = new TALSADEX.CommonControls.EPLineControl();
            this.serverLabel = new TALSADEX.CommonControls.EPLabel();
            this.versionLabel = new TALSADEX.CommonControls.EPLabel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.generalInfoLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.serverLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.versionLabel)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // generalInfoLine
            // 
            this.generalInfoLine.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.generalInfoLine, "generalInfoLine");
            this.generalInfoLine.ForeColor = System.Drawing.Color.White;
            this.generalInfoLine.LineColor1 = System.Drawing.Color.White;
            this.generalInfoLine.LineColor2 = System.Drawing.Color.Gray;
            this.generalInfoLine.Name = "generalInfoLine";
            // 
            // serverLabel
            // 
            resources.ApplyResources(this.serverLabel, "serverLabel");
            this.serverLabel.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.serverLabel.Name = "serverLabel";
            // 
            // versionLabel
            // 
            resources.ApplyResources(this.versionLabel, "versionLabel");
            this.versionLabel.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.versionLabel.Name = "versionLabel";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.generalInfoLine, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.serverLabel, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.versionLabel, 0, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // EPGeneralInfo
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "EPGeneralInfo";
            ((System.ComponentModel.ISupportInitialize)(this.generalInfoLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.serverLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.versionLabel)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private TALSADEX.CommonControls.EPLineControl generalInfoLine;
        private TALSADEX.CommonControls.EPLabel serverLabel;
        private TALSADEX.CommonControls.EPLabel versionLabel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    }
}
