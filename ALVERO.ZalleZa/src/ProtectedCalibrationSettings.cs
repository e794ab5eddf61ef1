/*
 * Runs four guided calibration routines against a connected parameter device; each one writes
 * values into device parameters and then polls status parameters until the device reports the
 * expected value or bit pattern. Each routine button passes its routine to CallWaitProgress, which
 * checks that the device is online and shows a marquee progress view. After a routine returns,
 * CallWaitProgress restarts the device; after a failure, it restarts only if the user agrees. All
 * routines share _paraSet for reads and writes, _dic for translated prompts, and three polling
 * helpers that throw once five seconds pass. Init must run before any routine, because it resolves
 * the device, the parameter set and the dictionary.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.SE.ZalleZa.Controls;
using Vendor.DriveServiceTool.SmartEnergyKernel;
using Vendor.DriveServiceTool.Tools;

// ReSharper disable once CheckNamespace

namespace Vendor.DriveServiceTool.SE.ZalleZa
    {
        /// <summary>
        /// LinkObject, ParaView, CloseRegister, Description, DesignedBy, DesignedFor and Guid are
        /// used here but not declared in this class, so they come from the base class.
        /// </summary>
        public class ProtectedCalibrationSettings : ParaApplications.SignedAppli
        {
            #region Local vars

            /// <summary>
            /// Found by searching backward from LinkObject. It serves the online check, the culture
            /// lookup, finding the ICom whose change detection each routine switches off, and the
            /// SmartEnergy restart.
            /// </summary>
            private IParaDevice _device;
            /// <summary>
            /// Every parameter read and write in the routines and polling helpers goes through
            /// Parameter(id)[subId] on this set.
            /// </summary>
            private IParaSet _paraSet;
            /// <summary>
            /// Only stopped, started and set to null in this class. The tick handler picks its path
            /// from whether this is null and whether Stop() returns true.
            /// </summary>
            private ITimerController _activateAllowedTimer;
            /// <summary>
            /// Every prompt, progress text and exception message is passed through Translate, so
            /// this must be set before any routine or polling helper runs.
            /// </summary>
            private ICultureDictionary _dic;

            #endregion

            #region Controls

            private System.ComponentModel.IContainer components;
            /// <summary>
            /// Becomes the base ParaView, and its AfterShutDown event releases the timer
            /// controller.
            /// </summary>
            private global::Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
            private Panel panel1;
            private global::Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView2;
            /// <summary>
            /// Fires every 1000 ms, as set in InitializeComponent, and runs
            /// timer_ActivateAllowedChecker_Tick.
            /// </summary>
            private Timer timer_ActivateAllowedChecker;
            /// <summary>
            /// Clicking buttonNetzSync runs U_Grid_Calib, buttonCurrent runs I_Grid_Calib,
            /// buttonDCStromwandler runs I_DC_Highres_Calib and buttonZwischenkreis runs
            /// U_Dc_Calib, each through CallWaitProgress.
            /// </summary>
            private Button buttonNetzSync;
            private Button buttonCurrent;
            private Button buttonDCStromwandler;
            private Button buttonZwischenkreis;
            /// <summary>
            /// Opens the password dialog whose OK result makes buttonNetzSync, buttonZwischenkreis
            /// and labelWarning visible.
            /// </summary>
            private Button buttonAdvancedSettings;
            private Label labelWarning;

            #endregion

            #region Constructors/Init
            /// <summary>
            /// Only builds the controls and never calls Init, so _device, _paraSet and _dic stay
            /// null and any routine or polling helper throws on an instance made this way.
            /// </summary>
            public ProtectedCalibrationSettings()
            {
                InitializeComponent();
            }

            /// <summary>
            /// Passes group to the base constructor, so Init can resolve the device from LinkObject
            /// once the controls exist.
            /// </summary>
            public ProtectedCalibrationSettings(IDmObject group)
                : base(group)
            {
                InitializeComponent();
                Init();
                ParaView = paraView1;
                paraView1.ParentControl = this;
            }

            /// <summary>
            /// args[0] is looked up as a child of the current project and handed to the group
            /// constructor; an empty array throws IndexOutOfRangeException before any control is
            /// built.
            /// </summary>
            public ProtectedCalibrationSettings(string[] args)
                : this(BService.Instance.Project.ChildAt(args[0]))
            {
            }

            private void Init()
            {
                ParaView = paraView1;
                paraView1.ParentControl = this;
                // Lets the timer controller be stopped and dropped when the view shuts down.
                paraView1.AfterShutDown += paraView1_AfterShutDown;
                // Order matters: GetParaSet searches below _device and the dictionary lookup reads
                // _device, so the device must be resolved first or both later lines throw
                // NullReferenceException.
                GetActualDevice();
                GetParaSet();
                // Loads the device dictionary for the culture that GetBestMatching returns for the
                // UI culture.
                _dic = _device.CultureManager.GetAny(_device.CultureManager.GetBestMatching(BService.Instance.UiCulture));
            }

            /// <summary>
            /// Blocks the calling UI thread until Parameter(id)[subId] reads exactly refVal,
            /// rereading with no pause between reads. If more than 5 s pass first, it throws, and
            /// the routine's own catch or CallWaitProgress handles that. For example, after 13649
            /// is written to DV_CAL_ACCESSSSAVECALIB[7], the routines wait here for that sub-index
            /// to read 1.
            /// </summary>
            public void PollParameterValue(uint id, uint subId, uint refVal)
            {
                // Shows the matching ParaID field name when one exists, otherwise the numeric id,
                // next to the sub-index.
                BService.Instance.ProgressView.Text = string.Format(_dic.Translate("Polling value for [{0}/{1}]"), GetNameForValue(id), subId);
                var timeout_seconds = 5;
                var watch = new Stopwatch();
                watch.Start();
                // The first read comes before the loop, so a value that already matches returns at
                // once without consulting the stopwatch.
                var readValue = _paraSet.Parameter(id)[subId].DirectAsUnsigned;
                while (readValue != refVal)
                {
                    readValue = _paraSet.Parameter(id)[subId].DirectAsUnsigned;
                    // The timeout is checked only after each fresh read, so a value that matches
                    // on the last read before the deadline still passes.
                    if (watch.Elapsed.TotalSeconds > timeout_seconds)
                    {
                        throw new Exception(string.Format(_dic.Translate("Timout reached for parameter [{0}/{1}]"), id, subId));
                    }
                }
                watch.Stop();
            }

            /// <summary>
            /// Same loop as the uint overload, but it compares DirectAsDouble with refVal widened
            /// to double by exact equality. Its only caller passes -1f, which converts exactly.
            /// </summary>
            public void PollParameterValue(uint id, uint subId, float refVal)
            {
                BService.Instance.ProgressView.Text = string.Format(_dic.Translate("Polling value for [{0}/{1}]"), GetNameForValue(id), subId);
                var timeout_seconds = 5;
                var watch = new Stopwatch();
                watch.Start();
                var readValue = _paraSet.Parameter(id)[subId].DirectAsDouble;
                while (readValue != refVal)
                {
                    readValue = _paraSet.Parameter(id)[subId].DirectAsDouble;
                    if (watch.Elapsed.TotalSeconds > timeout_seconds)
                    {
                        throw new Exception(string.Format(_dic.Translate("Timout reached for parameter [{0}/{1}]"), id, subId));
                    }
                }
                watch.Stop();
            }

            public string GetNameForValue(uint value)
            {
                // Scans the public static fields of ParaID by reflection and unboxes each one to
                // uint, so every such field must hold a uint or the cast throws
                // InvalidCastException.
                var names = typeof (ParaID).GetFields(System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public).Where(x=> (uint)x.GetValue(null) == value ).Select(x=> x.Name);
                // Returns the first matching name that GetFields yields; with no match the decimal
                // text is returned, so 42 becomes "42".
                if (names.Any()) return names.FirstOrDefault();
                return value.ToString();

            }

            /// <summary>
            /// Reads once, then loops until CheckReadValue accepts the read. Each pass checks the
            /// timeout, rereads and sleeps 100 ms, so about 50 rereads fit in the 5 s window before
            /// it throws.
            /// </summary>
            public void PollBitParameter(uint id, uint subid, uint compareValue, uint maskedValue)
            {
                BService.Instance.ProgressView.Text = string.Format(_dic.Translate("Polling bitvalue for [{0}/{1}]"), GetNameForValue(id), subid);
                var timeout_seconds = 5;
                var readValue = (uint)_paraSet.Parameter(id)[subid].DirectAsUnsigned;
                var watch = new Stopwatch();
                watch.Start();
                while (!CheckReadValue(readValue, compareValue, maskedValue))
                {
                    if (watch.Elapsed.TotalSeconds > timeout_seconds)
                    {
                        throw new Exception(string.Format(_dic.Translate("Timout reached for parameter [{0}/{1}]"), id, subid));
                    }
                    readValue = (uint)_paraSet.Parameter(id)[subid].DirectAsUnsigned;
                    System.Threading.Thread.Sleep(100);
                }
                watch.Stop();
            }

            /// <summary>
            /// Compares only the bits selected by maskedValue: each selected bit of lastReadValue
            /// must equal the same bit of refValue, and unselected bits are ignored. Example with
            /// mask 192 and ref 192 (bits 6 and 7): a read of 0xC5 has both bits set and returns
            /// true, while 0x85 has bit 6 clear and returns false.
            /// </summary>
            public bool CheckReadValue(uint lastReadValue, uint refValue, uint maskedValue)
            {
                var result = true;
                // The size of uint in bytes times 8 gives 32 bit positions to test.
                var size = Marshal.SizeOf(typeof (uint)) * 8;
                for (var x = 0; x < size; x++)
                {
                    // Math.Pow(2, x) cast to int selects bit x, and only bits that the mask
                    // selects are examined.
                    if (Convert.ToBoolean(maskedValue & (int) Math.Pow(2, x)))
                    {
                        if (Convert.ToBoolean(refValue & (int) Math.Pow(2, x)))
                        {
                            // A bit that refValue wants set passes only if the read also has it
                            // set.
                            if (Convert.ToBoolean(lastReadValue & (int) Math.Pow(2, x))) continue;
                            result = false;
                        }
                        else if (!Convert.ToBoolean(refValue & (int) Math.Pow(2, x)))
                        {
                            // A bit that refValue wants clear fails the comparison if the read has
                            // it set.
                            if (Convert.ToBoolean(lastReadValue & (int) Math.Pow(2, x))) result = false;
                        }
                    }
                }
                return result;
            }

            /// <summary>
            /// With no controller, or when its Stop() returns false, CloseRegister runs directly
            /// and any exception propagates. Otherwise CloseRegister runs with its exception shown
            /// to the user, and the controller is started again afterwards.
            /// </summary>
            private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
            {
                if (_activateAllowedTimer == null || !_activateAllowedTimer.Stop())
                {
                    CloseRegister();
                    return;
                }
                try
                {
                    CloseRegister();
                }
                catch (Exception ex)
                {
                    BService.Instance.ShowException(ex, this);
                }
                finally
                {
                    // Rechecked before restarting, since paraView1_AfterShutDown sets the field to
                    // null.
                    if (_activateAllowedTimer != null)
                        _activateAllowedTimer.Start();
                }
            }

            /// <summary>
            /// Wraps a calibration routine with an online check, a marquee progress view, failure
            /// handling and a device restart. Both the success and failure paths cast _device to
            /// SmartEnergy, so the device must be of that type for a restart to work.
            /// </summary>
            public void CallWaitProgress(Action method)
            {
                // When the device is offline, only an error box appears; method never runs and no
                // restart follows.
                if (!_device.Online)
                {
                    MessageBox.Show(_dic.Translate("Device is not online!"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                var progressView = BService.Instance.ProgressView;
                // success becomes true whenever method returns without throwing. An early return
                // after the user cancels, or after invalid nominal input, therefore also produces
                // the finish messages and a restart.
                var success = false;
                try
                {
                    progressView.IsMarquee = true;
                    progressView.Show();
                    method();
                    success = true;
                }
                catch (Exception ex)
                {
                    success = false;
                    // Any exception from the routine shows its message with a restart offer;
                    // answering No leaves the device as the routine left it.
                    if (MessageBox.Show(this, string.Format("{0}\n\n{1}", ex.Message, _dic.Translate("The process was canceled. To rebuild the old parameter settings, you should restart the device. Restart now?")), "", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes)
                    {
                        var se = _device as SmartEnergy;
                        se.RestartWithGui();
                    }
                }
                finally
                {
                    // Runs in every outcome, after the failure prompt and any restart it
                    // triggered, and before the success messages.
                    progressView.Close();
                }
                // On success the two information boxes appear in turn, and then the device is
                // restarted without asking.
                if (success)
                {
                    MessageBox.Show(FindForm(), _dic.Translate("Calibration finished"), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    MessageBox.Show(this, string.Format("{0}", _dic.Translate("The device must be restarted.")), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    var se = _device as SmartEnergy;
                    se.RestartWithGui();
                }
            }

            private void buttonNetzSync_Click(object sender, EventArgs e)
            {
                CallWaitProgress(U_Grid_Calib);
            }

            private void buttonCurrent_Click(object sender, EventArgs e)
            {
                CallWaitProgress(I_Grid_Calib);
            }

            private void buttonDCStromwandler_Click(object sender, EventArgs e)
            {
                CallWaitProgress(I_DC_Highres_Calib);
            }

            private void buttonZwischenkreis_Click(object sender, EventArgs e)
            {
                CallWaitProgress(U_Dc_Calib);
            }

            /// <summary>
            /// Calibrates the DC sensor: it checks that precalibration bits are set, measures an
            /// offset with no current, then either stores a nominal current or measures a gain with
            /// an embossed current. Each measurement is bracketed by writing 13649 to
            /// DV_CAL_ACCESSSSAVECALIB[7] and waiting for 1, then writing 23649 and waiting for 0.
            /// </summary>
            private void I_DC_Highres_Calib()
            {
                // The ICom found backward from the device has its parameter change detection
                // switched off for the whole routine. The finally block switches it back on even
                // after an exception or an early return.
                try
                {
                    ((ICom) _device.SearchBackward(typeof (ICom))).ParameterChangesDetectionEnabled = false;
                    try
                    {
                        // Requires bits 6 and 7 of DV_CAL_STATE[0] (192 = 128 + 64) within 5 s.
                        // Any exception from this poll, not only the timeout, is replaced by the
                        // precalibration message.
                        PollBitParameter(ParaID.DV_CAL_STATE, 0, 192, 192);
                    }
                    catch
                    {
                        throw new Exception(_dic.Translate("Precalibration of X5 not done. Please contact your service provider."));
                    }
                    _paraSet.Parameter(ParaID.DV_CAL_ACCESSSSAVECALIB)[7].DirectAsInt = 13649;
                    PollParameterValue(ParaID.DV_CAL_ACCESSSSAVECALIB, 7, 1);
                    MessageBox.Show(FindForm(), _dic.Translate("Do not energize current sensor IDC."), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Writing 0 to DV_CAL_IDC_HIGHRES[0] starts the offset step, and bit 0 of
                    // DV_CAL_STATE[3] marks it done.
                    WriteParameter(ParaID.DV_CAL_IDC_HIGHRES, 0, 0);
                    PollBitParameter(ParaID.DV_CAL_STATE, 3, 1, 1);
                    // The offset is kept in Vret0 for the nominal path; a value above 0.1 aborts
                    // before the bracket is closed.
                    var Vret0 = _paraSet.Parameter(ParaID.DV_CAL_IDC_HIGHRES_VOLTAGE)[0].DirectAsDouble;
                    if (Vret0 > 0.1)
                        throw new Exception(_dic.Translate("The offset current is too high, please check the current in the sensor and try again"));
                    MessageBox.Show(this, _dic.Translate("Offset measurement was successfull"), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    _paraSet.Parameter(ParaID.DV_CAL_ACCESSSSAVECALIB)[7].DirectAsInt = 23649;
                    PollParameterValue(ParaID.DV_CAL_ACCESSSSAVECALIB, 7, 0);
                    // Yes takes the nominal-current path, No takes the emboss path.
                    if (MessageBox.Show(_dic.Translate("Do you want to enter only nominal currents instead of calibration?"), "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Writes 17888 to DV_CAL_APPACCESSSAVECALIB[0] and waits for 1; the
                        // closing write of 27888 below has no poll after it.
                        WriteParameter(ParaID.DV_CAL_APPACCESSSAVECALIB, 0, 17888);
                        PollParameterValue(ParaID.DV_CAL_APPACCESSSAVECALIB, 0, 1);
                        double outVal;
                        double Inom = 200;
                        // The box is prefilled with 200 formatted to one decimal in the current
                        // culture, and TryParse also uses the current culture.
                        string strIdc = InputBox.ShowInputBox(Inom.ToString("F1"), "", _dic.Translate("Please enter the nominal current of dc sensor:"), typeof (double), _dic);
                        if (double.TryParse(strIdc, out outVal))
                        {
                            WriteParameter(ParaID.DV_CAL_IDC_HIGHRES_CURRENT, 1, outVal);
                            // The nominal current goes to sub-index 1, and bit 1 of
                            // DV_CAL_STATE[3] marks the step done.
                            PollBitParameter(ParaID.DV_CAL_STATE, 3, 2, 2);
                            var Vret2 = _paraSet.Parameter(ParaID.DV_CAL_IDC_HIGHRES_VOLTAGE)[1].DirectAsDouble;
                            // Stores offset plus reading, so Vret0 = 0.03 and Vret2 = 1.20 write
                            // 1.23 to DV_CAL_IDC_HIGHRES_VOLTAGE[1].
                            WriteParameter(ParaID.DV_CAL_IDC_HIGHRES_VOLTAGE, 1, Vret0 + Vret2);
                            WriteParameter(ParaID.DV_CAL_APPACCESSSAVECALIB, 0, 27888);
                        }
                        else
                        {
                            // Only a warning is shown and the method returns normally, so
                            // CallWaitProgress still reports success and restarts the device.
                            MessageBox.Show(_dic.Translate("Input is not valid"), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else // Emboss values
                    {
                        // Yes returns at once; the finally block restores detection and
                        // CallWaitProgress treats the return as success.
                        if (MessageBox.Show(_dic.Translate("The nominal current of the sensor must be embossed, otherwise calibration would fail. Would you like to abort now?"), "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            return;
                        // Reopens the bracket that was closed after the offset step.
                        _paraSet.Parameter(ParaID.DV_CAL_ACCESSSSAVECALIB)[7].DirectAsInt = 13649;
                        PollParameterValue(ParaID.DV_CAL_ACCESSSSAVECALIB, 7, 1);
                        var strip = InputBox.ShowInputBox("", "", _dic.Translate("Emboss the nominal current of DC current sensor and enter this value here:"), typeof (double), _dic);
                        var Inom = 0.0;
                        if (double.TryParse(strip, out Inom))
                            WriteParameter(ParaID.DV_CAL_IDC_HIGHRES, 1, Inom);
                        else throw new Exception(_dic.Translate("Entered value has wrong format!"));

                        // Bit 1 of DV_CAL_STATE[3] marks the gain step done before the gain
                        // reading is taken.
                        PollBitParameter(ParaID.DV_CAL_STATE, 3, 2, 2);
                        var Vret1 = _paraSet.Parameter(ParaID.DV_CAL_IDC_HIGHRES_VOLTAGE)[1].DirectAsDouble;
                        // A gain below 0.5 throws before the closing 23649 write, and
                        // CallWaitProgress then offers a restart.
                        if (Vret1 < 0.5)
                            throw new Exception(_dic.Translate("The current gain is too low, please check the current through the sensor and try again"));
                        MessageBox.Show(this, _dic.Translate("Current gain measurement was successfull"), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        System.Threading.Thread.Sleep(1000);
                        _paraSet.Parameter(ParaID.DV_CAL_ACCESSSSAVECALIB)[7].DirectAsInt = 23649;
                        PollParameterValue(ParaID.DV_CAL_ACCESSSSAVECALIB, 7, 0);
                    }
                }
                finally
                {
                    ((ICom) _device.SearchBackward(typeof (ICom))).ParameterChangesDetectionEnabled = true;
                }
            }

            /// <summary>
            /// Writes the value as a double and swallows any exception, so a failed write shows up
            /// only later, as a poll timeout or a wrong reading.
            /// </summary>
            protected void WriteParameter(uint id, uint subId, double value)
            {
                try
                {
                    _paraSet.Parameter(id)[subId].DirectAsDouble = value;
                }
                catch
                {

                }
            }

            /// <summary>
            /// Calibrates the three grid-sync voltage channels. The routine opens with 12222
            /// written to DV_CAL_ACCESSSSAVECALIB[0] and a wait for 1, and closes with 22222 and a
            /// wait for 0. Each step must be confirmed by the same bit in both DV_CAL_STATE[1] and
            /// DV_CAL_STATE[2].
            /// </summary>
            private void U_Grid_Calib()
            {
                try
                {
                    ((ICom) _device.SearchBackward(typeof (ICom))).ParameterChangesDetectionEnabled = false;
                    // Detection is already off here; Cancel returns through the finally block and
                    // counts as success in CallWaitProgress.
                    if (MessageBox.Show(FindForm(), _dic.Translate("Short UL1-3 of gridsynchronisation."), "", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.Cancel) return;
                    _paraSet.Parameter(ParaID.DV_CAL_ACCESSSSAVECALIB)[0].DirectAsInt = 12222;
                    PollParameterValue(ParaID.DV_CAL_ACCESSSSAVECALIB, 0, 1);
                    // Offset steps write 0 to the even sub-index s and wait for bit s: sub-index 0
                    // waits for 1, sub-index 2 for 4 and sub-index 4 for 16.
                    WriteParameter(ParaID.DV_CAL_GRIDVOLTAGE, 0, 0);
                    PollBitParameter(ParaID.DV_CAL_STATE, 1, 1, 1);
                    PollBitParameter(ParaID.DV_CAL_STATE, 2, 1, 1);
                    WriteParameter(ParaID.DV_CAL_GRIDVOLTAGE, 2, 0);
                    PollBitParameter(ParaID.DV_CAL_STATE, 1, 4, 4);
                    PollBitParameter(ParaID.DV_CAL_STATE, 2, 4, 4);
                    WriteParameter(ParaID.DV_CAL_GRIDVOLTAGE, 4, 0);
                    PollBitParameter(ParaID.DV_CAL_STATE, 1, 16, 16);
                    PollBitParameter(ParaID.DV_CAL_STATE, 2, 16, 16);
                    string strUL1 = InputBox.ShowInputBox("", "",
                                                          _dic.Translate(
                                                              "Set a dc voltage of approximately 90% of measuring range to UL1 and enter the measured voltage:"),
                                                          typeof (double), _dic);
                    // Measured voltages go to the odd sub-index s and wait for bit s: sub-index 1
                    // waits for 2, sub-index 3 for 8 and sub-index 5 for 32. Unparsable input
                    // throws before anything is written.
                    double UL1_real = 0;
                    if (double.TryParse(strUL1, out UL1_real))
                        WriteParameter(ParaID.DV_CAL_GRIDVOLTAGE, 1, UL1_real);
                    else throw new Exception(_dic.Translate("Entered value has wrong format!"));
                    PollBitParameter(ParaID.DV_CAL_STATE, 1, 2, 2);
                    PollBitParameter(ParaID.DV_CAL_STATE, 2, 2, 2);
                    string strUL2 = InputBox.ShowInputBox("", "",
                                                          _dic.Translate(
                                                              "Set a dc voltage of approximately 90% of measuring range to UL2 and enter the measured voltage:"),
                                                          typeof (double), _dic);
                    double UL2_real = 0;
                    if (double.TryParse(strUL2, out UL2_real))
                        WriteParameter(ParaID.DV_CAL_GRIDVOLTAGE, 3, UL2_real);
                    else throw new Exception(_dic.Translate("Entered value has wrong format!"));
                    PollBitParameter(ParaID.DV_CAL_STATE, 1, 8, 8);
                    PollBitParameter(ParaID.DV_CAL_STATE, 2, 8, 8);
                    string strUL3 = InputBox.ShowInputBox("", "",
                                                          _dic.Translate(
                                                              "Set a dc voltage of approximately 90% of measuring range to UL3 and enter the measured voltage:"),
                                                          typeof (double), _dic);
                    double UL3_toset = 0;
                    if (double.TryParse(strUL3, out UL3_toset))
                        WriteParameter(ParaID.DV_CAL_GRIDVOLTAGE, 5, UL3_toset);
                    else throw new Exception(_dic.Translate("Entered value has wrong format!"));
                    PollBitParameter(ParaID.DV_CAL_STATE, 1, 32, 32);
                    PollBitParameter(ParaID.DV_CAL_STATE, 2, 32, 32);
                    _paraSet.Parameter(ParaID.DV_CAL_ACCESSSSAVECALIB)[0].DirectAsInt = 22222;
                    PollParameterValue(ParaID.DV_CAL_ACCESSSSAVECALIB, 0, 0);
                }
                finally
                {
                    ((ICom) _device.SearchBackward(typeof (ICom))).ParameterChangesDetectionEnabled = true;
                }
            }

            /// <summary>
            /// Calibrates the three grid current sensors. It first checks precalibration bits, then
            /// measures the three offsets, then either stores nominal currents or measures gains
            /// with embossed currents. The measurements use the same 13649/23649 bracket on
            /// DV_CAL_ACCESSSSAVECALIB[7] as the DC sensor routine.
            /// </summary>
            private void I_Grid_Calib()
            {
                try
                {
                    ((ICom) _device.SearchBackward(typeof (ICom))).ParameterChangesDetectionEnabled = false;
                    try
                    {
                        // 0xfc0 requires bits 6 through 11 of DV_CAL_STATE[1] to be set together.
                        PollBitParameter(ParaID.DV_CAL_STATE, 1, 0xfc0, 0xfc0);
                    }
                    catch
                    {
                        throw new Exception(_dic.Translate("Precalibration of X5 not done. Please contact your service provider."));
                    }
                    _paraSet.Parameter(ParaID.DV_CAL_ACCESSSSAVECALIB)[7].DirectAsInt = 13649;
                    PollParameterValue(ParaID.DV_CAL_ACCESSSSAVECALIB, 7, 1);
                    MessageBox.Show(FindForm(), _dic.Translate("Do not emboss a current to any phase sensor."), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // In DV_CAL_STATE[3], sub-index s is confirmed by bit s + 2: sub-index 0 by 4,
                    // sub-index 2 by 16 and sub-index 4 by 64.
                    WriteParameter(ParaID.DV_CAL_GRIDCURRENT, 0, 0);
                    PollBitParameter(ParaID.DV_CAL_STATE, 3, 4, 4);
                    WriteParameter(ParaID.DV_CAL_GRIDCURRENT, 2, 0);
                    PollBitParameter(ParaID.DV_CAL_STATE, 3, 16, 16);
                    WriteParameter(ParaID.DV_CAL_GRIDCURRENT, 4, 0);
                    PollBitParameter(ParaID.DV_CAL_STATE, 3, 64, 64);

                    // The even sub-indices hold the phase offsets, which the nominal path adds to
                    // the readings later; any offset above 0.1 aborts.
                    var IL1_ret = _paraSet.Parameter(ParaID.DV_CAL_GRIDCURRENT_VOLTAGE)[0].DirectAsDouble;
                    var IL2_ret = _paraSet.Parameter(ParaID.DV_CAL_GRIDCURRENT_VOLTAGE)[2].DirectAsDouble;
                    var IL3_ret = _paraSet.Parameter(ParaID.DV_CAL_GRIDCURRENT_VOLTAGE)[4].DirectAsDouble;
                    if (IL1_ret > 0.1 || IL2_ret > 0.1 || IL3_ret > 0.1)
                        throw new Exception(_dic.Translate("The offset current is too high, please check the current in the sensor and try again"));
                    MessageBox.Show(this, _dic.Translate("Offset measurement was successfull"), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    _paraSet.Parameter(ParaID.DV_CAL_ACCESSSSAVECALIB)[7].DirectAsInt = 23649;
                    PollParameterValue(ParaID.DV_CAL_ACCESSSSAVECALIB, 7, 0);
                    if (MessageBox.Show(_dic.Translate("Do you want to enter only nominal currents instead of calibration?"), "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        WriteParameter(ParaID.DV_CAL_APPACCESSSAVECALIB, 0, 17888);
                        PollParameterValue(ParaID.DV_CAL_APPACCESSSAVECALIB, 0, 1);
                        double Inom_1, Inom_2, Inom_3;
                        double Intemp = 200;
                        string strIL1 = InputBox.ShowInputBox(Intemp.ToString("F1"), "", _dic.Translate("Please enter the nominal current of sensor for phase L1:"), typeof (double), _dic);
                        Intemp = 200;
                        string strIL2 = InputBox.ShowInputBox(Intemp.ToString("F1"), "", _dic.Translate("Please enter the nominal current of sensor for phase L2:"), typeof (double), _dic);
                        Intemp = 200;
                        string strIL3 = InputBox.ShowInputBox(Intemp.ToString("F1"), "", _dic.Translate("Please enter the nominal current of sensor for phase L3:"), typeof (double), _dic);
                        // All three inputs must parse; if any one fails, only a warning appears,
                        // nothing is written and the method returns normally.
                        if (double.TryParse(strIL1, out Inom_1) && double.TryParse(strIL2, out Inom_2) && double.TryParse(strIL3, out Inom_3))
                        {
                            WriteParameter(ParaID.DV_CAL_GRIDCURRENT_CURRENT, 1, Inom_1);
                            WriteParameter(ParaID.DV_CAL_GRIDCURRENT_CURRENT, 3, Inom_2);
                            WriteParameter(ParaID.DV_CAL_GRIDCURRENT_CURRENT, 5, Inom_3);
                            // 0xa8 = 8 + 32 + 128 waits for bits 3, 5 and 7 together, after all
                            // three nominal currents are written.
                            PollBitParameter(ParaID.DV_CAL_STATE, 3, 0xa8, 0xa8);

                            var IL1_act = _paraSet.Parameter(ParaID.DV_CAL_GRIDCURRENT_VOLTAGE)[1].DirectAsDouble;
                            var IL2_act = _paraSet.Parameter(ParaID.DV_CAL_GRIDCURRENT_VOLTAGE)[3].DirectAsDouble;
                            var IL3_act = _paraSet.Parameter(ParaID.DV_CAL_GRIDCURRENT_VOLTAGE)[5].DirectAsDouble;
                            // Each odd sub-index receives offset plus reading, for example 0.02 +
                            // 1.48 = 1.50 for L1.
                            WriteParameter(ParaID.DV_CAL_GRIDCURRENT_VOLTAGE, 1, IL1_ret + IL1_act);
                            WriteParameter(ParaID.DV_CAL_GRIDCURRENT_VOLTAGE, 3, IL2_ret + IL2_act);
                            WriteParameter(ParaID.DV_CAL_GRIDCURRENT_VOLTAGE, 5, IL3_ret + IL3_act);
                            WriteParameter(ParaID.DV_CAL_APPACCESSSAVECALIB, 0, 27888);
                        }
                        else MessageBox.Show(_dic.Translate("Input is not valid"), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else // Emboss values
                    {
                        // Yes returns at once and counts as success in CallWaitProgress.
                        if (MessageBox.Show(_dic.Translate("The nominal current of the sensor must be embossed, otherwise calibration would fail. Would you like to abort now?"), "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            return;
                        _paraSet.Parameter(ParaID.DV_CAL_ACCESSSSAVECALIB)[7].DirectAsInt = 13649;
                        PollParameterValue(ParaID.DV_CAL_ACCESSSSAVECALIB, 7, 1);
                        var strip1 = InputBox.ShowInputBox("", "", _dic.Translate("Emboss the nominal current of current sensor for phase 1 and enter this value here:"), typeof (double), _dic);
                        double Inom_1 = 0;
                        if (double.TryParse(strip1, out Inom_1))
                            WriteParameter(ParaID.DV_CAL_GRIDCURRENT, 1, Inom_1);
                        else throw new Exception(_dic.Translate("Entered value has wrong format!"));
                        // In this path each phase is confirmed before the next prompt: sub-index 1
                        // by 8, sub-index 3 by 32 and sub-index 5 by 128.
                        PollBitParameter(ParaID.DV_CAL_STATE, 3, 8, 8);
                        var strip2 = InputBox.ShowInputBox("", "", _dic.Translate("Emboss the nominal current of current sensor for phase 2 and enter this value here:"), typeof (double), _dic);
                        double Inom_2 = 0;
                        if (double.TryParse(strip2, out Inom_2))
                            WriteParameter(ParaID.DV_CAL_GRIDCURRENT, 3, Inom_2);
                        else throw new Exception(_dic.Translate("Entered value has wrong format!"));
                        PollBitParameter(ParaID.DV_CAL_STATE, 3, 32, 32);
                        var strip3 = InputBox.ShowInputBox("", "", _dic.Translate("Emboss the nominal current of current sensor for phase 3 and enter this value here:"), typeof (double), _dic);
                        double Inom_3 = 0;
                        if (double.TryParse(strip3, out Inom_3))
                            WriteParameter(ParaID.DV_CAL_GRIDCURRENT, 5, Inom_3);
                        else throw new Exception(_dic.Translate("Entered value has wrong format!"));
                        PollBitParameter(ParaID.DV_CAL_STATE, 3, 128, 128);
                        var IL1_act = _paraSet.Parameter(ParaID.DV_CAL_GRIDCURRENT_VOLTAGE)[1].DirectAsDouble;
                        var IL2_act = _paraSet.Parameter(ParaID.DV_CAL_GRIDCURRENT_VOLTAGE)[3].DirectAsDouble;
                        var IL3_act = _paraSet.Parameter(ParaID.DV_CAL_GRIDCURRENT_VOLTAGE)[5].DirectAsDouble;
                        // A gain below 0.5 on any phase throws before the closing 23649 write.
                        if (IL1_act < 0.5 || IL2_act < 0.5 || IL3_act < 0.5)
                            throw new Exception(_dic.Translate("The current gain is too low, please check the current through the sensor and try again"));
                        MessageBox.Show(this, _dic.Translate("Current gain measurement was successfull"), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        _paraSet.Parameter(ParaID.DV_CAL_ACCESSSSAVECALIB)[7].DirectAsInt = 23649;
                        PollParameterValue(ParaID.DV_CAL_ACCESSSSAVECALIB, 7, 0);
                    }
                }
                finally
                {
                    ((ICom) _device.SearchBackward(typeof (ICom))).ParameterChangesDetectionEnabled = true;
                }
            }

            /// <summary>
            /// Calibrates three DC-link voltage points inside a bracket on
            /// DV_CAL_ACCESSSSAVECALIB[5]. It opens with 17777 and a wait for 1, and closes with
            /// 27777 and a wait for 0.
            /// </summary>
            private void U_Dc_Calib()
            {
                try
                {
                    // The prompt comes before detection is switched off, but the finally block
                    // still switches it back on after a Cancel.
                    if (MessageBox.Show(FindForm(), _dic.Translate("New calibration points must be within 10% tolerance of standard calibration curve."), "", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.Cancel) return;
                    ((ICom) _device.SearchBackward(typeof (ICom))).ParameterChangesDetectionEnabled = false;
                    _paraSet.Parameter(ParaID.DV_CAL_ACCESSSSAVECALIB)[5].DirectAsInt = 17777;
                    PollParameterValue(ParaID.DV_CAL_ACCESSSSAVECALIB, 5, 1);
                    string strVdc1 = InputBox.ShowInputBox("", "",
                                                           _dic.Translate(
                                                               "Set the voltage of the first calibration point to approximately 60% of the maximum dc link voltage and enter the exact value:"),
                                                           typeof (double), _dic);
                    double Vdc_toset;
                    if (double.TryParse(strVdc1, out Vdc_toset))
                        WriteParameter(ParaID.DV_CAL_VDC, 0, Vdc_toset);
                    else throw new Exception(_dic.Translate("Entered value has wrong format!"));
                    // Each point n goes to DV_CAL_VDC[n], passes the tolerance check, then waits
                    // for bits n and n + 3 of DV_CAL_STATE[0]: 9 = bits 0 and 3, 18 = bits 1 and
                    // 4, 36 = bits 2 and 5.
                    CheckForVdcTolerance(0);
                    PollBitParameter(ParaID.DV_CAL_STATE, 0, 9, 9);
                    string strVdc2 = InputBox.ShowInputBox("", "",
                                                           _dic.Translate(
                                                               "Set the voltage of the second calibration point to approximately 75% of the maximum dc link voltage and enter the exact value:"),
                                                           typeof (double), _dic);
                    if (double.TryParse(strVdc2, out Vdc_toset))
                        WriteParameter(ParaID.DV_CAL_VDC, 1, Vdc_toset);
                    else throw new Exception(_dic.Translate("Entered value has wrong format!"));
                    CheckForVdcTolerance(1);
                    PollBitParameter(ParaID.DV_CAL_STATE, 0, 18, 18);
                    string strVdc3 = InputBox.ShowInputBox("", "",
                                                           _dic.Translate(
                                                               "Set the voltage of the third calibration point to approximately 95% of the maximum dc link voltage and enter the exact value:"),
                                                           typeof (double), _dic);
                    if (double.TryParse(strVdc3, out Vdc_toset))
                        WriteParameter(ParaID.DV_CAL_VDC, 2, Vdc_toset);
                    else throw new Exception(_dic.Translate("Entered value has wrong format!"));
                    CheckForVdcTolerance(2);
                    PollBitParameter(ParaID.DV_CAL_STATE, 0, 36, 36);
                    _paraSet.Parameter(ParaID.DV_CAL_ACCESSSSAVECALIB)[5].DirectAsInt = 27777;
                    PollParameterValue(ParaID.DV_CAL_ACCESSSSAVECALIB, 5, 0);
                }
                finally
                {
                    ((ICom) _device.SearchBackward(typeof (ICom))).ParameterChangesDetectionEnabled = true;
                }
            }

            /// <summary>
            /// Passes only when DV_CAL_VDC[subIndex] does not read -1 within the 5 s poll, so every
            /// passing call waits the full window. A read of -1 throws "Tolerance check failed".
            /// </summary>
            private void CheckForVdcTolerance(uint subIndex)
            {
                var bOutOfTol = false;
                try
                {
                    // Any exception from this poll, not only the timeout, lands in the empty catch
                    // and counts as a pass.
                    PollParameterValue(ParaID.DV_CAL_VDC, subIndex, -1f);
                    bOutOfTol = true;
                }
                catch
                {
                }
                if (bOutOfTol)
                    throw new Exception(_dic.Translate("Tolerance check failed."));
            }

            /// <summary>
            /// Shows the password dialog for the current device; any result other than OK,
            /// including Cancel, shows the wrong-password message on the main form.
            /// </summary>
            private void buttonAdvancedSettings_Click(object sender, EventArgs e)
            {
                using (var passForm = new ProtectedCalibrationSettingsPassword(_device))
                {
                    if (passForm.ShowDialog() == DialogResult.OK)
                    {
                        buttonNetzSync.Visible = true;
                        buttonZwischenkreis.Visible = true;
                        labelWarning.Visible = true;
                    }
                    else
                        MessageBox.Show((BService.Instance as IRegisterService).MainForm, _dic.Translate("The password you entered is wrong"), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            #endregion

            #region Helpers

            private void GetActualDevice()
            {
                // The as cast yields null when no IParaDevice is found, and Init then throws on
                // the next line.
                _device = LinkObject.SearchBackward(typeof (IParaDevice)) as IParaDevice;
            }

            private void GetParaSet()
            {
                // Takes the first IParaSet that SearchFirst finds from the device.
                _paraSet = _device.SearchFirst(typeof (IParaSet)) as IParaSet;
            }

            #endregion

            #region UI-Events

            /// <summary>
            /// Stopping and dropping the controller makes later ticks take the direct CloseRegister
            /// path.
            /// </summary>
            private void paraView1_AfterShutDown(IParaView view)
            {
                if (_activateAllowedTimer != null)
                {
                    _activateAllowedTimer.Stop();
                    _activateAllowedTimer = null;
                }
            }

            #endregion
            #region private members

            /// <summary>
            /// Clean up any resources being used.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                // The components container holds the timer, so disposing it also releases the
                // timer; the base class is disposed in both cases.
                if (disposing)
                {
                    if (components != null)
                        components.Dispose();
                }
                base.Dispose(disposing);
            }

            #region Component Designer generated code

            /// <summary>
            /// Required method for Designer support - do not modify
            /// the contents of this method with the code editor.
            /// </summary>
            private void InitializeComponent()
            {
                this.components = new System.ComponentModel.Container();
                global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof (ProtectedCalibrationSettings));
                this.paraView1 = new global::Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
                this.panel1 = new System.Windows.Forms.Panel();
                this.labelWarning = new System.Windows.Forms.Label();
                this.buttonAdvancedSettings = new System.Windows.Forms.Button();
                this.buttonZwischenkreis = new System.Windows.Forms.Button();
                this.buttonDCStromwandler = new System.Windows.Forms.Button();
                this.buttonCurrent = new System.Windows.Forms.Button();
                this.buttonNetzSync = new System.Windows.Forms.Button();
                this.paraView2 = new global::Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
                this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
                this.panel1.SuspendLayout();
                this.SuspendLayout();
                // 
                // paraView1
                // 
                resources.ApplyResources(this.paraView1, "paraView1");
                this.paraView1.BackColor = System.Drawing.Color.Red;
                this.paraView1.LinkObject = null;
                this.paraView1.Name = "paraView1";
                // 
                // panel1
                // 
                resources.ApplyResources(this.panel1, "panel1");
                this.panel1.BackColor = System.Drawing.Color.Transparent;
                this.panel1.Controls.Add(this.labelWarning);
                this.panel1.Controls.Add(this.buttonAdvancedSettings);
                this.panel1.Controls.Add(this.buttonZwischenkreis);
                this.panel1.Controls.Add(this.buttonDCStromwandler);
                this.panel1.Controls.Add(this.buttonCurrent);
                this.panel1.Controls.Add(this.buttonNetzSync);
                this.panel1.Name = "panel1";
                // 
                // labelWarning
                // 
                resources.ApplyResources(this.labelWarning, "labelWarning");
                this.labelWarning.ForeColor = System.Drawing.Color.Red;
                this.labelWarning.Name = "labelWarning";
                // 
                // buttonAdvancedSettings
                // 
                resources.ApplyResources(this.buttonAdvancedSettings, "buttonAdvancedSettings");
                this.buttonAdvancedSettings.Name = "buttonAdvancedSettings";
                this.buttonAdvancedSettings.UseVisualStyleBackColor = true;
                this.buttonAdvancedSettings.Click += new System.EventHandler(this.buttonAdvancedSettings_Click);
                // 
                // buttonZwischenkreis
                // 
                resources.ApplyResources(this.buttonZwischenkreis, "buttonZwischenkreis");
                this.buttonZwischenkreis.Name = "buttonZwischenkreis";
                this.buttonZwischenkreis.UseVisualStyleBackColor = true;
                this.buttonZwischenkreis.Click += new System.EventHandler(this.buttonZwischenkreis_Click);
                // 
                // buttonDCStromwandler
                // 
                resources.ApplyResources(this.buttonDCStromwandler, "buttonDCStromwandler");
                this.buttonDCStromwandler.Name = "buttonDCStromwandler";
                this.buttonDCStromwandler.UseVisualStyleBackColor = true;
                this.buttonDCStromwandler.Click += new System.EventHandler(this.buttonDCStromwandler_Click);
                // 
                // buttonCurrent
                // 
                resources.ApplyResources(this.buttonCurrent, "buttonCurrent");
                this.buttonCurrent.Name = "buttonCurrent";
                this.buttonCurrent.UseVisualStyleBackColor = true;
                this.buttonCurrent.Click += new System.EventHandler(this.buttonCurrent_Click);
                // 
                // buttonNetzSync
                // 
                resources.ApplyResources(this.buttonNetzSync, "buttonNetzSync");
                this.buttonNetzSync.Name = "buttonNetzSync";
                this.buttonNetzSync.UseVisualStyleBackColor = true;
                this.buttonNetzSync.Click += new System.EventHandler(this.buttonNetzSync_Click);
                // 
                // paraView2
                // 
                resources.ApplyResources(this.paraView2, "paraView2");
                this.paraView2.BackColor = System.Drawing.Color.Red;
                this.paraView2.LinkObject = null;
                this.paraView2.Name = "paraView2";
                // 
                // timer_ActivateAllowedChecker
                // 
                this.timer_ActivateAllowedChecker.Interval = 1000;
                this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
                // 
                // ProtectedCalibrationSettings
                // 
                resources.ApplyResources(this, "$this");
                this.Controls.Add(this.paraView2);
                this.Controls.Add(this.panel1);
                this.Controls.Add(this.paraView1);
                this.Description = "Protected Calib settings";
                this.DesignedBy = "Jane Doe";
                this.DesignedFor = "SmartEnergy";
                this.Guid = new System.Guid("cfe4e9ac-eee5-4a2f-bca9-36e2dc59ae2f");
                this.Name = "ProtectedCalibrationSettings";
                this.Controls.SetChildIndex(this.paraView1, 0);
                this.Controls.SetChildIndex(this.panel1, 0);
                this.Controls.SetChildIndex(this.paraView2, 0);
                this.panel1.ResumeLayout(false);
                this.panel1.PerformLayout();
                this.ResumeLayout(false);
                this.PerformLayout();
            }

            #endregion

            #endregion
        }
    }
