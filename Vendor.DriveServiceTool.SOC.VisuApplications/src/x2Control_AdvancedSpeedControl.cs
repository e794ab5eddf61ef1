/*
 * Entry mask that draws a speed-control diagram and shows or hides four of its branches according
 * to the axis's method-selection parameter. The constructor taking a group resolves the device and
 * calls init. init builds the controls, binds the ParaView to the ParaSet found above the link
 * object, and forces a first layout by setting oldMethod to -1. It then starts a 500 ms poll
 * timer. On each tick the timer is stopped, SelectMethod re-reads the parameter and changes
 * visibility only when the value differs from the last one read, and the timer is restarted. The
 * ParaView's shutdown event stops the timer and drops it for good.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.ParaApplications;

namespace Vendor.DriveServiceTool.SOC.VisuApplications
{
    /// <summary>
    /// Entry mask for advanced speed control
    /// </summary>
    public partial class x2Control_AdvancedSpeedControl : SignedAppli
    {
        /// <summary>
        /// Holds the current actual IParaDevice object
        /// </summary>
        private IParaDevice device = null;
        /// <summary>
        /// Holds the checker timer object 
        /// </summary>
        private ITimerController ActivateAllowedTimer = null;
        /// <summary>
        /// Values of selectable and selected method
        /// </summary>
        public enum MethodSel_value
        {
            /// <summary>
            /// These values are compared with the raw integer read from the parameter: FILTER is 0
            /// and OBS1 is 1 by declaration order, so reordering them swaps which value shows the
            /// observer branches.
            /// </summary>
            FILTER,
            OBS1
        }
        /// <summary>
        /// List of parameters that are affected by x2Control_AdvancedSpeedControl mask
        /// </summary>
        public enum ParameterList
        {
            /// <summary>
            /// Base parameter number, the same one MethodSelectComboBox edits; SelectMethod maps it
            /// to the axis-specific id through AxisParaID before reading it.
            /// </summary>
            MethodSel = 2977
        };
        /// <summary>
        /// Holds the previous value of selected method
        /// </summary>
        private long oldMethod;

        /// <summary>
        /// Constructor
        /// </summary>
        public x2Control_AdvancedSpeedControl()
        {
            // This path only sets metadata and builds controls; device, ParaSet and the poll timer
            // stay unset, so neither SelectMethod nor the tick handler does anything here.
            this.Guid = new Guid("63f8cc6e-326f-4573-8bdd-98631756eba3");
            this.Description = "Advanced speed control entry mask.";
            this.DesignedBy = "Alex Example";
            this.DesignedFor = "ServoOne CM";
            InitializeComponent();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="group">Handle of IDmObject</param>   
        public x2Control_AdvancedSpeedControl(IDmObject group)
            :base(group)
        {
            // The as cast leaves device null when no IParaDevice lies above the group.
            device = group.SearchBackward(typeof(IParaDevice)) as IParaDevice;
            init();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="args">Entry mask arguments</param>   
        public x2Control_AdvancedSpeedControl(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }

        /// <summary>
        /// Initializes x2Control_AdvancedSpeedControl
        /// </summary>
        private void init()
        {
            InitializeComponent();
            // ParaView must be assigned before GetParaSet, which writes this.ParaView.ParaSet, and
            // before SelectMethod, which reads parameters from it.
            this.paraView1.ParentControl = this;
            this.ParaView = this.paraView1;
            paraView1.AfterShutDown += paraView1_AfterShutDown;
            GetParaSet();
            // -1 makes the first SelectMethod apply a layout unless the parameter itself reads -1.
            oldMethod = -1;
            SelectMethod();
            // The timer is created after the first SelectMethod, so the initial layout is applied
            // synchronously during construction.
            ActivateAllowedTimer = BService.Instance.GetTimerController(this.timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();
        }

        /// <summary>
        /// Waits until paraView1 is inactive
        /// </summary>
        /// <param name="view">Reference to ParaView object</param>      
        private void paraView1_AfterShutDown(IParaView view)
        {
            if (ActivateAllowedTimer != null)
            {
                ActivateAllowedTimer.Stop();
                // Clearing the field makes any later tick return at once and keeps the tick's
                // finally block from restarting the timer.
                ActivateAllowedTimer = null;
            }
        }

        /// <summary>
        /// Sets device to current object
        /// </summary>
        private void GetActualDevice()
        {
            device = this.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }
        /// <summary>
        /// Sets ParaSet of object
        /// </summary>
        private void GetParaSet()
        {
            this.ParaView.ParaSet = this.LinkObject.SearchBackward(typeof(IParaSet)) as IParaSet;
        }

        /// <summary>
        /// Select selected method
        /// </summary>
        private void SelectMethod()
        {
            if (MethodSelectComboBox == null)
            {
                return;
            }
            try
            {
                // With no IParaAxis above the link object nothing changes and oldMethod keeps its
                // value, so the next tick tries again.
                IParaAxis axis = this.LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
                if (null != axis)
                {
                    uint id_meth = axis.AxisParaID((uint)ParameterList.MethodSel);
                    // Reads element 0 of the parameter as an integer; a missing ParaSet or
                    // parameter throws here and is reported by the catch below.
                    long method = this.ParaView.ParaSet.Parameter(id_meth)[0].AsInt;
                    // For example, if the parameter stays at 1 across ticks, only the first tick
                    // that reads 1 shows the observer branches; a later change to 0 hides the
                    // load-torque and observer branches again.
                    if (oldMethod != method)
                    {
                        switch (method)
                        {
                            case (long)MethodSel_value.FILTER:
                                   ShowBranchAcceleration(true);
                                   ShowBranchSpeedDiff2Encoder(true);
                                   ShowBranchLoadTorque(false);
                                   ShowBranchSpeedDiffObserver(false);
                                break;
                            case (long)MethodSel_value.OBS1:
                                   ShowBranchAcceleration(true);
                                   ShowBranchSpeedDiff2Encoder(true);
                                   ShowBranchLoadTorque(true);
                                   ShowBranchSpeedDiffObserver(true);
                                   break;
                            // Any value other than 0 or 1 gets the same layout as FILTER.
                            default:
                            {
                                   ShowBranchAcceleration(true);
                                   ShowBranchSpeedDiff2Encoder(true);
                                   ShowBranchLoadTorque(false);
                                   ShowBranchSpeedDiffObserver(false);
                            }
                                break;
                        }
                    }
                    // This is skipped when anything above throws, so a failed update leaves
                    // oldMethod unchanged and is retried on the next tick.
                    oldMethod = method;
                }
            }
            catch (Exception ex)
            {
                // Errors end up here as warnings instead of propagating, so the tick handler's
                // ShowException only sees exceptions raised outside this try.
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }
        
        /// <summary>
        /// Each ShowBranch method sets its two frames first, calls BService.Instance.Sleep(200),
        /// and then sets the remaining controls. A full layout change therefore makes four such
        /// calls, on the UI thread when it runs from the timer.
        /// </summary>
        private void ShowBranchAcceleration(bool show)
        { 
            graphicFrame19.Visible = show;
            graphicFrame11.Visible = show;

            BService.Instance.Sleep(200);

            graphicArrow14.Visible = show;
            graphicArrow10.Visible = show;
            graphicArrow11.Visible = show;
            subParaFullTextBox11.Visible = show;            //screen control     
            label15.Visible = show;
            subParaFullTextBox1.Visible = show;             //screen control 
            label11.Visible = show;
            graphicFrame1.Visible = show;
            graphicArrow28.Visible = show;
        }

        /// <summary>
        /// Toggles the speed-difference-to-encoder branch, including the 3030 sub-parameter boxes 3
        /// and 2.
        /// </summary>
        private void ShowBranchSpeedDiff2Encoder(bool show)
        { 
            graphicFrame15.Visible = show;
            graphicFrame6.Visible = show;

            BService.Instance.Sleep(200);

            graphicArrow15.Visible = show;
            graphicArrow4.Visible = show;
            graphicArrow29.Visible = show;
            subParaFullTextBox9.Visible = show;             //screen control    
            label13.Visible = show;
            subParaFullTextBox2.Visible = show;            //screen control             
            label22.Visible = show;
            graphicFrame9.Visible = show;
            graphicArrow1.Visible = show;
        }   
            
        /// <summary>
        /// Toggles the load-torque branch, including the 3030 sub-parameter boxes 5 and 4.
        /// </summary>
        private void ShowBranchLoadTorque(bool show)
        {
            graphicFrame14.Visible = show;
            graphicFrame8.Visible = show;

            BService.Instance.Sleep(200);

            graphicArrow20.Visible = show;
            graphicArrow3.Visible = show;
            graphicArrow30.Visible = show;
            subParaFullTextBox8.Visible = show;             //screen control    
            label10.Visible = show;
            subParaFullTextBox5.Visible = show;             //screen control 
            label23.Visible = show;
            graphicFrame16.Visible = show;
            graphicArrow6.Visible = show;
        }

        /// <summary>
        /// Toggles the observer branch, including the 3030 sub-parameter boxes 7 and 6; its
        /// trailing arrow and label are graphicArrow12 and label24.
        /// </summary>
        private void ShowBranchSpeedDiffObserver(bool show)
        { 
            graphicFrame12.Visible = show;
            graphicFrame10.Visible = show;
   
            BService.Instance.Sleep(200);

            graphicArrow34.Visible = show;
            graphicArrow13.Visible = show;
            graphicArrow31.Visible = show;
            graphicArrow12.Visible = show;
            subParaFullTextBox7.Visible = show;            //screen control   
            label8.Visible = show;
            subParaFullTextBox6.Visible = show;             //screen control 
            label24.Visible = show;
        }

        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            // Stopping the timer first keeps SelectMethod and its Sleep calls from overlapping a
            // later tick. If Stop reports false, the handler returns without calling SelectMethod
            // or Start.
            if (ActivateAllowedTimer == null || !ActivateAllowedTimer.Stop())
                return;

            try
            {
                SelectMethod();
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
            finally
            {
                // The null check covers a shutdown that happened during SelectMethod; in that case
                // the timer is not restarted.
                if (ActivateAllowedTimer != null)
                    ActivateAllowedTimer.Start();
            }
        }

        /// <summary>
        /// This handler and panel1_Paint are subscribed in InitializeComponent, so removing either
        /// method also requires removing its subscription there.
        /// </summary>
        private void label24_Click(object sender, EventArgs e)
        {

        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
