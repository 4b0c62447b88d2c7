using System;

using MelraFen.IxvaLin.SerializationHelpers;

namespace MelraFen.IxvaLin.Plugins
{
	public class SpyDefence : Plugin
	{
		private System.Windows.Forms.GroupBox gbWindowsUpdate;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor AuState;
		private Infragistics.Win.Misc.UltraButton AuStateInfo;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor AuOptions;
		private Infragistics.Win.Misc.UltraButton AuOptionsInfo;
		private System.Windows.Forms.Label lblHint;
		private Infragistics.Win.Misc.UltraButton lblHintInfo;

		/// <summary>
		/// Initializes a new instance of the SpyDefence without setting up logging.
		/// </summary>
		public SpyDefence() : this(null, null)
		{
		}

		/// <summary>
		/// Initializes a new instance of the SpyDefence.
		/// </summary>
		/// <param name="rollingFileLog">Log4Net logging interface that is intended for logging to a rolling file.</param>
		/// <param name="callBackLog">Log4Net logging interface that is intended for UI interaction.</param>
		public SpyDefence(log4net.ILog rollingFileLog, log4net.ILog callBackLog) : base(rollingFileLog, callBackLog)
		{
			InitializeComponent();
			text.Text = Text + Plugin.TestVersion;
		}

		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SpyDefence));
			this.gbWindowsUpdate = new System.Windows.Forms.GroupBox();
			this.AuOptions = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.AuOptionsInfo = new Infragistics.Win.Misc.UltraButton();
			this.AuState = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.AuStateInfo = new Infragistics.Win.Misc.UltraButton();
			this.lblHint = new System.Windows.Forms.Label();
			this.lblHintInfo = new Infragistics.Win.Misc.UltraButton();
			this.gbWindowsUpdate.SuspendLayout();
			this.SuspendLayout();
			// 
			// gbWindowsUpdate
			// 
			this.gbWindowsUpdate.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.gbWindowsUpdate.Controls.Add(this.AuOptions);
			this.gbWindowsUpdate.Controls.Add(this.AuState);
			this.gbWindowsUpdate.Location = new System.Drawing.Point(16, 72);
			this.gbWindowsUpdate.Name = "gbWindowsUpdate";
			this.extender.SetRecommendedPerformanceValue(this.gbWindowsUpdate, "");
			this.extender.SetRecommendedSecurityValue(this.gbWindowsUpdate, "");
			this.extender.SetSerializedProperty(this.gbWindowsUpdate, "");
			this.gbWindowsUpdate.Size = new System.Drawing.Size(432, 104);
			this.gbWindowsUpdate.TabIndex = 103;
			this.gbWindowsUpdate.TabStop = false;
			this.extender.SetTagResource(this.gbWindowsUpdate, "gbWindowsUpdate.Tag");
			this.gbWindowsUpdate.Text = "gbWindowsUpdate";
			this.extender.SetTextResource(this.gbWindowsUpdate, "gbWindowsUpdate.Text");
			this.extender.SetUseDescriptionTagFrom(this.gbWindowsUpdate, "gbWindowsUpdate");
			this.extender.SetUseDescriptionTextFrom(this.gbWindowsUpdate, "gbWindowsUpdate");
			// 
			// AuOptions
			// 
			this.extender.SetAffectsAllUsers(this.AuOptions, true);
			this.AuOptions.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.AuOptions.BackColor = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.AuOptions, true);
			this.extender.SetCanReset(this.AuOptions, true);
			this.extender.SetCanUndo(this.AuOptions, true);
			this.extender.SetIsCritical(this.AuOptions, true);
			this.AuOptions.Location = new System.Drawing.Point(16, 64);
			this.AuOptions.Name = "AuOptions";
			this.extender.SetRecommendedPerformanceValue(this.AuOptions, "");
			this.extender.SetRecommendedSecurityValue(this.AuOptions, "");
			this.extender.SetSerializedProperty(this.AuOptions, "Checked");
			this.AuOptions.Size = new System.Drawing.Size(368, 24);
			this.AuOptions.TabIndex = 5;
			this.extender.SetTagResource(this.AuOptions, "AuOptions.Tag");
			this.AuOptions.Text = "AuOptions";
			this.extender.SetTextResource(this.AuOptions, "AuOptions.Text");
			this.extender.SetUseDescriptionTagFrom(this.AuOptions, "AuOptions");
			this.extender.SetUseDescriptionTextFrom(this.AuOptions, "AuOptions");
			// 
			// AuOptionsInfo
			// 
			this.extender.SetIsInfoButtonOf(this.AuOptionsInfo, "AuOptions");
			this.AuOptionsInfo.Location = new System.Drawing.Point(0, 0);
			this.AuOptionsInfo.Name = "AuOptionsInfo";
			this.extender.SetRecommendedPerformanceValue(this.AuOptionsInfo, "");
			this.extender.SetRecommendedSecurityValue(this.AuOptionsInfo, "");
			this.extender.SetSerializedProperty(this.AuOptionsInfo, "");
			this.AuOptionsInfo.TabIndex = 0;
			this.extender.SetTagResource(this.AuOptionsInfo, "AuOptionsInfo.Tag");
			this.extender.SetTextResource(this.AuOptionsInfo, "AuOptionsInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.AuOptionsInfo, "AuOptionsInfo");
			this.extender.SetUseDescriptionTextFrom(this.AuOptionsInfo, "AuOptionsInfo");
			// 
			// AuState
			// 
			this.extender.SetAffectsAllUsers(this.AuState, true);
			this.AuState.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.AuState.BackColor = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.AuState, true);
			this.extender.SetCanReset(this.AuState, true);
			this.extender.SetCanUndo(this.AuState, true);
			this.extender.SetIsCritical(this.AuState, true);
			this.AuState.Location = new System.Drawing.Point(16, 32);
			this.AuState.Name = "AuState";
			this.extender.SetRecommendedPerformanceValue(this.AuState, "");
			this.extender.SetRecommendedSecurityValue(this.AuState, "");
			this.extender.SetSerializedProperty(this.AuState, "Checked");
			this.AuState.Size = new System.Drawing.Size(368, 24);
			this.AuState.TabIndex = 3;
			this.extender.SetTagResource(this.AuState, "AuState.Tag");
			this.AuState.Text = "AuState";
			this.extender.SetTextResource(this.AuState, "AuState.Text");
			this.extender.SetUseDescriptionTagFrom(this.AuState, "AuState");
			this.extender.SetUseDescriptionTextFrom(this.AuState, "AuState");
			this.AuState.CheckedChanged += new System.EventHandler(this.AuState_CheckedChanged);
			// 
			// AuStateInfo
			// 
			this.extender.SetIsInfoButtonOf(this.AuStateInfo, "AuState");
			this.AuStateInfo.Location = new System.Drawing.Point(0, 0);
			this.AuStateInfo.Name = "AuStateInfo";
			this.extender.SetRecommendedPerformanceValue(this.AuStateInfo, "");
			this.extender.SetRecommendedSecurityValue(this.AuStateInfo, "");
			this.extender.SetSerializedProperty(this.AuStateInfo, "");
			this.AuStateInfo.TabIndex = 0;
			this.extender.SetTagResource(this.AuStateInfo, "AuStateInfo.Tag");
			this.extender.SetTextResource(this.AuStateInfo, "AuStateInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.AuStateInfo, "AuStateInfo");
			this.extender.SetUseDescriptionTextFrom(this.AuStateInfo, "AuStateInfo");
			// 
			// lblHint
			// 
			this.lblHint.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblHint.Location = new System.Drawing.Point(016, 040);
			this.lblHint.Name = "lblHint";
			this.extender.SetRecommendedPerformanceValue(this.lblHint, "");
			this.extender.SetRecommendedSecurityValue(this.lblHint, "");
			this.extender.SetSerializedProperty(this.lblHint, "");
			this.lblHint.Size = new System.Drawing.Size(400, 24);
			this.lblHint.TabIndex = 104;
			this.extender.SetTagResource(this.lblHint, "lblHint.Tag");
			this.lblHint.Text = "lblHint";
			this.extender.SetTextResource(this.lblHint, "lblHint.Text");
			this.extender.SetUseDescriptionTagFrom(this.lblHint, "lblHint");
			this.extender.SetUseDescriptionTextFrom(this.lblHint, "lblHint");
			// 
			// lblHintInfo
			// 
			this.lblHintInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance1.Image = resources.GetObject("appearance1.Image");
			appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.lblHintInfo.Appearance = appearance1;
			this.lblHintInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.extender.SetIsInfoButtonOf(this.lblHintInfo, "lblHint");
			this.lblHintInfo.Location = new System.Drawing.Point(424, 40);
			this.lblHintInfo.Name = "lblHintInfo";
			this.extender.SetRecommendedPerformanceValue(this.lblHintInfo, "");
			this.extender.SetRecommendedSecurityValue(this.lblHintInfo, "");
			this.extender.SetSerializedProperty(this.lblHintInfo, "");
			this.lblHintInfo.Size = new System.Drawing.Size(24, 24);
			this.lblHintInfo.SupportThemes = false;
			this.lblHintInfo.TabIndex = 1;
			this.extender.SetTagResource(this.lblHintInfo, "lblHintInfo.Tag");
			this.extender.SetTextResource(this.lblHintInfo, "lblHintInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.lblHintInfo, "lblHintInfo");
			this.extender.SetUseDescriptionTextFrom(this.lblHintInfo, "lblHintInfo");
			// 
			// SpyDefence
			// 
			this.Controls.Add(this.lblHintInfo);
			this.Controls.Add(this.lblHint);
			this.Controls.Add(this.gbWindowsUpdate);
			this.Name = "SpyDefence";
			this.extender.SetRecommendedPerformanceValue(this, "");
			this.extender.SetRecommendedSecurityValue(this, "");
			this.extender.SetSerializedProperty(this, "");
			this.Size = new System.Drawing.Size(464, 312);
			this.extender.SetTagResource(this, "Plugin.Tag");
			this.extender.SetTextResource(this, "Plugin.Text");
			this.extender.SetUseDescriptionTagFrom(this, "Plugin");
			this.extender.SetUseDescriptionTextFrom(this, "Plugin");
			this.Controls.SetChildIndex(this.gbWindowsUpdate, 0);
			this.Controls.SetChildIndex(this.lblHint, 0);
			this.Controls.SetChildIndex(this.lblHintInfo, 0);
			this.gbWindowsUpdate.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#region Plugin Template Modifications

		#region GUID
		public override Guid Guid { get { return new Guid("{597FFE2D-AF81-42d3-A893-66A4FD82BEA6}"); } }
		#endregion

		#region Load & Save

		/// <summary>
		/// Loads the current settings from registry and updates the UI.
		/// </summary>
		public override void LoadSettings()
		{
			try
			{
				string value = GetRegValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\WindowsUpdate\\Auto Update","AuState","2").ToString();
				try{AuState.Checked = Int32.Parse(value) == 2;}catch{AuState.Checked = true;}
				value = GetRegValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\WindowsUpdate\\Auto Update","AuOptions","3").ToString();
				try{AuOptions.Checked = !(Int32.Parse(value) == 3);}catch{AuOptions.Checked = true;}
				AuOptions.Enabled = AuState.Checked;
			}
			catch (Exception ex)
			{
				RollingFileLog.Error(ex, ex);
				CallbackLog.Info(ex.Message);
			}
			finally
			{
				base.LoadSettings();
			}
		}

		/// <summary>
		/// Saving is locked in this edition; shows the professional version notice instead.
		/// </summary>
		public override SerializablePropertyWrapper[] SaveSettings()
		{
			new ProfessionalLockedMessageBox(this).ShowDialog();
		    return null;
		}

		#endregion

		#endregion

		#region Events

		private void AuState_CheckedChanged(object sender, System.EventArgs e)
		{
			AuOptions.Enabled = AuState.Checked;
		}

		#endregion
	}
}
