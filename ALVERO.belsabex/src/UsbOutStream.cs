/*
 * Buffers caller bytes in a locked byte queue and, on a separate writer thread, drains it into
 * packets of up to 64 bytes for a USBIO COM device bound to the EP2 pipe. Write and FlushAll
 * signal WriteStartEvent to wake the loop. writePending is raised before each WriteData and
 * lowered by the device callbacks, so the loop sends nothing while a packet is outstanding. Errors
 * from the writer thread are stored in errorString and rethrown on the next Write or FlushAll. The
 * derived secure stream can instead send 60-byte blocks with a 4-byte checksum and wait for a
 * four-byte reply on a paired input stream after each one.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Threading;
using System.Collections;
using System.Xml.Serialization;
using USBIOCOMLib;

using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;

namespace Vendor.DriveServiceTool.belsabex
{

    public class UsbOutStream:Stream
    {
        #region IIUsbIoMonitor implementations
        /// <summary>
        /// Index passed to OpenDevice. Changing it takes effect only on the next Open; an already
        /// open device is not reopened.
        /// </summary>
        public int DeviceIndex
        {
            get
            {
                return deviceIndex;
            }
            set
            {
                deviceIndex = value;
            }
        }

        /// <summary>
        /// The setter accepts only a UsbIoMonitor value and silently ignores any other
        /// IUsbIoMonitor. Since UsbIoMonitor is a struct, the stream keeps its own copy and the
        /// getter returns a boxed snapshot, so counts made here are not visible in the caller's
        /// variable.
        /// </summary>
        public IUsbIoMonitor UsbMonitor
        {
            get
            {
                return usbMonitor;
            }
            set
            {
                if (value is UsbIoMonitor)
                    usbMonitor = (UsbIoMonitor)value;
            }
        }
        #endregion

        #region Ctors
        /// <summary>
        /// Every other constructor chains down to this one, so this increment runs once for each
        /// stream built.
        /// </summary>
        public UsbOutStream()
            : base()
        {
            usbMonitor.OutStr_ConstructorCall++;
        }
        /// <summary>
        /// Setting Online to true here opens the device at once, so construction throws if it
        /// cannot be opened. Online is virtual, so a derived override already runs at this point,
        /// before the derived constructor body.
        /// </summary>
        public UsbOutStream(int index, bool online)
            : this()
        {
            deviceIndex = index;
            writePending = false;
            Online = online;
        }
        /// <summary>
        /// UsbMonitor = mon replaces the copy incremented by the base constructor, so the count
        /// ends one above mon's: mon at 5 gives 6.
        /// </summary>
        public UsbOutStream(int index, UsbIoMonitor mon)
            : this(index, true)
        {
            UsbMonitor = mon;
            usbMonitor.OutStr_ConstructorCall++;
        }
        public UsbOutStream(int index, bool online, UsbIoMonitor mon)
            : this(index, online)
        {
            UsbMonitor = mon;
            usbMonitor.OutStr_ConstructorCall++;
        }
        /// <summary>
        /// The finalizer releases only the pause timer; the device is released only through Close.
        /// </summary>
        ~UsbOutStream()
        {
            if (downGradeTimer != null)
            {
                downGradeTimer.Dispose();
                downGradeTimer = null;
            }
        }
        #endregion

        #region public access Methods

        /// <summary>
        /// With ms at 0 the pause ends at once. Otherwise a one-shot timer is created on first use
        /// in a disarmed state (due time -1), then armed to fire once after ms milliseconds, after
        /// which pausWriteEnd returns.
        /// </summary>
        private void pauseWriteBegin(int ms)
        {
            // null is an ms valid value
            if (ms == 0)
            {
                pauseElapsedEvent.Set();
            }
            else
            {
                if (downGradeTimer == null)
                {
                    downGradeTimer = new Timer(
                        new TimerCallback(downGradeTimer_Elapsed),
                        null,
                            // no timing here
                        -1,
                            // no recurrence with period
                        -1);
                }
                downGradeTimer.Change(ms, -1);
            }
        }
        /// <summary>
        /// Blocks the calling thread until the timer callback, or a zero-length pause, has set the
        /// event. Being an AutoResetEvent, each Set releases exactly one wait.
        /// </summary>
        private void pausWriteEnd()
        {
            pauseElapsedEvent.WaitOne();
        }
        /// <summary>
        /// Disarms the timer before signalling, so it cannot fire again until pauseWriteBegin
        /// rearms it.
        /// </summary>
        private void downGradeTimer_Elapsed(Object sender)
        {
            downGradeTimer.Change(-1, -1);
            pauseElapsedEvent.Set();
        }


        #endregion

        #region interface methods

        private Timer downGradeTimer;
        #region Monitoring

        UsbIoMonitor usbMonitor;
        #endregion

        #endregion

        #region Class members

        [XmlIgnore]
        public USBIOInterfaceClass Device
        {
            get
            {
                return device;
            }
        }

        /// <summary>
        /// Completion callback from the device: clears writePending so WriteLoop may send the next
        /// packet.
        /// </summary>
        private void Device_WriteComplete(object Obj)
        {
            usbMonitor.OutStr_WriteComplete++;
            writePending = false;
            WriteContinueEvent.Set();
        }

        /// <summary>
        /// Also clears writePending, so either device event lets the writer loop proceed.
        /// </summary>
        private void Device_WriteStatusAvailable(object Obj)
        {
            usbMonitor.OutStr_WriteStatusAvailable++;
            writePending = false;
        }

        /// <summary>
        /// Starts the writer thread through the WriteEnabled setter; nothing happens when no thread
        /// object exists.
        /// </summary>
        public void EnableWrite()
        {
            WriteEnabled = true;
        }

        /// <summary>
        /// True only while the writer thread's state equals Background, Running or WaitSleepJoin;
        /// with no thread it is false.
        /// </summary>
        public bool WriteEnabled
        {
            get
            {
                if (WriteThread == null)
                    return false;
                else
                {
                    switch (WriteThread.ThreadState)
                    {
                        case ThreadState.Background:
                        case ThreadState.Running:
                        case ThreadState.WaitSleepJoin:
                            return true;
                        case ThreadState.Aborted:
                        case ThreadState.AbortRequested:
                        case ThreadState.Stopped:
                        case ThreadState.StopRequested:
                        case ThreadState.Suspended:
                        case ThreadState.SuspendRequested:
                        case ThreadState.Unstarted:
                        default:
                            return false;
                    }
                }
            }
            set
            {
                if(WriteThread==null)
                    return;
                if (value && !WriteEnabled)
                {
                    WriteThread.Priority = System.Threading.ThreadPriority.Normal;
                    WriteThread.Start();
                }
                else if (!value && WriteEnabled)
                {
                    // Gives the writer three seconds to leave its loop, which it does once
                    // closeRequest is set; only after that is Abort tried.
                    if (!WriteThread.Join(3000))
                    {
					    BService.Instance.MessageCollection.AddWarning(new Exception("Cannot close USB-out thread, trying to abort it..."));
					    // Polls WriteEnabled up to 100 times with no delay between polls. If the
					    // thread still reports running after that, the setter throws.
					    int timeOut = 100;
                        WriteThread.Abort();
                        while (--timeOut >= 0)
                        {
                            if(!WriteEnabled)
                                break;
                        }
                        if(timeOut<0)
                            throw new Exception("Timeout while aborting USB-out thread");
                        BService.Instance.MessageCollection.AddInformation(" USB-out thread aborted.", "UsbOutStream", "WriteEnabled=false");
                    }
                }
                // Runs whenever a thread exists, on enabling as well as disabling, so any stored
                // writer error is dropped.
                QuitError();
            }
        }


        #region Online Mode
        [XmlIgnore]
        public virtual bool Online
        {
            get
            {
                // Reports false whenever no device object exists, whatever the flag holds.
                return Device != null ? online : false;
            }
            set
            {
                if (Online == value)
                    return;
                // online is set only after Open succeeds, so a failed open leaves the stream
                // offline. Going offline clears the flag before Close, so Online reads false
                // during teardown.
                if (value)
                {
                    Open();
                    online = value;
                }
                else
                {
                    online = value;
                    Close();
                }
            }
        }


        /// <summary>
        /// The device must be enumerated, opened, initialised and bound to the EP2 pipe before the
        /// callbacks are attached and StartWriting is called. The handler delegates are kept in
        /// fields so they stay referenced.
        /// </summary>
        private void Open()
        {
            try
            {
                closeRequest = false;
                device = new USBIOCOMLib.USBIOInterfaceClass();
                int pnNumberOfDevices = 0;
                // Tries each interface GUID in turn and stops at the first one that reports any
                // device.
                for (int i = 0; pnNumberOfDevices == 0 && i < UsbIoManager.USBIOdinterfaceGuid.Length; i++)
                {
                    this.Device.EnumerateDevices(UsbIoManager.USBIOdinterfaceGuid[i], out pnNumberOfDevices);
                }
                if (pnNumberOfDevices == 0)
                {
                    throw new Exception(Resource1.Error_NoUSBdriveAvailable);
                }

                int pError = 0;

                // Non-zero error codes are turned into messages using their USBIOCOM_ERR_CODES
                // enum name.
                Device.OpenDevice(deviceIndex, out pError);
                if (pError != 0)
                    throw new Exception(string.Format("Cannot open the USB device: {0}", Enum.GetName(typeof(USBIOCOM_ERR_CODES), pError)));


                UsbIoBase.Init(Device);

                Device.Bind((byte)currentPipes.EP2, out pError);
                if (pError != 0)
                    throw new Exception(string.Format("Error while binding output stream (pipe {0}) {1}", (int)currentPipes.EP2, Enum.GetName(typeof(USBIOCOM_ERR_CODES), pError)));

                handlerWC = new _IUSBIOInterfaceEvents_WriteCompleteEventHandler(Device_WriteComplete);
                Device.WriteComplete += handlerWC;
                handlerWSA = new _IUSBIOInterfaceEvents_WriteStatusAvailableEventHandler(Device_WriteStatusAvailable);
                Device.WriteStatusAvailable += handlerWSA;
                Device.StartWriting(64, 1, 10, 0, out pError);
                if (pError != 0)
                    throw new Exception(string.Format("Error StartWriting {0}", Enum.GetName(typeof(USBIOCOM_ERR_CODES), pError)));
				
				QuitError();
            }
            catch (Exception exp)
            {
                // Any failure closes whatever was set up so far, then rethrows carrying only the
                // inner exception's message.
                this.Close();
                throw new Exception(string.Format("Error while opening USB device: {0}", exp.Message));
            }
        }
        /// <summary>
        /// closeRequest is set first so the writer loop exits, which lets the join in
        /// WriteEnabled=false finish. The nested finally blocks make thread stop, StopWriting and
        /// CloseDevice run even if base.Close throws, and DeInit run even if those throw. Open's
        /// failure path also ends here, when the device may be only partly set up.
        /// </summary>
        public override void Close()
        {
            writePending = false;
            closeRequest = true;
            try
            {
                try
                {
                    online = false;
                    base.Close();
                }
                finally
                {
                    try
                    {
                        WriteEnabled = false;
                        if (Device != null)
                        {
                            Device.StopWriting();
                            Device.CloseDevice();
                        }
                    }
                    finally
                    {
                        UsbIoBase.DeInit(Device);
                    }
                }
            }
            catch (Exception exp)
            {
                throw new Exception(String.Format("Error while closing USB device: {0}", exp.Message));
            }
        }
        #endregion


        #region UsbStream methods

        public override bool CanRead
        {
            get
            {
                return false;
            }
        }
        public override bool CanSeek
        {
            get
            {
                return false;
            }
        }
        public override bool CanWrite
        {
            get
            {
                return true;
            }
        }
        /// <summary>
        /// Waits at most one second for the queue lock; if the lock is not obtained, the queued
        /// bytes stay. writePending and the stored error are reset either way.
        /// </summary>
        public virtual void Clear()
        {
            if (System.Threading.Monitor.TryEnter(queue, 1000))
            {
                try
                {
                    queue.Clear();
                }
                finally
                {
                    System.Threading.Monitor.Exit(queue);
                }
            }
            writePending = false;
            QuitError();
        }

        #region timed methods

        public override bool CanTimeout
        {
            get
            {
                return true;
            }
        }
        public string ErrorString
        {
            get
            {
                return errorString;
            }
        }

        public bool IsError()
        {
            return (errorString.Length == 0) ? false : true;
        }
        public void QuitError()
        {
            errorString = "";
        }

        #endregion
        /// <summary>
        /// Writer thread body. It waits on WriteStartEvent for up to a second while the queue is
        /// empty, loops without waiting while a packet is pending, and otherwise drains one packet
        /// per pass.
        /// </summary>
        private void WriteLoop()
        {
            for (; ; )
            {
                try
                {
                    if (!WriteEnabled || closeRequest)
                        break;
                    if (this.Length == 0)
                    {
                        WriteStartEvent.WaitOne(1000);
                        continue;
                    }
                    // Busy-waits: the loop repeats immediately until a device callback clears
                    // writePending.
                    if (writePending)
                        continue;

                    // A full packet is 64 bytes; with fewer queued, for example 10, just those 10
                    // are taken and buf is sized to match.
                    int len = pauseSize;
                    if (this.Length < 64)
                    {
                        len = Convert.ToInt32(this.Length);
                        usbMonitor.OutStr_ThreadSingleBufferAccess++;
                    }
                    // buf is reallocated only when the packet size differs from the last one, for
                    // example going from 64 to 10 bytes and back.
                    if (buf.Length != len)
                        buf = Array.CreateInstance(typeof(Byte), len);
                    usbMonitor.OutStr_ThreadNettoBytes += len;
                    // The lock is taken per byte, so Write on another thread can enqueue between
                    // dequeues; bytes still leave in FIFO order.
                    for (int i = 0; i < len; i++)
                    {
                        try
                        {
                            System.Threading.Monitor.Enter(queue);
                            this.buf.SetValue(queue.Dequeue(), i);

                        }
                        finally
                        {
                            System.Threading.Monitor.Exit(queue);
                        }
                    }
                    usbMonitor.OutStr_ThreadTotalBufferAccess++;
                    // Gross bytes count a full 64 per packet, even for short packets.
                    usbMonitor.OutStr_ThreadBruttoBytes += 64;
                    // Set before WriteData so the next pass waits for the device callback instead
                    // of sending again.
                    writePending = true;
                    int pErr = 0;
                    Device.WriteData(ref buf, 0, out pErr);
                    if (pErr != 0)
                    {
                        errorString = string.Format("Error WriteData {0}", Enum.GetName(typeof(USBIOCOM_ERR_CODES), pErr));
                        this.Clear();
                    }
                }
                catch (ThreadAbortException)
                {
                    errorString = "Thread aborted";
                    break;
                }
                catch (Exception exp)
                {
                    // Clear runs before the message is stored because Clear resets errorString.
                    // Failures inside Clear itself are ignored.
                    try
                    {
                        this.Clear();
                    }
                    catch
                    {
                    }
                    this.errorString = exp.Message;
                }
            }
        }

        /// <summary>
        /// Does nothing; FlushAll is the variant that waits for the queue to drain.
        /// </summary>
        public override void Flush()
        {
        }

        /// <summary>
        /// Throws and clears any stored writer error, wakes the writer, then polls Length without
        /// pausing until it reaches zero or the span built from WriteTimeout elapses. Zero means
        /// every byte was dequeued, not that the device confirmed it. On timeout the unsent bytes
        /// are discarded and an exception is thrown.
        /// </summary>
        public void FlushAll()
        {
			if (IsError())
			{
				Exception exp = new Exception(this.ErrorString);
				QuitError();
				throw exp;
			}
            this.WriteStartEvent.Set();
            TimeOutSpan spanTime = new TimeOutSpan(this.WriteTimeout);
            while (!spanTime.Elapsed)
            {
                if (this.Length == 0)
                    return;
            }
            Clear();
            throw new Exception("USB write timeout");
        }

        public override int WriteTimeout
        {
            get
            {
                return writeTimeout;
            }
            set
            {
                writeTimeout = value;
            }
        }

        /// <summary>
        /// Counts queued bytes not yet taken by the writer, read under the queue lock.
        /// </summary>
        public override long Length
        {
            get
            {
                try
                {
                    System.Threading.Monitor.Enter(queue);
                    return queue == null ? 0 : queue.Count;
                }
                finally
                {
                    System.Threading.Monitor.Exit(queue);
                }
            }
        }

        /// <summary>
        /// Position is always 0, and assignments are ignored.
        /// </summary>
        public override long Position
        {
            get
            {
                return 0;
            }
            set
            {
            }
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            throw new Exception("No read access to UsbOutStream!");
        }

        public override long Seek(long offset, SeekOrigin origin)
        {
            throw new Exception("No seek in UsbOutStream!");
        }
        public override void SetLength(long value)
        {
            throw new Exception("No SetLength in UsbOutStream!");
        }

        public const int DefaultPauseTime = 4;
        int pauseTime = DefaultPauseTime;
        /// <summary>
        /// Negative values fall back to DefaultPauseTime, which is 4; zero is accepted as given.
        /// </summary>
        public int UsbPackageGabPauseTime
        {
            set
            {
                if (value >= 0)
                    pauseTime = value;
                else
                    pauseTime = DefaultPauseTime;
            }
        	get
			{
				return pauseTime;
			}
        }
        /// <summary>
        /// Rethrows a stored writer error before queuing, so a failed packet surfaces on the
        /// following call. Bytes are queued one at a time under the lock, so an offset+count past
        /// the buffer end throws after the earlier bytes are already queued. The error is checked
        /// again after signalling the writer.
        /// </summary>
        public override void Write(byte[] buffer, int offset, int count)
        {
			if (IsError())
			{
				Exception exp = new Exception(this.ErrorString);
				QuitError();
				throw exp;
			}
            for (int i = 0; i < count; i++)
            {

                try
                {
                    System.Threading.Monitor.Enter(queue);
                    queue.Enqueue(buffer[i + offset]);
            }
                finally
                {
                    System.Threading.Monitor.Exit(queue);
                }
                    
            }
            usbMonitor.OutStr_PendingWriteOrders++;
            usbMonitor.OutStr_PendingWriteBytes += count;

            WriteStartEvent.Set();
			if (IsError())
			{
				Exception exp = new Exception(this.ErrorString);
				QuitError();
				throw exp;
			}
        }
        #endregion

        #region Data Members

        /// <summary>
        /// The 65536 figure is only the initial capacity; the queue keeps growing if callers
        /// outpace the writer.
        /// </summary>
        Queue<byte> queue = new Queue<byte>(65536);
        bool closeRequest;
        /// <summary>
        /// Stays -1 until a constructor supplies an index.
        /// </summary>
        int deviceIndex = -1;
        USBIOInterfaceClass device;
        _IUSBIOInterfaceEvents_WriteCompleteEventHandler handlerWC;
        _IUSBIOInterfaceEvents_WriteStatusAvailableEventHandler handlerWSA;
        System.Threading.AutoResetEvent WriteStartEvent = new AutoResetEvent(false);
        System.Threading.AutoResetEvent WriteContinueEvent = new AutoResetEvent(false);
        Thread WriteThread;
        bool online;
        string errorString = "";
        /// <summary>
        /// Packet buffer passed by ref to WriteData; it starts at the full 64-byte packet size.
        /// </summary>
        Array buf = Array.CreateInstance(typeof(Byte), pauseSize);
        bool writePending;
        /// <summary>
        /// FlushAll uses this as its drain deadline.
        /// </summary>
        int writeTimeout = 1000;
        const int pauseSize = 64;
        AutoResetEvent pauseElapsedEvent = new AutoResetEvent(false);

        #endregion

        #endregion
    }

    /// <summary>
    /// Adds a block protocol on top of the packet stream. When the device answers the probe, Write
    /// sends the data in checksummed 60-byte blocks and waits for each reply on the given input
    /// stream.
    /// </summary>
    public class UsbSecureOutStream : UsbOutStream
    {
        public UsbSecureOutStream(int index, UsbIoMonitor mon, UsbInStream inStream, bool online):base(index, online, mon)
        {
            Init(inStream);
        }
        public UsbSecureOutStream(int index, UsbIoMonitor mon, UsbInStream inStream) : base(index, mon)
        {
            Init(inStream);
        }
        /// <summary>
        /// When online was true, the base constructor has already opened the device, so the probe
        /// goes straight out. This class's queue is separate from the base stream's private one and
        /// only stages data for SendBlock.
        /// </summary>
        private void Init(UsbInStream inStream)
        {
            this.inStream = inStream;
            queue = new Queue<byte>();
            DetectUSBdriverMode();
        }

        private UsbInStream inStream;
        private Queue<byte> queue;

        // BigEndian byte sequence for acknowledgement of uart-hooked FX2
        private const uint Ack = 0x0A0B0C0A;
        private const uint Nack = 0x01020301;

        /// <summary>
        /// Returns null rather than a short block when fewer than count bytes are queued.
        /// </summary>
        private byte[] GetExactBytes(Queue<byte> queue, int count)
        {
            if (queue.Count < count)
                return null;
            else
            {
                byte[] blck = new byte[count];
                for (int i = 0; i < count; i++)
                {
                    blck.SetValue(queue.Dequeue(), i);
                }
                return blck;
            }
        }
        /// <summary>
        /// Takes up to maxCount bytes, fewer if fewer are queued, and returns null on an empty
        /// queue.
        /// </summary>
        private byte[] GetRestBytes(Queue<byte> queue, int maxCount)
        {
            if (queue.Count == 0)
                return null;
            int size = maxCount;
            if (queue.Count < size)
                size = queue.Count;
            byte[] blck = new byte[size];
            for (int i = 0; i < size; i++)
            {
                blck.SetValue(queue.Dequeue(), i);
            }
            return blck;
        }

        /// <summary>
        /// Holds the staging lock for the whole transfer, so concurrent Write calls wait until
        /// every block has been acknowledged. Each block is padded to 60 bytes with zeros and
        /// followed by a 4-byte checksum, giving one 64-byte packet. For example, 25 bytes become
        /// 25 data bytes, 35 zero bytes and 4 checksum bytes.
        /// </summary>
        public void SendBlock()
        {

            System.Threading.Monitor.Enter(queue);
            try
            {
                byte[] blck = null;
                int NcountMax = 0;
                while (true)
                {
                    // blck stays set after a bad reply, so the same block is resent.
                    if (blck == null)
                    {
                        if (queue.Count >= blockSize)
                            blck = GetExactBytes(queue, blockSize);
                        else
                            blck = GetRestBytes(queue, blockSize);
                    }
                    if ((blck == null) || (blck.Length == 0))
                        break;
                    else
                    {
                        byte[] fullSizeBlock = blck;
                        if (fullSizeBlock.Length < blockSize)
                        {
                            fullSizeBlock = new byte[blockSize];
                            blck.CopyTo(fullSizeBlock, 0);
                        }
                        // Add Crc code

                        byte[] blckCrc = new byte[fullSizeBlock.Length + 4];
                        fullSizeBlock.CopyTo(blckCrc, 0);
                        // The checksum covers the zero padding too and is written in
                        // BitConverter's machine byte order.
                        BitConverter.GetBytes(Crc32.Build(fullSizeBlock)).CopyTo(blckCrc, fullSizeBlock.Length);

                        base.Write(blckCrc, 0, blckCrc.Length);

                        // Receive Ack or Nack
                        byte[] ackNack = new byte[4];
                        // A read timeout of 200 bounds the wait for each reply.
                        inStream.ReadTimeout = 200;
                        inStream.Read(ackNack, 0, ackNack.Length);
                        if (ackNack.Length != 4)
                            throw new Exception("USB error: Invalid Ack-block size");
                        else
                        {
                            if (BitConverter.ToUInt32(ackNack, 0) == Ack)
                            {
                                blck = null;
                                NcountMax = 0;
                            }
                            else if (BitConverter.ToUInt32(ackNack, 0) == Nack)
                            {
                                // Counts 1 to 3 resend the block and the fourth bad reply throws,
                                // so a block goes out at most four times.
                                NcountMax++;
                                if (NcountMax > 3)
                                    throw new Exception("USB send block error");
                                continue;
                            }
                            else
                            {
                                // An unrecognised reply may be stray input, so the input stream is
                                // emptied before the resend.
                                inStream.Clear();
                                NcountMax++;
                                if (NcountMax > 3)
                                    throw new Exception("USB send block error");
                                continue;
                            }
                        }
                        // After an Ack, the loop stops once nothing is left to send.
                        if (queue.Count == 0)
                            break;
                    }
                }//while
            }
            finally
            {
                System.Threading.Monitor.Exit(queue);
            }
        }

        /// <summary>
        /// 60 data bytes plus the 4-byte checksum fill exactly one 64-byte packet.
        /// </summary>
        int blockSize = 60;

        public static void SendBlockReady(IAsyncResult result)
        {
        }


        /// <summary>
        /// Without the block protocol, data goes straight to the base packet queue. With it, the
        /// call blocks in SendBlock until the whole staged queue is acknowledged or an exception is
        /// thrown.
        /// </summary>
        public override void Write(byte[] buffer, int offset, int count)
        {
            if (newMode)
            {
                System.Threading.Monitor.Enter(queue);
                try
                {
                    for (int i = 0; i < count; i++)
                    {
                        queue.Enqueue(buffer[i + offset]);
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(queue);
                }
                this.SendBlock();
            }
            else
                base.Write(buffer, offset, count);
        }

        /// <summary>
        /// Empties the staging queue, waiting at most a second for its lock, then clears the base
        /// queue and error. Because Clear is virtual, the base writer's error handling also reaches
        /// this override.
        /// </summary>
        public override void Clear()
        {
            Queue<byte> q = this.queue;
            if (System.Threading.Monitor.TryEnter(q, 1000))
            {
                try
                {
                    q.Clear();
                }
                finally
                {
                    System.Threading.Monitor.Exit(q);
                }
            }
            base.Clear();
        }


        /// <summary>
        /// Sends one test block holding bytes 0 to 59 plus checksum through the base stream,
        /// bypassing SendBlock. Either Ack or Nack shows the device speaks the block protocol and
        /// turns it on. Any other reply leaves newMode as it was, and any exception turns it off.
        /// </summary>
        void DetectUSBdriverMode()
        {
            try
            {
                byte[] blck = new byte[blockSize];
                for (byte i = 0; i < blockSize; i++)
                    blck[i] = i;

                byte[] blckCrc = new byte[blck.Length + 4];
                blck.CopyTo(blckCrc, 0);
                BitConverter.GetBytes(Crc32.Build(blck)).CopyTo(blckCrc, blck.Length);

                base.Write(blckCrc, 0, blckCrc.Length);

                // Receive Ack or Nack
                byte[] ackNack = new byte[4];
                inStream.ReadTimeout = 200;
                inStream.Read(ackNack, 0, ackNack.Length);
                if (ackNack.Length != 4)
                    throw new Exception("USB error: Invalid Ack-block size");
                else
                {
                    if (BitConverter.ToUInt32(ackNack, 0) == Ack)
                        newMode = true;
                    else if (BitConverter.ToUInt32(ackNack, 0) == Nack)
                        newMode = true;
                }

            }
            catch
            {
                newMode = false;
            }
        }



        /// <summary>
        /// Stays false until a probe gets a recognised reply.
        /// </summary>
        bool newMode;

        [XmlIgnore]
        public override bool Online
        {
            get { return base.Online; }
            // Probes again only on an offline-to-online change with an input stream set. During
            // the base constructor inStream is still null, so the first probe is left to Init.
            set
            {
                bool old = this.Online;
                base.Online = value;
                if (!old && base.Online && inStream != null)
                {
                    DetectUSBdriverMode();
                }                
            }
        }
    }
}
