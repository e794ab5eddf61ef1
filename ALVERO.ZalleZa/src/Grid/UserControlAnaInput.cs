/*
 * Edits a 21-point curve stored in the GRID_PWRREDANA parameter by letting the user drag markers
 * on a C1 chart. A mode flag in GRID_PWRREDANA_IP switches the chart between step and linear XY
 * display. The constructor stores the parameter set, InitControls loads the points into one chart
 * series and binds the numeric text box, and SetRadioButtons sets the chart type. Mouse down picks
 * a marker within 6 pixels, mouse move draws a reversible rubber-band line, and mouse up writes
 * the clamped value to both the chart and the parameter and highlights the marker. Work copies the
 * mode flag back into the radio buttons with their change handler detached.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.SE.ZalleZa.Controls;
using C1.Win.C1Chart;
namespace Vendor.DriveServiceTool.SE.ZalleZa.Grid
{
    public class UserControlAnaInput : ParaSimpleAppli
    {
        /// <summary>
        /// Order matters: ParaView and _paraSet must be assigned before InitControls, which reads
        /// both. SetRadioButtons(false) then checks the radio button that matches the stored mode.
        /// </summary>
        public UserControlAnaInput(IParaSet set, ICultureDictionary dic)
            : this()
        {
          
            ParaView =paraView1;
            paraView1.ParaSet = set;
            _dic = dic;
            _paraSet = set;
            InitControls();
            SetRadioButtons(false);
            paraView1.ParentControl = this;
        }
        /// <summary>
        /// A mode value of 0 selects the step chart and any other value selects the XY plot.
        /// fromRadioButton is true on checked-change paths, where the button state is already set
        /// and is left alone.
        /// </summary>
        public void SetRadioButtons( bool fromRadioButton)
        {
            if ((int)_paraSet.Parameter(ParaID.GRID_PWRREDANA_IP)[0].DirectAsInt == 0)
            {
                if (!fromRadioButton)
                {
                    radioButtonNoLinear.Checked = true;
                }
                this.c1Chart1.ChartGroups.Group0.ChartType
                    = C1.Win.C1Chart.Chart2DTypeEnum.Step;

            }
            else
            {
                if (!fromRadioButton)
                {
                    radioButtonLinear.Checked = true;
                }
                this.c1Chart1.ChartGroups.Group0.ChartType
                   = C1.Win.C1Chart.Chart2DTypeEnum.XYPlot;

            }
        }
        /// <summary>
        /// Number of curve points; with X = index × 5 they cover 0 to 100 in steps of 5, so index
        /// 20 gives 100.
        /// </summary>
        private  const int CountValues = 21;
        /// <summary>
        /// Set by MouseDown on a marker hit and cleared by MouseUp; while it is true, MouseMove
        /// draws the rubber-band line instead of hit-testing.
        /// </summary>
        private  bool _dragging;
        /// <summary>
        /// Series and point index of the marker being dragged, -1 until the first hit; _lastMove_pi
        /// keeps the previously dragged point so that MouseUp can restore its color.
        /// </summary>
        private int _move_si = -1;
        private int _move_pi = -1;
        private int _lastMove_pi = -1;
        /// <summary>
        /// A screen position; Point.Empty means no line is currently drawn and none needs erasing.
        /// </summary>
        private Point _prev = Point.Empty; // previous rectangle corner
        /// <summary>
        /// Client coordinates of the mouse-down point, the fixed start of the rubber-band line.
        /// </summary>
        private  System.Drawing.Point _move_pt = new Point();
        private bool[] _indKap = new bool[CountValues];

        private IParaSet _paraSet = null;
        
        private ICultureDictionary _dic = null;
     
        /// <summary>
        /// Symbol color of point 0 captured at the end of InitControls, used to un-highlight the
        /// previously selected marker.
        /// </summary>
        Color _lastColor;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.RadioButton radioButtonNoLinear;
        private System.Windows.Forms.RadioButton radioButtonLinear;
        private C1.Win.C1Chart.C1Chart c1Chart1;
        private SESubParaNumericTextBox numericTextBoxScaleStart;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label1;
        private SESubParaNumericTextBox seSubParaNumericTextBoxPwrRedAnaInputVal;
        private SESubParaNumericTextBox seSubParaNumericTextBoxDeadTime;
        private System.Windows.Forms.GroupBox groupBox1;
        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;

        public UserControlAnaInput()
        {
            InitializeComponent();
        }
        public void InitControls()
        {
            // The text box starts on sub-parameter 0 and disabled; MouseUp later rebinds it to the
            // dropped point and enables it.
            IPara para = this._paraSet.Parameter(ParaID.GRID_PWRREDANA);
                this.numericTextBoxScaleStart.ParaId = ParaID.GRID_PWRREDANA;
            this.numericTextBoxScaleStart.ParaSubId = 0;
            this.numericTextBoxScaleStart.ParaSet = this.ParaView.ParaSet;
            this.numericTextBoxScaleStart.ParaView = this.ParaView;
            this.numericTextBoxScaleStart.Enabled = false;

            
            // Series loaded from the PropBag are removed so the chart holds exactly one series,
            // index 0, as the point styles and mouse handlers expect.
            c1Chart1.ChartGroups.Group0.ChartData.SeriesList.Clear();
            ChartDataSeries series = c1Chart1.ChartGroups.Group0.ChartData.SeriesList.AddNewSeries();


            // Both axes span 0 to 100, matching the X range of the 21 points; MouseUp clamps
            // dropped Y values to this Y range.
            c1Chart1.ChartArea.AxisX.Min = 0.0;
            c1Chart1.ChartArea.AxisX.Max = 100.0;
            c1Chart1.ChartArea.AxisX.UnitMajor = 10.0;
            c1Chart1.ChartArea.AxisY.Min = 0.0;
            c1Chart1.ChartArea.AxisY.Max = 100.0;
            c1Chart1.ChartArea.AxisY.UnitMajor = 10.0;
                
            //set up point styles for every point in series
            for (int i = 0; i < UserControlAnaInput.CountValues; i++)
            {
                // At construction _move_pi is -1, so every marker gets the fill color; the
                // exclusion only matters if InitControls runs again after a drag.
                PointStyle pointStyle = this.c1Chart1.ChartGroups.Group0.ChartData.PointStylesList[i];
                // series color
                pointStyle.FillStyle.Color1 = System.Drawing.Color.SkyBlue;

                // but the moved marker keeps its color
                if (i != _move_pi)
                {
                    pointStyle.SymbolStyle.Color = pointStyle.FillStyle.Color1;
                 }
                this.c1Chart1.ChartGroups.Group0.ChartData.SeriesList[0].FillStyle.Color1 = pointStyle.FillStyle.Color1;
                // identify the point number properly
                pointStyle.PointIndex = i;
                pointStyle.SeriesIndex = 0; // only one series

            }

            //populate series with parameter data

            try
            {
                // Point i sits at X = i × 5 (for example, i = 4 gives 20) and takes its Y from
                // sub-parameter i.
                for (uint i = 0; i<= (uint)UserControlAnaInput.CountValues - 1; i++)
                {
                    series.X.Add(i*5.0); // 5%
                    series.Y.Add(para[i].DirectAsDouble);

                }
                // When the text box value changes, the chart point whose index equals the bound
                // sub-parameter id is refreshed from the parameter.
                numericTextBoxScaleStart.AfterSubParaValueChanged +=
                    new SubParaChangedHandler((control, value, newValue) =>
                    {
                        series.Y[(int)control.SubPara.Id] = para[control.SubPara.Id].DirectAsDouble;

                    });



            }
            catch (Exception e)
            {

                // A failure is only written to the console; points read before it stay in the
                // series, and the handler above may not be attached.
                System.Console.WriteLine(e.Message);


            }
            _lastColor = c1Chart1.ChartGroups[0].ChartData.PointStylesList[0].SymbolStyle.Color;
        }

        private void c1Chart1_MouseMove(object sender, MouseEventArgs e)
        {
            // Reversible lines use screen coordinates, and drawing the same line twice restores
            // the pixels, so the line to _prev is drawn again to erase it before the new one is
            // drawn.
            if (_dragging)
            {
                Point ptTarget = c1Chart1.PointToScreen(_move_pt);
                if (!_prev.IsEmpty)
                {
                    ControlPaint.DrawReversibleLine(ptTarget, _prev, c1Chart1.ChartArea.PlotArea.BackColor);
                }
                Point pMove = c1Chart1.PointToScreen((new Point(e.X, e.Y)));
                ControlPaint.DrawReversibleLine(ptTarget, pMove,
                c1Chart1.ChartArea.PlotArea.BackColor);
                _prev = pMove;
            }
            else
            {
                // CoordToDataIndex finds the nearest point by Y coordinate and returns its pixel
                // distance in dx; within 6 pixels the hand cursor marks a draggable marker.
                int si = -1, pi = -1, dx = -1;

                if (c1Chart1.ChartGroups[0].CoordToDataIndex(e.X, e.Y, CoordinateFocusEnum.YCoord,
                    ref si, ref pi, ref dx))
                {
                    if (dx > 6)
                    {
                        c1Chart1.Cursor = Cursors.Default;
                    }
                    // See if cursor within 6 pixels of a point marker as user moves chart look
                    else
                    {
                  
                        c1Chart1.Cursor = Cursors.Hand;
                        
                    }
                }
                else
                {
                    c1Chart1.Cursor = Cursors.Default;
                }
       

            }
        }

 

        private void c1Chart1_MouseDown(object sender, MouseEventArgs e)
        {

            int si = -1, pi = -1, dx = -1;
            // Uses the same 6-pixel hit test as MouseMove. The current _move_pi is saved to
            // _lastMove_pi before it is overwritten, so that MouseUp can recolor the old marker.
            if (c1Chart1.ChartGroups[0].CoordToDataIndex(e.X, e.Y, CoordinateFocusEnum.YCoord,
                    ref si, ref pi, ref dx))
            {
                if (dx <= 6)
                {
                    c1Chart1.Cursor = Cursors.Hand;
                    _dragging = true;
                    _move_si = si;
                    _lastMove_pi = _move_pi;
                    _move_pi = pi;
                    _move_pt = new Point(e.X, e.Y);

                }

            }
               
        }

        private void c1Chart1_MouseUp(object sender, MouseEventArgs e)
        {

            if (_dragging)
            {

                double fx = 0.0, fy = 0.0;
                // _dragging is cleared only inside this branch, so a release that does not convert
                // to data coordinates leaves the drag state set.
                if (c1Chart1.ChartGroups[0].CoordToDataCoord(e.X, e.Y, ref fx, ref fy))
                {


                    // Clamping keeps the value inside the Y axis range: a drop at 112 is stored as
                    // 100, and one at -3 is stored as 0.
                    if (fy > c1Chart1.ChartArea.AxisY.Max)
                    {
                        fy = c1Chart1.ChartArea.AxisY.Max;
                    }
                    else if (fy < c1Chart1.ChartArea.AxisY.Min)
                    {
                        fy = c1Chart1.ChartArea.AxisY.Min;
                    }
                    c1Chart1.Cursor = Cursors.Default;
                    _dragging = false;
                    if (!_prev.IsEmpty)
                    {
                        ControlPaint.DrawReversibleLine(c1Chart1.PointToScreen(_move_pt),
                        _prev, c1Chart1.ChartArea.PlotArea.BackColor);
                        _prev = Point.Empty;
                    }
                    // The value is rounded to float once, and that same value goes to the chart
                    // point and to sub-parameter _move_pi.
                    float fyy = (float)fy;
                    c1Chart1.ChartGroups[0].ChartData[_move_si].Y[_move_pi] = fyy;
                    this.numericTextBoxScaleStart.SubPara = this._paraSet.Parameter(ParaID.GRID_PWRREDANA)[(uint)_move_pi];
                    this.numericTextBoxScaleStart.Enabled = true;
                    this._paraSet.Parameter(ParaID.GRID_PWRREDANA)[(uint)_move_pi].DirectAsDouble = (double)fyy;
                    try
                    {
                     // The previous marker gets its original color back and the dropped one turns
                     // green. Dropping the same point twice leaves it green because the green
                     // assignment runs last. Errors while recoloring are ignored.
                     if( _lastMove_pi>=0)
                    {
                        c1Chart1.ChartGroups[0].ChartData.PointStylesList[_lastMove_pi].SymbolStyle.Color = _lastColor;
                    }
                    c1Chart1.ChartGroups[0].ChartData.PointStylesList[_move_pi].SymbolStyle.Color = Color.Green;

                    }
                    catch
                    {

                    }
                }

            }


        }

        /// <summary>
        /// Acts only when the stored mode differs from the checked button and that button lacks
        /// focus. Both handlers are detached while Checked is set, so this update does not write
        /// the mode back, and SetRadioButtons(true) only changes the chart type. Values other than
        /// 0 and 1 change nothing.
        /// </summary>
        private void UpdateLinearNoLinear()
        {
            UInt32 v = (UInt32)_paraSet.Parameter(ParaID.GRID_PWRREDANA_IP)[0].DirectAsUnsigned;
            if (v == 0 && (!radioButtonNoLinear.Checked) && !radioButtonNoLinear.Focused)
            {
                this.radioButtonLinear.CheckedChanged -= new EventHandler(this.radioButtonNoLinear_CheckedChanged);
                this.radioButtonNoLinear.CheckedChanged -= new EventHandler(this.radioButtonNoLinear_CheckedChanged);
                radioButtonNoLinear.Checked = true;
                SetRadioButtons(true);
                this.radioButtonLinear.CheckedChanged += new EventHandler(this.radioButtonNoLinear_CheckedChanged);
                this.radioButtonNoLinear.CheckedChanged += new EventHandler(this.radioButtonNoLinear_CheckedChanged);
            }
            else if (v == 1 && (!radioButtonLinear.Checked) && !radioButtonLinear.Focused)
            {
                this.radioButtonLinear.CheckedChanged -= new EventHandler(this.radioButtonNoLinear_CheckedChanged);
                this.radioButtonNoLinear.CheckedChanged -= new EventHandler(this.radioButtonNoLinear_CheckedChanged);

                radioButtonLinear.Checked = true;
                SetRadioButtons(true);

                this.radioButtonLinear.CheckedChanged += new EventHandler(this.radioButtonNoLinear_CheckedChanged);
                this.radioButtonNoLinear.CheckedChanged += new EventHandler(this.radioButtonNoLinear_CheckedChanged);
            }


        }
        /// <summary>
        /// Shared by both radio buttons, so one switch raises it twice, once for each button. Each
        /// call writes 0 or 1 from whichever button is checked, then updates the chart type.
        /// </summary>
        private void radioButtonNoLinear_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButtonNoLinear.Checked)
            {
                this._paraSet.Parameter(ParaID.GRID_PWRREDANA_IP)[0].DirectAsInt = 0;

            }
            else if (this.radioButtonLinear.Checked)
            {
                this._paraSet.Parameter(ParaID.GRID_PWRREDANA_IP)[0].DirectAsInt = 1;

            }
            SetRadioButtons(true);
        }
        /// <summary>
        /// Refreshes the radio buttons and chart type from the mode parameter through
        /// UpdateLinearNoLinear.
        /// </summary>
        public void Work()
        {
            UpdateLinearNoLinear();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout and texts come from the resource file. radioButtonNoLinear is marked Checked
        /// before its handler is attached, so this default does not write to the parameter.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlAnaInput));
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.radioButtonNoLinear = new System.Windows.Forms.RadioButton();
            this.radioButtonLinear = new System.Windows.Forms.RadioButton();
            this.c1Chart1 = new C1.Win.C1Chart.C1Chart();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.seSubParaNumericTextBoxDeadTime = new SESubParaNumericTextBox();
            this.seSubParaNumericTextBoxPwrRedAnaInputVal = new SESubParaNumericTextBox();
            this.numericTextBoxScaleStart = new SESubParaNumericTextBox();
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            ((System.ComponentModel.ISupportInitialize)(this.c1Chart1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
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
            // radioButtonNoLinear
            // 
            resources.ApplyResources(this.radioButtonNoLinear, "radioButtonNoLinear");
            this.radioButtonNoLinear.Checked = true;
            this.radioButtonNoLinear.Name = "radioButtonNoLinear";
            this.radioButtonNoLinear.TabStop = true;
            this.radioButtonNoLinear.UseVisualStyleBackColor = true;
            this.radioButtonNoLinear.CheckedChanged += new System.EventHandler(this.radioButtonNoLinear_CheckedChanged);
            // 
            // radioButtonLinear
            // 
            resources.ApplyResources(this.radioButtonLinear, "radioButtonLinear");
            this.radioButtonLinear.Name = "radioButtonLinear";
            this.radioButtonLinear.UseVisualStyleBackColor = true;
            this.radioButtonLinear.CheckedChanged += new System.EventHandler(this.radioButtonNoLinear_CheckedChanged);
            // 
            // c1Chart1
            // 
            resources.ApplyResources(this.c1Chart1, "c1Chart1");
            this.c1Chart1.BackColor = System.Drawing.Color.Transparent;
            this.c1Chart1.Name = "c1Chart1";
            this.c1Chart1.PropBag = resources.GetString("c1Chart1.PropBag");
            this.c1Chart1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.c1Chart1_MouseDown);
            this.c1Chart1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.c1Chart1_MouseMove);
            this.c1Chart1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.c1Chart1_MouseUp);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.radioButtonNoLinear);
            this.groupBox1.Controls.Add(this.radioButtonLinear);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // seSubParaNumericTextBoxDeadTime
            // 
            resources.ApplyResources(this.seSubParaNumericTextBoxDeadTime, "seSubParaNumericTextBoxDeadTime");
            this.seSubParaNumericTextBoxDeadTime.F1Enable = true;
            this.seSubParaNumericTextBoxDeadTime.Faktor = 1D;
            this.seSubParaNumericTextBoxDeadTime.Format = null;
            this.seSubParaNumericTextBoxDeadTime.IdPara = "472";
            this.seSubParaNumericTextBoxDeadTime.IdSubPara = "0";
            this.seSubParaNumericTextBoxDeadTime.IsDecimal = false;
            this.seSubParaNumericTextBoxDeadTime.MaxValue = 0F;
            this.seSubParaNumericTextBoxDeadTime.MinValue = 0F;
            this.seSubParaNumericTextBoxDeadTime.Name = "seSubParaNumericTextBoxDeadTime";
            this.seSubParaNumericTextBoxDeadTime.SupressCheckLevel = true;
            this.seSubParaNumericTextBoxDeadTime.ToolTipEnable = true;
            // 
            // seSubParaNumericTextBoxPwrRedAnaInputVal
            // 
            resources.ApplyResources(this.seSubParaNumericTextBoxPwrRedAnaInputVal, "seSubParaNumericTextBoxPwrRedAnaInputVal");
            this.seSubParaNumericTextBoxPwrRedAnaInputVal.F1Enable = true;
            this.seSubParaNumericTextBoxPwrRedAnaInputVal.Faktor = 1D;
            this.seSubParaNumericTextBoxPwrRedAnaInputVal.Format = null;
            this.seSubParaNumericTextBoxPwrRedAnaInputVal.IdPara = "576";
            this.seSubParaNumericTextBoxPwrRedAnaInputVal.IdSubPara = "0";
            this.seSubParaNumericTextBoxPwrRedAnaInputVal.IsDecimal = false;
            this.seSubParaNumericTextBoxPwrRedAnaInputVal.MaxValue = 0F;
            this.seSubParaNumericTextBoxPwrRedAnaInputVal.MinValue = 0F;
            this.seSubParaNumericTextBoxPwrRedAnaInputVal.Name = "seSubParaNumericTextBoxPwrRedAnaInputVal";
            this.seSubParaNumericTextBoxPwrRedAnaInputVal.SupressCheckLevel = true;
            this.seSubParaNumericTextBoxPwrRedAnaInputVal.ToolTipEnable = true;
            // 
            // numericTextBoxScaleStart
            // 
            resources.ApplyResources(this.numericTextBoxScaleStart, "numericTextBoxScaleStart");
            this.numericTextBoxScaleStart.F1Enable = true;
            this.numericTextBoxScaleStart.Faktor = 1D;
            this.numericTextBoxScaleStart.Format = null;
            this.numericTextBoxScaleStart.IdPara = "-1";
            this.numericTextBoxScaleStart.IdSubPara = "0";
            this.numericTextBoxScaleStart.IsDecimal = false;
            this.numericTextBoxScaleStart.MaxValue = 0F;
            this.numericTextBoxScaleStart.MinValue = 0F;
            this.numericTextBoxScaleStart.Name = "numericTextBoxScaleStart";
            this.numericTextBoxScaleStart.SupressCheckLevel = true;
            this.numericTextBoxScaleStart.Tag = "0";
            this.numericTextBoxScaleStart.ToolTipEnable = true;
            // 
            // paraView1
            // 
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            this.paraView1.Name = "paraView1";
            // 
            // UserControlAnaInput
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.paraView1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.seSubParaNumericTextBoxDeadTime);
            this.Controls.Add(this.seSubParaNumericTextBoxPwrRedAnaInputVal);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.numericTextBoxScaleStart);
            this.Controls.Add(this.c1Chart1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Name = "UserControlAnaInput";
            ((System.ComponentModel.ISupportInitialize)(this.c1Chart1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
