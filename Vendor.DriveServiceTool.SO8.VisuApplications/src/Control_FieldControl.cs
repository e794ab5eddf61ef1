/*
 * Hosts a parameter entry mask that reads two drive parameters from the device's parameter set and
 * shows the panel layout that matches them. It also lets the user start an initialization routine
 * and watch how it ends. Construction with a group finds the device up the link chain, then its
 * first parameter set, then builds the controls and starts a 300 ms poller that calls
 * CheckFieldWeakeningMode. The initialize button writes START to one parameter and starts a
 * second, 1000 ms poller that reads it back until it reports an error or DONE. Both pollers stay
 * stopped while their tick runs; shutting down the view stops and clears both, which ends polling.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.GeneralRessources;

namespace Vendor.DriveServiceTool.SO8.VisuApplications
{
  public class Control_FieldControl : SignedAppli
  {
    /// <summary>
    /// Values are drive parameter numbers passed to paraSet.Parameter; 435 is also the IdPara of
    /// subParaComboBox1, so the combo box edits the same value the mode check reads.
    /// </summary>
    public enum ParameterList
    {
      MPRO_DRVCOM_Init = 149,
      CON_FM_FWMode = 435,
      MOT_Type = 450
    }

    /// <summary>
    /// States read back from parameter 149: the initialize poller treats -2 and -1 as failure, 0 as
    /// success and 1 as still running.
    /// </summary>
    public enum MPRO_DRVCOM_Init_value
    {
      ERROR2 = -2,
      ERROR1 = -1,
      DONE = 0,
      START = 1,
    }

    public enum CON_FM_FWMode_value
    {
      NONE = 0,
      TABLE = 1,
      CALC = 2,
      REL = 3,
      TABLE_MOT_GEN = 4,
      TABLE2 = 5,
      LUText = 6,
      LUT = 7,
    }

    /// <summary>
    /// Only PSM (1) and PSM_2PH (6) enable the mode-specific layouts; every other value, including
    /// the placeholder entries, gets the list-view layout.
    /// </summary>
    public enum Mot_Type_value
    {
      OFF = 0,
      PSM = 1,
      ASM = 2,
      NotDefined3 = 3,
      RM = 4,
      NotDefined5 = 5,
      PSM_2PH = 6,
      ASM_SFC = 7
    }

    /// <summary>
    /// Sets descriptive metadata and builds the controls without a group, so no device or parameter
    /// set is looked up and no timers are created.
    /// </summary>
    public Control_FieldControl()
    {
      Guid = new System.Guid("322bedf2-f553-4349-8280-43aeca34663d");
      Description = "Field control entry mask";

      DesignedBy = "Max Example";
      DesignedFor = "ServoOne";

      InitializeComponent();
    }

    /// <summary>
    /// Order matters: GetParaSet searches below the device found by GetActualDevice, and Init reads
    /// parameters from paraSet on its first mode check.
    /// </summary>
    public Control_FieldControl(IDmObject group)
      : base(group)
    {
      GetActualDevice();
      GetParaSet();

      Init();
    }

    /// <summary>
    /// args[0] names a child of the current project; an empty array throws IndexOutOfRangeException
    /// before any setup.
    /// </summary>
    public Control_FieldControl(string[] args)
      : this(BService.Instance.Project.ChildAt(args[0]))
    { }

    IParaDevice device;
    IParaSet paraSet;

    /// <summary>
    /// Last values seen by CheckFieldWeakeningMode; the panels are rearranged only when either
    /// differs from the current reading.
    /// </summary>
    Int64 fieldWeakeningValue_old;
    Int64 motorType_old;

    //---------------------------------------------------------------------------

    private void Init()
    {
      InitializeComponent();

      ParaView = paraView1;

      paraView1.ParentControl = this;
      // The shutdown handler is where both timers are stopped and cleared, which is what ends both
      // polling loops.
      paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);

      // If the combo box is missing, no initial layout is applied and both timer fields stay null,
      // so the tick handlers return at once.
      if (subParaComboBox1 == null)
        return;

      //initial values
      fieldWeakeningValue_old = -1;
      // -1 is outside both value enums, so the first check sees a change and applies a layout.
      motorType_old = -1;
      CheckFieldWeakeningMode();

      //values checking timer
      InitializeTimer      = BService.Instance.GetTimerController(timer_InitializeChecker, this);
      // Only the mode poller starts here; InitializeTimer waits for the initialize button.
      ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);

      ActivateAllowedTimer.Start();
    }

    void paraView1_AfterShutDown(IParaView view)
    {
      // Setting the fields to null after Stop lets the tick handlers and the finally block see the
      // shutdown and skip restarting.
      if (ActivateAllowedTimer != null)
      {
        ActivateAllowedTimer.Stop();
        ActivateAllowedTimer = null;
      }

      if (InitializeTimer != null)
      {
        InitializeTimer.Stop();
        InitializeTimer = null;
      }
    }

    private void GetActualDevice()
    {
      // Walks back along the link chain to the nearest IParaDevice; the as-cast leaves device null
      // if the result is not one.
      device = this.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
    }

    /// <summary>
    /// Wraps timer_ActivateAllowedChecker; started in Init, restarted after each tick, null after
    /// shutdown.
    /// </summary>
    ITimerController ActivateAllowedTimer = null;

    private void GetParaSet()
    {
      // Takes the first IParaSet found under the device; a null device makes this throw
      // NullReferenceException, which stops construction.
      paraSet = device.SearchFirst(typeof(IParaSet)) as IParaSet;
    }

    //---------------------------------------------------------------------------
    private void listView_button_Click(object sender, EventArgs e)
    {
      try
      {
        // The inner catch restores the cursor before showing the error; the outer catch only
        // records a warning for anything thrown by the cursor setting or ShowException.
        this.Cursor = Cursors.WaitCursor;
        try
        {
          // Shared by listView_button, listView2_button and listViewRel_button; each opens the
          // parameter grid for this mask's group.
          this.OpenParameterGrid(base.Group, false, false);
        }
        catch (Exception ex)
        {
          this.Cursor = Cursors.Default;
          BService.Instance.ShowException(ex, this);
        }
        this.Cursor = Cursors.Default;
      }
      catch (Exception ex)
      {
        BService.Instance.MessageCollection.AddWarning(ex);
      }
    }

    //start motor & generator table
    private void initialize_button_Click(object sender, EventArgs e)
    {
      try
      {
        //MPRO_DRVCOM_Init = 1
        paraSet.Parameter((uint)ParameterList.MPRO_DRVCOM_Init)[0].DirectAsInt = (Int64)MPRO_DRVCOM_Init_value.START;

        //start timer
        InitializeTimer.Start();

        // Disabled until the poller reads a final state, so the routine cannot be started twice;
        // it is re-enabled only on ERROR1, ERROR2 or DONE.
        initialize_button.Enabled = false;
      }
      catch (Exception ex)
      {
        BService.Instance.MessageCollection.AddWarning(ex);
      }
    }

    /// <summary>
    /// Created in Init but started only by the initialize button; cleared on shutdown.
    /// </summary>
    private ITimerController InitializeTimer = null;

    //EventHandler for Initialize(OK or Error)
    private void SuccessEvent(object obj, EventArgs ea)
    {
      OKCancelDialog okCancelDialog = new OKCancelDialog(Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Note, Resource1.InitializationSuccessful, Vendor.DriveServiceTool.GeneralRessources.Text.OK, true, Vendor.DriveServiceTool.GeneralRessources.Text.Cancel, false, Vendor.DriveServiceTool.GeneralRessources.Images.CheckGreen_32x32);
      // Modal over the form that contains this control; the poller is already stopped and is not
      // restarted for final states.
      okCancelDialog.ShowDialog(this.FindForm());
    }

    private void FailEvent(object obj, EventArgs ea)
    {
      OKCancelDialog okCancelDialog = new OKCancelDialog(Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Caution, Resource1.InitializationNotSuccessful, Vendor.DriveServiceTool.GeneralRessources.Text.OK, true, Vendor.DriveServiceTool.GeneralRessources.Text.Cancel, false, Vendor.DriveServiceTool.GeneralRessources.Images.xRed_32x32);
      okCancelDialog.ShowDialog(this.FindForm());
    }

    //CON_FM_FWMode(435)->change display
    private void CheckFieldWeakeningMode()
    {
      try
      {
        // Both parameters are read on every call; an exception skips storing them, so the next
        // tick repeats the comparison.
        Int64 fieldWeakeningValue = paraSet.Parameter((uint)ParameterList.CON_FM_FWMode)[0].AsInt;
        Int64 motorTypeValue      = paraSet.Parameter((uint)ParameterList.MOT_Type)[0].AsInt;

        //update
        if ((motorTypeValue != motorType_old) || (fieldWeakeningValue != fieldWeakeningValue_old))
        {
          // Panel positions are offsets from the combo box location. Example: with the combo box
          // at (10, 20), TABLE places calc_panel at (475, 103), CALC places table_panel at (183,
          // 47) and REL places reluctance_panel at (-100, 52).
          if ((motorTypeValue == (Int64)Mot_Type_value.PSM) || (motorTypeValue == (Int64)Mot_Type_value.PSM_2PH))
          {
            Point tmpPoint = subParaComboBox1.Location;
            //1/2/3
            switch (fieldWeakeningValue)
            {
              // TABLE (1) shows the normal control panel with calc_panel; CALC (2) shows it with
              // table_panel; REL (3) hides it and shows only reluctance_panel.
              case (Int64)CON_FM_FWMode_value.TABLE:
                listView_panel.Visible    = false;
                table_panel.Visible       = false;
                reluctance_panel.Visible  = false;
                normalFieldControl_panel.Visible = true;

                tmpPoint.X += 465;
                tmpPoint.Y +=  83;
                calc_panel.Location = tmpPoint;
                calc_panel.Visible = true;
                break;
              case (Int64)CON_FM_FWMode_value.CALC:
                listView_panel.Visible    = false;
                calc_panel.Visible        = false;
                reluctance_panel.Visible  = false;
                normalFieldControl_panel.Visible = true;

                tmpPoint.X += 173;
                tmpPoint.Y +=  27;
                table_panel.Location = tmpPoint;
                table_panel.Visible = true;
                break;
              case (Int64)CON_FM_FWMode_value.REL:
                listView_panel.Visible    = false;
                table_panel.Visible       = false;
                normalFieldControl_panel.Visible = false;
                calc_panel.Visible        = false;

                tmpPoint.X -= 110;
                tmpPoint.Y +=  32;
                reluctance_panel.Location = tmpPoint;
                reluctance_panel.Visible = true;
                break;
              // NONE and modes 4 to 7 fall back to the list-view button.
              default:
                listView_panel.Visible      = true;
                table_panel.Visible         = false;
                normalFieldControl_panel.Visible = false;
                calc_panel.Visible          = false;
                reluctance_panel.Visible    = false;
                break;
            }
          }
          else
          {
            listView_panel.Visible      = true;
            table_panel.Visible         = false;
            normalFieldControl_panel.Visible  = false;
            calc_panel.Visible          = false;
            reluctance_panel.Visible    = false;
          }
        }
        // Stored even when nothing changed, so the comparison always uses the previous reading.
        fieldWeakeningValue_old = fieldWeakeningValue;
        motorType_old = motorTypeValue;
      }
      catch (Exception ex)
      {
        BService.Instance.MessageCollection.AddWarning(ex);
      }
    }

    private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
    {
      if (ActivateAllowedTimer == null)
        return;
      // The tick proceeds only when Stop reports true; the timer then stays stopped while the
      // check runs and is restarted in finally.
      if (!ActivateAllowedTimer.Stop())
        return;

      try
      {               
        CheckFieldWeakeningMode();
      }
      catch (Exception ex)
      {
        BService.Instance.ShowException(ex, this);
      }
      finally
      {
        // Restarts even after an exception, unless the shutdown handler has cleared the field
        // meanwhile.
        if (ActivateAllowedTimer != null)
          ActivateAllowedTimer.Start();
      }
    }

    //check initialize state(MPRO_DRVCOM_Init=1) and my ok or cancel check.
    private void timer_InitializeChecker_Tick(object sender, EventArgs e)
    {
      if (InitializeTimer == null)
        return;
      // The same stop-then-restart scheme is used here. Unlike the mode poller, this timer is
      // restarted only while the drive still reports START or the check failed.
      if (!InitializeTimer.Stop())
        return;

      try
      {                            
        // Read with DirectAsInt, the same accessor the button used to write START.
        Int64 stateMPRODRVCOM_Init = paraSet.Parameter((uint)ParameterList.MPRO_DRVCOM_Init)[0].DirectAsInt;

        // Any value outside -2 to 1 matches no case: no dialog appears, the timer stays stopped
        // and the initialize button stays disabled.
        switch (stateMPRODRVCOM_Init)
        {
          case (Int64)MPRO_DRVCOM_Init_value.ERROR2:
            FailEvent(sender, new EventArgs());
            initialize_button.Enabled = true;
            break;
          case (Int64)MPRO_DRVCOM_Init_value.ERROR1:
            FailEvent(sender, new EventArgs());
            initialize_button.Enabled = true;
            break;
          case (Int64)MPRO_DRVCOM_Init_value.DONE:
            SuccessEvent(sender, new EventArgs());
            initialize_button.Enabled = true;
            break;
          // Only START re-arms the timer, giving a check about once per second until the state
          // changes.
          case (Int64)MPRO_DRVCOM_Init_value.START: //routine uninitiated or running
            if (InitializeTimer != null)
              InitializeTimer.Start();
            break;
        }
      }
      catch (Exception ex)
      {
        // A failed read shows the error and keeps polling, unlike the final states.
        BService.Instance.ShowException(ex, this);
        if (InitializeTimer != null)
          InitializeTimer.Start();
      }
    }

    protected override void Dispose(bool disposing)
    {
      // components owns the two Forms timers created in InitializeComponent, so they are disposed
      // here.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the control tree: panel1 holds the combo box and the five alternative panels that
    /// CheckFieldWeakeningMode shows and moves, and the text boxes and labels bind to drive
    /// parameters through IdPara and IdSubPara strings. It also sets the two timer intervals, 300
    /// ms and 1000 ms, wires the button and tick handlers, and assigns the same metadata as the
    /// parameterless constructor.
    /// </summary>
    private void InitializeComponent()
    {
      components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Control_FieldControl));
      GraphicArrow.ID id1 = new GraphicArrow.ID();
      GraphicArrow.ID id2 = new GraphicArrow.ID();
      GraphicArrow.ID id3 = new GraphicArrow.ID();
      GraphicArrow.ID id4 = new GraphicArrow.ID();
      GraphicArrow.ID id5 = new GraphicArrow.ID();
      GraphicArrow.ID id6 = new GraphicArrow.ID();
      GraphicArrow.ID id7 = new GraphicArrow.ID();
      GraphicArrow.ID id8 = new GraphicArrow.ID();
      paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
      panel1 = new System.Windows.Forms.Panel();
      reluctance_panel = new System.Windows.Forms.Panel();
      initialize_button = new System.Windows.Forms.Button();
      listViewRel_button = new System.Windows.Forms.Button();
      label24 = new System.Windows.Forms.Label();
      graphicArrow15 = new GraphicArrow();
      label23 = new System.Windows.Forms.Label();
      label22 = new System.Windows.Forms.Label();
      graphicArrow22 = new GraphicArrow();
      graphicArrow25 = new GraphicArrow();
      graphicArrow27 = new GraphicArrow();
      graphicArrow28 = new GraphicArrow();
      graphicArrow29 = new GraphicArrow();
      graphicArrow30 = new GraphicArrow();
      graphicArrow31 = new GraphicArrow();
      label31 = new System.Windows.Forms.Label();
      graphicFrame16 = new GraphicFrame();
      panel2 = new System.Windows.Forms.Panel();
      label32 = new System.Windows.Forms.Label();
      subParaUnitLabel1 = new SubParaUnitLabel();
      subParaValueLabel1 = new SubParaValueLabel();
      graphicArrow21 = new GraphicArrow();
      graphicArrow20 = new GraphicArrow();
      label29 = new System.Windows.Forms.Label();
      label30 = new System.Windows.Forms.Label();
      subParaFullTextBox9 = new SubParaFullTextBox();
      graphicFrame15 = new GraphicFrame();
      graphicArrow18 = new GraphicArrow();
      label21 = new System.Windows.Forms.Label();
      label28 = new System.Windows.Forms.Label();
      subParaFullTextBox8 = new SubParaFullTextBox();
      graphicFrame12 = new GraphicFrame();
      graphicArrow17 = new GraphicArrow();
      graphicFrame14 = new GraphicFrame();
      graphicArrow54 = new GraphicArrow();
      graphicArrow53 = new GraphicArrow();
      graphicArrow49 = new GraphicArrow();
      graphicArrow50 = new GraphicArrow();
      graphicArrow51 = new GraphicArrow();
      graphicArrow52 = new GraphicArrow();
      label27 = new System.Windows.Forms.Label();
      graphicFrame11 = new GraphicFrame();
      panel20 = new System.Windows.Forms.Panel();
      label26 = new System.Windows.Forms.Label();
      subParaUnitLabel9 = new SubParaUnitLabel();
      subParaValueLabel9 = new SubParaValueLabel();
      listView_panel = new System.Windows.Forms.Panel();
      listView2_button = new System.Windows.Forms.Button();
      table_panel = new System.Windows.Forms.Panel();
      label20 = new System.Windows.Forms.Label();
      graphicFrame10 = new GraphicFrame();
      graphicArrow14 = new GraphicArrow();
      label18 = new System.Windows.Forms.Label();
      graphicArrow13 = new GraphicArrow();
      graphicArrow12 = new GraphicArrow();
      graphicArrow11 = new GraphicArrow();
      label17 = new System.Windows.Forms.Label();
      graphicArrow8 = new GraphicArrow();
      label16 = new System.Windows.Forms.Label();
      subParaFullTextBox6 = new SubParaFullTextBox();
      graphicFrame9 = new GraphicFrame();
      label7 = new System.Windows.Forms.Label();
      graphicFrame8 = new GraphicFrame();
      label14 = new System.Windows.Forms.Label();
      subParaFullTextBox5 = new SubParaFullTextBox();
      graphicFrame1 = new GraphicFrame();
      label13 = new System.Windows.Forms.Label();
      subParaComboBox1 = new SubParaComboBox();
      calc_panel = new System.Windows.Forms.Panel();
      label6 = new System.Windows.Forms.Label();
      graphicArrow6 = new GraphicArrow();
      listView_button = new System.Windows.Forms.Button();
      normalFieldControl_panel = new System.Windows.Forms.Panel();
      graphicArrow41 = new GraphicArrow();
      graphicArrow24 = new GraphicArrow();
      graphicArrow26 = new GraphicArrow();
      graphicArrow4 = new GraphicArrow();
      label12 = new System.Windows.Forms.Label();
      label8 = new System.Windows.Forms.Label();
      graphicArrow3 = new GraphicArrow();
      graphicArrow9 = new GraphicArrow();
      subParaFullTextBox1 = new SubParaFullTextBox();
      label11 = new System.Windows.Forms.Label();
      subParaFullTextBox3 = new SubParaFullTextBox();
      graphicFrame6 = new GraphicFrame();
      subParaFullTextBox4 = new SubParaFullTextBox();
      label10 = new System.Windows.Forms.Label();
      label19 = new System.Windows.Forms.Label();
      graphicFrame3 = new GraphicFrame();
      graphicArrow23 = new GraphicArrow();
      graphicFrame7 = new GraphicFrame();
      label3 = new System.Windows.Forms.Label();
      graphicFrame4 = new GraphicFrame();
      graphicArrow2 = new GraphicArrow();
      graphicArrow5 = new GraphicArrow();
      graphicArrow1 = new GraphicArrow();
      graphicArrow7 = new GraphicArrow();
      label4 = new System.Windows.Forms.Label();
      label1 = new System.Windows.Forms.Label();
      label5 = new System.Windows.Forms.Label();
      label9 = new System.Windows.Forms.Label();
      subParaFullTextBox2 = new SubParaFullTextBox();
      graphicArrow10 = new GraphicArrow();
      label2 = new System.Windows.Forms.Label();
      label15 = new System.Windows.Forms.Label();
      subParaFullTextBox11 = new SubParaFullTextBox();
      graphicFrame5 = new GraphicFrame();
      graphicFrame2 = new GraphicFrame();
      graphicFrame19 = new GraphicFrame();
      timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(components);
      timer_InitializeChecker = new System.Windows.Forms.Timer(components);
      panel1.SuspendLayout();
      reluctance_panel.SuspendLayout();
      panel2.SuspendLayout();
      panel20.SuspendLayout();
      listView_panel.SuspendLayout();
      table_panel.SuspendLayout();
      calc_panel.SuspendLayout();
      normalFieldControl_panel.SuspendLayout();
      this.SuspendLayout();
      // 
      // paraView1
      // 
      paraView1.BackColor = Color.Red;
      paraView1.LinkObject = null;
      resources.ApplyResources(paraView1, "paraView1");
      paraView1.Name = "paraView1";
      paraView1.TabStop = false;
      // 
      // panel1
      // 
      resources.ApplyResources(panel1, "panel1");
      panel1.Controls.Add(reluctance_panel);
      panel1.Controls.Add(listView_panel);
      panel1.Controls.Add(table_panel);
      panel1.Controls.Add(label13);
      panel1.Controls.Add(subParaComboBox1);
      panel1.Controls.Add(calc_panel);
      panel1.Controls.Add(normalFieldControl_panel);
      panel1.Name = "panel1";
      // 
      // reluctance_panel
      // 
      reluctance_panel.Controls.Add(initialize_button);
      reluctance_panel.Controls.Add(listViewRel_button);
      reluctance_panel.Controls.Add(label24);
      reluctance_panel.Controls.Add(graphicArrow15);
      reluctance_panel.Controls.Add(label23);
      reluctance_panel.Controls.Add(label22);
      reluctance_panel.Controls.Add(graphicArrow22);
      reluctance_panel.Controls.Add(graphicArrow25);
      reluctance_panel.Controls.Add(graphicArrow27);
      reluctance_panel.Controls.Add(graphicArrow28);
      reluctance_panel.Controls.Add(graphicArrow29);
      reluctance_panel.Controls.Add(graphicArrow30);
      reluctance_panel.Controls.Add(graphicArrow31);
      reluctance_panel.Controls.Add(label31);
      reluctance_panel.Controls.Add(graphicFrame16);
      reluctance_panel.Controls.Add(panel2);
      reluctance_panel.Controls.Add(graphicArrow21);
      reluctance_panel.Controls.Add(graphicArrow20);
      reluctance_panel.Controls.Add(label29);
      reluctance_panel.Controls.Add(label30);
      reluctance_panel.Controls.Add(subParaFullTextBox9);
      reluctance_panel.Controls.Add(graphicFrame15);
      reluctance_panel.Controls.Add(graphicArrow18);
      reluctance_panel.Controls.Add(label21);
      reluctance_panel.Controls.Add(label28);
      reluctance_panel.Controls.Add(subParaFullTextBox8);
      reluctance_panel.Controls.Add(graphicFrame12);
      reluctance_panel.Controls.Add(graphicArrow17);
      reluctance_panel.Controls.Add(graphicFrame14);
      reluctance_panel.Controls.Add(graphicArrow54);
      reluctance_panel.Controls.Add(graphicArrow53);
      reluctance_panel.Controls.Add(graphicArrow49);
      reluctance_panel.Controls.Add(graphicArrow50);
      reluctance_panel.Controls.Add(graphicArrow51);
      reluctance_panel.Controls.Add(graphicArrow52);
      reluctance_panel.Controls.Add(label27);
      reluctance_panel.Controls.Add(graphicFrame11);
      reluctance_panel.Controls.Add(panel20);
      resources.ApplyResources(reluctance_panel, "reluctance_panel");
      reluctance_panel.Name = "reluctance_panel";
      // 
      // initialize_button
      // 
      initialize_button.BackColor = SystemColors.Control;
      resources.ApplyResources(initialize_button, "initialize_button");
      initialize_button.Name = "initialize_button";
      initialize_button.UseVisualStyleBackColor = false;
      initialize_button.Click += new EventHandler(initialize_button_Click);
      // 
      // listViewRel_button
      // 
      listViewRel_button.BackColor = SystemColors.Control;
      resources.ApplyResources(listViewRel_button, "listViewRel_button");
      listViewRel_button.Name = "listViewRel_button";
      listViewRel_button.UseVisualStyleBackColor = false;
      listViewRel_button.Click += new EventHandler(listView_button_Click);
      // 
      // label24
      // 
      label24.BackColor = SystemColors.Window;
      resources.ApplyResources(label24, "label24");
      label24.Name = "label24";
      // 
      // graphicArrow15
      // 
      graphicArrow15.ArrowColor = Color.Black;
      graphicArrow15.ArrowHeadLength = 10;
      graphicArrow15.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.Arrow;
      graphicArrow15.ArrowHeadWidth = 9;
      graphicArrow15.ArrowLabel = "isqref";
      graphicArrow15.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Horizontal;
      graphicArrow15.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
      graphicArrow15.ArrowWidth = 1;
      resources.ApplyResources(graphicArrow15, "graphicArrow15");
      graphicArrow15.BackColor = Color.Transparent;
      graphicArrow15.Image = ((Bitmap)(resources.GetObject("graphicArrow15.Image")));
      graphicArrow15.ImageAlignment = GraphicArrow.ImageAlignments.Left;
      graphicArrow15.LabelAlignment = GraphicArrow.ImageAlignments.Top;
      graphicArrow15.Name = "graphicArrow15";
      id1.Id = 28;
      id1.SubId = 0;
      graphicArrow15.NativeSignalList = new GraphicArrow.ID[] { id1 };
      graphicArrow15.Signals = new ISignal[0];
      graphicArrow15.TabStop = false;
      // 
      // label23
      // 
      label23.BackColor = Color.LightGray;
      resources.ApplyResources(label23, "label23");
      label23.Name = "label23";
      // 
      // label22
      // 
      label22.BackColor = Color.LightGray;
      resources.ApplyResources(label22, "label22");
      label22.Name = "label22";
      // 
      // graphicArrow22
      // 
      graphicArrow22.ArrowColor = Color.Black;
      graphicArrow22.ArrowHeadLength = 10;
      graphicArrow22.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.Arrow;
      graphicArrow22.ArrowHeadWidth = 9;
      graphicArrow22.ArrowLabel = null;
      graphicArrow22.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Horizontal;
      graphicArrow22.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
      graphicArrow22.ArrowWidth = 1;
      resources.ApplyResources(graphicArrow22, "graphicArrow22");
      graphicArrow22.BackColor = Color.Transparent;
      graphicArrow22.Image = ((Bitmap)(resources.GetObject("graphicArrow22.Image")));
      graphicArrow22.ImageAlignment = GraphicArrow.ImageAlignments.Center;
      graphicArrow22.LabelAlignment = GraphicArrow.ImageAlignments.Center;
      graphicArrow22.Name = "graphicArrow22";
      graphicArrow22.Signals = new ISignal[0];
      graphicArrow22.TabStop = false;
      // 
      // graphicArrow25
      // 
      graphicArrow25.ArrowColor = Color.Black;
      graphicArrow25.ArrowHeadLength = 10;
      graphicArrow25.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.None;
      graphicArrow25.ArrowHeadWidth = 9;
      graphicArrow25.ArrowLabel = null;
      graphicArrow25.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Horizontal;
      graphicArrow25.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
      graphicArrow25.ArrowWidth = 1;
      resources.ApplyResources(graphicArrow25, "graphicArrow25");
      graphicArrow25.BackColor = Color.Transparent;
      graphicArrow25.Image = ((Bitmap)(resources.GetObject("graphicArrow25.Image")));
      graphicArrow25.ImageAlignment = GraphicArrow.ImageAlignments.Center;
      graphicArrow25.LabelAlignment = GraphicArrow.ImageAlignments.Center;
      graphicArrow25.Name = "graphicArrow25";
      graphicArrow25.Signals = new ISignal[0];
      // 
      // graphicArrow27
      // 
      graphicArrow27.ArrowColor = Color.Black;
      graphicArrow27.ArrowHeadLength = 10;
      graphicArrow27.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.None;
      graphicArrow27.ArrowHeadWidth = 9;
      graphicArrow27.ArrowLabel = null;
      graphicArrow27.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Vertical;
      graphicArrow27.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
      graphicArrow27.ArrowWidth = 1;
      resources.ApplyResources(graphicArrow27, "graphicArrow27");
      graphicArrow27.BackColor = Color.Transparent;
      graphicArrow27.Image = ((Bitmap)(resources.GetObject("graphicArrow27.Image")));
      graphicArrow27.ImageAlignment = GraphicArrow.ImageAlignments.Center;
      graphicArrow27.LabelAlignment = GraphicArrow.ImageAlignments.Center;
      graphicArrow27.Name = "graphicArrow27";
      graphicArrow27.Signals = new ISignal[0];
      // 
      // graphicArrow28
      // 
      graphicArrow28.ArrowColor = Color.Black;
      graphicArrow28.ArrowHeadLength = 10;
      graphicArrow28.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.Arrow;
      graphicArrow28.ArrowHeadWidth = 9;
      graphicArrow28.ArrowLabel = null;
      graphicArrow28.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Vertical;
      graphicArrow28.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
      graphicArrow28.ArrowWidth = 1;
      resources.ApplyResources(graphicArrow28, "graphicArrow28");
      graphicArrow28.BackColor = Color.Transparent;
      graphicArrow28.Image = ((Bitmap)(resources.GetObject("graphicArrow28.Image")));
      graphicArrow28.ImageAlignment = GraphicArrow.ImageAlignments.Center;
      graphicArrow28.LabelAlignment = GraphicArrow.ImageAlignments.Center;
      graphicArrow28.Name = "graphicArrow28";
      graphicArrow28.Signals = new ISignal[0];
      // 
      // graphicArrow29
      // 
      graphicArrow29.ArrowColor = Color.Black;
      graphicArrow29.ArrowHeadLength = 10;
      graphicArrow29.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.Dot;
      graphicArrow29.ArrowHeadWidth = 9;
      graphicArrow29.ArrowLabel = null;
      graphicArrow29.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Vertical;
      graphicArrow29.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
      graphicArrow29.ArrowWidth = 1;
      resources.ApplyResources(graphicArrow29, "graphicArrow29");
      graphicArrow29.BackColor = Color.Transparent;
      graphicArrow29.Image = ((Bitmap)(resources.GetObject("graphicArrow29.Image")));
      graphicArrow29.ImageAlignment = GraphicArrow.ImageAlignments.Center;
      graphicArrow29.LabelAlignment = GraphicArrow.ImageAlignments.Center;
      graphicArrow29.Name = "graphicArrow29";
      graphicArrow29.Signals = new ISignal[0];
      // 
      // graphicArrow30
      // 
      graphicArrow30.ArrowColor = Color.Black;
      graphicArrow30.ArrowHeadLength = 10;
      graphicArrow30.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.None;
      graphicArrow30.ArrowHeadWidth = 9;
      graphicArrow30.ArrowLabel = null;
      graphicArrow30.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Horizontal;
      graphicArrow30.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
      graphicArrow30.ArrowWidth = 1;
      resources.ApplyResources(graphicArrow30, "graphicArrow30");
      graphicArrow30.BackColor = Color.Transparent;
      graphicArrow30.Image = ((Bitmap)(resources.GetObject("graphicArrow30.Image")));
      graphicArrow30.ImageAlignment = GraphicArrow.ImageAlignments.Center;
      graphicArrow30.LabelAlignment = GraphicArrow.ImageAlignments.Center;
      graphicArrow30.Name = "graphicArrow30";
      graphicArrow30.Signals = new ISignal[0];
      // 
      // graphicArrow31
      // 
      graphicArrow31.ArrowColor = Color.Black;
      graphicArrow31.ArrowHeadLength = 10;
      graphicArrow31.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.None;
      graphicArrow31.ArrowHeadWidth = 9;
      graphicArrow31.ArrowLabel = null;
      graphicArrow31.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Horizontal;
      graphicArrow31.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
      graphicArrow31.ArrowWidth = 1;
      resources.ApplyResources(graphicArrow31, "graphicArrow31");
      graphicArrow31.BackColor = Color.Transparent;
      graphicArrow31.Image = ((Bitmap)(resources.GetObject("graphicArrow31.Image")));
      graphicArrow31.ImageAlignment = GraphicArrow.ImageAlignments.Center;
      graphicArrow31.LabelAlignment = GraphicArrow.ImageAlignments.Center;
      graphicArrow31.Name = "graphicArrow31";
      graphicArrow31.Signals = new ISignal[0];
      // 
      // label31
      // 
      resources.ApplyResources(label31, "label31");
      label31.Name = "label31";
      // 
      // graphicFrame16
      // 
      graphicFrame16.FrameColor = Color.Black;
      graphicFrame16.FrameStyle = GraphicFrame.FrameStyleEnum.Solid;
      graphicFrame16.FrameText = "-1";
      resources.ApplyResources(graphicFrame16, "graphicFrame16");
      graphicFrame16.Name = "graphicFrame16";
      graphicFrame16.ShowCross = false;
      // 
      // panel2
      // 
      panel2.BackColor = SystemColors.Control;
      panel2.BorderStyle = BorderStyle.FixedSingle;
      panel2.Controls.Add(label32);
      panel2.Controls.Add(subParaUnitLabel1);
      panel2.Controls.Add(subParaValueLabel1);
      resources.ApplyResources(panel2, "panel2");
      panel2.Name = "panel2";
      // 
      // label32
      // 
      resources.ApplyResources(label32, "label32");
      label32.Name = "label32";
      // 
      // subParaUnitLabel1
      // 
      subParaUnitLabel1.AutoEllipsis = true;
      subParaUnitLabel1.F1Enable = true;
      subParaUnitLabel1.IdPara = "338";
      subParaUnitLabel1.IdSubPara = "0";
      subParaUnitLabel1.Label.AutoEllipsis = true;
      subParaUnitLabel1.Label.Dock = ((DockStyle)(resources.GetObject("subParaUnitLabel1.Label.Dock")));
      subParaUnitLabel1.Label.ImeMode = ((ImeMode)(resources.GetObject("subParaUnitLabel1.Label.ImeMode")));
      subParaUnitLabel1.Label.Location = ((Point)(resources.GetObject("subParaUnitLabel1.Label.Location")));
      subParaUnitLabel1.Label.Name = "label1";
      subParaUnitLabel1.Label.Size = ((Size)(resources.GetObject("subParaUnitLabel1.Label.Size")));
      subParaUnitLabel1.Label.TabIndex = ((int)(resources.GetObject("subParaUnitLabel1.Label.TabIndex")));
      subParaUnitLabel1.Label.Text = resources.GetString("subParaUnitLabel1.Label.Text");
      resources.ApplyResources(subParaUnitLabel1, "subParaUnitLabel1");
      subParaUnitLabel1.Name = "subParaUnitLabel1";
      subParaUnitLabel1.TextAlign = ContentAlignment.TopLeft;
      subParaUnitLabel1.ToolTipEnable = true;
      // 
      // subParaValueLabel1
      // 
      subParaValueLabel1.AutoEllipsis = true;
      subParaValueLabel1.F1Enable = true;
      subParaValueLabel1.IdPara = "338";
      subParaValueLabel1.IdSubPara = "0";
      subParaValueLabel1.Label.AutoEllipsis = true;
      subParaValueLabel1.Label.Dock = ((DockStyle)(resources.GetObject("subParaValueLabel1.Label.Dock")));
      subParaValueLabel1.Label.ImeMode = ((ImeMode)(resources.GetObject("subParaValueLabel1.Label.ImeMode")));
      subParaValueLabel1.Label.Location = ((Point)(resources.GetObject("subParaValueLabel1.Label.Location")));
      subParaValueLabel1.Label.Name = "label1";
      subParaValueLabel1.Label.Size = ((Size)(resources.GetObject("subParaValueLabel1.Label.Size")));
      subParaValueLabel1.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel1.Label.TabIndex")));
      subParaValueLabel1.Label.Text = resources.GetString("subParaValueLabel1.Label.Text");
      subParaValueLabel1.Label.TextAlign = ((ContentAlignment)(resources.GetObject("subParaValueLabel1.Label.TextAlign")));
      resources.ApplyResources(subParaValueLabel1, "subParaValueLabel1");
      subParaValueLabel1.Mask = "FFFFFFFFFFFFFFFFh";
      subParaValueLabel1.Name = "subParaValueLabel1";
      subParaValueLabel1.TextAlign = ContentAlignment.TopRight;
      subParaValueLabel1.ToolTipEnable = true;
      // 
      // graphicArrow21
      // 
      graphicArrow21.ArrowColor = Color.Black;
      graphicArrow21.ArrowHeadLength = 10;
      graphicArrow21.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.Arrow;
      graphicArrow21.ArrowHeadWidth = 9;
      graphicArrow21.ArrowLabel = null;
      graphicArrow21.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Horizontal;
      graphicArrow21.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
      graphicArrow21.ArrowWidth = 1;
      resources.ApplyResources(graphicArrow21, "graphicArrow21");
      graphicArrow21.BackColor = Color.Transparent;
      graphicArrow21.Image = ((Bitmap)(resources.GetObject("graphicArrow21.Image")));
      graphicArrow21.ImageAlignment = GraphicArrow.ImageAlignments.Center;
      graphicArrow21.LabelAlignment = GraphicArrow.ImageAlignments.Center;
      graphicArrow21.Name = "graphicArrow21";
      graphicArrow21.Signals = new ISignal[0];
      graphicArrow21.TabStop = false;
      // 
      // graphicArrow20
      // 
      graphicArrow20.ArrowColor = Color.Black;
      graphicArrow20.ArrowHeadLength = 10;
      graphicArrow20.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.Arrow;
      graphicArrow20.ArrowHeadWidth = 9;
      graphicArrow20.ArrowLabel = null;
      graphicArrow20.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Horizontal;
      graphicArrow20.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
      graphicArrow20.ArrowWidth = 1;
      resources.ApplyResources(graphicArrow20, "graphicArrow20");
      graphicArrow20.BackColor = Color.Transparent;
      graphicArrow20.Image = ((Bitmap)(resources.GetObject("graphicArrow20.Image")));
      graphicArrow20.ImageAlignment = GraphicArrow.ImageAlignments.Center;
      graphicArrow20.LabelAlignment = GraphicArrow.ImageAlignments.Center;
      graphicArrow20.Name = "graphicArrow20";
      graphicArrow20.Signals = new ISignal[0];
      graphicArrow20.TabStop = false;
      // 
      // label29
      // 
      label29.BackColor = SystemColors.Window;
      resources.ApplyResources(label29, "label29");
      label29.Name = "label29";
      // 
      // label30
      // 
      label30.BackColor = Color.LightGray;
      resources.ApplyResources(label30, "label30");
      label30.Name = "label30";
      // 
      // subParaFullTextBox9
      // 
      subParaFullTextBox9.AutoArrange = false;
      subParaFullTextBox9.BackColor = Color.LightGray;
      subParaFullTextBox9.F1Enable = true;
      subParaFullTextBox9.IdPara = "436";
      subParaFullTextBox9.IdSubPara = "0";
      subParaFullTextBox9.IsAutoTestModeActive = false;
      resources.ApplyResources(subParaFullTextBox9, "subParaFullTextBox9");
      subParaFullTextBox9.Name = "subParaFullTextBox9";
      subParaFullTextBox9.ParameterChangesDetectionEnabled = true;
      subParaFullTextBox9.TextBox.Dock = ((DockStyle)(resources.GetObject("subParaFullTextBox9.TextBox.Dock")));
      subParaFullTextBox9.TextBox.Location = ((Point)(resources.GetObject("subParaFullTextBox9.TextBox.Location")));
      subParaFullTextBox9.TextBox.Name = "textBox1";
      subParaFullTextBox9.TextBox.Size = ((Size)(resources.GetObject("subParaFullTextBox9.TextBox.Size")));
      subParaFullTextBox9.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox9.TextBox.TabIndex")));
      subParaFullTextBox9.TextBox.TextAlign = ((HorizontalAlignment)(resources.GetObject("subParaFullTextBox9.TextBox.TextAlign")));
      subParaFullTextBox9.Timer_Enabled = false;
      subParaFullTextBox9.ToolTipEnable = true;
      // 
      // graphicFrame15
      // 
      graphicFrame15.BackColor = Color.LightGray;
      graphicFrame15.FrameColor = Color.Black;
      graphicFrame15.FrameStyle = GraphicFrame.FrameStyleEnum.Solid;
      graphicFrame15.FrameText = "";
      resources.ApplyResources(graphicFrame15, "graphicFrame15");
      graphicFrame15.Name = "graphicFrame15";
      graphicFrame15.ShowCross = false;
      graphicFrame15.TabStop = false;
      // 
      // graphicArrow18
      // 
      graphicArrow18.ArrowColor = Color.Black;
      graphicArrow18.ArrowHeadLength = 10;
      graphicArrow18.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.Arrow;
      graphicArrow18.ArrowHeadWidth = 9;
      graphicArrow18.ArrowLabel = null;
      graphicArrow18.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Horizontal;
      graphicArrow18.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
      graphicArrow18.ArrowWidth = 1;
      resources.ApplyResources(graphicArrow18, "graphicArrow18");
      graphicArrow18.BackColor = Color.Transparent;
      graphicArrow18.Image = ((Bitmap)(resources.GetObject("graphicArrow18.Image")));
      graphicArrow18.ImageAlignment = GraphicArrow.ImageAlignments.Center;
      graphicArrow18.LabelAlignment = GraphicArrow.ImageAlignments.Center;
      graphicArrow18.Name = "graphicArrow18";
      graphicArrow18.Signals = new ISignal[0];
      graphicArrow18.TabStop = false;
      // 
      // label21
      // 
      label21.BackColor = SystemColors.Window;
      resources.ApplyResources(label21, "label21");
      label21.Name = "label21";
      // 
      // label28
      // 
      label28.BackColor = Color.LightGray;
      resources.ApplyResources(label28, "label28");
      label28.Name = "label28";
      // 
      // subParaFullTextBox8
      // 
      subParaFullTextBox8.AutoArrange = false;
      subParaFullTextBox8.BackColor = Color.LightGray;
      subParaFullTextBox8.F1Enable = true;
      subParaFullTextBox8.IdPara = "437";
      subParaFullTextBox8.IdSubPara = "0";
      subParaFullTextBox8.IsAutoTestModeActive = false;
      resources.ApplyResources(subParaFullTextBox8, "subParaFullTextBox8");
      subParaFullTextBox8.Name = "subParaFullTextBox8";
      subParaFullTextBox8.ParameterChangesDetectionEnabled = true;
      subParaFullTextBox8.TextBox.Dock = ((DockStyle)(resources.GetObject("subParaFullTextBox8.TextBox.Dock")));
      subParaFullTextBox8.TextBox.Location = ((Point)(resources.GetObject("subParaFullTextBox8.TextBox.Location")));
      subParaFullTextBox8.TextBox.Name = "textBox1";
      subParaFullTextBox8.TextBox.Size = ((Size)(resources.GetObject("subParaFullTextBox8.TextBox.Size")));
      subParaFullTextBox8.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox8.TextBox.TabIndex")));
      subParaFullTextBox8.TextBox.TextAlign = ((HorizontalAlignment)(resources.GetObject("subParaFullTextBox8.TextBox.TextAlign")));
      subParaFullTextBox8.Timer_Enabled = false;
      subParaFullTextBox8.ToolTipEnable = true;
      // 
      // graphicFrame12
      // 
      graphicFrame12.BackColor = Color.LightGray;
      graphicFrame12.FrameColor = Color.Black;
      graphicFrame12.FrameStyle = GraphicFrame.FrameStyleEnum.Solid;
      graphicFrame12.FrameText = "";
      resources.ApplyResources(graphicFrame12, "graphicFrame12");
      graphicFrame12.Name = "graphicFrame12";
      graphicFrame12.ShowCross = false;
      graphicFrame12.TabStop = false;
      // 
      // graphicArrow17
      // 
      graphicArrow17.ArrowColor = Color.Black;
      graphicArrow17.ArrowHeadLength = 10;
      graphicArrow17.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.Arrow;
      graphicArrow17.ArrowHeadWidth = 9;
      graphicArrow17.ArrowLabel = "isdref_tab";
      graphicArrow17.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Horizontal;
      graphicArrow17.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
      graphicArrow17.ArrowWidth = 1;
      resources.ApplyResources(graphicArrow17, "graphicArrow17");
      graphicArrow17.BackColor = Color.Transparent;
      graphicArrow17.Image = ((Bitmap)(resources.GetObject("graphicArrow17.Image")));
      graphicArrow17.ImageAlignment = GraphicArrow.ImageAlignments.Left;
      graphicArrow17.LabelAlignment = GraphicArrow.ImageAlignments.Top;
      graphicArrow17.Name = "graphicArrow17";
      id2.Id = 44;
      id2.SubId = 0;
      graphicArrow17.NativeSignalList = new GraphicArrow.ID[] { id2 };
      graphicArrow17.Signals = new ISignal[0];
      graphicArrow17.TabStop = false;
      // 
      // graphicFrame14
      // 
      graphicFrame14.BackColor = Color.LightGray;
      graphicFrame14.FrameColor = Color.Black;
      graphicFrame14.FrameStyle = GraphicFrame.FrameStyleEnum.Solid;
      graphicFrame14.FrameText = "";
      resources.ApplyResources(graphicFrame14, "graphicFrame14");
      graphicFrame14.Name = "graphicFrame14";
      graphicFrame14.ShowCross = false;
      graphicFrame14.TabStop = false;
      // 
      // graphicArrow54
      // 
      graphicArrow54.ArrowColor = Color.Black;
      graphicArrow54.ArrowHeadLength = 10;
      graphicArrow54.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.None;
      graphicArrow54.ArrowHeadWidth = 9;
      graphicArrow54.ArrowLabel = null;
      graphicArrow54.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Horizontal;
      graphicArrow54.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
      graphicArrow54.ArrowWidth = 1;
      resources.ApplyResources(graphicArrow54, "graphicArrow54");
      graphicArrow54.BackColor = Color.Transparent;
      graphicArrow54.Image = ((Bitmap)(resources.GetObject("graphicArrow54.Image")));
      graphicArrow54.ImageAlignment = GraphicArrow.ImageAlignments.Center;
      graphicArrow54.LabelAlignment = GraphicArrow.ImageAlignments.Center;
      graphicArrow54.Name = "graphicArrow54";
      graphicArrow54.Signals = new ISignal[0];
      // 
      // graphicArrow53
      // 
      graphicArrow53.ArrowColor = Color.Black;
      graphicArrow53.ArrowHeadLength = 10;
      graphicArrow53.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.None;
      graphicArrow53.ArrowHeadWidth = 9;
      graphicArrow53.ArrowLabel = null;
      graphicArrow53.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Vertical;
      graphicArrow53.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
      graphicArrow53.ArrowWidth = 1;
      resources.ApplyResources(graphicArrow53, "graphicArrow53");
      graphicArrow53.BackColor = Color.Transparent;
      graphicArrow53.Image = ((Bitmap)(resources.GetObject("graphicArrow53.Image")));
      graphicArrow53.ImageAlignment = GraphicArrow.ImageAlignments.Center;
      graphicArrow53.LabelAlignment = GraphicArrow.ImageAlignments.Center;
      graphicArrow53.Name = "graphicArrow53";
      graphicArrow53.Signals = new ISignal[0];
      // 
      // graphicArrow49
      // 
      graphicArrow49.ArrowColor = Color.Black;
      graphicArrow49.ArrowHeadLength = 10;
      graphicArrow49.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.Arrow;
      graphicArrow49.ArrowHeadWidth = 9;
      graphicArrow49.ArrowLabel = null;
      graphicArrow49.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Vertical;
      graphicArrow49.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
      graphicArrow49.ArrowWidth = 1;
      resources.ApplyResources(graphicArrow49, "graphicArrow49");
      graphicArrow49.BackColor = Color.Transparent;
      graphicArrow49.Image = ((Bitmap)(resources.GetObject("graphicArrow49.Image")));
      graphicArrow49.ImageAlignment = GraphicArrow.ImageAlignments.Center;
      graphicArrow49.LabelAlignment = GraphicArrow.ImageAlignments.Center;
      graphicArrow49.Name = "graphicArrow49";
      graphicArrow49.Signals = new ISignal[0];
      // 
      // graphicArrow50
      // 
      graphicArrow50.ArrowColor = Color.Black;
      graphicArrow50.ArrowHeadLength = 10;
      graphicArrow50.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.Dot;
      graphicArrow50.ArrowHeadWidth = 9;
      graphicArrow50.ArrowLabel = null;
      graphicArrow50.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Vertical;
      graphicArrow50.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
      graphicArrow50.ArrowWidth = 1;
      resources.ApplyResources(graphicArrow50, "graphicArrow50");
      graphicArrow50.BackColor = Color.Transparent;
      graphicArrow50.Image = ((Bitmap)(resources.GetObject("graphicArrow50.Image")));
      graphicArrow50.ImageAlignment = GraphicArrow.ImageAlignments.Center;
      graphicArrow50.LabelAlignment = GraphicArrow.ImageAlignments.Center;
      graphicArrow50.Name = "graphicArrow50";
      graphicArrow50.Signals = new ISignal[0];
      // 
      // graphicArrow51
      // 
      graphicArrow51.ArrowColor = Color.Black;
      graphicArrow51.ArrowHeadLength = 10;
      graphicArrow51.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.None;
      graphicArrow51.ArrowHeadWidth = 9;
      graphicArrow51.ArrowLabel = null;
      graphicArrow51.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Horizontal;
      graphicArrow51.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
      graphicArrow51.ArrowWidth = 1;
      resources.ApplyResources(graphicArrow51, "graphicArrow51");
      graphicArrow51.BackColor = Color.Transparent;
      graphicArrow51.Image = ((Bitmap)(resources.GetObject("graphicArrow51.Image")));
      graphicArrow51.ImageAlignment = GraphicArrow.ImageAlignments.Center;
      graphicArrow51.LabelAlignment = GraphicArrow.ImageAlignments.Center;
      graphicArrow51.Name = "graphicArrow51";
      graphicArrow51.Signals = new ISignal[0];
      // 
      // graphicArrow52
      // 
      graphicArrow52.ArrowColor = Color.Black;
      graphicArrow52.ArrowHeadLength = 10;
      graphicArrow52.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.None;
      graphicArrow52.ArrowHeadWidth = 9;
      graphicArrow52.ArrowLabel = null;
      graphicArrow52.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Horizontal;
      graphicArrow52.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
      graphicArrow52.ArrowWidth = 1;
      resources.ApplyResources(graphicArrow52, "graphicArrow52");
      graphicArrow52.BackColor = Color.Transparent;
      graphicArrow52.Image = ((Bitmap)(resources.GetObject("graphicArrow52.Image")));
      graphicArrow52.ImageAlignment = GraphicArrow.ImageAlignments.Center;
      graphicArrow52.LabelAlignment = GraphicArrow.ImageAlignments.Center;
      graphicArrow52.Name = "graphicArrow52";
      graphicArrow52.Signals = new ISignal[0];
      // 
      // label27
      // 
      resources.ApplyResources(label27, "label27");
      label27.Name = "label27";
      // 
      // graphicFrame11
      // 
      graphicFrame11.FrameColor = Color.Black;
      graphicFrame11.FrameStyle = GraphicFrame.FrameStyleEnum.Solid;
      graphicFrame11.FrameText = "-1";
      resources.ApplyResources(graphicFrame11, "graphicFrame11");
      graphicFrame11.Name = "graphicFrame11";
      graphicFrame11.ShowCross = false;
      // 
      // panel20
      // 
      panel20.BackColor = SystemColors.Control;
      panel20.BorderStyle = BorderStyle.FixedSingle;
      panel20.Controls.Add(label26);
      panel20.Controls.Add(subParaUnitLabel9);
      panel20.Controls.Add(subParaValueLabel9);
      resources.ApplyResources(panel20, "panel20");
      panel20.Name = "panel20";
      // 
      // label26
      // 
      resources.ApplyResources(label26, "label26");
      label26.Name = "label26";
      // 
      // subParaUnitLabel9
      // 
      subParaUnitLabel9.AutoEllipsis = true;
      subParaUnitLabel9.F1Enable = true;
      subParaUnitLabel9.IdPara = "338";
      subParaUnitLabel9.IdSubPara = "7";
      subParaUnitLabel9.Label.AutoEllipsis = true;
      subParaUnitLabel9.Label.Dock = ((DockStyle)(resources.GetObject("subParaUnitLabel9.Label.Dock")));
      subParaUnitLabel9.Label.ImeMode = ((ImeMode)(resources.GetObject("subParaUnitLabel9.Label.ImeMode")));
      subParaUnitLabel9.Label.Location = ((Point)(resources.GetObject("subParaUnitLabel9.Label.Location")));
      subParaUnitLabel9.Label.Name = "label1";
      subParaUnitLabel9.Label.Size = ((Size)(resources.GetObject("subParaUnitLabel9.Label.Size")));
      subParaUnitLabel9.Label.TabIndex = ((int)(resources.GetObject("subParaUnitLabel9.Label.TabIndex")));
      subParaUnitLabel9.Label.Text = resources.GetString("subParaUnitLabel9.Label.Text");
      resources.ApplyResources(subParaUnitLabel9, "subParaUnitLabel9");
      subParaUnitLabel9.Name = "subParaUnitLabel9";
      subParaUnitLabel9.TextAlign = ContentAlignment.TopLeft;
      subParaUnitLabel9.ToolTipEnable = true;
      // 
      // subParaValueLabel9
      // 
      subParaValueLabel9.AutoEllipsis = true;
      subParaValueLabel9.F1Enable = true;
      subParaValueLabel9.IdPara = "338";
      subParaValueLabel9.IdSubPara = "7";
      subParaValueLabel9.Label.AutoEllipsis = true;
      subParaValueLabel9.Label.Dock = ((DockStyle)(resources.GetObject("subParaValueLabel9.Label.Dock")));
      subParaValueLabel9.Label.ImeMode = ((ImeMode)(resources.GetObject("subParaValueLabel9.Label.ImeMode")));
      subParaValueLabel9.Label.Location = ((Point)(resources.GetObject("subParaValueLabel9.Label.Location")));
      subParaValueLabel9.Label.Name = "label1";
      subParaValueLabel9.Label.Size = ((Size)(resources.GetObject("subParaValueLabel9.Label.Size")));
      subParaValueLabel9.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel9.Label.TabIndex")));
      subParaValueLabel9.Label.Text = resources.GetString("subParaValueLabel9.Label.Text");
      subParaValueLabel9.Label.TextAlign = ((ContentAlignment)(resources.GetObject("subParaValueLabel9.Label.TextAlign")));
      resources.ApplyResources(subParaValueLabel9, "subParaValueLabel9");
      subParaValueLabel9.Mask = "FFFFFFFFFFFFFFFFh";
      subParaValueLabel9.Name = "subParaValueLabel9";
      subParaValueLabel9.TextAlign = ContentAlignment.TopRight;
      subParaValueLabel9.ToolTipEnable = true;
      // 
      // listView_panel
      // 
      listView_panel.Controls.Add(listView2_button);
      resources.ApplyResources(listView_panel, "listView_panel");
      listView_panel.Name = "listView_panel";
      // 
      // listView2_button
      // 
      listView2_button.BackColor = SystemColors.Control;
      resources.ApplyResources(listView2_button, "listView2_button");
      listView2_button.Name = "listView2_button";
      listView2_button.UseVisualStyleBackColor = false;
      listView2_button.Click += new EventHandler(listView_button_Click);
      // 
      // table_panel
      // 
      table_panel.Controls.Add(label20);
      table_panel.Controls.Add(graphicFrame10);
      table_panel.Controls.Add(graphicArrow14);
      table_panel.Controls.Add(label18);
      table_panel.Controls.Add(graphicArrow13);
      table_panel.Controls.Add(graphicArrow12);
      table_panel.Controls.Add(graphicArrow11);
      table_panel.Controls.Add(label17);
      table_panel.Controls.Add(graphicArrow8);
      table_panel.Controls.Add(label16);
      table_panel.Controls.Add(subParaFullTextBox6);
      table_panel.Controls.Add(graphicFrame9);
      table_panel.Controls.Add(label7);
      table_panel.Controls.Add(graphicFrame8);
      table_panel.Controls.Add(label14);
      table_panel.Controls.Add(subParaFullTextBox5);
      table_panel.Controls.Add(graphicFrame1);
      resources.ApplyResources(table_panel, "table_panel");
      table_panel.Name = "table_panel";
      // 
      // label20
      // 
      label20.BackColor = SystemColors.Window;
      resources.ApplyResources(label20, "label20");
      label20.Name = "label20";
      // 
      // graphicFrame10
      // 
      graphicFrame10.BackColor = SystemColors.Window;
      graphicFrame10.FrameColor = Color.Black;
      graphicFrame10.FrameStyle = GraphicFrame.FrameStyleEnum.Solid;
      graphicFrame10.FrameText = "";
      resources.ApplyResources(graphicFrame10, "graphicFrame10");
      graphicFrame10.Name = "graphicFrame10";
      graphicFrame10.ShowCross = false;
      graphicFrame10.TabStop = false;
      // 
      // graphicArrow14
      // 
      graphicArrow14.ArrowColor = Color.Black;
      graphicArrow14.ArrowHeadLength = 10;
      graphicArrow14.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.Dot;
      graphicArrow14.ArrowHeadWidth = 9;
      graphicArrow14.ArrowLabel = null;
      graphicArrow14.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Horizontal;
      graphicArrow14.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
      graphicArrow14.ArrowWidth = 1;
      resources.ApplyResources(graphicArrow14, "graphicArrow14");
      graphicArrow14.BackColor = Color.Transparent;
      graphicArrow14.Image = ((Bitmap)(resources.GetObject("graphicArrow14.Image")));
      graphicArrow14.ImageAlignment = GraphicArrow.ImageAlignments.Center;
      graphicArrow14.LabelAlignment = GraphicArrow.ImageAlignments.Center;
      graphicArrow14.Name = "graphicArrow14";
      graphicArrow14.Signals = new ISignal[0];
      graphicArrow14.TabStop = false;
      // 
      // label18
      // 
      label18.BackColor = SystemColors.Window;
      resources.ApplyResources(label18, "label18");
      label18.Name = "label18";
      // 
      // graphicArrow13
      // 
      graphicArrow13.ArrowColor = Color.Black;
      graphicArrow13.ArrowHeadLength = 10;
      graphicArrow13.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.Dot;
      graphicArrow13.ArrowHeadWidth = 9;
      graphicArrow13.ArrowLabel = null;
      graphicArrow13.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Vertical;
      graphicArrow13.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
      graphicArrow13.ArrowWidth = 1;
      resources.ApplyResources(graphicArrow13, "graphicArrow13");
      graphicArrow13.BackColor = Color.Transparent;
      graphicArrow13.Image = ((Bitmap)(resources.GetObject("graphicArrow13.Image")));
      graphicArrow13.ImageAlignment = GraphicArrow.ImageAlignments.Center;
      graphicArrow13.LabelAlignment = GraphicArrow.ImageAlignments.Center;
      graphicArrow13.Name = "graphicArrow13";
      graphicArrow13.Signals = new ISignal[0];
      // 
      // graphicArrow12
      // 
      graphicArrow12.ArrowColor = Color.Black;
      graphicArrow12.ArrowHeadLength = 10;
      graphicArrow12.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.Dot;
      graphicArrow12.ArrowHeadWidth = 9;
      graphicArrow12.ArrowLabel = null;
      graphicArrow12.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Vertical;
      graphicArrow12.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
      graphicArrow12.ArrowWidth = 1;
      resources.ApplyResources(graphicArrow12, "graphicArrow12");
      graphicArrow12.BackColor = Color.Transparent;
      graphicArrow12.Image = ((Bitmap)(resources.GetObject("graphicArrow12.Image")));
      graphicArrow12.ImageAlignment = GraphicArrow.ImageAlignments.Center;
      graphicArrow12.LabelAlignment = GraphicArrow.ImageAlignments.Center;
      graphicArrow12.Name = "graphicArrow12";
      graphicArrow12.Signals = new ISignal[0];
      // 
      // graphicArrow11
      // 
      graphicArrow11.ArrowColor = Color.Black;
      graphicArrow11.ArrowHeadLength = 10;
      graphicArrow11.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.Arrow;
      graphicArrow11.ArrowHeadWidth = 9;
      graphicArrow11.ArrowLabel = null;
      graphicArrow11.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Horizontal;
      graphicArrow11.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
      graphicArrow11.ArrowWidth = 1;
      resources.ApplyResources(graphicArrow11, "graphicArrow11");
      graphicArrow11.BackColor = Color.Transparent;
      graphicArrow11.Image = ((Bitmap)(resources.GetObject("graphicArrow11.Image")));
      graphicArrow11.ImageAlignment = GraphicArrow.ImageAlignments.Center;
      graphicArrow11.LabelAlignment = GraphicArrow.ImageAlignments.Center;
      graphicArrow11.Name = "graphicArrow11";
      graphicArrow11.Signals = new ISignal[0];
      graphicArrow11.TabStop = false;
      // 
      // label17
      // 
      label17.BackColor = SystemColors.Window;
      resources.ApplyResources(label17, "label17");
      label17.Name = "label17";
      // 
      // graphicArrow8
      // 
      graphicArrow8.ArrowColor = Color.Black;
      graphicArrow8.ArrowHeadLength = 10;
      graphicArrow8.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.Arrow;
      graphicArrow8.ArrowHeadWidth = 9;
      graphicArrow8.ArrowLabel = null;
      graphicArrow8.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Horizontal;
      graphicArrow8.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
      graphicArrow8.ArrowWidth = 1;
      resources.ApplyResources(graphicArrow8, "graphicArrow8");
      graphicArrow8.BackColor = Color.Transparent;
      graphicArrow8.Image = ((Bitmap)(resources.GetObject("graphicArrow8.Image")));
      graphicArrow8.ImageAlignment = GraphicArrow.ImageAlignments.Center;
      graphicArrow8.LabelAlignment = GraphicArrow.ImageAlignments.Center;
      graphicArrow8.Name = "graphicArrow8";
      graphicArrow8.Signals = new ISignal[0];
      graphicArrow8.TabStop = false;
      // 
      // label16
      // 
      label16.BackColor = Color.LightGray;
      resources.ApplyResources(label16, "label16");
      label16.Name = "label16";
      // 
      // subParaFullTextBox6
      // 
      subParaFullTextBox6.AutoArrange = false;
      subParaFullTextBox6.BackColor = Color.LightGray;
      subParaFullTextBox6.F1Enable = true;
      subParaFullTextBox6.IdPara = "436";
      subParaFullTextBox6.IdSubPara = "0";
      subParaFullTextBox6.IsAutoTestModeActive = false;
      resources.ApplyResources(subParaFullTextBox6, "subParaFullTextBox6");
      subParaFullTextBox6.Name = "subParaFullTextBox6";
      subParaFullTextBox6.ParameterChangesDetectionEnabled = true;
      subParaFullTextBox6.TextBox.Dock = ((DockStyle)(resources.GetObject("subParaFullTextBox6.TextBox.Dock")));
      subParaFullTextBox6.TextBox.Location = ((Point)(resources.GetObject("subParaFullTextBox6.TextBox.Location")));
      subParaFullTextBox6.TextBox.Name = "textBox1";
      subParaFullTextBox6.TextBox.Size = ((Size)(resources.GetObject("subParaFullTextBox6.TextBox.Size")));
      subParaFullTextBox6.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox6.TextBox.TabIndex")));
      subParaFullTextBox6.TextBox.TextAlign = ((HorizontalAlignment)(resources.GetObject("subParaFullTextBox6.TextBox.TextAlign")));
      subParaFullTextBox6.Timer_Enabled = false;
      subParaFullTextBox6.ToolTipEnable = true;
      // 
      // graphicFrame9
      // 
      graphicFrame9.BackColor = Color.LightGray;
      graphicFrame9.FrameColor = Color.Black;
      graphicFrame9.FrameStyle = GraphicFrame.FrameStyleEnum.Solid;
      graphicFrame9.FrameText = "";
      resources.ApplyResources(graphicFrame9, "graphicFrame9");
      graphicFrame9.Name = "graphicFrame9";
      graphicFrame9.ShowCross = false;
      graphicFrame9.TabStop = false;
      // 
      // label7
      // 
      label7.BackColor = Color.LightGray;
      resources.ApplyResources(label7, "label7");
      label7.Name = "label7";
      // 
      // graphicFrame8
      // 
      graphicFrame8.BackColor = Color.LightGray;
      graphicFrame8.FrameColor = Color.Black;
      graphicFrame8.FrameStyle = GraphicFrame.FrameStyleEnum.Solid;
      graphicFrame8.FrameText = "";
      resources.ApplyResources(graphicFrame8, "graphicFrame8");
      graphicFrame8.Name = "graphicFrame8";
      graphicFrame8.ShowCross = false;
      graphicFrame8.TabStop = false;
      // 
      // label14
      // 
      label14.BackColor = Color.LightGray;
      resources.ApplyResources(label14, "label14");
      label14.Name = "label14";
      // 
      // subParaFullTextBox5
      // 
      subParaFullTextBox5.AutoArrange = false;
      subParaFullTextBox5.BackColor = Color.LightGray;
      subParaFullTextBox5.F1Enable = true;
      subParaFullTextBox5.IdPara = "437";
      subParaFullTextBox5.IdSubPara = "0";
      subParaFullTextBox5.IsAutoTestModeActive = false;
      resources.ApplyResources(subParaFullTextBox5, "subParaFullTextBox5");
      subParaFullTextBox5.Name = "subParaFullTextBox5";
      subParaFullTextBox5.ParameterChangesDetectionEnabled = true;
      subParaFullTextBox5.TextBox.Dock = ((DockStyle)(resources.GetObject("subParaFullTextBox5.TextBox.Dock")));
      subParaFullTextBox5.TextBox.Location = ((Point)(resources.GetObject("subParaFullTextBox5.TextBox.Location")));
      subParaFullTextBox5.TextBox.Name = "textBox1";
      subParaFullTextBox5.TextBox.Size = ((Size)(resources.GetObject("subParaFullTextBox5.TextBox.Size")));
      subParaFullTextBox5.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox5.TextBox.TabIndex")));
      subParaFullTextBox5.TextBox.TextAlign = ((HorizontalAlignment)(resources.GetObject("subParaFullTextBox5.TextBox.TextAlign")));
      subParaFullTextBox5.Timer_Enabled = false;
      subParaFullTextBox5.ToolTipEnable = true;
      // 
      // graphicFrame1
      // 
      graphicFrame1.BackColor = Color.LightGray;
      graphicFrame1.FrameColor = Color.Black;
      graphicFrame1.FrameStyle = GraphicFrame.FrameStyleEnum.Solid;
      graphicFrame1.FrameText = "";
      resources.ApplyResources(graphicFrame1, "graphicFrame1");
      graphicFrame1.Name = "graphicFrame1";
      graphicFrame1.ShowCross = false;
      graphicFrame1.TabStop = false;
      // 
      // label13
      // 
      resources.ApplyResources(label13, "label13");
      label13.Name = "label13";
      // 
      // subParaComboBox1
      // 
      resources.ApplyResources(subParaComboBox1, "subParaComboBox1");
      subParaComboBox1.ComboBox.Dock = ((DockStyle)(resources.GetObject("subParaComboBox1.ComboBox.Dock")));
      subParaComboBox1.ComboBox.FormattingEnabled = true;
      subParaComboBox1.ComboBox.Location = ((Point)(resources.GetObject("subParaComboBox1.ComboBox.Location")));
      subParaComboBox1.ComboBox.Name = "comboBox1";
      subParaComboBox1.ComboBox.Size = ((Size)(resources.GetObject("subParaComboBox1.ComboBox.Size")));
      subParaComboBox1.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox1.ComboBox.TabIndex")));
      subParaComboBox1.F1Enable = true;
      subParaComboBox1.IdPara = "435";
      subParaComboBox1.IdSubPara = "0";
      subParaComboBox1.IsAutoTestModeActive = false;
      subParaComboBox1.Name = "subParaComboBox1";
      subParaComboBox1.Timer_ms = 5000;
      subParaComboBox1.ToolTipEnable = true;
      // 
      // calc_panel
      // 
      calc_panel.Controls.Add(label6);
      calc_panel.Controls.Add(graphicArrow6);
      calc_panel.Controls.Add(listView_button);
      resources.ApplyResources(calc_panel, "calc_panel");
      calc_panel.Name = "calc_panel";
      // 
      // label6
      // 
      label6.BackColor = SystemColors.Window;
      resources.ApplyResources(label6, "label6");
      label6.Name = "label6";
      // 
      // graphicArrow6
      // 
      graphicArrow6.ArrowColor = Color.Black;
      graphicArrow6.ArrowHeadLength = 10;
      graphicArrow6.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.Dot;
      graphicArrow6.ArrowHeadWidth = 9;
      graphicArrow6.ArrowLabel = "isdref_tab";
      graphicArrow6.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Vertical;
      graphicArrow6.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
      graphicArrow6.ArrowWidth = 1;
      resources.ApplyResources(graphicArrow6, "graphicArrow6");
      graphicArrow6.BackColor = Color.Transparent;
      graphicArrow6.Image = ((Bitmap)(resources.GetObject("graphicArrow6.Image")));
      graphicArrow6.ImageAlignment = GraphicArrow.ImageAlignments.Center;
      graphicArrow6.LabelAlignment = GraphicArrow.ImageAlignments.Center;
      graphicArrow6.Name = "graphicArrow6";
      id3.Id = 44;
      id3.SubId = 0;
      graphicArrow6.NativeSignalList = new GraphicArrow.ID[] { id3 };
      graphicArrow6.ParameterSignalList = new GraphicArrow.ID[0];
      graphicArrow6.Signals = new ISignal[0];
      graphicArrow6.TabStop = false;
      // 
      // listView_button
      // 
      listView_button.BackColor = SystemColors.Control;
      resources.ApplyResources(listView_button, "listView_button");
      listView_button.Name = "listView_button";
      listView_button.UseVisualStyleBackColor = false;
      listView_button.Click += new EventHandler(listView_button_Click);
      // 
      // normalFieldControl_panel
      // 
      normalFieldControl_panel.Controls.Add(graphicArrow41);
      normalFieldControl_panel.Controls.Add(graphicArrow24);
      normalFieldControl_panel.Controls.Add(graphicArrow26);
      normalFieldControl_panel.Controls.Add(graphicArrow4);
      normalFieldControl_panel.Controls.Add(label12);
      normalFieldControl_panel.Controls.Add(label8);
      normalFieldControl_panel.Controls.Add(graphicArrow3);
      normalFieldControl_panel.Controls.Add(graphicArrow9);
      normalFieldControl_panel.Controls.Add(subParaFullTextBox1);
      normalFieldControl_panel.Controls.Add(label11);
      normalFieldControl_panel.Controls.Add(subParaFullTextBox3);
      normalFieldControl_panel.Controls.Add(graphicFrame6);
      normalFieldControl_panel.Controls.Add(subParaFullTextBox4);
      normalFieldControl_panel.Controls.Add(label10);
      normalFieldControl_panel.Controls.Add(label19);
      normalFieldControl_panel.Controls.Add(graphicFrame3);
      normalFieldControl_panel.Controls.Add(graphicArrow23);
      normalFieldControl_panel.Controls.Add(graphicFrame7);
      normalFieldControl_panel.Controls.Add(label3);
      normalFieldControl_panel.Controls.Add(graphicFrame4);
      normalFieldControl_panel.Controls.Add(graphicArrow2);
      normalFieldControl_panel.Controls.Add(graphicArrow5);
      normalFieldControl_panel.Controls.Add(graphicArrow1);
      normalFieldControl_panel.Controls.Add(graphicArrow7);
      normalFieldControl_panel.Controls.Add(label4);
      normalFieldControl_panel.Controls.Add(label1);
      normalFieldControl_panel.Controls.Add(label5);
      normalFieldControl_panel.Controls.Add(label9);
      normalFieldControl_panel.Controls.Add(subParaFullTextBox2);
      normalFieldControl_panel.Controls.Add(graphicArrow10);
      normalFieldControl_panel.Controls.Add(label2);
      normalFieldControl_panel.Controls.Add(label15);
      normalFieldControl_panel.Controls.Add(subParaFullTextBox11);
      normalFieldControl_panel.Controls.Add(graphicFrame5);
      normalFieldControl_panel.Controls.Add(graphicFrame2);
      normalFieldControl_panel.Controls.Add(graphicFrame19);
      resources.ApplyResources(normalFieldControl_panel, "normalFieldControl_panel");
      normalFieldControl_panel.Name = "normalFieldControl_panel";
      // 
      // graphicArrow41
      // 
      graphicArrow41.ArrowColor = Color.Black;
      graphicArrow41.ArrowHeadLength = 10;
      graphicArrow41.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.Arrow;
      graphicArrow41.ArrowHeadWidth = 9;
      graphicArrow41.ArrowLabel = null;
      graphicArrow41.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Vertical;
      graphicArrow41.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
      graphicArrow41.ArrowWidth = 1;
      resources.ApplyResources(graphicArrow41, "graphicArrow41");
      graphicArrow41.BackColor = Color.Transparent;
      graphicArrow41.Image = ((Bitmap)(resources.GetObject("graphicArrow41.Image")));
      graphicArrow41.ImageAlignment = GraphicArrow.ImageAlignments.Center;
      graphicArrow41.LabelAlignment = GraphicArrow.ImageAlignments.Center;
      graphicArrow41.Name = "graphicArrow41";
      graphicArrow41.Signals = new ISignal[0];
      // 
      // graphicArrow24
      // 
      graphicArrow24.ArrowColor = Color.Black;
      graphicArrow24.ArrowHeadLength = 10;
      graphicArrow24.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.Dot;
      graphicArrow24.ArrowHeadWidth = 9;
      graphicArrow24.ArrowLabel = null;
      graphicArrow24.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Vertical;
      graphicArrow24.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
      graphicArrow24.ArrowWidth = 1;
      resources.ApplyResources(graphicArrow24, "graphicArrow24");
      graphicArrow24.BackColor = Color.Transparent;
      graphicArrow24.Image = ((Bitmap)(resources.GetObject("graphicArrow24.Image")));
      graphicArrow24.ImageAlignment = GraphicArrow.ImageAlignments.Center;
      graphicArrow24.LabelAlignment = GraphicArrow.ImageAlignments.Center;
      graphicArrow24.Name = "graphicArrow24";
      graphicArrow24.Signals = new ISignal[0];
      // 
      // graphicArrow26
      // 
      graphicArrow26.ArrowColor = Color.Black;
      graphicArrow26.ArrowHeadLength = 10;
      graphicArrow26.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.Arrow;
      graphicArrow26.ArrowHeadWidth = 9;
      graphicArrow26.ArrowLabel = "isdref";
      graphicArrow26.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Horizontal;
      graphicArrow26.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
      graphicArrow26.ArrowWidth = 1;
      resources.ApplyResources(graphicArrow26, "graphicArrow26");
      graphicArrow26.BackColor = Color.Transparent;
      graphicArrow26.Image = ((Bitmap)(resources.GetObject("graphicArrow26.Image")));
      graphicArrow26.ImageAlignment = GraphicArrow.ImageAlignments.Left;
      graphicArrow26.LabelAlignment = GraphicArrow.ImageAlignments.Top;
      graphicArrow26.Name = "graphicArrow26";
      id4.Id = 27;
      id4.SubId = 0;
      graphicArrow26.NativeSignalList = new GraphicArrow.ID[] { id4 };
      graphicArrow26.Signals = new ISignal[0];
      graphicArrow26.TabStop = false;
      // 
      // graphicArrow4
      // 
      graphicArrow4.ArrowColor = Color.Black;
      graphicArrow4.ArrowHeadLength = 10;
      graphicArrow4.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.Dot;
      graphicArrow4.ArrowHeadWidth = 9;
      graphicArrow4.ArrowLabel = "isdref_tab";
      graphicArrow4.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Vertical;
      graphicArrow4.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
      graphicArrow4.ArrowWidth = 1;
      resources.ApplyResources(graphicArrow4, "graphicArrow4");
      graphicArrow4.BackColor = Color.Transparent;
      graphicArrow4.Image = ((Bitmap)(resources.GetObject("graphicArrow4.Image")));
      graphicArrow4.ImageAlignment = GraphicArrow.ImageAlignments.Left;
      graphicArrow4.LabelAlignment = GraphicArrow.ImageAlignments.Top;
      graphicArrow4.Name = "graphicArrow4";
      id5.Id = 44;
      id5.SubId = 0;
      graphicArrow4.NativeSignalList = new GraphicArrow.ID[] { id5 };
      graphicArrow4.ParameterSignalList = new GraphicArrow.ID[0];
      graphicArrow4.Signals = new ISignal[0];
      graphicArrow4.TabStop = false;
      // 
      // label12
      // 
      label12.BackColor = SystemColors.Window;
      resources.ApplyResources(label12, "label12");
      label12.Name = "label12";
      // 
      // label8
      // 
      resources.ApplyResources(label8, "label8");
      label8.Name = "label8";
      // 
      // graphicArrow3
      // 
      graphicArrow3.ArrowColor = Color.Black;
      graphicArrow3.ArrowHeadLength = 10;
      graphicArrow3.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.Arrow;
      graphicArrow3.ArrowHeadWidth = 9;
      graphicArrow3.ArrowLabel = null;
      graphicArrow3.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Vertical;
      graphicArrow3.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
      graphicArrow3.ArrowWidth = 1;
      resources.ApplyResources(graphicArrow3, "graphicArrow3");
      graphicArrow3.BackColor = Color.Transparent;
      graphicArrow3.Image = ((Bitmap)(resources.GetObject("graphicArrow3.Image")));
      graphicArrow3.ImageAlignment = GraphicArrow.ImageAlignments.Center;
      graphicArrow3.LabelAlignment = GraphicArrow.ImageAlignments.Center;
      graphicArrow3.Name = "graphicArrow3";
      graphicArrow3.Signals = new ISignal[0];
      // 
      // graphicArrow9
      // 
      graphicArrow9.ArrowColor = Color.Black;
      graphicArrow9.ArrowHeadLength = 10;
      graphicArrow9.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.Arrow;
      graphicArrow9.ArrowHeadWidth = 9;
      graphicArrow9.ArrowLabel = null;
      graphicArrow9.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Horizontal;
      graphicArrow9.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
      graphicArrow9.ArrowWidth = 1;
      resources.ApplyResources(graphicArrow9, "graphicArrow9");
      graphicArrow9.BackColor = Color.Transparent;
      graphicArrow9.Image = ((Bitmap)(resources.GetObject("graphicArrow9.Image")));
      graphicArrow9.ImageAlignment = GraphicArrow.ImageAlignments.Center;
      graphicArrow9.LabelAlignment = GraphicArrow.ImageAlignments.Center;
      graphicArrow9.Name = "graphicArrow9";
      graphicArrow9.Signals = new ISignal[0];
      graphicArrow9.TabStop = false;
      // 
      // subParaFullTextBox1
      // 
      subParaFullTextBox1.AutoArrange = false;
      subParaFullTextBox1.BackColor = Color.LightGray;
      subParaFullTextBox1.F1Enable = true;
      subParaFullTextBox1.IdPara = "340";
      subParaFullTextBox1.IdSubPara = "0";
      subParaFullTextBox1.IsAutoTestModeActive = false;
      resources.ApplyResources(subParaFullTextBox1, "subParaFullTextBox1");
      subParaFullTextBox1.Name = "subParaFullTextBox1";
      subParaFullTextBox1.ParameterChangesDetectionEnabled = true;
      subParaFullTextBox1.TextBox.Dock = ((DockStyle)(resources.GetObject("subParaFullTextBox1.TextBox.Dock")));
      subParaFullTextBox1.TextBox.Location = ((Point)(resources.GetObject("subParaFullTextBox1.TextBox.Location")));
      subParaFullTextBox1.TextBox.Name = "textBox1";
      subParaFullTextBox1.TextBox.Size = ((Size)(resources.GetObject("subParaFullTextBox1.TextBox.Size")));
      subParaFullTextBox1.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox1.TextBox.TabIndex")));
      subParaFullTextBox1.TextBox.TextAlign = ((HorizontalAlignment)(resources.GetObject("subParaFullTextBox1.TextBox.TextAlign")));
      subParaFullTextBox1.Timer_Enabled = false;
      subParaFullTextBox1.ToolTipEnable = true;
      // 
      // label11
      // 
      label11.BackColor = Color.LightGray;
      resources.ApplyResources(label11, "label11");
      label11.Name = "label11";
      // 
      // subParaFullTextBox3
      // 
      subParaFullTextBox3.AutoArrange = false;
      subParaFullTextBox3.BackColor = Color.LightGray;
      subParaFullTextBox3.F1Enable = true;
      subParaFullTextBox3.IdPara = "345";
      subParaFullTextBox3.IdSubPara = "0";
      subParaFullTextBox3.IsAutoTestModeActive = false;
      resources.ApplyResources(subParaFullTextBox3, "subParaFullTextBox3");
      subParaFullTextBox3.Name = "subParaFullTextBox3";
      subParaFullTextBox3.ParameterChangesDetectionEnabled = true;
      subParaFullTextBox3.TextBox.Dock = ((DockStyle)(resources.GetObject("subParaFullTextBox3.TextBox.Dock")));
      subParaFullTextBox3.TextBox.Location = ((Point)(resources.GetObject("subParaFullTextBox3.TextBox.Location")));
      subParaFullTextBox3.TextBox.Name = "textBox1";
      subParaFullTextBox3.TextBox.Size = ((Size)(resources.GetObject("subParaFullTextBox3.TextBox.Size")));
      subParaFullTextBox3.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox3.TextBox.TabIndex")));
      subParaFullTextBox3.TextBox.TextAlign = ((HorizontalAlignment)(resources.GetObject("subParaFullTextBox3.TextBox.TextAlign")));
      subParaFullTextBox3.Timer_Enabled = false;
      subParaFullTextBox3.ToolTipEnable = true;
      // 
      // graphicFrame6
      // 
      graphicFrame6.BackColor = Color.LightGray;
      graphicFrame6.FrameColor = Color.Black;
      graphicFrame6.FrameStyle = GraphicFrame.FrameStyleEnum.Solid;
      graphicFrame6.FrameText = "";
      resources.ApplyResources(graphicFrame6, "graphicFrame6");
      graphicFrame6.Name = "graphicFrame6";
      graphicFrame6.ShowCross = false;
      graphicFrame6.TabStop = false;
      // 
      // subParaFullTextBox4
      // 
      subParaFullTextBox4.AutoArrange = false;
      subParaFullTextBox4.BackColor = Color.LightGray;
      subParaFullTextBox4.F1Enable = true;
      subParaFullTextBox4.IdPara = "346";
      subParaFullTextBox4.IdSubPara = "0";
      subParaFullTextBox4.IsAutoTestModeActive = false;
      resources.ApplyResources(subParaFullTextBox4, "subParaFullTextBox4");
      subParaFullTextBox4.Name = "subParaFullTextBox4";
      subParaFullTextBox4.ParameterChangesDetectionEnabled = true;
      subParaFullTextBox4.TextBox.Dock = ((DockStyle)(resources.GetObject("subParaFullTextBox4.TextBox.Dock")));
      subParaFullTextBox4.TextBox.Location = ((Point)(resources.GetObject("subParaFullTextBox4.TextBox.Location")));
      subParaFullTextBox4.TextBox.Name = "textBox1";
      subParaFullTextBox4.TextBox.Size = ((Size)(resources.GetObject("subParaFullTextBox4.TextBox.Size")));
      subParaFullTextBox4.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox4.TextBox.TabIndex")));
      subParaFullTextBox4.TextBox.TextAlign = ((HorizontalAlignment)(resources.GetObject("subParaFullTextBox4.TextBox.TextAlign")));
      subParaFullTextBox4.Timer_Enabled = false;
      subParaFullTextBox4.ToolTipEnable = true;
      // 
      // label10
      // 
      label10.BackColor = Color.LightGray;
      resources.ApplyResources(label10, "label10");
      label10.Name = "label10";
      // 
      // label19
      // 
      label19.BackColor = Color.LightGray;
      label19.Image = Resource1.actuator_PI;
      resources.ApplyResources(label19, "label19");
      label19.Name = "label19";
      // 
      // graphicFrame3
      // 
      graphicFrame3.BackColor = Color.LightGray;
      graphicFrame3.FrameColor = Color.Black;
      graphicFrame3.FrameStyle = GraphicFrame.FrameStyleEnum.Solid;
      graphicFrame3.FrameText = "";
      resources.ApplyResources(graphicFrame3, "graphicFrame3");
      graphicFrame3.Name = "graphicFrame3";
      graphicFrame3.ShowCross = false;
      graphicFrame3.TabStop = false;
      // 
      // graphicArrow23
      // 
      graphicArrow23.ArrowColor = Color.Black;
      graphicArrow23.ArrowHeadLength = 10;
      graphicArrow23.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.Arrow;
      graphicArrow23.ArrowHeadWidth = 9;
      graphicArrow23.ArrowLabel = "isdref_vreg";
      graphicArrow23.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Horizontal;
      graphicArrow23.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
      graphicArrow23.ArrowWidth = 1;
      resources.ApplyResources(graphicArrow23, "graphicArrow23");
      graphicArrow23.BackColor = Color.Transparent;
      graphicArrow23.Image = ((Bitmap)(resources.GetObject("graphicArrow23.Image")));
      graphicArrow23.ImageAlignment = GraphicArrow.ImageAlignments.Left;
      graphicArrow23.LabelAlignment = GraphicArrow.ImageAlignments.Top;
      graphicArrow23.Name = "graphicArrow23";
      id6.Id = 45;
      id6.SubId = 0;
      graphicArrow23.NativeSignalList = new GraphicArrow.ID[] { id6 };
      graphicArrow23.Signals = new ISignal[0];
      graphicArrow23.TabStop = false;
      // 
      // graphicFrame7
      // 
      graphicFrame7.FrameColor = Color.Black;
      graphicFrame7.FrameStyle = GraphicFrame.FrameStyleEnum.Dashed;
      graphicFrame7.FrameText = "";
      resources.ApplyResources(graphicFrame7, "graphicFrame7");
      graphicFrame7.Name = "graphicFrame7";
      graphicFrame7.ShowCross = false;
      graphicFrame7.TabStop = false;
      // 
      // label3
      // 
      label3.BackColor = SystemColors.Window;
      resources.ApplyResources(label3, "label3");
      label3.Name = "label3";
      // 
      // graphicFrame4
      // 
      graphicFrame4.FrameColor = Color.Black;
      graphicFrame4.FrameStyle = GraphicFrame.FrameStyleEnum.Dashed;
      graphicFrame4.FrameText = "";
      resources.ApplyResources(graphicFrame4, "graphicFrame4");
      graphicFrame4.Name = "graphicFrame4";
      graphicFrame4.ShowCross = false;
      graphicFrame4.TabStop = false;
      // 
      // graphicArrow2
      // 
      graphicArrow2.ArrowColor = Color.Black;
      graphicArrow2.ArrowHeadLength = 10;
      graphicArrow2.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.Dot;
      graphicArrow2.ArrowHeadWidth = 9;
      graphicArrow2.ArrowLabel = null;
      graphicArrow2.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Horizontal;
      graphicArrow2.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
      graphicArrow2.ArrowWidth = 1;
      resources.ApplyResources(graphicArrow2, "graphicArrow2");
      graphicArrow2.BackColor = Color.Transparent;
      graphicArrow2.Image = ((Bitmap)(resources.GetObject("graphicArrow2.Image")));
      graphicArrow2.ImageAlignment = GraphicArrow.ImageAlignments.Center;
      graphicArrow2.LabelAlignment = GraphicArrow.ImageAlignments.Center;
      graphicArrow2.Name = "graphicArrow2";
      graphicArrow2.Signals = new ISignal[0];
      graphicArrow2.TabStop = false;
      // 
      // graphicArrow5
      // 
      graphicArrow5.ArrowColor = Color.Black;
      graphicArrow5.ArrowHeadLength = 10;
      graphicArrow5.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.Arrow;
      graphicArrow5.ArrowHeadWidth = 9;
      graphicArrow5.ArrowLabel = "vmot_ref";
      graphicArrow5.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Horizontal;
      graphicArrow5.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
      graphicArrow5.ArrowWidth = 1;
      resources.ApplyResources(graphicArrow5, "graphicArrow5");
      graphicArrow5.BackColor = Color.Transparent;
      graphicArrow5.Image = ((Bitmap)(resources.GetObject("graphicArrow5.Image")));
      graphicArrow5.ImageAlignment = GraphicArrow.ImageAlignments.Left;
      graphicArrow5.LabelAlignment = GraphicArrow.ImageAlignments.Top;
      graphicArrow5.Name = "graphicArrow5";
      id7.Id = 139;
      id7.SubId = 0;
      graphicArrow5.NativeSignalList = new GraphicArrow.ID[] { id7 };
      graphicArrow5.ParameterSignalList = new GraphicArrow.ID[0];
      graphicArrow5.Signals = new ISignal[0];
      graphicArrow5.TabStop = false;
      // 
      // graphicArrow1
      // 
      graphicArrow1.ArrowColor = Color.Black;
      graphicArrow1.ArrowHeadLength = 10;
      graphicArrow1.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.None;
      graphicArrow1.ArrowHeadWidth = 9;
      graphicArrow1.ArrowLabel = null;
      graphicArrow1.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Horizontal;
      graphicArrow1.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
      graphicArrow1.ArrowWidth = 1;
      resources.ApplyResources(graphicArrow1, "graphicArrow1");
      graphicArrow1.BackColor = Color.Transparent;
      graphicArrow1.Image = ((Bitmap)(resources.GetObject("graphicArrow1.Image")));
      graphicArrow1.ImageAlignment = GraphicArrow.ImageAlignments.Center;
      graphicArrow1.LabelAlignment = GraphicArrow.ImageAlignments.Center;
      graphicArrow1.Name = "graphicArrow1";
      graphicArrow1.Signals = new ISignal[0];
      graphicArrow1.TabStop = false;
      // 
      // graphicArrow7
      // 
      graphicArrow7.ArrowColor = Color.Black;
      graphicArrow7.ArrowHeadLength = 10;
      graphicArrow7.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.Arrow;
      graphicArrow7.ArrowHeadWidth = 9;
      graphicArrow7.ArrowLabel = "vmot_filt";
      graphicArrow7.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Vertical;
      graphicArrow7.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
      graphicArrow7.ArrowWidth = 1;
      resources.ApplyResources(graphicArrow7, "graphicArrow7");
      graphicArrow7.BackColor = Color.Transparent;
      graphicArrow7.Image = ((Bitmap)(resources.GetObject("graphicArrow7.Image")));
      graphicArrow7.ImageAlignment = GraphicArrow.ImageAlignments.Left;
      graphicArrow7.LabelAlignment = GraphicArrow.ImageAlignments.Top;
      graphicArrow7.Name = "graphicArrow7";
      id8.Id = 140;
      id8.SubId = 0;
      graphicArrow7.NativeSignalList = new GraphicArrow.ID[] { id8 };
      graphicArrow7.ParameterSignalList = new GraphicArrow.ID[0];
      graphicArrow7.Signals = new ISignal[0];
      graphicArrow7.TabStop = false;
      // 
      // label4
      // 
      label4.BackColor = Color.LightGray;
      resources.ApplyResources(label4, "label4");
      label4.Name = "label4";
      // 
      // label1
      // 
      label1.BackColor = Color.LightGray;
      resources.ApplyResources(label1, "label1");
      label1.Name = "label1";
      // 
      // label5
      // 
      label5.BackColor = Color.LightGray;
      label5.Image = Resource1.actuator_PT2;
      resources.ApplyResources(label5, "label5");
      label5.Name = "label5";
      // 
      // label9
      // 
      label9.BackColor = Color.LightGray;
      resources.ApplyResources(label9, "label9");
      label9.Name = "label9";
      // 
      // subParaFullTextBox2
      // 
      subParaFullTextBox2.AutoArrange = false;
      subParaFullTextBox2.BackColor = Color.LightGray;
      subParaFullTextBox2.F1Enable = true;
      subParaFullTextBox2.IdPara = "344";
      subParaFullTextBox2.IdSubPara = "0";
      subParaFullTextBox2.IsAutoTestModeActive = false;
      resources.ApplyResources(subParaFullTextBox2, "subParaFullTextBox2");
      subParaFullTextBox2.Name = "subParaFullTextBox2";
      subParaFullTextBox2.ParameterChangesDetectionEnabled = true;
      subParaFullTextBox2.TextBox.Dock = ((DockStyle)(resources.GetObject("subParaFullTextBox2.TextBox.Dock")));
      subParaFullTextBox2.TextBox.Location = ((Point)(resources.GetObject("subParaFullTextBox2.TextBox.Location")));
      subParaFullTextBox2.TextBox.Name = "textBox1";
      subParaFullTextBox2.TextBox.Size = ((Size)(resources.GetObject("subParaFullTextBox2.TextBox.Size")));
      subParaFullTextBox2.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox2.TextBox.TabIndex")));
      subParaFullTextBox2.TextBox.TextAlign = ((HorizontalAlignment)(resources.GetObject("subParaFullTextBox2.TextBox.TextAlign")));
      subParaFullTextBox2.Timer_Enabled = false;
      subParaFullTextBox2.ToolTipEnable = true;
      // 
      // graphicArrow10
      // 
      graphicArrow10.ArrowColor = Color.Black;
      graphicArrow10.ArrowHeadLength = 10;
      graphicArrow10.ArrowHeadStyle = GraphicArrow.ArrowHeadStyleEnum.Arrow;
      graphicArrow10.ArrowHeadWidth = 9;
      graphicArrow10.ArrowLabel = null;
      graphicArrow10.ArrowOrientation = GraphicArrow.ArrowOrientationEnum.Horizontal;
      graphicArrow10.ArrowStyle = GraphicArrow.ArrowStyleEnum.Solid;
      graphicArrow10.ArrowWidth = 1;
      resources.ApplyResources(graphicArrow10, "graphicArrow10");
      graphicArrow10.BackColor = Color.Transparent;
      graphicArrow10.Image = ((Bitmap)(resources.GetObject("graphicArrow10.Image")));
      graphicArrow10.ImageAlignment = GraphicArrow.ImageAlignments.Center;
      graphicArrow10.LabelAlignment = GraphicArrow.ImageAlignments.Center;
      graphicArrow10.Name = "graphicArrow10";
      graphicArrow10.Signals = new ISignal[0];
      graphicArrow10.TabStop = false;
      // 
      // label2
      // 
      label2.BackColor = SystemColors.Window;
      resources.ApplyResources(label2, "label2");
      label2.Name = "label2";
      // 
      // label15
      // 
      label15.BackColor = Color.LightGray;
      resources.ApplyResources(label15, "label15");
      label15.Name = "label15";
      // 
      // subParaFullTextBox11
      // 
      subParaFullTextBox11.AutoArrange = false;
      subParaFullTextBox11.BackColor = Color.LightGray;
      subParaFullTextBox11.F1Enable = true;
      subParaFullTextBox11.IdPara = "347";
      subParaFullTextBox11.IdSubPara = "0";
      subParaFullTextBox11.IsAutoTestModeActive = false;
      resources.ApplyResources(subParaFullTextBox11, "subParaFullTextBox11");
      subParaFullTextBox11.Name = "subParaFullTextBox11";
      subParaFullTextBox11.ParameterChangesDetectionEnabled = true;
      subParaFullTextBox11.TextBox.Dock = ((DockStyle)(resources.GetObject("subParaFullTextBox11.TextBox.Dock")));
      subParaFullTextBox11.TextBox.Location = ((Point)(resources.GetObject("subParaFullTextBox11.TextBox.Location")));
      subParaFullTextBox11.TextBox.Name = "textBox1";
      subParaFullTextBox11.TextBox.Size = ((Size)(resources.GetObject("subParaFullTextBox11.TextBox.Size")));
      subParaFullTextBox11.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox11.TextBox.TabIndex")));
      subParaFullTextBox11.TextBox.TextAlign = ((HorizontalAlignment)(resources.GetObject("subParaFullTextBox11.TextBox.TextAlign")));
      subParaFullTextBox11.Timer_Enabled = false;
      subParaFullTextBox11.ToolTipEnable = true;
      // 
      // graphicFrame5
      // 
      graphicFrame5.BackColor = Color.LightGray;
      graphicFrame5.FrameColor = Color.Black;
      graphicFrame5.FrameStyle = GraphicFrame.FrameStyleEnum.Solid;
      graphicFrame5.FrameText = "";
      resources.ApplyResources(graphicFrame5, "graphicFrame5");
      graphicFrame5.Name = "graphicFrame5";
      graphicFrame5.ShowCross = false;
      graphicFrame5.TabStop = false;
      // 
      // graphicFrame2
      // 
      graphicFrame2.BackColor = Color.LightGray;
      graphicFrame2.FrameColor = Color.Black;
      graphicFrame2.FrameStyle = GraphicFrame.FrameStyleEnum.Solid;
      graphicFrame2.FrameText = "";
      resources.ApplyResources(graphicFrame2, "graphicFrame2");
      graphicFrame2.Name = "graphicFrame2";
      graphicFrame2.ShowCross = false;
      graphicFrame2.TabStop = false;
      // 
      // graphicFrame19
      // 
      graphicFrame19.BackColor = Color.LightGray;
      graphicFrame19.FrameColor = Color.Black;
      graphicFrame19.FrameStyle = GraphicFrame.FrameStyleEnum.Solid;
      graphicFrame19.FrameText = "";
      resources.ApplyResources(graphicFrame19, "graphicFrame19");
      graphicFrame19.Name = "graphicFrame19";
      graphicFrame19.ShowCross = false;
      graphicFrame19.TabStop = false;
      // 
      // timer_ActivateAllowedChecker
      // 
      timer_ActivateAllowedChecker.Interval = 300;
      timer_ActivateAllowedChecker.Tick += new EventHandler(timer_ActivateAllowedChecker_Tick);
      // 
      // timer_InitializeChecker
      // 
      timer_InitializeChecker.Interval = 1000;
      timer_InitializeChecker.Tick += new EventHandler(timer_InitializeChecker_Tick);
      // 
      // Control_FieldControl
      // 
      this.Controls.Add(panel1);
      this.Controls.Add(paraView1);
      Description = "Field control entry mask";
      DesignedBy = "Max Example";
      DesignedFor = "ServoOne";
      Guid = new System.Guid("322bedf2-f553-4349-8280-43aeca34663d");
      this.Name = "Control_FieldControl";
      resources.ApplyResources(this, "$this");
      this.Controls.SetChildIndex(paraView1, 0);
      this.Controls.SetChildIndex(panel1, 0);
      panel1.ResumeLayout(false);
      panel1.PerformLayout();
      reluctance_panel.ResumeLayout(false);
      panel2.ResumeLayout(false);
      panel20.ResumeLayout(false);
      listView_panel.ResumeLayout(false);
      table_panel.ResumeLayout(false);
      calc_panel.ResumeLayout(false);
      normalFieldControl_panel.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    /// <summary>
    /// Container that owns both timers; disposed in Dispose.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
    private System.Windows.Forms.Panel panel1;
    /// <summary>
    /// 300 ms source for the mode poller, reached through ActivateAllowedTimer.
    /// </summary>
    private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
    private System.Windows.Forms.Label label9;
    private System.Windows.Forms.Label label1;
    private GraphicArrow graphicArrow7;
    private GraphicArrow graphicArrow5;
    private GraphicFrame graphicFrame4;
    private GraphicArrow graphicArrow26;
    private GraphicFrame graphicFrame7;
    private GraphicArrow graphicArrow23;
    private System.Windows.Forms.Label label19;
    private SubParaFullTextBox subParaFullTextBox4;
    private SubParaFullTextBox subParaFullTextBox3;
    private GraphicFrame graphicFrame5;
    private GraphicArrow graphicArrow9;
    private System.Windows.Forms.Label label3;
    private GraphicArrow graphicArrow2;
    private GraphicArrow graphicArrow1;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Label label5;
    private SubParaFullTextBox subParaFullTextBox2;
    private GraphicFrame graphicFrame2;
    private System.Windows.Forms.Label label2;
    private SubParaFullTextBox subParaFullTextBox11;
    private System.Windows.Forms.Label label15;
    private GraphicArrow graphicArrow10;
    private GraphicFrame graphicFrame19;
    private System.Windows.Forms.Label label12;
    private GraphicArrow graphicArrow3;
    private SubParaFullTextBox subParaFullTextBox1;
    private System.Windows.Forms.Label label11;
    private GraphicFrame graphicFrame6;
    private System.Windows.Forms.Label label10;
    private GraphicFrame graphicFrame3;
    private GraphicArrow graphicArrow41;
    private GraphicArrow graphicArrow24;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.Panel calc_panel;
    private System.Windows.Forms.Label label6;
    private GraphicArrow graphicArrow6;
    private System.Windows.Forms.Button listView_button;
    private System.Windows.Forms.Panel normalFieldControl_panel;
    private GraphicArrow graphicArrow4;
    private System.Windows.Forms.Panel table_panel;
    private System.Windows.Forms.Label label20;
    private GraphicFrame graphicFrame10;
    private GraphicArrow graphicArrow14;
    private System.Windows.Forms.Label label18;
    private GraphicArrow graphicArrow13;
    private GraphicArrow graphicArrow12;
    private GraphicArrow graphicArrow11;
    private System.Windows.Forms.Label label17;
    private GraphicArrow graphicArrow8;
    private System.Windows.Forms.Label label16;
    private SubParaFullTextBox subParaFullTextBox6;
    private GraphicFrame graphicFrame9;
    private System.Windows.Forms.Label label7;
    private GraphicFrame graphicFrame8;
    private System.Windows.Forms.Label label14;
    private SubParaFullTextBox subParaFullTextBox5;
    private GraphicFrame graphicFrame1;
    private System.Windows.Forms.Label label13;
    /// <summary>
    /// Bound to parameter 435; its location anchors the panel offsets, and Init checks it before
    /// starting polling.
    /// </summary>
    private SubParaComboBox subParaComboBox1;
    /// <summary>
    /// Fallback panel shown for motor types and modes without their own layout.
    /// </summary>
    private System.Windows.Forms.Panel listView_panel;
    private System.Windows.Forms.Button listView2_button;
    /// <summary>
    /// Holds initialize_button, so the initialize routine can be started only after the REL branch
    /// of CheckFieldWeakeningMode has shown this panel.
    /// </summary>
    private System.Windows.Forms.Panel reluctance_panel;
    private GraphicArrow graphicArrow21;
    private GraphicArrow graphicArrow20;
    private System.Windows.Forms.Label label29;
    private System.Windows.Forms.Label label30;
    private SubParaFullTextBox subParaFullTextBox9;
    private GraphicFrame graphicFrame15;
    private GraphicArrow graphicArrow18;
    private System.Windows.Forms.Label label21;
    private System.Windows.Forms.Label label28;
    private SubParaFullTextBox subParaFullTextBox8;
    private GraphicFrame graphicFrame12;
    private GraphicArrow graphicArrow17;
    private GraphicFrame graphicFrame14;
    private GraphicArrow graphicArrow54;
    private GraphicArrow graphicArrow53;
    private GraphicArrow graphicArrow49;
    private GraphicArrow graphicArrow50;
    private GraphicArrow graphicArrow51;
    private GraphicArrow graphicArrow52;
    private System.Windows.Forms.Label label27;
    private GraphicFrame graphicFrame11;
    private System.Windows.Forms.Panel panel20;
    private System.Windows.Forms.Label label26;
    private SubParaUnitLabel subParaUnitLabel9;
    private SubParaValueLabel subParaValueLabel9;
    private System.Windows.Forms.Label label24;
    private GraphicArrow graphicArrow15;
    private System.Windows.Forms.Label label23;
    private System.Windows.Forms.Label label22;
    private GraphicArrow graphicArrow22;
    private GraphicArrow graphicArrow25;
    private GraphicArrow graphicArrow27;
    private GraphicArrow graphicArrow28;
    private GraphicArrow graphicArrow29;
    private GraphicArrow graphicArrow30;
    private GraphicArrow graphicArrow31;
    private System.Windows.Forms.Label label31;
    private GraphicFrame graphicFrame16;
    private System.Windows.Forms.Panel panel2;
    private System.Windows.Forms.Label label32;
    private SubParaUnitLabel subParaUnitLabel1;
    private SubParaValueLabel subParaValueLabel1;
    private System.Windows.Forms.Button initialize_button;
    private System.Windows.Forms.Button listViewRel_button;
    /// <summary>
    /// 1000 ms source for the initialize poller, reached through InitializeTimer.
    /// </summary>
    private System.Windows.Forms.Timer timer_InitializeChecker;
  }
}
