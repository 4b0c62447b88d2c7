/*
 * Presents seven desktop and Explorer options as check boxes, each paired with an info button, and
 * fills them from registry values in LoadSettings. The designer code registers every check box
 * with the extender, so its Checked property is serialized, with flags for export, reset, undo and
 * reboot. SaveSettings shows a ProfessionalLockedMessageBox dialog and returns null.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using Microsoft.Win32;
using Infragistics.Win;
using MelraFen.IxvaLin.SerializationHelpers;
using log4net;
namespace MelraFen.IxvaLin.Plugins
{
	public class Desktop : Plugin
	{
		#region Constructors ...

		/// <summary>
		/// Passes null for both logs to the two-argument constructor.
		/// </summary>
		public Desktop() : this(null, null) {}

		public Desktop(ILog rollingFileLog, ILog callBackLog): base(rollingFileLog, callBackLog)
		{
			InitializeComponent();

			// Appends Plugin.TestVersion to this control's Text and shows the result in the
			// inherited text control.
			text.Text = this.Text + Plugin.TestVersion;
		}
		#endregion Constructors ...

		#region Designer generated Code
		private Infragistics.Win.Misc.UltraButton PaintDesktopVersionInfo;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor PaintDesktopVersion;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor RunLogonScriptSync;
		private Infragistics.Win.Misc.UltraButton RunLogonScriptSyncInfo;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor DisableDesktop;
		private Infragistics.Win.Misc.UltraButton DisableDesktopInfo;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor NoContextMenu;
		private Infragistics.Win.Misc.UltraButton NoContextMenuInfo;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor DontSaveDesktop;
		private Infragistics.Win.Misc.UltraButton DontSaveDesktopInfo;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor HideInternet;
		private Infragistics.Win.Misc.UltraButton HideInternetInfo;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor HideNetworkNeighborhood;
		private Infragistics.Win.Misc.UltraButton HideNetworkNeighborhoodInfo;
		/// <summary>
		/// Check boxes sit at x 24 and their info buttons at x 424, in rows 32 apart starting at y
		/// 40. For example, DontSaveDesktop is at 136 and NoContextMenu at 168. Each
		/// SetChildIndex(…, 0) call moves that control to the front of the z-order, so
		/// HideInternet, set last, ends up frontmost.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Desktop));
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			this.PaintDesktopVersionInfo = new Infragistics.Win.Misc.UltraButton();
			this.PaintDesktopVersion = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.RunLogonScriptSync = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.RunLogonScriptSyncInfo = new Infragistics.Win.Misc.UltraButton();
			this.DisableDesktop = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.DisableDesktopInfo = new Infragistics.Win.Misc.UltraButton();
			this.NoContextMenu = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.NoContextMenuInfo = new Infragistics.Win.Misc.UltraButton();
			this.DontSaveDesktop = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.DontSaveDesktopInfo = new Infragistics.Win.Misc.UltraButton();
			this.HideInternet = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.HideInternetInfo = new Infragistics.Win.Misc.UltraButton();
			this.HideNetworkNeighborhood = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.HideNetworkNeighborhoodInfo = new Infragistics.Win.Misc.UltraButton();
			this.SuspendLayout();
			// 
			// PaintDesktopVersionInfo
			// 
			this.PaintDesktopVersionInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance1.Image = resources.GetObject("appearance1.Image");
			appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.PaintDesktopVersionInfo.Appearance = appearance1;
			this.PaintDesktopVersionInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
			this.extender.SetIsInfoButtonOf(this.PaintDesktopVersionInfo, "PaintDesktopVersion");
			this.PaintDesktopVersionInfo.Location = new System.Drawing.Point(424, 40);
			this.PaintDesktopVersionInfo.Name = "PaintDesktopVersionInfo";
			this.extender.SetRecommendedPerformanceValue(this.PaintDesktopVersionInfo, "");
			this.extender.SetRecommendedSecurityValue(this.PaintDesktopVersionInfo, "");
			this.extender.SetSerializedProperty(this.PaintDesktopVersionInfo, "");
			this.PaintDesktopVersionInfo.Size = new System.Drawing.Size(24, 24);
			this.PaintDesktopVersionInfo.SupportThemes = false;
			this.PaintDesktopVersionInfo.TabIndex = 24;
			this.extender.SetTagResource(this.PaintDesktopVersionInfo, "PaintDesktopVersionInfo.Tag");
			this.extender.SetTextResource(this.PaintDesktopVersionInfo, "PaintDesktopVersionInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.PaintDesktopVersionInfo, "PaintDesktopVersionInfo");
			this.extender.SetUseDescriptionTextFrom(this.PaintDesktopVersionInfo, "PaintDesktopVersionInfo");
			// 
			// PaintDesktopVersion
			// 
			this.PaintDesktopVersion.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.PaintDesktopVersion.BackColor = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.PaintDesktopVersion, true);
			this.extender.SetCanReset(this.PaintDesktopVersion, true);
			this.extender.SetCanUndo(this.PaintDesktopVersion, true);
			this.PaintDesktopVersion.Location = new System.Drawing.Point(24, 40);
			this.PaintDesktopVersion.Name = "PaintDesktopVersion";
			this.extender.SetRecommendedPerformanceValue(this.PaintDesktopVersion, "False");
			this.extender.SetRecommendedSecurityValue(this.PaintDesktopVersion, "");
			this.extender.SetRequiresReboot(this.PaintDesktopVersion, true);
			this.extender.SetSerializedProperty(this.PaintDesktopVersion, "Checked");
			this.PaintDesktopVersion.Size = new System.Drawing.Size(384, 24);
			this.PaintDesktopVersion.TabIndex = 1;
			this.extender.SetTagResource(this.PaintDesktopVersion, "PaintDesktopVersion.Tag");
			this.PaintDesktopVersion.Text = "PaintDesktopVersion";
			this.extender.SetTextResource(this.PaintDesktopVersion, "PaintDesktopVersion.Text");
			this.extender.SetUseDescriptionTagFrom(this.PaintDesktopVersion, "PaintDesktopVersion");
			this.extender.SetUseDescriptionTextFrom(this.PaintDesktopVersion, "PaintDesktopVersion");
			// 
			// RunLogonScriptSync
			// 
			this.extender.SetAffectsAllUsers(this.RunLogonScriptSync, true);
			this.RunLogonScriptSync.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.RunLogonScriptSync.BackColor = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.RunLogonScriptSync, true);
			this.extender.SetCanReset(this.RunLogonScriptSync, true);
			this.extender.SetCanUndo(this.RunLogonScriptSync, true);
			this.RunLogonScriptSync.Location = new System.Drawing.Point(24, 72);
			this.RunLogonScriptSync.Name = "RunLogonScriptSync";
			this.extender.SetRecommendedPerformanceValue(this.RunLogonScriptSync, "");
			this.extender.SetRecommendedSecurityValue(this.RunLogonScriptSync, "");
			this.extender.SetSerializedProperty(this.RunLogonScriptSync, "Checked");
			this.RunLogonScriptSync.Size = new System.Drawing.Size(384, 24);
			this.RunLogonScriptSync.TabIndex = 3;
			this.extender.SetTagResource(this.RunLogonScriptSync, "RunLogonScriptSync.Tag");
			this.RunLogonScriptSync.Text = "RunLogonScriptSync";
			this.extender.SetTextResource(this.RunLogonScriptSync, "RunLogonScriptSync.Text");
			this.extender.SetUseDescriptionTagFrom(this.RunLogonScriptSync, "RunLogonScriptSync");
			this.extender.SetUseDescriptionTextFrom(this.RunLogonScriptSync, "RunLogonScriptSync");
			// 
			// RunLogonScriptSyncInfo
			// 
			this.RunLogonScriptSyncInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance2.Image = resources.GetObject("appearance2.Image");
			appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.RunLogonScriptSyncInfo.Appearance = appearance2;
			this.RunLogonScriptSyncInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
			this.extender.SetIsInfoButtonOf(this.RunLogonScriptSyncInfo, "RunLogonScriptSync");
			this.RunLogonScriptSyncInfo.Location = new System.Drawing.Point(424, 72);
			this.RunLogonScriptSyncInfo.Name = "RunLogonScriptSyncInfo";
			this.extender.SetRecommendedPerformanceValue(this.RunLogonScriptSyncInfo, "");
			this.extender.SetRecommendedSecurityValue(this.RunLogonScriptSyncInfo, "");
			this.extender.SetSerializedProperty(this.RunLogonScriptSyncInfo, "");
			this.RunLogonScriptSyncInfo.Size = new System.Drawing.Size(24, 24);
			this.RunLogonScriptSyncInfo.SupportThemes = false;
			this.RunLogonScriptSyncInfo.TabIndex = 23;
			this.extender.SetTagResource(this.RunLogonScriptSyncInfo, "RunLogonScriptSyncInfo.Tag");
			this.extender.SetTextResource(this.RunLogonScriptSyncInfo, "RunLogonScriptSyncInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.RunLogonScriptSyncInfo, "RunLogonScriptSyncInfo");
			this.extender.SetUseDescriptionTextFrom(this.RunLogonScriptSyncInfo, "RunLogonScriptSyncInfo");
			// 
			// DisableDesktop
			// 
			this.DisableDesktop.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.DisableDesktop.BackColor = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.DisableDesktop, true);
			this.extender.SetCanReset(this.DisableDesktop, true);
			this.extender.SetCanUndo(this.DisableDesktop, true);
			this.DisableDesktop.Location = new System.Drawing.Point(24, 104);
			this.DisableDesktop.Name = "DisableDesktop";
			this.extender.SetRecommendedPerformanceValue(this.DisableDesktop, "");
			this.extender.SetRecommendedSecurityValue(this.DisableDesktop, "");
			this.extender.SetRequiresReboot(this.DisableDesktop, true);
			this.extender.SetSerializedProperty(this.DisableDesktop, "Checked");
			this.DisableDesktop.Size = new System.Drawing.Size(384, 24);
			this.DisableDesktop.TabIndex = 5;
			this.extender.SetTagResource(this.DisableDesktop, "DisableDesktop.Tag");
			this.DisableDesktop.Text = "DisableDesktop";
			this.extender.SetTextResource(this.DisableDesktop, "DisableDesktop.Text");
			this.extender.SetUseDescriptionTagFrom(this.DisableDesktop, "DisableDesktop");
			this.extender.SetUseDescriptionTextFrom(this.DisableDesktop, "DisableDesktop");
			// 
			// DisableDesktopInfo
			// 
			this.DisableDesktopInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance3.Image = resources.GetObject("appearance3.Image");
			appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.DisableDesktopInfo.Appearance = appearance3;
			this.DisableDesktopInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
			this.extender.SetIsInfoButtonOf(this.DisableDesktopInfo, "DisableDesktop");
			this.DisableDesktopInfo.Location = new System.Drawing.Point(424, 104);
			this.DisableDesktopInfo.Name = "DisableDesktopInfo";
			this.extender.SetRecommendedPerformanceValue(this.DisableDesktopInfo, "");
			this.extender.SetRecommendedSecurityValue(this.DisableDesktopInfo, "");
			this.extender.SetSerializedProperty(this.DisableDesktopInfo, "");
			this.DisableDesktopInfo.Size = new System.Drawing.Size(24, 24);
			this.DisableDesktopInfo.SupportThemes = false;
			this.DisableDesktopInfo.TabIndex = 22;
			this.extender.SetTagResource(this.DisableDesktopInfo, "DisableDesktopInfo.Tag");
			this.extender.SetTextResource(this.DisableDesktopInfo, "DisableDesktopInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.DisableDesktopInfo, "DisableDesktopInfo");
			this.extender.SetUseDescriptionTextFrom(this.DisableDesktopInfo, "DisableDesktopInfo");
			// 
			// NoContextMenu
			// 
			this.NoContextMenu.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.NoContextMenu.BackColor = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.NoContextMenu, true);
			this.extender.SetCanReset(this.NoContextMenu, true);
			this.extender.SetCanUndo(this.NoContextMenu, true);
			this.NoContextMenu.Location = new System.Drawing.Point(24, 168);
			this.NoContextMenu.Name = "NoContextMenu";
			this.extender.SetRecommendedPerformanceValue(this.NoContextMenu, "");
			this.extender.SetRecommendedSecurityValue(this.NoContextMenu, "");
			this.extender.SetRequiresReboot(this.NoContextMenu, true);
			this.extender.SetSerializedProperty(this.NoContextMenu, "Checked");
			this.NoContextMenu.Size = new System.Drawing.Size(384, 24);
			this.NoContextMenu.TabIndex = 9;
			this.extender.SetTagResource(this.NoContextMenu, "NoContextMenu.Tag");
			this.NoContextMenu.Text = "NoContextMenu";
			this.extender.SetTextResource(this.NoContextMenu, "NoContextMenu.Text");
			this.extender.SetUseDescriptionTagFrom(this.NoContextMenu, "NoContextMenu");
			this.extender.SetUseDescriptionTextFrom(this.NoContextMenu, "NoContextMenu");
			// 
			// NoContextMenuInfo
			// 
			this.NoContextMenuInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance4.Image = resources.GetObject("appearance4.Image");
			appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.NoContextMenuInfo.Appearance = appearance4;
			this.NoContextMenuInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
			this.extender.SetIsInfoButtonOf(this.NoContextMenuInfo, "NoContextMenu");
			this.NoContextMenuInfo.Location = new System.Drawing.Point(424, 168);
			this.NoContextMenuInfo.Name = "NoContextMenuInfo";
			this.extender.SetRecommendedPerformanceValue(this.NoContextMenuInfo, "");
			this.extender.SetRecommendedSecurityValue(this.NoContextMenuInfo, "");
			this.extender.SetSerializedProperty(this.NoContextMenuInfo, "");
			this.NoContextMenuInfo.Size = new System.Drawing.Size(24, 24);
			this.NoContextMenuInfo.SupportThemes = false;
			this.NoContextMenuInfo.TabIndex = 20;
			this.extender.SetTagResource(this.NoContextMenuInfo, "NoContextMenuInfo.Tag");
			this.extender.SetTextResource(this.NoContextMenuInfo, "NoContextMenuInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.NoContextMenuInfo, "NoContextMenuInfo");
			this.extender.SetUseDescriptionTextFrom(this.NoContextMenuInfo, "NoContextMenuInfo");
			// 
			// DontSaveDesktop
			// 
			this.DontSaveDesktop.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.DontSaveDesktop.BackColor = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.DontSaveDesktop, true);
			this.extender.SetCanReset(this.DontSaveDesktop, true);
			this.extender.SetCanUndo(this.DontSaveDesktop, true);
			this.DontSaveDesktop.Location = new System.Drawing.Point(24, 136);
			this.DontSaveDesktop.Name = "DontSaveDesktop";
			this.extender.SetRecommendedPerformanceValue(this.DontSaveDesktop, "");
			this.extender.SetRecommendedSecurityValue(this.DontSaveDesktop, "");
			this.extender.SetSerializedProperty(this.DontSaveDesktop, "Checked");
			this.DontSaveDesktop.Size = new System.Drawing.Size(384, 24);
			this.DontSaveDesktop.TabIndex = 7;
			this.extender.SetTagResource(this.DontSaveDesktop, "DontSaveDesktop.Tag");
			this.DontSaveDesktop.Text = "DontSaveDesktop";
			this.extender.SetTextResource(this.DontSaveDesktop, "DontSaveDesktop.Text");
			this.extender.SetUseDescriptionTagFrom(this.DontSaveDesktop, "DontSaveDesktop");
			this.extender.SetUseDescriptionTextFrom(this.DontSaveDesktop, "DontSaveDesktop");
			// 
			// DontSaveDesktopInfo
			// 
			this.DontSaveDesktopInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance5.Image = resources.GetObject("appearance5.Image");
			appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.DontSaveDesktopInfo.Appearance = appearance5;
			this.DontSaveDesktopInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
			this.extender.SetIsInfoButtonOf(this.DontSaveDesktopInfo, "DontSaveDesktop");
			this.DontSaveDesktopInfo.Location = new System.Drawing.Point(424, 136);
			this.DontSaveDesktopInfo.Name = "DontSaveDesktopInfo";
			this.extender.SetRecommendedPerformanceValue(this.DontSaveDesktopInfo, "");
			this.extender.SetRecommendedSecurityValue(this.DontSaveDesktopInfo, "");
			this.extender.SetSerializedProperty(this.DontSaveDesktopInfo, "");
			this.DontSaveDesktopInfo.Size = new System.Drawing.Size(24, 24);
			this.DontSaveDesktopInfo.SupportThemes = false;
			this.DontSaveDesktopInfo.TabIndex = 21;
			this.extender.SetTagResource(this.DontSaveDesktopInfo, "DontSaveDesktopInfo.Tag");
			this.extender.SetTextResource(this.DontSaveDesktopInfo, "DontSaveDesktopInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.DontSaveDesktopInfo, "DontSaveDesktopInfo");
			this.extender.SetUseDescriptionTextFrom(this.DontSaveDesktopInfo, "DontSaveDesktopInfo");
			// 
			// HideInternet
			// 
			this.HideInternet.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.HideInternet.BackColor = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.HideInternet, true);
			this.extender.SetCanReset(this.HideInternet, true);
			this.extender.SetCanUndo(this.HideInternet, true);
			this.HideInternet.Location = new System.Drawing.Point(24, 232);
			this.HideInternet.Name = "HideInternet";
			this.extender.SetRecommendedPerformanceValue(this.HideInternet, "True");
			this.extender.SetRecommendedSecurityValue(this.HideInternet, "");
			this.extender.SetRequiresReboot(this.HideInternet, true);
			this.extender.SetSerializedProperty(this.HideInternet, "Checked");
			this.HideInternet.Size = new System.Drawing.Size(384, 24);
			this.HideInternet.TabIndex = 17;
			this.extender.SetTagResource(this.HideInternet, "HideInternet.Tag");
			this.HideInternet.Text = "HideInternet";
			this.extender.SetTextResource(this.HideInternet, "HideInternet.Text");
			this.extender.SetUseDescriptionTagFrom(this.HideInternet, "HideInternet");
			this.extender.SetUseDescriptionTextFrom(this.HideInternet, "HideInternet");
			// 
			// HideInternetInfo
			// 
			this.HideInternetInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance6.Image = resources.GetObject("appearance6.Image");
			appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance6.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.HideInternetInfo.Appearance = appearance6;
			this.HideInternetInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
			this.extender.SetIsInfoButtonOf(this.HideInternetInfo, "HideInternet");
			this.HideInternetInfo.Location = new System.Drawing.Point(424, 232);
			this.HideInternetInfo.Name = "HideInternetInfo";
			this.extender.SetRecommendedPerformanceValue(this.HideInternetInfo, "");
			this.extender.SetRecommendedSecurityValue(this.HideInternetInfo, "");
			this.extender.SetSerializedProperty(this.HideInternetInfo, "");
			this.HideInternetInfo.Size = new System.Drawing.Size(24, 24);
			this.HideInternetInfo.SupportThemes = false;
			this.HideInternetInfo.TabIndex = 18;
			this.extender.SetTagResource(this.HideInternetInfo, "HideInternetInfo.Tag");
			this.extender.SetTextResource(this.HideInternetInfo, "HideInternetInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.HideInternetInfo, "HideInternetInfo");
			this.extender.SetUseDescriptionTextFrom(this.HideInternetInfo, "HideInternetInfo");
			// 
			// HideNetworkNeighborhood
			// 
			this.HideNetworkNeighborhood.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.HideNetworkNeighborhood.BackColor = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.HideNetworkNeighborhood, true);
			this.extender.SetCanReset(this.HideNetworkNeighborhood, true);
			this.extender.SetCanUndo(this.HideNetworkNeighborhood, true);
			this.HideNetworkNeighborhood.Location = new System.Drawing.Point(24, 200);
			this.HideNetworkNeighborhood.Name = "HideNetworkNeighborhood";
			this.extender.SetRecommendedPerformanceValue(this.HideNetworkNeighborhood, "True");
			this.extender.SetRecommendedSecurityValue(this.HideNetworkNeighborhood, "");
			this.extender.SetRequiresReboot(this.HideNetworkNeighborhood, true);
			this.extender.SetSerializedProperty(this.HideNetworkNeighborhood, "Checked");
			this.HideNetworkNeighborhood.Size = new System.Drawing.Size(384, 24);
			this.HideNetworkNeighborhood.TabIndex = 11;
			this.extender.SetTagResource(this.HideNetworkNeighborhood, "HideNetworkNeighborhood.Tag");
			this.HideNetworkNeighborhood.Text = "HideNetworkNeighborhood";
			this.extender.SetTextResource(this.HideNetworkNeighborhood, "HideNetworkNeighborhood.Text");
			this.extender.SetUseDescriptionTagFrom(this.HideNetworkNeighborhood, "HideNetworkNeighborhood");
			this.extender.SetUseDescriptionTextFrom(this.HideNetworkNeighborhood, "HideNetworkNeighborhood");
			// 
			// HideNetworkNeighborhoodInfo
			// 
			this.HideNetworkNeighborhoodInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance7.Image = resources.GetObject("appearance7.Image");
			appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance7.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.HideNetworkNeighborhoodInfo.Appearance = appearance7;
			this.HideNetworkNeighborhoodInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
			this.extender.SetIsInfoButtonOf(this.HideNetworkNeighborhoodInfo, "HideNetworkNeighborhood");
			this.HideNetworkNeighborhoodInfo.Location = new System.Drawing.Point(424, 200);
			this.HideNetworkNeighborhoodInfo.Name = "HideNetworkNeighborhoodInfo";
			this.extender.SetRecommendedPerformanceValue(this.HideNetworkNeighborhoodInfo, "");
			this.extender.SetRecommendedSecurityValue(this.HideNetworkNeighborhoodInfo, "");
			this.extender.SetSerializedProperty(this.HideNetworkNeighborhoodInfo, "");
			this.HideNetworkNeighborhoodInfo.Size = new System.Drawing.Size(24, 24);
			this.HideNetworkNeighborhoodInfo.SupportThemes = false;
			this.HideNetworkNeighborhoodInfo.TabIndex = 19;
			this.extender.SetTagResource(this.HideNetworkNeighborhoodInfo, "HideNetworkNeighborhoodInfo.Tag");
			this.extender.SetTextResource(this.HideNetworkNeighborhoodInfo, "HideNetworkNeighborhoodInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.HideNetworkNeighborhoodInfo, "HideNetworkNeighborhoodInfo");
			this.extender.SetUseDescriptionTextFrom(this.HideNetworkNeighborhoodInfo, "HideNetworkNeighborhoodInfo");
			// 
			// Desktop
			// 
			this.Controls.Add(this.HideInternet);
			this.Controls.Add(this.HideInternetInfo);
			this.Controls.Add(this.HideNetworkNeighborhood);
			this.Controls.Add(this.HideNetworkNeighborhoodInfo);
			this.Controls.Add(this.NoContextMenu);
			this.Controls.Add(this.NoContextMenuInfo);
			this.Controls.Add(this.DontSaveDesktop);
			this.Controls.Add(this.DontSaveDesktopInfo);
			this.Controls.Add(this.DisableDesktop);
			this.Controls.Add(this.DisableDesktopInfo);
			this.Controls.Add(this.RunLogonScriptSync);
			this.Controls.Add(this.RunLogonScriptSyncInfo);
			this.Controls.Add(this.PaintDesktopVersion);
			this.Controls.Add(this.PaintDesktopVersionInfo);
			this.Name = "Desktop";
			this.extender.SetRecommendedPerformanceValue(this, "");
			this.extender.SetRecommendedSecurityValue(this, "");
			this.extender.SetSerializedProperty(this, "");
			this.Size = new System.Drawing.Size(464, 392);
			this.extender.SetTagResource(this, "Plugin.Tag");
			this.extender.SetTextResource(this, "Plugin.Text");
			this.extender.SetUseDescriptionTagFrom(this, "Plugin");
			this.extender.SetUseDescriptionTextFrom(this, "Plugin");
			this.Controls.SetChildIndex(this.PaintDesktopVersionInfo, 0);
			this.Controls.SetChildIndex(this.PaintDesktopVersion, 0);
			this.Controls.SetChildIndex(this.RunLogonScriptSyncInfo, 0);
			this.Controls.SetChildIndex(this.RunLogonScriptSync, 0);
			this.Controls.SetChildIndex(this.DisableDesktopInfo, 0);
			this.Controls.SetChildIndex(this.DisableDesktop, 0);
			this.Controls.SetChildIndex(this.DontSaveDesktopInfo, 0);
			this.Controls.SetChildIndex(this.DontSaveDesktop, 0);
			this.Controls.SetChildIndex(this.NoContextMenuInfo, 0);
			this.Controls.SetChildIndex(this.NoContextMenu, 0);
			this.Controls.SetChildIndex(this.HideNetworkNeighborhoodInfo, 0);
			this.Controls.SetChildIndex(this.HideNetworkNeighborhood, 0);
			this.Controls.SetChildIndex(this.HideInternetInfo, 0);
			this.Controls.SetChildIndex(this.HideInternet, 0);
			this.ResumeLayout(false);

		}
		#endregion Designer generated Code


		/// <summary>
		/// Returns the same literal value on every call, so the plugin has a fixed identity.
		/// </summary>
		public override System.Guid Guid
		{
			get
			{
				return new Guid("{F1722D40-38E7-4e08-B583-0DAC43E12A49}");
			}
		}

		#region LoadSettings ...
		public override void LoadSettings()
		{
			try
			{
				#region PaintDesktopVersion ...
				string PaintDesktop;
				// Lower-casing lets "Yes" or "YES" match. A missing value falls back to "No",
				// which leaves the box unchecked.
				PaintDesktop = GetRegValue(@"HKEY_CURRENT_USER\Control Panel\Desktop", "PaintDesktopVersion", "No").ToString().ToLower();
				this.PaintDesktopVersion.Checked = (PaintDesktop == "yes" || PaintDesktop == "1");
				#endregion PaintDesktopVersion ...
				
				#region RunLogonScriptSync ...
				string RunLogonScriptSync;
				// Read from HKEY_LOCAL_MACHINE, unlike the other values, which matches the
				// AffectsAllUsers flag this check box gets in the designer.
				RunLogonScriptSync = GetRegValue(@"HKEY_LOCAL_MACHINE\Software\Microsoft\Windows NT\CurrentVersion\Winlogon", "RunLogonScriptSync", "0").ToString().ToLower();
				this.RunLogonScriptSync.Checked = (RunLogonScriptSync == "1" || RunLogonScriptSync == "yes");
				#endregion RunLogonScriptSync ...
				
				#region NoDesktop ...
				string NoDesktop;
				// This and the next three values share the Explorer policies key and the same "1"
				// or "yes" rule.
				NoDesktop = GetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Policies\Explorer", "NoDesktop", "0").ToString().ToLower();
				this.DisableDesktop.Checked = (NoDesktop == "1" || NoDesktop == "yes");
				#endregion NoDesktop ...
				
				#region NoSaveSettings ...
				string NoSaveSettings;
				NoSaveSettings = GetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Policies\Explorer", "NoSaveSettings", "0").ToString().ToLower();
				this.DontSaveDesktop.Checked = (NoSaveSettings == "1" || NoSaveSettings == "yes");
				#endregion NoSaveSettings ...
				
				#region NoViewContextMenu ...
				string NoViewContextMenu;
				NoViewContextMenu = GetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Policies\Explorer", "NoViewContextMenu", "0").ToString().ToLower();
				this.NoContextMenu.Checked = (NoViewContextMenu == "1" || NoViewContextMenu == "yes");
				#endregion NoViewContextMenu ...
				
				#region NoNetHood ...
				string NoNetHood;
				NoNetHood = GetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Policies\Explorer", "NoNetHood", "0").ToString().ToLower();
				this.HideNetworkNeighborhood.Checked = (NoNetHood == "1" || NoNetHood == "yes");
				#endregion NoNetHood ...
				
				#region NoInternetIcon ...
				string NoInternetIcon;
				NoInternetIcon = GetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Policies\Explorer", "NoInternetIcon", "0").ToString().ToLower();
				this.HideInternet.Checked = (NoInternetIcon == "1" || NoInternetIcon == "yes");
				#endregion NoInternetIcon ...
				
			}
			catch (Exception exc)
			{
				// Any exception skips the remaining reads, so later check boxes keep their earlier
				// state. The full exception goes to the file log, and only its message goes to the
				// callback log.
				RollingFileLog.Error(exc, exc);
				CallbackLog.Info(exc.Message);
			}
			finally
			{
				// Runs in finally, so the base load happens even after a failed read.
				base.LoadSettings();
			}
		}
		#endregion

		#region SaveSettings ...
		public override SerializablePropertyWrapper[] SaveSettings()
		{
			// ShowDialog blocks until the dialog is closed, and the method then returns null.
			new ProfessionalLockedMessageBox(this).ShowDialog();
			return null;
		}
		#endregion SaveSettings ...
		
	}
}
