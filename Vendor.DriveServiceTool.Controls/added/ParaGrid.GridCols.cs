namespace Vendor.DriveServiceTool.Controls
{
    public partial class ParaGrid
    {
        /// <summary>
        /// The grid's columns by index, in the order of the column layout (ParaGrid.resx). The
        /// SMART PLC watch table addresses the columns this way; the ColName_ fields name the same
        /// columns. Store to ExportPath are columns of parameter list export that stay hidden.
        /// </summary>
        public enum GridCols
        {
            Tree, Device, ObjectId, Id, SubId, Name, Introduction, Value, Unit, Type, Default, Minimum, Maximum,
            ReadLevel, WriteLevel, FullIdPath, ParameterPath,
            Store, Context, FormatSwitch, ReadOnlyFlag, EditSwitch, Comment,
            ExportParaImpExpFlags, ExportParaText, ExportName, ExportPath,
        }
    }
}
