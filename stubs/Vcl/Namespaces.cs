// Stand-in for the Vcl component runtime: namespaces of the runtime (ATL bridge, design support,
// Vcs helpers, Win32 helpers) that the SignalLab files import but call nothing in; each holds
// just an internal marker that makes the namespace exist.
namespace Vcl.Atl { internal static class NamespaceMarker { } }
namespace Vcl.Design { internal static class NamespaceMarker { } }
namespace Vcs { internal static class NamespaceMarker { } }
namespace Plachet.Win32 { internal static class NamespaceMarker { } }
