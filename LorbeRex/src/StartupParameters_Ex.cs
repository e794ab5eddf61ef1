// Written for a gap of this part: the extended start parameters (those of StartupParameters plus
// the connection and device details that the hosting tool passes in).
using System;

namespace LorbeRex
{
    [System.Runtime.InteropServices.ComVisible(true)]
    public class StartupParameters_Ex
    {
        public byte languageID;
        public bool IsLocked;
        public String DocName;
        public byte VendorID;
        public bool ActFunctionBlock;
        public Diagnosis.FunctionBlockEvent BlockEventHandler;
        public Config.ShowingCase ShowCase;
        public bool SetDefaults;
        public int DefaultConnection_Media;
        public int Device_Type;
        public String DefaultIP;
        public String DefaultRPCIP;
        public String DefaultRPCDLLPath;
        public bool DisableScope;
        public bool DisableDiagnosis;
        public bool DisableDiagnosisEncoders;
        public String Xml_DescriptorFile;
        public int Data_length;
        public String DeviceAddress;
        /// <summary>The configuration may be longer or shorter than the device type's default length.</summary>
        public bool allowVarConfigSize;
        /// <summary>The controller sends the extended process image.</summary>
        public bool ExtendedPI;
        public uint DeviceSerial;
        public String DeviceTitle;
        public String ComPort;
        /// <summary>Command timeout of the connection in ms.</summary>
        public int ConnectionTimeout;
    }

    /// <summary>Serial port number and device address the hosting tool opens the connection with.</summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class OEM_COM_INTERFACE_ARG
    {
        public int m_ComPort;
        public int m_Address;
    }
}
