using System;
using System.Collections.Generic;
using System.Linq;
using Interop.USBIOCOMLib;
using Vendor.DriveServiceTool.DataSet;
// using Vendor.DriveServiceTool.OEM; (no such namespace: it would hide the OEM class of OEM_Resources from the other files)
using Vendor.DriveServiceTool.Scope;
using Vendor.DriveServiceTool.Toolbox;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Projectdesk;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.ComponentModel;

namespace Vendor.DriveServiceTool.belsabex
{
    using Resources = Vendor.DriveServiceTool.belsabex.Resource1;

    #region belsabexDsTrigger
    public class belsabexDsTrigger : ADsTrigger
    {
        #region inner data
        private ISubPara TrigWhat;
        private ISubPara TrigId;
        private ISubPara TrigSubId;
        private ISubPara TrigMode;
        private ISubPara TrigLevel;
        private ISubPara PreTrig;
        private ISubPara TrigBit;
        private ISubPara TrigBitEn;

        private IDigitalScope _scope = null;
        private bool deviceInstalled = false;
        private IParaDevice device;

        #endregion
        #region Helper
        // scope is a child created so that it has a declared location in the context
        // the device is changed by the scope, on update, and doesn't need a declared location
        // (because it's a parent)
        private IDigitalScope scope
        {
            get
            {
                if (_scope == null)
                {
                    try
                    {
                        _scope = device.SearchFirst(typeof(IDigitalScope)) as belsabexDigitalScope;
                        TriggerContextMember.Add(_scope);
                    }
                    catch 
                    {; }
                }
                return _scope;
            }
        }
        #endregion
        #region Context-Member

        private List<IDmObject> TriggerContextMember = new List<IDmObject>(); //has to be initialized before constructor!!

        //due to this function being costly (does an SearchFirst()),
        //it only compares against a constructed list
        public override bool IsContextMember(IDmObject obj)
        {
            foreach (IDmObject child in TriggerContextMember)
            {
                if (child == obj)
                    return true;
            }
            return base.IsContextMember(obj);
        }

        /// <summary>
        /// lets add the missing device (which is not required as a child, but still required for control purposes)
        /// </summary>
        public override void OnAfterDmObjectAdded()
        {
            base.OnAfterDmObjectAdded();

            //insert the missing device entry
            if (Device == null)
                Device = SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }
        #endregion
        #region Constructor
        public belsabexDsTrigger() : base("Trigger") { }
        public belsabexDsTrigger(IParaDevice device) : base("Trigger")
        { 
            Device = device;
        }
        #endregion

        #region Overrides of ADisplayBase

        [XmlIgnore]
        // get the seleceted device signal id from the device
        public override ISignal Signal
        {
            get
            {
#if !DEBUG
                try
                {
#endif
                checkDevice();
                if (DoUpdateJIT)
                {
                    // are these 3 parameters identical to the signal selection in the scope ?
                    TrigId.Update();
                    TrigSubId.Update();
                    TrigWhat.Update();
                }
                else
                {
                    TrigId.UpdateAnyTime();
                    TrigSubId.UpdateAnyTime();
                    TrigWhat.UpdateAnyTime();
                }
#if !DEBUG
                }
                catch
                { ;}
#endif


                return Signals.IdToSignal(Convert.ToInt32(TrigId.AsInt), Convert.ToInt32(TrigSubId.AsInt), (DsSignalTypes)Enum.ToObject(typeof(DsSignalTypes), Convert.ToInt32(TrigWhat.AsInt)));
            }
            // sets the device signal selection to the provided signal 
            // this also triggers the system to make the selected signal detectable for channel/math-functions 
            set
            {
                checkDevice();
                ParameterChangesDetectionDisable();
                try
                {
#if !DEBUG
                    try
                    {
#endif
                        if (value == null)
                        {
                            TrigId.DirectAsInt = 0;
                            TrigSubId.DirectAsInt = 0;
                            TrigWhat.DirectAsInt = 0;
                            return;
                        }
                        TrigId.DirectAsDouble = Convert.ToDouble(value.Id);
                        TrigSubId.DirectAsDouble = Convert.ToDouble(value.SubId);
                        TrigWhat.DirectAsDouble = (double)value.Type;

#if !DEBUG
                    }
                    catch
                    {; }
#endif
                }
                finally
                {
                    ParameterChangesDetectionEnable();
                }
            }
        }

