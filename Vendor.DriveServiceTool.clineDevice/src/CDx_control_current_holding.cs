/*
 * A parameter entry form that enables or disables the dependent current inputs according to the
 * value of parameter 607. init builds the controls, finds the device by searching backward from
 * LinkObject and then the first parameter set under it, and starts a controller around the
 * designer's one-second timer. Each tick stops the timer, runs CheckFunctionSelector and restarts
 * the timer. When the parameter view shuts down, the timer is stopped and dropped, so any later
 * tick returns at once.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;


using Vendor.DriveServiceTool.DigitalScope;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.KernelTools;
using Vendor.DriveServiceTool.OEM_Resources;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaInstrumentsLibrary;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.Tools;

namespace Vendor.DriveServiceTool.clineDevice
{
    public partial class CDx_control_current_holding : SignedAppli
    {

        #region Enums

        /// <summary>
        /// Each value here is a parameter number passed to paraSet.Parameter.
        /// </summary>
        public enum ParameterList
        {
            HOSEL = 607,
        }

        /// <summary>
        /// These are compared with sub-parameter 0 of HOSEL; any other value is handled like OFF.
        /// </summary>
        public enum HOSEL_option
        {
            OFF = 0,
            ON = 1,
        }


        #endregion


        IParaDevice device;
        IParaSet paraSet;
        ITimerController ActivateAllowedTimer;
        /// <summary>
        /// Holds the last HOSEL value applied to the controls; -1 until the first check, so the
        /// first tick always applies the state.
        /// </summary>
        int oldFunctionSelector;




        /// <summary>
        /// Sets only the metadata and controls; it does not run init, so no device lookup happens
        /// and no timer is started.
        /// </summary>
        public CDx_control_current_holding()
        {
            // this application doesn't have a parent group
            this.Guid = new System.Guid("1803325b-d6c1-4ac2-aaef-d24e66986728");
            this.Description = "Entry mask for DC current controller for holding.";
            this.DesignedBy = "Jan Beispiel";
            this.DesignedFor = "CDx";
            InitializeComponent();
        }


        public CDx_control_current_holding(IDmObject group)
            : base(group)
        {
            init();
        }

        /// <summary>
        /// args needs at least one element, because args[0] picks the project child that is passed
        /// to the group constructor.
        /// </summary>
        public CDx_control_current_holding(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }



        private void init()
        {
            InitializeComponent();

            ParaView = this.paraView1;
            paraView1.ParentControl = this;

            paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);


            GetActualDevice();
            // This must run after GetActualDevice, because it searches under the device found
            // there.
            GetParaSet();

            oldFunctionSelector = -1;

            ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();
        }

        private void paraView1_AfterShutDown(IParaView view)
        {
            if (ActivateAllowedTimer != null)
            {
                ActivateAllowedTimer.Stop();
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


        private void CheckFunctionSelector()
        {
            // The result is compared with oldFunctionSelector, so Enabled is written only when the
            // value changes. For example, a value that stays at 1 over many ticks writes the flags
            // once.
            int newFunctionSelector = Convert.ToInt32(paraSet.Parameter((uint)ParameterList.HOSEL)[0u].DirectAsInt);

            if (newFunctionSelector != oldFunctionSelector)
            {
                switch (newFunctionSelector)
                {
                    // OFF disables the labels and text boxes for 608 and 609. The combo box for
                    // 607 stays enabled so the value can be switched back.
                    case ((int)HOSEL_option.OFF): // Off

                        label6.Enabled = false;
                        subParaFullTextBox5.Enabled = false;

                        label2.Enabled = false;
                        subParaFullTextBox2.Enabled = false;
                        subParaFullTextBox3.Enabled = false;
                        subParaFullTextBox4.Enabled = false;
                        break;

                    case ((int)HOSEL_option.ON): // On

                        label6.Enabled = true;
                        subParaFullTextBox5.Enabled = true;

                        label2.Enabled = true;
                        subParaFullTextBox2.Enabled = true;
                        subParaFullTextBox3.Enabled = true;
                        subParaFullTextBox4.Enabled = true;
                        break;

                    // An unknown value such as 2 gets the same disabled state as OFF.
                    default:

                        label6.Enabled = false;
                        subParaFullTextBox5.Enabled = false;

                        label2.Enabled = false;
                        subParaFullTextBox2.Enabled = false;
                        subParaFullTextBox3.Enabled = false;
                        subParaFullTextBox4.Enabled = false;
                        break;


                }

                oldFunctionSelector = newFunctionSelector;
            }
        }





        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {

            if (ActivateAllowedTimer == null)
                return;

            // When Stop returns false, the tick is skipped and the timer is not restarted here.
            if (!ActivateAllowedTimer.Stop())
                return;

            try
            {
                CheckFunctionSelector();
            }
            catch (Exception exp)
            {
                BService.Instance.ShowException(exp, this);
            }
            finally
            {
                // The timer is restarted only if shutdown has not set it to null during the check.
                // An exception from the check is shown and the polling still continues.
                if (ActivateAllowedTimer != null)
                    ActivateAllowedTimer.Start();

            }
        }



    }
}
