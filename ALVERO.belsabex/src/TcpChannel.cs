/*
 * Adds two parameter telegram formats and service telegram framing on top of the TCP base channel.
 * Setting Online to true probes the device with a parameter read. If that read fails, the channel
 * flips oldStyleTelegram and tries once more. If the second read also fails, the channel goes
 * offline and throws. The three parameter overrides pick the old or the base encoding from that
 * flag, so they depend on the probe having chosen the right one. SendServiceSynchron and
 * ReceiveServiceSynchron write and parse one framed service telegram. Both update the inherited
 * monitor counters.
 */
using System;
using System.Net.Sockets;
using System.IO;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.belsabex
{
	/// <summary>
	/// Class to handle BelsaBex Channels using TCP -> has nothing to do with the Eth201 Gateway
	/// </summary>
	public class TcpChannel : TcpBaseChannel
	{
		#region private member variables
		/// <summary>
		/// Chooses the old parameter telegram layout in the three parameter overrides; the Online
		/// setter toggles it after a failed probe and resets it to false when both probes fail.
		/// </summary>
		private bool oldStyleTelegram;

		/// <summary>
		/// Set after a wait in ReceiveServiceSynchron that ended on a spin pass and took longer
		/// than overRunThreshold_ms; while set and reduceCPUload is on, the wait loop sleeps
		/// instead of spinning.
		/// </summary>
		private bool overrun;
		private int overRunThreshold_ms = 20;

		/// <summary>
		/// Counts down once per wait pass when reduceCPUload is on; from a reload of 30 it allows
		/// 29 one-millisecond sleeps before a spin pass reloads it.
		/// </summary>
		private int testCounter = 0;
		private const int testCounterReload = 30;
		#endregion

		#region constructors
		public TcpChannel()
		{
		}

		/// <summary>
		/// Delegates with online set to true.
		/// </summary>
		public TcpChannel
		(
			string NodeAddress,
			int port
		) : this(NodeAddress, port, true) { }

		public TcpChannel
			(
			string NodeAddress,
			int port,
			bool online
			)
			: base
			(
			  NodeAddress,
			  port,
			  online
			)
		{
		}

		/// <summary>
		/// Takes an already opened stream and client and passes them to the base instead of
		/// connecting by address and port.
		/// </summary>
		public TcpChannel
			(
			string NodeAddress,
			int port,
			NetworkStream netStream,
			TcpClient client,
			bool online
			)
			: base
			(
			  NodeAddress,
			  port,
			  netStream,
			  client,
			  online
			)
		{
		}

		#endregion 

		#region public properties

		public bool OldStyleTelegram { [System.Diagnostics.DebuggerStepThrough()] get { return oldStyleTelegram; } [System.Diagnostics.DebuggerStepThrough()] set { oldStyleTelegram = value; } }

		[System.Xml.Serialization.XmlIgnore()]
		public override bool Online
		{
			[System.Diagnostics.DebuggerStepThrough()]
			get
			{
				return base.Online;
			}
			set
			{
				// True only for an offline-to-online transition; it controls the two log lines
				// that report the telegram mode before and after the probe.
				bool wasOffline = false;
				try
				{
					wasOffline = !((ADmObject)this).Online && value;
					if (wasOffline)
					{
						BService.Instance.MessageCollection.AddLog(string.Format("Channel mode was {0} style telegram", oldStyleTelegram ? "old" : "new"), this);
					}
				}
				catch
				{
					// If reading the current state throws while going offline, the base is still
					// switched off before the exception is rethrown.
					if (!value && base.Online)
						base.Online = value;
					throw;
				}
				base.Online = value;
				try
				{
					// The probe reads parameter 1, sub 0, size 1 on data set -1 and converts the
					// first four bytes; any exception counts as a failed probe, including a reply
					// shorter than four bytes.
					if (base.Online)
					{
						byte[] Data = null;
						base.ReadParaStream(-1, 1, 0, 1, ref Data);
						// use Data
						UInt32 id = BitConverter.ToUInt32(Data, 0);
					}
				}
				catch
				{
					// Retries once with the other telegram format; a success leaves the flipped
					// value in place for later calls.
					oldStyleTelegram = !oldStyleTelegram;
					try
					{
						if (base.Online)
						{
							byte[] Data = null;
							base.ReadParaStream(-1, 1, 0, 1, ref Data);
							// use Data
							UInt32 id = BitConverter.ToUInt32(Data, 0);
						}
					}
					catch (Exception ex1)
					{
						// The second failure leaves the channel offline with the new-style default
						// restored, and throws a message that carries the IP but not the inner
						// error text.
						string error = ex1.Message;
						string faultString = string.Format("Communication (Level 5) with device on IP {0} failed!", this.IP);
						base.Online = false;
						oldStyleTelegram = false;
						throw new Exception(faultString);
					}
				}

				if (((ADmObject)this).Online &&
					wasOffline)
				{
					BService.Instance.MessageCollection.AddLog(string.Format("Channel mode is {0} style telegram", oldStyleTelegram ? "old" : "new"), this);
				}
			}
		}
		#endregion 

		#region protected methods

		public override void ResetFaultyIoStream()
		{
		}
		#endregion

		#region public override functions
		/// <summary>
		/// Old-style telegrams go to the private encoder, otherwise to the base channel encoding;
		/// the write and broadcast overrides choose the same way.
		/// </summary>
		public override int ReadParaStreamSync(int DataSet, UInt32 id, UInt32 subId, UInt32 size, ref byte[] ba)
		{
			if (oldStyleTelegram)
			{
				return oldReadParaStreamSync(DataSet, id, subId, size, ref ba);
			}
			return base.baseChannel_ReadParaStreamSync(DataSet, id, subId, size, ref ba);
		}

		public override void WriteParaStreamSync(int DataSet, UInt32 id, UInt32 subId, byte[] ba)
		{
			if (oldStyleTelegram)
			{
				oldWriteParaStreamSync(DataSet, id, subId, ba);
			}
			else
			{
				base.baseChannel_WriteParaStreamSync(DataSet, id, subId, ba);
			}
		}

		public override void BroadCastWriteParaStreamSync(int DataSet, UInt32 id, UInt32 subId, byte[] ba)
		{
			if (oldStyleTelegram)
			{
				oldBroadCastWriteParaStreamSync(DataSet, id, subId, ba);
			}
			else
			{
				base.baseChannel_BroadCastWriteParaStreamSync(DataSet, id, subId, ba);
			}
		}

		/// <summary>
		/// Frame layout: magic, channel Id, service, data length, CRC of those first 16 bytes (msTx
		/// holds only them at that point), CRC of the data, then the data; 10 bytes of data give a
		/// 34-byte write.
		/// </summary>
		public override void SendServiceSynchron(AServiceCom.ServiceId Service, byte[] Data)
		{
			MemoryStream msTx = new MemoryStream();
			BinaryWriter bwTx = new BinaryWriter(msTx);
			try
			{
				bwTx.Write(MAGIC_NO);	monTx += 4;	// Magic No usingw different Byte Order
				bwTx.Write((UInt32)base.Id);	monTx += 4;
				bwTx.Write((UInt32)Service);	monTx += 4;					
				bwTx.Write(System.Convert.ToUInt32(Data.Length));	monTx += 4;
				bwTx.Write(Crc32.Build(msTx.ToArray()));			monTx += 4;
				bwTx.Write(Crc32.Build(Data));	monTx += 4;
				bwTx.Write(Data);	monTx += Data.Length;	monDataOut += Data.Length;

				byte[] ba = msTx.ToArray();
				base.netStream.Write(ba, 0, ba.Length);
				base.netStream.Flush();
			}
			finally
			{
				bwTx.Close();
			}
		}

		public override AServiceCom.ServiceId ReceiveServiceSynchron(out byte[] serviceData, TimeSpan generalTimeOut)
		{
			// Absolute deadline; generalTimeOut is recomputed below as the remaining time and
			// later serves as read timeout and resync limit.
			DateTime timeOut = DateTime.Now + generalTimeOut;
			DateTime timeFalseAlarm = DateTime.Now;
			bool noNetWorkStreamOverrun = true;
			while (!base.netStream.DataAvailable)
			{
				if (DateTime.Now > timeOut)
				{
					// Time out
					throw new Exception("Synchronous service receive access time out. No incomming data available");
				}
				generalTimeOut = timeOut - DateTime.Now;
				if (this.reduceCPUload)
				{
					// With overrun set and a counter reloaded to 30, the following 29 passes sleep
					// 1 ms each; the pass that brings the counter to 0 falls through, reloads it
					// and spins.
					if (--testCounter > 0 && overrun)
					{
						noNetWorkStreamOverrun = false;
						System.Threading.Thread.Sleep(1);

						// The whole span in milliseconds becomes the threshold for the next
						// overrun check, falling back to 20 ms when it measures as zero.
						overRunThreshold_ms = (int)(DateTime.Now - timeFalseAlarm).TotalMilliseconds;
						// allow to measure expected time when called again
						if (overRunThreshold_ms > 0)
							continue;
						else
							overRunThreshold_ms = 20;
						continue;
					}
				}
				testCounter = testCounterReload;
				noNetWorkStreamOverrun = true;
				System.Threading.Thread.SpinWait(20); // wait for ca. 10us
			}
			// Overrun is re-evaluated only when the last pass spun; a wait of 35 ms against the 20
			// ms threshold sets it, while a wait that ended on a sleep pass leaves it unchanged.
			if (noNetWorkStreamOverrun)
				overrun = (int)(DateTime.Now - timeFalseAlarm).TotalMilliseconds > overRunThreshold_ms;

			// Start of the resync window checked against the remaining timeout when reads fail
			// during magic detection.
			DateTime awaitedStop = DateTime.Now;
			BinaryReader bwRx = new BinaryReader(base.netStream);
			MemoryStream msCheck = new MemoryStream();
			BinaryWriter bwCheck = new BinaryWriter(msCheck);
			try
			{
				bwRx.BaseStream.ReadTimeout = Convert.ToInt32(generalTimeOut.TotalMilliseconds);

				// detect MagicNo
				UInt32 magicNo = 0;
				// Each byte is shifted in at the top, so four consecutive bytes in little-endian
				// order, as BinaryWriter wrote them, complete MAGIC_NO. Every byte counts in monRx
				// and each non-completing byte counts in monRxOut.
				while (magicNo != MAGIC_NO)
				{
					try
					{
						byte data = bwRx.ReadByte();  // workaround for endless loop when simulator is chrushed!!!!
						while (magicNo != MAGIC_NO)
						{
							monRx++;
							magicNo = magicNo >> 8;
							magicNo = magicNo | (((UInt32)data) << 24);
							if (magicNo == MAGIC_NO)
								break;
							monRxOut++;
							data = bwRx.ReadByte();
						}
					}
					catch (Exception ex)
					{
						// A failed read keeps the partial magicNo and retries, unless the channel
						// is offline or the resync window has exceeded the remaining timeout.
						if (!((ADmObject)this).Online)
						{
							throw new Exception(string.Format("Channel \"{0}\" is offline", this.RootPath));
						}
						else if ((DateTime.Now - awaitedStop) > generalTimeOut)
						{
							throw new Exception(string.Format("Synchronous service receive access time out. Cause: {0}", ex.Message));
						}
					}
				}
				// The first three magic bytes were counted as skipped, so they are taken off
				// monRxOut.
				monRxOut -= 3;
				// bwCheck rebuilds the 16 header bytes so their CRC can be compared with the
				// sender's header CRC.
				bwCheck.Write(MAGIC_NO);

				// read ID and proof it
				UInt32 id = bwRx.ReadUInt32();
				monRx += 4;
				if (id != base.Id)
				{
					throw new belsaBexException
				(
					ExceptionClassification.Error,
					Errors.InvalidReplyData,
					this
				);
				}
				bwCheck.Write(base.Id);

				// read return service -> should be returned
				UInt32 Service = bwRx.ReadUInt32();
				monRx += 4;
				bwCheck.Write(Service);

				// read ServiceData.Length
				int dataLength = bwRx.ReadInt32();
				monRx += 4;
				// Written as Int32; the bytes equal the sender's UInt32 length, so the header CRC
				// still matches.
				bwCheck.Write(dataLength);

				// read CRC
				UInt32 Crc32Header = bwRx.ReadUInt32();
				monRx += 4;
				if (Crc32.Build(msCheck.ToArray()) != Crc32Header)
				{
					throw new belsaBexException
				(
					ExceptionClassification.Error,
					baseChannel.Errors.InvalidContentChecksum,
					this
				);
				}
				// read CRC
				UInt32 Crc32Data = bwRx.ReadUInt32();
				monRx += 4;
				// read ServiceData
				if (dataLength < 0)
				{
					throw new belsaBexException
				(
					ExceptionClassification.Error,
					Errors.InvalidReplyData,
					this
				);
				}
				// The payload can be shorter than dataLength if the stream ends; the data CRC is
				// then computed over the bytes actually received.
				serviceData = ReadPayload(bwRx, dataLength);
				monRx += serviceData.Length;

				// check CRC32 of Data
				UInt32 byteCrcData = Crc32.Build(serviceData);
				if (Crc32Data != byteCrcData)
				{
					throw new belsaBexException
				(
					ExceptionClassification.Error,
					baseChannel.Errors.InvalidContentChecksum,
					this
				);
				}
				monDataIn += serviceData.Length;

				// Numeric values that the enum does not define still convert and are returned as
				// plain numbers.
				return (AServiceCom.ServiceId)Enum.ToObject((typeof(AServiceCom.ServiceId)), Service);
			}
			finally
			{
				bwCheck.Close();
			}
		}
		#endregion

		#region old para services

		/// <summary>
		/// Offline returns 0 with an empty array and sends nothing. Request: magic, service 1, data
		/// set, id, subId and size as UInt16. The reply must echo magic, service, data set, id and
		/// subId.
		/// </summary>
		private int oldReadParaStreamSync(int DataSet, UInt32 id, UInt32 subId, UInt32 size, ref byte[] ba)
		{
			MonitorStart();
			BinaryWriter bwTx = null;
			try
			{
				if (!((ADmObject)this).Online)
				{
					ba = new byte[0];
					return 0;
				}
				MemoryStream msTx = new MemoryStream(BufSize);
				bwTx = new BinaryWriter(msTx);
				bwTx.Write(MAGIC_NO);
				bwTx.Write(1);
				bwTx.Write(BitConverter.GetBytes(DataSet), 0, BitConverter.GetBytes(DataSet).Length);
				bwTx.Write(id);
				bwTx.Write(subId);
				bwTx.Write(Convert.ToUInt16(size));

				byte[] ba2 = msTx.ToArray();
				netStream.Write(ba2, 0, ba2.Length);
				netStream.Flush();

				System.Threading.Thread.SpinWait(20);
				// One timeout covers the whole reply; before each echoed field the loop busy-polls
				// DataAvailable against it.
				TimeOutSpan toe = new TimeOutSpan(base.ServiceTimeOut);
				while (!netStream.DataAvailable)
				{
					if (toe.Elapsed)
					{
						throw new belsaBexException(ExceptionClassification.Error, Errors.ReceiveTimeOut, this, AServiceCom.ServiceId.ReadParaStream + ", parameter " + id + "[" + subId + "]");
					}
				}

				BinaryReader bwRx = new BinaryReader(netStream);

				UInt32 magicNo = bwRx.ReadUInt32();
				while (!netStream.DataAvailable)
				{
					if (toe.Elapsed)
					{
						throw new belsaBexException(ExceptionClassification.Error, Errors.ReceiveTimeOut, this, AServiceCom.ServiceId.ReadParaStream + ", parameter " + id + "[" + subId + "]");
					}
				}
				int service = bwRx.ReadInt32();
				while (!netStream.DataAvailable)
				{
					if (toe.Elapsed)
					{
						throw new belsaBexException(ExceptionClassification.Error, Errors.ReceiveTimeOut, this, AServiceCom.ServiceId.ReadParaStream + ", parameter " + id + "[" + subId + "]");
					}
				}
				int modul = bwRx.ReadInt32();

				while (!netStream.DataAvailable)
				{
					if (toe.Elapsed)
					{
						throw new belsaBexException(ExceptionClassification.Error, Errors.ReceiveTimeOut, this, AServiceCom.ServiceId.ReadParaStream + ", parameter " + id + "[" + subId + "]");
					}
				}
				UInt32 paraId = bwRx.ReadUInt32();

				while (!netStream.DataAvailable)
				{
					if (toe.Elapsed)
					{
						throw new belsaBexException(ExceptionClassification.Error, Errors.ReceiveTimeOut, this, AServiceCom.ServiceId.ReadParaStream + ", parameter " + id + "[" + subId + "]");
					}
				}
				UInt32 paraIdx = bwRx.ReadUInt32();
				if ((magicNo != MAGIC_NO) || (service != 1) || (modul != DataSet) || (paraId != id) || (paraIdx != subId))
				{
					throw new belsaBexException(ExceptionClassification.Error, Errors.InvalidReplyData, this, AServiceCom.ServiceId.ReadParaStream.ToString());
				}
				// The first UInt16 is the return value; the UInt16 after it is read with any
				// exception ignored.
				int returnValue = Convert.ToInt32(bwRx.ReadUInt16());
				try
				{
					UInt16 result = bwRx.ReadUInt16();
				}
				catch { }
				// The next Int32 is passed to PARV_Exception with the id and sub id as context.
				PARV_Exception(bwRx.ReadInt32(), "id = " + id + ", sub id = " + subId);
				UInt32 LengthOfPara = bwRx.ReadUInt32();
				// A length above int.MaxValue cannot become an int count, so it is rejected as
				// invalid reply data.
				if (LengthOfPara > int.MaxValue)
				{
					throw new belsaBexException(ExceptionClassification.Error, Errors.InvalidReplyData, this, AServiceCom.ServiceId.ReadParaStream.ToString());
				}
				if (LengthOfPara != 0)
				{
					ba = ReadPayload(bwRx, Convert.ToInt32(LengthOfPara));
				}
				else
				{
					ba = new byte[0];
				}

				return returnValue;
			}
			finally
			{
				MonitorEnd();
				if (bwTx != null) { bwTx.Close(); }
			}
		}

		/// <summary>
		/// Offline returns without sending. The request is magic, service 2, data set, id, subId
		/// and the raw bytes, with no length field; the reply echo is checked and its status goes
		/// to PARV_Exception.
		/// </summary>
		private void oldWriteParaStreamSync(int DataSet, UInt32 id, UInt32 subId, byte[] ba)
		{
			MonitorStart();
			BinaryWriter bwTx = null;
			try
			{
				if (!((ADmObject)this).Online)
				{
					return;
				}
				MemoryStream msTx = new MemoryStream(BufSize);
				bwTx = new BinaryWriter(msTx);
				bwTx.Write(MAGIC_NO);
				bwTx.Write(2);
				bwTx.Write(DataSet);
				bwTx.Write(id);
				bwTx.Write(subId);
				bwTx.Write(ba);

				byte[] ba2 = msTx.ToArray();
				netStream.Write(ba2, 0, ba2.Length);

				TimeOutSpan toe = new TimeOutSpan(base.ServiceTimeOut);
				while (!netStream.DataAvailable)
				{
					if (toe.Elapsed)
					{
						throw new belsaBexException(ExceptionClassification.Error, Errors.ReceiveTimeOut, this, AServiceCom.ServiceId.WriteParaStream + ", parameter " + id + "[" + subId + "]");
					}
				}

				BinaryReader bwRx = new BinaryReader(netStream);
				//result
				UInt32 magicNo = bwRx.ReadUInt32();
				Int32 service = bwRx.ReadInt32();
				Int32 modul = bwRx.ReadInt32();
				UInt32 paraId = bwRx.ReadUInt32();
				UInt32 paraIdx = bwRx.ReadUInt32();
				if ((magicNo != MAGIC_NO) || (service != 2) || (modul != DataSet) || (paraId != id) || (paraIdx != subId))
				{
					throw new belsaBexException
						(
							ExceptionClassification.Error,
							Errors.InvalidReplyData,
							this,
							AServiceCom.ServiceId.WriteParaStream.ToString()
						);
				}
				PARV_Exception(bwRx.ReadInt32(), "id = " + id + ", sub id = " + subId);
			}
			finally
			{
				MonitorEnd();
				if (bwTx != null) { bwTx.Close(); }
			}
		}

		/// <summary>
		/// Sends the same frame as the old write but reads no reply; offline returns without
		/// sending.
		/// </summary>
		private void oldBroadCastWriteParaStreamSync(int DataSet, UInt32 id, UInt32 subId, byte[] ba)
		{
			MonitorStart();
			try
			{
				if (!((ADmObject)this).Online)
				{
					return;
				}
				MemoryStream msTx = new MemoryStream(BufSize);
				BinaryWriter bwTx = new BinaryWriter(msTx);
				try
				{
					bwTx.Write(MAGIC_NO);
					bwTx.Write(2);		//service
					bwTx.Write(DataSet);
					bwTx.Write(id);
					bwTx.Write(subId);
					bwTx.Write(ba);

					byte[] ba2 = msTx.ToArray();
					netStream.Write(ba2, 0, ba2.Length);
					return;
				}
				finally
				{
					bwTx.Close();
				}
			}
			finally
			{
				MonitorEnd();
			}
		}

		/// <summary>
		/// Reads in chunks of at most 4096 bytes and stops early when Read returns 0; 10000 bytes
		/// arrive as 4096, 4096 and 1808, and a count of 0 gives an empty array.
		/// </summary>
		private static byte[] ReadPayload(BinaryReader reader, int count)
		{
			MemoryStream payload = new MemoryStream();
			byte[] chunk = new byte[Math.Min(count, 4096)];
			int remaining = count;
			while (remaining > 0)
			{
				int read = reader.Read(chunk, 0, Math.Min(remaining, chunk.Length));
				if (read == 0)
					break;
				payload.Write(chunk, 0, read);
				remaining -= read;
			}
			return payload.ToArray();
		}
		#endregion

	}
}
