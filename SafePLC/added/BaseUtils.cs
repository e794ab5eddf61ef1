// The base library's helpers that 104's SettingsVM calls (as SafePLCBase.Core.Utilities.Utils)
// and no first-commit file declares; written from that caller. The enum and filter helpers are
// the editor's own (SafePLC.Utils).
using System.Collections.Generic;

namespace SafePLCBase.Core.Utilities
{
    /// <summary>Enum values, a property read by name, and the library file filter.</summary>
    public static class Utils
    {
        public static IEnumerable<T> GetValuesOfEnum<T>()
        {
            return SafePLC.Utils.GetValuesOfEnum<T>();
        }

        /// <summary>The value of the named public property (e.g. of an anonymous item); default when it has none.</summary>
        public static T GetValueOfProperty<T>(object obj, string propertyName)
        {
            var property = obj == null ? null : obj.GetType().GetProperty(propertyName);
            return property == null ? default(T) : (T)property.GetValue(obj, null);
        }

        public static string GetExportLibraryFilterString(bool withAllFiles)
        {
            return SafePLC.Utils.GetExportLibraryFilterString(withAllFiles);
        }
    }
}
