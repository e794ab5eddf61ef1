using System.Reflection;

// Written for this part: the assembly attributes that Form1 (company: the settings folder it migrates)
// and the application domain setup (company and file version: the registry key of the kernel folders) read.
[assembly: AssemblyTitle("DriveService")]
[assembly: AssemblyProduct("DriveService")]
[assembly: AssemblyCompany("Vendor")]
[assembly: AssemblyVersion("5.11.0.0")]
[assembly: AssemblyFileVersion("5.11.0.0")]
// The main program's tests reach its option pages (internal classes) as the options dialog holds them.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Main.Tests")]
