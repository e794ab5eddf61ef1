namespace Vendor.DriveServiceTool.Interfaces
{	
	/// <summary>
	/// Interface class for replaced graphical user interfaces, 
    /// e.g. for Para or DigitalScopeControl.
	/// </summary>
	public interface IGraficUserInterface
	{		
        /// <summary>
        /// Returns a GUID, a unique identifier, which is bound to this
        /// dialog. The GUID is converted into a string, because of 
        /// the kernel initialization process.
        /// </summary>
        string DialogGuid
		{
			get;
		}
	}
}
