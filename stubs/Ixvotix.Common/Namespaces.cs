// Stand-in for the common Ixvotix runtime libraries (platform interop, streaming, components,
// Pascal RTL types, design support). The SignalLab files only import these namespaces and call
// nothing in them, so each holds just an internal marker that makes the namespace exist.
namespace Ixvotix.PlatformInterop { internal static class NamespaceMarker { } }
namespace Ixvotix.Streaming { internal static class NamespaceMarker { } }
namespace Ixvotix.Components { internal static class NamespaceMarker { } }
namespace Ixvotix.PascalTypes.RTL { internal static class NamespaceMarker { } }
namespace Ixvotix.Design { internal static class NamespaceMarker { } }
namespace Ixvotix.BasicTypes { internal static class NamespaceMarker { } }
