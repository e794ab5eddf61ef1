/*
 * Declares the COM-visible contract, fixed by a GUID, through which a caller drives the component.
 * A caller reads the program version, registers a DeviceEvent callback, starts work with one of
 * the startup-parameter structs, and passes byte buffers to the Save methods, which each return a
 * bool. Some buffers are marshalled as fixed-length C-style arrays and others as SAFEARRAYs that
 * carry their own length. Because the interface extends IDisposable, implementers must release
 * their resources in Dispose.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using ConnectionClassLibrary;
using LibSMXReport;

namespace LorbeRex 
{
    [Guid("30FCF26A-EC33-46F1-AD61-B2851697197F")]
    [System.Runtime.InteropServices.ComVisible(true), ]
    public interface SMXInterface : IDisposable
    {
        string GetProgramVersion();

        void SetDeviceEvent(DeviceEvent DE);

        void DoBinaryOperationCompact(StartupParametersSMXCompact inval);

        void DoBinaryOperationModular(StartupParametersSMXModular inval);

        void DoDeviceOperationCompact(StartupParametersSMXCompact inval);

        void DoDeviceOperationModular(StartupParametersSMXModular inval);
        
        /// <summary>
        /// SizeConst sets how many elements the interop marshaller copies for this C-style array,
        /// so the buffer length is fixed by the attribute rather than taken from the call.
        /// </summary>
        bool SaveConfigCompact([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeConst = 5964), System.Runtime.InteropServices.In] Byte[] bArray);

        bool SaveConfigModular([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeConst = 16276), System.Runtime.InteropServices.In] Byte[] bArray);
        
        bool SaveProg([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeConst = 24636), System.Runtime.InteropServices.In] Byte[] bArray);

        bool SavePRF([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeConst = 8808), System.Runtime.InteropServices.In] Byte[] bArray);

        /// <summary>
        /// Reconstruct is optional and defaults to false, so callers may leave it out.
        /// </summary>
        bool SaveSMF([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeConst = 262352), System.Runtime.InteropServices.In] Byte[] bArray, bool Reconstruct = false);
        
        /// <summary>
        /// A SAFEARRAY carries its own bounds, so unlike the fixed-size buffers above this one can
        /// vary in length. VT_I1 declares signed one-byte elements, even though the managed type is
        /// byte.
        /// </summary>
        bool SavePDF([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType = System.Runtime.InteropServices.VarEnum.VT_I1), System.Runtime.InteropServices.In] Byte[] bArray);
        
        bool SaveSPM([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType = System.Runtime.InteropServices.VarEnum.VT_I1), System.Runtime.InteropServices.In] Byte[] bArray);
        
        bool SaveConfigNetwork([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeConst = 150), System.Runtime.InteropServices.In] Byte[] bArray);
        
        void StartDeviceInterface(StartupParameters Parameters);
       
        /// <summary>
        /// These three methods also take SAFEARRAY buffers, so their length comes with the array.
        /// </summary>
        bool SaveConfig([System.Runtime.InteropServices.MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_I1), System.Runtime.InteropServices.In] Byte[] bArray);

        bool SaveConfigExport([System.Runtime.InteropServices.MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_I1), System.Runtime.InteropServices.In] Byte[] bArray);

        bool SaveSCPAxisParameters([System.Runtime.InteropServices.MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_I1), System.Runtime.InteropServices.In] Byte[] bArray);

        void StartDeviceInterfaceEx(StartupParameters_Ex Parameters);

        void AddFunctionBlock(Diagnosis.FunctionBlockStruct FB);

        void SetIPAddress(string IPAddressParam);

        void SetRPCDllPath(string RPCDllPath);

        void SetOEMParameters(OEM_COM_INTERFACE_ARG OemComIfArg);  

        void FinalizeRequest();
        
        void FinalizeApplication();
    }
}
