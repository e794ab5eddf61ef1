/*
 * Base for a multi-channel digital scope object that builds its own child tree from a device and
 * moves settings between that tree, serializable records and other scopes. SetDevice fills the
 * tree with a signal list, a channel folder, and control, time and trigger children made by the
 * abstract factories. Trigger, Control, Signals, Time and Channels then find those children by
 * searching the tree rather than holding fields. GetLastRecord streams each active channel's
 * samples into a DigitalScopeRecord, raising start, progress and end events, and
 * RestoreScopeAdjustment applies such a record back. CopySettingFrom and the
 * SaveScopeParameter/RestoreScopeParameter pair copy live settings, each inside disabled parameter
 * change detection and the EntryCopySetting/FinalizeCopySetting hooks.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Xml.Serialization;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.IFrame;

namespace Vendor.DriveServiceTool.Abstracts
{
   public abstract class ADigitalScope: AScopeObject , IDigitalScope
   {
      /// <summary>
      /// Snapshot filled by SaveScopeParameter and read back only by RestoreScopeParameter; its
      /// Channels array stays null until SaveScopeParameter has run once.
      /// </summary>
      private DigitalScopeParameterType digiScopeParameter;
      /// <summary>
      /// Checked before each sample in GetLastRecord; nothing in this class resets it, so it stays
      /// set until a caller writes false.
      /// </summary>
      private bool bAbortReadingScopeData = false;
      /// <summary>
      /// Channel whose stream GetLastRecord is reading, so that setting AbortReadingScopeData can
      /// also reach that channel; it still points to the last channel read after the record is
      /// finished.
      /// </summary>
      private IDsChannel actualChannel = null;
      private object plotManager = null;
      private string staticPlotName = null;
      /// <summary>
      /// Device the scope tree was built for; SetDevice stores it, and OnAfterDmObjectAdded fills
      /// it from the ancestors only while it is still null.
      /// </summary>
      protected IParaDevice device = null;

      #region Abstract proposals
      /// <summary>
      /// Number of channels Factory_Channels creates, with ids from 0 to ChannelCount - 1.
      /// </summary>
      public abstract int ChannelCount
      {
         get;
      }
      public abstract IDsChannel Factory_Channel(IParaDevice device, uint ChId);
      public abstract IDsSignals Factory_Signals(IParaDevice device);
      public abstract IDsControl Factory_Control(IParaDevice device);
      public abstract IDsTime Factory_Time(IParaDevice device);
      public abstract IDsTrigger Factory_Trigger(IParaDevice device);
      [XmlIgnore]
      public bool UpdateJIT { get; set; }
      #endregion

      #region event handling

      public event StartScope StartTransientRead;
      public event ProgressScope ProgressTransientRead;
      public event EndScope EndTransientRead;
      public virtual event PlotManagerChanged AfterPlotManagerChanged;

      /// <summary>
      /// After the base class drops its own handlers, every handler of the four scope events is
      /// unsubscribed, so the object keeps no references to listeners. The loops iterate over the
      /// array from GetInvocationList, so removing handlers from the event does not disturb the
      /// iteration.
      /// </summary>
      public override void RemoveEventCallBacks() {
         base.RemoveEventCallBacks();
         if (StartTransientRead != null) {
            foreach (StartScope m in StartTransientRead.GetInvocationList()) {
               StartTransientRead -= m;
            }
         }
         if (ProgressTransientRead != null) {
            foreach (ProgressScope m in ProgressTransientRead.GetInvocationList()) {
               ProgressTransientRead -= m;
            }
         }
         if (EndTransientRead != null) {
            foreach (EndScope m in EndTransientRead.GetInvocationList()) {
               EndTransientRead -= m;
            }
         }
         if (AfterPlotManagerChanged != null) {
            foreach (PlotManagerChanged m in AfterPlotManagerChanged.GetInvocationList()) {
               AfterPlotManagerChanged -= m;
            }
         }
      }
      /// <summary>
      /// Setting this property signalizes the scope that the transient data reading is aborted
      /// </summary>
      public bool AbortReadingScopeData {
         set {
            bAbortReadingScopeData = value;
            // Forward the flag to the channel being read so its stream can stop too; before the
            // first read there is no channel and only the field changes.
            if (actualChannel != null) actualChannel.AbortReading = value;
         }
         get {
            return bAbortReadingScopeData;
         }
      }

      protected void OnStartTransientRead(IDigitalScope scope) {
         if (StartTransientRead != null) StartTransientRead(scope);
      }

      protected void OnEndTransientRead(IDigitalScope scope) {
         if (EndTransientRead != null) EndTransientRead(scope);
      }

      /// <summary>
      /// GetLastRecord computes ProgressInPercent from the finished active channels over all active
      /// channels.
      /// </summary>
      protected void OnProgressTransientRead(int ProgressInPercent, IDigitalScope scope) {
         if (ProgressTransientRead != null) ProgressTransientRead(ProgressInPercent, scope);
      }
      #endregion

      public ADigitalScope()
         : base("Digital Scope") {
         this.Introduction = "High speed multi channel trace tool for device diagnoses";
      }

      /// <summary>
      /// converts an IDmScopeSignal into a serializble signal type
      /// </summary>
      /// <param name="sig"></param>
      /// <returns></returns>
      private Signal_type ConvertSignal(ISignal sig) {
         // A null signal yields an empty Signal_type rather than null, so callers can store the
         // result directly; a conversion error is shown through BService and the fields set so far
         // are returned.
         Signal_type s = new Signal_type();
         if (sig != null) {
            try {
               s.Id = sig.Id;
               s.SubId = sig.SubId;
               s.Name = sig.Name;
               s.Unit = sig.Unit;
               // The value types have the same numbers in both enums up to F32; a kernel names some in its own
               // way (the x2 scope's BoS16 is 8, the record's F64), so a number the record has is kept and any
               // other is looked up by name.
               s.ValueType = Enum.IsDefined(typeof(SignalValueType_Type), (int)sig.ValueType) ? (SignalValueType_Type)(int)sig.ValueType : (SignalValueType_Type)Enum.Parse(typeof(SignalValueType_Type), sig.ValueType.ToString());
               s.Introduction = sig.Description;
               // The four signal types have the same numbers in both enums (a type has several
               // names, so its name may differ); any other kind is still looked up by name.
               s.Type = Enum.IsDefined(typeof(SignalType_Type), (int)sig.Type) ? (SignalType_Type)(int)sig.Type : (SignalType_Type)Enum.Parse(typeof(SignalType_Type), sig.Type.ToString());
            }
            catch (Exception ex) {
               BService.Instance.ShowException(ex, this);
            }
         }
         return s;
      }


      public virtual DigitalScopeRecord GetLastRecord() {
         // Change detection stays off for the whole read and is turned back on in the finally,
         // even when a channel without a signal throws or the read is aborted.
         ParameterChangesDetectionDisable();
         try {
            DigitalScopeRecord digiRec = Control.CreateEmptyRecord();
            string caption = Resource1.ScopeRecordCaption;
            // The caption is formatted from the device's text and the current time.
            string s = (SearchBackward(typeof(IParaDevice)) as IParaDevice).ToString();
            string deviceStr = s;
            string dateTimeStr = DateTime.Now.ToString();
            string newRecord_Caption = String.Format(caption, deviceStr, dateTimeStr);
            // The date and time text can contain slashes and colons; both are replaced with
            // underscores in the caption.
            newRecord_Caption = newRecord_Caption.Replace('/', '_');
            newRecord_Caption = newRecord_Caption.Replace(':', '_');
            DigitalScopeRecordv1 v1 = new DigitalScopeRecordv1();
            digiRec.Header.Originator = System.Environment.UserName;
            digiRec.Header.Description = newRecord_Caption;
            digiRec.Header.Time = DateTime.Now;
            digiRec.Header.Path = RootPath;
            digiRec.Trigger.Pre = Trigger.PreTrigger;
            digiRec.Trigger.Level = Trigger.Level;
            digiRec.Trigger.IsBitTrigger = Trigger.BitTriggerMode;
            digiRec.Trigger.TriggerBitNo = Trigger.TriggerBit;
            digiRec.Trigger.TriggerMode = (TriggerMode_type)Trigger.Mode;
            digiRec.Trigger.Signal = ConvertSignal(Trigger.Signal);
            digiRec.TimeSetting.Sample = Time.SamplingTime;
            digiRec.TimeSetting.Record = Time.RecordingTime;
            // Optional control settings are copied only when the control supports them; otherwise
            // the record keeps the values of the empty record.
            if (Control.CanStartScopeOnDeviceStartup) digiRec.Control.StartScopeOnDeviceStartup = Control.StartScopeOnDeviceStartup;
            if (Control.HasAdjustableMaximumRecordingTime) digiRec.Control.AdjustableMaximumRecordingTime = Control.AdjustableMaximumRecordingTime;
            digiRec.Control.EnableSerial = Control.EnableSerial;
            // Start fires before any channel is read. Each return path also fires End, but the
            // exception for a channel without a signal leaves the loop without it.
            OnStartTransientRead(this);

            // Active channels are counted first so that progress can be reported as a share of
            // them.
            int activeChannels = 0;
            foreach (IDsChannel chan in Channels) {
               if (chan.On) activeChannels++;
            }
            List<Channel_type> channelList = new List<Channel_type>();
            int progress = 0;
            foreach (IDsChannel chan in Channels) {
               if (chan.On) {
                  // An active channel must have a signal; otherwise the whole read fails.
                  if (chan.Signal == null) throw new AException(ExceptionClassification.Fatal, Errors.NoChannelSignal, chan);
                  actualChannel = chan;
                    Channel_type channel=new Channel_type();
                    channelList.Add(channel);
                  channel.Signal = new Signal_type();
                  channel.On = chan.On;
                  channel.RightAxis = chan.RightAxis;
                  channel.Id = (int)chan.Id;
                  channel.Signal = ConvertSignal(chan.Signal);
                  // Bit signals also carry the names of their bits, which come from the
                  // sub-parameter of the matching device parameter.
                  if (chan.Signal.Type == DsSignalTypes.Bit) {//handle Bit signals: read the name from the device's parameter
                     IParaDevice device = SearchBackward(typeof(IParaDevice)) as IParaDevice;
                     if (device != null) {
                        // Parameter sets are searched from the last to the first; for SetCount 3
                        // they are checked as 2, 1, 0. The first parameter whose Id equals the
                        // signal Id ends the search. With SetCount 0 the loop body never runs, so
                        // the wrapped start index is never used.
                        uint paraSetCount = device.SetCount;
                        bool found = false;
                        uint i = paraSetCount-1;
                        for(;paraSetCount>0;paraSetCount--, i--){
                           foreach (IPara p in device.ParaSets[(int)i].Parameters) {
                              int pId = (int)p.Id;
                              string txtId = p.TextId;
                              if (chan.Signal.Id.Equals(pId)) {
                                 ISubPara subPara = p[(uint)chan.Signal.SubId];
                                 // Without bit names the record gets no bit table, but the search
                                 // still stops at this parameter.
                                 if (subPara.BitNames.Length > 0) {
                                    List<BitTextTable_type> bitTextTable = new List<BitTextTable_type>();
                                    channel.Signal.BitTextTable = bitTextTable.ToArray();
                                    for (int k = 0; k < subPara.BitNames.Length; k++) {
                                       BitTextTable_type item = new BitTextTable_type();
                                       item.BitText = subPara.BitNames[k];
                                       bitTextTable.Add(item);
                                    }
                                    channel.Signal.BitTextTable = bitTextTable.ToArray();
                                 }
                                 found=true;
                                 break;
                              }
                           }
                           if (found) break;
                        }
                     }
                  }
                  // Time stamps start at minus the pre-trigger time and step by the sampling time,
                  // so the trigger lands near zero. With PreTriggerTime 0.01 and SamplingTime
                  // 0.001 the samples get -0.01, -0.009, -0.008 and so on.
                  double sampleTime;
                  sampleTime = Time.SamplingTime;
                  double sampleEvent;
                  sampleEvent = Trigger.PreTriggerTime * -1.0;
                  List<Sample_type> sampleList = new List<Sample_type>();
                  foreach (double value in chan.Stream) {
                     // An abort is checked before each sample: it raises End and returns null,
                     // discarding the channels already read.
                     if (AbortReadingScopeData) {
                        OnEndTransientRead(this);
                        return null;
                     }
                     Sample_type sample = new Sample_type();
                     sampleList.Add(sample);
                     sample.Value = value;
                     sample.TimeStamp = sampleEvent;
                     sampleEvent += sampleTime;
                  }
                  channel.Sample = sampleList.ToArray();
                  // Progress is reported after each finished channel and rounded by
                  // Convert.ToInt32; with 3 active channels it reports 33, 67 and 100.
                  OnProgressTransientRead(Convert.ToInt32((Convert.ToDouble(++progress) / activeChannels) * 100.0), this);
               }
            }
            // Only active channels go into the record, in channel order.
            digiRec.Channels = channelList.ToArray();
            OnEndTransientRead(this);
            return digiRec;
         } finally {
            ParameterChangesDetectionEnable();
         }
      }


      /// <summary>
      /// Chooses how RestoreScopeAdjustment maps a stored signal back to a live one; this default
      /// matches by id and sub-id.
      /// </summary>
      public virtual DigitalScopeSignalAdjustmentRestoreStrategy RestoreStrategy {
         get {
            return DigitalScopeSignalAdjustmentRestoreStrategy.IdOnlyWhileGetLastRecord;
         }
      }

      /// <summary>
      /// The signal type is carried across enums by its name, so Enum.Parse throws if DsSignalTypes
      /// lacks that name.
      /// </summary>
      private ISignal GetSignal(int id, int subId, SignalType_Type sigType) {
         return Signals.IdToSignal(id, subId, (DsSignalTypes)Enum.Parse(typeof(DsSignalTypes), sigType.ToString()));
      }
      private ISignal GetSignal(string name, SignalType_Type sigType) {
         return Signals.NameToSignal(name, (DsSignalTypes)Enum.Parse(typeof(DsSignalTypes), sigType.ToString()));
      }
      private ISignal GetSignal(Signal_type sig, bool byName) {
         if (byName) return GetSignal(sig.Name, sig.Type);
         return GetSignal(sig.Id, sig.SubId, sig.Type);
      }
      /// <summary>
      /// Maps a stored signal to a live one according to RestoreStrategy: by id alone, by name
      /// alone, or by name first with id as the fallback. Only a strategy outside those reaches the
      /// missing-signal branch. That branch shows a dialog when the service is an IRegisterService
      /// and throws otherwise. With showExceptionIfMissing false it just returns null.
      /// </summary>
      private ISignal ConvertSignal(Signal_type sig, bool showExceptionIfMissing = true) {
         if (RestoreStrategy == DigitalScopeSignalAdjustmentRestoreStrategy.IdOnlyWhileGetLastRecord || RestoreStrategy == DigitalScopeSignalAdjustmentRestoreStrategy.NameOnlyWhileGetLastRecord) {
            return GetSignal(sig, (RestoreStrategy == DigitalScopeSignalAdjustmentRestoreStrategy.NameOnlyWhileGetLastRecord));
         }
         if (RestoreStrategy == DigitalScopeSignalAdjustmentRestoreStrategy.NameAndIdUsage) {
            ISignal result;
            result = GetSignal(sig, true);
            // A name lookup that finds nothing falls back to id and sub-id.
            if (result == null) result = GetSignal(sig, false);
            return result;
         }
         if (showExceptionIfMissing) {
            if (BService.Instance is IRegisterService) {
               var d = new OKCancelDialog(Text.Caption_Caution, Resource1.NoValidScopeSignal, Text.OK, true, Text.Cancel, false, Images.Info32x32);
               d.ShowDialog((BService.Instance is IRegisterService ? (BService.Instance as IRegisterService).MainForm : null));
            } else {
               throw new Exception(String.Format("Signal \"{0}-{1} {2}\" not found", sig.Id, sig.SubId, sig.Name));
            }
         }
         return null;
      }
      /// <summary>
      /// Applies a record's settings to the live scope, matching record channel i to live channel
      /// i.
      /// </summary>
      public virtual void RestoreScopeAdjustment(DigitalScopeRecord record) {
         ParameterChangesDetectionDisable();
         EntryCopySetting();
         try {
            int channelIdEntry = -1;
            foreach (Channel_type ch in record.Channels) {
               channelIdEntry++;
               // Extra record channels are ignored; live channels beyond the record's count keep
               // their current settings.
               if (channelIdEntry >= Channels.Length) break; //current record channel count is greater than the current channel count
               Channels[channelIdEntry].On = ch.On;
               // A record channel without a signal changes only On and leaves the live signal and
               // RightAxis as they are.
               if (ch.Signal != null) {
                  //restore signal usage strategy
                  Channels[channelIdEntry].Signal = ConvertSignal(ch.Signal, true);
                  Channels[channelIdEntry].RightAxis = ch.RightAxis;
               }
            }
            // Optional control values are applied only when the live control supports them.
            if (Control.HasAdjustableMaximumRecordingTime) Control.AdjustableMaximumRecordingTime = record.Control.AdjustableMaximumRecordingTime;
            if (Control.CanStartScopeOnDeviceStartup) Control.StartScopeOnDeviceStartup = record.Control.StartScopeOnDeviceStartup;
            Control.EnableSerial = record.Control.EnableSerial;
            //restore time settings
            Time.SamplingTime = record.TimeSetting.Sample;
            Time.RecordingTime = record.TimeSetting.Record;
            //restore trigger
            if (Trigger.CanBitTrigger) {
               Trigger.BitTriggerMode = record.Trigger.IsBitTrigger;
               Trigger.TriggerBit = record.Trigger.TriggerBitNo;
            }
            // The trigger mode is carried across enums by its name.
            Trigger.Mode = (DsTriggerModes)Enum.Parse(typeof(DsTriggerModes), record.Trigger.TriggerMode.ToString());
            Trigger.Level = record.Trigger.Level;
            Trigger.PreTrigger = record.Trigger.Pre;
            // The trigger signal goes through the same RestoreStrategy lookup as the channel
            // signals.
            Trigger.Signal = ConvertSignal(record.Trigger.Signal);
         } finally {
            // Any exception from FinalizeCopySetting is swallowed here, so change detection is
            // re-enabled in every case.
            try {
               FinalizeCopySetting();
            } catch { }
            ParameterChangesDetectionEnable();
         }
      }


      /// <summary>
      /// Copies settings from another scope by channel index, up to the smaller of the two channel
      /// counts, plus the trigger, time, plot and control settings. Unlike RestoreScopeAdjustment,
      /// it assigns the master's signals directly instead of looking them up.
      /// </summary>
      public virtual void CopySettingFrom(IDigitalScope master) {
         ParameterChangesDetectionDisable();
         SearchBackward<IParaDevice>();
         EntryCopySetting();
         try {
            int c = master.Channels.Length;
            if (c > Channels.Length) c = Channels.Length;
            for (int i = 0; i < c; i++) {
               Channels[i].Signal = master.Channels[i].Signal;
               Channels[i].On = master.Channels[i].On;
               Channels[i].RightAxis = master.Channels[i].RightAxis;
            }
            Trigger.Signal = master.Trigger.Signal;
            Trigger.Level = master.Trigger.Level;
            Trigger.Mode = master.Trigger.Mode;
            Trigger.PreTrigger = master.Trigger.PreTrigger;
            Trigger.BitTriggerMode = master.Trigger.BitTriggerMode;
            Trigger.TriggerBit = master.Trigger.TriggerBit;
            Time.RecordingTime = master.Time.RecordingTime;
            Time.SamplingTime = master.Time.SamplingTime;
            this.PlotManager = master.PlotManager;
            this.StaticPlotName = master.StaticPlotName;
            Control.EnableSerial = master.Control.EnableSerial;
            Control.CreateAlwaysNewContainer = master.Control.CreateAlwaysNewContainer;
            Control.Filter = master.Control.Filter;
            if (Control.CanStartScopeOnDeviceStartup) Control.StartScopeOnDeviceStartup = master.Control.StartScopeOnDeviceStartup;
            if (Control.HasAdjustableMaximumRecordingTime) Control.AdjustableMaximumRecordingTime = master.Control.AdjustableMaximumRecordingTime;
         } finally {
            try {
               // FinalizeCopySetting runs in its own try, so an exception from it still lets
               // change detection be re-enabled before that exception propagates.
               FinalizeCopySetting();
            } finally {
               ParameterChangesDetectionEnable();
            }
         }
      }

      /// <summary>
      /// Overwrites the private snapshot with the live settings; only RestoreScopeParameter reads
      /// it.
      /// </summary>
      public virtual void SaveScopeParameter() {
         digiScopeParameter.Channels = new ChannelType[Channels.Length];
         for (var i = 0; i < Channels.Length; i++) {
            digiScopeParameter.Channels[i].signal = Channels[i].Signal;
            digiScopeParameter.Channels[i].on = Channels[i].On;
            digiScopeParameter.Channels[i].rightAxis = Channels[i].RightAxis;
         }
         digiScopeParameter.signal = Trigger.Signal;
         digiScopeParameter.level = Trigger.Level;
         digiScopeParameter.mode = Trigger.Mode;
         digiScopeParameter.preTriggerTime = Trigger.PreTrigger;
         digiScopeParameter.bitTriggerMode = Trigger.BitTriggerMode;
         digiScopeParameter.triggerBit = Trigger.TriggerBit;
         digiScopeParameter.recordTime = Time.RecordingTime;
         digiScopeParameter.samplingTime = Time.SamplingTime;
         digiScopeParameter.PlotManager = this.PlotManager;
         digiScopeParameter.StaticPlotName = this.StaticPlotName;
         digiScopeParameter.EnableSerial = Control.EnableSerial;
         digiScopeParameter.CreateAlwaysNewContainer = Control.CreateAlwaysNewContainer;
         digiScopeParameter.Filter = Control.Filter;
         // An optional value is stored only when it is supported; otherwise the value from an
         // earlier snapshot stays.
         if (Control.CanStartScopeOnDeviceStartup) digiScopeParameter.StartScopeOnDeviceStartup = Control.StartScopeOnDeviceStartup;
         if (Control.HasAdjustableMaximumRecordingTime) digiScopeParameter.AdjustableMaximumRecordingTime = Control.AdjustableMaximumRecordingTime;
      }

      /// <summary>
      /// Writes the snapshot back. SaveScopeParameter must have run first, and the snapshot must
      /// hold an entry for each current channel, because every live channel index reads one.
      /// </summary>
      public virtual void RestoreScopeParameter() {
         ParameterChangesDetectionDisable();
         this.SearchBackward<IParaDevice>();
         EntryCopySetting();
         try {
            for (var i = 0; i < Channels.Length; i++) {
               Channels[i].Signal = digiScopeParameter.Channels[i].signal;
               Channels[i].On = digiScopeParameter.Channels[i].on;
               Channels[i].RightAxis = digiScopeParameter.Channels[i].rightAxis;
            }
            Trigger.Signal = digiScopeParameter.signal;
            Trigger.Level = digiScopeParameter.level;
            Trigger.Mode = digiScopeParameter.mode;
            Trigger.PreTrigger = digiScopeParameter.preTriggerTime;
            Trigger.BitTriggerMode = digiScopeParameter.bitTriggerMode;
            Trigger.TriggerBit = digiScopeParameter.triggerBit;
            Time.RecordingTime = digiScopeParameter.recordTime;
            Time.SamplingTime = digiScopeParameter.samplingTime;
            Control.EnableSerial = digiScopeParameter.EnableSerial;
            Control.CreateAlwaysNewContainer = digiScopeParameter.CreateAlwaysNewContainer;
            Control.Filter = digiScopeParameter.Filter;
            if (Control.CanStartScopeOnDeviceStartup) Control.StartScopeOnDeviceStartup = digiScopeParameter.StartScopeOnDeviceStartup;
            if (Control.HasAdjustableMaximumRecordingTime) Control.AdjustableMaximumRecordingTime = digiScopeParameter.AdjustableMaximumRecordingTime;
         } finally {
            try {
               FinalizeCopySetting();
            } finally {
               ParameterChangesDetectionEnable();
            }
         }
      }
      /// <summary>
      /// Switches every channel off and clears RightAxis; signals are left as they are.
      /// </summary>
      public virtual void DisableScopeChannels() {
         for (var i = 0; i < Channels.Length; i++) {
            Channels[i].On = false;
            Channels[i].RightAxis = false;
         }
      }
      /// <summary>
      /// Hooks called at the start and the end of each settings copy; FinalizeCopySetting runs even
      /// when the copy fails.
      /// </summary>
      public virtual void EntryCopySetting() { }
      public virtual void FinalizeCopySetting() { }
      [XmlIgnore]
      public virtual IDsTrigger Trigger {
         get {
            return SearchFirst(typeof(IDsTrigger)) as IDsTrigger;
         }
      }
      [XmlIgnore]
      public virtual IDsControl Control {
         get {
            return SearchFirst(typeof(IDsControl)) as IDsControl;
         }
      }
      [XmlIgnore]
      public virtual IDsSignals Signals {
         get {
            return SearchFirst(typeof(IDsSignals)) as IDsSignals;
         }
      }
      [XmlIgnore]
      public virtual IDsTime Time {
         get {
            return SearchFirst(typeof(IDsTime)) as IDsTime;
         }
      }
      [XmlIgnore]
      public virtual IDsChannel[] Channels {
         get {
            return SearchBranch<IDsChannel>();
         }
      }
      #region objects abstract overrides
      public override string TypeOf {
         get {
            return "Digital scope";
         }
      }

      /// <summary>
      /// Looked up in the resources under "IDigitalScope", the same text that Name returns.
      /// </summary>
      private static Image icon {
         get { 
         return (Image)Resource1.ResourceManager.GetObject(name); }
      }

      private static string name {
         get {
            return "IDigitalScope";
         }
      }

      public override string Name {
         get {
            return name;
         }
      }
      [XmlIgnore]
      public override Image Icon {
         get {
            return icon;
         }
      }
      #endregion
      /// <summary>
      /// Aligns or returns the plot view object 
      /// </summary>
      [XmlIgnore]
      public virtual object PlotManager {
         set {
            var old = plotManager;
            plotManager = value;
            // The event fires when the value changes and also whenever the old value was null, so
            // setting null twice raises it both times; it passes the old and the new value.
            if (old == null || !old.Equals(plotManager)) {
               if (AfterPlotManagerChanged != null) AfterPlotManagerChanged(this, old, plotManager);
            }
         }
         get {
            return plotManager;
         }
      }


      public virtual string StaticPlotName {
         get {
            return staticPlotName;
         }
         set {
            staticPlotName = value;
         }
      }

      /// <summary>
      /// Info: Must be a IParaDevice but not IsSearchRule because the query is to time consuming!!!!
      /// </summary>
      [XmlIgnore]
      public IParaDevice Device {
         get {
            return this.device;
         }
         set {
            SetDevice(value);
         }
      }

      /// <summary>
      /// Once the object is placed in the tree, the device is taken from its ancestors unless
      /// SetDevice already set it.
      /// </summary>
      public override void OnAfterDmObjectAdded() {
         base.OnAfterDmObjectAdded();
         if (device == null) device = SearchBackward(typeof(IParaDevice)) as IParaDevice;
      }

      /// <summary>
      /// Rebuilds the scope's children for a device. It registers the scope with the device's admin
      /// object and clears old children. It adds the signal list and determines its signals before
      /// any channel is made, then adds the channel folder, control, time and trigger. The device
      /// must implement IDmAdminObject for the registration call.
      /// </summary>
      public virtual void SetDevice(IParaDevice device) {
         this.device = device;

         ((device as IADmObject) as IDmAdminObject).Add(this);
         Clear();
         IDsSignals sig;
         Add(sig = Factory_Signals(device as IParaDevice));
         sig.DetermineSignals();

         //-- generate channels container
         ADsChannelFolder chFolder = new ADsChannelFolder();
         Add(chFolder);

         //-- Add channels to container
         foreach (IDsChannel ch in Factory_Channels(device as IParaDevice)) chFolder.Add(ch);
         Add(Factory_Control(device as IParaDevice));
         Add(Factory_Time(device as IParaDevice));
         Add(Factory_Trigger(device as IParaDevice));
      }

      /// <summary>
      /// Creates one channel per index, so ChannelCount 4 gives channel ids 0, 1, 2 and 3.
      /// </summary>
      public virtual IDsChannel[] Factory_Channels(IParaDevice device) {
         IDsChannel[] channels = new IDsChannel[ChannelCount];
         for (uint i = 0; i < ChannelCount; i++) channels[i] = Factory_Channel(device, i);
         return channels;
      }

      /// <summary>
      /// Error codes for AException; GetLastRecord raises NoChannelSignal.
      /// </summary>
      enum Errors { NoTriggerSignal, NoChannelSignal }

      struct ChannelType {
         public ISignal signal;
         public bool on;
         public bool rightAxis;
      }

      /// <summary>
      /// All settings SaveScopeParameter copies. The last two are written only when the live
      /// control supports them.
      /// </summary>
      struct DigitalScopeParameterType {
         public ChannelType[] Channels;
         public Double preTriggerTime;
         public ISignal signal;
         public double level;
         public DsTriggerModes mode;
         public bool bitTriggerMode;
         public Int32 triggerBit;
         public double samplingTime;
         public double recordTime;
         public Object PlotManager;
         public string StaticPlotName;
         public bool EnableSerial;
         public bool CreateAlwaysNewContainer;
         public object Filter;
         public bool StartScopeOnDeviceStartup ;
         public int AdjustableMaximumRecordingTime;
      }
   }
}
