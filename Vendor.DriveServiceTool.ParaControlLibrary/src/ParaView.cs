/*
 * Binds a parent form's parameter and signal controls to one parameter set and drives them as a
 * group. A ParaView sits on the parent as a hidden child, and every operation walks the parent's
 * control tree again through AllControls and ChildControls. That walk stops at parameter controls
 * that do not provide sub-parameters. Assigning ParentControl or calling
 * RegisterAllControlCallbacks hooks each edit control's dirty and value-changed events. Value
 * changes go into a change history, and its undo and redo events redraw the affected controls.
 * Assigning ParaSet pushes the set to the children, checks levels, reads values at highest
 * priority and redraws; RelocateToAxis later remaps parameter Ids to another axis, and ShutDown
 * unhooks events and shuts the children down.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;


using Vendor.DriveServiceTool.Abstracts;

namespace Vendor.DriveServiceTool.ParaControlLibrary
{
    /// <summary>
    /// Hidden at runtime, because the constructor sets Visible to false outside design mode, so the
    /// red 18x16 surface from InitializeComponent only appears in the designer. BecomeDirty is the
    /// event a designer opens by default.
    /// </summary>
    [DefaultEvent("BecomeDirty")]
	public class ParaView : ParaViewControl, IParaView
	{
        private bool preparedForPreview = false; //if true, the preview was already prepared to show the parent control as the device

		/// <summary>
		/// Value assigned through the ParentControl setter; while it is null the getter returns
		/// this.Parent instead. The setter's wiring walks AllControls, which is rooted at
		/// this.Parent and not at this field.
		/// </summary>
		private Control parentControl;		
   
        /// <summary>
        /// Created only outside design mode. It receives one entry per committed sub-parameter
        /// edit, and its undo and redo events both redraw the controls of the changed
        /// sub-parameter.
        /// </summary>
        private IParaChangeHistory paraChangeHistory;


        /// <summary>
        /// One-shot 30 ms timer: its first tick stops it and parks focus, so ParkFocus runs once
        /// from the message loop about 30 ms after construction rather than inside the constructor.
        /// </summary>
        Timer timer1;
        TimerController timerController;

        /// <summary>
        /// Set through the ParaSet property; GetDmObject dereferences it.
        /// </summary>
        IParaSet paraSet = null;
        IDmObject linkObject = null;
        /// <summary>
        /// Set only through the Axis setter; while it is null, GUID lookups go straight to the
        /// parameter set.
        /// </summary>
        IParaAxis axis = null;

        /// <summary>
        /// Owns timer1, which is created inside it, so disposing this container releases the timer;
        /// it stays null in design mode.
        /// </summary>
        System.ComponentModel.IContainer components;

        #region ParkFocus      
        /// <summary>
        /// Enum to define ranking, which control type witch highest priority to set the 
        /// focus first.
        /// </summary>
        enum ParkRanking
        {
            IsParaControl,
            IsTextBox,
            IsAnyInputControl
        };

        /// <summary>
        /// Search for focusable controls, List them in rank-descending order
        /// (para controls first, then text boxes, then any other input, each in TabIndex order)
        /// Select Control w lowest TabIndex from the list.
        /// </summary>
        public void ParkFocus()
        {
            // Becomes true only when focus currently sits in a list control or in a
            // value-scrollable parameter control. Otherwise the method walks the controls and
            // changes nothing.
            bool activeFocus = false;
            List<Control> controls = new List<Control>();
            foreach (Control c in this.AllControls)
            {
                // A candidate is any focusable control except lists, containers, panels, group
                // boxes and labels. A parameter control that fails this test can still be added
                // through its own CanFocus when its value is not scrollable.
                if (c.CanFocus && !(c is ListControl) && !(c is ContainerControl) && !(c is Panel) &&
                    !(c is GroupBox) && !(c is Label))
                {
                    controls.Add(c);
                }
                else
                    if ((c is IParaControl) && (c as IParaControl).CanFocus && !(c as IParaControl).IsValueScrollable)
                    {
                        controls.Add(c);
                    }
                // The control that holds focus is taken out of the candidates, so focus moves to a
                // different control.
                if ((c.ContainsFocus) || ((c is IParaControl) && (c as IParaControl).ContainsFocus))
                {
                    if ((c is ListControl) || ((c is IParaControl) && (c as IParaControl).IsValueScrollable))
                    {
                        activeFocus = true;
                        if (controls.Contains(c))
                            controls.Remove(c);
                    }
                }
            }
            if (activeFocus == true)
            {
                // Keyed by TabIndex; when two candidates share a TabIndex, only the first one met
                // in AllControls order is kept.
                Dictionary<int, Control> tabbedList = new Dictionary<int, Control>();

                // Walks the ranks in declaration order (para controls, text boxes, any input) and
                // returns at the first rank that yields a control. The dictionary is cleared for
                // each rank.
                for (int j = (int)ParkRanking.IsParaControl; j < Enum.GetNames(typeof(ParkRanking)).Length; j++)
                {
                    tabbedList.Clear();
                    switch ((ParkRanking)j)
                    {
                        case ParkRanking.IsParaControl:
                            foreach (Control c in controls)
                            {
                                if ((c is IParaControl) && (c as IParaControl).CanFocus && !(c as IParaControl).IsValueScrollable &&
                                    !tabbedList.ContainsKey(c.TabIndex))
                                    tabbedList.Add(c.TabIndex, c);
                            }
                            break;
                        case ParkRanking.IsTextBox:
                            foreach (Control c in controls)
                            {
                                if ((c is TextBox) && !tabbedList.ContainsKey(c.TabIndex))
                                    tabbedList.Add(c.TabIndex, c);
                            }
                            break;
                        case ParkRanking.IsAnyInputControl:
                            foreach (Control c in controls)
                            {
                                // The last rank accepts every remaining candidate, whatever its
                                // type.
                                if (!tabbedList.ContainsKey(c.TabIndex))
                                    tabbedList.Add(c.TabIndex, c);
                            }
                            break;
                    }
                    if (tabbedList.Count > 0)
                    {
                        Control c;
                        // Picks the lowest TabIndex from 0 to 99. Example: candidates at TabIndex
                        // 7 and 3 give focus to the one at 3.
                        for (int j2 = 0; j2 < 100; j2++)
                        {
                            if (tabbedList.TryGetValue(j2, out c))
                            {
                                c.Focus();
                                return;
                            }
                        }

                        // Reached only when every key lies outside 0..99, for example TabIndex 120
                        // and 150. The first key the dictionary enumerates is then focused, and it
                        // need not be the lowest.
                        foreach(int i in tabbedList.Keys)
                        {
                            tabbedList[i].Focus();
                            return;
                        }
                    }

                }
                // No rank produced a candidate, so focus goes to the main form's ParkFocus, but
                // only when the service instance implements IRegisterService.
                if (BService.Instance is IRegisterService)
                    ((BService.Instance as IRegisterService).MainForm as IServiceHostProgram).ParkFocus();
            }
        }

        #endregion

        [Description("When set, assigning each child (IParaControl) of this control it´s ParaSet. This property has to be set after calling InitializeComponents() of it´s frame oject")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Control ParentControl
		{
            // While no parent control is assigned, every read sets ParaView on all parameter and
            // signal controls, as long as preparedForPreview is false. The walk repeats on each
            // read.
            get
            {
                if ((parentControl == null) && (this.Parent != null))
                {
                    if (!preparedForPreview)
                    {
                        foreach (IParaControl parameterControl in ParameterControls)
                        {
                            parameterControl.ParaView = this;
                        }
                        foreach (ISignalControl signalControl in SignalControls)
                        {
                            signalControl.ParaView = this;
                        }
                    }
                   
                    return this.Parent;
                }
                else
                    return parentControl;
            }
		    set 
            { 
                try
                {
                    // Assigning null clears the stored control and skips all wiring.
                    parentControl = value;
                    if (parentControl == null)
                        return;

                    // Subscribes with +=, so each non-null assignment, and each
                    // RegisterAllControlCallbacks call, adds another subscription per edit
                    // control. ShutDown or UnregisterAllControlCallbacks removes one per call, and
                    // any extra subscriptions raise BecomeDirty and add history entries more than
                    // once.
                    foreach ( Control c in AllControls)
                    {
                        if (c is IParaControl)
                            (c as IParaControl).ParaView = this;
                        if (c is IParaEditControl)
                        {
                            (c as IParaEditControl).BecomeDirty += new ParaControlHandler(this.ParaView_BecomeDirty);
                            (c as IParaEditControl).AfterSubParaValueChanged += new SubParaChangedHandler(ParaView_AfterSubParaValueChanged);
                        }
                       if (c is ISignalControl)
                            (c as ISignalControl).ParaView = this;
                    }
                    // The level check runs after all controls are wired and before focus is
                    // parked.
                    CheckLevel();
                    ParkFocus();

                }
                catch (Exception exc)
                {
                    (BService.Instance as IBaseService).ShowException(exc, this);
                }
            }
		
		}

        void parentControl_GotFocus(object sender, EventArgs e)
        {
            ParkFocus();
        }

        /// <summary>
        /// Read-only access to the history the constructor creates; it is null in design mode.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParaChangeHistory ParaChangeHistory
        {
            get
            {
                return paraChangeHistory;
            }
        }

        /// <summary>
        /// Fires for each committed sub-parameter edit. It stores the sub-parameter together with
        /// its old and new values, which are passed as strings formatted by that sub-parameter.
        /// </summary>
        void ParaView_AfterSubParaValueChanged(IParaEditControl ParameterControl, object OldValue, object NewValue)
        {
            ParaChangeHistory.Add(new AParaChange(
                ParameterControl.SubPara,
                ParameterControl.SubPara.AsFormattedString(OldValue),
                ParameterControl.SubPara.AsFormattedString(NewValue)));
        }

        bool firstTime = true;

        public ParaView()
		{
			InitializeComponent();
            try 
            {
                if (!DesignMode)
                {
                    components = new System.ComponentModel.Container();

                    // Parent is normally still null while a control is being constructed, so event
                    // wiring usually waits for an explicit ParentControl assignment or a
                    // RegisterAllControlCallbacks call.
                    if (this.Parent != null)
                        ParentControl = this.Parent;

                    paraChangeHistory = new AParaChangeHistory();
                    paraChangeHistory.AfterChangeRedone += new HistorySubParaChange(this.paraChangeHistory_AfterChangeRedone);
                    // Undo and redo share one handler; both redraw the controls bound to the
                    // changed sub-parameter.
                    paraChangeHistory.AfterChangeUndone += new HistorySubParaChange(this.paraChangeHistory_AfterChangeRedone);
     
                    timer1 = new Timer(components);
                    timer1.Interval = 30;
                    timer1.Tick += new EventHandler(timer1_Tick);
                    timer1.Start();
                    // Hidden at runtime; the view only coordinates its sibling controls.
                    this.Visible = false;
                    
                }
            }
            catch (Exception exc)
            {
                // Failures during construction go to the design-mode error display.
                BService.ShowDesignModeError(exc, this);
            }
		}

        void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
               // The timer is stopped first, so the tick happens once even if ParkFocus throws;
               // exceptions become warnings, not dialogs.
               timer1.Stop();
                ParkFocus();
            }
            catch (Exception exc)
            {
                BService.Instance.MessageCollection.AddWarning(exc);
            }
        }

        void paraChangeHistory_AfterChangeRedone(IParaChangeHistory history, IParaChange change, int stackIndex)
        {
            try
            {
                 // Redraws only the controls whose SubPara is the changed one; stackIndex is not
                 // used.
                 ShowValueOfMembersOf(change.SubPara);
            }
            catch (Exception exc)
            {
                BService.Instance.ShowException(exc, this);
            }
        }


        [Description("Is true if one or more subparameter controls are dirty")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsDirty
        {
            get
            {
                // Once dirty is true, the || skips further IsValueDirty calls. If the walk throws, the
                // result so far is returned.
                bool dirty = false;
                try{
                    foreach (Control c in AllControls)
                    {
                        // Only edit controls count; with none present, or none dirty, the result
                        // is false.
                        if (c is IParaEditControl)
                            dirty = dirty || (c as IParaEditControl).IsValueDirty;
                    }
                }
                catch(Exception exc)
                {
                    BService.Instance.ShowException(exc, this);
                }

                return dirty;
            }
        }

        /// <summary>
        /// Forwards any edit control's BecomeDirty as the view's own event, with the view as
        /// sender, so subscribers do not learn which control changed. Subscriber exceptions are
        /// shown here and not passed on.
        /// </summary>
        void ParaView_BecomeDirty(IParaControl control)
        {
            try{
                if (BecomeDirty != null)
                    BecomeDirty(this);
            }
            catch(Exception exc)
            {
                BService.Instance.ShowException(exc, this);
            }
        }

        [Description("Raised if one or more subparameter controls are dirty")]
        public event IParaViewHandler BecomeDirty;

        public event IParaViewHandler AfterShutDown;
   
        /// <summary>
        /// Shuts down every parameter control and removes one subscription from each edit control's
        /// events before AfterShutDown is raised.
        /// </summary>
        public virtual void ShutDown()
        {
            try
            {
                foreach (Control c in AllControls)
                {
                    if (c is IParaControl)
                        (c as IParaControl).ShutDown();
                    if(c is IParaEditControl)
                    {
                        (c as IParaEditControl).BecomeDirty -= new ParaControlHandler(ParaView_BecomeDirty);
                        (c as IParaEditControl).AfterSubParaValueChanged -= new SubParaChangedHandler(ParaView_AfterSubParaValueChanged);
                    }
                }

                if (timerController != null)
                {
                    timerController.Close();
                    timerController = null;
                }
               
            }
            catch (Exception exc)
            {
                BService.Instance.ShowException(exc, this);
            }

            // In its own try block, so AfterShutDown is raised even when the shutdown walk failed;
            // exceptions from its subscribers are swallowed silently.
            try
            {
                if (AfterShutDown != null)
                    AfterShutDown(this);
            }
            catch
            { }
        
        }

        /// <summary>
        /// Acts on the subtree of the given control, including that control, instead of the view's
        /// parent; a null parent yields no controls and does nothing.
        /// </summary>
        public virtual void EnableTimer(Control parent)
        {
            try
            {
                foreach (Control c in ChildControls(parent))
                {
                    if (c is IParaTimerControl)
                        (c as IParaTimerControl).Timer_Enabled = true;
                }
            }
            catch (Exception exc)
            {
                BService.Instance.ShowException(exc, this);
            }

        }
        /// <summary>
        /// Unlike ShutDown(), this overload leaves event subscriptions in place and raises no
        /// AfterShutDown.
        /// </summary>
        public virtual void ShutDown(Control parent)
        {
            try
            {
                foreach (Control c in ChildControls(parent))
                {
                    if (c is IParaControl)
                        (c as IParaControl).ShutDown();
                }
            }
            catch (Exception exc)
            {
                BService.Instance.ShowException(exc, this);
            }
        }

        public virtual void DisableTimer(Control parent)
        {
            try
            {
                foreach (Control c in ChildControls(parent))
                {
                    if (c is IParaTimerControl)
                        (c as IParaTimerControl).Timer_Enabled = false;
                }
            }
            catch (Exception exc)
            {
                BService.Instance.ShowException(exc, this);
            }

        }
        /// <summary>
        /// Switches on the timer of each timer-capable control anywhere under the view's parent.
        /// </summary>
        public virtual void EnableTimer()
        {
            try
            {
                if (timerController != null)
                    timerController.Enabled = true;
                foreach (Control c in AllControls)
                {
                    if (c is IParaTimerControl)
                        (c as IParaTimerControl).Timer_Enabled = true;
                }
            }
            catch (Exception exc)
            {
                BService.Instance.ShowException(exc, this);
            }
        
        }
        public virtual void DisableTimer()
        {
            try
            {
                if (timerController != null)
                    timerController.Enabled = false;
                foreach (Control c in AllControls)
                {
                    if (c is IParaTimerControl)
                        (c as IParaTimerControl).Timer_Enabled = false;
                }
            }
            catch (Exception exc)
            {
                BService.Instance.ShowException(exc, this);
            }
        }

        /// <summary>
        /// Redraws every parameter control without forcing; the firstTime flag is cleared after the
        /// first pass that completes.
        /// </summary>
        public void ShowValue()
        {
            try
            {
            foreach (Control c in AllControls)
            {
                if (c is IParaControl)
                    (c as IParaControl).ShowValue();
            }
            if (firstTime)
                firstTime = false;
            }
            catch(Exception exc)
            {
                BService.Instance.ShowException(exc, this);
            }
        }

        /// <summary>
        /// Edit controls receive the forceUpdate flag and other parameter controls get the plain
        /// ShowValue. The edit test comes first, so a control that implements both is served as an
        /// edit control.
        /// </summary>
        public void ShowValue(bool forceUpdate)
        {
            try
            {
            foreach (Control c in AllControls)
            {
                if (c is IParaEditControl)
                    (c as IParaEditControl).ShowValue(forceUpdate);
                else
                    if (c is IParaControl)
                        (c as IParaControl).ShowValue();
            }
            }
            catch(Exception exc)
            {
                BService.Instance.ShowException(exc, this);
            }
        }

        /// <summary>
        /// Asks each parameter control to refresh its value with the given online access priority.
        /// </summary>
        public void UpdateValue(OnlineAccessPriority prio)
        {
            try{
                foreach (Control c in AllControls)
                {
                    if (c is IParaControl)
                        (c as IParaControl).UpdateValue(prio);
                }
            }
            catch(Exception exc)
            {
                BService.Instance.ShowException(exc, this);
            }
        }

        /// <summary>
        /// Mark each individual subcontrol if the member option level is visible
        /// as visible 
        /// </summary>
        /// <returns>
        /// true: if at least one visible subpara is set
        /// false: if no visble subpara is set
        /// </returns>
        public bool CheckLevel()
        {
            // The |= operator keeps calling CheckLevel on every control even after one returned
            // true, unlike the || in IsDirty, so every control gets its own check.
            bool result = false;
            bool controlFound = false;

            try{
                foreach (Control c in AllControls)
                {
                    // A control that is both a parameter control and a call button is checked only
                    // as a parameter control.
                    if (c is IParaControl)
                    {
                        controlFound = true;
                        result |= (c as IParaControl).CheckLevel();
                    }
                    else
                        if (c is IParaCallButton)
                        {
                            controlFound = true;
                            result |= (c as IParaCallButton).CheckLevel();
                        }
                }
            }
            catch(Exception exc)
            {
                BService.Instance.ShowException(exc, this);
            }

            // Example: results false, true, false give true, and all false give false. A parent
            // with no parameter controls or call buttons gives true. After an exception, the
            // partial result is returned.
            return result || controlFound == false;
        }
         
          /// <summary>
          /// True when any parameter control is bound to obj itself or to a descendant of obj. A
          /// failure before a match becomes a warning and yields false.
          /// </summary>
          public bool IsMember(IDmObject obj)
        {
            try{
                foreach (Control c in AllControls)
                {
                    if (c is IParaControl && (c as IParaControl).SubPara != null)
                    {
                        if ((c as IParaControl).SubPara == obj || (c as IParaControl).SubPara.IsChildOf(obj))
                            return true;
                    }
                }
            }
            catch(Exception exc)
            {
                BService.Instance.MessageCollection.AddWarning(exc);
            }
            return false;
        }
        /// <summary>
        /// Matches controls bound to exactly this sub-parameter by reference, not to its children
        /// as IsMember does, and refreshes them at the given priority.
        /// </summary>
        public void UpdateMembersOf(ISubPara sub, Vendor.DriveServiceTool.Interfaces.OnlineAccessPriority prio)
        {
            try{
                foreach (Control c in AllControls)
                {
                    if (c is IParaControl && (c as IParaControl).SubPara != null && (c as IParaControl).SubPara == sub)
                        (c as IParaControl).UpdateValue(prio);
                }
            }
            catch(Exception exc)
            {
                BService.Instance.MessageCollection.AddWarning(exc);
            }
        }
        public void ShowValueOfMembersOf(ISubPara sub)
        {
            try{
                foreach (Control c in AllControls)
                {
                    if (c is IParaControl && (c as IParaControl).SubPara != null && (c as IParaControl).SubPara == sub)
                        (c as IParaControl).ShowValue();
                }
            }
            catch(Exception exc)
            {
                BService.Instance.MessageCollection.AddWarning(exc);
            }
        }

        /// <summary>
        /// Each edit control is flushed in its own try. On failure the error is shown, the control
        /// redraws its value with forceUpdate and takes focus, and the walk goes on, so after
        /// several failures the last failing control holds focus.
        /// </summary>
        public void FlushValue()
        {
            try
            {
                foreach (Control c in AllControls)
                {
                    if (c is IParaEditControl)
                    {
                        try
                        {
                            (c as IParaEditControl).FlushValue();
                        }
                        catch(Exception exc)
                        {
                            BService.Instance.ShowException(exc, this);
                            (c as IParaEditControl).ShowValue(true);
                            c.Focus();
                        }
                    }
                }
            }
            catch(Exception exc)
            {
                BService.Instance.ShowException(exc, this);
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Description("When set, it´s assigned to each child (IParaControl) of it´s frame oject")]
        public IParaSet ParaSet
        {
            get{
                return paraSet;
            }
            set {
                // Null and the already assigned set are ignored, so assigning the same set again
                // does not reload values.
                if (value == null)
                    return;
                if (value == paraSet)
                    return;
                try{
                    if (timerController != null)
                        timerController.Stop();
                    // Stored before the children are updated, so after a failure partway through,
                    // the property already reports the new set while some children still hold the
                    // old one.
                    paraSet = value;
                    foreach (Control c in AllControls)
                    {
                        if (c is IParaControl)
                        {
                            (c as IParaControl).ParaView = this;
                            (c as IParaControl).ParaSet = value;
                        }
                        else
                            if (c is ISignalControl)
                            {
                                (c as ISignalControl).ParaView = this;
                                (c as ISignalControl).ParaSet = value;
                            }
                    }

                    CheckLevel();

                    // Levels are checked first, then values are read at highest priority, then
                    // they are redrawn with forceUpdate.
                    UpdateValue(OnlineAccessPriority.eHighest);
                    ShowValue(true);
                   
                }
                catch (Exception exc)
                {
                    if (LinkObject != null)
                        (BService.Instance as BService).MessageCollection.AddError(new Exception(
                            string.Format("Timer of {0} are not started because of initialization error",
                            LinkObject.ToString()), exc));

                    // Rethrows after logging, so the statements after the try are skipped; the log
                    // entry is written only when LinkObject is set.
                    throw;
                }
                if (timerController != null)
                    timerController.Start();
            }
        }


        /// <summary>
        /// Plain storage, read by the Axis setter, SetFocus and the ParaSet error message.
        /// </summary>
        public IDmObject LinkObject
        {
            get
            {
                return linkObject;
            }
            set { linkObject = value; }
        }

        public IDmObject GetDmObject(string PartialPath)
        {
            // Requires ParaSet to be assigned. The partial path is appended to the set's RootPath
            // with ADmObject.PathSeperator between them and is resolved from the project root.
            string namePath = ParaSet.RootPath + Vendor.DriveServiceTool.Abstracts.ADmObject.PathSeperator + PartialPath;
            return BService.Instance.Project.ChildAtNamePath(namePath);
        }

        public IDmObject GetDmObject(Guid guid)
        {
            // An assigned axis is searched first; when it has no match or there is no axis, the
            // parameter set is searched.
            if (Axis != null)
            {
                IDmObject dmo = Axis.Search(guid);
                if (dmo != null)
                    return dmo;
            }
            return ParaSet.Search(guid);
        }



        /// <summary>
        /// Rebuilt on every access, so each loop over it walks the tree again. It starts at Parent,
        /// so it includes the parent and this view, and it is empty when the view has no parent.
        /// </summary>
        protected Control[] AllControls
        {
            get
            {
                return ChildControls(this.Parent);
            }
        }

        /// <summary>
        /// A control that implements both IParaControl and ISignalControl appears in this array and
        /// in SignalControls.
        /// </summary>
        public IParaControl[] ParameterControls
        {
            get
            {
                List<IParaControl> controls = new List<IParaControl>();
                foreach (Control control in AllControls)
                    if (control is IParaControl)
                        try
                        {
                            controls.Add(control as IParaControl);
                        }
                        catch
                        {
                        }
                return controls.ToArray();
            }
        }

        public ISignalControl[] SignalControls
        {
            get
            {
                List<ISignalControl> controls = new List<ISignalControl>();
                foreach (Control control in AllControls)
                    if (control is ISignalControl)
                        try
                        {
                            controls.Add(control as ISignalControl);
                        }
                        catch
                        {
                        }
                return controls.ToArray();
            }
        }

        /// <summary>
        /// Depth-first, with each parent before its children. Example: a form holding a panel that
        /// holds a parameter edit control with an inner TextBox yields form, panel, edit control;
        /// the TextBox is left out unless the edit control is an ISubParaProvider.
        /// </summary>
        public static Control[] ChildControls(Control parent)
        {
            ArrayList controls = new ArrayList();
            if (parent != null)
                AddControls(parent, controls);
            return (Control[])controls.ToArray(typeof(Control));
        }

        private static void AddControls(Control parent, ArrayList ControlArray)
        {
            ControlArray.Add(parent);

            // A parameter control ends the descent unless it provides sub-parameters, so its own
            // inner controls are not treated as separate children.
            if (parent is IParaControl)
                if (!(parent is ISubParaProvider))
                    return;

            foreach (Control c in parent.Controls)
                AddControls(c, ControlArray);
        }

        /// <summary>
        /// Performs the same wiring as the ParentControl setter but without CheckLevel and
        /// ParkFocus; errors appear in a message box rather than through the service.
        /// </summary>
        public void RegisterAllControlCallbacks()
        {
            try
            {
                foreach (Control c in AllControls)
                { 
                    if (c is IParaControl)
                        (c as IParaControl).ParaView = this;
                    if (c is IParaEditControl)
                    {
                        (c as IParaEditControl).BecomeDirty += new ParaControlHandler(this.ParaView_BecomeDirty);
                        (c as IParaEditControl).AfterSubParaValueChanged += new SubParaChangedHandler(ParaView_AfterSubParaValueChanged);
                    }
                    if (c is ISignalControl)
                        (c as ISignalControl).ParaView = this;
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        } 

        /// <summary>
        /// Removes one subscription per edit control; the ParaView references set on the children
        /// remain.
        /// </summary>
        public void UnregisterAllControlCallbacks()
        {
            try
            {
                foreach (Control c in AllControls)
                {
                    if (c is IParaEditControl)
                    {
                        (c as IParaEditControl).BecomeDirty -= new ParaControlHandler(this.ParaView_BecomeDirty);
                        (c as IParaEditControl).AfterSubParaValueChanged -= new SubParaChangedHandler(ParaView_AfterSubParaValueChanged);
                    }
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        } 


        /// <summary>
        /// Returns true at once when x is the view's own LinkObject. Otherwise the first edit
        /// control bound to x gets focus and true is returned whatever Focus reports. A bound
        /// control that is not editable is remembered, the last one found winning, and its Focus
        /// result is returned after the walk; with no bound control the result is false.
        /// </summary>
        public virtual bool SetFocus(IDmObject x)
		{
            if (x == LinkObject)
                return true;

            IParaControl NotEditable = null;
            try
            {
                foreach (Control c in AllControls)
                {
                    if (c is IParaControl && (c as IParaControl).SubPara != null
                        && (c as IParaControl).SubPara == x)
                    {
                        if (c is IParaEditControl)
                        {
                            (c as IParaControl).Focus();
                            return true;
                        }
                        else
                            NotEditable = c as IParaControl;

                    }
                }
            }
            catch (Exception exc)
            {
                BService.Instance.MessageCollection.AddWarning(exc);
            }
         
            if (NotEditable != null)
                return NotEditable.Focus();

            return false;
		}

        /// <summary>
        /// The setter dereferences LinkObject, the value and the enclosing parameter set without
        /// null checks, so all three must exist. It keeps an axis that belongs to the link object's
        /// set, otherwise substitutes that set's axis with the same Id, otherwise clears the axis.
        /// </summary>
        private IParaAxis Axis
        {
            get
            {
                return axis;                
            }
            set
            {
                IParaSet myMachine;
                // Uses the link object itself when it is a parameter set; otherwise it searches
                // upward for the nearest enclosing IParaSet.
                if (LinkObject is IParaSet)
                    myMachine = LinkObject as IParaSet;
                else
                    myMachine = LinkObject.SearchBackward(typeof(IParaSet)) as IParaSet;

                if (value.IsChildOf(myMachine))
                {
                    axis = value;
                    return;
                }

                // Example: an axis with Id 2 from another set is replaced by this set's axis with
                // Id 2; if the set has no axis with that Id, the view ends up with no axis.
                foreach (IParaAxis a in myMachine.SearchBranch<IParaAxis>())
                {
                    if (a.Id == value.Id)
                    {
                        axis = a;
                        return;
                    }
                }
                axis = null;
            }
            
        }

        /// <summary>
        /// Binds the view to the axis (this set's axis of the same Id) and moves each parameter
        /// control from its first-axis parameter to the same parameter of that axis.
        /// </summary>
        public void RelocateToAxis(IParaAxis axis)
        {
            Axis = axis;
            if (Axis == null)
                return;
            foreach (IParaControl parameterControl in ParameterControls)
            {
                // Parameter controls whose ParaId is uint.MaxValue are left unchanged; every other
                // control gets the Id that the axis maps from its current one.
                if (parameterControl.ParaId != uint.MaxValue)
                    parameterControl.ParaId = Axis.AxisParaID(parameterControl.ParaId);
            }
            UpdateValue(OnlineAccessPriority.eHighest);
            ShowValue(true);
        }

        /// <summary>Settings the view designers write (fit to the parent, standard caption, help link); nothing here reads them.</summary>
        [DefaultValue(false)] public bool m_FitToParent { get; set; }
        [DefaultValue(false)] public bool m_StandardCaption { get; set; }
        [DefaultValue(null)] public string HelpFileLink { get; set; }
        /// <summary>Which list columns, buttons and navigation the view offers, as 058's commissioning designer sets them; nothing here reads them.</summary>
        [DefaultValue(false)] public bool addSetPointButton { get; set; }
        [DefaultValue(false)] public bool addStandardParaCommand { get; set; }
        [DefaultValue(false)] public bool showArrow { get; set; }
        [DefaultValue(false)] public bool showChildrenPara { get; set; }
        [DefaultValue(false)] public bool showGotoChildren { get; set; }
        [DefaultValue(false)] public bool showGotoParent { get; set; }
        [DefaultValue(false)] public bool showGroup { get; set; }
        [DefaultValue(false)] public bool showIndex { get; set; }
        [DefaultValue(false)] public bool showName { get; set; }
        [DefaultValue(false)] public bool showSetPointValue { get; set; }

        /// <summary>Entries 089's designers write (all null there); nothing here reads them.</summary>
        [DefaultValue(null)] public Control ErrorControl { get; set; }
        [DefaultValue(null)] public List<Control> HighlightedList { get; set; }
        [DefaultValue(null)] public ISubPara MechatronicCurrentCouplingSubPara { get; set; }
        [DefaultValue(null)] public ISubPara MechatronicCurrentGeneralSubPara { get; set; }
        [DefaultValue(null)] public ISubPara MechatronicFrictionFeedForwardSubPara { get; set; }
        [DefaultValue(null)] public ISubPara MechatronicTorqueSubPara { get; set; }
        [DefaultValue(null)] public ISubPara ReliefSubPara { get; set; }
        [DefaultValue(null)] public ISubPara TecnologyObjectSubPara { get; set; }

        /// <summary>
        /// Disposing the container also disposes timer1, which was created inside it.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// The red 18x16 surface is what a designer sees; at runtime the constructor hides the
		/// view.
		/// </summary>
		private void InitializeComponent()
		{
            this.SuspendLayout();
            // 
            // ParaView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Red;
            this.Name = "ParaView";
            this.Size = new System.Drawing.Size(18, 16);
            this.ResumeLayout(false);

		}

		#endregion

	}
}
