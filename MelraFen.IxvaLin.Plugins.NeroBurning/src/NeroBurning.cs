/*
 * Binds three per-user registry options to checkboxes on a plugin settings page. Each checkbox has
 * an info button on its row. The extender registers each checkbox's Checked property for export,
 * reset and undo, and links each info button to its checkbox. LoadSettings reads the registry
 * values under HKEY_CURRENT_USER, sets the checkboxes and then always calls the base LoadSettings.
 * SaveSettings writes nothing; it only shows a locked-message dialog.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using log4net;
using MelraFen.IxvaLin.SerializationHelpers;

namespace MelraFen.IxvaLin.Plugins
{
	public class NeroBurning : MelraFen.IxvaLin.Plugins.Plugin
	{
        /// <summary>
        /// Info buttons sit at x 424 on the same rows as their checkboxes at x 24, with rows at y
        /// 44, 76 and 108, and SetIsInfoButtonOf ties each one to its checkbox by name.
        /// </summary>
        private Infragistics.Win.Misc.UltraButton ShowSingleRecorderSpeedInfo;
        /// <summary>
        /// Checked is the serialized property and is the only state LoadSettings changes, so its
        /// name must stay "Checked" in SetSerializedProperty.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ShowSingleRecorderSpeed;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ShowHiddenAndSystemFiles;
        private Infragistics.Win.Misc.UltraButton ShowHiddenAndSystemFilesInfo;
        /// <summary>
        /// This is the only control given a recommended performance value, "True"; all the others
        /// pass an empty string.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor UseStaticWriteSpeedTable;
        private Infragistics.Win.Misc.UltraButton UseStaticWriteSpeedTableInfo;
        #region --== The constructor(s) ==--

		/// <summary>
		/// Chains to the logging constructor with null for both logs, so InitializeComponent and
		/// the title update still run.
		/// </summary>
		public NeroBurning() : this(null, null)
		{}

		/// <param name="rollingFileLog"></param>
		/// <param name="callBackLog"></param>
        public NeroBurning(ILog rollingFileLog, ILog callBackLog): base(rollingFileLog, callBackLog)
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();

            // you can replace the title of the plugin here
            this.text.Text = Text + MelraFen.IxvaLin.Plugins.Plugin.TestVersion;
        }
        #endregion --== Constructor(s) ==--

        #region --== Component designer generated code ==--
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(NeroBurning));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.ShowSingleRecorderSpeedInfo = new Infragistics.Win.Misc.UltraButton();
            this.ShowSingleRecorderSpeed = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ShowHiddenAndSystemFiles = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ShowHiddenAndSystemFilesInfo = new Infragistics.Win.Misc.UltraButton();
            this.UseStaticWriteSpeedTable = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UseStaticWriteSpeedTableInfo = new Infragistics.Win.Misc.UltraButton();
            this.SuspendLayout();
            // 
            // ShowSingleRecorderSpeedInfo
            // 
            this.ShowSingleRecorderSpeedInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance1.Image = ((object)(resources.GetObject("appearance1.Image")));
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ShowSingleRecorderSpeedInfo.Appearance = appearance1;
            this.ShowSingleRecorderSpeedInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.PopupBorderless;
            this.extender.SetIsInfoButtonOf(this.ShowSingleRecorderSpeedInfo, "ShowSingleRecorderSpeed");
            this.ShowSingleRecorderSpeedInfo.Location = new System.Drawing.Point(424, 44);
            this.ShowSingleRecorderSpeedInfo.Name = "ShowSingleRecorderSpeedInfo";
            this.extender.SetRecommendedPerformanceValue(this.ShowSingleRecorderSpeedInfo, "");
            this.extender.SetRecommendedSecurityValue(this.ShowSingleRecorderSpeedInfo, "");
            this.extender.SetSerializedProperty(this.ShowSingleRecorderSpeedInfo, "");
            this.ShowSingleRecorderSpeedInfo.Size = new System.Drawing.Size(24, 24);
            this.ShowSingleRecorderSpeedInfo.SupportThemes = false;
            this.ShowSingleRecorderSpeedInfo.TabIndex = 0;
            this.extender.SetTagResource(this.ShowSingleRecorderSpeedInfo, "ShowSingleRecorderSpeedInfo.Tag");
            this.extender.SetTextResource(this.ShowSingleRecorderSpeedInfo, "ShowSingleRecorderSpeedInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.ShowSingleRecorderSpeedInfo, "ShowSingleRecorderSpeedInfo");
            this.extender.SetUseDescriptionTextFrom(this.ShowSingleRecorderSpeedInfo, "ShowSingleRecorderSpeedInfo");
            // 
            // ShowSingleRecorderSpeed
            // 
            this.ShowSingleRecorderSpeed.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ShowSingleRecorderSpeed.BackColor = System.Drawing.Color.Transparent;
            this.extender.SetCanExport(this.ShowSingleRecorderSpeed, true);
            this.extender.SetCanReset(this.ShowSingleRecorderSpeed, true);
            this.extender.SetCanUndo(this.ShowSingleRecorderSpeed, true);
            this.ShowSingleRecorderSpeed.Location = new System.Drawing.Point(24, 44);
            this.ShowSingleRecorderSpeed.Name = "ShowSingleRecorderSpeed";
            this.extender.SetRecommendedPerformanceValue(this.ShowSingleRecorderSpeed, "");
            this.extender.SetRecommendedSecurityValue(this.ShowSingleRecorderSpeed, "");
            this.extender.SetSerializedProperty(this.ShowSingleRecorderSpeed, "Checked");
            this.ShowSingleRecorderSpeed.Size = new System.Drawing.Size(384, 24);
            this.ShowSingleRecorderSpeed.TabIndex = 1;
            this.extender.SetTagResource(this.ShowSingleRecorderSpeed, "ShowSingleRecorderSpeed.Tag");
            this.ShowSingleRecorderSpeed.Text = "ShowSingleRecorderSpeed";
            this.extender.SetTextResource(this.ShowSingleRecorderSpeed, "ShowSingleRecorderSpeed.Text");
            this.extender.SetUseDescriptionTagFrom(this.ShowSingleRecorderSpeed, "ShowSingleRecorderSpeed");
            this.extender.SetUseDescriptionTextFrom(this.ShowSingleRecorderSpeed, "ShowSingleRecorderSpeed");
            // 
            // ShowHiddenAndSystemFiles
            // 
            this.ShowHiddenAndSystemFiles.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ShowHiddenAndSystemFiles.BackColor = System.Drawing.Color.Transparent;
            this.extender.SetCanExport(this.ShowHiddenAndSystemFiles, true);
            this.extender.SetCanReset(this.ShowHiddenAndSystemFiles, true);
            this.extender.SetCanUndo(this.ShowHiddenAndSystemFiles, true);
            this.ShowHiddenAndSystemFiles.Location = new System.Drawing.Point(24, 76);
            this.ShowHiddenAndSystemFiles.Name = "ShowHiddenAndSystemFiles";
            this.extender.SetRecommendedPerformanceValue(this.ShowHiddenAndSystemFiles, "");
            this.extender.SetRecommendedSecurityValue(this.ShowHiddenAndSystemFiles, "");
            this.extender.SetSerializedProperty(this.ShowHiddenAndSystemFiles, "Checked");
            this.ShowHiddenAndSystemFiles.Size = new System.Drawing.Size(384, 24);
            this.ShowHiddenAndSystemFiles.TabIndex = 3;
            this.extender.SetTagResource(this.ShowHiddenAndSystemFiles, "ShowHiddenAndSystemFiles.Tag");
            this.ShowHiddenAndSystemFiles.Text = "ShowHiddenAndSystemFiles";
            this.extender.SetTextResource(this.ShowHiddenAndSystemFiles, "ShowHiddenAndSystemFiles.Text");
            this.extender.SetUseDescriptionTagFrom(this.ShowHiddenAndSystemFiles, "ShowHiddenAndSystemFiles");
            this.extender.SetUseDescriptionTextFrom(this.ShowHiddenAndSystemFiles, "ShowHiddenAndSystemFiles");
            // 
            // ShowHiddenAndSystemFilesInfo
            // 
            this.ShowHiddenAndSystemFilesInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance2.Image = ((object)(resources.GetObject("appearance2.Image")));
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ShowHiddenAndSystemFilesInfo.Appearance = appearance2;
            this.ShowHiddenAndSystemFilesInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.PopupBorderless;
            this.extender.SetIsInfoButtonOf(this.ShowHiddenAndSystemFilesInfo, "ShowHiddenAndSystemFiles");
            this.ShowHiddenAndSystemFilesInfo.Location = new System.Drawing.Point(424, 76);
            this.ShowHiddenAndSystemFilesInfo.Name = "ShowHiddenAndSystemFilesInfo";
            this.extender.SetRecommendedPerformanceValue(this.ShowHiddenAndSystemFilesInfo, "");
            this.extender.SetRecommendedSecurityValue(this.ShowHiddenAndSystemFilesInfo, "");
            this.extender.SetSerializedProperty(this.ShowHiddenAndSystemFilesInfo, "");
            this.ShowHiddenAndSystemFilesInfo.Size = new System.Drawing.Size(24, 24);
            this.ShowHiddenAndSystemFilesInfo.SupportThemes = false;
            this.ShowHiddenAndSystemFilesInfo.TabIndex = 2;
            this.extender.SetTagResource(this.ShowHiddenAndSystemFilesInfo, "ShowHiddenAndSystemFilesInfo.Tag");
            this.extender.SetTextResource(this.ShowHiddenAndSystemFilesInfo, "ShowHiddenAndSystemFilesInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.ShowHiddenAndSystemFilesInfo, "ShowHiddenAndSystemFilesInfo");
            this.extender.SetUseDescriptionTextFrom(this.ShowHiddenAndSystemFilesInfo, "ShowHiddenAndSystemFilesInfo");
            // 
            // UseStaticWriteSpeedTable
            // 
            this.UseStaticWriteSpeedTable.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.UseStaticWriteSpeedTable.BackColor = System.Drawing.Color.Transparent;
            this.extender.SetCanExport(this.UseStaticWriteSpeedTable, true);
            this.extender.SetCanReset(this.UseStaticWriteSpeedTable, true);
            this.extender.SetCanUndo(this.UseStaticWriteSpeedTable, true);
            this.UseStaticWriteSpeedTable.Location = new System.Drawing.Point(24, 108);
            this.UseStaticWriteSpeedTable.Name = "UseStaticWriteSpeedTable";
            this.extender.SetRecommendedPerformanceValue(this.UseStaticWriteSpeedTable, "True");
            this.extender.SetRecommendedSecurityValue(this.UseStaticWriteSpeedTable, "");
            this.extender.SetSerializedProperty(this.UseStaticWriteSpeedTable, "Checked");
            this.UseStaticWriteSpeedTable.Size = new System.Drawing.Size(384, 24);
            this.UseStaticWriteSpeedTable.TabIndex = 5;
            this.extender.SetTagResource(this.UseStaticWriteSpeedTable, "UseStaticWriteSpeedTable.Tag");
            this.UseStaticWriteSpeedTable.Text = "UseStaticWriteSpeedTable";
            this.extender.SetTextResource(this.UseStaticWriteSpeedTable, "UseStaticWriteSpeedTable.Text");
            this.extender.SetUseDescriptionTagFrom(this.UseStaticWriteSpeedTable, "UseStaticWriteSpeedTable");
            this.extender.SetUseDescriptionTextFrom(this.UseStaticWriteSpeedTable, "UseStaticWriteSpeedTable");
            // 
            // UseStaticWriteSpeedTableInfo
            // 
            this.UseStaticWriteSpeedTableInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance3.Image = ((object)(resources.GetObject("appearance3.Image")));
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UseStaticWriteSpeedTableInfo.Appearance = appearance3;
            this.UseStaticWriteSpeedTableInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.PopupBorderless;
            this.extender.SetIsInfoButtonOf(this.UseStaticWriteSpeedTableInfo, "UseStaticWriteSpeedTable");
            this.UseStaticWriteSpeedTableInfo.Location = new System.Drawing.Point(424, 108);
            this.UseStaticWriteSpeedTableInfo.Name = "UseStaticWriteSpeedTableInfo";
            this.extender.SetRecommendedPerformanceValue(this.UseStaticWriteSpeedTableInfo, "");
            this.extender.SetRecommendedSecurityValue(this.UseStaticWriteSpeedTableInfo, "");
            this.extender.SetSerializedProperty(this.UseStaticWriteSpeedTableInfo, "");
            this.UseStaticWriteSpeedTableInfo.Size = new System.Drawing.Size(24, 24);
            this.UseStaticWriteSpeedTableInfo.SupportThemes = false;
            this.UseStaticWriteSpeedTableInfo.TabIndex = 4;
            this.extender.SetTagResource(this.UseStaticWriteSpeedTableInfo, "UseStaticWriteSpeedTableInfo.Tag");
            this.extender.SetTextResource(this.UseStaticWriteSpeedTableInfo, "UseStaticWriteSpeedTableInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.UseStaticWriteSpeedTableInfo, "UseStaticWriteSpeedTableInfo");
            this.extender.SetUseDescriptionTextFrom(this.UseStaticWriteSpeedTableInfo, "UseStaticWriteSpeedTableInfo");
            // 
            // NeroBurning
            // 
            this.Controls.Add(this.UseStaticWriteSpeedTable);
            this.Controls.Add(this.UseStaticWriteSpeedTableInfo);
            this.Controls.Add(this.ShowHiddenAndSystemFiles);
            this.Controls.Add(this.ShowHiddenAndSystemFilesInfo);
            this.Controls.Add(this.ShowSingleRecorderSpeed);
            this.Controls.Add(this.ShowSingleRecorderSpeedInfo);
            this.Name = "NeroBurning";
            this.extender.SetRecommendedPerformanceValue(this, "");
            this.extender.SetRecommendedSecurityValue(this, "");
            this.extender.SetSerializedProperty(this, "");
            this.Size = new System.Drawing.Size(464, 224);
            this.extender.SetTagResource(this, "Plugin.Tag");
            this.extender.SetTextResource(this, "Plugin.Text");
            this.extender.SetUseDescriptionTagFrom(this, "Plugin");
            this.extender.SetUseDescriptionTextFrom(this, "Plugin");
            this.Controls.SetChildIndex(this.ShowSingleRecorderSpeedInfo, 0);
            this.Controls.SetChildIndex(this.ShowSingleRecorderSpeed, 0);
            this.Controls.SetChildIndex(this.ShowHiddenAndSystemFilesInfo, 0);
            this.Controls.SetChildIndex(this.ShowHiddenAndSystemFiles, 0);
            this.Controls.SetChildIndex(this.UseStaticWriteSpeedTableInfo, 0);
            this.Controls.SetChildIndex(this.UseStaticWriteSpeedTable, 0);
            this.ResumeLayout(false);

        }
        #endregion --== Component designer generated code ==--

        #region --== methods ==--
        /// <summary>
        /// The Guid of this plugin
        /// </summary>
        public override Guid Guid
        {
            get
            {
                // This fixed value is the plugin's identity and must not change between builds.
                return new Guid("{6447D61E-0866-4a07-9FA1-75F302ACAE95}");
            }
        }

		/// <summary>
		/// Reads three per-user options; a missing value falls back to the default passed to
		/// GetRegValue, "1" for hidden files and "0" for the other two.
		/// </summary>
		public override void LoadSettings()
		{
            ///<remarks>Exceptions here must be caught</remarks>
            try
            {
                // Nero Burning ROM settings (HKEY_CURRENT_USER)
                string settingsValue;
                
                // ShowSingleRecorderSpeed
                settingsValue = GetRegValue(@"HKEY_CURRENT_USER\Software\Ahead\Nero - Burning Rom\Recorder", "ShowSingleRecorderSpeed", "0").ToString().ToLower();
                // Accepts only "yes" or "1", case-insensitively; any other stored value, such as
                // "true" or "2", leaves the box unchecked.
                ShowSingleRecorderSpeed.Checked = settingsValue == "yes" || settingsValue == "1" ? true : false;

                // ShowHiddenAndSystemFiles
                settingsValue = GetRegValue(@"HKEY_CURRENT_USER\Software\Ahead\Nero - Burning Rom\Browser", "ShowHiddenAndSystemFiles", "1").ToString().ToLower();
                // Unlike the other two options, a missing value here defaults to "1", so the box
                // starts checked when nothing is stored.
                ShowHiddenAndSystemFiles.Checked = settingsValue == "yes" || settingsValue == "1" ? true : false;

                // UseStaticWriteSpeedTable
                settingsValue = GetRegValue(@"HKEY_CURRENT_USER\Software\Ahead\Nero - Burning Rom\Recorder", "UseStaticWriteSpeedTable", "0").ToString().ToLower();
                // Same test as above; for example, a stored "Yes" lowercases to "yes" and checks
                // the box, while "no" or "0" clears it.
                UseStaticWriteSpeedTable.Checked = settingsValue == "yes" || settingsValue == "1" ? true : false;
            }
            catch (Exception ex)
            {
                // A failed read is logged in full to the file log and only as its message to the
                // callback log, so the page still opens; checkboxes read before the failure keep
                // their new state.
                RollingFileLog.Error(ex, ex);
                CallbackLog.Info(ex.Message);
            }
            finally
            {
                // Runs on success and failure alike, so the base class always finishes loading
                // after the checkboxes are set.
                base.LoadSettings();
            }
		}

        /// <summary>
        /// Writes nothing to the registry: it shows the locked dialog modally and returns null, so
        /// callers must handle a null result.
        /// </summary>
        public override SerializablePropertyWrapper[] SaveSettings()
        {
            ProfessionalLockedMessageBox professionalLockedMessageBox = new ProfessionalLockedMessageBox(this);
            // ShowDialog blocks until the user closes the dialog, so the null result is returned
            // only after that.
            professionalLockedMessageBox.ShowDialog();
            return null;
        }
        #endregion --== methods ==--
    }
}
