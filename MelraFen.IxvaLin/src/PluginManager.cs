using System;
using System.Collections;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Security.Permissions;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using MelraFen.Win32;
using MelraFen.IxvaLin.Plugins;
using log4net;

namespace MelraFen.IxvaLin
{
	/// <summary>
	/// Provides methods for handling plugins.
	/// </summary>
	public class PluginManager : MainFormConsumerUserControlBase
	{
		/// <summary>
		/// Keyed by plugin Guid, filled on the UI thread as the background scan reports each plugin
		/// type.
		/// </summary>
		private PluginDictionary plugins;
		private ResourceManager resourceManager;

		private string loadingPluginMessage;
		private string loadedPluginMessage;
		private string savingPluginMessage;
		private string savedPluginMessage;
		private string resettingPluginMessage;
		private string resettedPluginMessage;
		private string undoingPluginMessage;
		private string undonePluginMessage;

		#region Constructors

		/// <summary>
		/// Constructs a new PluginManager.
		/// </summary>
		/// <param name="rollingFileLog">Log for local events.</param>
		/// <param name="callbackLog">Log for remote events.</param>
		public PluginManager(ILog rollingFileLog, ILog callbackLog)
			: base(rollingFileLog, callbackLog)
		{
			ReadResources();
			plugins = new PluginDictionary();
		}

		#endregion

		#region Properties

		/// <summary>
		/// Gets number of loaded plugins.
		/// </summary>
		public int PluginsCount 
		{ 
			get { return plugins.Count; } 
		}

		#endregion

		#region Methods

