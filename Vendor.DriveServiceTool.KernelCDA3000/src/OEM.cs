/*
 * Holds fixed family and CDA3000 texts; DeviceTypeRepository passes DeviceIntro_CDA3000 into its
 * type signature.
 */
namespace Vendor.DriveServiceTool.KernelCDA3000
{
	using Vendor.DriveServiceTool.cline;


	public class OEM
	{
		public const string FamilyName_cline = "CLine";
		public const string FamilyIntro_cline = "Drive controller and frequency inverter of the Economy Class";


		#region CDA3000
		public const string DeviceName_CDA3000 = "CDA3000";
		public const string DeviceIntro_CDA3000 = "Open loop frequency inverter from 750W up to 15kW";

		#endregion
	}
}
