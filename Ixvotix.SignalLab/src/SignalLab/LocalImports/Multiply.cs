/*
 * Declares the native getter and setter for a TSLMultiply instance's InputPins property; both take
 * the instance handle and exchange the pin list as a raw pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.SignalLab.LocalImports
{
	//$!TD_START_INS _declarations[Multiply]
	internal class Multiply
	{
		[DllImport( "VSSignalLabPkgD16.bpl", EntryPoint = "SLMultiply_o_TSLMultiply_o_GetProperty_o_InputPins", SetLastError = true )]
		public static extern IntPtr SLMultiply_o_TSLMultiply_o_GetProperty_o_InputPins( IntPtr _Instance );

		[DllImport( "VSSignalLabPkgD16.bpl", EntryPoint = "SLMultiply_o_TSLMultiply_o_SetProperty_o_InputPins", SetLastError = true )]
		public static extern void SLMultiply_o_TSLMultiply_o_SetProperty_o_InputPins ( IntPtr _Instance, IntPtr _Value );
	}
	//$!TD_END_INS
}