		/// <summary>
		/// Imports a setting from a loaded plugin.
		/// </summary>
		/// <param name="pluginGuid">Guid of the plugin.</param>
		public void ImportPluginSetting(Guid pluginGuid, SerializationHelpers.SerializablePropertyWrapper wrapper)
		{
			try
			{
				Plugin plugin = LoadPlugin(pluginGuid);
				plugin.Import(wrapper);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Gets the export setting of a plugin.
		/// </summary>
		/// <param name="pluginGuid">Guid of the plugin.</param>
		/// <param name="setting">Id of the setting to export.</param>
		public SerializationHelpers.SerializablePropertyWrapper GetPluginExportSetting(Guid pluginGuid, string setting)
		{
			SerializationHelpers.SerializablePropertyWrapper result = null;

			if (plugins.Contains(pluginGuid))
			{
				try
				{
					result = LoadPlugin(pluginGuid).GetExportSetting(setting);
				}
				catch (Exception ex)
				{
					RollingFileLog.Error(ex, ex);
					CallbackLog.Info(ex.Message);
				}
			}

			return result;
		}

		/// <summary>
		/// Undos the last change in the plugin.
		/// </summary>
		/// <param name="pluginGuid">Guid of the plugin.</param>
		/// <param name="wrapper">SerializablePropertyWrapper-Object that contains the "last" setting.</param>
		public void UndoPlugin(Guid pluginGuid, SerializationHelpers.SerializablePropertyWrapper wrapper)
		{
			try
			{
				Plugin plugin = LoadPlugin(pluginGuid);
				Utilities.CallbackLogger.Info(string.Format(undoingPluginMessage, plugin.Text));
				plugin.Import(wrapper);
				Utilities.CallbackLogger.Info(string.Format(undonePluginMessage, plugin.Text));
			}
			catch(Exception ex)
			{
				Utilities.RollingFileLogger.Error(ex, ex);
				Utilities.CallbackLogger.Info(ex.Message);
			}
		}

		/// <summary>
		/// Gets all export- and importable control-identifiers of a plugin.
		/// </summary>
		/// <param name="pluginGuid">Guid of the plugin.</param>
		/// <returns>All export- and importable control-identifiers of a plugin.</returns>
		public Hashtable GetPluginExportableControlIdentifiers(Guid pluginGuid)
		{
			Hashtable pluginIdentifiers = new Hashtable();

			if (plugins.Contains(pluginGuid))
				pluginIdentifiers = LoadPlugin(pluginGuid).GetExportableControlIdentifiers();
				
			return pluginIdentifiers;
		}

		/// <summary>
		/// Gets all plugin-identifieres in the plugin directory.
		/// </summary>
		/// <returns>Guid and Text of all plugins in the plugin directory.</returns>
		public Hashtable GetPluginIdentifiers()
		{
			Hashtable pluginIdentifiers = new Hashtable();
			
			foreach (Plugin plugin in plugins.Values)
			{
				pluginIdentifiers.Add(plugin.Guid, plugin.Text);
			}

			return pluginIdentifiers;
		}

		/// <summary>
		/// Gets the setting-text to display.
		/// </summary>
		/// <param name="pluginGuid">Guid of the plugin.</param>
		/// <param name="nameOfControl">Id of the control.</param>
		/// <returns>Setting-Text</returns>
		/// <remarks>Returns null if either the plugin was nof found or the control was not nof found of the plugin.</remarks>
		public string GetPluginSettingText(Guid pluginGuid, string nameOfControl)
		{
			if (plugins.Contains(pluginGuid))
			{
				Plugin plugin = LoadPlugin(pluginGuid);
				return plugin.GetDescriptionTextFromControl(nameOfControl);
			}
			return null;
		}

		/// <summary>
		/// Gets the text of a plugin.
		/// </summary>
		/// <param name="guid">Guid of the plugin.</param>
		/// <returns>Plugintext</returns>
		public string GetPluginText(Guid guid)
		{
			if (plugins.Contains(guid))
				return LoadPlugin(guid).Text;
			else
				return null;
		}

		#region Containermethods

		/// <summary>
		/// Reads the resource file.
		/// </summary>
		private void ReadResources()
		{
			System.Type type = this.GetType();
            // The resource base name is built from this type's namespace, so moving the class to
            // another namespace breaks every lookup below.
            resourceManager = new ResourceManager(type.Namespace + ".PluginManagerStrings", type.Assembly);

			// Message formats are cached once; each takes the plugin text as its single argument.
			loadingPluginMessage = resourceManager.GetString("Clue.LoadingPlugin");
			loadedPluginMessage = resourceManager.GetString("Clue.LoadedPlugin");
			savingPluginMessage = resourceManager.GetString("Clue.SavingPlugin");
			savedPluginMessage = resourceManager.GetString("Clue.SavedPlugin");
			resettingPluginMessage = resourceManager.GetString("Clue.ResettingPlugin");
			resettedPluginMessage = resourceManager.GetString("Clue.ResettedPlugin");
			undoingPluginMessage = resourceManager.GetString("Clue.UndoingPlugin");
			undonePluginMessage = resourceManager.GetString("Clue.UndonePlugin");
		}

		/// <summary>
		/// Creates an ultraTree with all loaded plugins.
		/// </summary>
		/// <param name="ultraTree">Tree to create.</param>
		public void CreatePluginsTree(Infragistics.Win.UltraWinTree.UltraTree ultraTree, Hashtable viewedPlugins)
		{
			if (ultraTree == null)
				throw new ArgumentNullException("ultraTree");

			if (plugins == null)
				throw new InvalidOperationException("PluginCollection is null");

			ultraTree.BeginUpdate();

			Infragistics.Win.UltraWinTree.TreeNodesCollection currentNodes = null;
			UltraTreeNode currentTreeNode = null;

			foreach (Plugin plugin in plugins.Values)
			{
				// Each plugin's Path picks the folder nodes it hangs under; its own node is then
				// added as a leaf.
				currentNodes = EnsurePath(ultraTree.Nodes, plugin.Path, 0);

				currentTreeNode = currentNodes.Add(null, plugin.Text);
				// DataKey carries the Guid so a selected node can be mapped back to its plugin.
				currentTreeNode.DataKey = plugin.Guid;
				try
				{
					//Hier wird geprüft, welche Plugins NEU sind.
					System.Version assemblyVersion = plugin.GetType().Assembly.GetName().Version;

					// A plugin seen before but with a different assembly version counts as new
					// again and is dropped from the viewed list.
					if (viewedPlugins.Contains(plugin.Guid) && !assemblyVersion.Equals(viewedPlugins[plugin.Guid]))
						viewedPlugins.Remove(plugin.Guid);

					if (!viewedPlugins.Contains(plugin.Guid))
					{
						currentTreeNode.Override.NodeAppearance.ForeColor = System.Drawing.Color.Blue;
						//Alle höheren Nodes blau färben
						UltraTreeNode node = null;
						// Every ancestor is coloured too, so a new plugin is visible even when its
						// folders are collapsed.
						for (node = currentTreeNode.Parent; node != null; node = node.Parent)
						{
							node.Override.NodeAppearance.ForeColor = System.Drawing.Color.Blue;
						}
					}
				}
				catch (Exception ex)
				{
					Utilities.RollingFileLogger.Error(ex, ex);
					Utilities.CallbackLogger.Info(ex.Message);
				}
			}

			// Not reached if EnsurePath throws, because only the colouring step is inside the try.
			ultraTree.EndUpdate();
		}

		/// <summary>
		/// Recursive method, that creates a nodepath in the tree,
		/// starting with the nodes-Parameter.
		/// </summary>
		/// <param name="nodes">NodeCollection, which begins the node-path.</param>
		/// <param name="path">Path to be explored or created.</param>
		/// <param name="stage">Path-deepness (0-indexed).</param>
		/// <returns>Deepest NodesCollection of the explored/created path.</returns>
		private static Infragistics.Win.UltraWinTree.TreeNodesCollection EnsurePath(
			Infragistics.Win.UltraWinTree.TreeNodesCollection nodes, string path, int stage)
		{
			if (nodes == null)
				throw new ArgumentNullException("nodes");

			if (path == null)
				throw new ArgumentNullException("path");

			if (path.Length == 0)
				throw new ArgumentException("path.Length must not be null", "path");

			string pathSeperator = nodes.Control.PathSeparator;

			// Every character of PathSeparator counts as a separator on its own.
			string[] pathsteps = path.Split(pathSeperator.ToCharArray());
			if (pathsteps == null)
				return nodes;

            Infragistics.Win.UltraWinTree.TreeNodesCollection targetNodes = nodes;
			bool nodeFound = false;
			// Throws IndexOutOfRangeException when stage runs past the split path.
			string sPathstep = pathsteps.GetValue(stage).ToString();
			Infragistics.Win.UltraWinTree.UltraTreeNode current;
			foreach (Infragistics.Win.UltraWinTree.UltraTreeNode item in nodes)
			{
				current = item;
				if (current.Text == sPathstep)
				{
					targetNodes = current.Nodes;
					nodeFound = true;
					break;
				}
			}
			if (!nodeFound)
			{
                // A missing step is created and its children are sorted ascending.
                targetNodes = targetNodes.Add(null, sPathstep).Nodes;
                targetNodes.Override.Sort = SortType.Ascending;
			}

			// The last path step is not created here: for "A\B\C" only A and B become folder
			// nodes, so the final step acts as a name and is not turned into a folder.
			if (stage < pathsteps.Length - 2)
                targetNodes = EnsurePath(targetNodes, path, ++stage);
            
            return targetNodes;
		}

		/// <overloads>Loads all plugins.</overloads>
		/// <summary>
		/// Searches and loads all plugins in pluginDirectory.
		/// Exceptions are handled directly in the method and loging and feedback is given directly.
		/// </summary>
		[ReflectionPermission(SecurityAction.Demand)]
		public void LoadPlugins()
		{
			string plugindir = Path.GetFullPath(MelraFen.IxvaLin.Properties.Settings.Default.PluginDirectory);
			CallbackLog.Info(string.Format(resourceManager.GetString("Clue.LoadPlugins"), plugindir));
			// The plugins are loaded from byte copies and have no Location; this names their folder.
			AppDomain.CurrentDomain.SetData("PluginDirectory", plugindir);

			string[] files = null;

			try
			{
                // UnauthorizedAccessException only logs and then falls through with files still
                // null, so nothing is loaded.
                files = Directory.GetFiles(plugindir, "*.dll");
			}
			catch (UnauthorizedAccessException ex)
			{
				RollingFileLog.Error(ex, ex);
				CallbackLog.Info(ex.Message);
			}
			catch (PathTooLongException ex)
			{
				RollingFileLog.Error(ex, ex);
				CallbackLog.Info(ex.Message);
				CallbackLog.Info(string.Format(resourceManager.GetString("Exception.PathNotFound"), plugindir));
				return;
			}
			catch (DirectoryNotFoundException ex)
			{
				RollingFileLog.Error(ex, ex);
				CallbackLog.Info(ex.Message);
				CallbackLog.Info(string.Format(resourceManager.GetString("Exception.PathNotFound"), plugindir));
				return;
			}

			if (files != null && files.Length > 0)
			{
				// Disposing the worker at the end of the using block does not stop the run already
				// started; its events still fire later.
				using (BackgroundWorker backgroundWorker = new BackgroundWorker())
				{
					backgroundWorker.WorkerReportsProgress = true;
					backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker_RunWorkerCompleted);
					backgroundWorker.ProgressChanged += new ProgressChangedEventHandler(backgroundWorker_ProgressChanged);
					backgroundWorker.DoWork += new DoWorkEventHandler(backgroundWorker_DoWork);
					// Returns at once; PluginsLoaded signals when scanning has finished.
					backgroundWorker.RunWorkerAsync(files);
				}
			}
			else if (PluginsLoaded != null)
				PluginsLoaded(this, EventArgs.Empty);
		}

		void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// Runs on the UI thread after every ProgressChanged report has been handled, so the
			// count is final.
			CallbackLog.Info(string.Format(resourceManager.GetString("Clue.PluginsLoaded"), plugins.Count));
			if (PluginsLoaded != null)
				PluginsLoaded(this, EventArgs.Empty);
		}

