/*
 * A parameter screen control, derived from SignedAppli, that puts a parameter view and several
 * parameter text boxes in front of the user. The text boxes are bound by parameter and
 * subparameter ids, and two buttons open other applications by GUID. The group constructor finds
 * the device, then init() builds the controls, binds the view to a parameter set found above the
 * link object, and starts a one-second timer. When the view shuts down, the timer is stopped and
 * released.
 */
namespace Vendor.DriveServiceTool.SOC.VisuApplications
{
   using System;
   using System.ComponentModel;
   using System.Windows.Forms;
   using Vendor.DriveServiceTool.Abstracts;
   using Vendor.DriveServiceTool.GeneralRessources;
   using Vendor.DriveServiceTool.IFrame;
   using Vendor.DriveServiceTool.Interfaces;
   using Vendor.DriveServiceTool.ParaApplications;
   using Vendor.DriveServiceTool.Tools;
   

   public class x2LimitsPosition : SignedAppli
   {
      private IParaDevice device;
      /// <summary>
      /// Wraps timer_ActivateAllowedChecker. It is null once the view has shut down, and both the
      /// tick handler and the shutdown handler test for that.
      /// </summary>
      private ITimerController ActivateAllowedTimer;
      
      private IContainer components;
      private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
      private System.Windows.Forms.Panel panel1;
      private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
      private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button2;
      private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow1;
      private System.Windows.Forms.Label label6;
      private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow11;
      private System.Windows.Forms.Label label4;
      private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button1;
      private System.Windows.Forms.Panel panel15;
      private System.Windows.Forms.Label label10;
      private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox10;
      private System.Windows.Forms.Label label9;
      private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox9;
      private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow13;
      private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox1;
      private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox2;

      /// <summary>
      /// Sets the metadata and builds the controls only; it never calls init(), so no view wiring,
      /// no parameter set and no timer.
      /// </summary>
      public x2LimitsPosition()
      {
         this.Guid = new Guid("52b64a77-f273-4416-a111-aaaa3dd49684");
         this.Description = "Limits for position control";
         this.DesignedBy = "Alex Sample";
         this.DesignedFor = "ServoOne CM";

         InitializeComponent();
      }
      
      public x2LimitsPosition(IDmObject group) : base(group)
      {
         // The as cast leaves device null when no IParaDevice lies above the group.
         device = group.SearchBackward(typeof(IParaDevice)) as IParaDevice;

         init();
      }

      /// <summary>
      /// args[0] is resolved as a child of the current project; an empty args array throws
      /// IndexOutOfRangeException.
      /// </summary>
      public x2LimitsPosition(string[] args)
         : this(BService.Instance.Project.ChildAt(args[0]))
      {
      }

      private void init()
      {
         // Must come first, because paraView1 is created here. ParaView must also be assigned
         // before GetParaSet(), which writes through it.
         InitializeComponent();

         this.paraView1.ParentControl = this;
         this.ParaView = this.paraView1;
         this.paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);

         this.GetParaSet();

         ActivateAllowedTimer = 
            BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
         ActivateAllowedTimer.Start();
      }

      private void paraView1_AfterShutDown(IParaView view)
      {
         if (ActivateAllowedTimer != null)
         {
            // Nulling the field makes later ticks return early and makes a second shutdown a
            // no-op.
            ActivateAllowedTimer.Stop();
            ActivateAllowedTimer = null;
         }

      }

      private void GetActualDevice()
      {
         device = this.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
      }

