/*
 * Gives device errors default axis data. AxisId -1 and zero Repetitions mean a device-wide error.
 * ErrorSource builds a display label from these unless a source was set.
 */
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Abstracts
{
	public abstract class AMultiAxisDeviceError : ADeviceError, IMultiAxisDeviceError
	{
		public virtual int AxisId
		{
			get
			{
				return -1;
			}
		}

		/// <summary>
		/// Tells the number of error messages were added after the first one (= 0).
		/// </summary>
		public virtual uint Repetitions
		{
			get
			{
				return 0;
			}
		}

		private string errorSource = "";

		public virtual string ErrorSource
		{
			get
			{
				// An empty string means no source was set. Otherwise AxisId decides the label; it
				// is zero-based, so AxisId 0 shows as axis 1.
				if (errorSource != "")
					return errorSource;
				else if (AxisId < 0)
				{
					return Resource1.Text_Device;
				}
				else
				{
					return string.Format("{0} {1}", Resource1.Text_Axis, AxisId + 1);
				}
			}
			set
			{
				errorSource = value;
			}
		}

    protected AMultiAxisDeviceError() {}
	}
}
