/*
 * Holds int counters that the USB streams increment to trace their own activity. The outgoing side
 * counts constructor calls, device events, writer-thread buffer accesses, net and gross bytes, and
 * write orders; the incoming side has a parallel set. Each counter is a plain field behind a
 * get/set property, with no locking and no overflow check. Because this is a struct, every
 * assignment copies all counters, so a stream that stores one keeps its own copy. Writing true to
 * Reset zeroes every counter at once.
 */
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.belsabex
{
    public struct UsbIoMonitor:IUsbIoMonitor
    {
        #region interface methods

        /// <summary>
        /// Acts as a write-only trigger. Reading always yields false, so a caller cannot tell
        /// whether a reset happened; assigning false does nothing and assigning true calls
        /// ResetMonitor.
        /// </summary>
        public bool Reset
        {
            get
            {
                return false;
            }
            set
            {
                if (value)
                {
                    ResetMonitor();
                }
            }
        }
        #endregion

        #region Members

        /// <summary>
        /// Sets all seventeen counters back to zero. A counter added to this struct must also be
        /// listed here, or Reset will leave it untouched.
        /// </summary>
        private void ResetMonitor()
        {
            outStr_ConstructorCall = 0;
            outStr_DeviceAssignment = 0;
            outStr_WriteComplete = 0;
            outStr_WriteStatusAvailable = 0;

            outStr_ThreadSingleBufferAccess = 0;
            outStr_ThreadTotalBufferAccess = 0;

            outStr_ThreadNettoBytes = 0;
            outStr_ThreadBruttoBytes = 0;

            outStr_PendingWriteOrders = 0;
            outStr_PendingWriteBytes = 0;

            inStr_ConstructorCall = 0;
            inStr_DeviceAssignment = 0;
            inStr_ReadComplete = 0;

            inStr_IncommingBytes = 0;
            inStr_DiscardedBytes = 0;
            inStr_ReadOrders = 0;
            inStr_ReadedBytes = 0;
        }

        #endregion

        #region IUsbIoMonitor Members

        #region Outstream

        /// <summary>
        /// Incremented by the UsbOutStream constructors. A stream built with a monitor ends one
        /// above the value the monitor held when it was passed in.
        /// </summary>
        int outStr_ConstructorCall;

        public int OutStr_ConstructorCall
        {
            get
            {
                return outStr_ConstructorCall;
            }
            set
            {
                outStr_ConstructorCall = value;
            }
        }

        int outStr_DeviceAssignment;
        public int OutStr_DeviceAssignment
        {
            get
            {
                return outStr_DeviceAssignment;
            }
            set
            {
                outStr_DeviceAssignment = value;
            }
        }

        /// <summary>
        /// Counts WriteComplete callbacks from the device, one per packet the device reports as
        /// finished.
        /// </summary>
        int outStr_WriteComplete;
        public int OutStr_WriteComplete
        {
            get
            {
                return outStr_WriteComplete;
            }
            set
            {
                outStr_WriteComplete = value;
            }
        }

        /// <summary>
        /// Counts WriteStatusAvailable callbacks; each of them also releases the writer loop, as a
        /// completion does.
        /// </summary>
        int outStr_WriteStatusAvailable;
        public int OutStr_WriteStatusAvailable
        {
            get
            {
                return outStr_WriteStatusAvailable;
            }
            set
            {
                outStr_WriteStatusAvailable = value;
            }
        }

        /// <summary>
        /// Counts writer-thread packets that carried fewer than 64 queued bytes, that is, short
        /// packets.
        /// </summary>
        int outStr_ThreadSingleBufferAccess;
        public int OutStr_ThreadSingleBufferAccess
        {
            get
            {
                return outStr_ThreadSingleBufferAccess;
            }
            set
            {
                outStr_ThreadSingleBufferAccess = value;
            }
        }

        /// <summary>
        /// Counts every packet the writer thread hands to the device, short or full.
        /// </summary>
        int outStr_ThreadTotalBufferAccess;
        public int OutStr_ThreadTotalBufferAccess
        {
            get
            {
                return outStr_ThreadTotalBufferAccess;
            }
            set
            {
                outStr_ThreadTotalBufferAccess = value;
            }
        }

        /// <summary>
        /// Sum of payload bytes actually dequeued for sending. Compared with ThreadBruttoBytes,
        /// which adds 64 per packet, it shows padding overhead: a 10-byte packet adds 10 here and
        /// 64 there.
        /// </summary>
        int outStr_ThreadNettoBytes;
        public int OutStr_ThreadNettoBytes
        {
            get
            {
                return outStr_ThreadNettoBytes;
            }
            set
            {
                outStr_ThreadNettoBytes = value;
            }
        }

        int outStr_ThreadBruttoBytes;
        public int OutStr_ThreadBruttoBytes
        {
            get
            {
                return outStr_ThreadBruttoBytes;
            }
            set
            {
                outStr_ThreadBruttoBytes = value;
            }
        }

        /// <summary>
        /// Counts Write calls on the out stream, not bytes. It only grows and is never lowered when
        /// data leaves the queue.
        /// </summary>
        int outStr_PendingWriteOrders;
        public int OutStr_PendingWriteOrders
        {
            get
            {
                return outStr_PendingWriteOrders;
            }
            set
            {
                outStr_PendingWriteOrders = value;
            }
        }

        /// <summary>
        /// Running total of the count arguments passed to Write; like the order counter, it only
        /// grows until a reset.
        /// </summary>
        int outStr_PendingWriteBytes;

        public int OutStr_PendingWriteBytes
        {
            get
            {
                return outStr_PendingWriteBytes;
            }
            set
            {
                outStr_PendingWriteBytes = value;
            }
        }
        #endregion

        #region Instream

        /// <summary>
        /// The in-stream counters below are plain storage with no logic of their own and are
        /// cleared together with the out-stream ones by ResetMonitor.
        /// </summary>
        int inStr_ConstructorCall;
        public int InStr_ConstructorCall
        {
            get
            {
                return inStr_ConstructorCall;
            }
            set
            {
                inStr_ConstructorCall = value;
            }
        }

        int inStr_DeviceAssignment;
        public int InStr_DeviceAssignment
        {
            get
            {
                return inStr_DeviceAssignment;
            }
            set
            {
                inStr_DeviceAssignment = value;
            }
        }

        int inStr_ReadComplete;
        public int InStr_ReadComplete
        {
            get
            {
                return inStr_ReadComplete;
            }
            set
            {
                inStr_ReadComplete = value;
            }
        }

        int inStr_IncommingBytes;
        public int InStr_IncommingBytes
        {
            get
            {
                return inStr_IncommingBytes;
            }
            set
            {
                inStr_IncommingBytes = value;
            }
        }

        int inStr_DiscardedBytes;

        public int InStr_DiscardedBytes
        {
            get
            {
                return inStr_DiscardedBytes;
            }
            set
            {
                inStr_DiscardedBytes = value;
            }
        }

        int inStr_ReadOrders;
        public int InStr_ReadOrders
        {
            get
            {
                return inStr_ReadOrders;
            }
            set
            {
                inStr_ReadOrders = value;
            }
        }

        int inStr_ReadedBytes;
        public int InStr_ReadedBytes
        {
            get
            {
                return inStr_ReadedBytes;
            }
            set
            {
                inStr_ReadedBytes = value;
            }
        }

        #endregion

        #endregion
    }
}
