/*
 * Builds a Windows Forms mask, derived from SignedAppli, that places thirteen owner-drawn buttons
 * on a panel next to a parameter view, with button images and layout taken from the class's
 * resource file. The parameterless constructor sets the mask's identity fields and builds the
 * controls. The group constructor hands the group to the base, then init builds the controls and
 * connects paraView1 as the base's ParaView. The string-array constructor resolves args[0] to a
 * child of the current project and forwards it.
 */
namespace Vendor.DriveServiceTool.clineDevice
{
    public class ZENROVEX_DeviceSummary : Vendor.DriveServiceTool.ParaApplications.SignedAppli
	{
		#region constructor of the class 
		public ZENROVEX_DeviceSummary()
		{
			// The same Guid and text are assigned again inside InitializeComponent, so both places
			// have to be changed together.
			this.Guid = new System.Guid("dc7632aa-fdbf-485c-84fc-eb584ed02385");
			this.Description = "Device summary mask for ZENROVEX.";
			this.DesignedBy = "Jan Muster";
			this.DesignedFor = "ZENROVEX";
			InitializeComponent();
		}

		public ZENROVEX_DeviceSummary(Vendor.DriveServiceTool.Interfaces.IDmObject group) : base(group)
		{
			init();
		}

		/// <summary>
		/// args must hold at least one element; an empty array throws before any base constructor
		/// runs.
		/// </summary>
		public ZENROVEX_DeviceSummary(string[] args)
			: this(Vendor.DriveServiceTool.Abstracts.BService.Instance.Project.ChildAt(args[0]))
		{ }

