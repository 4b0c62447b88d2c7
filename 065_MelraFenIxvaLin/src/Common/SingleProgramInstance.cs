using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace MelraFen.IxvaLin.Common
{
	/// <summary>
	/// Tells whether this is the first running copy of the program, and brings that copy to the
	/// front from a second one.
	/// </summary>
	/// <remarks>
	/// The first copy owns a named mutex. Mono on Unix shares no named mutex between processes, so
	/// a running process with this program's name counts too. There a second copy asks the first
	/// through a signal file in the temp folder, which the first one watches.
	/// </remarks>
	public class SingleProgramInstance : IDisposable
	{
		[DllImport("user32.dll")]
		private static extern bool SetForegroundWindow(IntPtr hWnd);
		[DllImport("user32.dll")]
		private static extern bool IsIconic(IntPtr hWnd);
		[DllImport("user32.dll")]
		private static extern bool OpenIcon(IntPtr hWnd);

		private Mutex mutex;
		private bool ownsMutex;
		private bool isFirst;
		private string signalFile;
		private FileSystemWatcher watcher;

		/// <param name="identifier">Name of the mutex, the same for every build.</param>
		/// <param name="global">True: one copy per machine; false: one per user session.</param>
		public SingleProgramInstance(string identifier, bool global)
		{
			mutex = new Mutex(true, (global ? "Global\\" : "Local\\") + identifier, out ownsMutex);
			isFirst = ownsMutex && OtherProcess() == null;

			signalFile = Path.Combine(Path.GetTempPath(), identifier + ".activate");
			if (isFirst && Environment.OSVersion.Platform == PlatformID.Unix)
			{
				watcher = new FileSystemWatcher(Path.GetTempPath(), identifier + ".activate");
				watcher.Created += new FileSystemEventHandler(watcher_Signalled);
				watcher.Changed += new FileSystemEventHandler(watcher_Signalled);
				watcher.EnableRaisingEvents = true;
			}
		}

		public bool IsFirst
		{
			get { return isFirst; }
		}

		/// <summary>
		/// Restores the first copy's window if it is minimized and brings it to the front.
		/// </summary>
		public void ReactivateFirstProcess()
		{
			if (Environment.OSVersion.Platform == PlatformID.Unix)
			{
				File.WriteAllText(signalFile, Process.GetCurrentProcess().Id.ToString());
				return;
			}
			Process other = OtherProcess();
			if (other == null)
				return;
			IntPtr hWnd = other.MainWindowHandle;
			if (IsIconic(hWnd))
				OpenIcon(hWnd);
			SetForegroundWindow(hWnd);
		}

		/// <summary>
		/// Another running process of this program, or null.
		/// </summary>
		private static Process OtherProcess()
		{
			Process current = Process.GetCurrentProcess();
			foreach (Process process in Process.GetProcessesByName(current.ProcessName))
			{
				if (process.Id != current.Id)
					return process;
			}
			return null;
		}

		/// <summary>
		/// A second copy has asked for the window (Unix): the main window is restored and
		/// activated on its own thread.
		/// </summary>
		private void watcher_Signalled(object sender, FileSystemEventArgs e)
		{
			if (Application.OpenForms.Count == 0)
				return;
			Form form = Application.OpenForms[0];
			form.BeginInvoke(new MethodInvoker(delegate
			{
				if (form.WindowState == FormWindowState.Minimized)
					form.WindowState = FormWindowState.Normal;
				form.Activate();
				form.BringToFront();
			}));
		}

		public void Dispose()
		{
			if (watcher != null)
				watcher.Dispose();
			if (ownsMutex)
				mutex.ReleaseMutex();
			mutex.Close();
		}
	}
}
