/*
 * Runs a motor identification or calculation on a worker thread while an abortable marquee
 * progress view is shown, then reports the result on the UI thread. DoCalculation shows the view,
 * subscribes to its abort event, sets the shared state to InWork and starts DoWork. DoWork picks
 * identification or calculation from the motor object's current action and marks Error if that
 * throws; otherwise it turns InWork into Done. It then marshals to the UI thread to raise
 * Completed, close the view and run CheckResult. CheckResult reads the state and may offer to
 * restore all changed parameters. The state is shared by the worker, the abort handler and
 * CheckResult, and every access goes through _lockObj.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.OEM_Resources;
using Vendor.DriveServiceTool.SE.ZalleZa.HelperClasses;
using Vendor.DriveServiceTool.SmartEnergyKernel;

namespace Vendor.DriveServiceTool.SE.ZalleZa.Motoridentification
{
    public class ASPSMotor : AMotor
    {
        /// <summary>
        /// Guards _motorWaitIsClosed, which the worker thread, the abort handler and the UI-thread
        /// result check all touch.
        /// </summary>
        protected object _lockObj = new object();
        private readonly ICultureDictionary _dic;
        private readonly MotorIdentificationAS_PS _frm;
        /// <summary>
        /// The initializer value is always replaced by the constructor argument; this type is used
        /// when the current action is IDENTIFICATION.
        /// </summary>
        private readonly SupportedMotorTypes _motorTypeIdent = SupportedMotorTypes.ASMIdentification;
        /// <summary>
        /// Holds InWork while running, then Done or Error; the worker only turns InWork into Done,
        /// so an Error set earlier by an abort or a failure is kept.
        /// </summary>
        private ResultState _motorWaitIsClosed;
        /// <summary>
        /// Type passed to the calculation when the current action is CALCULATION.
        /// </summary>
        private readonly SupportedMotorTypes _motorTypeCalc;


        public ASPSMotor(Action<int, ProcessState> progress, Func<bool> setCancel, Action<bool> isCancel, SmartEnergy device,
                         IMotorIdent oMotorIdent, SupportedMotorTypes motorTypeIdent, SupportedMotorTypes motorTypeCalc, MotorIdentificationAS_PS frm)
            : base(device, oMotorIdent)
        {
            _progress = progress;
            // isCancel becomes the callback invoked with true on abort or failure; setCancel
            // becomes the query handed to the calculation itself.
            _cancelAction = isCancel;
            _cancel = setCancel;
            _motorTypeIdent = motorTypeIdent;
            _motorTypeCalc = motorTypeCalc;
            // Picks the culture dictionary that best matches the UI culture; every user-facing
            // text in this class goes through it.
            _dic = Device.CultureManager.GetAny(Device.CultureManager.GetBestMatching(BService.Instance.UiCulture));
            _frm = frm;
        }

        public override void DoCalculation()
        {
            base.DoCalculation();
            // A new Thread is a foreground thread by default, so a running identification keeps
            // the process alive.
            var workThread = new Thread(DoWork);
            var waitView = BService.Instance.ProgressView;
            waitView.Abortable = true;
            waitView.IsMarquee = true;
            waitView.Show(_dic.Translate("executing motor identification"));
            // The handler is removed again either by itself on abort or by the UI-thread callback
            // at the end of DoWork.
            waitView.AfterUserAborted += wait_AfterUserAborted;
            // Set before the thread starts, so the worker's InWork-to-Done step sees a fresh state
            // and not one left over from an earlier run.
            _motorWaitIsClosed = ResultState.InWork;
            workThread.Start();
        }

        /// <summary>
        /// Returns true when the flow ends (after an error, or after Cancel or OK in the result
        /// dialog), and false after Abort or Retry, while still InWork, or when the lock is not
        /// taken.
        /// </summary>
        private bool CheckResult()
        {
            // Waits at most 1000 ms for the lock; if it is not free, no message is shown and false
            // is returned.
            if (Monitor.TryEnter(_lockObj, 1000))
            {
                try
                {
                    switch (_motorWaitIsClosed)
                    {
                        case ResultState.Error:

                            MessageBox.Show(_frm, _dic.Translate("Motor data calculation/identification failed!"), "",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            if (MessageBox.Show(_frm, _dic.Translate("restore all changed parameters?"), "",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                // A failing restore is only reported to the user, not rethrown, so
                                // the method still returns true.
                                try
                                {
                                    OMotorIdent.Restore();
                                }
                                catch (Exception ex)
                                {
                                    BService.Instance.ShowException(ex, "restore all parameters failed!");
                                }
                            }
                            return true;

                        case ResultState.Done:

                            MessageBox.Show(_frm, _dic.Translate("Motoridentification has been finished with success"), "",
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                            var result = new MotorResult(OMotorIdent);
                            // Abort and Retry leave the parameters as they are and fall through to
                            // return false; Cancel offers a restore; OK keeps the new values.
                            switch (result.ShowDialog(_frm))
                            {
                                case DialogResult.Abort:

                                    break;
                                case DialogResult.Retry:

                                    break;
                                case DialogResult.Cancel:

                                    if (MessageBox.Show(_frm, _dic.Translate("restore all changed parameters?"), OEM.ProgramName,
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                    {
                                        try
                                        {
                                            OMotorIdent.Restore();
                                        }
                                        catch (Exception ex)
                                        {
                                            BService.Instance.ShowException(ex,
                                                _dic.Translate("restore all parameters failed!"));
                                        }
                                    }

                                    return true;

                                case DialogResult.OK:

                                    return true;
                            }
                            break;
                    }

                    return false;
                }
                finally
                {
                    // Releases the lock even if a dialog or a restore throws.
                    Monitor.Exit(_lockObj);
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Raised by the progress view when the user aborts; marks the run as failed so the later
        /// result check shows the failure and offers a restore.
        /// </summary>
        private void wait_AfterUserAborted(IProgressView msg)
        {
            if (Monitor.TryEnter(_lockObj, 1000))
            {
                _motorWaitIsClosed = ResultState.Error;
                Monitor.Exit(_lockObj);
            }
            // Runs even when the lock was not taken within a second, so cancellation is requested
            // in every case.
            _cancelAction(true);
            BService.Instance.ProgressView.AfterUserAborted -= wait_AfterUserAborted;
        }

        private void DoWork()
        {
            try
            {
                // An OMotorIdent that is not a MotorIdentBase falls to the second cast, whose null
                // result throws; the catch below then handles it like any failed run.
                var dummy = OMotorIdent as MotorIdentBase;
                if (dummy != null && dummy.CurrentMotorAction == MotorIdentBase.MotorAction.IDENTIFICATION)
                {
                    // Only identification resets to default values first; a calculation works from
                    // the values already set.
                    OMotorIdent.ResetToDefaultValues();
                    OMotorIdent.DoCalculation(_motorTypeIdent, _cancel, _progress);
                }
                else if ((OMotorIdent as MotorIdentBase).CurrentMotorAction == MotorIdentBase.MotorAction.CALCULATION)
                {
                    OMotorIdent.DoCalculation(_motorTypeCalc, _cancel, _progress);
                }
                else
                    throw new Exception(_dic.Translate("unknown operation"));
            }
            catch (Exception ex)
            {
                // Switches the progress display to blocks at 0 and then reports the exception text
                // as a debug message.
                _progress(0, new ProcessStateProgress(ProcessState.ProgressType.Blocks));
                _progress(0, new ProcessStateDebug(ex.Message));
				// If the lock is not free within a second, this throws out of the catch block, and
				// DoWork ends before the UI-thread step below runs.
				if (Monitor.TryEnter(_lockObj, 1000))
				{
					_motorWaitIsClosed = ResultState.Error;
					Monitor.Exit(_lockObj);
				}
				else throw new Exception("State is not ok!");
                _cancelAction(true);
            }

            // Blocks until the lock is free; only InWork becomes Done, so an Error from an abort
            // or from the catch above stays.
            Monitor.Enter(_lockObj);
            if (_motorWaitIsClosed == AMotor.ResultState.InWork)
                _motorWaitIsClosed = ResultState.Done;
            Monitor.Exit(_lockObj);

            (BService.Instance as IRegisterService).MainForm.UIThread(delegate
            {
                if (Completed != null)
                {
                    Completed();
                }
                // Detaching here stops a later abort on the shared progress view from reaching
                // this finished run.
                BService.Instance.ProgressView.AfterUserAborted -= wait_AfterUserAborted;
                BService.Instance.ProgressView.Close();
                CheckResult();
            });
        }
    }
}
