/*
 * Shows one checkbox bound to the TaskbarSizeMove value under the current user's Explorer Advanced
 * registry key. LoadSettings reads it into the box and SaveSettings writes the box back, each then
 * deferring to the base class. A failed save reloads from the registry so the box matches the
 * stored value.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using log4net;
using MelraFen.IxvaLin.SerializationHelpers;

namespace MelraFen.IxvaLin.Plugins
{
	/// <summary>
	/// Plugin that controls whether the taskbar can be moved and resized.
	/// </summary>
	public class XPTaskBar : Plugin
	{
		
		private UltraCheckEditor DisableMoving;
		private UltraButton DisableMovingInfo;

		public XPTaskBar() : this( null, null )
		{
		}

		public XPTaskBar(ILog rollingFileLog, ILog callBackLog) : base(rollingFileLog, callBackLog)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(XPTaskBar));
			this.DisableMovingInfo = new Infragistics.Win.Misc.UltraButton();
			this.DisableMoving = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.SuspendLayout();
			// 
			// DisableMovingInfo
			// 
			this.DisableMovingInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance1.Image = ((object)(resources.GetObject("appearance1.Image")));
			appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.DisableMovingInfo.Appearance = appearance1;
			this.DisableMovingInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
			this.extender.SetIsInfoButtonOf(this.DisableMovingInfo, "DisableMoving");
			this.DisableMovingInfo.Location = new System.Drawing.Point(424, 64);
			this.DisableMovingInfo.Name = "DisableMovingInfo";
			this.extender.SetRecommendedPerformanceValue(this.DisableMovingInfo, "");
			this.extender.SetRecommendedSecurityValue(this.DisableMovingInfo, "");
			this.extender.SetSerializedProperty(this.DisableMovingInfo, "");
			this.DisableMovingInfo.Size = new System.Drawing.Size(24, 24);
			this.DisableMovingInfo.SupportThemes = false;
			this.DisableMovingInfo.TabIndex = 0;
			this.extender.SetTagResource(this.DisableMovingInfo, "DisableMovingInfo.Tag");
			this.extender.SetTextResource(this.DisableMovingInfo, "DisableMovingInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.DisableMovingInfo, "DisableMovingInfo");
			this.extender.SetUseDescriptionTextFrom(this.DisableMovingInfo, "DisableMovingInfo");
			// 
			// DisableMoving
			// 
			this.DisableMoving.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.DisableMoving.BackColor = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.DisableMoving, true);
			this.extender.SetCanReset(this.DisableMoving, true);
			this.extender.SetCanUndo(this.DisableMoving, true);
			this.DisableMoving.Location = new System.Drawing.Point(24, 64);
			this.DisableMoving.Name = "DisableMoving";
			this.extender.SetRecommendedPerformanceValue(this.DisableMoving, "");
			this.extender.SetRecommendedSecurityValue(this.DisableMoving, "");
			this.extender.SetRequiresReboot(this.DisableMoving, true);
			this.extender.SetSerializedProperty(this.DisableMoving, "Checked");
			this.DisableMoving.Size = new System.Drawing.Size(384, 24);
			this.DisableMoving.TabIndex = 1;
			this.extender.SetTagResource(this.DisableMoving, "DisableMoving.Tag");
			this.DisableMoving.Text = "DisableMoving";
			this.extender.SetTextResource(this.DisableMoving, "DisableMoving.Text");
			this.extender.SetUseDescriptionTagFrom(this.DisableMoving, "DisableMoving");
			this.extender.SetUseDescriptionTextFrom(this.DisableMoving, "DisableMoving");
			// 
			// XPTaskbar
			// 
			this.Controls.Add(this.DisableMoving);
			this.Controls.Add(this.DisableMovingInfo);
			this.Name = "XPTaskBar";
			this.extender.SetRecommendedPerformanceValue(this, "");
			this.extender.SetRecommendedSecurityValue(this, "");
			this.extender.SetSerializedProperty(this, "");
			this.Size = new System.Drawing.Size(464, 176);
			this.extender.SetTagResource(this, "Plugin.Tag");
			this.extender.SetTextResource(this, "Plugin.Text");
			this.extender.SetUseDescriptionTagFrom(this, "Plugin");
			this.extender.SetUseDescriptionTextFrom(this, "Plugin");
			this.Controls.SetChildIndex(this.DisableMovingInfo, 0);
			this.Controls.SetChildIndex(this.DisableMoving, 0);
			this.ResumeLayout(false);

		}

		#region Properties

		/// <summary>
		/// Unique Plugin ID
		/// </summary>
		public override Guid Guid
		{
			get
			{
				return new Guid( "{159E61A3-74E4-4406-9DFF-B977E1C90380}" );
			}
		}
		#endregion

		#region IPlugin Members

		/// <summary>
		/// Load settings from registry and display them in the dialog
		/// </summary>
		public override void LoadSettings()
		{
			try
			{
				string value = GetRegValue( @"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced", "TaskbarSizeMove", "1" ).ToString().ToLower();
				// Lower-casing first makes "NO" count as "no"; the default "1" leaves the box
				// unchecked.
				DisableMoving.Checked = value == "no" || value == "0";
			}
			catch( Exception exc )
			{
				RollingFileLog.Error( exc, exc );
				CallbackLog.Info( exc.Message );
			}
			finally
			{
				// Runs in finally, so the base load happens even when the registry read throws.
				base.LoadSettings();
			}
		}

		/// <summary>
		/// Save settings and return serialization array
		/// </summary>
		/// <returns>List of serialized settings</returns>
		public override SerializablePropertyWrapper[] SaveSettings()
		{
			try
			{
				// Checked writes "0"; unchecked passes null to SetRegValue.
				SetRegValue( @"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced", "TaskbarSizeMove", DisableMoving.Checked ? "0" : null );
			}
			catch( Exception exc )
			{
				RollingFileLog.Error( exc, exc );
				CallbackLog.Info( exc.Message );
				// Re-reading after a failed write keeps the box from showing a value that was
				// never stored.
				this.LoadSettings();
			}
			return base.SaveSettings();
		}
		#endregion
	}
}
