/*
 * Shows the computed encoder table as a read-only grid in a dialog, with column captions that are
 * speeds derived from three drive parameters. The constructor works in order: it reads the
 * parameters, adds one captioned column per table column, fills one grid row per table row, then
 * resizes the form to fit. The table comes from the shared Encoder.Encoder.Instance, so it has to
 * be computed before this form is built. The plot button opens ControlIPM_SMPlot for the same
 * device as a modal dialog, while OK and Cancel only set the dialog result and close.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Vendor.DriveServiceTool.SE.ZalleZa.Encoder;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.SmartEnergyKernel;

namespace Vendor.DriveServiceTool.SE.ZalleZa {
    /// <summary>
    /// Read-only grid of the encoder table: a fixed index column, then one column per speed step,
    /// negative half first.
    /// </summary>
    public class ControlIPM_SMOutput : CultureForm {
        readonly IParaSet _set;
        readonly SmartEnergy _device;
        private IContainer components;
        private GroupBox groupBox1;
        private C1FlexGrid c1FlexGrid2;
        private Button button2D3DPlot;
        private Button buttonOk;
        private Button buttonCancel;
        
        public ControlIPM_SMOutput(IParaSet set, SmartEnergy device) {
            _set = set;
            _device = device;
            InitializeComponent();

            // Encoder.Encoder.Instance must implement IEncoderResult and hold a computed table,
            // otherwise res is null and this throws.
            IEncoderResult res = Encoder.Encoder.Instance as IEncoderResult;
            // Two parameters are read at subindex 0 and CON_FM_MTPA_CTL at subindex 3, all from
            // the set passed in.
            ISubPara smax = set.Parameter(ParaID.CON_SCON_SMAX)[(uint)0];
            ISubPara snom = set.Parameter(ParaID.MOT_SNOM)[0];
            ISubPara fm = set.Parameter(ParaID.CON_FM_MTPA_CTL)[(uint)3];

            // CON_SCON_SMAX is treated as a percentage of MOT_SNOM, so both end and delta scale
            // with it.
            double perc = smax.DirectAsDouble / 100.0;
            double smx = snom.DirectAsDouble;
            double nom = fm.DirectAsDouble;
            // Example: smax 120, snom 3000, fm 6 give end 3600 and delta 600. A zero fm makes
            // delta infinite.
            double end = perc * smx;
            double delta = perc * smx / nom;
            double sign = -1;
            double cur = end * sign;

            int i = 0;
            while (i < res.Columns) {
                Column c = c1FlexGrid2.Cols.Add();
                // Rounding applies to the caption only; cur keeps the unrounded value, so rounding
                // never builds up across columns.
                c.Caption = string.Format("{0}", Math.Round(cur, 0));
                cur += delta;
                c.DataType = typeof(double);
                c.AllowEditing = false;
                c.AllowSorting = false;
                c.AllowDragging = false;
                c.TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
                c.TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
                c.Width = -1;
                
                // After the last negative column the caption restarts at +delta, so zero never
                // appears: 12 columns give -3600 ... -600, then 600 ... 3600. The thick border
                // marks the split.
                if (i + 1 == res.Columns/2) {
                    sign = 1;
                    c.StyleNew.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Flat;
                    c.StyleNew.Border.Direction = C1.Win.C1FlexGrid.BorderDirEnum.Vertical;
                    c.StyleNew.Border.Width = 2;
                    c.StyleNew.Border.Color = Color.Black;
                    cur = delta;
                }

                ++i;
            }
            

            // The designer leaves one header row, so Rows.Add puts table row i on grid row i + 1
            // while its index cell shows i.
            for (i = 0; i < res.Rows; ++i) {
                C1.Win.C1FlexGrid.Row row = c1FlexGrid2.Rows.Add();
                // Column 0 holds the row index, so data starts at x + 1.
                row[0] = i;
                
                int h = 0;
                int x = 0;
                while (h < res.Columns) {
                    row[x + 1] = Math.Round(res.Table[i, h], 2);
                    ++h;
                    x++;
                }
            }

            // Auto-sizing comes first so that WidthDisplay below reflects the captions and values
            // just added.
            c1FlexGrid2.AutoSizeCols();
            try {
                // Cols[1] and Rows[1] throw on an empty table; the designer size is then kept.
                Width = Width - c1FlexGrid2.Width + c1FlexGrid2.Cols[1].WidthDisplay*res.Columns;
                // Height is a fixed 130 plus one display row height for every grid row, header row
                // included.
                Height = 130 +c1FlexGrid2.Rows[1].HeightDisplay*c1FlexGrid2.Rows.Count;
            }
            catch { }
        }

        /// <summary>
        /// The using block disposes the plot window once it closes; the plot rereads the shared
        /// encoder table rather than taking it from here.
        /// </summary>
        private void button2D3DPlot_Click(object sender, EventArgs e) {
            using (ControlIPM_SMPlot plot = new ControlIPM_SMPlot(_device)) {
                plot.ShowDialog();
            }
        }


        /// <summary>
        /// Setting DialogResult lets a ShowDialog caller tell OK from Cancel; neither handler
        /// stores anything.
        /// </summary>
        private void buttonOk_Click(object sender, EventArgs e) {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e) {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ControlIPM_SMOutput));
            groupBox1 = new GroupBox();
            c1FlexGrid2 = new C1FlexGrid();
            button2D3DPlot = new Button();
            buttonOk = new Button();
            buttonCancel = new Button();
            groupBox1.SuspendLayout();
            ((ISupportInitialize)c1FlexGrid2).BeginInit();
            SuspendLayout();
            // 
            // groupBox1
            // 
            groupBox1.AccessibleDescription = null;
            groupBox1.AccessibleName = null;
            resources.ApplyResources(groupBox1, "groupBox1");
            groupBox1.BackgroundImage = null;
            groupBox1.Controls.Add(c1FlexGrid2);
            groupBox1.Font = null;
            groupBox1.Name = "groupBox1";
            groupBox1.TabStop = false;
            // 
            // c1FlexGrid2
            // 
            c1FlexGrid2.AccessibleDescription = null;
            c1FlexGrid2.AccessibleName = null;
            resources.ApplyResources(c1FlexGrid2, "c1FlexGrid2");
            c1FlexGrid2.AutoClipboard = true;
            c1FlexGrid2.BackColor = Color.White;
            c1FlexGrid2.BackgroundImage = null;
            c1FlexGrid2.ForeColor = Color.Black;
            c1FlexGrid2.Name = "c1FlexGrid2";
            c1FlexGrid2.Rows.Count = 1;
            c1FlexGrid2.Rows.DefaultSize = 19;
            c1FlexGrid2.StyleInfo = resources.GetString("c1FlexGrid2.StyleInfo");
            // 
            // button2D3DPlot
            // 
            button2D3DPlot.AccessibleDescription = null;
            button2D3DPlot.AccessibleName = null;
            resources.ApplyResources(button2D3DPlot, "button2D3DPlot");
            button2D3DPlot.BackgroundImage = null;
            button2D3DPlot.Font = null;
            button2D3DPlot.Name = "button2D3DPlot";
            button2D3DPlot.UseVisualStyleBackColor = true;
            button2D3DPlot.Click += new EventHandler(button2D3DPlot_Click);
            // 
            // buttonOk
            // 
            buttonOk.AccessibleDescription = null;
            buttonOk.AccessibleName = null;
            resources.ApplyResources(buttonOk, "buttonOk");
            buttonOk.BackgroundImage = null;
            buttonOk.Font = null;
            buttonOk.Name = "buttonOk";
            buttonOk.UseVisualStyleBackColor = true;
            buttonOk.Click += new EventHandler(buttonOk_Click);
            // 
            // buttonCancel
            // 
            buttonCancel.AccessibleDescription = null;
            buttonCancel.AccessibleName = null;
            resources.ApplyResources(buttonCancel, "buttonCancel");
            buttonCancel.BackgroundImage = null;
            buttonCancel.Font = null;
            buttonCancel.Name = "buttonCancel";
            buttonCancel.UseVisualStyleBackColor = true;
            buttonCancel.Click += new EventHandler(buttonCancel_Click);
            // 
            // ControlIPM_SMOutput
            // 
            AccessibleDescription = null;
            AccessibleName = null;
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            BackgroundImage = null;
            Controls.Add(buttonCancel);
            Controls.Add(buttonOk);
            Controls.Add(button2D3DPlot);
            Controls.Add(groupBox1);
            Font = null;
            Icon = null;
            Name = "ControlIPM_SMOutput";
            groupBox1.ResumeLayout(false);
            ((ISupportInitialize)c1FlexGrid2).EndInit();
            ResumeLayout(false);
        }
    }
}
