/*
 * Seeds EnablePrefetcher 1, loads the page, picks the first prefetch choice and expects the save
 * to be refused. SaveSettings must return null, CloseDialogs must yield one entry, and the stored
 * value must still be 1.
 */
using System.Windows.Forms;
using MelraFen.IxvaLin.Plugins;
using Microsoft.Win32;
using Xunit;

namespace MelraFen.IxvaLin.Tests
{
	public class SystemstartXPTests
	{
		private const string Prefetch = @"SYSTEM\CurrentControlSet\Control\Session Manager\Memory Management\PrefetchParameters";

		[Fact]
		public void SavingThePrefetcherIsLocked()
		{
			// Mono has no Windows system folder, so the load stops at the prefetch folder (logged).
			PluginHost.Seed(Registry.LocalMachine, Prefetch, "EnablePrefetcher", 1);
			Plugin plugin = PluginHost.Create("MelraFen.IxvaLin.Plugins.SystemstartXP");
			plugin.LoadSettings();

			PluginHost.Field<ComboBox>(plugin, "enablePrefetcher").SelectedIndex = 0;
			Assert.Single(PluginHost.CloseDialogs(() => Assert.Null(plugin.SaveSettings())));
			Assert.Equal(1, PluginHost.Read(Registry.LocalMachine, Prefetch, "EnablePrefetcher"));
		}
	}
}
