/*
 * Shows a Windows Forms screen for drive parameter 802. Some of its sub-parameters are bound
 * directly to controls, and a linear/rotative radio-button pair is read from and written to
 * sub-index 0. The group constructor finds the device and parameter set by searching backward from
 * the linked object, then builds the controls and selects a radio button from the drive value.
 * Changing the selection writes 1 or 0 to sub-index 0, except during that initial read. Failures
 * are logged as warnings instead of being thrown.
 */
#region Using directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;
using EventHandler=System.EventHandler;

#endregion

namespace Vendor.DriveServiceTool.SOC.VisuApplications
{
    public class x2Encoder_EtherCat_Channel2 : SignedAppli
    {
        /// <summary>
        /// Holds the number 802, which the bound controls and the radio-button code use as the
        /// literal 802.
        /// </summary>
        public enum ParameterList
        {
            ENC_EC1_Settings = 802,
        }

        /// <summary>
        /// Stays null when no ancestor implements IParaDevice, because the lookup uses 'as'.
        /// </summary>
        private IParaDevice device;
        private bool doInitialize;

        #region Visual Components

        private IContainer components;
        private ParaView paraView1;
        private Panel panel1;
        private CallParaAppli_Button callParaAppli_Button1;
        private Panel panel2;
        private RadioButton linear_radioButton;
        private RadioButton rotative_radioButton;
        private Panel panel7;
        private SubParaFullTextBox subParaFullTextBox4;
        private SubParaFullTextBox subParaFullTextBox3;
        private Label label7;
        private SubParaFullTextBox subParaFullTextBox2;
        private SubParaFullTextBox subParaFullTextBox1;
        private Label label6;
        private Label label5;
        private Label label4;
        private Label label3;
        private SubParaComboBox subParaComboBox1;
        private Label label2;
        private Label label1;

        #endregion

        public x2Encoder_EtherCat_Channel2()
          : base()
        {
            // Sets only metadata and builds the controls. No parameter set is bound, so
            // CheckLinearEncoder does not run here.
            this.Guid = new Guid("91020578-6147-4ADE-96FC-864E47EB92CD");
            this.Description = "EtherCat channel 2 mask." ;
            this.DesignedBy = "Jane Doe";
            this.DesignedFor = "ServoOne CM";
            InitializeComponent();
        }

        public x2Encoder_EtherCat_Channel2(IDmObject group)
          : base(group)
        {
            // The device is looked up from the group here, then looked up again from LinkObject
            // inside init.
            device = group.SearchBackward(typeof(IParaDevice)) as IParaDevice;
            init();
        }

        /// <summary>
        /// args[0] names a child of the current project. An empty array throws before any base
        /// construction.
        /// </summary>
        public x2Encoder_EtherCat_Channel2(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }

        private void init()
        {
            // This must run first, because the following lines use paraView1 and the radio buttons
            // that it creates.
            InitializeComponent();
            paraView1.ParentControl = this;
            this.ParaView = paraView1;
            GetActualDevice();
            // The ParaSet must be assigned before CheckLinearEncoder reads 802. If it is null,
            // that read fails and only a warning is logged.
            GetParaSet();
            CheckLinearEncoder();
        }

        private void GetActualDevice()
        {
            device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }
		
		private void GetParaSet()
		{
		    ParaView.ParaSet = LinkObject.SearchBackward(typeof(IParaSet)) as IParaSet;
		}

        private void CheckLinearEncoder()
        {
            try
            {
                // Suppresses the CheckedChanged handler while the radio buttons are set from the
                // drive, so that loading the screen does not write parameter 802 back. It is reset
                // whether or not the read succeeds.
                doInitialize = true;
                // A value of 1 selects linear. Any other value, such as 0 or 2, selects rotative.
                if(ParaView.ParaSet.Parameter((int)802)[0].DirectAsInt == 1)
                {
                    linear_radioButton.Checked = true;
                }
                else
                {
                    rotative_radioButton.Checked = true;
                }   
            }
            catch (Exception Ex)
            {
                BService.Instance.MessageCollection.AddWarning(Ex);
            }
            finally
            {
                doInitialize = false;
            }
        }

