#pragma warning disable 1591

namespace MelraFen.IxvaLin.Plugins
{
    using System;
    using System.Drawing;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Resources;
    using System.Security;
    using System.Text;
    using System.Windows.Forms;

    using Infragistics.Win;
    using Infragistics.Win.Misc;

    using MelraFen.IxvaLin.SerializationHelpers;

    

    public class MiniShell : Plugin
    {
        private GroupBox groupBoxNetWork;

        private UltraLabel lblMiniShellDescription;

        private UltraButton NetshInfo;

        private UltraButton Netsh;

        private GroupBox groupBoxMisc;

        private GroupBox groupBoxSystem;

        private UltraButton MsInfoInfo;

        private UltraButton MsInfo;

        private UltraButton RegeditInfo;

        private UltraButton Regedit;

        private UltraButton GpeditInfo;

        private UltraButton Gpedit;

        private UltraButton PerfmonInfo;

        private UltraButton Perfmon;

        private UltraButton IPSecMonInfo;

        private UltraButton IPSecMon;

        private UltraButton WinChatInfo;

        private UltraButton WinChat;

        private UltraButton DxDiagInfo;

        private UltraButton DxDiag;

        private UltraButton WinrepInfo;

        private UltraButton Winrep;

        private UltraButton EudceditInfo;

        private UltraButton Eudcedit;

        private UltraButton CleanMgrInfo;

        private UltraButton CleanMgr;

        private UltraButton NetstatInfo;

        private UltraButton Netstat;

        private UltraButton NbtStatInfo;

        private UltraButton NbtStat;

        private UltraButton NetShareInfo;

        private UltraButton NetShare;

        private UltraButton NetSendInfo;

        private UltraButton NetSend;

        public MiniShell() :
            this((log4net.ILog)null, (log4net.ILog)null)
        {
        }

