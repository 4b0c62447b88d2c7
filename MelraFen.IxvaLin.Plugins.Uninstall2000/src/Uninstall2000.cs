/*
 * Shows, through five check boxes, whether the fax, com, dtc, imagevue and autoupdate entries of
 * the Windows sysoc.inf file are marked "hide". The constructor builds the controls and the line
 * parser. LoadSettings reads the whole file, runs the parser over it, sets each box from its
 * matched line and then hands off to the base class. SaveSettings shows a locked notice and saves
 * nothing. The button opens the Add/Remove Programs components page. Failures while loading or
 * clicking are written to both logs.
 */
using System;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

using log4net;

using MelraFen.IxvaLin.SerializationHelpers;

namespace MelraFen.IxvaLin.Plugins
{
	public class Uninstall2000 : Plugin
	{
		private UltraButton UninstallInfo;
		private UltraLabel Uninstall;
		private UltraButton RunSoftwareModule;
		/// <summary>
		/// Each of these five boxes is set in LoadSettings from one sysoc.inf item, and is
		/// registered to serialize its Checked value.
		/// </summary>
		private UltraCheckEditor Fax;
		private UltraCheckEditor COMPlus;
		private UltraCheckEditor DistributedTransactionCoordinator;
		private UltraCheckEditor Autoupdate;
		private UltraCheckEditor Imagevue;
		/// <summary>
		/// Built once in the constructor and reused by every LoadSettings call.
		/// </summary>
		private Regex sysocParser;

		/// <summary>
		/// Without logs; the handlers write to them on failure.
		/// </summary>
		public Uninstall2000()
			: this(null, null)
		{;}

		/// <param name="rollingFileLog"></param>
		/// <param name="callBackLog"></param>
		public Uninstall2000(ILog rollingFileLog, ILog callBackLog) : base(rollingFileLog, callBackLog)
		{
			InitializeComponent();

			RegexOptions options = RegexOptions.Multiline | RegexOptions.IgnoreCase;
			// Matches one sysoc.inf line per listed component: the name, '=', three
			// comma-terminated fields, then a fourth field captured as "hidden" only when it reads
			// "hide". A line needs a further field after the fourth, or it doesn't match and its
			// box keeps its state.
			this.sysocParser = new Regex(@"^(?<item>fax|com|dtc|imagevue|autoupdate)=(([^,]*,){3}(?<hidden>(hide)?)(,[\w]*))", options);

			text.Text = this.Text + TestVersion;
		}

