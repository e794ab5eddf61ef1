/*
 * A parameter entry form that turns groups of its parameter controls on or off according to the
 * value shown in the selector combo box, subParaComboBox1. The group constructor calls init, which
 * builds the controls, hands paraView1 to the base class and starts a timer controller that wraps
 * the 500 ms WinForms timer. Each tick stops the timer, recomputes the enabled states in
 * ControlSelection and starts the timer again. The timer controller is kept only while the view is
 * alive: the view's shutdown event stops it and sets it to null, and the tick handler then does
 * nothing. The parameterless constructor only builds the controls, so it never starts the timer or
 * sets enabled states.
 */
using System;
using System.Threading;
using System.Windows.Forms;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.DigitalScope;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.MathScopeInterface;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.S08.VisuTools;
using Vendor.DriveServiceTool.Tools;



namespace Vendor.DriveServiceTool.SO8.HF.Visualization
{
   /// <summary>
   /// The selector, subParaComboBox1, and its caption, label1, are never disabled here, so a new
   /// value can always be chosen; all other controls are switched as groups.
   /// </summary>
   public class HF_DatasetChangeover : SignedAppli
   {
      /// <summary>
      /// Null until init runs and again after the view shuts down; the tick handler reads null as
      /// "stopped" and skips its work.
      /// </summary>
      private ITimerController ActivateAllowedTimer;
      /// <summary>
      /// Has a 500 ms interval, and its Tick is bound to timer_ActivateAllowedChecker_Tick in
      /// InitializeComponent; it is driven only through ActivateAllowedTimer.
      /// </summary>
      private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
      /// <summary>
      /// Owns the WinForms timer, because the timer is created with this container, so disposing it
      /// in Dispose also disposes the timer.
      /// </summary>
      private System.ComponentModel.IContainer components;
      private ParaView paraView1;
      private Panel panel1;
      private Label label2;
      private SubParaComboBox subParaComboBox2;
      private SubParaComboBox subParaComboBox1;
      private Label label1;
      private Label label3;
      private CallParaAppli_Button callParaAppli_Button1;
      private Label label8;
      private SubParaFullTextBox subParaFullTextBox5;
      private Label label7;
      private SubParaFullTextBox subParaFullTextBox4;
      private Label label6;
      private SubParaFullTextBox subParaFullTextBox3;
      private Label label5;
      private SubParaFullTextBox subParaFullTextBox2;
      private Label label4;
      private SubParaFullTextBox subParaFullTextBox1;
      private Label label13;
      private Label label12;
      private Label label11;
      private Label label10;
      private Label label9;
      private SubParaFullTextBox subParaFullTextBox6;
      private Label label14;
      private SubParaFullTextBox subParaFullTextBox7;


      /// <summary>
      /// Konstruktor für Designerview
      /// </summary>
      public HF_DatasetChangeover()
      {
         //
         // Die Guid des Signed Applis muss gesetzt werden
         //
         Guid = new Guid("a7926660-7847-4b23-a21d-a561da015b64");

         //
         // Textausgabe beim Designer
         //
         Description = "HF dataset changeover entry mask";

         DesignedBy = "Erik Brandt";
         DesignedFor = "ServoOne HF";

         // Only the controls are built here; with no init call there is no timer and no initial
         // ControlSelection.
         InitializeComponent();
      }

      /// <summary>
      /// Konstruktor
      /// </summary>
      /// <param name="group">Group, die das Applikation umfaßt.</param>
      public HF_DatasetChangeover(IDmObject group)
         : base(group)
      {
         // The base constructor runs first with the group, then init does all of this form's
         // setup.
         init();
      }

      /// <summary>
      /// Konstruktor für Refresh
      /// </summary>
      /// <param name="args">Alle nötigen Parameter als String</param>
      public HF_DatasetChangeover(string[] args)
         : this(BService.Instance.Project.ChildAt(args[0]))
      {
         //
         // initialize() wird im Konstruktor aufgerufen, deshalb
         // muß die Init-Prozedur an dieser Stelle nicht erneut aufgerufen werden.
         //
      }


      //*****************************************************
      // Initialisierung
      //*****************************************************
      private void init()
      {
         // This must come first: every field used below, including paraView1 and the WinForms
         // timer, is null until it runs.
         InitializeComponent();

         // Paraview setzen
         this.ParaView = paraView1;
         // The view needs this form as its parent, and its shutdown event is the only place where
         // the timer is stopped for good.
         paraView1.ParentControl = this;
         paraView1.AfterShutDown += paraView1_AfterShutDown;


         // Timer to check if the actication of the control is allowed
         ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
         // The first tick comes about 500 ms from here, so the call below sets the initial enabled
         // states straight away.
         ActivateAllowedTimer.Start();


         // enable or disable the parameter controls due to what is allowed to access
         ControlSelection();
      }

