using System;
using System.Windows.Forms;

namespace Vendor.DriveServiceTool.clineDevice
{
    /// <summary>
    /// Implements an application for loading initial settings for the MELVAVIO.
    /// </summary>
    public class MELVAVIO_PreselectSolutions : Vendor.DriveServiceTool.ParaApplications.SingedSimpleAppli
    {
        #region External variables

        /// <summary>
        /// Timer to check if the 'execution' of application is allowed or not.
        /// </summary>
        private IFrame.ITimerController ActivateAllowedTimer;

        /// <summary>
        /// Implements the actual drive device.
        /// </summary>
        private Vendor.DriveServiceTool.Interfaces.IParaDevice device;

        /// <summary>
        /// Contains the parameter list of the selected device.
        /// </summary>
        private Vendor.DriveServiceTool.Interfaces.IParaSet paraSet;

        /// <summary>
        /// Enables configuration of extra dataset for this commissioning
        /// </summary>
        MELVAVIO_PreselectSolutionsConfigure InitialCommissioningConfigure;
        #endregion

        #region Constructor


        /// <summary>
        /// Initializes a new instance of the <c>MELVAVIO_PreselectSolutions</c> class.
        /// </summary>
        public MELVAVIO_PreselectSolutions()
        {
            this.Guid = new  System.Guid("cbd9d08a-19f5-4540-a813-7acf370137c6");

            this.Description = "Initial commissioning for MELVAVIO devices.";
            DesignedBy = "Alex Sample";
            DesignedFor = "MELVAVIO";

            InitializeComponent();
        } // end of constructor

        /// <summary>
        /// Initializes a new instance of the <c>MELVAVIO_PreselectSolutions</c> class.
        /// </summary>
        /// <param name="obj">parameter group object, to which the application should be linked</param>
        /// <remarks> The 'obj' parameter is required, because of the dynamic creation of this application after the drawer selection.</remarks>
        public MELVAVIO_PreselectSolutions(Interfaces.IDmObject obj)
            : base(obj)
        {
            init();
        } // end of constructor
         

        /// <summary>
        /// Initializes a new instance of the <c>MELVAVIO_PreselectSolutions</c> class.
        /// </summary>
        /// <param name="args">contains only the GUID of the function group object as only element</param>
        /// <remarks> The 'args' parameter is required, because of the dynamic creation of
        /// this application after the drawer selection.</remarks>
        public MELVAVIO_PreselectSolutions(string[] args) : this(((Interfaces.IBaseService)Abstracts.BService.Instance).Project.ChildAt(args[0])) { } // end of constructor


        /// <summary>
        /// Initializes all components of this application.
        /// </summary>
        private void init()
        {
            InitializeComponent();
            this.ParaView = paraView1;
            paraView1.ParentControl = this;

            paraView1.AfterShutDown +=new IFrame.IParaViewHandler(paraView1_AfterShutDown);
            
            cDx_PreselectSolutions_Controls1.SelectPredefinedSolution += new System.EventHandler(SelectPredefinedSolution_Receive);


            InitialCommissioningConfigure = new MELVAVIO_PreselectSolutionsConfigure();

            // collect all references for later use
            GetActualDevice();
            GetParaSet();

            // special stuff for the enable controls
            ActivateAllowedTimer = Abstracts.BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();

            InitialCommissioningConfigure.OldAsterValue = -1;	// used in function CheckASTER_button
            CheckASTER_button();	    // checks which category of commissioning is active to show hint
        } // end of init

        /// <summary>
        /// Function is called, when paraView is closed.
        /// </summary>
        /// <param name="view">actual paraView</param>
        private void paraView1_AfterShutDown(IFrame.IParaView view)
        {
            if (ActivateAllowedTimer != null)
            {
                ActivateAllowedTimer.Stop();
                ActivateAllowedTimer = null;
            }
        } // end of paraView1_AfterShutDown

        /// <summary>
        /// Try to read the actual device
        /// </summary>
        private void GetActualDevice()
        {
            device = this.LinkObject.SearchBackward(typeof(Interfaces.IParaDevice)) as Interfaces.IParaDevice;
        } // end of GetActualDevice

        /// <summary>
        /// Reads drive ParaSet, normally the last one.
        /// </summary>
        private void GetParaSet()
        {
            int index = device.ParaSets.Length;
            paraSet = device.ParaSets[index - 1];
        } // end of GetParaSet


        /// <summary>
        /// Function is called, when a predefined solution should be selected.
        /// </summary>
        /// <param name="obj">sender of the event</param>
        /// <param name="ea">event arguments</param>
        private void SelectPredefinedSolution_Receive(object obj, EventArgs ea)
        {
            try
            {
                using (SelectApplicationDataSet dlg = new SelectApplicationDataSet(paraSet))
                if (dlg.ShowDialog((Abstracts.BService.Instance as IFrame.IRegisterService).MainForm) == DialogResult.OK)
                {
                    int selected_index = dlg.SelectedDataSeteIndex;

                    paraSet.Parameter((UInt32)ParameterList.ASTER)[0].DirectAsInt = selected_index;
                    if (selected_index == 0)
                        paraSet.Parameter((UInt32)ParameterList.ASTPR)[0].DirectAsInt = selected_index;
                }
            }
            catch (Exception ex) { ((Interfaces.IBaseService)Abstracts.BService.Instance).MessageCollection.AddWarning(ex); }
        } // end of SelectPredefinedSolution_Receive


        /// <summary>
        /// check if "Load functional drive package" MESSAGE can be shown and 
        /// do next steps from the load button
        /// </summary>
        private void CheckASTER_button()
        {
            InitialCommissioningConfigure.CheckASTER_button(paraSet, cDx_PreselectSolutions_Controls1);
        } // end of CheckASTER_button


