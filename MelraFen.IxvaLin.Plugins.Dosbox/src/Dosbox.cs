/*
 * Shows command-processor settings as check boxes and fills them from the registry and from
 * Config.NT. The constructor runs InitializeComponent, which creates the controls, so LoadSettings
 * can only work on a constructed instance. LoadSettings reads each value under the user key and
 * the machine key, reduces it to one on/off state and sets the matching box, then hands over to
 * the base load. SaveSettings writes nothing back. The base class's extender ties each box to a
 * serialized property and to its info button.
 */
namespace MelraFen.IxvaLin.Plugins
{
	using System;
	using System.Text.RegularExpressions;
	using System.Windows.Forms;
	using Infragistics.Win.Misc;
	using log4net;
	using log4net.Config;
	using MelraFen.IxvaLin.Plugins;
	using MelraFen.IxvaLin.SerializationHelpers;
	using Microsoft.Win32;
	using System.IO;

	/// <summary>
	/// Summary description for Dosbox.
	/// </summary>
	public class Dosbox : Plugin
	{
		#region Eigenschaften
		/// <summary>
		/// Gets a value indicating the Guid of the plugin.
		/// </summary>
		/// <value>A Guid.</value>
		public override Guid Guid
		{
			// A new Guid is built on each get, but always from the same string, so the value never
			// changes.
			get { return new Guid("{E58CBFD7-19D2-4547-8157-8D73CA8EFFEE}"); }
		}
		#endregion

		#region Felder
		/// <summary>
		/// Holds the four user-scope boxes, which LoadSettings fills from the HKEY_CURRENT_USER
		/// key.
		/// </summary>
		private System.Windows.Forms.GroupBox gbUser;
		/// <summary>
		/// Holds the four machine-scope boxes, which LoadSettings fills from the HKEY_LOCAL_MACHINE
		/// key.
		/// </summary>
		private System.Windows.Forms.GroupBox gbComputer;
		/// <summary>
		/// Each check editor below has an info button, linked to it in InitializeComponent through
		/// SetIsInfoButtonOf by the editor's name.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor EnableExtensions;
		private Infragistics.Win.Misc.UltraButton EnableExtensionsInfo;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor DelayedExpansion;
		private Infragistics.Win.Misc.UltraButton DelayedExpansionInfo;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor CompletionChar;
		private Infragistics.Win.Misc.UltraButton CompletionCharInfo;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor PathCompletionChar;
		private Infragistics.Win.Misc.UltraButton PathCompletionCharInfo;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor PathCompletionCharComputer;
		private Infragistics.Win.Misc.UltraButton PathCompletionCharComputerInfo;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor CompletionCharComputer;
		private Infragistics.Win.Misc.UltraButton CompletionCharComputerInfo;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor DelayedExpansionComputer;
		private Infragistics.Win.Misc.UltraButton DelayedExpansionComputerInfo;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor EnableExtensionsComputer;
		private Infragistics.Win.Misc.UltraButton EnableExtensionsComputerInfo;
		/// <summary>
		/// Sits on the form itself, in neither group box, and is the only box filled from Config.NT
		/// instead of the registry.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor NTCMDPROMPT;
		private Infragistics.Win.Misc.UltraButton NTCMDPROMPTInfo;

		/// <summary>
		/// Findet den NTCMDPROMPT-Eintrag in Config.NT, auch wenn er auskommentiert ist.
		/// </summary>
		private Regex regex = new Regex(@"(?<off>[REM|;]\s?)*NTCMDPROMPT", RegexOptions.IgnoreCase);
		#endregion

		#region Konstruktoren
		/// <summary>
		/// Passes null for both logs.
		/// </summary>
		public Dosbox() : this(null, null)
		{

		}

		/// <summary>
		/// Standardkonstruktor.
		/// </summary>
		/// <param name="rollingFileLog">Die Logger in der er protokollieren soll.</param>
		/// <param name="callBackLog">Die Logger in der er protokollieren soll.</param>
		public Dosbox(ILog rollingFileLog, ILog callBackLog) : base(rollingFileLog, callBackLog)
		{
			//
			// Required for Windows Form Designer support
			//
			this.InitializeComponent();

			// The caption is the control's Text with TestVersion appended.
			this.text.Text = this.Text + TestVersion;
		}
		#endregion

