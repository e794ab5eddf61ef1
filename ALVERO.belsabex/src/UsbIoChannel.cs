/*
 * Carries parameter read and write requests to a device over a pair of USB streams, framing each
 * request and checking each reply. Setting Online to true first brings an offline parent online,
 * then calls Open. Open creates the input stream and a secure output stream bound to it, and
 * switches both online. Going offline, or calling Close, shuts both streams and drops them, so the
 * next Open builds fresh ones. ReadParaStreamSync and WriteParaStreamSync send a 16-byte header
 * (magic number, service id, content length, CRC32 of the content) and then the content, and read
 * a reply with the same header layout whose echoed ids, length and checksum are verified. On any
 * failure both streams are cleared before the error is thrown.
 */
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using Vendor.DriveServiceTool;

namespace Vendor.DriveServiceTool.belsabex
{
    public class	UsbIoChannel: belsaBexChannel, IAUSBCom
	{
        /// <summary>
        /// Service codes sent as the second UInt32 of a request header; a reply must carry the same
        /// code in the same position, or it is rejected as InvalidReplyData.
        /// </summary>
        private enum	USBPA_ServiceId
		{
			Info		=0,
			Para_Read	=1,
			Para_Write	=2
		}

        /// <summary>
        /// Error codes this channel attaches to belsaBexException: reply framing and check
        /// failures, open failures in the Online setter, and the wrappers for failed parameter
        /// reads and writes.
        /// </summary>
        public enum Errors
        {
            InvalidReplyData = 0,
            InvalidContentSize = 1,
            InvalidContentChecksum =2,
			ChannelOpenFailed = 3,
			GeneralParaWriteError=4,
			GeneralParaReadError=5
		}
		/// <summary>
		/// Private code used only when switching the streams online fails in Open.
		/// </summary>
		private enum Error
        { 
			NoDeviceAvailable=0
        }
		
		/// <summary>
		/// Initial capacity of the memory streams that build request content and rebuild reply
		/// content; a MemoryStream grows past its capacity, so this is not a size limit.
		/// </summary>
		const	int		BufSize		=65536;
        /// <summary>
        /// Sync word that opens every request and reply header; BinaryWriter writes it
        /// little-endian, and each reply is searched for it word by word.
        /// </summary>
        private const uint MAGIC_NO = 0xA012340A;
		
		//**************************************************************************************

		private const double	TO_COM_WRITE_START	=700;
		/// <summary>
		/// Base timeouts in milliseconds, used as ReadTimeout and WriteTimeout, to which a per-byte
		/// share is added.
		/// </summary>
		private const double	TO_COM_READ_START	=700;
		private const double	TO_COM_BYTE			=0.1;		// 10 Bytes / ms
		/// <summary>
		/// Number of attempts allowed per parameter call; with 1, the first failure is thrown at
		/// once and the retry loops never run a second pass.
		/// </summary>
		const  int ErrorRepeatCount = 1;

		/// <summary>
		/// Created in Open and released in Close; the parameter calls and UsbMonitor use them
		/// directly, so those members need an open channel.
		/// </summary>
		private UsbInStream		usbInputStream;
		private UsbOutStream	usbOutputStream;
		
		//**************************************************************************************

		public static	int		TIMEOUT_Read(int BytesToReceive)
		{
			// Example: 4 bytes give 700 + 0.4 = 700.4, which Convert.ToInt32 rounds to 700 ms;
			// 1000 bytes give 800 ms.
			return System.Convert.ToInt32(TO_COM_READ_START+(BytesToReceive * TO_COM_BYTE));
		}

		public static	int		TIMEOUT_Write(int BytesToWrite)
		{
			// Same formula as TIMEOUT_Read: a 16-byte header gives 701.6, rounded to 702 ms.
			return System.Convert.ToInt32(TO_COM_WRITE_START+(BytesToWrite*TO_COM_BYTE));
		}

