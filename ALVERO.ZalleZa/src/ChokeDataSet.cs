/*
 * Hosts a parameter view and a panel holding a choke control, and hands that control the parameter
 * set together with the SmartEnergy device found above the linked object. The group constructor
 * builds the controls, wires the view to this page, looks up the device and then runs Init. The
 * args constructor resolves a project child from its first argument and delegates to the group
 * constructor.
 */
using System;
using System.Windows.Forms;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.SE.ZalleZa.Comissioning.UserControls;
using Vendor.DriveServiceTool.SmartEnergyKernel;

namespace Vendor.DriveServiceTool.SE.ZalleZa
{
    public class ChokeDataSet : SignedAppli
    {
        private SmartEnergy _device;

        private System.ComponentModel.IContainer components;
        private ParaView paraView1;
        private Panel panel1;
        private Timer timer_ActivateAllowedChecker;
        private Choke choke1;

        public ChokeDataSet()
        {
            InitializeComponent();
        }

        public ChokeDataSet(IDmObject group)
            : base(group)
        {
            InitializeComponent();

            ParaView = this.paraView1;
            this.paraView1.ParentControl = this;

            // The device lookup must come before Init, because Init passes _device on to the choke
            // control.
            GetActualDevice();
            Init();
        }

        /// <summary>
        /// args must hold at least one element, or indexing args[0] throws before the group
        /// constructor runs.
        /// </summary>
        public ChokeDataSet(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }

        private void Init()
        {
            ParaView = this.paraView1;
            this.paraView1.ParentControl = this;

            this.choke1.Init(this.ParaView.ParaSet, _device);
        }

        private void GetActualDevice()
        {
            // Walks back from the linked object to an IParaDevice; the as cast leaves _device null
            // when that device is not a SmartEnergy.
            _device = this.LinkObject.SearchBackward(typeof(IParaDevice)) as SmartEnergy;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region COMPONETSN
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChokeDataSet));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.choke1 = new Vendor.DriveServiceTool.SE.ZalleZa.Comissioning.UserControls.Choke();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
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
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.choke1);
            this.panel1.Name = "panel1";
            // 
            // choke1
            // 
            resources.ApplyResources(this.choke1, "choke1");
            this.choke1.Name = "choke1";
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            // 
            // ChokeDataSet
            // 
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Inductor";
            this.DesignedBy = "Alex Example";
            this.DesignedFor = "SmartEnergy";
            this.Guid = new System.Guid("92a68869-63df-400d-957a-6143476274f5");
            resources.ApplyResources(this, "$this");
            this.Name = "ChokeDataSet";
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
