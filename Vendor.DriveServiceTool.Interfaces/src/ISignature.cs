/*
 * Exposes read-only identifying metadata; the System namespace supplies the Guid type.
 */
using System;

namespace Vendor.DriveServiceTool.Interfaces
{
    public interface ISignature
    {	
	/// <summary>
	/// Typed as System.Guid here, unlike the settable string Guid in IDialogDataString.
	/// </summary>
	Guid Guid { get;}	
	string Description { get; }
    string DesignedFor { get; }
    string DesignedBy { get; }
	string FullTypeName { get; }
    }
}
