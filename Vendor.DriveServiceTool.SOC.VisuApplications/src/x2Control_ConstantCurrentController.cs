/*
 * A parameter mask for one drive axis: three text boxes are bound to subparameters 7, 8 and 9 of
 * parameter 2997, and three check boxes each mirror one bit of word 0 of the axis-specific control
 * word 2998. The group constructor builds the controls, attaches the parameter set found above the
 * linked object, and then sets each check box from the bit currently stored. A user click runs a
 * read-modify-write that sets or clears only that box's bit and writes the word back. The
 * parameter set must be attached before any check or switch method runs, because they all read
 * through ParaView.ParaSet.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.Abstracts;

namespace Vendor.DriveServiceTool.SOC.VisuApplications
{
	/// <summary>
	/// Constant current controller mask for open loop state machine.
	/// </summary>
	public class x2Control_ConstantCurrentController : Vendor.DriveServiceTool.ParaApplications.SignedAppli
	{
		/// <summary>
		///This enumeration class lists all used parameter in this mask application
		/// </summary>
		public enum ParameterList : int
		{
			/// <summary>
			///Constant velocity controller control word.
			/// </summary>
			CON_VFC_Controlword = 2998
		}

		/// <summary>
		/// Holds the nearest IParaDevice found by searching backward from the group or linked
		/// object, or null if none is found.
		/// </summary>
		private IParaDevice device = null;

		private System.ComponentModel.IContainer components;
		
		/// <summary>
		/// After init this control becomes this.ParaView, and every bit read and write in this
		/// class goes through its ParaSet.
		/// </summary>
		private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
		private System.Windows.Forms.Panel panel1;
		/// <summary>
		/// Bound by InitializeComponent to parameter 2997, subparameter 8; subParaFullTextBox1 uses
		/// subparameter 7 and subParaFullTextBox6 uses subparameter 9.
		/// </summary>
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox4;
		private System.Windows.Forms.Label label3;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Mirrors control-word bit 4 (0x0010); checkBox2 mirrors bit 5 (0x0020) and checkBox3
		/// mirrors bit 6 (0x0040).
		/// </summary>
		private System.Windows.Forms.CheckBox checkBox1;
		private System.Windows.Forms.CheckBox checkBox2;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox6;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.CheckBox checkBox3;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label4;


		/// <summary>
		/// Sets the mask metadata and builds the controls only, so ParaView stays unassigned and
		/// the check boxes are not read from any parameter.
		/// </summary>
		public x2Control_ConstantCurrentController()
		{
			this.Guid  = new System.Guid("9f9da918-36cc-4883-a0f4-50e3b444d236");
			this.Description 	= "Constant current controller mask for open loop state machine.";
			this.DesignedBy 	= "Jonas Berger";
			this.DesignedFor 	= "ServoOne CM";
			
			//designer
            	InitializeComponent();
		}

		/// <summary>
		/// Passes the group to the base class, stores the device found above it, and runs init for
		/// full setup.
		/// </summary>
		public x2Control_ConstantCurrentController(IDmObject group): base(group)
		{
			//save Parameter Device Interface for device-info
			this.device  = group.SearchBackward(typeof(IParaDevice)) as IParaDevice;
			init();
		}
		
		/// <summary>
		/// args[0] names a child of the current project, which becomes the group; an empty args
		/// array throws before any setup.
		/// </summary>
		public x2Control_ConstantCurrentController(string[] args):this(BService.Instance.Project.ChildAt(args[0]))
		{}

		/// <summary>
		/// Setting up all initial settings.
		/// </summary>
		private void init()
		{
			InitializeComponent();

			//set ParaView
			paraView1.ParentControl = this;
			// The ParaView property must be set before GetParaSet, which assigns the parameter set
			// through it.
			this.ParaView = paraView1;
			GetParaSet();
			if (checkBox1 == null)
			{
				return;
			}
			// The three checks run once here, so a box shows the drive value from when the mask
			// opened, not later changes made elsewhere.
			CheckAcceleration();
			CheckDeceleration();
			CheckOnce();
		}

		private void GetActualDevice()
		{
			this.device  = this.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;	//save Parameter Device Interface for device-info
		}

		private void GetParaSet()
		{
			// Takes the nearest IParaSet above the linked object; if none exists, ParaSet is null
			// and the later Parameter calls throw.
			this.ParaView.ParaSet = this.LinkObject.SearchBackward(typeof(IParaSet)) as IParaSet;	//get a parameterset to edit
		}

		private void checkBox1_Click(object sender, System.EventArgs e) 
		{
			try
			{
				SwitchOnOffAcceleration();
			}
			catch(Exception ex)
			{
				// Any failure in the read-modify-write is added as a warning and not rethrown, so
				// the box keeps the state the user just clicked.
				BService.Instance.MessageCollection.AddWarning(ex);
			}
		}

		private void checkBox2_Click(object sender, System.EventArgs e) 
		{
			try
			{
				SwitchOnOffDeceleration();
			}
			catch(Exception ex)
			{
				BService.Instance.MessageCollection.AddWarning(ex);
			}
		}

		private void checkBox3_Click(object sender, System.EventArgs e) 
		{
			try
			{
				SwitchOnOffOnce();
			}
			catch(Exception ex)
			{
				BService.Instance.MessageCollection.AddWarning(ex);
			}
		}

		/// <summary>
		/// Activation / deactivation additional profile acceleration.
		/// </summary>
		private void SwitchOnOffAcceleration()
		{
			//contruller control word of parent axis
			IParaAxis axis  = this.LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
			// With no axis above the linked object, nothing is written and the box state is left
			// as clicked.
			if (axis != null)
			{
				// Turns the base number 2998 into this axis's parameter id, so the same mask edits
				// whichever axis it is linked under.
				uint paraId = axis.AxisParaID((uint)ParameterList.CON_VFC_Controlword);		//actual axis
				long controllerWord = this.ParaView.ParaSet.Parameter(paraId)[0].DirectAsInt;	//direct value of Word 0
				
				if (checkBox1.Checked)
				{
					// Changes only bit 4, for example 0x0021 becomes 0x0031, and all other bits of
					// the word are kept.
					controllerWord |= 0x0010;	// activated bit 4
				}
				else
				{
					// ~0x0010 is the int -17, which sign-extends to long, so only bit 4 is
					// cleared: 0x0031 becomes 0x0021.
					controllerWord &= (~0x0010);	// deactivated bit 4
				}
				// The whole word is written back, so any other bit that changed on the drive
				// between the read and this write is overwritten with the value read.
				this.ParaView.ParaSet.Parameter(paraId)[0].DirectAsInt = controllerWord;	//write data to drive word 0
			}
		}
		private void CheckAcceleration()
		{
			//contruller control word of parent axis
			IParaAxis axis  = this.LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
			if (axis != null)
			{
				uint paraId = axis.AxisParaID((uint)ParameterList.CON_VFC_Controlword);		//actual axis
				long controllerWord = this.ParaView.ParaSet.Parameter(paraId)[0].DirectAsInt;	//direct value of Word 0
				// Any value with bit 4 set, such as 0x0013, checks the box, and 0x000F leaves it
				// cleared.
				if ((controllerWord & 0x0010) != 0)
				{
					// Setting Checked in code does not raise Click, so syncing the box does not
					// write the word back.
					checkBox1.Checked = true;
				}
				else
				{
					checkBox1.Checked = false;
				}
			}
		}
		/// <summary>
		/// Activation / deactivation additional profile deceleration.
		/// </summary>
		private void SwitchOnOffDeceleration()
		{
			//contruller control word of parent axis
			IParaAxis axis  = this.LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
			if (axis != null)
			{
				uint paraId = axis.AxisParaID((uint)ParameterList.CON_VFC_Controlword);		//actual axis
				long controllerWord = this.ParaView.ParaSet.Parameter(paraId)[0].DirectAsInt;	//direct value of Word 0
				
				// Same read-modify-write as the acceleration switch, applied to bit 5.
				if (checkBox2.Checked)
				{
					controllerWord |= 0x0020;	// activated bit 5
				}
				else
				{
					controllerWord &= (~0x0020);	// deactivated bit 5
				}
				this.ParaView.ParaSet.Parameter(paraId)[0].DirectAsInt = controllerWord;	//write data to drive word 0
			}
		}
		private void CheckDeceleration()
		{
			//contruller control word of parent axis
			IParaAxis axis  = this.LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
			if (axis != null)
			{
				uint paraId = axis.AxisParaID((uint)ParameterList.CON_VFC_Controlword);		//actual axis
				long controllerWord = this.ParaView.ParaSet.Parameter(paraId)[0].DirectAsInt;	//direct value of Word 0
				if ((controllerWord & 0x0020) != 0)
				{
					checkBox2.Checked = true;
				}
				else
				{
					checkBox2.Checked = false;
				}
			}
		}
		/// <summary>
		/// Activation / deactivation for single step in "LP_Set_On" state.
		/// </summary>
		private void SwitchOnOffOnce()
		{
			//contruller control word of parent axis
			IParaAxis axis  = this.LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
			if (axis != null)
			{
				uint paraId = axis.AxisParaID((uint)ParameterList.CON_VFC_Controlword);		//actual axis
				long controllerWord = this.ParaView.ParaSet.Parameter(paraId)[0].DirectAsInt;	//direct value of Word 0
				
				// Same read-modify-write pattern, applied to bit 6.
				if (checkBox3.Checked)
				{
					controllerWord |= 0x0040;	// activated bit 6
				}
				else
				{
					controllerWord &= (~0x0040);	// deactivated bit 6
				}
				this.ParaView.ParaSet.Parameter(paraId)[0].DirectAsInt = controllerWord;	//write data to drive word 0
			}
		}
		private void CheckOnce()
		{
			//contruller control word of parent axis
			IParaAxis axis  = this.LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
			if (axis != null)
			{
				uint paraId = axis.AxisParaID((uint)ParameterList.CON_VFC_Controlword);		//actual axis
				long controllerWord = this.ParaView.ParaSet.Parameter(paraId)[0].DirectAsInt;	//direct value of Word 0
				if ((controllerWord & 0x0040) != 0)
				{
					checkBox3.Checked = true;
				}
				else
				{
					checkBox3.Checked = false;
				}
			}
		}
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer container is disposed only on an explicit dispose, not from a
			// finalizer.
			if(disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}


		/// <summary>
		/// Designer manage method - initial all attributes and places
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(x2Control_ConstantCurrentController));
			this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
			this.panel1 = new System.Windows.Forms.Panel();
			this.label7 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.checkBox3 = new System.Windows.Forms.CheckBox();
			this.checkBox2 = new System.Windows.Forms.CheckBox();
			this.subParaFullTextBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.subParaFullTextBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.subParaFullTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// paraView1
			// 
			resources.ApplyResources(this.paraView1, "paraView1");
			this.paraView1.BackColor = System.Drawing.Color.Red;
			this.paraView1.LinkObject = null;
			this.paraView1.Name = "paraView1";
			// 
			// panel1
			// 
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Controls.Add(this.label7);
			this.panel1.Controls.Add(this.label4);
			this.panel1.Controls.Add(this.label6);
			this.panel1.Controls.Add(this.checkBox3);
			this.panel1.Controls.Add(this.checkBox2);
			this.panel1.Controls.Add(this.subParaFullTextBox6);
			this.panel1.Controls.Add(this.label5);
			this.panel1.Controls.Add(this.subParaFullTextBox4);
			this.panel1.Controls.Add(this.label3);
			this.panel1.Controls.Add(this.subParaFullTextBox1);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.checkBox1);
			this.panel1.Name = "panel1";
			// 
			// label7
			// 
			resources.ApplyResources(this.label7, "label7");
			this.label7.Name = "label7";
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			// 
			// label6
			// 
			resources.ApplyResources(this.label6, "label6");
			this.label6.Name = "label6";
			// 
			// checkBox3
			// 
			resources.ApplyResources(this.checkBox3, "checkBox3");
			this.checkBox3.Name = "checkBox3";
			this.checkBox3.UseVisualStyleBackColor = true;
			this.checkBox3.Click += new System.EventHandler(this.checkBox3_Click);
			// 
			// checkBox2
			// 
			resources.ApplyResources(this.checkBox2, "checkBox2");
			this.checkBox2.Name = "checkBox2";
			this.checkBox2.UseVisualStyleBackColor = true;
			this.checkBox2.Click += new System.EventHandler(this.checkBox2_Click);
			// 
			// subParaFullTextBox6
			// 
			resources.ApplyResources(this.subParaFullTextBox6, "subParaFullTextBox6");
			this.subParaFullTextBox6.AutoArrange = false;
			this.subParaFullTextBox6.F1Enable = true;
			this.subParaFullTextBox6.IdPara = "2997";
			this.subParaFullTextBox6.IdSubPara = "9";
			this.subParaFullTextBox6.IsAutoTestModeActive = false;
			this.subParaFullTextBox6.Name = "subParaFullTextBox6";
			this.subParaFullTextBox6.ParameterChangesDetectionEnabled = true;
			this.subParaFullTextBox6.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox6.TextBox.AccessibleDescription");
			this.subParaFullTextBox6.TextBox.AccessibleName = resources.GetString("subParaFullTextBox6.TextBox.AccessibleName");
			this.subParaFullTextBox6.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox6.TextBox.Anchor")));
			this.subParaFullTextBox6.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox6.TextBox.BackgroundImage")));
			this.subParaFullTextBox6.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox6.TextBox.BackgroundImageLayout")));
			this.subParaFullTextBox6.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox6.TextBox.Dock")));
			this.subParaFullTextBox6.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox6.TextBox.Font")));
			this.subParaFullTextBox6.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox6.TextBox.ImeMode")));
			this.subParaFullTextBox6.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox6.TextBox.Location")));
			this.subParaFullTextBox6.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox6.TextBox.MaximumSize")));
			this.subParaFullTextBox6.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox6.TextBox.MaxLength")));
			this.subParaFullTextBox6.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox6.TextBox.Multiline")));
			this.subParaFullTextBox6.TextBox.Name = "textBox1";
			this.subParaFullTextBox6.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox6.TextBox.PasswordChar")));
			this.subParaFullTextBox6.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox6.TextBox.RightToLeft")));
			this.subParaFullTextBox6.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox6.TextBox.ScrollBars")));
			this.subParaFullTextBox6.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox6.TextBox.Size")));
			this.subParaFullTextBox6.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox6.TextBox.TabIndex")));
			this.subParaFullTextBox6.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox6.TextBox.TextAlign")));
			this.subParaFullTextBox6.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox6.TextBox.WordWrap")));
			this.subParaFullTextBox6.Timer_Enabled = false;
			this.subParaFullTextBox6.ToolTipEnable = true;
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			// 
			// subParaFullTextBox4
			// 
			resources.ApplyResources(this.subParaFullTextBox4, "subParaFullTextBox4");
			this.subParaFullTextBox4.AutoArrange = false;
			this.subParaFullTextBox4.F1Enable = true;
			this.subParaFullTextBox4.IdPara = "2997";
			this.subParaFullTextBox4.IdSubPara = "8";
			this.subParaFullTextBox4.IsAutoTestModeActive = false;
			this.subParaFullTextBox4.Name = "subParaFullTextBox4";
			this.subParaFullTextBox4.ParameterChangesDetectionEnabled = true;
			this.subParaFullTextBox4.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox4.TextBox.AccessibleDescription");
			this.subParaFullTextBox4.TextBox.AccessibleName = resources.GetString("subParaFullTextBox4.TextBox.AccessibleName");
			this.subParaFullTextBox4.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox4.TextBox.Anchor")));
			this.subParaFullTextBox4.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox4.TextBox.BackgroundImage")));
			this.subParaFullTextBox4.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox4.TextBox.BackgroundImageLayout")));
			this.subParaFullTextBox4.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox4.TextBox.Dock")));
			this.subParaFullTextBox4.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox4.TextBox.Font")));
			this.subParaFullTextBox4.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox4.TextBox.ImeMode")));
			this.subParaFullTextBox4.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox4.TextBox.Location")));
			this.subParaFullTextBox4.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox4.TextBox.MaximumSize")));
			this.subParaFullTextBox4.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox4.TextBox.MaxLength")));
			this.subParaFullTextBox4.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox4.TextBox.Multiline")));
			this.subParaFullTextBox4.TextBox.Name = "textBox1";
			this.subParaFullTextBox4.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox4.TextBox.PasswordChar")));
			this.subParaFullTextBox4.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox4.TextBox.RightToLeft")));
			this.subParaFullTextBox4.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox4.TextBox.ScrollBars")));
			this.subParaFullTextBox4.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox4.TextBox.Size")));
			this.subParaFullTextBox4.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox4.TextBox.TabIndex")));
			this.subParaFullTextBox4.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox4.TextBox.TextAlign")));
			this.subParaFullTextBox4.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox4.TextBox.WordWrap")));
			this.subParaFullTextBox4.Timer_Enabled = false;
			this.subParaFullTextBox4.ToolTipEnable = true;
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// subParaFullTextBox1
			// 
			resources.ApplyResources(this.subParaFullTextBox1, "subParaFullTextBox1");
			this.subParaFullTextBox1.AutoArrange = false;
			this.subParaFullTextBox1.F1Enable = true;
			this.subParaFullTextBox1.IdPara = "2997";
			this.subParaFullTextBox1.IdSubPara = "7";
			this.subParaFullTextBox1.IsAutoTestModeActive = false;
			this.subParaFullTextBox1.Name = "subParaFullTextBox1";
			this.subParaFullTextBox1.ParameterChangesDetectionEnabled = true;
			this.subParaFullTextBox1.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox1.TextBox.AccessibleDescription");
			this.subParaFullTextBox1.TextBox.AccessibleName = resources.GetString("subParaFullTextBox1.TextBox.AccessibleName");
			this.subParaFullTextBox1.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox1.TextBox.Anchor")));
			this.subParaFullTextBox1.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox1.TextBox.BackgroundImage")));
			this.subParaFullTextBox1.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox1.TextBox.BackgroundImageLayout")));
			this.subParaFullTextBox1.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox1.TextBox.Dock")));
			this.subParaFullTextBox1.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox1.TextBox.Font")));
			this.subParaFullTextBox1.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox1.TextBox.ImeMode")));
			this.subParaFullTextBox1.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox1.TextBox.Location")));
			this.subParaFullTextBox1.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox1.TextBox.MaximumSize")));
			this.subParaFullTextBox1.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox1.TextBox.MaxLength")));
			this.subParaFullTextBox1.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox1.TextBox.Multiline")));
			this.subParaFullTextBox1.TextBox.Name = "textBox1";
			this.subParaFullTextBox1.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox1.TextBox.PasswordChar")));
			this.subParaFullTextBox1.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox1.TextBox.RightToLeft")));
			this.subParaFullTextBox1.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox1.TextBox.ScrollBars")));
			this.subParaFullTextBox1.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox1.TextBox.Size")));
			this.subParaFullTextBox1.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox1.TextBox.TabIndex")));
			this.subParaFullTextBox1.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox1.TextBox.TextAlign")));
			this.subParaFullTextBox1.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox1.TextBox.WordWrap")));
			this.subParaFullTextBox1.Timer_Enabled = false;
			this.subParaFullTextBox1.ToolTipEnable = true;
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// checkBox1
			// 
			resources.ApplyResources(this.checkBox1, "checkBox1");
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.UseVisualStyleBackColor = true;
			this.checkBox1.Click += new System.EventHandler(this.checkBox1_Click);
			// 
			// x2Control_ConstantCurrentController
			// 
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.paraView1);
			this.Description = "Constant current controller mask for open loop state machine.";
			this.DesignedBy = "Jonas Berger";
			this.DesignedFor = "ServoOne CM";
			this.Guid = new System.Guid("9f9da918-36cc-4883-a0f4-50e3b444d236");
			this.Name = "x2Control_ConstantCurrentController";
			this.Controls.SetChildIndex(this.paraView1, 0);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
