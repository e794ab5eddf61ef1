using System;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.clineHelper;

namespace Vendor.DriveServiceTool.cline
{
	/// <summary>
	/// Trigger object of the digital scope. Used for accessing and changing scope settings.
	/// </summary>
	public class clineDsTrigger : DriveServiceTool.Abstracts.ADsTrigger
	{
		private ISubPara dstch;
		private ISubPara dstlv;
		private ISubPara dstm;
		private ISubPara dsprt;

		/// <summary>
		/// Constructs the scope trigger instance.
		/// </summary>
		public clineDsTrigger()
			: base("Trigger")
		{
		}

		/// <summary>
		/// Constructs a clineDsTrigger instance. 
		/// </summary>
		/// <param name="device">device the scope belongs to</param>
		public clineDsTrigger(IParaDevice device)
			: base("Trigger")
		{
			Device = device;
		}

		/// <summary>
		/// Settings are refreshed from the device at most once every 2 seconds; reads inside that
		/// window use the cached parameter values unless DoUpdateJIT forces a read.
		/// </summary>
		private TimeSpan CylicUpdateAll = new TimeSpan(0, 0, 2);
		private DateTime NextUpdateAll = DateTime.MinValue;
		private void CheckForUpdateAll()
		{
			if (DateTime.Now > NextUpdateAll)
			{
				UpdateAnyTime();
				NextUpdateAll = DateTime.Now + CylicUpdateAll;
			}
		}

		/// <summary>
		/// selection of possible trigger signals
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public override ISignal Signal
		{
			get
			{
				checkDevice();
				CheckForUpdateAll();
				if (DoUpdateJIT) dstch.Update(); else dstch.UpdateAnyTime();
				// The channel index comes from the device; an index at or past the channel count
				// yields null instead of throwing, and Level then treats a null signal as level 0.
				if (dstch.AsInt < scope.Channels.Length)
					return scope.Channels[dstch.AsInt].Signal;
				else
					return null;
			}

			set
			{
				if (value == null) return;
				checkDevice();
				ParameterChangesDetectionDisable();
				try
				{
					// No break: every channel carrying the requested signal is checked. The write
					// happens only when the index differs, so an unchanged selection never
					// triggers the change-allowed check.
					for (int i = 0; i < scope.Channels.Length; ++i)
						if ((scope.Channels[i]).Signal.Equals(value))
							if (dstch.DirectAsInt != i)
							{
								scope.CheckForSettingChangeAllowed();
								dstch.DirectAsInt = i;
							}
				}
				finally
				{
					ParameterChangesDetectionEnable();
				}
			}
		}

		/// <summary>
		/// Device-side codes. Off is -1, so triggerText is indexed with code + 1: Off maps to entry
		/// 0, Fault (9) to entry 10.
		/// </summary>
		private enum clineTriggerModes 
		{ 
			Off = -1, 
			DA = 0, 
			Auto = 1, 
			RisingEdge = 2,
			FallingEdge = 3,
			BothEdge = 4, 
			BitRisingEdge = 5,
			BitFallingEdge = 6,
			BitBothEdge = 7,
			Warning = 8,
			Fault = 9
		}

		string[] triggerText = {"Scope off", "DA - output", "Automatic", "Rising edge", "Falling edge", "Both edge", "Bit (rising edge)", "Bit (falling edge)", "Bit (both edge)", "Warning", "Fault"};

		private string triggerModeText(int trigger)
		{
			if ((trigger < -1) || (trigger > triggerText.Length - 1))
				return string.Format("Invalid trigger mode {0}", trigger);
			else
				return triggerText[trigger + 1];
		}

		private clineTriggerModes dstme
		{
			get
			{
				if (DoUpdateJIT) dstm.Update(); else dstm.UpdateAnyTime();
				// Parsing the numeric string accepts any integer, even one without a named member,
				// so an unknown code surfaces later in triggerMode's default branch instead of
				// here.
				return (clineTriggerModes)Enum.Parse(typeof(clineTriggerModes), dstm.AsInt.ToString());
			}

			set
			{
				if (dstm.DirectAsInt != ((int)value))
				{
					scope.CheckForSettingChangeAllowed();
					dstm.DirectAsInt = (((int)value));
				}
			}
		}

