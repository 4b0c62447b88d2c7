using System;
using System.Drawing;
using System.Security.Principal;
using System.Windows.Forms;

namespace MelraFen.Win32
{
	/// <summary>The Windows versions a plugin can be compatible with.</summary>
	[Flags]
	public enum WinVersions
	{
		Windows95 = 1,
		Windows98 = 2,
		WindowsME = 4,
		WindowsNT4 = 8,
		Windows2000 = 16,
		WindowsXP = 32,
		Windows2003 = 64
	}

	/// <summary>The size of a shell icon.</summary>
	public enum FileIconType
	{
		SmallIcon,
		LargeIcon
	}

	/// <summary>Facts about the running Windows and its shell.</summary>
	public static class Wrapper
	{
		/// <summary>
		/// The flag of the running Windows version; a system that is none of the known Windows
		/// versions gives no flag.
		/// </summary>
		public static WinVersions GetWinVersion()
		{
			OperatingSystem os = Environment.OSVersion;
			Version v = os.Version;
			if(os.Platform == PlatformID.Win32Windows)
			{
				if(v.Minor == 0) return WinVersions.Windows95;
				if(v.Minor == 10) return WinVersions.Windows98;
				if(v.Minor == 90) return WinVersions.WindowsME;
			}
			else if(os.Platform == PlatformID.Win32NT)
			{
				if(v.Major == 4) return WinVersions.WindowsNT4;
				if(v.Major == 5 && v.Minor == 0) return WinVersions.Windows2000;
				if(v.Major == 5 && v.Minor == 1) return WinVersions.WindowsXP;
				if(v.Major == 5 && v.Minor == 2) return WinVersions.Windows2003;
			}
			return 0;
		}

		/// <summary>True when the user is a member of the administrators.</summary>
		public static bool IsAdmin
		{
			get
			{
				try
				{
					WindowsPrincipal principal = new WindowsPrincipal(WindowsIdentity.GetCurrent());
					return principal.IsInRole(WindowsBuiltInRole.Administrator);
				}
				catch
				{
					return false;
				}
			}
		}

		/// <summary>
		/// Shortens a path with an ellipsis in its middle so that it fits the width of the control.
		/// </summary>
		public static string PathCompactPath(Control ctrl, string path)
		{
			if(path == null || TextRenderer.MeasureText(path, ctrl.Font).Width <= ctrl.ClientSize.Width)
				return path;
			string head = System.IO.Path.GetPathRoot(path) ?? string.Empty;
			string tail = path.Substring(head.Length);
			while(tail.Length > 0)
			{
				int separator = tail.IndexOfAny(new char[] {'\\', '/'}, 1);
				tail = separator < 0 ? string.Empty : tail.Substring(separator);
				string compact = head + "..." + tail;
				if(TextRenderer.MeasureText(compact, ctrl.Font).Width <= ctrl.ClientSize.Width || separator < 0)
					return compact;
			}
			return head + "...";
		}

		/// <summary>The icon the shell shows for the file.</summary>
		public static Icon GetAssociatedFileIcon(string file, FileIconType type)
		{
			Icon icon = Icon.ExtractAssociatedIcon(file);
			if(icon == null || type == FileIconType.LargeIcon)
				return icon;
			return new Icon(icon, SystemInformation.SmallIconSize);
		}
	}
}
