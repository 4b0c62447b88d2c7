using MelraFen.IxvaLin.Plugins;
using MelraFen.Win32;

[assembly: CompatibleWindowsVersion(WinVersions.WindowsXP)]
