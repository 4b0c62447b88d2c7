/*
 * Shows and loads the system's prefetch and boot-optimization settings as a plugin page. On load,
 * three registry values are read into a folder text box, a four-entry mode combo and a check box,
 * with defaults when a value is absent. The folder can be changed only through a folder dialog,
 * and a button deletes that folder. Saving writes nothing and shows a notice instead. Each setting
 * control is tied to an inherited extender that names the control property holding its value.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using log4net;
using MelraFen.IxvaLin.Plugins;
using MelraFen.IxvaLin.SerializationHelpers;
using System.Xml.XPath;
using System.Resources;
using Microsoft.Win32;

using MelraFen.IxvaLin;
using System.Runtime.InteropServices;

namespace MelraFen.IxvaLin.Plugins
{
  	/// <summary>
  	/// Uses the inherited resourceManager, extender, text control and both logs, none of which are
  	/// declared here.
  	/// </summary>
  	public class SystemstartXP : Plugin
  	{
    		private System.Windows.Forms.GroupBox prefetcher;
    		private Infragistics.Win.Misc.UltraButton ClearPrefetchFiles;
    		private Infragistics.Win.Misc.UltraButton ClearPrefetchFilesInfo;
	   	private Infragistics.Win.UltraWinEditors.UltraComboEditor enablePrefetcher;
    		private Infragistics.Win.Misc.UltraButton enablePrefetcherInfo;
    		private Infragistics.Win.Misc.UltraLabel lblEnablePrefetcher;
    		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
    		private Infragistics.Win.UltraWinEditors.UltraTextEditor prefetchFolder;
    		private Infragistics.Win.Misc.UltraButton prefetchFolderInfo;
    		private Infragistics.Win.Misc.UltraButton selectPrefetchPath;
    		private Infragistics.Win.Misc.UltraLabel lblprefetchFolder;
    		private Infragistics.Win.Misc.UltraButton BootOptimizeFunctionInfo;
    		private Infragistics.Win.UltraWinEditors.UltraCheckEditor BootOptimizeFunction;
		
		public SystemstartXP() : this(null, null)
    		{
   		}
		
		/// <summary>
		/// Full path including hive, passed to GetRegValue for both the folder and the mode values.
		/// </summary>
		string prefetchKey = @"HKEY_LOCAL_MACHINE\SYSTEM\CurrentControlSet\Control\Session Manager\Memory Management\PrefetchParameters";
   		
		public SystemstartXP(ILog rollingFileLog, ILog callBackLog):base(rollingFileLog, callBackLog)
    		{
      			// Must run first, because the loop below adds items to the combo created there.
      			this.InitializeComponent();
			// Any exception is swallowed so the page still builds; the combo may then hold fewer
			// than four items.
			try{
				// Four entries, one per prefetch mode, so that SelectedIndex matches the registry
				// value.
				for (int i=0; i<4; i++)
	       			{
		    			this.enablePrefetcher.Items.Add(this.resourceManager.GetString("enablePrefetcher" + i.ToString()));
      				}	
				this.folderBrowserDialog.Description = resourceManager.GetString("folderBrowserDialog.Description");
			}
			catch{}
    		
      			this.text.Text = this.Text + Plugin.TestVersion;
      
    		}
    
    	/// <summary>
    	/// Alongside layout, each setting control gets a serialized property (Text, SelectedIndex
    	/// or Checked) and, for the mode and boot check box, a recommended performance value ("3"
    	/// and "True"); info buttons are linked to their control by name.
    	/// </summary>
    	private void InitializeComponent()
		{
		   	Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
        		System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SystemstartXP));
		   Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
		   Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
		   Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
        		this.prefetcher = new System.Windows.Forms.GroupBox();
        		this.lblprefetchFolder = new Infragistics.Win.Misc.UltraLabel();
        		this.selectPrefetchPath = new Infragistics.Win.Misc.UltraButton();
        		this.prefetchFolder = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
        		this.prefetchFolderInfo = new Infragistics.Win.Misc.UltraButton();
        		this.lblEnablePrefetcher = new Infragistics.Win.Misc.UltraLabel();
        		this.ClearPrefetchFilesInfo = new Infragistics.Win.Misc.UltraButton();
        		this.ClearPrefetchFiles = new Infragistics.Win.Misc.UltraButton();
        		this.enablePrefetcher = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
        		this.enablePrefetcherInfo = new Infragistics.Win.Misc.UltraButton();
        		this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
		   this.BootOptimizeFunctionInfo = new Infragistics.Win.Misc.UltraButton();
		   this.BootOptimizeFunction = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
        		this.prefetcher.SuspendLayout();
        		((System.ComponentModel.ISupportInitialize)(this.prefetchFolder)).BeginInit();
        		((System.ComponentModel.ISupportInitialize)(this.enablePrefetcher)).BeginInit();
        		this.SuspendLayout();
        		// 
        		// prefetcher
        		// 
        		this.prefetcher.Anchor = System.Windows.Forms.AnchorStyles.None;
        		this.prefetcher.Controls.Add(this.lblprefetchFolder);
        		this.prefetcher.Controls.Add(this.selectPrefetchPath);
        		this.prefetcher.Controls.Add(this.prefetchFolder);
        		this.prefetcher.Controls.Add(this.prefetchFolderInfo);
        		this.prefetcher.Controls.Add(this.lblEnablePrefetcher);
        		this.prefetcher.Controls.Add(this.ClearPrefetchFilesInfo);
        		this.prefetcher.Controls.Add(this.ClearPrefetchFiles);
        		this.prefetcher.Controls.Add(this.enablePrefetcher);
        		this.prefetcher.Controls.Add(this.enablePrefetcherInfo);
        		this.prefetcher.Location = new System.Drawing.Point(16, 32);
        		this.prefetcher.Name = "prefetcher";
        		this.extender.SetRecommendedPerformanceValue(this.prefetcher, "");
        		this.extender.SetRecommendedSecurityValue(this.prefetcher, "");
        		this.extender.SetSerializedProperty(this.prefetcher, "");
        		this.prefetcher.Size = new System.Drawing.Size(432, 216);
        		this.prefetcher.TabIndex = 103;
        		this.prefetcher.TabStop = false;
        		this.extender.SetTagResource(this.prefetcher, "prefetcher.Tag");
        		this.prefetcher.Text = "groupBox1";
        		this.extender.SetTextResource(this.prefetcher, "prefetcher.Text");
        		this.extender.SetUseDescriptionTagFrom(this.prefetcher, "prefetcher");
        		this.extender.SetUseDescriptionTextFrom(this.prefetcher, "prefetcher");
        		// 
        		// lblprefetchFolder
        		// 
        		this.lblprefetchFolder.Anchor = System.Windows.Forms.AnchorStyles.None;
        		this.lblprefetchFolder.Location = new System.Drawing.Point(16, 96);
        		this.lblprefetchFolder.Name = "lblprefetchFolder";
        		this.extender.SetRecommendedPerformanceValue(this.lblprefetchFolder, "");
        		this.extender.SetRecommendedSecurityValue(this.lblprefetchFolder, "");
        		this.extender.SetSerializedProperty(this.lblprefetchFolder, "");
        		this.lblprefetchFolder.Size = new System.Drawing.Size(360, 24);
        		this.lblprefetchFolder.TabIndex = 20;
        		this.extender.SetTagResource(this.lblprefetchFolder, "lblprefetchFolder.Tag");
        		this.lblprefetchFolder.Text = "lblprefetchFolder";
        		this.extender.SetTextResource(this.lblprefetchFolder, "lblprefetchFolder.Text");
        		this.extender.SetUseDescriptionTagFrom(this.lblprefetchFolder, "lblprefetchFolder");
        		this.extender.SetUseDescriptionTextFrom(this.lblprefetchFolder, "lblprefetchFolder");
        		// 
        		// selectPrefetchPath
        		// 
        		this.selectPrefetchPath.Anchor = System.Windows.Forms.AnchorStyles.None;
        		this.selectPrefetchPath.Location = new System.Drawing.Point(392, 128);
        		this.selectPrefetchPath.Name = "selectPrefetchPath";
        		this.extender.SetRecommendedPerformanceValue(this.selectPrefetchPath, "");
        		this.extender.SetRecommendedSecurityValue(this.selectPrefetchPath, "");
        		this.extender.SetSerializedProperty(this.selectPrefetchPath, "");
        		this.selectPrefetchPath.Size = new System.Drawing.Size(24, 24);
        		this.selectPrefetchPath.TabIndex = 19;
        		this.extender.SetTagResource(this.selectPrefetchPath, "selectPrefetchPath.Tag");
        		this.selectPrefetchPath.Text = "...";
        		this.extender.SetTextResource(this.selectPrefetchPath, "selectPrefetchPath.Text");
        		this.extender.SetUseDescriptionTagFrom(this.selectPrefetchPath, "selectPrefetchPath");
        		this.extender.SetUseDescriptionTextFrom(this.selectPrefetchPath, "selectPrefetchPath");
        		this.selectPrefetchPath.Click += new System.EventHandler(this.selectPrefetchPath_Click);
        		// 
        		// prefetchFolder
        		// 
        		this.extender.SetAffectsAllUsers(this.prefetchFolder, true);
        		this.prefetchFolder.Anchor = System.Windows.Forms.AnchorStyles.None;
        		this.extender.SetCanExport(this.prefetchFolder, true);
        		this.extender.SetCanReset(this.prefetchFolder, true);
        		this.extender.SetCanUndo(this.prefetchFolder, true);
        		this.prefetchFolder.Location = new System.Drawing.Point(16, 128);
        		this.prefetchFolder.Name = "prefetchFolder";
        		this.prefetchFolder.ReadOnly = true;
        		this.extender.SetRecommendedPerformanceValue(this.prefetchFolder, "");
        		this.extender.SetRecommendedSecurityValue(this.prefetchFolder, "");
        		this.extender.SetSerializedProperty(this.prefetchFolder, "Text");
        		this.prefetchFolder.Size = new System.Drawing.Size(360, 21);
        		this.prefetchFolder.TabIndex = 18;
        		this.extender.SetTagResource(this.prefetchFolder, "prefetchFolder.Tag");
        		this.extender.SetTextResource(this.prefetchFolder, "prefetchFolder.Text");
        		this.extender.SetUseDescriptionTagFrom(this.prefetchFolder, "prefetchFolder");
        		this.extender.SetUseDescriptionTextFrom(this.prefetchFolder, "lblprefetchFolder");
        		// 
        		// prefetchFolderInfo
        		// 
        		this.prefetchFolderInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
        		appearance1.Image = ((object)(resources.GetObject("appearance1.Image")));
        		appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
        		appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
        		this.prefetchFolderInfo.Appearance = appearance1;
        		this.prefetchFolderInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
        		this.extender.SetIsInfoButtonOf(this.prefetchFolderInfo, "prefetchFolder");
        		this.prefetchFolderInfo.Location = new System.Drawing.Point(392, 96);
        		this.prefetchFolderInfo.Name = "prefetchFolderInfo";
        		this.extender.SetRecommendedPerformanceValue(this.prefetchFolderInfo, "");
        		this.extender.SetRecommendedSecurityValue(this.prefetchFolderInfo, "");
        		this.extender.SetSerializedProperty(this.prefetchFolderInfo, "");
        		this.prefetchFolderInfo.Size = new System.Drawing.Size(24, 24);
        		this.prefetchFolderInfo.SupportThemes = false;
        		this.prefetchFolderInfo.TabIndex = 17;
        		this.extender.SetTagResource(this.prefetchFolderInfo, "prefetchFolderInfo.Tag");
        		this.extender.SetTextResource(this.prefetchFolderInfo, "prefetchFolderInfo.Text");
        		this.extender.SetUseDescriptionTagFrom(this.prefetchFolderInfo, "prefetchFolderInfo");
        		this.extender.SetUseDescriptionTextFrom(this.prefetchFolderInfo, "prefetchFolderInfo");
        		// 
        		// lblEnablePrefetcher
        		// 
        		this.lblEnablePrefetcher.Anchor = System.Windows.Forms.AnchorStyles.None;
        		this.lblEnablePrefetcher.Location = new System.Drawing.Point(16, 24);
        		this.lblEnablePrefetcher.Name = "lblEnablePrefetcher";
        		this.extender.SetRecommendedPerformanceValue(this.lblEnablePrefetcher, "");
        		this.extender.SetRecommendedSecurityValue(this.lblEnablePrefetcher, "");
        		this.extender.SetSerializedProperty(this.lblEnablePrefetcher, "");
        		this.lblEnablePrefetcher.Size = new System.Drawing.Size(360, 24);
        		this.lblEnablePrefetcher.TabIndex = 16;
        		this.extender.SetTagResource(this.lblEnablePrefetcher, "lblEnablePrefetcher.Tag");
        		this.lblEnablePrefetcher.Text = "lblEnablePrefetcher";
        		this.extender.SetTextResource(this.lblEnablePrefetcher, "lblEnablePrefetcher.Text");
        		this.extender.SetUseDescriptionTagFrom(this.lblEnablePrefetcher, "lblEnablePrefetcher");
        		this.extender.SetUseDescriptionTextFrom(this.lblEnablePrefetcher, "lblEnablePrefetcher");
        		// 
        		// ClearPrefetchFilesInfo
        		// 
        		this.ClearPrefetchFilesInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
        		appearance2.Image = ((object)(resources.GetObject("appearance2.Image")));
        		appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
        		appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
        		this.ClearPrefetchFilesInfo.Appearance = appearance2;
        		this.ClearPrefetchFilesInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
        		this.extender.SetIsInfoButtonOf(this.ClearPrefetchFilesInfo, "ClearPrefetchFiles");
        		this.ClearPrefetchFilesInfo.Location = new System.Drawing.Point(392, 176);
        		this.ClearPrefetchFilesInfo.Name = "ClearPrefetchFilesInfo";
        		this.extender.SetRecommendedPerformanceValue(this.ClearPrefetchFilesInfo, "");
        		this.extender.SetRecommendedSecurityValue(this.ClearPrefetchFilesInfo, "");
        		this.extender.SetSerializedProperty(this.ClearPrefetchFilesInfo, "");
        		this.ClearPrefetchFilesInfo.Size = new System.Drawing.Size(24, 24);
        		this.ClearPrefetchFilesInfo.SupportThemes = false;
        		this.ClearPrefetchFilesInfo.TabIndex = 15;
        		this.extender.SetTagResource(this.ClearPrefetchFilesInfo, "ClearPrefetchFilesInfo.Tag");
        		this.extender.SetTextResource(this.ClearPrefetchFilesInfo, "ClearPrefetchFilesInfo.Text");
        		this.extender.SetUseDescriptionTagFrom(this.ClearPrefetchFilesInfo, "ClearPrefetchFilesInfo");
        		this.extender.SetUseDescriptionTextFrom(this.ClearPrefetchFilesInfo, "ClearPrefetchFilesInfo");
        		// 
        		// ClearPrefetchFiles
        		// 
        		this.ClearPrefetchFiles.Anchor = System.Windows.Forms.AnchorStyles.None;
        		this.ClearPrefetchFiles.Location = new System.Drawing.Point(16, 176);
        		this.ClearPrefetchFiles.Name = "ClearPrefetchFiles";
        		this.extender.SetRecommendedPerformanceValue(this.ClearPrefetchFiles, "");
        		this.extender.SetRecommendedSecurityValue(this.ClearPrefetchFiles, "");
        		this.extender.SetSerializedProperty(this.ClearPrefetchFiles, "");
        		this.ClearPrefetchFiles.Size = new System.Drawing.Size(360, 24);
        		this.ClearPrefetchFiles.TabIndex = 14;
        		this.extender.SetTagResource(this.ClearPrefetchFiles, "ClearPrefetchFiles.Tag");
        		this.ClearPrefetchFiles.Text = "ClearPrefetchFiles";
        		this.extender.SetTextResource(this.ClearPrefetchFiles, "ClearPrefetchFiles.Text");
        		this.extender.SetUseDescriptionTagFrom(this.ClearPrefetchFiles, "ClearPrefetchFiles");
        		this.extender.SetUseDescriptionTextFrom(this.ClearPrefetchFiles, "ClearPrefetchFiles");
        		this.ClearPrefetchFiles.Click += new System.EventHandler(this.ClearPrefetchFiles_Click);
        		// 
        		// enablePrefetcher
        		// 
        		this.extender.SetAffectsAllUsers(this.enablePrefetcher, true);
        		this.enablePrefetcher.Anchor = System.Windows.Forms.AnchorStyles.None;
        		this.extender.SetCanExport(this.enablePrefetcher, true);
        		this.extender.SetCanReset(this.enablePrefetcher, true);
        		this.extender.SetCanUndo(this.enablePrefetcher, true);
        		this.enablePrefetcher.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
        		this.enablePrefetcher.Location = new System.Drawing.Point(16, 56);
        		this.enablePrefetcher.Name = "enablePrefetcher";
        		this.extender.SetRecommendedPerformanceValue(this.enablePrefetcher, "3");
        		this.extender.SetRecommendedSecurityValue(this.enablePrefetcher, "");
        		this.extender.SetSerializedProperty(this.enablePrefetcher, "SelectedIndex");
        		this.enablePrefetcher.Size = new System.Drawing.Size(400, 21);
        		this.enablePrefetcher.TabIndex = 3;
        		this.extender.SetTagResource(this.enablePrefetcher, "enablePrefetcher.Tag");
        		this.extender.SetTextResource(this.enablePrefetcher, "enablePrefetcher.Text");
        		this.extender.SetUseDescriptionTagFrom(this.enablePrefetcher, "enablePrefetcher");
        		this.extender.SetUseDescriptionTextFrom(this.enablePrefetcher, "lblEnablePrefetcher");
        		// 
        		// enablePrefetcherInfo
        		// 
        		this.enablePrefetcherInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
        		appearance3.Image = ((object)(resources.GetObject("appearance3.Image")));
        		appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
        		appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
        		this.enablePrefetcherInfo.Appearance = appearance3;
        		this.enablePrefetcherInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
        		this.extender.SetIsInfoButtonOf(this.enablePrefetcherInfo, "enablePrefetcher");
        		this.enablePrefetcherInfo.Location = new System.Drawing.Point(392, 24);
        		this.enablePrefetcherInfo.Name = "enablePrefetcherInfo";
        		this.extender.SetRecommendedPerformanceValue(this.enablePrefetcherInfo, "");
        		this.extender.SetRecommendedSecurityValue(this.enablePrefetcherInfo, "");
        		this.extender.SetSerializedProperty(this.enablePrefetcherInfo, "");
        		this.enablePrefetcherInfo.Size = new System.Drawing.Size(24, 24);
        		this.enablePrefetcherInfo.SupportThemes = false;
        		this.enablePrefetcherInfo.TabIndex = 2;
        		this.extender.SetTagResource(this.enablePrefetcherInfo, "enablePrefetcherInfo.Tag");
        		this.extender.SetTextResource(this.enablePrefetcherInfo, "enablePrefetcherInfo.Text");
        		this.extender.SetUseDescriptionTagFrom(this.enablePrefetcherInfo, "enablePrefetcherInfo");
        		this.extender.SetUseDescriptionTextFrom(this.enablePrefetcherInfo, "enablePrefetcherInfo");
        		// 
        		// folderBrowserDialog
        		// 
        		this.extender.SetRecommendedPerformanceValue(this.folderBrowserDialog, "");
        		this.extender.SetRecommendedSecurityValue(this.folderBrowserDialog, "");
        		this.extender.SetSerializedProperty(this.folderBrowserDialog, "");
        		this.extender.SetTagResource(this.folderBrowserDialog, "");
        		this.extender.SetTextResource(this.folderBrowserDialog, "");
		   // 
		   // BootOptimizeFunctionInfo
		   // 
		   this.BootOptimizeFunctionInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
		   appearance4.Image = ((object)(resources.GetObject("appearance4.Image")));
		   appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
		   appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
		   this.BootOptimizeFunctionInfo.Appearance = appearance4;
		   this.BootOptimizeFunctionInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
		   this.extender.SetIsInfoButtonOf(this.BootOptimizeFunctionInfo, "BootOptimizeFunction");
		   this.BootOptimizeFunctionInfo.Location = new System.Drawing.Point(424, 256);
		   this.BootOptimizeFunctionInfo.Name = "BootOptimizeFunctionInfo";
		   this.extender.SetRecommendedPerformanceValue(this.BootOptimizeFunctionInfo, "");
		   this.extender.SetRecommendedSecurityValue(this.BootOptimizeFunctionInfo, "");
		   this.extender.SetSerializedProperty(this.BootOptimizeFunctionInfo, "");
		   this.BootOptimizeFunctionInfo.Size = new System.Drawing.Size(24, 24);
		   this.BootOptimizeFunctionInfo.SupportThemes = false;
		   this.BootOptimizeFunctionInfo.TabIndex = 105;
		   this.extender.SetTagResource(this.BootOptimizeFunctionInfo, "BootOptimizeFunctionInfo.Tag");
		   this.extender.SetTextResource(this.BootOptimizeFunctionInfo, "BootOptimizeFunctionInfo.Text");
		   this.extender.SetUseDescriptionTagFrom(this.BootOptimizeFunctionInfo, "BootOptimizeFunctionInfo");
		   this.extender.SetUseDescriptionTextFrom(this.BootOptimizeFunctionInfo, "BootOptimizeFunctionInfo");
		   // 
		   // BootOptimizeFunction
		   // 
		   this.extender.SetAffectsAllUsers(this.BootOptimizeFunction, true);
		   this.BootOptimizeFunction.Anchor = System.Windows.Forms.AnchorStyles.None;
		   this.extender.SetCanExport(this.BootOptimizeFunction, true);
		   this.extender.SetCanReset(this.BootOptimizeFunction, true);
		   this.extender.SetCanUndo(this.BootOptimizeFunction, true);
		   this.BootOptimizeFunction.Location = new System.Drawing.Point(16, 256);
		   this.BootOptimizeFunction.Name = "BootOptimizeFunction";
		   this.extender.SetRecommendedPerformanceValue(this.BootOptimizeFunction, "True");
		   this.extender.SetRecommendedSecurityValue(this.BootOptimizeFunction, "");
		   this.extender.SetSerializedProperty(this.BootOptimizeFunction, "Checked");
		   this.BootOptimizeFunction.Size = new System.Drawing.Size(400, 24);
		   this.BootOptimizeFunction.TabIndex = 106;
		   this.extender.SetTagResource(this.BootOptimizeFunction, "BootOptimizeFunction.Tag");
		   this.BootOptimizeFunction.Text = "BootOptimizeFunction";
		   this.extender.SetTextResource(this.BootOptimizeFunction, "BootOptimizeFunction.Text");
		   this.extender.SetUseDescriptionTagFrom(this.BootOptimizeFunction, "BootOptimizeFunction");
		   this.extender.SetUseDescriptionTextFrom(this.BootOptimizeFunction, "BootOptimizeFunction");
        		// 
        		// SystemstartXP
        		// 
		   this.Controls.Add(this.BootOptimizeFunction);
		   this.Controls.Add(this.BootOptimizeFunctionInfo);
        		this.Controls.Add(this.prefetcher);
        		this.Name = "SystemstartXP";
        		this.extender.SetRecommendedPerformanceValue(this, "");
        		this.extender.SetRecommendedSecurityValue(this, "");
        		this.extender.SetSerializedProperty(this, "");
        		this.Size = new System.Drawing.Size(464, 312);
        		this.extender.SetTagResource(this, "Plugin.Tag");
        		this.extender.SetTextResource(this, "Plugin.Text");
        		this.extender.SetUseDescriptionTagFrom(this, "Plugin");
        		this.extender.SetUseDescriptionTextFrom(this, "Plugin");
        		this.Controls.SetChildIndex(this.prefetcher, 0);
        		this.Controls.SetChildIndex(this.BootOptimizeFunctionInfo, 0);
        		this.Controls.SetChildIndex(this.BootOptimizeFunction, 0);
        		this.prefetcher.ResumeLayout(false);
        		((System.ComponentModel.ISupportInitialize)(this.prefetchFolder)).EndInit();
        		((System.ComponentModel.ISupportInitialize)(this.enablePrefetcher)).EndInit();
        		this.ResumeLayout(false);
	
		}
    	
    		/// <summary>
    		/// Returns the same fixed value on every call.
    		/// </summary>
    		public override Guid Guid
    		{
      			get
      			{
        				return new Guid("{8920D718-5C5A-4978-9391-F1472B335DDB}");
      			}
    		}
    		
    		/// <summary>
    		/// A failure reading any value skips every value after it, since all reads share one
    		/// catch.
    		/// </summary>
    		public override void LoadSettings()
    		{
    			try{
   			string s;
    				try{                  
              				 s = GetRegValue(prefetchKey, "RootDirPath", "Prefetch").ToString();
					 
					 DirectoryInfo rootDir = new DirectoryInfo(System.Environment.GetFolderPath(System.Environment.SpecialFolder.System));
					 // The Windows folder is taken as the parent of the system folder.
					 rootDir = new DirectoryInfo(rootDir.Parent.FullName);
					 
					 // A value without a drive separator is taken as relative to the Windows
					 // folder, found as the parent of the system folder; for example "Prefetch"
					 // with system folder C:\Windows\System32 becomes C:\Windows\Prefetch.
					 if ( s.IndexOf(":\\")<0) {	// no path: convert to path where windows is located    				
					 	s = System.IO.Path.Combine(rootDir.FullName, s);
					 }
	   		 		 this.prefetchFolder.Text = s;
   					s = GetRegValue(prefetchKey, "EnablePrefetcher", "3").ToString();      
    					// The stored mode is used directly as the list index, so it must be 0 to 3
    					// to match the four items added in the constructor; anything unparsable or
    					// out of range falls back to 3.
    					try{  enablePrefetcher.SelectedIndex = Int32.Parse(s); }
    					catch{ enablePrefetcher.SelectedIndex = 3;}
        				// Read from a separate key from the prefetch values.
        				s = GetRegValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Dfrg\BootOptimizeFunction", "Enable", "Y").ToString().ToLower();
					// Both "Y" and "1" count as enabled, compared case-insensitively; a missing
					// value defaults to "Y", so the box is checked.
					BootOptimizeFunction.Checked = (s=="y" || s=="1");
				}catch(Exception ex)
    				{
         					// The full exception goes to the file log, only its message to the
         					// callback log.
         					this.RollingFileLog.Error(ex, ex);
         					this.CallbackLog.Info((object) ex.Message);
    				}
    			}finally{
      				// Runs in finally so the base load happens even when a registry read throws.
      				base.LoadSettings();
    			}
    		}
    		
		
    		public override SerializablePropertyWrapper[] SaveSettings()
    		{
			// Nothing is written; the method returns null after the notice.
			ProfessionalLockedMessageBox plmb = new ProfessionalLockedMessageBox((Plugin) this);
                   plmb.ShowDialog();
      			return null;
      			
    		}

    		/// <summary>
    		/// Because deletion is recursive, a failure part way through can leave some contents
    		/// already removed before the error is logged.
    		/// </summary>
    		private void ClearPrefetchFiles_Click(object sender, EventArgs e)
    		{
	    		try{
    		 		DirectoryInfo di = new DirectoryInfo(prefetchFolder.Text);  
		   		// Deletes the whole folder shown in the text box recursively, including the folder
		   		// itself, not only its files.
		   		di.Delete(true);
			}catch(Exception ex)
    			{
         				this.RollingFileLog.Error(ex, ex);
         				this.CallbackLog.Info((object) ex.Message);
    			}
    		}

    		private void selectPrefetchPath_Click(object sender, EventArgs e)
    		{
    			// Lets the user create a new folder inside the dialog.
    			folderBrowserDialog.ShowNewFolderButton = true;
      			// The text box is read-only, so this dialog is the only way to change the path.
      			if (folderBrowserDialog.ShowDialog((System.Windows.Forms.IWin32Window) this.Parent) == DialogResult.OK)
      			{
	   			// Only the text box changes here; nothing is written to the registry.
	   			prefetchFolder.Text = folderBrowserDialog.SelectedPath;
      			}
    		}
  	}
}
