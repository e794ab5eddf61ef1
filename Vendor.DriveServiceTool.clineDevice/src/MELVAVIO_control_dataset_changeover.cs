using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.GeneralRessources;

namespace Vendor.DriveServiceTool.clineDevice
{
    /// <summary>
    /// Summary description for Dataset changeover
    /// </summary>
    public class MELVAVIO_control_dataset_changeover : SignedAppli
    {
        private IParaDevice device = null;
        private IParaSet paraSet = null;
        private ITimerController ActivateAllowedTimer;
        int oldFunctionSelector;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ParaView paraView1;
        private Panel panel1;
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        private SubParaFullTextBox subParaFullTextBox1;
        private SubParaComboBox subParaComboBox2;
        private Label label5;
        private Label label4;
        private Label label14;

        /// <summary>
        /// main constructor
        /// </summary>
        public MELVAVIO_control_dataset_changeover()
            : base()
        {
            this.Guid = new System.Guid("3fc253b5-b10f-4d4b-b0e9-606cec0f723c");
            this.Description = "Dataset changeover mask for MELVAVIO.";
            DesignedBy = "Jordan Example";
            DesignedFor = "MELVAVIO";
            // This constructor does not call init. No device is looked up and the timer is never
            // started.
            InitializeComponent();
        }
        /// <summary>
        /// constructor with a group
        /// </summary>
        /// <param name="group">the actual group</param>
        public MELVAVIO_control_dataset_changeover(IDmObject group)
            : base(group)
        {
            // init runs InitializeComponent itself, so base(group) must not be followed by a
            // second call.
            init();
        }
        /// <summary>
        /// constructor with an array of arguments
        /// </summary>
        /// <param name="args">the arguments</param>
        public MELVAVIO_control_dataset_changeover(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }





