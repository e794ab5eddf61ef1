/*
 * Shows a device's error history and its two warning words in one panel, and keeps them current
 * while the view is open. init finds the device, then its parameter set, then builds the grid and
 * fills it once, then starts a timer. On each tick, CheckWarning rewrites the two hex labels and
 * SingleUpdate repaints the grid. SingleUpdate repaints only when one of four error parameters has
 * changed, and ShowActualError fills one grid column per history entry. The timer is stopped while
 * a tick runs and restarted afterwards. Shutting down the view stops the timer for good.
 */
#region using

using C1.Win.C1FlexGrid;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaInstrumentsLibrary;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.Applications;
using KT = Vendor.DriveServiceTool.KernelTools;

#endregion

namespace Vendor.DriveServiceTool.clineDevice
{
    public class CDx_Errors : SignedAppli
    {
        #region Fields
        /// <summary>
        /// Found by searching backward from LinkObject; GetParaSet and every refresh dereference
        /// it, so it must be set before them.
        /// </summary>
        private IParaDevice device;
        private IParaSet paraSet;
        private ITimerController ActivateAllowedTimer;
        /// <summary>
        /// Last warning values shown; starting at -1 makes the first CheckWarning rewrite both
        /// labels for any other value.
        /// </summary>
        private long oldWarningLow;
        private long oldWarningHigh;
        /// <summary>
        /// Parameter ids polled by SingleUpdate; position i also picks the parameter shown in grid
        /// column i + 1.
        /// </summary>
        private int[] errorArray;
        /// <summary>
        /// Previous string value of each id in errorArray, index for index, used to detect change
        /// between ticks.
        /// </summary>
        private string[] errorOld;
        private System.ComponentModel.IContainer components;

        #endregion
        #region UserControl

        /// <summary>
        /// Parameterless constructor sets the application metadata and builds the controls, but it
        /// does not call init, so no device is bound and no timer runs.
        /// </summary>
        public CDx_Errors()
        {
            Guid = new System.Guid("58c4c06d-ff14-441c-9788-693c5014e746");
            Description = @"Overview of the last warnings and errors of the device.";
            DesignedBy = "Alex Sample";
            DesignedFor = "CDx";

            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        /// <summary>
        /// Binds to the given group's object tree through the base constructor, then runs the full
        /// setup in init.
        /// </summary>
        public CDx_Errors(IDmObject group)
            : base(group)
        {
            init();
        }

        /// <summary>
        /// args[0] names a child of the current project object, and that child becomes the group
        /// for the constructor above.
        /// </summary>
        public CDx_Errors(string[] args)
            : this(((IDmObject)Abstracts.BService.Instance.Project).ChildAt(args[0]))
        {
            // all required code is in the other constructor                        
        }

        private void init()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            // IParaControl fill up
            ParaView = paraView1;

            // Event handler
            paraView1.ParentControl = this;
            // Lets the timer be stopped when the view shuts down, so ticks do not reach a device
            // that is gone.
            paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);

            // determine device and parameter set
            GetActualDevice();
            // Must follow GetActualDevice, because it searches below the found device.
            GetParaSet();

            // Supervision over a parameter
            oldWarningLow = -1;
            // -1 is only a sentinel so the first real reading differs.
            oldWarningHigh = -1;

            // Supervision
            errorArray = new int[] { 95, 96, 97, 98 };
            // Empty strings mean the first SingleUpdate repaints the grid unless every parameter
            // also reads as empty.
            errorOld = new string[] { "", "", "", "" };

            // Prepare a grid for each entry in the error history
            PrepareErrorHistoryGrid();

            // single update
            try { SingleUpdate(); }
            catch { }

            // start the autoupdate timer
            ActivateAllowedTimer = Abstracts.BService.Instance.GetTimerController(
                timer_ActivateAllowedChecker, this);
            // The controller wraps the designer timer, which ticks every 1000 ms, and the tick
            // handler calls its Stop and Start.
            ActivateAllowedTimer.Start();
        }

        #endregion
        #region ParaViewEvents

        /// <summary>
        /// Nulling the controller makes later ticks return at once and keeps the finally block from
        /// restarting it.
        /// </summary>
        private void paraView1_AfterShutDown(IParaView view)
        {
            // stop the timer
            if (ActivateAllowedTimer != null)
            {
                ActivateAllowedTimer.Stop();
                ActivateAllowedTimer = null;
            }
        }

        #endregion
        #region definition

