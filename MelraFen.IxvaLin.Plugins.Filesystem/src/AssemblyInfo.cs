using MelraFen.IxvaLin.Plugins;
using MelraFen.Win32;

[assembly: CompatibleWindowsVersion(WinVersions.WindowsNT4 | WinVersions.Windows2000 | WinVersions.WindowsXP | WinVersions.Windows2003)]
