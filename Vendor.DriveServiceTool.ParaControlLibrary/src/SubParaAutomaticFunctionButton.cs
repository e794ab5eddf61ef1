using System;
using System.ComponentModel;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaControlBasics;

namespace Vendor.DriveServiceTool.ParaControlLibrary
{
    /// <summary>
    ///   <para>
    /// Class to switch on or off automatic functions.
    /// </para>
    /// </summary>
    public class SubParaAutomaticFunctionButton : SubParaTimerControl
    {
        /// <summary>
        /// Resolved once per instance from the service; the result can be null, which the tick
        /// handler checks but the click handler does not.
        /// </summary>
        private readonly IWaitMessage wait = BService.Instance.WaitMessage as IWaitMessage;
        private int valueAction;
        private int valueReady;
        /// <summary>
        /// Defaults mirror the DefaultValue attributes below, so the designer only serializes
        /// values that differ.
        /// </summary>
        private int valueCancel = 10;
        private int valueFault = -1;
        private bool bCheckUserLevel;
        private bool bCheckAlreadyActivated;
        private bool bShowSecurityDialog;
        private bool bButtonStart;
        private bool bButtonEnd;
        /// <summary>
        /// Reset to true at the start of every click; a check handler vetoes the start by setting
        /// RetVal to false.
        /// </summary>
        [Browsable(false)] private bool bRetval = true;
        private string strWaitMessage = "";

        /// <summary>
        /// Parameter number the tick handler writes WatchdogValue into on every poll, and 0 into
        /// when the function ends or is aborted.
        /// </summary>
        private int watchdogParameter = 237;
        private int watchdogValue;
        /// <summary>
        /// Nesting depth of disabled change detection; each disable adds one and each enable
        /// subtracts one.
        /// </summary>
        private int callCount;
        private bool userAborted;
        private IContainer components;
        public event EventHandler CheckUserLevelEvent;
        public event EventHandler CheckDeviceAlreadyActivatedEvent;
        public event EventHandler ShowSecurityDialogEvent;
        public event EventHandler ButtonStartEvent;
        public event EventHandler ButtonEndEvent;
        public event EventHandler SuccessEvent;
        public event EventHandler FailEvent;

        /// <summary>
        /// Visible button on the screen
        /// </summary>
        public Button button1;

        private Timer timer1;

        /// <summary>
        /// Creates a new instance of SubParaAutomaticFunctionButton
        /// </summary>
        public SubParaAutomaticFunctionButton()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Gets Key-Control, prefer to Label.
        /// </summary>
        /// <returns>Control to show tooltiptext.</returns>
        /// <remarks>Tooltip of exemplary class ASubParaControl.</remarks>
        public virtual Control BasicControl => button1;

        /// <summary>
        /// Parameter set of the nearest enclosing device; throws if no device is found above this
        /// control's ParaSet.
        /// </summary>
        private IParaSet _nativeParaSet
        {
            get { return (this.ParaSet as IParaSet).SearchBackward<IParaDevice>()[0]; }
        }

        /// <summary>
        /// Text that is displayed on the button
        /// </summary>
        [Description("The text of the button.")]
        [Browsable(true)]
        [DefaultValue("text")]
        [Localizable(true)]
        [Category("Sonstiges")]
        public virtual string ButtonText
        {
            get { return button1.Text; }
            set { button1.Text = value; }
        }

        /// <summary>
        /// Value of the automatic function-parameter which is set when the button is pressed
        /// </summary>
        [Description("The value of the start action.")]
        [Browsable(true)]
        [DefaultValue(0)]
        [Category("Sonstiges")]
        public int ValueAction
        {
            get { return valueAction; }
            set { valueAction = value; }
        }

        /// <summary>
        /// Value of the automatic function-parameter if the automatic function is cancelled
        /// </summary>
        [Description("The value of the cancel action.")]
        [Browsable(true)]
        [DefaultValue(10)]
        [Category("Sonstiges")]
        public int ValueCancel
        {
            get { return valueCancel; }
            set { valueCancel = value; }
        }

        /// <summary>
        /// Value of the automatic function-parameter if the automatic function has failed
        /// </summary>
        [Description("The value of the fault reaction.")]
        [Browsable(true)]
        [DefaultValue(-1)]
        [Category("Sonstiges")]
        public int ValueFault
        {
            get { return valueFault; }
            set { valueFault = value; }
        }

        /// <summary>
        /// Value of the Automatic function-parameter if the automatic function is successfully finished
        /// </summary>
        [Description("The value of the ready reaction.")]
        [Browsable(true)]
        [DefaultValue(0)]
        [Category("Sonstiges")]
        public int ValueReady
        {
            get { return valueReady; }
            set { valueReady = value; }
        }

        /// <summary>
        /// Userlevel-Check is done if checkbox is ticked
        /// </summary>
        [Description("Define if the user level should be checked.")]
        [Browsable(true)]
        [DefaultValue(false)]
        [Category("Sonstiges")]
        public bool CheckUserLevel
        {
            get { return bCheckUserLevel; }
            set { bCheckUserLevel = value; }
        }

