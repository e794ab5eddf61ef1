/*
 * Shows a scope's base sampling time, sampling time and recording time, and writes edited sampling
 * and recording times back to the time object. A one-second WinForms timer drives the cycle. Each
 * tick first copies the strings from the previous background read into the controls. It then
 * starts the next read, which runs TimeUpdate through a delegate's BeginInvoke and ends in
 * EndTimeUpdate. The flags timeUpdatePending, overTake_TimeUpdate and timeUpdateStale are shared
 * by the UI thread and the pool thread, and they allow at most one read in flight and one result
 * waiting. Close stops the timer and waits for a pending read.
 */
using System;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.GeneralRessources;
using System.ComponentModel;
using System.Globalization;
using Vendor.DriveServiceTool.Controls;
using System.Threading;

namespace Vendor.DriveServiceTool.DigitalScope
{
    public partial class TimeView : UserControl
    {
        public TimeView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// InitializeComponent runs first because SetTime enables timer1, which InitializeComponent
        /// creates.
        /// </summary>
        public TimeView(IDsTime Time)
            : this()
        {
            SetTime(Time);
        }

        /// <summary>
        /// The setter reads value.Time before storing the scope, so a null value throws and leaves
        /// scope unchanged.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IDigitalScope Scope
        {
            get { return scope; }
            set { SetTime(value.Time); scope = value; }
        }

        /// <summary>
        /// Only the first call wraps timer1 in a timer controller, enables it and starts a read;
        /// later calls just swap the time object. Clearing firstUpdateDone makes the next shown
        /// result overwrite both boxes, even one the user is editing.
        /// </summary>
        public void SetTime(IDsTime Time)
        {
            time = Time;
            if(Timer == null)
            {
                Timer = BService.Instance.GetTimerController(timer1, this);
                timer1.Enabled = true;
                InitiateTimeUpdate();
            }
            firstUpdateDone = false;
        }

        // ***************************************************************************
        // Variablen

        private IDsTime time = null;
          /// <summary>
          /// Controller wrapping timer1; it is null before the first SetTime and after Close.
          /// </summary>
          private ITimerController Timer = null;

        private IDigitalScope scope = null;

        private delegate void VoidDelegate();

        /// <summary>
        /// Created on the first read and reused, so EndTimeUpdate can call EndInvoke on the same
        /// instance that began the call.
        /// </summary>
        private VoidDelegate hdl_TimeUpdate = null;
        /// <summary>
        /// These strings are written by TimeUpdate on the pool thread and copied to the controls by
        /// OverTake_TimeUpdate on the UI thread.
        /// </summary>
        private string BaseSamplingTime_label_Text = "";
        private string SamplingTime_textBox_Text = "";
        private string RecordingTime_textBox_Text = "";
        /// <summary>
        /// True while a finished read waits to be shown; InitiateTimeUpdate starts no new read
        /// while it is set, so a result is not replaced before it is displayed.
        /// </summary>
        private bool overTake_TimeUpdate = false;
        private bool firstUpdateDone = false;
        /// <summary>
        /// True from BeginInvoke until EndTimeUpdate; Close polls it.
        /// </summary>
        private bool timeUpdatePending = false;
        /// <summary>
        /// Set when a box value is written while a read is in flight, so EndTimeUpdate discards
        /// that read's older result.
        /// </summary>
        private bool timeUpdateStale = false;
        /// <summary>
        /// Set by every TextChanged, including those raised when OverTake_TimeUpdate assigns Text,
        /// which is why that method clears them right after assigning.
        /// </summary>
        private bool RecordingTimeChanged = false;
        private bool SamplingTimeChanged = false;

        private bool WindowClosed = false;

        // ***************************************************************************
        // Eigenschaften

        private IDsTime Time { get { return this.time; } }

        // ***************************************************************************
        // private Methoden

