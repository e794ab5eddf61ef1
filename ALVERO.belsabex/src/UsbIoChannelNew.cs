/*
 * Packs service requests into framed binary telegrams for a pair of USB streams, and parses reply
 * telegrams back out of the input stream. Setting Online to true can first bring the parent
 * online, then opens both streams and the base channel; setting it false, or a failed open, closes
 * them again. Each telegram holds a magic number, the channel Id, a service code, the data length,
 * a CRC32 over those header fields, a CRC32 over the data, and the data itself.
 * SendServiceSynchron clears the input stream before writing, so a following
 * ReceiveServiceSynchron only sees bytes that arrive after the request. The mon counters add up
 * the bytes sent, received and discarded.
 */
namespace Vendor.DriveServiceTool.belsabex
{
    using System;
    using System.Drawing.Design;
    using System.IO;
    using System.Xml.Serialization;
    using Vendor.DriveServiceTool.Abstracts;
    using Vendor.DriveServiceTool.Interfaces;

    /// <summary>Context implementation of a belsaBex USB I/O channel.</summary>
    public class UsbIoChannelNew : belsaBexChannel, IAUSBCom
    {
        /// <summary>USB I/O stream buffer size.</summary>
        private const int BufSize = 65536;

        /// <summary>Magic number designating begin of telegram.</summary>
        private const uint MAGIC_NO = 0xA012_340A;

        /// <summary>Constant timeout master.</summary>
        private const double TO_COM_START = 700.0;

        /// <summary>Byte based timeout master.</summary>
        private const double TO_COM_BYTE = 0.1;

        /// <summary>Error repeat count.</summary>
        private const int ErrorRepeatCount = 1;
        /// <summary>
        /// Chooses UsbSecureOutStream over UsbOutStream in Open; only the second constructor sets
        /// it.
        /// </summary>
        private bool useSecureOutStream;

        /// <summary>Enumeration of serice identifications.</summary>
        private enum USBPA_ServiceId
        {
            Info = 0,
            Para_Read = 1,
            Para_Write = 2,
        }

        /// <summary>Enumeration of errors.</summary>
        public enum Errors
        {
            InvalidReplyData = 0,
            InvalidContentSize = 1,
            InvalidContentChecksum = 2,
            ChannelOpenFailed = 3,
            GeneralParaWriteError = 4,
            GeneralParaReadError = 5,
        }

        private enum Error
        {
            NoDeviceAvailable = 0,
        }

        /// <summary>USB input stream.</summary>
        private UsbInStream usbInputStream;

        /// <summary>USB output stream.</summary>
        private UsbOutStream usbOutputStream;

        public override void ResetFaultyIoStream()
        {
        }

        /// <summary>Telegram timeout.</summary>
        /// <returns>Timeout in milliseconds.</returns>
        /// <param name="BytesToReceive">Expected bytes to receive.</param>
        public static int TIMEOUT(int BytesToReceive) => Convert.ToInt32(TO_COM_START + (BytesToReceive * TO_COM_BYTE));

        [XmlIgnore]
        public override bool Online
        {
            set
            {
                // Assigning the current value does nothing, so an open channel is not reopened.
                if (Online == value)
                    return;
                if (value)
                {
                    // If the parent is offline and refuses to go online without this child, the
                    // setter returns and the channel stays offline without an error.
                    if (Parent != null && !Parent.Online && !Parent.GoOnlineWithoutChild(this))
                        return;
                    // Open reuses any stream that is not null, so leftovers are closed first to
                    // make Open build fresh streams.
                    if (usbInputStream != null || usbOutputStream != null)
                        Close();
                    BService.Instance.MessageCollection.AddLog("Opening USB channel " + ToString() + "...", this);
                    try
                    {
                        Open();
                    }
                    catch (Exception ex)
                    {
                        // Errors from this cleanup Close are swallowed so the open failure is what
                        // gets reported.
                        try
                        {
                            Close();
                        }
                        catch
                        {
                        }

                        // An optional channel that fails to open just stays offline.
                        if (IsOptional)
                            return;
                        // Exceptions that are not IException are wrapped as ChannelOpenFailed;
                        // IException instances are rethrown unchanged with their stack.
                        if (!(ex is IException))
                            throw new belsaBexException(UpgradeExceptionClassToCommError(ex), (Enum)Errors.ChannelOpenFailed, this, ex.Message);
                        throw;
                    }
                    BService.Instance.MessageCollection.AddLog("USB channel " + ToString() + " opened", this);
                    // The base state becomes online only after Open has succeeded.
                    base.Online = value;
                }
                else
                {
                    // Errors from the base are ignored so Close still runs and releases the
                    // streams.
                    try
                    {
                        base.Online = value;
                    }
                    catch
                    {
                    }
                    Close();
                }
            }
            get => base.Online;
        }

