/*
 * Declares the native entry points behind the ApplyWindow component: a getter and a setter for
 * each of WindowType, NumberTerms and Alpha. Each takes the native instance handle as its first
 * argument. A nested dispatcher class fits the WindowCalculated callback into the shared
 * _TSLRealNotifyEvent_EventHandler_ base by supplying the native calls that install and remove
 * that callback.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.SignalLab.LocalImports
{
    class ApplyWindow
    {
        #region Imports
        /// <summary>
        /// SetLastError = true lets a caller read the native error code after the call through
        /// Marshal.GetLastWin32Error.
        /// </summary>
        [DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
        public extern static ExtendedWindowType SLApplyWindow_o_TSLApplyWindow_o_GetProperty_o_WindowType( /*TSLApplyWindow*/ IntPtr _Instance );

        [DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
        public extern static void SLApplyWindow_o_TSLApplyWindow_o_SetProperty_o_WindowType( /*TSLApplyWindow*/ IntPtr _Instance, ExtendedWindowType _Value );

        [DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
        public extern static UInt32 SLApplyWindow_o_TSLApplyWindow_o_GetProperty_o_NumberTerms( /*TSLApplyWindow*/ IntPtr _Instance );

        [DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
        public extern static void SLApplyWindow_o_TSLApplyWindow_o_SetProperty_o_NumberTerms( /*TSLApplyWindow*/ IntPtr _Instance, UInt32 _Value );

        [DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
        public extern static Double SLApplyWindow_o_TSLApplyWindow_o_GetProperty_o_Alpha( /*TSLApplyWindow*/ IntPtr _Instance );

        [DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
        public extern static void SLApplyWindow_o_TSLApplyWindow_o_SetProperty_o_Alpha( /*TSLApplyWindow*/ IntPtr _Instance, Double _Value );

        #endregion Imports

        #region Classes
        /// <summary>
        /// Overrides RegisterDelegate and ClearDelegate with the native calls for the
        /// OnWindowCalculated slot. The owner passed to the constructor goes to the base unchanged.
        /// </summary>
        internal class __t_VCL_OnWindowCalculated : Ixvotix.SignalLab.LocalImports._TSLRealNotifyEvent_EventHandler_
        {
            #region Imports
            [DllImport("VSSignalLabPkgD16.bpl", SetLastError = true )]
            private extern static IntPtr SLApplyWindow_o_TSLApplyWindow_o_SetProperty_o_OnWindowCalculated( /* TSLApplyWindow */ IntPtr _Instance, _TSLRealNotifyEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );

            [DllImport("VSSignalLabPkgD16.bpl", SetLastError = true )]
            private extern static void SLApplyWindow_o_TSLApplyWindow_o_ClearProperty_o_OnWindowCalculated( /* TSLApplyWindow */ IntPtr _Instance );
            #endregion Imports

            public __t_VCL_OnWindowCalculated( Object aOwner ) : base( aOwner )
            {}

            /// <summary>
            /// Hands the callback delegate and the instance pointer to native code. The IntPtr that
            /// the native setter returns is discarded.
            /// </summary>
            protected override void RegisterDelegate( IntPtr aVCLHandle, _TSLRealNotifyEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
            {
                 SLApplyWindow_o_TSLApplyWindow_o_SetProperty_o_OnWindowCalculated( aVCLHandle, aDelegate, aInstance );
            }

            protected override void ClearDelegate( IntPtr aVCLHandle )
            {
                 SLApplyWindow_o_TSLApplyWindow_o_ClearProperty_o_OnWindowCalculated( aVCLHandle );
            }
        };
        #endregion Classes
    }
}