        public MiniShell(log4net.ILog rollingFileLog, log4net.ILog callBackLog) :
            base(rollingFileLog, callBackLog)
        {
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            var resources = new System.Resources.ResourceManager(typeof(MiniShell));
            this.lblMiniShellDescription = new UltraLabel();
            this.groupBoxNetWork = new GroupBox();
            this.NetSendInfo = new UltraButton();
            this.NetSend = new UltraButton();
            this.NetShareInfo = new UltraButton();
            this.NetShare = new UltraButton();
            this.NbtStatInfo = new UltraButton();
            this.NbtStat = new UltraButton();
            this.NetstatInfo = new UltraButton();
            this.Netstat = new UltraButton();
            this.WinChatInfo = new UltraButton();
            this.WinChat = new UltraButton();
            this.IPSecMonInfo = new UltraButton();
            this.IPSecMon = new UltraButton();
            this.NetshInfo = new UltraButton();
            this.Netsh = new UltraButton();
            this.groupBoxMisc = new GroupBox();
            this.DxDiagInfo = new UltraButton();
            this.DxDiag = new UltraButton();
            this.WinrepInfo = new UltraButton();
            this.Winrep = new UltraButton();
            this.EudceditInfo = new UltraButton();
            this.Eudcedit = new UltraButton();
            this.CleanMgrInfo = new UltraButton();
            this.CleanMgr = new UltraButton();
            this.groupBoxSystem = new GroupBox();
            this.PerfmonInfo = new UltraButton();
            this.Perfmon = new UltraButton();
            this.GpeditInfo = new UltraButton();
            this.Gpedit = new UltraButton();
            this.RegeditInfo = new UltraButton();
            this.Regedit = new UltraButton();
            this.MsInfoInfo = new UltraButton();
            this.MsInfo = new UltraButton();
            this.groupBoxNetWork.SuspendLayout();
            this.groupBoxMisc.SuspendLayout();
            this.groupBoxSystem.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblMiniShellDescription
            // 
            this.lblMiniShellDescription.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lblMiniShellDescription.Location = new System.Drawing.Point(20, 40);
            this.lblMiniShellDescription.Name = "lblMiniShellDescription";
            this.extender.SetRecommendedPerformanceValue(this.lblMiniShellDescription, "");
            this.extender.SetRecommendedSecurityValue(this.lblMiniShellDescription, "");
            this.extender.SetSerializedProperty(this.lblMiniShellDescription, "");
            this.lblMiniShellDescription.Size = new System.Drawing.Size(424, 40);
            this.lblMiniShellDescription.TabIndex = 9;
            this.extender.SetTagResource(this.lblMiniShellDescription, "lblMiniShellDescription.Tag");
            this.lblMiniShellDescription.Text = "lblMiniShellDescription";
            this.extender.SetTextResource(this.lblMiniShellDescription, "lblMiniShellDescription.Text");
            this.extender.SetUseDescriptionTagFrom(this.lblMiniShellDescription, "lblMiniShellDescription");
            this.extender.SetUseDescriptionTextFrom(this.lblMiniShellDescription, "lblMiniShellDescription");
            // 
            // groupBoxNetWork
            // 
            this.groupBoxNetWork.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
            this.groupBoxNetWork.Controls.Add(this.NetSendInfo);
            this.groupBoxNetWork.Controls.Add(this.NetSend);
            this.groupBoxNetWork.Controls.Add(this.NetShareInfo);
            this.groupBoxNetWork.Controls.Add(this.NetShare);
            this.groupBoxNetWork.Controls.Add(this.NbtStatInfo);
            this.groupBoxNetWork.Controls.Add(this.NbtStat);
            this.groupBoxNetWork.Controls.Add(this.NetstatInfo);
            this.groupBoxNetWork.Controls.Add(this.Netstat);
            this.groupBoxNetWork.Controls.Add(this.WinChatInfo);
            this.groupBoxNetWork.Controls.Add(this.WinChat);
            this.groupBoxNetWork.Controls.Add(this.IPSecMonInfo);
            this.groupBoxNetWork.Controls.Add(this.IPSecMon);
            this.groupBoxNetWork.Controls.Add(this.NetshInfo);
            this.groupBoxNetWork.Controls.Add(this.Netsh);
            this.groupBoxNetWork.Location = new System.Drawing.Point(20, 96);
            this.groupBoxNetWork.Name = "groupBoxNetWork";
            this.extender.SetRecommendedPerformanceValue(this.groupBoxNetWork, "");
            this.extender.SetRecommendedSecurityValue(this.groupBoxNetWork, "");
            this.extender.SetSerializedProperty(this.groupBoxNetWork, "");
            this.groupBoxNetWork.Size = new System.Drawing.Size(424, 280);
            this.groupBoxNetWork.TabIndex = 103;
            this.groupBoxNetWork.TabStop = false;
            this.extender.SetTagResource(this.groupBoxNetWork, "groupBoxNetWork.Tag");
            this.groupBoxNetWork.Text = "groupBoxNetWork";
            this.extender.SetTextResource(this.groupBoxNetWork, "groupBoxNetWork.Text");
            this.extender.SetUseDescriptionTagFrom(this.groupBoxNetWork, "groupBoxNetWork");
            this.extender.SetUseDescriptionTextFrom(this.groupBoxNetWork, "groupBoxNetWork");
            // 
            // NetSendInfo
            // 
            this.NetSendInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
            this.NetSendInfo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("appearance1.Image")));
            this.NetSendInfo.Appearance.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.NetSendInfo.Appearance.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.NetSendInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Popup;
            this.extender.SetIsInfoButtonOf(this.NetSendInfo, "NetSend");
            this.NetSendInfo.Location = new System.Drawing.Point(384, 224);
            this.NetSendInfo.Name = "NetSendInfo";
            this.extender.SetRecommendedPerformanceValue(this.NetSendInfo, "");
            this.extender.SetRecommendedSecurityValue(this.NetSendInfo, "");
            this.extender.SetSerializedProperty(this.NetSendInfo, "");
            this.NetSendInfo.Size = new System.Drawing.Size(24, 24);
            this.NetSendInfo.SupportThemes = false;
            this.NetSendInfo.TabIndex = 27;
            this.extender.SetTagResource(this.NetSendInfo, "NetSendInfo.Tag");
            this.extender.SetTextResource(this.NetSendInfo, "NetSendInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.NetSendInfo, "NetSendInfo");
            this.extender.SetUseDescriptionTextFrom(this.NetSendInfo, "NetSendInfo");
            // 
            // NetSend
            // 
            this.NetSend.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
            this.NetSend.Location = new System.Drawing.Point(16, 224);
            this.NetSend.Name = "NetSend";
            this.extender.SetRecommendedPerformanceValue(this.NetSend, "");
            this.extender.SetRecommendedSecurityValue(this.NetSend, "");
            this.extender.SetSerializedProperty(this.NetSend, "");
            this.NetSend.Size = new System.Drawing.Size(352, 24);
            this.NetSend.TabIndex = 26;
            this.extender.SetTagResource(this.NetSend, "NetSend.Tag");
            this.NetSend.Text = "NetSend";
            this.extender.SetTextResource(this.NetSend, "NetSend.Text");
            this.extender.SetUseDescriptionTagFrom(this.NetSend, "NetSend");
            this.extender.SetUseDescriptionTextFrom(this.NetSend, "NetSend");
            this.NetSend.Click += new System.EventHandler(this.Button_Click);
            // 
            // NetShareInfo
            // 
            this.NetShareInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
            this.NetShareInfo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("appearance2.Image")));
            this.NetShareInfo.Appearance.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.NetShareInfo.Appearance.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.NetShareInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Popup;
            this.extender.SetIsInfoButtonOf(this.NetShareInfo, "NetShare");
            this.NetShareInfo.Location = new System.Drawing.Point(384, 192);
            this.NetShareInfo.Name = "NetShareInfo";
            this.extender.SetRecommendedPerformanceValue(this.NetShareInfo, "");
            this.extender.SetRecommendedSecurityValue(this.NetShareInfo, "");
            this.extender.SetSerializedProperty(this.NetShareInfo, "");
            this.NetShareInfo.Size = new System.Drawing.Size(24, 24);
            this.NetShareInfo.SupportThemes = false;
            this.NetShareInfo.TabIndex = 25;
            this.extender.SetTagResource(this.NetShareInfo, "NetShareInfo.Tag");
            this.extender.SetTextResource(this.NetShareInfo, "NetShareInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.NetShareInfo, "NetShareInfo");
            this.extender.SetUseDescriptionTextFrom(this.NetShareInfo, "NetShareInfo");
            // 
            // NetShare
            // 
            this.NetShare.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
            this.NetShare.Location = new System.Drawing.Point(16, 192);
            this.NetShare.Name = "NetShare";
            this.extender.SetRecommendedPerformanceValue(this.NetShare, "");
            this.extender.SetRecommendedSecurityValue(this.NetShare, "");
            this.extender.SetSerializedProperty(this.NetShare, "");
            this.NetShare.Size = new System.Drawing.Size(352, 24);
            this.NetShare.TabIndex = 24;
            this.extender.SetTagResource(this.NetShare, "NetShare.Tag");
            this.NetShare.Text = "NetShare";
            this.extender.SetTextResource(this.NetShare, "NetShare.Text");
            this.extender.SetUseDescriptionTagFrom(this.NetShare, "NetShare");
            this.extender.SetUseDescriptionTextFrom(this.NetShare, "NetShare");
            this.NetShare.Click += new System.EventHandler(this.Button_Click);
            // 
            // NbtStatInfo
            // 
            this.NbtStatInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
            this.NbtStatInfo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("appearance3.Image")));
            this.NbtStatInfo.Appearance.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.NbtStatInfo.Appearance.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.NbtStatInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Popup;
            this.extender.SetIsInfoButtonOf(this.NbtStatInfo, "NbtStat");
            this.NbtStatInfo.Location = new System.Drawing.Point(384, 160);
            this.NbtStatInfo.Name = "NbtStatInfo";
            this.extender.SetRecommendedPerformanceValue(this.NbtStatInfo, "");
            this.extender.SetRecommendedSecurityValue(this.NbtStatInfo, "");
            this.extender.SetSerializedProperty(this.NbtStatInfo, "");
            this.NbtStatInfo.Size = new System.Drawing.Size(24, 24);
            this.NbtStatInfo.SupportThemes = false;
            this.NbtStatInfo.TabIndex = 23;
            this.extender.SetTagResource(this.NbtStatInfo, "NbtStatInfo.Tag");
            this.extender.SetTextResource(this.NbtStatInfo, "NbtStatInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.NbtStatInfo, "NbtStatInfo");
            this.extender.SetUseDescriptionTextFrom(this.NbtStatInfo, "NbtStatInfo");
            // 
            // NbtStat
            // 
            this.NbtStat.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
            this.NbtStat.Location = new System.Drawing.Point(16, 160);
            this.NbtStat.Name = "NbtStat";
            this.extender.SetRecommendedPerformanceValue(this.NbtStat, "");
            this.extender.SetRecommendedSecurityValue(this.NbtStat, "");
            this.extender.SetSerializedProperty(this.NbtStat, "");
            this.NbtStat.Size = new System.Drawing.Size(352, 24);
            this.NbtStat.TabIndex = 22;
            this.extender.SetTagResource(this.NbtStat, "NbtStat.Tag");
            this.NbtStat.Text = "NbtStat";
            this.extender.SetTextResource(this.NbtStat, "NbtStat.Text");
            this.extender.SetUseDescriptionTagFrom(this.NbtStat, "NbtStat");
            this.extender.SetUseDescriptionTextFrom(this.NbtStat, "NbtStat");
            this.NbtStat.Click += new System.EventHandler(this.Button_Click);
            // 
            // NetstatInfo
            // 
            this.NetstatInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
            this.NetstatInfo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("appearance4.Image")));
            this.NetstatInfo.Appearance.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.NetstatInfo.Appearance.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.NetstatInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Popup;
            this.extender.SetIsInfoButtonOf(this.NetstatInfo, "Netstat");
            this.NetstatInfo.Location = new System.Drawing.Point(384, 128);
            this.NetstatInfo.Name = "NetstatInfo";
            this.extender.SetRecommendedPerformanceValue(this.NetstatInfo, "");
            this.extender.SetRecommendedSecurityValue(this.NetstatInfo, "");
            this.extender.SetSerializedProperty(this.NetstatInfo, "");
            this.NetstatInfo.Size = new System.Drawing.Size(24, 24);
            this.NetstatInfo.SupportThemes = false;
            this.NetstatInfo.TabIndex = 21;
            this.extender.SetTagResource(this.NetstatInfo, "NetstatInfo.Tag");
            this.extender.SetTextResource(this.NetstatInfo, "NetstatInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.NetstatInfo, "NetstatInfo");
            this.extender.SetUseDescriptionTextFrom(this.NetstatInfo, "NetstatInfo");
            // 
            // Netstat
            // 
            this.Netstat.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
            this.Netstat.Location = new System.Drawing.Point(16, 128);
            this.Netstat.Name = "Netstat";
            this.extender.SetRecommendedPerformanceValue(this.Netstat, "");
            this.extender.SetRecommendedSecurityValue(this.Netstat, "");
            this.extender.SetSerializedProperty(this.Netstat, "");
            this.Netstat.Size = new System.Drawing.Size(352, 24);
            this.Netstat.TabIndex = 20;
            this.extender.SetTagResource(this.Netstat, "Netstat.Tag");
            this.Netstat.Text = "Netstat";
            this.extender.SetTextResource(this.Netstat, "Netstat.Text");
            this.extender.SetUseDescriptionTagFrom(this.Netstat, "Netstat");
            this.extender.SetUseDescriptionTextFrom(this.Netstat, "Netstat");
            this.Netstat.Click += new System.EventHandler(this.Button_Click);
            // 
            // WinChatInfo
            // 
            this.WinChatInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
            this.WinChatInfo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("appearance5.Image")));
            this.WinChatInfo.Appearance.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.WinChatInfo.Appearance.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.WinChatInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Popup;
            this.extender.SetIsInfoButtonOf(this.WinChatInfo, "WinChat");
            this.WinChatInfo.Location = new System.Drawing.Point(384, 96);
            this.WinChatInfo.Name = "WinChatInfo";
            this.extender.SetRecommendedPerformanceValue(this.WinChatInfo, "");
            this.extender.SetRecommendedSecurityValue(this.WinChatInfo, "");
            this.extender.SetSerializedProperty(this.WinChatInfo, "");
            this.WinChatInfo.Size = new System.Drawing.Size(24, 24);
            this.WinChatInfo.SupportThemes = false;
            this.WinChatInfo.TabIndex = 19;
            this.extender.SetTagResource(this.WinChatInfo, "WinChatInfo.Tag");
            this.extender.SetTextResource(this.WinChatInfo, "WinChatInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.WinChatInfo, "WinChatInfo");
            this.extender.SetUseDescriptionTextFrom(this.WinChatInfo, "WinChatInfo");
            // 
            // WinChat
            // 
            this.WinChat.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
            this.WinChat.Location = new System.Drawing.Point(16, 96);
            this.WinChat.Name = "WinChat";
            this.extender.SetRecommendedPerformanceValue(this.WinChat, "");
            this.extender.SetRecommendedSecurityValue(this.WinChat, "");
            this.extender.SetSerializedProperty(this.WinChat, "");
            this.WinChat.Size = new System.Drawing.Size(352, 24);
            this.WinChat.TabIndex = 18;
            this.extender.SetTagResource(this.WinChat, "WinChat.Tag");
            this.WinChat.Text = "WinChat";
            this.extender.SetTextResource(this.WinChat, "WinChat.Text");
            this.extender.SetUseDescriptionTagFrom(this.WinChat, "WinChat");
            this.extender.SetUseDescriptionTextFrom(this.WinChat, "WinChat");
            this.WinChat.Click += new System.EventHandler(this.Button_Click);
            // 
            // IPSecMonInfo
            // 
            this.IPSecMonInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
            this.IPSecMonInfo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("appearance6.Image")));
            this.IPSecMonInfo.Appearance.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.IPSecMonInfo.Appearance.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.IPSecMonInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Popup;
            this.extender.SetIsInfoButtonOf(this.IPSecMonInfo, "IPSecMon");
            this.IPSecMonInfo.Location = new System.Drawing.Point(384, 64);
            this.IPSecMonInfo.Name = "IPSecMonInfo";
            this.extender.SetRecommendedPerformanceValue(this.IPSecMonInfo, "");
            this.extender.SetRecommendedSecurityValue(this.IPSecMonInfo, "");
            this.extender.SetSerializedProperty(this.IPSecMonInfo, "");
            this.IPSecMonInfo.Size = new System.Drawing.Size(24, 24);
            this.IPSecMonInfo.SupportThemes = false;
            this.IPSecMonInfo.TabIndex = 17;
            this.extender.SetTagResource(this.IPSecMonInfo, "IPSecMonInfo.Tag");
            this.extender.SetTextResource(this.IPSecMonInfo, "IPSecMonInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.IPSecMonInfo, "IPSecMonInfo");
            this.extender.SetUseDescriptionTextFrom(this.IPSecMonInfo, "IPSecMonInfo");
            // 
            // IPSecMon
            // 
            this.IPSecMon.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
            this.IPSecMon.Location = new System.Drawing.Point(16, 64);
            this.IPSecMon.Name = "IPSecMon";
            this.extender.SetRecommendedPerformanceValue(this.IPSecMon, "");
            this.extender.SetRecommendedSecurityValue(this.IPSecMon, "");
            this.extender.SetSerializedProperty(this.IPSecMon, "");
            this.IPSecMon.Size = new System.Drawing.Size(352, 24);
            this.IPSecMon.TabIndex = 16;
            this.extender.SetTagResource(this.IPSecMon, "IPSecMon.Tag");
            this.IPSecMon.Text = "IPSecMon";
            this.extender.SetTextResource(this.IPSecMon, "IPSecMon.Text");
            this.extender.SetUseDescriptionTagFrom(this.IPSecMon, "IPSecMon");
            this.extender.SetUseDescriptionTextFrom(this.IPSecMon, "IPSecMon");
            this.IPSecMon.Click += new System.EventHandler(this.Button_Click);
            // 
            // NetshInfo
            // 
            this.NetshInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
            this.NetshInfo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("appearance7.Image")));
            this.NetshInfo.Appearance.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.NetshInfo.Appearance.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.NetshInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Popup;
            this.extender.SetIsInfoButtonOf(this.NetshInfo, "Netsh");
            this.NetshInfo.Location = new System.Drawing.Point(384, 32);
            this.NetshInfo.Name = "NetshInfo";
            this.extender.SetRecommendedPerformanceValue(this.NetshInfo, "");
            this.extender.SetRecommendedSecurityValue(this.NetshInfo, "");
            this.extender.SetSerializedProperty(this.NetshInfo, "");
            this.NetshInfo.Size = new System.Drawing.Size(24, 24);
            this.NetshInfo.SupportThemes = false;
            this.NetshInfo.TabIndex = 15;
            this.extender.SetTagResource(this.NetshInfo, "NetshInfo.Tag");
            this.extender.SetTextResource(this.NetshInfo, "NetshInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.NetshInfo, "NetshInfo");
            this.extender.SetUseDescriptionTextFrom(this.NetshInfo, "NetshInfo");
            // 
            // Netsh
            // 
            this.Netsh.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
            this.Netsh.Location = new System.Drawing.Point(16, 32);
            this.Netsh.Name = "Netsh";
            this.extender.SetRecommendedPerformanceValue(this.Netsh, "");
            this.extender.SetRecommendedSecurityValue(this.Netsh, "");
            this.extender.SetSerializedProperty(this.Netsh, "");
            this.Netsh.Size = new System.Drawing.Size(352, 24);
            this.Netsh.TabIndex = 14;
            this.extender.SetTagResource(this.Netsh, "Netsh.Tag");
            this.Netsh.Text = "Netsh";
            this.extender.SetTextResource(this.Netsh, "Netsh.Text");
            this.extender.SetUseDescriptionTagFrom(this.Netsh, "Netsh");
            this.extender.SetUseDescriptionTextFrom(this.Netsh, "Netsh");
            this.Netsh.Click += new System.EventHandler(this.Button_Click);
            // 
            // groupBoxMisc
            // 
            this.groupBoxMisc.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
            this.groupBoxMisc.Controls.Add(this.DxDiagInfo);
            this.groupBoxMisc.Controls.Add(this.DxDiag);
            this.groupBoxMisc.Controls.Add(this.WinrepInfo);
            this.groupBoxMisc.Controls.Add(this.Winrep);
            this.groupBoxMisc.Controls.Add(this.EudceditInfo);
            this.groupBoxMisc.Controls.Add(this.Eudcedit);
            this.groupBoxMisc.Controls.Add(this.CleanMgrInfo);
            this.groupBoxMisc.Controls.Add(this.CleanMgr);
            this.groupBoxMisc.Location = new System.Drawing.Point(20, 600);
            this.groupBoxMisc.Name = "groupBoxMisc";
            this.extender.SetRecommendedPerformanceValue(this.groupBoxMisc, "");
            this.extender.SetRecommendedSecurityValue(this.groupBoxMisc, "");
            this.extender.SetSerializedProperty(this.groupBoxMisc, "");
            this.groupBoxMisc.Size = new System.Drawing.Size(424, 184);
            this.groupBoxMisc.TabIndex = 104;
            this.groupBoxMisc.TabStop = false;
            this.extender.SetTagResource(this.groupBoxMisc, "groupBoxMisc.Tag");
            this.groupBoxMisc.Text = "groupBoxMisc";
            this.extender.SetTextResource(this.groupBoxMisc, "groupBoxMisc.Text");
            this.extender.SetUseDescriptionTagFrom(this.groupBoxMisc, "groupBoxMisc");
            this.extender.SetUseDescriptionTextFrom(this.groupBoxMisc, "groupBoxMisc");
            // 
            // DxDiagInfo
            // 
            this.DxDiagInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
            this.DxDiagInfo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("appearance8.Image")));
            this.DxDiagInfo.Appearance.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.DxDiagInfo.Appearance.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.DxDiagInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Popup;
            this.extender.SetIsInfoButtonOf(this.DxDiagInfo, "DxDiag");
            this.DxDiagInfo.Location = new System.Drawing.Point(384, 128);
            this.DxDiagInfo.Name = "DxDiagInfo";
            this.extender.SetRecommendedPerformanceValue(this.DxDiagInfo, "");
            this.extender.SetRecommendedSecurityValue(this.DxDiagInfo, "");
            this.extender.SetSerializedProperty(this.DxDiagInfo, "");
            this.DxDiagInfo.Size = new System.Drawing.Size(24, 24);
            this.DxDiagInfo.SupportThemes = false;
            this.DxDiagInfo.TabIndex = 31;
            this.extender.SetTagResource(this.DxDiagInfo, "DxDiagInfo.Tag");
            this.extender.SetTextResource(this.DxDiagInfo, "DxDiagInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.DxDiagInfo, "DxDiagInfo");
            this.extender.SetUseDescriptionTextFrom(this.DxDiagInfo, "DxDiagInfo");
            // 
            // DxDiag
            // 
            this.DxDiag.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
            this.DxDiag.Location = new System.Drawing.Point(16, 128);
            this.DxDiag.Name = "DxDiag";
            this.extender.SetRecommendedPerformanceValue(this.DxDiag, "");
            this.extender.SetRecommendedSecurityValue(this.DxDiag, "");
            this.extender.SetSerializedProperty(this.DxDiag, "");
            this.DxDiag.Size = new System.Drawing.Size(352, 24);
            this.DxDiag.TabIndex = 30;
            this.extender.SetTagResource(this.DxDiag, "DxDiag.Tag");
            this.DxDiag.Text = "DxDiag";
            this.extender.SetTextResource(this.DxDiag, "DxDiag.Text");
            this.extender.SetUseDescriptionTagFrom(this.DxDiag, "DxDiag");
            this.extender.SetUseDescriptionTextFrom(this.DxDiag, "DxDiag");
            this.DxDiag.Click += new System.EventHandler(this.Button_Click);
            // 
            // WinrepInfo
            // 
            this.WinrepInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
            this.WinrepInfo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("appearance9.Image")));
            this.WinrepInfo.Appearance.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.WinrepInfo.Appearance.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.WinrepInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Popup;
            this.extender.SetIsInfoButtonOf(this.WinrepInfo, "Winrep");
            this.WinrepInfo.Location = new System.Drawing.Point(384, 96);
            this.WinrepInfo.Name = "WinrepInfo";
            this.extender.SetRecommendedPerformanceValue(this.WinrepInfo, "");
            this.extender.SetRecommendedSecurityValue(this.WinrepInfo, "");
            this.extender.SetSerializedProperty(this.WinrepInfo, "");
            this.WinrepInfo.Size = new System.Drawing.Size(24, 24);
            this.WinrepInfo.SupportThemes = false;
            this.WinrepInfo.TabIndex = 29;
            this.extender.SetTagResource(this.WinrepInfo, "WinrepInfo.Tag");
            this.extender.SetTextResource(this.WinrepInfo, "WinrepInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.WinrepInfo, "WinrepInfo");
            this.extender.SetUseDescriptionTextFrom(this.WinrepInfo, "WinrepInfo");
            // 
            // Winrep
            // 
            this.Winrep.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
            this.Winrep.Location = new System.Drawing.Point(16, 96);
            this.Winrep.Name = "Winrep";
            this.extender.SetRecommendedPerformanceValue(this.Winrep, "");
            this.extender.SetRecommendedSecurityValue(this.Winrep, "");
            this.extender.SetSerializedProperty(this.Winrep, "");
            this.Winrep.Size = new System.Drawing.Size(352, 24);
            this.Winrep.TabIndex = 28;
            this.extender.SetTagResource(this.Winrep, "Winrep.Tag");
            this.Winrep.Text = "Winrep";
            this.extender.SetTextResource(this.Winrep, "Winrep.Text");
            this.extender.SetUseDescriptionTagFrom(this.Winrep, "Winrep");
            this.extender.SetUseDescriptionTextFrom(this.Winrep, "Winrep");
            this.Winrep.Click += new System.EventHandler(this.Button_Click);
            // 
            // EudceditInfo
            // 
            this.EudceditInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
            this.EudceditInfo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("appearance10.Image")));
            this.EudceditInfo.Appearance.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.EudceditInfo.Appearance.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.EudceditInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Popup;
            this.extender.SetIsInfoButtonOf(this.EudceditInfo, "Eudcedit");
            this.EudceditInfo.Location = new System.Drawing.Point(384, 64);
            this.EudceditInfo.Name = "EudceditInfo";
            this.extender.SetRecommendedPerformanceValue(this.EudceditInfo, "");
            this.extender.SetRecommendedSecurityValue(this.EudceditInfo, "");
            this.extender.SetSerializedProperty(this.EudceditInfo, "");
            this.EudceditInfo.Size = new System.Drawing.Size(24, 24);
            this.EudceditInfo.SupportThemes = false;
            this.EudceditInfo.TabIndex = 27;
            this.extender.SetTagResource(this.EudceditInfo, "EudceditInfo.Tag");
            this.extender.SetTextResource(this.EudceditInfo, "EudceditInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.EudceditInfo, "EudceditInfo");
            this.extender.SetUseDescriptionTextFrom(this.EudceditInfo, "EudceditInfo");
            // 
            // Eudcedit
            // 
            this.Eudcedit.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
            this.Eudcedit.Location = new System.Drawing.Point(16, 64);
            this.Eudcedit.Name = "Eudcedit";
            this.extender.SetRecommendedPerformanceValue(this.Eudcedit, "");
            this.extender.SetRecommendedSecurityValue(this.Eudcedit, "");
            this.extender.SetSerializedProperty(this.Eudcedit, "");
            this.Eudcedit.Size = new System.Drawing.Size(352, 24);
            this.Eudcedit.TabIndex = 26;
            this.extender.SetTagResource(this.Eudcedit, "Eudcedit.Tag");
            this.Eudcedit.Text = "Eudcedit";
            this.extender.SetTextResource(this.Eudcedit, "Eudcedit.Text");
            this.extender.SetUseDescriptionTagFrom(this.Eudcedit, "Eudcedit");
            this.extender.SetUseDescriptionTextFrom(this.Eudcedit, "Eudcedit");
            this.Eudcedit.Click += new System.EventHandler(this.Button_Click);
            // 
            // CleanMgrInfo
            // 
            this.CleanMgrInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
            this.CleanMgrInfo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("appearance11.Image")));
            this.CleanMgrInfo.Appearance.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.CleanMgrInfo.Appearance.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.CleanMgrInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Popup;
            this.extender.SetIsInfoButtonOf(this.CleanMgrInfo, "CleanMgr");
            this.CleanMgrInfo.Location = new System.Drawing.Point(384, 32);
            this.CleanMgrInfo.Name = "CleanMgrInfo";
            this.extender.SetRecommendedPerformanceValue(this.CleanMgrInfo, "");
            this.extender.SetRecommendedSecurityValue(this.CleanMgrInfo, "");
            this.extender.SetSerializedProperty(this.CleanMgrInfo, "");
            this.CleanMgrInfo.Size = new System.Drawing.Size(24, 24);
            this.CleanMgrInfo.SupportThemes = false;
            this.CleanMgrInfo.TabIndex = 25;
            this.extender.SetTagResource(this.CleanMgrInfo, "CleanMgrInfo.Tag");
            this.extender.SetTextResource(this.CleanMgrInfo, "CleanMgrInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.CleanMgrInfo, "CleanMgrInfo");
            this.extender.SetUseDescriptionTextFrom(this.CleanMgrInfo, "CleanMgrInfo");
            // 
            // CleanMgr
            // 
            this.CleanMgr.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
            this.CleanMgr.Location = new System.Drawing.Point(16, 32);
            this.CleanMgr.Name = "CleanMgr";
            this.extender.SetRecommendedPerformanceValue(this.CleanMgr, "");
            this.extender.SetRecommendedSecurityValue(this.CleanMgr, "");
            this.extender.SetSerializedProperty(this.CleanMgr, "");
            this.CleanMgr.Size = new System.Drawing.Size(352, 24);
            this.CleanMgr.TabIndex = 24;
            this.extender.SetTagResource(this.CleanMgr, "CleanMgr.Tag");
            this.CleanMgr.Text = "CleanMgr";
            this.extender.SetTextResource(this.CleanMgr, "CleanMgr.Text");
            this.extender.SetUseDescriptionTagFrom(this.CleanMgr, "CleanMgr");
            this.extender.SetUseDescriptionTextFrom(this.CleanMgr, "CleanMgr");
            this.CleanMgr.Click += new System.EventHandler(this.Button_Click);
            // 
            // groupBoxSystem
            // 
            this.groupBoxSystem.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
            this.groupBoxSystem.Controls.Add(this.PerfmonInfo);
            this.groupBoxSystem.Controls.Add(this.Perfmon);
            this.groupBoxSystem.Controls.Add(this.GpeditInfo);
            this.groupBoxSystem.Controls.Add(this.Gpedit);
            this.groupBoxSystem.Controls.Add(this.RegeditInfo);
            this.groupBoxSystem.Controls.Add(this.Regedit);
            this.groupBoxSystem.Controls.Add(this.MsInfoInfo);
            this.groupBoxSystem.Controls.Add(this.MsInfo);
            this.groupBoxSystem.Location = new System.Drawing.Point(20, 400);
            this.groupBoxSystem.Name = "groupBoxSystem";
            this.extender.SetRecommendedPerformanceValue(this.groupBoxSystem, "");
            this.extender.SetRecommendedSecurityValue(this.groupBoxSystem, "");
            this.extender.SetSerializedProperty(this.groupBoxSystem, "");
            this.groupBoxSystem.Size = new System.Drawing.Size(424, 184);
            this.groupBoxSystem.TabIndex = 105;
            this.groupBoxSystem.TabStop = false;
            this.extender.SetTagResource(this.groupBoxSystem, "groupBoxSystem.Tag");
            this.groupBoxSystem.Text = "groupBoxSystem";
            this.extender.SetTextResource(this.groupBoxSystem, "groupBoxSystem.Text");
            this.extender.SetUseDescriptionTagFrom(this.groupBoxSystem, "groupBoxSystem");
            this.extender.SetUseDescriptionTextFrom(this.groupBoxSystem, "groupBoxSystem");
            // 
            // PerfmonInfo
            // 
            this.PerfmonInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
            this.PerfmonInfo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("appearance12.Image")));
            this.PerfmonInfo.Appearance.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.PerfmonInfo.Appearance.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.PerfmonInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Popup;
            this.extender.SetIsInfoButtonOf(this.PerfmonInfo, "Perfmon");
            this.PerfmonInfo.Location = new System.Drawing.Point(384, 128);
            this.PerfmonInfo.Name = "PerfmonInfo";
            this.extender.SetRecommendedPerformanceValue(this.PerfmonInfo, "");
            this.extender.SetRecommendedSecurityValue(this.PerfmonInfo, "");
            this.extender.SetSerializedProperty(this.PerfmonInfo, "");
            this.PerfmonInfo.Size = new System.Drawing.Size(24, 24);
            this.PerfmonInfo.SupportThemes = false;
            this.PerfmonInfo.TabIndex = 23;
            this.extender.SetTagResource(this.PerfmonInfo, "PerfmonInfo.Tag");
            this.extender.SetTextResource(this.PerfmonInfo, "PerfmonInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.PerfmonInfo, "PerfmonInfo");
            this.extender.SetUseDescriptionTextFrom(this.PerfmonInfo, "PerfmonInfo");
            // 
            // Perfmon
            // 
            this.Perfmon.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
            this.Perfmon.Location = new System.Drawing.Point(16, 128);
            this.Perfmon.Name = "Perfmon";
            this.extender.SetRecommendedPerformanceValue(this.Perfmon, "");
            this.extender.SetRecommendedSecurityValue(this.Perfmon, "");
            this.extender.SetSerializedProperty(this.Perfmon, "");
            this.Perfmon.Size = new System.Drawing.Size(352, 24);
            this.Perfmon.TabIndex = 22;
            this.extender.SetTagResource(this.Perfmon, "Perfmon.Tag");
            this.Perfmon.Text = "Perfmon";
            this.extender.SetTextResource(this.Perfmon, "Perfmon.Text");
            this.extender.SetUseDescriptionTagFrom(this.Perfmon, "Perfmon");
            this.extender.SetUseDescriptionTextFrom(this.Perfmon, "Perfmon");
            this.Perfmon.Click += new System.EventHandler(this.Button_Click);
            // 
            // GpeditInfo
            // 
            this.GpeditInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
            this.GpeditInfo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("appearance13.Image")));
            this.GpeditInfo.Appearance.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.GpeditInfo.Appearance.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.GpeditInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Popup;
            this.extender.SetIsInfoButtonOf(this.GpeditInfo, "Gpedit");
            this.GpeditInfo.Location = new System.Drawing.Point(384, 96);
            this.GpeditInfo.Name = "GpeditInfo";
            this.extender.SetRecommendedPerformanceValue(this.GpeditInfo, "");
            this.extender.SetRecommendedSecurityValue(this.GpeditInfo, "");
            this.extender.SetSerializedProperty(this.GpeditInfo, "");
            this.GpeditInfo.Size = new System.Drawing.Size(24, 24);
            this.GpeditInfo.SupportThemes = false;
            this.GpeditInfo.TabIndex = 21;
            this.extender.SetTagResource(this.GpeditInfo, "GpeditInfo.Tag");
            this.extender.SetTextResource(this.GpeditInfo, "GpeditInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.GpeditInfo, "GpeditInfo");
            this.extender.SetUseDescriptionTextFrom(this.GpeditInfo, "GpeditInfo");
            // 
            // Gpedit
            // 
            this.Gpedit.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
            this.Gpedit.Location = new System.Drawing.Point(16, 96);
            this.Gpedit.Name = "Gpedit";
            this.extender.SetRecommendedPerformanceValue(this.Gpedit, "");
            this.extender.SetRecommendedSecurityValue(this.Gpedit, "");
            this.extender.SetSerializedProperty(this.Gpedit, "");
            this.Gpedit.Size = new System.Drawing.Size(352, 24);
            this.Gpedit.TabIndex = 20;
            this.extender.SetTagResource(this.Gpedit, "Gpedit.Tag");
            this.Gpedit.Text = "Gpedit";
            this.extender.SetTextResource(this.Gpedit, "Gpedit.Text");
            this.extender.SetUseDescriptionTagFrom(this.Gpedit, "Gpedit");
            this.extender.SetUseDescriptionTextFrom(this.Gpedit, "Gpedit");
            this.Gpedit.Click += new System.EventHandler(this.Button_Click);
            // 
            // RegeditInfo
            // 
            this.RegeditInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
            this.RegeditInfo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("appearance14.Image")));
            this.RegeditInfo.Appearance.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.RegeditInfo.Appearance.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.RegeditInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Popup;
            this.extender.SetIsInfoButtonOf(this.RegeditInfo, "Regedit");
            this.RegeditInfo.Location = new System.Drawing.Point(384, 64);
            this.RegeditInfo.Name = "RegeditInfo";
            this.extender.SetRecommendedPerformanceValue(this.RegeditInfo, "");
            this.extender.SetRecommendedSecurityValue(this.RegeditInfo, "");
            this.extender.SetSerializedProperty(this.RegeditInfo, "");
            this.RegeditInfo.Size = new System.Drawing.Size(24, 24);
            this.RegeditInfo.SupportThemes = false;
            this.RegeditInfo.TabIndex = 19;
            this.extender.SetTagResource(this.RegeditInfo, "RegeditInfo.Tag");
            this.extender.SetTextResource(this.RegeditInfo, "RegeditInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.RegeditInfo, "RegeditInfo");
            this.extender.SetUseDescriptionTextFrom(this.RegeditInfo, "RegeditInfo");
            // 
            // Regedit
            // 
            this.Regedit.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
            this.Regedit.Location = new System.Drawing.Point(16, 64);
            this.Regedit.Name = "Regedit";
            this.extender.SetRecommendedPerformanceValue(this.Regedit, "");
            this.extender.SetRecommendedSecurityValue(this.Regedit, "");
            this.extender.SetSerializedProperty(this.Regedit, "");
            this.Regedit.Size = new System.Drawing.Size(352, 24);
            this.Regedit.TabIndex = 18;
            this.extender.SetTagResource(this.Regedit, "Regedit.Tag");
            this.Regedit.Text = "Regedit";
            this.extender.SetTextResource(this.Regedit, "Regedit.Text");
            this.extender.SetUseDescriptionTagFrom(this.Regedit, "Regedit");
            this.extender.SetUseDescriptionTextFrom(this.Regedit, "Regedit");
            this.Regedit.Click += new System.EventHandler(this.Button_Click);
            // 
            // MsInfoInfo
            // 
            this.MsInfoInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
            this.MsInfoInfo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("appearance15.Image")));
            this.MsInfoInfo.Appearance.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.MsInfoInfo.Appearance.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.MsInfoInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Popup;
            this.extender.SetIsInfoButtonOf(this.MsInfoInfo, "MsInfo");
            this.MsInfoInfo.Location = new System.Drawing.Point(384, 32);
            this.MsInfoInfo.Name = "MsInfoInfo";
            this.extender.SetRecommendedPerformanceValue(this.MsInfoInfo, "");
            this.extender.SetRecommendedSecurityValue(this.MsInfoInfo, "");
            this.extender.SetSerializedProperty(this.MsInfoInfo, "");
            this.MsInfoInfo.Size = new System.Drawing.Size(24, 24);
            this.MsInfoInfo.SupportThemes = false;
            this.MsInfoInfo.TabIndex = 17;
            this.extender.SetTagResource(this.MsInfoInfo, "MsInfoInfo.Tag");
            this.extender.SetTextResource(this.MsInfoInfo, "MsInfoInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.MsInfoInfo, "MsInfoInfo");
            this.extender.SetUseDescriptionTextFrom(this.MsInfoInfo, "MsInfoInfo");
            // 
            // MsInfo
            // 
            this.MsInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
            this.extender.SetIsInfoButtonOf(this.MsInfo, "");
            this.MsInfo.Location = new System.Drawing.Point(16, 32);
            this.MsInfo.Name = "MsInfo";
            this.extender.SetRecommendedPerformanceValue(this.MsInfo, "");
            this.extender.SetRecommendedSecurityValue(this.MsInfo, "");
            this.extender.SetSerializedProperty(this.MsInfo, "");
            this.MsInfo.Size = new System.Drawing.Size(352, 24);
            this.MsInfo.TabIndex = 16;
            this.extender.SetTagResource(this.MsInfo, "MsInfo.Tag");
            this.MsInfo.Text = "MsInfo";
            this.extender.SetTextResource(this.MsInfo, "MsInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.MsInfo, "MsInfo");
            this.extender.SetUseDescriptionTextFrom(this.MsInfo, "MsInfo");
            this.MsInfo.Click += new System.EventHandler(this.Button_Click);
            // 
            // MiniShell
            // 
            this.Controls.Add(this.groupBoxSystem);
            this.Controls.Add(this.groupBoxMisc);
            this.Controls.Add(this.groupBoxNetWork);
            this.Controls.Add(this.lblMiniShellDescription);
            this.Name = "MiniShell";
            this.extender.SetRecommendedPerformanceValue(this, "");
            this.extender.SetRecommendedSecurityValue(this, "");
            this.extender.SetSerializedProperty(this, "");
            this.Size = new System.Drawing.Size(464, 816);
            this.extender.SetTagResource(this, "Plugin.Tag");
            this.extender.SetTextResource(this, "Plugin.Text");
            this.extender.SetUseDescriptionTagFrom(this, "Plugin");
            this.extender.SetUseDescriptionTextFrom(this, "Plugin");
            this.Controls.SetChildIndex(this.lblMiniShellDescription, 0);
            this.Controls.SetChildIndex(this.groupBoxNetWork, 0);
            this.Controls.SetChildIndex(this.groupBoxMisc, 0);
            this.Controls.SetChildIndex(this.groupBoxSystem, 0);
            this.groupBoxNetWork.ResumeLayout(false);
            this.groupBoxMisc.ResumeLayout(false);
            this.groupBoxSystem.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public override Guid Guid
        {
            get
            {
                return new Guid("{119ED17C-C3CC-493d-B170-62B7DBCE6201}");
            }
        }

        public override void LoadSettings()
        {
            try
            {
            }
            finally
            {
                base.LoadSettings();
            }
        }

        public override SerializablePropertyWrapper[] SaveSettings()
        {
            return base.SaveSettings();
        }

        private void Button_Click(object sender, System.EventArgs e)
        {
            string fileName = string.Empty;
            string argument = string.Empty;

            System.String comspec = System.Environment.ExpandEnvironmentVariables("%ComSpec%");
            if ((comspec == null) || comspec == string.Empty)
            {
                comspec = "cmd.exe";
            }

            if (sender == Netsh)
            {
                fileName = comspec;
                argument = "/k \"netsh.exe\"";
            }

            if (sender == NetShare)
            {
                fileName = comspec;
                argument = "/k \"net share\"";
            }

            if (sender == NetSend)
            {
                fileName = comspec;
                argument = "/k \"net send /?\"";
            }

            else if (sender == MsInfo)
            {
                string sRegPath = (string)this.GetRegValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Shared Tools\\MSInfo", "Path", "");
                if (sRegPath == string.Empty)
                {
                    sRegPath = "MsInfo.exe";
                }

                fileName = sRegPath;
            }

            else if (sender == Regedit)
            {
                fileName = "regedit.exe";
            }
            else if (sender == Gpedit)
            {
                fileName = "gpedit.msc";
            }
            else if (sender == Perfmon)
            {
                fileName = "perfmon.msc";
            }
            else if (sender == IPSecMon)
            {
                fileName = "ipsecmon.exe";
            }
            else if (sender == WinChat)
            {
                fileName = "winchat.exe";
            }
            else if (sender == DxDiag)
            {
                fileName = "dxdiag.exe";
            }
            else if (sender == Winrep)
            {
                fileName = "winrep.exe";
            }
            else if (sender == Eudcedit)
            {
                fileName = "eudcedit.exe";
            }
            else if (sender == CleanMgr)
            {
                fileName = "cleanmgr.exe";
            }
            else if (sender == Netstat)
            {
                fileName = comspec;
                argument = "/k \"netstat.exe\"";
            }
            else if (sender == NbtStat)
            {
                fileName = comspec;
                argument = "/k \"nbtstat.exe -n\"";
            }
            
            System.Diagnostics.Process proc = new System.Diagnostics.Process();
            try
            {
                proc.StartInfo.FileName = fileName;
                proc.StartInfo.Arguments = argument;
                proc.Start();
            }
            catch (System.Exception e1)
            {
                string ls1 = this.resourceManager.GetString("CantStartProcessErrorMessage");
                this.RollingFileLog.Error(e1, e1);
                this.CallbackLog.Info(e1.Message);
            }
        }
    }
}

#pragma warning restore 1591