        [XmlIgnore]
        // get the trigger mode from the device
        public override DsTriggerModes Mode
        {
            get
            {
#if !DEBUG
                try
                {
#endif
                checkDevice();
                if (DoUpdateJIT)
                    TrigMode.Update();
                else
                    TrigMode.UpdateAnyTime(OnlineAccessPriority.Normal);
#if !DEBUG
                }
                catch
                { ;}
#endif

                return (DsTriggerModes)Enum.ToObject(typeof(DsTriggerModes), Convert.ToInt32(TrigMode.AsInt));
            }
            set
            {
                checkDevice();
                this.ParameterChangesDetectionDisable();
                try
                {
                    TrigMode.DirectAsDouble = (Double)value;
                }
                finally
                {
                    this.ParameterChangesDetectionEnable();
                }
            }
        }
        
        [XmlIgnore]
        // get the trigger level
        public override Double Level
        {
            get
            {
#if !DEBUG
                try
                {
#endif
                checkDevice();
                if (DoUpdateJIT)
                    TrigLevel.Update();
                else
                    TrigLevel.UpdateAnyTime();
#if !DEBUG
                }
                catch
                { ;}
#endif

                return TrigLevel.AsDouble;
            }
            set
            {
                checkDevice();
                this.ParameterChangesDetectionDisable();
                try
                {
                    TrigLevel.DirectAsDouble = value;
                }
                finally
                {
                    this.ParameterChangesDetectionEnable();
                }
            }
        }

        [XmlIgnore]
        // get the pretrigger time (seconds !)
        public override Double PreTriggerTime
        {
            get
            {
#if !DEBUG
                try
                {
#endif
                checkDevice();
                if (DoUpdateJIT)
                    PreTrig.Update();
                else
                    PreTrig.UpdateAnyTime(OnlineAccessPriority.Low);
                return scope.Time.RecordingTime / 100.0 * PreTrig.AsDouble;
#if !DEBUG
                }
                catch
                { ;}

                return 0.0;
#endif
            }
            set
            {
                checkDevice();
                this.ParameterChangesDetectionDisable();
                try
                {
                    PreTrig.DirectAsDouble = value / scope.Time.RecordingTime * 100.0;
                }
                finally
                {
                    this.ParameterChangesDetectionEnable();
                }
            }
        }

        [XmlIgnore]
        // get the pretrigger time in % (value 0.0 - 100.0)
        public override Double PreTrigger
        {
            get
            {
#if !DEBUG
                try
                {
#endif
                checkDevice();
                if (DoUpdateJIT)
                    PreTrig.Update();
                else
                    PreTrig.UpdateAnyTime(OnlineAccessPriority.Low);
                return PreTrig.AsDouble;
#if !DEBUG
                }
                catch
                { ;}

                return 0.0;
#endif
            }
            set
            {
                checkDevice();
                this.ParameterChangesDetectionDisable();
                try
                {
                    PreTrig.DirectAsDouble = value;
                }
                finally
                {
                    this.ParameterChangesDetectionEnable();
                }
            }
        }

        [XmlIgnore]
        public override int TriggerBit
        {
            get
            {
#if !DEBUG
                try
                {
#endif
                checkDevice();
                if (DoUpdateJIT)
                    TrigBit.Update();
                else
                    TrigBit.UpdateAnyTime();
                int tig = Convert.ToInt32(TrigBit.AsInt);
                if (tig == -1)
                    return 0;
                else
                    return tig ;
#if !DEBUG
                }
                catch
                { ;}

                return 0;
#endif
            }
            set
            {
                checkDevice();
                this.ParameterChangesDetectionDisable();
                try
                {
                    TrigBit.DirectAsInt = value ;
                }
                finally
                {
                    this.ParameterChangesDetectionEnable();
                }
            }
        }

