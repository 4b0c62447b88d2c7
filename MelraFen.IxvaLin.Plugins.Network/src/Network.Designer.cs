namespace MelraFen.IxvaLin.Plugins {
	using System.Windows.Forms;

	using Infragistics.Win.Misc;
	using Infragistics.Win.UltraWinEditors;

	using log4net;

	public partial class Network : Plugin {
		private UltraButton HideMachineInfo;
		private UltraCheckEditor HideMachine;
		private UltraCheckEditor DeleteRoamingCache;
		private UltraButton DeleteRoamingCacheInfo;
		private UltraCheckEditor RestoreConnection;
		private UltraButton RestoreConnectionInfo;
		private NumericUpDown CachedLogonsCount;
		private UltraButton CachedLogonsCountInfo;
		private Label lblCachedLogonsCount;
		private UltraCheckEditor NoNetConnectDisconnect;
		private UltraButton NoNetConnectDisconnectInfo;
		private UltraCheckEditor NoEntireNetwork;
		private UltraButton NoEntireNetworkInfo;
		private UltraCheckEditor NoFileSharing;
		private UltraButton NoFileSharingInfo;
		private UltraCheckEditor NoWorkgroupContents;
		private UltraButton NoWorkgroupContentsInfo;
		private UltraCheckEditor NoPrintSharing;
		private UltraButton NoPrintSharingInfo;
		private UltraCheckEditor AutoShare;
		private UltraButton AutoShareInfo;

		public Network() : this(null, null) {}
		public Network(ILog rollingFileLog, ILog callBackLog) : base(rollingFileLog, callBackLog) {
			InitializeComponent();
		}

		private void InitializeComponent() {
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Network));
			this.HideMachineInfo = new Infragistics.Win.Misc.UltraButton();
			this.HideMachine = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.RestoreConnection = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.RestoreConnectionInfo = new Infragistics.Win.Misc.UltraButton();
			this.DeleteRoamingCache = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.DeleteRoamingCacheInfo = new Infragistics.Win.Misc.UltraButton();
			this.CachedLogonsCount = new NumericUpDown();
			this.CachedLogonsCountInfo = new Infragistics.Win.Misc.UltraButton();
			this.lblCachedLogonsCount = new Label();
			this.NoEntireNetwork = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.NoEntireNetworkInfo = new Infragistics.Win.Misc.UltraButton();
			this.NoFileSharing = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.NoFileSharingInfo = new Infragistics.Win.Misc.UltraButton();
			this.NoNetConnectDisconnect = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.NoNetConnectDisconnectInfo = new Infragistics.Win.Misc.UltraButton();
			this.NoWorkgroupContents = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.NoWorkgroupContentsInfo = new Infragistics.Win.Misc.UltraButton();
			this.NoPrintSharing = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.NoPrintSharingInfo = new Infragistics.Win.Misc.UltraButton();
			this.AutoShare = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.AutoShareInfo = new Infragistics.Win.Misc.UltraButton();
			((System.ComponentModel.ISupportInitialize)(this.CachedLogonsCount)).BeginInit();
			this.SuspendLayout();
			// 
			// HideMachineInfo
			// 
			this.HideMachineInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
			appearance1.Image = ((object)(resources.GetObject("appearance1.Image")));
			appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.HideMachineInfo.Appearance = appearance1;
			this.HideMachineInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.extender.SetIsInfoButtonOf(this.HideMachineInfo, "HideMachine");
			this.HideMachineInfo.Location = new System.Drawing.Point(424, 40);
			this.HideMachineInfo.Name = "HideMachineInfo";
			this.extender.SetRecommendedPerformanceValue(this.HideMachineInfo, "");
			this.extender.SetRecommendedSecurityValue(this.HideMachineInfo, "");
			this.extender.SetSerializedProperty(this.HideMachineInfo, "");
			this.HideMachineInfo.Size = new System.Drawing.Size(24, 24);
			this.HideMachineInfo.SupportThemes = false;
			this.HideMachineInfo.TabIndex = 0;
			this.extender.SetTagResource(this.HideMachineInfo, "HideMachineInfo.Tag");
			this.extender.SetTextResource(this.HideMachineInfo, "HideMachineInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.HideMachineInfo, "HideMachineInfo");
			this.extender.SetUseDescriptionTextFrom(this.HideMachineInfo, "HideMachineInfo");
			// 
			// HideMachine
			// 
			this.extender.SetAffectsAllUsers(this.HideMachine, true);
			this.HideMachine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
			this.HideMachine.BackColor = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.HideMachine, true);
			this.extender.SetCanReset(this.HideMachine, true);
			this.extender.SetCanUndo(this.HideMachine, true);
			this.HideMachine.Location = new System.Drawing.Point(24, 40);
			this.HideMachine.Name = "HideMachine";
			this.extender.SetRecommendedPerformanceValue(this.HideMachine, "");
			this.extender.SetRecommendedSecurityValue(this.HideMachine, "");
			this.extender.SetSerializedProperty(this.HideMachine, "Checked");
			this.HideMachine.Size = new System.Drawing.Size(384, 24);
			this.HideMachine.TabIndex = 1;
			this.extender.SetTagResource(this.HideMachine, "HideMachine.Tag");
			this.HideMachine.Text = "HideMachine";
			this.extender.SetTextResource(this.HideMachine, "HideMachine.Text");
			this.extender.SetUseDescriptionTagFrom(this.HideMachine, "HideMachine");
			this.extender.SetUseDescriptionTextFrom(this.HideMachine, "HideMachine");
			// 
			// RestoreConnection
			// 
			this.extender.SetAffectsAllUsers(this.RestoreConnection, true);
			this.RestoreConnection.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
			this.RestoreConnection.BackColor = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.RestoreConnection, true);
			this.extender.SetCanReset(this.RestoreConnection, true);
			this.extender.SetCanUndo(this.RestoreConnection, true);
			this.RestoreConnection.Location = new System.Drawing.Point(24, 140);
			this.RestoreConnection.Name = "RestoreConnection";
			this.extender.SetRecommendedPerformanceValue(this.RestoreConnection, "False");
			this.extender.SetRecommendedSecurityValue(this.RestoreConnection, "");
			this.extender.SetSerializedProperty(this.RestoreConnection, "Checked");
			this.RestoreConnection.Size = new System.Drawing.Size(384, 24);
			this.RestoreConnection.TabIndex = 3;
			this.extender.SetTagResource(this.RestoreConnection, "RestoreConnection.Tag");
			this.RestoreConnection.Text = "RestoreConnection";
			this.extender.SetTextResource(this.RestoreConnection, "RestoreConnection.Text");
			this.extender.SetUseDescriptionTagFrom(this.RestoreConnection, "RestoreConnection");
			this.extender.SetUseDescriptionTextFrom(this.RestoreConnection, "RestoreConnection");
			// 
			// RestoreConnectionInfo
			// 
			this.RestoreConnectionInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
			appearance1 = new Infragistics.Win.Appearance();
			appearance1.Image = ((object)(resources.GetObject("appearance2.Image")));
			appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.RestoreConnectionInfo.Appearance = appearance1;
			this.RestoreConnectionInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.extender.SetIsInfoButtonOf(this.RestoreConnectionInfo, "RestoreConnection");
			this.RestoreConnectionInfo.Location = new System.Drawing.Point(424, 140);
			this.RestoreConnectionInfo.Name = "RestoreConnectionInfo";
			this.extender.SetRecommendedPerformanceValue(this.RestoreConnectionInfo, "");
			this.extender.SetRecommendedSecurityValue(this.RestoreConnectionInfo, "");
			this.extender.SetSerializedProperty(this.RestoreConnectionInfo, "");
			this.RestoreConnectionInfo.Size = new System.Drawing.Size(24, 24);
			this.RestoreConnectionInfo.SupportThemes = false;
			this.RestoreConnectionInfo.TabIndex = 2;
			this.extender.SetTagResource(this.RestoreConnectionInfo, "RestoreConnectionInfo.Tag");
			this.extender.SetTextResource(this.RestoreConnectionInfo, "RestoreConnectionInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.RestoreConnectionInfo, "RestoreConnectionInfo");
			this.extender.SetUseDescriptionTextFrom(this.RestoreConnectionInfo, "RestoreConnectionInfo");
			// 
			// DeleteRoamingCache
			// 
			this.extender.SetAffectsAllUsers(this.DeleteRoamingCache, true);
			this.DeleteRoamingCache.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
			this.DeleteRoamingCache.BackColor = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.DeleteRoamingCache, true);
			this.extender.SetCanReset(this.DeleteRoamingCache, true);
			this.extender.SetCanUndo(this.DeleteRoamingCache, true);
			this.DeleteRoamingCache.Location = new System.Drawing.Point(24, 108);
			this.DeleteRoamingCache.Name = "DeleteRoamingCache";
			this.extender.SetRecommendedPerformanceValue(this.DeleteRoamingCache, "");
			this.extender.SetRecommendedSecurityValue(this.DeleteRoamingCache, "");
			this.extender.SetSerializedProperty(this.DeleteRoamingCache, "Checked");
			this.DeleteRoamingCache.Size = new System.Drawing.Size(384, 24);
			this.DeleteRoamingCache.TabIndex = 5;
			this.extender.SetTagResource(this.DeleteRoamingCache, "DeleteRoamingCache.Tag");
			this.DeleteRoamingCache.Text = "DeleteRoamingCache";
			this.extender.SetTextResource(this.DeleteRoamingCache, "DeleteRoamingCache.Text");
			this.extender.SetUseDescriptionTagFrom(this.DeleteRoamingCache, "DeleteRoamingCache");
			this.extender.SetUseDescriptionTextFrom(this.DeleteRoamingCache, "DeleteRoamingCache");
			// 
			// DeleteRoamingCacheInfo
			// 
			this.DeleteRoamingCacheInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
			appearance1 = new Infragistics.Win.Appearance();
			appearance1.Image = ((object)(resources.GetObject("appearance3.Image")));
			appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.DeleteRoamingCacheInfo.Appearance = appearance1;
			this.DeleteRoamingCacheInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.extender.SetIsInfoButtonOf(this.DeleteRoamingCacheInfo, "DeleteRoamingCache");
			this.DeleteRoamingCacheInfo.Location = new System.Drawing.Point(424, 108);
			this.DeleteRoamingCacheInfo.Name = "DeleteRoamingCacheInfo";
			this.extender.SetRecommendedPerformanceValue(this.DeleteRoamingCacheInfo, "");
			this.extender.SetRecommendedSecurityValue(this.DeleteRoamingCacheInfo, "");
			this.extender.SetSerializedProperty(this.DeleteRoamingCacheInfo, "");
			this.DeleteRoamingCacheInfo.Size = new System.Drawing.Size(24, 24);
			this.DeleteRoamingCacheInfo.SupportThemes = false;
			this.DeleteRoamingCacheInfo.TabIndex = 4;
			this.extender.SetTagResource(this.DeleteRoamingCacheInfo, "DeleteRoamingCacheInfo.Tag");
			this.extender.SetTextResource(this.DeleteRoamingCacheInfo, "DeleteRoamingCacheInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.DeleteRoamingCacheInfo, "DeleteRoamingCacheInfo");
			this.extender.SetUseDescriptionTextFrom(this.DeleteRoamingCacheInfo, "DeleteRoamingCacheInfo");
			// 
			// CachedLogonsCount
			// 
			this.extender.SetAffectsAllUsers(this.CachedLogonsCount, true);
			this.CachedLogonsCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
			this.CachedLogonsCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.extender.SetCanExport(this.CachedLogonsCount, true);
			this.extender.SetCanReset(this.CachedLogonsCount, true);
			this.extender.SetCanUndo(this.CachedLogonsCount, true);
			this.CachedLogonsCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CachedLogonsCount.Location = new System.Drawing.Point(352, 340);
			this.CachedLogonsCount.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
			this.CachedLogonsCount.Name = "CachedLogonsCount";
			this.CachedLogonsCount.ReadOnly = true;
			this.extender.SetRecommendedPerformanceValue(this.CachedLogonsCount, "");
			this.extender.SetRecommendedSecurityValue(this.CachedLogonsCount, "");
			this.extender.SetSerializedProperty(this.CachedLogonsCount, "Value");
			this.CachedLogonsCount.Size = new System.Drawing.Size(56, 22);
			this.CachedLogonsCount.TabIndex = 9;
			this.extender.SetTagResource(this.CachedLogonsCount, "CachedLogonsCount.Tag");
			this.CachedLogonsCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.extender.SetTextResource(this.CachedLogonsCount, "CachedLogonsCount.Text");
			this.extender.SetUseDescriptionTagFrom(this.CachedLogonsCount, "CachedLogonsCount");
			this.extender.SetUseDescriptionTextFrom(this.CachedLogonsCount, "lblCachedLogonsCount");
			// 
			// CachedLogonsCountInfo
			// 
			this.CachedLogonsCountInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
			appearance1 = new Infragistics.Win.Appearance();
			appearance1.Image = ((object)(resources.GetObject("appearance4.Image")));
			appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.CachedLogonsCountInfo.Appearance = appearance1;
			this.CachedLogonsCountInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.extender.SetIsInfoButtonOf(this.CachedLogonsCountInfo, "CachedLogonsCount");
			this.CachedLogonsCountInfo.Location = new System.Drawing.Point(424, 340);
			this.CachedLogonsCountInfo.Name = "CachedLogonsCountInfo";
			this.extender.SetRecommendedPerformanceValue(this.CachedLogonsCountInfo, "");
			this.extender.SetRecommendedSecurityValue(this.CachedLogonsCountInfo, "");
			this.extender.SetSerializedProperty(this.CachedLogonsCountInfo, "");
			this.CachedLogonsCountInfo.Size = new System.Drawing.Size(24, 24);
			this.CachedLogonsCountInfo.SupportThemes = false;
			this.CachedLogonsCountInfo.TabIndex = 8;
			this.extender.SetTagResource(this.CachedLogonsCountInfo, "CachedLogonsCountInfo.Tag");
			this.extender.SetTextResource(this.CachedLogonsCountInfo, "CachedLogonsCountInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.CachedLogonsCountInfo, "CachedLogonsCountInfo");
			this.extender.SetUseDescriptionTextFrom(this.CachedLogonsCountInfo, "CachedLogonsCountInfo");
			// 
			// lblCachedLogonsCount
			// 
			this.lblCachedLogonsCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
			this.lblCachedLogonsCount.Location = new System.Drawing.Point(24, 340);
			this.lblCachedLogonsCount.Name = "lblCachedLogonsCount";
			this.extender.SetRecommendedPerformanceValue(this.lblCachedLogonsCount, "");
			this.extender.SetRecommendedSecurityValue(this.lblCachedLogonsCount, "");
			this.extender.SetSerializedProperty(this.lblCachedLogonsCount, "");
			this.lblCachedLogonsCount.Size = new System.Drawing.Size(320, 24);
			this.lblCachedLogonsCount.TabIndex = 7;
			this.extender.SetTagResource(this.lblCachedLogonsCount, "lblCachedLogonsCount.Tag");
			this.lblCachedLogonsCount.Text = "lblCachedLogonsCount";
			this.lblCachedLogonsCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.extender.SetTextResource(this.lblCachedLogonsCount, "lblCachedLogonsCount.Text");
			this.extender.SetUseDescriptionTagFrom(this.lblCachedLogonsCount, "lblCachedLogonsCount");
			this.extender.SetUseDescriptionTextFrom(this.lblCachedLogonsCount, "lblCachedLogonsCount");
			// 
			// NoEntireNetwork
			// 
			this.NoEntireNetwork.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
			this.NoEntireNetwork.BackColor = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.NoEntireNetwork, true);
			this.extender.SetCanReset(this.NoEntireNetwork, true);
			this.extender.SetCanUndo(this.NoEntireNetwork, true);
			this.NoEntireNetwork.Location = new System.Drawing.Point(24, 204);
			this.NoEntireNetwork.Name = "NoEntireNetwork";
			this.extender.SetRecommendedPerformanceValue(this.NoEntireNetwork, "");
			this.extender.SetRecommendedSecurityValue(this.NoEntireNetwork, "");
			this.extender.SetSerializedProperty(this.NoEntireNetwork, "Checked");
			this.NoEntireNetwork.Size = new System.Drawing.Size(384, 24);
			this.NoEntireNetwork.TabIndex = 15;
			this.extender.SetTagResource(this.NoEntireNetwork, "NoEntireNetwork.Tag");
			this.NoEntireNetwork.Text = "NoEntireNetwork";
			this.extender.SetTextResource(this.NoEntireNetwork, "NoEntireNetwork.Text");
			this.extender.SetUseDescriptionTagFrom(this.NoEntireNetwork, "NoEntireNetwork");
			this.extender.SetUseDescriptionTextFrom(this.NoEntireNetwork, "NoEntireNetwork");
			// 
			// NoEntireNetworkInfo
			// 
			this.NoEntireNetworkInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
			appearance1 = new Infragistics.Win.Appearance();
			appearance1.Image = ((object)(resources.GetObject("appearance5.Image")));
			appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.NoEntireNetworkInfo.Appearance = appearance1;
			this.NoEntireNetworkInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.extender.SetIsInfoButtonOf(this.NoEntireNetworkInfo, "NoEntireNetwork");
			this.NoEntireNetworkInfo.Location = new System.Drawing.Point(424, 204);
			this.NoEntireNetworkInfo.Name = "NoEntireNetworkInfo";
			this.extender.SetRecommendedPerformanceValue(this.NoEntireNetworkInfo, "");
			this.extender.SetRecommendedSecurityValue(this.NoEntireNetworkInfo, "");
			this.extender.SetSerializedProperty(this.NoEntireNetworkInfo, "");
			this.NoEntireNetworkInfo.Size = new System.Drawing.Size(24, 24);
			this.NoEntireNetworkInfo.SupportThemes = false;
			this.NoEntireNetworkInfo.TabIndex = 14;
			this.extender.SetTagResource(this.NoEntireNetworkInfo, "NoEntireNetworkInfo.Tag");
			this.extender.SetTextResource(this.NoEntireNetworkInfo, "NoEntireNetworkInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.NoEntireNetworkInfo, "NoEntireNetworkInfo");
			this.extender.SetUseDescriptionTextFrom(this.NoEntireNetworkInfo, "NoEntireNetworkInfo");
			// 
			// NoFileSharing
			// 
			this.NoFileSharing.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
			this.NoFileSharing.BackColor = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.NoFileSharing, true);
			this.extender.SetCanReset(this.NoFileSharing, true);
			this.extender.SetCanUndo(this.NoFileSharing, true);
			this.NoFileSharing.Location = new System.Drawing.Point(24, 236);
			this.NoFileSharing.Name = "NoFileSharing";
			this.extender.SetRecommendedPerformanceValue(this.NoFileSharing, "");
			this.extender.SetRecommendedSecurityValue(this.NoFileSharing, "");
			this.extender.SetSerializedProperty(this.NoFileSharing, "Checked");
			this.NoFileSharing.Size = new System.Drawing.Size(384, 24);
			this.NoFileSharing.TabIndex = 13;
			this.extender.SetTagResource(this.NoFileSharing, "NoFileSharing.Tag");
			this.NoFileSharing.Text = "NoFileSharing";
			this.extender.SetTextResource(this.NoFileSharing, "NoFileSharing.Text");
			this.extender.SetUseDescriptionTagFrom(this.NoFileSharing, "NoFileSharing");
			this.extender.SetUseDescriptionTextFrom(this.NoFileSharing, "NoFileSharing");
			// 
			// NoFileSharingInfo
			// 
			this.NoFileSharingInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
			appearance1 = new Infragistics.Win.Appearance();
			appearance1.Image = ((object)(resources.GetObject("appearance6.Image")));
			appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.NoFileSharingInfo.Appearance = appearance1;
			this.NoFileSharingInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.extender.SetIsInfoButtonOf(this.NoFileSharingInfo, "NoFileSharing");
			this.NoFileSharingInfo.Location = new System.Drawing.Point(424, 236);
			this.NoFileSharingInfo.Name = "NoFileSharingInfo";
			this.extender.SetRecommendedPerformanceValue(this.NoFileSharingInfo, "");
			this.extender.SetRecommendedSecurityValue(this.NoFileSharingInfo, "");
			this.extender.SetSerializedProperty(this.NoFileSharingInfo, "");
			this.NoFileSharingInfo.Size = new System.Drawing.Size(24, 24);
			this.NoFileSharingInfo.SupportThemes = false;
			this.NoFileSharingInfo.TabIndex = 12;
			this.extender.SetTagResource(this.NoFileSharingInfo, "NoFileSharingInfo.Tag");
			this.extender.SetTextResource(this.NoFileSharingInfo, "NoFileSharingInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.NoFileSharingInfo, "NoFileSharingInfo");
			this.extender.SetUseDescriptionTextFrom(this.NoFileSharingInfo, "NoFileSharingInfo");
			// 
			// NoNetConnectDisconnect
			// 
			this.NoNetConnectDisconnect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
			this.NoNetConnectDisconnect.BackColor = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.NoNetConnectDisconnect, true);
			this.extender.SetCanReset(this.NoNetConnectDisconnect, true);
			this.extender.SetCanUndo(this.NoNetConnectDisconnect, true);
			this.NoNetConnectDisconnect.Location = new System.Drawing.Point(24, 172);
			this.NoNetConnectDisconnect.Name = "NoNetConnectDisconnect";
			this.extender.SetRecommendedPerformanceValue(this.NoNetConnectDisconnect, "");
			this.extender.SetRecommendedSecurityValue(this.NoNetConnectDisconnect, "");
			this.extender.SetSerializedProperty(this.NoNetConnectDisconnect, "Checked");
			this.NoNetConnectDisconnect.Size = new System.Drawing.Size(384, 24);
			this.NoNetConnectDisconnect.TabIndex = 11;
			this.extender.SetTagResource(this.NoNetConnectDisconnect, "NoNetConnectDisconnect.Tag");
			this.NoNetConnectDisconnect.Text = "NoNetConnectDisconnect";
			this.extender.SetTextResource(this.NoNetConnectDisconnect, "NoNetConnectDisconnect.Text");
			this.extender.SetUseDescriptionTagFrom(this.NoNetConnectDisconnect, "NoNetConnectDisconnect");
			this.extender.SetUseDescriptionTextFrom(this.NoNetConnectDisconnect, "NoNetConnectDisconnect");
			// 
			// NoNetConnectDisconnectInfo
			// 
			this.NoNetConnectDisconnectInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
			appearance1 = new Infragistics.Win.Appearance();
			appearance1.Image = ((object)(resources.GetObject("appearance7.Image")));
			appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.NoNetConnectDisconnectInfo.Appearance = appearance1;
			this.NoNetConnectDisconnectInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.extender.SetIsInfoButtonOf(this.NoNetConnectDisconnectInfo, "NoNetConnectDisconnect");
			this.NoNetConnectDisconnectInfo.Location = new System.Drawing.Point(424, 172);
			this.NoNetConnectDisconnectInfo.Name = "NoNetConnectDisconnectInfo";
			this.extender.SetRecommendedPerformanceValue(this.NoNetConnectDisconnectInfo, "");
			this.extender.SetRecommendedSecurityValue(this.NoNetConnectDisconnectInfo, "");
			this.extender.SetSerializedProperty(this.NoNetConnectDisconnectInfo, "");
			this.NoNetConnectDisconnectInfo.Size = new System.Drawing.Size(24, 24);
			this.NoNetConnectDisconnectInfo.SupportThemes = false;
			this.NoNetConnectDisconnectInfo.TabIndex = 10;
			this.extender.SetTagResource(this.NoNetConnectDisconnectInfo, "NoNetConnectDisconnectInfo.Tag");
			this.extender.SetTextResource(this.NoNetConnectDisconnectInfo, "NoNetConnectDisconnectInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.NoNetConnectDisconnectInfo, "NoNetConnectDisconnectInfo");
			this.extender.SetUseDescriptionTextFrom(this.NoNetConnectDisconnectInfo, "NoNetConnectDisconnectInfo");
			// 
			// NoWorkgroupContents
			// 
			this.NoWorkgroupContents.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
			this.NoWorkgroupContents.BackColor = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.NoWorkgroupContents, true);
			this.extender.SetCanReset(this.NoWorkgroupContents, true);
			this.extender.SetCanUndo(this.NoWorkgroupContents, true);
			this.NoWorkgroupContents.Location = new System.Drawing.Point(24, 268);
			this.NoWorkgroupContents.Name = "NoWorkgroupContents";
			this.extender.SetRecommendedPerformanceValue(this.NoWorkgroupContents, "");
			this.extender.SetRecommendedSecurityValue(this.NoWorkgroupContents, "");
			this.extender.SetSerializedProperty(this.NoWorkgroupContents, "Checked");
			this.NoWorkgroupContents.Size = new System.Drawing.Size(384, 24);
			this.NoWorkgroupContents.TabIndex = 17;
			this.extender.SetTagResource(this.NoWorkgroupContents, "NoWorkgroupContents.Tag");
			this.NoWorkgroupContents.Text = "NoWorkgroupContents";
			this.extender.SetTextResource(this.NoWorkgroupContents, "NoWorkgroupContents.Text");
			this.extender.SetUseDescriptionTagFrom(this.NoWorkgroupContents, "NoWorkgroupContents");
			this.extender.SetUseDescriptionTextFrom(this.NoWorkgroupContents, "NoWorkgroupContents");
			// 
			// NoWorkgroupContentsInfo
			// 
			this.NoWorkgroupContentsInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
			appearance1 = new Infragistics.Win.Appearance();
			appearance1.Image = ((object)(resources.GetObject("appearance8.Image")));
			appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.NoWorkgroupContentsInfo.Appearance = appearance1;
			this.NoWorkgroupContentsInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.extender.SetIsInfoButtonOf(this.NoWorkgroupContentsInfo, "NoWorkgroupContents");
			this.NoWorkgroupContentsInfo.Location = new System.Drawing.Point(424, 268);
			this.NoWorkgroupContentsInfo.Name = "NoWorkgroupContentsInfo";
			this.extender.SetRecommendedPerformanceValue(this.NoWorkgroupContentsInfo, "");
			this.extender.SetRecommendedSecurityValue(this.NoWorkgroupContentsInfo, "");
			this.extender.SetSerializedProperty(this.NoWorkgroupContentsInfo, "");
			this.NoWorkgroupContentsInfo.Size = new System.Drawing.Size(24, 24);
			this.NoWorkgroupContentsInfo.SupportThemes = false;
			this.NoWorkgroupContentsInfo.TabIndex = 16;
			this.extender.SetTagResource(this.NoWorkgroupContentsInfo, "NoWorkgroupContentsInfo.Tag");
			this.extender.SetTextResource(this.NoWorkgroupContentsInfo, "NoWorkgroupContentsInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.NoWorkgroupContentsInfo, "NoWorkgroupContentsInfo");
			this.extender.SetUseDescriptionTextFrom(this.NoWorkgroupContentsInfo, "NoWorkgroupContentsInfo");
			// 
			// NoPrintSharing
			// 
			this.NoPrintSharing.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
			this.NoPrintSharing.BackColor = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.NoPrintSharing, true);
			this.extender.SetCanReset(this.NoPrintSharing, true);
			this.extender.SetCanUndo(this.NoPrintSharing, true);
			this.NoPrintSharing.Location = new System.Drawing.Point(24, 300);
			this.NoPrintSharing.Name = "NoPrintSharing";
			this.extender.SetRecommendedPerformanceValue(this.NoPrintSharing, "");
			this.extender.SetRecommendedSecurityValue(this.NoPrintSharing, "");
			this.extender.SetSerializedProperty(this.NoPrintSharing, "Checked");
			this.NoPrintSharing.Size = new System.Drawing.Size(384, 24);
			this.NoPrintSharing.TabIndex = 19;
			this.extender.SetTagResource(this.NoPrintSharing, "NoPrintSharing.Tag");
			this.NoPrintSharing.Text = "NoPrintSharing";
			this.extender.SetTextResource(this.NoPrintSharing, "NoPrintSharing.Text");
			this.extender.SetUseDescriptionTagFrom(this.NoPrintSharing, "NoPrintSharing");
			this.extender.SetUseDescriptionTextFrom(this.NoPrintSharing, "NoPrintSharing");
			// 
			// NoPrintSharingInfo
			// 
			this.NoPrintSharingInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
			appearance1 = new Infragistics.Win.Appearance();
			appearance1.Image = ((object)(resources.GetObject("appearance9.Image")));
			appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.NoPrintSharingInfo.Appearance = appearance1;
			this.NoPrintSharingInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.extender.SetIsInfoButtonOf(this.NoPrintSharingInfo, "NoPrintSharing");
			this.NoPrintSharingInfo.Location = new System.Drawing.Point(424, 300);
			this.NoPrintSharingInfo.Name = "NoPrintSharingInfo";
			this.extender.SetRecommendedPerformanceValue(this.NoPrintSharingInfo, "");
			this.extender.SetRecommendedSecurityValue(this.NoPrintSharingInfo, "");
			this.extender.SetSerializedProperty(this.NoPrintSharingInfo, "");
			this.NoPrintSharingInfo.Size = new System.Drawing.Size(24, 24);
			this.NoPrintSharingInfo.SupportThemes = false;
			this.NoPrintSharingInfo.TabIndex = 18;
			this.extender.SetTagResource(this.NoPrintSharingInfo, "NoPrintSharingInfo.Tag");
			this.extender.SetTextResource(this.NoPrintSharingInfo, "NoPrintSharingInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.NoPrintSharingInfo, "NoPrintSharingInfo");
			this.extender.SetUseDescriptionTextFrom(this.NoPrintSharingInfo, "NoPrintSharingInfo");
			// 
			// AutoShare
			// 
			this.extender.SetAffectsAllUsers(this.AutoShare, true);
			this.AutoShare.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
			this.AutoShare.BackColor = System.Drawing.Color.Transparent;
			this.extender.SetCanExport(this.AutoShare, true);
			this.extender.SetCanReset(this.AutoShare, true);
			this.extender.SetCanUndo(this.AutoShare, true);
			this.extender.SetIsCritical(this.AutoShare, true);
			this.AutoShare.Location = new System.Drawing.Point(24, 72);
			this.AutoShare.Name = "AutoShare";
			this.extender.SetRecommendedPerformanceValue(this.AutoShare, "");
			this.extender.SetRecommendedSecurityValue(this.AutoShare, "True");
			this.extender.SetRequiresReboot(this.AutoShare, true);
			this.extender.SetSerializedProperty(this.AutoShare, "Checked");
			this.AutoShare.Size = new System.Drawing.Size(384, 24);
			this.AutoShare.TabIndex = 21;
			this.extender.SetTagResource(this.AutoShare, "AutoShare.Tag");
			this.AutoShare.Text = "AutoShare";
			this.extender.SetTextResource(this.AutoShare, "AutoShare.Text");
			this.extender.SetUseDescriptionTagFrom(this.AutoShare, "AutoShare");
			this.extender.SetUseDescriptionTextFrom(this.AutoShare, "AutoShare");
			// 
			// AutoShareInfo
			// 
			this.AutoShareInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
			appearance1 = new Infragistics.Win.Appearance();
			appearance1.Image = ((object)(resources.GetObject("appearance10.Image")));
			appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.AutoShareInfo.Appearance = appearance1;
			this.AutoShareInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.extender.SetIsInfoButtonOf(this.AutoShareInfo, "AutoShare");
			this.AutoShareInfo.Location = new System.Drawing.Point(424, 72);
			this.AutoShareInfo.Name = "AutoShareInfo";
			this.extender.SetRecommendedPerformanceValue(this.AutoShareInfo, "");
			this.extender.SetRecommendedSecurityValue(this.AutoShareInfo, "");
			this.extender.SetSerializedProperty(this.AutoShareInfo, "");
			this.AutoShareInfo.Size = new System.Drawing.Size(24, 24);
			this.AutoShareInfo.SupportThemes = false;
			this.AutoShareInfo.TabIndex = 20;
			this.extender.SetTagResource(this.AutoShareInfo, "AutoShareInfo.Tag");
			this.extender.SetTextResource(this.AutoShareInfo, "AutoShareInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.AutoShareInfo, "AutoShareInfo");
			this.extender.SetUseDescriptionTextFrom(this.AutoShareInfo, "AutoShareInfo");
			// 
			// Network
			// 
			this.Controls.Add(this.AutoShare);
			this.Controls.Add(this.AutoShareInfo);
			this.Controls.Add(this.NoPrintSharing);
			this.Controls.Add(this.NoPrintSharingInfo);
			this.Controls.Add(this.NoWorkgroupContents);
			this.Controls.Add(this.NoWorkgroupContentsInfo);
			this.Controls.Add(this.NoEntireNetwork);
			this.Controls.Add(this.NoEntireNetworkInfo);
			this.Controls.Add(this.NoFileSharing);
			this.Controls.Add(this.NoFileSharingInfo);
			this.Controls.Add(this.NoNetConnectDisconnect);
			this.Controls.Add(this.NoNetConnectDisconnectInfo);
			this.Controls.Add(this.CachedLogonsCount);
			this.Controls.Add(this.CachedLogonsCountInfo);
			this.Controls.Add(this.lblCachedLogonsCount);
			this.Controls.Add(this.DeleteRoamingCache);
			this.Controls.Add(this.DeleteRoamingCacheInfo);
			this.Controls.Add(this.RestoreConnection);
			this.Controls.Add(this.RestoreConnectionInfo);
			this.Controls.Add(this.HideMachine);
			this.Controls.Add(this.HideMachineInfo);
			this.Name = "Network";
			this.extender.SetRecommendedPerformanceValue(this, "");
			this.extender.SetRecommendedSecurityValue(this, "");
			this.extender.SetSerializedProperty(this, "");
			this.Size = new System.Drawing.Size(464, 416);
			this.extender.SetTagResource(this, "Plugin.Tag");
			this.extender.SetTextResource(this, "Plugin.Text");
			this.extender.SetUseDescriptionTagFrom(this, "Plugin");
			this.extender.SetUseDescriptionTextFrom(this, "Plugin");
			this.Controls.SetChildIndex(this.HideMachineInfo, 0);
			this.Controls.SetChildIndex(this.HideMachine, 0);
			this.Controls.SetChildIndex(this.RestoreConnectionInfo, 0);
			this.Controls.SetChildIndex(this.RestoreConnection, 0);
			this.Controls.SetChildIndex(this.DeleteRoamingCacheInfo, 0);
			this.Controls.SetChildIndex(this.DeleteRoamingCache, 0);
			this.Controls.SetChildIndex(this.lblCachedLogonsCount, 0);
			this.Controls.SetChildIndex(this.CachedLogonsCountInfo, 0);
			this.Controls.SetChildIndex(this.CachedLogonsCount, 0);
			this.Controls.SetChildIndex(this.NoNetConnectDisconnectInfo, 0);
			this.Controls.SetChildIndex(this.NoNetConnectDisconnect, 0);
			this.Controls.SetChildIndex(this.NoFileSharingInfo, 0);
			this.Controls.SetChildIndex(this.NoFileSharing, 0);
			this.Controls.SetChildIndex(this.NoEntireNetworkInfo, 0);
			this.Controls.SetChildIndex(this.NoEntireNetwork, 0);
			this.Controls.SetChildIndex(this.NoWorkgroupContentsInfo, 0);
			this.Controls.SetChildIndex(this.NoWorkgroupContents, 0);
			this.Controls.SetChildIndex(this.NoPrintSharingInfo, 0);
			this.Controls.SetChildIndex(this.NoPrintSharing, 0);
			this.Controls.SetChildIndex(this.AutoShareInfo, 0);
			this.Controls.SetChildIndex(this.AutoShare, 0);
			((System.ComponentModel.ISupportInitialize)(this.CachedLogonsCount)).EndInit();
			this.ResumeLayout(false);

		}
	}
}
