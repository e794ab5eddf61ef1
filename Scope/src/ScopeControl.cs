namespace Scope
{
  using ConnectionClassLibrary;
  using Ixvotix.BasicTypes;
  using Ixvotix.PlotLab;
  using AlneZo;
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.IO;
  using System.Threading;
  using System.Windows.Forms;
  using System.Xml;

  /// <summary>
  /// A oscilloscope used to graphically identify the current on a PGU output. 
  /// </summary>
  public partial class ScopeControl : UserControl, IDisposable
  {
    #region Interfaces

#if SCOPECONTROL_SECOND_DECLARATIONS // left out: the delegates that ScopeForm and the configuration tool use are declared in ScopeControl.Types.cs
    /// <summary>
    /// The axis event handler
    /// </summary>
    /// <param name="MIN">Minimum value to be displayed by the cursors window (us)</param>
    /// <param name="MAX">Maximum value to be displayed by the cursors window (us)</param>
    /// <param name="scale">The zoom factor of the current selected graph.</param>
    public delegate void AxisEventHandler(double MIN, double MAX, int scale);
    /// <summary>
    /// The method that is called when the user changes the selected device in the DevicecomboBox.
    /// </summary>
    /// <param name="SelectedDevice_Index">The index of the selected device in the drop-down</param>
    public delegate void DeviceEventHandler(int SelectedDevice_Index);
    /// <summary>
    /// The method that is called when the user changes the selected access ID in the IDcomboBox.
    /// <param name="NewValue">The new selected access ID</param>
    /// <param name="OldValue">The old selected access ID</param>
    /// </summary>
    public delegate void AccessIDEventHandler(int NewValue, int OldValue);
#endif

    #endregion

    #region Constants

    private const int MinimumYValue = 100;
    private const double MaxRes = 1E6;
    private const string ScopeXMLHeader = "Scope";
    private const int MinXDistance = 1000;
    private const int XDistanceMin = 32;

    #endregion

    #region Properties

    /// <summary>
    /// This handles an event that changes the Axis of the graph.
    /// </summary>
    public event AxisEventHandler OnAxisChange;
    /// <summary>
    /// This handles an event that changes the device number
    /// </summary>
    public event DeviceEventHandler OnDeviceChange;
    /// <summary>
    /// This handles an event that changes the access ID number
    /// </summary>
    public event AccessIDEventHandler OnAccessIDChange;

    #endregion

    #region Controls

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Label Schemlabel;
    public System.Windows.Forms.ComboBox IDcomboBox;
    private System.Windows.Forms.Label IDlabel;
    public System.Windows.Forms.ComboBox SchemacomboBox;
    private System.Windows.Forms.Button SSbutton;
    private System.Windows.Forms.Label Debuglabel;
    private System.Windows.Forms.Label Desclabel;
    private System.Windows.Forms.SplitContainer ScopessplitContainer;
    private System.Windows.Forms.Button Pausebutton;
    private System.Windows.Forms.Timer Statustimer;
    private System.Windows.Forms.Panel Temppanel;
    private Ixvotix.PlotLab.Scope IxvotixScope;
    private Ixvotix.PlotLab.Scope Outputsscope;
    private System.Windows.Forms.Button Resetbutton;
    private System.Windows.Forms.SplitContainer MainsplitContainer;
    private Ixvotix.PlotLab.Scope Fullscope;
    private System.Windows.Forms.SplitContainer RightPanelsplitContainer;
    private Ixvotix.TimingLab.ClockGen DeviceClockGen;
    protected System.Windows.Forms.DataGridView CursordataGridView;
    private System.Windows.Forms.ContextMenuStrip CursorcontextMenuStrip;
    private System.Windows.Forms.ToolStripMenuItem goToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem stayInViewToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem stayInTimeToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem removeToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem removeAllToolStripMenuItem;
    private System.Windows.Forms.PictureBox MinimizepictureBox;
    private System.Windows.Forms.VScrollBar YAxisPanvScrollBar;
    protected System.Windows.Forms.DataGridView OutputsdataGridView;
    private System.Windows.Forms.VScrollBar YAxisZoomvScrollBar;
    public System.Windows.Forms.ComboBox DevicecomboBox;
    private System.Windows.Forms.Label Devicelabel;
    private System.Windows.Forms.Button Importbutton;
    private System.Windows.Forms.Button Exportbutton;
    private System.Windows.Forms.Button Loadbutton;
    private System.Windows.Forms.Button Savebutton;
    private System.Windows.Forms.ToolStripMenuItem goToValueToolStripMenuItem;

    #endregion

    #region Variables

    /// <summary>
    /// Sets scope mode to PAUSE or RUN
    /// </summary>
    public bool Hold
    {
      // Hold only stores the flag. Pausing the capture is up to the code that reads it.
      get { return _hold; }
      set { _hold = value; }
    }

    /// <summary>
    /// Enables or disables new features related to the Extended Safety I/O
    /// </summary>
    public bool ExtendedPI
    {
      get { return Extendedpi; }
      set { Extendedpi = value; }
    }

    /// <summary>
    /// Sets the conection to the ConnectClass
    /// </summary>
    public ConnectClass SetConnection
    {
      // The connection can only be set here, not read through this property. The public
      // ConnectClass field holds the same reference.
      set { ConnectClass = value; }
    }

    /// <summary>
    /// Sets and Gets the left pane size
    /// </summary>
    public int SplitterDistance
    {
      get { return ScopessplitContainer.SplitterDistance; }
      set
      {
        // Both split containers take the same distance so that the left panes of the scope area
        // and the right panel line up.
        ScopessplitContainer.SplitterDistance = value;
        RightPanelsplitContainer.SplitterDistance = value;
      }
    }

    /// <summary>
    /// Returns True if the scope is currently recording
    /// </summary>
    public bool IsCapturing { get { return Capturing; } }
    #endregion

    #region Local Variables

    /// <summary>
    /// ConnectClass with connections
    /// </summary>
    public ConnectClass ConnectClass;
    private int CLanguageID;
    private bool Capturing;
    private bool OnDisableCursorInsert;
    private ScopeCursor OnFullScope_CurrentSelectedCursor, OnMainScope_CurrentSelectedCursor;
    /// <summary>
    /// DeviceId is null when there is no connection. It is passed on to DynEnums.ValueOf as it
    /// stands.
    /// </summary>
    private string DeviceId { get { if (ConnectClass == null) return null; else return ConnectClass.DeviceId; } }
    // Number of Access IDs per CP device.
    public int MaxAccessID;
    // Number of available robot axes for the device type.
    public int MaxRobotAxis;
    private byte CurrentDeviceIDValue;
    /// <summary>
    /// Used to determine type of device to access
    /// </summary> 
    public IDCase CurrentIDCase;
    /// <summary>
    /// Used to determine the active trigger manually or automatic.
    /// </summary>
    public int Statustrigger;
    /// <summary>
    /// Current state of the outputs (SDO0.0-9 read back by Polling)
    /// </summary>
    public short CurrentOutputs = 0;
    /// <summary>
    /// Contains the accumulated recorded time in (microseconds)
    /// </summary>
    public long Chronometer = 0;
    /// <summary>
    /// Contains the last recorded time in (microseconds)
    /// </summary>
    public long RecordedMS = 0;
    /// <summary>
    /// Contains the system timestamp in microseconds.
    /// </summary>
    private long TimePoint;
    private bool FirstCapture, SetScopePropertiesExecute;
    private int XDistance = 1000;
    private double CurrentXMin, CurrentXMax;
    private bool IsPressed;
   
    /// <summary>
    /// Current Device highlighted in PROPERTIES menu (examples: MCU, S1, S2, S3)
    /// </summary>
    public String DeviceSubId
    {
      get
      {
        return Devicesubid;
      }
      set
      {
        // Locking on the current value means the lock object changes each time a new value is
        // stored, so two setters racing may each hold a different lock. A null value is ignored
        // and leaves the old sub-ID in place.
        lock (Devicesubid)
          if (value != null)
          {
            Devicesubid = value;
            // Assigning the schema to itself re-runs the CurrentSchema setter so everything that
            // depends on the sub-device is rebuilt with the new DeviceSubId.
            CurrentSchema = CurrentSchema;
          }
      }
    }


    /// <summary>
    /// The current selected device.
    /// </summary>
    public byte CurrentDevice
    {
      get { return CurrentDeviceIDValue; }
      // Sets the selectted Device by index
      set
      {
        // A byte can never be below zero, so this check never returns; any value 0 to 255 is
        // stored.
        if (value < 0) return;
        CurrentDeviceIDValue = value;
        // if there is no connection do not continue
        if (ConnectClass != null)
        {
          //Handles SCP Devices
          if (Device_Type == (DynEnums.ValueOf("Connected_Device_Type.SCP", DeviceId)))
          {
            // If there is a connection set the current Device for SCP
            if (CurrentSchema == ScopeType.eGuard)
              ConnectClass.SetAccessIDGuard(CurrentAccessID, CurrentDeviceIDValue);
            else
              ConnectClass.SetActiveDeviceSCP(CurrentDeviceIDValue);
          }
          else // Handles Compact/Modular Devices
          {
            // If there is a connection set the current Device.
            ConnectClass.SetActiveDevice(CurrentDeviceIDValue);
          }
        }
        // If the OnDeviceChange event has a handler
        // Call the event with the new device value.
        DeviceEventHandler handler = OnDeviceChange;
        // The handler is copied to a local first so that a listener removed between the null check
        // and the call cannot cause a null reference. It is raised even when there is no
        // connection.
        if (handler != null) handler(CurrentDeviceIDValue);
      }
    }

    /// <summary>
    /// The maximum device count to be loaded into the DevicecomboBox
    /// </summary>
    public int MaxDevice
    {
      set
      {
        // Remove all devices
        Devices.Clear();
        // Devices and the combo box items are cleared together so that MakeRobotList, which
        // overwrites DevicecomboBox.Items[i] for every entry in Devices, finds the same number of
        // items in both.
        DevicecomboBox.Items.Clear();
        // A value of zero or less leaves both lists empty, and then no selection is made below.
        for (int i = 0; i < value; i++)
        {
          // Add the device to the Devices List
          Devices.Add(FastTranslate.Translate("Device", CLanguageID) + " " + i.ToString());
        }
        // Populate all devices to the DevicecomboBox
        for (int i = 0; i < Devices.Count; i++)
        {
          // These labels count from zero ("Device 0"), whereas MakeRobotList relabels the same
          // items counting from one ("Device 1" or "Robot 1").
          DevicecomboBox.Items.Add(FastTranslate.Translate("Device", CLanguageID) + " " + i.ToString());
        }
        // Check to see if there is devices
        if (DevicecomboBox.Items.Count > 0)
        {
          // Check to see if the device requested is within bounds
          if (CurrentDevice <= DevicecomboBox.Items.Count - 1)
          {
            // Set the index of the current selected robot (zero as a base)
            DevicecomboBox.SelectedIndex = CurrentDevice;
          }
          else
          {
            // Use Default
            DevicecomboBox.SelectedIndex = 0;
          }
        }
      }
    }

    /// <summary>
    /// Sets up the List names for the "Device=Robot" to specified ShowRobot
    /// </summary>
    public void MakeRobotList(bool ShowRobot = false)
    {
      // Removes the description from the label;
      Desclabel.Visible = false;
      // Shows the Device combobox and the label next to it
      Devicelabel.Visible = DevicecomboBox.Visible = true;
      // Setup a temp string to hold the word device.
      String TempRobotVarible = "Device";
      // If robot then change text... 
      if (ShowRobot) TempRobotVarible = "Robot";
      // populate the Robot drop down with the value of devices 
      // based on either the TempRobotVarible (Device or Robot)
      for (int i = 0; i < Devices.Count; i++)
      {
        // This assumes the combo box holds at least Devices.Count items. If the two lists differ
        // in size, the index setter throws.
        DevicecomboBox.Items[i] = FastTranslate.Translate(TempRobotVarible, CLanguageID) + " " + (i + 1).ToString();
      }

      if (IDcomboBox.Items.Count > 0)
      {
        // Each time the robot list is rebuilt, the access ID selection goes back to the first
        // entry. That fires the combo box's selection-changed handling.
        IDcomboBox.SelectedIndex = 0;
      }
    }

    /// <summary>
    /// Sets the description for the scope control/Display
    /// </summary>
    public String Description { set { Desclabel.Text = value; } }

    /// <summary>
    /// Returns the number of outputs on a specified device.
    /// </summary>
    /// <param name="Device_Type">Which device type to test</param>
    /// <returns>The number of outputs on the device</returns>
    public int GetOutputCount(int Device_Type)
    {
      // Checks the device type to see if it is an SCP device.
      if (Device_Type == (DynEnums.ValueOf("Connected_Device_Type.SCP", DeviceId))) return 16;
      // Every type that is not SCP, including Compact, Modular and Modular200, is treated as
      // having 8 outputs.
      return 8;
    }

    /// <summary>
    /// Finds the output name by index and device. In the scope the output names are not always in 
    /// the same order as the scopeform, this function lets the user view the output name based on 
    /// the current device and index. This information is pulled from the application's xml settings file
    /// or falls back to the standard output names.
    /// </summary>
    /// <param name="index">index of the element to get</param>
    /// <param name="Device_Type">The device type of the current device</param>
    /// <param name="DeviceSubID">The subtype of device. Sample ID S1.S2.S3...</param>
    /// <returns>The output name, or an empty string if none is known</returns>
    public string GetOutputName(int index, int Device_Type, string DeviceSubID)
    {
      // The settings file sits next to the executable and has the same base name, for example
      // C:\App\Scope.exe gives C:\App\Scope.xml.
      string currentdirectoryscope = Path.GetDirectoryName(Application.ExecutablePath);

      if (File.Exists(currentdirectoryscope + "\\" + Path.GetFileNameWithoutExtension(Application.ExecutablePath) + ".xml"))
      {
        // Load Data settings for Scope (important data)
        XmlDocument DataSettings = new XmlDocument();
        // With no resolver, no external DTDs or entities are fetched while the file is read.
        DataSettings.XmlResolver = null;
        // Load the xml from a file. The file contains the name associated with each input.
        DataSettings.Load(currentdirectoryscope + "\\"  + Path.GetFileNameWithoutExtension(Application.ExecutablePath) + ".xml");

        //Check to see if the xml has the "Config" node
        if (DataSettings["Config"] != null)
        {
          // Get the current sub-device string
          string sDeviceType = DeviceSubID; 

          // Check to see if the sub-device exists in the xml file
          if (DataSettings["Config"][DeviceSubID] != null && DataSettings["Config"][DeviceSubID].Attributes["Input" + index] != null)
            {
              // return the input name
              return DataSettings["Config"][DeviceSubID].Attributes["Input" + index].InnerText;
            }
            else
            {
              // Attribute not found, try get inputs by system ID instead of device ID
              // Check to see if the sub-device string contains the device header. If it is found remove it. 
              sDeviceType ="Connected_Device_Type.SCP".Replace("Connected_Device_Type.", "");
              // Check to see if this is a SC-P device. If it is SC-P return the value stored in the xml
              if (Device_Type == (DynEnums.ValueOf("Connected_Device_Type.SCP", DeviceId)) && DataSettings["Config"][sDeviceType] != null && DataSettings["Config"][sDeviceType].Attributes["Input" + index] != null)
              {
                // Lookup order is the exact sub-device node first, then a node named after the
                // device type, "SCP" here. Only the node that matches the current Device_Type is
                // consulted.
                return DataSettings["Config"][sDeviceType].Attributes["Input" + index].InnerText;
              }

              // Check to see if the sub-device string contains the device header. If it is found remove it.  
              sDeviceType = "Connected_Device_Type.Compact".Replace("Connected_Device_Type.", "");
              // Check to see if this is a SC-C device. If it is SC-C return the value stored in the xml
              if (Device_Type == (DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId)) && DataSettings["Config"][sDeviceType] != null && DataSettings["Config"][sDeviceType].Attributes["Input" + index] != null)
              {
                // The Replace strips the "Connected_Device_Type." prefix, so the node looked up is
                // "Compact".
                return DataSettings["Config"][sDeviceType].Attributes["Input" + index].InnerText;
              }

              // Check to see if the sub-device string contains the device header. If it is found remove it.  
              sDeviceType = "Connected_Device_Type.Modular".Replace("Connected_Device_Type.", "");
              // Check to see if this is a SC-M device. If it is SC-M return the value stored in the xml
              if (Device_Type == (DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId)) && DataSettings["Config"][sDeviceType] != null && DataSettings["Config"][sDeviceType].Attributes["Input" + index] != null)
              {
                // The node looked up is "Modular".
                return DataSettings["Config"][sDeviceType].Attributes["Input" + index].InnerText;
              }

              // Check to see if the sub-device string contains the device header. If it is found remove it.  
              sDeviceType = "Connected_Device_Type.Modular200".Replace("Connected_Device_Type.", "");
              // Check to see if this is a SC-M 200 device. If it is SC-M 200 return the value stored in the xml
              if (Device_Type == (DynEnums.ValueOf("Connected_Device_Type.Modular200", DeviceId)) && DataSettings["Config"][sDeviceType] != null && DataSettings["Config"][sDeviceType].Attributes["Input" + index] != null)
              {
                // The node looked up is "Modular200". If no node matches, control falls through to
                // the standard names below.
                return DataSettings["Config"][sDeviceType].Attributes["Input" + index].InnerText;
              }
            }
        }
      }

      // If the inputs were not found in the Xml file then 
      // check to see what system we are looking at and give the standard input names in this case
      // S0 - SDO0.0 S1 - SDO0.1 S2 - SDO0.2 S3 - SDO0.3 S4 - SDO0.4 S5 - SDO0.5 S6 - SDO0.6 S7 - SDO0.7 S8 - SDO0.8 S9 - SDO0.9 S10 - DO0.0 S11 - DO0.1 S12 - DO0.2 S13 - DO0.3 S14 - SRO0.0 S15 – SRO0.1 
      if (Device_Type == (DynEnums.ValueOf("Connected_Device_Type.SCP", DeviceId)))
      {
        // SCP devices have 16 outputs, which matches GetOutputCount. Indexes 0 to 9 are safety
        // outputs, 10 to 13 are plain outputs and 14 to 15 are relay outputs.
        switch (index)
        {
          case (0): return "SDO0.0"; 
          case (1): return "SDO0.1";  
          case (2): return "SDO0.2"; 
          case (3): return "SDO0.3";  
          case (4): return "SDO0.4"; 
          case (5): return "SDO0.5";  
          case (6): return "SDO0.6"; 
          case (7): return "SDO0.7";   
          case (8): return "SDO0.8"; 
          case (9): return "SDO0.9";  
          case (10): return "DO0.0"; 
          case (11): return "DO0.1";  
          case (12): return "DO0.2"; 
          case (13): return "DO0.3";
          case (14): return "SRO0.0"; 
          case (15): return "SRO0.1";  
        }
      }
      else
      {
        // S0 - AD0.0_P S1 - AD0.0_M S2 - AD0.1_P S3 - AD0.1_M S4 - AK0.1 S5 - AK0.2 S6 - A0.1 S7 - A0.2
        switch (index)
        {
          // The other device types have 8 outputs, as in GetOutputCount, so only indexes 0 to 7
          // have a standard name.
          case (0): return "AD0.0_P";
          case (1): return "AD0.0_M";
          case (2): return "AD0.1_P";
          case (3): return "AD0.1_M";
          case (4): return "AK0.1";
          case (5): return "AK0.2";
          case (6): return "A0.1";
          case (7): return "A0.2";
        }
      }
      // An index outside the standard range, or a negative one, gives an empty string instead of
      // throwing. Callers must handle an empty name.
      return "";
     }

    /// <summary>
    /// Determines if a chosen scope type has outputs
    /// </summary>
    /// <param name="ST">The current scope type</param>
    /// <returns>True if scope schematic has outputs</returns>
    public bool IsScopeHaveOutputs(ScopeType ST)
    {
      // Only the scope types listed here draw an output trace. Any new ScopeType with outputs has
      // to be added to this list, or it falls back to false.
      switch (ST)
      {
        case ScopeType.eEncoder:
        case ScopeType.eSpeedEncoder:
        case ScopeType.eESS1:
        case ScopeType.eESS2:
        case ScopeType.eESS3:
        case ScopeType.eESS4:
        case ScopeType.eELC2:
        case ScopeType.eMsc1Filter:
        case ScopeType.ePsc1Filter:
        case ScopeType.eEncoderSCP:
        case ScopeType.eSpeedEncoderSCP:
        case ScopeType.eSLA:
        case ScopeType.eEncoderPass1_EncoderBox:
        case ScopeType.eEncoderPass2_EncoderBox:
        case ScopeType.eSLA_EncoderBox:
        case ScopeType.eEncoderPositionPass1SCP:
        case ScopeType.eEncoderSpeedPass1SCP:
        case ScopeType.eEVCPosition:
        case ScopeType.eEVCSpeed:
          return true;
      }

      return false;
    }
    
    /// <summary>
    /// Sets the number of graphs drawable for the current scope schema
    /// </summary>
    /// <param name="NumGraphs">The reference to the number of graphs to be drawn</param>
    public void SetSchemaGraphs(ref int NumGraphs)
    {
      // The cases are grouped by graph count: 3, 4, 2, 6, 7 and 5. A schema not listed here leaves
      // NumGraphs unchanged, so the caller's initial value acts as the default.
      switch (CurrentSchemaValue)
      {
        case ScopeType.eSpeedEncoder:
        case ScopeType.eEncoderSCP:
        case ScopeType.eRobotAxis:
        case ScopeType.eSLSc:
        case ScopeType.eSCUc:
        case ScopeType.eEncoderPositionPass1SCP:
        case ScopeType.eEncoderSpeedPass1SCP:
          // eSpeedEncoder and eEncoder differ here (3 graphs against 4) because eSpeedEncoder is
          // in the output list but still gets one graph fewer.
          NumGraphs = 3;
          break;
        case ScopeType.eEncoder:
        case ScopeType.eESS1:
        case ScopeType.eESS2:
        case ScopeType.eESS3:
        case ScopeType.eESS4:
        case ScopeType.eELC2:
        case ScopeType.eMsc1Filter:
        case ScopeType.ePsc1Filter:
        case ScopeType.eSLA:
        case ScopeType.eEVCPosition:
        case ScopeType.eEVCSpeed:
        case ScopeType.eSCU_MPM1:
        case ScopeType.eSCU_MPM2:
        case ScopeType.eSensorPass:
        case ScopeType.eAnalogFilter:
        case ScopeType.eAnalog:
          NumGraphs = 4;
          break;
        case ScopeType.eEncoderPosition:
        case ScopeType.eAnalogAdder:
        case ScopeType.eSpeedEncoderSCP:
        case ScopeType.eEncoderPass2_EncoderBox:
          // eSpeedEncoderSCP and eEncoderPass2_EncoderBox have outputs according to
          // IsScopeHaveOutputs yet get only 2 graphs.
          NumGraphs = 2;
          break;
        case ScopeType.eSDI_SCP:
        case ScopeType.eSLI_SCP:
        case ScopeType.eSSX_SCP:
        case ScopeType.eSOS_SCP:
        case ScopeType.eTcpPosition:
          NumGraphs = 6;
          break;
        case ScopeType.eSEL_SCP:
        case ScopeType.eSOMc:
          NumGraphs = 7;
          break;
        case ScopeType.eSLP_SCP:
        case ScopeType.eSLS_SCP:
        case ScopeType.eSCA_SCP:
        case ScopeType.eSCA_Position:
        case ScopeType.eTcpOrientation:
        case ScopeType.eGuard:
        case ScopeType.eSZMc:
        case ScopeType.eEncoderPass1_EncoderBox:
        case ScopeType.eSLA_EncoderBox:
        case ScopeType.eSOS_Pos:
        case ScopeType.eSOS_Speed:
        case ScopeType.eSDI_Pos:
        case ScopeType.eSDI_Speed:
          NumGraphs = 5;
          break;
      }
    }
    
    #endregion
  }
}
