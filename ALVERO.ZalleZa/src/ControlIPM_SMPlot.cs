/*
 * Draws the shared encoder table in a tabbed dialog as two 3D surfaces and two 2D curves. The
 * constructor fills each chart once with ShowD3Plot or Show2DPlot; both read
 * Encoder.Encoder.Instance themselves, so the table must already be computed, and a failing cell
 * read is logged against the device and rethrown, which stops construction. Both chart kinds place
 * table column j at speed -Max + j * 2 * Max / Columns, so their X axes line up. Axis and header
 * texts pass through the culture dictionary from Dic.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using C1.Win.C1Chart;
using C1.Win.C1Chart3D;
using Vendor.DriveServiceTool.SE.ZalleZa.Encoder;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.SmartEnergyKernel;

namespace Vendor.DriveServiceTool.SE.ZalleZa {
    /// <summary>
    /// Shows one encoder table four times: 3D surface and 2D curve side by side on the first tab,
    /// each alone on the others.
    /// </summary>
    public class ControlIPM_SMPlot : CultureForm {
        ICultureDictionary _dic;
        /// <summary>
        /// Device that error messages are attached to when a table read fails.
        /// </summary>
        private SmartEnergy _smartEnergy;
        private IContainer components;
        private C1.Win.C1Command.C1DockingTab c1DockingTab1;
        private C1.Win.C1Command.C1DockingTabPage c1DockingTabPage1;
        private SplitContainer splitContainer1;
        private C1Chart3D c1Chart3D1;
        private C1Chart c1Chart1;
        private C1.Win.C1Command.C1DockingTabPage c1DockingTabPage2;
        private C1Chart3D c1Chart3D2;
        private C1.Win.C1Command.C1DockingTabPage c1DockingTabPage3;
        private C1Chart c1Chart2;

        /// <summary>
        /// Loads the dictionary on first use; on failure or null it returns an uncached empty
        /// BDictionary, so the next call tries again.
        /// </summary>
        public ICultureDictionary Dic {
            get {
                try {
                    if (_dic == null)
                        _dic = SmartEnergyHelper.GetCultureDictionary();
                } catch (Exception ) {
                    
                    return new BDictionary();
                }
                
                if (_dic == null)
                    return new BDictionary();
                return _dic;
            }
        }

        public ControlIPM_SMPlot(SmartEnergy device) {
            InitializeComponent();
            _smartEnergy = device;
            // Loaded here without the guard that Dic has, so an exception from the helper leaves
            // the constructor; a null result is still covered by Dic.
            _dic = SmartEnergyHelper.GetCultureDictionary();

            // Each call reads the encoder instance again and builds its chart from scratch, so the
            // paired charts show the same data.
            ShowD3Plot(c1Chart3D1);
            ShowD3Plot(c1Chart3D2);

            Show2DPlot(c1Chart1);
            Show2DPlot(c1Chart2);

            // The designer leaves the third tab selected, so the first is chosen once all charts
            // are filled.
            c1DockingTab1.SelectedTab = c1DockingTabPage1;
            
        }

        /// <summary>
        /// Plots the last table row against speed as one filled series with one point per table
        /// column.
        /// </summary>
        private void Show2DPlot(C1Chart chart2D) {
            Axis xaxis = chart2D.ChartArea.AxisX;
            Axis yaxis = chart2D.ChartArea.AxisY;
            xaxis.Text = "n [1 / min]";
            yaxis.Text = Dic.Translate("t [nm] (possible)");

            IEncoderResult res = Encoder.Encoder.Instance as IEncoderResult;
            // Columns / 2 because the table covers negative and positive speeds.
            chart2D.Header.Text = string.Format(Dic.Translate("torque with grid - {0}x{1} table (n*t)"), res.Columns / 2, res.Rows);
            

            // Clearing every group leaves the new series at index 0 of Group0, which the fill
            // settings below rely on.
            for (int i = 0; i < chart2D.ChartGroups.ChartGroupsCollection.Count; i++) {
                C1.Win.C1Chart.ChartGroup chartGroup = chart2D.ChartGroups[i];
                chartGroup.ChartData.SeriesList.Clear();
            }

            C1.Win.C1Chart.ChartDataSeries data = new ChartDataSeries();
            // Example: Max 3000 and 12 columns give delta 500, X from -3000 to 2500. Y is the last
            // table row, so an empty table fails here.
            double delta = (res.Max*2)/res.Columns;
            double cur = 0;
            for (int i = 0; i < res.Columns; ++i) {
                try {
                    data.X.Add(-res.Max + cur);
                    data.Y.Add(res.Table[res.Rows - 1, i]);
                    cur += delta;
                } catch (Exception x) {
                    // Logged against the device, then rethrown, so the plot window is never shown.
                    BService.Instance.MessageCollection.AddError(string.Format(Dic.Translate("Data position wrong {0}"), x.Message), _smartEnergy);
                    throw x;
                }
            }
            // The series joins the chart only after the loop, so a failed read never leaves a
            // partial curve.
            chart2D.ChartGroups.Group0.ChartData.SeriesList.Add(data);
            chart2D.ChartGroups.Group0.ChartData.SeriesList[0].FillStyle.FillType = C1.Win.C1Chart.FillTypeEnum.Gradient;
            // The gradient runs from 255 down to 98 in blue, the same ends as the 3D contour
            // colors.
            chart2D.ChartGroups.Group0.ChartData.SeriesList[0].FillStyle.Color1 = Color.FromArgb(0,0,255);
            chart2D.ChartGroups.Group0.ChartData.SeriesList[0].FillStyle.Color2 = Color.FromArgb(0,0,98);
            chart2D.ChartGroups.Group0.ChartData.SeriesList[0].FillStyle.GradientStyle = C1.Win.C1Chart.GradientStyleEnum.Horizontal;
            
            // Y starts at zero and its upper bound is left to the chart's own settings; X is fixed
            // to the full span from -Max to +Max.
            yaxis.Min = 0;
            xaxis.Min = -res.Max;
            xaxis.Max = res.Max;
            
        }

        /// <summary>
        /// Loads the whole table into the 3D data grid, shades the contour levels in blue and
        /// scales the axes from the table size and one sample cell.
        /// </summary>
        private void ShowD3Plot(C1Chart3D chart3D) {
            Chart3DDataSetGrid grid = chart3D.ChartGroups.Group0.ChartData.SetGrid; 
            Chart3DAxis xaxis = chart3D.ChartArea.AxisX;
            Chart3DAxis yaxis = chart3D.ChartArea.AxisY;
            Chart3DAxis zaxis = chart3D.ChartArea.AxisZ;
            xaxis.Text = "n [1 / min]";
            yaxis.Text = Dic.Translate("t [nm] (request)");
            zaxis.Text = Dic.Translate("Ampere");

            IEncoderResult res = Encoder.Encoder.Instance as IEncoderResult;
            chart3D.Header.Text = string.Format(Dic.Translate("torque with grid - {0}x{1} table (n*t)"), res.Columns / 2, res.Rows);

            int cnt = chart3D.ChartGroups.Group0.Contour.Levels.Count;
            // 157 is the span from 98 to 255, keeping blue within one byte; 10 levels step by 15
            // up to 233. Zero levels throws on this integer division.
            int steps = 157 / cnt;

            for (int i = 0; i < cnt; ++i) {
                // Level 0 gets the darkest blue, 98, and each higher level is brighter by steps.
                chart3D.ChartGroups.Group0.Contour.Levels[i].Style.FillColor = Color.FromArgb(0,0,98+(steps*i));
            }

           

            // The grid is sized before the fill so every [j, i] index already exists.
            grid.RowCount = res.Rows;
            grid.ColumnCount = res.Columns;
            for (int i = 0; i < res.Rows; i++) {
                int j = 0;
                while (j < res.Columns) {
                    try {
                        // The grid indexer takes the column first, the table the row first.
                        grid[j, i] = res.Table[i, j];
                    } catch (Exception x) {
                        // Logged and rethrown the same way as in Show2DPlot.
                        BService.Instance.MessageCollection.AddError(string.Format(Dic.Translate("Matrix position wrong {0}"), x.Message), _smartEnergy);
                        throw x;
                    }
                    ++j;
                }
            }

            // Table column j sits at speed -Max + j times the delta below.
            grid.ColumnOrigin = -res.Max;
            // Same speed spacing as the 2D curve.
            grid.ColumnDelta = (res.Max * 2) / res.Columns;
            double test = 0;
           
                // The last row at the first positive column sets the torque range: 40 with 5 rows
                // gives a row step of 10, rows at 0 ... 40, one major tick each.
                test = res.Table[res.Rows - 1, res.Columns / 2];
            // The span is split into Rows - 1 steps; with a single row this divides by zero and
            // the step is infinite or NaN.
            grid.RowDelta = test / (res.Rows - 1);
            yaxis.Max = test;
            yaxis.UnitMajor = test / (res.Rows - 1);
            xaxis.Min = -res.Max;
            xaxis.Max = res.Max;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Chart looks beyond what the plot methods set come from the PropBag resource strings; the
        /// first tab splits a 3D and a 2D chart side by side.
        /// </summary>
        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ControlIPM_SMPlot));
            c1DockingTab1 = new C1.Win.C1Command.C1DockingTab();
            c1DockingTabPage1 = new C1.Win.C1Command.C1DockingTabPage();
            splitContainer1 = new SplitContainer();
            c1Chart3D1 = new C1Chart3D();
            c1Chart1 = new C1Chart();
            c1DockingTabPage2 = new C1.Win.C1Command.C1DockingTabPage();
            c1Chart3D2 = new C1Chart3D();
            c1DockingTabPage3 = new C1.Win.C1Command.C1DockingTabPage();
            c1Chart2 = new C1Chart();
            ((ISupportInitialize)c1DockingTab1).BeginInit();
            c1DockingTab1.SuspendLayout();
            c1DockingTabPage1.SuspendLayout();
            ((ISupportInitialize)splitContainer1).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            ((ISupportInitialize)c1Chart3D1).BeginInit();
            ((ISupportInitialize)c1Chart1).BeginInit();
            c1DockingTabPage2.SuspendLayout();
            ((ISupportInitialize)c1Chart3D2).BeginInit();
            c1DockingTabPage3.SuspendLayout();
            ((ISupportInitialize)c1Chart2).BeginInit();
            SuspendLayout();
            // 
            // c1DockingTab1
            // 
            c1DockingTab1.BackColor = Color.White;
            c1DockingTab1.Controls.Add(c1DockingTabPage1);
            c1DockingTab1.Controls.Add(c1DockingTabPage2);
            c1DockingTab1.Controls.Add(c1DockingTabPage3);
            c1DockingTab1.Dock = DockStyle.Fill;
            c1DockingTab1.Location = new Point(0, 1);
            c1DockingTab1.Name = "c1DockingTab1";
            c1DockingTab1.SelectedIndex = 2;
            c1DockingTab1.Size = new Size(850, 452);
            c1DockingTab1.TabIndex = 3;
            c1DockingTab1.TabsSpacing = 5;
            c1DockingTab1.TabStyle = C1.Win.C1Command.TabStyleEnum.Office2007;
            c1DockingTab1.VisualStyle = C1.Win.C1Command.VisualStyle.Custom;
            c1DockingTab1.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2010Silver;
            // 
            // c1DockingTabPage1
            // 
            c1DockingTabPage1.Controls.Add(splitContainer1);
            c1DockingTabPage1.Location = new Point(1, 24);
            c1DockingTabPage1.Name = "c1DockingTabPage1";
            c1DockingTabPage1.Size = new Size(848, 427);
            c1DockingTabPage1.TabIndex = 0;
            c1DockingTabPage1.Text = "2D/3D";
            // 
            // splitContainer1
            // 
            splitContainer1.Dock = DockStyle.Fill;
            splitContainer1.Location = new Point(0, 0);
            splitContainer1.Name = "splitContainer1";
            splitContainer1.Panel1.Controls.Add(c1Chart3D1);
            splitContainer1.Panel2.Controls.Add(c1Chart1);
            splitContainer1.Size = new Size(848, 427);
            splitContainer1.SplitterDistance = 421;
            splitContainer1.TabIndex = 2;
            // 
            // c1Chart3D1
            // 
            c1Chart3D1.BackColor = Color.White;
            c1Chart3D1.Dock = DockStyle.Fill;
            c1Chart3D1.ForeColor = Color.Black;
            c1Chart3D1.Location = new Point(0, 0);
            c1Chart3D1.Name = "c1Chart3D1";
            c1Chart3D1.PropBag = resources.GetString("c1Chart3D1.PropBag");
            c1Chart3D1.Size = new Size(421, 427);
            c1Chart3D1.TabIndex = 1;
            // 
            // c1Chart1
            // 
            c1Chart1.BackColor = Color.White;
            c1Chart1.Dock = DockStyle.Fill;
            c1Chart1.ForeColor = Color.Black;
            c1Chart1.Interaction.Enabled = true;
            c1Chart1.Location = new Point(0, 0);
            c1Chart1.Name = "c1Chart1";
            c1Chart1.PropBag = resources.GetString("c1Chart1.PropBag");
            c1Chart1.Size = new Size(423, 427);
            c1Chart1.TabIndex = 0;
            // 
            // c1DockingTabPage2
            // 
            c1DockingTabPage2.CaptionText = "3D";
            c1DockingTabPage2.Controls.Add(c1Chart3D2);
            c1DockingTabPage2.Location = new Point(1, 24);
            c1DockingTabPage2.Name = "c1DockingTabPage2";
            c1DockingTabPage2.Size = new Size(848, 427);
            c1DockingTabPage2.TabIndex = 1;
            c1DockingTabPage2.Text = "3D";
            // 
            // c1Chart3D2
            // 
            c1Chart3D2.BackColor = Color.White;
            c1Chart3D2.Dock = DockStyle.Fill;
            c1Chart3D2.ForeColor = Color.Black;
            c1Chart3D2.Location = new Point(0, 0);
            c1Chart3D2.Name = "c1Chart3D2";
            c1Chart3D2.PropBag = resources.GetString("c1Chart3D2.PropBag");
            c1Chart3D2.Size = new Size(848, 427);
            c1Chart3D2.TabIndex = 2;
            // 
            // c1DockingTabPage3
            // 
            c1DockingTabPage3.Controls.Add(c1Chart2);
            c1DockingTabPage3.Location = new Point(1, 24);
            c1DockingTabPage3.Name = "c1DockingTabPage3";
            c1DockingTabPage3.Size = new Size(848, 427);
            c1DockingTabPage3.TabIndex = 2;
            c1DockingTabPage3.Text = "2D";
            // 
            // c1Chart2
            // 
            c1Chart2.BackColor = Color.White;
            c1Chart2.Dock = DockStyle.Fill;
            c1Chart2.ForeColor = Color.Black;
            c1Chart2.Interaction.Enabled = true;
            c1Chart2.Location = new Point(0, 0);
            c1Chart2.Name = "c1Chart2";
            c1Chart2.PropBag = resources.GetString("c1Chart2.PropBag");
            c1Chart2.Size = new Size(848, 427);
            c1Chart2.TabIndex = 1;
            // 
            // ControlIPM_SMPlot
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(850, 454);
            Controls.Add(c1DockingTab1);
            Name = "ControlIPM_SMPlot";
            Text = "ControlIPM_SMPlot";
            ((ISupportInitialize)c1DockingTab1).EndInit();
            c1DockingTab1.ResumeLayout(false);
            c1DockingTabPage1.ResumeLayout(false);
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            ((ISupportInitialize)splitContainer1).EndInit();
            splitContainer1.ResumeLayout(false);
            ((ISupportInitialize)c1Chart3D1).EndInit();
            ((ISupportInitialize)c1Chart1).EndInit();
            c1DockingTabPage2.ResumeLayout(false);
            ((ISupportInitialize)c1Chart3D2).EndInit();
            c1DockingTabPage3.ResumeLayout(false);
            ((ISupportInitialize)c1Chart2).EndInit();
            ResumeLayout(false);
        }
    }
}
