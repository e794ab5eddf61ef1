/*
 * Builds an entry mask for virtual inputs: a designer-built panel holds two option buttons and two
 * combo boxes bound to parameter ids 222 and 223, plus four owner-drawn buttons each set up with
 * its own Guid. The runtime constructors call init, which builds the controls, sets paraView1 as
 * the ParaView, finds the nearest device back along the link chain and that device's first
 * parameter set, and starts a one-second check timer through a timer controller. Each tick stops
 * the controller, runs its action and restarts it. Once the view shuts down, the controller is
 * stopped and released, so ticks no longer restart it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.KernelTools;

using C1.Win.C1FlexGrid;

namespace Vendor.DriveServiceTool.clineDevice
{
    public class CDx_VirtualInputs : SignedAppli
    {
        /// <summary>
        /// Filled by GetActualDevice during init, and read by GetParaSet right after.
        /// </summary>
        IParaDevice device = null;
        IParaSet paraSet = null;

        /// <summary>
        /// Wraps timer_ActivateAllowedChecker. The tick handler and the shutdown handler both test
        /// it for null, so setting it to null ends the tick cycle.
        /// </summary>
        ITimerController ActivateAllowedTimer = null;

        public CDx_VirtualInputs()
        {
            // Specifies the UID of the visualisation.
            this.Guid = new System.Guid("e59407ea-4c54-4ad5-a493-8a0f12bae6f8");

            // Specifies the description as is shown in the visportal. (the visualisation itself)
            this.Description = "Entry mask for virtual inputs";

            //Designed by, DesignedFor
            DesignedBy = "Jan Beispiel";
            DesignedFor = "CDx";
            

            // Only builds the controls: no device lookup, no ParaView assignment and no timer
            // controller, so this instance stays unlinked.
            InitializeComponent();
        }

        // der normale Konstruktor
        public CDx_VirtualInputs(IDmObject group)
            : base(group)
        {
            //!!! initialisieren auf keinen Fall vergessen
            init();
        }



        //Datenbank indiziert
        public CDx_VirtualInputs(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }


        /// <summary>
        /// Order matters here: the controls must exist before paraView1 is used, and the device
        /// must be found before its parameter set is searched.
        /// </summary>
        private void init()
        {
            InitializeComponent();

            // diesem Visualisierungsprogramm eine virtuelle Seite zuweisen
            // so kann das Visualisierungsprogramm Parametrierfelder enthalten
            ParaView = paraView1;
            paraView1.ParentControl = this;

            paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);

            // aktuelles Device holen
            GetActualDevice();
            // Must follow GetActualDevice, because it searches below the device found there.
            GetParaSet();

            // Checker für ActivateAllowed
            // Er wird sofort gestartet, so dass man ActivateAllowed und
            // den Timerzustand an einem Fleck hat.
            ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            // Starting it here keeps the check state and the timer state in one place from the
            // outset.
            ActivateAllowedTimer.Start();            
        }


        /// <summary>
        /// Runs when the view shuts down. Stopping the timer and then nulling the field makes any
        /// tick that still arrives return early at the null test.
        /// </summary>
        void paraView1_AfterShutDown(IParaView view)
        {
            // Den Timer unbedingt anhalten!, sonst stürzt die NiMask-Anwendung
            // im Hintergrund ab
            if (ActivateAllowedTimer != null)
            {
                ActivateAllowedTimer.Stop();

                // Der TimerController gehört mir, also muss ich ihn
                // auch freigeben.
                // Gehört der Timercontroller der zentralen Verwaltung im BService, muss
                // ich ihn hier frei lassen.
                ActivateAllowedTimer = null;
            }
        }

        private void GetActualDevice()
        {
            device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        private void GetParaSet()
        {
            // es wird immer der erste ParaSet zurückgegeben
            paraSet = device.SearchFirst(typeof(IParaSet)) as IParaSet;
        }


        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            // der Tick wird angehalten
            if (ActivateAllowedTimer == null || !ActivateAllowedTimer.Stop())
            {
                // Returns without restarting, so a controller that is gone or refuses to stop ends
                // the cycle.
                return;
            }

            // die Tickaktion
            try
            {
            }
            finally
            {
                // Timer wieder starten
                if (ActivateAllowedTimer != null)
                {
                    // Restarting inside finally keeps the checking going even if the tick action
                    // throws.
                    ActivateAllowedTimer.Start();
                }
            }
        }

        #region Component Designer generated code
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            // components owns timer_ActivateAllowedChecker, because the timer was created with
            // this container, so disposing it here also disposes the timer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CDx_VirtualInputs));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.subParaOptionButton2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
            this.subParaOptionButton1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
            this.callParaAppli_OwnDrawButton5 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.callParaAppli_OwnDrawButton4 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.callParaAppli_OwnDrawButton3 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.callParaAppli_OwnDrawButton1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.label12 = new System.Windows.Forms.Label();
            this.subParaComboBox10 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.subParaComboBox11 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // paraView1
            // 
            this.paraView1.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.Name = "paraView1";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.subParaOptionButton2);
            this.panel1.Controls.Add(this.subParaOptionButton1);
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton5);
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton4);
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton3);
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton1);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.subParaComboBox10);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.subParaComboBox11);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Name = "panel1";
            // 
            // subParaOptionButton2
            // 
            this.subParaOptionButton2.BackColor = System.Drawing.SystemColors.Control;
            this.subParaOptionButton2.F1Enable = true;
            this.subParaOptionButton2.IdPara = "223";
            this.subParaOptionButton2.IdSubPara = "0";
            resources.ApplyResources(this.subParaOptionButton2, "subParaOptionButton2");
            this.subParaOptionButton2.Name = "subParaOptionButton2";
            this.subParaOptionButton2.ToolTipControls = new System.Windows.Forms.Control[] {
		this.subParaOptionButton2};
            this.subParaOptionButton2.ToolTipEnable = true;
            // 
            // subParaOptionButton1
            // 
            this.subParaOptionButton1.BackColor = System.Drawing.SystemColors.Control;
            this.subParaOptionButton1.F1Enable = true;
            this.subParaOptionButton1.IdPara = "222";
            this.subParaOptionButton1.IdSubPara = "0";
            resources.ApplyResources(this.subParaOptionButton1, "subParaOptionButton1");
            this.subParaOptionButton1.Name = "subParaOptionButton1";
            this.subParaOptionButton1.ToolTipControls = new System.Windows.Forms.Control[] {
		this.subParaOptionButton1};
            this.subParaOptionButton1.ToolTipEnable = true;
            // 
            // callParaAppli_OwnDrawButton5
            // 
            this.callParaAppli_OwnDrawButton5.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Raise;
            this.callParaAppli_OwnDrawButton5.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton5.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton5.ButtonImage = null;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton5, "callParaAppli_OwnDrawButton5");
            this.callParaAppli_OwnDrawButton5.FocusColor = System.Drawing.Color.Empty;
            this.callParaAppli_OwnDrawButton5.GlowingColor = System.Drawing.Color.Aqua;
            this.callParaAppli_OwnDrawButton5.Guid = "b18eb4f5-da6e-40a8-a673-6947c0299c24";
            this.callParaAppli_OwnDrawButton5.ImagePosition = new System.Drawing.Point(0, 0);
            this.callParaAppli_OwnDrawButton5.LightEdgeColor = System.Drawing.Color.White;
            this.callParaAppli_OwnDrawButton5.Name = "callParaAppli_OwnDrawButton5";
            this.callParaAppli_OwnDrawButton5.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton5.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton5.TextPosition = new System.Drawing.Point(9, 9);
            // 
            // callParaAppli_OwnDrawButton4
            // 
            this.callParaAppli_OwnDrawButton4.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Raise;
            this.callParaAppli_OwnDrawButton4.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton4.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton4.ButtonImage = null;
            this.callParaAppli_OwnDrawButton4.FocusColor = System.Drawing.Color.Empty;
            this.callParaAppli_OwnDrawButton4.GlowingColor = System.Drawing.Color.Aqua;
            this.callParaAppli_OwnDrawButton4.Guid = "989b1360-72e6-41b1-9e94-ff018ca51834";
            this.callParaAppli_OwnDrawButton4.ImagePosition = new System.Drawing.Point(0, 0);
            this.callParaAppli_OwnDrawButton4.LightEdgeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton4, "callParaAppli_OwnDrawButton4");
            this.callParaAppli_OwnDrawButton4.Name = "callParaAppli_OwnDrawButton4";
            this.callParaAppli_OwnDrawButton4.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton4.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton4.TextPosition = new System.Drawing.Point(9, 9);
            // 
            // callParaAppli_OwnDrawButton3
            // 
            this.callParaAppli_OwnDrawButton3.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Raise;
            this.callParaAppli_OwnDrawButton3.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton3.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton3.ButtonImage = null;
            this.callParaAppli_OwnDrawButton3.FocusColor = System.Drawing.Color.Empty;
            this.callParaAppli_OwnDrawButton3.GlowingColor = System.Drawing.Color.Aqua;
            this.callParaAppli_OwnDrawButton3.Guid = "4177e4ee-7a34-4ee7-8b93-df0681e6bc27";
            this.callParaAppli_OwnDrawButton3.ImagePosition = new System.Drawing.Point(0, 0);
            this.callParaAppli_OwnDrawButton3.LightEdgeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton3, "callParaAppli_OwnDrawButton3");
            this.callParaAppli_OwnDrawButton3.Name = "callParaAppli_OwnDrawButton3";
            this.callParaAppli_OwnDrawButton3.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton3.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton3.TextPosition = new System.Drawing.Point(9, 9);
            // 
            // callParaAppli_OwnDrawButton1
            // 
            this.callParaAppli_OwnDrawButton1.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Raise;
            this.callParaAppli_OwnDrawButton1.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton1.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton1.ButtonImage = null;
            this.callParaAppli_OwnDrawButton1.FocusColor = System.Drawing.Color.Empty;
            this.callParaAppli_OwnDrawButton1.GlowingColor = System.Drawing.Color.Aqua;
            this.callParaAppli_OwnDrawButton1.Guid = "a2475c33-19bf-4ccf-862a-20ec725bf307";
            this.callParaAppli_OwnDrawButton1.ImagePosition = new System.Drawing.Point(0, 0);
            this.callParaAppli_OwnDrawButton1.LightEdgeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton1, "callParaAppli_OwnDrawButton1");
            this.callParaAppli_OwnDrawButton1.Name = "callParaAppli_OwnDrawButton1";
            this.callParaAppli_OwnDrawButton1.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton1.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton1.TextPosition = new System.Drawing.Point(9, 9);
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // subParaComboBox10
            // 
            // 
            // subParaComboBox10.ComboBox
            // 
            this.subParaComboBox10.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox10.ComboBox.Dock")));
            this.subParaComboBox10.ComboBox.FormattingEnabled = true;
            this.subParaComboBox10.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox10.ComboBox.Location")));
            this.subParaComboBox10.ComboBox.Name = "comboBox1";
            this.subParaComboBox10.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox10.ComboBox.Size")));
            this.subParaComboBox10.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox10.ComboBox.TabIndex")));
            this.subParaComboBox10.F1Enable = true;
            this.subParaComboBox10.IdPara = "223";
            this.subParaComboBox10.IdSubPara = "0";
            resources.ApplyResources(this.subParaComboBox10, "subParaComboBox10");
            this.subParaComboBox10.Name = "subParaComboBox10";
            this.subParaComboBox10.ToolTipControls = new System.Windows.Forms.Control[] {
		this.subParaComboBox10,
		this.subParaComboBox10.ComboBox};
            this.subParaComboBox10.ToolTipEnable = true;
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // subParaComboBox11
            // 
            // 
            // subParaComboBox11.ComboBox
            // 
            this.subParaComboBox11.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox11.ComboBox.Dock")));
            this.subParaComboBox11.ComboBox.FormattingEnabled = true;
            this.subParaComboBox11.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox11.ComboBox.Location")));
            this.subParaComboBox11.ComboBox.Name = "comboBox1";
            this.subParaComboBox11.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox11.ComboBox.Size")));
            this.subParaComboBox11.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox11.ComboBox.TabIndex")));
            this.subParaComboBox11.F1Enable = true;
            this.subParaComboBox11.IdPara = "222";
            this.subParaComboBox11.IdSubPara = "0";
            resources.ApplyResources(this.subParaComboBox11, "subParaComboBox11");
            this.subParaComboBox11.Name = "subParaComboBox11";
            this.subParaComboBox11.ToolTipControls = new System.Windows.Forms.Control[] {
		this.subParaComboBox11,
		this.subParaComboBox11.ComboBox};
            this.subParaComboBox11.ToolTipEnable = true;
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
            // CDx_VirtualInputs
            // 
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Entry mask for virtual inputs";
            DesignedBy = "Jan Beispiel";
            DesignedFor = "CDx";
            this.Guid = new System.Guid("e59407ea-4c54-4ad5-a493-8a0f12bae6f8");
            this.Name = "CDx_VirtualInputs";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Interval is 1000 ms, and its Tick is wired to timer_ActivateAllowedChecker_Tick.
        /// </summary>
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        private System.Windows.Forms.Label label12;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox10;
        private System.Windows.Forms.Label label13;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox11;
        private System.Windows.Forms.Label label14;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton5;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton4;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton3;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton1;
        /// <summary>
        /// subParaOptionButton2 shares IdPara 223 with subParaComboBox10, and subParaOptionButton1
        /// shares 222 with subParaComboBox11, each with IdSubPara 0.
        /// </summary>
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton subParaOptionButton2;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton subParaOptionButton1;
        #endregion //Component Designer generated code

        

    }
}
