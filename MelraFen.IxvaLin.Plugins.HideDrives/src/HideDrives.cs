/*
 * Shows a checkbox list of drive letters A to Z and ticks those whose bits are set in the Explorer
 * NoDrives policy value under the current user's hive. The constructor builds the controls and
 * fills the list once, in letter order. LoadSettings then reads the value and sets each box,
 * logging any failure before the base load runs. Saving shows a dialog and writes nothing back.
 */
namespace MelraFen.IxvaLin.Plugins {
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using Infragistics.Win.Misc;
	using Microsoft.Win32;

	using Win32;
	using log4net;
	using SerializationHelpers;


    /// <summary>
    /// Summary description for HideDrives.
    /// </summary>
    public class HideDrives : Plugin {
		
		/// <summary>
		/// Full path including the hive; LoadSettings reads the NoDrives value from it.
		/// </summary>
		const string regKey = @"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Policies\Explorer";
		private System.Windows.Forms.ListView HiddenDrives;
		private System.Windows.Forms.ColumnHeader columnHeaderLetters;
		private Infragistics.Win.Misc.UltraButton HiddenDrivesInfo;
		private Infragistics.Win.Misc.UltraLabel lblHiddenDrives;

        public HideDrives() : this(null, null) { }

        /// <summary>
        /// Constructor for the plugin screen
        /// </summary>
        public HideDrives(ILog rollingFileLog, ILog callBackLog) : base(rollingFileLog, callBackLog) {

			InitializeComponent();

			// Codes 65 to 90 are 'A' to 'Z', one row per drive letter in bit order.
			for (int i = 65; i<91; i++) {
				// LoadSettings turns each item's text back into its bit, so every item must stay a
				// single uppercase letter or Convert.ToChar throws.
				HiddenDrives.Items.Add(Convert.ToChar(i).ToString());
			}

			this.text.Text = Text + TestVersion;
		}
		
