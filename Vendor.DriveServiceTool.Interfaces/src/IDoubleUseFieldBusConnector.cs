namespace Vendor.DriveServiceTool.Interfaces
{
	/// <summary>
	/// Interface used by communication subclasses, which supports more 
	/// then one communication type at the same physical bus. For example
    /// a ActiveCom is able to operate in ActiveCom1, ActiveCom2 or 
    /// ActiveCom 4 mode. By setting the bus mode to the desired mode you
    /// are able to use communication with PLCs, which need this communication
    /// type.
	/// </summary>
	public interface IDoubleUseFieldBusConnector
	{
		DoubleUseConnectorModes BusMode
		{
			set;
			get;
		}
		bool RequestToIgnoreAutoSwitchNextTimeGoingOffline
		{
			set;
			get;
		}
	}
}
