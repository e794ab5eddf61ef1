/*
 * Builds a parameter entry page as a diagram. InitializeComponent creates panel1 and fills it with
 * labels, frames, arrows tied to native and parameter signal IDs, and text boxes bound to
 * parameter numbers. All positions and texts come from the class resources. The group constructor
 * passes the group to the base class, then init builds the controls and hands paraView1 to the
 * base ParaView property. The string-array constructor resolves args[0] as a child of the current
 * project and then follows the same path.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaApplications;
using System.Runtime.InteropServices;
using AFrame=Vendor.DriveServiceTool.ParaControlLibrary.ParaView;

namespace Vendor.DriveServiceTool.SO8.VisuApplications
{
	/// <summary>
	/// Description: Position control entry mask
	/// Designed for: Servo One
	/// </summary>
	public class Control_Position : SignedAppli
	{
		#region Application Components
		/// <summary>
		/// The view handed to the base class in init. InitializeComponent adds it after panel1,
		/// then moves panel1 to child index 0, so the panel is drawn in front of it.
		/// </summary>
		private ParaView paraView1;
		/// <summary>
		/// Dispose releases this container only when it is non-null.
		/// </summary>
		private IContainer components;
		/// <summary>
		/// Holds every diagram control, so the whole diagram can be laid out as one block.
		/// </summary>
		private Panel panel1;
		private GraphicFrame graphicFrame3;
		private GraphicFrame graphicFrame2;
		private Label label5;
		private SubParaFullTextBox subParaFullTextBox8;
		private GraphicFrame graphicFrame6;
		private Label label2;
		private SubParaFullTextBox subParaFullTextBox7;
		private GraphicFrame graphicFrame8;
		private GraphicArrow graphicArrow13;
		private GraphicArrow graphicArrow5;
		private GraphicArrow graphicArrow4;
		private GraphicArrow graphicArrow3;
		private GraphicFrame graphicFrame10;
		private GraphicFrame graphicFrame9;
		private Label label16;
		private SubParaFullTextBox subParaFullTextBox14;
		private GraphicFrame graphicFrame13;
		private GraphicArrow graphicArrow9;
		private GraphicArrow graphicArrow10;
		private GraphicArrow graphicArrow11;
		private System.Windows.Forms.Label label12;
		private SubParaFullTextBox subParaFullTextBox10;
		private GraphicFrame graphicFrame11;
		private Label label15;
		private SubParaFullTextBox subParaFullTextBox13;
		private GraphicFrame graphicFrame12;
		private GraphicArrow graphicArrow8;
		private GraphicArrow graphicArrow7;
		private GraphicArrow graphicArrow6;
		private GraphicArrow graphicArrow15;
		private GraphicFrame graphicFrame16;
		private GraphicArrow graphicArrow14;
		private Label label18;
		private SubParaFullTextBox subParaFullTextBox16;
		private GraphicFrame graphicFrame15;
		private GraphicArrow graphicArrow12;
		private Label label17;
		private SubParaFullTextBox subParaFullTextBox15;
		private GraphicFrame graphicFrame14;
		private GraphicArrow graphicArrow16;
		private GraphicArrow graphicArrow18;
		private GraphicFrame graphicFrame18;
		private GraphicArrow graphicArrow17;
		private Label label19;
		private CallParaAppli_Button callParaAppli_Button2;
		private GraphicFrame graphicFrame17;
		private GraphicArrow graphicArrow19;
		private GraphicArrow graphicArrow22;
		private GraphicArrow graphicArrow20;
		private GraphicFrame graphicFrame20;
		private GraphicArrow graphicArrow21;
		private GraphicArrow graphicArrow25;
		private GraphicFrame graphicFrame21;
		private GraphicArrow graphicArrow24;
		private GraphicArrow graphicArrow23;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label3;
		private CallParaAppli_Button callParaAppli_Button1;
		private GraphicFrame graphicFrame1;
		private Label label4;
		private Label label1;
		private Label label7;
		private Label label6;
		private Label label14;
		private Label label13;
		private Label label11;
		private Label label10;
		private Label label9;
		private Label label8;
		private System.Windows.Forms.Label label20;
		#endregion

		#region Constructor
		/// <summary>
		/// Builds the controls without init's wiring, so this class never sets ParaView on this
		/// path.
		/// </summary>
		public Control_Position()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		/// <summary>
		/// The base constructor runs with the group before init, so base state exists before any
		/// control is created.
		/// </summary>
		public Control_Position(IDmObject group) : base(group)
		{
			init();
		}

		// used to create new page with arguments
		public Control_Position(string[]args) : this(BService.Instance.Project.ChildAt(args[0]))
		{

		}

		/// <summary>
		/// Must run only once per instance, because InitializeComponent creates a new set of
		/// controls on each call.
		/// </summary>
		private void init()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
			// Very important element to drag parameters
			ParaView=paraView1;
			// This has to follow InitializeComponent, because paraView1 is null until that call
			// creates it.
			paraView1.ParentControl = this;
		}

		#endregion

		#region CleanUp
		protected override void Dispose(bool disposing)
		{
			// True means this call came from Dispose(), not from the finalizer, so owned managed
			// objects may still be touched.
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// Runs in both cases, so the base class always releases its own resources and child
			// controls.
			base.Dispose(disposing);
		}
		#endregion

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Control_Position));
            Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID id1 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID();
            Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID id2 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID();
            Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID id3 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID();
            Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID id4 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID();
            Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID id5 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID();
            Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID id6 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID();
            Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID id7 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID();
            Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID id8 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID();
            Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID id9 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID();
            Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID id10 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID();
            Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID id11 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID();
            Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID id12 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID();
            Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID id13 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID();
            Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID id14 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID();
            Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID id15 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID();
            Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID id16 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID();
            Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID id17 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID();
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label20 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.graphicFrame2 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.label3 = new System.Windows.Forms.Label();
            this.graphicFrame3 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.callParaAppli_Button1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.subParaFullTextBox7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.graphicArrow25 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.subParaFullTextBox8 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.graphicFrame21 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicArrow24 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.label5 = new System.Windows.Forms.Label();
            this.graphicArrow13 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow23 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow22 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicFrame9 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicArrow20 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicFrame10 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicFrame20 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicArrow3 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow21 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow4 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow19 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow5 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow18 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow6 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicFrame18 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicArrow17 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow7 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.label19 = new System.Windows.Forms.Label();
            this.graphicArrow8 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.callParaAppli_Button2 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.subParaFullTextBox13 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.graphicArrow16 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.label15 = new System.Windows.Forms.Label();
            this.graphicArrow15 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.subParaFullTextBox10 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.graphicFrame16 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.label12 = new System.Windows.Forms.Label();
            this.graphicArrow14 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow11 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.label18 = new System.Windows.Forms.Label();
            this.graphicArrow10 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow9 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.subParaFullTextBox16 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.graphicArrow12 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.subParaFullTextBox14 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.subParaFullTextBox15 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.graphicFrame8 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicFrame6 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicFrame12 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicFrame11 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicFrame13 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicFrame14 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicFrame15 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicFrame17 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicFrame1 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // paraView1
            // 
            this.paraView1.AccessibleDescription = null;
            this.paraView1.AccessibleName = null;
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.BackgroundImage = null;
            this.paraView1.Font = null;
            this.paraView1.LinkObject = null;
            this.paraView1.Name = "paraView1";
            this.paraView1.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.AccessibleDescription = null;
            this.panel1.AccessibleName = null;
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackgroundImage = null;
            this.panel1.Controls.Add(this.label20);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.graphicFrame2);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.graphicFrame3);
            this.panel1.Controls.Add(this.callParaAppli_Button1);
            this.panel1.Controls.Add(this.subParaFullTextBox7);
            this.panel1.Controls.Add(this.label23);
            this.panel1.Controls.Add(this.label22);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label21);
            this.panel1.Controls.Add(this.graphicArrow25);
            this.panel1.Controls.Add(this.subParaFullTextBox8);
            this.panel1.Controls.Add(this.graphicFrame21);
            this.panel1.Controls.Add(this.graphicArrow24);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.graphicArrow13);
            this.panel1.Controls.Add(this.graphicArrow23);
            this.panel1.Controls.Add(this.graphicArrow22);
            this.panel1.Controls.Add(this.graphicFrame9);
            this.panel1.Controls.Add(this.graphicArrow20);
            this.panel1.Controls.Add(this.graphicFrame10);
            this.panel1.Controls.Add(this.graphicFrame20);
            this.panel1.Controls.Add(this.graphicArrow3);
            this.panel1.Controls.Add(this.graphicArrow21);
            this.panel1.Controls.Add(this.graphicArrow4);
            this.panel1.Controls.Add(this.graphicArrow19);
            this.panel1.Controls.Add(this.graphicArrow5);
            this.panel1.Controls.Add(this.graphicArrow18);
            this.panel1.Controls.Add(this.graphicArrow6);
            this.panel1.Controls.Add(this.graphicFrame18);
            this.panel1.Controls.Add(this.graphicArrow17);
            this.panel1.Controls.Add(this.graphicArrow7);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.graphicArrow8);
            this.panel1.Controls.Add(this.callParaAppli_Button2);
            this.panel1.Controls.Add(this.subParaFullTextBox13);
            this.panel1.Controls.Add(this.graphicArrow16);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.graphicArrow15);
            this.panel1.Controls.Add(this.subParaFullTextBox10);
            this.panel1.Controls.Add(this.graphicFrame16);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.graphicArrow14);
            this.panel1.Controls.Add(this.graphicArrow11);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.graphicArrow10);
            this.panel1.Controls.Add(this.graphicArrow9);
            this.panel1.Controls.Add(this.subParaFullTextBox16);
            this.panel1.Controls.Add(this.graphicArrow12);
            this.panel1.Controls.Add(this.subParaFullTextBox14);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.subParaFullTextBox15);
            this.panel1.Controls.Add(this.graphicFrame8);
            this.panel1.Controls.Add(this.graphicFrame6);
            this.panel1.Controls.Add(this.graphicFrame12);
            this.panel1.Controls.Add(this.graphicFrame11);
            this.panel1.Controls.Add(this.graphicFrame13);
            this.panel1.Controls.Add(this.graphicFrame14);
            this.panel1.Controls.Add(this.graphicFrame15);
            this.panel1.Controls.Add(this.graphicFrame17);
            this.panel1.Controls.Add(this.graphicFrame1);
            this.panel1.Font = null;
            this.panel1.Name = "panel1";
            // 
            // label20
            // 
            this.label20.AccessibleDescription = null;
            this.label20.AccessibleName = null;
            resources.ApplyResources(this.label20, "label20");
            this.label20.BackColor = System.Drawing.SystemColors.Window;
            this.label20.Font = null;
            this.label20.Name = "label20";
            // 
            // label14
            // 
            this.label14.AccessibleDescription = null;
            this.label14.AccessibleName = null;
            resources.ApplyResources(this.label14, "label14");
            this.label14.BackColor = System.Drawing.SystemColors.Window;
            this.label14.Font = null;
            this.label14.Name = "label14";
            // 
            // label13
            // 
            this.label13.AccessibleDescription = null;
            this.label13.AccessibleName = null;
            resources.ApplyResources(this.label13, "label13");
            this.label13.BackColor = System.Drawing.Color.LightGray;
            this.label13.Font = null;
            this.label13.Name = "label13";
            // 
            // label11
            // 
            this.label11.AccessibleDescription = null;
            this.label11.AccessibleName = null;
            resources.ApplyResources(this.label11, "label11");
            this.label11.BackColor = System.Drawing.Color.LightGray;
            this.label11.Font = null;
            this.label11.Name = "label11";
            // 
            // label10
            // 
            this.label10.AccessibleDescription = null;
            this.label10.AccessibleName = null;
            resources.ApplyResources(this.label10, "label10");
            this.label10.BackColor = System.Drawing.Color.LightGray;
            this.label10.Font = null;
            this.label10.Name = "label10";
            // 
            // label9
            // 
            this.label9.AccessibleDescription = null;
            this.label9.AccessibleName = null;
            resources.ApplyResources(this.label9, "label9");
            this.label9.BackColor = System.Drawing.Color.LightGray;
            this.label9.Font = null;
            this.label9.Name = "label9";
            // 
            // label8
            // 
            this.label8.AccessibleDescription = null;
            this.label8.AccessibleName = null;
            resources.ApplyResources(this.label8, "label8");
            this.label8.BackColor = System.Drawing.Color.LightGray;
            this.label8.Font = null;
            this.label8.Name = "label8";
            // 
            // label7
            // 
            this.label7.AccessibleDescription = null;
            this.label7.AccessibleName = null;
            resources.ApplyResources(this.label7, "label7");
            this.label7.BackColor = System.Drawing.Color.LightGray;
            this.label7.Font = null;
            this.label7.Name = "label7";
            // 
            // label6
            // 
            this.label6.AccessibleDescription = null;
            this.label6.AccessibleName = null;
            resources.ApplyResources(this.label6, "label6");
            this.label6.BackColor = System.Drawing.Color.LightGray;
            this.label6.Font = null;
            this.label6.Name = "label6";
            // 
            // label4
            // 
            this.label4.AccessibleDescription = null;
            this.label4.AccessibleName = null;
            resources.ApplyResources(this.label4, "label4");
            this.label4.Font = null;
            this.label4.Name = "label4";
            // 
            // label1
            // 
            this.label1.AccessibleDescription = null;
            this.label1.AccessibleName = null;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Font = null;
            this.label1.Name = "label1";
            // 
            // graphicFrame2
            // 
            this.graphicFrame2.AccessibleDescription = null;
            this.graphicFrame2.AccessibleName = null;
            resources.ApplyResources(this.graphicFrame2, "graphicFrame2");
            this.graphicFrame2.BackgroundImage = null;
            this.graphicFrame2.Font = null;
            this.graphicFrame2.FrameColor = System.Drawing.Color.DarkGray;
            this.graphicFrame2.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Fixedline;
            this.graphicFrame2.FrameText = "";
            this.graphicFrame2.Name = "graphicFrame2";
            this.graphicFrame2.ShowCross = false;
            this.graphicFrame2.TabStop = false;
            // 
            // label3
            // 
            this.label3.AccessibleDescription = null;
            this.label3.AccessibleName = null;
            resources.ApplyResources(this.label3, "label3");
            this.label3.BackColor = System.Drawing.Color.LightGray;
            this.label3.Font = null;
            this.label3.Image = global::Vendor.DriveServiceTool.SO8.VisuApplications.Resource1.actuator_PI;
            this.label3.Name = "label3";
            // 
            // graphicFrame3
            // 
            this.graphicFrame3.AccessibleDescription = null;
            this.graphicFrame3.AccessibleName = null;
            resources.ApplyResources(this.graphicFrame3, "graphicFrame3");
            this.graphicFrame3.BackgroundImage = null;
            this.graphicFrame3.Font = null;
            this.graphicFrame3.FrameColor = System.Drawing.Color.DarkGray;
            this.graphicFrame3.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Fixedline;
            this.graphicFrame3.FrameText = "";
            this.graphicFrame3.Name = "graphicFrame3";
            this.graphicFrame3.ShowCross = false;
            this.graphicFrame3.TabStop = false;
            // 
            // callParaAppli_Button1
            // 
            this.callParaAppli_Button1.AccessibleDescription = null;
            this.callParaAppli_Button1.AccessibleName = null;
            resources.ApplyResources(this.callParaAppli_Button1, "callParaAppli_Button1");
            this.callParaAppli_Button1.BackColor = System.Drawing.SystemColors.Control;
            this.callParaAppli_Button1.BackgroundImage = null;
            this.callParaAppli_Button1.Font = null;
            this.callParaAppli_Button1.Guid = "76555367-daa4-4c0c-8c02-b9e03cf0524c";
            this.callParaAppli_Button1.Name = "callParaAppli_Button1";
            // 
            // subParaFullTextBox7
            // 
            this.subParaFullTextBox7.AccessibleDescription = null;
            this.subParaFullTextBox7.AccessibleName = null;
            resources.ApplyResources(this.subParaFullTextBox7, "subParaFullTextBox7");
            this.subParaFullTextBox7.AutoArrange = false;
            this.subParaFullTextBox7.BackColor = System.Drawing.Color.LightGray;
            this.subParaFullTextBox7.BackgroundImage = null;
            this.subParaFullTextBox7.F1Enable = true;
            this.subParaFullTextBox7.Font = null;
            this.subParaFullTextBox7.IdPara = "378";
            this.subParaFullTextBox7.IdSubPara = "0";
            this.subParaFullTextBox7.Name = "subParaFullTextBox7";
            this.subParaFullTextBox7.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox7.TextBox
            // 
            this.subParaFullTextBox7.TextBox.AccessibleDescription = null;
            this.subParaFullTextBox7.TextBox.AccessibleName = null;
            this.subParaFullTextBox7.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox7.TextBox.Anchor")));
            this.subParaFullTextBox7.TextBox.BackgroundImage = null;
            this.subParaFullTextBox7.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox7.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox7.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox7.TextBox.Dock")));
            this.subParaFullTextBox7.TextBox.Font = null;
            this.subParaFullTextBox7.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox7.TextBox.ImeMode")));
            this.subParaFullTextBox7.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox7.TextBox.Location")));
            this.subParaFullTextBox7.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox7.TextBox.MaxLength")));
            this.subParaFullTextBox7.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox7.TextBox.Multiline")));
            this.subParaFullTextBox7.TextBox.Name = "textBox1";
            this.subParaFullTextBox7.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox7.TextBox.PasswordChar")));
            this.subParaFullTextBox7.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox7.TextBox.RightToLeft")));
            this.subParaFullTextBox7.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox7.TextBox.ScrollBars")));
            this.subParaFullTextBox7.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox7.TextBox.Size")));
            this.subParaFullTextBox7.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox7.TextBox.TabIndex")));
            this.subParaFullTextBox7.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox7.TextBox.TextAlign")));
            this.subParaFullTextBox7.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox7.TextBox.WordWrap")));
            this.subParaFullTextBox7.Timer_Enabled = false;
            this.subParaFullTextBox7.ToolTipEnable = true;
            // 
            // label23
            // 
            this.label23.AccessibleDescription = null;
            this.label23.AccessibleName = null;
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // label22
            // 
            this.label22.AccessibleDescription = null;
            this.label22.AccessibleName = null;
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // label2
            // 
            this.label2.AccessibleDescription = null;
            this.label2.AccessibleName = null;
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.LightGray;
            this.label2.Font = null;
            this.label2.Image = global::Vendor.DriveServiceTool.SO8.VisuApplications.Resource1.actuator_PT1;
            this.label2.Name = "label2";
            // 
            // label21
            // 
            this.label21.AccessibleDescription = null;
            this.label21.AccessibleName = null;
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // graphicArrow25
            // 
            this.graphicArrow25.AccessibleDescription = null;
            this.graphicArrow25.AccessibleName = null;
            resources.ApplyResources(this.graphicArrow25, "graphicArrow25");
            this.graphicArrow25.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow25.ArrowHeadLength = 10;
            this.graphicArrow25.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.None;
            this.graphicArrow25.ArrowHeadWidth = 9;
            this.graphicArrow25.ArrowLabel = "isqref_FF";
            this.graphicArrow25.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Up;
            this.graphicArrow25.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Single;
            this.graphicArrow25.ArrowWidth = 1;
            this.graphicArrow25.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow25.BackgroundImage = null;
            this.graphicArrow25.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow25.Image")));
            this.graphicArrow25.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.After;
            this.graphicArrow25.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Before;
            this.graphicArrow25.Name = "graphicArrow25";
            id1.Id = ((uint)(38u));
            id1.SubId = ((uint)(0u));
            this.graphicArrow25.NativeSignalList = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID[] {
        id1};
            this.graphicArrow25.TabStop = false;
            // 
            // subParaFullTextBox8
            // 
            this.subParaFullTextBox8.AccessibleDescription = null;
            this.subParaFullTextBox8.AccessibleName = null;
            resources.ApplyResources(this.subParaFullTextBox8, "subParaFullTextBox8");
            this.subParaFullTextBox8.AutoArrange = false;
            this.subParaFullTextBox8.BackColor = System.Drawing.Color.LightGray;
            this.subParaFullTextBox8.BackgroundImage = null;
            this.subParaFullTextBox8.F1Enable = true;
            this.subParaFullTextBox8.Font = null;
            this.subParaFullTextBox8.IdPara = "376";
            this.subParaFullTextBox8.IdSubPara = "0";
            this.subParaFullTextBox8.Name = "subParaFullTextBox8";
            this.subParaFullTextBox8.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox8.TextBox
            // 
            this.subParaFullTextBox8.TextBox.AccessibleDescription = null;
            this.subParaFullTextBox8.TextBox.AccessibleName = null;
            this.subParaFullTextBox8.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox8.TextBox.Anchor")));
            this.subParaFullTextBox8.TextBox.BackgroundImage = null;
            this.subParaFullTextBox8.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox8.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox8.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox8.TextBox.Dock")));
            this.subParaFullTextBox8.TextBox.Font = null;
            this.subParaFullTextBox8.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox8.TextBox.ImeMode")));
            this.subParaFullTextBox8.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox8.TextBox.Location")));
            this.subParaFullTextBox8.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox8.TextBox.MaxLength")));
            this.subParaFullTextBox8.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox8.TextBox.Multiline")));
            this.subParaFullTextBox8.TextBox.Name = "textBox1";
            this.subParaFullTextBox8.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox8.TextBox.PasswordChar")));
            this.subParaFullTextBox8.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox8.TextBox.RightToLeft")));
            this.subParaFullTextBox8.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox8.TextBox.ScrollBars")));
            this.subParaFullTextBox8.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox8.TextBox.Size")));
            this.subParaFullTextBox8.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox8.TextBox.TabIndex")));
            this.subParaFullTextBox8.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox8.TextBox.TextAlign")));
            this.subParaFullTextBox8.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox8.TextBox.WordWrap")));
            this.subParaFullTextBox8.Timer_Enabled = false;
            this.subParaFullTextBox8.ToolTipEnable = true;
            // 
            // graphicFrame21
            // 
            this.graphicFrame21.AccessibleDescription = null;
            this.graphicFrame21.AccessibleName = null;
            resources.ApplyResources(this.graphicFrame21, "graphicFrame21");
            this.graphicFrame21.BackgroundImage = null;
            this.graphicFrame21.Font = null;
            this.graphicFrame21.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame21.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Rounded;
            this.graphicFrame21.FrameText = "";
            this.graphicFrame21.Name = "graphicFrame21";
            this.graphicFrame21.ShowCross = false;
            this.graphicFrame21.TabStop = false;
            // 
            // graphicArrow24
            // 
            this.graphicArrow24.AccessibleDescription = null;
            this.graphicArrow24.AccessibleName = null;
            resources.ApplyResources(this.graphicArrow24, "graphicArrow24");
            this.graphicArrow24.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow24.ArrowHeadLength = 10;
            this.graphicArrow24.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.OpenPin;
            this.graphicArrow24.ArrowHeadWidth = 9;
            this.graphicArrow24.ArrowLabel = null;
            this.graphicArrow24.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
            this.graphicArrow24.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Single;
            this.graphicArrow24.ArrowWidth = 1;
            this.graphicArrow24.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow24.BackgroundImage = null;
            this.graphicArrow24.Font = null;
            this.graphicArrow24.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow24.Image")));
            this.graphicArrow24.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Below;
            this.graphicArrow24.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Below;
            this.graphicArrow24.Name = "graphicArrow24";
            this.graphicArrow24.TabStop = false;
            // 
            // label5
            // 
            this.label5.AccessibleDescription = null;
            this.label5.AccessibleName = null;
            resources.ApplyResources(this.label5, "label5");
            this.label5.BackColor = System.Drawing.Color.LightGray;
            this.label5.Font = null;
            this.label5.Image = global::Vendor.DriveServiceTool.SO8.VisuApplications.Resource1.actuator_P;
            this.label5.Name = "label5";
            // 
            // graphicArrow13
            // 
            this.graphicArrow13.AccessibleDescription = null;
            this.graphicArrow13.AccessibleName = null;
            resources.ApplyResources(this.graphicArrow13, "graphicArrow13");
            this.graphicArrow13.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow13.ArrowHeadLength = 10;
            this.graphicArrow13.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.OpenPin;
            this.graphicArrow13.ArrowHeadWidth = 9;
            this.graphicArrow13.ArrowLabel = null;
            this.graphicArrow13.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
            this.graphicArrow13.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Single;
            this.graphicArrow13.ArrowWidth = 1;
            this.graphicArrow13.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow13.BackgroundImage = null;
            this.graphicArrow13.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow13.Image")));
            this.graphicArrow13.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.After;
            this.graphicArrow13.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Below;
            this.graphicArrow13.Name = "graphicArrow13";
            id2.Id = ((uint)(41u));
            id2.SubId = ((uint)(0u));
            id3.Id = ((uint)(101u));
            id3.SubId = ((uint)(0u));
            id4.Id = ((uint)(102u));
            id4.SubId = ((uint)(0u));
            this.graphicArrow13.NativeSignalList = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID[] {
        id2,
        id3,
        id4};
            id5.Id = ((uint)(278u));
            id5.SubId = ((uint)(0u));
            id6.Id = ((uint)(282u));
            id6.SubId = ((uint)(0u));
            this.graphicArrow13.ParameterSignalList = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID[] {
        id5,
        id6};
            this.graphicArrow13.TabStop = false;
            // 
            // graphicArrow23
            // 
            this.graphicArrow23.AccessibleDescription = null;
            this.graphicArrow23.AccessibleName = null;
            resources.ApplyResources(this.graphicArrow23, "graphicArrow23");
            this.graphicArrow23.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow23.ArrowHeadLength = 10;
            this.graphicArrow23.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.ClosedPin;
            this.graphicArrow23.ArrowHeadWidth = 9;
            this.graphicArrow23.ArrowLabel = null;
            this.graphicArrow23.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
            this.graphicArrow23.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Single;
            this.graphicArrow23.ArrowWidth = 1;
            this.graphicArrow23.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow23.BackgroundImage = null;
            this.graphicArrow23.Font = null;
            this.graphicArrow23.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow23.Image")));
            this.graphicArrow23.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Below;
            this.graphicArrow23.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Below;
            this.graphicArrow23.Name = "graphicArrow23";
            this.graphicArrow23.TabStop = false;
            // 
            // graphicArrow22
            // 
            this.graphicArrow22.AccessibleDescription = null;
            this.graphicArrow22.AccessibleName = null;
            resources.ApplyResources(this.graphicArrow22, "graphicArrow22");
            this.graphicArrow22.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow22.ArrowHeadLength = 10;
            this.graphicArrow22.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.None;
            this.graphicArrow22.ArrowHeadWidth = 9;
            this.graphicArrow22.ArrowLabel = null;
            this.graphicArrow22.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Up;
            this.graphicArrow22.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Single;
            this.graphicArrow22.ArrowWidth = 1;
            this.graphicArrow22.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow22.BackgroundImage = null;
            this.graphicArrow22.Font = null;
            this.graphicArrow22.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow22.Image")));
            this.graphicArrow22.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Below;
            this.graphicArrow22.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Below;
            this.graphicArrow22.Name = "graphicArrow22";
            this.graphicArrow22.TabStop = false;
            // 
            // graphicFrame9
            // 
            this.graphicFrame9.AccessibleDescription = null;
            this.graphicFrame9.AccessibleName = null;
            resources.ApplyResources(this.graphicFrame9, "graphicFrame9");
            this.graphicFrame9.BackgroundImage = null;
            this.graphicFrame9.Font = null;
            this.graphicFrame9.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame9.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Fixedline;
            this.graphicFrame9.FrameText = "";
            this.graphicFrame9.Name = "graphicFrame9";
            this.graphicFrame9.ShowCross = true;
            this.graphicFrame9.TabStop = false;
            // 
            // graphicArrow20
            // 
            this.graphicArrow20.AccessibleDescription = null;
            this.graphicArrow20.AccessibleName = null;
            resources.ApplyResources(this.graphicArrow20, "graphicArrow20");
            this.graphicArrow20.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow20.ArrowHeadLength = 10;
            this.graphicArrow20.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.OpenPin;
            this.graphicArrow20.ArrowHeadWidth = 9;
            this.graphicArrow20.ArrowLabel = null;
            this.graphicArrow20.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
            this.graphicArrow20.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Single;
            this.graphicArrow20.ArrowWidth = 1;
            this.graphicArrow20.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow20.BackgroundImage = null;
            this.graphicArrow20.Font = null;
            this.graphicArrow20.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow20.Image")));
            this.graphicArrow20.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Below;
            this.graphicArrow20.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Below;
            this.graphicArrow20.Name = "graphicArrow20";
            this.graphicArrow20.TabStop = false;
            // 
            // graphicFrame10
            // 
            this.graphicFrame10.AccessibleDescription = null;
            this.graphicFrame10.AccessibleName = null;
            resources.ApplyResources(this.graphicFrame10, "graphicFrame10");
            this.graphicFrame10.BackgroundImage = null;
            this.graphicFrame10.Font = null;
            this.graphicFrame10.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame10.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Fixedline;
            this.graphicFrame10.FrameText = "";
            this.graphicFrame10.Name = "graphicFrame10";
            this.graphicFrame10.ShowCross = true;
            this.graphicFrame10.TabStop = false;
            // 
            // graphicFrame20
            // 
            this.graphicFrame20.AccessibleDescription = null;
            this.graphicFrame20.AccessibleName = null;
            resources.ApplyResources(this.graphicFrame20, "graphicFrame20");
            this.graphicFrame20.BackgroundImage = null;
            this.graphicFrame20.Font = null;
            this.graphicFrame20.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame20.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Rounded;
            this.graphicFrame20.FrameText = "";
            this.graphicFrame20.Name = "graphicFrame20";
            this.graphicFrame20.ShowCross = false;
            this.graphicFrame20.TabStop = false;
            // 
            // graphicArrow3
            // 
            this.graphicArrow3.AccessibleDescription = null;
            this.graphicArrow3.AccessibleName = null;
            resources.ApplyResources(this.graphicArrow3, "graphicArrow3");
            this.graphicArrow3.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow3.ArrowHeadLength = 10;
            this.graphicArrow3.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.OpenPin;
            this.graphicArrow3.ArrowHeadWidth = 9;
            this.graphicArrow3.ArrowLabel = null;
            this.graphicArrow3.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
            this.graphicArrow3.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Single;
            this.graphicArrow3.ArrowWidth = 1;
            this.graphicArrow3.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow3.BackgroundImage = null;
            this.graphicArrow3.Font = null;
            this.graphicArrow3.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow3.Image")));
            this.graphicArrow3.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Below;
            this.graphicArrow3.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Below;
            this.graphicArrow3.Name = "graphicArrow3";
            this.graphicArrow3.TabStop = false;
            // 
            // graphicArrow21
            // 
            this.graphicArrow21.AccessibleDescription = null;
            this.graphicArrow21.AccessibleName = null;
            resources.ApplyResources(this.graphicArrow21, "graphicArrow21");
            this.graphicArrow21.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow21.ArrowHeadLength = 10;
            this.graphicArrow21.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.OpenPin;
            this.graphicArrow21.ArrowHeadWidth = 9;
            this.graphicArrow21.ArrowLabel = null;
            this.graphicArrow21.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
            this.graphicArrow21.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Single;
            this.graphicArrow21.ArrowWidth = 1;
            this.graphicArrow21.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow21.BackgroundImage = null;
            this.graphicArrow21.Font = null;
            this.graphicArrow21.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow21.Image")));
            this.graphicArrow21.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Below;
            this.graphicArrow21.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Below;
            this.graphicArrow21.Name = "graphicArrow21";
            this.graphicArrow21.TabStop = false;
            // 
            // graphicArrow4
            // 
            this.graphicArrow4.AccessibleDescription = null;
            this.graphicArrow4.AccessibleName = null;
            resources.ApplyResources(this.graphicArrow4, "graphicArrow4");
            this.graphicArrow4.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow4.ArrowHeadLength = 10;
            this.graphicArrow4.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.OpenPin;
            this.graphicArrow4.ArrowHeadWidth = 9;
            this.graphicArrow4.ArrowLabel = null;
            this.graphicArrow4.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
            this.graphicArrow4.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Single;
            this.graphicArrow4.ArrowWidth = 1;
            this.graphicArrow4.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow4.BackgroundImage = null;
            this.graphicArrow4.Font = null;
            this.graphicArrow4.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow4.Image")));
            this.graphicArrow4.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Below;
            this.graphicArrow4.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Below;
            this.graphicArrow4.Name = "graphicArrow4";
            this.graphicArrow4.TabStop = false;
            // 
            // graphicArrow19
            // 
            this.graphicArrow19.AccessibleDescription = null;
            this.graphicArrow19.AccessibleName = null;
            resources.ApplyResources(this.graphicArrow19, "graphicArrow19");
            this.graphicArrow19.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow19.ArrowHeadLength = 10;
            this.graphicArrow19.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.None;
            this.graphicArrow19.ArrowHeadWidth = 9;
            this.graphicArrow19.ArrowLabel = null;
            this.graphicArrow19.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Up;
            this.graphicArrow19.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Single;
            this.graphicArrow19.ArrowWidth = 1;
            this.graphicArrow19.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow19.BackgroundImage = null;
            this.graphicArrow19.Font = null;
            this.graphicArrow19.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow19.Image")));
            this.graphicArrow19.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Below;
            this.graphicArrow19.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Below;
            this.graphicArrow19.Name = "graphicArrow19";
            this.graphicArrow19.TabStop = false;
            // 
            // graphicArrow5
            // 
            this.graphicArrow5.AccessibleDescription = null;
            this.graphicArrow5.AccessibleName = null;
            resources.ApplyResources(this.graphicArrow5, "graphicArrow5");
            this.graphicArrow5.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow5.ArrowHeadLength = 10;
            this.graphicArrow5.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.OpenPin;
            this.graphicArrow5.ArrowHeadWidth = 9;
            this.graphicArrow5.ArrowLabel = null;
            this.graphicArrow5.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
            this.graphicArrow5.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Single;
            this.graphicArrow5.ArrowWidth = 1;
            this.graphicArrow5.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow5.BackgroundImage = null;
            this.graphicArrow5.Font = null;
            this.graphicArrow5.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow5.Image")));
            this.graphicArrow5.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Below;
            this.graphicArrow5.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Below;
            this.graphicArrow5.Name = "graphicArrow5";
            this.graphicArrow5.TabStop = false;
            // 
            // graphicArrow18
            // 
            this.graphicArrow18.AccessibleDescription = null;
            this.graphicArrow18.AccessibleName = null;
            resources.ApplyResources(this.graphicArrow18, "graphicArrow18");
            this.graphicArrow18.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow18.ArrowHeadLength = 10;
            this.graphicArrow18.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.OpenPin;
            this.graphicArrow18.ArrowHeadWidth = 9;
            this.graphicArrow18.ArrowLabel = null;
            this.graphicArrow18.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
            this.graphicArrow18.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Single;
            this.graphicArrow18.ArrowWidth = 1;
            this.graphicArrow18.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow18.BackgroundImage = null;
            this.graphicArrow18.Font = null;
            this.graphicArrow18.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow18.Image")));
            this.graphicArrow18.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Below;
            this.graphicArrow18.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Below;
            this.graphicArrow18.Name = "graphicArrow18";
            this.graphicArrow18.TabStop = false;
            // 
            // graphicArrow6
            // 
            this.graphicArrow6.AccessibleDescription = null;
            this.graphicArrow6.AccessibleName = null;
            resources.ApplyResources(this.graphicArrow6, "graphicArrow6");
            this.graphicArrow6.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow6.ArrowHeadLength = 10;
            this.graphicArrow6.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.OpenPin;
            this.graphicArrow6.ArrowHeadWidth = 9;
            this.graphicArrow6.ArrowLabel = "mref_FF";
            this.graphicArrow6.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
            this.graphicArrow6.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Single;
            this.graphicArrow6.ArrowWidth = 1;
            this.graphicArrow6.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow6.BackgroundImage = null;
            this.graphicArrow6.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow6.Image")));
            this.graphicArrow6.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.After;
            this.graphicArrow6.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Before;
            this.graphicArrow6.Name = "graphicArrow6";
            id7.Id = ((uint)(10u));
            id7.SubId = ((uint)(0u));
            this.graphicArrow6.NativeSignalList = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID[] {
        id7};
            this.graphicArrow6.TabStop = false;
            // 
            // graphicFrame18
            // 
            this.graphicFrame18.AccessibleDescription = null;
            this.graphicFrame18.AccessibleName = null;
            resources.ApplyResources(this.graphicFrame18, "graphicFrame18");
            this.graphicFrame18.BackgroundImage = null;
            this.graphicFrame18.Font = null;
            this.graphicFrame18.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame18.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Rounded;
            this.graphicFrame18.FrameText = "";
            this.graphicFrame18.Name = "graphicFrame18";
            this.graphicFrame18.ShowCross = false;
            this.graphicFrame18.TabStop = false;
            // 
            // graphicArrow17
            // 
            this.graphicArrow17.AccessibleDescription = null;
            this.graphicArrow17.AccessibleName = null;
            resources.ApplyResources(this.graphicArrow17, "graphicArrow17");
            this.graphicArrow17.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow17.ArrowHeadLength = 10;
            this.graphicArrow17.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.OpenPin;
            this.graphicArrow17.ArrowHeadWidth = 9;
            this.graphicArrow17.ArrowLabel = null;
            this.graphicArrow17.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
            this.graphicArrow17.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Single;
            this.graphicArrow17.ArrowWidth = 1;
            this.graphicArrow17.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow17.BackgroundImage = null;
            this.graphicArrow17.Font = null;
            this.graphicArrow17.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow17.Image")));
            this.graphicArrow17.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Below;
            this.graphicArrow17.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Below;
            this.graphicArrow17.Name = "graphicArrow17";
            this.graphicArrow17.TabStop = false;
            // 
            // graphicArrow7
            // 
            this.graphicArrow7.AccessibleDescription = null;
            this.graphicArrow7.AccessibleName = null;
            resources.ApplyResources(this.graphicArrow7, "graphicArrow7");
            this.graphicArrow7.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow7.ArrowHeadLength = 10;
            this.graphicArrow7.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.None;
            this.graphicArrow7.ArrowHeadWidth = 9;
            this.graphicArrow7.ArrowLabel = null;
            this.graphicArrow7.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Up;
            this.graphicArrow7.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Single;
            this.graphicArrow7.ArrowWidth = 1;
            this.graphicArrow7.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow7.BackgroundImage = null;
            this.graphicArrow7.Font = null;
            this.graphicArrow7.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow7.Image")));
            this.graphicArrow7.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Below;
            this.graphicArrow7.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Below;
            this.graphicArrow7.Name = "graphicArrow7";
            this.graphicArrow7.TabStop = false;
            // 
            // label19
            // 
            this.label19.AccessibleDescription = null;
            this.label19.AccessibleName = null;
            resources.ApplyResources(this.label19, "label19");
            this.label19.BackColor = System.Drawing.Color.LightGray;
            this.label19.Font = null;
            this.label19.Image = global::Vendor.DriveServiceTool.SO8.VisuApplications.Resource1.actuator_PI;
            this.label19.Name = "label19";
            // 
            // graphicArrow8
            // 
            this.graphicArrow8.AccessibleDescription = null;
            this.graphicArrow8.AccessibleName = null;
            resources.ApplyResources(this.graphicArrow8, "graphicArrow8");
            this.graphicArrow8.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow8.ArrowHeadLength = 10;
            this.graphicArrow8.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.None;
            this.graphicArrow8.ArrowHeadWidth = 9;
            this.graphicArrow8.ArrowLabel = null;
            this.graphicArrow8.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Up;
            this.graphicArrow8.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Single;
            this.graphicArrow8.ArrowWidth = 1;
            this.graphicArrow8.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow8.BackgroundImage = null;
            this.graphicArrow8.Font = null;
            this.graphicArrow8.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow8.Image")));
            this.graphicArrow8.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Below;
            this.graphicArrow8.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Below;
            this.graphicArrow8.Name = "graphicArrow8";
            this.graphicArrow8.TabStop = false;
            // 
            // callParaAppli_Button2
            // 
            this.callParaAppli_Button2.AccessibleDescription = null;
            this.callParaAppli_Button2.AccessibleName = null;
            resources.ApplyResources(this.callParaAppli_Button2, "callParaAppli_Button2");
            this.callParaAppli_Button2.BackColor = System.Drawing.SystemColors.Control;
            this.callParaAppli_Button2.BackgroundImage = null;
            this.callParaAppli_Button2.Font = null;
            this.callParaAppli_Button2.Guid = "35b178a1-196d-46f6-afbb-fd3ae545aa5e";
            this.callParaAppli_Button2.Name = "callParaAppli_Button2";
            // 
            // subParaFullTextBox13
            // 
            this.subParaFullTextBox13.AccessibleDescription = null;
            this.subParaFullTextBox13.AccessibleName = null;
            resources.ApplyResources(this.subParaFullTextBox13, "subParaFullTextBox13");
            this.subParaFullTextBox13.AutoArrange = false;
            this.subParaFullTextBox13.BackColor = System.Drawing.Color.LightGray;
            this.subParaFullTextBox13.BackgroundImage = null;
            this.subParaFullTextBox13.F1Enable = true;
            this.subParaFullTextBox13.Font = null;
            this.subParaFullTextBox13.IdPara = "372";
            this.subParaFullTextBox13.IdSubPara = "0";
            this.subParaFullTextBox13.Name = "subParaFullTextBox13";
            this.subParaFullTextBox13.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox13.TextBox
            // 
            this.subParaFullTextBox13.TextBox.AccessibleDescription = null;
            this.subParaFullTextBox13.TextBox.AccessibleName = null;
            this.subParaFullTextBox13.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox13.TextBox.Anchor")));
            this.subParaFullTextBox13.TextBox.BackgroundImage = null;
            this.subParaFullTextBox13.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox13.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox13.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox13.TextBox.Dock")));
            this.subParaFullTextBox13.TextBox.Font = null;
            this.subParaFullTextBox13.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox13.TextBox.ImeMode")));
            this.subParaFullTextBox13.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox13.TextBox.Location")));
            this.subParaFullTextBox13.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox13.TextBox.MaxLength")));
            this.subParaFullTextBox13.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox13.TextBox.Multiline")));
            this.subParaFullTextBox13.TextBox.Name = "textBox1";
            this.subParaFullTextBox13.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox13.TextBox.PasswordChar")));
            this.subParaFullTextBox13.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox13.TextBox.RightToLeft")));
            this.subParaFullTextBox13.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox13.TextBox.ScrollBars")));
            this.subParaFullTextBox13.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox13.TextBox.Size")));
            this.subParaFullTextBox13.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox13.TextBox.TabIndex")));
            this.subParaFullTextBox13.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox13.TextBox.TextAlign")));
            this.subParaFullTextBox13.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox13.TextBox.WordWrap")));
            this.subParaFullTextBox13.Timer_Enabled = false;
            this.subParaFullTextBox13.ToolTipEnable = true;
            // 
            // graphicArrow16
            // 
            this.graphicArrow16.AccessibleDescription = null;
            this.graphicArrow16.AccessibleName = null;
            resources.ApplyResources(this.graphicArrow16, "graphicArrow16");
            this.graphicArrow16.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow16.ArrowHeadLength = 10;
            this.graphicArrow16.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.OpenPin;
            this.graphicArrow16.ArrowHeadWidth = 9;
            this.graphicArrow16.ArrowLabel = "epsact";
            this.graphicArrow16.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Up;
            this.graphicArrow16.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Single;
            this.graphicArrow16.ArrowWidth = 1;
            this.graphicArrow16.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow16.BackgroundImage = null;
            this.graphicArrow16.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow16.Image")));
            this.graphicArrow16.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.After;
            this.graphicArrow16.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Before;
            this.graphicArrow16.Name = "graphicArrow16";
            id8.Id = ((uint)(42u));
            id8.SubId = ((uint)(0u));
            this.graphicArrow16.NativeSignalList = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID[] {
        id8};
            id9.Id = ((uint)(412u));
            id9.SubId = ((uint)(0u));
            id10.Id = ((uint)(276u));
            id10.SubId = ((uint)(0u));
            this.graphicArrow16.ParameterSignalList = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID[] {
        id9,
        id10};
            this.graphicArrow16.TabStop = false;
            // 
            // label15
            // 
            this.label15.AccessibleDescription = null;
            this.label15.AccessibleName = null;
            resources.ApplyResources(this.label15, "label15");
            this.label15.BackColor = System.Drawing.Color.LightGray;
            this.label15.Font = null;
            this.label15.Image = global::Vendor.DriveServiceTool.SO8.VisuApplications.Resource1.actuator_PT1;
            this.label15.Name = "label15";
            // 
            // graphicArrow15
            // 
            this.graphicArrow15.AccessibleDescription = null;
            this.graphicArrow15.AccessibleName = null;
            resources.ApplyResources(this.graphicArrow15, "graphicArrow15");
            this.graphicArrow15.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow15.ArrowHeadLength = 10;
            this.graphicArrow15.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.OpenPin;
            this.graphicArrow15.ArrowHeadWidth = 9;
            this.graphicArrow15.ArrowLabel = "eps";
            this.graphicArrow15.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
            this.graphicArrow15.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Single;
            this.graphicArrow15.ArrowWidth = 1;
            this.graphicArrow15.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow15.BackgroundImage = null;
            this.graphicArrow15.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow15.Image")));
            this.graphicArrow15.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.After;
            this.graphicArrow15.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Before;
            this.graphicArrow15.Name = "graphicArrow15";
            id11.Id = ((uint)(43u));
            id11.SubId = ((uint)(0u));
            this.graphicArrow15.NativeSignalList = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID[] {
        id11};
            id12.Id = ((uint)(414u));
            id12.SubId = ((uint)(0u));
            id13.Id = ((uint)(279u));
            id13.SubId = ((uint)(0u));
            this.graphicArrow15.ParameterSignalList = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID[] {
        id12,
        id13};
            this.graphicArrow15.TabStop = false;
            // 
            // subParaFullTextBox10
            // 
            this.subParaFullTextBox10.AccessibleDescription = null;
            this.subParaFullTextBox10.AccessibleName = null;
            resources.ApplyResources(this.subParaFullTextBox10, "subParaFullTextBox10");
            this.subParaFullTextBox10.AutoArrange = false;
            this.subParaFullTextBox10.BackColor = System.Drawing.Color.LightGray;
            this.subParaFullTextBox10.BackgroundImage = null;
            this.subParaFullTextBox10.F1Enable = true;
            this.subParaFullTextBox10.Font = null;
            this.subParaFullTextBox10.IdPara = "375";
            this.subParaFullTextBox10.IdSubPara = "0";
            this.subParaFullTextBox10.Name = "subParaFullTextBox10";
            this.subParaFullTextBox10.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox10.TextBox
            // 
            this.subParaFullTextBox10.TextBox.AccessibleDescription = null;
            this.subParaFullTextBox10.TextBox.AccessibleName = null;
            this.subParaFullTextBox10.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox10.TextBox.Anchor")));
            this.subParaFullTextBox10.TextBox.BackgroundImage = null;
            this.subParaFullTextBox10.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox10.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox10.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox10.TextBox.Dock")));
            this.subParaFullTextBox10.TextBox.Font = null;
            this.subParaFullTextBox10.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox10.TextBox.ImeMode")));
            this.subParaFullTextBox10.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox10.TextBox.Location")));
            this.subParaFullTextBox10.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox10.TextBox.MaxLength")));
            this.subParaFullTextBox10.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox10.TextBox.Multiline")));
            this.subParaFullTextBox10.TextBox.Name = "textBox1";
            this.subParaFullTextBox10.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox10.TextBox.PasswordChar")));
            this.subParaFullTextBox10.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox10.TextBox.RightToLeft")));
            this.subParaFullTextBox10.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox10.TextBox.ScrollBars")));
            this.subParaFullTextBox10.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox10.TextBox.Size")));
            this.subParaFullTextBox10.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox10.TextBox.TabIndex")));
            this.subParaFullTextBox10.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox10.TextBox.TextAlign")));
            this.subParaFullTextBox10.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox10.TextBox.WordWrap")));
            this.subParaFullTextBox10.Timer_Enabled = false;
            this.subParaFullTextBox10.ToolTipEnable = true;
            // 
            // graphicFrame16
            // 
            this.graphicFrame16.AccessibleDescription = null;
            this.graphicFrame16.AccessibleName = null;
            resources.ApplyResources(this.graphicFrame16, "graphicFrame16");
            this.graphicFrame16.BackgroundImage = null;
            this.graphicFrame16.Font = null;
            this.graphicFrame16.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame16.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Rounded;
            this.graphicFrame16.FrameText = "";
            this.graphicFrame16.Name = "graphicFrame16";
            this.graphicFrame16.ShowCross = false;
            this.graphicFrame16.TabStop = false;
            // 
            // label12
            // 
            this.label12.AccessibleDescription = null;
            this.label12.AccessibleName = null;
            resources.ApplyResources(this.label12, "label12");
            this.label12.BackColor = System.Drawing.Color.LightGray;
            this.label12.Font = null;
            this.label12.Image = global::Vendor.DriveServiceTool.SO8.VisuApplications.Resource1.actuator_P;
            this.label12.Name = "label12";
            // 
            // graphicArrow14
            // 
            this.graphicArrow14.AccessibleDescription = null;
            this.graphicArrow14.AccessibleName = null;
            resources.ApplyResources(this.graphicArrow14, "graphicArrow14");
            this.graphicArrow14.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow14.ArrowHeadLength = 10;
            this.graphicArrow14.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.OpenPin;
            this.graphicArrow14.ArrowHeadWidth = 9;
            this.graphicArrow14.ArrowLabel = "epsref";
            this.graphicArrow14.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
            this.graphicArrow14.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Single;
            this.graphicArrow14.ArrowWidth = 1;
            this.graphicArrow14.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow14.BackgroundImage = null;
            this.graphicArrow14.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow14.Image")));
            this.graphicArrow14.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.After;
            this.graphicArrow14.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Before;
            this.graphicArrow14.Name = "graphicArrow14";
            id14.Id = ((uint)(40u));
            id14.SubId = ((uint)(0u));
            this.graphicArrow14.NativeSignalList = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID[] {
        id14};
            id15.Id = ((uint)(413u));
            id15.SubId = ((uint)(0u));
            id16.Id = ((uint)(277u));
            id16.SubId = ((uint)(0u));
            this.graphicArrow14.ParameterSignalList = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID[] {
        id15,
        id16};
            this.graphicArrow14.TabStop = false;
            // 
            // graphicArrow11
            // 
            this.graphicArrow11.AccessibleDescription = null;
            this.graphicArrow11.AccessibleName = null;
            resources.ApplyResources(this.graphicArrow11, "graphicArrow11");
            this.graphicArrow11.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow11.ArrowHeadLength = 10;
            this.graphicArrow11.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.OpenPin;
            this.graphicArrow11.ArrowHeadWidth = 9;
            this.graphicArrow11.ArrowLabel = null;
            this.graphicArrow11.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
            this.graphicArrow11.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Single;
            this.graphicArrow11.ArrowWidth = 1;
            this.graphicArrow11.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow11.BackgroundImage = null;
            this.graphicArrow11.Font = null;
            this.graphicArrow11.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow11.Image")));
            this.graphicArrow11.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Below;
            this.graphicArrow11.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Below;
            this.graphicArrow11.Name = "graphicArrow11";
            this.graphicArrow11.TabStop = false;
            // 
            // label18
            // 
            this.label18.AccessibleDescription = null;
            this.label18.AccessibleName = null;
            resources.ApplyResources(this.label18, "label18");
            this.label18.BackColor = System.Drawing.Color.LightGray;
            this.label18.Font = null;
            this.label18.Image = global::Vendor.DriveServiceTool.SO8.VisuApplications.Resource1.actuator_P;
            this.label18.Name = "label18";
            // 
            // graphicArrow10
            // 
            this.graphicArrow10.AccessibleDescription = null;
            this.graphicArrow10.AccessibleName = null;
            resources.ApplyResources(this.graphicArrow10, "graphicArrow10");
            this.graphicArrow10.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow10.ArrowHeadLength = 10;
            this.graphicArrow10.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.OpenPin;
            this.graphicArrow10.ArrowHeadWidth = 9;
            this.graphicArrow10.ArrowLabel = null;
            this.graphicArrow10.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
            this.graphicArrow10.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Single;
            this.graphicArrow10.ArrowWidth = 1;
            this.graphicArrow10.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow10.BackgroundImage = null;
            this.graphicArrow10.Font = null;
            this.graphicArrow10.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow10.Image")));
            this.graphicArrow10.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Below;
            this.graphicArrow10.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Below;
            this.graphicArrow10.Name = "graphicArrow10";
            this.graphicArrow10.TabStop = false;
            // 
            // graphicArrow9
            // 
            this.graphicArrow9.AccessibleDescription = null;
            this.graphicArrow9.AccessibleName = null;
            resources.ApplyResources(this.graphicArrow9, "graphicArrow9");
            this.graphicArrow9.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow9.ArrowHeadLength = 10;
            this.graphicArrow9.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.OpenPin;
            this.graphicArrow9.ArrowHeadWidth = 9;
            this.graphicArrow9.ArrowLabel = "nref_FF";
            this.graphicArrow9.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
            this.graphicArrow9.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Single;
            this.graphicArrow9.ArrowWidth = 1;
            this.graphicArrow9.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow9.BackgroundImage = null;
            this.graphicArrow9.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow9.Image")));
            this.graphicArrow9.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Before;
            this.graphicArrow9.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.After;
            this.graphicArrow9.Name = "graphicArrow9";
            id17.Id = ((uint)(8u));
            id17.SubId = ((uint)(0u));
            this.graphicArrow9.NativeSignalList = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID[] {
        id17};
            this.graphicArrow9.TabStop = false;
            // 
            // subParaFullTextBox16
            // 
            this.subParaFullTextBox16.AccessibleDescription = null;
            this.subParaFullTextBox16.AccessibleName = null;
            resources.ApplyResources(this.subParaFullTextBox16, "subParaFullTextBox16");
            this.subParaFullTextBox16.AutoArrange = false;
            this.subParaFullTextBox16.BackColor = System.Drawing.Color.LightGray;
            this.subParaFullTextBox16.BackgroundImage = null;
            this.subParaFullTextBox16.F1Enable = true;
            this.subParaFullTextBox16.Font = null;
            this.subParaFullTextBox16.IdPara = "360";
            this.subParaFullTextBox16.IdSubPara = "0";
            this.subParaFullTextBox16.Name = "subParaFullTextBox16";
            this.subParaFullTextBox16.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox16.TextBox
            // 
            this.subParaFullTextBox16.TextBox.AccessibleDescription = null;
            this.subParaFullTextBox16.TextBox.AccessibleName = null;
            this.subParaFullTextBox16.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox16.TextBox.Anchor")));
            this.subParaFullTextBox16.TextBox.BackgroundImage = null;
            this.subParaFullTextBox16.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox16.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox16.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox16.TextBox.Dock")));
            this.subParaFullTextBox16.TextBox.Font = null;
            this.subParaFullTextBox16.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox16.TextBox.ImeMode")));
            this.subParaFullTextBox16.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox16.TextBox.Location")));
            this.subParaFullTextBox16.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox16.TextBox.MaxLength")));
            this.subParaFullTextBox16.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox16.TextBox.Multiline")));
            this.subParaFullTextBox16.TextBox.Name = "textBox1";
            this.subParaFullTextBox16.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox16.TextBox.PasswordChar")));
            this.subParaFullTextBox16.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox16.TextBox.RightToLeft")));
            this.subParaFullTextBox16.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox16.TextBox.ScrollBars")));
            this.subParaFullTextBox16.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox16.TextBox.Size")));
            this.subParaFullTextBox16.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox16.TextBox.TabIndex")));
            this.subParaFullTextBox16.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox16.TextBox.TextAlign")));
            this.subParaFullTextBox16.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox16.TextBox.WordWrap")));
            this.subParaFullTextBox16.Timer_Enabled = false;
            this.subParaFullTextBox16.ToolTipEnable = true;
            // 
            // graphicArrow12
            // 
            this.graphicArrow12.AccessibleDescription = null;
            this.graphicArrow12.AccessibleName = null;
            resources.ApplyResources(this.graphicArrow12, "graphicArrow12");
            this.graphicArrow12.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow12.ArrowHeadLength = 10;
            this.graphicArrow12.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.OpenPin;
            this.graphicArrow12.ArrowHeadWidth = 9;
            this.graphicArrow12.ArrowLabel = null;
            this.graphicArrow12.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
            this.graphicArrow12.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Single;
            this.graphicArrow12.ArrowWidth = 1;
            this.graphicArrow12.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow12.BackgroundImage = null;
            this.graphicArrow12.Font = null;
            this.graphicArrow12.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow12.Image")));
            this.graphicArrow12.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Below;
            this.graphicArrow12.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Below;
            this.graphicArrow12.Name = "graphicArrow12";
            this.graphicArrow12.TabStop = false;
            // 
            // subParaFullTextBox14
            // 
            this.subParaFullTextBox14.AccessibleDescription = null;
            this.subParaFullTextBox14.AccessibleName = null;
            resources.ApplyResources(this.subParaFullTextBox14, "subParaFullTextBox14");
            this.subParaFullTextBox14.AutoArrange = false;
            this.subParaFullTextBox14.BackColor = System.Drawing.Color.LightGray;
            this.subParaFullTextBox14.BackgroundImage = null;
            this.subParaFullTextBox14.F1Enable = true;
            this.subParaFullTextBox14.Font = null;
            this.subParaFullTextBox14.IdPara = "386";
            this.subParaFullTextBox14.IdSubPara = "0";
            this.subParaFullTextBox14.Name = "subParaFullTextBox14";
            this.subParaFullTextBox14.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox14.TextBox
            // 
            this.subParaFullTextBox14.TextBox.AccessibleDescription = null;
            this.subParaFullTextBox14.TextBox.AccessibleName = null;
            this.subParaFullTextBox14.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox14.TextBox.Anchor")));
            this.subParaFullTextBox14.TextBox.BackgroundImage = null;
            this.subParaFullTextBox14.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox14.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox14.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox14.TextBox.Dock")));
            this.subParaFullTextBox14.TextBox.Font = null;
            this.subParaFullTextBox14.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox14.TextBox.ImeMode")));
            this.subParaFullTextBox14.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox14.TextBox.Location")));
            this.subParaFullTextBox14.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox14.TextBox.MaxLength")));
            this.subParaFullTextBox14.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox14.TextBox.Multiline")));
            this.subParaFullTextBox14.TextBox.Name = "textBox1";
            this.subParaFullTextBox14.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox14.TextBox.PasswordChar")));
            this.subParaFullTextBox14.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox14.TextBox.RightToLeft")));
            this.subParaFullTextBox14.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox14.TextBox.ScrollBars")));
            this.subParaFullTextBox14.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox14.TextBox.Size")));
            this.subParaFullTextBox14.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox14.TextBox.TabIndex")));
            this.subParaFullTextBox14.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox14.TextBox.TextAlign")));
            this.subParaFullTextBox14.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox14.TextBox.WordWrap")));
            this.subParaFullTextBox14.Timer_Enabled = false;
            this.subParaFullTextBox14.ToolTipEnable = true;
            // 
            // label17
            // 
            this.label17.AccessibleDescription = null;
            this.label17.AccessibleName = null;
            resources.ApplyResources(this.label17, "label17");
            this.label17.BackColor = System.Drawing.Color.LightGray;
            this.label17.Font = null;
            this.label17.Image = global::Vendor.DriveServiceTool.SO8.VisuApplications.Resource1.actuator_t;
            this.label17.Name = "label17";
            // 
            // label16
            // 
            this.label16.AccessibleDescription = null;
            this.label16.AccessibleName = null;
            resources.ApplyResources(this.label16, "label16");
            this.label16.BackColor = System.Drawing.Color.LightGray;
            this.label16.Font = null;
            this.label16.Image = global::Vendor.DriveServiceTool.SO8.VisuApplications.Resource1.friction;
            this.label16.Name = "label16";
            // 
            // subParaFullTextBox15
            // 
            this.subParaFullTextBox15.AccessibleDescription = null;
            this.subParaFullTextBox15.AccessibleName = null;
            resources.ApplyResources(this.subParaFullTextBox15, "subParaFullTextBox15");
            this.subParaFullTextBox15.AutoArrange = false;
            this.subParaFullTextBox15.BackColor = System.Drawing.Color.LightGray;
            this.subParaFullTextBox15.BackgroundImage = null;
            this.subParaFullTextBox15.F1Enable = true;
            this.subParaFullTextBox15.Font = null;
            this.subParaFullTextBox15.IdPara = "374";
            this.subParaFullTextBox15.IdSubPara = "0";
            this.subParaFullTextBox15.Name = "subParaFullTextBox15";
            this.subParaFullTextBox15.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox15.TextBox
            // 
            this.subParaFullTextBox15.TextBox.AccessibleDescription = null;
            this.subParaFullTextBox15.TextBox.AccessibleName = null;
            this.subParaFullTextBox15.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox15.TextBox.Anchor")));
            this.subParaFullTextBox15.TextBox.BackgroundImage = null;
            this.subParaFullTextBox15.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox15.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox15.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox15.TextBox.Dock")));
            this.subParaFullTextBox15.TextBox.Font = null;
            this.subParaFullTextBox15.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox15.TextBox.ImeMode")));
            this.subParaFullTextBox15.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox15.TextBox.Location")));
            this.subParaFullTextBox15.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox15.TextBox.MaxLength")));
            this.subParaFullTextBox15.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox15.TextBox.Multiline")));
            this.subParaFullTextBox15.TextBox.Name = "textBox1";
            this.subParaFullTextBox15.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox15.TextBox.PasswordChar")));
            this.subParaFullTextBox15.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox15.TextBox.RightToLeft")));
            this.subParaFullTextBox15.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox15.TextBox.ScrollBars")));
            this.subParaFullTextBox15.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox15.TextBox.Size")));
            this.subParaFullTextBox15.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox15.TextBox.TabIndex")));
            this.subParaFullTextBox15.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox15.TextBox.TextAlign")));
            this.subParaFullTextBox15.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox15.TextBox.WordWrap")));
            this.subParaFullTextBox15.Timer_Enabled = false;
            this.subParaFullTextBox15.ToolTipEnable = true;
            // 
            // graphicFrame8
            // 
            this.graphicFrame8.AccessibleDescription = null;
            this.graphicFrame8.AccessibleName = null;
            resources.ApplyResources(this.graphicFrame8, "graphicFrame8");
            this.graphicFrame8.BackColor = System.Drawing.Color.LightGray;
            this.graphicFrame8.BackgroundImage = null;
            this.graphicFrame8.Font = null;
            this.graphicFrame8.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame8.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Fixedline;
            this.graphicFrame8.FrameText = "";
            this.graphicFrame8.Name = "graphicFrame8";
            this.graphicFrame8.ShowCross = false;
            this.graphicFrame8.TabStop = false;
            // 
            // graphicFrame6
            // 
            this.graphicFrame6.AccessibleDescription = null;
            this.graphicFrame6.AccessibleName = null;
            resources.ApplyResources(this.graphicFrame6, "graphicFrame6");
            this.graphicFrame6.BackColor = System.Drawing.Color.LightGray;
            this.graphicFrame6.BackgroundImage = null;
            this.graphicFrame6.Font = null;
            this.graphicFrame6.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame6.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Fixedline;
            this.graphicFrame6.FrameText = "";
            this.graphicFrame6.Name = "graphicFrame6";
            this.graphicFrame6.ShowCross = false;
            this.graphicFrame6.TabStop = false;
            // 
            // graphicFrame12
            // 
            this.graphicFrame12.AccessibleDescription = null;
            this.graphicFrame12.AccessibleName = null;
            resources.ApplyResources(this.graphicFrame12, "graphicFrame12");
            this.graphicFrame12.BackColor = System.Drawing.Color.LightGray;
            this.graphicFrame12.BackgroundImage = null;
            this.graphicFrame12.Font = null;
            this.graphicFrame12.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame12.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Fixedline;
            this.graphicFrame12.FrameText = "";
            this.graphicFrame12.Name = "graphicFrame12";
            this.graphicFrame12.ShowCross = false;
            this.graphicFrame12.TabStop = false;
            // 
            // graphicFrame11
            // 
            this.graphicFrame11.AccessibleDescription = null;
            this.graphicFrame11.AccessibleName = null;
            resources.ApplyResources(this.graphicFrame11, "graphicFrame11");
            this.graphicFrame11.BackColor = System.Drawing.Color.LightGray;
            this.graphicFrame11.BackgroundImage = null;
            this.graphicFrame11.Font = null;
            this.graphicFrame11.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame11.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Fixedline;
            this.graphicFrame11.FrameText = "";
            this.graphicFrame11.Name = "graphicFrame11";
            this.graphicFrame11.ShowCross = false;
            this.graphicFrame11.TabStop = false;
            // 
            // graphicFrame13
            // 
            this.graphicFrame13.AccessibleDescription = null;
            this.graphicFrame13.AccessibleName = null;
            resources.ApplyResources(this.graphicFrame13, "graphicFrame13");
            this.graphicFrame13.BackColor = System.Drawing.Color.LightGray;
            this.graphicFrame13.BackgroundImage = null;
            this.graphicFrame13.Font = null;
            this.graphicFrame13.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame13.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Fixedline;
            this.graphicFrame13.FrameText = "";
            this.graphicFrame13.Name = "graphicFrame13";
            this.graphicFrame13.ShowCross = false;
            this.graphicFrame13.TabStop = false;
            // 
            // graphicFrame14
            // 
            this.graphicFrame14.AccessibleDescription = null;
            this.graphicFrame14.AccessibleName = null;
            resources.ApplyResources(this.graphicFrame14, "graphicFrame14");
            this.graphicFrame14.BackColor = System.Drawing.Color.LightGray;
            this.graphicFrame14.BackgroundImage = null;
            this.graphicFrame14.Font = null;
            this.graphicFrame14.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame14.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Fixedline;
            this.graphicFrame14.FrameText = "";
            this.graphicFrame14.Name = "graphicFrame14";
            this.graphicFrame14.ShowCross = false;
            this.graphicFrame14.TabStop = false;
            // 
            // graphicFrame15
            // 
            this.graphicFrame15.AccessibleDescription = null;
            this.graphicFrame15.AccessibleName = null;
            resources.ApplyResources(this.graphicFrame15, "graphicFrame15");
            this.graphicFrame15.BackColor = System.Drawing.Color.LightGray;
            this.graphicFrame15.BackgroundImage = null;
            this.graphicFrame15.Font = null;
            this.graphicFrame15.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame15.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Fixedline;
            this.graphicFrame15.FrameText = "";
            this.graphicFrame15.Name = "graphicFrame15";
            this.graphicFrame15.ShowCross = false;
            this.graphicFrame15.TabStop = false;
            // 
            // graphicFrame17
            // 
            this.graphicFrame17.AccessibleDescription = null;
            this.graphicFrame17.AccessibleName = null;
            resources.ApplyResources(this.graphicFrame17, "graphicFrame17");
            this.graphicFrame17.BackColor = System.Drawing.Color.LightGray;
            this.graphicFrame17.BackgroundImage = null;
            this.graphicFrame17.Font = null;
            this.graphicFrame17.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame17.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Fixedline;
            this.graphicFrame17.FrameText = "";
            this.graphicFrame17.Name = "graphicFrame17";
            this.graphicFrame17.ShowCross = false;
            this.graphicFrame17.TabStop = false;
            // 
            // graphicFrame1
            // 
            this.graphicFrame1.AccessibleDescription = null;
            this.graphicFrame1.AccessibleName = null;
            resources.ApplyResources(this.graphicFrame1, "graphicFrame1");
            this.graphicFrame1.BackColor = System.Drawing.Color.LightGray;
            this.graphicFrame1.BackgroundImage = null;
            this.graphicFrame1.Font = null;
            this.graphicFrame1.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame1.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Fixedline;
            this.graphicFrame1.FrameText = "";
            this.graphicFrame1.Name = "graphicFrame1";
            this.graphicFrame1.ShowCross = false;
            this.graphicFrame1.TabStop = false;
            // 
            // Control_Position
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Position control entry mask";
            this.DesignedBy = "Alex Sample";
            this.DesignedFor = "Servo One";
            this.Font = null;
            this.Guid = new System.Guid("d5562084-12cb-4351-af6e-ba52a534ad38");
            this.Name = "Control_Position";
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
