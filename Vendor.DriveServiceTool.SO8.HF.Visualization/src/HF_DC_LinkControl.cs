/*
 * Enables or disables the fields of a DC-link entry mask according to two selection parameters.
 * The constructor that takes a group runs init, which builds the controls from the designer, ties
 * paraView1 to this control, starts a 500 ms timer and applies the selection once. Each timer tick
 * runs ControlSelection again. When paraView1 shuts down, the timer is stopped and dropped, and
 * later ticks do nothing.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.SO8.HF.Visualization
{
    //Aufgaben: Auswahl des Betriebsmodus; verschiedene Parameter im Zusammenhang mit der Regelung von der Zwischenkreisspannung auifgerufen
    public partial class HF_DC_LinkControl : SignedAppli
    {
        //defining a Timer.....
        private ITimerController ActivateAllowedTimer = null;

        /// <summary>
        /// Only builds the controls: no ParaView wiring, no timer and no selection logic run, so no
        /// parameters are touched here.
        /// </summary>
        public HF_DC_LinkControl()
            : base()
        {
            Guid = new Guid("8cf7d00f-6162-4bae-bebd-cfbb38bb1b5a");

            Description = "HF DC-Link control entry mask";
            DesignedBy = "Max Beispiel";       //entwickelt von<seit wann>
            DesignedFor = "ServoOne HF";   //entwickelt für<gerät/software version>

            InitializeComponent();

            //no parameter write, use control before init()
        }

        public HF_DC_LinkControl(IDmObject group)
            : base(group)
        {
            init();
        }

        /// <summary>
        /// args[0] is the key passed to ChildAt, so args must hold at least one element.
        /// </summary>
        public HF_DC_LinkControl(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
            //nothing to do, see overload
        }

        private void init()
        {
            // Must come first, because paraView1 and the timer component are created inside
            // InitializeComponent.
            InitializeComponent();

            this.ParaView = paraView1;
            paraView1.ParentControl = this;
            paraView1.AfterShutDown += paraView1_AfterShutDown;

            ActivateAllowedTimer = BService.Instance.GetTimerController(this.timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();

            // Sets the enabled states at once rather than waiting for the first tick.
            ControlSelection();
        }

        private void paraView1_AfterShutDown(IParaView view)
        {
            // control-runtime defektion: is there a Timer anymore ? -> detect Timer-Status: if the Timer is available, stop and release it
            if (ActivateAllowedTimer != null)
            {
                // Setting the field to null also makes any tick that is still queued return early,
                // and stops the finally block in the tick from restarting the timer.
                ActivateAllowedTimer.Stop();
                ActivateAllowedTimer = null;
            }
        }   //paraView1_AfterShutDown

        private void ControlSelection()
        {
            bool s1e = false;
            bool s2e = false;
            bool s3e = false;
            bool s4e = false;
            bool s2e1 = false;

            // If either parameter is not available yet, the current enabled states stay as they
            // are and a later tick tries again.
            if ((this.subParaComboBox1.SubPara == null) || (this.subParaComboBox2.SubPara == null))
                return;

            //Auswahlparameter 2219: bei Wert -2 alle Kommandofelder (s1e bis s4e) aktivieren
            int comboBox1_Value = Convert.ToInt32(this.subParaComboBox1.SubPara.DirectAsDouble);
            // Convert.ToInt32 rounds to the nearest integer, so a raw value of -2.4 also counts as
            // -2.
            if (comboBox1_Value == -2)
            {
                s1e = true;
                s2e = true;
                s3e = true;
                s4e = true;
                s2e1 = true;
            }
            else
            {
                s1e = false;
                s2e = false;
                s3e = false;
                s4e = false;
                s2e1 = false;
            }

            // get value from subParaComboBox2
            if (comboBox1_Value == -2)                 //Px[0] = subParaComboBox1
            {
                // Example: 2219 = -2 and 5105 = 0 enables only label2 and subParaComboBox2; 5105 =
                // 1 enables every field; any other 2219 value disables every field, including
                // subParaComboBox2.
                int comboBox2_Value = Convert.ToInt32(this.subParaComboBox2.SubPara.DirectAsDouble);
                if (comboBox2_Value == 0)
                {
                    s2e = false;
                    s3e = false;
                    s4e = false;
                    s2e1 = false;
                }
                else
                {
                    s2e = true;
                    s3e = true;
                    s4e = true;
                    s2e1 = true;
                }
            }

            //press/show result in Parameter Control
            label2.Enabled = s1e;
            subParaComboBox2.Enabled = s1e;

            label19.Enabled = s2e;
            subParaFullTextBox10.Enabled = s2e;

            label3.Enabled = s3e;
            subParaFullTextBox6.Enabled = s3e;

            label16.Enabled = s4e;
            subParaFullTextBox3.Enabled = s4e;

            label15.Enabled = s2e1;
            subParaFullTextBox2.Enabled = s2e1;
        }

        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            if (ActivateAllowedTimer == null)
                return;
            // Work goes ahead only when Stop returns true, so ControlSelection never runs with the
            // timer still active.
            if (!ActivateAllowedTimer.Stop())
                return;
            try
            {
                ControlSelection();
            }
            catch (Exception exp)
            {
                // The timer is still restarted afterwards, so a failure that keeps happening is
                // reported again about every 500 ms.
                BService.Instance.ShowException(exp, this);
            }
            finally
            {
                if (ActivateAllowedTimer != null)
                    ActivateAllowedTimer.Start();
            }
        }   //timer_ActivateAllowedChecker_Tick
    }
}
