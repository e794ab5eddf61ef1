/*
 * Declares the plain value types and callback signatures the library uses to describe data sets,
 * parameters and subparameters, and to pass messages, questions and exceptions to a host. The
 * structs hold only public fields and have no behavior. A default instance therefore has null
 * strings, zero numbers and false flags.
 */
using Vendor.DriveServiceTool.Apps.OemResources;
using Vendor.DriveServiceTool.Domain;
using Vendor.DriveServiceTool.DeviceManager;
using Vendor.DriveServiceTool.ExportFilter;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.KernelTools;


namespace Vendor.DriveServiceTool.Apps.ComLib
{
    //=========================================================================
    public struct
    Descriptor_DataSet
    {
        public string Name;
        public string Description;
    }

    //=========================================================================
    public struct
    Descriptor_Para
    {
        public uint Id;
        public string Name;
        public bool IsWriteable;
        public bool IsProcessSuitable;
        public bool IsInteractive;
        public uint SubParaCount;
    }

    //=========================================================================
    public struct
    Descriptor_SubPara
    {
        public uint ParaId;
        public uint Id;
        public string Name;
        public string Unit;
        public string NativeDataType;
        /// <summary>
        /// Min, Max and Default are doubles whatever type NativeDataType names, so a numeric range
        /// for any native type travels in one form. DefaultString carries the default as text next
        /// to it.
        /// </summary>
        public double Min;
        public double Max;
        public double Default;
        public string DefaultString;
        /// <summary>
        /// Signed int, unlike the uint ids above.
        /// </summary>
        public int MaxStringLen;
        public bool IsList;
        public bool IsHex;
        public bool IsBin;
        public bool IsNumeric;
    }

    //=========================================================================
    public delegate void DebugMessageHandler(string sew, IMessage msg);
    /// <summary>
    /// Passes the message already split into separate date, time, text, source and position
    /// strings, where DebugMessageHandler passes an IMessage object.
    /// </summary>
    public delegate void DebugMessageStringHandler(string sew, string date, string time, string message, string sourceObject, string position);
    public delegate void WaitTextMessageHandler(string text);
    public delegate void CopyMessagesLogger(uint DeviceId, string DataSetFile, string Msg);
    public delegate void journalDelegate(string Message);
    /// <summary>
    /// The handler's bool answer is returned to whoever raises the question.
    /// </summary>
    public delegate bool Question(string device, string question) ;


    //=========================================================================
    enum
    MyDummyError { AnyError };

    //=========================================================================
    public delegate bool SystemExceptionHandler(string ErrorMessage, ExceptionClassification errorType);

    //=========================================================================
    public delegate bool DmObjectExceptionHandler(string ObjectPath, string ErrorMessage, ExceptionClassification errorType);


}
