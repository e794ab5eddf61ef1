/*
 * Shows a parameter entry mask for motor protection on a drive device, showing or hiding the
 * temperature-sensor fields based on the device's current parameter values. The device-group
 * constructor finds the owning device, then its parameter set, and then init builds the controls,
 * reads the I2t type and sensor connection parameters and sets control visibility. A
 * controller-wrapped timer repeats the same three steps on each tick, so the mask follows
 * parameter changes, until closing the view closes the timer. The connection flags are shared
 * state written by the check step and read by the visibility step, so these two must run in that
 * order.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Vendor.DriveServiceTool.AFrame;                        //AFramework
using Vendor.DriveServiceTool.IFrame;                        //IFramework
using Vendor.DriveServiceTool.Interfaces;                    //Interfaces
using Vendor.DriveServiceTool.Abstracts;                     //Kernel
using Vendor.DriveServiceTool.ParaControlBasics;             //Para Control Library Basics
using Vendor.DriveServiceTool.ParaControlLibrary;            //Para Control Library
using Vendor.DriveServiceTool.ParaApplications;              //Para Applikation


namespace Vendor.DriveServiceTool.SO8.VisuStackerCrane
{
    /// <summary>
    /// Visualization for the motor protection mask 
    /// </summary>
    public partial class MotorProtection : SignedAppli
    {
        #region 1.The constructors and variables
        /// <summary>
        /// Default constructor
        /// </summary>
        public MotorProtection()
        {
            //Give the GUID (e.g. Ole32.UuidCreate())
            Guid = new Guid("769be3de-d0e9-4240-89f9-6e73114c90b5");
            Description = "Motor protection entry mask.";
            DesignedBy = "Jane Doe";
            DesignedFor = "ServoOne";
            //Initializes all components
            InitializeComponent();
        }


        /// <summary>
        /// Constructor for the Motor protection entry mask start from the device mask
        /// </summary>
        /// <param name="group">IDmObject</param>
        public MotorProtection(IDmObject group)
            :
            base(group)
        {
            // Order matters: the parameter set is searched below the device, and init reads
            // parameters from it, so each step needs the result of the one before; if no device is
            // found, GetParaSet throws a NullReferenceException on the null device.
            GetActualDevice();
            GetParaSet();
            init();
        }


        /// <summary>
        /// The constructor for the Motor protection entry mask without link object 
        /// </summary>
        /// <param name="args">The string array to get the Guid</param>
        public MotorProtection(string[] args)
            :
            this(BService.Instance.Project.ChildAt(args[0] /*Positional index of the device group (e.g. Ole32.UuidToString()*/))
        {

        }
        #endregion //.1



        #region 2.Initializes components and function (subroutine) block, others

        /// <summary>
        /// Initiliazation of all components and timer
        /// </summary>
        private void init()
        {
            // The controls are created here because this path does not go through the default
            // constructor; the view is then handed to the base class and given this mask as its
            // parent.
            InitializeComponent();
            ParaView = paraView1;
            paraView1.ParentControl = this;
            paraView1.AfterShutDown += paraView1_AfterShutDown;

            // A first pass before the timer starts, so the mask shows the right fields at once
            // instead of after the first one-second tick.
            CheckI2tType();
            CheckMotorTemperatureSensorConnection();
            SelectMotorTemperatureSensorConnection();

            //Init Timers
            ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            // Started once here; each tick stops it and restarts it afterwards, so only one
            // refresh runs at a time.
            ActivateAllowedTimer.Start();
        }


        /// <summary>
        /// Controls what happens when we close the mask
        /// </summary>
        private void paraView1_AfterShutDown(IParaView view)
        {
            // Closing and nulling the controller makes any tick still queued return at its null
            // check instead of reading parameters for a closed mask.
            if (ActivateAllowedTimer != null)
            {
                ActivateAllowedTimer.Close();
                ActivateAllowedTimer = null;
            }
        }
         #endregion
        //*********************************************************************************************
        //*********************************************************************************************

        #region 3.Private variables,const, enum
        private ITimerController ActivateAllowedTimer;
        /// <summary>
        /// Found from the link object in the constructor; paraSet is taken from it and supplies
        /// every parameter read in this class.
        /// </summary>
        private IParaDevice device; 
        private IParaSet paraSet;
        private bool timeConstantDependant;
        private bool connectionX5;
        private bool connectionX6;
        private bool connextionX5_X6;
        /// <summary>
        /// Exactly one of the four connection flags is true after
        /// CheckMotorTemperatureSensorConnection runs, because each of its cases sets all four.
        /// </summary>
        private bool connextionX8_1;

        //Enum for I2T Type
        public enum MON_MotorI2tType_Value
        {
            FREQ = 0,
            THERM = 1,
        };

        //Enum for the motor temperature sensor connection
        public enum MON_MotorPTC_Contact_Value
        {
            /// <summary>
            /// These values match the case labels in CheckMotorTemperatureSensorConnection, which
            /// switches on the raw integer rather than on this enum.
            /// </summary>
            X5 = 0,
            X6 = 1,
            X5_X6 = 2,
            X8_1 = 3,
        };
        
        //Parameter numbers
        public enum ParameterList
        {
            /// <summary>
            /// Cast to uint when passed to the parameter set; 732 is also the IdPara of the sensor
            /// comboboxes in the designer, where sub-index 1 is the connection selector.
            /// </summary>
            MON_MotorPTC_Contact = 732,
            MON_MotorI2tType=735,
        };

     
        #endregion

       
        #region 4.Properties 
        /// <summary>
        /// Starts true so the frequency-dependent case holds before CheckI2tType first runs.
        /// </summary>
        private bool frequencyDependant = true;
         private bool FrequencyDependant
        { 
           get 
            {
                   return frequencyDependant;
            }
           set 
            {
                  frequencyDependant = value;
            }
        }

            private bool TimeConstantDependant
            {
                get
                {
                    return timeConstantDependant;
                }
                set
                {
                    timeConstantDependant = value;
                }
             }

            private bool ConnectionX5
            { 
                get
                {
                    return connectionX5;
                }
                set
                {
                    connectionX5 = value;
                }
            }

            private bool ConnectionX6
            {
                get
                {
                    return connectionX6;
                }
                set
                {
                    connectionX6 = value;
                }
            }

            private bool ConnectionX5_X6
            {
                get
                {
                    return connextionX5_X6;
                }
                set
                {
                    connextionX5_X6 = value;
                }
            }

            private bool ConnectionX8_1
            {
                get
                {
                    return connextionX8_1;
                }
                set
                {
                    connextionX8_1 = value;
                }
            }
        #endregion //.4



        #region 5.	GetActualDeive,GetParaset,CheckMotorTemperatureSensorConnection,SelectMotorTemperatureSensorConnection,CheckI2tType

            /// <summary>
            /// Get the actual device 
            /// </summary>
        private void GetActualDevice()
        {
            // Walks up from the link object to the nearest device; LinkObject comes from the group
            // given to the base constructor.
            device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }



        /// <summary>
        /// Get The para groups
        /// </summary>
        private void GetParaSet()
        {
            paraSet = device.SearchFirst(typeof(IParaSet)) as IParaSet;
        }


        /// <summary>
        /// Check the Motor Temperature sensor connection 
        /// </summary>
        private void CheckMotorTemperatureSensorConnection()
        {
            // Reads sub-index 1 of parameter 732 as an integer; any value outside 0 to 3 falls to
            // the default and is handled as X5.
            switch (Convert.ToInt32(paraSet.Parameter((uint)ParameterList.MON_MotorPTC_Contact)[1].DirectAsInt))
             {
                 case 0:
                     ConnectionX5 = true;
                     ConnectionX6 = false;
                     ConnectionX5_X6 = false;
                     ConnectionX8_1 = false;
                     break;
                 case 1:
                     ConnectionX5 = false;
                     ConnectionX6 = true;
                     ConnectionX5_X6 = false;
                     ConnectionX8_1 = false;
                     break;
                 case 2:
                     ConnectionX5 = false;
                     ConnectionX6 = false;
                     ConnectionX5_X6 = true;
                     ConnectionX8_1 = false;
                     break;
                 case 3:
                     ConnectionX5 = false;
                     ConnectionX6 = false;
                     ConnectionX5_X6 = false;
                     ConnectionX8_1 = true;
                     break;
                 default:
                     ConnectionX5 = true;
                     ConnectionX6 = false;
                     ConnectionX5_X6 = false;
                     ConnectionX8_1 = false;
                     break;
             }
            
        }


        /// <summary>
        /// Give the value to teh motor temperature sensor item
        /// </summary>
        private void SelectMotorTemperatureSensorConnection()
        {
            // Returns when the designer fields have not been created yet, so visibility is only
            // set after InitializeComponent has run.
            if (subParaComboBox2 == null)
            {
                return;
            }
            // label, combobox, X5 resistance value label,x5 resistance value textbox
             label13.Visible = ConnectionX5 || ConnectionX6 || ConnectionX5_X6 || ConnectionX8_1;
             // The sensor label and combobox show for every connection, since one flag is always
             // set.
             subParaComboBox3.Visible = ConnectionX5 || ConnectionX6 || ConnectionX5_X6 || ConnectionX8_1;
             // For example, value 0 (X5) shows label15 and subParaFullTextBox9 only, 3 (X8_1)
             // shows label16 and subParaFullTextBox10 only, and 2 (X5_X6) shows both pairs plus
             // label14 and subParaComboBox4.
             label14.Visible = ConnectionX5_X6;
             subParaComboBox4.Visible = ConnectionX5_X6;
             label15.Visible = ConnectionX5 || ConnectionX5_X6;
             subParaFullTextBox9.Visible = ConnectionX5 || ConnectionX5_X6;
             label16.Visible = ConnectionX6 || ConnectionX5_X6 || ConnectionX8_1;
             subParaFullTextBox10.Visible = ConnectionX6 || ConnectionX5_X6 || ConnectionX8_1;

        }

            /// <summary>
            /// Check the I2T type by the parameters
            /// </summary>
            private void CheckI2tType()
            {
                try
                {
                    // Reads sub-index 0 of parameter 735; 0 gives frequency-dependent, 1
                    // time-constant-dependent, and any other value falls back to
                    // frequency-dependent.
                    switch (Convert.ToInt32(paraSet.Parameter((uint)ParameterList.MON_MotorI2tType)[0].DirectAsInt))
                    {
                        case 0:

                            FrequencyDependant = true;
                            TimeConstantDependant = false;
                            break;
                        case 1:
                            FrequencyDependant = false;
                            TimeConstantDependant = true;
                            break;
                        default:
                            FrequencyDependant = true;
                            TimeConstantDependant = false;
                            break;
                    }
                }
                catch (Exception e)
                {
                    // A failure reading the parameter is caught and dropped here, so the
                    // connection checks that follow still run and the two flags keep their
                    // previous values.
                    String errorInfo = e.Message;
                }

            }

            private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
            {

                if (ActivateAllowedTimer == null)
                {
                    return; //Mask will be closed.
                }

                // Stop returns false when the controller reports the timer still running; the tick
                // is then dropped rather than overlapping a refresh.
                if (!ActivateAllowedTimer.Stop())
                {
                    return; //Timer is still running. Skip this event.
                }

                try
                {
                     CheckI2tType();
                     CheckMotorTemperatureSensorConnection();
                     SelectMotorTemperatureSensorConnection();
                }
                catch (Exception exc)
                {
                    // Errors are shown to the user, and the timer is still restarted below.
                    BService.Instance.ShowException(exc, this);
                }
                finally
                {
                    //Restart the timer even on exceptions!
                    if (ActivateAllowedTimer != null)
                    {
                        // Checked again because the mask may shut down during the refresh, which
                        // sets the field to null.
                        ActivateAllowedTimer.Start();
                    }
                }


            }

        #endregion


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // The container owns the designer timer, which was created with it, so disposing
                // the container also disposes that timer.
                components.Dispose();
            }
            base.Dispose(disposing);
        }
     
     
     
    }


}