		#region override Plugin
		/// <summary>
		/// Fills every check box from the user and machine registry keys and from Config.NT.
		/// Nothing is written here.
		/// </summary>
		public override void LoadSettings()
		{
			// Both paths start with the hive name and are handed to GetRegValue as whole strings.
			string regRoot = "HKEY_CURRENT_USER\\Software\\Microsoft\\Command Processor";
			string regRootComputer = "HKEY_Local_Machine\\Software\\Microsoft\\Command Processor";
			// The inner try blocks catch parse and file errors on their own, so this outer catch
			// only sees failures from the registry reads themselves.
			try
			{
				// Reused for every value, always as the lower-cased string form of what
				// GetRegValue returned.
				string help;

				// HKCU\Software\Microsoft\Command Processor\EnableExtensions
				help = this.GetRegValue(regRoot, "EnableExtensions", "1").ToString().ToLower();
				// The value is lower-cased first, so "YES", "yes" and "1" check the box and
				// anything else clears it. The default "1" checks it when the value is missing.
				this.EnableExtensions.Checked = (help == "yes" || help == "1");

				// HKCU\Software\Microsoft\Command Processor\DelayedExpansion
				help = this.GetRegValue(regRoot, "DelayedExpansion", "0").ToString().ToLower();
				// With the default "0", a missing value leaves the box unchecked.
				this.DelayedExpansion.Checked = (help == "yes" || help == "1");

				// HKCU\Software\Microsoft\Command Processor\CompletionChar
				help = this.GetRegValue(regRoot, "CompletionChar", "32").ToString().ToLower();
				// Shared by all four completion-character parses; each parse overwrites it before
				// it is read.
				int num;
				try
				{
					// A value below 32 counts as on. The default "32" gives 32 < 32, false, so a
					// missing value leaves the box unchecked, and 9 would check it.
					num = int.Parse(help);
					this.CompletionChar.Checked = (num < 32);
				}
				catch
				{
					// Text that int.Parse rejects, such as a hex string, leaves the box unchecked
					// rather than ending the whole load.
					this.CompletionChar.Checked = false;
				}

				// HKCU\Software\Microsoft\Command Processor\PathCompletionChar
				help = this.GetRegValue(regRoot, "PathCompletionChar", "32").ToString().ToLower();
				try
				{
					num = int.Parse(help);
					this.PathCompletionChar.Checked = (num < 32);
				}
				catch
				{
					this.PathCompletionChar.Checked = false;
				}

				// HKLM\Software\Microsoft\Command Processor\EnableExtensions
				help = this.GetRegValue(regRootComputer, "EnableExtensions", "1").ToString().ToLower();
				// Same rule as the user key: "yes" or "1" checks the box, with "1" as the default.
				this.EnableExtensionsComputer.Checked = (help == "yes" || help == "1");

				// HKLM\Software\Microsoft\Command Processor\DelayedExpansion
				help = this.GetRegValue(regRootComputer, "DelayedExpansion", "0").ToString().ToLower();
				// A missing machine value uses "0", so the box stays unchecked.
				this.DelayedExpansionComputer.Checked = (help == "yes" || help == "1");

				// HKLM\Software\Microsoft\Command Processor\CompletionChar
				help = this.GetRegValue(regRootComputer, "CompletionChar", "32").ToString().ToLower();
				try
				{
					num = int.Parse(help);
					// For example, a stored 9 gives 9 < 32 and checks the box, while 64 clears it.
					this.CompletionCharComputer.Checked = (num < 32);
				}
				catch
				{
					this.CompletionCharComputer.Checked = false;
				}

				// HKLM\Software\Microsoft\Command Processor\PathCompletionChar
				help = this.GetRegValue(regRootComputer, "PathCompletionChar", "32").ToString().ToLower();
				try
				{
					num = int.Parse(help);
					this.PathCompletionCharComputer.Checked = (num < 32);
				}
				catch
				{
					this.PathCompletionCharComputer.Checked = false;
				}

				// %systemroot%\Config.NT:NTCMDPROMPT
				StreamReader sr = null;
				try
				{
					// Config.NT is read from the system folder, not from the Windows root.
					string osPath = System.IO.Path.Combine(
										Environment.GetFolderPath(System.Environment.SpecialFolder.System), 
										"Config.NT");
					sr = new StreamReader(osPath);
					// The whole file is read into one string, so the regex can find the entry on
					// any line.
					string configContents = sr.ReadToEnd();
					sr.Close();
					// Setting the reader to null after closing it keeps the finally block from
					// closing it a second time.
					sr = null;

					// The check depends only on whether the "off" group matched. A match without
					// that group, and no match at all, both leave "off" unsuccessful.
					Match m = this.regex.Match(configContents);
					// The group repeats once for each character from the set R, E, M, | or ; (in
					// any case), each optionally followed by one whitespace character, directly
					// before NTCMDPROMPT.
					this.NTCMDPROMPT.Checked = m.Success && !m.Groups["off"].Success;
				}
				catch
				{
					// A missing or unreadable Config.NT clears this box without ending the load.
					this.NTCMDPROMPT.Checked = false;
				}
				finally
				{
					// Only reached with a live reader when an exception occurs after the file is
					// opened and before the reader is set to null.
					if (sr != null) sr.Close();
				}
			}
			catch (Exception ex)
			{
				// Any other failure stops the remaining reads, so boxes after the failing one keep
				// their earlier state. The full exception goes to the file log and only its
				// message to the callback log.
				this.RollingFileLog.Error(ex, ex);
				// Only the message goes to this log, so a caller sees a short text without the
				// stack.
				this.CallbackLog.Info(ex.Message);
			}
			finally
			{
				// Runs in finally, so the base load happens whether or not reading succeeded.
				base.LoadSettings();
			}
		}

		/// <summary>
		/// Overrides the base save. ShowDialog is modal, so the call blocks until the message box
		/// is closed.
		/// </summary>
		public override SerializablePropertyWrapper[] SaveSettings()
		{
			// Saving only shows the locked message and returns null, so callers get no properties
			// to store.
			new ProfessionalLockedMessageBox(this).ShowDialog();
			return null;
		}
		#endregion

		#region Designer generated code

