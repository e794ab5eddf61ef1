// Written for the gaps of 044: the base classes every parameter control derives from. No file of the
// first commit held them; their members are the ones the controls and the view designers use.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.ParaControlBasics
{
    public delegate void BasicParaInstrumentHandler(IBasicParaInstrument instrument);
    public delegate void ParaAlarmInstrumentHandler(IParaAlarmInstrument instrument);
    public delegate void SubParaDelegate(ISubPara subPara);

    /// <summary>
    /// A control showing one sub-parameter of the parameter set its view gives it, found by the
    /// parameter id and sub id.
    /// </summary>
    public class SubParaControl : UserControl, IParaControl
    {
        private ISubPara subPara;
        private IParaSet paraSet;
        private uint paraId = uint.MaxValue;
        private uint paraSubId;
        private Control[] toolTipControls;
        private readonly ToolTip toolTip = new ToolTip();

        public event ParaControlHandler BeforeSubParameterChanged;
        public event ParaControlHandler AfterSubParameterChanged;

        public SubParaControl() { }

        /// <summary>Binds subPara at once; no hook runs, as the derived control is not built yet.</summary>
        public SubParaControl(ISubPara subPara) { this.subPara = subPara; }

        /// <summary>Parameter id as the designers write it; "-1" binds nothing.</summary>
        [DefaultValue("-1")]
        public string IdPara
        {
            get { return paraId == uint.MaxValue ? "-1" : paraId.ToString(); }
            set { long id; ParaId = long.TryParse(value, out id) && id >= 0 ? (uint)id : uint.MaxValue; }
        }

        [DefaultValue("0")]
        public string IdSubPara
        {
            get { return paraSubId.ToString(); }
            set { uint id; ParaSubId = uint.TryParse(value, out id) ? id : 0u; }
        }

        public uint ParaId
        {
            get { return paraId; }
            set { paraId = value; Relink(); }
        }

        public uint ParaSubId
        {
            get { return paraSubId; }
            set { paraSubId = value; Relink(); }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual IParaSet ParaSet
        {
            get { return paraSet; }
            set { paraSet = value; Relink(); }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual IParaView ParaView { get; set; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual ISubPara SubPara
        {
            get { return subPara; }
            set
            {
                if (BeforeSubParameterChanged != null) BeforeSubParameterChanged(this);
                subPara = value;
                SubParaChanged();
                if (AfterSubParameterChanged != null) AfterSubParameterChanged(this);
            }
        }

        /// <summary>Looks the sub-parameter up in the parameter set by ParaId and ParaSubId.</summary>
        private void Relink()
        {
            if (paraSet == null || paraId == uint.MaxValue) return;
            IPara para;
            ISubPara found = null;
            if (paraSet.GetParaIdDictionary().TryGetValue(paraId, out para) && para != null)
            {
                try { found = para[paraSubId]; } catch (Exception) { found = null; }
            }
            if (found != subPara) SubPara = found;
        }

        /// <summary>Called after a new sub-parameter is bound.</summary>
        protected virtual void SubParaChanged()
        {
            ApplyToolTip();
        }

        /// <summary>Puts ToolTipText (else the sub-parameter's text) on the tool tip controls.</summary>
        private void ApplyToolTip()
        {
            string text = !string.IsNullOrEmpty(toolTipText) ? toolTipText : subPara != null ? ((IDmObject)subPara).TextId : null;
            if (ToolTipEnable && text != null)
            {
                foreach (Control c in ToolTipControls ?? new Control[] { this })
                    toolTip.SetToolTip(c, text);
            }
        }

        private string toolTipText = "";
        /// <summary>A fixed tool tip text; when set it is shown instead of the sub-parameter's text.</summary>
        [DefaultValue("")]
        public string ToolTipText
        {
            get { return toolTipText; }
            set { toolTipText = value ?? ""; ApplyToolTip(); }
        }

        [Browsable(false)]
        public virtual Control BasicControl => this;

        [Browsable(false)]
        public virtual Control[] ToolTipControls
        {
            get { return toolTipControls ?? new Control[] { this }; }
            set { toolTipControls = value; }
        }

        [DefaultValue(true)] public bool F1Enable { get; set; } = true;
        [DefaultValue(true)] public bool ToolTipEnable { get; set; } = true;
        [DefaultValue(false)] public bool IsAutoTestModeActive { get; set; }
        [DefaultValue(true)] public bool AutoArrange { get; set; } = true;
        [DefaultValue(true)] public bool ParameterChangesDetectionEnabled { get; set; } = true;
        [DefaultValue(OnlineAccessPriority.Low)]
        public OnlineAccessPriority ParameterAccessPriority { get; set; } = OnlineAccessPriority.Low;
        /// <summary>When true, CheckLevel leaves the control as it is whatever the user's level.</summary>
        [DefaultValue(false)] public bool SupressCheckLevel { get; set; }
        /// <summary>Entries the designers of 063 write (group, device function, upload and edit flags); nothing here reads them.</summary>
        [DefaultValue("0")] public string IdGroup { get; set; } = "0";
        [DefaultValue(null)] public string IdDeviceFunction { get; set; }
        [DefaultValue(false)] public bool IginoreForUpload { get; set; }
        [DefaultValue(false)] public bool Read_Only { get; set; }
        [DefaultValue(true)] public bool Saved { get; set; } = true;
        public new virtual bool CanFocus => base.CanFocus;
        public new virtual bool ContainsFocus => base.ContainsFocus;
        public new virtual bool Focus() { return BasicControl == this ? base.Focus() : BasicControl.Focus(); }
        public virtual bool IsValueScrollable => false;

        /// <summary>True when the user's level may read the sub-parameter.</summary>
        public virtual bool CheckLevel()
        {
            if (subPara == null || SupressCheckLevel) return true;
            return subPara.ReadLevel <= BService.Instance.GlobalUserLevel;
        }

        /// <summary>Shows the value held; derived controls put it into their inner control.</summary>
        public virtual void ShowValue() { }

        /// <summary>Reads the value from the device.</summary>
        public virtual bool UpdateValue(OnlineAccessPriority prio)
        {
            if (subPara == null) return false;
            try
            {
                subPara.Update(prio);
                return true;
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
                return false;
            }
        }

        public virtual void ShutDown() { }

        private volatile bool updateValuePending;

        /// <summary>
        /// Reads the value from the device now, whatever the refresh cycle, on a pool thread; false
        /// (nothing read) while a read is pending, offline, or communication is halted.
        /// </summary>
        public bool UpdateValueAnyTime(OnlineAccessPriority prio)
        {
            if (updateValuePending || subPara == null || !((IDmObject)subPara).Online || BService.Instance.HaltCommunication || BService.Instance.HaltTimers) return false;
            updateValuePending = true;
            Func<OnlineAccessPriority, bool> read = UpdateValue;
            read.BeginInvoke(prio, ar =>
            {
                try { read.EndInvoke(ar); }
                catch (Exception exc) { if (subPara != null) ((IDmObject)subPara).ShowEndInvokeException(exc); }
                finally { updateValuePending = false; }
            }, null);
            return true;
        }

        /// <summary>
        /// The name of the view the control sits in (its form, else its top control); uniqueId names
        /// the control within it: "view/control[para.subpara]".
        /// </summary>
        protected string GetParentName(out string uniqueId)
        {
            Control top = this;
            while (top.Parent != null && !(top is Form)) top = top.Parent;
            string parentName = top == this ? string.Empty : top.Name;
            uniqueId = string.Format("{0}/{1}[{2}.{3}]", parentName, Name, IdPara, IdSubPara);
            return parentName;
        }

        protected virtual void SubParaControl_KeyDown(object sender, KeyEventArgs e)
        {
            if (F1Enable && e.KeyCode == Keys.F1 && subPara != null) e.Handled = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) toolTip.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// A parameter control that reads its value again every Timer_ms while its timer runs; the timer runs from the
    /// start (the views' layouts switch it off where they set Timer_Enabled = false).
    /// </summary>
    public class SubParaTimerControl : SubParaControl, IParaTimerControl
    {
        private readonly Timer timer = new Timer();

        public SubParaTimerControl() { Init(); }

        public SubParaTimerControl(ISubPara subPara) : base(subPara) { Init(); }

        private void Init()
        {
            timer.Interval = 1000;
            timer.Tick += (s, e) => Tick();
            timer.Enabled = true;
        }

        /// <summary>Cycle of the timer in milliseconds; 0 keeps it off.</summary>
        [DefaultValue(1000)]
        public int Timer_ms
        {
            get { return timer.Interval; }
            set { if (value > 0) timer.Interval = value; else timer.Enabled = false; }
        }

        [DefaultValue(true)]
        public bool Timer_Enabled
        {
            get { return timer.Enabled; }
            set { timer.Enabled = value; }
        }

        private void Tick()
        {
            if (BService.Instance.HaltTimers || !Visible) return;
            if (UpdateValue(ParameterAccessPriority)) ShowValue();
        }

        public override void ShutDown()
        {
            timer.Enabled = false;
            base.ShutDown();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) timer.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>The panel form of the timer control, holding provided controls.</summary>
    public class SubParaTimerPanel : SubParaTimerControl
    {
        public SubParaTimerPanel() { }

        public SubParaTimerPanel(ISubPara subPara) : base(subPara) { }
    }

    /// <summary>
    /// A parameter control that the user edits: it reports BecomeDirty on the first edit (a text box as the edit is committed) and writes
    /// the value back to the device on FlushValue.
    /// </summary>
    public class SubParaEditControl : SubParaTimerControl, IParaEditControl
    {
        protected bool isDirty;
        private object valueBeforeFlush;

        public virtual event ParaControlHandler BecomeDirty;
        public event SubParaChangedHandler AfterSubParaValueChanged;

        public SubParaEditControl() { }

        public SubParaEditControl(ISubPara subPara) : base(subPara) { }

        [Browsable(false)]
        public bool IsValueDirty => isDirty;

        /// <summary>Marks the value as edited; raises BecomeDirty on the first edit.</summary>
        protected void SetDirty()
        {
            bool wasDirty = isDirty;
            isDirty = true;
            if (!wasDirty && BecomeDirty != null) BecomeDirty(this);
        }

        /// <summary>True when the user's level may write the sub-parameter.</summary>
        public override bool CheckLevel()
        {
            bool read = base.CheckLevel();
            if (SubPara != null && !SupressCheckLevel) BasicControl.Enabled = !Read_Only && SubPara.WriteLevel <= BService.Instance.GlobalUserLevel;
            return read;
        }

        /// <summary>Shows the value; a dirty value is kept unless forceUpdate.</summary>
        public virtual void ShowValue(bool forceUpdate)
        {
            if (forceUpdate) isDirty = false;
        }

        public override void ShowValue()
        {
            if (!isDirty) ShowValue(false);
        }

        /// <summary>Writes the edited value; derived controls call this around their write.</summary>
        public virtual void FlushValue() { }

        /// <summary>
        /// Writes the user's edit at once (a pick, a click, a release, Enter); a refused value is reported and the device's value shown again.
        /// raiseDirty: BecomeDirty is raised first, with the whole value entered (a text box's edit, as it is committed).
        /// </summary>
        protected void FlushEdit(bool raiseDirty = false)
        {
            try { if (raiseDirty && BecomeDirty != null) BecomeDirty(this); FlushValue(); }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
                ShowValue(true);
            }
        }

        protected void StartFlushValue()
        {
            valueBeforeFlush = SubPara?.AsString;
        }

        protected void FinishFlushValue()
        {
            if (SubPara == null) return;
            object newValue = SubPara.AsString;
            if (AfterSubParaValueChanged != null && !Equals(valueBeforeFlush, newValue))
                AfterSubParaValueChanged(this, valueBeforeFlush, newValue);
        }
    }
}
