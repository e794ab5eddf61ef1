/*
 * Defines a designer-built window on the SignedAppli base. It shows a panel holding four arrow
 * graphics, four owner-drawn call buttons and a label, plus a separate ParaView. The parameterless
 * constructor sets the identity properties and builds the controls. The link-object constructor
 * hands the object to the base and then runs Init, and the string-array constructor looks up
 * args[0] in the project tree and chains to it. Init builds the controls first and only then wires
 * the ParaView, because that control exists only after InitializeComponent. An empty args array
 * throws before any lookup happens.
 */
using System;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;

namespace Vendor.DriveServiceTool.SO8.ServoPump.Visualization
{
    /// <summary>
    /// Applications class: Visualization of servo pump
    /// <para>
    /// Version:        5.24.1.200
    /// </para>
    /// <para>
    /// 20.11.03        srcVersion 4.13.1, no modification
    /// </para>
    /// <para>
    /// 21.08.18        modification for version 5.24.1.200
    /// </para>
    /// </summary>
    public class ControlSettings : SignedAppli
    {
        /// <summary>
        /// Disposed in Dispose(bool) only when disposing is true and the field is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Created in InitializeComponent, then made the window's ParaView in Init, with this form
        /// as its ParentControl.
        /// </summary>
        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        /// <summary>
        /// Each arrow is drawn in black with a filled head and is given an empty Signals array.
        /// </summary>
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow9;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow8;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow7;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow4;
        /// <summary>
        /// Each call button gets its own Guid string in InitializeComponent. Button 7 uses blue
        /// colours and the other three use green.
        /// </summary>
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton10;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton9;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton7;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton2;
        private System.Windows.Forms.Label label13;

        #region constructors

        /// <summary>
        /// Constructor for design time: default
        ///  Sets guid, comment. Call InitializeComponent() (for GUI designer only)
        ///  at last !!!
        /// </summary>
        public ControlSettings()
        {
            // InitializeComponent assigns the same Guid, Description and designer strings again,
            // so a change here must be matched there, or the later assignment wins.
            this.Guid = new Guid("{0C3C4BDA-3810-4f42-AED0-8A4A6EF8F9FC}"); // Application specific
            this.Description = "Control settings mask."; // Application specific

            // Window designed with:
            this.DesignedBy = "Jane Roe";    // Application specific
            // Window designed for:
            this.DesignedFor = "ServoOne Servo Pump";   // Application specific
            // The link-object constructor skips this constructor and reaches InitializeComponent
            // through Init instead.
            InitializeComponent();  // = *.Designer file  for GUI designer support only
        }

        /// <summary>
        /// Constructor with link object.
        ///  Sets the link object and calls Init() at last !!!
        /// </summary>
        /// <param name="group">
        /// Link object <para>
        /// (Normally ALVERO.SO8_ServoPump object, object for axis)
        /// </para></param>
        public ControlSettings(IDmObject group)
            : base(group)
        {
            // Init runs only after base(group) has finished with the link object.
            Init();
        }

        /// <summary>
        /// Constructor for runtime:
        /// <para>
        /// Called during runtime. Use this constructor if you want
        ///  to call from within a GoTo command.
        ///  The argument is the absolute tree path of the link object (e.g. Projectgroup.Axis1.SetPointGenerator)
        ///  The found link object is passed to the SignedAppli constructor.
        /// </para>
        /// </summary>
        /// <param name="args">
        /// Link object as a string
        /// <para>
        /// 'args' is the link of a 1st order-drive object
        /// e.g.: Projectgroup.SO8_Pump.SettingsMask
        /// </para></param>
        public ControlSettings(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }

        /// <summary>
        /// Init
        /// </summary>
        private void Init()
        {
            // Must come before the two assignments below: paraView1 is only created here, so
            // moving them above this call would store null.
            InitializeComponent();  // = *.Designer file  for GUI designer support only

            // Attention:
            // - Set designer property 'ParentControl' (e.g. the ParaView)
            //   to the out most control in your form
            this.ParaView = this.paraView1;
            // Points the ParaView back at this form as its outermost control.
            this.paraView1.ParentControl = this;
        }

        #endregion constructors