      private void GetParaSet()
      {
         this.ParaView.ParaSet = this.LinkObject.SearchBackward(typeof(IParaSet)) as IParaSet;
      }

      
      /// <summary>
      /// A null timer, or Stop() returning false, ends the tick without a restart. Otherwise the
      /// finally block restarts the timer, unless shutdown nulled it meanwhile.
      /// </summary>
      private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
      {
         if ((ActivateAllowedTimer == null) ||
             (!ActivateAllowedTimer.Stop()))
         {
            return;
         }

         try
         {
         }
         finally
         {
            if (ActivateAllowedTimer != null)
            {
               ActivateAllowedTimer.Start();
            }
         }
      }

      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            // The WinForms timer was created with components, so it is disposed here.
            components.Dispose();
         }

         base.Dispose(disposing);
      }

      /// <summary>
      /// The timer fires every 1000 ms. The two SetChildIndex calls leave panel1 at index 0, in
      /// front of paraView1.
      /// </summary>
      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Vendor.DriveServiceTool.SOC.VisuApplications.x2LimitsPosition));
         this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
         this.panel1 = new System.Windows.Forms.Panel();
         this.subParaFullTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
         this.subParaFullTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
         this.panel15 = new System.Windows.Forms.Panel();
         this.label10 = new System.Windows.Forms.Label();
         this.subParaFullTextBox10 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
         this.label9 = new System.Windows.Forms.Label();
         this.subParaFullTextBox9 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
         this.graphicArrow13 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
         this.callParaAppli_Button1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
         this.callParaAppli_Button2 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
         this.graphicArrow1 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
         this.label6 = new System.Windows.Forms.Label();
         this.graphicArrow11 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
         this.label4 = new System.Windows.Forms.Label();
         this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
         this.panel1.SuspendLayout();
         this.panel15.SuspendLayout();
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
         this.panel1.Controls.Add(this.subParaFullTextBox2);
         this.panel1.Controls.Add(this.subParaFullTextBox1);
         this.panel1.Controls.Add(this.panel15);
         this.panel1.Controls.Add(this.graphicArrow13);
         this.panel1.Controls.Add(this.callParaAppli_Button1);
         this.panel1.Controls.Add(this.callParaAppli_Button2);
         this.panel1.Controls.Add(this.graphicArrow1);
         this.panel1.Controls.Add(this.label6);
         this.panel1.Controls.Add(this.graphicArrow11);
         this.panel1.Controls.Add(this.label4);
         this.panel1.Name = "panel1";
         // 
         // subParaFullTextBox2
         // 
         this.subParaFullTextBox2.AutoArrange = false;
         this.subParaFullTextBox2.F1Enable = true;
         this.subParaFullTextBox2.IdPara = "24701";
         this.subParaFullTextBox2.IdSubPara = "1";
         resources.ApplyResources(this.subParaFullTextBox2, "subParaFullTextBox2");
         this.subParaFullTextBox2.Name = "subParaFullTextBox2";
         this.subParaFullTextBox2.ParameterChangesDetectionEnabled = true;
         this.subParaFullTextBox2.T_ActualValue = "";
         this.subParaFullTextBox2.T_MaxValue = "";
         this.subParaFullTextBox2.T_MinValue = "";
         this.subParaFullTextBox2.T_Name = "";
         this.subParaFullTextBox2.T_Unit = "";
         this.subParaFullTextBox2.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox2.TextBox.Dock")));
         this.subParaFullTextBox2.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox2.TextBox.Location")));
         this.subParaFullTextBox2.TextBox.Name = "textBox1";
         this.subParaFullTextBox2.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox2.TextBox.Size")));
         this.subParaFullTextBox2.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox2.TextBox.TabIndex")));
         this.subParaFullTextBox2.TextBox.Text = "";
         this.subParaFullTextBox2.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox2.TextBox.TextAlign")));
         this.subParaFullTextBox2.Timer_Enabled = false;
         this.subParaFullTextBox2.ToolTipEnable = true;
         // 
         // subParaFullTextBox1
         // 
         this.subParaFullTextBox1.AutoArrange = false;
         this.subParaFullTextBox1.F1Enable = true;
         this.subParaFullTextBox1.IdPara = "24701";
         this.subParaFullTextBox1.IdSubPara = "0";
         resources.ApplyResources(this.subParaFullTextBox1, "subParaFullTextBox1");
         this.subParaFullTextBox1.Name = "subParaFullTextBox1";
         this.subParaFullTextBox1.ParameterChangesDetectionEnabled = true;
         this.subParaFullTextBox1.T_ActualValue = "";
         this.subParaFullTextBox1.T_MaxValue = "";
         this.subParaFullTextBox1.T_MinValue = "";
         this.subParaFullTextBox1.T_Name = "";
         this.subParaFullTextBox1.T_Unit = "";
         this.subParaFullTextBox1.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox1.TextBox.Dock")));
         this.subParaFullTextBox1.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox1.TextBox.Location")));
         this.subParaFullTextBox1.TextBox.Name = "textBox1";
         this.subParaFullTextBox1.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox1.TextBox.Size")));
         this.subParaFullTextBox1.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox1.TextBox.TabIndex")));
         this.subParaFullTextBox1.TextBox.Text = "";
         this.subParaFullTextBox1.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox1.TextBox.TextAlign")));
         this.subParaFullTextBox1.Timer_Enabled = false;
         this.subParaFullTextBox1.ToolTipEnable = true;
         // 
         // panel15
         // 
         this.panel15.BackColor = System.Drawing.SystemColors.Control;
         this.panel15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.panel15.Controls.Add(this.label10);
         this.panel15.Controls.Add(this.subParaFullTextBox10);
         this.panel15.Controls.Add(this.label9);
         this.panel15.Controls.Add(this.subParaFullTextBox9);
         resources.ApplyResources(this.panel15, "panel15");
         this.panel15.Name = "panel15";
         // 
         // label10
         // 
         resources.ApplyResources(this.label10, "label10");
         this.label10.Name = "label10";
         // 
         // subParaFullTextBox10
         // 
         this.subParaFullTextBox10.AutoArrange = false;
         this.subParaFullTextBox10.F1Enable = true;
         this.subParaFullTextBox10.IdPara = "3051";
         this.subParaFullTextBox10.IdSubPara = "3";
         resources.ApplyResources(this.subParaFullTextBox10, "subParaFullTextBox10");
         this.subParaFullTextBox10.Name = "subParaFullTextBox10";
         this.subParaFullTextBox10.ParameterChangesDetectionEnabled = true;
         this.subParaFullTextBox10.T_ActualValue = "";
         this.subParaFullTextBox10.T_MaxValue = "";
         this.subParaFullTextBox10.T_MinValue = "";
         this.subParaFullTextBox10.T_Name = "";
         this.subParaFullTextBox10.T_Unit = "";
         this.subParaFullTextBox10.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox10.TextBox.Dock")));
         this.subParaFullTextBox10.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox10.TextBox.Location")));
         this.subParaFullTextBox10.TextBox.Name = "textBox1";
         this.subParaFullTextBox10.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox10.TextBox.Size")));
         this.subParaFullTextBox10.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox10.TextBox.TabIndex")));
         this.subParaFullTextBox10.TextBox.Text = "";
         this.subParaFullTextBox10.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox10.TextBox.TextAlign")));
         this.subParaFullTextBox10.Timer_Enabled = false;
         this.subParaFullTextBox10.ToolTipEnable = true;
         // 
         // label9
         // 
         resources.ApplyResources(this.label9, "label9");
         this.label9.Name = "label9";
         // 
         // subParaFullTextBox9
         // 
         this.subParaFullTextBox9.AutoArrange = false;
         this.subParaFullTextBox9.F1Enable = true;
         this.subParaFullTextBox9.IdPara = "3051";
         this.subParaFullTextBox9.IdSubPara = "4";
         resources.ApplyResources(this.subParaFullTextBox9, "subParaFullTextBox9");
         this.subParaFullTextBox9.Name = "subParaFullTextBox9";
         this.subParaFullTextBox9.ParameterChangesDetectionEnabled = true;
         this.subParaFullTextBox9.T_ActualValue = "";
         this.subParaFullTextBox9.T_MaxValue = "";
         this.subParaFullTextBox9.T_MinValue = "";
         this.subParaFullTextBox9.T_Name = "";
         this.subParaFullTextBox9.T_Unit = "";
         this.subParaFullTextBox9.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox9.TextBox.Dock")));
         this.subParaFullTextBox9.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox9.TextBox.Location")));
         this.subParaFullTextBox9.TextBox.Name = "textBox1";
         this.subParaFullTextBox9.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox9.TextBox.Size")));
         this.subParaFullTextBox9.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox9.TextBox.TabIndex")));
         this.subParaFullTextBox9.TextBox.Text = "";
         this.subParaFullTextBox9.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox9.TextBox.TextAlign")));
         this.subParaFullTextBox9.Timer_Enabled = false;
         this.subParaFullTextBox9.ToolTipEnable = true;
         // 
         // graphicArrow13
         // 
         this.graphicArrow13.ArrowColor = System.Drawing.Color.Black;
         this.graphicArrow13.ArrowHeadLength = 10;
         this.graphicArrow13.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.FilledArrow;
         this.graphicArrow13.ArrowHeadWidth = 9;
         this.graphicArrow13.ArrowLabel = null;
         this.graphicArrow13.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Vertical;
         this.graphicArrow13.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.NoTail;
         this.graphicArrow13.ArrowWidth = 1;
         resources.ApplyResources(this.graphicArrow13, "graphicArrow13");
         this.graphicArrow13.BackColor = System.Drawing.Color.Transparent;
         this.graphicArrow13.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow13.Image")));
         this.graphicArrow13.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.BottomLeft;
         this.graphicArrow13.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
         this.graphicArrow13.Name = "graphicArrow13";
         this.graphicArrow13.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
         // 
         // callParaAppli_Button1
         // 
         this.callParaAppli_Button1.BackColor = System.Drawing.SystemColors.Control;
         resources.ApplyResources(this.callParaAppli_Button1, "callParaAppli_Button1");
         this.callParaAppli_Button1.Guid = "67f16a0f-676b-4745-9e28-469d528e63d7";
         this.callParaAppli_Button1.Name = "callParaAppli_Button1";
         // 
         // callParaAppli_Button2
         // 
         this.callParaAppli_Button2.BackColor = System.Drawing.SystemColors.Control;
         resources.ApplyResources(this.callParaAppli_Button2, "callParaAppli_Button2");
         this.callParaAppli_Button2.Guid = "5eb97dda-d890-45cf-88b2-daee96baded1";
         this.callParaAppli_Button2.Name = "callParaAppli_Button2";
         // 
         // graphicArrow1
         // 
         this.graphicArrow1.ArrowColor = System.Drawing.Color.Black;
         this.graphicArrow1.ArrowHeadLength = 10;
         this.graphicArrow1.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.OpenArrow;
         this.graphicArrow1.ArrowHeadWidth = 9;
         this.graphicArrow1.ArrowLabel = null;
         this.graphicArrow1.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
         this.graphicArrow1.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.NoTail;
         this.graphicArrow1.ArrowWidth = 1;
         resources.ApplyResources(this.graphicArrow1, "graphicArrow1");
         this.graphicArrow1.BackColor = System.Drawing.Color.Transparent;
         this.graphicArrow1.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow1.Image")));
         this.graphicArrow1.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.BottomLeft;
         this.graphicArrow1.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
         this.graphicArrow1.Name = "graphicArrow1";
         this.graphicArrow1.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
         // 
         // label6
         // 
         this.label6.BackColor = System.Drawing.SystemColors.Control;
         this.label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         resources.ApplyResources(this.label6, "label6");
         this.label6.Name = "label6";
         // 
         // graphicArrow11
         // 
         this.graphicArrow11.ArrowColor = System.Drawing.Color.Black;
         this.graphicArrow11.ArrowHeadLength = 10;
         this.graphicArrow11.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.OpenArrow;
         this.graphicArrow11.ArrowHeadWidth = 9;
         this.graphicArrow11.ArrowLabel = null;
         this.graphicArrow11.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
         this.graphicArrow11.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.NoTail;
         this.graphicArrow11.ArrowWidth = 1;
         resources.ApplyResources(this.graphicArrow11, "graphicArrow11");
         this.graphicArrow11.BackColor = System.Drawing.Color.Transparent;
         this.graphicArrow11.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow11.Image")));
         this.graphicArrow11.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.BottomLeft;
         this.graphicArrow11.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
         this.graphicArrow11.Name = "graphicArrow11";
         this.graphicArrow11.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
         // 
         // label4
         // 
         resources.ApplyResources(this.label4, "label4");
         this.label4.Name = "label4";
         // 
         // timer_ActivateAllowedChecker
         // 
         this.timer_ActivateAllowedChecker.Interval = 1000;
         this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
         // 
         // x2LimitsPosition
         // 
         this.Controls.Add(this.panel1);
         this.Controls.Add(this.paraView1);
         this.Description = "Limits for position control";
         this.DesignedBy = "Alex Sample";
         this.DesignedFor = "ServoOne CM";
         this.Guid = new System.Guid("52b64a77-f273-4416-a111-aaaa3dd49684");
         this.Name = "x2LimitsPosition";
         resources.ApplyResources(this, "$this");
         this.Controls.SetChildIndex(this.paraView1, 0);
         this.Controls.SetChildIndex(this.panel1, 0);
         this.panel1.ResumeLayout(false);
         this.panel15.ResumeLayout(false);
         this.ResumeLayout(false);
      }
   

   }
}
