/*
 * A navigation-style button that stands in for a WinForms MenuItem: assigning an item copies its
 * Enabled state and Text onto the button, and a click on the button is forwarded to the item. The
 * parameterless constructor sets an image for each button state and runs InitializeComponent,
 * which wires the Click, MouseEnter and MouseLeave handlers. The MenuItem constructor chains to it
 * first, then assigns the item, sizes the control and builds its accessible list. Text color
 * changes on hover and whenever Enabled changes.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using TALSADEX.Common;
using TALSADEX.CommonControls;
using TALSADEX.CommonControls.Helpers;
using TALSADEX.ServicesCommon;


namespace TALSADEX.LayoutControls
{
	public class EPOverviewMenuItemButton : EPCustomButton
	{
		private System.Windows.Forms.MenuItem m_MenuItem;
		private System.ComponentModel.IContainer components;
		private static Color RegularTextColor = System.Drawing.ColorTranslator.FromHtml("#C3D1FF");
		private static Color OverTextColor = System.Drawing.ColorTranslator.FromHtml("#FFFFFF");

		#region Public
		public EPOverviewMenuItemButton(MenuItem menuItem)
			: this()
		{
			// The item is assigned only after this() has run, so the handlers are already wired;
			// the setter's Enabled assignment can then raise OnEnabledChanged.
			this.MenuItem = menuItem;
			ResolutionHelper.SetCorrectSize(this, false, true, true);
			this.InitAccessibleList();
		}

		protected override void OnEnabledChanged(EventArgs e)
		{
			base.OnEnabledChanged(e);
			// Enabled resets the text to LightSteelBlue, which is a different color from
			// RegularTextColor used on mouse leave, so the two paths can leave different colors.
			this.ForeColor = (this.Enabled ? Color.LightSteelBlue : Color.FromArgb(77, 92, 145));
		}

		public MenuItem MenuItem
		{
			get { return m_MenuItem; }
			set
			{
				this.m_MenuItem = value;
				// A null item is stored, but the button keeps its previous Enabled state and Text.
				if (value != null)
				{
					this.Enabled = value.Enabled;
					this.Text = value.Text;
				}
			}
		}
		#endregion

		#region Constructors
		public EPOverviewMenuItemButton()
		{
			this.ImagePressed = Properties.Resources.NavButton_pressed;
			this.ImageInactive = Properties.Resources.NavButton_disabled;
			this.ImageMouseOver = Properties.Resources.NavButton_hover;
			this.ImageNormal = Properties.Resources.NavButton;
			this.ImageFocused = Properties.Resources.NavButton_hover;

			//This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}
		#endregion
		private void EPOverviewMenuItemButtonNew_Click(object sender, System.EventArgs e)
		{
			// PerformClick raises the menu item's own Click event, so the item's existing handlers
			// do the work.
			this.MenuItem.PerformClick();
		}

		private void EPOverviewMenuItemButtonNew_MouseEnter(object sender,
			System.EventArgs e)
		{
			// Hover shows white text, and leaving restores the light blue from RegularTextColor.
			this.ForeColor = EPOverviewMenuItemButton.OverTextColor;
		}

		private void EPOverviewMenuItemButtonNew_MouseLeave(object sender,
			System.EventArgs e)
		{
			this.ForeColor = EPOverviewMenuItemButton.RegularTextColor;
		}

		protected override void Dispose(bool disposing)
		{
			// Designer components are released only on an explicit dispose, not from the finalizer
			// path.
			if (disposing && this.components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = 
			   new System.ComponentModel.ComponentResourceManager(typeof(EPOverviewMenuItemButton));
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			this.AutoEllipsis = true;
			this.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this, "$this");
			this.ForeColor = System.Drawing.Color.LightSteelBlue;
			this.ImageBorderColor = System.Drawing.Color.Transparent;
			this.ImageBorderEnabled = false;
			this.UseVisualStyleBackColor = true;
			this.Click += new System.EventHandler(this.EPOverviewMenuItemButtonNew_Click);
			this.MouseEnter += new System.EventHandler(this.EPOverviewMenuItemButtonNew_MouseEnter);
			this.MouseLeave += new System.EventHandler(this.EPOverviewMenuItemButtonNew_MouseLeave);
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
