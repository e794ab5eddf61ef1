// Written for a gap of 050: Test_TopicNodes imports this name with a using alias and calls no member
// of it, so it is declared without members.
namespace Vendor.DriveServiceTool.Interfaces
{
    /// <summary>A value of a data object.</summary>
    public interface IDataValue
    {
    }
}
