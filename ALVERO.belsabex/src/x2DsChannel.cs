/*
 * Binds one scope channel, chosen by Id, to entries of a parameter device and exposes its enable
 * flag, selected signal, axis side, live value and recorded samples. The Device setter finds the
 * scope and caches the channel's subparameters, also listing them as context members. Each
 * accessor that reads them calls checkDevice first, so a device found after the object was added
 * is installed on first use. Setters wrap their writes in ParameterChangesDetectionDisable/Enable.
 * Stream selects the channel, requests the recording block by block, waits for each block and
 * converts the raw integers by the signal's value type, raising start, progress and end events.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.belsabex
{
	/// <summary>
	/// channel for the scope channel
	/// </summary>
	[Serializable]
	public class x2DsChannel : ADsChannel
	{
		/// <summary>
		/// Number of entries Stream takes from RecData per requested block, at indexes 0 to
		/// blockSize-1.
		/// </summary>
		private static int blockSize = 128;

		/// <summary>
		/// Flag polled after each block request; when it is null, Stream waits a fixed time
		/// instead.
		/// </summary>
		ISubPara RecBlockReady;

		/// <summary>
		/// Entries taken at this channel's Id in the Device setter; RecordSize, RecChannel,
		/// RecBlock and RecBlockReady are instead taken at fixed sub-indexes.
		/// </summary>
		ISubPara ChannelWhat;
		ISubPara ChannelId;
		ISubPara ChannelSubId;
		ISubPara ChannelVal;
		ISubPara RecordSize;
		ISubPara RecBlock;
		ISubPara RecChannel;
		IPara RecData;
		IPara ChannelEn;
		ISubPara yAxis;
		IDsSignals signals;

		/// <summary>
		/// Set only once the Device setter has cached every parameter; checkDevice reinstalls the
		/// device while it is false.
		/// </summary>
		bool deviceInstalled = false;

		x2DigitalScope scope;
		IParaDevice device;

		/// <summary>
		/// check whether obj is in channel-context
		/// </summary>
		public override bool IsContextMember(IDmObject obj)
		{
			// Compares by reference, so the cached channel parameters count as members; any other
			// object is left to the base check.
			foreach (IDmObject o in ChannelContextMember)
			{
				if (o == obj)
				{
					return true;
				}
			}
			return base.IsContextMember(obj);
		}

		/// <summary>
		/// choose one observable signal
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		public override IDsSignals SignalSelection
		{
			get
			{
				// With no explicit selection, the scope's full signal list is offered.
				if (signals == null)
				{
					return Signals;
				}
				else
				{
					return signals;
				}
			}
			set
			{
				signals = value;
			}
		}

		#region explicit

		/// <summary>
		/// get list of available signals. It is the signal-list of the scope
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		public IDsSignals Signals
		{
			get
			{
				IDigitalScope s = null;

				if (Parent is IDigitalScope)
				{
					s = Parent as IDigitalScope;
				}
				else
				{
					s = SearchBackward(typeof(IDigitalScope)) as IDigitalScope;
				}

				// If neither lookup finds a scope, s stays null and this call throws.
				return (s.SearchFirst(typeof(IDsSignals))) as IDsSignals;
			}
		}

		#endregion

		#region IDmObject members

		/// <summary>
		/// get parameter-device
		/// </summary>
		public override void OnAfterDmObjectAdded()
		{
			base.OnAfterDmObjectAdded();
			// Only records the device; the parameters are cached later, when checkDevice first
			// runs the Device setter.
			device = SearchBackward(typeof(IParaDevice)) as IParaDevice;
		}

		#endregion

		/// <summary>
		/// read all channel-independend paras
		/// </summary>
		void checkDevice()
		{
			// Runs the Device setter until it has completed once; after a failed search the device
			// is null and nothing happens.
			if (!deviceInstalled && device != null)
			{
				Device = device;
			}
		}

		List<IDmObject> ChannelContextMember = new List<IDmObject>();

		public x2DsChannel()
		{ }

		[System.Xml.Serialization.XmlIgnore()]
		public virtual IParaDevice Device
		{
			get
			{
				return device;
			}
			set
			{
				// Cleared first, so a null device or a failed scope search leaves the channel
				// uninstalled.
				deviceInstalled = false;
				device = value;
				if (device != null)
				{
					try
					{
						scope = device.SearchFirst(typeof(IDigitalScope)) as x2DigitalScope;
					}
					catch
					{
						// Dropping the device also stops checkDevice from retrying.
						device = null;
						return;
					}

					// Per-channel entries are indexed by Id, recording entries by fixed sub-index;
					// parameter 514 supplies both the channel selector at 0 and the block selector
					// at 1.
					ChannelContextMember.Clear();
					ChannelContextMember.Add(ChannelWhat = device[0].Parameter(509)[Id]);
					ChannelContextMember.Add(ChannelId = device[0].Parameter(510)[Id]);
					ChannelContextMember.Add(ChannelSubId = device[0].Parameter(525)[Id]);
					ChannelContextMember.Add(ChannelVal = device[0].Parameter(522)[Id]);
					ChannelContextMember.Add(yAxis = device[0].Parameter(528)[Id]);
					ChannelContextMember.Add(RecordSize = device[0].Parameter(513)[0]);
					ChannelContextMember.Add(RecChannel = device[0].Parameter(514)[0]);
					ChannelContextMember.Add(RecBlock = device[0].Parameter(514)[1]);
					ChannelContextMember.Add(RecData = device[0].Parameter(515));
					ChannelContextMember.Add(ChannelEn = device[0].Parameter(527));
					ChannelContextMember.Add(RecBlockReady = device[0].Parameter(511)[1]);

					deviceInstalled = true;
				}
			}
		}

		/// <summary>
		/// Installs the device at once, unlike the parameterless constructor, which waits for
		/// OnAfterDmObjectAdded.
		/// </summary>
		public x2DsChannel(IParaDevice device, uint channelIndex) : base(channelIndex)
		{
			this.Device = device;
		}

		#region IDsChannel members

		[NonSerialized()]
		private StartScope startTransientRead;

		/// <summary>
		/// Add and remove are synchronized on the instance; the backing delegates are
		/// NonSerialized, so listeners do not survive serialization.
		/// </summary>
		public override event StartScope StartTransientRead
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				startTransientRead = (StartScope)System.Delegate.Combine(startTransientRead, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				startTransientRead = (StartScope)System.Delegate.Remove(startTransientRead, value);
			}
		}

		[NonSerialized()]
		private ProgressScope progressTransientRead;

		public override event ProgressScope ProgressTransientRead
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				progressTransientRead = (ProgressScope)System.Delegate.Combine(progressTransientRead, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				progressTransientRead = (ProgressScope)System.Delegate.Remove(progressTransientRead, value);
			}
		}

		[NonSerialized()]
		private EndScope endTransientRead;

		public override event EndScope EndTransientRead
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				endTransientRead = (EndScope)System.Delegate.Combine(endTransientRead, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				endTransientRead = (EndScope)System.Delegate.Remove(endTransientRead, value);
			}
		}

		/// <summary>
		/// Adds one warning for each transient-read event that still has listeners, then lets the
		/// base check its own events.
		/// </summary>
		public override void CheckEvents()
		{
			if (startTransientRead != null)
			{
				BService.Instance.MessageCollection.AddWarning("Event StartTransientRead active", this);
			}
			if (progressTransientRead != null)
			{
				BService.Instance.MessageCollection.AddWarning("Event ProgressTransientRead active", this);
			}
			if (endTransientRead != null)
			{
				BService.Instance.MessageCollection.AddWarning("Event EndTransientRead active", this);
			}
			base.CheckEvents();
		}

		[System.Xml.Serialization.XmlIgnore()]
		public override bool On
		{
			get
			{
				this.checkDevice();

				// The Signal getter returns null when its lookup throws, so the channel then
				// reports off.
				if (Signal == null)
				{
					return false;
				}

				return (System.Convert.ToInt32(ChannelEn[Id].DirectAsDouble) != 0);
			}
			set
			{
				this.checkDevice();
				ParameterChangesDetectionDisable();

				try
				{
					// Writes only on a change; any nonzero value reads as on, so a stored 2 stays
					// untouched when true is set.
					bool isOn = (System.Convert.ToInt32(ChannelEn[Id].DirectAsDouble) != 0);
					if (value != isOn)
					{
						if (value)
						{
							ChannelEn[Id].DirectAsDouble = 1.0;
						}
						else
						{
							ChannelEn[Id].DirectAsDouble = 0.0;
						}
					}
				}
				finally
				{
					ParameterChangesDetectionEnable();
				}
			}
		}

		[System.Xml.Serialization.XmlIgnore()]
		public override ISignal Signal
		{
			get
			{
				ISignal s = null;
				this.checkDevice();

				try
				{
					// The three ids are refreshed before being mapped to a signal; any exception
					// is logged and null is returned.
					ChannelId.UpdateAnyTime(OnlineAccessPriority.Medium);
					ChannelSubId.UpdateAnyTime(OnlineAccessPriority.Medium);
					ChannelWhat.UpdateAnyTime(OnlineAccessPriority.Medium);
					s = Signals.IdToSignal(System.Convert.ToInt32(ChannelId.AsDouble), System.Convert.ToInt32(ChannelSubId.AsDouble), (DsSignalTypes)System.Enum.ToObject(typeof(DsSignalTypes), System.Convert.ToInt32(ChannelWhat.AsDouble)));
				}
				catch (Exception ex)
				{
					BService.Instance.MessageCollection.AddLog(ex);
				}
				return s;
			}
			set
			{
				this.checkDevice();
				ParameterChangesDetectionDisable();

				try
				{
					// A null signal clears type, id and sub-id to 0.
					if (value == null)
					{
						ChannelWhat.DirectAsInt = 0;
						ChannelId.DirectAsInt = 0;
						ChannelSubId.DirectAsInt = 0;
					}
					else
					{
						// An unchanged selection is not rewritten; the return still runs the
						// finally block.
						if ((ChannelWhat.AsInt == (int)value.Type) &&
							(ChannelId.AsInt == value.Id) &&
							(ChannelSubId.AsInt == value.SubId))
						{
							return;
						}
						else
						{
							ChannelWhat.DirectAsInt = (int)value.Type;
							ChannelId.DirectAsInt = System.Convert.ToInt64(value.Id);
							ChannelSubId.DirectAsInt = System.Convert.ToInt64(value.SubId);
						}
					}
				}
				finally
				{
					ParameterChangesDetectionEnable();
				}
			}
		}

		[System.Xml.Serialization.XmlIgnore()]
		public override bool RightAxis
		{
			get
			{
				checkDevice();
				// Any positive value counts as the right axis, in the setter as well; it writes
				// only 1 or 0.
				return (yAxis.DirectAsDouble > 0.0);
			}
			set
			{
				checkDevice();
				ParameterChangesDetectionDisable();

				try
				{
					bool isAxis = (yAxis.DirectAsDouble > 0.0);
					if (value != isAxis)
					{
						if (value == true)
						{
							yAxis.DirectAsDouble = 1;
						}
						else
						{
							yAxis.DirectAsDouble = 0;
						}
					}
				}
				finally
				{
					ParameterChangesDetectionEnable();
				}
			}
		}

		/// <summary>
		/// reads blocks of scope values
		/// </summary>
		public override double[] Stream
		{
			get
			{
				checkDevice();
				ParameterChangesDetectionDisable();

				try
				{
					// Signal is read here and again for its value type, and each read refreshes
					// the three id parameters.
					switch (Signal.Type)
					{
						case DsSignalTypes.IEC61131Variable:
							{
								throw new Exception("Sorry, feature \"recording of IEC61131 variables\" is actually under construction!");
							}
						case DsSignalTypes.Signal1:
						case DsSignalTypes.Signal2:
						default:
							{
								DsSignalValueTypes type = Signal.ValueType;

								// The device's record size fixes the sample count and the length
								// of the returned array.
								int SampleSize = System.Convert.ToInt32(RecordSize.DirectAsDouble);
								double[] values = new double[SampleSize];

								if (startTransientRead != null)
								{
									startTransientRead(this);
								}

								int index = 0;

								RecChannel.AsDouble = System.Convert.ToDouble(Id);
								RecChannel.Flush(OnlineAccessPriority.Medium);   // select recorded channel

								// The block count rounds up: 300 samples give 300/128 = 2 with
								// remainder 44, so 3 blocks, and the last block reads only 44
								// entries because k stops at SampleSize.
								int bSize = SampleSize / blockSize;
								if ((SampleSize % System.Convert.ToUInt32(blockSize)) > 0)
								{
									bSize++;
								}

								int k = 0;
								for (int j = 0; j < bSize; j++)
								{
									if (progressTransientRead != null)
									{
										// Reports j*100/bSize before each block, so 3 blocks
										// report 0, 33 and 66; completion is signalled by the end
										// event, not by 100.
										progressTransientRead(j * 100 / bSize, this);
									}

									RecBlock.AsDouble = System.Convert.ToDouble(j);
									RecBlock.Flush(OnlineAccessPriority.Medium);

									{
										// Each block gets its own 5-second limit for the ready
										// flag to return to 0.
										System.DateTime timeOut = System.DateTime.Now + new TimeSpan(0, 0, 5);
										if (RecBlockReady != null)
										{
											// After an initial 30 ms the flag is polled every 20
											// ms; any nonzero value means the block is not yet
											// ready.
											Thread.Sleep(30);
											while (RecBlockReady.DirectAsInt != 0)
											{
												Thread.Sleep(20);
												if (System.DateTime.Now > timeOut)
												{
													throw new Exception(System.String.Format("Time out while reading transientdata. Block {0} wasn´t acknowleged", j));
												}
											}
										}
										else
										{
											//no acknowlege by parameter, use time
											Thread.Sleep(100);
										}
									}

									// The whole data array is refreshed once per block before its
									// entries are converted.
									RecData.Update(OnlineAccessPriority.High);
									for (uint i = 0; (i < blockSize) && (k < SampleSize); ++i, ++k)
									{
										switch (type)
										{
											case DsSignalValueTypes.DINT:
											case DsSignalValueTypes.SINT:
											case DsSignalValueTypes.DWORD:
												// The raw integer's bytes are reinterpreted: signed
												// types keep their sign, the unsigned branch reads
												// the same bits as UInt32 so -1 becomes 4294967295,
												// and REAL reads the bits as a float.
												values[index++] = System.BitConverter.ToInt32(System.BitConverter.GetBytes(System.Convert.ToInt32(RecData[i].AsInt)), 0);
												break;
											case DsSignalValueTypes.UINT:
											case DsSignalValueTypes.USINT:
											case DsSignalValueTypes.WORD:
												values[index++] = System.BitConverter.ToUInt32(System.BitConverter.GetBytes(System.Convert.ToInt32(RecData[i].AsInt)), 0);
												break;
											case DsSignalValueTypes.REAL:
												values[index++] = System.BitConverter.ToSingle(System.BitConverter.GetBytes(System.Convert.ToInt32(RecData[i].AsInt)), 0);
												break;
											default:
												throw new Exception(System.String.Format("Signal value type '{0}' is not supported here", type));
										}
									}
								}

								// Raised only after every block has been read; an exception in the
								// loop skips it.
								if (endTransientRead != null)
								{
									endTransientRead(this);
								}

								return values;
							}
					}
				}
				finally
				{
					ParameterChangesDetectionEnable();
				}
			}
		}

		/// <summary>
		/// returns actual value of signal
		/// </summary>
		public override double Value
		{
			get
			{
				checkDevice();
				// The live value is refreshed at the highest of the priorities used here before it
				// is returned.
				ChannelVal.UpdateAnyTime(OnlineAccessPriority.Highest3);
				return ChannelVal.AsDouble;
			}
		}

		#endregion

		/// <summary>
		/// description of tpye of ID, e.g "imp- filter Id"
		/// </summary>
		protected override string TypeOfId
		{
			get
			{
				return "Digital scope channel";
			}
		}

		/// <summary>
		/// update all scope-channel-related parameters
		/// </summary>
		public override void Update(OnlineAccessPriority prio)
		{
			// Refreshes the channel parameters used by the accessors; RecData and RecBlockReady
			// are refreshed only by Stream.
			checkDevice();
			ChannelWhat.Update(prio);
			RecBlock.Update(prio);
			RecChannel.Update(prio);
			ChannelId.Update(prio);
			ChannelVal.Update(prio);
			RecordSize.Update(prio);
			ChannelSubId.Update(prio);
			ChannelEn.Update(prio);
			yAxis.Update(prio);
		}
	} // x2DsChannel
} // Vendor.DriveServiceTool.belsabex
