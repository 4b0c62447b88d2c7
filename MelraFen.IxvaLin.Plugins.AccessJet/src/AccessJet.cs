/*
 * Shows the Access and Jet engine settings as a plugin page, filling its check boxes, undo-count
 * spinner and sandbox combo from registry values in LoadSettings. The Office registry path is
 * found lazily by probing versions and is then cached for later reads. The combo items come from
 * resources in the constructor, so they must exist before LoadSettings selects an index.
 * SaveSettings writes nothing and only shows a modal message box. The repair button runs regsvr32
 * for two COM server paths read from the registry.
 */
using System;
using MelraFen.IxvaLin.SerializationHelpers;

namespace MelraFen.IxvaLin.Plugins
{
	/// <summary>
	/// Gibt die Einstellungen für Access und die Jet-Engine an
	/// </summary>
    public class AccessJet : Plugin
    {
        /// <summary>
        /// The extender maps each editable control to the property that is persisted (Checked,
        /// Value or SelectedIndex), and ties each *Info button to its control through
        /// SetIsInfoButtonOf.
        /// </summary>
        private Infragistics.Win.Misc.UltraButton FurtherInformationInfo;
        private Infragistics.Win.Misc.UltraLabel FurtherInformation;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor NoConvertDialog;
        private Infragistics.Win.Misc.UltraButton NoConvertDialogInfo;
        private System.Windows.Forms.NumericUpDown NumberOfUndos;
        private Infragistics.Win.Misc.UltraButton NumberOfUndosInfo;
        private Infragistics.Win.Misc.UltraLabel lblNumberOfUndos;
        private Infragistics.Win.Misc.UltraLabel lblSandboxMode;
        private Infragistics.Win.Misc.UltraButton SandboxModeInfo;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor SandboxMode;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor TraceSQLMode;
        private Infragistics.Win.Misc.UltraButton TraceSQLModeInfo;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor JetShowPlan;
        private Infragistics.Win.Misc.UltraButton JetShowPlanInfo;
        private Infragistics.Win.Misc.UltraButton RepairDAO350Info;
        private Infragistics.Win.Misc.UltraButton RepairDAO350;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

		/// <summary>
		/// Passes null for both logs to the logging constructor.
		/// </summary>
		public AccessJet() : this(null, null){}

        /// <summary>
        /// Konstruktor
        /// </summary>
        public AccessJet(log4net.ILog rollingFileLog, log4net.ILog callBackLog) : base (rollingFileLog, callBackLog)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            try
            {
                // Adds resource strings SandboxMode0 to SandboxMode3, so the combo's indices 0 to
                // 3 line up with the numeric SandboxMode registry value used in LoadSettings.
                for (int i = 0; i <= 3; i++)
                {
                    // Each string has its own try, so a missing resource is logged and the loop
                    // goes on to the next index; that item is then absent and later items shift
                    // down.
                    try
                    {
                        string k = this.resourceManager.GetString("SandboxMode" + i.ToString());
                        SandboxMode.Items.Add(k);
                    }
                    catch (Exception ex)
                    {
                        RollingFileLog.Error(ex, ex);
                        CallbackLog.Info(ex.Message);
                    }
                }
            }
            catch (Exception ex)
            {
                RollingFileLog.Error(ex, ex);
                CallbackLog.Info(ex.Message);
            }
            // Appends Plugin.TestVersion to this control's own Text and shows the result in the
            // inherited text control.
            this.text.Text = this.Text + Plugin.TestVersion;
        }

