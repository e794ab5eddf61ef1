/*
 * Builds an entry form whose option buttons, combo boxes and text boxes are bound to device
 * parameters by parameter and sub-parameter id, and runs a check timer once per second while the
 * form's parameter view is alive. The group constructor calls init, which builds the controls,
 * hands paraView1 to the base as its view, finds the device from the link object and then the
 * device's first parameter set, and starts the timer through a controller. When the view shuts
 * down, its handler stops and clears that controller, and later ticks then return at once.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;


namespace Vendor.DriveServiceTool.clineDevice
{
  /// <summary>
  /// Zusammenfassung für ServoA_DigitalInputs.
  /// </summary>
  public class ServoA_DigitalInputs : SignedAppli
	{
    /// <summary>
    /// Found by searching backward from LinkObject for an IParaDevice; null if the search finds
    /// none.
    /// </summary>
    private IParaDevice device = null;
    /// <summary>
    /// First IParaSet found under device; it is only set after device has been found.
    /// </summary>
    private IParaSet      paraSet = null;
    /// <summary>
    /// Wraps timer_ActivateAllowedChecker, which has a 1000 ms interval; it is set to null at view
    /// shutdown, and each user checks it for null first.
    /// </summary>
    private ITimerController ActivateAllowedTimer;

    private System.ComponentModel.IContainer components;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton subParaOptionButton5;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton subParaOptionButton6;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton subParaOptionButton7;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox5;
    private System.Windows.Forms.Label label2;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox5;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox6;
    private System.Windows.Forms.Label label8;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox6;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox7;
    private System.Windows.Forms.Label label9;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox7;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton subParaOptionButton4;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton subParaOptionButton3;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton subParaOptionButton2;
    private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton5;
    private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton3;
    private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton1;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox4;
    private System.Windows.Forms.Label label7;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox4;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox3;
    private System.Windows.Forms.Label label6;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox3;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox2;
    private System.Windows.Forms.Label label5;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox2;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
    private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
    private System.Windows.Forms.Panel panel1;

    /// <summary>
    /// Sets the form's metadata and builds its controls only. Unlike the group constructor it does
    /// not call init, so it sets up no device, parameter set or timer.
    /// </summary>
    public ServoA_DigitalInputs()
		{
      Guid = Guid.Parse( "CA390255-8108-4FCB-8744-42BBB5707B42" );
      Description = "Entry mask for digital inputs for ServoA.";
      DesignedBy = "Jan Beispiel";
      DesignedFor = "ServoA";

			InitializeComponent();
		}

    public ServoA_DigitalInputs( IDmObject group )
      : base( group )
		{
      init();
		}

    /// <summary>
    /// args[0] names the project child that becomes the group; an empty args array throws
    /// IndexOutOfRangeException before the other constructor runs.
    /// </summary>
    public ServoA_DigitalInputs( string[] args )
      : this ( BService.Instance.Project.ChildAt( args[0] ))
    {}

    private void init()
    {
      InitializeComponent();

      this.ParaView = paraView1;
      paraView1.ParentControl = this;
      // The shutdown handler is hooked before the timer starts, so a shutdown from this point on
      // stops the controller.
      paraView1.AfterShutDown += new IParaViewHandler( paraView1_AfterShutDown );

      // GetParaSet reads device, so it must run after GetActualDevice.
      GetActualDevice();
      GetParaSet();

      ActivateAllowedTimer = BService.Instance.GetTimerController( timer_ActivateAllowedChecker, this );
      ActivateAllowedTimer.Start();

    }

    /// <summary>
    /// Stops the controller and nulls it, so later ticks and repeated shutdowns find null and do
    /// nothing.
    /// </summary>
    private void paraView1_AfterShutDown( IParaView view )
    {
      if ( ActivateAllowedTimer != null )
      {
        ActivateAllowedTimer.Stop();
        ActivateAllowedTimer = null;
      }
    }

    private void GetActualDevice()
    {
      device = this.LinkObject.SearchBackward( typeof( IParaDevice ) ) as IParaDevice;
    }

    private void GetParaSet()
    {
      // Requires a non-null device; if GetActualDevice found none, this line throws
      // NullReferenceException and init stops before the timer starts.
      paraSet = device.SearchFirst( typeof( IParaSet ) ) as IParaSet;
    }

    /// <summary>
    /// Returns at once if the controller is gone or if Stop returns false. Otherwise the timer
    /// stays stopped while the try block runs and is restarted in finally.
    /// </summary>
    private void timer_ActivateAllowedChecker_Tick( object sender, System.EventArgs e )
    {
      if ( ActivateAllowedTimer == null )
        return;

      if ( !ActivateAllowedTimer.Stop() )
        return;

      try
      {
      }
      finally
      {
        // Checked again so that a controller cleared by shutdown is not restarted.
        if ( ActivateAllowedTimer != null )
          ActivateAllowedTimer.Start();

      }
    }

		/// <summary> 
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
    protected override void Dispose( bool disposing )
    {
      // On the managed path only the designer container is disposed, and that container holds the
      // timer; base.Dispose runs in both cases.
      if ( disposing )
      {
        if ( components != null )
        {
          components.Dispose();
        }
      }
      base.Dispose( disposing );
    }

		#region Vom Komponenten-Designer generierter Code
		/// <summary> 
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServoA_DigitalInputs));
			this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
			this.panel1 = new System.Windows.Forms.Panel();
			this.subParaOptionButton5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
			this.subParaOptionButton6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
			this.subParaOptionButton7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
			this.subParaFullTextBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.subParaComboBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.subParaFullTextBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.subParaComboBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.subParaFullTextBox7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.subParaComboBox7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.subParaOptionButton4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
			this.subParaOptionButton3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
			this.subParaOptionButton2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
			this.callParaAppli_OwnDrawButton5 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
			this.callParaAppli_OwnDrawButton3 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
			this.callParaAppli_OwnDrawButton1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
			this.subParaFullTextBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.subParaComboBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.subParaFullTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.subParaComboBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.subParaFullTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.subParaComboBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
			this.panel1.SuspendLayout();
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
			this.panel1.Controls.Add(this.subParaOptionButton5);
			this.panel1.Controls.Add(this.subParaOptionButton6);
			this.panel1.Controls.Add(this.subParaOptionButton7);
			this.panel1.Controls.Add(this.subParaFullTextBox5);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.subParaComboBox5);
			this.panel1.Controls.Add(this.subParaFullTextBox6);
			this.panel1.Controls.Add(this.label8);
			this.panel1.Controls.Add(this.subParaComboBox6);
			this.panel1.Controls.Add(this.subParaFullTextBox7);
			this.panel1.Controls.Add(this.label9);
			this.panel1.Controls.Add(this.subParaComboBox7);
			this.panel1.Controls.Add(this.subParaOptionButton4);
			this.panel1.Controls.Add(this.subParaOptionButton3);
			this.panel1.Controls.Add(this.subParaOptionButton2);
			this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton5);
			this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton3);
			this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton1);
			this.panel1.Controls.Add(this.subParaFullTextBox4);
			this.panel1.Controls.Add(this.label7);
			this.panel1.Controls.Add(this.subParaComboBox4);
			this.panel1.Controls.Add(this.subParaFullTextBox3);
			this.panel1.Controls.Add(this.label6);
			this.panel1.Controls.Add(this.subParaComboBox3);
			this.panel1.Controls.Add(this.subParaFullTextBox2);
			this.panel1.Controls.Add(this.label5);
			this.panel1.Controls.Add(this.subParaComboBox2);
			this.panel1.Controls.Add(this.label3);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Name = "panel1";
			// 
			// subParaOptionButton5
			// 
			this.subParaOptionButton5.BackColor = System.Drawing.SystemColors.Control;
			this.subParaOptionButton5.F1Enable = true;
			this.subParaOptionButton5.IdPara = "226";
			this.subParaOptionButton5.IdSubPara = "0";
			resources.ApplyResources(this.subParaOptionButton5, "subParaOptionButton5");
			this.subParaOptionButton5.Name = "subParaOptionButton5";
			this.subParaOptionButton5.ParaId = ((uint)(226u));
			this.subParaOptionButton5.ParaSubId = ((uint)(0u));
			this.subParaOptionButton5.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaOptionButton5};
			this.subParaOptionButton5.ToolTipEnable = true;
			// 
			// subParaOptionButton6
			// 
			this.subParaOptionButton6.BackColor = System.Drawing.SystemColors.Control;
			this.subParaOptionButton6.F1Enable = true;
			this.subParaOptionButton6.IdPara = "225";
			this.subParaOptionButton6.IdSubPara = "0";
			resources.ApplyResources(this.subParaOptionButton6, "subParaOptionButton6");
			this.subParaOptionButton6.Name = "subParaOptionButton6";
			this.subParaOptionButton6.ParaId = ((uint)(225u));
			this.subParaOptionButton6.ParaSubId = ((uint)(0u));
			this.subParaOptionButton6.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaOptionButton6};
			this.subParaOptionButton6.ToolTipEnable = true;
			// 
			// subParaOptionButton7
			// 
			this.subParaOptionButton7.BackColor = System.Drawing.SystemColors.Control;
			this.subParaOptionButton7.F1Enable = true;
			this.subParaOptionButton7.IdPara = "224";
			this.subParaOptionButton7.IdSubPara = "0";
			resources.ApplyResources(this.subParaOptionButton7, "subParaOptionButton7");
			this.subParaOptionButton7.Name = "subParaOptionButton7";
			this.subParaOptionButton7.ParaId = ((uint)(224u));
			this.subParaOptionButton7.ParaSubId = ((uint)(0u));
			this.subParaOptionButton7.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaOptionButton7};
			this.subParaOptionButton7.ToolTipEnable = true;
			// 
			// subParaFullTextBox5
			// 
			this.subParaFullTextBox5.F1Enable = true;
			this.subParaFullTextBox5.IdPara = "259";
			this.subParaFullTextBox5.IdSubPara = "6";
			resources.ApplyResources(this.subParaFullTextBox5, "subParaFullTextBox5");
			this.subParaFullTextBox5.Name = "subParaFullTextBox5";
			this.subParaFullTextBox5.ParaId = ((uint)(259u));
			this.subParaFullTextBox5.ParameterChangesDetectionEnabled = true;
			this.subParaFullTextBox5.ParaSubId = ((uint)(6u));
			this.subParaFullTextBox5.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox5.TextBox.Dock")));
			this.subParaFullTextBox5.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox5.TextBox.Location")));
			this.subParaFullTextBox5.TextBox.Name = "textBox1";
			this.subParaFullTextBox5.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox5.TextBox.Size")));
			this.subParaFullTextBox5.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox5.TextBox.TabIndex")));
			this.subParaFullTextBox5.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox5.TextBox.TextAlign")));
			this.subParaFullTextBox5.Timer_Enabled = false;
			this.subParaFullTextBox5.ToolTipEnable = true;
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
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
			this.subParaComboBox5.IdPara = "226";
			this.subParaComboBox5.IdSubPara = "0";
			resources.ApplyResources(this.subParaComboBox5, "subParaComboBox5");
			this.subParaComboBox5.Name = "subParaComboBox5";
			this.subParaComboBox5.ParaId = ((uint)(226u));
			this.subParaComboBox5.ParaSubId = ((uint)(0u));
			this.subParaComboBox5.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaComboBox5,
        this.subParaComboBox5.ComboBox};
			this.subParaComboBox5.ToolTipEnable = true;
			// 
			// subParaFullTextBox6
			// 
			this.subParaFullTextBox6.F1Enable = true;
			this.subParaFullTextBox6.IdPara = "259";
			this.subParaFullTextBox6.IdSubPara = "5";
			resources.ApplyResources(this.subParaFullTextBox6, "subParaFullTextBox6");
			this.subParaFullTextBox6.Name = "subParaFullTextBox6";
			this.subParaFullTextBox6.ParaId = ((uint)(259u));
			this.subParaFullTextBox6.ParameterChangesDetectionEnabled = true;
			this.subParaFullTextBox6.ParaSubId = ((uint)(5u));
			this.subParaFullTextBox6.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox6.TextBox.Dock")));
			this.subParaFullTextBox6.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox6.TextBox.Location")));
			this.subParaFullTextBox6.TextBox.Name = "textBox1";
			this.subParaFullTextBox6.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox6.TextBox.Size")));
			this.subParaFullTextBox6.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox6.TextBox.TabIndex")));
			this.subParaFullTextBox6.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox6.TextBox.TextAlign")));
			this.subParaFullTextBox6.Timer_Enabled = false;
			this.subParaFullTextBox6.ToolTipEnable = true;
			// 
			// label8
			// 
			resources.ApplyResources(this.label8, "label8");
			this.label8.Name = "label8";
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
			this.subParaComboBox6.IdPara = "225";
			this.subParaComboBox6.IdSubPara = "0";
			resources.ApplyResources(this.subParaComboBox6, "subParaComboBox6");
			this.subParaComboBox6.Name = "subParaComboBox6";
			this.subParaComboBox6.ParaId = ((uint)(225u));
			this.subParaComboBox6.ParaSubId = ((uint)(0u));
			this.subParaComboBox6.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaComboBox6,
        this.subParaComboBox6.ComboBox};
			this.subParaComboBox6.ToolTipEnable = true;
			// 
			// subParaFullTextBox7
			// 
			this.subParaFullTextBox7.F1Enable = true;
			this.subParaFullTextBox7.IdPara = "259";
			this.subParaFullTextBox7.IdSubPara = "4";
			resources.ApplyResources(this.subParaFullTextBox7, "subParaFullTextBox7");
			this.subParaFullTextBox7.Name = "subParaFullTextBox7";
			this.subParaFullTextBox7.ParaId = ((uint)(259u));
			this.subParaFullTextBox7.ParameterChangesDetectionEnabled = true;
			this.subParaFullTextBox7.ParaSubId = ((uint)(4u));
			this.subParaFullTextBox7.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox7.TextBox.Dock")));
			this.subParaFullTextBox7.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox7.TextBox.Location")));
			this.subParaFullTextBox7.TextBox.Name = "textBox1";
			this.subParaFullTextBox7.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox7.TextBox.Size")));
			this.subParaFullTextBox7.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox7.TextBox.TabIndex")));
			this.subParaFullTextBox7.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox7.TextBox.TextAlign")));
			this.subParaFullTextBox7.Timer_Enabled = false;
			this.subParaFullTextBox7.ToolTipEnable = true;
			// 
			// label9
			// 
			resources.ApplyResources(this.label9, "label9");
			this.label9.Name = "label9";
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
			this.subParaComboBox7.IdPara = "224";
			this.subParaComboBox7.IdSubPara = "0";
			resources.ApplyResources(this.subParaComboBox7, "subParaComboBox7");
			this.subParaComboBox7.Name = "subParaComboBox7";
			this.subParaComboBox7.ParaId = ((uint)(224u));
			this.subParaComboBox7.ParaSubId = ((uint)(0u));
			this.subParaComboBox7.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaComboBox7,
        this.subParaComboBox7.ComboBox};
			this.subParaComboBox7.ToolTipEnable = true;
			// 
			// subParaOptionButton4
			// 
			this.subParaOptionButton4.BackColor = System.Drawing.SystemColors.Control;
			this.subParaOptionButton4.F1Enable = true;
			this.subParaOptionButton4.IdPara = "213";
			this.subParaOptionButton4.IdSubPara = "0";
			resources.ApplyResources(this.subParaOptionButton4, "subParaOptionButton4");
			this.subParaOptionButton4.Name = "subParaOptionButton4";
			this.subParaOptionButton4.ParaId = ((uint)(213u));
			this.subParaOptionButton4.ParaSubId = ((uint)(0u));
			this.subParaOptionButton4.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaOptionButton4};
			this.subParaOptionButton4.ToolTipEnable = true;
			// 
			// subParaOptionButton3
			// 
			this.subParaOptionButton3.BackColor = System.Drawing.SystemColors.Control;
			this.subParaOptionButton3.F1Enable = true;
			this.subParaOptionButton3.IdPara = "212";
			this.subParaOptionButton3.IdSubPara = "0";
			resources.ApplyResources(this.subParaOptionButton3, "subParaOptionButton3");
			this.subParaOptionButton3.Name = "subParaOptionButton3";
			this.subParaOptionButton3.ParaId = ((uint)(212u));
			this.subParaOptionButton3.ParaSubId = ((uint)(0u));
			this.subParaOptionButton3.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaOptionButton3};
			this.subParaOptionButton3.ToolTipEnable = true;
			// 
			// subParaOptionButton2
			// 
			this.subParaOptionButton2.BackColor = System.Drawing.SystemColors.Control;
			this.subParaOptionButton2.F1Enable = true;
			this.subParaOptionButton2.IdPara = "211";
			this.subParaOptionButton2.IdSubPara = "0";
			resources.ApplyResources(this.subParaOptionButton2, "subParaOptionButton2");
			this.subParaOptionButton2.Name = "subParaOptionButton2";
			this.subParaOptionButton2.ParaId = ((uint)(211u));
			this.subParaOptionButton2.ParaSubId = ((uint)(0u));
			this.subParaOptionButton2.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaOptionButton2};
			this.subParaOptionButton2.ToolTipEnable = true;
			// 
			// callParaAppli_OwnDrawButton5
			// 
			this.callParaAppli_OwnDrawButton5.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Simple;
			this.callParaAppli_OwnDrawButton5.BorderWidth = 8;
			this.callParaAppli_OwnDrawButton5.ButtonColor = System.Drawing.Color.Silver;
			this.callParaAppli_OwnDrawButton5.ButtonImage = null;
			this.callParaAppli_OwnDrawButton5.FocusColor = System.Drawing.Color.Empty;
			this.callParaAppli_OwnDrawButton5.GlowingColor = System.Drawing.Color.Aqua;
			this.callParaAppli_OwnDrawButton5.Guid = "b18eb4f5-da6e-40a8-a673-6947c0299c24";
			this.callParaAppli_OwnDrawButton5.ImagePosition = new System.Drawing.Point(0, 0);
			this.callParaAppli_OwnDrawButton5.LightEdgeColor = System.Drawing.Color.White;
			resources.ApplyResources(this.callParaAppli_OwnDrawButton5, "callParaAppli_OwnDrawButton5");
			this.callParaAppli_OwnDrawButton5.Name = "callParaAppli_OwnDrawButton5";
			this.callParaAppli_OwnDrawButton5.ShadowColor = System.Drawing.Color.DarkGray;
			this.callParaAppli_OwnDrawButton5.ShadowEdgeColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButton5.TextPosition = new System.Drawing.Point(9, 9);
			// 
			// callParaAppli_OwnDrawButton3
			// 
			this.callParaAppli_OwnDrawButton3.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Simple;
			this.callParaAppli_OwnDrawButton3.BorderWidth = 8;
			this.callParaAppli_OwnDrawButton3.ButtonColor = System.Drawing.Color.Silver;
			this.callParaAppli_OwnDrawButton3.ButtonImage = null;
			resources.ApplyResources(this.callParaAppli_OwnDrawButton3, "callParaAppli_OwnDrawButton3");
			this.callParaAppli_OwnDrawButton3.FocusColor = System.Drawing.Color.Empty;
			this.callParaAppli_OwnDrawButton3.GlowingColor = System.Drawing.Color.Aqua;
			this.callParaAppli_OwnDrawButton3.Guid = "4177e4ee-7a34-4ee7-8b93-df0681e6bc27";
			this.callParaAppli_OwnDrawButton3.ImagePosition = new System.Drawing.Point(0, 0);
			this.callParaAppli_OwnDrawButton3.LightEdgeColor = System.Drawing.Color.White;
			this.callParaAppli_OwnDrawButton3.Name = "callParaAppli_OwnDrawButton3";
			this.callParaAppli_OwnDrawButton3.ShadowColor = System.Drawing.Color.DarkGray;
			this.callParaAppli_OwnDrawButton3.ShadowEdgeColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButton3.TextPosition = new System.Drawing.Point(9, 9);
			// 
			// callParaAppli_OwnDrawButton1
			// 
			this.callParaAppli_OwnDrawButton1.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Simple;
			this.callParaAppli_OwnDrawButton1.BorderWidth = 8;
			this.callParaAppli_OwnDrawButton1.ButtonColor = System.Drawing.Color.Silver;
			this.callParaAppli_OwnDrawButton1.ButtonImage = null;
			this.callParaAppli_OwnDrawButton1.FocusColor = System.Drawing.Color.Empty;
			this.callParaAppli_OwnDrawButton1.GlowingColor = System.Drawing.Color.Aqua;
			this.callParaAppli_OwnDrawButton1.Guid = "a2475c33-19bf-4ccf-862a-20ec725bf307";
			this.callParaAppli_OwnDrawButton1.ImagePosition = new System.Drawing.Point(0, 0);
			this.callParaAppli_OwnDrawButton1.LightEdgeColor = System.Drawing.Color.White;
			resources.ApplyResources(this.callParaAppli_OwnDrawButton1, "callParaAppli_OwnDrawButton1");
			this.callParaAppli_OwnDrawButton1.Name = "callParaAppli_OwnDrawButton1";
			this.callParaAppli_OwnDrawButton1.ShadowColor = System.Drawing.Color.DarkGray;
			this.callParaAppli_OwnDrawButton1.ShadowEdgeColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButton1.TextPosition = new System.Drawing.Point(9, 9);
			// 
			// subParaFullTextBox4
			// 
			this.subParaFullTextBox4.F1Enable = true;
			this.subParaFullTextBox4.IdPara = "259";
			this.subParaFullTextBox4.IdSubPara = "3";
			resources.ApplyResources(this.subParaFullTextBox4, "subParaFullTextBox4");
			this.subParaFullTextBox4.Name = "subParaFullTextBox4";
			this.subParaFullTextBox4.ParaId = ((uint)(259u));
			this.subParaFullTextBox4.ParameterChangesDetectionEnabled = true;
			this.subParaFullTextBox4.ParaSubId = ((uint)(3u));
			this.subParaFullTextBox4.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox4.TextBox.Dock")));
			this.subParaFullTextBox4.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox4.TextBox.Location")));
			this.subParaFullTextBox4.TextBox.Name = "textBox1";
			this.subParaFullTextBox4.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox4.TextBox.Size")));
			this.subParaFullTextBox4.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox4.TextBox.TabIndex")));
			this.subParaFullTextBox4.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox4.TextBox.TextAlign")));
			this.subParaFullTextBox4.Timer_Enabled = false;
			this.subParaFullTextBox4.ToolTipEnable = true;
			// 
			// label7
			// 
			resources.ApplyResources(this.label7, "label7");
			this.label7.Name = "label7";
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
			this.subParaComboBox4.IdPara = "213";
			this.subParaComboBox4.IdSubPara = "0";
			resources.ApplyResources(this.subParaComboBox4, "subParaComboBox4");
			this.subParaComboBox4.Name = "subParaComboBox4";
			this.subParaComboBox4.ParaId = ((uint)(213u));
			this.subParaComboBox4.ParaSubId = ((uint)(0u));
			this.subParaComboBox4.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaComboBox4,
        this.subParaComboBox4.ComboBox};
			this.subParaComboBox4.ToolTipEnable = true;
			// 
			// subParaFullTextBox3
			// 
			this.subParaFullTextBox3.F1Enable = true;
			this.subParaFullTextBox3.IdPara = "259";
			this.subParaFullTextBox3.IdSubPara = "2";
			resources.ApplyResources(this.subParaFullTextBox3, "subParaFullTextBox3");
			this.subParaFullTextBox3.Name = "subParaFullTextBox3";
			this.subParaFullTextBox3.ParaId = ((uint)(259u));
			this.subParaFullTextBox3.ParameterChangesDetectionEnabled = true;
			this.subParaFullTextBox3.ParaSubId = ((uint)(2u));
			this.subParaFullTextBox3.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox3.TextBox.Dock")));
			this.subParaFullTextBox3.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox3.TextBox.Location")));
			this.subParaFullTextBox3.TextBox.Name = "textBox1";
			this.subParaFullTextBox3.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox3.TextBox.Size")));
			this.subParaFullTextBox3.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox3.TextBox.TabIndex")));
			this.subParaFullTextBox3.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox3.TextBox.TextAlign")));
			this.subParaFullTextBox3.Timer_Enabled = false;
			this.subParaFullTextBox3.ToolTipEnable = true;
			// 
			// label6
			// 
			resources.ApplyResources(this.label6, "label6");
			this.label6.Name = "label6";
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
			this.subParaComboBox3.IdPara = "212";
			this.subParaComboBox3.IdSubPara = "0";
			resources.ApplyResources(this.subParaComboBox3, "subParaComboBox3");
			this.subParaComboBox3.Name = "subParaComboBox3";
			this.subParaComboBox3.ParaId = ((uint)(212u));
			this.subParaComboBox3.ParaSubId = ((uint)(0u));
			this.subParaComboBox3.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaComboBox3,
        this.subParaComboBox3.ComboBox};
			this.subParaComboBox3.ToolTipEnable = true;
			// 
			// subParaFullTextBox2
			// 
			this.subParaFullTextBox2.F1Enable = true;
			this.subParaFullTextBox2.IdPara = "259";
			this.subParaFullTextBox2.IdSubPara = "1";
			resources.ApplyResources(this.subParaFullTextBox2, "subParaFullTextBox2");
			this.subParaFullTextBox2.Name = "subParaFullTextBox2";
			this.subParaFullTextBox2.ParaId = ((uint)(259u));
			this.subParaFullTextBox2.ParameterChangesDetectionEnabled = true;
			this.subParaFullTextBox2.ParaSubId = ((uint)(1u));
			this.subParaFullTextBox2.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox2.TextBox.Dock")));
			this.subParaFullTextBox2.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox2.TextBox.Location")));
			this.subParaFullTextBox2.TextBox.Name = "textBox1";
			this.subParaFullTextBox2.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox2.TextBox.Size")));
			this.subParaFullTextBox2.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox2.TextBox.TabIndex")));
			this.subParaFullTextBox2.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox2.TextBox.TextAlign")));
			this.subParaFullTextBox2.Timer_Enabled = false;
			this.subParaFullTextBox2.ToolTipEnable = true;
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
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
			this.subParaComboBox2.IdPara = "211";
			this.subParaComboBox2.IdSubPara = "0";
			resources.ApplyResources(this.subParaComboBox2, "subParaComboBox2");
			this.subParaComboBox2.Name = "subParaComboBox2";
			this.subParaComboBox2.ParaId = ((uint)(211u));
			this.subParaComboBox2.ParaSubId = ((uint)(0u));
			this.subParaComboBox2.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaComboBox2,
        this.subParaComboBox2.ComboBox};
			this.subParaComboBox2.ToolTipEnable = true;
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// timer_ActivateAllowedChecker
			// 
			this.timer_ActivateAllowedChecker.Interval = 1000;
			this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
			// 
			// ServoA_DigitalInputs
			// 
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.paraView1);
			this.Description = "Entry mask for digital inputs for ServoA.";
			this.DesignedBy = "Jan Beispiel";
			this.DesignedFor = "ServoA";
			this.Guid = new System.Guid("ca390255-8108-4fcb-8744-42bbb5707b42");
			this.Name = "ServoA_DigitalInputs";
			resources.ApplyResources(this, "$this");
			this.Controls.SetChildIndex(this.paraView1, 0);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

    }
		#endregion

  }
}
