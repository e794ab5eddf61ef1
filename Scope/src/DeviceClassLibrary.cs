// ScopeControl.Handlers.cs imports the namespace DeviceClassLibrary and uses nothing from it; no part
// declares it, so this marker makes the namespace exist.
namespace DeviceClassLibrary { internal static class NamespaceMarker { } }
