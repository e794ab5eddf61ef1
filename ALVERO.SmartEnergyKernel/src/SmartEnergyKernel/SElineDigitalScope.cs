/*
 * A digital scope bound to a parameter device. It builds its child nodes from that device and
 * turns the last recording into a record. SetDevice rebuilds the children: the signals, a folder
 * with one channel per child of the ChannelWhat parameter, then control, time and trigger. The
 * Channels, Trigger, Control, Signals and Time properties find these nodes again by searching the
 * object tree. GetLastRecord fills a DigitalScopeRecordv1 dataset with the trigger, the time
 * settings and the active channels' sample streams, and raises start, progress and end events
 * along the way. It then converts the dataset with V1ToVact, with parameter change detection off
 * for the whole read.
 */
using System;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.belsabex;
using System.Xml.Serialization;
using DigitalScopeRecordv1 = Vendor.DriveServiceTool.ExportFilter.DigitalScopeRecordv1;


namespace Vendor.DriveServiceTool.SmartEnergyKernel
{
   /// <summary>
   /// PLine Digital Scope
   /// </summary>
   [Serializable]
   public partial class SElineDigitalScope : ADigitalScope
   {
      #region

      /// <summary>
      /// error numbers for trigger and channel
      /// </summary>
      enum Errors
      {
         /// <summary>
         /// no trigger signal is set
         /// </summary>
         NoTriggerSignal = 0,
         /// <summary>
         /// no signal for a channel is set
         /// </summary>
         NoChannelSignal = 1,
      }


      /// <summary>
      /// Scope parameter list
      /// </summary>
      public enum ScopeParaIds
      {
         /// <summary>Signal ID</summary>
         ValID = 0x641,

         /// <summary>Signal name</summary>
         ValName,

         /// <summary>Signal type</summary>
         ValType,

         /// <summary>Signal description</summary>
         ValDescription,

         /// <summary>*on = mV
         /// 1 = V
         /// 2 = A</summary>
         ValUnit,
         ValGroup,
         ValSubGroup,

         /// <summary>No. of available signals</summary>
         NumScopeVals,

         /// <summary>simple 100% - 0% = (time x 3)</summary>
         Time,

         ChannelWhat,
         ChannelId,

         /// <summary>Channel: Active / Inactive</summary>
         State,

         /// <summary>Control TimeStamp</summary>
         ScopeTS,
         RecordSize,
         RecAddress,
         RecData,
         TrigWhat,
         TrigID,
         TrigMode,
         TrigLevel,
         PreTrig,
         TrigBit,
         ChannelVal,
         Control,
         TrigBitEn,
         ChannelSubId,
         TrigSubId,
         ChannelEn,

         /// <summary>
         /// defines the yAxis of channel at position 32 to 36
         /// yAxis = 1 defines for channel#1 a transresistance of 100
         ///         ValUnit=1
         /// yAxis = 16 defines for channel#3 a transresistance of 100
         ///         ValUnit=2
         /// </summary>
         yAxis,
      }
      #endregion


      /// <summary>
      /// Number of channel objects SetDevice created. It is read from the child count of the
      /// ChannelWhat parameter in the device's first parameter set.
      /// </summary>
      private int channelCount;

      #region Constructor
      /// <summary>
      /// Ctor
      /// </summary>
      public SElineDigitalScope()
      {
         // Every instance gets this same fixed Guid. The constructor that takes a device chains
         // here first.
         Guid = new Guid("{2110B300-EC3C-4420-B1AB-66BC818A3C17}");
      }

      /// <summary>
      /// Ctor with IParaDevice
      /// </summary>
      public SElineDigitalScope(IParaDevice device)
         : this()
      {
         // SetDevice reads device.ParaSets, so the device passed in must not be null.
         SetDevice(device);
      }
      #endregion


      #region IDsRecord methods


      private ICultureDictionary _dic;

      /// <summary>
      /// Resolved lazily from the device's culture manager, using the dictionary that best matches
      /// the UI culture, and cached in _dic. If that lookup throws, for example because no device
      /// is set yet, or yields null, a new BDictionary is returned. Nothing is cached in that case,
      /// so the next access tries again.
      /// </summary>
      public ICultureDictionary Dic
      {
         get
         {
            try
            {
               if (_dic == null)
               {
                  _dic = _device.CultureManager.GetAny(
                     _device.CultureManager.GetBestMatching(
                        BService.Instance.UiCulture));
               }
            }
            catch (Exception)
            {
               return new BDictionary();
            }

            if (_dic == null)
            {
               return new BDictionary();
            }
            return _dic;
         }
      }
      #endregion


      #region StartTransientRead event
      /// <summary>
      /// GetLastRecord raises StartTransientRead once before the channels are read. It raises
      /// ProgressTransientRead after each active channel and EndTransientRead after the last one.
      /// Each event is raised only when a handler is attached.
      /// </summary>
      public event StartScope StartTransientRead;
      #endregion


      #region ProgressTransientRead event
      public event ProgressScope ProgressTransientRead;

      #endregion