		/// <summary>
		/// Does nothing for this channel; the parameter calls reset the streams through
		/// ResetPortStream after a failed exchange.
		/// </summary>
		public	override	void ResetFaultyIoStream()
		{
		}

		[XmlIgnore]
		public override bool Online
		{
			get
			{
				return base.Online;
			}
			set
			{
				// Returns without work when the requested state already holds, so repeated sets
				// never reopen or reclose the streams.
				if((this as IADmObject).Online == value)
					return;
				if (value)
				{
					// An offline parent is brought online without its children; if that fails, the
					// setter returns quietly and the channel stays offline.
					if (Parent!=null && !Parent.Online)
					{
						if (!Parent.GoOnlineWithoutChild(this))
							return;
					}
					// If either stream is missing, Close releases whichever one remains, so Open
					// builds both afresh and the output stream is bound to the new input stream.
					if((UsbInputStream==null) || (UsbOutputStream == null))
					{
						Close();
					}
					BService.Instance.MessageCollection.AddLog("Opening USB channel " + ToString() + "...", this);
					try
					{
						Open();
					}
					catch(System.Exception e)
					{
						// Cleanup errors are swallowed so that the open failure itself is what
						// gets reported.
						try
						{
							Close();
						}
						catch
						{
						}
						// An optional channel that fails to open stays offline without raising an
						// error.
						if(IsOptional)
							return;

						throw new belsaBexException(UpgradeExceptionClassToCommError(e),UsbIoChannel.Errors.ChannelOpenFailed, this, e.Message);
					}
					BService.Instance.MessageCollection.AddLog("USB channel " + ToString() + " opened", this);
					// The base state is set only after Open has succeeded, so a failed open leaves
					// the channel offline.
					base.Online = value;
				}
				else
				{
					// Errors from taking the base offline are ignored, so Close always runs and
					// the streams are released.
					try
					{
						base.Online=value;
					}
					catch{}

					Close();
				}
			}
		}
		//**************************************************************************************

		[XmlIgnore]
		public IUsbIoMonitor UsbMonitor
		{
			// Reads the monitor from the input stream only; the setter keeps both streams on the
			// same monitor.
			get
			{
				return usbInputStream.UsbMonitor;
			}
			set
			{
				usbInputStream.UsbMonitor 	= value;
				usbOutputStream.UsbMonitor 	= value;
			}
		}
		//**************************************************************************************

		public UsbIoChannel()
		{
			(this as IADmObject).Online=false;
		}
		public UsbIoChannel(bool online)
		{
			(this as IADmObject).Online=online;
		}

		/// <summary>
		/// Turns on sequential service processing before touching the streams. Streams that already
		/// exist are kept; only missing ones are created, both keyed by the channel Id converted to
		/// int.
		/// </summary>
		public override void Open()
		{
			SequentialServiceProcessing=true;
			UsbIoMonitor						usbIoMonitor				= default(UsbIoMonitor);
			if(usbInputStream == null)
			{
				usbInputStream					= new UsbInStream(System.Convert.ToInt32(Id), false,usbIoMonitor);
			}
			if(usbOutputStream == null)
			{
				// The output stream receives the input stream, tying the two together; Online and
				// Close handle them as a pair.
				usbOutputStream					= new UsbSecureOutStream(System.Convert.ToInt32(Id), usbIoMonitor,usbInputStream, false);
			}
			try
			{
                // A failure to bring either stream online is reported as NoDeviceAvailable, with
                // the original exception attached; base.Open runs only after both streams succeed.
                usbInputStream.Online = true;
                usbOutputStream.Online = true;
			}
			catch (Exception e)
			{
				throw new AException(ExceptionClassification.Application, (Enum)Error.NoDeviceAvailable, this,e);
			}
			base.Open();
		}

		[XmlIgnore]
		public UsbInStream UsbInputStream
		{
			get
			{
				return usbInputStream;
			}
			set
			{
				usbInputStream			= value;
			}
		}

