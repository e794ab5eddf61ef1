using System;
using System.IO;
using System.IO.Ports;
using System.Xml.Serialization;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.belsabex
{
    /// <summary>
    /// COM driver abstraction to implement the x-line communication channel via a serial port.
    /// </summary>
    /// <remarks>
    /// 
    /// This class uses a given serial port which must be set before going online (offline by default).
    /// 
    /// When activated the protocol between the Service tool and the drive is as follows:
    /// 
    /// Tool                     Drive                   
    /// ----                     -----                   
    ///             magic no                             
    ///             item-id, service-id, length          
    ///             content checksum                     
    ///             content                              
    ///             ack     -->                          
    /// <code>MAGIC_NO</code> is fixed
    /// </remarks>
    public class SerialChannel : belsaBexChannel, IAUSBSIOCom
    {
        private const int BufSize = 65536;
        /// <summary>
        /// The constant is written with BinaryWriter, so it goes out in little-endian byte order;
        /// the receive loop rebuilds it in that same order, so both sides must use this one value.
        /// </summary>
        private const UInt32 MAGIC_NO = 0xA012340A;
        private const double TO_COM_START = 300;  // ms
        private const double TO_COM_BYTE  = 1;    // ms
        /// <summary>
        /// Default buffer size for ident-service telegrams.<p/>
        /// See <see cref="ServiceBufferGrossSize"/>
        /// </summary>
        public static int DefaultServiceBufferGrossSize = 2048;

        /// <summary>
        /// These errors are thrown by <see cref="SerialChannel"/>.
        /// </summary>
        public enum Errors
        {
            /// <summary>
            /// Used if the port pointer is left null or communication was tried without going online first.
            /// </summary>
            ObjectNotOnline,
            /// <summary>
            /// When something seems to be wrong with the active drive.
            /// </summary>
            InvalidReplyData,
            /// <summary>
            /// As name states.
            /// </summary>
            InvalidContentChecksum,
            /// <summary>
            /// Time out while awaiting the telegram data.
            /// </summary>
            GeneralParaReadError,
            /// <summary>
            /// Unused.
            /// </summary>
            GeneralParaWriteError,
        }

        /// <summary>
        /// Default constructor, no Id, no Port.
        /// </summary>
        /// <remarks>Must be used in combination with <see cref="Port"/></remarks>
        public SerialChannel()
        {
            SingleSubParaAccess = false;
        }
        /// <summary>
        /// Initializes a <see cref="SerialChannel"/>. (offline)
        /// </summary>
        /// <param name="id">The <see cref="belsaBexChannel.Id"/> to use.</param>
        /// <param name="port">A <see cref="SerialPort"/> pointer (cannot be null)</param>
        public SerialChannel(uint id, SerialPort port) : base(id.ToString())
        {
            this.port = port;
            SingleSubParaAccess = false;
        }

        private int serviceBufferGrossSize = DefaultServiceBufferGrossSize;
        SerialPort port;

        /// <summary>
        /// Gives the time out value in milliseconds to wait for a given number of bytes to be received.
        /// </summary>
        /// <param name="BytesToReceive">Amount of bytes to be received during the next few milliseconds.</param>
        /// <returns>Milliseconds as integer.</returns>
        public static int TIMEOUT(int BytesToReceive)
        {
            // The time-out is 300 ms plus 1 ms per byte. For example, 2048 bytes gives 2348 ms.
            return Convert.ToInt32(TO_COM_START + (BytesToReceive * TO_COM_BYTE));
        }

        /// <summary>
        /// Brings the serial stream online or off depending on the comunication buffer size.  
        /// </summary>
        /// <remarks>
        /// <para>
        /// <see cref="ServiceBufferGrossSize"/>
        /// </para>
        /// </remarks>
        [XmlIgnore]
        public override bool Online
        {
            get
            {
                return base.Online;
            }
            set
            {
                if (value)
                {
                    // An offline parent is brought online first. If it declines, the channel stays
                    // offline without an error.
                    if (Parent != null && !Parent.Online)
                    {
                        try
                        {
                            if (!Parent.GoOnlineWithoutChild(this))
                                return;
                        }
                        catch
                        {
                            // An optional channel swallows the parent's failure and stays offline.
                            // A required one rethrows it.
                            if (IsOptional)
                                return;
                            throw;
                        }
                    }
                    SerialManager manager = Parent as SerialManager;
                    if (!Online && manager != null && manager.port != null)
                        Port = manager.port;
                }
                base.Online = value;
            }
        }

        /// <summary>
        /// The size of the ident-service buffer in bytes. <p/>
        /// Default value is <see cref="DefaultServiceBufferGrossSize"/>.
        /// </summary>
        public override int ServiceBufferGrossSize
        {
            get { return serviceBufferGrossSize; }
            set { serviceBufferGrossSize = value; }
        }

        /// <summary>
        /// The serial port pointer using the <see cref="SerialPort"/> standard class.
        /// </summary>
        /// <remarks>
        /// See comment at <see cref="SerialManager"/> but this Port must be set manually before going online.
        /// </remarks>
        [XmlIgnore]
        public SerialPort Port
        {
            get
            { return port; }
            set
            { port = value;  }
        }

        private bool FlushPortStream()
        {
            if (!Online)
                throw new belsaBexException(ExceptionClassification.OnlineLogicError, Errors.ObjectNotOnline, this);
            // This returns true only when both buffers were already empty. Any leftover data
            // counts as a fault and is dropped.
            if (port.BytesToRead != 0 || port.BytesToWrite != 0)
            {
                port.DiscardOutBuffer();
                // Pending input is counted as received and discarded before it is dropped.
                monRx += port.BytesToRead;
                monRxOut += port.BytesToRead;
                // The pause lets trailing bytes of a broken reply arrive, so they are discarded
                // too and not read as the start of the next reply.
                BService.Instance.Sleep(100);
                port.DiscardInBuffer();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Clears both output and input buffers of <see cref="port"/> and updates monitoring counters.
        /// </summary>
        public override void ResetFaultyIoStream()
        {
            try
            {
                // The error counter goes up even when the flush fails because the channel is
                // offline. That failure is only logged as a warning.
                monTelError++;
                FlushPortStream();
            }
            catch (Exception e)
            {
                BService.Instance.MessageCollection.AddWarning(e);
            }
        }

        /// <summary>
        /// Sends a <see cref="AServiceCom.ServiceId"/> to the current <see cref="SerialPort"/>.
        /// </summary>
        /// <param name="Service">Requested service.</param>
        /// <param name="Data">The request to be sent in a <see cref="Byte"/> array.</param>
        public override void SendServiceSynchron(AServiceCom.ServiceId Service, byte[] Data)
        {
            BService.Instance.Sleep(3);

            MemoryStream telegramm = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(telegramm);

            try
            {
                // The frame is magic, id, service, length (4 bytes each), then a header CRC, a
                // data CRC and the data. That is 24 + Data.Length bytes; a 100-byte payload makes
                // 124 bytes and a 424 ms write time-out.
                writer.Write(MAGIC_NO);
                monTx += 4;
                writer.Write(Id);
                monTx += 4;
                writer.Write((uint)Service);
                monTx += 4;
                writer.Write(Convert.ToUInt32(Data.Length));
                monTx += 4;
                // The header CRC covers only the 16 bytes written so far (magic, id, service,
                // length).
                writer.Write(Crc32.Build(telegramm.ToArray()));
                monTx += 4;
                writer.Write(Crc32.Build(Data));
                monTx += 4;
                writer.Write(Data);
                monTx += Data.Length;
                monDataOut += Data.Length;

                byte[] arrTelegramm = telegramm.ToArray();

                port.BaseStream.WriteTimeout = TIMEOUT(arrTelegramm.Length);
                port.BaseStream.Write(arrTelegramm, 0, arrTelegramm.Length);
                port.BaseStream.Flush();
            }
            finally
            {
                // Closing the writer also closes the underlying MemoryStream.
                writer.Close();
            }
        }

        /// <summary>
        /// Read a ServiceId depending on the given time out value.
        /// </summary>
        /// <param name="serviceData">Received bytes.</param>
        /// <param name="generalTimeOut">Time out length in Milliseconds.</param>
        /// <returns></returns>
        public override AServiceCom.ServiceId ReceiveServiceSynchron(out Byte[] serviceData, TimeSpan generalTimeOut)
        {
            BinaryReader reader = new BinaryReader(port.BaseStream);
            MemoryStream input;
            BinaryWriter writer = null;
            // Each attempt gets the general time-out divided by ErrorRepeatCount. With 3 repeats,
            // 3 s gives a 1 s deadline.
            DateTime TimeOut = DateTime.Now + new TimeSpan(generalTimeOut.Ticks / ErrorRepeatCount);
            try
            {
                // The byte-level read time-out is sized for a full service buffer, which is 2348
                // ms with the default 2048 bytes.
                reader.BaseStream.ReadTimeout = TIMEOUT(ServiceBufferGrossSize);
                UInt32 buffer = 0;
                ;
                // A 32-bit window slides over the input. Each new byte enters at the top, so after
                // four bytes the first one sits in the low byte, matching the little-endian layout
                // of the sent magic number.
                while (TimeOut > DateTime.Now)
                {
                    if (Port.BytesToRead <= 0)
                    {
                        BService.Instance.Sleep(1);
                        continue;
                    }

                    Byte newByte = reader.ReadByte();
                    ++monRx;

                    //move right newByte before magic no different to 4 Bytes
                    buffer >>= 8;

                    // move left newByte on 3 Bytes so that it matches the left positon in the magic no
                    // overwrite it in buffer to get 4 bytes
                    buffer |= Convert.ToUInt32(newByte) << 24;

                    if (buffer != MAGIC_NO)
                    { ++monRxOut; continue; }
                    break;
                }

                // The loop also ends when the deadline passes, so the window must be checked again
                // here.
                if (buffer != MAGIC_NO)
                    throw new Exception("Time out while awaiting magic no");

                // The 20 bytes are id, service, length, header CRC and data CRC, at 4 bytes each.
                while(port.BytesToRead < 20)
                {
                    if (DateTime.Now > TimeOut)
                        throw new Exception("Time out while awaiting telegram header");
                    System.Threading.Thread.SpinWait(20);
                }

                input = new MemoryStream();
                writer = new BinaryWriter(input);

                // The first three magic bytes were counted as discarded before the window matched,
                // so that count is taken back.
                monRxOut -= 3;
                // The 16-byte header is rebuilt in memory in send order, so its CRC can be
                // compared with the received one.
                writer.Write(MAGIC_NO);
                UInt32 inItemId = reader.ReadUInt32();
                monRx += 4;
                // A reply for another id is rejected before its header CRC is checked.
                if (inItemId != Id)
                    throw new belsaBexException(ExceptionClassification.Normal, Errors.InvalidReplyData, this);
                writer.Write(Id);
                UInt32 inServiceId = reader.ReadUInt32();
                monRx += 4;
                writer.Write(inServiceId);
                // The length is only relied on after the header CRC below matches.
                int ServiceDataLength = reader.ReadInt32();
                monRx += 4;
                writer.Write(ServiceDataLength);
                uint telegramChecksum = reader.ReadUInt32();
                monRx += 4;
                if (Crc32.Build(input.ToArray()) != telegramChecksum)
                    throw new belsaBexException(ExceptionClassification.Normal, Errors.InvalidContentChecksum, this);


                uint serviceDataChecksum = reader.ReadUInt32();
                monRx += 4;

                //If not enough bytes to read, await them.
                TimeSpan newTimeOut = new TimeSpan(TIMEOUT(ServiceDataLength) * TimeSpan.TicksPerMillisecond);
                if (TimeOut < (DateTime.Now + newTimeOut))
                    TimeOut = DateTime.Now + newTimeOut;
                DateTime waitTime = DateTime.Now;
                while (port.BytesToRead < ServiceDataLength)
                {
                    if (DateTime.Now > TimeOut)
                        throw new belsaBexException(ExceptionClassification.Normal, Errors.GeneralParaReadError, this,
                            string.Format("Time out ({2}s) while awaiting {0} bytes of telegram data, only {1} received", ServiceDataLength, port.BytesToRead, (DateTime.Now - waitTime).TotalSeconds));
                    System.Threading.Thread.SpinWait(20);
                }

                serviceData = reader.ReadBytes(ServiceDataLength);

                monRx += serviceData.Length;
                uint actualServiceDataChecksum = Crc32.Build(serviceData);
                //crc is wrong?
                if (serviceDataChecksum != actualServiceDataChecksum)
                    throw new belsaBexException(ExceptionClassification.Normal, Errors.InvalidContentChecksum, this);
                monDataIn += (int)serviceData.Length;
                // Enum.ToObject does not validate, so an unknown service id comes back as an
                // unnamed enum value.
                return (AServiceCom.ServiceId)Enum.ToObject(typeof(AServiceCom.ServiceId), inServiceId);
            }
            catch (Exception e)
            {
                // Every failure is logged as a warning and then rethrown unchanged to the caller.
                BService.Instance.MessageCollection.AddWarning(e);
                throw;
            }
            finally
            {
                if (writer != null)
                    writer.Close();
            }
        }
        /// <summary>
        /// Closes the channel and takes it offline.
        /// </summary>
        public override void Close()
        {
            try
            {
                base.Close();
            }
            catch (Exception e)
            {
                BService.Instance.MessageCollection.AddError(e);
            }
            // This runs even when base.Close failed, so the channel always ends up offline.
            Online = false;
        }
        /// <summary>
        /// Returns the text id of the superordinate communication manager.
        /// </summary>
        public override string[] DeviceNameExtension
        {
            get
            {
                return new string[] { SearchBackward(typeof(IComManager)).TextId };
            }
        }
         	/// <summary>
         	/// This divides the receive time-out into per-attempt deadlines.
         	/// </summary>
         	protected override int ErrorRepeatCount
		{
			get
			{
				return 3;
			}
		}
	}
}
