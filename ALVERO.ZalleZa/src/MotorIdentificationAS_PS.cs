/*
 * Edits the nominal motor data of a drive device and starts either a motor identification or a
 * calculation run on it. Init finds the device and its parameter set from the link object and
 * reads the motor type from the device. It then creates a MotorIdentSmartEnergy helper and an
 * ASPSMotor runner, and fills the boxes through SetMotorTypeAndValues. Before either run,
 * SetAndCheckValues copies the box texts into the helper and throws on the first out-of-range
 * value. DoCalculation then starts the run, and the control stays disabled until the runner's
 * Completed callback re-enables it on the UI thread.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.ControlLibrary;
using Vendor.DriveServiceTool.DeviceDataDefinitions;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.MathScopeInterface;
using Vendor.DriveServiceTool.SmartEnergyKernel;
using Vendor.DriveServiceTool.DigitalScope;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.SE.ZalleZa.Motoridentification;
using Vendor.DriveServiceTool.SE.ZalleZa.HelperClasses;

namespace Vendor.DriveServiceTool.SE.ZalleZa
{
    public class MotorIdentificationAS_PS : SignedAppli
    {
        #region Variables
        /// <summary>
        /// Stays Asm until Init reads MOT_TYPE from the device. It decides which fields are shown
        /// and written, and which supported motor types the runner receives.
        /// </summary>
        private AMotor.MotorType _motorType = AMotor.MotorType.Asm;
        
        /// <summary>
        /// Volatile so that reads through the IsCancel callback see writes from SetCancel and the
        /// click handlers, whichever thread makes them.
        /// </summary>
        private volatile bool _isCancel=false;
        IParaDevice _device;
        ICultureDictionary _dic;
        IMotorIdent _oMotorIdent;
        AMotor _motor;
        IParaSet _paraSet;
        /// <summary>
        /// Wraps the timer created in InitializeComponent. Null means polling is off: shutdown and
        /// Init set it to null, and Init then creates a new one.
        /// </summary>
        ITimerController _activateAllowedTimer;

        /// <summary>
        /// Resolves the dictionary for the best match of the UI culture on first use. On an
        /// exception or a null result it returns a new BDictionary without caching it, so the next
        /// access tries again. The rest of the class reads _dic directly rather than this property.
        /// </summary>
        public ICultureDictionary Dic
        {
            get
            {
                try
                {
                    if (_dic == null)
                        _dic = _device.CultureManager.GetAny(_device.CultureManager.GetBestMatching(BService.Instance.UiCulture));
                }
                catch (Exception)
                {
                    return new BDictionary();
                }
                if (_dic == null)
                    return new BDictionary();
                return _dic;
            }
        }
        
        /// <summary>
        /// The current text as it was on entering the box, so that the Leave handler can tell
        /// whether the user changed it.
        /// </summary>
        private string _nomC = string.Empty;
        #endregion Variables

        #region Construction
        /// <summary>
        /// Only builds the controls: no device, parameter set, helper, runner or timer are set up,
        /// so handlers that use them need the group constructor.
        /// </summary>
        public MotorIdentificationAS_PS() : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// All device-dependent setup happens in Init, which can run again later through
        /// RestoreValues.
        /// </summary>
        public MotorIdentificationAS_PS(IDmObject group)
            : base(group)
        {
            Init();
        }

        /// <summary>
        /// args[0] is resolved as a child of the current project; an empty array throws
        /// IndexOutOfRangeException before any setup runs.
        /// </summary>
        public MotorIdentificationAS_PS(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }
        #endregion Construction

        /// <summary>
        /// Shows the fields that fit the motor type and loads every value from the helper at index
        /// 0. Asm shows cos phi and hides the Kt, Kv and commutation controls. Any other type shows
        /// Kv and Kt with their checkbox states and hides the calculate button and the
        /// characteristic checkbox. The fields common to both types are loaded last.
        /// </summary>
        public void SetMotorTypeAndValues()
        {    
            if (_motorType == AMotor.MotorType.Asm)
            {
                textBox_Kt.Visible = false;
                textBox_Kv.Visible = false;
                label12.Visible = false;
                label2.Visible = false;
                checkBox_CommutationDetection.Visible = false;
                checkBox_Kt.Visible = false;
                checkBox_Kv.Visible = false;
                label15.Visible = false;
                label10.Text = string.Empty;
                labelCosPhi.Visible = true;
                textBox_CosPhi.Visible = true;

                // Cos phi is only read for Asm; for other types its box keeps its designer state.
                textBox_CosPhi.Text = _oMotorIdent.GetValue(ParaID.MOT_COSPHI, 0);
                checkBoxIncludeChar.Visible = true;
            }
            else
            {
                label15.Visible = true;
                buttonStartCalc.Visible = false;
                textBox_Kv.Text = _oMotorIdent.GetValue(ParaID.CONST_KV, 0);
                textBox_Kt.Text = _oMotorIdent.GetValue(ParaID.CONST_KT, 0);
                // Setting Checked raises CheckedChanged when the value changes. Those handlers
                // make the Kv/Kt boxes editable or read-only and write the same flag back to the
                // helper.
                checkBox_Kv.Checked = _oMotorIdent.IsConst_KvChecked;
                checkBox_Kt.Checked = _oMotorIdent.IsConst_KtChecked;
                checkBoxIncludeChar.Visible = false;
            }

            textBox_J.Text = _oMotorIdent.GetValue(ParaID.MOT_J, 0);
            textBox_Name.Text = _oMotorIdent.GetValue(ParaID.MOT_NAME, 0);
            textBox_Voltage.Text = _oMotorIdent.GetValue(ParaID.MOT_VNOM, 0);
            textBox_Current.Text = _oMotorIdent.GetValue(ParaID.MOT_CNOM, 0);
            textBox_Speed.Text = _oMotorIdent.GetValue(ParaID.MOT_SNOM, 0);
            textBox_Torque.Text = _oMotorIdent.GetValue(ParaID.MOT_TNOM, 0);
            textBox_Power.Text = _oMotorIdent.GetValue(ParaID.MOT_PNOM, 0);
            textBox_Frequency.Text = _oMotorIdent.GetValue(ParaID.MOT_FNOM, 0);
        }        
        /// <summary>
        /// Null means every field is written before the range checks.
        /// </summary>
        private void SetAndCheckValues()
        {
            SetAndCheckValues(null);
        }
        /// <summary>
        /// With a box, only the field whose control Name matches is written to the helper. The six
        /// range checks still always run. For example, passing textBox_Speed writes only speed,
        /// then checks voltage, current, speed, torque, power and frequency in that order. The
        /// first failure marks its box and throws, so later checks are skipped, while values
        /// already written stay in the helper.
        /// </summary>
        private void SetAndCheckValues(TextBox box)
        {
            // Removes earlier error icons so that only the current failure is marked.
            errorProvider1.Clear();

            if (box == null || textBox_Name.Name == box.Name)
                _oMotorIdent.SetValue(ParaID.MOT_NAME, 0, textBox_Name.Text);
            if (box == null || textBox_Voltage.Name == box.Name)
                _oMotorIdent.SetValue(ParaID.MOT_VNOM, 0, textBox_Voltage.Text);
            if (box == null || textBox_Current.Name == box.Name)
                _oMotorIdent.SetValue(ParaID.MOT_CNOM, 0, textBox_Current.Text);
            if (box == null || textBox_Speed.Name == box.Name)
                _oMotorIdent.SetValue(ParaID.MOT_SNOM, 0, textBox_Speed.Text);
            if (box == null || textBox_Frequency.Name == box.Name)
                _oMotorIdent.SetValue(ParaID.MOT_FNOM, 0, textBox_Frequency.Text);
            // Only the selected one of torque and power carries the typed text; the other is
            // written as "0". With torque selected and "5.5" in the power box, power is sent as
            // "0".
            if (radioButton_Torque.Checked)
            {
                if (box == null || textBox_Torque.Name == box.Name)
                    _oMotorIdent.SetValue(ParaID.MOT_TNOM, 0, textBox_Torque.Text);
            }
            else
                if (box == null || textBox_Torque.Name == box.Name)
                    _oMotorIdent.SetValue(ParaID.MOT_TNOM, 0, "0");
            if (radioButton_Power.Checked)
            {
                if (box == null || textBox_Power.Name == box.Name)
                { 
                   _oMotorIdent.SetValue(ParaID.MOT_PNOM, 0, textBox_Power.Text);
                }
            }
            else if (box == null || textBox_Power.Name == box.Name)
            {
                _oMotorIdent.SetValue(ParaID.MOT_PNOM, 0, "0");
            }
            // Asm writes cos phi; any other type writes Kv and Kt whatever their checkboxes show.
            if (_motorType == AMotor.MotorType.Asm)
            {
                if (box == null || textBox_CosPhi.Name == box.Name)
                    _oMotorIdent.SetValue(ParaID.MOT_COSPHI, 0, textBox_CosPhi.Text);
            }
            else
            {
                if (box == null || textBox_Kv.Name == box.Name)
                    _oMotorIdent.SetValue(ParaID.CONST_KV, 0, textBox_Kv.Text);
                if (box == null || textBox_Kt.Name == box.Name)
                    _oMotorIdent.SetValue(ParaID.CONST_KT, 0, textBox_Kt.Text);
            }
            // J, like name, cos phi, Kv and Kt, is written but not range-checked here.
            if (box == null || textBox_J.Name == box.Name)
                _oMotorIdent.SetValue(ParaID.MOT_J, 0, textBox_J.Text);

            // Each failing check puts a translated error icon, with 3 pixels of padding, on the
            // matching box, then throws an Exception naming the parameter id and index 0.
            if (_oMotorIdent.IsOutOfRange(ParaID.MOT_VNOM, 0))
            {
                errorProvider1.SetError(textBox_Voltage, _dic.Translate("Value out of range"));
                errorProvider1.SetIconPadding(textBox_Voltage, 3);
                throw new Exception(string.Format("Parameter [{0}/{1}] out of range", ParaID.MOT_VNOM, 0));
            }
            if (_oMotorIdent.IsOutOfRange(ParaID.MOT_CNOM, 0))
            {
                errorProvider1.SetError(textBox_Current, _dic.Translate("Value out of range"));
                errorProvider1.SetIconPadding(textBox_Current, 3);
                throw new Exception(string.Format("Parameter [{0}/{1}] out of range", ParaID.MOT_CNOM, 0));
            }
            if (_oMotorIdent.IsOutOfRange(ParaID.MOT_SNOM, 0))
            {
                errorProvider1.SetError(textBox_Speed, _dic.Translate("Value out of range"));
                errorProvider1.SetIconPadding(textBox_Speed, 3);
                throw new Exception(string.Format("Parameter [{0}/{1}] out of range", ParaID.MOT_SNOM, 0));
            }
            if (_oMotorIdent.IsOutOfRange(ParaID.MOT_TNOM, 0))
            {
                errorProvider1.SetError(textBox_Torque, _dic.Translate("Value out of range"));
                errorProvider1.SetIconPadding(textBox_Torque, 3);
                throw new Exception(string.Format("Parameter [{0}/{1}] out of range", ParaID.MOT_TNOM, 0));
            }
            if (_oMotorIdent.IsOutOfRange(ParaID.MOT_PNOM, 0))
            {
                errorProvider1.SetError(textBox_Power, _dic.Translate("Value out of range"));
                errorProvider1.SetIconPadding(textBox_Power, 3);
                throw new Exception(string.Format("Parameter [{0}/{1}] out of range", ParaID.MOT_PNOM, 0));
            }
            if (_oMotorIdent.IsOutOfRange(ParaID.MOT_FNOM, 0))
            {
                errorProvider1.SetError(textBox_Frequency, _dic.Translate("Value out of range"));
                errorProvider1.SetIconPadding(textBox_Frequency, 3);
                throw new Exception(string.Format("Parameter [{0}/{1}] out of range", ParaID.MOT_FNOM, 0));
            }
        }

        /// <summary>
        /// Passed as a callback to the helper and the runner so they can read the cancel flag.
        /// </summary>
        public bool IsCancel()
        {
            return _isCancel;
        }

        /// <summary>
        /// Passed to the runner so that it can set the cancel flag itself.
        /// </summary>
        public void SetCancel(bool cancel)
        {
            _isCancel = cancel;
        }

        #region Methoden
        /// <summary>
        /// Tears down and rebuilds the whole control. It saves the torque/power selection first so
        /// the selection survives the rebuild.
        /// </summary>
        private void Init()
        {
            bool bPower = false, bTorque = false;

            // On the first call from the constructor the radio buttons do not exist yet, so both
            // flags stay false.
            if (radioButton_Torque != null && radioButton_Power != null)
            {
                bPower = radioButton_Power.Checked;
                bTorque = radioButton_Torque.Checked;
            }
            // Stops the old polling so its tick does not run against controls that are about to be
            // disposed.
            if (_activateAllowedTimer != null)
            {
                _activateAllowedTimer.Stop();
                _activateAllowedTimer = null;
            }
            // Disposes the old container (timer and error provider) and the old panel with all its
            // child controls before InitializeComponent replaces every control field.
            if (components != null)
                components.Dispose();
            if (panel1 != null)
                panel1.Dispose();

            InitializeComponent();
            GetActualDevice();
            GetParaSet();
            // Set directly here, because SetAndCheckValues and the dialogs use _dic rather than
            // the Dic property.
            _dic = _device.CultureManager.GetAny(_device.CultureManager.GetBestMatching(BService.Instance.UiCulture));

            ParaView = paraView1;
            paraView1.ParentControl = this;


            // Reads MOT_TYPE as ushort from the device and casts it to the enum. This value later
            // has to match the parameter set before a run may start.
            _motorType = (AMotor.MotorType)(_device as SmartEnergy).GetParaVal<ushort>(ParaID.MOT_TYPE, 0);

            panel2.BackgroundImage = _motorType == AMotor.MotorType.Asm ? Properties.Resource.MotorAsynchron_98_42x42 : Properties.Resource.MotorSynchron_97_42x42;

            // The helper receives the cancel and progress callbacks and is then checked against
            // the device.
            _oMotorIdent = new MotorIdentSmartEnergy(IsCancel, ProgressChanged);
            _oMotorIdent.CheckSupport(_device as SmartEnergy);
            // Fills the format placeholder in the label's resource text with "AS" or "PS". The
            // label is recreated on every Init, so the placeholder is present again on each call.
            label16.Text = string.Format(label16.Text, _motorType == AMotor.MotorType.Asm ? "AS" : "PS");

            // Torque is the default selection; the block at the end of Init may replace it with
            // the saved one.
            radioButton_Torque.Checked = true;
            SetMotorTypeAndValues();

            _motor = null;
            _isCancel = false;
            // Both branches build the same runner type and differ only in the supported
            // identification and calculation types they pass.
            if (_motorType == AMotor.MotorType.Asm)
                _motor = new ASPSMotor(ProgressChanged, IsCancel, SetCancel, _device as SmartEnergy, _oMotorIdent, Motoridentification.SupportedMotorTypes.ASMIdentification, Motoridentification.SupportedMotorTypes.ASMCalculation, this);
            else
                _motor = new ASPSMotor(ProgressChanged, IsCancel, SetCancel, _device as SmartEnergy, _oMotorIdent, Motoridentification.SupportedMotorTypes.PSMIdentification, Motoridentification.SupportedMotorTypes.PSMCalculation, this);
            // Wraps the new designer timer (interval 1000 ms), then calls the tick handler once
            // directly. Whether that call polls and restarts the timer depends on what Stop
            // returns.
            _activateAllowedTimer = BService.Instance.GetTimerController(timer, this);
            timer_ActivateAllowedChecker_Tick(null, null);
            // Restores the saved selection only if one of the two was checked before the rebuild;
            // otherwise torque stays selected.
            if (bPower | bTorque)
            {
                radioButton_Power.Checked = bPower;
                radioButton_Torque.Checked = bTorque;
            }
        }
                 
        /// <summary>
        /// Runs the update on the main form's UI thread. A non-empty message is added to the
        /// message collection under the device name, and the progress view switches to marquee for
        /// the Marquee type. Any exception inside is swallowed, so a failed update never reaches
        /// the run.
        /// </summary>
        private void ProgressChanged(int progress, ProcessState prState)
        {
            ((BService.Instance as IRegisterService).MainForm).UIThread(delegate
            {
                try
                {
                    ProcessState pr = null;
                    pr = prState;
                    var msg = string.Empty;
                    if (pr.Message != string.Empty && pr != null)
                    {
                        BService.Instance.MessageCollection.AddDeviceInformation(pr.Message, _device.Name);
                        msg = pr.Message;
                    }
                    IProgressView ipv = BService.Instance.ProgressView;
                    ipv.IsMarquee = (pr.CurrentProgressType == ProcessState.ProgressType.Marquee);
                    // The percentage is assigned only when it differs from the value already
                    // shown.
                    if (progress != ipv.ValueInPercent)
                        ipv.ValueInPercent = progress;
                }
                catch
                {
                }
                
            });
        }
        
        /// <summary>
        /// Copies MOT_CNOM from the parameter set into the current box. It goes on only when Stop
        /// reports true, and restarts the timer in finally, so polling continues even when the read
        /// throws.
        /// </summary>
        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            if (_activateAllowedTimer == null)
                return;
            if (!_activateAllowedTimer.Stop())
                return;
            try
            {
                double dVal = _paraSet.Parameter(ParaID.MOT_CNOM)[0].DirectAsDouble;
                // Skipped while the box has focus so that the user's typing is not overwritten.
                // The text is compared first so that an equal value does not reassign it.
                if (!textBox_Current.Focused)
                    if (dVal.ToString() != textBox_Current.Text)
                        textBox_Current.Text = dVal.ToString();
            }
            finally
            {
                if (_activateAllowedTimer != null)
                    _activateAllowedTimer.Start();
            }
        }
        
        /// <summary>
        /// Walks backward from the link object to the first IParaDevice. The "as" cast leaves
        /// _device null when the object found is not one.
        /// </summary>
        private void GetActualDevice()
        {
            _device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        /// <summary>
        /// Takes the first IParaSet found under the device. The timer, the focus handlers and the
        /// motor-type check all read parameters from it.
        /// </summary>
        private void GetParaSet()
        {
            _paraSet = _device.SearchFirst(typeof(IParaSet)) as IParaSet;
        }

        /// <summary>
        /// Ends polling when the parameter view shuts down; only a later Init creates a new timer.
        /// </summary>
        private void paraView1_AfterShutDown(IParaView view)
        {
            if (_activateAllowedTimer != null)
            {
                _activateAllowedTimer.Stop();
                _activateAllowedTimer = null;
            }
        }
        #endregion Methoden

        #region UI

        #region Right side controls

        /// <summary>
        /// A ticked box makes the constant editable and tells the helper to treat it as given.
        /// </summary>
        private void checkBox_Kt_CheckedChanged(object sender, EventArgs e)
        {
            textBox_Kt.ReadOnly = !checkBox_Kt.Checked;
            _oMotorIdent.IsConst_KtChecked = checkBox_Kt.Checked;
        }

        private void checkBox_Kv_CheckedChanged(object sender, EventArgs e)
        {
            textBox_Kv.ReadOnly = !checkBox_Kv.Checked;
            _oMotorIdent.IsConst_KvChecked = checkBox_Kv.Checked;
        }

        /// <summary>
        /// Only the selected quantity is editable, and SetAndCheckValues sends "0" for the other
        /// one.
        /// </summary>
        private void radioButton_Power_CheckedChanged(object sender, EventArgs e)
        {
            textBox_Power.ReadOnly = !radioButton_Power.Checked;
        }

        private void radioButton_Torque_CheckedChanged(object sender, EventArgs e)
        {
            textBox_Torque.ReadOnly = !radioButton_Torque.Checked;
        }
        #endregion Right side controls

        /// <summary>
        /// Identification needs confirmation in the security note, optional commutation setup, a
        /// matching motor type, valid values and a cleared error state, in that order. Declining
        /// the note or the commutation dialog offers to restore the parameters. A motor-type
        /// mismatch returns without that offer.
        /// </summary>
        private void buttonStartIdent_Click(object sender, EventArgs e)
        {
            buttonStartIdent.Enabled = false;
            try
            {
                SecurityNote dlgSn = new SecurityNote(this);
                if(dlgSn.ShowDialog(this)!=DialogResult.OK)
                {
                    RestoreValues();
                    return;
                }
                if (checkBox_CommutationDetection.Checked)
                {
                    try
                    {
                        float fVal = 0F;
                        // A current that does not parse, or parses as zero, switches commutation
                        // detection off in the helper and in the checkbox. It then aborts with a
                        // warning and no restore offer.
                        if (!float.TryParse(textBox_Current.Text, out fVal))
                        {
                            BService.Instance.MessageCollection.AddWarning(new Exception(_dic.Translate("Invalid rated current")));
                            (_oMotorIdent as MotorIdentSmartEnergy).CommutationDetection = false;
                            checkBox_CommutationDetection.Checked = false;
                            return;
                        }
                        if (fVal == 0F)
                        {
                            BService.Instance.MessageCollection.AddWarning(new Exception(_dic.Translate("Invalid rated current")));
                            (_oMotorIdent as MotorIdentSmartEnergy).CommutationDetection = false;
                            checkBox_CommutationDetection.Checked = false;
                            return;
                        }
                        
                        // The text is parsed again here; it already passed the checks above.
                        CommutationSettings comSet = new CommutationSettings(_oMotorIdent, float.Parse(textBox_Current.Text), _device as SmartEnergy);
                        (_oMotorIdent as MotorIdentSmartEnergy).CommutationDetection = true;

                        if (comSet.ShowDialog() == DialogResult.Cancel)
                        {
                            RestoreValues();
                            return;
                        };
                    }
                    catch
                    {
                        // Any exception in the commutation block shows a failure message and
                        // offers a restore.
                        MessageBox.Show(this, _dic.Translate("Motoridentification failed"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        RestoreValues();
                        return;
                    }
                }
                _isCancel = false;
                GUIHelper.BringMessagesToFront();
                // If the read throws, the type stays 0 and is compared as that enum value. A
                // mismatch reports the group text, "Not supported" and the type found.
                int nMotorType = 0;
                try
                {
                    nMotorType = (int)_paraSet.Parameter(ParaID.MOT_TYPE)[0].DirectAsInt;
                }
                catch { }
                if (_motorType != (AMotor.MotorType)nMotorType)
                {
                    MessageBox.Show(this.FindForm(), Group.TextId + " -> " + _dic.Translate("Not supported") + " : " + (AMotor.MotorType)nMotorType, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                try
                {
                    SetAndCheckValues();
                    Stopwatch sw = new Stopwatch();
                    sw.Start();
                    // Pumps window messages until the whole-seconds part of the elapsed time
                    // exceeds 2, so the wait lasts about three seconds and other UI events keep
                    // running meanwhile.
                    while (sw.Elapsed.Seconds <= 2)
                    {
                        Application.DoEvents();
                    }
                    // A state value of 8 leads to the prompt about a pending error. Yes clears the
                    // device's error state; No reports failure and offers a restore.
                    if (_paraSet.Parameter(ParaID.SM_DRVCOM_ACTSTATE)[0].DirectAsUnsigned == 8)
                    {
                        if (MessageBox.Show(this, _dic.Translate("An error is pending, do you want to reset this error?"), "", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                        {
                            _device.ErrorState = false;
                        }
                        else
                        {
                            MessageBox.Show(this, _dic.Translate("Motoridentification failed"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            RestoreValues();
                            return;
                        }
                    }
                    (_oMotorIdent as MotorIdentBase).CurrentMotorAction = MotorIdentBase.MotorAction.IDENTIFICATION;
                    // Disables the whole control during the run. Completed uses UIThread to
                    // re-enable it on this control's thread.
                    this.Enabled = false;
                    
                    _motor.Completed = delegate()
                    {
                        this.UIThread(delegate
                        {
                            this.Enabled = true;
                        });
                    };

                    // Runs identification or calculation according to the CurrentMotorAction set
                    // just before.
                    _motor.DoCalculation();
                }
                catch (Exception ex)
                {
                    // Reached when validation or the start of the run throws. It re-enables the
                    // control before showing the exception.
                    this.Enabled = true;
                    BService.Instance.ShowException(ex, this);
                }
                

            }
            finally
            {
                // The button is re-enabled as soon as the handler returns, but it stays blocked
                // while the control itself is disabled.
                buttonStartIdent.Enabled = true;
            }
        }

        /// <summary>
        /// Calculation skips the security note, the commutation setup and the error-state check. A
        /// validation failure aborts before the control is disabled.
        /// </summary>
        private void buttonStartCalc_Click(object sender, EventArgs e)
        {
            buttonStartCalc.Enabled = false;
            try
            {
                _isCancel = false;
                GUIHelper.BringMessagesToFront();
                int nMotorType = 0;
                try
                {
                    nMotorType = (int)_paraSet.Parameter(ParaID.MOT_TYPE)[0].DirectAsInt;
                }
                catch { }
                if (_motorType != (AMotor.MotorType)nMotorType)
                {
                    MessageBox.Show(this.FindForm(), Group.TextId + " -> " + _dic.Translate("Not supported") + " : " + (AMotor.MotorType)nMotorType, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                try
                {
                    SetAndCheckValues();
                }
                catch (Exception ex)
                {
                    BService.Instance.ShowException(ex, this);
                    return;
                }

                (_oMotorIdent as MotorIdentBase).CurrentMotorAction = MotorIdentBase.MotorAction.CALCULATION;
                this.Enabled = false;
                _motor.Completed = delegate()
                {
                    this.UIThread(delegate
                    {
                        this.Enabled = true;
                    });
                };                
                try
                {
                    _motor.DoCalculation();
                }
                catch (Exception ex)
                {
                    this.Enabled = true;
                    BService.Instance.ShowException(ex, this);
                }
            }
            finally
            {
                buttonStartCalc.Enabled = true;
            }
        }

        private void label6_Click(object sender, EventArgs e)
        {

        }

        private void panel3_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Asks first; No changes nothing. Yes restores the helper's values and then rebuilds the
        /// control through Init. A failure is shown with a fixed text.
        /// </summary>
        private void RestoreValues()
        {
            if (MessageBox.Show(this, _dic.Translate("restore all changed parameters?"), "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                try
                {
                    (_oMotorIdent as MotorIdentBase).Restore();
                    Init();
                }
                catch (Exception ex)
                {
                    BService.Instance.ShowException(ex, "restore all parameters failed!");
                }
        }
        #endregion UI
        private void textBox_Current_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The flag only takes effect for Asm, since the checkbox is hidden for other types.
        /// </summary>
        private void checkBoxIncludeChar_CheckedChanged(object sender, EventArgs e)
        {
            _oMotorIdent.Lh_Curve = checkBoxIncludeChar.Checked;
        }

        /// <summary>
        /// Remembers the text for the Leave handler and writes the parsed value straight to
        /// MOT_CNOM. Parsing uses NumberStyles.Any and the current culture; a value that does not
        /// parse writes nothing.
        /// </summary>
        private void textBox_Current_Enter(object sender, EventArgs e)
        {
            _nomC = textBox_Current.Text;
            double dNomCurr = 0.0;
            if (Double.TryParse(textBox_Current.Text, System.Globalization.NumberStyles.Any, null, out dNomCurr))
                _paraSet.Parameter(ParaID.MOT_CNOM)[0].DirectAsDouble = dNomCurr;
        }

        /// <summary>
        /// Acts only when the text changed since entering the box. It writes the parsed value and
        /// offers a restart. Yes saves the device, shows any save error, and restarts it even when
        /// the save failed.
        /// </summary>
        private void textBox_Current_Leave(object sender, EventArgs e)
        {
            if (_nomC != textBox_Current.Text)
            {
                double dNomCurr = 0.0;
                if (Double.TryParse(textBox_Current.Text, System.Globalization.NumberStyles.Any, null, out dNomCurr))
                    _paraSet.Parameter(ParaID.MOT_CNOM)[0].DirectAsDouble = dNomCurr;

                if (MessageBox.Show(this.FindForm(), _dic.Translate("If you have changed motor nominal current, you have to restart the device. Do you want to restart now?"), "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    try
                    {
                        (_device as SmartEnergy).Save();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }

                    (_device as SmartEnergy).RestartWithGui();
                }
            }
        }

        #region Designer
        /// <summary>
        /// Holds the timer and the error provider; it is disposed here on Dispose and also by Init
        /// before a rebuild.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Frees the component container on explicit disposal before the base class releases the
        /// rest.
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
        /// Builds every control. Init calls it again, so all control fields get new instances each
        /// time. Power, Kt and Kv boxes start read-only, and the timer interval is 1000 ms.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MotorIdentificationAS_PS));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.labelCosPhi = new System.Windows.Forms.Label();
            this.checkBoxIncludeChar = new System.Windows.Forms.CheckBox();
            this.textBox_CosPhi = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_J = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.radioButton_Power = new System.Windows.Forms.RadioButton();
            this.radioButton_Torque = new System.Windows.Forms.RadioButton();
            this.textBox_Power = new System.Windows.Forms.TextBox();
            this.textBox_Torque = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.checkBox_CommutationDetection = new System.Windows.Forms.CheckBox();
            this.checkBox_Kt = new System.Windows.Forms.CheckBox();
            this.checkBox_Kv = new System.Windows.Forms.CheckBox();
            this.textBox_Kt = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.textBox_Kv = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.textBox_Frequency = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.textBox_Speed = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.textBox_Current = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.textBox_Voltage = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox_Name = new System.Windows.Forms.TextBox();
            this.buttonStartCalc = new System.Windows.Forms.Button();
            this.buttonStartIdent = new System.Windows.Forms.Button();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // paraView1
            // 
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.Name = "paraView1";
            this.paraView1.TabStop = false;
            this.paraView1.AfterShutDown += new Vendor.DriveServiceTool.IFrame.IParaViewHandler(this.paraView1_AfterShutDown);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.paraView1);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // panel3
            // 
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Controls.Add(this.labelCosPhi);
            this.panel3.Controls.Add(this.checkBoxIncludeChar);
            this.panel3.Controls.Add(this.textBox_CosPhi);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.textBox_J);
            this.panel3.Controls.Add(this.label18);
            this.panel3.Controls.Add(this.label10);
            this.panel3.Controls.Add(this.label21);
            this.panel3.Controls.Add(this.label15);
            this.panel3.Controls.Add(this.panel6);
            this.panel3.Controls.Add(this.label17);
            this.panel3.Controls.Add(this.label16);
            this.panel3.Controls.Add(this.checkBox_CommutationDetection);
            this.panel3.Controls.Add(this.checkBox_Kt);
            this.panel3.Controls.Add(this.checkBox_Kv);
            this.panel3.Controls.Add(this.textBox_Kt);
            this.panel3.Controls.Add(this.label12);
            this.panel3.Controls.Add(this.textBox_Kv);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.panel2);
            this.panel3.Controls.Add(this.textBox_Frequency);
            this.panel3.Controls.Add(this.label13);
            this.panel3.Controls.Add(this.label14);
            this.panel3.Controls.Add(this.textBox_Speed);
            this.panel3.Controls.Add(this.label7);
            this.panel3.Controls.Add(this.label8);
            this.panel3.Controls.Add(this.textBox_Current);
            this.panel3.Controls.Add(this.label5);
            this.panel3.Controls.Add(this.label6);
            this.panel3.Controls.Add(this.textBox_Voltage);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.textBox_Name);
            this.panel3.Controls.Add(this.buttonStartCalc);
            this.panel3.Controls.Add(this.buttonStartIdent);
            this.panel3.Name = "panel3";
            this.panel3.Paint += new System.Windows.Forms.PaintEventHandler(this.panel3_Paint);
            // 
            // labelCosPhi
            // 
            this.labelCosPhi.AutoEllipsis = true;
            resources.ApplyResources(this.labelCosPhi, "labelCosPhi");
            this.labelCosPhi.Name = "labelCosPhi";
            this.labelCosPhi.Tag = "";
            // 
            // checkBoxIncludeChar
            // 
            resources.ApplyResources(this.checkBoxIncludeChar, "checkBoxIncludeChar");
            this.checkBoxIncludeChar.Name = "checkBoxIncludeChar";
            this.checkBoxIncludeChar.UseVisualStyleBackColor = true;
            this.checkBoxIncludeChar.CheckedChanged += new System.EventHandler(this.checkBoxIncludeChar_CheckedChanged);
            // 
            // textBox_CosPhi
            // 
            resources.ApplyResources(this.textBox_CosPhi, "textBox_CosPhi");
            this.textBox_CosPhi.Name = "textBox_CosPhi";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // textBox_J
            // 
            resources.ApplyResources(this.textBox_J, "textBox_J");
            this.textBox_J.Name = "textBox_J";
            // 
            // label18
            // 
            this.label18.AutoEllipsis = true;
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label21
            // 
            this.label21.AutoEllipsis = true;
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // label15
            // 
            this.label15.AutoEllipsis = true;
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // panel6
            // 
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.radioButton_Power);
            this.panel6.Controls.Add(this.radioButton_Torque);
            this.panel6.Controls.Add(this.textBox_Power);
            this.panel6.Controls.Add(this.textBox_Torque);
            this.panel6.Controls.Add(this.label9);
            this.panel6.Controls.Add(this.label11);
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Name = "panel6";
            // 
            // radioButton_Power
            // 
            resources.ApplyResources(this.radioButton_Power, "radioButton_Power");
            this.radioButton_Power.Name = "radioButton_Power";
            this.radioButton_Power.TabStop = true;
            this.radioButton_Power.UseVisualStyleBackColor = true;
            this.radioButton_Power.CheckedChanged += new System.EventHandler(this.radioButton_Power_CheckedChanged);
            // 
            // radioButton_Torque
            // 
            resources.ApplyResources(this.radioButton_Torque, "radioButton_Torque");
            this.radioButton_Torque.Name = "radioButton_Torque";
            this.radioButton_Torque.TabStop = true;
            this.radioButton_Torque.UseVisualStyleBackColor = true;
            this.radioButton_Torque.CheckedChanged += new System.EventHandler(this.radioButton_Torque_CheckedChanged);
            // 
            // textBox_Power
            // 
            resources.ApplyResources(this.textBox_Power, "textBox_Power");
            this.textBox_Power.Name = "textBox_Power";
            this.textBox_Power.ReadOnly = true;
            // 
            // textBox_Torque
            // 
            resources.ApplyResources(this.textBox_Torque, "textBox_Torque");
            this.textBox_Torque.Name = "textBox_Torque";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // label17
            // 
            this.label17.AutoEllipsis = true;
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // label16
            // 
            this.label16.AutoEllipsis = true;
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // checkBox_CommutationDetection
            // 
            resources.ApplyResources(this.checkBox_CommutationDetection, "checkBox_CommutationDetection");
            this.checkBox_CommutationDetection.Name = "checkBox_CommutationDetection";
            this.checkBox_CommutationDetection.UseVisualStyleBackColor = true;
            // 
            // checkBox_Kt
            // 
            resources.ApplyResources(this.checkBox_Kt, "checkBox_Kt");
            this.checkBox_Kt.Name = "checkBox_Kt";
            this.checkBox_Kt.UseVisualStyleBackColor = true;
            this.checkBox_Kt.CheckedChanged += new System.EventHandler(this.checkBox_Kt_CheckedChanged);
            // 
            // checkBox_Kv
            // 
            resources.ApplyResources(this.checkBox_Kv, "checkBox_Kv");
            this.checkBox_Kv.Name = "checkBox_Kv";
            this.checkBox_Kv.UseVisualStyleBackColor = true;
            this.checkBox_Kv.CheckedChanged += new System.EventHandler(this.checkBox_Kv_CheckedChanged);
            // 
            // textBox_Kt
            // 
            resources.ApplyResources(this.textBox_Kt, "textBox_Kt");
            this.textBox_Kt.Name = "textBox_Kt";
            this.textBox_Kt.ReadOnly = true;
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // textBox_Kv
            // 
            resources.ApplyResources(this.textBox_Kv, "textBox_Kv");
            this.textBox_Kv.Name = "textBox_Kv";
            this.textBox_Kv.ReadOnly = true;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // textBox_Frequency
            // 
            resources.ApplyResources(this.textBox_Frequency, "textBox_Frequency");
            this.textBox_Frequency.Name = "textBox_Frequency";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // textBox_Speed
            // 
            resources.ApplyResources(this.textBox_Speed, "textBox_Speed");
            this.textBox_Speed.Name = "textBox_Speed";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // textBox_Current
            // 
            resources.ApplyResources(this.textBox_Current, "textBox_Current");
            this.textBox_Current.Name = "textBox_Current";
            this.textBox_Current.TextChanged += new System.EventHandler(this.textBox_Current_TextChanged);
            this.textBox_Current.Enter += new System.EventHandler(this.textBox_Current_Enter);
            this.textBox_Current.Leave += new System.EventHandler(this.textBox_Current_Leave);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            this.label6.Click += new System.EventHandler(this.label6_Click);
            // 
            // textBox_Voltage
            // 
            resources.ApplyResources(this.textBox_Voltage, "textBox_Voltage");
            this.textBox_Voltage.Name = "textBox_Voltage";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // textBox_Name
            // 
            resources.ApplyResources(this.textBox_Name, "textBox_Name");
            this.textBox_Name.Name = "textBox_Name";
            this.textBox_Name.Tag = "PN_MOT_Name";
            // 
            // buttonStartCalc
            // 
            resources.ApplyResources(this.buttonStartCalc, "buttonStartCalc");
            this.buttonStartCalc.Name = "buttonStartCalc";
            this.buttonStartCalc.UseVisualStyleBackColor = true;
            this.buttonStartCalc.Click += new System.EventHandler(this.buttonStartCalc_Click);
            // 
            // buttonStartIdent
            // 
            resources.ApplyResources(this.buttonStartIdent, "buttonStartIdent");
            this.buttonStartIdent.Name = "buttonStartIdent";
            this.buttonStartIdent.UseVisualStyleBackColor = true;
            this.buttonStartIdent.Click += new System.EventHandler(this.buttonStartIdent_Click);
            // 
            // timer
            // 
            this.timer.Interval = 1000;
            this.timer.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // MotorIdentificationAS_PS
            // 
            this.Controls.Add(this.panel1);
            this.Description = "Edit drives motoridentification";
            this.DesignedBy = "Alex Sample";
            this.DesignedFor = "SmartEnergy";
            this.Guid = new System.Guid("bedd4d0e-0c2e-45c0-9249-63523488734b");
            this.Name = "MotorIdentificationAS_PS";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Control fields are replaced on every Init, so no reference to them should be kept
        /// outside this class.
        /// </summary>
        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Button buttonStartCalc;
        private System.Windows.Forms.Button buttonStartIdent;
        private System.Windows.Forms.CheckBox checkBox_CommutationDetection;
        private System.Windows.Forms.CheckBox checkBox_Kt;
        private System.Windows.Forms.CheckBox checkBox_Kv;
        private System.Windows.Forms.TextBox textBox_Kt;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox textBox_Kv;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox textBox_Frequency;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox textBox_Speed;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBox_Current;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBox_Voltage;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox_Name;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.TextBox textBox_Torque;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBox_Power;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.RadioButton radioButton_Power;
        private System.Windows.Forms.RadioButton radioButton_Torque;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox textBox_J;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox_CosPhi;
        private System.Windows.Forms.Label labelCosPhi;
        private System.Windows.Forms.CheckBox checkBoxIncludeChar;
        #endregion Designer
    }
}
