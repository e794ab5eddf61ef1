using System;
using System.Security.Permissions;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Apps.ComLib
{
    /// <summary>
    /// The message and additional info are held in private fields and returned by the interface
    /// members.
    /// </summary>
    [Serializable]
    class MyException : Exception, IException
    {
        private IDmObject errorObject;
        private string msg = "";
        private string addInfo = "";
        public MyException(string Msg, IDmObject ErrorObject) : base(Msg)
        {
            msg = Msg;
            errorObject = ErrorObject;
        }
        public MyException(string Msg, IDmObject ErrorObject, string AdditionalInfo):this(Msg, ErrorObject)
        {
            addInfo = AdditionalInfo;
        }
        public string AdditionalInfo
        {
            get { return addInfo; }
        }
        /// <summary>
        /// Always MyDummyError.AnyError, whatever the message.
        /// </summary>
        public Enum Error
        {
            get { return MyDummyError.AnyError; }
        }

        public IDmObject ErrorObject
        {
            get { return errorObject; }
        }

        /// <summary>
        /// Declared without override; code that holds this object as Exception reads the base
        /// Message, which the constructor sets to the same text.
        /// </summary>
        public string Message
        {
            get { return msg; }
        }

        /// <summary>
        /// Always Unspecific.
        /// </summary>
        public ExceptionClassification ErrorType
        {
            get { return ExceptionClassification.Unspecific; }
        }

        /// <summary>
        /// The session of the error object's connection, else Guid.Empty.
        /// </summary>
        public Guid SessionID
        {
            get
            {
                ICom com = errorObject as ICom ?? (errorObject != null ? errorObject.SearchBackward<ICom>() : null);
                return com != null ? com.SessionID : Guid.Empty;
            }
        }
    }
}
