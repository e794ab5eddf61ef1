namespace Vendor.DriveServiceTool.Interfaces
{
	/// <summary>
	/// What a connected device reports about itself.
	/// </summary>
	public interface IDeviceIdentification
	{
		uint DeviceID { get; }
		string SwVersionString { get; }
		double SwVersion { get; }
		string AliasName { get; }
		string DeviceName { get; }
		string OemFamilyName { get; }
		string SerialNumber { get; }
		string OEMSerialNumber { get; }
		string VendorName { get; }
		string ArticleNumber { get; }
		string PowerStage { get; }
		string MainVoltage { get; }
		string Variant { get; }
		int AxisCount { get; }
		int Compliant { get; }
		/// <summary>
		/// False with the reason when the other identification does not fit this one.
		/// </summary>
		bool IsCompatible(object obj, out string reason);
	}
}
