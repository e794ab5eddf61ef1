using System.Reflection;

// Read by the title and help (ProgName, ProgVersion).
[assembly: AssemblyTitle("xloadercli")]
[assembly: AssemblyVersion("5.11.0.0")]
[assembly: AssemblyFileVersion("5.11.0.0")]
