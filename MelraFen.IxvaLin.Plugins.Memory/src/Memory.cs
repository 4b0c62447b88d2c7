/*
 * Shows memory-related registry settings as three check boxes and two drop-down lists, reading
 * them from HKEY_LOCAL_MACHINE in LoadSettings and writing them back in SaveSettings. The
 * constructor fills both lists from the resource manager after InitializeComponent has created the
 * controls. InitializeComponent also registers each control with the extender, naming its
 * serialized property, recommended values and reboot flag. LoadSettings and SaveSettings translate
 * between registry values and list indices in opposite directions, so the two mappings must stay
 * inverse. Both methods end by calling the base implementation, and a failed save reloads the
 * controls from the registry.
 */
using MelraFen.IxvaLin.SerializationHelpers;

namespace MelraFen.IxvaLin.Plugins
{
	/// <summary>
	/// Summary description for Memory.
	/// </summary>
	public class Memory : Plugin
	{
		/// <summary>
		/// The check and combo editors hold the settings; each Info button is tied to one of them
		/// by the name string passed to SetIsInfoButtonOf.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor ClearPagingFileAtShutdown;
		private Infragistics.Win.Misc.UltraButton ClearPagingFileAtShutdownInfo;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor AlwaysUnloadDLLs;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor DisablePagingExecutive;
		private Infragistics.Win.Misc.UltraButton AlwaysUnloadDLLsInfo;
		private Infragistics.Win.Misc.UltraButton DisablePagingExecutiveInfo;
		private Infragistics.Win.Misc.UltraLabel lblSecondLevelCache;
		private Infragistics.Win.Misc.UltraButton SecondLevelCacheInfo;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor SecondLevelCache;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor LargeSystemCache;
		private Infragistics.Win.Misc.UltraButton LargeSystemCacheInfo;
		private Infragistics.Win.Misc.UltraLabel lblLargeSystemCache;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		public Memory() : this( null, null )
		{
		}

