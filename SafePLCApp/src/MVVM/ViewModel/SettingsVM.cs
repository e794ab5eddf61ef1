/*
 * Backs a settings dialog whose changes are either kept or rolled back when the window closes. The
 * constructor first stores each current setting in a readonly _old field. It then wraps the
 * choices for language, theme, grid multiplier, save-document format and device group in
 * collection views, selects the current value in each, and hooks their CurrentChanged events.
 * Language, theme, save-document format and device-group selections are pushed to the running
 * application as soon as they change. Paths, flags and the grid multiplier stay in this object
 * until closing. Ok sets _okClicked before sending the "CloseView" message, so ClosingWindow can
 * then either create folders and persist every value or write the stored old values back;
 * ClosedWindow later handles a changed device group.
 */
using System;
using System.Linq;

namespace SafePLCApp.MVVM.ViewModel {
  public class SettingsVM : SafePLC.MVVM.ViewModel.ViewModelBase {
    /// <summary>
    /// Takes the closing CancelEventArgs so that ClosingWindow can set Cancel and keep the window
    /// open when folder creation fails.
    /// </summary>
    public GalaSoft.MvvmLight.Command.RelayCommand<System.ComponentModel.CancelEventArgs> WindowClosingCommand { get; private set; }
    public GalaSoft.MvvmLight.Command.RelayCommand WindowClosedCommand { get; private set; }
    public GalaSoft.MvvmLight.Command.RelayCommand CancelCommand { get; private set; }
    public GalaSoft.MvvmLight.Command.RelayCommand OkCommand { get; private set; }
    public GalaSoft.MvvmLight.Command.RelayCommand<string> ResetPathCommand { get; private set; }
    public GalaSoft.MvvmLight.Command.RelayCommand<string> SelectFolderDialogCommand { get; private set; }
    public GalaSoft.MvvmLight.Command.RelayCommand SelectLibraryPathCommand { get; private set; }
    public SettingsVM() {

      System.Collections.Generic.List<DevExpress.Xpf.Core.Theme> themes;
      bool selected;
      System.Collections.Generic.List<double> gridMultiplier;
      System.Collections.Generic.IEnumerable<SafePLCBase.Core.Utilities.SaveDocumentSetting> saveDocSettings;
      System.Collections.Generic.Dictionary<string, string> deviceGroupDefinitions;
      // Stored before the selection handler is attached; ClosingWindow uses it to detect a
      // language change on OK or to restore the language otherwise.
      _oldCultureName = SafePLC.SafePlcApi.Current.LocalizationMgr.CurrentCultureName;
      Languages = System.Windows.Data.CollectionViewSource.GetDefaultView(SafePLC.Core.LocalizationMgr.GetSupportedLocalizations());
      // Matches by comparing with a new CultureInfo built from the stored name; if no item is
      // equal, the view has no current item, which the null check in the handler below covers.
      Languages.MoveCurrentTo(new System.Globalization.CultureInfo(SafePLC.SafePlcApi.Current.LocalizationMgr.CurrentCultureName));
      Languages.CurrentChanged += (s, e) => {
        if (Languages.CurrentItem != null) { SafePLC.SafePlcApi.Current.LocalizationMgr.CurrentCultureName = Languages.CurrentItem.ToString(); }
      };
      _oldThemeName = DevExpress.Xpf.Core.ThemeManager.ApplicationThemeName;
      themes = new System.Collections.Generic.List<DevExpress.Xpf.Core.Theme>(DevExpress.Xpf.Core.Theme.Themes.Count);
      // Two named themes are left out of the choices, so the current application theme may not be
      // in this list.
      themes.AddRange(DevExpress.Xpf.Core.Theme.Themes.Where(theme => theme.Name != "Office2013" && theme.Name != "VS2010"));
      Themes = System.Windows.Data.CollectionViewSource.GetDefaultView(themes);
      selected = Themes.MoveCurrentTo(DevExpress.Xpf.Core.Theme.FindTheme(DevExpress.Xpf.Core.ThemeManager.ApplicationThemeName));
      // Falls back to Theme.Default when the running theme is not offered, for example when it is
      // one of the two excluded above.
      if (!selected) { Themes.MoveCurrentTo(DevExpress.Xpf.Core.Theme.Default); }
      Themes.CurrentChanged += (s, e) => {
        DevExpress.Xpf.Core.ThemeManager.ApplicationThemeName = ((DevExpress.Xpf.Core.Theme)Themes.CurrentItem).Name;
      };
      _oldGridSize = SafePLC.Core.PropertiesProvider.CanvasCurrentSquareSize;
      gridMultiplier = SafePLC.Core.Constants.GridSizesMultipliers;
      GridSizesMultipliers = System.Windows.Data.CollectionViewSource.GetDefaultView(gridMultiplier);
      // The grid multiplier is not applied live: its handler has an empty body, and the value is
      // written only in ClosingWindow after OK.
      GridSizesMultipliers.MoveCurrentTo(SafePLC.Core.PropertiesProvider.CanvasCurrentGridMultiplier);
      GridSizesMultipliers.CurrentChanged += GridSizesOnCurrentChanged;
      _oldSaveDocumentSetting = SafePLC.Core.PropertiesProvider.SaveDocumentSetting;
      // SaveFormatDv1 is never offered; if it is the stored setting, FirstOrDefault below finds
      // nothing and the view starts with no current item.
      saveDocSettings = SafePLCBase.Core.Utilities.Utils.GetValuesOfEnum < SafePLCBase.Core.Utilities.SaveDocumentSetting>().Where(e => e != SafePLCBase.Core.Utilities.SaveDocumentSetting.SaveFormatDv1);
      var converter = new SafePLCApp.MVVM.Converters.SaveDocumentSettingToStringConverter();
      // Anonymous items pair each value with its display text. Select is lazy, so FirstOrDefault
      // below builds new objects, but anonymous types compare by their property values, so
      // MoveCurrentTo still finds the matching view item.
      var typeList = saveDocSettings.Select(en => new { Value = en, Name = converter.Convert(en, null, null, null) });
      SaveDocumentSettings = System.Windows.Data.CollectionViewSource.GetDefaultView(typeList);
      SaveDocumentSettings.MoveCurrentTo(typeList.FirstOrDefault(w => w.Value == _oldSaveDocumentSetting));
      SaveDocumentSettings.CurrentChanged += SaveDocumentSettingsOnCurrentChanged;
      _oldDeviceGroupSetting = SafePLC.Core.PropertiesProvider.DeviceGroupSetting;
      deviceGroupDefinitions = SafePLC.SafePlcApi.Current.DeviceGroupDefinitions;
      // A null or empty definition set is given a single "Default" entry, so the view always has
      // at least one item to select.
      if (deviceGroupDefinitions == null) { deviceGroupDefinitions = new System.Collections.Generic.Dictionary<string, string>(); }
      if (!deviceGroupDefinitions.Any()) { deviceGroupDefinitions.Add("Default", "IDS_Device_Group_Default"); }
      DeviceGroupSettings = System.Windows.Data.CollectionViewSource.GetDefaultView(deviceGroupDefinitions);
      // Selects the stored group key if it is present, otherwise the first entry.
      DeviceGroupSettings.MoveCurrentTo(deviceGroupDefinitions.Any(p => p.Key == _oldDeviceGroupSetting) ? deviceGroupDefinitions.First(p => p.Key == _oldDeviceGroupSetting) : deviceGroupDefinitions.FirstOrDefault());
      DeviceGroupSettings.CurrentChanged += DeviceGroupSettingsOnCurrentChanged;
      _oldPathUserGroups = SafePLC.Core.PropertiesProvider.PathUserGroups;
      _oldPathUserDecProfiles = SafePLC.Core.PropertiesProvider.PathUserComplexProfiles;
      _oldPathLibrary = SafePLC.Core.PropertiesProvider.LibraryNewDocumentFullPath;
      // Working copies start equal to the stored values and are set through the fields, which
      // skips the PathLibrary setter's branding check and change notifications during
      // construction.
      _pathUserGroups = _oldPathUserGroups;
      _pathUserDecProfiles = _oldPathUserDecProfiles;
      _pathLibrary = _oldPathLibrary;
      _oldSaveCompilationOutputToLogFile = SafePLC.Core.PropertiesProvider.SaveCompilationOutputToLogFile;
      SaveCompilationOutputToLogFile = _oldSaveCompilationOutputToLogFile;
      _oldSaveConfigurationToBinaryFiles = SafePLC.Core.PropertiesProvider.SaveConfigurationToBinaryFiles;
      SaveConfigurationToBinaryFiles = _oldSaveConfigurationToBinaryFiles;
      // Chained assignment: the stored value and the editable property both take the current
      // provider value.
      _oldIsAutoRecovery = IsAutoRecovery = SafePLC.Core.PropertiesProvider.IsAutoRecovery;
      _oldAutoRecoveryInterval = AutoRecoveryInterval = SafePLC.Core.PropertiesProvider.AutoRecoveryInterval;
      WindowClosingCommand = new GalaSoft.MvvmLight.Command.RelayCommand<System.ComponentModel.CancelEventArgs>(ClosingWindow);
      WindowClosedCommand = new GalaSoft.MvvmLight.Command.RelayCommand(ClosedWindow);
      CancelCommand = new GalaSoft.MvvmLight.Command.RelayCommand(Cancel);
      OkCommand = new GalaSoft.MvvmLight.Command.RelayCommand(Ok);
      ResetPathCommand = new GalaSoft.MvvmLight.Command.RelayCommand<string>(ResetPathToDefault);
      SelectFolderDialogCommand = new GalaSoft.MvvmLight.Command.RelayCommand<string>(SelectFolderDialog);
      SelectLibraryPathCommand = new GalaSoft.MvvmLight.Command.RelayCommand(SelectLibraryPathExecute);
    }

