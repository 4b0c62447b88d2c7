/*
 * A Windows Forms plugin that lists running processes through WMI (Win32_Process), shows details
 * of a selected process and can end it. Loading settings fills the tree with one top-level node
 * per process caption. Selecting a top-level node queries WMI again, finds the first process with
 * that caption and adds detail child nodes. Terminating also matches the first process by caption,
 * calls the WMI Terminate method and turns a failure code into a localized message. The shared
 * isProcessing flag makes the selection handler ignore events while the tree is being rebuilt or a
 * node is being removed.
 */
using System;
using System.Windows.Forms;

using log4net;

using MelraFen.IxvaLin.SerializationHelpers;

namespace MelraFen.IxvaLin.Plugins
{ 
	public class Processes : Plugin
	{
		/// <summary>
		/// Chains to the two-log constructor with both logs null.
		/// </summary>
		public Processes():this(null, null)
		{
		}

		public Processes(ILog rollingFileLog, ILog callBackLog) : 
			base(rollingFileLog, callBackLog)
		{
			InitializeComponent();

			// If a lookup throws, this and every later string stay null and construction goes on.
			// A null label makes a detail row start with just ": ".
			try
			{
				// resources
				accessdenied = resourceManager.GetString("accessdenied");
				insufficientPrivileges = resourceManager.GetString("insufficientPrivileges");
				unknownFailure = resourceManager.GetString("unknownFailure");
				pathNotFound = resourceManager.GetString("pathNotFound");
				invalidParameter = resourceManager.GetString("invalidParameter");
				unexpectedReturnValue = resourceManager.GetString("unexpectedReturnValue");
				fileText = resourceManager.GetString("fileText");
				startTime = resourceManager.GetString("startTime");
				commandLine = resourceManager.GetString("commandLine");
				executablePath = resourceManager.GetString("executablePath");
				handle = resourceManager.GetString("handle");
				workingsetSize = resourceManager.GetString("workingsetSize");
			}
			catch 
			{
			}

			this.text.Text = this.Text + Plugin.TestVersion;
		}
	