		[XmlIgnore]
		public UsbOutStream UsbOutputStream
		{
			get
			{
				return usbOutputStream;
			}
			set
			{
				usbOutputStream			= value;
			}
		}

		/// <summary>
		/// Failures in base.Close are logged as errors and do not stop the streams from being
		/// closed.
		/// </summary>
		public override void Close()
		{
			try
			{
				base.Close();
			}
			catch(Exception e)
			{
				BService.Instance.MessageCollection.AddError(e);
			}
			try
			{
				bool	close	= false;
				try
				{
					// The output stream is closed in the finally block, so it is released even
					// when closing the input stream throws. Each stream is set to null after
					// closing, so the next Open creates a new one.
					if(UsbInputStream != null)
					{
						UsbInputStream.Close();
						UsbInputStream			= null;
						close					= true;
					}
				}
				finally
				{
					if(UsbOutputStream != null)
					{
						UsbOutputStream.Close();
						UsbOutputStream			= null;
						close					= true;
					}
				}
				// The closed message is logged only if at least one stream existed, so closing an
				// already closed channel stays silent.
				if (close)
					BService.Instance.MessageCollection.AddLog("USB channel " + ToString() + " closed", this);
			}
			catch(Exception e)
			{
				BService.Instance.MessageCollection.AddWarning(e);
			}
		}
		//**************************************************************************************

		private	void	ResetPortStream()
		{
			// Discards buffered data in both streams after a failed exchange, then pauses through
			// BService.Instance.Sleep(100) before the next request. The output stream is cleared
			// even if clearing the input throws, and any failure here only produces a warning.
			try
			{
				try
				{
					UsbInputStream.Clear();
				}
				finally
				{
					UsbOutputStream.Clear();
				}
				BService.Instance.Sleep(100);
			}
			catch (Exception e)
			{
				BService.Instance.MessageCollection.AddWarning(e);
			}
		}
		//**************************************************************************************

