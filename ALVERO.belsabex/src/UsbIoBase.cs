/*
 * Holds the USB buffer sizing constants and a static flag, shared by all callers, that records
 * whether the device interface has been configured. Init adds interface 1 with retries, sets
 * configuration 0 and then raises the flag, so later Init calls return at once until DeInit runs.
 * DeInit unbinds and unconfigures only while the flag is set.
 */
using System;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.belsabex
{
    /// <summary>
    /// Colate several constants relating to usbio device access.
    /// </summary>
    public class UsbIoBase
    {
        /// <summary>
        /// Sizes the read array and the queue capacity of the USB input stream.
        /// </summary>
        public const int TotalBufferSize = 65536;

        /// <summary>
        /// Passed both to AddInterface and to StartReading as the size of one transfer buffer.
        /// </summary>
        public const int SingleBufferSize = 64;

        public const int BufferCount = 5;

        private static bool isInitDone = false;

        public static bool IsInitDone
        {
            get { return isInitDone; }
            set { isInitDone = value; }
        }



        /// <summary>
        /// Closes the associated USBIO device.
        /// </summary>
        public static void DeInit(USBIOCOMLib.USBIOInterfaceClass Device)
        {
            if (IsInitDone)
            {
                // The flag is cleared before Unbind, so the state reads as not initialised even if
                // Unbind fails; an Unbind error status skips UnconfigureDevice without any
                // warning.
                IsInitDone = false;
                int Status;
                Device.Unbind(out Status);
                if (Status == (int)USBIOCOMLib.USBIOCOM_ERR_CODES.USBIOCOM_ERR_NONE)
                {
                    Device.UnconfigureDevice(out Status);
                    if (Status != (int)USBIOCOMLib.USBIOCOM_ERR_CODES.USBIOCOM_ERR_NONE)
                    { BService.Instance.MessageCollection.AddWarning(string.Format("Error UnconfigureDevice: {0}", Enum.GetName(typeof(USBIOCOMLib.USBIOCOM_ERR_CODES), Status))); }
                }
            }
        }

        /// <summary>
        /// Opens and initializes a usbio device connection.
        /// </summary>
        /// <param name="Device"></param>
        public static void Init(USBIOCOMLib.USBIOInterfaceClass Device)
        {
            try
            {
                if (IsInitDone)
                    return;


                int Status;

                // Each failure increments Retry and sleeps 100 ms. Failures 1 and 2 are logged as
                // warnings, and the third is rethrown, giving at most three attempts.
                int Retry = 0;
                while(true)
		{
                try
                  {
                    Device.AddInterface(1, 1, SingleBufferSize, out Status);
                    if (Status != (int)USBIOCOMLib.USBIOCOM_ERR_CODES.USBIOCOM_ERR_NONE)
                        throw new Exception(string.Format("Error AddInterface(1) {0}",
                           Enum.GetName(typeof(USBIOCOMLib.USBIOCOM_ERR_CODES), Status)));

                    // Errors from UnconfigureDevice are ignored, so only AddInterface decides
                    // whether to retry.
                    try { Device.UnconfigureDevice(out Status); }
                    catch {};
                    break;
                  }
					catch(Exception ex)
					{
			            BService.Instance.Sleep(100);
						if (++Retry > 2)
							throw;// something wrong, stop trying
						BService.Instance.MessageCollection.AddWarning(ex);
					}
		}
                    // SetConfiguration is not retried. A failure throws and leaves IsInitDone
                    // false.
                    Device.SetConfiguration(0, out Status);
                    if (Status != (int)USBIOCOMLib.USBIOCOM_ERR_CODES.USBIOCOM_ERR_NONE)
                        throw new Exception(string.Format("Error SetConfiguration {0}",
                           Enum.GetName(typeof(USBIOCOMLib.USBIOCOM_ERR_CODES), Status)));

                    IsInitDone = true;
            }
            catch (Exception e)
            {
                // Every failure surfaces as a plain Exception whose message keeps the inner text.
                throw new Exception(string.Format("Error while opening USB device: {0}", e.Message));
            }
        }


    }
}
