/*
 * Panel plugin with one check box and its info button, tied through the extender to a registry
 * value under the Explorer policies key. The constructor builds the controls, then sets the header
 * label. LoadSettings fills the box from the registry and always ends with the base load.
 * SaveSettings shows a locked message box instead of saving.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using log4net;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using MelraFen.IxvaLin.SerializationHelpers;

namespace MelraFen.IxvaLin.Plugins
{
	/// <summary>
	/// Summary description for DrivesXP.
	/// </summary>
	public class DrivesXP : MelraFen.IxvaLin.Plugins.Plugin
	{
		private Infragistics.Win.Misc.UltraButton NoLowDiskSpaceChecksInfo;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor NoLowDiskSpaceChecks;

		/// <summary>
		/// Passes null for both logs to the base constructor.
		/// </summary>
		public DrivesXP()
			: this(null, null)
		{
		}

		public DrivesXP(ILog rollingFileLog, ILog callBackLog)
			: base(rollingFileLog, callBackLog)
		{
			InitializeComponent();

			// The header label shows the control's Text with the test version appended.
			this.text.Text = this.Text + Plugin.TestVersion;
		}

		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(DrivesXP));
			this.NoLowDiskSpaceChecksInfo = new Infragistics.Win.Misc.UltraButton();
			this.NoLowDiskSpaceChecks = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.SuspendLayout();

			// 
			// NoLowDiskSpaceChecksInfo
			// 
			this.NoLowDiskSpaceChecksInfo.Anchor = AnchorStyles.None;
			appearance1.Image = ((object)(resources.GetObject("appearance1.Image")));
			appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.NoLowDiskSpaceChecksInfo.Appearance = appearance1;
			this.NoLowDiskSpaceChecksInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
			this.extender.SetIsInfoButtonOf(this.NoLowDiskSpaceChecksInfo, "NoLowDiskSpaceChecks");
			this.NoLowDiskSpaceChecksInfo.Location = new System.Drawing.Point(424, 48);
			this.NoLowDiskSpaceChecksInfo.Name = "NoLowDiskSpaceChecksInfo";
			this.extender.SetRecommendedPerformanceValue(this.NoLowDiskSpaceChecksInfo, "");
			this.extender.SetRecommendedSecurityValue(this.NoLowDiskSpaceChecksInfo, "");
			this.extender.SetSerializedProperty(this.NoLowDiskSpaceChecksInfo, "");
			this.NoLowDiskSpaceChecksInfo.Size = new System.Drawing.Size(24, 24);
			this.NoLowDiskSpaceChecksInfo.SupportThemes = false;
			this.NoLowDiskSpaceChecksInfo.TabIndex = 2;
			this.extender.SetTagResource(this.NoLowDiskSpaceChecksInfo, "NoLowDiskSpaceChecksInfo.Tag");
			this.extender.SetTextResource(this.NoLowDiskSpaceChecksInfo, "NoLowDiskSpaceChecksInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.NoLowDiskSpaceChecksInfo, "NoLowDiskSpaceChecksInfo");
			this.extender.SetUseDescriptionTextFrom(this.NoLowDiskSpaceChecksInfo, "NoLowDiskSpaceChecksInfo");

			// 
			// NoLowDiskSpaceChecks
			// 
			this.NoLowDiskSpaceChecks.Anchor = AnchorStyles.None;
			this.NoLowDiskSpaceChecks.BackColor = System.Drawing.Color.Transparent;
			this.NoLowDiskSpaceChecks.Location = new System.Drawing.Point(24, 48);
			this.NoLowDiskSpaceChecks.Name = "NoLowDiskSpaceChecks";
			this.extender.SetRecommendedPerformanceValue(this.NoLowDiskSpaceChecks, "False");
			this.extender.SetRecommendedSecurityValue(this.NoLowDiskSpaceChecks, "");
			this.extender.SetSerializedProperty(this.NoLowDiskSpaceChecks, "Checked");
			this.NoLowDiskSpaceChecks.Size = new System.Drawing.Size(384, 24);
			this.NoLowDiskSpaceChecks.TabIndex = 1;
			this.extender.SetTagResource(this.NoLowDiskSpaceChecks, "NoLowDiskSpaceChecks.Tag");
			this.NoLowDiskSpaceChecks.Text = "NoLowDiskSpaceChecks";
			this.extender.SetTextResource(this.NoLowDiskSpaceChecks, "NoLowDiskSpaceChecks.Text");
			this.extender.SetUseDescriptionTagFrom(this.NoLowDiskSpaceChecks, "NoLowDiskSpaceChecks");
			this.extender.SetUseDescriptionTextFrom(this.NoLowDiskSpaceChecks, "NoLowDiskSpaceChecks");

			// 
			// DrivesXP
			// 
			this.Controls.Add(this.NoLowDiskSpaceChecks); 
			this.Controls.Add(this.NoLowDiskSpaceChecksInfo);
			this.Name = "DrivesXP";
			this.extender.SetRecommendedPerformanceValue(this, "");
			this.extender.SetRecommendedSecurityValue(this, "");
			this.extender.SetSerializedProperty(this, "");
			this.Size = new System.Drawing.Size(464, 176);
			this.extender.SetTagResource(this, "Plugin.Tag");
			this.extender.SetTextResource(this, "Plugin.Text");
			this.extender.SetUseDescriptionTagFrom(this, "Plugin");
			this.extender.SetUseDescriptionTextFrom(this, "Plugin");
			this.Controls.SetChildIndex(this.NoLowDiskSpaceChecksInfo, 0);
			this.Controls.SetChildIndex(this.NoLowDiskSpaceChecks, 0);
			this.ResumeLayout(false);
		}

		#region Properties
		public override Guid Guid
		{
			get
			{
				// This must stay fixed so the plugin keeps the same identity between runs.
				return new Guid("{ECE7AE20-50F8-446d-B46B-5750B3776CD3}");
			}
		}

		#endregion

		#region Public methods

		public override void LoadSettings()
		{
			try
			{
				try
				{
					// Lower-casing the value makes the comparison below case-insensitive, so "No"
					// also matches.
					string NoLowDiskSpaceChecksValue = this.GetRegValue("HKEY_CURRENT_USER\\Software\\Microsoft\\Windows\\CurrentVersion\\Policies\\Explorer", "NoLowDiskSpaceChecks", "0").ToString().ToLower();
					// Checked means the low disk space warning is shown: a stored "0" or "no"
					// turns it on, and so does a missing value, which reads as the default "0".
					// Any other stored value clears the box.
					this.NoLowDiskSpaceChecks.Checked = NoLowDiskSpaceChecksValue == "no" || NoLowDiskSpaceChecksValue == "0";
				}
				catch (Exception ex)
				{
					// A failed read is logged and the box keeps its designer state, so loading
					// carries on.
					this.RollingFileLog.Error(ex, ex);
					this.CallbackLog.Info(ex.Message);
				}
			}
			finally
			{
				// Runs whether or not the registry read or the logging threw.
				base.LoadSettings();
			}
		}

		public override SerializablePropertyWrapper[] SaveSettings()
		{
			// Nothing is written to the registry; returning null hands back no properties to save.
			new ProfessionalLockedMessageBox(this).ShowDialog();
			return null;
		}
		#endregion Public methods
	}
}
