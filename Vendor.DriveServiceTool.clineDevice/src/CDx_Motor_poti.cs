/*
 * Provides an entry mask that shows drive parameters 640 to 643 in bound controls and labels their
 * speed and acceleration units. Construction with a group runs init, which builds the controls,
 * finds the owning device, takes its last parameter set and fills the unit labels. The
 * string-array constructor resolves that group from the project by the first argument. The
 * parameterless constructor only builds the controls, so device and paraSet stay null.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.Communication;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.DigitalScope;    
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.KernelTools;
using Vendor.DriveServiceTool.OEM_Resources;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaInstrumentsLibrary;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary.Miscellaneuos;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.Tools;

using C1.Win.C1FlexGrid;

namespace Vendor.DriveServiceTool.clineDevice
{
	public class CDx_Motor_poti : SignedAppli
    {
	  

        /// <summary>
        /// Values name parameter numbers: SOFMP matches the IdPara of subParaTextBox3, and FGPUN,
        /// FGVUN and FGAUN match the literal numbers that PrepareUnits reads.
        /// </summary>
        public enum ParameterList
            {
                SOFMP = 643,
                FGPUN = 792,
                FGVUN = 793,
                FGAUN = 796
            }

       
        #region Variableninitialisierung

        /// <summary>
        /// Set by GetActualDevice and read by GetParaSet and PrepareUnits, so it must be assigned
        /// before either runs.
        /// </summary>
        private IParaDevice device = null;
        /// <summary>
        /// Holds the last entry of device.ParaSets; PrepareUnits reads unit strings from it when
        /// the unit lookup fails.
        /// </summary>
        private IParaSet paraSet = null;

                   
      
        /// <summary>
        /// Required for the control panel designer
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ParaControlLibrary.ParaView paraView1;

        private System.Windows.Forms.Panel panel1;
        private ParaControlLibrary.SubParaComboBox subParaComboBox3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label speedUnit_label;
        private System.Windows.Forms.Label decelerationUnit_label;
        private System.Windows.Forms.Label accelerationUnit_label;

        private SubParaTextBox subParaTextBox3;
        private SubParaTextBox subParaTextBox2;
        private SubParaTextBox subParaTextBox1;

        private Label label3;

        private CallParaAppli_Button callParaAppli_Button1;
        #endregion

        /// <summary>
        /// Standard constructor.
        /// </summary>
        public CDx_Motor_poti()
        {
              

            // Same Guid as the one InitializeComponent assigns, so the value stays the same
            // whichever constructor runs.
            Guid = new Guid("98fe92eb-a289-4526-91ef-622a84203338");

            this.Description = "Entry mask for motor poti.";
            this.DesignedBy = "Jane Roe";
            this.DesignedFor = "CDx";

            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            
        }

        public CDx_Motor_poti(IDmObject group)
            :
            base(group)
        {
            init();

        }

        /// <summary>
        /// args[0] is required; an empty array throws IndexOutOfRangeException before the base
        /// constructor runs.
        /// </summary>
        public CDx_Motor_poti(string[] args)
            :
            this(
            BService.Instance.Project.ChildAt(args[0]))
        {
        }

        private void init()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            
            // Hands paraView1 to the base class and sets this mask as its parent before any
            // parameter reads.
            ParaView = paraView1;
            paraView1.ParentControl = this;
             
            
            // Get parameters from service tool
            GetActualDevice();
            // Needs the device found on the previous line: if SearchBackward returns nothing of
            // type IParaDevice, device is null and this call throws.
            GetParaSet();
            // Runs last because it uses both device and paraSet.
            PrepareUnits();
            
        }

        
  



        private void PrepareUnits()
        {

            {
                #region Get Setting
                String speedValue = "";
                String accelerationValue = "";
                #endregion

                #region Prepare Speed units

                // Called before each lookup so the unit tables are ready.
                CDx_clineObject.InitiateUnits();

	 
                // Get actual speed unit
                if (CDx_clineObject.GetSpeedAccelerationUnit(this.device, ref speedValue, ref accelerationValue) == 1)
                {
                    // A return value of 1 means the lookup filled both ref strings; deceleration
                    // reuses the acceleration unit.
                    speedUnit_label.Text = speedValue;
                    accelerationUnit_label.Text = accelerationValue;
                    decelerationUnit_label.Text = accelerationValue;
                }
                // Read from parameter otherwise.
                else
                {
                    // Each read takes sub-parameter 0 of the parameter as text; 793 gives the
                    // speed unit and 796 the acceleration unit.
                    String speed_range = paraSet.Parameter(792)[0].AsString;
                    String speed_unit = paraSet.Parameter(793)[0].AsString;
                    String acc_unit = paraSet.Parameter(796)[0].AsString;


                    speedUnit_label.Text = speed_unit;
                    accelerationUnit_label.Text = acc_unit;
                    decelerationUnit_label.Text = acc_unit;
                }
#endregion
            }
           }
        #region get device
        private void GetActualDevice()
        {
            this.device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }
        #endregion

        #region get paraset
        private void GetParaSet()
        {
            int nNbrSets = device.ParaSets.Length;
            // Index Length-1 picks the last set, for example index 2 of three; an empty array
            // gives index -1 and throws.
            this.paraSet = device.ParaSets[nNbrSets-1];
        }
        #endregion

        #region Dispose
        protected override void Dispose( bool disposing )
        {
            // Disposes designer components only on an explicit Dispose, not from a finalizer.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        #endregion

        #region Initialisierung aller Controls

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CDx_Motor_poti));
            this.panel1 = new System.Windows.Forms.Panel();
            this.callParaAppli_Button1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.label3 = new System.Windows.Forms.Label();
            this.subParaTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.subParaTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.subParaTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.speedUnit_label = new System.Windows.Forms.Label();
            this.decelerationUnit_label = new System.Windows.Forms.Label();
            this.accelerationUnit_label = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.subParaComboBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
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
            this.panel1.Controls.Add(this.callParaAppli_Button1);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.subParaTextBox3);
            this.panel1.Controls.Add(this.subParaTextBox2);
            this.panel1.Controls.Add(this.subParaTextBox1);
            this.panel1.Controls.Add(this.speedUnit_label);
            this.panel1.Controls.Add(this.decelerationUnit_label);
            this.panel1.Controls.Add(this.accelerationUnit_label);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.subParaComboBox3);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // callParaAppli_Button1
            // 
            this.callParaAppli_Button1.Guid = "4177e4ee-7a34-4ee7-8b93-df0681e6bc27";
            this.callParaAppli_Button1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.callParaAppli_Button1, "callParaAppli_Button1");
            this.callParaAppli_Button1.Name = "callParaAppli_Button1";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // subParaTextBox3
            // 
            this.subParaTextBox3.F1Enable = true;
            this.subParaTextBox3.IdPara = "643";
            this.subParaTextBox3.IdSubPara = "0";
            resources.ApplyResources(this.subParaTextBox3, "subParaTextBox3");
            this.subParaTextBox3.Name = "subParaTextBox3";
            this.subParaTextBox3.ToolTipEnable = true;
            // 
            // subParaTextBox2
            // 
            this.subParaTextBox2.F1Enable = true;
            this.subParaTextBox2.IdPara = "642";
            this.subParaTextBox2.IdSubPara = "0";
            resources.ApplyResources(this.subParaTextBox2, "subParaTextBox2");
            this.subParaTextBox2.Name = "subParaTextBox2";
            this.subParaTextBox2.ToolTipEnable = true;
            // 
            // subParaTextBox1
            // 
            this.subParaTextBox1.F1Enable = true;
            this.subParaTextBox1.IdPara = "641";
            this.subParaTextBox1.IdSubPara = "0";
            resources.ApplyResources(this.subParaTextBox1, "subParaTextBox1");
            this.subParaTextBox1.Name = "subParaTextBox1";
            this.subParaTextBox1.ToolTipEnable = true;
            // 
            // speedUnit_label
            // 
            resources.ApplyResources(this.speedUnit_label, "speedUnit_label");
            this.speedUnit_label.Name = "speedUnit_label";
            // 
            // decelerationUnit_label
            // 
            resources.ApplyResources(this.decelerationUnit_label, "decelerationUnit_label");
            this.decelerationUnit_label.Name = "decelerationUnit_label";
            // 
            // accelerationUnit_label
            // 
            resources.ApplyResources(this.accelerationUnit_label, "accelerationUnit_label");
            this.accelerationUnit_label.Name = "accelerationUnit_label";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // subParaComboBox3
            // 
            this.subParaComboBox3.ComboBox.AccessibleDescription = resources.GetString("subParaComboBox3.ComboBox.AccessibleDescription");
            this.subParaComboBox3.ComboBox.AccessibleName = resources.GetString("subParaComboBox3.ComboBox.AccessibleName");
            this.subParaComboBox3.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox3.ComboBox.Anchor")));
            this.subParaComboBox3.ComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaComboBox3.ComboBox.BackgroundImage")));
            this.subParaComboBox3.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox3.ComboBox.BackgroundImageLayout")));
            this.subParaComboBox3.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox3.ComboBox.Dock")));
            this.subParaComboBox3.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox3.ComboBox.FlatStyle")));
            this.subParaComboBox3.ComboBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaComboBox3.ComboBox.Font")));
            this.subParaComboBox3.ComboBox.FormattingEnabled = true;
            this.subParaComboBox3.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox3.ComboBox.ImeMode")));
            this.subParaComboBox3.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox3.ComboBox.IntegralHeight")));
            this.subParaComboBox3.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox3.ComboBox.Location")));
            this.subParaComboBox3.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox3.ComboBox.MaxDropDownItems")));
            this.subParaComboBox3.ComboBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaComboBox3.ComboBox.MaximumSize")));
            this.subParaComboBox3.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox3.ComboBox.MaxLength")));
            this.subParaComboBox3.ComboBox.Name = "comboBox1";
            this.subParaComboBox3.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox3.ComboBox.RightToLeft")));
            this.subParaComboBox3.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox3.ComboBox.Size")));
            this.subParaComboBox3.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox3.ComboBox.TabIndex")));
            this.subParaComboBox3.F1Enable = true;
            this.subParaComboBox3.IdPara = "640";
            this.subParaComboBox3.IdSubPara = "0";
            resources.ApplyResources(this.subParaComboBox3, "subParaComboBox3");
            this.subParaComboBox3.Name = "subParaComboBox3";
            this.subParaComboBox3.ToolTipEnable = true;
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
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
            // CDx_Motor_poti
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.paraView1);
            this.Controls.Add(this.panel1);
            this.Description = "Entry mask for motor poti.";
            this.DesignedBy = "Jane Roe";
            this.DesignedFor = "CDx";
            this.Guid = new System.Guid("98fe92eb-a289-4526-91ef-622a84203338");
            this.Name = "CDx_Motor_poti";
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
