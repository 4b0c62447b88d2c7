using System.Reflection;
using System.Runtime.CompilerServices;

[assembly: AssemblyTitle("IxvaLin")]
[assembly: AssemblyDescription("Shows and changes Windows settings through plugins.")]
[assembly: AssemblyCompany("MelraFen")]
[assembly: AssemblyProduct("IxvaLin")]
[assembly: AssemblyCopyright("Copyright © MelraFen")]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
[assembly: InternalsVisibleTo("MelraFen.IxvaLin.Tests")]
