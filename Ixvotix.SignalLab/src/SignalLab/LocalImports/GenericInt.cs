/*
 * Declares the native entry points behind the GenericInt wrapper: a static import that sends an
 * integer buffer to an instance, and a nested event handler whose overrides forward registering
 * and clearing the OnProcessData callback to two property imports.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.SignalLab.LocalImports
{
	//$!TD_START_INS _declarations[GenericInt]
	internal class GenericInt
	{
        /// <summary>
        /// SetLastError lets callers read the native error code through Marshal.GetLastWin32Error
        /// afterwards.
        /// </summary>
        [DllImport( "VSSignalLabPkgD16.bpl", EntryPoint = "SLGenericInt_o_TSLGenericInt_o_Method_o_SendData_o_ISLIntegerBuffer", SetLastError = true )]
		public static extern void SLGenericInt_o_TSLGenericInt_o_Method_o_SendData_o_ISLIntegerBuffer( IntPtr _Instance, Imports.ISLIntegerBuffer OutBuffer );

    internal class __t_VCL_OnProcessData : _TSLProcessIntegerNotify_EventHandler_
    {
        [DllImport( "VSSignalLabPkgD16.bpl", EntryPoint = "SLGenericInt_o_TSLGenericInt_o_SetProperty_o_OnProcessData", SetLastError = true )]
        private extern static IntPtr SLGenericInt_o_TSLGenericInt_o_SetProperty_o_OnProcessData( IntPtr _Instance, CallbackDelegateType   CallbackFunc, IntPtr CallbackInstance );

        [DllImport( "VSSignalLabPkgD16.bpl", EntryPoint = "SLGenericInt_o_TSLGenericInt_o_ClearProperty_o_OnProcessData", SetLastError = true )]
        private extern static void SLGenericInt_o_TSLGenericInt_o_ClearProperty_o_OnProcessData( IntPtr _Instance );

        public __t_VCL_OnProcessData( object aOwner ) : base( aOwner ) {}

        /// <summary>
        /// Passes the handle, callback and instance pointer through unchanged and ignores the
        /// IntPtr the native setter returns.
        /// </summary>
        protected override void RegisterDelegate( IntPtr aVCLHandle, _TSLProcessIntegerNotify_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
        {
            SLGenericInt_o_TSLGenericInt_o_SetProperty_o_OnProcessData( aVCLHandle, aDelegate, aInstance );
        }

        /// <summary>
        /// Only the handle is needed to clear the callback.
        /// </summary>
        protected override void ClearDelegate( IntPtr aVCLHandle )
        {
            SLGenericInt_o_TSLGenericInt_o_ClearProperty_o_OnProcessData( aVCLHandle );
        }
    }
}
	//$!TD_END_INS
}
