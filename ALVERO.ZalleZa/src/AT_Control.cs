/*
 * Builds a drive-control settings page on top of SignedAppli: a form of panels holding parameter
 * buttons, arrow and frame graphics, and two combo boxes bound to parameter 1201, subparameter 0.
 * The group-based constructors run Init, which calls InitializeComponent and then reworks the
 * designed layout. Init hides panel3 inside panel1 and lets panel2 fill panel1, so only panel4's
 * owner-drawn buttons and the first combo box are visible. It then replaces each button's designer
 * Guid with a GroupUniqueIdentification value. The parameterless constructor skips Init and keeps
 * the designed layout as it is.
 */
#region Using directivess

using System;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.Interfaces;

using DaldaZoRessources;
using GroupUniqueIdentification = Vendor.DriveServiceTool.SE.ZalleZa.SmartEnergyRessources.GroupUniqueIdentification;

#endregion

namespace Vendor.DriveServiceTool.SE.ZalleZa 
{
	public class AT_Control : Vendor.DriveServiceTool.ParaApplications.SignedAppli
	{
		/// <summary>
		/// Container for non-control components; Dispose releases it only when it is non-null.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Handed to the base class as ParaView in Init; it is null until InitializeComponent runs.
		/// </summary>
		private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow2;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow1;
		private System.Windows.Forms.Label label1;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox1;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButtonVF;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButtonSpeed;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButtonField;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButtonCurrentOrTorque;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButtonAutoComm;
		/// <summary>
		/// Visible button strip inside panel2 that holds the owner-drawn buttons, both arrows and
		/// checkBox2.
		/// </summary>
		private System.Windows.Forms.Panel panel4;
		/// <summary>
		/// Second button layout that Init moves into panel1 and hides; its plain buttons still get
		/// their Guid values set.
		/// </summary>
		private System.Windows.Forms.Panel panel3;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow19;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow18;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow13;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow12;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow11;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow10;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow9;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow8;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow7;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow6;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow3;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame5;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_ButtonField;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_ButtonAutoCom;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_ButtonVF;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_ButtonCurrentTorque;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_ButtonSpeed;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_ButtonBasic;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame4;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame2;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame1;
		private System.Windows.Forms.Label label2;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox2;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame3;
		private System.Windows.Forms.CheckBox checkBox2;

		/// <summary>
		/// Calls InitializeComponent only, so ParaView is never assigned and the panel rework and
		/// Guid overrides in Init are skipped.
		/// </summary>
		public AT_Control()
		{
			InitializeComponent();
		}

		public AT_Control(IDmObject group)
			:base(group)
		{
			Init();
		}

		/// <summary>
		/// Resolves args[0] as a child of the current project; an empty args array throws before
		/// the base constructor runs.
		/// </summary>
		public AT_Control(string[] args)
			:this(BService.Instance.Project.ChildAt(args[0]))
		{
		}

		private void Init()
		{
            InitializeComponent();

            // Must follow InitializeComponent, because paraView1 is only created there.
            ParaView = paraView1;
            this.paraView1.ParentControl = this;
            this.CanExtendedParaView = false;
            
            // old panel
            this.panel3.Dock = System.Windows.Forms.DockStyle.None;
            // Undocking before reparenting lets the fixed Location at (536, 0) take effect; with
            // Fill docking the position would be ignored.
            this.panel3.Parent = panel1;
            this.panel3.Location = new System.Drawing.Point(536, 0);
            this.panel3.Visible = false;

            panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            panel2.Parent = panel1;
            panel2.Location = new System.Drawing.Point(0, 0);
            panel2.Visible = true;

            panel4.Visible = true;
            // Each chained assignment gives a plain button and its owner-drawn twin the same
            // value, which overrides the literal set in InitializeComponent.
            this.callParaAppli_ButtonCurrentTorque.Guid = this.callParaAppli_OwnDrawButtonCurrentOrTorque.Guid = GroupUniqueIdentification.At_Control_Torque;
            this.callParaAppli_ButtonSpeed.Guid = this.callParaAppli_OwnDrawButtonSpeed.Guid = GroupUniqueIdentification.At_Control_Speed_Control;
            this.callParaAppli_ButtonField.Guid = this.callParaAppli_OwnDrawButtonField.Guid = GroupUniqueIdentification.At_Control_Field;
            this.callParaAppli_ButtonAutoCom.Guid = this.callParaAppli_OwnDrawButtonAutoComm.Guid = "";
            this.callParaAppli_ButtonVF.Guid = this.callParaAppli_OwnDrawButtonVF.Guid = GroupUniqueIdentification.At_Control_VF;

            // Overrides the empty value from the line above for the plain button only, so the
            // owner-drawn twin keeps the empty value and is hidden next.
            this.callParaAppli_ButtonAutoCom.Guid = GroupUniqueIdentification.Commisioning;
            this.callParaAppli_OwnDrawButtonAutoComm.Visible = false;
        }

