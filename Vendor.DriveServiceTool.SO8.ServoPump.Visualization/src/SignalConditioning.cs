/*
 * Shows a Windows Forms service mask for a drive device. Radio buttons let the user pick one of
 * three settings pages, and a row of switch controls is kept in step with elements of one array
 * parameter of the device's parameter set. The group-taking constructor finds the device, then its
 * parameter set, then builds the controls in Init, restores the last page choice and starts a
 * polling timer. Each timer tick stops the timer, reads the parameter elements through
 * prepareSwitch and restarts the timer. This goes on until the view's shutdown handler stops the
 * timer and clears its field.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.GeneralRessources;

namespace Vendor.DriveServiceTool.SO8.ServoPump.Visualization
{
    /// <summary>
    /// A service application
    /// </summary>
    public partial class SignalConditioning : SignedAppli
    {
        /// <summary>
        /// Found by searching backward from LinkObject; stays null when no IParaDevice is found,
        /// because of the as cast.
        /// </summary>
        IParaDevice device;
        /// <summary>
        /// Found beneath device; prepareSwitch reads parameter 2840 from it on every poll.
        /// </summary>
        IParaSet paraSet;
        /// <summary>
        /// Static, so one value is shared by every instance in the process and survives closing and
        /// reopening the mask: 1, 2 or 3 for the pressure, volume flow rate or pump speed page.
        /// Init treats any other value, including the initial 0, like 1.
        /// </summary>
        static int selectedSubject;

        /// <summary>
        /// Timer wrapper from BService around timer_ActivateAllowedChecker; set to null on
        /// shutdown, and the tick handler checks for that before stopping and restarting it.
        /// </summary>
        ITimerController ActivateAllowedTimer;
        /// <summary>
        /// Last values read from elements 0, 1, 2 and 10 of parameter 2840; each switch is written
        /// only when its element differs from the stored value.
        /// </summary>
        long actualPressureSelectorOld;
        long referencePressureSelectorOld;
        long referenceVolumeSelectorOld;
        long referenceSpeedSelectorOld;

        /// <summary>
        /// Disposed in Dispose when not null.
        /// </summary>
        private IContainer components;
        private Panel panel1;
        private ParaView paraView1;
        private Timer timer_ActivateAllowedChecker;
        private Panel panel2;
        private RadioButton volume_radioButton;
        private RadioButton pressure_radioButton;
        private Label label1;
        private RadioButton speed_radioButton;
        private Panel pumpSpeed_panel;
        private Panel volumeFlowRate_panel;
        private Panel pressure_panel;
        private Label label2;
        private Label label5;
        private SubParaSwitch subParaSwitch1;
        private CallParaAppli_Button callParaAppli_Button1;
        private GraphicArrow graphicArrow2;
        private GraphicArrow graphicArrow8;
        private GraphicFrame graphicFrame4;
        private Panel panel3;
        private Label label8;
        private SubParaFullTextBox subParaFullTextBox1;
        private GraphicArrow graphicArrow4;
        private GraphicFrame graphicFrame12;
        private GraphicArrow graphicArrow25;
        private Panel panel15;
        private SubParaFullTextBox subParaFullTextBox13;
        private Panel panel16;
        private Label label18;
        private SubParaFullTextBox subParaFullTextBox14;
        private GraphicArrow graphicArrow26;
        private GraphicArrow graphicArrow27;
        private Panel panel17;
        private Label label19;
        private SubParaFullTextBox subParaFullTextBox15;
        private Label label20;
        private Panel panel18;
        private Label label21;
        private SubParaFullTextBox subParaFullTextBox16;
        private GraphicArrow graphicArrow28;
        private GraphicArrow graphicArrow29;
        private Panel panel19;
        private Panel panel20;
        private Label label22;
        private SubParaFullTextBox subParaFullTextBox18;
        private GraphicArrow graphicArrow30;
        private GraphicFrame graphicFrame3;
        private Label label23;
        private Label label24;
        private CallParaAppli_Button callParaAppli_Button4;
        private GraphicArrow graphicArrow32;
        private GraphicArrow graphicArrow33;
        private GraphicArrow graphicArrow34;
        private GraphicFrame graphicFrame6;
        private GraphicArrow graphicArrow3;
        private Panel panel9;
        private SubParaFullTextBox subParaFullTextBox7;
        private Panel panel10;
        private Label label7;
        private SubParaFullTextBox subParaFullTextBox8;
        private GraphicArrow graphicArrow9;
        private GraphicArrow graphicArrow16;
        private Panel panel11;
        private Label label12;
        private SubParaFullTextBox subParaFullTextBox9;
        private Label label13;
        private Panel panel12;
        private Label label14;
        private SubParaFullTextBox subParaFullTextBox10;
        private GraphicArrow graphicArrow17;
        private GraphicArrow graphicArrow20;
        private Panel panel13;
        private Panel panel14;
        private Label label15;
        private SubParaFullTextBox subParaFullTextBox12;
        private GraphicArrow graphicArrow21;
        private GraphicFrame graphicFrame1;
        private Label label16;
        private Label label17;
        private CallParaAppli_Button callParaAppli_Button2;
        private GraphicArrow graphicArrow22;
        private GraphicArrow graphicArrow23;
        private GraphicFrame graphicFrame2;
        private GraphicArrow graphicArrow19;
        private Panel panel8;
        private SubParaFullTextBox subParaFullTextBox6;
        private Panel panel7;
        private Label label11;
        private SubParaFullTextBox subParaFullTextBox5;
        private GraphicArrow graphicArrow18;
        private GraphicArrow graphicArrow14;
        private Panel panel6;
        private Label label6;
        private SubParaFullTextBox subParaFullTextBox3;
        private Label label10;
        private Panel panel5;
        private Label label9;
        private SubParaFullTextBox subParaFullTextBox2;
        private GraphicArrow graphicArrow5;
        private GraphicArrow graphicArrow6;
        private Panel panel4;
        private CallParaAppli_Button callParaAppli_Button5;
        private Panel panel21;
        private GraphicArrow graphicArrow36;
        private GraphicArrow graphicArrow35;
        private SubParaComboBox subParaComboBox1;
        private Panel panel22;
        private Label label39;
        private SubParaComboBox subParaComboBox2;
        private GraphicArrow graphicArrow1;
        private GraphicArrow graphicArrow10;
        private CallParaAppli_Button callParaAppli_Button3;
        private GraphicArrow graphicArrow11;
        private Panel panel23;
        private SubParaFullTextBox subParaFullTextBox19;
        private Panel panel24;
        private Label label25;
        private SubParaFullTextBox subParaFullTextBox20;
        private GraphicArrow graphicArrow12;
        private SubParaSwitch subParaSwitch2;
        private GraphicArrow graphicArrow13;
        private Panel panel25;
        private Label label26;
        private SubParaFullTextBox subParaFullTextBox21;
        private Label label27;
        private Panel panel26;
        private Label label28;
        private SubParaFullTextBox subParaFullTextBox22;
        private GraphicArrow graphicArrow15;
        private GraphicArrow graphicArrow31;
        private Panel panel27;
        private Panel panel28;
        private Label label29;
        private SubParaFullTextBox subParaFullTextBox24;
        private GraphicArrow graphicArrow37;
        private GraphicFrame graphicFrame5;
        private Label label30;
        private Label label31;
        private CallParaAppli_Button callParaAppli_Button6;
        private GraphicArrow graphicArrow38;
        private GraphicArrow graphicArrow39;
        private GraphicArrow graphicArrow40;
        private GraphicFrame graphicFrame7;
        private GraphicArrow graphicArrow41;
        private Panel panel29;
        private SubParaFullTextBox subParaFullTextBox25;
        private Panel panel30;
        private Label label32;
        private SubParaFullTextBox subParaFullTextBox26;
        private GraphicArrow graphicArrow42;
        private GraphicArrow graphicArrow43;
        private Panel panel31;
        private Label label33;
        private SubParaFullTextBox subParaFullTextBox27;
        private Label label34;
        private Panel panel32;
        private Label label35;
        private SubParaFullTextBox subParaFullTextBox28;
        private GraphicArrow graphicArrow44;
        private GraphicArrow graphicArrow45;
        private Panel panel33;
        private Panel panel34;
        private Label label36;
        private SubParaFullTextBox subParaFullTextBox30;
        private GraphicArrow graphicArrow46;
        private GraphicFrame graphicFrame8;
        private Label label37;
        private Label label38;
        private CallParaAppli_Button callParaAppli_Button7;
        private GraphicArrow graphicArrow47;
        private GraphicArrow graphicArrow48;
        private GraphicArrow graphicArrow49;
        private GraphicFrame graphicFrame9;
        private Label label3;
        private Panel panel35;
        private Label label4;
        private SubParaComboBox subParaComboBox3;
        private GraphicArrow graphicArrow50;
        private GraphicArrow graphicArrow51;
        private CallParaAppli_Button callParaAppli_Button8;
        private GraphicArrow graphicArrow52;
        private Panel panel36;
        private SubParaFullTextBox subParaFullTextBox31;
        private Panel panel37;
        private Label label40;
        private SubParaFullTextBox subParaFullTextBox32;
        private GraphicArrow graphicArrow53;
        private SubParaSwitch subParaSwitch3;
        private GraphicArrow graphicArrow54;
        private Panel panel38;
        private Label label41;
        private SubParaFullTextBox subParaFullTextBox33;
        private Label label42;
        private Panel panel39;
        private Label label43;
        private SubParaFullTextBox subParaFullTextBox34;
        private GraphicArrow graphicArrow55;
        private GraphicArrow graphicArrow56;
        private Panel panel40;
        private Panel panel41;
        private Label label44;
        private SubParaFullTextBox subParaFullTextBox36;
        private GraphicArrow graphicArrow57;
        private GraphicFrame graphicFrame10;
        private Label label45;
        private Label label46;
        private CallParaAppli_Button callParaAppli_Button9;
        private GraphicArrow graphicArrow58;
        private GraphicArrow graphicArrow59;
        private GraphicArrow graphicArrow60;
        private GraphicFrame graphicFrame11;
        private SubParaTextBox subParaTextBox6;
        private SubParaTextBox subParaTextBox5;
        private SubParaTextBox subParaTextBox4;
        private SubParaTextBox subParaTextBox3;
        private SubParaTextBox subParaTextBox1;
        private SubParaTextBox subParaTextBox2;
        private Label label52;
        private Label label51;
        private Label label50;
        private Label label49;
        private Label label48;
        private Label label47;
        private Panel panel44;
        private Label label55;
        private SubParaComboBox subParaComboBox4;
        private Panel panel43;
        private SubParaTextBox subParaTextBox8;
        private Label label54;
        private Panel panel42;
        private SubParaTextBox subParaTextBox7;
        private CallParaAppli_Button callParaAppli_Button11;
        private Label label53;
        private GraphicArrow graphicArrow63;
        private CallParaAppli_Button callParaAppli_Button10;
        private GraphicArrow graphicArrow64;
        private GraphicArrow graphicArrow7;
        private GraphicArrow graphicArrow24;
        private GraphicArrow graphicArrow62;
        private GraphicArrow graphicArrow61;
        private SubParaSwitch subParaSwitch5;
        private SubParaSwitch subParaSwitch4;

        /// <summary>
        /// Constructor for creation in the "ServiceTool" with the "AppliGenerator"
        /// </summary>
        public SignalConditioning()
        {
            // Sets the identity and description properties, then builds the controls; unlike the
            // group constructor, no device or parameter set is looked up and no polling timer is
            // started here.
            Guid = new Guid("5cd2600d-f6c5-4450-947b-f60394c6d71d");
            Description = "Hydraulic pump signal conditioning entry mask.";
            DesignedBy = "Alex Sample";
            DesignedFor = "ServoOne";

            InitializeComponent();
        }

        /// <summary>
        /// Constructor usual
        /// </summary>
        public SignalConditioning(IDmObject group)
            : base(group)
        {

            // Order matters: GetParaSet searches under the device that GetActualDevice found, and
            // Init reads the parameter set through prepareSwitch, so both lookups must run before
            // Init.
            GetActualDevice();
            GetParaSet();
            Init();
        }

        /// <summary>
        /// Executable via command """ execute("project::Object13714") """ or via menu ""Extras/Macros or command batch""
        /// </summary>
        public SignalConditioning(string[] args)
            : this(((IDmObject)BService.Instance.Project).ChildAt(args[0]))
        {
        }

        #region Init
        /// <summary>
        /// Builds the controls and hooks the shutdown event, restores the page choice and resets
        /// the change trackers, then syncs the switches once and starts polling.
        /// </summary>
        private void Init()
        {
            this.InitializeComponent();

            ParaView = paraView1;

            paraView1.ParentControl = this;
            // The shutdown handler is the only place in this class that stops the polling timer
            // for good.
            paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);

            // initial selection printing
            switch (selectedSubject)
            {
                case 1:
                    pressure_radioButton.Checked = true;
                    break;
                case 2:
                    volume_radioButton.Checked = true;
                    break;
                case 3:
                    speed_radioButton.Checked = true;
                    break;
                // Covers 0, the static's value before any click has stored a choice, so a first
                // open shows the pressure page.
                default:
                    pressure_radioButton.Checked = true;
                    break;
            }

            // -1 makes the first prepareSwitch call write every switch for any read value other
            // than -1.
            actualPressureSelectorOld = -1;
            referencePressureSelectorOld = -1;
            referenceVolumeSelectorOld = -1;
            referenceSpeedSelectorOld = -1;

            // Syncs the switches right away so they show the device state before the first tick.
            prepareSwitch();

            // The timer is started only after the first sync, so ticks begin with the trackers
            // already holding read values.
            ActivateAllowedTimer = BService.Instance.GetTimerController(
                                         this.timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();
        } 

        /// <summary>
        /// Stops polling when the view shuts down; nulling the field makes a later tick return
        /// early and keeps the finally block of the tick handler from restarting the timer.
        /// </summary>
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
            // Searches backward from LinkObject for an IParaDevice; the as cast yields null when
            // none is found.
            device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }
        private void GetParaSet()
        {
            // Requires device to be set; the cast to IDmObject lets the search run among the
            // objects beneath the device.
            paraSet = ((IDmObject)device).SearchFirst(typeof(IParaSet)) as IParaSet;
        }
        #endregion

        /// <summary>
        /// Shared click handler for the page radio buttons: it places the checked page's panel
        /// below panel2 and hides the other two, then records the choice in selectedSubject.
        /// </summary>
        private void settingSelection_radioButton_Click(object sender, EventArgs e)
        {
            // Any exception while moving or showing panels is logged as a warning in the service
            // message collection instead of leaving the event handler.
            try
            {
                Point location = this.panel2.Location;

                // Example: with panel2 at (8, 120) the shown panel goes to (8, 162), 42 pixels
                // below panel2's top edge.
                location.Y += 42;

                // new transfer requests
                if (pressure_radioButton.Checked == true)
                {
                    // show pressure panel                                                              
                    pressure_panel.Location = location;
                    pressure_panel.Visible = true;
                    // hide others
                    volumeFlowRate_panel.Visible = false;                                    
                    pumpSpeed_panel.Visible = false;

                    // Stored so that a later Init checks the same button.
                    selectedSubject = 1;
                }
                else if (volume_radioButton.Checked == true)
                {
                    // show volume flow rate panel
                    volumeFlowRate_panel.Location = location;              
                    volumeFlowRate_panel.Visible = true;     
                    // hide others
                    pressure_panel.Visible = false;                    
                    pumpSpeed_panel.Visible = false;                    

                    selectedSubject = 2;                    
                }
                else if (speed_radioButton.Checked == true)
                {
                    // show pump speed panel                                        
                    pumpSpeed_panel.Location = location;
                    pumpSpeed_panel.Visible = true;
                    // hide others
                    pressure_panel.Visible = false;                    
                    volumeFlowRate_panel.Visible = false;                    

                    selectedSubject = 3;
                }                
                else
                {
                    // hide others                                  
                    pumpSpeed_panel.Visible = false;                    
                    pressure_panel.Visible = false;
                    volumeFlowRate_panel.Visible = false;                    

                    // With no button checked all three panels are hidden, yet 1 is stored, so the
                    // next Init opens on the pressure page.
                    selectedSubject = 1;
                }
            }
            catch (Exception ex)
            {
                ((IMessageCollectionBase)BService.Instance.MessageCollection).AddWarning(ex);
            }

        }

        /// <summary>
        /// Reads elements 0, 1, 2 and 10 of parameter 2840 and turns the matching switches on for a
        /// nonzero value and off for zero. A switch is written only when its element changed since
        /// the last call, so between parameter changes the switch keeps whatever state it has.
        /// </summary>
        private void prepareSwitch()
        {
            // Returns before any parameter read when subParaSwitch1 does not exist; only that one
            // switch is checked.
            if (subParaSwitch1 == null)
                return;

            long value;

            // pressure selector actual pressure ative idx 1
            value = ((IParaGroup)paraSet).Parameter(2840)[0].DirectAsInt;

            // Element 0 drives subParaSwitch5 and subParaSwitch4 together. Example: a change from
            // 0 to 3 turns both on, and a later read of 3 writes nothing.
            if (value != actualPressureSelectorOld)
            {
                if (value == 0)
                {                  
                    subParaSwitch5.On = false;
                    subParaSwitch4.On = false;

                }
                else
                {                   
                    subParaSwitch5.On = true;
                    subParaSwitch4.On = true;

                }
            }
            // Stored even when unchanged, so the next call compares against the latest read.
            actualPressureSelectorOld = value;

            // pressure selector reference pressure ative idx 2
            value = ((IParaGroup)paraSet).Parameter(2840)[1].AsInt;
            // Element 1 drives subParaSwitch1, element 2 subParaSwitch2 and element 10
            // subParaSwitch3, each by the same zero or nonzero rule.
            if (value != referencePressureSelectorOld)
            {
                if (value == 0)
                {
                    subParaSwitch1.On = false;
                }
                else
                {
                    subParaSwitch1.On = true;
                }
            }
            referencePressureSelectorOld = value;

            // volume flow rate selector reference volume flow rate ative idx 3
            value = ((IParaGroup)paraSet).Parameter(2840)[2].AsInt;
            if (value != referenceVolumeSelectorOld)
            {
                if (value == 0)
                {
                    subParaSwitch2.On = false;
                }
                else
                {
                    subParaSwitch2.On = true;
                }
            }
            referenceVolumeSelectorOld = value;

            // pump speed selector reference speed ative idx 11
            value = ((IParaGroup)paraSet).Parameter(2840)[10].AsInt;
            if (value != referenceSpeedSelectorOld)
            {
                if (value == 0)
                {
                    subParaSwitch3.On = false;
                }
                else
                {
                    subParaSwitch3.On = true;
                }
            }
            referenceSpeedSelectorOld = value;
        }

        /// <summary>
        /// Stop must succeed before any work, so a tick that finds the timer cleared or not
        /// stoppable does nothing. The timer is restarted in finally so that a failed read does not
        /// end polling.
        /// </summary>
        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            if (ActivateAllowedTimer == null || !ActivateAllowedTimer.Stop())
                return;

            try
            {
                prepareSwitch();
            }
            catch (Exception ex)
            {
                // Read failures are shown with this mask as owner; because polling resumes, a
                // lasting failure is shown again on later ticks.
                BService.Instance.ShowException(ex, this);
            }
            finally
            {
                // Checked again so that a timer cleared by the shutdown handler is not restarted.
                if (ActivateAllowedTimer != null)
                    ActivateAllowedTimer.Start();
            }
        }

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets the base class
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
