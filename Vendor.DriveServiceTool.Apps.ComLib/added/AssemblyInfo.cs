using System.Reflection;

// Read by Directories (title and file version name the documents folder) and by ALVERO_AppDomain
// (company and file version name the registry key of the kernel folders).
[assembly: AssemblyTitle("Vendor.DriveServiceTool.Apps.ComLib")]
[assembly: AssemblyCompany("Vendor")]
[assembly: AssemblyVersion("5.11.0.0")]
[assembly: AssemblyFileVersion("5.11.0.0")]