        /// <summary>
        /// Cache for officeKey; null or empty means not yet resolved.
        /// </summary>
        private string m_officeKey = null;
        private string officeKey
        {
            get
            {
                // The probe runs once; later reads return the cached path.
                if (m_officeKey == null || m_officeKey == String.Empty)
                {
                    string officeHive = @"HKEY_CURRENT_USER\Software\Microsoft\Office\";
                    // Tries Office versions from newest to oldest: 11.0, 10.0, 9.0, then 8.0. The
                    // first existing HKCU key wins.
                    for (int i = 11; i >= 8; i--)
                    {
                        System.Text.StringBuilder val = new System.Text.StringBuilder(officeHive);
                        val.Append(i.ToString()).Append(".0");
                        if (RegKeyExist(val.ToString()))
                        {
                            m_officeKey = val.ToString();
                            break;
                        }
                    }
                    // If no version key exists, it falls back to 10.0, so the getter never returns
                    // null or empty.
                    if (m_officeKey == null || m_officeKey == String.Empty)
                    {
                        m_officeKey = officeHive + "10.0";
                    }
                }
                return m_officeKey;
            }
        }
        /// <summary>
        /// Cache for jetKey, resolved on first read like m_officeKey.
        /// </summary>
        private string m_jetKey = null;
        private string jetKey
        {
            get
            {
                if (m_jetKey == null || m_jetKey == String.Empty)
                {
                    string officeHive = officeKey;
                    // Steps down from 5.0 in tenths. The invariant F1 format turns each value into
                    // one-decimal names such as ...\Access\Jet\5.0 and then 4.9, with a dot in
                    // every culture.
                    for (float i = 5.0F; i >= 3.5F; i -= 0.1F)
                    {
                        System.Text.StringBuilder val = new System.Text.StringBuilder(officeHive);
                        val.Append(@"\Access\Jet\")
                            .Append(string.Format(System.Globalization.NumberFormatInfo.InvariantInfo, "{0:F1}", i));
                        if (RegKeyExist(val.ToString()))
                        {
                            m_jetKey = val.ToString();
                            break;
                        }
                    }
                    // With no match, it falls back to the Jet 4.0 key under the resolved Office
                    // path.
                    if (m_jetKey == null || m_jetKey == String.Empty)
                    {
                        m_jetKey = officeHive + @"\Access\Jet\4.0";
                    }
                }
                return m_jetKey;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form Designer generierter Code
        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung. Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccessJet));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            this.FurtherInformationInfo = new Infragistics.Win.Misc.UltraButton();
            this.FurtherInformation = new Infragistics.Win.Misc.UltraLabel();
            this.NoConvertDialog = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.NoConvertDialogInfo = new Infragistics.Win.Misc.UltraButton();
            this.NumberOfUndosInfo = new Infragistics.Win.Misc.UltraButton();
            this.lblNumberOfUndos = new Infragistics.Win.Misc.UltraLabel();
            this.NumberOfUndos = new System.Windows.Forms.NumericUpDown();
            this.lblSandboxMode = new Infragistics.Win.Misc.UltraLabel();
            this.SandboxModeInfo = new Infragistics.Win.Misc.UltraButton();
            this.SandboxMode = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.TraceSQLMode = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.TraceSQLModeInfo = new Infragistics.Win.Misc.UltraButton();
            this.JetShowPlan = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.JetShowPlanInfo = new Infragistics.Win.Misc.UltraButton();
            this.RepairDAO350Info = new Infragistics.Win.Misc.UltraButton();
            this.RepairDAO350 = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.NumberOfUndos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SandboxMode)).BeginInit();
            this.SuspendLayout();
            // 
            // FurtherInformationInfo
            // 
            ((System.Windows.Forms.Control)(this.FurtherInformationInfo)).AccessibleDescription = null;
            ((System.Windows.Forms.Control)(this.FurtherInformationInfo)).AccessibleName = null;
            resources.ApplyResources(this.FurtherInformationInfo, "FurtherInformationInfo");
            appearance1.Image = resources.GetObject("appearance1.Image");
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.FurtherInformationInfo.Appearance = appearance1;
            ((System.Windows.Forms.Control)(this.FurtherInformationInfo)).BackgroundImage = null;
            this.FurtherInformationInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            ((System.Windows.Forms.Control)(this.FurtherInformationInfo)).Font = null;
            this.extender.SetIsInfoButtonOf(this.FurtherInformationInfo, "FurtherInformation");
            this.FurtherInformationInfo.Name = "FurtherInformationInfo";
            this.extender.SetRecommendedPerformanceValue(this.FurtherInformationInfo, "");
            this.extender.SetRecommendedSecurityValue(this.FurtherInformationInfo, "");
            this.extender.SetSerializedProperty(this.FurtherInformationInfo, "");
            this.FurtherInformationInfo.SupportThemes = false;
            this.extender.SetTagResource(this.FurtherInformationInfo, "FurtherInformationInfo.Tag");
            this.extender.SetTextResource(this.FurtherInformationInfo, "FurtherInformationInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.FurtherInformationInfo, "FurtherInformationInfo");
            this.extender.SetUseDescriptionTextFrom(this.FurtherInformationInfo, "FurtherInformationInfo");
            // 
            // FurtherInformation
            // 
            ((System.Windows.Forms.Control)(this.FurtherInformation)).AccessibleDescription = null;
            ((System.Windows.Forms.Control)(this.FurtherInformation)).AccessibleName = null;
            resources.ApplyResources(this.FurtherInformation, "FurtherInformation");
            ((System.Windows.Forms.Control)(this.FurtherInformation)).BackgroundImage = null;
            ((System.Windows.Forms.Control)(this.FurtherInformation)).Font = null;
            this.FurtherInformation.Name = "FurtherInformation";
            this.extender.SetRecommendedPerformanceValue(this.FurtherInformation, "");
            this.extender.SetRecommendedSecurityValue(this.FurtherInformation, "");
            this.extender.SetSerializedProperty(this.FurtherInformation, "");
            this.extender.SetTagResource(this.FurtherInformation, "FurtherInformation.Tag");
            this.extender.SetTextResource(this.FurtherInformation, "FurtherInformation.Text");
            this.extender.SetUseDescriptionTagFrom(this.FurtherInformation, "FurtherInformation");
            this.extender.SetUseDescriptionTextFrom(this.FurtherInformation, "FurtherInformation");
            // 
            // NoConvertDialog
            // 
            ((System.Windows.Forms.Control)(this.NoConvertDialog)).AccessibleDescription = null;
            ((System.Windows.Forms.Control)(this.NoConvertDialog)).AccessibleName = null;
            resources.ApplyResources(this.NoConvertDialog, "NoConvertDialog");
            ((System.Windows.Forms.Control)(this.NoConvertDialog)).BackColor = System.Drawing.Color.Transparent;
            ((System.Windows.Forms.Control)(this.NoConvertDialog)).BackgroundImage = null;
            this.extender.SetCanExport(this.NoConvertDialog, true);
            this.extender.SetCanReset(this.NoConvertDialog, true);
            this.extender.SetCanUndo(this.NoConvertDialog, true);
            ((System.Windows.Forms.Control)(this.NoConvertDialog)).Font = null;
            this.NoConvertDialog.Name = "NoConvertDialog";
            this.extender.SetRecommendedPerformanceValue(this.NoConvertDialog, "True");
            this.extender.SetRecommendedSecurityValue(this.NoConvertDialog, "");
            this.extender.SetSerializedProperty(this.NoConvertDialog, "Checked");
            this.extender.SetTagResource(this.NoConvertDialog, "NoConvertDialog.Tag");
            this.extender.SetTextResource(this.NoConvertDialog, "NoConvertDialog.Text");
            this.extender.SetUseDescriptionTagFrom(this.NoConvertDialog, "NoConvertDialog");
            this.extender.SetUseDescriptionTextFrom(this.NoConvertDialog, "NoConvertDialog");
            // 
            // NoConvertDialogInfo
            // 
            ((System.Windows.Forms.Control)(this.NoConvertDialogInfo)).AccessibleDescription = null;
            ((System.Windows.Forms.Control)(this.NoConvertDialogInfo)).AccessibleName = null;
            resources.ApplyResources(this.NoConvertDialogInfo, "NoConvertDialogInfo");
            appearance2.Image = resources.GetObject("appearance2.Image");
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.NoConvertDialogInfo.Appearance = appearance2;
            ((System.Windows.Forms.Control)(this.NoConvertDialogInfo)).BackgroundImage = null;
            this.NoConvertDialogInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            ((System.Windows.Forms.Control)(this.NoConvertDialogInfo)).Font = null;
            this.extender.SetIsInfoButtonOf(this.NoConvertDialogInfo, "NoConvertDialog");
            this.NoConvertDialogInfo.Name = "NoConvertDialogInfo";
            this.extender.SetRecommendedPerformanceValue(this.NoConvertDialogInfo, "");
            this.extender.SetRecommendedSecurityValue(this.NoConvertDialogInfo, "");
            this.extender.SetSerializedProperty(this.NoConvertDialogInfo, "");
            this.NoConvertDialogInfo.SupportThemes = false;
            this.extender.SetTagResource(this.NoConvertDialogInfo, "NoConvertDialogInfo.Tag");
            this.extender.SetTextResource(this.NoConvertDialogInfo, "NoConvertDialogInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.NoConvertDialogInfo, "NoConvertDialogInfo");
            this.extender.SetUseDescriptionTextFrom(this.NoConvertDialogInfo, "NoConvertDialogInfo");
            // 
            // NumberOfUndosInfo
            // 
            ((System.Windows.Forms.Control)(this.NumberOfUndosInfo)).AccessibleDescription = null;
            ((System.Windows.Forms.Control)(this.NumberOfUndosInfo)).AccessibleName = null;
            resources.ApplyResources(this.NumberOfUndosInfo, "NumberOfUndosInfo");
            appearance3.Image = resources.GetObject("appearance3.Image");
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.NumberOfUndosInfo.Appearance = appearance3;
            ((System.Windows.Forms.Control)(this.NumberOfUndosInfo)).BackgroundImage = null;
            this.NumberOfUndosInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            ((System.Windows.Forms.Control)(this.NumberOfUndosInfo)).Font = null;
            this.extender.SetIsInfoButtonOf(this.NumberOfUndosInfo, "NumberOfUndos");
            this.NumberOfUndosInfo.Name = "NumberOfUndosInfo";
            this.extender.SetRecommendedPerformanceValue(this.NumberOfUndosInfo, "");
            this.extender.SetRecommendedSecurityValue(this.NumberOfUndosInfo, "");
            this.extender.SetSerializedProperty(this.NumberOfUndosInfo, "");
            this.NumberOfUndosInfo.SupportThemes = false;
            this.extender.SetTagResource(this.NumberOfUndosInfo, "NumberOfUndosInfo.Tag");
            this.extender.SetTextResource(this.NumberOfUndosInfo, "NumberOfUndosInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.NumberOfUndosInfo, "NumberOfUndosInfo");
            this.extender.SetUseDescriptionTextFrom(this.NumberOfUndosInfo, "NumberOfUndosInfo");
            // 
            // lblNumberOfUndos
            // 
            ((System.Windows.Forms.Control)(this.lblNumberOfUndos)).AccessibleDescription = null;
            ((System.Windows.Forms.Control)(this.lblNumberOfUndos)).AccessibleName = null;
            resources.ApplyResources(this.lblNumberOfUndos, "lblNumberOfUndos");
            ((System.Windows.Forms.Control)(this.lblNumberOfUndos)).BackgroundImage = null;
            ((System.Windows.Forms.Control)(this.lblNumberOfUndos)).Font = null;
            this.lblNumberOfUndos.Name = "lblNumberOfUndos";
            this.extender.SetRecommendedPerformanceValue(this.lblNumberOfUndos, "");
            this.extender.SetRecommendedSecurityValue(this.lblNumberOfUndos, "");
            this.extender.SetSerializedProperty(this.lblNumberOfUndos, "");
            this.extender.SetTagResource(this.lblNumberOfUndos, "lblNumberOfUndos.Tag");
            this.extender.SetTextResource(this.lblNumberOfUndos, "lblNumberOfUndos.Text");
            this.extender.SetUseDescriptionTagFrom(this.lblNumberOfUndos, "lblNumberOfUndos");
            this.extender.SetUseDescriptionTextFrom(this.lblNumberOfUndos, "lblNumberOfUndos");
            // 
            // NumberOfUndos
            // 
            ((System.Windows.Forms.Control)(this.NumberOfUndos)).AccessibleDescription = null;
            ((System.Windows.Forms.Control)(this.NumberOfUndos)).AccessibleName = null;
            resources.ApplyResources(this.NumberOfUndos, "NumberOfUndos");
            this.NumberOfUndos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.extender.SetCanExport(this.NumberOfUndos, true);
            this.extender.SetCanReset(this.NumberOfUndos, true);
            this.extender.SetCanUndo(this.NumberOfUndos, true);
            ((System.Windows.Forms.Control)(this.NumberOfUndos)).Font = null;
            this.NumberOfUndos.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.NumberOfUndos.Name = "NumberOfUndos";
            this.NumberOfUndos.ReadOnly = true;
            this.extender.SetRecommendedPerformanceValue(this.NumberOfUndos, "");
            this.extender.SetRecommendedSecurityValue(this.NumberOfUndos, "");
            this.extender.SetSerializedProperty(this.NumberOfUndos, "Value");
            this.extender.SetTagResource(this.NumberOfUndos, "NumberOfUndos.Tag");
            this.extender.SetTextResource(this.NumberOfUndos, "NumberOfUndos.Text");
            this.extender.SetUseDescriptionTagFrom(this.NumberOfUndos, "NumberOfUndos");
            this.extender.SetUseDescriptionTextFrom(this.NumberOfUndos, "lblNumberOfUndos");
            // 
            // lblSandboxMode
            // 
            ((System.Windows.Forms.Control)(this.lblSandboxMode)).AccessibleDescription = null;
            ((System.Windows.Forms.Control)(this.lblSandboxMode)).AccessibleName = null;
            resources.ApplyResources(this.lblSandboxMode, "lblSandboxMode");
            ((System.Windows.Forms.Control)(this.lblSandboxMode)).BackgroundImage = null;
            ((System.Windows.Forms.Control)(this.lblSandboxMode)).Font = null;
            this.lblSandboxMode.Name = "lblSandboxMode";
            this.extender.SetRecommendedPerformanceValue(this.lblSandboxMode, "");
            this.extender.SetRecommendedSecurityValue(this.lblSandboxMode, "");
            this.extender.SetSerializedProperty(this.lblSandboxMode, "");
            this.extender.SetTagResource(this.lblSandboxMode, "lblSandboxMode.Tag");
            this.extender.SetTextResource(this.lblSandboxMode, "lblSandboxMode.Text");
            this.extender.SetUseDescriptionTagFrom(this.lblSandboxMode, "lblSandboxMode");
            this.extender.SetUseDescriptionTextFrom(this.lblSandboxMode, "lblSandboxMode");
            // 
            // SandboxModeInfo
            // 
            ((System.Windows.Forms.Control)(this.SandboxModeInfo)).AccessibleDescription = null;
            ((System.Windows.Forms.Control)(this.SandboxModeInfo)).AccessibleName = null;
            resources.ApplyResources(this.SandboxModeInfo, "SandboxModeInfo");
            appearance4.Image = resources.GetObject("appearance4.Image");
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.SandboxModeInfo.Appearance = appearance4;
            ((System.Windows.Forms.Control)(this.SandboxModeInfo)).BackgroundImage = null;
            this.SandboxModeInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            ((System.Windows.Forms.Control)(this.SandboxModeInfo)).Font = null;
            this.extender.SetIsInfoButtonOf(this.SandboxModeInfo, "SandboxMode");
            this.SandboxModeInfo.Name = "SandboxModeInfo";
            this.extender.SetRecommendedPerformanceValue(this.SandboxModeInfo, "");
            this.extender.SetRecommendedSecurityValue(this.SandboxModeInfo, "");
            this.extender.SetSerializedProperty(this.SandboxModeInfo, "");
            this.SandboxModeInfo.SupportThemes = false;
            this.extender.SetTagResource(this.SandboxModeInfo, "SandboxModeInfo.Tag");
            this.extender.SetTextResource(this.SandboxModeInfo, "SandboxModeInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.SandboxModeInfo, "SandboxModeInfo");
            this.extender.SetUseDescriptionTextFrom(this.SandboxModeInfo, "SandboxModeInfo");
            // 
            // SandboxMode
            // 
            this.extender.SetAffectsAllUsers(this.SandboxMode, true);
            ((System.Windows.Forms.Control)(this.SandboxMode)).AccessibleDescription = null;
            ((System.Windows.Forms.Control)(this.SandboxMode)).AccessibleName = null;
            resources.ApplyResources(this.SandboxMode, "SandboxMode");
            ((System.Windows.Forms.Control)(this.SandboxMode)).BackgroundImage = null;
            this.extender.SetCanExport(this.SandboxMode, true);
            this.extender.SetCanReset(this.SandboxMode, true);
            this.extender.SetCanUndo(this.SandboxMode, true);
            this.SandboxMode.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            ((System.Windows.Forms.Control)(this.SandboxMode)).Font = null;
            this.SandboxMode.Name = "SandboxMode";
            this.extender.SetRecommendedPerformanceValue(this.SandboxMode, "");
            this.extender.SetRecommendedSecurityValue(this.SandboxMode, "");
            this.extender.SetSerializedProperty(this.SandboxMode, "SelectedIndex");
            this.extender.SetTagResource(this.SandboxMode, "SandboxMode.Tag");
            this.extender.SetTextResource(this.SandboxMode, "SandboxMode.Text");
            this.extender.SetUseDescriptionTagFrom(this.SandboxMode, "SandboxMode");
            this.extender.SetUseDescriptionTextFrom(this.SandboxMode, "lblSandboxMode");
            // 
            // TraceSQLMode
            // 
            this.extender.SetAffectsAllUsers(this.TraceSQLMode, true);
            ((System.Windows.Forms.Control)(this.TraceSQLMode)).AccessibleDescription = null;
            ((System.Windows.Forms.Control)(this.TraceSQLMode)).AccessibleName = null;
            resources.ApplyResources(this.TraceSQLMode, "TraceSQLMode");
            ((System.Windows.Forms.Control)(this.TraceSQLMode)).BackColor = System.Drawing.Color.Transparent;
            ((System.Windows.Forms.Control)(this.TraceSQLMode)).BackgroundImage = null;
            this.extender.SetCanExport(this.TraceSQLMode, true);
            this.extender.SetCanReset(this.TraceSQLMode, true);
            this.extender.SetCanUndo(this.TraceSQLMode, true);
            ((System.Windows.Forms.Control)(this.TraceSQLMode)).Font = null;
            this.TraceSQLMode.Name = "TraceSQLMode";
            this.extender.SetRecommendedPerformanceValue(this.TraceSQLMode, "");
            this.extender.SetRecommendedSecurityValue(this.TraceSQLMode, "");
            this.extender.SetSerializedProperty(this.TraceSQLMode, "Checked");
            this.extender.SetTagResource(this.TraceSQLMode, "TraceSQLMode.Tag");
            this.extender.SetTextResource(this.TraceSQLMode, "TraceSQLMode.Text");
            this.extender.SetUseDescriptionTagFrom(this.TraceSQLMode, "TraceSQLMode");
            this.extender.SetUseDescriptionTextFrom(this.TraceSQLMode, "TraceSQLMode");
            // 
            // TraceSQLModeInfo
            // 
            ((System.Windows.Forms.Control)(this.TraceSQLModeInfo)).AccessibleDescription = null;
            ((System.Windows.Forms.Control)(this.TraceSQLModeInfo)).AccessibleName = null;
            resources.ApplyResources(this.TraceSQLModeInfo, "TraceSQLModeInfo");
            appearance5.Image = resources.GetObject("appearance5.Image");
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.TraceSQLModeInfo.Appearance = appearance5;
            ((System.Windows.Forms.Control)(this.TraceSQLModeInfo)).BackgroundImage = null;
            this.TraceSQLModeInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            ((System.Windows.Forms.Control)(this.TraceSQLModeInfo)).Font = null;
            this.extender.SetIsInfoButtonOf(this.TraceSQLModeInfo, "TraceSQLMode");
            this.TraceSQLModeInfo.Name = "TraceSQLModeInfo";
            this.extender.SetRecommendedPerformanceValue(this.TraceSQLModeInfo, "");
            this.extender.SetRecommendedSecurityValue(this.TraceSQLModeInfo, "");
            this.extender.SetSerializedProperty(this.TraceSQLModeInfo, "");
            this.TraceSQLModeInfo.SupportThemes = false;
            this.extender.SetTagResource(this.TraceSQLModeInfo, "TraceSQLModeInfo.Tag");
            this.extender.SetTextResource(this.TraceSQLModeInfo, "TraceSQLModeInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.TraceSQLModeInfo, "TraceSQLModeInfo");
            this.extender.SetUseDescriptionTextFrom(this.TraceSQLModeInfo, "TraceSQLModeInfo");
            // 
            // JetShowPlan
            // 
            this.extender.SetAffectsAllUsers(this.JetShowPlan, true);
            ((System.Windows.Forms.Control)(this.JetShowPlan)).AccessibleDescription = null;
            ((System.Windows.Forms.Control)(this.JetShowPlan)).AccessibleName = null;
            resources.ApplyResources(this.JetShowPlan, "JetShowPlan");
            ((System.Windows.Forms.Control)(this.JetShowPlan)).BackColor = System.Drawing.Color.Transparent;
            ((System.Windows.Forms.Control)(this.JetShowPlan)).BackgroundImage = null;
            this.extender.SetCanExport(this.JetShowPlan, true);
            this.extender.SetCanReset(this.JetShowPlan, true);
            this.extender.SetCanUndo(this.JetShowPlan, true);
            ((System.Windows.Forms.Control)(this.JetShowPlan)).Font = null;
            this.JetShowPlan.Name = "JetShowPlan";
            this.extender.SetRecommendedPerformanceValue(this.JetShowPlan, "");
            this.extender.SetRecommendedSecurityValue(this.JetShowPlan, "");
            this.extender.SetSerializedProperty(this.JetShowPlan, "Checked");
            this.extender.SetTagResource(this.JetShowPlan, "JetShowPlan.Tag");
            this.extender.SetTextResource(this.JetShowPlan, "JetShowPlan.Text");
            this.extender.SetUseDescriptionTagFrom(this.JetShowPlan, "JetShowPlan");
            this.extender.SetUseDescriptionTextFrom(this.JetShowPlan, "JetShowPlan");
            // 
            // JetShowPlanInfo
            // 
            ((System.Windows.Forms.Control)(this.JetShowPlanInfo)).AccessibleDescription = null;
            ((System.Windows.Forms.Control)(this.JetShowPlanInfo)).AccessibleName = null;
            resources.ApplyResources(this.JetShowPlanInfo, "JetShowPlanInfo");
            appearance6.Image = resources.GetObject("appearance6.Image");
            appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance6.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.JetShowPlanInfo.Appearance = appearance6;
            ((System.Windows.Forms.Control)(this.JetShowPlanInfo)).BackgroundImage = null;
            this.JetShowPlanInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            ((System.Windows.Forms.Control)(this.JetShowPlanInfo)).Font = null;
            this.extender.SetIsInfoButtonOf(this.JetShowPlanInfo, "JetShowPlan");
            this.JetShowPlanInfo.Name = "JetShowPlanInfo";
            this.extender.SetRecommendedPerformanceValue(this.JetShowPlanInfo, "");
            this.extender.SetRecommendedSecurityValue(this.JetShowPlanInfo, "");
            this.extender.SetSerializedProperty(this.JetShowPlanInfo, "");
            this.JetShowPlanInfo.SupportThemes = false;
            this.extender.SetTagResource(this.JetShowPlanInfo, "JetShowPlanInfo.Tag");
            this.extender.SetTextResource(this.JetShowPlanInfo, "JetShowPlanInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.JetShowPlanInfo, "JetShowPlanInfo");
            this.extender.SetUseDescriptionTextFrom(this.JetShowPlanInfo, "JetShowPlanInfo");
            // 
            // RepairDAO350Info
            // 
            ((System.Windows.Forms.Control)(this.RepairDAO350Info)).AccessibleDescription = null;
            ((System.Windows.Forms.Control)(this.RepairDAO350Info)).AccessibleName = null;
            resources.ApplyResources(this.RepairDAO350Info, "RepairDAO350Info");
            appearance7.Image = resources.GetObject("appearance7.Image");
            appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance7.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.RepairDAO350Info.Appearance = appearance7;
            ((System.Windows.Forms.Control)(this.RepairDAO350Info)).BackgroundImage = null;
            this.RepairDAO350Info.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            ((System.Windows.Forms.Control)(this.RepairDAO350Info)).Font = null;
            this.extender.SetIsInfoButtonOf(this.RepairDAO350Info, "RepairDAO350");
            this.RepairDAO350Info.Name = "RepairDAO350Info";
            this.extender.SetRecommendedPerformanceValue(this.RepairDAO350Info, "");
            this.extender.SetRecommendedSecurityValue(this.RepairDAO350Info, "");
            this.extender.SetSerializedProperty(this.RepairDAO350Info, "");
            this.RepairDAO350Info.SupportThemes = false;
            this.extender.SetTagResource(this.RepairDAO350Info, "RepairDAO350Info.Tag");
            this.extender.SetTextResource(this.RepairDAO350Info, "RepairDAO350Info.Text");
            this.extender.SetUseDescriptionTagFrom(this.RepairDAO350Info, "RepairDAO350Info");
            this.extender.SetUseDescriptionTextFrom(this.RepairDAO350Info, "RepairDAO350Info");
            // 
            // RepairDAO350
            // 
            this.extender.SetAffectsAllUsers(this.RepairDAO350, true);
            ((System.Windows.Forms.Control)(this.RepairDAO350)).AccessibleDescription = null;
            ((System.Windows.Forms.Control)(this.RepairDAO350)).AccessibleName = null;
            resources.ApplyResources(this.RepairDAO350, "RepairDAO350");
            ((System.Windows.Forms.Control)(this.RepairDAO350)).BackgroundImage = null;
            ((System.Windows.Forms.Control)(this.RepairDAO350)).Font = null;
            this.RepairDAO350.Name = "RepairDAO350";
            this.extender.SetRecommendedPerformanceValue(this.RepairDAO350, "");
            this.extender.SetRecommendedSecurityValue(this.RepairDAO350, "");
            this.extender.SetSerializedProperty(this.RepairDAO350, "");
            this.extender.SetTagResource(this.RepairDAO350, "RepairDAO350.Tag");
            this.extender.SetTextResource(this.RepairDAO350, "RepairDAO350.Text");
            this.extender.SetUseDescriptionTagFrom(this.RepairDAO350, "RepairDAO350");
            this.extender.SetUseDescriptionTextFrom(this.RepairDAO350, "RepairDAO350");
            this.RepairDAO350.Click += new System.EventHandler(this.Repair_Clicked);
            // 
            // AccessJet
            // 
            ((System.Windows.Forms.Control)(this)).AccessibleDescription = null;
            ((System.Windows.Forms.Control)(this)).AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this.RepairDAO350Info);
            this.Controls.Add(this.RepairDAO350);
            this.Controls.Add(this.JetShowPlan);
            this.Controls.Add(this.JetShowPlanInfo);
            this.Controls.Add(this.TraceSQLMode);
            this.Controls.Add(this.TraceSQLModeInfo);
            this.Controls.Add(this.lblSandboxMode);
            this.Controls.Add(this.SandboxModeInfo);
            this.Controls.Add(this.SandboxMode);
            this.Controls.Add(this.NumberOfUndos);
            this.Controls.Add(this.lblNumberOfUndos);
            this.Controls.Add(this.NumberOfUndosInfo);
            this.Controls.Add(this.NoConvertDialog);
            this.Controls.Add(this.NoConvertDialogInfo);
            this.Controls.Add(this.FurtherInformationInfo);
            this.Controls.Add(this.FurtherInformation);
            this.Font = null;
            this.Name = "AccessJet";
            this.extender.SetRecommendedPerformanceValue(this, "");
            this.extender.SetRecommendedSecurityValue(this, "");
            this.extender.SetSerializedProperty(this, "");
            this.extender.SetTagResource(this, "Plugin.Tag");
            this.extender.SetTextResource(this, "Plugin.Text");
            this.extender.SetUseDescriptionTagFrom(this, "Plugin");
            this.extender.SetUseDescriptionTextFrom(this, "Plugin");
            this.Controls.SetChildIndex(this.FurtherInformation, 0);
            this.Controls.SetChildIndex(this.FurtherInformationInfo, 0);
            this.Controls.SetChildIndex(this.NoConvertDialogInfo, 0);
            this.Controls.SetChildIndex(this.NoConvertDialog, 0);
            this.Controls.SetChildIndex(this.NumberOfUndosInfo, 0);
            this.Controls.SetChildIndex(this.lblNumberOfUndos, 0);
            this.Controls.SetChildIndex(this.NumberOfUndos, 0);
            this.Controls.SetChildIndex(this.SandboxMode, 0);
            this.Controls.SetChildIndex(this.SandboxModeInfo, 0);
            this.Controls.SetChildIndex(this.lblSandboxMode, 0);
            this.Controls.SetChildIndex(this.TraceSQLModeInfo, 0);
            this.Controls.SetChildIndex(this.TraceSQLMode, 0);
            this.Controls.SetChildIndex(this.JetShowPlanInfo, 0);
            this.Controls.SetChildIndex(this.JetShowPlan, 0);
            this.Controls.SetChildIndex(this.RepairDAO350, 0);
            this.Controls.SetChildIndex(this.RepairDAO350Info, 0);
            ((System.ComponentModel.ISupportInitialize)(this.NumberOfUndos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SandboxMode)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        public override void LoadSettings()
        {
            try
            {
                string setting;
				//NoConvertDialog
                setting = this.GetRegValue(officeKey + @"\Access\Settings", "NoConvertDialog", "0").ToString().ToLower();
                // Accepts "yes" or "1" in any case as checked; any other value, including the
                // default "0", leaves the box unchecked.
                this.NoConvertDialog.Checked = (setting == "yes" || setting == "1");
				//ShowPlan                     JetShowPlan
                setting = this.GetRegValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Jet\4.0\Engines\Debug", "JetShowPlan", "0").ToString().ToLower().ToUpper();
                // The value is upper-cased and compared with "ON".
                this.JetShowPlan.Checked = setting == "ON"; 
				//SQLTrace                     TraceSQLMode
                setting = this.GetRegValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Jet\4.0\Engines\ODBC", "TraceSQLMode", "0").ToString().ToLower();
                this.TraceSQLMode.Checked = (setting == "yes" || setting == "1");

                // Reads the undo count with a default of "20".
                setting = this.GetRegValue(officeKey + @"\Access\Settings", "Number Of Undos", "20").ToString().ToLower();
                // A non-numeric value makes int.Parse throw. A value above the spinner's Maximum
                // of 20, or below its Minimum, makes NumericUpDown throw. Either way the value
                // falls back to 20; for example, "25" ends up as 20.
                try
                {
                    NumberOfUndos.Value = int.Parse(setting);
                }
                catch
                {
                    NumberOfUndos.Value = 20;
                }
                // Reads SandboxMode with a default of "2", and uses the number directly as the
                // combo index.
                setting = this.GetRegValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Jet\4.0\Engines", "SandboxMode", "2").ToString();
                try
                {
                    SandboxMode.SelectedIndex = int.Parse(setting);
                }
                catch
                {
                    // If parsing fails, index 2 is selected instead.
                    SandboxMode.SelectedIndex = 2;
                }
            }
            catch (Exception ex)
            {
                // Any other failure is logged to both logs and loading stops, but the finally
                // block still runs.
                this.RollingFileLog.Error(ex, ex);
                this.CallbackLog.Info(ex.Message);
            }
            finally
            {
                // Runs the base LoadSettings after the values above have been read, whether or not
                // reading succeeded.
                base.LoadSettings();
            }
		}

        /// <summary>
        /// Returns null instead of property wrappers after the modal dialog closes, so this page
        /// hands nothing back to be saved.
        /// </summary>
        public override SerializablePropertyWrapper[] SaveSettings()
        {
            ProfessionalLockedMessageBox msg = new ProfessionalLockedMessageBox(this);
            msg.ShowDialog();
            return null;
        }

        /// <summary>
        /// Handles the click on RepairDAO350 only; other senders do nothing.
        /// </summary>
        private void Repair_Clicked(object sender, EventArgs e)
        {
            System.Diagnostics.Process myProcess = new System.Diagnostics.Process();
            System.Diagnostics.ProcessStartInfo sInfo = new System.Diagnostics.ProcessStartInfo();
            myProcess.StartInfo = sInfo;
            try
            {
                if (sender.Equals(RepairDAO350))
                {
                    // The default value of each InprocServer32 key is the COM server path. It is
                    // quoted so that a path with spaces reaches regsvr32 as one argument.
                    string strDLL350 = GetRegValue(@"HKEY_CLASSES_ROOT\CLSID\{00000010-0000-0010-8000-00AA006D2EA4}\InprocServer32", "", string.Empty) as string;
                    sInfo.FileName = "regsvr32.exe";
                    sInfo.Arguments = "\"" + strDLL350 + "\"";
                    myProcess.Start();
                    strDLL350 = GetRegValue(@"HKEY_CLASSES_ROOT\CLSID\{00000100-0000-0010-8000-00AA006D2EA4}\InprocServer32", "", string.Empty) as string;
                    sInfo.FileName = "regsvr32.exe";
                    sInfo.Arguments = "\"" + strDLL350 + "\"";
                    myProcess.Start();
                }
            }
            catch (Exception ex)
            {
                // A failed registry read or process start is logged and not rethrown.
                this.RollingFileLog.Error(ex, ex);
                this.CallbackLog.Info(ex.Message);
            }
        }

        public override Guid Guid
        {
            get
            {
                // A constant GUID, so the plugin's identity is the same on every read and every
                // run.
                return new Guid("{1FBB8785-9D48-484f-8564-5E24C068A783}");
            }
        }

    }
}
