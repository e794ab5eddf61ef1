using System.Reflection;

// Read by the title (ShowTitle, LogTitle).
[assembly: AssemblyTitle("PAMCLI")]
[assembly: AssemblyVersion("5.11.0.0")]
[assembly: AssemblyFileVersion("5.11.0.0")]
