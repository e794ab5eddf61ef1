using System.Reflection;

// The kernel version: plug-ins are checked against it (BService.KernelVersion, KernelFileVersion).
[assembly: AssemblyTitle("Vendor.DriveServiceTool.Abstracts")]
[assembly: AssemblyVersion("5.11.0.0")]
[assembly: AssemblyFileVersion("5.11.0.0")]
