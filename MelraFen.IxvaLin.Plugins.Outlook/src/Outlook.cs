/*
 * Shows a settings page for three Outlook options kept in the current user's registry: two check
 * boxes and a checked list of file extensions. The constructor builds the controls and fills the
 * list from registry class keys. LoadSettings then ticks items from a semicolon-separated registry
 * value, so the list must be filled before it runs. Saving only shows a locked message.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using Microsoft.Win32;
using MelraFen.IxvaLin;
using MelraFen.IxvaLin.SerializationHelpers;
using log4net;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

namespace MelraFen.IxvaLin.Plugins
{
	public class Outlook : Plugin
	{
		private UltraButton ReadInPlainTextOnlyInfo;
		private UltraCheckEditor ReadInPlainTextOnly;
		private UltraCheckEditor MinToTray;
		private UltraButton MinToTrayInfo;
		private UltraLabel lblLevel1Remove;
		private UltraButton Level1RemoveInfo;
		private ListView Level1Remove;
		private ColumnHeader columnHeader;


		public Outlook() : this(null, null)
		{}

		/// <summary>
		/// Controls must exist before the list is filled, so InitializeComponent runs first.
		/// </summary>
		public Outlook(ILog rollingFileLog, ILog callBackLog) : base(rollingFileLog, callBackLog)
		{
			InitializeComponent();

			// Show all existing Extensions
			try
			{
				// Lists only top-level class keys that begin with ".", i.e. file extensions; any
				// failure leaves the list partly filled or empty.
				foreach (string Extension in GetRegSubKeys(Registry.ClassesRoot.ToString()))
				{
					if (Extension.StartsWith("."))
					{
						// Items are added unchecked; the list's ascending sort orders them by
						// name, and LoadSettings decides which are ticked.
						this.Level1Remove.Items.Add(Extension);
					}
				}
			}
			catch
			{
				// These Extensions don't exist - no issue :D
			}

			// Shows the plugin's Text with TestVersion appended in the inherited text control.
			text.Text = Text + TestVersion;
		}

		/// <summary>
		/// Lays out the page: each check box or list sits at x 24 with its info button at x 424,
		/// and SetIsInfoButtonOf ties each button to its control by name. ReadInPlainTextOnly is
		/// the only control here with a recommended security value ("True").
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Outlook));
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			this.ReadInPlainTextOnlyInfo = new Infragistics.Win.Misc.UltraButton();
			this.ReadInPlainTextOnly = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.MinToTray = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.MinToTrayInfo = new Infragistics.Win.Misc.UltraButton();
			this.lblLevel1Remove = new Infragistics.Win.Misc.UltraLabel();
			this.Level1RemoveInfo = new Infragistics.Win.Misc.UltraButton();
			this.Level1Remove = new System.Windows.Forms.ListView();
			this.columnHeader = new System.Windows.Forms.ColumnHeader();
			this.SuspendLayout();
			// 
			// ReadInPlainTextOnlyInfo
			// 
			this.ReadInPlainTextOnlyInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance7.Image = ((object)(resources.GetObject("appearance7.Image")));
			appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance7.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.ReadInPlainTextOnlyInfo.Appearance = appearance7;
			this.ReadInPlainTextOnlyInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonSoft;
			this.extender.SetIsInfoButtonOf(this.ReadInPlainTextOnlyInfo, "ReadInPlainTextOnly");
			this.ReadInPlainTextOnlyInfo.Location = new System.Drawing.Point(424, 40);
			this.ReadInPlainTextOnlyInfo.Name = "ReadInPlainTextOnlyInfo";
			this.extender.SetRecommendedPerformanceValue(this.ReadInPlainTextOnlyInfo, "");
			this.extender.SetRecommendedSecurityValue(this.ReadInPlainTextOnlyInfo, "");
			this.extender.SetSerializedProperty(this.ReadInPlainTextOnlyInfo, "");
			this.ReadInPlainTextOnlyInfo.Size = new System.Drawing.Size(24, 24);
			this.ReadInPlainTextOnlyInfo.SupportThemes = false;
			this.ReadInPlainTextOnlyInfo.TabIndex = 9;
			this.extender.SetTagResource(this.ReadInPlainTextOnlyInfo, "ReadInPlainTextOnlyInfo.Tag");
			this.extender.SetTextResource(this.ReadInPlainTextOnlyInfo, "ReadInPlainTextOnlyInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.ReadInPlainTextOnlyInfo, "ReadInPlainTextOnlyInfo");
			this.extender.SetUseDescriptionTextFrom(this.ReadInPlainTextOnlyInfo, "ReadInPlainTextOnlyInfo");
			// 
			// ReadInPlainTextOnly
			// 
			this.ReadInPlainTextOnly.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.ReadInPlainTextOnly.BackColor = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.ReadInPlainTextOnly, true);
			this.extender.SetCanReset(this.ReadInPlainTextOnly, true);
			this.extender.SetCanUndo(this.ReadInPlainTextOnly, true);
			this.ReadInPlainTextOnly.Location = new System.Drawing.Point(24, 40);
			this.ReadInPlainTextOnly.Name = "ReadInPlainTextOnly";
			this.extender.SetRecommendedPerformanceValue(this.ReadInPlainTextOnly, "");
			this.extender.SetRecommendedSecurityValue(this.ReadInPlainTextOnly, "True");
			this.extender.SetSerializedProperty(this.ReadInPlainTextOnly, "Checked");
			this.ReadInPlainTextOnly.Size = new System.Drawing.Size(384, 24);
			this.ReadInPlainTextOnly.TabIndex = 1;
			this.extender.SetTagResource(this.ReadInPlainTextOnly, "ReadInPlainTextOnly.Tag");
			this.ReadInPlainTextOnly.Text = "ReadInPlainTextOnly";
			this.extender.SetTextResource(this.ReadInPlainTextOnly, "ReadInPlainTextOnly.Text");
			this.extender.SetUseDescriptionTagFrom(this.ReadInPlainTextOnly, "ReadInPlainTextOnly");
			this.extender.SetUseDescriptionTextFrom(this.ReadInPlainTextOnly, "ReadInPlainTextOnly");
			// 
			// MinToTray
			// 
			this.MinToTray.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.MinToTray.BackColor = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.MinToTray, true);
			this.extender.SetCanReset(this.MinToTray, true);
			this.extender.SetCanUndo(this.MinToTray, true);
			this.MinToTray.Location = new System.Drawing.Point(24, 72);
			this.MinToTray.Name = "MinToTray";
			this.extender.SetRecommendedPerformanceValue(this.MinToTray, "");
			this.extender.SetRecommendedSecurityValue(this.MinToTray, "");
			this.extender.SetSerializedProperty(this.MinToTray, "Checked");
			this.MinToTray.Size = new System.Drawing.Size(384, 24);
			this.MinToTray.TabIndex = 3;
			this.extender.SetTagResource(this.MinToTray, "MinToTray.Tag");
			this.MinToTray.Text = "MinToTray";
			this.extender.SetTextResource(this.MinToTray, "MinToTray.Text");
			this.extender.SetUseDescriptionTagFrom(this.MinToTray, "MinToTray");
			this.extender.SetUseDescriptionTextFrom(this.MinToTray, "MinToTray");
			// 
			// MinToTrayInfo
			// 
			this.MinToTrayInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance8.Image = ((object)(resources.GetObject("appearance8.Image")));
			appearance8.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance8.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.MinToTrayInfo.Appearance = appearance8;
			this.MinToTrayInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonSoft;
			this.extender.SetIsInfoButtonOf(this.MinToTrayInfo, "MinToTray");
			this.MinToTrayInfo.Location = new System.Drawing.Point(424, 72);
			this.MinToTrayInfo.Name = "MinToTrayInfo";
			this.extender.SetRecommendedPerformanceValue(this.MinToTrayInfo, "");
			this.extender.SetRecommendedSecurityValue(this.MinToTrayInfo, "");
			this.extender.SetSerializedProperty(this.MinToTrayInfo, "");
			this.MinToTrayInfo.Size = new System.Drawing.Size(24, 24);
			this.MinToTrayInfo.SupportThemes = false;
			this.MinToTrayInfo.TabIndex = 8;
			this.extender.SetTagResource(this.MinToTrayInfo, "MinToTrayInfo.Tag");
			this.extender.SetTextResource(this.MinToTrayInfo, "MinToTrayInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.MinToTrayInfo, "MinToTrayInfo");
			this.extender.SetUseDescriptionTextFrom(this.MinToTrayInfo, "MinToTrayInfo");
			// 
			// lblLevel1Remove
			// 
			this.lblLevel1Remove.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblLevel1Remove.Location = new System.Drawing.Point(24, 112);
			this.lblLevel1Remove.Name = "lblLevel1Remove";
			this.extender.SetRecommendedPerformanceValue(this.lblLevel1Remove, "");
			this.extender.SetRecommendedSecurityValue(this.lblLevel1Remove, "");
			this.extender.SetSerializedProperty(this.lblLevel1Remove, "");
			this.lblLevel1Remove.Size = new System.Drawing.Size(384, 24);
			this.lblLevel1Remove.TabIndex = 4;
			this.extender.SetTagResource(this.lblLevel1Remove, "lblLevel1Remove.Tag");
			this.lblLevel1Remove.Text = "lblLevel1Remove";
			this.extender.SetTextResource(this.lblLevel1Remove, "lblLevel1Remove.Text");
			this.extender.SetUseDescriptionTagFrom(this.lblLevel1Remove, "lblLevel1Remove");
			this.extender.SetUseDescriptionTextFrom(this.lblLevel1Remove, "lblLevel1Remove");
			// 
			// Level1RemoveInfo
			// 
			this.Level1RemoveInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance9.Image = ((object)(resources.GetObject("appearance9.Image")));
			appearance9.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance9.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.Level1RemoveInfo.Appearance = appearance9;
			this.Level1RemoveInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonSoft;
			this.extender.SetIsInfoButtonOf(this.Level1RemoveInfo, "Level1Remove");
			this.Level1RemoveInfo.Location = new System.Drawing.Point(424, 112);
			this.Level1RemoveInfo.Name = "Level1RemoveInfo";
			this.extender.SetRecommendedPerformanceValue(this.Level1RemoveInfo, "");
			this.extender.SetRecommendedSecurityValue(this.Level1RemoveInfo, "");
			this.extender.SetSerializedProperty(this.Level1RemoveInfo, "");
			this.Level1RemoveInfo.Size = new System.Drawing.Size(24, 24);
			this.Level1RemoveInfo.SupportThemes = false;
			this.Level1RemoveInfo.TabIndex = 7;
			this.extender.SetTagResource(this.Level1RemoveInfo, "Level1RemoveInfo.Tag");
			this.extender.SetTextResource(this.Level1RemoveInfo, "Level1RemoveInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.Level1RemoveInfo, "Level1RemoveInfo");
			this.extender.SetUseDescriptionTextFrom(this.Level1RemoveInfo, "Level1RemoveInfo");
			// 
			// Level1Remove
			// 
			this.Level1Remove.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.Level1Remove.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.extender.SetCanExport(this.Level1Remove, true);
			this.extender.SetCanReset(this.Level1Remove, true);
			this.extender.SetCanUndo(this.Level1Remove, true);
			this.Level1Remove.CheckBoxes = true;
			this.Level1Remove.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																						  this.columnHeader});
			this.Level1Remove.Location = new System.Drawing.Point(24, 144);
			this.Level1Remove.Name = "Level1Remove";
			this.extender.SetRecommendedPerformanceValue(this.Level1Remove, "");
			this.extender.SetRecommendedSecurityValue(this.Level1Remove, "");
			this.extender.SetSerializedProperty(this.Level1Remove, "Items");
			this.Level1Remove.Size = new System.Drawing.Size(424, 229);
			this.Level1Remove.Sorting = System.Windows.Forms.SortOrder.Ascending;
			this.Level1Remove.TabIndex = 6;
			this.extender.SetTagResource(this.Level1Remove, "Level1Remove.Tag");
			this.extender.SetTextResource(this.Level1Remove, "Level1Remove.Text");
			this.Level1Remove.UseCompatibleStateImageBehavior = false;
			this.extender.SetUseDescriptionTagFrom(this.Level1Remove, "Level1Remove");
			this.extender.SetUseDescriptionTextFrom(this.Level1Remove, "lblLevel1Remove");
			this.Level1Remove.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader
			// 
			this.extender.SetRecommendedPerformanceValue(this.columnHeader, "");
			this.extender.SetRecommendedSecurityValue(this.columnHeader, "");
			this.extender.SetSerializedProperty(this.columnHeader, "");
			this.extender.SetTagResource(this.columnHeader, "");
			this.columnHeader.Text = "";
			this.extender.SetTextResource(this.columnHeader, "ColumnHeader.Text");
			this.extender.SetUseDescriptionTagFrom(this.columnHeader, "columnHeader");
			this.extender.SetUseDescriptionTextFrom(this.columnHeader, "columnHeader");
			// 
			// Outlook
			// 
			this.Controls.Add(this.Level1Remove);
			this.Controls.Add(this.Level1RemoveInfo);
			this.Controls.Add(this.lblLevel1Remove);
			this.Controls.Add(this.MinToTray);
			this.Controls.Add(this.MinToTrayInfo);
			this.Controls.Add(this.ReadInPlainTextOnly);
			this.Controls.Add(this.ReadInPlainTextOnlyInfo);
			this.Name = "Outlook";
			this.extender.SetRecommendedPerformanceValue(this, "");
			this.extender.SetRecommendedSecurityValue(this, "");
			this.extender.SetSerializedProperty(this, "");
			this.Size = new System.Drawing.Size(464, 448);
			this.extender.SetTagResource(this, "Plugin.Tag");
			this.extender.SetTextResource(this, "Plugin.Text");
			this.extender.SetUseDescriptionTagFrom(this, "Plugin");
			this.extender.SetUseDescriptionTextFrom(this, "Plugin");
			this.Controls.SetChildIndex(this.ReadInPlainTextOnlyInfo, 0);
			this.Controls.SetChildIndex(this.ReadInPlainTextOnly, 0);
			this.Controls.SetChildIndex(this.MinToTrayInfo, 0);
			this.Controls.SetChildIndex(this.MinToTray, 0);
			this.Controls.SetChildIndex(this.lblLevel1Remove, 0);
			this.Controls.SetChildIndex(this.Level1RemoveInfo, 0);
			this.Controls.SetChildIndex(this.Level1Remove, 0);
			this.ResumeLayout(false);

		}

		public override Guid Guid
		{
			// Builds a new Guid from the same constant on every call, so the plugin's identity
			// never changes.
			get {return new Guid("{FB461857-8FC5-44cd-B254-FD434E5C8872}");}
		}

		#region Load- and SaveSettings
		/// <summary>
		/// LoadSettings overrides the Plugin's standard behaviour, which is to load and save settings from serialized Properties.
		/// This is, because settings of this plugin are stored directly to the registry
		/// </summary>
		public override void LoadSettings()
		{
			// All three values come from Office 10.0 keys under HKEY_CURRENT_USER, and each falls
			// back to its default when missing.
			try
			{
				// Read In Plain Text Only?
				string ReadInPlainTextOnly = GetRegValue("HKEY_CURRENT_USER\\Software\\Microsoft\\Office\\10.0\\Outlook\\Options\\Mail", "ReadAsPlain", "0").ToString().ToLower();
				// Registry values may be stored as "yes" or "1"; any other value, including a
				// missing one (default "0"), leaves the box unticked.
				this.ReadInPlainTextOnly.Checked = ReadInPlainTextOnly == "yes" || ReadInPlainTextOnly == "1";
				// Min to Tray?
				string MinToTray = GetRegValue("HKEY_CURRENT_USER\\Software\\Microsoft\\Office\\10.0\\Outlook\\Preferences", "MinToTray", "0").ToString().ToLower();
				this.MinToTray.Checked = (MinToTray == "yes" || MinToTray == "1");
				// Warn On File Extension Send
				string Level1 = GetRegValue("HKEY_CURRENT_USER\\Software\\Microsoft\\Office\\10.0\\Outlook\\Security", "Level1Remove", string.Empty).ToString().ToLower();
				// Splitting before the length check is harmless: an empty value splits into one
				// empty entry, which matches no extension item because every item starts with ".".
				List<string> Level1Extensions = new List<string>(Level1.Split(";".ToCharArray()));
				if (Level1 != null)
				{
					foreach (ListViewItem Item in this.Level1Remove.Items)
					{
						// Values were lower-cased above, so an extension key whose name has
						// upper-case letters is never ticked.
						Item.Checked = Level1Extensions.Contains(Item.Text);
					}
				}
				// Leaves room for the vertical scrollbar so the single column fits without a
				// horizontal scrollbar.
				this.columnHeader.Width = this.Level1Remove.ClientRectangle.Width - 16;
			}
			catch (Exception ex)
			{
				// The rolling file log gets the whole exception, while the callback log gets only
				// its message.
				this.RollingFileLog.Error(ex, ex);
				this.CallbackLog.Info(ex.Message);
			}
			finally
			{
				// Runs even after a registry failure, so the base plugin always finishes its own
				// loading.
				base.LoadSettings();
			}
		}

		public override SerializablePropertyWrapper[] SaveSettings()
		{
			// Saving is locked: settings are never written, and null is returned in place of
			// serialized properties.
			new ProfessionalLockedMessageBox(this).ShowDialog();
			return null;
		}

		#endregion
	}
}
