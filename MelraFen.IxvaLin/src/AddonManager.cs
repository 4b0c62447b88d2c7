/*
 * Scans a configured add-on directory for .exe files and reports each one to subscribers, together
 * with the large icon associated with that file. AddonManager loads its message templates once, at
 * construction. LoadAddons then walks the directory and raises AddonFound for each matching file.
 * It logs progress to the callback log and exception details to the rolling file log. A failure on
 * one file is logged, and the scan continues with the next file.
 */
namespace MelraFen.IxvaLin
{
    using System.Drawing;
    using System.IO;
    using System.Reflection;
    using System.Resources;
    using log4net;
    using Win32;

    public delegate void AddonFoundEventHandler(object sender, AddonFoundEventArgs e);

    public class AddonManager : MainFormConsumerUserControlBase
    {
        private ResourceManager resourceManager;
        private string loadingAddonMessage;
        private string loadedAddonMessage;
        private AddonFoundEventHandler onAddonFound;

        public AddonManager(ILog rollingFileLog, ILog callbackLog) : base(rollingFileLog, callbackLog)
        {
            ReadResources();
        }

        private void ReadResources()
        {
            try
            {
                // The resource base name is built from the runtime type's namespace, so it is
                // resolved against GetType() rather than a fixed string.
                resourceManager = new ResourceManager(GetType().Namespace + ".AddonManagerStrings", GetType().Assembly);

                loadingAddonMessage = resourceManager.GetString("Clue.LoadingAddon");
                loadedAddonMessage = resourceManager.GetString("Clue.LoadedAddon");
            }
            catch (System.Exception ex)
            {
                RollingFileLog.Error(ex, ex);
                CallbackLog.Info(ex.Message);
            }
        }

        public void LoadAddons()
        {
            int counter = 0;
            // A relative setting is resolved against the process's current directory. This call
            // and the first log message sit outside the try, so any exceptions they throw reach
            // the caller.
            string directoryPath = System.IO.Path.GetFullPath(
                global::MelraFen.IxvaLin.Properties.Settings.Default.AddOnDirectory);

            CallbackLog.Info(
                string.Format(
                    resourceManager.GetString("Clue.LoadAddons"),
                    directoryPath
                )
            );

            try
            {
                if (!Directory.Exists(directoryPath))
                {
                    CallbackLog.Info(
                        string.Format(
                            resourceManager.GetString("Exception.PathNotFound"),
                            directoryPath
                        )
                    );
                    // Returning here skips the final "loaded" summary, so a missing directory logs
                    // only the path-not-found message.
                    return;
                }

                string errorMessage = resourceManager.GetString("Exception.UnableToLoadAddon");

                foreach(string file in Directory.GetFiles(directoryPath))
                {
                    // EndsWith with no comparison argument is case-sensitive, so "TOOL.EXE" is
                    // skipped while "tool.exe" is processed.
                    if(!file.EndsWith(".exe"))
                    {
                        continue;
                    }

                    CallbackLog.Info(
                        string.Format(
                            loadingAddonMessage,
                            file
                        )
                    );

                    try
                    {
                        Icon icon = MelraFen.Win32.Wrapper.GetAssociatedFileIcon(
                            file,
                            MelraFen.Win32.FileIconType.LargeIcon);

                        // The counter advances only after every handler returns. If a handler
                        // throws, control jumps to the catch, and the file is logged as a failure
                        // and left uncounted. For example, three .exe files with one throwing
                        // handler yields a summary count of 2.
                        OnAddonFound(icon, file);
                        ++counter;
                        // Only the name part is logged on success, so "C:\Addons\tool.exe" is
                        // shown as "tool.exe".
                        FileInfo fileInfo = new FileInfo(file);
                        CallbackLog.Info(
                            string.Format(
                                loadedAddonMessage,
                                fileInfo.Name
                            )
                        );

                    }
                    catch (System.Exception ex)
                    {
                        RollingFileLog.Error(ex, ex);
                        CallbackLog.Info(
                            string.Format(
                                errorMessage,
                                file
                            )
                        );
                    }
                }
            }
            catch (System.Exception ex)
            {
                RollingFileLog.Error(ex, ex);
                CallbackLog.Info(ex.Message);
            }


            CallbackLog.Info(
                string.Format(
                    resourceManager.GetString("Clue.AddonsLoaded"),
                    counter
                )
            );

        }

        private void OnAddonFound(Icon icon, string file)
        {
            // With no subscribers, the icon has already been fetched, but nothing is raised.
            if(onAddonFound != null)
            {
                onAddonFound(this, new AddonFoundEventArgs(icon, file));
            }
        }

        public event AddonFoundEventHandler AddonFound
        {
            // Synchronized locks on the instance, so concurrent add and remove calls run one at a
            // time.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                onAddonFound += value;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                onAddonFound -= value;
            }
        }
    }

    /// <summary>
    /// Carries the icon and path of one found add-on; both are set only in the constructor and
    /// exposed read-only.
    /// </summary>
    public class AddonFoundEventArgs : System.EventArgs
    {
        private Icon icon;
        private string filePath;

        public AddonFoundEventArgs(Icon icon, string filePath) : base()
        {
            this.icon = icon;
            this.filePath = filePath;
        }

        public Icon Icon
        {
            get { return icon; }
        }

        /// <summary>
        /// Despite its name, this property returns the full path passed by LoadAddons, not only the
        /// file name.
        /// </summary>
        public string FileName
        {
            get { return filePath; }
        }
    }


}
