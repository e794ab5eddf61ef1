/*
 * Declares native getter and setter pairs for the magnitude input, phase input and output pin
 * properties of a TSLPolarToCart instance. Each getter takes the instance handle and returns the
 * pin as a raw pointer; each setter takes the handle and the pointer to assign.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.SignalLab.LocalImports
{
	//$!TD_START_INS _declarations[PolarToCart]
	internal class PolarToCart
	{
		/// <summary>
		/// No managed state is held; every call goes straight to the native package.
		/// </summary>
		[DllImport( "VSSignalLabPkgD16.bpl", EntryPoint = "SLPolarToCart_o_TSLPolarToCart_o_GetProperty_o_MagnInputPin", SetLastError = true )]
		public static extern IntPtr SLPolarToCart_o_TSLPolarToCart_o_GetProperty_o_MagnInputPin( IntPtr _Instance );

		[DllImport( "VSSignalLabPkgD16.bpl", EntryPoint = "SLPolarToCart_o_TSLPolarToCart_o_SetProperty_o_MagnInputPin", SetLastError = true )]
		public static extern void SLPolarToCart_o_TSLPolarToCart_o_SetProperty_o_MagnInputPin ( IntPtr _Instance, IntPtr _Value );

		[DllImport( "VSSignalLabPkgD16.bpl", EntryPoint = "SLPolarToCart_o_TSLPolarToCart_o_GetProperty_o_PhaseInputPin", SetLastError = true )]
		public static extern IntPtr SLPolarToCart_o_TSLPolarToCart_o_GetProperty_o_PhaseInputPin( IntPtr _Instance );

		[DllImport( "VSSignalLabPkgD16.bpl", EntryPoint = "SLPolarToCart_o_TSLPolarToCart_o_SetProperty_o_PhaseInputPin", SetLastError = true )]
		public static extern void SLPolarToCart_o_TSLPolarToCart_o_SetProperty_o_PhaseInputPin ( IntPtr _Instance, IntPtr _Value );

		/// <summary>
		/// The output pin uses the same raw-pointer form as the inputs, though the managed wrapper
		/// types it as a source pin.
		/// </summary>
		[DllImport( "VSSignalLabPkgD16.bpl", EntryPoint = "SLPolarToCart_o_TSLPolarToCart_o_GetProperty_o_OutputPin", SetLastError = true )]
		public static extern IntPtr SLPolarToCart_o_TSLPolarToCart_o_GetProperty_o_OutputPin( IntPtr _Instance );

		[DllImport( "VSSignalLabPkgD16.bpl", EntryPoint = "SLPolarToCart_o_TSLPolarToCart_o_SetProperty_o_OutputPin", SetLastError = true )]
		public static extern void SLPolarToCart_o_TSLPolarToCart_o_SetProperty_o_OutputPin ( IntPtr _Instance, IntPtr _Value );
	}
	//$!TD_END_INS
}
