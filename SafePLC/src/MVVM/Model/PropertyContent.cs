using System;
using System.Runtime.Serialization;
using System.IO;
using System.Windows;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.Core.UndoFw;
using SafePLC.Core;
using SafePLC.Core.Interfaces;

namespace SafePLC.MVVM.Model
{
    [DataContractAttribute(IsReference = false)]
    class PropertyContent : PropertyString
    {
        [DataMemberAttribute]
        private string _pathToFolder;

        #region Public properties

        /// <summary>
        /// Get and set the path to the folder used for multisensor modules
        /// </summary>
        public string PathToFolder
        {
            get
            {
                return _pathToFolder;
            }
            set
            {
                // A relative library path is resolved against the executing directory first, so
                // the prefix test compares two absolute forms.
                string pathToLibrary = AppInfo.PathSettings.LibraryPath;
                if (Path.IsPathRooted(pathToLibrary) == false)
                {
                    pathToLibrary = Path.Combine( AppInfo.Paths.ExecutingDir, pathToLibrary );
                }

                // Strips the library prefix so the stored folder is relative. Example: library
                // "C:\App\Lib" and value "C:\App\Lib\Sensors\X" store "Sensors\X"; the +1 drops
                // the separator. The library folder itself is stored as an empty string. A value
                // that does not start with the library path followed by a separator is stored
                // unchanged.
                int index = value.IndexOf(pathToLibrary);
                if (index == 0 && (value.Length == pathToLibrary.Length
                    || value[pathToLibrary.Length] == Path.DirectorySeparatorChar
                    || value[pathToLibrary.Length] == Path.AltDirectorySeparatorChar))
                {
                    value = value.Length == pathToLibrary.Length ? "" : value.Substring(pathToLibrary.Length + 1);
                }
                
                // Only a real change is recorded, so setting the same folder adds no undo step and
                // does not mark the document or compilation dirty.
                if (_pathToFolder != value)
                {
                    // The undo record is taken before the field is assigned so it captures the old
                    // value.
                    Undo.OnChangingField( this, "_pathToFolder", _pathToFolder, value, MakeDocumentDirty, MakeCompilationDirty );
                    this._pathToFolder = value;
                }
            }
        }

        /// <summary>
        /// Get the content of the xaml file
        /// </summary>
        public FrameworkElement Content
        {
            get
            {
                // The file is looked up as the stored folder plus the file name held in
                // ValueString.
                string fullPath = Path.Combine(PathToFolder, ValueString);
                string report = "";


                ILibrarySystem LibrarySystem = SafePlcApi.Current.LibraryProvider.LibrarySystem;
                // Without a library system there is nothing to parse, and the property shows no
                // content.
                if (LibrarySystem == null)
                    return null;

                return LibrarySystem.ParseXaml<FrameworkElement>( fullPath, ref report );
            }
        }

        /// <summary>
        /// Get and set the value of the property
        /// </summary>
        public override object Value
        {
            get
            {
                return Content;
            }
            set
            {
                // Only strings are accepted; a string sets the file name and resets the folder to
                // empty, and any other type is silently ignored.
                if (value is string)
                {
                    ValueString = (string)value;
                    PathToFolder = "";
                }
            }
        }
        #endregion

        #region Public methods

        /// <summary>
        /// Check whether the default value is used
        /// </summary>
        /// <returns>True if used a default value</returns>
        public override bool IsUsedDefaultValue()
        {
            return false;
        }

        /// <summary>
        /// Reset the property to its default value
        /// </summary>
        public override void ResetToDefaultValue()
        {

        }

        /// <summary>
        /// Validate a input value
        /// </summary>
        /// <param name="value">The input value</param>
        /// <param name="msg">The validate message</param>
        /// <param name="pto">The object to evaluate</param>
        /// <returns>The state of the input values</returns>
        public override BaseProperty.PropState InputValidation(object value, out string msg, PropertyToEvaluate pto)
        {
            BaseProperty.PropState state = base.InputValidation(value, out msg, pto);
            // Base validation runs first and its result wins; the type check runs only after the
            // base has passed.
            if (state != BaseProperty.PropState.EValid)
            {
                return state;
            }

            if (value is string)
            {               
                return PropState.EValid;
            }
            else
            {
                return PropState.EInvalidType;
            }
        }
        #endregion
    }
}