		private void init()
		{
			InitializeComponent();
			// Must follow InitializeComponent, since paraView1 is null until that method creates
			// it.
			this.ParaView = this.paraView1;
			this.paraView1.ParentControl = this;
		}
		#endregion

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Each button is created in InitializeComponent and added to panel1 with a silver color, a
        /// flat border of width 8 and an image from resources.
        /// </summary>
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton13;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton12;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton11;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton10;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton9;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton8;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton7;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton6;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton5;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton4;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton3;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton2;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton1;
        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.Panel panel1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZENROVEX_DeviceSummary));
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
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // callParaAppli_OwnDrawButton13
            this.callParaAppli_OwnDrawButton13.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Flat;
            this.callParaAppli_OwnDrawButton13.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton13.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton13.ButtonImage = ((System.Drawing.Image)(resources.GetObject("callParaAppli_OwnDrawButton13.ButtonImage")));
            this.callParaAppli_OwnDrawButton13.FocusColor = System.Drawing.Color.Empty;
            this.callParaAppli_OwnDrawButton13.GlowingColor = System.Drawing.Color.IndianRed;
            this.callParaAppli_OwnDrawButton13.Guid = "2199d4a7-29e6-43ef-b749-57c2289aebec";
            this.callParaAppli_OwnDrawButton13.ImagePosition = new System.Drawing.Point(110, 15);
            this.callParaAppli_OwnDrawButton13.LightEdgeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton13, "callParaAppli_OwnDrawButton13");
            this.callParaAppli_OwnDrawButton13.Name = "callParaAppli_OwnDrawButton13";
            this.callParaAppli_OwnDrawButton13.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton13.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton13.TextPosition = new System.Drawing.Point(10, 10);
            // callParaAppli_OwnDrawButton12
            this.callParaAppli_OwnDrawButton12.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Flat;
            this.callParaAppli_OwnDrawButton12.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton12.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton12.ButtonImage = ((System.Drawing.Image)(resources.GetObject("callParaAppli_OwnDrawButton12.ButtonImage")));
            this.callParaAppli_OwnDrawButton12.FocusColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton12.GlowingColor = System.Drawing.Color.IndianRed;
            this.callParaAppli_OwnDrawButton12.Guid = "5283e8b6-f916-4be2-b170-f8f44cf3f2d5";
            this.callParaAppli_OwnDrawButton12.ImagePosition = new System.Drawing.Point(110, 15);
            this.callParaAppli_OwnDrawButton12.LightEdgeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton12, "callParaAppli_OwnDrawButton12");
            this.callParaAppli_OwnDrawButton12.Name = "callParaAppli_OwnDrawButton12";
            this.callParaAppli_OwnDrawButton12.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton12.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton12.TextPosition = new System.Drawing.Point(10, 10);
            // callParaAppli_OwnDrawButton11
            this.callParaAppli_OwnDrawButton11.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Flat;
            this.callParaAppli_OwnDrawButton11.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton11.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton11.ButtonImage = ((System.Drawing.Image)(resources.GetObject("callParaAppli_OwnDrawButton11.ButtonImage")));
            this.callParaAppli_OwnDrawButton11.FocusColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton11.GlowingColor = System.Drawing.Color.IndianRed;
            this.callParaAppli_OwnDrawButton11.Guid = "39724166-ba23-46b1-b429-2e419852d3f0";
            this.callParaAppli_OwnDrawButton11.ImagePosition = new System.Drawing.Point(110, 15);
            this.callParaAppli_OwnDrawButton11.LightEdgeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton11, "callParaAppli_OwnDrawButton11");
            this.callParaAppli_OwnDrawButton11.Name = "callParaAppli_OwnDrawButton11";
            this.callParaAppli_OwnDrawButton11.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton11.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton11.TextPosition = new System.Drawing.Point(10, 10);
            // callParaAppli_OwnDrawButton10
            this.callParaAppli_OwnDrawButton10.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Flat;
            this.callParaAppli_OwnDrawButton10.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton10.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton10.ButtonImage = ((System.Drawing.Image)(resources.GetObject("callParaAppli_OwnDrawButton10.ButtonImage")));
            this.callParaAppli_OwnDrawButton10.FocusColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton10.GlowingColor = System.Drawing.Color.IndianRed;
            this.callParaAppli_OwnDrawButton10.Guid = "f8b32cb6-30c9-4838-b1fc-cb64f7531735";
            this.callParaAppli_OwnDrawButton10.ImagePosition = new System.Drawing.Point(110, 15);
            this.callParaAppli_OwnDrawButton10.LightEdgeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton10, "callParaAppli_OwnDrawButton10");
            this.callParaAppli_OwnDrawButton10.Name = "callParaAppli_OwnDrawButton10";
            this.callParaAppli_OwnDrawButton10.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton10.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton10.TextPosition = new System.Drawing.Point(10, 10);
            // callParaAppli_OwnDrawButton9
            this.callParaAppli_OwnDrawButton9.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Flat;
            this.callParaAppli_OwnDrawButton9.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton9.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton9.ButtonImage = ((System.Drawing.Image)(resources.GetObject("callParaAppli_OwnDrawButton9.ButtonImage")));
            this.callParaAppli_OwnDrawButton9.FocusColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton9.GlowingColor = System.Drawing.Color.IndianRed;
            this.callParaAppli_OwnDrawButton9.Guid = "a4072988-ba0b-4996-b2a8-b0396f5db0a8";
            this.callParaAppli_OwnDrawButton9.ImagePosition = new System.Drawing.Point(90, 5);
            this.callParaAppli_OwnDrawButton9.LightEdgeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton9, "callParaAppli_OwnDrawButton9");
            this.callParaAppli_OwnDrawButton9.Name = "callParaAppli_OwnDrawButton9";
            this.callParaAppli_OwnDrawButton9.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton9.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton9.TextPosition = new System.Drawing.Point(10, 10);
            // callParaAppli_OwnDrawButton8
            this.callParaAppli_OwnDrawButton8.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Flat;
            this.callParaAppli_OwnDrawButton8.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton8.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton8.ButtonImage = ((System.Drawing.Image)(resources.GetObject("callParaAppli_OwnDrawButton8.ButtonImage")));
            this.callParaAppli_OwnDrawButton8.FocusColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton8.GlowingColor = System.Drawing.Color.IndianRed;
            this.callParaAppli_OwnDrawButton8.Guid = "dd4ec56f-c14d-4466-90b8-dff1580f97d4";
            this.callParaAppli_OwnDrawButton8.ImagePosition = new System.Drawing.Point(110, 15);
            this.callParaAppli_OwnDrawButton8.LightEdgeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton8, "callParaAppli_OwnDrawButton8");
            this.callParaAppli_OwnDrawButton8.Name = "callParaAppli_OwnDrawButton8";
            this.callParaAppli_OwnDrawButton8.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton8.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton8.TextPosition = new System.Drawing.Point(10, 10);
            // callParaAppli_OwnDrawButton7
            this.callParaAppli_OwnDrawButton7.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Flat;
            this.callParaAppli_OwnDrawButton7.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton7.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton7.ButtonImage = ((System.Drawing.Image)(resources.GetObject("callParaAppli_OwnDrawButton7.ButtonImage")));
            this.callParaAppli_OwnDrawButton7.FocusColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton7.GlowingColor = System.Drawing.Color.IndianRed;
            this.callParaAppli_OwnDrawButton7.Guid = "2b5a2a75-71b1-4c9f-8e0a-cad785c6d747";
            this.callParaAppli_OwnDrawButton7.ImagePosition = new System.Drawing.Point(77, 10);
            this.callParaAppli_OwnDrawButton7.LightEdgeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton7, "callParaAppli_OwnDrawButton7");
            this.callParaAppli_OwnDrawButton7.Name = "callParaAppli_OwnDrawButton7";
            this.callParaAppli_OwnDrawButton7.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton7.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton7.TextPosition = new System.Drawing.Point(10, 10);
            // callParaAppli_OwnDrawButton6
            this.callParaAppli_OwnDrawButton6.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Flat;
            this.callParaAppli_OwnDrawButton6.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton6.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton6.ButtonImage = ((System.Drawing.Image)(resources.GetObject("callParaAppli_OwnDrawButton6.ButtonImage")));
            this.callParaAppli_OwnDrawButton6.FocusColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton6.GlowingColor = System.Drawing.Color.IndianRed;
            this.callParaAppli_OwnDrawButton6.Guid = "6143220f-3b07-4d39-8c13-f0f30e2eabfb";
            this.callParaAppli_OwnDrawButton6.ImagePosition = new System.Drawing.Point(77, 10);
            this.callParaAppli_OwnDrawButton6.LightEdgeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton6, "callParaAppli_OwnDrawButton6");
            this.callParaAppli_OwnDrawButton6.Name = "callParaAppli_OwnDrawButton6";
            this.callParaAppli_OwnDrawButton6.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton6.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton6.TextPosition = new System.Drawing.Point(10, 10);
            // callParaAppli_OwnDrawButton5
            this.callParaAppli_OwnDrawButton5.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Flat;
            this.callParaAppli_OwnDrawButton5.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton5.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton5.ButtonImage = ((System.Drawing.Image)(resources.GetObject("callParaAppli_OwnDrawButton5.ButtonImage")));
            this.callParaAppli_OwnDrawButton5.FocusColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton5.GlowingColor = System.Drawing.Color.IndianRed;
            this.callParaAppli_OwnDrawButton5.Guid = "8ee5d7fa-e90c-4816-b9e7-8843d3035f6b";
            this.callParaAppli_OwnDrawButton5.ImagePosition = new System.Drawing.Point(45, 20);
            this.callParaAppli_OwnDrawButton5.LightEdgeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton5, "callParaAppli_OwnDrawButton5");
            this.callParaAppli_OwnDrawButton5.Name = "callParaAppli_OwnDrawButton5";
            this.callParaAppli_OwnDrawButton5.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton5.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton5.TextPosition = new System.Drawing.Point(10, 10);
            // callParaAppli_OwnDrawButton4
            this.callParaAppli_OwnDrawButton4.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Flat;
            this.callParaAppli_OwnDrawButton4.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton4.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton4.ButtonImage = ((System.Drawing.Image)(resources.GetObject("callParaAppli_OwnDrawButton4.ButtonImage")));
            this.callParaAppli_OwnDrawButton4.FocusColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton4.GlowingColor = System.Drawing.Color.IndianRed;
            this.callParaAppli_OwnDrawButton4.Guid = "3b0de5d6-4fd9-4f60-ace7-848da925274f";
            this.callParaAppli_OwnDrawButton4.ImagePosition = new System.Drawing.Point(45, 20);
            this.callParaAppli_OwnDrawButton4.LightEdgeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton4, "callParaAppli_OwnDrawButton4");
            this.callParaAppli_OwnDrawButton4.Name = "callParaAppli_OwnDrawButton4";
            this.callParaAppli_OwnDrawButton4.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton4.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton4.TextPosition = new System.Drawing.Point(10, 10);
            // callParaAppli_OwnDrawButton3
            this.callParaAppli_OwnDrawButton3.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Flat;
            this.callParaAppli_OwnDrawButton3.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton3.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton3.ButtonImage = ((System.Drawing.Image)(resources.GetObject("callParaAppli_OwnDrawButton3.ButtonImage")));
            this.callParaAppli_OwnDrawButton3.FocusColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton3.GlowingColor = System.Drawing.Color.IndianRed;
            this.callParaAppli_OwnDrawButton3.Guid = "5db78e95-0531-46df-90da-ec77734c19e1";
            this.callParaAppli_OwnDrawButton3.ImagePosition = new System.Drawing.Point(45, 35);
            this.callParaAppli_OwnDrawButton3.LightEdgeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton3, "callParaAppli_OwnDrawButton3");
            this.callParaAppli_OwnDrawButton3.Name = "callParaAppli_OwnDrawButton3";
            this.callParaAppli_OwnDrawButton3.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton3.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton3.TextPosition = new System.Drawing.Point(10, 10);
            // callParaAppli_OwnDrawButton2
            this.callParaAppli_OwnDrawButton2.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Flat;
            this.callParaAppli_OwnDrawButton2.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton2.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton2.ButtonImage = ((System.Drawing.Image)(resources.GetObject("callParaAppli_OwnDrawButton2.ButtonImage")));
            this.callParaAppli_OwnDrawButton2.FocusColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton2.GlowingColor = System.Drawing.Color.IndianRed;
            this.callParaAppli_OwnDrawButton2.Guid = "afa272e9-51fc-4ce6-b36b-9b9f86c9674d";
            this.callParaAppli_OwnDrawButton2.ImagePosition = new System.Drawing.Point(45, 35);
            this.callParaAppli_OwnDrawButton2.LightEdgeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton2, "callParaAppli_OwnDrawButton2");
            this.callParaAppli_OwnDrawButton2.Name = "callParaAppli_OwnDrawButton2";
            this.callParaAppli_OwnDrawButton2.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton2.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton2.TextPosition = new System.Drawing.Point(10, 10);
            // callParaAppli_OwnDrawButton1
            this.callParaAppli_OwnDrawButton1.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Flat;
            this.callParaAppli_OwnDrawButton1.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton1.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton1.ButtonImage = ((System.Drawing.Image)(resources.GetObject("callParaAppli_OwnDrawButton1.ButtonImage")));
            this.callParaAppli_OwnDrawButton1.FocusColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton1.GlowingColor = System.Drawing.Color.IndianRed;
            this.callParaAppli_OwnDrawButton1.Guid = "cb01ba19-b4cd-4ee3-bcfb-0aaa340cad1b";
            this.callParaAppli_OwnDrawButton1.ImagePosition = new System.Drawing.Point(45, 35);
            this.callParaAppli_OwnDrawButton1.LightEdgeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton1, "callParaAppli_OwnDrawButton1");
            this.callParaAppli_OwnDrawButton1.Name = "callParaAppli_OwnDrawButton1";
            this.callParaAppli_OwnDrawButton1.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton1.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton1.TextPosition = new System.Drawing.Point(10, 10);
            // paraView1
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.Name = "paraView1";
            // panel1
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton1);
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton2);
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton13);
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton3);
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton12);
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton4);
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton11);
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton5);
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton10);
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton6);
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton9);
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton7);
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton8);
            this.panel1.Name = "panel1";
            // ZENROVEX_DeviceSummary
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Device summary mask for ZENROVEX.";
            this.DesignedBy = "Jan Muster";
            this.DesignedFor = "ZENROVEX";
            this.Guid = new System.Guid("dc7632aa-fdbf-485c-84fc-eb584ed02385");
            this.Name = "ZENROVEX_DeviceSummary";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
    }
}
