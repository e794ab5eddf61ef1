/*
 * Contracts for the signatures under which device types' parameter caches are kept, and for the
 * repository that stores them. A signature describes a device type by identity, firmware and
 * hardware data, along with the type names, assembly names and serialized forms of its
 * communication objects. Signatures can be hashed, checked for compatibility, merged and
 * converted. The repository keeps a list of signatures, loads entries from files, saves them, and
 * searches by device id, by article number with interface type, or by name with id. Adding can
 * also pass through a pending phase opened with BeginAddPending and closed with EndAddPending.
 */
using System.Collections.Generic;
using System.IO;

namespace Vendor.DriveServiceTool.Interfaces
{
	/// <summary>
	/// The signature under which a device's parameter cache is kept.
	/// </summary>
	public interface ICachedDeviceTypeSignature
	{
		uint DeviceTypeID { get; }
		string DeviceName { get; }
		string DeviceFamily { get; }
		string Description { get; }
		string Firmware { get; }
		double FirmwareVersionId { get; }
		string FullTypeName { get; }
		string FullTypeAssemblyName { get; }
		string PowerStage { get; }
		string MainVoltage { get; }
		string ArticleNumber { get; }
		string Variant { get; }
		uint AxisCount { get; }
		int Compliant { get; }
		InterfaceType ComHardware { get; }
		string ComFullTypeName { get; }
		string ComFullTypeAssemblyName { get; }
		string ComManagerFullTypeName { get; }
		string ComManagerFullTypeAssemblyName { get; }
		string Serialzed_Com { get; }
		string Serialzed_ComManager { get; }
		string GetHashString();
		bool IsCompatible(ICachedDeviceTypeSignature other);
		/// <summary>
		/// Merge returns a signature instead of changing either one in place.
		/// </summary>
		ICachedDeviceTypeSignature Merge(ICachedDeviceTypeSignature other);
		ICachedDeviceTypeSignature ConvertToImplicitSignature();
		ICachedDeviceTypeSignature ConvertCachedDeviceTypeSignature(ICachedDeviceTypeSignature sig);
	}

	/// <summary>
	/// Holds the cache signatures of the known devices.
	/// </summary>
	public interface ICachedDeviceRespository
	{
		ICachedDeviceTypeSignature[] EntryList { get; }
		string DefaultRespositoryDirectoryFullName { get; }
		void Add(ICachedDeviceTypeSignature sig);
		/// <summary>Adds the entries of another repository file.</summary>
		void Add(FileInfo file);
		void AddDefaultDevices();
		void ResetToDefaultDevices();
		void Remove(ICachedDeviceTypeSignature sig);
		void Remove(IList<ICachedDeviceTypeSignature> sigs);
		void Clear();
		bool IsEntry(ICachedDeviceTypeSignature sig);
		/// <summary>
		/// The searches by id return arrays because several entries can share one id. The search by
		/// article number and interface returns a single signature.
		/// </summary>
		ICachedDeviceTypeSignature[] Search(uint deviceID);
		ICachedDeviceTypeSignature Search(string articleNumber, InterfaceType interfaceType);
		ICachedDeviceTypeSignature[] Search(string deviceName, uint deviceID);
		bool BeginAddPending(ICachedDeviceTypeSignature sig);
		void EndAddPending(ICachedDeviceTypeSignature sig, bool cancel);
		bool IsAddPending(ICachedDeviceTypeSignature sig);
		void Save();
		/// <summary>
		/// Unlike Save, SaveAs returns a repository object, and overwrite is passed in by the
		/// caller.
		/// </summary>
		ICachedDeviceRespository SaveAs(DirectoryInfo dir, bool overwrite);
	}
}
