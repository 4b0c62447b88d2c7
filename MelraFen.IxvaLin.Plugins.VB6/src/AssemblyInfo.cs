using MelraFen.IxvaLin.Plugins;
using MelraFen.Win32;

[assembly: CompatibleWindowsVersion(WinVersions.Windows2000 | WinVersions.WindowsXP)]