		void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			Assembly dynAssembly = null;
			string[] files = e.Argument as string[];

			BackgroundWorker worker = sender as BackgroundWorker;

			if ((files == null) || (worker == null))
				return;

			foreach (string file in files)
			{
				FileStream fs = null;
				try
				{
					// FileShare.ReadWrite lets the file be opened while another process still
					// holds it.
					fs = new FileStream(file,
						FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
				}
				catch (Exception)
				{
					worker.ReportProgress(0,
						string.Format(resourceManager.GetString("Exception.UnableToLoadNetAssembly"), file));
					continue;
				}

				try
				{
					// The assembly is loaded from a byte copy so the DLL file stays unlocked and
					// can be replaced while the program runs.
					byte[] data = new byte[fs.Length];
					fs.Read(data, 0, (int)fs.Length);

					// Other load errors are not caught here and leave the loop through the worker,
					// ending the scan.
					dynAssembly = Assembly.Load(data);
				}
				catch (BadImageFormatException)
				{
					//This error should not be reported, because the directory can also contain non-.net dlls
					continue;
				}
				catch (System.Security.SecurityException)
				{
					worker.ReportProgress(0,
						string.Format(resourceManager.GetString("Exception.UnableToLoadNetAssembly"), file));
					continue;
				}
				catch (PathTooLongException)
				{
					worker.ReportProgress(0,
						string.Format(resourceManager.GetString("Exception.UnableToLoadNetAssembly"), file));
					continue;
				}
				catch (FileNotFoundException)
				{
					worker.ReportProgress(0,
						string.Format(resourceManager.GetString("Exception.PathNotFound"), file));
					continue;
				}
				finally
				{
					if (fs != null)
						fs.Dispose();
				}

				try
				{
					foreach (Type type in dynAssembly.GetTypes())
					{
						// Compared by full name rather than by type, so only direct subclasses of
						// Plugin count, and this also works when the Plugin type comes from a
						// different load context.
						if (type.BaseType != null && type.BaseType.FullName == typeof(Plugin).FullName)
						{
							worker.ReportProgress(0,
								string.Format(resourceManager.GetString("Clue.PluginfileFound"), new FileInfo(file).Name));

							// The version check uses the assembly attribute; without it the plugin
							// is treated as incompatible.
							object[] attributes = dynAssembly.GetCustomAttributes(typeof(CompatibleWindowsVersionAttribute), true);
							bool windowsVersionOkay = false;

							if (attributes != null && attributes.Length > 0)
							{
								CompatibleWindowsVersionAttribute attr = (attributes[0] as CompatibleWindowsVersionAttribute);

								// Compatible only when every flag of the current Windows version
								// is already set in winVersions.
								if ((attr.winVersions | Wrapper.GetWinVersion()) == attr.winVersions)
								{
									windowsVersionOkay = true;
								}
							}

							if (!windowsVersionOkay)
							{
								// The boxed integer 1 marks a Windows version mismatch to
								// ProgressChanged.
								worker.ReportProgress(0, 1);
							}
							else
							{
								// Plugins are only created in ProgressChanged, on the UI thread,
								// because they may build controls.
								worker.ReportProgress(0, type);
							}
						}
					}
				}
				catch (Exception ex)
				{
					// A failing GetTypes, for example when a referenced assembly is missing, skips
					// the rest of that file but not the other files.
					worker.ReportProgress(0, ex.Message);
				}
			}
		}

