/*
 * Presents SQL Server's sign-in mode as two radio buttons: loading reads the LoginMode value from
 * the local machine's MSSQLServer registry key and checks the matching button, while saving only
 * opens a locked-edition dialog. The form extender marks both buttons as critical, all-user,
 * exportable settings serialized through their Checked property, with integrated sign-in given the
 * recommended security value "True".
 */
using System;
using System.Drawing;
using log4net;
using Microsoft.Win32;
using System.Windows.Forms;
using System.ComponentModel;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using MelraFen.IxvaLin.SerializationHelpers;

namespace MelraFen.IxvaLin.Plugins 
{
    public class SQLServer : Plugin
	{
        private GroupBox groupBoxLogIn;
        private RadioButton LoginIntegrated;
        private RadioButton LoginMixed;
        private Infragistics.Win.Misc.UltraButton LoginIntegratedInfo;

        public SQLServer() : this(null, null)
        {
		}

        public SQLServer(ILog rollingFileLog, ILog callBackLog)
            : base(rollingFileLog, callBackLog)
        {
        InitializeComponent();

        // Shows the inherited Text with Plugin.TestVersion appended in the base class's text
        // control.
        text.Text = Text + Plugin.TestVersion;
		}

		#region Code from Designer
		/// <summary>
		/// The group box holds both radio buttons and an info button tied to LoginIntegrated
		/// through SetIsInfoButtonOf; captions and tags are resolved from resource keys by the
		/// extender.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SQLServer));
			this.groupBoxLogIn = new System.Windows.Forms.GroupBox();
			this.LoginMixed = new System.Windows.Forms.RadioButton();
			this.LoginIntegrated = new System.Windows.Forms.RadioButton();
			this.LoginIntegratedInfo = new Infragistics.Win.Misc.UltraButton();
			this.groupBoxLogIn.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBoxLogIn
			// 
			this.groupBoxLogIn.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.groupBoxLogIn.Controls.Add(this.LoginMixed);
			this.groupBoxLogIn.Controls.Add(this.LoginIntegrated);
			this.groupBoxLogIn.Controls.Add(this.LoginIntegratedInfo);
			this.groupBoxLogIn.Location = new System.Drawing.Point(16, 40);
			this.groupBoxLogIn.Name = "groupBoxLogIn";
			this.extender.SetRecommendedPerformanceValue(this.groupBoxLogIn, "");
			this.extender.SetRecommendedSecurityValue(this.groupBoxLogIn, "");
			this.extender.SetSerializedProperty(this.groupBoxLogIn, "");
			this.groupBoxLogIn.Size = new System.Drawing.Size(432, 96);
			this.groupBoxLogIn.TabIndex = 105;
			this.groupBoxLogIn.TabStop = false;
            this.extender.SetTagResource(this.groupBoxLogIn, "groupBoxLogIn.Tag");
            this.extender.SetTextResource(this.groupBoxLogIn, "groupBoxLogIn.Text");
			this.extender.SetUseDescriptionTagFrom(this.groupBoxLogIn, "groupBoxLogIn");
			this.extender.SetUseDescriptionTextFrom(this.groupBoxLogIn, "groupBoxLogIn");
			// 
			// LoginMixed
			// 
			this.extender.SetAffectsAllUsers(this.LoginMixed, true);
			this.LoginMixed.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.extender.SetCanExport(this.LoginMixed, true);
			this.extender.SetCanReset(this.LoginMixed, true);
			this.extender.SetCanUndo(this.LoginMixed, true);
			this.LoginMixed.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.extender.SetIsCritical(this.LoginMixed, true);
			this.LoginMixed.Location = new System.Drawing.Point(16, 56);
			this.LoginMixed.Name = "LoginMixed";
			this.extender.SetRecommendedPerformanceValue(this.LoginMixed, "");
			this.extender.SetRecommendedSecurityValue(this.LoginMixed, "");
			this.extender.SetSerializedProperty(this.LoginMixed, "Checked");
			this.LoginMixed.Size = new System.Drawing.Size(376, 24);
			this.LoginMixed.TabIndex = 107;
			this.extender.SetTagResource(this.LoginMixed, "LoginMixed.Tag");
			this.LoginMixed.Text = "LoginMixed";
            this.extender.SetTextResource(this.LoginMixed, "LoginMixed.Text");
			this.extender.SetUseDescriptionTagFrom(this.LoginMixed, "LoginMixed");
			this.extender.SetUseDescriptionTextFrom(this.LoginMixed, "LoginMixed");
			// 
			// LoginIntegrated
			// 
			this.extender.SetAffectsAllUsers(this.LoginIntegrated, true);
			this.LoginIntegrated.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.extender.SetCanExport(this.LoginIntegrated, true);
			this.extender.SetCanReset(this.LoginIntegrated, true);
			this.extender.SetCanUndo(this.LoginIntegrated, true);
			this.LoginIntegrated.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.extender.SetIsCritical(this.LoginIntegrated, true);
			this.LoginIntegrated.Location = new System.Drawing.Point(16, 24);
			this.LoginIntegrated.Name = "LoginIntegrated";
			this.extender.SetRecommendedPerformanceValue(this.LoginIntegrated, "");
			this.extender.SetRecommendedSecurityValue(this.LoginIntegrated, "True");
			this.extender.SetSerializedProperty(this.LoginIntegrated, "Checked");
			this.LoginIntegrated.Size = new System.Drawing.Size(376, 24);
			this.LoginIntegrated.TabIndex = 106;
			this.extender.SetTagResource(this.LoginIntegrated, "LoginIntegrated.Tag");
			this.LoginIntegrated.Text = "LoginIntegrated";
            this.extender.SetTextResource(this.LoginIntegrated, "LoginIntegrated.Text");
			this.extender.SetUseDescriptionTagFrom(this.LoginIntegrated, "LoginIntegrated");
			this.extender.SetUseDescriptionTextFrom(this.LoginIntegrated, "LoginIntegrated");
			// 
			// LoginIntegratedInfo
			// 
			this.LoginIntegratedInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance1.Image = ((object)(resources.GetObject("appearance1.Image")));
			appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.LoginIntegratedInfo.Appearance = appearance1;
			this.LoginIntegratedInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.extender.SetIsInfoButtonOf(this.LoginIntegratedInfo, "LoginIntegrated");
			this.LoginIntegratedInfo.Location = new System.Drawing.Point(400, 24);
			this.LoginIntegratedInfo.Name = "LoginIntegratedInfo";
			this.extender.SetRecommendedPerformanceValue(this.LoginIntegratedInfo, "");
			this.extender.SetRecommendedSecurityValue(this.LoginIntegratedInfo, "");
			this.extender.SetSerializedProperty(this.LoginIntegratedInfo, "");
			this.LoginIntegratedInfo.Size = new System.Drawing.Size(24, 24);
			this.LoginIntegratedInfo.SupportThemes = false;
			this.LoginIntegratedInfo.TabIndex = 105;
			this.extender.SetTagResource(this.LoginIntegratedInfo, "LoginIntegratedInfo.Tag");
            this.extender.SetTextResource(this.LoginIntegratedInfo, "LoginIntegratedInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.LoginIntegratedInfo, "LoginIntegratedInfo");
			this.extender.SetUseDescriptionTextFrom(this.LoginIntegratedInfo, "LoginIntegratedInfo");
			// 
			// SQLServer
			// 
			this.Controls.Add(this.groupBoxLogIn);
			this.Name = "SQLServer";
			this.extender.SetRecommendedPerformanceValue(this, "");
			this.extender.SetRecommendedSecurityValue(this, "");
			this.extender.SetSerializedProperty(this, "");
			this.Size = new System.Drawing.Size(464, 312);
            this.extender.SetTagResource(this, "Plugin.Tag");
            this.extender.SetTextResource(this, "Plugin.Text");
			this.extender.SetUseDescriptionTagFrom(this, "Plugin");
			this.extender.SetUseDescriptionTextFrom(this, "Plugin");
			this.Controls.SetChildIndex(this.groupBoxLogIn, 0);
			this.groupBoxLogIn.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

        public override System.Guid Guid
        {
            // Must stay fixed across builds.
            get { return new System.Guid("{983B03AD-6368-4999-A3E3-4B5AB67C88E0}"); }
        }

        public override void LoadSettings()
        {
            try
            {
                // A missing LoginMode value reads as "1", so an absent key shows integrated
                // sign-in as active.
                string loginMode = GetRegValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\MSSQLServer\MSSQLServer", "LoginMode", "1").ToString();

                try
                {
                    // Only "1" and "2" are recognised; any other stored value leaves both buttons
                    // unchecked.
                    LoginIntegrated.Checked = loginMode.Equals("1");
                    LoginMixed.Checked = loginMode.Equals("2");
                }
                catch
                {
                    // If setting either button throws, integrated sign-in is checked as the
                    // fallback.
                    LoginIntegrated.Checked = true;
                }
            }
            catch (Exception ex)
            {
                // The full exception goes to the file log; only its message goes to the callback
                // log.
                RollingFileLog.Error(ex, ex);
                CallbackLog.Info(ex.Message);
            }
            finally
            {
                // Runs even when the registry read throws, so the base load always completes.
                base.LoadSettings();
            }
        }

        /// <summary>
        /// Nothing is written to the registry; the locked-edition dialog is shown and null is
        /// returned in place of any settings.
        /// </summary>
        public override MelraFen.IxvaLin.SerializationHelpers.SerializablePropertyWrapper[] SaveSettings()
        {
            ProfessionalLockedMessageBox dlg = new ProfessionalLockedMessageBox(this);
            dlg.ShowDialog();
            return null;
        }
	}
}
