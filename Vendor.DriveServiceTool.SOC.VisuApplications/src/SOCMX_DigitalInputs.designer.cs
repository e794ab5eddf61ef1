namespace Vendor.DriveServiceTool.SOC.VisuApplications
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Vendor.DriveServiceTool.Applications;
    using Vendor.DriveServiceTool.Abstracts;
    using Vendor.DriveServiceTool.IFrame;
    using Vendor.DriveServiceTool.ParaApplications;
    using Vendor.DriveServiceTool.ParaControlLibrary;
    using Vendor.DriveServiceTool.Interfaces;
    using Vendor.DriveServiceTool.SOCTools;
    using Vendor.DriveServiceTool.SOCKernel;
    
    public class SOCMX_DigitalInputs : Vendor.DriveServiceTool.ParaApplications.SignedAppli
    {
        private IParaDevice device;
        private ITimerController ActivateAllowedTimer;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Constructor in case of a direct parameter application launch
        /// (without context menu). 
        /// </summary>
        public SOCMX_DigitalInputs()
        {
            Guid = new Guid("bb58ba76-1d67-4935-8517-765700c82240");
            Description = "Digital inputs entry mask for DR361.";
            DesignedBy = "Alex Sample";
            DesignedFor = "DR361";

            InitializeComponent();
        }

        // --------------------------------------------------------------------
        /// <summary>
        /// Constructor for existing parameter application on device.
        /// </summary>
        /// <param name="group"></param>
        public SOCMX_DigitalInputs( IDmObject group ) : base( group )
        {
            device = group.SearchBackward( typeof( Vendor.DriveServiceTool.Interfaces.IParaDevice )) as IParaDevice;

            init();
        }
        // --------------------------------------------------------------------

        public SOCMX_DigitalInputs( string[] args )
            : this( BService.Instance.Project.ChildAt( args[0] ) )
        //        Arguments [  0 ] : Link object
        {
        }

        private void init()
        {
            InitializeComponent();

            paraView1.ParentControl = this;
            this.ParaView = paraView1;
            paraView1.AfterShutDown += new IParaViewHandler( paraView1_AfterShutDown );
            GetParaSet();
            CheckDevicePart();

            ActivateAllowedTimer = BService.Instance.GetTimerController( timer_ActivateAllowedChecker, this );
            ActivateAllowedTimer.Start();
        }

        // --------------------------------------------------------------------
        #region IParaView interface
        // --------------------------------------------------------------------
        private void paraView1_AfterShutDown( IParaView view )
        {
            if ( null != ActivateAllowedTimer )
            {
                ActivateAllowedTimer.Stop();
                ActivateAllowedTimer = null;
            }
        }
        // --------------------------------------------------------------------
        #endregion	//IParaView interface
        // --------------------------------------------------------------------
        private void GetActualDevice()
        {
            device = this.LinkObject.SearchBackward( typeof( Vendor.DriveServiceTool.Interfaces.IParaDevice ) ) as Vendor.DriveServiceTool.Interfaces.IParaDevice;
        }
        // Called from init
        private void GetParaSet()
        {
            this.ParaView.ParaSet = this.LinkObject.SearchBackward( typeof( Vendor.DriveServiceTool.Interfaces.IParaSet ) ) as Vendor.DriveServiceTool.Interfaces.IParaSet;
        }
        // --------------------------------------------------------------------
        // Called from init
        private void CheckDevicePart()
        {
            // This is necessary due to bug on lates design in refactored project system see SDP2-33.
            if ( null == function3_label )
                return;

            SOCMX sm = ( device as SOCMX );

            if ( null != sm )
            {
                sm.Update_IsMasterDevice( true );

                function3_label.Text = sm.IsMasterDevice ? Resource1.DigitalInput2Text : Resource1.DigitalInput3Text;
                provided_LED3.Text = sm.IsMasterDevice ? Resource1.DigitalInput2Text : Resource1.DigitalInput3Text;
            }
            else
                BService.Instance.MessageCollection.AddError(
                    new Exception( string.Format( "Device {0} is not suitable for mask \"Device description\" ({1})", device, Guid ) ) );
        }
        // ====================================================================
        private void timer_ActivateAllowedChecker_Tick( object sender, EventArgs e )
        {
            if ( null == ActivateAllowedTimer || !ActivateAllowedTimer.Stop() )
                return;

            try
            {
            }
            finally
            {
                if ( null != ActivateAllowedTimer )
                    ActivateAllowedTimer.Start();
            }
        }
        // ====================================================================
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SOCMX_DigitalInputs));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.subParaProviderPanel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel();
            this.provided_LED3 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.provided_LED2 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.provided_LED1 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.label11 = new System.Windows.Forms.Label();
            this.subParaProviderPanel8 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel();
            this.provided_BitCheckBox10 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
            this.provided_BitCheckBox9 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
            this.provided_BitCheckBox8 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
            this.subParaFullTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.subParaOptionButton3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
            this.subParaOptionButton2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
            this.subParaOptionButton1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
            this.label10 = new System.Windows.Forms.Label();
            this.subParaComboBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.subParaComboBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.subParaComboBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.function1_label = new System.Windows.Forms.Label();
            this.function2_label = new System.Windows.Forms.Label();
            this.function3_label = new System.Windows.Forms.Label();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.subParaProviderPanel1.SuspendLayout();
            this.subParaProviderPanel8.SuspendLayout();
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
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.subParaProviderPanel1);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.subParaProviderPanel8);
            this.panel1.Controls.Add(this.subParaFullTextBox3);
            this.panel1.Controls.Add(this.subParaFullTextBox2);
            this.panel1.Controls.Add(this.subParaFullTextBox1);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.subParaOptionButton3);
            this.panel1.Controls.Add(this.subParaOptionButton2);
            this.panel1.Controls.Add(this.subParaOptionButton1);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.subParaComboBox1);
            this.panel1.Controls.Add(this.subParaComboBox2);
            this.panel1.Controls.Add(this.subParaComboBox3);
            this.panel1.Controls.Add(this.function1_label);
            this.panel1.Controls.Add(this.function2_label);
            this.panel1.Controls.Add(this.function3_label);
            this.panel1.Name = "panel1";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // subParaProviderPanel1
            // 
            this.subParaProviderPanel1.Controls.Add(this.provided_LED3);
            this.subParaProviderPanel1.Controls.Add(this.provided_LED2);
            this.subParaProviderPanel1.Controls.Add(this.provided_LED1);
            this.subParaProviderPanel1.F1Enable = true;
            this.subParaProviderPanel1.IdPara = "2328";
            this.subParaProviderPanel1.IdSubPara = "1";
            resources.ApplyResources(this.subParaProviderPanel1, "subParaProviderPanel1");
            this.subParaProviderPanel1.Name = "subParaProviderPanel1";
            this.subParaProviderPanel1.ParaId = ((uint)(2328u));
            this.subParaProviderPanel1.ParaSubId = ((uint)(1u));
            this.subParaProviderPanel1.ToolTipEnable = true;
            // 
            // provided_LED3
            // 
            resources.ApplyResources(this.provided_LED3, "provided_LED3");
            this.provided_LED3.Bit = 2;
            this.provided_LED3.Name = "provided_LED3";
            // 
            // provided_LED2
            // 
            resources.ApplyResources(this.provided_LED2, "provided_LED2");
            this.provided_LED2.Bit = 1;
            this.provided_LED2.Name = "provided_LED2";
            // 
            // provided_LED1
            // 
            resources.ApplyResources(this.provided_LED1, "provided_LED1");
            this.provided_LED1.Bit = 0;
            this.provided_LED1.Name = "provided_LED1";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // subParaProviderPanel8
            // 
            this.subParaProviderPanel8.Controls.Add(this.provided_BitCheckBox10);
            this.subParaProviderPanel8.Controls.Add(this.provided_BitCheckBox9);
            this.subParaProviderPanel8.Controls.Add(this.provided_BitCheckBox8);
            this.subParaProviderPanel8.F1Enable = true;
            this.subParaProviderPanel8.IdPara = "2329";
            this.subParaProviderPanel8.IdSubPara = "0";
            resources.ApplyResources(this.subParaProviderPanel8, "subParaProviderPanel8");
            this.subParaProviderPanel8.Name = "subParaProviderPanel8";
            this.subParaProviderPanel8.ParaId = ((uint)(2329u));
            this.subParaProviderPanel8.ParaSubId = ((uint)(0u));
            this.subParaProviderPanel8.Timer_ms = 3000;
            this.subParaProviderPanel8.ToolTipEnable = true;
            // 
            // provided_BitCheckBox10
            // 
            this.provided_BitCheckBox10.Bit = 2;
            resources.ApplyResources(this.provided_BitCheckBox10, "provided_BitCheckBox10");
            this.provided_BitCheckBox10.Name = "provided_BitCheckBox10";
            // 
            // provided_BitCheckBox9
            // 
            this.provided_BitCheckBox9.Bit = 1;
            resources.ApplyResources(this.provided_BitCheckBox9, "provided_BitCheckBox9");
            this.provided_BitCheckBox9.Name = "provided_BitCheckBox9";
            // 
            // provided_BitCheckBox8
            // 
            resources.ApplyResources(this.provided_BitCheckBox8, "provided_BitCheckBox8");
            this.provided_BitCheckBox8.Name = "provided_BitCheckBox8";
            // 
            // subParaFullTextBox3
            // 
            this.subParaFullTextBox3.F1Enable = true;
            this.subParaFullTextBox3.IdPara = "2329";
            this.subParaFullTextBox3.IdSubPara = "3";
            this.subParaFullTextBox3.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox3, "subParaFullTextBox3");
            this.subParaFullTextBox3.Name = "subParaFullTextBox3";
            this.subParaFullTextBox3.ParameterChangesDetectionEnabled = true;
            // 
            // 
            // 
            this.subParaFullTextBox3.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox3.TextBox.Dock")));
            this.subParaFullTextBox3.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox3.TextBox.Location")));
            this.subParaFullTextBox3.TextBox.Name = "textBox1";
            this.subParaFullTextBox3.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox3.TextBox.Size")));
            this.subParaFullTextBox3.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox3.TextBox.TabIndex")));
            this.subParaFullTextBox3.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox3.TextBox.TextAlign")));
            this.subParaFullTextBox3.Timer_Enabled = false;
            this.subParaFullTextBox3.ToolTipEnable = true;
            // 
            // subParaFullTextBox2
            // 
            this.subParaFullTextBox2.F1Enable = true;
            this.subParaFullTextBox2.IdPara = "2329";
            this.subParaFullTextBox2.IdSubPara = "2";
            this.subParaFullTextBox2.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox2, "subParaFullTextBox2");
            this.subParaFullTextBox2.Name = "subParaFullTextBox2";
            this.subParaFullTextBox2.ParameterChangesDetectionEnabled = true;
            // 
            // 
            // 
            this.subParaFullTextBox2.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox2.TextBox.Dock")));
            this.subParaFullTextBox2.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox2.TextBox.Location")));
            this.subParaFullTextBox2.TextBox.Name = "textBox1";
            this.subParaFullTextBox2.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox2.TextBox.Size")));
            this.subParaFullTextBox2.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox2.TextBox.TabIndex")));
            this.subParaFullTextBox2.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox2.TextBox.TextAlign")));
            this.subParaFullTextBox2.Timer_Enabled = false;
            this.subParaFullTextBox2.ToolTipEnable = true;
            // 
            // subParaFullTextBox1
            // 
            this.subParaFullTextBox1.F1Enable = true;
            this.subParaFullTextBox1.IdPara = "2329";
            this.subParaFullTextBox1.IdSubPara = "1";
            this.subParaFullTextBox1.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox1, "subParaFullTextBox1");
            this.subParaFullTextBox1.Name = "subParaFullTextBox1";
            this.subParaFullTextBox1.ParameterChangesDetectionEnabled = true;
            // 
            // 
            // 
            this.subParaFullTextBox1.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox1.TextBox.Dock")));
            this.subParaFullTextBox1.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox1.TextBox.Location")));
            this.subParaFullTextBox1.TextBox.Name = "textBox1";
            this.subParaFullTextBox1.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox1.TextBox.Size")));
            this.subParaFullTextBox1.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox1.TextBox.TabIndex")));
            this.subParaFullTextBox1.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox1.TextBox.TextAlign")));
            this.subParaFullTextBox1.Timer_Enabled = false;
            this.subParaFullTextBox1.ToolTipEnable = true;
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // subParaOptionButton3
            // 
            this.subParaOptionButton3.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.subParaOptionButton3.F1Enable = true;
            this.subParaOptionButton3.IdPara = "2329";
            this.subParaOptionButton3.IdSubPara = "6";
            resources.ApplyResources(this.subParaOptionButton3, "subParaOptionButton3");
            this.subParaOptionButton3.Name = "subParaOptionButton3";
            this.subParaOptionButton3.Timer_ms = 500;
            this.subParaOptionButton3.ToolTipEnable = true;
            // 
            // subParaOptionButton2
            // 
            this.subParaOptionButton2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.subParaOptionButton2.F1Enable = true;
            this.subParaOptionButton2.IdPara = "2329";
            this.subParaOptionButton2.IdSubPara = "5";
            resources.ApplyResources(this.subParaOptionButton2, "subParaOptionButton2");
            this.subParaOptionButton2.Name = "subParaOptionButton2";
            this.subParaOptionButton2.Timer_ms = 500;
            this.subParaOptionButton2.ToolTipEnable = true;
            // 
            // subParaOptionButton1
            // 
            this.subParaOptionButton1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.subParaOptionButton1.F1Enable = true;
            this.subParaOptionButton1.IdPara = "2329";
            this.subParaOptionButton1.IdSubPara = "4";
            resources.ApplyResources(this.subParaOptionButton1, "subParaOptionButton1");
            this.subParaOptionButton1.Name = "subParaOptionButton1";
            this.subParaOptionButton1.Timer_ms = 500;
            this.subParaOptionButton1.ToolTipEnable = true;
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // subParaComboBox1
            // 
            resources.ApplyResources(this.subParaComboBox1, "subParaComboBox1");
            // 
            // 
            // 
            this.subParaComboBox1.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox1.ComboBox.Dock")));
            this.subParaComboBox1.ComboBox.FormattingEnabled = true;
            this.subParaComboBox1.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox1.ComboBox.Location")));
            this.subParaComboBox1.ComboBox.Name = "comboBox1";
            this.subParaComboBox1.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox1.ComboBox.Size")));
            this.subParaComboBox1.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox1.ComboBox.TabIndex")));
            this.subParaComboBox1.F1Enable = true;
            this.subParaComboBox1.IdPara = "2329";
            this.subParaComboBox1.IdSubPara = "4";
            this.subParaComboBox1.IsAutoTestModeActive = false;
            this.subParaComboBox1.Name = "subParaComboBox1";
            this.subParaComboBox1.ToolTipEnable = true;
            // 
            // subParaComboBox2
            // 
            resources.ApplyResources(this.subParaComboBox2, "subParaComboBox2");
            // 
            // 
            // 
            this.subParaComboBox2.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox2.ComboBox.Dock")));
            this.subParaComboBox2.ComboBox.FormattingEnabled = true;
            this.subParaComboBox2.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox2.ComboBox.Location")));
            this.subParaComboBox2.ComboBox.Name = "comboBox1";
            this.subParaComboBox2.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox2.ComboBox.Size")));
            this.subParaComboBox2.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox2.ComboBox.TabIndex")));
            this.subParaComboBox2.F1Enable = true;
            this.subParaComboBox2.IdPara = "2329";
            this.subParaComboBox2.IdSubPara = "5";
            this.subParaComboBox2.IsAutoTestModeActive = false;
            this.subParaComboBox2.Name = "subParaComboBox2";
            this.subParaComboBox2.ToolTipEnable = true;
            // 
            // subParaComboBox3
            // 
            resources.ApplyResources(this.subParaComboBox3, "subParaComboBox3");
            // 
            // 
            // 
            this.subParaComboBox3.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox3.ComboBox.Dock")));
            this.subParaComboBox3.ComboBox.FormattingEnabled = true;
            this.subParaComboBox3.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox3.ComboBox.Location")));
            this.subParaComboBox3.ComboBox.Name = "comboBox1";
            this.subParaComboBox3.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox3.ComboBox.Size")));
            this.subParaComboBox3.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox3.ComboBox.TabIndex")));
            this.subParaComboBox3.F1Enable = true;
            this.subParaComboBox3.IdPara = "2329";
            this.subParaComboBox3.IdSubPara = "6";
            this.subParaComboBox3.IsAutoTestModeActive = false;
            this.subParaComboBox3.Name = "subParaComboBox3";
            this.subParaComboBox3.ToolTipEnable = true;
            // 
            // function1_label
            // 
            resources.ApplyResources(this.function1_label, "function1_label");
            this.function1_label.Name = "function1_label";
            // 
            // function2_label
            // 
            resources.ApplyResources(this.function2_label, "function2_label");
            this.function2_label.Name = "function2_label";
            // 
            // function3_label
            // 
            resources.ApplyResources(this.function3_label, "function3_label");
            this.function3_label.Name = "function3_label";
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // SOCMX_DigitalInputs
            // 
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Digital inputs entry mask for DR361.";
            this.DesignedBy = "Alex Sample";
            this.DesignedFor = "DR361";
            this.Guid = new System.Guid("bb58ba76-1d67-4935-8517-765700c82240");
            this.Name = "SOCMX_DigitalInputs";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.subParaProviderPanel1.ResumeLayout(false);
            this.subParaProviderPanel8.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion
        private ParaView paraView1;
        private Panel panel1;
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        private Label label1;
        private SubParaProviderPanel subParaProviderPanel1;
        private Provided_LED provided_LED3;
        private Provided_LED provided_LED2;
        private Provided_LED provided_LED1;
        private Label label11;
        private SubParaProviderPanel subParaProviderPanel8;
        private Provided_BitCheckBox provided_BitCheckBox10;
        private Provided_BitCheckBox provided_BitCheckBox9;
        private Provided_BitCheckBox provided_BitCheckBox8;
        private SubParaFullTextBox subParaFullTextBox3;
        private SubParaFullTextBox subParaFullTextBox2;
        private SubParaFullTextBox subParaFullTextBox1;
        private Label label12;
        private SubParaOptionButton subParaOptionButton3;
        private SubParaOptionButton subParaOptionButton2;
        private SubParaOptionButton subParaOptionButton1;
        private Label label10;
        private SubParaComboBox subParaComboBox1;
        private SubParaComboBox subParaComboBox2;
        private SubParaComboBox subParaComboBox3;
        private Label function1_label;
        private Label function2_label;
        private Label function3_label;
    }
}
