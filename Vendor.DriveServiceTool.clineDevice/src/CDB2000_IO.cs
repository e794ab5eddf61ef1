/*
 * Builds a WinForms mask with a parameter view and a panel of five application-launch buttons,
 * then ties it to a device found in the project tree. The object-link constructor calls init,
 * which creates the controls, hands paraView1 to the base as its ParaView, and then resolves the
 * device and its parameter set in that order.
 */
namespace Vendor.DriveServiceTool.clineDevice
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Vendor.DriveServiceTool.Abstracts;
    using Vendor.DriveServiceTool.AFrame;
    using Vendor.DriveServiceTool.Interfaces;
    using Vendor.DriveServiceTool.ParaApplications;
    using Vendor.DriveServiceTool.ParaControlBasics;
    using Vendor.DriveServiceTool.ParaControlLibrary;

    public class CDB2000_IO : SignedAppli
    {
        private IContainer components;
        private IParaDevice device;
        private IParaSet paraSet;
        private CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton1;
        private CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton2;
        private CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton4;
        private CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton6;
        private CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton7;
        private ParaView paraView1;
        private Panel panel1;

        /// <summary>
        /// Builds the controls only and never resolves a device or parameter set, so device and
        /// paraSet stay null.
        /// </summary>
        public CDB2000_IO()
        {
            this.Guid = new Guid("e30506fd-14c9-4480-8dd8-f5d7b3628407");
            this.Description = "I/O mask for CDB2000.";
            this.DesignedBy = "Jane Doe";
            this.DesignedFor = "CDB2000";
            this.InitializeComponent();
        }

        public CDB2000_IO(IDmObject group)
            : base(group)
        {
            this.init();
        }

        /// <summary>
        /// args[0] picks the linked object through the project's ChildAt, and an empty array throws
        /// IndexOutOfRangeException before any control exists.
        /// </summary>
        public CDB2000_IO(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }

        private void GetActualDevice()
        {
            // If nothing ahead of the link object is an IParaDevice, the cast leaves device null.
            this.device = base.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        private void GetParaSet()
        {
            this.paraSet = this.device.SearchFirst(typeof(IParaSet)) as IParaSet;
        }

        private void init()
        {
            this.InitializeComponent();
            this.ParaView = this.paraView1;
            this.paraView1.ParentControl = this;
            // This must come before GetParaSet, which calls SearchFirst on the device field and
            // throws on a null device.
            this.GetActualDevice();
            this.GetParaSet();
        }

        #region Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CDB2000_IO));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.callParaAppli_OwnDrawButton7 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.callParaAppli_OwnDrawButton6 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.callParaAppli_OwnDrawButton4 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.callParaAppli_OwnDrawButton2 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.callParaAppli_OwnDrawButton1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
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
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton7);
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton6);
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton4);
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton2);
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton1);
            this.panel1.Name = "panel1";
            // 
            // callParaAppli_OwnDrawButton7
            // 
            this.callParaAppli_OwnDrawButton7.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Single;
            this.callParaAppli_OwnDrawButton7.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton7.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton7.ButtonImage = null;
            this.callParaAppli_OwnDrawButton7.FocusColor = System.Drawing.Color.Empty;
            this.callParaAppli_OwnDrawButton7.GlowingColor = System.Drawing.Color.Aqua;
            this.callParaAppli_OwnDrawButton7.Guid = "6fe40f6c-e15d-44a2-beea-261c1576f3a5";
            this.callParaAppli_OwnDrawButton7.ImagePosition = new System.Drawing.Point(0, 0);
            this.callParaAppli_OwnDrawButton7.LightEdgeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton7, "callParaAppli_OwnDrawButton7");
            this.callParaAppli_OwnDrawButton7.Name = "callParaAppli_OwnDrawButton7";
            this.callParaAppli_OwnDrawButton7.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton7.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton7.TextPosition = new System.Drawing.Point(10, 10);
            // 
            // callParaAppli_OwnDrawButton6
            // 
            this.callParaAppli_OwnDrawButton6.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Single;
            this.callParaAppli_OwnDrawButton6.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton6.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton6.ButtonImage = null;
            this.callParaAppli_OwnDrawButton6.FocusColor = System.Drawing.Color.Empty;
            this.callParaAppli_OwnDrawButton6.GlowingColor = System.Drawing.Color.Aqua;
            this.callParaAppli_OwnDrawButton6.Guid = "b18eb4f5-da6e-40a8-a673-6947c0299c24";
            this.callParaAppli_OwnDrawButton6.ImagePosition = new System.Drawing.Point(0, 0);
            this.callParaAppli_OwnDrawButton6.LightEdgeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton6, "callParaAppli_OwnDrawButton6");
            this.callParaAppli_OwnDrawButton6.Name = "callParaAppli_OwnDrawButton6";
            this.callParaAppli_OwnDrawButton6.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton6.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton6.TextPosition = new System.Drawing.Point(10, 10);
            // 
            // callParaAppli_OwnDrawButton4
            // 
            this.callParaAppli_OwnDrawButton4.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Single;
            this.callParaAppli_OwnDrawButton4.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton4.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton4.ButtonImage = null;
            this.callParaAppli_OwnDrawButton4.FocusColor = System.Drawing.Color.Empty;
            this.callParaAppli_OwnDrawButton4.GlowingColor = System.Drawing.Color.Aqua;
            this.callParaAppli_OwnDrawButton4.Guid = "a2475c33-19bf-4ccf-862a-20ec725bf307";
            this.callParaAppli_OwnDrawButton4.ImagePosition = new System.Drawing.Point(0, 0);
            this.callParaAppli_OwnDrawButton4.LightEdgeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton4, "callParaAppli_OwnDrawButton4");
            this.callParaAppli_OwnDrawButton4.Name = "callParaAppli_OwnDrawButton4";
            this.callParaAppli_OwnDrawButton4.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton4.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton4.TextPosition = new System.Drawing.Point(10, 10);
            // 
            // callParaAppli_OwnDrawButton2
            // 
            this.callParaAppli_OwnDrawButton2.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Single;
            this.callParaAppli_OwnDrawButton2.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton2.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton2.ButtonImage = null;
            this.callParaAppli_OwnDrawButton2.FocusColor = System.Drawing.Color.Empty;
            this.callParaAppli_OwnDrawButton2.GlowingColor = System.Drawing.Color.Aqua;
            this.callParaAppli_OwnDrawButton2.Guid = "73009898-48dc-420d-84f6-e16979525d9f";
            this.callParaAppli_OwnDrawButton2.ImagePosition = new System.Drawing.Point(0, 0);
            this.callParaAppli_OwnDrawButton2.LightEdgeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton2, "callParaAppli_OwnDrawButton2");
            this.callParaAppli_OwnDrawButton2.Name = "callParaAppli_OwnDrawButton2";
            this.callParaAppli_OwnDrawButton2.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton2.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton2.TextPosition = new System.Drawing.Point(10, 10);
            // 
            // callParaAppli_OwnDrawButton1
            // 
            this.callParaAppli_OwnDrawButton1.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Single;
            this.callParaAppli_OwnDrawButton1.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton1.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton1.ButtonImage = null;
            this.callParaAppli_OwnDrawButton1.FocusColor = System.Drawing.Color.Empty;
            this.callParaAppli_OwnDrawButton1.GlowingColor = System.Drawing.Color.Aqua;
            this.callParaAppli_OwnDrawButton1.Guid = "4177e4ee-7a34-4ee7-8b93-df0681e6bc27";
            this.callParaAppli_OwnDrawButton1.ImagePosition = new System.Drawing.Point(0, 0);
            this.callParaAppli_OwnDrawButton1.LightEdgeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton1, "callParaAppli_OwnDrawButton1");
            this.callParaAppli_OwnDrawButton1.Name = "callParaAppli_OwnDrawButton1";
            this.callParaAppli_OwnDrawButton1.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton1.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton1.TextPosition = new System.Drawing.Point(10, 10);
            // 
            // CDB2000_IO
            // 
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "I/O mask for CDB2000.";
            this.DesignedBy = "Jane Doe";
            this.DesignedFor = "CDB2000";
            this.Guid = new System.Guid("e30506fd-14c9-4480-8dd8-f5d7b3628407");
            this.Name = "CDB2000_IO";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
