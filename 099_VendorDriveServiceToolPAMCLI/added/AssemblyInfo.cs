using System.Reflection;

// Read by the title (ShowTitle, LogTitle).
[assembly: AssemblyTitle("PAMCLI")]
[assembly: AssemblyVersion("5.0.0.0")]
[assembly: AssemblyFileVersion("5.0.0.0")]