		private void InitializeComponent() {
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(HideDrives));
			this.HiddenDrivesInfo = new Infragistics.Win.Misc.UltraButton();
			this.lblHiddenDrives = new Infragistics.Win.Misc.UltraLabel();
			this.HiddenDrives = new System.Windows.Forms.ListView();
			this.columnHeaderLetters = new System.Windows.Forms.ColumnHeader();
			this.SuspendLayout();
			// 
			// HiddenDrivesInfo
			// 
			this.HiddenDrivesInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance1.Image = resources.GetObject("appearance1.Image");
			appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.HiddenDrivesInfo.Appearance = appearance1;
			this.HiddenDrivesInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.extender.SetIsInfoButtonOf(this.HiddenDrivesInfo, "HiddenDrives");
			this.HiddenDrivesInfo.Location = new System.Drawing.Point(424, 40);
			this.HiddenDrivesInfo.Name = "HiddenDrivesInfo";
			this.extender.SetRecommendedPerformanceValue(this.HiddenDrivesInfo, "");
			this.extender.SetRecommendedSecurityValue(this.HiddenDrivesInfo, "");
            this.extender.SetSerializedProperty(this.HiddenDrivesInfo, "");
			this.HiddenDrivesInfo.Size = new System.Drawing.Size(24, 24);
			this.HiddenDrivesInfo.SupportThemes = false;
			this.HiddenDrivesInfo.TabIndex = 101;
			this.extender.SetTagResource(this.HiddenDrivesInfo, "HiddenDrivesInfo.Tag");
			this.extender.SetTextResource(this.HiddenDrivesInfo, "HiddenDrivesInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.HiddenDrivesInfo, "HiddenDrivesInfo");
			this.extender.SetUseDescriptionTextFrom(this.HiddenDrivesInfo, "HiddenDrivesInfo");
			// 
			// lblHiddenDrives
			// 
			this.lblHiddenDrives.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblHiddenDrives.Location = new System.Drawing.Point(24, 40);
			this.lblHiddenDrives.Name = "lblHiddenDrives";
			this.extender.SetRecommendedPerformanceValue(this.lblHiddenDrives, "");
			this.extender.SetRecommendedSecurityValue(this.lblHiddenDrives, "");
            this.extender.SetSerializedProperty(this.lblHiddenDrives, "");
			this.lblHiddenDrives.Size = new System.Drawing.Size(384, 24);
			this.lblHiddenDrives.TabIndex = 100;
			this.extender.SetTagResource(this.lblHiddenDrives, "lblHiddenDrives.Tag");
			this.lblHiddenDrives.Text = "lblHiddenDrives";
			this.extender.SetTextResource(this.lblHiddenDrives, "lblHiddenDrives.Text");
			this.extender.SetUseDescriptionTagFrom(this.lblHiddenDrives, "lblHiddenDrives");
			this.extender.SetUseDescriptionTextFrom(this.lblHiddenDrives, "lblHiddenDrives");
			// 
			// HiddenDrives
			// 
			this.HiddenDrives.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.HiddenDrives.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.extender.SetCanExport(this.HiddenDrives, true);
			this.extender.SetCanReset(this.HiddenDrives, true);
			this.extender.SetCanUndo(this.HiddenDrives, true);
			this.HiddenDrives.CheckBoxes = true;
			this.HiddenDrives.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																						  this.columnHeaderLetters});
            this.HiddenDrives.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.HiddenDrives.Location = new System.Drawing.Point(24, 72);
			this.HiddenDrives.Name = "HiddenDrives";
			this.extender.SetRecommendedPerformanceValue(this.HiddenDrives, "");
			this.extender.SetRecommendedSecurityValue(this.HiddenDrives, "");
			this.extender.SetRequiresReboot(this.HiddenDrives, true);
            this.extender.SetSerializedProperty(this.HiddenDrives, "Items");
			this.HiddenDrives.Size = new System.Drawing.Size(424, 488);
			this.HiddenDrives.TabIndex = 102;
			this.extender.SetTagResource(this.HiddenDrives, "HiddenDrives.Tag");
			this.extender.SetTextResource(this.HiddenDrives, "HiddenDrives.Text");
			this.extender.SetUseDescriptionTagFrom(this.HiddenDrives, "HiddenDrives");
			this.extender.SetUseDescriptionTextFrom(this.HiddenDrives, "lblHiddenDrives");
			this.HiddenDrives.View = System.Windows.Forms.View.Details;
			// 
			// columnHeaderLetters
			// 
			this.extender.SetRecommendedPerformanceValue(this.columnHeaderLetters, "");
			this.extender.SetRecommendedSecurityValue(this.columnHeaderLetters, "");
			this.extender.SetSerializedProperty(this.columnHeaderLetters, "");
			this.extender.SetTagResource(this.columnHeaderLetters, "");
			this.columnHeaderLetters.Text = "columnHeaderLetters";
			this.extender.SetTextResource(this.columnHeaderLetters, "columnHeaderLetters.Text");
			// 
			// HideDrives
			// 
			this.Controls.Add(this.HiddenDrives);
			this.Controls.Add(this.HiddenDrivesInfo);
			this.Controls.Add(this.lblHiddenDrives);
			this.Name = "HideDrives";
			this.extender.SetRecommendedPerformanceValue(this, "");
			this.extender.SetRecommendedSecurityValue(this, "");
            this.extender.SetSerializedProperty(this, "");
			this.Size = new System.Drawing.Size(464, 580);
			this.extender.SetTagResource(this, "Plugin.Tag");
			this.extender.SetTextResource(this, "Plugin.Text");
			this.extender.SetUseDescriptionTagFrom(this, "Plugin");
			this.extender.SetUseDescriptionTextFrom(this, "Plugin");
			this.Controls.SetChildIndex(this.lblHiddenDrives, 0);
			this.Controls.SetChildIndex(this.HiddenDrivesInfo, 0);
			this.Controls.SetChildIndex(this.HiddenDrives, 0);
			this.ResumeLayout(false);
		}
		 
		public override Guid Guid {
			get { 
				return new Guid("{45DA0147-8687-445d-BEA5-D2A95078EAF5}");
			}
		}
		 
		/// <summary>
		/// Loads the current settings.
		/// </summary>
		public override void LoadSettings() {
			try {
				try {
					
					// When the value is absent no box is ticked; the letters keep their default
					// unchecked state.
					Object regvalueNoDrives = GetRegValue(regKey, "NoDrives", 0);
					if (regvalueNoDrives != null) {
						// A value that cannot convert throws here, and the catch below leaves
						// every box unticked.
						int hider = Convert.ToInt32(regvalueNoDrives);
						int nr;
						foreach (ListViewItem li in HiddenDrives.Items) {
							// Each letter maps to one bit of NoDrives, A as bit 0 through Z as bit
							// 25; for example D gives 2^(68-65) = 8, so a value of 9 ticks A and
							// D.
							nr = (int)Math.Pow(2, Convert.ToInt32(Convert.ToChar(li.Text))-65);
							// Ticked only when this letter's bit is set; with 9, D's mask 8 gives
							// 9 & 8 = 8, so D is ticked.
							li.Checked = ((nr & hider) == nr);
						}
					}

					columnHeaderLetters.Width = HiddenDrives.ClientRectangle.Width - 16;

				} catch (Exception e) {
					// The full exception goes to the file log and only its message to the callback
					// log.
					RollingFileLog.Error(e, e);
					CallbackLog.Info(e.Message);
				}
			} finally {
				// Runs even when reading the registry fails, so the base load always completes.
				base.LoadSettings();
			}

		}
		 
		/// <summary>
		/// Saves the current settings.
		/// </summary>
		public override SerializablePropertyWrapper[] SaveSettings() {
			// Saving is not offered here; nothing is written and null is returned.
			new ProfessionalLockedMessageBox(this).ShowDialog();
			return null;
		}
	}
}
