/*
 * A string property whose grid entry opens a dialog. It stores the dialog's folder, DLL path and
 * function name and a key-to-data table, all serialized. PathToFolder stores paths under the
 * library folder relative to that folder, and only that setter records its change with Undo.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SafePLC.Core;
using SafePLC.Core.UndoFw;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.MVVM.ViewModel.Document.Base;
using SafePLC.MVVM.ViewModel.Dialogs;

namespace SafePLC.MVVM.Model{
  [DataContract(IsReference=false)]
  class PropertyDialog : PropertyString{
    [DataMember]
    String _pathToFolder;
    [DataMember]
    Dictionary<String, String> _providedDataDef= new Dictionary<string, string>();
    [DataMember]
    String _dllPath;
    [DataMember]
    String _dllFunction;

    public String PathToFolder{
      get{
        return _pathToFolder;
      }
      // A relative library path is first resolved against the executable's directory. A value that
      // starts with that folder plus a separator is cut to the remainder, e.g. library "<exe>\Lib"
      // and value "<exe>\Lib\Dialogs\A" store "Dialogs\A". The separator check keeps
      // "<exe>\Lib2\..." whole.
      set{
        string projectPath = AppInfo.PathSettings.LibraryPath;
        if (!System.IO.Path.IsPathRooted(projectPath)){
          projectPath = System.IO.Path.Combine(AppInfo.Paths.ExecutingDir, projectPath);
        }
        int index = value.IndexOf(projectPath, System.StringComparison.InvariantCulture);
        if (index == 0 && value.Length > projectPath.Length &&
            (value[projectPath.Length] == System.IO.Path.DirectorySeparatorChar ||
             value[projectPath.Length] == System.IO.Path.AltDirectorySeparatorChar)){
          value = value.Substring(projectPath.Length + 1);
        }

        if (_pathToFolder == value){
          return;
        }

        Undo.OnChangingField(this, @"_pathToFolder", _pathToFolder, value, MakeDocumentDirty, MakeCompilationDirty);
        _pathToFolder= value;
      }
    }

    public String DllPath{
      get{
        return _dllPath;
      }

      // Unlike PathToFolder, this value is neither recorded with Undo nor shortened.
      set{
        _dllPath= value;
      }
    }

    public String DllFunction{
      get{
        return _dllFunction;
      }

      set{
        _dllFunction= value;
      }
    }

    /// <summary>
    /// Shows the localized stored text followed by "..."; assignments through this property are
    /// ignored.
    /// </summary>
    public override String ValueString{
      get{
        return LocalizationMgr.GetString(base.ValueString, true) + @"...";
      }
      set{
      }
    }

    public Dictionary<String, String> ProvidedDataDef{
      get{
        return _providedDataDef;
      }
    }

    /// <summary>
    /// A null or empty key throws ArgumentNullException; a duplicate key throws from
    /// Dictionary.Add.
    /// </summary>
    public void AddProvidedDataDef(String key, String data){
      if (string.IsNullOrEmpty(key)){
        throw new ArgumentNullException(@"key");
      }

      _providedDataDef.Add(key, data);
    }
  }
}
