/*
 * Provides a settings page that reads and writes per-user Office registry values: a Word option, a
 * common option and the Excel undo history count. It also offers a button that deletes two Word
 * 9.0 keys. LoadSettings copies the registry values into the controls and SaveSettings writes them
 * back. Both build their paths from officeKey, which finds the installed version's root once and
 * caches it. The extender calls in InitializeComponent name the property each control persists,
 * such as Checked or Value.
 */
using System;
using System.Text;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using MelraFen.IxvaLin.SerializationHelpers;
using log4net;

namespace MelraFen.IxvaLin.Plugins
{
	public class MSOffice : MelraFen.IxvaLin.Plugins.Plugin
	{

		/// <summary>
		/// Caches the resolved version root; null or empty means it has not been worked out yet.
		/// </summary>
		private string m_officeKey;
		private Infragistics.Win.Misc.UltraButton NoFontMruListInfo;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor NoFontMruList;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor AcbControl;
		private Infragistics.Win.Misc.UltraButton AcbControlInfo;
		private System.Windows.Forms.Label lblExcelUndoSteps;
		private Infragistics.Win.Misc.UltraButton ExcelUndoStepsInfo;
		private System.Windows.Forms.NumericUpDown ExcelUndoSteps;
		private Infragistics.Win.Misc.UltraButton RepairWord2000ShutdownBug;
		private Infragistics.Win.Misc.UltraButton RepairWord2000ShutdownBugInfo;

		public MSOffice() : this(null, null)
		{
		}

