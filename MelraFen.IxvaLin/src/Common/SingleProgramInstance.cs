using System;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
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
	/// On Windows the first copy owns a named mutex, and a second one finds the first process by
	/// its name. Mono on Unix shares no named mutex between processes and names every process
	/// after itself, so there the first copy listens on a port of the loopback address, derived
	/// from the identifier; a second copy cannot listen there, and connects to ask for the window.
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
		private int port;
		private TcpListener listener;

		/// <param name="identifier">Name of the mutex, the same for every build.</param>
		/// <param name="global">True: one copy per machine; false: one per user session.</param>
		public SingleProgramInstance(string identifier, bool global)
		{
			mutex = new Mutex(true, (global ? "Global\\" : "Local\\") + identifier, out ownsMutex);
			if (Environment.OSVersion.Platform != PlatformID.Unix)
			{
				isFirst = ownsMutex && OtherProcess() == null;
				return;
			}

			// A port of the dynamic range, the same for the same identifier.
			int hash = 0;
			foreach (char c in identifier)
				hash = unchecked(hash * 31 + c);
			port = 49152 + (int)((uint)hash % 16383);
			try
			{
				listener = new TcpListener(IPAddress.Loopback, port);
				listener.Start();
				listener.BeginAcceptTcpClient(new AsyncCallback(this.Reactivated), null);
				isFirst = true;
			}
			catch (SocketException)
			{
				listener = null;
				isFirst = false;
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
				using (TcpClient client = new TcpClient())
					client.Connect(IPAddress.Loopback, port);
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
		/// activated on its own thread, and the next request is awaited.
		/// </summary>
		private void Reactivated(IAsyncResult result)
		{
			try
			{
				listener.EndAcceptTcpClient(result).Close();
				listener.BeginAcceptTcpClient(new AsyncCallback(this.Reactivated), null);
			}
			catch (ObjectDisposedException)
			{
				// The listener was stopped at the end of the program.
				return;
			}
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
			if (listener != null)
				listener.Stop();
			if (ownsMutex)
				mutex.ReleaseMutex();
			mutex.Close();
		}
	}
}