		/// <summary>
		/// Builds the label, info button, process tree and two buttons, and hooks up the tree's
		/// AfterSelect event and both buttons' Click events.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MelraFen.IxvaLin.Plugins.Processes));
			this.ProcessListInfo = new Infragistics.Win.Misc.UltraButton();
			this.lblProcesses = new Infragistics.Win.Misc.UltraLabel();
			this.ProcessList = new Infragistics.Win.UltraWinTree.UltraTree();
			this.RefreshProcessList = new Infragistics.Win.Misc.UltraButton();
			this.TerminateSelected = new Infragistics.Win.Misc.UltraButton();
			((System.ComponentModel.ISupportInitialize)(this.ProcessList)).BeginInit();
			this.SuspendLayout();
			// 
			// ProcessListInfo
			// 
			this.ProcessListInfo.Anchor = System.Windows.Forms.AnchorStyles.Top;
			appearance1.Image = ((object)(resources.GetObject("appearance1.Image")));
			appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.ProcessListInfo.Appearance = appearance1;
			this.ProcessListInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.extender.SetIsInfoButtonOf(this.ProcessListInfo, "ProcessList");
			this.ProcessListInfo.Location = new System.Drawing.Point(424, 40);
			this.ProcessListInfo.Name = "ProcessListInfo";
			this.extender.SetRecommendedPerformanceValue(this.ProcessListInfo, "");
			this.extender.SetRecommendedSecurityValue(this.ProcessListInfo, "");
			this.extender.SetSerializedProperty(this.ProcessListInfo, "");
			this.ProcessListInfo.Size = new System.Drawing.Size(24, 24);
			this.ProcessListInfo.SupportThemes = false;
			this.ProcessListInfo.TabIndex = 13;
			this.extender.SetTagResource(this.ProcessListInfo, "ProcessListInfo.Tag");
			this.extender.SetTextResource(this.ProcessListInfo, "ProcessListInfo.Text");
			this.extender.SetUseDescriptionTagFrom(this.ProcessListInfo, "ProcessListInfo");
			this.extender.SetUseDescriptionTextFrom(this.ProcessListInfo, "ProcessListInfo");
			// 
			// lblProcesses
			// 
			this.lblProcesses.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.lblProcesses.Location = new System.Drawing.Point(24, 40);
			this.lblProcesses.Name = "lblProcesses";
			this.extender.SetRecommendedPerformanceValue(this.lblProcesses, "");
			this.extender.SetRecommendedSecurityValue(this.lblProcesses, "");
			this.extender.SetSerializedProperty(this.lblProcesses, "");
			this.lblProcesses.Size = new System.Drawing.Size(384, 24);
			this.lblProcesses.TabIndex = 9;
			this.extender.SetTagResource(this.lblProcesses, "lblProcesses.Tag");
			this.lblProcesses.Text = "lblProcesses";
			this.extender.SetTextResource(this.lblProcesses, "lblProcesses.Text");
			this.extender.SetUseDescriptionTagFrom(this.lblProcesses, "lblProcesses");
			this.extender.SetUseDescriptionTextFrom(this.lblProcesses, "lblProcesses");
			// 
			// ProcessList
			// 
			this.ProcessList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
			this.ProcessList.HideSelection = false;
			this.extender.SetIsCritical(this.ProcessList, true);
			this.ProcessList.Location = new System.Drawing.Point(24, 72);
			this.ProcessList.Name = "ProcessList";
			this.extender.SetRecommendedPerformanceValue(this.ProcessList, "");
			this.extender.SetRecommendedSecurityValue(this.ProcessList, "");
			this.extender.SetSerializedProperty(this.ProcessList, "");
			this.ProcessList.ShowLines = false;
			this.ProcessList.Size = new System.Drawing.Size(424, 145);
			this.ProcessList.TabIndex = 14;
			this.extender.SetTagResource(this.ProcessList, "ProcessList.Tag");
			this.extender.SetTextResource(this.ProcessList, "ProcessList.Text");
			this.extender.SetUseDescriptionTagFrom(this.ProcessList, "ProcessList");
			this.extender.SetUseDescriptionTextFrom(this.ProcessList, "lblProcesses");
			this.ProcessList.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(this.ProcessList_AfterSelect);
			// 
			// RefreshProcessList
			// 
			this.RefreshProcessList.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.RefreshProcessList.Location = new System.Drawing.Point(24, 224);
			this.RefreshProcessList.Name = "RefreshProcessList";
			this.extender.SetRecommendedPerformanceValue(this.RefreshProcessList, "");
			this.extender.SetRecommendedSecurityValue(this.RefreshProcessList, "");
			this.extender.SetSerializedProperty(this.RefreshProcessList, "");
			this.RefreshProcessList.Size = new System.Drawing.Size(128, 24);
			this.RefreshProcessList.TabIndex = 15;
			this.extender.SetTagResource(this.RefreshProcessList, "RefreshProcessList.Tag");
			this.RefreshProcessList.Text = "RefreshProcessList";
			this.extender.SetTextResource(this.RefreshProcessList, "RefreshProcessList.Text");
			this.extender.SetUseDescriptionTagFrom(this.RefreshProcessList, "RefreshProcessList");
			this.extender.SetUseDescriptionTextFrom(this.RefreshProcessList, "RefreshProcessList");
			this.RefreshProcessList.Click += new System.EventHandler(this.RefreshProcessList_Click);
			// 
			// TerminateSelected
			// 
			this.TerminateSelected.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.TerminateSelected.Location = new System.Drawing.Point(320, 224);
			this.TerminateSelected.Name = "TerminateSelected";
			this.extender.SetRecommendedPerformanceValue(this.TerminateSelected, "");
			this.extender.SetRecommendedSecurityValue(this.TerminateSelected, "");
			this.extender.SetSerializedProperty(this.TerminateSelected, "");
			this.TerminateSelected.Size = new System.Drawing.Size(128, 24);
			this.TerminateSelected.TabIndex = 16;
			this.extender.SetTagResource(this.TerminateSelected, "TerminateSelected.Tag");
			this.TerminateSelected.Text = "TerminateSelected";
			this.extender.SetTextResource(this.TerminateSelected, "TerminateSelected.Text");
			this.extender.SetUseDescriptionTagFrom(this.TerminateSelected, "TerminateSelected");
			this.extender.SetUseDescriptionTextFrom(this.TerminateSelected, "TerminateSelected");
			this.TerminateSelected.Click += new System.EventHandler(this.TerminateSelected_Click);
			// 
			// Processes
			// 
			this.Controls.Add(this.TerminateSelected);
			this.Controls.Add(this.RefreshProcessList);
			this.Controls.Add(this.ProcessList);
			this.Controls.Add(this.ProcessListInfo);
			this.Controls.Add(this.lblProcesses);
			this.Name = "Processes";
			this.extender.SetRecommendedPerformanceValue(this, "");
			this.extender.SetRecommendedSecurityValue(this, "");
			this.extender.SetSerializedProperty(this, "");
			this.Size = new System.Drawing.Size(464, 312);
			this.extender.SetTagResource(this, "Plugin.Tag");
			this.extender.SetTextResource(this, "Plugin.Text");
			this.extender.SetUseDescriptionTagFrom(this, "Plugin");
			this.extender.SetUseDescriptionTextFrom(this, "Plugin");
			this.Controls.SetChildIndex(this.lblProcesses, 0);
			this.Controls.SetChildIndex(this.ProcessListInfo, 0);
			this.Controls.SetChildIndex(this.ProcessList, 0);
			this.Controls.SetChildIndex(this.RefreshProcessList, 0);
			this.Controls.SetChildIndex(this.TerminateSelected, 0);
			((System.ComponentModel.ISupportInitialize)(this.ProcessList)).EndInit();
			this.ResumeLayout(false);

		}
		#region UI