        [XmlIgnore]
        public override bool BitTriggerMode
        {
            get
            {
#if !DEBUG
                try
                {
#endif
                checkDevice();
                if (DoUpdateJIT)
                    TrigBitEn.Update();
                else
                    TrigBitEn.UpdateAnyTime();
                return TrigBitEn.AsInt != 0;
#if !DEBUG
                }
                catch
                { ;}

                return false;
#endif
            }
            set
            {
                checkDevice();
                this.ParameterChangesDetectionDisable();
                try
                {
                    if (value)
                    {
                        TrigBitEn.DirectAsInt = 1;
                    }
                    else
                    {
                        TrigBitEn.DirectAsInt = 0;
                    }
                }
                finally
                {
                    this.ParameterChangesDetectionEnable();
                }
            }
        }

        public override bool CanBitTrigger
        {
            get
            {
                return true;
            }
        }

        [XmlIgnore]
        // get a signal management instance (used for signal selection controls). May return null When no signal management is defined for the device's context
        public override IDsSignals SignalSelection
        {
            get
            {
                checkDevice();
                return Signals;
            }
        }

        // creates a list of text lines containing the parametric address and 
        // independent parameter descriptions used for this DsDisplayBase 
        public override void GetTriggerParameterList(ref List<String> _textList)
        {
            _textList.Add(String.Format("P{0}[{1}];\"{2}\"",TrigWhat.Parent.Id,TrigWhat.Id,TrigWhat.AsString));
            _textList.Add(String.Format("P{0}[{1}];\"{2}\"",TrigId.Parent.Id,TrigId.Id,TrigId.AsString));
            _textList.Add(String.Format("P{0}[{1}];\"{2}\"",TrigSubId.Parent.Id,TrigSubId.Id,TrigSubId.AsString));
            _textList.Add(String.Format("P{0}[{1}];\"{2}\"",TrigMode.Parent.Id,TrigMode.Id,TrigMode.AsString));
            _textList.Add(String.Format("P{0}[{1}];\"{2}\"",TrigLevel.Parent.Id,TrigLevel.Id,TrigLevel.AsString));
            _textList.Add(String.Format("P{0}[{1}];\"{2}\"",PreTrig.Parent.Id,PreTrig.Id,PreTrig.AsString));
            _textList.Add(String.Format("P{0}[{1}];\"{2}\"",TrigBit.Parent.Id,TrigBit.Id,TrigBit.AsString));
            _textList.Add(String.Format("P{0}[{1}];\"{2}\"",TrigBitEn.Parent.Id,TrigBitEn.Id,TrigBitEn.AsString));
        }

        public override void Update(OnlineAccessPriority prio)
        {
            checkDevice();
            TrigWhat.Update(prio);
            TrigId.Update(prio);
            TrigMode.Update(prio);
            TrigLevel.Update(prio);
            PreTrig.Update(prio);
            TrigBit.Update(prio);
        }

        protected override string TypeOfId
        {
            get
            {
                return "Digital scope trigger";
            }
        }
        #endregion

        // IMPORTANT: in order to work, device must not communicate (otherwise it will try to deadlock on this device)
        // so this object is a member of context but performs no updates
        [XmlIgnore]
        public IParaDevice Device
        {
            get
            {
                return device;
            }
            set
            {
                // if device has been set correctly once and then assigned to null then
                // the local cached variables need to be invalidated
                deviceInstalled = false;

                device = value;
                TriggerContextMember.Clear();
                if (device == null) return;
                TriggerContextMember.Add(TrigWhat = device[0].Parameter(1617)[0]);
                TriggerContextMember.Add(TrigId = device[0].Parameter(1618)[0]);
                TriggerContextMember.Add(TrigSubId = device[0].Parameter(1627)[0]);
                TriggerContextMember.Add(TrigMode = device[0].Parameter(1619)[0]);
                TriggerContextMember.Add(TrigLevel = device[0].Parameter(1620)[0]);
                TriggerContextMember.Add(PreTrig = device[0].Parameter(1621)[0]);
                TriggerContextMember.Add(TrigBit = device[0].Parameter(1622)[0]);
                TriggerContextMember.Add(TrigBitEn = device[0].Parameter(1625)[0]);
                _scope = device.SearchFirst(typeof(IDigitalScope)) as IDigitalScope;
                if (_scope == null)
                {
                    _scope = SearchBackward<IDigitalScope>();
                }
                if (_scope != null)
                {
                    TriggerContextMember.Add(_scope);
                }
                deviceInstalled = true;
            }
        }

