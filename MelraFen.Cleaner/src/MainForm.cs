/*
 * Main window of a file-cleaning tool. Checkboxes pick well-known folders to empty: the system
 * Temp folder, the user temp path, the internet cache, history, cookies and recent items. Two
 * lists pair user-chosen folders with file masks. DoJobs_Click sends each selected target to
 * cleanFolder, which deletes files and, if asked, empties and removes subfolders recursively,
 * adding up the bytes it deleted. SaveConfigFile and LoadConfigFile store the settings as an
 * XML-serialized ArrayList of control names plus encoded list lines. The constructor's order
 * matters: resources set the placeholder text `itemNew`, which the later steps compare against.
 */
namespace MelraFen.Cleaner
{
  using System;
  using System.ComponentModel;
  using System.Drawing;
  using System.IO;
  using System.Windows.Forms;

  using Infragistics.Shared;
  using Infragistics.Win;
  using Infragistics.Win.Misc;
  using Infragistics.Win.UltraWinDock;
  using Infragistics.Win.UltraWinEditors;
  using Infragistics.Win.UltraWinStatusBar;
  using Infragistics.Win.UltraWinToolbars;

  /// <summary>
  /// Main GUI
  /// </summary>
  public class MainForm : Form
  {
    #region Fields

    private UltraDockManager ultraDockManager1;
    private UnpinnedTabArea _MainFormUnpinnedTabAreaLeft;
    private UnpinnedTabArea _MainFormUnpinnedTabAreaRight;
    private UnpinnedTabArea _MainFormUnpinnedTabAreaTop;
    private UnpinnedTabArea _MainFormUnpinnedTabAreaBottom;
    private AutoHideControl _MainFormAutoHideControl;
    private Panel panelQuickhelp;
    private UltraTextEditor QuickHelp;
    private Panel panelContent;
    private DockableWindow dockableWindow1;
    private DockableWindow dockableWindow2;
    private WindowDockingArea windowDockingArea3;
    private WindowDockingArea windowDockingArea2;
    /// <summary>
    /// The Name of each checkbox here is also its key in the config file, so renaming one means
    /// older config files no longer restore it.
    /// </summary>
    private UltraCheckEditor TempGlobal;
    private UltraCheckEditor TempUser;
    private UltraCheckEditor InternetHistory;
    private UltraCheckEditor InternetCache;
    private UltraCheckEditor Cookies;
    private UltraCheckEditor Recent;
    private UltraButton DoJobs;
    private UltraToolbarsManager ultraToolbarsManager1;
    private UltraToolbarsDockArea _MainForm_Toolbars_Dock_Area_Left;
    private UltraToolbarsDockArea _MainForm_Toolbars_Dock_Area_Right;
    private UltraToolbarsDockArea _MainForm_Toolbars_Dock_Area_Top;
    private UltraToolbarsDockArea _MainForm_Toolbars_Dock_Area_Bottom;
    private IContainer components;
    private UltraCheckEditor ShowAmount;
    private UltraStatusBar StatusBar;
    /// <summary>
    /// Set in the constructor from the StartClass flags; when true, the jobs run straight from the
    /// constructor without user input.
    /// </summary>
    private bool invisibleMode;
    private UltraCheckEditor DeleteFileMask;
    private Panel PanelDeleteFileMask;
    private ListView DeleteFileMaskFolders;
    private ColumnHeader columnHeaderFolders;
    private ListView DeleteFileMaskFiles;
    private ColumnHeader columnHeaderFiles;
    /// <summary>
    /// Running total of bytes deleted; DoJobs_Click resets it at the start of each run, so the
    /// reported amount covers only that run.
    /// </summary>
    private long freedAmount;
    private FolderBrowserDialog folderBrowserDialog;
    private SaveFileDialog saveFileDialog;
    private OpenFileDialog openFileDialog;
    /// <summary>
    /// Localized text of the placeholder row at the end of each mask list. Save, run, delete-key
    /// and edit handlers all recognise it by text comparison and skip or protect it.
    /// </summary>
    private string itemNew;

    #endregion

    #region Constructor

    /// <summary>
    /// Constructor
    /// Initializes all coontrols and each components
    /// and loads Configfile, if it exists
    /// </summary>
    public MainForm()
    {
      // Must come first, since every statement below reads or changes designer-created controls.
      this.InitializeComponent();
      
      // Either flag hides the window and skips the sizing and the warning dialog; both go down the
      // same invisible path.
      if (StartClass.silentMode || StartClass.invisibleMode)
      {
        // Chained assignment sets both Visible and ShowInTaskbar to false.
        this.Visible = this.ShowInTaskbar = false;
        this.invisibleMode = true;
      }
      else
      {
        // Fixing the minimum scroll size at the designer size makes the panels scroll instead of
        // squeezing their controls when the window is smaller.
        this.panelContent.AutoScrollMinSize = this.panelContent.Size;
        this.PanelDeleteFileMask.AutoScrollMinSize = this.PanelDeleteFileMask.Size;

        // Manual start position lets the Bounds below take effect: an eighth of the working area
        // as margin and three quarters as size, e.g. a 1600x900 working area gives x=200, y=112,
        // width 1200, height 675.
        this.StartPosition = FormStartPosition.Manual;
        Rectangle workingRectangle = Screen.PrimaryScreen.WorkingArea;
        this.Bounds = new Rectangle(
            workingRectangle.Width / 8,
            workingRectangle.Height / 8,
            Convert.ToInt32(workingRectangle.Width * 0.75),
            Convert.ToInt32(workingRectangle.Height * 0.75));

        // DockAreas[0] is the help pane's area because InitializeComponent adds dockAreaPane1
        // (holding panelQuickhelp) first.
        this.ultraDockManager1.DockAreas[0].Panes[0].Settings.Appearance.BackColor = XPItemColor.ToolBar;  // HelpPane

        this.panelContent.BackColor = Infragistics.Win.Office2003Colors.DockAreaGradientLight;

        // Modal warning shown only in interactive mode, before any configuration is loaded or any
        // job can run.
        new WarningForm().ShowDialog(this);
      }

      // Must run before the config load and the placeholder rows below, because it sets itemNew
      // that both the run and the list handlers compare against.
      this.readResources();

      // A config file given at start-up is applied only when the path is non-null and non-empty;
      // its list entries are added before the placeholder rows below.
      if (StartClass.configFile != null && !StartClass.configFile.Equals(string.Empty))
      {
        this.LoadConfigFile(StartClass.configFile);
      }

      // In invisible mode the cleaning runs here, inside the constructor, with whatever checkboxes
      // the config file set.
      if (this.invisibleMode)
      {
        this.DoJobs_Click(this.DoJobs, new EventArgs());
      }

      // Disposal does not return from the constructor; the statements below still execute.
      if (StartClass.closeAutomatic)
      {
        this.Dispose(true);
      }

      // Called directly so the panel's Enabled state matches the checkbox whether or not a config
      // load changed it; the designer leaves the panel enabled while the checkbox starts
      // unchecked.
      this.DeleteFileMask_CheckedChanged(this.DeleteFileMask, new EventArgs());

      // The placeholder row is added last; double-clicking it is how the user adds a new mask or
      // folder.
      this.DeleteFileMaskFiles.Items.Add(this.itemNew);
      this.DeleteFileMaskFolders.Items.Add(this.itemNew);
    }

    #endregion

    #region MainForm-Disposer and Designer utilized methods

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">bool value for disposing</param>
    protected override void Dispose(bool disposing)
    {
      // components owns the dock and toolbar managers, which were created with it in
      // InitializeComponent.
      if (disposing && (this.components != null))
      {
        this.components.Dispose();
      }

      base.Dispose(disposing);
    }

