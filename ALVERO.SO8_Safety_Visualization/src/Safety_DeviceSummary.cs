#region usings
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Reflection;
using DriveInterfaces = Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.IFrame;
#endregion
namespace Vendor.DriveServiceTool.SO8.Safety.Visualization
{   public class Safety_DeviceSummary : SignedAppli
    {
        #region Instance variables
        private ParaControlLibrary.ParaView paraView1;

        private DriveInterfaces.IParaDevice device;
        private DriveInterfaces.IParaSet paraSet;
        private ITimerController ActivateAllowedTimer;

        private IContainer components;
		private System.Windows.Forms.Panel panel1;
		private ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton13;
		private ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton12;
		private ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton11;
		private ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton10;
		private ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton9;
		private ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton8;
		private ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton7;
		private ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton6;
		private ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton5;
		private ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton4;
		private ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton3;
		private ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton2;
		private ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton1;
		private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        #endregion Instance variables

        #region Constructor
        public Safety_DeviceSummary() : base()
        {
            //
            // Required for Windows Form Designer support
            //
            this.Guid = new Guid( "e2c002b5-711d-488f-af63-76288d1e0965" );
            this.Description = "Device overview for safety devices.";
            this.DesignedBy = "Alex Sample";
            this.DesignedFor = "ServoOne Safety";
			InitializeComponent();
        }

        public Safety_DeviceSummary( DriveInterfaces.IDmObject group )
		: base( group )
        {	//
            init();
        }
        
        public Safety_DeviceSummary( string[] args )
            : this( BService.Instance.Project.ChildAt( args[ 0 ] ) )
        {//
        }
        #endregion Constructor



        #region  init our instance 
        private void init()
        {   //
            InitializeComponent();
            //
            this.ParaView = paraView1;
            paraView1.ParentControl = this;
            //
            paraView1.AfterShutDown += paraView1_AfterShutDown;
            GetActualDevice();
            GetParaSet();
            this.ActivateAllowedTimer = BService.Instance
                .GetTimerController( timer_ActivateAllowedChecker, this );
            this.ActivateAllowedTimer.Start();
        }
        #endregion init our instance



        #region Methods
        #region  after shutdown 
        private void paraView1_AfterShutDown( IParaView view ) 
        {   //
            if ( this.ActivateAllowedTimer != null )
            {   this.ActivateAllowedTimer.Stop();
                this.ActivateAllowedTimer = null;
            }
        }
        #endregion after shutdown
        #endregion

        #region Methods
        private void GetActualDevice()
        {
            this.device = this.LinkObject.SearchBackward( typeof( DriveInterfaces.IParaDevice ) ) as DriveInterfaces.IParaDevice;
		}

        private void GetParaSet()
        {
            int count = device.ParaSets.Length;
            this.paraSet = device.ParaSets[ count - 1 ];
		}

        private void timer_ActivateAllowedChecker_Tick(object sender, System.EventArgs e)
        {
            if ( this.ActivateAllowedTimer == null || ! this.ActivateAllowedTimer.Stop() )
            {   return;
            }
            //
            try
            {
			}
			finally
            {   if ( this.ActivateAllowedTimer != null )
                {   this.ActivateAllowedTimer.Start(); };
            }
        }
        #endregion

        #region Dispose
        protected override void Dispose( bool disposing )
        {
            if ( disposing )
            {
                #region #if DEBUG
#   if DEBUG
                System.Diagnostics.Debug.WriteLine( DateTime.Now.ToLongTimeString()+ ":"
                    + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name
                    );
#   endif
                #endregion

                if ( this.components != null )
                {   this.components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        #endregion Dispose

        #region Initialization
        void  InitializeComponent()
        {   this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Safety_DeviceSummary));
			this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
			this.panel1 = new System.Windows.Forms.Panel();
			this.callParaAppli_OwnDrawButton13 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
			this.callParaAppli_OwnDrawButton12 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
			this.callParaAppli_OwnDrawButton11 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
			this.callParaAppli_OwnDrawButton10 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
			this.callParaAppli_OwnDrawButton9 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
			this.callParaAppli_OwnDrawButton8 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
			this.callParaAppli_OwnDrawButton7 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
			this.callParaAppli_OwnDrawButton6 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
			this.callParaAppli_OwnDrawButton5 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
			this.callParaAppli_OwnDrawButton4 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
			this.callParaAppli_OwnDrawButton3 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
			this.callParaAppli_OwnDrawButton2 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
			this.callParaAppli_OwnDrawButton1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
			this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// paraView1
			// 
			resources.ApplyResources(this.paraView1, "paraView1");
			this.paraView1.BackColor = System.Drawing.Color.Red;
			this.paraView1.LinkObject = null;
			this.paraView1.Name = "paraView1";
			// 
			// panel1
			// 
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton13);
			this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton12);
			this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton11);
			this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton10);
			this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton9);
			this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton8);
			this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton7);
			this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton6);
			this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton5);
			this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton4);
			this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton3);
			this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton2);
			this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton1);
			this.panel1.Name = "panel1";
			// 
			// callParaAppli_OwnDrawButton13
			// 
			resources.ApplyResources(this.callParaAppli_OwnDrawButton13, "callParaAppli_OwnDrawButton13");
			this.callParaAppli_OwnDrawButton13.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.RaisedOuter_FlatInner;
			this.callParaAppli_OwnDrawButton13.BorderWidth = 8;
			this.callParaAppli_OwnDrawButton13.ButtonColor = System.Drawing.Color.Silver;
			this.callParaAppli_OwnDrawButton13.ButtonImage = ((System.Drawing.Image)(resources.GetObject("callParaAppli_OwnDrawButton13.ButtonImage")));
			this.callParaAppli_OwnDrawButton13.FocusColor = System.Drawing.Color.Empty;
			this.callParaAppli_OwnDrawButton13.GlowingColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButton13.Guid = "b4b12b39-5986-46ec-81ce-7fa7ed1b9994";
			this.callParaAppli_OwnDrawButton13.ImagePosition = new System.Drawing.Point(60, 35);
			this.callParaAppli_OwnDrawButton13.LightEdgeColor = System.Drawing.Color.White;
			this.callParaAppli_OwnDrawButton13.Name = "callParaAppli_OwnDrawButton13";
			this.callParaAppli_OwnDrawButton13.ShadowColor = System.Drawing.Color.Gold;
			this.callParaAppli_OwnDrawButton13.ShadowEdgeColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButton13.TextPosition = new System.Drawing.Point(10, 10);
			// 
			// callParaAppli_OwnDrawButton12
			// 
			resources.ApplyResources(this.callParaAppli_OwnDrawButton12, "callParaAppli_OwnDrawButton12");
			this.callParaAppli_OwnDrawButton12.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.RaisedOuter_FlatInner;
			this.callParaAppli_OwnDrawButton12.BorderWidth = 8;
			this.callParaAppli_OwnDrawButton12.ButtonColor = System.Drawing.Color.Silver;
			this.callParaAppli_OwnDrawButton12.ButtonImage = ((System.Drawing.Image)(resources.GetObject("callParaAppli_OwnDrawButton12.ButtonImage")));
			this.callParaAppli_OwnDrawButton12.FocusColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButton12.GlowingColor = System.Drawing.Color.IndianRed;
			this.callParaAppli_OwnDrawButton12.Guid = "8717969d-8b16-41f8-8f22-d0f0746314f4";
			this.callParaAppli_OwnDrawButton12.ImagePosition = new System.Drawing.Point(110, 15);
			this.callParaAppli_OwnDrawButton12.LightEdgeColor = System.Drawing.Color.White;
			this.callParaAppli_OwnDrawButton12.Name = "callParaAppli_OwnDrawButton12";
			this.callParaAppli_OwnDrawButton12.ShadowColor = System.Drawing.Color.DarkGray;
			this.callParaAppli_OwnDrawButton12.ShadowEdgeColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButton12.TextPosition = new System.Drawing.Point(10, 10);
			// 
			// callParaAppli_OwnDrawButton11
			// 
			resources.ApplyResources(this.callParaAppli_OwnDrawButton11, "callParaAppli_OwnDrawButton11");
			this.callParaAppli_OwnDrawButton11.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.RaisedOuter_FlatInner;
			this.callParaAppli_OwnDrawButton11.BorderWidth = 8;
			this.callParaAppli_OwnDrawButton11.ButtonColor = System.Drawing.Color.Silver;
			this.callParaAppli_OwnDrawButton11.ButtonImage = ((System.Drawing.Image)(resources.GetObject("callParaAppli_OwnDrawButton11.ButtonImage")));
			this.callParaAppli_OwnDrawButton11.FocusColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButton11.GlowingColor = System.Drawing.Color.IndianRed;
			this.callParaAppli_OwnDrawButton11.Guid = "0e328af4-f23a-4e11-8d91-570c8393dcf6";
			this.callParaAppli_OwnDrawButton11.ImagePosition = new System.Drawing.Point(110, 15);
			this.callParaAppli_OwnDrawButton11.LightEdgeColor = System.Drawing.Color.White;
			this.callParaAppli_OwnDrawButton11.Name = "callParaAppli_OwnDrawButton11";
			this.callParaAppli_OwnDrawButton11.ShadowColor = System.Drawing.Color.DarkGray;
			this.callParaAppli_OwnDrawButton11.ShadowEdgeColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButton11.TextPosition = new System.Drawing.Point(10, 10);
			// 
			// callParaAppli_OwnDrawButton10
			// 
			resources.ApplyResources(this.callParaAppli_OwnDrawButton10, "callParaAppli_OwnDrawButton10");
			this.callParaAppli_OwnDrawButton10.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.RaisedOuter_FlatInner;
			this.callParaAppli_OwnDrawButton10.BorderWidth = 8;
			this.callParaAppli_OwnDrawButton10.ButtonColor = System.Drawing.Color.Silver;
			this.callParaAppli_OwnDrawButton10.ButtonImage = ((System.Drawing.Image)(resources.GetObject("callParaAppli_OwnDrawButton10.ButtonImage")));
			this.callParaAppli_OwnDrawButton10.FocusColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButton10.GlowingColor = System.Drawing.Color.IndianRed;
			this.callParaAppli_OwnDrawButton10.Guid = "d598aabb-0a3a-45fd-931e-8d97de801c95";
			this.callParaAppli_OwnDrawButton10.ImagePosition = new System.Drawing.Point(110, 15);
			this.callParaAppli_OwnDrawButton10.LightEdgeColor = System.Drawing.Color.White;
			this.callParaAppli_OwnDrawButton10.Name = "callParaAppli_OwnDrawButton10";
			this.callParaAppli_OwnDrawButton10.ShadowColor = System.Drawing.Color.DarkGray;
			this.callParaAppli_OwnDrawButton10.ShadowEdgeColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButton10.TextPosition = new System.Drawing.Point(10, 10);
			// 
			// callParaAppli_OwnDrawButton9
			// 
			resources.ApplyResources(this.callParaAppli_OwnDrawButton9, "callParaAppli_OwnDrawButton9");
			this.callParaAppli_OwnDrawButton9.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.RaisedOuter_FlatInner;
			this.callParaAppli_OwnDrawButton9.BorderWidth = 8;
			this.callParaAppli_OwnDrawButton9.ButtonColor = System.Drawing.Color.Silver;
			this.callParaAppli_OwnDrawButton9.ButtonImage = ((System.Drawing.Image)(resources.GetObject("callParaAppli_OwnDrawButton9.ButtonImage")));
			this.callParaAppli_OwnDrawButton9.FocusColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButton9.GlowingColor = System.Drawing.Color.IndianRed;
			this.callParaAppli_OwnDrawButton9.Guid = "874c3407-0fa9-4994-8838-07c7c3b3f98f";
			this.callParaAppli_OwnDrawButton9.ImagePosition = new System.Drawing.Point(90, 5);
			this.callParaAppli_OwnDrawButton9.LightEdgeColor = System.Drawing.Color.White;
			this.callParaAppli_OwnDrawButton9.Name = "callParaAppli_OwnDrawButton9";
			this.callParaAppli_OwnDrawButton9.ShadowColor = System.Drawing.Color.DarkGray;
			this.callParaAppli_OwnDrawButton9.ShadowEdgeColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButton9.TextPosition = new System.Drawing.Point(10, 10);
			// 
			// callParaAppli_OwnDrawButton8
			// 
			resources.ApplyResources(this.callParaAppli_OwnDrawButton8, "callParaAppli_OwnDrawButton8");
			this.callParaAppli_OwnDrawButton8.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.RaisedOuter_FlatInner;
			this.callParaAppli_OwnDrawButton8.BorderWidth = 8;
			this.callParaAppli_OwnDrawButton8.ButtonColor = System.Drawing.Color.Silver;
			this.callParaAppli_OwnDrawButton8.ButtonImage = ((System.Drawing.Image)(resources.GetObject("callParaAppli_OwnDrawButton8.ButtonImage")));
			this.callParaAppli_OwnDrawButton8.FocusColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButton8.GlowingColor = System.Drawing.Color.IndianRed;
			this.callParaAppli_OwnDrawButton8.Guid = "86e3c908-a328-4753-95bd-ec73d913fa9b";
			this.callParaAppli_OwnDrawButton8.ImagePosition = new System.Drawing.Point(110, 15);
			this.callParaAppli_OwnDrawButton8.LightEdgeColor = System.Drawing.Color.White;
			this.callParaAppli_OwnDrawButton8.Name = "callParaAppli_OwnDrawButton8";
			this.callParaAppli_OwnDrawButton8.ShadowColor = System.Drawing.Color.DarkGray;
			this.callParaAppli_OwnDrawButton8.ShadowEdgeColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButton8.TextPosition = new System.Drawing.Point(10, 10);
			// 
			// callParaAppli_OwnDrawButton7
			// 
			resources.ApplyResources(this.callParaAppli_OwnDrawButton7, "callParaAppli_OwnDrawButton7");
			this.callParaAppli_OwnDrawButton7.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.RaisedOuter_FlatInner;
			this.callParaAppli_OwnDrawButton7.BorderWidth = 8;
			this.callParaAppli_OwnDrawButton7.ButtonColor = System.Drawing.Color.Silver;
			this.callParaAppli_OwnDrawButton7.ButtonImage = ((System.Drawing.Image)(resources.GetObject("callParaAppli_OwnDrawButton7.ButtonImage")));
			this.callParaAppli_OwnDrawButton7.FocusColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButton7.GlowingColor = System.Drawing.Color.IndianRed;
			this.callParaAppli_OwnDrawButton7.Guid = "478ef661-20c2-4ff4-a405-3186a1eaa4cf";
			this.callParaAppli_OwnDrawButton7.ImagePosition = new System.Drawing.Point(77, 10);
			this.callParaAppli_OwnDrawButton7.LightEdgeColor = System.Drawing.Color.White;
			this.callParaAppli_OwnDrawButton7.Name = "callParaAppli_OwnDrawButton7";
			this.callParaAppli_OwnDrawButton7.ShadowColor = System.Drawing.Color.DarkGray;
			this.callParaAppli_OwnDrawButton7.ShadowEdgeColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButton7.TextPosition = new System.Drawing.Point(10, 10);
			// 
			// callParaAppli_OwnDrawButton6
			// 
			resources.ApplyResources(this.callParaAppli_OwnDrawButton6, "callParaAppli_OwnDrawButton6");
			this.callParaAppli_OwnDrawButton6.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.RaisedOuter_FlatInner;
			this.callParaAppli_OwnDrawButton6.BorderWidth = 8;
			this.callParaAppli_OwnDrawButton6.ButtonColor = System.Drawing.Color.Silver;
			this.callParaAppli_OwnDrawButton6.ButtonImage = ((System.Drawing.Image)(resources.GetObject("callParaAppli_OwnDrawButton6.ButtonImage")));
			this.callParaAppli_OwnDrawButton6.FocusColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButton6.GlowingColor = System.Drawing.Color.IndianRed;
			this.callParaAppli_OwnDrawButton6.Guid = "6c084adf-22e7-4232-82e3-19ddaeb1819a";
			this.callParaAppli_OwnDrawButton6.ImagePosition = new System.Drawing.Point(77, 10);
			this.callParaAppli_OwnDrawButton6.LightEdgeColor = System.Drawing.Color.White;
			this.callParaAppli_OwnDrawButton6.Name = "callParaAppli_OwnDrawButton6";
			this.callParaAppli_OwnDrawButton6.ShadowColor = System.Drawing.Color.DarkGray;
			this.callParaAppli_OwnDrawButton6.ShadowEdgeColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButton6.TextPosition = new System.Drawing.Point(10, 10);
			// 
			// callParaAppli_OwnDrawButton5
			// 
			resources.ApplyResources(this.callParaAppli_OwnDrawButton5, "callParaAppli_OwnDrawButton5");
			this.callParaAppli_OwnDrawButton5.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.RaisedOuter_FlatInner;
			this.callParaAppli_OwnDrawButton5.BorderWidth = 8;
			this.callParaAppli_OwnDrawButton5.ButtonColor = System.Drawing.Color.Silver;
			this.callParaAppli_OwnDrawButton5.ButtonImage = ((System.Drawing.Image)(resources.GetObject("callParaAppli_OwnDrawButton5.ButtonImage")));
			this.callParaAppli_OwnDrawButton5.FocusColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButton5.GlowingColor = System.Drawing.Color.IndianRed;
			this.callParaAppli_OwnDrawButton5.Guid = "aa98c451-a4ab-4c22-9c2d-bb1897e562b5";
			this.callParaAppli_OwnDrawButton5.ImagePosition = new System.Drawing.Point(45, 20);
			this.callParaAppli_OwnDrawButton5.LightEdgeColor = System.Drawing.Color.White;
			this.callParaAppli_OwnDrawButton5.Name = "callParaAppli_OwnDrawButton5";
			this.callParaAppli_OwnDrawButton5.ShadowColor = System.Drawing.Color.DarkGray;
			this.callParaAppli_OwnDrawButton5.ShadowEdgeColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButton5.TextPosition = new System.Drawing.Point(10, 10);
			// 
			// callParaAppli_OwnDrawButton4
			// 
			resources.ApplyResources(this.callParaAppli_OwnDrawButton4, "callParaAppli_OwnDrawButton4");
			this.callParaAppli_OwnDrawButton4.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.RaisedOuter_FlatInner;
			this.callParaAppli_OwnDrawButton4.BorderWidth = 8;
			this.callParaAppli_OwnDrawButton4.ButtonColor = System.Drawing.Color.Silver;
			this.callParaAppli_OwnDrawButton4.ButtonImage = ((System.Drawing.Image)(resources.GetObject("callParaAppli_OwnDrawButton4.ButtonImage")));
			this.callParaAppli_OwnDrawButton4.FocusColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButton4.GlowingColor = System.Drawing.Color.IndianRed;
			this.callParaAppli_OwnDrawButton4.Guid = "4389991d-9292-4682-8c68-4559e6d91a0b";
			this.callParaAppli_OwnDrawButton4.ImagePosition = new System.Drawing.Point(45, 20);
			this.callParaAppli_OwnDrawButton4.LightEdgeColor = System.Drawing.Color.White;
			this.callParaAppli_OwnDrawButton4.Name = "callParaAppli_OwnDrawButton4";
			this.callParaAppli_OwnDrawButton4.ShadowColor = System.Drawing.Color.DarkGray;
			this.callParaAppli_OwnDrawButton4.ShadowEdgeColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButton4.TextPosition = new System.Drawing.Point(10, 10);
			// 
			// callParaAppli_OwnDrawButton3
			// 
			resources.ApplyResources(this.callParaAppli_OwnDrawButton3, "callParaAppli_OwnDrawButton3");
			this.callParaAppli_OwnDrawButton3.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.RaisedOuter_FlatInner;
			this.callParaAppli_OwnDrawButton3.BorderWidth = 8;
			this.callParaAppli_OwnDrawButton3.ButtonColor = System.Drawing.Color.Silver;
			this.callParaAppli_OwnDrawButton3.ButtonImage = ((System.Drawing.Image)(resources.GetObject("callParaAppli_OwnDrawButton3.ButtonImage")));
			this.callParaAppli_OwnDrawButton3.FocusColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButton3.GlowingColor = System.Drawing.Color.IndianRed;
			this.callParaAppli_OwnDrawButton3.Guid = "10dbd2a0-4455-43ab-85b3-4db538672e0f";
			this.callParaAppli_OwnDrawButton3.ImagePosition = new System.Drawing.Point(45, 35);
			this.callParaAppli_OwnDrawButton3.LightEdgeColor = System.Drawing.Color.White;
			this.callParaAppli_OwnDrawButton3.Name = "callParaAppli_OwnDrawButton3";
			this.callParaAppli_OwnDrawButton3.ShadowColor = System.Drawing.Color.DarkGray;
			this.callParaAppli_OwnDrawButton3.ShadowEdgeColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButton3.TextPosition = new System.Drawing.Point(10, 10);
			// 
			// callParaAppli_OwnDrawButton2
			// 
			resources.ApplyResources(this.callParaAppli_OwnDrawButton2, "callParaAppli_OwnDrawButton2");
			this.callParaAppli_OwnDrawButton2.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.RaisedOuter_FlatInner;
			this.callParaAppli_OwnDrawButton2.BorderWidth = 8;
			this.callParaAppli_OwnDrawButton2.ButtonColor = System.Drawing.Color.Silver;
			this.callParaAppli_OwnDrawButton2.ButtonImage = ((System.Drawing.Image)(resources.GetObject("callParaAppli_OwnDrawButton2.ButtonImage")));
			this.callParaAppli_OwnDrawButton2.FocusColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButton2.GlowingColor = System.Drawing.Color.IndianRed;
			this.callParaAppli_OwnDrawButton2.Guid = "360a7d4c-9f18-4004-b687-5b635984c552";
			this.callParaAppli_OwnDrawButton2.ImagePosition = new System.Drawing.Point(45, 35);
			this.callParaAppli_OwnDrawButton2.LightEdgeColor = System.Drawing.Color.White;
			this.callParaAppli_OwnDrawButton2.Name = "callParaAppli_OwnDrawButton2";
			this.callParaAppli_OwnDrawButton2.ShadowColor = System.Drawing.Color.DarkGray;
			this.callParaAppli_OwnDrawButton2.ShadowEdgeColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButton2.TextPosition = new System.Drawing.Point(10, 10);
			// 
			// callParaAppli_OwnDrawButton1
			// 
			resources.ApplyResources(this.callParaAppli_OwnDrawButton1, "callParaAppli_OwnDrawButton1");
			this.callParaAppli_OwnDrawButton1.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.RaisedOuter_FlatInner;
			this.callParaAppli_OwnDrawButton1.BorderWidth = 8;
			this.callParaAppli_OwnDrawButton1.ButtonColor = System.Drawing.Color.Silver;
			this.callParaAppli_OwnDrawButton1.ButtonImage = ((System.Drawing.Image)(resources.GetObject("callParaAppli_OwnDrawButton1.ButtonImage")));
			this.callParaAppli_OwnDrawButton1.FocusColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButton1.GlowingColor = System.Drawing.Color.IndianRed;
			this.callParaAppli_OwnDrawButton1.Guid = "64bf0dd4-0355-40fb-93a9-ddd851fdddeb";
			this.callParaAppli_OwnDrawButton1.ImagePosition = new System.Drawing.Point(45, 35);
			this.callParaAppli_OwnDrawButton1.LightEdgeColor = System.Drawing.Color.White;
			this.callParaAppli_OwnDrawButton1.Name = "callParaAppli_OwnDrawButton1";
			this.callParaAppli_OwnDrawButton1.ShadowColor = System.Drawing.Color.DarkGray;
			this.callParaAppli_OwnDrawButton1.ShadowEdgeColor = System.Drawing.Color.Black;
			this.callParaAppli_OwnDrawButton1.TextPosition = new System.Drawing.Point(10, 10);
			// 
			// timer_ActivateAllowedChecker
			// 
			this.timer_ActivateAllowedChecker.Interval = 1000;
			this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
			// 
			// Safety_DeviceSummary
			// 
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.paraView1);
			this.Description = "Device overview for safety devices.";
			this.DesignedBy = "Alex Sample";
			this.DesignedFor = "ServoOne Safety";
			this.Guid = new System.Guid("e2c002b5-711d-488f-af63-76288d1e0965");
			this.Name = "Safety_DeviceSummary";
			this.Controls.SetChildIndex(this.paraView1, 0);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
        #endregion Initialization
    }
}