        /// <summary>
        /// Function checks, if activation of this application is allowed or not.
        /// If this Application is active, the others should not active, to prevent inconsistency.
        /// </summary>
        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            if (ActivateAllowedTimer == null)
                return;

            if (!ActivateAllowedTimer.Stop())
                return;
            try
            {
                bool active = (paraSet.Parameter((UInt32)ParameterList.BSTAT)[0].DirectAsInt & 16384) != 0;
                cDx_PreselectSolutions_Controls1.Enabled = !active;
                CheckASTER_button();
            }
            catch (Exception ex) { ((Interfaces.IBaseService)Abstracts.BService.Instance).ShowException(ex, this); }
            finally { if (ActivateAllowedTimer != null) ActivateAllowedTimer.Start(); }
        } // end of timer_ActivateAllowedChecker_Tick
        #endregion

        #region Enumerators

        public enum ASTER_value : int
        {
            OFF = 0x0000,   // OFF
            TCT_1 = 0x0001, // Torque control
            SCT_1 = 0x0002, // Speed control
            SCT_2 = 0x0003, // Speed control
            SCC_2 = 0x0004, // Cycle control
            SCB_2 = 0x0005, // Axis control
            SCC_3 = 0x0006, // Cycle control
            SCB_3 = 0x0007, // Axis control
            SCP_3 = 0x0008, // Position control
            SCT_4 = 0x0009, // Speed control
            SCC_4 = 0x000A, // Cycle control
            SCB_4 = 0x000B, // Axis control
            PCC_1 = 0x000C, // Cycle control
            PCB_1 = 0x000D, // Axis control
            PCP_1 = 0x000E, // Position control
            PCT_2 = 0x000F, // Speed control
            PCC_2 = 0x0010, // Cycle control
            PCB_2 = 0x0011, // Axis control
            PCT_3 = 0x0012, // Speed control
            PCC_3 = 0x0013, // Cycle control
            PCB_3 = 0x0014, // Axis control
            VSCT1 = 0x0015, // Speed control
            VSCC1 = 0x0016, // Cycle control
            VSCB1 = 0x0017, // Axis control
        } // ASTER_value - end of enum


        /// <summary>
        /// option of parameter BSTAT
        /// </summary>
        public enum BSTAT_options : int
        {
            Sta_ReadyToSwitchOn = 0,	            // #define		Sta_ReadyToSwitchOn      0x00000001
            Sta_SwitchedOn = 1,			// #define		Sta_SwitchedOn           0x00000002
            Sta_OperationEnabled = 2,                      // #define		Sta_OperationEnabled     0x00000004
            Sta_Fault = 3,                            // #define		Sta_Fault                0x00000008
            Sta_VoltageEnabled = 4,                     // #define		Sta_VoltageEnabled       0x00000010
            Sta_QuickStop = 5,                        // #define		Sta_QuickStop            0x00000020
            Sta_SwitchOnDisabled = 6,                      // #define		Sta_SwitchOnDisabled     0x00000040
            Sta_Warning = 7,                          // #define		Sta_Warning              0x00000080
            Sta_Off = 8,                              // #define		Sta_Off                  0x00000100
            Sta_Remote = 9,                           // #define		Sta_Remote               0x00000200

            Sta_TargetReached = 10,                        // #define		Sta_TargetReached        0x00000400
            Sta_InternalLimitActiv = 11,                      // #define		Sta_InternalLimitActiv   0x00000800
            Sta_OperationModeSpecific12 = 12,   // #define		Sta_OperationModeSpecific12 0x00001000
            Sta_OperationModeSpecific13 = 13,                 // #define		Sta_OperationModeSpecific13 0x00002000
            Sta_MotorActiv = 14,                     //  #define  Sta_MotorActiv    0x00004000
            Sta_BrakeActiv = 15,                     //  #define  Sta_BrakeActiv    0x00008000

        } // BSTAT_options - end of option


        /// <summary>
        /// The parameters used in this application.
        /// </summary>
        public enum ParameterList : int
        {
            ASTPR = 151,    // apl_habbl -- Standard configuration of the drive
            ASTER = 152,    // apl_habbl -- Enable application solution
            BSTAT = 410     //status word -- Status word
        } // ParameterList - end of enum
        #endregion

        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MELVAVIO_PreselectSolutions));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cDx_PreselectSolutions_Controls1 = new Vendor.DriveServiceTool.clineDevice.CDx_PreselectSolutions_Controls();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Content_panel
            // 
            resources.ApplyResources(this.Content_panel, "Content_panel");
            // 
            // paraView1
            // 
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.Name = "paraView1";
            // 
            // panel1
            //             
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.cDx_PreselectSolutions_Controls1);
            this.panel1.Name = "panel1";
            // 
            // cDx_PreselectSolutions_Controls1
            // 
            this.cDx_PreselectSolutions_Controls1.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.cDx_PreselectSolutions_Controls1, "cDx_InitialCommissioning_Controls1");
            this.cDx_PreselectSolutions_Controls1.Name = "cDx_InitialCommissioning_Controls1";
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 500;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // MELVAVIO_PreselectSolutions
            // 
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Initial commissioning for MELVAVIO devices.";
            DesignedBy = "Alex Sample";
            DesignedFor = "MELVAVIO";
            this.Docked = true;
            this.Guid = new System.Guid("cbd9d08a-19f5-4540-a813-7acf370137c6");
            this.Name = "MELVAVIO_PreselectSolutions";
            this.ScopeBannerVisible = false;
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.Content_panel, 0);
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #region Windows Form Designer variables

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        private CDx_PreselectSolutions_Controls cDx_PreselectSolutions_Controls1;
        #endregion
    } // MELVAVIO_PreselectSolutions - end of class
} // end of namespace