    public System.ComponentModel.ICollectionView Languages { get; private set; }
    public System.ComponentModel.ICollectionView Themes { get; private set; }
    public System.ComponentModel.ICollectionView GridSizesMultipliers { get; private set; }
    public System.ComponentModel.ICollectionView SaveDocumentSettings { get; private set; }
    public System.ComponentModel.ICollectionView DeviceGroupSettings { get; private set; }
    public bool SaveCompilationOutputToLogFile { get; set; }
    public bool SaveConfigurationToBinaryFiles { get; set; }
    public string PathUserGroups { get { return _pathUserGroups; } set { _pathUserGroups = value; RaisePropertyChanged("PathUserGroups"); } }
    public string PathUserComplexProfiles { get { return _pathUserDecProfiles; } set { _pathUserDecProfiles = value; RaisePropertyChanged("PathUserComplexProfiles"); } }
    public string PathLibrary {
      get { return _pathLibrary; }
      set {
        // A value that fails library validation is dropped: the field stays unchanged and no
        // notification is raised.
        if (!this.OnLibraryPathChange(value)) return;
        _pathLibrary = value;
        this.RaisePropertyChanged("PathLibrary");
        // The description is derived from PathLibrary, so bindings are told to read it again.
        this.RaisePropertyChanged("LibraryDescriptionContent");
      }
    }
    /// <summary>
    /// Has no cache: each read resolves the path and parses the description XAML again.
    /// </summary>
    public System.Windows.FrameworkElement LibraryDescriptionContent { get { return this.GetLibraryDescriptionContent(PathLibrary); } }
    public int AutoRecoveryInterval { get; set; }
    public bool IsAutoRecovery { get { return _isAutoRecovery; } set { _isAutoRecovery = value; RaisePropertyChanged("IsAutoRecovery"); } }
    readonly string _oldCultureName;
    readonly string _oldThemeName;
    readonly bool _oldSaveCompilationOutputToLogFile;
    readonly bool _oldSaveConfigurationToBinaryFiles;
    readonly bool _oldIsAutoRecovery;
    readonly int _oldAutoRecoveryInterval;
    readonly double _oldGridSize;
    readonly string _oldPathUserGroups;
    readonly string _oldPathUserDecProfiles;
    readonly string _oldPathLibrary;
    readonly SafePLCBase.Core.Utilities.SaveDocumentSetting _oldSaveDocumentSetting;
    readonly string _oldDeviceGroupSetting;
    /// <summary>
    /// Set only by Ok and cleared again when folder creation fails; it decides whether
    /// ClosingWindow saves or reverts.
    /// </summary>
    bool _okClicked;
    string _pathUserGroups;
    string _pathUserDecProfiles;
    string _pathLibrary;
    bool _isAutoRecovery;
    void GridSizesOnCurrentChanged(object sender, EventArgs eventArgs) {
    }
    void SaveDocumentSettingsOnCurrentChanged(object sender, EventArgs e) {
      // The source is the sequence of anonymous items, which can be read as IEnumerable<object>
      // because its elements are reference types. The Value property is then read by name because
      // the anonymous type cannot be named here.
      var collection = SaveDocumentSettings.SourceCollection as System.Collections.Generic.IEnumerable<object>;
      var propvalue = collection?.FirstOrDefault(i => object.Equals(i, SaveDocumentSettings.CurrentItem));
      if (null != propvalue) { SafePLC.Core.PropertiesProvider.SaveDocumentSetting = (SafePLCBase.Core.Utilities.SaveDocumentSetting)SafePLCBase.Core.Utilities.Utils.GetValueOfProperty<object>(propvalue, "Value"); }
    }
    void DeviceGroupSettingsOnCurrentChanged(object sender, EventArgs e) {
      if (DeviceGroupSettings.CurrentItem != null) {
        // The view wraps the dictionary, so each item is a KeyValuePair and only its key is stored
        // as the setting.
        SafePLC.Core.PropertiesProvider.DeviceGroupSetting = ((System.Collections.Generic.KeyValuePair < string, string>)DeviceGroupSettings.CurrentItem).Key;
      }
    }
    /// <summary>
    /// Runs after closing and only after OK with a document open. For example, with old setting
    /// "A", new setting "B" and document group "A", the user is asked whether to switch the
    /// document and the command runs on Yes if it can execute. If the document is already "B", only
    /// a notice is shown.
    /// </summary>
    void ClosedWindow() {
      if (_okClicked && null != SafePLC.SafePlcApi.Current.Main.Document) {
        if (_oldDeviceGroupSetting != SafePLC.Core.PropertiesProvider.DeviceGroupSetting) {
          var docDGrId = SafePLC.SafePlcApi.Current.Main.Document.DeviceGroupId;
          if (SafePLC.Core.PropertiesProvider.DeviceGroupSetting != docDGrId) {
            var mbr = SafePLC.SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox("IDS_Device_Group_Changed_Settings", "IDS_Attention", System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Question);
            if (mbr == System.Windows.MessageBoxResult.Yes && SafePLC.Core.Commands.Commands.ChangeDevGroupCommand.CanExecute(SafePLC.Core.PropertiesProvider.DeviceGroupSetting)) {
              SafePLC.Core.Commands.Commands.ChangeDevGroupCommand.Execute(SafePLC.Core.PropertiesProvider.DeviceGroupSetting);
            }
          } else {
            SafePLC.SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox("IDS_Device_Group_Changed", "IDS_Attention", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);
          }
        }
      }
    }

