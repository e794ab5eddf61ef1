/*
 * A parameter screen for a drive that binds its controls to a parameter set and shows or edits
 * values. Sixteen combo boxes edit subindices 0–15 of parameter 193. Two LED panels show bits 0–7
 * of parameter 195, subindices 0 and 1. Two value labels show subindices 2 and 3 of parameter 180
 * and refresh every 3000 ms. The group constructor runs init, which builds the controls, points
 * the ParaView at the parameter set found above LinkObject and starts a timer controller. That
 * controller is stopped and dropped when the view shuts down.
 */
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Vendor.DriveServiceTool.SOCTools;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.Tools.Dynamic;
using Vendor.DriveServiceTool.ExportFilter;

namespace Vendor.DriveServiceTool.SOC.VisuApplications
{
  public class x2Safety_FunctionalInput : SignedAppli
  {

    /// <summary>
    /// Parameter numbers, cast to uint when passed to ParaSet.Parameter; subindices are chosen with
    /// the indexer on the result.
    /// </summary>
    public enum ParameterList
    {
      FunctionalInputs = 180,
      SDC_DiagData  = 183
    };
    #region Fields
    /// <summary>
    /// Nearest IParaDevice found by searching backward through the object tree; null if the search
    /// finds nothing of that type.
    /// </summary>
    private IParaDevice device;

    /// <summary>
    /// Controller wrapping timer_ActivateAllowedChecker. It is null before init and after shutdown,
    /// which the tick and shutdown handlers check before use.
    /// </summary>
    private ITimerController ActivateAllowedTimer;
    private System.ComponentModel.IContainer components;
    private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
    private System.Windows.Forms.Panel panel1;
    /// <summary>
    /// WinForms timer with a 1000 ms interval; it is only driven through ActivateAllowedTimer.
    /// </summary>
    private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
    private System.Windows.Forms.Label label10;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox2;
    private System.Windows.Forms.Label label1;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox3;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel subParaProviderPanel1;
    private System.Windows.Forms.Label label15;
    private System.Windows.Forms.Label label11;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox9;
    private System.Windows.Forms.Label label12;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox10;
    private System.Windows.Forms.Label label13;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox11;
    private System.Windows.Forms.Label label14;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox12;
    private System.Windows.Forms.Label label16;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox13;
    private System.Windows.Forms.Label label17;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox14;
    private System.Windows.Forms.Label label18;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox15;
    private System.Windows.Forms.Label label19;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel subParaProviderPanel2;
    private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED9;
    private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED10;
    private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED11;
    private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED12;
    private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED13;
    private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED14;
    private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED15;
    private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED16;
    private System.Windows.Forms.Label label20;
    private System.Windows.Forms.Label label21;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox16;
    private System.Windows.Forms.Label label9;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox8;
    private System.Windows.Forms.Label label8;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox7;
    private System.Windows.Forms.Label label7;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox6;
    private System.Windows.Forms.Label label6;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox5;
    private System.Windows.Forms.Label label5;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox4;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Label label3;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox1;
    private System.Windows.Forms.Label label2;
    private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED8;
    private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED7;
    private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED6;
    private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED5;
    private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED4;
    private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED3;
    private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED2;
    private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED1;
    private System.Windows.Forms.Label label23;
    private System.Windows.Forms.Button statusByte3_button;
    private System.Windows.Forms.Label label22;
    private System.Windows.Forms.Button statusByte2_button;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel1;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel61;
    


    #endregion Fields

    /// <summary>
    /// Sets the identity metadata and builds the controls but skips init, so no parameter set is
    /// bound and no timer runs. InitializeComponent assigns the same metadata again.
    /// </summary>
    public x2Safety_FunctionalInput()
    {
      Guid = new Guid("427eaf77-d8bd-406c-bcfa-f33ac6548fb2");
      Description = "Safety functional inputs mask.";
      DesignedBy = "Alex Sample";
      DesignedFor = "ServoOne CM";


      InitializeComponent();
    }

    /// <summary>
    /// Resolves the device from the passed group, then runs init, which searches from LinkObject
    /// rather than from group.
    /// </summary>
    public x2Safety_FunctionalInput(Vendor.DriveServiceTool.Interfaces.IDmObject group)
      : base(group)
    {

      device = group.SearchBackward(typeof(IParaDevice)) as IParaDevice;
      init();
    }

    /// <summary>
    /// args[0] names a child of the current project; an empty array throws IndexOutOfRangeException
    /// before any base construction.
    /// </summary>
    public x2Safety_FunctionalInput(string[] args)
      : this(BService.Instance.Project.ChildAt(args[0]))
    {
    }

    #region Methods

    // Private Methods

    private void init()
    {
      // Must come first: paraView1 and the timer are null until the controls are created.
      InitializeComponent();

      paraView1.ParentControl = this;
      // ParaView must be set before GetParaSet, which writes through ParaView.ParaSet.
      ParaView = paraView1;

      paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);