		#region InitializeComponent

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			System.Resources.ResourceManager resources = new ResourceManager(typeof(Uninstall2000));
			this.UninstallInfo =  new Infragistics.Win.Misc.UltraButton();
			this.Uninstall =  new Infragistics.Win.Misc.UltraLabel();
			this.RunSoftwareModule =  new Infragistics.Win.Misc.UltraButton();
			this.Fax =  new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.COMPlus =  new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.DistributedTransactionCoordinator =  new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.Autoupdate =  new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.Imagevue =  new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.SuspendLayout();
			// 
			// UninstallInfo
			// 
			this.UninstallInfo.Anchor = AnchorStyles.None;
			appearance1.Image = ((Object)(resources.GetObject("appearance1.Image")));
			appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.UninstallInfo.Appearance = appearance1;
			this.UninstallInfo.ButtonStyle = UIElementButtonStyle.ButtonSoft;
			this.extender.SetIsInfoButtonOf(this.UninstallInfo, "Uninstall");
			this.UninstallInfo.Location = new System.Drawing.Point(424, 40);
			this.UninstallInfo.Name = "UninstallInfo";
			this.extender.SetRecommendedPerformanceValue(this.UninstallInfo, "");
			this.extender.SetRecommendedSecurityValue(this.UninstallInfo, "");
			this.extender.SetSerializedProperty(this.UninstallInfo, "");
			this.UninstallInfo.Size = new System.Drawing.Size(24, 24);
			this.UninstallInfo.SupportThemes = false;
			this.UninstallInfo.TabIndex = 0;
			this.extender.SetTagResource(this.UninstallInfo, "UninstallInfo.Tag");
			this.extender.SetTextResource(this.UninstallInfo, "UninstallInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.UninstallInfo, "UninstallInfo");
			this.extender.SetUseDescriptionTextFrom(this.UninstallInfo, "UninstallInfo");
			// 
			// Uninstall
			// 
			this.extender.SetAffectsAllUsers(this.Uninstall, true);
			this.Uninstall.Anchor = AnchorStyles.None;
			this.extender.SetCanExport(this.Uninstall, true);
			this.extender.SetCanReset(this.Uninstall, true);
			this.extender.SetCanUndo(this.Uninstall, true);
			this.extender.SetIsCritical(this.Uninstall, true);
			this.Uninstall.Location = new System.Drawing.Point(16, 40);
			this.Uninstall.Name = "Uninstall";
			this.extender.SetRecommendedPerformanceValue(this.Uninstall, "");
			this.extender.SetRecommendedSecurityValue(this.Uninstall, "");
			this.extender.SetSerializedProperty(this.Uninstall, "");
			this.Uninstall.Size = new System.Drawing.Size(384, 24);
			this.Uninstall.TabIndex = 1;
			this.extender.SetTagResource(this.Uninstall, "Uninstall.Tag");
			this.Uninstall.Text = "Uninstall";
			this.extender.SetTextResource(this.Uninstall, "Uninstall.Text");
			this.extender.SetUseDescriptionTagFrom(this.Uninstall, "Uninstall");
			this.extender.SetUseDescriptionTextFrom(this.Uninstall, "Uninstall");
			// 
			// RunSoftwareModule
			// 
			this.RunSoftwareModule.Anchor = AnchorStyles.None;
			this.RunSoftwareModule.Location = new System.Drawing.Point(304, 256);
			this.RunSoftwareModule.Name = "RunSoftwareModule";
			this.extender.SetRecommendedPerformanceValue(this.RunSoftwareModule, "");
			this.extender.SetRecommendedSecurityValue(this.RunSoftwareModule, "");
			this.extender.SetSerializedProperty(this.RunSoftwareModule, "");
			this.RunSoftwareModule.Size = new System.Drawing.Size(144, 24);
			this.RunSoftwareModule.TabIndex = 104;
			this.extender.SetTagResource(this.RunSoftwareModule, "RunSoftwareModule.Tag");
			this.RunSoftwareModule.Text = "RunSoftwareModule";
			this.extender.SetTextResource(this.RunSoftwareModule, "RunSoftwareModule.Text");
			this.extender.SetUseDescriptionTagFrom(this.RunSoftwareModule, "RunSoftwareModule");
			this.extender.SetUseDescriptionTextFrom(this.RunSoftwareModule, "RunSoftwareModule");
			this.RunSoftwareModule.Click += new System.EventHandler(this.RunSoftwareModule_Click);
			// 
			// Fax
			// 
			this.Fax.Anchor = AnchorStyles.None;
			this.Fax.BackColor = Color.Transparent;
			this.Fax.Location = new System.Drawing.Point(16, 72);
			this.Fax.Name = "Fax";
			this.extender.SetRecommendedPerformanceValue(this.Fax, "");
			this.extender.SetRecommendedSecurityValue(this.Fax, "");
			this.extender.SetSerializedProperty(this.Fax, "Checked");
			this.Fax.Size = new System.Drawing.Size(384, 24);
			this.Fax.TabIndex = 105;
			this.extender.SetTagResource(this.Fax, "Fax.Tag");
			this.Fax.Text = "Fax";
			this.extender.SetTextResource(this.Fax, "Fax.Text");
			this.extender.SetUseDescriptionTagFrom(this.Fax, "Fax");
			this.extender.SetUseDescriptionTextFrom(this.Fax, "Fax");
			// 
			// COMPlus
			// 
			this.COMPlus.Anchor = AnchorStyles.None;
			this.COMPlus.BackColor = Color.Transparent;
			this.COMPlus.Location = new System.Drawing.Point(16, 104);
			this.COMPlus.Name = "COMPlus";
			this.extender.SetRecommendedPerformanceValue(this.COMPlus, "");
			this.extender.SetRecommendedSecurityValue(this.COMPlus, "");
			this.extender.SetSerializedProperty(this.COMPlus, "Checked");
			this.COMPlus.Size = new System.Drawing.Size(384, 24);
			this.COMPlus.TabIndex = 106;
			this.extender.SetTagResource(this.COMPlus, "COMPlus.Tag");
			this.COMPlus.Text = "COMPlus";
			this.extender.SetTextResource(this.COMPlus, "COMPlus.Text");
			this.extender.SetUseDescriptionTagFrom(this.COMPlus, "COMPlus");
			this.extender.SetUseDescriptionTextFrom(this.COMPlus, "COMPlus");
			// 
			// DistributedTransactionCoordinator
			// 
			this.DistributedTransactionCoordinator.Anchor = AnchorStyles.None;
			this.DistributedTransactionCoordinator.BackColor = Color.Transparent;
			this.DistributedTransactionCoordinator.Location = new System.Drawing.Point(16, 136);
			this.DistributedTransactionCoordinator.Name = "DistributedTransactionCoordinator";
			this.extender.SetRecommendedPerformanceValue(this.DistributedTransactionCoordinator, "");
			this.extender.SetRecommendedSecurityValue(this.DistributedTransactionCoordinator, "");
			this.extender.SetSerializedProperty(this.DistributedTransactionCoordinator, "Checked");
			this.DistributedTransactionCoordinator.Size = new System.Drawing.Size(384, 24);
			this.DistributedTransactionCoordinator.TabIndex = 107;
			this.extender.SetTagResource(this.DistributedTransactionCoordinator, "DistributedTransactionCoordinator.Tag");
			this.DistributedTransactionCoordinator.Text = "DistributedTransactionCoordinator";
			this.extender.SetTextResource(this.DistributedTransactionCoordinator, "DistributedTransactionCoordinator.Text");
			this.extender.SetUseDescriptionTagFrom(this.DistributedTransactionCoordinator, "DistributedTransactionCoordinator");
			this.extender.SetUseDescriptionTextFrom(this.DistributedTransactionCoordinator, "DistributedTransactionCoordinator");
			// 
			// Autoupdate
			// 
			this.Autoupdate.Anchor = AnchorStyles.None;
			this.Autoupdate.BackColor = Color.Transparent;
			this.Autoupdate.Location = new System.Drawing.Point(16, 200);
			this.Autoupdate.Name = "Autoupdate";
			this.extender.SetRecommendedPerformanceValue(this.Autoupdate, "");
			this.extender.SetRecommendedSecurityValue(this.Autoupdate, "");
			this.extender.SetSerializedProperty(this.Autoupdate, "Checked");
			this.Autoupdate.Size = new System.Drawing.Size(384, 24);
			this.Autoupdate.TabIndex = 108;
			this.extender.SetTagResource(this.Autoupdate, "Autoupdate.Tag");
			this.Autoupdate.Text = "Autoupdate";
			this.extender.SetTextResource(this.Autoupdate, "Autoupdate.Text");
			this.extender.SetUseDescriptionTagFrom(this.Autoupdate, "Autoupdate");
			this.extender.SetUseDescriptionTextFrom(this.Autoupdate, "Autoupdate");
			// 
			// Imagevue
			// 
			this.Imagevue.Anchor = AnchorStyles.None;
			this.Imagevue.BackColor = Color.Transparent;
			this.Imagevue.Location = new System.Drawing.Point(16, 168);
			this.Imagevue.Name = "Imagevue";
			this.extender.SetRecommendedPerformanceValue(this.Imagevue, "");
			this.extender.SetRecommendedSecurityValue(this.Imagevue, "");
			this.extender.SetSerializedProperty(this.Imagevue, "Checked");
			this.Imagevue.Size = new System.Drawing.Size(384, 24);
			this.Imagevue.TabIndex = 109;
			this.extender.SetTagResource(this.Imagevue, "Imagevue.Tag");
			this.Imagevue.Text = "Imagevue";
			this.extender.SetTextResource(this.Imagevue, "Imagevue.Text");
			this.extender.SetUseDescriptionTagFrom(this.Imagevue, "Imagevue");
			this.extender.SetUseDescriptionTextFrom(this.Imagevue, "Imagevue");
			// 
			// Uninstall2000
			// 
			this.Controls.Add(this.Imagevue);
			this.Controls.Add(this.Autoupdate);
			this.Controls.Add(this.DistributedTransactionCoordinator);
			this.Controls.Add(this.COMPlus);
			this.Controls.Add(this.Fax);
			this.Controls.Add(this.RunSoftwareModule);
			this.Controls.Add(this.Uninstall);
			this.Controls.Add(this.UninstallInfo);
			this.Name = "Uninstall2000";
			this.extender.SetRecommendedPerformanceValue(this, "");
			this.extender.SetRecommendedSecurityValue(this, "");
			this.extender.SetSerializedProperty(this, "");
			this.Size = new System.Drawing.Size(464, 296);
			this.extender.SetTagResource(this, "Plugin.Tag");
			this.extender.SetTextResource(this, "Plugin.Text");
			this.extender.SetUseDescriptionTagFrom(this, "Plugin");
			this.extender.SetUseDescriptionTextFrom(this, "Plugin");
			this.Controls.SetChildIndex(this.UninstallInfo, 0);
			this.Controls.SetChildIndex(this.Uninstall, 0);
			this.Controls.SetChildIndex(this.RunSoftwareModule, 0);
			this.Controls.SetChildIndex(this.Fax, 0);
			this.Controls.SetChildIndex(this.COMPlus, 0);
			this.Controls.SetChildIndex(this.DistributedTransactionCoordinator, 0);
			this.Controls.SetChildIndex(this.Autoupdate, 0);
			this.Controls.SetChildIndex(this.Imagevue, 0);
			this.ResumeLayout(false);
		}