		private Infragistics.Win.Misc.UltraButton ProcessListInfo;
		private Infragistics.Win.Misc.UltraLabel lblProcesses;
		private Infragistics.Win.UltraWinTree.UltraTree ProcessList;
		private Infragistics.Win.Misc.UltraButton RefreshProcessList;
		private Infragistics.Win.Misc.UltraButton TerminateSelected;

		#endregion		

		#region Plugin Interface

        public override Guid Guid
        {
            get
            {
                // Builds the same fixed value on every call.
                return new Guid("{0C7EB4AA-5002-4cc9-8560-8439AFE36264}");
            }
        }

		/// <summary>
		/// Fills the list by calling the refresh handler directly. Because base.LoadSettings is in
		/// the finally block, it runs even if the refresh throws.
		/// </summary>
		public override void LoadSettings()
		{
			try
			{
				RefreshProcessList_Click(RefreshProcessList, new EventArgs());
			}
			catch(Exception exc)
			{
				this.RollingFileLog.Error(exc, exc);
				this.CallbackLog.Info((object)exc.Message);
			}
			finally
			{
				base.LoadSettings();
			}
		}

		/// <summary>
		/// Adds nothing of its own, so the process list is not saved.
		/// </summary>
		public override SerializablePropertyWrapper[] SaveSettings()
		{
			return base.SaveSettings();		
		}

		#endregion

		#region Methods

		/// <summary>
		/// The numbers are return codes of the WMI Win32_Process Terminate method. Enum.Parse also
		/// accepts a numeric string that is not listed, such as "5", and that value falls to the
		/// default case.
		/// </summary>
		private enum Errors
		{
			success = 0,
			accessDenied = 2,
			insufficientPrivileges = 3,
			unknownFailure = 8,
			pathNotFound = 9,
			invalidParameter = 21
		}
		private string accessdenied;
		private string insufficientPrivileges;
		private string unknownFailure;
		private string pathNotFound;
		private string invalidParameter;
		private string unexpectedReturnValue;
		private string fileText;
		private string commandLine;
		private string startTime;
		private string executablePath;
		private string workingsetSize;
		private string handle;
		/// <summary>
		/// Set while the refresh rebuilds the tree, and just before a terminated node is removed,
		/// so ProcessList_AfterSelect skips the selection changes those steps cause.
		/// </summary>
		private bool isProcessing;

