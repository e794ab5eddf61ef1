/*
 * Builds an entry mask whose controls are tied to drive parameters by id and subindex, and greys
 * out groups of them based on two combo box values. The parameterised constructors run init, which
 * wires the ParaView, wraps the form timer in a timer controller, starts it and applies the enable
 * rules once. Every 500 ms a tick stops the controller, reapplies ControlSelection and restarts
 * it, so the enable state follows the current combo box values. When the ParaView shuts down, the
 * controller is stopped and cleared, which ends the tick loop.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.DigitalScope;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Tools;

namespace Vendor.DriveServiceTool.SO8.HF.Visualization
{
  /// <summary>
  /// Entry mask for the HF current limit controller.
  /// </summary>
  public class HF_CurrentLimitController : SignedAppli
  {
    /// <summary>
    /// Wraps timer_ActivateAllowedChecker. It is null before init and after the ParaView shuts
    /// down, and both the tick handler and the shutdown handler test for that.
    /// </summary>
    private ITimerController ActivateAllowedTimer = null;

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.Container components = null;
    private ParaView            paraView1;
    private Panel               panel1;
    private Label label6;
    private Label label5;
    private Label label4;
    private CallParaAppli_Button callParaAppli_Button3;
    private Label label12;
    private Label label11;
    private SubParaFullTextBox subParaFullTextBox5;
    private Label label10;
    private SubParaFullTextBox subParaFullTextBox4;
    private Label label9;
    private SubParaFullTextBox subParaFullTextBox1;
    private SubParaComboBox subParaComboBox2;
    private Label label2;
    private SubParaComboBox subParaComboBox1;
    private Label label1;
    private Label label17;
    private SubParaFullTextBox subParaFullTextBox8;
    private Label label8;
    private Label label16;
    private SubParaFullTextBox subParaFullTextBox3;
    private Label label20;
    private SubParaFullTextBox subParaFullTextBox11;
    private Label label21;
    private Label label19;
    private SubParaFullTextBox subParaFullTextBox10;
    private Label label18;
    private SubParaFullTextBox subParaFullTextBox9;
    private System.Windows.Forms.Timer timer_ActivateAllowedChecker;

    #region Constructors

    /// <summary>
    /// Only sets the identity fields and builds the controls. init is not called, so no timer runs
    /// and the ParaView is not wired.
    /// </summary>
    public HF_CurrentLimitController()
    {
      #region From Template

        base.Guid = new Guid( "40308160-3941-4139-89df-965f10dc10e3" );
        Description = "HF current limit controller entry mask";
        DesignedBy = "Alex Sample";
        DesignedFor = "ServoOne HF";

      #endregion
      

      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();
    }

    public HF_CurrentLimitController( IDmObject group )
    : base( group )
    {
      init();
    }

    /// <summary>
    /// args[0] picks the group through Project.ChildAt, so an empty array throws before the base
    /// constructor runs.
    /// </summary>
    public HF_CurrentLimitController( string[] args )
    : this( Project.ChildAt( args[0] ) )
    {
    }

    private void init()
    {
      // Must run first, because paraView1 and the timer exist only after InitializeComponent.
      InitializeComponent();

      ParaView    = paraView1;
      paraView1.ParentControl = this;
      paraView1.AfterShutDown += paraView1_AfterShutDown;

      ActivateAllowedTimer        = Service.GetTimerController( timer_ActivateAllowedChecker, this );

      ActivateAllowedTimer.Start();
      // Applies the enable rules at once instead of waiting up to 500 ms for the first tick.
      ControlSelection();
    }

    #endregion
 
    #region Form display methods and event callbacks
    
    // Call back method AFTER paraview was shutted down
    private void paraView1_AfterShutDown( IParaView view )
    {
      if( ActivateAllowedTimer != null )
      {
        ActivateAllowedTimer.Stop();
        // A null field makes later ticks return at once and keeps the tick handler's finally block
        // from restarting the timer.
        ActivateAllowedTimer = null;
      }
    } // paraView1_AfterShutDown

    private void ControlSelection()
    {
      bool lim_ctrl_en, Imax1_en, Imax1_act, ImaxCont_en, ImaxCont_act, 
        Therm_en, Therm_act, AbsImax2_act, Imax2_en, Imax2_act;

      // Until both combo boxes have their parameters, the controls keep their designer state.
      if( subParaComboBox1.SubPara == null || subParaComboBox2.SubPara == null )
        return;

      // Convert.ToInt32 rounds the double to the nearest integer, with ties going to even. So 0.4
      // and 0.5 both give 0 (disabled), while 0.6 gives 1.
      int sel_sens = Convert.ToInt32( subParaComboBox1.SubPara.DirectAsDouble );

      if( sel_sens==0 )  // disable
      {
        lim_ctrl_en   = false;
        Imax1_en      = false;
        Imax1_act     = false;     
        ImaxCont_en   = false;
        ImaxCont_act  = false;
        Therm_en      = false;
        Therm_act     = false;
        AbsImax2_act  = false;   
        Imax2_en      = false;
        Imax2_act     = false;
      }   
      else  // some sensor selected 
      {   
        lim_ctrl_en   = true;
        Imax1_en      = true;
        Imax1_act     = true;
        ImaxCont_en   = true;
        ImaxCont_act  = true;
        Therm_en      = true;
        Therm_act     = true;
        AbsImax2_act  = true;
        Imax2_en      = true;
        Imax2_act     = true;

        int sel_trend = Convert.ToInt32( subParaComboBox2.SubPara.DirectAsDouble );

        // Example: sensor 3 with trend 2 enables everything. Sensor 3 with trend 0 or 5 enables
        // everything except label12 and callParaAppli_Button3.
        switch( sel_trend )
        {
          case 0: // disable
            Therm_act = false;
            break;

          case 1:
          case 2:
            Therm_act = true;
            break;

          default: // others
            Therm_act = false;
            break;
        }
      }

      // label1 and subParaComboBox1 are never changed here, so the sensor choice stays editable
      // when everything else is greyed out.
      label2.Enabled = lim_ctrl_en;
      subParaComboBox2.Enabled = lim_ctrl_en;

      label10.Enabled = Imax1_en;
      subParaFullTextBox4.Enabled = Imax1_en;
      label5.Enabled = Imax1_en;

      label11.Enabled = ImaxCont_en;
      subParaFullTextBox5.Enabled = ImaxCont_en;
      label6.Enabled = ImaxCont_en;

      label16.Enabled = Therm_en;
      subParaFullTextBox3.Enabled = Therm_en;
      label8.Enabled = Therm_en;

      label12.Enabled = Therm_act;
      callParaAppli_Button3.Enabled = Therm_act;

      label17.Enabled = AbsImax2_act;
      subParaFullTextBox8.Enabled = AbsImax2_act;

      label18.Enabled = Imax2_act;
      subParaFullTextBox9.Enabled = Imax2_act;
      label19.Enabled = Imax2_act;
      subParaFullTextBox10.Enabled = Imax2_act;
      label4.Enabled = Imax2_act;

      label20.Enabled = Imax2_en;
      subParaFullTextBox11.Enabled = Imax2_en;
      label21.Enabled = Imax2_en;

      label9.Enabled = Imax1_act;
      subParaFullTextBox1.Enabled = Imax1_act;
    } // ControlSelection

    private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
    {
      // Goes on only when Stop() returns true. The timer therefore stays halted while
      // ControlSelection and any exception dialog run.
      if( ActivateAllowedTimer == null || ActivateAllowedTimer.Stop() == false )
        return;

      try
      {
        ControlSelection();
      }
      catch( Exception ex )
      {
        Service.ShowException( ex, this );
      }
      finally
      {
        // Restarts only if the ParaView has not shut down in the meantime, since shutdown sets the
        // field to null.
        if( ActivateAllowedTimer != null )
          ActivateAllowedTimer.Start();
      }
    } // timer_ActivateAllowedChecker_Tick
    #endregion

    #region Dispose
    protected override void Dispose( bool disposing )
    {
      // components owns timer_ActivateAllowedChecker, so disposing it also disposes the timer.
      if( disposing && components != null)
        components.Dispose();

      base.Dispose( disposing );
    }
    #endregion

    #region Windows generated code

    #region Component Designer generated code

    /// <summary>
    /// Binds each SubPara control to a parameter id and subindex, sets the timer to 500 ms and
    /// hooks its Tick handler. The last SetChildIndex call leaves panel1 at index 0, ahead of
    /// paraView1.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HF_CurrentLimitController));
      this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
      this.panel1 = new System.Windows.Forms.Panel();
      this.label20 = new System.Windows.Forms.Label();
      this.subParaFullTextBox11 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
      this.label21 = new System.Windows.Forms.Label();
      this.label19 = new System.Windows.Forms.Label();
      this.subParaFullTextBox10 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
      this.label18 = new System.Windows.Forms.Label();
      this.subParaFullTextBox9 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
      this.label17 = new System.Windows.Forms.Label();
      this.subParaFullTextBox8 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
      this.label8 = new System.Windows.Forms.Label();
      this.label16 = new System.Windows.Forms.Label();
      this.subParaFullTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
      this.label6 = new System.Windows.Forms.Label();
      this.label5 = new System.Windows.Forms.Label();
      this.label4 = new System.Windows.Forms.Label();
      this.callParaAppli_Button3 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
      this.label12 = new System.Windows.Forms.Label();
      this.label11 = new System.Windows.Forms.Label();
      this.subParaFullTextBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
      this.label10 = new System.Windows.Forms.Label();
      this.subParaFullTextBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
      this.label9 = new System.Windows.Forms.Label();
      this.subParaFullTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
      this.subParaComboBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
      this.label2 = new System.Windows.Forms.Label();
      this.subParaComboBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
      this.label1 = new System.Windows.Forms.Label();
      this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
      this.panel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // paraView1
      // 
      resources.ApplyResources(this.paraView1, "paraView1");
      this.paraView1.BackColor = System.Drawing.Color.Red;
      this.paraView1.Name = "paraView1";
      // 
      // panel1
      // 
      resources.ApplyResources(this.panel1, "panel1");
      this.panel1.Controls.Add(this.label20);
      this.panel1.Controls.Add(this.subParaFullTextBox11);
      this.panel1.Controls.Add(this.label21);
      this.panel1.Controls.Add(this.label19);
      this.panel1.Controls.Add(this.subParaFullTextBox10);
      this.panel1.Controls.Add(this.label18);
      this.panel1.Controls.Add(this.subParaFullTextBox9);
      this.panel1.Controls.Add(this.label17);
      this.panel1.Controls.Add(this.subParaFullTextBox8);
      this.panel1.Controls.Add(this.label8);
      this.panel1.Controls.Add(this.label16);
      this.panel1.Controls.Add(this.subParaFullTextBox3);
      this.panel1.Controls.Add(this.label6);
      this.panel1.Controls.Add(this.label5);
      this.panel1.Controls.Add(this.label4);
      this.panel1.Controls.Add(this.callParaAppli_Button3);
      this.panel1.Controls.Add(this.label12);
      this.panel1.Controls.Add(this.label11);
      this.panel1.Controls.Add(this.subParaFullTextBox5);
      this.panel1.Controls.Add(this.label10);
      this.panel1.Controls.Add(this.subParaFullTextBox4);
      this.panel1.Controls.Add(this.label9);
      this.panel1.Controls.Add(this.subParaFullTextBox1);
      this.panel1.Controls.Add(this.subParaComboBox2);
      this.panel1.Controls.Add(this.label2);
      this.panel1.Controls.Add(this.subParaComboBox1);
      this.panel1.Controls.Add(this.label1);
      this.panel1.Name = "panel1";
      // 
      // label20
      // 
      resources.ApplyResources(this.label20, "label20");
      this.label20.Name = "label20";
      // 
      // subParaFullTextBox11
      // 
      this.subParaFullTextBox11.AutoArrange = false;
      this.subParaFullTextBox11.F1Enable = true;
      this.subParaFullTextBox11.IdPara = "5048";
      this.subParaFullTextBox11.IdSubPara = "3";
      resources.ApplyResources(this.subParaFullTextBox11, "subParaFullTextBox11");
      this.subParaFullTextBox11.Name = "subParaFullTextBox11";
      this.subParaFullTextBox11.ParameterChangesDetectionEnabled = true;
      // 
      // subParaFullTextBox11.TextBox
      // 
      resources.ApplyResources(this.subParaFullTextBox11.TextBox, "subParaFullTextBox11.TextBox");
      this.subParaFullTextBox11.Timer_Enabled = false;
      this.subParaFullTextBox11.ToolTipEnable = true;
      // 
      // label21
      // 
      resources.ApplyResources(this.label21, "label21");
      this.label21.Name = "label21";
      // 
      // label19
      // 
      resources.ApplyResources(this.label19, "label19");
      this.label19.Name = "label19";
      // 
      // subParaFullTextBox10
      // 
      this.subParaFullTextBox10.AutoArrange = false;
      this.subParaFullTextBox10.F1Enable = true;
      this.subParaFullTextBox10.IdPara = "5048";
      this.subParaFullTextBox10.IdSubPara = "2";
      resources.ApplyResources(this.subParaFullTextBox10, "subParaFullTextBox10");
      this.subParaFullTextBox10.Name = "subParaFullTextBox10";
      this.subParaFullTextBox10.ParameterChangesDetectionEnabled = true;
      // 
      // subParaFullTextBox10.TextBox
      // 
      resources.ApplyResources(this.subParaFullTextBox10.TextBox, "subParaFullTextBox10.TextBox");
      this.subParaFullTextBox10.Timer_Enabled = false;
      this.subParaFullTextBox10.ToolTipEnable = true;
      // 
      // label18
      // 
      resources.ApplyResources(this.label18, "label18");
      this.label18.Name = "label18";
      // 
      // subParaFullTextBox9
      // 
      this.subParaFullTextBox9.AutoArrange = false;
      this.subParaFullTextBox9.F1Enable = true;
      this.subParaFullTextBox9.IdPara = "5048";
      this.subParaFullTextBox9.IdSubPara = "1";
      resources.ApplyResources(this.subParaFullTextBox9, "subParaFullTextBox9");
      this.subParaFullTextBox9.Name = "subParaFullTextBox9";
      this.subParaFullTextBox9.ParameterChangesDetectionEnabled = true;
      // 
      // subParaFullTextBox9.TextBox
      // 
      resources.ApplyResources(this.subParaFullTextBox9.TextBox, "subParaFullTextBox9.TextBox");
      this.subParaFullTextBox9.Timer_Enabled = false;
      this.subParaFullTextBox9.ToolTipEnable = true;
      // 
      // label17
      // 
      resources.ApplyResources(this.label17, "label17");
      this.label17.Name = "label17";
      // 
      // subParaFullTextBox8
      // 
      this.subParaFullTextBox8.AutoArrange = false;
      this.subParaFullTextBox8.F1Enable = true;
      this.subParaFullTextBox8.IdPara = "5048";
      this.subParaFullTextBox8.IdSubPara = "0";
      resources.ApplyResources(this.subParaFullTextBox8, "subParaFullTextBox8");
      this.subParaFullTextBox8.Name = "subParaFullTextBox8";
      this.subParaFullTextBox8.ParameterChangesDetectionEnabled = true;
      // 
      // subParaFullTextBox8.TextBox
      // 
      resources.ApplyResources(this.subParaFullTextBox8.TextBox, "subParaFullTextBox8.TextBox");
      this.subParaFullTextBox8.Timer_Enabled = false;
      this.subParaFullTextBox8.ToolTipEnable = true;
      // 
      // label8
      // 
      resources.ApplyResources(this.label8, "label8");
      this.label8.Name = "label8";
      // 
      // label16
      // 
      resources.ApplyResources(this.label16, "label16");
      this.label16.Name = "label16";
      // 
      // subParaFullTextBox3
      // 
      this.subParaFullTextBox3.AutoArrange = false;
      this.subParaFullTextBox3.F1Enable = true;
      this.subParaFullTextBox3.IdPara = "5048";
      this.subParaFullTextBox3.IdSubPara = "4";
      resources.ApplyResources(this.subParaFullTextBox3, "subParaFullTextBox3");
      this.subParaFullTextBox3.Name = "subParaFullTextBox3";
      this.subParaFullTextBox3.ParameterChangesDetectionEnabled = true;
      // 
      // subParaFullTextBox3.TextBox
      // 
      resources.ApplyResources(this.subParaFullTextBox3.TextBox, "subParaFullTextBox3.TextBox");
      this.subParaFullTextBox3.Timer_Enabled = false;
      this.subParaFullTextBox3.ToolTipEnable = true;
      // 
      // label6
      // 
      resources.ApplyResources(this.label6, "label6");
      this.label6.Name = "label6";
      // 
      // label5
      // 
      resources.ApplyResources(this.label5, "label5");
      this.label5.Name = "label5";
      // 
      // label4
      // 
      resources.ApplyResources(this.label4, "label4");
      this.label4.Name = "label4";
      // 
      // callParaAppli_Button3
      // 
      this.callParaAppli_Button3.BackColor = System.Drawing.SystemColors.Control;
      this.callParaAppli_Button3.Guid = "1d901358-dbc0-46f2-bde3-68700efc2994";
      resources.ApplyResources(this.callParaAppli_Button3, "callParaAppli_Button3");
      this.callParaAppli_Button3.Name = "callParaAppli_Button3";
      // 
      // label12
      // 
      resources.ApplyResources(this.label12, "label12");
      this.label12.Name = "label12";
      // 
      // label11
      // 
      resources.ApplyResources(this.label11, "label11");
      this.label11.Name = "label11";
      // 
      // subParaFullTextBox5
      // 
      this.subParaFullTextBox5.AutoArrange = false;
      this.subParaFullTextBox5.F1Enable = true;
      this.subParaFullTextBox5.IdPara = "5047";
      this.subParaFullTextBox5.IdSubPara = "1";
      resources.ApplyResources(this.subParaFullTextBox5, "subParaFullTextBox5");
      this.subParaFullTextBox5.Name = "subParaFullTextBox5";
      this.subParaFullTextBox5.ParameterChangesDetectionEnabled = true;
      // 
      // subParaFullTextBox5.TextBox
      // 
      resources.ApplyResources(this.subParaFullTextBox5.TextBox, "subParaFullTextBox5.TextBox");
      this.subParaFullTextBox5.Timer_Enabled = false;
      this.subParaFullTextBox5.ToolTipEnable = true;
      // 
      // label10
      // 
      resources.ApplyResources(this.label10, "label10");
      this.label10.Name = "label10";
      // 
      // subParaFullTextBox4
      // 
      this.subParaFullTextBox4.AutoArrange = false;
      this.subParaFullTextBox4.F1Enable = true;
      this.subParaFullTextBox4.IdPara = "5047";
      this.subParaFullTextBox4.IdSubPara = "0";
      resources.ApplyResources(this.subParaFullTextBox4, "subParaFullTextBox4");
      this.subParaFullTextBox4.Name = "subParaFullTextBox4";
      this.subParaFullTextBox4.ParameterChangesDetectionEnabled = true;
      // 
      // subParaFullTextBox4.TextBox
      // 
      resources.ApplyResources(this.subParaFullTextBox4.TextBox, "subParaFullTextBox4.TextBox");
      this.subParaFullTextBox4.Timer_Enabled = false;
      this.subParaFullTextBox4.ToolTipEnable = true;
      // 
      // label9
      // 
      resources.ApplyResources(this.label9, "label9");
      this.label9.Name = "label9";
      // 
      // subParaFullTextBox1
      // 
      this.subParaFullTextBox1.AutoArrange = false;
      this.subParaFullTextBox1.F1Enable = true;
      this.subParaFullTextBox1.IdPara = "5049";
      this.subParaFullTextBox1.IdSubPara = "0";
      resources.ApplyResources(this.subParaFullTextBox1, "subParaFullTextBox1");
      this.subParaFullTextBox1.Name = "subParaFullTextBox1";
      this.subParaFullTextBox1.ParameterChangesDetectionEnabled = true;
      // 
      // subParaFullTextBox1.TextBox
      // 
      resources.ApplyResources(this.subParaFullTextBox1.TextBox, "subParaFullTextBox1.TextBox");
      this.subParaFullTextBox1.Timer_Enabled = false;
      this.subParaFullTextBox1.ToolTipEnable = true;
      // 
      // subParaComboBox2
      // 
      this.subParaComboBox2.ComboBox.FormattingEnabled = true;
      this.subParaComboBox2.F1Enable = true;
      this.subParaComboBox2.IdPara = "5046";
      this.subParaComboBox2.IdSubPara = "0";
      resources.ApplyResources(this.subParaComboBox2, "subParaComboBox2");
      this.subParaComboBox2.Name = "subParaComboBox2";
      this.subParaComboBox2.ToolTipControls = new System.Windows.Forms.Control[] {
        ((System.Windows.Forms.Control)(this.subParaComboBox2)),
        ((System.Windows.Forms.Control)(this.subParaComboBox2.ComboBox))};
      this.subParaComboBox2.ToolTipEnable = true;
      // 
      // subParaComboBox2.ComboBox
      // 
      resources.ApplyResources(this.subParaComboBox2.ComboBox, "subParaComboBox2.ComboBox");
      // 
      // label2
      // 
      resources.ApplyResources(this.label2, "label2");
      this.label2.Name = "label2";
      // 
      // subParaComboBox1
      // 
      this.subParaComboBox1.ComboBox.FormattingEnabled = true;
      this.subParaComboBox1.F1Enable = true;
      this.subParaComboBox1.IdPara = "5045";
      this.subParaComboBox1.IdSubPara = "0";
      resources.ApplyResources(this.subParaComboBox1, "subParaComboBox1");
      this.subParaComboBox1.Name = "subParaComboBox1";
      this.subParaComboBox1.ToolTipControls = new System.Windows.Forms.Control[] {
        ((System.Windows.Forms.Control)(this.subParaComboBox1)),
        ((System.Windows.Forms.Control)(this.subParaComboBox1.ComboBox))};
      this.subParaComboBox1.ToolTipEnable = true;
      // 
      // subParaComboBox1.ComboBox
      // 
      resources.ApplyResources(this.subParaComboBox1.ComboBox, "subParaComboBox1.ComboBox");
      // 
      // label1
      // 
      resources.ApplyResources(this.label1, "label1");
      this.label1.Name = "label1";
      // 
      // timer_ActivateAllowedChecker
      // 
      this.timer_ActivateAllowedChecker.Interval = 500;
      this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
      // 
      // HF_CurrentLimitController
      // 
      resources.ApplyResources(this, "$this");
      this.Controls.Add(this.panel1);
      this.Controls.Add(this.paraView1);
      this.Description = "HF current limit controller entry mask";
      this.DesignedBy = "Alex Sample";
      this.DesignedFor = "ServoOne HF";
      this.Guid = new System.Guid("40308160-3941-4139-89df-965f10dc10e3");
      this.Name = "HF_CurrentLimitController";
      this.Controls.SetChildIndex(this.paraView1, 0);
      this.Controls.SetChildIndex(this.panel1, 0);
      this.panel1.ResumeLayout(false);
      this.ResumeLayout(false);

    }
    #endregion
    #endregion
  }
}