		protected override void Dispose(bool disposing)
		{
			// The disposing flag keeps managed cleanup out of finalizer calls; base.Dispose still
			// runs in both cases.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the control tree with layout suspended and applies localized sizes, text and
		/// images from the AT_Control resources. The order of the SetChildIndex calls at the end
		/// puts panel1 in front of paraView1.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AT_Control));
			this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel3 = new System.Windows.Forms.Panel();
			this.graphicArrow19 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.graphicArrow18 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.graphicArrow13 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.graphicArrow12 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.graphicArrow11 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.graphicArrow10 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.graphicArrow9 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.graphicArrow8 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.graphicArrow7 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.graphicArrow6 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.graphicArrow3 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.graphicFrame5 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
			this.callParaAppli_ButtonField = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
			this.callParaAppli_ButtonAutoCom = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
			this.callParaAppli_ButtonVF = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
			this.callParaAppli_ButtonCurrentTorque = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
			this.callParaAppli_ButtonSpeed = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
			this.callParaAppli_ButtonBasic = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
			this.graphicFrame4 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
			this.graphicFrame2 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
			this.graphicFrame3 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
			this.graphicFrame1 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
			this.label2 = new System.Windows.Forms.Label();
			this.subParaComboBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.panel2 = new System.Windows.Forms.Panel();
			this.panel4 = new System.Windows.Forms.Panel();
			this.callParaAppli_OwnDrawButtonSpeed = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
			this.callParaAppli_OwnDrawButtonField = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
			this.callParaAppli_OwnDrawButtonCurrentOrTorque = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
			this.graphicArrow1 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.callParaAppli_OwnDrawButtonAutoComm = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
			this.graphicArrow2 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.callParaAppli_OwnDrawButtonVF = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
			this.checkBox2 = new System.Windows.Forms.CheckBox();
			this.label1 = new System.Windows.Forms.Label();
			this.subParaComboBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.panel1.SuspendLayout();
			this.panel3.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel4.SuspendLayout();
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
			this.panel1.Controls.Add(this.panel3);
			this.panel1.Controls.Add(this.panel2);
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Name = "panel1";
			// 
			// panel3
			// 
			resources.ApplyResources(this.panel3, "panel3");
			this.panel3.Controls.Add(this.graphicArrow19);
			this.panel3.Controls.Add(this.graphicArrow18);
			this.panel3.Controls.Add(this.graphicArrow13);
			this.panel3.Controls.Add(this.graphicArrow12);
			this.panel3.Controls.Add(this.graphicArrow11);
			this.panel3.Controls.Add(this.graphicArrow10);
			this.panel3.Controls.Add(this.graphicArrow9);
			this.panel3.Controls.Add(this.graphicArrow8);
			this.panel3.Controls.Add(this.graphicArrow7);
			this.panel3.Controls.Add(this.graphicArrow6);
			this.panel3.Controls.Add(this.graphicArrow3);
			this.panel3.Controls.Add(this.graphicFrame5);
			this.panel3.Controls.Add(this.callParaAppli_ButtonField);
			this.panel3.Controls.Add(this.callParaAppli_ButtonAutoCom);
			this.panel3.Controls.Add(this.callParaAppli_ButtonVF);
			this.panel3.Controls.Add(this.callParaAppli_ButtonCurrentTorque);
			this.panel3.Controls.Add(this.callParaAppli_ButtonSpeed);
			this.panel3.Controls.Add(this.callParaAppli_ButtonBasic);
			this.panel3.Controls.Add(this.graphicFrame4);
			this.panel3.Controls.Add(this.graphicFrame2);
			this.panel3.Controls.Add(this.graphicFrame3);
			this.panel3.Controls.Add(this.graphicFrame1);
			this.panel3.Controls.Add(this.label2);
			this.panel3.Controls.Add(this.subParaComboBox2);
			this.panel3.Name = "panel3";
			// 
			// graphicArrow19
			// 
			this.graphicArrow19.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow19.ArrowHeadLength = 10;
			this.graphicArrow19.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Both;
			this.graphicArrow19.ArrowHeadWidth = 9;
			this.graphicArrow19.ArrowLabel = null;
			this.graphicArrow19.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
			this.graphicArrow19.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
			this.graphicArrow19.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow19, "graphicArrow19");
			this.graphicArrow19.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow19.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow19.Image")));
			this.graphicArrow19.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow19.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow19.Name = "graphicArrow19";
			this.graphicArrow19.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			// 
			// graphicArrow18
			// 
			this.graphicArrow18.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow18.ArrowHeadLength = 10;
			this.graphicArrow18.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Single;
			this.graphicArrow18.ArrowHeadWidth = 9;
			this.graphicArrow18.ArrowLabel = null;
			this.graphicArrow18.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Vertical;
			this.graphicArrow18.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
			this.graphicArrow18.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow18, "graphicArrow18");
			this.graphicArrow18.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow18.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow18.Image")));
			this.graphicArrow18.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow18.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow18.Name = "graphicArrow18";
			this.graphicArrow18.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			// 
			// graphicArrow13
			// 
			this.graphicArrow13.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow13.ArrowHeadLength = 10;
			this.graphicArrow13.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.None;
			this.graphicArrow13.ArrowHeadWidth = 9;
			this.graphicArrow13.ArrowLabel = null;
			this.graphicArrow13.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
			this.graphicArrow13.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
			this.graphicArrow13.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow13, "graphicArrow13");
			this.graphicArrow13.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow13.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow13.Image")));
			this.graphicArrow13.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow13.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow13.Name = "graphicArrow13";
			this.graphicArrow13.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			// 
			// graphicArrow12
			// 
			this.graphicArrow12.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow12.ArrowHeadLength = 10;
			this.graphicArrow12.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Both;
			this.graphicArrow12.ArrowHeadWidth = 9;
			this.graphicArrow12.ArrowLabel = null;
			this.graphicArrow12.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Vertical;
			this.graphicArrow12.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
			this.graphicArrow12.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow12, "graphicArrow12");
			this.graphicArrow12.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow12.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow12.Image")));
			this.graphicArrow12.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow12.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow12.Name = "graphicArrow12";
			this.graphicArrow12.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			// 
			// graphicArrow11
			// 
			this.graphicArrow11.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow11.ArrowHeadLength = 10;
			this.graphicArrow11.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Both;
			this.graphicArrow11.ArrowHeadWidth = 9;
			this.graphicArrow11.ArrowLabel = null;
			this.graphicArrow11.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Vertical;
			this.graphicArrow11.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
			this.graphicArrow11.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow11, "graphicArrow11");
			this.graphicArrow11.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow11.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow11.Image")));
			this.graphicArrow11.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow11.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow11.Name = "graphicArrow11";
			this.graphicArrow11.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			// 
			// graphicArrow10
			// 
			this.graphicArrow10.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow10.ArrowHeadLength = 10;
			this.graphicArrow10.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Single;
			this.graphicArrow10.ArrowHeadWidth = 9;
			this.graphicArrow10.ArrowLabel = null;
			this.graphicArrow10.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
			this.graphicArrow10.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
			this.graphicArrow10.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow10, "graphicArrow10");
			this.graphicArrow10.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow10.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow10.Image")));
			this.graphicArrow10.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow10.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow10.Name = "graphicArrow10";
			this.graphicArrow10.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			// 
			// graphicArrow9
			// 
			this.graphicArrow9.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow9.ArrowHeadLength = 10;
			this.graphicArrow9.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Single;
			this.graphicArrow9.ArrowHeadWidth = 9;
			this.graphicArrow9.ArrowLabel = null;
			this.graphicArrow9.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
			this.graphicArrow9.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
			this.graphicArrow9.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow9, "graphicArrow9");
			this.graphicArrow9.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow9.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow9.Image")));
			this.graphicArrow9.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow9.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow9.Name = "graphicArrow9";
			this.graphicArrow9.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			// 
			// graphicArrow8
			// 
			this.graphicArrow8.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow8.ArrowHeadLength = 10;
			this.graphicArrow8.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Single;
			this.graphicArrow8.ArrowHeadWidth = 9;
			this.graphicArrow8.ArrowLabel = null;
			this.graphicArrow8.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Vertical;
			this.graphicArrow8.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
			this.graphicArrow8.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow8, "graphicArrow8");
			this.graphicArrow8.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow8.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow8.Image")));
			this.graphicArrow8.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow8.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow8.Name = "graphicArrow8";
			this.graphicArrow8.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			// 
			// graphicArrow7
			// 
			this.graphicArrow7.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow7.ArrowHeadLength = 10;
			this.graphicArrow7.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Single;
			this.graphicArrow7.ArrowHeadWidth = 9;
			this.graphicArrow7.ArrowLabel = null;
			this.graphicArrow7.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
			this.graphicArrow7.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
			this.graphicArrow7.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow7, "graphicArrow7");
			this.graphicArrow7.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow7.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow7.Image")));
			this.graphicArrow7.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow7.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow7.Name = "graphicArrow7";
			this.graphicArrow7.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			// 
			// graphicArrow6
			// 
			this.graphicArrow6.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow6.ArrowHeadLength = 10;
			this.graphicArrow6.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Single;
			this.graphicArrow6.ArrowHeadWidth = 9;
			this.graphicArrow6.ArrowLabel = null;
			this.graphicArrow6.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
			this.graphicArrow6.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
			this.graphicArrow6.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow6, "graphicArrow6");
			this.graphicArrow6.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow6.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow6.Image")));
			this.graphicArrow6.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow6.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow6.Name = "graphicArrow6";
			this.graphicArrow6.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			// 
			// graphicArrow3
			// 
			this.graphicArrow3.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow3.ArrowHeadLength = 10;
			this.graphicArrow3.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Single;
			this.graphicArrow3.ArrowHeadWidth = 9;
			this.graphicArrow3.ArrowLabel = null;
			this.graphicArrow3.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
			this.graphicArrow3.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
			this.graphicArrow3.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow3, "graphicArrow3");
			this.graphicArrow3.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow3.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow3.Image")));
			this.graphicArrow3.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow3.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow3.Name = "graphicArrow3";
			this.graphicArrow3.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			// 
			// graphicFrame5
			// 
			resources.ApplyResources(this.graphicFrame5, "graphicFrame5");
			this.graphicFrame5.FrameColor = System.Drawing.Color.DarkGray;
			this.graphicFrame5.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Ellipse;
			this.graphicFrame5.FrameText = "Motor";
			this.graphicFrame5.Name = "graphicFrame5";
			this.graphicFrame5.ShowCross = false;
			// 
			// callParaAppli_ButtonField
			// 
			this.callParaAppli_ButtonField.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.callParaAppli_ButtonField, "callParaAppli_ButtonField");
			this.callParaAppli_ButtonField.Guid = "af439c6c-31ae-44f5-9299-4ffed1773b04";
			this.callParaAppli_ButtonField.Name = "callParaAppli_ButtonField";
			// 
			// callParaAppli_ButtonAutoCom
			// 
			this.callParaAppli_ButtonAutoCom.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.callParaAppli_ButtonAutoCom, "callParaAppli_ButtonAutoCom");
			this.callParaAppli_ButtonAutoCom.Guid = "c102c375-e08d-451d-a2a8-6ae4a003ae0c";
			this.callParaAppli_ButtonAutoCom.Name = "callParaAppli_ButtonAutoCom";
			// 
			// callParaAppli_ButtonVF
			// 
			this.callParaAppli_ButtonVF.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.callParaAppli_ButtonVF, "callParaAppli_ButtonVF");
			this.callParaAppli_ButtonVF.Guid = "9bc77573-b739-4ef2-a72c-4d6092bce733";
			this.callParaAppli_ButtonVF.Name = "callParaAppli_ButtonVF";
			// 
			// callParaAppli_ButtonCurrentTorque
			// 
			this.callParaAppli_ButtonCurrentTorque.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.callParaAppli_ButtonCurrentTorque, "callParaAppli_ButtonCurrentTorque");
			this.callParaAppli_ButtonCurrentTorque.Guid = "76555367-daa4-4c0c-8c02-b9e03cf0524c";
			this.callParaAppli_ButtonCurrentTorque.Name = "callParaAppli_ButtonCurrentTorque";
			// 
			// callParaAppli_ButtonSpeed
			// 
			this.callParaAppli_ButtonSpeed.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.callParaAppli_ButtonSpeed, "callParaAppli_ButtonSpeed");
			this.callParaAppli_ButtonSpeed.Guid = "35b178a1-196d-46f6-afbb-fd3ae545aa5e";
			this.callParaAppli_ButtonSpeed.Name = "callParaAppli_ButtonSpeed";
			// 
			// callParaAppli_ButtonBasic
			// 
			this.callParaAppli_ButtonBasic.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.callParaAppli_ButtonBasic, "callParaAppli_ButtonBasic");
			this.callParaAppli_ButtonBasic.Guid = "03cf6b4c-099f-43de-8d58-e230537976b1";
			this.callParaAppli_ButtonBasic.Name = "callParaAppli_ButtonBasic";
			// 
			// graphicFrame4
			// 
			resources.ApplyResources(this.graphicFrame4, "graphicFrame4");
			this.graphicFrame4.FrameColor = System.Drawing.Color.DarkGray;
			this.graphicFrame4.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Rectangle;
			this.graphicFrame4.FrameText = "Geber";
			this.graphicFrame4.Name = "graphicFrame4";
			this.graphicFrame4.ShowCross = false;
			// 
			// graphicFrame2
			// 
			resources.ApplyResources(this.graphicFrame2, "graphicFrame2");
			this.graphicFrame2.FrameColor = System.Drawing.Color.DarkGray;
			this.graphicFrame2.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Rectangle;
			this.graphicFrame2.FrameText = "End- stufe";
			this.graphicFrame2.Name = "graphicFrame2";
			this.graphicFrame2.ShowCross = false;
			// 
			// graphicFrame3
			// 
			this.graphicFrame3.BackColor = System.Drawing.Color.LightGray;
			resources.ApplyResources(this.graphicFrame3, "graphicFrame3");
			this.graphicFrame3.FrameColor = System.Drawing.Color.Black;
			this.graphicFrame3.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Rectangle;
			this.graphicFrame3.FrameText = "";
			this.graphicFrame3.Name = "graphicFrame3";
			this.graphicFrame3.ShowCross = false;
			// 
			// graphicFrame1
			// 
			resources.ApplyResources(this.graphicFrame1, "graphicFrame1");
			this.graphicFrame1.FrameColor = System.Drawing.Color.DarkGray;
			this.graphicFrame1.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Rectangle;
			this.graphicFrame1.FrameText = "Geschw. Profil";
			this.graphicFrame1.Name = "graphicFrame1";
			this.graphicFrame1.ShowCross = false;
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
			this.subParaComboBox2.ComboBox.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("subParaComboBox2.ComboBox.Margin")));
			this.subParaComboBox2.ComboBox.Name = "comboBox1";
			this.subParaComboBox2.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox2.ComboBox.Size")));
			this.subParaComboBox2.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox2.ComboBox.TabIndex")));
			this.subParaComboBox2.F1Enable = true;
			this.subParaComboBox2.IdPara = "1201";
			this.subParaComboBox2.IdSubPara = "0";
			resources.ApplyResources(this.subParaComboBox2, "subParaComboBox2");
			this.subParaComboBox2.Name = "subParaComboBox2";
			this.subParaComboBox2.Timer_ms = 5000;
			this.subParaComboBox2.ToolTipEnable = true;
			// 
			// panel2
			// 
			resources.ApplyResources(this.panel2, "panel2");
			this.panel2.Controls.Add(this.panel4);
			this.panel2.Controls.Add(this.label1);
			this.panel2.Controls.Add(this.subParaComboBox1);
			this.panel2.Name = "panel2";
			// 
			// panel4
			// 
			this.panel4.Controls.Add(this.callParaAppli_OwnDrawButtonSpeed);
			this.panel4.Controls.Add(this.callParaAppli_OwnDrawButtonField);
			this.panel4.Controls.Add(this.callParaAppli_OwnDrawButtonCurrentOrTorque);
			this.panel4.Controls.Add(this.graphicArrow1);
			this.panel4.Controls.Add(this.callParaAppli_OwnDrawButtonAutoComm);
			this.panel4.Controls.Add(this.graphicArrow2);
			this.panel4.Controls.Add(this.callParaAppli_OwnDrawButtonVF);
			this.panel4.Controls.Add(this.checkBox2);
			resources.ApplyResources(this.panel4, "panel4");
			this.panel4.Name = "panel4";
			// 
			// callParaAppli_OwnDrawButtonSpeed
			// 
			this.callParaAppli_OwnDrawButtonSpeed.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Raised;
			this.callParaAppli_OwnDrawButtonSpeed.BorderWidth = 8;
			this.callParaAppli_OwnDrawButtonSpeed.ButtonColor = System.Drawing.Color.LightBlue;
			this.callParaAppli_OwnDrawButtonSpeed.ButtonImage = null;
			this.callParaAppli_OwnDrawButtonSpeed.FocusColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButtonSpeed.GlowingColor = System.Drawing.Color.Cyan;
			this.callParaAppli_OwnDrawButtonSpeed.Guid = "35b178a1-196d-46f6-afbb-fd3ae545aa5e";
			this.callParaAppli_OwnDrawButtonSpeed.ImagePosition = new System.Drawing.Point(0, 0);
			this.callParaAppli_OwnDrawButtonSpeed.LightEdgeColor = System.Drawing.Color.White;
			resources.ApplyResources(this.callParaAppli_OwnDrawButtonSpeed, "callParaAppli_OwnDrawButtonSpeed");
			this.callParaAppli_OwnDrawButtonSpeed.Name = "callParaAppli_OwnDrawButtonSpeed";
			this.callParaAppli_OwnDrawButtonSpeed.ShadowColor = System.Drawing.Color.DarkGray;
			this.callParaAppli_OwnDrawButtonSpeed.ShadowEdgeColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButtonSpeed.TextPosition = new System.Drawing.Point(10, 10);
			// 
			// callParaAppli_OwnDrawButtonField
			// 
			this.callParaAppli_OwnDrawButtonField.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Raised;
			this.callParaAppli_OwnDrawButtonField.BorderWidth = 8;
			this.callParaAppli_OwnDrawButtonField.ButtonColor = System.Drawing.Color.LightBlue;
			this.callParaAppli_OwnDrawButtonField.ButtonImage = null;
			this.callParaAppli_OwnDrawButtonField.FocusColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButtonField.GlowingColor = System.Drawing.Color.Cyan;
			this.callParaAppli_OwnDrawButtonField.Guid = "af439c6c-31ae-44f5-9299-4ffed1773b04";
			this.callParaAppli_OwnDrawButtonField.ImagePosition = new System.Drawing.Point(0, 0);
			this.callParaAppli_OwnDrawButtonField.LightEdgeColor = System.Drawing.Color.White;
			resources.ApplyResources(this.callParaAppli_OwnDrawButtonField, "callParaAppli_OwnDrawButtonField");
			this.callParaAppli_OwnDrawButtonField.Name = "callParaAppli_OwnDrawButtonField";
			this.callParaAppli_OwnDrawButtonField.ShadowColor = System.Drawing.Color.DarkGray;
			this.callParaAppli_OwnDrawButtonField.ShadowEdgeColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButtonField.TextPosition = new System.Drawing.Point(10, 10);
			// 
			// callParaAppli_OwnDrawButtonCurrentOrTorque
			// 
			this.callParaAppli_OwnDrawButtonCurrentOrTorque.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Raised;
			this.callParaAppli_OwnDrawButtonCurrentOrTorque.BorderWidth = 8;
			this.callParaAppli_OwnDrawButtonCurrentOrTorque.ButtonColor = System.Drawing.Color.LightBlue;
			this.callParaAppli_OwnDrawButtonCurrentOrTorque.ButtonImage = null;
			this.callParaAppli_OwnDrawButtonCurrentOrTorque.FocusColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButtonCurrentOrTorque.GlowingColor = System.Drawing.Color.Cyan;
			this.callParaAppli_OwnDrawButtonCurrentOrTorque.Guid = "76555367-daa4-4c0c-8c02-b9e03cf0524c";
			this.callParaAppli_OwnDrawButtonCurrentOrTorque.ImagePosition = new System.Drawing.Point(0, 0);
			this.callParaAppli_OwnDrawButtonCurrentOrTorque.LightEdgeColor = System.Drawing.Color.White;
			resources.ApplyResources(this.callParaAppli_OwnDrawButtonCurrentOrTorque, "callParaAppli_OwnDrawButtonCurrentOrTorque");
			this.callParaAppli_OwnDrawButtonCurrentOrTorque.Name = "callParaAppli_OwnDrawButtonCurrentOrTorque";
			this.callParaAppli_OwnDrawButtonCurrentOrTorque.ShadowColor = System.Drawing.Color.DarkGray;
			this.callParaAppli_OwnDrawButtonCurrentOrTorque.ShadowEdgeColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButtonCurrentOrTorque.TextPosition = new System.Drawing.Point(10, 10);
			// 
			// graphicArrow1
			// 
			this.graphicArrow1.ArrowColor = System.Drawing.Color.DarkSeaGreen;
			this.graphicArrow1.ArrowHeadLength = 25;
			this.graphicArrow1.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Single;
			this.graphicArrow1.ArrowHeadWidth = 20;
			this.graphicArrow1.ArrowLabel = null;
			this.graphicArrow1.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
			this.graphicArrow1.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Filled;
			this.graphicArrow1.ArrowWidth = 10;
			resources.ApplyResources(this.graphicArrow1, "graphicArrow1");
			this.graphicArrow1.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow1.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow1.Image")));
			this.graphicArrow1.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow1.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow1.Name = "graphicArrow1";
			this.graphicArrow1.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			this.graphicArrow1.TabStop = false;
			// 
			// callParaAppli_OwnDrawButtonAutoComm
			// 
			this.callParaAppli_OwnDrawButtonAutoComm.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Raised;
			this.callParaAppli_OwnDrawButtonAutoComm.BorderWidth = 8;
			this.callParaAppli_OwnDrawButtonAutoComm.ButtonColor = System.Drawing.Color.Silver;
			this.callParaAppli_OwnDrawButtonAutoComm.ButtonImage = null;
			this.callParaAppli_OwnDrawButtonAutoComm.FocusColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButtonAutoComm.GlowingColor = System.Drawing.Color.White;
			this.callParaAppli_OwnDrawButtonAutoComm.Guid = "c102c375-e08d-451d-a2a8-6ae4a003ae0c";
			this.callParaAppli_OwnDrawButtonAutoComm.ImagePosition = new System.Drawing.Point(0, 0);
			this.callParaAppli_OwnDrawButtonAutoComm.LightEdgeColor = System.Drawing.Color.White;
			resources.ApplyResources(this.callParaAppli_OwnDrawButtonAutoComm, "callParaAppli_OwnDrawButtonAutoComm");
			this.callParaAppli_OwnDrawButtonAutoComm.Name = "callParaAppli_OwnDrawButtonAutoComm";
			this.callParaAppli_OwnDrawButtonAutoComm.ShadowColor = System.Drawing.Color.DarkGray;
			this.callParaAppli_OwnDrawButtonAutoComm.ShadowEdgeColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButtonAutoComm.TextPosition = new System.Drawing.Point(10, 10);
			// 
			// graphicArrow2
			// 
			this.graphicArrow2.ArrowColor = System.Drawing.Color.DarkSeaGreen;
			this.graphicArrow2.ArrowHeadLength = 25;
			this.graphicArrow2.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Single;
			this.graphicArrow2.ArrowHeadWidth = 20;
			this.graphicArrow2.ArrowLabel = null;
			this.graphicArrow2.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
			this.graphicArrow2.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Filled;
			this.graphicArrow2.ArrowWidth = 10;
			resources.ApplyResources(this.graphicArrow2, "graphicArrow2");
			this.graphicArrow2.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow2.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow2.Image")));
			this.graphicArrow2.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow2.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow2.Name = "graphicArrow2";
			this.graphicArrow2.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			this.graphicArrow2.TabStop = false;
			// 
			// callParaAppli_OwnDrawButtonVF
			// 
			this.callParaAppli_OwnDrawButtonVF.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Raised;
			this.callParaAppli_OwnDrawButtonVF.BorderWidth = 8;
			this.callParaAppli_OwnDrawButtonVF.ButtonColor = System.Drawing.Color.Silver;
			this.callParaAppli_OwnDrawButtonVF.ButtonImage = null;
			this.callParaAppli_OwnDrawButtonVF.FocusColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButtonVF.GlowingColor = System.Drawing.Color.White;
			this.callParaAppli_OwnDrawButtonVF.Guid = "9bc77573-b739-4ef2-a72c-4d6092bce733";
			this.callParaAppli_OwnDrawButtonVF.ImagePosition = new System.Drawing.Point(0, 0);
			this.callParaAppli_OwnDrawButtonVF.LightEdgeColor = System.Drawing.Color.White;
			resources.ApplyResources(this.callParaAppli_OwnDrawButtonVF, "callParaAppli_OwnDrawButtonVF");
			this.callParaAppli_OwnDrawButtonVF.Name = "callParaAppli_OwnDrawButtonVF";
			this.callParaAppli_OwnDrawButtonVF.ShadowColor = System.Drawing.Color.DarkGray;
			this.callParaAppli_OwnDrawButtonVF.ShadowEdgeColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButtonVF.TextPosition = new System.Drawing.Point(10, 10);
			// 
			// checkBox2
			// 
			resources.ApplyResources(this.checkBox2, "checkBox2");
			this.checkBox2.Name = "checkBox2";
			this.checkBox2.UseVisualStyleBackColor = true;
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// subParaComboBox1
			// 
			this.subParaComboBox1.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox1.ComboBox.Dock")));
			this.subParaComboBox1.ComboBox.FormattingEnabled = true;
			this.subParaComboBox1.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox1.ComboBox.Location")));
			this.subParaComboBox1.ComboBox.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("subParaComboBox1.ComboBox.Margin")));
			this.subParaComboBox1.ComboBox.Name = "comboBox1";
			this.subParaComboBox1.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox1.ComboBox.Size")));
			this.subParaComboBox1.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox1.ComboBox.TabIndex")));
			this.subParaComboBox1.F1Enable = true;
			this.subParaComboBox1.IdPara = "1201";
			this.subParaComboBox1.IdSubPara = "0";
			resources.ApplyResources(this.subParaComboBox1, "subParaComboBox1");
			this.subParaComboBox1.Name = "subParaComboBox1";
			this.subParaComboBox1.Timer_ms = 5000;
			this.subParaComboBox1.ToolTipEnable = true;
			// 
			// AT_Control
			// 
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.paraView1);
			this.Description = "Main control settings";
			this.DesignedBy = "Alex Sample";
			this.DesignedFor = "DaldaZo";
			this.Guid = new System.Guid("24a01e73-e1c1-4591-8a6a-ebadcdfb12c7");
			this.Name = "AT_Control";
			resources.ApplyResources(this, "$this");
			this.Controls.SetChildIndex(this.paraView1, 0);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.panel1.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.panel4.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
