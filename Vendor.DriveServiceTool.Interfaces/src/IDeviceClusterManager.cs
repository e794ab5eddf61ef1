using System;

namespace Vendor.DriveServiceTool.Interfaces
{
	/// <summary>
	/// Groups devices that reach the tool through one head-end device.
	/// </summary>
	public interface IDeviceClusterManager : IDmObject, IHeadEndDevice
	{
		string BasicText { get; set; }
		IDeviceClusterMember HeadEndDevice { get; set; }
		void Add(object child);
		void Remove();
		void MoveMemberToThisManager(IDeviceClusterMember member);
	}

	/// <summary>
	/// A cluster member that can take others into its cluster or become its head end.
	/// </summary>
	public interface IDeviceClusterMemberAdmin : IDeviceClusterMember
	{
		void AddClusterMember(IDeviceClusterMember member);
		void SetAsClusterHeadEnd();
	}

	/// <summary>
	/// A channel whose device can be a member of a device cluster.
	/// </summary>
	public interface IDeviceClusterMember : ICom
	{
		bool IsClusterHeadEnd { get; }
		bool IsFullMember { get; }
		Type GetManagerType();
		IDeviceClusterManager ManagerFactory();
		void UpdateClusterInformation();
	}
}