      #region EndTransientRead event
      public event EndScope EndTransientRead;

      #endregion
      #region Properties
      private IParaDevice _device;

      /// <summary>
      /// The device is not serialized. Setting it goes through SetDevice, which rebuilds all child
      /// nodes.
      /// </summary>
      [XmlIgnore]
      public IParaDevice Device
      {
         get
         {
            return _device;
         }
         set
         {
            SetDevice(value);
         }
      }
      #endregion


      #region General IDmObject methods

      public override void OnAfterDmObjectAdded()
      {
         base.OnAfterDmObjectAdded();

         // After being added to a tree without a device, the nearest IParaDevice ancestor is
         // taken. Only the field is set here; SetDevice is not called, so no child nodes are
         // rebuilt.
         if (_device == null)
         {
            // search recursive backwards to find an appropriate fuel cell device
            _device =
               SearchBackward(
               typeof(IParaDevice))
               as IParaDevice;
         }
      }
      #endregion


      #region IDsRecord methods

      /// <summary>
      /// Get the lastly recorded record of the scope
      /// </summary>
      /// <returns></returns>
      public override DigitalScopeRecord GetLastRecord()
      {
         // Change detection stays off while the record is assembled. The finally block turns it
         // back on even when a channel without a signal throws.
         ParameterChangesDetectionDisable();

         try
         {
            var record = new DigitalScopeRecordv1();

            string recordName = Dic.Translate("record from device {0} from {1}");

            // Concatenating with string.Empty turns a null search result into "" instead of
            // failing.
            string deviceAsString = this.SearchBackward
               (typeof(IParaDevice)) as IParaDevice + string.Empty;
            string startAsString = DateTime.Now + string.Empty;

            string recordNameWithoutFileSeperator = string.Format(recordName, deviceAsString, startAsString);
            // Replacing '/' and ':' makes the name usable as a file name. A time part such as
            // 10:15:30 becomes 10_15_30.
            recordNameWithoutFileSeperator = recordNameWithoutFileSeperator.Replace('/', '_');
            recordNameWithoutFileSeperator = recordNameWithoutFileSeperator.Replace(':', '_');

            record.Record.AddRecordRow(Environment.UserName,
                                       recordNameWithoutFileSeperator,
                                       DateTime.Now,
                                       this.RootPath,
                                       false,
                                       false);

            // Index 0 is the row just added, because the record is freshly created and holds only
            // this row. The same holds for the trigger row and the channels row below.
            DigitalScopeRecordv1.RecordRow recordrow = record.Record[0];

            // The record's trigger mode is a TriggerMode_type name, which V1ToVact parses (DsTriggerModes has further names of its values).
            record.TB_Trigger.AddTB_TriggerRow(Trigger.PreTriggerTime,
                                               Trigger.Level,
                                               Trigger.BitTriggerMode,
                                               Trigger.TriggerBit,
                                               ((TriggerMode_type)Trigger.Mode).ToString(),
                                               recordrow);

            DigitalScopeRecordv1.TB_TriggerRow triggerrow = record.TB_Trigger[0];
            // The record's Type columns hold SignalType_Type names, which V1ToVact parses; DsSignalTypes has
            // other names for the same values, so the value is written under the record's name.
            if (Trigger.Signal != null)
            {
               record.TB_TriggerSignal.AddTB_TriggerSignalRow(Trigger.Signal.Id,
                                                              Trigger.Signal.SubId,
                                                              Trigger.Signal.Name,
                                                              Trigger.Signal.Unit,
                                                              Trigger.Signal.ValueType.ToString(),
                                                              Trigger.Signal.Description,
                                                              ((SignalType_Type)Trigger.Signal.Type).ToString(),
                                                              triggerrow);
            }
            record.TB_TimeSetting.AddTB_TimeSettingRow(Time.SamplingTime, Time.RecordingTime, recordrow);

            // The row is created with Channels.Length but its Count is then reset to 0. Count is
            // incremented once per active channel written, so it ends up equal to the number of
            // active channels.
            record.TB_Channels.AddTB_ChannelsRow(Channels.Length, false, false, recordrow);
            DigitalScopeRecordv1.TB_ChannelsRow channelsrow = record.TB_Channels[0];
            channelsrow.Count = 0;

            //calc the number of used channels
            int activeChannelCount = 0;
            // The active channels are counted first because this number is the denominator of the
            // progress percentage.
            foreach (IDsChannel channel in Channels)
            {
               if (channel.On)
               {
                  activeChannelCount++;
               }
            }

            if (StartTransientRead != null)
            {
               StartTransientRead(this);
            }

            // i follows the TB_Channel rows and advances only for active channels, so
            // TB_Channel[i] is always the row just added.
            int i = 0;
            foreach (IDsChannel channel in Channels)
            {
               if (channel.On)
               {
                  // This throw happens after StartTransientRead has already fired, so
                  // EndTransientRead is not raised for this read.
                  if (channel.Signal == null)
                  {
                     throw new AException(
                           ExceptionClassification.ALVERO,
                           Errors.NoChannelSignal, // DO NOT CHANGE BECAUSE OF TRANSIENTREADER (LINE 225)
                           channel);
                  }

                  channelsrow.Count++;

                  record.TB_Channel.AddTB_ChannelRow(
                     Convert.ToInt32(channel.Id),
                     channel.RightAxis,
                     Convert.ToInt32(SignalColor.Black),
                     Convert.ToInt32(SignalThickness.Mid),
                     channelsrow);
                  DigitalScopeRecordv1.TB_ChannelRow currentChannel = record.TB_Channel[i++];

                  record.TB_Signal.AddTB_SignalRow(channel.Signal.Id,
                                                   channel.Signal.SubId,
                                                   channel.Signal.Name,
                                                   channel.Signal.Unit,
                                                   channel.Signal.ValueType.ToString(),
                                                   channel.Signal.Description,
                                                   ((SignalType_Type)channel.Signal.Type).ToString(),
                                                   currentChannel);

                  // Sample times begin at minus the pre-trigger share of the recording time and
                  // advance by the sampling time. With a recording time of 10, a pre-trigger of 20
                  // and a sampling time of 0.5, the samples are placed at -2, -1.5, -1 and so on.
                  double dataStep = Time.SamplingTime;
                  double seconds = (Time.RecordingTime * Trigger.PreTriggerTime / 100) * (-1);
                  foreach (double data in channel.Stream)
                  {
                     record.TB_Sample.AddTB_SampleRow(seconds, data, currentChannel);
                     seconds += dataStep;
                  }

                  if (ProgressTransientRead != null)
                  {
                     // Percent done is the number of channels written divided by the number of
                     // active channels. For the second of four active channels this gives 2 / 4 ×
                     // 100 = 50. The divisor is at least 1 here because the current channel is
                     // active.
                     ProgressTransientRead(Convert.ToInt32(Convert.ToDouble(channelsrow.Count) / activeChannelCount * (100)), this);
                  }
               }
            }

            if (EndTransientRead != null)
            {
               EndTransientRead(this);
            }

            // The v1 dataset is converted to the current record format, and the converted record
            // is the method's result.
            return ExportFilter.DigitalScopeRecordConverter.V1ToVact(record);
         }
         finally
         {
            ParameterChangesDetectionEnable();
         }
      }
      #endregion


