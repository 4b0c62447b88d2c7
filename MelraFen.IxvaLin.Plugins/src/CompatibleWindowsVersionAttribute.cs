using System;
using MelraFen.Win32;

namespace MelraFen.IxvaLin.Plugins
{
	/// <summary>
	/// A custom attribute to tell the plugin on which Windows versions the tweak is compatible.
	/// </summary>
	[AttributeUsage(AttributeTargets.Assembly)]
	public class CompatibleWindowsVersionAttribute : Attribute
	{
		/// <summary>
		/// This is read-only after construction, and only one value is given per attribute
		/// instance.
		/// </summary>
		public readonly WinVersions winVersions; 
		public CompatibleWindowsVersionAttribute(WinVersions winVersions)
		{
			this.winVersions=winVersions;
		}
	}
}
