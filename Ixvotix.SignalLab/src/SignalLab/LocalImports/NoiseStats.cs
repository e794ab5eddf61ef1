/*
 * Declares the native exports behind a noise statistics component. They are paired getters and
 * setters for its mask, data range, window threshold, harmonic and bin-width settings and
 * synchronisation mode, plus two event dispatcher classes. Every export takes the native instance
 * handle as its first argument. Each dispatcher overrides RegisterDelegate to call a set export
 * with a callback and an instance pointer, and ClearDelegate to call a clear export with the
 * handle alone.
 */
using System;
using System.Runtime.InteropServices;
using Vcl;
using Ixvotix;
using Ixvotix.SignalLab;

namespace Ixvotix.SignalLab.LocalImports
{
internal class NoiseStats
{

// TSLNoiseStatsOwner

[DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
public static extern IntPtr SLNoiseStats_o_TSLNoiseStats_o_GetProperty_o_BinMask(IntPtr _Instance);
[DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
public static extern void SLNoiseStats_o_TSLNoiseStats_o_SetProperty_o_BinMask(IntPtr _Instance, IntPtr _Value);
/// <summary>
/// Each end of the data range has its own getter and setter, so changing both ends takes two
/// separate native calls.
/// </summary>
[DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
public static extern double SLNoiseStats_o_TSLNoiseStats_o_GetProperty_o_MinDataVal(IntPtr _Instance);
[DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
public static extern void SLNoiseStats_o_TSLNoiseStats_o_SetProperty_o_MinDataVal(IntPtr _Instance, double _Value);
[DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
public static extern double SLNoiseStats_o_TSLNoiseStats_o_GetProperty_o_MaxDataVal(IntPtr _Instance);
[DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
public static extern void SLNoiseStats_o_TSLNoiseStats_o_SetProperty_o_MaxDataVal(IntPtr _Instance, double _Value);
[DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
public static extern double SLNoiseStats_o_TSLNoiseStats_o_GetProperty_o_WindowThreshold(IntPtr _Instance);
[DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
public static extern void SLNoiseStats_o_TSLNoiseStats_o_SetProperty_o_WindowThreshold(IntPtr _Instance, double _Value);
/// <summary>
/// Counts and widths are uint, so a negative value cannot reach these setters without an explicit
/// cast.
/// </summary>
[DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
public static extern uint SLNoiseStats_o_TSLNoiseStats_o_GetProperty_o_NumHarmonics(IntPtr _Instance);
[DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
public static extern void SLNoiseStats_o_TSLNoiseStats_o_SetProperty_o_NumHarmonics(IntPtr _Instance, uint _Value);
[DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
public static extern uint SLNoiseStats_o_TSLNoiseStats_o_GetProperty_o_DCBinWidth(IntPtr _Instance);
[DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
public static extern void SLNoiseStats_o_TSLNoiseStats_o_SetProperty_o_DCBinWidth(IntPtr _Instance, uint _Value);
[DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
public static extern uint SLNoiseStats_o_TSLNoiseStats_o_GetProperty_o_HarmonicBinWidth(IntPtr _Instance);
[DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
public static extern void SLNoiseStats_o_TSLNoiseStats_o_SetProperty_o_HarmonicBinWidth(IntPtr _Instance, uint _Value);
/// <summary>
/// SynchronizeType is marshalled as its underlying integer type.
/// </summary>
[DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
public static extern SynchronizeType SLNoiseStats_o_TSLNoiseStats_o_GetProperty_o_SynchronizeType(IntPtr _Instance);
[DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
public static extern void SLNoiseStats_o_TSLNoiseStats_o_SetProperty_o_SynchronizeType(IntPtr _Instance, SynchronizeType _Value);
/// <summary>
/// Masked is indexed: X selects one entry, so each call reads or writes a single flag rather than
/// the whole mask. The bool return and argument use default Win32 BOOL marshalling, four bytes
/// each.
/// </summary>
[DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
public static extern bool SLNoiseStats_o_TSLNoiseStats_o_GetProperty_o_Masked(IntPtr _Instance, uint X);
[DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
public static extern void SLNoiseStats_o_TSLNoiseStats_o_SetProperty_o_Masked(IntPtr _Instance, uint X, bool _Value);
// TSLNoiseStatsOwner

// __t_VCL_OnBinMaskOpportunity
internal class __t_VCL_OnBinMaskOpportunity : _TSLBinMaskOpportunityEvent_EventHandler_
{
	[DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
	private static extern IntPtr SLNoiseStats_o_TSLNoiseStats_o_SetProperty_o_OnBinMaskOpportunity(IntPtr _Instance, _TSLBinMaskOpportunityEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);
	[DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
	private static extern void SLNoiseStats_o_TSLNoiseStats_o_ClearProperty_o_OnBinMaskOpportunity(IntPtr _Instance);

	public __t_VCL_OnBinMaskOpportunity(object aOwner) : base(aOwner)
	{
	}
	protected override void RegisterDelegate(IntPtr aVCLHandle, _TSLBinMaskOpportunityEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance)
	{
		SLNoiseStats_o_TSLNoiseStats_o_SetProperty_o_OnBinMaskOpportunity(aVCLHandle, aDelegate, aInstance);
	}
	protected override void ClearDelegate(IntPtr aVCLHandle)
	{
		SLNoiseStats_o_TSLNoiseStats_o_ClearProperty_o_OnBinMaskOpportunity(aVCLHandle);
	}
}
// __t_VCL_OnBinMaskOpportunity

// __t_VCL_OnStatsAvailable
internal class __t_VCL_OnStatsAvailable : _TSLNoiseStatsNotifyEvent_EventHandler_
{
	[DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
	private static extern IntPtr SLNoiseStats_o_TSLNoiseStats_o_SetProperty_o_OnStatsAvailable(IntPtr _Instance, _TSLNoiseStatsNotifyEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);
	[DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
	private static extern void SLNoiseStats_o_TSLNoiseStats_o_ClearProperty_o_OnStatsAvailable(IntPtr _Instance);

	public __t_VCL_OnStatsAvailable(object aOwner) : base(aOwner)
	{
	}
	protected override void RegisterDelegate(IntPtr aVCLHandle, _TSLNoiseStatsNotifyEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance)
	{
		SLNoiseStats_o_TSLNoiseStats_o_SetProperty_o_OnStatsAvailable(aVCLHandle, aDelegate, aInstance);
	}
	protected override void ClearDelegate(IntPtr aVCLHandle)
	{
		SLNoiseStats_o_TSLNoiseStats_o_ClearProperty_o_OnStatsAvailable(aVCLHandle);
	}
}
// __t_VCL_OnStatsAvailable
}
}