		private DsTriggerModes triggerMode
		{
			get
			{
				// Off, DA, Warning and Fault have no DsTriggerModes equivalent and fall into the
				// default branch. Bit and non-bit edges collapse to the same generic mode.
				switch (dstme)
				{
					case clineTriggerModes.Auto:
						return DsTriggerModes.automatic;
					case clineTriggerModes.BitRisingEdge:
						return DsTriggerModes.rising;
					case clineTriggerModes.RisingEdge:
						return DsTriggerModes.rising;
					case clineTriggerModes.FallingEdge:
						return DsTriggerModes.falling;
					case clineTriggerModes.BitFallingEdge:
						return DsTriggerModes.falling;
					case clineTriggerModes.BothEdge:
						return DsTriggerModes.both;
					case clineTriggerModes.BitBothEdge:
						return DsTriggerModes.both;
					default:
						throw new Exception(string.Format("Unknown trigger mode (id = {0}) detected", dstm.AsInt));
				}
			}
		}

		/// <summary>
		/// Scope trigger mode (trigger on edge, off).
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public override DsTriggerModes Mode
		{
			get
			{
				checkDevice();
				CheckForUpdateAll();
				try
				{
					return triggerMode;
				}
				catch (Exception e) when (!(e is IException))
				{
					// A code that cannot be mapped is reported as a warning and written back to
					// the device as Auto, so a plain read can change the device setting. A failed
					// read is passed on.
					BService.Instance.MessageCollection.AddWarning("Setting unknown trigger mode id to automatic mode", e.Message, this);
					Mode = DsTriggerModes.automatic;
					return DsTriggerModes.automatic;
				}
			}

			set
			{
				checkDevice();
				bool changed = false;
				// If the current code cannot be mapped, the value is treated as changed so the
				// change-allowed check still runs.
				try { changed = (triggerMode != value); }
				catch { changed = true; }
				if (changed) scope.CheckForSettingChangeAllowed();
				ParameterChangesDetectionDisable();
				try
				{
					if (value == DsTriggerModes.automatic)
					{
						dstme = clineTriggerModes.Auto;
						return;
					}
					// The bit/non-bit family follows the current device mode. @event is taken as
					// falling, levelTouch as rising, and all or rising|falling as both edges.
					if (BitTriggerMode)
						switch (value)
						{
							case DsTriggerModes.rising | DsTriggerModes.falling:
								dstme = clineTriggerModes.BitBothEdge;
								return;
							case DsTriggerModes.all:
								dstme = clineTriggerModes.BitBothEdge;
								return;
							case DsTriggerModes.falling:
								dstme = clineTriggerModes.BitFallingEdge;
								return;
							case DsTriggerModes.@event:
								dstme = clineTriggerModes.BitFallingEdge;
								return;
							case DsTriggerModes.rising:
								dstme = clineTriggerModes.BitRisingEdge;
								return;
							case DsTriggerModes.levelTouch:
								dstme = clineTriggerModes.BitRisingEdge;
								return;
							default:
								throw new Exception("Unknown new trigger mode value");
						}
					else
						switch (value)
						{
							case DsTriggerModes.rising | DsTriggerModes.falling:
								dstme = clineTriggerModes.BothEdge;
								return;
							case DsTriggerModes.all:
								dstme = clineTriggerModes.BothEdge;
								return;
							case DsTriggerModes.falling:
								dstme = clineTriggerModes.FallingEdge;
								return;
							case DsTriggerModes.@event:
								dstme = clineTriggerModes.FallingEdge;
								return;
							case DsTriggerModes.rising:
								dstme = clineTriggerModes.RisingEdge;
								return;
							case DsTriggerModes.levelTouch:
								dstme = clineTriggerModes.RisingEdge;
								return;
							default:
								throw new Exception("Unkown new trigger mode value");
						}
				}
				finally
				{
					ParameterChangesDetectionEnable();
				}
			}
		}

