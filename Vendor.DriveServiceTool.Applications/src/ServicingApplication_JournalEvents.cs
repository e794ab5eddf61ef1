/*
 * Declares setting comparison options and a handler that receives one journal message string.
 */
namespace Vendor.DriveServiceTool.Applications
{
	public enum SettingCompareOptions
	{
		None           =  0x00 ,
		ActualSetting  =  0x01 ,
		FactoryDefaults=  0x02
	}

	public delegate void journalDelegate(string Message);
}
