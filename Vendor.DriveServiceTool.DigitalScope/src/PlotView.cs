using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Reflection;
using System.Runtime.InteropServices;
using C1.Win.C1Chart;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Connection;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.ExportFilter;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.MathScopeFunc;

namespace Vendor.DriveServiceTool.DigitalScope {
    /// <summary>
    /// Visializes signal data in a diagram
    /// </summary>
    public class PlotView : UserControl, IDisposable {
#region Drawing values

        // Drawing values
        /// <summary>
        /// Array of possible colors that can be used for plotting vendor channels
        /// </summary>
        public Color[] PlotColors = { Color.RoyalBlue, Color.DarkGreen, Color.Firebrick, Color.BlueViolet, Color.DarkOrange, 
                                      Color.DimGray, Color.Indigo, Color.DarkGoldenrod, Color.Purple, Color.Red, Color.DarkTurquoise, 
                                      Color.LimeGreen, Color.Tomato, Color.Magenta, Color.Yellow, Color.Thistle, Color.Violet, 
                                      Color.Tan, Color.Aqua, Color.LightPink};

        /// <summary>
        /// Counts the colors defined in the PlotColors array
        /// </summary>
        public int iPlotColorArraySize;
#endregion

#region Cursor values
        // Cursor values
        /// <summary>
        /// Possible colors of a trigger line
        /// </summary>
        private Color TriggerColor = Color.Black;
        /// <summary>
        /// True from activateMarker(true) until activateMarker(false); it gates click placement in
        /// c1Chart_MouseUp, marker rebuilding in ChartData_DataChanged and both align methods.
        /// </summary>
        private bool bMarkersActive = false;
        /// <summary>
        /// Time positions of cursors T1 and T2 in data units; MeasureDataSetValue takes its sample
        /// lookups and its RMS, deviation and peak windows from these two values.
        /// </summary>
        private double dCursor1X = 0;
        private double dCursor2X = 0;
        /// <summary>
        /// Levels of S1 and S2 on the left Y axis, kept so ChartData_DataChanged can re-create
        /// those markers at the same height.
        /// </summary>
        private double dCursor1Y = 0;
        private double dCursor2Y = 0;
        /// <summary>
        /// Levels of S3 and S4 on the right Y2 axis, handled the same way as the left pair.
        /// </summary>
        private double dCursor3Y = 0;
        private double dCursor4Y = 0;
#endregion

#region Drag and Drop values
        // Drag and Drop values
        private Point ptDown = new Point(0, 0);
        /// <summary>
        /// Chart-client positions of the last left press in the plot area and of the last release
        /// there; equal points mean a click rather than a drag.
        /// </summary>
        private Point ptUp = new Point(0, 0);
        /// <summary>
        /// Set through DragAndDropActive; while true, a left press without Ctrl selects the series
        /// under the mouse.
        /// </summary>
        private bool bDragAndDropActive = false;

        /// <summary>
        /// Static, so one selected series is shared by every PlotView instance; a selection made in
        /// one view is what Cut, Copy and Ctrl-drag act on in any view.
        /// </summary>
        private static ChartDataSeries dsSelect;
#endregion

#region Mouseposition values
        // Mouseposition values
        /// <summary>
        /// Defines the scale of where the markers are placed when they are turned on
        /// </summary>
        private double dMarkerPosScale = 0.05;
#endregion

#region Events

        /// <summary>
        /// Called after the plot-view dirty status changed
        /// becomes set when the data inside of the view has changed
        /// </summary>
        public event PlotViewDelegate AfterDirtyStatusChanged;

        /// <summary>
        /// Called after the context menu was created
        /// </summary>
        public event EventHandler ContextMenuCreate;

        /// <summary>
        /// Called after cut, copy or past occours
        /// </summary>
        public event EventHandler CutCopyPasteChanged;

        #region Bit_StatusDefinition
        /// <summary>
        /// Called after the visual signal settings are requested
        /// </summary>
        public event EventHandler VisualSignalSettings;

        /// <summary>
        /// Called after the list of visual signal data is requested
        /// </summary>
        public event BitStatusChangedHandler BitStatusChanged;

        /// <summary>
        /// Called after the bit status information changed and needs to be shown
        /// </summary>
        public event BitStatusInformationHandler BitStatusInformationVisible;
        #endregion
#endregion

#region ContextMenu values
        // ContextMenu values
        private bool bContextMenuCutEnabled = false;
        /// <summary>
        /// Cut and copy flags, set only through DragAndDropActive; ContextMenuOnPopup also requires
        /// a selected series before it enables those items.
        /// </summary>
        private bool bContextMenuCopyEnabled = false;
        /// <summary>
        /// Determines if the visual signal paste is enabled
        /// </summary>
        private static bool bContextMenuPasteEnabled = false;

        /// <summary>
        /// Used to identify if the visual signal is the target to be dropped
        /// </summary>
        private bool bIsTarget = false;

        /// <summary>
        /// Value that indicates if the plot view has been changed since it was last saved
        /// </summary>
        private bool isDirty = false;

        /// <summary>
        /// Rebuilt on every CreateContextMenu call; ContextMenuOnPopup reads these fields to enable
        /// or disable the items.
        /// </summary>
        private MenuItem miCut;
        private MenuItem miCopy;
        private MenuItem miPaste;
        private MenuItem miVisualSignalSettings;
        private MenuItem miSaveImage;
#endregion

        /// <summary>
        /// If this is true the numeric signal values will be displayed as hex values
        /// </summary>
        private bool showHex = false;
        /// <summary>
        /// Value that indicates if the plot view has been changed since it 
        /// was last saved
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        private bool dirty {
            get {
                return isDirty;
            }
            // Raises AfterDirtyStatusChanged only when the stored value actually changes, so
            // setting true twice in a row raises it once.
            set {
                bool old = (isDirty != value);
                isDirty = value;
                if (old && AfterDirtyStatusChanged != null) {
                    AfterDirtyStatusChanged(this);
                }
            }
        }

        /// <summary>
        /// A public value that indicates if the plot view has been changed 
        /// since it was last saved
        /// </summary>
        public bool IsDirty {
            get {
                return dirty;
            }
        }

        /// <summary>
        /// Controls if signal values are shown as numeric or hex values
        /// </summary>
        [DefaultValue(false)]
        public bool ShowHex {
            get { return showHex; }
            // Only read when text is next built, by the tooltip and by MeasureDataSetValue;
            // setting it does not refresh the measurement table by itself.
            set {
                showHex = value;
            }
        }

        /// <summary> Enum that describes if the y axis should be aligned left or right </summary>
        public enum AxisAlignment {
            /// <summary> No alignment, vendor channel cannot be plotted </summary>
            None = 0,
            /// <summary> The yaxis is aligned on the left side </summary>
            Y1 = 1,
            /// <summary> The yaxis is aligned on the right side </summary>
            Y2 = 2
        }

        /// <summary>
        /// Holds the axis alignment of a channel
        /// </summary>
        private struct chalign {
            /// <summary>
            /// Compared with a channel's position in record.Channels by Repaint, and the axis that
            /// channel is drawn on.
            /// </summary>
            public int id;
            public AxisAlignment align;

            public chalign(int id, AxisAlignment align) {
                this.id = id;
                this.align = align;
            }

            /// <summary>
            /// Used by Repaint as the not-found value: id -1 matches no channel index, and None
            /// keeps the channel off both axes.
            /// </summary>
            public void Reset() {
                id = -1;
                align = AxisAlignment.None;
            }
        }

#region No usage, please
        /// <summary>
        /// Sets the drag and drop active
        /// </summary>
        public bool DragAndDropActive {
            get {
                return bDragAndDropActive;
            }
            // Turning drag-and-drop on disables the chart's own mouse interaction so left presses
            // can select series. Turning it off also clears the static paste flag, which affects
            // every PlotView.
            set {
                bDragAndDropActive = value;
                c1Chart1.Interaction.Enabled = !bDragAndDropActive;
                if (bDragAndDropActive) {
                    bContextMenuCutEnabled = true;
                    bContextMenuCopyEnabled = true;
                } else {
                    bContextMenuCutEnabled = false;
                    bContextMenuCopyEnabled = false;
                    bContextMenuPasteEnabled = false;
                }
            }
        }
#endregion

        #region Method disconnect Events
        /// <summary>
        /// Pairs an event source with the handler attached to it, so Close can detach that handler
        /// later through RemoveControlEvents.
        /// </summary>
        private struct EventDescriptor {
            public object Control;
            public System.Delegate Method;

            public EventDescriptor(object control, System.Delegate method) {
                Method = method;
                Control = control;
            }
        }

        /// <summary>
        /// Appended to wherever this control subscribes a handler; repeated subscriptions add
        /// repeated entries. Close walks it and then clears it.
        /// </summary>
        List<EventDescriptor> LocalEvents = new List<EventDescriptor>();

        /// <summary>
        /// Disconects all eventhandler from an object
        /// </summary>
        private void RemoveControlEvents(EventDescriptor dsc) {
            // Passes this view as caller; the static overload does the work.
            RemoveControlEvents(dsc.Control, dsc.Method, this);
        }