        [XmlIgnore]
        public IDsSignals Signals
        {
            get
            {
                IDigitalScope scope = null;
                if (Parent is IDigitalScope)
                    scope = Parent as IDigitalScope;
                else
                    scope = SearchBackward(typeof(IDigitalScope)) as IDigitalScope;
                return scope.SearchFirst(typeof(IDsSignals)) as IDsSignals;
            }
        }

        private void checkDevice()
        {
            // This is a precaution to protect the serialization and added context membership from
            // bad device memberships that might occur when the context structure changes
            // by repositioning of nodes in the context.
            // Every time a new device iinstallation is detected the added para sub ids are updated
            if (!deviceInstalled)
            { // if the device has not been set correctly when Signal get is called, let's give it one more chance
                if (device != null)
                {
                    Device = device;
                }
            }
        }
    }
    #endregion

    #region belsaBexError
    public partial class belsaBexError : ADeviceError
    {
        private IPara para = null;
        private int startIndex;
        private IPara paraExt = null;
        private int startIndexExt;
        private ICultureDictionary _dic = null;
        

        public enum ErrorParaSubId
        { Cause, Remedy, Id, Location, Time, CommentId, CommentText, SourceLine, SourceFile }

        public belsaBexError(IPara Para, int StartIndex, ICultureDictionary dic) : this(Para, StartIndex, dic, null, -1, false, false)
        { }

        public belsaBexError(IPara Para, int StartIndex, ICultureDictionary dic,bool cached) : this(Para, StartIndex, dic, null, -1,cached, false )
        { }

        public belsaBexError(IPara Para, int StartIndex, ICultureDictionary dic, IPara ParaExt, int StartIndexExt, bool cached,bool actualError)
        {
            para = Para;
            startIndex = StartIndex;
            paraExt = ParaExt;
            startIndexExt = StartIndexExt;

            if(!cached)
            {
                Update(Para, StartIndex);
                if(ParaExt != null && StartIndexExt >= 0)
                    UpdateExt(ParaExt, StartIndexExt,actualError);
            }
            Update(dic, actualError);
        }

        public static void Update(IPara para,int startIndex)
        {
            para.ParaStream.UpdatePara(startIndex, Enum.GetValues(typeof(ErrorParaSubId)).Length);
            
        }
        // if actual error exists then we must NOT read in the error count
        // because it has been counted when assembling the list
        public static void UpdateExt(IPara para, int startIndex, bool actual)
        {
            para.ParaStream.UpdatePara(startIndex, Enum.GetValues(typeof(ErrorStackExtensionSubId)).Length - (actual ? 1 : 0));
            
        }
        private string description = "";
        private string remedy = "";
        private string info = "";
        private string source = "";
        private void Update(ICultureDictionary dic, bool isActualError)
        {
            _dic = dic;
            id = (uint)para[(uint)(2 + startIndex)].AsDouble;
            subId = (uint)para[(uint)(3 + startIndex)].AsDouble;
            timeStamp = (uint)para[(uint)(4 + startIndex)].AsDouble;
            description = para[(uint)startIndex].AsString;
            remedy = para[(uint)(1 + startIndex)].AsString;
            if (dic != null)
            {
                description = dic.Translate(description);
                remedy = dic.Translate(remedy);
            }
            info = para[(uint)(6 + startIndex)].AsString;
            if (info.Length != 0) info += ", ";
            info += para[(uint)(5 + startIndex)].AsString;
            source = para[(uint)(8 + startIndex)].AsString;
            if (source.Length != 0)
                source += ", line " + para[(uint)(7 + startIndex)].AsString;

            // update the extended error info
            if (paraExt != null)
                UpdateExt(dic, isActualError);
        }

        private void UpdateExt(ICultureDictionary dic, bool isActualError)
        {
            extensionTag = new ErrorStackExtension(paraExt, (uint)startIndexExt, dic, isActualError);
        }
        