        /// <summary>USB monitor guarding connection status changes.</summary>
        [XmlIgnore]
        public IUsbIoMonitor UsbMonitor
        {
            // Both streams are dereferenced, so the monitor can only be set while the channel is
            // open; the cast routes the assignment to the member as seen on UsbSecureOutStream.
            set
            {
                usbInputStream.UsbMonitor = value;
                if (useSecureOutStream)
                    (usbOutputStream as UsbSecureOutStream).UsbMonitor = value;
                else
                    usbOutputStream.UsbMonitor = value;
            }
            get => usbInputStream.UsbMonitor;
        }

        public UsbIoChannelNew()
        {
            Online = false;
        }

        /// <summary>
        /// The flag must be stored before Online is assigned, because Online = true calls Open,
        /// which reads it.
        /// </summary>
        public UsbIoChannelNew(bool online, bool secureOutStream = false)
        {
            this.useSecureOutStream = secureOutStream;
            Online = online;
        }

        /// <summary>
        /// Streams are created only when their fields are null, and both are built from the channel
        /// Id.
        /// </summary>
        public override void Open()
        {
            SequentialServiceProcessing = true;
            UsbIoMonitor usbIoMonitor = default(UsbIoMonitor);
            if (usbInputStream == null)
                usbInputStream = new UsbInStream(Convert.ToInt32(Id), false, usbIoMonitor);
            if (usbOutputStream == null)
                if (useSecureOutStream)
                    usbOutputStream = new UsbSecureOutStream(Convert.ToInt32(Id), usbIoMonitor, usbInputStream, false);
                else
                    usbOutputStream = new UsbOutStream(Convert.ToInt32(Id), false, usbIoMonitor);
            // Any failure to bring either stream online becomes an Alert with NoDeviceAvailable,
            // and base.Open is reached only after both streams are online.
            try
            {
                usbInputStream.Online = true;
                if (useSecureOutStream)
                    (usbOutputStream as UsbSecureOutStream).Online = true;
                else
                    usbOutputStream.Online = true;
            }
            catch (Exception ex)
            {
                throw new AException(ExceptionClassification.Alert, (Enum)Error.NoDeviceAvailable, this, ex);
            }
            base.Open();
        }

        public UsbInStream InStream => usbInputStream;

        public UsbOutStream OutStream => usbOutputStream;

