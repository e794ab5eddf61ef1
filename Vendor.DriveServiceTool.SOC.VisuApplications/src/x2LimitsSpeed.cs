/*
 * Shows a parameter page whose controls are each bound to a drive parameter and subindex through
 * IdPara and IdSubPara. The page switches between rotary and linear readouts for rated and maximum
 * speed. Construction with a group runs init, which wires the ParaView, resolves the ParaSet from
 * LinkObject, applies the linear-motor visibility once and starts a polling timer. Each timer tick
 * repeats the visibility check, and the timer is stopped and dropped when the ParaView shuts down.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.IFrame;

namespace Vendor.DriveServiceTool.SOC.VisuApplications
{
  public class x2LimitsSpeed : SignedAppli
  {
    #region Constructors
    /// <summary>
    /// Only sets the application metadata and builds the controls; it does not run init, so no
    /// ParaSet is resolved, no visibility check runs and no timer starts.
    /// </summary>
    public x2LimitsSpeed()
    {
      this.Guid = new Guid("afe560d5-10d8-4156-b3c7-a40673289866");
      this.Description = "Limits for speed and positioning control.";
      this.DesignedBy = "Jonas Berger";
      this.DesignedFor = "ServoOne CM";

      InitializeComponent();
    }

    /// <summary>
    /// The base constructor runs first, so init can rely on LinkObject when it searches upward for
    /// the ParaSet and the axis; device is null if no IParaDevice ancestor exists.
    /// </summary>
    public x2LimitsSpeed(IDmObject group) : base(group)
    {
      // If the application is called from the TreeView, get the selected IParaDevice
      //  object through the group object. Usually, save Settings to the member device
      //  corresponding to the producer enumeration SCA2Device
      this.device = group.SearchBackward(typeof(IParaDevice)) as IParaDevice;
      this.init();
    }

    /// <summary>
    /// Needs at least one argument; args[0] selects the project child that becomes the group for
    /// the constructor above.
    /// </summary>
    public x2LimitsSpeed(string[] args)
      : this(BService.Instance.Project.ChildAt(args[0]))
    {
      // This is the constructor of the formular corresponding to ICONS.
    }
    #endregion

    #region Members
    private IParaDevice device;
    /// <summary>
    /// Wraps timer_ActivateAllowedChecker; it is set to null after shutdown, and every use checks
    /// for null first.
    /// </summary>
    private ITimerController ActivateAllowedTimer;
    private IContainer components;
    private ParaView paraView1;
    private Panel panel1;
    private Timer timer_ActivateAllowedChecker;
    private Panel panel16;
    private Label label11;
    private SubParaFullTextBox subParaFullTextBox11;
    private Label label12;
    private SubParaFullTextBox subParaFullTextBox12;
    private GraphicArrow graphicArrow23;
    private GraphicArrow graphicArrow22;
    private GraphicArrow graphicArrow21;
    private GraphicArrow graphicArrow20;
    private GraphicArrow graphicArrow11;
    private Label label4;
    private GraphicArrow graphicArrow19;
    private GraphicFrame graphicFrame10;
    private GraphicArrow graphicArrow18;
    private GraphicArrow graphicArrow17;
    private GraphicArrow graphicArrow16;
    private GraphicArrow graphicArrow14;
    private GraphicArrow graphicArrow10;
    private GraphicFrame graphicFrame5;
    private GraphicArrow graphicArrow8;
    private GraphicFrame graphicFrame4;
    private GraphicArrow graphicArrow7;
    private GraphicArrow graphicArrow6;
    private GraphicArrow graphicArrow2;
    private Panel panel7;
    private Label label17;
    private SubParaFullTextBox subParaFullTextBox4;
    private Panel panel6;
    private Label label16;
    private SubParaFullTextBox subParaFullTextBox3;
    private Panel panel5;
    private Label label1;
    private SubParaUnitLabel subParaUnitLabel2;
    private SubParaValueLabel subParaValueLabel2;
    private Panel panel4;
    private Label label15;
    private SubParaFullTextBox subParaFullTextBox2;
    private Panel panel2;
    private Label label13;
    private SubParaUnitLabel subParaUnitLabel_RatedSpeed;
    private SubParaValueLabel subParaValueLabel_RatedSpeed;
    private SubParaUnitLabel subParaUnitLabel_MaxSpeed;
    private SubParaValueLabel subParaValueLabel_MaxSpeed;
    private GraphicArrow graphicArrow3;
    private GraphicArrow graphicArrow1;
    private GraphicFrame graphicFrame1;
    private CallParaAppli_Button callParaAppli_Button2;
    private GraphicArrow graphicArrow4;
    private CallParaAppli_Button callParaAppli_Button1;
    private CallParaAppli_Button callParaAppli_Button3;
    private Label label2;
    private SubParaFullTextBox subParaFullTextBox1;
    private SubParaUnitLabel subParaUnitLabel_MaxSpeedLin;
    private SubParaValueLabel subParaValueLabel_MaxSpeedLin;
    private SubParaUnitLabel subParaUnitLabel_RatedSpeedLin;
    private SubParaValueLabel subParaValueLabel_RatedSpeedLin;
    private SubParaDirectButton subParaDirectButton1;
    private GraphicArrow graphicArrow5;
    private GraphicFrame graphicFrame14;
    private GraphicArrow graphicArrow13;
    private Panel panel3;
    private Label label6;
    private SubParaFullTextBox subParaFullTextBox5;
    #endregion

    #region Methods
    /// <summary>
    /// Order matters: the controls must exist before paraView1 is used, ParaView must be set before
    /// GetParaSet writes its ParaSet, and CheckIsLinearMotor reads that ParaSet, so it must come
    /// last.
    /// </summary>
    void init()
    {
      InitializeComponent();

      this.paraView1.ParentControl = this;
      this.ParaView = this.paraView1;
      this.paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);

      // Controls (with their associated DataObjects) usually ask their "LinkObject" (set by the ParaViewNode)
      //  upward for the desired object (being an IDmObject) and if not present further up for its link index
      //  (IIndex!) object.
      // In this example, the x2LimitsSpeed application uses the IParaSet interface. Therefore, the
      //  ParaView object of this application should also present it to the controls (which may ask them upward for the
      //  link object).
      this.GetParaSet();
      this.CheckIsLinearMotor();

      // Get and start a Timer for poll mechanisms
      this.ActivateAllowedTimer = BService.Instance.GetTimerController(this.timer_ActivateAllowedChecker, this);

      this.ActivateAllowedTimer.Start();
    }

    /// <summary>
    /// Stopping and nulling the controller makes any tick that arrives later do nothing.
    /// </summary>
    private void paraView1_AfterShutDown(IParaView view)
    {
      if (ActivateAllowedTimer != null)
      {
        this.ActivateAllowedTimer.Stop();
        this.ActivateAllowedTimer = null;
      }
    }

    // This method is mainly reserved for updating the actual device node if one exists.
    private void GetActualDevice()
    {
      this.device = this.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
    }

    // This method is mainly reserved for updating the actual ParaSet object.
    private void GetParaSet()
    {
      // Leaves ParaSet null when no IParaSet ancestor is found; CheckIsLinearMotor would then fail
      // when it reads the parameter.
      this.ParaView.ParaSet = this.LinkObject.SearchBackward(typeof(IParaSet)) as IParaSet;
    }

    /// <summary>
    /// Maps the generic MotIsLinear number to the axis's own parameter ID and reads element 0 as an
    /// integer, where any nonzero value means linear. For example, 1 shows the labels bound to 2991
    /// and 2994 and hides those bound to 2964 and 2958, while 0 does the reverse.
    /// </summary>
    private void CheckIsLinearMotor()
    {
      IParaAxis axis = this.LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
      // Without an axis ancestor the designer visibility stays as it is.
      if (axis != null)
      {
        // Determine ID of linear motor flag
        UInt32 MotIsLinear = axis.AxisParaID((UInt32)ParameterList.MotIsLinear);
        // Get the values
        bool res = Convert.ToBoolean(this.ParaView.ParaSet.Parameter(MotIsLinear)[0].DirectAsInt);
        // Update the visibility status
        if (res)  // MotIsLinear true 
        {
          this.subParaValueLabel_RatedSpeedLin.Visible = true;
          this.subParaUnitLabel_RatedSpeedLin.Visible = true;

          this.subParaValueLabel_RatedSpeed.Visible = false;
          this.subParaUnitLabel_RatedSpeed.Visible = false;

          this.subParaValueLabel_MaxSpeedLin.Visible = true;
          this.subParaUnitLabel_MaxSpeedLin.Visible = true;

          this.subParaValueLabel_MaxSpeed.Visible = false;
          this.subParaUnitLabel_MaxSpeed.Visible = false;
        }
        else
        {
          this.subParaValueLabel_RatedSpeedLin.Visible = false;
          this.subParaUnitLabel_RatedSpeedLin.Visible = false;

          this.subParaValueLabel_RatedSpeed.Visible = true;
          this.subParaUnitLabel_RatedSpeed.Visible = true;

          this.subParaValueLabel_MaxSpeedLin.Visible = false;
          this.subParaUnitLabel_MaxSpeedLin.Visible = false;

          this.subParaValueLabel_MaxSpeed.Visible = true;
          this.subParaUnitLabel_MaxSpeed.Visible = true;
        }
      }
    }

    /// <summary>
    /// Each tick stops the timer, runs the check, and restarts the timer in finally, so a slow
    /// check cannot overlap the next tick and an exception does not end polling.
    /// </summary>
    private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
    {
      if (this.ActivateAllowedTimer != null)
      {
        // A false result from Stop skips this tick entirely and leaves the timer as it is.
        if (false == this.ActivateAllowedTimer.Stop()) return;
        try
        {
          this.CheckIsLinearMotor();
        }
        catch (System.Exception ex)
        {
          // Errors are shown to the user instead of being thrown out of the timer event.
          BService.Instance.ShowException(ex, this);
        }
        finally
        {
          if (this.ActivateAllowedTimer != null) //108720 can be already disposed when exception called
          {
            this.ActivateAllowedTimer.Start();
          }
        }
      }
    }
    #endregion

    #region Cleanup

    /// <summary>
    /// The timer was created inside components, so disposing the container also disposes the timer.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }

      base.Dispose(disposing);
    }

    #region Component Designer generate
    #region Designerd Conditions
    /// <summary>
    /// Builds and lays out every control from the resources. It binds each parameter control to its
    /// parameter and subindex, sets the timer interval to 1000 ms, and hooks the Tick handler.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(x2LimitsSpeed));
      this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
      this.panel1 = new System.Windows.Forms.Panel();
      this.graphicArrow5 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
      this.graphicFrame14 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
      this.graphicArrow13 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
      this.panel3 = new System.Windows.Forms.Panel();
      this.label6 = new System.Windows.Forms.Label();
      this.subParaDirectButton1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaDirectButton();
      this.callParaAppli_Button3 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
      this.callParaAppli_Button2 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
      this.graphicArrow4 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
      this.callParaAppli_Button1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
      this.graphicArrow3 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
      this.graphicArrow1 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
      this.graphicFrame1 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
      this.panel16 = new System.Windows.Forms.Panel();
      this.label2 = new System.Windows.Forms.Label();
      this.label11 = new System.Windows.Forms.Label();
      this.subParaFullTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
      this.subParaFullTextBox11 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
      this.label12 = new System.Windows.Forms.Label();
      this.subParaFullTextBox12 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
      this.graphicArrow23 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
      this.graphicArrow22 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
      this.graphicArrow21 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
      this.graphicArrow20 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
      this.graphicArrow11 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
      this.label4 = new System.Windows.Forms.Label();
      this.graphicArrow19 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
      this.graphicFrame10 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
      this.graphicArrow18 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
      this.graphicArrow17 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
      this.graphicArrow16 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
      this.graphicArrow14 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
      this.graphicArrow10 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
      this.graphicFrame5 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
      this.graphicArrow8 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
      this.graphicFrame4 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
      this.graphicArrow7 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
      this.graphicArrow6 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
      this.graphicArrow2 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
      this.panel7 = new System.Windows.Forms.Panel();
      this.label17 = new System.Windows.Forms.Label();
      this.subParaFullTextBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
      this.panel6 = new System.Windows.Forms.Panel();
      this.label16 = new System.Windows.Forms.Label();
      this.subParaFullTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
      this.panel5 = new System.Windows.Forms.Panel();
      this.subParaUnitLabel_MaxSpeedLin = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel();
      this.subParaValueLabel_MaxSpeedLin = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
      this.subParaUnitLabel_MaxSpeed = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel();
      this.label1 = new System.Windows.Forms.Label();
      this.subParaValueLabel_MaxSpeed = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
      this.subParaUnitLabel2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel();
      this.subParaValueLabel2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
      this.panel4 = new System.Windows.Forms.Panel();
      this.label15 = new System.Windows.Forms.Label();
      this.subParaFullTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
      this.panel2 = new System.Windows.Forms.Panel();
      this.subParaUnitLabel_RatedSpeedLin = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel();
      this.subParaValueLabel_RatedSpeedLin = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
      this.label13 = new System.Windows.Forms.Label();
      this.subParaUnitLabel_RatedSpeed = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel();
      this.subParaValueLabel_RatedSpeed = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
      this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
      this.subParaFullTextBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
      this.panel1.SuspendLayout();
      this.panel3.SuspendLayout();
      this.panel16.SuspendLayout();
      this.panel7.SuspendLayout();
      this.panel6.SuspendLayout();
      this.panel5.SuspendLayout();
      this.panel4.SuspendLayout();
      this.panel2.SuspendLayout();
      this.SuspendLayout();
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
      this.panel1.Controls.Add(this.graphicArrow5);
      this.panel1.Controls.Add(this.graphicFrame14);
      this.panel1.Controls.Add(this.graphicArrow13);
      this.panel1.Controls.Add(this.panel3);
      this.panel1.Controls.Add(this.subParaDirectButton1);
      this.panel1.Controls.Add(this.callParaAppli_Button3);
      this.panel1.Controls.Add(this.callParaAppli_Button2);
      this.panel1.Controls.Add(this.graphicArrow4);
      this.panel1.Controls.Add(this.callParaAppli_Button1);
      this.panel1.Controls.Add(this.graphicArrow3);
      this.panel1.Controls.Add(this.graphicArrow1);
      this.panel1.Controls.Add(this.graphicFrame1);
      this.panel1.Controls.Add(this.panel16);
      this.panel1.Controls.Add(this.graphicArrow23);
      this.panel1.Controls.Add(this.graphicArrow22);
      this.panel1.Controls.Add(this.graphicArrow21);
      this.panel1.Controls.Add(this.graphicArrow20);
      this.panel1.Controls.Add(this.graphicArrow11);
      this.panel1.Controls.Add(this.label4);
      this.panel1.Controls.Add(this.graphicArrow19);
      this.panel1.Controls.Add(this.graphicFrame10);
      this.panel1.Controls.Add(this.graphicArrow18);
      this.panel1.Controls.Add(this.graphicArrow17);
      this.panel1.Controls.Add(this.graphicArrow16);
      this.panel1.Controls.Add(this.graphicArrow14);
      this.panel1.Controls.Add(this.graphicArrow10);
      this.panel1.Controls.Add(this.graphicFrame5);
      this.panel1.Controls.Add(this.graphicArrow8);
      this.panel1.Controls.Add(this.graphicFrame4);
      this.panel1.Controls.Add(this.graphicArrow7);
      this.panel1.Controls.Add(this.graphicArrow6);
      this.panel1.Controls.Add(this.graphicArrow2);
      this.panel1.Controls.Add(this.panel7);
      this.panel1.Controls.Add(this.panel6);
      this.panel1.Controls.Add(this.panel5);
      this.panel1.Controls.Add(this.panel4);
      this.panel1.Controls.Add(this.panel2);
      this.panel1.Name = "panel1";
      // 
      // graphicArrow5
      // 
      this.graphicArrow5.ArrowColor = System.Drawing.Color.Black;
      this.graphicArrow5.ArrowHeadLength = 10;
      this.graphicArrow5.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Class;
      this.graphicArrow5.ArrowHeadWidth = 9;
      this.graphicArrow5.ArrowLabel = null;
      this.graphicArrow5.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Vertical;
      this.graphicArrow5.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Head;
      this.graphicArrow5.ArrowWidth = 1;
      resources.ApplyResources(this.graphicArrow5, "graphicArrow5");
      this.graphicArrow5.BackColor = System.Drawing.Color.Transparent;
      this.graphicArrow5.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow5.Image")));
      this.graphicArrow5.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Middle;
      this.graphicArrow5.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Middle;
      this.graphicArrow5.Name = "graphicArrow5";
      this.graphicArrow5.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
      // 
      // graphicFrame14
      // 
      this.graphicFrame14.FrameColor = System.Drawing.Color.Black;
      this.graphicFrame14.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Line;
      this.graphicFrame14.FrameText = "Min";
      resources.ApplyResources(this.graphicFrame14, "graphicFrame14");
      this.graphicFrame14.Name = "graphicFrame14";
      this.graphicFrame14.ShowCross = false;
      // 
      // graphicArrow13
      // 
      this.graphicArrow13.ArrowColor = System.Drawing.Color.Black;
      this.graphicArrow13.ArrowHeadLength = 10;
      this.graphicArrow13.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Class;
      this.graphicArrow13.ArrowHeadWidth = 9;
      this.graphicArrow13.ArrowLabel = null;
      this.graphicArrow13.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
      this.graphicArrow13.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Head;
      this.graphicArrow13.ArrowWidth = 1;
      resources.ApplyResources(this.graphicArrow13, "graphicArrow13");
      this.graphicArrow13.BackColor = System.Drawing.Color.Transparent;
      this.graphicArrow13.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow13.Image")));
      this.graphicArrow13.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Middle;
      this.graphicArrow13.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Middle;
      this.graphicArrow13.Name = "graphicArrow13";
      this.graphicArrow13.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
      // 
      // panel3
      // 
      this.panel3.BackColor = System.Drawing.SystemColors.Control;
      this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panel3.Controls.Add(this.subParaFullTextBox5);
      this.panel3.Controls.Add(this.label6);
      resources.ApplyResources(this.panel3, "panel3");
      this.panel3.Name = "panel3";
      // 
      // label6
      // 
      resources.ApplyResources(this.label6, "label6");
      this.label6.Name = "label6";
      // 
      // subParaDirectButton1
      // 
      this.subParaDirectButton1.BackColor = System.Drawing.SystemColors.Control;
      this.subParaDirectButton1.Bit = -1;
      this.subParaDirectButton1.Button.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaDirectButton1.Button.Dock")));
      this.subParaDirectButton1.Button.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaDirectButton1.Button.ImeMode")));
      this.subParaDirectButton1.Button.Location = ((System.Drawing.Point)(resources.GetObject("subParaDirectButton1.Button.Location")));
      this.subParaDirectButton1.Button.Name = "button1";
      this.subParaDirectButton1.Button.Size = ((System.Drawing.Size)(resources.GetObject("subParaDirectButton1.Button.Size")));
      this.subParaDirectButton1.Button.TabIndex = ((int)(resources.GetObject("subParaDirectButton1.Button.TabIndex")));
      this.subParaDirectButton1.Button.Text = resources.GetString("subParaDirectButton1.Button.Text");
      this.subParaDirectButton1.Button.UseVisualStyleBackColor = true;
      resources.ApplyResources(this.subParaDirectButton1, "subParaDirectButton1");
      this.subParaDirectButton1.F1Enable = true;
      this.subParaDirectButton1.IdPara = "2257";
      this.subParaDirectButton1.IdSubPara = "0";
      this.subParaDirectButton1.InverseLogic = false;
      this.subParaDirectButton1.KeyDownValue = 0;
      this.subParaDirectButton1.KeyUpValue = 2;
      this.subParaDirectButton1.Name = "subParaDirectButton1";
      this.subParaDirectButton1.RemoteKeys = null;
      this.subParaDirectButton1.ToolTipEnable = true;
      // 
      // callParaAppli_Button3
      // 
      this.callParaAppli_Button3.BackColor = System.Drawing.SystemColors.Control;
      resources.ApplyResources(this.callParaAppli_Button3, "callParaAppli_Button3");
      this.callParaAppli_Button3.Guid = "996c3f9f-b2bd-4194-ac14-99d06c984a30";
      this.callParaAppli_Button3.Name = "callParaAppli_Button3";
      // 
      // callParaAppli_Button2
      // 
      this.callParaAppli_Button2.BackColor = System.Drawing.SystemColors.Control;
      resources.ApplyResources(this.callParaAppli_Button2, "callParaAppli_Button2");
      this.callParaAppli_Button2.Guid = "b8bd81e3-9752-4b51-860a-6bcea6a64690";
      this.callParaAppli_Button2.Name = "callParaAppli_Button2";
      // 
      // graphicArrow4
      // 
      this.graphicArrow4.ArrowColor = System.Drawing.Color.Black;
      this.graphicArrow4.ArrowHeadLength = 10;
      this.graphicArrow4.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Open;
      this.graphicArrow4.ArrowHeadWidth = 9;
      this.graphicArrow4.ArrowLabel = null;
      this.graphicArrow4.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
      this.graphicArrow4.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Head;
      this.graphicArrow4.ArrowWidth = 1;
      resources.ApplyResources(this.graphicArrow4, "graphicArrow4");
      this.graphicArrow4.BackColor = System.Drawing.Color.Transparent;
      this.graphicArrow4.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow4.Image")));
      this.graphicArrow4.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Middle;
      this.graphicArrow4.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Middle;
      this.graphicArrow4.Name = "graphicArrow4";
      this.graphicArrow4.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
      // 
      // callParaAppli_Button1
      // 
      this.callParaAppli_Button1.BackColor = System.Drawing.SystemColors.Control;
      resources.ApplyResources(this.callParaAppli_Button1, "callParaAppli_Button1");
      this.callParaAppli_Button1.Guid = "f810ebcb-3e33-4e7f-848b-f442016947e7";
      this.callParaAppli_Button1.Name = "callParaAppli_Button1";
      // 
      // graphicArrow3
      // 
      this.graphicArrow3.ArrowColor = System.Drawing.Color.Black;
      this.graphicArrow3.ArrowHeadLength = 10;
      this.graphicArrow3.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Class;
      this.graphicArrow3.ArrowHeadWidth = 9;
      this.graphicArrow3.ArrowLabel = null;
      this.graphicArrow3.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
      this.graphicArrow3.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Head;
      this.graphicArrow3.ArrowWidth = 1;
      resources.ApplyResources(this.graphicArrow3, "graphicArrow3");
      this.graphicArrow3.BackColor = System.Drawing.Color.Transparent;
      this.graphicArrow3.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow3.Image")));
      this.graphicArrow3.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Middle;
      this.graphicArrow3.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Middle;
      this.graphicArrow3.Name = "graphicArrow3";
      this.graphicArrow3.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
      // 
      // graphicArrow1
      // 
      this.graphicArrow1.ArrowColor = System.Drawing.Color.Black;
      this.graphicArrow1.ArrowHeadLength = 10;
      this.graphicArrow1.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Class;
      this.graphicArrow1.ArrowHeadWidth = 9;
      this.graphicArrow1.ArrowLabel = null;
      this.graphicArrow1.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Vertical;
      this.graphicArrow1.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Head;
      this.graphicArrow1.ArrowWidth = 1;
      resources.ApplyResources(this.graphicArrow1, "graphicArrow1");
      this.graphicArrow1.BackColor = System.Drawing.Color.Transparent;
      this.graphicArrow1.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow1.Image")));
      this.graphicArrow1.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Middle;
      this.graphicArrow1.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Middle;
      this.graphicArrow1.Name = "graphicArrow1";
      this.graphicArrow1.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
      // 
      // graphicFrame1
      // 
      this.graphicFrame1.FrameColor = System.Drawing.Color.Black;
      this.graphicFrame1.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Line;
      this.graphicFrame1.FrameText = "x";
      resources.ApplyResources(this.graphicFrame1, "graphicFrame1");
      this.graphicFrame1.Name = "graphicFrame1";
      this.graphicFrame1.ShowCross = false;
      // 
      // panel16
      // 
      this.panel16.BackColor = System.Drawing.SystemColors.Control;
      this.panel16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panel16.Controls.Add(this.label2);
      this.panel16.Controls.Add(this.label11);
      this.panel16.Controls.Add(this.subParaFullTextBox1);
      this.panel16.Controls.Add(this.subParaFullTextBox11);
      this.panel16.Controls.Add(this.label12);
      this.panel16.Controls.Add(this.subParaFullTextBox12);
      resources.ApplyResources(this.panel16, "panel16");
      this.panel16.Name = "panel16";
      // 
      // label2
      // 
      resources.ApplyResources(this.label2, "label2");
      this.label2.Name = "label2";
      // 
      // label11
      // 
      resources.ApplyResources(this.label11, "label11");
      this.label11.Name = "label11";
      // 
      // subParaFullTextBox1
      // 
      this.subParaFullTextBox1.AutoArrange = false;
      this.subParaFullTextBox1.F1Enable = true;
      this.subParaFullTextBox1.IdPara = "3051";
      this.subParaFullTextBox1.IdSubPara = "1";
      resources.ApplyResources(this.subParaFullTextBox1, "subParaFullTextBox1");
      this.subParaFullTextBox1.Name = "subParaFullTextBox1";
      this.subParaFullTextBox1.ParameterChangesDetectionEnabled = true;
      this.subParaFullTextBox1.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox1.TextBox.Dock")));
      this.subParaFullTextBox1.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox1.TextBox.Location")));
      this.subParaFullTextBox1.TextBox.Name = "textBox1";
      this.subParaFullTextBox1.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox1.TextBox.Size")));
      this.subParaFullTextBox1.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox1.TextBox.TabIndex")));
      this.subParaFullTextBox1.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox1.TextBox.TextAlign")));
      this.subParaFullTextBox1.Timer_Enabled = false;
      this.subParaFullTextBox1.ToolTipEnable = true;
      // 
      // subParaFullTextBox11
      // 
      this.subParaFullTextBox11.AutoArrange = false;
      this.subParaFullTextBox11.F1Enable = true;
      this.subParaFullTextBox11.IdPara = "3051";
      this.subParaFullTextBox11.IdSubPara = "2";
      resources.ApplyResources(this.subParaFullTextBox11, "subParaFullTextBox11");
      this.subParaFullTextBox11.Name = "subParaFullTextBox11";
      this.subParaFullTextBox11.ParameterChangesDetectionEnabled = true;
      this.subParaFullTextBox11.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox11.TextBox.Dock")));
      this.subParaFullTextBox11.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox11.TextBox.Location")));
      this.subParaFullTextBox11.TextBox.Name = "textBox1";
      this.subParaFullTextBox11.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox11.TextBox.Size")));
      this.subParaFullTextBox11.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox11.TextBox.TabIndex")));
      this.subParaFullTextBox11.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox11.TextBox.TextAlign")));
      this.subParaFullTextBox11.Timer_Enabled = false;
      this.subParaFullTextBox11.ToolTipEnable = true;
      // 
      // label12
      // 
      resources.ApplyResources(this.label12, "label12");
      this.label12.Name = "label12";
      // 
      // subParaFullTextBox12
      // 
      this.subParaFullTextBox12.AutoArrange = false;
      this.subParaFullTextBox12.F1Enable = true;
      this.subParaFullTextBox12.IdPara = "3051";
      this.subParaFullTextBox12.IdSubPara = "0";
      resources.ApplyResources(this.subParaFullTextBox12, "subParaFullTextBox12");
      this.subParaFullTextBox12.Name = "subParaFullTextBox12";
      this.subParaFullTextBox12.ParameterChangesDetectionEnabled = true;
      this.subParaFullTextBox12.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox12.TextBox.Dock")));
      this.subParaFullTextBox12.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox12.TextBox.Location")));
      this.subParaFullTextBox12.TextBox.Name = "textBox1";
      this.subParaFullTextBox12.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox12.TextBox.Size")));
      this.subParaFullTextBox12.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox12.TextBox.TabIndex")));
      this.subParaFullTextBox12.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox12.TextBox.TextAlign")));
      this.subParaFullTextBox12.Timer_Enabled = false;
      this.subParaFullTextBox12.ToolTipEnable = true;
      // 
      // graphicArrow23
      // 
      this.graphicArrow23.ArrowColor = System.Drawing.Color.Black;
      this.graphicArrow23.ArrowHeadLength = 10;
      this.graphicArrow23.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Open;
      this.graphicArrow23.ArrowHeadWidth = 9;
      this.graphicArrow23.ArrowLabel = null;
      this.graphicArrow23.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Vertical;
      this.graphicArrow23.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Head;
      this.graphicArrow23.ArrowWidth = 1;
      resources.ApplyResources(this.graphicArrow23, "graphicArrow23");
      this.graphicArrow23.BackColor = System.Drawing.Color.Transparent;
      this.graphicArrow23.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow23.Image")));
      this.graphicArrow23.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Middle;
      this.graphicArrow23.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Middle;
      this.graphicArrow23.Name = "graphicArrow23";
      this.graphicArrow23.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
      // 
      // graphicArrow22
      // 
      this.graphicArrow22.ArrowColor = System.Drawing.Color.Black;
      this.graphicArrow22.ArrowHeadLength = 10;
      this.graphicArrow22.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Class;
      this.graphicArrow22.ArrowHeadWidth = 9;
      this.graphicArrow22.ArrowLabel = null;
      this.graphicArrow22.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Vertical;
      this.graphicArrow22.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Head;
      this.graphicArrow22.ArrowWidth = 1;
      resources.ApplyResources(this.graphicArrow22, "graphicArrow22");
      this.graphicArrow22.BackColor = System.Drawing.Color.Transparent;
      this.graphicArrow22.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow22.Image")));
      this.graphicArrow22.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Middle;
      this.graphicArrow22.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Middle;
      this.graphicArrow22.Name = "graphicArrow22";
      this.graphicArrow22.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
      // 
      // graphicArrow21
      // 
      this.graphicArrow21.ArrowColor = System.Drawing.Color.Black;
      this.graphicArrow21.ArrowHeadLength = 10;
      this.graphicArrow21.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Arrow;
      this.graphicArrow21.ArrowHeadWidth = 9;
      this.graphicArrow21.ArrowLabel = null;
      this.graphicArrow21.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
      this.graphicArrow21.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Head;
      this.graphicArrow21.ArrowWidth = 1;
      resources.ApplyResources(this.graphicArrow21, "graphicArrow21");
      this.graphicArrow21.BackColor = System.Drawing.Color.Transparent;
      this.graphicArrow21.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow21.Image")));
      this.graphicArrow21.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Middle;
      this.graphicArrow21.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Middle;
      this.graphicArrow21.Name = "graphicArrow21";
      this.graphicArrow21.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
      // 
      // graphicArrow20
      // 
      this.graphicArrow20.ArrowColor = System.Drawing.Color.Black;
      this.graphicArrow20.ArrowHeadLength = 10;
      this.graphicArrow20.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Arrow;
      this.graphicArrow20.ArrowHeadWidth = 9;
      this.graphicArrow20.ArrowLabel = null;
      this.graphicArrow20.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
      this.graphicArrow20.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Head;
      this.graphicArrow20.ArrowWidth = 1;
      resources.ApplyResources(this.graphicArrow20, "graphicArrow20");
      this.graphicArrow20.BackColor = System.Drawing.Color.Transparent;
      this.graphicArrow20.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow20.Image")));
      this.graphicArrow20.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Middle;
      this.graphicArrow20.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Middle;
      this.graphicArrow20.Name = "graphicArrow20";
      this.graphicArrow20.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
      // 
      // graphicArrow11
      // 
      this.graphicArrow11.ArrowColor = System.Drawing.Color.Black;
      this.graphicArrow11.ArrowHeadLength = 10;
      this.graphicArrow11.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Open;
      this.graphicArrow11.ArrowHeadWidth = 9;
      this.graphicArrow11.ArrowLabel = null;
      this.graphicArrow11.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
      this.graphicArrow11.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Head;
      this.graphicArrow11.ArrowWidth = 1;
      resources.ApplyResources(this.graphicArrow11, "graphicArrow11");
      this.graphicArrow11.BackColor = System.Drawing.Color.Transparent;
      this.graphicArrow11.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow11.Image")));
      this.graphicArrow11.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Middle;
      this.graphicArrow11.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Middle;
      this.graphicArrow11.Name = "graphicArrow11";
      this.graphicArrow11.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
      // 
      // label4
      // 
      resources.ApplyResources(this.label4, "label4");
      this.label4.Name = "label4";
      // 
      // graphicArrow19
      // 
      this.graphicArrow19.ArrowColor = System.Drawing.Color.Black;
      this.graphicArrow19.ArrowHeadLength = 10;
      this.graphicArrow19.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Arrow;
      this.graphicArrow19.ArrowHeadWidth = 9;
      this.graphicArrow19.ArrowLabel = null;
      this.graphicArrow19.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
      this.graphicArrow19.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Head;
      this.graphicArrow19.ArrowWidth = 1;
      resources.ApplyResources(this.graphicArrow19, "graphicArrow19");
      this.graphicArrow19.BackColor = System.Drawing.Color.Transparent;
      this.graphicArrow19.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow19.Image")));
      this.graphicArrow19.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Middle;
      this.graphicArrow19.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Middle;
      this.graphicArrow19.Name = "graphicArrow19";
      this.graphicArrow19.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
      // 
      // graphicFrame10
      // 
      this.graphicFrame10.FrameColor = System.Drawing.Color.Black;
      this.graphicFrame10.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Line;
      this.graphicFrame10.FrameText = "-1";
      resources.ApplyResources(this.graphicFrame10, "graphicFrame10");
      this.graphicFrame10.Name = "graphicFrame10";
      this.graphicFrame10.ShowCross = false;
      // 
      // graphicArrow18
      // 
      this.graphicArrow18.ArrowColor = System.Drawing.Color.Black;
      this.graphicArrow18.ArrowHeadLength = 10;
      this.graphicArrow18.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Arrow;
      this.graphicArrow18.ArrowHeadWidth = 9;
      this.graphicArrow18.ArrowLabel = null;
      this.graphicArrow18.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
      this.graphicArrow18.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Head;
      this.graphicArrow18.ArrowWidth = 1;
      resources.ApplyResources(this.graphicArrow18, "graphicArrow18");
      this.graphicArrow18.BackColor = System.Drawing.Color.Transparent;
      this.graphicArrow18.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow18.Image")));
      this.graphicArrow18.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Middle;
      this.graphicArrow18.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Middle;
      this.graphicArrow18.Name = "graphicArrow18";
      this.graphicArrow18.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
      // 
      // graphicArrow17
      // 
      this.graphicArrow17.ArrowColor = System.Drawing.Color.Black;
      this.graphicArrow17.ArrowHeadLength = 10;
      this.graphicArrow17.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Arrow;
      this.graphicArrow17.ArrowHeadWidth = 9;
      this.graphicArrow17.ArrowLabel = null;
      this.graphicArrow17.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Vertical;
      this.graphicArrow17.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Head;
      this.graphicArrow17.ArrowWidth = 1;
      resources.ApplyResources(this.graphicArrow17, "graphicArrow17");
      this.graphicArrow17.BackColor = System.Drawing.Color.Transparent;
      this.graphicArrow17.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow17.Image")));
      this.graphicArrow17.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Middle;
      this.graphicArrow17.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Middle;
      this.graphicArrow17.Name = "graphicArrow17";
      this.graphicArrow17.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
      // 
      // graphicArrow16
      // 
      this.graphicArrow16.ArrowColor = System.Drawing.Color.Black;
      this.graphicArrow16.ArrowHeadLength = 10;
      this.graphicArrow16.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Arrow;
      this.graphicArrow16.ArrowHeadWidth = 9;
      this.graphicArrow16.ArrowLabel = null;
      this.graphicArrow16.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
      this.graphicArrow16.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Head;
      this.graphicArrow16.ArrowWidth = 1;
      resources.ApplyResources(this.graphicArrow16, "graphicArrow16");
      this.graphicArrow16.BackColor = System.Drawing.Color.Transparent;
      this.graphicArrow16.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow16.Image")));
      this.graphicArrow16.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Middle;
      this.graphicArrow16.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Middle;
      this.graphicArrow16.Name = "graphicArrow16";
      this.graphicArrow16.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
      // 
      // graphicArrow14
      // 
      this.graphicArrow14.ArrowColor = System.Drawing.Color.Black;
      this.graphicArrow14.ArrowHeadLength = 10;
      this.graphicArrow14.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Filled;
      this.graphicArrow14.ArrowHeadWidth = 9;
      this.graphicArrow14.ArrowLabel = null;
      this.graphicArrow14.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Vertical;
      this.graphicArrow14.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Head;
      this.graphicArrow14.ArrowWidth = 1;
      resources.ApplyResources(this.graphicArrow14, "graphicArrow14");
      this.graphicArrow14.BackColor = System.Drawing.Color.Transparent;
      this.graphicArrow14.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow14.Image")));
      this.graphicArrow14.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Middle;
      this.graphicArrow14.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Middle;
      this.graphicArrow14.Name = "graphicArrow14";
      this.graphicArrow14.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
      // 
      // graphicArrow10
      // 
      this.graphicArrow10.ArrowColor = System.Drawing.Color.Black;
      this.graphicArrow10.ArrowHeadLength = 10;
      this.graphicArrow10.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Class;
      this.graphicArrow10.ArrowHeadWidth = 9;
      this.graphicArrow10.ArrowLabel = null;
      this.graphicArrow10.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Vertical;
      this.graphicArrow10.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Head;
      this.graphicArrow10.ArrowWidth = 1;
      resources.ApplyResources(this.graphicArrow10, "graphicArrow10");
      this.graphicArrow10.BackColor = System.Drawing.Color.Transparent;
      this.graphicArrow10.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow10.Image")));
      this.graphicArrow10.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Middle;
      this.graphicArrow10.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Middle;
      this.graphicArrow10.Name = "graphicArrow10";
      this.graphicArrow10.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
      // 
      // graphicFrame5
      // 
      this.graphicFrame5.FrameColor = System.Drawing.Color.Black;
      this.graphicFrame5.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Line;
      this.graphicFrame5.FrameText = "x";
      resources.ApplyResources(this.graphicFrame5, "graphicFrame5");
      this.graphicFrame5.Name = "graphicFrame5";
      this.graphicFrame5.ShowCross = false;
      // 
      // graphicArrow8
      // 
      this.graphicArrow8.ArrowColor = System.Drawing.Color.Black;
      this.graphicArrow8.ArrowHeadLength = 10;
      this.graphicArrow8.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Class;
      this.graphicArrow8.ArrowHeadWidth = 9;
      this.graphicArrow8.ArrowLabel = null;
      this.graphicArrow8.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Vertical;
      this.graphicArrow8.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Head;
      this.graphicArrow8.ArrowWidth = 1;
      resources.ApplyResources(this.graphicArrow8, "graphicArrow8");
      this.graphicArrow8.BackColor = System.Drawing.Color.Transparent;
      this.graphicArrow8.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow8.Image")));
      this.graphicArrow8.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Middle;
      this.graphicArrow8.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Middle;
      this.graphicArrow8.Name = "graphicArrow8";
      this.graphicArrow8.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
      // 
      // graphicFrame4
      // 
      this.graphicFrame4.FrameColor = System.Drawing.Color.Black;
      this.graphicFrame4.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Line;
      this.graphicFrame4.FrameText = "x";
      resources.ApplyResources(this.graphicFrame4, "graphicFrame4");
      this.graphicFrame4.Name = "graphicFrame4";
      this.graphicFrame4.ShowCross = false;
      // 
      // graphicArrow7
      // 
      this.graphicArrow7.ArrowColor = System.Drawing.Color.Black;
      this.graphicArrow7.ArrowHeadLength = 10;
      this.graphicArrow7.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Arrow;
      this.graphicArrow7.ArrowHeadWidth = 9;
      this.graphicArrow7.ArrowLabel = null;
      this.graphicArrow7.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
      this.graphicArrow7.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Head;
      this.graphicArrow7.ArrowWidth = 1;
      resources.ApplyResources(this.graphicArrow7, "graphicArrow7");
      this.graphicArrow7.BackColor = System.Drawing.Color.Transparent;
      this.graphicArrow7.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow7.Image")));
      this.graphicArrow7.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Middle;
      this.graphicArrow7.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Middle;
      this.graphicArrow7.Name = "graphicArrow7";
      this.graphicArrow7.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
      // 
      // graphicArrow6
      // 
      this.graphicArrow6.ArrowColor = System.Drawing.Color.Black;
      this.graphicArrow6.ArrowHeadLength = 10;
      this.graphicArrow6.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Arrow;
      this.graphicArrow6.ArrowHeadWidth = 9;
      this.graphicArrow6.ArrowLabel = null;
      this.graphicArrow6.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
      this.graphicArrow6.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Head;
      this.graphicArrow6.ArrowWidth = 1;
      resources.ApplyResources(this.graphicArrow6, "graphicArrow6");
      this.graphicArrow6.BackColor = System.Drawing.Color.Transparent;
      this.graphicArrow6.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow6.Image")));
      this.graphicArrow6.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Middle;
      this.graphicArrow6.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Middle;
      this.graphicArrow6.Name = "graphicArrow6";
      this.graphicArrow6.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
      // 
      // graphicArrow2
      // 
      this.graphicArrow2.ArrowColor = System.Drawing.Color.Black;
      this.graphicArrow2.ArrowHeadLength = 10;
      this.graphicArrow2.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Class;
      this.graphicArrow2.ArrowHeadWidth = 9;
      this.graphicArrow2.ArrowLabel = null;
      this.graphicArrow2.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Vertical;
      this.graphicArrow2.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Head;
      this.graphicArrow2.ArrowWidth = 1;
      resources.ApplyResources(this.graphicArrow2, "graphicArrow2");
      this.graphicArrow2.BackColor = System.Drawing.Color.Transparent;
      this.graphicArrow2.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow2.Image")));
      this.graphicArrow2.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Middle;
      this.graphicArrow2.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Middle;
      this.graphicArrow2.Name = "graphicArrow2";
      this.graphicArrow2.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
      // 
      // panel7
      // 
      this.panel7.BackColor = System.Drawing.SystemColors.Control;
      this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panel7.Controls.Add(this.label17);
      this.panel7.Controls.Add(this.subParaFullTextBox4);
      resources.ApplyResources(this.panel7, "panel7");
      this.panel7.Name = "panel7";
      // 
      // label17
      // 
      resources.ApplyResources(this.label17, "label17");
      this.label17.Name = "label17";
      // 
      // subParaFullTextBox4
      // 
      this.subParaFullTextBox4.F1Enable = true;
      this.subParaFullTextBox4.IdPara = "2976";
      this.subParaFullTextBox4.IdSubPara = "3";
      resources.ApplyResources(this.subParaFullTextBox4, "subParaFullTextBox4");
      this.subParaFullTextBox4.Name = "subParaFullTextBox4";
      this.subParaFullTextBox4.ParameterChangesDetectionEnabled = true;
      this.subParaFullTextBox4.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox4.TextBox.Dock")));
      this.subParaFullTextBox4.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox4.TextBox.Location")));
      this.subParaFullTextBox4.TextBox.Name = "textBox1";
      this.subParaFullTextBox4.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox4.TextBox.Size")));
      this.subParaFullTextBox4.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox4.TextBox.TabIndex")));
      this.subParaFullTextBox4.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox4.TextBox.TextAlign")));
      this.subParaFullTextBox4.Timer_Enabled = false;
      this.subParaFullTextBox4.ToolTipEnable = true;
      // 
      // panel6
      // 
      this.panel6.BackColor = System.Drawing.SystemColors.Control;
      this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panel6.Controls.Add(this.label16);
      this.panel6.Controls.Add(this.subParaFullTextBox3);
      resources.ApplyResources(this.panel6, "panel6");
      this.panel6.Name = "panel6";
      // 
      // label16
      // 
      resources.ApplyResources(this.label16, "label16");
      this.label16.Name = "label16";
      // 
      // subParaFullTextBox3
      // 
      this.subParaFullTextBox3.F1Enable = true;
      this.subParaFullTextBox3.IdPara = "2976";
      this.subParaFullTextBox3.IdSubPara = "2";
      resources.ApplyResources(this.subParaFullTextBox3, "subParaFullTextBox3");
      this.subParaFullTextBox3.Name = "subParaFullTextBox3";
      this.subParaFullTextBox3.ParameterChangesDetectionEnabled = true;
      this.subParaFullTextBox3.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox3.TextBox.Dock")));
      this.subParaFullTextBox3.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox3.TextBox.Location")));
      this.subParaFullTextBox3.TextBox.Name = "textBox1";
      this.subParaFullTextBox3.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox3.TextBox.Size")));
      this.subParaFullTextBox3.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox3.TextBox.TabIndex")));
      this.subParaFullTextBox3.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox3.TextBox.TextAlign")));
      this.subParaFullTextBox3.Timer_Enabled = false;
      this.subParaFullTextBox3.ToolTipEnable = true;
      // 
      // panel5
      // 
      this.panel5.BackColor = System.Drawing.SystemColors.Control;
      this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panel5.Controls.Add(this.subParaUnitLabel_MaxSpeedLin);
      this.panel5.Controls.Add(this.subParaValueLabel_MaxSpeedLin);
      this.panel5.Controls.Add(this.subParaUnitLabel_MaxSpeed);
      this.panel5.Controls.Add(this.label1);
      this.panel5.Controls.Add(this.subParaValueLabel_MaxSpeed);
      this.panel5.Controls.Add(this.subParaUnitLabel2);
      this.panel5.Controls.Add(this.subParaValueLabel2);
      resources.ApplyResources(this.panel5, "panel5");
      this.panel5.Name = "panel5";
      // 
      // subParaUnitLabel_MaxSpeedLin
      // 
      this.subParaUnitLabel_MaxSpeedLin.AutoEllipsis = true;
      this.subParaUnitLabel_MaxSpeedLin.F1Enable = true;
      this.subParaUnitLabel_MaxSpeedLin.IdPara = "2994";
      this.subParaUnitLabel_MaxSpeedLin.IdSubPara = "0";
      this.subParaUnitLabel_MaxSpeedLin.Label.AutoEllipsis = true;
      this.subParaUnitLabel_MaxSpeedLin.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaUnitLabel_MaxSpeedLin.Label.Dock")));
      this.subParaUnitLabel_MaxSpeedLin.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaUnitLabel_MaxSpeedLin.Label.ImeMode")));
      this.subParaUnitLabel_MaxSpeedLin.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaUnitLabel_MaxSpeedLin.Label.Location")));
      this.subParaUnitLabel_MaxSpeedLin.Label.Name = "label1";
      this.subParaUnitLabel_MaxSpeedLin.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaUnitLabel_MaxSpeedLin.Label.Size")));
      this.subParaUnitLabel_MaxSpeedLin.Label.TabIndex = ((int)(resources.GetObject("subParaUnitLabel_MaxSpeedLin.Label.TabIndex")));
      this.subParaUnitLabel_MaxSpeedLin.Label.Text = resources.GetString("subParaUnitLabel_MaxSpeedLin.Label.Text");
      resources.ApplyResources(this.subParaUnitLabel_MaxSpeedLin, "subParaUnitLabel_MaxSpeedLin");
      this.subParaUnitLabel_MaxSpeedLin.Name = "subParaUnitLabel_MaxSpeedLin";
      this.subParaUnitLabel_MaxSpeedLin.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      this.subParaUnitLabel_MaxSpeedLin.ToolTipEnable = true;
      // 
      // subParaValueLabel_MaxSpeedLin
      // 
      this.subParaValueLabel_MaxSpeedLin.AutoEllipsis = true;
      this.subParaValueLabel_MaxSpeedLin.F1Enable = true;
      this.subParaValueLabel_MaxSpeedLin.IdPara = "2994";
      this.subParaValueLabel_MaxSpeedLin.IdSubPara = "0";
      this.subParaValueLabel_MaxSpeedLin.Label.AutoEllipsis = true;
      this.subParaValueLabel_MaxSpeedLin.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel_MaxSpeedLin.Label.Dock")));
      this.subParaValueLabel_MaxSpeedLin.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel_MaxSpeedLin.Label.ImeMode")));
      this.subParaValueLabel_MaxSpeedLin.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel_MaxSpeedLin.Label.Location")));
      this.subParaValueLabel_MaxSpeedLin.Label.Name = "label1";
      this.subParaValueLabel_MaxSpeedLin.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel_MaxSpeedLin.Label.Size")));
      this.subParaValueLabel_MaxSpeedLin.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel_MaxSpeedLin.Label.TabIndex")));
      this.subParaValueLabel_MaxSpeedLin.Label.Text = resources.GetString("subParaValueLabel_MaxSpeedLin.Label.Text");
      this.subParaValueLabel_MaxSpeedLin.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel_MaxSpeedLin.Label.TextAlign")));
      resources.ApplyResources(this.subParaValueLabel_MaxSpeedLin, "subParaValueLabel_MaxSpeedLin");
      this.subParaValueLabel_MaxSpeedLin.Mask = "FFFFFFFFFFFFFFFFh";
      this.subParaValueLabel_MaxSpeedLin.Name = "subParaValueLabel_MaxSpeedLin";
      this.subParaValueLabel_MaxSpeedLin.TextAlign = System.Drawing.ContentAlignment.TopRight;
      this.subParaValueLabel_MaxSpeedLin.ToolTipEnable = true;
      // 
      // subParaUnitLabel_MaxSpeed
      // 
      this.subParaUnitLabel_MaxSpeed.AutoEllipsis = true;
      this.subParaUnitLabel_MaxSpeed.F1Enable = true;
      this.subParaUnitLabel_MaxSpeed.IdPara = "2958";
      this.subParaUnitLabel_MaxSpeed.IdSubPara = "0";
      this.subParaUnitLabel_MaxSpeed.Label.AutoEllipsis = true;
      this.subParaUnitLabel_MaxSpeed.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaUnitLabel_MaxSpeed.Label.Dock")));
      this.subParaUnitLabel_MaxSpeed.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaUnitLabel_MaxSpeed.Label.ImeMode")));
      this.subParaUnitLabel_MaxSpeed.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaUnitLabel_MaxSpeed.Label.Location")));
      this.subParaUnitLabel_MaxSpeed.Label.Name = "label1";
      this.subParaUnitLabel_MaxSpeed.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaUnitLabel_MaxSpeed.Label.Size")));
      this.subParaUnitLabel_MaxSpeed.Label.TabIndex = ((int)(resources.GetObject("subParaUnitLabel_MaxSpeed.Label.TabIndex")));
      this.subParaUnitLabel_MaxSpeed.Label.Text = resources.GetString("subParaUnitLabel_MaxSpeed.Label.Text");
      resources.ApplyResources(this.subParaUnitLabel_MaxSpeed, "subParaUnitLabel_MaxSpeed");
      this.subParaUnitLabel_MaxSpeed.Name = "subParaUnitLabel_MaxSpeed";
      this.subParaUnitLabel_MaxSpeed.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      this.subParaUnitLabel_MaxSpeed.ToolTipEnable = true;
      // 
      // label1
      // 
      resources.ApplyResources(this.label1, "label1");
      this.label1.Name = "label1";
      // 
      // subParaValueLabel_MaxSpeed
      // 
      this.subParaValueLabel_MaxSpeed.AutoEllipsis = true;
      this.subParaValueLabel_MaxSpeed.F1Enable = true;
      this.subParaValueLabel_MaxSpeed.IdPara = "2958";
      this.subParaValueLabel_MaxSpeed.IdSubPara = "0";
      this.subParaValueLabel_MaxSpeed.Label.AutoEllipsis = true;
      this.subParaValueLabel_MaxSpeed.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel_MaxSpeed.Label.Dock")));
      this.subParaValueLabel_MaxSpeed.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel_MaxSpeed.Label.ImeMode")));
      this.subParaValueLabel_MaxSpeed.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel_MaxSpeed.Label.Location")));
      this.subParaValueLabel_MaxSpeed.Label.Name = "label1";
      this.subParaValueLabel_MaxSpeed.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel_MaxSpeed.Label.Size")));
      this.subParaValueLabel_MaxSpeed.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel_MaxSpeed.Label.TabIndex")));
      this.subParaValueLabel_MaxSpeed.Label.Text = resources.GetString("subParaValueLabel_MaxSpeed.Label.Text");
      this.subParaValueLabel_MaxSpeed.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel_MaxSpeed.Label.TextAlign")));
      resources.ApplyResources(this.subParaValueLabel_MaxSpeed, "subParaValueLabel_MaxSpeed");
      this.subParaValueLabel_MaxSpeed.Mask = "FFFFFFFFFFFFFFFFh";
      this.subParaValueLabel_MaxSpeed.Name = "subParaValueLabel_MaxSpeed";
      this.subParaValueLabel_MaxSpeed.TextAlign = System.Drawing.ContentAlignment.TopRight;
      this.subParaValueLabel_MaxSpeed.ToolTipEnable = true;
      // 
      // subParaUnitLabel2
      // 
      this.subParaUnitLabel2.AutoEllipsis = true;
      this.subParaUnitLabel2.F1Enable = true;
      this.subParaUnitLabel2.IdPara = "2958";
      this.subParaUnitLabel2.IdSubPara = "3";
      this.subParaUnitLabel2.Label.AutoEllipsis = true;
      this.subParaUnitLabel2.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaUnitLabel2.Label.Dock")));
      this.subParaUnitLabel2.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaUnitLabel2.Label.ImeMode")));
      this.subParaUnitLabel2.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaUnitLabel2.Label.Location")));
      this.subParaUnitLabel2.Label.Name = "label1";
      this.subParaUnitLabel2.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaUnitLabel2.Label.Size")));
      this.subParaUnitLabel2.Label.TabIndex = ((int)(resources.GetObject("subParaUnitLabel2.Label.TabIndex")));
      this.subParaUnitLabel2.Label.Text = resources.GetString("subParaUnitLabel2.Label.Text");
      resources.ApplyResources(this.subParaUnitLabel2, "subParaUnitLabel2");
      this.subParaUnitLabel2.Name = "subParaUnitLabel2";
      this.subParaUnitLabel2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      this.subParaUnitLabel2.ToolTipEnable = true;
      // 
      // subParaValueLabel2
      // 
      this.subParaValueLabel2.AutoEllipsis = true;
      this.subParaValueLabel2.F1Enable = true;
      this.subParaValueLabel2.IdPara = "2958";
      this.subParaValueLabel2.IdSubPara = "3";
      this.subParaValueLabel2.Label.AutoEllipsis = true;
      this.subParaValueLabel2.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel2.Label.Dock")));
      this.subParaValueLabel2.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel2.Label.ImeMode")));
      this.subParaValueLabel2.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel2.Label.Location")));
      this.subParaValueLabel2.Label.Name = "label1";
      this.subParaValueLabel2.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel2.Label.Size")));
      this.subParaValueLabel2.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel2.Label.TabIndex")));
      this.subParaValueLabel2.Label.Text = resources.GetString("subParaValueLabel2.Label.Text");
      this.subParaValueLabel2.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel2.Label.TextAlign")));
      resources.ApplyResources(this.subParaValueLabel2, "subParaValueLabel2");
      this.subParaValueLabel2.Mask = "FFFFFFFFFFFFFFFFh";
      this.subParaValueLabel2.Name = "subParaValueLabel2";
      this.subParaValueLabel2.TextAlign = System.Drawing.ContentAlignment.TopRight;
      this.subParaValueLabel2.ToolTipEnable = true;
      // 
      // panel4
      // 
      this.panel4.BackColor = System.Drawing.SystemColors.Control;
      this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panel4.Controls.Add(this.label15);
      this.panel4.Controls.Add(this.subParaFullTextBox2);
      resources.ApplyResources(this.panel4, "panel4");
      this.panel4.Name = "panel4";
      // 
      // label15
      // 
      resources.ApplyResources(this.label15, "label15");
      this.label15.Name = "label15";
      // 
      // subParaFullTextBox2
      // 
      this.subParaFullTextBox2.F1Enable = true;
      this.subParaFullTextBox2.IdPara = "2968";
      this.subParaFullTextBox2.IdSubPara = "0";
      resources.ApplyResources(this.subParaFullTextBox2, "subParaFullTextBox2");
      this.subParaFullTextBox2.Name = "subParaFullTextBox2";
      this.subParaFullTextBox2.ParameterChangesDetectionEnabled = true;
      this.subParaFullTextBox2.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox2.TextBox.Dock")));
      this.subParaFullTextBox2.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox2.TextBox.Location")));
      this.subParaFullTextBox2.TextBox.Name = "textBox1";
      this.subParaFullTextBox2.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox2.TextBox.Size")));
      this.subParaFullTextBox2.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox2.TextBox.TabIndex")));
      this.subParaFullTextBox2.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox2.TextBox.TextAlign")));
      this.subParaFullTextBox2.Timer_Enabled = false;
      this.subParaFullTextBox2.ToolTipEnable = true;
      // 
      // panel2
      // 
      this.panel2.BackColor = System.Drawing.SystemColors.Control;
      this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panel2.Controls.Add(this.subParaUnitLabel_RatedSpeedLin);
      this.panel2.Controls.Add(this.subParaValueLabel_RatedSpeedLin);
      this.panel2.Controls.Add(this.label13);
      this.panel2.Controls.Add(this.subParaUnitLabel_RatedSpeed);
      this.panel2.Controls.Add(this.subParaValueLabel_RatedSpeed);
      resources.ApplyResources(this.panel2, "panel2");
      this.panel2.Name = "panel2";
      // 
      // subParaUnitLabel_RatedSpeedLin
      // 
      this.subParaUnitLabel_RatedSpeedLin.AutoEllipsis = true;
      this.subParaUnitLabel_RatedSpeedLin.F1Enable = true;
      this.subParaUnitLabel_RatedSpeedLin.IdPara = "2991";
      this.subParaUnitLabel_RatedSpeedLin.IdSubPara = "1";
      this.subParaUnitLabel_RatedSpeedLin.Label.AutoEllipsis = true;
      this.subParaUnitLabel_RatedSpeedLin.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaUnitLabel_RatedSpeedLin.Label.Dock")));
      this.subParaUnitLabel_RatedSpeedLin.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaUnitLabel_RatedSpeedLin.Label.ImeMode")));
      this.subParaUnitLabel_RatedSpeedLin.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaUnitLabel_RatedSpeedLin.Label.Location")));
      this.subParaUnitLabel_RatedSpeedLin.Label.Name = "label1";
      this.subParaUnitLabel_RatedSpeedLin.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaUnitLabel_RatedSpeedLin.Label.Size")));
      this.subParaUnitLabel_RatedSpeedLin.Label.TabIndex = ((int)(resources.GetObject("subParaUnitLabel_RatedSpeedLin.Label.TabIndex")));
      this.subParaUnitLabel_RatedSpeedLin.Label.Text = resources.GetString("subParaUnitLabel_RatedSpeedLin.Label.Text");
      resources.ApplyResources(this.subParaUnitLabel_RatedSpeedLin, "subParaUnitLabel_RatedSpeedLin");
      this.subParaUnitLabel_RatedSpeedLin.Name = "subParaUnitLabel_RatedSpeedLin";
      this.subParaUnitLabel_RatedSpeedLin.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      this.subParaUnitLabel_RatedSpeedLin.ToolTipEnable = true;
      // 
      // subParaValueLabel_RatedSpeedLin
      // 
      this.subParaValueLabel_RatedSpeedLin.AutoEllipsis = true;
      this.subParaValueLabel_RatedSpeedLin.F1Enable = true;
      this.subParaValueLabel_RatedSpeedLin.IdPara = "2991";
      this.subParaValueLabel_RatedSpeedLin.IdSubPara = "1";
      this.subParaValueLabel_RatedSpeedLin.Label.AutoEllipsis = true;
      this.subParaValueLabel_RatedSpeedLin.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel_RatedSpeedLin.Label.Dock")));
      this.subParaValueLabel_RatedSpeedLin.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel_RatedSpeedLin.Label.ImeMode")));
      this.subParaValueLabel_RatedSpeedLin.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel_RatedSpeedLin.Label.Location")));
      this.subParaValueLabel_RatedSpeedLin.Label.Name = "label1";
      this.subParaValueLabel_RatedSpeedLin.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel_RatedSpeedLin.Label.Size")));
      this.subParaValueLabel_RatedSpeedLin.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel_RatedSpeedLin.Label.TabIndex")));
      this.subParaValueLabel_RatedSpeedLin.Label.Text = resources.GetString("subParaValueLabel_RatedSpeedLin.Label.Text");
      this.subParaValueLabel_RatedSpeedLin.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel_RatedSpeedLin.Label.TextAlign")));
      resources.ApplyResources(this.subParaValueLabel_RatedSpeedLin, "subParaValueLabel_RatedSpeedLin");
      this.subParaValueLabel_RatedSpeedLin.Mask = "FFFFFFFFFFFFFFFFh";
      this.subParaValueLabel_RatedSpeedLin.Name = "subParaValueLabel_RatedSpeedLin";
      this.subParaValueLabel_RatedSpeedLin.TextAlign = System.Drawing.ContentAlignment.TopRight;
      this.subParaValueLabel_RatedSpeedLin.ToolTipEnable = true;
      // 
      // label13
      // 
      resources.ApplyResources(this.label13, "label13");
      this.label13.Name = "label13";
      // 
      // subParaUnitLabel_RatedSpeed
      // 
      this.subParaUnitLabel_RatedSpeed.AutoEllipsis = true;
      this.subParaUnitLabel_RatedSpeed.F1Enable = true;
      this.subParaUnitLabel_RatedSpeed.IdPara = "2964";
      this.subParaUnitLabel_RatedSpeed.IdSubPara = "2";
      this.subParaUnitLabel_RatedSpeed.Label.AutoEllipsis = true;
      this.subParaUnitLabel_RatedSpeed.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaUnitLabel_RatedSpeed.Label.Dock")));
      this.subParaUnitLabel_RatedSpeed.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaUnitLabel_RatedSpeed.Label.ImeMode")));
      this.subParaUnitLabel_RatedSpeed.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaUnitLabel_RatedSpeed.Label.Location")));
      this.subParaUnitLabel_RatedSpeed.Label.Name = "label1";
      this.subParaUnitLabel_RatedSpeed.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaUnitLabel_RatedSpeed.Label.Size")));
      this.subParaUnitLabel_RatedSpeed.Label.TabIndex = ((int)(resources.GetObject("subParaUnitLabel_RatedSpeed.Label.TabIndex")));
      this.subParaUnitLabel_RatedSpeed.Label.Text = resources.GetString("subParaUnitLabel_RatedSpeed.Label.Text");
      resources.ApplyResources(this.subParaUnitLabel_RatedSpeed, "subParaUnitLabel_RatedSpeed");
      this.subParaUnitLabel_RatedSpeed.Name = "subParaUnitLabel_RatedSpeed";
      this.subParaUnitLabel_RatedSpeed.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      this.subParaUnitLabel_RatedSpeed.ToolTipEnable = true;
      // 
      // subParaValueLabel_RatedSpeed
      // 
      this.subParaValueLabel_RatedSpeed.AutoEllipsis = true;
      this.subParaValueLabel_RatedSpeed.F1Enable = true;
      this.subParaValueLabel_RatedSpeed.IdPara = "2964";
      this.subParaValueLabel_RatedSpeed.IdSubPara = "2";
      this.subParaValueLabel_RatedSpeed.Label.AutoEllipsis = true;
      this.subParaValueLabel_RatedSpeed.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel_RatedSpeed.Label.Dock")));
      this.subParaValueLabel_RatedSpeed.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel_RatedSpeed.Label.ImeMode")));
      this.subParaValueLabel_RatedSpeed.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel_RatedSpeed.Label.Location")));
      this.subParaValueLabel_RatedSpeed.Label.Name = "label1";
      this.subParaValueLabel_RatedSpeed.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel_RatedSpeed.Label.Size")));
      this.subParaValueLabel_RatedSpeed.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel_RatedSpeed.Label.TabIndex")));
      this.subParaValueLabel_RatedSpeed.Label.Text = resources.GetString("subParaValueLabel_RatedSpeed.Label.Text");
      this.subParaValueLabel_RatedSpeed.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel_RatedSpeed.Label.TextAlign")));
      resources.ApplyResources(this.subParaValueLabel_RatedSpeed, "subParaValueLabel_RatedSpeed");
      this.subParaValueLabel_RatedSpeed.Mask = "FFFFFFFFFFFFFFFFh";
      this.subParaValueLabel_RatedSpeed.Name = "subParaValueLabel_RatedSpeed";
      this.subParaValueLabel_RatedSpeed.TextAlign = System.Drawing.ContentAlignment.TopRight;
      this.subParaValueLabel_RatedSpeed.ToolTipEnable = true;
      // 
      // timer_ActivateAllowedChecker
      // 
      this.timer_ActivateAllowedChecker.Interval = 1000;
      this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
      // 
      // subParaFullTextBox5
      // 
      this.subParaFullTextBox5.F1Enable = true;
      this.subParaFullTextBox5.IdPara = "2964";
      this.subParaFullTextBox5.IdSubPara = "18";
      resources.ApplyResources(this.subParaFullTextBox5, "subParaFullTextBox5");
      this.subParaFullTextBox5.Name = "subParaFullTextBox5";
      this.subParaFullTextBox5.ParameterChangesDetectionEnabled = true;
      this.subParaFullTextBox5.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox5.TextBox.Dock")));
      this.subParaFullTextBox5.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox5.TextBox.Location")));
      this.subParaFullTextBox5.TextBox.Name = "textBox1";
      this.subParaFullTextBox5.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox5.TextBox.Size")));
      this.subParaFullTextBox5.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox5.TextBox.TabIndex")));
      this.subParaFullTextBox5.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox5.TextBox.TextAlign")));
      this.subParaFullTextBox5.Timer_Enabled = false;
      this.subParaFullTextBox5.ToolTipEnable = true;
      // 
      // x2LimitsSpeed
      // 
      this.Controls.Add(this.panel1);
      this.Controls.Add(this.paraView1);
      this.Description = "Limits for speed and positioning control.";
      this.DesignedBy = "Jonas Berger";
      this.DesignedFor = "ServoOne CM";
      this.Guid = new System.Guid("afe560d5-10d8-4156-b3c7-a40673289866");
      this.Name = "x2LimitsSpeed";
      resources.ApplyResources(this, "$this");
      this.Controls.SetChildIndex(this.paraView1, 0);
      this.Controls.SetChildIndex(this.panel1, 0);
      this.panel1.ResumeLayout(false);
      this.panel3.ResumeLayout(false);
      this.panel16.ResumeLayout(false);
      this.panel7.ResumeLayout(false);
      this.panel6.ResumeLayout(false);
      this.panel5.ResumeLayout(false);
      this.panel4.ResumeLayout(false);
      this.panel2.ResumeLayout(false);
      this.ResumeLayout(false);

    }
    #endregion
    #endregion
    #endregion
    /// <summary>
    /// Generic parameter numbers that are translated per axis through AxisParaID before they are
    /// read.
    /// </summary>
    public enum ParameterList : int
    {
      MotIsLinear = 2990,
    }
  }
}
