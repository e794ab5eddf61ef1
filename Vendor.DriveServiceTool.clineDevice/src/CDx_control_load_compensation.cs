/*
 * Provides an entry mask for parameters 930, 931, 932 and 603, and greys out the 931/932 fields
 * while parameter 930 reads 0. init connects the ParaView, finds the device and its parameter set,
 * and starts a timer. The timer ticks once per second and calls CheckFunctionSelector. That method
 * changes the Enabled flags only when the 930 value differs from the last one it handled. When the
 * view shuts down, the timer is stopped and dropped.
 */
using System;
using System.Windows.Forms;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.ApplicationManager;
using Vendor.DriveServiceTool.ClineVisu.Controls.TableView;
using Vendor.DriveServiceTool.GeneralFunctions;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaInstrumentsLibrary;

namespace Vendor.DriveServiceTool.clineDevice
{
    public partial class CDx_control_load_compensation :
        SignedAppli
    {
        public enum ParameterList : int
        {
            /// <summary>
            /// Same parameter number as the combo box bound in the designer.
            /// </summary>
            IRSEL = 930,
        }

        private IParaDevice device;
        private IParaSet paraSet;

        /// <summary>
        /// Only builds the controls; no device lookup or timer runs on this path.
        /// </summary>
        public CDx_control_load_compensation()
        {
            Guid = new Guid("c9d67977-f764-4a25-b7ff-c580c1dd92f5");
            Description = "Entry mask for IxR load compensation.";
            base.DesignedBy = "Jane Doe";
            base.DesignedFor = "CDx";
            InitializeComponent();
        }

        public CDx_control_load_compensation(IDmObject group) : base(group)
        {
            init();
        }

        /// <summary>
        /// args[0] names the project child that becomes the group.
        /// </summary>
        public CDx_control_load_compensation(string[] args) : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }

        /// <summary>
        /// InitializeComponent must come first because paraView1 is used right after. The device
        /// must be found before the parameter set, which is searched under it.
        /// </summary>
        void init()
        {
            InitializeComponent();
            this.ParaView = paraView1;
            paraView1.ParentControl = this;
            paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);

            GetActualDevice();
            GetParaSet();           

            // -1 differs from both selector values, so the first tick always sets the Enabled
            // flags.
            oldFunctionSelector = -1;
            ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();
        }

        /// <summary>
        /// Nulling the timer makes later ticks return early and keeps finally from restarting it.
        /// </summary>
        void paraView1_AfterShutDown(IParaView view)
        {
            if (ActivateAllowedTimer != null)
            {
                ActivateAllowedTimer.Stop();
                ActivateAllowedTimer = null;
            }
        }

        void GetActualDevice()
        {
            device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        void GetParaSet()
        {
            paraSet = device.SearchFirst(typeof(IParaSet)) as IParaSet;
        }

        ITimerController ActivateAllowedTimer;
        int oldFunctionSelector;

        public enum IRSEL_option : int
        {
            OFF = 0,
            ON = 1,
        }

        void CheckFunctionSelector()
        {
            // Reads the first element of parameter 930.
            int functionSelector = System.Convert.ToInt32(paraSet.Parameter((int)ParameterList.IRSEL)[0].DirectAsInt);

            if (functionSelector != oldFunctionSelector)
            {
                // Only 0 disables; any other value, such as 1 or 2, enables the fields.
                if (functionSelector == (int)IRSEL_option.OFF)
                {
                    label6.Enabled = false;
                    subParaFullTextBox5.Enabled = false;
                    subParaFullTextBox1.Enabled = false;
                    label1.Enabled = false;
                    subParaFullTextBox3.Enabled = false;
                    subParaFullTextBox2.Enabled = false;
                }
                else
                {
                    label6.Enabled = true;
                    subParaFullTextBox5.Enabled = true;
                    subParaFullTextBox1.Enabled = true;
                    label1.Enabled = true;
                    subParaFullTextBox3.Enabled = true;
                    subParaFullTextBox2.Enabled = true;
                }

                oldFunctionSelector = functionSelector;
            }
        }

        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            // The check runs only when Stop() returns true. Otherwise the tick exits without
            // restarting the timer.
            if ((ActivateAllowedTimer == null) || !ActivateAllowedTimer.Stop())
                return;

            try
            {
                CheckFunctionSelector();
            }
            catch (Exception ex)
            {
                // Errors are shown to the user, and polling continues.
                BService.Instance.ShowException(ex, this);
            }
            finally
            {
                if (ActivateAllowedTimer != null)
                    ActivateAllowedTimer.Start();
            }
        }
    }
}
