/*
 * Displays details about a plugin's control. A fixed, non-movable docked pane on the left holds a
 * two-column list of yes/no properties and two buttons, and the remaining area shows a descriptive
 * text. The constructor builds the layout and then loads localized labels from resources. ShowInfo
 * fills the text and the list from an InfoRequestedEventArgs and remembers the control and its
 * plugin. The two buttons later use that stored pair to ask the plugin to apply a recommended
 * value, so clicks before any ShowInfo do nothing.
 */
namespace MelraFen.IxvaLin{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Resources;
	using System.Text;
	using System.Windows.Forms;

	using Infragistics.Win.Misc;
	using Infragistics.Win.UltraWinDock;
	
	using log4net;

	using MelraFen.IxvaLin.Plugins;

	/// <summary>
	/// Summary description for Information.
	/// </summary>
	public class Information : MainFormConsumerUserControlBase
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.Panel panelProperties;
		private Infragistics.Win.UltraWinDock.UltraDockManager ultraDockManager;
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _InformationUnpinnedTabAreaLeft;
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _InformationUnpinnedTabAreaRight;
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _InformationUnpinnedTabAreaTop;
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _InformationUnpinnedTabAreaBottom;
		private Infragistics.Win.UltraWinDock.AutoHideControl _InformationAutoHideControl;
		private System.Windows.Forms.Panel panelInfo;
		private Infragistics.Win.Misc.UltraLabel guide;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
		private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
		private System.Windows.Forms.ListView Infos;
		private System.Windows.Forms.ColumnHeader columnHeaderInfo;
		private System.Windows.Forms.ColumnHeader columnHeaderContent;
		private System.Resources.ResourceManager resourceManager;
		/// <summary>
		/// Row captions for the property list, loaded once in ReadResources; each is null if its
		/// resource key is absent.
		/// </summary>
		private string canExport;
		private string canUndo;
		private string affectsAllUsers;
		private string isCritical;
		private string requiresReboot;
		private string canReset;
		private string trueString;
		private Infragistics.Win.Misc.UltraButton SetRecommendedPerformanceValue;
		private Infragistics.Win.Misc.UltraButton SetRecommendedSecurityValue;
		private string falseString;

        /// <summary>
        /// Set by ShowInfo and read by setRecommendedValue; null until ShowInfo runs, or when the
        /// sender passed to ShowInfo is not a Plugin.
        /// </summary>
        private Plugin plugin;
		/// <summary>
		/// The control whose information is shown; it is passed back to the plugin when a
		/// recommended-value button is clicked.
		/// </summary>
		private object control;

