/*
 * Shows the warning state of every axis of a multi-axis device, with one bit-status control per
 * axis, and keeps a one-second timer running while the view is alive. init builds the controls,
 * binds the parameter view and its parameter set, and adds the per-axis controls to panel1. It
 * then wraps the WinForms timer in a timer controller and starts it. Each tick stops the
 * controller, runs its body and restarts it. The view's AfterShutDown handler stops the controller
 * and drops it, so no later tick restarts it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.Enumerations;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.Enumerations.CanOpen;
using Vendor.DriveServiceTool.SOCTools;
using Vendor.DriveServiceTool.Abstracts;
using System.Threading;


namespace Vendor.DriveServiceTool.SOC.VisuApplications
{
    public partial class x2WarningStates2 : SignedAppli
    {
        #region private variables

        private IParaDevice device = null;
        private ITimerController ActivateAllowedTimer = null;

        #endregion

        #region Enumerations

        /// <summary>
        /// Each value is cast to uint and passed to IParaAxis.Parameter to fetch the per-axis
        /// status parameter shown in each column.
        /// </summary>
        public enum ParameterList
        {
            ERR_WRN_State = 0x867,
        }

        #endregion

        public x2WarningStates2()
        {
            //Set the Guid of this application
            this.Guid = new Guid("f85f13f8-4230-4c0c-949c-52270da3010b");

            this.Description = "Warning states of all axes.";
            this.DesignedBy = "Alex Example";
            this.DesignedFor = "ServoOne CM";
            InitializeComponent();
        }


        public x2WarningStates2(IDmObject group)
            : base(group)
        {
            device = group.SearchBackward(typeof(IParaDevice)) as IParaDevice;
            init();
        }

        public x2WarningStates2(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        { }

        private void init()
        {
            InitializeComponent();
            paraView1.ParentControl = this;
            this.ParaView = paraView1;
            paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);
            GetParaSet();

            CreateWarningPanel();

            ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();
        }

        /// <summary>
        /// Setting the field to null makes the tick's guard and its finally block skip any restart
        /// after shutdown.
        /// </summary>
        void paraView1_AfterShutDown(IParaView view)
        {
            if (ActivateAllowedTimer != null)
            {
                ActivateAllowedTimer.Stop();
                ActivateAllowedTimer = null;
            }
        }

        private void GetActualDevice()
        {
            device = this.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        private void GetParaSet()
        {
            this.ParaView.ParaSet = this.LinkObject.SearchBackward(typeof(IParaSet)) as IParaSet;
        }
                
        private void CreateWarningPanel()
        {
            try
            {
                if(label1 == null)
                    return;
                int XPos = 60;
                int XOffs = 10;
                // If device is null or not a multi-axis device, the cast gives null and reading
                // Axis throws. The catch below then reports a warning and no axis controls are
                // added.
                foreach (IParaAxis axis in (device as IParaMultiAxisDevice).Axis)
                {                    
                    ParaBitStatus buf = new ParaBitStatus(axis.Parameter((uint)ParameterList.ERR_WRN_State) as ISubPara);
                    buf.Width = 200;
                    buf.Height = 400;
                    buf.Location = new Point(XPos, 50);
                    buf.BorderStyle = BorderStyle.FixedSingle;
                    panel1.Controls.Add(buf);
                    // Columns are 200 pixels wide with 10 pixels between them, so three axes sit
                    // at x = 60, 270 and 480.
                    XPos += buf.Width + XOffs;
                }
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            // Stopping first keeps ticks from overlapping while the body runs. The finally block
            // restarts the controller unless shutdown has cleared it in the meantime.
            if (ActivateAllowedTimer == null || ActivateAllowedTimer.Stop() == false)
                return; //Timer was not able to stop, the current run is not finish or instance was not avaible, operation would take to much time

            try
            {
                               
            }
            finally
            {
                if (ActivateAllowedTimer != null)
                    ActivateAllowedTimer.Start();
            }
        }
    }
}