      // Prepare the automatic refresh
      GetParaSet();
      // The controller is created after the view is bound, so the first tick already sees a
      // parameter set.
      ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
      ActivateAllowedTimer.Start();
    }

    /// <summary>
    /// Stopping and nulling the controller makes any later tick return at its first check.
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
      device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
    }

    private void GetParaSet()
    {
      // If the backward search finds no IParaSet, ParaSet becomes null. The button handlers then
      // throw on Parameter, and that exception is turned into a warning.
      ParaView.ParaSet = this.LinkObject.SearchBackward(typeof(IParaSet)) as IParaSet;
    }
    



    /// <summary>
    /// Opens a floating bit view of parameter 180 subindex 2, the value subParaValueLabel61 shows.
    /// For example, FunctionalInputs casts to 180u and [2u] picks subindex 2.
    /// </summary>
    private void statusByte2_button_Click(object sender, EventArgs e)
    {
      try
      {
        ParaBitStatusAppli app = new ParaBitStatusAppli();
        ISubPara subp = ParaView.ParaSet.Parameter((uint)ParameterList.FunctionalInputs)[2u];
        // The bit view reads and shows the subparameter it is given here, so this must be set
        // before registration.
        app.SubPara = subp;

        app.OpenFloating = true;
        (BService.Instance as IRegisterService).RegisterHandler.Add(app, subp.Icon);
      }
      catch (System.Exception ex)
      {
        BService.Instance.MessageCollection.AddWarning(ex);
      }
    
    }

    /// <summary>
    /// Same as the subindex 2 handler but for subindex 3 of parameter 180, the value
    /// subParaValueLabel1 shows.
    /// </summary>
    private void statusByte3_button_Click(object sender, EventArgs e)
    {
      try
      {
        ParaBitStatusAppli app = new ParaBitStatusAppli();
        ISubPara subp = ParaView.ParaSet.Parameter((uint)ParameterList.FunctionalInputs)[3u];
        app.SubPara = subp;

        app.OpenFloating = true;
        (BService.Instance as IRegisterService).RegisterHandler.Add(app, subp.Icon);
      }
      catch (System.Exception ex)
      {
        BService.Instance.MessageCollection.AddWarning(ex);
      }
    }

    private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
    {
      // Returns without restarting when the controller is gone or Stop reports false, so a tick
      // that arrives after shutdown does not revive the timer.
      if ((ActivateAllowedTimer == null) || !ActivateAllowedTimer.Stop())
        return;
      try
      {
      }
      finally
      {
        // The restart sits in finally so the timer resumes even if the work in try throws. The
        // null check covers a shutdown that happened during the tick.
        if (ActivateAllowedTimer != null)
          ActivateAllowedTimer.Start();
      }
    }

