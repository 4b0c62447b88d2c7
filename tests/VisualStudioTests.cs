/*
 * Drives the VisualStudio plugin: saving after a load must return null with no entries from
 * CloseDialogs, and clicking RepairXamlIntellisense must yield exactly one.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using MelraFen.IxvaLin.Plugins;
using Xunit;

namespace MelraFen.IxvaLin.Tests
{
	public class VisualStudioTests
	{
		[Fact]
		public void SavesNothingAndTheRepairIsLocked()
		{
			Plugin plugin = PluginHost.Create("MelraFen.IxvaLin.Plugins.VisualStudio");
			plugin.LoadSettings();
			Assert.Empty(PluginHost.CloseDialogs(() => Assert.Null(plugin.SaveSettings())));

			Button repair = PluginHost.Field<Button>(plugin, "RepairXamlIntellisense");
			// OnClick is protected on Control, so it is reached with NonPublic instance binding
			// flags and invoked on the button directly.
			MethodInfo onClick = typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic);
			Assert.Single(PluginHost.CloseDialogs(() => onClick.Invoke(repair, new object[] {EventArgs.Empty})));
		}
	}
}
