/*
 * Shows and edits the PLC operation state of the nearest parameter device as three radio buttons,
 * next to parameter-bound controls laid out in InitializeComponent. When built for a group, init
 * wires the para view, finds the device by searching backward from LinkObject, takes its last
 * parameter set, starts a polling timer and reads parameter PLCST once to select the matching
 * button. Each radio handler writes its state to PLCST when its button becomes checked. The timer
 * tick re-reads PLCST so that changes made elsewhere show up. Shutting down the para view stops
 * and drops the timer, which ends the polling.
 */
using System;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaApplications;

namespace Vendor.DriveServiceTool.clineDevice
{
    public class MELVAVIO_PLC : SignedAppli
    {
    
        private long OperationStatus
        {
            get { return operationStatus; }
            set { operationStatus = value; }
        }
        /// <summary>
        /// Holds the last PLCST value read or written; -1 matches OperationStatus_value.undefined
        /// until the first read.
        /// </summary>
        private long operationStatus = -1;
        /// <summary>
        /// Only sets identity fields and builds the controls; init is not run, so no device,
        /// parameter set or timer is attached.
        /// </summary>
        public MELVAVIO_PLC()
        {
            Guid = new Guid("35ef6d64-ede3-42f3-b480-7a710b0c2752");
            this.Description = "PLC entry mask for MELVAVIO device.";
            
            this.DesignedBy = "Max Muster";
            this.DesignedFor = "MELVAVIO";
            
            InitializeComponent();
        }
        
        public MELVAVIO_PLC(IDmObject group)
            : base(group)
        {
            init();
        }
        
        /// <summary>
        /// Resolves args[0] through the project's ChildAt and hands the result to the group
        /// constructor; args must hold at least one element.
        /// </summary>
        public MELVAVIO_PLC(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }
        
        /// <summary>
        /// Order matters: controls must exist before paraView1 is used, the device before its
        /// parameter set is taken, and the parameter set before CheckOperationStatus reads PLCST.
        /// </summary>
        void init()
        {
            InitializeComponent();
            this.ParaView = paraView1;
            paraView1.ParentControl = this;
            paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);
			
            GetActualDevice();
			GetParaSet();			
			
			ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();			
			
			CheckOperationStatus();
        }

        /// <summary>
        /// Nulling the timer makes a later tick return at once, and keeps the tick handler's
        /// finally block from restarting it.
        /// </summary>
        private void paraView1_AfterShutDown(IParaView view)
        {
            if (ActivateAllowedTimer != null)
            {
                ActivateAllowedTimer.Stop();
                ActivateAllowedTimer = null;
            }
        }

        /// <summary>
        /// Because of the as cast, device is null when the search result is not an IParaDevice.
        /// </summary>
        private void GetActualDevice()
        {
            device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        /// <summary>
        /// Takes the last set: with three sets, number is 3 and index 2 is used. An empty array
        /// gives index -1 and throws.
        /// </summary>
        private void GetParaSet()
        {
			int number = device.ParaSets.Length;            
			paraSet = device.ParaSets[number - 1];
        }

        /// <summary>
        /// Setting Checked raises that button's handler, which writes the same value back to PLCST.
        /// A value outside the enum matches no case and leaves the selection unchanged.
        /// </summary>
        private void CheckOperationStatus()
        {
			OperationStatus = paraSet.Parameter((UInt16)ParameterList.PLCST)[0].DirectAsInt;
            // state checks
			switch (OperationStatus)
			{
				// Undefined (-1) is shown the same as OFF.
				case (long)OperationStatus_value.undefined:
				case (long)OperationStatus_value.OFF:
					{
						radioButton1.Checked = true;
						break;
					}

				case (long)OperationStatus_value.START:
					{
						radioButton2.Checked = true;
						break;
					}

				case (long)OperationStatus_value.Interrupt:
					{
						radioButton3.Checked = true;
						break;
					}
			}
        }

        /// <summary>
        /// The three buttons share panel2, so checking one unchecks the previous one. That button's
        /// handler also fires but does nothing, since its Checked is false. Write errors are logged
        /// as warnings, not shown.
        /// </summary>
        private void switchOff_CheckedChanged(object sender, EventArgs e)
        {
			try
			{                
				if (radioButton1.Checked == true)
				{
					// Convert.ToInt32 turns the long-based enum into int, which widens back to
					// long; OFF gives 0.
					OperationStatus = Convert.ToInt32(OperationStatus_value.OFF);
					paraSet.Parameter((UInt16)MELVAVIO_PLC.ParameterList.PLCST)[0].DirectAsInt = OperationStatus;
				}
			}
			catch (Exception exc)
			{
				BService.Instance.MessageCollection.AddWarning(exc);
			}
        }

        /// <summary>
        /// Same pattern as switchOff_CheckedChanged; START writes 1.
        /// </summary>
        private void start_CheckedChanged(object sender, EventArgs e)
        {
			try
			{                
				if (radioButton2.Checked == true)
				{
					OperationStatus = Convert.ToInt32(OperationStatus_value.START);
                    paraSet.Parameter((UInt16)MELVAVIO_PLC.ParameterList.PLCST)[0].DirectAsInt = OperationStatus;
				}
			}
			catch (Exception exc)
			{
				BService.Instance.MessageCollection.AddWarning(exc);
			}
        }

        /// <summary>
        /// Same pattern; Interrupt writes 2.
        /// </summary>
        private void interrupt_CheckedChanged(object sender, EventArgs e)
        {
			try
			{                
				if (radioButton3.Checked == true)
				{
					OperationStatus = Convert.ToInt32(OperationStatus_value.Interrupt);
					paraSet.Parameter((UInt16)MELVAVIO_PLC.ParameterList.PLCST)[0].DirectAsInt = OperationStatus;
				}
			}
			catch (Exception exc)
			{
				BService.Instance.MessageCollection.AddWarning(exc);
			}
        }

        /// <summary>
        /// Opens a PLC editor for the nearest ISmartPlcDevice and registers it with the editor
        /// icon. Errors here are shown to the user rather than logged.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
			try
            {
				// open new PLC editor document
				SmartPlcAppli doc=new SmartPlcAppli(LinkObject.SearchBackward(typeof(ISmartPlcDevice)) as ISmartPlcDevice);
				(BService.Instance as IRegisterService).RegisterHandler.Add(doc, Resource1.PlcEditorIcon);
            }
            catch (Exception exc)
            {
                BService.Instance.ShowException(exc, this);
            }
        } 	

