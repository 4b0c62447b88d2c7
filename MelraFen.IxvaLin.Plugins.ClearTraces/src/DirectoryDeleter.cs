using System;
using System.IO;

namespace MelraFen.IxvaLin.Win32
{
	/// <summary>
	/// Deletes the contents of a folder, as the buttons that clear the cookies, the cache and the
	/// history need it.
	/// </summary>
	public class DirectoryDeleter
	{
		/// <summary>
		/// Private constructor; only static members are used.
		/// </summary>
		private DirectoryDeleter()
		{
		}

		/// <summary>
		/// Deletes the files in path and, with recursive, its subfolders with everything in them;
		/// with deleteRoot the folder itself goes too. A file or folder that cannot be deleted
		/// (locked, in use) is skipped and the rest is deleted. A missing path throws
		/// DirectoryNotFoundException.
		/// </summary>
		public static void Delete(string path, bool deleteRoot, bool recursive)
		{
			foreach(string file in Directory.GetFiles(path))
			{
				try
				{
					File.Delete(file);
				}
				catch
				{
					// try next file
				}
			}

			if(recursive)
			{
				foreach(string directory in Directory.GetDirectories(path))
				{
					Delete(directory, true, true);
				}
			}

			if(deleteRoot)
			{
				try
				{
					Directory.Delete(path, false);
				}
				catch
				{
					// a folder that still holds a skipped file stays
				}
			}
		}
	}
}
