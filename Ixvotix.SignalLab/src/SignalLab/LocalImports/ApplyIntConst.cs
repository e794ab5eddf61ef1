/*
 * Declares the native exports that read and write the Value and ApplyOperation properties of a
 * native instance, given its handle. The enum crosses as its underlying integer type, and
 * SetLastError lets callers read the native error code afterwards.
 */
using System;
using System.Runtime.InteropServices;
using Vcl;
using Ixvotix;
using Ixvotix.SignalLab;

namespace Ixvotix.SignalLab.LocalImports
{
internal class ApplyIntConst
{

// TSLApplyIntConst
[DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
public static extern int SLApplyIntConst_o_TSLApplyIntConst_o_GetProperty_o_Value(IntPtr _Instance);
[DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
public static extern void SLApplyIntConst_o_TSLApplyIntConst_o_SetProperty_o_Value(IntPtr _Instance, int _Value);
[DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
public static extern IntApplyOperation SLApplyIntConst_o_TSLApplyIntConst_o_GetProperty_o_ApplyOperation(IntPtr _Instance);
[DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
public static extern void SLApplyIntConst_o_TSLApplyIntConst_o_SetProperty_o_ApplyOperation(IntPtr _Instance, IntApplyOperation _Value);
// TSLApplyIntConst
}
}
