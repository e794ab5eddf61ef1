/*
 * Builds a parameter page for sub-parameters 1 to 24 of parameter 2153, with one label and one
 * drop-down for each, plus a title label and a button. All of these sit inside one panel next to a
 * ParaView. Positions, sizes and texts come from the resource file through ApplyResources and
 * GetObject, so editing the designer method alone does not move controls. The IDmObject
 * constructor runs init, which builds the controls and then hands paraView1 to the base class.
 * That constructor is used directly or through the string-array one, which looks up args[0] among
 * the project's children and throws on an empty array. The parameterless constructor builds the
 * same controls but does not link paraView1. Dispose releases the designer container before the
 * base class.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.KernelTools;
using Vendor.DriveServiceTool.KernelTools.UserControls;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaApplications;

namespace Vendor.DriveServiceTool.SOC.VisuApplications
{
	/// <summary>
	/// Provides a UI to configure the error reactions that are configurable on axis level. This 
	/// excludes the error reactions STO fallback and Hardware Limit; 
	/// </summary>
	public class x2ErrorReactionsAxis : SignedAppli
	{
		/// <summary>
		/// Designer container. Dispose disposes it only when it is non-null, and nothing in this
		/// class assigns it.
		/// </summary>
		private System.ComponentModel.IContainer components;

        /// <summary>
        ///     Constructor required by Designer.
        /// </summary>
        public x2ErrorReactionsAxis()
        {
            // InitializeComponent, called below, writes these same four properties again, so a
            // value changed only here is overwritten.
            Guid = new Guid("9f2256bf-8d6b-4f17-845c-d93597eeafa7");
            Description = "Error reactions for the axis.";
            DesignedBy = "Alex Sample";
            DesignedFor = "ServoOne CM";

            // This path stops after building the controls: paraView1 gets no ParentControl, and
            // the base class's ParaView property is not set here.
            InitializeComponent();
        }


		/// <summary>
		///     Constructor that passes an IDmObject.
		/// </summary>
		/// <remarks>
		///     Constructor is called from the Application Factory
		/// </remarks>
		/// <param name="group">IDmObject in which the application has been activated.
		/// </param>
		public x2ErrorReactionsAxis(IDmObject group)
		  : base(group)
		{

            // Runs after base(group) has received the group, so the controls are built only once
            // the base part is constructed.
            init();
		}

        /// <summary>
        ///     Constructor of Group-Plant Application (needed in case of group dialog).
        /// </summary>
        public x2ErrorReactionsAxis(string[] args)
            : this( ((IDmObject)((IBaseService)BService.Instance).Project).ChildAt(args[0]) )
        {
        }

        private void init()
        {

            // Must come first, because paraView1 is created inside InitializeComponent and the two
            // assignments below would otherwise dereference null.
            InitializeComponent();

            // Links the view and this application both ways: the view learns its hosting control,
            // and the base class's ParaView property points at this view.
            paraView1.ParentControl = this;
            this.ParaView = paraView1;
        }


		/// <summary>
		///     Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// disposing is false when the call comes from a finalizer, and managed members are
			// touched only when it is true.
			if( disposing && (components != null) )
			{
				components.Dispose();
			}

			// Runs in both cases, so the base class releases its own resources after the
			// container.
			base.Dispose( disposing );
		}



		#region Component Designer generated code

		/// <summary>
		///	Required method for Designer support - do not modify
		///	the contents of this method with the code editor.
		///
		///	Note, that controls are sorted by the Component Designer by side and not by their type.
		///	So most controls for a specified parameter occur adjacent in the source code.
		///	This is useful becaus the Component Designer always uses same identifiers for
		///	related components. If you change the design you should locate manually added components
		///	at the end of the zone.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( x2ErrorReactionsAxis ) );
			this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
			this.panel1 = new System.Windows.Forms.Panel();
			this.subParaIntroductionLabel23 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
			this.subParaIntroductionLabel22 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
			this.subParaIntroductionLabel21 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
			this.subParaIntroductionLabel20 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
			this.subParaIntroductionLabel19 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
			this.subParaIntroductionLabel18 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
			this.subParaIntroductionLabel17 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
			this.subParaIntroductionLabel16 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
			this.subParaIntroductionLabel15 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
			this.subParaIntroductionLabel14 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
			this.subParaIntroductionLabel13 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
			this.subParaIntroductionLabel12 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
			this.subParaIntroductionLabel11 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
			this.subParaIntroductionLabel10 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
			this.subParaIntroductionLabel9 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
			this.subParaIntroductionLabel8 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
			this.subParaIntroductionLabel7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
			this.subParaIntroductionLabel6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
			this.subParaIntroductionLabel5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
			this.subParaIntroductionLabel4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
			this.subParaIntroductionLabel3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
			this.subParaIntroductionLabel2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
			this.subParaIntroductionLabel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
			this.callParaAppli_Button1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
			this.subParaComboBox24 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.subParaComboBox23 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.subParaComboBox22 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.subParaComboBox21 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.subParaComboBox20 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.subParaComboBox19 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.subParaComboBox18 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.subParaComboBox17 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.subParaComboBox16 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.subParaComboBox15 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.subParaComboBox14 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.subParaComboBox13 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.subParaComboBox12 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.subParaComboBox11 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.subParaComboBox10 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.subParaComboBox9 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.subParaComboBox8 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.subParaComboBox7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.subParaComboBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.subParaComboBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.subParaComboBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.subParaComboBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.subParaComboBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.titel_label = new System.Windows.Forms.Label();
			this.subParaIntroductionLabel24 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
			this.subParaComboBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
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
			this.panel1.Controls.Add(this.subParaIntroductionLabel24);
			this.panel1.Controls.Add(this.subParaComboBox1);
			this.panel1.Controls.Add(this.subParaIntroductionLabel23);
			this.panel1.Controls.Add(this.subParaIntroductionLabel22);
			this.panel1.Controls.Add(this.subParaIntroductionLabel21);
			this.panel1.Controls.Add(this.subParaIntroductionLabel20);
			this.panel1.Controls.Add(this.subParaIntroductionLabel19);
			this.panel1.Controls.Add(this.subParaIntroductionLabel18);
			this.panel1.Controls.Add(this.subParaIntroductionLabel17);
			this.panel1.Controls.Add(this.subParaIntroductionLabel16);
			this.panel1.Controls.Add(this.subParaIntroductionLabel15);
			this.panel1.Controls.Add(this.subParaIntroductionLabel14);
			this.panel1.Controls.Add(this.subParaIntroductionLabel13);
			this.panel1.Controls.Add(this.subParaIntroductionLabel12);
			this.panel1.Controls.Add(this.subParaIntroductionLabel11);
			this.panel1.Controls.Add(this.subParaIntroductionLabel10);
			this.panel1.Controls.Add(this.subParaIntroductionLabel9);
			this.panel1.Controls.Add(this.subParaIntroductionLabel8);
			this.panel1.Controls.Add(this.subParaIntroductionLabel7);
			this.panel1.Controls.Add(this.subParaIntroductionLabel6);
			this.panel1.Controls.Add(this.subParaIntroductionLabel5);
			this.panel1.Controls.Add(this.subParaIntroductionLabel4);
			this.panel1.Controls.Add(this.subParaIntroductionLabel3);
			this.panel1.Controls.Add(this.subParaIntroductionLabel2);
			this.panel1.Controls.Add(this.subParaIntroductionLabel1);
			this.panel1.Controls.Add(this.callParaAppli_Button1);
			this.panel1.Controls.Add(this.subParaComboBox24);
			this.panel1.Controls.Add(this.subParaComboBox23);
			this.panel1.Controls.Add(this.subParaComboBox22);
			this.panel1.Controls.Add(this.subParaComboBox21);
			this.panel1.Controls.Add(this.subParaComboBox20);
			this.panel1.Controls.Add(this.subParaComboBox19);
			this.panel1.Controls.Add(this.subParaComboBox18);
			this.panel1.Controls.Add(this.subParaComboBox17);
			this.panel1.Controls.Add(this.subParaComboBox16);
			this.panel1.Controls.Add(this.subParaComboBox15);
			this.panel1.Controls.Add(this.subParaComboBox14);
			this.panel1.Controls.Add(this.subParaComboBox13);
			this.panel1.Controls.Add(this.subParaComboBox12);
			this.panel1.Controls.Add(this.subParaComboBox11);
			this.panel1.Controls.Add(this.subParaComboBox10);
			this.panel1.Controls.Add(this.subParaComboBox9);
			this.panel1.Controls.Add(this.subParaComboBox8);
			this.panel1.Controls.Add(this.subParaComboBox7);
			this.panel1.Controls.Add(this.subParaComboBox6);
			this.panel1.Controls.Add(this.subParaComboBox5);
			this.panel1.Controls.Add(this.subParaComboBox4);
			this.panel1.Controls.Add(this.subParaComboBox3);
			this.panel1.Controls.Add(this.subParaComboBox2);
			this.panel1.Controls.Add(this.titel_label);
			this.panel1.Name = "panel1";
			//
			// subParaIntroductionLabel23
			//
			this.subParaIntroductionLabel23.AutoEllipsis = true;
			this.subParaIntroductionLabel23.F1Enable = true;
			this.subParaIntroductionLabel23.IdPara = "2153";
			this.subParaIntroductionLabel23.IdSubPara = "23";
			this.subParaIntroductionLabel23.Label.AutoEllipsis = true;
			this.subParaIntroductionLabel23.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel23.Label.Dock")));
			this.subParaIntroductionLabel23.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel23.Label.ImeMode")));
			this.subParaIntroductionLabel23.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel23.Label.Location")));
			this.subParaIntroductionLabel23.Label.Name = "label1";
			this.subParaIntroductionLabel23.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel23.Label.Size")));
			this.subParaIntroductionLabel23.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel23.Label.TabIndex")));
			this.subParaIntroductionLabel23.Label.Text = resources.GetString("subParaIntroductionLabel23.Label.Text");
			resources.ApplyResources(this.subParaIntroductionLabel23, "subParaIntroductionLabel23");
			this.subParaIntroductionLabel23.Name = "subParaIntroductionLabel23";
			this.subParaIntroductionLabel23.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaIntroductionLabel23.ToolTipEnable = true;
			//
			// subParaIntroductionLabel22
			//
			this.subParaIntroductionLabel22.AutoEllipsis = true;
			this.subParaIntroductionLabel22.F1Enable = true;
			this.subParaIntroductionLabel22.IdPara = "2153";
			this.subParaIntroductionLabel22.IdSubPara = "22";
			this.subParaIntroductionLabel22.Label.AutoEllipsis = true;
			this.subParaIntroductionLabel22.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel22.Label.Dock")));
			this.subParaIntroductionLabel22.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel22.Label.ImeMode")));
			this.subParaIntroductionLabel22.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel22.Label.Location")));
			this.subParaIntroductionLabel22.Label.Name = "label1";
			this.subParaIntroductionLabel22.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel22.Label.Size")));
			this.subParaIntroductionLabel22.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel22.Label.TabIndex")));
			this.subParaIntroductionLabel22.Label.Text = resources.GetString("subParaIntroductionLabel22.Label.Text");
			resources.ApplyResources(this.subParaIntroductionLabel22, "subParaIntroductionLabel22");
			this.subParaIntroductionLabel22.Name = "subParaIntroductionLabel22";
			this.subParaIntroductionLabel22.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaIntroductionLabel22.ToolTipEnable = true;
			//
			// subParaIntroductionLabel21
			//
			this.subParaIntroductionLabel21.AutoEllipsis = true;
			this.subParaIntroductionLabel21.F1Enable = true;
			this.subParaIntroductionLabel21.IdPara = "2153";
			this.subParaIntroductionLabel21.IdSubPara = "21";
			this.subParaIntroductionLabel21.Label.AutoEllipsis = true;
			this.subParaIntroductionLabel21.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel21.Label.Dock")));
			this.subParaIntroductionLabel21.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel21.Label.ImeMode")));
			this.subParaIntroductionLabel21.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel21.Label.Location")));
			this.subParaIntroductionLabel21.Label.Name = "label1";
			this.subParaIntroductionLabel21.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel21.Label.Size")));
			this.subParaIntroductionLabel21.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel21.Label.TabIndex")));
			this.subParaIntroductionLabel21.Label.Text = resources.GetString("subParaIntroductionLabel21.Label.Text");
			resources.ApplyResources(this.subParaIntroductionLabel21, "subParaIntroductionLabel21");
			this.subParaIntroductionLabel21.Name = "subParaIntroductionLabel21";
			this.subParaIntroductionLabel21.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaIntroductionLabel21.ToolTipEnable = true;
			//
			// subParaIntroductionLabel20
			//
			this.subParaIntroductionLabel20.AutoEllipsis = true;
			this.subParaIntroductionLabel20.F1Enable = true;
			this.subParaIntroductionLabel20.IdPara = "2153";
			this.subParaIntroductionLabel20.IdSubPara = "20";
			this.subParaIntroductionLabel20.Label.AutoEllipsis = true;
			this.subParaIntroductionLabel20.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel20.Label.Dock")));
			this.subParaIntroductionLabel20.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel20.Label.ImeMode")));
			this.subParaIntroductionLabel20.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel20.Label.Location")));
			this.subParaIntroductionLabel20.Label.Name = "label1";
			this.subParaIntroductionLabel20.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel20.Label.Size")));
			this.subParaIntroductionLabel20.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel20.Label.TabIndex")));
			this.subParaIntroductionLabel20.Label.Text = resources.GetString("subParaIntroductionLabel20.Label.Text");
			resources.ApplyResources(this.subParaIntroductionLabel20, "subParaIntroductionLabel20");
			this.subParaIntroductionLabel20.Name = "subParaIntroductionLabel20";
			this.subParaIntroductionLabel20.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaIntroductionLabel20.ToolTipEnable = true;
			//
			// subParaIntroductionLabel19
			//
			this.subParaIntroductionLabel19.AutoEllipsis = true;
			this.subParaIntroductionLabel19.F1Enable = true;
			this.subParaIntroductionLabel19.IdPara = "2153";
			this.subParaIntroductionLabel19.IdSubPara = "19";
			this.subParaIntroductionLabel19.Label.AutoEllipsis = true;
			this.subParaIntroductionLabel19.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel19.Label.Dock")));
			this.subParaIntroductionLabel19.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel19.Label.ImeMode")));
			this.subParaIntroductionLabel19.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel19.Label.Location")));
			this.subParaIntroductionLabel19.Label.Name = "label1";
			this.subParaIntroductionLabel19.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel19.Label.Size")));
			this.subParaIntroductionLabel19.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel19.Label.TabIndex")));
			this.subParaIntroductionLabel19.Label.Text = resources.GetString("subParaIntroductionLabel19.Label.Text");
			resources.ApplyResources(this.subParaIntroductionLabel19, "subParaIntroductionLabel19");
			this.subParaIntroductionLabel19.Name = "subParaIntroductionLabel19";
			this.subParaIntroductionLabel19.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaIntroductionLabel19.ToolTipEnable = true;
			//
			// subParaIntroductionLabel18
			//
			this.subParaIntroductionLabel18.AutoEllipsis = true;
			this.subParaIntroductionLabel18.F1Enable = true;
			this.subParaIntroductionLabel18.IdPara = "2153";
			this.subParaIntroductionLabel18.IdSubPara = "18";
			this.subParaIntroductionLabel18.Label.AutoEllipsis = true;
			this.subParaIntroductionLabel18.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel18.Label.Dock")));
			this.subParaIntroductionLabel18.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel18.Label.ImeMode")));
			this.subParaIntroductionLabel18.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel18.Label.Location")));
			this.subParaIntroductionLabel18.Label.Name = "label1";
			this.subParaIntroductionLabel18.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel18.Label.Size")));
			this.subParaIntroductionLabel18.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel18.Label.TabIndex")));
			this.subParaIntroductionLabel18.Label.Text = resources.GetString("subParaIntroductionLabel18.Label.Text");
			resources.ApplyResources(this.subParaIntroductionLabel18, "subParaIntroductionLabel18");
			this.subParaIntroductionLabel18.Name = "subParaIntroductionLabel18";
			this.subParaIntroductionLabel18.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaIntroductionLabel18.ToolTipEnable = true;
			//
			// subParaIntroductionLabel17
			//
			this.subParaIntroductionLabel17.AutoEllipsis = true;
			this.subParaIntroductionLabel17.F1Enable = true;
			this.subParaIntroductionLabel17.IdPara = "2153";
			this.subParaIntroductionLabel17.IdSubPara = "17";
			this.subParaIntroductionLabel17.Label.AutoEllipsis = true;
			this.subParaIntroductionLabel17.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel17.Label.Dock")));
			this.subParaIntroductionLabel17.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel17.Label.ImeMode")));
			this.subParaIntroductionLabel17.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel17.Label.Location")));
			this.subParaIntroductionLabel17.Label.Name = "label1";
			this.subParaIntroductionLabel17.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel17.Label.Size")));
			this.subParaIntroductionLabel17.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel17.Label.TabIndex")));
			this.subParaIntroductionLabel17.Label.Text = resources.GetString("subParaIntroductionLabel17.Label.Text");
			resources.ApplyResources(this.subParaIntroductionLabel17, "subParaIntroductionLabel17");
			this.subParaIntroductionLabel17.Name = "subParaIntroductionLabel17";
			this.subParaIntroductionLabel17.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaIntroductionLabel17.ToolTipEnable = true;
			//
			// subParaIntroductionLabel16
			//
			this.subParaIntroductionLabel16.AutoEllipsis = true;
			this.subParaIntroductionLabel16.F1Enable = true;
			this.subParaIntroductionLabel16.IdPara = "2153";
			this.subParaIntroductionLabel16.IdSubPara = "16";
			this.subParaIntroductionLabel16.Label.AutoEllipsis = true;
			this.subParaIntroductionLabel16.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel16.Label.Dock")));
			this.subParaIntroductionLabel16.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel16.Label.ImeMode")));
			this.subParaIntroductionLabel16.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel16.Label.Location")));
			this.subParaIntroductionLabel16.Label.Name = "label1";
			this.subParaIntroductionLabel16.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel16.Label.Size")));
			this.subParaIntroductionLabel16.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel16.Label.TabIndex")));
			this.subParaIntroductionLabel16.Label.Text = resources.GetString("subParaIntroductionLabel16.Label.Text");
			resources.ApplyResources(this.subParaIntroductionLabel16, "subParaIntroductionLabel16");
			this.subParaIntroductionLabel16.Name = "subParaIntroductionLabel16";
			this.subParaIntroductionLabel16.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaIntroductionLabel16.ToolTipEnable = true;
			//
			// subParaIntroductionLabel15
			//
			this.subParaIntroductionLabel15.AutoEllipsis = true;
			this.subParaIntroductionLabel15.F1Enable = true;
			this.subParaIntroductionLabel15.IdPara = "2153";
			this.subParaIntroductionLabel15.IdSubPara = "15";
			this.subParaIntroductionLabel15.Label.AutoEllipsis = true;
			this.subParaIntroductionLabel15.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel15.Label.Dock")));
			this.subParaIntroductionLabel15.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel15.Label.ImeMode")));
			this.subParaIntroductionLabel15.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel15.Label.Location")));
			this.subParaIntroductionLabel15.Label.Name = "label1";
			this.subParaIntroductionLabel15.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel15.Label.Size")));
			this.subParaIntroductionLabel15.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel15.Label.TabIndex")));
			this.subParaIntroductionLabel15.Label.Text = resources.GetString("subParaIntroductionLabel15.Label.Text");
			resources.ApplyResources(this.subParaIntroductionLabel15, "subParaIntroductionLabel15");
			this.subParaIntroductionLabel15.Name = "subParaIntroductionLabel15";
			this.subParaIntroductionLabel15.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaIntroductionLabel15.ToolTipEnable = true;
			//
			// subParaIntroductionLabel14
			//
			this.subParaIntroductionLabel14.AutoEllipsis = true;
			this.subParaIntroductionLabel14.F1Enable = true;
			this.subParaIntroductionLabel14.IdPara = "2153";
			this.subParaIntroductionLabel14.IdSubPara = "14";
			this.subParaIntroductionLabel14.Label.AutoEllipsis = true;
			this.subParaIntroductionLabel14.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel14.Label.Dock")));
			this.subParaIntroductionLabel14.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel14.Label.ImeMode")));
			this.subParaIntroductionLabel14.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel14.Label.Location")));
			this.subParaIntroductionLabel14.Label.Name = "label1";
			this.subParaIntroductionLabel14.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel14.Label.Size")));
			this.subParaIntroductionLabel14.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel14.Label.TabIndex")));
			this.subParaIntroductionLabel14.Label.Text = resources.GetString("subParaIntroductionLabel14.Label.Text");
			resources.ApplyResources(this.subParaIntroductionLabel14, "subParaIntroductionLabel14");
			this.subParaIntroductionLabel14.Name = "subParaIntroductionLabel14";
			this.subParaIntroductionLabel14.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaIntroductionLabel14.ToolTipEnable = true;
			//
			// subParaIntroductionLabel13
			//
			this.subParaIntroductionLabel13.AutoEllipsis = true;
			this.subParaIntroductionLabel13.F1Enable = true;
			this.subParaIntroductionLabel13.IdPara = "2153";
			this.subParaIntroductionLabel13.IdSubPara = "13";
			this.subParaIntroductionLabel13.Label.AutoEllipsis = true;
			this.subParaIntroductionLabel13.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel13.Label.Dock")));
			this.subParaIntroductionLabel13.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel13.Label.ImeMode")));
			this.subParaIntroductionLabel13.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel13.Label.Location")));
			this.subParaIntroductionLabel13.Label.Name = "label1";
			this.subParaIntroductionLabel13.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel13.Label.Size")));
			this.subParaIntroductionLabel13.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel13.Label.TabIndex")));
			this.subParaIntroductionLabel13.Label.Text = resources.GetString("subParaIntroductionLabel13.Label.Text");
			resources.ApplyResources(this.subParaIntroductionLabel13, "subParaIntroductionLabel13");
			this.subParaIntroductionLabel13.Name = "subParaIntroductionLabel13";
			this.subParaIntroductionLabel13.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaIntroductionLabel13.ToolTipEnable = true;
			//
			// subParaIntroductionLabel12
			//
			this.subParaIntroductionLabel12.AutoEllipsis = true;
			this.subParaIntroductionLabel12.F1Enable = true;
			this.subParaIntroductionLabel12.IdPara = "2153";
			this.subParaIntroductionLabel12.IdSubPara = "12";
			this.subParaIntroductionLabel12.Label.AutoEllipsis = true;
			this.subParaIntroductionLabel12.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel12.Label.Dock")));
			this.subParaIntroductionLabel12.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel12.Label.ImeMode")));
			this.subParaIntroductionLabel12.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel12.Label.Location")));
			this.subParaIntroductionLabel12.Label.Name = "label1";
			this.subParaIntroductionLabel12.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel12.Label.Size")));
			this.subParaIntroductionLabel12.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel12.Label.TabIndex")));
			this.subParaIntroductionLabel12.Label.Text = resources.GetString("subParaIntroductionLabel12.Label.Text");
			resources.ApplyResources(this.subParaIntroductionLabel12, "subParaIntroductionLabel12");
			this.subParaIntroductionLabel12.Name = "subParaIntroductionLabel12";
			this.subParaIntroductionLabel12.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaIntroductionLabel12.ToolTipEnable = true;
			//
			// subParaIntroductionLabel11
			//
			this.subParaIntroductionLabel11.AutoEllipsis = true;
			this.subParaIntroductionLabel11.F1Enable = true;
			this.subParaIntroductionLabel11.IdPara = "2153";
			this.subParaIntroductionLabel11.IdSubPara = "11";
			this.subParaIntroductionLabel11.Label.AutoEllipsis = true;
			this.subParaIntroductionLabel11.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel11.Label.Dock")));
			this.subParaIntroductionLabel11.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel11.Label.ImeMode")));
			this.subParaIntroductionLabel11.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel11.Label.Location")));
			this.subParaIntroductionLabel11.Label.Name = "label1";
			this.subParaIntroductionLabel11.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel11.Label.Size")));
			this.subParaIntroductionLabel11.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel11.Label.TabIndex")));
			this.subParaIntroductionLabel11.Label.Text = resources.GetString("subParaIntroductionLabel11.Label.Text");
			resources.ApplyResources(this.subParaIntroductionLabel11, "subParaIntroductionLabel11");
			this.subParaIntroductionLabel11.Name = "subParaIntroductionLabel11";
			this.subParaIntroductionLabel11.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaIntroductionLabel11.ToolTipEnable = true;
			//
			// subParaIntroductionLabel10
			//
			this.subParaIntroductionLabel10.AutoEllipsis = true;
			this.subParaIntroductionLabel10.F1Enable = true;
			this.subParaIntroductionLabel10.IdPara = "2153";
			this.subParaIntroductionLabel10.IdSubPara = "10";
			this.subParaIntroductionLabel10.Label.AutoEllipsis = true;
			this.subParaIntroductionLabel10.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel10.Label.Dock")));
			this.subParaIntroductionLabel10.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel10.Label.ImeMode")));
			this.subParaIntroductionLabel10.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel10.Label.Location")));
			this.subParaIntroductionLabel10.Label.Name = "label1";
			this.subParaIntroductionLabel10.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel10.Label.Size")));
			this.subParaIntroductionLabel10.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel10.Label.TabIndex")));
			this.subParaIntroductionLabel10.Label.Text = resources.GetString("subParaIntroductionLabel10.Label.Text");
			resources.ApplyResources(this.subParaIntroductionLabel10, "subParaIntroductionLabel10");
			this.subParaIntroductionLabel10.Name = "subParaIntroductionLabel10";
			this.subParaIntroductionLabel10.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaIntroductionLabel10.ToolTipEnable = true;
			//
			// subParaIntroductionLabel9
			//
			this.subParaIntroductionLabel9.AutoEllipsis = true;
			this.subParaIntroductionLabel9.F1Enable = true;
			this.subParaIntroductionLabel9.IdPara = "2153";
			this.subParaIntroductionLabel9.IdSubPara = "9";
			this.subParaIntroductionLabel9.Label.AutoEllipsis = true;
			this.subParaIntroductionLabel9.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel9.Label.Dock")));
			this.subParaIntroductionLabel9.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel9.Label.ImeMode")));
			this.subParaIntroductionLabel9.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel9.Label.Location")));
			this.subParaIntroductionLabel9.Label.Name = "label1";
			this.subParaIntroductionLabel9.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel9.Label.Size")));
			this.subParaIntroductionLabel9.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel9.Label.TabIndex")));
			this.subParaIntroductionLabel9.Label.Text = resources.GetString("subParaIntroductionLabel9.Label.Text");
			resources.ApplyResources(this.subParaIntroductionLabel9, "subParaIntroductionLabel9");
			this.subParaIntroductionLabel9.Name = "subParaIntroductionLabel9";
			this.subParaIntroductionLabel9.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaIntroductionLabel9.ToolTipEnable = true;
			//
			// subParaIntroductionLabel8
			//
			this.subParaIntroductionLabel8.AutoEllipsis = true;
			this.subParaIntroductionLabel8.F1Enable = true;
			this.subParaIntroductionLabel8.IdPara = "2153";
			this.subParaIntroductionLabel8.IdSubPara = "8";
			this.subParaIntroductionLabel8.Label.AutoEllipsis = true;
			this.subParaIntroductionLabel8.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel8.Label.Dock")));
			this.subParaIntroductionLabel8.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel8.Label.ImeMode")));
			this.subParaIntroductionLabel8.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel8.Label.Location")));
			this.subParaIntroductionLabel8.Label.Name = "label1";
			this.subParaIntroductionLabel8.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel8.Label.Size")));
			this.subParaIntroductionLabel8.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel8.Label.TabIndex")));
			this.subParaIntroductionLabel8.Label.Text = resources.GetString("subParaIntroductionLabel8.Label.Text");
			resources.ApplyResources(this.subParaIntroductionLabel8, "subParaIntroductionLabel8");
			this.subParaIntroductionLabel8.Name = "subParaIntroductionLabel8";
			this.subParaIntroductionLabel8.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaIntroductionLabel8.ToolTipEnable = true;
			//
			// subParaIntroductionLabel7
			//
			this.subParaIntroductionLabel7.AutoEllipsis = true;
			this.subParaIntroductionLabel7.F1Enable = true;
			this.subParaIntroductionLabel7.IdPara = "2153";
			this.subParaIntroductionLabel7.IdSubPara = "7";
			this.subParaIntroductionLabel7.Label.AutoEllipsis = true;
			this.subParaIntroductionLabel7.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel7.Label.Dock")));
			this.subParaIntroductionLabel7.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel7.Label.ImeMode")));
			this.subParaIntroductionLabel7.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel7.Label.Location")));
			this.subParaIntroductionLabel7.Label.Name = "label1";
			this.subParaIntroductionLabel7.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel7.Label.Size")));
			this.subParaIntroductionLabel7.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel7.Label.TabIndex")));
			this.subParaIntroductionLabel7.Label.Text = resources.GetString("subParaIntroductionLabel7.Label.Text");
			resources.ApplyResources(this.subParaIntroductionLabel7, "subParaIntroductionLabel7");
			this.subParaIntroductionLabel7.Name = "subParaIntroductionLabel7";
			this.subParaIntroductionLabel7.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaIntroductionLabel7.ToolTipEnable = true;
			//
			// subParaIntroductionLabel6
			//
			this.subParaIntroductionLabel6.AutoEllipsis = true;
			this.subParaIntroductionLabel6.F1Enable = true;
			this.subParaIntroductionLabel6.IdPara = "2153";
			this.subParaIntroductionLabel6.IdSubPara = "6";
			this.subParaIntroductionLabel6.Label.AutoEllipsis = true;
			this.subParaIntroductionLabel6.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel6.Label.Dock")));
			this.subParaIntroductionLabel6.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel6.Label.ImeMode")));
			this.subParaIntroductionLabel6.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel6.Label.Location")));
			this.subParaIntroductionLabel6.Label.Name = "label1";
			this.subParaIntroductionLabel6.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel6.Label.Size")));
			this.subParaIntroductionLabel6.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel6.Label.TabIndex")));
			this.subParaIntroductionLabel6.Label.Text = resources.GetString("subParaIntroductionLabel6.Label.Text");
			resources.ApplyResources(this.subParaIntroductionLabel6, "subParaIntroductionLabel6");
			this.subParaIntroductionLabel6.Name = "subParaIntroductionLabel6";
			this.subParaIntroductionLabel6.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaIntroductionLabel6.ToolTipEnable = true;
			//
			// subParaIntroductionLabel5
			//
			this.subParaIntroductionLabel5.AutoEllipsis = true;
			this.subParaIntroductionLabel5.F1Enable = true;
			this.subParaIntroductionLabel5.IdPara = "2153";
			this.subParaIntroductionLabel5.IdSubPara = "5";
			this.subParaIntroductionLabel5.Label.AutoEllipsis = true;
			this.subParaIntroductionLabel5.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel5.Label.Dock")));
			this.subParaIntroductionLabel5.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel5.Label.ImeMode")));
			this.subParaIntroductionLabel5.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel5.Label.Location")));
			this.subParaIntroductionLabel5.Label.Name = "label1";
			this.subParaIntroductionLabel5.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel5.Label.Size")));
			this.subParaIntroductionLabel5.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel5.Label.TabIndex")));
			this.subParaIntroductionLabel5.Label.Text = resources.GetString("subParaIntroductionLabel5.Label.Text");
			resources.ApplyResources(this.subParaIntroductionLabel5, "subParaIntroductionLabel5");
			this.subParaIntroductionLabel5.Name = "subParaIntroductionLabel5";
			this.subParaIntroductionLabel5.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaIntroductionLabel5.ToolTipEnable = true;
			//
			// subParaIntroductionLabel4
			//
			this.subParaIntroductionLabel4.AutoEllipsis = true;
			this.subParaIntroductionLabel4.F1Enable = true;
			this.subParaIntroductionLabel4.IdPara = "2153";
			this.subParaIntroductionLabel4.IdSubPara = "4";
			this.subParaIntroductionLabel4.Label.AutoEllipsis = true;
			this.subParaIntroductionLabel4.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel4.Label.Dock")));
			this.subParaIntroductionLabel4.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel4.Label.ImeMode")));
			this.subParaIntroductionLabel4.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel4.Label.Location")));
			this.subParaIntroductionLabel4.Label.Name = "label1";
			this.subParaIntroductionLabel4.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel4.Label.Size")));
			this.subParaIntroductionLabel4.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel4.Label.TabIndex")));
			this.subParaIntroductionLabel4.Label.Text = resources.GetString("subParaIntroductionLabel4.Label.Text");
			resources.ApplyResources(this.subParaIntroductionLabel4, "subParaIntroductionLabel4");
			this.subParaIntroductionLabel4.Name = "subParaIntroductionLabel4";
			this.subParaIntroductionLabel4.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaIntroductionLabel4.ToolTipEnable = true;
			//
			// subParaIntroductionLabel3
			//
			this.subParaIntroductionLabel3.AutoEllipsis = true;
			this.subParaIntroductionLabel3.F1Enable = true;
			this.subParaIntroductionLabel3.IdPara = "2153";
			this.subParaIntroductionLabel3.IdSubPara = "3";
			this.subParaIntroductionLabel3.Label.AutoEllipsis = true;
			this.subParaIntroductionLabel3.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel3.Label.Dock")));
			this.subParaIntroductionLabel3.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel3.Label.ImeMode")));
			this.subParaIntroductionLabel3.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel3.Label.Location")));
			this.subParaIntroductionLabel3.Label.Name = "label1";
			this.subParaIntroductionLabel3.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel3.Label.Size")));
			this.subParaIntroductionLabel3.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel3.Label.TabIndex")));
			this.subParaIntroductionLabel3.Label.Text = resources.GetString("subParaIntroductionLabel3.Label.Text");
			resources.ApplyResources(this.subParaIntroductionLabel3, "subParaIntroductionLabel3");
			this.subParaIntroductionLabel3.Name = "subParaIntroductionLabel3";
			this.subParaIntroductionLabel3.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaIntroductionLabel3.ToolTipEnable = true;
			//
			// subParaIntroductionLabel2
			//
			this.subParaIntroductionLabel2.AutoEllipsis = true;
			this.subParaIntroductionLabel2.F1Enable = true;
			this.subParaIntroductionLabel2.IdPara = "2153";
			this.subParaIntroductionLabel2.IdSubPara = "2";
			this.subParaIntroductionLabel2.Label.AutoEllipsis = true;
			this.subParaIntroductionLabel2.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel2.Label.Dock")));
			this.subParaIntroductionLabel2.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel2.Label.ImeMode")));
			this.subParaIntroductionLabel2.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel2.Label.Location")));
			this.subParaIntroductionLabel2.Label.Name = "label1";
			this.subParaIntroductionLabel2.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel2.Label.Size")));
			this.subParaIntroductionLabel2.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel2.Label.TabIndex")));
			this.subParaIntroductionLabel2.Label.Text = resources.GetString("subParaIntroductionLabel2.Label.Text");
			resources.ApplyResources(this.subParaIntroductionLabel2, "subParaIntroductionLabel2");
			this.subParaIntroductionLabel2.Name = "subParaIntroductionLabel2";
			this.subParaIntroductionLabel2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaIntroductionLabel2.ToolTipEnable = true;
			//
			// subParaIntroductionLabel1
			//
			this.subParaIntroductionLabel1.AutoEllipsis = true;
			this.subParaIntroductionLabel1.F1Enable = true;
			this.subParaIntroductionLabel1.IdPara = "2153";
			this.subParaIntroductionLabel1.IdSubPara = "1";
			this.subParaIntroductionLabel1.Label.AutoEllipsis = true;
			this.subParaIntroductionLabel1.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel1.Label.Dock")));
			this.subParaIntroductionLabel1.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel1.Label.Location")));
			this.subParaIntroductionLabel1.Label.Name = "label1";
			this.subParaIntroductionLabel1.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel1.Label.Size")));
			this.subParaIntroductionLabel1.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel1.Label.TabIndex")));
			this.subParaIntroductionLabel1.Label.Text = resources.GetString("subParaIntroductionLabel1.Label.Text");
			resources.ApplyResources(this.subParaIntroductionLabel1, "subParaIntroductionLabel1");
			this.subParaIntroductionLabel1.Name = "subParaIntroductionLabel1";
			this.subParaIntroductionLabel1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaIntroductionLabel1.ToolTipEnable = true;
			//
			// callParaAppli_Button1
			//
			this.callParaAppli_Button1.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.callParaAppli_Button1, "callParaAppli_Button1");
			this.callParaAppli_Button1.Guid = "c0bcfc48-9cbd-4dfe-a457-fedc10755ae4";
			this.callParaAppli_Button1.Name = "callParaAppli_Button1";
			//
			// subParaComboBox24
			//
			this.subParaComboBox24.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox24.ComboBox.Dock")));
			this.subParaComboBox24.ComboBox.FormattingEnabled = true;
			this.subParaComboBox24.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox24.ComboBox.Location")));
			this.subParaComboBox24.ComboBox.Name = "comboBox1";
			this.subParaComboBox24.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox24.ComboBox.Size")));
			this.subParaComboBox24.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox24.ComboBox.TabIndex")));
			this.subParaComboBox24.F1Enable = true;
			this.subParaComboBox24.IdPara = "2153";
			this.subParaComboBox24.IdSubPara = "23";
			resources.ApplyResources(this.subParaComboBox24, "subParaComboBox24");
			this.subParaComboBox24.Name = "subParaComboBox24";
			this.subParaComboBox24.ToolTipEnable = true;
			//
			// subParaComboBox23
			//
			this.subParaComboBox23.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox23.ComboBox.Dock")));
			this.subParaComboBox23.ComboBox.FormattingEnabled = true;
			this.subParaComboBox23.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox23.ComboBox.Location")));
			this.subParaComboBox23.ComboBox.Name = "comboBox1";
			this.subParaComboBox23.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox23.ComboBox.Size")));
			this.subParaComboBox23.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox23.ComboBox.TabIndex")));
			this.subParaComboBox23.F1Enable = true;
			this.subParaComboBox23.IdPara = "2153";
			this.subParaComboBox23.IdSubPara = "22";
			resources.ApplyResources(this.subParaComboBox23, "subParaComboBox23");
			this.subParaComboBox23.Name = "subParaComboBox23";
			this.subParaComboBox23.ToolTipEnable = true;
			//
			// subParaComboBox22
			//
			this.subParaComboBox22.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox22.ComboBox.Dock")));
			this.subParaComboBox22.ComboBox.FormattingEnabled = true;
			this.subParaComboBox22.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox22.ComboBox.Location")));
			this.subParaComboBox22.ComboBox.Name = "comboBox1";
			this.subParaComboBox22.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox22.ComboBox.Size")));
			this.subParaComboBox22.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox22.ComboBox.TabIndex")));
			this.subParaComboBox22.F1Enable = true;
			this.subParaComboBox22.IdPara = "2153";
			this.subParaComboBox22.IdSubPara = "21";
			resources.ApplyResources(this.subParaComboBox22, "subParaComboBox22");
			this.subParaComboBox22.Name = "subParaComboBox22";
			this.subParaComboBox22.ToolTipEnable = true;
			//
			// subParaComboBox21
			//
			this.subParaComboBox21.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox21.ComboBox.Dock")));
			this.subParaComboBox21.ComboBox.FormattingEnabled = true;
			this.subParaComboBox21.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox21.ComboBox.Location")));
			this.subParaComboBox21.ComboBox.Name = "comboBox1";
			this.subParaComboBox21.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox21.ComboBox.Size")));
			this.subParaComboBox21.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox21.ComboBox.TabIndex")));
			this.subParaComboBox21.F1Enable = true;
			this.subParaComboBox21.IdPara = "2153";
			this.subParaComboBox21.IdSubPara = "20";
			resources.ApplyResources(this.subParaComboBox21, "subParaComboBox21");
			this.subParaComboBox21.Name = "subParaComboBox21";
			this.subParaComboBox21.ToolTipEnable = true;
			//
			// subParaComboBox20
			//
			this.subParaComboBox20.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox20.ComboBox.Dock")));
			this.subParaComboBox20.ComboBox.FormattingEnabled = true;
			this.subParaComboBox20.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox20.ComboBox.Location")));
			this.subParaComboBox20.ComboBox.Name = "comboBox1";
			this.subParaComboBox20.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox20.ComboBox.Size")));
			this.subParaComboBox20.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox20.ComboBox.TabIndex")));
			this.subParaComboBox20.F1Enable = true;
			this.subParaComboBox20.IdPara = "2153";
			this.subParaComboBox20.IdSubPara = "19";
			resources.ApplyResources(this.subParaComboBox20, "subParaComboBox20");
			this.subParaComboBox20.Name = "subParaComboBox20";
			this.subParaComboBox20.ToolTipEnable = true;
			//
			// subParaComboBox19
			//
			this.subParaComboBox19.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox19.ComboBox.Dock")));
			this.subParaComboBox19.ComboBox.FormattingEnabled = true;
			this.subParaComboBox19.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox19.ComboBox.Location")));
			this.subParaComboBox19.ComboBox.Name = "comboBox1";
			this.subParaComboBox19.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox19.ComboBox.Size")));
			this.subParaComboBox19.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox19.ComboBox.TabIndex")));
			this.subParaComboBox19.F1Enable = true;
			this.subParaComboBox19.IdPara = "2153";
			this.subParaComboBox19.IdSubPara = "18";
			resources.ApplyResources(this.subParaComboBox19, "subParaComboBox19");
			this.subParaComboBox19.Name = "subParaComboBox19";
			this.subParaComboBox19.ToolTipEnable = true;
			//
			// subParaComboBox18
			//
			this.subParaComboBox18.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox18.ComboBox.Dock")));
			this.subParaComboBox18.ComboBox.FormattingEnabled = true;
			this.subParaComboBox18.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox18.ComboBox.Location")));
			this.subParaComboBox18.ComboBox.Name = "comboBox1";
			this.subParaComboBox18.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox18.ComboBox.Size")));
			this.subParaComboBox18.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox18.ComboBox.TabIndex")));
			this.subParaComboBox18.F1Enable = true;
			this.subParaComboBox18.IdPara = "2153";
			this.subParaComboBox18.IdSubPara = "17";
			resources.ApplyResources(this.subParaComboBox18, "subParaComboBox18");
			this.subParaComboBox18.Name = "subParaComboBox18";
			this.subParaComboBox18.ToolTipEnable = true;
			//
			// subParaComboBox17
			//
			this.subParaComboBox17.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox17.ComboBox.Dock")));
			this.subParaComboBox17.ComboBox.FormattingEnabled = true;
			this.subParaComboBox17.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox17.ComboBox.Location")));
			this.subParaComboBox17.ComboBox.Name = "comboBox1";
			this.subParaComboBox17.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox17.ComboBox.Size")));
			this.subParaComboBox17.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox17.ComboBox.TabIndex")));
			this.subParaComboBox17.F1Enable = true;
			this.subParaComboBox17.IdPara = "2153";
			this.subParaComboBox17.IdSubPara = "16";
			resources.ApplyResources(this.subParaComboBox17, "subParaComboBox17");
			this.subParaComboBox17.Name = "subParaComboBox17";
			this.subParaComboBox17.ToolTipEnable = true;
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
			this.subParaComboBox16.IdPara = "2153";
			this.subParaComboBox16.IdSubPara = "15";
			resources.ApplyResources(this.subParaComboBox16, "subParaComboBox16");
			this.subParaComboBox16.Name = "subParaComboBox16";
			this.subParaComboBox16.ToolTipEnable = true;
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
			this.subParaComboBox15.IdPara = "2153";
			this.subParaComboBox15.IdSubPara = "14";
			resources.ApplyResources(this.subParaComboBox15, "subParaComboBox15");
			this.subParaComboBox15.Name = "subParaComboBox15";
			this.subParaComboBox15.ToolTipEnable = true;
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
			this.subParaComboBox14.IdPara = "2153";
			this.subParaComboBox14.IdSubPara = "13";
			resources.ApplyResources(this.subParaComboBox14, "subParaComboBox14");
			this.subParaComboBox14.Name = "subParaComboBox14";
			this.subParaComboBox14.ToolTipEnable = true;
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
			this.subParaComboBox13.IdPara = "2153";
			this.subParaComboBox13.IdSubPara = "12";
			resources.ApplyResources(this.subParaComboBox13, "subParaComboBox13");
			this.subParaComboBox13.Name = "subParaComboBox13";
			this.subParaComboBox13.ToolTipEnable = true;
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
			this.subParaComboBox12.IdPara = "2153";
			this.subParaComboBox12.IdSubPara = "11";
			resources.ApplyResources(this.subParaComboBox12, "subParaComboBox12");
			this.subParaComboBox12.Name = "subParaComboBox12";
			this.subParaComboBox12.ToolTipEnable = true;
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
			this.subParaComboBox11.IdPara = "2153";
			this.subParaComboBox11.IdSubPara = "10";
			resources.ApplyResources(this.subParaComboBox11, "subParaComboBox11");
			this.subParaComboBox11.Name = "subParaComboBox11";
			this.subParaComboBox11.ToolTipEnable = true;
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
			this.subParaComboBox10.IdPara = "2153";
			this.subParaComboBox10.IdSubPara = "9";
			resources.ApplyResources(this.subParaComboBox10, "subParaComboBox10");
			this.subParaComboBox10.Name = "subParaComboBox10";
			this.subParaComboBox10.ToolTipEnable = true;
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
			this.subParaComboBox9.IdPara = "2153";
			this.subParaComboBox9.IdSubPara = "8";
			resources.ApplyResources(this.subParaComboBox9, "subParaComboBox9");
			this.subParaComboBox9.Name = "subParaComboBox9";
			this.subParaComboBox9.ToolTipEnable = true;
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
			this.subParaComboBox8.IdPara = "2153";
			this.subParaComboBox8.IdSubPara = "7";
			resources.ApplyResources(this.subParaComboBox8, "subParaComboBox8");
			this.subParaComboBox8.Name = "subParaComboBox8";
			this.subParaComboBox8.ToolTipEnable = true;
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
			this.subParaComboBox7.IdPara = "2153";
			this.subParaComboBox7.IdSubPara = "6";
			resources.ApplyResources(this.subParaComboBox7, "subParaComboBox7");
			this.subParaComboBox7.Name = "subParaComboBox7";
			this.subParaComboBox7.ToolTipEnable = true;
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
			this.subParaComboBox6.IdPara = "2153";
			this.subParaComboBox6.IdSubPara = "5";
			resources.ApplyResources(this.subParaComboBox6, "subParaComboBox6");
			this.subParaComboBox6.Name = "subParaComboBox6";
			this.subParaComboBox6.ToolTipEnable = true;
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
			this.subParaComboBox5.IdPara = "2153";
			this.subParaComboBox5.IdSubPara = "4";
			resources.ApplyResources(this.subParaComboBox5, "subParaComboBox5");
			this.subParaComboBox5.Name = "subParaComboBox5";
			this.subParaComboBox5.ToolTipEnable = true;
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
			this.subParaComboBox4.IdPara = "2153";
			this.subParaComboBox4.IdSubPara = "3";
			resources.ApplyResources(this.subParaComboBox4, "subParaComboBox4");
			this.subParaComboBox4.Name = "subParaComboBox4";
			this.subParaComboBox4.ToolTipEnable = true;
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
			this.subParaComboBox3.IdPara = "2153";
			this.subParaComboBox3.IdSubPara = "2";
			resources.ApplyResources(this.subParaComboBox3, "subParaComboBox3");
			this.subParaComboBox3.Name = "subParaComboBox3";
			this.subParaComboBox3.ToolTipEnable = true;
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
			this.subParaComboBox2.IdPara = "2153";
			this.subParaComboBox2.IdSubPara = "1";
			resources.ApplyResources(this.subParaComboBox2, "subParaComboBox2");
			this.subParaComboBox2.Name = "subParaComboBox2";
			this.subParaComboBox2.ToolTipEnable = true;
			//
			// titel_label
			//
			resources.ApplyResources(this.titel_label, "titel_label");
			this.titel_label.Name = "titel_label";
			//
			// subParaIntroductionLabel24
			//
			this.subParaIntroductionLabel24.AutoEllipsis = true;
			this.subParaIntroductionLabel24.F1Enable = true;
			this.subParaIntroductionLabel24.IdPara = "2153";
			this.subParaIntroductionLabel24.IdSubPara = "24";
			this.subParaIntroductionLabel24.Label.AutoEllipsis = true;
			this.subParaIntroductionLabel24.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel24.Label.Dock")));
			this.subParaIntroductionLabel24.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel24.Label.ImeMode")));
			this.subParaIntroductionLabel24.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel24.Label.Location")));
			this.subParaIntroductionLabel24.Label.Name = "label1";
			this.subParaIntroductionLabel24.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel24.Label.Size")));
			this.subParaIntroductionLabel24.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel24.Label.TabIndex")));
			this.subParaIntroductionLabel24.Label.Text = resources.GetString("subParaIntroductionLabel24.Label.Text");
			resources.ApplyResources(this.subParaIntroductionLabel24, "subParaIntroductionLabel24");
			this.subParaIntroductionLabel24.Name = "subParaIntroductionLabel24";
			this.subParaIntroductionLabel24.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaIntroductionLabel24.ToolTipEnable = true;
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
			this.subParaComboBox1.IdPara = "2153";
			this.subParaComboBox1.IdSubPara = "24";
			resources.ApplyResources(this.subParaComboBox1, "subParaComboBox1");
			this.subParaComboBox1.Name = "subParaComboBox1";
			this.subParaComboBox1.ToolTipEnable = true;
			//
			// x2ErrorReactionsAxis
			//
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.paraView1);
			this.Description = "Error reactions for the axis.";
			this.DesignedBy = "Alex Sample";
			this.DesignedFor = "ServoOne CM";
			this.Guid = new System.Guid("9f2256bf-8d6b-4f17-845c-d93597eeafa7");
			this.Name = "x2ErrorReactionsAxis";
			resources.ApplyResources(this, "$this");
			this.Controls.SetChildIndex(this.paraView1, 0);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		/// <summary>
		/// Sits behind panel1, because the two SetChildIndex calls at the end of
		/// InitializeComponent leave panel1 at index 0 and paraView1 at index 1.
		/// </summary>
		private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label titel_label;
		/// <summary>
		/// The combo boxes are offset by one against their names: subParaComboBoxN edits
		/// sub-parameter N-1 for N from 2 to 24. For example, subParaComboBox24 edits sub-parameter
		/// 23, the one shown by subParaIntroductionLabel23. Keep this offset when adding or
		/// renumbering controls.
		/// </summary>
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox24;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox23;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox22;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox21;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox20;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox19;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox18;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox17;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox16;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox15;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox14;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox13;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox12;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox11;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox10;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox9;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox8;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox7;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox6;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox5;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox4;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox3;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox2;
		/// <summary>
		/// Configured only with a Guid string, a background color and resources; what it does on
		/// click lives in CallParaAppli_Button.
		/// </summary>
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button1;
		/// <summary>
		/// Each label N shows sub-parameter N of parameter 2153 with F1 help and tooltips enabled,
		/// and its text is read from the resources.
		/// </summary>
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel subParaIntroductionLabel23;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel subParaIntroductionLabel22;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel subParaIntroductionLabel21;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel subParaIntroductionLabel20;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel subParaIntroductionLabel19;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel subParaIntroductionLabel18;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel subParaIntroductionLabel17;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel subParaIntroductionLabel16;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel subParaIntroductionLabel15;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel subParaIntroductionLabel14;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel subParaIntroductionLabel13;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel subParaIntroductionLabel12;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel subParaIntroductionLabel11;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel subParaIntroductionLabel10;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel subParaIntroductionLabel9;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel subParaIntroductionLabel8;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel subParaIntroductionLabel7;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel subParaIntroductionLabel6;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel subParaIntroductionLabel5;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel subParaIntroductionLabel4;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel subParaIntroductionLabel3;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel subParaIntroductionLabel2;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel subParaIntroductionLabel1;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel subParaIntroductionLabel24;
		/// <summary>
		/// Exception to the offset: subParaComboBox1 edits sub-parameter 24, beside
		/// subParaIntroductionLabel24. These two are added to panel1 before every other control.
		/// </summary>
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox1;

	}

}
