namespace MelraFen.IxvaLin.Plugins
{
    partial class RAMDisk
    {
        private Infragistics.Win.Misc.UltraButton DiskSizeInfo;
        private System.Windows.Forms.NumericUpDown DiskSize;
        private Infragistics.Win.Misc.UltraLabel lblDiskSize;
        private Infragistics.Win.Misc.UltraButton DriveLetterInfo;
        private Infragistics.Win.Misc.UltraLabel lblDriveLetter;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor DriveLetter;

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(RAMDisk));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.DiskSizeInfo = new Infragistics.Win.Misc.UltraButton();
            this.DiskSize = new System.Windows.Forms.NumericUpDown();
            this.lblDiskSize = new Infragistics.Win.Misc.UltraLabel();
            this.DriveLetterInfo = new Infragistics.Win.Misc.UltraButton();
            this.lblDriveLetter = new Infragistics.Win.Misc.UltraLabel();
            this.DriveLetter = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            ((System.ComponentModel.ISupportInitialize)(this.DiskSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DriveLetter)).BeginInit();
            this.SuspendLayout();
            // 
            // DiskSizeInfo
            // 
            this.DiskSizeInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance1.Image = resources.GetObject("appearance1.Image");
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.DiskSizeInfo.Appearance = appearance1;
            this.DiskSizeInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.extender.SetIsInfoButtonOf(this.DiskSizeInfo, "DiskSize");
            this.DiskSizeInfo.Location = new System.Drawing.Point(416, 80);
            this.DiskSizeInfo.Name = "DiskSizeInfo";
            this.extender.SetRecommendedPerformanceValue(this.DiskSizeInfo, "");
            this.extender.SetRecommendedSecurityValue(this.DiskSizeInfo, "");
            this.extender.SetSerializedProperty(this.DiskSizeInfo, "");
            this.DiskSizeInfo.Size = new System.Drawing.Size(24, 23);
            this.DiskSizeInfo.SupportThemes = false;
            this.DiskSizeInfo.TabIndex = 64;
            this.extender.SetTagResource(this.DiskSizeInfo, "DiskSizeInfo.Tag");
            this.extender.SetTextResource(this.DiskSizeInfo, "DiskSizeInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.DiskSizeInfo, "DiskSizeInfo");
            this.extender.SetUseDescriptionTextFrom(this.DiskSizeInfo, "DiskSizeInfo");
            // 
            // DiskSize
            // 
            this.extender.SetAffectsAllUsers(this.DiskSize, true);
            this.DiskSize.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.DiskSize.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.extender.SetCanExport(this.DiskSize, true);
            this.extender.SetCanReset(this.DiskSize, true);
            this.extender.SetCanUndo(this.DiskSize, true);
            this.DiskSize.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DiskSize.Increment = new decimal(new int[] {
            64,
            0,
            0,
            0});
            this.DiskSize.Location = new System.Drawing.Point(336, 80);
            this.DiskSize.Maximum = new decimal(new int[] {
            32768,
            0,
            0,
            0});
            this.DiskSize.Name = "DiskSize";
            this.DiskSize.ReadOnly = true;
            this.extender.SetRecommendedPerformanceValue(this.DiskSize, "");
            this.extender.SetRecommendedSecurityValue(this.DiskSize, "");
            this.extender.SetRequiresReboot(this.DiskSize, true);
            this.extender.SetSerializedProperty(this.DiskSize, "Value");
            this.DiskSize.Size = new System.Drawing.Size(64, 22);
            this.DiskSize.TabIndex = 63;
            this.extender.SetTagResource(this.DiskSize, "DiskSize.Tag");
            this.DiskSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.extender.SetTextResource(this.DiskSize, "DiskSize.Text");
            this.DiskSize.ThousandsSeparator = true;
            this.extender.SetUseDescriptionTagFrom(this.DiskSize, "DiskSize");
            this.extender.SetUseDescriptionTextFrom(this.DiskSize, "lblDiskSize");
            // 
            // lblDiskSize
            // 
            this.lblDiskSize.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblDiskSize.Location = new System.Drawing.Point(24, 80);
            this.lblDiskSize.Name = "lblDiskSize";
            this.extender.SetRecommendedPerformanceValue(this.lblDiskSize, "");
            this.extender.SetRecommendedSecurityValue(this.lblDiskSize, "");
            this.extender.SetSerializedProperty(this.lblDiskSize, "");
            this.lblDiskSize.Size = new System.Drawing.Size(296, 24);
            this.lblDiskSize.TabIndex = 62;
            this.extender.SetTagResource(this.lblDiskSize, "lblDiskSize.Tag");
            this.lblDiskSize.Text = "lblDiskSize";
            this.extender.SetTextResource(this.lblDiskSize, "lblDiskSize.Text");
            this.extender.SetUseDescriptionTagFrom(this.lblDiskSize, "lblDiskSize");
            this.extender.SetUseDescriptionTextFrom(this.lblDiskSize, "lblDiskSize");
            // 
            // DriveLetterInfo
            // 
            this.DriveLetterInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance2.Image = resources.GetObject("appearance2.Image");
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.DriveLetterInfo.Appearance = appearance2;
            this.DriveLetterInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.extender.SetIsInfoButtonOf(this.DriveLetterInfo, "DriveLetter");
            this.DriveLetterInfo.Location = new System.Drawing.Point(416, 48);
            this.DriveLetterInfo.Name = "DriveLetterInfo";
            this.extender.SetRecommendedPerformanceValue(this.DriveLetterInfo, "");
            this.extender.SetRecommendedSecurityValue(this.DriveLetterInfo, "");
            this.extender.SetSerializedProperty(this.DriveLetterInfo, "");
            this.DriveLetterInfo.Size = new System.Drawing.Size(24, 24);
            this.DriveLetterInfo.SupportThemes = false;
            this.DriveLetterInfo.TabIndex = 61;
            this.extender.SetTagResource(this.DriveLetterInfo, "DriveLetterInfo.Tag");
            this.extender.SetTextResource(this.DriveLetterInfo, "DriveLetterInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.DriveLetterInfo, "DriveLetterInfo");
            this.extender.SetUseDescriptionTextFrom(this.DriveLetterInfo, "DriveLetterInfo");
            // 
            // lblDriveLetter
            // 
            this.lblDriveLetter.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblDriveLetter.Location = new System.Drawing.Point(24, 48);
            this.lblDriveLetter.Name = "lblDriveLetter";
            this.extender.SetRecommendedPerformanceValue(this.lblDriveLetter, "");
            this.extender.SetRecommendedSecurityValue(this.lblDriveLetter, "");
            this.extender.SetSerializedProperty(this.lblDriveLetter, "");
            this.lblDriveLetter.Size = new System.Drawing.Size(296, 24);
            this.lblDriveLetter.TabIndex = 65;
            this.extender.SetTagResource(this.lblDriveLetter, "lblDriveLetter.Tag");
            this.lblDriveLetter.Text = "lblDriveLetter";
            this.extender.SetTextResource(this.lblDriveLetter, "lblDriveLetter.Text");
            this.extender.SetUseDescriptionTagFrom(this.lblDriveLetter, "lblDriveLetter");
            this.extender.SetUseDescriptionTextFrom(this.lblDriveLetter, "lblDriveLetter");
            // 
            // DriveLetter
            // 
            this.extender.SetAffectsAllUsers(this.DriveLetter, true);
            this.DriveLetter.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.extender.SetCanExport(this.DriveLetter, true);
            this.extender.SetCanReset(this.DriveLetter, true);
            this.extender.SetCanUndo(this.DriveLetter, true);
            this.DriveLetter.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.DriveLetter.Location = new System.Drawing.Point(336, 48);
            this.DriveLetter.Name = "DriveLetter";
            this.extender.SetRecommendedPerformanceValue(this.DriveLetter, "");
            this.extender.SetRecommendedSecurityValue(this.DriveLetter, "");
            this.extender.SetRequiresReboot(this.DriveLetter, true);
            this.extender.SetSerializedProperty(this.DriveLetter, "Text");
            this.DriveLetter.Size = new System.Drawing.Size(64, 21);
            this.DriveLetter.TabIndex = 66;
            this.extender.SetTagResource(this.DriveLetter, "DriveLetter.Tag");
            this.extender.SetTextResource(this.DriveLetter, "DriveLetter.Text");
            this.extender.SetUseDescriptionTagFrom(this.DriveLetter, "DriveLetter");
            this.extender.SetUseDescriptionTextFrom(this.DriveLetter, "lblDriveLetter");
            // 
            // RAMDisk
            // 
            this.Controls.Add(this.DriveLetter);
            this.Controls.Add(this.lblDriveLetter);
            this.Controls.Add(this.DiskSizeInfo);
            this.Controls.Add(this.DiskSize);
            this.Controls.Add(this.lblDiskSize);
            this.Controls.Add(this.DriveLetterInfo);
            this.Name = "RAMDisk";
            this.extender.SetRecommendedPerformanceValue(this, "");
            this.extender.SetRecommendedSecurityValue(this, "");
            this.extender.SetSerializedProperty(this, "");
            this.Size = new System.Drawing.Size(464, 312);
            this.extender.SetTagResource(this, "Plugin.Tag");
            this.extender.SetTextResource(this, "Plugin.Text");
            this.extender.SetUseDescriptionTagFrom(this, "Plugin");
            this.extender.SetUseDescriptionTextFrom(this, "Plugin");
            this.Controls.SetChildIndex(this.DriveLetterInfo, 0);
            this.Controls.SetChildIndex(this.lblDiskSize, 0);
            this.Controls.SetChildIndex(this.DiskSize, 0);
            this.Controls.SetChildIndex(this.DiskSizeInfo, 0);
            this.Controls.SetChildIndex(this.lblDriveLetter, 0);
            this.Controls.SetChildIndex(this.DriveLetter, 0);
            ((System.ComponentModel.ISupportInitialize)(this.DiskSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DriveLetter)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
