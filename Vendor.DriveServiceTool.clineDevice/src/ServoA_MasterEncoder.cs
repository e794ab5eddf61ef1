using System;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.Tools;

namespace Vendor.DriveServiceTool.clineDevice
{
    #region Documentation______________________________________________________
    ///<summary>
    /// This class provides the application (ALVERO-Mask) ServoA master encoder.
    /// 
    /// This is a signed application. 
    /// This application defines signed code with the guid of this object in 
    /// its contructor. 
    /// </summary>
    #endregion
    public partial class ServoA_MasterEncoder : SignedAppli
    {
        #region Private Members            
        /// <summary>Parameter device</summary>
        private IParaDevice device;

        /// <summary>ParaSet of the device.</summary>
        private IParaSet paraSet;

        private ITimerController ActivateAllowedTimer;
        #endregion

        #region Enenerations
        /// <summary>
        /// The value of ESSRC matches the IdPara "428" of subParaComboBox2.
        /// </summary>
        public enum ParameterList : int
        {
            ESSRC = 428
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Standard contructor for VS-Designer
        /// </summary>
        public ServoA_MasterEncoder() 
        {
            // The designer constructor sets the same identity values that InitializeComponent also
            // assigns.
            Guid = new Guid("7589f660-852b-4782-8c1d-c0654d63619b");
            Description = "ServoA master encoder mask.";
            DesignedBy = "Jan Beispiel";
            DesignedFor = "ServoA";

            InitializeComponent();
        }

        ///<summary>
        ///Standard constructor for ALVERO
	    ///</summary>
	    public ServoA_MasterEncoder(IDmObject group) : base(group)
        {
            init();
        }

        ///<summary>
        ///Constructor for access by guid
        ///</summary>
        public ServoA_MasterEncoder(string[] args) : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }
        #endregion      

        #region Initialisation
        ///<summary>
        ///Initialisation-method for all standard initialisations
        ///</summary>
        private void init()
        {
            InitializeComponent();

            //---registration of the mask with the paraView
            ParaView = paraView1; 
            paraView1.ParentControl = this;
            paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);

            // get the actual device
            GetActualDevice();  

            // find the parameter set of the device
            GetParaSet();

            // This must run after GetParaSet, because it reads through paraSet.
            CheckSourceParameter();

            // start the timer which controls the enabling of this mask
            ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start(); 
        }
        #endregion


        #region Event Handling

        /// <summary>
        /// Kill the Timers after masks destruction. Needed to rest.
        /// </summary>
        /// <param name="view"></param>
        private void paraView1_AfterShutDown(IParaView view)
        {
            // Shut-down stops the timer and drops the reference. The tick handler tests for null
            // first, so any tick that fires later returns at once.
            if (ActivateAllowedTimer != null)
            {
                ActivateAllowedTimer.Stop();
                ActivateAllowedTimer = null;
            }
        }
        #endregion

        #region private Methods

        /// <summary>
        /// Get the device.
        /// </summary>
        private void GetActualDevice()
        {
            device = this.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice; 
        }

        /// <summary>
        /// Find the parameter set of the device.
        /// </summary>
        private void GetParaSet()
        {
            // This depends on device having been found first. If the search found no IParaDevice,
            // device is null here.
            paraSet = device.SearchFirst(typeof(IParaSet)) as IParaSet;
        }

        private void CheckSourceParameter()
        {
            double check;
            try
            {
                // Parameter 428 is the encoder source that subParaComboBox2 is bound to. The value
                // read is not kept; the read only probes whether the parameter is accessible.
                check = paraSet.Parameter(428)[0].DirectAsDouble;
            }
            catch (Exception ex)
            {
                string error = ex.Message;
                // If reading the source parameter throws for any reason, the hint label is hidden
                // and the mask keeps loading without it.
                label1.Visible = false;
            }
        }
        #endregion

        #region Even Handling

        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            if (ActivateAllowedTimer == null)
                return;
            // The tick handler stops the timer before doing any work and leaves early when Stop
            // returns false, so a tick arriving while the timer is already stopped does not
            // restart it.
            if (!ActivateAllowedTimer.Stop())
                return;

            try
            {
            }
            finally
            {
                // The timer is restarted only if the shut-down handler has not cleared the
                // reference in the meantime, so a tick running during shutdown cannot bring the
                // timer back to life.
                if (ActivateAllowedTimer != null)
                    ActivateAllowedTimer.Start();
            }
        }
        #endregion
    }
}
