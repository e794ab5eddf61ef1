using System;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Abstracts
{
    /// <summary>An error found in a parameter view (its designer's fault), raised while the view is applied.</summary>
    public class AViewException : AException
    {
        public AViewException(ExceptionClassification errorType, Enum errorCode, IDmObject errorInstance, string addInfo)
            : base(errorType, errorCode, errorInstance, addInfo)
        {
        }
    }
}
