// Written for gaps of the main program (013): names its files use that no file declares.
using System.Collections.Generic;

namespace Vendor.DriveServiceTool.Interfaces
{
    /// <summary>An object that can be online (every IDmObject is one).</summary>
    public interface IOnline
    {
        bool Online { get; }
    }

    /// <summary>How far a search walks: LocalOnly stays in the object's own project (it does not enter sub-projects).</summary>
    public enum SearchMode
    {
        LocalOnly,
        All,
    }

    /// <summary>Searches of IDmObject that take a SearchMode.</summary>
    public static class SearchModeExtensions
    {
        public static T[] SearchBranch<T>(this IDmObject obj, SearchMode mode)
        {
            if (mode == SearchMode.All) return obj.SearchBranch<T>();
            var found = new List<T>();
            CollectLocal(obj, found, false);
            return found.ToArray();
        }

        public static T SearchFirst<T>(this IDmObject obj, SearchMode mode)
        {
            if (mode == SearchMode.All) return obj.SearchFirst<T>();
            var found = new List<T>();
            CollectLocal(obj, found, true);
            return found.Count > 0 ? found[0] : default(T);
        }

        private static void CollectLocal<T>(IDmObject obj, List<T> found, bool firstOnly)
        {
            foreach (IDmObject child in obj.Childs)
            {
                if (firstOnly && found.Count > 0) return;
                if (child is T) found.Add((T)(object)child);
                if (!(child is ISubProject)) CollectLocal(child, found, firstOnly);
            }
        }
    }

    /// <summary>How a sub-project came into the project; as a search depth PreFormed covers the project's own sub-projects.</summary>
    public enum ProductFormingTag
    {
        None = 0,
        PreFormed = 1,
    }

    /// <summary>The access levels a project file stores (AccessLevel values, as UserLevels); NotSpecified when the file has none.</summary>
    public static class UserLevelEnum
    {
        public const uint Service = (uint)UserLevels.Service;
        public const uint NotSpecified = (uint)UserLevels.None;
    }
}
