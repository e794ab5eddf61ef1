/*
 * Carries the settings passed to StartDeviceInterface. These are language and vendor bytes, a lock
 * flag, a document name, a function-block event handler, a ShowingCase choice, default connection
 * values, and the switches DisableScope, DisableDiagnosis and DisableDiagnosisEncoders. Its first
 * six fields match the SMX startup structs in name and type.
 */
using System;
using System.Runtime.InteropServices;
using LorbeRex;

namespace LorbeRex 
{
    [System.Runtime.InteropServices.ComVisible(true)]
    public struct StartupParameters
    {
        public byte languageID;
        public bool IsLocked;
        public String DocName;
        public byte VendorID;
        public bool ActFunctionBlock;
        /// <summary>
        /// In a default instance this handler is null.
        /// </summary>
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
     }
}