        /// <summary>
        /// A failing base.Close is logged as an error and does not stop the streams from closing.
        /// </summary>
        public override void Close()
        {
            try
            {
                base.Close();
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddError(ex);
            }
            try
            {
                bool logMessage = false;
                // The finally block closes the output stream even if closing the input stream
                // throws; in that case the exception skips the closed log and ends up as a
                // warning.
                try
                {
                    if (usbInputStream != null)
                    {
                        usbInputStream.Close();
                        // Nulling the fields makes the next Open create new streams and lets a
                        // second Close do nothing and log nothing.
                        usbInputStream = null;
                        logMessage = true;
                    }
                }
                finally
                {
                    if (usbOutputStream != null)
                    {
                        usbOutputStream.Close();
                        usbOutputStream = null;
                        logMessage = true;
                    }
                }
                if (logMessage)
                    BService.Instance.MessageCollection.AddLog("USB channel " + ToString() + " closed", this);
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        private void ResetPortStream()
        {
            try
            {
                try
                {
                    usbInputStream.Clear();
                }
                finally
                {
                    if (useSecureOutStream)
                        (usbOutputStream as UsbSecureOutStream).Clear();
                    else
                        usbOutputStream.Clear();
                }
                BService.Instance.Sleep(100);
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        /// <summary>
        /// A null Data throws at Data.Length before anything is written.
        /// </summary>
        public override void SendServiceSynchron(AServiceCom.ServiceId Service, byte[] Data)
        {
            MemoryStream memoryStream = new MemoryStream();
            BinaryWriter binaryWriter = new BinaryWriter(memoryStream);
            try
            {
                binaryWriter.Write(MAGIC_NO);
                monTx += 4L;
                binaryWriter.Write(Id);
                monTx += 4L;
                binaryWriter.Write((uint)Service);
                monTx += 4L;
                binaryWriter.Write(Convert.ToUInt32(Data.Length));
                monTx += 4L;
                // The header CRC covers every byte written so far (magic, Id, service, length),
                // which is what the receiver recomputes before it reads the data.
                binaryWriter.Write(Crc32.Build(memoryStream.ToArray()));
                monTx += 4L;
                binaryWriter.Write(Crc32.Build(Data));
                monTx += 4L;
                binaryWriter.Write(Data);
                monTx += Data.Length;
                monDataOut += Data.Length;
                byte[] buffer = memoryStream.ToArray();
                // For 10 data bytes the header adds 24, so the 34-byte telegram gets 700 + 3.4 =
                // 703 ms.
                usbOutputStream.WriteTimeout = TIMEOUT(buffer.Length);
                // Clearing the input before sending keeps stale bytes from earlier exchanges from
                // being parsed as the reply.
                usbInputStream.Clear();
                usbOutputStream.Write(buffer, 0, buffer.Length);
            }
            finally
            {
                // Closing the writer also closes the memory stream; the buffer was already copied
                // out by ToArray.
                binaryWriter.Close();
            }
        }

        public override AServiceCom.ServiceId ReceiveServiceSynchron(out byte[] serviceData, TimeSpan generalTimeOut)
        {
            DateTime now = DateTime.Now;
            // The reader is never disposed, because disposing a BinaryReader closes its base
            // stream, here the channel's input stream.
            BinaryReader binaryReader = new BinaryReader(usbInputStream);
            MemoryStream memoryStream = new MemoryStream();
            BinaryWriter binaryWriter = new BinaryWriter(memoryStream);
            try
            {
                // This timeout applies to each single read; the overall limit is checked against
                // now in the catch below.
                binaryReader.BaseStream.ReadTimeout = Convert.ToInt32(generalTimeOut.TotalMilliseconds);
                // data is a four-byte sliding window: each new byte enters at the top and the
                // oldest drops out at the bottom. After bytes b0..b3 it holds b3<<24 | b2<<16 |
                // b1<<8 | b0, so it matches MAGIC_NO as BinaryWriter wrote it in little-endian
                // order.
                uint data = 0;
                while (data != MAGIC_NO)
                {
                    try
                    {
                        byte datum = binaryReader.ReadByte();
                        while (data != MAGIC_NO)
                        {
                            ++monRx;
                            data >>= 8;
                            data |= Convert.ToUInt32(datum) << 24;
                            if (data != MAGIC_NO)
                            {
                                // Counts each byte that does not complete the magic number,
                                // including the first three bytes of the magic itself.
                                ++monRxOut;
                                datum = binaryReader.ReadByte();
                            }
                            else
                                break;
                        }
                    }
                    catch (Exception ex)
                    {
                        // It is expected having to discard a faulty magic no. which can only be really detected by a timeout exception
                        if (DateTime.Now - now > generalTimeOut)
                            throw new Exception($"Synchronous service receive access time out. Cause: {ex.Message}");
                    }
                }
                // Removes those three magic bytes from the discarded count, since only the fourth
                // byte skipped the increment.
                monRxOut -= 3L;
                // The header is rebuilt locally to recompute its CRC; writing the local Id is
                // correct only because the received Id must equal it.
                binaryWriter.Write(MAGIC_NO);
                uint channelId = binaryReader.ReadUInt32();
                monRx += 4L;
                if ((int)channelId != (int)Id)
                    throw new belsaBexException(ExceptionClassification.Warning, (Enum)Errors.InvalidReplyData, this);
                binaryWriter.Write(Id);
                uint serviceCode = binaryReader.ReadUInt32();
                monRx += 4L;
                binaryWriter.Write(serviceCode);
                int dataLength = binaryReader.ReadInt32();
                monRx += 4L;
                binaryWriter.Write(dataLength);
                uint headerChecksum = binaryReader.ReadUInt32();
                monRx += 4L;
                // The header is checked before the data is read, so a corrupt length is never used
                // to size the read.
                if (Crc32.Build(memoryStream.ToArray()) != headerChecksum)
                    throw new belsaBexException(ExceptionClassification.Warning, (Enum)baseChannel.Errors.InvalidContentChecksum, this);
                uint dataChecksum = binaryReader.ReadUInt32();
                monRx += 4L;
                // A negative length makes ReadBytes throw; if fewer bytes arrive, the data
                // checksum is computed over what came.
                serviceData = binaryReader.ReadBytes(dataLength);
                monRx += serviceData.Length;
                uint computedChecksum = Crc32.Build(serviceData);
                if ((int)dataChecksum != (int)computedChecksum)
                    throw new belsaBexException(ExceptionClassification.Warning, (Enum)baseChannel.Errors.InvalidContentChecksum, this);
                monDataIn += serviceData.Length;
                // Enum.ToObject also accepts codes the enum does not define, so an unknown service
                // code is returned as is.
                return (AServiceCom.ServiceId)Enum.ToObject(typeof(AServiceCom.ServiceId), serviceCode);
            }
            catch (Exception ex)
            {
                // Every receive failure is logged as a warning and then rethrown with its stack.
                BService.Instance.MessageCollection.AddWarning(ex);
                throw;
            }
            finally
            {
                binaryWriter.Close();
            }
        }

        [XmlIgnore]
        public override string Introduction
        {
            set => base.Introduction = value;
            // The getter ignores any stored value and always returns the resource text.
            get => Resource1.USB_channel_Introduction;
        }

        /// <summary>
        /// Delegates to the static UsbIoManager.UsbPing without passing this channel or its
        /// streams.
        /// </summary>
        public override void Ping() => UsbIoManager.UsbPing();

        /// <summary>
        /// Returns a one-element array with the TextId of the IComManager that SearchBackward
        /// returns.
        /// </summary>
        public override string[] DeviceNameExtension => new string[] { SearchBackward(typeof(IComManager)).TextId };
    }
}
