/*
 * Provides a settings page with one minute value, the reboot warning timeout, held in a numeric
 * field limited to 1 to 1440 and starting at 10. InitializeComponent builds the controls and tags
 * them through the extender with recommended values, reboot need and an info button link.
 * LoadSettings copies the registry policy value into the field, then calls the base load.
 * SaveSettings shows a locked notice instead of writing.
 */
using System;
using System.ComponentModel;
using System.Resources;
using System.Windows.Forms;

using log4net;

using MelraFen.IxvaLin.SerializationHelpers;

using Infragistics;
using Infragistics.Win;
using Infragistics.Win.Misc;

namespace MelraFen.IxvaLin.Plugins
{
	/// <summary>
	/// Summary description for WindowsUpdate.
	/// </summary>
	public class WindowsUpdate : Plugin
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Read-only, so users change it only with the arrows; the extender marks its Value as the
		/// property to serialize.
		/// </summary>
		private System.Windows.Forms.NumericUpDown RebootWarningTimeout;
		private UltraLabel lblRebootWarningTimeout;
		/// <summary>
		/// Linked to RebootWarningTimeout through SetIsInfoButtonOf and shares its text and tag
		/// resources.
		/// </summary>
		private UltraButton RebootWarningTimeoutInfo;
		public WindowsUpdate() : this(null, null) {}
		public WindowsUpdate(ILog rollingFileLog, ILog callBackLog) : base(rollingFileLog, callBackLog)
		{
			InitializeComponent();
			// Runs after InitializeComponent, so the caption set there gets TestVersion appended.
			text.Text = this.Text + TestVersion;
		}
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WindowsUpdate));
			this.RebootWarningTimeout = new System.Windows.Forms.NumericUpDown();
			this.lblRebootWarningTimeout = new Infragistics.Win.Misc.UltraLabel();
			this.RebootWarningTimeoutInfo = new Infragistics.Win.Misc.UltraButton();
			((System.ComponentModel.ISupportInitialize)(this.RebootWarningTimeout)).BeginInit();
			this.SuspendLayout();
			// 
			// text
			// 
			this.extender.SetRecommendedPerformanceValue(this.text, "");
			this.extender.SetRecommendedSecurityValue(this.text, "");
			this.extender.SetSerializedProperty(this.text, "");
			this.text.Size = new System.Drawing.Size(464, 24);
			this.extender.SetTagResource(this.text, "text.Tag");
			this.extender.SetTextResource(this.text, "text.Text");
			this.extender.SetUseDescriptionTagFrom(this.text, "text");
			this.extender.SetUseDescriptionTextFrom(this.text, "text");
			// 
			// RebootWarningTimeout
			// 
			this.extender.SetAffectsAllUsers(this.RebootWarningTimeout, true);
			this.RebootWarningTimeout.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.RebootWarningTimeout.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.extender.SetCanExport(this.RebootWarningTimeout, true);
			this.extender.SetCanReset(this.RebootWarningTimeout, true);
			this.extender.SetCanUndo(this.RebootWarningTimeout, true);
			this.RebootWarningTimeout.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.RebootWarningTimeout.Location = new System.Drawing.Point(320, 70);
			this.RebootWarningTimeout.Maximum = new System.Decimal(new int[] {
																  1440,
																  0,
																  0,
																  0});
			this.RebootWarningTimeout.Minimum = new System.Decimal(new int[] {
																  1,
																  0,
																  0,
																  0});
			this.RebootWarningTimeout.Name = "RebootWarningTimeout";
			this.RebootWarningTimeout.ReadOnly = true;
			this.extender.SetRecommendedPerformanceValue(this.RebootWarningTimeout, "10");
			this.extender.SetRecommendedSecurityValue(this.RebootWarningTimeout, "10");
			this.extender.SetRequiresReboot(this.RebootWarningTimeout, true);
			this.extender.SetSerializedProperty(this.RebootWarningTimeout, "Value");
			this.RebootWarningTimeout.Size = new System.Drawing.Size(56, 22);
			this.RebootWarningTimeout.TabIndex = 61;
			this.extender.SetTagResource(this.RebootWarningTimeout, "RebootWarningTimeout.Tag");
			this.RebootWarningTimeout.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.extender.SetTextResource(this.RebootWarningTimeout, "RebootWarningTimeout.Text");
			this.extender.SetUseDescriptionTagFrom(this.RebootWarningTimeout, "RebootWarningTimeout");
			this.extender.SetUseDescriptionTextFrom(this.RebootWarningTimeout, "lblRebootWarningTimeout");
			this.RebootWarningTimeout.Value = new System.Decimal(new int[] {
																	  10,
																	  0,
																	  0,
																	  0});
			// 
			// lblRebootWarningTimeout
			// 
			this.lblRebootWarningTimeout.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblRebootWarningTimeout.Location = new System.Drawing.Point(16, 70);
			this.lblRebootWarningTimeout.Name = "lblRebootWarningTimeout";
			this.extender.SetRecommendedPerformanceValue(this.lblRebootWarningTimeout, "");
			this.extender.SetRecommendedSecurityValue(this.lblRebootWarningTimeout, "");
			this.extender.SetSerializedProperty(this.lblRebootWarningTimeout, "");
			this.lblRebootWarningTimeout.Size = new System.Drawing.Size(288, 24);
			this.lblRebootWarningTimeout.TabIndex = 60;
			this.extender.SetTagResource(this.lblRebootWarningTimeout, "lblRebootWarningTimeout.Tag");
			this.lblRebootWarningTimeout.Text = "lblRebootWarningTimeout";
			this.extender.SetTextResource(this.lblRebootWarningTimeout, "lblRebootWarningTimeout.Text");
			this.extender.SetUseDescriptionTagFrom(this.lblRebootWarningTimeout, "lblRebootWarningTimeout");
			this.extender.SetUseDescriptionTextFrom(this.lblRebootWarningTimeout, "lblRebootWarningTimeout");
			// 
			// RebootWarningTimeoutInfo
			// 
			this.RebootWarningTimeoutInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance2.Image = ((object)(resources.GetObject("appearance2.Image")));
			appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.RebootWarningTimeoutInfo.Appearance = appearance2;
			this.RebootWarningTimeoutInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
			this.extender.SetIsInfoButtonOf(this.RebootWarningTimeoutInfo, "RebootWarningTimeout");
			this.RebootWarningTimeoutInfo.Location = new System.Drawing.Point(392, 70);
			this.RebootWarningTimeoutInfo.Name = "RebootWarningTimeoutInfo";
			this.extender.SetRecommendedPerformanceValue(this.RebootWarningTimeoutInfo, "");
			this.extender.SetRecommendedSecurityValue(this.RebootWarningTimeoutInfo, "");
			this.extender.SetSerializedProperty(this.RebootWarningTimeoutInfo, "");
			this.RebootWarningTimeoutInfo.Size = new System.Drawing.Size(24, 24);
			this.RebootWarningTimeoutInfo.TabIndex = 62;
			this.extender.SetTagResource(this.RebootWarningTimeoutInfo, "RebootWarningTimeout.Tag");
			this.extender.SetTextResource(this.RebootWarningTimeoutInfo, "RebootWarningTimeout.Text");
			this.extender.SetUseDescriptionTagFrom(this.RebootWarningTimeoutInfo, "RebootWarningTimeout");
			this.extender.SetUseDescriptionTextFrom(this.RebootWarningTimeoutInfo, "RebootWarningTimeout");
			this.RebootWarningTimeoutInfo.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			// 
			// WindowsUpdate
			// 
			this.Controls.Add(this.RebootWarningTimeout);
			this.Controls.Add(this.lblRebootWarningTimeout);
			this.Controls.Add(this.RebootWarningTimeoutInfo);
			this.Name = "WindowsUpdate";
			this.extender.SetRecommendedPerformanceValue(this, "");
			this.extender.SetRecommendedSecurityValue(this, "");
			this.extender.SetSerializedProperty(this, "");
			this.Size = new System.Drawing.Size(464, 496);
			this.extender.SetTagResource(this, "");
			this.extender.SetTextResource(this, "");
			this.extender.SetUseDescriptionTagFrom(this, "Plugin");
			this.extender.SetUseDescriptionTextFrom(this, "Plugin");
			this.Controls.SetChildIndex(this.text, 0);
			this.Controls.SetChildIndex(this.RebootWarningTimeoutInfo, 0);
			this.Controls.SetChildIndex(this.lblRebootWarningTimeout, 0);
			this.Controls.SetChildIndex(this.RebootWarningTimeout, 0);
			((System.ComponentModel.ISupportInitialize)(this.RebootWarningTimeout)).EndInit();
			this.ResumeLayout(false);

		}
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		public override Guid Guid
		{
			get
			{
				// A new Guid is built on each read, but its value never changes, so value
				// comparisons stay stable.
				return new Guid("{813CFD84-5B04-485d-9764-0565C47A216F}");
			}
		}
		/// <summary>
		/// A missing value reads as "0" and shows the default of 10 minutes; a stored 0 is treated
		/// the same way.
		/// </summary>
		public override void LoadSettings()
		{
			try
			{
				// set form controls from registry with fallback
				if(this.GetRegValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\Policies\\Microsoft\\Windows\\WindowsUpdate\\AU", "RebootWarningTimeout", "0").ToString().Equals("0"))
					this.RebootWarningTimeout.Value = 10;
				else
				{
					// Reached only when the first read was not "0"; this "10" fallback applies
					// only if the value disappears between the two reads.
					string RebootWarningTimeoutString = this.GetRegValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\Policies\\Microsoft\\Windows\\WindowsUpdate\\AU", "RebootWarningTimeout", "10").ToString();
					// Non-numeric text makes int.Parse throw, and a number outside 1 to 1440 makes
					// the Value setter throw; both land in the catch and leave the control
					// unchanged.
					this.RebootWarningTimeout.Value = (decimal)int.Parse(RebootWarningTimeoutString);
				}
			}
			catch(Exception e)
			{
				this.RollingFileLog.Error(e, e);
				this.CallbackLog.Info(e.Message);
			}
			finally
			{
				// Runs even when reading fails, so the base load always happens.
				base.LoadSettings();
			}
		}
		public override SerializablePropertyWrapper[] SaveSettings()
		{
			// Saving is locked: the notice is shown and null is returned, so nothing is written.
			new ProfessionalLockedMessageBox(this).ShowDialog();
			return null;
		}
	}
}