    /// <summary>
    /// OK path: create any missing folders, then copy every value to the providers and save. Any
    /// other close, such as Cancel or the window's own close button, restores the stored old values
    /// instead.
    /// </summary>
    void ClosingWindow(System.ComponentModel.CancelEventArgs args) {
      if (_okClicked) {
        if (_oldCultureName != SafePLC.SafePlcApi.Current.LocalizationMgr.CurrentCultureName) SafePLC.SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox("IDS_Settings_Language_Changed", "IDS_Attention", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);
        try {
          if (!string.IsNullOrEmpty(PathUserGroups) && !System.IO.Directory.Exists(PathUserGroups)) System.IO.Directory.CreateDirectory(PathUserGroups);
          if (!string.IsNullOrEmpty(PathUserComplexProfiles) && !System.IO.Directory.Exists(PathUserComplexProfiles)) System.IO.Directory.CreateDirectory(PathUserComplexProfiles);
          // The library path may name a file or a folder, so only its parent directory is created.
          if (!string.IsNullOrEmpty(System.IO.Path.GetDirectoryName(PathLibrary)) && !System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(PathLibrary))) System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(PathLibrary));
        } catch (Exception ex) {
          SafePLC.SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox(ex.Message, "IDS_Error", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
          // A failure keeps the window open and clears _okClicked, so a later close without OK
          // reverts. The early return also skips the unsubscription at the end, leaving the
          // handlers attached while the window stays open.
          args.Cancel = true;
          _okClicked = false;
          return;
        }
        if (PathLibrary != _oldPathLibrary) SafePLC.SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox("IDS_Library_Path_Changed", "IDS_Attention", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);
        // Culture and theme were already applied live; here they are only written to the settings
        // file object.
        SafePLC.AppInfo.SettingFile.MainSettings.CurrentCulture = SafePLC.SafePlcApi.Current.LocalizationMgr.CurrentCultureName;
        SafePLC.AppInfo.SettingFile.MainSettings.CurrentTheme = DevExpress.Xpf.Core.ThemeManager.ApplicationThemeName;
        // The grid multiplier takes effect only here. Save-document format and device group are
        // not set because their handlers already pushed them.
        SafePLC.Core.PropertiesProvider.CanvasCurrentGridMultiplier = (double)GridSizesMultipliers.CurrentItem;
        SafePLC.Core.PropertiesProvider.PathUserGroups = PathUserGroups;
        SafePLC.Core.PropertiesProvider.PathUserComplexProfiles = PathUserComplexProfiles;
        // The provider is assigned only when the value actually differs.
        if (SafePLC.Core.PropertiesProvider.LibraryNewDocumentFullPath != PathLibrary)
          SafePLC.Core.PropertiesProvider.LibraryNewDocumentFullPath = PathLibrary;
        SafePLC.Core.PropertiesProvider.SaveCompilationOutputToLogFile = SaveCompilationOutputToLogFile;
        SafePLC.Core.PropertiesProvider.SaveConfigurationToBinaryFiles = SaveConfigurationToBinaryFiles;
        SafePLC.Core.PropertiesProvider.IsAutoRecovery = IsAutoRecovery;
        SafePLC.Core.PropertiesProvider.AutoRecoveryInterval = AutoRecoveryInterval;
        SafePLC.Core.PropertiesProvider.SaveSettings();
      } else {
        // The grid multiplier needs no restore here because it was never applied.
        SafePLC.SafePlcApi.Current.LocalizationMgr.CurrentCultureName = _oldCultureName;
        DevExpress.Xpf.Core.ThemeManager.ApplicationThemeName = _oldThemeName;
        SafePLC.Core.PropertiesProvider.PathUserGroups = _oldPathUserGroups;
        SafePLC.Core.PropertiesProvider.PathUserComplexProfiles = _oldPathUserDecProfiles;
        if (SafePLC.Core.PropertiesProvider.LibraryNewDocumentFullPath != _oldPathLibrary)
          SafePLC.Core.PropertiesProvider.LibraryNewDocumentFullPath = _oldPathLibrary;
        SafePLC.Core.PropertiesProvider.SaveDocumentSetting = _oldSaveDocumentSetting;
        SafePLC.Core.PropertiesProvider.SaveCompilationOutputToLogFile = _oldSaveCompilationOutputToLogFile;
        SafePLC.Core.PropertiesProvider.SaveConfigurationToBinaryFiles = _oldSaveConfigurationToBinaryFiles;
        SafePLC.Core.PropertiesProvider.DeviceGroupSetting = _oldDeviceGroupSetting;
        SafePLC.Core.PropertiesProvider.IsAutoRecovery = _oldIsAutoRecovery;
        SafePLC.Core.PropertiesProvider.AutoRecoveryInterval = _oldAutoRecoveryInterval;
      }
      // Only these three handlers are detached; the language and theme lambdas stay subscribed to
      // their views.
      GridSizesMultipliers.CurrentChanged -= GridSizesOnCurrentChanged;
      SaveDocumentSettings.CurrentChanged -= SaveDocumentSettingsOnCurrentChanged;
      DeviceGroupSettings.CurrentChanged -= DeviceGroupSettingsOnCurrentChanged;
    }