        public enum ErrorStackExtensionSubId
        {
            Count, ZaltaRenState, TimePowerStage, Current, Voltage, ActSpeed, Temp_KK, Temp_Int
        }
        class ErrorStackExtension : IDeviceErrorStackExtension
        {
            private ulong _TimePowerStage;
            private double _Current;
            private double _DcLinkVoltage;
            private double _Speed;
            private double _Temp_KK;
            private double _Temp_Int;
            private int _Count = -1;
            private string _ZaltaRenStatus = "";
            private int _ZaltaRenStatus_Id = -1;
            // if this is the actual error, the count is 0 even though its not sent
            public ErrorStackExtension(IPara para, uint start, ICultureDictionary dic, bool isActualError)
            {
                if(!isActualError)
                    _Count = Convert.ToInt32(para[start - (uint)(isActualError?1:0)].AsInt);
                else
                    _Count = 0;
                
                _ZaltaRenStatus_Id = Convert.ToInt32(para[start + 1 - (uint)(isActualError ? 1 : 0)].AsInt);
                try
                {
                    _ZaltaRenStatus = dic.Translate(zaltaRenStates[_ZaltaRenStatus_Id]);
                }
                catch
                {; }
                _TimePowerStage = Convert.ToUInt32(para[start + 2 - (uint)(isActualError ? 1 : 0)].AsUnsigned);
                _Current = para[start + 3 - (uint)(isActualError ? 1 : 0)].AsDouble;
                _DcLinkVoltage = para[start + 4 - (uint)(isActualError ? 1 : 0)].AsDouble;
                _Speed = para[start + 5 - (uint)(isActualError ? 1 : 0)].AsDouble;
                _Temp_KK = para[start + 6 - (uint)(isActualError ? 1 : 0)].AsDouble;
                _Temp_Int = para[start + 7 - (uint)(isActualError ? 1 : 0)].AsDouble;
            }
            public int Count
            {
                get { return _Count; }
            }
            public string ZaltaRenStatus
            {
                get { return _ZaltaRenStatus; }
            }
            public int ZaltaRenStatus_Id
            {
                get { return _ZaltaRenStatus_Id; }
            }
            public ulong TimePowerStage
            {
                get { return _TimePowerStage; }
            }
            public double Current
            {
                get { return _Current; }
            }
            public double Speed
            {
                get { return _Speed; }
            }
            public double DcLinkVoltage
            {
                get { return _DcLinkVoltage; }
            }
            public double Temp_HeatSink
            {
                get { return _Temp_KK;}
            }
            public double Temp_Interior
            {
                get { return _Temp_Int; }
            }
        }
        
        private uint id;
        public override uint Id
        {
            get { return id; }
        }
        private uint subId;
        public override uint SubId
        {
            get { return subId; }
        }
        public override string Description
        {
            get { return description; }
        }
        public override string Remedy
        {
            get { return remedy; }
        }
        private uint timeStamp;
        protected override uint TimeStamp
        {
            get { return timeStamp; }
        }
        public override string Info
        {
            get { return info;}
        }
        public override string Source
        {
            get { return source;}
        }
        private ErrorStackExtension extensionTag = null;
        public override object ErrorDataTag
        {
            get
            {
                return extensionTag;
            }
        }

        public override System.Type ErrorDataTag_Type
        {
            get
            {
                return extensionTag == null ? null : extensionTag.GetType();
            }
        }
        // index: 0 == StartLevel, 8 == DisStandby
        private static string[] zaltaRenStates = new string[]{"Start", 
            "Not ready to switch on", "Switch on disabled", "Ready to switch on", "Switched on", 
            "Operation enabled", "Quick stop", "Fault reaction active", "Fault"};
    }
    #endregion

    #region belsaBexException
    public class belsaBexException : AException
    {
        private ExceptionBelsabex messages = new ExceptionBelsabex();

