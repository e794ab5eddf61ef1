/*
 * A WinForms entry mask, built on SignedAppli, that holds a parameter view and a panel of nine
 * owner-drawn buttons whose layout and text come from resources. The group constructor builds the
 * controls, gives paraView1 to the base ParaView property, then finds the IParaDevice from
 * LinkObject and the first IParaSet under it. The string-array constructor resolves args[0] to a
 * project child and passes it on. The parameterless constructor only sets metadata and builds
 * controls, leaving device and paraSet null.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.Tools;
using System.Runtime.Remoting.Metadata.W3cXsd2001;
using C1.Win.C1FlexGrid;

namespace Vendor.DriveServiceTool.clineDevice
{
    /// <summary>
    /// IO entry mask for ZENROVEX.
    /// </summary>
    public class ZENROVEX_IO : SignedAppli
    {
        /// <summary>
        /// Set by GetActualDevice; stays null when the parameterless constructor is used.
        /// </summary>
        IParaDevice device = null;
        /// <summary>
        /// Looked up under device, so it can only be set after device is.
        /// </summary>
        IParaSet paraSet = null;
        private System.ComponentModel.IContainer components;
        private ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.Panel panel1;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton9;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton8;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton5;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton3;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton7;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton6;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton4;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton2;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton1;

        public ZENROVEX_IO()
            : base()
        {
            // This call is required by the Windows.Forms Designer.

            this.Guid = new Guid("{6AA8022B-5373-4114-B7CF-D9765406A1C4}");
            // InitializeComponent assigns Description, DesignedFor and Guid again with the same
            // values.
            this.Description = "IO Entry mask for ZENROVEX.";
            DesignedBy = "Alex Sample";
            DesignedFor = "ZENROVEX";
            InitializeComponent();
        }

        public ZENROVEX_IO(IDmObject group)
            : base(group)
        {
            init();
        }

        /// <summary>
        /// An empty args array throws IndexOutOfRangeException before any base construction runs.
        /// </summary>
        public ZENROVEX_IO(String[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }

        private void init()
        {
            // Must come first: paraView1 is created here, and the next two lines use it.
            InitializeComponent();
            ParaView = paraView1;
            paraView1.ParentControl = this;
            // Must run before GetParaSet, which dereferences device; a null device there throws
            // NullReferenceException.
            GetActualDevice();
            GetParaSet();

        }

        private void GetActualDevice()
        {
            // The as-cast gives null rather than throwing when the match is not an IParaDevice.
            device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        private void GetParaSet()
        {
            paraSet = device.SearchFirst(typeof(IParaSet)) as IParaSet;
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
            // Base disposal runs whether or not disposing is true.
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZENROVEX_IO));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.callParaAppli_OwnDrawButton9 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.callParaAppli_OwnDrawButton8 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.callParaAppli_OwnDrawButton5 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.callParaAppli_OwnDrawButton3 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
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
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton9);
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton8);
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton5);
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton3);
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton7);
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton6);
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton4);
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton2);
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton1);
            this.panel1.Font = null;
            this.panel1.Name = "panel1";
            // 
            // callParaAppli_OwnDrawButton9
            // 
            this.callParaAppli_OwnDrawButton9.AccessibleDescription = null;
            this.callParaAppli_OwnDrawButton9.AccessibleName = null;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton9, "callParaAppli_OwnDrawButton9");
            this.callParaAppli_OwnDrawButton9.BackgroundImage = null;
            this.callParaAppli_OwnDrawButton9.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Raised;
            this.callParaAppli_OwnDrawButton9.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton9.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton9.ButtonImage = null;
            this.callParaAppli_OwnDrawButton9.FocusColor = System.Drawing.Color.Empty;
            this.callParaAppli_OwnDrawButton9.Font = null;
            this.callParaAppli_OwnDrawButton9.GlowingColor = System.Drawing.Color.Aqua;
            this.callParaAppli_OwnDrawButton9.Guid = "cf99e32f-c890-4714-93c3-0f9e72e819f6";
            this.callParaAppli_OwnDrawButton9.ImagePosition = new System.Drawing.Point(0, 0);
            this.callParaAppli_OwnDrawButton9.LightEdgeColor = System.Drawing.Color.White;
            this.callParaAppli_OwnDrawButton9.Name = "callParaAppli_OwnDrawButton9";
            this.callParaAppli_OwnDrawButton9.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton9.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton9.TextPosition = new System.Drawing.Point(10, 10);
            // 
            // callParaAppli_OwnDrawButton8
            // 
            this.callParaAppli_OwnDrawButton8.AccessibleDescription = null;
            this.callParaAppli_OwnDrawButton8.AccessibleName = null;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton8, "callParaAppli_OwnDrawButton8");
            this.callParaAppli_OwnDrawButton8.BackgroundImage = null;
            this.callParaAppli_OwnDrawButton8.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Raised;
            this.callParaAppli_OwnDrawButton8.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton8.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton8.ButtonImage = null;
            this.callParaAppli_OwnDrawButton8.FocusColor = System.Drawing.Color.Empty;
            this.callParaAppli_OwnDrawButton8.Font = null;
            this.callParaAppli_OwnDrawButton8.GlowingColor = System.Drawing.Color.Aqua;
            this.callParaAppli_OwnDrawButton8.Guid = "a460192b-6137-4466-97dc-dc65a7c81839";
            this.callParaAppli_OwnDrawButton8.ImagePosition = new System.Drawing.Point(0, 0);
            this.callParaAppli_OwnDrawButton8.LightEdgeColor = System.Drawing.Color.White;
            this.callParaAppli_OwnDrawButton8.Name = "callParaAppli_OwnDrawButton8";
            this.callParaAppli_OwnDrawButton8.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton8.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton8.TextPosition = new System.Drawing.Point(10, 10);
            // 
            // callParaAppli_OwnDrawButton5
            // 
            this.callParaAppli_OwnDrawButton5.AccessibleDescription = null;
            this.callParaAppli_OwnDrawButton5.AccessibleName = null;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton5, "callParaAppli_OwnDrawButton5");
            this.callParaAppli_OwnDrawButton5.BackgroundImage = null;
            this.callParaAppli_OwnDrawButton5.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Raised;
            this.callParaAppli_OwnDrawButton5.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton5.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton5.ButtonImage = null;
            this.callParaAppli_OwnDrawButton5.FocusColor = System.Drawing.Color.Empty;
            this.callParaAppli_OwnDrawButton5.Font = null;
            this.callParaAppli_OwnDrawButton5.GlowingColor = System.Drawing.Color.Aqua;
            this.callParaAppli_OwnDrawButton5.Guid = "4f0f727d-1f8d-44d6-bc4f-b8eb085274b7";
            this.callParaAppli_OwnDrawButton5.ImagePosition = new System.Drawing.Point(0, 0);
            this.callParaAppli_OwnDrawButton5.LightEdgeColor = System.Drawing.Color.White;
            this.callParaAppli_OwnDrawButton5.Name = "callParaAppli_OwnDrawButton5";
            this.callParaAppli_OwnDrawButton5.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton5.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton5.TextPosition = new System.Drawing.Point(9, 9);
            // 
            // callParaAppli_OwnDrawButton3
            // 
            this.callParaAppli_OwnDrawButton3.AccessibleDescription = null;
            this.callParaAppli_OwnDrawButton3.AccessibleName = null;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton3, "callParaAppli_OwnDrawButton3");
            this.callParaAppli_OwnDrawButton3.BackgroundImage = null;
            this.callParaAppli_OwnDrawButton3.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Raised;
            this.callParaAppli_OwnDrawButton3.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton3.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton3.ButtonImage = null;
            this.callParaAppli_OwnDrawButton3.FocusColor = System.Drawing.Color.Empty;
            this.callParaAppli_OwnDrawButton3.Font = null;
            this.callParaAppli_OwnDrawButton3.GlowingColor = System.Drawing.Color.Aqua;
            this.callParaAppli_OwnDrawButton3.Guid = "989b1360-72e6-41b1-9e94-ff018ca51834";
            this.callParaAppli_OwnDrawButton3.ImagePosition = new System.Drawing.Point(0, 0);
            this.callParaAppli_OwnDrawButton3.LightEdgeColor = System.Drawing.Color.White;
            this.callParaAppli_OwnDrawButton3.Name = "callParaAppli_OwnDrawButton3";
            this.callParaAppli_OwnDrawButton3.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton3.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton3.TextPosition = new System.Drawing.Point(9, 9);
            // 
            // callParaAppli_OwnDrawButton7
            // 
            this.callParaAppli_OwnDrawButton7.AccessibleDescription = null;
            this.callParaAppli_OwnDrawButton7.AccessibleName = null;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton7, "callParaAppli_OwnDrawButton7");
            this.callParaAppli_OwnDrawButton7.BackgroundImage = null;
            this.callParaAppli_OwnDrawButton7.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Raised;
            this.callParaAppli_OwnDrawButton7.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton7.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton7.ButtonImage = null;
            this.callParaAppli_OwnDrawButton7.FocusColor = System.Drawing.Color.Empty;
            this.callParaAppli_OwnDrawButton7.Font = null;
            this.callParaAppli_OwnDrawButton7.GlowingColor = System.Drawing.Color.Aqua;
            this.callParaAppli_OwnDrawButton7.Guid = "6fe40f6c-e15d-44a2-beea-261c1576f3a5";
            this.callParaAppli_OwnDrawButton7.ImagePosition = new System.Drawing.Point(0, 0);
            this.callParaAppli_OwnDrawButton7.LightEdgeColor = System.Drawing.Color.White;
            this.callParaAppli_OwnDrawButton7.Name = "callParaAppli_OwnDrawButton7";
            this.callParaAppli_OwnDrawButton7.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton7.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton7.TextPosition = new System.Drawing.Point(10, 10);
            // 
            // callParaAppli_OwnDrawButton6
            // 
            this.callParaAppli_OwnDrawButton6.AccessibleDescription = null;
            this.callParaAppli_OwnDrawButton6.AccessibleName = null;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton6, "callParaAppli_OwnDrawButton6");
            this.callParaAppli_OwnDrawButton6.BackgroundImage = null;
            this.callParaAppli_OwnDrawButton6.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Raised;
            this.callParaAppli_OwnDrawButton6.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton6.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton6.ButtonImage = null;
            this.callParaAppli_OwnDrawButton6.FocusColor = System.Drawing.Color.Empty;
            this.callParaAppli_OwnDrawButton6.Font = null;
            this.callParaAppli_OwnDrawButton6.GlowingColor = System.Drawing.Color.Aqua;
            this.callParaAppli_OwnDrawButton6.Guid = "b18eb4f5-da6e-40a8-a673-6947c0299c24";
            this.callParaAppli_OwnDrawButton6.ImagePosition = new System.Drawing.Point(0, 0);
            this.callParaAppli_OwnDrawButton6.LightEdgeColor = System.Drawing.Color.White;
            this.callParaAppli_OwnDrawButton6.Name = "callParaAppli_OwnDrawButton6";
            this.callParaAppli_OwnDrawButton6.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton6.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton6.TextPosition = new System.Drawing.Point(10, 10);
            // 
            // callParaAppli_OwnDrawButton4
            // 
            this.callParaAppli_OwnDrawButton4.AccessibleDescription = null;
            this.callParaAppli_OwnDrawButton4.AccessibleName = null;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton4, "callParaAppli_OwnDrawButton4");
            this.callParaAppli_OwnDrawButton4.BackgroundImage = null;
            this.callParaAppli_OwnDrawButton4.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Raised;
            this.callParaAppli_OwnDrawButton4.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton4.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton4.ButtonImage = null;
            this.callParaAppli_OwnDrawButton4.FocusColor = System.Drawing.Color.Empty;
            this.callParaAppli_OwnDrawButton4.Font = null;
            this.callParaAppli_OwnDrawButton4.GlowingColor = System.Drawing.Color.Aqua;
            this.callParaAppli_OwnDrawButton4.Guid = "a2475c33-19bf-4ccf-862a-20ec725bf307";
            this.callParaAppli_OwnDrawButton4.ImagePosition = new System.Drawing.Point(0, 0);
            this.callParaAppli_OwnDrawButton4.LightEdgeColor = System.Drawing.Color.White;
            this.callParaAppli_OwnDrawButton4.Name = "callParaAppli_OwnDrawButton4";
            this.callParaAppli_OwnDrawButton4.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton4.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton4.TextPosition = new System.Drawing.Point(10, 10);
            // 
            // callParaAppli_OwnDrawButton2
            // 
            this.callParaAppli_OwnDrawButton2.AccessibleDescription = null;
            this.callParaAppli_OwnDrawButton2.AccessibleName = null;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton2, "callParaAppli_OwnDrawButton2");
            this.callParaAppli_OwnDrawButton2.BackgroundImage = null;
            this.callParaAppli_OwnDrawButton2.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Raised;
            this.callParaAppli_OwnDrawButton2.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton2.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton2.ButtonImage = null;
            this.callParaAppli_OwnDrawButton2.FocusColor = System.Drawing.Color.Empty;
            this.callParaAppli_OwnDrawButton2.Font = null;
            this.callParaAppli_OwnDrawButton2.GlowingColor = System.Drawing.Color.Aqua;
            this.callParaAppli_OwnDrawButton2.Guid = "73009898-48dc-420d-84f6-e16979525d9f";
            this.callParaAppli_OwnDrawButton2.ImagePosition = new System.Drawing.Point(0, 0);
            this.callParaAppli_OwnDrawButton2.LightEdgeColor = System.Drawing.Color.White;
            this.callParaAppli_OwnDrawButton2.Name = "callParaAppli_OwnDrawButton2";
            this.callParaAppli_OwnDrawButton2.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton2.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton2.TextPosition = new System.Drawing.Point(10, 10);
            // 
            // callParaAppli_OwnDrawButton1
            // 
            this.callParaAppli_OwnDrawButton1.AccessibleDescription = null;
            this.callParaAppli_OwnDrawButton1.AccessibleName = null;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton1, "callParaAppli_OwnDrawButton1");
            this.callParaAppli_OwnDrawButton1.BackgroundImage = null;
            this.callParaAppli_OwnDrawButton1.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Raised;
            this.callParaAppli_OwnDrawButton1.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton1.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton1.ButtonImage = null;
            this.callParaAppli_OwnDrawButton1.FocusColor = System.Drawing.Color.Empty;
            this.callParaAppli_OwnDrawButton1.Font = null;
            this.callParaAppli_OwnDrawButton1.GlowingColor = System.Drawing.Color.Aqua;
            this.callParaAppli_OwnDrawButton1.Guid = "4177e4ee-7a34-4ee7-8b93-df0681e6bc27";
            this.callParaAppli_OwnDrawButton1.ImagePosition = new System.Drawing.Point(0, 0);
            this.callParaAppli_OwnDrawButton1.LightEdgeColor = System.Drawing.Color.White;
            this.callParaAppli_OwnDrawButton1.Name = "callParaAppli_OwnDrawButton1";
            this.callParaAppli_OwnDrawButton1.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton1.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton1.TextPosition = new System.Drawing.Point(10, 10);
            // 
            // ZENROVEX_IO
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "IO Entry mask for ZENROVEX.";
            this.DesignedBy = "Alex Sample";
            this.DesignedFor = "ZENROVEX";
            this.Font = null;
            this.Guid = new System.Guid("6aa8022b-5373-4114-b7cf-d9765406a1c4");
            this.Name = "ZENROVEX_IO";
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

    }
}