    /// <summary>
    /// Only closes the view; the revert happens in ClosingWindow because _okClicked is still false.
    /// </summary>
    void Cancel() {
      GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(new GalaSoft.MvvmLight.Messaging.NotificationMessage("CloseView"));
    }

    void Ok() {
      _okClicked = true;
      GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(new GalaSoft.MvvmLight.Messaging.NotificationMessage("CloseView"));
    }

    /// <summary>
    /// Writes the default straight to the provider before copying it back, so the reset is live
    /// immediately and is undone by the revert branch on a close without OK. Unknown names do
    /// nothing.
    /// </summary>
    void ResetPathToDefault(string forPathProperty) {
      switch (forPathProperty) {
        case "PathUserGroups":
          SafePLC.Core.PropertiesProvider.PathUserGroups = SafePLC.Core.PropertiesProvider.DefaultPathUserGroups;
          this.PathUserGroups = SafePLC.Core.PropertiesProvider.PathUserGroups;
          break;

        case "PathUserComplexProfiles":
          SafePLC.Core.PropertiesProvider.PathUserComplexProfiles = SafePLC.Core.PropertiesProvider.DefaultPathUserComplexProfiles;
          this.PathUserComplexProfiles = SafePLC.Core.PropertiesProvider.PathUserComplexProfiles;
          break;

        case "PathLibrary":
          SafePLC.Core.PropertiesProvider.LibraryNewDocumentFullPath = null;
          // The provider is cleared and then read back, and the value passes through the
          // PathLibrary setter, whose validation can reject it.
          this.PathLibrary = SafePLC.Core.PropertiesProvider.LibraryNewDocumentFullPath;
          break;
      }
    }

