/*
 * Builds a Windows Forms mask on SignedAppli that places a ParaView beside a panel of labels,
 * frames, arrows and CallParaAppli_Button controls, each button carrying a fixed Guid string. The
 * group constructor passes the group to the base and then calls init, which creates the controls
 * and hands paraView1 to the inherited ParaView. The string-array constructor resolves its first
 * argument through BService.Instance.Project.ChildAt and chains to the group constructor. The
 * parameterless constructor sets the identifying properties and creates the controls, but does not
 * assign ParaView itself. Dispose releases the component container before the base.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Tools;

namespace Vendor.DriveServiceTool.clineDevice
{
	/// <summary>
	/// Open loop control entry mask.
	/// </summary>
	public class MELVAVIO_Control_OpenLoop : SignedAppli
	{
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Ends up at the front of the form's z-order, because it is moved to child index 0 after
		/// panel1; init also exposes it through the inherited ParaView.
		/// </summary>
		private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
		/// <summary>
		/// Parent of every label, frame, arrow and button field below; only paraView1 sits beside
		/// it directly on the form.
		/// </summary>
		private System.Windows.Forms.Panel panel1;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow21;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button19;
		private System.Windows.Forms.Label label21;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame26;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow32;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button17;
		private System.Windows.Forms.Label label45;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button18;
		private System.Windows.Forms.Label label46;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame24;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame25;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow7;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button9;
		private System.Windows.Forms.Label label37;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame10;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow17;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow18;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow20;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button10;
		private System.Windows.Forms.Label label38;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button11;
		private System.Windows.Forms.Label label39;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button12;
		private System.Windows.Forms.Label label40;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button13;
		private System.Windows.Forms.Label label41;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame11;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame12;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame15;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame16;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow6;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button8;
		private System.Windows.Forms.Label label32;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame9;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.Label label34;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow54;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button20;
		private System.Windows.Forms.Label label22;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button21;
		private System.Windows.Forms.Label label29;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame19;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame20;

		// CONSTRUCTORS
		public MELVAVIO_Control_OpenLoop()
		{
            // These identity values are assigned again, with the same values, inside
            // InitializeComponent.
            this.Guid          = new Guid("6bca137b-171c-4a63-b283-df6dc7e060f3");
			this.Description   = "Open loop control entry mask.";
			this.DesignedBy    = "Alex Sample";
			this.DesignedFor   = "MELVAVIO";

			// Creates and lays out all controls; this path skips init, so paraView1 is not linked
			// to ParaView here.
			InitializeComponent();
		}
		public MELVAVIO_Control_OpenLoop(IDmObject group) : base(group)
		{
			// Runs after the base constructor has taken the group, so the controls are created
			// only once the base part is set up.
			init();
		}
		/// <summary>
		/// args must hold at least one element; an empty array throws IndexOutOfRangeException
		/// before the base constructor runs.
		/// </summary>
		public MELVAVIO_Control_OpenLoop(string[] args) : this(BService.Instance.Project.ChildAt(args[0])) {}

		/// <summary>
		/// constructor auxiliary
		/// </summary>
		private void init()
		{
			InitializeComponent();

			// Must follow InitializeComponent: before that call paraView1 is null, so the
			// inherited ParaView would receive null.
			ParaView           = paraView1;
			paraView1.ParentControl = this;
		}


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The null check lets the mask dispose when no container exists; base.Dispose runs
			// whether or not disposing is true.
			if(disposing && components!=null)
				components.Dispose();
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MELVAVIO_Control_OpenLoop));
			this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
			this.panel1 = new System.Windows.Forms.Panel();
			this.graphicArrow21 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.callParaAppli_Button19 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
			this.label21 = new System.Windows.Forms.Label();
			this.graphicFrame26 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
			this.graphicArrow32 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.callParaAppli_Button17 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
			this.label45 = new System.Windows.Forms.Label();
			this.callParaAppli_Button18 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
			this.label46 = new System.Windows.Forms.Label();
			this.graphicFrame24 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
			this.graphicFrame25 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
			this.graphicArrow7 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.callParaAppli_Button9 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
			this.label37 = new System.Windows.Forms.Label();
			this.graphicFrame10 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
			this.graphicArrow17 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.graphicArrow18 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.graphicArrow20 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.callParaAppli_Button10 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
			this.label38 = new System.Windows.Forms.Label();
			this.callParaAppli_Button11 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
			this.label39 = new System.Windows.Forms.Label();
			this.callParaAppli_Button12 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
			this.label40 = new System.Windows.Forms.Label();
			this.callParaAppli_Button13 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
			this.label41 = new System.Windows.Forms.Label();
			this.graphicFrame11 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
			this.graphicFrame12 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
			this.graphicFrame15 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
			this.graphicFrame16 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
			this.graphicArrow6 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.callParaAppli_Button8 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
			this.label32 = new System.Windows.Forms.Label();
			this.graphicFrame9 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
			this.label35 = new System.Windows.Forms.Label();
			this.label34 = new System.Windows.Forms.Label();
			this.graphicArrow54 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
			this.callParaAppli_Button20 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
			this.label22 = new System.Windows.Forms.Label();
			this.callParaAppli_Button21 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
			this.label29 = new System.Windows.Forms.Label();
			this.graphicFrame19 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
			this.graphicFrame20 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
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
			this.panel1.Controls.Add(this.graphicArrow21);
			this.panel1.Controls.Add(this.callParaAppli_Button19);
			this.panel1.Controls.Add(this.label21);
			this.panel1.Controls.Add(this.graphicFrame26);
			this.panel1.Controls.Add(this.graphicArrow32);
			this.panel1.Controls.Add(this.callParaAppli_Button17);
			this.panel1.Controls.Add(this.label45);
			this.panel1.Controls.Add(this.callParaAppli_Button18);
			this.panel1.Controls.Add(this.label46);
			this.panel1.Controls.Add(this.graphicFrame24);
			this.panel1.Controls.Add(this.graphicFrame25);
			this.panel1.Controls.Add(this.graphicArrow7);
			this.panel1.Controls.Add(this.callParaAppli_Button9);
			this.panel1.Controls.Add(this.label37);
			this.panel1.Controls.Add(this.graphicFrame10);
			this.panel1.Controls.Add(this.graphicArrow17);
			this.panel1.Controls.Add(this.graphicArrow18);
			this.panel1.Controls.Add(this.graphicArrow20);
			this.panel1.Controls.Add(this.callParaAppli_Button10);
			this.panel1.Controls.Add(this.label38);
			this.panel1.Controls.Add(this.callParaAppli_Button11);
			this.panel1.Controls.Add(this.label39);
			this.panel1.Controls.Add(this.callParaAppli_Button12);
			this.panel1.Controls.Add(this.label40);
			this.panel1.Controls.Add(this.callParaAppli_Button13);
			this.panel1.Controls.Add(this.label41);
			this.panel1.Controls.Add(this.graphicFrame11);
			this.panel1.Controls.Add(this.graphicFrame12);
			this.panel1.Controls.Add(this.graphicFrame15);
			this.panel1.Controls.Add(this.graphicFrame16);
			this.panel1.Controls.Add(this.graphicArrow6);
			this.panel1.Controls.Add(this.callParaAppli_Button8);
			this.panel1.Controls.Add(this.label32);
			this.panel1.Controls.Add(this.graphicFrame9);
			this.panel1.Controls.Add(this.label35);
			this.panel1.Controls.Add(this.label34);
			this.panel1.Controls.Add(this.graphicArrow54);
			this.panel1.Controls.Add(this.callParaAppli_Button20);
			this.panel1.Controls.Add(this.label22);
			this.panel1.Controls.Add(this.callParaAppli_Button21);
			this.panel1.Controls.Add(this.label29);
			this.panel1.Controls.Add(this.graphicFrame19);
			this.panel1.Controls.Add(this.graphicFrame20);
			this.panel1.Name = "panel1";
			// 
			// graphicArrow21
			// 
			this.graphicArrow21.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow21.ArrowHeadLength = 10;
			this.graphicArrow21.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Normal;
			this.graphicArrow21.ArrowHeadWidth = 9;
			this.graphicArrow21.ArrowLabel = null;
			this.graphicArrow21.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
			this.graphicArrow21.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Single;
			this.graphicArrow21.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow21, "graphicArrow21");
			this.graphicArrow21.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow21.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow21.Image")));
			this.graphicArrow21.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
			this.graphicArrow21.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
			this.graphicArrow21.Name = "graphicArrow21";
			this.graphicArrow21.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			// 
			// callParaAppli_Button19
			// 
			this.callParaAppli_Button19.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.callParaAppli_Button19, "callParaAppli_Button19");
			this.callParaAppli_Button19.Guid = "5e147b8c-1dc5-4571-ba67-d5278ecff111";
			this.callParaAppli_Button19.Name = "callParaAppli_Button19";
			// 
			// label21
			// 
			this.label21.BackColor = System.Drawing.Color.LightGray;
			resources.ApplyResources(this.label21, "label21");
			this.label21.Name = "label21";
			// 
			// graphicFrame26
			// 
			this.graphicFrame26.BackColor = System.Drawing.Color.LightGray;
			this.graphicFrame26.FrameColor = System.Drawing.Color.Black;
			this.graphicFrame26.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Normal;
			this.graphicFrame26.FrameText = "";
			resources.ApplyResources(this.graphicFrame26, "graphicFrame26");
			this.graphicFrame26.Name = "graphicFrame26";
			this.graphicFrame26.ShowCross = false;
			this.graphicFrame26.TabStop = false;
			// 
			// graphicArrow32
			// 
			this.graphicArrow32.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow32.ArrowHeadLength = 10;
			this.graphicArrow32.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Filled;
			this.graphicArrow32.ArrowHeadWidth = 9;
			this.graphicArrow32.ArrowLabel = null;
			this.graphicArrow32.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
			this.graphicArrow32.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Single;
			this.graphicArrow32.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow32, "graphicArrow32");
			this.graphicArrow32.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow32.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow32.Image")));
			this.graphicArrow32.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
			this.graphicArrow32.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
			this.graphicArrow32.Name = "graphicArrow32";
			this.graphicArrow32.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			this.graphicArrow32.TabStop = false;
			// 
			// callParaAppli_Button17
			// 
			this.callParaAppli_Button17.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.callParaAppli_Button17, "callParaAppli_Button17");
			this.callParaAppli_Button17.Guid = "d68a7045-66af-41e5-90c2-b894a899be5c";
			this.callParaAppli_Button17.Name = "callParaAppli_Button17";
			// 
			// label45
			// 
			this.label45.BackColor = System.Drawing.Color.LightGray;
			resources.ApplyResources(this.label45, "label45");
			this.label45.Name = "label45";
			// 
			// callParaAppli_Button18
			// 
			this.callParaAppli_Button18.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.callParaAppli_Button18, "callParaAppli_Button18");
			this.callParaAppli_Button18.Guid = "b20c282f-ba5c-4e28-92d2-a482ed14b63c";
			this.callParaAppli_Button18.Name = "callParaAppli_Button18";
			// 
			// label46
			// 
			this.label46.BackColor = System.Drawing.Color.LightGray;
			resources.ApplyResources(this.label46, "label46");
			this.label46.Name = "label46";
			// 
			// graphicFrame24
			// 
			this.graphicFrame24.BackColor = System.Drawing.Color.LightGray;
			this.graphicFrame24.FrameColor = System.Drawing.Color.Black;
			this.graphicFrame24.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Normal;
			this.graphicFrame24.FrameText = "";
			resources.ApplyResources(this.graphicFrame24, "graphicFrame24");
			this.graphicFrame24.Name = "graphicFrame24";
			this.graphicFrame24.ShowCross = false;
			this.graphicFrame24.TabStop = false;
			// 
			// graphicFrame25
			// 
			this.graphicFrame25.BackColor = System.Drawing.Color.LightGray;
			this.graphicFrame25.FrameColor = System.Drawing.Color.Black;
			this.graphicFrame25.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Normal;
			this.graphicFrame25.FrameText = "";
			resources.ApplyResources(this.graphicFrame25, "graphicFrame25");
			this.graphicFrame25.Name = "graphicFrame25";
			this.graphicFrame25.ShowCross = false;
			this.graphicFrame25.TabStop = false;
			// 
			// graphicArrow7
			// 
			this.graphicArrow7.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow7.ArrowHeadLength = 10;
			this.graphicArrow7.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Normal;
			this.graphicArrow7.ArrowHeadWidth = 9;
			this.graphicArrow7.ArrowLabel = null;
			this.graphicArrow7.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
			this.graphicArrow7.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Single;
			this.graphicArrow7.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow7, "graphicArrow7");
			this.graphicArrow7.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow7.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow7.Image")));
			this.graphicArrow7.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
			this.graphicArrow7.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
			this.graphicArrow7.Name = "graphicArrow7";
			this.graphicArrow7.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			// 
			// callParaAppli_Button9
			// 
			this.callParaAppli_Button9.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.callParaAppli_Button9, "callParaAppli_Button9");
			this.callParaAppli_Button9.Guid = "8ee5d7fa-e90c-4816-b9e7-8843d3035f6b";
			this.callParaAppli_Button9.Name = "callParaAppli_Button9";
			// 
			// label37
			// 
			this.label37.BackColor = System.Drawing.Color.LightGray;
			resources.ApplyResources(this.label37, "label37");
			this.label37.Name = "label37";
			// 
			// graphicFrame10
			// 
			this.graphicFrame10.BackColor = System.Drawing.Color.LightGray;
			this.graphicFrame10.FrameColor = System.Drawing.Color.Black;
			this.graphicFrame10.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Normal;
			this.graphicFrame10.FrameText = "";
			resources.ApplyResources(this.graphicFrame10, "graphicFrame10");
			this.graphicFrame10.Name = "graphicFrame10";
			this.graphicFrame10.ShowCross = false;
			this.graphicFrame10.TabStop = false;
			// 
			// graphicArrow17
			// 
			this.graphicArrow17.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow17.ArrowHeadLength = 10;
			this.graphicArrow17.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Normal;
			this.graphicArrow17.ArrowHeadWidth = 9;
			this.graphicArrow17.ArrowLabel = null;
			this.graphicArrow17.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
			this.graphicArrow17.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Single;
			this.graphicArrow17.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow17, "graphicArrow17");
			this.graphicArrow17.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow17.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow17.Image")));
			this.graphicArrow17.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
			this.graphicArrow17.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
			this.graphicArrow17.Name = "graphicArrow17";
			this.graphicArrow17.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			// 
			// graphicArrow18
			// 
			this.graphicArrow18.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow18.ArrowHeadLength = 10;
			this.graphicArrow18.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Normal;
			this.graphicArrow18.ArrowHeadWidth = 9;
			this.graphicArrow18.ArrowLabel = null;
			this.graphicArrow18.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
			this.graphicArrow18.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Single;
			this.graphicArrow18.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow18, "graphicArrow18");
			this.graphicArrow18.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow18.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow18.Image")));
			this.graphicArrow18.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
			this.graphicArrow18.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
			this.graphicArrow18.Name = "graphicArrow18";
			this.graphicArrow18.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			// 
			// graphicArrow20
			// 
			this.graphicArrow20.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow20.ArrowHeadLength = 10;
			this.graphicArrow20.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Normal;
			this.graphicArrow20.ArrowHeadWidth = 9;
			this.graphicArrow20.ArrowLabel = null;
			this.graphicArrow20.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
			this.graphicArrow20.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Single;
			this.graphicArrow20.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow20, "graphicArrow20");
			this.graphicArrow20.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow20.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow20.Image")));
			this.graphicArrow20.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
			this.graphicArrow20.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
			this.graphicArrow20.Name = "graphicArrow20";
			this.graphicArrow20.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			// 
			// callParaAppli_Button10
			// 
			this.callParaAppli_Button10.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.callParaAppli_Button10, "callParaAppli_Button10");
			this.callParaAppli_Button10.Guid = "6143220f-3b07-4d39-8c13-f0f30e2eabfb";
			this.callParaAppli_Button10.Name = "callParaAppli_Button10";
			// 
			// label38
			// 
			this.label38.BackColor = System.Drawing.Color.LightGray;
			resources.ApplyResources(this.label38, "label38");
			this.label38.Name = "label38";
			// 
			// callParaAppli_Button11
			// 
			this.callParaAppli_Button11.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.callParaAppli_Button11, "callParaAppli_Button11");
			this.callParaAppli_Button11.Guid = "a83d76c9-c9e5-4ed1-a4f8-db7fa800e13c";
			this.callParaAppli_Button11.Name = "callParaAppli_Button11";
			// 
			// label39
			// 
			this.label39.BackColor = System.Drawing.Color.LightGray;
			resources.ApplyResources(this.label39, "label39");
			this.label39.Name = "label39";
			// 
			// callParaAppli_Button12
			// 
			this.callParaAppli_Button12.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.callParaAppli_Button12, "callParaAppli_Button12");
			this.callParaAppli_Button12.Guid = "7bd6420e-54b6-4cf3-8ef1-997b51385258";
			this.callParaAppli_Button12.Name = "callParaAppli_Button12";
			// 
			// label40
			// 
			this.label40.BackColor = System.Drawing.Color.LightGray;
			resources.ApplyResources(this.label40, "label40");
			this.label40.Name = "label40";
			// 
			// callParaAppli_Button13
			// 
			this.callParaAppli_Button13.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.callParaAppli_Button13, "callParaAppli_Button13");
			this.callParaAppli_Button13.Guid = "0dce0776-6eac-4f4d-a1b5-b95242e61924";
			this.callParaAppli_Button13.Name = "callParaAppli_Button13";
			// 
			// label41
			// 
			this.label41.BackColor = System.Drawing.Color.LightGray;
			resources.ApplyResources(this.label41, "label41");
			this.label41.Name = "label41";
			// 
			// graphicFrame11
			// 
			this.graphicFrame11.BackColor = System.Drawing.Color.LightGray;
			this.graphicFrame11.FrameColor = System.Drawing.Color.Black;
			this.graphicFrame11.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Normal;
			this.graphicFrame11.FrameText = "";
			resources.ApplyResources(this.graphicFrame11, "graphicFrame11");
			this.graphicFrame11.Name = "graphicFrame11";
			this.graphicFrame11.ShowCross = false;
			this.graphicFrame11.TabStop = false;
			// 
			// graphicFrame12
			// 
			this.graphicFrame12.BackColor = System.Drawing.Color.LightGray;
			this.graphicFrame12.FrameColor = System.Drawing.Color.Black;
			this.graphicFrame12.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Normal;
			this.graphicFrame12.FrameText = "";
			resources.ApplyResources(this.graphicFrame12, "graphicFrame12");
			this.graphicFrame12.Name = "graphicFrame12";
			this.graphicFrame12.ShowCross = false;
			this.graphicFrame12.TabStop = false;
			// 
			// graphicFrame15
			// 
			this.graphicFrame15.BackColor = System.Drawing.Color.LightGray;
			this.graphicFrame15.FrameColor = System.Drawing.Color.Black;
			this.graphicFrame15.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Normal;
			this.graphicFrame15.FrameText = "";
			resources.ApplyResources(this.graphicFrame15, "graphicFrame15");
			this.graphicFrame15.Name = "graphicFrame15";
			this.graphicFrame15.ShowCross = false;
			this.graphicFrame15.TabStop = false;
			// 
			// graphicFrame16
			// 
			this.graphicFrame16.BackColor = System.Drawing.Color.LightGray;
			this.graphicFrame16.FrameColor = System.Drawing.Color.Black;
			this.graphicFrame16.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Normal;
			this.graphicFrame16.FrameText = "";
			resources.ApplyResources(this.graphicFrame16, "graphicFrame16");
			this.graphicFrame16.Name = "graphicFrame16";
			this.graphicFrame16.ShowCross = false;
			this.graphicFrame16.TabStop = false;
			// 
			// graphicArrow6
			// 
			this.graphicArrow6.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow6.ArrowHeadLength = 10;
			this.graphicArrow6.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Normal;
			this.graphicArrow6.ArrowHeadWidth = 9;
			this.graphicArrow6.ArrowLabel = null;
			this.graphicArrow6.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
			this.graphicArrow6.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Single;
			this.graphicArrow6.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow6, "graphicArrow6");
			this.graphicArrow6.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow6.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow6.Image")));
			this.graphicArrow6.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
			this.graphicArrow6.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
			this.graphicArrow6.Name = "graphicArrow6";
			this.graphicArrow6.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			// 
			// callParaAppli_Button8
			// 
			this.callParaAppli_Button8.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.callParaAppli_Button8, "callParaAppli_Button8");
			this.callParaAppli_Button8.Guid = "0b8ea849-367b-4d61-96fe-0b64f19bdf1c";
			this.callParaAppli_Button8.Name = "callParaAppli_Button8";
			// 
			// label32
			// 
			this.label32.BackColor = System.Drawing.Color.LightGray;
			resources.ApplyResources(this.label32, "label32");
			this.label32.Name = "label32";
			// 
			// graphicFrame9
			// 
			this.graphicFrame9.BackColor = System.Drawing.Color.LightGray;
			this.graphicFrame9.FrameColor = System.Drawing.Color.Black;
			this.graphicFrame9.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Normal;
			this.graphicFrame9.FrameText = "";
			resources.ApplyResources(this.graphicFrame9, "graphicFrame9");
			this.graphicFrame9.Name = "graphicFrame9";
			this.graphicFrame9.ShowCross = false;
			this.graphicFrame9.TabStop = false;
			// 
			// label35
			// 
			resources.ApplyResources(this.label35, "label35");
			this.label35.Name = "label35";
			// 
			// label34
			// 
			resources.ApplyResources(this.label34, "label34");
			this.label34.Name = "label34";
			// 
			// graphicArrow54
			// 
			this.graphicArrow54.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow54.ArrowHeadLength = 10;
			this.graphicArrow54.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Normal;
			this.graphicArrow54.ArrowHeadWidth = 9;
			this.graphicArrow54.ArrowLabel = null;
			this.graphicArrow54.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
			this.graphicArrow54.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Single;
			this.graphicArrow54.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow54, "graphicArrow54");
			this.graphicArrow54.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow54.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow54.Image")));
			this.graphicArrow54.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
			this.graphicArrow54.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
			this.graphicArrow54.Name = "graphicArrow54";
			this.graphicArrow54.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			// 
			// callParaAppli_Button20
			// 
			this.callParaAppli_Button20.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.callParaAppli_Button20, "callParaAppli_Button20");
			this.callParaAppli_Button20.Guid = "453411ad-0100-472a-b1ef-5471687977c4";
			this.callParaAppli_Button20.Name = "callParaAppli_Button20";
			// 
			// label22
			// 
			this.label22.BackColor = System.Drawing.Color.LightGray;
			resources.ApplyResources(this.label22, "label22");
			this.label22.Name = "label22";
			// 
			// callParaAppli_Button21
			// 
			this.callParaAppli_Button21.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.callParaAppli_Button21, "callParaAppli_Button21");
			this.callParaAppli_Button21.Guid = "d57d3111-659a-4a15-81c6-3d68495d875f";
			this.callParaAppli_Button21.Name = "callParaAppli_Button21";
			// 
			// label29
			// 
			this.label29.BackColor = System.Drawing.Color.LightGray;
			resources.ApplyResources(this.label29, "label29");
			this.label29.Name = "label29";
			// 
			// graphicFrame19
			// 
			this.graphicFrame19.BackColor = System.Drawing.Color.LightGray;
			this.graphicFrame19.FrameColor = System.Drawing.Color.Black;
			this.graphicFrame19.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Normal;
			this.graphicFrame19.FrameText = "";
			resources.ApplyResources(this.graphicFrame19, "graphicFrame19");
			this.graphicFrame19.Name = "graphicFrame19";
			this.graphicFrame19.ShowCross = false;
			this.graphicFrame19.TabStop = false;
			// 
			// graphicFrame20
			// 
			this.graphicFrame20.BackColor = System.Drawing.Color.LightGray;
			this.graphicFrame20.FrameColor = System.Drawing.Color.Black;
			this.graphicFrame20.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Normal;
			this.graphicFrame20.FrameText = "";
			resources.ApplyResources(this.graphicFrame20, "graphicFrame20");
			this.graphicFrame20.Name = "graphicFrame20";
			this.graphicFrame20.ShowCross = false;
			this.graphicFrame20.TabStop = false;
			// 
			// MELVAVIO_Control_OpenLoop
			// 
			this.Controls.Add(this.paraView1);
			this.Controls.Add(this.panel1);
			this.Description = "Open loop control entry mask.";
			this.DesignedBy = "Alex Sample";
			this.DesignedFor = "MELVAVIO";
			this.Guid = new System.Guid("6bca137b-171c-4a63-b283-df6dc7e060f3");
			this.Name = "MELVAVIO_Control_OpenLoop";
			resources.ApplyResources(this, "$this");
			this.Controls.SetChildIndex(this.panel1, 0);
			this.Controls.SetChildIndex(this.paraView1, 0);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

	}
}
