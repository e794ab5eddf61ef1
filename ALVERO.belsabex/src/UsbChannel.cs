/*
 * Carries parameter reads and writes to a drive over a serial port. Each request is a 16-byte
 * header followed by the content; the header holds a fixed marker word, a service id, the content
 * length and a CRC32 of the content. Setting Online to true builds and opens the SerialPort, and
 * the read and write methods need it open because they wrap port.BaseStream directly.
 * ReadParaStreamSync and WriteParaStreamSync send a frame, scan the reply for the marker and check
 * the echoed data set, id and sub id. They then rebuild the reply content in memory to verify its
 * length and CRC. On any failure the port buffers are flushed through ResetPortStream before the
 * error is raised, and traffic counters from the base class are updated throughout.
 */
using System;
using System.Data;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Security.Cryptography;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.OEM_Resources;

namespace Vendor.DriveServiceTool.belsabex
{
	public class UsbChannel : belsaBexChannel, IAUSBCom
	{
		#region Constructor

		/// <summary>
		/// Leaves portName null and takes the offline path of the Online setter, which only sets
		/// the base state false and calls Close.
		/// </summary>
		public UsbChannel()
			: this(null, false)
		{
		}

		/// <summary>
		/// Opens the port at once through the Online setter, so construction raises
		/// ChannelOpenFailed when the port can't be opened and the channel isn't optional.
		/// </summary>
		public UsbChannel(String PortName)
			: this(PortName, true)
		{
		}

		#endregion

		#region Data ( error / state )

		/// <summary>
		/// Codes passed to belsaBexException to tell the failure kinds apart.
		/// </summary>
		public enum Errors
		{
			InvalidReplyData = 0,
			InvalidContentSize = 1,
			InvalidContentChecksum = 2,
			ChannelOpenFailed = 3,
			GeneralParaWriteError = 4,
			GeneralParaReadError = 5
		}

		/// <summary>
		/// Written as an Int32 into the request header and expected back as the second word of the
		/// reply; this class never sends Info.
		/// </summary>
		private enum USBPA_ServiceId
		{
			Info = 0,
			Para_Read = 1,
			Para_Write = 2
		}
		#endregion

		#region Data Members

		/// <summary>
		/// Size of the port's read and write buffers and the starting capacity of the in-memory
		/// frame streams (64 KiB).
		/// </summary>
		const int BufSize = 0x10000;
		/// <summary>
		/// Marks the start of each frame; replies are scanned word by word until it appears.
		/// </summary>
		const uint MAGIC_NO = 0xa00bea7a;
		public SerialPort port;
		private String portName;

		/// <summary>
		/// TIMEOUT combines these two: 2000 ms plus 10 ms per byte.
		/// </summary>
		const double TO_COM_START = 2000;	/* fixed time to take care of overhead */
		const double TO_COM_BYTE = 10;		/* time per byte to take care of the bit rate */
		/// <summary>
		/// With a value of 1, ++iTry &gt;= ErrorRepeatCount is true on the first failure, so the
		/// read and write loops raise at once and the warning branch is not reached.
		/// </summary>
		const int ErrorRepeatCount = 1;
		/// <summary>
		/// After the header has been flushed, the content of a write is sent in chunks of this many
		/// bytes.
		/// </summary>
		const int USB_BlockSize = 60;

		#endregion

		#region Services

		/// <summary>
		/// Drops pending output, counts pending input as received but unused, waits 100 ms for
		/// trailing bytes, then drops the input. Calling it offline raises an exception that the
		/// catch below turns into a warning, so the caller only sees a log entry.
		/// </summary>
		public override void ResetFaultyIoStream()
		{
			try
			{
				if (!Online)
				{
					throw new belsaBexException(ExceptionClassification.Bug, Errors.GeneralParaReadError, this, System.Reflection.MethodBase.GetCurrentMethod().Name);
				}

				if (port.BytesToRead != 0 || port.BytesToWrite != 0)
				{
					port.DiscardOutBuffer();
					monRx += port.BytesToRead;
					monRxOut += port.BytesToRead;
					BService.Instance.Sleep(100);
					port.DiscardInBuffer();
				}
			}
			catch (Exception exception)
			{
				BService.Instance.MessageCollection.AddWarning(exception);
			}
		}

