/*
 * Shows an entry mask whose combo box is bound to parameter 5030 and whose text boxes are bound to
 * parameters 5031 to 5034. The text boxes and their labels are enabled only while the combo box's
 * parameter value is 1. A wrapped timer re-checks that value on every tick, and shutting down the
 * parameter view stops the timer for good.
 */
using System;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.DataSet;
using Vendor.DriveServiceTool.DigitalScope;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.SO8.VisuTools;
using System.Windows.Forms;

namespace Vendor.DriveServiceTool.SO8.VisuApplications
{
    public partial class Control_VF_IxRLoadCompensation : Vendor.DriveServiceTool.ParaApplications.SignedAppli
    {
        /// <summary>
        /// Wraps the designer timer through BService. It is set to null after the parameter view
        /// shuts down, and the tick handler and the shutdown handler both check for null before
        /// using it.
        /// </summary>
        private ITimerController ActivateAllowedTimer;

        #region constructors 
        /// <summary>
        /// Only sets metadata and builds the controls. It does not call init, so this path has no
        /// ParaView link, no running timer and no enable pass.
        /// </summary>
        public Control_VF_IxRLoadCompensation()
        {
            Guid = new System.Guid("cd25349d-840c-4e2b-885c-5668a9238164");

            this.Description = "IxR load compensation entry mask.";
            DesignedBy = "Jane Doe";
            DesignedFor = "ServoOne";

            InitializeComponent();
        }

        /// <summary>
        /// Passes the group to the base class, then runs init to link the view and start polling.
        /// </summary>
        public Control_VF_IxRLoadCompensation(IDmObject group)
            : base(group)
        {
            init();
        }

        /// <summary>
        /// Looks up args[0] as a child of the current project and hands it to the group
        /// constructor. An empty array throws on args[0].
        /// </summary>
        public Control_VF_IxRLoadCompensation(string[] args)
          : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }
        #endregion constructors

        #region methods
        /// <summary>
        /// InitializeComponent must come first, because paraView1 and the timer are created there
        /// before they are wired or wrapped. ControlSelection runs at once so the mask is correct
        /// before the first tick.
        /// </summary>
        private void init()
        {
            InitializeComponent();
            ParaView = this.paraView1;
            paraView1.ParentControl = this;
            paraView1.AfterShutDown += paraView1_AfterShutDown;
            ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();

            ControlSelection();
        }

        /// <summary>
        /// After shutdown the timer is stopped and dropped, so any later tick returns at its null
        /// check.
        /// </summary>
        private void paraView1_AfterShutDown(Vendor.DriveServiceTool.IFrame.IParaView view)
        {
            if (this.ActivateAllowedTimer != null)
            {
                this.ActivateAllowedTimer.Stop();
                this.ActivateAllowedTimer = null;
            }
        }

        /// <summary>
        /// A value of 1 enables every listed label and text box, and any other value, such as 0 or
        /// 2, disables that same set. A null SubPara leaves the current states as they are, and
        /// label1 and the combo box itself are never changed.
        /// </summary>
        private void ControlSelection()
        {

            if (subParaComboBox1.SubPara == null)
                return;

            long value = subParaComboBox1.SubPara.AsInt;

            switch (value)
            {
                case 1:
                    this.label19.Enabled = true;
                    this.subParaFullTextBox10.Enabled = true;

                    this.label3.Enabled = true;
                    this.subParaFullTextBox6.Enabled = true;

                    this.label10.Enabled = true;
                    this.subParaFullTextBox4.Enabled = true;

                    this.label4.Enabled = true;

                    this.label11.Enabled = true;
                    this.subParaFullTextBox5.Enabled = true;

                    this.label2.Enabled = true;

                    this.label16.Enabled = true;
                    this.subParaFullTextBox3.Enabled = true;

                    this.label13.Enabled = true;

                    this.label15.Enabled = true;
                    this.subParaFullTextBox2.Enabled = true;

                    this.label5.Enabled = true;

                    this.label7.Enabled = true;
                    this.subParaFullTextBox1.Enabled = true;
                    break;
                default:
                    this.label19.Enabled = false;
                    this.subParaFullTextBox10.Enabled = false;

                    this.label3.Enabled = false;
                    this.subParaFullTextBox6.Enabled = false;

                    this.label10.Enabled = false;
                    this.subParaFullTextBox4.Enabled = false;

                    this.label4.Enabled = false;

                    this.label11.Enabled = false;
                    this.subParaFullTextBox5.Enabled = false;

                    this.label2.Enabled = false;

                    this.label16.Enabled = false;
                    this.subParaFullTextBox3.Enabled = false;

                    this.label13.Enabled = false;

                    this.label15.Enabled = false;
                    this.subParaFullTextBox2.Enabled = false;

                    this.label5.Enabled = false;

                    this.label7.Enabled = false;
                    this.subParaFullTextBox1.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// The timer is stopped while the check runs, and the tick is skipped if Stop returns
        /// false. A failure is shown to the user, and the finally block restarts the timer so
        /// polling continues, unless shutdown cleared the timer during the check.
        /// </summary>
        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            if (ActivateAllowedTimer == null)
                return;


            if (!ActivateAllowedTimer.Stop())
                return;

            try
            {
                ControlSelection();
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
            finally
            {
                if (ActivateAllowedTimer != null)
                    ActivateAllowedTimer.Start();
            }


        }
        #endregion methods

    }
}
