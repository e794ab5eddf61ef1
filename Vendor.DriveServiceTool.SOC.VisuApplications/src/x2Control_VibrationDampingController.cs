/*
 * Provides a Windows Forms mask that shows and edits the vibration damping controller settings of
 * a drive axis. When built with a parent object, it finds the parameter set above the linked
 * object, binds it to the embedded parameter view, and sets the check box from bit 8 of the axis
 * control word. Clicking the check box writes that bit back and keeps the other bits of the word.
 * Four text boxes bound to subindices 8 to 11 of parameter 2996 show further values. Only the
 * parent-object constructors run this binding; the default constructor only builds the controls.
 */
using System;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.ParaApplications;

namespace Vendor.DriveServiceTool.SOC.VisuApplications
{
    /// <summary>
    /// Summary description for x2Control_VibrationDampingController.
    /// </summary>
    public class x2Control_VibrationDampingController: SignedAppli
    {
        /// <summary>Summary description for ParameterList.</summary>
        public enum ParameterList
        {
            /// <summary>
            /// Base parameter number of the control word; the axis maps it to its own parameter ID
            /// before each access.
            /// </summary>
            CON_VFC_Controlword = 2998,

        }

        /// <summary>
        /// Parent device found by searching back from the group in the constructor, or from
        /// LinkObject in GetActualDevice.
        /// </summary>
        private IParaDevice device;

        private System.ComponentModel.Container components = null;
        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.Panel panel1;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox3;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox4;
        private System.Windows.Forms.Label label3;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox checkBox1;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;

        /// <summary>Default constructor.</summary>
        public x2Control_VibrationDampingController()
        {
            Guid = new Guid("bb84106d-7320-4668-bfec-6a257c49d743");
            Description = "Vibration damping controller mask for open loop state machine.";
            DesignedBy = "Jane Doe";
            DesignedFor = "ServoOne CM";
            InitializeComponent();
        }

        /// <summary>Extended constructor with link to Parent.</summary>
        public x2Control_VibrationDampingController(IDmObject group): base(group)
        {
            // Get actual device
            device = group.SearchBackward(typeof(IParaDevice)) as IParaDevice;
            init();
        }

        /// <summary>Extended constructor dor launching applications from file</summary>
        public x2Control_VibrationDampingController(string[] args): this(Abstracts.BService.Instance.Project.ChildAt(args[0])){}

        /// <summary>Initialize the user control.</summary>
        private void init()
        {
            // initialize the controls
            InitializeComponent();

            // initialize the ParaViews with ParaSet
            paraView1.ParentControl = this;
            // ParaView must be assigned before GetParaSet, which writes its ParaSet, and the set
            // must be bound before CheckDampingController reads the control word.
            this.ParaView = paraView1;
            GetParaSet();

            // Skips reading the control word when no check box was created.
            if (checkBox1 == null) return;
            //Highlight active damping controller settings
            CheckDampingController();
        }

