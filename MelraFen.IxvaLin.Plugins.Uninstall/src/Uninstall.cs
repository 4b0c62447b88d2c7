/*
 * A settings page with two check boxes, UninstallIE and UninstallOE, each paired with an info
 * button that the extender ties to it. LoadSettings reads each component's IsInstalled registry
 * value and checks its box when that value is neither "yes" nor "1". SaveSettings shows a locked
 * message dialog and returns null.
 */
using System;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using log4net;
using MelraFen.IxvaLin.SerializationHelpers;

namespace MelraFen.IxvaLin.Plugins
{
	public class Uninstall : Plugin
	{
		private UltraButton UninstallIEInfo;
		private UltraCheckEditor UninstallIE;
		private UltraCheckEditor UninstallOE;
		private UltraButton UninstallOEInfo;

		public Uninstall () : this(null, null) {}
		public Uninstall (ILog rollingFileLog, ILog callBackLog)
			: base(rollingFileLog, callBackLog)
		{
			this.InitializeComponent();
			
			this.text.Text = this.Text + TestVersion;
		}

		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Uninstall));
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			this.UninstallIEInfo = new Infragistics.Win.Misc.UltraButton();
			this.UninstallIE = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.UninstallOE = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.UninstallOEInfo = new Infragistics.Win.Misc.UltraButton();
			this.SuspendLayout();
			// 
			// UninstallIEInfo
			// 
			this.UninstallIEInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance1.Image = ((object)(resources.GetObject("appearance1.Image")));
			appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.UninstallIEInfo.Appearance = appearance1;
			this.UninstallIEInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonSoft;
			this.extender.SetIsInfoButtonOf(this.UninstallIEInfo, "UninstallIE");
			this.UninstallIEInfo.Location = new System.Drawing.Point(424, 40);
			this.UninstallIEInfo.Name = "UninstallIEInfo";
			this.extender.SetRecommendedPerformanceValue(this.UninstallIEInfo, "");
			this.extender.SetRecommendedSecurityValue(this.UninstallIEInfo, "");
			this.extender.SetSerializedProperty(this.UninstallIEInfo, "");
			this.UninstallIEInfo.Size = new System.Drawing.Size(24, 24);
			this.UninstallIEInfo.SupportThemes = false;
			this.UninstallIEInfo.TabIndex = 0;
			this.extender.SetTagResource(this.UninstallIEInfo, "UninstallIEInfo.Tag");
			this.extender.SetTextResource(this.UninstallIEInfo, "UninstallIEInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.UninstallIEInfo, "UninstallIEInfo");
			this.extender.SetUseDescriptionTextFrom(this.UninstallIEInfo, "UninstallIEInfo");
			// 
			// UninstallIE
			// 
			this.extender.SetAffectsAllUsers(this.UninstallIE, true);
			this.UninstallIE.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.UninstallIE.BackColor = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.UninstallIE, true);
			this.extender.SetCanReset(this.UninstallIE, true);
			this.extender.SetCanUndo(this.UninstallIE, true);
			this.UninstallIE.Location = new System.Drawing.Point(24, 40);
			this.UninstallIE.Name = "UninstallIE";
			this.extender.SetRecommendedPerformanceValue(this.UninstallIE, "");
			this.extender.SetRecommendedSecurityValue(this.UninstallIE, "");
			this.extender.SetSerializedProperty(this.UninstallIE, "Checked");
			this.UninstallIE.Size = new System.Drawing.Size(384, 24);
			this.UninstallIE.TabIndex = 1;
			this.extender.SetTagResource(this.UninstallIE, "UninstallIE.Tag");
			this.UninstallIE.Text = "UninstallIE";
			this.extender.SetTextResource(this.UninstallIE, "UninstallIE.Text");
			this.extender.SetUseDescriptionTagFrom(this.UninstallIE, "UninstallIE");
			this.extender.SetUseDescriptionTextFrom(this.UninstallIE, "UninstallIE");
			// 
			// UninstallOE
			// 
			this.extender.SetAffectsAllUsers(this.UninstallOE, true);
			this.UninstallOE.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.UninstallOE.BackColor = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.UninstallOE, true);
			this.extender.SetCanReset(this.UninstallOE, true);
			this.extender.SetCanUndo(this.UninstallOE, true);
			this.UninstallOE.Location = new System.Drawing.Point(24, 72);
			this.UninstallOE.Name = "UninstallOE";
			this.extender.SetRecommendedPerformanceValue(this.UninstallOE, "");
			this.extender.SetRecommendedSecurityValue(this.UninstallOE, "");
			this.extender.SetSerializedProperty(this.UninstallOE, "Checked");
			this.UninstallOE.Size = new System.Drawing.Size(384, 24);
			this.UninstallOE.TabIndex = 3;
			this.extender.SetTagResource(this.UninstallOE, "UninstallOE.Tag");
			this.UninstallOE.Text = "UninstallOE";
			this.extender.SetTextResource(this.UninstallOE, "UninstallOE.Text");
			this.extender.SetUseDescriptionTagFrom(this.UninstallOE, "UninstallOE");
			this.extender.SetUseDescriptionTextFrom(this.UninstallOE, "UninstallOE");
			// 
			// UninstallOEInfo
			// 
			this.UninstallOEInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance2.Image = ((object)(resources.GetObject("appearance2.Image")));
			appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.UninstallOEInfo.Appearance = appearance2;
			this.UninstallOEInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonSoft;
			this.extender.SetIsInfoButtonOf(this.UninstallOEInfo, "UninstallOE");
			this.UninstallOEInfo.Location = new System.Drawing.Point(424, 72);
			this.UninstallOEInfo.Name = "UninstallOEInfo";
			this.extender.SetRecommendedPerformanceValue(this.UninstallOEInfo, "");
			this.extender.SetRecommendedSecurityValue(this.UninstallOEInfo, "");
			this.extender.SetSerializedProperty(this.UninstallOEInfo, "");
			this.UninstallOEInfo.Size = new System.Drawing.Size(24, 24);
			this.UninstallOEInfo.SupportThemes = false;
			this.UninstallOEInfo.TabIndex = 2;
			this.extender.SetTagResource(this.UninstallOEInfo, "UninstallOEInfo.Tag");
			this.extender.SetTextResource(this.UninstallOEInfo, "UninstallOEInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.UninstallOEInfo, "UninstallOEInfo");
			this.extender.SetUseDescriptionTextFrom(this.UninstallOEInfo, "UninstallOEInfo");
			// 
			// Uninstall
			// 
			this.Controls.Add(this.UninstallOE);
			this.Controls.Add(this.UninstallOEInfo);
			this.Controls.Add(this.UninstallIE);
			this.Controls.Add(this.UninstallIEInfo);
			this.Name = "Uninstall";
			this.extender.SetRecommendedPerformanceValue(this, "");
			this.extender.SetRecommendedSecurityValue(this, "");
			this.extender.SetSerializedProperty(this, "");
			this.Size = new System.Drawing.Size(464, 184);
			this.extender.SetTagResource(this, "Plugin.Tag");
			this.extender.SetTextResource(this, "Plugin.Text");
			this.extender.SetUseDescriptionTagFrom(this, "Plugin");
			this.extender.SetUseDescriptionTextFrom(this, "Plugin");
			this.Controls.SetChildIndex(this.UninstallIEInfo, 0);
			this.Controls.SetChildIndex(this.UninstallIE, 0);
			this.Controls.SetChildIndex(this.UninstallOEInfo, 0);
			this.Controls.SetChildIndex(this.UninstallOE, 0);
			this.ResumeLayout(false);

		}

		public override Guid Guid
		{
			get { return new Guid("{E5710CF5-A5E5-431e-93DB-EE8C401C41A6}");	}
		}
			
		public override void LoadSettings()
		{
			try
			{
				string s;
				
				s = this.GetRegValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Active Setup\Installed Components\{89820200-ECBD-11cf-8B85-00AA005B4383}", "IsInstalled", "0").ToString().ToLower();
				// Example: a value of "Yes" lowercases to "yes" and clears the box, while the "0"
				// passed as the third argument gives a checked box.
				this.UninstallIE.Checked = ( !(s == "yes" || s == "1"));

				s = this.GetRegValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Active Setup\Installed Components\{44BBA840-CC51-11CF-AAFA-00AA00B6015C}", "IsInstalled", "0").ToString().ToLower();
				this.UninstallOE.Checked = ( !(s == "yes" || s == "1"));
			}
			catch (Exception err)
			{
				// The whole exception goes to the file log, and only its message goes to the
				// callback log.
				this.RollingFileLog.Error(err, err);
				this.CallbackLog.Info(err.Message);
			}
			finally
			{
				// The base load still runs when a registry read throws.
				base.LoadSettings();				
			}
		}

		public override SerializablePropertyWrapper[] SaveSettings()
		{
			(new ProfessionalLockedMessageBox(this)).ShowDialog();
			// Null here means no property wrappers are handed back to save.
			return null;
		}
	}
}