        /// <summary>
        /// Clean up any resources being used.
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
            // The timer is owned by components, so disposing it here also releases the timer.
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MELVAVIO_control_dataset_changeover));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.subParaFullTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaComboBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // paraView1
            // 
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.HelpFileLink = null;
            this.paraView1.LinkObject = ((Vendor.DriveServiceTool.Interfaces.IDmObject)(resources.GetObject("paraView1.LinkObject")));
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.Name = "paraView1";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.subParaFullTextBox1);
            this.panel1.Controls.Add(this.subParaComboBox2);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Name = "panel1";
            // 
            // subParaFullTextBox1
            // 
            this.subParaFullTextBox1.AutoArrange = false;
            this.subParaFullTextBox1.F1Enable = true;
            this.subParaFullTextBox1.IdPara = "652";
            this.subParaFullTextBox1.IdSubPara = "0";
            resources.ApplyResources(this.subParaFullTextBox1, "subParaFullTextBox1");
            this.subParaFullTextBox1.Name = "subParaFullTextBox1";
            this.subParaFullTextBox1.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox1.TextBox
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
            // subParaComboBox2
            // 
            // 
            // subParaComboBox2.ComboBox
            // 
            this.subParaComboBox2.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox2.ComboBox.Dock")));
            this.subParaComboBox2.ComboBox.FormattingEnabled = true;
            this.subParaComboBox2.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox2.ComboBox.Location")));
            this.subParaComboBox2.ComboBox.Name = "comboBox1";
            this.subParaComboBox2.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox2.ComboBox.Size")));
            this.subParaComboBox2.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox2.ComboBox.TabIndex")));
            this.subParaComboBox2.F1Enable = true;
            this.subParaComboBox2.IdPara = "651";
            this.subParaComboBox2.IdSubPara = "0";
            resources.ApplyResources(this.subParaComboBox2, "subParaComboBox2");
            this.subParaComboBox2.Name = "subParaComboBox2";
            this.subParaComboBox2.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaComboBox2,
        this.subParaComboBox2.ComboBox};
            this.subParaComboBox2.ToolTipEnable = true;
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
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // MELVAVIO_control_dataset_changeover
            // 
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Dataset changeover mask for MELVAVIO.";
            this.DesignedBy = "Jordan Example";
            this.DesignedFor = "MELVAVIO";
            this.Guid = new System.Guid("3fc253b5-b10f-4d4b-b0e9-606cec0f723c");
            this.Name = "MELVAVIO_control_dataset_changeover";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #region init and event handler
        /// <summary>
        /// initialize function
        /// </summary>
        private void init()
        {
            InitializeComponent();

            ParaView = paraView1;
            paraView1.ParentControl = this;
            // Shutdown is the only place polling is stopped for good.
            paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);
            // Order matters. GetParaSet dereferences device, so device must be found first. A link
            // object with no IParaDevice above it makes init throw.
            GetActualDevice();
            GetParaSet();

            // Lastline formatting of Units //
            CDx_clineObject.InitiateUnits();

            // -1 is never a CDSSL_option value (they start at 0). The first tick therefore always
            // sees a change and sets the text box state.
            oldFunctionSelector = -1;
            // The designer timer is driven through the controller. All start and stop calls go
            // through ActivateAllowedTimer, never the raw timer.
            ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();
        }

        private void paraView1_AfterShutDown(IParaView view)
        {
            if (null != ActivateAllowedTimer)
            {
                // Nulling after Stop tells any tick already queued to return early.
                ActivateAllowedTimer.Stop();
                ActivateAllowedTimer = null;
            }
        }
        #endregion

        #region utility code
        /// <summary>
        /// Gets the actual device
        /// </summary>
        private void GetActualDevice()
        {
            // Walks up from LinkObject. device is null if no IParaDevice is found.
            device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }
        /// <summary>
        /// Gets the actual paraset
        /// </summary>
        private void GetParaSet()
        {
            // Takes the first IParaSet under the device. All parameter reads come from it.
            paraSet = device.SearchFirst(typeof(IParaSet)) as IParaSet;
        }

        /// <summary>
        /// Check and enable/disable changeover Text Box
        /// </summary>
        private void CheckFunctionSelector()
        {
            // Reads parameter 651, the same one the combo box edits (IdPara "651"). The text box
            // edits 652, listed as SLIM.
            int functionSelector = System.Convert.ToInt32(paraSet.Parameter((uint)ParameterList.CDSSL)[0].AsInt);
            // Enabled is only written when the selector value changes. Between changes, the user's
            // state on the text box is left alone.
            if (functionSelector != oldFunctionSelector)
            {
                // By enum order SLIM is 1 and SLABS is 7. Reordering or inserting members changes
                // which device values enable the field.
                if (functionSelector == (int)CDSSL_option.SLIM || functionSelector == (int)CDSSL_option.SLABS)
                {
                    subParaFullTextBox1.Enabled = true;
                }
                else
                {
                    subParaFullTextBox1.Enabled = false;
                }
                oldFunctionSelector = functionSelector;
            }
        }

        /// <summary>
        /// handles the Tick event of the timer_ActivateAllowedChecker object
        /// </summary>
        /// <param name="sender">the sender of the event</param>
        /// <param name="e">the event arguments</param>
        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            // Stop() is called first so the check never runs re-entrantly. A tick is skipped
            // entirely once shutdown has cleared the controller, or when Stop() returns false.
            if (null == ActivateAllowedTimer || !ActivateAllowedTimer.Stop())
                return;
            try
            {
                CheckFunctionSelector();
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
            finally
            {
                // Restart only if the view did not shut down during the check. Shutdown nulls the
                // field, so polling stays stopped for good.
                if (null != ActivateAllowedTimer)
                    ActivateAllowedTimer.Start();
            }
        }
        #endregion

        #region Enums
        /// <summary>
        /// ParameterList
        /// </summary>
        public enum ParameterList
        {
            /// <summary>
            /// Definition of function selector.
            /// </summary>
            CDSSL = 651,
            /// <summary>
            /// Definition of the slim term.
            /// </summary>
            SLIM = 652,
        }

        /// <summary>
        /// CDSSL_option
        /// </summary>
        public enum CDSSL_option
        {
            /// <summary>
            /// of - State off, using of the time switch, controlled via d/o1
            /// </summary>
            OFF,
            /// <summary>
            /// slim - Choice of drive record 0 ... 3, using of Slim, Term, Rot
            /// </summary>
            SLIM,
            /// <summary>
            /// term - Choice of drive record 0 ... 3, using of Slim, Term, Rot
            /// </summary>
            TERM,
            /// <summary>
            /// rot - Choice of drive record 0 ... 3, using of Slim, Term, Rot
            /// </summary>
            ROT,
            /// <summary>
            /// sio- Choice of drive record 0 ... 3
            /// </summary>
            SIO,
            /// <summary>
            /// can- Choice of drive record 0 ... 3
            /// </summary>
            CAN,
            /// <summary>
            /// optn- Choice of drive record 0 ... 3
            /// </summary>
            OPTN,
            /// <summary>
            /// slabs- Choice of drive record 0 ... 3, using of Slabs, Par
            /// </summary>
            SLABS,
            /// <summary>
            /// par- Choice of drive record 0 ... 3, using of Slabs, Par
            /// </summary>
            PARAM,
            /// <summary>
            /// accn- Closed architecture for crane applications, source selection APC/ACC
            /// </summary>
            ACCN,
            /// <summary>
            /// apcn- Closed architecture for crane applications, source selection APC/ACC
            /// </summary>
            APCN,
            /// <summary>
            /// accn2- Closed architecture for crane applications, source selection APC/ACC
            /// </summary>
            ACCN2,
            /// <summary>
            /// apcn2- Closed architecture for crane applications, source selection APC/ACC
            /// </summary>
            APCN2,
           }
        #endregion
    }
}
