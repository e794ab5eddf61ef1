/*
 * Binds the Generate event dispatcher to the native package. RegisterDelegate hands the native
 * object a callback and an instance pointer through the set export, and ClearDelegate removes them
 * through the clear export using the handle alone.
 */
using System;
using System.Runtime.InteropServices;
using Vcl;
using Ixvotix;
using Ixvotix.SignalLab;

namespace Ixvotix.SignalLab.LocalImports
{
internal class GenericComplexGen
{

// TSLGenericComplexGen

// __t_VCL_OnGenerate
internal class __t_VCL_OnGenerate : _TSLComplexBufferGenEvent_EventHandler_
{
	[DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
	private static extern IntPtr SLGenericComplexGen_o_TSLGenericComplexGen_o_SetProperty_o_OnGenerate(IntPtr _Instance, _TSLComplexBufferGenEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);
	[DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
	private static extern void SLGenericComplexGen_o_TSLGenericComplexGen_o_ClearProperty_o_OnGenerate(IntPtr _Instance);

	public __t_VCL_OnGenerate(object aOwner) : base(aOwner)
	{
	}
	/// <summary>
	/// The pointer returned by the set export is discarded. aInstance is the value StaticDispatch
	/// later turns back into this handler.
	/// </summary>
	protected override void RegisterDelegate(IntPtr aVCLHandle, _TSLComplexBufferGenEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance)
	{
		SLGenericComplexGen_o_TSLGenericComplexGen_o_SetProperty_o_OnGenerate(aVCLHandle, aDelegate, aInstance);
	}
	protected override void ClearDelegate(IntPtr aVCLHandle)
	{
		SLGenericComplexGen_o_TSLGenericComplexGen_o_ClearProperty_o_OnGenerate(aVCLHandle);
	}
}
// __t_VCL_OnGenerate

// TSLGenericComplexGen
}
}