		/// <summary>
		/// Example: a 16-byte header gives 2000 + 16 × 10 = 2160 ms; a single 4-byte reply word
		/// gives 2040 ms.
		/// </summary>
		public static int TIMEOUT(int BytesToReceive)
		{
			return Convert.ToInt32(TO_COM_START + (BytesToReceive * TO_COM_BYTE));
		}

		#endregion

		#region Online - property

		/// <summary>
		/// Excluded from XML serialization, so loading a saved configuration does not run this
		/// setter and open or close the port.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public override bool Online
		{
			get
			{
				return port != null && port.IsOpen;
			}
			set
			{
				if (value == true)
				{
					// If a parent exists and is offline, it is asked to go online without this
					// child; if that fails, the setter returns quietly and the port stays closed.
					if (Parent != null)
					{
						if (!Parent.Online && !Parent.GoOnlineWithoutChild(this))
						{
							return;
						}
					}

					// A port left open from before is closed with a warning and dropped, so each
					// true assignment opens a fresh SerialPort.
					if (port != null)
					{
						try
						{
							if (port.IsOpen)
							{
								BService.Instance.MessageCollection.AddWarning("USB channel was not released", this);
								port.Close();
							}
						}
						catch (Exception)
						{
						}
						port = null;
					}

					// 115200 baud, 8 data bits, no parity, one stop bit, with RTS plus XON/XOFF
					// handshake; the 2000 ms timeouts are later overridden per call on the base
					// stream.
					port = new SerialPort(portName, 115200, Parity.None, 8, StopBits.One);
					port.Handshake = Handshake.RequestToSendXOnXOff;
					port.ReadBufferSize = BufSize;
					port.WriteBufferSize = BufSize;
					port.ReadTimeout = 2000;
					port.WriteTimeout = 2000;
					port.Encoding = Encoding.UTF8;
					port.DtrEnable = true;
					port.RtsEnable = true;

					BService.Instance.MessageCollection.AddLog("Opening USB channel..." + ToString() + "...", this);
					try
					{
						port.Open();
					}
					catch (Exception exception)
					{
						// Clearing port makes Online read false; optional channels stay offline
						// without error, others raise ChannelOpenFailed carrying the port's
						// message.
						port = null;
						if (IsOptional)
						{
							return;
						}
						else
						{
							throw new belsaBexException(ExceptionClassification.Com, Errors.ChannelOpenFailed, this, exception.Message);
						}
					}
					BService.Instance.MessageCollection.AddLog("USB channel " + ToString() + " opened", this);
					// The base state becomes online only after the port has opened.
					base.Online = value;
				}
				else
				{
					// Close runs even if setting the base state throws. Online here reads
					// port.IsOpen rather than the base state, so Close still sees the port open
					// and releases it.
					try
					{
						base.Online = value;
					}
					finally
					{
						Close();
					}
				}
			}
		}

		#endregion

		#region CommunicationDevice Member

		public string PortName
		{
			get
			{
				return portName;
			}
			set
			{
				portName = value;
			}
		}

		public UsbChannel(string port, bool online)
			: base()
		{
			// portName is stored before Online is assigned because the setter builds the
			// SerialPort from it.
			portName = port;
			Online = online;
		}

