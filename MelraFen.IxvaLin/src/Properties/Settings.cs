namespace MelraFen.IxvaLin.Properties {
    using System;
    using System.CodeDom.Compiler;
    using System.Collections;
    using System.Configuration;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    
    
    /// <summary>
    ///   Eine stark typisierte Einstellungsklasse.
    /// </summary>
    [GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase
    {
		#region properties

		private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
		
		public static Settings Default {
			get {
				return defaultInstance;
			}
		}

		#endregion properties

		#region constructors

		public Settings()
        {
        }

		#endregion constructors

		#region methods

		public override void Save() {
			base.Save();
		}

		#endregion methods

		#region user scope properties

		[DefaultSettingValueAttribute(null)]
		[UserScopedSettingAttribute()]
		[SettingsSerializeAs(System.Configuration.SettingsSerializeAs.Binary)]
		public Hashtable Favorites {
			get {
				try {
					return ((Hashtable)(this["Favorites"]));
				} catch (Exception) {
					return new Hashtable(0);
				}
			}
			set {
				this["Favorites"] = value;
			}
		}

		[DefaultSettingValueAttribute(null)]
		[UserScopedSettingAttribute()]
		[SettingsSerializeAs(System.Configuration.SettingsSerializeAs.Binary)]
		public Hashtable ViewedAddons {
			get {
				try {
					return ((Hashtable)(this["ViewedAddons"]));
				} catch (Exception) {
					return new Hashtable(0);
				}
			}
			set {
				this["ViewedAddons"] = value;
			}
		}

		[DefaultSettingValueAttribute(null)]
		[UserScopedSettingAttribute()]
		[SettingsSerializeAs(System.Configuration.SettingsSerializeAs.Binary)]
		public Hashtable ViewedPlugins {
			get {
				try {
					return ((Hashtable)(this["ViewedPlugins"]));
				} catch (Exception) {
					return new Hashtable(0);
				}
			}
			set {
				this["ViewedPlugins"] = value;
			}
		}

		[global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:1288/IxvaLinUpdateService/IxvaLinUpdateService.asmx")]
        public string IxvaLin_IxvaLinUpdateService_IxvaLinUpdateService {
            get {
				try {
					return (string) this["IxvaLin_IxvaLinUpdateService_IxvaLinUpdateService"];
				} catch (Exception) {
					return string.Empty;
				}
            }
        }
        
		[global::System.Configuration.DefaultSettingValueAttribute("60")]
		[UserScopedSettingAttribute()]
		[DebuggerNonUserCodeAttribute()]
		public int IxvaLin_IxvaLinUpdateService_ConnectionTimeout {
			get {
				try {
					return ((int)(this["IxvaLin_IxvaLinUpdateService_ConnectionTimeout"]));
				} catch (Exception) {
					return 60;
				}
			}
			set {
				this["IxvaLin_IxvaLinUpdateService_ConnectionTimeout"] = value;
			}
		}

		[DebuggerNonUserCodeAttribute()]
		[DefaultSettingValueAttribute("")]
		[UserScopedSettingAttribute()]
		public string Password {
			get {
				try {
					return ((string)(this["Password"]));
				} catch (Exception) {
					return string.Empty;
				}
			}
			set {
				this["Password"] = value;
			}
		}

		[DebuggerNonUserCodeAttribute()]
		[DefaultSettingValueAttribute(".\\Plugins")]
		[UserScopedSettingAttribute()]
		public string PluginDirectory {
			get {
				try {
					return Path.GetFullPath(((string)(this["PluginDirectory"])));
				} catch (Exception) {
					return Path.GetFullPath(".\\Plugins");
				}
			}
			set {
				this["PluginDirectory"] = value;
			}
		}

		[DebuggerNonUserCodeAttribute()]
		[DefaultSettingValueAttribute(".\\Addons")]
		[UserScopedSettingAttribute()]
		public string AddOnDirectory {
			get {
				try {
					return Path.GetFullPath(((string)(this["AddOnDirectory"])));
				} catch (Exception) {
					return Path.GetFullPath(".\\Addons");
				}
			}
			set {
				this["AddOnDirectory"] = value;
			}
		}

		[DebuggerNonUserCodeAttribute()]
		[DefaultSettingValueAttribute("30")]
		[UserScopedSettingAttribute()]
		public int UpdateInterval {
			get {
				try {
					return ((int)(this["UpdateInterval"]));
				} catch (Exception) {
					return 30;
				}
			}
			set {
				this["UpdateInterval"] = value;
			}
		}

		[DebuggerNonUserCodeAttribute()]
		[DefaultSettingValueAttribute("True")]
		[UserScopedSettingAttribute()]
		public bool ShowAlertInProtocol {
			get {
				try {
					return ((bool)(this["ShowAlertInProtocol"]));
				} catch (Exception) {
					return true;
				}
			}
			set {
				this["ShowAlertInProtocol"] = value;
			}
		}

		[DebuggerNonUserCodeAttribute()]
		[UserScopedSettingAttribute()]
		public DateTime LastUpdateDate {
			get {
				try {
					return ((DateTime)(this["LastUpdateDate"]));
				} catch (Exception) {
					return DateTime.MinValue;
				}
			}
			set {
				this["LastUpdateDate"] = value;
			}
		}

		[DebuggerNonUserCodeAttribute()]
		[DefaultSettingValueAttribute("Normal")]
		[UserScopedSettingAttribute()]
		public FormWindowState MainFormWindowState {
			get {
				try {
					return ((FormWindowState)(this["MainFormWindowState"]));
				} catch (Exception) {
					return FormWindowState.Normal;
				}
			}
			set {
				this["MainFormWindowState"] = value;
			}
		}

		[DebuggerNonUserCodeAttribute()]
		[UserScopedSettingAttribute()]
		public Rectangle MainFormBounds {
			get {
				try {
					return ((Rectangle)(this["MainFormBounds"]));
				} catch (Exception) {
					return Screen.PrimaryScreen.WorkingArea;
				}
			}
			set {
				this["MainFormBounds"] = value;
			}
		}

		[DebuggerNonUserCodeAttribute()]
		[DefaultSettingValueAttribute("250")]
		[UserScopedSettingAttribute()]
		public int NavigationBarWidth {
			get {
				try {
					return ((int)(this["NavigationBarWidth"]));
				} catch (Exception) {
					return 250;
				}
			}
			set {
				this["NavigationBarWidth"] = value;
			}
		}

		[DebuggerNonUserCodeAttribute()]
		[DefaultSettingValueAttribute("True")]
		[UserScopedSettingAttribute()]
		public bool FirstStartOfVersion {
			get {
				try {
					return ((bool)(this["FirstStartOfVersion"]));
				} catch (Exception) {
					return true;
				}
			}
			set {
				this["FirstStartOfVersion"] = value;
			}
		}

		[DebuggerNonUserCodeAttribute()]
		[UserScopedSettingAttribute()]
		public Guid LastSelectedPlugin {
			get {
				try {
					return ((Guid)(this["LastSelectedPlugin"]));
				} catch (Exception) {
					return Guid.Empty;
				}
			}
			set {
				this["LastSelectedPlugin"] = value;
			}
		}

		[DebuggerNonUserCodeAttribute()]
		[DefaultSettingValueAttribute("True")]
		[UserScopedSettingAttribute()]
		public bool ShowTipsOnStartup {
			get {
				try {
					return ((bool)(this["ShowTipsOnStartup"]));
				} catch (Exception) {
					return true;
				}
			}
			set {
				this["ShowTipsOnStartup"] = value;
			}
		}

		[DebuggerNonUserCodeAttribute()]
		[DefaultSettingValueAttribute("250")]
		[UserScopedSettingAttribute()]
		public int BottomTabHeight {
			get {
				try {
					return ((int)(this["BottomTabHeight"]));
				} catch (Exception) {
					return 250;
				}
			}
			set {
				this["BottomTabHeight"] = value;
			}
		}

		[DebuggerNonUserCodeAttribute()]
		[DefaultSettingValueAttribute("")]
		[UserScopedSettingAttribute()]
		public string ProAboPassword {
			get {
				try {
					return ((string)(this["ProAboPassword"]));
				} catch (Exception) {
					return string.Empty;
				}
			}
			set {
				this["ProAboPassword"] = value;
			}
		}

		[DebuggerNonUserCodeAttribute()]
		[DefaultSettingValueAttribute("")]
		[UserScopedSettingAttribute()]
		public string ProAboUsername {
			get {
				try {
					return ((string)(this["ProAboUsername"]));
				} catch (Exception) {
					return string.Empty;
				}
			}
			set {
				this["ProAboUsername"] = value;
			}
		}

		[DebuggerNonUserCodeAttribute()]
		[DefaultSettingValueAttribute("")]
		[UserScopedSettingAttribute()]
		public string ProxyServer {
			get {
				try {
					return ((string)(this["ProxyServer"]));
				} catch (Exception) {
					return string.Empty;
				}
			}
			set {
				this["ProxyServer"] = value;
			}
		}

		[DebuggerNonUserCodeAttribute()]
		[DefaultSettingValueAttribute("")]
		[UserScopedSettingAttribute()]
		public string ProxyServerPort {
			get {
				try {
					return ((string)(this["ProxyServerPort"]));
				} catch (Exception) {
					return string.Empty;
				}
			}
			set {
				this["ProxyServerPort"] = value;
			}
		}

		[DebuggerNonUserCodeAttribute()]
		[DefaultSettingValueAttribute("")]
		[UserScopedSettingAttribute()]
		public string ProxyServerUserName {
			get {
				try {
					return ((string)(this["ProxyServerUserName"]));
				} catch (Exception) {
					return string.Empty;
				}
			}
			set {
				this["ProxyServerUserName"] = value;
			}
		}

		[DebuggerNonUserCodeAttribute()]
		[DefaultSettingValueAttribute("")]
		[UserScopedSettingAttribute()]
		public string ProxyServerPassword {
			get {
				try {
					return ((string)(this["ProxyServerPassword"]));
				} catch (Exception) {
					return string.Empty;
				}
			}
			set {
				this["ProxyServerPassword"] = value;
			}
		}

		#endregion user scope properties
	}
}
