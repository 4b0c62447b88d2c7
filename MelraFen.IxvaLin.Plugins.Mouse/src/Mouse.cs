/*
 * A settings panel with two check boxes, XMouse and AutoRaise. LoadSettings reads the
 * UserPreferencesMask value under the desktop registry key and sets each box from one bit of its
 * first byte. XMouse_CheckedChanged ties AutoRaise to XMouse. Saving shows a locked-feature dialog
 * instead of writing anything back.
 */
using System;
using System.Windows.Forms;
using log4net;
using MelraFen.IxvaLin.SerializationHelpers;
using MelraFen.IxvaLin.Plugins;

#pragma warning disable 1591

namespace MelraFen.IxvaLin.Plugins
{
	/// <summary>
	/// Summary description for Mouse.
	/// </summary>
	public class Mouse : Plugin
	{
		private Infragistics.Win.Misc.UltraButton XMouseInfo;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor XMouse;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor AutoRaise;
		private Infragistics.Win.Misc.UltraButton AutoRaiseInfo;

		public Mouse() : this(null, null)
		{
		}

		/// <summary>
		/// Registry key that LoadSettings reads UserPreferencesMask from.
		/// </summary>
		string desktopKey="HKEY_CURRENT_USER\\Control Panel\\Desktop";

		public Mouse(ILog rollingFileLog, ILog callBackLog) : base(rollingFileLog, callBackLog)
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			this.text.Text=this.Text+Plugin.TestVersion;

		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Mouse));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.XMouseInfo = new Infragistics.Win.Misc.UltraButton();
            this.XMouse = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.AutoRaise = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.AutoRaiseInfo = new Infragistics.Win.Misc.UltraButton();
            this.SuspendLayout();
            // 
            // XMouseInfo
            // 
            this.XMouseInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance1.Image = resources.GetObject("appearance1.Image");
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.XMouseInfo.Appearance = appearance1;
            this.XMouseInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonSoft;
            this.extender.SetIsInfoButtonOf(this.XMouseInfo, "XMouse");
            this.XMouseInfo.Location = new System.Drawing.Point(416, 44);
            this.XMouseInfo.Name = "XMouseInfo";
            this.extender.SetRecommendedPerformanceValue(this.XMouseInfo, "");
            this.extender.SetRecommendedSecurityValue(this.XMouseInfo, "");
            this.extender.SetSerializedProperty(this.XMouseInfo, "");
            this.XMouseInfo.Size = new System.Drawing.Size(24, 24);
            this.XMouseInfo.SupportThemes = false;
            this.XMouseInfo.TabIndex = 0;
            this.extender.SetTagResource(this.XMouseInfo, "XMouseInfo.Tag");
            this.extender.SetTextResource(this.XMouseInfo, "XMouseInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.XMouseInfo, "XMouseInfo");
            this.extender.SetUseDescriptionTextFrom(this.XMouseInfo, "XMouseInfo");
            // 
            // XMouse
            // 
            this.XMouse.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.XMouse.BackColor = System.Drawing.Color.Transparent;
            this.extender.SetCanExport(this.XMouse, true);
            this.extender.SetCanReset(this.XMouse, true);
            this.extender.SetCanUndo(this.XMouse, true);
            this.XMouse.Location = new System.Drawing.Point(16, 44);
            this.XMouse.Name = "XMouse";
            this.extender.SetRecommendedPerformanceValue(this.XMouse, "");
            this.extender.SetRecommendedSecurityValue(this.XMouse, "");
            this.extender.SetSerializedProperty(this.XMouse, "Checked");
            this.XMouse.Size = new System.Drawing.Size(384, 24);
            this.XMouse.TabIndex = 1;
            this.extender.SetTagResource(this.XMouse, "XMouse.Tag");
            this.XMouse.Text = "XMouse";
            this.extender.SetTextResource(this.XMouse, "XMouse.Text");
            this.extender.SetUseDescriptionTagFrom(this.XMouse, "XMouse");
            this.extender.SetUseDescriptionTextFrom(this.XMouse, "XMouse");
            this.XMouse.CheckedChanged += new System.EventHandler(this.XMouse_CheckedChanged);
            // 
            // AutoRaise
            // 
            this.AutoRaise.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.AutoRaise.BackColor = System.Drawing.Color.Transparent;
            this.extender.SetCanExport(this.AutoRaise, true);
            this.extender.SetCanReset(this.AutoRaise, true);
            this.extender.SetCanUndo(this.AutoRaise, true);
            this.AutoRaise.Location = new System.Drawing.Point(40, 76);
            this.AutoRaise.Name = "AutoRaise";
            this.extender.SetRecommendedPerformanceValue(this.AutoRaise, "");
            this.extender.SetRecommendedSecurityValue(this.AutoRaise, "");
            this.extender.SetRequiresReboot(this.AutoRaise, true);
            this.extender.SetSerializedProperty(this.AutoRaise, "Checked");
            this.AutoRaise.Size = new System.Drawing.Size(360, 24);
            this.AutoRaise.TabIndex = 3;
            this.extender.SetTagResource(this.AutoRaise, "AutoRaise.Tag");
            this.AutoRaise.Text = "AutoRaise";
            this.extender.SetTextResource(this.AutoRaise, "AutoRaise.Text");
            this.extender.SetUseDescriptionTagFrom(this.AutoRaise, "AutoRaise");
            this.extender.SetUseDescriptionTextFrom(this.AutoRaise, "AutoRaise");
            // 
            // AutoRaiseInfo
            // 
            this.AutoRaiseInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance2.Image = resources.GetObject("appearance2.Image");
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.AutoRaiseInfo.Appearance = appearance2;
            this.AutoRaiseInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonSoft;
            this.extender.SetIsInfoButtonOf(this.AutoRaiseInfo, "AutoRaise");
            this.AutoRaiseInfo.Location = new System.Drawing.Point(416, 76);
            this.AutoRaiseInfo.Name = "AutoRaiseInfo";
            this.extender.SetRecommendedPerformanceValue(this.AutoRaiseInfo, "");
            this.extender.SetRecommendedSecurityValue(this.AutoRaiseInfo, "");
            this.extender.SetSerializedProperty(this.AutoRaiseInfo, "");
            this.AutoRaiseInfo.Size = new System.Drawing.Size(24, 24);
            this.AutoRaiseInfo.SupportThemes = false;
            this.AutoRaiseInfo.TabIndex = 2;
            this.extender.SetTagResource(this.AutoRaiseInfo, "AutoRaiseInfo.Tag");
            this.extender.SetTextResource(this.AutoRaiseInfo, "AutoRaiseInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.AutoRaiseInfo, "AutoRaiseInfo");
            this.extender.SetUseDescriptionTextFrom(this.AutoRaiseInfo, "AutoRaiseInfo");
            // 
            // Mouse
            // 
            this.Controls.Add(this.AutoRaise);
            this.Controls.Add(this.AutoRaiseInfo);
            this.Controls.Add(this.XMouse);
            this.Controls.Add(this.XMouseInfo);
            this.Name = "Mouse";
            this.extender.SetRecommendedPerformanceValue(this, "");
            this.extender.SetRecommendedSecurityValue(this, "");
            this.extender.SetSerializedProperty(this, "");
            this.Size = new System.Drawing.Size(464, 112);
            this.extender.SetTagResource(this, "Plugin.Tag");
            this.extender.SetTextResource(this, "Plugin.Text");
            this.extender.SetUseDescriptionTagFrom(this, "Plugin");
            this.extender.SetUseDescriptionTextFrom(this, "Plugin");
            this.Controls.SetChildIndex(this.XMouseInfo, 0);
            this.Controls.SetChildIndex(this.XMouse, 0);
            this.Controls.SetChildIndex(this.AutoRaiseInfo, 0);
            this.Controls.SetChildIndex(this.AutoRaise, 0);
            this.ResumeLayout(false);

        }
		#endregion

		public override Guid Guid { get { return new Guid("{BAA64721-66B9-4fc1-AFEF-A795A73DC2A9}"); } }

		public override void LoadSettings()
		{
			try
			{
				object v=GetRegValue(desktopKey,"UserPreferencesMask","0");
                                
				// If the value is not a byte array, this cast throws and the catch logs the error.
				byte[] av=(byte[])v;
                                
				// Bit value 1 drives XMouse and bit value 64 drives AutoRaise, so a first byte of
				// 0x41 checks both.
				XMouse.Checked = (av[0] & 1) == 1;
				AutoRaise.Checked = (av[0] & 64) == 64;
				// Called directly so AutoRaise's enabled state matches the loaded XMouse state.
				XMouse_CheckedChanged(XMouse, new EventArgs());
			}
			catch (Exception ex)
			{
				this.RollingFileLog.Error(ex, ex);
				this.CallbackLog.Info(ex.Message);
			}
			finally
			{
				// Runs the base load even when the registry read fails.
				base.LoadSettings();
			}
		}

		public override SerializablePropertyWrapper[] SaveSettings()
		{
			ProfessionalLockedMessageBox professionalMessage = new ProfessionalLockedMessageBox(this);
			professionalMessage.ShowDialog();
			// No properties are collected, so the caller receives null.
			return null;
		}

		private void XMouse_CheckedChanged(object sender, System.EventArgs e)
		{
			// AutoRaise can only be edited while XMouse is checked, and unchecking XMouse also
			// clears AutoRaise.
			this.AutoRaise.Enabled=XMouse.Checked;
			if (!XMouse.Checked)
			{
				AutoRaise.Checked=false;
			}
		}
	}
}
