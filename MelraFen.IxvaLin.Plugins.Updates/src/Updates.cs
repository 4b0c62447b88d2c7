/*
 * Shows the registry content under a fixed update key as a tree, and can print that tree.
 * LoadSettings clears the tree and adds one root node per subkey of the update key, then
 * performUpdateInfos recursively adds "name: value" lines and nested subkeys beneath each root.
 * Printing is started by PrintReport_Click, and printDocument_PrintPage walks the tree one node
 * per line. The field currentPrintedNode carries the walk position from one page to the next, so
 * the click handler resets it to null before each print run.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTree;
using log4net;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Text;
using System.Windows.Forms;
using MelraFen.IxvaLin.SerializationHelpers;

namespace MelraFen.IxvaLin.Plugins
{
  /// <summary>
  ///Zeigt die im System installierten Updates an.
  /// </summary>
  public class Updates : Plugin
  {
    private UltraButton ControlInfo;
    private UltraButton PrintReport;
    private UltraTree UpdateList;
    private UltraLabel lblUpdateList;
    private ImageList imageListTreeViewPlugins;
    private PrintDialog printDialog;
    private string updateKey;
    private UltraTreeNode currentPrintedNode;
    private System.ComponentModel.IContainer components;
    private BackgroundWorker backgroundWorker;
    private string noDataMessage;

    /// <summary>
    /// Standard-Konstruktor.
    /// </summary>
    public Updates()
      : this(null, null)
    {
    }

    /// <summary>
    /// Konstruktor.
    /// </summary>
    /// <param name="rollingFileLog">Log-Datei.</param>
    /// <param name="callBackLog">Callback-Log.</param>
    public Updates(ILog rollingFileLog, ILog callBackLog)
      : base(rollingFileLog, callBackLog)
    {
      // This call is required by the Windows Form Designer.
      InitializeComponent();

      // Registry path that LoadSettings reads; performUpdateInfos receives paths extended from it.
      updateKey = @"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Updates";
      noDataMessage = this.resourceManager.GetString("NoDataMessage");

      this.text.Text = this.Text + TestVersion;
    }

    /// <summary>
    /// Builds the child controls. The tree's default node image is index 0 and its selected image
    /// is index 1, while value nodes later switch to image 2.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Updates));
      UltraTreeColumnSet treeColumnSet4 = new UltraTreeColumnSet();
      Override treeOverride1 = new Override();
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
      this.ControlInfo = new Infragistics.Win.Misc.UltraButton();
      this.lblUpdateList = new Infragistics.Win.Misc.UltraLabel();
      this.PrintReport = new Infragistics.Win.Misc.UltraButton();
      this.UpdateList = new Infragistics.Win.UltraWinTree.UltraTree();
      this.imageListTreeViewPlugins = new System.Windows.Forms.ImageList(this.components);
      this.printDialog = new System.Windows.Forms.PrintDialog();
      this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
      ((System.ComponentModel.ISupportInitialize)(this.UpdateList)).BeginInit();
      this.SuspendLayout();
      // 
      // text
      // 
      this.extender.SetRecommendedPerformanceValue(this.text, null);
      this.extender.SetRecommendedSecurityValue(this.text, null);
      this.extender.SetSerializedProperty(this.text, null);
      this.text.Size = new System.Drawing.Size(464, 24);
      this.extender.SetTagResource(this.text, "text.Tag");
      this.extender.SetTextResource(this.text, "text.Text");
      this.extender.SetUseDescriptionTagFrom(this.text, "text");
      this.extender.SetUseDescriptionTextFrom(this.text, "text");
      // 
      // ControlInfo
      // 
      this.ControlInfo.Anchor = System.Windows.Forms.AnchorStyles.Top;
      appearance4.Image = ((object)(resources.GetObject("appearance4.Image")));
      appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
      this.ControlInfo.Appearance = appearance4;
      this.ControlInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
      this.extender.SetIsInfoButtonOf(this.ControlInfo, "UpdateList");
      this.ControlInfo.Location = new System.Drawing.Point(424, 48);
      this.ControlInfo.Name = "ControlInfo";
      this.extender.SetRecommendedPerformanceValue(this.ControlInfo, null);
      this.extender.SetRecommendedSecurityValue(this.ControlInfo, null);
      this.extender.SetSerializedProperty(this.ControlInfo, null);
      this.ControlInfo.Size = new System.Drawing.Size(24, 24);
      this.ControlInfo.SupportThemes = false;
      this.ControlInfo.TabIndex = 0;
      this.extender.SetTagResource(this.ControlInfo, "ControlInfo.Tag");
      this.extender.SetTextResource(this.ControlInfo, "ControlInfo.Text");
      this.extender.SetUseDescriptionTagFrom(this.ControlInfo, "ControlInfo");
      this.extender.SetUseDescriptionTextFrom(this.ControlInfo, "ControlInfo");
      // 
      // lblUpdateList
      // 
      this.lblUpdateList.Anchor = System.Windows.Forms.AnchorStyles.Top;
      this.lblUpdateList.BackColor = System.Drawing.Color.Transparent;
      this.lblUpdateList.Location = new System.Drawing.Point(24, 48);
      this.lblUpdateList.Name = "lblUpdateList";
      this.extender.SetRecommendedPerformanceValue(this.lblUpdateList, null);
      this.extender.SetRecommendedSecurityValue(this.lblUpdateList, null);
      this.extender.SetSerializedProperty(this.lblUpdateList, null);
      this.lblUpdateList.Size = new System.Drawing.Size(384, 24);
      this.lblUpdateList.TabIndex = 1;
      this.extender.SetTagResource(this.lblUpdateList, "lblUpdateList.Tag");
      this.lblUpdateList.Text = "lblUpdateList";
      this.extender.SetTextResource(this.lblUpdateList, "lblUpdateList.Text");
      this.extender.SetUseDescriptionTagFrom(this.lblUpdateList, "lblUpdateList");
      this.extender.SetUseDescriptionTextFrom(this.lblUpdateList, "lblUpdateList");
      // 
      // PrintReport
      // 
      this.PrintReport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.PrintReport.Location = new System.Drawing.Point(248, 272);
      this.PrintReport.Name = "PrintReport";
      this.extender.SetRecommendedPerformanceValue(this.PrintReport, null);
      this.extender.SetRecommendedSecurityValue(this.PrintReport, null);
      this.extender.SetSerializedProperty(this.PrintReport, null);
      this.PrintReport.Size = new System.Drawing.Size(200, 24);
      this.PrintReport.TabIndex = 2;
      this.extender.SetTagResource(this.PrintReport, "PrintReport.Tag");
      this.PrintReport.Text = "PrintReport";
      this.extender.SetTextResource(this.PrintReport, "PrintReport.Text");
      this.extender.SetUseDescriptionTagFrom(this.PrintReport, "PrintReport");
      this.extender.SetUseDescriptionTextFrom(this.PrintReport, "PrintReport");
      this.PrintReport.Click += new System.EventHandler(this.PrintReport_Click);
      // 
      // UpdateList
      // 
      this.UpdateList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.UpdateList.ColumnSettings.RootColumnSet = treeColumnSet4;
      this.UpdateList.FullRowSelect = true;
      this.UpdateList.ImageList = this.imageListTreeViewPlugins;
      this.UpdateList.Location = new System.Drawing.Point(24, 80);
      this.UpdateList.Name = "UpdateList";
      appearance1.Image = 0;
      treeOverride1.NodeAppearance = appearance1;
      appearance2.Image = 1;
      treeOverride1.SelectedNodeAppearance = appearance2;
      this.UpdateList.Override = treeOverride1;
      this.extender.SetRecommendedPerformanceValue(this.UpdateList, "");
      this.extender.SetRecommendedSecurityValue(this.UpdateList, "");
      this.extender.SetSerializedProperty(this.UpdateList, null);
      this.UpdateList.ShowRootLines = false;
      this.UpdateList.Size = new System.Drawing.Size(424, 184);
      this.UpdateList.TabIndex = 3;
      this.extender.SetTagResource(this.UpdateList, "UpdateList.Tag");
      this.extender.SetTextResource(this.UpdateList, "UpdateList.Text");
      this.extender.SetUseDescriptionTagFrom(this.UpdateList, "UpdateList");
      this.extender.SetUseDescriptionTextFrom(this.UpdateList, "lblUpdateList");
      // 
      // imageListTreeViewPlugins
      // 
      this.imageListTreeViewPlugins.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListTreeViewPlugins.ImageStream")));
      this.extender.SetRecommendedPerformanceValue(this.imageListTreeViewPlugins, null);
      this.extender.SetRecommendedSecurityValue(this.imageListTreeViewPlugins, null);
      this.extender.SetSerializedProperty(this.imageListTreeViewPlugins, null);
      this.extender.SetTagResource(this.imageListTreeViewPlugins, "");
      this.extender.SetTextResource(this.imageListTreeViewPlugins, "");
      this.imageListTreeViewPlugins.TransparentColor = System.Drawing.Color.White;
      this.imageListTreeViewPlugins.Images.SetKeyName(0, "");
      this.imageListTreeViewPlugins.Images.SetKeyName(1, "");
      this.imageListTreeViewPlugins.Images.SetKeyName(2, "");
      // 
      // printDialog
      // 
      this.extender.SetRecommendedPerformanceValue(this.printDialog, null);
      this.extender.SetRecommendedSecurityValue(this.printDialog, null);
      this.extender.SetSerializedProperty(this.printDialog, null);
      this.extender.SetTagResource(this.printDialog, "");
      this.extender.SetTextResource(this.printDialog, "");
      // 
      // backgroundWorker
      // 
      this.extender.SetConsiderForSearch(this.backgroundWorker, false);
      this.extender.SetRecommendedPerformanceValue(this.backgroundWorker, null);
      this.extender.SetRecommendedSecurityValue(this.backgroundWorker, null);
      this.extender.SetResourceBaseName(this.backgroundWorker, "");
      this.extender.SetSerializedProperty(this.backgroundWorker, null);
      this.extender.SetTagResource(this.backgroundWorker, "");
      this.extender.SetTextResource(this.backgroundWorker, "");
      // 
      // Updates
      // 
      this.Controls.Add(this.UpdateList);
      this.Controls.Add(this.PrintReport);
      this.Controls.Add(this.lblUpdateList);
      this.Controls.Add(this.ControlInfo);
      this.Name = "Updates";
      this.extender.SetRecommendedPerformanceValue(this, null);
      this.extender.SetRecommendedSecurityValue(this, null);
      this.extender.SetSerializedProperty(this, null);
      this.Size = new System.Drawing.Size(464, 312);
      this.extender.SetTagResource(this, "Plugin.Tag");
      this.extender.SetTextResource(this, "Plugin.Text");
      this.extender.SetUseDescriptionTagFrom(this, "Plugin");
      this.extender.SetUseDescriptionTextFrom(this, "Plugin");
      this.Controls.SetChildIndex(this.text, 0);
      this.Controls.SetChildIndex(this.ControlInfo, 0);
      this.Controls.SetChildIndex(this.lblUpdateList, 0);
      this.Controls.SetChildIndex(this.PrintReport, 0);
      this.Controls.SetChildIndex(this.UpdateList, 0);
      ((System.ComponentModel.ISupportInitialize)(this.UpdateList)).EndInit();
      this.ResumeLayout(false);

    }

    /// <summary>
    /// Eindeutige ID des Plugins.
    /// Anhand dieser wird dann die übergebene Arguments für die Plugins zugeordnet.
    /// </summary>
    public override Guid Guid
    {
      get
      {
        // A new instance is returned on each call, but it always has the same value, so the value
        // can serve as the plugin's identity.
        return new Guid("5A870C97-45A1-4585-9AF3-FFD3CB6739F9");
      }
    }

    /// <summary>
    /// Lädt die Einstellungen.
    /// </summary>
    public override void LoadSettings()
    {
      try
      {
        // Clearing first keeps a repeated load from adding the same nodes twice.
        UpdateList.Nodes.Clear();
        string[] regSubKeys;
        regSubKeys = base.GetRegSubKeys(updateKey);

        // With no subkeys, printing is turned off and the tree shows a single message node instead
        // of update entries.
        if ((regSubKeys == null) || (regSubKeys.Length == 0))
        {
          this.PrintReport.Enabled = false;

          this.UpdateList.Nodes.Add(this.resourceManager.GetString("NoUpdatesMessage"));
        }
        else
        {
          foreach (string regSubKey in regSubKeys)
          {
            UltraTreeNode node = UpdateList.Nodes.Add(regSubKey);
            // Path.Combine joins the parts with a backslash, so the subkey "A" becomes
            // "HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Updates\A".
            performUpdateInfos(node, System.IO.Path.Combine(this.updateKey, regSubKey));
          }
        }

        UpdateList.ExpandAll();
        
      }
      catch (Exception ex)
      {
        RollingFileLog.Error(ex, ex);
        CallbackLog.Info(ex.Message);
      }
      finally
      {
        // Runs even after a caught failure, so the base class load step is never skipped.
        base.LoadSettings();
      }
    }

    /// <summary>
    /// Speichert die Einstellungen.
    /// </summary>
    /// <returns>Serialisierbare Einstellungen</returns>
    public override SerializablePropertyWrapper[] SaveSettings()
    {
      // Adds nothing of its own: the tree is rebuilt from the registry on each load rather than
      // saved.
      SerializablePropertyWrapper[] serializablePropertyWrappers = base.SaveSettings();

      return serializablePropertyWrappers;
    }

    /// <summary>
    /// Under parentNode, adds one leaf per value first and then one child per subkey, recursing
    /// into each child. A failure is logged and ends only the current level, so siblings loaded
    /// earlier stay in the tree.
    /// </summary>
    private void performUpdateInfos(UltraTreeNode parentNode, string updateKey)
    {
      try
      {
        string[] regValueNames = base.GetRegValueNames(updateKey);
        string[] regSubKeys = base.GetRegSubKeys(updateKey);

        if (regValueNames != null)
        {
          if (regValueNames.Length > 0)
          {
            StringBuilder sb;
            string regValue;

            foreach (string regValueName in regValueNames)
            {
              sb = new StringBuilder();

              sb.Append(regValueName);

              try
              {
                // If reading or converting a value throws, the catch below still lets the node be
                // added, but it shows only the value name without ": value".
                regValue = base.GetRegValue(updateKey, regValueName, noDataMessage).ToString();

                sb.Append(": ").Append(regValue);
              }
              catch (Exception ex)
              {
                RollingFileLog.Error(ex, ex);
                CallbackLog.Info(ex.Message);
              }

              UltraTreeNode node = parentNode.Nodes.Add();
              node.Text = sb.ToString();
              node.Override.NodeAppearance.Image = 2;
            }
          }
        }

        if (regSubKeys != null)
        {
          if (regSubKeys.Length > 0)
          {
            foreach (string regSubKey in regSubKeys)
            {
              UltraTreeNode node = parentNode.Nodes.Add();
              node.Text = regSubKey;

              performUpdateInfos(node, System.IO.Path.Combine(updateKey, regSubKey));
            }
          }
        }
      }
      catch (Exception ex)
      {
        RollingFileLog.Error(ex, ex);
        CallbackLog.Info(ex.Message);
      }
    }

    /// <summary>
    /// Resetting currentPrintedNode to null makes each print run start again at the first root
    /// node.
    /// </summary>
    void PrintReport_Click(object sender, EventArgs e)
    {
      PrintDocument printDocument = new PrintDocument();
      printDocument.PrintPage += new PrintPageEventHandler(printDocument_PrintPage);

      this.printDialog.Document = printDocument;

      if (this.printDialog.ShowDialog() == DialogResult.OK)
      {
        this.currentPrintedNode = null;
        this.printDialog.Document.Print();
      }
    }

    /// <summary>
    /// Draws one page of a pre-order walk over the tree, starting at currentPrintedNode. It sets
    /// HasMorePages to false once the walk runs out of nodes.
    /// </summary>
    private void printDocument_PrintPage(object sender, PrintPageEventArgs e)
    {
      if (this.UpdateList.Nodes.Count == 0)
      {
        return;
      }

      float linesPerPage = 0;
      float yPos = 0;
      float xPos = 0;

      int count = 0;
      float leftMargin = e.MarginBounds.Left;
      float topMargin = e.MarginBounds.Top;
      System.Drawing.Font printFont = this.UpdateList.Font;
      float fontHeight = 0;
      int indent = 0;

      try
      {
        if (currentPrintedNode == null)
        {
          currentPrintedNode = UpdateList.Nodes[0];
        }

        // For example, a margin height of 900 and a font height of 15 give 60 lines, so count runs
        // from 0 to 59.
        linesPerPage = e.MarginBounds.Height / printFont.GetHeight(e.Graphics);

        indent = this.UpdateList.Indent;

        fontHeight = printFont.GetHeight(e.Graphics);

        while (count < linesPerPage)
        {
          yPos = topMargin + (count * fontHeight);

          // Indentation is one indent per ancestor plus one more. With Indent 16, a node at depth
          // 2 is drawn at x = 16 + 2·16 = 48.
          xPos = this.UpdateList.Indent;
          UltraTreeNode parentNode = currentPrintedNode.Parent;

          while (parentNode != null)
          {
            xPos += indent;
            parentNode = parentNode.Parent;
          }

          e.Graphics.DrawString(currentPrintedNode.Text, printFont, Brushes.Black, xPos, yPos, new System.Drawing.StringFormat());

          count++;

          // Pre-order step: go to the first child, or else to the next sibling, or else climb to
          // the nearest ancestor that has a next sibling.
          if (currentPrintedNode.Nodes.Count > 0)
          {
            currentPrintedNode = currentPrintedNode.Nodes[0];
          }
          else if (currentPrintedNode.HasSibling(NodePosition.Next))
          {
            currentPrintedNode = currentPrintedNode.GetSibling(NodePosition.Next);
          }
          else
          {
            parentNode = currentPrintedNode.Parent;

            // Starting the climb at the node itself is harmless, because the branch above already
            // found that it has no next sibling. For a root node the climb is skipped, so the walk
            // ends.
            if (parentNode != null)
            {
              parentNode = currentPrintedNode;
            }

            while (parentNode != null)
            {
              if (parentNode.HasSibling(NodePosition.Next))
              {
                currentPrintedNode = parentNode.GetSibling(NodePosition.Next);
                break;
              }

              parentNode = parentNode.Parent;
            }

            if (parentNode == null)
            {
              e.HasMorePages = false;
              return;
            }
          }
        }

        // The page filled up before the walk ended, so another page is requested to continue from
        // currentPrintedNode.
        e.HasMorePages = true;
      }
      catch (Exception ex)
      {
        RollingFileLog.Error(ex, ex);
        CallbackLog.Info(ex.Message);
      }
    }
  }
}