    /// <summary>
    /// Only the two user-folder names are handled. Any other name still opens the dialog, but the
    /// result is discarded.
    /// </summary>
    void SelectFolderDialog(string forPathProperty) {
      string currentSetting = null;
      switch (forPathProperty) {
        case "PathUserGroups":
          currentSetting = this.PathUserGroups;
          break;

        case "PathUserComplexProfiles":
          currentSetting = this.PathUserComplexProfiles;
          break;
      }
      using (System.Windows.Forms.FolderBrowserDialog dlg = new System.Windows.Forms.FolderBrowserDialog()) {
        if (null != currentSetting) {
          // The dialog starts in the current folder only when one is set.
          dlg.SelectedPath = currentSetting;
        }
        dlg.Description = SafePLC.Core.LocalizationMgr.GetString("IDS_Select_Folder", true);
        System.Windows.Forms.DialogResult result = dlg.ShowDialog();
        if (result == System.Windows.Forms.DialogResult.OK) {
          switch (forPathProperty) {
            case "PathUserGroups":
              this.PathUserGroups = dlg.SelectedPath;
              break;

            case "PathUserComplexProfiles":
              this.PathUserComplexProfiles = dlg.SelectedPath;
              break;
          }
        }
      }
    }

    void SelectLibraryPathExecute() {
      var filePath = this.ShowOpenLibraryDialog();
      if (!string.IsNullOrEmpty(filePath)) {
        // A chosen file with the "lib" extension, compared without case, is replaced by its
        // folder. For example, "D:\Libs\a.LIB" becomes "D:\Libs", while "D:\Libs\a.library" is
        // kept as the file itself.
        if (string.Equals(System.IO.Path.GetExtension(filePath).TrimStart('.'), SafePLCBase.Core.Utilities.LibraryFileExtension.lib.ToString(), StringComparison.OrdinalIgnoreCase)) {
          this.PathLibrary = System.IO.Path.GetDirectoryName(filePath);
        } else {
          this.PathLibrary = filePath;
        }
      }
    }

