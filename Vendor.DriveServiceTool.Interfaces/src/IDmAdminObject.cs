namespace Vendor.DriveServiceTool.Interfaces
{
	/// <summary>
	/// An object of the project tree that can be renamed, given children and removed.
	/// </summary>
	public interface IDmAdminObject : IDmObject
	{
		new string TextId { get; set; }
		void Add(object child);
		void Remove();
		void ChangeChildToFixedPosition(int position, IDmObject child);
	}

	/// <summary>
	/// A folder node of the project tree.
	/// </summary>
	public interface IFolder : IDmObject
	{
	}

	/// <summary>
	/// A folder that holds the signals of a digital scope.
	/// </summary>
	public interface ISignalFolder : IFolder
	{
	}

	/// <summary>
	/// The group of a device that holds the parameters that belong to no axis.
	/// </summary>
	public interface IParaNoneAxis : IParaGroup
	{
	}

	/// <summary>
	/// A device of the cline family.
	/// </summary>
	public interface IClineDevice : IParaDevice
	{
	}

	/// <summary>
	/// Reads the messages a device keeps.
	/// </summary>
	public interface IDeviceMessages
	{
		bool Connect();
		void LookUp();
	}
}
