/*
 * Shows one of two motor-specific panels on a drive parameter page, chosen by the motor type
 * parameter. The group constructor builds the layout, finds the device and its parameter set,
 * hides both panels and starts a polling timer. Each tick stops the timer and reads parameter 153.
 * When the value has changed, the matching panel is moved into panel1 just below label16. The
 * timer then restarts, unless the view has shut down and cleared it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaApplications;

namespace Vendor.DriveServiceTool.clineDevice
{
    public partial class ZENROVEX_Control_Field : SignedAppli
    {
        #region Fields
        private IParaDevice device;
        private IParaSet paraSet;
        private ITimerController ActivateAllowedTimer;
        /// <summary>
        /// Last motor type applied to the panels. init sets it to -1, so the first read of any
        /// other value places a panel.
        /// </summary>
        private Int64 motorTypeOld;

        /// <summary>
        /// Access to indivual parameters.
        /// </summary>
        public enum ParameterList : int
        {
            /// <summary>Motor Typ</summary>
            CFMOT = 153,
        }
        #endregion

        /// <summary>
        /// Sets the identity fields and builds the layout, but does not link the view, device,
        /// parameter set or timer; only init does that.
        /// </summary>
        public ZENROVEX_Control_Field()
        {
            Guid = new System.Guid("959e0f58-d272-4154-a758-003d66d6f663");
            Description = "Field control for ZENROVEX.";
            DesignedBy = "Jan Berger";
            DesignedFor = "ZENROVEX";
            
            InitializeComponent();
        }
        public ZENROVEX_Control_Field(IDmObject group)
            : base(group)
        {
            init();
        }
        /// <summary>
        /// args[0] names the project child passed to the group constructor, so an empty array
        /// throws IndexOutOfRangeException.
        /// </summary>
        public ZENROVEX_Control_Field(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        { ;}

        private void init()
        {
            InitializeComponent();

            this.ParaView = paraView1;
            paraView1.ParentControl = this;
            paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);
            // The order matters: GetParaSet searches the device found here. If no device is found,
            // device is null and GetParaSet throws.
            GetActualDevice();
            GetParaSet();
            synchronMotor_panel.Visible = false;
            asynchronMotor_panel.Visible = false;
            motorTypeOld = -1;

            ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();
        }
        /// <summary>
        /// Clearing the field stops the tick handler's finally block from restarting the timer
        /// after shutdown.
        /// </summary>
        private void paraView1_AfterShutDown(IParaView view)
        {
            if (ActivateAllowedTimer != null)
            {
                ActivateAllowedTimer.Stop();
                ActivateAllowedTimer = null;
            }

        }

        #region Userfunctions
        private void GetActualDevice()
        {
            device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }
        private void GetParaSet()
        {
            paraSet = device.SearchFirst(typeof(IParaSet)) as IParaSet;
        }

        private void CheckSynchronousMotor()
        {
            try
            {
                Int64 motorType = paraSet.Parameter((uint)ParameterList.CFMOT)[0].AsInt;

                if (motorType != motorTypeOld)
                {
                    // Example: with label16 at (10, 20), the panel is placed at (8, 58).
                    Point newPoint = label16.Location;

                    newPoint.Y += 38;
                    newPoint.X -= 2;
                    // Only the value 1 selects the synchronous panel; any other value, including
                    // 0, shows the asynchronous one.
                    if (motorType == 1)
                    {
                        synchronMotor_panel.Parent = panel1;
                        synchronMotor_panel.Location = newPoint;
                        synchronMotor_panel.Visible = true;
                        asynchronMotor_panel.Visible = false;
                    }
                    else
                    {
                        asynchronMotor_panel.Parent = panel1;
                        asynchronMotor_panel.Location = newPoint;
                        asynchronMotor_panel.Visible = true;
                        synchronMotor_panel.Visible = false;
                    }

                }
                motorTypeOld = motorType;
            }
            catch (Exception exception)
            {
                // The exception is rethrown unchanged; the tick handler shows it.
                String error = exception.Message;
                throw;
                
            }

        }
        #endregion
        #region Timer -functions
        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            // The check runs only when Stop returns true.
            if (ActivateAllowedTimer != null && ActivateAllowedTimer.Stop())
            {
                try
                {
                    CheckSynchronousMotor();
                }
                catch (Exception exception)
                {
                    BService.Instance.ShowException(exception, this);
                }
                finally
                {
                    // The field is checked again because a shutdown during the check may have set
                    // it to null.
                    if (ActivateAllowedTimer != null)
                        ActivateAllowedTimer.Start();
                }
            }
        }
        #endregion
    }
}
