/*
 * Declares the native getter and setter pairs for the Switch component's Enabled and ResetOnEnable
 * properties, each called with the native instance handle.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.SignalLab.LocalImports
{
    class Switch
    {
        #region Imports
        /// <summary>
        /// Boolean parameters and return values use the default P/Invoke bool marshalling, which is
        /// a 4-byte Win32 BOOL.
        /// </summary>
        [DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
        public extern static Boolean SLSwitch_o_TSLSwitch_o_GetProperty_o_Enabled( /*TSLSwitch*/ IntPtr _Instance );

        [DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
        public extern static void SLSwitch_o_TSLSwitch_o_SetProperty_o_Enabled( /*TSLSwitch*/ IntPtr _Instance, Boolean _Value );

        [DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
        public extern static Boolean SLSwitch_o_TSLSwitch_o_GetProperty_o_ResetOnEnable( /*TSLSwitch*/ IntPtr _Instance );

        [DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
        public extern static void SLSwitch_o_TSLSwitch_o_SetProperty_o_ResetOnEnable( /*TSLSwitch*/ IntPtr _Instance, Boolean _Value );

        #endregion Imports
    }
}
