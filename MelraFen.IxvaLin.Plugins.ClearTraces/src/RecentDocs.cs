using System;
using System.Runtime.InteropServices;

namespace MelraFen.IxvaLin.Plugins
{
	public class RecentDocs
	{
		/// <summary>
		/// Private constructor; only static members are used.
		/// </summary>
		private RecentDocs()
		{
		}


		public static void ClearRecentDocs()
		{
			SHClearRecentDocs(3, IntPtr.Zero);
		}

		/// <summary>
		/// Binds to SHAddToRecentDocs; a null pv makes that call clear the whole recent-documents
		/// list.
		/// </summary>
		[DllImport("shell32", EntryPoint = "SHAddToRecentDocs", CharSet = CharSet.Auto, SetLastError = true)]
		static internal extern void SHClearRecentDocs(int uFlags, IntPtr pv);
	}
}
