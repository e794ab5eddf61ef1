// Written for the gap ISmartEnergyDataDicEntry: a dictionary entry of the smart-energy data tables,
// a full text and a short text (SmartEnergyDataDicEntry implements it).
namespace Vendor.DriveServiceTool.belsabex
{
    public interface ISmartEnergyDataDicEntry
    {
        string Text { get; }
        string ShortText { get; }
    }
}