		void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			// UserState is one of three kinds: a message string, a Type to create, or the integer
			// 1 for a version mismatch.
			if (e.UserState is string)
			{
				CallbackLog.Info(e.UserState);
				return;
			}

			if (e.UserState is Type)
			{
				try
				{
					Type t = e.UserState as Type;
					// Each plugin type must have a constructor taking the two logs.
					Plugin plugin = Activator.CreateInstance(t, new object[] { RollingFileLog, CallbackLog }) as Plugin;

					if (plugin != null)
					{
						plugin.InfoRequested += new InfoRequestedEventHandler(plugin_InfoRequested);
						plugin.SearchResultFound += new SearchResultFoundEventHandler(plugin_SearchResultFound);
						// A second plugin with the same Guid makes Add throw; the error is logged
						// and the first one is kept.
						plugins.Add(plugin.Guid, plugin);
						CallbackLog.Info(string.Format(resourceManager.GetString("Clue.PluginCreated"), plugin.Path));
					}
				}
				catch (Exception ex)
				{
					RollingFileLog.Error(ex, ex);
					CallbackLog.Info(ex.Message);
				}
				return;
			}

			if (e.UserState.Equals(1))
			{
				CallbackLog.Info(resourceManager.GetString("Clue.WindowsVersionMismatch"));
			}
		}

