using System;
using System.IO;
using System.Collections.Generic;
using System.Xml.Serialization;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.belsabex
{
    /// <summary>
    /// This is a provider of the standard Stream class, and implements its input stream functionality. Only basic pass through methods are overridden.
    /// Write() is not supported.
    /// </summary>
    public class UsbInStream : Stream
    {
        private int Status;
        private int deviceIndex;
        private USBIOCOMLib.USBIOInterfaceClass device;
        private UsbIoMonitor usbMonitor;

        public int DeviceIndex
        {
            get { return deviceIndex; }
            set { deviceIndex = value; }
        }

        /// <summary>
        /// Access the usb monitor.
        /// </summary>
        public IUsbIoMonitor UsbMonitor
        {
            get { return usbMonitor; }
            set
            {
                if (value is UsbIoMonitor)
                    usbMonitor = (UsbIoMonitor)value;
            }
        }

        private USBIOCOMLib._IUSBIOInterfaceEvents_ReadCompleteEventHandler handler;
        private System.Array readArray;
        private bool online;
        private Queue<byte> queue = new Queue<byte>(UsbIoBase.TotalBufferSize);
        private string errorString = "";
        private System.Threading.AutoResetEvent receiveDataReady = new System.Threading.AutoResetEvent(false);
        private long position;
        private int readTimeout;

        #region Construction and destruction

        public UsbInStream() : base()
        {
            usbMonitor.InStr_ConstructorCall++;
            Init();
        }

        public UsbInStream(int index, bool online): this()
        {
            // The index must be set before Online, because Open uses it.
            deviceIndex = index;
            Online = online;
        }

        public UsbInStream(int index, UsbIoMonitor mon)
            : this(index, true)
        {
            UsbMonitor = mon;
            usbMonitor.InStr_ConstructorCall++;
        }
        public UsbInStream(int index, bool online, UsbIoMonitor mon)
            : this(index, online)
        {
            UsbMonitor = mon;
            usbMonitor.InStr_ConstructorCall++;
        }

        /// <summary>
        /// Function to initialize the connection pointers.
        /// </summary>
        private void Init()
        {
            // With no device yet, Online is already false, so this returns without calling Close.
            Online = false;
            readArray = Array.CreateInstance(typeof(byte), UsbIoBase.TotalBufferSize);
            // The index stays at -1 until a constructor or DeviceIndex sets it.
            deviceIndex = -1;

        }

        #endregion

        /// <summary>
        /// The original device pointer.
        /// </summary>
        public USBIOCOMLib.USBIOInterfaceClass Device
        {
            get { return device; }
        }

        /// <summary>
        /// Description for any error in the read action.
        /// </summary>
        public string ErrorString
        {
            get { return errorString; }
        }

        /// <summary>
        /// Check whether any read error has occurred in the last read operation.
        /// </summary>
        /// <returns>True if any error has occurred.</returns>
        public bool IsError()
        {
            return errorString.Length != 0;
        }

        /// <summary>
        /// Quit the previous error string.
        /// </summary>
        public void QuitError()
        {
            errorString = "";
        }

        /// <summary>
        /// An interrupt function to receive data from the USB in-stream. Decides to quit the process
        /// if any failure is found at any point in the read operation.
        /// </summary>
        /// <param name="Obj"></param>
        private void device_ReadComplete(object Obj)
        {
            int bytesRead;

            usbMonitor.InStr_ReadComplete++;

            // The completed buffer is read out even while going offline; such data is then dropped
            // by the next check.
            device.ReadData(ref readArray, out bytesRead, out Status);

            if (!Online)
                return;

            if (Status != (int)USBIOCOMLib.USBIOCOM_ERR_CODES.USBIOCOM_ERR_NONE)
            {
                errorString = "Error ReadData " + Enum.GetName(typeof(USBIOCOMLib.USBIOCOM_ERR_CODES), Status);
                return;
            }
            usbMonitor.InStr_IncommingBytes += bytesRead;

            // Only the first bytesRead bytes of the shared array are valid and queued.
            int i = 0;
            foreach (byte b in readArray)
            {
                if (i++ == bytesRead)
                    break;
                // The lock is taken per byte, so Read can dequeue while this handler is still
                // filling the queue.
                lock (queue)
                {
                    queue.Enqueue(b);
                }
            }

            // The auto-reset event releases one waiting Read.
            receiveDataReady.Set();
        }


        /// <summary>
        /// Toggles the online/offline capability of the stream.
        /// </summary>
        /// <value>True for online access. False otherwise</value>
        [XmlIgnore]
        public bool Online
        {
            get
            {
                // Online needs both an open device and the flag.
                return (device != null) && online;
            }

            set
            {
                if (Online == value)
                    return;
                // When going online, the flag is set only after Open succeeds.
                if (value)
                {
                    Open();
                    online = value;
                }
                else
                {
                    // When going offline, the flag is cleared first, so completions arriving
                    // during Close are ignored.
                    online = value;
                    Close();
                }
            }
        }

        /// <summary>
        /// Function to open up a connection service between Service tool and the connected drive device.
        /// </summary>
        /// <exception cref="System.Exception">Throws a base exception with custom message for failure <br/>
        /// in any part of this function.</exception>
        private void Open()
        {
            try
            {
                device = new USBIOCOMLib.USBIOInterfaceClass();
                int foundNumber = 0;
                // The interface GUIDs are tried in turn until one reports at least one device.
                for (int idx = 0; foundNumber == 0 && idx < UsbIoManager.USBIOdinterfaceGuid.Length; idx++)
                    Device.EnumerateDevices(UsbIoManager.USBIOdinterfaceGuid[idx], out foundNumber);
                if (foundNumber == 0)
                    throw new Exception(Resource1.Error_NoUSBdriveAvailable);
                Device.OpenDevice(deviceIndex, out Status);
                if (Status != (int)USBIOCOMLib.USBIOCOM_ERR_CODES.USBIOCOM_ERR_NONE)
                {
                    throw new Exception(string.Format("Cannot open the USB device: {0}",
                        Enum.GetName(typeof(USBIOCOMLib.USBIOCOM_ERR_CODES), Status)));
                }

                UsbIoBase.Init(Device);

                // 0x81 is the USB endpoint address with the direction bit set, meaning IN endpoint
                // 1.
                Device.Bind(0x81, out Status);
                if (Status != (int)USBIOCOMLib.USBIOCOM_ERR_CODES.USBIOCOM_ERR_NONE)
                {
                    throw new Exception(string.Format("Error while binding input stream (pipe {0}): {1}",
                        0x81,
                        Enum.GetName(typeof(USBIOCOMLib.USBIOCOM_ERR_CODES), Status)));
                }

                // Reading uses BufferCount buffers of SingleBufferSize bytes each, which is 5 of
                // 64.
                handler = new USBIOCOMLib._IUSBIOInterfaceEvents_ReadCompleteEventHandler(device_ReadComplete);
                Device.ReadComplete += handler;
                Device.StartReading(UsbIoBase.SingleBufferSize, UsbIoBase.BufferCount, UsbIoBase.BufferCount, out Status);
                if (Status != (int)USBIOCOMLib.USBIOCOM_ERR_CODES.USBIOCOM_ERR_NONE)
                {
                    throw new Exception(string.Format("Error StartReading {0}",
                        Enum.GetName(typeof(USBIOCOMLib.USBIOCOM_ERR_CODES), Status)));
                }
                QuitError();

            }
            catch (Exception e)
            {
                // A partly opened device is closed again. Only the message of the original
                // exception is kept.
                Close();
                throw new Exception(string.Format("Error while opening USB device: {0}", e.Message));
            }
        }

        /// <summary>
        /// Closes the connection, flushes all interrupts to the queue, and waits for everything to conclude.
        /// </summary>
        /// <exception cref="System.Exception">Throws a base exception with custom message for failure<br/>
        /// in any part of this function.</exception>
        public override void Close()
        {
            // Close returns without effect when no device is open, so calling it again does
            // nothing.
            if (Device == null)
                return;

            try
            {
                try
                {
                    // The nested finally blocks make sure DeInit, base.Close, CloseDevice and
                    // clearing the device run even if StopReading throws.
                    try
                    {
                        Device.StopReading();
                    }
                    finally
                    {
                        UsbIoBase.DeInit(Device);
                    }
                }
                finally
                {
                    base.Close();
                    Device.CloseDevice();
                    device = null;
                }
            }
            catch (Exception e)
            {
                throw new Exception(string.Format("Error while closing USB device: {0}", e.Message));
            }
        }

        /// <summary>
        /// Stream sequential read access.
        /// </summary>
        public override bool CanRead
        {
            get { return true; }
        }

        /// <summary>
        /// Not supported!
        /// </summary>
        public override bool CanSeek
        {
            get { return false; }
        }

        /// <summary>
        /// Not supported currently.
        /// </summary>
        public override bool CanWrite
        {
            get { return false; }
        }

        /// <summary>
        /// Clear the queue from all the queued stream.
        /// </summary>
        public void Clear()
        {
            lock (queue)
            {
                // Discarded bytes are counted before the queue is emptied.
                usbMonitor.InStr_DiscardedBytes += queue.Count;
                queue.Clear();
            }
            QuitError();
        }

        /// <summary>
        /// Empty function. Not Supported.
        /// </summary>
        public override void Flush()
        {
        }

        /// <summary>
        /// A continuous stream of byte data is received via the USB port via
        /// an interrupt function and added to a queue. This property returns
        /// the size of the queue.
        /// </summary>
        public override long Length
        {
            get
            {
                lock (queue)
                {
                    return queue.Count;
                }
            }
        }

        /// <summary>
        /// Stored position value, not evaluated by the stream.
        /// </summary>
        public override long Position
        {
            get
            {
                return position;
            }
            set
            {
                position = value;
            }
        }

        /// <summary>
        /// Reads certain number of bytes from the queue.
        /// </summary>
        /// <param name="buffer">Buffer on which the read operation should perform.</param>
        /// <param name="offset">Index in the byte array at which to commence read from the queue</param>
        /// <param name="count">Number of bytes to be read from queue.</param>
        /// <returns>Number of bytes actually read from queue.</returns>
        public override int Read(byte[] buffer, int offset, int count)
        {
            int bytesRead = 0;
            usbMonitor.InStr_ReadOrders++;

            // A ReadTimeout of zero or less means waiting up to int.MaxValue ms.
            int timeOutMs = ReadTimeout;
            if (timeOutMs <= 0)
                timeOutMs = int.MaxValue;


            TimeOutSpan timeOutSpan = new TimeOutSpan(timeOutMs);
            // Read waits until the whole count is queued, polling every 1 ms, and never returns a
            // partial block.
            while (!timeOutSpan.Elapsed && count > Length)
            {
                receiveDataReady.WaitOne(1);
            }
            // On time-out nothing is dequeued, so the bytes already queued stay there for the next
            // read.
            if (count > Length)
                throw new Exception("USB read timeout");

            while (bytesRead < count)
            {
                lock (queue)
                {
                    if (queue.Count == 0)
                        break;
                    buffer[offset + bytesRead] = queue.Dequeue();
                }
                bytesRead++;
            }

            usbMonitor.InStr_ReadedBytes += count;

            // The bytes are already consumed when a pending error is then thrown.
            if (IsError())
            {
                Exception e = new Exception(ErrorString);
                QuitError();
                throw e;
            }
            return bytesRead;
        }

        public override int ReadTimeout
        {
            get { return readTimeout; }
            set { readTimeout = value; }
        }

        /// <summary>
        /// Not supported.
        /// </summary>
        public override long Seek(long offset, SeekOrigin origin)
        {
            throw new Exception("No seek supported");
        }

        /// <summary>
        /// Not supported.
        /// </summary>
        public override void SetLength(long value)
        {
            throw new Exception("No SetLength supported");
        }

        /// <summary>
        /// Not supported.
        /// </summary>
        public override void Write(byte[] buffer, int offset, int count)
        {
            throw new Exception("UsbInStream has no write access");
        }

    }
}
