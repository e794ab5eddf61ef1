/*
 * Drives an entry mask for one analog input channel by polling two drive parameters and reshaping
 * the form to match. Construction with a project object runs init, which finds the nearest
 * parameter device, takes its last parameter set and starts a timer controller. Each tick, about
 * once a second (Interval 1000), calls CheckFISA0 and CheckASTPR. CheckFISA0 maps the input-mode
 * code to a picture and to which label rows and text boxes are shown. CheckASTPR rebinds the value
 * and unit labels to one of two parameters. Both compare against the last value seen, so controls
 * change only when a value changes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.DigitalScope;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.KernelTools;

namespace Vendor.DriveServiceTool.clineDevice
{
    public partial class AnalogChannelISA00 : SignedAppli
    {
        /// <summary>
        /// Nearest parameter device found by GetActualDevice; if the search returns nothing usable,
        /// the `as` cast leaves it null and GetParaSet throws.
        /// </summary>
        private IParaDevice device;
        private IParaSet paraSet;
        /// <summary>
        /// Wraps timer_ActivateAllowedChecker. It is set to null after shutdown, and the tick
        /// handler and its finally block both test for null, so a late tick neither runs the checks
        /// nor restarts polling.
        /// </summary>
        private ITimerController ActivateAllowedTimer;
        /// <summary>
        /// Last applied FISA0 and ASTPR values; -1 makes the first check apply a layout unless the
        /// parameter itself reads -1.
        /// </summary>
        private int oldFISA0Value;
        private int oldastprValue;
        /// <summary>
        /// Parameter numbers, cast to uint when passed to IParaSet.Parameter.
        /// </summary>
        public enum ParameterList { ASTPR = 151, FISA0 = 180, FISA1 = 181 };
        /// <summary>
        /// Input-mode codes compared against the FISA0 value in CheckFISA0.
        /// </summary>
        public enum ISA0_value { zero_10 = 38, SCALE = 39, PM10V = 40, zero_20 = 41, four_20 = 42 };

        /// <summary>
        /// Sets identity metadata and builds the controls only; without init no device is looked
        /// up, no timer is started and no layout is applied.
        /// </summary>
        public AnalogChannelISA00()
        {
            Guid = new Guid("13356c16-7756-4157-8442-242aac75f1c9");
            Description = "Entry mask for analog channel ISA00";
            this.DesignedBy = "Jan Beispiel";
            this.DesignedFor = "ServoC";

            InitializeComponent();
        }
        /// <summary>
        /// The base takes the linked project object first, then init connects the form to the
        /// device.
        /// </summary>
        public AnalogChannelISA00(IDmObject group)
            : base(group)
        {
            init();
        }
        /// <summary>
        /// Resolves args[0] to a project child; an empty array throws IndexOutOfRangeException
        /// before any setup runs.
        /// </summary>
        public AnalogChannelISA00(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0])) // when argument is given
        {
        }
        private void init()
        {
            // Must come first, because the following lines use paraView1 and
            // timer_ActivateAllowedChecker; GetParaSet in turn needs the device set by
            // GetActualDevice.
            InitializeComponent();
            ParaView = paraView1;
            paraView1.ParentControl = this;
            paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);
            GetActualDevice();
            GetParaSet();
            ActivateAllowedTimer = BService.Instance.GetTimerController(this.timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();

            // The sentinels are set before the first checks so both take their update branch when
            // the form opens.
            oldastprValue = -1;
            oldFISA0Value = -1;

            // Applies the current state at once instead of waiting a second for the first tick.
            CheckFISA0();
            CheckASTPR();
        }
        /// <summary>
        /// Stops polling once the parameter view shuts down; the nulled field is what keeps later
        /// ticks idle.
        /// </summary>
        private void paraView1_AfterShutDown(IParaView view)
        {
            // kill timer
            if (ActivateAllowedTimer != null)
            {
                ActivateAllowedTimer.Stop();
                ActivateAllowedTimer = null;
            }

        }

        private void GetActualDevice()
        {
            // search for nearest device (in this case the drive)
            device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }
        private void GetParaSet()
        {
            // Takes the last set: with three sets, Length 3 gives index 2; an empty array gives
            // index -1 and throws.
            int paraSetCount = device.ParaSets.Length;
            paraSet = device.ParaSets[paraSetCount - 1];
        }
        /// <summary>
        /// Reads subparameter 0 of FISA0 as a double and rounds it with Convert.ToInt32, to nearest
        /// with ties to even, so 39.5 becomes 40.
        /// </summary>
        private void CheckFISA0()
        {
            // read the parameter (old school)
            int FISA0Value = Convert.ToInt32(paraSet.Parameter((uint)ParameterList.FISA0)[0].DirectAsDouble);

            // Skips all updates while the mode is unchanged, so the once-a-second poll does not
            // reload the image or reset label texts.
            if (FISA0Value != oldFISA0Value)
            {
                switch (FISA0Value)
                {
                    // Codes 38, 41 and 42 use a two-row layout: label5 and label6 get their texts
                    // and label9/label10 show, while the second pair of rows and text boxes 5 and
                    // 6 are hidden.
                    case (int)ISA0_value.zero_10:
                        label13.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
                        label13.Image = Resource1.ISA_options_0_10;
                        label9.Visible = true;
                        label6.Text = Resource1._10VCorrespondsTo; label6.Visible = true;
                        label10.Visible = true;
                        label5.Text = Resource1._0VCorrespondsTo; label5.Visible = true;
                        label11.Visible = false;
                        label8.Visible = false;
                        label12.Visible = false;
                        label7.Visible = false;
                        subParaFullTextBox6.Visible = false;
                        subParaFullTextBox5.Visible = false;
                        break;
                    // Code 40 is the only case that shows all four label rows plus
                    // subParaFullTextBox5 and 6, which are bound to parameters 184 and 185.
                    case (int)ISA0_value.PM10V:
                        label13.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
                        label13.Image = Resource1.ISA_options_10_10;
                        label9.Visible = true;
                        label6.Text = Resource1._Plus10VCorrespondsTo; label6.Visible = true;
                        label10.Visible = true;
                        label5.Text = Resource1._Plus0VCorrespondsTo; label5.Visible = true;
                        label11.Visible = true;
                        label8.Text = Resource1._Minus0VCorrespondsTo; label8.Visible = true;
                        label12.Visible = true;
                        label7.Text = Resource1._minus10VCorrespondsTo; label7.Visible = true;
                        subParaFullTextBox6.Visible = true;
                        subParaFullTextBox5.Visible = true;
                        break;
                    case (int)ISA0_value.zero_20:
                        label13.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
                        label13.Image = Resource1.ISA_options_0_20mA;
                        label9.Visible = true;
                        label6.Text = Resource1._20mACorrespondsTo; label6.Visible = true;
                        label10.Visible = true;
                        label5.Text = Resource1._0mACorrespondsTo; label5.Visible = true;
                        label11.Visible = false;
                        label8.Visible = false;
                        label12.Visible = false;
                        label7.Visible = false;
                        subParaFullTextBox6.Visible = false;
                        subParaFullTextBox5.Visible = false;
                        break;
                    case (int)ISA0_value.four_20:
                        label13.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
                        label13.Image = Resource1.ISA_options_4_20mA;
                        label9.Visible = true;
                        label6.Text = Resource1._20mACorrespondsTo; label6.Visible = true;
                        label10.Visible = true;
                        label5.Text = Resource1._4mACorrespondsTo; label5.Visible = true;
                        label11.Visible = false;
                        label8.Visible = false;
                        label12.Visible = false;
                        label7.Visible = false;
                        subParaFullTextBox6.Visible = false;
                        subParaFullTextBox5.Visible = false;
                        break;
                    // Any other value (including SCALE, 39) shows the question-mark picture and
                    // hides all labels and text boxes.
                    default:
                        label13.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
                        label13.Image = Resource1.question_mark;
                        label9.Visible = false;
                        label6.Visible = false;
                        label10.Visible = false;
                        label5.Visible = false;
                        label11.Visible = false;
                        label8.Visible = false;
                        label12.Visible = false;
                        label7.Visible = false;
                        subParaFullTextBox6.Visible = false;
                        subParaFullTextBox5.Visible = false;
                        break;
                }

                // Stored only after the switch completes, so if a step throws, the next tick
                // retries the same value.
                oldFISA0Value = FISA0Value;
            }

        }
        /// <summary>
        /// Reads ASTPR the same way. A value of 1 binds the value and unit labels to parameter 852;
        /// any other value binds them to 157, the IdPara given to both labels in
        /// InitializeComponent.
        /// </summary>
        private void CheckASTPR()
        {
            // read the parameter (old school)
            int astprValue = Convert.ToInt32(paraSet.Parameter((uint)ParameterList.ASTPR)[0].DirectAsDouble);

            if (astprValue != oldastprValue)
            {
                if (astprValue == 1)
                {
                    // Both labels get subparameter 0 of the same parameter, so the value and its
                    // unit always come from one source.
                    this.subParaValueLabel1.SubPara = paraSet.Parameter(852)[0];
                    this.subParaUnitLabel1.SubPara = paraSet.Parameter(852)[0];

                }
                else
                {
                    this.subParaValueLabel1.SubPara = paraSet.Parameter(157)[0];
                    this.subParaUnitLabel1.SubPara = paraSet.Parameter(157)[0];
                }
                oldastprValue = astprValue;
            }
        }
        /// <summary>
        /// The checks run only when the controller exists and Stop() returns true; the timer stays
        /// stopped while they run and is restarted in finally.
        /// </summary>
        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            if ((ActivateAllowedTimer == null) || !ActivateAllowedTimer.Stop())
            {
                return;
            }
            try
            {
                CheckFISA0();
                CheckASTPR();
            }
            catch (Exception exc)
            {
                // Exceptions from a read are shown to the user instead of escaping the timer
                // event, and polling carries on.
                BService.Instance.ShowException(exc, this);
            }
            finally
            {
                // Checked again because shutdown may have nulled the controller during the checks;
                // in that case polling stays ended.
                if (ActivateAllowedTimer != null)
                {
                    ActivateAllowedTimer.Start();
                }
            }
        }
    }
}