		/// <summary>
		/// Loads the plugin and returns it.
		/// </summary>
		/// <param name="guid">Guid of the "requested" plugin.</param>
		/// <returns>Returns the loaded plugin specified by guid or null if the plugin is not found.</returns>
		public Plugin LoadPlugin(Guid guid)
		{
			if (plugins.Contains(guid))
			{
				Plugin plugin = plugins[guid];
				// Settings are read lazily, the first time a plugin is asked for.
				if (!plugin.IsLoaded)
				{
					Utilities.CallbackLogger.Info(string.Format(loadingPluginMessage, plugin.Text));
					plugin.LoadSettings();
					Utilities.CallbackLogger.Info(string.Format(loadedPluginMessage, plugin.Text));
				}
				return plugin;
			}

			return null;
		}

		/// <summary>
		/// Saves the plugin.
		/// </summary>
		/// <param name="guid">Guid of the "requested" plugin.</param>
		public void SavePlugin(Guid guid)
		{
			if (plugins.Contains(guid))
			{
				Plugin plugin = plugins[guid];

				if (plugin.IsLoaded)
				{
					Utilities.CallbackLogger.Info(string.Format(savingPluginMessage, plugin.Text));
					// Null means nothing was saved; an empty array still counts as saved but gives
					// no undo entry.
					MelraFen.IxvaLin.SerializationHelpers.SerializablePropertyWrapper[] changes = plugin.SaveSettings();
					if (changes != null)
					{
						if (changes.Length > 0)
							OnUndoInfosSaveRequested(plugin, changes);

						Utilities.CallbackLogger.Info(string.Format(savedPluginMessage, plugin.Text));
					}
				}
			}
		}