        /// <summary>
        /// Looks up a sub-object of the device by a fixed Guid and opens it for editing; errors are
        /// logged as warnings.
        /// </summary>
        private void test1_button_Click(object sender, EventArgs e)
        {
			try
			{
				IDmObject subparaObj = device.Search(new Guid(0x5258E078, 0xEC5E, 0x433B, 0x80, 0x23, 0x1C, 0x9B, 0x54, 0xDD, 0x38, 0xDC));
				(BService.Instance as IRegisterService).EditObject(subparaObj);
			}
			catch (Exception exc)
			{
				BService.Instance.MessageCollection.AddWarning(exc);
			}
        }
		
        /// <summary>
        /// Does nothing if the timer is gone or Stop returns false. The timer stays stopped during
        /// the read, and finally restarts it unless shutdown nulled it meanwhile.
        /// </summary>
        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
		{
		    if (ActivateAllowedTimer == null || !ActivateAllowedTimer.Stop())
                return;
            try
            {
				CheckOperationStatus();
            }
            catch (Exception exc)
            {
                BService.Instance.ShowException(exc, this);
            }
            finally
            {
                if (ActivateAllowedTimer != null)
                {
                    ActivateAllowedTimer.Start();
                }
            }
		}

		private IParaDevice device;
        private IParaSet paraSet;
		private IFrame.ITimerController ActivateAllowedTimer;

        /// <summary>
        /// Parameter numbers; of these, only PLCST (450) is read and written in this code.
        /// </summary>
        public enum ParameterList : int
        {
            ASTPR = 151,
            AVRLD = 171,
            FISA0 = 180,
            FISA1 = 181,
            PLCST = 450,
            PLCER = 469,
            EVATR = 555,
            PLCPC = 561,
            PLCPW = 562,
            PLCCR = 563
        }

        public enum ISA0_value : int
        {
            zero_10 = 38,
            SCALE = 39,
            PM10V = 40,
            zero_20 = 41,
            four_20 = 42
        }

        /// <summary>
        /// Values stored in PLCST.
        /// </summary>
        public enum OperationStatus_value : long
        {
            OFF = 0,
            START = 1,
            Interrupt = 2,
            undefined = -1 
        }

		
		#region Designer

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Its Interval of 1000 ms is set in InitializeComponent; init passes it to
        /// GetTimerController, and the tick handler stops and restarts that controller.
        /// </summary>
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button button1;
		private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox6;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button test1_button;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private ParaControlLibrary.SubParaComboBox subParaComboBox3;
        private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox4;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label12;
        private ParaControlLibrary.SubParaValueLabel subParaValueLabel6;
        private System.Windows.Forms.Label label2;

