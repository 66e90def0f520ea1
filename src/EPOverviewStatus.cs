/*
 * A status banner that shows the application's overall component status as a gradient background,
 * an icon and a caption. The constructor subscribes to CurrentStatusChanged when a services
 * manager is available, and Dispose unsubscribes from it. Every event refreshes the caption. Only
 * a change of status type logs the change, swaps the gradient and icon, and repaints. OnPaint
 * fills the client area with the current gradient before the child controls are drawn.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using TALSADEX.Common;
using TALSADEX.Common.Helpers;
using TALSADEX.CommonControls;
using TALSADEX.ServicesCommon;

namespace TALSADEX.LayoutControls
{
	public class EPOverviewStatus : EPUserControl, ISupportInitialize
	{
		/// <summary>
		/// Each pair is a start and end color. The pairs are static, so every instance shares them.
		/// </summary>
		private static GradientValues OkColors = new GradientValues("#DAEFAD", "#E8F5CD");
		private static GradientValues ErrorColors = new GradientValues("#FFD5D5", "#FFE5E5");
		private static GradientValues WarningColors = new GradientValues("#FFE79F", "#FFF0C4");
		private GradientValues m_CurrentGrad = OkColors;
		/// <summary>
		/// These starting values match the OK icon set in InitializeComponent, so a first
		/// Ok_HasLogs event changes nothing but the caption.
		/// </summary>
		private ComponentStatusType m_CurrentStatus = ComponentStatusType.Ok_HasLogs;

		private System.ComponentModel.IContainer components;
		private PictureBox statusIconPicture;
		private EPLabel Caption;
		private TableLayoutPanel tableLayoutPanel1;

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources =
			   new System.ComponentModel.ComponentResourceManager(typeof(EPOverviewStatus));
			this.statusIconPicture = new System.Windows.Forms.PictureBox();
			this.Caption = new TALSADEX.CommonControls.EPLabel();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			((System.ComponentModel.ISupportInitialize)(this.statusIconPicture)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Caption)).BeginInit();
			this.tableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// statusIconPicture
			// 
			resources.ApplyResources(this.statusIconPicture, "statusIconPicture");
			this.statusIconPicture.BackColor = System.Drawing.Color.Transparent;
			this.statusIconPicture.Image = global::TALSADEX.LayoutControls.Properties.Resources.OK_check;
			this.statusIconPicture.Name = "statusIconPicture";
			this.statusIconPicture.TabStop = false;
			// 
			// Caption
			// 
			resources.ApplyResources(this.Caption, "Caption");
			this.Caption.BackColor = System.Drawing.Color.Transparent;
			this.Caption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.Caption.Name = "Caption";
			// 
			// tableLayoutPanel1
			// 
			resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
			this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
			this.tableLayoutPanel1.Controls.Add(this.statusIconPicture, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.Caption, 1, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			// 
			// EPOverviewStatus
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.Controls.Add(this.tableLayoutPanel1);
			this.MinimumSize = new System.Drawing.Size(0, 35);
			this.Name = "EPOverviewStatus";
			((System.ComponentModel.ISupportInitialize)(this.statusIconPicture)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Caption)).EndInit();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		public EPOverviewStatus()
		{
			this.InitializeComponent();
			IServicesManager servicesManager = ServicesCommonManagerFacade.GetServicesManager<IServicesManager>();
			// Without a services manager, no updates ever arrive and the banner keeps its OK look.
			if (servicesManager != null)
			{
				servicesManager.EventsManager.CurrentStatusChanged += new EventHandler(this.m_StatusManager_CurrentStatusChanged);
			}
			this.InitAccessibleList();
		}

		public override void InitAccessibleList()
		{
			this.AccessibleList = new AccessibleList();
			this.AccessibleList.Add(new AccessibleControl(this.Caption, AccessibleType.Label, null));
			this.AccessibleList.RefreshNeeded += new System.EventHandler(base.RefreshNeededHandler);
			// The handler is invoked once here so the list's initial state is applied right away.
			base.RefreshNeededHandler(this, null);
		}

		private void m_StatusManager_CurrentStatusChanged(object sender,
			EventArgs e)
		{
			IComponentStatus overallStatus = ServicesCommonManagerFacade.GetServicesManager<IServicesManager>().EventsManager.OverallStatusItem;
			this.Caption.Text = overallStatus.Status.Title;
			// For example, two Warning events in a row both update the caption, but only the first
			// one logs, swaps the visuals and repaints.
			if (this.m_CurrentStatus != overallStatus.Type)
			{
				ServicesCommonManagerFacade.GetServicesManager<IServicesManager>().Log.WriteLine(
					string.Format("[EPOverviewStatus] main status type was changed to:{0}", overallStatus.Type),
					LogMessageType.Info);

				this.m_CurrentStatus = overallStatus.Type;
				switch (this.m_CurrentStatus)
				{
					case ComponentStatusType.Alert:
						m_CurrentGrad = ErrorColors;
						this.statusIconPicture.Image = Properties.Resources.Error_check;
						break;
					case ComponentStatusType.Warning:
						m_CurrentGrad = WarningColors;
						this.statusIconPicture.Image = Properties.Resources.warning_check;
						break;
					case ComponentStatusType.Ok_HasLogs:
					case ComponentStatusType.UnknownNoError:
					// Any type other than Alert or Warning falls back to the OK look.
					default:
						m_CurrentGrad = OkColors;
						this.statusIconPicture.Image = Properties.Resources.OK_check;
						break;
				}
				// The gradient is drawn only in OnPaint, so without this call the old background
				// would stay until something else repaints.
				Invalidate();
			}
		}

		/// <summary>
		/// This property is write-only, and the next status event overwrites the value.
		/// </summary>
		public string StatusCaption
		{
			set
			{
				this.Caption.Text = value;
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			using (LinearGradientBrush b = new LinearGradientBrush(
				this.ClientRectangle, //Portion of screen to fill
				m_CurrentGrad.StartColor, //Starting color of gradient
				m_CurrentGrad.EndColor,	//Ending color of gradient
				90F,           //Angle of gradient. 90  is top-to-bottom
				true))        //If true, gradiant will be scaled to fit rectangle
				e.Graphics.FillRectangle(b, this.ClientRectangle);

			// The base call comes after the fill, so the children are drawn over the gradient.
			base.OnPaint(e);
		}

		#region ISupportInitialize Members
		/// <summary>
		/// These empty methods satisfy the designer's ISupportInitialize casts.
		/// </summary>
		public void BeginInit(){}
		public void EndInit(){}
		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
				this.components.Dispose();
			IServicesManager servicesManager = ServicesCommonManagerFacade.GetServicesManager<IServicesManager>();
			// Removing a new delegate works because delegates compare equal by target and method.
			if (disposing && servicesManager != null)
				servicesManager.EventsManager.CurrentStatusChanged -= new EventHandler(this.m_StatusManager_CurrentStatusChanged);
			base.Dispose(disposing);
		}
	}
}
