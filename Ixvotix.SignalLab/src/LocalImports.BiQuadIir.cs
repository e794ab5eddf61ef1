/*
 * Declares the native entry points that get and set the BiQuads object of a native biquad IIR
 * filter, passed as raw pointers with the instance pointer first.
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
			class BiQuadIir
			{
				//////////////////////////////////////////////////////////////////////////

				[DllImport("VSSignalLabPkgD16.bpl", SetLastError=true)]
				public static extern IntPtr SLBiQuadIir_o_TSLBiQuadIir_o_GetProperty_o_BiQuads(IntPtr _Instance);				

				/// <summary>
				/// Both the instance and the new value are native object pointers.
				/// </summary>
				[DllImport("VSSignalLabPkgD16.bpl", SetLastError=true)]
				public static extern void SLBiQuadIir_o_TSLBiQuadIir_o_SetProperty_o_BiQuads(IntPtr _Instance, IntPtr _Value);				
			}
		}
	}
}