#endregion Methods
    
    #region Windows Forms Designer generated code


    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // components owns timer_ActivateAllowedChecker, created with this container, so disposing it
      // also disposes the timer.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(x2Safety_FunctionalInput));
      this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
      this.panel1 = new System.Windows.Forms.Panel();
      this.subParaValueLabel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
      this.subParaValueLabel61 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
      this.label23 = new System.Windows.Forms.Label();
      this.statusByte3_button = new System.Windows.Forms.Button();
      this.label22 = new System.Windows.Forms.Label();
      this.statusByte2_button = new System.Windows.Forms.Button();
      this.label11 = new System.Windows.Forms.Label();
      this.subParaComboBox9 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
      this.label12 = new System.Windows.Forms.Label();
      this.subParaComboBox10 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
      this.label13 = new System.Windows.Forms.Label();
      this.subParaComboBox11 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
      this.label14 = new System.Windows.Forms.Label();
      this.subParaComboBox12 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
      this.label16 = new System.Windows.Forms.Label();
      this.subParaComboBox13 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
      this.label17 = new System.Windows.Forms.Label();
      this.subParaComboBox14 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
      this.label18 = new System.Windows.Forms.Label();
      this.subParaComboBox15 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
      this.label19 = new System.Windows.Forms.Label();
      this.subParaProviderPanel2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel();
      this.provided_LED9 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
      this.provided_LED10 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
      this.provided_LED11 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
      this.provided_LED12 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
      this.provided_LED13 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
      this.provided_LED14 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
      this.provided_LED15 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
      this.provided_LED16 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
      this.label20 = new System.Windows.Forms.Label();
      this.label21 = new System.Windows.Forms.Label();
      this.subParaComboBox16 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
      this.label9 = new System.Windows.Forms.Label();
      this.subParaComboBox8 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
      this.label8 = new System.Windows.Forms.Label();
      this.subParaComboBox7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
      this.label7 = new System.Windows.Forms.Label();
      this.subParaComboBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
      this.label6 = new System.Windows.Forms.Label();
      this.subParaComboBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
      this.label5 = new System.Windows.Forms.Label();
      this.subParaComboBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
      this.label4 = new System.Windows.Forms.Label();
      this.subParaComboBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
      this.label3 = new System.Windows.Forms.Label();
      this.subParaComboBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
      this.label2 = new System.Windows.Forms.Label();
      this.subParaProviderPanel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel();
      this.provided_LED8 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
      this.provided_LED7 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
      this.provided_LED6 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
      this.provided_LED5 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
      this.provided_LED4 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
      this.provided_LED3 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
      this.provided_LED2 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
      this.provided_LED1 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
      this.label1 = new System.Windows.Forms.Label();
      this.label15 = new System.Windows.Forms.Label();
      this.label10 = new System.Windows.Forms.Label();
      this.subParaComboBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
      this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
      this.panel1.SuspendLayout();
      this.subParaProviderPanel2.SuspendLayout();
      this.subParaProviderPanel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // paraView1
      // 
      this.paraView1.BackColor = System.Drawing.Color.Red;
      this.paraView1.LinkObject = null;
      resources.ApplyResources(this.paraView1, "paraView1");
      this.paraView1.Name = "paraView1";
      this.paraView1.TabStop = false;
      // 
      // panel1
      // 
      resources.ApplyResources(this.panel1, "panel1");
      this.panel1.Controls.Add(this.subParaValueLabel1);
      this.panel1.Controls.Add(this.subParaValueLabel61);
      this.panel1.Controls.Add(this.label23);
      this.panel1.Controls.Add(this.statusByte3_button);
      this.panel1.Controls.Add(this.label22);
      this.panel1.Controls.Add(this.statusByte2_button);
      this.panel1.Controls.Add(this.label11);
      this.panel1.Controls.Add(this.subParaComboBox9);
      this.panel1.Controls.Add(this.label12);
      this.panel1.Controls.Add(this.subParaComboBox10);
      this.panel1.Controls.Add(this.label13);
      this.panel1.Controls.Add(this.subParaComboBox11);
      this.panel1.Controls.Add(this.label14);
      this.panel1.Controls.Add(this.subParaComboBox12);
      this.panel1.Controls.Add(this.label16);
      this.panel1.Controls.Add(this.subParaComboBox13);
      this.panel1.Controls.Add(this.label17);
      this.panel1.Controls.Add(this.subParaComboBox14);
      this.panel1.Controls.Add(this.label18);
      this.panel1.Controls.Add(this.subParaComboBox15);
      this.panel1.Controls.Add(this.label19);
      this.panel1.Controls.Add(this.subParaProviderPanel2);
      this.panel1.Controls.Add(this.label20);
      this.panel1.Controls.Add(this.label21);
      this.panel1.Controls.Add(this.subParaComboBox16);
      this.panel1.Controls.Add(this.label9);
      this.panel1.Controls.Add(this.subParaComboBox8);
      this.panel1.Controls.Add(this.label8);
      this.panel1.Controls.Add(this.subParaComboBox7);
      this.panel1.Controls.Add(this.label7);
      this.panel1.Controls.Add(this.subParaComboBox6);
      this.panel1.Controls.Add(this.label6);
      this.panel1.Controls.Add(this.subParaComboBox5);
      this.panel1.Controls.Add(this.label5);
      this.panel1.Controls.Add(this.subParaComboBox4);
      this.panel1.Controls.Add(this.label4);
      this.panel1.Controls.Add(this.subParaComboBox3);
      this.panel1.Controls.Add(this.label3);
      this.panel1.Controls.Add(this.subParaComboBox1);
      this.panel1.Controls.Add(this.label2);
      this.panel1.Controls.Add(this.subParaProviderPanel1);
      this.panel1.Controls.Add(this.label1);
      this.panel1.Controls.Add(this.label15);
      this.panel1.Controls.Add(this.label10);
      this.panel1.Controls.Add(this.subParaComboBox2);
      this.panel1.Name = "panel1";
      // 
      // subParaValueLabel1
      // 
      this.subParaValueLabel1.AutoEllipsis = false;
      resources.ApplyResources(this.subParaValueLabel1, "subParaValueLabel1");
      this.subParaValueLabel1.F1Enable = true;
      this.subParaValueLabel1.IdPara = "180";
      this.subParaValueLabel1.IdSubPara = "3";
      this.subParaValueLabel1.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel1.Label.AutoSize")));
      this.subParaValueLabel1.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel1.Label.Dock")));
      this.subParaValueLabel1.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel1.Label.ImeMode")));
      this.subParaValueLabel1.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel1.Label.Location")));
      this.subParaValueLabel1.Label.Name = "label1";
      this.subParaValueLabel1.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel1.Label.Size")));
      this.subParaValueLabel1.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel1.Label.TabIndex")));
      this.subParaValueLabel1.Label.Text = resources.GetString("subParaValueLabel1.Label.Text");
      this.subParaValueLabel1.Mask = "FFFFFFFFFFFFFFFFh";
      this.subParaValueLabel1.Name = "subParaValueLabel1";
      this.subParaValueLabel1.Tag = "";
      this.subParaValueLabel1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      this.subParaValueLabel1.Timer_ms = 3000;
      this.subParaValueLabel1.ToolTipEnable = true;
      // 
      // subParaValueLabel61
      // 
      this.subParaValueLabel61.AutoEllipsis = false;
      resources.ApplyResources(this.subParaValueLabel61, "subParaValueLabel61");
      this.subParaValueLabel61.F1Enable = true;
      this.subParaValueLabel61.IdPara = "180";
      this.subParaValueLabel61.IdSubPara = "2";
      this.subParaValueLabel61.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel61.Label.AutoSize")));
      this.subParaValueLabel61.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel61.Label.Dock")));
      this.subParaValueLabel61.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel61.Label.ImeMode")));
      this.subParaValueLabel61.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel61.Label.Location")));
      this.subParaValueLabel61.Label.Name = "label1";
      this.subParaValueLabel61.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel61.Label.Size")));
      this.subParaValueLabel61.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel61.Label.TabIndex")));
      this.subParaValueLabel61.Label.Text = resources.GetString("subParaValueLabel61.Label.Text");
      this.subParaValueLabel61.Mask = "FFFFFFFFFFFFFFFFh";
      this.subParaValueLabel61.Name = "subParaValueLabel61";
      this.subParaValueLabel61.Tag = "";
      this.subParaValueLabel61.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      this.subParaValueLabel61.Timer_ms = 3000;
      this.subParaValueLabel61.ToolTipEnable = true;
      // 
      // label23
      // 
      resources.ApplyResources(this.label23, "label23");
      this.label23.Name = "label23";
      // 
      // statusByte3_button
      // 
      this.statusByte3_button.BackColor = System.Drawing.SystemColors.Control;
      resources.ApplyResources(this.statusByte3_button, "statusByte3_button");
      this.statusByte3_button.Name = "statusByte3_button";
      this.statusByte3_button.UseVisualStyleBackColor = false;
      this.statusByte3_button.Click += new System.EventHandler(this.statusByte3_button_Click);
      // 
      // label22
      // 
      resources.ApplyResources(this.label22, "label22");
      this.label22.Name = "label22";
      // 
      // statusByte2_button
      // 
      this.statusByte2_button.BackColor = System.Drawing.SystemColors.Control;
      resources.ApplyResources(this.statusByte2_button, "statusByte2_button");
      this.statusByte2_button.Name = "statusByte2_button";
      this.statusByte2_button.UseVisualStyleBackColor = false;
      this.statusByte2_button.Click += new System.EventHandler(this.statusByte2_button_Click);
      // 
      // label11
      // 
      resources.ApplyResources(this.label11, "label11");
      this.label11.Name = "label11";
      // 
      // subParaComboBox9
      // 
      this.subParaComboBox9.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox9.ComboBox.Dock")));
      this.subParaComboBox9.ComboBox.FormattingEnabled = true;
      this.subParaComboBox9.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox9.ComboBox.Location")));
      this.subParaComboBox9.ComboBox.Name = "comboBox1";
      this.subParaComboBox9.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox9.ComboBox.Size")));
      this.subParaComboBox9.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox9.ComboBox.TabIndex")));
      this.subParaComboBox9.F1Enable = true;
      this.subParaComboBox9.IdPara = "193";
      this.subParaComboBox9.IdSubPara = "15";
      resources.ApplyResources(this.subParaComboBox9, "subParaComboBox9");
      this.subParaComboBox9.Name = "subParaComboBox9";
      this.subParaComboBox9.ToolTipEnable = true;
      // 
      // label12
      // 
      resources.ApplyResources(this.label12, "label12");
      this.label12.Name = "label12";
      // 
      // subParaComboBox10
      // 
      this.subParaComboBox10.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox10.ComboBox.Dock")));
      this.subParaComboBox10.ComboBox.FormattingEnabled = true;
      this.subParaComboBox10.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox10.ComboBox.Location")));
      this.subParaComboBox10.ComboBox.Name = "comboBox1";
      this.subParaComboBox10.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox10.ComboBox.Size")));
      this.subParaComboBox10.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox10.ComboBox.TabIndex")));
      this.subParaComboBox10.F1Enable = true;
      this.subParaComboBox10.IdPara = "193";
      this.subParaComboBox10.IdSubPara = "14";
      resources.ApplyResources(this.subParaComboBox10, "subParaComboBox10");
      this.subParaComboBox10.Name = "subParaComboBox10";
      this.subParaComboBox10.ToolTipEnable = true;
      // 
      // label13
      // 
      resources.ApplyResources(this.label13, "label13");
      this.label13.Name = "label13";
      // 
      // subParaComboBox11
      // 
      this.subParaComboBox11.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox11.ComboBox.Dock")));
      this.subParaComboBox11.ComboBox.FormattingEnabled = true;
      this.subParaComboBox11.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox11.ComboBox.Location")));
      this.subParaComboBox11.ComboBox.Name = "comboBox1";
      this.subParaComboBox11.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox11.ComboBox.Size")));
      this.subParaComboBox11.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox11.ComboBox.TabIndex")));
      this.subParaComboBox11.F1Enable = true;
      this.subParaComboBox11.IdPara = "193";
      this.subParaComboBox11.IdSubPara = "13";
      resources.ApplyResources(this.subParaComboBox11, "subParaComboBox11");
      this.subParaComboBox11.Name = "subParaComboBox11";
      this.subParaComboBox11.ToolTipEnable = true;
      // 
      // label14
      // 
      resources.ApplyResources(this.label14, "label14");
      this.label14.Name = "label14";
      // 
      // subParaComboBox12
      // 
      this.subParaComboBox12.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox12.ComboBox.Dock")));
      this.subParaComboBox12.ComboBox.FormattingEnabled = true;
      this.subParaComboBox12.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox12.ComboBox.Location")));
      this.subParaComboBox12.ComboBox.Name = "comboBox1";
      this.subParaComboBox12.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox12.ComboBox.Size")));
      this.subParaComboBox12.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox12.ComboBox.TabIndex")));
      this.subParaComboBox12.F1Enable = true;
      this.subParaComboBox12.IdPara = "193";
      this.subParaComboBox12.IdSubPara = "12";
      resources.ApplyResources(this.subParaComboBox12, "subParaComboBox12");
      this.subParaComboBox12.Name = "subParaComboBox12";
      this.subParaComboBox12.ToolTipEnable = true;
      // 
      // label16
      // 
      resources.ApplyResources(this.label16, "label16");
      this.label16.Name = "label16";
      // 
      // subParaComboBox13
      // 
      this.subParaComboBox13.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox13.ComboBox.Dock")));
      this.subParaComboBox13.ComboBox.FormattingEnabled = true;
      this.subParaComboBox13.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox13.ComboBox.Location")));
      this.subParaComboBox13.ComboBox.Name = "comboBox1";
      this.subParaComboBox13.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox13.ComboBox.Size")));
      this.subParaComboBox13.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox13.ComboBox.TabIndex")));
      this.subParaComboBox13.F1Enable = true;
      this.subParaComboBox13.IdPara = "193";
      this.subParaComboBox13.IdSubPara = "11";
      resources.ApplyResources(this.subParaComboBox13, "subParaComboBox13");
      this.subParaComboBox13.Name = "subParaComboBox13";
      this.subParaComboBox13.ToolTipEnable = true;
      // 
      // label17
      // 
      resources.ApplyResources(this.label17, "label17");
      this.label17.Name = "label17";
      // 
      // subParaComboBox14
      // 
      this.subParaComboBox14.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox14.ComboBox.Dock")));
      this.subParaComboBox14.ComboBox.FormattingEnabled = true;
      this.subParaComboBox14.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox14.ComboBox.Location")));
      this.subParaComboBox14.ComboBox.Name = "comboBox1";
      this.subParaComboBox14.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox14.ComboBox.Size")));
      this.subParaComboBox14.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox14.ComboBox.TabIndex")));
      this.subParaComboBox14.F1Enable = true;
      this.subParaComboBox14.IdPara = "193";
      this.subParaComboBox14.IdSubPara = "10";
      resources.ApplyResources(this.subParaComboBox14, "subParaComboBox14");
      this.subParaComboBox14.Name = "subParaComboBox14";
      this.subParaComboBox14.ToolTipEnable = true;
      // 
      // label18
      // 
      resources.ApplyResources(this.label18, "label18");
      this.label18.Name = "label18";
      // 
      // subParaComboBox15
      // 
      this.subParaComboBox15.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox15.ComboBox.Dock")));
      this.subParaComboBox15.ComboBox.FormattingEnabled = true;
      this.subParaComboBox15.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox15.ComboBox.Location")));
      this.subParaComboBox15.ComboBox.Name = "comboBox1";
      this.subParaComboBox15.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox15.ComboBox.Size")));
      this.subParaComboBox15.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox15.ComboBox.TabIndex")));
      this.subParaComboBox15.F1Enable = true;
      this.subParaComboBox15.IdPara = "193";
      this.subParaComboBox15.IdSubPara = "9";
      resources.ApplyResources(this.subParaComboBox15, "subParaComboBox15");
      this.subParaComboBox15.Name = "subParaComboBox15";
      this.subParaComboBox15.ToolTipEnable = true;
      // 
      // label19
      // 
      resources.ApplyResources(this.label19, "label19");
      this.label19.Name = "label19";
      // 
      // subParaProviderPanel2
      // 
      this.subParaProviderPanel2.Controls.Add(this.provided_LED9);
      this.subParaProviderPanel2.Controls.Add(this.provided_LED10);
      this.subParaProviderPanel2.Controls.Add(this.provided_LED11);
      this.subParaProviderPanel2.Controls.Add(this.provided_LED12);
      this.subParaProviderPanel2.Controls.Add(this.provided_LED13);
      this.subParaProviderPanel2.Controls.Add(this.provided_LED14);
      this.subParaProviderPanel2.Controls.Add(this.provided_LED15);
      this.subParaProviderPanel2.Controls.Add(this.provided_LED16);
      this.subParaProviderPanel2.F1Enable = true;
      this.subParaProviderPanel2.IdPara = "195";
      this.subParaProviderPanel2.IdSubPara = "1";
      resources.ApplyResources(this.subParaProviderPanel2, "subParaProviderPanel2");
      this.subParaProviderPanel2.Name = "subParaProviderPanel2";
      this.subParaProviderPanel2.ParaId = ((uint)(195u));
      this.subParaProviderPanel2.ParaSubId = ((uint)(1u));
      this.subParaProviderPanel2.ToolTipEnable = true;
      // 
      // provided_LED9
      // 
      this.provided_LED9.Bit = 7;
      resources.ApplyResources(this.provided_LED9, "provided_LED9");
      this.provided_LED9.Name = "provided_LED9";
      // 
      // provided_LED10
      // 
      this.provided_LED10.Bit = 6;
      resources.ApplyResources(this.provided_LED10, "provided_LED10");
      this.provided_LED10.Name = "provided_LED10";
      // 
      // provided_LED11
      // 
      this.provided_LED11.Bit = 5;
      resources.ApplyResources(this.provided_LED11, "provided_LED11");
      this.provided_LED11.Name = "provided_LED11";
      // 
      // provided_LED12
      // 
      this.provided_LED12.Bit = 4;
      resources.ApplyResources(this.provided_LED12, "provided_LED12");
      this.provided_LED12.Name = "provided_LED12";
      // 
      // provided_LED13
      // 
      this.provided_LED13.Bit = 3;
      resources.ApplyResources(this.provided_LED13, "provided_LED13");
      this.provided_LED13.Name = "provided_LED13";
      // 
      // provided_LED14
      // 
      this.provided_LED14.Bit = 2;
      resources.ApplyResources(this.provided_LED14, "provided_LED14");
      this.provided_LED14.Name = "provided_LED14";
      // 
      // provided_LED15
      // 
      this.provided_LED15.Bit = 1;
      resources.ApplyResources(this.provided_LED15, "provided_LED15");
      this.provided_LED15.Name = "provided_LED15";
      // 
      // provided_LED16
      // 
      this.provided_LED16.Bit = 0;
      resources.ApplyResources(this.provided_LED16, "provided_LED16");
      this.provided_LED16.Name = "provided_LED16";
      // 
      // label20
      // 
      resources.ApplyResources(this.label20, "label20");
      this.label20.Name = "label20";
      // 
      // label21
      // 
      resources.ApplyResources(this.label21, "label21");
      this.label21.Name = "label21";
      // 
      // subParaComboBox16
      // 
      this.subParaComboBox16.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox16.ComboBox.Dock")));
      this.subParaComboBox16.ComboBox.FormattingEnabled = true;
      this.subParaComboBox16.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox16.ComboBox.Location")));
      this.subParaComboBox16.ComboBox.Name = "comboBox1";
      this.subParaComboBox16.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox16.ComboBox.Size")));
      this.subParaComboBox16.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox16.ComboBox.TabIndex")));
      this.subParaComboBox16.F1Enable = true;
      this.subParaComboBox16.IdPara = "193";
      this.subParaComboBox16.IdSubPara = "8";
      resources.ApplyResources(this.subParaComboBox16, "subParaComboBox16");
      this.subParaComboBox16.Name = "subParaComboBox16";
      this.subParaComboBox16.ToolTipEnable = true;
      // 
      // label9
      // 
      resources.ApplyResources(this.label9, "label9");
      this.label9.Name = "label9";
      // 
      // subParaComboBox8
      // 
      this.subParaComboBox8.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox8.ComboBox.Dock")));
      this.subParaComboBox8.ComboBox.FormattingEnabled = true;
      this.subParaComboBox8.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox8.ComboBox.Location")));
      this.subParaComboBox8.ComboBox.Name = "comboBox1";
      this.subParaComboBox8.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox8.ComboBox.Size")));
      this.subParaComboBox8.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox8.ComboBox.TabIndex")));
      this.subParaComboBox8.F1Enable = true;
      this.subParaComboBox8.IdPara = "193";
      this.subParaComboBox8.IdSubPara = "7";
      resources.ApplyResources(this.subParaComboBox8, "subParaComboBox8");
      this.subParaComboBox8.Name = "subParaComboBox8";
      this.subParaComboBox8.ToolTipEnable = true;
      // 
      // label8
      // 
      resources.ApplyResources(this.label8, "label8");
      this.label8.Name = "label8";
      // 
      // subParaComboBox7
      // 
      this.subParaComboBox7.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox7.ComboBox.Dock")));
      this.subParaComboBox7.ComboBox.FormattingEnabled = true;
      this.subParaComboBox7.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox7.ComboBox.Location")));
      this.subParaComboBox7.ComboBox.Name = "comboBox1";
      this.subParaComboBox7.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox7.ComboBox.Size")));
      this.subParaComboBox7.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox7.ComboBox.TabIndex")));
      this.subParaComboBox7.F1Enable = true;
      this.subParaComboBox7.IdPara = "193";
      this.subParaComboBox7.IdSubPara = "6";
      resources.ApplyResources(this.subParaComboBox7, "subParaComboBox7");
      this.subParaComboBox7.Name = "subParaComboBox7";
      this.subParaComboBox7.ToolTipEnable = true;
      // 
      // label7
      // 
      resources.ApplyResources(this.label7, "label7");
      this.label7.Name = "label7";
      // 
      // subParaComboBox6
      // 
      this.subParaComboBox6.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox6.ComboBox.Dock")));
      this.subParaComboBox6.ComboBox.FormattingEnabled = true;
      this.subParaComboBox6.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox6.ComboBox.Location")));
      this.subParaComboBox6.ComboBox.Name = "comboBox1";
      this.subParaComboBox6.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox6.ComboBox.Size")));
      this.subParaComboBox6.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox6.ComboBox.TabIndex")));
      this.subParaComboBox6.F1Enable = true;
      this.subParaComboBox6.IdPara = "193";
      this.subParaComboBox6.IdSubPara = "5";
      resources.ApplyResources(this.subParaComboBox6, "subParaComboBox6");
      this.subParaComboBox6.Name = "subParaComboBox6";
      this.subParaComboBox6.ToolTipEnable = true;
      // 
      // label6
      // 
      resources.ApplyResources(this.label6, "label6");
      this.label6.Name = "label6";
      // 
      // subParaComboBox5
      // 
      this.subParaComboBox5.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox5.ComboBox.Dock")));
      this.subParaComboBox5.ComboBox.FormattingEnabled = true;
      this.subParaComboBox5.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox5.ComboBox.Location")));
      this.subParaComboBox5.ComboBox.Name = "comboBox1";
      this.subParaComboBox5.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox5.ComboBox.Size")));
      this.subParaComboBox5.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox5.ComboBox.TabIndex")));
      this.subParaComboBox5.F1Enable = true;
      this.subParaComboBox5.IdPara = "193";
      this.subParaComboBox5.IdSubPara = "4";
      resources.ApplyResources(this.subParaComboBox5, "subParaComboBox5");
      this.subParaComboBox5.Name = "subParaComboBox5";
      this.subParaComboBox5.ToolTipEnable = true;
      // 
      // label5
      // 
      resources.ApplyResources(this.label5, "label5");
      this.label5.Name = "label5";
      // 
      // subParaComboBox4
      // 
      this.subParaComboBox4.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox4.ComboBox.Dock")));
      this.subParaComboBox4.ComboBox.FormattingEnabled = true;
      this.subParaComboBox4.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox4.ComboBox.Location")));
      this.subParaComboBox4.ComboBox.Name = "comboBox1";
      this.subParaComboBox4.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox4.ComboBox.Size")));
      this.subParaComboBox4.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox4.ComboBox.TabIndex")));
      this.subParaComboBox4.F1Enable = true;
      this.subParaComboBox4.IdPara = "193";
      this.subParaComboBox4.IdSubPara = "3";
      resources.ApplyResources(this.subParaComboBox4, "subParaComboBox4");
      this.subParaComboBox4.Name = "subParaComboBox4";
      this.subParaComboBox4.ToolTipEnable = true;
      // 
      // label4
      // 
      resources.ApplyResources(this.label4, "label4");
      this.label4.Name = "label4";
      // 
      // subParaComboBox3
      // 
      this.subParaComboBox3.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox3.ComboBox.Dock")));
      this.subParaComboBox3.ComboBox.FormattingEnabled = true;
      this.subParaComboBox3.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox3.ComboBox.Location")));
      this.subParaComboBox3.ComboBox.Name = "comboBox1";
      this.subParaComboBox3.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox3.ComboBox.Size")));
      this.subParaComboBox3.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox3.ComboBox.TabIndex")));
      this.subParaComboBox3.F1Enable = true;
      this.subParaComboBox3.IdPara = "193";
      this.subParaComboBox3.IdSubPara = "2";
      resources.ApplyResources(this.subParaComboBox3, "subParaComboBox3");
      this.subParaComboBox3.Name = "subParaComboBox3";
      this.subParaComboBox3.ToolTipEnable = true;
      // 
      // label3
      // 
      resources.ApplyResources(this.label3, "label3");
      this.label3.Name = "label3";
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
      this.subParaComboBox1.IdPara = "193";
      this.subParaComboBox1.IdSubPara = "1";
      resources.ApplyResources(this.subParaComboBox1, "subParaComboBox1");
      this.subParaComboBox1.Name = "subParaComboBox1";
      this.subParaComboBox1.ToolTipEnable = true;
      // 
      // label2
      // 
      resources.ApplyResources(this.label2, "label2");
      this.label2.Name = "label2";
      // 
      // subParaProviderPanel1
      // 
      this.subParaProviderPanel1.Controls.Add(this.provided_LED8);
      this.subParaProviderPanel1.Controls.Add(this.provided_LED7);
      this.subParaProviderPanel1.Controls.Add(this.provided_LED6);
      this.subParaProviderPanel1.Controls.Add(this.provided_LED5);
      this.subParaProviderPanel1.Controls.Add(this.provided_LED4);
      this.subParaProviderPanel1.Controls.Add(this.provided_LED3);
      this.subParaProviderPanel1.Controls.Add(this.provided_LED2);
      this.subParaProviderPanel1.Controls.Add(this.provided_LED1);
      this.subParaProviderPanel1.F1Enable = true;
      this.subParaProviderPanel1.IdPara = "195";
      this.subParaProviderPanel1.IdSubPara = "0";
      resources.ApplyResources(this.subParaProviderPanel1, "subParaProviderPanel1");
      this.subParaProviderPanel1.Name = "subParaProviderPanel1";
      this.subParaProviderPanel1.ParaId = ((uint)(195u));
      this.subParaProviderPanel1.ParaSubId = ((uint)(0u));
      this.subParaProviderPanel1.ToolTipEnable = true;
      // 
      // provided_LED8
      // 
      this.provided_LED8.Bit = 7;
      resources.ApplyResources(this.provided_LED8, "provided_LED8");
      this.provided_LED8.Name = "provided_LED8";
      // 
      // provided_LED7
      // 
      this.provided_LED7.Bit = 6;
      resources.ApplyResources(this.provided_LED7, "provided_LED7");
      this.provided_LED7.Name = "provided_LED7";
      // 
      // provided_LED6
      // 
      this.provided_LED6.Bit = 5;
      resources.ApplyResources(this.provided_LED6, "provided_LED6");
      this.provided_LED6.Name = "provided_LED6";
      // 
      // provided_LED5
      // 
      this.provided_LED5.Bit = 4;
      resources.ApplyResources(this.provided_LED5, "provided_LED5");
      this.provided_LED5.Name = "provided_LED5";
      // 
      // provided_LED4
      // 
      this.provided_LED4.Bit = 3;
      resources.ApplyResources(this.provided_LED4, "provided_LED4");
      this.provided_LED4.Name = "provided_LED4";
      // 
      // provided_LED3
      // 
      this.provided_LED3.Bit = 2;
      resources.ApplyResources(this.provided_LED3, "provided_LED3");
      this.provided_LED3.Name = "provided_LED3";
      // 
      // provided_LED2
      // 
      this.provided_LED2.Bit = 1;
      resources.ApplyResources(this.provided_LED2, "provided_LED2");
      this.provided_LED2.Name = "provided_LED2";
      // 
      // provided_LED1
      // 
      this.provided_LED1.Bit = 0;
      resources.ApplyResources(this.provided_LED1, "provided_LED1");
      this.provided_LED1.Name = "provided_LED1";
      // 
      // label1
      // 
      resources.ApplyResources(this.label1, "label1");
      this.label1.Name = "label1";
      // 
      // label15
      // 
      resources.ApplyResources(this.label15, "label15");
      this.label15.Name = "label15";
      // 
      // label10
      // 
      resources.ApplyResources(this.label10, "label10");
      this.label10.Name = "label10";
      // 
      // subParaComboBox2
      // 
      this.subParaComboBox2.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox2.ComboBox.Dock")));
      this.subParaComboBox2.ComboBox.FormattingEnabled = true;
      this.subParaComboBox2.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox2.ComboBox.Location")));
      this.subParaComboBox2.ComboBox.Name = "comboBox1";
      this.subParaComboBox2.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox2.ComboBox.Size")));
      this.subParaComboBox2.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox2.ComboBox.TabIndex")));
      this.subParaComboBox2.F1Enable = true;
      this.subParaComboBox2.IdPara = "193";
      this.subParaComboBox2.IdSubPara = "0";
      resources.ApplyResources(this.subParaComboBox2, "subParaComboBox2");
      this.subParaComboBox2.Name = "subParaComboBox2";
      this.subParaComboBox2.ToolTipEnable = true;
      // 
      // timer_ActivateAllowedChecker
      // 
      this.timer_ActivateAllowedChecker.Interval = 1000;
      this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
      // 
      // x2Safety_FunctionalInput
      // 
      this.Controls.Add(this.panel1);
      this.Controls.Add(this.paraView1);
      this.Description = "Safety functional inputs mask.";
      this.DesignedBy = "Alex Sample";
      this.DesignedFor = "ServoOne CM";
      this.Guid = new System.Guid("427eaf77-d8bd-406c-bcfa-f33ac6548fb2");
      this.Name = "x2Safety_FunctionalInput";
      resources.ApplyResources(this, "$this");
      this.Controls.SetChildIndex(this.paraView1, 0);
      this.Controls.SetChildIndex(this.panel1, 0);
      this.panel1.ResumeLayout(false);
      this.panel1.PerformLayout();
      this.subParaProviderPanel2.ResumeLayout(false);
      this.subParaProviderPanel1.ResumeLayout(false);
      this.ResumeLayout(false);

    }


    #endregion Windows Forms Designer generated code

    

  }

}