        #region constructors
        public belsaBexException(ExceptionClassification errorType, Enum errorCode, String addInfo)
            : base(errorType, errorCode, addInfo)
        {; }
        public belsaBexException(ExceptionClassification errorType, Enum errorCode, String addInfo, Exception innerException)
            : base(errorType, errorCode, addInfo, innerException)
        {; }
        public belsaBexException(ExceptionClassification errorType, Enum errorCode)
            : base(errorType, errorCode)
        {; }
        public belsaBexException(ExceptionClassification errorType, Enum errorCode, Exception innerException)
            : base(errorType, errorCode, innerException)
        {; }

        public belsaBexException(ExceptionClassification errorType, Enum errorCode, ADmObject errorInstance, String addInfo)
            : base(errorType, errorCode, errorInstance, addInfo)
        {; }
        public belsaBexException(ExceptionClassification errorType, Enum errorCode, ADmObject errorInstance, String addInfo, Exception innerException)
            : base(errorType, errorCode, errorInstance, addInfo, innerException)
        {; }
        public belsaBexException(ExceptionClassification errorType, Enum errorCode, ADmObject errorInstance)
            : base(errorType, errorCode, errorInstance)
        {; }
        public belsaBexException(ExceptionClassification errorType, Enum errorCode, ADmObject errorInstance, Exception innerException)
            : base(errorType, errorCode, errorInstance, innerException)
        {; }
        #endregion

        protected override System.Resources.ResourceManager ResMan
        {
            get
            {
                return new System.Resources.ResourceManager(typeof(ExceptionBelsabex).ToString(), typeof(belsaBexException).Assembly);
            }
        }
    }
    #endregion

    #region belsaBexPara
    public class belsaBexPara : xPara
    {
        public belsaBexPara()
        { }
        public belsaBexPara(uint id, String textId, uint readLevel, uint writeLevel, bool[] saveGroups)
            : base(id, textId, readLevel, writeLevel, saveGroups)
        { }
        public belsaBexPara(uint id, String textId, uint readLevel, uint writeLevel, bool[] saveGroups, IParaStream paraStream)
            : base(id, textId, readLevel, writeLevel, saveGroups, paraStream)
        { }
        public override bool HasSaveGroup
        {
            get
            {
                // Permissions OEM via WriteLevel <= 4
                if (WriteLevel > 4) return false;
                for(int i=0; i<SaveGroups.Length; i++)
                {
                    if(SaveGroups[i])
                        return true;
                }
                return false;
            }
        }

        #region Attributes
        public override string[] Attributes_Text
        {
            get
            {
                System.Collections.Generic.List<string> list = new System.Collections.Generic.List<string>();
                list.AddRange(Enum.GetNames(typeof(baseChannel.Attributes)));
                list.AddRange(Enum.GetNames(typeof(baseChannel.DisplayAttributes)));

                return list.ToArray();
            }
        }

        public override string[] Attributes_Introduction
        {
            get
            {
                int nAttrNum = Enum.GetNames(typeof(baseChannel.Attributes)).Length;
                System.Collections.Generic.List<string> listAttr = new System.Collections.Generic.List<string>(Attributes_Text);
                listAttr[(int)baseChannel.Attributes.E_CONST] = Resources.xText_ParaAtt_ComplexArray;
                listAttr[(int)baseChannel.Attributes.E_CYCLIC] = Resources.xText_ParaAtt_HasBackupMemory;
                listAttr[(int)baseChannel.Attributes.E_READ_ACCESS_0] = Resources.xText_ParaAtt_PDO_Readable;
                listAttr[nAttrNum + (int)baseChannel.DisplayAttributes.E_UPDATE_ASAP] = Resources.xText_ParaAtt_AsapEffective;
                listAttr[nAttrNum + (int)baseChannel.DisplayAttributes.E_RIGHT_ALONE] = Resources.xText_ParaAtt_Interactive;

                listAttr[nAttrNum + (int)baseChannel.DisplayAttributes.E_UPDATE_RT] = Resources.xText_ParaAtt_RealTimeEffective;

                return listAttr.ToArray();
            }
        }

        public override ulong Attributes_Value
        {
            get
            {
                return (UInt64)(Convert.ToUInt64(Attributes) | (Convert.ToUInt64(DisplayAttributes) << Enum.GetNames(typeof(baseChannel.Attributes)).Length));
            }
        }
        #endregion
    }
    #endregion
}
