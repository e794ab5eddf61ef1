/*
 * Shows a parameter mask whose text boxes are bound to sub-parameters of a device parameter set,
 * and whose three check boxes each map to one bit of a single control-word parameter. The group
 * constructor finds the device, builds the controls and attaches the parameter set found above the
 * link object to the view. It then reads the control word once so that each check box shows its
 * bit. A click reads the current word, sets or clears only that box's bit and writes the whole
 * word back, and any error becomes a warning in the shared message collection.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Applications;


namespace Vendor.DriveServiceTool.SOC.VisuApplications {
	/// <summary>
	/// Control mask Current_limit_Controller
  /// </summary>
	public class x2Control_CurrentLimitController : SignedAppli
	{
		/// <summary>
		/// Base parameter number of the control word; every bit method passes it through AxisParaID
		/// of the axis found above the link object and uses the returned id.
		/// </summary>
		public enum ParameterList {
      CON_VFC_Controlword   = 0xBB6
      };

    /// <summary>
    /// Set by the group constructor and by GetActualDevice; the bit methods do not use it and look
    /// up their own IParaAxis on each call.
    /// </summary>
    IParaDevice device = null;
		//*************************************************************************
		private System.ComponentModel.IContainer components;
    private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
    private System.Windows.Forms.Panel panel1;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox7;
    private System.Windows.Forms.Label label15;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox6;
    private System.Windows.Forms.Label label13;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox5;
    private System.Windows.Forms.Label label11;
    private System.Windows.Forms.Label label8;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox4;
    private System.Windows.Forms.Label label9;
    private System.Windows.Forms.Label label6;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox3;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.Label label3;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox2;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.CheckBox checkBox3;
    private System.Windows.Forms.CheckBox checkBox2;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox1;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.CheckBox checkBox1;
    //*************************************************************************
		#region Ctor

    /// <summary>
    /// Initializes a new instance of the x2Control_CurrentLimitController class.
    /// </summary>
    public x2Control_CurrentLimitController()
      : base()
    {

			// Appli does need a unique guid, which must not be changed !
			base.Guid = new Guid("fea7813a-7645-41f0-af64-b26a47ec1871");

      // InitializeComponent assigns the same Description and Guid again, so both places must be
      // changed together.
      Description = "Current limit controller mask for open loop state machine.";
      DesignedBy = "Alex Sample";
      DesignedFor = "ServoOne CM";

			InitializeComponent();
		}//eof Ctor()

    /// <summary>
    /// Initializes a new instance of the x2Control_CurrentLimitController class.
    /// </summary>
    /// <param name="group">IDmObject</param>
    public x2Control_CurrentLimitController(IDmObject group)
      : base(group)
    {
      // The `as` cast gives null instead of throwing when no IParaDevice lies above the group.
      device = group.SearchBackward(typeof(IParaDevice)) as IParaDevice;
      init();
    }

    /// <summary>
    /// Initializes a new instance of the x2Control_CurrentLimitController class.
    /// </summary>
    /// <param name="args">IDmObject</param>
    public x2Control_CurrentLimitController(string[] args):
      this(BService.Instance.Project.ChildAt(args[0]))
    {
    }

    private void init()
    {
      InitializeComponent();

      // ParaView must be set before GetParaSet, which writes into ParaView.ParaSet, and the Check
      // calls below read from that set, so this order cannot change.
      paraView1.ParentControl = this;
      ParaView = paraView1;
      GetParaSet();

			// Returns before syncing when no check box exists, because the Check methods assign to
			// the boxes.
			if (checkBox1 == null) {
				return;
			}

			// Setting Checked from code does not raise Click, so this initial sync only updates
			// the boxes and never writes the word back to the device.
			CheckAcceleration();
			CheckDeceleration();
			CheckReduction();
    }

		private void GetActualDevice()
		{
			device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
		}

    private void GetParaSet()
    {
      ParaView.ParaSet = LinkObject.SearchBackward(typeof(IParaSet)) as IParaSet;
    }

		private void checkBox1_Click(object sender, EventArgs e)
		{
			// A WinForms check box toggles Checked before Click is raised, so the switch method
			// sees the new state; on failure the box keeps that state even though the word was not
			// written.
			try
			{
				SwitchOnOffAcceleration();
			}
			catch (System.Exception ex)
			{
				// The exception is turned into a warning instead of escaping into the UI event
				// loop.
				BService.Instance.MessageCollection.AddWarning(ex);
			}
		}

		private void checkBox2_Click(object sender, EventArgs e)
		{
			try
			{
				SwitchOnOffDeceleration();
			}
			catch (System.Exception ex)
			{
				BService.Instance.MessageCollection.AddWarning(ex);
			}
		}


    private void checkBox3_Click(object sender, EventArgs e)
    {
      try
      {
        SwitchOnOffReduction();
      }
      catch (System.Exception ex)
      {
        BService.Instance.MessageCollection.AddWarning(ex);
      }
    }

    private void SwitchOnOffAcceleration()
    {
      // When no axis is found, nothing is read or written and the box's state can differ from the
      // device bit.
      IParaAxis device = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
      if (device != null)
      {
        uint paraID = device.AxisParaID((uint)ParameterList.CON_VFC_Controlword);

        long actValue;
        // Only element 0 of the parameter is used, and this read-modify-write keeps every other
        // bit of the word as it was.
        actValue = ParaView.ParaSet.Parameter(paraID)[0].DirectAsInt;

        // Example: word 0x0805 with the box checked gives 0x0805 | 0x200 = 0x0A05; unchecking it
        // again gives 0x0A05 & ~0x200 = 0x0805.
        if (checkBox1.Checked)
        {
          //OR-Verknüpfung
          actValue = actValue | 0x200;
        }
        else
        {
          //AND-Verknüpfung
          actValue = actValue & (~0x200);
        }

        ParaView.ParaSet.Parameter(paraID)[0].DirectAsInt = actValue;
      }
    }

    private void CheckAcceleration()
    {
      IParaAxis device = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
      if (device != null)
      {
        uint paraID = device.AxisParaID((uint)ParameterList.CON_VFC_Controlword);

        long actValue;
        actValue = ParaView.ParaSet.Parameter(paraID)[0].DirectAsInt;

        // Any nonzero masked result counts as set; the box mirrors only bit 0x200 and ignores the
        // rest of the word.
        if ((actValue & 0x200) != 0)
          checkBox1.Checked = true;
        else
          checkBox1.Checked = false;
      }
    }

    private void SwitchOnOffDeceleration()
    {
      IParaAxis device = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
      if (device != null)
      {
        uint paraID = device.AxisParaID((uint)ParameterList.CON_VFC_Controlword);

        long actValue;
        actValue = ParaView.ParaSet.Parameter(paraID)[0].DirectAsInt;

        // Same pattern for bit 0x400: word 0x0001 becomes 0x0401 when checked and returns to
        // 0x0001 when unchecked.
        if (checkBox2.Checked)
        {
          //OR-Verknüpfung
          actValue = actValue | 0x400;
        }
        else
        {
          //AND-Verknüpfung
          actValue = actValue & (~0x400);
        }

        ParaView.ParaSet.Parameter(paraID)[0].DirectAsInt = actValue;
      }
    }

    private void CheckDeceleration()
    {
      IParaAxis device = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
      if (device != null)
      {
        uint paraID = device.AxisParaID((uint)ParameterList.CON_VFC_Controlword);

        long actValue;
        actValue = ParaView.ParaSet.Parameter(paraID)[0].DirectAsInt;

        // Checks bit 0x400, the same bit SwitchOnOffDeceleration writes, so checkBox2 round-trips
        // with it.
        if ((actValue & 0x400) != 0)
          checkBox2.Checked = true;
        else
          checkBox2.Checked = false;
      }
    }

    private void SwitchOnOffReduction()
    {
      IParaAxis device = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
      if (device != null)
      {
        uint paraID = device.AxisParaID((uint)ParameterList.CON_VFC_Controlword);

        long actValue;
        actValue = ParaView.ParaSet.Parameter(paraID)[0].DirectAsInt;

        // Same pattern for bit 0x800: word 0x0200 becomes 0x0A00 when checked and returns to
        // 0x0200 when unchecked.
        if (checkBox3.Checked)
        {
          //OR-Verknüpfung
          actValue = actValue | 0x800;
        }
        else
        {
          //AND-Verknüpfung
          actValue = actValue & (~0x800);
        }

        ParaView.ParaSet.Parameter(paraID)[0].DirectAsInt = actValue;
      }
    }

    private void CheckReduction()
    {
      IParaAxis device = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
      if (device != null)
      {
        uint paraID = device.AxisParaID((uint)ParameterList.CON_VFC_Controlword);

        long actValue;
        actValue = ParaView.ParaSet.Parameter(paraID)[0].DirectAsInt;

        // Checks bit 0x800, the same bit SwitchOnOffReduction writes.
        if ((actValue & 0x800) != 0)
          checkBox3.Checked = true;
        else
          checkBox3.Checked = false;
      }
    }

    #endregion Ctor

    #region Basic Functions
    #endregion Basic Functions
    #region Destructor
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Owned components are released only on an explicit Dispose, not from the finalizer
			// path.
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// The base class is always called so that it can release its own resources, whatever
			// the value of disposing.
			base.Dispose(disposing);
		}

    #endregion Destructor
    #region Exceptions
    #endregion Exceptions
    #region Properties
    #endregion Properties

    #region Methods

    #endregion Methods
    #region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Vendor.DriveServiceTool.SOC.VisuApplications.x2Control_CurrentLimitController));
      this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
      this.panel1 = new System.Windows.Forms.Panel();
      this.subParaFullTextBox7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
      this.label15 = new System.Windows.Forms.Label();
      this.subParaFullTextBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
      this.label13 = new System.Windows.Forms.Label();
      this.subParaFullTextBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
      this.label11 = new System.Windows.Forms.Label();
      this.label8 = new System.Windows.Forms.Label();
      this.subParaFullTextBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
      this.label9 = new System.Windows.Forms.Label();
      this.label6 = new System.Windows.Forms.Label();
      this.subParaFullTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
      this.label7 = new System.Windows.Forms.Label();
      this.label3 = new System.Windows.Forms.Label();
      this.subParaFullTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
      this.label5 = new System.Windows.Forms.Label();
      this.label4 = new System.Windows.Forms.Label();
      this.checkBox3 = new System.Windows.Forms.CheckBox();
      this.checkBox2 = new System.Windows.Forms.CheckBox();
      this.subParaFullTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
      this.label2 = new System.Windows.Forms.Label();
      this.label1 = new System.Windows.Forms.Label();
      this.checkBox1 = new System.Windows.Forms.CheckBox();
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
      this.panel1.Controls.Add(this.subParaFullTextBox7);
      this.panel1.Controls.Add(this.label15);
      this.panel1.Controls.Add(this.subParaFullTextBox6);
      this.panel1.Controls.Add(this.label13);
      this.panel1.Controls.Add(this.subParaFullTextBox5);
      this.panel1.Controls.Add(this.label11);
      this.panel1.Controls.Add(this.label8);
      this.panel1.Controls.Add(this.subParaFullTextBox4);
      this.panel1.Controls.Add(this.label9);
      this.panel1.Controls.Add(this.label6);
      this.panel1.Controls.Add(this.subParaFullTextBox3);
      this.panel1.Controls.Add(this.label7);
      this.panel1.Controls.Add(this.label3);
      this.panel1.Controls.Add(this.subParaFullTextBox2);
      this.panel1.Controls.Add(this.label5);
      this.panel1.Controls.Add(this.label4);
      this.panel1.Controls.Add(this.checkBox3);
      this.panel1.Controls.Add(this.checkBox2);
      this.panel1.Controls.Add(this.subParaFullTextBox1);
      this.panel1.Controls.Add(this.label2);
      this.panel1.Controls.Add(this.label1);
      this.panel1.Controls.Add(this.checkBox1);
      this.panel1.Name = "panel1";
      // 
      // subParaFullTextBox7
      // 
      this.subParaFullTextBox7.AutoArrange = false;
      this.subParaFullTextBox7.F1Enable = true;
      this.subParaFullTextBox7.IdPara = "2951";
      this.subParaFullTextBox7.IdSubPara = "1";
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
      // label15
      // 
      resources.ApplyResources(this.label15, "label15");
      this.label15.Name = "label15";
      // 
      // subParaFullTextBox6
      // 
      this.subParaFullTextBox6.AutoArrange = false;
      this.subParaFullTextBox6.F1Enable = true;
      this.subParaFullTextBox6.IdPara = "2951";
      this.subParaFullTextBox6.IdSubPara = "0";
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
      // label13
      // 
      resources.ApplyResources(this.label13, "label13");
      this.label13.Name = "label13";
      // 
      // subParaFullTextBox5
      // 
      this.subParaFullTextBox5.AutoArrange = false;
      this.subParaFullTextBox5.F1Enable = true;
      this.subParaFullTextBox5.IdPara = "2996";
      this.subParaFullTextBox5.IdSubPara = "19";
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
      // label11
      // 
      resources.ApplyResources(this.label11, "label11");
      this.label11.Name = "label11";
      // 
      // label8
      // 
      resources.ApplyResources(this.label8, "label8");
      this.label8.Name = "label8";
      // 
      // subParaFullTextBox4
      // 
      this.subParaFullTextBox4.AutoArrange = false;
      this.subParaFullTextBox4.F1Enable = true;
      this.subParaFullTextBox4.IdPara = "2996";
      this.subParaFullTextBox4.IdSubPara = "18";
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
      // label9
      // 
      resources.ApplyResources(this.label9, "label9");
      this.label9.Name = "label9";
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
      this.subParaFullTextBox3.IdPara = "2996";
      this.subParaFullTextBox3.IdSubPara = "17";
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
      // label7
      // 
      resources.ApplyResources(this.label7, "label7");
      this.label7.Name = "label7";
      // 
      // label3
      // 
      resources.ApplyResources(this.label3, "label3");
      this.label3.Name = "label3";
      // 
      // subParaFullTextBox2
      // 
      this.subParaFullTextBox2.AutoArrange = false;
      this.subParaFullTextBox2.F1Enable = true;
      this.subParaFullTextBox2.IdPara = "2996";
      this.subParaFullTextBox2.IdSubPara = "16";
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
      // label5
      // 
      resources.ApplyResources(this.label5, "label5");
      this.label5.Name = "label5";
      // 
      // label4
      // 
      resources.ApplyResources(this.label4, "label4");
      this.label4.Name = "label4";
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
      // subParaFullTextBox1
      // 
      this.subParaFullTextBox1.AutoArrange = false;
      this.subParaFullTextBox1.F1Enable = true;
      this.subParaFullTextBox1.IdPara = "2996";
      this.subParaFullTextBox1.IdSubPara = "15";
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
      // x2Control_CurrentLimitController
      // 
      this.Controls.Add(this.panel1);
      this.Controls.Add(this.paraView1);
      this.Description = "Current limit controller mask for open loop state machine.";
      this.DesignedBy = "Alex Sample";
      this.DesignedFor = "ServoOne CM";
      this.Guid = new System.Guid("fea7813a-7645-41f0-af64-b26a47ec1871");
      this.Name = "x2Control_CurrentLimitController";
      resources.ApplyResources(this, "$this");
      this.Controls.SetChildIndex(this.paraView1, 0);
      this.Controls.SetChildIndex(this.panel1, 0);
      this.panel1.ResumeLayout(false);
      this.ResumeLayout(false);

		}
		#endregion
  }
}
