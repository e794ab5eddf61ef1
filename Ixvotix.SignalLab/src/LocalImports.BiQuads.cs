/*
 * Declares the native entry points behind the managed BiQuads wrapper: get and set for Count,
 * indexed get and set for the A and B values, and the Clear, Add, BeginUpdate and EndUpdate
 * methods. Every entry point takes the native instance pointer as its first argument. SetLastError
 * makes the runtime save the last system error after each call, so it can be read with
 * Marshal.GetLastWin32Error.
 */
using System;
using System.Runtime.InteropServices;
using System.Drawing.Design;
using System.Runtime.CompilerServices;
using Vcl;

namespace Ixvotix
{
	namespace SignalLab
	{
		namespace LocalImports
		{
			class BiQuads
			{
				//////////////////////////////////////////////////////////////////////////

				[DllImport("VSSignalLabPkgD16.bpl", SetLastError=true)]
				public static extern Int32 SLBiQuadIir_o_TSLBiQuads_o_GetProperty_o_Count(IntPtr _Instance);				

				[DllImport("VSSignalLabPkgD16.bpl", SetLastError=true)]
				public static extern void SLBiQuadIir_o_TSLBiQuads_o_SetProperty_o_Count(IntPtr _Instance, Int32 _Value);				

				//////////////////////////////////////////////////////////////////////////

				[DllImport("VSSignalLabPkgD16.bpl", SetLastError=true)]
				public static extern double SLBiQuadIir_o_TSLBiQuads_o_GetProperty_o_BValues(IntPtr _Instance, Int32 Index1, Int32 Index2);				

				[DllImport("VSSignalLabPkgD16.bpl", SetLastError=true)]
				public static extern void SLBiQuadIir_o_TSLBiQuads_o_SetProperty_o_BValues(IntPtr _Instance, Int32 Index1, Int32 Index2, double _Value);				

				//////////////////////////////////////////////////////////////////////////

				[DllImport("VSSignalLabPkgD16.bpl", SetLastError=true)]
				public static extern double SLBiQuadIir_o_TSLBiQuads_o_GetProperty_o_AValues(IntPtr _Instance, Int32 Index1, Int32 Index2);				

				[DllImport("VSSignalLabPkgD16.bpl", SetLastError=true)]
				public static extern void SLBiQuadIir_o_TSLBiQuads_o_SetProperty_o_AValues(IntPtr _Instance, Int32 Index1, Int32 Index2, double _Value);				

				//////////////////////////////////////////////////////////////////////////

				[DllImport("VSSignalLabPkgD16.bpl", SetLastError=true)]
				public static extern void SLBiQuadIir_o_TSLBiQuads_o_Method_o_Clear(IntPtr _Instance);

				/// <summary>
				/// The parameter order here must match the managed Add call, B coefficients first
				/// and then A coefficients.
				/// </summary>
				[DllImport("VSSignalLabPkgD16.bpl", SetLastError=true)]
				public static extern void SLBiQuadIir_o_TSLBiQuads_o_Method_o_Add_o_Real_o_Real_o_Real_o_Real_o_Real_o_Real(IntPtr _Instance, double B0, double B1, double B2, double A0, double A1, double A2);

				/// <summary>
				/// Together with EndUpdate, this brackets a batch of changes on the same native
				/// instance.
				/// </summary>
				[DllImport("VSSignalLabPkgD16.bpl", SetLastError=true)]
				public static extern void SLBiQuadIir_o_TSLBiQuads_o_Method_o_BeginUpdate(IntPtr _Instance);

				[DllImport("VSSignalLabPkgD16.bpl", SetLastError=true)]
				public static extern void SLBiQuadIir_o_TSLBiQuads_o_Method_o_EndUpdate(IntPtr _Instance);

				//////////////////////////////////////////////////////////////////////////

			}
		}
	}
}
