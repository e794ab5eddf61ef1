/*
 * Holds one table-of-contents entry as a plain mutable record of a path, a struct name, a class id
 * and a count. The constructor sets all four, and each stays settable afterwards.
 */
namespace SafePLC.Core.Configuration
{
    internal class TocElementItem
    {
        #region Constructors

        public TocElementItem(string path, string structName, ushort classId, ushort count)
        {
            Path = path;
            StructName = structName;
            ClassId = classId;
            Count = count;
        }

        #endregion

        #region Public properties

        public string Path { get; set; }

        public string StructName { get; set; }

        public ushort ClassId { get; set; }

        public ushort Count { get; set; }

        #endregion
    }
}