		#endregion

		#region UI Event Handlers

		/// <summary>
		/// Adds one top-level node per Win32_Process instance, using its Caption. An instance whose
		/// caption cannot be read is skipped. Any other failure is logged, and the cursor and flag
		/// are reset.
		/// </summary>
		private void RefreshProcessList_Click(object sender, EventArgs e)
		{
			this.ProcessList.Nodes.Clear();
			isProcessing = true;

			try
			{
                System.Management.ManagementClass mc = new System.Management.ManagementClass ("Win32_Process");
                this.Cursor = Cursors.WaitCursor;

                foreach (System.Management.ManagementObject process in mc.GetInstances())
                {
                    try
                    {
                        ProcessList.Nodes.Add(process["Caption"].ToString());
                    }
                    catch
                    {
                    }
				}
			}
			catch(Exception exc)
			{
				this.RollingFileLog.Error(exc, exc);
				this.CallbackLog.Info((object)exc.Message);
			}
			finally
			{
				this.Cursor = Cursors.Default;
				isProcessing = false;
			}
		}

		/// <summary>
		/// Details are fetched only for a top-level node that is not expanded. Selecting an
		/// expanded node again does nothing, while collapsing and then reselecting it rebuilds its
		/// children.
		/// </summary>
		private void ProcessList_AfterSelect(object sender, Infragistics.Win.UltraWinTree.SelectEventArgs e)
		{
			if(isProcessing)
				return;

			if(e.NewSelections.Count == 0)
				return;

			Infragistics.Win.UltraWinTree.UltraTreeNode node = e.NewSelections[0];

			if(node != null && node.Parent == null && !node.Expanded)
			{
				try
				{
					System.Management.ManagementClass mc = new System.Management.ManagementClass ("Win32_Process");
					this.Cursor = Cursors.WaitCursor;

					node.Nodes.Clear();

					foreach (System.Management.ManagementObject process in mc.GetInstances())
					{
                        try
                        {
                            // When two processes share a caption, only the first one enumerated is
                            // shown, because of the break below.
                            if (process["Caption"].ToString().Equals(node.Text))
                            {
                                try
                                {
                                    // main module
                                    Infragistics.Win.UltraWinTree.UltraTreeNode module = node.Nodes.Add(this.fileText);
                                    foreach (System.Management.ManagementObject modu in process.GetRelated("cim_datafile"))
                                    {
                                        module.Nodes.Add(modu["Caption"].ToString());
                                    }
                                }
                                catch
                                {
                                }
                                // command line
                                System.Text.StringBuilder sb = new System.Text.StringBuilder(this.commandLine).Append(": ");

                                try
                                {
                                    // A null CommandLine adds nothing to the text, so the row
                                    // still appears with an empty value.
                                    sb.Append(process["CommandLine"]);

                                    node.Nodes.Add(sb.ToString());
                                }
                                catch
                                {
                                }
                                // file name

                                sb = new System.Text.StringBuilder().Append(this.executablePath).Append(": ");

                                try
                                {
                                    object obj = process["ExecutablePath"];
                                    // A null ExecutablePath throws here, so the whole row is left
                                    // out rather than shown empty.
                                    sb.Append(obj.ToString());

                                    node.Nodes.Add(sb.ToString());
                                }
                                catch
                                {
                                }

                                // start time
                                sb = new System.Text.StringBuilder().Append(this.startTime).Append(": ");
                                try
                                {
                                    string obj = process["CreationDate"].ToString();
                                    // Converts the WMI DMTF date string to a local DateTime, then
                                    // shows it in the current culture's default format.
                                    DateTime dtProccess = System.Management.ManagementDateTimeConverter.ToDateTime(obj);
                                    sb.Append(dtProccess.ToString());

                                    node.Nodes.Add(sb.ToString());
                                }
                                catch
                                {
                                }

                                // working set
                                sb = new System.Text.StringBuilder().Append(this.workingsetSize).Append(": ");
                                try
                                {
                                    object obj = process["WorkingSetSize"];
                                    // Integer division to kilobytes, for example 52428800 / 1024 =
                                    // 51200, shown as "51,200" in en-US. A size under 1024 bytes
                                    // becomes 0, which "#,###" formats as an empty string.
                                    long nSize = (long.Parse(obj.ToString()) / 1024);
                                    sb.Append(nSize.ToString("#,###", System.Globalization.NumberFormatInfo.CurrentInfo));

                                    node.Nodes.Add(sb.ToString());
                                }
                                catch
                                {
                                }

                                // handle
                                sb = new System.Text.StringBuilder().Append(this.handle).Append(": ");
                                try
                                {
                                    object obj = process["Handle"];
                                    sb.Append(obj.ToString());

                                    node.Nodes.Add(sb.ToString());
                                }
                                catch
                                {
                                }
                                // Expands only when at least one detail row was added. This also
                                // controls whether a later reselect fetches the details again.
                                if (node.Nodes.Count > 0)
                                    node.Expanded = true;

                                break;
                            }
                        }
                        catch
                        {
                        }
					}
				}
				catch(Exception exc)
				{
					this.RollingFileLog.Error(exc, exc);
					this.CallbackLog.Info((object)exc.Message);
				}
				finally
				{
					this.Cursor = Cursors.Default;
				}
			}
		}

