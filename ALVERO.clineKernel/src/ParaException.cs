/*
 * Exception type for parameter errors. It passes classification, error code, optional extra text,
 * inner exception and offending object straight to AException, and supplies the resource manager
 * used for its messages.
 */
using System;
using System.Resources;

using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;

namespace Vendor.DriveServiceTool.cline
{
    /// <summary>
    /// Summary description for ParaException.
    /// </summary>
    public class ParaException : AException
    {
        public ParaException(ExceptionClassification errorType,
            Enum errorCode, String addInfo)
            : base(errorType, errorCode, addInfo) { }

        public ParaException(ExceptionClassification errorType,
            Enum errorCode, String addInfo, Exception innerEx)
            : base(errorType, errorCode, addInfo, innerEx) { }

        public ParaException(ExceptionClassification errorType,
            Enum errorCode)
            : base(errorType, errorCode) { }

        public ParaException(ExceptionClassification errorType,
            Enum errorCode, Exception innerEx)
            : base(errorType, errorCode, innerEx) { }

        /// <summary>
        /// Overloads taking an IADmObject cast it to IDmObject for the base, so an object that does
        /// not implement IDmObject throws InvalidCastException while the exception is being built.
        /// </summary>
        public ParaException(ExceptionClassification errorType,
            Enum errorCode, IADmObject errorInstance, String addInfo)
            : base(errorType, errorCode, (IDmObject)errorInstance, addInfo) { }

        public ParaException(ExceptionClassification errorType,
            Enum errorCode, IADmObject errorInstance, String addInfo, Exception innerEx)
            : base(errorType, errorCode, (IDmObject)errorInstance, addInfo, innerEx) { }

        public ParaException(ExceptionClassification errorType,
            Enum errorCode, IADmObject errorInstance)
            : base(errorType, errorCode, (IDmObject)errorInstance) { }

        public ParaException(ExceptionClassification errorType,
            Enum errorCode, IADmObject errorInstance, Exception innerEx)
            : base(errorType, errorCode, (IDmObject)errorInstance, innerEx) { }

        protected override ResourceManager ResMan
        {
            get
            {
                // Creates a new ResourceManager on each access, named after the full type name of
                // ParaExceptions and looked up in the assembly that holds ParaException.
                return new ResourceManager(typeof(ParaExceptions).ToString(), typeof(ParaException).Assembly); ;
            }
        }
    }
}