        /// <summary>
        /// Already Activated-Check is done if checkbox is ticked
        /// </summary>
        [Description("Define if the device is already activated.")]
        [Browsable(true)]
        [DefaultValue(false)]
        [Category("Sonstiges")]
        public bool CheckDeviceAlreadyActivated
        {
            get { return bCheckAlreadyActivated; }
            set { bCheckAlreadyActivated = value; }
        }

        /// <summary>
        /// Show security dialog for new firmware versions
        /// </summary>
        [Description("Define if the security dialog should be displayed.")]
        [Browsable(true)]
        [DefaultValue(false)]
        [Category("Sonstiges")]
        public bool ShowSecurityDialog
        {
            get { return bShowSecurityDialog; }
            set { bShowSecurityDialog = value; }
        }

        /// <summary>
        /// Call button start callback or not.
        /// </summary>
        [Description("Define if the start callback should be called or not.")]
        [Browsable(true)]
        [DefaultValue(false)]
        [Category("Sonstiges")]
        public bool ButtonStart
        {
            get { return bButtonStart; }
            set { bButtonStart = value; }
        }

        /// <summary>
        /// Call button end callback or not.
        /// </summary>
        [Description("Define if the end callback should be called or not.")]
        [Browsable(true)]
        [DefaultValue(false)]
        [Category("Sonstiges")]
        public bool ButtonEnd
        {
            get { return bButtonEnd; }
            set { bButtonEnd = value; }
        }

        /// <summary>
        /// Retuernvalue for internaly purposes.
        /// </summary>
        public bool RetVal
        {
            get { return bRetval; }
            set { bRetval = value; }
        }

        /// <summary>
        /// Message which is displayed in the wait dialog.
        /// </summary>
        [Description("Message which is displayed in the wait dialog.")]
        [Browsable(true)]
        [DefaultValue("")]
        [Localizable(true)]
        [Category("Sonstiges")]
        public string WaitMessage
        {
            get { return strWaitMessage; }
            set { strWaitMessage = value; }
        }

        /// <summary>
        /// Parameter which is used to check the watchdog.
        /// The usual value is 0237.
        /// </summary>
        [Description("Parameter to handle the watchdog timer.")]
        [Browsable(true)]
        [DefaultValue(237)]
        [Category("Sonstiges")]
        public int WatchdogParameter
        {
            get { return watchdogParameter; }
            set { watchdogParameter = value; }
        }

        /// <summary>
        /// Value with which the watchdog is set. 
        /// Value is set in the watchdog parameter (normal 0237).
        /// 0 = Watchdog deactivated, value in ms = watchdog active
        /// </summary>
        [Description("Watchdog value in ms.")]
        [Browsable(true)]
        [DefaultValue(0)]
        [Category("Sonstiges")]
        public int WatchdogValue
        {
            get { return watchdogValue; }
            set { watchdogValue = value; }
        }

        /// <summary>
        /// Event when button is clicked.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_Click(object sender, EventArgs e)
        {
            // Each check runs only when its flag is set and a handler is attached; without a
            // handler the check passes.
            RetVal = true;

            // Check user level
            if (CheckUserLevel)
            {
                if (CheckUserLevelEvent != null)
                {
                    CheckUserLevelEvent(this, new EventArgs());
                    if (!RetVal) return;
                }
            }

            // Check device already activated
            if (CheckDeviceAlreadyActivated)
            {
                if (CheckDeviceAlreadyActivatedEvent != null)
                {
                    CheckDeviceAlreadyActivatedEvent(this, new EventArgs());
                    if (!RetVal) return;
                }
            }

            // Show security dialog for new firmware versions
            if (ShowSecurityDialog)
            {
                if (ShowSecurityDialogEvent != null)
                {
                    ShowSecurityDialogEvent(this, new EventArgs());
                    if (!RetVal) return;
                }
            }

            // The start callback cannot veto; RetVal is not tested after it.
            if (ButtonStart)
            {
                if (ButtonStartEvent != null)
                    ButtonStartEvent(this, new EventArgs());
            }

            int detectionDepth = callCount;
            userAborted = false;
            try
            {
                // The wait dialog offers abort only if the device accepts ValueCancel for this
                // parameter.
                if (_nativeParaSet.Parameter(SubPara.ParaId)[0].CheckValue(ValueCancel))
                {
                    wait.Abortable = true;
                    // Removed before subscribing, so repeated clicks attach the abort handler only
                    // once.
                    wait.AfterUserAborted -= waitMotorIdentification_AfterUserAborted;
                    wait.AfterUserAborted += waitMotorIdentification_AfterUserAborted;
                }

                // Automatic abort after 1 hour, 1 minute and 1 second.
                wait.SetAutoAbort(new TimeSpan(1, 1, 1));
                wait.ShowMessage(WaitMessage);

                // Change detection is turned off before the start value is written, and only
                // re-enabled when the tick handler sees a ready, fault or cancel value.
                ParameterChangesDetectionDisable();

                // Start Automatic function
                SubPara.DirectAsDouble = ValueAction;

                #region Busy State

                // Polling begins after the start value is written; the first check comes one
                // interval (500 ms) later.
                timer1.Start();

                #endregion Busy State
            }
            catch (Exception exception)
            {
                if (wait != null)
                    wait.Close();
                if (callCount > detectionDepth)
                    ParameterChangesDetectionEnable();
                BService.Instance.ShowException(exception, this);
            }
        }

