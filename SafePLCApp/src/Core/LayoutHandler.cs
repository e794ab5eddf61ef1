/*
 * Saves the docking layout of a DockLayoutManager to XML files in the app's layout directory and
 * loads it back, or restores it from an in-memory snapshot. The file used depends on whether
 * device interface mode is active. The snapshot is static state shared by every reset and by the
 * fallback in LoadLayoutFromFile, and reset does nothing until Init or SaveDefaultLayout has
 * stored it. During any load the first DocumentGroup is detached and later swapped back in place
 * of the restored one.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Core.Serialization;
using DevExpress.Xpf.Docking;
using DevExpress.Xpf.Ribbon;
using SafePLC;
using SafePLCBase.Interfaces;
using Window = System.Windows.Window;

namespace SafePLCApp.Core
{
  public static class LayoutHandler
  {
    /// <summary>
    /// Holds the layout as it was at Init or at the last SaveDefaultLayout; each save replaces it
    /// with a new stream, and it is rewound before every read.
    /// </summary>
    private static Stream _currentDefaultLayoutStream;
    /// <summary>
    /// Read on every call, so load and save pick the normal or device interface file according to
    /// the mode at that moment.
    /// </summary>
    private static bool IsDevIntMode { get { return SafePlcApi.Current.Main.IsDeviceInterfaceMode; } }
    private static string UserNormalLayoutName { get { return "normal_layout_1.xml"; } }
    private static string UserDevIntLayoutName { get { return "dev_int_layout_1.xml"; } }
    private static string UserExportLayoutName { get { return "export_layout_1.xml"; } }

    public static void Init(DockLayoutManager dockMgr)
    {
      // Captions are left out of saved and restored layouts, so they come from the running UI
      // rather than from the XML or the snapshot.
      dockMgr.AddHandler(DXSerializer.AllowPropertyEvent,
        new AllowPropertyEventHandler((sender, args) =>
        {
          if (args.DependencyProperty == BaseLayoutItem.CaptionProperty)
          {
            args.Allow = false;
          }
        }));
      // The default snapshot therefore reflects the layout at the moment Init runs.
      SaveDefaultLayout(dockMgr);
    }

    public static void SaveDefaultLayout(DockLayoutManager dockMgr)
    {
      _currentDefaultLayoutStream = new MemoryStream();
      dockMgr.SaveLayoutToStream(_currentDefaultLayoutStream);
      _currentDefaultLayoutStream.Seek(0, SeekOrigin.Begin);
    }

    public static void ResetLayout(DockLayoutManager dockMgr, RibbonControl rc)
    {
      LoadLayout(dockMgr, rc, true, false, null);
    }

    public static void LoadUserLayout(DockLayoutManager dockMgr, RibbonControl rc, bool selectRibbonPage)
    {
      LoadLayout(dockMgr,
        rc,
        false,
        selectRibbonPage,
        IsDevIntMode ? UserDevIntLayoutName : UserNormalLayoutName);
    }

    public static void LoadUserNormalLayout(DockLayoutManager dockMgr, RibbonControl rc, bool selectRibbonPage)
    {
      LoadLayout(dockMgr, rc, false, selectRibbonPage, UserNormalLayoutName);
    }

    public static void LoadUserDevIntLayout(DockLayoutManager dockMgr, RibbonControl rc, bool selectRibbonPage)
    {
      LoadLayout(dockMgr, rc, false, selectRibbonPage, UserDevIntLayoutName);
    }

    public static void SaveUserLayoutToFile(DockLayoutManager dockMgr)
    {
      SaveLayoutToFile(dockMgr, IsDevIntMode ? UserDevIntLayoutName : UserNormalLayoutName);
    }

    public static void SaveUserNormalLayoutToFile(DockLayoutManager dockMgr)
    {
      SaveLayoutToFile(dockMgr, UserNormalLayoutName);
    }

    public static void SaveUserDevIntLayoutToFile(DockLayoutManager dockMgr)
    {
      SaveLayoutToFile(dockMgr, UserDevIntLayoutName);
    }

    private static void LoadLayout(DockLayoutManager dockMgr,
                                      RibbonControl rc,
                                      bool defaultLayout,
                                      bool selectRibbonPage,
                                      string filename)
    {
      // A reset before any snapshot exists returns here, leaving both the layout and the ribbon
      // untouched.
      if (defaultLayout && _currentDefaultLayoutStream == null) return;

      if (rc != null)
      {
        if (selectRibbonPage)
        {
          var defCategory = rc.Categories.FirstOrDefault();
          var page = defCategory?.Pages.FirstOrDefault();
          if (page != null)
          {
            rc.SelectedPage = rc.Categories.First().Pages.First();
            // For the normal layout file, the page whose name contains "Home" replaces the first
            // page as the selection.
            if (filename == UserNormalLayoutName)
              rc.SelectedPage = rc.Categories.First().Pages.First(obj => obj.Name.Contains("Home"));
          }
        }
      }

      // Only the first DocumentGroup found is handled; with none, topParent stays null and no swap
      // takes place.
      var schemesGroup = GetSchemesGroup(dockMgr);
      int topIndex = 0;
      LayoutGroup topParent = null;
      if (schemesGroup != null)
      {
        topParent = schemesGroup.Parent;
        topIndex = schemesGroup.Parent.Items.IndexOf(schemesGroup);
        schemesGroup.Parent.Remove(schemesGroup); // temporarily remove SchemesGroup for restoring current layout as default
      }

      string error;
      // On the file path, a missing directory or file gives false with an empty error.
      bool success = defaultLayout ? LoadLayoutFromStream(dockMgr, _currentDefaultLayoutStream, out error)
                                   : LoadLayoutFromFile(dockMgr, filename, out error);

      if (IsDevIntMode)
      {
        // A successful user file load keeps its saved pane state; after a reset or a failed load,
        // the library and properties panes are set to auto-hide on the right and are hidden.
        if (!success || defaultLayout)
        {
          CustomizeDevIntLayout(dockMgr);
        }
      }

      // Example: a user file that does not exist gives success false and an empty error, so the
      // group is put back, the snapshot is restored and no warning is shown; a file that throws on
      // restore sets the error, so the warning also appears.
      if (!success)
      {
        if (schemesGroup != null && topParent != null)
        {
          topParent.Insert(topIndex, schemesGroup); // re-insert SchemesGroup as it has been removed
        }
        // Loads the startup layout instead, unless restoring the startup layout is what just
        // failed, so the reset is not retried.
        if (!defaultLayout)
          ResetLayout(dockMgr, rc);
        if (!string.IsNullOrEmpty(error))
        {
          SafePlcApi.Current.SimpleDialogProvider.ShowWarning("IDS_Layout_Corrupted_Reset", showok: true);
        }
        return;
      }

      // The restored layout brings its own DocumentGroup, which is removed; the detached original
      // takes its index in the same parent, so the original group instance stays in the layout.
      var vOverviewGroup = GetSchemesGroup(dockMgr);
      if (vOverviewGroup != null)
      {
        var parent = vOverviewGroup.Parent;
        var index = parent.Items.IndexOf(vOverviewGroup);
        parent.Remove(vOverviewGroup);
        if (schemesGroup != null)
        {
          parent.Insert(index, schemesGroup); // re-insert SchemesGroup as it has been removed
        }
      }
      dockMgr.Update();
    }

    private static bool LoadLayoutFromStream(DockLayoutManager dockMgr, Stream stream, out string error)
    {
      error = "";
      try
      {
        // A null stream fails with an empty error, so LoadLayout shows no warning.
        if (stream == null) return false;
        stream.Seek(0, SeekOrigin.Begin);
        dockMgr.RestoreLayoutFromStream(stream);
        return true;
      }
      catch (Exception ex)
      {
        error = ex.Message;
        return false;
      }
    }

    private static bool LoadLayoutFromFile(DockLayoutManager dockMgr, string filename, out string error)
    {
      error = "";
      var path = AppInfo.Paths.LayoutDir;
      var fullPath = Path.Combine(path, filename);

      try
      {
        if (Directory.Exists(path) && File.Exists(fullPath))
        {
          dockMgr.RestoreLayoutFromXml(fullPath);
          return true;
        }
      }
      catch (Exception ex)
      {
        error = ex.Message;
        // The snapshot is already applied here when restoring the file throws; LoadLayout then
        // also calls ResetLayout.
        if (_currentDefaultLayoutStream != null)
        {
          _currentDefaultLayoutStream.Seek(0, SeekOrigin.Begin);
          dockMgr.RestoreLayoutFromStream(_currentDefaultLayoutStream);  // load by default
        }
        else
        {
          SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox("User layout is corrupted and also you don't have saved default layout in memory so it cannot be restored!", "Error", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
        }
      }
      return false;
    }

    private static void SaveLayoutToFile(DockLayoutManager dockMgr,
                                         string filename)
    {
      var path = AppInfo.Paths.LayoutDir;
      var fullPath = Path.Combine(path, filename);
      if (!Directory.Exists(path))
      {
        Directory.CreateDirectory(path);
      }
      dockMgr.SaveLayoutToXml(fullPath);
    }

    private static DocumentGroup GetSchemesGroup(DockLayoutManager dockMgr)
    {
      foreach (var item in DockLayoutManagerExtension.GetItems(dockMgr))
      {
        // Returns the first DocumentGroup in GetItems order, or null when there is none.
        if (item is DocumentGroup) return item as DocumentGroup;
      }
      return null;
    }

    private static void CustomizeDevIntLayout(DockLayoutManager dockMgr)
    {
      LayoutPanel paneLibrary = dockMgr.FindName("paneLibrary") as LayoutPanel;
      LayoutPanel paneProperties = dockMgr.FindName("paneProperties") as LayoutPanel;
      // Nothing changes unless both panes are found by name.
      if (paneLibrary != null && paneProperties != null)
      {
        AutoHideGroup.SetAutoHideType(paneLibrary, AutoHideType.Right);
        AutoHideGroup.SetAutoHideType(paneProperties, AutoHideType.Right);

        dockMgr.DockController.Hide(paneLibrary);
        dockMgr.DockController.Hide(paneProperties);
      }
    }
  }
}
