/*
 * Runs the main window of a plugin host: a plugin tree on the left, the selected plugin in a
 * central panel, and protocol, search and information tabs at the bottom. The constructor shows a
 * splash, builds the tab contents, reads string resources and stored settings, and subscribes to
 * the shared PluginManager and AddonManager. The first Application.Idle starts plugin loading, and
 * PluginsLoaded then builds the tree, the favorites menu and the addon list and makes the first
 * selection. Choosing a tree leaf loads its plugin into mainPanel, records it in the navigation
 * history and in the viewed-plugins table, and clears its highlight. Messages sent to
 * CallbackLogger come back through LogCallback into the protocol tab, and the layout and tables
 * are written to Settings when the form closes.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Resources;
using System.Text;
using System.Threading;
using System.Windows.Forms;

using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinListBar;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinDock;

using log4net;
using log4net.Core;
using log4net.Layout;

using MelraFen.EnhancedLog4Net.Appender;
using MelraFen.Win32;
using MelraFen.IxvaLin.Plugins;
using MelraFen.IxvaLin.Properties;
using MelraFen.IxvaLin.SerializationHelpers;

namespace MelraFen.IxvaLin
{
	/// <summary>
	/// Main window hosting the plugin tree, the plugin panel and the
	/// protocol, search and information tabs.
	/// </summary>
	public class MainForm : System.Windows.Forms.Form
	{
		#region private delegates
		/// <summary>
		/// Delegate types used by LogCallback to marshal protocol calls to the UI thread.
		/// </summary>
		private delegate void ProtocolAlert();
		/// <summary>
		/// The parameters match Protocol.Append, so Invoke can pass the message and the line-break
		/// flag as a two-element object array.
		/// </summary>
		private delegate void ProtocolAppend(string message, bool lineBreak);
		#endregion

		#region public fields
		/// <summary>
		/// One instance is shared by the whole process. The form subscribes to its events in the
		/// constructor.
		/// </summary>
		public static readonly PluginManager PluginManagerInstance = 
			new PluginManager(Utilities.RollingFileLogger, Utilities.CallbackLogger);

		/// <summary>
		/// Shared by the process like the plugin manager. The form handles its AddonFound event to
		/// fill the addon list, and LoadAddons is called from PluginsLoaded.
		/// </summary>
		public static readonly AddonManager AddonManagerInstance =
			new AddonManager(Utilities.RollingFileLogger, Utilities.CallbackLogger);

		/// <summary>
		/// The undo file lives next to the executable.
		/// </summary>
		public static readonly string UndoInfoFilePath = 
			Path.Combine(Application.StartupPath, "Undo.bin");
		#endregion

		#region constructors and destructors
		/// <summary>
		/// The path is the file given on the command line, or null. It is only stored here and
		/// offered for import once plugins and addons have loaded.
		/// </summary>
		public MainForm(string path)
		{
			// The splash stays up through control creation, resource and configuration loading and
			// event wiring. It is disposed at the end of this block.
			using (SplashForm SplashInstance = new SplashForm())
			{
				// Keeps the splash above other windows while the main form is not shown yet.
				SplashInstance.TopMost = true;
				SplashInstance.Show();
				// The constructor holds the UI thread until it returns, so Refresh paints the
				// splash now instead of waiting for the message loop.
				SplashInstance.Refresh();

				// Read later in PluginsLoaded, which decides between an import dialog and a
				// not-found message.
				argumentPath = path;

				// From here on, every CallbackLogger message goes to LogCallback. Until protocol
				// is assigned below, such a call fails on the null field and LogCallback's catch
				// drops the message.
				Utilities.SetCallbackAppenderCallback(
					new Callback(this.LogCallback));

				//
				// Required for Windows Form Designer support
				//
				InitializeComponent();
            
				//
				// set plugins
				//
				protocol = new Protocol(
					Utilities.RollingFileLogger,
					Utilities.CallbackLogger);
				// Fills its tab page, which the bottom tab control sizes.
				protocol.Dock = DockStyle.Fill;
				// Assigned rather than added, so the form's gradient painter is the one background
				// handler this panel calls.
				protocol.PaintBackground = 
					new PaintEventHandler(this.PaintBackground);

				// Search only collects the query. The search itself runs in PluginManagerInstance
				// through search_SearchRequested.
				search = new Search(
					Utilities.RollingFileLogger,
					Utilities.CallbackLogger);
				search.Dock = DockStyle.Fill;
				search.PaintBackground = 
					new PaintEventHandler(this.PaintBackground);
				// The handler attaches the request's callback to the plugin manager and runs the
				// search.
				search.SearchRequested += 
					new SearchRequestedEventHandler(search_SearchRequested);
				// A chosen search result selects the matching tree node, which in turn loads that
				// plugin.
				search.PluginSelectedExternally += 
					new PluginSelectedExternallyEventHandler(
					this.PluginSelectedExternally);

				// Shows plugin details when PluginManagerInstance raises InfoRequested.
				information = new Information(
					Utilities.RollingFileLogger,
					Utilities.CallbackLogger);
				information.Dock = DockStyle.Fill;
				information.PaintBackground = 
					new PaintEventHandler(this.PaintBackground);

				// Layout is suspended while the control is added, so the page lays out once on
				// ResumeLayout.
				ultraTabPageProtocol.SuspendLayout();
				ultraTabPageProtocol.Controls.Add(protocol);
				ultraTabPageProtocol.ResumeLayout();

				ultraTabPageSearch.SuspendLayout();
				ultraTabPageSearch.Controls.Add(search);
				ultraTabPageSearch.ResumeLayout();

				ultraTabPageInformation.SuspendLayout();
				ultraTabPageInformation.Controls.Add(information);
				ultraTabPageInformation.ResumeLayout();

				//
				// read resources
				//
				ReadResources();

				// resourceManager is created by ReadResources just above, so this message must
				// come after that call.
				Utilities.CallbackLogger.Info(this.resourceManager.GetString(
					"Clue.MainAppLoading"));

				//
				// read config
				//
				ReadConfig();

				//
				// create plugins
				//
				PluginManagerInstance.PaintBackground = 
					new PaintEventHandler(this.PaintBackground);
				// Switches to the information tab and shows the requesting plugin's details there.
				PluginManagerInstance.InfoRequested += 
					new MelraFen.IxvaLin.Plugins.InfoRequestedEventHandler(
					this.PluginManagerInstance_InfoRequested);
				// Appends the reported changes to the undo file next to the executable.
				PluginManagerInstance.UndoInfosSaveRequested += 
					new UndoInfosSaveRequestedEventHandler(
					this.PluginManagerInstance_UndoInfosSaveRequested);
				// Raised at the end of LoadPlugins. Its handler runs the rest of the startup
				// sequence.
				PluginManagerInstance.PluginsLoaded +=
					new EventHandler(PluginManagerInstance_PluginsLoaded);
				// Adds one list-bar item for each addon the manager reports.
				AddonManagerInstance.AddonFound += 
					new AddonFoundEventHandler(this.AddonManagerInstance_AddonFound);
			}

			// The modal password check is shown only after the splash has been disposed.
			string s = Settings.Default.Password;
			// Plugin loading starts from Application.Idle, which is subscribed only after this
			// dialog returns, so no plugin loads while the check is open.
			if (!string.IsNullOrEmpty(s))
			{
				PasswordCheck PasswordCheckInstance = new PasswordCheck(s);
				PasswordCheckInstance.TopMost = true;
				PasswordCheckInstance.ShowDialog();
			}

			//
			// Register the event handler for the Idle event.  The 
			// Application object's idle event occurs any time the 
			// application is idle and there are no messages to process.
			//
			Application.Idle += 
				new EventHandler(this.Application_Idle);
		}

		/// <summary>
		/// Private and empty: it cannot be called from outside the class, and it creates no
		/// controls, so every field would stay null.
		/// </summary>
		private MainForm()
		{
		}
		#endregion

		#region protected methods
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only managed cleanup happens here. Disposing components also disposes
			// toolbarsManager and ultraDockManager, which were created with this container.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinTree.UltraTreeColumnSet ultraTreeColumnSet1 = new Infragistics.Win.UltraWinTree.UltraTreeColumnSet();
			Infragistics.Win.UltraWinTree.Override _override1 = new Infragistics.Win.UltraWinTree.Override();
			Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinListBar.Group group1 = new Infragistics.Win.UltraWinListBar.Group(true);
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup2 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("mainToolbar");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Save");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Reset");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Import");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Export");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Restore");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PreviousPlugin");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NextPlugin");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Protocol");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Information");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Search");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ShowAllPlugins", "");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Options");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ShowHelp");
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar2 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("mainMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("File");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("View");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Favorites");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Extras");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Help");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Save");
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Reset");
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Import");
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Export");
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Restore");
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NextPlugin");
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PreviousPlugin");
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Search");
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Information");
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Protocol");
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add");
			Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Edit");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool25 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Options");
			Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool26 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Password");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool27 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ShowHelp");
			Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool28 = new Infragistics.Win.UltraWinToolbars.ButtonTool("TipOfDay");
			Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool29 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Homepage");
			Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool30 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AutomatedUpdates");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool31 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Email");
			Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool32 = new Infragistics.Win.UltraWinToolbars.ButtonTool("BuyProAbo");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool33 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Info");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool6 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("File");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool34 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Save");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool35 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Reset");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool36 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Import");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool37 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Export");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool38 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Restore");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool39 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Exit");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool7 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("View");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool40 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PreviousPlugin");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool41 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NextPlugin");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool42 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Protocol");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool43 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Information");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool44 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Search");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ShowAllPlugins", "");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool8 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Favorites");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool45 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool46 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Edit");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool9 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Extras");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool47 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Options");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool48 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Password");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool10 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Help");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool49 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ShowHelp");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool50 = new Infragistics.Win.UltraWinToolbars.ButtonTool("TipOfDay");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool51 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AutomatedUpdates");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool52 = new Infragistics.Win.UltraWinToolbars.ButtonTool("BuyProAbo");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool53 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Homepage");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool54 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Email");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool55 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Info");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool56 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Exit");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool11 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ultraTreePopup");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool57 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NextPlugin");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool58 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PreviousPlugin");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool3 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ShowAllPlugins", "");
			Infragistics.Win.UltraWinToolbars.ListTool listTool1 = new Infragistics.Win.UltraWinToolbars.ListTool("ListTool1");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool4 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ShowAllPlugins", "");
			Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedLeft, new System.Guid("f5c578b6-1eee-4960-8010-04d2e4fac30c"));
			Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("4d8ea7bc-8286-4fb4-afb2-3e7f4d362e73"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("f5c578b6-1eee-4960-8010-04d2e4fac30c"), -1);
			Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane2 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedBottom, new System.Guid("73d5e6c0-2e58-499e-ba72-99d7ceaf9f91"));
			Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane2 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("688055e4-78d3-47a7-b482-061d56dbcd72"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("73d5e6c0-2e58-499e-ba72-99d7ceaf9f91"), -1);
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			this.ultraExplorerBarContainerControl1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
			this.ultraTreeplugins = new Infragistics.Win.UltraWinTree.UltraTree();
			this.ultraExplorerBarContainerControl2 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
			this.ultraListBarAddons = new Infragistics.Win.UltraWinListBar.UltraListBar();
			this.ultraTabPageProtocol = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraTabPageInformation = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraTabPageSearch = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.navigationBar = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar();
			this.bottomTab = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.tabSharedControlsPage = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.toolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this.mainPanel = new System.Windows.Forms.Panel();
			this._MainForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._MainForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._MainForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._MainForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.ultraDockManager = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
			this._MainFormUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._MainFormUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._MainFormUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._MainFormUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._MainFormAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
			this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
			this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
			this.windowDockingArea2 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
			this.dockableWindow2 = new Infragistics.Win.UltraWinDock.DockableWindow();
			this.ultraExplorerBarContainerControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraTreeplugins)).BeginInit();
			this.ultraExplorerBarContainerControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.navigationBar)).BeginInit();
			this.navigationBar.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bottomTab)).BeginInit();
			this.bottomTab.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.toolbarsManager)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraDockManager)).BeginInit();
			this.windowDockingArea1.SuspendLayout();
			this.dockableWindow1.SuspendLayout();
			this.windowDockingArea2.SuspendLayout();
			this.dockableWindow2.SuspendLayout();
			this.SuspendLayout();
			// 
			// ultraExplorerBarContainerControl1
			// 
			this.ultraExplorerBarContainerControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.ultraExplorerBarContainerControl1.Controls.Add(this.ultraTreeplugins);
			this.ultraExplorerBarContainerControl1.Location = new System.Drawing.Point(18, 44);
			this.ultraExplorerBarContainerControl1.Name = "ultraExplorerBarContainerControl1";
			this.ultraExplorerBarContainerControl1.Size = new System.Drawing.Size(236, 196);
			this.ultraExplorerBarContainerControl1.TabIndex = 0;
			// 
			// ultraTreeplugins
			// 
			this.ultraTreeplugins.ColumnSettings.RootColumnSet = ultraTreeColumnSet1;
			this.toolbarsManager.SetContextMenuUltra(this.ultraTreeplugins, "ultraTreePopup");
			this.ultraTreeplugins.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraTreeplugins.FlatMode = true;
			this.ultraTreeplugins.FullRowSelect = true;
			this.ultraTreeplugins.Location = new System.Drawing.Point(0, 0);
			this.ultraTreeplugins.Name = "ultraTreeplugins";
			appearance37.Image = resources.GetObject("appearance37.Image");
			_override1.ExpandedNodeAppearance = appearance37;
			_override1.ImageSize = new System.Drawing.Size(16, 16);
			_override1.LabelEdit = Infragistics.Win.DefaultableBoolean.False;
			appearance38.Image = resources.GetObject("appearance38.Image");
			_override1.NodeAppearance = appearance38;
			appearance39.Image = resources.GetObject("appearance39.Image");
			_override1.SelectedNodeAppearance = appearance39;
			_override1.SelectionType = Infragistics.Win.UltraWinTree.SelectType.Single;
			_override1.Sort = Infragistics.Win.UltraWinTree.SortType.None;
			this.ultraTreeplugins.Override = _override1;
			this.ultraTreeplugins.Size = new System.Drawing.Size(236, 196);
			this.ultraTreeplugins.TabIndex = 0;
			this.ultraTreeplugins.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(this.ultraTreeplugins_AfterSelect);
			// 
			// ultraExplorerBarContainerControl2
			// 
			this.ultraExplorerBarContainerControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.ultraExplorerBarContainerControl2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ultraExplorerBarContainerControl2.Controls.Add(this.ultraListBarAddons);
			this.ultraExplorerBarContainerControl2.Location = new System.Drawing.Point(18, 295);
			this.ultraExplorerBarContainerControl2.Name = "ultraExplorerBarContainerControl2";
			this.ultraExplorerBarContainerControl2.Size = new System.Drawing.Size(236, 169);
			this.ultraExplorerBarContainerControl2.TabIndex = 1;
			// 
			// ultraListBarAddons
			// 
			appearance1.BackColor = System.Drawing.Color.Transparent;
			this.ultraListBarAddons.Appearance = appearance1;
			this.ultraListBarAddons.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.ultraListBarAddons.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraListBarAddons.FlatMode = true;
			this.ultraListBarAddons.GroupHeadersVisible = false;
			group1.Style = Infragistics.Win.UltraWinListBar.Style.LargeIcons;
			group1.Text = "";
			this.ultraListBarAddons.Groups.Add(group1);
			this.ultraListBarAddons.Location = new System.Drawing.Point(0, 0);
			this.ultraListBarAddons.Name = "ultraListBarAddons";
			this.ultraListBarAddons.ShowContextMenus = false;
			this.ultraListBarAddons.Size = new System.Drawing.Size(234, 167);
			this.ultraListBarAddons.ItemSelected += new Infragistics.Win.UltraWinListBar.ItemEventHandler(this.AddonSelected);
			// 
			// ultraTabPageProtocol
			// 
			this.ultraTabPageProtocol.Location = new System.Drawing.Point(1, 23);
			this.ultraTabPageProtocol.Name = "ultraTabPageProtocol";
			this.ultraTabPageProtocol.Size = new System.Drawing.Size(514, 79);
			// 
			// ultraTabPageInformation
			// 
			this.ultraTabPageInformation.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageInformation.Name = "ultraTabPageInformation";
			this.ultraTabPageInformation.Size = new System.Drawing.Size(514, 79);
			// 
			// ultraTabPageSearch
			// 
			this.ultraTabPageSearch.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageSearch.Name = "ultraTabPageSearch";
			this.ultraTabPageSearch.Size = new System.Drawing.Size(514, 79);
			// 
			// navigationBar
			// 
			this.navigationBar.Controls.Add(this.ultraExplorerBarContainerControl1);
			this.navigationBar.Controls.Add(this.ultraExplorerBarContainerControl2);
			this.navigationBar.FlatMode = true;
			ultraExplorerBarGroup1.Container = this.ultraExplorerBarContainerControl1;
			ultraExplorerBarGroup1.Key = "Plugins";
			ultraExplorerBarGroup1.Settings.ContainerHeight = 196;
			ultraExplorerBarGroup1.Settings.Style = Infragistics.Win.UltraWinExplorerBar.GroupStyle.ControlContainer;
			ultraExplorerBarGroup2.Container = this.ultraExplorerBarContainerControl2;
			ultraExplorerBarGroup2.Key = "Addons";
			ultraExplorerBarGroup2.Settings.ContainerHeight = 169;
			ultraExplorerBarGroup2.Settings.Style = Infragistics.Win.UltraWinExplorerBar.GroupStyle.ControlContainer;
			this.navigationBar.Groups.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup[] {
				ultraExplorerBarGroup1,
				ultraExplorerBarGroup2});
			this.navigationBar.GroupSettings.ItemAreaInnerMargins.Bottom = 5;
			this.navigationBar.GroupSettings.ItemAreaInnerMargins.Left = 5;
			this.navigationBar.GroupSettings.ItemAreaInnerMargins.Right = 5;
			this.navigationBar.GroupSettings.ItemAreaInnerMargins.Top = 5;
			this.navigationBar.GroupSettings.ItemSort = Infragistics.Win.UltraWinExplorerBar.ItemSortType.None;
			this.navigationBar.Location = new System.Drawing.Point(0, 0);
			this.navigationBar.Margins.Bottom = 10;
			this.navigationBar.Margins.Left = 10;
			this.navigationBar.Margins.Right = 10;
			this.navigationBar.Margins.Top = 10;
			this.navigationBar.Name = "navigationBar";
			this.navigationBar.Size = new System.Drawing.Size(272, 485);
			this.navigationBar.SupportThemes = false;
			this.navigationBar.TabIndex = 1;
			this.navigationBar.ViewStyle = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarViewStyle.XPExplorerBar;
			// 
			// bottomTab
			// 
			this.bottomTab.Controls.Add(this.tabSharedControlsPage);
			this.bottomTab.Controls.Add(this.ultraTabPageInformation);
			this.bottomTab.Controls.Add(this.ultraTabPageSearch);
			this.bottomTab.Controls.Add(this.ultraTabPageProtocol);
			this.bottomTab.FlatMode = true;
			this.bottomTab.Location = new System.Drawing.Point(0, 0);
			this.bottomTab.Name = "bottomTab";
			this.bottomTab.SharedControlsPage = this.tabSharedControlsPage;
			this.bottomTab.Size = new System.Drawing.Size(518, 105);
			this.bottomTab.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Flat;
			this.bottomTab.TabIndex = 0;
			ultraTab1.TabPage = this.ultraTabPageProtocol;
			ultraTab1.Text = "tab1";
			ultraTab2.TabPage = this.ultraTabPageInformation;
			ultraTab2.Text = "tab3";
			ultraTab3.TabPage = this.ultraTabPageSearch;
			ultraTab3.Text = "tab2";
			this.bottomTab.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
				ultraTab1,
				ultraTab2,
				ultraTab3});
			// 
			// tabSharedControlsPage
			// 
			this.tabSharedControlsPage.AutoScroll = true;
			this.tabSharedControlsPage.AutoScrollMinSize = new System.Drawing.Size(511, 153);
			this.tabSharedControlsPage.Location = new System.Drawing.Point(-10000, -10000);
			this.tabSharedControlsPage.Name = "tabSharedControlsPage";
			this.tabSharedControlsPage.Size = new System.Drawing.Size(514, 79);
			// 
			// toolbarsManager
			// 
			this.toolbarsManager.AlwaysShowFullMenus = true;
			this.toolbarsManager.DesignerFlags = 1;
			this.toolbarsManager.DockWithinContainer = this;
			this.toolbarsManager.ImageSizeLarge = new System.Drawing.Size(24, 24);
			this.toolbarsManager.ImageTransparentColor = System.Drawing.Color.White;
			this.toolbarsManager.LockToolbars = true;
			this.toolbarsManager.MenuAnimationStyle = Infragistics.Win.UltraWinToolbars.MenuAnimationStyle.Random;
			this.toolbarsManager.MenuSettings.IsSideStripVisible = Infragistics.Win.DefaultableBoolean.False;
			this.toolbarsManager.MenuSettings.PopupStyle = Infragistics.Win.UltraWinToolbars.PopupStyle.Menu;
			this.toolbarsManager.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
			this.toolbarsManager.ShowFullMenusDelay = 500;
			this.toolbarsManager.ShowQuickCustomizeButton = false;
			this.toolbarsManager.ShowShortcutsInToolTips = true;
			this.toolbarsManager.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
			ultraToolbar1.DockedColumn = 0;
			ultraToolbar1.DockedRow = 1;
			ultraToolbar1.FloatingSize = new System.Drawing.Size(144, 22);
			ultraToolbar1.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
			ultraToolbar1.Settings.AllowDockBottom = Infragistics.Win.DefaultableBoolean.False;
			ultraToolbar1.Settings.AllowDockLeft = Infragistics.Win.DefaultableBoolean.False;
			ultraToolbar1.Settings.AllowDockRight = Infragistics.Win.DefaultableBoolean.False;
			ultraToolbar1.Settings.AllowDockTop = Infragistics.Win.DefaultableBoolean.False;
			ultraToolbar1.Settings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
			ultraToolbar1.Settings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
			ultraToolbar1.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
			ultraToolbar1.Settings.GrabHandleStyle = Infragistics.Win.UltraWinToolbars.GrabHandleStyle.None;
			ultraToolbar1.Text = "mainToolbar";
			buttonTool3.InstanceProps.IsFirstInGroup = true;
			buttonTool6.InstanceProps.IsFirstInGroup = true;
			buttonTool8.InstanceProps.IsFirstInGroup = true;
			stateButtonTool1.InstanceProps.IsFirstInGroup = true;
			stateButtonTool1.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
			buttonTool11.InstanceProps.IsFirstInGroup = true;
			buttonTool12.InstanceProps.IsFirstInGroup = true;
			ultraToolbar1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
				buttonTool1,
				buttonTool2,
				buttonTool3,
				buttonTool4,
				buttonTool5,
				buttonTool6,
				buttonTool7,
				buttonTool8,
				buttonTool9,
				buttonTool10,
				stateButtonTool1,
				buttonTool11,
				buttonTool12});
			ultraToolbar2.DockedColumn = 0;
			ultraToolbar2.DockedRow = 0;
			ultraToolbar2.IsMainMenuBar = true;
			ultraToolbar2.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
			ultraToolbar2.Settings.AllowDockBottom = Infragistics.Win.DefaultableBoolean.False;
			ultraToolbar2.Settings.AllowDockLeft = Infragistics.Win.DefaultableBoolean.False;
			ultraToolbar2.Settings.AllowDockRight = Infragistics.Win.DefaultableBoolean.False;
			ultraToolbar2.Settings.AllowDockTop = Infragistics.Win.DefaultableBoolean.False;
			ultraToolbar2.Settings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
			ultraToolbar2.Settings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
			ultraToolbar2.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
			ultraToolbar2.Settings.GrabHandleStyle = Infragistics.Win.UltraWinToolbars.GrabHandleStyle.None;
			ultraToolbar2.Text = "mainMenu";
			ultraToolbar2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
				popupMenuTool1,
				popupMenuTool2,
				popupMenuTool3,
				popupMenuTool4,
				popupMenuTool5});
			this.toolbarsManager.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
				ultraToolbar1,
				ultraToolbar2});
			appearance3.Image = resources.GetObject("appearance3.Image");
			buttonTool13.SharedProps.AppearancesLarge.Appearance = appearance3;
			appearance4.Image = resources.GetObject("appearance4.Image");
			buttonTool13.SharedProps.AppearancesSmall.Appearance = appearance4;
			buttonTool13.SharedProps.Caption = "Save";
			buttonTool13.SharedProps.Category = "File";
			buttonTool13.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlS;
			appearance5.Image = resources.GetObject("appearance5.Image");
			buttonTool14.SharedProps.AppearancesLarge.Appearance = appearance5;
			appearance6.Image = resources.GetObject("appearance6.Image");
			buttonTool14.SharedProps.AppearancesSmall.Appearance = appearance6;
			buttonTool14.SharedProps.Caption = "Reset";
			buttonTool14.SharedProps.Category = "File";
			buttonTool14.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlR;
			appearance7.Image = resources.GetObject("appearance7.Image");
			buttonTool15.SharedProps.AppearancesLarge.Appearance = appearance7;
			appearance8.Image = resources.GetObject("appearance8.Image");
			buttonTool15.SharedProps.AppearancesSmall.Appearance = appearance8;
			buttonTool15.SharedProps.Caption = "Import";
			buttonTool15.SharedProps.Category = "File";
			buttonTool15.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlL;
			appearance9.Image = resources.GetObject("appearance9.Image");
			buttonTool16.SharedProps.AppearancesLarge.Appearance = appearance9;
			appearance10.Image = resources.GetObject("appearance10.Image");
			buttonTool16.SharedProps.AppearancesSmall.Appearance = appearance10;
			buttonTool16.SharedProps.Caption = "Export";
			buttonTool16.SharedProps.Category = "File";
			buttonTool16.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlE;
			appearance11.Image = resources.GetObject("appearance11.Image");
			buttonTool17.SharedProps.AppearancesLarge.Appearance = appearance11;
			appearance12.Image = resources.GetObject("appearance12.Image");
			buttonTool17.SharedProps.AppearancesSmall.Appearance = appearance12;
			buttonTool17.SharedProps.Caption = "Restore";
			buttonTool17.SharedProps.Category = "File";
			buttonTool17.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlU;
			appearance13.Image = resources.GetObject("appearance13.Image");
			buttonTool18.SharedProps.AppearancesLarge.Appearance = appearance13;
			appearance14.Image = resources.GetObject("appearance14.Image");
			buttonTool18.SharedProps.AppearancesSmall.Appearance = appearance14;
			buttonTool18.SharedProps.Caption = "NextPlugin";
			buttonTool18.SharedProps.Category = "View";
			buttonTool18.SharedProps.Enabled = false;
			buttonTool18.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlN;
			appearance15.Image = resources.GetObject("appearance15.Image");
			buttonTool19.SharedProps.AppearancesLarge.Appearance = appearance15;
			appearance16.Image = resources.GetObject("appearance16.Image");
			buttonTool19.SharedProps.AppearancesSmall.Appearance = appearance16;
			buttonTool19.SharedProps.Caption = "PreviousPlugin";
			buttonTool19.SharedProps.Category = "View";
			buttonTool19.SharedProps.Enabled = false;
			buttonTool19.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlB;
			appearance17.Image = resources.GetObject("appearance17.Image");
			buttonTool20.SharedProps.AppearancesLarge.Appearance = appearance17;
			appearance18.Image = resources.GetObject("appearance18.Image");
			buttonTool20.SharedProps.AppearancesSmall.Appearance = appearance18;
			buttonTool20.SharedProps.Caption = "Search";
			buttonTool20.SharedProps.Category = "View";
			buttonTool20.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlF;
			appearance19.Image = resources.GetObject("appearance19.Image");
			buttonTool21.SharedProps.AppearancesLarge.Appearance = appearance19;
			appearance20.Image = resources.GetObject("appearance20.Image");
			buttonTool21.SharedProps.AppearancesSmall.Appearance = appearance20;
			buttonTool21.SharedProps.Caption = "Information";
			buttonTool21.SharedProps.Category = "View";
			buttonTool21.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlI;
			appearance21.Image = resources.GetObject("appearance21.Image");
			buttonTool22.SharedProps.AppearancesLarge.Appearance = appearance21;
			appearance22.Image = resources.GetObject("appearance22.Image");
			buttonTool22.SharedProps.AppearancesSmall.Appearance = appearance22;
			buttonTool22.SharedProps.Caption = "Protocol";
			buttonTool22.SharedProps.Category = "View";
			buttonTool22.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlP;
			appearance23.Image = resources.GetObject("appearance23.Image");
			buttonTool23.SharedProps.AppearancesLarge.Appearance = appearance23;
			appearance24.Image = resources.GetObject("appearance24.Image");
			buttonTool23.SharedProps.AppearancesSmall.Appearance = appearance24;
			buttonTool23.SharedProps.Caption = "Add";
			buttonTool23.SharedProps.Category = "Favorites";
			buttonTool23.SharedProps.Enabled = false;
			buttonTool23.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlA;
			buttonTool24.SharedProps.Caption = "Edit";
			buttonTool24.SharedProps.Category = "Favorites";
			buttonTool24.SharedProps.Enabled = false;
			appearance25.Image = resources.GetObject("appearance25.Image");
			buttonTool25.SharedProps.AppearancesLarge.Appearance = appearance25;
			appearance26.Image = resources.GetObject("appearance26.Image");
			buttonTool25.SharedProps.AppearancesSmall.Appearance = appearance26;
			buttonTool25.SharedProps.Caption = "Options";
			buttonTool25.SharedProps.Category = "Extras";
			buttonTool26.SharedProps.Caption = "Password";
			buttonTool26.SharedProps.Category = "Extras";
			appearance27.Image = resources.GetObject("appearance27.Image");
			buttonTool27.SharedProps.AppearancesLarge.Appearance = appearance27;
			appearance28.Image = resources.GetObject("appearance28.Image");
			buttonTool27.SharedProps.AppearancesSmall.Appearance = appearance28;
			buttonTool27.SharedProps.Caption = "ShowHelp";
			buttonTool27.SharedProps.Category = "Help";
			buttonTool27.SharedProps.Shortcut = System.Windows.Forms.Shortcut.F1;
			appearance29.Image = resources.GetObject("appearance29.Image");
			buttonTool28.SharedProps.AppearancesLarge.Appearance = appearance29;
			appearance30.Image = resources.GetObject("appearance30.Image");
			buttonTool28.SharedProps.AppearancesSmall.Appearance = appearance30;
			buttonTool28.SharedProps.Caption = "TipOfDay";
			buttonTool28.SharedProps.Category = "Help";
			appearance31.Image = resources.GetObject("appearance31.Image");
			buttonTool29.SharedProps.AppearancesLarge.Appearance = appearance31;
			appearance32.Image = resources.GetObject("appearance32.Image");
			buttonTool29.SharedProps.AppearancesSmall.Appearance = appearance32;
			buttonTool29.SharedProps.Caption = "Homepage";
			buttonTool29.SharedProps.Category = "Help";
			buttonTool30.SharedProps.Caption = "AutomatedUpdates";
			buttonTool30.SharedProps.Category = "Help";
			appearance33.Image = resources.GetObject("appearance33.Image");
			buttonTool31.SharedProps.AppearancesLarge.Appearance = appearance33;
			appearance34.Image = resources.GetObject("appearance34.Image");
			buttonTool31.SharedProps.AppearancesSmall.Appearance = appearance34;
			buttonTool31.SharedProps.Caption = "Email";
			buttonTool31.SharedProps.Category = "Help";
			buttonTool32.SharedProps.Caption = "BuyProAbo";
			buttonTool32.SharedProps.Category = "Help";
			buttonTool33.SharedProps.Caption = "Info";
			buttonTool33.SharedProps.Category = "Help";
			popupMenuTool6.SharedProps.Caption = "File";
			popupMenuTool6.SharedProps.Category = "File";
			buttonTool34.InstanceProps.IsFirstInGroup = true;
			buttonTool36.InstanceProps.IsFirstInGroup = true;
			buttonTool38.InstanceProps.IsFirstInGroup = true;
			buttonTool39.InstanceProps.IsFirstInGroup = true;
			popupMenuTool6.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
				buttonTool34,
				buttonTool35,
				buttonTool36,
				buttonTool37,
				buttonTool38,
				buttonTool39});
			popupMenuTool7.SharedProps.Caption = "View";
			popupMenuTool7.SharedProps.Category = "View";
			buttonTool42.InstanceProps.IsFirstInGroup = true;
			stateButtonTool2.InstanceProps.IsFirstInGroup = true;
			stateButtonTool2.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
			popupMenuTool7.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
				buttonTool40,
				buttonTool41,
				buttonTool42,
				buttonTool43,
				buttonTool44,
				stateButtonTool2});
			popupMenuTool8.SharedProps.Caption = "Favorites";
			popupMenuTool8.SharedProps.Category = "Favorites";
			popupMenuTool8.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
				buttonTool45,
				buttonTool46});
			popupMenuTool9.SharedProps.Caption = "Extras";
			popupMenuTool9.SharedProps.Category = "Extras";
			popupMenuTool9.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
				buttonTool47,
				buttonTool48});
			popupMenuTool10.SharedProps.Caption = "Help";
			popupMenuTool10.SharedProps.Category = "Help";
			buttonTool51.InstanceProps.IsFirstInGroup = true;
			buttonTool53.InstanceProps.IsFirstInGroup = true;
			buttonTool55.InstanceProps.IsFirstInGroup = true;
			popupMenuTool10.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
				buttonTool49,
				buttonTool50,
				buttonTool51,
				buttonTool52,
				buttonTool53,
				buttonTool54,
				buttonTool55});
			buttonTool56.SharedProps.Caption = "Exit";
			buttonTool56.SharedProps.Category = "File";
			buttonTool56.SharedProps.Shortcut = System.Windows.Forms.Shortcut.AltF4;
			popupMenuTool11.SharedProps.Category = "UltraTreePopup";
			stateButtonTool3.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
			popupMenuTool11.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
				buttonTool57,
				buttonTool58,
				stateButtonTool3});
			listTool1.SharedProps.Caption = "ListTool1";
			stateButtonTool4.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
			appearance35.Image = resources.GetObject("appearance35.Image");
			stateButtonTool4.SharedProps.AppearancesLarge.Appearance = appearance35;
			appearance36.Image = resources.GetObject("appearance36.Image");
			stateButtonTool4.SharedProps.AppearancesSmall.Appearance = appearance36;
			stateButtonTool4.SharedProps.Caption = "ShowAllPlugins";
			stateButtonTool4.SharedProps.Category = "View";
			stateButtonTool4.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftE;
			this.toolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
				buttonTool13,
				buttonTool14,
				buttonTool15,
				buttonTool16,
				buttonTool17,
				buttonTool18,
				buttonTool19,
				buttonTool20,
				buttonTool21,
				buttonTool22,
				buttonTool23,
				buttonTool24,
				buttonTool25,
				buttonTool26,
				buttonTool27,
				buttonTool28,
				buttonTool29,
				buttonTool30,
				buttonTool31,
				buttonTool32,
				buttonTool33,
				popupMenuTool6,
				popupMenuTool7,
				popupMenuTool8,
				popupMenuTool9,
				popupMenuTool10,
				buttonTool56,
				popupMenuTool11,
				listTool1,
				stateButtonTool4});
			this.toolbarsManager.UseLargeImagesOnToolbar = true;
			this.toolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.toolbarsManager_ToolClick);
			// 
			// mainPanel
			// 
			this.mainPanel.Cursor = System.Windows.Forms.Cursors.Default;
			this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mainPanel.Location = new System.Drawing.Point(274, 58);
			this.mainPanel.Name = "mainPanel";
			this.mainPanel.Size = new System.Drawing.Size(518, 378);
			this.mainPanel.TabIndex = 0;
			// 
			// _MainForm_Toolbars_Dock_Area_Left
			// 
			this._MainForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._MainForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
			this._MainForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._MainForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._MainForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 58);
			this._MainForm_Toolbars_Dock_Area_Left.Name = "_MainForm_Toolbars_Dock_Area_Left";
			this._MainForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 485);
			this._MainForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.toolbarsManager;
			// 
			// _MainForm_Toolbars_Dock_Area_Right
			// 
			this._MainForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._MainForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
			this._MainForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._MainForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._MainForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(792, 58);
			this._MainForm_Toolbars_Dock_Area_Right.Name = "_MainForm_Toolbars_Dock_Area_Right";
			this._MainForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 485);
			this._MainForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.toolbarsManager;
			// 
			// _MainForm_Toolbars_Dock_Area_Top
			// 
			this._MainForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._MainForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
			this._MainForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._MainForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._MainForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._MainForm_Toolbars_Dock_Area_Top.Name = "_MainForm_Toolbars_Dock_Area_Top";
			this._MainForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(792, 58);
			this._MainForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.toolbarsManager;
			// 
			// _MainForm_Toolbars_Dock_Area_Bottom
			// 
			this._MainForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._MainForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
			this._MainForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._MainForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._MainForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 543);
			this._MainForm_Toolbars_Dock_Area_Bottom.Name = "_MainForm_Toolbars_Dock_Area_Bottom";
			this._MainForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(792, 0);
			this._MainForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.toolbarsManager;
			// 
			// ultraDockManager
			// 
			dockAreaPane1.DockedBefore = new System.Guid("73d5e6c0-2e58-499e-ba72-99d7ceaf9f91");
			dockableControlPane1.Control = this.navigationBar;
			dockableControlPane1.MinimumSize = new System.Drawing.Size(272, 518);
			dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(128, 64, 175, 230);
			dockableControlPane1.Settings.AllowClose = Infragistics.Win.DefaultableBoolean.False;
			dockableControlPane1.Settings.AllowDockAsTab = Infragistics.Win.DefaultableBoolean.False;
			dockableControlPane1.Settings.AllowDockBottom = Infragistics.Win.DefaultableBoolean.False;
			dockableControlPane1.Settings.AllowDockLeft = Infragistics.Win.DefaultableBoolean.False;
			dockableControlPane1.Settings.AllowDockRight = Infragistics.Win.DefaultableBoolean.False;
			dockableControlPane1.Settings.AllowDockTop = Infragistics.Win.DefaultableBoolean.False;
			dockableControlPane1.Settings.AllowDragging = Infragistics.Win.DefaultableBoolean.False;
			dockableControlPane1.Settings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
			dockableControlPane1.Settings.AllowMaximize = Infragistics.Win.DefaultableBoolean.False;
			dockableControlPane1.Settings.AllowMinimize = Infragistics.Win.DefaultableBoolean.False;
			dockableControlPane1.Settings.AllowPin = Infragistics.Win.DefaultableBoolean.False;
			dockableControlPane1.Settings.AllowResize = Infragistics.Win.DefaultableBoolean.True;
			dockableControlPane1.Settings.ShowCaption = Infragistics.Win.DefaultableBoolean.False;
			dockableControlPane1.Size = new System.Drawing.Size(100, 100);
			dockableControlPane1.Text = "navigationBar";
			dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
				dockableControlPane1});
			dockAreaPane1.Size = new System.Drawing.Size(272, 485);
			dockableControlPane2.Control = this.bottomTab;
			dockableControlPane2.MinimumSize = new System.Drawing.Size(511, 232);
			dockableControlPane2.OriginalControlBounds = new System.Drawing.Rectangle(64, 224, 200, 100);
			dockableControlPane2.Settings.AllowClose = Infragistics.Win.DefaultableBoolean.False;
			dockableControlPane2.Settings.AllowDockAsTab = Infragistics.Win.DefaultableBoolean.False;
			dockableControlPane2.Settings.AllowDockBottom = Infragistics.Win.DefaultableBoolean.False;
			dockableControlPane2.Settings.AllowDockLeft = Infragistics.Win.DefaultableBoolean.False;
			dockableControlPane2.Settings.AllowDockRight = Infragistics.Win.DefaultableBoolean.False;
			dockableControlPane2.Settings.AllowDockTop = Infragistics.Win.DefaultableBoolean.False;
			dockableControlPane2.Settings.AllowDragging = Infragistics.Win.DefaultableBoolean.False;
			dockableControlPane2.Settings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
			dockableControlPane2.Settings.AllowMaximize = Infragistics.Win.DefaultableBoolean.False;
			dockableControlPane2.Settings.AllowMinimize = Infragistics.Win.DefaultableBoolean.False;
			dockableControlPane2.Settings.AllowPin = Infragistics.Win.DefaultableBoolean.False;
			dockableControlPane2.Settings.AllowResize = Infragistics.Win.DefaultableBoolean.True;
			dockableControlPane2.Settings.ShowCaption = Infragistics.Win.DefaultableBoolean.False;
			dockableControlPane2.Size = new System.Drawing.Size(100, 100);
			dockableControlPane2.Text = "bottomTab";
			dockAreaPane2.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
				dockableControlPane2});
			dockAreaPane2.Size = new System.Drawing.Size(518, 105);
			this.ultraDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
				dockAreaPane1,
				dockAreaPane2});
			this.ultraDockManager.HostControl = this;
			this.ultraDockManager.ShowCloseButton = false;
			this.ultraDockManager.ShowDisabledButtons = false;
			this.ultraDockManager.ShowMenuButton = Infragistics.Win.DefaultableBoolean.False;
			this.ultraDockManager.ShowPinButton = false;
			this.ultraDockManager.ShowToolTips = false;
			this.ultraDockManager.ShowUnpinnedTabAreas = Infragistics.Win.DefaultableBoolean.False;
			appearance2.BackColor = System.Drawing.Color.Silver;
			this.ultraDockManager.SplitterBarAppearance = appearance2;
			this.ultraDockManager.SplitterBarWidth = 2;
			this.ultraDockManager.UseDefaultContextMenus = false;
			// 
			// _MainFormUnpinnedTabAreaLeft
			// 
			this._MainFormUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this._MainFormUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._MainFormUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 58);
			this._MainFormUnpinnedTabAreaLeft.Name = "_MainFormUnpinnedTabAreaLeft";
			this._MainFormUnpinnedTabAreaLeft.Owner = this.ultraDockManager;
			this._MainFormUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 485);
			this._MainFormUnpinnedTabAreaLeft.TabIndex = 5;
			// 
			// _MainFormUnpinnedTabAreaRight
			// 
			this._MainFormUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
			this._MainFormUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._MainFormUnpinnedTabAreaRight.Location = new System.Drawing.Point(792, 58);
			this._MainFormUnpinnedTabAreaRight.Name = "_MainFormUnpinnedTabAreaRight";
			this._MainFormUnpinnedTabAreaRight.Owner = this.ultraDockManager;
			this._MainFormUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 485);
			this._MainFormUnpinnedTabAreaRight.TabIndex = 6;
			// 
			// _MainFormUnpinnedTabAreaTop
			// 
			this._MainFormUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
			this._MainFormUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._MainFormUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 58);
			this._MainFormUnpinnedTabAreaTop.Name = "_MainFormUnpinnedTabAreaTop";
			this._MainFormUnpinnedTabAreaTop.Owner = this.ultraDockManager;
			this._MainFormUnpinnedTabAreaTop.Size = new System.Drawing.Size(792, 0);
			this._MainFormUnpinnedTabAreaTop.TabIndex = 7;
			// 
			// _MainFormUnpinnedTabAreaBottom
			// 
			this._MainFormUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this._MainFormUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._MainFormUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 543);
			this._MainFormUnpinnedTabAreaBottom.Name = "_MainFormUnpinnedTabAreaBottom";
			this._MainFormUnpinnedTabAreaBottom.Owner = this.ultraDockManager;
			this._MainFormUnpinnedTabAreaBottom.Size = new System.Drawing.Size(792, 0);
			this._MainFormUnpinnedTabAreaBottom.TabIndex = 8;
			// 
			// _MainFormAutoHideControl
			// 
			this._MainFormAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._MainFormAutoHideControl.Location = new System.Drawing.Point(0, 0);
			this._MainFormAutoHideControl.Name = "_MainFormAutoHideControl";
			this._MainFormAutoHideControl.Owner = this.ultraDockManager;
			this._MainFormAutoHideControl.Size = new System.Drawing.Size(0, 0);
			this._MainFormAutoHideControl.TabIndex = 9;
			// 
			// windowDockingArea1
			// 
			this.windowDockingArea1.Controls.Add(this.dockableWindow1);
			this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Left;
			this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.windowDockingArea1.Location = new System.Drawing.Point(0, 58);
			this.windowDockingArea1.Name = "windowDockingArea1";
			this.windowDockingArea1.Owner = this.ultraDockManager;
			this.windowDockingArea1.Size = new System.Drawing.Size(274, 485);
			this.windowDockingArea1.TabIndex = 10;
			// 
			// dockableWindow1
			// 
			this.dockableWindow1.Controls.Add(this.navigationBar);
			this.dockableWindow1.Location = new System.Drawing.Point(0, 0);
			this.dockableWindow1.Name = "dockableWindow1";
			this.dockableWindow1.Owner = this.ultraDockManager;
			this.dockableWindow1.Size = new System.Drawing.Size(272, 485);
			this.dockableWindow1.TabIndex = 0;
			// 
			// windowDockingArea2
			// 
			this.windowDockingArea2.Controls.Add(this.dockableWindow2);
			this.windowDockingArea2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.windowDockingArea2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.windowDockingArea2.Location = new System.Drawing.Point(274, 436);
			this.windowDockingArea2.Name = "windowDockingArea2";
			this.windowDockingArea2.Owner = this.ultraDockManager;
			this.windowDockingArea2.Size = new System.Drawing.Size(518, 107);
			this.windowDockingArea2.TabIndex = 11;
			// 
			// dockableWindow2
			// 
			this.dockableWindow2.Controls.Add(this.bottomTab);
			this.dockableWindow2.Location = new System.Drawing.Point(0, 2);
			this.dockableWindow2.Name = "dockableWindow2";
			this.dockableWindow2.Owner = this.ultraDockManager;
			this.dockableWindow2.Size = new System.Drawing.Size(518, 105);
			this.dockableWindow2.TabIndex = 0;
			// 
			// MainForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(792, 543);
			this.Controls.Add(this._MainFormAutoHideControl);
			this.Controls.Add(this.mainPanel);
			this.Controls.Add(this._MainFormUnpinnedTabAreaLeft);
			this.Controls.Add(this._MainFormUnpinnedTabAreaTop);
			this.Controls.Add(this._MainFormUnpinnedTabAreaBottom);
			this.Controls.Add(this._MainFormUnpinnedTabAreaRight);
			this.Controls.Add(this.windowDockingArea2);
			this.Controls.Add(this.windowDockingArea1);
			this.Controls.Add(this._MainForm_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._MainForm_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._MainForm_Toolbars_Dock_Area_Top);
			this.Controls.Add(this._MainForm_Toolbars_Dock_Area_Bottom);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new System.Drawing.Size(800, 570);
			this.Name = "MainForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "MainForm";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.MainForm_Closing);
			this.ultraExplorerBarContainerControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraTreeplugins)).EndInit();
			this.ultraExplorerBarContainerControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.navigationBar)).EndInit();
			this.navigationBar.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.bottomTab)).EndInit();
			this.bottomTab.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.toolbarsManager)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraDockManager)).EndInit();
			this.windowDockingArea1.ResumeLayout(false);
			this.dockableWindow1.ResumeLayout(false);
			this.windowDockingArea2.ResumeLayout(false);
			this.dockableWindow2.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		#region private fields
		/// <summary>
		/// Container passed to the toolbars manager and the dock manager in InitializeComponent, so
		/// Dispose releases both.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Holds the protocol, search and information pages. Its dock pane height is stored as
		/// BottomTabHeight.
		/// </summary>
		private UltraTabControl bottomTab;
		/// <summary>
		/// Holds the "Plugins" and "Addons" groups, which ReadResources finds by key. Its dock pane
		/// width is stored as NavigationBarWidth.
		/// </summary>
		private UltraExplorerBar navigationBar;
		/// <summary>
		/// Docked Fill, so it takes whatever space the toolbars and the two dock areas leave.
		/// </summary>
		private Panel mainPanel;
	
		/// <summary>
		/// Toolbar dock areas on all four sides. Only the top one has a size in
		/// InitializeComponent, because both toolbars are locked to the top.
		/// </summary>
		private UltraToolbarsDockArea _MainForm_Toolbars_Dock_Area_Left;
		private UltraToolbarsDockArea _MainForm_Toolbars_Dock_Area_Right;
		private UltraToolbarsDockArea _MainForm_Toolbars_Dock_Area_Top;
		private UltraToolbarsDockArea _MainForm_Toolbars_Dock_Area_Bottom;
	
		/// <summary>
		/// Every tool click arrives in toolbarsManager_ToolClick. Tools are found by key string, so
		/// the keys in InitializeComponent, ReadResources, RefreshFavorites and the click switch
		/// must agree.
		/// </summary>
		private UltraToolbarsManager toolbarsManager;

		/// <summary>
		/// Hosts navigationBar docked left and bottomTab docked bottom. Closing, pinning, floating
		/// and dragging are turned off, and only resizing is allowed.
		/// </summary>
		private UltraDockManager ultraDockManager;
		private UnpinnedTabArea _MainFormUnpinnedTabAreaLeft;
		private UnpinnedTabArea _MainFormUnpinnedTabAreaRight;
		private UnpinnedTabArea _MainFormUnpinnedTabAreaTop;
		private UnpinnedTabArea _MainFormUnpinnedTabAreaBottom;
		private AutoHideControl _MainFormAutoHideControl;
		private WindowDockingArea windowDockingArea1;
		private DockableWindow dockableWindow1;
		private WindowDockingArea windowDockingArea2;
		private DockableWindow dockableWindow2;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage tabSharedControlsPage;
		private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControl1;
		private Infragistics.Win.UltraWinTree.UltraTree ultraTreeplugins;
		private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControl2;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageProtocol;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageInformation;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageSearch;

		/// <summary>
		/// Created in ReadResources and used for every localized message after that, so nothing may
		/// read it earlier in the constructor.
		/// </summary>
		private ResourceManager resourceManager;
		/// <summary>
		/// Null when the program was started without a file argument, in which case no import
		/// dialog opens at startup.
		/// </summary>
		private string argumentPath;
		/// <summary>
		/// One-shot flag for Application_Idle.
		/// </summary>
		private bool initDone = false;

		/// <summary>
		/// The three tab contents are created in the constructor, not in InitializeComponent.
		/// </summary>
		private Protocol protocol;
		private Search search;
		private Information information;

		/// <summary>
		/// Static, filled from the string resources and passed to Help.ShowHelp by the ShowHelp
		/// tool.
		/// </summary>
		public static string HelpFilePath;
		/// <summary>
		/// Null until the first plugin is shown, because AddNodeToHistory creates it lazily.
		/// </summary>
		private DomainUpDown history;
		/// <summary>
		/// Maps a favorite caption to a plugin Guid; the captions are also the tool keys of the
		/// Favorites menu.
		/// </summary>
		private Hashtable favorites;
		private Infragistics.Win.UltraWinListBar.UltraListBar ultraListBarAddons;

		/// <summary>
		/// Maps a plugin Guid to the assembly Version last viewed.
		/// </summary>
		private Hashtable viewedPlugins;
		/// <summary>
		/// Maps an addon file name to the file version string last started.
		/// </summary>
		private Hashtable viewedAddons;

		/// <summary>
		/// Read from Settings in ReadConfig and again after the options dialog closes. LogCallback
		/// checks it before each message.
		/// </summary>
		private bool alertIconInProtocol = false;

		#region colors
		// Color stuff.
		private Color gradientStart = Infragistics.Win.Office2003Colors.ToolbarGradientDark;
		/// <summary>
		/// PaintBackground draws from gradientStart at the left edge to gradientEnd at the right
		/// edge.
		/// </summary>
		private Color gradientEnd = Infragistics.Win.Office2003Colors.ToolbarGradientLight;
		#endregion
		#endregion

		#region private methods
		#region config
		/// <summary>
		/// Each stored value is read in its own try. A failing window state falls back to
		/// Maximized, failing bounds fall back to the working area, and failing pane sizes keep the
		/// designer sizes.
		/// </summary>
		private void ReadConfig() 
		{
			FormWindowState state;
			try 
			{
				state = Settings.Default.MainFormWindowState;
			} 
			catch
			{
				state = FormWindowState.Maximized;
			}
			
			// The primary screen's working area, without the taskbar, is both the fallback bounds
			// and the lower limit applied below.
			Rectangle rect = Screen.PrimaryScreen.WorkingArea;
			Rectangle bounds;
			try 
			{
				bounds = Settings.Default.MainFormBounds;
			} 
			catch
			{
				bounds = rect;
			}
			// A window saved partly off the left or top edge is pulled back. Example: a saved X of
			// -50 with the area starting at 0 becomes 0.
			if (bounds.Left < rect.Left) 
			{
				bounds.X = rect.Left;
			}
			if (bounds.Top < rect.Top) 
			{
				bounds.Y = rect.Top;
			}
			// The saved bounds are widened to at least the primary working area, so the window is
			// never restored smaller than it. Example: a saved 800x600 on a 1920x1040 working area
			// becomes 1920x1040.
			if (bounds.Width < rect.Width) 
			{
				bounds.Width = rect.Width;
			}
			if (bounds.Height < rect.Height) 
			{
				bounds.Height = rect.Height;
			}
			// The bounds are set before the state. A window that then maximizes returns to these
			// bounds when restored.
			this.Bounds = bounds;
			
			// A saved Minimized state is not applied, so the window never starts minimized.
			if (!state.Equals(FormWindowState.Minimized)) 
			{
				WindowState = state;
			}
			// The alert setting is read here so LogCallback can use it from the first logged
			// message.
			alertIconInProtocol = Settings.Default.ShowAlertInProtocol;
			try 
			{
				// The left pane is sized by its width and the bottom pane by its height.
				// WriteConfig reads back only those dimensions, and the 100 values fill the other
				// one. If this fails, the designer sizes stay.
				this.ultraDockManager.PaneFromControl(this.navigationBar).DockAreaPane.Size = 
					new Size(Settings.Default.NavigationBarWidth, 100);
				this.ultraDockManager.PaneFromControl(this.bottomTab).DockAreaPane.Size = 
					new Size(100, Settings.Default.BottomTabHeight);
            } 
			catch
			{
			}
		}

		/// <summary>
		/// Called only from MainForm_Closing. It fills Settings.Default and persists everything
		/// with one Save at the end.
		/// </summary>
		private void WriteConfig() 
		{
			// While maximized, the bounds are not written, so the last normal-size bounds stay
			// stored. Nothing about the window is written while minimized.
			if (WindowState.Equals(FormWindowState.Maximized)) 
			{
				Settings.Default.MainFormWindowState = WindowState;
				Settings.Default.NavigationBarWidth = 
					ultraDockManager.PaneFromControl(navigationBar).DockAreaPane.Size.Width;
				Settings.Default.BottomTabHeight = 
					ultraDockManager.PaneFromControl(bottomTab).DockAreaPane.Size.Height;
			} 
			else if (!WindowState.Equals(FormWindowState.Minimized)) 
			{
				Settings.Default.MainFormWindowState = WindowState;
				Settings.Default.MainFormBounds = this.Bounds;
				Settings.Default.NavigationBarWidth = 
					ultraDockManager.PaneFromControl(navigationBar).DockAreaPane.Size.Width;
				Settings.Default.BottomTabHeight = 
					ultraDockManager.PaneFromControl(bottomTab).DockAreaPane.Size.Height;
			}
			// mainPanel's first control is the plugin on display, and only a Plugin there updates
			// the stored selection.
			if (mainPanel.Controls.Count > 0)
			{
				Plugin p = mainPanel.Controls[0] as Plugin;
				if (p != null)
				{
					// This Guid is the one PluginsLoaded selects on the next start.
					Settings.Default.LastSelectedPlugin = p.Guid;
				}
			}
			// favorites is null only when LoadFavorites never ran, and then the stored favorites
			// stay as they are.
			if (favorites != null)
			{
				Settings.Default.Favorites = favorites;
			}

			// Empty tables are not written, so a stored table is not overwritten by an empty one
			// from a session that viewed nothing.
			if (viewedPlugins != null && viewedPlugins.Count > 0)
			{
				Settings.Default.ViewedPlugins = viewedPlugins;
			}
			if (viewedAddons != null && viewedAddons.Count > 0)
			{
				Settings.Default.ViewedAddons = viewedAddons;
			}

			// Writes all values set above in one call. An exception here propagates out of the
			// Closing handler.
			Settings.Default.Save();
		}

		/// <summary>
		/// Handles the form's Closing event, which menu Exit raises through Close.
		/// </summary>
		private void MainForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// When the plugin manager reports plugins still being edited, the user is asked before
			// the window closes.
			if (MainForm.PluginManagerInstance.FindInEditPlugins())
			{
				string message = this.resourceManager.GetString(
					"Clue.InEditPluginsOnExit");
				// Yes cancels closing and opens the save dialog. No lets the window close with the
				// edits still pending.
				if (MessageBox.Show(
					this,
					message,
					this.Text,
					MessageBoxButtons.YesNo,
					MessageBoxIcon.Warning,
					MessageBoxDefaultButton.Button1) == DialogResult.Yes)
				{
					e.Cancel = true;
					ShowSaveAndResetForm();
				}
			}
			// Runs whether or not closing was cancelled above, so settings are also saved when the
			// user stays to save pending edits.
			WriteConfig();
		}
		#endregion

		#region ReadResources
		/// <summary>
		/// Read resources
		/// </summary>
		private void ReadResources()
		{
			Type thisType = this.GetType();
			// The base name is the form's namespace plus ".MainFormStrings", that is
			// "MelraFen.IxvaLin.MainFormStrings" in this assembly.
			resourceManager = new ResourceManager(thisType.Namespace + ".MainFormStrings",
				thisType.Assembly);
			//
			// MainForm
			//
			this.Text = resourceManager.GetString("Mainform.Text");

			//
			// UltraExplorerBar
			//
			navigationBar.Groups["Plugins"].Text = resourceManager.GetString("Navigation.Plugins");
			// The groups are found by the keys given in InitializeComponent, "Plugins" and
			// "Addons".
			navigationBar.Groups["Addons"].Text = resourceManager.GetString("Navigation.Addons");

			//
			// Toolbars
			//
			toolbarsManager.Tools["File"].SharedProps.Caption = resourceManager.GetString("MenuFile.Caption");
			// Top-level menu captions. SharedProps apply to every instance of a tool, so one
			// caption covers the toolbar button, the menu entry and any popup entry.
			toolbarsManager.Tools["View"].SharedProps.Caption = resourceManager.GetString("MenuView.Caption");
			toolbarsManager.Tools["Favorites"].SharedProps.Caption = resourceManager.GetString("MenuFavorites.Caption");
			toolbarsManager.Tools["Extras"].SharedProps.Caption = resourceManager.GetString("MenuExtras.Caption");
			toolbarsManager.Tools["Help"].SharedProps.Caption = resourceManager.GetString("MenuHelp.Caption");

			// File tools. Their shortcuts were set in InitializeComponent, and only the caption
			// and tooltip are localized here.
			toolbarsManager.Tools["Save"].SharedProps.Caption = resourceManager.GetString("MenuSave.Caption");
			toolbarsManager.Tools["Save"].SharedProps.ToolTipText = resourceManager.GetString("MenuSave.ToolTipText");
			toolbarsManager.Tools["Reset"].SharedProps.Caption = resourceManager.GetString("MenuReset.Caption");
			toolbarsManager.Tools["Reset"].SharedProps.ToolTipText = resourceManager.GetString("MenuReset.ToolTipText");
			toolbarsManager.Tools["Import"].SharedProps.Caption = resourceManager.GetString("MenuImport.Caption");
			toolbarsManager.Tools["Import"].SharedProps.ToolTipText = resourceManager.GetString("MenuImport.ToolTipText");
			toolbarsManager.Tools["Export"].SharedProps.Caption = resourceManager.GetString("MenuExport.Caption");
			toolbarsManager.Tools["Export"].SharedProps.ToolTipText = resourceManager.GetString("MenuExport.ToolTipText");
			toolbarsManager.Tools["Restore"].SharedProps.Caption = resourceManager.GetString("MenuRestore.Caption");
			toolbarsManager.Tools["Restore"].SharedProps.ToolTipText = resourceManager.GetString("MenuRestore.ToolTipText");
			toolbarsManager.Tools["Exit"].SharedProps.Caption = resourceManager.GetString("MenuExit.Caption");

			// View tools. Search, Information and Protocol also supply the bottom tab texts
			// further down.
			toolbarsManager.Tools["NextPlugin"].SharedProps.Caption = resourceManager.GetString("MenuNextPlugin.Caption");
			toolbarsManager.Tools["NextPlugin"].SharedProps.ToolTipText = resourceManager.GetString("MenuNextPlugin.ToolTipText");
			toolbarsManager.Tools["PreviousPlugin"].SharedProps.Caption = resourceManager.GetString("MenuPreviousPlugin.Caption");
			toolbarsManager.Tools["PreviousPlugin"].SharedProps.ToolTipText = resourceManager.GetString("MenuPreviousPlugin.ToolTipText");
			toolbarsManager.Tools["Search"].SharedProps.Caption = resourceManager.GetString("MenuSearch.Caption");
			toolbarsManager.Tools["Search"].SharedProps.ToolTipText = resourceManager.GetString("MenuSearch.ToolTipText");
			toolbarsManager.Tools["Information"].SharedProps.Caption = resourceManager.GetString("MenuInformation.Caption");
			toolbarsManager.Tools["Information"].SharedProps.ToolTipText =  resourceManager.GetString("MenuInformation.ToolTipText");
			toolbarsManager.Tools["Protocol"].SharedProps.Caption = resourceManager.GetString("MenuProtocol.Caption");
			toolbarsManager.Tools["Protocol"].SharedProps.ToolTipText = resourceManager.GetString("MenuProtocol.ToolTipText");
			toolbarsManager.Tools["ShowAllPlugins"].SharedProps.Caption = resourceManager.GetString("MenuShowAllPlugins.Caption");
			toolbarsManager.Tools["ShowAllPlugins"].SharedProps.ToolTipText = resourceManager.GetString("MenuShowAllPlugins.ToolTipText");

			// The favorite entries added at runtime take their captions from the favorite names,
			// not from resources.
			toolbarsManager.Tools["Add"].SharedProps.Caption = resourceManager.GetString("MenuAddFavorites.Caption");
			toolbarsManager.Tools["Edit"].SharedProps.Caption = resourceManager.GetString("MenuEditFavorites.Caption");

			toolbarsManager.Tools["Options"].SharedProps.Caption = resourceManager.GetString("MenuOptions.Caption");
			toolbarsManager.Tools["Options"].SharedProps.ToolTipText = resourceManager.GetString("MenuOptions.ToolTipText");
			toolbarsManager.Tools["Password"].SharedProps.Caption = resourceManager.GetString("MenuPassword.Caption");
			
			// ShowHelp opens the file named by the HelpFile resource read at the end of this
			// method.
			toolbarsManager.Tools["ShowHelp"].SharedProps.Caption = resourceManager.GetString("MenuShowHelp.Caption");
			toolbarsManager.Tools["ShowHelp"].SharedProps.ToolTipText = resourceManager.GetString("MenuShowHelp.ToolTipText");
			toolbarsManager.Tools["Info"].SharedProps.Caption = resourceManager.GetString("MenuInfo.Caption");
			toolbarsManager.Tools["TipOfDay"].SharedProps.Caption = resourceManager.GetString("MenuTipOfDay.Caption");
			toolbarsManager.Tools["AutomatedUpdates"].SharedProps.Caption = resourceManager.GetString("MenuAutomatedUpdates.Caption");
			toolbarsManager.Tools["BuyProAbo"].SharedProps.Caption = resourceManager.GetString("MenuBuyProAbo.Caption");

			toolbarsManager.Tools["Homepage"].SharedProps.Caption = resourceManager.GetString("MenuHomepage.Caption");
			toolbarsManager.Tools["Email"].SharedProps.Caption = resourceManager.GetString("MenuEmail.Caption");

			// Tab texts are copied from the tool captions, so they must follow the caption
			// assignments above.
			ultraTabPageSearch.Tab.Text = toolbarsManager.Tools["Search"].SharedProps.Caption;
			ultraTabPageSearch.Tab.ToolTipText = toolbarsManager.Tools["Search"].SharedProps.ToolTipText;
			ultraTabPageInformation.Tab.Text = toolbarsManager.Tools["Information"].SharedProps.Caption;
			ultraTabPageInformation.Tab.ToolTipText = toolbarsManager.Tools["Information"].SharedProps.ToolTipText;
			ultraTabPageProtocol.Tab.Text = toolbarsManager.Tools["Protocol"].SharedProps.Caption;
			ultraTabPageProtocol.Tab.ToolTipText = toolbarsManager.Tools["Protocol"].SharedProps.ToolTipText;

			//
			// Helpfile
			//
			HelpFilePath = resourceManager.GetString("HelpFile");
		}
		#endregion

		#region LogCallback
		/// <summary>
		/// Target of the callback appender set in the constructor, so every message sent to
		/// CallbackLogger lands in the protocol tab. Exceptions are swallowed, so logging never
		/// fails the caller.
		/// </summary>
		public void LogCallback(LoggingEvent loggingEvent, ILayout layout)
		{
			// The whole body is guarded, so a failing protocol never makes a logging call throw.
			try
			{
				//				
				// It's possible that this function is executed from another thread,
				// for example by plugins that perform their work in other threads.
				//
				if (protocol.InvokeRequired)
				{
					// Invoke runs on the protocol's UI thread and waits until it is done, so
					// messages from one thread keep their order.
					if (alertIconInProtocol)
						protocol.Invoke(new MainForm.ProtocolAlert(protocol.Alert));

					// The second argument asks Append for a line break, so each message ends its
					// own line.
					this.protocol.Invoke(new ProtocolAppend(protocol.Append), new object[]{loggingEvent.RenderedMessage, true});

					// The protocol tab is brought to the front after each message, so new output
					// is always visible.
					this.protocol.Invoke(new MethodInvoker(delegate
					{
						bottomTab.SelectedTab = ultraTabPageProtocol.Tab;
					}));
				}
				else
				{
					// Same-thread path: the same three steps are called directly, without
					// marshalling.
					if (alertIconInProtocol)
					{
						protocol.Alert();
					}
					
					protocol.Append(loggingEvent.RenderedMessage, true);
					bottomTab.SelectedTab = ultraTabPageProtocol.Tab;
				}
			}
			catch
			{
			}
		}
		#endregion

		#region toolbarsManager_ToolClick
		/// <summary>
		/// All actions run inside one try. Any exception is written to the rolling file and its
		/// message to the protocol.
		/// </summary>
		private void toolbarsManager_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			try
			{
				// Matched against the tool keys from InitializeComponent and the favorite keys
				// from RefreshFavorites.
				switch (e.Tool.Key)
				{
					case "Save":
						ShowSaveAndResetForm();
						break;
					case "Reset":
						ShowSaveAndResetForm();
						break;
					case "Import":
						ShowImportAssistantForm(string.Empty);
						break;
					case "Export":
						ShowExportAssistantForm();
						break;
					case "Restore":
						ShowUndoAssistantForm();
						break;
					case "NextPlugin":
						// The button is enabled only while the index is below the last entry. The
						// node found carries the DataKey object stored in history, so
						// AddNodeToHistory adds no new entry.
						if (history.SelectedItem == null) return;
						history.SelectedIndex++;
						SelectNodeByDataKey((Guid)history.SelectedItem);
						break;
					case "PreviousPlugin":
						if (history.SelectedItem == null) return;
						// The mirror of NextPlugin. It is enabled only while the index is above 0.
						history.SelectedIndex--;
						SelectNodeByDataKey((Guid)history.SelectedItem);
						break;
					case "Search":
						bottomTab.SelectedTab = ultraTabPageSearch.Tab;
						break;
					case "Information":
						bottomTab.SelectedTab = ultraTabPageInformation.Tab;
						break;
					case "Protocol":
						bottomTab.SelectedTab = ultraTabPageProtocol.Tab;
						break;
					case "ShowAllPlugins":
						// Checked expands every node. Unchecked collapses the tree and scrolls the
						// selected node back into view so it stays visible.
						StateButtonTool tool = e.Tool as StateButtonTool;
						if (tool != null && tool.Checked)
							ultraTreeplugins.ExpandAll(ExpandAllType.Always);
						else
						{
							ultraTreeplugins.CollapseAll();
							if (ultraTreeplugins.SelectedNodes.Count > 0) 
							{
								ultraTreeplugins.SelectedNodes[0].BringIntoView(true);
							}
						}
						break;
					case "Add":
						AddFavorite();
						break;
					case "Edit":
						ShowFavoritesEditorForm();
						break;
					case "Options":
						ShowOptionsForm();
						break;
					case "Password":
						ShowPasswordForm();
						break;
					case "ShowHelp":
						// Opens the help file named by the HelpFile resource, with this form as
						// parent.
						Help.ShowHelp(this, HelpFilePath);
						break;
					case "TipOfDay":
						ShowTipOfDayForm();
						break;
					case "Homepage":
						try
						{
							StringBuilder builder = new StringBuilder(@"http://www.tool-homepage.example");
							// Appends the UI language as two letters, for example "?language=de".
							builder.Append(@"?language=").
								Append(Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName);
							// The URL is started through the shell. A failure such as no
							// registered browser is logged and does not leave the switch.
							ProcessStartInfo info = new ProcessStartInfo(builder.ToString());
							Process.Start(info);
						}
						catch (Exception ex)
						{
							Utilities.RollingFileLogger.Error(ex, ex);
							Utilities.CallbackLogger.Info(ex.Message);
						}
						break;
					case "AutomatedUpdates":
						ShowUpdateAssistantForm();
						break;
					case "Email":
						try
						{	
							// A mailto URI started through the shell opens the default mail
							// handler with the subject already filled in.
							ProcessStartInfo info = new ProcessStartInfo();
							// The subject is the product name, " V", the product version, a space,
							// and the two-letter UI language.
							StringBuilder builder = new StringBuilder(@"MailTo:info@tool-homepage.example?Subject=");
							builder.
								Append(Application.ProductName).
								Append(" V").
								Append(Application.ProductVersion.ToString()).
								Append(" ").
								Append(Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName);
							info.FileName = builder.ToString();
							Process.Start(info);
						}
						catch (Exception ex)
						{
							Utilities.RollingFileLogger.Error(ex, ex);
							Utilities.CallbackLogger.Info(ex.Message);
						}
						break;
					case "BuyProAbo":
						try
						{
							// GetString returns null when the resource is missing, and then
							// nothing is started.
							string url = resourceManager.GetString("ProAboLink");
							if (url != null)
							{
								// The URL comes from the string resources, so it can differ by UI
								// culture.
								ProcessStartInfo info = new System.Diagnostics.ProcessStartInfo(url);
								System.Diagnostics.Process.Start(info);
							}
						}
						catch (Exception ex)
						{
							Utilities.RollingFileLogger.Error(ex, ex);
							Utilities.CallbackLogger.Info(ex.Message);
						}
						break;
					case "Info":
						ShowInfoForm();
						break;
					case "Exit":
						// Close raises Closing, so the pending-edits question and WriteConfig run
						// as they do for any other way of closing.
						this.Close();
						break;
					// Top-level menu keys only open their popups and need no action.
					case "File":
						break;
					case "View":
						break;
					case "Favorites":
						break;
					case "Extras":
						break;
					case "Help":
						break;
					default:
						// Favorite entries are created at runtime in RefreshFavorites. They are
						// recognised by their category and carry the plugin Guid in Tag.
						if (e.Tool.SharedProps.Category == toolbarsManager.Tools["Favorites"].Key)
						{
							// Tag holds the boxed plugin Guid stored by RefreshFavorites.
							SelectNodeByDataKey((Guid)e.Tool.SharedProps.Tag);
						}
						break;
				}
			}
			catch (Exception ex)
			{
				Utilities.RollingFileLogger.Error(ex, ex);
				Utilities.CallbackLogger.Info(ex.Message);
			}
		}

		/// <summary>
		/// Modal. It is opened from the menu and from PluginsLoaded when an update check is due.
		/// </summary>
		private void ShowUpdateAssistantForm()
		{
			using (UpdateAssistantForm form = new UpdateAssistantForm(
				Utilities.RollingFileLogger,
				Utilities.CallbackLogger))
			{
				try
				{
					form.PaintBackground = new PaintEventHandler(this.PaintBackground);
					form.ShowDialog(this);
				}
				catch (Exception ex)
				{
					Utilities.RollingFileLogger.Error(ex, ex);
					Utilities.CallbackLogger.Info(ex.Message);
				}
			}
		}

		/// <summary>
		/// Like the other assistant dialogs, this passes the shown plugin's Guid, or Guid.Empty
		/// when the panel has none. It navigates the tree when the dialog raises
		/// PluginSelectedExternally. The menu calls it with string.Empty, and startup calls it with
		/// the command-line path.
		/// </summary>
		private void ShowImportAssistantForm(string importFileName)
		{
			// Guid.Empty tells the dialog that no plugin is on display.
			System.Guid g = System.Guid.Empty;
			Plugin p;
			if (mainPanel.Controls.Count > 0)
			{
				p = mainPanel.Controls[0] as Plugin;
				if (p != null) g = p.Guid;
			}
			using (ImportAssistantForm form = new ImportAssistantForm(
				      Utilities.RollingFileLogger,
				      Utilities.CallbackLogger,
				      g,
				      importFileName))
			{
				try
				{
					form.PaintBackground = new PaintEventHandler(this.PaintBackground);
					form.PluginSelectedExternally += new PluginSelectedExternallyEventHandler(this.PluginSelectedExternally);
					form.ShowDialog(this);
				}
				catch (Exception ex)
				{
					Utilities.RollingFileLogger.Error(ex, ex);
					Utilities.CallbackLogger.Info(ex.Message);
				}
			}
		}
	
		private void ShowExportAssistantForm()
		{
			Guid g = Guid.Empty;
			Plugin p;
			if (mainPanel.Controls.Count > 0)
			{
				p = mainPanel.Controls[0] as Plugin;
				if (p != null) g = p.Guid;
			}
			using (ExportAssistantForm form = new ExportAssistantForm(
				       Utilities.RollingFileLogger,
				       Utilities.CallbackLogger,
					   g))
			{
				try
				{
					form.PaintBackground = new PaintEventHandler(this.PaintBackground);
					form.PluginSelectedExternally += new PluginSelectedExternallyEventHandler(this.PluginSelectedExternally);
					form.ShowDialog(this);
				}
				catch (Exception ex)
				{
					Utilities.RollingFileLogger.Error(ex, ex);
					Utilities.CallbackLogger.Info(ex.Message);
				}
			}
		}

		private void ShowUndoAssistantForm()
		{
			Guid g = Guid.Empty;
			Plugin p;
			if (mainPanel.Controls.Count > 0)
			{
				p = mainPanel.Controls[0] as Plugin;
				if (p != null) g = p.Guid;
			}
			using (UndoAssistantForm form = new UndoAssistantForm(
				       Utilities.RollingFileLogger,
				       Utilities.CallbackLogger,
					   g))
			{
				try
				{
					form.PaintBackground = new PaintEventHandler(this.PaintBackground);
					form.PluginSelectedExternally += new PluginSelectedExternallyEventHandler(this.PluginSelectedExternally);
					form.ShowDialog(this);
				}
				catch (Exception ex)
				{
					Utilities.RollingFileLogger.Error(ex, ex);
					Utilities.CallbackLogger.Info(ex.Message);
				}
			}
		}

		/// <summary>
		/// Both save or reset saves the changes of the current plugin.
		/// If the current plugin belongs to the main application, nothing
		/// happens at all.
		/// </summary>
		private void ShowSaveAndResetForm()
		{
			Guid g = Guid.Empty;
			Plugin p;
			if (mainPanel.Controls.Count > 0) 
			{
				p = mainPanel.Controls[0] as Plugin;
				if (p != null) g = p.Guid;
			}
			// The dialog gets the current plugin's Guid, or Guid.Empty when the panel holds no
			// plugin.
			using (SaveAndResetForm form = new SaveAndResetForm(
						Utilities.RollingFileLogger,
						Utilities.CallbackLogger,
						g))
			{
				try
				{
					form.PaintBackground = new PaintEventHandler(this.PaintBackground);
					form.PluginSelectedExternally += new PluginSelectedExternallyEventHandler(this.PluginSelectedExternally);
					form.ShowDialog(this);
				}
				catch (Exception ex)
				{
					Utilities.RollingFileLogger.Error(ex, ex);
					Utilities.CallbackLogger.Info(ex.Message);
				}
			}
		}

		/// <summary>
		/// Hands over the favorites table itself, so edits made in the dialog change this form's
		/// table.
		/// </summary>
		private void ShowFavoritesEditorForm()
		{
			using (FavoritesEditorForm form = new FavoritesEditorForm(
				       Utilities.RollingFileLogger,
				       Utilities.CallbackLogger,
				       favorites))
			{
				try
				{
					form.PaintBackground = new PaintEventHandler(this.PaintBackground);
					form.PluginSelectedExternally += new PluginSelectedExternallyEventHandler(this.PluginSelectedExternally);
					form.ShowDialog(this);
					// The editor gets the same Hashtable instance, so the menu is rebuilt from it
					// afterwards.
					RefreshFavorites();
				}
				catch (Exception ex)
				{
					Utilities.RollingFileLogger.Error(ex, ex);
					Utilities.CallbackLogger.Info(ex.Message);
				}
			}
		}

		/// <summary>
		/// The options dialog can change ShowAlertInProtocol, which the finally block below picks
		/// up again.
		/// </summary>
		private void ShowOptionsForm()
		{
			using (OptionsForm form = new OptionsForm(
						Utilities.RollingFileLogger,
						Utilities.CallbackLogger))
			{
				try
				{
					form.PaintBackground = new PaintEventHandler(this.PaintBackground);
					form.ShowDialog(this);
				}
				catch (Exception ex)
				{
					Utilities.RollingFileLogger.Error(ex, ex);
					Utilities.CallbackLogger.Info(ex.Message);
				}
				finally
				{
					// Runs even when the dialog throws, so the alert flag always follows the
					// stored option afterwards.
					alertIconInProtocol = Settings.Default.ShowAlertInProtocol;
				}
			}
		}

		private void ShowPasswordForm()
		{
			using (PasswordForm form = new PasswordForm(
				       Utilities.RollingFileLogger,
				       Utilities.CallbackLogger))
			{
				try
				{
					form.PaintBackground = new PaintEventHandler(this.PaintBackground);
					form.ShowDialog(this);
				}
				catch (Exception ex)
				{
					Utilities.RollingFileLogger.Error(ex, ex);
					Utilities.CallbackLogger.Info(ex.Message);
				}
			}
		}

		private void ShowInfoForm()
		{
			using (InfoForm form = new InfoForm(
				       Utilities.RollingFileLogger,
				       Utilities.CallbackLogger))
			{
				try
				{
					form.PaintBackground = new PaintEventHandler(this.PaintBackground);
					form.ShowDialog(this);
				}
				catch (Exception ex)
				{
					Utilities.RollingFileLogger.Error(ex, ex);
					Utilities.CallbackLogger.Info(ex.Message);
				}
			}
		}

		private void ShowTipOfDayForm()
		{
			using (TipOfDayForm form = new TipOfDayForm(
				       Utilities.RollingFileLogger,
				       Utilities.CallbackLogger))
			{
				try
				{
					form.PaintBackground = new PaintEventHandler(this.PaintBackground);
					form.ShowDialog(this);
				}
				catch (Exception ex)
				{
					Utilities.RollingFileLogger.Error(ex, ex);
					Utilities.CallbackLogger.Info(ex.Message);
				}
			}
		}
		#endregion toolbarsManager_ToolClick

		#region paint the background
		/// <summary>
		/// Background painter shared by the protocol, search and information panels, the plugin
		/// manager and every dialog opened here. It fills the sender's client area with a
		/// horizontal toolbar gradient.
		/// </summary>
		public void PaintBackground(object sender, PaintEventArgs e) 
		{
			// Senders that are not controls are ignored, since there is no client area to fill.
			Control control = sender as Control;
			if (control == null) return;
			Rectangle rect = control.ClientRectangle;
			// A LinearGradientBrush cannot be created from a rectangle with zero width or height.
			if (rect.Width == 0 || rect.Height == 0)return;
			try 
			{
				// Horizontal mode draws the gradient from the left edge to the right across the
				// whole client area.
				LinearGradientBrush b = 
					new LinearGradientBrush(rect, gradientStart, gradientEnd, LinearGradientMode.Horizontal);
				e.Graphics.FillRectangle(b, rect);
				try 
				{
					b.Dispose();
				} 
				catch 
				{
				}
			} 
			catch (Exception ex)
			{
				// Painting errors reach the file log with the exception and the protocol with a
				// fixed localized text.
				Utilities.RollingFileLogger.Error(string.Empty, ex);
				Utilities.CallbackLogger.Info(
					resourceManager.GetString("Exception.UnableToPaintBackground"));
			}
		}
		#endregion

		#region Application_Idle
		/// <summary>
		/// Occurs when the application finishes processing and is about to enter the idle state.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">An <b>EventArgs</b> that contains the event data.</param>
		private void Application_Idle(object sender, EventArgs e)
		{
			// Application.Idle fires repeatedly. The flag makes this body run once, after the
			// constructor has finished and messages are being processed.
			if (initDone) return;
			// Set before loading, because dialogs opened during startup run their own message
			// loops and raise Idle again, and those calls must return at once.
			initDone = true;
			// Repaints the protocol panel once the form is up and processing messages.
			protocol.Invalidate();

			Utilities.CallbackLogger.Info(
				this.resourceManager.GetString("Clue.MainAppLoaded"));

			// Loading ends with PluginsLoaded, which builds the tree and runs the rest of the
			// startup sequence.
			PluginManagerInstance.LoadPlugins();
		}
		#endregion

		/// <summary>
		/// Startup steps run in this order: tree and favorites, initial selection, addons, import
		/// of the command-line file, update check or tip of the day, then the administrator notice.
		/// Each step has its own try, so a failure does not stop the later ones.
		/// </summary>
		private void PluginManagerInstance_PluginsLoaded(object sender, EventArgs e)
		{
			// Each block below has its own try, so a failure here still lets selection, addons and
			// dialogs proceed.
			try
			{
				LoadViewedPlugins();
				// CreatePluginsTree receives the viewed table, so LoadViewedPlugins must run first
				// to provide a non-null table.
				PluginManagerInstance.CreatePluginsTree(ultraTreeplugins, viewedPlugins);
				// Builds the Favorites menu once the tree exists.
				LoadFavorites();
			}
			catch (Exception ex)
			{
				Utilities.RollingFileLogger.Error(ex, ex);
				Utilities.CallbackLogger.Info(ex.Message);
			}
			try
			{
				// Reading a corrupt stored selection falls back to Guid.Empty, which leads to the
				// first-leaf choice below.
				Guid last;
				try 
				{
					last = Settings.Default.LastSelectedPlugin;
				} 
				catch 
				{
					last = Guid.Empty;
				}
				
				if (last != Guid.Empty)
				{
					try 
					{
						last = Settings.Default.LastSelectedPlugin;
					} 
					catch 
					{
					}
				}
				else
				{
					// Without a stored selection, the first leaf is chosen by always following the
					// first child. Example: root "A" > "A1" > leaf "A1a" selects "A1a".
					if (ultraTreeplugins.Nodes.Count > 0)
					{
						UltraTreeNode node = ultraTreeplugins.Nodes[0];
						while (node.HasNodes) 
						{
							node = node.Nodes[0];
						}
						// The leaf's DataKey must be a Guid. Any other value throws and is caught
						// at the end of this block.
						last = (Guid)node.DataKey;
					}
				}
				if (last != Guid.Empty)
				{
					// Selecting the node raises AfterSelect, which loads and shows the plugin.
					SelectNodeByDataKey(last);
				}
			}
			catch (Exception ex)
			{
				Utilities.RollingFileLogger.Error(ex, ex);
				Utilities.CallbackLogger.Info(ex.Message);
			}
			try
			{
				// viewedAddons must be loaded before LoadAddons, because AddonFound reads it to
				// mark new or changed addons.
				LoadViewedAddons();
				AddonManagerInstance.LoadAddons();
			}
			catch (Exception ex)
			{
				Utilities.RollingFileLogger.Error(ex, ex);
				Utilities.CallbackLogger.Info(ex.Message);
			}
			// The command-line file is offered for import only after plugins and addons are
			// loaded. A missing file is reported in the protocol, not in a dialog.
			if (argumentPath != null)
			{
				// Checked here so that a missing file gives a protocol message rather than an
				// import dialog.
				if (File.Exists(argumentPath))
				{
					ShowImportAssistantForm(argumentPath);
				}
				else
				{
					string message = string.Format(resourceManager.GetString(
						"Exception.PathNotFound"), argumentPath);
					Utilities.CallbackLogger.Info(message);
				}
			}
			// Set only when the update dialog actually opens, and it suppresses the tip of the
			// day.
			bool updateFormShown = false;
			try
			{
				DateTime lud = Settings.Default.LastUpdateDate;
				int interval = Settings.Default.UpdateInterval;
				// A check is due once UpdateInterval days have passed since LastUpdateDate.
				// Example: a last check on day 10 with an interval of 7 is due from day 17 on. An
				// interval of 0 makes it due at every start.
				if (lud.AddDays(interval) <= DateTime.Now)
				{
					updateFormShown = true;
					ShowUpdateAssistantForm();
				}
			}
			catch (Exception ex)
			{
				Utilities.RollingFileLogger.Error(ex, ex);
				Utilities.CallbackLogger.Info(ex.Message);
			}
			try
			{
				// At most one of the update and tip dialogs opens at startup.
				if (Settings.Default.ShowTipsOnStartup && !updateFormShown)
				{
					ShowTipOfDayForm();
				}
			}
			catch (Exception ex)
			{
				Utilities.RollingFileLogger.Error(ex, ex);
				Utilities.CallbackLogger.Info(ex.Message);
			}
			try
			{
				// Without administrator rights only a notice goes to the protocol, and startup
				// carries on.
				if (!Wrapper.IsAdmin) 
				{
					Utilities.CallbackLogger.Info(
						this.resourceManager.GetString("Clue.NotAdmin"));
				}
			}
			catch (Exception ex)
			{
				Utilities.RollingFileLogger.Error(ex, ex);
				Utilities.CallbackLogger.Info(ex.Message);
			}
		}
		#endregion

		#region PluginSelectedExternally
		/// <summary>
		/// Shared by the search panel and the assistant dialogs. Each of them selects a plugin by
		/// Guid through the tree.
		/// </summary>
		private void PluginSelectedExternally(object sender, PluginSelectedExternallyEventArgs e)
		{
			SelectNodeByDataKey(e.Guid);
		}
		#endregion

		#region SelectNodeByDataKey
		/// <summary>
		/// Selecting the node raises AfterSelect, which loads and shows the plugin. A Guid that is
		/// not in the tree is only logged.
		/// </summary>
		private void SelectNodeByDataKey(Guid guid)
		{
			try
			{
				// Searches the whole tree from the roots, so the plugin can sit at any depth.
				UltraTreeNode node = FindNodeByDataKey(guid, ultraTreeplugins.Nodes);
				if (node == null)
				{
					throw new ArgumentException(resourceManager.GetString(
						"Exception.PluginNotFound"));
				}
				// Scrolls first, so the node is visible when its selection takes effect.
				node.BringIntoView();
				node.Selected = true;
			}
			catch (Exception ex)
			{
				Utilities.RollingFileLogger.Error(ex, ex);
				Utilities.CallbackLogger.Info(ex.Message);
			}
		}
		#endregion

		#region recursive search tree for plugin
		/// <summary>
		/// Depth-first search that returns the first node in pre-order whose DataKey equals the
		/// Guid. Nodes without a DataKey are skipped, and every other DataKey must be a Guid or the
		/// cast throws.
		/// </summary>
		private UltraTreeNode FindNodeByDataKey(Guid guid, TreeNodesCollection nodes)
		{
			UltraTreeNode retValue = null;

			// The recursion passes node.Nodes, so this only throws for a null collection given by
			// the first caller.
			if (nodes == null) throw new ArgumentNullException("nodes");
			foreach (UltraTreeNode node in nodes)
			{
				// The first match in pre-order wins, so with a duplicated Guid the earlier node in
				// the tree is found.
				if (node.DataKey != null && ((Guid)node.DataKey) == guid)
				{
					retValue = node;
					break;
				}
				if (node.HasNodes)
				{
					// Searches the children before the next sibling, and stops as soon as a match
					// comes back.
					retValue = FindNodeByDataKey(guid, node.Nodes);
					if (retValue != null)
					{
						break;
					}
				}
			}

			return retValue;
		}
		#endregion

		#region ultraTreeplugins_AfterSelect
		/// <summary>
		/// Runs for every selection change, whether from a click, history navigation, a favorite, a
		/// search result or startup.
		/// </summary>
		private void ultraTreeplugins_AfterSelect(
			object sender, 
			Infragistics.Win.UltraWinTree.SelectEventArgs e)
		{
			try
			{
				// The wait cursor covers the whole plugin load.
				this.Cursor = Cursors.WaitCursor;
				// The cursor is reset in the finally block, including on this early return.
				if (e.NewSelections.Count == 0) return;
				UltraTreeNode node = e.NewSelections[0];
				// Only leaf nodes carry a plugin. Selecting a group node loads nothing and
				// disables adding a favorite.
				if (!node.HasNodes)
				{
					Plugin plugin = null;
					System.Guid guid = Guid.Empty;
					try
					{
						// A DataKey that is not a Guid, or a failed load, lands in the catch and
						// leaves plugin null, so the not-found branch below runs.
						guid = (Guid) node.DataKey;
						plugin = PluginManagerInstance.LoadPlugin(guid);
					}
					catch (Exception ex)
					{
						Utilities.RollingFileLogger.Error(ex, ex);
						Utilities.CallbackLogger.Info(ex.Message);
					}
					if (plugin != null)
					{
						// mainPanel holds at most one control, the current plugin at index 0.
						// WriteConfig, AddFavorite and the assistant dialogs all read Controls[0]
						// as the selected plugin.
						mainPanel.Controls.Clear();
						// The panel starts scrolling when it is smaller than the plugin's minimum
						// size.
						mainPanel.AutoScrollMinSize = plugin.MinSize;
						plugin.Dock = DockStyle.Fill;
						mainPanel.Controls.Add(plugin);

						// Adding a favorite is possible only while a leaf plugin is shown.
						toolbarsManager.Tools["Add"].SharedProps.Enabled = true;
						// Recorded only after a successful load, so history holds only plugins
						// that could be shown.
						AddNodeToHistory(node);

						try
						{
							// Records the assembly version of each viewed plugin by Guid. This
							// table is handed to CreatePluginsTree on the next start.
							Version version = plugin.GetType().Assembly.GetName().Version;
							// A Hashtable Add with an existing key throws, so a Guid seen before
							// is updated by index instead.
							if (viewedPlugins.Contains(guid)) 
							{
								viewedPlugins[guid] = version;
							} 
							else 
							{
								viewedPlugins.Add(guid, version);
							}
						}
						catch (Exception ex)
						{
							Utilities.RollingFileLogger.Error(ex, ex);
							Utilities.CallbackLogger.Info(ex.Message);
						}
	
						// A fore color other than ControlText marks a node. Once the leaf is
						// shown, its mark is cleared and the walk climbs the tree. Each parent is
						// cleared only when none of its children is still marked. Example: leaf A
						// and marked sibling B sit under group G; A is cleared, and G keeps its
						// color because B is still marked.
						if (node.Override.NodeAppearance.ForeColor != 
							Color.FromKnownColor(KnownColor.ControlText))
						{
							// go backwards through the tree, for colored parent nodes
							UltraTreeNode back_node = node;
							while (true)
							{
								// The current node is cleared before the walk moves to its parent,
								// so a parent is reached and cleared only after its last marked
								// child.
								back_node.Override.NodeAppearance.ForeColor =
									Color.FromKnownColor(KnownColor.ControlText);
								back_node = back_node.Parent;
								if (back_node == null)
									break;
								bool brotherColored = false;
								foreach (UltraTreeNode brother in back_node.Nodes)
								{
									if (brother.Override.NodeAppearance.ForeColor != 
										Color.FromKnownColor(KnownColor.ControlText))
									{
										brotherColored = true;
										break;
									}
								}
								if (brotherColored)
									break;
							}
						}
					}
					else
					{
						Utilities.RollingFileLogger.Error("unable to load Plugin " + node.DataKey.ToString());
						Utilities.CallbackLogger.Info(
							this.resourceManager.GetString("Exception.PluginNotFound"));
					}
				}
				else
				{
					// A group node has no plugin to add as a favorite. The plugin already shown
					// stays in the panel.
					toolbarsManager.Tools["Add"].SharedProps.Enabled = false;
				}
			}
			catch (Exception ex)
			{
				Utilities.RollingFileLogger.Error(ex, ex);
				Utilities.CallbackLogger.Info(ex.Message);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}
		#endregion

		#region history
		/// <summary>
		/// Nodes that were added to the history can be reselected
		/// with the backward- and forward-buttons.
		/// </summary>
		/// <param name="node">the node to add to the history</param>
		private void AddNodeToHistory(UltraTreeNode node)
		{
			// Created on the first plugin shown, which is why the navigation tools start disabled.
			if (history == null)
			{
				// This DomainUpDown is not placed on any control here. It serves as an ordered
				// list of visited Guids with a change event.
				history = new DomainUpDown();
				history.SelectedItemChanged += new EventHandler(history_SelectedItemChanged);
				// With Wrap off, moving past either end does not jump to the other end.
				history.Wrap = false;
			}
			// Nothing is added when the node's DataKey object is the selected history entry.
			// Otherwise it is appended at the end. Example: [A,B,C] at index 0, then showing D,
			// gives [A,B,C,D] at index 3.
			if (history.SelectedItem != node.DataKey)
			{
				history.SelectedIndex = history.Items.Add(node.DataKey);
			}
		}

		/// <summary>
		/// Changes the state like enability of the backward- and forward-toolbartool.
		/// This method is set in AddNodeToHistory, not the designer.
		/// </summary>
		/// <param name="sender">should be "history"</param>
		/// <param name="e">nothing of importance</param>
		private void history_SelectedItemChanged(object sender, EventArgs e)
		{
			// Next is disabled on the last entry and Previous on the first. Example: with three
			// entries, index 2 enables only Previous and index 0 only Next.
			if (sender == history)
			{
				// Index of the last history entry. Each selection change re-checks both ends.
				int k = history.Items.Count - 1;
				toolbarsManager.Tools["NextPlugin"].SharedProps.Enabled =
					!(history.SelectedIndex == k);
				toolbarsManager.Tools["PreviousPlugin"].SharedProps.Enabled = 
					!(history.SelectedIndex == 0);
			}
		}
		#endregion

		#region favorites
		/// <summary>
		/// Starts from an empty table and swaps in the stored one when it exists, so AddonFound
		/// always has a table to read.
		/// </summary>
		private void LoadViewedAddons()
		{
			if (viewedAddons == null)
			{
				viewedAddons = new Hashtable();
			}
			try 			
			{
				// The stored table is used as it is, so later changes go to that same instance.
				if (Settings.Default.ViewedAddons != null)
				{
					viewedAddons = Settings.Default.ViewedAddons;
				}
			}
			catch (Exception ex)
			{
				Utilities.RollingFileLogger.Error(ex, ex);
				Utilities.CallbackLogger.Info(
					this.resourceManager.GetString("Exception.UnableToLoadViewedAddons"));
			}
		}

		/// <summary>
		/// The finally block makes sure CreatePluginsTree and AfterSelect always get a table, even
		/// when reading Settings fails.
		/// </summary>
		private void LoadViewedPlugins()
		{
			try 			
			{
				viewedPlugins = Settings.Default.ViewedPlugins;
			} 
			catch (Exception ex)
			{
				Utilities.RollingFileLogger.Error(ex, ex);
				Utilities.CallbackLogger.Info(
					this.resourceManager.GetString("Exception.UnableToLoadViewedPlugins"));
			} 
			finally
			{
				if (viewedPlugins == null) 
				{
					viewedPlugins = new Hashtable();
				}
			}
		}

		/// <summary>
		/// The menu is rebuilt in the finally block, so Add and Edit are set up even when the
		/// stored favorites cannot be read.
		/// </summary>
		private void LoadFavorites()
		{
			try
			{
				favorites = Settings.Default.Favorites;
			}
			catch (Exception ex)
			{
				Utilities.RollingFileLogger.Error(ex, ex);
				Utilities.CallbackLogger.Info(
					this.resourceManager.GetString("Exception.UnableToLoadFavorites"));
			}
			finally
			{
				if (favorites == null) 
				{
					favorites = new Hashtable();
				}
				RefreshFavorites();
			}
		}

		/// <summary>
		/// Rebuilds the favorite entries of the Favorites menu from the favorites table. It is
		/// called after loading, after adding and after the editor closes.
		/// </summary>
		private void RefreshFavorites()
		{
			try
			{
				// The Favorites popup's own tool collection, which holds the Add and Edit
				// instances plus one entry per favorite.
				Infragistics.Win.UltraWinToolbars.ToolsCollection c = 
					((Infragistics.Win.UltraWinToolbars.PopupMenuTool)
					this.toolbarsManager.Tools["Favorites"]).Tools;
				// Edit is enabled only while at least one favorite exists.
				c["Edit"].SharedProps.Enabled = (favorites.Count > 0);

				// Walks from the end so that removals do not shift the positions still to visit.
				// Only Add and Edit survive; all favorite entries are rebuilt from the table
				// below.
				for (int i = c.Count - 1; i >= 0; i--)
				{
					// Removing a tool from the manager's root collection frees its key, so the
					// same caption can be added again below.
					if (c[i] != c["Add"] && c[i] != c["Edit"])
					{
						toolbarsManager.Tools.Remove(c[i]);
					}
				}
				bool first = true;
				// Hashtable keys come in no defined order, so the menu order of the favorites is
				// not fixed.
				foreach (string key in favorites.Keys)
				{
					// The caption is also the tool key. The Favorites category and the Guid in Tag
					// are what the default branch of toolbarsManager_ToolClick uses to recognise
					// the click and select the plugin.
					ButtonTool tool = new ButtonTool(key);
					tool.SharedProps.Tag = favorites[key];
					tool.SharedProps.Caption = key;
					tool.SharedProps.Category = toolbarsManager.Tools["Favorites"].Key;
					// The tool goes into the manager's root collection first, then an instance of
					// it goes into the popup menu.
					toolbarsManager.Tools.Add(tool);
					int i = c.Add(tool);
					// The first favorite starts a new group, which puts a separator between it and
					// Add/Edit.
					if (first)
					{
						c[i].InstanceProps.IsFirstInGroup = true;
						first = false;
					}
				}
			}
			catch (Exception ex)
			{
				Utilities.RollingFileLogger.Error(ex, ex);
				Utilities.CallbackLogger.Info(ex.Message);
			}
		}

		/// <summary>
		/// Stores the plugin on display as a favorite under its Text. Nothing happens when the
		/// panel holds no plugin.
		/// </summary>
		private void AddFavorite()
		{
			try 
			{
				if (mainPanel.Controls.Count > 0 && 
					mainPanel.Controls[0] is Plugin) 
				{
					Plugin plugin = mainPanel.Controls[0] as Plugin;
					// Captions are Hashtable keys and must be unique, so an equal caption is
					// refused outright. The same plugin under another caption only needs
					// confirmation.
					foreach (string s in favorites.Keys) 
					{
						// An equal caption ends the method at once, even if an earlier entry
						// already asked about the same plugin.
						if (s == plugin.Text)
						{
							string message = string.Format(
								resourceManager.GetString(
								"Clue.FavoriteEntryNotUnique"), 
								plugin.Text);
							MessageBox.Show(message);
							return;
						}
						else if ((Guid)favorites[s] == plugin.Guid)
						{
							string message = string.Format(
								resourceManager.GetString(
								"Question.AddFavoriteDuplicated"), 
								s);
							if (MessageBox.Show(
								this, 
								message, 
								this.Text, 
								MessageBoxButtons.YesNo, 
								MessageBoxIcon.Question) == DialogResult.No) 
							{
								return;
							}
						}
					}
					// Keyed by the plugin's text, with its Guid as the value.
					favorites.Add(plugin.Text, plugin.Guid);
					// The menu is rebuilt so the new entry appears right away.
					RefreshFavorites();
				}
			}
			catch (Exception ex)
			{
				Utilities.RollingFileLogger.Error(ex, ex);
				Utilities.CallbackLogger.Info(ex.Message);
			}
		}
		#endregion

		#region PluginManagerInstance PluginManagerInstance_UndoInfosSaveRequested
		/// <summary>
		/// Called by the plugin manager when a plugin reports changes that should be undoable. Each
		/// change becomes one entry in the undo file.
		/// </summary>
		private void PluginManagerInstance_UndoInfosSaveRequested(object sender, UndoInfosSaveRequestedEventArgs e)
		{
			try
			{
				// Runs in Undo mode. The Restore assistant works from this same file.
				ExportFileManager m = new ExportFileManager(ExportFileManager.ExportFileManagerMode.Undo);
				// Reading the stored file first means new entries are added to those already kept.
				// A missing or unreadable file is ignored, and saving goes on with whatever the
				// manager holds.
				try
				{
					m.ReadFromFile(UndoInfoFilePath);
				}
				catch
				{
					// File doesn't exist or is corrupted
				}
				SerializableExportInfo info;
				// All changes from one request carry the same time stamp.
				System.DateTime now = DateTime.Now;
				foreach(SerializablePropertyWrapper sw in e.Changes)
				{
					// Each entry carries the plugin Guid, the shared time stamp and the wrapped
					// property.
					info = new SerializableExportInfo(e.Plugin.Guid, now, sw);
					m.AddExportSetting(info);
				}
				// Rewrites the whole file with the old and new entries. A failure is logged, and
				// the plugin gets no error back.
				m.SaveToFile(UndoInfoFilePath);
			}
			catch (Exception ex)
			{
				Utilities.RollingFileLogger.Error(ex, ex);
				Utilities.CallbackLogger.Info(ex.Message);
			}
		}
		#endregion

		#region plugin info
		/// <summary>
		/// Switches to the information tab before checking the sender. A sender that is not a
		/// Plugin throws back to whoever raised the event.
		/// </summary>
		private void PluginManagerInstance_InfoRequested(object sender, InfoRequestedEventArgs e)
		{
			// The tab switches before the sender is checked, so even a rejected request shows the
			// information tab.
			bottomTab.SelectedTab = ultraTabPageInformation.Tab;
			Plugin plugin = sender as Plugin;
			if (plugin == null)
			{
				throw new ArgumentException(
					resourceManager.GetString("Exception.ArgumentException"), "sender");
			}
			// The information panel receives the plugin and the request data.
			information.ShowInfo(plugin, e);
		}
		#endregion

		#region search plugins for search phrase
		/// <summary>
		/// The search runs on the UI thread, so the window does not respond until SearchPlugins
		/// returns.
		/// </summary>
		private void search_SearchRequested(object sender, SearchRequestedEventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			// Lets the wait cursor appear before the search runs on the UI thread.
			Application.DoEvents();
			try
			{
				// Removing before adding keeps the callback attached exactly once across repeated
				// searches. Removing a delegate that is not attached has no effect.
				PluginManagerInstance.SearchResultFound -= e.Callback;
				PluginManagerInstance.SearchResultFound += e.Callback;
				// Results reach the search panel through the callback attached above.
				PluginManagerInstance.SearchPlugins(e.SearchPhrase, e.ConsiderHelp, e.WholeWord, e.MatchCase);
			}
			catch (Exception ex) 
			{
				Utilities.RollingFileLogger.Error(ex, ex);
				Utilities.CallbackLogger.Info(ex.Message);
			}
			finally 
			{
				this.Cursor = Cursors.Default;
			}
		}
		#endregion

		#region addons
		/// <summary>
		/// Adds Addons to Addon list
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void AddonManagerInstance_AddonFound(object sender, AddonFoundEventArgs e)
		{
			try
			{
				// Only the file name without its directory is the key in viewedAddons, so two
				// addons with the same name in different folders share one entry.
				string name = new FileInfo(e.FileName).Name;

				Infragistics.Win.UltraWinListBar.Item item;
				item = new Infragistics.Win.UltraWinListBar.Item();
				// The full path is the item key, which AddonSelected starts.
				item.Key = e.FileName;
				item.Text = name;
				item.Appearance.Image = e.Icon.ToBitmap();

				// Check if Addon is new, or new Version
				if (!viewedAddons.Contains(name))
				{
					// Blue marks an addon that has not been started yet. AddonSelected resets the
					// color on first start.
					item.Appearance.ForeColor = Color.Blue;
				}
				else
				{
					try
					{
						System.Diagnostics.FileVersionInfo info = 
							System.Diagnostics.FileVersionInfo.GetVersionInfo(e.FileName);
						if (!viewedAddons[name].ToString().Equals(info.FileVersion))
						{
							item.Appearance.ForeColor = Color.Blue;
							// Dropping the entry lets AddonSelected store the current version when
							// the addon is next started.
							viewedAddons.Remove(name);	// update with version when opened
						}
					}
					catch {}
				}

				// The list bar has a single group, created in InitializeComponent.
				ultraListBarAddons.Groups[0].Items.Add(item);
			}
			catch (Exception ex)
			{
				Utilities.CallbackLogger.Info(ex.Message);
				Utilities.RollingFileLogger.Error(ex, ex);
			}
		}

		/// <summary>
		/// Starts Addon on selection
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void AddonSelected(object sender, Infragistics.Win.UltraWinListBar.ItemEventArgs e)
		{
			// The item key is the full file path set in AddonManagerInstance_AddonFound. The file
			// is started through the shell.
			System.Diagnostics.Process process = new System.Diagnostics.Process();
			// The item key, a full path, becomes the file to start.
			System.Diagnostics.ProcessStartInfo p = 
				new System.Diagnostics.ProcessStartInfo(e.Item.Key);

			try
			{
				process.StartInfo = p;
				// If the start fails, the catch runs before the color or the viewed table changes,
				// so the item stays marked.
				process.Start();
				// The viewed version is recorded only while the item is still marked, so only the
				// first start after it appeared or changed writes to the table.
				if (e.Item.Appearance.ForeColor != 
					Color.FromKnownColor(KnownColor.ControlText))
				{
					e.Item.Appearance.ForeColor =
						Color.FromKnownColor(KnownColor.ControlText);
					FileInfo info = new FileInfo(e.Item.Key);
					System.Diagnostics.FileVersionInfo finfo = 
						System.Diagnostics.FileVersionInfo.GetVersionInfo(e.Item.Key);
					// Hashtable.Add throws on an existing key, so a known name is updated by index
					// instead.
					if (viewedAddons.Contains(info.Name)) 
					{
						viewedAddons[info.Name] = finfo.FileVersion;
					} 
					else 
					{
						viewedAddons.Add(info.Name, finfo.FileVersion);
					}
				}
			} 
			catch (Exception ex) 
			{
				Utilities.RollingFileLogger.Error(ex, ex);
				Utilities.CallbackLogger.Info(ex.Message);
			}
		}
		#endregion
	}
}