		public override int ReadParaStreamSync(int DataSet, uint id, uint subId, uint size, ref byte[] ba)
        {
            // Sends one Para_Read request and returns the device's return code from the reply,
            // with the received data placed in ba. The request content is DataSet, id and subId as
            // 32-bit values plus size as a UInt16, 14 bytes in all. A size above 65535 makes
            // Convert.ToUInt16 throw, which ends as GeneralParaReadError. MonitorStart and
            // MonitorEnd bracket the whole call, failures included.
            int retErrorCode;
            int loopErrorRead = 0;
			MonitorStart();
			try
			{
				for(;;)
				{
					MemoryStream		stxMemoryStream							= null;
					BinaryWriter		stxBinaryWriter							= null;
					BinaryWriter		contentWriter							= null;
					BinaryReader		binaryReader							= null;
					BinaryWriter		binaryWriter							= null;
					BinaryWriter		contentPrint							= null;
					
					try
					{
						List<byte>			readData		= new List<byte>();
                        MemoryStream		stxMemoryBuffer		= new MemoryStream(16);
						stxMemoryStream						= new MemoryStream(BufSize);

						stxBinaryWriter						= new BinaryWriter(stxMemoryBuffer);
						contentWriter						= new BinaryWriter(stxMemoryStream);
						binaryReader						= new BinaryReader(UsbInputStream);
						binaryWriter						= new BinaryWriter(UsbOutputStream);

						// The header goes to a separate 16-byte buffer while the content is built
						// in stxMemoryStream, because the header needs the content's length and
						// CRC32.
						stxBinaryWriter.Write(MAGIC_NO);
						stxBinaryWriter.Write((UInt32) USBPA_ServiceId.Para_Read);

						contentWriter.Write(BitConverter.GetBytes(DataSet),0, BitConverter.GetBytes(DataSet).Length);
						contentWriter.Write(id);
						contentWriter.Write(subId);
						contentWriter.Write(Convert.ToUInt16(size));

						// Example: the 14-byte content gives a length word of 14, followed by the
						// CRC32 that Crc32.Build computes over those 14 bytes.
						stxBinaryWriter.Write(Convert.ToUInt32(stxMemoryStream.Length));
						stxBinaryWriter.Write(Vendor.DriveServiceTool.belsabex.Crc32.Build(stxMemoryStream.ToArray()));

                        byte[] writeBuffer = stxMemoryBuffer.ToArray();
						int				timeout								= TIMEOUT_Write(writeBuffer.Length);
						// readData collects the header and then the content, so both go out in one
						// Write call. The input stream is cleared before anything is sent, so
						// bytes already waiting cannot be read as part of this reply.
						readData.AddRange(writeBuffer);
                        monTx += writeBuffer.Length;
                        UsbInputStream.Clear();

						readData.AddRange(stxMemoryStream.ToArray());
						// The write timeout is the header timeout counted twice: 702 + 702 = 1404
						// ms for the 16-byte header, whatever the content length.
						timeout							+= TIMEOUT_Write(writeBuffer.Length);
						UsbOutputStream.WriteTimeout = timeout;
						binaryWriter.Write(readData.ToArray());
                        monTx += writeBuffer.Length;

                        UsbOutputStream.FlushAll(); // for USB this is needed as all writes are serialized and get awaited before sending the next command

						// Id lauschen
                        binaryReader.BaseStream.ReadTimeout = TIMEOUT_Read(4);
						// Words that are not the magic number are skipped and counted in monRxOut.
						// The search compares whole 4-byte words, so it only finds a magic number
						// that sits on a 4-byte boundary of the incoming data.
						while(binaryReader.ReadUInt32() != MAGIC_NO)
                        {
                            monRx += 4;
                            monRxOut += 4;
                        }
                        monRx += 4;
						// Empfangsstart-Kennung abfragen
                        binaryReader.BaseStream.ReadTimeout = TIMEOUT_Read(4);
						if(binaryReader.ReadUInt32() != (UInt32)USBPA_ServiceId.Para_Read)
						{
                            monRx += 4;
							throw new belsaBexException(ExceptionClassification.InvisibleTechnical, UsbIoChannel.Errors.InvalidReplyData, this,USBPA_ServiceId.Para_Read.ToString() + ", parameter " + id.ToString() + "[" + subId.ToString() + "]");
						}
                        monRx += 4;

						// The reply header holds the content length and then the CRC32 of the
						// content. Both are checked only after the whole content has been read,
						// because the content is rebuilt from the parsed fields.
						UInt32	size2	= binaryReader.ReadUInt32();
                        monRx += 4;
						UInt32	check	= binaryReader.ReadUInt32();
                        monRx += 4;

						int		readDataSet		= binaryReader.ReadInt32();
                        monRx += 4; ;
						int		readId			= binaryReader.ReadInt32();
                        monRx += 4; ;
						int		readSubId		= binaryReader.ReadInt32();
                        monRx += 4; ;

						// The echoed DataSet, id and subId must match the request, otherwise the
						// reply is rejected as InvalidReplyData.
						if(readDataSet != DataSet || readId != id || readSubId != subId)
						{
							throw new belsaBexException(ExceptionClassification.InvisibleTechnical, UsbIoChannel.Errors.InvalidReplyData, this,USBPA_ServiceId.Para_Read.ToString() + ", parameter " + id.ToString() + "[" + subId.ToString() + "]");
						}

						retErrorCode	= System.Convert.ToInt32(binaryReader.ReadUInt32());
                        monRx += 4;
						int	SFMErr		= binaryReader.ReadInt32();
                        monRx += 4; ;
						// SFMErr goes to PARV_Exception before the data length is read; anything
						// that call throws skips the remaining reply bytes and goes through the
						// error handling below.
						PARV_Exception(SFMErr, "id = " + id.ToString() + ", sub id = " + subId.ToString());
						UInt32	sizeOfDataOut	= binaryReader.ReadUInt32();
                        monRx += 4; ;
						// The read timeout is recomputed from the announced data length: for
						// example, 1000 bytes give 800 ms.
						binaryReader.BaseStream.ReadTimeout = TIMEOUT_Read(Convert.ToInt32(sizeOfDataOut));
						// ba is replaced before the size and checksum checks, so through the ref
						// parameter the caller sees the new bytes even if those checks then throw.
						ba				= binaryReader.ReadBytes(Convert.ToInt32(sizeOfDataOut));
                        monRx += Convert.ToInt32(sizeOfDataOut);

						// The content is rebuilt in wire order from six 32-bit fields (24 bytes)
						// plus the data. So 8 data bytes must match a length word of 32, and the
						// CRC32 of the rebuilt bytes must equal the header's check value.
						MemoryStream	contentPrintStream = new MemoryStream(BufSize);
						contentPrint	= new BinaryWriter(contentPrintStream);
						contentPrint.Write(readDataSet);
						contentPrint.Write(readId);
						contentPrint.Write(readSubId);
						contentPrint.Write(retErrorCode);
						contentPrint.Write(SFMErr);
						contentPrint.Write(sizeOfDataOut);
						contentPrint.Write(ba);
                        monDataIn += (ba.Length);
                        
                        if(size2 != contentPrintStream.Length)
						{
							throw new belsaBexException(ExceptionClassification.InvisibleTechnical, UsbIoChannel.Errors.InvalidContentSize, this,USBPA_ServiceId.Para_Read.ToString() + ", parameter " + id.ToString() + "[" + subId.ToString() + "]");
						}
						if(check != Vendor.DriveServiceTool.belsabex.Crc32.Build(contentPrintStream.ToArray()))
						{
							throw new belsaBexException(ExceptionClassification.InvisibleTechnical, UsbIoChannel.Errors.InvalidContentChecksum, this,USBPA_ServiceId.Para_Read.ToString() + ", parameter " + id.ToString() + "[" + subId.ToString() + "]");
						}
                        ++monTel;
                        break;
					}
					catch(Exception e)
					{
                        // Every failure clears both streams; the GeneralParaReadError that is
                        // thrown embeds id, subId and the original message.
                        ResetPortStream();

						belsaBexException	e2 = new belsaBexException(ExceptionClassification.InvisibleTechnical, UsbIoChannel.Errors.GeneralParaReadError, this,
							string.Format(ExceptionBelsabex.InnerParameterExceptionString,id,subId,e.Message));
						if(++loopErrorRead>=ErrorRepeatCount)
							throw e2;

						continue;
					}
					finally
					{
						// Only the memory-backed writers are closed; the reader and writer over
						// the USB streams stay open, because closing a BinaryReader or
						// BinaryWriter also closes its base stream and would shut the channel.
						if(contentPrint != null)
							contentPrint.Close();
						if(contentWriter != null)
							contentWriter.Close();
						if(stxBinaryWriter != null)
							stxBinaryWriter.Close();
					}
				}

				return retErrorCode;
			}
			finally
			{
				MonitorEnd();
			}
		}
        //**************************************************************************************