        /// <summary>
        /// Disposes the designer container, which owns timer_ActivateAllowedChecker, before the
        /// base class disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// SubPara controls bind to parameters through the IdPara and IdSubPara strings set here;
        /// the radio buttons have no such binding and are driven from code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MELVAVIO_PLC));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.subParaComboBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.subParaFullTextBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.subParaValueLabel6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.test1_button = new System.Windows.Forms.Button();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel2.SuspendLayout();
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
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.test1_button);
            this.panel1.Name = "panel1";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.subParaComboBox3);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.subParaFullTextBox4);
            this.groupBox2.Controls.Add(this.subParaFullTextBox6);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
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
            this.subParaComboBox3.IdPara = "452";
            this.subParaComboBox3.IdSubPara = "0";
            resources.ApplyResources(this.subParaComboBox3, "subParaComboBox3");
            this.subParaComboBox3.Name = ""+
    "subParaComboBox3";
            this.subParaComboBox3.ToolTipControls = new System.Windows.Forms.Control[] {
        ((System.Windows.Forms.Control)(this.subParaComboBox3)),
        ((System.Windows.Forms.Control)(this.subParaComboBox3.ComboBox))};
            this.subParaComboBox3.ToolTipEnable = true;
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // subParaFullTextBox4
            // 
            this.subParaFullTextBox4.AutoArrange = false;
            this.subParaFullTextBox4.F1Enable = true;
            resources.ApplyResources(this.subParaFullTextBox4, "subParaFullTextBox4");
            this.subParaFullTextBox4.IdPara = "456";
            this.subParaFullTextBox4.IdSubPara = "0";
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
            // subParaFullTextBox6
            // 
            this.subParaFullTextBox6.AutoArrange = false;
            this.subParaFullTextBox6.F1Enable = true;
            resources.ApplyResources(this.subParaFullTextBox6, "subParaFullTextBox6");
            this.subParaFullTextBox6.IdPara = "455";
            this.subParaFullTextBox6.IdSubPara = "0";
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
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.subParaValueLabel6);
            this.groupBox1.Controls.Add(this.panel2);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // subParaValueLabel6
            // 
            this.subParaValueLabel6.AutoEllipsis = true;
            this.subParaValueLabel6.F1Enable = true;
            resources.ApplyResources(this.subParaValueLabel6, "subParaValueLabel6");
            this.subParaValueLabel6.IdPara = "451";
            this.subParaValueLabel6.IdSubPara = "0";
            this.subParaValueLabel6.Label.AutoEllipsis = true;
            this.subParaValueLabel6.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel6.Label.Dock")));
            this.subParaValueLabel6.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel6.Label.ImeMode")));
            this.subParaValueLabel6.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel6.Label.Location")));
            this.subParaValueLabel6.Label.Name = "label1";
            this.subParaValueLabel6.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel6.Label.Size")));
            this.subParaValueLabel6.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel6.Label.TabIndex")));
            this.subParaValueLabel6.Label.Text = resources.GetString("subParaValueLabel6.Label.Text");
            this.subParaValueLabel6.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel6.Name = "subParaValueLabel6";
            this.subParaValueLabel6.TabStop = false;
            this.subParaValueLabel6.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueLabel6.ToolTipControls = new System.Windows.Forms.Control[] {
        ((System.Windows.Forms.Control)(this.subParaValueLabel6)),
        ((System.Windows.Forms.Control)(this.subParaValueLabel6.Label))};
            this.subParaValueLabel6.ToolTipEnable = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.radioButton3);
            this.panel2.Controls.Add(this.radioButton1);
            this.panel2.Controls.Add(this.radioButton2);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // radioButton3
            // 
            resources.ApplyResources(this.radioButton3, "radioButton3");
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.CheckedChanged += new System.EventHandler(this.interrupt_CheckedChanged);
            // 
            // radioButton1
            // 
            resources.ApplyResources(this.radioButton1, "radioButton1");
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.TabStop = true;
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.switchOff_CheckedChanged);
            // 
            // radioButton2
            // 
            resources.ApplyResources(this.radioButton2, "radioButton2");
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.start_CheckedChanged);
            // 
            // test1_button
            // 
            this.test1_button.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.test1_button, "test1_button");
            this.test1_button.Name = "test1_button";
            this.test1_button.UseVisualStyleBackColor = false;
            this.test1_button.Click += new System.EventHandler(this.test1_button_Click);
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // MELVAVIO_PLC
            // 
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "PLC entry mask for MELVAVIO device.";
            this.DesignedBy = "Max Muster";
            this.DesignedFor = "MELVAVIO";
            this.Guid = new System.Guid("35ef6d64-ede3-42f3-b480-7a710b0c2752");
            this.Name = "MELVAVIO_PLC";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