		/// <summary>
		/// Builds the two group boxes with four check-box and info-button pairs each, plus the
		/// NTCMDPROMPT pair placed directly on the form. SetSerializedProperty marks "Checked" as
		/// the stored property of each check box and "" for the other controls. The machine-scope
		/// boxes and NTCMDPROMPT are also flagged with SetAffectsAllUsers. Text and tag resource
		/// keys are given as strings built from the control names, so renaming a control means
		/// updating these strings as well.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager( typeof( Dosbox ) );
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			this.gbUser = new System.Windows.Forms.GroupBox();
			this.EnableExtensions = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.EnableExtensionsInfo = new Infragistics.Win.Misc.UltraButton();
			this.DelayedExpansion = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.DelayedExpansionInfo = new Infragistics.Win.Misc.UltraButton();
			this.CompletionChar = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.CompletionCharInfo = new Infragistics.Win.Misc.UltraButton();
			this.PathCompletionChar = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.PathCompletionCharInfo = new Infragistics.Win.Misc.UltraButton();
			this.gbComputer = new System.Windows.Forms.GroupBox();
			this.EnableExtensionsComputer = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.EnableExtensionsComputerInfo = new Infragistics.Win.Misc.UltraButton();
			this.DelayedExpansionComputer = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.DelayedExpansionComputerInfo = new Infragistics.Win.Misc.UltraButton();
			this.CompletionCharComputer = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.CompletionCharComputerInfo = new Infragistics.Win.Misc.UltraButton();
			this.PathCompletionCharComputer = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.PathCompletionCharComputerInfo = new Infragistics.Win.Misc.UltraButton();
			this.NTCMDPROMPT = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.NTCMDPROMPTInfo = new Infragistics.Win.Misc.UltraButton();
			this.gbUser.SuspendLayout();
			this.gbComputer.SuspendLayout();
			this.SuspendLayout();
			// 
			// gbUser
			// 
			this.gbUser.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.gbUser.Controls.Add( this.EnableExtensions );
			this.gbUser.Controls.Add( this.EnableExtensionsInfo );
			this.gbUser.Controls.Add( this.DelayedExpansion );
			this.gbUser.Controls.Add( this.DelayedExpansionInfo );
			this.gbUser.Controls.Add( this.CompletionChar );
			this.gbUser.Controls.Add( this.CompletionCharInfo );
			this.gbUser.Controls.Add( this.PathCompletionChar );
			this.gbUser.Controls.Add( this.PathCompletionCharInfo );
			this.gbUser.Location = new System.Drawing.Point( 16, 88 );
			this.gbUser.Name = "gbUser";
			base.extender.SetRecommendedPerformanceValue( this.gbUser, "" );
			base.extender.SetRecommendedSecurityValue( this.gbUser, "" );
			base.extender.SetSerializedProperty( this.gbUser, "" );
			this.gbUser.Size = new System.Drawing.Size( 432, 176 );
			this.gbUser.TabIndex = 2;
			this.gbUser.TabStop = false;
			base.extender.SetTagResource( this.gbUser, "gbUser.Tag" );
			this.gbUser.Text = "gbUser";
			base.extender.SetTextResource( this.gbUser, "gbUser.Text" );
			base.extender.SetUseDescriptionTagFrom( this.gbUser, "gbUser" );
			base.extender.SetUseDescriptionTextFrom( this.gbUser, "gbUser" );
			// 
			// EnableExtensions
			// 
			this.EnableExtensions.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.EnableExtensions.BackColor = System.Drawing.Color.Transparent;
			base.extender.SetCanExport( this.EnableExtensions, true );
			base.extender.SetCanReset( this.EnableExtensions, true );
			base.extender.SetCanUndo( this.EnableExtensions, true );
			this.EnableExtensions.Location = new System.Drawing.Point( 16, 32 );
			this.EnableExtensions.Name = "EnableExtensions";
			base.extender.SetRecommendedPerformanceValue( this.EnableExtensions, "" );
			base.extender.SetRecommendedSecurityValue( this.EnableExtensions, "" );
			base.extender.SetSerializedProperty( this.EnableExtensions, "Checked" );
			this.EnableExtensions.Size = new System.Drawing.Size( 360, 24 );
			this.EnableExtensions.TabIndex = 3;
			base.extender.SetTagResource( this.EnableExtensions, "EnableExtensions.Tag" );
			this.EnableExtensions.Text = "EnableExtensions";
			base.extender.SetTextResource( this.EnableExtensions, "EnableExtensions.Text" );
			base.extender.SetUseDescriptionTagFrom( this.EnableExtensions, "EnableExtensions" );
			base.extender.SetUseDescriptionTextFrom( this.EnableExtensions, "EnableExtensions" );
			// 
			// EnableExtensionsInfo
			// 
			this.EnableExtensionsInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance1.Image = resources.GetObject( "appearance1.Image" );
			appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.EnableExtensionsInfo.Appearance = appearance1;
			this.EnableExtensionsInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
			base.extender.SetIsInfoButtonOf( this.EnableExtensionsInfo, "EnableExtensions" );
			this.EnableExtensionsInfo.Location = new System.Drawing.Point( 392, 32 );
			this.EnableExtensionsInfo.Name = "EnableExtensionsInfo";
			base.extender.SetRecommendedPerformanceValue( this.EnableExtensionsInfo, "" );
			base.extender.SetRecommendedSecurityValue( this.EnableExtensionsInfo, "" );
			base.extender.SetSerializedProperty( this.EnableExtensionsInfo, "" );
			this.EnableExtensionsInfo.Size = new System.Drawing.Size( 24, 24 );
			this.EnableExtensionsInfo.SupportThemes = false;
			this.EnableExtensionsInfo.TabIndex = 2;
			base.extender.SetTagResource( this.EnableExtensionsInfo, "EnableExtensionsInfo.Tag" );
			base.extender.SetTextResource( this.EnableExtensionsInfo, "EnableExtensionsInfo.Text" );
			base.extender.SetUseDescriptionTagFrom( this.EnableExtensionsInfo, "EnableExtensionsInfo" );
			base.extender.SetUseDescriptionTextFrom( this.EnableExtensionsInfo, "EnableExtensionsInfo" );
			// 
			// DelayedExpansion
			// 
			this.DelayedExpansion.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.DelayedExpansion.BackColor = System.Drawing.Color.Transparent;
			base.extender.SetCanExport( this.DelayedExpansion, true );
			base.extender.SetCanReset( this.DelayedExpansion, true );
			base.extender.SetCanUndo( this.DelayedExpansion, true );
			this.DelayedExpansion.Location = new System.Drawing.Point( 16, 64 );
			this.DelayedExpansion.Name = "DelayedExpansion";
			base.extender.SetRecommendedPerformanceValue( this.DelayedExpansion, "" );
			base.extender.SetRecommendedSecurityValue( this.DelayedExpansion, "" );
			base.extender.SetSerializedProperty( this.DelayedExpansion, "Checked" );
			this.DelayedExpansion.Size = new System.Drawing.Size( 360, 24 );
			this.DelayedExpansion.TabIndex = 5;
			base.extender.SetTagResource( this.DelayedExpansion, "DelayedExpansion.Tag" );
			this.DelayedExpansion.Text = "DelayedExpansion";
			base.extender.SetTextResource( this.DelayedExpansion, "DelayedExpansion.Text" );
			base.extender.SetUseDescriptionTagFrom( this.DelayedExpansion, "DelayedExpansion" );
			base.extender.SetUseDescriptionTextFrom( this.DelayedExpansion, "DelayedExpansion" );
			// 
			// DelayedExpansionInfo
			// 
			this.DelayedExpansionInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance2.Image = resources.GetObject( "appearance2.Image" );
			appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.DelayedExpansionInfo.Appearance = appearance2;
			this.DelayedExpansionInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
			base.extender.SetIsInfoButtonOf( this.DelayedExpansionInfo, "DelayedExpansion" );
			this.DelayedExpansionInfo.Location = new System.Drawing.Point( 392, 64 );
			this.DelayedExpansionInfo.Name = "DelayedExpansionInfo";
			base.extender.SetRecommendedPerformanceValue( this.DelayedExpansionInfo, "" );
			base.extender.SetRecommendedSecurityValue( this.DelayedExpansionInfo, "" );
			base.extender.SetSerializedProperty( this.DelayedExpansionInfo, "" );
			this.DelayedExpansionInfo.Size = new System.Drawing.Size( 24, 24 );
			this.DelayedExpansionInfo.SupportThemes = false;
			this.DelayedExpansionInfo.TabIndex = 4;
			base.extender.SetTagResource( this.DelayedExpansionInfo, "DelayedExpansionInfo.Tag" );
			base.extender.SetTextResource( this.DelayedExpansionInfo, "DelayedExpansionInfo.Text" );
			base.extender.SetUseDescriptionTagFrom( this.DelayedExpansionInfo, "DelayedExpansionInfo" );
			base.extender.SetUseDescriptionTextFrom( this.DelayedExpansionInfo, "DelayedExpansionInfo" );
			// 
			// CompletionChar
			// 
			this.CompletionChar.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.CompletionChar.BackColor = System.Drawing.Color.Transparent;
			base.extender.SetCanExport( this.CompletionChar, true );
			base.extender.SetCanReset( this.CompletionChar, true );
			base.extender.SetCanUndo( this.CompletionChar, true );
			this.CompletionChar.Location = new System.Drawing.Point( 16, 96 );
			this.CompletionChar.Name = "CompletionChar";
			base.extender.SetRecommendedPerformanceValue( this.CompletionChar, "True" );
			base.extender.SetRecommendedSecurityValue( this.CompletionChar, "" );
			base.extender.SetSerializedProperty( this.CompletionChar, "Checked" );
			this.CompletionChar.Size = new System.Drawing.Size( 360, 24 );
			this.CompletionChar.TabIndex = 7;
			base.extender.SetTagResource( this.CompletionChar, "CompletionChar.Tag" );
			this.CompletionChar.Text = "CompletionChar";
			base.extender.SetTextResource( this.CompletionChar, "CompletionChar.Text" );
			base.extender.SetUseDescriptionTagFrom( this.CompletionChar, "CompletionChar" );
			base.extender.SetUseDescriptionTextFrom( this.CompletionChar, "CompletionChar" );
			// 
			// CompletionCharInfo
			// 
			this.CompletionCharInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance3.Image = resources.GetObject( "appearance3.Image" );
			appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.CompletionCharInfo.Appearance = appearance3;
			this.CompletionCharInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
			base.extender.SetIsInfoButtonOf( this.CompletionCharInfo, "CompletionChar" );
			this.CompletionCharInfo.Location = new System.Drawing.Point( 392, 96 );
			this.CompletionCharInfo.Name = "CompletionCharInfo";
			base.extender.SetRecommendedPerformanceValue( this.CompletionCharInfo, "" );
			base.extender.SetRecommendedSecurityValue( this.CompletionCharInfo, "" );
			base.extender.SetSerializedProperty( this.CompletionCharInfo, "" );
			this.CompletionCharInfo.Size = new System.Drawing.Size( 24, 24 );
			this.CompletionCharInfo.SupportThemes = false;
			this.CompletionCharInfo.TabIndex = 6;
			base.extender.SetTagResource( this.CompletionCharInfo, "CompletionCharInfo.Tag" );
			base.extender.SetTextResource( this.CompletionCharInfo, "CompletionCharInfo.Text" );
			base.extender.SetUseDescriptionTagFrom( this.CompletionCharInfo, "CompletionCharInfo" );
			base.extender.SetUseDescriptionTextFrom( this.CompletionCharInfo, "CompletionCharInfo" );
			// 
			// PathCompletionChar
			// 
			this.PathCompletionChar.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.PathCompletionChar.BackColor = System.Drawing.Color.Transparent;
			base.extender.SetCanExport( this.PathCompletionChar, true );
			base.extender.SetCanReset( this.PathCompletionChar, true );
			base.extender.SetCanUndo( this.PathCompletionChar, true );
			this.PathCompletionChar.Location = new System.Drawing.Point( 16, 128 );
			this.PathCompletionChar.Name = "PathCompletionChar";
			base.extender.SetRecommendedPerformanceValue( this.PathCompletionChar, "True" );
			base.extender.SetRecommendedSecurityValue( this.PathCompletionChar, "" );
			base.extender.SetSerializedProperty( this.PathCompletionChar, "Checked" );
			this.PathCompletionChar.Size = new System.Drawing.Size( 360, 24 );
			this.PathCompletionChar.TabIndex = 9;
			base.extender.SetTagResource( this.PathCompletionChar, "PathCompletionChar.Tag" );
			this.PathCompletionChar.Text = "PathCompletionChar";
			base.extender.SetTextResource( this.PathCompletionChar, "PathCompletionChar.Text" );
			base.extender.SetUseDescriptionTagFrom( this.PathCompletionChar, "PathCompletionChar" );
			base.extender.SetUseDescriptionTextFrom( this.PathCompletionChar, "PathCompletionChar" );
			// 
			// PathCompletionCharInfo
			// 
			this.PathCompletionCharInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance4.Image = resources.GetObject( "appearance4.Image" );
			appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.PathCompletionCharInfo.Appearance = appearance4;
			this.PathCompletionCharInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
			base.extender.SetIsInfoButtonOf( this.PathCompletionCharInfo, "PathCompletionChar" );
			this.PathCompletionCharInfo.Location = new System.Drawing.Point( 392, 128 );
			this.PathCompletionCharInfo.Name = "PathCompletionCharInfo";
			base.extender.SetRecommendedPerformanceValue( this.PathCompletionCharInfo, "" );
			base.extender.SetRecommendedSecurityValue( this.PathCompletionCharInfo, "" );
			base.extender.SetSerializedProperty( this.PathCompletionCharInfo, "" );
			this.PathCompletionCharInfo.Size = new System.Drawing.Size( 24, 24 );
			this.PathCompletionCharInfo.SupportThemes = false;
			this.PathCompletionCharInfo.TabIndex = 8;
			base.extender.SetTagResource( this.PathCompletionCharInfo, "PathCompletionCharInfo.Tag" );
			base.extender.SetTextResource( this.PathCompletionCharInfo, "PathCompletionCharInfo.Text" );
			base.extender.SetUseDescriptionTagFrom( this.PathCompletionCharInfo, "PathCompletionCharInfo" );
			base.extender.SetUseDescriptionTextFrom( this.PathCompletionCharInfo, "PathCompletionCharInfo" );
			// 
			// gbComputer
			// 
			this.gbComputer.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.gbComputer.Controls.Add( this.EnableExtensionsComputer );
			this.gbComputer.Controls.Add( this.EnableExtensionsComputerInfo );
			this.gbComputer.Controls.Add( this.DelayedExpansionComputer );
			this.gbComputer.Controls.Add( this.DelayedExpansionComputerInfo );
			this.gbComputer.Controls.Add( this.CompletionCharComputer );
			this.gbComputer.Controls.Add( this.CompletionCharComputerInfo );
			this.gbComputer.Controls.Add( this.PathCompletionCharComputer );
			this.gbComputer.Controls.Add( this.PathCompletionCharComputerInfo );
			this.gbComputer.Location = new System.Drawing.Point( 16, 296 );
			this.gbComputer.Name = "gbComputer";
			base.extender.SetRecommendedPerformanceValue( this.gbComputer, "" );
			base.extender.SetRecommendedSecurityValue( this.gbComputer, "" );
			base.extender.SetSerializedProperty( this.gbComputer, "" );
			this.gbComputer.Size = new System.Drawing.Size( 432, 176 );
			this.gbComputer.TabIndex = 3;
			this.gbComputer.TabStop = false;
			base.extender.SetTagResource( this.gbComputer, "gbComputer.Tag" );
			this.gbComputer.Text = "gbComputer";
			base.extender.SetTextResource( this.gbComputer, "gbComputer.Text" );
			base.extender.SetUseDescriptionTagFrom( this.gbComputer, "gbComputer" );
			base.extender.SetUseDescriptionTextFrom( this.gbComputer, "gbComputer" );
			// 
			// EnableExtensionsComputer
			// 
			base.extender.SetAffectsAllUsers( this.EnableExtensionsComputer, true );
			this.EnableExtensionsComputer.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.EnableExtensionsComputer.BackColor = System.Drawing.Color.Transparent;
			base.extender.SetCanExport( this.EnableExtensionsComputer, true );
			base.extender.SetCanReset( this.EnableExtensionsComputer, true );
			base.extender.SetCanUndo( this.EnableExtensionsComputer, true );
			this.EnableExtensionsComputer.Location = new System.Drawing.Point( 16, 28 );
			this.EnableExtensionsComputer.Name = "EnableExtensionsComputer";
			base.extender.SetRecommendedPerformanceValue( this.EnableExtensionsComputer, "" );
			base.extender.SetRecommendedSecurityValue( this.EnableExtensionsComputer, "" );
			base.extender.SetSerializedProperty( this.EnableExtensionsComputer, "Checked" );
			this.EnableExtensionsComputer.Size = new System.Drawing.Size( 360, 24 );
			this.EnableExtensionsComputer.TabIndex = 11;
			base.extender.SetTagResource( this.EnableExtensionsComputer, "EnableExtensionsComputer.Tag" );
			this.EnableExtensionsComputer.Text = "EnableExtensionsComputer";
			base.extender.SetTextResource( this.EnableExtensionsComputer, "EnableExtensionsComputer.Text" );
			base.extender.SetUseDescriptionTagFrom( this.EnableExtensionsComputer, "EnableExtensionsComputer" );
			base.extender.SetUseDescriptionTextFrom( this.EnableExtensionsComputer, "EnableExtensionsComputer" );
			// 
			// EnableExtensionsComputerInfo
			// 
			this.EnableExtensionsComputerInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance5.Image = resources.GetObject( "appearance5.Image" );
			appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.EnableExtensionsComputerInfo.Appearance = appearance5;
			this.EnableExtensionsComputerInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
			base.extender.SetIsInfoButtonOf( this.EnableExtensionsComputerInfo, "EnableExtensionsComputer" );
			this.EnableExtensionsComputerInfo.Location = new System.Drawing.Point( 392, 28 );
			this.EnableExtensionsComputerInfo.Name = "EnableExtensionsComputerInfo";
			base.extender.SetRecommendedPerformanceValue( this.EnableExtensionsComputerInfo, "" );
			base.extender.SetRecommendedSecurityValue( this.EnableExtensionsComputerInfo, "" );
			base.extender.SetSerializedProperty( this.EnableExtensionsComputerInfo, "" );
			this.EnableExtensionsComputerInfo.Size = new System.Drawing.Size( 24, 24 );
			this.EnableExtensionsComputerInfo.SupportThemes = false;
			this.EnableExtensionsComputerInfo.TabIndex = 10;
			base.extender.SetTagResource( this.EnableExtensionsComputerInfo, "EnableExtensionsComputerInfo.Tag" );
			base.extender.SetTextResource( this.EnableExtensionsComputerInfo, "EnableExtensionsComputerInfo.Text" );
			base.extender.SetUseDescriptionTagFrom( this.EnableExtensionsComputerInfo, "EnableExtensionsComputerInfo" );
			base.extender.SetUseDescriptionTextFrom( this.EnableExtensionsComputerInfo, "EnableExtensionsComputerInfo" );
			// 
			// DelayedExpansionComputer
			// 
			base.extender.SetAffectsAllUsers( this.DelayedExpansionComputer, true );
			this.DelayedExpansionComputer.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.DelayedExpansionComputer.BackColor = System.Drawing.Color.Transparent;
			base.extender.SetCanExport( this.DelayedExpansionComputer, true );
			base.extender.SetCanReset( this.DelayedExpansionComputer, true );
			base.extender.SetCanUndo( this.DelayedExpansionComputer, true );
			this.DelayedExpansionComputer.Location = new System.Drawing.Point( 16, 60 );
			this.DelayedExpansionComputer.Name = "DelayedExpansionComputer";
			base.extender.SetRecommendedPerformanceValue( this.DelayedExpansionComputer, "" );
			base.extender.SetRecommendedSecurityValue( this.DelayedExpansionComputer, "" );
			base.extender.SetSerializedProperty( this.DelayedExpansionComputer, "Checked" );
			this.DelayedExpansionComputer.Size = new System.Drawing.Size( 360, 24 );
			this.DelayedExpansionComputer.TabIndex = 13;
			base.extender.SetTagResource( this.DelayedExpansionComputer, "DelayedExpansionComputer.Tag" );
			this.DelayedExpansionComputer.Text = "DelayedExpansionComputer";
			base.extender.SetTextResource( this.DelayedExpansionComputer, "DelayedExpansionComputer.Text" );
			base.extender.SetUseDescriptionTagFrom( this.DelayedExpansionComputer, "DelayedExpansionComputer" );
			base.extender.SetUseDescriptionTextFrom( this.DelayedExpansionComputer, "DelayedExpansionComputer" );
			// 
			// DelayedExpansionComputerInfo
			// 
			this.DelayedExpansionComputerInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance6.Image = resources.GetObject( "appearance6.Image" );
			appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance6.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.DelayedExpansionComputerInfo.Appearance = appearance6;
			this.DelayedExpansionComputerInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
			base.extender.SetIsInfoButtonOf( this.DelayedExpansionComputerInfo, "DelayedExpansionComputer" );
			this.DelayedExpansionComputerInfo.Location = new System.Drawing.Point( 392, 60 );
			this.DelayedExpansionComputerInfo.Name = "DelayedExpansionComputerInfo";
			base.extender.SetRecommendedPerformanceValue( this.DelayedExpansionComputerInfo, "" );
			base.extender.SetRecommendedSecurityValue( this.DelayedExpansionComputerInfo, "" );
			base.extender.SetSerializedProperty( this.DelayedExpansionComputerInfo, "" );
			this.DelayedExpansionComputerInfo.Size = new System.Drawing.Size( 24, 24 );
			this.DelayedExpansionComputerInfo.SupportThemes = false;
			this.DelayedExpansionComputerInfo.TabIndex = 12;
			base.extender.SetTagResource( this.DelayedExpansionComputerInfo, "DelayedExpansionComputerInfo.Tag" );
			base.extender.SetTextResource( this.DelayedExpansionComputerInfo, "DelayedExpansionComputerInfo.Text" );
			base.extender.SetUseDescriptionTagFrom( this.DelayedExpansionComputerInfo, "DelayedExpansionComputerInfo" );
			base.extender.SetUseDescriptionTextFrom( this.DelayedExpansionComputerInfo, "DelayedExpansionComputerInfo" );
			// 
			// CompletionCharComputer
			// 
			base.extender.SetAffectsAllUsers( this.CompletionCharComputer, true );
			this.CompletionCharComputer.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.CompletionCharComputer.BackColor = System.Drawing.Color.Transparent;
			base.extender.SetCanExport( this.CompletionCharComputer, true );
			base.extender.SetCanReset( this.CompletionCharComputer, true );
			base.extender.SetCanUndo( this.CompletionCharComputer, true );
			this.CompletionCharComputer.Location = new System.Drawing.Point( 16, 92 );
			this.CompletionCharComputer.Name = "CompletionCharComputer";
			base.extender.SetRecommendedPerformanceValue( this.CompletionCharComputer, "True" );
			base.extender.SetRecommendedSecurityValue( this.CompletionCharComputer, "" );
			base.extender.SetSerializedProperty( this.CompletionCharComputer, "Checked" );
			this.CompletionCharComputer.Size = new System.Drawing.Size( 360, 24 );
			this.CompletionCharComputer.TabIndex = 15;
			base.extender.SetTagResource( this.CompletionCharComputer, "CompletionCharComputer.Tag" );
			this.CompletionCharComputer.Text = "CompletionCharComputer";
			base.extender.SetTextResource( this.CompletionCharComputer, "CompletionCharComputer.Text" );
			base.extender.SetUseDescriptionTagFrom( this.CompletionCharComputer, "CompletionCharComputer" );
			base.extender.SetUseDescriptionTextFrom( this.CompletionCharComputer, "CompletionCharComputer" );
			// 
			// CompletionCharComputerInfo
			// 
			this.CompletionCharComputerInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance7.Image = resources.GetObject( "appearance7.Image" );
			appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance7.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.CompletionCharComputerInfo.Appearance = appearance7;
			this.CompletionCharComputerInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
			base.extender.SetIsInfoButtonOf( this.CompletionCharComputerInfo, "CompletionCharComputer" );
			this.CompletionCharComputerInfo.Location = new System.Drawing.Point( 392, 92 );
			this.CompletionCharComputerInfo.Name = "CompletionCharComputerInfo";
			base.extender.SetRecommendedPerformanceValue( this.CompletionCharComputerInfo, "" );
			base.extender.SetRecommendedSecurityValue( this.CompletionCharComputerInfo, "" );
			base.extender.SetSerializedProperty( this.CompletionCharComputerInfo, "" );
			this.CompletionCharComputerInfo.Size = new System.Drawing.Size( 24, 24 );
			this.CompletionCharComputerInfo.SupportThemes = false;
			this.CompletionCharComputerInfo.TabIndex = 14;
			base.extender.SetTagResource( this.CompletionCharComputerInfo, "CompletionCharComputerInfo.Tag" );
			base.extender.SetTextResource( this.CompletionCharComputerInfo, "CompletionCharComputerInfo.Text" );
			base.extender.SetUseDescriptionTagFrom( this.CompletionCharComputerInfo, "CompletionCharComputerInfo" );
			base.extender.SetUseDescriptionTextFrom( this.CompletionCharComputerInfo, "CompletionCharComputerInfo" );
			// 
			// PathCompletionCharComputer
			// 
			base.extender.SetAffectsAllUsers( this.PathCompletionCharComputer, true );
			this.PathCompletionCharComputer.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.PathCompletionCharComputer.BackColor = System.Drawing.Color.Transparent;
			base.extender.SetCanExport( this.PathCompletionCharComputer, true );
			base.extender.SetCanReset( this.PathCompletionCharComputer, true );
			base.extender.SetCanUndo( this.PathCompletionCharComputer, true );
			this.PathCompletionCharComputer.Location = new System.Drawing.Point( 16, 124 );
			this.PathCompletionCharComputer.Name = "PathCompletionCharComputer";
			base.extender.SetRecommendedPerformanceValue( this.PathCompletionCharComputer, "True" );
			base.extender.SetRecommendedSecurityValue( this.PathCompletionCharComputer, "" );
			base.extender.SetSerializedProperty( this.PathCompletionCharComputer, "Checked" );
			this.PathCompletionCharComputer.Size = new System.Drawing.Size( 360, 24 );
			this.PathCompletionCharComputer.TabIndex = 17;
			base.extender.SetTagResource( this.PathCompletionCharComputer, "PathCompletionCharComputer.Tag" );
			this.PathCompletionCharComputer.Text = "PathCompletionCharComputer";
			base.extender.SetTextResource( this.PathCompletionCharComputer, "PathCompletionCharComputer.Text" );
			base.extender.SetUseDescriptionTagFrom( this.PathCompletionCharComputer, "PathCompletionCharComputer" );
			base.extender.SetUseDescriptionTextFrom( this.PathCompletionCharComputer, "PathCompletionCharComputer" );
			// 
			// PathCompletionCharComputerInfo
			// 
			this.PathCompletionCharComputerInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance8.Image = resources.GetObject( "appearance8.Image" );
			appearance8.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance8.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.PathCompletionCharComputerInfo.Appearance = appearance8;
			this.PathCompletionCharComputerInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
			base.extender.SetIsInfoButtonOf( this.PathCompletionCharComputerInfo, "PathCompletionCharComputer" );
			this.PathCompletionCharComputerInfo.Location = new System.Drawing.Point( 392, 124 );
			this.PathCompletionCharComputerInfo.Name = "PathCompletionCharComputerInfo";
			base.extender.SetRecommendedPerformanceValue( this.PathCompletionCharComputerInfo, "" );
			base.extender.SetRecommendedSecurityValue( this.PathCompletionCharComputerInfo, "" );
			base.extender.SetSerializedProperty( this.PathCompletionCharComputerInfo, "" );
			this.PathCompletionCharComputerInfo.Size = new System.Drawing.Size( 24, 24 );
			this.PathCompletionCharComputerInfo.SupportThemes = false;
			this.PathCompletionCharComputerInfo.TabIndex = 16;
			base.extender.SetTagResource( this.PathCompletionCharComputerInfo, "PathCompletionCharComputerInfo.Tag" );
			base.extender.SetTextResource( this.PathCompletionCharComputerInfo, "PathCompletionCharComputerInfo.Text" );
			base.extender.SetUseDescriptionTagFrom( this.PathCompletionCharComputerInfo, "PathCompletionCharComputerInfo" );
			base.extender.SetUseDescriptionTextFrom( this.PathCompletionCharComputerInfo, "PathCompletionCharComputerInfo" );
			// 
			// NTCMDPROMPT
			// 
			base.extender.SetAffectsAllUsers( this.NTCMDPROMPT, true );
			this.NTCMDPROMPT.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.NTCMDPROMPT.BackColor = System.Drawing.Color.Transparent;
			base.extender.SetCanExport( this.NTCMDPROMPT, true );
			base.extender.SetCanReset( this.NTCMDPROMPT, true );
			base.extender.SetCanUndo( this.NTCMDPROMPT, true );
			this.NTCMDPROMPT.Location = new System.Drawing.Point( 16, 40 );
			this.NTCMDPROMPT.Name = "NTCMDPROMPT";
			base.extender.SetRecommendedPerformanceValue( this.NTCMDPROMPT, "True" );
			base.extender.SetRecommendedSecurityValue( this.NTCMDPROMPT, "" );
			base.extender.SetSerializedProperty( this.NTCMDPROMPT, "Checked" );
			this.NTCMDPROMPT.Size = new System.Drawing.Size( 384, 24 );
			this.NTCMDPROMPT.TabIndex = 19;
			base.extender.SetTagResource( this.NTCMDPROMPT, "NTCMDPROMPT.Tag" );
			this.NTCMDPROMPT.Text = "NTCMDPROMPT";
			base.extender.SetTextResource( this.NTCMDPROMPT, "NTCMDPROMPT.Text" );
			base.extender.SetUseDescriptionTagFrom( this.NTCMDPROMPT, "NTCMDPROMPT" );
			base.extender.SetUseDescriptionTextFrom( this.NTCMDPROMPT, "NTCMDPROMPT" );
			// 
			// NTCMDPROMPTInfo
			// 
			this.NTCMDPROMPTInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance9.Image = resources.GetObject( "appearance9.Image" );
			appearance9.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance9.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.NTCMDPROMPTInfo.Appearance = appearance9;
			this.NTCMDPROMPTInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
			base.extender.SetIsInfoButtonOf( this.NTCMDPROMPTInfo, "NTCMDPROMPT" );
			this.NTCMDPROMPTInfo.Location = new System.Drawing.Point( 416, 40 );
			this.NTCMDPROMPTInfo.Name = "NTCMDPROMPTInfo";
			base.extender.SetRecommendedPerformanceValue( this.NTCMDPROMPTInfo, "" );
			base.extender.SetRecommendedSecurityValue( this.NTCMDPROMPTInfo, "" );
			base.extender.SetSerializedProperty( this.NTCMDPROMPTInfo, "" );
			this.NTCMDPROMPTInfo.Size = new System.Drawing.Size( 24, 24 );
			this.NTCMDPROMPTInfo.SupportThemes = false;
			this.NTCMDPROMPTInfo.TabIndex = 18;
			base.extender.SetTagResource( this.NTCMDPROMPTInfo, "NTCMDPROMPTInfo.Tag" );
			base.extender.SetTextResource( this.NTCMDPROMPTInfo, "NTCMDPROMPTInfo.Text" );
			base.extender.SetUseDescriptionTagFrom( this.NTCMDPROMPTInfo, "NTCMDPROMPTInfo" );
			base.extender.SetUseDescriptionTextFrom( this.NTCMDPROMPTInfo, "NTCMDPROMPTInfo" );
			// 
			// Dosbox
			// 
			this.Controls.Add( this.gbUser );
			this.Controls.Add( this.NTCMDPROMPT );
			this.Controls.Add( this.NTCMDPROMPTInfo );
			this.Controls.Add( this.gbComputer );
			this.Name = "Dosbox";
			base.extender.SetRecommendedPerformanceValue( this, "" );
			base.extender.SetRecommendedSecurityValue( this, "" );
			base.extender.SetSerializedProperty( this, "" );
			this.Size = new System.Drawing.Size( 464, 512 );
			base.extender.SetTagResource( this, "Plugin.Tag" );
			base.extender.SetTextResource( this, "Plugin.Text" );
			base.extender.SetUseDescriptionTagFrom( this, "Plugin" );
			base.extender.SetUseDescriptionTextFrom( this, "Plugin" );
			this.Controls.SetChildIndex( this.gbComputer, 0 );
			this.Controls.SetChildIndex( this.NTCMDPROMPTInfo, 0 );
			this.Controls.SetChildIndex( this.NTCMDPROMPT, 0 );
			this.Controls.SetChildIndex( this.gbUser, 0 );
			this.gbUser.ResumeLayout( false );
			this.gbComputer.ResumeLayout( false );
			this.ResumeLayout( false );

		}
		#endregion
	}
}