		/// <summary>
		/// Ends the first process whose caption matches the selected top-level node. If no caption
		/// matches, nothing happens.
		/// </summary>
		private void TerminateSelected_Click(object sender, EventArgs e)
		{
			if(ProcessList.SelectedNodes.Count == 0)
				return;

			Infragistics.Win.UltraWinTree.UltraTreeNode node = ProcessList.SelectedNodes[0];

			if(node != null && node.Parent == null)
			{
				try
				{
					System.Management.ManagementClass mc = new System.Management.ManagementClass ("Win32_Process");
					this.Cursor = Cursors.WaitCursor;

					foreach (System.Management.ManagementObject process in mc.GetInstances())
					{

						if(process["Caption"].ToString().Equals(node.Text))
						{
							object retValue = process.InvokeMethod("Terminate", null);
                            string res = string.Empty;
							// The return value is parsed from its string form. For example, 2 maps
							// to accessDenied and shows the accessdenied text.
							switch((Errors)Enum.Parse(typeof(Errors), retValue.ToString()))
							{
								case Errors.success:
									// Setting the flag before Remove makes the selection handler
									// ignore the selection change. The finally block still clears
									// it after the return.
									isProcessing = true;
									ProcessList.Nodes.Remove(node);
									return;
								case Errors.accessDenied:
									res = accessdenied;
									break;
								case Errors.insufficientPrivileges:
									res = insufficientPrivileges;
									break;
								case Errors.unknownFailure:
									res = this.unknownFailure;
									break;
								case Errors.pathNotFound:
									res = this.pathNotFound;
									break;
								case Errors.invalidParameter:
									res = this.invalidParameter;
									break;
								default:
									res = this.unexpectedReturnValue;
									break;
							}
							// Thrown inside the try, so the handler's own catch logs it and passes
							// the localized message to the callback log.
							throw new Exception(res);
						}
					}
				}
				catch(Exception exc)
				{
					this.RollingFileLog.Error(exc, exc);
					this.CallbackLog.Info((object)exc.Message);
				}
				finally
				{
					isProcessing = false;
					this.Cursor = Cursors.Default;
				}
			}
		}
		#endregion
	}
}
