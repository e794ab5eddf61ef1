/*
 * Holds one digital scope record in a user control: a toolbar drives two PlotView charts, a
 * measurement table and a bit-status strip, and the record can be renamed, annotated, saved,
 * printed, exported to Excel or fed to math operations. Records enter through the constructors,
 * SetPlot, AddPlot or ShowAppli and are kept in arrRecords. Its first entry is what saving,
 * renaming, tooltips and math input read; plotView1 shows it and plotView2 receives any later
 * record. Change state is split between the dirty field and both views, and Save writes only while
 * IsDirty is true. Most handlers attached in code are logged in LocalEvents so that Close can
 * detach them through DiconnectEvents before the views are released. Math results become new
 * PlotAppli instances handed out through AppliNewCreated.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using C1.Win.C1Chart;
using System.IO;
using System.Reflection;
using System.Security;
using C1.C1Excel;
using System.Collections.Generic;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.ExportFilter;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.DigitalScope
{
	/// <summary>
	/// splitContainer2 holds plotView1 beside the bit-status strip, and it sits inside panel 1 of
	/// splitContainer1. Panel 2 of splitContainer1 holds plotView2 and measureData1. Both second
	/// panels start collapsed, and marker mode reuses splitContainer1's second panel for the
	/// measurement table instead of plotView2.
	/// </summary>
	public class PlotAppli: System.Windows.Forms.UserControl
	{
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.ToolStripContainer toolStripContainer1;
		private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.ToolStripComboBox Y_Selector_toolStripComboBox;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripLabel X_toolStripLabel;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ToolStripLabel Y_toolStripLabel;

        public event EventHandler AppliContextMenuCreate;
        public event EventHandler AppliNameChanged;
        public event EventHandler AppliNewCreated;
        System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        System.Windows.Forms.ToolStripButton toolStripButton4;
        System.Windows.Forms.ToolStripButton toolStripButton5;
        System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        System.Windows.Forms.ToolStripButton toolStripButton7;
        System.Windows.Forms.ToolStripButton toolStripButton8;
        System.Windows.Forms.ToolStripButton toolStripButton9;
        System.Windows.Forms.ToolStripButton toolStripButton10;
        System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        System.Windows.Forms.ToolStripButton toolStripButton2;
        System.Windows.Forms.ToolStripButton toolStripButton1;
        /// <summary>
        /// Math dialog selections, one series index per input. MathCalculation pads it with zeros
        /// and DialogApply writes the chosen indices back, so the next math dialog reopens with the
        /// previous choice.
        /// </summary>
        System.Collections.ArrayList arrSelectedItems = new System.Collections.ArrayList();
        /// <summary>
        /// Records held by this control. Index 0 is the one saved, renamed, annotated, summarised
        /// in the info tooltip, used as math input and restored to devices, so most handlers expect
        /// at least one entry.
        /// </summary>
        List<DigitalScopeRecord> arrRecords = new List<DigitalScopeRecord>();
        System.Windows.Forms.SaveFileDialog saveFileDialog2;
        C1.C1Excel.C1XLBook c1XLBook1;
        System.Windows.Forms.ToolStripButton toolStripButton6;
        System.Windows.Forms.ToolStripButton toolStripButton12;
        System.Windows.Forms.ToolStripSplitButton toolStripSplitButton1;
        System.Windows.Forms.ToolStripMenuItem scaleToolStripMenuItem;
        System.Windows.Forms.ToolStripMenuItem addToolStripMenuItem;
        bool bToBeSaved = true;
        System.Windows.Forms.ToolStripMenuItem fFTToolStripMenuItem;
        /// <summary>
        /// fullPath is the file on disk including its name, and fileName is the name with
        /// extension. Writing through FullPath marks the control dirty; loading code sets the field
        /// directly so that it stays clean.
        /// </summary>
        string fullPath = "";
        string fileName = "";
        System.Windows.Forms.ToolStripButton toolStripButton3;
        /// <summary>
        /// Replaced by a fresh instance each time legend or math settings are read or stored.
        /// </summary>
        Properties.Settings settings;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private PlotView plotView1;
        private PlotView plotView2;
        private MeasureData measureData1;
        private System.Windows.Forms.ToolStripButton toolStrip_infoButton;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.ToolStripButton toolStripButton13;
        private System.Windows.Forms.ToolStripSplitButton RestoreScopeSetting_Button;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private SplitContainer splitContainer2;
        private ToolStripButton binaryStatus_toolStripButton;
        private FlowLayoutPanel bitStatus_flowLayoutPanel;

        /// <summary>
        /// This control's own change flag. IsDirty also asks both views, and
        /// plotView1_AfterDirtyStatusChanged overwrites the flag with whichever view reported last.
        /// </summary>
        public bool dirty;
        private string shortName;
        private bool smpa;
        private IFrame.IRegister measureData;
        private DateTime recordTime;

        /// <summary>
        /// Source and delegate pairs for handlers attached in code. Each entry is added right after
        /// the matching += and wraps the same target method, so DiconnectEvents can detach an equal
        /// delegate later.
        /// </summary>
        List<EventDescriptor> LocalEvents = new List<EventDescriptor>();
        private struct EventDescriptor
        {
            public Object Control;
            public Delegate Method;
            public EventDescriptor(Object control, Delegate method)
            {
                this.Method = method;
                this.Control = control;
            }
        }
        /// <summary>
        /// Appended to record file names by SetPlot, Save, renaming and math results. Save checks
        /// for it with Contains, so a name that already holds it anywhere is left as is.
        /// </summary>
        public static string FileExtension = ".dmdsr";

        /// <summary>
        /// Wires chart mouse, dirty, context menu, cut/copy/paste and visual-settings notifications
        /// from both views, then puts the toolbar modes into their unchecked state and collapses
        /// both secondary panels. The other constructors chain here before they load a record.
        /// </summary>
        public PlotAppli()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
            dirty = true;
            openFileDialog1.FileName = "";

            // Both views feed the X/Y coordinate labels on hover, but only plotView1 reacts to
            // clicks.
            plotView1.c1Chart1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.c1Chart1_plotView1_MouseMove);
                LocalEvents.Add(new EventDescriptor(plotView1.c1Chart1, new System.Windows.Forms.MouseEventHandler(this.c1Chart1_plotView1_MouseMove)));
            plotView2.c1Chart1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.c1Chart1_plotView2_MouseMove);
                LocalEvents.Add(new EventDescriptor(plotView2.c1Chart1, new System.Windows.Forms.MouseEventHandler(this.c1Chart1_plotView2_MouseMove)));
            plotView1.c1Chart1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.c1Chart1_MouseClick);
                LocalEvents.Add(new EventDescriptor(plotView1.c1Chart1, new System.Windows.Forms.MouseEventHandler(this.c1Chart1_MouseClick)));

            // Both views share one dirty handler, so this.dirty follows whichever view changed
            // last.
            plotView1.AfterDirtyStatusChanged += new PlotViewDelegate(plotView1_AfterDirtyStatusChanged);
                LocalEvents.Add(new EventDescriptor(plotView1, new PlotViewDelegate(plotView1_AfterDirtyStatusChanged)));
            plotView2.AfterDirtyStatusChanged += new PlotViewDelegate(plotView1_AfterDirtyStatusChanged);
                LocalEvents.Add(new EventDescriptor(plotView2, new PlotViewDelegate(plotView1_AfterDirtyStatusChanged)));

            // Index 0 selects chart group 0 for the coordinate readout and left marker alignment.
            // A change of index raises SelectedIndexChanged, which runs
            // c1Chart1_Y_Selector_Changed.
            this.Y_Selector_toolStripComboBox.SelectedIndex = 0;
            this.plotView1.c1Chart1.ChartArea.AxisX.GridMajor.AutoSpace = true;
            this.plotView1.c1Chart1.ChartArea.AxisX.GridMinor.AutoSpace = true;
            plotView1.ContextMenuCreate += new System.EventHandler(this.OnContextMenuCreate);
                LocalEvents.Add(new EventDescriptor(plotView1, new System.EventHandler(this.OnContextMenuCreate)));
            plotView2.ContextMenuCreate += new System.EventHandler(this.OnContextMenuCreate);
                LocalEvents.Add(new EventDescriptor(plotView2, new System.EventHandler(this.OnContextMenuCreate)));
            plotView1.CutCopyPasteChanged += new System.EventHandler(this.OnCutCopyPasteChanged);
                LocalEvents.Add(new EventDescriptor(plotView1, new System.EventHandler(this.OnCutCopyPasteChanged)));
            plotView2.CutCopyPasteChanged += new EventHandler(OnCutCopyPasteChanged);
                LocalEvents.Add(new EventDescriptor(plotView2, new EventHandler(this.OnCutCopyPasteChanged)));
            // A view's visual-settings request opens the same dialog as toolbar button 3.
            plotView1.VisualSignalSettings += new System.EventHandler(this.toolStripButton3_Click);
                LocalEvents.Add(new EventDescriptor(plotView1, new System.EventHandler(this.toolStripButton3_Click)));
            plotView2.VisualSignalSettings += new System.EventHandler(this.toolStripButton3_Click);
                LocalEvents.Add(new EventDescriptor(plotView2, new System.EventHandler(this.toolStripButton3_Click)));            
            plotView1.BitStatusChanged += OnBitStatusChanged;
            plotView1.BitStatusInformationVisible += OnBitStatusInformationVisibleChanged;

            // Setting Checked to false raises no CheckedChanged when it is already false, so each
            // mode handler is called directly. That gives the charts their modifier-key
            // interaction (Alt for action 3, Shift for action 2, Control for action 1) and the
            // default cursor. plotView2 is configured here only if splitContainer1's second panel
            // is not collapsed yet.
            this.toolStripButton7.Checked = false; this.toolStripButton7_Click(this.toolStripButton7, new EventArgs());
            this.toolStripButton8.Checked = false; this.toolStripButton8_Click(this.toolStripButton8, new EventArgs());
            this.toolStripButton10.Checked = false; this.toolStripButton10_Click(this.toolStripButton10, new EventArgs());

            // Both secondary panels start hidden. The marker and binary-status buttons open them.
            this.splitContainer1.Panel2Collapsed = true;
            this.splitContainer2.Panel2Collapsed = true;

            this.bToBeSaved = true;
        }
		///////////////////////////////////////////////////////////////////////////////////////////////
		// PlotAppli/5
		public PlotAppli(DigitalScopeRecord record):this()
		{
			// The record arrives in memory, so the control starts dirty and the first Save writes
			// it. SetPlot does not reset the flag.
			dirty =	true;
			SetPlot(record);
        }
		///////////////////////////////////////////////////////////////////////////////////////////////
		// PlotAppli/6
		public PlotAppli(string FileName):this()
		{
			// A record loaded from disk starts clean. SetPlot_New_Sync loads it, adds it as first
			// record and sets the name fields without going through the FullPath setter, so dirty
			// stays false. Load errors propagate out of this constructor.
			dirty =	false;
            SetPlot_New_Sync(FileName);
        }
		///////////////////////////////////////////////////////////////////////////////////////////////
		[System.ComponentModel.Browsable(false),
		System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never),
		System.ComponentModel.Category("Sonstiges"),
		System.ComponentModel.DefaultValue("true")]
		public bool ToBeSaved
		{
			get	{return bToBeSaved;}
			set	{bToBeSaved = value;}
		}
		///////////////////////////////////////////////////////////////////////////////////////////////
		public string ShortName
		{
			// An explicit shortName wins; loading from a file and creating a math result set it.
			// Otherwise the first record's description is cut at the first NUL, tab or newline, so
			// Pump A followed by a tab and a note yields Pump A. With no record, the index error
			// is logged as a warning and the fixed fallback text is returned.
			get	
			        {
				        if(shortName != null)
				        {
					        return shortName;
				        }
				        else
				        {
					        try
					        {
						        return arrRecords[0].Header.Description.Split(new char[]{'\0','\t','\n'})[0];
					        }
					        catch (System.Exception ex)
					        {			
						        BService.Instance.MessageCollection.AddWarning(ex);
					        }
					        return "Digital Scope Record";
				        }
			        }
		}
        /// <summary>
        /// Prefers the directory part of FullPath, then the first record's header path. It returns
        /// ??? when neither exists or when an exception was logged.
        /// </summary>
        public string Path
        {
            get
            {
                try
                {
                    if(fullPath.Length != 0)
                    {
                        return System.IO.Path.GetDirectoryName(FullPath);
                    }
                    else
                        if(arrRecords.Count != 0)
                        {
                            return arrRecords[0].Header.Path;
                        }
                }
                catch (System.Exception ex)
                {			
                    BService.Instance.MessageCollection.AddWarning(ex);
                }
                return "???";
            }
        }

        public string FullPath
        {
            get	{return fullPath;}
            // Any path change counts as an unsaved change, including the one made during renaming.
            set
            {
                fullPath = value;
                dirty = true;
            }
        }
        public string FileName
        {
			
            get	{return fileName;}
            set {fileName = value;}
        }

        /// <summary>
        /// ShortName converted by the directory service into file-name form. It is the suggested
        /// Excel export name.
        /// </summary>
        string DefaultFileName
        {
            get
            {
                return BService.Instance.Directories.ConvertToFileName(this.ShortName);
            }
        }
        /// <summary>
        /// True when this control or either view reports changes. The null checks cover views
        /// already released by Close.
        /// </summary>
        public bool IsDirty
        {
            get
            {
                if (this.dirty || (this.plotView1 != null && this.plotView1.IsDirty) ||(this.plotView2 != null && this.plotView2.IsDirty))
                    return true;
                
                return false;
            }
        }
        /// <summary>
        /// Enabling switches the control's cursor to a cross. Disabling restores the default cursor
        /// only if the mode was on, so repeated false writes leave a cursor set elsewhere
        /// untouched.
        /// </summary>
        bool setMeasurePointActive
        {
            get
            {
                return smpa;
            }
            set
            {
                if (value == true)
                {
                    this.Cursor = Cursors.Cross;
                }
                else
                {
                    if (this.smpa == true)
                    {
                        this.Cursor = Cursors.Default;
                    }
                }
                this.smpa = value;
            }
        }
		/// <summary>
		/// Assigning a register stores it and, through AddMeasure, subscribes to its closing, which
		/// unticks the marker button. Assigning null closes the stored register and forgets it.
		/// </summary>
		IFrame.IRegister MeasureData
        {
            get { return measureData; }
            set
            {
                if (value != null) { AddMeasure(measureData = value); }
                else { measureData.Close(); measureData = null; }
            }
        }
		public DateTime RecordTime
		{
			get
			{
				return this.recordTime;
			}
			set
			{
				this.recordTime = value;
			}
		}
        /// <summary>
        /// Hands the pair and this control to PlotView.RemoveControlEvents.
        /// </summary>
        void RemoveControlEvents(EventDescriptor dsc)
        {
            PlotView.RemoveControlEvents(dsc.Control, dsc.Method, this);
        }
        /// <summary>
        /// Runs once: the disconnected flag turns later calls into no-ops. The list is cleared
        /// after every recorded pair has been passed on for removal.
        /// </summary>
        public void DiconnectEvents()
        {
            if (!this.disconnected)
            {
                foreach(EventDescriptor ed in LocalEvents)
                {
                    RemoveControlEvents(ed);
                }
                LocalEvents.Clear();
                this.disconnected = true;
            }
        }

        /// <summary>
        /// Shared by both views, so the flag takes the state of the view that raised the event.
        /// IsDirty still combines it with both views' own state.
        /// </summary>
        void plotView1_AfterDirtyStatusChanged(PlotView view)
        {
            this.dirty = view.IsDirty;
        }
        private void ClearLocalRecords()
        {
            this.arrRecords.Clear();
        }
        /// <summary>
        /// Read back from plotView1, not from arrRecords, so it reflects what the chart currently
        /// holds.
        /// </summary>
        public DigitalScopeRecord Record
        {
            get
            {
                return this.plotView1.RecordGet();
            }
        }
        /// <summary>
        /// Replaces the held records with this one and shows it in plotView1. The file name is
        /// derived from the description plus FileExtension. An empty X-axis label is filled with
        /// the time label before drawing, and the axes are rescaled. The label is changed on the
        /// record object itself, so the caller sees the default too.
        /// </summary>
        public void SetPlot(DigitalScopeRecord record)
        {
            ClearLocalRecords();
            this.arrRecords.Add(record);
            this.RecordTime = record.Header.Time;
            this.fileName = BService.Instance.Directories.ConvertToFileName(record.Header.Description + PlotAppli.FileExtension);
			if (record.AdditonalInfo.XAxisLabel == "")
			{
				record.AdditonalInfo.XAxisLabel = Resource1.Label_Time;
			}
			this.plotView1.SetPlot(record);
			this.plotView1.SetOptimalScaling(0.05);
			this.SetXAxisText(record.AdditonalInfo.XAxisLabel);
		}
		private delegate void del_AddPlot(DigitalScopeRecord record);
		private delegate void del_SetPlot_New(string fileName);
		///////////////////////////////////////////////////////////////////////////////////////////////
		// SetPlot_New_Async
		del_SetPlot_New	SetPlotDelegate = null;
		private void SetPlot_New_Async(string FileName)
		{
			if (SetPlotDelegate == null)
			{
				SetPlotDelegate = new del_SetPlot_New(SetPlot_New);
			}
			SetPlotDelegate.BeginInvoke(FileName, new AsyncCallback(this.SetPlot_New_CallBack), null);
			FileInfo fi = new FileInfo(FileName);
			
			this.FileName = fi.Name;
            this.FullPath = FileName;
			this.shortName = fi.Name.Replace(fi.Extension,"");
		}
		///////////////////////////////////////////////////////////////////////////
		// SetPlot_New_CallBack
		private void SetPlot_New_CallBack(System.IAsyncResult res) 
		{
			try
			{
				if(this.callBackRecord != null)
				{
					AddPlot(callBackRecord);
					callBackRecord = null;
				}
			}
			catch(System.Exception ex)
			{
				BService.Instance.ShowException(ex, this);
			}
		}
		///////////////////////////////////////////////////////////////////////////
		// SetPlot_New_Sync
		private void SetPlot_New_Sync(string FileName)
		{                        
			SetPlot_New(FileName);
			AddPlot(callBackRecord);
			FileInfo fi = new FileInfo(FileName);        
            
			this.FileName = fi.Name;		
            // The field, not the FullPath setter, keeps the freshly loaded control clean.
            this.fullPath = FileName;
			this.shortName = fi.Name.Replace(fi.Extension,"");
		}
		///////////////////////////////////////////////////////////////////////////
		// FrameWork
        DigitalScopeRecord callBackRecord;
        /// <summary>
        /// The PlotAppli most recently created for a math result. DialogApply closes it before
        /// producing the next result.
        /// </summary>
        PlotAppli pla;

        bool disconnected = false;

		/// <summary>
		/// Resets the dirty flag and the pending record, then loads any supported format under a
		/// wait cursor. The finally block restores the default cursor even when LoadAny throws, and
		/// the exception continues to the caller.
		/// </summary>
		private void SetPlot_New(string FileName)
		{
            dirty = false;
            callBackRecord = null;
            try
            {
                Cursor = Cursors.WaitCursor;
                callBackRecord = DigitalScopeRecordConverter.LoadAny(FileName);
            }
            finally
            {            
                Cursor = Cursors.Default;		
            }
			
		}
		/// <summary>
		/// Takes over another control's file name, path and first record and shows that record in
		/// plotView1. Assigning FullPath marks this control dirty.
		/// </summary>
		public void  ShowAppli(PlotAppli pa)
		{
			fileName = pa.fileName;
            FullPath = pa.FullPath;
			arrRecords.Clear();
			arrRecords.Add(pa.arrRecords[0]);
			plotView1.SetPlot_New(pa.arrRecords[0]);
			// Optimal scaling runs only when neither the zoom button nor the scale button is
			// checked. The measurement table is refreshed afterwards.
			if (this.toolStripButton7.CheckState != CheckState.Checked && this.toolStripButton10.CheckState != CheckState.Checked)
			{
				plotView1.SetOptimalScaling(0.05);
			}
			this.UpdateMeasurement();
		}
		///////////////////////////////////////////////////////////////////////////
		public void SetXAxisText(string label)
		{
			// plotView2 gets the label only while it is visible, so a hidden second view keeps its
			// old label.
			this.plotView1.SetXAxisText(label);
			if (this.plotView2.Visible)
			{
				this.plotView2.SetXAxisText(label);
			}
		}
		/// <summary>
		/// Appends the record and routes it by the new count. The first record goes to plotView1
		/// and is rescaled; each later one replaces what plotView2 shows, without rescaling. After
		/// Close has released plotView1, it returns without storing anything.
		/// </summary>
		public void AddPlot(DigitalScopeRecord record)
		{
			if(plotView1 == null)
			{
				return;
			}
            this.arrRecords.Add(record);
            int scopes = this.arrRecords.Count;
            if(scopes > 0)
            {
                if(scopes == 1)
                {
                    plotView1.SetPlot_New(record);
                    this.plotView1.SetOptimalScaling(0.05);
                }
                else
                    if (scopes > 1)
                    {
                        plotView2.SetPlot_New(record);
                    }
		    }
		}
        /// <summary>
        /// Acts only while the marker button is checked. The marker is detached and reattached so
        /// the table is rebuilt for the current record.
        /// </summary>
        public void UpdateMeasurement()
        {
            if (this.toolStripButton2.Checked == true)
            {
                this.plotView1.activateMarker(false, this.measureData1);
                int lineCount = 0;
                if (this.arrRecords[0].Channels != null)
                {
                    lineCount = this.arrRecords[0].Channels.Length + 2;
                }
                // The splitter leaves room for channel count plus two rows plus two menu heights.
                // With Height 600, three channels, a row height of 20 and a menu height of 19, it
                // lands at 600 - (5*20 + 38) = 462.
                this.splitContainer1.SplitterDistance = Convert.ToInt32(this.Height - (lineCount * new MeasureDataLine().LineHeight + 2 * System.Windows.Forms.SystemInformation.MenuHeight));
                this.plotView1.activateMarker(true, this.measureData1);
                this.plotView1.MeasureDataSetValue();
            }
        }

        /// <summary>
        /// Converts the click from pixels into data coordinates of the chart group chosen in the Y
        /// selector (0 or 1). Both values are shown through MathTools.LogRound with 4 and kept in
        /// refx/refy. A point the chart cannot convert shows --, and other selector indices leave
        /// the labels unchanged.
        /// </summary>
        private void c1Chart1_MouseClick(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            double x = 0;
            double y = 0;
            switch (this.Y_Selector_toolStripComboBox.SelectedIndex)
            {
                case 0:
                    if (plotView1.c1Chart1.ChartGroups[0].CoordToDataCoord(e.X, e.Y, ref x, ref y))
                    {
                        this.X_toolStripLabel.Text = Abstracts.MathTools.LogRound(x, 4).ToString();
                        this.Y_toolStripLabel.Text = Abstracts.MathTools.LogRound(y, 4).ToString();
                        this.refx = x;
                        this.refy = y;
                    }
                    else
                    {
                        this.X_toolStripLabel.Text = "--";
                        this.Y_toolStripLabel.Text = "--";
                    }
                    break;
                case 1:
                    if (plotView1.c1Chart1.ChartGroups[1].CoordToDataCoord(e.X, e.Y, ref x, ref y))
                    {
                        this.X_toolStripLabel.Text = Abstracts.MathTools.LogRound(x, 4).ToString();
                        this.Y_toolStripLabel.Text = Abstracts.MathTools.LogRound(y, 4).ToString();
                        this.refx = x;
                        this.refy = y;
                    }
                    else
                    {
                        this.X_toolStripLabel.Text = "--";
                        this.Y_toolStripLabel.Text = "--";
                    }
                    break;
            }
        }
        private double refx;
        private double refy;

        private void c1Chart1_plotView1_MouseMove(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.ShowMouseMoves(plotView1, e);
        }

        private void c1Chart1_plotView2_MouseMove(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.ShowMouseMoves(plotView2, e);
        }
        /// <summary>
        /// Same conversion as a click, for whichever view raised the move. It only updates the
        /// labels and never the stored reference point.
        /// </summary>
        private void ShowMouseMoves(PlotView plv,System.Windows.Forms.MouseEventArgs e)
        {         
            double x = 0;
            double y = 0;
            switch (this.Y_Selector_toolStripComboBox.SelectedIndex)
            {
                case 0:
                    if (plv.c1Chart1.ChartGroups[0].CoordToDataCoord(e.X, e.Y, ref x, ref y))
                    {
                        this.X_toolStripLabel.Text = Abstracts.MathTools.LogRound(x, 4).ToString();
                        this.Y_toolStripLabel.Text = Abstracts.MathTools.LogRound(y, 4).ToString();
                    }
                    else
                    {
                        this.X_toolStripLabel.Text = "--";
                        this.Y_toolStripLabel.Text = "--";
                    }
                    break;
                case 1:
                    if (plv.c1Chart1.ChartGroups[1].CoordToDataCoord(e.X, e.Y, ref x, ref y))
                    {
                        this.X_toolStripLabel.Text = Abstracts.MathTools.LogRound(x, 4).ToString();
                        this.Y_toolStripLabel.Text = Abstracts.MathTools.LogRound(y, 4).ToString();
                    }
                    else
                    {
                        this.X_toolStripLabel.Text = "--";
                        this.Y_toolStripLabel.Text = "--";
                    }
                    break;
            }
        }
        /////////////////////////////////////////////////////////////////////////               
		public void Close()
		{
            this.DiconnectEvents();
            if (this.plotView1 != null)
            {
                this.plotView1.Close();
                this.plotView1 = null;
            }
            if (this.plotView2 != null)
            {
                this.plotView2.Close();
                this.plotView2 = null;
            }
            if (this.MeasureData != null)
            {
                this.MeasureData.Close();
            }
            ClearLocalRecords();
			this.Visible = false;
			this.Dispose(true);
            BService.Instance.TriggerGarbageCollection();
        }
        /////////////////////////////////////////////////////////////////////////               
        public bool Save()
        {
			bool retVal = false;
            try
            {
                if (this.IsDirty == false)
                {
                    return retVal;
                }
                string dir = Directory.GetCurrentDirectory();
                string name = fullPath;
                // Uses Contains rather than EndsWith: run1 becomes run1.dmdsr, while a path
                // holding the extension anywhere is used unchanged.
                if (!name.Contains(FileExtension))
                {
                    name += FileExtension;
                }
                if (!GeneralRessources.Tools.FileSaveCheck(name, false))
                {
                    MessageBox.Show(this.FindForm(), String.Format(Resource1.ScopePlot_NameTooLong + " \n{0}",name),
                        Resource1.ScopeContainer_AskCloseSaveCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return retVal;
                }

                DigitalScopeRecordConverter.Save(this.arrRecords[0], name,
                    DigitalScopeRecordConverter.DigitalScope_Record_OutputFormat.RECORD_ONLY);
                // Restores the working directory captured before the write.
                Directory.SetCurrentDirectory(dir);
                // Only this flag is cleared; views that still report themselves dirty keep IsDirty
                // true.
                this.dirty = false;	
				retVal = true;
            }
            catch(System.Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
			return retVal;
        }
        /////////////////////////////////////////////////////////////////////////               
		private void toolStripButton3_Click(object sender, System.EventArgs e)
		{
                VisualSettingsDialog dialog = new VisualSettingsDialog(plotView1.Series, plotView1.c1Chart1,this.plotView1.iDecimalPlace);
                dialog.ShowDialog(this.FindForm());
                if (dialog.IsDirty && dirty==false)
                    dirty = true;
                plotView1.iDecimalPlace = dialog.IDecimalPlace;
                plotView1.MeasureDataSetValue();
                plotView1.HandleDataSeriesAxisAssociation();
                // Matching compares each series Tag with the channel object by reference, and the
                // break stops at the first series tagged with this channel.
                foreach (Channel_type ct in arrRecords[0].Channels)
                {
                    foreach (ChartDataSeries cds in plotView1.Series)
                    {
                        if ((Channel_type)cds.Tag == ct)
                        {
                            ct.SignalColor = cds.LineStyle.Color.ToArgb();
                            ct.Thickness = cds.LineStyle.Thickness;
                            break;
                        }
                    }
                }
                plotView1.MeasureDataAdjustColor();
                Save();                                
		}
		///////////////////////////////////////////////////////////////////////////
		private void toolStripButton4_Click(object sender, System.EventArgs e)
		{
			DescriptionDialog dialog = new DescriptionDialog(arrRecords[0].Header.Description);			
			bool loopCond = false;
			do
			{
				if (dialog.ShowDialog(this.FindForm()) != DialogResult.OK)
				{
					return;
				}
				if(dialog.Description.Length == 0 || 
                GeneralRessources.Tools.FileNameContainsIllegalCharacters(dialog.Description))
				{
					GeneralRessources.OKCancelDialog cond = new GeneralRessources.OKCancelDialog(
						GeneralRessources.Text.Caption_Caution, GeneralRessources.Text.WrongFormatExtended(dialog.Description), 
						GeneralRessources.Text.OK, true, GeneralRessources.Text.Cancel, false, 
						GeneralRessources.Images.Achtung_32x32);
					cond.ShowDialog(this.FindForm());
					loopCond = false;
					continue;
				}
                string filename = BService.Instance.Directories.ConvertToFileName(dialog.Description + FileExtension);
                // An unchanged name ends the rename without touching anything.
                if (FileName.Equals(filename))
                {
                    return;
                }
                // Replace swaps every occurrence of the old name in the path, so with old name
                // a.dmdsr and new name b.dmdsr, a path ending in a.dmdsr ends in b.dmdsr.
                string fullpath = FullPath.Replace(FileName, filename);
                if (fullpath.Length > 260)
                {
                    GeneralRessources.OKCancelDialog cond = new GeneralRessources.OKCancelDialog(
                        GeneralRessources.Text.Caption_Caution, GeneralRessources.Text.NameTooLongCaution,
                        GeneralRessources.Text.OK, true, GeneralRessources.Text.Cancel, false,
                        GeneralRessources.Images.Achtung_32x32);
                    cond.ShowDialog(this.FindForm());
                    loopCond = false;
                    continue;
                }
                if (!GeneralRessources.Tools.FileSaveCheck(fullpath, true))
                {
					loopCond = false;
					continue;
                }
				// From here the name is accepted, and the loop ends after this pass.
				loopCond = true;
				if(loopCond == true)
				{
					// The record is renamed on the object itself and redrawn. dirty is forced so
					// that Save writes the file under the new path.
					arrRecords[0].Header.Description = dialog.Description;
					string tmpfileName = this.FileName;
					string oldPath = FullPath;
					DigitalScopeRecord dsr = (DigitalScopeRecord)arrRecords[0];
					RecordTime = dsr.Header.Time;
					this.fileName = filename;
					this.plotView1.SetPlot(dsr);
					this.SetXAxisText(dsr.AdditonalInfo.XAxisLabel);
					if (this.fileName.Contains(FileExtension) == false)
					{
						this.fileName += FileExtension;
					}
					this.dirty = true;
                    // Goes through the setter, which marks the control dirty again.
                    FullPath = FullPath.Replace(tmpfileName, FileName);
                    // The old file is deleted only after the new one was written. AppliNameChanged
                    // is raised whether or not saving worked.
                    if (Save())
						// delete files on filesystem
					{
						FileInfo fi = new FileInfo(oldPath);
						if (fi.Exists)
						{
							fi.Delete();
						}
					}
					if(this.AppliNameChanged != null)
					{
						this.AppliNameChanged(this, e);
					}
				}
			} while (loopCond == false);
		}
		/// <summary>
		/// Edits the first record's comment. On OK the control is marked dirty and saved at once.
		/// </summary>
		private void toolStrip_infoButton_Click(object sender, System.EventArgs e)
		{
			DescriptionDialog dialog = new DescriptionDialog(arrRecords[0].AdditonalInfo.Comment, 
				GeneralRessources.Text.Comment_Information, true);
			if (dialog.ShowDialog(this.FindForm()) == System.Windows.Forms.DialogResult.OK)
			{
				arrRecords[0].AdditonalInfo.Comment = dialog.Description;
				this.dirty = true;
				this.Save();				
			}
		}
        private void toolStrip_infoButton_MouseEnter(object sender, System.EventArgs e)
        {
            infoButton_ToolTip_Set();
        }
        /// <summary>
        /// An empty comment shows a trigger summary of the first record: signal name, id, sub-id,
        /// level and mode. Any comment replaces that summary entirely.
        /// </summary>
        private void infoButton_ToolTip_Set()
        {
            if (arrRecords[0].AdditonalInfo.Comment == "")
            {
                toolStrip_infoButton.ToolTipText = String.Format("Trigger:\n\r\n\r" +
                "signal:\t{0}\n\r" +
                "Id:\t{1}\n\r" +
                "sub-Id:\t{2}\n\r" +
                "level:\t{3}\n\r" +
                "mode:\t{4}\n\r",
                    arrRecords[0].Trigger.Signal.Name,
                    arrRecords[0].Trigger.Signal.Id,
                    arrRecords[0].Trigger.Signal.SubId,
                    arrRecords[0].Trigger.Level,
                    arrRecords[0].Trigger.TriggerMode);
            }
            else
            {
                toolStrip_infoButton.ToolTipText = arrRecords[0].AdditonalInfo.Comment;
            }
        }
		///////////////////////////////////////////////////////////////////////////
        [System.ComponentModel.Browsable(false),
        System.ComponentModel.DesignerSerializationVisibility(
            System.ComponentModel.DesignerSerializationVisibility.Hidden),
        ]
		public virtual IFrame.IHelpContext Help
		{
			// Each read builds a new help context from a fixed context ID. Toolbar button 5 and
			// the help key both show it.
			get
			{
				return new Abstracts.AHelpContext(8007.ToString());
			}
		}
		///////////////////////////////////////////////////////////////////////////
		private void toolStripButton5_Click(object sender, System.EventArgs e)
		{
			// Help failures are only logged as warnings.
			try
			{
                Help.Show();
			}
			catch(System.Exception exc)
			{
				BService.Instance.MessageCollection.AddWarning(exc);
			}
		}
		///////////////////////////////////////////////////////////////////////////
		public void Print(System.Drawing.Printing.PageSettings settings)
		{
			System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
			pd.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.OnPrintBegin);
                LocalEvents.Add(new EventDescriptor(pd, new System.Drawing.Printing.PrintEventHandler(this.OnPrintBegin)));
				pd.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.OnPrintEnd);
                LocalEvents.Add(new EventDescriptor(pd, new System.Drawing.Printing.PrintEventHandler(this.OnPrintEnd)));
			pd.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.OnPrintPage);				
                LocalEvents.Add(new EventDescriptor(pd, new System.Drawing.Printing.PrintPageEventHandler(this.OnPrintPage)));
			pd.DocumentName = ShortName;
			pd.DefaultPageSettings = settings;
			this.printDialog1.Document = pd;
			printDialog1.AllowPrintToFile = false;
			if (this.printDialog1.ShowDialog() == DialogResult.OK)
			{
				pd.Print();
			}
		}
		///////////////////////////////////////////////////////////////////////////
		public void Preview(System.Drawing.Printing.PageSettings settings)
		{
			System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
			pd.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.OnPrintBegin);
                LocalEvents.Add(new EventDescriptor(pd, new System.Drawing.Printing.PrintEventHandler(this.OnPrintBegin)));
            pd.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.OnPrintEnd);
                LocalEvents.Add(new EventDescriptor(pd, new System.Drawing.Printing.PrintEventHandler(this.OnPrintEnd)));
            pd.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.OnPrintPage);				
                LocalEvents.Add(new EventDescriptor(pd, new System.Drawing.Printing.PrintPageEventHandler(this.OnPrintPage)));
			pd.DefaultPageSettings = settings;
			this.printPreviewDialog1.Document = pd;		
			printPreviewDialog1.ShowDialog(this.FindForm());
		}
		///////////////////////////////////////////////////////////////////////////
		private void OnPrintBegin(object sender, System.Drawing.Printing.PrintEventArgs pea)
		{
		}
		///////////////////////////////////////////////////////////////////////////
		private void OnPrintEnd(object sender, System.Drawing.Printing.PrintEventArgs pea)
		{
		}
		///////////////////////////////////////////////////////////////////////////
		private void OnPrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs pea)
		{
            System.Drawing.Graphics g = pea.Graphics;	
			System.Drawing.Image img = plotView1.Print_New();
            
            int markerLUHeight = 0;
            // The reserved height is the row count times the first row's line height, so 5 rows of
            // 20 reserve 100.
            if (this.measureData1.Visible)
            {
                MeasureDataProperties[] arrMDP = plotView1.MeasureDataGetArray();
                SizeF charSize = g.MeasureString(arrMDP[0].X1, this.Font);
                markerLUHeight = arrMDP.Length * arrMDP[0].LineHeight;
            }
            System.Drawing.Rectangle r = new System.Drawing.Rectangle(pea.MarginBounds.X, pea.MarginBounds.Y, pea.MarginBounds.Width, pea.MarginBounds.Height - markerLUHeight);
            // Pixel size over resolution gives the image in inches. Dividing the margin box
            // (hundredths of an inch) by it and taking the smaller ratio keeps the aspect. An
            // 800x600 image at 96 dpi is 8.33x6.25 in; with a 650x900 box the ratios are 78 and
            // 144, so it is drawn 650 wide and 487.5 high.
            SizeF imgSize = new SizeF((img.Width / img.HorizontalResolution), (img.Height / img.VerticalResolution));
            float sizeF = (float)Math.Min(r.Width / imgSize.Width, r.Height / imgSize.Height);
            imgSize.Width *= sizeF;
            imgSize.Height *= sizeF;
            g.DrawImage(img, (float)r.X, (float)r.Y, imgSize.Width, imgSize.Height);
            // The image returned by Print_New is disposed here once it is drawn.
            img.Dispose();
            if (this.measureData1.Visible)
            {
                MeasureDataProperties[] arrMDP = plotView1.MeasureDataGetArray();
                // Each row sits at the image's bottom edge plus its index times its line height.
                // Unit, X1, X2 and delta are drawn at their stored column offsets in the row's
                // line colour.
                for (int i = 0; i < arrMDP.Length; i++)
                {
                    using (SolidBrush brush = new SolidBrush(arrMDP[i].LineColor))
                    {
                        g.DrawString(arrMDP[i].Unit, this.Font, brush, r.X + arrMDP[i].unitPos, r.Y + imgSize.Height + i * arrMDP[i].LineHeight);
                        g.DrawString(arrMDP[i].X1, this.Font, brush, r.X + arrMDP[i].X1Pos, r.Y + imgSize.Height + i * arrMDP[i].LineHeight);
                        g.DrawString(arrMDP[i].X2, this.Font, brush, r.X + arrMDP[i].X2Pos, r.Y + imgSize.Height + i * arrMDP[i].LineHeight);
                        g.DrawString(arrMDP[i].Delta, this.Font, brush, r.X + arrMDP[i].DeltaPos, r.Y + imgSize.Height + i * arrMDP[i].LineHeight);
                    }
                }
            }
		}
		///////////////////////////////////////////////////////////////////////////
		// Button ZOOM
		private void toolStripButton7_Click(object sender, System.EventArgs e)
		{
            // Applies the mode to plotView1, and to plotView2 when the second panel is open. The
            // designer wires both Click and CheckedChanged here, so one click runs it twice; since
            // everything follows from Checked, the second run repeats the same settings.
            ToolStripButton button = sender as ToolStripButton;

            // Zoom of first Plot
            ZoomPlotViews(plotView1, button);

            // Zoom of Second Plot
            if (splitContainer1.Panel2Collapsed == false)
            {
                // Zoom of plotView2
                ZoomPlotViews(plotView2, button);
            }
		}
        /// <summary>
        /// Configures chart interaction action 3 on all three axes with the left button. When
        /// checked, the translate and scale buttons are unticked, and their CheckedChanged handlers
        /// reset their own actions; this action then needs no modifier and shows a cross cursor.
        /// When unchecked, the action still works while Alt is held.
        /// </summary>
        private void ZoomPlotViews(PlotView plv, ToolStripButton button)
        {
            int action = 3;
            plv.c1Chart1.Interaction.Actions[action].Axis = AxisFlagEnum.AxisX | AxisFlagEnum.AxisY | AxisFlagEnum.AxisY2;
            plv.c1Chart1.Interaction.Actions[action].MouseButton = System.Windows.Forms.MouseButtons.Left;
            if (button.Checked == true)
            {
                this.toolStripButton8.Checked = false;
                this.toolStripButton10.Checked = false;
                plv.c1Chart1.Interaction.Actions[action].Modifier = Keys.None;
                plv.c1Chart1.Cursor = Cursors.Cross;
            }
            else
            {
                plv.c1Chart1.Interaction.Actions[action].Modifier = Keys.Alt;
                plv.c1Chart1.Cursor = Cursors.Default;
            }
        }
        ///////////////////////////////////////////////////////////////////////////
        // Button TRANSLATE
        private void toolStripButton8_Click(object sender, System.EventArgs e)
        {
            ToolStripButton button = sender as ToolStripButton;

            TranslatePlotViews(plotView1, button);

            if (this.splitContainer1.Panel2Collapsed == false)
            {
                TranslatePlotViews(plotView2, button);
            }
        }
        /// <summary>
        /// Same scheme on action 2. Checked means a plain left drag with a hand cursor, with the
        /// zoom and scale buttons unticked; unchecked leaves it on Shift plus left drag.
        /// </summary>
        private void TranslatePlotViews(PlotView plv, ToolStripButton button)
        {
            int action = 2;
            plv.c1Chart1.Interaction.Actions[action].Axis = AxisFlagEnum.AxisX | AxisFlagEnum.AxisY | AxisFlagEnum.AxisY2;
            plv.c1Chart1.Interaction.Actions[action].MouseButton = System.Windows.Forms.MouseButtons.Left;
            if (button.Checked == true)
            {
                this.toolStripButton7.Checked = false;
                this.toolStripButton10.Checked = false;
                plv.c1Chart1.Interaction.Actions[action].Modifier = Keys.None;
                plv.c1Chart1.Cursor = Cursors.Hand;
            }
            else
            {
                plv.c1Chart1.Interaction.Actions[action].Modifier = Keys.Shift;
                plv.c1Chart1.Cursor = Cursors.Default;
            }
        }
        ///////////////////////////////////////////////////////////////////////////
        // Button RESET
        private void toolStripButton9_Click(object sender, System.EventArgs e)
        {
            // Rescales plotView1, and plotView2 only while its panel is open.
            this.plotView1.SetOptimalScaling(0.05);
            if (this.splitContainer1.Panel2Collapsed == false)
            {
                this.plotView2.SetOptimalScaling(0.05);
            }
        }
        ///////////////////////////////////////////////////////////////////////////
        // Button SCALE
        private void toolStripButton10_Click(object sender, System.EventArgs e)
        {
            ToolStripButton button = sender as ToolStripButton;

            ScalePlotViews(plotView1, button);

            if (splitContainer1.Panel2Collapsed == false)
            {
                ScalePlotViews(plotView2, button);
            }
        }
        /// <summary>
        /// Same scheme on action 1. Checked means a plain left drag with a size-all cursor, with
        /// the zoom and translate buttons unticked; unchecked leaves it on Control plus left drag.
        /// </summary>
        private void ScalePlotViews(PlotView plv, ToolStripButton button)
        {
            int action = 1;
            plv.c1Chart1.Interaction.Actions[action].Axis = AxisFlagEnum.AxisX | AxisFlagEnum.AxisY | AxisFlagEnum.AxisY2;
            plv.c1Chart1.Interaction.Actions[action].MouseButton = System.Windows.Forms.MouseButtons.Left;
            if (button.Checked == true)
            {
                this.toolStripButton8.Checked = false;
                this.toolStripButton7.Checked = false;
                plv.c1Chart1.Interaction.Actions[action].Modifier = Keys.None;
                plv.c1Chart1.Cursor = Cursors.SizeAll;
            }
            else
            {
                plv.c1Chart1.Interaction.Actions[action].Modifier = Keys.Control;
                plv.c1Chart1.Cursor = Cursors.Default;
            }
        }
        ///////////////////////////////////////////////////////////////////////////
        // Button MARK
        private void SetMeasurePoint_toolStripButton_Click(object sender, System.EventArgs e)
        {
            this.setMeasurePointActive = !this.setMeasurePointActive;
        }

        /// <summary>
        /// Exports plotView1's record as a sheet of a new workbook. plotView2's record is added
        /// when its panel is open and its chart has a header. The file is then opened with its
        /// associated program; a failure to open is ignored, and other errors are shown. The chosen
        /// folder becomes the next initial folder.
        /// </summary>
        private void toolStripButton1_Click_1(object sender, System.EventArgs e)
        {
            try
            {
                if (saveFileDialog2.InitialDirectory == null ||
                    saveFileDialog2.InitialDirectory == "")
                {
                    saveFileDialog2.InitialDirectory = BService.Instance.Directories.DirDocuments_Scope;
                }

				saveFileDialog2.FileName = this.DefaultFileName;
                if (saveFileDialog2.ShowDialog() == DialogResult.Cancel)
                {
                    return;
                }
                else
                {
                    saveFileDialog2.InitialDirectory = System.IO.Path.GetDirectoryName(saveFileDialog2.FileName);
                    C1XLBook c1XL = DigitalScopeRecordConverter.Excel_CreateEmptyBook();
                    
                    string sheetName = BService.Instance.Directories.ConvertToFileName(plotView1.c1Chart1.Header.Text);                    
                    // Sheet names keep the last 30 characters of the converted header. A
                    // 45-character header gives Substring(15, 30); a 12-character one is kept
                    // whole as Substring(0, 12).
                    DigitalScopeRecordConverter.Excel_AddRecordSheetToBook(ref c1XL, plotView1.RecordGet(), sheetName.Substring(Math.Max(sheetName.Length-30,0),Math.Min(30,sheetName.Length)));

                    if (this.splitContainer1.Panel2Collapsed == false && this.plotView2.c1Chart1.Header.Text != "")
                    {
                        sheetName = BService.Instance.Directories.ConvertToFileName(plotView2.c1Chart1.Header.Text);
                        DigitalScopeRecordConverter.Excel_AddRecordSheetToBook(ref c1XL, plotView2.RecordGet(), sheetName.Substring(Math.Max(sheetName.Length-30,0),Math.Min(30,sheetName.Length)));	
                    }
                    DigitalScopeRecordConverter.ToExcelFile(c1XL, saveFileDialog2.FileName);
                    
                    try
                    {
                        System.Diagnostics.Process.Start(saveFileDialog2.FileName);
                    }
                    catch (Exception)
                    {}
                }
            }
            catch(System.Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }
        ///////////////////////////////////////////////////////////////////////////
        // Macros
        void AddMeasure(IFrame.IRegister measureReg)
        {
            // Ties the register's closing to the marker button, so closing the register ends
            // marker mode.
            measureReg.AfterRegisterClosed += new IFrame.RegisterDelegate(this.measureReg_AfterRegisterClosed);
        }
        void measureReg_AfterRegisterClosed(IFrame.IRegister reg)
        {
            // Unticking raises CheckedChanged, so the measurement table is closed through
            // ActivatePlotViewMarker.
            this.toolStripButton2.Checked = false;
        }
		/////////////////////////////////////////////////////////////////////////
        private void toolStripButton2_Click(object sender, System.EventArgs e)
		{
            // Wired to CheckedChanged, so it also runs when code changes Checked: binary status,
            // drag mode and register closing all do.
            ToolStripButton button = sender as ToolStripButton;
            this.ActivatePlotViewMarker(plotView1, button);
        }
        /// <summary>
        /// When checked, plotView2 is hidden and the second panel is reused for the measurement
        /// table, sized as in UpdateMeasurement, and then the marker is attached to the view. Drag
        /// mode is switched off directly as well as unticked, because the drag button reacts to
        /// Click, not to Checked changes. When unchecked, the panel collapses and plotView2 becomes
        /// visible again.
        /// </summary>
        private void ActivatePlotViewMarker(PlotView plv, ToolStripButton button)
        {
            if (button.Checked == true)
            {
                this.plotView2.Visible = false;
                int lineCount = 0;
                if (this.arrRecords[0].Channels != null)
                {
                    lineCount = this.arrRecords[0].Channels.Length + 2;
                }
                splitContainer1.SplitterDistance = Convert.ToInt32(this.Height - (lineCount * new MeasureDataLine().LineHeight + 2 * System.Windows.Forms.SystemInformation.MenuHeight));
                this.measureData1.Dock = System.Windows.Forms.DockStyle.Fill;
                this.measureData1.Visible = true;
                this.splitContainer1.Panel2Collapsed = false;
                plv.activateMarker(true, this.measureData1);
                this.toolStripButton6.Checked = false;
                plv.DragAndDropActive = false;
            }
            else
            {
                this.splitContainer1.Panel2Collapsed = true;
                this.plotView2.Visible = true;
                this.measureData1.Dock = System.Windows.Forms.DockStyle.None;
                this.measureData1.Visible = false;
                plv.activateMarker(false, this.measureData1);
            }
        }

        private void toolStripButton6_Click(object sender, System.EventArgs e)
        {
            // Enabling drag and drop unticks the marker button, whose CheckedChanged handler
            // closes the measurement table, so the two modes exclude each other.
            if ((sender as ToolStripButton).Checked ==true)
            {
                plotView1.DragAndDropActive = true;
                this.toolStripButton2.Checked = false;
            }
            else
            {
                plotView1.DragAndDropActive = false;
            }
        }

        private void c1Chart1_Y_Selector_Changed(System.Object sender, System.EventArgs e)
        {
            try
            {
                // Index 0 calls alignMarkerLeft and index 1 calls alignMarkerRight, matching the
                // chart group used for the coordinate readout. Any error is shown rather than
                // thrown.
                switch (this.Y_Selector_toolStripComboBox.SelectedIndex)
                {
                    case 0:
                        this.plotView1.alignMarkerLeft();
                        break;
                    case 1:
                        this.plotView1.alignMarkerRight();
                        break;
                }
            }
            catch(System.Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }

        private void toolStripButton12_Click(object sender, System.EventArgs e)
        {
            // Reads the legend options from a fresh Settings instance. On OK it saves them and
            // redraws the first record so that plotView1 uses them.
            settings = new Properties.Settings();
            LegendDialog dlg = new LegendDialog(settings.Legend_ShowDetail, settings.Legend_ShowAbbreviation, settings.Legend_ShowGeneral);
            DialogResult dlgRes = dlg.ShowDialog(this.FindForm());
            if (dlgRes == DialogResult.OK)
            {
                settings.Legend_ShowDetail = dlg.Detailed;
                settings.Legend_ShowAbbreviation = dlg.Abbreviation;
                settings.Legend_ShowGeneral = dlg.ShowLegend;
                settings.Save();
                plotView1.SetPlot(arrRecords[0]);
            }
        }

        private void toolStripSplitButton1_DropDownOpening(System.Object sender, System.EventArgs e)
        {
            // The menu is built on the first opening only. Its items are enabled only while
            // plotView1 has at least one series.
            if (this.toolStripSplitButton1.DropDownItems.Count == 0)
            {
                PrepareDropDownMenu();
            }
            System.Boolean enable = false;

            if (this.plotView1.Series.Count <= 0)
            {
                enable = false;
            }
            else
            {
                enable = true;
            }

            foreach (ToolStripItem tsi in this.toolStripSplitButton1.DropDownItems)
            {
                tsi.Enabled = enable;
            }
        }

        /// <summary>
        /// Adds one item per math operation (add, Bode plot, complex FFT, FFT, subtract) with the
        /// operation's own name and icon. Each item's Tag holds its operation object, which
        /// ToolStripMenuItem_Click reads back. An exception stops the list where it occurred, and
        /// because items then exist the menu is not rebuilt.
        /// </summary>
        private void PrepareDropDownMenu()
        {
            string name = "";
            Image img = null;
            this.toolStripSplitButton1.DropDownItems.Clear();

            try
            {
                // Add
                MathScopeFunc.MathAddOperation mao; mao = new MathScopeFunc.MathAddOperation();
                name = mao.ShortName; img = mao.MenuIcon;
                ToolStripItem tsmo;
                tsmo = this.toolStripSplitButton1.DropDownItems.Add(name, img, new System.EventHandler(this.ToolStripMenuItem_Click));LocalEvents.Add(new EventDescriptor(tsmo, new System.EventHandler(this.ToolStripMenuItem_Click)));
                tsmo.Tag = mao;
                // BodePlot
                MathScopeFunc.MathBodePlotOperation mBo; mBo = new MathScopeFunc.MathBodePlotOperation();
                name = mBo.ShortName; img = mBo.MenuIcon;
                ToolStripItem tsBo;
                tsBo = this.toolStripSplitButton1.DropDownItems.Add(name, img, new System.EventHandler(this.ToolStripMenuItem_Click));LocalEvents.Add(new EventDescriptor(tsBo, new System.EventHandler(this.ToolStripMenuItem_Click)));
                tsBo.Tag = mBo;
                // ComplexFFT
                MathScopeFunc.MathComplexFFTOperation mCFFT = new MathScopeFunc.MathComplexFFTOperation();
                name = mCFFT.ShortName; img = mCFFT.MenuIcon;
                ToolStripItem tsCFFT;
                tsCFFT = this.toolStripSplitButton1.DropDownItems.Add(name, img, new System.EventHandler(this.ToolStripMenuItem_Click));LocalEvents.Add(new EventDescriptor(tsCFFT, new System.EventHandler(this.ToolStripMenuItem_Click)));
                tsCFFT.Tag = mCFFT;
                // FFT
                MathScopeFunc.MathFFTOperation mFFT; mFFT = new MathScopeFunc.MathFFTOperation();
                name = mFFT.ShortName; img = mFFT.MenuIcon;
                ToolStripItem tsFFT;
                tsFFT = this.toolStripSplitButton1.DropDownItems.Add(name, img, new System.EventHandler(this.ToolStripMenuItem_Click));LocalEvents.Add(new EventDescriptor(tsFFT, new System.EventHandler(this.ToolStripMenuItem_Click)));
                tsFFT.Tag = mFFT;
                // Sub
                MathScopeFunc.MathSubOperation mso; mso = new MathScopeFunc.MathSubOperation();
                name = mso.ShortName; img = mso.MenuIcon;
                ToolStripItem tssub;
                tssub = this.toolStripSplitButton1.DropDownItems.Add(name, img, new System.EventHandler(this.ToolStripMenuItem_Click));LocalEvents.Add(new EventDescriptor(tssub, new System.EventHandler(this.ToolStripMenuItem_Click)));
                tssub.Tag = mso;
            }
            catch(Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }
        private System.Reflection.AssemblyName GetAssemblyName(GeneralRessources.IAssemblyName nameRef)
        {
            AssemblyName nameFound = new AssemblyName();
            nameFound.Name = GeneralRessources.AssemblyCache.GetName(nameRef);
            nameFound.Version = GeneralRessources.AssemblyCache.GetVersion(nameRef);
            nameFound.CultureInfo = GeneralRessources.AssemblyCache.GetCulture(nameRef);
            nameFound.SetPublicKeyToken(GeneralRessources.AssemblyCache.GetPublicKeyToken(nameRef));
            return nameFound;
        }
        private void ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The Tag is cast to IMathFunc1; an item without such a Tag ends in the shown
                // exception.
                MathScopeInterface.IMathFunc1 matObject = (MathScopeInterface.IMathFunc1)((ToolStripItem)sender).Tag;
                MathCalculation(matObject);
            }
            catch (System.Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }
        /// <summary>
        /// Prepares the operation with plotView1's series and the first record's channel array. It
        /// pads the remembered selections with zeros up to the operation's input count, so two
        /// inputs with one stored selection adds one 0. The math dialog then opens without
        /// blocking, and the result arrives later through its Apply event.
        /// </summary>
        private bool MathCalculation(MathScopeInterface.IMathFunc1 matObject)
        {
            int dataCount = plotView1.Series.Count;
            ArrayList items = new ArrayList();
            matObject.ArrayDataSeries = new ArrayList();
            matObject.ArrayRecords = new ArrayList();
            for (int i = 0; i < dataCount; i++)
            {
                C1.Win.C1Chart.ChartDataSeries cds = plotView1.Series[i] as C1.Win.C1Chart.ChartDataSeries;
                items.Add(cds.Label);
                matObject.ArrayDataSeries.Add(cds);
            }
            matObject.ArrayRecords.Add(this.arrRecords[0].Channels);
            for (int i = arrSelectedItems.Count; i < matObject.NumberInputSeries; i++)
            {
                arrSelectedItems.Add(0);
            }
            
            // Dialog
            MathDialog dialog =
				new MathDialog(matObject.NumberInputSeries, items, ref arrSelectedItems, matObject.Expand);
            dialog.Formula = matObject.MathOperation;
            dialog.Apply +=
                new EventHandler(
                MathDialogOnApply);LocalEvents.Add(new EventDescriptor(dialog, new System.EventHandler(this.MathDialogOnApply)));
            // Expanded operations first fill the dialog with the operation's own defaults.
            if (matObject.Expand == true)
            {
                dialog.WindowTypeEntryList = matObject.WindowTypeEntry;
                dialog.WindowTypeIndex = matObject.WindowTypeIndex;
                dialog.FrequencyResponseEntryList = matObject.FrequencyResponseTypeEntry;
                dialog.FrequencyResponseIndex = matObject.FrequencyResponseTypeIndex;
                dialog.RangeMinEntry = matObject.RangeMinEntry;
                dialog.RangeMaxEntry = matObject.RangeMaxEntry;
                dialog.DetrendEntryList = matObject.DetrendEntry;
                dialog.DetrendIndex = matObject.DetrendIndex;
                dialog.NfftEntryList = matObject.NfftEntry;
                dialog.NfftIndex = matObject.NfftIndex;
                dialog.WindowLength = matObject.WindowLength;
                dialog.Overlap = matObject.Overlap;
				dialog.AbsolutValueLogarithmicX = matObject.AbsolutValueLogarithmicX;
				dialog.AbsolutValueLogarithmicY = matObject.AbsolutValueLogarithmicY;
				dialog.PhaseLogarithmicX = matObject.PhaseLogarithmicX;
				dialog.PhaseLogarithmicY = matObject.PhaseLogarithmicY;
                // draw additional fft part
                dialog.ShowDialogItems(matObject);
            }
            settings = new Properties.Settings();
            settings.Reload();
            // Saved settings then override those defaults. A value of -1 keeps the default, the
            // upper range is taken only when above 0, and window length and overlap are taken only
            // as a pair whose length exceeds the overlap: 256/128 is applied, 128/256 is not.
            if (matObject.Expand == true)
            {
                dialog.WindowTypeIndex = (settings.FFT_WindowType == -1) ? dialog.WindowTypeIndex : settings.FFT_WindowType;
                dialog.FrequencyResponseIndex = (settings.FFT_FrequencyResponse == -1) ? dialog.FrequencyResponseIndex : settings.FFT_FrequencyResponse;
                dialog.RangeMinEntry = settings.FFT_RangeLow;
                if(settings.FFT_RangeHigh > 0)
                {
                    dialog.RangeMaxEntry = settings.FFT_RangeHigh;
                }
                dialog.DetrendIndex = (settings.FFT_Detrend == -1) ? dialog.DetrendIndex : settings.FFT_Detrend;
                dialog.NfftIndex = (settings.FFT_nfft == -1) ? dialog.NfftIndex : settings.FFT_nfft;
                if(settings.FFT_WindowLength > settings.FFT_Overlap)
                {
                    dialog.WindowLength = settings.FFT_WindowLength;
                    dialog.Overlap = settings.FFT_Overlap;
                }
					dialog.AbsolutValueLogarithmicX = settings.FFT_AbsValueX;
					dialog.AbsolutValueLogarithmicY = settings.FFT_AbsValueY;
					dialog.PhaseLogarithmicX = settings.FFT_PhaseX;
					dialog.PhaseLogarithmicY = settings.FFT_PhaseY;
            }
            dialog.MatObject = matObject;
            dialog.Text += " - " + plotView1.c1Chart1.Header.Text;
            // Show, not ShowDialog: the method returns while the dialog stays open, and true is
            // returned once it is shown.
            dialog.Show(this.FindForm());
            // end of Dialog
            return true;
        }
        ///////////////////////////////////////////////////////////////////////////
        // AddRecordToAppli
        private void AddRecordToAppli(DigitalScopeRecord record, string name, MathScopeInterface.IMathFunc1 matObject)
        {
            pla = new PlotAppli();
            pla.shortName = name;
            pla.FileName = name+FileExtension;
            pla.dirty = false;
            
            DisableNotUsefulToolstripButtons(pla);
            pla.SetXAxisText(matObject.XAxisLabel); 
            pla.AddPlot(record);
            if(this.AppliNewCreated != null)
            {
                this.AppliNewCreated(pla, new EventArgs());
            }
        }
        ///////////////////////////////////////////////////////////////////////////
        //DisableNotUsefulToolstripButtons
        private void DisableNotUsefulToolstripButtons(PlotAppli plotAppli)
        {
            plotAppli.RestoreScopeSetting_Button.Enabled = false;
        }
        /// <summary>
        /// Runs the calculation, then stores every dialog parameter in the user settings so that
        /// the next math dialog starts from them. This happens for every operation and whatever
        /// DialogApply returned.
        /// </summary>
        private void MathDialogOnApply(object obj, EventArgs ea)
        {
            MathDialog mathDlg = (MathDialog)obj;
            try
            {
                DialogApply(mathDlg);
                settings = new Properties.Settings();
                settings.FFT_WindowType = mathDlg.WindowTypeIndex;
                settings.FFT_FrequencyResponse = mathDlg.FrequencyResponseIndex;
                settings.FFT_RangeLow = mathDlg.RangeMinEntry;
                settings.FFT_RangeHigh = mathDlg.RangeMaxEntry;
                settings.FFT_Detrend = mathDlg.DetrendIndex;
                settings.FFT_nfft = mathDlg.NfftIndex;
                settings.FFT_WindowLength = mathDlg.WindowLength;
                settings.FFT_Overlap = mathDlg.Overlap;
				settings.FFT_AbsValueX = mathDlg.AbsolutValueLogarithmicX;
				settings.FFT_AbsValueY = mathDlg.AbsolutValueLogarithmicY;
				settings.FFT_PhaseX = mathDlg.PhaseLogarithmicX;
				settings.FFT_PhaseY = mathDlg.PhaseLogarithmicY;
                settings.Save();
            }
            catch (System.Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }
        /// <summary>
        /// Copies expanded parameters into the operation and builds one input goblet per selected
        /// series from the first record's channel samples. It then runs Calculate and turns the
        /// outputs into new records. A combo box without a selection returns false before
        /// calculating; otherwise true is returned even when Calculate reports failure or throws.
        /// </summary>
        private bool DialogApply(MathDialog mathDialog)
        {
            MathScopeInterface.IMathFunc1 calcObject = mathDialog.MatObject;
            if (calcObject.Expand == true)
            {
                calcObject.WindowTypeIndex = mathDialog.WindowTypeIndex;
                calcObject.FrequencyResponseTypeIndex = mathDialog.FrequencyResponseIndex;
                calcObject.RangeMinEntry = mathDialog.RangeMinEntry;
                calcObject.RangeMaxEntry = mathDialog.RangeMaxEntry;
                calcObject.DetrendIndex = mathDialog.DetrendIndex;
                calcObject.NfftIndex = mathDialog.NfftIndex;
                calcObject.Overlap = mathDialog.Overlap;
                calcObject.WindowLength = mathDialog.WindowLength;
                calcObject.AbsolutValueLogarithmicX = mathDialog.AbsolutValueLogarithmicX;
                calcObject.AbsolutValueLogarithmicY = mathDialog.AbsolutValueLogarithmicY;
                calcObject.PhaseLogarithmicX = mathDialog.PhaseLogarithmicX;
                calcObject.PhaseLogarithmicY = mathDialog.PhaseLogarithmicY;
                calcObject.Expanded = mathDialog.Expanded;
            }
            calcObject.Input = new MathScopeInterface.InputGoblet(0);
            calcObject.Output = new MathScopeInterface.OutputGoblet(0);
            int count = mathDialog.ComboBoxList.Count;
            for (int i = 0; i < count; i++)
            {
                // The chosen index is remembered in arrSelectedItems for the next dialog. It also
                // picks the series whose Tag names the channel to read.
                int itemIndex = ((ComboBox)mathDialog.ComboBoxList[i]).SelectedIndex;
                if (itemIndex == -1)
                {
                    return false;
                }
                arrSelectedItems[i] = itemIndex;
                
                C1.Win.C1Chart.ChartDataSeries cds = calcObject.ArrayDataSeries[itemIndex] as C1.Win.C1Chart.ChartDataSeries;
                foreach (Channel_type ct in (Channel_type[])calcObject.ArrayRecords[0])
                {
                    if ((Channel_type)cds.Tag == ct)
                    {
                        List<MathScopeInterface.PointDouble> PointDataArray = new List<MathScopeInterface.PointDouble>();
                        foreach (Sample_type st in ct.Sample)
                        {
                            // Each sample becomes a point of (TimeStamp, Value).
                            PointDataArray.Add(new MathScopeInterface.PointDouble(st.TimeStamp, st.Value));
                        }
                        MathScopeInterface.Goblet g_obj;
                        g_obj = new MathScopeInterface.Goblet();
                        g_obj.DataPointsCreate(PointDataArray.ToArray());
                        g_obj.Label = cds.TooltipTextLegend;
                        g_obj.Name = ct.Signal.Name;
                        g_obj.Unit = ct.Signal.Unit;
                        g_obj.ValueType = ct.Signal.ValueType;
                        g_obj.Introduction = ct.Signal.Introduction;
                        g_obj.Type = ct.Signal.Type;
                        calcObject.Input.Goblet.Add(g_obj);
                    }
                }
            }
            try
            {
                if (calcObject.Calculate() == true)
                {
                    mathDialog.WindowLength = calcObject.WindowLength;
                    // The result window from the previous apply is closed before new ones are
                    // made.
                    if (pla != null)
                    {
                        pla.Close();
                    }
                    DigitalScopeRecord scopRecord = null;
                    Abstracts.AScopeRecordFilter asrf = new Abstracts.AScopeRecordFilter();
                    string recordFileName = "";
                    // Outputs are walked from last to first, and colons in the current time are
                    // replaced so that the name works as a file name. With StoreInOneRecord, the
                    // first pass (highest index) creates the record and every output is added to
                    // it; with three outputs, the record is named after output 2, while the
                    // PlotAppli gets output 0's name, the last value of recordFileName. Otherwise
                    // each output gets its own record and window.
                    for (int i = calcObject.NumberOutputSeries - 1; i >= 0; i--)
                    {
                        MathScopeInterface.Goblet gob = (MathScopeInterface.Goblet)calcObject.Output.Goblet[i];
                        string name = gob.Title + " " + DateTime.Now.ToString().Replace(":", "_");
                        recordFileName = BService.Instance.Directories.ConvertToFileName(name);
                        if (!calcObject.StoreInOneRecord || scopRecord == null)
                        {
                            scopRecord = Abstracts.AScopeRecordFilter.CreateEmptyRecord(recordFileName, gob.XLogarithmic, gob.YLogarithmic, calcObject.XAxisLabel);
                        }
                        // Every output takes its signal type from the first input goblet.
                        asrf.AddRecord(ref scopRecord, gob.Label, (calcObject.Input.Goblet[0] as MathScopeInterface.Goblet).Type, gob.DataPoints, gob.RightSide);
                        if (!calcObject.StoreInOneRecord)
                        {
                            this.AddRecordToAppli(scopRecord, recordFileName, calcObject);
                        }
                    }
                    if (calcObject.StoreInOneRecord)
                    {
                        this.AddRecordToAppli(scopRecord, recordFileName, calcObject);
                    }
                }
            }
            catch (System.Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
            return true;
        }
		///////////////////////////////////////////////////////////////////////////
		private void OnContextMenuCreate(object sender, System.EventArgs e)
		{
			// Forwarded with the view as sender, so the host sees which chart asked for a context
			// menu.
			if (this.AppliContextMenuCreate != null)
			{
				this.AppliContextMenuCreate(sender, e);
			}
		}
        private void OnCutCopyPasteChanged(object sender, System.EventArgs ea)
        {
            // Cut, copy or paste in a view triggers Save, which writes only if something is dirty.
            this.Save();
        }
		private void toolStripButton13_Click(object sender, System.EventArgs e)
		{
			// Switches plotView1's value display to hex and refreshes the measurement values.
			plotView1.ShowHex = this.toolStripButton13.Checked;
            plotView1.MeasureDataSetValue();
		}
		/// <summary>
		/// Rebuilt on every opening with one entry per project device that contains a digital
		/// scope, the device stored in the Tag. Without a project the list stays empty.
		/// </summary>
		private void RestoreScopeSetting_Button_DropDownOpening(object sender, System.EventArgs e)
		{
			try
			{
				this.RestoreScopeSetting_Button.DropDownItems.Clear();
				if(BService.Instance.Project != null)
				{
					foreach (Interfaces.IParaDevice iPD in BService.Instance.Project.Devices)
					{
						if (iPD.SearchFirst(typeof(Interfaces.IDigitalScope)) != null)
						{
							ToolStripItem tsMI = new ToolStripMenuItem(iPD.ToString(), iPD.Icon, 
								new System.EventHandler(this.RestoreScopeSetting));
							tsMI.Tag = iPD;
							this.RestoreScopeSetting_Button.DropDownItems.Add(tsMI);
						}
					}
				}
			}
			catch(System.Exception ex)
			{
				BService.Instance.ShowException(ex, this);
			}
		}
		/// <summary>
		/// Only Yes proceeds; No and Cancel do nothing. The device's scope channels are unbound and
		/// switched off, and the trigger is cleared to time mode at level 0. Then the scope
		/// adjustment is restored from the first record.
		/// </summary>
		private void RestoreScopeSetting(object sender, System.EventArgs e)
		{
			try
			{
				Abstracts.AParaDevice iPD = (sender as ToolStripMenuItem).Tag as Abstracts.AParaDevice;
				if(MessageBox.Show(this.FindForm(), 
					String.Format(Properties.Resources.Ask_RestoreScopeOnDevice, iPD.RootPath),
					GeneralRessources.Text.Caption_Question,
					MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
				{
					IDigitalScope dscObject = iPD.SearchFirst(typeof(IDigitalScope)) as IDigitalScope;
					foreach (IDsChannel idsChan in dscObject.Channels)
					{
						idsChan.Signal = null;
						idsChan.On = false;
						idsChan.RightAxis = false;
					}
					dscObject.Trigger.Signal = null;
					dscObject.Trigger.Mode = DsTriggerModes.tmTime;
					dscObject.Trigger.Level = 0;
					(iPD.SearchFirst(typeof(IDigitalScope)) as IDigitalScope).RestoreScopeAdjustment(arrRecords[0]);
				}
			}
			catch(System.Exception ex)
			{
				BService.Instance.ShowException(ex, this);
			}
		}

        private void toolStripButton11_Click(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Handled is taken from Help.Valid, so an invalid context leaves the request to the
        /// parent.
        /// </summary>
        private void PlotAppli_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
        {
            try
            {
                Help.Show();
                hlpevent.Handled = Help.Valid;
            }
            catch (System.Exception exc)
            {
                BService.Instance.MessageCollection.AddWarning(exc);
            }
        }
        /// <summary>
        /// When checked, old panels are disposed and cleared, one panel is added per channel of
        /// plotView1's record that has a bit text table, and the strip is sized and shown if any
        /// exist. When unchecked, the strip collapses. Either way the marker button follows this
        /// button's state, which shows or hides the measurement table.
        /// </summary>
        private void binaryStatus_toolStripButton_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if ((sender as ToolStripButton).Checked)
                {
                    for (int i = this.bitStatus_flowLayoutPanel.Controls.Count - 1; i >= 0; i--)
                        this.bitStatus_flowLayoutPanel.Controls[i].Dispose();
                    this.bitStatus_flowLayoutPanel.Controls.Clear();
                    DigitalScopeRecord record = this.plotView1.RecordGet();
                    int width = 0; 
                    foreach (Channel_type ct in record.Channels)
                    {
                        if(ct.Signal.BitTextTable != null)
                        {
                            width = this.AddBitStatusPanel(ct);
                        }
                    }
                    // Assumes equal panel widths and uses the last one added. Width 1000, panels
                    // 150 wide including margins, two panels and a 4-pixel splitter give 1000 -
                    // 300 - 4 = 696.
                    splitContainer2.SplitterDistance = this.Width - width * bitStatus_flowLayoutPanel.Controls.Count - splitContainer2.SplitterWidth;
                    splitContainer2.Panel2Collapsed = (this.bitStatus_flowLayoutPanel.Controls.Count == 0);
                    bitStatus_flowLayoutPanel_Resize(this.bitStatus_flowLayoutPanel, new EventArgs());
                }
                else
                {
                    splitContainer2.Panel2Collapsed = true;
                }
                toolStripButton2.Checked = (sender as ToolStripButton).Checked;
            }
            catch (System.Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }
        private void OnBitStatusChanged(object sender, BitStatusEventArgs bsea)
        {
            // Matches panels to changed bits by signal name and id, and copies the T1 and T2
            // values as ulong.
            foreach (Control c in bitStatus_flowLayoutPanel.Controls)
            {
                foreach (BitStatusObject bit in bsea.bitStatusList)
                {
                    if((c as BitStatusPanel).SignalNameTitle.Equals(bit.SignalName) && 
                        (c as BitStatusPanel).SignalNameId.Equals(bit.SignalId))
                    {
                        (c as BitStatusPanel).T1StatusValue = (ulong)bit.T1Value;
                        (c as BitStatusPanel).T2StatusValue = (ulong)bit.T2Value;
                    }
                }
            }
        }
        private void bitStatus_flowLayoutPanel_Resize(object sender, EventArgs e)
        {
            // Stretches each panel to the strip's height minus its top and bottom margins.
            FlowLayoutPanel flp = sender as FlowLayoutPanel;
            foreach (Control c in flp.Controls)
            {
                c.Height = flp.Height - c.Margin.Top - c.Margin.Bottom;
            }
        }
        /// <summary>
        /// Reacts to a channel's bit display being toggled in the measurement table. While the
        /// binary button is off the strip stays collapsed, and channels without bit texts are
        /// ignored. Otherwise a panel is added or removed and the strip is resized with the same
        /// width formula; a removal that found nothing yields width 0.
        /// </summary>
        private void OnBitStatusInformationVisibleChanged(object _sender, BitStatusInformationEventArgs e)
        {
            try
            {
                if (this.binaryStatus_toolStripButton.Checked == false)
                {
                    splitContainer2.Panel2Collapsed = true;
                    return;
                }
                MeasureData mdc = e.MeasureDataObject;
                Channel_type ct = e.ChannelObject;
                if(ct.Signal.BitTextTable == null)
                {
                    return;
                }

                int width = 0;
                if (mdc.IdChecked)
                {
                    width = AddBitStatusPanel(ct);
                }
                else
                {
                    width = RemoveBitStatusPanel(ct);
                }
                splitContainer2.SplitterDistance = this.Width - width * bitStatus_flowLayoutPanel.Controls.Count - splitContainer2.SplitterWidth;
                splitContainer2.Panel2Collapsed = (this.bitStatus_flowLayoutPanel.Controls.Count == 0);
                bitStatus_flowLayoutPanel_Resize(this.bitStatus_flowLayoutPanel, new EventArgs());
                plotView1.MeasureDataSetValue();
            }
            catch (System.Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }
        /// <summary>
        /// Creates a panel titled with the signal name and id and bordered in the channel colour,
        /// then adds one line per bit text. It returns the panel width plus horizontal margins,
        /// measured before any lines are added.
        /// </summary>
        private int AddBitStatusPanel(Channel_type _channel)
        {
            int width = 0;
            string name = _channel.Signal.Name;
            string id = _channel.Signal.Id.ToString();
            Color bordeColor = Color.FromArgb(_channel.SignalColor);
            BitStatusPanel bsp = new BitStatusPanel(name, id, bordeColor);
            width = (bsp.Width +
                bsp.Margin.Left +
                bsp.Margin.Right);
            int ExceptionCounter = 0;
            for (int i = 0; i < _channel.Signal.BitTextTable.Length; i++)
            {
                try
                {
                    BitStatusLine current = new BitStatusLine(_channel.Signal.BitTextTable[i].BitText, i);

                    bsp.AddBitStatusLine(current);
                }
                catch (Exception ex)
                {
                    ExceptionCounter++;
                    BService.Instance.MessageCollection.AddWarning(ex);
                }
            }
            // Failed lines were logged and counted; a single caution dialog follows if any failed.
            if(ExceptionCounter > 0)
            {
                GeneralRessources.OKCancelDialog cond = new GeneralRessources.OKCancelDialog(
                GeneralRessources.Text.Caption_Caution, Resource1.NotAllStatusLED_Text, GeneralRessources.Text.OK, 
                true, GeneralRessources.Text.Cancel, false, GeneralRessources.Images.Achtung_32x32);
                cond.ShowDialog(this.FindForm());
            }
            try
            {
                bitStatus_flowLayoutPanel.Controls.Add(bsp);
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
            return width;
        }
        /// <summary>
        /// Removes the first panel whose name and id match and returns its width with margins, or 0
        /// if none matches; the loop stops right after the removal. Each control in the strip is
        /// cast to BitStatusPanel.
        /// </summary>
        private int RemoveBitStatusPanel(Channel_type _channel)
        {
            int width = 0;
            string name = _channel.Signal.Name;
            string id = _channel.Signal.Id.ToString();
            foreach (BitStatusPanel bsp in this.bitStatus_flowLayoutPanel.Controls)
            {
                if(bsp.SignalNameTitle.Equals(name) &&
                    bsp.SignalNameId.Equals(id))
                {
                    width = (bsp.Width +
                        bsp.Margin.Left +
                        bsp.Margin.Right);
                    bitStatus_flowLayoutPanel.Controls.Remove(bsp);
                    break;
                }
            }
            return width;
        }
        /// <summary>
        /// Disposes the designer components only on explicit disposal, then the base control. Close
        /// calls this with true.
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
            base.Dispose(disposing);
        }

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PlotAppli));
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.plotView1 = new Vendor.DriveServiceTool.DigitalScope.PlotView();
            this.bitStatus_flowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.measureData1 = new Vendor.DriveServiceTool.DigitalScope.MeasureData();
            this.plotView2 = new Vendor.DriveServiceTool.DigitalScope.PlotView();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip_infoButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton10 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton9 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton12 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSplitButton1 = new System.Windows.Forms.ToolStripSplitButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.RestoreScopeSetting_Button = new System.Windows.Forms.ToolStripSplitButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton13 = new System.Windows.Forms.ToolStripButton();
            this.binaryStatus_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.Y_Selector_toolStripComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.X_toolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.Y_toolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.scaleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.saveFileDialog2 = new System.Windows.Forms.SaveFileDialog();
            this.c1XLBook1 = new C1.C1Excel.C1XLBook();
            this.fFTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer1
            // 
            this.toolStripContainer1.BottomToolStripPanel.BackColor = System.Drawing.SystemColors.ButtonFace;
            resources.ApplyResources(this.toolStripContainer1.BottomToolStripPanel, "toolStripContainer1.BottomToolStripPanel");
            this.toolStripContainer1.BottomToolStripPanelVisible = false;
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.Controls.Add(this.splitContainer1);
            resources.ApplyResources(this.toolStripContainer1.ContentPanel, "toolStripContainer1.ContentPanel");
            resources.ApplyResources(this.toolStripContainer1, "toolStripContainer1");
            this.toolStripContainer1.LeftToolStripPanelVisible = false;
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.RightToolStripPanelVisible = false;
            // 
            // toolStripContainer1.TopToolStripPanel
            // 
            this.toolStripContainer1.TopToolStripPanel.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(this.toolStripContainer1.TopToolStripPanel, "toolStripContainer1.TopToolStripPanel");
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.toolStrip1);
            this.toolStripContainer1.TopToolStripPanel.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.measureData1);
            this.splitContainer1.Panel2.Controls.Add(this.plotView2);
            // 
            // splitContainer2
            // 
            resources.ApplyResources(this.splitContainer2, "splitContainer2");
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.plotView1);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.bitStatus_flowLayoutPanel);
            // 
            // plotView1
            // 
            this.plotView1.AllowDrop = true;
            resources.ApplyResources(this.plotView1, "plotView1");
            this.plotView1.DragAndDropActive = false;
            this.plotView1.Name = "plotView1";
            // 
            // bitStatus_flowLayoutPanel
            // 
            resources.ApplyResources(this.bitStatus_flowLayoutPanel, "bitStatus_flowLayoutPanel");
            this.bitStatus_flowLayoutPanel.Name = "bitStatus_flowLayoutPanel";
            this.bitStatus_flowLayoutPanel.Resize += new System.EventHandler(this.bitStatus_flowLayoutPanel_Resize);
            // 
            // measureData1
            // 
            this.measureData1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.measureData1, "measureData1");
            this.measureData1.Name = "measureData1";
            // 
            // plotView2
            // 
            this.plotView2.AllowDrop = true;
            this.plotView2.DragAndDropActive = false;
            resources.ApplyResources(this.plotView2, "plotView2");
            this.plotView2.Name = "plotView2";
            // 
            // toolStrip1
            // 
            this.toolStrip1.AllowMerge = false;
            this.toolStrip1.BackColor = System.Drawing.SystemColors.ButtonFace;
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton3,
            this.toolStripButton4,
            this.toolStrip_infoButton,
            this.toolStripSeparator4,
            this.toolStripButton7,
            this.toolStripButton8,
            this.toolStripButton10,
            this.toolStripButton9,
            this.toolStripSeparator1,
            this.toolStripButton12,
            this.toolStripButton2,
            this.toolStripSeparator5,
            this.toolStripButton6,
            this.toolStripSplitButton1,
            this.toolStripSeparator2,
            this.RestoreScopeSetting_Button,
            this.toolStripButton1,
            this.toolStripButton5,
            this.toolStripButton13,
            this.binaryStatus_toolStripButton,
            this.toolStripSeparator3,
            this.Y_Selector_toolStripComboBox,
            this.toolStripLabel1,
            this.X_toolStripLabel,
            this.toolStripLabel3,
            this.Y_toolStripLabel});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Stretch = true;
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton3, "toolStripButton3");
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton4, "toolStripButton4");
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStrip_infoButton
            // 
            this.toolStrip_infoButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStrip_infoButton, "toolStrip_infoButton");
            this.toolStrip_infoButton.Name = "toolStrip_infoButton";
            this.toolStrip_infoButton.Click += new System.EventHandler(this.toolStrip_infoButton_Click);
            this.toolStrip_infoButton.MouseEnter += new System.EventHandler(this.toolStrip_infoButton_MouseEnter);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.CheckOnClick = true;
            this.toolStripButton7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton7, "toolStripButton7");
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.CheckedChanged += new System.EventHandler(this.toolStripButton7_Click);
            this.toolStripButton7.Click += new System.EventHandler(this.toolStripButton7_Click);
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.CheckOnClick = true;
            this.toolStripButton8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton8, "toolStripButton8");
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.CheckedChanged += new System.EventHandler(this.toolStripButton8_Click);
            this.toolStripButton8.Click += new System.EventHandler(this.toolStripButton8_Click);
            // 
            // toolStripButton10
            // 
            this.toolStripButton10.CheckOnClick = true;
            this.toolStripButton10.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton10, "toolStripButton10");
            this.toolStripButton10.Name = "toolStripButton10";
            this.toolStripButton10.CheckedChanged += new System.EventHandler(this.toolStripButton10_Click);
            this.toolStripButton10.Click += new System.EventHandler(this.toolStripButton10_Click);
            // 
            // toolStripButton9
            // 
            this.toolStripButton9.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton9, "toolStripButton9");
            this.toolStripButton9.Name = "toolStripButton9";
            this.toolStripButton9.Click += new System.EventHandler(this.toolStripButton9_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // toolStripButton12
            // 
            this.toolStripButton12.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton12, "toolStripButton12");
            this.toolStripButton12.Name = "toolStripButton12";
            this.toolStripButton12.Click += new System.EventHandler(this.toolStripButton12_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.CheckOnClick = true;
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton2, "toolStripButton2");
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Text = Properties.Resources.ShowMarkers;
            this.toolStripButton2.CheckedChanged += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.CheckOnClick = true;
            this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton6, "toolStripButton6");
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.ToolTipText = Properties.Resources.EnableDisableDragAndDrop;
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // toolStripSplitButton1
            // 
            this.toolStripSplitButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripSplitButton1, "toolStripSplitButton1");
            this.toolStripSplitButton1.Name = "toolStripSplitButton1";
            this.toolStripSplitButton1.DropDownOpening += new System.EventHandler(this.toolStripSplitButton1_DropDownOpening);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // RestoreScopeSetting_Button
            // 
            this.RestoreScopeSetting_Button.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.RestoreScopeSetting_Button.Name = "RestoreScopeSetting_Button";
            resources.ApplyResources(this.RestoreScopeSetting_Button, "RestoreScopeSetting_Button");
            this.RestoreScopeSetting_Button.DropDownOpening += new System.EventHandler(this.RestoreScopeSetting_Button_DropDownOpening);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton1, "toolStripButton1");
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click_1);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton5, "toolStripButton5");
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // toolStripButton13
            // 
            this.toolStripButton13.CheckOnClick = true;
            this.toolStripButton13.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton13, "toolStripButton13");
            this.toolStripButton13.Name = "toolStripButton13";
            this.toolStripButton13.Click += new System.EventHandler(this.toolStripButton13_Click);
            // 
            // binaryStatus_toolStripButton
            // 
            this.binaryStatus_toolStripButton.CheckOnClick = true;
            this.binaryStatus_toolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.binaryStatus_toolStripButton, "binaryStatus_toolStripButton");
            this.binaryStatus_toolStripButton.Name = "binaryStatus_toolStripButton";
            this.binaryStatus_toolStripButton.CheckedChanged += new System.EventHandler(this.binaryStatus_toolStripButton_CheckedChanged);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // Y_Selector_toolStripComboBox
            // 
            this.Y_Selector_toolStripComboBox.Items.AddRange(new object[] {
            resources.GetString("Y_Selector_toolStripComboBox.Items"),
            resources.GetString("Y_Selector_toolStripComboBox.Items1")});
            this.Y_Selector_toolStripComboBox.Name = "Y_Selector_toolStripComboBox";
            resources.ApplyResources(this.Y_Selector_toolStripComboBox, "Y_Selector_toolStripComboBox");
            this.Y_Selector_toolStripComboBox.SelectedIndexChanged += new System.EventHandler(this.c1Chart1_Y_Selector_Changed);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            resources.ApplyResources(this.toolStripLabel1, "toolStripLabel1");
            // 
            // X_toolStripLabel
            // 
            this.X_toolStripLabel.Name = "X_toolStripLabel";
            resources.ApplyResources(this.X_toolStripLabel, "X_toolStripLabel");
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            resources.ApplyResources(this.toolStripLabel3, "toolStripLabel3");
            // 
            // Y_toolStripLabel
            // 
            this.Y_toolStripLabel.Name = "Y_toolStripLabel";
            resources.ApplyResources(this.Y_toolStripLabel, "Y_toolStripLabel");
            // 
            // scaleToolStripMenuItem
            // 
            this.scaleToolStripMenuItem.Name = "scaleToolStripMenuItem";
            resources.ApplyResources(this.scaleToolStripMenuItem, "scaleToolStripMenuItem");
            // 
            // addToolStripMenuItem
            // 
            this.addToolStripMenuItem.Name = "addToolStripMenuItem";
            resources.ApplyResources(this.addToolStripMenuItem, "addToolStripMenuItem");
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Signal16.bmp");
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.DefaultExt = "xml.dmdsr";
            resources.ApplyResources(this.openFileDialog1, "openFileDialog1");
            this.openFileDialog1.SupportMultiDottedExtensions = true;
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "xml.dmdsr";
            resources.ApplyResources(this.saveFileDialog1, "saveFileDialog1");
            this.saveFileDialog1.SupportMultiDottedExtensions = true;
            // 
            // saveFileDialog2
            // 
            this.saveFileDialog2.DefaultExt = "xls";
            resources.ApplyResources(this.saveFileDialog2, "saveFileDialog2");
            this.saveFileDialog2.SupportMultiDottedExtensions = true;
            // 
            // fFTToolStripMenuItem
            // 
            this.fFTToolStripMenuItem.Name = "fFTToolStripMenuItem";
            resources.ApplyResources(this.fFTToolStripMenuItem, "fFTToolStripMenuItem");
            // 
            // printPreviewDialog1
            // 
            resources.ApplyResources(this.printPreviewDialog1, "printPreviewDialog1");
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // PlotAppli
            // 
            this.Controls.Add(this.toolStripContainer1);
            this.Name = "PlotAppli";
            resources.ApplyResources(this, "$this");
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.PlotAppli_HelpRequested);
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion		
	}
}
