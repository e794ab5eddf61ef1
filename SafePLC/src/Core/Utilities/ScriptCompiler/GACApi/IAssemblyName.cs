using System;
using System.Runtime.InteropServices;
using System.Text;

namespace SafePLC.Core.Utilities.ScriptCompiler.GACApi {

	// Interface: IAssemblyName
	// Microsoft.com reference: http://msdn.microsoft.com/en-us/library/windows/desktop/ms231219.aspx
	// Pinvoke.net reference: http://pinvoke.net/default.aspx/Interfaces.IAssemblyName

	/// <summary>
	/// Exposes the properties and methods to manage the name of an assembly as defined by the .NET Framework.
	/// </summary>
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("CD193BC0-B4BC-11d2-9833-00C04FC31D2E")]
	public interface IAssemblyName {
		/// <summary>
		/// Sets the value of an IAssemblyName property.
		/// </summary>
		/// <param name="PropertyId">
		/// An ID corresponding to a property of IAssemblyName, through which certain controlled
		/// access in a manner consistent with its underlying representation can occur. If this
		/// parameter is ASM_NAME_NULL_DEFAULT, then the method sets the default value of an IAssemblyName
		/// object. If this parameter is ASM_NAME_NULL_PUBLIC_KEY or ASM_NAME_NULL_PUBLIC_KEY_TOKEN,
		/// then the method sets the Public Key or PKT for IAssemblyName. If PropertyId is
		/// ASM_NAME_CUSTOM, then both pvProperty and cbProperty reference custom content.
		/// </param>
		/// <param name="pvProperty">
		/// Pointer to the property.This parameter's content depends on the value passed to the
		/// PropertyId property. For example, if PropertyId is ASM_NAME_PUBLIC_KEY, then pvProperty
		/// references a buffer that contains public key content.
		/// </param>
		/// <param name="cbProperty">
		/// The size of the property. Size is in bytes. This parameter's content depends on the
		/// value set in PropertyId.For example, if PropertyId is ASM_NAME_PUBLIC_KEY,
		/// then cbProperty contains the length of the Public Key.
		/// </param>
		/// <returns>Returns S_OK if successful; otherwise, returns E_NOTIMPL if the property passed
		/// in for PropertyId is ASM_NAME_ARCHITECTURE or if IAssemblyName has been finalized.</returns>
		[PreserveSig()]
		int SetProperty(
			Int32 PropertyId,
			IntPtr pvProperty,
			Int32 cbProperty);

		/// <summary>
		/// Retrieves the value of an IAssemblyName property.
		/// See http://msdn.microsoft.com/en-us/library/windows/desktop/ms233047.aspx
		/// </summary>
		/// <param name="PropertyId">
		/// An ID corresponding to a property of IAssemblyName, through which certain controlled
		/// access in a manner consistent with its underlying representation can occur. PropertyId
		/// can take the values ASM_NAME_PUBLIC_KEY, ASM_NAME_PUBLIC_KEY_TOKEN, or ASM_NAME_CUSTOM only.
		/// GetProperty is not meant to retrieve the default value. For English culture assemblies,
		/// ASM_NAME_CULTURE returns an empty list. A private assembly must be loaded to have ASM_NAME_MVID,
		/// ASM_NAME_REV_NUMBER, and ASM_NAME_BUILD_NUMBER set.
		///</param>
		/// <param name="pvProperty">
		/// Pointer to the property. This parameter's content depends on the value passed to the PropertyId
		/// property. For example, if PropertyId is ASM_NAME_PUBLIC_KEY, then pvProperty references a buffer
		/// that contains public key content. This parameter is optional. If called with pvProperty
		/// set to NULL, then GetProperty can retrieve the value of cbProperty, which can then
		/// be used in subsequent calls to GetProperty.
		/// </param>
		/// <param name="pcbProperty">
		/// Pointer to the size of the property. Size is in bytes. This parameter's content depends
		/// on the value set in PropertyId. For example, if PropertyId is ASM_NAME_PUBLIC_KEY,
		/// then cbProperty contains the length of the Public Key.
		/// </param>
		/// <returns>S_OK if successful orE_NOTIMPL if PropertyId is ASM_NAME_NULL_DEFAULT, ASM_NAME_NULL_PUBLIC_KEY,
		/// or ASM_NAME_NULL_PUBLIC_KEY_TOKEN</returns>
		[PreserveSig()]
		int GetProperty(
			Int32 PropertyId,
			IntPtr pvProperty,
			ref Int32 pcbProperty);

		/// <summary>
		/// See http://msdn.microsoft.com/en-us/library/windows/desktop/ms232699.aspx
		/// </summary>
		/// <returns>S_OK if successful; otherwise, S_FALSE for IAssemblyNames that are already complete.</returns>
		[PreserveSig()]
		int Finalize();

		/// <summary>
		/// Retrieves the assembly display name of the IAssemblyName instance.
		/// </summary>
		/// <param name="pDisplayName">Outputs the display name.</param>
		/// <param name="pccDisplayName">
		/// On input, the length of pDisplayName. On output, then number of bytes required to retrieve the
		/// display name.
		/// </param>
		/// <param name="displayFlags">
		/// A DWORD set of flags that represents the ones defined in the enumerator. Those flags
		/// determine which components should be part of the display name.
		/// </param>
		/// <returns>Returns S_OK if successful; otherwise E_NOTIMPL if IAssemblyName has been finalized.</returns>
		[PreserveSig()]
		int GetDisplayName(
			StringBuilder pDisplayName,
			ref int pccDisplayName,
			int displayFlags);

		/// <summary>
		/// Reserved method (cannot use).
		/// </summary>
		/// <param name="guid">Reserved.</param>
		/// <param name="obj1">Reserved.</param>
		/// <param name="obj2">Reserved.</param>
		/// <param name="string1">Reserved.</param>
		/// <param name="llFlags">Reserved.</param>
		/// <param name="pvReserved">Reserved.</param>
		/// <param name="cbReserved">Reserved.</param>
		/// <param name="ppv">Reserved.</param>
		/// <returns>Returns E_NOTIMPL.</returns>
		[PreserveSig()]
		int Reserved(
			ref Guid guid,
			object obj1,
			object obj2,
			string string1,
			Int64 llFlags,
			IntPtr pvReserved,
			int cbReserved,
			out IntPtr ppv);

		/// <summary>
		/// Retrieves the name portion of an assembly's fully qualified name.
		/// </summary>
		/// <param name="pccBuffer">Holds the size of the buffer pointed to by pwzName.</param>
		/// <param name="pwzName">Outputs the name of the assembly.</param>
		/// <returns>Returns S_OK if successful.</returns>
		[PreserveSig()]
		int GetName(
			ref int pccBuffer,
			StringBuilder pwzName);

		/// <summary>
		/// Retrieves the version number for the specified IAssemblyName object.
		/// </summary>
		/// <param name="versionHi">Outputs the high version.</param>
		/// <param name="versionLow">Outputs the low version.</param>
		/// <returns>
		/// Returns S_OK if successful; E_NOTIMPL if the version number was not
		/// specified for the IAssemblyName object.
		/// </returns>
		[PreserveSig()]
		int GetVersion(
			out int versionHi,
			out int versionLow);

		/// <summary>
		/// Indicates whether the specified IAssemblyName object references the same assembly
		/// as this IAssemblyName object using the comparison options provided by the dwCmpFlags parameter.
		/// </summary>
		/// <param name="pAsmName">
		/// An interface pointer for the IAssemblyName object used to compare to the current IAssemblyName object.
		/// </param>
		/// <param name="cmpFlags">
		/// A value (or combination of values) from the ASM_CMPF_FLAGS enumeration
		/// that contain the comparison options.
		/// </param>
		/// <returns>Returns S_OK if successful E_NOTIMPL if IAssemblyName has been finalized.</returns>
		[PreserveSig()]
		int IsEqual(
			IAssemblyName pAsmName,
			int cmpFlags);

		/// <summary>
		/// Provides access to an interface pointer to a copy of the specified IAssemblyName.
		/// </summary>
		/// <param name="pAsmName">Outputs an interface pointer to a copy of the IAssemblyName.</param>
		/// <returns>Returns S_OK if successful; returns E_NOTIMPL if IAssemblyName has been finalized.</returns>
		[PreserveSig()]
		int Clone(
			out IAssemblyName pAsmName);
	}
}