        public	override	void WriteParaStreamSync(int DataSet, uint id, uint subId, byte[] ba)
        {
            // Sends one Para_Write request and returns once the reply has been verified. It uses
            // the same framing, stream clearing, timeouts and magic search as ReadParaStreamSync.
            int loopErrorWrite = 0;
            MemoryStream stxMemoryStream = null;
            BinaryWriter stxBinaryWriter = null;
            BinaryWriter contentWriter = null;
            BinaryReader binaryReader = null;
            BinaryReader sfmReader = null;
            BinaryWriter binaryWriter = null;
            MonitorStart();
            try
            {
                for (; ; )
                {
                    try
                    {
                        List<byte> readData = new List<byte>();
                        MemoryStream stxMemoryBuffer = new MemoryStream(16);
                        stxMemoryStream = new MemoryStream(BufSize);

                        stxBinaryWriter = new BinaryWriter(stxMemoryBuffer);
                        contentWriter = new BinaryWriter(stxMemoryStream);
                        binaryReader = new BinaryReader(UsbInputStream);
                        sfmReader = new BinaryReader(stxMemoryStream);
                        binaryWriter = new BinaryWriter(UsbOutputStream);

                        stxBinaryWriter.Write(MAGIC_NO);
                        stxBinaryWriter.Write((UInt32)USBPA_ServiceId.Para_Write);

                        // Inhalt einfügen
                        contentWriter.Write(BitConverter.GetBytes(DataSet), 0, BitConverter.GetBytes(DataSet).Length);
                        contentWriter.Write(id);
                        contentWriter.Write(subId);
                        // ba is written without a length prefix, so the header's content length
                        // word, 12 plus ba.Length, is the only size the device receives; 4 data
                        // bytes give 16.
                        contentWriter.Write(ba);

                        stxBinaryWriter.Write(Convert.ToUInt32(stxMemoryStream.Length));
                        stxBinaryWriter.Write(Vendor.DriveServiceTool.belsabex.Crc32.Build(stxMemoryStream.ToArray()));

                        byte[] writeBuffer = stxMemoryBuffer.ToArray();
                        int timeout = TIMEOUT_Write(writeBuffer.Length);
                        try
                        {
                            readData.AddRange(writeBuffer);
                        }
                        catch (Exception e)
                        {
                            throw new belsaBexException(ExceptionClassification.InvisibleTechnical, Errors.GeneralParaWriteError, this, e);
                        }
                        monTx += writeBuffer.Length;
                        UsbInputStream.Clear();

                        readData.AddRange(stxMemoryStream.ToArray());
                        timeout += TIMEOUT_Write(writeBuffer.Length);
                        UsbOutputStream.WriteTimeout = timeout;
                        binaryWriter.Write(readData.ToArray());
                        monTx += writeBuffer.Length;

                        UsbOutputStream.FlushAll(); // for USB this is needed as all writes are serialized and get awaited before sending the next command

                        // Id lauschen
                        binaryReader.BaseStream.ReadTimeout = TIMEOUT_Read(4);
                        while (binaryReader.ReadUInt32() != MAGIC_NO)
                        {
                            monRx += 4;
                            monRxOut += 4;
                        }
                        monRx += 4;
                        // Empfangsstart-Kennung abfragen
                        binaryReader.BaseStream.ReadTimeout = TIMEOUT_Read(4);
                        if (binaryReader.ReadUInt32() != (UInt32)USBPA_ServiceId.Para_Write)
                        {
                            monRx += 4;
                            throw new belsaBexException(ExceptionClassification.InvisibleTechnical, UsbIoChannel.Errors.InvalidReplyData, this, USBPA_ServiceId.Para_Write.ToString() + ", parameter " + id.ToString() + "[" + subId.ToString() + "]");
                        }
                        monRx += 4;

                        UInt32 size2 = binaryReader.ReadUInt32();
                        monRx += 4;
                        UInt32 check = binaryReader.ReadUInt32();
                        monRx += 4;

                        int readDataSet = binaryReader.ReadInt32();
                        monRx += 4;
                        int readId = binaryReader.ReadInt32();
                        monRx += 4;
                        int readSubId = binaryReader.ReadInt32();
                        monRx += 4;
                        // The write reply carries no return code and no data, only four 32-bit
                        // fields, so its length word must be 16.
                        int SFMErr = binaryReader.ReadInt32();
                        monRx += 4;

                        if (readDataSet != DataSet || readId != id || readSubId != subId)
                        {
                            throw new belsaBexException(ExceptionClassification.InvisibleTechnical, UsbIoChannel.Errors.InvalidReplyData, this, USBPA_ServiceId.Para_Write.ToString() + ", parameter " + id.ToString() + "[" + subId.ToString() + "]");
                        }

                        // The device code is handed to PARV_Exception after the ids are checked
                        // and before the length and checksum are verified.
                        PARV_Exception(SFMErr, "id = " + id.ToString() + ", sub id = " + subId.ToString());

                        MemoryStream contentPrintStream = new MemoryStream(BufSize);
                        BinaryWriter contentPrint = new BinaryWriter(contentPrintStream);
                        
                        contentPrint.Write(readDataSet);
                        contentPrint.Write(readId);
                        contentPrint.Write(readSubId);
                        contentPrint.Write(SFMErr);
                        
                        if (size2 != contentPrintStream.Length)
                        {
                            throw new belsaBexException(ExceptionClassification.InvisibleTechnical, Errors.InvalidContentSize, this, USBPA_ServiceId.Para_Write.ToString() + ", parameter " + id.ToString() + "[" + subId.ToString() + "]");
                        }
                        if (check != Vendor.DriveServiceTool.belsabex.Crc32.Build(contentPrintStream.ToArray()))
                        {
                            throw new belsaBexException(ExceptionClassification.InvisibleTechnical, Errors.InvalidContentChecksum, this, USBPA_ServiceId.Para_Write.ToString() + ", parameter " + id.ToString() + "[" + subId.ToString() + "]");
                        }
                        ++monTel;
                        return;
                    }
                    catch (Exception e)
                    {
                        ResetPortStream();
                        belsaBexException e2 = new belsaBexException(ExceptionClassification.InvisibleTechnical, Errors.GeneralParaWriteError, this,
                            string.Format(ExceptionBelsabex.InnerParameterExceptionString, id, subId, e.Message), e);

                        // This path rethrows the original exception rather than the
                        // GeneralParaWriteError wrapper; the wrapper is logged as a warning only
                        // on passes that go on to retry.
                        if (++loopErrorWrite >= ErrorRepeatCount)
                            throw;

                        BService.Instance.MessageCollection.AddWarning(e2);
                        continue;
                    }
                    finally
                    {
                        // As in the read path, only the memory-backed helpers are closed, so the
                        // USB streams stay usable.
                        if (stxBinaryWriter != null)
                            stxBinaryWriter.Close();
                        if (sfmReader != null)
                            sfmReader.Close();
                        if (contentWriter != null)
                            contentWriter.Close();
                    }
                } 
            }
            finally
            {
                MonitorEnd();
            }
        }

		//**************************************************************************************

		public	override	void BroadCastWriteParaStreamSync(int DataSet, uint id, uint subId, byte[] ba)
		{
			// Sends the same request as WriteParaStreamSync, but any failure is logged as an
			// internal warning and never reaches the caller.
			try
			{
				WriteParaStreamSync(DataSet, id, subId, ba);
			}
			catch(Exception e)
			{
				BService.Instance.MessageCollection.AddInternalWarning(e);
			}
		}
		//**************************************************************************************

		[XmlIgnore]
		public override string Introduction
		{
			get
			{
				// The getter always returns the resource text, so a value given to the setter is
				// stored in the base but never returned here.
				return Resource1.USB_channel_Introduction;
			}
			set
			{
				base.Introduction = value;
			}
		}
		//**************************************************************************************

		public	override void	Ping()
		{
			// Delegates to the static UsbIoManager.UsbPing and does not use this channel's
			// streams.
			UsbIoManager.UsbPing();
		}

		public	override	string[]	DeviceNameExtension
		{
			get
			{
				// Returns a single entry: the TextId of the object that SearchBackward finds for
				// IComManager.
				return	new string[] {SearchBackward(typeof(IComManager)).TextId};
			}
		}
		//**************************************************************************************

	}
}
