/*
 * A WinForms entry mask that binds a combo box and five text boxes to drive parameters through a
 * ParaView, and turns the text boxes and their labels on or off according to the combo box's
 * parameter value. The drive constructor runs init, which builds the controls, hands the ParaView
 * to the base class, hooks its shutdown and starts a 500 ms timer controller. Each tick stops the
 * controller, reruns the enable logic and restarts it. When the view shuts down, the controller is
 * stopped and cleared, so any later tick returns at once.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.ParaApplications;


namespace Vendor.DriveServiceTool.SO8.HF.Visualization
{
  public class HF_SpeedSynchronisation : SignedAppli
  {
    /// <summary>
    /// Wraps timer_ActivateAllowedChecker; it is set to null once the view shuts down, and the tick
    /// handler checks for that before every use.
    /// </summary>
    private ITimerController ActivateAllowedTimer;
    private System.ComponentModel.IContainer components;
    private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox1;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label7;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox4;
    private System.Windows.Forms.Label label6;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox3;
    private System.Windows.Forms.Label label5;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox2;
    private System.Windows.Forms.Label label4;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox1;
    private System.Windows.Forms.Label label10;
    private System.Windows.Forms.Label label2;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox5;

    /// <summary>
    /// Builds the controls but never calls init, so this path wires up no ParaView, timer or enable
    /// logic.
    /// </summary>
    public HF_SpeedSynchronisation()
    {
      //This data needed for project_generation (dialog of application has to be set as follows):
      //Settings <<of each Dialog>>
      //----------------------------------
      //GUID: 994cd2ae-19aa-4abc-9478-b655e34bc608
      //Description: HF speed synchronisation entry mask

      this.Guid = new System.Guid("994cd2ae-19aa-4abc-9478-b655e34bc608");
      this.Description = "HF speed synchronisation entry mask";

      DesignedBy      = "Alex Sample" ;         // designer of application
      DesignedFor     = "ServoOne HF";         // application created to be combined with drives and software

      //Required for Initialisation of the controls. Must be called here.
      InitializeComponent();
    }

    /// <summary>
    /// This constructor is called from the drive, see <see cref="IDialogData.Create(IDmObject)"/> for more details
    /// </summary>
    /// <param name="group">the drive this application belongs to</param>
    public HF_SpeedSynchronisation(IDmObject group)
      : base(group)
    {
      // The base(group) constructor runs first; init then calls InitializeComponent itself.
      this.init();
    }

    /// <summary>
    /// This constructor is called from the ParaSelector, see <see cref="SignedAppli(string[])"/>
    /// </summary>
    /// <param name="args">Additional paramaters for the application, at the moment the first entry is the path in the project tree to the device.</param>
    public HF_SpeedSynchronisation(string[] args)
      : this(BService.Instance.Project.ChildAt(args[0]))
    {
    }
    private void init()
    {
      InitializeComponent();

      // Must come after InitializeComponent, because paraView1 is created there.
      base.ParaView = paraView1;
      paraView1.ParentControl = this;
      paraView1.AfterShutDown += paraView1_AfterShutDown;

      // The designer gives the wrapped timer a 500 ms interval, so ControlSelection reruns about
      // twice a second while the view is live.
      ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);//timer for control update
      ActivateAllowedTimer.Start();

      // Sets the enabled state at once instead of waiting for the first tick.
      ControlSelection();
    }
    private void paraView1_AfterShutDown(IParaView view)
    {
      // Clearing the field makes later ticks return early and stops the tick's finally block from
      // restarting the controller.
      if (ActivateAllowedTimer != null)
      {
        ActivateAllowedTimer.Stop();
        ActivateAllowedTimer = null;
      }
    }

    #region select controls

    private void ControlSelection()
    {
      // An unbound combo box leaves every enabled state as it was.
      if (subParaComboBox1.SubPara == null) { return; }

      try
      {
        // Convert.ToInt32 rounds to the nearest integer, with halves going to even: 0.6 becomes 1
        // and enables the fields, while 1.5 becomes 2 and falls to default. NaN or an out-of-range
        // value throws, and the catch below turns that into a warning.
        switch (Convert.ToInt32(subParaComboBox1.SubPara.DirectAsDouble))
        {
          // The five text boxes and their labels are disabled here and in default; label1 and the
          // combo box are never touched.
          case 0:
             label4.Enabled = false;
             subParaFullTextBox1.Enabled = false;
             label10.Enabled = false;
             label5.Enabled = false;
             subParaFullTextBox2.Enabled = false;
             label6.Enabled = false;
             subParaFullTextBox3.Enabled = false;
             label7.Enabled = false;
             subParaFullTextBox4.Enabled = false;
             label2.Enabled = false;
             subParaFullTextBox5.Enabled = false; 
            break;

          // Only a value of 1 enables them.
          case 1:
             label4.Enabled = true;
             subParaFullTextBox1.Enabled = true;
             label10.Enabled = true;
             label5.Enabled = true;
             subParaFullTextBox2.Enabled = true;
             label6.Enabled = true;
             subParaFullTextBox3.Enabled = true;
             label7.Enabled = true;
             subParaFullTextBox4.Enabled = true;
             label2.Enabled = true;
             subParaFullTextBox5.Enabled = true;
            break;

          default:
             label4.Enabled = false;
             subParaFullTextBox1.Enabled = false;
             label10.Enabled = false;
             label5.Enabled = false;
             subParaFullTextBox2.Enabled = false;
             label6.Enabled = false;
             subParaFullTextBox3.Enabled = false;
             label7.Enabled = false;
             subParaFullTextBox4.Enabled = false;
             label2.Enabled = false;
             subParaFullTextBox5.Enabled = false; 
            break;
        }
      }
      catch (Exception ex)
      {
        // Exceptions are only logged as warnings here, so the tick handler's own catch never
        // receives them.
        BService.Instance.MessageCollection.AddWarning(ex);
      }
    }
    #endregion select controls

    private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
    {
      // Proceeds only when the controller exists and Stop() returns true; stopping it during the
      // update keeps ticks from overlapping.
      if (ActivateAllowedTimer == null || !ActivateAllowedTimer.Stop())
        return;

      try
      {
        ControlSelection();
      }
      catch (Exception ex)
      {
        BService.Instance.ShowException(ex, this);
      }
      finally
      {
        // Restarts only if shutdown has not cleared the controller during the update.
        if (ActivateAllowedTimer != null)
          ActivateAllowedTimer.Start();
      }
    }
    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // components owns the timer, which is created with this.components, so disposing it also
      // disposes the timer.
      if (disposing)
        if (components != null)
          components.Dispose();

      base.Dispose(disposing);
    }

    #region Vom Designer generierter Code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HF_SpeedSynchronisation));
      this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
      this.panel1 = new System.Windows.Forms.Panel();
      this.label2 = new System.Windows.Forms.Label();
      this.subParaFullTextBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
      this.label10 = new System.Windows.Forms.Label();
      this.label7 = new System.Windows.Forms.Label();
      this.subParaFullTextBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
      this.label6 = new System.Windows.Forms.Label();
      this.subParaFullTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
      this.label5 = new System.Windows.Forms.Label();
      this.subParaFullTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
      this.label4 = new System.Windows.Forms.Label();
      this.subParaFullTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
      this.subParaComboBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
      this.label1 = new System.Windows.Forms.Label();
      this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
      this.panel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // paraView1
      // 
      this.paraView1.BackColor = System.Drawing.Color.Red;
      resources.ApplyResources(this.paraView1, "paraView1");
      this.paraView1.Name = "paraView1";
      // 
      // panel1
      // 
      resources.ApplyResources(this.panel1, "panel1");
      this.panel1.Controls.Add(this.label2);
      this.panel1.Controls.Add(this.subParaFullTextBox5);
      this.panel1.Controls.Add(this.label10);
      this.panel1.Controls.Add(this.label7);
      this.panel1.Controls.Add(this.subParaFullTextBox4);
      this.panel1.Controls.Add(this.label6);
      this.panel1.Controls.Add(this.subParaFullTextBox3);
      this.panel1.Controls.Add(this.label5);
      this.panel1.Controls.Add(this.subParaFullTextBox2);
      this.panel1.Controls.Add(this.label4);
      this.panel1.Controls.Add(this.subParaFullTextBox1);
      this.panel1.Controls.Add(this.subParaComboBox1);
      this.panel1.Controls.Add(this.label1);
      this.panel1.Name = "panel1";
      // 
      // label2
      // 
      resources.ApplyResources(this.label2, "label2");
      this.label2.Name = "label2";
      // 
      // subParaFullTextBox5
      // 
      this.subParaFullTextBox5.AutoArrange = false;
      this.subParaFullTextBox5.F1Enable = true;
      resources.ApplyResources(this.subParaFullTextBox5, "subParaFullTextBox5");
      this.subParaFullTextBox5.IdPara = "5070";
      this.subParaFullTextBox5.IdSubPara = "0";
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
      // label10
      // 
      resources.ApplyResources(this.label10, "label10");
      this.label10.Name = "label10";
      // 
      // label7
      // 
      resources.ApplyResources(this.label7, "label7");
      this.label7.Name = "label7";
      // 
      // subParaFullTextBox4
      // 
      this.subParaFullTextBox4.AutoArrange = false;
      this.subParaFullTextBox4.F1Enable = true;
      resources.ApplyResources(this.subParaFullTextBox4, "subParaFullTextBox4");
      this.subParaFullTextBox4.IdPara = "5069";
      this.subParaFullTextBox4.IdSubPara = "0";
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
      // label6
      // 
      resources.ApplyResources(this.label6, "label6");
      this.label6.Name = "label6";
      // 
      // subParaFullTextBox3
      // 
      this.subParaFullTextBox3.AutoArrange = false;
      this.subParaFullTextBox3.F1Enable = true;
      resources.ApplyResources(this.subParaFullTextBox3, "subParaFullTextBox3");
      this.subParaFullTextBox3.IdPara = "5068";
      this.subParaFullTextBox3.IdSubPara = "0";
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
      // label5
      // 
      resources.ApplyResources(this.label5, "label5");
      this.label5.Name = "label5";
      // 
      // subParaFullTextBox2
      // 
      this.subParaFullTextBox2.AutoArrange = false;
      this.subParaFullTextBox2.F1Enable = true;
      resources.ApplyResources(this.subParaFullTextBox2, "subParaFullTextBox2");
      this.subParaFullTextBox2.IdPara = "5067";
      this.subParaFullTextBox2.IdSubPara = "0";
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
      // label4
      // 
      resources.ApplyResources(this.label4, "label4");
      this.label4.Name = "label4";
      // 
      // subParaFullTextBox1
      // 
      this.subParaFullTextBox1.AutoArrange = false;
      this.subParaFullTextBox1.F1Enable = true;
      resources.ApplyResources(this.subParaFullTextBox1, "subParaFullTextBox1");
      this.subParaFullTextBox1.IdPara = "5066";
      this.subParaFullTextBox1.IdSubPara = "0";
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
      // subParaComboBox1
      // 
      this.subParaComboBox1.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox1.ComboBox.Dock")));
      this.subParaComboBox1.ComboBox.FormattingEnabled = true;
      this.subParaComboBox1.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox1.ComboBox.Location")));
      this.subParaComboBox1.ComboBox.Name = "comboBox1";
      this.subParaComboBox1.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox1.ComboBox.Size")));
      this.subParaComboBox1.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox1.ComboBox.TabIndex")));
      this.subParaComboBox1.F1Enable = true;
      resources.ApplyResources(this.subParaComboBox1, "subParaComboBox1");
      this.subParaComboBox1.IdPara = "5065";
      this.subParaComboBox1.IdSubPara = "0";
      this.subParaComboBox1.Name = "subParaComboBox1";
      this.subParaComboBox1.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaComboBox1,
        this.subParaComboBox1.ComboBox};
      this.subParaComboBox1.ToolTipEnable = true;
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
      // HF_SpeedSynchronisation
      // 
      this.Controls.Add(this.panel1);
      this.Controls.Add(this.paraView1);
      this.Description = "HF speed synchronisation entry mask";
      this.DesignedBy = "Alex Sample";
      this.DesignedFor = "ServoOne HF";
      this.Guid = new System.Guid("994cd2ae-19aa-4abc-9478-b655e34bc608");
      this.Name = "HF_SpeedSynchronisation";
      resources.ApplyResources(this, "$this");
      this.Controls.SetChildIndex(this.paraView1, 0);
      this.Controls.SetChildIndex(this.panel1, 0);
      this.panel1.ResumeLayout(false);
      this.ResumeLayout(false);

    }
    #endregion vom Designer generierter Code

  }
}