		/// <summary>
		/// level of the trigger signal [A; V; Nm...]
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public override double Level
		{
			get
			{
				checkDevice();
				clineDsSignal signal = Signal as clineDsSignal;
				CheckForUpdateAll();
				if (signal == null) return 0;
				else
				{
					if (DoUpdateJIT) dstlv.Update(); else dstlv.UpdateAnyTime();
					// 32-bit signals keep only the upper 16 bits of the level, so the raw value is
					// shifted left by 16 before Q-format conversion. Example: raw 3 becomes
					// 196608.
					if (signal.Tab == clineDsSignal.TabID.bit32)
						return scope.QFormat(dstlv.AsInt * (1 << 16), signal.QFormat) * signal.Norm;
					else
						return scope.QFormat(dstlv.AsInt, signal.QFormat) * signal.Norm;
				}
			}

			set
			{
				checkDevice();
				// Reading Level goes to the device. Comparing first makes sure the change-allowed
				// check runs only when the value really differs.
				if (Level != value) scope.CheckForSettingChangeAllowed();
				clineDsSignal signal = Signal as clineDsSignal;
				ParameterChangesDetectionDisable();
				try
				{
					if (signal != null)
					{
						int val = scope.Float2QFormat(value / signal.Norm, signal.QFormat);
						if (signal.Tab == clineDsSignal.TabID.bit32)
							val = val >> 16;
						dstlv.DirectAsInt = val;
					}
					else
						dstlv.DirectAsInt = 0;
				}
				finally
				{
					ParameterChangesDetectionEnable();
				}
			}
		}

		/// <summary>
		/// pre-trigger time of the recording [s]
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public override double PreTriggerTime
		{
			get
			{
				checkDevice();
				CheckForUpdateAll();
				if (DoUpdateJIT) dsprt.Update(); else dsprt.UpdateAnyTime();
				// The device stores the pre-trigger as a percentage of recording time. Example: 20
				// % of a 0.5 s recording gives 0.1 s.
				return scope.Time.RecordingTime / 100.0 * dsprt.AsDouble;
			}

			set
			{
				checkDevice();
				scope.CheckForSettingChangeAllowed();
				ParameterChangesDetectionDisable();
				try
				{
					// Inverse of the getter. A RecordingTime of 0 yields infinity or NaN here.
					dsprt.DirectAsDouble = value / scope.Time.RecordingTime * 100;
				}
				finally
				{
					ParameterChangesDetectionEnable();
				}
			}
		}

		/// <summary>
		/// pre-trigger time of the recording [%]
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public override double PreTrigger
		{
			get
			{
				checkDevice();
				CheckForUpdateAll();
				if (DoUpdateJIT) dsprt.Update(); else dsprt.UpdateAnyTime();
				return dsprt.AsDouble;
			}

			set
			{
				checkDevice();
				scope.CheckForSettingChangeAllowed();
				ParameterChangesDetectionDisable();
				try
				{
					dsprt.DirectAsDouble = value;
				}
				finally
				{
					ParameterChangesDetectionEnable();
				}
			}
		}

		/// <summary>
		/// gets or set the bit the bit to trigger on
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public override int TriggerBit
		{
			get
			{
				checkDevice();
				CheckForUpdateAll();
				return 0;
			}

			set
			{
				checkDevice();
				ParameterChangesDetectionDisable();
				try
				{
				}
				finally
				{
					ParameterChangesDetectionEnable();
				}
			}
		}

		/// <summary>
		/// gets or sets if the trigger should be triggered by a bit change
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public override bool BitTriggerMode
		{
			get
			{
				checkDevice();
				CheckForUpdateAll();
				switch (dstme)
				{
					case clineTriggerModes.BitBothEdge:
						return true;
					case clineTriggerModes.BitFallingEdge:
						return true;
					case clineTriggerModes.BitRisingEdge:
						return true;
					default:
						return false;
				}
			}

			set
			{
				checkDevice();
				ParameterChangesDetectionDisable();
				try
				{
					// Only edge modes have a bit counterpart. Auto, Off and the other modes are
					// left unchanged when switching the bit flag.
					if (BitTriggerMode != value)
						if (value)
							switch (dstme)
							{
								case clineTriggerModes.FallingEdge:
									dstme = clineTriggerModes.BitFallingEdge;
									break;
								case clineTriggerModes.RisingEdge:
									dstme = clineTriggerModes.BitRisingEdge;
									break;
								case clineTriggerModes.BothEdge:
									dstme = clineTriggerModes.BitBothEdge;
									break;
							}
						else
							switch (dstme)
							{
								case clineTriggerModes.BitFallingEdge:
									dstme = clineTriggerModes.FallingEdge;
									break;
								case clineTriggerModes.BitRisingEdge:
									dstme = clineTriggerModes.RisingEdge;
									break;
								case clineTriggerModes.BitBothEdge:
									dstme = clineTriggerModes.BothEdge;
									break;
							}
				}
				finally
				{
					ParameterChangesDetectionEnable();
				}
			}
		}

		/// <summary>
		/// bit-wise triggering
		/// </summary>
		public override bool CanBitTrigger { get { return false; }}

