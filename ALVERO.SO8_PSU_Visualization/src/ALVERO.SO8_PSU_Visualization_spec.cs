/*
 * Shows the PSU's actual values as indicating instruments in a flow panel, and lets the user hide,
 * restyle and reorder them while keeping the arrangement in the application settings. The panel's
 * child order is both the display order and the index into parallel settings arrays of parameter
 * ids, visibility and two drawing flags; a valid flag in the settings says whether those arrays
 * hold a saved layout. The constructors build the controls, hook the mouse events, reload the
 * settings and apply the saved layout. Pressing, moving and releasing over visible instruments
 * drags one to a new place, drawing a marker line above the hovered instrument, and the new order
 * is then written back and saved.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaInstrumentsLibrary;

namespace Vendor.DriveServiceTool.SO8.PSU.Visualization
{
    /// <summary>
    /// Zeigt eine Auswahl von Messwerten der aktuellen Istwerte der PSU an.
    /// </summary>
    public class PSU_ActualValuesDisplay : SingedSimpleAppli
    {
        /// <summary>
        /// Dialog zum Auswaehlen von Messwerten.
        /// </summary>
        private InstrumentsSelect dlg;

        /// <summary>
        /// Informationskontainer fuer Dialog-Items
        /// </summary>
        private InstrumentsSelectDialogItemProperties isdip;

        /// <summary>
        /// Liste der Elemente, die im Dialog angezeigt werden.
        /// </summary>
        private ArrayList DialogItemList = new ArrayList();

        /// <summary>
        /// Zeigt, ob die linke Maustaste gedrueckt ist.
        /// </summary>
        private bool bMouseButtonPressed;

        /// <summary>
        /// Index des zu verschiebenden Instrumentes.
        /// </summary>
        private int iSourceIndex = -1;

        /// <summary>
        /// Index des Ziels.
        /// </summary>
        private int iDestIndex = -1;

        /// <summary>
        /// Letztes angezeigtes MoveMarker.
        /// </summary>
        private Rectangle rectOld = new Rectangle(0, 0, 0, 0);

        /// <summary>
        /// Designer-created controls. The instruments are children of flowLayoutPanel1, and a
        /// child's index there is also its slot in every per-instrument settings array.
        /// </summary>
        private IContainer components;
        private ParaView paraView1;
        private FlowLayoutPanel flowLayoutPanel1;
        private ParaIndicatingInstrument paraIndicatingInstrument13;
        private ContextMenuStrip contextMenuStrip1;
        private ParaIndicatingInstrument paraIndicatingInstrument14;
        private ParaIndicatingInstrument paraIndicatingInstrument15;
        private ParaIndicatingInstrument paraIndicatingInstrument16;
        private ParaIndicatingInstrument paraIndicatingInstrument17;
        private ParaIndicatingInstrument paraIndicatingInstrument19;
        private ParaIndicatingInstrument paraIndicatingInstrument20;
        private ParaIndicatingInstrument paraIndicatingInstrument21;
        private ParaIndicatingInstrument paraIndicatingInstrument22;
        private ParaIndicatingInstrument paraIndicatingInstrument23;
        private ParaIndicatingInstrument paraIndicatingInstrument24;
        private ParaIndicatingInstrument paraIndicatingInstrument18;
        private ParaIndicatingInstrument paraIndicatingInstrument25;
        private ParaIndicatingInstrument paraIndicatingInstrument26;
        private ParaIndicatingInstrument paraIndicatingInstrument27;

        /// <summary>
        /// Sets only the descriptive metadata and the Guid; it does not call InitializeComponent,
        /// so an instance built this way has no panel or instruments.
        /// </summary>
        public PSU_ActualValuesDisplay()
        {
            this.Guid = new Guid("b5bcedea-9796-452a-960d-c72e7d307d38");
            Description = "Display device actual values of PSU";
            DesignedBy = "John Sample";
            DesignedFor = "PSU";
        }

        public PSU_ActualValuesDisplay(IDmObject obj) : base(obj)
        {
            // InitializeComponent must run first, because Initialize and CheckVisibleInstruments
            // walk the controls it creates.
            InitializeComponent();
            Initialize();
            this.ParaView = (IParaView)paraView1;
            paraView1.ParentControl = this;
            // Reload re-reads the stored settings and discards unsaved in-memory changes, so the
            // saved layout applied next is the last one written to disk.
            Properties.Settings.Default.Reload();
            CheckVisibleInstruments();
        }

        public PSU_ActualValuesDisplay(IParaSet set) : base(set)
        {
            InitializeComponent();
            Initialize();
            this.ParaView = (IParaView)paraView1;
            paraView1.ParentControl = this;
            Properties.Settings.Default.Reload();
            CheckVisibleInstruments();
        }

        /// <summary>
        /// args must hold at least one element; args[0] is passed to ChildAt on the project object,
        /// and that object is handed to the IDmObject constructor.
        /// </summary>
        public PSU_ActualValuesDisplay(string[] args)
            : this(((IDmObject)BService.Instance.Project).ChildAt(args[0]))
        {
        }

        /// <summary>
        /// Gives every instrument the same four mouse handlers that the panel itself has in
        /// InitializeComponent, so a drag can start or end either on an instrument or on the panel
        /// background.
        /// </summary>
        private void Initialize()
        {
            dlg = new InstrumentsSelect();
            foreach (Control control in flowLayoutPanel1.Controls)
            {
                ParaIndicatingInstrument instrument = control as ParaIndicatingInstrument;
                if (instrument != null)
                {
                    instrument.ParaIndicatingInstrument_SendOnMouseClick += new EventHandler(ActualValue_OnMouseClick);
                    instrument.ParaIndicatingInstrument_SendOnMouseDown += new MouseEventHandler(ActualValue_OnMouseDown);
                    instrument.ParaIndicatingInstrument_SendOnMouseUp += new MouseEventHandler(ActualValue_OnMouseUp);
                    instrument.ParaIndicatingInstrument_SendOnMouseMove += new MouseEventHandler(ActualValue_OnMouseMove);
                }
            }
        }

        /// <summary>
        /// Restores the saved order and look, or resets to the default look when no saved table
        /// exists. For each position it reads the stored ids, searches the whole panel for the
        /// control with matching IdPara and IdSubPara, applies the stored visibility and drawing
        /// flags, and moves that control to the position. Positions are filled in ascending order,
        /// so when ids are unique, each placement leaves the earlier ones in place. The settings
        /// arrays need at least as many entries as the panel has controls.
        /// </summary>
        private void CheckVisibleInstruments()
        {
            Control.ControlCollection controls = flowLayoutPanel1.Controls;
            int count = controls.Count;
            if (Properties.Settings.Default.InstrumentDataTableValid)
            {
                for (int position = 0; position < count; position++)
                {
                    if (controls[position] is ParaIndicatingInstrument)
                    {
                        int idPara = Properties.Settings.Default.InstrumentIdPara[position];
                        int idSubPara = Properties.Settings.Default.InstrumentIdSubPara[position];
                        isdip = new InstrumentsSelectDialogItemProperties();
                        for (int index = 0; index < count; index++)
                        {
                            Control control = controls[index];
                            AParaDefinedInstrument defined = control as AParaDefinedInstrument;
                            // IdPara and IdSubPara are strings such as "700" and "0", converted
                            // here to match the stored integers.
                            if (idPara == Convert.ToInt32(defined.IdPara) && idSubPara == Convert.ToInt32(defined.IdSubPara))
                            {
                                control.Visible = Properties.Settings.Default.InstrumentsVisibility[position];
                                ParaIndicatingInstrument instrument = control as ParaIndicatingInstrument;
                                if (instrument != null)
                                {
                                    instrument.DrawInstrument = Properties.Settings.Default.InstrumentDrawInstrument[position];
                                    instrument.Draw3D = Properties.Settings.Default.InstrumentDraw3D[position];
                                }
                                // Example: if slot 0 stores ids 700/0, the instrument with IdPara
                                // "700" moves to the front of the flow.
                                controls.SetChildIndex(control, position);
                                break;
                            }
                        }
                    }
                }
                return;
            }
            // With no valid table, every control is shown and both drawing flags are cleared; the
            // designer's order stays unchanged.
            for (int index = 0; index < count; index++)
            {
                Control control = controls[index];
                control.Visible = true;
                ParaIndicatingInstrument instrument = control as ParaIndicatingInstrument;
                if (instrument != null)
                {
                    instrument.DrawInstrument = false;
                    instrument.Draw3D = false;
                }
            }
        }

        private void ConInstrumentsOnClick(object sender, EventArgs ea)
        {
        }

        /// <summary>
        /// Closes the context menu before raising the base click, so the menu does not stay open
        /// over whatever the click triggers.
        /// </summary>
        private void PopUpMenuOtherOnClick(object sender, EventArgs ea)
        {
            contextMenuStrip1.Close();
            base.OnClick(ea);
        }

        /// <summary>
        /// Applies one context-menu line's settings to the instrument whose ids match the line's
        /// ids. It then rewrites every slot from the panel's current order and state, marks the
        /// table valid and saves it. The sender must be a SuperContextMenuLine.
        /// </summary>
        private void InstrumentStatusWasChanged(object sender, EventArgs ea)
        {
            SuperContextMenuLine line = sender as SuperContextMenuLine;
            Control.ControlCollection controls = flowLayoutPanel1.Controls;
            int index = 0;
            foreach (Control control in controls)
            {
                AParaDefinedInstrument defined = control as AParaDefinedInstrument;
                ParaIndicatingInstrument instrument = control as ParaIndicatingInstrument;
                int idPara = Convert.ToInt32(defined.IdPara);
                int idSubPara = Convert.ToInt32(defined.IdSubPara);
                if (idPara == line.IdPara && idSubPara == line.IdSubPara)
                {
                    defined.Visible = line.InstrumentVisible;
                    if (instrument != null)
                    {
                        instrument.DrawInstrument = line.DrawInstrument;
                        instrument.Draw3D = line.Draw3D;
                    }
                }
                // Each slot is rewritten from the control at that index, so the stored arrays
                // always follow the current child order and not the order of the menu lines.
                Properties.Settings.Default.InstrumentIdPara[index] = Convert.ToInt32(instrument.IdPara);
                Properties.Settings.Default.InstrumentIdSubPara[index] = Convert.ToInt32(instrument.IdSubPara);
                Properties.Settings.Default.InstrumentsVisibility[index] = defined.Visible;
                if (instrument != null)
                {
                    Properties.Settings.Default.InstrumentDrawInstrument[index] = instrument.DrawInstrument;
                    Properties.Settings.Default.InstrumentDraw3D[index] = instrument.Draw3D;
                }
                else
                {
                    Properties.Settings.Default.InstrumentDrawInstrument[index] = false;
                    Properties.Settings.Default.InstrumentDraw3D[index] = false;
                }
                Properties.Settings.Default.InstrumentDataTableValid = true;
                Properties.Settings.Default.Save();
                index++;
            }
        }

        /// <summary>
        /// The dialog item's Object must be an instrument; its checkbox state becomes the
        /// instrument's visibility.
        /// </summary>
        private void InstrumentSelectedByDialog(object obj, EventArgs ea)
        {
            InstrumentsSelectDialogItemProperties item = (InstrumentsSelectDialogItemProperties)obj;
            (item.Object as AParaDefinedInstrument).Visible = item.ItemChecked;
        }

        /// <summary>
        /// After OK, the check state of the i-th dialog item goes into visibility slot i, so the
        /// dialog's item list has to follow the same order as the panel's children.
        /// </summary>
        private void addRemoveInstrumentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                DialogItemList = dlg.ItemList;
                for (int index = 0; index < DialogItemList.Count; index++)
                {
                    Properties.Settings.Default.InstrumentsVisibility[index] = ((InstrumentsSelectDialogItemProperties)DialogItemList[index]).ItemChecked;
                }
                Properties.Settings.Default.Save();
            }
        }

        /// <summary>
        /// Any click on the panel or on an instrument closes the context menu.
        /// </summary>
        private void flowLayoutPanel1_MouseClick(object sender, MouseEventArgs e)
        {
            MouseWasClicked();
        }

        private void ActualValue_OnMouseClick(object sender, EventArgs e)
        {
            MouseWasClicked();
        }

        private void MouseWasClicked()
        {
            contextMenuStrip1.Close();
        }

        /// <summary>
        /// The instrument and panel handlers all forward to the same three methods, which share
        /// bMouseButtonPressed, iSourceIndex, iDestIndex and rectOld.
        /// </summary>
        private void ActualValue_OnMouseDown(object sender, MouseEventArgs e)
        {
            MouseWasDown(sender, e);
        }

        private void ActualValue_OnMouseUp(object sender, MouseEventArgs e)
        {
            MouseWasUp(sender, e);
        }

        private void ActualValue_OnMouseMove(object sender, MouseEventArgs e)
        {
            MouseWasMoved(sender, e);
        }

        private void flowLayoutPanel1_MouseDown(object sender, MouseEventArgs e)
        {
            MouseWasDown(sender, e);
        }

        private void flowLayoutPanel1_MouseUp(object sender, MouseEventArgs e)
        {
            MouseWasUp(sender, e);
        }

        private void flowLayoutPanel1_MouseMove(object sender, MouseEventArgs e)
        {
            MouseWasMoved(sender, e);
        }

        /// <summary>
        /// Records which visible instrument is under the pointer when the button goes down. The
        /// pointer is read from Control.MousePosition and converted to panel coordinates, because e
        /// is relative to whichever control raised the event. If the press lands on a gap or on a
        /// hidden instrument, iSourceIndex stays -1.
        /// </summary>
        private void MouseWasDown(object sender, MouseEventArgs e)
        {
            bMouseButtonPressed = true;
            iSourceIndex = -1;
            Point mousePoint = flowLayoutPanel1.PointToClient(Control.MousePosition);
            Control.ControlCollection controls = flowLayoutPanel1.Controls;
            int count = controls.Count;
            for (int index = 0; index < count; index++)
            {
                AParaDefinedInstrument defined = controls[index] as AParaDefinedInstrument;
                if (defined != null)
                {
                    Rectangle bounds = new Rectangle(defined.Location, defined.Size);
                    if (bounds.Contains(mousePoint) && defined.Visible)
                    {
                        iSourceIndex = index;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Ends the drag. The marker is erased by redrawing it in the panel's background colour,
        /// and then the visible instrument under the pointer becomes the destination. A release
        /// over a gap leaves iDestIndex at -1 and calls nothing further.
        /// </summary>
        private void MouseWasUp(object sender, MouseEventArgs e)
        {
            bMouseButtonPressed = false;
            iDestIndex = -1;
            DrawMoveMarker(rectOld, SystemColors.Control);
            Point mousePoint = flowLayoutPanel1.PointToClient(Control.MousePosition);
            Control.ControlCollection controls = flowLayoutPanel1.Controls;
            int count = controls.Count;
            for (int index = 0; index < count; index++)
            {
                AParaDefinedInstrument defined = controls[index] as AParaDefinedInstrument;
                if (defined != null)
                {
                    Rectangle bounds = new Rectangle(defined.Location, defined.Size);
                    if (bounds.Contains(mousePoint) && defined.Visible)
                    {
                        iDestIndex = index;
                        DrawMoveMarker(rectOld, SystemColors.Control);
                        ExchangeInstruments();
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Only acts while the button is held. When the hovered instrument changes, it erases the
        /// marker at the previous rectangle and then draws one at the new rectangle; rectOld keeps
        /// the last drawn rectangle so it can be erased later.
        /// </summary>
        private void MouseWasMoved(object sender, MouseEventArgs e)
        {
            if (bMouseButtonPressed)
            {
                Point mousePoint = flowLayoutPanel1.PointToClient(Control.MousePosition);
                Control.ControlCollection controls = flowLayoutPanel1.Controls;
                foreach (Control control in controls)
                {
                    AParaDefinedInstrument defined = control as AParaDefinedInstrument;
                    if (defined != null)
                    {
                        Rectangle bounds = new Rectangle(defined.Location, defined.Size);
                        if (bounds.Contains(mousePoint) && defined.Visible)
                        {
                            if (rectOld != bounds)
                            {
                                DrawMoveMarker(rectOld, SystemColors.Control);
                            }
                            DrawMoveMarker(bounds, SystemColors.WindowText);
                            rectOld = bounds;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Moves the source instrument in front of the destination, then persists the whole order.
        /// Whenever the guard passes or not, the table is rewritten and saved, so a plain click
        /// also stores the current state.
        /// </summary>
        private void ExchangeInstruments()
        {
            Control.ControlCollection controls = flowLayoutPanel1.Controls;
            if (iSourceIndex != iDestIndex && iSourceIndex != -1 && iDestIndex != -1)
            {
                if (iSourceIndex < iDestIndex)
                {
                    // SetChildIndex removes the control and reinserts it, which shifts later items
                    // down. Example: source 1 and destination 4 give index 3, so the order
                    // 0,1,2,3,4 becomes 0,2,3,1,4 and the moved instrument lands just before the
                    // one it was dropped on. Moving backwards needs no adjustment.
                    iDestIndex--;
                }
                controls.SetChildIndex(controls[iSourceIndex], iDestIndex);
            }
            // Reload drops unsaved in-memory edits, so only the values written below are saved.
            Properties.Settings.Default.Reload();
            int index = 0;
            foreach (Control control in controls)
            {
                AParaDefinedInstrument defined = control as AParaDefinedInstrument;
                ParaIndicatingInstrument instrument = control as ParaIndicatingInstrument;
                Properties.Settings.Default.InstrumentIdPara[index] = Convert.ToInt32(instrument.IdPara);
                Properties.Settings.Default.InstrumentIdSubPara[index] = Convert.ToInt32(instrument.IdSubPara);
                Properties.Settings.Default.InstrumentsVisibility[index] = defined.Visible;
                if (instrument != null)
                {
                    Properties.Settings.Default.InstrumentDrawInstrument[index] = instrument.DrawInstrument;
                    Properties.Settings.Default.InstrumentDraw3D[index] = instrument.Draw3D;
                }
                else
                {
                    Properties.Settings.Default.InstrumentDrawInstrument[index] = false;
                    Properties.Settings.Default.InstrumentDraw3D[index] = false;
                }
                index++;
            }
            Properties.Settings.Default.InstrumentDataTableValid = true;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Draws a horizontal bar 2 px above the top edge of rect, with short ticks at both ends.
        /// Example: rect at (10,20) with size 100x40 gives end points (12,18) and (108,18) and a
        /// centre line from x 16 to 104. The drawing goes straight to the panel window outside any
        /// Paint handler, so a repaint wipes it; the marker is erased by drawing it again in
        /// SystemColors.Control.
        /// </summary>
        private void DrawMoveMarker(Rectangle rect, Color color)
        {
            Graphics graphics = Graphics.FromHwnd(flowLayoutPanel1.Handle);
            Pen pen = new Pen(color);
            Point left = new Point(rect.Left + 2, rect.Top - 2);
            Point right = new Point(rect.Right - 2, rect.Top - 2);
            graphics.DrawLine(pen, left.X, left.Y, left.X + 2, left.Y);
            graphics.DrawLine(pen, left.X, left.Y, left.X, left.Y - 1);
            graphics.DrawLine(pen, left.X, left.Y, left.X, left.Y + 1);
            graphics.DrawLine(pen, right.X, right.Y, right.X - 2, right.Y);
            graphics.DrawLine(pen, right.X, right.Y, right.X, right.Y - 1);
            graphics.DrawLine(pen, right.X, right.Y, right.X, right.Y + 1);
            graphics.DrawLine(pen, left.X + 4, left.Y, right.X - 4, right.Y);
            // The Graphics comes from Graphics.FromHwnd and is released here, as is the Pen.
            graphics.Dispose();
            pen.Dispose();
        }

        /// <summary>
        /// Disposes the designer container, which owns contextMenuStrip1, before the base class
        /// disposes the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated setup. It adds fifteen instruments to the flow panel; the order of
        /// the Add calls is the default display order. Each instrument carries the IdPara and
        /// IdSubPara pair that the settings code uses as its key, and all refresh every 300 ms
        /// except one that uses 100 ms. The panel's four mouse events are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PSU_ActualValuesDisplay));
            paraView1 = new ParaView();
            flowLayoutPanel1 = new FlowLayoutPanel();
            paraIndicatingInstrument26 = new ParaIndicatingInstrument();
            paraIndicatingInstrument25 = new ParaIndicatingInstrument();
            paraIndicatingInstrument27 = new ParaIndicatingInstrument();
            paraIndicatingInstrument13 = new ParaIndicatingInstrument();
            paraIndicatingInstrument16 = new ParaIndicatingInstrument();
            paraIndicatingInstrument15 = new ParaIndicatingInstrument();
            paraIndicatingInstrument14 = new ParaIndicatingInstrument();
            paraIndicatingInstrument20 = new ParaIndicatingInstrument();
            paraIndicatingInstrument18 = new ParaIndicatingInstrument();
            paraIndicatingInstrument19 = new ParaIndicatingInstrument();
            paraIndicatingInstrument21 = new ParaIndicatingInstrument();
            paraIndicatingInstrument22 = new ParaIndicatingInstrument();
            paraIndicatingInstrument23 = new ParaIndicatingInstrument();
            paraIndicatingInstrument24 = new ParaIndicatingInstrument();
            paraIndicatingInstrument17 = new ParaIndicatingInstrument();
            contextMenuStrip1 = new ContextMenuStrip(components);
            Content_panel.SuspendLayout();
            flowLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // Content_panel
            // 
            Content_panel.Controls.Add(flowLayoutPanel1);
            Content_panel.Controls.Add(paraView1);
            resources.ApplyResources(Content_panel, "Content_panel");
            // 
            // paraView1
            // 
            paraView1.BackColor = Color.Red;
            paraView1.LinkObject = null;
            resources.ApplyResources(paraView1, "paraView1");
            paraView1.Name = "paraView1";
            // 
            // flowLayoutPanel1
            // 
            resources.ApplyResources(flowLayoutPanel1, "flowLayoutPanel1");
            flowLayoutPanel1.BackColor = SystemColors.Control;
            flowLayoutPanel1.Controls.Add(paraIndicatingInstrument26);
            flowLayoutPanel1.Controls.Add(paraIndicatingInstrument25);
            flowLayoutPanel1.Controls.Add(paraIndicatingInstrument27);
            flowLayoutPanel1.Controls.Add(paraIndicatingInstrument13);
            flowLayoutPanel1.Controls.Add(paraIndicatingInstrument16);
            flowLayoutPanel1.Controls.Add(paraIndicatingInstrument15);
            flowLayoutPanel1.Controls.Add(paraIndicatingInstrument14);
            flowLayoutPanel1.Controls.Add(paraIndicatingInstrument20);
            flowLayoutPanel1.Controls.Add(paraIndicatingInstrument18);
            flowLayoutPanel1.Controls.Add(paraIndicatingInstrument19);
            flowLayoutPanel1.Controls.Add(paraIndicatingInstrument21);
            flowLayoutPanel1.Controls.Add(paraIndicatingInstrument22);
            flowLayoutPanel1.Controls.Add(paraIndicatingInstrument23);
            flowLayoutPanel1.Controls.Add(paraIndicatingInstrument24);
            flowLayoutPanel1.Controls.Add(paraIndicatingInstrument17);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.MouseClick += new MouseEventHandler(flowLayoutPanel1_MouseClick);
            flowLayoutPanel1.MouseDown += new MouseEventHandler(flowLayoutPanel1_MouseDown);
            flowLayoutPanel1.MouseMove += new MouseEventHandler(flowLayoutPanel1_MouseMove);
            flowLayoutPanel1.MouseUp += new MouseEventHandler(flowLayoutPanel1_MouseUp);
            // 
            // paraIndicatingInstrument26
            // 
            paraIndicatingInstrument26.AlarmState = false;
            paraIndicatingInstrument26.BackColor = SystemColors.Control;
            paraIndicatingInstrument26.Draw3D = false;
            paraIndicatingInstrument26.DrawInstrument = false;
            paraIndicatingInstrument26.ErrorState = false;
            paraIndicatingInstrument26.F1Enable = true;
            paraIndicatingInstrument26.IdPara = "713";
            paraIndicatingInstrument26.IdSubPara = "0";
            paraIndicatingInstrument26.InstrumentGUID = "";
            resources.ApplyResources(paraIndicatingInstrument26, "paraIndicatingInstrument26");
            paraIndicatingInstrument26.Name = "paraIndicatingInstrument26";
            paraIndicatingInstrument26.RangeState = default(AlarmInstrumentRange);
            paraIndicatingInstrument26.ShowInstrument = true;
            paraIndicatingInstrument26.StandardSetting = true;
            paraIndicatingInstrument26.Switchable = false;
            paraIndicatingInstrument26.ThousandsSeparator = false;
            paraIndicatingInstrument26.Timer_ms = 300;
            paraIndicatingInstrument26.ToolTipEnable = true;
            paraIndicatingInstrument26.UserFactor = 1D;
            paraIndicatingInstrument26.UserUnitSelect = false;
            paraIndicatingInstrument26.UserUnitText = "";
            paraIndicatingInstrument26.VariableName = "grid voltage";
            // 
            // paraIndicatingInstrument25
            // 
            paraIndicatingInstrument25.AlarmState = false;
            paraIndicatingInstrument25.BackColor = SystemColors.Control;
            paraIndicatingInstrument25.Draw3D = false;
            paraIndicatingInstrument25.DrawInstrument = false;
            paraIndicatingInstrument25.ErrorState = false;
            paraIndicatingInstrument25.F1Enable = true;
            paraIndicatingInstrument25.IdPara = "714";
            paraIndicatingInstrument25.IdSubPara = "0";
            paraIndicatingInstrument25.InstrumentGUID = "";
            resources.ApplyResources(paraIndicatingInstrument25, "paraIndicatingInstrument25");
            paraIndicatingInstrument25.Name = "paraIndicatingInstrument25";
            paraIndicatingInstrument25.RangeState = default(AlarmInstrumentRange);
            paraIndicatingInstrument25.ShowInstrument = true;
            paraIndicatingInstrument25.StandardSetting = true;
            paraIndicatingInstrument25.Switchable = false;
            paraIndicatingInstrument25.ThousandsSeparator = false;
            paraIndicatingInstrument25.Timer_ms = 300;
            paraIndicatingInstrument25.ToolTipEnable = true;
            paraIndicatingInstrument25.UserFactor = 1D;
            paraIndicatingInstrument25.UserUnitSelect = false;
            paraIndicatingInstrument25.UserUnitText = "";
            paraIndicatingInstrument25.VariableName = "grid frequency";
            // 
            // paraIndicatingInstrument27
            // 
            paraIndicatingInstrument27.AlarmState = false;
            paraIndicatingInstrument27.BackColor = SystemColors.Control;
            paraIndicatingInstrument27.Draw3D = false;
            paraIndicatingInstrument27.DrawInstrument = false;
            paraIndicatingInstrument27.ErrorState = false;
            paraIndicatingInstrument27.F1Enable = true;
            paraIndicatingInstrument27.IdPara = "700";
            paraIndicatingInstrument27.IdSubPara = "0";
            paraIndicatingInstrument27.InstrumentGUID = "";
            resources.ApplyResources(paraIndicatingInstrument27, "paraIndicatingInstrument27");
            paraIndicatingInstrument27.Name = "paraIndicatingInstrument27";
            paraIndicatingInstrument27.RangeState = default(AlarmInstrumentRange);
            paraIndicatingInstrument27.ShowInstrument = true;
            paraIndicatingInstrument27.StandardSetting = true;
            paraIndicatingInstrument27.Switchable = true;
            paraIndicatingInstrument27.ThousandsSeparator = false;
            paraIndicatingInstrument27.Timer_ms = 300;
            paraIndicatingInstrument27.ToolTipEnable = true;
            paraIndicatingInstrument27.UserFactor = 1D;
            paraIndicatingInstrument27.UserUnitSelect = false;
            paraIndicatingInstrument27.UserUnitText = "";
            paraIndicatingInstrument27.VariableName = "current (r.m.s)";
            // 
            // paraIndicatingInstrument13
            // 
            paraIndicatingInstrument13.AlarmState = false;
            paraIndicatingInstrument13.BackColor = SystemColors.Control;
            paraIndicatingInstrument13.Draw3D = false;
            paraIndicatingInstrument13.DrawInstrument = false;
            paraIndicatingInstrument13.ErrorState = false;
            paraIndicatingInstrument13.F1Enable = true;
            paraIndicatingInstrument13.IdPara = "410";
            paraIndicatingInstrument13.IdSubPara = "0";
            paraIndicatingInstrument13.InstrumentGUID = "";
            resources.ApplyResources(paraIndicatingInstrument13, "paraIndicatingInstrument13");
            paraIndicatingInstrument13.Name = "paraIndicatingInstrument13";
            paraIndicatingInstrument13.RangeState = default(AlarmInstrumentRange);
            paraIndicatingInstrument13.ShowInstrument = true;
            paraIndicatingInstrument13.StandardSetting = true;
            paraIndicatingInstrument13.Switchable = true;
            paraIndicatingInstrument13.ThousandsSeparator = false;
            paraIndicatingInstrument13.Timer_ms = 300;
            paraIndicatingInstrument13.ToolTipEnable = true;
            paraIndicatingInstrument13.UserFactor = 1D;
            paraIndicatingInstrument13.UserUnitSelect = false;
            paraIndicatingInstrument13.UserUnitText = "";
            paraIndicatingInstrument13.VariableName = "DC voltage command value";
            // 
            // paraIndicatingInstrument16
            // 
            paraIndicatingInstrument16.AlarmState = false;
            paraIndicatingInstrument16.BackColor = SystemColors.Control;
            paraIndicatingInstrument16.Draw3D = false;
            paraIndicatingInstrument16.DrawInstrument = false;
            paraIndicatingInstrument16.ErrorState = false;
            paraIndicatingInstrument16.F1Enable = true;
            paraIndicatingInstrument16.IdPara = "332";
            paraIndicatingInstrument16.IdSubPara = "0";
            paraIndicatingInstrument16.InstrumentGUID = "";
            resources.ApplyResources(paraIndicatingInstrument16, "paraIndicatingInstrument16");
            paraIndicatingInstrument16.Name = "paraIndicatingInstrument16";
            paraIndicatingInstrument16.RangeState = default(AlarmInstrumentRange);
            paraIndicatingInstrument16.ShowInstrument = true;
            paraIndicatingInstrument16.StandardSetting = true;
            paraIndicatingInstrument16.Switchable = true;
            paraIndicatingInstrument16.ThousandsSeparator = false;
            paraIndicatingInstrument16.Timer_ms = 300;
            paraIndicatingInstrument16.ToolTipEnable = true;
            paraIndicatingInstrument16.UserFactor = 1D;
            paraIndicatingInstrument16.UserUnitSelect = false;
            paraIndicatingInstrument16.UserUnitText = "";
            paraIndicatingInstrument16.VariableName = "DC voltage actual value";
            // 
            // paraIndicatingInstrument15
            // 
            paraIndicatingInstrument15.AlarmState = false;
            paraIndicatingInstrument15.BackColor = SystemColors.ControlDarkDark;
            paraIndicatingInstrument15.Draw3D = false;
            paraIndicatingInstrument15.DrawInstrument = false;
            paraIndicatingInstrument15.ErrorState = false;
            paraIndicatingInstrument15.F1Enable = true;
            paraIndicatingInstrument15.IdPara = "336";
            paraIndicatingInstrument15.IdSubPara = "0";
            paraIndicatingInstrument15.InstrumentGUID = "";
            resources.ApplyResources(paraIndicatingInstrument15, "paraIndicatingInstrument15");
            paraIndicatingInstrument15.Name = "paraIndicatingInstrument15";
            paraIndicatingInstrument15.RangeState = default(AlarmInstrumentRange);
            paraIndicatingInstrument15.ShowInstrument = true;
            paraIndicatingInstrument15.StandardSetting = true;
            paraIndicatingInstrument15.Switchable = true;
            paraIndicatingInstrument15.ThousandsSeparator = false;
            paraIndicatingInstrument15.Timer_ms = 300;
            paraIndicatingInstrument15.ToolTipEnable = true;
            paraIndicatingInstrument15.UserFactor = 1D;
            paraIndicatingInstrument15.UserUnitSelect = false;
            paraIndicatingInstrument15.UserUnitText = "";
            paraIndicatingInstrument15.VariableName = "active power";
            // 
            // paraIndicatingInstrument14
            // 
            paraIndicatingInstrument14.AlarmState = false;
            paraIndicatingInstrument14.BackColor = SystemColors.Control;
            paraIndicatingInstrument14.Draw3D = false;
            paraIndicatingInstrument14.DrawInstrument = false;
            paraIndicatingInstrument14.ErrorState = false;
            paraIndicatingInstrument14.F1Enable = true;
            paraIndicatingInstrument14.IdPara = "337";
            paraIndicatingInstrument14.IdSubPara = "0";
            paraIndicatingInstrument14.InstrumentGUID = "";
            resources.ApplyResources(paraIndicatingInstrument14, "paraIndicatingInstrument14");
            paraIndicatingInstrument14.Name = "paraIndicatingInstrument14";
            paraIndicatingInstrument14.RangeState = default(AlarmInstrumentRange);
            paraIndicatingInstrument14.ShowInstrument = true;
            paraIndicatingInstrument14.StandardSetting = true;
            paraIndicatingInstrument14.Switchable = true;
            paraIndicatingInstrument14.ThousandsSeparator = false;
            paraIndicatingInstrument14.Timer_ms = 300;
            paraIndicatingInstrument14.ToolTipEnable = true;
            paraIndicatingInstrument14.UserFactor = 1D;
            paraIndicatingInstrument14.UserUnitSelect = false;
            paraIndicatingInstrument14.UserUnitText = "";
            paraIndicatingInstrument14.VariableName = "reactive power";
            // 
            // paraIndicatingInstrument20
            // 
            paraIndicatingInstrument20.AlarmState = false;
            paraIndicatingInstrument20.BackColor = SystemColors.Control;
            paraIndicatingInstrument20.Draw3D = false;
            paraIndicatingInstrument20.DrawInstrument = false;
            paraIndicatingInstrument20.ErrorState = false;
            paraIndicatingInstrument20.F1Enable = true;
            paraIndicatingInstrument20.IdPara = "340";
            paraIndicatingInstrument20.IdSubPara = "0";
            paraIndicatingInstrument20.InstrumentGUID = "";
            resources.ApplyResources(paraIndicatingInstrument20, "paraIndicatingInstrument20");
            paraIndicatingInstrument20.Name = "paraIndicatingInstrument20";
            paraIndicatingInstrument20.RangeState = default(AlarmInstrumentRange);
            paraIndicatingInstrument20.ShowInstrument = true;
            paraIndicatingInstrument20.StandardSetting = true;
            paraIndicatingInstrument20.Switchable = true;
            paraIndicatingInstrument20.ThousandsSeparator = false;
            paraIndicatingInstrument20.Timer_ms = 300;
            paraIndicatingInstrument20.ToolTipEnable = true;
            paraIndicatingInstrument20.UserFactor = 1D;
            paraIndicatingInstrument20.UserUnitSelect = false;
            paraIndicatingInstrument20.UserUnitText = "";
            paraIndicatingInstrument20.VariableName = "counter for consumed energy";
            // 
            // paraIndicatingInstrument18
            // 
            paraIndicatingInstrument18.AlarmLowValueIsNegativeAlarmHighValue = false;
            paraIndicatingInstrument18.AlarmState = false;
            paraIndicatingInstrument18.BackColor = SystemColors.Control;
            paraIndicatingInstrument18.Draw3D = false;
            paraIndicatingInstrument18.DrawInstrument = false;
            paraIndicatingInstrument18.ErrorState = false;
            paraIndicatingInstrument18.F1Enable = true;
            paraIndicatingInstrument18.IdPara = "341";
            paraIndicatingInstrument18.IdSubPara = "0";
            paraIndicatingInstrument18.InstrumentGUID = "";
            resources.ApplyResources(paraIndicatingInstrument18, "paraIndicatingInstrument18");
            paraIndicatingInstrument18.MinIsNegativeMaximum = false;
            paraIndicatingInstrument18.Name = "paraIndicatingInstrument18";
            paraIndicatingInstrument18.RangeState = default(AlarmInstrumentRange);
            paraIndicatingInstrument18.ShowInstrument = true;
            paraIndicatingInstrument18.StandardSetting = true;
            paraIndicatingInstrument18.Switchable = true;
            paraIndicatingInstrument18.ThousandsSeparator = false;
            paraIndicatingInstrument18.Timer_ms = 300;
            paraIndicatingInstrument18.ToolTipEnable = true;
            paraIndicatingInstrument18.UserFactor = 1D;
            paraIndicatingInstrument18.UserUnitSelect = false;
            paraIndicatingInstrument18.UserUnitText = "";
            paraIndicatingInstrument18.VariableName = "counter for regenerated energy";
            // 
            // paraIndicatingInstrument19
            // 
            paraIndicatingInstrument19.AlarmLowValueIsNegativeAlarmHighValue = false;
            paraIndicatingInstrument19.AlarmState = false;
            paraIndicatingInstrument19.BackColor = SystemColors.Control;
            paraIndicatingInstrument19.Draw3D = false;
            paraIndicatingInstrument19.DrawInstrument = false;
            paraIndicatingInstrument19.ErrorState = false;
            paraIndicatingInstrument19.F1Enable = true;
            paraIndicatingInstrument19.IdPara = "342";
            paraIndicatingInstrument19.IdSubPara = "0";
            paraIndicatingInstrument19.InstrumentGUID = "";
            resources.ApplyResources(paraIndicatingInstrument19, "paraIndicatingInstrument19");
            paraIndicatingInstrument19.MinIsNegativeMaximum = false;
            paraIndicatingInstrument19.Name = "paraIndicatingInstrument19";
            paraIndicatingInstrument19.RangeState = default(AlarmInstrumentRange);
            paraIndicatingInstrument19.ShowInstrument = true;
            paraIndicatingInstrument19.StandardSetting = true;
            paraIndicatingInstrument19.Step = 100D;
            paraIndicatingInstrument19.Switchable = true;
            paraIndicatingInstrument19.ThousandsSeparator = false;
            paraIndicatingInstrument19.Timer_ms = 300;
            paraIndicatingInstrument19.ToolTipEnable = true;
            paraIndicatingInstrument19.UserFactor = 1D;
            paraIndicatingInstrument19.UserUnitSelect = false;
            paraIndicatingInstrument19.UserUnitText = "";
            paraIndicatingInstrument19.VariableName = "counter for consumed energy (resettable)";
            // 
            // paraIndicatingInstrument21
            // 
            paraIndicatingInstrument21.AlarmState = false;
            paraIndicatingInstrument21.BackColor = SystemColors.Control;
            paraIndicatingInstrument21.Draw3D = false;
            paraIndicatingInstrument21.DrawInstrument = false;
            paraIndicatingInstrument21.ErrorState = false;
            paraIndicatingInstrument21.F1Enable = true;
            paraIndicatingInstrument21.IdPara = "343";
            paraIndicatingInstrument21.IdSubPara = "0";
            paraIndicatingInstrument21.InstrumentGUID = "";
            resources.ApplyResources(paraIndicatingInstrument21, "paraIndicatingInstrument21");
            paraIndicatingInstrument21.MinIsNegativeMaximum = false;
            paraIndicatingInstrument21.Name = "paraIndicatingInstrument21";
            paraIndicatingInstrument21.RangeState = default(AlarmInstrumentRange);
            paraIndicatingInstrument21.ShowInstrument = true;
            paraIndicatingInstrument21.StandardSetting = true;
            paraIndicatingInstrument21.Step = 10D;
            paraIndicatingInstrument21.Switchable = true;
            paraIndicatingInstrument21.ThousandsSeparator = false;
            paraIndicatingInstrument21.Timer_ms = 300;
            paraIndicatingInstrument21.ToolTipEnable = true;
            paraIndicatingInstrument21.UserFactor = 1D;
            paraIndicatingInstrument21.UserUnitSelect = false;
            paraIndicatingInstrument21.UserUnitText = "";
            paraIndicatingInstrument21.VariableName = "counter for regenerated energy (resettable)";
            // 
            // paraIndicatingInstrument22
            // 
            paraIndicatingInstrument22.AlarmState = false;
            paraIndicatingInstrument22.BackColor = SystemColors.Control;
            paraIndicatingInstrument22.Draw3D = false;
            paraIndicatingInstrument22.DrawInstrument = false;
            paraIndicatingInstrument22.ErrorState = false;
            paraIndicatingInstrument22.F1Enable = true;
            paraIndicatingInstrument22.IdPara = "701";
            paraIndicatingInstrument22.IdSubPara = "0";
            paraIndicatingInstrument22.InstrumentGUID = "";
            resources.ApplyResources(paraIndicatingInstrument22, "paraIndicatingInstrument22");
            paraIndicatingInstrument22.MinIsNegativeMaximum = false;
            paraIndicatingInstrument22.Name = "paraIndicatingInstrument22";
            paraIndicatingInstrument22.RangeState = default(AlarmInstrumentRange);
            paraIndicatingInstrument22.ShowInstrument = true;
            paraIndicatingInstrument22.StandardSetting = true;
            paraIndicatingInstrument22.Switchable = true;
            paraIndicatingInstrument22.ThousandsSeparator = false;
            paraIndicatingInstrument22.Timer_ms = 300;
            paraIndicatingInstrument22.ToolTipEnable = true;
            paraIndicatingInstrument22.UserFactor = 1D;
            paraIndicatingInstrument22.UserUnitSelect = false;
            paraIndicatingInstrument22.UserUnitText = "";
            paraIndicatingInstrument22.VariableName = "I²t state";
            // 
            // paraIndicatingInstrument23
            // 
            paraIndicatingInstrument23.AlarmState = false;
            paraIndicatingInstrument23.BackColor = SystemColors.Control;
            paraIndicatingInstrument23.Draw3D = false;
            paraIndicatingInstrument23.DrawInstrument = false;
            paraIndicatingInstrument23.ErrorState = false;
            paraIndicatingInstrument23.F1Enable = true;
            paraIndicatingInstrument23.IdPara = "703";
            paraIndicatingInstrument23.IdSubPara = "0";
            paraIndicatingInstrument23.InstrumentGUID = "";
            resources.ApplyResources(paraIndicatingInstrument23, "paraIndicatingInstrument23");
            paraIndicatingInstrument23.MinIsNegativeMaximum = false;
            paraIndicatingInstrument23.Name = "paraIndicatingInstrument23";
            paraIndicatingInstrument23.RangeState = default(AlarmInstrumentRange);
            paraIndicatingInstrument23.ShowInstrument = true;
            paraIndicatingInstrument23.StandardSetting = true;
            paraIndicatingInstrument23.Switchable = true;
            paraIndicatingInstrument23.ThousandsSeparator = false;
            paraIndicatingInstrument23.Timer_ms = 300;
            paraIndicatingInstrument23.ToolTipEnable = true;
            paraIndicatingInstrument23.UserFactor = 1D;
            paraIndicatingInstrument23.UserUnitSelect = false;
            paraIndicatingInstrument23.UserUnitText = "";
            paraIndicatingInstrument23.VariableName = "cooler temperature";
            // 
            // paraIndicatingInstrument24
            // 
            paraIndicatingInstrument24.AlarmLowValueIsNegativeAlarmHighValue = false;
            paraIndicatingInstrument24.AlarmState = false;
            paraIndicatingInstrument24.BackColor = SystemColors.Control;
            paraIndicatingInstrument24.Draw3D = false;
            paraIndicatingInstrument24.DrawInstrument = false;
            paraIndicatingInstrument24.ErrorState = false;
            paraIndicatingInstrument24.F1Enable = true;
            paraIndicatingInstrument24.IdPara = "704";
            paraIndicatingInstrument24.IdSubPara = "0";
            paraIndicatingInstrument24.InstrumentGUID = "";
            resources.ApplyResources(paraIndicatingInstrument24, "paraIndicatingInstrument24");
            paraIndicatingInstrument24.MinIsNegativeMaximum = false;
            paraIndicatingInstrument24.Name = "paraIndicatingInstrument24";
            paraIndicatingInstrument24.RangeState = default(AlarmInstrumentRange);
            paraIndicatingInstrument24.ShowInstrument = true;
            paraIndicatingInstrument24.StandardSetting = true;
            paraIndicatingInstrument24.Switchable = true;
            paraIndicatingInstrument24.ThousandsSeparator = false;
            paraIndicatingInstrument24.Timer_ms = 300;
            paraIndicatingInstrument24.ToolTipEnable = true;
            paraIndicatingInstrument24.UserFactor = 1D;
            paraIndicatingInstrument24.UserUnitSelect = false;
            paraIndicatingInstrument24.UserUnitText = "";
            paraIndicatingInstrument24.VariableName = "interior temperature";
            // 
            // paraIndicatingInstrument17
            // 
            paraIndicatingInstrument17.AlarmLowValueIsNegativeAlarmHighValue = false;
            paraIndicatingInstrument17.AlarmState = false;
            paraIndicatingInstrument17.BackColor = SystemColors.Control;
            paraIndicatingInstrument17.Draw3D = false;
            paraIndicatingInstrument17.DrawInstrument = false;
            paraIndicatingInstrument17.ErrorState = false;
            paraIndicatingInstrument17.F1Enable = true;
            paraIndicatingInstrument17.IdPara = "733";
            paraIndicatingInstrument17.IdSubPara = "0";
            paraIndicatingInstrument17.InstrumentGUID = "";
            resources.ApplyResources(paraIndicatingInstrument17, "paraIndicatingInstrument17");
            paraIndicatingInstrument17.MinIsNegativeMaximum = false;
            paraIndicatingInstrument17.Name = "paraIndicatingInstrument17";
            paraIndicatingInstrument17.RangeState = default(AlarmInstrumentRange);
            paraIndicatingInstrument17.ShowInstrument = true;
            paraIndicatingInstrument17.StandardSetting = true;
            paraIndicatingInstrument17.Switchable = true;
            paraIndicatingInstrument17.ThousandsSeparator = false;
            paraIndicatingInstrument17.Timer_ms = 100;
            paraIndicatingInstrument17.ToolTipEnable = true;
            paraIndicatingInstrument17.UserFactor = 1D;
            paraIndicatingInstrument17.UserUnitSelect = false;
            paraIndicatingInstrument17.UserUnitText = "";
            paraIndicatingInstrument17.VariableName = "temperature of step up choke";
            // 
            // contextMenuStrip1
            // 
            contextMenuStrip1.Name = "contextMenuStrip1";
            resources.ApplyResources(contextMenuStrip1, "contextMenuStrip1");
            // 
            // PSU_ActualValuesDisplay
            // 
            BackColor = SystemColors.Control;
            DesignedBy = "John Sample";
            DesignedFor = "PSU";
            this.Guid = new Guid("b5bcedea-9796-452a-960d-c72e7d307d38");
            Name = "PSU_ActualValuesDisplay";
            resources.ApplyResources(this, "$this");
            Controls.SetChildIndex(Content_panel, 0);
            Content_panel.ResumeLayout(false);
            flowLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