        /// <summary>
        /// Both radio buttons share this handler, so one user click can raise it more than once.
        /// Every call takes its value from linear_radioButton alone.
        /// </summary>
        private void rotative_linear_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (doInitialize == false)
                {
                    if(linear_radioButton.Checked)
                    {
                        ParaView.ParaSet.Parameter(802)[0].DirectAsInt = 1;
                    }
                    else
                    {
                        ParaView.ParaSet.Parameter(802)[0].DirectAsInt = 0;
                    }
                }   
            }
            catch (Exception Ex)
            {
                BService.Instance.MessageCollection.AddWarning(Ex);
            }		
		}
		
		#region Windows Forms Designer generated code

        /// <summary>
        /// Disposes the designer container only on explicit disposal, then hands the rest to the
        /// base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Takes layout and text from resources. The four text boxes bind sub-indices 1, 2, 4 and 5
        /// of 802, and the combo box binds sub-index 14.
        /// </summary>
        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(x2Encoder_EtherCat_Channel2));
			this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
			this.panel1 = new System.Windows.Forms.Panel();
			this.callParaAppli_Button1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
			this.panel2 = new System.Windows.Forms.Panel();
			this.linear_radioButton = new System.Windows.Forms.RadioButton();
			this.rotative_radioButton = new System.Windows.Forms.RadioButton();
			this.panel7 = new System.Windows.Forms.Panel();
			this.subParaFullTextBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.subParaFullTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.subParaFullTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.subParaFullTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.subParaComboBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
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
			// 
			// panel1
			// 
			this.panel1.AccessibleDescription = null;
			this.panel1.AccessibleName = null;
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.BackgroundImage = null;
			this.panel1.Controls.Add(this.callParaAppli_Button1);
			this.panel1.Controls.Add(this.panel2);
			this.panel1.Controls.Add(this.panel7);
			this.panel1.Controls.Add(this.subParaFullTextBox4);
			this.panel1.Controls.Add(this.subParaFullTextBox3);
			this.panel1.Controls.Add(this.label7);
			this.panel1.Controls.Add(this.subParaFullTextBox2);
			this.panel1.Controls.Add(this.subParaFullTextBox1);
			this.panel1.Controls.Add(this.label6);
			this.panel1.Controls.Add(this.label5);
			this.panel1.Controls.Add(this.label4);
			this.panel1.Controls.Add(this.label3);
			this.panel1.Controls.Add(this.subParaComboBox1);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Font = null;
			this.panel1.Name = "panel1";
			// 
			// callParaAppli_Button1
			// 
			this.callParaAppli_Button1.AccessibleDescription = null;
			this.callParaAppli_Button1.AccessibleName = null;
			resources.ApplyResources(this.callParaAppli_Button1, "callParaAppli_Button1");
			this.callParaAppli_Button1.BackColor = System.Drawing.SystemColors.Control;
			this.callParaAppli_Button1.BackgroundImage = null;
			this.callParaAppli_Button1.Font = null;
			this.callParaAppli_Button1.Guid = "7dd5ce89-32c3-4cca-97f3-8f0c403af9d9";
			this.callParaAppli_Button1.Name = "callParaAppli_Button1";
			// 
			// panel2
			// 
			this.panel2.AccessibleDescription = null;
			this.panel2.AccessibleName = null;
			resources.ApplyResources(this.panel2, "panel2");
			this.panel2.BackgroundImage = null;
			this.panel2.Controls.Add(this.linear_radioButton);
			this.panel2.Controls.Add(this.rotative_radioButton);
			this.panel2.Font = null;
			this.panel2.Name = "panel2";
			// 
			// linear_radioButton
			// 
			this.linear_radioButton.AccessibleDescription = null;
			this.linear_radioButton.AccessibleName = null;
			resources.ApplyResources(this.linear_radioButton, "linear_radioButton");
			this.linear_radioButton.BackgroundImage = null;
			this.linear_radioButton.Font = null;
			this.linear_radioButton.Name = "linear_radioButton";
			this.linear_radioButton.TabStop = true;
			this.linear_radioButton.UseVisualStyleBackColor = true;
			this.linear_radioButton.CheckedChanged += new System.EventHandler(this.rotative_linear_radioButton_CheckedChanged);
			// 
			// rotative_radioButton
			// 
			this.rotative_radioButton.AccessibleDescription = null;
			this.rotative_radioButton.AccessibleName = null;
			resources.ApplyResources(this.rotative_radioButton, "rotative_radioButton");
			this.rotative_radioButton.BackgroundImage = null;
			this.rotative_radioButton.Font = null;
			this.rotative_radioButton.Name = "rotative_radioButton";
			this.rotative_radioButton.TabStop = true;
			this.rotative_radioButton.UseVisualStyleBackColor = true;
			this.rotative_radioButton.CheckedChanged += new System.EventHandler(this.rotative_linear_radioButton_CheckedChanged);
			// 
			// panel7
			// 
			this.panel7.AccessibleDescription = null;
			this.panel7.AccessibleName = null;
			resources.ApplyResources(this.panel7, "panel7");
			this.panel7.BackgroundImage = null;
			this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel7.Font = null;
			this.panel7.Name = "panel7";
			// 
			// subParaFullTextBox4
			// 
			this.subParaFullTextBox4.AccessibleDescription = null;
			this.subParaFullTextBox4.AccessibleName = null;
			resources.ApplyResources(this.subParaFullTextBox4, "subParaFullTextBox4");
			this.subParaFullTextBox4.AutoArrange = false;
			this.subParaFullTextBox4.BackgroundImage = null;
			this.subParaFullTextBox4.F1Enable = true;
			this.subParaFullTextBox4.Font = null;
			this.subParaFullTextBox4.IdPara = "802";
			this.subParaFullTextBox4.IdSubPara = "5";
			this.subParaFullTextBox4.Name = "subParaFullTextBox4";
			this.subParaFullTextBox4.ParameterChangesDetectionEnabled = true;
			// 
			// 
			// 
			this.subParaFullTextBox4.TextBox.AccessibleDescription = null;
			this.subParaFullTextBox4.TextBox.AccessibleName = null;
			this.subParaFullTextBox4.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox4.TextBox.Anchor")));
			this.subParaFullTextBox4.TextBox.BackgroundImage = null;
			this.subParaFullTextBox4.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox4.TextBox.BackgroundImageLayout")));
			this.subParaFullTextBox4.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox4.TextBox.Dock")));
			this.subParaFullTextBox4.TextBox.Font = null;
			this.subParaFullTextBox4.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox4.TextBox.ImeMode")));
			this.subParaFullTextBox4.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox4.TextBox.Location")));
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
			// subParaFullTextBox3
			// 
			this.subParaFullTextBox3.AccessibleDescription = null;
			this.subParaFullTextBox3.AccessibleName = null;
			resources.ApplyResources(this.subParaFullTextBox3, "subParaFullTextBox3");
			this.subParaFullTextBox3.AutoArrange = false;
			this.subParaFullTextBox3.BackgroundImage = null;
			this.subParaFullTextBox3.F1Enable = true;
			this.subParaFullTextBox3.Font = null;
			this.subParaFullTextBox3.IdPara = "802";
			this.subParaFullTextBox3.IdSubPara = "4";
			this.subParaFullTextBox3.Name = "subParaFullTextBox3";
			this.subParaFullTextBox3.ParameterChangesDetectionEnabled = true;
			// 
			// 
			// 
			this.subParaFullTextBox3.TextBox.AccessibleDescription = null;
			this.subParaFullTextBox3.TextBox.AccessibleName = null;
			this.subParaFullTextBox3.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox3.TextBox.Anchor")));
			this.subParaFullTextBox3.TextBox.BackgroundImage = null;
			this.subParaFullTextBox3.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox3.TextBox.BackgroundImageLayout")));
			this.subParaFullTextBox3.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox3.TextBox.Dock")));
			this.subParaFullTextBox3.TextBox.Font = null;
			this.subParaFullTextBox3.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox3.TextBox.ImeMode")));
			this.subParaFullTextBox3.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox3.TextBox.Location")));
			this.subParaFullTextBox3.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox3.TextBox.MaxLength")));
			this.subParaFullTextBox3.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox3.TextBox.Multiline")));
			this.subParaFullTextBox3.TextBox.Name = "textBox1";
			this.subParaFullTextBox3.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox3.TextBox.PasswordChar")));
			this.subParaFullTextBox3.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox3.TextBox.RightToLeft")));
			this.subParaFullTextBox3.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox3.TextBox.ScrollBars")));
			this.subParaFullTextBox3.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox3.TextBox.Size")));
			this.subParaFullTextBox3.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox3.TextBox.TabIndex")));
			this.subParaFullTextBox3.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox3.TextBox.TextAlign")));
			this.subParaFullTextBox3.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox3.TextBox.WordWrap")));
			this.subParaFullTextBox3.Timer_Enabled = false;
			this.subParaFullTextBox3.ToolTipEnable = true;
			// 
			// label7
			// 
			this.label7.AccessibleDescription = null;
			this.label7.AccessibleName = null;
			resources.ApplyResources(this.label7, "label7");
			this.label7.Font = null;
			this.label7.Name = "label7";
			// 
			// subParaFullTextBox2
			// 
			this.subParaFullTextBox2.AccessibleDescription = null;
			this.subParaFullTextBox2.AccessibleName = null;
			resources.ApplyResources(this.subParaFullTextBox2, "subParaFullTextBox2");
			this.subParaFullTextBox2.AutoArrange = false;
			this.subParaFullTextBox2.BackgroundImage = null;
			this.subParaFullTextBox2.F1Enable = true;
			this.subParaFullTextBox2.Font = null;
			this.subParaFullTextBox2.IdPara = "802";
			this.subParaFullTextBox2.IdSubPara = "2";
			this.subParaFullTextBox2.Name = "subParaFullTextBox2";
			this.subParaFullTextBox2.ParameterChangesDetectionEnabled = true;
			// 
			// 
			// 
			this.subParaFullTextBox2.TextBox.AccessibleDescription = null;
			this.subParaFullTextBox2.TextBox.AccessibleName = null;
			this.subParaFullTextBox2.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox2.TextBox.Anchor")));
			this.subParaFullTextBox2.TextBox.BackgroundImage = null;
			this.subParaFullTextBox2.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox2.TextBox.BackgroundImageLayout")));
			this.subParaFullTextBox2.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox2.TextBox.Dock")));
			this.subParaFullTextBox2.TextBox.Font = null;
			this.subParaFullTextBox2.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox2.TextBox.ImeMode")));
			this.subParaFullTextBox2.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox2.TextBox.Location")));
			this.subParaFullTextBox2.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox2.TextBox.MaxLength")));
			this.subParaFullTextBox2.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox2.TextBox.Multiline")));
			this.subParaFullTextBox2.TextBox.Name = "textBox1";
			this.subParaFullTextBox2.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox2.TextBox.PasswordChar")));
			this.subParaFullTextBox2.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox2.TextBox.RightToLeft")));
			this.subParaFullTextBox2.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox2.TextBox.ScrollBars")));
			this.subParaFullTextBox2.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox2.TextBox.Size")));
			this.subParaFullTextBox2.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox2.TextBox.TabIndex")));
			this.subParaFullTextBox2.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox2.TextBox.TextAlign")));
			this.subParaFullTextBox2.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox2.TextBox.WordWrap")));
			this.subParaFullTextBox2.Timer_Enabled = false;
			this.subParaFullTextBox2.ToolTipEnable = true;
			// 
			// subParaFullTextBox1
			// 
			this.subParaFullTextBox1.AccessibleDescription = null;
			this.subParaFullTextBox1.AccessibleName = null;
			resources.ApplyResources(this.subParaFullTextBox1, "subParaFullTextBox1");
			this.subParaFullTextBox1.AutoArrange = false;
			this.subParaFullTextBox1.BackgroundImage = null;
			this.subParaFullTextBox1.F1Enable = true;
			this.subParaFullTextBox1.Font = null;
			this.subParaFullTextBox1.IdPara = "802";
			this.subParaFullTextBox1.IdSubPara = "1";
			this.subParaFullTextBox1.Name = "subParaFullTextBox1";
			this.subParaFullTextBox1.ParameterChangesDetectionEnabled = true;
			// 
			// 
			// 
			this.subParaFullTextBox1.TextBox.AccessibleDescription = null;
			this.subParaFullTextBox1.TextBox.AccessibleName = null;
			this.subParaFullTextBox1.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox1.TextBox.Anchor")));
			this.subParaFullTextBox1.TextBox.BackgroundImage = null;
			this.subParaFullTextBox1.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox1.TextBox.BackgroundImageLayout")));
			this.subParaFullTextBox1.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox1.TextBox.Dock")));
			this.subParaFullTextBox1.TextBox.Font = null;
			this.subParaFullTextBox1.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox1.TextBox.ImeMode")));
			this.subParaFullTextBox1.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox1.TextBox.Location")));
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
			// label6
			// 
			this.label6.AccessibleDescription = null;
			this.label6.AccessibleName = null;
			resources.ApplyResources(this.label6, "label6");
			this.label6.Font = null;
			this.label6.Name = "label6";
			// 
			// label5
			// 
			this.label5.AccessibleDescription = null;
			this.label5.AccessibleName = null;
			resources.ApplyResources(this.label5, "label5");
			this.label5.Font = null;
			this.label5.Name = "label5";
			// 
			// label4
			// 
			this.label4.AccessibleDescription = null;
			this.label4.AccessibleName = null;
			resources.ApplyResources(this.label4, "label4");
			this.label4.Font = null;
			this.label4.Name = "label4";
			// 
			// label3
			// 
			this.label3.AccessibleDescription = null;
			this.label3.AccessibleName = null;
			resources.ApplyResources(this.label3, "label3");
			this.label3.Font = null;
			this.label3.Name = "label3";
			// 
			// subParaComboBox1
			// 
			this.subParaComboBox1.AccessibleDescription = null;
			this.subParaComboBox1.AccessibleName = null;
			resources.ApplyResources(this.subParaComboBox1, "subParaComboBox1");
			this.subParaComboBox1.BackgroundImage = null;
			// 
			// 
			// 
			this.subParaComboBox1.ComboBox.AccessibleDescription = null;
			this.subParaComboBox1.ComboBox.AccessibleName = null;
			this.subParaComboBox1.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox1.ComboBox.Anchor")));
			this.subParaComboBox1.ComboBox.BackgroundImage = null;
			this.subParaComboBox1.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox1.ComboBox.BackgroundImageLayout")));
			this.subParaComboBox1.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox1.ComboBox.Dock")));
			this.subParaComboBox1.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox1.ComboBox.FlatStyle")));
			this.subParaComboBox1.ComboBox.Font = null;
			this.subParaComboBox1.ComboBox.FormattingEnabled = true;
			this.subParaComboBox1.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox1.ComboBox.ImeMode")));
			this.subParaComboBox1.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox1.ComboBox.IntegralHeight")));
			this.subParaComboBox1.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox1.ComboBox.Location")));
			this.subParaComboBox1.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox1.ComboBox.MaxDropDownItems")));
			this.subParaComboBox1.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox1.ComboBox.MaxLength")));
			this.subParaComboBox1.ComboBox.Name = "comboBox1";
			this.subParaComboBox1.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox1.ComboBox.RightToLeft")));
			this.subParaComboBox1.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox1.ComboBox.Size")));
			this.subParaComboBox1.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox1.ComboBox.TabIndex")));
			this.subParaComboBox1.F1Enable = true;
			this.subParaComboBox1.Font = null;
			this.subParaComboBox1.IdPara = "802";
			this.subParaComboBox1.IdSubPara = "14";
			this.subParaComboBox1.Name = "subParaComboBox1";
			this.subParaComboBox1.ToolTipEnable = true;
			// 
			// label2
			// 
			this.label2.AccessibleDescription = null;
			this.label2.AccessibleName = null;
			resources.ApplyResources(this.label2, "label2");
			this.label2.Font = null;
			this.label2.Name = "label2";
			// 
			// label1
			// 
			this.label1.AccessibleDescription = null;
			this.label1.AccessibleName = null;
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// x2Encoder_EtherCat_Channel2
			// 
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			resources.ApplyResources(this, "$this");
			this.BackgroundImage = null;
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.paraView1);
			this.Description = "EtherCat channel 2 mask.";
			this.DesignedBy = "Jane Doe";
			this.DesignedFor = "ServoOne CM";
			this.Font = null;
			this.Guid = new System.Guid("91020578-6147-4ade-96fc-864e47eb92cd");
			this.Name = "x2Encoder_EtherCat_Channel2";
			this.Controls.SetChildIndex(this.paraView1, 0);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.panel1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.ResumeLayout(false);

        }
        #endregion

    }
}