      /// <summary>
      /// Stops the periodic checks once the view is gone, so ticks no longer touch controls whose
      /// parameters are being torn down.
      /// </summary>
      private void paraView1_AfterShutDown(IParaView view)
      {
         // if the timer is running -> stop it
         if (ActivateAllowedTimer != null)
         {
            ActivateAllowedTimer.Stop();
            // Clearing the field makes any later tick return at once and keeps its finally block
            // from restarting the timer.
            ActivateAllowedTimer = null;
         }
      }


      // ***************************************
      // enable or disable parameter controls
      // ***************************************
      private void ControlSelection()
      {
         // With no sub-parameter bound to the selector there is no value to read, so every control
         // keeps its current enabled state.
         if (subParaComboBox1.SubPara == null)
         {
            return;
         }

         try
         {
            // Convert.ToInt32 rounds the double to the nearest integer, with ties going to the
            // even one, so 2.5 becomes 2 and 3.5 becomes 4; NaN or a value outside the int range
            // throws OverflowException, which the catch below handles.
            switch (Convert.ToInt32(subParaComboBox1.SubPara.DirectAsDouble))
            {
               // Value 0 disables every switched control.
               case 0://deactivated
                  label2.Enabled = false;
                  subParaComboBox2.Enabled = false;
                  label3.Enabled = false;
                  callParaAppli_Button1.Enabled = false;
                  label4.Enabled = false;
                  subParaFullTextBox1.Enabled = false;
                  label10.Enabled = false;
                  label5.Enabled = false;
                  subParaFullTextBox2.Enabled = false;
                  label11.Enabled = false;
                  label6.Enabled = false;
                  subParaFullTextBox3.Enabled = false;
                  label12.Enabled = false;
                  label7.Enabled = false;
                  subParaFullTextBox4.Enabled = false;
                  label13.Enabled = false;
                  label8.Enabled = false;
                  subParaFullTextBox5.Enabled = false;
                  label9.Enabled = false;
                  subParaFullTextBox6.Enabled = false;
                  label14.Enabled = false;
                  subParaFullTextBox7.Enabled = false;
                  break;

               // Value 1 enables only label2 and the second combo box, which is bound to parameter
               // 5111.
               case 1:
                  label2.Enabled = true;
                  subParaComboBox2.Enabled = true;
                  label3.Enabled = false;
                  callParaAppli_Button1.Enabled = false;
                  label4.Enabled = false;
                  subParaFullTextBox1.Enabled = false;
                  label10.Enabled = false;
                  label5.Enabled = false;
                  subParaFullTextBox2.Enabled = false;
                  label11.Enabled = false;
                  label6.Enabled = false;
                  subParaFullTextBox3.Enabled = false;
                  label12.Enabled = false;
                  label7.Enabled = false;
                  subParaFullTextBox4.Enabled = false;
                  label13.Enabled = false;
                  label8.Enabled = false;
                  subParaFullTextBox5.Enabled = false;
                  label9.Enabled = false;
                  subParaFullTextBox6.Enabled = false;
                  label14.Enabled = false;
                  subParaFullTextBox7.Enabled = false;
                  break;

               // Value 2 enables only label3 and the button that opens another application.
               case 2:
                  label2.Enabled = false;
                  subParaComboBox2.Enabled = false;
                  label3.Enabled = true;
                  callParaAppli_Button1.Enabled = true;
                  label4.Enabled = false;
                  subParaFullTextBox1.Enabled = false;
                  label10.Enabled = false;
                  label5.Enabled = false;
                  subParaFullTextBox2.Enabled = false;
                  label11.Enabled = false;
                  label6.Enabled = false;
                  subParaFullTextBox3.Enabled = false;
                  label12.Enabled = false;
                  label7.Enabled = false;
                  subParaFullTextBox4.Enabled = false;
                  label13.Enabled = false;
                  label8.Enabled = false;
                  subParaFullTextBox5.Enabled = false;
                  label9.Enabled = false;
                  subParaFullTextBox6.Enabled = false;
                  label14.Enabled = false;
                  subParaFullTextBox7.Enabled = false;
                  break;

               // Value 3 enables the two text boxes for parameter 5112, sub-indices 0 and 1, with
               // their labels label4, label10, label5 and label11.
               case 3:
                  label2.Enabled = false;
                  subParaComboBox2.Enabled = false;
                  label3.Enabled = false;
                  callParaAppli_Button1.Enabled = false;
                  label4.Enabled = true;
                  subParaFullTextBox1.Enabled = true;
                  label10.Enabled = true;
                  label5.Enabled = true;
                  subParaFullTextBox2.Enabled = true;
                  label11.Enabled = true;
                  label6.Enabled = false;
                  subParaFullTextBox3.Enabled = false;
                  label12.Enabled = false;
                  label7.Enabled = false;
                  subParaFullTextBox4.Enabled = false;
                  label13.Enabled = false;
                  label8.Enabled = false;
                  subParaFullTextBox5.Enabled = false;
                  label9.Enabled = false;
                  subParaFullTextBox6.Enabled = false;
                  label14.Enabled = false;
                  subParaFullTextBox7.Enabled = false;
                  break;

               // Value 4 enables the five text boxes for parameters 5113 to 5115 together with
               // label6 to label9 and label12 to label14.
               case 4:
                  label2.Enabled = false;
                  subParaComboBox2.Enabled = false;
                  label3.Enabled = false;
                  callParaAppli_Button1.Enabled = false;
                  label4.Enabled = false;
                  subParaFullTextBox1.Enabled = false;
                  label10.Enabled = false;
                  label5.Enabled = false;
                  subParaFullTextBox2.Enabled = false;
                  label11.Enabled = false;
                  label6.Enabled = true;
                  subParaFullTextBox3.Enabled = true;
                  label12.Enabled = true;
                  label7.Enabled = true;
                  subParaFullTextBox4.Enabled = true;
                  label13.Enabled = true;
                  label8.Enabled = true;
                  subParaFullTextBox5.Enabled = true;
                  label9.Enabled = true;
                  subParaFullTextBox6.Enabled = true;
                  label14.Enabled = true;
                  subParaFullTextBox7.Enabled = true;
                  break;

               // Any other value, negative ones included, disables the same controls as value 0.
               default://do not use this setting
                  label2.Enabled = false;
                  subParaComboBox2.Enabled = false;
                  label3.Enabled = false;
                  callParaAppli_Button1.Enabled = false;
                  label4.Enabled = false;
                  subParaFullTextBox1.Enabled = false;
                  label10.Enabled = false;
                  label5.Enabled = false;
                  subParaFullTextBox2.Enabled = false;
                  label11.Enabled = false;
                  label6.Enabled = false;
                  subParaFullTextBox3.Enabled = false;
                  label12.Enabled = false;
                  label7.Enabled = false;
                  subParaFullTextBox4.Enabled = false;
                  label13.Enabled = false;
                  label8.Enabled = false;
                  subParaFullTextBox5.Enabled = false;
                  label9.Enabled = false;
                  subParaFullTextBox6.Enabled = false;
                  label14.Enabled = false;
                  subParaFullTextBox7.Enabled = false;
                  break;
            }
         }
         catch (Exception e)
         {
            // The exception is logged only as a warning, and the enabled states it had not yet
            // reached keep their previous values.
            BService.Instance.MessageCollection.AddWarning(e);
         }
      }