        /// <summary>
        /// Values match the ids in errorArray (95 to 98) and the two warning ids that CheckWarning
        /// reads (122, 123).
        /// </summary>
        public enum ParameterList
        {
            /// <summary>
            /// First error log entry
            /// </summary>
            ERR1 = 95,

            /// <summary>
            /// Second error log entry
            /// </summary>
            ERR2 = 96,

            /// <summary>
            /// Third error log entry
            /// </summary>
            ERR3 = 97,

            /// <summary>
            /// Fourth error log entry
            /// </summary>
            ERR4 = 98,

            WRN = 122,

            WRN1 = 123
        }

        /// <summary>
        /// Each value is a grid row index. Index is row 0, the header row holding column numbers,
        /// and the other nine rows hold one error field each.
        /// </summary>
        private enum Rows
        {
            Index = 0,
            ErrorNumber,
            Description,
            Id,
            Info,
            Remedy,
            Source,
            SubId,
            Text,
            Time
        }

        #endregion
        #region Methods

        /// <summary>
        /// Result may be null if no IParaDevice lies backward from LinkObject, and the later steps
        /// then fail.
        /// </summary>
        private void GetActualDevice()
        {
            device = this.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        private void GetParaSet()
        {
            paraSet = ((device as IDmObject).SearchFirst(typeof(IParaSet))) as IParaSet;
        }

        /// <summary>
        /// Reads subparameter 0 of parameters 122 and 123 and shows each as at least four
        /// upper-case hex digits plus "h". For example, 26 becomes "001Ah". The labels are written
        /// only when either value differs from the last reading. A failed read is logged as a
        /// warning, and the previous values are kept.
        /// </summary>
        private void CheckWarning()
        {
            try
            {
                long warningLow = paraSet.Parameter(122)[0].DirectAsInt;
                long warningHigh = paraSet.Parameter(123)[0].DirectAsInt;

                if (oldWarningLow != warningLow || oldWarningHigh != warningHigh)
                {
                    warningHigh_label.Text = warningHigh.ToString("X4") + "h";
                    warningLow_label.Text = warningLow.ToString("X4") + "h";
                }

                oldWarningLow = warningLow;
                oldWarningHigh = warningHigh;
            }
            catch (System.Exception e)
            {
                // indicate the error
                Abstracts.BService.Instance.MessageCollection.AddWarning(e);
            }
        }

        /// <summary>
        /// Sizes the grid from the current length of device.ErrorHistory. Column 0 holds field
        /// captions, and each later column is one history entry.
        /// </summary>
        private void PrepareErrorHistoryGrid()
        {
            IDeviceError[] errors = device.ErrorHistory;

            // define amount of columns and rows
            c1FlexGrid1.Cols.Add(errors.Length);
            // The designer leaves one row, so adding ten Rows names minus one gives exactly one
            // row per Rows value.
            c1FlexGrid1.Rows.Add(Enum.GetNames(typeof(Rows)).Length - 1);

            // define the first column
            Column col = c1FlexGrid1.Cols[0];
            col.Width = 150;

            // prepare all columns
            for (int i = 1; i < errors.Length + 1; i++)
            {
                // the first column is a header column
                Column colActual = c1FlexGrid1.Cols[i];
                colActual.Width = 270;
                // Header cell shows the 1-based entry number: column 1 shows 1, column 2 shows 2,
                // and so on.
                colActual[0] = i;
                colActual.AllowResizing = true;

                // apply the style of the first column
                colActual.Style = c1FlexGrid1.Cols[0].Style;
                colActual.Style.WordWrap = true;
                colActual.Style.TextAlign = TextAlignEnum.LeftCenter;
                colActual.Style.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
            }

            // prepare all columns
            for (int i = 1; i < Enum.GetValues(typeof(Rows)).Length; i++)
            {
                // the first column is a header column
                Row rowActual = c1FlexGrid1.Rows[i];
                rowActual.AllowResizing = true;

                // amount of lines in this rows
                if (i == (int)Rows.Description)
                    rowActual.Height = c1FlexGrid1.Cols[0].Style.Font.Height * 3;

                // Description gets three font heights and Remedy four, so their longer wrapped
                // text fits. Other rows keep the default height of 19.
                if (i == (int)Rows.Remedy)
                    rowActual.Height = c1FlexGrid1.Cols[0].Style.Font.Height * 4;               
            }

            // the first row in the header and is bold
            c1FlexGrid1.Rows[0].Style = c1FlexGrid1.Styles[CellStyleEnum.FirstCustomStyle];
            // Row 0 uses the first custom style with red text.
            c1FlexGrid1.Rows[0].Style.ForeColor = System.Drawing.Color.Red;

            // prepare the header
            col[(int)Rows.Index] = "";
            // Column 0 holds the captions, from resources, for each Rows field; the header cell is
            // left blank.
            col[(int)Rows.ErrorNumber] = Resource1.ErrorHistory_ErrorNumber;
            col[(int)Rows.Description] = Resource1.ErrorHistory_Description;
            col[(int)Rows.Id] = Resource1.ErrorHistory_ErrorId;
            col[(int)Rows.Info] = Resource1.ErrorHistory_Info;
            col[(int)Rows.Remedy] = Resource1.ErrorHistory_Remedy;
            col[(int)Rows.Source] = Resource1.ErrorHistory_Source;
            col[(int)Rows.SubId] = Resource1.ErrorHistory_SubId;
            col[(int)Rows.Text] = Resource1.ErrorHistory_Text;
            col[(int)Rows.Time] = Resource1.ErrorHistory_Time;
        }

        /// <summary>
        /// Reads the four error parameters as strings and marks a change if any differs from the
        /// value seen on the previous call. Only then does it redraw every history column from
        /// device.ErrorHistory, so a changed history with unchanged parameters is not shown until
        /// one of them moves. errorOld is updated afterwards either way.
        /// </summary>
        private void SingleUpdate()
        {
            IDeviceError[] errors = device.ErrorHistory;
            string[] errorNew = new string[errorArray.Length];
            bool changed = false;

            // get actual parameter values
            for (int i = 0; i < errorArray.Length; i++)
            {
                errorNew[i] = paraSet.Parameter((uint)errorArray[i])[0].AsString;
                if (!errorOld[i].Equals(errorNew[i]))
                    changed = true;
            }

            // update each entry
            if (changed)
            {
                for (int i = 0; i < errors.Length; i++)
                {
                    // Column i + 1 is used because column 0 holds the captions; i also selects the
                    // parameter in errorArray.
                    ShowActualError(c1FlexGrid1.Cols[i + 1], errors[i], i, errors.Length);
                }
            }
            
            // save actual values
            for (int i = 0; i < errorArray.Length; i++)
            {
                errorOld[i] = errorNew[i];
            }
        }

        /// <summary>
        /// Fills one grid column from one history entry. An Id of 0 blanks the column instead of
        /// showing data. Exceptions are logged as warnings, so one bad entry does not stop the
        /// other columns.
        /// </summary>
        private void ShowActualError(Column col, IDeviceError error, int index, int stackSize)
        {
            try
            {
                // hide this column?
                if (error.Id == 0)
                {
                    // for each field a value is required
                    int iii = 1;
                    // Walks all ten Rows names and skips Index, so rows 1 to 9 are cleared and the
                    // header number stays.
                    foreach (string stringField in Enum.GetNames(typeof(Rows)))
                    {
                        if ((Rows)Enum.Parse(typeof(Rows), stringField) == Rows.Index)
                            continue;

                        col[iii++] = "";
                    }
                }

                // set values
                else
                {
                    // The error number row comes from the device parameter at the same position,
                    // not from the history entry itself.
                    string erroriID = paraSet.Parameter((uint)errorArray[index])[0].AsString;
                    col[(int)Rows.ErrorNumber] = erroriID;
                    col[(int)Rows.Description] = error.Description;
                    col[(int)Rows.Id] = error.Id;
                    col[(int)Rows.Info] = error.Info;
                    col[(int)Rows.Remedy] = error.Remedy;
                    col[(int)Rows.Source] = error.Source;
                    col[(int)Rows.SubId] = error.SubId;
                    col[(int)Rows.Text] = error.Text;
                    col[(int)Rows.Time] = error.Time;
                }
            }
            catch (System.Exception e)
            {
                // indicate the error
                Abstracts.BService.Instance.MessageCollection.AddWarning(e);
            }
        }

        #endregion
        #region Event-Handling

        /// <summary>
        /// Proceeds only when the controller exists and its Stop reports true, so a refresh never
        /// overlaps another. Failures are shown to the user rather than logged. The finally block
        /// restarts the timer unless the view shut down while the tick was running.
        /// </summary>
        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            if (ActivateAllowedTimer == null || !ActivateAllowedTimer.Stop())
                return;

            try
            {
                // update the window
                CheckWarning();
                SingleUpdate();
            }
            catch (Exception exp)
            {
                Abstracts.BService.Instance.ShowException(exp, this);
            }
            finally
            {
                if (ActivateAllowedTimer != null)
                    ActivateAllowedTimer.Start();
            }
        }