		/// <summary>
		/// Both log arguments go straight to the base class; the parameterless constructor passes
		/// null for each.
		/// </summary>
		public MSOffice(log4net.ILog rollingFileLog, log4net.ILog callBackLog) : base(rollingFileLog, callBackLog)
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MelraFen.IxvaLin.Plugins.MSOffice));
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			this.NoFontMruListInfo = new Infragistics.Win.Misc.UltraButton();
			this.NoFontMruList = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.AcbControl = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.AcbControlInfo = new Infragistics.Win.Misc.UltraButton();
			this.lblExcelUndoSteps = new System.Windows.Forms.Label();
			this.ExcelUndoStepsInfo = new Infragistics.Win.Misc.UltraButton();
			this.ExcelUndoSteps = new System.Windows.Forms.NumericUpDown();
			this.RepairWord2000ShutdownBug = new Infragistics.Win.Misc.UltraButton();
			this.RepairWord2000ShutdownBugInfo = new Infragistics.Win.Misc.UltraButton();
			((System.ComponentModel.ISupportInitialize)(this.ExcelUndoSteps)).BeginInit();
			this.SuspendLayout();
			// 
			// NoFontMruListInfo
			// 
			this.NoFontMruListInfo.Anchor = AnchorStyles.None;
			appearance1.Image = resources.GetObject("appearance1.Image");
			appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.NoFontMruListInfo.Appearance = appearance1;
			this.NoFontMruListInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonSoft;
			this.extender.SetIsInfoButtonOf(this.NoFontMruListInfo, "NoFontMruList");
			this.NoFontMruListInfo.Location = new System.Drawing.Point(424, 48);
			this.NoFontMruListInfo.Name = "NoFontMruListInfo";
			this.extender.SetRecommendedPerformanceValue(this.NoFontMruListInfo, "");
			this.extender.SetRecommendedSecurityValue(this.NoFontMruListInfo, "");
			this.extender.SetSerializedProperty(this.NoFontMruListInfo, "");
			this.NoFontMruListInfo.Size = new System.Drawing.Size(24, 24);
			this.NoFontMruListInfo.SupportThemes = false;
			this.NoFontMruListInfo.TabIndex = 0;
			this.extender.SetTagResource(this.NoFontMruListInfo, "NoFontMruListInfo.Tag");
			this.extender.SetTextResource(this.NoFontMruListInfo, "NoFontMruListInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.NoFontMruListInfo, "NoFontMruListInfo");
			this.extender.SetUseDescriptionTextFrom(this.NoFontMruListInfo, "NoFontMruListInfo");
			// 
			// NoFontMruList
			// 
			this.NoFontMruList.Anchor = AnchorStyles.None;
			this.NoFontMruList.BackColor = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.NoFontMruList, true);
			this.extender.SetCanReset(this.NoFontMruList, true);
			this.extender.SetCanUndo(this.NoFontMruList, true);
			this.NoFontMruList.Location = new System.Drawing.Point(24, 48);
			this.NoFontMruList.Name = "NoFontMruList";
			this.extender.SetRecommendedPerformanceValue(this.NoFontMruList, "");
			this.extender.SetRecommendedSecurityValue(this.NoFontMruList, "");
			this.extender.SetSerializedProperty(this.NoFontMruList, "Checked");
			this.NoFontMruList.Size = new System.Drawing.Size(384, 24);
			this.NoFontMruList.TabIndex = 1;
			this.extender.SetTagResource(this.NoFontMruList, "NoFontMruList.Tag");
			this.NoFontMruList.Text = "NoFontMruList";
			this.extender.SetTextResource(this.NoFontMruList, "NoFontMruList.Text");
			this.extender.SetUseDescriptionTagFrom(this.NoFontMruList, "NoFontMruList");
			this.extender.SetUseDescriptionTextFrom(this.NoFontMruList, "NoFontMruList");
			// 
			// AcbControl
			// 
			this.AcbControl.Anchor = AnchorStyles.None;
			this.AcbControl.BackColor = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.AcbControl, true);
			this.extender.SetCanReset(this.AcbControl, true);
			this.extender.SetCanUndo(this.AcbControl, true);
			this.AcbControl.Location = new System.Drawing.Point(24, 80);
			this.AcbControl.Name = "AcbControl";
			this.extender.SetRecommendedPerformanceValue(this.AcbControl, "");
			this.extender.SetRecommendedSecurityValue(this.AcbControl, "");
			this.extender.SetSerializedProperty(this.AcbControl, "Checked");
			this.AcbControl.Size = new System.Drawing.Size(384, 24);
			this.AcbControl.TabIndex = 3;
			this.extender.SetTagResource(this.AcbControl, "AcbControl.Tag");
			this.AcbControl.Text = "AcbControl";
			this.extender.SetTextResource(this.AcbControl, "AcbControl.Text");
			this.extender.SetUseDescriptionTagFrom(this.AcbControl, "AcbControl");
			this.extender.SetUseDescriptionTextFrom(this.AcbControl, "AcbControl");
			// 
			// AcbControlInfo
			// 
			this.AcbControlInfo.Anchor = AnchorStyles.None;
			appearance2.Image = resources.GetObject("appearance2.Image");
			appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.AcbControlInfo.Appearance = appearance2;
			this.AcbControlInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonSoft;
			this.extender.SetIsInfoButtonOf(this.AcbControlInfo, "AcbControl");
			this.AcbControlInfo.Location = new System.Drawing.Point(424, 80);
			this.AcbControlInfo.Name = "AcbControlInfo";
			this.extender.SetRecommendedPerformanceValue(this.AcbControlInfo, "");
			this.extender.SetRecommendedSecurityValue(this.AcbControlInfo, "");
			this.extender.SetSerializedProperty(this.AcbControlInfo, "");
			this.AcbControlInfo.Size = new System.Drawing.Size(24, 24);
			this.AcbControlInfo.SupportThemes = false;
			this.AcbControlInfo.TabIndex = 2;
			this.extender.SetTagResource(this.AcbControlInfo, "AcbControlInfo.Tag");
			this.extender.SetTextResource(this.AcbControlInfo, "AcbControlInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.AcbControlInfo, "AcbControlInfo");
			this.extender.SetUseDescriptionTextFrom(this.AcbControlInfo, "AcbControlInfo");
			// 
			// lblExcelUndoSteps
			// 
			this.lblExcelUndoSteps.Anchor = AnchorStyles.None;
			this.lblExcelUndoSteps.Location = new System.Drawing.Point(24, 128);
			this.lblExcelUndoSteps.Name = "lblExcelUndoSteps";
			this.extender.SetRecommendedPerformanceValue(this.lblExcelUndoSteps, "");
			this.extender.SetRecommendedSecurityValue(this.lblExcelUndoSteps, "");
			this.extender.SetSerializedProperty(this.lblExcelUndoSteps, "");
			this.lblExcelUndoSteps.Size = new System.Drawing.Size(320, 24);
			this.lblExcelUndoSteps.TabIndex = 4;
			this.extender.SetTagResource(this.lblExcelUndoSteps, "lblExcelUndoSteps.Tag");
			this.lblExcelUndoSteps.Text = "lblExcelUndoSteps";
			this.lblExcelUndoSteps.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.extender.SetTextResource(this.lblExcelUndoSteps, "lblExcelUndoSteps.Text");
			this.extender.SetUseDescriptionTagFrom(this.lblExcelUndoSteps, "lblExcelUndoSteps");
			this.extender.SetUseDescriptionTextFrom(this.lblExcelUndoSteps, "lblExcelUndoSteps");
			// 
			// ExcelUndoStepsInfo
			// 
			this.ExcelUndoStepsInfo.Anchor = AnchorStyles.None;
			appearance3.Image = resources.GetObject("appearance3.Image");
			appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.ExcelUndoStepsInfo.Appearance = appearance3;
			this.ExcelUndoStepsInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonSoft;
			this.extender.SetIsInfoButtonOf(this.ExcelUndoStepsInfo, "ExcelUndoSteps");
			this.ExcelUndoStepsInfo.Location = new System.Drawing.Point(424, 128);
			this.ExcelUndoStepsInfo.Name = "ExcelUndoStepsInfo";
			this.extender.SetRecommendedPerformanceValue(this.ExcelUndoStepsInfo, "");
			this.extender.SetRecommendedSecurityValue(this.ExcelUndoStepsInfo, "");
			this.extender.SetSerializedProperty(this.ExcelUndoStepsInfo, "");
			this.ExcelUndoStepsInfo.Size = new System.Drawing.Size(24, 24);
			this.ExcelUndoStepsInfo.SupportThemes = false;
			this.ExcelUndoStepsInfo.TabIndex = 5;
			this.extender.SetTagResource(this.ExcelUndoStepsInfo, "ExcelUndoStepsInfo.Tag");
			this.extender.SetTextResource(this.ExcelUndoStepsInfo, "ExcelUndoStepsInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.ExcelUndoStepsInfo, "ExcelUndoStepsInfo");
			this.extender.SetUseDescriptionTextFrom(this.ExcelUndoStepsInfo, "ExcelUndoStepsInfo");
			// 
			// ExcelUndoSteps
			// 
			this.ExcelUndoSteps.Anchor = AnchorStyles.None;
			this.ExcelUndoSteps.BackColor = System.Drawing.SystemColors.Window;
			this.ExcelUndoSteps.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.extender.SetCanExport(this.ExcelUndoSteps, true);
			this.extender.SetCanReset(this.ExcelUndoSteps, true);
			this.extender.SetCanUndo(this.ExcelUndoSteps, true);
			this.ExcelUndoSteps.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ExcelUndoSteps.Location = new System.Drawing.Point(352, 128);
			this.ExcelUndoSteps.Name = "ExcelUndoSteps";
			this.ExcelUndoSteps.ReadOnly = true;
			this.extender.SetRecommendedPerformanceValue(this.ExcelUndoSteps, "");
			this.extender.SetRecommendedSecurityValue(this.ExcelUndoSteps, "");
			this.extender.SetSerializedProperty(this.ExcelUndoSteps, "Value");
			this.ExcelUndoSteps.Size = new System.Drawing.Size(56, 22);
			this.ExcelUndoSteps.TabIndex = 6;
			this.extender.SetTagResource(this.ExcelUndoSteps, "ExcelUndoSteps.Tag");
			this.ExcelUndoSteps.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.extender.SetTextResource(this.ExcelUndoSteps, "ExcelUndoSteps.Text");
			this.extender.SetUseDescriptionTagFrom(this.ExcelUndoSteps, "ExcelUndoSteps");
			this.extender.SetUseDescriptionTextFrom(this.ExcelUndoSteps, "lblExcelUndoSteps");
			// 
			// RepairWord2000ShutdownBug
			// 
			this.RepairWord2000ShutdownBug.Anchor = AnchorStyles.None;
			this.RepairWord2000ShutdownBug.Location = new System.Drawing.Point(24, 168);
			this.RepairWord2000ShutdownBug.Name = "RepairWord2000ShutdownBug";
			this.extender.SetRecommendedPerformanceValue(this.RepairWord2000ShutdownBug, "");
			this.extender.SetRecommendedSecurityValue(this.RepairWord2000ShutdownBug, "");
			this.extender.SetSerializedProperty(this.RepairWord2000ShutdownBug, "");
			this.RepairWord2000ShutdownBug.Size = new System.Drawing.Size(384, 24);
			this.RepairWord2000ShutdownBug.TabIndex = 7;
			this.extender.SetTagResource(this.RepairWord2000ShutdownBug, "RepairWord2000ShutdownBug.Tag");
			this.RepairWord2000ShutdownBug.Text = "RepairWord2000ShutdownBug";
			this.extender.SetTextResource(this.RepairWord2000ShutdownBug, "RepairWord2000ShutdownBug.Text");
			this.extender.SetUseDescriptionTagFrom(this.RepairWord2000ShutdownBug, "RepairWord2000ShutdownBug");
			this.extender.SetUseDescriptionTextFrom(this.RepairWord2000ShutdownBug, "RepairWord2000ShutdownBug");
			this.RepairWord2000ShutdownBug.Click += new System.EventHandler(this.RepairWord2000ShutdownBug_Click);
			// 
			// RepairWord2000ShutdownBugInfo
			// 
			this.RepairWord2000ShutdownBugInfo.Anchor = AnchorStyles.None;
			appearance4.Image = resources.GetObject("appearance4.Image");
			appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.RepairWord2000ShutdownBugInfo.Appearance = appearance4;
			this.RepairWord2000ShutdownBugInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonSoft;
			this.extender.SetIsInfoButtonOf(this.RepairWord2000ShutdownBugInfo, "RepairWord2000ShutdownBug");
			this.RepairWord2000ShutdownBugInfo.Location = new System.Drawing.Point(424, 168);
			this.RepairWord2000ShutdownBugInfo.Name = "RepairWord2000ShutdownBugInfo";
			this.extender.SetRecommendedPerformanceValue(this.RepairWord2000ShutdownBugInfo, "");
			this.extender.SetRecommendedSecurityValue(this.RepairWord2000ShutdownBugInfo, "");
			this.extender.SetSerializedProperty(this.RepairWord2000ShutdownBugInfo, "");
			this.RepairWord2000ShutdownBugInfo.Size = new System.Drawing.Size(24, 24);
			this.RepairWord2000ShutdownBugInfo.SupportThemes = false;
			this.RepairWord2000ShutdownBugInfo.TabIndex = 8;
			this.extender.SetTagResource(this.RepairWord2000ShutdownBugInfo, "RepairWord2000ShutdownBugInfo.Tag");
			this.extender.SetTextResource(this.RepairWord2000ShutdownBugInfo, "RepairWord2000ShutdownBugInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.RepairWord2000ShutdownBugInfo, "RepairWord2000ShutdownBugInfo");
			this.extender.SetUseDescriptionTextFrom(this.RepairWord2000ShutdownBugInfo, "RepairWord2000ShutdownBugInfo");
			// 
			// MSOffice
			// 
			this.Controls.Add(this.RepairWord2000ShutdownBugInfo);
			this.Controls.Add(this.RepairWord2000ShutdownBug);
			this.Controls.Add(this.ExcelUndoSteps);
			this.Controls.Add(this.ExcelUndoStepsInfo);
			this.Controls.Add(this.lblExcelUndoSteps);
			this.Controls.Add(this.AcbControl);
			this.Controls.Add(this.AcbControlInfo);
			this.Controls.Add(this.NoFontMruList);
			this.Controls.Add(this.NoFontMruListInfo);
			this.Name = "MSOffice";
			this.extender.SetRecommendedPerformanceValue(this, "");
			this.extender.SetRecommendedSecurityValue(this, "");
			this.extender.SetSerializedProperty(this, "");
			this.Size = new System.Drawing.Size(464, 240);
			this.extender.SetTagResource(this, "Plugin.Tag");
			this.extender.SetTextResource(this, "Plugin.Text");
			this.extender.SetUseDescriptionTagFrom(this, "Plugin");
			this.extender.SetUseDescriptionTextFrom(this, "Plugin");
			this.Controls.SetChildIndex(this.NoFontMruListInfo, 0);
			this.Controls.SetChildIndex(this.NoFontMruList, 0);
			this.Controls.SetChildIndex(this.AcbControlInfo, 0);
			this.Controls.SetChildIndex(this.AcbControl, 0);
			this.Controls.SetChildIndex(this.lblExcelUndoSteps, 0);
			this.Controls.SetChildIndex(this.ExcelUndoStepsInfo, 0);
			this.Controls.SetChildIndex(this.ExcelUndoSteps, 0);
			this.Controls.SetChildIndex(this.RepairWord2000ShutdownBug, 0);
			this.Controls.SetChildIndex(this.RepairWord2000ShutdownBugInfo, 0);
			((System.ComponentModel.ISupportInitialize)(this.ExcelUndoSteps)).EndInit();
			this.ResumeLayout(false);
		}
		/// <summary>
		/// Returns a new Guid each time, but always with the same value.
		/// </summary>
		public override Guid Guid { get { return new Guid("{54B8CA43-3305-4F25-AEFE-2122157AEF1B}"); } }

		public override void LoadSettings()
		{
			try
			{
				// Matching is case-insensitive after ToLower, so a stored "Yes" checks the box.
				string keyvalue = GetRegValue(officeKey+"\\Word\\Options", "NoFontMRUList", "0").ToString().ToLower();
				NoFontMruList.Checked = (keyvalue == "yes" || keyvalue == "1");

				// The box is checked when the stored value is "no" or "0", which includes the "0"
				// default used when the value is missing.
				keyvalue = GetRegValue(officeKey + "\\Common\\General", "AcbControl", "0").ToString().ToLower();
				// Word reads "yes" or "1" as set; any other value, or a missing value (default
				// "0"), leaves the box clear.
				AcbControl.Checked = (keyvalue == "no" || keyvalue == "0");

				try
				{
					// A missing or non-numeric UndoHistory falls back to 16 through the inner
					// catch, so one bad value doesn't skip the rest of the load.
					keyvalue = GetRegValue(officeKey + "\\Excel\\Options", "UndoHistory", "16").ToString().ToLower();
					// Setting Value outside the control's Minimum and Maximum throws, and the
					// inner catch then sets 16.
					ExcelUndoSteps.Value = int.Parse(keyvalue);
				}catch
				{
					ExcelUndoSteps.Value = 16;
				}
			}
			catch (Exception ex)
			{
				// The rolling log gets the full exception; the callback log gets only its message.
				this.RollingFileLog.Error(ex, ex);
				this.CallbackLog.Info(ex.Message);
			}
			finally
			{
				// Running this in finally means the base load happens even after a failure above.
				base.LoadSettings();
			}
		}

		public override SerializablePropertyWrapper[] SaveSettings()
		{
			try
			{
				// Passing null when unchecked hands the clear case to SetRegValue instead of
				// writing "0".
				SetRegValue(officeKey+"\\Word\\Options", "NoFontMRUList", NoFontMruList.Checked ? "1" : null);
				// The value written is the inverse of Checked, matching how LoadSettings reads it.
				SetRegValue(officeKey + "\\Common\\General", "AcbControl", AcbControl.Checked ? "0" : "1");
				// Nothing clears this value when the box is unchecked.
				if (AcbControl.Checked)
				{
					SetRegValue(officeKey + "\\Common\\Assistant", "ClipboardClosedUnused", "0");
				}
				// Value is a decimal, so it goes through its string form to become an int, for
				// example 16 to "16" to 16.
				SetRegValue(officeKey + "\\Excel\\Options", "UndoHistory", int.Parse(ExcelUndoSteps.Value.ToString(), NumberStyles.Integer));
			}
			catch(Exception ex)
			{
				this.RollingFileLog.Error(ex, ex);
				this.CallbackLog.Info(ex.Message);
				// Reloading puts the controls back in line with the registry after a partial
				// write.
				LoadSettings();
			}
			return base.SaveSettings();
		}

		private string officeKey
		{
			get 
			{
				string prefix = @"HKEY_CURRENT_USER\Software\Microsoft\Office\";
				// Determine the office version by checking which folder exists
				if(m_officeKey == null || m_officeKey == string.Empty)
				{
					// Versions 11.0 down to 8.0 are probed, so the newest installed one wins. The
					// result is cached in m_officeKey, so the probe runs only once.
					for(int i=11;i >= 8; i--)
					{
						// With i = 11, this builds prefix + "11.0".
						StringBuilder sb = new StringBuilder(prefix);
						sb.Append(i.ToString()).Append(".0");
						if(RegKeyExist(sb.ToString()))
						{
							m_officeKey = sb.ToString();
							break;
						}
					}
					// If no version key was found, 10.0 is used even though that key was not seen.
					if(m_officeKey == null || m_officeKey == string.Empty)
					{
						// fell back to "standard" keys for Office XP
						m_officeKey = prefix + "10.0";
					}
				}
				return m_officeKey;
			}
		}

		/// <summary>
		/// Deletes bogus Word2000 data that would cause a crash on shutdown.
		/// </summary>
		private void RepairWord2000ShutdownBug_Click(object sender, System.EventArgs e)
		{
			// All errors are swallowed. If the first delete throws, the second one is skipped.
			try
			{
				// Delete the Word2000 existing settings that caused the bug.
				DeleteRegKey(@"HKEY_CURRENT_USER\Software\Microsoft\Office\9.0\Word\Data", true);
				DeleteRegKey(@"HKEY_CURRENT_USER\Software\Microsoft\Office\9.0\Word\Options", true);
			}
			catch{}
		}
	}
}