		/// <summary>
		/// gets the signals for which triggering is available
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public override IDsSignals SignalSelection
		{
			get
			{
				checkDevice();
				return scope.Signals;
			}
		}

		private bool deviceInstalled = false;

		private void checkDevice()
		{
			// Reconnects the parameters when only the device field was set, as
			// OnAfterDmObjectAdded does, without running the Device setter.
			if (!deviceInstalled && device != null)
				Device = device;
		}

		private IParaDevice device;
		///<summary>
		/// gets or sets the device the scope is used for
		///</summary>
		[System.Xml.Serialization.XmlIgnore]
		public IParaDevice Device
		{
			get { return device; }
			set 
			{
				// Cleared first, so an exception while resolving a parameter leaves
				// deviceInstalled false and the next checkDevice retries.
				deviceInstalled = false;
				device = value;
				TriggerContextMember.Clear();
				// Ids: 0x42 channel, 0x40 level, 0x41 mode, 0x43 pre-trigger, all index 0 of the
				// device's first group. They are also recorded as context members for
				// IsContextMember.
				TriggerContextMember.Add(dstch = (device[0] as IParaGroup).Parameter(0x42)[0]);
				TriggerContextMember.Add(dstlv = (device[0] as IParaGroup).Parameter(0x40)[0]);
				TriggerContextMember.Add(dstm = (device[0] as IParaGroup).Parameter(0x41)[0]);
				TriggerContextMember.Add(dsprt = (device[0] as IParaGroup).Parameter(0x43)[0]);
				
				deviceInstalled = true;
			}
		}

		private clineDigitalScope scope
		{
			get
			{
				// Uses the direct parent if it is the scope; otherwise searches up the object
				// tree.
				if (Parent is IDigitalScope)
					return Parent as clineDigitalScope;
				else
					return SearchBackward(typeof(IDigitalScope)) as clineDigitalScope;
			}
		}

		private clineDsSignals signals
		{
			get
			{
				return scope.SearchFirst(typeof(IDsSignals)) as clineDsSignals;
			}
		}

		System.Collections.Generic.List<IDmObject> TriggerContextMember = new System.Collections.Generic.List<IDmObject>();

		/// <summary>
		/// Returns true if the given object is member of the own context, false if not.
		/// </summary>
		/// <param name="obj">object to check</param>
		/// <returns>true if the object belongs to the trigger context</returns>
		public override bool IsContextMember(IDmObject obj)
		{
			foreach (IDmObject tcm in TriggerContextMember)
				if (tcm == obj)
					return true;
			return base.IsContextMember(obj);
		}

		/// <summary>
		/// Looks up the owning device after the object has been inserted into the DM.
		/// </summary>
		public override void OnAfterDmObjectAdded()
		{
			base.OnAfterDmObjectAdded();
			device = SearchBackward(typeof(IParaDevice)) as IParaDevice;
		}

		/// <summary>
		/// gets the string you can read out of the servicetool manually entering the object ids
		/// </summary>
		/// <param name="_textList">Reference to the list which collects the object strings</param>
		public override void GetTriggerParameterList(ref System.Collections.Generic.List<string> _textList)
		{
			// Format P<group>[<id>];"<value>".
			checkDevice();
			_textList.Add(string.Format("P{0}[{1}];\"{2}\"", dstch.Parent.Id, dstch.Id, dstch.AsString));
			_textList.Add(string.Format("P{0}[{1}];\"{2}\"", dstlv.Parent.Id, dstlv.Id, dstlv.AsString));
			_textList.Add(string.Format("P{0}[{1}];\"{2}\"", dstm.Parent.Id, dstm.Id, dstm.AsString));
			_textList.Add(string.Format("P{0}[{1}];\"{2}\"", dsprt.Parent.Id, dsprt.Id, dsprt.AsString));
		}

		/// <summary>
		/// Forces an update of all the content for a specific <see cref="IDsTrigger"/> based on the Online-Access Priority
		/// <param name="prio">priority of the access rights to the parameter for an update.</param>
		/// </summary>
		public override void Update(OnlineAccessPriority prio)
		{
			// The pre-trigger is refreshed before the other parameters, using the caller's access
			// priority.
			checkDevice();
			dsprt.Update(prio); 
			dstch.Update(prio);
			dstlv.Update(prio);
			dstm.Update(prio);
		}
		protected override string TypeOfId
		{
			get
			{
				return "Digital scope trigger";
			}
		}
	}
}