        private void GetActualDevice()
        {
            // Runs the same backward search as the constructor, but starts from LinkObject instead
            // of the group argument.
            device = this.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        private void GetParaSet()
        {
            // The as cast turns a result of any other type into null, which leaves the view
            // without a parameter set.
            this.ParaView.ParaSet = this.LinkObject.SearchBackward(typeof(IParaSet)) as IParaSet;
        }

        private void checkBox1_Click(object sender, System.EventArgs e)
        {
            // Errors from reading or writing the parameter are added as warnings to the shared
            // message collection and do not leave the click handler.
            try
            {

                SwitchOnOffDampingController();

            }
            catch (Exception exc)
            {
                BService.Instance.MessageCollection.AddWarning(exc);
            }
        }

        //Set the control bit in the state machine
        private void SwitchOnOffDampingController()
        {
            //Determine the parameter item number  
            IParaAxis axis = this.LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
            // Without an axis nothing is written, so the check box keeps its new state while the
            // parameter stays unchanged.
            if (axis != null)
            {
                uint parameterNumber = axis.AxisParaID((uint)ParameterList.CON_VFC_Controlword);

                // Reads the whole word first so that the write changes only bit 8.
                long bit = this.ParaView.ParaSet.Parameter(parameterNumber)[0].DirectAsInt;

                // For a check box that checks itself, Checked already holds the new state when
                // Click is raised.
                if (checkBox1.Checked)
                {
                    // Example: 0x0003 becomes 0x0103.
                    bit |= 0x0100;
                }
                else
                {
                    // Example: 0x0103 becomes 0x0003, and every other bit keeps its value.
                    bit &= ~0x0100;
                }
                //Update the value of the parameter      
                this.ParaView.ParaSet.Parameter(parameterNumber)[0].DirectAsInt = bit;
            }

        }

        //Checks the actual control damping controller 
        private void CheckDampingController()
        {
            //Determine the parameter item number
            IParaAxis axis = this.LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
            // Without an axis the check box keeps the state the designer gave it.
            if (axis != null)
            {
                uint parameterNumber = axis.AxisParaID((uint)ParameterList.CON_VFC_Controlword);

                // Bit 8 (0x0100) set means the controller is active; for example, 0x0105 checks
                // the box and 0x0005 clears it.
                long scanDataControlWord = this.ParaView.ParaSet.Parameter(parameterNumber)[0].DirectAsInt;

                //vibration damping controller active
                if ((scanDataControlWord & 0x0100) != 0)
                {
                    checkBox1.Checked = true;
                }
                else
                {
                    checkBox1.Checked = false;
                }
            }
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Contained components are released only on explicit disposal, not from a finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(x2Control_VibrationDampingController));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.subParaFullTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.subParaFullTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.subParaFullTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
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
            this.panel1.Controls.Add(this.subParaFullTextBox3);
            this.panel1.Controls.Add(this.subParaFullTextBox4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.subParaFullTextBox1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.checkBox1);
            this.panel1.Controls.Add(this.subParaFullTextBox2);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Name = "panel1";
            // 
            // subParaFullTextBox3
            // 
            this.subParaFullTextBox3.AutoArrange = false;
            this.subParaFullTextBox3.F1Enable = true;
            this.subParaFullTextBox3.IdPara = "2996";
            this.subParaFullTextBox3.IdSubPara = "9";
            resources.ApplyResources(this.subParaFullTextBox3, "subParaFullTextBox3");
            this.subParaFullTextBox3.Name = "subParaFullTextBox3";
            this.subParaFullTextBox3.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox3.Timer_Enabled = false;
            this.subParaFullTextBox3.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox3.TextBox.Dock")));
            this.subParaFullTextBox3.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox3.TextBox.Location")));
            this.subParaFullTextBox3.TextBox.Name = "textBox1";
            this.subParaFullTextBox3.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox3.TextBox.Size")));
            this.subParaFullTextBox3.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox3.TextBox.TabIndex")));
            this.subParaFullTextBox3.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox3.TextBox.TextAlign")));
            this.subParaFullTextBox3.ToolTipEnable = true;
            // 
            // subParaFullTextBox4
            // 
            this.subParaFullTextBox4.AutoArrange = false;
            this.subParaFullTextBox4.F1Enable = true;
            this.subParaFullTextBox4.IdPara = "2996";
            this.subParaFullTextBox4.IdSubPara = "11";
            resources.ApplyResources(this.subParaFullTextBox4, "subParaFullTextBox4");
            this.subParaFullTextBox4.Name = "subParaFullTextBox4";
            this.subParaFullTextBox4.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox4.Timer_Enabled = false;
            this.subParaFullTextBox4.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox4.TextBox.Dock")));
            this.subParaFullTextBox4.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox4.TextBox.Location")));
            this.subParaFullTextBox4.TextBox.Name = "textBox1";
            this.subParaFullTextBox4.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox4.TextBox.Size")));
            this.subParaFullTextBox4.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox4.TextBox.TabIndex")));
            this.subParaFullTextBox4.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox4.TextBox.TextAlign")));
            this.subParaFullTextBox4.ToolTipEnable = true;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // subParaFullTextBox1
            // 
            this.subParaFullTextBox1.AutoArrange = false;
            this.subParaFullTextBox1.F1Enable = true;
            this.subParaFullTextBox1.IdPara = "2996";
            this.subParaFullTextBox1.IdSubPara = "10";
            resources.ApplyResources(this.subParaFullTextBox1, "subParaFullTextBox1");
            this.subParaFullTextBox1.Name = "subParaFullTextBox1";
            this.subParaFullTextBox1.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox1.Timer_Enabled = false;
            this.subParaFullTextBox1.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox1.TextBox.Dock")));
            this.subParaFullTextBox1.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox1.TextBox.Location")));
            this.subParaFullTextBox1.TextBox.Name = "textBox1";
            this.subParaFullTextBox1.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox1.TextBox.Size")));
            this.subParaFullTextBox1.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox1.TextBox.TabIndex")));
            this.subParaFullTextBox1.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox1.TextBox.TextAlign")));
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
            // subParaFullTextBox2
            // 
            this.subParaFullTextBox2.AutoArrange = false;
            this.subParaFullTextBox2.F1Enable = true;
            this.subParaFullTextBox2.IdPara = "2996";
            this.subParaFullTextBox2.IdSubPara = "8";
            resources.ApplyResources(this.subParaFullTextBox2, "subParaFullTextBox2");
            this.subParaFullTextBox2.Name = "subParaFullTextBox2";
            this.subParaFullTextBox2.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox2.Timer_Enabled = false;
            this.subParaFullTextBox2.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox2.TextBox.Dock")));
            this.subParaFullTextBox2.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox2.TextBox.Location")));
            this.subParaFullTextBox2.TextBox.Name = "textBox1";
            this.subParaFullTextBox2.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox2.TextBox.Size")));
            this.subParaFullTextBox2.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox2.TextBox.TabIndex")));
            this.subParaFullTextBox2.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox2.TextBox.TextAlign")));
            this.subParaFullTextBox2.ToolTipEnable = true;
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // x2Control_VibrationDampingController
            // 
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Vibration damping controller mask for open loop state machine.";
            this.DesignedBy = "Jane Doe";
            this.DesignedFor = "ServoOne CM";
            this.Guid = new System.Guid("bb84106d-7320-4668-bfec-6a257c49d743");
            this.Name = "x2Control_VibrationDampingController";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion

    }
}