		#endregion

		#region Plugin Members

		public override Guid Guid
		{
			// A constant, so every instance reports the same identifier.
			get { return new Guid("{60B6B810-E4DF-4ccb-B9FD-82B82D36CC3D}"); }
		}

		public override void LoadSettings()
		{
			try
			{
				// The inf folder is taken as a sibling of the system folder, e.g.
				// C:\Windows\System32 gives C:\Windows\inf\sysoc.inf.
				String FilePath = System.IO.Path.Combine(Directory.GetParent(Environment.GetFolderPath(Environment.SpecialFolder.System)).FullName, @"inf\sysoc.inf");

				StreamReader reader = new StreamReader(FilePath);
				String content = reader.ReadToEnd();
				reader.Close();

				// A box is checked unless the fourth field is "hide", so an empty fourth field
				// counts as visible.
				string hidden = "hide";
				// Matches are handled in file order, so if an item matches on more than one line,
				// the last line decides its box. An item with no matching line leaves its box
				// unchanged.
				foreach (Match match in this.sysocParser.Matches(content))
				{
					// IgnoreCase lets a name such as "FAX" match, so the name is lowered before it
					// is compared with the lowercase names.
					if (match.Groups["item"].Value.ToLower().Equals("fax"))
					{
						this.Fax.Checked = !match.Groups["hidden"].Value.ToLower().Equals(hidden);
					}
					else if (match.Groups["item"].Value.ToLower().Equals("com"))
					{
						this.COMPlus.Checked = !match.Groups["hidden"].Value.ToLower().Equals(hidden);
					}
					else if (match.Groups["item"].Value.ToLower().Equals("dtc"))
					{
						this.DistributedTransactionCoordinator.Checked = !match.Groups["hidden"].Value.ToLower().Equals(hidden);
					}
					else if (match.Groups["item"].Value.ToLower().Equals("imagevue"))
					{
						this.Imagevue.Checked = !match.Groups["hidden"].Value.ToLower().Equals(hidden);
					}
					else if (match.Groups["item"].Value.ToLower().Equals("autoupdate"))
					{
						this.Autoupdate.Checked = !match.Groups["hidden"].Value.ToLower().Equals(hidden);
					}
				}
			}
			catch (Exception ex)
			{
				// The rolling log gets the full exception, the callback log only its message. No
				// box is reset, so each keeps whatever it held before the failure.
				RollingFileLog.Error(ex, ex);
				CallbackLog.Info(ex.Message);
			}
			finally
			{
				// Runs even when reading or parsing fails, so the base class always finishes
				// loading.
				base.LoadSettings();
			}
		}

