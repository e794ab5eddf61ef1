// The assembly attributes that OptionSettings.UserAppDocPath reads (company, product, version: the
// settings folder) and Options reads (title); no AssemblyInfo came with the code.
using System.Reflection;

[assembly: AssemblyTitle("SafetyCom")]
[assembly: AssemblyProduct("SafetyCom")]
[assembly: AssemblyCompany("Vendor")]
[assembly: AssemblyVersion("5.0.0.0")]
[assembly: AssemblyFileVersion("5.0.0.0")]
