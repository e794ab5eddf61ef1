/*
 * Builds a parameter mask that plots torque over speed for one axis: a nominal area and an
 * overload area, the rated point, peak and average operating points, dashed limit lines and scaled
 * axes, plus text labels, an inertia-ratio readout and an export button. After construction with a
 * group, init wires the ParaView to the parameter set found above the link object, decides once
 * whether the load parameters can be read, and starts a timer. Each tick reads the parameters
 * again and redraws only when a cached value has changed, while a Paint of the diagram panel
 * forces a redraw. All drawing goes into an off-screen bitmap that is then copied onto the panel,
 * using a plot rectangle and pixel scale factors held in fields.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.Controls.FlexGridDefinitions;
using Vendor.DriveServiceTool.DigitalScope;
using Vendor.DriveServiceTool.ExportFilter;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.ImportFilter;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.KernelTools;
using Vendor.DriveServiceTool.MathScopeInterface;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.SOC;
using Vendor.DriveServiceTool.SOC.VisuApplications;
/*-------------------------------------------------------------------------*/
namespace Vendor.DriveServiceTool.SOC.VisuApplications
{
    /// <summary>
    /// Public class to perform the x2Monitoring_Axis application.
    /// </summary>
    public class x2Monitoring_Axis : Vendor.DriveServiceTool.ParaApplications.SignedAppli
    {
        // fields

        private Vendor.DriveServiceTool.Interfaces.IParaDevice device = null;			// actual pcosel device object
        /// <summary>
        /// Controller obtained in init for timer_ActivateAllowedChecker. The tick handler stops and
        /// restarts it around each run, and AfterShutDown stops it and sets it to null.
        /// </summary>
        private ITimerController ActivateAllowedTimer;

        /// <summary>
        /// Values used by the last redraw. CalculateDiagram compares the fresh readings with these
        /// and skips drawing when all are equal. Each starts at -1, so the first call draws unless
        /// every reading is exactly -1.
        /// </summary>
        private double MaxMotorTorqueOld;
        private double StandStillTorqueOld;
        private double EffectiveTorqueOld;
        private double AverageSpeedOld;
        private double MaxMotorSpeedOld;
        private double MOT_SnomOld;
        private double MOT_TNomOld;
        private double ActMax_SpeedOld;
        private double ActMax_TorqueOld;
        private double MOT_TmaxOld;
        private double SMax_at_0NmOld;
        private double SMax_at_TMaxOld;
        private double TorqueAtMaximumSpeedOld;
        private double PeakTorqueSpeedOld;
        /// <summary>
        /// Off-screen image of the whole diagram. It is replaced and the old one disposed on each
        /// redraw; Dispose releases the last one.
        /// </summary>
        private Bitmap diagramBitmap;
        /// <summary>
        /// When true, forces CalculateDiagram to redraw even if no value changed.
        /// diagram_panel_Paint sets it, and each completed redraw clears it.
        /// </summary>
        private bool bitmapInvalid;

        /// <summary>
        /// Pixel position of the axis origin in the diagram panel. init sets it from the panel
        /// height at that time, and the tick and label positions are measured from it.
        /// </summary>
        private Point drawingOrigin;
        private Point arrowStartPoint;
        private int xArrowLength;
        private int yArrowLength;
        private int arrowHeadSize;
        /// <summary>
        /// Engineering units per pixel on the speed axis, and on the torque axis for yFactor. Each
        /// redraw recomputes them; every drawing helper divides by them to convert a value to
        /// pixels.
        /// </summary>
        private double xFactor;
        private double yFactor;
        /// <summary>
        /// Plot area in panel pixels. Its bottom-left corner coincides with the arrow start, so the
        /// values mapped through it agree with the tick marks drawn from DrawingOrigin.
        /// </summary>
        private Rectangle drawingRect;
        private int tickMarkLength = 5;
        /// <summary>
        /// Diameter of the operating-point dots. init overwrites this default with 8.
        /// </summary>
        private int pointWidth = 5;
        private int textSize;
        private int textGap;

        private System.ComponentModel.IContainer components;
        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel subParaUnitLabel10;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel subParaUnitLabel11;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel subParaUnitLabel12;
        private System.Windows.Forms.Label label6;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel subParaUnitLabel5;
        private System.Windows.Forms.Label label3;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel subParaUnitLabel3;
        private System.Windows.Forms.Label label2;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel subParaUnitLabel2;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        /// <summary>
        /// Fires every 1000 ms, as set in InitializeComponent. It is created with components, so
        /// disposing components also disposes it.
        /// </summary>
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        /// <summary>
        /// Holds the diagram. Its Paint event forces a redraw from the cached bitmap path.
        /// </summary>
        private System.Windows.Forms.Panel diagram_panel;
        /// <summary>
        /// Shown instead of available_panel when CheckAvailable cannot read the load parameter.
        /// </summary>
        private System.Windows.Forms.Panel notAvailable_panel;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel available_panel;
        private System.Windows.Forms.Label peakLoad_label;
        private System.Windows.Forms.Label averageLoad_label;
        private System.Windows.Forms.Label peakLoadHeader_label;
        private System.Windows.Forms.Label averageLoadHeader_label;
        private System.Windows.Forms.Label label8;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel subParaUnitLabel6;
        private System.Windows.Forms.Label label7;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel subParaUnitLabel1;
        private System.Windows.Forms.Label label5;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel subParaUnitLabel4;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button exportData_button;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Panel panel4;
        /// <summary>
        /// Legend swatches. Their BackColor matches the overload and nominal fill colours used by
        /// CalculateDiagram.
        /// </summary>
        private System.Windows.Forms.Panel overloadArea_panel;
        private System.Windows.Forms.Panel nominalLoad_panel;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel subParaUnitLabel13;
        private System.Windows.Forms.Label label16;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel subParaUnitLabel9;
        private System.Windows.Forms.Label label15;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel8;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel subParaUnitLabel8;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label17;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel14;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel15;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel12;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel11;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel10;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel7;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel1;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel6;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel3;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel5;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel4;
        private System.Windows.Forms.Label inertiaRatio_label;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Panel panel2;

        public Point DrawingOrigin
        {
            get { return drawingOrigin; }
            set { drawingOrigin = value; }
        }

        public Point ArrowStartPoint
        {
            get { return arrowStartPoint; }
            set { arrowStartPoint = value; }
        }

        public int XArrowLength
        {
            get { return xArrowLength; }
            set { xArrowLength = value; }
        }

        public int YArrowLength
        {
            get { return yArrowLength; }
            set { yArrowLength = value; }
        }

        public int ArrowHeadSize
        {
            get { return arrowHeadSize; }
            set { arrowHeadSize = value; }
        }

        /// <summary>
        /// Units per pixel on the speed axis. It is written on each redraw and read by DrawArea,
        /// DrawFrame and the dashed-line helpers.
        /// </summary>
        public double XFactor
        {
            get { return xFactor; }
            set { xFactor = value; }
        }

        public double YFactor
        {
            get { return yFactor; }
            set { yFactor = value; }
        }

        /// <summary>
        /// Plot area computed by CalculateDrawingRect on each redraw.
        /// </summary>
        public Rectangle DrawingRect
        {
            get { return drawingRect; }
            set { drawingRect = value; }
        }

        public int TickMarkLength
        {
            get { return tickMarkLength; }
            set { tickMarkLength = value; }
        }

        public int PointWidth
        {
            get { return pointWidth; }
            set { pointWidth = value; }
        }

        public int TextSize
        {
            get { return textSize; }
            set { textSize = value; }
        }

        public int TextGap
        {
            get { return textGap; }
            set { textGap = value; }
        }

        /// <summary>
        /// Base parameter numbers. AxisParaID converts each to the ID for the current axis before
        /// it is passed to ParaSet.Parameter.
        /// </summary>
        public enum ParameterList : int
        {
            CON_SCON_ActMax = 2958,
            MOT_Type = 2964,
            MON_Load_Axis = 3074,
            MON_Load_Axis_Settings = 3075
        }

        // constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public x2Monitoring_Axis()
        {
            // Default constructor: only the GUID, descriptive texts and controls are set. init is
            // not called, so no device, parameter set or timer is set up.
            this.Guid = new System.Guid("9b143d4a-b3de-466e-81bb-4521f92f8645");
            this.Description = "Monitoring of axis mask.";
            this.DesignedBy = "Jane Doe";
            this.DesignedFor = "ServoOne CM";

            this.InitializeComponent();
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="group">Group object of the application.</param>
        public x2Monitoring_Axis(Vendor.DriveServiceTool.Interfaces.IDmObject group)
            : base(group)
        {
            // Finds the device by walking up from the group. init then relies on LinkObject and
            // ParaView for all parameter lookups.
            this.device = group.SearchBackward(typeof(Vendor.DriveServiceTool.Interfaces.IParaDevice)) as Vendor.DriveServiceTool.Interfaces.IParaDevice;
            this.init();
        }

        /// <summary>
        /// Constructor for address call.
        /// </summary>
        /// <param name="args">String array of arguments.</param>
        public x2Monitoring_Axis(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {

        }

        /// <summary>
        /// Init.
        /// </summary>
        /// 
        void init()
        {
            // Order matters here. Controls must exist before paraView1 is wired. ParaView must be
            // assigned before GetParaSet writes its ParaSet. The parameter set must be present
            // before CheckAvailable and CheckInertiaRatio read through it. The timer is started
            // last, so its first tick sees the finished setup.
            this.InitializeComponent();
            this.paraView1.ParentControl = this;
            this.ParaView = this.paraView1;
            this.paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);
            this.GetParaSet();

            // The -1 sentinel makes the first CalculateDiagram call see a change and draw.
            MaxMotorTorqueOld = -1;
            StandStillTorqueOld = -1;
            EffectiveTorqueOld = -1;
            AverageSpeedOld = -1;
            MaxMotorSpeedOld = -1;
            MOT_SnomOld = -1;
            MOT_TNomOld = -1;
            ActMax_SpeedOld = -1;
            ActMax_TorqueOld = -1;
            SMax_at_0NmOld = -1;
            MOT_TmaxOld = -1;
            SMax_at_TMaxOld = -1;
            TorqueAtMaximumSpeedOld = -1;
            PeakTorqueSpeedOld = -1;

            if (this.diagram_panel != null)
            {
                // Leaves 40 px on the left for the torque labels and 35 px at the bottom for the
                // speed labels. The arrows start at the same point.
                DrawingOrigin = new Point(40, this.diagram_panel.Height - 35);
                ArrowStartPoint = DrawingOrigin;
                ArrowHeadSize = 3;
            }

            // No forced redraw is needed at start, because the -1 cache values already trigger
            // one.
            bitmapInvalid = false;
            PointWidth = 8;
            TextSize = 10;
            TextGap = 5;

            // Availability is decided only here, once. CalculateDiagram returns at once whenever
            // available_panel is hidden.
            this.CheckAvailable();
            this.CheckInertiaRatio();

            // The service hands out a controller for the WinForms timer, and all starting and
            // stopping goes through it.
            ActivateAllowedTimer = BService.Instance.GetTimerController(this.timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();
        }

        /// <summary>
        /// Stops the timer and clears the field when the view shuts down. The null check in the
        /// tick handler's finally block then keeps the timer from being restarted.
        /// </summary>
        private void paraView1_AfterShutDown(IParaView view)
        {
            if (ActivateAllowedTimer != null)
            {
                ActivateAllowedTimer.Stop();
                ActivateAllowedTimer = null;
            }
        }

        /// <summary>
        /// Sets device object referring to link object
        /// </summary>
        /// 
        void GetActualDevice()
        {
            // Derives the device from LinkObject rather than from the construction group.
            this.device = this.LinkObject.SearchBackward(typeof(Vendor.DriveServiceTool.Interfaces.IParaDevice)) as Vendor.DriveServiceTool.Interfaces.IParaDevice;
        }

        /// <summary>
        /// Sets the parameter set of the ParaView.
        /// </summary>
        void GetParaSet()
        {
            // Walks up from LinkObject to the nearest parameter set. If none is found, ParaSet is
            // null, and every later parameter read throws, which the callers catch.
            this.ParaView.ParaSet = this.LinkObject.SearchBackward(typeof(Vendor.DriveServiceTool.Interfaces.IParaSet)) as Vendor.DriveServiceTool.Interfaces.IParaSet;
        }

        void CheckAvailable()
        {
            // Both panels are placed at the same spot, 4 px left of and 24 px below label20, so
            // whichever one becomes visible takes that slot.
            Point controllerOffset = this.label20.Location;
            controllerOffset.X -= 4;
            controllerOffset.Y += 24;

            if (available_panel == null) { return; }

            try
            {
                // If no axis is found above the link object, neither panel's visibility is
                // changed.
                IParaAxis paraAxis = this.LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
                if (paraAxis != null)
                {
                    uint idPara_MON_Load_Axis = paraAxis.AxisParaID((uint)ParameterList.MON_Load_Axis);
                    // The value is read only as a probe. Success shows available_panel, and any
                    // exception shows notAvailable_panel instead.
                    double temp1 = this.ParaView.ParaSet.Parameter(idPara_MON_Load_Axis)[9].DirectAsDouble;

                    available_panel.Location = controllerOffset;
                    available_panel.Visible = true;
                    notAvailable_panel.Visible = false;
                }
            }
            catch (Exception ex)
            {
                string s = ex.Message;
                notAvailable_panel.Location = controllerOffset;
                notAvailable_panel.Visible = true;
                available_panel.Visible = false;
            }
        }

        void CalculateDiagram()
        {
            try
            {
                // Skipped when the load parameters proved unreadable, so no parameter reads happen
                // for such devices on each tick.
                if (diagram_panel == null) { return; }

                if (available_panel.Visible == false) { return; }

                IParaAxis paraAxis = this.LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
                if (paraAxis != null)
                {
                    // All readings come from sub-parameter indices of the per-axis load parameter.
                    // The units of indices 9 and 10 label the torque and speed axes.
                    uint idPara_MON_Load = paraAxis.AxisParaID((uint)ParameterList.MON_Load_Axis);
                    double t_Peak = this.ParaView.ParaSet.Parameter(idPara_MON_Load)[9].DirectAsDouble;
                    string unitTorque = this.ParaView.ParaSet.Parameter(idPara_MON_Load)[9].Unit;
                    double t_Standstill = this.ParaView.ParaSet.Parameter(idPara_MON_Load)[12].DirectAsDouble;
                    double t_Eff = this.ParaView.ParaSet.Parameter(idPara_MON_Load)[6].DirectAsDouble;
                    double n_Mav = this.ParaView.ParaSet.Parameter(idPara_MON_Load)[7].DirectAsDouble;
                    double n_Peak = this.ParaView.ParaSet.Parameter(idPara_MON_Load)[10].DirectAsDouble;
                    string unitMotorSpeed = this.ParaView.ParaSet.Parameter(idPara_MON_Load)[10].Unit;
                    double tp_at_nPk = this.ParaView.ParaSet.Parameter(idPara_MON_Load)[14].DirectAsDouble;
                    double np_at_tPk = this.ParaView.ParaSet.Parameter(idPara_MON_Load)[15].DirectAsDouble;
                    double t_MaxMotor = this.ParaView.ParaSet.Parameter(idPara_MON_Load)[13].DirectAsDouble;

                    // The load-settings parameter supplies the speed limits at zero torque (index
                    // 0) and at maximum torque (index 1). These shape the right edge of both
                    // areas.
                    uint idPara_MON_LoadSettings = paraAxis.AxisParaID((uint)ParameterList.MON_Load_Axis_Settings);
                    double s_max_at_0Nm = this.ParaView.ParaSet.Parameter(idPara_MON_LoadSettings)[0].DirectAsDouble;
                    double s_max_at_t_max = this.ParaView.ParaSet.Parameter(idPara_MON_LoadSettings)[1].DirectAsDouble;

                    // Indices 0 and 2 of this parameter give the dashed vertical speed limit and
                    // the dashed horizontal torque limit.
                    uint idPara_MaxSpeed = paraAxis.AxisParaID((uint)ParameterList.CON_SCON_ActMax);
                    double absoluteMaxSpeed = this.ParaView.ParaSet.Parameter(idPara_MaxSpeed)[0].DirectAsDouble;
                    double absoluteMaxTorque = this.ParaView.ParaSet.Parameter(idPara_MaxSpeed)[2].DirectAsDouble;

                    // Indices 2 and 4 give the rated point, drawn as the green dot and used as the
                    // corner of the nominal area.
                    uint idPara_MotorType = paraAxis.AxisParaID((uint)ParameterList.MOT_Type);
                    double MOT_Snom = this.ParaView.ParaSet.Parameter(idPara_MotorType)[2].DirectAsDouble;
                    double MOT_Tnom = this.ParaView.ParaSet.Parameter(idPara_MotorType)[4].DirectAsDouble;

                    // Redraws only if any of the 14 readings differs from the cached value, or a
                    // Paint forced it. An unchanged tick costs only the parameter reads.
                    if (t_Peak != MaxMotorTorqueOld ||
                        t_Standstill != StandStillTorqueOld ||
                        t_Eff != EffectiveTorqueOld ||
                        n_Mav != AverageSpeedOld ||
                        n_Peak != MaxMotorSpeedOld ||
                        MOT_Snom != MOT_SnomOld ||
                        MOT_Tnom != MOT_TNomOld ||
                        absoluteMaxSpeed != ActMax_SpeedOld ||
                        absoluteMaxTorque != ActMax_TorqueOld ||
                        s_max_at_0Nm != SMax_at_0NmOld ||
                        t_MaxMotor != MOT_TmaxOld ||
                        s_max_at_t_max != SMax_at_TMaxOld ||
                        np_at_tPk != TorqueAtMaximumSpeedOld ||
                        tp_at_nPk != PeakTorqueSpeedOld ||
                        bitmapInvalid == true)
                    {
                        // Draws straight onto the panel from outside a Paint event. The finished
                        // bitmap is copied here in one step at the end.
                        Graphics destGraphics = diagram_panel.CreateGraphics();

                        if (diagramBitmap != null)
                        {
                            diagramBitmap.Dispose();
                        }
                        // Two pixels smaller than the panel, which has a FixedSingle border. The
                        // background fill below uses the full panel size and is clipped to the
                        // bitmap.
                        diagramBitmap = new Bitmap(diagram_panel.Width - 2, diagram_panel.Height - 2, System.Drawing.Imaging.PixelFormat.Format32bppRgb);
                        Graphics grfx = Graphics.FromImage(diagramBitmap);

                        grfx.FillRectangle(Brushes.WhiteSmoke, new Rectangle(new Point(0, 0), new Size(diagram_panel.Width, diagram_panel.Height)));

                        // The arrow lengths must be computed first, because CalculateDrawingRect
                        // derives the plot area from them, and the scale factors below divide by
                        // that area.
                        CalculateArrowLength();
                        CalculateDrawingRect();
                        drawArrows(grfx, unitTorque, unitMotorSpeed, Color.Black);

                        // A standstill torque of 0 falls back to the rated torque, so the nominal
                        // area keeps a non-zero left edge.
                        if (t_Standstill == 0)
                        {
                            t_Standstill = MOT_Tnom;
                        }

                        // The zero-torque speed limit is raised to at least the rated speed. For
                        // example, 2500 with a rated speed of 3000 becomes 3000, so the rated
                        // point lies inside the plotted width.
                        if (s_max_at_0Nm < MOT_Snom)
                        {
                            s_max_at_0Nm = MOT_Snom;
                        }

                        // The speed limit at maximum torque is capped at the zero-torque limit, so
                        // the overload area's right corner never lies beyond the nominal area's
                        // bottom-right corner.
                        if (s_max_at_t_max > s_max_at_0Nm)
                        {
                            s_max_at_t_max = s_max_at_0Nm;
                        }

                        // The zero-torque speed limit maps to the right edge of the plot and the
                        // largest torque to its top. For example, 4000 over a width of 306 px
                        // gives about 13.07 per px, so a speed of 1500 lands about 115 px right of
                        // the plot's left edge.
                        xFactor = s_max_at_0Nm / DrawingRect.Width;
                        double y_Value = Math.Max(t_Standstill, absoluteMaxTorque);
                        y_Value = Math.Max(y_Value, t_MaxMotor);
                        yFactor = y_Value / DrawingRect.Height;

                        // (-1, -1) marks that no intersection was found, and the check further
                        // down tests for it.
                        PointF triangleMidPoint = new PointF(-1, -1);
                        // Intersects the line from (0, standstill torque) through the rated point
                        // with the line from (speed at max torque, max torque) to (zero-torque
                        // speed, 0). Example: p1 (0,10), p2 (3000,8), p3 (2000,20), p4 (4000,0)
                        // give dY = 30, dX = 28 and e ≈ 1.071, so the midpoint is about (3214,
                        // 7.86), a point that lies on both lines.
                        if (s_max_at_t_max > 0)
                        {
                            PointF p1 = new PointF(0, (float)t_Standstill);
                            PointF p2 = new PointF((float)MOT_Snom, (float)MOT_Tnom);
                            PointF p12 = new PointF(p2.X - p1.X, p2.Y - p1.Y);

                            PointF p3 = new PointF((float)s_max_at_t_max, (float)t_MaxMotor);
                            PointF p4 = new PointF((float)s_max_at_0Nm, 0);
                            PointF p34 = new PointF(p4.X - p3.X, p4.Y - p3.Y);

                            float dY = (p3.Y - p1.Y) + (p1.X / p34.X - p3.X / p34.X) * p34.Y;
                            float dX = p12.Y - (p12.X * p34.Y) / p34.X;

                            // dX is zero when the two lines are parallel, and p34.X is zero when the
                            // second line is vertical. The midpoint then stays at -1 and falls back
                            // to the rated point below.
                            if (p34.X != 0 && dX != 0)
                            {
                                float e = dY / dX;
                                triangleMidPoint = new PointF(p1.X + e * p12.X, p1.Y + e * p12.Y);
                            }
                        }

                        // Without a valid intersection, the rated point becomes the shared corner
                        // of the two areas.
                        if (triangleMidPoint.X == -1)
                        {
                            triangleMidPoint.X = (float)MOT_Snom;
                            triangleMidPoint.Y = (float)MOT_Tnom;
                        }

                        // Yellow overload area from (0, standstill torque) through the midpoint to
                        // (speed at max torque, max torque) and back to the torque axis. It is
                        // drawn only when that speed limit is positive.
                        if (s_max_at_t_max > 0)
                        {
                            DrawArea(grfx, 0, t_Standstill, triangleMidPoint.X, triangleMidPoint.Y, s_max_at_t_max, t_MaxMotor, 0, t_MaxMotor, Color.FromArgb(255, 255, 246, 86));
                        }

                        // Green nominal area bounded by the origin, the zero-torque speed limit,
                        // the midpoint and the standstill torque. Later drawing calls paint over
                        // it.
                        DrawArea(grfx, 0, 0, s_max_at_0Nm, 0, triangleMidPoint.X, triangleMidPoint.Y, 0, t_Standstill, Color.FromArgb(255, 221, 255, 224));

                        // Axis labels are drawn after the fills so the light-grey grid lines show
                        // on top of them. The torque axis is scaled from the same maximum used for
                        // yFactor.
                        drawOrdinateText(grfx, y_Value);
                        drawAbscissaText(grfx, MOT_Snom);

                        if (s_max_at_t_max > 0)
                        {
                            // The black outlines are drawn after the grid so the area borders stay
                            // visible.
                            DrawFrame(grfx, 0, t_Standstill, triangleMidPoint.X, triangleMidPoint.Y, s_max_at_t_max, t_MaxMotor, 0, t_MaxMotor, Color.Black);
                        }
                        DrawFrame(grfx, 0, 0, s_max_at_0Nm, 0, triangleMidPoint.X, triangleMidPoint.Y, 0, t_Standstill, Color.Black);

                        DrawVerticalDottedLine(grfx, absoluteMaxSpeed, Color.Black);
                        DrawHorizontalDottedLine(grfx, absoluteMaxTorque, Color.Black);

                        // The rated point (green), the two peak points (dark red) and the average
                        // point (dark blue) are drawn last, so they sit above everything else.
                        // Their colours match the label colours set in InitializeComponent.
                        DrawGraphicPoint(grfx, MOT_Snom, MOT_Tnom, Brushes.DarkGreen);

                        DrawGraphicPoint(grfx, n_Peak, np_at_tPk, Brushes.DarkRed);
                        DrawGraphicPoint(grfx, tp_at_nPk, t_Peak, Brushes.DarkRed);

                        // The peak label pairs torque with speed in both directions, taking the
                        // same values as the two red dots. Each format string gets the value and
                        // unit in the order its resource expects.
                        peakLoadHeader_label.Text = Resource1.MaxLoadText;
                        this.peakLoad_label.Text = string.Format("{0}\n{1}",
                            string.Format(Resource1.MonitoringTorque_at_Speed, t_Peak, unitTorque, tp_at_nPk, unitMotorSpeed),
                            string.Format(Resource1.MonitoringSpeed_at_Torque, n_Peak, unitMotorSpeed, np_at_tPk, unitTorque)
                            );

                        DrawGraphicPoint(grfx, n_Mav, t_Eff, Brushes.DarkBlue);

                        averageLoadHeader_label.Text = Resource1.AverageLoadText;
                        this.averageLoad_label.Text = string.Format("{0}\n{1}",
                            string.Format(Resource1.MonitoringTorque, t_Eff, unitTorque),
                            string.Format(Resource1.MonitoringSpeed, n_Mav, unitMotorSpeed)
                            );

                        // The bitmap is copied only after it is finished, so the panel never shows
                        // a half-drawn diagram.
                        destGraphics.DrawImageUnscaled(diagramBitmap, 0, 0);

                        grfx.Dispose();
                        destGraphics.Dispose();

                        // The cache takes the values as used for drawing, so the clamped
                        // standstill torque and the clamped speed limits are stored, not the raw
                        // readings.
                        MaxMotorTorqueOld = t_Peak;
                        StandStillTorqueOld = t_Standstill;
                        EffectiveTorqueOld = t_Eff;
                        AverageSpeedOld = n_Mav;
                        MaxMotorSpeedOld = n_Peak;
                        MOT_SnomOld = MOT_Snom;
                        MOT_TNomOld = MOT_Tnom;
                        ActMax_SpeedOld = absoluteMaxSpeed;
                        ActMax_TorqueOld = absoluteMaxTorque;
                        MOT_TmaxOld = t_MaxMotor;
                        SMax_at_0NmOld = s_max_at_0Nm;
                        SMax_at_TMaxOld = s_max_at_t_max;
                        TorqueAtMaximumSpeedOld = np_at_tPk;
                        PeakTorqueSpeedOld = tp_at_nPk;

                        bitmapInvalid = false;
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Any read or drawing error becomes a warning, so one failing tick does not stop
                // the timer.
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        /// <summary>
        /// With the origin at (40, H-35): X length = W - 40 - 20 and Y length = H - 70. For a 400 x
        /// 300 panel that gives 340 and 230 px.
        /// </summary>
        void CalculateArrowLength()
        {
            XArrowLength = diagram_panel.Width - ArrowStartPoint.X - ArrowStartPoint.X / 2;
            YArrowLength = diagram_panel.Height - (diagram_panel.Height - ArrowStartPoint.Y) * 2;
        }

        void CalculateDrawingRect()
        {
            // The plot uses 90 % of the x arrow and 80 % of the y arrow, minus 2 px, leaving room
            // below the arrow heads. With start (40, 265) and Y length 230, the rect is (40, 83,
            // 306, 182), and its bottom, 83 + 182, equals the start Y of 265.
            DrawingRect = new Rectangle(ArrowStartPoint.X, ArrowStartPoint.Y - (int)(YArrowLength * 0.8) + 2, (int)(XArrowLength * 0.9), (int)(YArrowLength * 0.8) - 2);
        }

        /// <summary>
        /// Maps four (speed, torque) pairs to pixels, flipping y so that larger torque is higher,
        /// and fills the quadrilateral in the given colour.
        /// </summary>
        void DrawArea(Graphics grfx, double X1, double Y1, double X2, double Y2, double X3, double Y3, double X4, double Y4, Color color)
        {
            Point[] p = new Point[4];

            p[0] = new Point(
                DrawingRect.X + (int)(X1 / XFactor),
                DrawingRect.Y + DrawingRect.Height - (int)(Y1 / YFactor));
            p[1] = new Point(
                DrawingRect.X + (int)(X2 / XFactor),
                DrawingRect.Y + DrawingRect.Height - (int)(Y2 / YFactor));
            p[2] = new Point(
                DrawingRect.X + (int)(X3 / XFactor),
                DrawingRect.Y + DrawingRect.Height - (int)(Y3 / YFactor));
            p[3] = new Point(
                DrawingRect.X + (int)(X4 / XFactor),
                DrawingRect.Y + DrawingRect.Height - (int)(Y4 / YFactor));
            System.Drawing.Drawing2D.GraphicsPath gp = new System.Drawing.Drawing2D.GraphicsPath();
            gp.AddPolygon(p);
            SolidBrush sb = new SolidBrush(color);
            grfx.FillPath(sb, gp);
            sb.Dispose();
            gp.Dispose();
        }

        /// <summary>
        /// Same mapping as DrawArea, but draws the polygon's outline with a 1 px pen.
        /// </summary>
        void DrawFrame(Graphics grfx, double X1, double Y1, double X2, double Y2, double X3, double Y3, double X4, double Y4, Color color)
        {
            Point[] p = new Point[4];

            p[0] = new Point(
                DrawingRect.X + (int)(X1 / XFactor),
                DrawingRect.Y + DrawingRect.Height - (int)(Y1 / YFactor));
            p[1] = new Point(
                DrawingRect.X + (int)(X2 / XFactor),
                DrawingRect.Y + DrawingRect.Height - (int)(Y2 / YFactor));
            p[2] = new Point(
                DrawingRect.X + (int)(X3 / XFactor),
                DrawingRect.Y + DrawingRect.Height - (int)(Y3 / YFactor));
            p[3] = new Point(
                DrawingRect.X + (int)(X4 / XFactor),
                DrawingRect.Y + DrawingRect.Height - (int)(Y4 / YFactor));
            System.Drawing.Drawing2D.GraphicsPath gp = new System.Drawing.Drawing2D.GraphicsPath();
            gp.AddPolygon(p);
            Pen sb = new Pen(color);
            grfx.DrawPath(sb, gp);
            sb.Dispose();
            gp.Dispose();
        }

        /// <summary>
        /// Draws the torque ticks, their labels and the horizontal grid lines. The maximum is first
        /// rounded up to the next value in the table, and the step is then derived from it.
        /// </summary>
        void drawOrdinateText(Graphics grfx, double absoluteMaxTorque)
        {

            double[] ordinateValue = new double[] { 0.1, 0.5, 1, 1.5, 2, 3, 5, 10, 15, 20, 30, 50, 100, 150, 200, 300, 500, 1000 };
            int l = ordinateValue.Length - 2;
            int j;

            // Above the largest entry (1000), the scale becomes 2000. Otherwise the loop walks
            // down the table and takes the entry just above the first one the value exceeds.
            // Example: 12.3 exceeds 10, so the scale is 15. A value equal to an entry keeps it (10
            // stays 10), and values at or below 0.5 are left unchanged.
            if (absoluteMaxTorque > ordinateValue[l + 1])
            {
                absoluteMaxTorque = ordinateValue[l + 1] * 2;
            }
            else
            {
                for (j = l; j > 0; j--)
                {
                    if (absoluteMaxTorque > ordinateValue[j])
                    {
                        absoluteMaxTorque = ordinateValue[j + 1];
                        break;
                    }
                }
            }

            // Ten steps over the integer part: a scale of 15 gives a step of 1.5. Below 1, the
            // scale itself is divided, so 0.3 gives 0.03.
            double step = 1;
            if (absoluteMaxTorque >= 1)
            {
                double i = Math.Floor(absoluteMaxTorque);
                step = i / 10;
            }
            else
            {
                step = absoluteMaxTorque / 10;
            }

            // A zero maximum would give a zero step and the loop below would never end, so the
            // step falls back to 1.
            if (step <= 0)
            {
                step = 1;
            }

            // Keeps the last tick at least 10 px below the arrow tip. With Y length 230 and about
            // 0.0676 per px, the limit is about 14.87, so a scale of 15 shows ticks up to 13.5.
            absoluteMaxTorque = Math.Min(absoluteMaxTorque, (YArrowLength - 10) * YFactor);
            double counter = 0;
            while (counter <= absoluteMaxTorque)
            {
                grfx.DrawLine(Pens.Black,
                    DrawingOrigin.X - 1,
                    DrawingOrigin.Y - (int)(counter / YFactor),
                    DrawingOrigin.X - TickMarkLength,
                    DrawingOrigin.Y - (int)(counter / YFactor));

                // Fonts are sized in pixels, so TextSize (10) means a 10 px font whatever the
                // screen DPI.
                Font f = new Font("Microsoft Sans Serif", TextSize, FontStyle.Regular, GraphicsUnit.Pixel);
                string displayString = String.Format("{0}", counter);
                SizeF boundingBox = grfx.MeasureString(displayString, f);

                // The label is right-aligned to end TextGap px left of the tick and centred
                // vertically on it.
                grfx.DrawString(displayString, f, Brushes.Black, DrawingOrigin.X - TickMarkLength - TextGap - boundingBox.Width, DrawingOrigin.Y - (int)(counter / YFactor) - boundingBox.Height / 2);
                f.Dispose();

                // No grid line is drawn at zero, because the x arrow already lies there.
                if (counter > 0)
                {
                    grfx.DrawLine(Pens.LightGray,
                    DrawingOrigin.X + 1,
                    DrawingOrigin.Y - (int)(counter / YFactor),
                    DrawingOrigin.X + XArrowLength,
                    DrawingOrigin.Y - (int)(counter / YFactor));
                }

                counter = counter + step;
            }
        }

        /// <summary>
        /// Draws the speed ticks, labels and vertical grid lines. The scale is based on the rated
        /// speed, rounded up to the next table entry, with ticks at half steps.
        /// </summary>
        void drawAbscissaText(Graphics grfx, double ratedSpeed)
        {
            double[] abscissaValue = new double[] { 100, 200, 300, 400, 500, 600, 800, 1000, 2000, 3000, 4000, 5000, 6000, 8000, 10000, 20000, 30000, 40000, 50000, 60000, 80000, 100000 };

            int l = abscissaValue.Length - 2;
            int j;

            // Above 100000 the scale becomes 200000. Otherwise it is the entry above the first one
            // the value exceeds: a rated speed of 3000 exceeds 2000, so the scale is 3000, with
            // ticks at 0, 1500 and 3000.
            if (ratedSpeed > abscissaValue[l + 1])
            {
                ratedSpeed = abscissaValue[l + 1] * 2;
            }
            else
            {
                for (j = l; j > 0; j--)
                {
                    if (ratedSpeed > abscissaValue[j])
                    {
                        ratedSpeed = abscissaValue[j + 1];
                        break;
                    }
                }
            }

            double step = 1;
            step = ratedSpeed / 2;

            // Guards against a rated speed of 0, which would leave the loop with a zero step.
            if (step <= 0)
            {
                step = 1;
            }

            // Ticks end at the rounded rated speed, or earlier if that would come within 10 px of
            // the arrow tip.
            ratedSpeed = Math.Min(ratedSpeed, (XArrowLength - 10) * XFactor);
            double counter = 0;
            while (counter <= ratedSpeed)
            {
                grfx.DrawLine(Pens.Black,
                    DrawingOrigin.X + (int)(counter / XFactor),
                    DrawingOrigin.Y,
                    DrawingOrigin.X + (int)(counter / XFactor),
                    DrawingOrigin.Y + TickMarkLength);

                Font f = new Font("Microsoft Sans Serif", TextSize, FontStyle.Regular, GraphicsUnit.Pixel);
                string displayString = String.Format("{0}", counter);
                SizeF boundingBox = grfx.MeasureString(displayString, f);

                // Labels are centred horizontally under their tick, TextGap px below the axis.
                grfx.DrawString(displayString, f, Brushes.Black, DrawingOrigin.X + (int)(counter / XFactor) - boundingBox.Width / 2, DrawingOrigin.Y + TextGap);
                f.Dispose();

                if (counter > 0)
                {
                    grfx.DrawLine(Pens.LightGray,
                    DrawingOrigin.X + (int)(counter / XFactor),
                    DrawingOrigin.Y - 1,
                    DrawingOrigin.X + (int)(counter / XFactor),
                    DrawingOrigin.Y - YArrowLength);
                }

                counter = counter + step;
            }
        }

        /// <summary>
        /// Draws both axes as arrows with two head strokes each, plus the axis captions. The speed
        /// caption sits one text height below the tick labels and the torque caption above the y
        /// arrow tip.
        /// </summary>
        void drawArrows(Graphics grfx, string torqueUnit, string speedUnit, Color color)
        {
            Pen pen = new Pen(color);
            SolidBrush brush = new SolidBrush(color);
            grfx.DrawLine(pen,
                ArrowStartPoint.X,
                ArrowStartPoint.Y,
                ArrowStartPoint.X + XArrowLength,
                ArrowStartPoint.Y);
            grfx.DrawLine(pen,
                ArrowStartPoint.X + XArrowLength,
                ArrowStartPoint.Y,
                ArrowStartPoint.X + XArrowLength - ArrowHeadSize,
                ArrowStartPoint.Y - ArrowHeadSize);
            grfx.DrawLine(pen,
                ArrowStartPoint.X + XArrowLength,
                ArrowStartPoint.Y,
                ArrowStartPoint.X + XArrowLength - ArrowHeadSize,
                ArrowStartPoint.Y + ArrowHeadSize);

            grfx.DrawLine(pen,
                ArrowStartPoint.X,
                ArrowStartPoint.Y,
                ArrowStartPoint.X,
                ArrowStartPoint.Y - YArrowLength);
            grfx.DrawLine(pen,
                ArrowStartPoint.X,
                ArrowStartPoint.Y - YArrowLength,
                ArrowStartPoint.X - ArrowHeadSize,
                ArrowStartPoint.Y - YArrowLength + ArrowHeadSize);
            grfx.DrawLine(pen,
                ArrowStartPoint.X,
                ArrowStartPoint.Y - YArrowLength,
                ArrowStartPoint.X + ArrowHeadSize,
                ArrowStartPoint.Y - YArrowLength + ArrowHeadSize);

            Font f = new Font("Microsoft Sans Serif", TextSize, FontStyle.Regular, GraphicsUnit.Pixel);
            string displayString = String.Format("{0} [{1}]", Resource1.ISA_Speed, speedUnit);
            SizeF boundingBox = grfx.MeasureString(displayString, f);
            // Right-aligned to the x arrow's end, and one text height lower than the tick labels
            // so the two do not overlap.
            grfx.DrawString(displayString, f, brush, ArrowStartPoint.X + XArrowLength - boundingBox.Width, ArrowStartPoint.Y + TextGap + boundingBox.Height);

            displayString = String.Format("{0} [{1}]", Resource1.ButtonText_Torque, torqueUnit);
            boundingBox = grfx.MeasureString(displayString, f);
            grfx.DrawString(displayString, f, brush, ArrowStartPoint.X - TextGap, ArrowStartPoint.Y - YArrowLength - TextGap - boundingBox.Height);
            f.Dispose();
            brush.Dispose();
            pen.Dispose();
        }

        /// <summary>
        /// Centres a filled dot of PointWidth px on the mapped (x, y) point. It uses the same
        /// mapping as DrawArea, so the dots line up with the area corners.
        /// </summary>
        void DrawGraphicPoint(Graphics grfx, double x, double y, Brush brush)
        {
            grfx.FillEllipse(brush, this.DrawingRect.X + (int)(x / this.xFactor) - PointWidth / 2, this.DrawingRect.Y + this.DrawingRect.Height - (int)(y / this.yFactor) - PointWidth / 2, PointWidth, PointWidth);
        }

        /// <summary>
        /// The vertical dashed line starts at the plot bottom and runs up the full y arrow length,
        /// not just the plot height.
        /// </summary>
        void DrawVerticalDottedLine(Graphics grfx, double x, Color color)
        {
            Pen pen = new Pen(color);
            pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;

            grfx.DrawLine(pen,
                DrawingRect.X + (int)(x / XFactor),
                DrawingRect.Y + DrawingRect.Height,
                DrawingRect.X + (int)(x / XFactor),
                DrawingRect.Y + DrawingRect.Height - YArrowLength);
            pen.Dispose();
        }

        /// <summary>
        /// The horizontal dashed line runs from the plot's left edge across the full x arrow
        /// length.
        /// </summary>
        void DrawHorizontalDottedLine(Graphics grfx, double y, Color color)
        {
            Pen pen = new Pen(color);
            pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;

            grfx.DrawLine(pen,
                DrawingRect.X,
                DrawingRect.Y + DrawingRect.Height - (int)(y / YFactor),
                DrawingRect.X + XArrowLength,
                DrawingRect.Y + DrawingRect.Height - (int)(y / YFactor));
            pen.Dispose();
        }

        /// <summary>
        /// Every repaint of the panel forces a full redraw, because whatever was copied onto the
        /// panel earlier is not kept by it.
        /// </summary>
        private void diagram_panel_Paint(object sender, PaintEventArgs e)
        {
            bitmapInvalid = true;
            this.CalculateDiagram();
        }

        /// <summary>
        /// Shows index 16 of the per-axis load parameter as text. Errors become warnings, and the
        /// label keeps its previous text.
        /// </summary>
        void CheckInertiaRatio()
        {
            try
            {
                if (inertiaRatio_label == null) { return; }

                IParaAxis paraAxis = this.LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
                if (paraAxis != null)
                {
                    uint id = paraAxis.AxisParaID((uint)ParameterList.MON_Load_Axis);
                    double inertiaRatio = this.ParaView.ParaSet.Parameter(id)[16].DirectAsDouble;
                    string s = "";
                    // Values above 0.01, and exactly zero, get two decimals (for example "1.25").
                    // Smaller or negative values use scientific notation, so 0.005 shows as
                    // "5.00E-003".
                    if (inertiaRatio > 0.01 || inertiaRatio == 0)
                    {
                        s = string.Format("{0:N2}", inertiaRatio);
                    }
                    else
                    {
                        s = string.Format("{0:E2}", inertiaRatio);
                    }

                    this.inertiaRatio_label.Text = s;
                }
            }
            catch (System.Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        /// <summary>
        /// Passes the device found at construction, this mask and its ParaView to a new
        /// x2Monitoring_Function. Any failure becomes a warning.
        /// </summary>
        private void exportData_button_Click(object sender, EventArgs e)
        {
            try
            {
                x2Monitoring_Function f = new x2Monitoring_Function();
                f.StartMonitoring(this.device, this, this.ParaView);
            }
            catch (System.Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            // The controller stays stopped while the diagram and label update run, so no further
            // tick fires during the work. If Stop reports false, the tick does nothing and nothing
            // is restarted.
            if (ActivateAllowedTimer == null || ActivateAllowedTimer.Stop() == false) { return; }

            try
            {
                this.CalculateDiagram();
                this.CheckInertiaRatio();

            }
            catch (System.Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
            finally
            {
                // The timer is restarted even after an exception, unless AfterShutDown has set the
                // controller to null in the meantime.
                if (ActivateAllowedTimer != null)
                {
                    ActivateAllowedTimer.Start();
                }
            }
        }

        //Resources - Dispose
        protected override void Dispose(bool disposing)
        {
            // Each redraw disposes the bitmap it replaces; the last one is disposed here.
            if (disposing && this.diagramBitmap != null) { this.diagramBitmap.Dispose(); }

            // components owns the WinForms timer, so this also releases it.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates all controls and applies their localized layout from resources. Value and unit
        /// labels are bound to parameter and sub-parameter IDs, the legend panels get the area
        /// colours, the timer interval is set to 1000 ms, and the Paint, Click and Tick handlers
        /// are attached.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(x2Monitoring_Axis));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.notAvailable_panel = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.available_panel = new System.Windows.Forms.Panel();
            this.label18 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.inertiaRatio_label = new System.Windows.Forms.Label();
            this.subParaValueLabel12 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.subParaValueLabel11 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.subParaValueLabel10 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.subParaValueLabel7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.subParaValueLabel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.subParaValueLabel6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.subParaValueLabel3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.subParaValueLabel5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.subParaValueLabel4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.subParaValueLabel15 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.subParaValueLabel14 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.label17 = new System.Windows.Forms.Label();
            this.subParaUnitLabel13 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel();
            this.label16 = new System.Windows.Forms.Label();
            this.subParaUnitLabel9 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel();
            this.label15 = new System.Windows.Forms.Label();
            this.subParaValueLabel8 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.subParaUnitLabel8 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.overloadArea_panel = new System.Windows.Forms.Panel();
            this.nominalLoad_panel = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.exportData_button = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.subParaUnitLabel6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel();
            this.label7 = new System.Windows.Forms.Label();
            this.subParaUnitLabel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel();
            this.label5 = new System.Windows.Forms.Label();
            this.subParaUnitLabel4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel();
            this.peakLoadHeader_label = new System.Windows.Forms.Label();
            this.averageLoadHeader_label = new System.Windows.Forms.Label();
            this.peakLoad_label = new System.Windows.Forms.Label();
            this.averageLoad_label = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.diagram_panel = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.subParaUnitLabel2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel();
            this.subParaUnitLabel10 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel();
            this.label2 = new System.Windows.Forms.Label();
            this.subParaUnitLabel11 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel();
            this.subParaUnitLabel3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel();
            this.label3 = new System.Windows.Forms.Label();
            this.subParaUnitLabel12 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel();
            this.subParaUnitLabel5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel();
            this.label6 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.notAvailable_panel.SuspendLayout();
            this.available_panel.SuspendLayout();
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
            this.panel1.Controls.Add(this.notAvailable_panel);
            this.panel1.Controls.Add(this.available_panel);
            this.panel1.Controls.Add(this.label20);
            this.panel1.Name = "panel1";
            // 
            // notAvailable_panel
            // 
            resources.ApplyResources(this.notAvailable_panel, "notAvailable_panel");
            this.notAvailable_panel.Controls.Add(this.label4);
            this.notAvailable_panel.Name = "notAvailable_panel";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // available_panel
            // 
            resources.ApplyResources(this.available_panel, "available_panel");
            this.available_panel.Controls.Add(this.label18);
            this.available_panel.Controls.Add(this.panel2);
            this.available_panel.Controls.Add(this.inertiaRatio_label);
            this.available_panel.Controls.Add(this.subParaValueLabel12);
            this.available_panel.Controls.Add(this.subParaValueLabel11);
            this.available_panel.Controls.Add(this.subParaValueLabel10);
            this.available_panel.Controls.Add(this.subParaValueLabel7);
            this.available_panel.Controls.Add(this.subParaValueLabel1);
            this.available_panel.Controls.Add(this.subParaValueLabel6);
            this.available_panel.Controls.Add(this.subParaValueLabel3);
            this.available_panel.Controls.Add(this.subParaValueLabel5);
            this.available_panel.Controls.Add(this.subParaValueLabel4);
            this.available_panel.Controls.Add(this.subParaValueLabel15);
            this.available_panel.Controls.Add(this.subParaValueLabel14);
            this.available_panel.Controls.Add(this.label17);
            this.available_panel.Controls.Add(this.subParaUnitLabel13);
            this.available_panel.Controls.Add(this.label16);
            this.available_panel.Controls.Add(this.subParaUnitLabel9);
            this.available_panel.Controls.Add(this.label15);
            this.available_panel.Controls.Add(this.subParaValueLabel8);
            this.available_panel.Controls.Add(this.subParaUnitLabel8);
            this.available_panel.Controls.Add(this.label14);
            this.available_panel.Controls.Add(this.label13);
            this.available_panel.Controls.Add(this.label12);
            this.available_panel.Controls.Add(this.label11);
            this.available_panel.Controls.Add(this.panel4);
            this.available_panel.Controls.Add(this.overloadArea_panel);
            this.available_panel.Controls.Add(this.nominalLoad_panel);
            this.available_panel.Controls.Add(this.label10);
            this.available_panel.Controls.Add(this.label9);
            this.available_panel.Controls.Add(this.exportData_button);
            this.available_panel.Controls.Add(this.label8);
            this.available_panel.Controls.Add(this.subParaUnitLabel6);
            this.available_panel.Controls.Add(this.label7);
            this.available_panel.Controls.Add(this.subParaUnitLabel1);
            this.available_panel.Controls.Add(this.label5);
            this.available_panel.Controls.Add(this.subParaUnitLabel4);
            this.available_panel.Controls.Add(this.peakLoadHeader_label);
            this.available_panel.Controls.Add(this.averageLoadHeader_label);
            this.available_panel.Controls.Add(this.peakLoad_label);
            this.available_panel.Controls.Add(this.averageLoad_label);
            this.available_panel.Controls.Add(this.label19);
            this.available_panel.Controls.Add(this.diagram_panel);
            this.available_panel.Controls.Add(this.label1);
            this.available_panel.Controls.Add(this.subParaUnitLabel2);
            this.available_panel.Controls.Add(this.subParaUnitLabel10);
            this.available_panel.Controls.Add(this.label2);
            this.available_panel.Controls.Add(this.subParaUnitLabel11);
            this.available_panel.Controls.Add(this.subParaUnitLabel3);
            this.available_panel.Controls.Add(this.label3);
            this.available_panel.Controls.Add(this.subParaUnitLabel12);
            this.available_panel.Controls.Add(this.subParaUnitLabel5);
            this.available_panel.Controls.Add(this.label6);
            this.available_panel.Name = "available_panel";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Name = "panel2";
            // 
            // inertiaRatio_label
            // 
            resources.ApplyResources(this.inertiaRatio_label, "inertiaRatio_label");
            this.inertiaRatio_label.Name = "inertiaRatio_label";
            // 
            // subParaValueLabel12
            // 
            resources.ApplyResources(this.subParaValueLabel12, "subParaValueLabel12");
            this.subParaValueLabel12.AutoEllipsis = true;
            this.subParaValueLabel12.F1Enable = true;
            this.subParaValueLabel12.IdPara = "3063";
            this.subParaValueLabel12.IdSubPara = "1";
            this.subParaValueLabel12.Label.AccessibleDescription = resources.GetString("subParaValueLabel12.Label.AccessibleDescription");
            this.subParaValueLabel12.Label.AccessibleName = resources.GetString("subParaValueLabel12.Label.AccessibleName");
            this.subParaValueLabel12.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaValueLabel12.Label.Anchor")));
            this.subParaValueLabel12.Label.AutoEllipsis = true;
            this.subParaValueLabel12.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel12.Label.AutoSize")));
            this.subParaValueLabel12.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaValueLabel12.Label.BackgroundImageLayout")));
            this.subParaValueLabel12.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel12.Label.Dock")));
            this.subParaValueLabel12.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaValueLabel12.Label.Font")));
            this.subParaValueLabel12.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel12.Label.ImageAlign")));
            this.subParaValueLabel12.Label.ImageIndex = ((int)(resources.GetObject("subParaValueLabel12.Label.ImageIndex")));
            this.subParaValueLabel12.Label.ImageKey = resources.GetString("subParaValueLabel12.Label.ImageKey");
            this.subParaValueLabel12.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel12.Label.ImeMode")));
            this.subParaValueLabel12.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel12.Label.Location")));
            this.subParaValueLabel12.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel12.Label.MaximumSize")));
            this.subParaValueLabel12.Label.Name = "label1";
            this.subParaValueLabel12.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueLabel12.Label.RightToLeft")));
            this.subParaValueLabel12.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel12.Label.Size")));
            this.subParaValueLabel12.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel12.Label.TabIndex")));
            this.subParaValueLabel12.Label.Text = resources.GetString("subParaValueLabel12.Label.Text");
            this.subParaValueLabel12.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel12.Label.TextAlign")));
            this.subParaValueLabel12.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel12.Name = "subParaValueLabel12";
            this.subParaValueLabel12.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.subParaValueLabel12.ToolTipEnable = true;
            // 
            // subParaValueLabel11
            // 
            resources.ApplyResources(this.subParaValueLabel11, "subParaValueLabel11");
            this.subParaValueLabel11.AutoEllipsis = true;
            this.subParaValueLabel11.F1Enable = true;
            this.subParaValueLabel11.IdPara = "3074";
            this.subParaValueLabel11.IdSubPara = "20";
            this.subParaValueLabel11.Label.AccessibleDescription = resources.GetString("subParaValueLabel11.Label.AccessibleDescription");
            this.subParaValueLabel11.Label.AccessibleName = resources.GetString("subParaValueLabel11.Label.AccessibleName");
            this.subParaValueLabel11.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaValueLabel11.Label.Anchor")));
            this.subParaValueLabel11.Label.AutoEllipsis = true;
            this.subParaValueLabel11.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel11.Label.AutoSize")));
            this.subParaValueLabel11.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaValueLabel11.Label.BackgroundImageLayout")));
            this.subParaValueLabel11.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel11.Label.Dock")));
            this.subParaValueLabel11.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaValueLabel11.Label.Font")));
            this.subParaValueLabel11.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel11.Label.ImageAlign")));
            this.subParaValueLabel11.Label.ImageIndex = ((int)(resources.GetObject("subParaValueLabel11.Label.ImageIndex")));
            this.subParaValueLabel11.Label.ImageKey = resources.GetString("subParaValueLabel11.Label.ImageKey");
            this.subParaValueLabel11.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel11.Label.ImeMode")));
            this.subParaValueLabel11.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel11.Label.Location")));
            this.subParaValueLabel11.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel11.Label.MaximumSize")));
            this.subParaValueLabel11.Label.Name = "label1";
            this.subParaValueLabel11.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueLabel11.Label.RightToLeft")));
            this.subParaValueLabel11.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel11.Label.Size")));
            this.subParaValueLabel11.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel11.Label.TabIndex")));
            this.subParaValueLabel11.Label.Text = resources.GetString("subParaValueLabel11.Label.Text");
            this.subParaValueLabel11.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel11.Label.TextAlign")));
            this.subParaValueLabel11.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel11.Name = "subParaValueLabel11";
            this.subParaValueLabel11.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.subParaValueLabel11.ToolTipEnable = true;
            // 
            // subParaValueLabel10
            // 
            resources.ApplyResources(this.subParaValueLabel10, "subParaValueLabel10");
            this.subParaValueLabel10.AutoEllipsis = true;
            this.subParaValueLabel10.F1Enable = true;
            this.subParaValueLabel10.IdPara = "3074";
            this.subParaValueLabel10.IdSubPara = "0";
            this.subParaValueLabel10.Label.AccessibleDescription = resources.GetString("subParaValueLabel10.Label.AccessibleDescription");
            this.subParaValueLabel10.Label.AccessibleName = resources.GetString("subParaValueLabel10.Label.AccessibleName");
            this.subParaValueLabel10.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaValueLabel10.Label.Anchor")));
            this.subParaValueLabel10.Label.AutoEllipsis = true;
            this.subParaValueLabel10.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel10.Label.AutoSize")));
            this.subParaValueLabel10.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaValueLabel10.Label.BackgroundImageLayout")));
            this.subParaValueLabel10.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel10.Label.Dock")));
            this.subParaValueLabel10.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaValueLabel10.Label.Font")));
            this.subParaValueLabel10.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel10.Label.ImageAlign")));
            this.subParaValueLabel10.Label.ImageIndex = ((int)(resources.GetObject("subParaValueLabel10.Label.ImageIndex")));
            this.subParaValueLabel10.Label.ImageKey = resources.GetString("subParaValueLabel10.Label.ImageKey");
            this.subParaValueLabel10.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel10.Label.ImeMode")));
            this.subParaValueLabel10.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel10.Label.Location")));
            this.subParaValueLabel10.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel10.Label.MaximumSize")));
            this.subParaValueLabel10.Label.Name = "label1";
            this.subParaValueLabel10.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueLabel10.Label.RightToLeft")));
            this.subParaValueLabel10.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel10.Label.Size")));
            this.subParaValueLabel10.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel10.Label.TabIndex")));
            this.subParaValueLabel10.Label.Text = resources.GetString("subParaValueLabel10.Label.Text");
            this.subParaValueLabel10.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel10.Label.TextAlign")));
            this.subParaValueLabel10.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel10.Name = "subParaValueLabel10";
            this.subParaValueLabel10.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.subParaValueLabel10.ToolTipEnable = true;
            // 
            // subParaValueLabel7
            // 
            resources.ApplyResources(this.subParaValueLabel7, "subParaValueLabel7");
            this.subParaValueLabel7.AutoEllipsis = true;
            this.subParaValueLabel7.F1Enable = true;
            this.subParaValueLabel7.IdPara = "3074";
            this.subParaValueLabel7.IdSubPara = "2";
            this.subParaValueLabel7.Label.AccessibleDescription = resources.GetString("subParaValueLabel7.Label.AccessibleDescription");
            this.subParaValueLabel7.Label.AccessibleName = resources.GetString("subParaValueLabel7.Label.AccessibleName");
            this.subParaValueLabel7.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaValueLabel7.Label.Anchor")));
            this.subParaValueLabel7.Label.AutoEllipsis = true;
            this.subParaValueLabel7.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel7.Label.AutoSize")));
            this.subParaValueLabel7.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaValueLabel7.Label.BackgroundImageLayout")));
            this.subParaValueLabel7.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel7.Label.Dock")));
            this.subParaValueLabel7.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaValueLabel7.Label.Font")));
            this.subParaValueLabel7.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel7.Label.ImageAlign")));
            this.subParaValueLabel7.Label.ImageIndex = ((int)(resources.GetObject("subParaValueLabel7.Label.ImageIndex")));
            this.subParaValueLabel7.Label.ImageKey = resources.GetString("subParaValueLabel7.Label.ImageKey");
            this.subParaValueLabel7.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel7.Label.ImeMode")));
            this.subParaValueLabel7.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel7.Label.Location")));
            this.subParaValueLabel7.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel7.Label.MaximumSize")));
            this.subParaValueLabel7.Label.Name = "label1";
            this.subParaValueLabel7.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueLabel7.Label.RightToLeft")));
            this.subParaValueLabel7.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel7.Label.Size")));
            this.subParaValueLabel7.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel7.Label.TabIndex")));
            this.subParaValueLabel7.Label.Text = resources.GetString("subParaValueLabel7.Label.Text");
            this.subParaValueLabel7.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel7.Label.TextAlign")));
            this.subParaValueLabel7.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel7.Name = "subParaValueLabel7";
            this.subParaValueLabel7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.subParaValueLabel7.ToolTipEnable = true;
            // 
            // subParaValueLabel1
            // 
            resources.ApplyResources(this.subParaValueLabel1, "subParaValueLabel1");
            this.subParaValueLabel1.AutoEllipsis = true;
            this.subParaValueLabel1.F1Enable = true;
            this.subParaValueLabel1.IdPara = "3074";
            this.subParaValueLabel1.IdSubPara = "4";
            this.subParaValueLabel1.Label.AccessibleDescription = resources.GetString("subParaValueLabel1.Label.AccessibleDescription");
            this.subParaValueLabel1.Label.AccessibleName = resources.GetString("subParaValueLabel1.Label.AccessibleName");
            this.subParaValueLabel1.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaValueLabel1.Label.Anchor")));
            this.subParaValueLabel1.Label.AutoEllipsis = true;
            this.subParaValueLabel1.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel1.Label.AutoSize")));
            this.subParaValueLabel1.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaValueLabel1.Label.BackgroundImageLayout")));
            this.subParaValueLabel1.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel1.Label.Dock")));
            this.subParaValueLabel1.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaValueLabel1.Label.Font")));
            this.subParaValueLabel1.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel1.Label.ImageAlign")));
            this.subParaValueLabel1.Label.ImageIndex = ((int)(resources.GetObject("subParaValueLabel1.Label.ImageIndex")));
            this.subParaValueLabel1.Label.ImageKey = resources.GetString("subParaValueLabel1.Label.ImageKey");
            this.subParaValueLabel1.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel1.Label.ImeMode")));
            this.subParaValueLabel1.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel1.Label.Location")));
            this.subParaValueLabel1.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel1.Label.MaximumSize")));
            this.subParaValueLabel1.Label.Name = "label1";
            this.subParaValueLabel1.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueLabel1.Label.RightToLeft")));
            this.subParaValueLabel1.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel1.Label.Size")));
            this.subParaValueLabel1.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel1.Label.TabIndex")));
            this.subParaValueLabel1.Label.Text = resources.GetString("subParaValueLabel1.Label.Text");
            this.subParaValueLabel1.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel1.Label.TextAlign")));
            this.subParaValueLabel1.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel1.Name = "subParaValueLabel1";
            this.subParaValueLabel1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.subParaValueLabel1.ToolTipEnable = true;
            // 
            // subParaValueLabel6
            // 
            resources.ApplyResources(this.subParaValueLabel6, "subParaValueLabel6");
            this.subParaValueLabel6.AutoEllipsis = true;
            this.subParaValueLabel6.F1Enable = true;
            this.subParaValueLabel6.IdPara = "3074";
            this.subParaValueLabel6.IdSubPara = "17";
            this.subParaValueLabel6.Label.AccessibleDescription = resources.GetString("subParaValueLabel6.Label.AccessibleDescription");
            this.subParaValueLabel6.Label.AccessibleName = resources.GetString("subParaValueLabel6.Label.AccessibleName");
            this.subParaValueLabel6.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaValueLabel6.Label.Anchor")));
            this.subParaValueLabel6.Label.AutoEllipsis = true;
            this.subParaValueLabel6.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel6.Label.AutoSize")));
            this.subParaValueLabel6.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaValueLabel6.Label.BackgroundImageLayout")));
            this.subParaValueLabel6.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel6.Label.Dock")));
            this.subParaValueLabel6.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaValueLabel6.Label.Font")));
            this.subParaValueLabel6.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel6.Label.ImageAlign")));
            this.subParaValueLabel6.Label.ImageIndex = ((int)(resources.GetObject("subParaValueLabel6.Label.ImageIndex")));
            this.subParaValueLabel6.Label.ImageKey = resources.GetString("subParaValueLabel6.Label.ImageKey");
            this.subParaValueLabel6.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel6.Label.ImeMode")));
            this.subParaValueLabel6.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel6.Label.Location")));
            this.subParaValueLabel6.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel6.Label.MaximumSize")));
            this.subParaValueLabel6.Label.Name = "label1";
            this.subParaValueLabel6.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueLabel6.Label.RightToLeft")));
            this.subParaValueLabel6.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel6.Label.Size")));
            this.subParaValueLabel6.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel6.Label.TabIndex")));
            this.subParaValueLabel6.Label.Text = resources.GetString("subParaValueLabel6.Label.Text");
            this.subParaValueLabel6.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel6.Label.TextAlign")));
            this.subParaValueLabel6.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel6.Name = "subParaValueLabel6";
            this.subParaValueLabel6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.subParaValueLabel6.ToolTipEnable = true;
            // 
            // subParaValueLabel3
            // 
            resources.ApplyResources(this.subParaValueLabel3, "subParaValueLabel3");
            this.subParaValueLabel3.AutoEllipsis = true;
            this.subParaValueLabel3.F1Enable = true;
            this.subParaValueLabel3.IdPara = "3074";
            this.subParaValueLabel3.IdSubPara = "19";
            this.subParaValueLabel3.Label.AccessibleDescription = resources.GetString("subParaValueLabel3.Label.AccessibleDescription");
            this.subParaValueLabel3.Label.AccessibleName = resources.GetString("subParaValueLabel3.Label.AccessibleName");
            this.subParaValueLabel3.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaValueLabel3.Label.Anchor")));
            this.subParaValueLabel3.Label.AutoEllipsis = true;
            this.subParaValueLabel3.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel3.Label.AutoSize")));
            this.subParaValueLabel3.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaValueLabel3.Label.BackgroundImageLayout")));
            this.subParaValueLabel3.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel3.Label.Dock")));
            this.subParaValueLabel3.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaValueLabel3.Label.Font")));
            this.subParaValueLabel3.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel3.Label.ImageAlign")));
            this.subParaValueLabel3.Label.ImageIndex = ((int)(resources.GetObject("subParaValueLabel3.Label.ImageIndex")));
            this.subParaValueLabel3.Label.ImageKey = resources.GetString("subParaValueLabel3.Label.ImageKey");
            this.subParaValueLabel3.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel3.Label.ImeMode")));
            this.subParaValueLabel3.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel3.Label.Location")));
            this.subParaValueLabel3.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel3.Label.MaximumSize")));
            this.subParaValueLabel3.Label.Name = "label1";
            this.subParaValueLabel3.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueLabel3.Label.RightToLeft")));
            this.subParaValueLabel3.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel3.Label.Size")));
            this.subParaValueLabel3.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel3.Label.TabIndex")));
            this.subParaValueLabel3.Label.Text = resources.GetString("subParaValueLabel3.Label.Text");
            this.subParaValueLabel3.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel3.Label.TextAlign")));
            this.subParaValueLabel3.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel3.Name = "subParaValueLabel3";
            this.subParaValueLabel3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.subParaValueLabel3.ToolTipEnable = true;
            // 
            // subParaValueLabel5
            // 
            resources.ApplyResources(this.subParaValueLabel5, "subParaValueLabel5");
            this.subParaValueLabel5.AutoEllipsis = true;
            this.subParaValueLabel5.F1Enable = true;
            this.subParaValueLabel5.IdPara = "3074";
            this.subParaValueLabel5.IdSubPara = "1";
            this.subParaValueLabel5.Label.AccessibleDescription = resources.GetString("subParaValueLabel5.Label.AccessibleDescription");
            this.subParaValueLabel5.Label.AccessibleName = resources.GetString("subParaValueLabel5.Label.AccessibleName");
            this.subParaValueLabel5.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaValueLabel5.Label.Anchor")));
            this.subParaValueLabel5.Label.AutoEllipsis = true;
            this.subParaValueLabel5.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel5.Label.AutoSize")));
            this.subParaValueLabel5.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaValueLabel5.Label.BackgroundImageLayout")));
            this.subParaValueLabel5.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel5.Label.Dock")));
            this.subParaValueLabel5.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaValueLabel5.Label.Font")));
            this.subParaValueLabel5.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel5.Label.ImageAlign")));
            this.subParaValueLabel5.Label.ImageIndex = ((int)(resources.GetObject("subParaValueLabel5.Label.ImageIndex")));
            this.subParaValueLabel5.Label.ImageKey = resources.GetString("subParaValueLabel5.Label.ImageKey");
            this.subParaValueLabel5.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel5.Label.ImeMode")));
            this.subParaValueLabel5.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel5.Label.Location")));
            this.subParaValueLabel5.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel5.Label.MaximumSize")));
            this.subParaValueLabel5.Label.Name = "label1";
            this.subParaValueLabel5.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueLabel5.Label.RightToLeft")));
            this.subParaValueLabel5.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel5.Label.Size")));
            this.subParaValueLabel5.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel5.Label.TabIndex")));
            this.subParaValueLabel5.Label.Text = resources.GetString("subParaValueLabel5.Label.Text");
            this.subParaValueLabel5.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel5.Label.TextAlign")));
            this.subParaValueLabel5.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel5.Name = "subParaValueLabel5";
            this.subParaValueLabel5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.subParaValueLabel5.ToolTipEnable = true;
            // 
            // subParaValueLabel4
            // 
            resources.ApplyResources(this.subParaValueLabel4, "subParaValueLabel4");
            this.subParaValueLabel4.AutoEllipsis = true;
            this.subParaValueLabel4.F1Enable = true;
            this.subParaValueLabel4.IdPara = "3074";
            this.subParaValueLabel4.IdSubPara = "3";
            this.subParaValueLabel4.Label.AccessibleDescription = resources.GetString("subParaValueLabel4.Label.AccessibleDescription");
            this.subParaValueLabel4.Label.AccessibleName = resources.GetString("subParaValueLabel4.Label.AccessibleName");
            this.subParaValueLabel4.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaValueLabel4.Label.Anchor")));
            this.subParaValueLabel4.Label.AutoEllipsis = true;
            this.subParaValueLabel4.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel4.Label.AutoSize")));
            this.subParaValueLabel4.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaValueLabel4.Label.BackgroundImageLayout")));
            this.subParaValueLabel4.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel4.Label.Dock")));
            this.subParaValueLabel4.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaValueLabel4.Label.Font")));
            this.subParaValueLabel4.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel4.Label.ImageAlign")));
            this.subParaValueLabel4.Label.ImageIndex = ((int)(resources.GetObject("subParaValueLabel4.Label.ImageIndex")));
            this.subParaValueLabel4.Label.ImageKey = resources.GetString("subParaValueLabel4.Label.ImageKey");
            this.subParaValueLabel4.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel4.Label.ImeMode")));
            this.subParaValueLabel4.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel4.Label.Location")));
            this.subParaValueLabel4.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel4.Label.MaximumSize")));
            this.subParaValueLabel4.Label.Name = "label1";
            this.subParaValueLabel4.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueLabel4.Label.RightToLeft")));
            this.subParaValueLabel4.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel4.Label.Size")));
            this.subParaValueLabel4.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel4.Label.TabIndex")));
            this.subParaValueLabel4.Label.Text = resources.GetString("subParaValueLabel4.Label.Text");
            this.subParaValueLabel4.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel4.Label.TextAlign")));
            this.subParaValueLabel4.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel4.Name = "subParaValueLabel4";
            this.subParaValueLabel4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.subParaValueLabel4.ToolTipEnable = true;
            // 
            // subParaValueLabel15
            // 
            resources.ApplyResources(this.subParaValueLabel15, "subParaValueLabel15");
            this.subParaValueLabel15.AutoEllipsis = true;
            this.subParaValueLabel15.F1Enable = true;
            this.subParaValueLabel15.IdPara = "3074";
            this.subParaValueLabel15.IdSubPara = "5";
            this.subParaValueLabel15.Label.AccessibleDescription = resources.GetString("subParaValueLabel15.Label.AccessibleDescription");
            this.subParaValueLabel15.Label.AccessibleName = resources.GetString("subParaValueLabel15.Label.AccessibleName");
            this.subParaValueLabel15.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaValueLabel15.Label.Anchor")));
            this.subParaValueLabel15.Label.AutoEllipsis = true;
            this.subParaValueLabel15.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel15.Label.AutoSize")));
            this.subParaValueLabel15.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaValueLabel15.Label.BackgroundImageLayout")));
            this.subParaValueLabel15.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel15.Label.Dock")));
            this.subParaValueLabel15.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaValueLabel15.Label.Font")));
            this.subParaValueLabel15.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel15.Label.ImageAlign")));
            this.subParaValueLabel15.Label.ImageIndex = ((int)(resources.GetObject("subParaValueLabel15.Label.ImageIndex")));
            this.subParaValueLabel15.Label.ImageKey = resources.GetString("subParaValueLabel15.Label.ImageKey");
            this.subParaValueLabel15.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel15.Label.ImeMode")));
            this.subParaValueLabel15.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel15.Label.Location")));
            this.subParaValueLabel15.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel15.Label.MaximumSize")));
            this.subParaValueLabel15.Label.Name = "label1";
            this.subParaValueLabel15.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueLabel15.Label.RightToLeft")));
            this.subParaValueLabel15.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel15.Label.Size")));
            this.subParaValueLabel15.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel15.Label.TabIndex")));
            this.subParaValueLabel15.Label.Text = resources.GetString("subParaValueLabel15.Label.Text");
            this.subParaValueLabel15.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel15.Label.TextAlign")));
            this.subParaValueLabel15.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel15.Name = "subParaValueLabel15";
            this.subParaValueLabel15.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.subParaValueLabel15.ToolTipEnable = true;
            // 
            // subParaValueLabel14
            // 
            resources.ApplyResources(this.subParaValueLabel14, "subParaValueLabel14");
            this.subParaValueLabel14.AutoEllipsis = true;
            this.subParaValueLabel14.F1Enable = true;
            this.subParaValueLabel14.IdPara = "3074";
            this.subParaValueLabel14.IdSubPara = "18";
            this.subParaValueLabel14.Label.AccessibleDescription = resources.GetString("subParaValueLabel14.Label.AccessibleDescription");
            this.subParaValueLabel14.Label.AccessibleName = resources.GetString("subParaValueLabel14.Label.AccessibleName");
            this.subParaValueLabel14.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaValueLabel14.Label.Anchor")));
            this.subParaValueLabel14.Label.AutoEllipsis = true;
            this.subParaValueLabel14.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel14.Label.AutoSize")));
            this.subParaValueLabel14.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaValueLabel14.Label.BackgroundImageLayout")));
            this.subParaValueLabel14.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel14.Label.Dock")));
            this.subParaValueLabel14.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaValueLabel14.Label.Font")));
            this.subParaValueLabel14.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel14.Label.ImageAlign")));
            this.subParaValueLabel14.Label.ImageIndex = ((int)(resources.GetObject("subParaValueLabel14.Label.ImageIndex")));
            this.subParaValueLabel14.Label.ImageKey = resources.GetString("subParaValueLabel14.Label.ImageKey");
            this.subParaValueLabel14.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel14.Label.ImeMode")));
            this.subParaValueLabel14.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel14.Label.Location")));
            this.subParaValueLabel14.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel14.Label.MaximumSize")));
            this.subParaValueLabel14.Label.Name = "label1";
            this.subParaValueLabel14.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueLabel14.Label.RightToLeft")));
            this.subParaValueLabel14.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel14.Label.Size")));
            this.subParaValueLabel14.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel14.Label.TabIndex")));
            this.subParaValueLabel14.Label.Text = resources.GetString("subParaValueLabel14.Label.Text");
            this.subParaValueLabel14.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel14.Label.TextAlign")));
            this.subParaValueLabel14.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel14.Name = "subParaValueLabel14";
            this.subParaValueLabel14.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.subParaValueLabel14.ToolTipEnable = true;
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // subParaUnitLabel13
            // 
            resources.ApplyResources(this.subParaUnitLabel13, "subParaUnitLabel13");
            this.subParaUnitLabel13.AutoEllipsis = true;
            this.subParaUnitLabel13.F1Enable = true;
            this.subParaUnitLabel13.IdPara = "3074";
            this.subParaUnitLabel13.IdSubPara = "20";
            this.subParaUnitLabel13.Label.AccessibleDescription = resources.GetString("subParaUnitLabel13.Label.AccessibleDescription");
            this.subParaUnitLabel13.Label.AccessibleName = resources.GetString("subParaUnitLabel13.Label.AccessibleName");
            this.subParaUnitLabel13.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaUnitLabel13.Label.Anchor")));
            this.subParaUnitLabel13.Label.AutoEllipsis = true;
            this.subParaUnitLabel13.Label.AutoSize = ((bool)(resources.GetObject("subParaUnitLabel13.Label.AutoSize")));
            this.subParaUnitLabel13.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaUnitLabel13.Label.BackgroundImageLayout")));
            this.subParaUnitLabel13.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaUnitLabel13.Label.Dock")));
            this.subParaUnitLabel13.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaUnitLabel13.Label.Font")));
            this.subParaUnitLabel13.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaUnitLabel13.Label.ImageAlign")));
            this.subParaUnitLabel13.Label.ImageIndex = ((int)(resources.GetObject("subParaUnitLabel13.Label.ImageIndex")));
            this.subParaUnitLabel13.Label.ImageKey = resources.GetString("subParaUnitLabel13.Label.ImageKey");
            this.subParaUnitLabel13.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaUnitLabel13.Label.ImeMode")));
            this.subParaUnitLabel13.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaUnitLabel13.Label.Location")));
            this.subParaUnitLabel13.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaUnitLabel13.Label.MaximumSize")));
            this.subParaUnitLabel13.Label.Name = "label1";
            this.subParaUnitLabel13.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaUnitLabel13.Label.RightToLeft")));
            this.subParaUnitLabel13.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaUnitLabel13.Label.Size")));
            this.subParaUnitLabel13.Label.TabIndex = ((int)(resources.GetObject("subParaUnitLabel13.Label.TabIndex")));
            this.subParaUnitLabel13.Label.Text = resources.GetString("subParaUnitLabel13.Label.Text");
            this.subParaUnitLabel13.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaUnitLabel13.Label.TextAlign")));
            this.subParaUnitLabel13.Name = "subParaUnitLabel13";
            this.subParaUnitLabel13.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaUnitLabel13.ToolTipEnable = true;
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // subParaUnitLabel9
            // 
            resources.ApplyResources(this.subParaUnitLabel9, "subParaUnitLabel9");
            this.subParaUnitLabel9.AutoEllipsis = true;
            this.subParaUnitLabel9.F1Enable = true;
            this.subParaUnitLabel9.IdPara = "3063";
            this.subParaUnitLabel9.IdSubPara = "1";
            this.subParaUnitLabel9.Label.AccessibleDescription = resources.GetString("subParaUnitLabel9.Label.AccessibleDescription");
            this.subParaUnitLabel9.Label.AccessibleName = resources.GetString("subParaUnitLabel9.Label.AccessibleName");
            this.subParaUnitLabel9.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaUnitLabel9.Label.Anchor")));
            this.subParaUnitLabel9.Label.AutoEllipsis = true;
            this.subParaUnitLabel9.Label.AutoSize = ((bool)(resources.GetObject("subParaUnitLabel9.Label.AutoSize")));
            this.subParaUnitLabel9.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaUnitLabel9.Label.BackgroundImageLayout")));
            this.subParaUnitLabel9.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaUnitLabel9.Label.Dock")));
            this.subParaUnitLabel9.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaUnitLabel9.Label.Font")));
            this.subParaUnitLabel9.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaUnitLabel9.Label.ImageAlign")));
            this.subParaUnitLabel9.Label.ImageIndex = ((int)(resources.GetObject("subParaUnitLabel9.Label.ImageIndex")));
            this.subParaUnitLabel9.Label.ImageKey = resources.GetString("subParaUnitLabel9.Label.ImageKey");
            this.subParaUnitLabel9.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaUnitLabel9.Label.ImeMode")));
            this.subParaUnitLabel9.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaUnitLabel9.Label.Location")));
            this.subParaUnitLabel9.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaUnitLabel9.Label.MaximumSize")));
            this.subParaUnitLabel9.Label.Name = "label1";
            this.subParaUnitLabel9.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaUnitLabel9.Label.RightToLeft")));
            this.subParaUnitLabel9.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaUnitLabel9.Label.Size")));
            this.subParaUnitLabel9.Label.TabIndex = ((int)(resources.GetObject("subParaUnitLabel9.Label.TabIndex")));
            this.subParaUnitLabel9.Label.Text = resources.GetString("subParaUnitLabel9.Label.Text");
            this.subParaUnitLabel9.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaUnitLabel9.Label.TextAlign")));
            this.subParaUnitLabel9.Name = "subParaUnitLabel9";
            this.subParaUnitLabel9.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaUnitLabel9.ToolTipEnable = true;
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // subParaValueLabel8
            // 
            resources.ApplyResources(this.subParaValueLabel8, "subParaValueLabel8");
            this.subParaValueLabel8.AutoEllipsis = false;
            this.subParaValueLabel8.F1Enable = true;
            this.subParaValueLabel8.IdPara = "2648";
            this.subParaValueLabel8.IdSubPara = "3";
            this.subParaValueLabel8.Label.AccessibleDescription = resources.GetString("subParaValueLabel8.Label.AccessibleDescription");
            this.subParaValueLabel8.Label.AccessibleName = resources.GetString("subParaValueLabel8.Label.AccessibleName");
            this.subParaValueLabel8.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaValueLabel8.Label.Anchor")));
            this.subParaValueLabel8.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel8.Label.AutoSize")));
            this.subParaValueLabel8.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaValueLabel8.Label.BackgroundImageLayout")));
            this.subParaValueLabel8.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel8.Label.Dock")));
            this.subParaValueLabel8.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaValueLabel8.Label.Font")));
            this.subParaValueLabel8.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel8.Label.ImageAlign")));
            this.subParaValueLabel8.Label.ImageIndex = ((int)(resources.GetObject("subParaValueLabel8.Label.ImageIndex")));
            this.subParaValueLabel8.Label.ImageKey = resources.GetString("subParaValueLabel8.Label.ImageKey");
            this.subParaValueLabel8.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel8.Label.ImeMode")));
            this.subParaValueLabel8.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel8.Label.Location")));
            this.subParaValueLabel8.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel8.Label.MaximumSize")));
            this.subParaValueLabel8.Label.Name = "label1";
            this.subParaValueLabel8.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueLabel8.Label.RightToLeft")));
            this.subParaValueLabel8.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel8.Label.Size")));
            this.subParaValueLabel8.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel8.Label.TabIndex")));
            this.subParaValueLabel8.Label.Text = resources.GetString("subParaValueLabel8.Label.Text");
            this.subParaValueLabel8.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel8.Label.TextAlign")));
            this.subParaValueLabel8.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel8.Name = "subParaValueLabel8";
            this.subParaValueLabel8.Tag = "";
            this.subParaValueLabel8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.subParaValueLabel8.Timer_ms = 3000;
            this.subParaValueLabel8.ToolTipEnable = true;
            // 
            // subParaUnitLabel8
            // 
            resources.ApplyResources(this.subParaUnitLabel8, "subParaUnitLabel8");
            this.subParaUnitLabel8.AutoEllipsis = true;
            this.subParaUnitLabel8.F1Enable = true;
            this.subParaUnitLabel8.IdPara = "2648";
            this.subParaUnitLabel8.IdSubPara = "3";
            this.subParaUnitLabel8.Label.AccessibleDescription = resources.GetString("subParaUnitLabel8.Label.AccessibleDescription");
            this.subParaUnitLabel8.Label.AccessibleName = resources.GetString("subParaUnitLabel8.Label.AccessibleName");
            this.subParaUnitLabel8.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaUnitLabel8.Label.Anchor")));
            this.subParaUnitLabel8.Label.AutoEllipsis = true;
            this.subParaUnitLabel8.Label.AutoSize = ((bool)(resources.GetObject("subParaUnitLabel8.Label.AutoSize")));
            this.subParaUnitLabel8.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaUnitLabel8.Label.BackgroundImageLayout")));
            this.subParaUnitLabel8.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaUnitLabel8.Label.Dock")));
            this.subParaUnitLabel8.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaUnitLabel8.Label.Font")));
            this.subParaUnitLabel8.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaUnitLabel8.Label.ImageAlign")));
            this.subParaUnitLabel8.Label.ImageIndex = ((int)(resources.GetObject("subParaUnitLabel8.Label.ImageIndex")));
            this.subParaUnitLabel8.Label.ImageKey = resources.GetString("subParaUnitLabel8.Label.ImageKey");
            this.subParaUnitLabel8.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaUnitLabel8.Label.ImeMode")));
            this.subParaUnitLabel8.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaUnitLabel8.Label.Location")));
            this.subParaUnitLabel8.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaUnitLabel8.Label.MaximumSize")));
            this.subParaUnitLabel8.Label.Name = "label1";
            this.subParaUnitLabel8.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaUnitLabel8.Label.RightToLeft")));
            this.subParaUnitLabel8.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaUnitLabel8.Label.Size")));
            this.subParaUnitLabel8.Label.TabIndex = ((int)(resources.GetObject("subParaUnitLabel8.Label.TabIndex")));
            this.subParaUnitLabel8.Label.Text = resources.GetString("subParaUnitLabel8.Label.Text");
            this.subParaUnitLabel8.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaUnitLabel8.Label.TextAlign")));
            this.subParaUnitLabel8.Name = "subParaUnitLabel8";
            this.subParaUnitLabel8.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaUnitLabel8.ToolTipEnable = true;
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // panel4
            // 
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // overloadArea_panel
            // 
            resources.ApplyResources(this.overloadArea_panel, "overloadArea_panel");
            this.overloadArea_panel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(246)))), ((int)(((byte)(86)))));
            this.overloadArea_panel.Name = "overloadArea_panel";
            // 
            // nominalLoad_panel
            // 
            resources.ApplyResources(this.nominalLoad_panel, "nominalLoad_panel");
            this.nominalLoad_panel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(255)))), ((int)(((byte)(224)))));
            this.nominalLoad_panel.Name = "nominalLoad_panel";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label10.Name = "label10";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // exportData_button
            // 
            resources.ApplyResources(this.exportData_button, "exportData_button");
            this.exportData_button.BackColor = System.Drawing.SystemColors.Control;
            this.exportData_button.Name = "exportData_button";
            this.exportData_button.UseVisualStyleBackColor = false;
            this.exportData_button.Click += new System.EventHandler(this.exportData_button_Click);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // subParaUnitLabel6
            // 
            resources.ApplyResources(this.subParaUnitLabel6, "subParaUnitLabel6");
            this.subParaUnitLabel6.AutoEllipsis = true;
            this.subParaUnitLabel6.F1Enable = true;
            this.subParaUnitLabel6.IdPara = "3074";
            this.subParaUnitLabel6.IdSubPara = "19";
            this.subParaUnitLabel6.Label.AccessibleDescription = resources.GetString("subParaUnitLabel6.Label.AccessibleDescription");
            this.subParaUnitLabel6.Label.AccessibleName = resources.GetString("subParaUnitLabel6.Label.AccessibleName");
            this.subParaUnitLabel6.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaUnitLabel6.Label.Anchor")));
            this.subParaUnitLabel6.Label.AutoEllipsis = true;
            this.subParaUnitLabel6.Label.AutoSize = ((bool)(resources.GetObject("subParaUnitLabel6.Label.AutoSize")));
            this.subParaUnitLabel6.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaUnitLabel6.Label.BackgroundImageLayout")));
            this.subParaUnitLabel6.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaUnitLabel6.Label.Dock")));
            this.subParaUnitLabel6.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaUnitLabel6.Label.Font")));
            this.subParaUnitLabel6.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaUnitLabel6.Label.ImageAlign")));
            this.subParaUnitLabel6.Label.ImageIndex = ((int)(resources.GetObject("subParaUnitLabel6.Label.ImageIndex")));
            this.subParaUnitLabel6.Label.ImageKey = resources.GetString("subParaUnitLabel6.Label.ImageKey");
            this.subParaUnitLabel6.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaUnitLabel6.Label.ImeMode")));
            this.subParaUnitLabel6.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaUnitLabel6.Label.Location")));
            this.subParaUnitLabel6.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaUnitLabel6.Label.MaximumSize")));
            this.subParaUnitLabel6.Label.Name = "label1";
            this.subParaUnitLabel6.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaUnitLabel6.Label.RightToLeft")));
            this.subParaUnitLabel6.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaUnitLabel6.Label.Size")));
            this.subParaUnitLabel6.Label.TabIndex = ((int)(resources.GetObject("subParaUnitLabel6.Label.TabIndex")));
            this.subParaUnitLabel6.Label.Text = resources.GetString("subParaUnitLabel6.Label.Text");
            this.subParaUnitLabel6.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaUnitLabel6.Label.TextAlign")));
            this.subParaUnitLabel6.Name = "subParaUnitLabel6";
            this.subParaUnitLabel6.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaUnitLabel6.ToolTipEnable = true;
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // subParaUnitLabel1
            // 
            resources.ApplyResources(this.subParaUnitLabel1, "subParaUnitLabel1");
            this.subParaUnitLabel1.AutoEllipsis = true;
            this.subParaUnitLabel1.F1Enable = true;
            this.subParaUnitLabel1.IdPara = "3074";
            this.subParaUnitLabel1.IdSubPara = "17";
            this.subParaUnitLabel1.Label.AccessibleDescription = resources.GetString("subParaUnitLabel1.Label.AccessibleDescription");
            this.subParaUnitLabel1.Label.AccessibleName = resources.GetString("subParaUnitLabel1.Label.AccessibleName");
            this.subParaUnitLabel1.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaUnitLabel1.Label.Anchor")));
            this.subParaUnitLabel1.Label.AutoEllipsis = true;
            this.subParaUnitLabel1.Label.AutoSize = ((bool)(resources.GetObject("subParaUnitLabel1.Label.AutoSize")));
            this.subParaUnitLabel1.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaUnitLabel1.Label.BackgroundImageLayout")));
            this.subParaUnitLabel1.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaUnitLabel1.Label.Dock")));
            this.subParaUnitLabel1.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaUnitLabel1.Label.Font")));
            this.subParaUnitLabel1.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaUnitLabel1.Label.ImageAlign")));
            this.subParaUnitLabel1.Label.ImageIndex = ((int)(resources.GetObject("subParaUnitLabel1.Label.ImageIndex")));
            this.subParaUnitLabel1.Label.ImageKey = resources.GetString("subParaUnitLabel1.Label.ImageKey");
            this.subParaUnitLabel1.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaUnitLabel1.Label.ImeMode")));
            this.subParaUnitLabel1.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaUnitLabel1.Label.Location")));
            this.subParaUnitLabel1.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaUnitLabel1.Label.MaximumSize")));
            this.subParaUnitLabel1.Label.Name = "label1";
            this.subParaUnitLabel1.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaUnitLabel1.Label.RightToLeft")));
            this.subParaUnitLabel1.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaUnitLabel1.Label.Size")));
            this.subParaUnitLabel1.Label.TabIndex = ((int)(resources.GetObject("subParaUnitLabel1.Label.TabIndex")));
            this.subParaUnitLabel1.Label.Text = resources.GetString("subParaUnitLabel1.Label.Text");
            this.subParaUnitLabel1.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaUnitLabel1.Label.TextAlign")));
            this.subParaUnitLabel1.Name = "subParaUnitLabel1";
            this.subParaUnitLabel1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaUnitLabel1.ToolTipEnable = true;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // subParaUnitLabel4
            // 
            resources.ApplyResources(this.subParaUnitLabel4, "subParaUnitLabel4");
            this.subParaUnitLabel4.AutoEllipsis = true;
            this.subParaUnitLabel4.F1Enable = true;
            this.subParaUnitLabel4.IdPara = "3074";
            this.subParaUnitLabel4.IdSubPara = "18";
            this.subParaUnitLabel4.Label.AccessibleDescription = resources.GetString("subParaUnitLabel4.Label.AccessibleDescription");
            this.subParaUnitLabel4.Label.AccessibleName = resources.GetString("subParaUnitLabel4.Label.AccessibleName");
            this.subParaUnitLabel4.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaUnitLabel4.Label.Anchor")));
            this.subParaUnitLabel4.Label.AutoEllipsis = true;
            this.subParaUnitLabel4.Label.AutoSize = ((bool)(resources.GetObject("subParaUnitLabel4.Label.AutoSize")));
            this.subParaUnitLabel4.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaUnitLabel4.Label.BackgroundImageLayout")));
            this.subParaUnitLabel4.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaUnitLabel4.Label.Dock")));
            this.subParaUnitLabel4.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaUnitLabel4.Label.Font")));
            this.subParaUnitLabel4.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaUnitLabel4.Label.ImageAlign")));
            this.subParaUnitLabel4.Label.ImageIndex = ((int)(resources.GetObject("subParaUnitLabel4.Label.ImageIndex")));
            this.subParaUnitLabel4.Label.ImageKey = resources.GetString("subParaUnitLabel4.Label.ImageKey");
            this.subParaUnitLabel4.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaUnitLabel4.Label.ImeMode")));
            this.subParaUnitLabel4.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaUnitLabel4.Label.Location")));
            this.subParaUnitLabel4.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaUnitLabel4.Label.MaximumSize")));
            this.subParaUnitLabel4.Label.Name = "label1";
            this.subParaUnitLabel4.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaUnitLabel4.Label.RightToLeft")));
            this.subParaUnitLabel4.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaUnitLabel4.Label.Size")));
            this.subParaUnitLabel4.Label.TabIndex = ((int)(resources.GetObject("subParaUnitLabel4.Label.TabIndex")));
            this.subParaUnitLabel4.Label.Text = resources.GetString("subParaUnitLabel4.Label.Text");
            this.subParaUnitLabel4.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaUnitLabel4.Label.TextAlign")));
            this.subParaUnitLabel4.Name = "subParaUnitLabel4";
            this.subParaUnitLabel4.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaUnitLabel4.ToolTipEnable = true;
            // 
            // peakLoadHeader_label
            // 
            resources.ApplyResources(this.peakLoadHeader_label, "peakLoadHeader_label");
            this.peakLoadHeader_label.ForeColor = System.Drawing.Color.DarkRed;
            this.peakLoadHeader_label.Name = "peakLoadHeader_label";
            // 
            // averageLoadHeader_label
            // 
            resources.ApplyResources(this.averageLoadHeader_label, "averageLoadHeader_label");
            this.averageLoadHeader_label.ForeColor = System.Drawing.Color.DarkBlue;
            this.averageLoadHeader_label.Name = "averageLoadHeader_label";
            // 
            // peakLoad_label
            // 
            resources.ApplyResources(this.peakLoad_label, "peakLoad_label");
            this.peakLoad_label.ForeColor = System.Drawing.Color.DarkRed;
            this.peakLoad_label.Name = "peakLoad_label";
            // 
            // averageLoad_label
            // 
            resources.ApplyResources(this.averageLoad_label, "averageLoad_label");
            this.averageLoad_label.ForeColor = System.Drawing.Color.DarkBlue;
            this.averageLoad_label.Name = "averageLoad_label";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // diagram_panel
            // 
            resources.ApplyResources(this.diagram_panel, "diagram_panel");
            this.diagram_panel.BackColor = System.Drawing.SystemColors.Window;
            this.diagram_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.diagram_panel.Name = "diagram_panel";
            this.diagram_panel.Paint += new System.Windows.Forms.PaintEventHandler(this.diagram_panel_Paint);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // subParaUnitLabel2
            // 
            resources.ApplyResources(this.subParaUnitLabel2, "subParaUnitLabel2");
            this.subParaUnitLabel2.AutoEllipsis = true;
            this.subParaUnitLabel2.F1Enable = true;
            this.subParaUnitLabel2.IdPara = "3074";
            this.subParaUnitLabel2.IdSubPara = "1";
            this.subParaUnitLabel2.Label.AccessibleDescription = resources.GetString("subParaUnitLabel2.Label.AccessibleDescription");
            this.subParaUnitLabel2.Label.AccessibleName = resources.GetString("subParaUnitLabel2.Label.AccessibleName");
            this.subParaUnitLabel2.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaUnitLabel2.Label.Anchor")));
            this.subParaUnitLabel2.Label.AutoEllipsis = true;
            this.subParaUnitLabel2.Label.AutoSize = ((bool)(resources.GetObject("subParaUnitLabel2.Label.AutoSize")));
            this.subParaUnitLabel2.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaUnitLabel2.Label.BackgroundImageLayout")));
            this.subParaUnitLabel2.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaUnitLabel2.Label.Dock")));
            this.subParaUnitLabel2.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaUnitLabel2.Label.Font")));
            this.subParaUnitLabel2.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaUnitLabel2.Label.ImageAlign")));
            this.subParaUnitLabel2.Label.ImageIndex = ((int)(resources.GetObject("subParaUnitLabel2.Label.ImageIndex")));
            this.subParaUnitLabel2.Label.ImageKey = resources.GetString("subParaUnitLabel2.Label.ImageKey");
            this.subParaUnitLabel2.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaUnitLabel2.Label.ImeMode")));
            this.subParaUnitLabel2.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaUnitLabel2.Label.Location")));
            this.subParaUnitLabel2.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaUnitLabel2.Label.MaximumSize")));
            this.subParaUnitLabel2.Label.Name = "label1";
            this.subParaUnitLabel2.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaUnitLabel2.Label.RightToLeft")));
            this.subParaUnitLabel2.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaUnitLabel2.Label.Size")));
            this.subParaUnitLabel2.Label.TabIndex = ((int)(resources.GetObject("subParaUnitLabel2.Label.TabIndex")));
            this.subParaUnitLabel2.Label.Text = resources.GetString("subParaUnitLabel2.Label.Text");
            this.subParaUnitLabel2.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaUnitLabel2.Label.TextAlign")));
            this.subParaUnitLabel2.Name = "subParaUnitLabel2";
            this.subParaUnitLabel2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaUnitLabel2.ToolTipEnable = true;
            // 
            // subParaUnitLabel10
            // 
            resources.ApplyResources(this.subParaUnitLabel10, "subParaUnitLabel10");
            this.subParaUnitLabel10.AutoEllipsis = true;
            this.subParaUnitLabel10.F1Enable = true;
            this.subParaUnitLabel10.IdPara = "3074";
            this.subParaUnitLabel10.IdSubPara = "4";
            this.subParaUnitLabel10.Label.AccessibleDescription = resources.GetString("subParaUnitLabel10.Label.AccessibleDescription");
            this.subParaUnitLabel10.Label.AccessibleName = resources.GetString("subParaUnitLabel10.Label.AccessibleName");
            this.subParaUnitLabel10.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaUnitLabel10.Label.Anchor")));
            this.subParaUnitLabel10.Label.AutoEllipsis = true;
            this.subParaUnitLabel10.Label.AutoSize = ((bool)(resources.GetObject("subParaUnitLabel10.Label.AutoSize")));
            this.subParaUnitLabel10.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaUnitLabel10.Label.BackgroundImageLayout")));
            this.subParaUnitLabel10.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaUnitLabel10.Label.Dock")));
            this.subParaUnitLabel10.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaUnitLabel10.Label.Font")));
            this.subParaUnitLabel10.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaUnitLabel10.Label.ImageAlign")));
            this.subParaUnitLabel10.Label.ImageIndex = ((int)(resources.GetObject("subParaUnitLabel10.Label.ImageIndex")));
            this.subParaUnitLabel10.Label.ImageKey = resources.GetString("subParaUnitLabel10.Label.ImageKey");
            this.subParaUnitLabel10.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaUnitLabel10.Label.ImeMode")));
            this.subParaUnitLabel10.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaUnitLabel10.Label.Location")));
            this.subParaUnitLabel10.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaUnitLabel10.Label.MaximumSize")));
            this.subParaUnitLabel10.Label.Name = "label1";
            this.subParaUnitLabel10.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaUnitLabel10.Label.RightToLeft")));
            this.subParaUnitLabel10.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaUnitLabel10.Label.Size")));
            this.subParaUnitLabel10.Label.TabIndex = ((int)(resources.GetObject("subParaUnitLabel10.Label.TabIndex")));
            this.subParaUnitLabel10.Label.Text = resources.GetString("subParaUnitLabel10.Label.Text");
            this.subParaUnitLabel10.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaUnitLabel10.Label.TextAlign")));
            this.subParaUnitLabel10.Name = "subParaUnitLabel10";
            this.subParaUnitLabel10.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaUnitLabel10.ToolTipEnable = true;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // subParaUnitLabel11
            // 
            resources.ApplyResources(this.subParaUnitLabel11, "subParaUnitLabel11");
            this.subParaUnitLabel11.AutoEllipsis = true;
            this.subParaUnitLabel11.F1Enable = true;
            this.subParaUnitLabel11.IdPara = "3074";
            this.subParaUnitLabel11.IdSubPara = "2";
            this.subParaUnitLabel11.Label.AccessibleDescription = resources.GetString("subParaUnitLabel11.Label.AccessibleDescription");
            this.subParaUnitLabel11.Label.AccessibleName = resources.GetString("subParaUnitLabel11.Label.AccessibleName");
            this.subParaUnitLabel11.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaUnitLabel11.Label.Anchor")));
            this.subParaUnitLabel11.Label.AutoEllipsis = true;
            this.subParaUnitLabel11.Label.AutoSize = ((bool)(resources.GetObject("subParaUnitLabel11.Label.AutoSize")));
            this.subParaUnitLabel11.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaUnitLabel11.Label.BackgroundImageLayout")));
            this.subParaUnitLabel11.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaUnitLabel11.Label.Dock")));
            this.subParaUnitLabel11.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaUnitLabel11.Label.Font")));
            this.subParaUnitLabel11.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaUnitLabel11.Label.ImageAlign")));
            this.subParaUnitLabel11.Label.ImageIndex = ((int)(resources.GetObject("subParaUnitLabel11.Label.ImageIndex")));
            this.subParaUnitLabel11.Label.ImageKey = resources.GetString("subParaUnitLabel11.Label.ImageKey");
            this.subParaUnitLabel11.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaUnitLabel11.Label.ImeMode")));
            this.subParaUnitLabel11.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaUnitLabel11.Label.Location")));
            this.subParaUnitLabel11.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaUnitLabel11.Label.MaximumSize")));
            this.subParaUnitLabel11.Label.Name = "label1";
            this.subParaUnitLabel11.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaUnitLabel11.Label.RightToLeft")));
            this.subParaUnitLabel11.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaUnitLabel11.Label.Size")));
            this.subParaUnitLabel11.Label.TabIndex = ((int)(resources.GetObject("subParaUnitLabel11.Label.TabIndex")));
            this.subParaUnitLabel11.Label.Text = resources.GetString("subParaUnitLabel11.Label.Text");
            this.subParaUnitLabel11.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaUnitLabel11.Label.TextAlign")));
            this.subParaUnitLabel11.Name = "subParaUnitLabel11";
            this.subParaUnitLabel11.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaUnitLabel11.ToolTipEnable = true;
            // 
            // subParaUnitLabel3
            // 
            resources.ApplyResources(this.subParaUnitLabel3, "subParaUnitLabel3");
            this.subParaUnitLabel3.AutoEllipsis = true;
            this.subParaUnitLabel3.F1Enable = true;
            this.subParaUnitLabel3.IdPara = "3074";
            this.subParaUnitLabel3.IdSubPara = "3";
            this.subParaUnitLabel3.Label.AccessibleDescription = resources.GetString("subParaUnitLabel3.Label.AccessibleDescription");
            this.subParaUnitLabel3.Label.AccessibleName = resources.GetString("subParaUnitLabel3.Label.AccessibleName");
            this.subParaUnitLabel3.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaUnitLabel3.Label.Anchor")));
            this.subParaUnitLabel3.Label.AutoEllipsis = true;
            this.subParaUnitLabel3.Label.AutoSize = ((bool)(resources.GetObject("subParaUnitLabel3.Label.AutoSize")));
            this.subParaUnitLabel3.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaUnitLabel3.Label.BackgroundImageLayout")));
            this.subParaUnitLabel3.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaUnitLabel3.Label.Dock")));
            this.subParaUnitLabel3.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaUnitLabel3.Label.Font")));
            this.subParaUnitLabel3.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaUnitLabel3.Label.ImageAlign")));
            this.subParaUnitLabel3.Label.ImageIndex = ((int)(resources.GetObject("subParaUnitLabel3.Label.ImageIndex")));
            this.subParaUnitLabel3.Label.ImageKey = resources.GetString("subParaUnitLabel3.Label.ImageKey");
            this.subParaUnitLabel3.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaUnitLabel3.Label.ImeMode")));
            this.subParaUnitLabel3.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaUnitLabel3.Label.Location")));
            this.subParaUnitLabel3.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaUnitLabel3.Label.MaximumSize")));
            this.subParaUnitLabel3.Label.Name = "label1";
            this.subParaUnitLabel3.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaUnitLabel3.Label.RightToLeft")));
            this.subParaUnitLabel3.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaUnitLabel3.Label.Size")));
            this.subParaUnitLabel3.Label.TabIndex = ((int)(resources.GetObject("subParaUnitLabel3.Label.TabIndex")));
            this.subParaUnitLabel3.Label.Text = resources.GetString("subParaUnitLabel3.Label.Text");
            this.subParaUnitLabel3.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaUnitLabel3.Label.TextAlign")));
            this.subParaUnitLabel3.Name = "subParaUnitLabel3";
            this.subParaUnitLabel3.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaUnitLabel3.ToolTipEnable = true;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // subParaUnitLabel12
            // 
            resources.ApplyResources(this.subParaUnitLabel12, "subParaUnitLabel12");
            this.subParaUnitLabel12.AutoEllipsis = true;
            this.subParaUnitLabel12.F1Enable = true;
            this.subParaUnitLabel12.IdPara = "3074";
            this.subParaUnitLabel12.IdSubPara = "0";
            this.subParaUnitLabel12.Label.AccessibleDescription = resources.GetString("subParaUnitLabel12.Label.AccessibleDescription");
            this.subParaUnitLabel12.Label.AccessibleName = resources.GetString("subParaUnitLabel12.Label.AccessibleName");
            this.subParaUnitLabel12.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaUnitLabel12.Label.Anchor")));
            this.subParaUnitLabel12.Label.AutoEllipsis = true;
            this.subParaUnitLabel12.Label.AutoSize = ((bool)(resources.GetObject("subParaUnitLabel12.Label.AutoSize")));
            this.subParaUnitLabel12.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaUnitLabel12.Label.BackgroundImageLayout")));
            this.subParaUnitLabel12.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaUnitLabel12.Label.Dock")));
            this.subParaUnitLabel12.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaUnitLabel12.Label.Font")));
            this.subParaUnitLabel12.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaUnitLabel12.Label.ImageAlign")));
            this.subParaUnitLabel12.Label.ImageIndex = ((int)(resources.GetObject("subParaUnitLabel12.Label.ImageIndex")));
            this.subParaUnitLabel12.Label.ImageKey = resources.GetString("subParaUnitLabel12.Label.ImageKey");
            this.subParaUnitLabel12.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaUnitLabel12.Label.ImeMode")));
            this.subParaUnitLabel12.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaUnitLabel12.Label.Location")));
            this.subParaUnitLabel12.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaUnitLabel12.Label.MaximumSize")));
            this.subParaUnitLabel12.Label.Name = "label1";
            this.subParaUnitLabel12.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaUnitLabel12.Label.RightToLeft")));
            this.subParaUnitLabel12.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaUnitLabel12.Label.Size")));
            this.subParaUnitLabel12.Label.TabIndex = ((int)(resources.GetObject("subParaUnitLabel12.Label.TabIndex")));
            this.subParaUnitLabel12.Label.Text = resources.GetString("subParaUnitLabel12.Label.Text");
            this.subParaUnitLabel12.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaUnitLabel12.Label.TextAlign")));
            this.subParaUnitLabel12.Name = "subParaUnitLabel12";
            this.subParaUnitLabel12.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaUnitLabel12.ToolTipEnable = true;
            // 
            // subParaUnitLabel5
            // 
            resources.ApplyResources(this.subParaUnitLabel5, "subParaUnitLabel5");
            this.subParaUnitLabel5.AutoEllipsis = true;
            this.subParaUnitLabel5.F1Enable = true;
            this.subParaUnitLabel5.IdPara = "3074";
            this.subParaUnitLabel5.IdSubPara = "5";
            this.subParaUnitLabel5.Label.AccessibleDescription = resources.GetString("subParaUnitLabel5.Label.AccessibleDescription");
            this.subParaUnitLabel5.Label.AccessibleName = resources.GetString("subParaUnitLabel5.Label.AccessibleName");
            this.subParaUnitLabel5.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaUnitLabel5.Label.Anchor")));
            this.subParaUnitLabel5.Label.AutoEllipsis = true;
            this.subParaUnitLabel5.Label.AutoSize = ((bool)(resources.GetObject("subParaUnitLabel5.Label.AutoSize")));
            this.subParaUnitLabel5.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaUnitLabel5.Label.BackgroundImageLayout")));
            this.subParaUnitLabel5.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaUnitLabel5.Label.Dock")));
            this.subParaUnitLabel5.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaUnitLabel5.Label.Font")));
            this.subParaUnitLabel5.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaUnitLabel5.Label.ImageAlign")));
            this.subParaUnitLabel5.Label.ImageIndex = ((int)(resources.GetObject("subParaUnitLabel5.Label.ImageIndex")));
            this.subParaUnitLabel5.Label.ImageKey = resources.GetString("subParaUnitLabel5.Label.ImageKey");
            this.subParaUnitLabel5.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaUnitLabel5.Label.ImeMode")));
            this.subParaUnitLabel5.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaUnitLabel5.Label.Location")));
            this.subParaUnitLabel5.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaUnitLabel5.Label.MaximumSize")));
            this.subParaUnitLabel5.Label.Name = "label1";
            this.subParaUnitLabel5.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaUnitLabel5.Label.RightToLeft")));
            this.subParaUnitLabel5.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaUnitLabel5.Label.Size")));
            this.subParaUnitLabel5.Label.TabIndex = ((int)(resources.GetObject("subParaUnitLabel5.Label.TabIndex")));
            this.subParaUnitLabel5.Label.Text = resources.GetString("subParaUnitLabel5.Label.Text");
            this.subParaUnitLabel5.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaUnitLabel5.Label.TextAlign")));
            this.subParaUnitLabel5.Name = "subParaUnitLabel5";
            this.subParaUnitLabel5.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaUnitLabel5.ToolTipEnable = true;
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // x2Monitoring_Axis
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Monitoring of axis mask.";
            this.DesignedBy = "Jane Doe";
            this.DesignedFor = "ServoOne CM";
            this.Guid = new System.Guid("9b143d4a-b3de-466e-81bb-4521f92f8645");
            this.Name = "x2Monitoring_Axis";
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.notAvailable_panel.ResumeLayout(false);
            this.available_panel.ResumeLayout(false);
            this.available_panel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
