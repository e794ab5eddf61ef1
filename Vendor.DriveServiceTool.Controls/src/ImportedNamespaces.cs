// ParaGrid.cs imports Vendor.DriveServiceTool.ExceptionManager and .ExtensionMethods, and
// DmStaticTreeView.cs imports Vendor.DriveServiceTool.Resource; no file holds these namespaces
// and nothing from them is used, so they are declared here (empty but for a marker) to let the
// using lines resolve.
namespace Vendor.DriveServiceTool.ExceptionManager { internal static class NamespaceMarker { } }
namespace Vendor.DriveServiceTool.ExtensionMethods { internal static class NamespaceMarker { } }
namespace Vendor.DriveServiceTool.Resource { internal static class NamespaceMarker { } }
// HelpWiki.cs imports Vendor.DriveServiceTool.clineRS232 (the cline kernel's former assembly name) and
// uses nothing from it.
namespace Vendor.DriveServiceTool.clineRS232 { internal static class NamespaceMarker { } }
