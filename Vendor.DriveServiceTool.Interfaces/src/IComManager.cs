namespace Vendor.DriveServiceTool.Interfaces
{
	/// <summary>
	/// Opens and holds the communication channels of one kind of interface hardware.
	/// </summary>
	public interface IComManager : IDmObject
	{
		InterfaceType InterfaceHardware { get; }
		string SupportedDeviceFamilyName { get; }
		int MaxNodes { get; }
		bool IsChannelDependent { get; }
		ICom Open();
		ICom Open(uint id);
		ICom Open(string textId);
		void ScanNetwork();
	}

	public interface IUSBSIOCom : ICom { }
	public interface IUSBCom : ICom { }

	public interface ITCPComManager : IIPComManager { }
	public interface IUDPComMan : IIPComManager { }
	public interface IUSBSIOComMan : IComManager
	{
		/// <summary>The serial port the manager opens, e.g. "COM1".</summary>
		string COMstr { get; set; }
	}
}
