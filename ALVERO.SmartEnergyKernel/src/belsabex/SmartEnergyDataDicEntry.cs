/*
 * Holds a full text and a short text, both set once in the constructor and exposed read-only
 * through ISmartEnergyDataDicEntry.
 */
namespace Vendor.DriveServiceTool.belsabex
{
    public class SmartEnergyDataDicEntry : ISmartEnergyDataDicEntry
    {
        #region ISmartEnergyDataDicEntry Members

        public SmartEnergyDataDicEntry(string text, string shortText)
        {
            Text = text;
            ShortText = shortText;
        }

        public string ShortText { get; private set; }
        public string Text { get; private set; }

        #endregion
    }

}