        /// <summary>
        /// Event after timer
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks>Everytime the element in the list is polled.</remarks>
        private void timer1_Tick(object sender, EventArgs e)
        {
            bool finished = false;
            try
            {
                // Stopped while the device is read so a slow read cannot overlap the next tick;
                // only the busy branch restarts it.
                if (timer1 != null)
                    timer1.Stop();

                // Rewritten on every poll to keep the device watchdog alive while the function
                // runs.
                _nativeParaSet.Parameter((uint) WatchdogParameter)[0].DirectAsInt = Convert.ToInt64(WatchdogValue);

                double value = SubPara.DirectAsDouble;

                // Ready is tested first, so if ValueReady equals ValueFault or ValueCancel the
                // outcome counts as success.
                if (value == Convert.ToDouble(ValueReady))
                {
                    // Watchdog set to 0 (deactivated) before the dialog closes and events fire.
                    _nativeParaSet.Parameter((uint) WatchdogParameter)[0].DirectAsDouble = 0;

                    if (wait != null)
                        wait.Close();

                    ParameterChangesDetectionEnable();
                    finished = true;

                    if (SuccessEvent != null)
                        SuccessEvent(this, new EventArgs());

                    if (ButtonEnd)
                    {
                        if (ButtonEndEvent != null)
                            ButtonEndEvent(this, new EventArgs());
                    }
                }
                else if ((value == Convert.ToDouble(ValueFault)) || (value == Convert.ToDouble(ValueCancel)))
                {
                    // Fault and cancel end the same way as success except that FailEvent is raised
                    // instead of SuccessEvent.
                    _nativeParaSet.Parameter((uint) WatchdogParameter)[0].DirectAsDouble = 0;

                    if (wait != null)
                        wait.Close();

                    ParameterChangesDetectionEnable();
                    finished = true;

                    if (FailEvent != null)
                        FailEvent(this, new EventArgs());

                    if (ButtonEnd)
                    {
                        if (ButtonEndEvent != null)
                            ButtonEndEvent(this, new EventArgs());
                    }
                }
                else
                {
                    // Function still busy - check again
                    if (timer1 != null)
                        timer1.Start();
                }
            }
            catch (Exception exception)
            {
                // An exception before the function has finished restarts the timer, so polling
                // continues; after the user aborted, it ends the function as failed.
                BService.Instance.ShowException(exception, this);
                if (!finished && userAborted)
                {
                    if (wait != null)
                        wait.Close();
                    ParameterChangesDetectionEnable();
                    if (FailEvent != null)
                        FailEvent(this, new EventArgs());
                }
                else if (!finished && timer1 != null)
                    timer1.Start();
            }
        }

        /// <summary>
        /// User stops automatic function by AbortWindow
        /// </summary>
        private void waitMotorIdentification_AfterUserAborted(IWaitMessage msg)
        {
            userAborted = true;
            try
            {
                // Disables the watchdog before writing the cancel value; the timer keeps polling
                // and finishes through the fault or cancel branch.
                _nativeParaSet.Parameter((uint) WatchdogParameter)[0].DirectAsDouble = 0;

                if (_nativeParaSet.Parameter(SubPara.ParaId)[0].CheckValue(ValueCancel))
                    SubPara.DirectAsInt = Convert.ToInt64(valueCancel);
            }
            catch (Exception exception)
            {
                BService.Instance.ShowException(exception, this);
            }
        }

        protected void ParameterChangesDetectionDisable()
        {
            try
            {
                (_nativeParaSet.SearchBackward(typeof (ICom)) as ICom).ParameterChangesDetectionEnabled = false;

                // Counted only after the flag write succeeds, so a failed disable is not matched
                // by an enable.
                callCount++;
            }
            catch (Exception exception)
            {
                BService.Instance.ShowException(exception, null);
            }
        }

        protected void ParameterChangesDetectionEnable()
        {
            // Detection is restored only when every disable has been matched; the count may drop
            // below zero if enable is called more often.
            if (--callCount <= 0)
            {
                (_nativeParaSet.SearchBackward(typeof (ICom)) as ICom).ParameterChangesDetectionEnabled = true;
            }
        }

        #region Komponenten-Designer generierter Code

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.button1 = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button1.Location = new System.Drawing.Point(0, 0);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 0;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // SubParaAutomaticFunctionButton
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.button1);
            this.Name = "SubParaAutomaticFunctionButton";
            this.Size = new System.Drawing.Size(75, 23);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