        /// <summary>
        /// Controller-Sichtfeld aktualisieren
        /// </summary>
        private void OverTake_TimeUpdate()
        {
            // A box keeps its text only when a first result was already shown, the box has focus
            // and its text was changed. For example, while the user types in the focused sampling
            // box, ticks still refresh the label and the recording box but not that box.
            try
            {
                if (!WindowClosed)
                {
                    if (overTake_TimeUpdate)
                    {
                        BaseSamplingTime_label.Text = BaseSamplingTime_label_Text;

                        if (!firstUpdateDone || !SamplingTime_textBox.Focused || !SamplingTimeChanged)
                        {
                            SamplingTime_textBox.Text = SamplingTime_textBox_Text;
                            SamplingTimeChanged = false;
                        }
                        if (!firstUpdateDone || !RecordingTime_textBox.Focused || !RecordingTimeChanged)
                        {
                            RecordingTime_textBox.Text = RecordingTime_textBox_Text;
                            RecordingTimeChanged = false;
                        }
                    }
                }
                // The waiting flag is cleared even after the window closed, so InitiateTimeUpdate
                // can go on starting reads.
                if (overTake_TimeUpdate)
                    firstUpdateDone = true;
                overTake_TimeUpdate = false;
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }

        /// <summary>
        /// Runs on the pool thread when TimeUpdate returns, even after it failed, and, unless a
        /// write made them stale, leaves the strings for the next timer tick to show.
        /// </summary>
        private void EndTimeUpdate(IAsyncResult res)
        {
            try
            {
                // overTake_TimeUpdate is set before timeUpdatePending is cleared, so
                // InitiateTimeUpdate never sees both false while a result still waits to be shown.
                overTake_TimeUpdate = !timeUpdateStale;
                timeUpdateStale = false;
                timeUpdatePending = false;
                // Any exception EndInvoke rethrows is reported below, after the flags were already
                // reset.
                hdl_TimeUpdate.EndInvoke(res);
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }

        /// <summary>
        /// Only reads the time object into strings, so it can run on the pool thread; a failure,
        /// such as a null time, is reported here and leaves the previous strings in place.
        /// </summary>
        public void TimeUpdate()
        {
            try
            {
                BaseSamplingTime_label_Text = time.BaseSamplingTime.ToString();
                SamplingTime_textBox_Text = time.SamplingTime.ToString();
                RecordingTime_textBox_Text = time.RecordingTime.ToString();
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }

        private void InitiateTimeUpdate()
        {
            // Returning here keeps at most one read in flight and one result waiting.
            if (timeUpdatePending || overTake_TimeUpdate)
                return;

            if (hdl_TimeUpdate == null)
            {
                hdl_TimeUpdate = new VoidDelegate(TimeUpdate);
            }
            timeUpdatePending = true;
            hdl_TimeUpdate.BeginInvoke(new AsyncCallback(EndTimeUpdate), null);
        }

        private void OvertakeRecordingTime()
        {
            if (!RecordingTimeChanged)
                return;
            try
            {
                String rt = RecordingTime_textBox.Text;
                // Both '.' and ',' become the current culture's decimal separator, so "0.5" and
                // "0,5" both parse as 0.5 whether the culture uses a point or a comma.
                rt = rt.Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
                rt = rt.Replace(",", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
                try
                {
                    // Empty text writes nothing but still counts as taken over, so the next result
                    // refills the box.
                    if (rt != "")
                    {
                        time.RecordingTime = Convert.ToDouble(rt);
                    }
                }
                catch (FormatException ex)
                {
                    // On unparsable input the changed flag stays set and no new read is started,
                    // so the box keeps the user's text for correction.
                    OKCancelDialog dlg = new OKCancelDialog(GeneralRessources.Text.Caption_Caution,
                                        ex.Message, 
                                        GeneralRessources.Text.OK, true, 
                                        GeneralRessources.Text.Cancel, false, 
                                        Images.Info32x32);
                    dlg.ShowDialog(this.FindForm());
                    return;
                }
                RecordingTimeChanged = false;
                // Drops values read before this write so they cannot overwrite the box; a later
                // read fetches the new state.
                timeUpdateStale = timeUpdatePending;
                // This also drops a result that finished but was not yet shown, so the
                // InitiateTimeUpdate below starts a fresh read.
                overTake_TimeUpdate = false;
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
            // Also reached after a non-format exception was reported.
            InitiateTimeUpdate();
        }

        private void RecordingTime_textBox_Leave(object sender, EventArgs e)
        {
            OvertakeRecordingTime();
        }

        private void RecordingTime_textBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter commits the value at once, while Leave commits it when focus moves away.
            if (e.KeyChar == '\r')
            {
                OvertakeRecordingTime();
            }
        }

        private void RecordingTime_textBox_TextChanged(object sender, EventArgs e)
        {
            RecordingTimeChanged = true;
        }

        /// <summary>
        /// Same flow as OvertakeRecordingTime, applied to the sampling box and time.SamplingTime.
        /// </summary>
        private void OvertakeSamplingTime()
        {
            if (!SamplingTimeChanged)
                return;
            try
            {
                String st = SamplingTime_textBox.Text;
                st = st.Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
                st = st.Replace(",", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
                try
                {
                    if (st != "")
                    {
                        time.SamplingTime = Convert.ToDouble(st);
                    }
                }
                catch (FormatException ex)
                {
                    OKCancelDialog dlg = new OKCancelDialog(GeneralRessources.Text.Caption_Caution,
                                        ex.Message,
                                        GeneralRessources.Text.OK, true,
                                        GeneralRessources.Text.Cancel, false,
                                        Images.Info32x32);
                    dlg.ShowDialog(this.FindForm());
                    return;
                }
                SamplingTimeChanged = false;
                timeUpdateStale = timeUpdatePending;
                overTake_TimeUpdate = false;
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
            InitiateTimeUpdate();
        }

        private void SamplingTime_textBox_Leave(object sender, EventArgs e)
        {
            OvertakeSamplingTime();
        }

        private void SamplingTime_textBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                OvertakeSamplingTime();
            }
        }

        private void SamplingTime_textBox_TextChanged(object sender, EventArgs e)
        {
            SamplingTimeChanged = true;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            if (Timer == null)
            {
                timer1.Stop();
                return;
            }

            // When Stop returns false, the tick does nothing further and does not restart the
            // controller.
            if (!Timer.Stop())
                return;

            // Without a time object the controller is closed and never restarted, and an error is
            // logged, which ends the refresh cycle.
            if (time == null)
            {
                try
                {
                    Timer.Close();
                }
                catch
                {
                }
                Exception ex = new Exception();
                BService.Instance.MessageCollection.AddError("Emergeny timer stop", "time == null",
                    ex.StackTrace,
                                                             @"C:\TWS\Personalizer_DB\DriveServiceTool\1Kernel-Visu\2VisuBasicsAndApps\DigitalScope\TimeView.cs",
                                                             278);
                return;
            }
            try
            {
                // Showing the last result before starting the next read clears
                // overTake_TimeUpdate, which InitiateTimeUpdate needs to proceed.
                OverTake_TimeUpdate();
                InitiateTimeUpdate();
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
            
            finally
            {
                // Restarting in finally keeps the cycle running after a failed refresh.
                if (Timer != null)
                    Timer.Start();
            }
        }

        /// <summary>
        /// Stops timer1 and the controller first so no tick starts a new read, then waits up to 5
        /// s, polling every 10 ms, for a running read to finish. If the read is still pending after
        /// that, it throws.
        /// </summary>
        public void Close()
        {
            WindowClosed = true;
            timer1.Enabled = false;
            if (Timer != null)
            {
                Timer.Close();
                Timer = null;
            }
            DateTime dt = DateTime.Now + new TimeSpan(0, 0, 5);
            while (timeUpdatePending)
            {
                System.Threading.Thread.Sleep(10);
                if (DateTime.Now > dt)
                    throw new Exception("Pending asynchronous update of digital scope (time view) timed out!");
            }
        }

        private void TimeView_VisibleChanged(object sender, EventArgs e)
        {
            // Refreshes the values when the view becomes visible, provided a time object is set.
            if (this.Visible && Time != null)
                InitiateTimeUpdate();
        }

    }
}
