/*
 * Lists the computer's CD-ROM drives in a tree by querying the WMI class Win32_CDROMDrive. Each
 * drive gets one root node, with one child node per readable property. Labels come from
 * resourceManager. Coded values (Availability, Capabilities, ConfigManagerErrorCode) are turned
 * into text by appending the number to a resource key. LoadSettings runs the same refresh as the
 * button and then calls the base class. Each property read sits in its own empty catch, so a
 * missing or null value only drops that one line.
 */
using System;
using System.Text;
using System.Management;
using System.Windows.Forms;
using log4net;

namespace MelraFen.IxvaLin.Plugins
{
	/// <summary>
	/// Plugin to show information about the CD drives of the computer.
	/// </summary>
	public class CDDrives : Plugin
	{
		#region generated components

		private Infragistics.Win.Misc.UltraButton DriveListInfo;
		private Infragistics.Win.Misc.UltraLabel lblDrives;
		private Infragistics.Win.UltraWinTree.UltraTree DriveList;
		private Infragistics.Win.Misc.UltraButton RefreshDriveList;

		#endregion


		#region Constructors

		/// <summary>
		/// Standard constructor.
		/// </summary>
		public CDDrives() : this(null, null)
		{
		}
		
		/// <summary>
		/// Constructor of the Plugin.
		/// </summary>
		public CDDrives (ILog rollingFileLog, ILog callBackLog) : base(rollingFileLog, callBackLog)
		{
			InitializeComponent();
		}

		#endregion