		public override SerializablePropertyWrapper[] SaveSettings()
		{
		    ((Form) new ProfessionalLockedMessageBox(this)).ShowDialog();
		    // Saving is locked in this edition: after the notice, null is returned and nothing is
		    // written.
		    return null;
		}

		#endregion

		/// <summary>
		/// Declared with the Unicode charset, so strings are passed as wide strings. The caller
		/// ignores the returned handle.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("Shell32.DLL", EntryPoint = "ShellExecute", CharSet = System.Runtime.InteropServices.CharSet.Unicode,
CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
		public static extern IntPtr ShellExecute(IntPtr hWnd, string operation, string file, string parameters, string directory, short windowState);  

		private void RunSoftwareModule_Click(object sender, EventArgs e)
		{
			try
			{
				// Opens the Add/Remove Programs applet on its components page (the trailing 2);
				// the last argument is the window show state.
				ShellExecute(this.Handle, "Open", "RUNDLL32.EXE", @"SHELL32.DLL,Control_RunDLL appwiz.CPL,,2", string.Empty, 2); 
			}
			catch(Exception ex)
			{
				// The same two-log handling as in LoadSettings. A failure is logged and not shown
				// in a dialog.
				RollingFileLog.Error(ex, ex);
				CallbackLog.Info(ex.Message);
			}
		}
	}
}
