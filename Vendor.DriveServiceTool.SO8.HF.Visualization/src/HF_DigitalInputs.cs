/*
 * Shows an entry mask of drive parameters and keeps one group of controls visible or hidden to
 * match a hardware option value read from the connected device. The constructor that takes a group
 * runs init, which binds the ParaView, looks up the device and its parameter set, and starts a
 * polling timer. Each tick stops the timer, reads the option, and restarts the timer. The timer is
 * stopped and dropped when the view shuts down.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.GeneralResources;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.ParaApplications;

namespace Vendor.DriveServiceTool.SO8.HF.Visualization
{
    public partial class HF_DigitalInputs : SignedAppli 
    {

        #region Private Fields

        private IParaDevice device;
        private IParaSet paraSet;
        private ITimerController ActivateAllowedTimer;

        #endregion

        #region Public constructors

        /// <summary>
        /// Sets the metadata and builds the controls only; it does not run init, so no device is
        /// found and no timer starts.
        /// </summary>
        public HF_DigitalInputs()
        {
            Guid = new System.Guid("1e77d11e-ee1b-4283-be7a-a185f8a1da4e");
            Description = "HF Digital Inputs entry mask";
            DesignedBy = "Alex Sample";
            DesignedFor = "ServoOne HF";
            

            InitializeComponent();
        }

        public HF_DigitalInputs(IDmObject group)
            : base(group)
        {
            init();
        }

        /// <summary>
        /// Constructor for call from Hierarchy tree
        /// </summary>
        public HF_DigitalInputs(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }

        #endregion Public constructors

        #region Private Methods

        private void init()
        {
            InitializeComponent();

            ParaView = paraView1;
            paraView1.ParentControl = this;
            paraView1.AfterShutDown += paraView1_AfterShutDown;


            // The order matters because GetParaSet searches inside the device that this call
            // stores.
            GetActualDevice();
            GetParaSet();

            ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();
        }

        #endregion


        private void paraView1_AfterShutDown(IParaView view)
        {

            if (null != ActivateAllowedTimer)
            {
                ActivateAllowedTimer.Stop();
                // Clearing the field tells the tick handler, including its finally block, to stop
                // restarting the timer.
                ActivateAllowedTimer = null;
            }
        }

        private void GetActualDevice()
        {
            device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        private void GetParaSet()
        {
            paraSet = device.SearchFirst(typeof(IParaSet)) as IParaSet;
        }

        private void MotorFilter_SetControls()
        {
            
        }

        private void CheckDIOTeckOptions()
        {//Check HwOptionX12ID for Value 12 = DIO-Teck
            // Element 0 of parameter 53 decides the result: a value of 12 shows panel2, and any
            // other value hides it.
            if (12 == paraSet.Parameter((uint)ParameterList.DV_HwOptionX12ID)[0].DirectAsInt)
            {//enable Group
                panel2.Visible = true;
            }
            else
            {//disable Group
                panel2.Visible = false;
            }
        }

        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            if (null == ActivateAllowedTimer)
            {
                return;
            }
            // When Stop reports false, the tick returns without checking and without restarting
            // the timer.
            if (!ActivateAllowedTimer.Stop())
            {
                return;
            }
            
            try
            {
                MotorFilter_SetControls();
                CheckDIOTeckOptions();
            }
            catch (Exception fault)
            {
                // The exception is shown to the user and not rethrown, so the finally block still
                // restarts the timer and a failing check repeats on each tick.
                BService.Instance.ShowException(fault, this);
            }
            finally
            {
                if (null != ActivateAllowedTimer)
                {
                    ActivateAllowedTimer.Start();
                }
            }
        }

    #region enums
    public enum ParameterList : int
    {
        DV_HwOptionX12ID = 53
    
    }
    #endregion  enums
    }
}
