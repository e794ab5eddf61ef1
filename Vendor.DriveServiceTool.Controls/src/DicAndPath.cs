/*
 * Pairs a culture dictionary with the file it belongs to, taking that file as a FileInfo, a path
 * string, or a name derived from a root object.
 */
using System.IO;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Controls
{
    public class DicAndPath
    {
        public ICultureDictionary Dic;
        public FileInfo Path;
        public string SuggestionPath;
        public bool isDirty;

        /// <summary>
        /// Each path separator in the root path becomes an underscore, so a nested path flattens
        /// into a single name before it is converted to a file name.
        /// </summary>
        public DicAndPath(ICultureDictionary dic, IDmObject root)
            : this(dic, ((IBaseService)BService.Instance).Directories.ConvertToFileName(root.RootPath.Replace(ADmObject.PathSeperator, "_")))
        {
        }

        public DicAndPath(ICultureDictionary dic, string fullPath)
        {
            Dic = dic;
            Path = new FileInfo(fullPath);
        }

        public DicAndPath(ICultureDictionary dic, FileInfo path)
        {
            Dic = dic;
            Path = path;
        }
    }
}
