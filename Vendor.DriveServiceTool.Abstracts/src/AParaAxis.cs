using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Xml.Serialization;
using Vendor.DriveServiceTool.Interfaces;


namespace Vendor.DriveServiceTool.Abstracts
{
	/// <summary>
	/// Ein Parameteraxis
	/// Parameter können in beliebiger Menge im Parameterdevice gleichzeitig
	/// vorhanden sein.
	/// Directmodelcomponenten müssen einen virtuelen Konstruktor haben, der aus
	/// einer uid ein Object generiert.
	/// Dies dient dem Loader zum Dynamischen Laden von Directmodelcomponentenassembleis
	/// </summary>
	public abstract class AParaAxis : BParaGroup,
		IAParaAxis
	{
		#region IAParaAxis
		public abstract IAParaAxis CloneAxis(uint axId);
		public abstract void CloneAxisContent(IAParaAxis newAxis);

		public abstract uint AxisParaID(uint BasicParaID);
		public abstract uint GetBasicParaID(uint MultiAxisParaID);

		public abstract IPara RelocatedParameter(uint ParaIdOfFirstAxis);
		#endregion

		#region declarations
		[XmlIgnore]
		public uint AxisId
		{
			get { return Id; }
		}

		public abstract IDeviceError ActualError { get; }

		[XmlIgnore]
		public abstract bool AxisActive { get; }

		// Example for string AxisState
		// "Kein \nRegelreim aktiv (MOC-Monitor-Verstärkung \nzu niedrig)"
		// "Drehzahlsollwert bezogen auf \nPositionsregler (entartet) \nFehler-Aufkonvertierung \nFehler-Aufkonvertierung"
		// "Betriebsbereit\Setup 1\MOC-Monitor-Sollwert\MOC-Monitor-Istwert Keine Betriebsart-Referenz"
		[XmlIgnore]
		public abstract string AxisState { get; }
		[XmlIgnore]
		public abstract IDeviceError[] ErrorHistory { get; }
		[XmlIgnore]
		public abstract bool ErrorState { get; set; }

		//====
		// for faster access a locally buffered "snapshot" is accessible
		//====
		/// <summary>
		/// caches all current device settings to a local memory
		/// special logic for Parai2t devices implemented in 
		/// override of AParaAxis
		/// </summary>
		[XmlIgnore]
		public abstract bool AxisActive_Cached { get; }

		/// <summary>
		/// To update the "AxisActive_Cached" value please use this function.
		/// This will cause the AxisActive_UpdateAnyTime function to stop.
		/// </summary>
		public abstract void AxisActive_UpdateCache();

		/// <summary>
		/// caches all current device settings to a local memory
		/// special logic for Parai2t devices implemented in 
		/// override of AParaAxis
		/// </summary>
		[XmlIgnore]
		public abstract string AxisState_Cached { get; }

		/// <summary>
		/// To update the string "AxisState_Cached" value please use this function.
		/// This will cause the AxisState_UpdateAnyTime function to stop.
		/// </summary>
		public abstract void AxisState_UpdateCache();

		/// <summary>
		/// caches all current device settings to a local memory
		/// special logic for Parai2t devices implemented in 
		/// override of AParaAxis
		/// </summary>
		[XmlIgnore]
		public abstract bool ErrorState_Cached { get; }

		/// <summary>
		/// To update the bool "ErrorState_Cached" value please use this function.
		/// This will cause the ErrorState_UpdateAnyTime function to stop.
		/// </summary>
		public abstract void ErrorState_UpdateCache();

		/// <summary>
		/// caches all current device settings to a local memory
		/// special logic for Parai2t devices implemented in 
		/// override of AParaAxis
		/// </summary>
		[XmlIgnore]
		public abstract IDeviceError ActualError_Cached { get; }

		/// <summary>
		/// To update the IDeviceError "ActualError_Cached" value please use this function.
		/// This will cause the ActualError_UpdateAnyTime function to stop.
		/// </summary>
		public abstract void ActualError_UpdateCache();

		/// <summary>
		/// caches all current device settings to a local memory
		/// special logic for Parai2t devices implemented in 
		/// override of AParaAxis
		/// </summary>
		[XmlIgnore]
		public abstract IDeviceError[] ErrorHistory_Cached { get; }
		/// <summary>
		/// To update the IDeviceError "ErrorHistory_Cached" value please use this function.
		/// This will cause the ErrorHistory_UpdateAnyTime function to stop.
		/// </summary>
		public abstract void ErrorHistory_UpdateCache();

		public abstract void CheckAxisName();

		string alias = "";

		#region see if axisState_UpdateAnyTime is currently active
		/// <summary>
		/// All the last-update stamps start at construction time, so the first background refresh
		/// of each kind begins only after its due time has passed.
		/// </summary>
		DateTime axisState_LastUpdate = DateTime.Now;		// date is time of last COMPLETED update
		TimeSpan axisState_DueTime = new TimeSpan(0, 0, 1);	// update interval in 

		DateTime errorState_LastUpdate = DateTime.Now;		// date is time of last COMPLETED update
		TimeSpan errorState_DueTime = new TimeSpan(0, 0, 2);	// update interval in 

		DateTime actualError_LastUpdate = DateTime.Now;		// date is time of last COMPLETED update
		TimeSpan actualError_DueTime = new TimeSpan(0, 0, 2);	// update interval in 

		DateTime errorHistory_LastUpdate = DateTime.Now;		// date is time of last COMPLETED update
		TimeSpan errorHistory_DueTime = new TimeSpan(0, 0, 5);    // update interval in 

		DateTime axisActive_LastUpdate = DateTime.Now;		// date is time of last COMPLETED update
		TimeSpan axisActive_DueTime = new TimeSpan(0, 0, 1);    // update interval in 
		#endregion
		#endregion


		public AParaAxis()
			: base()
		{
			DisableUpdateOneTime = true;
		}

		public AParaAxis(uint AxisID)
			: base(AxisID)
		{
			// TextId is set to the default name for this Id, so an axis with no name still gets a
			// numbered display name.
			TextId = DefaultAxisName;
			DisableUpdateOneTime = true;
		}

		public AParaAxis(uint AxisID, string AxisName)
			: base(AxisID, AxisName)
		{
			DisableUpdateOneTime = true;
			// A null or empty name leaves the alias empty, and TextId falls back to the default
			// axis name when the base constructor left it null.
			if (AxisName != null && !AxisName.Equals(""))
			{
				alias = AxisName;
			}
			if (TextId == null)
			{
				TextId = DefaultAxisName;
			}
		}

		public virtual string DefaultAxisName
		{
			get
			{
				return Axis_TranslatedTextKey;
			}
		}

		#region IParaDevice Members

		#region IParaDevice Members
		[XmlIgnore]
		public virtual string Alias
		{
			get
			{
				return alias;
			}
			// AxisNameChanged fires only when TextId actually changes. An empty alias restores the
			// default axis name, and a null alias throws on Length.
			set
			{
				alias = value;
				string lastText = TextId;
				if (alias.Length != 0)
				{
					TextId = alias;
				}
				else
				{
					TextId = DefaultAxisName;
				}
				if ((AxisNameChanged != null) && (lastText != TextId))
				{
					AxisNameChanged(this);
				}
			}
		}

		[XmlIgnore]
		uint axisParaID_Offset = 2048;		// default offset between axes
		public virtual uint AxisParaID_Offset
		{
			get
			{
				return axisParaID_Offset;
			}
			set
			{
				axisParaID_Offset = value;
			}
		}

		/// <summary>
		/// Time of latency between two updateAnytime executions
		/// </summary>
		[XmlIgnore]
		public TimeSpan AxisState_UpdateDueTime
		{
			get { return axisState_DueTime; }
			set { axisState_DueTime = value; }
		}

		/// <summary>
		/// Time of latency between two updateAnytime executions
		/// </summary>
		[XmlIgnore]
		public TimeSpan ErrorState_UpdateDueTime
		{
			get { return errorState_DueTime; }
			set { errorState_DueTime = value; }
		}

		/// <summary>
		/// Time of latency between two updateAnytime executions
		/// </summary>
		[XmlIgnore]
		public TimeSpan ActualError_UpdateDueTime
		{
			get { return actualError_DueTime; }
			set { actualError_DueTime = value; }
		}

		/// <summary>
		/// Time of latency between two updateAnytime executions
		/// </summary>
		[XmlIgnore]
		public TimeSpan ErrorHistory_UpdateDueTime
		{
			get { return errorHistory_DueTime; }
			set { errorHistory_DueTime = value; }
		}

		/// <summary>
		/// Time of latency between two updateAnytime executions
		/// </summary>
		[XmlIgnore]
		public TimeSpan AxisActive_UpdateDueTime
		{
			get { return axisActive_DueTime; }
			set { axisActive_DueTime = value; }
		}

		private void AxisState_UpdateAnyTime_Ready(IAsyncResult ar)
		{
			try
			{
				AxisState_UpdateAnyTime_Handler.EndInvoke(ar);
				// The last-update stamp moves only after a completed call, so a call that throws
				// is retried as soon as the next AxisState_UpdateAnyTime runs instead of waiting a
				// full interval.
				axisState_LastUpdate = DateTime.Now;
			}
			catch (Exception Ex)
			{
				ShowEndInvokeException(Ex);
			}
			finally
			{
				AxisState_UpdateAnyTime_Pending = false;
			}
		}
		/// <summary>
		/// Only one background update per kind runs at a time; the Pending flag is set before
		/// BeginInvoke and cleared only in the Ready callback's finally block, so a failed
		/// EndInvoke never leaves the updater stuck as busy.
		/// </summary>
		private axisUpdater AxisState_UpdateAnyTime_Handler;		// holds reference, to avoid reinstatiation
		private bool AxisState_UpdateAnyTime_Pending;				// holds pointer, to indicate busy method in background
		/// <summary>
		/// Time of observation
		/// the Range of value in the set agree with this meaning.
		/// </summary>
		public virtual void AxisState_UpdateAnyTime()
		{
			if (BService.Instance.HaltCommunication ||
				BService.Instance.HaltTimers)
			{
				return;
			}
			if (AxisState_UpdateAnyTime_Pending)
			{
				return; // just update sometimes
			}
			// With the default due time of 1 s, a call 0.4 s after the last completed update
			// returns at once and the cached value stays as it is.
			if ((DateTime.Now - axisState_LastUpdate) < axisState_DueTime)
			{
				// update shows state on this axis. To show the last axis state
				// entry. Even if it does not look like a save value.
				return;
			}
			if (AxisState_UpdateAnyTime_Handler == null)
			{
				AxisState_UpdateAnyTime_Handler = new axisUpdater(AxisState_UpdateCache);
			}
			// The Pending flag is tested again after the handler is created. The flag is a plain
			// bool with no lock, so two threads can still get past this test together.
			if (AxisState_UpdateAnyTime_Pending)
			{
				return;
			}
			AxisState_UpdateAnyTime_Pending = true;
			AxisState_UpdateAnyTime_Handler.BeginInvoke(AxisState_UpdateAnyTime_Ready, null);
		}

		private void ErrorState_UpdateAnyTime_Ready(IAsyncResult ar)
		{
			try
			{
				ErrorState_UpdateAnyTime_Handler.EndInvoke(ar);
				errorState_LastUpdate = DateTime.Now;
			}
			catch (Exception Ex)
			{
				ShowEndInvokeException(Ex);
			}
			finally
			{
				ErrorState_UpdateAnyTime_Pending = false;
			}
		}
		private axisUpdater ErrorState_UpdateAnyTime_Handler;		// holds reference, to avoid reinstatiation
		private bool ErrorState_UpdateAnyTime_Pending;				// holds pointer, to indicate busy method in background
		/// <summary>
		/// Time of observation
		/// the Range of value in the set agree with this meaning.
		/// </summary>
		public virtual void ErrorState_UpdateAnyTime()
		{
			if (BService.Instance.HaltCommunication ||
				BService.Instance.HaltTimers)
			{
				return;
			}
			if ((DateTime.Now - errorState_LastUpdate) < errorState_DueTime)
			{
				// update shows state on this axis. To show the last axis state
				// entry. Even if it does not look like a save value.
				return;
			}
			if (ErrorState_UpdateAnyTime_Handler == null)
			{
				ErrorState_UpdateAnyTime_Handler = new axisUpdater(ErrorState_UpdateCache);
			}
			if (ErrorState_UpdateAnyTime_Pending)
			{
				return;
			}
			ErrorState_UpdateAnyTime_Pending = true;
			ErrorState_UpdateAnyTime_Handler.BeginInvoke(ErrorState_UpdateAnyTime_Ready, null);
		}

		private void ActualError_UpdateAnyTime_Ready(IAsyncResult ar)
		{
			try
			{
				ActualError_UpdateAnyTime_Handler.EndInvoke(ar);
				actualError_LastUpdate = DateTime.Now;
			}
			catch (Exception Ex)
			{
				ShowEndInvokeException(Ex);
			}
			finally
			{
				ActualError_UpdateAnyTime_Pending = false;
			}
		}
		private axisUpdater ActualError_UpdateAnyTime_Handler;		// holds reference, to avoid reinstatiation
		private bool ActualError_UpdateAnyTime_Pending;				// holds pointer, to indicate busy method in background
		/// <summary>
		/// Time of observation
		/// the Range of value in the set agree with this meaning.
		/// </summary>
		public virtual void ActualError_UpdateAnyTime()
		{
			if (BService.Instance.HaltCommunication ||
				BService.Instance.HaltTimers)
			{
				return;
			}
			if ((DateTime.Now - actualError_LastUpdate) < actualError_DueTime)
			{
				// update shows state on this axis. To show the last axis state
				// entry. Even if it does not look like a save value.
				return;
			}
			if (ActualError_UpdateAnyTime_Handler == null)
			{
				ActualError_UpdateAnyTime_Handler = new axisUpdater(ActualError_UpdateCache);
			}
			if (ActualError_UpdateAnyTime_Pending)
			{
				return;
			}
			ActualError_UpdateAnyTime_Pending = true;
			ActualError_UpdateAnyTime_Handler.BeginInvoke(ActualError_UpdateAnyTime_Ready, null);
		}

		private void ErrorHistory_UpdateAnyTime_Ready(IAsyncResult ar)
		{
			try
			{
				ErrorHistory_UpdateAnyTime_Handler.EndInvoke(ar);
				errorHistory_LastUpdate = DateTime.Now;
			}
			catch (Exception Ex)
			{
				ShowEndInvokeException(Ex);
			}
			finally
			{
				ErrorHistory_UpdateAnyTime_Pending = false;
			}
		}
		private axisUpdater ErrorHistory_UpdateAnyTime_Handler;		// holds reference, to avoid reinstatiation
		private bool ErrorHistory_UpdateAnyTime_Pending;			// holds pointer, to indicate busy method in background
		/// <summary>
		/// Time of observation
		/// the Range of value in the set agree with this meaning.
		/// </summary>
		public virtual void ErrorHistory_UpdateAnyTime()
		{
			if (BService.Instance.HaltCommunication ||
				BService.Instance.HaltTimers)
			{
				return;
			}
			if ((DateTime.Now - errorHistory_LastUpdate) < errorHistory_DueTime)
			{
				// update shows state on this axis. To show the last axis state
				// entry. Even if it does not look like a save value.
				return;
			}
			if (ErrorHistory_UpdateAnyTime_Handler == null)
			{
				ErrorHistory_UpdateAnyTime_Handler = new axisUpdater(ErrorHistory_UpdateCache);
			}
			if (ErrorHistory_UpdateAnyTime_Pending)
			{
				return;
			}
			ErrorHistory_UpdateAnyTime_Pending = true;
			ErrorHistory_UpdateAnyTime_Handler.BeginInvoke(ErrorHistory_UpdateAnyTime_Ready, null);
		}

		private void AxisActive_UpdateAnyTime_Ready(IAsyncResult ar)
		{
			try
			{
				AxisActive_UpdateAnyTime_Handler.EndInvoke(ar);
				axisActive_LastUpdate = DateTime.Now;
			}
			catch (Exception Ex)
			{
				ShowEndInvokeException(Ex);
			}
			finally
			{
				AxisActive_UpdateAnyTime_Pending = false;
			}
		}
		private axisUpdater AxisActive_UpdateAnyTime_Handler;		// holds reference, to avoid reinstatiation
		private bool AxisActive_UpdateAnyTime_Pending;				// holds pointer, to indicate busy method in background
		/// <summary>
		/// Time of observation
		/// the Range of value in the set agree with this meaning.
		/// </summary>
		public virtual void AxisActive_UpdateAnyTime()
		{
			if (BService.Instance.HaltCommunication ||
				BService.Instance.HaltTimers)
			{
				return;
			}
			if ((DateTime.Now - axisActive_LastUpdate) < axisActive_DueTime)
			{
				// update shows state on this axis. To show the last axis state
				// entry. Even if it does not look like a save value.
				return;
			}
			if (AxisActive_UpdateAnyTime_Handler == null)
			{
				AxisActive_UpdateAnyTime_Handler = new axisUpdater(AxisActive_UpdateCache);
			}
			if (AxisActive_UpdateAnyTime_Pending)
			{
				return;
			}
			AxisActive_UpdateAnyTime_Pending = true;
			AxisActive_UpdateAnyTime_Handler.BeginInvoke(AxisActive_UpdateAnyTime_Ready, null);
		}

		[XmlIgnore]
		public override Image Icon
		{
			get
			{
				return Resource1.Axis_16;
			}//16x16
			set
			{
				base.Icon = value;
			}
		}

		[XmlIgnore]
		public virtual Image Icon32
		{
			get
			{
				return Resource1.Axis_32;
			}
		}//32x32

		[XmlIgnore]
		public virtual Image Icon40
		{
			get
			{
				return Resource1.Axis_40;
			}
		}//40x40

		[XmlIgnore]
		public virtual Image Icon64
		{
			get
			{
				return Resource1.Axis_64;
			}
		}//64x64

		[XmlIgnore]
		public override bool Online
		{
			get
			{
				return base.Online;
			}
			set
			{
				// catch nested call of online_set
				try
				{
					// Setting the same value again returns early, so CheckAxisName is not run a
					// second time on repeated or nested sets.
					if (Online == value)
					{
						return;
					}

					base.Online = value;

					if (value == true)
					{
						// The axis name is checked only when the owning device has already been
						// identified; otherwise CheckAxisName is left for later, for example
						// Translate.
						IParaDevice pd = SearchBackward(typeof(IParaDevice)) as IParaDevice;
						if ((pd != null) && (pd.DeviceIdentificationReady == true))
						{
							CheckAxisName();
						}
					}
				}
				catch
				{
					if ((value == false) && base.Online)
					{
						base.Online = value;
					}
					throw;
				}
			}
		}
		#endregion


		#region unit handling with cache
		string[] cachedUnitKeys, cachedUnitValues;				// data frame for efficient transport

		// one user unit
		class subParaUnit
		{
			private string usersUnit;		// given and usable unit
			private DateTime bestBeforeDate;

			public string UsersUnit
			{
				get { return usersUnit; }
				set { usersUnit = value; setTimeStamp(); }
			}

			private void setTimeStamp()
			{
				bestBeforeDate = DateTime.Now + new TimeSpan(0, 0, (int)(5.0 / BService.Instance.CylicUpdateFactor));
			}

			public subParaUnit()
			{
				// The parameterless form has an expiry of MinValue, so IsUpToDate is false right
				// away.
				usersUnit = "";		// empty is invalid
				bestBeforeDate = DateTime.MinValue;
			}
			public subParaUnit(string unit)
			{
				usersUnit = unit;
				setTimeStamp();
			}
			public bool IsUpToDate
			{
				get
				{
					return (bestBeforeDate > DateTime.Now);
				}
			}
		}

		Dictionary<string, subParaUnit> cachedUnits = new Dictionary<string, subParaUnit>(100);	// will grow up to 51 entries

		/// <summary>
		/// Rebuilds the unit cache from the serialized key and value arrays. The work is done only
		/// once both setters have run and the two arrays are the same length; after that the
		/// staging arrays are set to null.
		/// </summary>
		private void buildUnitDic()
		{
			if ((cachedUnitKeys == null) || (cachedUnitValues == null))
			{
				return;
			}
			if (cachedUnitKeys.Length != cachedUnitValues.Length)
			{
				return;
			}
			// The dictionary is cleared and refilled under the lock, which is released after the
			// Add loop below.
			if (Monitor.TryEnter(cachedUnits, 2000))
			{
				cachedUnits.Clear();
			}
			else
			{
				return;
			}
			for (int i = 0; i < cachedUnitValues.Length; i++)
			{
				try
				{
					// Empty values are skipped. A duplicate key makes Add throw, and that entry is
					// logged as a warning while the others are still added.
					if (cachedUnitValues[i] != "")
					{
						cachedUnits.Add(cachedUnitKeys[i], new subParaUnit(cachedUnitValues[i]));
					}
				}
				catch (Exception Ex)
				{
					try
					{
						BService.Instance.MessageCollection.AddWarning(new Exception("Error while adding unit \"" + cachedUnitValues[i] + "\" to user unit cache", Ex));
					}
					catch { } // Can't do anything about that.
				}
			}
			Monitor.Exit(cachedUnits);
			// clear cache
			cachedUnitKeys = cachedUnitValues = null;
		}

		/// <summary>
		/// The getter and the CachedUnitValues getter read the same dictionary in its enumeration
		/// order, so index i in the two arrays belongs to the same pair as long as nothing changes
		/// the dictionary between the two reads.
		/// </summary>
		public string[] CachedUnitKeys
		{
			get
			{
				if (cachedUnits == null)
				{
					return null;
				}
				lock (cachedUnits)
				{
					string[] keys = new string[cachedUnits.Keys.Count];
					cachedUnits.Keys.CopyTo(keys, 0);
					return keys;
				}
			}
			set
			{
				cachedUnitKeys = value;
				buildUnitDic();
			}
		}

		public string[] CachedUnitValues
		{
			get
			{
				if (cachedUnits == null)
				{
					return null;
				}
				lock (cachedUnits)
				{
					string[] values = new string[cachedUnits.Values.Count];
					int i = 0;
					foreach (subParaUnit pu in cachedUnits.Values)
					{
						values[i++] = pu.UsersUnit;
					}
					return values;
				}
			}
			set
			{
				cachedUnitValues = value;
				buildUnitDic();
			}
		}

		/// <summary>
		/// This tries to find a unit, that is more acceptable as the given device-unit
		/// primary reason is to show clear-text instead of "rpm" or "bit" as the devicespecific unit an axis is reporting
		/// </summary>
		/// <param name="DeviceUnit"></param>
		/// <returns></returns>
		protected virtual string DetermineUsersUnit(string DeviceUnit, OnlineAccessPriority prio)
		{
			return DeviceUnit;
		}

		/// <summary>
		/// Checks, if another unit is better viewable,
		/// and translates it after successful determination.
		/// Uses fast asynchronous accessdispacher with normal priority.
		/// </summary>
		/// <param name="DeviceUnit"></param>
		/// <returns></returns>
		public string GetUsersUnit(string DeviceUnit)
		{
			return GetUsersUnit(DeviceUnit, OnlineAccessPriority.UiUpdate);
		}

		/// <summary>
		/// This tries to find a unit, that is more acceptable as the given device-unit
		/// primary reason is to show clear-text instead of "rpm" or "bit" as the devicespecific unit an axis is reporting.
		/// It caches every answer in a separat dictionary to spare time.
		/// </summary>
		/// <param name="DeviceUnit"></param>
		/// <returns></returns>
		private void doDetermineUserUnits(string baseUnit)
		{
			if (Monitor.TryEnter(cachedUnits, 5000))
			{
				try
				{
					subParaUnit pu = null;
					if (!cachedUnits.TryGetValue(baseUnit, out pu))
					{
						// in case of another try was faster and already filled
						// the cache nothing to do
						string convUnit = DetermineUsersUnit(baseUnit, OnlineAccessPriority.PollingModel);
						cachedUnits.Add(baseUnit, new subParaUnit(convUnit));
					}
				}
				catch (Exception Ex)
				{
					BService.Instance.MessageCollection.AddWarning(Ex);
				}
				finally
				{
					Monitor.Exit(cachedUnits);
				}
			}
		}

		/// <summary>
		/// This calls the real native function
		/// Checks, if another unit is better viewable,
		/// and translates it after successful determination.
		/// </summary>
		/// <param name="DeviceUnit"></param>
		/// <returns></returns>
		private void UpdateUserUnit(ref subParaUnit unit, string baseUnit)
		{
			try
			{
				unit.UsersUnit = DetermineUsersUnit(baseUnit, OnlineAccessPriority.UiUpdate);
			}
			catch (Exception Ex)
			{
				if (!BService.Instance.HaltTimers && !BService.Instance.HaltCommunication)
				{
					BService.Instance.MessageCollection.AddWarning(Ex);
				}
			}
		}

		/// <summary>
		/// This tries to find a unit, that is more acceptable as the given device-unit
		/// primary reason is to show clear-text instead of "rpm" or "bit" as the devicespecific unit an axis is reporting
		/// It caches every answer in a separat dictionary to spare time.
		/// </summary>
		/// <param name="DeviceUnit"></param>
		/// <returns></returns>
		public string GetUsersUnit(string DeviceUnit, OnlineAccessPriority prio)
		{
			subParaUnit pu = null;
			bool locked = Monitor.TryEnter(cachedUnits, 100);
			try
			{
				if (!locked)
				{
					// can not sync at this moment -> return what you know.
					return DeviceUnit;
				}
				if (!(cachedUnits.TryGetValue(DeviceUnit, out pu)))
				{
					// first request, needs to be cached
					new determineUserUnits(doDetermineUserUnits). // async call
						BeginInvoke(DeviceUnit, null, null);
					return DeviceUnit;
				}
				else
				{
					if (!pu.IsUpToDate)
					{
						// update the cache in background
						new updateUserUnit(UpdateUserUnit). // async call
							BeginInvoke(ref pu, DeviceUnit, null, null);
					}
					return pu.UsersUnit;
				}
			}
			finally
			{
				if (locked)
				{
					Monitor.Exit(cachedUnits);
				}
			}
		}
		#endregion

		#region control menu handling
		public virtual bool ControlMenuAllowed
		{
			get
			{
				return false;
			}
		}

		bool lockControlMenu = false;
		[XmlIgnore]
		public virtual bool ControlMenuLocked
		{
			get
			{
				return lockControlMenu;
			}
			// The lock and unlock events fire only on an actual change, after the new value has
			// been stored, so a handler reading ControlMenuLocked sees the new state.
			set
			{
				bool lastSetting = lockControlMenu;
				lockControlMenu = value;
				if (lastSetting != lockControlMenu)
				{
					if (lockControlMenu)
					{
						if (AfterControlMenuLocked != null)
						{
							AfterControlMenuLocked(this);
						}
					}
					else
					{
						if (AfterControlMenuUnLocked != null)
						{
							AfterControlMenuUnLocked(this);
						}
					}
				}
			}
		}
		#region events
		public virtual event AxisEvent AfterControlMenuLocked;
		public virtual event AxisEvent AfterControlMenuUnLocked;
		public virtual event AxisEvent AxisNameChanged;

		/// <summary>
		/// Unsubscribes every handler from the three axis events, after the base class does the
		/// same for its own events.
		/// </summary>
		public override void RemoveEventCallBacks()
		{
			base.RemoveEventCallBacks();
			if (AfterControlMenuLocked != null)
			{
				foreach (AxisEvent handler in AfterControlMenuLocked.GetInvocationList())
				{
					AfterControlMenuLocked -= handler;
				}
			}
			if (AfterControlMenuUnLocked != null)
			{
				foreach (AxisEvent handler in AfterControlMenuUnLocked.GetInvocationList())
				{
					AfterControlMenuUnLocked -= handler;
				}
			}
			if (AxisNameChanged != null)
			{
				foreach (AxisEvent handler in AxisNameChanged.GetInvocationList())
				{
					AxisNameChanged -= handler;
				}
			}
		}
		#endregion
		#endregion
		public override string TextId
		{
			get
			{
				return textId;
			}
			set
			{
				textId = value;
			}
		}

		#region ICultureDictionary client
		public override KeyValuePair<string, string>[] GetTranslationKeys()
		{
			return new KeyValuePair<string, string>[] {
				new	KeyValuePair<string, string>(introduction, String.Format("Axis introduction;{0:D2};;;{1} ", this.Id, this))}; // (de)axis_introduction_{0:D2}"; "Achse 2 Intorduction: Mit dieser Achse..."
		}

		public override void Translate(ICultureDictionary dictionary)
		{
			// show axis name or its introduction
			if (introAndTextFromParent == false)
			{
				translatedIntroduction = Translate(this, introduction, dictionary);
			}
			else
			{
				translatedIntroduction = "";
			}
			foreach (IDmObject child in Childs)
			{
				((ICultureDictionaryClient)child).Translate(dictionary);
			}
			CheckAxisName();
		}
		#endregion

		#region related to texts

		static public string FirstAxis_TextKey_static { get { return Resource1.FirstAxis_TextKey; } }
		static public string FirstAxis_TranslatedTextKey_static
		{
			get
			{
				if (BService.Instance.Project != null)
				{
					string translation;
					// When the culture manager returns the key unchanged there is no translation,
					// so the fallback text from the resources is used.
					if ((translation = BService.Instance.Project.CultureManager.Translate(Resource1.FirstAxis_TextKey, BService.Instance.UiCulture)) != Resource1.FirstAxis_TextKey)
					{
						return translation;
					}
				}
				return Resource1.FirstAxis_TranslatedTextKey;
			}
		}

		/// <summary>
		/// the textkey, that correspons with the translated text to the key "Axis {0}"
		/// To get the generic "Axis1"-TextKey for the CurrentCulture: translated (TranslatedTextKey).TextId
		/// usage: "Axis {0}";"Achse {0}"
		/// </summary>
		public virtual string FirstAxis_TextKey
		{
			get
			{
				return FirstAxis_TextKey_static;
			}
		}

		/// <summary>
		/// the textkey, this axis description, generic for the base culture
		/// To get the generic "Axis1"-TextKey for the CurrentCulture: translated (TranslatedTextKey).TextId
		/// </summary>
		public virtual string Axis_TextKey
		{
			get
			{
				if (this.Id == 0)
				{
					return FirstAxis_TextKey;
				}
				// The first-axis key is turned into the key for this axis by replacing every "1"
				// with Id+1. For example, Id 2 turns "Axis 1" into "Axis 3". Any other "1" in the
				// key is replaced as well.
				return FirstAxis_TextKey.Replace("1", (Id + 1).ToString());
			}
		}


		public virtual string FirstAxis_TranslatedTextKey
		{
			get
			{
				return FirstAxis_TranslatedTextKey_static;
			}
		}

		/// <summary>
		/// the textkey, this axis description, generic for the current culture
		/// 
		/// ex.: 
		/// Axis2 : Achse 2
		/// </summary>
		public virtual string Axis_TranslatedTextKey
		{
			get
			{
				if (this.Id == 0)
				{
					return FirstAxis_TranslatedTextKey;
				}
				// When the translated first-axis text has no "1", it cannot be renumbered, so this
				// axis's own key is translated instead. Without a project the untranslated base
				// key is returned.
				if (FirstAxis_TranslatedTextKey.Contains("1"))
				{
					return FirstAxis_TranslatedTextKey.Replace("1", (Id + 1).ToString());
				}
				string textKey = Axis_TextKey;
				if (BService.Instance.Project != null)
				{
					textKey = BService.Instance.Project.CultureManager.Translate(Axis_TextKey, BService.Instance.UiCulture);
				}
				return textKey; // or return the inunderstandable base culture
			}
		}

		/// <summary>
		/// collects the translation keys; only the first axis contributes its keys
		/// </summary>
		/// <param name="keys"></param>
		/// <param name="accessLevel"></param>
		public override void AddTranslationKeysRecursive(ref List<KeyValuePair<string, string>> keys, uint accessLevel)
		{
			// Only axis 0 reports translation keys. The other axes would add the same keys again
			// under their own Id.
			if (this.Id != 0)
			{
				// ignore indexes > 0 of this axis (ca. 300 entries)
				return;
			}
			base.AddTranslationKeysRecursive(ref keys, accessLevel);
		}
		#endregion
		#region IVirtualDevice Members

		public virtual uint[] MotorParameter
		{
			get
			{
				// The parameter ids are taken from the axis at index Id in the device's axis
				// branch, which may be a different object from this one. The result keeps the
				// device list's order with duplicates removed, and includes only ids that actually
				// exist on that axis. If no multi-axis device is found above this axis, dev is
				// null and the call throws.
				IParaMultiAxisDevice dev = SearchBackward(typeof(IParaMultiAxisDevice)) as IParaMultiAxisDevice;
				List<uint> paraOnThisAxis = new List<uint>();
				// The children are cast to ICultureDictionaryClient without a check, so a child
				// that does not implement that interface throws.
				foreach (IPara p in ((IParaAxis)dev.SearchBranch<IParaAxis>()[(int)Id]).SearchBranch<IPara>())
				{
					if (!paraOnThisAxis.Contains(p.Id))
					{
						paraOnThisAxis.Add(p.Id);
					}
				}
				List<uint> definedAndActuallyOnThisAxis = new List<uint>();
				foreach (uint id in dev.MotorParameter)
				{
					if (paraOnThisAxis.Contains(id) &&
						!definedAndActuallyOnThisAxis.Contains(id))
					{
						definedAndActuallyOnThisAxis.Add(id);
					}
				}
				return definedAndActuallyOnThisAxis.ToArray();
			}
		}
		public virtual uint[] EncoderParameter
		{
			get
			{
				IParaMultiAxisDevice dev = SearchBackward(typeof(IParaMultiAxisDevice)) as IParaMultiAxisDevice;
				List<uint> paraOnThisAxis = new List<uint>();
				foreach (IPara p in ((IParaAxis)dev.SearchBranch<IParaAxis>()[(int)Id]).SearchBranch<IPara>())
				{
					if (!paraOnThisAxis.Contains(p.Id))
					{
						paraOnThisAxis.Add(p.Id);
					}
				}
				List<uint> definedAndActuallyOnThisAxis = new List<uint>();
				foreach (uint id in dev.EncoderParameter)
				{
					if (paraOnThisAxis.Contains(id) &&
						!definedAndActuallyOnThisAxis.Contains(id))
					{
						definedAndActuallyOnThisAxis.Add(id);
					}
				}
				return definedAndActuallyOnThisAxis.ToArray();
			}
		}
		public virtual uint[] SettingParameter
		{
			get
			{
				IParaMultiAxisDevice dev = SearchBackward(typeof(IParaMultiAxisDevice)) as IParaMultiAxisDevice;
				List<uint> paraOnThisAxis = new List<uint>();
				foreach (IPara p in ((IParaAxis)dev.SearchBranch<IParaAxis>()[(int)Id]).SearchBranch<IPara>())
				{
					if (!paraOnThisAxis.Contains(p.Id))
					{
						paraOnThisAxis.Add(p.Id);
					}
				}
				List<uint> definedAndActuallyOnThisAxis = new List<uint>();
				foreach (uint id in dev.SettingParameter)
				{
					if (paraOnThisAxis.Contains(id) &&
						!definedAndActuallyOnThisAxis.Contains(id))
					{
						definedAndActuallyOnThisAxis.Add(id);
					}
				}
				return definedAndActuallyOnThisAxis.ToArray();
			}
		}

		#endregion

		#region IParaDevice Members

		public virtual IParaMultiAxisDevice Device
		{
			get
			{
				return SearchBackward(typeof(IParaMultiAxisDevice)) as IParaMultiAxisDevice;
			}
		}

		[XmlIgnore]
		public IParaAxis[] CloneList
		{
			get
			{
				List<IParaAxis> clones = new List<IParaAxis>();
				// Collects the axis with the same index from every parameter set of the device. A
				// set that lacks it is logged as a warning and skipped, so the array can be
				// shorter than SetCount.
				for (uint i = 0; i < Device.SetCount; i++)
				{
					try
					{
						clones.Add(Device[i].SearchBranch<IParaAxis>()[(int)this.Id]);
					}
					catch (Exception Ex)
					{
						BService.Instance.MessageCollection.AddWarning(Ex);
						continue;
					}
				}
				return clones.ToArray();
			}
		}

		#region IParaDevice

		private DateTime ResetStartTime = DateTime.Now;
		private TimeSpan ResetTime = new TimeSpan(0, 0, 5);

		/// <summary>
		/// Starts a reset to factory settings. EndReset returns false until 5 s after this start,
		/// so the reset is treated as busy for that time no matter how quickly Reset returns.
		/// </summary>
		public virtual void BeginReset()
		{
			ResetStartTime = DateTime.Now;
			Reset();
			BService.Instance.MessageCollection.AddInformation("Begin reset of axis setting to factory setting", this);
		}

		public virtual bool EndReset()
		{
			if ((DateTime.Now - ResetStartTime) < ResetTime)
			{
				BService.Instance.MessageCollection.AddInformation("Sequence of reset of device setting to factory setting still busy", this);
				return false;
			}
			BService.Instance.MessageCollection.AddInformation("End of reset of axis setting to factory setting", this);
			return true;
		}

		public virtual void Reset()
		{
			Reset(3); // reset to factory settings
		}
		/// <summary>
		/// Writes the defaults back into every parameter with a WriteLevel up to level and a save
		/// group. Level 3 is what Reset() uses for factory settings. A locked parameter set throws
		/// before anything is written. A failure on one sub-parameter is logged as a warning and
		/// the remaining ones are still reset.
		/// </summary>
		public virtual void Reset(uint level)
		{
			if (Device.ParaSetLocked == true)
			{
				throw new AException(ExceptionClassification.FctLocked, Errors.FunctionActuallyLocked, this, "Reset setting denied because of ParaSetLocked");
			}
			BService.Instance.MessageCollection.AddLog("Resetting device adjustment in level " + level.ToString(), this);
			IParaAxis paraAx = null;
			// On an AParaMultiAxisDevice the reset goes to the native axis at this index rather
			// than to this object.
			if (Device is AParaMultiAxisDevice)
			{
				paraAx = (Device as AParaMultiAxisDevice).NativeAxis[(int)Id];
			}
			else
			{
				paraAx = this;
			}
			foreach (IPara p in paraAx.Search<IPara>())
			{
				if ((p.WriteLevel <= level) &&
					(p.HasSaveGroup == true))
				{
					foreach (ISubPara sp in p.Childs)
					{
						try
						{
							if (sp.IsNumerical)
							{
								sp.DirectAsDouble = sp.Default;
							}
							else
							{
								sp.DirectAsString = sp.SDefault;
							}
						}
						catch (Exception Ex)
						{
							Exception finalException = null;
							// Exceptions that already implement IException are logged as they are;
							// any other exception is wrapped with the path of the sub-parameter.
							if (Ex is IException)
							{
								finalException = Ex;
							}
							else
							{
								finalException = new Exception("Error while resetting sub parameter '" + sp.RootPath + "'", Ex);
							}
							BService.Instance.MessageCollection.AddWarning(finalException);
							continue;
						}
					}
				}
			}
		}
		#endregion

		/// <summary>
		/// may be overridden to cache some values for performance
		/// </summary>
		public virtual void EntrySetCopy()
		{
		}

		/// <summary>
		/// may be overridden to clear cached values
		/// </summary>
		public virtual void FinalizeSetCopy()
		{
		}

		[XmlIgnore]
		public virtual IParaDevice ParentDevice
		{
			get
			{
				return SearchBackward<IParaDevice>();
			}
		}
		#endregion
		#endregion

		private enum Errors
		{
			FunctionActuallyLocked,
		}
		#region delegate
		private delegate void axisUpdater();
		private delegate void determineUserUnits(string baseUnit);
		private delegate void updateUserUnit(ref subParaUnit unit, string baseUnit);
		#endregion
	}
}