        #endregion

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes designer-owned components, including the timer, only on an explicit
            // dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CDx_Errors));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.subParaProviderPanel4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel();
            this.provided_LED22 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.provided_LED23 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.provided_LED24 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.provided_LED25 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.provided_LED27 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.provided_LED16 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.provided_LED17 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.provided_LED18 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.provided_LED19 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.provided_LED14 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.provided_LED15 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.provided_LED13 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.provided_LED10 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.subParaProviderPanel3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel();
            this.provided_LED12 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.provided_LED9 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.provided_LED11 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.provided_LED8 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.provided_LED7 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.provided_LED6 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.provided_LED5 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.provided_LED4 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.provided_LED3 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.provided_LED2 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.c1FlexGrid1 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.graphicArrow1 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.label11 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.subParaParaStateValueButton1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaParaStateValueButton();
            this.warningLow_label = new System.Windows.Forms.Label();
            this.warningHigh_label = new System.Windows.Forms.Label();
            this.callParaAppli_Button2 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.callParaAppli_Button1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.subParaProviderPanel4.SuspendLayout();
            this.subParaProviderPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid1)).BeginInit();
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
            this.panel1.Controls.Add(this.subParaProviderPanel4);
            this.panel1.Controls.Add(this.subParaProviderPanel3);
            this.panel1.Controls.Add(this.c1FlexGrid1);
            this.panel1.Controls.Add(this.graphicArrow1);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.subParaParaStateValueButton1);
            this.panel1.Controls.Add(this.warningLow_label);
            this.panel1.Controls.Add(this.warningHigh_label);
            this.panel1.Controls.Add(this.callParaAppli_Button2);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.callParaAppli_Button1);
            this.panel1.Name = "panel1";
            // 
            // subParaProviderPanel4
            // 
            resources.ApplyResources(this.subParaProviderPanel4, "subParaProviderPanel4");
            this.subParaProviderPanel4.Controls.Add(this.provided_LED22);
            this.subParaProviderPanel4.Controls.Add(this.provided_LED23);
            this.subParaProviderPanel4.Controls.Add(this.provided_LED24);
            this.subParaProviderPanel4.Controls.Add(this.provided_LED25);
            this.subParaProviderPanel4.Controls.Add(this.provided_LED27);
            this.subParaProviderPanel4.Controls.Add(this.provided_LED16);
            this.subParaProviderPanel4.Controls.Add(this.provided_LED17);
            this.subParaProviderPanel4.Controls.Add(this.provided_LED18);
            this.subParaProviderPanel4.Controls.Add(this.provided_LED19);
            this.subParaProviderPanel4.Controls.Add(this.provided_LED14);
            this.subParaProviderPanel4.Controls.Add(this.provided_LED15);
            this.subParaProviderPanel4.Controls.Add(this.provided_LED13);
            this.subParaProviderPanel4.Controls.Add(this.provided_LED10);
            this.subParaProviderPanel4.F1Enable = true;
            this.subParaProviderPanel4.IdPara = "123";
            this.subParaProviderPanel4.IdSubPara = "0";
            this.subParaProviderPanel4.Name = "subParaProviderPanel4";
            this.subParaProviderPanel4.ParaId = ((uint)(123u));
            this.subParaProviderPanel4.ParaSubId = ((uint)(0u));
            this.subParaProviderPanel4.ToolTipEnable = true;
            // 
            // provided_LED22
            // 
            resources.ApplyResources(this.provided_LED22, "provided_LED22");
            this.provided_LED22.BackColor = System.Drawing.SystemColors.Window;
            this.provided_LED22.Bit = 13;
            this.provided_LED22.ForeColor = System.Drawing.SystemColors.ControlText;
            this.provided_LED22.Name = "provided_LED22";
            // 
            // provided_LED23
            // 
            resources.ApplyResources(this.provided_LED23, "provided_LED23");
            this.provided_LED23.BackColor = System.Drawing.SystemColors.Window;
            this.provided_LED23.Bit = 12;
            this.provided_LED23.ForeColor = System.Drawing.SystemColors.ControlText;
            this.provided_LED23.Name = "provided_LED23";
            // 
            // provided_LED24
            // 
            resources.ApplyResources(this.provided_LED24, "provided_LED24");
            this.provided_LED24.BackColor = System.Drawing.SystemColors.Window;
            this.provided_LED24.Bit = 11;
            this.provided_LED24.ForeColor = System.Drawing.SystemColors.ControlText;
            this.provided_LED24.Name = "provided_LED24";
            // 
            // provided_LED25
            // 
            resources.ApplyResources(this.provided_LED25, "provided_LED25");
            this.provided_LED25.BackColor = System.Drawing.SystemColors.Window;
            this.provided_LED25.Bit = 10;
            this.provided_LED25.ForeColor = System.Drawing.SystemColors.ControlText;
            this.provided_LED25.Name = "provided_LED25";
            // 
            // provided_LED27
            // 
            resources.ApplyResources(this.provided_LED27, "provided_LED27");
            this.provided_LED27.BackColor = System.Drawing.SystemColors.Window;
            this.provided_LED27.Bit = 8;
            this.provided_LED27.ForeColor = System.Drawing.SystemColors.ControlText;
            this.provided_LED27.Name = "provided_LED27";
            // 
            // provided_LED16
            // 
            resources.ApplyResources(this.provided_LED16, "provided_LED16");
            this.provided_LED16.BackColor = System.Drawing.SystemColors.Window;
            this.provided_LED16.Bit = 7;
            this.provided_LED16.ForeColor = System.Drawing.SystemColors.ControlText;
            this.provided_LED16.Name = "provided_LED16";
            // 
            // provided_LED17
            // 
            resources.ApplyResources(this.provided_LED17, "provided_LED17");
            this.provided_LED17.BackColor = System.Drawing.SystemColors.Window;
            this.provided_LED17.Bit = 6;
            this.provided_LED17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.provided_LED17.Name = "provided_LED17";
            // 
            // provided_LED18
            // 
            resources.ApplyResources(this.provided_LED18, "provided_LED18");
            this.provided_LED18.BackColor = System.Drawing.SystemColors.Window;
            this.provided_LED18.Bit = 5;
            this.provided_LED18.ForeColor = System.Drawing.SystemColors.ControlText;
            this.provided_LED18.Name = "provided_LED18";
            // 
            // provided_LED19
            // 
            resources.ApplyResources(this.provided_LED19, "provided_LED19");
            this.provided_LED19.BackColor = System.Drawing.SystemColors.Window;
            this.provided_LED19.Bit = 4;
            this.provided_LED19.ForeColor = System.Drawing.SystemColors.ControlText;
            this.provided_LED19.Name = "provided_LED19";
            // 
            // provided_LED14
            // 
            resources.ApplyResources(this.provided_LED14, "provided_LED14");
            this.provided_LED14.BackColor = System.Drawing.SystemColors.Window;
            this.provided_LED14.Bit = 3;
            this.provided_LED14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.provided_LED14.Name = "provided_LED14";
            // 
            // provided_LED15
            // 
            resources.ApplyResources(this.provided_LED15, "provided_LED15");
            this.provided_LED15.BackColor = System.Drawing.SystemColors.Window;
            this.provided_LED15.Bit = 2;
            this.provided_LED15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.provided_LED15.Name = "provided_LED15";
            // 
            // provided_LED13
            // 
            resources.ApplyResources(this.provided_LED13, "provided_LED13");
            this.provided_LED13.BackColor = System.Drawing.SystemColors.Window;
            this.provided_LED13.Bit = 1;
            this.provided_LED13.ForeColor = System.Drawing.SystemColors.ControlText;
            this.provided_LED13.Name = "provided_LED13";
            // 
            // provided_LED10
            // 
            resources.ApplyResources(this.provided_LED10, "provided_LED10");
            this.provided_LED10.BackColor = System.Drawing.SystemColors.Window;
            this.provided_LED10.Bit = 0;
            this.provided_LED10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.provided_LED10.Name = "provided_LED10";
            // 
            // subParaProviderPanel3
            // 
            resources.ApplyResources(this.subParaProviderPanel3, "subParaProviderPanel3");
            this.subParaProviderPanel3.Controls.Add(this.provided_LED12);
            this.subParaProviderPanel3.Controls.Add(this.provided_LED9);
            this.subParaProviderPanel3.Controls.Add(this.provided_LED11);
            this.subParaProviderPanel3.Controls.Add(this.provided_LED8);
            this.subParaProviderPanel3.Controls.Add(this.provided_LED7);
            this.subParaProviderPanel3.Controls.Add(this.provided_LED6);
            this.subParaProviderPanel3.Controls.Add(this.provided_LED5);
            this.subParaProviderPanel3.Controls.Add(this.provided_LED4);
            this.subParaProviderPanel3.Controls.Add(this.provided_LED3);
            this.subParaProviderPanel3.Controls.Add(this.provided_LED2);
            this.subParaProviderPanel3.F1Enable = true;
            this.subParaProviderPanel3.IdPara = "122";
            this.subParaProviderPanel3.IdSubPara = "0";
            this.subParaProviderPanel3.Name = "subParaProviderPanel3";
            this.subParaProviderPanel3.ParaId = ((uint)(122u));
            this.subParaProviderPanel3.ParaSubId = ((uint)(0u));
            this.subParaProviderPanel3.ToolTipEnable = true;
            // 
            // provided_LED12
            // 
            resources.ApplyResources(this.provided_LED12, "provided_LED12");
            this.provided_LED12.BackColor = System.Drawing.SystemColors.Window;
            this.provided_LED12.Bit = 10;
            this.provided_LED12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.provided_LED12.Name = "provided_LED12";
            // 
            // provided_LED9
            // 
            resources.ApplyResources(this.provided_LED9, "provided_LED9");
            this.provided_LED9.BackColor = System.Drawing.SystemColors.Window;
            this.provided_LED9.Bit = 7;
            this.provided_LED9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.provided_LED9.Name = "provided_LED9";
            // 
            // provided_LED11
            // 
            resources.ApplyResources(this.provided_LED11, "provided_LED11");
            this.provided_LED11.BackColor = System.Drawing.SystemColors.Window;
            this.provided_LED11.Bit = 9;
            this.provided_LED11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.provided_LED11.Name = "provided_LED11";
            // 
            // provided_LED8
            // 
            resources.ApplyResources(this.provided_LED8, "provided_LED8");
            this.provided_LED8.BackColor = System.Drawing.SystemColors.Window;
            this.provided_LED8.Bit = 6;
            this.provided_LED8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.provided_LED8.Name = "provided_LED8";
            // 
            // provided_LED7
            // 
            resources.ApplyResources(this.provided_LED7, "provided_LED7");
            this.provided_LED7.BackColor = System.Drawing.SystemColors.Window;
            this.provided_LED7.Bit = 5;
            this.provided_LED7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.provided_LED7.Name = "provided_LED7";
            // 
            // provided_LED6
            // 
            resources.ApplyResources(this.provided_LED6, "provided_LED6");
            this.provided_LED6.BackColor = System.Drawing.SystemColors.Window;
            this.provided_LED6.Bit = 4;
            this.provided_LED6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.provided_LED6.Name = "provided_LED6";
            // 
            // provided_LED5
            // 
            resources.ApplyResources(this.provided_LED5, "provided_LED5");
            this.provided_LED5.BackColor = System.Drawing.SystemColors.Window;
            this.provided_LED5.Bit = 3;
            this.provided_LED5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.provided_LED5.Name = "provided_LED5";
            // 
            // provided_LED4
            // 
            resources.ApplyResources(this.provided_LED4, "provided_LED4");
            this.provided_LED4.BackColor = System.Drawing.SystemColors.Window;
            this.provided_LED4.Bit = 2;
            this.provided_LED4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.provided_LED4.Name = "provided_LED4";
            // 
            // provided_LED3
            // 
            resources.ApplyResources(this.provided_LED3, "provided_LED3");
            this.provided_LED3.BackColor = System.Drawing.SystemColors.Window;
            this.provided_LED3.Bit = 1;
            this.provided_LED3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.provided_LED3.Name = "provided_LED3";
            // 
            // provided_LED2
            // 
            resources.ApplyResources(this.provided_LED2, "provided_LED2");
            this.provided_LED2.BackColor = System.Drawing.SystemColors.Window;
            this.provided_LED2.Bit = 0;
            this.provided_LED2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.provided_LED2.Name = "provided_LED2";
            // 
            // c1FlexGrid1
            // 
            resources.ApplyResources(this.c1FlexGrid1, "c1FlexGrid1");
            this.c1FlexGrid1.AllowEditing = false;
            this.c1FlexGrid1.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.c1FlexGrid1.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.c1FlexGrid1.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.XpThemes;
            this.c1FlexGrid1.ExtendLastCol = true;
            this.c1FlexGrid1.Name = "c1FlexGrid1";
            this.c1FlexGrid1.Rows.Count = 1;
            this.c1FlexGrid1.Rows.DefaultSize = 19;
            this.c1FlexGrid1.ShowSort = false;
            this.c1FlexGrid1.ShowThemedHeaders = C1.Win.C1FlexGrid.ShowThemedHeadersEnum.None;
            this.c1FlexGrid1.StyleInfo = resources.GetString("c1FlexGrid1.StyleInfo");
            // 
            // graphicArrow1
            // 
            resources.ApplyResources(this.graphicArrow1, "graphicArrow1");
            this.graphicArrow1.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow1.ArrowHeadLength = 20;
            this.graphicArrow1.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Triangle;
            this.graphicArrow1.ArrowHeadWidth = 1;
            this.graphicArrow1.ArrowLabel = null;
            this.graphicArrow1.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Vertical;
            this.graphicArrow1.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Solid;
            this.graphicArrow1.ArrowWidth = 1;
            this.graphicArrow1.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow1.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow1.Image")));
            this.graphicArrow1.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.ContentAlignment;
            this.graphicArrow1.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.ContentAlignment;
            this.graphicArrow1.Name = "graphicArrow1";
            this.graphicArrow1.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // subParaParaStateValueButton1
            // 
            resources.ApplyResources(this.subParaParaStateValueButton1, "subParaParaStateValueButton1");
            this.subParaParaStateValueButton1.BackColor = System.Drawing.SystemColors.Control;
            this.subParaParaStateValueButton1.Bit = 0;
            this.subParaParaStateValueButton1.Button.AccessibleDescription = resources.GetString("subParaParaStateValueButton1.Button.AccessibleDescription");
            this.subParaParaStateValueButton1.Button.AccessibleName = resources.GetString("subParaParaStateValueButton1.Button.AccessibleName");
            this.subParaParaStateValueButton1.Button.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaParaStateValueButton1.Button.Anchor")));
            this.subParaParaStateValueButton1.Button.AutoSize = ((bool)(resources.GetObject("subParaParaStateValueButton1.Button.AutoSize")));
            this.subParaParaStateValueButton1.Button.AutoSizeMode = ((System.Windows.Forms.AutoSizeMode)(resources.GetObject("subParaParaStateValueButton1.Button.AutoSizeMode")));
            this.subParaParaStateValueButton1.Button.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaParaStateValueButton1.Button.BackgroundImage")));
            this.subParaParaStateValueButton1.Button.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaParaStateValueButton1.Button.BackgroundImageLayout")));
            this.subParaParaStateValueButton1.Button.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaParaStateValueButton1.Button.Dock")));
            this.subParaParaStateValueButton1.Button.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaParaStateValueButton1.Button.FlatStyle")));
            this.subParaParaStateValueButton1.Button.Font = ((System.Drawing.Font)(resources.GetObject("subParaParaStateValueButton1.Button.Font")));
            this.subParaParaStateValueButton1.Button.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaParaStateValueButton1.Button.ImageAlign")));
            this.subParaParaStateValueButton1.Button.ImageIndex = ((int)(resources.GetObject("subParaParaStateValueButton1.Button.ImageIndex")));
            this.subParaParaStateValueButton1.Button.ImageKey = resources.GetString("subParaParaStateValueButton1.Button.ImageKey");
            this.subParaParaStateValueButton1.Button.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaParaStateValueButton1.Button.ImeMode")));
            this.subParaParaStateValueButton1.Button.Location = ((System.Drawing.Point)(resources.GetObject("subParaParaStateValueButton1.Button.Location")));
            this.subParaParaStateValueButton1.Button.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaParaStateValueButton1.Button.MaximumSize")));
            this.subParaParaStateValueButton1.Button.Name = "button1";
            this.subParaParaStateValueButton1.Button.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaParaStateValueButton1.Button.RightToLeft")));
            this.subParaParaStateValueButton1.Button.Size = ((System.Drawing.Size)(resources.GetObject("subParaParaStateValueButton1.Button.Size")));
            this.subParaParaStateValueButton1.Button.TabIndex = ((int)(resources.GetObject("subParaParaStateValueButton1.Button.TabIndex")));
            this.subParaParaStateValueButton1.Button.Text = resources.GetString("subParaParaStateValueButton1.Button.Text");
            this.subParaParaStateValueButton1.Button.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaParaStateValueButton1.Button.TextAlign")));
            this.subParaParaStateValueButton1.Button.TextImageRelation = ((System.Windows.Forms.TextImageRelation)(resources.GetObject("subParaParaStateValueButton1.Button.TextImageRelation")));
            this.subParaParaStateValueButton1.Button.UseVisualStyleBackColor = true;
            this.subParaParaStateValueButton1.F1Enable = true;
            this.subParaParaStateValueButton1.IdPara = "74";
            this.subParaParaStateValueButton1.IdSubPara = "0";
            this.subParaParaStateValueButton1.InverseLogic = false;
            this.subParaParaStateValueButton1.Name = "subParaParaStateValueButton1";
            this.subParaParaStateValueButton1.ParameterChangesDetectionEnabled = true;
            this.subParaParaStateValueButton1.ToolTipEnable = true;
            this.subParaParaStateValueButton1.Value = 1D;
            // 
            // warningLow_label
            // 
            resources.ApplyResources(this.warningLow_label, "warningLow_label");
            this.warningLow_label.Name = "warningLow_label";
            // 
            // warningHigh_label
            // 
            resources.ApplyResources(this.warningHigh_label, "warningHigh_label");
            this.warningHigh_label.Name = "warningHigh_label";
            // 
            // callParaAppli_Button2
            // 
            resources.ApplyResources(this.callParaAppli_Button2, "callParaAppli_Button2");
            this.callParaAppli_Button2.BackColor = System.Drawing.SystemColors.Control;
            this.callParaAppli_Button2.Guid = "27b23fe6-b2c2-49d6-93d3-fe2e69d8c3d4";
            this.callParaAppli_Button2.Name = "callParaAppli_Button2";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // callParaAppli_Button1
            // 
            resources.ApplyResources(this.callParaAppli_Button1, "callParaAppli_Button1");
            this.callParaAppli_Button1.BackColor = System.Drawing.SystemColors.Control;
            this.callParaAppli_Button1.Guid = "713512f5-cc7a-47f2-a035-0ad3c5a76e4b";
            this.callParaAppli_Button1.Name = "callParaAppli_Button1";
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Overview of the last warnings and errors of the device.";
            this.DesignedBy = "Alex Sample";
            this.DesignedFor = "CDx";
            this.Guid = new System.Guid("58c4c06d-ff14-441c-9788-693c5014e746");
            this.Name = "CDx_Errors";
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.subParaProviderPanel4.ResumeLayout(false);
            this.subParaProviderPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private ParaView paraView1;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Designer timer with a 1000 ms interval; it is driven through ActivateAllowedTimer rather
        /// than started directly.
        /// </summary>
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        private CallParaAppli_Button callParaAppli_Button1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private CallParaAppli_Button callParaAppli_Button2;
        /// <summary>
        /// Written by CheckWarning with the hex value of parameter 122.
        /// </summary>
        private System.Windows.Forms.Label warningLow_label;
        /// <summary>
        /// Written by CheckWarning with the hex value of parameter 123.
        /// </summary>
        private System.Windows.Forms.Label warningHigh_label;
        private SubParaParaStateValueButton subParaParaStateValueButton1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label11;
        private  Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow1;
        /// <summary>
        /// Read-only grid that PrepareErrorHistoryGrid sizes and ShowActualError fills column by
        /// column.
        /// </summary>
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGrid1;
        /// <summary>
        /// Bound in the designer to parameter 123, subparameter 0; each LED below shows one bit of
        /// that value.
        /// </summary>
        private SubParaProviderPanel subParaProviderPanel4;
        private Provided_LED provided_LED22;
        private Provided_LED provided_LED23;
        private Provided_LED provided_LED24;
        private Provided_LED provided_LED25;
        private Provided_LED provided_LED27;
        private Provided_LED provided_LED16;
        private Provided_LED provided_LED17;
        private Provided_LED provided_LED18;
        private Provided_LED provided_LED19;
        private Provided_LED provided_LED14;
        private Provided_LED provided_LED15;
        private Provided_LED provided_LED13;
        private Provided_LED provided_LED10;
        /// <summary>
        /// Bound to parameter 122, subparameter 0, with its LEDs set to bits 0 to 10.
        /// </summary>
        private SubParaProviderPanel subParaProviderPanel3;
        private Provided_LED provided_LED12;
        private Provided_LED provided_LED9;
        private Provided_LED provided_LED11;
        private Provided_LED provided_LED8;
        private Provided_LED provided_LED7;
        private Provided_LED provided_LED6;
        private Provided_LED provided_LED5;
        private Provided_LED provided_LED4;
        private Provided_LED provided_LED3;
        private Provided_LED provided_LED2;

        #endregion




    }
}