        #region Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false, only the base cleanup below runs.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // Runs in both cases, after the owned container, so the base cleanup always comes
            // last.
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor. 
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlSettings));
            this.panel1 = new System.Windows.Forms.Panel();
            this.label13 = new System.Windows.Forms.Label();
            this.graphicArrow9 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow8 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow7 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow4 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.callParaAppli_OwnDrawButton10 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.callParaAppli_OwnDrawButton9 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.callParaAppli_OwnDrawButton7 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.callParaAppli_OwnDrawButton2 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.graphicArrow9);
            this.panel1.Controls.Add(this.graphicArrow8);
            this.panel1.Controls.Add(this.graphicArrow7);
            this.panel1.Controls.Add(this.graphicArrow4);
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton10);
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton9);
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton7);
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton2);
            this.panel1.Name = "panel1";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // graphicArrow9
            // 
            resources.ApplyResources(this.graphicArrow9, "graphicArrow9");
            this.graphicArrow9.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow9.ArrowHeadLength = 10;
            this.graphicArrow9.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.FilledArrowHead;
            this.graphicArrow9.ArrowHeadWidth = 9;
            this.graphicArrow9.ArrowLabel = null;
            this.graphicArrow9.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.normal;
            this.graphicArrow9.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Arrow;
            this.graphicArrow9.ArrowWidth = 1;
            this.graphicArrow9.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow9.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow9.Image")));
            this.graphicArrow9.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.topleft;
            this.graphicArrow9.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.topleft;
            this.graphicArrow9.Name = "graphicArrow9";
            this.graphicArrow9.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow9.TabStop = false;
            // 
            // graphicArrow8
            // 
            resources.ApplyResources(this.graphicArrow8, "graphicArrow8");
            this.graphicArrow8.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow8.ArrowHeadLength = 10;
            this.graphicArrow8.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.FilledArrowHead;
            this.graphicArrow8.ArrowHeadWidth = 9;
            this.graphicArrow8.ArrowLabel = null;
            this.graphicArrow8.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.normal;
            this.graphicArrow8.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Arrow;
            this.graphicArrow8.ArrowWidth = 1;
            this.graphicArrow8.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow8.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow8.Image")));
            this.graphicArrow8.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.topleft;
            this.graphicArrow8.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.topleft;
            this.graphicArrow8.Name = "graphicArrow8";
            this.graphicArrow8.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow8.TabStop = false;
            // 
            // graphicArrow7
            // 
            resources.ApplyResources(this.graphicArrow7, "graphicArrow7");
            this.graphicArrow7.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow7.ArrowHeadLength = 10;
            this.graphicArrow7.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.FilledArrowHead;
            this.graphicArrow7.ArrowHeadWidth = 9;
            this.graphicArrow7.ArrowLabel = null;
            this.graphicArrow7.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.normal;
            this.graphicArrow7.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Arrow;
            this.graphicArrow7.ArrowWidth = 1;
            this.graphicArrow7.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow7.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow7.Image")));
            this.graphicArrow7.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.topleft;
            this.graphicArrow7.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.topleft;
            this.graphicArrow7.Name = "graphicArrow7";
            this.graphicArrow7.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow7.TabStop = false;
            // 
            // graphicArrow4
            // 
            resources.ApplyResources(this.graphicArrow4, "graphicArrow4");
            this.graphicArrow4.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow4.ArrowHeadLength = 10;
            this.graphicArrow4.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.FilledArrowHead;
            this.graphicArrow4.ArrowHeadWidth = 9;
            this.graphicArrow4.ArrowLabel = null;
            this.graphicArrow4.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.normal;
            this.graphicArrow4.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Arrow;
            this.graphicArrow4.ArrowWidth = 1;
            this.graphicArrow4.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow4.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow4.Image")));
            this.graphicArrow4.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.topleft;
            this.graphicArrow4.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.topleft;
            this.graphicArrow4.Name = "graphicArrow4";
            this.graphicArrow4.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow4.TabStop = false;
            // 
            // callParaAppli_OwnDrawButton10
            // 
            resources.ApplyResources(this.callParaAppli_OwnDrawButton10, "callParaAppli_OwnDrawButton10");
            this.callParaAppli_OwnDrawButton10.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Normal3d;
            this.callParaAppli_OwnDrawButton10.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton10.ButtonColor = System.Drawing.Color.LightGreen;
            this.callParaAppli_OwnDrawButton10.ButtonImage = null;
            this.callParaAppli_OwnDrawButton10.FocusColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton10.GlowingColor = System.Drawing.Color.Lime;
            this.callParaAppli_OwnDrawButton10.Guid = "1c882cf1-4de6-49f5-86ee-4a7ccfa9432e";
            this.callParaAppli_OwnDrawButton10.ImagePosition = new System.Drawing.Point(0, 0);
            this.callParaAppli_OwnDrawButton10.LightEdgeColor = System.Drawing.Color.White;
            this.callParaAppli_OwnDrawButton10.Name = "callParaAppli_OwnDrawButton10";
            this.callParaAppli_OwnDrawButton10.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton10.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton10.TextPosition = new System.Drawing.Point(10, 10);
            // 
            // callParaAppli_OwnDrawButton9
            // 
            resources.ApplyResources(this.callParaAppli_OwnDrawButton9, "callParaAppli_OwnDrawButton9");
            this.callParaAppli_OwnDrawButton9.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Normal3d;
            this.callParaAppli_OwnDrawButton9.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton9.ButtonColor = System.Drawing.Color.LightGreen;
            this.callParaAppli_OwnDrawButton9.ButtonImage = null;
            this.callParaAppli_OwnDrawButton9.FocusColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton9.GlowingColor = System.Drawing.Color.Lime;
            this.callParaAppli_OwnDrawButton9.Guid = "9ae48cee-99cf-4c54-b60f-ae55e4307e11";
            this.callParaAppli_OwnDrawButton9.ImagePosition = new System.Drawing.Point(0, 0);
            this.callParaAppli_OwnDrawButton9.LightEdgeColor = System.Drawing.Color.White;
            this.callParaAppli_OwnDrawButton9.Name = "callParaAppli_OwnDrawButton9";
            this.callParaAppli_OwnDrawButton9.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton9.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton9.TextPosition = new System.Drawing.Point(10, 10);
            // 
            // callParaAppli_OwnDrawButton7
            // 
            resources.ApplyResources(this.callParaAppli_OwnDrawButton7, "callParaAppli_OwnDrawButton7");
            this.callParaAppli_OwnDrawButton7.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Normal3d;
            this.callParaAppli_OwnDrawButton7.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton7.ButtonColor = System.Drawing.Color.LightBlue;
            this.callParaAppli_OwnDrawButton7.ButtonImage = null;
            this.callParaAppli_OwnDrawButton7.FocusColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton7.GlowingColor = System.Drawing.Color.Cyan;
            this.callParaAppli_OwnDrawButton7.Guid = "35b178a1-196d-46f6-afbb-fd3ae545aa5e";
            this.callParaAppli_OwnDrawButton7.ImagePosition = new System.Drawing.Point(0, 0);
            this.callParaAppli_OwnDrawButton7.LightEdgeColor = System.Drawing.Color.White;
            this.callParaAppli_OwnDrawButton7.Name = "callParaAppli_OwnDrawButton7";
            this.callParaAppli_OwnDrawButton7.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton7.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton7.TextPosition = new System.Drawing.Point(10, 10);
            // 
            // callParaAppli_OwnDrawButton2
            // 
            resources.ApplyResources(this.callParaAppli_OwnDrawButton2, "callParaAppli_OwnDrawButton2");
            this.callParaAppli_OwnDrawButton2.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Normal3d;
            this.callParaAppli_OwnDrawButton2.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton2.ButtonColor = System.Drawing.Color.LightGreen;
            this.callParaAppli_OwnDrawButton2.ButtonImage = null;
            this.callParaAppli_OwnDrawButton2.FocusColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton2.GlowingColor = System.Drawing.Color.Lime;
            this.callParaAppli_OwnDrawButton2.Guid = "4cdebed9-c686-421d-80d0-8522a524337e";
            this.callParaAppli_OwnDrawButton2.ImagePosition = new System.Drawing.Point(0, 0);
            this.callParaAppli_OwnDrawButton2.LightEdgeColor = System.Drawing.Color.White;
            this.callParaAppli_OwnDrawButton2.Name = "callParaAppli_OwnDrawButton2";
            this.callParaAppli_OwnDrawButton2.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton2.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton2.TextPosition = new System.Drawing.Point(10, 10);
            // 
            // paraView1
            // 
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            this.paraView1.Name = "paraView1";
            // 
            // ControlSettings
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.paraView1);
            this.Controls.Add(this.panel1);
            this.Description = "Control settings mask.";
            this.DesignedBy = "Jane Roe";
            this.DesignedFor = "ServoOne Servo Pump";
            this.Guid = new System.Guid("0c3c4bda-3810-4f42-aed0-8a4a6ef8f9fc");
            this.Name = "ControlSettings";
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion Designer generated code
    }    // class ControlSettings: SignedAppli
}    // namespace Vendor.DriveServiceTool.SO8.ServoPump.Visualization
