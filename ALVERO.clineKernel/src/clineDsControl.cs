/*
 * Controls recording on a digital scope that is driven through parameters of a device: starting,
 * stopping and triggering by hand, reporting the scope state, and reading out and decoding the
 * recorded data. Parameters are bound lazily from the device by the Device setter through
 * checkDevice, and most public members call checkDevice first. The readout runs asynchronously as
 * a small state machine (off, started, ready, failed). The State getter or CheckState starts it,
 * tmdReader_CallBack finishes it, and the caller that next sees ready or failed resets it to off.
 * When the readout succeeds, ConvertTmd splits the raw bytes into per-channel value arrays on the
 * scope's channels.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.cline
{
    public class clineDsControl : ADsControl
    {
        /// <summary>
        /// Bound from the device's first parameter group by the Device setter. The raw value of
        /// dsrun gives InternalState, ReadTmd treats dsmsz as the byte count of the recording, and
        /// dsdat is read in chunks of at most its ChildCount bytes.
        /// </summary>
        private ISubPara  dsrun, dsmsz, track;
		private IPara dsdat;
        private IParaDevice device;
		/// <summary>
		/// Stays false until all four parameters are bound, so if binding throws partway,
		/// checkDevice retries it on the next call.
		/// </summary>
		private bool deviceInstalled = false;
        /// <summary>
        /// True from TriggerManually until the next Start, Stop or switch to offline, each of which
        /// restores oldTriggerMode and clears it.
        /// </summary>
        private bool manuallyTriggered;
		/// <summary>
		/// Set by Start and cleared by Stop or when State begins a readout, so State starts at most
		/// one readout per start.
		/// </summary>
		private bool _scopeStarted;

        public clineDsControl() : base("Record control")
        {
        }

        public clineDsControl(IParaDevice device) : base("Record control")
        {
			this.Device = device;
        }

        /// <summary>
        /// Delegate type so that ReadTmd can run asynchronously through BeginInvoke and EndInvoke.
        /// </summary>
        private delegate byte[] TmdReader();

		[XmlIgnore]
		public override bool HasAdjustableMaximumRecordingTime => true;

		[XmlIgnore]
		public override int AdjustableMaximumRecordingTime
		{
			// Percentage of the maximum, e.g. AsDouble 500 with Max 2000 gives 25; the setter
			// turns 25 back into 2000 / 100 * 25 = 500, raised to Min if smaller.
			get => Convert.ToInt32((dsmsz.AsDouble / dsmsz.Max) * 100);
			set => dsmsz.DirectAsDouble = Math.Max(dsmsz.Max / 100 * value, dsmsz.Min);
		}

        /// <summary>
        /// Uses the parent if it is a digital scope, otherwise the nearest one found backwards; the
        /// `as` cast yields null if that scope is not a clineDigitalScope.
        /// </summary>
        private clineDigitalScope scope => Parent is IDigitalScope ? Parent as clineDigitalScope : SearchBackward(typeof(IDigitalScope)) as clineDigitalScope;

        /// <summary>
        /// With checkTrigger false, used by TriggerManually, the direct trigger mode it just set
        /// stays in place instead of being restored.
        /// </summary>
        private void Start(bool checkTrigger)
        {
			checkDevice();
            ParameterChangesDetectionDisable();
            try
            {
                if (checkTrigger && manuallyTriggered)
                {
                    scope.Trigger.Mode = oldTriggerMode;
                    manuallyTriggered = false;
                }
				_scopeStarted = true;
                // Writing 1 starts the recording; InternalState reports raw value 1 as dssRunning.
                dsrun.DirectAsInt = 1;
            }
            finally
            {
                ParameterChangesDetectionEnable();
            }
        }

        public override void Start()
        {
            checkDevice();
            ParameterChangesDetectionDisable();
            try
            {
                if (manuallyTriggered)
                {
                    scope.Trigger.Mode = oldTriggerMode;
                    manuallyTriggered = false;
                }
				_scopeStarted = true;
                dsrun.DirectAsInt = 1;
            }
            finally
            {
                ParameterChangesDetectionEnable();
            }
        }

        public override void Stop()
        {
            checkDevice();
            ParameterChangesDetectionDisable();
            try
            {
				// Cleared before stopping so that State does not begin a readout for a stopped
				// run.
				_scopeStarted = false;
                dsrun.DirectAsInt = 0;
                if (manuallyTriggered)
                {
                    scope.Trigger.Mode = oldTriggerMode;
                    manuallyTriggered = false;
                }
            }
            finally
            {
                ParameterChangesDetectionEnable();
            }
        }

        [XmlIgnore]
        public override bool Online
        {
            get => base.Online; 
			set
			{
                try
                {
                    // Only on a switch from online to offline, and before base.Online changes, so
                    // the old trigger mode is written while still connected; a failure there is
                    // only a warning.
                    if (Online && !value && manuallyTriggered)
                    {
                        try { scope.Trigger.Mode = oldTriggerMode; }
                        catch (Exception exc)
                        {
                            BService.Instance.MessageCollection.AddWarning(exc);
                        }
                        manuallyTriggered = false;
                    }
                    base.Online = value;
                } 
                catch
                {
                    // If switching offline throws, the offline switch is tried once more before
                    // the exception is rethrown.
                    if (!value && base.Online) base.Online = value;
                    throw;
                }
			}
		}

		[XmlIgnore]
		public IParaDevice Device
		{
			get => device;
			set
			{
				deviceInstalled = false;

				device = value;
				// Rebuilt on each binding; IsContextMember checks these parameters by reference
				// before asking the base class.
				ControlContextMember.Clear();
				ControlContextMember.Add(dsrun = ((IParaGroup)device[0]).Parameter(68)[0]);
				ControlContextMember.Add(dsmsz = ((IParaGroup)device[0]).Parameter(62)[0]);
                ControlContextMember.Add(track = ((IParaGroup)device[0]).Parameter(110)[0]);
				ControlContextMember.Add(dsdat = ((IParaGroup)device[0]).Parameter(37));

				deviceInstalled = true;
			}
		}

		private void checkDevice()
		{
			// Binds the parameters on first use, e.g. after OnAfterDmObjectAdded has only stored
			// the device.
			if (!deviceInstalled && device != null) Device = device;
        }

        enum tmpReaderStates {off,started,ready,failed };
        private TmdReader tmdReader;
        private tmpReaderStates tmdReaderState = tmpReaderStates.off;
        private Exception tmdReaderException;
        private byte[] tmd=null;
        private DsTriggerModes oldTriggerMode = DsTriggerModes.dstrSignal;

        public override void TriggerManually()
        {
            checkDevice();
            ParameterChangesDetectionDisable();
            try
            {
                // Does nothing unless the device reports dssReady. Otherwise it stops, saves the
                // current trigger mode, switches to direct triggering and starts again without
                // restoring the mode.
                if (State == DsScopeStates.dssReady)
                {
                    Stop();
                    ParameterChangesDetectionDisable();
                    oldTriggerMode = scope.Trigger.Mode;
                    scope.Trigger.Mode = DsTriggerModes.dstrDirect;
                    ParameterChangesDetectionDisable();
                    manuallyTriggered = true;
                    Start(false);
                    ParameterChangesDetectionDisable();
                }
            }
            finally
            {
                ParameterChangesDetectionEnable();
            }
        }

        public override DsScopeStates State
        {
            get
            {
				if (InternalState != DsScopeStates.dssReadyForRecording) return InternalState;
				// A readout begins only when the device reports ready for recording and either a
				// start happened or a readout is already in progress.
				if (!_scopeStarted && tmdReaderState == tmpReaderStates.off) return InternalState;
				if (tmdReader == null) tmdReader = new TmdReader(ReadTmd);
                switch (tmdReaderState)
                {
                    case tmpReaderStates.off:
	                    tmdReaderException = null;
	                    tmd = null;
	                    // Returns busy at once; tmdReader_CallBack later sets ready or failed.
	                    tmdReader.BeginInvoke(tmdReader_CallBack, null);
	                    tmdReaderState = tmpReaderStates.started;
	                    _scopeStarted = false;
	                    return DsScopeStates.dssBusy;
                    case tmpReaderStates.started:
	                    return DsScopeStates.dssBusy;
                    case tmpReaderStates.ready:
	                    tmdReaderState = tmpReaderStates.off;
	                    break;
                    // ReadTmd catches its own errors and returns an empty array, so this case is
                    // reached only when EndInvoke itself throws; the state goes back to off before
                    // the rethrow.
                    case tmpReaderStates.failed:
	                    tmdReaderState = tmpReaderStates.off;
	                    if (tmdReaderException != null) throw tmdReaderException;
	                    throw new Exception("Illogical asynchronous data access detected!");
                }
                // Runs only in the ready case, since every other case has returned or thrown.
                ConvertTmd(tmd);
                return DsScopeStates.dssReadyForRecording;
            }
        }

        private DsScopeStates InternalState
        {
            get
            {
                try
                {
                    checkDevice();
                    // Raw values 0 and 2 both mean ready for recording; unlisted values, and any
                    // exception while reading, give dssUnknown.
                    switch (dsrun.DirectAsUnsigned)
                    {
                        case 0:
                        case 2:
                            return DsScopeStates.dssReadyForRecording;
                        case 1:
                            return DsScopeStates.dssRunning;
                        case 5:
                            return DsScopeStates.dssReady;
                        case 7:
                            return DsScopeStates.dssReadoutOrfError;
                        case 4:
                            return DsScopeStates.dssTriggered;
                        default:
                            return DsScopeStates.dssUnknown;
                    }
                }
                catch(Exception)
                {
                    return DsScopeStates.dssUnknown;
                }
            }
        }

        public override void Update(OnlineAccessPriority prio)
        {
            checkDevice();
            // Refreshes only the run parameter, which is all that InternalState reads.
            dsrun.Update(prio);
        }

        public override void OnAfterDmObjectAdded()
        {
            base.OnAfterDmObjectAdded();
            device = SearchBackward(typeof(IParaDevice)) as Interfaces.IParaDevice;
        }

        private void TrackHidden(int val)
        {
            // Saves and restores the communication's change-detection flag around the write, and
            // Flush sends the value at once.
            bool pc = SearchBackward<ICom>().ParameterChangesDetectionEnabled;
            SearchBackward<ICom>().ParameterChangesDetectionEnabled = false;
            try { track.AsInt = val; track.Flush(); }
            finally { SearchBackward<ICom>().ParameterChangesDetectionEnabled = pc; }
        }

        internal byte[] ReadTmd()
        {
            try
            {
                dsmsz.Update();
                // The capacity comes from the recording size, so the list normally does not grow.
                System.Collections.Generic.List<byte> tmd = new System.Collections.Generic.List<byte>(Convert.ToInt32(dsmsz.AsUnsigned));
                byte[] tmdpart = null;
                try
                {
                    SearchBackward<ACom>().SuppressLowerTelegrams = true;
                    TrackHidden(2);
                    do
                    {
                        // Remaining bytes capped at the chunk size, e.g. a size of 1000 with
                        // ChildCount 256 reads 256, 256, 256 and then 232 bytes.
                        int bytestoread = Convert.ToInt32(dsmsz.AsUnsigned) - Convert.ToInt32(tmd.Count);
                        if (bytestoread > dsdat.ChildCount) bytestoread = dsdat.ChildCount;
                        (dsdat.com as clineChannel).ReadParaStream(-1, dsdat.Id, 0, Convert.ToUInt32(bytestoread), ref tmdpart);
                        tmd.AddRange(tmdpart);
                        TrackHidden(1);
                    } while (tmdpart.Length != 0 && tmd.Count < Convert.ToInt32(dsmsz.AsUnsigned));
                }
                finally
                {
                    // Runs even if a read throws, so telegram suppression is always lifted.
                    SearchBackward<ACom>().SuppressLowerTelegrams = false;
                    TrackHidden(1);
                }
                return tmd.ToArray();
            } 
            catch (Exception e)
            {
                BService.Instance.MessageCollection.AddError(e);
            }
            // Reached only after an error has been reported; the empty array makes ConvertTmd
            // produce no values.
            return new byte[0];
        }

		System.Collections.Generic.List<IDmObject> ControlContextMember = new System.Collections.Generic.List<IDmObject>();

		public override bool IsContextMember(IDmObject obj)
		{
			foreach (IDmObject o in ControlContextMember) if(o == obj) return true;
			return base.IsContextMember(obj);
		}

		internal void ConvertTmd(byte[] tmd)
        {
            BinaryReader br = new BinaryReader(new MemoryStream(tmd));
            try
            {
                int bytesperentry = 0;
				// Both arrays are indexed by channel Id, so the Ids must lie between 0 and
				// Channels.Length - 1. Channels that are off keep null entries and are skipped.
				System.Collections.Generic.List<double>[] entries = new System.Collections.Generic.List<double>[scope.Channels.Length];
                clineDsSignal[] cldsignals = new clineDsSignal[scope.Channels.Length];
	            foreach (IDsChannel ch in scope.Channels)
                {
                    ch.Update();
                    if (ch.On)
                    {
						cldsignals[ch.Id] = ch.Signal as clineDsSignal;
						// Any table id other than bit16 counts as four bytes toward the row size.
						bytesperentry += cldsignals[ch.Id].Tab == clineDsSignal.TabID.bit16 ? 2 : 4;
						entries[ch.Id] = new System.Collections.Generic.List<double>(1000);
                    }
                }
                // Any trailing bytes that do not fill a whole row are ignored, e.g. 10 bytes with
                // a 2+4 byte row give 1 value per channel. If no channel is on, bytesperentry is 0
                // and no values are read.
                int valuecount = bytesperentry == 0 ? 0 : tmd.Length / bytesperentry;
                byte[] fourbytes = new byte[4];

                // Each row holds one value per active channel, stored from the highest channel
                // index down to the lowest.
                for (int l=0;l< valuecount; l++)
                    for (int k=scope.Channels.Length-1;k>=0;k--)
                        if (entries[k] != null)
							if (cldsignals[k].Tab == clineDsSignal.TabID.bit32)
							{
								// Bytes arrive most significant first and are placed in reverse,
								// which suits BitConverter on a little-endian machine.
								fourbytes[3] = br.ReadByte(); //wenn falschrum, dann hier 0 statt 3, 1 statt 2 und 2 statt 1 ...
								fourbytes[2] = br.ReadByte();
								fourbytes[1] = br.ReadByte();
								fourbytes[0] = br.ReadByte();
								// The raw integer is scaled by the signal's Q format and then
								// multiplied by its Norm.
								entries[k].Add(scope.QFormat(Convert.ToInt64(BitConverter.ToInt32(fourbytes, 0)), cldsignals[k].QFormat) * cldsignals[k].Norm);
							}
							else if (cldsignals[k].Tab == clineDsSignal.TabID.bit16)
							{
								fourbytes[1] = br.ReadByte();
								fourbytes[0] = br.ReadByte();
                                // Reinterprets the two bytes as a signed 16-bit value, e.g. bytes
                                // FF FE give 0xFFFE and thus -2 before scaling.
                                entries[k].Add(scope.QFormat(Convert.ToInt64(BitConverter.ToInt16(BitConverter.GetBytes(BitConverter.ToUInt16(fourbytes, 0)), 0)), cldsignals[k].QFormat) * cldsignals[k].Norm);
							}
				            else
				                BService.Instance.MessageCollection.AddWarning("Signal has no valid table id", cldsignals[k].Name, this);

                // Only active channels get a new TmdStream; the others keep their earlier data
                // until ClearRecordCache sets all of them to null.
                for (int k = 0; k < scope.Channels.Length; k++)
					if (entries[k] != null)
						(scope.Channels[k] as clineDsChannel).TmdStream = entries[k].ToArray();
            }
            finally
            {
                // Closing the reader also closes its MemoryStream.
                if(br != null) br.Close();
            }
        }


        public override bool GetSimpleScopeState(TimeSpan TimeOut)
        {
                return base.GetSimpleScopeState(TimeOut);
        }

        public override void ReadScopeData(string RecordFilePath)
        {
            checkDevice();
                base.ReadScopeData(RecordFilePath);
        }

        public override bool StartScope()
        {
            checkDevice();
            return base.StartScope();
        }

        public void ClearRecordCache()
        {
            for (int k = 0; k < scope.Channels.Length; k++)
                (scope.Channels[k] as clineDsChannel).TmdStream = null;
        }

        public override bool StopScope()
        {
            checkDevice();
            return base.StopScope();
        }

        public override DigitalScopeRecord StartRecordingSequence(TimeSpan TimeOut)
        {
            checkDevice();
            // Refreshes the scope settings before the base class starts the sequence.
            scope.Update();
            return base.StartRecordingSequence(TimeOut);
        }

        public void tmdReader_CallBack(IAsyncResult res)
        {
            try
            {
                // tmd is stored before the state becomes ready, so a consumer that sees ready can
                // convert it.
                tmd = tmdReader.EndInvoke(res);
                tmdReaderState = tmpReaderStates.ready;
            }
            catch (Exception exc)
            {
                tmdReaderException = exc;
                tmdReaderState = tmpReaderStates.failed;
            }
        }

        protected override DigitalScopeRecord CheckState(Interfaces.IDigitalScope scope)
        {
            checkDevice();
			// Unlike State, this does not need _scopeStarted: it starts a readout whenever the
			// device is ready for recording, returns null while the readout is pending, and passes
			// to the base class only after the data has been converted.
			if (InternalState != DsScopeStates.dssReadyForRecording) return null;
			if (tmdReader == null) tmdReader = new TmdReader(ReadTmd);
			switch (tmdReaderState)
			{
				case tmpReaderStates.off:
					tmdReaderException = null;
					tmd = null;
					tmdReader.BeginInvoke(tmdReader_CallBack, null);
					tmdReaderState = tmpReaderStates.started;
					return null;
				case tmpReaderStates.started:
					return null;
				case tmpReaderStates.ready:
						tmdReaderState = tmpReaderStates.off;
					break;
				case tmpReaderStates.failed:
						tmdReaderState = tmpReaderStates.off;
					if (tmdReaderException != null) throw tmdReaderException;
					throw new Exception("Illogical asynchronous data access detected!");
			}
			ConvertTmd(tmd);
            return base.CheckState(scope);
        }

        public override bool CanSaveScopeSettings() { return true; }

        protected override string TypeOfId => "Digital scope control"; 

    }
}