		private Guid haltTimerGuid_ReadAccess = Guid.NewGuid();
		private Guid haltTimerGuid_WriteAccess = Guid.NewGuid();
		/// <summary>
		/// Errors from the base cleanup are logged and do not stop the port from being closed; port
		/// is then nulled so a later Online read returns false.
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
				if (Online)
				{
					port.Close();
					port = null;
					BService.Instance.MessageCollection.AddLog("USB channel " + ToString() + " closed", this);
				}
			}
			catch (Exception ex)
			{
				BService.Instance.MessageCollection.AddWarning(ex);
			}
		}

		/// <summary>
		/// Returns true when nothing is pending in either direction. Otherwise it counts pending
		/// input as received but unused, waits 100 ms so late bytes arrive too, discards both
		/// buffers and returns false.
		/// </summary>
		private bool FlushPortStream()
		{
			if (port.BytesToRead != 0 || port.BytesToWrite != 0)
			{
				monRx += port.BytesToRead;
				monRxOut += port.BytesToRead;
				BService.Instance.Sleep(100);
				port.DiscardInBuffer();
				port.DiscardOutBuffer();
				return false;
			}
			return true;
		}
		/// <summary>
		/// Called after each failed exchange. A dirty stream counts as a telegram error, and the
		/// base stream timeouts, which TIMEOUT changes per call, are set back to 2000 ms. The 1000
		/// ms pause gives the device time before the next request; exceptions here are only logged,
		/// so the caller's own error is still raised.
		/// </summary>
		private void ResetPortStream()
		{
			try
			{
				if (!FlushPortStream())
				{
					monTelError++;
					port.BaseStream.WriteTimeout = 2000;
					port.BaseStream.ReadTimeout = 2000;
				}
				BService.Instance.Sleep(1000);
			}
			catch (Exception ex)
			{
				BService.Instance.MessageCollection.AddLog(ex);
				return;
			}
		}

		/// <summary>
		/// Returns the device's error code from the reply and replaces ba with the returned data.
		/// The request content is DataSet, id and subId (4 bytes each) plus size as UInt16, 14
		/// bytes in all; a size above 65535 makes Convert.ToUInt16 throw, which ends in
		/// GeneralParaReadError.
		/// </summary>
		public override int ReadParaStreamSync(int DataSet, uint id, uint subId, uint size, ref byte[] ba)
		{
			// Assigned only on the success path that breaks out of the loop; every other exit
			// throws, so the return below always has a value.
			int ecode;
			int iTry = 0;

			MonitorStart();
			try
			{
				while (true)
				{
					MemoryStream serviceParameterStream = null;
					MemoryStream serviceContentStream = null;
					BinaryWriter serviceParameterWriter = null;
					BinaryWriter serviceContentWriter = null;
					BinaryReader serverBinaryReader = null;
					BinaryWriter dataContentWriter = null;
					try
					{
						serviceParameterStream = new MemoryStream(16);
						serviceContentStream = new MemoryStream(BufSize);
						serviceParameterWriter = new BinaryWriter(serviceParameterStream);
						serviceContentWriter = new BinaryWriter(serviceContentStream);
						// The port-stream wrappers are not closed in the finally block, since
						// closing a BinaryWriter or BinaryReader also closes its base stream,
						// which here is the open port.
						BinaryWriter serverBinaryWriter = new BinaryWriter(port.BaseStream);
						serverBinaryReader = new BinaryReader(port.BaseStream);

						serviceParameterWriter.Write(MAGIC_NO);
						serviceParameterWriter.Write((int)USBPA_ServiceId.Para_Read);
						serviceContentWriter.Write(BitConverter.GetBytes(DataSet), 0, BitConverter.GetBytes(DataSet).Length);
						serviceContentWriter.Write(id);
						serviceContentWriter.Write(subId);
						serviceContentWriter.Write(Convert.ToUInt16(size));
						// The header ends with the content length (14 here) and its CRC32, both
						// taken after the content is fully written.
						serviceParameterWriter.Write(Convert.ToUInt32(serviceContentStream.Length));
						serviceParameterWriter.Write(Crc32.Build(serviceContentStream.ToArray()));

						Byte[] ca = serviceParameterStream.ToArray();
						serverBinaryWriter.BaseStream.WriteTimeout = TIMEOUT(ca.Length);
						serverBinaryWriter.Write(ca);
						monTx += ca.Length;
						ca = serviceContentStream.ToArray();
						serverBinaryWriter.BaseStream.WriteTimeout = TIMEOUT(ca.Length);
						serverBinaryWriter.Write(ca);
						monTx += ca.Length;
						serverBinaryWriter.BaseStream.Flush();

						// Skips whole 4-byte words until the marker; each skipped word is counted
						// as received but unused, and a read timeout ends the scan with an
						// exception.
						serverBinaryReader.BaseStream.ReadTimeout = TIMEOUT(4);
						while (serverBinaryReader.ReadUInt32() != MAGIC_NO)
						{
							monRx += 4;
							monRxOut += 4;
						}
						monRx += 4;

						serverBinaryReader.BaseStream.ReadTimeout = TIMEOUT(4);
						if (serverBinaryReader.ReadUInt32() != (int)USBPA_ServiceId.Para_Read)
						{
							monRx += 4;
							throw new belsaBexException(ExceptionClassification.Com, Errors.InvalidReplyData, this, USBPA_ServiceId.Para_Read.ToString() + ", parameter " + id.ToString() + "[" + subId.ToString() + "]");
						}

						monRx += 4;
						// contentSize and crc32 cover everything after them in the reply; they are
						// checked once the content has been rebuilt below.
						uint contentSize = serverBinaryReader.ReadUInt32();
						monRx += 4;
						uint crc32 = serverBinaryReader.ReadUInt32();
						monRx += 4;

						int satNo = serverBinaryReader.ReadInt32();
						monRx += 4;
						int dataNo = serverBinaryReader.ReadInt32();
						monRx += 4;
						int subNo = serverBinaryReader.ReadInt32();
						monRx += 4;
						// The reply must echo the requested data set, id and sub id, otherwise it
						// is rejected as belonging to another request.
						if (satNo != DataSet || dataNo != (uint)id || subNo != (uint)subId)
						{
							throw new belsaBexException(ExceptionClassification.Com, Errors.InvalidReplyData, this, USBPA_ServiceId.Para_Read.ToString() + ", parameter " + id.ToString() + "[" + subId.ToString() + "]");
						}
						ecode = Convert.ToInt32(serverBinaryReader.ReadUInt32());
						monRx += 4;
						int PARV_Number = serverBinaryReader.ReadInt32();
						monRx += 4;
						PARV_Exception(PARV_Number, "id = " + id.ToString() + ", sub id = " + subId.ToString());
						uint dataLength = serverBinaryReader.ReadUInt32();
						monRx += 4;
						ba = serverBinaryReader.ReadBytes(Convert.ToInt32(dataLength));
						monRx += Convert.ToInt32(dataLength);

						// Rebuilds the reply content from the decoded values to check its length
						// and CRC; the expected length is 24 + dataLength, so 4 data bytes require
						// contentSize 28.
						MemoryStream dataContentStream = new MemoryStream(BufSize);
						dataContentWriter = new BinaryWriter(dataContentStream);
						dataContentWriter.Write(satNo);
						dataContentWriter.Write(dataNo);
						dataContentWriter.Write(subNo);
						dataContentWriter.Write(ecode);
						dataContentWriter.Write(PARV_Number);
						dataContentWriter.Write(dataLength);
						dataContentWriter.Write(ba);
						monDataIn += ba.Length;
						if (contentSize != dataContentStream.Length)
						{
							throw new belsaBexException(ExceptionClassification.Com, Errors.InvalidContentSize, this, USBPA_ServiceId.Para_Read.ToString() + ", parameter " + id.ToString() + "[" + subId.ToString() + "]");
						}
						if (crc32 != Crc32.Build(dataContentStream.ToArray()))
						{
							throw new belsaBexException(ExceptionClassification.Com, Errors.InvalidContentChecksum, this, USBPA_ServiceId.Para_Read.ToString() + ", parameter " + id.ToString() + "[" + subId.ToString() + "]");
						}
						monTel++;
						break;
					}
					catch (Exception exception)
					{
						// The port is flushed before the error is raised, so the next exchange
						// starts without leftover bytes; the wrapped message adds id and sub id to
						// the inner one.
						ResetPortStream();
						belsaBexException ex = new belsaBexException(ExceptionClassification.Com, Errors.GeneralParaReadError, this, string.Format(ExceptionBelsabex.InnerParameterExceptionString, id, subId, exception.Message));
						if (++iTry >= ErrorRepeatCount)
						{
							throw ex;
						}
						else
						{
							BService.Instance.MessageCollection.AddWarning(ex);
						}
					}
					finally
					{
						// Closing these writers also closes their MemoryStreams; the port wrappers
						// are left open.
						if (dataContentWriter != null) { dataContentWriter.Close(); }
						if (serviceContentWriter != null) { serviceContentWriter.Close(); }
						if (serviceParameterWriter != null) { serviceParameterWriter.Close(); }
					}
				}
			}
			finally
			{
				MonitorEnd();
			}
			return ecode;
		}

		/// <summary>
		/// Content is DataSet, id and subId followed by the raw ba bytes with no length field, so
		/// only the header's content length tells the device how much data follows.
		/// </summary>
		public override void WriteParaStreamSync(int DataSet, uint id, uint subId, byte[] ba)
		{
			int iTry = 0;

			MonitorStart();
			try
			{
				while (true)
				{
					MemoryStream serviceParameterStream = null;
					MemoryStream serviceContentStream = null;
					BinaryWriter serviceParameterWriter = null;
					BinaryWriter serviceContentWriter = null;
					BinaryReader serviceContentReader = null;
					BinaryReader serverBinaryReader = null;
					BinaryWriter serverBinaryWriter = null;
					BinaryWriter dataContentWriter = null;
					try
					{
						serviceParameterStream = new MemoryStream(16);
						serviceContentStream = new MemoryStream(BufSize);
						serviceParameterWriter = new BinaryWriter(serviceParameterStream);
						serviceContentWriter = new BinaryWriter(serviceContentStream);
						serviceContentReader = new BinaryReader(serviceContentStream);
						serverBinaryReader = new BinaryReader(port.BaseStream);
						serverBinaryWriter = new BinaryWriter(port.BaseStream);

						serviceParameterWriter.Write(MAGIC_NO);
						serviceParameterWriter.Write((int)USBPA_ServiceId.Para_Write);
						serviceContentWriter.Write(BitConverter.GetBytes(DataSet), 0, BitConverter.GetBytes(DataSet).Length);
						serviceContentWriter.Write(id);
						serviceContentWriter.Write(subId);
						serviceContentWriter.Write(ba);
						serviceParameterWriter.Write(Convert.ToUInt32(serviceContentStream.Length));
						serviceParameterWriter.Write(Crc32.Build(serviceContentStream.ToArray()));

						Byte[] ca = serviceParameterStream.ToArray();
						// The header is flushed on its own before any content is sent.
						serverBinaryWriter.Write(ca, 0, ca.Length);
						monTx += ca.Length;
						serverBinaryWriter.Flush();

						serviceContentReader.BaseStream.Position = 0;
						// Example: 100 data bytes make 112 content bytes, sent as 60 and 52; the
						// next ReadBytes returns an empty array and ends the loop.
						while (true)
						{
							ca = serviceContentReader.ReadBytes(USB_BlockSize);
							if (ca.Length == 0)
							{
								break;
							}
							serverBinaryWriter.Write(ca, 0, ca.Length);
							monTx += ca.Length;
						}
						monDataOut += ba.Length;

						serverBinaryReader.BaseStream.ReadTimeout = TIMEOUT(4);
						while (serverBinaryReader.ReadUInt32() != MAGIC_NO)
						{
							monRx += 4;
							monRxOut += 4;
						}
						monRx += 4;

						serverBinaryReader.BaseStream.ReadTimeout = TIMEOUT(4);
						if (serverBinaryReader.ReadUInt32() != (int)USBPA_ServiceId.Para_Write)
						{
							monRx += 4;
							throw new belsaBexException(ExceptionClassification.Com, Errors.InvalidReplyData, this, USBPA_ServiceId.Para_Write.ToString() + ", parameter " + id.ToString() + "[" + subId.ToString() + "]");
						}

						monRx += 4;
						uint contentSize = serverBinaryReader.ReadUInt32();
						monRx += 4;
						uint crc32 = serverBinaryReader.ReadUInt32();
						monRx += 4;
						// The write reply carries no data, only data set, id, sub id and the
						// result number, so contentSize must be 16.
						int satNo = serverBinaryReader.ReadInt32();
						monRx += 4;
						int dataNo = serverBinaryReader.ReadInt32();
						monRx += 4;
						int subNo = serverBinaryReader.ReadInt32();
						monRx += 4;
						int PARV_Number = serverBinaryReader.ReadInt32();
						monRx += 4;
						if (satNo != DataSet || dataNo != (uint)id || subNo != (uint)subId)
						{
							throw new belsaBexException(ExceptionClassification.Com, Errors.InvalidReplyData, this, USBPA_ServiceId.Para_Write.ToString() + ", parameter " + id.ToString() + "[" + subId.ToString() + "]");
						}
						PARV_Exception(PARV_Number, "id = " + id.ToString() + ", sub id = " + subId.ToString());

						MemoryStream dataContentStream = new MemoryStream(BufSize);
						dataContentWriter = new BinaryWriter(dataContentStream);
						dataContentWriter.Write(satNo);
						dataContentWriter.Write(dataNo);
						dataContentWriter.Write(subNo);
						dataContentWriter.Write(PARV_Number);
						if (contentSize != dataContentStream.Length)
						{
							throw new belsaBexException(ExceptionClassification.Com, Errors.InvalidContentSize, this, USBPA_ServiceId.Para_Write.ToString() + ", parameter " + id.ToString() + "[" + subId.ToString() + "]");
						}
						if (crc32 != Crc32.Build(dataContentStream.ToArray()))
						{
							throw new belsaBexException(ExceptionClassification.Com, Errors.InvalidContentChecksum, this, USBPA_ServiceId.Para_Write.ToString() + ", parameter " + id.ToString() + "[" + subId.ToString() + "]");
						}
						monTel++;
						break;
					}
					catch (Exception exception)
					{
						ResetPortStream();
						belsaBexException ex = new belsaBexException(ExceptionClassification.Com, Errors.GeneralParaWriteError, this, string.Format(ExceptionBelsabex.InnerParameterExceptionString, id, subId, exception.Message));
						if (++iTry >= ErrorRepeatCount)
						{
							throw;
						}
						else
						{
							BService.Instance.MessageCollection.AddWarning(ex);
						}
					}
					finally
					{
						if (dataContentWriter != null) { dataContentWriter.Close(); }
						if (serviceParameterWriter != null) { serviceParameterWriter.Close(); }
						if (serviceContentReader != null) { serviceContentReader.Close(); }
						if (serviceContentWriter != null) { serviceContentWriter.Close(); }
					}
				}
			}
			finally
			{
				MonitorEnd();
			}
		}

		/// <summary>
		/// A one-way write: no reply is read and no retry is made; the 16-byte header is followed
		/// by the content.
		/// </summary>
		public override void BroadCastWriteParaStreamSync(Int32 DataSet, UInt32 id, UInt32 subId, Byte[] ba)
		{
			MemoryStream serviceParameterStream = null;
			MemoryStream serviceContentStream = null;
			BinaryWriter serviceParameterWriter = null;
			BinaryWriter serviceContentWriter = null;
			BinaryReader serviceContentReader = null;

			MonitorStart();
			try
			{
				serviceParameterStream = new MemoryStream(16);
				serviceContentStream = new MemoryStream(BufSize);
				serviceParameterWriter = new BinaryWriter(serviceParameterStream);
				serviceContentWriter = new BinaryWriter(serviceContentStream);
				serviceContentReader = new BinaryReader(serviceContentStream);
				// Not closed in the finally block, so the port stream stays open.
				BinaryWriter serverBinaryWriter = new BinaryWriter(port.BaseStream);

				serviceParameterWriter.Write(MAGIC_NO);
				serviceParameterWriter.Write((int)USBPA_ServiceId.Para_Write);
				serviceContentWriter.Write(BitConverter.GetBytes(DataSet), 0, BitConverter.GetBytes(DataSet).Length);
				serviceContentWriter.Write(id);
				serviceContentWriter.Write(subId);
				serviceContentWriter.Write(ba);
				serviceParameterWriter.Write(Convert.ToUInt32(serviceContentStream.Length));
				serviceParameterWriter.Write(Crc32.Build(serviceContentStream.ToArray()));

				Byte[] ca = serviceParameterStream.ToArray();
				serverBinaryWriter.Write(ca, 0, ca.Length);
				monTx += ca.Length;
				serverBinaryWriter.Flush();

				serviceContentReader.BaseStream.Position = 0;
				// Uses the same 60-byte chunking as WriteParaStreamSync; since nothing is read,
				// any answer from the device stays in the input buffer until a later flush.
				while (true)
				{
					ca = serviceContentReader.ReadBytes(USB_BlockSize);
					if (ca.Length == 0)
					{
						break;
					}
					serverBinaryWriter.Write(ca, 0, ca.Length);
					monTx += ca.Length;
				}
				monDataOut += ba.Length;
				// The final flush pushes the last chunk out before the method returns.
				serverBinaryWriter.Flush();
			}
			finally
			{
				if (serviceParameterWriter != null) { serviceParameterWriter.Close(); }
				if (serviceContentReader != null) { serviceContentReader.Close(); }
				if (serviceContentWriter != null) { serviceContentWriter.Close(); }
				MonitorEnd();
			}
		}

		public override string[] DeviceNameExtension
		{
			get
			{
				// Returns a single entry: the TextId of what SearchBackward finds for IComManager.
				return new string[] { SearchBackward(typeof(IComManager)).TextId };
			}
		}

		#endregion
	}
}