        /// <summary>
        /// Disconects all eventhandler from an object
        /// </summary>
        internal static void RemoveControlEvents(object obj, System.Delegate method, object caller) {
            // Finds, for each instance event of obj, the field holding its delegate by walking
            // obj's type and its base types, then detaches every invocation-list entry whose
            // MethodInfo equals method.Method. Matching is on the method alone, so handlers of
            // that method bound to any target instance are removed. Every exception from
            // reflection or removal is swallowed, so an event whose backing field cannot be found
            // stays attached without any notice.
            try {
                Type scanType = obj.GetType();
                foreach(EventInfo ei in obj.GetType().GetEvents(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance)) {
                    scanType = obj.GetType();
                    FieldInfo fi = null;
                    while(true) {
                        // First try: a field with exactly the event's name, which is how a
                        // field-like event's backing field is named.
                        fi = scanType.GetField(ei.Name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                        if(fi == null) {
                            // Fallback scan of the current type's fields: a field named like the
                            // event or "Event" plus the event name, a field named after the
                            // handler method's declaring type, or a field whose type is the
                            // event's handler type. The first field in reflection order that
                            // passes any of these tests is used.
                            foreach(FieldInfo tfi in scanType.GetFields(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance)) {
                                try { if(tfi.Name.Equals(ei.Name) || tfi.Name.Equals("Event" + ei.Name)) { fi = tfi; break; } } catch (Exception) { }
                                try { if(method.Method.DeclaringType.Name.Equals(tfi.Name)) { fi = tfi; break; } } catch (Exception) { }
                                try { if(ei.EventHandlerType == tfi.FieldType) { fi = tfi; break; } } catch (Exception) { }
                            }
                        }
                        // Climbs one base type per pass. Once the hierarchy is exhausted without a
                        // field, the scan moves on to the next event.
                        scanType = scanType.BaseType;
                        if(scanType == null && fi == null) break;
                        if(fi != null) break;
                    }
                    if(fi == null) continue;
                    // Reads the delegate stored in the field; a field that is null or holds no
                    // Delegate leaves that event untouched.
                    object obj_old = fi.GetValue(obj);
                    System.Delegate dg = null;
                    if(obj_old != null) dg = obj_old as System.Delegate;
                    if(dg != null) {
                        // GetInvocationList returns an array, so removing handlers inside the loop
                        // does not disturb the iteration.
                        foreach(System.Delegate dlg in dg.GetInvocationList()) {
                            if(dlg.Method == method.Method) { try { ei.RemoveEventHandler(obj, dlg); } catch (Exception) { } }
                        }
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Closes a PlotView by removing all eventhandlers and performs a Dispose
        /// </summary>
        public void Close() {
            // The disconnected flag makes Close run once; later calls do nothing.
            if(disconnected == false) {
                // Handlers are detached first, while the chart objects they hang on still exist.
                foreach(EventDescriptor dsc in LocalEvents) {
                    RemoveControlEvents(dsc);
                }
                LocalEvents.Clear();

                // Both chart groups are emptied before disposal; record and seriesList are left as
                // they are.
                c1Chart1.ChartGroups[0].ChartData.SeriesList.Clear();
                c1Chart1.ChartGroups[1].ChartData.SeriesList.Clear();
                Dispose(true);
                Visible = false;
                disconnected = true;
            }
        }
#endregion

        /// <summary>
        /// Holds the definement of the series list
        /// </summary>
        ArrayList axisAlign = new ArrayList();

        /// <summary>
        /// Holds all plotted series
        /// </summary>
        ArrayList seriesList = new ArrayList();

        /// <summary>
        /// Debug
        /// </summary>
        private bool disconnected = false;

        /// <summary>
        /// Debug
        /// </summary>
        private DigitalScopeRecord record;

        /// <summary>
        /// Returns the record that is active
        /// </summary>
        public DigitalScopeRecord RecordGet() {
            return record;
        }

        /// <summary>
        /// Parameterless constructor; the view shows nothing until SetPlot or SetPlot_New is given
        /// a record.
        /// </summary>
        public PlotView() {
            InitializeComponent();

            // For D&D
            AllowDrop = true;

            // Palette size, 20 for the array above; Repaint clamps channel ids to it and paste
            // uses it to walk its used-colour table.
            iPlotColorArraySize = PlotColors.Length;

            return;
        }

        /// <summary>
        /// Runs the parameterless constructor first, then draws the record through SetPlot, which
        /// also applies the stored header, footer and legend settings.
        /// </summary>
        public PlotView(DigitalScopeRecord record) : this() {
            // Call the style init method
            SetPlot(record);

            // For D&D
            AllowDrop = true;

            iPlotColorArraySize = PlotColors.Length;

            return;
        }

        /// <summary>
        /// Defines the alignment of the Y axis for the selected channel
        /// </summary>
        /// <param name="ChannelId">Id of the channel</param>
        /// <param name="Alignment">Aligment of the Y axis</param>
        public void SetAxisAlignment(int ChannelId, AxisAlignment Alignment) {
            // Appends without checking for an existing entry with the same id; Repaint uses the
            // first entry whose id matches, so a later call for an id already present does not
            // change the drawing.
            chalign align = new chalign(ChannelId, Alignment);
            axisAlign.Add(align);
        }

        /// <summary>
        /// Adds a vendor channel
        /// </summary>
        /// <param name="newSeriesList"></param>
        /// <param name="Id"></param>
        /// <param name="SubId"></param>
        /// <param name="Name"></param>
        /// <param name="Unit"></param>
        /// <param name="ValueType"></param>
        /// <param name="Introduction"></param>
        /// <param name="Type"></param>
        public void AddSeriesList(ChartDataSeries newSeriesList, int Id, int SubId, string Name, string Unit, string ValueType, string Introduction, string Type) {
            // Appends a channel to record.Channels for a series added to the chart. Its Id is the
            // current channel count, raised above every existing id, so it equals its index only
            // as long as earlier ids match their indexes.
            Channel_type channel = new Channel_type();
            channel.Signal = new Signal_type();
            channel.Id = record.Channels.Length;
            foreach(Channel_type c in record.Channels) if(c.Id >= channel.Id) channel.Id = c.Id + 1;
            channel.On = true;
            List<Sample_type> Samples = new List<Sample_type>();

            // A series without a Tag is new, for example one just pasted; its signal description
            // comes from the parameters and its samples from the series' own X and Y arrays.
            if(newSeriesList.Tag == null) {
                bool RightAxis = false;
                // The side is read from the chart: a series found in group 0 is left-axis, and any
                // other series, including one in no group yet, is marked RightAxis.
                // PasteSeriesObject adds the series to its group before calling, so this test sees
                // the right side.
                if(c1Chart1.ChartGroups.Group0.ChartData.SeriesList.IndexOf(newSeriesList) != -1) RightAxis = false;
                else RightAxis = true;
                channel.RightAxis = RightAxis;
                channel.Signal.Id = Id;
                channel.Signal.SubId = SubId;
                channel.Signal.Name = Name;
                channel.Signal.Unit = Unit;
                // Enum.Parse throws ArgumentException when the text names no member, and the
                // channel is then not added to the record.
                channel.Signal.ValueType = (SignalValueType_Type) Enum.Parse(typeof(SignalValueType_Type), ValueType);
                channel.Signal.Introduction = Introduction;
                channel.Signal.Type = (SignalType_Type) Enum.Parse(typeof(SignalType_Type), Type);

                // Each point becomes one sample, X as time stamp and Y as value; the casts expect
                // the series to hold doubles.
                int sampleCount = newSeriesList.X.Length;
                for(int i = 0; i < sampleCount; i++) {
                    Sample_type sample = new Sample_type();
                    sample.TimeStamp = (double) newSeriesList.X[i];
                    sample.Value = (double) newSeriesList.Y[i];
                    Samples.Add(sample);
                }

                SetStyle(newSeriesList);

            } else {
                // A tagged series belongs to another channel; its signal description and samples
                // are copied field by field into new objects rather than shared.
                Channel_type srcChannel = newSeriesList.Tag as Channel_type;
                channel.RightAxis = srcChannel.RightAxis;
                channel.Signal.Id = srcChannel.Signal.Id;
                channel.Signal.SubId = srcChannel.Signal.SubId;
                channel.Signal.Name = srcChannel.Signal.Name;
                channel.Signal.Unit = srcChannel.Signal.Unit;
                channel.Signal.ValueType = srcChannel.Signal.ValueType;
                channel.Signal.Introduction = srcChannel.Signal.Introduction;
                channel.Signal.Type = srcChannel.Signal.Type;

                foreach(Sample_type sample in srcChannel.Sample) {
                    Sample_type nsample = new Sample_type();
                    nsample.TimeStamp = sample.TimeStamp;
                    nsample.Value = sample.Value;
                    Samples.Add(nsample);
                }
            }

            channel.Sample = Samples.ToArray();

            
            // The series now points at the new channel, so lookups that compare series.Tag with
            // entries of record.Channels find it.
            newSeriesList.Tag = channel;

            // Set the associated settings in the records header
            List<Channel_type> newChannels = new List<Channel_type>(record.Channels);
            // record.Channels is an array, so it is rebuilt with the new channel at the end.
            newChannels.Add(channel);
            record.Channels = newChannels.ToArray();

            return;
        }

        /// <summary>
        /// Draws all channels from DigitalScopeRecord
        /// </summary>
        /// <param name="record"></param>
        public void SetPlot_New(DigitalScopeRecord record) {
            // Same drawing path as SetPlot, but it keeps the current header, footer and legend
            // visibility and also sets the X axis title.
            this.record = record;

            // Call the style init method
            SetStyle(c1Chart1);

            // An empty description shows the record's path as title; a non-empty one is stored
            // back into the record with each ':' replaced by '_' before it is shown, so "Run:1"
            // becomes "Run_1" in the record itself.
            if(record.Header.Description.Length == 0) {
                c1Chart1.Header.Text = record.Header.Path;
            }
            else {
                record.Header.Description = record.Header.Description.Replace(':', '_');
                c1Chart1.Header.Text = record.Header.Description; 
            }

            // Set the footer of the plot
            c1Chart1.Footer.Text = record.Header.Originator + " " + record.Header.Time.ToString();

            // Clear all existing graphical series
            c1Chart1.ChartGroups[0].ChartData.SeriesList.Clear();
            // Both groups are emptied here because Repaint only adds series and never clears the
            // chart groups itself.
            c1Chart1.ChartGroups[1].ChartData.SeriesList.Clear();

            // Setup align settings
            axisAlign.Clear();
            if(record.Channels.Length != 0) {
                for(int i = 0; i < record.Channels.Length; i++) {
                    // axisAlign is rebuilt so entry i belongs to record.Channels[i]; Repaint looks
                    // it up by that index.
                    SetAxisAlignment(i, record.Channels[i].RightAxis ? AxisAlignment.Y2 : AxisAlignment.Y1);
                }
            }

            // Adapt logarithmic axis
            c1Chart1.ChartArea.AxisX.IsLogarithmic = record.AdditonalInfo.XLogarithmic;
            c1Chart1.ChartArea.AxisY.IsLogarithmic = record.AdditonalInfo.YLogarithmic;

            // Finally draw the vendor channel information
            Repaint();

            // Adapt the line thickness of the plots
            foreach(Channel_type channel in record.Channels) {
                // Series are matched to channels by reference through their Tag.
                foreach(ChartDataSeries series in seriesList) {
                    if(((Channel_type) series.Tag) == channel) {
                            series.LineStyle.Thickness = channel.Thickness;
                        break;
                    }
                }
            }
                                                            
            // Each call subscribes ChartData_DataChanged to both groups again and logs each
            // subscription, so Close detaches all of them together.
            c1Chart1.ChartGroups.Group0.ChartData.DataChanged += new ChartDataEventHandler(ChartData_DataChanged);
            LocalEvents.Add(new EventDescriptor(c1Chart1.ChartGroups.Group0.ChartData, new ChartDataEventHandler(ChartData_DataChanged)));
            c1Chart1.ChartGroups.Group1.ChartData.DataChanged += new ChartDataEventHandler(ChartData_DataChanged);
            LocalEvents.Add(new EventDescriptor(c1Chart1.ChartGroups.Group1.ChartData, new ChartDataEventHandler(ChartData_DataChanged)));

            // An empty XAxisLabel falls back to the resource time label.
            if(record.AdditonalInfo.XAxisLabel != "") SetXAxisText(record.AdditonalInfo.XAxisLabel);
            else SetXAxisText(Resource1.Label_Time);

            // Replaces the control's ContextMenu with a freshly built one on every call.
            CreateContextMenu();

            return;
        }

        /// <summary>
        /// Builds 42 points of sin(x + phasor) with x from 0 to 4π in steps of 4π/41, so the last
        /// point lands exactly on 4π, two full periods.
        /// </summary>
        private PointF[] makeSineCurveData(float phasor) {
            double pi = Math.PI;
            PointF[] listOfPoints = (PointF[]) Array.CreateInstance(typeof(PointF), 42);
            // Set up Angles on x-axis
            double Angles = 4 * pi / 41.0;
            for(int angle = 0; angle < 42; angle++) {

                // set angle on x-axis
                double AngleX = angle * Angles;

                listOfPoints[angle].X = (float) AngleX;
                listOfPoints[angle].Y = (float) Math.Sin(AngleX + phasor);
            }

            return listOfPoints;
        }

        /// <summary>
        /// Draws all channels from DigitalScopeRecord
        /// </summary>
        /// <param name="record"></param>
        public void SetPlot(DigitalScopeRecord record) {
            // Stored settings decide header, footer and legend visibility; the legend style values
            // passed here are overwritten again by Repaint, which reads the same settings for each
            // channel.
            Vendor.DriveServiceTool.DigitalScope.Properties.Settings settings = new Vendor.DriveServiceTool.DigitalScope.Properties.Settings();
            ShowHeaderFooterLegend(settings.Legend_ShowGeneral);
            ShowLegendStyle(settings.Legend_ShowDetail, settings.Legend_ShowAbbreviation);

            this.record = record;

            // Call the style init method
            SetStyle(c1Chart1);

            if(record.Header.Description.Length == 0) {
                c1Chart1.Header.Text = record.Header.Path;
            } else {
                // As in SetPlot_New, the ':' replacement is written back into
                // record.Header.Description.
                record.Header.Description = record.Header.Description.Replace(':', '_');
                c1Chart1.Header.Text = record.Header.Description; 
            }

            // Clear all existing graphical series
            c1Chart1.ChartGroups[0].ChartData.SeriesList.Clear();
            c1Chart1.ChartGroups[1].ChartData.SeriesList.Clear();

            // Set the footer of the plot
            c1Chart1.Footer.Text = record.Header.Originator + " " + record.Header.Time.ToString();

            // Setup align settings
            axisAlign.Clear();
            // One alignment entry per channel index, Y2 for RightAxis channels and Y1 otherwise.
            for(int i = 0; i < record.Channels.Length; i++) {
                SetAxisAlignment(i, record.Channels[i].RightAxis ? AxisAlignment.Y2 : AxisAlignment.Y1);
            }

            // Adapt logarithmic axis
            c1Chart1.ChartArea.AxisX.IsLogarithmic = record.AdditonalInfo.XLogarithmic;
            c1Chart1.ChartArea.AxisY.IsLogarithmic = record.AdditonalInfo.YLogarithmic;

            // Finally draw the vendor channel information
            Repaint();

            // Adapt the line thickness of the plots
            foreach(Channel_type channel in record.Channels) {
                foreach(ChartDataSeries series in seriesList) {
                    if(((Channel_type) series.Tag) == channel) {
                        series.LineStyle.Thickness = channel.Thickness;
                        break;
                    }
                }
            }

            // Like SetPlot_New, every call adds another DataChanged subscription per group and
            // logs it for Close.
            c1Chart1.ChartGroups.Group0.ChartData.DataChanged += new ChartDataEventHandler(ChartData_DataChanged);
            LocalEvents.Add(new EventDescriptor(c1Chart1.ChartGroups.Group0.ChartData, new ChartDataEventHandler(ChartData_DataChanged)));
            c1Chart1.ChartGroups.Group1.ChartData.DataChanged += new ChartDataEventHandler(ChartData_DataChanged);
            LocalEvents.Add(new EventDescriptor(c1Chart1.ChartGroups.Group1.ChartData, new ChartDataEventHandler(ChartData_DataChanged)));

            // Unlike SetPlot_New, the X axis title is left as it is.
            CreateContextMenu();

            return;
        }

        /// <summary>
        /// Clears the list of plotted series
        /// </summary>
        public void RemovePlot() {
            // Only forgets the series objects; the chart groups and record.Channels keep theirs,
            // so later lookups through seriesList (row colours, bit status panels, row visibility
            // toggles) no longer find them.
            if(seriesList.Count > 0) {
                seriesList.Clear();
            }
        }

        /// <summary>
        /// Creates the context menu that holds items to paste and copy
        /// </summary>
        private void CreateContextMenu() {
            // Each item's Click handler is logged in LocalEvents for Close. ContextMenuCreate is
            // raised with the menu as sender, so subscribers can add their own items.
            try {             
                ContextMenu = new ContextMenu();

                miCut = new MenuItem(Vendor.DriveServiceTool.DigitalScope.Properties.Resources.ContextMenu_Cut);
                miCut.Click += new EventHandler(MenuContextOnCut);
                LocalEvents.Add(new EventDescriptor(miCut, new EventHandler(MenuContextOnCut)));
                ContextMenu.MenuItems.Add(miCut);

                miCopy = new MenuItem(Vendor.DriveServiceTool.DigitalScope.Properties.Resources.ContextMenu_Copy);
                miCopy.Click += new EventHandler(MenuContextOnCopy);
                LocalEvents.Add(new EventDescriptor(miCopy, new EventHandler(MenuContextOnCopy)));
                ContextMenu.MenuItems.Add(miCopy);

                miPaste = new MenuItem(Vendor.DriveServiceTool.DigitalScope.Properties.Resources.ContextMenu_Paste);
                miPaste.Click += new EventHandler(MenuContextOnPaste);
                LocalEvents.Add(new EventDescriptor(miPaste, new EventHandler(MenuContextOnPaste)));
                ContextMenu.MenuItems.Add(miPaste);

                miVisualSignalSettings = new MenuItem(Vendor.DriveServiceTool.DigitalScope.Properties.Resources.ContextMenu_VisualSignalSettings);
                miVisualSignalSettings.Click += new EventHandler(MenuContextOnVisualSignalSettings);
                LocalEvents.Add(new EventDescriptor(miVisualSignalSettings, new EventHandler(MenuContextOnVisualSignalSettings)));
                ContextMenu.MenuItems.Add(miVisualSignalSettings);

                miSaveImage = new MenuItem(Vendor.DriveServiceTool.DigitalScope.Properties.Resources.ContextMenu_SaveImage);
                miSaveImage.Click += new EventHandler(MenuContextOnSaveImage);
                LocalEvents.Add(new EventDescriptor(miSaveImage, new EventHandler(MenuContextOnSaveImage)));
                ContextMenu.MenuItems.Add(miSaveImage);

                ContextMenu.Popup += new EventHandler(ContextMenuOnPopup);
                LocalEvents.Add(new EventDescriptor(ContextMenu, new EventHandler(ContextMenuOnPopup)));

                if(ContextMenuCreate != null) {
                    ContextMenuCreate(ContextMenu, new EventArgs());
                }
            }
            catch(Exception exc) {
                // A failure while building is shown through the application's exception display,
                // and the menu keeps the items added so far.
                BService.Instance.ShowException(exc, this);
            }
        }

        /// <summary>
        /// Call before contextmenu-popup
        /// </summary>
        private void ContextMenuOnPopup(Object obj, EventArgs ea) {
            // Cut and Copy need both the flag from DragAndDropActive and a selection in the static
            // dsSelect; Paste only needs the static flag set by CopySeriesObject.
            try {
                miCut.Enabled = bContextMenuCutEnabled && (dsSelect != null);
                miCopy.Enabled = bContextMenuCopyEnabled && (dsSelect != null);
                miPaste.Enabled = bContextMenuPasteEnabled;
            }
            catch(Exception exc) {
                BService.Instance.ShowException(exc, this);
            }
        }
        /// <summary>
        /// Raised when a marker label is dragged. Positions are read back by label text only when
        /// an axis holds exactly two labels, the pair activateMarker creates; the measurement table
        /// is then recomputed.
        /// </summary>
        private void ValueLabelChangedHandler(Object sender, EventArgs e) {
            try {
                Axis xAxis = c1Chart1.ChartArea.AxisX;
                Axis yAxis = c1Chart1.ChartArea.AxisY;
                Axis y2Axis = c1Chart1.ChartArea.AxisY2;

                ValueLabelsCollection XVLC = c1Chart1.ChartArea.AxisX.ValueLabels;
                ValueLabelsCollection YVLC = c1Chart1.ChartArea.AxisY.ValueLabels;
                ValueLabelsCollection Y2VLC = c1Chart1.ChartArea.AxisY2.ValueLabels;               

                int XLength = xAxis.ValueLabels.Count;
                int YLength = yAxis.ValueLabels.Count;
                int Y2Length = y2Axis.ValueLabels.Count;

                if(XLength == 2) {
                    dCursor1X = XVLC["T1"].NumericValue;
                    dCursor2X = XVLC["T2"].NumericValue;
                }

                if(YLength == 2) {
                    dCursor1Y = YVLC["S1"].NumericValue;
                    dCursor2Y = YVLC["S2"].NumericValue;
                }

                if(Y2Length == 2) {
                    dCursor3Y = Y2VLC["S3"].NumericValue;
                    dCursor4Y = Y2VLC["S4"].NumericValue;
                }

                MeasureDataSetValue();
            }
            catch(Exception exc) {
                BService.Instance.ShowException(exc, this);
            }
        }
        /// <summary>
        /// Uses the current cursor position converted to chart-client coordinates rather than
        /// e.Location, and reacts only to left presses inside the plot area.
        /// </summary>
        private void c1Chart_MouseDown(object sender, MouseEventArgs e) {
            try {
                Point clientPoint = Control.MousePosition;
                clientPoint = c1Chart1.PointToClient(clientPoint);
                ChartRegionEnum region = c1Chart1.ChartRegionFromCoord(clientPoint.X, clientPoint.Y);

                if(region == ChartRegionEnum.PlotArea && e.Button == MouseButtons.Left) {
                    ptDown = clientPoint;
                    // Ctrl plus a left press on a selected series copies it to the clipboard and
                    // starts a copy drag with that data. bIsTarget is set for the drag so this
                    // view's own OnDragDrop ignores the drop; DoDragDrop blocks until the drag
                    // ends, after which the highlight and selection are dropped and the flag
                    // cleared.
                    if(Control.ModifierKeys == System.Windows.Forms.Keys.Control) {
                        if(dsSelect != null) {
                            bIsTarget = true;
                            CopySeriesObject();

                            IDataObject data = Clipboard.GetDataObject();
                            if(data.GetDataPresent(CutCopyPaste.Format.Name)) {
                                DoDragDrop(data, DragDropEffects.Copy);
                            }
                            ResetLineThickness(dsSelect);
                            dsSelect = null;
                            bIsTarget = false;
                        }
                    } else if(bDragAndDropActive) {
                        // Without Ctrl and with drag-and-drop mode on, the press picks the series
                        // under the mouse.
                        SelectDataSeries(ptDown);
                    }
                }
                // Raises this control's MouseDown for its subscribers with the arguments of the
                // chart's event.
                base.OnMouseDown(e);
            }
            catch(Exception exc) {
                BService.Instance.ShowException(exc, this);
            }
        }
        /// <summary>
        /// A release at exactly the press position counts as a click and, with markers on, places a
        /// cursor; any other release in the plot area is forwarded as this control's MouseUp. Right
        /// releases qualify as well, but ptDown is only set by left presses, so a right click
        /// counts only when it lands on the last left-press point.
        /// </summary>
        private void c1Chart_MouseUp(object sender, MouseEventArgs e) {
            try {
                Point clientPoint = Control.MousePosition;
                clientPoint = c1Chart1.PointToClient(clientPoint);
                ChartRegionEnum region = c1Chart1.ChartRegionFromCoord(clientPoint.X, clientPoint.Y);

                if(region == ChartRegionEnum.PlotArea) {
                    if(e.Button == MouseButtons.Left || e.Button == MouseButtons.Right) {
                        ptUp = clientPoint;
                        if(ptUp == ptDown) {
                            if(bMarkersActive) {
                                SetCursorPos(ptUp);
                            }
                        } else {
                            base.OnMouseUp(e);
                        }
                    }
                }
            }
            catch(Exception exc) {
                BService.Instance.ShowException(exc, this);
            }
        }
        protected override void OnDragOver(DragEventArgs dea) {
            try {
                if(dea.Data.GetDataPresent(typeof(CutCopyPaste))) {
                    if((dea.AllowedEffect & DragDropEffects.Copy) != 0) {
                        // The copy effect is shown only for CutCopyPaste data, when the source
                        // allows copying and the Ctrl bit (8) of KeyState is set; otherwise the
                        // effect is left as it was.
                        if((dea.KeyState & 8) != 0) {
                            dea.Effect = DragDropEffects.Copy;
                        }
                    }
                }
            }
            catch(Exception exc) {
                BService.Instance.ShowException(exc, this);
            }
        }
        protected override void OnDragDrop(DragEventArgs dea) {
            try {
                if(!bIsTarget) {
                    // we are the target and handle the data in the container
                    if(dea.Data.GetDataPresent(typeof(CutCopyPaste))) {
                        // A dropped series is pasted without rescaling the axes, unlike the Paste
                        // menu item.
                        PasteSeriesObject();
                    }
                } else {
                    // we are both target and source which mean it is wronly dragged back to itself
                    bIsTarget = false;
                }
            }
            catch(Exception exc) {
                BService.Instance.ShowException(exc, this);
            }
        }
        /// <summary>
        /// Re-creates S1 and S2 at 5% and 95% of the current left axis range. All Y and Y2 labels
        /// are removed first, so S3 and S4 disappear as well. Nothing happens without left-axis
        /// series or with markers off. Example: Y from -10 to 10 puts S1 at -9 and S2 at 9.
        /// </summary>
        public void alignMarkerLeft() {
            int LenSeries_0 = c1Chart1.ChartGroups.Group0.ChartData.SeriesList.Count;
            int LenSeries_1 = c1Chart1.ChartGroups.Group1.ChartData.SeriesList.Count;

            if(LenSeries_0 != 0 && bMarkersActive) {
                Axis yAxis = c1Chart1.ChartArea.AxisY;
                Axis y2Axis = c1Chart1.ChartArea.AxisY2;

                int YLength = yAxis.ValueLabels.Count;
                // Calling RemoveAt(0) Count times empties the collection; the count is taken
                // before the loop because the collection shrinks during it.
                for(int i = 0; i < YLength; i++) {
                    yAxis.ValueLabels.RemoveAt(0);
                }

                int Y2Length = y2Axis.ValueLabels.Count;
                for(int i = 0; i < Y2Length; i++) {
                    y2Axis.ValueLabels.RemoveAt(0);
                }

                dCursor1Y = yAxis.Min + (yAxis.Max - yAxis.Min) * dMarkerPosScale;
                dCursor2Y = yAxis.Max - (yAxis.Max - yAxis.Min) * dMarkerPosScale;
                createMarker(yAxis, "S1", dCursor1Y);
                createMarker(yAxis, "S2", dCursor2Y);

                MeasureDataSetValue();
            }

            return;
        }

        /// <summary>
        /// Mirror of alignMarkerLeft for S3 and S4 on the right axis; it also removes the left axis
        /// labels S1 and S2.
        /// </summary>
        public void alignMarkerRight() {
            int LenSeries_0 = c1Chart1.ChartGroups.Group0.ChartData.SeriesList.Count;
            int LenSeries_1 = c1Chart1.ChartGroups.Group1.ChartData.SeriesList.Count;

            if(LenSeries_1 != 0 && bMarkersActive) {

                Axis yAxis = c1Chart1.ChartArea.AxisY;
                Axis y2Axis = c1Chart1.ChartArea.AxisY2;

                int Y2Length = y2Axis.ValueLabels.Count;
                for(int i = 0; i < Y2Length; i++) {
                    y2Axis.ValueLabels.RemoveAt(0);
                }

                int YLength = yAxis.ValueLabels.Count;
                for(int i = 0; i < YLength; i++) {
                    yAxis.ValueLabels.RemoveAt(0);
                }

                dCursor3Y = y2Axis.Min + (y2Axis.Max - y2Axis.Min) * dMarkerPosScale;
                dCursor4Y = y2Axis.Max - (y2Axis.Max - y2Axis.Min) * dMarkerPosScale;
                createMarker(y2Axis, "S3", dCursor3Y);
                createMarker(y2Axis, "S4", dCursor4Y);

                MeasureDataSetValue();
            }

            return;
        }
        /// <summary>
        /// Picks the series under point p. A group's line widths are reset to 1 only when that
        /// group reports a hit at p. Group 0 is tried first; a hit there whose serie_j value is at
        /// most 3 marks a find and keeps group 1 from being tried. The chosen series is drawn 2
        /// wide and stored in the static dsSelect, which stays null when nothing qualifies.
        /// </summary>
        private void SelectDataSeries(Point p) {
            int serie_i = -1, serie_j = -1;
            bool serieFounded = false;

            // Reset the y series lines
            if(c1Chart1.ChartGroups[0].CoordToSeriesIndex(p.X, p.Y, PlotElementEnum.Series, ref serie_i, ref serie_j)) {
                foreach(ChartDataSeries s in c1Chart1.ChartGroups[0].ChartData.SeriesList) {
                    s.LineStyle.Thickness = 1;
                }
            }

            // Reset the right axis lines
            if(c1Chart1.ChartGroups[1].CoordToSeriesIndex(p.X, p.Y, PlotElementEnum.Series, ref serie_i, ref serie_j)) {
                foreach(ChartDataSeries s in c1Chart1.ChartGroups[1].ChartData.SeriesList) {
                    s.LineStyle.Thickness = 1;
                }
            }

            dsSelect = null;

            // Now set the thickness to 2 for the selected series
            if(c1Chart1.ChartGroups[0].CoordToSeriesIndex(p.X, p.Y, PlotElementEnum.Series, ref serie_i, ref serie_j)) {
                if(serie_j <= 3) {
                    if(serie_i != -1) {
                        (dsSelect = c1Chart1.ChartGroups[0].ChartData[serie_i]).LineStyle.Thickness = 2;
                    }
                    serieFounded = true;
                }
            }

            // Group 1 is only searched when group 0 gave no qualifying hit.
            if(serieFounded == false)
            if(c1Chart1.ChartGroups[1].CoordToSeriesIndex(p.X, p.Y, PlotElementEnum.Series, ref serie_i, ref serie_j)) {
                if(serie_j <= 3) {
                    if(serie_i != -1) {
                        (dsSelect = c1Chart1.ChartGroups[1].ChartData[serie_i]).LineStyle.Thickness = 2;
                    }
                }
            }

            return;
        }

        /// <summary>
        /// Undoes the width-2 selection highlight.
        /// </summary>
        private void ResetLineThickness(ChartDataSeries ds) {
            ds.LineStyle.Thickness = 1;
            return;
        }

        /// <summary>
        /// Legend entry whose text c1Chart1_DrawLegendEntry draws in selectionColor; -1 matches no
        /// series.
        /// </summary>
        private int selectedIndex = -1;
        private Color selectionColor = Color.Red;

        /// <summary>
        /// Compares the series' position within its own group to selectedIndex, so the same index
        /// highlights one entry in each group.
        /// </summary>
        private void c1Chart1_DrawLegendEntry(object sender, DrawLegendEntryEventArgs e) {
            ChartDataSeries series = (ChartDataSeries) e.Entry;
            if (series != null)
            if (series.Group.ChartData.SeriesList.IndexOf(series) == selectedIndex)
                e.TextColor = selectionColor;
        }

        /// <summary>
        /// Builds tooltip text only for data series hovered while the tooltip is set to series
        /// elements; header, footer, X axis and left Y axis are passed over.
        /// </summary>
        private void c1Chart1_ShowTooltip(object sender, ShowTooltipEventArgs e) {
            // Check if some special spots are accesed as gridlines or markers on plot data series
            if(!sender.Equals(c1Chart1.Header)) {
                if(!sender.Equals(c1Chart1.Footer)) {
                    if(!sender.Equals(c1Chart1.ChartArea.AxisX)) {
                        if(!sender.Equals(c1Chart1.ChartArea.AxisY)) {
                            // Check if mouse is moving over a graphical series plot element and show the corresponding tooltip text
                            if(sender is ChartDataSeries) {
                                if(c1Chart1.ToolTip.PlotElement == PlotElementEnum.Series) {
                                    ChartDataSeries ds = (ChartDataSeries) sender;
                                    
                                    // Mouse position converted to chart-client pixels, then to
                                    // data units of the group holding the hovered series; a series
                                    // not in group 0 is treated as group 1.
                                    Point mPos = Control.MousePosition;
                                    mPos = c1Chart1.PointToClient(mPos);

                                    double plotx, ploty;
                                    plotx = ploty = 0;

                                    ChartGroup grp;
                                    if(c1Chart1.ChartGroups.Group0.ChartData.SeriesList.IndexOf(ds) != -1) grp = c1Chart1.ChartGroups.Group0;
                                    else grp = c1Chart1.ChartGroups.Group1;

                                    if(grp.CoordToDataCoord(mPos.X, mPos.Y, ref plotx, ref ploty)) {
                                        // Snaps to the sample at or left of the mouse, matching
                                        // the step drawing: the sample i with X[i] <= x < X[i+1]
                                        // supplies both coordinates. Before the first or past the
                                        // last sample the raw mouse coordinates stay. Example: X =
                                        // 0, 1, 2 and mouse at 1.4 give x 1 and the Y of sample 1.
                                        for(int i = 0; i < (ds.PointData.Length - 1); i++) {

                                            double _y0 = (double) ds.Y[i];

                                            double _x0 = (double) ds.X[i];
                                            double _x1 = (double) ds.X[i + 1];

                                            // The tooltip text should bounce to the plot point left of the mouse
                                            if(((plotx >= _x0) && (plotx < _x1))) {
                                                plotx = _x0;
                                                ploty = _y0;
                                            }
                                        }

                                        // Both coordinates are rounded to 8 decimal places before
                                        // formatting.
                                        plotx = Math.Round(plotx, 8);
                                        ploty = Math.Round(ploty, 8);

                                        string _sign = (ploty < 0) ? "-" : " ";

                                        string str;
                                        // Hex form shows a sign character and the floor of the
                                        // absolute Y value in hex; Y -26.7 at x 1.5 reads "Label =
                                        // -0x1A at 1.5 s".
                                        if(ShowHex == true) {
                                            str = string.Format("{0} = {1}0x{2:X} at {3} s",
                                                ds.Label, _sign, Convert.ToInt64(Math.Floor(Math.Abs(ploty))), plotx);
                                        } else {
                                            string _unit = "";
                                            string _xUnit = "";
                                            // The X unit is the text between the first '[' and the
                                            // following ']' of the X axis title; without '[' it
                                            // stays empty.
                                            if(c1Chart1.ChartArea.AxisX.Text.Contains("[")) {
                                                _xUnit = " [" + c1Chart1.ChartArea.AxisX.Text.Split('[')[1].Split(']')[0] + "]";
                                            }

                                            string _ySignal = ds.Label;
                                            // A label such as "Speed [rpm] " is split into the
                                            // text before '[' and the unit inside the brackets,
                                            // giving "Speed  = (1200 [rpm] : 0.5 [s])" for Y 1200
                                            // at x 0.5 with X title "Time [s]".
                                            if(ds.Label.Contains("[")) {
                                                try {
                                                    _unit = ds.Label.Split('[')[1].Split(']')[0];
                                                    _ySignal = ds.Label.Split('[')[0];
                                                } catch(Exception) { }
                                            }

                                            str = string.Format("{0} = ({1} [{2}] : {3}{4})",
                                                _ySignal, ploty, _unit, plotx, _xUnit);
                                        }

                                        e.TooltipText = str;
                                    } else e.TooltipText = "";
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Prints the plot
        /// </summary>
        /// <param name="prn"></param>
        /// <param name="page"></param>
        public void Print(bool bDialogUsage, ref PrinterSettings prn, ref PageSettings page) {
            // Prints the chart scaled to fit the page over a rectangle the size of the chart with
            // the given page settings; bDialogUsage goes to the chart's PrintDialogUsage.
            c1Chart1.PrintDialogUsage = bDialogUsage;
            if(prn == null || page == null) {
                prn = new PrinterSettings();
            }
            c1Chart1.PrintChart(PrintScaleEnum.FitPage, new Rectangle(new Point(0, 0), c1Chart1.Size), page);
        }
        public Image Print_New() {
            // Returns the chart rendered as an image, the same call the Save Image menu item uses.
            return c1Chart1.GetImage();
       }
        /// <summary>
        /// With markers on, any data change in either group removes the S labels and re-creates
        /// them at their stored levels; an axis that had no labels gets none. The T labels on the X
        /// axis are not touched.
        /// </summary>
        private void ChartData_DataChanged(object sender, ChartDataEventArgs e) {
            try {
                int LenSeries_1 = c1Chart1.ChartGroups.Group0.ChartData.SeriesList.Count;
                int LenSeries_2 = c1Chart1.ChartGroups.Group1.ChartData.SeriesList.Count;

                if(bMarkersActive) {
                    Axis yAxis = c1Chart1.ChartArea.AxisY;
                    Axis y2Axis = c1Chart1.ChartArea.AxisY2;

                    int YLength = yAxis.ValueLabels.Count;
                    int Y2Length = y2Axis.ValueLabels.Count;

                    for(int i = 0; i < YLength; i++) {
                        yAxis.ValueLabels.RemoveAt(0);
                    }

                    for(int i = 0; i < Y2Length; i++) {
                        y2Axis.ValueLabels.RemoveAt(0);
                    }

                    if(YLength != 0) {
                        createMarker(yAxis, "S1", dCursor1Y);
                        createMarker(yAxis, "S2", dCursor2Y);
                    }
                    if(Y2Length != 0) {
                        createMarker(y2Axis, "S3", dCursor3Y);
                        createMarker(y2Axis, "S4", dCursor4Y);
                    }
                }
            }
            catch (Exception exc) {
                BService.Instance.ShowException(exc, this);
            }
        }

        /// <summary>
        /// Sets the cursor at the clicked position
        /// </summary>
        /// <param name="p"></param>
        private void SetCursorPos(Point p) {

            // Moves cursors to pixel p, converted to data units. The exact modifier combination
            // decides which: none moves T1 and S1, Ctrl moves T2 and S2, Shift moves T1 and S3,
            // Shift+Ctrl moves T2 and S4; any other combination, such as Alt, is handled like
            // none. The X label T1 or T2 must already exist, which holds after
            // activateMarker(true).
            ValueLabelsCollection XlabelValues = c1Chart1.ChartArea.AxisX.ValueLabels;
            ValueLabelsCollection YlabelValues = c1Chart1.ChartArea.AxisY.ValueLabels;
            ValueLabelsCollection Y2labelValues = c1Chart1.ChartArea.AxisY2.ValueLabels;

            ChartArea area = c1Chart1.ChartArea;
            Axis yAxis = c1Chart1.ChartArea.AxisY;
            Axis y2Axis = c1Chart1.ChartArea.AxisY2; 
            bool yVisibleState, y2VisibleState;
            yVisibleState = yAxis.Visible;
            y2VisibleState = y2Axis.Visible;

            double XValue, Y1Value, Y2Value = 0;
            XValue = Y1Value = Y2Value = 0;

            int LenSeries_0 = c1Chart1.ChartGroups.Group0.ChartData.SeriesList.Count;
            int LenSeries_1 = c1Chart1.ChartGroups.Group1.ChartData.SeriesList.Count;
            // With both groups empty there is nothing to measure, so no cursor moves.
            if((LenSeries_0 == 0) && (LenSeries_1 == 0)) {
                return;
            }

            int YLength = yAxis.ValueLabels.Count;
            int Y2Length = y2Axis.ValueLabels.Count;

            // Get the zero crossing values
            if(YLength != 0) {
                // Y1Value is only computed when the left axis has labels and group 0 has series,
                // Y2Value likewise for the right side. Both conversions write XValue, so when both
                // run the group 1 result is kept; a value not computed stays 0.
                if(LenSeries_0 != 0) {
                    c1Chart1.ChartGroups.Group0.CoordToDataCoord(p.X, p.Y, ref XValue, ref Y1Value);
                }
            }
            if(Y2Length != 0) {
                if(LenSeries_1 != 0) {
                    c1Chart1.ChartGroups.Group1.CoordToDataCoord(p.X, p.Y, ref XValue, ref Y2Value);
                }
            }

            // Rounded to 8 decimal places before becoming label positions.
            XValue = Math.Round(XValue, 8);
            Y1Value = Math.Round(Y1Value, 8);
            Y2Value = Math.Round(Y2Value, 8);

            if(Control.ModifierKeys == (System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control)) {
                dCursor2X = XValue;
                dCursor4Y = Y2Value;
                XlabelValues["T2"].NumericValue = dCursor2X;
               
                // The S label is moved in place when its axis already holds both labels; otherwise
                // a new label is added beside whatever is there.
                if(Y2Length == 2) {
                    Y2labelValues["S4"].NumericValue = dCursor4Y;
                }
                else {
                    createMarker(y2Axis, "S4", dCursor4Y);
                }
            } else if(Control.ModifierKeys == System.Windows.Forms.Keys.Shift) {
                dCursor1X = XValue;
                dCursor3Y = Y2Value;
                XlabelValues["T1"].NumericValue = dCursor1X;
                    if(Y2Length == 2) {
                        Y2labelValues["S3"].NumericValue = dCursor3Y;
                    }
                    else {
                        // In this branch and the plain one, the axis is emptied first so S3 or S1
                        // becomes its only label.
                        for(int i=0;  i < Y2Length; i++) {
                            y2Axis.ValueLabels.RemoveAt(0);
                        }
                        createMarker(y2Axis, "S3", dCursor3Y);
                    }
            } else if(Control.ModifierKeys == System.Windows.Forms.Keys.Control) {
                dCursor2X = XValue;
                dCursor2Y = Y1Value;
                XlabelValues["T2"].NumericValue = dCursor2X;
                if(YLength == 2) {
                    YlabelValues["S2"].NumericValue = dCursor2Y;
                }
                else {
                    createMarker(yAxis, "S2", dCursor2Y);
                }
            } else {
                dCursor1X = XValue;
                dCursor1Y = Y1Value;
                XlabelValues["T1"].NumericValue = dCursor1X;
                if(YLength == 2) {
                    YlabelValues["S1"].NumericValue = dCursor1Y;
                }
                else {
                    for(int i = 0; i < YLength; i++) {
                        yAxis.ValueLabels.RemoveAt(0);
                    }
                    createMarker(yAxis, "S1", dCursor1Y);
                }
            }

            // Every placement ends by refreshing the measurement table.
            MeasureDataSetValue();

            return;
        }

        /// <summary>
        /// Set by addMeasureDataRows on the first activation and kept afterwards; null means no
        /// measurement table, which MeasureDataSetValue and MeasureDataAdjustColor check for.
        /// </summary>
        private MeasureData measureData1;

        /// <summary>
        /// Creates the measuredata object and sets the visible state to active
        /// </summary>
        public IRegister activateMarker (bool active, MeasureData measureData) {
            // With active true, replaces all axis labels with T1/T2 plus S1/S2 and S3/S4 on each
            // axis whose group has series, fills the measurement table and computes it. With
            // active false, empties and hides the table, clears every axis label and chart label
            // and turns markers off. addMeasureDataRows returns null, so the result is null in
            // both cases.
            IRegister statusLEDGroup = null;

            Axis xAxis = c1Chart1.ChartArea.AxisX;
            Axis yAxis = c1Chart1.ChartArea.AxisY;
            Axis y2Axis = c1Chart1.ChartArea.AxisY2;

            // Set before either branch, so the three axes stay in Mixed annotation after
            // deactivation too.
            xAxis.AnnoMethod = AnnotationMethodEnum.Mixed;
            yAxis.AnnoMethod = AnnotationMethodEnum.Mixed;
            y2Axis.AnnoMethod = AnnotationMethodEnum.Mixed;

            if (active) {
                bMarkersActive = true;

                int XLength = xAxis.ValueLabels.Count;
                int YLength = yAxis.ValueLabels.Count;
                int Y2Length = y2Axis.ValueLabels.Count;

                for (int i = 0; i < XLength; i++) {
                    xAxis.ValueLabels.RemoveAt(0);
                }
                for (int i = 0; i < YLength; i++) {
                    yAxis.ValueLabels.RemoveAt(0);
                }
                for (int i = 0; i < Y2Length; i++) {
                    y2Axis.ValueLabels.RemoveAt(0);
                }

                // Example: X from 0 to 10 with dMarkerPosScale 0.05 puts T1 at 0.5 and T2 at 9.5.
                dCursor1X = xAxis.Min + (xAxis.Max - xAxis.Min) * dMarkerPosScale;
                dCursor2X = xAxis.Max - (xAxis.Max - xAxis.Min) * dMarkerPosScale;
                createMarker(xAxis, "T1", dCursor1X);
                createMarker(xAxis, "T2", dCursor2X);

                int LenSeries_0 = c1Chart1.ChartGroups.Group0.ChartData.SeriesList.Count;
                int LenSeries_1 = c1Chart1.ChartGroups.Group1.ChartData.SeriesList.Count;

                // S markers go only on axes with series, so SetCursorPos later sees a label count
                // of 0 on an empty side and skips its conversion.
                if (LenSeries_0 != 0) {
                    dCursor1Y = yAxis.Min + (yAxis.Max - yAxis.Min) * dMarkerPosScale;
                    dCursor2Y = yAxis.Max - (yAxis.Max - yAxis.Min) * dMarkerPosScale;
                    createMarker(yAxis, "S1", dCursor1Y);
                    createMarker(yAxis, "S2", dCursor2Y);
                }
                if (LenSeries_1 != 0) {
                    dCursor3Y = y2Axis.Min + (y2Axis.Max - y2Axis.Min) * dMarkerPosScale;
                    dCursor4Y = y2Axis.Max - (y2Axis.Max - y2Axis.Min) * dMarkerPosScale;
                    createMarker(y2Axis, "S3", dCursor3Y);
                    createMarker(y2Axis, "S4", dCursor4Y);
                }
                // The table's scroll bars are turned off before its rows are added.
                measureData.VerticalScroll.Enabled = false;
                measureData.HorizontalScroll.Enabled = false;

                statusLEDGroup = addMeasureDataRows(measureData);
                MeasureDataSetValue();
            } else {
                Channel_type channel = null;
                ChartDataSeries s = null;
                //Search object for tag information
                for (int j = 0; j < seriesList.Count; j++) {
                    s = (ChartDataSeries) seriesList[j];
                    for (int i = 0; i < record.Channels.Length; i++) {
                        channel = record.Channels[i];
                        if ((Channel_type) s.Tag == channel) {
                            break;
                        }
                    }
                }
                
                // Deactivating before any activation leaves markers, labels and the flag as they
                // are.
                if (measureData1 == null) {
                    return statusLEDGroup;
                }

                //Remove visible event
                measureData1.LineVisibleApply -= new EventHandler(MeasureDataOnVisibleApply);

                // The table object stays in measureData1; a later activation adds its rows again.
                measureData1.ClearAllLines();
                measureData1.Visible = false;

                bMarkersActive = false;

                // Remove the marker labels
                int XLength = xAxis.ValueLabels.Count;
                for(int i = 0; i < XLength; i++) {
                    xAxis.ValueLabels.RemoveAt(0);
                }

                int YLength = yAxis.ValueLabels.Count;
                for(int i = 0; i < YLength; i++) {
                    yAxis.ValueLabels.RemoveAt(0);
                }

                int Y2Length = y2Axis.ValueLabels.Count;
                for(int i = 0; i < Y2Length; i++) {
                    y2Axis.ValueLabels.RemoveAt(0);
                }

                // Also remove marker free text markers
                int YLabels = c1Chart1.ChartLabels.LabelsCollection.Count;
                for(int i = 0; i < YLabels; i++) {
                    c1Chart1.ChartLabels.LabelsCollection.RemoveAt(0);
                }

                statusLEDGroup = null;
            }

            return statusLEDGroup;
        }

        /// <summary>
        /// Adds one movable, semi-transparent red value label with a grid line at position on axis.
        /// S1 to S4 also get a triangle drawn by the matching vl_Draw handler; any other text, such
        /// as T1 and T2, is shown as text only. Each label reports drags through
        /// ValueLabelChangedHandler, and every handler attached here is logged for Close.
        /// </summary>
        private void createMarker (Axis axis, String str, double position) {
            ValueLabel vl = axis.ValueLabels.AddNewLabel();

            vl.MarkerSize = 10;

            if (str == "S1") {
                vl.DrawMarker += new PaintEventHandler(vl_DrawY1Marker);
                LocalEvents.Add(new EventDescriptor(vl, new PaintEventHandler(vl_DrawY1Marker)));
                vl.Appearance = C1.Win.C1Chart.ValueLabelAppearanceEnum.Text | C1.Win.C1Chart.ValueLabelAppearanceEnum.Marker;
            } else if (str == "S2") {
                vl.DrawMarker += new PaintEventHandler(vl_DrawY2Marker);
                LocalEvents.Add(new EventDescriptor(vl, new PaintEventHandler(vl_DrawY2Marker)));
                vl.Appearance = C1.Win.C1Chart.ValueLabelAppearanceEnum.Text | C1.Win.C1Chart.ValueLabelAppearanceEnum.Marker;
            } else if (str == "S3") {
                vl.DrawMarker += new PaintEventHandler(vl_DrawY3Marker);
                LocalEvents.Add(new EventDescriptor(vl, new PaintEventHandler(vl_DrawY3Marker)));
                vl.Appearance = C1.Win.C1Chart.ValueLabelAppearanceEnum.Text | C1.Win.C1Chart.ValueLabelAppearanceEnum.Marker;
            } else if (str == "S4") {
                vl.DrawMarker += new PaintEventHandler(vl_DrawY4Marker);
                LocalEvents.Add(new EventDescriptor(vl, new PaintEventHandler(vl_DrawY4Marker)));
                vl.Appearance = C1.Win.C1Chart.ValueLabelAppearanceEnum.Text | C1.Win.C1Chart.ValueLabelAppearanceEnum.Marker;
            } else {
                vl.Appearance = C1.Win.C1Chart.ValueLabelAppearanceEnum.Text;
            }

            vl.Text = str;
            // Alpha 100 out of 255, so curves stay visible through the label's grid line.
            vl.Color = Color.FromArgb(100, Color.Red);
            vl.GridLine = true;
            vl.Moveable = true;
            vl.NumericValue = position;

            vl.ValueChanged += new EventHandler(ValueLabelChangedHandler);
            LocalEvents.Add(new EventDescriptor(vl, new EventHandler(ValueLabelChangedHandler)));

            return;
        }

        #region Marker Design
        /// <summary>
        /// Draws S1 as a filled triangle pointing right, from the marker rectangle's left edge, 2
        /// pixels beyond its top and bottom, to the middle of its right edge, in the label's
        /// colour, then prints the level at the chart's left edge.
        /// </summary>
        private void vl_DrawY1Marker(object sender, PaintEventArgs e) {
            Graphics grfx = e.Graphics;

            if (c1Chart1.ChartArea.AxisY.ValueLabels.Count != 0) {
                ValueLabelsCollection YlabelValues = c1Chart1.ChartArea.AxisY.ValueLabels;
                Rectangle rct = YlabelValues["S1"].MarkerRectangle;
                Point[] p = {   new Point(rct.Left, rct.Top - 2),
                                new Point(rct.Left, rct.Bottom + 2),
                                new Point(rct.Right, rct.Top + (rct.Bottom - rct.Top) / 2)  };

                using(SolidBrush brush = new SolidBrush(YlabelValues["S1"].Color)) grfx.FillPolygon(brush, p);

                yMarkerPositionTextSet(grfx, YlabelValues["S1"].NumericValue, rct, false);
            }
            return;
        }

        /// <summary>
        /// Same drawing as vl_DrawY1Marker, for S2.
        /// </summary>
        private void vl_DrawY2Marker(object sender, PaintEventArgs e) {
            Graphics grfx = e.Graphics;

            if (c1Chart1.ChartArea.AxisY.ValueLabels.Count != 0) {
                ValueLabelsCollection YlabelValues = c1Chart1.ChartArea.AxisY.ValueLabels;
                Rectangle rct = YlabelValues["S2"].MarkerRectangle;
                Point[] p = {   new Point(rct.Left, rct.Top - 2), 
                            new Point(rct.Left, rct.Bottom + 2), 
                            new Point(rct.Right, rct.Top + (rct.Bottom - rct.Top) / 2)  };

                using(SolidBrush brush = new SolidBrush(YlabelValues["S2"].Color)) grfx.FillPolygon(brush, p);

                yMarkerPositionTextSet(grfx, YlabelValues["S2"].NumericValue, rct, false);
            }
            return;
        }

        /// <summary>
        /// S3 mirrors the left shape: the triangle points left and the level is printed against the
        /// chart's right edge.
        /// </summary>
        private void vl_DrawY3Marker(object sender, PaintEventArgs e) {
            Graphics grfx = e.Graphics;

            if (c1Chart1.ChartArea.AxisY2.ValueLabels.Count != 0) {
                ValueLabelsCollection Y2labelValues = c1Chart1.ChartArea.AxisY2.ValueLabels;
                Rectangle rct = Y2labelValues["S3"].MarkerRectangle;
                Point[] p = {   new Point(rct.Right, rct.Top - 2), 
                            new Point(rct.Right, rct.Bottom + 2), 
                            new Point(rct.Left, rct.Top + (rct.Bottom - rct.Top) / 2)  };

                using(SolidBrush brush = new SolidBrush(Y2labelValues["S3"].Color)) grfx.FillPolygon(brush, p);

                yMarkerPositionTextSet(grfx, Y2labelValues["S3"].NumericValue, rct, true);
            }
            return;
        }

        /// <summary>
        /// Same drawing as vl_DrawY3Marker, for S4.
        /// </summary>
        private void vl_DrawY4Marker(object sender, PaintEventArgs e) {
            Graphics grfx = e.Graphics;

            if (c1Chart1.ChartArea.AxisY2.ValueLabels.Count != 0) {
                ValueLabelsCollection Y2labelValues = c1Chart1.ChartArea.AxisY2.ValueLabels;
                Rectangle rct = Y2labelValues["S4"].MarkerRectangle;
                Point[] p = {   new Point(rct.Right, rct.Top - 2), 
                            new Point(rct.Right, rct.Bottom + 2), 
                            new Point(rct.Left, rct.Top + (rct.Bottom - rct.Top) / 2)  };

                using(SolidBrush brush = new SolidBrush(Y2labelValues["S4"].Color)) grfx.FillPolygon(brush, p);

                yMarkerPositionTextSet(grfx, Y2labelValues["S4"].NumericValue, rct, true);
            }
            return;
        }
        /// <summary>
        /// Prints the marker level rounded to iDecimalPlace digits in 8-point Arial at the marker's
        /// top, left-aligned at the chart's left bound or right-aligned to its right bound.
        /// Example: 1.23456789 with 6 places prints 1.234568. The font is created per call and
        /// disposed at the end.
        /// </summary>
        private void yMarkerPositionTextSet(Graphics grfx, double dNumericValue, Rectangle rctMarker, bool bRightAxis) {
            const string cstrFontArial = "Arial";
            const float cflFontSize = 8.0f;

            Font fnt = new Font(cstrFontArial, cflFontSize);

            string strMarkerPosition = "";
            SizeF sizePosition;
            Rectangle chartRect = c1Chart1.Bounds;

            strMarkerPosition = Convert.ToString(Math.Round(dNumericValue, iDecimalPlace));

            sizePosition = grfx.MeasureString(strMarkerPosition, fnt);

            if (bRightAxis) {
                grfx.DrawString(strMarkerPosition, fnt, Brushes.Black, new PointF(chartRect.Right - sizePosition.Width, rctMarker.Y));
            } else {
                grfx.DrawString(strMarkerPosition, fnt, Brushes.Black, new PointF(chartRect.Left, rctMarker.Y));
            }
            fnt.Dispose();
        }
        #endregion

        /// <summary>
        /// Gets the YValue at position XValue, returns false if the Value is outside the given channel
        /// </summary>
        private int SampleRowGetYCoordinate(Channel_type channel, double dXValue, ref double dYValue) {
            // Step lookup of a channel's value at time dXValue. Returns ErrorValue without
            // samples, OverUnder when dXValue lies outside the first to last time stamp, and Valid
            // with the value of sample i for the first i where ts[i] <= x < ts[i+1]; time stamps
            // are taken to be ascending. An x equal to the last time stamp passes the range test
            // but matches no interval, so the result stays ErrorValue. Example: stamps 0, 1, 2
            // with values 5, 7, 9 and x 1.5 give 7.
            int bResult = (int)SampleRowReturnType.ErrorValue;

            if (channel.Sample == null) {
                return bResult;
            }

            if (dXValue >= channel.Sample[0].TimeStamp && dXValue <= channel.Sample[channel.Sample.Length - 1].TimeStamp) {

                for (int i = 0; i < channel.Sample.Length - 1; i++) {
                    if (dXValue >= channel.Sample[i].TimeStamp && dXValue < channel.Sample[i + 1].TimeStamp) {
                        dYValue = channel.Sample[i].Value;
                        bResult = (int)SampleRowReturnType.Valid;
                        break;
                    }
                }
            } else {
                bResult = (int)SampleRowReturnType.OverUnder;
            }

            return bResult;
        }

        /// <summary>
        /// Gets the average value and rms out of a channel declared by X1 and X2
        /// </summary>
        private int SampleRowGetRMSandAverage(Channel_type channel, double dX1Value, double dX2Value, ref double dRMS, ref double dAverage) {
            int bResult = (int) SampleRowReturnType.ErrorValue;

            double dValue = 0;
            double dSquaredValue = 0;
            double dCounter = 0;

            if (channel.Sample == null) {
                return bResult;
            }
            // Both cursors must lie inside the channel's time range, in either order, or the
            // result is OverUnder and nothing is computed.
            if(dX1Value >= channel.Sample[0].TimeStamp && dX1Value <= channel.Sample[channel.Sample.Length-1].TimeStamp
                && dX2Value >= channel.Sample[0].TimeStamp && dX2Value <= channel.Sample[channel.Sample.Length-1].TimeStamp) {

                // Sample i counts when its interval from ts[i] to ts[i+1] overlaps the cursor
                // window, in either cursor order; the last sample is never counted itself.
                // Example: stamps 0, 1, 2, 3 with values 2, 4, 6, 8 and cursors 0.5 and 1.5 count
                // 2 and 4, giving average 3 and RMS sqrt((4+16)/2) ≈ 3.162.
                for (int i = 0; i < channel.Sample.Length - 1; i++) {
                    if ((channel.Sample[i + 1].TimeStamp >= dX1Value && channel.Sample[i].TimeStamp <= dX2Value) ||
                        (channel.Sample[i + 1].TimeStamp >= dX2Value && channel.Sample[i].TimeStamp <= dX1Value)) {
                            dValue += channel.Sample[i].Value;
                            dSquaredValue += Math.Pow(channel.Sample[i].Value, 2);
                            dCounter++;
                    }
                }

                // No counted sample, as with a single-sample channel, yields 0 for both results
                // while the return is still Valid.
                if (dCounter == 0) {
                    dAverage = 0;
                    dRMS = 0;
                } else {
                    dAverage = dValue / dCounter;
                    dRMS = Math.Sqrt(dSquaredValue / dCounter);
                }

                bResult = (int)SampleRowReturnType.Valid;
            } else {
                bResult = (int)SampleRowReturnType.OverUnder;
            }

            return bResult;
        }

        /// <summary>
        /// Gets the peak to peak value out of a channel declared by X1 and X2
        /// </summary>
        private int SampleRowGetPeakToPeak(Channel_type channel, double dX1Value, double dX2Value, ref double dPeakToPeak, ref double dMin, ref double dMax) {
            // Tracks min and max of the samples in the window, by the same overlap rule as
            // SampleRowGetRMSandAverage, starting from the dMin and dMax passed in, so the caller
            // seeds them with Double.MaxValue and Double.MinValue. Example: values 2 and 4 in the
            // window give min 2, max 4 and peak to peak 2.
            int bResult = (int)SampleRowReturnType.ErrorValue;

            if (channel.Sample == null) {
                return bResult;
            }
            if(dX1Value >= channel.Sample[0].TimeStamp && dX1Value <= channel.Sample[channel.Sample.Length-1].TimeStamp
                && dX2Value >= channel.Sample[0].TimeStamp && dX2Value <= channel.Sample[channel.Sample.Length-1].TimeStamp) {

                for (int i = 0; i < channel.Sample.Length - 1; i++) {
                    if ((channel.Sample[i + 1].TimeStamp >= dX1Value && channel.Sample[i].TimeStamp <= dX2Value) ||
                        channel.Sample[i + 1].TimeStamp >= dX2Value && channel.Sample[i].TimeStamp <= dX1Value) {
                            dMin = Math.Min(dMin, channel.Sample[i].Value);
                            dMax = Math.Max(dMax, channel.Sample[i].Value);
                    }
                }

                // Seeds left untouched mean no sample was counted; min, max and peak to peak are
                // then reported as 0.
                if (dMin > dMax) {
                    dMin = 0;
                    dMax = 0;
                }
                dPeakToPeak = dMax - dMin;

                bResult = (int)SampleRowReturnType.Valid;
            } else {
                bResult = (int)SampleRowReturnType.OverUnder;
            }

            return bResult;
        }

                /// <summary>
        /// Gets the standard deviation value out of a channel declared by X1 and X2
        /// </summary>
        private int SampleRowGetStandardDeviation(Channel_type channel, double dX1Value, double dX2Value, double xMean, ref double dStandardDeviation) {
            // Population standard deviation of the samples in the window around the supplied mean,
            // dividing by the count rather than count minus one. Example: values 2 and 4 with mean
            // 3 give sqrt((1+1)/2) = 1. MeasureDataSetValue passes the average from
            // SampleRowGetRMSandAverage, which uses the same window rule.
            int bResult = (int)SampleRowReturnType.ErrorValue;
            double xValue = 0;
            double numSamples = 0;

            if (channel.Sample == null) {
                return bResult;
            }
            if(dX1Value >= channel.Sample[0].TimeStamp && dX1Value <= channel.Sample[channel.Sample.Length-1].TimeStamp
                && dX2Value >= channel.Sample[0].TimeStamp && dX2Value <= channel.Sample[channel.Sample.Length-1].TimeStamp) {

                for (int i = 0; i < channel.Sample.Length - 1; i++) {
                    if ((channel.Sample[i + 1].TimeStamp >= dX1Value && channel.Sample[i].TimeStamp <= dX2Value) ||
                        (channel.Sample[i + 1].TimeStamp >= dX2Value && channel.Sample[i].TimeStamp <= dX1Value)) {
                        xValue += Math.Pow(channel.Sample[i].Value - xMean, 2);
                        numSamples++;
                    }
                }
                // With no counted sample the deviation is 0 while the return is still Valid.
                dStandardDeviation = (numSamples == 0) ? 0 : Math.Sqrt(xValue / numSamples);

                bResult = (int)SampleRowReturnType.Valid;
            } else {
                bResult = (int)SampleRowReturnType.OverUnder;
            }

            return bResult;
        }

        /// <summary>
        /// Adds all the measuredata rows including the title row
        /// </summary>
        private IRegister addMeasureDataRows(MeasureData measureData) {
            // Stores measureData as measureData1 and places it at the chart's top right, then adds
            // header row 900, time row 901 and one row per channel with ids 0, 1, 2 and so on in
            // record.Channels order. MeasureDataSetValue and MeasureDataOnVisibleApply depend on
            // that order and those ids.
            const string cstrFontArial = "Arial";
            const float cflFontSize = 8.0f;

            Font fnt = new Font(cstrFontArial, cflFontSize);

            int iMax = 0;
            //Copy measureData to local var
            measureData1 = measureData;

            //Be sure that the measureData is only in range of chart1
            Rectangle chartRect = c1Chart1.Bounds;
            // The table's right edge meets the chart's right bound, its top the chart's top.
            measureData1.Location = new System.Drawing.Point(chartRect.Right - measureData1.Width, chartRect.Top);

            //Get the maximum string lenght of the measurement data rows
            if (this.record.Channels != null) {
                // Name column width: the widest row caption in 8-point Arial plus 5 pixels.
                // Captions are "Introduction [Unit]", or the signal name when there is no
                // introduction; Repaint matches rows to channels by this same text.
                foreach(Channel_type channel in this.record.Channels) {
                    Graphics g = this.CreateGraphics();

                    string strText;
                    if (channel.Signal.Introduction.Length > 0) {
                        strText = channel.Signal.Introduction + " [" + channel.Signal.Unit + "]";
                    } else {
                        strText = channel.Signal.Name;
                    }

                    SizeF TargetSizeF = g.MeasureString(strText, fnt);
                    iMax = Math.Max(iMax, (int)TargetSizeF.Width);
                    g.Dispose();
                }
            }

            iMax = iMax + 5;

            // Header row with the column captions on light gray; Repaint and MeasureDataSetValue
            // skip id 900.
            measureData1.AddLine(900, false, false, "", iMax,
                Vendor.DriveServiceTool.DigitalScope.Properties.Resources.MeasurementX1,
                Vendor.DriveServiceTool.DigitalScope.Properties.Resources.MeasurementX2,
                Vendor.DriveServiceTool.DigitalScope.Properties.Resources.MeasurementDelta,
                Vendor.DriveServiceTool.DigitalScope.Properties.Resources.MeasurementRMS,
                Vendor.DriveServiceTool.DigitalScope.Properties.Resources.MeasurementAverage,
                Vendor.DriveServiceTool.DigitalScope.Properties.Resources.MeasurementStandardDeviation,
                Vendor.DriveServiceTool.DigitalScope.Properties.Resources.MeasurementPeakToPeak,
                Vendor.DriveServiceTool.DigitalScope.Properties.Resources.MeasurementMin,
                Vendor.DriveServiceTool.DigitalScope.Properties.Resources.MeasurementMax,
                Color.LightGray, Color.Black);

            // Time row: MeasureDataSetValue writes the cursor times and their difference here and
            // "-" in the statistics columns.
            measureData1.AddLine(901, false, false, Vendor.DriveServiceTool.DigitalScope.Properties.Resources.MeasurementTime, iMax,
                "0", "0", "0", "0", "0", "0", "0", "0", "0",
                Color.White, Color.Black);

            ChartGroupsCollection Cgc = c1Chart1.ChartGroups.ChartGroupsCollection;

            int idCounter = 0;
            if (this.record.Channels != null) {
                foreach(Channel_type ch in record.Channels) {
                    // Row colour is the colour of the channel's series, or the last palette colour
                    // when no series in seriesList is tagged with this channel.
                    Color lineColor = PlotColors[iPlotColorArraySize - 1];
                    bool tRight = false;
                    ChartDataSeries channelSeries;

                    for (int i = 0; i < seriesList.Count; i++) {
                        channelSeries = (ChartDataSeries)seriesList[i];
                        if ((Channel_type)channelSeries.Tag == ch) {

                            lineColor = channelSeries.LineStyle.Color;

                            // tRight ends up true whenever the series is currently in either chart
                            // group, that is, on the chart; it is passed as the row's third
                            // argument.
                            if (Cgc[0].ChartData.SeriesList.IndexOf(channelSeries) != -1) {
                                tRight = true;
                            } else if (Cgc[1].ChartData.SeriesList.IndexOf(channelSeries) != -1) {
                                tRight = true;
                            }

                            break;
                        }
                    }

                    string strText;
                    if (ch.Signal.Introduction.Length > 0) {
                        strText = ch.Signal.Introduction + " [" + ch.Signal.Unit + "]";
                    } else {
                        strText = ch.Signal.Name;
                    }

                    // Row id equals the channel's index in record.Channels, which
                    // MeasureDataOnVisibleApply uses directly as an index.
                    measureData1.AddLine(idCounter++, true, tRight, strText, iMax,
                        "0", "0", "0", "0", "0", "0", "0", "0", "0",
                        Color.White, lineColor);
                }
            }

            measureData1.Visible = true;
            // Row check changes come back through MeasureDataOnVisibleApply.
            measureData1.LineVisibleApply += new EventHandler(MeasureDataOnVisibleApply);
            LocalEvents.Add(new EventDescriptor(measureData1, new EventHandler(MeasureDataOnVisibleApply)));

            return null;
        }

        /// <summary>
        /// Rebuilds the table rows so their colours follow the current series colours, then refills
        /// the values; does nothing before the first marker activation.
        /// </summary>
        public void MeasureDataAdjustColor() {
            if (measureData1 != null) {
                measureData1.ClearAllLines();

                addMeasureDataRows(measureData1);

                MeasureDataSetValue();
            }
        }

        /// <summary>
        /// Workes on the event if a check has changed - plots/unplots a graphical element
        /// </summary>
        private void MeasureDataOnVisibleApply(Object obj, EventArgs ea) {
            // Shows or hides the series of a row's channel when its check box changes. md.IdLine
            // indexes record.Channels directly, matching the row ids from addMeasureDataRows. The
            // series is looked up in seriesList by Tag and added to or removed from the group of
            // the channel's RightAxis side, never twice.
            bool bFnd = false;
            MeasureData md = (MeasureData) obj;

            if(record.Channels == null) return;

            Channel_type channel = record.Channels[md.IdLine];

            ChartDataSeries s = (ChartDataSeries) seriesList[0];
            for (int j = 0; j < seriesList.Count; j++) {
                s = (ChartDataSeries)seriesList[j];
                if ((Channel_type)s.Tag == channel) {
                    bFnd = true;
                    break;
                }
            }

            if (bFnd) {
                if (channel.RightAxis == true) {
                    if (md.IdChecked == true) {
                        if (c1Chart1.ChartGroups.Group1.ChartData.SeriesList.IndexOf(s) == -1) c1Chart1.ChartGroups.Group1.ChartData.SeriesList.Add(s);
                    } else {
                        if (c1Chart1.ChartGroups.Group1.ChartData.SeriesList.IndexOf(s) != -1) c1Chart1.ChartGroups.Group1.ChartData.SeriesList.Remove(s);
                    }
                } else {
                    if (md.IdChecked == true) {
                        if (c1Chart1.ChartGroups.Group0.ChartData.SeriesList.IndexOf(s) == -1) c1Chart1.ChartGroups.Group0.ChartData.SeriesList.Add(s);
                    } else {
                        if (c1Chart1.ChartGroups.Group0.ChartData.SeriesList.IndexOf(s) != -1) c1Chart1.ChartGroups.Group0.ChartData.SeriesList.Remove(s);
                    }
                }
            }

            // Values are recomputed because unchecked rows show "-", and listeners get the row and
            // channel through BitStatusInformationVisible.
            MeasureDataSetValue();
            if (this.BitStatusInformationVisible != null) {
                this.BitStatusInformationVisible(this, new BitStatusInformationEventArgs(md, channel));
            }
        }

        /// <summary>
        /// Gets the Channel Values at cursor1 and cursor2 and deploys them to the MeasureData Object
        /// </summary>
        public void MeasureDataSetValue() {
            // Recomputes every table row from the cursor positions. Rows are walked in table
            // order: 900 is skipped, 901 gets the times, and every other row takes the next
            // channel of record.Channels, so rows have to be in the order addMeasureDataRows
            // creates them. Each channel row also yields a BitStatusObject, and the list is sent
            // through BitStatusChanged after the table is refreshed.
            if(measureData1 == null) return;
            if(record.Channels == null) return;

            // Displayed times are rounded to iDecimalPlace places, while the sample lookups below
            // use the unrounded cursor values.
            double dX1Value = Math.Round(dCursor1X, iDecimalPlace);
            double dY1Value = 0;
            double dX2Value = Math.Round(dCursor2X, iDecimalPlace);
            double dY2Value = 0;

            double dRMS = 0;
            double dAverage = 0;
            double dStandardDeviation = 0;

            double dPeakToPeak = 0;
            double dMin = 0;
            double dMax = 0;

            System.Collections.Generic.List<BitStatusObject> bitStatusData =new System.Collections.Generic.List<BitStatusObject>();

            // Example: T1 at 0.5 and T2 at 9.5 give a time delta of 9.
            double dDelta = (dX2Value - dX1Value);
            dDelta = Math.Round(dDelta, iDecimalPlace);

            // iCount walks record.Channels in step with the channel rows.
            int iCount = 0;
            int end = this.measureData1.Count();
            for (int index = 0; index < end; ++index) {
              int id = this.measureData1.GetId(index);
              switch (id) {
                // continue skips only the header row; each break below leaves the switch, not the
                // loop.
                case 900: continue;
                case 901:
                  this.measureData1.SetX1Value(index, dX1Value.ToString());
                  this.measureData1.SetX2Value(index, dX2Value.ToString());
                  this.measureData1.SetDeltaValue(index, dDelta.ToString());
                  this.measureData1.SetRMSValue(index, "-");
                  this.measureData1.SetAverageValue(index, "-");
                  this.measureData1.SetStandardDeviationValue(index, "-");
                  this.measureData1.SetPeakToPeakValue(index, "-");
                  break;
                default:
                  // Rows beyond the channel count stay unchanged.
                  if (iCount >= this.record.Channels.Length)
                    break;
                  var channel = this.record.Channels[iCount];
                  ++iCount;
                  // The bit status object carries the signal name, the signal id as text and the
                  // channel.
                  var BitData = new BitStatusObject(channel.Signal.Name, channel.Signal.Id.ToString(), channel);
                  // An unchecked row shows "-" even when a value exists.
                  if (this.SampleRowGetYCoordinate(channel, this.dCursor1X, ref dY1Value) == (int)SampleRowReturnType.Valid && this.measureData1.GetActive(index)) {
                    // T1 and the row's active state reach the bit status object only when the
                    // value at T1 is valid and the row is checked.
                    BitData.SetT1Value(dY1Value);
                    BitData.SetSignalStatus(this.measureData1.GetActive(index));
                    dY1Value = Math.Round(dY1Value, iDecimalPlace);
                    string valueText = "";
                    if (ShowHex) {
                      // Hex text is a sign character, '-' or a space, then the floor of the
                      // absolute value in hex: -26.7 becomes "-0x1A", 255.9 becomes " 0xFF".
                      string sign = dY1Value < 0.0 ? "-" : " ";
                      valueText = string.Format("{0}0x{1:X}", sign, Convert.ToInt64(Math.Floor(Math.Abs(dY1Value))));
                    }
                    else
                      valueText = dY1Value.ToString();
                    measureData1.SetX1Value(index, valueText);
                  }
                  else {
                    // Without a T1 value the delta column shows "-" too; the T2 branch below
                    // writes a delta only when the T1 cell holds a value.
                    measureData1.SetX1Value(index, "-");
                    measureData1.SetDeltaValue(index, "-");
                  }
                  if (this.SampleRowGetYCoordinate(channel, this.dCursor2X, ref dY2Value) == (int)SampleRowReturnType.Valid && this.measureData1.GetActive(index)) {
                    BitData.SetT2Value(dY2Value);
                    dY2Value = Math.Round(dY2Value, iDecimalPlace);
                    string valueText = "";
                    if (ShowHex) {
                      string sign = dY2Value < 0.0 ? "-" : " ";
                      valueText = string.Format("{0}0x{1:X}", sign, Convert.ToInt64(Math.Floor(Math.Abs(dY2Value))));
                    } 
                    else valueText = dY2Value.ToString();
                    measureData1.SetX2Value(index, valueText);
                    // Delta is the T2 value minus the T1 value, both already rounded; 7 at T1 and
                    // 9 at T2 give 2.
                    if (measureData1.GetX1Value(index) != "-") {
                      double dY3Value = dY2Value - dY1Value;
                      dY3Value = Math.Round(dY3Value, iDecimalPlace);
                      string deltaText = "";
                      if (ShowHex) {
                        string sign = dY3Value < 0.0 ? "-" : " ";
                        deltaText = string.Format("{0}0x{1:X}", sign, Convert.ToInt64(Math.Floor(Math.Abs(dY3Value))));
                      }
                      else
                        deltaText = dY3Value.ToString();
                      measureData1.SetDeltaValue(index, deltaText);
                    }
                  }
                  else {
                    measureData1.SetX2Value(index, "-");
                    measureData1.SetDeltaValue(index, "-");
                  }
                    // RMS and average cover the samples between the cursors; dAverage is then
                    // reused as the mean for the standard deviation.
                    if(SampleRowGetRMSandAverage(channel, dCursor1X, dCursor2X, ref dRMS, ref dAverage) == (int) SampleRowReturnType.Valid && this.measureData1.GetActive(index)) {
                        dRMS = Math.Round(dRMS, iDecimalPlace);
                        dAverage = Math.Round(dAverage, iDecimalPlace);
                        string strRMS = "";
                        string strAverage = "";
                        if(ShowHex) {
                            String strSign = (dRMS < 0) ? "-" : " ";
                            strRMS = string.Format("{0}0x{1:X}", strSign, Convert.ToInt64(Math.Floor(Math.Abs(dRMS))));
                            strSign = (dAverage < 0) ? "-" : " ";
                            strAverage = string.Format("{0}0x{1:X}", strSign, Convert.ToInt64(Math.Floor(Math.Abs(dAverage))));
                        } else {
                            strRMS = dRMS.ToString();
                            strAverage = dAverage.ToString();
                        }

                        measureData1.SetRMSValue(index, strRMS);
                        measureData1.SetAverageValue(index, strAverage);
                    } else {
                        measureData1.SetRMSValue(index, "-");
                        measureData1.SetAverageValue(index, "-");
                    }

                    if(SampleRowGetStandardDeviation(channel, dCursor1X, dCursor2X, dAverage, ref dStandardDeviation) == (int) SampleRowReturnType.Valid && this.measureData1.GetActive(index)) {
                        dStandardDeviation = Math.Round(dStandardDeviation, iDecimalPlace);
                        string strStandardDeviation = "";
                        if(ShowHex) {
                            String strSign = (dStandardDeviation < 0) ? "-" : " ";
                            strStandardDeviation = string.Format("{0}0x{1:X}", strSign, Convert.ToInt64(Math.Floor(Math.Abs(dStandardDeviation))));
                        } else
                            strStandardDeviation = dStandardDeviation.ToString();

                        measureData1.SetStandardDeviationValue(index, strStandardDeviation);
                    } else {
                        measureData1.SetStandardDeviationValue(index, "-");
                    }

                    // Seeds for SampleRowGetPeakToPeak, reset for each channel so one channel's
                    // extremes do not carry into the next.
                    dMin = Double.MaxValue;
                    dMax = Double.MinValue;

                    if(SampleRowGetPeakToPeak(channel, dCursor1X, dCursor2X, ref dPeakToPeak, ref dMin, ref dMax) == (int) SampleRowReturnType.Valid && this.measureData1.GetActive(index)) {
                        dPeakToPeak = Math.Round(dPeakToPeak, iDecimalPlace);
                        dMin = Math.Round(dMin, iDecimalPlace);
                        dMax = Math.Round(dMax, iDecimalPlace);
                        string strPeakToPeak = "";
                        string strMin = "";
                        string strMax = "";
                        if(ShowHex) {
                            String strSign = (dPeakToPeak < 0) ? "-" : " ";
                            strPeakToPeak = string.Format("{0}0x{1:X}", strSign, Convert.ToInt64(Math.Floor(Math.Abs(dPeakToPeak))));
                            strSign = (dMin < 0) ? "-" : " ";
                            strMin = string.Format("{0}0x{1:X}", strSign, Convert.ToInt64(Math.Floor(Math.Abs(dMin))));
                            strSign = (dMax < 0) ? "-" : " ";
                            strMax = string.Format("{0}0x{1:X}", strSign, Convert.ToInt64(Math.Floor(Math.Abs(dMax))));
                        } else {
                            strPeakToPeak = dPeakToPeak.ToString();
                            strMin = dMin.ToString();
                            strMax = dMax.ToString();
                        }

                        measureData1.SetPeakToPeakValue(index, strPeakToPeak);
                        measureData1.SetMinValue(index, strMin);
                        measureData1.SetMaxValue(index, strMax);
                    } else { 
                        measureData1.SetPeakToPeakValue(index, "-");
                        measureData1.SetMinValue(index, "-");
                        measureData1.SetMaxValue(index, "-");
                    }

                    // Added for each channel row, whether or not its values were valid.
                    bitStatusData.Add(BitData);
                    break;
              }
            }

            // Redraws the table once after all cells are set.
            measureData1.Refresh();

            if (BitStatusChanged != null) {
                BitStatusEventArgs p = new BitStatusEventArgs(bitStatusData);
                this.BitStatusChanged(this, p);
            }
        }

        /// <summary>
        /// Gets a array of measurement data
        /// </summary>
        /// <returns></returns>
        public MeasureDataProperties[] MeasureDataGetArray () {
            // Snapshot of each row's caption, values, column positions, height and colour in table
            // order, header and time rows included. It reads measureData1 without a null check, so
            // markers must have been activated at least once.
            int len = this.measureData1.Count();
            MeasureDataProperties[] mdp = new MeasureDataProperties[len];

            for (int i = 0; i < len; i++)
            {
                mdp[i].Unit = measureData1.GetUnit(i);
                mdp[i].unitPos = measureData1.GetUnitPosition(i);
                mdp[i].X1 = measureData1.GetX1Value(i);
                mdp[i].X1Pos = measureData1.GetX1Position(i);
                mdp[i].X2 = measureData1.GetX2Value(i);
                mdp[i].X2Pos = measureData1.GetX2Position(i);
                mdp[i].Delta = measureData1.GetDeltaValue(i);
                mdp[i].DeltaPos = measureData1.GetDeltaPosition(i);
                mdp[i].LineHeight = measureData1.GetLineHeight(i);
                mdp[i].LineColor = measureData1.GetLineColor(i);
            }

            return mdp;
        }

        private void MenuContextOnCut(Object obj, EventArgs ea) {
            CutSeriesObject();
            return;
        }

        /// <summary>
        /// Copies the selected series to the clipboard, then removes it from seriesList, from its
        /// chart group and, through its Tag, its channel from record.Channels. The selection is
        /// cleared, axis titles are rebuilt, the view is marked dirty and CutCopyPasteChanged is
        /// raised.
        /// </summary>
        private void CutSeriesObject() {
            if(dsSelect != null) {
                ResetLineThickness(dsSelect);
                CopySeriesObject();
                ChartGroup grp = dsSelect.Group;

                // A series selected in another view is not in this seriesList; pos is then -1 and
                // only the group removal applies.
                int pos = seriesList.IndexOf(dsSelect, 0);
                if(pos != -1) seriesList.RemoveAt(pos);

                grp.ChartData.SeriesList.Remove(dsSelect);

                Channel_type channel = dsSelect.Tag as Channel_type;

                // Delete the complete corresponding channel
                List<Channel_type> tmpChannels = new List<Channel_type>(this.record.Channels);
                tmpChannels.Remove(channel);
                this.record.Channels = tmpChannels.ToArray();

                dsSelect.Tag = null;
                dsSelect = null;

                // Rearrange the axis
                HandleDataSeriesAxisAssociation();
                dirty = true;

                if(this.CutCopyPasteChanged != null) {
                    CutCopyPasteChanged(this, new EventArgs());
                }
            }
        }

        /// <summary>
        /// Copies without removing; the highlight and the selection are dropped afterwards.
        /// </summary>
        private void MenuContextOnCopy(Object obj, EventArgs ea) {
            if(dsSelect != null) {
                ResetLineThickness(dsSelect);
                CopySeriesObject();
                dsSelect = null;
            }
        }

        /// <summary>
        /// Wraps the selected series with its parameters in a CutCopyPaste object and puts it on
        /// the clipboard under CutCopyPaste.Format.Name; the second SetDataObject argument keeps
        /// the data after the application exits. Paste is then enabled for every view through the
        /// static flag.
        /// </summary>
        private void CopySeriesObject() {
            if(dsSelect != null) {
                CutCopyPaste obj = new CutCopyPaste();
                obj.CopyDataSeriesWithParameter(dsSelect);

                DataObject data = new DataObject();
                data.SetData(CutCopyPaste.Format.Name, true, obj);
                Clipboard.SetDataObject(data, true);

                bContextMenuPasteEnabled = true;
            }

            return;
        }

        private void MenuContextOnPaste(Object obj, EventArgs ea) {
            PasteSeriesObject();
            // The menu paste also fits all axes to the new data; a drag-and-drop paste does not.
            SetOptimalScaling();
            return;
        }

        /// <summary>
        /// Fits Y to group 0's data, Y2 to group 1's and X to the span of both, each widened on
        /// both sides by ScalingFactor times its span. Example: Y data from 0 to 100 with 0.05
        /// gives -5 to 105.
        /// </summary>
        public void SetOptimalScaling(double ScalingFactor=0.05) {
            // Get the min and max values of the y-py
            double _addC1 = (this.c1Chart1.ChartGroups[0].ChartData.MaxY - this.c1Chart1.ChartGroups[0].ChartData.MinY) * ScalingFactor;
            double _addC2 = (this.c1Chart1.ChartGroups[1].ChartData.MaxY - this.c1Chart1.ChartGroups[1].ChartData.MinY) * ScalingFactor;

            // Axis displayes zero wrongly. Therefore we need to fit range to actual curve value
            double Max_Workaround1 = this.c1Chart1.ChartGroups[0].ChartData.MaxY;
            double Min_Workaround1 = this.c1Chart1.ChartGroups[0].ChartData.MinY;

            // A flat curve has no span, so the range is opened by 5% of its value: 10 gives 9.5 to
            // 10.5. Math.Max and Math.Min below reorder a negative flat curve, so -10 gives -10.5
            // to -9.5, and an all-zero curve gets -1 to 1.
            if(Max_Workaround1.CompareTo(Min_Workaround1) == 0) {
                Max_Workaround1 += (Max_Workaround1 / 20.0);
                Min_Workaround1 -= (Min_Workaround1 / 20.0);

                // Handle zero-Value
                if(Max_Workaround1.CompareTo(0.0) == 0) {
                    Max_Workaround1 = 1;
                    Min_Workaround1 = -1;
                }
            }

            this.c1Chart1.ChartArea.AxisY.Max = Math.Max(Max_Workaround1, Min_Workaround1) + _addC1;
            this.c1Chart1.ChartArea.AxisY.Min = Math.Min(Max_Workaround1, Min_Workaround1) - _addC1;

             // Axis displayes zero wrongly. Therefore we need to fit range to actual curve value
            double Max_Workaround2 = this.c1Chart1.ChartGroups[1].ChartData.MaxY;
            double Min_Workaround2 = this.c1Chart1.ChartGroups[1].ChartData.MinY;

            // Same flat-curve handling for the right axis.
            if(Max_Workaround2.CompareTo(Min_Workaround2) == 0) {
                Max_Workaround2 += (Max_Workaround2 / 20.0);
                Min_Workaround2 -= (Min_Workaround2 / 20.0);

                // Handle zero-Value
                if(Max_Workaround2.CompareTo(0.0) == 0) {
                    Max_Workaround2 = 1;
                    Min_Workaround2 = -1;
                }
            }

            this.c1Chart1.ChartArea.AxisY2.Max = Math.Max(Max_Workaround2, Min_Workaround2) + _addC2;
            this.c1Chart1.ChartArea.AxisY2.Min = Math.Min(Max_Workaround2, Min_Workaround2) - _addC2;

            // Get the min and max values of the x-axis
            double _MaxX = this.c1Chart1.ChartGroups[0].ChartData.MaxX;
            double _MinX = this.c1Chart1.ChartGroups[0].ChartData.MinX;

            // CompareTo(Double.NaN) returns 0 only for NaN, so a NaN bound in group 0 is replaced
            // by group 1's; otherwise the wider of the two bounds is kept.
            if(_MaxX.CompareTo(Double.NaN) == 0) _MaxX = this.c1Chart1.ChartGroups[1].ChartData.MaxX;
            else {
                // Handle double-x-axis if one is bigger than the other
                if(this.c1Chart1.ChartGroups[1].ChartData.MaxX > _MaxX) _MaxX = this.c1Chart1.ChartGroups[1].ChartData.MaxX;
            }

            if(_MinX.CompareTo(Double.NaN) == 0) _MinX = this.c1Chart1.ChartGroups[1].ChartData.MinX;
            else {
                // Handle double-x-axis if one is smaller than the other
                if(this.c1Chart1.ChartGroups[1].ChartData.MinX < _MinX) _MinX = this.c1Chart1.ChartGroups[1].ChartData.MinX;
            }

            // Example: X from 0 to 10 gives an axis from -0.5 to 10.5.
            double _addC = (_MaxX - _MinX) * ScalingFactor;

            this.c1Chart1.ChartArea.AxisX.Max = Math.Max(_MaxX, _MinX) + _addC;
            this.c1Chart1.ChartArea.AxisX.Min = Math.Min(_MaxX, _MinX) - _addC;
        }

        /// <summary>
        /// Builds a new series from the clipboard's CutCopyPaste data and puts it into group 0 or 1
        /// by the copied RightAxis flag. It gets the first palette colour no series in seriesList
        /// uses, and AddSeriesList appends a matching channel to the record. Nothing happens when
        /// the clipboard holds no such data.
        /// </summary>
        private void PasteSeriesObject() {
            CutCopyPaste obj = null;
            IDataObject data = Clipboard.GetDataObject();

            if(data.GetDataPresent(CutCopyPaste.Format.Name)) {
                obj = data.GetData(CutCopyPaste.Format.Name) as CutCopyPaste;
            }

            if(obj != null) {
                ChartDataSeries ds = new ChartDataSeries();
                double[] X = new double[obj.ChartDataSeriesLength];
                double[] Y = new double[obj.ChartDataSeriesLength];

                // Progress messages with the current time around the point copy go to the
                // application's message collection.
                BService.Instance.MessageCollection.AddInformation(
                    String.Format("copying {0} samples to the seriesObject  -  time stamp: {1}", obj.ChartDataSeriesLength, DateTime.Now),
                    "PlotView, line 726", "");

                for(int i = 0; i < obj.ChartDataSeriesLength; i++) {
                    X[i] = ((PointD) obj.ChartDataSeriesPoint[i]).X;
                    Y[i] = ((PointD) obj.ChartDataSeriesPoint[i]).Y;
                }

                BService.Instance.MessageCollection.AddInformation(
                    String.Format("preparing array finished  -  time stamp: {0}", DateTime.Now),
                    "PlotView, line 726", "");

                ds.X.CopyDataIn(X);
                ds.Y.CopyDataIn(Y);

                BService.Instance.MessageCollection.AddInformation(
                    String.Format("adding finished  -  time stamp: {0}", DateTime.Now),
                    "PlotView, line 726", "");

                ds.TooltipTextLegend = obj.TooltipTextLegend;
                ds.TooltipText = obj.TooltipText;
                // The label reads "Name [Unit] " with a trailing space; the tooltip later splits
                // it at '[' and ']'.
                ds.Label = obj.SigRowName + " [" + obj.SigRowUnit + "] ";

                // The alignment id is the series count, the index the new series gets in
                // seriesList below.
                if(obj.RightAxis == false) {
                    SetAxisAlignment(seriesList.Count, AxisAlignment.Y1);
                    c1Chart1.ChartGroups.Group0.ChartData.SeriesList.Add(ds);
                }
                else {
                    SetAxisAlignment(seriesList.Count, AxisAlignment.Y2);
                    c1Chart1.ChartGroups.Group1.ChartData.SeriesList.Add(ds);
                }

                // Marks palette slots already used by series in seriesList; colours outside the
                // palette mark nothing. The table has 20 slots, one per palette colour.
                int[] Lookup = new int[20];
                for(int i = 0; i < iPlotColorArraySize; i++) { Lookup[i] = 0; }
                for(int i = 0; i < seriesList.Count; i++) {
                    for(int j = 0; j < iPlotColorArraySize; j++) {
                        ChartDataSeries _ds = (ChartDataSeries) seriesList[i];
                        if(PlotColors[j].ToArgb() == _ds.LineStyle.Color.ToArgb()) {
                            Lookup[j] = 1;
                            break;
                        }
                    }
                }

                // Default is the last palette colour, used when all 20 are taken. Example: series
                // in RoyalBlue and Firebrick mark slots 0 and 2, so the new series gets DarkGreen.
                ds.LineStyle.Color = PlotColors[iPlotColorArraySize-1];
                for(int i = 0; i < iPlotColorArraySize; i++) {
                    if(Lookup[i] == 0) {
                        Lookup[i] = 1;
                        ds.LineStyle.Color = PlotColors[i];
                        break;
                    }
                }

                // Go into the group with the right data
                SetStyle(ds);
                System.Collections.ArrayList al = seriesList;
                al.Add(ds);

                // The series is already in its group, so AddSeriesList derives RightAxis from
                // group membership; the two enum values go through ToString and are parsed back
                // there.
                AddSeriesList(ds, obj.SigRowId, obj.SigRowSubId, obj.SigRowName, obj.SigRowUnit, obj.SignalValueType.ToString(), obj.SigRowIntroduction, obj.SignalType.ToString());

                // Static flag: one paste disables paste in every view until the next copy.
                bContextMenuPasteEnabled = false;

                // Rearrange the axis
                HandleDataSeriesAxisAssociation();
                dirty = true;

                if(this.CutCopyPasteChanged != null) {
                    CutCopyPasteChanged(this, new EventArgs());
                }
            }

            return;
        }

        private void MenuContextOnVisualSignalSettings(Object obj, EventArgs ea) {
            if(VisualSignalSettings != null) {
                VisualSignalSettings(this, new EventArgs());
            }
        }

        /// <summary>
        /// Saves the chart image. The folder defaults to the scope documents directory unless an
        /// earlier save set one, and the file name starts as the chart title. The format follows
        /// the extension exactly as typed: ".bmp", ".jpg" and ".tif" are written, and any other
        /// extension, upper-case forms included, writes nothing.
        /// </summary>
        private void MenuContextOnSaveImage(object obj, System.EventArgs ea) {
            try {
                System.IO.Directory.GetCurrentDirectory();
                if(saveFileDialog1.InitialDirectory == null || saveFileDialog1.InitialDirectory == "")
                    saveFileDialog1.InitialDirectory = BService.Instance.Directories.DirDocuments_Scope;
                saveFileDialog1.FileName = c1Chart1.Header.Text;
                DialogResult result = saveFileDialog1.ShowDialog();

                if(result == DialogResult.Cancel) return;
                // Remembers the chosen folder for the next save.
                saveFileDialog1.InitialDirectory = System.IO.Path.GetDirectoryName(saveFileDialog1.FileName);

                string strFilename = saveFileDialog1.FileName;
                System.IO.FileInfo mysubFileInfo = new System.IO.FileInfo(strFilename);
                string sExtension = mysubFileInfo.Extension;

                // Tools.FileSaveCheck can stop the save before anything is written.
                if(!GeneralRessources.Tools.FileSaveCheck(strFilename, false)) return;

                using(Image keepImage = c1Chart1.GetImage())
                switch(sExtension) {
                    case ".bmp":
                       keepImage.Save(strFilename, System.Drawing.Imaging.ImageFormat.Bmp);
                       break;
                    case ".jpg":
                       keepImage.Save(strFilename, System.Drawing.Imaging.ImageFormat.Jpeg);
                       break;
                    case ".tif":
                       keepImage.Save(strFilename, System.Drawing.Imaging.ImageFormat.Tiff);
                       break;
                }
            } catch(Exception exc) {
                BService.Instance.ShowException(exc, this);
            }
        }

        public void SetXAxisText(string label) {
            c1Chart1.ChartArea.AxisX.Text = label;
        }

        /// <summary>
        /// Rebuilds both Y axis titles from the labels of the series currently in each group: each
        /// label is followed by two spaces in the title and the labels are joined by line breaks in
        /// the tooltip. Example: "A [V]" and "B [A]" give the title "A [V]  B [A]  ".
        /// </summary>
        public void HandleDataSeriesAxisAssociation() {
            ChartDataSeries ds;

            // Check for the current amount of vendor channels inside the diagram group
            int Grp0Ser = this.c1Chart1.ChartGroups.Group0.ChartData.SeriesList.Count;
            int Grp1Ser = this.c1Chart1.ChartGroups.Group1.ChartData.SeriesList.Count;

            c1Chart1.ChartArea.AxisY.Text = "";
            c1Chart1.ChartArea.AxisY.TooltipText = "";
            for(int i=0; i<Grp0Ser; i++) {
                ds = this.c1Chart1.ChartGroups.Group0.ChartData.SeriesList[i];
                c1Chart1.ChartArea.AxisY.Text += ds.Label + "  ";
                c1Chart1.ChartArea.AxisY.TooltipText += ds.Label;
                if(i < (Grp0Ser-1)) {
                    c1Chart1.ChartArea.AxisY.TooltipText += '\n';
                }
            }

            c1Chart1.ChartArea.AxisY2.Text = "";
            c1Chart1.ChartArea.AxisY2.TooltipText = "";
            for(int i = 0; i < Grp1Ser; i++) {
                ds = this.c1Chart1.ChartGroups.Group1.ChartData.SeriesList[i];
                c1Chart1.ChartArea.AxisY2.Text += ds.Label + "  ";
                c1Chart1.ChartArea.AxisY2.TooltipText += ds.Label;
                if(i < (Grp1Ser - 1)) {
                    c1Chart1.ChartArea.AxisY2.TooltipText += '\n';
                }
            }
        }

        /// <summary>
        /// Sets the masterstyle of the chart
        /// </summary>
        /// <param name="c1Chart"></param>
        private void SetStyle(C1Chart c) {
            // Group Style
            c.ChartGroups.Group0.ChartType = Chart2DTypeEnum.Step;
            // Step type draws each value until the next sample, the same hold rule
            // SampleRowGetYCoordinate and the tooltip use.
            c.ChartGroups.Group1.ChartType = Chart2DTypeEnum.Step;

            // Footer style
            c.Footer.Visible = true;
        }

        /// <summary>
        /// Sets the specific style to a series
        /// </summary>
        /// <param name="series_array"></param>
        public void SetStyle(ChartDataSeries s) {
            // The Gantt label source is set only when the series belongs to a group; every series
            // gets a legend entry and no point symbols.
            if(s.Group != null) {
                s.Group.Gantt.AxisLabelsSource = AxisLabelsSourceEnum.Auto;
            }
            s.LegendEntry = true;
            s.SymbolStyle.Shape = SymbolShapeEnum.None;
        }

        /// <summary>
        /// Header, footer and legend are switched together.
        /// </summary>
        public void ShowHeaderFooterLegend(bool show) {
            c1Chart1.Header.Visible = show;
            c1Chart1.Footer.Visible = show;
            c1Chart1.Legend.Visible = show;
        }
        /// <summary>
        /// Repaint reads the same two values from the stored settings for each channel and
        /// overwrites these fields, so they hold only until the next repaint.
        /// </summary>
        public void ShowLegendStyle(bool _detailed, bool _abbreviation) {
            legendDetailed = _detailed;
            legendAbbreviation = _abbreviation;
        }

        // Tooltip descriptors
        public int iDecimalPlace = 6;
        /// <summary>
        /// Read by Repaint to build series labels; iDecimalPlace above sets the rounding of all
        /// measurement and marker texts.
        /// </summary>
        public bool legendDetailed = true;
        public bool legendAbbreviation = true;
        

        #region Extended MathScope Methods
        /// <summary>
        /// Gets the PlotView - Series List
        /// </summary>
        public System.Collections.ArrayList Series {
            // Returns the live list, not a copy, so changes made by callers change what this view
            // treats as its series.
            get {
                return seriesList;
            }
        }

        /// <summary>
        /// Rereaws all
        /// </summary>
        private void Repaint() {
            // Rebuilds seriesList from record.Channels; both callers empty the chart groups first.
            // Each aligned channel gets a new series tagged with the channel, a colour and a
            // label, and it goes on the chart only if its measurement row is checked. A channel
            // without an alignment entry gets no series at all.
            if (this.record.Channels.Length == 0) {
                seriesList.Clear();
                HandleDataSeriesAxisAssociation();
                return;
            }

            seriesList.Clear();

            for(int index = 0; index < this.record.Channels.Length; ++index) {
                Channel_type channel = this.record.Channels[index];
                Signal_type signal = channel.Signal;
                bool bActive = true;
                bool bFnd = false;
                // Visibility comes from the measurement table when one exists; with no table or no
                // matching row the channel is shown.
                if(this.measureData1 != null) {
                    int rowCount = this.measureData1.Count();
                    for(int id = 0; id < rowCount; ++id) {
                        int i = this.measureData1.GetId(id);
                        // Header and time rows carry no channel.
                        if(i != 900 && i != 901) {
                            bool checkstatus = this.measureData1.GetActive(id);
                            // A channel's visibility comes from the first measurement row whose
                            // unit text equals the text addMeasureDataRows builds for the channel.
                            if(this.measureData1.GetUnit(id) == (signal.Introduction.Length > 0 ? signal.Introduction + " [" + signal.Unit + "]" : signal.Name)) {
                                if(checkstatus) {
                                    bActive = true;
                                } else {
                                    bActive = false;
                                }

                                bFnd = true;
                            }
                        }
                        if(bFnd) {
                            break;
                        }
                    }
                }
                ChartDataSeries s = new ChartDataSeries();
                s.Tag = channel;
                s.TooltipTextLegend = signal.Introduction;
                s.TooltipText = signal.Introduction;

                // A channel without a stored colour takes the palette entry at its Id, clamped to
                // 0..19, and the chosen ARGB is written back into the channel so later repaints
                // keep it. Example: Id 25 gets LightPink, the last entry.
                if(channel.SignalColor == (int) SignalColor.UndefinedColor) {
                    int iId = channel.Id;
                    if(iId >= this.iPlotColorArraySize) {
                        iId = this.iPlotColorArraySize - 1;
                    } else if(iId < 0) {
                        iId = 0;
                    }

                    s.LineStyle.Color = this.PlotColors[iId];
                    channel.SignalColor = this.PlotColors[iId].ToArgb();
                } else {
                    s.LineStyle.Color = Color.FromArgb(channel.SignalColor);
                }

                // Starts as id -1 and None, so a channel with no alignment entry is not drawn.
                chalign cas = new chalign();
                cas.Reset();
                foreach(chalign inner in this.axisAlign) {
                    if(inner.id == index) {
                        cas = inner;
                        break;
                    }
                }
                // Settings are read again for each channel, overriding the fields set through
                // ShowLegendStyle.
                Vendor.DriveServiceTool.DigitalScope.Properties.Settings settings = new Vendor.DriveServiceTool.DigitalScope.Properties.Settings();
                legendDetailed = settings.Legend_ShowDetail;
                legendAbbreviation = settings.Legend_ShowAbbreviation;

                // The label is the introduction, the name, or both joined by '-', then " [unit]"
                // when the unit is not empty. Example: introduction "Speed", name "n", unit "rpm"
                // with both options on give "Speed-n [rpm]". With both options off it is the
                // channel text followed by the channel Id, without unit.
                s.Label = (legendDetailed ? signal.Introduction : "") + ((legendDetailed && legendAbbreviation) ? "-" : "") + (legendAbbreviation ? signal.Name : "");
                if(!(settings.Legend_ShowDetail || settings.Legend_ShowAbbreviation)) {
                    s.Label = Vendor.DriveServiceTool.DigitalScope.Properties.Resources.Text_Channel + " " + channel.Id;
                } else if(signal.Unit != "") {
                    s.Label += " [" + signal.Unit + "]";
                }

                // Data is copied only for aligned channels; an unchecked channel still joins
                // seriesList with its data, so checking its row later can put it on the chart.
                if(cas.align != AxisAlignment.None) {
                    double[] values = new double[channel.Sample.Length], timeStamps = new double[channel.Sample.Length];
                    for(int i = 0; i < channel.Sample.Length; i++) {
                        values[i] = channel.Sample[i].Value;
                        timeStamps[i] = channel.Sample[i].TimeStamp;
                    }
                    s.Y.CopyDataIn(values);
                    s.X.CopyDataIn(timeStamps);

                    if(bActive) {
                        switch(cas.align) {
                            case AxisAlignment.Y1: {
                                    this.c1Chart1.ChartGroups.Group0.ChartData.SeriesList.Add(s);
                                    break;
                                }
                            case AxisAlignment.Y2: {
                                    this.c1Chart1.ChartGroups.Group1.ChartData.SeriesList.Add(s);
                                    break;
                                }
                        }
                    }

                    SetStyle(s);
                    this.seriesList.Add(s);
                    s = null;
                }
            }

            // Axis titles list only the series placed on the chart.
            HandleDataSeriesAxisAssociation();

            return;
        }
        #endregion

#region BitStatusDefinement

        private Point ptDropPosition;

        /// <summary>
        /// Called when the bit status data of the channels changed
        /// </summary>
        public delegate void BitStatusChangedHandler(object clock, BitStatusEventArgs bitStatusInformation);

        /// <summary>
        /// Called when the bit status information of a channel needs to be shown
        /// </summary>
        public delegate void BitStatusInformationHandler(object _object, BitStatusInformationEventArgs _bitStatusInformationEventArgs);

        /// <summary>
        /// Rebuilds the bit status panels: existing controls are disposed and removed, then each
        /// channel with a bit text table whose series is currently on the chart gets a panel in its
        /// line colour with one line per table entry. Returns the summed panel width including left
        /// and right margins, 0 when no panel is added.
        /// </summary>
        public int ActivateBitStatus(FlowLayoutPanel _flowLayoutPanel) {
            int totalWidth = 0;
            if(record.Channels != null) {
                C1.Win.C1Chart.ChartGroupsCollection Cgc = c1Chart1.ChartGroups.ChartGroupsCollection;

                // Controls are disposed from last to first; Clear then empties whatever remains.
                for(int i = _flowLayoutPanel.Controls.Count - 1; i >= 0; i--) {
                    _flowLayoutPanel.Controls[i].Dispose();
                }
                _flowLayoutPanel.Controls.Clear();
                foreach(Channel_type channel in record.Channels) {
                    if(channel.Signal.BitTextTable != null) {
                        Color lineColor = PlotColors[iPlotColorArraySize - 1];
                        bool bFnd = false;
                        ChartDataSeries channelSeries;

                        for(int i = 0; i < seriesList.Count; i++) {
                            channelSeries = (ChartDataSeries) seriesList[i];
                            if((Channel_type) channelSeries.Tag == channel) {

                                lineColor = channelSeries.LineStyle.Color;

                                if(Cgc[0].ChartData.SeriesList.IndexOf(channelSeries) != -1) {
                                    bFnd = true;
                                } else if(Cgc[1].ChartData.SeriesList.IndexOf(channelSeries) != -1) {
                                    bFnd = true;
                                }

                                break;
                            }
                        }

                        if(bFnd) {
                            String tcName = channel.Signal.Name;
                            String tcId = channel.Signal.Id.ToString();
                            Color tcColor = lineColor;

                            BitStatusPanel bitStatusPanel = new BitStatusPanel(tcName, tcId, tcColor);
                            totalWidth = totalWidth + bitStatusPanel.Width + bitStatusPanel.Margin.Left + bitStatusPanel.Margin.Right;

                            long miss = 0;
                            // The line index is the entry's position in the table. Failing entries
                            // are counted and logged as warnings, and any failure shows one
                            // caution dialog for this panel.
                            for(int i = 0, end = channel.Signal.BitTextTable.Length;i < end; i++) {
                                try {
                                    BitStatusLine bitStatusLine = new BitStatusLine(channel.Signal.BitTextTable[i].BitText, i);
                                    bitStatusPanel.AddBitStatusLine(bitStatusLine);
                                } catch(Exception exc) {
                                    miss++;
                                    BService.Instance.MessageCollection.AddWarning(exc);
                                }
                            }

                            if(miss > 0) {
                                OKCancelDialog okCancelDialog = new OKCancelDialog(
                                    GeneralRessources.Text.Caption_Caution, Resource1.NotAllStatusLED_Text, GeneralRessources.Text.OK, true, GeneralRessources.Text.Cancel, false, GeneralRessources.Images.Achtung_32x32);
                                okCancelDialog.ShowDialog(FindForm());
                            }

                            try {
                                _flowLayoutPanel.Controls.Add(bitStatusPanel);
                            } catch(Exception exc) {
                                BService.Instance.MessageCollection.AddWarning(exc);
                            }
                        }
                    }
                }
            }
            return totalWidth;
        }

        /// <summary>
        /// List of the SampleRowGet methods' return codes
        /// </summary>
        public enum SampleRowReturnType {
            /// <summary>
            /// Returned as int by the SampleRowGet methods: ErrorValue for no samples or no
            /// matching interval, OverUnder for a cursor outside the channel's time range, Valid
            /// otherwise.
            /// </summary>
            ErrorValue = 0,
            Valid,
            OverUnder
        }
#endregion

#region Component Designer generated code

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Public, so containers can reach the chart directly; group 0 holds left-axis series and
        /// group 1 right-axis series.
        /// </summary>
        public C1.Win.C1Chart.C1Chart c1Chart1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Disposes the designer component container before the base control.
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the chart and the save dialog, applies their resources and wires the mouse and
        /// tooltip handlers. The interaction strings map left-button drags with no modifier, Ctrl
        /// or Shift to chart gestures; a press and release at the same point is no drag and reaches
        /// SetCursorPos through c1Chart_MouseUp instead.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PlotView));
            this.c1Chart1 = new C1.Win.C1Chart.C1Chart();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize) (this.c1Chart1)).BeginInit();
            this.SuspendLayout();
            // 
            // c1Chart1
            // 
            this.c1Chart1.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.c1Chart1, "c1Chart1");
            this.c1Chart1.Interaction.Enabled = true;
            this.c1Chart1.Interaction.RotateData = "AxesXY;C;Left";
            this.c1Chart1.Interaction.ScaleData = "AxesXY;Control;Left";
            this.c1Chart1.Interaction.TranslationData = "AxesXY;Shift;Left";
            this.c1Chart1.Interaction.ZoomData = "AxesXY;None;Left";
            this.c1Chart1.Name = "c1Chart1";
            this.c1Chart1.PropBag = resources.GetString("c1Chart1.PropBag");
            this.c1Chart1.ToolTip.Enabled = true;
            this.c1Chart1.ToolTip.PlotElement = C1.Win.C1Chart.PlotElementEnum.Series;
            this.c1Chart1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.c1Chart_MouseDown);
            this.c1Chart1.ShowTooltip += new C1.Win.C1Chart.ShowTooltipEventHandler(this.c1Chart1_ShowTooltip);
            this.c1Chart1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.c1Chart_MouseUp);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "jpg";
            resources.ApplyResources(this.saveFileDialog1, "saveFileDialog1");
            this.saveFileDialog1.SupportMultiDottedExtensions = true;
            // 
            // PlotView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.c1Chart1);
            this.Name = "PlotView";
            ((System.ComponentModel.ISupportInitialize) (this.c1Chart1)).EndInit();
            this.ResumeLayout(false);
        }
#endregion
    }
}
