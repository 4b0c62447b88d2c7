using System;
using Microsoft.Win32;
using MelraFen.IxvaLin.SerializationHelpers;
using MelraFen.IxvaLin.Win32;
using System.Windows.Forms;
using log4net;
using System.Resources;
using Infragistics.Win.Misc;

namespace MelraFen.IxvaLin.Plugins
{
	/// <summary>
	/// Zusammenfassung für ClearTraces.
	/// </summary>
	public class ClearTraces :
		Plugin
	{
		#region Controls

		private Infragistics.Win.Misc.UltraButton RunMRUInfo;
		private Infragistics.Win.Misc.UltraButton RunMRU;
		private Infragistics.Win.Misc.UltraButton ClearRecentDocsInfo;
		private Infragistics.Win.Misc.UltraButton ClearRecentDocs;
		private Infragistics.Win.Misc.UltraButton OpenSaveMRUInfo;
		private Infragistics.Win.Misc.UltraButton OpenSaveMRU;
		private System.Windows.Forms.GroupBox gbIE;
		private Infragistics.Win.Misc.UltraButton ClearHistory;
		private Infragistics.Win.Misc.UltraButton ClearCookies;
		private Infragistics.Win.Misc.UltraButton ClearCache;
		private Infragistics.Win.Misc.UltraButton SearchMRUInfo;
		private Infragistics.Win.Misc.UltraButton SearchMRU;
		private Infragistics.Win.Misc.UltraButton MediaPlayerMRUInfo;
		private Infragistics.Win.Misc.UltraButton MediaPlayerMRU;
		private Infragistics.Win.Misc.UltraButton ClearTypedURLsInfo;
		private Infragistics.Win.Misc.UltraButton ClearHistoryInfo;
		private Infragistics.Win.Misc.UltraButton ClearCookiesInfo;
		private Infragistics.Win.Misc.UltraButton ClearCacheInfo;
		private Infragistics.Win.Misc.UltraButton ClearTypedURLs;

		#endregion

		#region Konstruktoren/Destruktoren

		/// <summary>
		/// The parameterless form passes no loggers to the base class.
		/// </summary>
		public ClearTraces() :
			this( null, null )
		{
		}
	
		public ClearTraces( ILog rollingFileLog, ILog callBackLog ) :
			base( rollingFileLog, callBackLog )
		{
			// Controls must exist before the title is set, because the title is built from this
			// control's Text plus TestVersion.
			InitializeComponent();

			text.Text = this.Text + TestVersion;
		}

		#endregion

		#region InitializeComponent

		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ClearTraces));
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			this.RunMRUInfo = new Infragistics.Win.Misc.UltraButton();
			this.RunMRU = new Infragistics.Win.Misc.UltraButton();
			this.ClearRecentDocsInfo = new Infragistics.Win.Misc.UltraButton();
			this.ClearRecentDocs = new Infragistics.Win.Misc.UltraButton();
			this.OpenSaveMRUInfo = new Infragistics.Win.Misc.UltraButton();
			this.OpenSaveMRU = new Infragistics.Win.Misc.UltraButton();
			this.gbIE = new System.Windows.Forms.GroupBox();
			this.ClearTypedURLs = new Infragistics.Win.Misc.UltraButton();
			this.ClearHistory = new Infragistics.Win.Misc.UltraButton();
			this.ClearCookies = new Infragistics.Win.Misc.UltraButton();
			this.ClearCache = new Infragistics.Win.Misc.UltraButton();
			this.SearchMRUInfo = new Infragistics.Win.Misc.UltraButton();
			this.SearchMRU = new Infragistics.Win.Misc.UltraButton();
			this.MediaPlayerMRUInfo = new Infragistics.Win.Misc.UltraButton();
			this.MediaPlayerMRU = new Infragistics.Win.Misc.UltraButton();
			this.ClearTypedURLsInfo = new Infragistics.Win.Misc.UltraButton();
			this.ClearHistoryInfo = new Infragistics.Win.Misc.UltraButton();
			this.ClearCookiesInfo = new Infragistics.Win.Misc.UltraButton();
			this.ClearCacheInfo = new Infragistics.Win.Misc.UltraButton();
			this.gbIE.SuspendLayout();
			this.SuspendLayout();
			// 
			// RunMRUInfo
			// 
			this.RunMRUInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance1.Image = ((object)(resources.GetObject("appearance1.Image")));
			appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.RunMRUInfo.Appearance = appearance1;
			this.RunMRUInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
			this.extender.SetIsInfoButtonOf(this.RunMRUInfo, "RunMRU");
			this.RunMRUInfo.Location = new System.Drawing.Point(424, 36);
			this.RunMRUInfo.Name = "RunMRUInfo";
			this.extender.SetRecommendedPerformanceValue(this.RunMRUInfo, "");
			this.extender.SetRecommendedSecurityValue(this.RunMRUInfo, "");
			this.extender.SetSerializedProperty(this.RunMRUInfo, "");
			this.RunMRUInfo.Size = new System.Drawing.Size(24, 24);
			this.RunMRUInfo.SupportThemes = false;
			this.RunMRUInfo.TabIndex = 13;
			this.extender.SetTagResource(this.RunMRUInfo, "RunMRUInfo.Tag");
			this.extender.SetTextResource(this.RunMRUInfo, "RunMRUInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.RunMRUInfo, "RunMRUInfo");
			this.extender.SetUseDescriptionTextFrom(this.RunMRUInfo, "RunMRUInfo");
			// 
			// RunMRU
			// 
			this.RunMRU.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.RunMRU.Location = new System.Drawing.Point(24, 36);
			this.RunMRU.Name = "RunMRU";
			this.extender.SetRecommendedPerformanceValue(this.RunMRU, "");
			this.extender.SetRecommendedSecurityValue(this.RunMRU, "");
			this.extender.SetRequiresReboot(this.RunMRU, true);
			this.extender.SetSerializedProperty(this.RunMRU, "");
			this.RunMRU.Size = new System.Drawing.Size(384, 24);
			this.RunMRU.TabIndex = 12;
			this.extender.SetTagResource(this.RunMRU, "RunMRU.Tag");
			this.RunMRU.Text = "RunMRU";
			this.extender.SetTextResource(this.RunMRU, "RunMRU.Text");
			this.extender.SetUseDescriptionTagFrom(this.RunMRU, "RunMRU");
			this.extender.SetUseDescriptionTextFrom(this.RunMRU, "RunMRU");
			this.RunMRU.Click += new System.EventHandler(this.Button_Clicked);
			// 
			// ClearRecentDocsInfo
			// 
			this.ClearRecentDocsInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance2.Image = ((object)(resources.GetObject("appearance2.Image")));
			appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.ClearRecentDocsInfo.Appearance = appearance2;
			this.ClearRecentDocsInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
			this.extender.SetIsInfoButtonOf(this.ClearRecentDocsInfo, "ClearRecentDocs");
			this.ClearRecentDocsInfo.Location = new System.Drawing.Point(424, 68);
			this.ClearRecentDocsInfo.Name = "ClearRecentDocsInfo";
			this.extender.SetRecommendedPerformanceValue(this.ClearRecentDocsInfo, "");
			this.extender.SetRecommendedSecurityValue(this.ClearRecentDocsInfo, "");
			this.extender.SetSerializedProperty(this.ClearRecentDocsInfo, "");
			this.ClearRecentDocsInfo.Size = new System.Drawing.Size(24, 24);
			this.ClearRecentDocsInfo.SupportThemes = false;
			this.ClearRecentDocsInfo.TabIndex = 15;
			this.extender.SetTagResource(this.ClearRecentDocsInfo, "ClearRecentDocsInfo.Tag");
			this.extender.SetTextResource(this.ClearRecentDocsInfo, "ClearRecentDocsInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.ClearRecentDocsInfo, "ClearRecentDocsInfo");
			this.extender.SetUseDescriptionTextFrom(this.ClearRecentDocsInfo, "ClearRecentDocsInfo");
			// 
			// ClearRecentDocs
			// 
			this.ClearRecentDocs.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.ClearRecentDocs.Location = new System.Drawing.Point(24, 68);
			this.ClearRecentDocs.Name = "ClearRecentDocs";
			this.extender.SetRecommendedPerformanceValue(this.ClearRecentDocs, "");
			this.extender.SetRecommendedSecurityValue(this.ClearRecentDocs, "");
			this.extender.SetSerializedProperty(this.ClearRecentDocs, "");
			this.ClearRecentDocs.Size = new System.Drawing.Size(384, 24);
			this.ClearRecentDocs.TabIndex = 14;
			this.extender.SetTagResource(this.ClearRecentDocs, "ClearRecentDocs.Tag");
			this.ClearRecentDocs.Text = "ClearRecentDocs";
			this.extender.SetTextResource(this.ClearRecentDocs, "ClearRecentDocs.Text");
			this.extender.SetUseDescriptionTagFrom(this.ClearRecentDocs, "ClearRecentDocs");
			this.extender.SetUseDescriptionTextFrom(this.ClearRecentDocs, "ClearRecentDocs");
			this.ClearRecentDocs.Click += new System.EventHandler(this.Button_Clicked);
			// 
			// OpenSaveMRUInfo
			// 
			this.OpenSaveMRUInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance3.Image = ((object)(resources.GetObject("appearance3.Image")));
			appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.OpenSaveMRUInfo.Appearance = appearance3;
			this.OpenSaveMRUInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
			this.extender.SetIsInfoButtonOf(this.OpenSaveMRUInfo, "OpenSaveMRU");
			this.OpenSaveMRUInfo.Location = new System.Drawing.Point(424, 100);
			this.OpenSaveMRUInfo.Name = "OpenSaveMRUInfo";
			this.extender.SetRecommendedPerformanceValue(this.OpenSaveMRUInfo, "");
			this.extender.SetRecommendedSecurityValue(this.OpenSaveMRUInfo, "");
			this.extender.SetSerializedProperty(this.OpenSaveMRUInfo, "");
			this.OpenSaveMRUInfo.Size = new System.Drawing.Size(24, 24);
			this.OpenSaveMRUInfo.SupportThemes = false;
			this.OpenSaveMRUInfo.TabIndex = 17;
			this.extender.SetTagResource(this.OpenSaveMRUInfo, "OpenSaveMRUInfo.Tag");
			this.extender.SetTextResource(this.OpenSaveMRUInfo, "OpenSaveMRUInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.OpenSaveMRUInfo, "OpenSaveMRUInfo");
			this.extender.SetUseDescriptionTextFrom(this.OpenSaveMRUInfo, "OpenSaveMRUInfo");
			// 
			// OpenSaveMRU
			// 
			this.OpenSaveMRU.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.OpenSaveMRU.Location = new System.Drawing.Point(24, 100);
			this.OpenSaveMRU.Name = "OpenSaveMRU";
			this.extender.SetRecommendedPerformanceValue(this.OpenSaveMRU, "");
			this.extender.SetRecommendedSecurityValue(this.OpenSaveMRU, "");
			this.extender.SetSerializedProperty(this.OpenSaveMRU, "");
			this.OpenSaveMRU.Size = new System.Drawing.Size(384, 24);
			this.OpenSaveMRU.TabIndex = 16;
			this.extender.SetTagResource(this.OpenSaveMRU, "OpenSaveMRU.Tag");
			this.OpenSaveMRU.Text = "OpenSaveMRU";
			this.extender.SetTextResource(this.OpenSaveMRU, "OpenSaveMRU.Text");
			this.extender.SetUseDescriptionTagFrom(this.OpenSaveMRU, "OpenSaveMRU");
			this.extender.SetUseDescriptionTextFrom(this.OpenSaveMRU, "OpenSaveMRU");
			this.OpenSaveMRU.Click += new System.EventHandler(this.Button_Clicked);
			// 
			// gbIE
			// 
			this.gbIE.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.gbIE.Controls.Add(this.ClearCacheInfo);
			this.gbIE.Controls.Add(this.ClearCookiesInfo);
			this.gbIE.Controls.Add(this.ClearHistoryInfo);
			this.gbIE.Controls.Add(this.ClearTypedURLsInfo);
			this.gbIE.Controls.Add(this.ClearTypedURLs);
			this.gbIE.Controls.Add(this.ClearHistory);
			this.gbIE.Controls.Add(this.ClearCookies);
			this.gbIE.Controls.Add(this.ClearCache);
			this.gbIE.Location = new System.Drawing.Point(16, 212);
			this.gbIE.Name = "gbIE";
			this.extender.SetRecommendedPerformanceValue(this.gbIE, "");
			this.extender.SetRecommendedSecurityValue(this.gbIE, "");
			this.extender.SetSerializedProperty(this.gbIE, "");
			this.gbIE.Size = new System.Drawing.Size(432, 176);
			this.gbIE.TabIndex = 18;
			this.gbIE.TabStop = false;
			this.extender.SetTagResource(this.gbIE, "gbIE.Tag");
			this.gbIE.Text = "gbIE";
			this.extender.SetTextResource(this.gbIE, "gbIE.Text");
			this.extender.SetUseDescriptionTagFrom(this.gbIE, "gbIE");
			this.extender.SetUseDescriptionTextFrom(this.gbIE, "gbIE");
			// 
			// ClearTypedURLs
			// 
			this.ClearTypedURLs.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.ClearTypedURLs.Location = new System.Drawing.Point(16, 128);
			this.ClearTypedURLs.Name = "ClearTypedURLs";
			this.extender.SetRecommendedPerformanceValue(this.ClearTypedURLs, "");
			this.extender.SetRecommendedSecurityValue(this.ClearTypedURLs, "");
			this.extender.SetSerializedProperty(this.ClearTypedURLs, "");
			this.ClearTypedURLs.Size = new System.Drawing.Size(360, 24);
			this.ClearTypedURLs.TabIndex = 24;
			this.extender.SetTagResource(this.ClearTypedURLs, "ClearTypedURLs.Tag");
			this.ClearTypedURLs.Text = "ClearTypedURLs";
			this.extender.SetTextResource(this.ClearTypedURLs, "ClearTypedURLs.Text");
			this.extender.SetUseDescriptionTagFrom(this.ClearTypedURLs, "ClearTypedURLs");
			this.extender.SetUseDescriptionTextFrom(this.ClearTypedURLs, "ClearTypedURLs");
			this.ClearTypedURLs.Click += new System.EventHandler(this.Button_Clicked);
			// 
			// ClearHistory
			// 
			this.ClearHistory.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.ClearHistory.Location = new System.Drawing.Point(16, 96);
			this.ClearHistory.Name = "ClearHistory";
			this.extender.SetRecommendedPerformanceValue(this.ClearHistory, "");
			this.extender.SetRecommendedSecurityValue(this.ClearHistory, "");
			this.extender.SetSerializedProperty(this.ClearHistory, "");
			this.ClearHistory.Size = new System.Drawing.Size(360, 24);
			this.ClearHistory.TabIndex = 22;
			this.extender.SetTagResource(this.ClearHistory, "ClearHistory.Tag");
			this.ClearHistory.Text = "ClearHistory";
			this.extender.SetTextResource(this.ClearHistory, "ClearHistory.Text");
			this.extender.SetUseDescriptionTagFrom(this.ClearHistory, "ClearHistory");
			this.extender.SetUseDescriptionTextFrom(this.ClearHistory, "ClearHistory");
			this.ClearHistory.Click += new System.EventHandler(this.Button_Clicked);
			// 
			// ClearCookies
			// 
			this.ClearCookies.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.ClearCookies.Location = new System.Drawing.Point(16, 64);
			this.ClearCookies.Name = "ClearCookies";
			this.extender.SetRecommendedPerformanceValue(this.ClearCookies, "");
			this.extender.SetRecommendedSecurityValue(this.ClearCookies, "");
			this.extender.SetSerializedProperty(this.ClearCookies, "");
			this.ClearCookies.Size = new System.Drawing.Size(360, 24);
			this.ClearCookies.TabIndex = 20;
			this.extender.SetTagResource(this.ClearCookies, "ClearCookies.Tag");
			this.ClearCookies.Text = "ClearCookies";
			this.extender.SetTextResource(this.ClearCookies, "ClearCookies.Text");
			this.extender.SetUseDescriptionTagFrom(this.ClearCookies, "ClearCookies");
			this.extender.SetUseDescriptionTextFrom(this.ClearCookies, "ClearCookies");
			this.ClearCookies.Click += new System.EventHandler(this.Button_Clicked);
			// 
			// ClearCache
			// 
			this.ClearCache.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.ClearCache.Location = new System.Drawing.Point(16, 32);
			this.ClearCache.Name = "ClearCache";
			this.extender.SetRecommendedPerformanceValue(this.ClearCache, "");
			this.extender.SetRecommendedSecurityValue(this.ClearCache, "");
			this.extender.SetSerializedProperty(this.ClearCache, "");
			this.ClearCache.Size = new System.Drawing.Size(360, 24);
			this.ClearCache.TabIndex = 18;
			this.extender.SetTagResource(this.ClearCache, "ClearCache.Tag");
			this.ClearCache.Text = "ClearCache";
			this.extender.SetTextResource(this.ClearCache, "ClearCache.Text");
			this.extender.SetUseDescriptionTagFrom(this.ClearCache, "ClearCache");
			this.extender.SetUseDescriptionTextFrom(this.ClearCache, "ClearCache");
			this.ClearCache.Click += new System.EventHandler(this.Button_Clicked);
			// 
			// SearchMRUInfo
			// 
			this.SearchMRUInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance4.Image = ((object)(resources.GetObject("appearance4.Image")));
			appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.SearchMRUInfo.Appearance = appearance4;
			this.SearchMRUInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
			this.extender.SetIsInfoButtonOf(this.SearchMRUInfo, "SearchMRU");
			this.SearchMRUInfo.Location = new System.Drawing.Point(424, 132);
			this.SearchMRUInfo.Name = "SearchMRUInfo";
			this.extender.SetRecommendedPerformanceValue(this.SearchMRUInfo, "");
			this.extender.SetRecommendedSecurityValue(this.SearchMRUInfo, "");
			this.extender.SetSerializedProperty(this.SearchMRUInfo, "");
			this.SearchMRUInfo.Size = new System.Drawing.Size(24, 24);
			this.SearchMRUInfo.SupportThemes = false;
			this.SearchMRUInfo.TabIndex = 20;
			this.extender.SetTagResource(this.SearchMRUInfo, "SearchMRUInfo.Tag");
			this.extender.SetTextResource(this.SearchMRUInfo, "SearchMRUInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.SearchMRUInfo, "SearchMRUInfo");
			this.extender.SetUseDescriptionTextFrom(this.SearchMRUInfo, "SearchMRUInfo");
			// 
			// SearchMRU
			// 
			this.SearchMRU.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.SearchMRU.Location = new System.Drawing.Point(24, 132);
			this.SearchMRU.Name = "SearchMRU";
			this.extender.SetRecommendedPerformanceValue(this.SearchMRU, "");
			this.extender.SetRecommendedSecurityValue(this.SearchMRU, "");
			this.extender.SetSerializedProperty(this.SearchMRU, "");
			this.SearchMRU.Size = new System.Drawing.Size(384, 24);
			this.SearchMRU.TabIndex = 19;
			this.extender.SetTagResource(this.SearchMRU, "SearchMRU.Tag");
			this.SearchMRU.Text = "SearchMRU";
			this.extender.SetTextResource(this.SearchMRU, "SearchMRU.Text");
			this.extender.SetUseDescriptionTagFrom(this.SearchMRU, "SearchMRU");
			this.extender.SetUseDescriptionTextFrom(this.SearchMRU, "SearchMRU");
			this.SearchMRU.Click += new System.EventHandler(this.Button_Clicked);
			// 
			// MediaPlayerMRUInfo
			// 
			this.MediaPlayerMRUInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance5.Image = ((object)(resources.GetObject("appearance5.Image")));
			appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.MediaPlayerMRUInfo.Appearance = appearance5;
			this.MediaPlayerMRUInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
			this.extender.SetIsInfoButtonOf(this.MediaPlayerMRUInfo, "MediaPlayerMRU");
			this.MediaPlayerMRUInfo.Location = new System.Drawing.Point(424, 164);
			this.MediaPlayerMRUInfo.Name = "MediaPlayerMRUInfo";
			this.extender.SetRecommendedPerformanceValue(this.MediaPlayerMRUInfo, "");
			this.extender.SetRecommendedSecurityValue(this.MediaPlayerMRUInfo, "");
			this.extender.SetSerializedProperty(this.MediaPlayerMRUInfo, "");
			this.MediaPlayerMRUInfo.Size = new System.Drawing.Size(24, 24);
			this.MediaPlayerMRUInfo.SupportThemes = false;
			this.MediaPlayerMRUInfo.TabIndex = 22;
			this.extender.SetTagResource(this.MediaPlayerMRUInfo, "MediaPlayerMRUInfo.Tag");
			this.extender.SetTextResource(this.MediaPlayerMRUInfo, "MediaPlayerMRUInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.MediaPlayerMRUInfo, "MediaPlayerMRUInfo");
			this.extender.SetUseDescriptionTextFrom(this.MediaPlayerMRUInfo, "MediaPlayerMRUInfo");
			// 
			// MediaPlayerMRU
			// 
			this.MediaPlayerMRU.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.MediaPlayerMRU.Location = new System.Drawing.Point(24, 164);
			this.MediaPlayerMRU.Name = "MediaPlayerMRU";
			this.extender.SetRecommendedPerformanceValue(this.MediaPlayerMRU, "");
			this.extender.SetRecommendedSecurityValue(this.MediaPlayerMRU, "");
			this.extender.SetSerializedProperty(this.MediaPlayerMRU, "");
			this.MediaPlayerMRU.Size = new System.Drawing.Size(384, 24);
			this.MediaPlayerMRU.TabIndex = 21;
			this.extender.SetTagResource(this.MediaPlayerMRU, "MediaPlayerMRU.Tag");
			this.MediaPlayerMRU.Text = "MediaPlayerMRU";
			this.extender.SetTextResource(this.MediaPlayerMRU, "MediaPlayerMRU.Text");
			this.extender.SetUseDescriptionTagFrom(this.MediaPlayerMRU, "MediaPlayerMRU");
			this.extender.SetUseDescriptionTextFrom(this.MediaPlayerMRU, "MediaPlayerMRU");
			this.MediaPlayerMRU.Click += new System.EventHandler(this.Button_Clicked);
			// 
			// ClearTypedURLsInfo
			// 
			this.ClearTypedURLsInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance6.Image = ((object)(resources.GetObject("appearance6.Image")));
			appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance6.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.ClearTypedURLsInfo.Appearance = appearance6;
			this.ClearTypedURLsInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
			this.extender.SetIsInfoButtonOf(this.ClearTypedURLsInfo, "ClearTypedURLs");
			this.ClearTypedURLsInfo.Location = new System.Drawing.Point(392, 128);
			this.ClearTypedURLsInfo.Name = "ClearTypedURLsInfo";
			this.extender.SetRecommendedPerformanceValue(this.ClearTypedURLsInfo, "");
			this.extender.SetRecommendedSecurityValue(this.ClearTypedURLsInfo, "");
			this.extender.SetSerializedProperty(this.ClearTypedURLsInfo, "");
			this.ClearTypedURLsInfo.Size = new System.Drawing.Size(24, 24);
			this.ClearTypedURLsInfo.SupportThemes = false;
			this.ClearTypedURLsInfo.TabIndex = 26;
			this.extender.SetTagResource(this.ClearTypedURLsInfo, "ClearTypedURLsInfo.Tag");
			this.extender.SetTextResource(this.ClearTypedURLsInfo, "ClearTypedURLsInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.ClearTypedURLsInfo, "ClearTypedURLsInfo");
			this.extender.SetUseDescriptionTextFrom(this.ClearTypedURLsInfo, "ClearTypedURLsInfo");
			// 
			// ClearHistoryInfo
			// 
			this.ClearHistoryInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance7.Image = ((object)(resources.GetObject("appearance7.Image")));
			appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance7.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.ClearHistoryInfo.Appearance = appearance7;
			this.ClearHistoryInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
			this.extender.SetIsInfoButtonOf(this.ClearHistoryInfo, "ClearHistory");
			this.ClearHistoryInfo.Location = new System.Drawing.Point(392, 96);
			this.ClearHistoryInfo.Name = "ClearHistoryInfo";
			this.extender.SetRecommendedPerformanceValue(this.ClearHistoryInfo, "");
			this.extender.SetRecommendedSecurityValue(this.ClearHistoryInfo, "");
			this.extender.SetSerializedProperty(this.ClearHistoryInfo, "");
			this.ClearHistoryInfo.Size = new System.Drawing.Size(24, 24);
			this.ClearHistoryInfo.SupportThemes = false;
			this.ClearHistoryInfo.TabIndex = 27;
			this.extender.SetTagResource(this.ClearHistoryInfo, "ClearHistoryInfo.Tag");
			this.extender.SetTextResource(this.ClearHistoryInfo, "ClearHistoryInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.ClearHistoryInfo, "ClearHistoryInfo");
			this.extender.SetUseDescriptionTextFrom(this.ClearHistoryInfo, "ClearHistoryInfo");
			// 
			// ClearCookiesInfo
			// 
			this.ClearCookiesInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance8.Image = ((object)(resources.GetObject("appearance8.Image")));
			appearance8.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance8.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.ClearCookiesInfo.Appearance = appearance8;
			this.ClearCookiesInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
			this.extender.SetIsInfoButtonOf(this.ClearCookiesInfo, "ClearCookies");
			this.ClearCookiesInfo.Location = new System.Drawing.Point(392, 64);
			this.ClearCookiesInfo.Name = "ClearCookiesInfo";
			this.extender.SetRecommendedPerformanceValue(this.ClearCookiesInfo, "");
			this.extender.SetRecommendedSecurityValue(this.ClearCookiesInfo, "");
			this.extender.SetSerializedProperty(this.ClearCookiesInfo, "");
			this.ClearCookiesInfo.Size = new System.Drawing.Size(24, 24);
			this.ClearCookiesInfo.SupportThemes = false;
			this.ClearCookiesInfo.TabIndex = 28;
			this.extender.SetTagResource(this.ClearCookiesInfo, "ClearCookiesInfo.Tag");
			this.extender.SetTextResource(this.ClearCookiesInfo, "ClearCookiesInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.ClearCookiesInfo, "ClearCookiesInfo");
			this.extender.SetUseDescriptionTextFrom(this.ClearCookiesInfo, "ClearCookiesInfo");
			// 
			// ClearCacheInfo
			// 
			this.ClearCacheInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			appearance9.Image = ((object)(resources.GetObject("appearance9.Image")));
			appearance9.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance9.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.ClearCacheInfo.Appearance = appearance9;
			this.ClearCacheInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
			this.extender.SetIsInfoButtonOf(this.ClearCacheInfo, "ClearCache");
			this.ClearCacheInfo.Location = new System.Drawing.Point(392, 32);
			this.ClearCacheInfo.Name = "ClearCacheInfo";
			this.extender.SetRecommendedPerformanceValue(this.ClearCacheInfo, "");
			this.extender.SetRecommendedSecurityValue(this.ClearCacheInfo, "");
			this.extender.SetSerializedProperty(this.ClearCacheInfo, "");
			this.ClearCacheInfo.Size = new System.Drawing.Size(24, 24);
			this.ClearCacheInfo.SupportThemes = false;
			this.ClearCacheInfo.TabIndex = 29;
			this.extender.SetTagResource(this.ClearCacheInfo, "ClearCacheInfo.Tag");
			this.extender.SetTextResource(this.ClearCacheInfo, "ClearCacheInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.ClearCacheInfo, "ClearCacheInfo");
			this.extender.SetUseDescriptionTextFrom(this.ClearCacheInfo, "ClearCacheInfo");
			// 
			// ClearTraces
			// 
			this.Controls.Add(this.MediaPlayerMRUInfo);
			this.Controls.Add(this.MediaPlayerMRU);
			this.Controls.Add(this.SearchMRUInfo);
			this.Controls.Add(this.SearchMRU);
			this.Controls.Add(this.gbIE);
			this.Controls.Add(this.OpenSaveMRUInfo);
			this.Controls.Add(this.OpenSaveMRU);
			this.Controls.Add(this.ClearRecentDocsInfo);
			this.Controls.Add(this.ClearRecentDocs);
			this.Controls.Add(this.RunMRUInfo);
			this.Controls.Add(this.RunMRU);
			this.Name = "ClearTraces";
			this.extender.SetRecommendedPerformanceValue(this, "");
			this.extender.SetRecommendedSecurityValue(this, "");
			this.extender.SetSerializedProperty(this, "");
			this.Size = new System.Drawing.Size(464, 384);
			this.extender.SetTagResource(this, "Plugin.Tag");
			this.extender.SetTextResource(this, "Plugin.Text");
			this.extender.SetUseDescriptionTagFrom(this, "Plugin");
			this.extender.SetUseDescriptionTextFrom(this, "Plugin");
			this.Controls.SetChildIndex(this.RunMRU, 0);
			this.Controls.SetChildIndex(this.RunMRUInfo, 0);
			this.Controls.SetChildIndex(this.ClearRecentDocs, 0);
			this.Controls.SetChildIndex(this.ClearRecentDocsInfo, 0);
			this.Controls.SetChildIndex(this.OpenSaveMRU, 0);
			this.Controls.SetChildIndex(this.OpenSaveMRUInfo, 0);
			this.Controls.SetChildIndex(this.gbIE, 0);
			this.Controls.SetChildIndex(this.SearchMRU, 0);
			this.Controls.SetChildIndex(this.SearchMRUInfo, 0);
			this.Controls.SetChildIndex(this.MediaPlayerMRU, 0);
			this.Controls.SetChildIndex(this.MediaPlayerMRUInfo, 0);
			this.gbIE.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		public override Guid Guid
		{
			get
			{
				// A new Guid is built from the same literal on every call, so every instance
				// reports the same identifier.
				return new Guid( "{4D769983-ECB9-4296-BFE4-3DCE2A264C84}" );
			}
		}

		#region Methoden

		public override void LoadSettings()
		{
			// The base implementation runs in finally, so it still executes if code added to this
			// try block throws.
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
			// This panel adds no settings of its own to those the base class saves.
			return base.SaveSettings ();
		}

		#endregion

		#region Eventhandler

		/// <summary>
		/// One handler serves every action button, and the sender's identity picks the branch. The
		/// Info buttons have no Click handler attached, so they never reach this method. A sender
		/// that matches no button does nothing.
		/// </summary>
		private void Button_Clicked(object sender, EventArgs e)
		{
			if( sender.Equals( this.RunMRU ) )
			{
				// Each branch catches its own exceptions. A failed deletion is written in full to
				// the rolling file log, and only its message goes to the callback log shown to the
				// user.
				try
				{
					this.DeleteRegKey(
						@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Explorer\RunMRU",
						true );
				}
				catch( Exception ex )
				{	
					this.RollingFileLog.Error( ex, ex );
					this.CallbackLog.Info( ex.Message );
				}
			}
			else if( sender.Equals( this.SearchMRU ) )
			{
				try
				{
					this.DeleteRegKey(
						@"HKEY_CURRENT_USER\Software\Microsoft\Internet Explorer\Explorer Bars\{C4EE31F3-4768-11D2-BE5C-00A0C9A83DA1}\FilesNamedMRU",
						true );
				}
				catch( Exception ex )
				{	
					this.RollingFileLog.Error( ex, ex );
					this.CallbackLog.Info( ex.Message );
				}
			}
			else if( sender.Equals( this.OpenSaveMRU ) )
			{
				try
				{
					this.DeleteRegKey(
						@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Explorer\ComDlg32\OpenSaveMRU",
						true );
				}
				catch( Exception ex )
				{	
					this.RollingFileLog.Error( ex, ex );
					this.CallbackLog.Info( ex.Message );
				}
			}
			else if( sender.Equals( this.MediaPlayerMRU ) )
			{
				try
				{
					this.DeleteRegKey(
						@"HKEY_CURRENT_USER\Software\Microsoft\MediaPlayer\Player\RecentFileList",
						true );
				}
				catch( Exception ex )
				{	
					this.RollingFileLog.Error( ex, ex );
					this.CallbackLog.Info( ex.Message );
				}
			}
			else if( sender.Equals( this.ClearRecentDocs ) )
			{
				try
				{
					// Recent documents are cleared through a helper rather than by deleting a
					// registry key directly.
					RecentDocs.ClearRecentDocs();
				}
				catch( Exception ex )
				{	
					this.RollingFileLog.Error( ex, ex );
					this.CallbackLog.Info( ex.Message );
				}
			}
			else if( sender.Equals( this.ClearCookies ) )
			{
				try
				{
					string Path;

					try
					{
						// The "User Shell Folders" value is read first, and "Shell Folders" is
						// read only when it comes back empty. The empty string passed as the
						// default is what makes a missing value trigger the fallback.
						Path = this.GetRegValue(
							@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Explorer\User Shell Folders",
							"Cookies",
							string.Empty ).ToString();
						if( Path == string.Empty )
						{
							Path = this.GetRegValue(
								@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Explorer\Shell Folders",
								"Cookies",
								string.Empty ).ToString();
						}

						// The wait cursor is set only after the path has been resolved. The
						// finally block below restores the default cursor whether the deletion
						// succeeds or throws.
						this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
						DirectoryDeleter.Delete( Path, false, true );
					}
					catch
					{
					}
				}
				finally
				{
					this.Cursor = System.Windows.Forms.Cursors.Default;
				}
			}
			else if( sender.Equals( this.ClearCache ) )
			{
				try
				{
					string Path;

					try
					{
						// This uses the same two-step lookup as the cookies branch, here for the
						// "Cache" folder. A failure in this branch is logged and reported instead
						// of being silently dropped.
						Path = this.GetRegValue(
							@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Explorer\User Shell Folders",
							"Cache",
							string.Empty ).ToString();
						if( Path == string.Empty )
						{
							Path = this.GetRegValue(
								@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Explorer\Shell Folders",
								"Cache",
								string.Empty ).ToString();
						}

						this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
						DirectoryDeleter.Delete( Path, false, true );
					}
					catch( Exception ex )
					{
						this.RollingFileLog.Error( ex, ex );
						this.CallbackLog.Info( ex.Message );
					}
				}
				finally
				{
					this.Cursor = System.Windows.Forms.Cursors.Default;
				}
			}
			else if( sender.Equals( this.ClearHistory ) )
			{
				try
				{
					string Path;

					try
					{
						// This uses the same two-step lookup for the "History" folder.
						Path = this.GetRegValue(
							@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Explorer\User Shell Folders",
							"History",
							string.Empty ).ToString();
						if( Path == string.Empty )
						{
							Path = this.GetRegValue(
								@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Explorer\Shell Folders",
								"History",
								string.Empty ).ToString();
						}

						this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
						DirectoryDeleter.Delete( Path, false, true );
					}
					catch( Exception ex )
					{
						this.RollingFileLog.Error( ex, ex );
						this.CallbackLog.Info( ex.Message );
					}
				}
				finally
				{
					this.Cursor = System.Windows.Forms.Cursors.Default;
				}
			}
			else if( sender.Equals( this.ClearTypedURLs ) )
			{
				try
				{
					try
					{
						this.DeleteRegKey(
							@"HKEY_CURRENT_USER\Software\Microsoft\Internet Explorer\TypedURLs",
							true );
					}
					catch( Exception ex )
					{
						this.RollingFileLog.Error( ex, ex );
						this.CallbackLog.Info( ex.Message );
					}
				}
				finally
				{
					this.Cursor = System.Windows.Forms.Cursors.Default;
				}
			}
		}
		#endregion
	}
}
