using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using log4net;
using MelraFen.IxvaLin.Plugins;
using Microsoft.Win32;
using Xunit;

// One test at a time: CloseDialogs closes the modal forms of the whole process, and the forms of
// all tests share one message loop under Mono.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MelraFen.IxvaLin.Tests
{
	/// <summary>
	/// Loads a plugin the way the program does: its DLL from the output Plugins folder, the one
	/// class that derives from Plugin, created with the (ILog, ILog) constructor.
	/// </summary>
	public static class PluginHost
	{
		public static readonly ILog Log = LogManager.GetLogger(typeof(PluginHost));

		public static string OutputFolder
		{
			get { return Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..")); }
		}

		public static Plugin Create(string assemblyName)
		{
			Assembly assembly = Assembly.LoadFrom(Path.Combine(OutputFolder, "Plugins", assemblyName + ".dll"));
			Assert.NotEmpty(assembly.GetCustomAttributes(typeof(CompatibleWindowsVersionAttribute), false));
			Type type = assembly.GetTypes().Single(t => t.BaseType != null && t.BaseType.FullName == typeof(Plugin).FullName);
			Plugin plugin = (Plugin) Activator.CreateInstance(type, new object[] {Log, Log});
			Assert.False(string.IsNullOrEmpty(plugin.Path));
			return plugin;
		}

		/// <summary>A non-public field of the plugin: one of its controls.</summary>
		public static T Field<T>(object plugin, string name)
		{
			return (T) plugin.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(plugin);
		}

		/// <summary>Clicks a button of the plugin, as the user does, whether it is shown or not.</summary>
		public static void Click(Control button)
		{
			typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(button, new object[] {EventArgs.Empty});
		}

		/// <summary>Writes a value into the test's registry (a fresh folder for each run).</summary>
		public static void Seed(RegistryKey root, string key, string name, object value)
		{
			using(RegistryKey k = root.CreateSubKey(key))
				k.SetValue(name, value);
		}

		public static object Read(RegistryKey root, string key, string name)
		{
			using(RegistryKey k = root.OpenSubKey(key))
				return k == null ? null : k.GetValue(name);
		}

		/// <summary>
		/// Runs the action and closes each dialog it opens (the lock box, a message box) as soon as
		/// it shows; returns the captions of the dialogs that opened.
		/// </summary>
		public static string[] CloseDialogs(Action action)
		{
			System.Collections.Generic.List<string> captions = new System.Collections.Generic.List<string>();
			Timer timer = new Timer { Interval = 50 };
			timer.Tick += delegate
			{
				foreach(Form form in Application.OpenForms.Cast<Form>().ToArray())
					if(form.Modal)
					{
						captions.Add(form.Text);
						form.Close();
					}
			};
			timer.Start();
			try
			{
				action();
			}
			finally
			{
				timer.Stop();
				timer.Dispose();
			}
			return captions.ToArray();
		}
	}
}