		public Information(ILog rollingFileLog, ILog callbackLog) : base (rollingFileLog, callbackLog)
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			// Must follow InitializeComponent, since it assigns Text to guide and to both buttons,
			// which exist only after the designer code has created them; it also replaces their
			// placeholder texts.
			ReadResources();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// The dock manager was created with this container, so disposing the container
				// releases it too.
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}
		
		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedLeft, new System.Guid("7d717989-74c7-45c1-9edc-029546d1885d"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("f54c378e-2e10-4484-82a3-558f098a0a42"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("7d717989-74c7-45c1-9edc-029546d1885d"), -1);
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.panelProperties = new System.Windows.Forms.Panel();
            this.Infos = new System.Windows.Forms.ListView();
            this.columnHeaderInfo = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderContent = new System.Windows.Forms.ColumnHeader();
            this.ultraDockManager = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
            this._InformationUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._InformationUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._InformationUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._InformationUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._InformationAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
            this.panelInfo = new System.Windows.Forms.Panel();
            this.guide = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.SetRecommendedPerformanceValue = new Infragistics.Win.Misc.UltraButton();
            this.SetRecommendedSecurityValue = new Infragistics.Win.Misc.UltraButton();
            this.panelProperties.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager)).BeginInit();
            this.panelInfo.SuspendLayout();
            this.windowDockingArea1.SuspendLayout();
            this.dockableWindow1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelProperties
            // 
            this.panelProperties.AutoScroll = true;
            this.panelProperties.AutoScrollMinSize = new System.Drawing.Size(194, 0);
            this.panelProperties.BackColor = System.Drawing.Color.Transparent;
            this.panelProperties.Controls.Add(this.SetRecommendedSecurityValue);
            this.panelProperties.Controls.Add(this.SetRecommendedPerformanceValue);
            this.panelProperties.Controls.Add(this.Infos);
            this.panelProperties.DockPadding.All = 5;
            this.panelProperties.Location = new System.Drawing.Point(0, 0);
            this.panelProperties.Name = "panelProperties";
            this.panelProperties.Size = new System.Drawing.Size(235, 192);
            this.panelProperties.TabIndex = 0;
            // 
            // Infos
            // 
            this.Infos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Infos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Infos.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderInfo,
            this.columnHeaderContent});
            this.Infos.Enabled = false;
            this.Infos.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.Infos.LabelWrap = false;
            this.Infos.Location = new System.Drawing.Point(5, 5);
            this.Infos.Name = "Infos";
            this.Infos.Size = new System.Drawing.Size(225, 115);
            this.Infos.TabIndex = 0;
            this.Infos.View = System.Windows.Forms.View.Details;
            dockableControlPane1.Control = this.panelProperties;
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(152, 88, 200, 100);
            dockableControlPane1.Settings.AllowClose = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane1.Settings.AllowDockAsTab = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane1.Settings.AllowDockBottom = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane1.Settings.AllowDockLeft = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane1.Settings.AllowDockRight = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane1.Settings.AllowDockTop = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane1.Settings.AllowDragging = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane1.Settings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane1.Settings.AllowMaximize = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane1.Settings.AllowMinimize = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane1.Settings.AllowPin = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane1.Settings.ShowCaption = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane1.Size = new System.Drawing.Size(100, 100);
            dockableControlPane1.Text = "panelProperties";
            dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1});
            dockAreaPane1.Size = new System.Drawing.Size(235, 192);
            this.ultraDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1});
            this.ultraDockManager.HostControl = this;
            appearance1.BackColor = System.Drawing.Color.Silver;
            this.ultraDockManager.SplitterBarAppearance = appearance1;
            this.ultraDockManager.SplitterBarWidth = 2;
            // 
            // _InformationUnpinnedTabAreaLeft
            // 
            this._InformationUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this._InformationUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._InformationUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 0);
            this._InformationUnpinnedTabAreaLeft.Name = "_InformationUnpinnedTabAreaLeft";
            this._InformationUnpinnedTabAreaLeft.Owner = this.ultraDockManager;
            this._InformationUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 192);
            this._InformationUnpinnedTabAreaLeft.TabIndex = 1;
            // 
            // _InformationUnpinnedTabAreaRight
            // 
            this._InformationUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
            this._InformationUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._InformationUnpinnedTabAreaRight.Location = new System.Drawing.Point(536, 0);
            this._InformationUnpinnedTabAreaRight.Name = "_InformationUnpinnedTabAreaRight";
            this._InformationUnpinnedTabAreaRight.Owner = this.ultraDockManager;
            this._InformationUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 192);
            this._InformationUnpinnedTabAreaRight.TabIndex = 2;
            // 
            // _InformationUnpinnedTabAreaTop
            // 
            this._InformationUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._InformationUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._InformationUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 0);
            this._InformationUnpinnedTabAreaTop.Name = "_InformationUnpinnedTabAreaTop";
            this._InformationUnpinnedTabAreaTop.Owner = this.ultraDockManager;
            this._InformationUnpinnedTabAreaTop.Size = new System.Drawing.Size(536, 0);
            this._InformationUnpinnedTabAreaTop.TabIndex = 3;
            // 
            // _InformationUnpinnedTabAreaBottom
            // 
            this._InformationUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._InformationUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._InformationUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 192);
            this._InformationUnpinnedTabAreaBottom.Name = "_InformationUnpinnedTabAreaBottom";
            this._InformationUnpinnedTabAreaBottom.Owner = this.ultraDockManager;
            this._InformationUnpinnedTabAreaBottom.Size = new System.Drawing.Size(536, 0);
            this._InformationUnpinnedTabAreaBottom.TabIndex = 4;
            // 
            // _InformationAutoHideControl
            // 
            this._InformationAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._InformationAutoHideControl.Location = new System.Drawing.Point(0, 0);
            this._InformationAutoHideControl.Name = "_InformationAutoHideControl";
            this._InformationAutoHideControl.Owner = this.ultraDockManager;
            this._InformationAutoHideControl.TabIndex = 5;
            // 
            // panelInfo
            // 
            this.panelInfo.BackColor = System.Drawing.Color.Transparent;
            this.panelInfo.Controls.Add(this.guide);
            this.panelInfo.Controls.Add(this.ultraLabel1);
            this.panelInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelInfo.DockPadding.All = 5;
            this.panelInfo.Location = new System.Drawing.Point(237, 0);
            this.panelInfo.Name = "panelInfo";
            this.panelInfo.Size = new System.Drawing.Size(299, 192);
            this.panelInfo.TabIndex = 7;
            // 
            // guide
            // 
            this.guide.Dock = System.Windows.Forms.DockStyle.Fill;
            this.guide.Location = new System.Drawing.Point(5, 5);
            this.guide.Name = "guide";
            this.guide.Size = new System.Drawing.Size(289, 182);
            this.guide.TabIndex = 0;
            this.guide.Text = "guide";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraLabel1.Location = new System.Drawing.Point(5, 5);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(289, 182);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "guide";
            // 
            // windowDockingArea1
            // 
            this.windowDockingArea1.Controls.Add(this.dockableWindow1);
            this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Left;
            this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.windowDockingArea1.Location = new System.Drawing.Point(0, 0);
            this.windowDockingArea1.Name = "windowDockingArea1";
            this.windowDockingArea1.Owner = this.ultraDockManager;
            this.windowDockingArea1.Size = new System.Drawing.Size(237, 192);
            this.windowDockingArea1.TabIndex = 8;
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.Controls.Add(this.panelProperties);
            this.dockableWindow1.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.Owner = this.ultraDockManager;
            this.dockableWindow1.Size = new System.Drawing.Size(235, 192);
            this.dockableWindow1.TabIndex = 0;
            // 
            // SetRecommendedPerformanceValue
            // 
            this.SetRecommendedPerformanceValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.SetRecommendedPerformanceValue.Location = new System.Drawing.Point(8, 128);
            this.SetRecommendedPerformanceValue.Name = "SetRecommendedPerformanceValue";
            this.SetRecommendedPerformanceValue.Size = new System.Drawing.Size(216, 24);
            this.SetRecommendedPerformanceValue.TabIndex = 1;
            this.SetRecommendedPerformanceValue.Text = "SetRecommendedPerformanceValue";
            this.SetRecommendedPerformanceValue.Click += new System.EventHandler(this.setRecommendedValue);
            // 
            // SetRecommendedSecurityValue
            // 
            this.SetRecommendedSecurityValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.SetRecommendedSecurityValue.Location = new System.Drawing.Point(8, 160);
            this.SetRecommendedSecurityValue.Name = "SetRecommendedSecurityValue";
            this.SetRecommendedSecurityValue.Size = new System.Drawing.Size(216, 24);
            this.SetRecommendedSecurityValue.TabIndex = 2;
            this.SetRecommendedSecurityValue.Text = "SetRecommendedSecurityValue";
            this.SetRecommendedSecurityValue.Click += new System.EventHandler(this.setRecommendedValue);
            // 
            // Information
            // 
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(536, 192);
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.panelInfo);
            this.Controls.Add(this._InformationAutoHideControl);
            this.Controls.Add(this.windowDockingArea1);
            this.Controls.Add(this._InformationUnpinnedTabAreaTop);
            this.Controls.Add(this._InformationUnpinnedTabAreaBottom);
            this.Controls.Add(this._InformationUnpinnedTabAreaLeft);
            this.Controls.Add(this._InformationUnpinnedTabAreaRight);
            this.Name = "Information";
            this.Size = new System.Drawing.Size(536, 192);
            this.Load += new System.EventHandler(this.Information_Load);
            this.panelProperties.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager)).EndInit();
            this.panelInfo.ResumeLayout(false);
            this.windowDockingArea1.ResumeLayout(false);
            this.dockableWindow1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
		#endregion

		/// <summary>
		/// Load the enum strings from the resources.
		/// </summary>
		private void ReadResources()
		{
			Type controlType = GetType();
			// GetType() gives the runtime type, so the resource base name follows the namespace
			// and assembly of the actual instance; for this class it is its namespace plus
			// ".InformationStrings". Strings are looked up for the current UI culture.
			resourceManager = new ResourceManager(controlType.Namespace + ".InformationStrings", controlType.Assembly);
			this.guide.Text = resourceManager.GetString("guide.Text");
			this.canExport = resourceManager.GetString("CanExport");
			this.canUndo = resourceManager.GetString("CanUndo");
			this.affectsAllUsers = resourceManager.GetString("AffectsAllUsers");
			this.isCritical = resourceManager.GetString("IsCritical");
			this.requiresReboot = resourceManager.GetString("RequiresReboot");
			this.SetRecommendedPerformanceValue.Text = resourceManager.GetString("SetRecommendedPerformanceValue.Text");
			this.SetRecommendedSecurityValue.Text = resourceManager.GetString("SetRecommendedSecurityValue.Text");
			this.canReset = resourceManager.GetString("CanReset");
			this.trueString = resourceManager.GetString("True");
			this.falseString = resourceManager.GetString("False");
		}

		/// <summary>
		/// Call the setRecommendedValue function. See the Plugin class and the plugin implementation for more information.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void setRecommendedValue(object sender, EventArgs e)
		{
			try
			{
                // Clicking before ShowInfo, or after ShowInfo received a sender that is not a
                // Plugin, does nothing.
                if (this.plugin == null || this.control == null)
                {
                    return;
                }
                // Both buttons share this handler; the sender reference picks the recommended
                // value type.
                if (sender == this.SetRecommendedPerformanceValue)
                {
					this.plugin.SetRecommendedValue(this.control, Plugin.RecommendedValueType.Performance);
                }
                else if (sender == this.SetRecommendedSecurityValue)
                {
   					this.plugin.SetRecommendedValue(this.control, Plugin.RecommendedValueType.Security);
                }
			}
			catch (Exception exception)
			{
				// The full exception goes to the rolling file log and only its message to the
				// callback log; it is not rethrown, so a failing plugin call does not escape the
				// click handler.
				RollingFileLog.Error(exception, exception);
				CallbackLog.Info(exception.Message);
			}
		}

		/// <summary>
		/// Shows the plugin control's Information and other related information.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void ShowInfo(Control sender, InfoRequestedEventArgs e)
		{
			this.control = e.Control;
			this.plugin = sender as Plugin;

			// Each button is enabled only if the event reports that kind of recommended value as
			// available.
			this.SetRecommendedPerformanceValue.Enabled = e.RecommendedPerformanceAvailable;
			this.SetRecommendedSecurityValue.Enabled = e.RecommendedSecurityValueAvailable;

			StringBuilder info = new StringBuilder(e.ControlText);
			// Example: ControlText "Foo" and sender Text "Bar" give "Foo [Bar]:" followed by a
			// blank line and then e.Info.
			info.Append(" [").Append(sender.Text).Append("]").Append(":").Append(Environment.NewLine).Append(Environment.NewLine);
			info.Append(e.Info);
			this.guide.Text = info.ToString();

			// Cleared first so repeated calls replace the six rows rather than appending to them;
			// each row pairs a caption with the localized true or false text.
			Infos.Items.Clear();
			Infos.Items.Add(canExport).SubItems.Add(e.CanExport ? this.trueString : this.falseString);
			Infos.Items.Add(canUndo).SubItems.Add(e.CanUndo ? this.trueString : this.falseString);
			Infos.Items.Add(affectsAllUsers).SubItems.Add(e.AffectsAllUsers ? this.trueString : this.falseString);
			Infos.Items.Add(isCritical).SubItems.Add(e.IsCritical ? this.trueString : this.falseString);
			Infos.Items.Add(requiresReboot).SubItems.Add(e.RequiresReboot ? this.trueString : this.falseString);
			Infos.Items.Add(canReset).SubItems.Add(e.CanReset ? this.trueString : this.falseString);
			// A width of -1 makes WinForms size the caption column to its longest item.
			columnHeaderInfo.Width = -1;
		}

		/// <summary>
		/// Set the panel's Autoscroll size.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Information_Load(object sender, EventArgs e)
		{	
			// We do it it here and not later because an otherwise later resizing of the info list would be reflected by the panels autoscroll size.
			this.panelInfo.AutoScrollMinSize = this.Infos.Size;
		}
	}
}