		#region Windows Designer Components

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(CDDrives));
            this.DriveListInfo = new Infragistics.Win.Misc.UltraButton();
            this.lblDrives = new Infragistics.Win.Misc.UltraLabel();
            this.DriveList = new Infragistics.Win.UltraWinTree.UltraTree();
            this.RefreshDriveList = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.DriveList)).BeginInit();
            this.SuspendLayout();
            // 
            // DriveListInfo
            // 
            this.DriveListInfo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            appearance1.Image = ((object)(resources.GetObject("appearance1.Image")));
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.DriveListInfo.Appearance = appearance1;
            this.DriveListInfo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VistaToolbarButton;
            this.extender.SetIsInfoButtonOf(this.DriveListInfo, "DriveList");
            this.DriveListInfo.Location = new System.Drawing.Point(424, 40);
            this.DriveListInfo.Name = "DriveListInfo";
            this.extender.SetRecommendedPerformanceValue(this.DriveListInfo, "");
            this.extender.SetRecommendedSecurityValue(this.DriveListInfo, "");
            this.extender.SetSerializedProperty(this.DriveListInfo, "");
            this.DriveListInfo.Size = new System.Drawing.Size(24, 24);
            this.DriveListInfo.SupportThemes = false;
            this.DriveListInfo.TabIndex = 16;
            this.extender.SetTagResource(this.DriveListInfo, "DriveListInfo.Tag");
            this.extender.SetTextResource(this.DriveListInfo, "DriveListInfo.Text");
            this.extender.SetUseDescriptionTagFrom(this.DriveListInfo, "DriveListInfo");
            this.extender.SetUseDescriptionTextFrom(this.DriveListInfo, "DriveListInfo");
            // 
            // lblDrives
            // 
            this.lblDrives.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblDrives.Location = new System.Drawing.Point(24, 40);
            this.lblDrives.Name = "lblDrives";
            this.extender.SetRecommendedPerformanceValue(this.lblDrives, "");
            this.extender.SetRecommendedSecurityValue(this.lblDrives, "");
            this.extender.SetSerializedProperty(this.lblDrives, "");
            this.lblDrives.Size = new System.Drawing.Size(384, 24);
            this.lblDrives.TabIndex = 9;
            this.extender.SetTagResource(this.lblDrives, "lblDrives.Tag");
            this.lblDrives.Text = "lblDrives";
            this.extender.SetTextResource(this.lblDrives, "lblDrives.Text");
            this.extender.SetUseDescriptionTagFrom(this.lblDrives, "lblDrives");
            this.extender.SetUseDescriptionTextFrom(this.lblDrives, "lblDrives");
            // 
            // DriveList
            // 
            this.extender.SetAffectsAllUsers(this.DriveList, true);
            this.DriveList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.DriveList.HideSelection = false;
            this.DriveList.Location = new System.Drawing.Point(24, 72);
            this.DriveList.Name = "DriveList";
            this.extender.SetRecommendedPerformanceValue(this.DriveList, "");
            this.extender.SetRecommendedSecurityValue(this.DriveList, "");
            this.extender.SetSerializedProperty(this.DriveList, "");
            this.DriveList.Size = new System.Drawing.Size(424, 145);
            this.DriveList.TabIndex = 14;
            this.extender.SetTagResource(this.DriveList, "DriveList.Tag");
            this.extender.SetTextResource(this.DriveList, "DriveList.Text");
            this.extender.SetUseDescriptionTagFrom(this.DriveList, "DriveList");
            this.extender.SetUseDescriptionTextFrom(this.DriveList, "DriveList");
            // 
            // RefreshDriveList
            // 
            this.RefreshDriveList.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.RefreshDriveList.Location = new System.Drawing.Point(24, 224);
            this.RefreshDriveList.Name = "RefreshDriveList";
            this.extender.SetRecommendedPerformanceValue(this.RefreshDriveList, "");
            this.extender.SetRecommendedSecurityValue(this.RefreshDriveList, "");
            this.extender.SetSerializedProperty(this.RefreshDriveList, "");
            this.RefreshDriveList.Size = new System.Drawing.Size(128, 24);
            this.RefreshDriveList.TabIndex = 15;
            this.extender.SetTagResource(this.RefreshDriveList, "RefreshDriveList.Tag");
            this.RefreshDriveList.Text = "RefreshDriveList";
            this.extender.SetTextResource(this.RefreshDriveList, "RefreshDriveList.Text");
            this.extender.SetUseDescriptionTagFrom(this.RefreshDriveList, "RefreshDriveList");
            this.extender.SetUseDescriptionTextFrom(this.RefreshDriveList, "RefreshDriveList");
            this.RefreshDriveList.Click += new System.EventHandler(this.RefreshDriveList_Click);
            // 
            // CDDrives
            // 
            this.Controls.Add(this.RefreshDriveList);
            this.Controls.Add(this.DriveList);
            this.Controls.Add(this.DriveListInfo);
            this.Controls.Add(this.lblDrives);
            this.Name = "CDDrives";
            this.extender.SetRecommendedPerformanceValue(this, "");
            this.extender.SetRecommendedSecurityValue(this, "");
            this.extender.SetSerializedProperty(this, "");
            this.Size = new System.Drawing.Size(464, 312);
            this.extender.SetTagResource(this, "Plugin.Tag");
            this.extender.SetTextResource(this, "Plugin.Text");
            this.extender.SetUseDescriptionTagFrom(this, "Plugin");
            this.extender.SetUseDescriptionTextFrom(this, "Plugin");
            this.Controls.SetChildIndex(this.lblDrives, 0);
            this.Controls.SetChildIndex(this.DriveListInfo, 0);
            this.Controls.SetChildIndex(this.DriveList, 0);
            this.Controls.SetChildIndex(this.RefreshDriveList, 0);
            ((System.ComponentModel.ISupportInitialize)(this.DriveList)).EndInit();
            this.ResumeLayout(false);
        }

		#endregion


		#region public Properties

		/// <summary>
		/// Get the Guid, if the Plugin.
		/// </summary>
		public override Guid Guid { get { return new Guid("E0BDE4A4-93FC-4916-A0F6-FC70F193DE4C"); } }

		#endregion


		#region public methods

		/// <summary>
		/// Laods the displayed data of the plugin.
		/// </summary>
		public override void LoadSettings()
		{
			try
			{
				// Reuses the button handler to fill the tree on load; the handler ignores both
				// sender and e.
				RefreshDriveList_Click(RefreshDriveList, new EventArgs());
			}
			catch (Exception exception)
			{
				// The handler catches its own query errors, so this mainly sees exceptions thrown
				// by Nodes.Clear, which runs outside the handler's try.
				RollingFileLog.Error(exception, exception);
				CallbackLog.Info(exception.Message);
			}
			finally
			{
				// Runs in finally so the base load happens even when the refresh fails.
				base.LoadSettings ();
			}
		}

		/// <summary>
		/// Gets the representation of data that need to be serialized.
		/// </summary>
		/// <returns></returns>
		public override MelraFen.IxvaLin.SerializationHelpers.SerializablePropertyWrapper[] SaveSettings()
		{
			// The tree is never persisted; only what the base class serializes is returned, and
			// the tree is rebuilt from WMI on every load.
			return base.SaveSettings ();
		}

		#endregion


		#region Event Handlers

		private void RefreshDriveList_Click(object sender, System.EventArgs e)
		{
			// Clearing first keeps repeated refreshes from adding duplicate drives.
			DriveList.Nodes.Clear ();
			try
			{
				ManagementClass WMIClass = new ManagementClass("Win32_CDROMDrive");
				// The wait cursor is set inside the try, and the finally always restores the
				// default cursor.
				Cursor = Cursors.WaitCursor;
				foreach (ManagementObject ManagementObject_loopVariable in WMIClass.GetInstances())
				{
					ManagementObject WMIObject = ManagementObject_loopVariable;
					try
					{
						// A null Caption throws here, and the outer catch skips the whole drive,
						// so no root node is added for it.
						Infragistics.Win.UltraWinTree.UltraTreeNode CDRom = DriveList.Nodes.Add(WMIObject["Caption"].ToString());
						try
						{
							// The unboxing cast needs an exact ushort, so a null or differently
							// typed value throws and the line is skipped. A value of 0 adds
							// nothing. For example, 3 looks up the key "Availability3".
							ushort availability = (ushort)WMIObject["Availability"];
							if (availability > 0)
							{
								string availabilityText = this.resourceManager.GetString("Availability" + availability.ToString ());
								// Codes with no matching resource string produce no node.
								if (availabilityText != null)
								{
									StringBuilder availabilityInfo = new StringBuilder(this.resourceManager.GetString("Availability"));
									availabilityInfo.Append (": ").Append (availabilityText);
									CDRom.Nodes.Add(availabilityInfo.ToString());
								}
							}
						}
						catch
						{
						}
						try
						{
							// The header node is added only for a non-empty array. Codes without
							// text are skipped, so the header can end up with no children.
							ushort[] capabilities = (ushort[])WMIObject["Capabilities"];
							if (capabilities.Length > 0)
							{
								Infragistics.Win.UltraWinTree.UltraTreeNode capabilitiesNode = CDRom.Nodes.Add(this.resourceManager.GetString("Capabilities"));
								foreach (ushort cap in capabilities)
								{
									string capText = this.resourceManager.GetString("Capabilities" + cap.ToString());
									if (capText != null)
									{
										capabilitiesNode.Nodes.Add (capText);
									}
								}
							}
						}
						catch
						{
						}
						try
						{
							// Unlike Availability, code 0 is also looked up, as
							// "ConfigManagerErrorCode0". The label is built first but added only
							// if the code text exists.
							uint configManagerErrorCode = (uint)WMIObject["ConfigManagerErrorCode"];
							StringBuilder ConfigManagerError = new StringBuilder(this.resourceManager.GetString("ConfigManagerErrorCode"));
							ConfigManagerError.Append(": ");
							string configManagerErrorText = this.resourceManager.GetString("ConfigManagerErrorCode" + configManagerErrorCode.ToString ());
							if (configManagerErrorText != null)
							{
								CDRom.Nodes.Add(ConfigManagerError.Append(configManagerErrorText).ToString());
							}
						}
						catch
						{
						}
						try
						{
							// From here on, each line is the label resource plus ": " plus the raw
							// value. A null value throws in ToString and that line is left out.
							CDRom.Nodes.Add(this.resourceManager.GetString("Description") + ": " + WMIObject["Description"].ToString());
						}
						catch
						{
						}
						try
						{
							CDRom.Nodes.Add(this.resourceManager.GetString("DeviceID") + ": " + WMIObject["DeviceID"].ToString());
						}
						catch
						{
						}
						try
						{
							CDRom.Nodes.Add(this.resourceManager.GetString("Drive") + ": " + WMIObject["Drive"].ToString());
						}
						catch
						{
						}
						try
						{
							CDRom.Nodes.Add(this.resourceManager.GetString("DriveIntegrity") + ": " + WMIObject["DriveIntegrity"].ToString());
						}
						catch
						{
						}
						try
						{
							// The label key is "Error", but the value comes from the
							// ErrorDescription property.
							CDRom.Nodes.Add(this.resourceManager.GetString("Error") + ": " + WMIObject["ErrorDescription"].ToString());
						}
						catch
						{
						}
						try
						{
							CDRom.Nodes.Add(this.resourceManager.GetString("Manufacturer") + ": " + WMIObject["Manufacturer"].ToString());
						}
						catch
						{
						}
						try
						{
							// The label key is "MaxSize", but the value comes from the
							// MaxMediaSize property.
							CDRom.Nodes.Add(this.resourceManager.GetString("MaxSize") + ": " + WMIObject["MaxMediaSize"].ToString());
						}
						catch
						{
						}
						try
						{
							CDRom.Nodes.Add(this.resourceManager.GetString("MediaLoaded") + ": " + WMIObject["MediaLoaded"].ToString());
						}
						catch
						{
						}
						try
						{
							CDRom.Nodes.Add(this.resourceManager.GetString("MediaType") + ": " + WMIObject["MediaType"].ToString());
						}
						catch
						{
						}
						try
						{
							CDRom.Nodes.Add(this.resourceManager.GetString("Name") + ": " + WMIObject["Name"].ToString());
						}
						catch
						{
						}
						try
						{
							CDRom.Nodes.Add(this.resourceManager.GetString("NeedsCleaning") + ": " + WMIObject["NeedsCleaning"].ToString());
						}
						catch
						{
						}
						try
						{
							CDRom.Nodes.Add(this.resourceManager.GetString("PNPDeviceID") + ": " + WMIObject["PNPDeviceID"].ToString());
						}
						catch
						{
						}
						try
						{
							CDRom.Nodes.Add(this.resourceManager.GetString("PowerManagementSupported") + ": " + WMIObject["PowerManagementSupported"].ToString());
						}
						catch
						{
						}
						try
						{
							CDRom.Nodes.Add(this.resourceManager.GetString("Status") + ": " + WMIObject["Status"].ToString());
						}
						catch
						{
						}
						try
						{
							CDRom.Nodes.Add(this.resourceManager.GetString("SystemName") + ": " + WMIObject["SystemName"].ToString());
						}
						catch
						{
						}
						try
						{
							CDRom.Nodes.Add(this.resourceManager.GetString("TransferRate") + ": " + WMIObject["TransferRate"].ToString());
						}
						catch
						{
						}
						try
						{
							CDRom.Nodes.Add(this.resourceManager.GetString("VolumeName") + ": " + WMIObject["VolumeName"].ToString());
						}
						catch
						{
						}
						try
						{
							CDRom.Nodes.Add(this.resourceManager.GetString("VolumeSerialNumber") + ": " + WMIObject["VolumeSerialNumber"].ToString());
						}
						catch
						{
						}
					}
					catch
					{
					}
				}
			}
			catch (Exception exception)
			{
				// Failures of the query itself are written in full to the rolling file log, and
				// only the message goes to the callback log.
				RollingFileLog.Error(exception, exception);
				CallbackLog.Info(exception.Message);
			}
			finally
			{
				// Runs whether or not the query succeeded, so the wait cursor never stays on.
				this.Cursor = Cursors.Default;
			}
		}

		#endregion
	}
}
