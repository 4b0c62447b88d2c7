/*
 * Maps each network option between the registry and the designer's controls. LoadSettings reads
 * each registry value into a checkbox or the cached-logons count, and SaveSettings writes the
 * controls back to the same keys. Most flags count as set when the stored text is "yes" or "1",
 * and are saved as "1" when checked and null when not. Both methods log failures, then defer to
 * the base Plugin methods.
 */
namespace MelraFen.IxvaLin.Plugins {
	using System;

	using MelraFen.IxvaLin.SerializationHelpers;

	using log4net;

	public partial class Network : Plugin {
		/// <summary>
		/// Each call parses the same constant, so every instance reports an identical Guid.
		/// </summary>
		public override Guid Guid {get {return(new Guid("{88018DFB-1050-4d3e-9D44-43E14CD8C9C8}"));}}

		public override void LoadSettings() {
			try {
				// The string is lower-cased so that "Yes" and "YES" match "yes" as well.
				string temp = this.GetRegValue(@"HKEY_LOCAL_MACHINE\SYSTEM\CurrentControlSet\Services\lanmanserver\parameters", "Hidden", "0").ToString().ToLower();
				this.HideMachine.Checked = (temp == "yes" || temp == "1");
				temp = this.GetRegValue(@"HKEY_LOCAL_MACHINE\SYSTEM\CurrentControlSet\Services\lanmanserver\parameters", "AutoShareWks", "1").ToString().ToLower();
				// This flag is inverted: the box is checked when AutoShareWks reads "no" or "0",
				// and it is saved as the integer 0 rather than a string.
				this.AutoShare.Checked = (temp == "no" || temp == "0");
				temp = this.GetRegValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows NT\CurrentVersion\Winlogon", "DeleteRoamingCache", "0").ToString().ToLower();
				this.DeleteRoamingCache.Checked = (temp == "yes" || temp == "1");
				// Unlike the other flags, this one's third argument is "1", so it reads as checked
				// when that value comes back.
				temp = this.GetRegValue(@"HKEY_LOCAL_MACHINE\SYSTEM\CurrentControlSet\Control\NetworkProvider", "RestoreConnection", "1").ToString().ToLower();
				this.RestoreConnection.Checked = (temp == "yes" || temp == "1");
				temp = this.GetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Policies\Explorer", "NoNetConnectDisconnect", "0").ToString().ToLower();
				this.NoNetConnectDisconnect.Checked = (temp == "yes" || temp == "1");
				temp = this.GetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Policies\Network", "NoFileSharing", "0").ToString().ToLower();
				this.NoFileSharing.Checked = (temp == "yes" || temp == "1");
				temp = this.GetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Policies\Network", "NoPrintSharing", "0").ToString().ToLower();
				this.NoPrintSharing.Checked = (temp == "yes" || temp == "1");
				temp = this.GetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Policies\Network", "NoWorkgroupContents", "0").ToString().ToLower();
				this.NoWorkgroupContents.Checked = (temp == "yes" || temp == "1");
				temp = this.GetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Policies\Network", "NoEntireNetwork", "0").ToString().ToLower();
				this.NoEntireNetwork.Checked = (temp == "yes" || temp == "1");
				// Not lower-cased, because the text is parsed as a number.
				temp = this.GetRegValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows NT\CurrentVersion\Winlogon", "CachedLogonsCount", "10").ToString();
				// The bare catch also traps the control's range check: "500" parses but is above
				// the designer's Maximum of 300, so the setter throws and the value falls back to
				// 10, as it does for "abc".
				try {
					this.CachedLogonsCount.Value = Int32.Parse(temp);
				} catch {
					this.CachedLogonsCount.Value = 10;
				}
			} catch (Exception ex) {
				// If a read fails, the controls loaded before it keep their new state and the rest
				// keep their previous state.
				this.RollingFileLog.Error(ex, ex);
				this.CallbackLog.Info(ex.Message);
			} finally {
				// Runs on success and on failure alike.
				base.LoadSettings();
			}
		}
		public override SerializablePropertyWrapper[] SaveSettings() {
			try {
				this.SetRegValue(@"HKEY_LOCAL_MACHINE\SYSTEM\CurrentControlSet\Services\lanmanserver\parameters", "Hidden", (this.HideMachine.Checked ? "1" : null));
				this.SetRegValue(@"HKEY_LOCAL_MACHINE\SYSTEM\CurrentControlSet\Services\lanmanserver\parameters", "AutoShareWks", (this.AutoShare.Checked ? 0 : (object)null));
				this.SetRegValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows NT\CurrentVersion\Winlogon", "DeleteRoamingCache", (this.DeleteRoamingCache.Checked ? "1" : null));
				// Unchecked is written as "0" rather than null, matching the "1" read default
				// above.
				this.SetRegValue(@"HKEY_LOCAL_MACHINE\SYSTEM\CurrentControlSet\Control\NetworkProvider", "RestoreConnection", (this.RestoreConnection.Checked ? "1" : "0"));
				this.SetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Policies\Explorer", "NoNetConnectDisconnect", (this.NoNetConnectDisconnect.Checked ? "1" : null));
				this.SetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Policies\Network", "NoFileSharing", (this.NoFileSharing.Checked ? "1" : null));
				this.SetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Policies\Network", "NoPrintSharing", (this.NoPrintSharing.Checked ? "1" : null));
				this.SetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Policies\Network", "NoWorkgroupContents", (this.NoWorkgroupContents.Checked ? "1" : null));
				this.SetRegValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Policies\Network", "NoEntireNetwork", (this.NoEntireNetwork.Checked ? "1" : null));
				this.SetRegValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows NT\CurrentVersion\Winlogon", "CachedLogonsCount", this.CachedLogonsCount.Value);
			} catch (Exception ex) {
				this.RollingFileLog.Error(ex, ex);
				this.CallbackLog.Info(ex.Message);
				// Re-reads the registry so the controls show what was actually stored after a
				// partial write.
				this.LoadSettings();
			}
			// Reached even after a failed write.
			return(base.SaveSettings());
		}
	}
}
