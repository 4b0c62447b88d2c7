/*
 * Shows one checkbox that mirrors the WriteProtect value under the StorageDevicePolicies registry
 * key, with an info button tied to it through the extender. LoadSettings reads the value into the
 * checkbox. SaveSettings shows a modal dialog owned by this panel and returns null instead of
 * property wrappers, so nothing is written back here. Errors while loading go to both logs.
 */
using System.Windows.Forms;
using Microsoft.Win32;
using log4net;
using MelraFen.Win32;
using MelraFen.IxvaLin.SerializationHelpers;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

namespace MelraFen.IxvaLin.Plugins
{
	public class USB : Plugin
	{
		public USB() : this(null,null)
		{			
		}

		public USB(ILog rollingFileLog, ILog callBackLog) : base(rollingFileLog, callBackLog)
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			
            text.Text = this.Text + TestVersion;
		}

		#region Designer
		
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor WriteProtect;
        private Infragistics.Win.Misc.UltraButton WriteProtectInfo;
        private System.ComponentModel.IContainer components;

		private void InitializeComponent() {
            this.WriteProtect = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.WriteProtectInfo = new Infragistics.Win.Misc.UltraButton();

            this.SuspendLayout();

            // 
            // WriteProtect
            // 
            this.extender.SetAffectsAllUsers(this.WriteProtect, true);
            this.WriteProtect.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.extender.SetCanExport(this.WriteProtect, true);
            this.extender.SetCanReset(this.WriteProtect, true);
            this.extender.SetCanUndo(this.WriteProtect, true);
            this.WriteProtect.Location = new System.Drawing.Point(16, 40);
            this.WriteProtect.Name = "WriteProtect";
            this.extender.SetRecommendedPerformanceValue(this.WriteProtect, "");
            this.extender.SetRecommendedSecurityValue(this.WriteProtect, "true");
            this.extender.SetRequiresReboot(this.WriteProtect, true);
            this.extender.SetSerializedProperty(this.WriteProtect, "Checked");
            this.WriteProtect.Size = new System.Drawing.Size(384, 24);
            this.WriteProtect.TabIndex = 1;
            this.extender.SetTagResource(this.WriteProtect, "WriteProtect.Tag");
            this.WriteProtect.Text = "WriteProtect";
            this.extender.SetTextResource(this.WriteProtect, "WriteProtect.Text");
            this.extender.SetUseDescriptionTagFrom(this.WriteProtect, "WriteProtect");
            this.extender.SetUseDescriptionTextFrom(this.WriteProtect, "WriteProtect");
            // 
            // WriteProtectInfo
            // 
            this.WriteProtectInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager WriteProtectInfoResources = new System.Resources.ResourceManager(typeof(USB));
            
            appearance1.Image = WriteProtectInfoResources.GetObject("appearance1.Image");
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.WriteProtectInfo.Appearance = appearance1;
            this.WriteProtectInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.extender.SetIsInfoButtonOf(this.WriteProtectInfo, "WriteProtect");
            this.WriteProtectInfo.Location = new System.Drawing.Point(416, 40);
            this.WriteProtectInfo.Name = "WriteProtectInfo";
            this.extender.SetRecommendedPerformanceValue(this.WriteProtectInfo, "");
            this.extender.SetRecommendedSecurityValue(this.WriteProtectInfo, "");
            this.extender.SetSerializedProperty(this.WriteProtectInfo, "");
            this.WriteProtectInfo.Size = new System.Drawing.Size(24, 24);
            this.WriteProtectInfo.SupportThemes = false;
            this.WriteProtectInfo.TabIndex = 2;
            this.extender.SetTagResource(this.WriteProtectInfo, "");
            this.extender.SetTextResource(this.WriteProtectInfo, "");
            this.extender.SetUseDescriptionTagFrom(this.WriteProtectInfo, "");
            this.extender.SetUseDescriptionTextFrom(this.WriteProtectInfo, "");
            this.Controls.Add(this.WriteProtectInfo);
            this.Controls.Add(this.WriteProtect);
            this.Name = "USB";
            this.extender.SetRecommendedPerformanceValue(this, "");
            this.extender.SetRecommendedSecurityValue(this, "");
            this.extender.SetSerializedProperty(this, "");
            this.Size = new System.Drawing.Size(464, 496);
            this.extender.SetTagResource(this, "");
            this.extender.SetTextResource(this, "");
            this.extender.SetUseDescriptionTagFrom(this, "Plugin");
            this.extender.SetUseDescriptionTextFrom(this, "Plugin");
            this.Controls.SetChildIndex(this.WriteProtect, 0);
            this.Controls.SetChildIndex(this.WriteProtectInfo, 0);
            this.ResumeLayout(false);

		}
		
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}		
		#endregion
		
		public override System.Guid Guid {
			get {
				return new System.Guid("{9C95A291-6A12-4418-90D8-197C39F29356}");
			}
		}
		
		public override void LoadSettings() {
			try {
                // A missing value falls back to "0", which leaves the box unchecked; lowercasing
                // lets "Yes" match as well as "1".
                string WriteProtectValue = ((object)GetRegValue(@"HKEY_LOCAL_MACHINE\SYSTEM\CurrentControlSet\Control\StorageDevicePolicies", "WriteProtect", "0")).ToString().ToLower();
                WriteProtect.Checked = WriteProtectValue == "yes" || WriteProtectValue == "1"; 
			} catch (System.Exception exception) {
				RollingFileLog.Error(exception,exception);
				CallbackLog.Info(exception.Message);
			} finally {
				// Runs in finally so the base load still happens when the registry read throws.
				base.LoadSettings();
			}
		}
		
		public override SerializablePropertyWrapper[] SaveSettings() {
            ProfessionalLockedMessageBox dr_dialog = new ProfessionalLockedMessageBox(this);
            dr_dialog.ShowDialog();
            
            return null;
		}

	} // End Plugin class
} // End Plugins Namespace