      /// <summary>
      /// periodically updates which parameter controls are enabled
      /// </summary>
      private void timer_ActivateAllowedChecker_Tick(object sender, System.EventArgs e)
      {
         // if there is no timer or it could not be stopped do nothing
         if (ActivateAllowedTimer == null || !ActivateAllowedTimer.Stop())
         {
            // When Stop reports failure, the handler returns without restarting, so the timer is
            // left to whatever state the controller has.
            return;
         }

         try
         {
            // ControlSelection catches its own exceptions, so this block only deals with errors
            // outside that catch, and it shows them to the user against this form.
            ControlSelection();
         }
         catch (Exception ex)
         {
            BService.Instance.ShowException(ex, this);
         }
         finally
         {
            // start the timer again
            if (ActivateAllowedTimer != null)
            {
               // The timer is checked again here because the view may have shut down during
               // ControlSelection and cleared the field.
               ActivateAllowedTimer.Start();
            }
         }
      }


      /// <summary>
      /// Bereinigen der verwendeten Ressourcen.
      /// </summary>
      /// <param name="disposing">TRUE wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls FALSE.</param>
      protected override void Dispose( bool disposing )
      {
         // The components container exists only after InitializeComponent has run, so this null
         // check covers disposal before or without construction of the controls.
         if( disposing && (components != null) )
         {
            components.Dispose();
         }
         // The base class still disposes its own resources whether or not the container exists.
         base.Dispose( disposing );
      }