		public Memory( log4net.ILog rollingFileLog, log4net.ILog callBackLog ) : base( rollingFileLog, callBackLog )
		{
			// Must run before the loops below, which add items to combo editors that this call
			// creates.
			InitializeComponent();

			int i = 0;

			try
			{
				// Item counts must match the indices used by LoadSettings and SaveSettings: three
				// for SecondLevelCache and four for LargeSystemCache. A throw stops adding at that
				// item.
				for ( i = 0; i < 3; i++ )
				{
					// Keys run "SecondLevelCache0" to "SecondLevelCache2", so the item at index n
					// uses key suffix n.
					SecondLevelCache.Items.Add( resourceManager.GetString( "SecondLevelCache" + i ) );
				}
			}
			catch ( System.Exception e )
			{
				// The full exception goes to the rolling file and only the message to the callback
				// log; the constructor then goes on to fill the second list.
				RollingFileLog.Error( e, e );
				CallbackLog.Info( e.Message );
			}

			try
			{
				for ( i = 0; i < 4; i++ )
				{
					LargeSystemCache.Items.Add( resourceManager.GetString( "LargeSystemCache" + i ) );
				}
			}
			catch ( System.Exception e )
			{
				RollingFileLog.Error( e, e );
				CallbackLog.Info( e.Message );
			}

		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Memory));
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			this.ClearPagingFileAtShutdown = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ClearPagingFileAtShutdownInfo = new Infragistics.Win.Misc.UltraButton();
			this.AlwaysUnloadDLLs = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.DisablePagingExecutive = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.AlwaysUnloadDLLsInfo = new Infragistics.Win.Misc.UltraButton();
			this.DisablePagingExecutiveInfo = new Infragistics.Win.Misc.UltraButton();
			this.lblSecondLevelCache = new Infragistics.Win.Misc.UltraLabel();
			this.SecondLevelCacheInfo = new Infragistics.Win.Misc.UltraButton();
			this.SecondLevelCache = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.LargeSystemCache = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.LargeSystemCacheInfo = new Infragistics.Win.Misc.UltraButton();
			this.lblLargeSystemCache = new Infragistics.Win.Misc.UltraLabel();
			((System.ComponentModel.ISupportInitialize)(this.SecondLevelCache)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LargeSystemCache)).BeginInit();
			this.SuspendLayout();
			// 
			// ClearPagingFileAtShutdown
			// 
			this.extender.SetAffectsAllUsers(this.ClearPagingFileAtShutdown, true);
			this.ClearPagingFileAtShutdown.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.extender.SetCanExport(this.ClearPagingFileAtShutdown, true);
			this.extender.SetCanReset(this.ClearPagingFileAtShutdown, true);
			this.extender.SetCanUndo(this.ClearPagingFileAtShutdown, true);
			this.ClearPagingFileAtShutdown.Location = new System.Drawing.Point(56, 40);
			this.ClearPagingFileAtShutdown.Name = "ClearPagingFileAtShutdown";
			this.extender.SetRecommendedPerformanceValue(this.ClearPagingFileAtShutdown, "false");
			this.extender.SetRecommendedSecurityValue(this.ClearPagingFileAtShutdown, "true");
			this.extender.SetSerializedProperty(this.ClearPagingFileAtShutdown, "Checked");
			this.ClearPagingFileAtShutdown.Size = new System.Drawing.Size(384, 24);
			this.ClearPagingFileAtShutdown.TabIndex = 1;
			this.extender.SetTagResource(this.ClearPagingFileAtShutdown, "ClearPagingFileAtShutdown.Tag");
			this.ClearPagingFileAtShutdown.Text = "ClearPagingFileAtShutdown";
			this.extender.SetTextResource(this.ClearPagingFileAtShutdown, "ClearPagingFileAtShutdown.Text");
			this.extender.SetUseDescriptionTagFrom(this.ClearPagingFileAtShutdown, "ClearPagingFileAtShutdown");
			this.extender.SetUseDescriptionTextFrom(this.ClearPagingFileAtShutdown, "ClearPagingFileAtShutdown");
			// 
			// ClearPagingFileAtShutdownInfo
			// 
			this.ClearPagingFileAtShutdownInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance1.Image = ((object)(resources.GetObject("appearance1.Image")));
			appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.ClearPagingFileAtShutdownInfo.Appearance = appearance1;
			this.ClearPagingFileAtShutdownInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonSoft;
			this.extender.SetIsInfoButtonOf(this.ClearPagingFileAtShutdownInfo, "ClearPagingFileAtShutdown");
			this.ClearPagingFileAtShutdownInfo.Location = new System.Drawing.Point(16, 40);
			this.ClearPagingFileAtShutdownInfo.Name = "ClearPagingFileAtShutdownInfo";
			this.extender.SetRecommendedPerformanceValue(this.ClearPagingFileAtShutdownInfo, "");
			this.extender.SetRecommendedSecurityValue(this.ClearPagingFileAtShutdownInfo, "");
			this.extender.SetSerializedProperty(this.ClearPagingFileAtShutdownInfo, "");
			this.ClearPagingFileAtShutdownInfo.Size = new System.Drawing.Size(24, 24);
			this.ClearPagingFileAtShutdownInfo.SupportThemes = false;
			this.ClearPagingFileAtShutdownInfo.TabIndex = 2;
			this.extender.SetTagResource(this.ClearPagingFileAtShutdownInfo, "");
			this.extender.SetTextResource(this.ClearPagingFileAtShutdownInfo, "");
			this.extender.SetUseDescriptionTagFrom(this.ClearPagingFileAtShutdownInfo, "ClearPagingFileAtShutdownInfo");
			this.extender.SetUseDescriptionTextFrom(this.ClearPagingFileAtShutdownInfo, "ClearPagingFileAtShutdownInfo");
			// 
			// AlwaysUnloadDLLs
			// 
			this.extender.SetAffectsAllUsers(this.AlwaysUnloadDLLs, true);
			this.AlwaysUnloadDLLs.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.AlwaysUnloadDLLs.BackColor = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.AlwaysUnloadDLLs, true);
			this.extender.SetCanReset(this.AlwaysUnloadDLLs, true);
			this.extender.SetCanUndo(this.AlwaysUnloadDLLs, true);
			this.AlwaysUnloadDLLs.Location = new System.Drawing.Point(56, 72);
			this.AlwaysUnloadDLLs.Name = "AlwaysUnloadDLLs";
			this.extender.SetRecommendedPerformanceValue(this.AlwaysUnloadDLLs, "");
			this.extender.SetRecommendedSecurityValue(this.AlwaysUnloadDLLs, "");
			this.extender.SetRequiresReboot(this.AlwaysUnloadDLLs, true);
			this.extender.SetSerializedProperty(this.AlwaysUnloadDLLs, "Checked");
			this.AlwaysUnloadDLLs.Size = new System.Drawing.Size(384, 24);
			this.AlwaysUnloadDLLs.TabIndex = 40;
			this.extender.SetTagResource(this.AlwaysUnloadDLLs, "AlwaysUnloadDLLs.Tag");
			this.AlwaysUnloadDLLs.Text = "AlwaysUnloadDLLs";
			this.extender.SetTextResource(this.AlwaysUnloadDLLs, "AlwaysUnloadDLLs.Text");
			this.extender.SetUseDescriptionTagFrom(this.AlwaysUnloadDLLs, "AlwaysUnloadDLLs");
			this.extender.SetUseDescriptionTextFrom(this.AlwaysUnloadDLLs, "AlwaysUnloadDLLs");
			// 
			// DisablePagingExecutive
			// 
			this.extender.SetAffectsAllUsers(this.DisablePagingExecutive, true);
			this.DisablePagingExecutive.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.DisablePagingExecutive.BackColor = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.DisablePagingExecutive, true);
			this.extender.SetCanReset(this.DisablePagingExecutive, true);
			this.extender.SetCanUndo(this.DisablePagingExecutive, true);
			this.DisablePagingExecutive.Location = new System.Drawing.Point(56, 104);
			this.DisablePagingExecutive.Name = "DisablePagingExecutive";
			this.extender.SetRecommendedPerformanceValue(this.DisablePagingExecutive, "");
			this.extender.SetRecommendedSecurityValue(this.DisablePagingExecutive, "");
			this.extender.SetRequiresReboot(this.DisablePagingExecutive, true);
			this.extender.SetSerializedProperty(this.DisablePagingExecutive, "Checked");
			this.DisablePagingExecutive.Size = new System.Drawing.Size(384, 24);
			this.DisablePagingExecutive.TabIndex = 39;
			this.extender.SetTagResource(this.DisablePagingExecutive, "DisablePagingExecutive.Tag");
			this.DisablePagingExecutive.Text = "DisablePagingExecutive";
			this.extender.SetTextResource(this.DisablePagingExecutive, "DisablePagingExecutive.Text");
			this.extender.SetUseDescriptionTagFrom(this.DisablePagingExecutive, "DisablePagingExecutive");
			this.extender.SetUseDescriptionTextFrom(this.DisablePagingExecutive, "DisablePagingExecutive");
			// 
			// AlwaysUnloadDLLsInfo
			// 
			this.AlwaysUnloadDLLsInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance2.Image = ((object)(resources.GetObject("appearance2.Image")));
			appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.AlwaysUnloadDLLsInfo.Appearance = appearance2;
			this.AlwaysUnloadDLLsInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonSoft;
			this.extender.SetIsInfoButtonOf(this.AlwaysUnloadDLLsInfo, "AlwaysUnloadDLLs");
			this.AlwaysUnloadDLLsInfo.Location = new System.Drawing.Point(16, 72);
			this.AlwaysUnloadDLLsInfo.Name = "AlwaysUnloadDLLsInfo";
			this.extender.SetRecommendedPerformanceValue(this.AlwaysUnloadDLLsInfo, "");
			this.extender.SetRecommendedSecurityValue(this.AlwaysUnloadDLLsInfo, "");
			this.extender.SetSerializedProperty(this.AlwaysUnloadDLLsInfo, "");
			this.AlwaysUnloadDLLsInfo.Size = new System.Drawing.Size(24, 24);
			this.AlwaysUnloadDLLsInfo.SupportThemes = false;
			this.AlwaysUnloadDLLsInfo.TabIndex = 46;
			this.extender.SetTagResource(this.AlwaysUnloadDLLsInfo, "");
			this.extender.SetTextResource(this.AlwaysUnloadDLLsInfo, "");
			this.extender.SetUseDescriptionTagFrom(this.AlwaysUnloadDLLsInfo, "ClearPagingFileAtShutdownInfo");
			this.extender.SetUseDescriptionTextFrom(this.AlwaysUnloadDLLsInfo, "AlwaysUnloadDLLsInfo");
			// 
			// DisablePagingExecutiveInfo
			// 
			this.DisablePagingExecutiveInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance3.Image = ((object)(resources.GetObject("appearance3.Image")));
			appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.DisablePagingExecutiveInfo.Appearance = appearance3;
			this.DisablePagingExecutiveInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonSoft;
			this.extender.SetIsInfoButtonOf(this.DisablePagingExecutiveInfo, "DisablePagingExecutive");
			this.DisablePagingExecutiveInfo.Location = new System.Drawing.Point(16, 104);
			this.DisablePagingExecutiveInfo.Name = "DisablePagingExecutiveInfo";
			this.extender.SetRecommendedPerformanceValue(this.DisablePagingExecutiveInfo, "");
			this.extender.SetRecommendedSecurityValue(this.DisablePagingExecutiveInfo, "");
			this.extender.SetSerializedProperty(this.DisablePagingExecutiveInfo, "");
			this.DisablePagingExecutiveInfo.Size = new System.Drawing.Size(24, 24);
			this.DisablePagingExecutiveInfo.SupportThemes = false;
			this.DisablePagingExecutiveInfo.TabIndex = 47;
			this.extender.SetTagResource(this.DisablePagingExecutiveInfo, "");
			this.extender.SetTextResource(this.DisablePagingExecutiveInfo, "");
			this.extender.SetUseDescriptionTagFrom(this.DisablePagingExecutiveInfo, "ClearPagingFileAtShutdownInfo");
			this.extender.SetUseDescriptionTextFrom(this.DisablePagingExecutiveInfo, "DisablePagingExecutiveInfo");
			// 
			// lblSecondLevelCache
			// 
			this.lblSecondLevelCache.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblSecondLevelCache.Location = new System.Drawing.Point(48, 144);
			this.lblSecondLevelCache.Name = "lblSecondLevelCache";
			this.extender.SetRecommendedPerformanceValue(this.lblSecondLevelCache, "");
			this.extender.SetRecommendedSecurityValue(this.lblSecondLevelCache, "");
			this.extender.SetSerializedProperty(this.lblSecondLevelCache, "");
			this.lblSecondLevelCache.Size = new System.Drawing.Size(392, 24);
			this.lblSecondLevelCache.TabIndex = 48;
			this.extender.SetTagResource(this.lblSecondLevelCache, "lblSecondLevelCache.Tag");
			this.lblSecondLevelCache.Text = "lblSecondLevelCache";
			this.extender.SetTextResource(this.lblSecondLevelCache, "lblSecondLevelCache.Text");
			this.extender.SetUseDescriptionTagFrom(this.lblSecondLevelCache, "lblSecondLevelCache");
			this.extender.SetUseDescriptionTextFrom(this.lblSecondLevelCache, "lblSecondLevelCache");
			// 
			// SecondLevelCacheInfo
			// 
			this.SecondLevelCacheInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance4.Image = ((object)(resources.GetObject("appearance4.Image")));
			appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.SecondLevelCacheInfo.Appearance = appearance4;
			this.SecondLevelCacheInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonSoft;
			this.extender.SetIsInfoButtonOf(this.SecondLevelCacheInfo, "SecondLevelCache");
			this.SecondLevelCacheInfo.Location = new System.Drawing.Point(16, 144);
			this.SecondLevelCacheInfo.Name = "SecondLevelCacheInfo";
			this.extender.SetRecommendedPerformanceValue(this.SecondLevelCacheInfo, "");
			this.extender.SetRecommendedSecurityValue(this.SecondLevelCacheInfo, "");
			this.extender.SetSerializedProperty(this.SecondLevelCacheInfo, "");
			this.SecondLevelCacheInfo.Size = new System.Drawing.Size(24, 24);
			this.SecondLevelCacheInfo.SupportThemes = false;
			this.SecondLevelCacheInfo.TabIndex = 49;
			this.extender.SetTagResource(this.SecondLevelCacheInfo, "");
			this.extender.SetTextResource(this.SecondLevelCacheInfo, "");
			this.extender.SetUseDescriptionTagFrom(this.SecondLevelCacheInfo, "ClearPagingFileAtShutdownInfo");
			this.extender.SetUseDescriptionTextFrom(this.SecondLevelCacheInfo, "SecondLevelCacheInfo");
			// 
			// SecondLevelCache
			// 
			this.extender.SetAffectsAllUsers(this.SecondLevelCache, true);
			this.SecondLevelCache.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.extender.SetCanExport(this.SecondLevelCache, true);
			this.extender.SetCanReset(this.SecondLevelCache, true);
			this.extender.SetCanUndo(this.SecondLevelCache, true);
			this.SecondLevelCache.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.extender.SetIsCritical(this.SecondLevelCache, true);
			this.SecondLevelCache.Location = new System.Drawing.Point(16, 176);
			this.SecondLevelCache.Name = "SecondLevelCache";
			this.extender.SetRecommendedPerformanceValue(this.SecondLevelCache, "0");
			this.extender.SetRecommendedSecurityValue(this.SecondLevelCache, "0");
			this.extender.SetRequiresReboot(this.SecondLevelCache, true);
			this.extender.SetSerializedProperty(this.SecondLevelCache, "SelectedIndex");
			this.SecondLevelCache.Size = new System.Drawing.Size(424, 21);
			this.SecondLevelCache.TabIndex = 50;
			this.extender.SetTagResource(this.SecondLevelCache, "SecondLevelCache.Tag");
			this.extender.SetTextResource(this.SecondLevelCache, "SecondLevelCache.Text");
			this.extender.SetUseDescriptionTagFrom(this.SecondLevelCache, "SecondLevelCache");
			this.extender.SetUseDescriptionTextFrom(this.SecondLevelCache, "lblSecondLevelCache");
			// 
			// LargeSystemCache
			// 
			this.extender.SetAffectsAllUsers(this.LargeSystemCache, true);
			this.LargeSystemCache.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.extender.SetCanExport(this.LargeSystemCache, true);
			this.extender.SetCanReset(this.LargeSystemCache, true);
			this.extender.SetCanUndo(this.LargeSystemCache, true);
			this.LargeSystemCache.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.extender.SetIsCritical(this.LargeSystemCache, true);
			this.LargeSystemCache.Location = new System.Drawing.Point(16, 248);
			this.LargeSystemCache.Name = "LargeSystemCache";
			this.extender.SetRecommendedPerformanceValue(this.LargeSystemCache, "0");
			this.extender.SetRecommendedSecurityValue(this.LargeSystemCache, "0");
			this.extender.SetRequiresReboot(this.LargeSystemCache, true);
			this.extender.SetSerializedProperty(this.LargeSystemCache, "SelectedIndex");
			this.LargeSystemCache.Size = new System.Drawing.Size(424, 21);
			this.LargeSystemCache.TabIndex = 53;
			this.extender.SetTagResource(this.LargeSystemCache, "LargeSystemCache.Tag");
			this.extender.SetTextResource(this.LargeSystemCache, "LargeSystemCache.Text");
			this.extender.SetUseDescriptionTagFrom(this.LargeSystemCache, "LargeSystemCache");
			this.extender.SetUseDescriptionTextFrom(this.LargeSystemCache, "lblLargeSystemCache");
			// 
			// LargeSystemCacheInfo
			// 
			this.LargeSystemCacheInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance5.Image = ((object)(resources.GetObject("appearance5.Image")));
			appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.LargeSystemCacheInfo.Appearance = appearance5;
			this.LargeSystemCacheInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonSoft;
			this.extender.SetIsInfoButtonOf(this.LargeSystemCacheInfo, "LargeSystemCache");
			this.LargeSystemCacheInfo.Location = new System.Drawing.Point(16, 216);
			this.LargeSystemCacheInfo.Name = "LargeSystemCacheInfo";
			this.extender.SetRecommendedPerformanceValue(this.LargeSystemCacheInfo, "");
			this.extender.SetRecommendedSecurityValue(this.LargeSystemCacheInfo, "");
			this.extender.SetSerializedProperty(this.LargeSystemCacheInfo, "");
			this.LargeSystemCacheInfo.Size = new System.Drawing.Size(24, 24);
			this.LargeSystemCacheInfo.SupportThemes = false;
			this.LargeSystemCacheInfo.TabIndex = 52;
			this.extender.SetTagResource(this.LargeSystemCacheInfo, "");
			this.extender.SetTextResource(this.LargeSystemCacheInfo, "");
			this.extender.SetUseDescriptionTagFrom(this.LargeSystemCacheInfo, "");
			this.extender.SetUseDescriptionTextFrom(this.LargeSystemCacheInfo, "LargeSystemCacheInfo");
			// 
			// lblLargeSystemCache
			// 
			this.lblLargeSystemCache.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblLargeSystemCache.Location = new System.Drawing.Point(48, 216);
			this.lblLargeSystemCache.Name = "lblLargeSystemCache";
			this.extender.SetRecommendedPerformanceValue(this.lblLargeSystemCache, "");
			this.extender.SetRecommendedSecurityValue(this.lblLargeSystemCache, "");
			this.extender.SetSerializedProperty(this.lblLargeSystemCache, "");
			this.lblLargeSystemCache.Size = new System.Drawing.Size(392, 24);
			this.lblLargeSystemCache.TabIndex = 51;
			this.extender.SetTagResource(this.lblLargeSystemCache, "lblLargeSystemCache.Tag");
			this.lblLargeSystemCache.Text = "lblLargeSystemCache";
			this.extender.SetTextResource(this.lblLargeSystemCache, "lblLargeSystemCache.Text");
			this.extender.SetUseDescriptionTagFrom(this.lblLargeSystemCache, "lblLargeSystemCache");
			this.extender.SetUseDescriptionTextFrom(this.lblLargeSystemCache, "lblLargeSystemCache");
			// 
			// Memory
			// 
			this.Controls.Add(this.LargeSystemCache);
			this.Controls.Add(this.LargeSystemCacheInfo);
			this.Controls.Add(this.lblLargeSystemCache);
			this.Controls.Add(this.SecondLevelCache);
			this.Controls.Add(this.SecondLevelCacheInfo);
			this.Controls.Add(this.lblSecondLevelCache);
			this.Controls.Add(this.DisablePagingExecutiveInfo);
			this.Controls.Add(this.AlwaysUnloadDLLsInfo);
			this.Controls.Add(this.AlwaysUnloadDLLs);
			this.Controls.Add(this.DisablePagingExecutive);
			this.Controls.Add(this.ClearPagingFileAtShutdownInfo);
			this.Controls.Add(this.ClearPagingFileAtShutdown);
			this.Name = "Memory";
			this.extender.SetRecommendedPerformanceValue(this, "");
			this.extender.SetRecommendedSecurityValue(this, "");
			this.extender.SetSerializedProperty(this, "");
			this.Size = new System.Drawing.Size(464, 496);
			this.extender.SetTagResource(this, "");
			this.extender.SetTextResource(this, "");
			this.extender.SetUseDescriptionTagFrom(this, "Plugin");
			this.extender.SetUseDescriptionTextFrom(this, "Plugin");
			this.Controls.SetChildIndex(this.ClearPagingFileAtShutdown, 0);
			this.Controls.SetChildIndex(this.ClearPagingFileAtShutdownInfo, 0);
			this.Controls.SetChildIndex(this.DisablePagingExecutive, 0);
			this.Controls.SetChildIndex(this.AlwaysUnloadDLLs, 0);
			this.Controls.SetChildIndex(this.AlwaysUnloadDLLsInfo, 0);
			this.Controls.SetChildIndex(this.DisablePagingExecutiveInfo, 0);
			this.Controls.SetChildIndex(this.lblSecondLevelCache, 0);
			this.Controls.SetChildIndex(this.SecondLevelCacheInfo, 0);
			this.Controls.SetChildIndex(this.SecondLevelCache, 0);
			this.Controls.SetChildIndex(this.lblLargeSystemCache, 0);
			this.Controls.SetChildIndex(this.LargeSystemCacheInfo, 0);
			this.Controls.SetChildIndex(this.LargeSystemCache, 0);
			((System.ComponentModel.ISupportInitialize)(this.SecondLevelCache)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LargeSystemCache)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components are released only when called with disposing true.
			if (disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		public override System.Guid Guid
		{
			// Builds a new Guid from the same constant on every get, so values from separate calls
			// compare equal.
			get { return new System.Guid( "{82BEF2BF-3553-4b61-B9AC-2CC01254948D}" ); }
		}

		public override void LoadSettings()
		{
			try
			{
				// "HKEY_LOCAL_MACHINE\SYSTEM\CurrentControlSet\Control\Session Manager\Memory Management", ClearPageFileAtShutdown
				string strValue = base.GetRegValue( @"HKEY_LOCAL_MACHINE\SYSTEM\CurrentControlSet\Control\Session Manager\Memory Management", @"ClearPageFileAtShutdown", "0" ).ToString().ToLower();
				// The value is lowercased and counts as set only when it is "1" or "yes". A
				// missing value reads as "0".
				ClearPagingFileAtShutdown.Checked = strValue == "yes" || strValue == "1";

				// "HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows\CurrentVersion\Explorer\AlwaysUnloadDLL ""0"" or ""1"""
				strValue = base.GetRegValue( @"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows\CurrentVersion\Explorer\AlwaysUnloadDLL", @"", "0" ).ToString().ToLower();
				// Read from the key's default value (empty name), defaulting to "0".
				AlwaysUnloadDLLs.Checked = strValue == "yes" || strValue == "1";

				// "HKEY_LOCAL_MACHINE\SYSTEM\CurrentControlSet\Control\Session Manager\Memory Management" DisablePagingExecutive
				strValue = base.GetRegValue( @"HKEY_LOCAL_MACHINE\SYSTEM\CurrentControlSet\Control\Session Manager\Memory Management", @"DisablePagingExecutive", "0" ).ToString().ToLower();
				DisablePagingExecutive.Checked = strValue == "yes" || strValue == "1";

				// Set before the nested read, so a missing or non-numeric value keeps index 0,
				// since that catch is empty.
				LargeSystemCache.SelectedIndex = 0;

				try
				{
					// "HKEY_LOCAL_MACHINE\SYSTEM\CurrentControlSet\Control\Session Manager\Memory Management" LargeSystemCache
					strValue = base.GetRegValue( @"HKEY_LOCAL_MACHINE\SYSTEM\CurrentControlSet\Control\Session Manager\Memory Management", @"LargeSystemCache", "0" ).ToString();
					// Read from the lanmanserver parameters key with a default of "0"; together
					// with the value above it decides the index.
					string strValue2 = base.GetRegValue( @"HKEY_LOCAL_MACHINE\SYSTEM\CurrentControlSet\Services\lanmanserver\parameters", @"Size", "0" ).ToString();

					// Text that is not an integer throws here, which skips the mapping and leaves
					// index 0.
					int i = int.Parse( strValue );
					int j = int.Parse( strValue2 );
	
					// Any nonzero LargeSystemCache selects index 2 whatever Size holds. With zero,
					// Size 1, 2 or 3 selects index 0, 1 or 3, and any other Size leaves the
					// default index 0.
					if ( i == 0 )
					{
						if ( j == 1 )
						{
							LargeSystemCache.SelectedIndex = 0;
						}
					
						if ( j == 2 )
						{
							LargeSystemCache.SelectedIndex = 1;
						}

						if ( j == 3 )
						{
							// Index 3 rather than 2, because index 2 stands for a nonzero
							// LargeSystemCache. For example, stored (0,3) shows 3, and saving
							// index 3 writes (0,3) again.
							LargeSystemCache.SelectedIndex = 3;
						}
					}
					else
					{
						// Saving index 2 writes (1,3), which comes back through this branch as 2.
						LargeSystemCache.SelectedIndex = 2;
					}
				}
				catch
				{}

				try
				{
					// HKEY_LOCAL_MACHINE\SYSTEM\CurrentControlSet\Control\Session Manager\Memory Management\ SecondLevelDataCache
					strValue = base.GetRegValue( @"HKEY_LOCAL_MACHINE\SYSTEM\CurrentControlSet\Control\Session Manager\Memory Management", @"SecondLevelDataCache", "0" ).ToString().ToLower();

					// A non-numeric value throws here and reaches the catch that selects 0.
					int i = int.Parse( strValue );

					// Only 0, 512 and 1024 have items. Any other stored value shows index 0, and a
					// later save writes 0.
					if ( i == 0 )
					{
						SecondLevelCache.SelectedIndex = 0;
					}
					else if ( i == 512 )
					{
						SecondLevelCache.SelectedIndex = 1;
					}
					else if ( i == 1024 )
					{
						SecondLevelCache.SelectedIndex = 2;
					}
					else
					{
						SecondLevelCache.SelectedIndex = 0;
					}
				}
				catch
				{
					SecondLevelCache.SelectedIndex = 0;
				}
			}
			catch ( System.Exception e )
			{
				// Reached when one of the three check-box reads throws; the reads after it are
				// skipped and those controls keep their current state.
				RollingFileLog.Error( e, e );
				CallbackLog.Info( e.Message );
			}
			finally
			{
				// Runs even when reading failed, so the base load always follows.
				base.LoadSettings();
			}
		}

		public override SerializablePropertyWrapper[] SaveSettings()
		{
			try
			{
				// Written as the integer 1 or 0, which LoadSettings reads back through ToString as
				// "1" or "0".
				base.SetRegValue( @"HKEY_LOCAL_MACHINE\SYSTEM\CurrentControlSet\Control\Session Manager\Memory Management", @"ClearPageFileAtShutdown", ( ClearPagingFileAtShutdown.Checked ? 1 : 0 ) );
				// The empty name writes the key's default value, the same one LoadSettings reads.
				base.SetRegValue( @"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows\CurrentVersion\Explorer\AlwaysUnloadDLL", @"", ( AlwaysUnloadDLLs.Checked ? @"1" : "0" ) );
				base.SetRegValue( @"HKEY_LOCAL_MACHINE\SYSTEM\CurrentControlSet\Control\Session Manager\Memory Management", @"DisablePagingExecutive", ( DisablePagingExecutive.Checked ? 1 : 0 ) );
					
				try
				{
                    // Index to (LargeSystemCache, Size): 0 gives (0,1), 1 gives (0,2), 2 gives
                    // (1,3), 3 gives (0,3). Keep this in step with the read in LoadSettings so a
                    // saved choice loads back unchanged.
                    int i_LargeSystemCache = 0;
                    // Size 1 with LargeSystemCache 0 is the pair for index 0, and any index other
                    // than 1, 2 or 3 also gets it.
                    int i_Size = 1;
                    if ( LargeSystemCache.SelectedIndex == 1 )
                    {
                        i_Size = 2;
                    } 
                    else if ( LargeSystemCache.SelectedIndex == 2 )
                    {
                        i_Size = 3;
                        i_LargeSystemCache = 1;
                    }
                    else if ( LargeSystemCache.SelectedIndex == 3 )
                    {
                        i_Size = 3;
                    }

					// The two values are written one after the other. An exception from either is
					// swallowed by the empty catch, so it is neither logged nor followed by a
					// reload.
					base.SetRegValue( @"HKEY_LOCAL_MACHINE\SYSTEM\CurrentControlSet\Control\Session Manager\Memory Management", @"LargeSystemCache", i_LargeSystemCache );
                    // Registry value names are case-insensitive, so "size" here writes the same
                    // value that LoadSettings reads as "Size".
                    base.SetRegValue( @"HKEY_LOCAL_MACHINE\SYSTEM\CurrentControlSet\Services\lanmanserver\parameters", @"size", i_Size );
				}
				catch
				{}

				try
				{
					// HKEY_LOCAL_MACHINE\SYSTEM\CurrentControlSet\Control\Session Manager\Memory Management\ SecondLevelDataCache
					object crap = 0;

					// For example, index 1 writes 512 and index 2 writes 1024. Index 0, or any
					// other index, keeps the boxed 0.
					if ( SecondLevelCache.SelectedIndex == 1 )
					{
						crap = 512;
					}					
					else if ( SecondLevelCache.SelectedIndex == 2 )
					{
						crap = 1024;
					}

					base.SetRegValue( @"HKEY_LOCAL_MACHINE\SYSTEM\CurrentControlSet\Control\Session Manager\Memory Management", @"SecondLevelDataCache", crap );
				}
				catch
				{}
			}
			catch ( System.Exception e )
			{
				// Only the three check-box writes can get here, because the nested blocks catch
				// their own exceptions.
				RollingFileLog.Error( e, e );
				CallbackLog.Info( e.Message );

				// Re-reads the registry so the controls show what is stored rather than the
				// unsaved choices.
				LoadSettings();
			}

			// Returned whether or not the registry writes above succeeded.
			return base.SaveSettings();
		}
	}
}
