namespace TALSADEX.LayoutControls
{
    partial class EPHelpButton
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
            this.components = new System.ComponentModel.Container();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.button1 = new System.Windows.Forms.Button();
            this.helpLabel = new TALSADEX.CommonControls.EPLabel();
            this.mainGrid = new System.Windows.Forms.TableLayoutPanel();
            this.helpPic = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.helpLabel)).BeginInit();
            this.mainGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.helpPic)).BeginInit();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.AccessibleName = "";
            this.button1.Location = new System.Drawing.Point(0, 0);
            this.button1.Margin = new System.Windows.Forms.Padding(0);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(0, 0);
            this.button1.TabIndex = 2;
            this.button1.Text = "Help";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.help_MouseClick);
            // 
            // helpLabel
            // 
            this.helpLabel.AutoSize = true;
            this.helpLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.helpLabel.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.helpLabel.Location = new System.Drawing.Point(24, 5);
            this.helpLabel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.helpLabel.Name = "helpLabel";
            this.helpLabel.Size = new System.Drawing.Size(33, 13);
            this.helpLabel.TabIndex = 1;
            this.helpLabel.Text = "Help";
            this.helpLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.helpLabel.Click += new System.EventHandler(this.help_MouseClick);
            this.helpLabel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.help_MouseDown);
            this.helpLabel.MouseEnter += new System.EventHandler(this.help_MouseEnter);
            this.helpLabel.MouseLeave += new System.EventHandler(this.help_MouseLeave);
            this.helpLabel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.help_MouseUp);
            // 
            // mainGrid
            // 
            this.mainGrid.AutoSize = true;
            this.mainGrid.ColumnCount = 3;
            this.mainGrid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.mainGrid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.mainGrid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mainGrid.Controls.Add(this.button1, 0, 0);
            this.mainGrid.Controls.Add(this.helpPic, 1, 0);
            this.mainGrid.Controls.Add(this.helpLabel, 2, 0);
            this.mainGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainGrid.Location = new System.Drawing.Point(0, 0);
            this.mainGrid.Name = "mainGrid";
            this.mainGrid.RowCount = 1;
            this.mainGrid.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mainGrid.Size = new System.Drawing.Size(137, 46);
            this.mainGrid.TabIndex = 3;
            // 
            // helpPic
            // 
            this.helpPic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.helpPic.Image = global::TALSADEX.LayoutControls.Properties.Resources.NavHelp;
            this.helpPic.Location = new System.Drawing.Point(0, 0);
            this.helpPic.Margin = new System.Windows.Forms.Padding(0);
            this.helpPic.Name = "helpPic";
            this.helpPic.Size = new System.Drawing.Size(21, 20);
            this.helpPic.TabIndex = 0;
            this.helpPic.TabStop = false;
            this.helpPic.Click += new System.EventHandler(this.help_MouseClick);
            this.helpPic.MouseDown += new System.Windows.Forms.MouseEventHandler(this.help_MouseDown);
            this.helpPic.MouseEnter += new System.EventHandler(this.help_MouseEnter);
            this.helpPic.MouseLeave += new System.EventHandler(this.help_MouseLeave);
            this.helpPic.MouseUp += new System.Windows.Forms.MouseEventHandler(this.help_MouseUp);
            // 
            // EPHelpButton
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.mainGrid);
            this.Name = "EPHelpButton";
            this.Size = new System.Drawing.Size(137, 46);
            this.Click += new System.EventHandler(this.help_MouseClick);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.help_MouseDown);
            this.MouseEnter += new System.EventHandler(this.help_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.help_MouseLeave);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.help_MouseUp);
            ((System.ComponentModel.ISupportInitialize)(this.helpLabel)).EndInit();
            this.mainGrid.ResumeLayout(false);
            this.mainGrid.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.helpPic)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolTip toolTip1;
        private TALSADEX.CommonControls.EPLabel helpLabel;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.PictureBox helpPic;
        private System.Windows.Forms.TableLayoutPanel mainGrid;
    }
}
