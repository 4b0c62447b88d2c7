using MelraFen.IxvaLin.Plugins;
using MelraFen.Win32;

[assembly: CompatibleWindowsVersion(WinVersions.Windows95 | WinVersions.Windows98 | WinVersions.WindowsME | WinVersions.WindowsNT4 | WinVersions.Windows2000 | WinVersions.WindowsXP | WinVersions.Windows2003)]