    /// <summary>
    /// Required method for Designer support
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedRight, new System.Guid("a68e079f-57eb-4ebb-b18d-998c686103e4"));
      Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("6e304081-51d2-43b9-8d03-0aacf33212e6"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("a68e079f-57eb-4ebb-b18d-998c686103e4"), -1);
      Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane2 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedRight, new System.Guid("5ae403d3-1e3f-4e51-8c58-0cc87799154d"));
      Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane2 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("2843d80f-1ee0-4905-b968-57d2d265cd5e"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("5ae403d3-1e3f-4e51-8c58-0cc87799154d"), -1);
      Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("MenuBar");
      Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("File");
      Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Info");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("File_Exit");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("File_DoJobs");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Info_About");
      Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("File");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("File_LoadConfigFile");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("File_SaveConfigFile");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("File_DoJobs");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("File_Exit");
      Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Info");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Info_About");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("File_SaveConfigFile");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("File_LoadConfigFile");
      this.panelQuickhelp = new System.Windows.Forms.Panel();
      this.QuickHelp = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.panelContent = new System.Windows.Forms.Panel();
      this.PanelDeleteFileMask = new System.Windows.Forms.Panel();
      this.DeleteFileMaskFiles = new System.Windows.Forms.ListView();
      this.columnHeaderFiles = new System.Windows.Forms.ColumnHeader();
      this.DeleteFileMaskFolders = new System.Windows.Forms.ListView();
      this.columnHeaderFolders = new System.Windows.Forms.ColumnHeader();
      this.DeleteFileMask = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.StatusBar = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
      this.ShowAmount = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.DoJobs = new Infragistics.Win.Misc.UltraButton();
      this.Recent = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.Cookies = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.InternetCache = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.InternetHistory = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.TempUser = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.TempGlobal = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.ultraDockManager1 = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
      this._MainFormUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
      this._MainFormUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
      this._MainFormUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
      this._MainFormUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
      this._MainFormAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
      this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
      this.dockableWindow2 = new Infragistics.Win.UltraWinDock.DockableWindow();
      this.windowDockingArea3 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
      this.windowDockingArea2 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
      this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
      this._MainForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
      this._MainForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
      this._MainForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
      this._MainForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
      this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
      this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
      this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
      this.panelQuickhelp.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)this.QuickHelp).BeginInit();
      this.panelContent.SuspendLayout();
      this.PanelDeleteFileMask.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)this.ultraDockManager1).BeginInit();
      this.dockableWindow1.SuspendLayout();
      this.dockableWindow2.SuspendLayout();
      this.windowDockingArea3.SuspendLayout();
      this.windowDockingArea2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)this.ultraToolbarsManager1).BeginInit();
      this.SuspendLayout();
      // 
      // panelQuickhelp
      // 
      this.panelQuickhelp.Controls.Add(this.QuickHelp);
      this.panelQuickhelp.Location = new System.Drawing.Point(0, 18);
      this.panelQuickhelp.Name = "panelQuickhelp";
      this.panelQuickhelp.Size = new System.Drawing.Size(183, 518);
      this.panelQuickhelp.TabIndex = 7;
      // 
      // QuickHelp
      // 
      appearance1.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
      this.QuickHelp.Appearance = appearance1;
      this.QuickHelp.Dock = System.Windows.Forms.DockStyle.Fill;
      this.QuickHelp.Location = new System.Drawing.Point(0, 0);
      this.QuickHelp.Multiline = true;
      this.QuickHelp.Name = "QuickHelp";
      this.QuickHelp.ReadOnly = true;
      this.QuickHelp.Size = new System.Drawing.Size(183, 518);
      this.QuickHelp.TabIndex = 0;
      // 
      // panelContent
      // 
      this.panelContent.BackColor = System.Drawing.Color.Transparent;
      this.panelContent.Controls.Add(this.PanelDeleteFileMask);
      this.panelContent.Controls.Add(this.DeleteFileMask);
      this.panelContent.Controls.Add(this.StatusBar);
      this.panelContent.Controls.Add(this.ShowAmount);
      this.panelContent.Controls.Add(this.DoJobs);
      this.panelContent.Controls.Add(this.Recent);
      this.panelContent.Controls.Add(this.Cookies);
      this.panelContent.Controls.Add(this.InternetCache);
      this.panelContent.Controls.Add(this.InternetHistory);
      this.panelContent.Controls.Add(this.TempUser);
      this.panelContent.Controls.Add(this.TempGlobal);
      this.panelContent.Location = new System.Drawing.Point(0, 0);
      this.panelContent.Name = "panelContent";
      this.panelContent.Size = new System.Drawing.Size(620, 536);
      this.panelContent.TabIndex = 8;
      this.panelContent.MouseHover += new System.EventHandler(this.Control_MouseHover);
      // 
      // PanelDeleteFileMask
      // 
      this.PanelDeleteFileMask.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.PanelDeleteFileMask.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.PanelDeleteFileMask.Controls.Add(this.DeleteFileMaskFiles);
      this.PanelDeleteFileMask.Controls.Add(this.DeleteFileMaskFolders);
      this.PanelDeleteFileMask.Location = new System.Drawing.Point(136, 248);
      this.PanelDeleteFileMask.Name = "PanelDeleteFileMask";
      this.PanelDeleteFileMask.Size = new System.Drawing.Size(352, 200);
      this.PanelDeleteFileMask.TabIndex = 23;
      this.PanelDeleteFileMask.Resize += new System.EventHandler(this.PanelDeleteFileMask_Resize);
      this.PanelDeleteFileMask.MouseHover += new System.EventHandler(this.Control_MouseHover);
      // 
      // DeleteFileMaskFiles
      // 
      this.DeleteFileMaskFiles.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.DeleteFileMaskFiles.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
        this.columnHeaderFiles });
      this.DeleteFileMaskFiles.Dock = System.Windows.Forms.DockStyle.Fill;
      this.DeleteFileMaskFiles.FullRowSelect = true;
      this.DeleteFileMaskFiles.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
      this.DeleteFileMaskFiles.Location = new System.Drawing.Point(0, 104);
      this.DeleteFileMaskFiles.Name = "DeleteFileMaskFiles";
      this.DeleteFileMaskFiles.Size = new System.Drawing.Size(350, 94);
      this.DeleteFileMaskFiles.TabIndex = 1;
      this.DeleteFileMaskFiles.View = System.Windows.Forms.View.Details;
      this.DeleteFileMaskFiles.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DeleteFileMaskList_KeyDown);
      this.DeleteFileMaskFiles.DoubleClick += new System.EventHandler(this.DeleteFileMaskList_DoubleClick);
      this.DeleteFileMaskFiles.MouseHover += new System.EventHandler(this.Control_MouseHover);
      this.DeleteFileMaskFiles.AfterLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.DeleteFileMaskList_AfterLabelEdit);
      // 
      // columnHeaderFiles
      // 
      this.columnHeaderFiles.Text = "columnHeaderFiles";
      // 
      // DeleteFileMaskFolders
      // 
      this.DeleteFileMaskFolders.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.DeleteFileMaskFolders.CheckBoxes = true;
      this.DeleteFileMaskFolders.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
        this.columnHeaderFolders });
      this.DeleteFileMaskFolders.Dock = System.Windows.Forms.DockStyle.Top;
      this.DeleteFileMaskFolders.FullRowSelect = true;
      this.DeleteFileMaskFolders.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
      this.DeleteFileMaskFolders.Location = new System.Drawing.Point(0, 0);
      this.DeleteFileMaskFolders.Name = "DeleteFileMaskFolders";
      this.DeleteFileMaskFolders.Size = new System.Drawing.Size(350, 104);
      this.DeleteFileMaskFolders.TabIndex = 0;
      this.DeleteFileMaskFolders.View = System.Windows.Forms.View.Details;
      this.DeleteFileMaskFolders.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DeleteFileMaskList_KeyDown);
      this.DeleteFileMaskFolders.DoubleClick += new System.EventHandler(this.DeleteFileMaskList_DoubleClick);
      this.DeleteFileMaskFolders.MouseHover += new System.EventHandler(this.Control_MouseHover);
      this.DeleteFileMaskFolders.AfterLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.DeleteFileMaskList_AfterLabelEdit);
      // 
      // columnHeaderFolders
      // 
      this.columnHeaderFolders.Text = "columnHeaderFolders";
      // 
      // DeleteFileMask
      // 
      this.DeleteFileMask.Anchor = System.Windows.Forms.AnchorStyles.Top;
      this.DeleteFileMask.Location = new System.Drawing.Point(132, 224);
      this.DeleteFileMask.Name = "DeleteFileMask";
      this.DeleteFileMask.Size = new System.Drawing.Size(360, 20);
      this.DeleteFileMask.TabIndex = 22;
      this.DeleteFileMask.Text = "DeleteFileMask";
      this.DeleteFileMask.MouseHover += new System.EventHandler(this.Control_MouseHover);
      this.DeleteFileMask.CheckedChanged += new System.EventHandler(this.DeleteFileMask_CheckedChanged);
      // 
      // StatusBar
      // 
      this.StatusBar.FlatMode = true;
      this.StatusBar.Location = new System.Drawing.Point(0, 513);
      this.StatusBar.Name = "StatusBar";
      this.StatusBar.Size = new System.Drawing.Size(620, 23);
      this.StatusBar.TabIndex = 21;
      // 
      // ShowAmount
      // 
      this.ShowAmount.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
      this.ShowAmount.Location = new System.Drawing.Point(132, 456);
      this.ShowAmount.Name = "ShowAmount";
      this.ShowAmount.Size = new System.Drawing.Size(360, 20);
      this.ShowAmount.TabIndex = 20;
      this.ShowAmount.Text = "ShowAmount";
      this.ShowAmount.MouseHover += new System.EventHandler(this.Control_MouseHover);
      // 
      // DoJobs
      // 
      this.DoJobs.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
      this.DoJobs.Location = new System.Drawing.Point(132, 480);
      this.DoJobs.Name = "DoJobs";
      this.DoJobs.Size = new System.Drawing.Size(360, 23);
      this.DoJobs.TabIndex = 19;
      this.DoJobs.Text = "DoJobs";
      this.DoJobs.Click += new System.EventHandler(this.DoJobs_Click);
      this.DoJobs.MouseHover += new System.EventHandler(this.Control_MouseHover);
      // 
      // Recent
      // 
      this.Recent.Anchor = System.Windows.Forms.AnchorStyles.Top;
      this.Recent.Location = new System.Drawing.Point(132, 184);
      this.Recent.Name = "Recent";
      this.Recent.Size = new System.Drawing.Size(360, 20);
      this.Recent.TabIndex = 18;
      this.Recent.Text = "Recent";
      this.Recent.MouseHover += new System.EventHandler(this.Control_MouseHover);
      // 
      // Cookies
      // 
      this.Cookies.Anchor = System.Windows.Forms.AnchorStyles.Top;
      this.Cookies.Location = new System.Drawing.Point(132, 152);
      this.Cookies.Name = "Cookies";
      this.Cookies.Size = new System.Drawing.Size(360, 20);
      this.Cookies.TabIndex = 17;
      this.Cookies.Text = "Cookies";
      this.Cookies.MouseHover += new System.EventHandler(this.Control_MouseHover);
      // 
      // InternetCache
      // 
      this.InternetCache.Anchor = System.Windows.Forms.AnchorStyles.Top;
      this.InternetCache.Location = new System.Drawing.Point(132, 88);
      this.InternetCache.Name = "InternetCache";
      this.InternetCache.Size = new System.Drawing.Size(360, 20);
      this.InternetCache.TabIndex = 16;
      this.InternetCache.Text = "InternetCache";
      this.InternetCache.MouseHover += new System.EventHandler(this.Control_MouseHover);
      // 
      // InternetHistory
      // 
      this.InternetHistory.Anchor = System.Windows.Forms.AnchorStyles.Top;
      this.InternetHistory.Location = new System.Drawing.Point(132, 120);
      this.InternetHistory.Name = "InternetHistory";
      this.InternetHistory.Size = new System.Drawing.Size(360, 20);
      this.InternetHistory.TabIndex = 15;
      this.InternetHistory.Text = "InternetHistory";
      this.InternetHistory.MouseHover += new System.EventHandler(this.Control_MouseHover);
      // 
      // TempUser
      // 
      this.TempUser.Anchor = System.Windows.Forms.AnchorStyles.Top;
      this.TempUser.Location = new System.Drawing.Point(132, 56);
      this.TempUser.Name = "TempUser";
      this.TempUser.Size = new System.Drawing.Size(360, 20);
      this.TempUser.TabIndex = 14;
      this.TempUser.Text = "TempUser";
      this.TempUser.MouseHover += new System.EventHandler(this.Control_MouseHover);
      // 
      // TempGlobal
      // 
      this.TempGlobal.Anchor = System.Windows.Forms.AnchorStyles.Top;
      this.TempGlobal.Location = new System.Drawing.Point(132, 24);
      this.TempGlobal.Name = "TempGlobal";
      this.TempGlobal.Size = new System.Drawing.Size(360, 20);
      this.TempGlobal.TabIndex = 13;
      this.TempGlobal.Text = "TempGlobal";
      this.TempGlobal.MouseHover += new System.EventHandler(this.Control_MouseHover);
      // 
      // ultraDockManager1
      // 
      dockAreaPane1.DockedBefore = new System.Guid("5ae403d3-1e3f-4e51-8c58-0cc87799154d");
      dockableControlPane1.Control = this.panelQuickhelp;
      dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(188, 145, 200, 100);
      dockableControlPane1.Settings.AllowClose = Infragistics.Win.DefaultableBoolean.False;
      dockableControlPane1.Size = new System.Drawing.Size(100, 100);
      dockableControlPane1.Text = "panelQuickhelp";
      dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
        dockableControlPane1 });
      dockAreaPane1.Settings.AllowClose = Infragistics.Win.DefaultableBoolean.False;
      dockAreaPane1.Size = new System.Drawing.Size(183, 536);
      dockAreaPane2.GroupSettings.TabSizing = Infragistics.Win.UltraWinTabs.TabSizing.TabsPerRow;
      dockableControlPane2.Control = this.panelContent;
      dockableControlPane2.OriginalControlBounds = new System.Drawing.Rectangle(0, 0, 200, 100);
      dockableControlPane2.Settings.AllowClose = Infragistics.Win.DefaultableBoolean.False;
      dockableControlPane2.Settings.ShowCaption = Infragistics.Win.DefaultableBoolean.False;
      dockableControlPane2.Size = new System.Drawing.Size(100, 100);
      dockableControlPane2.Text = "panel1";
      dockAreaPane2.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
        dockableControlPane2 });
      dockAreaPane2.Settings.AllowClose = Infragistics.Win.DefaultableBoolean.False;
      dockAreaPane2.Size = new System.Drawing.Size(620, 536);
      dockAreaPane2.UnfilledSize = new System.Drawing.Size(205, 390);
      this.ultraDockManager1.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
        dockAreaPane1,
        dockAreaPane2 });
      this.ultraDockManager1.HostControl = this;
      this.ultraDockManager1.LayoutStyle = Infragistics.Win.UltraWinDock.DockAreaLayoutStyle.FillContainer;
      // 
      // _MainFormUnpinnedTabAreaLeft
      // 
      this._MainFormUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
      this._MainFormUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this._MainFormUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 22);
      this._MainFormUnpinnedTabAreaLeft.Name = "_MainFormUnpinnedTabAreaLeft";
      this._MainFormUnpinnedTabAreaLeft.Owner = this.ultraDockManager1;
      this._MainFormUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 536);
      this._MainFormUnpinnedTabAreaLeft.TabIndex = 0;
      // 
      // _MainFormUnpinnedTabAreaRight
      // 
      this._MainFormUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
      this._MainFormUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this._MainFormUnpinnedTabAreaRight.Location = new System.Drawing.Point(808, 22);
      this._MainFormUnpinnedTabAreaRight.Name = "_MainFormUnpinnedTabAreaRight";
      this._MainFormUnpinnedTabAreaRight.Owner = this.ultraDockManager1;
      this._MainFormUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 536);
      this._MainFormUnpinnedTabAreaRight.TabIndex = 1;
      // 
      // _MainFormUnpinnedTabAreaTop
      // 
      this._MainFormUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
      this._MainFormUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this._MainFormUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 22);
      this._MainFormUnpinnedTabAreaTop.Name = "_MainFormUnpinnedTabAreaTop";
      this._MainFormUnpinnedTabAreaTop.Owner = this.ultraDockManager1;
      this._MainFormUnpinnedTabAreaTop.Size = new System.Drawing.Size(808, 0);
      this._MainFormUnpinnedTabAreaTop.TabIndex = 2;
      // 
      // _MainFormUnpinnedTabAreaBottom
      // 
      this._MainFormUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
      this._MainFormUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this._MainFormUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 558);
      this._MainFormUnpinnedTabAreaBottom.Name = "_MainFormUnpinnedTabAreaBottom";
      this._MainFormUnpinnedTabAreaBottom.Owner = this.ultraDockManager1;
      this._MainFormUnpinnedTabAreaBottom.Size = new System.Drawing.Size(808, 0);
      this._MainFormUnpinnedTabAreaBottom.TabIndex = 3;
      // 
      // _MainFormAutoHideControl
      // 
      this._MainFormAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this._MainFormAutoHideControl.Location = new System.Drawing.Point(0, 0);
      this._MainFormAutoHideControl.Name = "_MainFormAutoHideControl";
      this._MainFormAutoHideControl.Owner = this.ultraDockManager1;
      this._MainFormAutoHideControl.TabIndex = 4;
      // 
      // dockableWindow1
      // 
      this.dockableWindow1.Controls.Add(this.panelQuickhelp);
      this.dockableWindow1.Location = new System.Drawing.Point(5, 0);
      this.dockableWindow1.Name = "dockableWindow1";
      this.dockableWindow1.Owner = this.ultraDockManager1;
      this.dockableWindow1.Size = new System.Drawing.Size(183, 536);
      this.dockableWindow1.TabIndex = 0;
      // 
      // dockableWindow2
      // 
      this.dockableWindow2.Controls.Add(this.panelContent);
      this.dockableWindow2.Location = new System.Drawing.Point(0, 0);
      this.dockableWindow2.Name = "dockableWindow2";
      this.dockableWindow2.Owner = this.ultraDockManager1;
      this.dockableWindow2.Size = new System.Drawing.Size(620, 536);
      this.dockableWindow2.TabIndex = 0;
      // 
      // windowDockingArea3
      // 
      this.windowDockingArea3.Controls.Add(this.dockableWindow1);
      this.windowDockingArea3.Dock = System.Windows.Forms.DockStyle.Right;
      this.windowDockingArea3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.windowDockingArea3.Location = new System.Drawing.Point(620, 22);
      this.windowDockingArea3.Name = "windowDockingArea3";
      this.windowDockingArea3.Owner = this.ultraDockManager1;
      this.windowDockingArea3.Size = new System.Drawing.Size(188, 536);
      this.windowDockingArea3.TabIndex = 11;
      // 
      // windowDockingArea2
      // 
      this.windowDockingArea2.Controls.Add(this.dockableWindow2);
      this.windowDockingArea2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.windowDockingArea2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.windowDockingArea2.Location = new System.Drawing.Point(0, 22);
      this.windowDockingArea2.Name = "windowDockingArea2";
      this.windowDockingArea2.Owner = this.ultraDockManager1;
      this.windowDockingArea2.Size = new System.Drawing.Size(620, 536);
      this.windowDockingArea2.TabIndex = 12;
      // 
      // ultraToolbarsManager1
      // 
      this.ultraToolbarsManager1.AlwaysShowFullMenus = true;
      this.ultraToolbarsManager1.DesignerFlags = 1;
      this.ultraToolbarsManager1.DockWithinContainer = this;
      this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
      ultraToolbar1.DockedColumn = 0;
      ultraToolbar1.DockedRow = 0;
      ultraToolbar1.IsMainMenuBar = true;
      ultraToolbar1.Text = "MenuBar";
      ultraToolbar1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
        popupMenuTool1,
        popupMenuTool2 });
      this.ultraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
        ultraToolbar1 });
      buttonTool1.SharedProps.Caption = "File_Exit";
      buttonTool1.SharedProps.Category = "Files";
      buttonTool2.SharedProps.Caption = "File_DoJobs";
      buttonTool2.SharedProps.Category = "Files";
      buttonTool3.SharedProps.Caption = "Info_About";
      buttonTool3.SharedProps.Category = "Info";
      popupMenuTool3.SharedProps.Caption = "File";
      popupMenuTool3.SharedProps.Category = "File";
      buttonTool6.InstanceProps.IsFirstInGroup = true;
      buttonTool7.InstanceProps.IsFirstInGroup = true;
      popupMenuTool3.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
        buttonTool4,
        buttonTool5,
        buttonTool6,
        buttonTool7 });
      popupMenuTool4.SharedProps.Caption = "Info";
      popupMenuTool4.SharedProps.Category = "Info";
      popupMenuTool4.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
        buttonTool8 });
      buttonTool9.SharedProps.Caption = "File_SaveConfigFile";
      buttonTool9.SharedProps.Category = "Files";
      buttonTool9.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlS;
      buttonTool10.SharedProps.Caption = "File_LoadConfigFile";
      buttonTool10.SharedProps.Category = "Files";
      buttonTool10.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlO;
      this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
        buttonTool1,
        buttonTool2,
        buttonTool3,
        popupMenuTool3,
        popupMenuTool4,
        buttonTool9,
        buttonTool10 });
      this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
      // 
      // _MainForm_Toolbars_Dock_Area_Left
      // 
      this._MainForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this._MainForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
      this._MainForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
      this._MainForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
      this._MainForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 22);
      this._MainForm_Toolbars_Dock_Area_Left.Name = "_MainForm_Toolbars_Dock_Area_Left";
      this._MainForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 536);
      this._MainForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
      // 
      // _MainForm_Toolbars_Dock_Area_Right
      // 
      this._MainForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this._MainForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
      this._MainForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
      this._MainForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
      this._MainForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(808, 22);
      this._MainForm_Toolbars_Dock_Area_Right.Name = "_MainForm_Toolbars_Dock_Area_Right";
      this._MainForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 536);
      this._MainForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
      // 
      // _MainForm_Toolbars_Dock_Area_Top
      // 
      this._MainForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this._MainForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
      this._MainForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
      this._MainForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
      this._MainForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
      this._MainForm_Toolbars_Dock_Area_Top.Name = "_MainForm_Toolbars_Dock_Area_Top";
      this._MainForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(808, 22);
      this._MainForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
      // 
      // _MainForm_Toolbars_Dock_Area_Bottom
      // 
      this._MainForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this._MainForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
      this._MainForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
      this._MainForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
      this._MainForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 558);
      this._MainForm_Toolbars_Dock_Area_Bottom.Name = "_MainForm_Toolbars_Dock_Area_Bottom";
      this._MainForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(808, 0);
      this._MainForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
      // 
      // saveFileDialog
      // 
      this.saveFileDialog.RestoreDirectory = true;
      // 
      // MainForm
      // 
      this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
      this.ClientSize = new System.Drawing.Size(808, 558);
      this.Controls.Add(this._MainFormAutoHideControl);
      this.Controls.Add(this.windowDockingArea2);
      this.Controls.Add(this.windowDockingArea3);
      this.Controls.Add(this._MainFormUnpinnedTabAreaTop);
      this.Controls.Add(this._MainFormUnpinnedTabAreaBottom);
      this.Controls.Add(this._MainFormUnpinnedTabAreaLeft);
      this.Controls.Add(this._MainFormUnpinnedTabAreaRight);
      this.Controls.Add(this._MainForm_Toolbars_Dock_Area_Left);
      this.Controls.Add(this._MainForm_Toolbars_Dock_Area_Right);
      this.Controls.Add(this._MainForm_Toolbars_Dock_Area_Top);
      this.Controls.Add(this._MainForm_Toolbars_Dock_Area_Bottom);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
      this.Name = "MainForm";
      this.Text = "MainForm";
      this.panelQuickhelp.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)this.QuickHelp).EndInit();
      this.panelContent.ResumeLayout(false);
      this.PanelDeleteFileMask.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)this.ultraDockManager1).EndInit();
      this.dockableWindow1.ResumeLayout(false);
      this.dockableWindow2.ResumeLayout(false);
      this.windowDockingArea3.ResumeLayout(false);
      this.windowDockingArea2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)this.ultraToolbarsManager1).EndInit();
      this.ResumeLayout(false);
    }

    #endregion

    #region Methods

    /// <summary>
    /// Reads locazed resources
    /// </summary>
    private void readResources()
    {
      // One try covers every assignment, so the first exception stops all later captions from
      // being set and is only reported. ResourceManager.GetString returns null for a missing key,
      // which makes the Replace below throw.
      try
      {
        this.Text = StartClass.ResMan.GetString("MainForm.Text");

        string tag = StartClass.ResMan.GetString("panelContent.Tag");
        // The help text may contain "{0}", replaced with the product name.
        this.panelContent.Tag = tag.Replace("{0}", Application.ProductName);
        this.ultraDockManager1.DockAreas[0].Panes[0].Text = StartClass.ResMan.GetString("QuickHelp.Caption");

        this.TempGlobal.Text = StartClass.ResMan.GetString("TempGlobal.Text");
        this.TempGlobal.Tag = StartClass.ResMan.GetString("TempGlobal.Tag");

        this.TempUser.Text = StartClass.ResMan.GetString("TempUser.Text");
        this.TempUser.Tag = StartClass.ResMan.GetString("TempUser.Tag");

        this.InternetCache.Text = StartClass.ResMan.GetString("InternetCache.Text");
        this.InternetCache.Tag = StartClass.ResMan.GetString("InternetCache.Tag");

        this.InternetHistory.Text = StartClass.ResMan.GetString("InternetHistory.Text");
        this.InternetHistory.Tag = StartClass.ResMan.GetString("InternetHistory.Tag");

        this.Cookies.Text = StartClass.ResMan.GetString("Cookies.Text");
        this.Cookies.Tag = StartClass.ResMan.GetString("Cookies.Tag");

        this.Recent.Text = StartClass.ResMan.GetString("Recent.Text");
        this.Recent.Tag = StartClass.ResMan.GetString("Recent.Tag");

        this.DeleteFileMask.Text = StartClass.ResMan.GetString("DeleteFileMask.Text");
        // The checkbox, its panel and both lists share one help text, so hovering anywhere in that
        // group shows the same clue.
        this.DeleteFileMask.Tag = this.PanelDeleteFileMask.Tag =
          this.DeleteFileMaskFiles.Tag = this.DeleteFileMaskFolders.Tag =
          StartClass.ResMan.GetString("DeleteFileMask.Tag");
        this.columnHeaderFolders.Text = StartClass.ResMan.GetString("columnHeaderFolders.Text");
        this.columnHeaderFiles.Text = StartClass.ResMan.GetString("columnHeaderFiles.Text");
        // Sentinel text for the placeholder row; it must be read before the constructor adds those
        // rows.
        this.itemNew = StartClass.ResMan.GetString("MaskItemNew");

        this.folderBrowserDialog.Description = StartClass.ResMan.GetString("folderBrowserDialog.Description");

        // Load and save dialogs share one filter string.
        this.openFileDialog.Filter = this.saveFileDialog.Filter =
          StartClass.ResMan.GetString("FileDialog.Filter");

        this.ShowAmount.Text = StartClass.ResMan.GetString("ShowAmount.Text");
        this.ShowAmount.Tag = StartClass.ResMan.GetString("ShowAmount.Tag");

        // The button and the File_DoJobs menu tool get the same caption because they trigger the
        // same handler.
        this.DoJobs.Text = this.ultraToolbarsManager1.Tools["File_DoJobs"].SharedProps.Caption =
          StartClass.ResMan.GetString("DoJobs.Text");
        this.DoJobs.Tag = StartClass.ResMan.GetString("DoJobs.Tag");

        this.ultraToolbarsManager1.Tools["File"].SharedProps.Caption =
          StartClass.ResMan.GetString("File.Text");
        this.ultraToolbarsManager1.Tools["File_Exit"].SharedProps.Caption =
          StartClass.ResMan.GetString("File_Exit.Text");
        this.ultraToolbarsManager1.Tools["File_SaveConfigFile"].SharedProps.Caption =
          StartClass.ResMan.GetString("File_SaveConfigFile.Text");
        this.ultraToolbarsManager1.Tools["File_LoadConfigFile"].SharedProps.Caption =
          StartClass.ResMan.GetString("File_LoadConfigFile.Text");
        this.ultraToolbarsManager1.Tools["Info"].SharedProps.Caption =
          StartClass.ResMan.GetString("Info.Text");
        this.ultraToolbarsManager1.Tools["Info_About"].SharedProps.Caption =
          StartClass.ResMan.GetString("Info_About.Text");
      }
      catch (Exception exc)
      {
        StartClass.ExceptionPublication(exc);
      }
    }

    /// <summary>
    /// Displays ToolTip
    /// </summary>
    /// <param name="sender">sender control refering to Tag string containing ToolTip clue</param>
    /// <param name="e">Mousehover event argument</param>
    private void Control_MouseHover(object sender, EventArgs e)
    {
      // Each control's Tag carries its help text; senders that are not controls or have no Tag
      // leave the help pane unchanged.
      Control ctrl = sender as Control;
      if (ctrl == null || ctrl.Tag == null)
      {
        return;
      }

      string clue = ctrl.Tag.ToString();
      // Assigning only on change avoids rewriting the text on every repeated hover event.
      if (!this.QuickHelp.Text.Equals(clue))
      {
        this.QuickHelp.Text = clue;
      }
    }

    /// <summary>
    /// Performs the cleaning jobs
    /// </summary>
    /// <param name="sender">object refers to DoJobs<see cref="System.Windows.Forms.Button"/></param>
    /// <param name="e">event arguments</param>
    private void DoJobs_Click(object sender, EventArgs e)
    {
      // Localized format string with a {0} slot for the target currently being cleaned.
      string progress = StartClass.ResMan.GetString("CurrentJobMask");
      string destinationPath = string.Empty;

      this.Cursor = Cursors.WaitCursor;
      // Reset so the amount shown at the end counts only this run.
      this.freedAmount = 0;

      // Each target below has its own try, so a failure resolving or cleaning one folder is
      // reported and the remaining targets still run.
      if (this.TempGlobal.Checked)
      {
        this.StatusBar.Text = string.Format(progress, this.TempGlobal.Text);

        try
        {
          // The parent of the System folder joined with "Temp"; e.g. a System folder of
          // C:\Windows\System32 gives C:\Windows\Temp.
          destinationPath = System.IO.Path.Combine(
            Directory.GetParent(Environment.GetFolderPath(Environment.SpecialFolder.System)).FullName,
            "Temp");

          // A missing folder is skipped silently. Empty mask means every file, and true means
          // subfolders are emptied and removed too.
          if (destinationPath != null && Directory.Exists(destinationPath))
          {
            this.freedAmount += this.cleanFolder(
              destinationPath,
              string.Empty,
              true,
              this.ShowAmount.Checked);
          }
        }
        catch (Exception exc)
        {
          StartClass.ExceptionPublication(exc);
        }
      }

      if (this.TempUser.Checked)
      {
        this.StatusBar.Text = string.Format(progress, this.TempUser.Text);

        try
        {
          // The current user's temp path, cleaned the same way as the system Temp folder.
          destinationPath = System.IO.Path.GetTempPath();
          if (destinationPath != null && Directory.Exists(destinationPath))
          {
            this.freedAmount += this.cleanFolder(
              destinationPath,
              string.Empty,
              true,
              this.ShowAmount.Checked);
          }
        }
        catch (Exception exc)
        {
          StartClass.ExceptionPublication(exc);
        }
      }

      if (this.InternetCache.Checked)
      {
        this.StatusBar.Text = string.Format(progress, this.InternetCache.Text);

        try
        {
          destinationPath = Environment.GetFolderPath(Environment.SpecialFolder.InternetCache);
          if (destinationPath != null && Directory.Exists(destinationPath))
          {
            this.freedAmount += this.cleanFolder(
              destinationPath,
              string.Empty,
              true,
              this.ShowAmount.Checked);
          }
        }
        catch (Exception exc)
        {
          StartClass.ExceptionPublication(exc);
        }
      }

      if (this.InternetHistory.Checked)
      {
        this.StatusBar.Text = string.Format(progress, this.InternetHistory.Text);

        try
        {
          destinationPath = Environment.GetFolderPath(Environment.SpecialFolder.History);
          if (destinationPath != null && Directory.Exists(destinationPath))
          {
            this.freedAmount += this.cleanFolder(
              destinationPath,
              string.Empty,
              true,
              this.ShowAmount.Checked);
          }
        }
        catch (Exception exc)
        {
          StartClass.ExceptionPublication(exc);
        }
      }

      if (this.Cookies.Checked)
      {
        this.StatusBar.Text = string.Format(progress, this.Cookies.Text);

        try
        {
          destinationPath = Environment.GetFolderPath(Environment.SpecialFolder.Cookies);
          if (destinationPath != null && Directory.Exists(destinationPath))
          {
            this.freedAmount += this.cleanFolder(
              destinationPath,
              string.Empty,
              true,
              this.ShowAmount.Checked);
          }
        }
        catch (Exception exc)
        {
          StartClass.ExceptionPublication(exc);
        }
      }

      if (this.Recent.Checked)
      {
        this.StatusBar.Text = string.Format(progress, this.Recent.Text);

        try
        {
          destinationPath = Environment.GetFolderPath(Environment.SpecialFolder.Recent);
          if (destinationPath != null && Directory.Exists(destinationPath))
          {
            this.freedAmount += this.cleanFolder(
              destinationPath,
              string.Empty,
              true,
              this.ShowAmount.Checked);
          }
        }
        catch (Exception exc)
        {
          StartClass.ExceptionPublication(exc);
        }
      }

      // Every listed folder is combined with every listed mask, placeholders skipped on both
      // sides; e.g. 2 folders and 3 masks give 6 cleanFolder calls. The folder's checkbox decides
      // whether subfolders are included.
      if (this.DeleteFileMask.Checked)
      {
        foreach (ListViewItem folder in this.DeleteFileMaskFolders.Items)
        {
          if (!folder.Text.Equals(this.itemNew))
          {
            foreach (ListViewItem file in this.DeleteFileMaskFiles.Items)
            {
              if (!file.Text.Equals(this.itemNew))
              {
                this.StatusBar.Text = string.Format(progress, folder.Text + " -> " + file.Text);
                // No try here; cleanFolder catches and reports its own exceptions.
                this.freedAmount += this.cleanFolder(folder.Text, file.Text, folder.Checked, this.ShowAmount.Checked);
              }
            }
          }
        }
      }

      this.Cursor = Cursors.Default;
      // The "done" clue is shown first and is replaced by the amount when ShowAmount is checked.
      this.StatusBar.Text = StartClass.ResMan.GetString("JobsDoneClue");
      if (this.ShowAmount.Checked)
      {
        // Integer division turns bytes into whole kilobytes, e.g. 5000 bytes shows as 4.
        this.StatusBar.Text = string.Format(
          StartClass.ResMan.GetString("AmountClue"),
          this.freedAmount / 1024);
      }
    }

    /// <summary>
    /// Toggles enabled status of Directory and File panels
    /// </summary>
    /// <param name="sender">sender object referes to DeleteFileMask-checkbox</param>
    /// <param name="e">event arguments</param>
    private void DeleteFileMask_CheckedChanged(object sender, EventArgs e)
    {
      // Disabling the panel also disables both lists inside it, so masks can be edited only while
      // the option is on.
      this.PanelDeleteFileMask.Enabled = this.DeleteFileMask.Checked;
    }

    /// <summary>
    /// Determines which toolbar button has been pressed
    /// </summary>
    /// <param name="sender">referes to different toolbar buttons</param>
    /// <param name="e">Toolclick event arguments</param>
    private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
    {
        // Keys match the tool keys created in InitializeComponent; any other key does nothing.
        switch (e.Tool.Key)
        {
          case "File_Exit":
            this.Close();
            break;

          case "File_SaveConfigFile":
            // Saves only when the dialog returns OK; cancelling leaves everything as is.
            if (this.saveFileDialog.ShowDialog() == DialogResult.OK)
            {
              this.SaveConfigFile(this.saveFileDialog.FileName);
            }

            break;

          case "File_LoadConfigFile":
            if (this.openFileDialog.ShowDialog() == DialogResult.OK)
            {
              this.LoadConfigFile(this.openFileDialog.FileName);
            }

            break;

          case "File_DoJobs":
            // The menu item reuses the button handler, so both behave identically.
            this.DoJobs_Click(this.DoJobs, new EventArgs());
            break;

          case "Info_About":
            new InfoForm().ShowDialog(this);
            break;
        }
    }

    /// <summary>
    /// Loads configfile
    /// </summary>
    /// <param name="file">path+filename of configfile</param>
    private void LoadConfigFile(string file)
    {
      // The reader is opened outside the try, so an unopenable path throws to the caller (the
      // constructor or the menu handler) instead of being reported here.
      StreamReader stmReader = new StreamReader(file);
      try
      {
        System.Xml.Serialization.XmlSerializer xmlSerializer = new
          System.Xml.Serialization.XmlSerializer(typeof(System.Collections.ArrayList));
        System.Collections.ArrayList fileContent =
          xmlSerializer.Deserialize(stmReader) as System.Collections.ArrayList;

        if (fileContent != null)
        {
          // Each checkbox is checked exactly when its Name is in the list, so names absent from
          // the file uncheck their box.
          this.TempGlobal.Checked = fileContent.Contains(this.TempGlobal.Name);
          this.TempUser.Checked = fileContent.Contains(this.TempUser.Name);
          this.InternetCache.Checked = fileContent.Contains(this.InternetCache.Name);
          this.InternetHistory.Checked = fileContent.Contains(this.InternetHistory.Name);
          this.Cookies.Checked = fileContent.Contains(this.Cookies.Name);
          this.Recent.Checked = fileContent.Contains(this.Recent.Name);
          this.DeleteFileMask.Checked = fileContent.Contains(this.DeleteFileMask.Name);

          // List entries are stored as one string per list, prefixed with the list's Name and
          // "->".
          string pathFiles = this.DeleteFileMaskFiles.Name + "->";
          string pathFolders = this.DeleteFileMaskFolders.Name + "->";

          // Entries are appended to the lists' existing items; nothing is cleared and no duplicate
          // check is made.
          foreach (object line in fileContent)
          {
            string lineString = line.ToString();
            // Folder entries look like "path*True|path2*False": '|' separates folders and '*'
            // separates each path from its checked state.
            if (lineString.StartsWith(pathFolders))
            {
              string pathFolderString = lineString.Substring(pathFolders.Length);
              string[] pathFolderStringArray = pathFolderString.Split("|".ToCharArray());
              foreach (string pathFolderStringPart in pathFolderStringArray)
              {
                // A part without '*' makes index [1] throw. The catch then stops the rest of the
                // load, including ShowAmount.
                string[] pathFolderStringPartArray = pathFolderStringPart.Split("*".ToCharArray());
                // Items.Add returns the new item, so its Checked state (recursion flag) is set in
                // the same statement.
                this.DeleteFileMaskFolders.Items.Add(
                  pathFolderStringPartArray[0]).Checked = Convert.ToBoolean(pathFolderStringPartArray[1]);
              }
            }

            if (lineString.StartsWith(pathFiles))
            {
              string pathFileString = lineString.Substring(pathFiles.Length);
              string[] pathFileStringArray = pathFileString.Split("|".ToCharArray());
              foreach (string pathFileStringPart in pathFileStringArray)
              {
                // Masks are stored without a flag, so each '|'-separated part becomes one item
                // as-is.
                this.DeleteFileMaskFiles.Items.Add(pathFileStringPart);
              }
            }
          }

          this.ShowAmount.Checked = fileContent.Contains(this.ShowAmount.Name);
        }
      }
      catch (Exception exc)
      {
        StartClass.ExceptionPublication(exc);
      }

      // Closed after the try/catch, so the file is released even when deserializing fails.
      if (stmReader != null)
      {
        stmReader.Close();
      }
    }

    /// <summary>
    /// Saves confogfile
    /// </summary>
    /// <param name="file">path+filename of configfile</param>
    private void SaveConfigFile(string file)
    {
      // false overwrites any existing file instead of appending.
      StreamWriter stmWriter = new StreamWriter(file, false);
      try
      {
        System.Xml.Serialization.XmlSerializer xmlSerializer = new
          System.Xml.Serialization.XmlSerializer(typeof(System.Collections.ArrayList));
        // Checked options are stored as control Names, the same keys LoadConfigFile looks up.
        System.Collections.ArrayList fileContent = new System.Collections.ArrayList();

        if (this.TempGlobal.Checked)
        {
          fileContent.Add(this.TempGlobal.Name);
        }

        if (this.TempUser.Checked)
        {
          fileContent.Add(this.TempUser.Name);
        }

        if (this.InternetCache.Checked)
        {
          fileContent.Add(this.InternetCache.Name);
        }

        if (this.InternetHistory.Checked)
        {
          fileContent.Add(this.InternetHistory.Name);
        }

        if (this.Cookies.Checked)
        {
          fileContent.Add(this.Cookies.Name);
        }

        if (this.Recent.Checked)
        {
          fileContent.Add(this.Recent.Name);
        }

        if (this.DeleteFileMask.Checked)
        {
          fileContent.Add(this.DeleteFileMask.Name);
        }

        // Each folder becomes "path*True" or "path*False" (Convert.ToString of a bool), which
        // Convert.ToBoolean reads back on load; the placeholder is left out.
        System.Collections.ArrayList pathCollection = new System.Collections.ArrayList();
        foreach (ListViewItem folder in this.DeleteFileMaskFolders.Items)
        {
          if (!folder.Text.Equals(this.itemNew))
          {
            pathCollection.Add(folder.Text + "*" + Convert.ToString(folder.Checked));
          }
        }

        // An empty list writes no entry at all, and LoadConfigFile then adds nothing for it.
        if (pathCollection.Count > 0)
        {
          // The ArrayList is copied to a string array because string.Join needs one.
          string[] pathCollectionArray = new string[pathCollection.Count];
          pathCollection.CopyTo(pathCollectionArray);
          fileContent.Add(
            this.DeleteFileMaskFolders.Name + "->" + string.Join("|", pathCollectionArray));
        }

        pathCollection = new System.Collections.ArrayList();
        foreach (ListViewItem file1 in this.DeleteFileMaskFiles.Items)
        {
          if (!file1.Text.Equals(this.itemNew))
          {
            pathCollection.Add(file1.Text);
          }
        }

        if (pathCollection.Count > 0)
        {
          string[] pathCollectionArray = new string[pathCollection.Count];
          pathCollection.CopyTo(pathCollectionArray);
          fileContent.Add(
            this.DeleteFileMaskFiles.Name + "->" + string.Join("|", pathCollectionArray));
        }

        if (this.ShowAmount.Checked)
        {
          fileContent.Add(this.ShowAmount.Name);
        }

        // The whole list is written as a single XML document of strings.
        xmlSerializer.Serialize(stmWriter, fileContent);
      }
      catch (Exception exc)
      {
        StartClass.ExceptionPublication(exc);
      }

      // Closed after the try/catch so the file is released even if serializing fails.
      if (stmWriter != null)
      {
        stmWriter.Close();
      }
    }

    /// <summary>
    /// The cleaning method
    /// </summary>
    /// <param name="rootDirectory">Folder to clean</param>
    /// <param name="mask">Filemask</param>
    /// <param name="includeSubDirs">Flag telling whether to include subfolders</param>
    /// <param name="storeAmount">Flag telling whether to store deleted Amount</param>
    /// <returns>Amount in Bytes</returns>
    private long cleanFolder(string rootDirectory, string mask, bool includeSubDirs, bool storeAmount)
    {
      // Lets the window repaint, including the status bar text, once for every folder visited
      // during a long recursive run.
      Application.DoEvents();
      // filesAmount is the running total for this folder and its subfolders; fileAmount holds the
      // size of the file being deleted.
      long filesAmount = 0;
      long fileAmount = 0;

      try
      {
        DirectoryInfo dInfo = new DirectoryInfo(rootDirectory);

        // A folder that is gone contributes 0 bytes.
        if (!dInfo.Exists)
        {
          return 0;
        }

        // clean files in current directory -> subdirectory-files will not be deleted
        if (mask != string.Empty)
        {
          // GetFiles with a mask matches only files directly in this folder; subfolders are
          // reached by the recursion below.
          foreach (FileInfo file in dInfo.GetFiles(mask))
          {
            try
            {
              if (storeAmount)
              {
                // Length is read before deleting, because the size can't be read once the file is
                // gone.
                fileAmount = file.Length;
              }

              file.Delete();

              if (storeAmount)
              {
                // Added only after Delete succeeds, so locked or protected files that throw are
                // not counted; with storeAmount false the total stays 0.
                filesAmount += fileAmount;
              }
            }
            catch
            {
              // try next file
            }
          }
        }
        else
        {
          foreach (FileInfo file in dInfo.GetFiles())
          {
            try
            {
              if (storeAmount)
              {
                fileAmount = file.Length;
              }

              file.Delete();

              if (storeAmount)
              {
                filesAmount += fileAmount;
              }
            }
            catch
            {
              // try next file
            }
          }
        }

        // Recursion passes the same mask, so subfolders are cleaned with it too, and each
        // subfolder is cleaned before the attempt to delete it.
        if (includeSubDirs)
        {
          // clean subdirectories of current directory
          foreach (DirectoryInfo dirInfo in dInfo.GetDirectories())
          {
            // clean subdirectory and its Childdirectories recursively
            filesAmount += this.cleanFolder(dirInfo.FullName, mask, includeSubDirs, storeAmount);

            // delete subdirectory itself
            try
            {
              // Non-recursive delete succeeds only if the folder is now empty; folders still
              // holding files (locked, or not matching the mask) throw, are skipped and remain.
              dirInfo.Delete(false);
            }
            catch
            {
              // try next subdirectory
            }
          }
        }
      }
      catch (Exception exc)
      {
        // For example, access denied while listing; the bytes counted before the failure are still
        // returned.
        StartClass.ExceptionPublication(exc);
      }

      // Bytes deleted in this folder and all cleaned subfolders, or 0 when storeAmount is false.
      return filesAmount;
    }

    /// <summary>
    /// Resize columnheaders
    /// </summary>
    /// <param name="sender">sender refers to SetDeleteFileMask panel</param>
    /// <param name="e">event arguments</param>
    private void PanelDeleteFileMask_Resize(object sender, EventArgs e)
    {
      // Each list has one column; setting both to the folder list's client width makes the column
      // fill the list. Both lists span the panel's width.
      this.columnHeaderFiles.Width = this.columnHeaderFolders.Width = this.DeleteFileMaskFolders.ClientSize.Width;
    }

    /// <summary>
    /// Handles keypress from Folders- and FilesList
    /// </summary>
    /// <param name="sender">sender refers to Folders- and FilesList</param>
    /// <param name="e">Keypress event arguments</param>
    private void DeleteFileMaskList_KeyDown(object sender, KeyEventArgs e)
    {
      // Only the Delete key removes items; all other keys keep their default behaviour.
      if (e.KeyCode != Keys.Delete)
      {
        return;
      }

      ListView lvw = sender as ListView;
      if (lvw == null)
      {
        return;
      }

      if (lvw.SelectedItems.Count == 0)
      {
        return;
      }

      // Walking backwards keeps the indices of unvisited items valid while selected items are
      // removed.
      for (int i = lvw.Items.Count - 1; i >= 0; i--)
      {
        // The placeholder row survives even if selected, so a new entry can always be added.
        if (lvw.Items[i].Selected && lvw.Items[i].Text != this.itemNew)
        {
          lvw.Items[i].Remove();
        }
      }
    }

    /// <summary>
    /// Handles doubleclick on FolderBrowserdialog and Filemask
    /// </summary>
    /// <param name="sender">sender refers to Folders- and FilesList</param>
    /// <param name="e">doubleclick event arguments</param>
    private void DeleteFileMaskList_DoubleClick(object sender, EventArgs e)
    {
      ListView lvw = sender as ListView;
      if (lvw == null)
      {
        return;
      }

      if (lvw.SelectedItems.Count == 0)
      {
        return;
      }

      // Only the first selected item matters, and only the placeholder row reacts; double-clicking
      // a real entry does nothing.
      if (lvw.SelectedItems[0].Text == this.itemNew)
      {
        // item [New] selected
        if (lvw == this.DeleteFileMaskFiles)
        {
          // create new filemask
          lvw.SelectedItems.Clear();
          // A blank item is added and edited in place. LabelEdit is turned on only for this edit
          // and AfterLabelEdit turns it off again.
          ListViewItem li = lvw.Items.Add(string.Empty);
          li.Selected = true;
          lvw.LabelEdit = true;

          // The typed mask is checked and kept or discarded in DeleteFileMaskList_AfterLabelEdit.
          li.BeginEdit();
        }
        else
        {
          if (lvw == this.DeleteFileMaskFolders)
          {
            // browse for new folder
            if (this.folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
              // The chosen folder is compared with existing entries by exact, case-sensitive
              // string equality.
              string newFolder = this.folderBrowserDialog.SelectedPath;
              foreach (ListViewItem folder in lvw.Items)
              {
                // unselect all items
                folder.Selected = false;
                // A folder already listed is selected instead of being added a second time.
                if (folder.Text.Equals(newFolder))
                {
                  // folder still listed, select it and cancel
                  folder.Selected = true;
                  return;
                }
              }

              // add new folder to listview
              ListViewItem newItem = lvw.Items.Add(newFolder);
              // New folders start unchecked, so DoJobs_Click cleans them without subfolders until
              // the user ticks them.
              newItem.Selected = true;
            }
          }
        }
      }
    }

    /// <summary>
    /// Finish edit of Folders- ans FilesList Item
    /// </summary>
    /// <param name="sender">sender refers to Folders- and FilesList</param>
    /// <param name="e">AfterLabelEdit event arguments</param>
    private void DeleteFileMaskList_AfterLabelEdit(object sender, LabelEditEventArgs e)
    {
      ListView lvw = sender as ListView;
      if (lvw == null)
      {
        return;
      }

      // Editing is turned off again right away, so existing entries can't be renamed by clicking
      // them.
      lvw.LabelEdit = false;

      // Guards against an index no longer in the list.
      if (lvw.Items.Count <= e.Item)
      {
        return;
      }

      ListViewItem myItem = lvw.Items[e.Item];

      lvw.SelectedItems.Clear();
      foreach (ListViewItem item in lvw.Items)
      {
        // A label matching an existing entry selects that entry and drops the edited one. The loop
        // also visits the edited item, whose text is still the old one.
        if (item.Text.Equals(e.Label))
        {
          item.Selected = true;
          myItem.Remove();
          e.CancelEdit = true;
          return;
        }
      }

      myItem.Text = e.Label;
      // An empty label or one equal to the placeholder text removes the edited item instead of
      // keeping it.
      if (myItem.Text.Equals(string.Empty) || myItem.Text.Equals(this.itemNew))
      {
        myItem.Remove();
        e.CancelEdit = true;
        return;
      }

      // A kept entry is left selected so the user sees where it was added.
      myItem.Selected = true;
    }
    #endregion
  }
}
