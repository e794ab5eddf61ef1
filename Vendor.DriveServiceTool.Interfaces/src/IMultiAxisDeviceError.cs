/*
 * Extends IDeviceError with an int AxisId, an ErrorSource string and a UInt32 Repetitions count.
 */
using System;

namespace Vendor.DriveServiceTool.Interfaces
{
	public interface IMultiAxisDeviceError : Vendor.DriveServiceTool.Interfaces.IDeviceError
	{
		int AxisId
		{
			get;
		}

		string ErrorSource
		{
			get;
		}

		UInt32 Repetitions
		{
			get;
		}
	}
}
