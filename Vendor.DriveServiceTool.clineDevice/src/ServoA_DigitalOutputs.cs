/*
 * Entry mask for a servo drive's digital outputs. It is a signed parameter application whose
 * designer-built combo boxes and option buttons are bound to parameters 240, 241 and 242 and
 * hosted in a ParaView. When it is built from a project object, init builds the controls, makes
 * the view report to this control, resolves the device and its parameter set from LinkObject, and
 * starts a one-second check through a timer controller. Shutting down the view stops that timer
 * and clears the field. Each tick stops the timer before its work and restarts it afterward only
 * while the field is still set.
 */
#region NameSpaces
    using System;
    using System.Windows.Forms;
    using System.Runtime.InteropServices;
    using System.ComponentModel;
    
    using Vendor.DriveServiceTool.Abstracts;
    using Vendor.DriveServiceTool.Devices;
    using Vendor.DriveServiceTool.Tools;
    using Vendor.DriveServiceTool.AFrame;
    using Vendor.DriveServiceTool.Interfaces;
    using Vendor.DriveServiceTool.Events;
    using Vendor.DriveServiceTool.ParaInstruments;
    using Vendor.DriveServiceTool.Kernel;
    using Vendor.DriveServiceTool.ParaInstrumentsLibrary;
    using Vendor.DriveServiceTool.ParaApplications;
    using Vendor.DriveServiceTool.ParaControlLibrary;
    using Vendor.DriveServiceTool.ParaControlBasics;
    using Vendor.DriveServiceTool.IFrame;    
	using Vendor.DriveServiceTool.GeneralResources.StringResources;
#endregion

namespace Vendor.DriveServiceTool.clineDevice
{
	/// <summary>
	/// Summary description for ServoA_DigitalOutputs.
	/// </summary>
	public partial class ServoA_DigitalOutputs : Vendor.DriveServiceTool.ParaApplications.SignedAppli
	{
        /// <summary>
        /// Found by GetActualDevice through a backward search from LinkObject; GetParaSet reads it,
        /// so it must be resolved first.
        /// </summary>
        IParaDevice device = null;
        /// <summary>
        /// First IParaSet found under device, set by GetParaSet.
        /// </summary>
        IParaSet paraSet = null;        
        /// <summary>
        /// Controller wrapping timer_ActivateAllowedChecker. It is null before init and again after
        /// the view shuts down, and the tick handler relies on that to avoid restarting.
        /// </summary>
        private ITimerController ActivateAllowedTimer = null;

        #region Controls
            private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
            private System.Windows.Forms.Panel panel1;
            private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
            private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton5;
            private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton3;
            private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton1;
            private Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton subParaOptionButton3;
            private Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton subParaOptionButton2;
            private Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton subParaOptionButton1;
            private System.Windows.Forms.Label label6;
            private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox3;
            private System.Windows.Forms.Label label5;
            private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox2;
            private System.Windows.Forms.Label label4;
            private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox1;
            private System.Windows.Forms.Label label1;
            private System.ComponentModel.IContainer components;
        #endregion

        #region constructors
        /// <summary>
	    /// Default constructor (Needed by VisualStudio.NET)
	    /// </summary>
        public ServoA_DigitalOutputs() : base()
		{
            // The designer constructor sets identity and description itself but never calls init,
            // so no device, parameter set or timer is resolved on this path.
            this.Guid =new Guid("bc85ed87-8eea-4cce-b95f-7cb54c2b2c97");
            this.Description = "Entry mask for digital outputs for ServoA.";
            DesignedBy = "Alex Sample";
            DesignedFor = "ServoA";
            //
			// Required for Windows Form Designer support
			//
			this.InitializeComponent();       
		}

        /// <summary>
        /// Constructor called by the FramcoObjectHandler
        /// </summary>
        /// <param name="group">The group from FramcoObjectHandler</param>
        public ServoA_DigitalOutputs(IDmObject group) : base(group)
        {
            // init builds the controls and then resolves device, parameter set and timer; the
            // string[] constructor also ends up here after looking up args[0], which must exist.
            this.init();  
        }

        /// <summary>
        /// Constructor called by the visualisation
        /// </summary>		
        /// <param name="args">The arguments from the config table line</param>
        public ServoA_DigitalOutputs(string[] args) : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }
        #endregion

        /// <summary>
        /// Initializes the parent view, the device and the parameter set.
        /// </summary>		
        private void init()
        {
            //
			// Required for Windows Form Designer support
			//
			this.InitializeComponent();

            // Makes paraView1 the application's view with this control as its parent; its
            // AfterShutDown event is what stops the timer.
            this.ParaView = paraView1;  // Set the paraView1 as standard ParaView 
            paraView1.ParentControl = this;
            paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);

            // Order matters: GetParaSet searches the device found here and would throw a
            // NullReferenceException if no IParaDevice lies above LinkObject.
            this.GetActualDevice();
            this.GetParaSet();

            // The controller wraps the designer timer, which has a 1000 ms interval, and is
            // started only after device and parameter set are resolved.
            ActivateAllowedTimer = BService.Instance.GetTimerController(this.timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();
        }

        #region EventHandlers
        private void paraView1_AfterShutDown(IParaView view)
        {
            // Stops and drops the controller so later ticks skip their work; the null guard makes
            // a repeated shutdown harmless.
            if (ActivateAllowedTimer != null)
            {
                ActivateAllowedTimer.Stop();
                ActivateAllowedTimer = null;
            }
        }
        #endregion

        /// <summary>
        /// Method to get the actual IParaDevice of LinkObject.
        /// </summary>
        private void GetActualDevice()
        {
            device = this.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        /// <summary>
        /// Method to get the actual IParaSet of LinkObject.
        /// </summary>
        private void GetParaSet()
        {
            paraSet = device.SearchFirst(typeof(IParaSet)) as IParaSet;
        }

        private void timer_ActivateAllowedChecker_Tick(object sender, System.EventArgs e)
        {
            // The tick goes on only when the field is set and Stop() returns true, and the timer
            // stays stopped while the block runs.
            if (ActivateAllowedTimer != null && ActivateAllowedTimer.Stop())
            {
                try
                {
                }
                finally
                {
                    // Checked again because shutdown may have cleared the field meanwhile.
                    // Restarting in finally keeps the periodic check running even if the block
                    // throws.
                    if (ActivateAllowedTimer != null)
                    {
                        ActivateAllowedTimer.Start();
                    }
                }
            }
        }
	}
}
