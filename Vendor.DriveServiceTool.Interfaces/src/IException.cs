using System;

namespace Vendor.DriveServiceTool.Interfaces
{
    /// <summary>
	/// Interface class for custom exceptions. Implements error handling for ALVERO.
    /// </summary>
	public interface IException
	{						
		Vendor.DriveServiceTool.Interfaces.IDmObject ErrorObject
		{
			get;
		}
		/// <summary>
		/// Kept as Enum so each subsystem can report its own error codes.
		/// </summary>
		Enum Error
		{
			get;
		}		

		Vendor.DriveServiceTool.Interfaces.ExceptionClassification ErrorType
		{
			get;
		}
		
		string AdditionalInfo
		{
			get;
		}

		string Message
		{
			get;
		}

		string StackTrace
		{
			get;
		}

		Exception InnerException
		{
			get;
		}

		/// <summary>
		/// Lets errors be correlated with the session in which they happened.
		/// </summary>
		Guid SessionID
		{
			get;
		}
	}
}