    /// <summary>
    /// Returns null when the dialog result is false, otherwise the selected file name.
    /// </summary>
    string ShowOpenLibraryDialog() {
      var dlg = new Microsoft.Win32.OpenFileDialog();
      string fileName = string.Empty;
      string initialDirectory= string.Empty;
      if (!string.IsNullOrEmpty(this.PathLibrary)) {
        // The start folder and file name are filled in only when they exist on disk; otherwise
        // they stay empty.
        if (System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(this.PathLibrary))) initialDirectory = System.IO.Path.GetDirectoryName(this.PathLibrary);
        if (System.IO.File.Exists(this.PathLibrary)) fileName = System.IO.Path.GetFileName(this.PathLibrary);
      }
      dlg.Title = SafePLC.Core.LocalizationMgr.GetString("IDS_Select_Library", true);
      // The default extension follows the current library file, or ".library" when there is none.
      dlg.DefaultExt = !string.IsNullOrEmpty(fileName) ? System.IO.Path.GetExtension(fileName) : string.Format(".{0}", SafePLCBase.Core.Utilities.LibraryFileExtension.library);
      dlg.Filter = SafePLCBase.Core.Utilities.Utils.GetExportLibraryFilterString(true);
      dlg.InitialDirectory = initialDirectory;
      dlg.FileName = fileName;
      var result = dlg.ShowDialog();
      if (result == false) return null;
      return dlg.FileName;
    }

    System.Windows.FrameworkElement GetLibraryDescriptionContent(string fileFullPath) {
      // Returns null for an empty path or one that names neither an existing file nor a folder.
      if (string.IsNullOrEmpty(fileFullPath) || (!System.IO.File.Exists(fileFullPath) && !System.IO.Directory.Exists(fileFullPath))) return null;
      string unavailability = "";
      var description = SafePLC.Core.Utilities.PublicUtils.GetLibraryDescriptionXamlText(fileFullPath, ref unavailability);
      if (!string.IsNullOrEmpty(unavailability)) {
        // A reported unavailability is shown to the user, and no content is returned.
        SafePLC.SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox(unavailability);
        return null;
      }
      object element = null;
      try { //may throw errors from wpf in case of going to markup-to-content loop
        // Parse failures are only written to the console, leaving element null. A root that is not
        // a FrameworkElement also yields null through the cast below.
        element = System.Windows.Markup.XamlReader.Parse(description);
      } catch (System.Windows.Markup.XamlParseException ex) {
        Console.WriteLine("XamlParseException: {0}", ex.Message);
      } catch (System.Xml.XmlException ex) {
        Console.WriteLine("XmlException: {0}", ex.StackTrace);
      } catch (Exception ex) {
        Console.WriteLine("Exception: {0}", ex.StackTrace);
      }
      return element as System.Windows.FrameworkElement;
    }

    /// <summary>
    /// Runs on every PathLibrary assignment, including resets and dialog picks. Parsing and
    /// branding validation fill the same error string, and any message from either is shown. Only
    /// the branding result decides acceptance, and the parsed id, version, date and flags are
    /// discarded.
    /// </summary>
    bool OnLibraryPathChange(string newValue) {
      string error = null, id = null, version = null, date = null;
      bool brandExists = false, permanent = true;
      SafePLC.Core.Utilities.PublicUtils.ParseLibraryInfo(newValue, SafePLC.Core.PropertiesProvider.LibraryInfoPath, out id, out version, out date, out brandExists, out permanent, ref error);
      var isBrandingValid = SafePLC.Core.Utilities.PublicUtils.ValidateLibraryBranding(newValue, ref error);
      if (!string.IsNullOrEmpty(error)) SafePLC.SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox(error, "IDS_Library_Ids_Error_Title", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
      return isBrandingValid;
    }
  }
}
