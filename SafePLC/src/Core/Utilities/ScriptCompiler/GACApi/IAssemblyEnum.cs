using System;
using System.Runtime.InteropServices;

namespace SafePLC.Core.Utilities.ScriptCompiler.GACApi {

	/// <summary>
	/// Exposes the methods that allow applications to enumerate assemblies.
	/// https://msdn.microsoft.com/en-us/library/0bc7b341(v=vs.80).aspx
	/// </summary>
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("21b8916c-f28e-11d2-a473-00c04f8ef448")]
	internal interface IAssemblyEnum {
		/// <summary>
		/// Retrieves the next assembly in an enumeration sequence.
		/// </summary>
		/// <param name="pvReserved">
		/// Reserved. Must be <see cref="IntPtr.Zero"/>.
		/// </param>
		/// <param name="ppName">
		/// An IAssemblyName object that contains the assembly name
		/// information. Callers can query this object for the properties
		/// of the assembly. The exact properties available depend on the source of the assembly.
		/// </param>
		/// <param name="flags">
		/// Reserved. Must be 0.
		/// </param>
		/// <returns>
		/// S_OK if successful. Other possible values are as follows :
		/// S_FALSE : There are no more items to fetch.
		/// FUSION_E_INVALID_NAME : The name flags specified
		/// are not valid for this enumeration context, or the resource is not valid.
		///	Possible(but extremely unlikely) error codes include COR_E_EXECUTIONENGINE and E_OUTOFMEMORY.
		/// </returns>
		[PreserveSig()]
		int GetNextAssembly(
			IntPtr pvReserved,
			out IAssemblyName ppName,
			int flags);

		/// <summary>
		/// Repositions the enumeration at the beginning.
		/// </summary>
		/// <returns>
		/// S_OK if successful.
		/// Possible (but extremely unlikely) error codes include E_OUTOFMEMORY and E_UNEXPECTED.
		/// </returns>
		[PreserveSig()]
		int Reset();

		/// <summary>
		/// Creates an exact clone of the enumerator and the enumerator's current enumeration state.
		/// After cloning, both objects can be reset and enumerated independently of one another.
		/// </summary>
		/// <param name="ppEnum">Outputs an IAssemblyEnum object that is the clone of the original.</param>
		/// <returns>
		/// S_OK if successful.
		/// Possible (but extremely unlikely) error codes include E_OUTOFMEMORY and E_UNEXPECTED.
		/// </returns>
		[PreserveSig()]
		int Clone(out IAssemblyEnum ppEnum);
	}
}
