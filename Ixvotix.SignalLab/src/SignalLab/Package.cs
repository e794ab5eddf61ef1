/*
 * Loads the native packages once and caches the handle of VSSignalLabPkgD16.bpl. Before that, it
 * initializes the SignalLabBasic package and loads two dependency packages. A zero handle is not
 * cached, so loading is retried on the next call.
 */
using System;

using Vcl;

namespace Ixvotix.SignalLab
{
public class Package
{
	private static IntPtr _LibraryHandle;

public static new void ____ForceInit____(){}
static Package()
{
	_LibraryHandle = IntPtr.Zero;

	Ixvotix.SignalLabBasic.Package.____ForceInit____(); 
	Get_Package();
}

public static IntPtr Get_Package()
{
	if( _LibraryHandle == IntPtr.Zero )
	{
		var LAssambly = System.Reflection.Assembly.GetExecutingAssembly();
		Vcl.Imports.VCL_LoadLibrary( LAssambly, "SignalLabPkgD16.bpl" );
		Vcl.Imports.VCL_LoadLibrary( LAssambly, "SignalLabGenericPkgD16.bpl" );
		_LibraryHandle = Vcl.Imports.VCL_LoadLibrary( LAssambly, "VSSignalLabPkgD16.bpl" );
	}
	return _LibraryHandle;
}
}
}
