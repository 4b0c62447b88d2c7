/*
 * Runs the application as a single instance. The static constructor reads command-line switches
 * into static flags. Main holds a named mutex while the main form runs; a second launch instead
 * restores and focuses the first process's window. Errors at each stage go to a message box
 * through ExceptionPublication unless silent mode is on.
 */
using System;
using System.Diagnostics;
using System.Resources;
using System.Windows.Forms;
using System.Threading;
using System.Security;
using System.Text.RegularExpressions;

namespace MelraFen.Cleaner
{
	public sealed class StartClass
	{
		public static ResourceManager ResMan = new
			ResourceManager(typeof(StartClass).Namespace + ".Strings", typeof(StartClass).Assembly);

		/// <summary>
		/// These are set by parseArguments in the static constructor, so they are fixed before Main
		/// runs.
		/// </summary>
		internal static bool silentMode;
		internal static bool invisibleMode;
		internal static bool closeAutomatic;
		internal static String configFile;
		/// <summary>
		/// The short mask formats the exception message; the long mask also takes the inner
		/// exception's message.
		/// </summary>
		private static String ExceptionShortMask = ResMan.GetString("ExceptionShortMask");
		private static String ExceptionLongMask = ResMan.GetString("ExceptionLongMask");
		private static MainForm mainForm;

		private sealed class SaveNativeMethods
		{
			[System.Runtime.InteropServices.DllImport("user32")]
			public static extern int SetForegroundWindow(IntPtr hwnd);

			[System.Runtime.InteropServices.DllImport("user32")]
			public static extern int IsIconic(IntPtr hwnd);

			[System.Runtime.InteropServices.DllImport("user32")]
			public static extern int OpenIcon(IntPtr hwnd);

			private SaveNativeMethods()
			{}
		}

		private StartClass()
		{}

		/// <summary>
		/// Field initializers run before this body, so ResMan and the masks are ready if
		/// parseArguments throws.
		/// </summary>
		static StartClass()
		{
			try
			{
				parseArguments();
			}
			catch (Exception ex)
			{
				ExceptionPublication(ex);
			}
		}

		public static void ExceptionPublication(Exception ex)
		{
			// Silent mode suppresses every message, including startup errors.
			if (StartClass.silentMode)
				return;

			String exMessage = String.Empty;
			if (ex.InnerException != null)
				exMessage = String.Format(StartClass.ExceptionLongMask, ex.Message,
				                                     ex.InnerException.Message);
			else
				exMessage = String.Format(StartClass.ExceptionShortMask, ex.Message);

			if (mainForm != null && !mainForm.Disposing)
				MessageBox.Show(StartClass.mainForm, exMessage, Application.ProductName,
				                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			else 
				MessageBox.Show(exMessage, Application.ProductName, MessageBoxButtons.OK,
				                MessageBoxIcon.Asterisk);
		}

		private static void parseArguments()
		{
			String cmdLine	= System.Environment.CommandLine;
			// Each switch needs whitespace before its dash or slash, so the match cannot start at
			// the beginning of the command line.
			Regex silentRegex		= new Regex("\\s+-s|\\s+/s");
			Regex invisibleRegex	= new Regex("\\s+-i|\\s+/i");
			Regex autocloseRegex	= new Regex("\\s+-c|\\s+/c");
			// For example, "app.exe" /f:"a.cfg" -s gives configFile a.cfg and silentMode true.
			// Without an /f: switch the group is empty, so configFile is an empty string.
			Regex fileRegex		= new Regex("(^|\\s+)(/|-)f:(\"?)(?<file>[^\"]+)",
			                              RegexOptions.ExplicitCapture);
			silentMode	= silentRegex.Match(cmdLine).Success;
			invisibleMode	= invisibleRegex.Match(cmdLine).Success;
			closeAutomatic	= autocloseRegex.Match(cmdLine).Success;
			configFile = fileRegex.Match(cmdLine).Groups["file"].Value;
		}

		[STAThread]
		private static void Main(String[] args)
		{
			try
			{
				String appGUID = "375970CF-1EC1-4508-8C51-BCF574448FD8";
				Mutex mut = new Mutex(false,appGUID);

				// The call waits at most 10 ms. Not getting the named mutex means another instance
				// holds it.
				if (mut.WaitOne(10,false))
				{
					mainForm = new MainForm();

					try
					{
						Application.Run(mainForm);
						mainForm.Dispose();
					}
					catch
					{}

					// Keeps the mutex reachable until the form closes, so it is not collected
					// while this instance runs.
					GC.KeepAlive(mut);
				}
				else
				{
					try
					{
						Process currentProc = Process.GetCurrentProcess();
						Process[] procByName = Process.GetProcessesByName(currentProc.ProcessName);
						foreach(Process proc in procByName)
						{
							// Skips this process and activates the first other process with the
							// same name, restoring its window first if it is minimized.
							if(proc.Id != currentProc.Id)
							{
								IntPtr windowHandle = proc.MainWindowHandle;
								if(SaveNativeMethods.IsIconic(windowHandle)>0)
								{
									SaveNativeMethods.OpenIcon(windowHandle);
								}
								StartClass.SaveNativeMethods.SetForegroundWindow(windowHandle);
								break;
							}
						}
					}
					catch(SecurityException e)
					{
						ExceptionPublication(e);
					}
					catch(InvalidOperationException e)
					{
						ExceptionPublication(e);
					}
				}
			}
			catch(Exception e)
			{
				ExceptionPublication(e);
			}
		} // Main
	} // class
}
