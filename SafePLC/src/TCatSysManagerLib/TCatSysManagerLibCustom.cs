/*
 * Declares local COM interop interfaces for the TCatSysManagerLib system manager and its tree
 * items. A caller looks up tree items by path through LookupTreeItem, walks or creates children,
 * reads and writes item XML, and links variables. It can then activate the configuration and
 * restart through StartRestartTwinCAT. TypeIdentifier makes these types equivalent to the
 * library's own interop types with the same GUID and name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace TCatSysManagerLib
{
	[ComImport]
	[TypeIdentifier("25fc8633-1b78-4f0d-a4f8-a96daccc110e", "TCatSysManagerLib.ITcSysManager")]
	[Guid("25FC8633-1B78-4F0D-A4F8-A96DACCC110E")]
	public interface ITcSysManager
	{
		/// <summary>
		/// DispId ties each member to its dispatch id in the COM type.
		/// </summary>
		[DispId(5)]
		void ActivateConfiguration();

		/// <summary>
		/// The path goes out as a BSTR, and the returned COM interface pointer is wrapped as an
		/// ITcSmTreeItem.
		/// </summary>
		[DispId(7)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ITcSmTreeItem LookupTreeItem([In] [MarshalAs(UnmanagedType.BStr)] string bstrItem);

		[DispId(8)]
		void StartRestartTwinCAT();

		/// <summary>
		/// The two variable paths are required, and offs1, offs2 and size default to 0 when
		/// omitted.
		/// </summary>
		[DispId(11)]
		void LinkVariables([In] [MarshalAs(UnmanagedType.BStr)] string bstrV1, [In] [MarshalAs(UnmanagedType.BStr)] string bstrV2, [In] int offs1 = 0, [In] int offs2 = 0, [In] int size = 0);
	}

	[ComImport]
	[TypeIdentifier("a935c4b0-668c-42c9-9815-0441fcb623c6", "TCatSysManagerLib.ITcSmTreeItem")]
	[Guid("A935C4B0-668C-42C9-9815-0441FCB623C6")]
	public interface ITcSmTreeItem : IEnumerable
	{
		/// <summary>
		/// The framework's EnumeratorToEnumVariantMarshaler turns the COM IEnumVARIANT into an
		/// IEnumerator, which is what lets foreach walk a tree item.
		/// </summary>
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "", MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		IEnumerator GetEnumerator();

		/// <summary>
		/// Both reading and setting Name pass the value as a BSTR.
		/// </summary>
		string Name
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		string PathName
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// Only bstrName is required. nSubType defaults to 0, bstrBefore to an empty string, and
		/// vInfo is an optional VARIANT passed as missing when omitted.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		ITcSmTreeItem CreateChild([In] [MarshalAs(UnmanagedType.BStr)] string bstrName, [In] [Optional] [DefaultParameterValue(0)] int nSubType, [In] [Optional] [DefaultParameterValue("")] [MarshalAs(UnmanagedType.BStr)] string bstrBefore, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object vInfo);

		/// <summary>
		/// Returns XML as a BSTR, and bRecursive defaults to true.
		/// </summary>
		[return: MarshalAs(UnmanagedType.BStr)]
		string ProduceXml([In] bool bRecursive = true);

		/// <summary>
		/// Takes XML as a BSTR, the same form that ProduceXml returns.
		/// </summary>
		void ConsumeXml([In] [MarshalAs(UnmanagedType.BStr)] string bstrXML);
	}
}
