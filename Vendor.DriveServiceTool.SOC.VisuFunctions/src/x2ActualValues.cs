/*
 * Shows the encoder-temperature label that matches the channel selected in parameter 3057 of the
 * axis linked to this view. After the linking constructor, init hides every channel label and
 * starts a timer. Each tick stops the timer, reads the parameter through the enclosing parameter
 * set and axis, switches label visibility only when the value has changed since the previous read,
 * and then restarts the timer. When the view shuts down, the timer is closed and cleared, which
 * stops the restart cycle.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.Tools.Events;



namespace Vendor.DriveServiceTool.SOC.VisuFunctions {
    public partial class x2ActualValues {

    /// <summary>
    /// Names the raw values of parameter 3057; the switch in CheckEncoderTemperatureParameter
    /// compares against the same numbers as literals, so both must be changed together.
    /// </summary>
    public enum ENC_CH_Set_value {  //Parameter 3057
        CH1 = 0,
        CH2 = 1,
        CH3 = 2,
        EC1 = 3,
        EC2 = 4,
        EC3 = 5,
        CH4 = 6
    };

    /// <summary>
    /// Holds the axis-independent parameter number that AxisParaID turns into the ID for the linked
    /// axis.
    /// </summary>
    public enum ParameterList {
        ENC_CH_Set = 3057,
        
    };

    #region private member

    /// <summary>
    /// Created in init and set to null on shutdown; the tick handler checks this null so that no
    /// read or restart happens after shutdown.
    /// </summary>
    private ITimerController ActivateAllowedTimer = null;

    //Encoderauswahl
    long selectedChannelOld;

    #endregion

    #region Constructors

    /// <summary>Create new Instance</summary>
    public x2ActualValues() {
      
      Guid = new System.Guid("{29CE7B14-B7F4-46d3-BD73-A532BE841F80}");
      Description = "Actual values";
      DesignedBy = "Alex Sample";
      DesignedFor = "ServoOne CM";

      InitializeComponent();
     

    }

    ///<summary>Create a new Instance and linkt it with the given object</summary>
    ///<param name="group">group</param>
    public x2ActualValues(IDmObject group) : this() {
     

      // The paraView must be wired before init, because ticks read ParaView.ParaSet.
      paraView1.ParentControl = this;
      this.ParaView = paraView1;
      Docked = true;

      // Subscribing here ensures the timer created in init is always closed when the view shuts
      // down.
      this.paraView1.AfterShutDown += this.paraView1_AfterShutDown;
      this.LinkObject = group;

      
      // LinkObject is assigned before the timer starts, so the first tick already has an object to
      // search from.
      init();
    }

    /// <summary>Create new Instance tp view parameters of the selected parameter group</summary>
    public x2ActualValues(string[] args)
        : this(((IDmObject)BService.Instance.Project).ChildAt(args[0])) {
    }

    #endregion

    #region Events

    /// <summary>
    /// Runs once from the linking constructor; the parameterless constructor alone never starts the
    /// timer.
    /// </summary>
    private void init() {


        // If the designer controls are missing, the method returns before the timer is created, so
        // no polling takes place.
        if (subParaFullLabel1 == null) return;

        // Uses -1 so that the first value read differs from it and applies a visibility state.
        selectedChannelOld = -1;

        //alle Anzeigen unsichtbar beim Starten der App
        channel1_subParaFullLabel.Visible = false;    
        channel3_subParaFullLabel.Visible = false;
        EC1_subParaFullLabel.Visible = false;
        EC2_subParaFullLabel.Visible = false;
        EC3_subParaFullLabel.Visible = false;

      //==============ActivateAllowedTimer  =================START
      ActivateAllowedTimer = BService.Instance.GetTimerController(this.timer_ActivateAllowedChecker, this);
      ActivateAllowedTimer.Start();
      //==============ActivateAllowedTimer =================ENDE
    }

    private void paraView1_AfterShutDown(IParaView view) {

      //==============ActivateAllowedTimer  =================START
      if (ActivateAllowedTimer != null) {
        ActivateAllowedTimer.Close();
        ActivateAllowedTimer = null;
      }
      //==============ActivateAllowedTimer =================ENDE

    }

    /***********************************************************
     * Holt den aktuellen ParaSet des Objekts, 
     * in das die Applikation geöffnet wurde.
     * **********************************************************/
    private void GetParaSet() {
        
        // Walks up from the linked object to the nearest IParaSet; if none is found, ParaSet
        // becomes null and the next parameter read throws into the warning handler.
        ParaView.ParaSet = this.LinkObject.SearchBackward(typeof(IParaSet)) as IParaSet;

    }

    private void CheckEncoderTemperatureParameter() {
        try {

            // Refreshes the parameter set on every tick, so the read below uses the set that
            // currently encloses the link.
            GetParaSet();

            // The parameter ID is specific to each axis, so nothing is read when no enclosing
            // IParaAxis exists.
            IParaAxis paraAxis = this.LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;

            if (paraAxis != null) {

                //id from Parameter
                uint ENC_CH_Set = paraAxis.AxisParaID((uint)ParameterList.ENC_CH_Set);

                // Reads element 0 of parameter 3057 as an integer, for example 4 for EC2.
                long value = this.ParaView.ParaSet.Parameter(ENC_CH_Set)[0].DirectAsInt;



                // Labels are only rewritten when the selection changes, for example from 0 to 4; a
                // repeated value leaves them untouched.
                if (value != selectedChannelOld) {
                    
                    #region selectedChannel


                    //value = 0 CH1 pot.-meter 1 Umdrehung
                    //value = 1 CH2 sin/cos
                    //value = 2 CH3 pot.meter
                    //value = 3 EC1 eco(COM)
                    //value = 4 EC2 eco(PWM2/3)
                    //value = 5 EC3 eco(PWM5/6)
                    //value = 6 CH4 pot.meter multi

                    switch (value)
                    {
                        // Each case shows at most one of the five labels and hides the other four;
                        // for example, value 2 makes only channel3_subParaFullLabel visible.
                        case 2/*CH3*/: //potentiometer multi rotation
                            channel1_subParaFullLabel.Visible = false;
                            channel3_subParaFullLabel.Visible = true;                            //angezeigt
                            EC1_subParaFullLabel.Visible      = false;
                            EC2_subParaFullLabel.Visible      = false;
                            EC3_subParaFullLabel.Visible      = false;
                            break;
                      
                        case 0/*CH1*/: //potentiometer one rotation
                            channel1_subParaFullLabel.Visible = true;                            //angezeigt
                            channel3_subParaFullLabel.Visible = false;
                            EC1_subParaFullLabel.Visible      = false;
                            EC2_subParaFullLabel.Visible      = false;
                            EC3_subParaFullLabel.Visible      = false;
                            break;

                        // CH4 has no label of its own here, so value 6 hides all five labels, just
                        // as the default case does.
                        case 6/*CH4*/: //potentiometer multi rotation
                            channel1_subParaFullLabel.Visible = false;
                            channel3_subParaFullLabel.Visible = false;
                            EC1_subParaFullLabel.Visible      = false;
                            EC2_subParaFullLabel.Visible      = false;
                            EC3_subParaFullLabel.Visible      = false;
                            break;

                        case 3/*EC1*/: //eco(COM)
                            channel1_subParaFullLabel.Visible = false;
                            channel3_subParaFullLabel.Visible = false;
                            EC1_subParaFullLabel.Visible      = true;                           //angezeigt
                            EC2_subParaFullLabel.Visible      = false;
                            EC3_subParaFullLabel.Visible      = false;
                            break;

                        case 4/*EC2*/: //eco(PWM2/3)
                            channel1_subParaFullLabel.Visible = false;
                            channel3_subParaFullLabel.Visible = false;
                            EC1_subParaFullLabel.Visible = false;
                            EC2_subParaFullLabel.Visible = true;                            //angezeigt
                            EC3_subParaFullLabel.Visible = false;
                            break;
                      
                        case 5/*EC3*/: //eco(PWM5/6)
                            channel1_subParaFullLabel.Visible = false;
                            channel3_subParaFullLabel.Visible = false;
                            EC1_subParaFullLabel.Visible      = false;
                            EC2_subParaFullLabel.Visible      = false;
                            EC3_subParaFullLabel.Visible      = true;                            //angezeigt
                            break;
                        
                        // Any value outside 0 to 6 hides every label.
                        default: 
                            //invisible von allen Tempsensorinformationen:
                            channel1_subParaFullLabel.Visible = false;    
                            channel3_subParaFullLabel.Visible = false;
                            EC1_subParaFullLabel.Visible      = false;
                            EC2_subParaFullLabel.Visible      = false;
                            EC3_subParaFullLabel.Visible      = false;
                          break;
                    }

                    #endregion
                }
               
                //aktuallen Wert vom Axen im selectedChannel speichernt:
                selectedChannelOld = value;
                
                
              
            }

            
        } catch (Exception exception) {
            // Failures during the read are reported as warnings and not rethrown, so the tick
            // handler still restarts the timer.
            BService.Instance.MessageCollection.AddWarning(exception);
        }
    }

   
    /// <summary>
    /// This timer-procedure checks the selected encoder channel and restarts the timer.
    /// </summary>
    private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e) {
      // A null timer means shutdown has already run, so the tick does nothing.
      if (ActivateAllowedTimer == null) return;
      //set the timer off
      if (!ActivateAllowedTimer.Stop()) return;
      // The timer stays stopped while the check runs, so ticks cannot overlap.
      try {
        CheckEncoderTemperatureParameter();
      } catch (Exception exc) {
        BService.Instance.ShowException(exc, this);
      } finally {
        // Restarts the timer only if shutdown did not clear it during the check; if Stop returned
        // false above, the method returned earlier and this restart is skipped.
        if (ActivateAllowedTimer != null) ActivateAllowedTimer.Start();
      }
    }

        #endregion
   
  }

}