      #region Methods

      /// <summary>
      /// Sets the global Xp800-device and clear all fields of this class.
      /// </summary>
      public void SetDevice(IParaDevice device)
      {
         this._device = device;
         // The rebuild starts from Clear before the new device's nodes are added.
         Clear();

         belsabexDsSignals signals = new belsabexDsSignals(device); this.Add(signals);
         // The signal node is added to the tree first and then asked to determine the device's
         // signals.
         signals.DetermineSignals();

         ADsChannelFolder channelfolder = new ADsChannelFolder(); this.Add(channelfolder);
         // Channels are numbered from 0 to channelCount - 1. A child count of 0 leaves the folder
         // empty.
         channelCount = device.ParaSets[0].Parameter((uint)ScopeParaIds.ChannelWhat).ChildCount;
         belsabexDsChannel[] channels = new belsabexDsChannel[channelCount];
         for (uint i = 0; i < channelCount; i++)
         {
            channelfolder.Add(channels[i] = new belsabexDsChannel(device, i));
         }

         this.Add(new belsabexDsControl(device));
         this.Add(new belsabexDsTime(device));
         this.Add(new SElineDsTrigger(device));
      }

      #endregion


      #region IDsRecord Members


      /// <summary>
      /// All Channels
      /// </summary>
      [XmlIgnore]
      public override IDsChannel[] Channels
      {
         get
         {
            // Channels are searched anew on each access; nothing is cached in this class.
            return this.SearchBranch<IDsChannel>();
         }
      }

      /// <summary>
      /// Trigger
      /// </summary>
      [XmlIgnore]
      public override IDsTrigger Trigger
      {
         get
         {
            // Trigger, Control, Signals and Time are each found with SearchFirst among the nodes
            // SetDevice added. The as cast yields null if the search result is not of the
            // requested type.
            return this.SearchFirst(typeof(IDsTrigger)) as IDsTrigger;
         }
      }

      /// <summary>
      /// Control
      /// </summary>
      [XmlIgnore]
      public override IDsControl Control
      {
         get
         {
            return this.SearchFirst(typeof(IDsControl)) as IDsControl;
         }
      }

      /// <summary>
      /// Signals
      /// </summary>
      [XmlIgnore]
      public override IDsSignals Signals
      {
         get
         {
            return this.SearchFirst(typeof(IDsSignals)) as IDsSignals;
         }
      }

      /// <summary>
      /// Time
      /// </summary>
      [XmlIgnore]
      public override IDsTime Time
      {
         get
         {
            return this.SearchFirst(typeof(IDsTime)) as IDsTime;
         }
      }
      #endregion


      #region Protected Methods

      protected override string TypeOfId
      {
         // A fixed label for this node type.
         get { return "Digital scope"; }
      }


      #endregion
   }
}
