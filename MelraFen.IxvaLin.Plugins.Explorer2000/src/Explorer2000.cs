/*
 * A settings tab that shows the registry value for the maximum number of cached icons, writes it
 * back, and offers a button that deletes the icon cache file under the Windows directory.
 * LoadSettings fills the numeric control from the registry and SaveSettings writes it back, and
 * both then hand off to the base class. The designer-built layout also tags each control through
 * the extender with resource keys and flags.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using log4net;
using Microsoft.Win32;

using MelraFen.IxvaLin.SerializationHelpers;

namespace MelraFen.IxvaLin.Plugins
{
	public class Explorer2000 : Plugin	{
        private GroupBox gbIconcache;
        private Infragistics.Win.Misc.UltraButton RepairIconsInfo;
        private Infragistics.Win.Misc.UltraButton MaxCachedIconsInfo;
        /// <summary>
        /// The range is 32 to 4096 and the designer default is 100. ReadOnly blocks typing, but the
        /// spin arrows still change the value.
        /// </summary>
        private NumericUpDown MaxCachedIcons;
        private Infragistics.Win.Misc.UltraButton RepairIcons;
        private Infragistics.Win.Misc.UltraLabel lblMaxCachedIcons;

        public Explorer2000() : this (null, null) {}
		public Explorer2000(ILog rollingFileLog, ILog callBackLog) : base (rollingFileLog, callBackLog) {			
			InitializeComponent();
		}

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Explorer2000));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.gbIconcache = new System.Windows.Forms.GroupBox();
            this.MaxCachedIcons = new System.Windows.Forms.NumericUpDown();
            this.lblMaxCachedIcons = new Infragistics.Win.Misc.UltraLabel();
            this.MaxCachedIconsInfo = new Infragistics.Win.Misc.UltraButton();
            this.RepairIconsInfo = new Infragistics.Win.Misc.UltraButton();
            this.RepairIcons = new Infragistics.Win.Misc.UltraButton();
            this.gbIconcache.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MaxCachedIcons)).BeginInit();
            this.SuspendLayout();
            // 
            // gbIconcache
            // 
            this.gbIconcache.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gbIconcache.Controls.Add(this.RepairIcons);
            this.gbIconcache.Controls.Add(this.MaxCachedIcons);
            this.gbIconcache.Controls.Add(this.lblMaxCachedIcons);
            this.gbIconcache.Controls.Add(this.MaxCachedIconsInfo);
            this.gbIconcache.Controls.Add(this.RepairIconsInfo);
            this.gbIconcache.Location = new System.Drawing.Point(20, 40);
            this.gbIconcache.Name = "gbIconcache";
            extender.SetRecommendedPerformanceValue(this.gbIconcache, "");
            extender.SetRecommendedSecurityValue(this.gbIconcache, "");
            extender.SetSerializedProperty(this.gbIconcache, "");
            this.gbIconcache.Size = new System.Drawing.Size(424, 112);
            this.gbIconcache.TabIndex = 41;
            this.gbIconcache.TabStop = false;
            extender.SetTagResource(this.gbIconcache, "gbIconcache.Tag");
            this.gbIconcache.Text = "gbIconcache";
            extender.SetTextResource(this.gbIconcache, "gbIconcache.Text");
            extender.SetUseDescriptionTagFrom(this.gbIconcache, "gbIconcache");
            extender.SetUseDescriptionTextFrom(this.gbIconcache, "gbIconcache");
            // 
            // MaxCachedIcons
            // 
            extender.SetAffectsAllUsers(this.MaxCachedIcons, true);
            this.MaxCachedIcons.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.MaxCachedIcons.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            extender.SetCanExport(this.MaxCachedIcons, true);
            extender.SetCanReset(this.MaxCachedIcons, true);
            extender.SetCanUndo(this.MaxCachedIcons, true);
            this.MaxCachedIcons.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaxCachedIcons.Location = new System.Drawing.Point(320, 72);
            this.MaxCachedIcons.Maximum = new decimal(new int[] {
            4096,
            0,
            0,
            0});
            this.MaxCachedIcons.Minimum = new decimal(new int[] {
            32,
            0,
            0,
            0});
            this.MaxCachedIcons.Name = "MaxCachedIcons";
            this.MaxCachedIcons.ReadOnly = true;
            extender.SetRecommendedPerformanceValue(this.MaxCachedIcons, "1024");
            extender.SetRecommendedSecurityValue(this.MaxCachedIcons, "");
            extender.SetRequiresReboot(this.MaxCachedIcons, true);
            extender.SetSerializedProperty(this.MaxCachedIcons, "Value");
            this.MaxCachedIcons.Size = new System.Drawing.Size(56, 22);
            this.MaxCachedIcons.TabIndex = 58;
            extender.SetTagResource(this.MaxCachedIcons, "MaxCachedIcons.Tag");
            this.MaxCachedIcons.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            extender.SetTextResource(this.MaxCachedIcons, "MaxCachedIcons.Text");
            extender.SetUseDescriptionTagFrom(this.MaxCachedIcons, "MaxCachedIcons");
            extender.SetUseDescriptionTextFrom(this.MaxCachedIcons, "lblMaxCachedIcons");
            this.MaxCachedIcons.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // lblMaxCachedIcons
            // 
            this.lblMaxCachedIcons.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblMaxCachedIcons.Location = new System.Drawing.Point(16, 72);
            this.lblMaxCachedIcons.Name = "lblMaxCachedIcons";
            extender.SetRecommendedPerformanceValue(this.lblMaxCachedIcons, "");
            extender.SetRecommendedSecurityValue(this.lblMaxCachedIcons, "");
            extender.SetSerializedProperty(this.lblMaxCachedIcons, "");
            this.lblMaxCachedIcons.Size = new System.Drawing.Size(288, 24);
            this.lblMaxCachedIcons.TabIndex = 57;
            extender.SetTagResource(this.lblMaxCachedIcons, "lblMaxCachedIcons.Tag");
            this.lblMaxCachedIcons.Text = "lblMaxCachedIcons";
            extender.SetTextResource(this.lblMaxCachedIcons, "lblMaxCachedIcons.Text");
            extender.SetUseDescriptionTagFrom(this.lblMaxCachedIcons, "lblMaxCachedIcons");
            extender.SetUseDescriptionTextFrom(this.lblMaxCachedIcons, "lblMaxCachedIcons");
            // 
            // MaxCachedIconsInfo
            // 
            this.MaxCachedIconsInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance1.Image = ((object)(resources.GetObject("appearance1.Image")));
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.MaxCachedIconsInfo.Appearance = appearance1;
            this.MaxCachedIconsInfo.ButtonStyle = (Infragistics.Win.UIElementButtonStyle)5;
            extender.SetIsInfoButtonOf(this.MaxCachedIconsInfo, "MaxCachedIcons");
            this.MaxCachedIconsInfo.Location = new System.Drawing.Point(392, 72);
            this.MaxCachedIconsInfo.Name = "MaxCachedIconsInfo";
            extender.SetRecommendedPerformanceValue(this.MaxCachedIconsInfo, "");
            extender.SetRecommendedSecurityValue(this.MaxCachedIconsInfo, "");
            extender.SetSerializedProperty(this.MaxCachedIconsInfo, "");
            this.MaxCachedIconsInfo.Size = new System.Drawing.Size(24, 24);
            this.MaxCachedIconsInfo.SupportThemes = false;
            this.MaxCachedIconsInfo.TabIndex = 59;
            extender.SetTagResource(this.MaxCachedIconsInfo, "MaxCachedIconsInfo.Tag");
            extender.SetTextResource(this.MaxCachedIconsInfo, "MaxCachedIconsInfo.Text");
            extender.SetUseDescriptionTagFrom(this.MaxCachedIconsInfo, "MaxCachedIconsInfo");
            extender.SetUseDescriptionTextFrom(this.MaxCachedIconsInfo, "MaxCachedIconsInfo");
            // 
            // RepairIconsInfo
            // 
            this.RepairIconsInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance2.Image = ((object)(resources.GetObject("appearance2.Image")));
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.RepairIconsInfo.Appearance = appearance2;
            this.RepairIconsInfo.ButtonStyle = (Infragistics.Win.UIElementButtonStyle)5;
            extender.SetIsInfoButtonOf(this.RepairIconsInfo, "RepairIcons");
            this.RepairIconsInfo.Location = new System.Drawing.Point(392, 32);
            this.RepairIconsInfo.Name = "RepairIconsInfo";
            extender.SetRecommendedPerformanceValue(this.RepairIconsInfo, "");
            extender.SetRecommendedSecurityValue(this.RepairIconsInfo, "");
            extender.SetSerializedProperty(this.RepairIconsInfo, "");
            this.RepairIconsInfo.Size = new System.Drawing.Size(24, 24);
            this.RepairIconsInfo.SupportThemes = false;
            this.RepairIconsInfo.TabIndex = 34;
            extender.SetTagResource(this.RepairIconsInfo, "RepairIconsInfo.Tag");
            extender.SetTextResource(this.RepairIconsInfo, "RepairIconsInfo.Text");
            extender.SetUseDescriptionTagFrom(this.RepairIconsInfo, "RepairIconsInfo");
            extender.SetUseDescriptionTextFrom(this.RepairIconsInfo, "RepairIconsInfo");
            // 
            // RepairIcons
            // 
            this.RepairIcons.Location = new System.Drawing.Point(16, 32);
            this.RepairIcons.Name = "RepairIcons";
            extender.SetRecommendedPerformanceValue(this.RepairIcons, "");
            extender.SetRecommendedSecurityValue(this.RepairIcons, "");
            extender.SetRequiresReboot(this.RepairIcons, true);
            extender.SetSerializedProperty(this.RepairIcons, "");
            this.RepairIcons.Size = new System.Drawing.Size(360, 24);
            this.RepairIcons.TabIndex = 60;
            extender.SetTagResource(this.RepairIcons, "RepairIcons.Tag");
            this.RepairIcons.Text = "RepairIcons";
            extender.SetTextResource(this.RepairIcons, "RepairIcons.Text");
            extender.SetUseDescriptionTagFrom(this.RepairIcons, "RepairIcons");
            extender.SetUseDescriptionTextFrom(this.RepairIcons, "RepairIcons");
            this.RepairIcons.Click += new System.EventHandler(this.RepairIcons_Click);
            // 
            // Explorer2000
            // 
            this.Controls.Add(this.gbIconcache);
            this.Name = "Explorer2000";
            extender.SetRecommendedPerformanceValue(this, "");
            extender.SetRecommendedSecurityValue(this, "");
            extender.SetSerializedProperty(this, "");
            this.Size = new System.Drawing.Size(464, 312);
            extender.SetTagResource(this, "Plugin.Tag");
            extender.SetTextResource(this, "Plugin.Text");
            extender.SetUseDescriptionTagFrom(this, "Plugin");
            extender.SetUseDescriptionTextFrom(this, "Plugin");
            this.Controls.SetChildIndex(this.gbIconcache, 0);
            this.gbIconcache.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MaxCachedIcons)).EndInit();
            this.ResumeLayout(false);

        }

        public override System.Guid Guid {
            get { return new System.Guid("{A1FD9758-E947-44bb-9423-84349EE559D7}");}
        }

        // Initialize all controls on this tab
		public override void LoadSettings() {
			try
			{
                string s_MaxCachedIcons = GetRegValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows\CurrentVersion\Explorer", "Max Cached Icons", (object)"512").ToString().ToLower();
                try
                {
                    // The Value setter throws when the number is outside 32 to 4096, so a stored
                    // 5000, like text that is not a number, ends in the inner catch.
                    MaxCachedIcons.Value = int.Parse(s_MaxCachedIcons);
                }
                catch
                {
                    MaxCachedIcons.Value = 512;
                }

            }
			catch (Exception e)
			{
				// This catch handles failures reading the registry. The finally block still runs
				// base.LoadSettings.
				RollingFileLog.Error (e, e);
                CallbackLog.Info(e.Message);
			}
			finally
			{
                base.LoadSettings();
			}
		}

		// Return all known settings for this control. They will be cached by PluginManager.CacheSettings.
		public override SerializablePropertyWrapper[] SaveSettings() {
			try
			{
                // The decimal is written as its string form, for example 1024 becomes "1024".
                SetRegValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows\CurrentVersion\Explorer", "Max Cached Icons", MaxCachedIcons.Value.ToString());
			}
			catch (Exception e)
			{
                RollingFileLog.Error (e, e);
                CallbackLog.Info(e.Message);
				// After a failed write this reloads, so the control shows whatever the registry
				// still holds.
				LoadSettings();
			}

			// The base result is returned whether or not the registry write succeeded.
			return base.SaveSettings();
		}

        /// <summary>
        /// http://support.microsoft.com/kb/298012
        /// 
        /// 1. Http://support.microsoft.com/kb/129887/this article is intended for Windows 98 and Windows Millennium Edition.
        /// Restart your computer.
        /// This forces the system to create a new icon cache file.Note This step is unnecessary in Windows XP.
        /// 2. 	In Windows XP, quit Explorer.exe.
        /// 3. 	Click Start, and then click Search.
        /// 4. In Windows XP, click on screen prompts until you can see the magnifying glass in the left frame of your screen.
        /// 5. If you are in Windows XP, make sure that "All files and folders" radio button is selected.
        /// 6. Click Options, and then make sure that the Search hidden files and folders check box is selected.
        /// 7. If you are in Windows XP, click on the following text in the left frame: More Advanced Options
        /// 8. Type thumbs.db in the text box, and then click Search.
        /// 9. If you are running in Windows XP, locate the Shellicon*.db file.
        /// 10. Right-click the file that you find, click Delete, and then click Yes.
        /// 11. Exit Windows Explorer.
        /// 12. Restart Windows Explorer.
		/// http://support.microsoft.com/kb/810401
		/// </summary>
        private void RepairIcons_Click(object sender, EventArgs e)
        {
			try
			{
                // Taking the parent of the system directory gives, for example, C:\Windows for
                // C:\Windows\System32, so the target is C:\Windows\ShellIconCache.
                string iconcachedb = System.IO.Path.Combine(Directory.GetParent(Environment.SystemDirectory).FullName, @"ShellIconCache");
                // File.Delete does not throw when the file is missing. Errors such as denied
                // access are logged below.
                File.Delete(iconcachedb);
			}
			catch (Exception ex)
			{
                RollingFileLog.Error (ex, ex);
                CallbackLog.Info(ex.Message);
			}
        }

	}
}
