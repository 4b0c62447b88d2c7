using System.Reflection;

[assembly: AssemblyTitle("Cleaner")]
[assembly: AssemblyProduct("Cleaner")]
[assembly: AssemblyVersion("1.0.0.0")]
