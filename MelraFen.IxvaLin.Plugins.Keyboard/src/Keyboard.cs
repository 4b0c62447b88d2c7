/*
 * Shows two check boxes for Windows key settings and fills them from the registry, but never
 * writes anything back. LoadSettings reads a per-user policy value into NoWinKeys, then compares
 * the machine-wide scan code map with the table built in the constructor to set KeyBoardLayout,
 * and finally hands over to the base class. SaveSettings only shows a modal notice and returns
 * null.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using log4net;
using MelraFen.IxvaLin.SerializationHelpers;

namespace MelraFen.IxvaLin.Plugins
{
	/// <summary>
	/// Plugin for the Windows key settings.
	/// </summary>
	public class Keyboard : Plugin
	{
		private Infragistics.Win.Misc.UltraButton NoWinKeysInfo;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor NoWinKeys;
		/// <summary>
		/// Checked only when the stored map matches keyboardMap exactly; the designer code marks it
		/// as affecting all users and needing a reboot.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor KeyBoardLayout;
		private Infragistics.Win.Misc.UltraButton KeyBoardLayoutInfo;

		/// <summary>
		/// Built once in the constructor and only read afterwards, by LoadSettings.
		/// </summary>
		private byte[] keyboardMap;

		public Keyboard() : this(null, null)
		{
		}

		public Keyboard(ILog rollingFileLog, ILog callBackLog)
			: base(rollingFileLog, callBackLog)
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();

			// LoadSettings compares this table byte for byte with the stored "Scancode Map".
			keyboardMap = new byte[] {
										 0x00, 0x00, 0x00, 0x00, // Header
										 0x00, 0x00, 0x00, 0x00, // Header
										 0x03, 0x00, 0x00, 0x00, // Number of Mappings
										 0x00, 0x00, 0x5B, 0xE0, // LS-WIN Is Now DEAD KEY
										 0x00, 0x00, 0x5C, 0xE0, // RS-WIN Is Now DEAD KEY
										 0x00, 0x00, 0x00, 0x00	// Need NULL Ender
									 };

			// The shown heading is this control's Text with TestVersion appended.
			text.Text = Text + TestVersion;
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Keyboard));
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			this.NoWinKeysInfo = new Infragistics.Win.Misc.UltraButton();
			this.NoWinKeys = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.KeyBoardLayout = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.KeyBoardLayoutInfo = new Infragistics.Win.Misc.UltraButton();
			this.SuspendLayout();
			// 
			// NoWinKeysInfo
			// 
			this.NoWinKeysInfo.Anchor = AnchorStyles.None;
			appearance1.Image = ((object)(resources.GetObject("appearance1.Image")));
			appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.NoWinKeysInfo.Appearance = appearance1;
			this.NoWinKeysInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonSoft;
			this.extender.SetIsInfoButtonOf(this.NoWinKeysInfo, "NoWinKeys");
			this.NoWinKeysInfo.Location = new System.Drawing.Point(424, 40);
			this.NoWinKeysInfo.Name = "NoWinKeysInfo";
			this.extender.SetRecommendedPerformanceValue(this.NoWinKeysInfo, "");
			this.extender.SetRecommendedSecurityValue(this.NoWinKeysInfo, "");
			this.extender.SetSerializedProperty(this.NoWinKeysInfo, "");
			this.NoWinKeysInfo.Size = new System.Drawing.Size(24, 24);
			this.NoWinKeysInfo.SupportThemes = false;
			this.NoWinKeysInfo.TabIndex = 0;
			this.extender.SetTagResource(this.NoWinKeysInfo, "NoWinKeysInfo.Tag");
			this.extender.SetTextResource(this.NoWinKeysInfo, "NoWinKeysInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.NoWinKeysInfo, "NoWinKeysInfo");
			this.extender.SetUseDescriptionTextFrom(this.NoWinKeysInfo, "NoWinKeysInfo");
			// 
			// NoWinKeys
			// 
			this.NoWinKeys.Anchor = AnchorStyles.None;
			this.NoWinKeys.BackColor = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.NoWinKeys, true);
			this.extender.SetCanReset(this.NoWinKeys, true);
			this.extender.SetCanUndo(this.NoWinKeys, true);
			this.NoWinKeys.Location = new System.Drawing.Point(24, 40);
			this.NoWinKeys.Name = "NoWinKeys";
			this.extender.SetRecommendedPerformanceValue(this.NoWinKeys, "");
			this.extender.SetRecommendedSecurityValue(this.NoWinKeys, "");
			this.extender.SetSerializedProperty(this.NoWinKeys, "Checked");
			this.NoWinKeys.Size = new System.Drawing.Size(384, 24);
			this.NoWinKeys.TabIndex = 1;
			this.extender.SetTagResource(this.NoWinKeys, "NoWinKeys.Tag");
			this.NoWinKeys.Text = "NoWinKeys";
			this.extender.SetTextResource(this.NoWinKeys, "NoWinKeys.Text");
			this.extender.SetUseDescriptionTagFrom(this.NoWinKeys, "NoWinKeys");
			this.extender.SetUseDescriptionTextFrom(this.NoWinKeys, "NoWinKeys");
			// 
			// KeyBoardLayout
			// 
			this.extender.SetAffectsAllUsers(this.KeyBoardLayout, true);
			this.KeyBoardLayout.Anchor = AnchorStyles.None;
			this.KeyBoardLayout.BackColor = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.KeyBoardLayout, true);
			this.extender.SetCanReset(this.KeyBoardLayout, true);
			this.extender.SetCanUndo(this.KeyBoardLayout, true);
			this.KeyBoardLayout.Location = new System.Drawing.Point(24, 72);
			this.KeyBoardLayout.Name = "KeyBoardLayout";
			this.extender.SetRecommendedPerformanceValue(this.KeyBoardLayout, "");
			this.extender.SetRecommendedSecurityValue(this.KeyBoardLayout, "");
			this.extender.SetRequiresReboot(this.KeyBoardLayout, true);
			this.extender.SetSerializedProperty(this.KeyBoardLayout, "Checked");
			this.KeyBoardLayout.Size = new System.Drawing.Size(384, 24);
			this.KeyBoardLayout.TabIndex = 3;
			this.extender.SetTagResource(this.KeyBoardLayout, "KeyBoardLayout.Tag");
			this.KeyBoardLayout.Text = "KeyBoardLayout";
			this.extender.SetTextResource(this.KeyBoardLayout, "KeyBoardLayout.Text");
			this.extender.SetUseDescriptionTagFrom(this.KeyBoardLayout, "KeyBoardLayout");
			this.extender.SetUseDescriptionTextFrom(this.KeyBoardLayout, "KeyBoardLayout");
			// 
			// KeyBoardLayoutInfo
			// 
			this.KeyBoardLayoutInfo.Anchor = AnchorStyles.None;
			appearance2.Image = ((object)(resources.GetObject("appearance2.Image")));
			appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.KeyBoardLayoutInfo.Appearance = appearance2;
			this.KeyBoardLayoutInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonSoft;
			this.extender.SetIsInfoButtonOf(this.KeyBoardLayoutInfo, "KeyBoardLayout");
			this.KeyBoardLayoutInfo.Location = new System.Drawing.Point(424, 72);
			this.KeyBoardLayoutInfo.Name = "KeyBoardLayoutInfo";
			this.extender.SetRecommendedPerformanceValue(this.KeyBoardLayoutInfo, "");
			this.extender.SetRecommendedSecurityValue(this.KeyBoardLayoutInfo, "");
			this.extender.SetSerializedProperty(this.KeyBoardLayoutInfo, "");
			this.KeyBoardLayoutInfo.Size = new System.Drawing.Size(24, 24);
			this.KeyBoardLayoutInfo.SupportThemes = false;
			this.KeyBoardLayoutInfo.TabIndex = 2;
			this.extender.SetTagResource(this.KeyBoardLayoutInfo, "KeyBoardLayoutInfo.Tag");
			this.extender.SetTextResource(this.KeyBoardLayoutInfo, "KeyBoardLayoutInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.KeyBoardLayoutInfo, "KeyBoardLayoutInfo");
			this.extender.SetUseDescriptionTextFrom(this.KeyBoardLayoutInfo, "KeyBoardLayoutInfo");
			// 
			// Keyboard
			// 
			this.Controls.Add(this.KeyBoardLayout);
			this.Controls.Add(this.KeyBoardLayoutInfo);
			this.Controls.Add(this.NoWinKeys);
			this.Controls.Add(this.NoWinKeysInfo);
			this.Name = "Keyboard";
			this.extender.SetRecommendedPerformanceValue(this, "");
			this.extender.SetRecommendedSecurityValue(this, "");
			this.extender.SetSerializedProperty(this, "");
			this.Size = new System.Drawing.Size(464, 136);
			this.extender.SetTagResource(this, "Plugin.Tag");
			this.extender.SetTextResource(this, "Plugin.Text");
			this.extender.SetUseDescriptionTagFrom(this, "Plugin");
			this.extender.SetUseDescriptionTextFrom(this, "Plugin");
			this.Controls.SetChildIndex(this.NoWinKeysInfo, 0);
			this.Controls.SetChildIndex(this.NoWinKeys, 0);
			this.Controls.SetChildIndex(this.KeyBoardLayoutInfo, 0);
			this.Controls.SetChildIndex(this.KeyBoardLayout, 0);
			this.ResumeLayout(false);

		}

		#endregion

		public override Guid Guid
		{
			get
			{
				// A new Guid is built on each call, but its value is always the same.
				return new Guid("{98635252-375B-417f-8C53-F2FB63BAF8F7}");
			}
		}

		public override void LoadSettings()
		{
			try
			{
				// ToString turns both a stored number and the string default into text before it
				// is compared.
				string noWinKeys = GetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Policies\Explorer", "NoWinKeys", "0").ToString().ToLower();

				// The value is compared in lower case, so "1" or "yes" in any case counts as on. A
				// missing value defaults to "0", which means off.
				NoWinKeys.Checked = noWinKeys == "yes" || noWinKeys == "1";

				try
				{
					// If the value is missing, the default 0 cannot be cast to byte[], so the
					// inner catch skips the layout check without logging it.
					byte[] currentKeyboardMap = (byte[])GetRegValue(@"HKEY_LOCAL_MACHINE\SYSTEM\CurrentControlSet\Control\Keyboard Layout", "Scancode Map", 0);

					// A stored value of any other length leaves this false, so the loop below does
					// not run and the box ends unchecked.
					bool isKeyboardModified = currentKeyboardMap.Length == keyboardMap.Length;

					// Only as many bytes as the stored value holds are compared. A value longer
					// than keyboardMap throws here, and the inner catch leaves KeyBoardLayout as
					// it was.
					for (int x = 0; isKeyboardModified && x < currentKeyboardMap.Length; x++)
						if (currentKeyboardMap[x] != keyboardMap[x])
							isKeyboardModified = false;

					KeyBoardLayout.Checked = isKeyboardModified;
				}
				catch
				{
				}
			}
			catch (Exception e)
			{
				// The full exception goes to the rolling file log, while the callback log gets
				// only its message.
				RollingFileLog.Error(e, e);
				CallbackLog.Info(e.Message);
			}
			finally
			{
				// This runs in finally, so the base class loads its settings even when reading the
				// registry fails.
				base.LoadSettings();
			}
		}

		public override SerializablePropertyWrapper[] SaveSettings()
		{
			ProfessionalLockedMessageBox form = new ProfessionalLockedMessageBox(this);
			// ShowDialog blocks until the user closes the notice.
			form.ShowDialog();
			// Nothing is saved. The caller gets null after the notice is closed.
			return null;
		}
	}
}