      #region Component Designer generated code
      /// <summary>
      /// Erforderliche Methode für die Designerunterstützung.
      /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
      /// </summary>
      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HF_DatasetChangeover));
         this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
         this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
         this.panel1 = new System.Windows.Forms.Panel();
         this.label14 = new System.Windows.Forms.Label();
         this.subParaFullTextBox7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
         this.label13 = new System.Windows.Forms.Label();
         this.label12 = new System.Windows.Forms.Label();
         this.label11 = new System.Windows.Forms.Label();
         this.label10 = new System.Windows.Forms.Label();
         this.label9 = new System.Windows.Forms.Label();
         this.subParaFullTextBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
         this.label8 = new System.Windows.Forms.Label();
         this.subParaFullTextBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
         this.label7 = new System.Windows.Forms.Label();
         this.subParaFullTextBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
         this.label6 = new System.Windows.Forms.Label();
         this.subParaFullTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
         this.label5 = new System.Windows.Forms.Label();
         this.subParaFullTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
         this.label4 = new System.Windows.Forms.Label();
         this.subParaFullTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
         this.label3 = new System.Windows.Forms.Label();
         this.callParaAppli_Button1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
         this.label2 = new System.Windows.Forms.Label();
         this.subParaComboBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
         this.subParaComboBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
         this.label1 = new System.Windows.Forms.Label();
         this.panel1.SuspendLayout();
         this.SuspendLayout();
         // 
         // timer_ActivateAllowedChecker
         // 
         this.timer_ActivateAllowedChecker.Interval = 500;
         this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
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
         this.panel1.Controls.Add(this.label14);
         this.panel1.Controls.Add(this.subParaFullTextBox7);
         this.panel1.Controls.Add(this.label13);
         this.panel1.Controls.Add(this.label12);
         this.panel1.Controls.Add(this.label11);
         this.panel1.Controls.Add(this.label10);
         this.panel1.Controls.Add(this.label9);
         this.panel1.Controls.Add(this.subParaFullTextBox6);
         this.panel1.Controls.Add(this.label8);
         this.panel1.Controls.Add(this.subParaFullTextBox5);
         this.panel1.Controls.Add(this.label7);
         this.panel1.Controls.Add(this.subParaFullTextBox4);
         this.panel1.Controls.Add(this.label6);
         this.panel1.Controls.Add(this.subParaFullTextBox3);
         this.panel1.Controls.Add(this.label5);
         this.panel1.Controls.Add(this.subParaFullTextBox2);
         this.panel1.Controls.Add(this.label4);
         this.panel1.Controls.Add(this.subParaFullTextBox1);
         this.panel1.Controls.Add(this.label3);
         this.panel1.Controls.Add(this.callParaAppli_Button1);
         this.panel1.Controls.Add(this.label2);
         this.panel1.Controls.Add(this.subParaComboBox2);
         this.panel1.Controls.Add(this.subParaComboBox1);
         this.panel1.Controls.Add(this.label1);
         this.panel1.Name = "panel1";
         // 
         // label14
         // 
         resources.ApplyResources(this.label14, "label14");
         this.label14.Name = "label14";
         // 
         // subParaFullTextBox7
         // 
         this.subParaFullTextBox7.AutoArrange = false;
         this.subParaFullTextBox7.F1Enable = true;
         this.subParaFullTextBox7.IdPara = "5115";
         this.subParaFullTextBox7.IdSubPara = "0";
         resources.ApplyResources(this.subParaFullTextBox7, "subParaFullTextBox7");
         this.subParaFullTextBox7.Name = "subParaFullTextBox7";
         this.subParaFullTextBox7.ParameterChangesDetectionEnabled = true;
         this.subParaFullTextBox7.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox7.TextBox.Dock")));
         this.subParaFullTextBox7.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox7.TextBox.Location")));
         this.subParaFullTextBox7.TextBox.Name = "textBox1";
         this.subParaFullTextBox7.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox7.TextBox.Size")));
         this.subParaFullTextBox7.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox7.TextBox.TabIndex")));
         this.subParaFullTextBox7.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox7.TextBox.TextAlign")));
         this.subParaFullTextBox7.Timer_Enabled = false;
         this.subParaFullTextBox7.ToolTipEnable = true;
         // 
         // label13
         // 
         resources.ApplyResources(this.label13, "label13");
         this.label13.Name = "label13";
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
         // label10
         // 
         resources.ApplyResources(this.label10, "label10");
         this.label10.Name = "label10";
         // 
         // label9
         // 
         resources.ApplyResources(this.label9, "label9");
         this.label9.Name = "label9";
         // 
         // subParaFullTextBox6
         // 
         this.subParaFullTextBox6.AutoArrange = false;
         this.subParaFullTextBox6.F1Enable = true;
         this.subParaFullTextBox6.IdPara = "5114";
         this.subParaFullTextBox6.IdSubPara = "1";
         resources.ApplyResources(this.subParaFullTextBox6, "subParaFullTextBox6");
         this.subParaFullTextBox6.Name = "subParaFullTextBox6";
         this.subParaFullTextBox6.ParameterChangesDetectionEnabled = true;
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
         // subParaFullTextBox5
         // 
         this.subParaFullTextBox5.AutoArrange = false;
         this.subParaFullTextBox5.F1Enable = true;
         this.subParaFullTextBox5.IdPara = "5114";
         this.subParaFullTextBox5.IdSubPara = "0";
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
         // label7
         // 
         resources.ApplyResources(this.label7, "label7");
         this.label7.Name = "label7";
         // 
         // subParaFullTextBox4
         // 
         this.subParaFullTextBox4.AutoArrange = false;
         this.subParaFullTextBox4.F1Enable = true;
         this.subParaFullTextBox4.IdPara = "5113";
         this.subParaFullTextBox4.IdSubPara = "1";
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
         // label6
         // 
         resources.ApplyResources(this.label6, "label6");
         this.label6.Name = "label6";
         // 
         // subParaFullTextBox3
         // 
         this.subParaFullTextBox3.AutoArrange = false;
         this.subParaFullTextBox3.F1Enable = true;
         this.subParaFullTextBox3.IdPara = "5113";
         this.subParaFullTextBox3.IdSubPara = "0";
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
         // label5
         // 
         resources.ApplyResources(this.label5, "label5");
         this.label5.Name = "label5";
         // 
         // subParaFullTextBox2
         // 
         this.subParaFullTextBox2.AutoArrange = false;
         this.subParaFullTextBox2.F1Enable = true;
         this.subParaFullTextBox2.IdPara = "5112";
         this.subParaFullTextBox2.IdSubPara = "1";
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
         // label4
         // 
         resources.ApplyResources(this.label4, "label4");
         this.label4.Name = "label4";
         // 
         // subParaFullTextBox1
         // 
         this.subParaFullTextBox1.AutoArrange = false;
         this.subParaFullTextBox1.F1Enable = true;
         this.subParaFullTextBox1.IdPara = "5112";
         this.subParaFullTextBox1.IdSubPara = "0";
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
         // label3
         // 
         resources.ApplyResources(this.label3, "label3");
         this.label3.Name = "label3";
         // 
         // callParaAppli_Button1
         // 
         this.callParaAppli_Button1.BackColor = System.Drawing.SystemColors.Control;
         resources.ApplyResources(this.callParaAppli_Button1, "callParaAppli_Button1");
         this.callParaAppli_Button1.Guid = "1aaaf351-c953-41cc-85e9-cfeaa5263077";
         this.callParaAppli_Button1.Name = "callParaAppli_Button1";
         // 
         // label2
         // 
         resources.ApplyResources(this.label2, "label2");
         this.label2.Name = "label2";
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
         this.subParaComboBox2.IdPara = "5111";
         this.subParaComboBox2.IdSubPara = "0";
         resources.ApplyResources(this.subParaComboBox2, "subParaComboBox2");
         this.subParaComboBox2.Name = "subParaComboBox2";
         this.subParaComboBox2.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaComboBox2,
        this.subParaComboBox2.ComboBox};
         this.subParaComboBox2.ToolTipEnable = true;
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
         this.subParaComboBox1.IdPara = "5110";
         this.subParaComboBox1.IdSubPara = "0";
         resources.ApplyResources(this.subParaComboBox1, "subParaComboBox1");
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
         // HF_DatasetChangeover
         // 
         this.Controls.Add(this.panel1);
         this.Controls.Add(this.paraView1);
         this.Description = "HF dataset changeover entry mask";
         this.DesignedBy = "Erik Brandt";
         this.DesignedFor = "ServoOne HF";
         this.Guid = new System.Guid("a7926660-7847-4b23-a21d-a561da015b64");
         this.Name = "HF_DatasetChangeover";
         resources.ApplyResources(this, "$this");
         this.Controls.SetChildIndex(this.paraView1, 0);
         this.Controls.SetChildIndex(this.panel1, 0);
         this.panel1.ResumeLayout(false);
         this.ResumeLayout(false);

      }
      #endregion
   }
}
