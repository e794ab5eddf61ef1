/*
 * String property naming an icon file: the value is the file name and PathToFolder the folder,
 * stored relative to the library path when it lies beneath it. Icon resolves the combined path
 * through the library system first, then from disk, and otherwise returns a help icon; Value
 * returns that image, not the string.
 */
using System;
using System.IO;
using System.Windows.Media.Imaging;
using SafePLC.Core;
using SafePLC.Core.Interfaces;
using SafePLC.Core.Utilities;
using SafePLC.MVVM.Model;

namespace SafePLC.MVVM.Model
{
    [System.Runtime.Serialization.DataContract(IsReference = false)]
    class PropertyIcon : PropertyString
    {
        [System.Runtime.Serialization.DataMember]
        private string _pathToFolder;

        public PropertyIcon()
        {
            _pathToFolder = "";
        }

        public string PathToFolder
        {
            get
            {
                return _pathToFolder;
            }
            set
            {
                //make relative path to library 
                string libPath = AppInfo.PathSettings.LibraryPath;
                // A relative library path is resolved against the executable's directory so it can
                // be compared with absolute folder paths.
                if (!Path.IsPathRooted(libPath))
                    libPath = Path.Combine(AppInfo.Paths.ExecutingDir, libPath);

                int ind = value.IndexOf(libPath, StringComparison.InvariantCulture);
                // The prefix must end at a separator or at the end of the value: with library path
                // L, L\Icons becomes Icons and L becomes empty, while L2\Icons is kept unchanged.
                if (ind == 0 && (value.Length == libPath.Length || value[libPath.Length] == Path.DirectorySeparatorChar || value[libPath.Length] == Path.AltDirectorySeparatorChar))
                    value = value.Length > libPath.Length ? value.Substring(libPath.Length + 1) : "";

                if (_pathToFolder == value)
                    return;
                // The change is registered with the undo framework, which is also told to mark the
                // document and compilation dirty.
                SafePLC.Core.UndoFw.Undo.OnChangingField(this, "_pathToFolder", _pathToFolder, value, MakeDocumentDirty, MakeCompilationDirty);
                _pathToFolder = value;
            }
        }

        public virtual BitmapImage Icon
        {
            get
            {
                var path = Path.Combine(PathToFolder, ValueString);

                //try to get it from the library system
                ILibrarySystem lib = SafePlcApi.Current.LibraryProvider.LibrarySystem;
                if (lib == null)
                    return null;

                var img = lib.GetImage(path) as BitmapImage;
                if (img != null)
                    return img;

                //if its not in the library system we get it directly from file
                if (File.Exists(path))
                    return Utils.GetImage(path, true);
                return Branding.Icon_Help_16 as BitmapImage;
            }
        }

        public override object Value
        {
            get { return Icon; }
            set { ValueString = (string) value; }
        }
    }
}
