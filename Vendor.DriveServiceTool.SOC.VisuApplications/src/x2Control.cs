/*
 * Builds a parameter screen with buttons, arrows, a label and a combo box bound to parameter 2962,
 * subparameter 0, all laid out by the designer method. The constructor that takes a linked object
 * finds the device and the parameter set by searching backward from that object, then init wires
 * the view and starts a checker timer through a timer controller. The view's after-shutdown event
 * stops and releases that controller. Each tick stops the controller and starts it again.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


using Vendor.DriveServiceTool.ParaApplications;

using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Kernel;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Abstracts;


namespace Vendor.DriveServiceTool.SOC.VisuApplications
{
	/// <summary>
	/// Zusammenfassung für x2Control.
	/// </summary>
	public class x2Control : Vendor.DriveServiceTool.ParaApplications.SignedAppli
	{
		#region  fields

		/// <summary>
		/// Set by the group constructor from a backward search; stays null when the parameterless
		/// constructor is used.
		/// </summary>
		private Vendor.DriveServiceTool.Interfaces.IParaDevice device = null;
		/// <summary>
		/// Wraps timer_ActivateAllowedChecker; set to null after the view shuts down, which the
		/// tick handler checks before using it.
		/// </summary>
		private Vendor.DriveServiceTool.IFrame.ITimerController ActivateAllowedTimer = null;
		private System.ComponentModel.IContainer components;
		private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Label label2;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox2;
		private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton7;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton1;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton6;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow5;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton2;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton5;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton3;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow1;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow2;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton4;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton8;
		#endregion

		#region C'tors
		/// <summary>
		/// Sets identity and layout only: no device lookup, no parameter set and no timer start
		/// happen on this path.
		/// </summary>
		public x2Control()
		{
			this.Guid = new Guid("d23c928f-3795-408a-b465-eb3e7ab89787");
			this.Description		= "Main control settings" ;
			this.DesignedBy			= "Alex Example";
			this.DesignedFor		= "ServoOne CM" ;
			InitializeComponent();
		}


		public x2Control(IDmObject group)
            : base(group)
		{
            // The group is searched directly here, while GetParaSet searches from LinkObject
            // instead.
            device = group.SearchBackward(typeof(IParaDevice)) as IParaDevice;
			init();
		}

		/// <summary>
		/// args[0] is read while the constructor arguments are evaluated, so an empty array throws
		/// before any constructor body runs.
		/// </summary>
		public x2Control(string[] args)
			: this(BService.Instance.Project.ChildAt(args[0]))
		{

		}
		
		#endregion
		
		#region internal services
		private void init()
		{
			InitializeComponent();

			this.paraView1.ParentControl	= this ;
			// ParaView must be assigned before GetParaSet, because GetParaSet writes through
			// this.ParaView.
			this.ParaView					= this.paraView1;
			this.paraView1.AfterShutDown	+= new Vendor.DriveServiceTool.IFrame.IParaViewHandler(this.paraView1_AfterShutDown);
			this.GetParaSet();


			
			// The wrapped timer's Interval is 1000 ms, so ticks come about once a second once
			// started.
			ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
			ActivateAllowedTimer.Start();
		}

		private void paraView1_AfterShutDown(IParaView view)
		{
			//Finish before shutdown (if it needs to be disposed) !
			if(ActivateAllowedTimer != null) 
			{
				// Nulling the field makes later ticks return at their first check.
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
			// If no IParaSet ancestor exists, the as cast yields null and ParaSet receives null.
			this.ParaView.ParaSet = this.LinkObject.SearchBackward(typeof(IParaSet)) as IParaSet ;
		}

		private void timer_ActivateAllowedChecker_Tick(object sender, System.EventArgs e)
		{
            if (ActivateAllowedTimer == null) return;
            // When Stop returns false, the handler returns without restarting, so the timer stays
            // stopped.
            if (!ActivateAllowedTimer.Stop()) return;

            try
            {
            }
            finally
            {
                // Runs even if the try body throws, but skips the restart when shutdown has nulled
                // the controller.
                if (ActivateAllowedTimer != null) ActivateAllowedTimer.Start();
            }
		}
		#endregion

		#region Designer support code
		
		/// <summary> 
		/// Bereinigung aller verwendeten Ressourcen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components owns the designer timer, so disposing it also disposes that timer.
			if( disposing )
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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(x2Control));
			this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel3 = new System.Windows.Forms.Panel();
			this.callParaAppli_OwnDrawButton8 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
			this.callParaAppli_OwnDrawButton7 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
			this.label2 = new System.Windows.Forms.Label();
			this.callParaAppli_OwnDrawButton1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
			this.callParaAppli_OwnDrawButton6 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
			this.subParaComboBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.graphicArrow5 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.callParaAppli_OwnDrawButton2 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
			this.callParaAppli_OwnDrawButton5 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
			this.callParaAppli_OwnDrawButton3 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
			this.graphicArrow1 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.graphicArrow2 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.callParaAppli_OwnDrawButton4 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
			this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
			this.panel1.SuspendLayout();
			this.panel3.SuspendLayout();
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
			this.panel1.Controls.Add(this.panel3);
			this.panel1.Name = "panel1";
			// 
			// panel3
			// 
			resources.ApplyResources(this.panel3, "panel3");
			this.panel3.Controls.Add(this.callParaAppli_OwnDrawButton8);
			this.panel3.Controls.Add(this.callParaAppli_OwnDrawButton7);
			this.panel3.Controls.Add(this.label2);
			this.panel3.Controls.Add(this.callParaAppli_OwnDrawButton1);
			this.panel3.Controls.Add(this.callParaAppli_OwnDrawButton6);
			this.panel3.Controls.Add(this.subParaComboBox2);
			this.panel3.Controls.Add(this.graphicArrow5);
			this.panel3.Controls.Add(this.callParaAppli_OwnDrawButton2);
			this.panel3.Controls.Add(this.callParaAppli_OwnDrawButton5);
			this.panel3.Controls.Add(this.callParaAppli_OwnDrawButton3);
			this.panel3.Controls.Add(this.graphicArrow1);
			this.panel3.Controls.Add(this.graphicArrow2);
			this.panel3.Controls.Add(this.callParaAppli_OwnDrawButton4);
			this.panel3.Name = "panel3";
			// 
			// callParaAppli_OwnDrawButton8
			// 
			this.callParaAppli_OwnDrawButton8.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.GraduatedFlat;
			this.callParaAppli_OwnDrawButton8.BorderWidth = 8;
			this.callParaAppli_OwnDrawButton8.ButtonColor = System.Drawing.Color.Silver;
			this.callParaAppli_OwnDrawButton8.ButtonImage = null;
			this.callParaAppli_OwnDrawButton8.FocusColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButton8.GlowingColor = System.Drawing.Color.White;
			this.callParaAppli_OwnDrawButton8.Guid = "cd2ef214-2850-40fa-9ebd-581cdb763619";
			this.callParaAppli_OwnDrawButton8.ImagePosition = new System.Drawing.Point(0, 0);
			this.callParaAppli_OwnDrawButton8.LightEdgeColor = System.Drawing.Color.White;
			resources.ApplyResources(this.callParaAppli_OwnDrawButton8, "callParaAppli_OwnDrawButton8");
			this.callParaAppli_OwnDrawButton8.Name = "callParaAppli_OwnDrawButton8";
			this.callParaAppli_OwnDrawButton8.ShadowColor = System.Drawing.Color.DarkGray;
			this.callParaAppli_OwnDrawButton8.ShadowEdgeColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButton8.TextPosition = new System.Drawing.Point(10, 10);
			// 
			// callParaAppli_OwnDrawButton7
			// 
			this.callParaAppli_OwnDrawButton7.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.GraduatedFlat;
			this.callParaAppli_OwnDrawButton7.BorderWidth = 8;
			this.callParaAppli_OwnDrawButton7.ButtonColor = System.Drawing.Color.LightBlue;
			this.callParaAppli_OwnDrawButton7.ButtonImage = null;
			this.callParaAppli_OwnDrawButton7.FocusColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButton7.GlowingColor = System.Drawing.Color.Cyan;
			this.callParaAppli_OwnDrawButton7.Guid = "996c3f9f-b2bd-4194-ac14-99d06c984a30";
			this.callParaAppli_OwnDrawButton7.ImagePosition = new System.Drawing.Point(0, 0);
			this.callParaAppli_OwnDrawButton7.LightEdgeColor = System.Drawing.Color.White;
			resources.ApplyResources(this.callParaAppli_OwnDrawButton7, "callParaAppli_OwnDrawButton7");
			this.callParaAppli_OwnDrawButton7.Name = "callParaAppli_OwnDrawButton7";
			this.callParaAppli_OwnDrawButton7.ShadowColor = System.Drawing.Color.DarkGray;
			this.callParaAppli_OwnDrawButton7.ShadowEdgeColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButton7.TextPosition = new System.Drawing.Point(10, 10);
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// callParaAppli_OwnDrawButton1
			// 
			this.callParaAppli_OwnDrawButton1.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.GraduatedFlat;
			this.callParaAppli_OwnDrawButton1.BorderWidth = 8;
			this.callParaAppli_OwnDrawButton1.ButtonColor = System.Drawing.Color.NavajoWhite;
			this.callParaAppli_OwnDrawButton1.ButtonImage = null;
			this.callParaAppli_OwnDrawButton1.FocusColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButton1.GlowingColor = System.Drawing.Color.Yellow;
			this.callParaAppli_OwnDrawButton1.Guid = "f65176d9-a3cc-4f7e-8a89-5deae2762695";
			this.callParaAppli_OwnDrawButton1.ImagePosition = new System.Drawing.Point(0, 0);
			this.callParaAppli_OwnDrawButton1.LightEdgeColor = System.Drawing.Color.White;
			resources.ApplyResources(this.callParaAppli_OwnDrawButton1, "callParaAppli_OwnDrawButton1");
			this.callParaAppli_OwnDrawButton1.Name = "callParaAppli_OwnDrawButton1";
			this.callParaAppli_OwnDrawButton1.ShadowColor = System.Drawing.Color.DarkGray;
			this.callParaAppli_OwnDrawButton1.ShadowEdgeColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButton1.TextPosition = new System.Drawing.Point(10, 10);
			// 
			// callParaAppli_OwnDrawButton6
			// 
			this.callParaAppli_OwnDrawButton6.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.GraduatedFlat;
			this.callParaAppli_OwnDrawButton6.BorderWidth = 8;
			this.callParaAppli_OwnDrawButton6.ButtonColor = System.Drawing.Color.LightBlue;
			this.callParaAppli_OwnDrawButton6.ButtonImage = null;
			this.callParaAppli_OwnDrawButton6.FocusColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButton6.GlowingColor = System.Drawing.Color.Cyan;
			this.callParaAppli_OwnDrawButton6.Guid = "a30a0ef1-f490-4d37-a32b-2a41937fd68a";
			this.callParaAppli_OwnDrawButton6.ImagePosition = new System.Drawing.Point(0, 0);
			this.callParaAppli_OwnDrawButton6.LightEdgeColor = System.Drawing.Color.White;
			resources.ApplyResources(this.callParaAppli_OwnDrawButton6, "callParaAppli_OwnDrawButton6");
			this.callParaAppli_OwnDrawButton6.Name = "callParaAppli_OwnDrawButton6";
			this.callParaAppli_OwnDrawButton6.ShadowColor = System.Drawing.Color.DarkGray;
			this.callParaAppli_OwnDrawButton6.ShadowEdgeColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButton6.TextPosition = new System.Drawing.Point(10, 10);
			// 
			// subParaComboBox2
			// 
			// 
			// comboBox1
			// 
			this.subParaComboBox2.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox2.ComboBox.Dock")));
			this.subParaComboBox2.ComboBox.FormattingEnabled = true;
			this.subParaComboBox2.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox2.ComboBox.Location")));
			this.subParaComboBox2.ComboBox.Name = "comboBox1";
			this.subParaComboBox2.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox2.ComboBox.Size")));
			this.subParaComboBox2.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox2.ComboBox.TabIndex")));
			this.subParaComboBox2.F1Enable = true;
			this.subParaComboBox2.IdPara = "2962";
			this.subParaComboBox2.IdSubPara = "0";
			resources.ApplyResources(this.subParaComboBox2, "subParaComboBox2");
			this.subParaComboBox2.Name = "subParaComboBox2";
			this.subParaComboBox2.Timer_ms = 5000;
			this.subParaComboBox2.ToolTipEnable = true;
			// 
			// graphicArrow5
			// 
			this.graphicArrow5.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow5.ArrowHeadLength = 10;
			this.graphicArrow5.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Flattened;
			this.graphicArrow5.ArrowHeadWidth = 9;
			this.graphicArrow5.ArrowLabel = null;
			this.graphicArrow5.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
			this.graphicArrow5.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Plain;
			this.graphicArrow5.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow5, "graphicArrow5");
			this.graphicArrow5.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow5.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow5.Image")));
			this.graphicArrow5.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Center;
			this.graphicArrow5.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Center;
			this.graphicArrow5.Name = "graphicArrow5";
			this.graphicArrow5.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			this.graphicArrow5.TabStop = false;
			// 
			// callParaAppli_OwnDrawButton2
			// 
			this.callParaAppli_OwnDrawButton2.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.GraduatedFlat;
			this.callParaAppli_OwnDrawButton2.BorderWidth = 8;
			this.callParaAppli_OwnDrawButton2.ButtonColor = System.Drawing.Color.LightBlue;
			this.callParaAppli_OwnDrawButton2.ButtonImage = null;
			this.callParaAppli_OwnDrawButton2.FocusColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButton2.GlowingColor = System.Drawing.Color.Cyan;
			this.callParaAppli_OwnDrawButton2.Guid = "5eb97dda-d890-45cf-88b2-daee96baded1";
			this.callParaAppli_OwnDrawButton2.ImagePosition = new System.Drawing.Point(0, 0);
			this.callParaAppli_OwnDrawButton2.LightEdgeColor = System.Drawing.Color.White;
			resources.ApplyResources(this.callParaAppli_OwnDrawButton2, "callParaAppli_OwnDrawButton2");
			this.callParaAppli_OwnDrawButton2.Name = "callParaAppli_OwnDrawButton2";
			this.callParaAppli_OwnDrawButton2.ShadowColor = System.Drawing.Color.DarkGray;
			this.callParaAppli_OwnDrawButton2.ShadowEdgeColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButton2.TextPosition = new System.Drawing.Point(10, 10);
			// 
			// callParaAppli_OwnDrawButton5
			// 
			this.callParaAppli_OwnDrawButton5.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.GraduatedFlat;
			this.callParaAppli_OwnDrawButton5.BorderWidth = 8;
			this.callParaAppli_OwnDrawButton5.ButtonColor = System.Drawing.Color.LightBlue;
			this.callParaAppli_OwnDrawButton5.ButtonImage = null;
			this.callParaAppli_OwnDrawButton5.FocusColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButton5.GlowingColor = System.Drawing.Color.Cyan;
			this.callParaAppli_OwnDrawButton5.Guid = "c78bb5bb-375e-4ff7-a3d2-5ea35af61c9a";
			this.callParaAppli_OwnDrawButton5.ImagePosition = new System.Drawing.Point(0, 0);
			this.callParaAppli_OwnDrawButton5.LightEdgeColor = System.Drawing.Color.White;
			resources.ApplyResources(this.callParaAppli_OwnDrawButton5, "callParaAppli_OwnDrawButton5");
			this.callParaAppli_OwnDrawButton5.Name = "callParaAppli_OwnDrawButton5";
			this.callParaAppli_OwnDrawButton5.ShadowColor = System.Drawing.Color.DarkGray;
			this.callParaAppli_OwnDrawButton5.ShadowEdgeColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButton5.TextPosition = new System.Drawing.Point(10, 10);
			// 
			// callParaAppli_OwnDrawButton3
			// 
			this.callParaAppli_OwnDrawButton3.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.GraduatedFlat;
			this.callParaAppli_OwnDrawButton3.BorderWidth = 8;
			this.callParaAppli_OwnDrawButton3.ButtonColor = System.Drawing.Color.Silver;
			this.callParaAppli_OwnDrawButton3.ButtonImage = null;
			this.callParaAppli_OwnDrawButton3.FocusColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButton3.GlowingColor = System.Drawing.Color.White;
			this.callParaAppli_OwnDrawButton3.Guid = "0cea592e-80fd-4a27-8815-c5dc44bacfcc";
			this.callParaAppli_OwnDrawButton3.ImagePosition = new System.Drawing.Point(0, 0);
			this.callParaAppli_OwnDrawButton3.LightEdgeColor = System.Drawing.Color.White;
			resources.ApplyResources(this.callParaAppli_OwnDrawButton3, "callParaAppli_OwnDrawButton3");
			this.callParaAppli_OwnDrawButton3.Name = "callParaAppli_OwnDrawButton3";
			this.callParaAppli_OwnDrawButton3.ShadowColor = System.Drawing.Color.DarkGray;
			this.callParaAppli_OwnDrawButton3.ShadowEdgeColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButton3.TextPosition = new System.Drawing.Point(10, 10);
			// 
			// graphicArrow1
			// 
			this.graphicArrow1.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow1.ArrowHeadLength = 10;
			this.graphicArrow1.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Flattened;
			this.graphicArrow1.ArrowHeadWidth = 9;
			this.graphicArrow1.ArrowLabel = null;
			this.graphicArrow1.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
			this.graphicArrow1.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Plain;
			this.graphicArrow1.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow1, "graphicArrow1");
			this.graphicArrow1.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow1.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow1.Image")));
			this.graphicArrow1.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Center;
			this.graphicArrow1.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Center;
			this.graphicArrow1.Name = "graphicArrow1";
			this.graphicArrow1.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			this.graphicArrow1.TabStop = false;
			// 
			// graphicArrow2
			// 
			this.graphicArrow2.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow2.ArrowHeadLength = 10;
			this.graphicArrow2.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Flattened;
			this.graphicArrow2.ArrowHeadWidth = 9;
			this.graphicArrow2.ArrowLabel = null;
			this.graphicArrow2.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
			this.graphicArrow2.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Plain;
			this.graphicArrow2.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow2, "graphicArrow2");
			this.graphicArrow2.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow2.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow2.Image")));
			this.graphicArrow2.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Center;
			this.graphicArrow2.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Center;
			this.graphicArrow2.Name = "graphicArrow2";
			this.graphicArrow2.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			this.graphicArrow2.TabStop = false;
			// 
			// callParaAppli_OwnDrawButton4
			// 
			this.callParaAppli_OwnDrawButton4.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.GraduatedFlat;
			this.callParaAppli_OwnDrawButton4.BorderWidth = 8;
			this.callParaAppli_OwnDrawButton4.ButtonColor = System.Drawing.Color.Silver;
			this.callParaAppli_OwnDrawButton4.ButtonImage = null;
			this.callParaAppli_OwnDrawButton4.FocusColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButton4.GlowingColor = System.Drawing.Color.White;
			this.callParaAppli_OwnDrawButton4.Guid = "483c8e05-3d32-453c-93b2-6b0936d78583";
			this.callParaAppli_OwnDrawButton4.ImagePosition = new System.Drawing.Point(0, 0);
			this.callParaAppli_OwnDrawButton4.LightEdgeColor = System.Drawing.Color.White;
			resources.ApplyResources(this.callParaAppli_OwnDrawButton4, "callParaAppli_OwnDrawButton4");
			this.callParaAppli_OwnDrawButton4.Name = "callParaAppli_OwnDrawButton4";
			this.callParaAppli_OwnDrawButton4.ShadowColor = System.Drawing.Color.DarkGray;
			this.callParaAppli_OwnDrawButton4.ShadowEdgeColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButton4.TextPosition = new System.Drawing.Point(10, 10);
			// 
			// timer_ActivateAllowedChecker
			// 
			this.timer_ActivateAllowedChecker.Interval = 1000;
			this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
			// 
			// x2Control
			// 
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.paraView1);
			this.Description = "Main control settings";
			this.DesignedBy = "Alex Example";
			this.DesignedFor = "ServoOne CM";
			this.Guid = new System.Guid("d23c928f-3795-408a-b465-eb3e7ab89787");
			this.Name = "x2Control";
			resources.ApplyResources(this, "$this");
			this.Controls.SetChildIndex(this.paraView1, 0);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.panel1.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		#endregion
	}
}
