/*
 * Shows a set of Windows policy registry values as check boxes on a plugin settings page.
 * LoadSettings reads each value through GetRegValue and sets its box, and SaveSettings writes each
 * box back through SetRegValue before calling the base class. The two command-prompt boxes share
 * one DisableCmd number, and DisableCMD_CheckStateChanged keeps DisableCMDAndBatch enabled and
 * cleared in step with DisableCMD. InitializeComponent builds the controls, registers every check
 * box with the extender using Checked as its serialized property, and pairs each info button with
 * its box.
 */
#region Using directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

using log4net;
using MelraFen.IxvaLin.SerializationHelpers;

#endregion

namespace MelraFen.IxvaLin.Plugins {
    #region Class Declaration
	/// <summary>
	/// Settings page that maps each check box to one registry policy value. LoadSettings reads the
	/// values into the boxes and SaveSettings writes them back.
	/// </summary>
	public class CommonSecurity : Plugin {

		#region Constructors
		/// <summary>
		/// Constructor			CommonSecurity
		/// Description			Overloaded constructor.
		/// </summary>
		public CommonSecurity() : this(null, null) {}

		/// <summary>
		/// Constructor			CommonSecurity
		/// Description			Overloaded constructor.
		/// </summary>
        /// <param name="rollingFileLog">Instance of rolling File Log</param>
        /// <param name="callBackLog">Optional callback target for your application (e.g. a text box)</param>
        public CommonSecurity(ILog rollingFileLog, ILog callBackLog)
            : base(rollingFileLog, callBackLog) {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
		#endregion


		#region Public methods

		/// <summary>
		/// Property:			Guid
		/// </summary>
		public override System.Guid Guid {
			// A new Guid is built on every read, but it is always parsed from the same text, so
			// every read compares equal.
			get {						
				// This fixed identifier tells the plugin apart from the others and has to stay the
				// same from one run to the next.
				return new System.Guid("{53203D84-D0C2-4218-B377-3D263CF594F3}");                
			}
		}

		/// <summary>
		/// Method				LoadSettings
		/// Description			Loads the settings for this plugin.
		/// </summary>
		public override void LoadSettings() {
            // If any read throws, the reads after it are skipped and their boxes keep whatever
            // state they already had; the error is logged before base loading runs.
            try {
                string val;

                // Each policy counts as on only when the stored text is "1" or "yes", in any
                // letter case. A missing value falls back to "0", so its box is cleared.
                val = GetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Policies\System", "DisableRegistryTools", "0").ToString().ToLower();
                // For example, a stored "Yes" becomes "yes" and ticks the box, while "2" or "true"
                // leaves it clear.
                DisableRegistryTools.Checked = (val == "yes" || val == "1");

                // This value sits under the Explorer policy key, not the System key that the
                // neighbouring values use.
                val = GetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Policies\Explorer", "NoControlPanel", "0").ToString().ToLower();
                NoControlPanel.Checked = (val == "yes" || val == "1");

                // Unlike the other policies this value lives under HKEY_LOCAL_MACHINE, so it
                // applies to every user on the machine.
                val = GetRegValue(@"HKEY_LOCAL_MACHINE\SYSTEM\CurrentControlSet\Control\Windows", "NoInteractiveServices", "0").ToString().ToLower();
                NoInteractiveServices.Checked = (val == "yes" || val == "1");

                val = GetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Policies\System", "DisableChangePassword", "0").ToString().ToLower();
                DisableChangePassword.Checked = (val == "yes" || val == "1");

                val = GetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Policies\System", "DisableLockWorkstation", "0").ToString().ToLower();
                DisableLockWorkstation.Checked = (val == "yes" || val == "1");

                val = GetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Policies\System", "DisableTaskMgr", "0").ToString().ToLower();
                DisableTaskMgr.Checked = (val == "yes" || val == "1");

                // This inner try keeps a bad DisableCmd value out of the outer catch, so that
                // failure is neither logged nor passed to the callback log.
                try {
                    // DisableCmd packs both command-prompt boxes into one number: 0 or absent
                    // leaves both clear, 2 ticks DisableCMD only, 1 ticks DisableCMD and
                    // DisableCMDAndBatch. A value that does not parse as an integer is swallowed
                    // by the empty catch below, so both boxes keep their previous state.
                    int intValue = int.Parse(GetRegValue(@"HKEY_CURRENT_USER\Software\Policies\Microsoft\Windows\System", "DisableCmd", "0").ToString());
                    // Any positive value ticks DisableCMD. A value such as 3 ticks DisableCMD and
                    // leaves DisableCMDAndBatch clear, and a negative value clears both boxes.
                    DisableCMD.Checked = (intValue > 0);
                    DisableCMDAndBatch.Checked = (intValue == 1);
                }
                catch {
                }
                finally {
                    // Runs in finally so DisableCMDAndBatch is enabled or greyed out to match
                    // DisableCMD even when the value could not be read or parsed.
                    DisableCMD_CheckStateChanged(DisableCMD, new EventArgs());
                }
            }
            catch (Exception ex) {
                // The rolling file log gets the whole exception, while the callback log gets only
                // its message text.
                RollingFileLog.Error(ex, ex);
                CallbackLog.Info(ex.Message);
            }
            finally {
                // Runs in finally, so the base class completes its own loading even when reading
                // these values throws.
                base.LoadSettings();
            }

		}
		
		/// <summary>
		/// Method				SaveSettings
		/// Description			Saves the settings for this plugin.
		/// </summary>
		/// <returns></returns>
        public override SerializablePropertyWrapper[] SaveSettings() {
            // A write that throws stops the writes after it, so the values already written stay
            // changed and the later ones keep their old registry contents.
            try {
                // A cleared box is written as null rather than "0", so turning a policy off goes
                // through SetRegValue with no value at all.
                SetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Policies\System", "DisableRegistryTools",
                    DisableRegistryTools.Checked ? "1" : null);
                SetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Policies\Explorer", "NoControlPanel",
                    NoControlPanel.Checked ? "1" : null);
                SetRegValue(@"HKEY_LOCAL_MACHINE\SYSTEM\CurrentControlSet\Control\Windows", "NoInteractiveServices",
                    NoInteractiveServices.Checked ? "1" : null);
                SetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Policies\System", "DisableChangePassword",
                    DisableChangePassword.Checked ? "1" : null);
                SetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Policies\System", "DisableLockWorkstation",
                    DisableLockWorkstation.Checked ? "1" : null);
                SetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Policies\System", "DisableTaskMgr",
                    DisableTaskMgr.Checked ? "1" : null);

                // The order of the two assignments matters: DisableCMDAndBatch is checked last so
                // that it wins. With both boxes ticked the value is 1, with only DisableCMD it is
                // 2, and with neither it is 0, which is written as null.
                int intValue = 0;
                if (DisableCMD.Checked) intValue = 2;
                if (DisableCMDAndBatch.Checked) intValue = 1;
                // The cast to object gives both branches of the conditional a common type, so a
                // positive intValue is passed boxed and zero is passed as null.
                SetRegValue(@"HKEY_CURRENT_USER\Software\Policies\Microsoft\Windows\System", "DisableCmd",
                    intValue > 0 ? intValue : (object)null);
            }
            catch (Exception ex) {
                // After logging, LoadSettings resets the boxes from whatever the registry now
                // holds, including any writes that succeeded before the failure.
                RollingFileLog.Error(ex, ex);
                CallbackLog.Info(ex.Message);
                // restore values if there was an exception trying to save the new values
                LoadSettings();
            }

			// The catch does not rethrow, so the base result is returned even when some writes
			// failed.
			return base.SaveSettings();
        }

        #endregion


        /// <summary>
        /// Each UltraButton below is the info button for the check box of the matching name, and
        /// InitializeComponent links the two through SetIsInfoButtonOf.
        /// </summary>
        private CheckBox DisableRegistryTools;
        private Infragistics.Win.Misc.UltraButton DisableRegistryToolsInfo;
        private System.Windows.Forms.CheckBox NoControlPanel;
        private Infragistics.Win.Misc.UltraButton NoControlPanelInfo;
        private System.Windows.Forms.CheckBox NoInteractiveServices;
        private Infragistics.Win.Misc.UltraButton NoInteractiveServicesInfo;
        /// <summary>
        /// This box holds DisableTaskMgr, DisableChangePassword and DisableLockWorkstation with
        /// their info buttons, so their locations are measured from the group box and not from the
        /// page.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxSecurityScreen;
        private System.Windows.Forms.CheckBox DisableTaskMgr;
        private System.Windows.Forms.CheckBox DisableChangePassword;
        private System.Windows.Forms.CheckBox DisableLockWorkstation;
        private System.Windows.Forms.CheckBox DisableCMD;
        private Infragistics.Win.Misc.UltraButton DisableCMDInfo;
        private System.Windows.Forms.CheckBox DisableCMDAndBatch;
        private Infragistics.Win.Misc.UltraButton DisableCMDAndBatchInfo;
        private Infragistics.Win.Misc.UltraButton DisableLockWorkstationInfo;
        private Infragistics.Win.Misc.UltraButton DisableChangePasswordInfo;
        private Infragistics.Win.Misc.UltraButton DisableTaskMgrInfo;

        /// <summary>
        /// Layout is suspended while the controls are built and resumed at the end. Info button
        /// images are loaded from resources keyed by appearance name. The SetChildIndex calls each
        /// move a control to index 0, so the last call, for DisableCMDAndBatch, leaves that box at
        /// the front of the z-order.
        /// </summary>
        private void InitializeComponent() {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(CommonSecurity));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            this.DisableRegistryTools = new System.Windows.Forms.CheckBox();
            this.DisableRegistryToolsInfo = new Infragistics.Win.Misc.UltraButton();
            this.NoControlPanel = new System.Windows.Forms.CheckBox();
            this.NoControlPanelInfo = new Infragistics.Win.Misc.UltraButton();
            this.NoInteractiveServices = new System.Windows.Forms.CheckBox();
            this.NoInteractiveServicesInfo = new Infragistics.Win.Misc.UltraButton();
            this.groupBoxSecurityScreen = new System.Windows.Forms.GroupBox();
            this.DisableTaskMgrInfo = new Infragistics.Win.Misc.UltraButton();
            this.DisableChangePasswordInfo = new Infragistics.Win.Misc.UltraButton();
            this.DisableLockWorkstationInfo = new Infragistics.Win.Misc.UltraButton();
            this.DisableTaskMgr = new System.Windows.Forms.CheckBox();
            this.DisableChangePassword = new System.Windows.Forms.CheckBox();
            this.DisableLockWorkstation = new System.Windows.Forms.CheckBox();
            this.DisableCMD = new System.Windows.Forms.CheckBox();
            this.DisableCMDInfo = new Infragistics.Win.Misc.UltraButton();
            this.DisableCMDAndBatch = new System.Windows.Forms.CheckBox();
            this.DisableCMDAndBatchInfo = new Infragistics.Win.Misc.UltraButton();
            this.groupBoxSecurityScreen.SuspendLayout();
            this.SuspendLayout();
            // 
            // DisableRegistryTools
            // 
            this.DisableRegistryTools.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
            this.DisableRegistryTools.BackColor = System.Drawing.Color.Transparent;
            this.extender.SetCanExport(this.DisableRegistryTools, true);
            this.extender.SetCanReset(this.DisableRegistryTools, true);
            this.extender.SetCanUndo(this.DisableRegistryTools, true);
            this.DisableRegistryTools.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.DisableRegistryTools.Location = new System.Drawing.Point(24, 112);
            this.DisableRegistryTools.Name = "DisableRegistryTools";
            this.extender.SetRecommendedPerformanceValue(this.DisableRegistryTools, "");
            this.extender.SetRecommendedSecurityValue(this.DisableRegistryTools, "True");
            this.extender.SetRequiresReboot(this.DisableRegistryTools, true);
            this.extender.SetSerializedProperty(this.DisableRegistryTools, "Checked");
            this.DisableRegistryTools.Size = new System.Drawing.Size(384, 24);
            this.DisableRegistryTools.TabIndex = 3;
            this.extender.SetTagResource(this.DisableRegistryTools, "DisableRegistryTools.Tag");
            this.DisableRegistryTools.Text = "DisableRegistryTools";
            this.extender.SetTextResource(this.DisableRegistryTools, "DisableRegistryTools.Text");
            this.extender.SetUseDescriptionTagFrom(this.DisableRegistryTools, "DisableRegistryTools");
            this.extender.SetUseDescriptionTextFrom(this.DisableRegistryTools, "DisableRegistryTools");
            // 
            // DisableRegistryToolsInfo
            // 
            this.DisableRegistryToolsInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
            appearance1.Image = ((object)(resources.GetObject("appearance1.Image")));
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.DisableRegistryToolsInfo.Appearance = appearance1;
            this.DisableRegistryToolsInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.extender.SetIsInfoButtonOf(this.DisableRegistryToolsInfo, "DisableRegistryTools");
            this.DisableRegistryToolsInfo.Location = new System.Drawing.Point(416, 112);
            this.DisableRegistryToolsInfo.Name = "DisableRegistryToolsInfo";
            this.extender.SetRecommendedPerformanceValue(this.DisableRegistryToolsInfo, "");
            this.extender.SetRecommendedSecurityValue(this.DisableRegistryToolsInfo, "");
            this.extender.SetSerializedProperty(this.DisableRegistryToolsInfo, "");
            this.DisableRegistryToolsInfo.Size = new System.Drawing.Size(24, 24);
            this.DisableRegistryToolsInfo.SupportThemes = false;
            this.DisableRegistryToolsInfo.TabIndex = 23;
            this.extender.SetTagResource(this.DisableRegistryToolsInfo, "DisableRegistryToolsInfo.Tag");
            this.extender.SetTextResource(this.DisableRegistryToolsInfo, "DisableRegistryToolsInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.DisableRegistryToolsInfo, "DisableRegistryToolsInfo");
            this.extender.SetUseDescriptionTextFrom(this.DisableRegistryToolsInfo, "DisableRegistryToolsInfo");
            // 
            // NoControlPanel
            // 
            this.NoControlPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
            this.NoControlPanel.BackColor = System.Drawing.Color.Transparent;
            this.extender.SetCanExport(this.NoControlPanel, true);
            this.extender.SetCanReset(this.NoControlPanel, true);
            this.extender.SetCanUndo(this.NoControlPanel, true);
            this.NoControlPanel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.NoControlPanel.Location = new System.Drawing.Point(24, 144);
            this.NoControlPanel.Name = "NoControlPanel";
            this.extender.SetRecommendedPerformanceValue(this.NoControlPanel, "");
            this.extender.SetRecommendedSecurityValue(this.NoControlPanel, "True");
            this.extender.SetRequiresReboot(this.NoControlPanel, true);
            this.extender.SetSerializedProperty(this.NoControlPanel, "Checked");
            this.NoControlPanel.Size = new System.Drawing.Size(384, 24);
            this.NoControlPanel.TabIndex = 5;
            this.extender.SetTagResource(this.NoControlPanel, "NoControlPanel.Tag");
            this.NoControlPanel.Text = "NoControlPanel";
            this.extender.SetTextResource(this.NoControlPanel, "NoControlPanel.Text");
            this.extender.SetUseDescriptionTagFrom(this.NoControlPanel, "NoControlPanel");
            this.extender.SetUseDescriptionTextFrom(this.NoControlPanel, "NoControlPanel");
            // 
            // NoControlPanelInfo
            // 
            this.NoControlPanelInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
            appearance2.Image = ((object)(resources.GetObject("appearance2.Image")));
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.NoControlPanelInfo.Appearance = appearance2;
            this.NoControlPanelInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.extender.SetIsInfoButtonOf(this.NoControlPanelInfo, "NoControlPanel");
            this.NoControlPanelInfo.Location = new System.Drawing.Point(416, 144);
            this.NoControlPanelInfo.Name = "NoControlPanelInfo";
            this.extender.SetRecommendedPerformanceValue(this.NoControlPanelInfo, "");
            this.extender.SetRecommendedSecurityValue(this.NoControlPanelInfo, "");
            this.extender.SetSerializedProperty(this.NoControlPanelInfo, "");
            this.NoControlPanelInfo.Size = new System.Drawing.Size(24, 24);
            this.NoControlPanelInfo.SupportThemes = false;
            this.NoControlPanelInfo.TabIndex = 22;
            this.extender.SetTagResource(this.NoControlPanelInfo, "NoControlPanelInfo.Tag");
            this.extender.SetTextResource(this.NoControlPanelInfo, "NoControlPanelInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.NoControlPanelInfo, "NoControlPanelInfo");
            this.extender.SetUseDescriptionTextFrom(this.NoControlPanelInfo, "NoControlPanelInfo");
            // 
            // NoInteractiveServices
            // 
            this.extender.SetAffectsAllUsers(this.NoInteractiveServices, true);
            this.NoInteractiveServices.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
            this.NoInteractiveServices.BackColor = System.Drawing.Color.Transparent;
            this.extender.SetCanExport(this.NoInteractiveServices, true);
            this.extender.SetCanReset(this.NoInteractiveServices, true);
            this.extender.SetCanUndo(this.NoInteractiveServices, true);
            this.NoInteractiveServices.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.NoInteractiveServices.Location = new System.Drawing.Point(24, 176);
            this.NoInteractiveServices.Name = "NoInteractiveServices";
            this.extender.SetRecommendedPerformanceValue(this.NoInteractiveServices, "");
            this.extender.SetRecommendedSecurityValue(this.NoInteractiveServices, "");
            this.extender.SetRequiresReboot(this.NoInteractiveServices, true);
            this.extender.SetSerializedProperty(this.NoInteractiveServices, "Checked");
            this.NoInteractiveServices.Size = new System.Drawing.Size(384, 24);
            this.NoInteractiveServices.TabIndex = 7;
            this.extender.SetTagResource(this.NoInteractiveServices, "NoInteractiveServices.Tag");
            this.NoInteractiveServices.Text = "NoInteractiveServices";
            this.extender.SetTextResource(this.NoInteractiveServices, "NoInteractiveServices.Text");
            this.extender.SetUseDescriptionTagFrom(this.NoInteractiveServices, "NoInteractiveServices");
            this.extender.SetUseDescriptionTextFrom(this.NoInteractiveServices, "NoInteractiveServices");
            // 
            // NoInteractiveServicesInfo
            // 
            this.NoInteractiveServicesInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
            appearance3.Image = ((object)(resources.GetObject("appearance3.Image")));
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.NoInteractiveServicesInfo.Appearance = appearance3;
            this.NoInteractiveServicesInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.extender.SetIsInfoButtonOf(this.NoInteractiveServicesInfo, "NoInteractiveServices");
            this.NoInteractiveServicesInfo.Location = new System.Drawing.Point(416, 176);
            this.NoInteractiveServicesInfo.Name = "NoInteractiveServicesInfo";
            this.extender.SetRecommendedPerformanceValue(this.NoInteractiveServicesInfo, "");
            this.extender.SetRecommendedSecurityValue(this.NoInteractiveServicesInfo, "");
            this.extender.SetSerializedProperty(this.NoInteractiveServicesInfo, "");
            this.NoInteractiveServicesInfo.Size = new System.Drawing.Size(24, 24);
            this.NoInteractiveServicesInfo.SupportThemes = false;
            this.NoInteractiveServicesInfo.TabIndex = 21;
            this.extender.SetTagResource(this.NoInteractiveServicesInfo, "NoInteractiveServicesInfo.Tag");
            this.extender.SetTextResource(this.NoInteractiveServicesInfo, "NoInteractiveServicesInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.NoInteractiveServicesInfo, "NoInteractiveServicesInfo");
            this.extender.SetUseDescriptionTextFrom(this.NoInteractiveServicesInfo, "NoInteractiveServicesInfo");
            // 
            // groupBoxSecurityScreen
            // 
            this.groupBoxSecurityScreen.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
            this.groupBoxSecurityScreen.Controls.Add(this.DisableTaskMgrInfo);
            this.groupBoxSecurityScreen.Controls.Add(this.DisableChangePasswordInfo);
            this.groupBoxSecurityScreen.Controls.Add(this.DisableLockWorkstationInfo);
            this.groupBoxSecurityScreen.Controls.Add(this.DisableTaskMgr);
            this.groupBoxSecurityScreen.Controls.Add(this.DisableChangePassword);
            this.groupBoxSecurityScreen.Controls.Add(this.DisableLockWorkstation);
            this.groupBoxSecurityScreen.Location = new System.Drawing.Point(24, 232);
            this.groupBoxSecurityScreen.Name = "groupBoxSecurityScreen";
            this.extender.SetRecommendedPerformanceValue(this.groupBoxSecurityScreen, "");
            this.extender.SetRecommendedSecurityValue(this.groupBoxSecurityScreen, "");
            this.extender.SetSerializedProperty(this.groupBoxSecurityScreen, "");
            this.groupBoxSecurityScreen.Size = new System.Drawing.Size(424, 136);
            this.groupBoxSecurityScreen.TabIndex = 14;
            this.groupBoxSecurityScreen.TabStop = false;
            this.extender.SetTagResource(this.groupBoxSecurityScreen, "groupBoxSecurityScreen.Tag");
            this.groupBoxSecurityScreen.Text = "groupBoxSecurityScreen";
            this.extender.SetTextResource(this.groupBoxSecurityScreen, "groupBoxSecurityScreen.Text");
            this.extender.SetUseDescriptionTagFrom(this.groupBoxSecurityScreen, "groupBoxSecurityScreen");
            this.extender.SetUseDescriptionTextFrom(this.groupBoxSecurityScreen, "groupBoxSecurityScreen");
            // 
            // DisableTaskMgrInfo
            // 
            appearance4.Image = ((object)(resources.GetObject("appearance4.Image")));
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.DisableTaskMgrInfo.Appearance = appearance4;
            this.DisableTaskMgrInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.extender.SetIsInfoButtonOf(this.DisableTaskMgrInfo, "DisableTaskMgr");
            this.DisableTaskMgrInfo.Location = new System.Drawing.Point(392, 96);
            this.DisableTaskMgrInfo.Name = "DisableTaskMgrInfo";
            this.extender.SetRecommendedPerformanceValue(this.DisableTaskMgrInfo, "");
            this.extender.SetRecommendedSecurityValue(this.DisableTaskMgrInfo, "");
            this.extender.SetSerializedProperty(this.DisableTaskMgrInfo, "");
            this.DisableTaskMgrInfo.Size = new System.Drawing.Size(24, 24);
            this.DisableTaskMgrInfo.SupportThemes = false;
            this.DisableTaskMgrInfo.TabIndex = 22;
            this.extender.SetTagResource(this.DisableTaskMgrInfo, "DisableTaskMgrInfo.Tag");
            this.extender.SetTextResource(this.DisableTaskMgrInfo, "DisableTaskMgrInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.DisableTaskMgrInfo, "DisableTaskMgrInfo");
            this.extender.SetUseDescriptionTextFrom(this.DisableTaskMgrInfo, "DisableTaskMgrInfo");
            // 
            // DisableChangePasswordInfo
            // 
            appearance5.Image = ((object)(resources.GetObject("appearance5.Image")));
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.DisableChangePasswordInfo.Appearance = appearance5;
            this.DisableChangePasswordInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.extender.SetIsInfoButtonOf(this.DisableChangePasswordInfo, "DisableChangePassword");
            this.DisableChangePasswordInfo.Location = new System.Drawing.Point(392, 64);
            this.DisableChangePasswordInfo.Name = "DisableChangePasswordInfo";
            this.extender.SetRecommendedPerformanceValue(this.DisableChangePasswordInfo, "");
            this.extender.SetRecommendedSecurityValue(this.DisableChangePasswordInfo, "");
            this.extender.SetSerializedProperty(this.DisableChangePasswordInfo, "");
            this.DisableChangePasswordInfo.Size = new System.Drawing.Size(24, 24);
            this.DisableChangePasswordInfo.SupportThemes = false;
            this.DisableChangePasswordInfo.TabIndex = 21;
            this.extender.SetTagResource(this.DisableChangePasswordInfo, "DisableChangePasswordInfo.Tag");
            this.extender.SetTextResource(this.DisableChangePasswordInfo, "DisableChangePasswordInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.DisableChangePasswordInfo, "DisableChangePasswordInfo");
            this.extender.SetUseDescriptionTextFrom(this.DisableChangePasswordInfo, "DisableChangePasswordInfo");
            // 
            // DisableLockWorkstationInfo
            // 
            appearance6.Image = ((object)(resources.GetObject("appearance6.Image")));
            appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance6.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.DisableLockWorkstationInfo.Appearance = appearance6;
            this.DisableLockWorkstationInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.extender.SetIsInfoButtonOf(this.DisableLockWorkstationInfo, "DisableLockWorkstation");
            this.DisableLockWorkstationInfo.Location = new System.Drawing.Point(392, 32);
            this.DisableLockWorkstationInfo.Name = "DisableLockWorkstationInfo";
            this.extender.SetRecommendedPerformanceValue(this.DisableLockWorkstationInfo, "");
            this.extender.SetRecommendedSecurityValue(this.DisableLockWorkstationInfo, "");
            this.extender.SetSerializedProperty(this.DisableLockWorkstationInfo, "");
            this.DisableLockWorkstationInfo.Size = new System.Drawing.Size(24, 24);
            this.DisableLockWorkstationInfo.SupportThemes = false;
            this.DisableLockWorkstationInfo.TabIndex = 20;
            this.extender.SetTagResource(this.DisableLockWorkstationInfo, "DisableLockWorkstationInfo.Tag");
            this.extender.SetTextResource(this.DisableLockWorkstationInfo, "DisableLockWorkstationInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.DisableLockWorkstationInfo, "DisableLockWorkstationInfo");
            this.extender.SetUseDescriptionTextFrom(this.DisableLockWorkstationInfo, "DisableLockWorkstationInfo");
            // 
            // DisableTaskMgr
            // 
            this.DisableTaskMgr.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
            this.DisableTaskMgr.BackColor = System.Drawing.Color.Transparent;
            this.extender.SetCanExport(this.DisableTaskMgr, true);
            this.extender.SetCanReset(this.DisableTaskMgr, true);
            this.extender.SetCanUndo(this.DisableTaskMgr, true);
            this.DisableTaskMgr.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.extender.SetIsCritical(this.DisableTaskMgr, true);
            this.DisableTaskMgr.Location = new System.Drawing.Point(12, 96);
            this.DisableTaskMgr.Name = "DisableTaskMgr";
            this.extender.SetRecommendedPerformanceValue(this.DisableTaskMgr, "");
            this.extender.SetRecommendedSecurityValue(this.DisableTaskMgr, "");
            this.extender.SetRequiresReboot(this.DisableTaskMgr, true);
            this.extender.SetSerializedProperty(this.DisableTaskMgr, "Checked");
            this.DisableTaskMgr.Size = new System.Drawing.Size(360, 24);
            this.DisableTaskMgr.TabIndex = 19;
            this.extender.SetTagResource(this.DisableTaskMgr, "DisableTaskMgr.Tag");
            this.DisableTaskMgr.Text = "DisableTaskMgr";
            this.extender.SetTextResource(this.DisableTaskMgr, "DisableTaskMgr.Text");
            this.extender.SetUseDescriptionTagFrom(this.DisableTaskMgr, "DisableTaskMgr");
            this.extender.SetUseDescriptionTextFrom(this.DisableTaskMgr, "DisableTaskMgr");
            // 
            // DisableChangePassword
            // 
            this.DisableChangePassword.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
            this.DisableChangePassword.BackColor = System.Drawing.Color.Transparent;
            this.extender.SetCanExport(this.DisableChangePassword, true);
            this.extender.SetCanReset(this.DisableChangePassword, true);
            this.extender.SetCanUndo(this.DisableChangePassword, true);
            this.DisableChangePassword.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.DisableChangePassword.Location = new System.Drawing.Point(12, 64);
            this.DisableChangePassword.Name = "DisableChangePassword";
            this.extender.SetRecommendedPerformanceValue(this.DisableChangePassword, "");
            this.extender.SetRecommendedSecurityValue(this.DisableChangePassword, "");
            this.extender.SetRequiresReboot(this.DisableChangePassword, true);
            this.extender.SetSerializedProperty(this.DisableChangePassword, "Checked");
            this.DisableChangePassword.Size = new System.Drawing.Size(360, 24);
            this.DisableChangePassword.TabIndex = 17;
            this.extender.SetTagResource(this.DisableChangePassword, "DisableChangePassword.Tag");
            this.DisableChangePassword.Text = "DisableChangePassword";
            this.extender.SetTextResource(this.DisableChangePassword, "DisableChangePassword.Text");
            this.extender.SetUseDescriptionTagFrom(this.DisableChangePassword, "DisableChangePassword");
            this.extender.SetUseDescriptionTextFrom(this.DisableChangePassword, "DisableChangePassword");
            // 
            // DisableLockWorkstation
            // 
            this.DisableLockWorkstation.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
            this.DisableLockWorkstation.BackColor = System.Drawing.Color.Transparent;
            this.extender.SetCanExport(this.DisableLockWorkstation, true);
            this.extender.SetCanReset(this.DisableLockWorkstation, true);
            this.extender.SetCanUndo(this.DisableLockWorkstation, true);
            this.DisableLockWorkstation.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.DisableLockWorkstation.Location = new System.Drawing.Point(12, 32);
            this.DisableLockWorkstation.Name = "DisableLockWorkstation";
            this.extender.SetRecommendedPerformanceValue(this.DisableLockWorkstation, "");
            this.extender.SetRecommendedSecurityValue(this.DisableLockWorkstation, "");
            this.extender.SetRequiresReboot(this.DisableLockWorkstation, true);
            this.extender.SetSerializedProperty(this.DisableLockWorkstation, "Checked");
            this.DisableLockWorkstation.Size = new System.Drawing.Size(360, 24);
            this.DisableLockWorkstation.TabIndex = 15;
            this.extender.SetTagResource(this.DisableLockWorkstation, "DisableLockWorkstation.Tag");
            this.DisableLockWorkstation.Text = "DisableLockWorkstation";
            this.extender.SetTextResource(this.DisableLockWorkstation, "DisableLockWorkstation.Text");
            this.extender.SetUseDescriptionTagFrom(this.DisableLockWorkstation, "DisableLockWorkstation");
            this.extender.SetUseDescriptionTextFrom(this.DisableLockWorkstation, "DisableLockWorkstation");
            // 
            // DisableCMD
            // 
            this.DisableCMD.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
            this.DisableCMD.BackColor = System.Drawing.Color.Transparent;
            this.extender.SetCanExport(this.DisableCMD, true);
            this.extender.SetCanReset(this.DisableCMD, true);
            this.extender.SetCanUndo(this.DisableCMD, true);
            this.DisableCMD.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.DisableCMD.Location = new System.Drawing.Point(24, 48);
            this.DisableCMD.Name = "DisableCMD";
            this.extender.SetRecommendedPerformanceValue(this.DisableCMD, "");
            this.extender.SetRecommendedSecurityValue(this.DisableCMD, "True");
            this.extender.SetSerializedProperty(this.DisableCMD, "Checked");
            this.DisableCMD.Size = new System.Drawing.Size(384, 24);
            this.DisableCMD.TabIndex = 16;
            this.extender.SetTagResource(this.DisableCMD, "DisableCMD.Tag");
            this.DisableCMD.Text = "DisableCMD";
            this.extender.SetTextResource(this.DisableCMD, "DisableCMD.Text");
            this.extender.SetUseDescriptionTagFrom(this.DisableCMD, "DisableCMD");
            this.extender.SetUseDescriptionTextFrom(this.DisableCMD, "DisableCMD");
            this.DisableCMD.CheckStateChanged += new System.EventHandler(this.DisableCMD_CheckStateChanged);
            // 
            // DisableCMDInfo
            // 
            this.DisableCMDInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
            appearance7.Image = ((object)(resources.GetObject("appearance7.Image")));
            appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance7.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.DisableCMDInfo.Appearance = appearance7;
            this.DisableCMDInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.extender.SetIsInfoButtonOf(this.DisableCMDInfo, "DisableCMD");
            this.DisableCMDInfo.Location = new System.Drawing.Point(416, 48);
            this.DisableCMDInfo.Name = "DisableCMDInfo";
            this.extender.SetRecommendedPerformanceValue(this.DisableCMDInfo, "");
            this.extender.SetRecommendedSecurityValue(this.DisableCMDInfo, "");
            this.extender.SetSerializedProperty(this.DisableCMDInfo, "");
            this.DisableCMDInfo.Size = new System.Drawing.Size(24, 24);
            this.DisableCMDInfo.SupportThemes = false;
            this.DisableCMDInfo.TabIndex = 20;
            this.extender.SetTagResource(this.DisableCMDInfo, "DisableCMDInfo.Tag");
            this.extender.SetTextResource(this.DisableCMDInfo, "DisableCMDInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.DisableCMDInfo, "DisableCMDInfo");
            this.extender.SetUseDescriptionTextFrom(this.DisableCMDInfo, "DisableCMDInfo");
            // 
            // DisableCMDAndBatch
            // 
            this.DisableCMDAndBatch.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
            this.DisableCMDAndBatch.BackColor = System.Drawing.Color.Transparent;
            this.extender.SetCanExport(this.DisableCMDAndBatch, true);
            this.extender.SetCanReset(this.DisableCMDAndBatch, true);
            this.extender.SetCanUndo(this.DisableCMDAndBatch, true);
            this.DisableCMDAndBatch.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.DisableCMDAndBatch.Location = new System.Drawing.Point(48, 80);
            this.DisableCMDAndBatch.Name = "DisableCMDAndBatch";
            this.extender.SetRecommendedPerformanceValue(this.DisableCMDAndBatch, "");
            this.extender.SetRecommendedSecurityValue(this.DisableCMDAndBatch, "True");
            this.extender.SetSerializedProperty(this.DisableCMDAndBatch, "Checked");
            this.DisableCMDAndBatch.Size = new System.Drawing.Size(360, 24);
            this.DisableCMDAndBatch.TabIndex = 18;
            this.extender.SetTagResource(this.DisableCMDAndBatch, "DisableCMDAndBatch.Tag");
            this.DisableCMDAndBatch.Text = "DisableCMDAndBatch";
            this.extender.SetTextResource(this.DisableCMDAndBatch, "DisableCMDAndBatch.Text");
            this.extender.SetUseDescriptionTagFrom(this.DisableCMDAndBatch, "DisableCMDAndBatch");
            this.extender.SetUseDescriptionTextFrom(this.DisableCMDAndBatch, "DisableCMDAndBatch");
            // 
            // DisableCMDAndBatchInfo
            // 
            this.DisableCMDAndBatchInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
            appearance8.Image = ((object)(resources.GetObject("appearance8.Image")));
            appearance8.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance8.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.DisableCMDAndBatchInfo.Appearance = appearance8;
            this.DisableCMDAndBatchInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.extender.SetIsInfoButtonOf(this.DisableCMDAndBatchInfo, "DisableCMDAndBatch");
            this.DisableCMDAndBatchInfo.Location = new System.Drawing.Point(416, 80);
            this.DisableCMDAndBatchInfo.Name = "DisableCMDAndBatchInfo";
            this.extender.SetRecommendedPerformanceValue(this.DisableCMDAndBatchInfo, "");
            this.extender.SetRecommendedSecurityValue(this.DisableCMDAndBatchInfo, "");
            this.extender.SetSerializedProperty(this.DisableCMDAndBatchInfo, "");
            this.DisableCMDAndBatchInfo.Size = new System.Drawing.Size(24, 24);
            this.DisableCMDAndBatchInfo.SupportThemes = false;
            this.DisableCMDAndBatchInfo.TabIndex = 19;
            this.extender.SetTagResource(this.DisableCMDAndBatchInfo, "DisableCMDAndBatchInfo.Tag");
            this.extender.SetTextResource(this.DisableCMDAndBatchInfo, "DisableCMDAndBatchInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.DisableCMDAndBatchInfo, "DisableCMDAndBatchInfo");
            this.extender.SetUseDescriptionTextFrom(this.DisableCMDAndBatchInfo, "DisableCMDAndBatchInfo");
            // 
            // CommonSecurity
            // 
            this.Controls.Add(this.DisableCMDAndBatch);
            this.Controls.Add(this.DisableCMDAndBatchInfo);
            this.Controls.Add(this.DisableCMD);
            this.Controls.Add(this.DisableCMDInfo);
            this.Controls.Add(this.groupBoxSecurityScreen);
            this.Controls.Add(this.NoInteractiveServices);
            this.Controls.Add(this.NoInteractiveServicesInfo);
            this.Controls.Add(this.NoControlPanel);
            this.Controls.Add(this.NoControlPanelInfo);
            this.Controls.Add(this.DisableRegistryTools);
            this.Controls.Add(this.DisableRegistryToolsInfo);
            this.Name = "CommonSecurity";
            this.extender.SetRecommendedPerformanceValue(this, "");
            this.extender.SetRecommendedSecurityValue(this, "");
            this.extender.SetSerializedProperty(this, "");
            this.Size = new System.Drawing.Size(464, 520);
            this.extender.SetTagResource(this, "Plugin.Tag");
            this.extender.SetTextResource(this, "Plugin.Text");
            this.extender.SetUseDescriptionTagFrom(this, "Plugin");
            this.extender.SetUseDescriptionTextFrom(this, "Plugin");
            this.Controls.SetChildIndex(this.DisableRegistryToolsInfo, 0);
            this.Controls.SetChildIndex(this.DisableRegistryTools, 0);
            this.Controls.SetChildIndex(this.NoControlPanelInfo, 0);
            this.Controls.SetChildIndex(this.NoControlPanel, 0);
            this.Controls.SetChildIndex(this.NoInteractiveServicesInfo, 0);
            this.Controls.SetChildIndex(this.NoInteractiveServices, 0);
            this.Controls.SetChildIndex(this.groupBoxSecurityScreen, 0);
            this.Controls.SetChildIndex(this.DisableCMDInfo, 0);
            this.Controls.SetChildIndex(this.DisableCMD, 0);
            this.Controls.SetChildIndex(this.DisableCMDAndBatchInfo, 0);
            this.Controls.SetChildIndex(this.DisableCMDAndBatch, 0);
            this.groupBoxSecurityScreen.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// DisableCMDAndBatch only has meaning together with DisableCMD. Clearing DisableCMD greys
        /// it out and unticks it, so the value 1 can never be saved while DisableCMD is off.
        /// </summary>
        private void DisableCMD_CheckStateChanged(object sender, EventArgs e) {
            DisableCMDAndBatch.Enabled = DisableCMD.Checked;
            // Unticking DisableCMDAndBatch here triggers no handler in this class, because
            // CheckStateChanged is wired only on DisableCMD.
            if (!DisableCMD.Checked) {
                DisableCMDAndBatch.Checked = false;
            }
        }

	}
    #endregion

}