		/// <summary>
		/// Resets the Plugin.
		/// </summary>
		/// <param name="guid">Guid of the "requested" plugin.</param>
		public void ResetPlugin(Guid guid)
		{
			if (plugins.Contains(guid))
			{
				Plugin plugin = plugins[guid];

				// Plugins that were never loaded have nothing to reset.
				if (plugin.IsLoaded)
				{
                    Utilities.CallbackLogger.Info(string.Format(resettingPluginMessage, plugin.Text));
                    // Resetting just reloads the settings, discarding the edits that were not
                    // saved.
                    plugin.LoadSettings();
                    Utilities.CallbackLogger.Info(string.Format(resettedPluginMessage, plugin.Text));
				}
			}
		}

		/// <summary>
		/// Searches in all plugins for the searchText.
		/// </summary>
		/// <param name="searchText">Text to search for.</param>
		/// <param name="caseSensitive">Match case?</param>
		public void SearchPlugins(string searchText, bool inHelpTextsToo, bool matchWholeWordOnly, bool caseSensitive)
		{
			foreach (Plugin plugin in plugins.Values)
			{
				plugin.Search(searchText, inHelpTextsToo, matchWholeWordOnly, caseSensitive);
			}
		}

		/// <summary>
		/// Finds plugins that are in edit mode.
		/// </summary>
		/// <returns>True, if at least one plugin is in edit mode.</returns>
		public bool FindInEditPlugins()
		{
			bool result = false;

			foreach (Plugin plugin in plugins.Values)
			{
				try
				{
					// Every plugin in edit mode raises the event, not only the first.
					if (plugin.IsInEdit)
					{
						OnEditedPluginFound(plugin);
						result = true;
					}
				}
				catch (Exception ex)
				{
					RollingFileLog.Error(ex, ex);
					CallbackLog.Info(ex.Message);
				}
			}

			return result;
		}

		#endregion

		#endregion

		#region Events

		#region UndoInfosSaveRequested

		/// <summary>
		/// Raised when a UndoInfos-Saving is requested.
		/// </summary>
		public event UndoInfosSaveRequestedEventHandler UndoInfosSaveRequested;
		protected void OnUndoInfosSaveRequested(Plugin plugin, SerializationHelpers.SerializablePropertyWrapper[] changes)
		{
			if (UndoInfosSaveRequested != null)
			{
				UndoInfosSaveRequestedEventArgs e = new UndoInfosSaveRequestedEventArgs(plugin, changes);
				UndoInfosSaveRequested(this, e);
			}
		}

		#endregion

        #region EditedPluginFound

        /// <summary>
        /// Raised when an edited plugin is found on startup.
        /// </summary>
        public event EditedPluginFoundEventHandler EditedPluginFound;
		private void OnEditedPluginFound(Plugin plugin)
		{
			if (EditedPluginFound != null)
				EditedPluginFound(plugin, new EventArgs());
		}

		#endregion

        #region SearchResultFound

        private void plugin_SearchResultFound(object sender, SearchResultFoundEventArgs e)
		{
			// The plugin's own sender is passed on so handlers know which plugin matched.
			if (SearchResultFound != null)
				SearchResultFound(sender, e);
		}

		/// <summary>
		/// Raised when a plugin has found a text in question.
		/// </summary>
		public event SearchResultFoundEventHandler SearchResultFound;

		#endregion

		#region InfoRequested

		private void plugin_InfoRequested(object sender, InfoRequestedEventArgs e)
		{
			if (InfoRequested != null)
				InfoRequested(sender, e);
		}

		/// <summary>
		/// Raised when a plugin has information it wants to display to the user.
		/// </summary>
		public event InfoRequestedEventHandler InfoRequested;

		#endregion

		#region PluginsLoaded

		/// <summary>
		/// This event is raised when the plugins are loaded from the plugins directory.
		/// </summary>
		public event EventHandler PluginsLoaded;

		#endregion

		#endregion
	}
}
