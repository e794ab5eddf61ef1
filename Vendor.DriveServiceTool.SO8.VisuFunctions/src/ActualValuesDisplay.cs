/*
 * Shows a panel of gauges, each bound to a drive parameter by the pair IdPara/IdSubPara, and lets
 * the user hide, restyle and reorder them. Order, visibility and drawing flags persist in
 * Settings.Default as parallel arrays indexed by panel position. CheckVisibleInstruments applies
 * these arrays when the control is built, and InstrumentStatusWasChanged and ExchangeInstruments
 * write them back. A custom context menu opens an option list for each gauge, built from the
 * current panel. Mouse down, move and up on a gauge or on the panel drive a drag that marks the
 * target and moves the dragged gauge. The menu does not close by itself, so clicks elsewhere close
 * it explicitly.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
// DriveServiceTool framework
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaInstrumentsLibrary;
using Vendor.DriveServiceTool.SO8.VisuFunctions.Properties;

namespace Vendor.DriveServiceTool.SO8.VisuFunctions
{
    /// <summary>
    /// User control that hosts the gauges inside Content_panel and replaces the base context menu
    /// with its own strip, which also carries the base items.
    /// </summary>
    public class ActualValuesDisplay : SingedSimpleAppli
    {
        /// <summary>
        /// Selection dialog used only by addRemoveInstrumentsToolStripMenuItem_Click, where its
        /// ItemList replaces DialogItemList after OK.
        /// </summary>
        private InstrumentsSelect dlg;
        private SuperContextMenuForForm superContextMenuForForm1;
        /// <summary>
        /// Scratch item that is reassigned on each pass of the loops that build option entries.
        /// </summary>
        private InstrumentsSelectDialogItemProperties isdip;
        /// <summary>
        /// True between a mouse down and the next mouse up; MouseWasMoved draws the drag marker
        /// only while it is set.
        /// </summary>
        private bool bMouseButtonPressed;
        private System.ComponentModel.IContainer components;
        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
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
        private ParaIndicatingInstrument paraIndicatingInstrument1;
        /// <summary>
        /// Snapshot of the gauges taken each time the option list is opened; entries keep panel
        /// order, so entry i describes the control at index i.
        /// </summary>
        private ArrayList DialogItemList = new ArrayList();
        /// <summary>
        /// Panel index of the visible gauge under the cursor at mouse down, or -1 when the press
        /// was on empty space.
        /// </summary>
        private int iSourceIndex = -1;
        /// <summary>
        /// Panel index of the visible gauge under the cursor at mouse up, or -1;
        /// ExchangeInstruments ignores the move while either index is -1.
        /// </summary>
        private int iDestIndex = -1;
        /// <summary>
        /// Last rectangle the drag marker was drawn over, kept so the marker can be erased when the
        /// cursor reaches another gauge or the button is released.
        /// </summary>
        private Rectangle rectOld = new Rectangle(0, 0, 0, 0);

        #region constructors
        /// <summary>
        /// Sets only the descriptive metadata and builds no controls, so none of the fields below
        /// are set on this path.
        /// </summary>
        public ActualValuesDisplay()
          : base()
        {
            this.Guid = new Guid("7a586ff5-d88a-407d-b043-1e31acd609dc");
            this.Description = "Display device actual values";
            this.DesignedBy = "Alex Sample";
            this.DesignedFor = "ServoOne";
        }

        /// <summary>
        /// The order matters: InitializeComponent creates the gauges, Initialize wires their events
        /// and the menu, and only then are the saved settings reloaded and applied to the existing
        /// controls.
        /// </summary>
        public ActualValuesDisplay(IDmObject obj)
           : base(obj)
        {
            InitializeComponent();
            Initialize();
            ParaView = paraView1;
            paraView1.ParentControl = this;

            Settings.Default.Reload();

            CheckVisibleInstruments();
        }

        /// <summary>
        /// Same sequence as the IDmObject constructor, for a parameter set.
        /// </summary>
        public ActualValuesDisplay(IParaSet set)
          : base(set)
        {
            InitializeComponent();
            Initialize();
            ParaView = paraView1;
            paraView1.ParentControl = this;

            Settings.Default.Reload();

            CheckVisibleInstruments();
        }

        /// <summary>
        /// args[0] names a child of the current project; that child is passed to the IDmObject
        /// constructor.
        /// </summary>
        public ActualValuesDisplay(string[] args) :
            this(((IDmObject)BService.Instance.Project).ChildAt(args[0]))
        {

        }
        #endregion

        /// <summary>
        /// Subscribes to the mouse events of every gauge and assembles the context menu: first the
        /// instrument-selection entry, then a separator, then every entry of the base menu.
        /// </summary>
        private void Initialize()
        {
            dlg = new InstrumentsSelect();
            superContextMenuForForm1 = new SuperContextMenuForForm();

            // Gauges cover the panel, so the panel's own mouse handlers would not see presses on
            // them; each gauge forwards its events to the same drag logic.
            foreach (Control item in flowLayoutPanel1.Controls)
            {
                if (item is ParaIndicatingInstrument)
                {
                    (item as ParaIndicatingInstrument).ParaIndicatingInstrument_SendOnMouseClick += new EventHandler(ActualValue_OnMouseClick);
                    (item as ParaIndicatingInstrument).ParaIndicatingInstrument_SendOnMouseDown += new MouseEventHandler(ActualValue_OnMouseDown);
                    (item as ParaIndicatingInstrument).ParaIndicatingInstrument_SendOnMouseUp += new MouseEventHandler(ActualValue_OnMouseUp);
                    (item as ParaIndicatingInstrument).ParaIndicatingInstrument_SendOnMouseMove += new MouseEventHandler(ActualValue_OnMouseMove);
                }
            }

            ToolStripMenuItem selectInstrumentsItem = new ToolStripMenuItem();
            selectInstrumentsItem.Name = Resource1.PopUpMenuSelectInstruments;
            selectInstrumentsItem.Text = Resource1.PopUpMenuSelectInstruments;
            selectInstrumentsItem.Image = Resource1.SelectInstrument;
            selectInstrumentsItem.Click += new EventHandler(ConInstrumentsOnClick);
            contextMenuStrip1.Items.Add(selectInstrumentsItem);
            contextMenuStrip1.Items.Insert(contextMenuStrip1.Items.Count, new ToolStripSeparator());

            // Copied into an array first, because adding a ToolStripItem to another strip removes
            // it from its old owner, which would change the base collection while it is being
            // enumerated.
            ToolStripItem[] itemlist = new ToolStripItem[base.ContextMenuStrip.Items.Count];
            base.ContextMenuStrip.Items.CopyTo(itemlist, 0);

            foreach (ToolStripItem otherItem in itemlist)
            {
                // Each moved base entry also gets PopUpMenuOtherOnClick, which closes the strip,
                // since the strip no longer closes on its own.
                otherItem.Click += new EventHandler(PopUpMenuOtherOnClick);
                contextMenuStrip1.Items.Insert(contextMenuStrip1.Items.Count, otherItem);
            }

            // With AutoClose off the strip stays open until Close is called; the click handlers
            // below make that call.
            contextMenuStrip1.AutoClose = false;
            ContextMenuStrip = contextMenuStrip1;
        }

        /// <summary>
        /// Restores the saved layout. When the table is valid, slot i of the settings arrays names
        /// a gauge by its id pair; that gauge gets slot i's visibility and drawing flags and is
        /// moved to panel index i. When the table is not valid, every control is shown and both
        /// drawing flags are cleared.
        /// </summary>
        private void CheckVisibleInstruments()
        {
            Control.ControlCollection ctrlCollect;
            ctrlCollect = flowLayoutPanel1.Controls;
            int i, j, k, iCount;

            iCount = ctrlCollect.Count;

            if (Settings.Default.InstrumentDataTableValid)
            {
                for (i = 0; i < iCount; i++)
                {
                    if (ctrlCollect[i] is ParaIndicatingInstrument)
                    {
                        int iGetPara = Settings.Default.InstrumentIdPara[i];
                        // Both ids are needed to find a gauge: two gauges share IdPara "734" and
                        // differ only by IdSubPara 0 and 1.
                        int iGetSubPara = Settings.Default.InstrumentIdSubPara[i];

                        isdip = new InstrumentsSelectDialogItemProperties();

                        // Searches the whole panel as it currently stands, so gauges already moved
                        // into earlier slots are found at their new positions.
                        for (j = 0; j < iCount; j++)
                        {
                            Control ctrl = ctrlCollect[j];

                            if (iGetPara == Convert.ToInt32((ctrl as AParaDefinedInstrument).IdPara) &&
                                iGetSubPara == Convert.ToInt32((ctrl as AParaDefinedInstrument).IdSubPara))
                            {
                                ctrl.Visible = Settings.Default.InstrumentsVisibility[i];
                                if (ctrl is ParaIndicatingInstrument)
                                {
                                    (ctrl as ParaIndicatingInstrument).DrawInstrument = Settings.Default.InstrumentDrawInstrument[i];
                                    (ctrl as ParaIndicatingInstrument).Draw3D = Settings.Default.InstrumentDraw3D[i];
                                }
                                // Example: if slot 0 holds 416/0, the gauge with IdPara "416" and
                                // IdSubPara "0" becomes the first child, and the flow panel draws
                                // it first.
                                ctrlCollect.SetChildIndex(ctrl, i);
                                break;
                            }
                        }
                    }
                }
            }
            else
            {
                for (k = 0; k < iCount; k++)
                {
                    Control ctrl = ctrlCollect[k];
                    ctrl.Visible = true;

                    if (ctrl is ParaIndicatingInstrument)
                    {
                        (ctrl as ParaIndicatingInstrument).DrawInstrument = false;
                        (ctrl as ParaIndicatingInstrument).Draw3D = false;
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the option list on every open: a header line, then one line per control in
        /// current panel order. Each line carries the gauge's id pair and flags, and reports edits
        /// through InstrumentStatusWasChanged. The list is then shown next to the strip, and the
        /// strip is closed.
        /// </summary>
        private void ConInstrumentsOnClick(Object sender, EventArgs ea)
        {
            if (superContextMenuForForm1 != null)
            {
                SuperContextMenuLine scml;
                int i;

                superContextMenuForForm1.Clear();

                scml = new SuperContextMenuLine();
                scml.TitleName = Resource1.PopUpMenuInstrumentName;
                scml.TitleVisible = Resource1.PopUpMenuInstrumentVisible;
                scml.TitleDrawInstrument = Resource1.PopUpMenuDrawAnalogInstrument;
                scml.TitleDraw3D = Resource1.PopUpMenuDraw3D;
                scml.IsTitle = true;
                scml.BackgroundColor = SystemColors.ControlDark;
                superContextMenuForForm1.AddMenuLine(scml);

                // Cleared so the snapshot holds only the controls present now, in their current
                // order.
                DialogItemList.Clear();

                foreach (Control ctrl in flowLayoutPanel1.Controls)
                {
                    isdip = new InstrumentsSelectDialogItemProperties();
                    isdip.Object = ctrl;
                    isdip.ItemName = (ctrl as ParaIndicatingInstrument).Text;
                    isdip.InstrumentVisible = (ctrl as ParaIndicatingInstrument).Visible;
                    if (ctrl is ParaIndicatingInstrument)
                    {
                        isdip.DrawInstrument = (ctrl as ParaIndicatingInstrument).DrawInstrument;
                        isdip.Draw3D = (ctrl as ParaIndicatingInstrument).Draw3D;
                    }
                    DialogItemList.Add(isdip);
                }

                for (i = 0; i < DialogItemList.Count; i++)
                {
                    scml = new SuperContextMenuLine();
                    scml.SendInstrumentStatus += new EventHandler(InstrumentStatusWasChanged);
                    scml.InstrumentName = (DialogItemList[i] as InstrumentsSelectDialogItemProperties).ItemName;
                    scml.InstrumentVisible = ((DialogItemList[i] as InstrumentsSelectDialogItemProperties).Object as AParaDefinedInstrument).Visible;
                    // The id pair copied here is what InstrumentStatusWasChanged later uses to
                    // find the gauge this line belongs to.
                    scml.IdPara = Convert.ToInt32(((DialogItemList[i] as InstrumentsSelectDialogItemProperties).Object as AParaDefinedInstrument).IdPara);
                    scml.IdSubPara = Convert.ToInt32(((DialogItemList[i] as InstrumentsSelectDialogItemProperties).Object as AParaDefinedInstrument).IdSubPara);

                    if ((DialogItemList[i] as InstrumentsSelectDialogItemProperties).Object is ParaIndicatingInstrument)
                    {
                        scml.DrawInstrument = ((DialogItemList[i] as InstrumentsSelectDialogItemProperties).Object as ParaIndicatingInstrument).DrawInstrument;
                        scml.Draw3D = ((DialogItemList[i] as InstrumentsSelectDialogItemProperties).Object as ParaIndicatingInstrument).Draw3D;
                        scml.Switchable = ((DialogItemList[i] as InstrumentsSelectDialogItemProperties).Object as ParaIndicatingInstrument).Switchable;
                    }
                    superContextMenuForForm1.AddMenuLine(scml);
                }

                superContextMenuForForm1.ShowAsContextMenu(contextMenuStrip1);
                contextMenuStrip1.Close();
            }
        }

        /// <summary>
        /// Closes the strip by hand because AutoClose is off, then raises this control's Click
        /// event.
        /// </summary>
        private void PopUpMenuOtherOnClick(System.Object sender, System.EventArgs ea)
        {
            contextMenuStrip1.Close();
            OnClick(ea);
        }

        /// <summary>
        /// Applies one option line's values to the gauge with the same id pair. It then rewrites
        /// every settings slot from the panel in its current order, so the saved table always
        /// mirrors the panel, and saves as it goes.
        /// </summary>
        private void InstrumentStatusWasChanged(System.Object sender, System.EventArgs ea)
        {
            SuperContextMenuLine scml = sender as SuperContextMenuLine;
            Control.ControlCollection ctrlCollect;
            ctrlCollect = flowLayoutPanel1.Controls;

            int iCount = ctrlCollect.Count;
            int k = 0;

            foreach (Control ctrl in ctrlCollect)
            {
                int iPara = Convert.ToInt32((ctrl as AParaDefinedInstrument).IdPara);
                int iSubPara = Convert.ToInt32((ctrl as AParaDefinedInstrument).IdSubPara);

                if (iPara == scml.IdPara && iSubPara == scml.IdSubPara)
                {
                    (ctrl as AParaDefinedInstrument).Visible = scml.InstrumentVisible;
                    if (ctrl is ParaIndicatingInstrument)
                    {
                        (ctrl as ParaIndicatingInstrument).DrawInstrument = scml.DrawInstrument;
                        (ctrl as ParaIndicatingInstrument).Draw3D = scml.Draw3D;
                    }
                }

                // k follows panel order, so after this pass slot k describes the control now at
                // index k.
                Settings.Default.InstrumentIdPara[k] = Convert.ToInt32((ctrl as ParaIndicatingInstrument).IdPara);
                Settings.Default.InstrumentIdSubPara[k] = Convert.ToInt32((ctrl as ParaIndicatingInstrument).IdSubPara);
                Settings.Default.InstrumentsVisibility[k] = (ctrl as AParaDefinedInstrument).Visible;

                if (ctrl is ParaIndicatingInstrument)
                {
                    Settings.Default.InstrumentDrawInstrument[k] = (ctrl as ParaIndicatingInstrument).DrawInstrument;
                    Settings.Default.InstrumentDraw3D[k] = (ctrl as ParaIndicatingInstrument).Draw3D;
                }
                else
                {
                    Settings.Default.InstrumentDrawInstrument[k] = false;
                    Settings.Default.InstrumentDraw3D[k] = false;
                }

                Settings.Default.InstrumentDataTableValid = true;
                Settings.Default.Save();

                k++;
            }
        }

        /// <summary>
        /// Copies a dialog item's checked state onto the visibility of the gauge it refers to.
        /// </summary>
        private void InstrumentSelectedByDialog(System.Object obj, System.EventArgs ea)
        {
            InstrumentsSelectDialogItemProperties isdip = (InstrumentsSelectDialogItemProperties)obj;
            (isdip.Object as AParaDefinedInstrument).Visible = isdip.ItemChecked;
        }

        /// <summary>
        /// After OK, takes the dialog's item list and stores each item's checked state as the
        /// visibility of slot i, matched by position only.
        /// </summary>
        private void addRemoveInstrumentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int i;

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                DialogItemList = dlg.ItemList as ArrayList;

                for (i = 0; i < DialogItemList.Count; i++)
                {
                    Settings.Default.InstrumentsVisibility[i] = (DialogItemList[i] as InstrumentsSelectDialogItemProperties).ItemChecked;
                }

                Settings.Default.Save();
            }
        }

        private void flowLayoutPanel1_MouseClick(object sender, MouseEventArgs e)
        {
            MouseWasClicked();
        }

        private void ActualValue_OnMouseClick(object sender, System.EventArgs e)
        {
            MouseWasClicked();
        }

        /// <summary>
        /// Closes the menu, which with AutoClose off would otherwise stay open after a click on a
        /// gauge or on the panel.
        /// </summary>
        private void MouseWasClicked()
        {
            contextMenuStrip1.Close();
        }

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
        /// Starts a drag by recording which visible gauge is under the cursor. The cursor is read
        /// from Control.MousePosition, not from e, so the result is the same whether the event came
        /// from a gauge or from the panel.
        /// </summary>
        private void MouseWasDown(object sender, MouseEventArgs e)
        {
            bMouseButtonPressed = true;
            iSourceIndex = -1;

            Point cursor_pos;
            cursor_pos = new Point();
            cursor_pos = this.PointToClient(Control.MousePosition);
            // Gauge locations are relative to their parent, so the cursor's Y is shifted by the
            // content panel's top before the hit test; X is left as it is.
            cursor_pos.Y = cursor_pos.Y - Content_panel.Location.Y;

            Control.ControlCollection ctrlCollect;
            ctrlCollect = flowLayoutPanel1.Controls;
            int i, j;
            j = ctrlCollect.Count;

            for (i = 0; i < j; i++)
            {
                Control ctrl = ctrlCollect[i];

                if (ctrl is AParaDefinedInstrument)
                {
                    Rectangle rect = new Rectangle((ctrl as AParaDefinedInstrument).Location, (ctrl as AParaDefinedInstrument).Size);

                    // Hidden gauges are skipped, so a press where a hidden gauge sits counts as
                    // empty space.
                    if (rect.Contains(cursor_pos) && (ctrl as AParaDefinedInstrument).Visible)
                    {
                        iSourceIndex = i;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Ends the drag. The marker is erased, and the gauges are reordered only if the release
        /// lands on a visible gauge. A release on empty space leaves the order and the settings
        /// unchanged.
        /// </summary>
        private void MouseWasUp(object sender, MouseEventArgs e)
        {
            bMouseButtonPressed = false;
            iDestIndex = -1;
            DrawMoveMarker(rectOld, SystemColors.Control);

            Point cursor_pos;
            cursor_pos = new Point();
            cursor_pos = this.PointToClient(Control.MousePosition);
            cursor_pos.Y = cursor_pos.Y - Content_panel.Location.Y;

            Control.ControlCollection ctrlCollect;
            ctrlCollect = flowLayoutPanel1.Controls;
            int i, j;
            j = ctrlCollect.Count;

            for (i = 0; i < j; i++)
            {
                Control ctrl = ctrlCollect[i];

                if (ctrl is AParaDefinedInstrument)
                {
                    Rectangle rect = new Rectangle((ctrl as AParaDefinedInstrument).Location, (ctrl as AParaDefinedInstrument).Size);

                    if (rect.Contains(cursor_pos) && (ctrl as AParaDefinedInstrument).Visible)
                    {
                        iDestIndex = i;
                        DrawMoveMarker(rectOld, SystemColors.Control);
                        ExchangeInstruments();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// While the button is held, outlines the visible gauge under the cursor. When the cursor
        /// moves to a different gauge, the old marker is first redrawn in the background color,
        /// which erases it.
        /// </summary>
        private void MouseWasMoved(object sender, MouseEventArgs e)
        {
            if (bMouseButtonPressed)
            {
                Point cursor_pos;
                cursor_pos = new Point();
                cursor_pos = this.PointToClient(Control.MousePosition);
                cursor_pos.Y = cursor_pos.Y - Content_panel.Location.Y;

                Control.ControlCollection ctrlCollect;
                ctrlCollect = flowLayoutPanel1.Controls;
                int iCount = ctrlCollect.Count;

                foreach (Control ctrl in ctrlCollect)
                {
                    if (ctrl is AParaDefinedInstrument)
                    {
                        Rectangle rect = new Rectangle((ctrl as AParaDefinedInstrument).Location, (ctrl as AParaDefinedInstrument).Size);

                        if (rect.Contains(cursor_pos) && (ctrl as AParaDefinedInstrument).Visible)
                        {
                            // Redrawing over the same rectangle is skipped, so the marker does not
                            // flicker while the cursor stays on one gauge.
                            if (rectOld != rect)
                                DrawMoveMarker(rectOld, SystemColors.Control);

                            DrawMoveMarker(rect, SystemColors.WindowText);
                            rectOld = rect;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Moves the dragged gauge so it sits directly before the gauge it was dropped on, then
        /// saves the full order and flags. Example with [A,B,C,D]: dragging A (0) onto C (2) lowers
        /// the target to 1, and SetChildIndex gives [B,A,C,D]. Dragging D (3) onto B (1) gives
        /// [A,D,B,C].
        /// </summary>
        private void ExchangeInstruments()
        {
            Control.ControlCollection ctrlCollect;
            ctrlCollect = flowLayoutPanel1.Controls;

            if (iSourceIndex != iDestIndex && iSourceIndex != -1 && iDestIndex != -1)
            {
                // The control is removed from its old slot before it is inserted, so a later
                // target shifts down by one.
                if (iSourceIndex < iDestIndex)
                    iDestIndex--;

                ctrlCollect.SetChildIndex(ctrlCollect[iSourceIndex], iDestIndex);
            }

            // Replaces in-memory settings with the last saved values before every slot is
            // overwritten from the panel below.
            Settings.Default.Reload();
            int i = 0;

            foreach (Control ctrl in ctrlCollect)
            {
                Settings.Default.InstrumentIdPara[i] = Convert.ToInt32((ctrl as ParaIndicatingInstrument).IdPara);
                Settings.Default.InstrumentIdSubPara[i] = Convert.ToInt32((ctrl as ParaIndicatingInstrument).IdSubPara);
                Settings.Default.InstrumentsVisibility[i] = (ctrl as AParaDefinedInstrument).Visible;
                if (ctrl is ParaIndicatingInstrument)
                {
                    Settings.Default.InstrumentDrawInstrument[i] = (ctrl as ParaIndicatingInstrument).DrawInstrument;
                    Settings.Default.InstrumentDraw3D[i] = (ctrl as ParaIndicatingInstrument).Draw3D;
                }
                else
                {
                    Settings.Default.InstrumentDrawInstrument[i] = false;
                    Settings.Default.InstrumentDraw3D[i] = false;
                }
                i++;
            }

            Settings.Default.InstrumentDataTableValid = true;
            Settings.Default.Save();
        }

        /// <summary>
        /// Draws a bracket 2 pixels above the rectangle's top edge: a short tick at each end and a
        /// line between them. Drawing it in SystemColors.Control, the panel's background color,
        /// erases it. It paints straight onto the panel's window, so any repaint of the panel also
        /// removes it.
        /// </summary>
        private void DrawMoveMarker(Rectangle rect, Color color)
        {
            Graphics gx = Graphics.FromHwnd(flowLayoutPanel1.Handle);
            Pen p = new Pen(color);

            Point A = new Point(rect.Left + 2, rect.Top - 2);
            Point B = new Point(rect.Right - 2, rect.Top - 2);

            gx.DrawLine(p, A.X, A.Y, A.X + 2, A.Y);
            gx.DrawLine(p, A.X, A.Y, A.X, A.Y - 1);
            gx.DrawLine(p, A.X, A.Y, A.X, A.Y + 1);

            gx.DrawLine(p, B.X, B.Y, B.X - 2, B.Y);
            gx.DrawLine(p, B.X, B.Y, B.X, B.Y - 1);
            gx.DrawLine(p, B.X, B.Y, B.X, B.Y + 1);

            gx.DrawLine(p, A.X + 4, A.Y, B.X - 4, B.Y);

            // Disposing here releases the device context taken with Graphics.FromHwnd on every
            // mouse move, and the pen.
            gx.Dispose();
            p.Dispose();
        }

        /// <summary>
        /// Hands the opening of the replacement strip to the base class, which handled the opening
        /// of the original base menu.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            base.ContextMenuStrip1_Opening(sender, e);
        }

        /// <summary>
        /// Disposes the designer container, which owns contextMenuStrip1, when called with
        /// disposing true.
        /// </summary>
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
        /// Designer code that creates the gauges and adds them to the flow panel. The order of the
        /// Add calls sets the default panel order, which the settings slots follow until a saved
        /// table reorders it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ActualValuesDisplay));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.paraIndicatingInstrument26 = new ParaIndicatingInstrument();
            this.paraIndicatingInstrument25 = new ParaIndicatingInstrument();
            this.paraIndicatingInstrument27 = new ParaIndicatingInstrument();
            this.paraIndicatingInstrument13 = new ParaIndicatingInstrument();
            this.paraIndicatingInstrument16 = new ParaIndicatingInstrument();
            this.paraIndicatingInstrument15 = new ParaIndicatingInstrument();
            this.paraIndicatingInstrument14 = new ParaIndicatingInstrument();
            this.paraIndicatingInstrument20 = new ParaIndicatingInstrument();
            this.paraIndicatingInstrument18 = new ParaIndicatingInstrument();
            this.paraIndicatingInstrument19 = new ParaIndicatingInstrument();
            this.paraIndicatingInstrument21 = new ParaIndicatingInstrument();
            this.paraIndicatingInstrument22 = new ParaIndicatingInstrument();
            this.paraIndicatingInstrument23 = new ParaIndicatingInstrument();
            this.paraIndicatingInstrument1 = new ParaIndicatingInstrument();
            this.paraIndicatingInstrument24 = new ParaIndicatingInstrument();
            this.paraIndicatingInstrument17 = new ParaIndicatingInstrument();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Content_panel.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Content_panel
            // 
            resources.ApplyResources(this.Content_panel, "Content_panel");
            this.Content_panel.Controls.Add(this.flowLayoutPanel1);
            this.Content_panel.Controls.Add(this.paraView1);
            // 
            // paraView1
            // 
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            this.paraView1.Name = "paraView1";
            // 
            // flowLayoutPanel1
            // 
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.BackColor = System.Drawing.SystemColors.Control;
            this.flowLayoutPanel1.Controls.Add(this.paraIndicatingInstrument26);
            this.flowLayoutPanel1.Controls.Add(this.paraIndicatingInstrument25);
            this.flowLayoutPanel1.Controls.Add(this.paraIndicatingInstrument27);
            this.flowLayoutPanel1.Controls.Add(this.paraIndicatingInstrument13);
            this.flowLayoutPanel1.Controls.Add(this.paraIndicatingInstrument16);
            this.flowLayoutPanel1.Controls.Add(this.paraIndicatingInstrument15);
            this.flowLayoutPanel1.Controls.Add(this.paraIndicatingInstrument14);
            this.flowLayoutPanel1.Controls.Add(this.paraIndicatingInstrument20);
            this.flowLayoutPanel1.Controls.Add(this.paraIndicatingInstrument18);
            this.flowLayoutPanel1.Controls.Add(this.paraIndicatingInstrument19);
            this.flowLayoutPanel1.Controls.Add(this.paraIndicatingInstrument21);
            this.flowLayoutPanel1.Controls.Add(this.paraIndicatingInstrument22);
            this.flowLayoutPanel1.Controls.Add(this.paraIndicatingInstrument23);
            this.flowLayoutPanel1.Controls.Add(this.paraIndicatingInstrument1);
            this.flowLayoutPanel1.Controls.Add(this.paraIndicatingInstrument24);
            this.flowLayoutPanel1.Controls.Add(this.paraIndicatingInstrument17);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.flowLayoutPanel1_MouseClick);
            this.flowLayoutPanel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.flowLayoutPanel1_MouseDown);
            this.flowLayoutPanel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.flowLayoutPanel1_MouseMove);
            this.flowLayoutPanel1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.flowLayoutPanel1_MouseUp);
            // 
            // paraIndicatingInstrument26
            // 
            resources.ApplyResources(this.paraIndicatingInstrument26, "paraIndicatingInstrument26");
            this.paraIndicatingInstrument26.AlarmState = false;
            this.paraIndicatingInstrument26.BackColor = System.Drawing.SystemColors.Control;
            this.paraIndicatingInstrument26.Draw3D = false;
            this.paraIndicatingInstrument26.DrawInstrument = true;
            this.paraIndicatingInstrument26.ErrorState = false;
            this.paraIndicatingInstrument26.F1Enable = true;
            this.paraIndicatingInstrument26.IdPara = "277";
            this.paraIndicatingInstrument26.IdSubPara = "0";
            this.paraIndicatingInstrument26.Name = "paraIndicatingInstrument26";
            this.paraIndicatingInstrument26.RangeState = default(AlarmInstrumentRange);
            this.paraIndicatingInstrument26.Switchable = false;
            this.paraIndicatingInstrument26.Timer_ms = 300;
            this.paraIndicatingInstrument26.ToolTipEnable = true;
            this.paraIndicatingInstrument26.VariableName = "Sollpos. (Benutzereinh.)";
            // 
            // paraIndicatingInstrument25
            // 
            resources.ApplyResources(this.paraIndicatingInstrument25, "paraIndicatingInstrument25");
            this.paraIndicatingInstrument25.AlarmState = false;
            this.paraIndicatingInstrument25.BackColor = System.Drawing.SystemColors.Control;
            this.paraIndicatingInstrument25.Draw3D = false;
            this.paraIndicatingInstrument25.DrawInstrument = true;
            this.paraIndicatingInstrument25.ErrorState = false;
            this.paraIndicatingInstrument25.F1Enable = true;
            this.paraIndicatingInstrument25.IdPara = "276";
            this.paraIndicatingInstrument25.IdSubPara = "0";
            this.paraIndicatingInstrument25.Name = "paraIndicatingInstrument25";
            this.paraIndicatingInstrument25.RangeState = default(AlarmInstrumentRange);
            this.paraIndicatingInstrument25.Switchable = false;
            this.paraIndicatingInstrument25.Timer_ms = 300;
            this.paraIndicatingInstrument25.ToolTipEnable = true;
            this.paraIndicatingInstrument25.VariableName = "Akt. Position (Benutzereinh.)";
            // 
            // paraIndicatingInstrument27
            // 
            resources.ApplyResources(this.paraIndicatingInstrument27, "paraIndicatingInstrument27");
            this.paraIndicatingInstrument27.AlarmState = false;
            this.paraIndicatingInstrument27.BackColor = System.Drawing.SystemColors.Control;
            this.paraIndicatingInstrument27.Draw3D = false;
            this.paraIndicatingInstrument27.DrawInstrument = true;
            this.paraIndicatingInstrument27.ErrorState = false;
            this.paraIndicatingInstrument27.F1Enable = true;
            this.paraIndicatingInstrument27.IdPara = "279";
            this.paraIndicatingInstrument27.IdSubPara = "0";
            this.paraIndicatingInstrument27.Name = "paraIndicatingInstrument27";
            this.paraIndicatingInstrument27.ParaId_Max = 743;
            this.paraIndicatingInstrument27.RangeState = default(AlarmInstrumentRange);
            this.paraIndicatingInstrument27.Switchable = true;
            this.paraIndicatingInstrument27.Timer_ms = 300;
            this.paraIndicatingInstrument27.ToolTipEnable = true;
            this.paraIndicatingInstrument27.VariableName = "Positionsdiff. (Benutzereinh.)";
            // 
            // paraIndicatingInstrument13
            // 
            resources.ApplyResources(this.paraIndicatingInstrument13, "paraIndicatingInstrument13");
            this.paraIndicatingInstrument13.AlarmState = false;
            this.paraIndicatingInstrument13.BackColor = System.Drawing.SystemColors.Control;
            this.paraIndicatingInstrument13.Draw3D = false;
            this.paraIndicatingInstrument13.DrawInstrument = true;
            this.paraIndicatingInstrument13.ErrorState = false;
            this.paraIndicatingInstrument13.F1Enable = true;
            this.paraIndicatingInstrument13.IdPara = "280";
            this.paraIndicatingInstrument13.IdSubPara = "0";
            this.paraIndicatingInstrument13.Name = "paraIndicatingInstrument13";
            this.paraIndicatingInstrument13.ParaId_AlarmFactor = 297;
            this.paraIndicatingInstrument13.ParaId_AlarmHigh = 740;
            this.paraIndicatingInstrument13.ParaId_Max = 458;
            this.paraIndicatingInstrument13.ParaId_RangeFactor = 297;
            this.paraIndicatingInstrument13.ParaIds_MaxPercent = new int[] { 334, 328 };
            this.paraIndicatingInstrument13.ParaIds_MinPercent = new int[] { 333, 328 };
            this.paraIndicatingInstrument13.ParaIndexes_MaxPercent = new int[2];
            this.paraIndicatingInstrument13.ParaIndexes_MinPercent = new int[2];
            this.paraIndicatingInstrument13.RangeState = default(AlarmInstrumentRange);
            this.paraIndicatingInstrument13.Switchable = true;
            this.paraIndicatingInstrument13.Timer_ms = 300;
            this.paraIndicatingInstrument13.ToolTipEnable = true;
            this.paraIndicatingInstrument13.VariableName = "Sollgeschwindigkeit";
            // 
            // paraIndicatingInstrument16
            // 
            resources.ApplyResources(this.paraIndicatingInstrument16, "paraIndicatingInstrument16");
            this.paraIndicatingInstrument16.AlarmState = false;
            this.paraIndicatingInstrument16.BackColor = System.Drawing.SystemColors.Control;
            this.paraIndicatingInstrument16.Draw3D = false;
            this.paraIndicatingInstrument16.DrawInstrument = true;
            this.paraIndicatingInstrument16.ErrorState = false;
            this.paraIndicatingInstrument16.F1Enable = true;
            this.paraIndicatingInstrument16.IdPara = "415";
            this.paraIndicatingInstrument16.IdSubPara = "0";
            this.paraIndicatingInstrument16.Name = "paraIndicatingInstrument16";
            this.paraIndicatingInstrument16.ParaId_AlarmHigh = 740;
            this.paraIndicatingInstrument16.ParaId_Max = 338;
            this.paraIndicatingInstrument16.ParaIndexes_MaxPercent = new int[2];
            this.paraIndicatingInstrument16.ParaIndexes_MinPercent = new int[2];
            this.paraIndicatingInstrument16.RangeState = default(AlarmInstrumentRange);
            this.paraIndicatingInstrument16.Switchable = true;
            this.paraIndicatingInstrument16.Timer_ms = 300;
            this.paraIndicatingInstrument16.ToolTipEnable = true;
            this.paraIndicatingInstrument16.VariableName = "Akt. Geschw. (Motorachse)";
            // 
            // paraIndicatingInstrument15
            // 
            resources.ApplyResources(this.paraIndicatingInstrument15, "paraIndicatingInstrument15");
            this.paraIndicatingInstrument15.AlarmState = false;
            this.paraIndicatingInstrument15.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.paraIndicatingInstrument15.Draw3D = false;
            this.paraIndicatingInstrument15.DrawInstrument = true;
            this.paraIndicatingInstrument15.ErrorState = false;
            this.paraIndicatingInstrument15.F1Enable = true;
            this.paraIndicatingInstrument15.IdPara = "281";
            this.paraIndicatingInstrument15.IdSubPara = "0";
            this.paraIndicatingInstrument15.Name = "paraIndicatingInstrument15";
            this.paraIndicatingInstrument15.ParaId_AlarmFactor = 297;
            this.paraIndicatingInstrument15.ParaId_AlarmHigh = 740;
            this.paraIndicatingInstrument15.ParaId_Max = 338;
            this.paraIndicatingInstrument15.ParaId_RangeFactor = 297;
            this.paraIndicatingInstrument15.ParaIndexes_MaxPercent = new int[2];
            this.paraIndicatingInstrument15.ParaIndexes_MinPercent = new int[2];
            this.paraIndicatingInstrument15.RangeState = default(AlarmInstrumentRange);
            this.paraIndicatingInstrument15.Switchable = true;
            this.paraIndicatingInstrument15.Timer_ms = 300;
            this.paraIndicatingInstrument15.ToolTipEnable = true;
            this.paraIndicatingInstrument15.VariableName = "Akt. Geschwindigkeit";
            // 
            // paraIndicatingInstrument14
            // 
            resources.ApplyResources(this.paraIndicatingInstrument14, "paraIndicatingInstrument14");
            this.paraIndicatingInstrument14.AlarmState = false;
            this.paraIndicatingInstrument14.BackColor = System.Drawing.SystemColors.Control;
            this.paraIndicatingInstrument14.Draw3D = false;
            this.paraIndicatingInstrument14.DrawInstrument = true;
            this.paraIndicatingInstrument14.ErrorState = false;
            this.paraIndicatingInstrument14.F1Enable = true;
            this.paraIndicatingInstrument14.IdPara = "418";
            this.paraIndicatingInstrument14.IdSubPara = "0";
            this.paraIndicatingInstrument14.Name = "paraIndicatingInstrument14";
            this.paraIndicatingInstrument14.ParaId_AlarmHigh = 741;
            this.paraIndicatingInstrument14.ParaId_Max = 338;
            this.paraIndicatingInstrument14.ParaIndex_Max = 2;
            this.paraIndicatingInstrument14.ParaIndexes_MaxPercent = new int[2];
            this.paraIndicatingInstrument14.ParaIndexes_MinPercent = new int[2];
            this.paraIndicatingInstrument14.RangeState = default(AlarmInstrumentRange);
            this.paraIndicatingInstrument14.Switchable = true;
            this.paraIndicatingInstrument14.Timer_ms = 300;
            this.paraIndicatingInstrument14.ToolTipEnable = true;
            this.paraIndicatingInstrument14.VariableName = "Solldrehmoment";
            // 
            // paraIndicatingInstrument20
            // 
            resources.ApplyResources(this.paraIndicatingInstrument20, "paraIndicatingInstrument20");
            this.paraIndicatingInstrument20.AlarmState = false;
            this.paraIndicatingInstrument20.BackColor = System.Drawing.SystemColors.Control;
            this.paraIndicatingInstrument20.Draw3D = false;
            this.paraIndicatingInstrument20.DrawInstrument = true;
            this.paraIndicatingInstrument20.ErrorState = false;
            this.paraIndicatingInstrument20.F1Enable = true;
            this.paraIndicatingInstrument20.IdPara = "419";
            this.paraIndicatingInstrument20.IdSubPara = "0";
            this.paraIndicatingInstrument20.Name = "paraIndicatingInstrument20";
            this.paraIndicatingInstrument20.ParaId_AlarmHigh = 741;
            this.paraIndicatingInstrument20.ParaId_Max = 460;
            this.paraIndicatingInstrument20.ParaIds_MaxPercent = new int[] { 331, 329 };
            this.paraIndicatingInstrument20.ParaIds_MinPercent = new int[] { 330, 329 };
            this.paraIndicatingInstrument20.ParaIndexes_MaxPercent = new int[2];
            this.paraIndicatingInstrument20.ParaIndexes_MinPercent = new int[2];
            this.paraIndicatingInstrument20.RangeState = default(AlarmInstrumentRange);
            this.paraIndicatingInstrument20.Switchable = true;
            this.paraIndicatingInstrument20.Timer_ms = 300;
            this.paraIndicatingInstrument20.ToolTipEnable = true;
            this.paraIndicatingInstrument20.VariableName = "Aktuelles Drehmoment";
            // 
            // paraIndicatingInstrument18
            // 
            resources.ApplyResources(this.paraIndicatingInstrument18, "paraIndicatingInstrument18");
            this.paraIndicatingInstrument18.AlarmLowValue = 0D;
            this.paraIndicatingInstrument18.AlarmLowValueIsNegativeAlarmHighValue = false;
            this.paraIndicatingInstrument18.AlarmState = false;
            this.paraIndicatingInstrument18.BackColor = System.Drawing.SystemColors.Control;
            this.paraIndicatingInstrument18.Draw3D = false;
            this.paraIndicatingInstrument18.DrawInstrument = true;
            this.paraIndicatingInstrument18.ErrorState = false;
            this.paraIndicatingInstrument18.F1Enable = true;
            this.paraIndicatingInstrument18.IdPara = "700";
            this.paraIndicatingInstrument18.IdSubPara = "0";
            this.paraIndicatingInstrument18.Minimum = 0D;
            this.paraIndicatingInstrument18.MinIsNegativeMaximum = false;
            this.paraIndicatingInstrument18.Name = "paraIndicatingInstrument18";
            this.paraIndicatingInstrument18.ParaId_Max = 457;
            this.paraIndicatingInstrument18.ParaIds_MaxPercent = new int[] { 329 };
            this.paraIndicatingInstrument18.ParaIndexes_MaxPercent = new int[1];
            this.paraIndicatingInstrument18.RangeState = default(AlarmInstrumentRange);
            this.paraIndicatingInstrument18.Switchable = true;
            this.paraIndicatingInstrument18.Timer_ms = 300;
            this.paraIndicatingInstrument18.ToolTipEnable = true;
            this.paraIndicatingInstrument18.VariableName = "Akt. Strom r.m.s.";
            // 
            // paraIndicatingInstrument19
            // 
            resources.ApplyResources(this.paraIndicatingInstrument19, "paraIndicatingInstrument19");
            this.paraIndicatingInstrument19.AlarmHighValue = 1000D;
            this.paraIndicatingInstrument19.AlarmLowValue = 0D;
            this.paraIndicatingInstrument19.AlarmLowValueIsNegativeAlarmHighValue = false;
            this.paraIndicatingInstrument19.AlarmState = false;
            this.paraIndicatingInstrument19.BackColor = System.Drawing.SystemColors.Control;
            this.paraIndicatingInstrument19.Draw3D = false;
            this.paraIndicatingInstrument19.DrawInstrument = true;
            this.paraIndicatingInstrument19.ErrorState = false;
            this.paraIndicatingInstrument19.F1Enable = true;
            this.paraIndicatingInstrument19.IdPara = "410";
            this.paraIndicatingInstrument19.IdSubPara = "0";
            this.paraIndicatingInstrument19.Maximum = 1000D;
            this.paraIndicatingInstrument19.Minimum = 0D;
            this.paraIndicatingInstrument19.MinIsNegativeMaximum = false;
            this.paraIndicatingInstrument19.Name = "paraIndicatingInstrument19";
            this.paraIndicatingInstrument19.ParaId_AlarmHigh = 747;
            this.paraIndicatingInstrument19.RangeState = default(AlarmInstrumentRange);
            this.paraIndicatingInstrument19.Step = 100D;
            this.paraIndicatingInstrument19.Switchable = true;
            this.paraIndicatingInstrument19.Timer_ms = 300;
            this.paraIndicatingInstrument19.ToolTipEnable = true;
            this.paraIndicatingInstrument19.VariableName = "Zwischenkreisspannung";
            // 
            // paraIndicatingInstrument21
            // 
            resources.ApplyResources(this.paraIndicatingInstrument21, "paraIndicatingInstrument21");
            this.paraIndicatingInstrument21.AlarmHighValue = 120D;
            this.paraIndicatingInstrument21.AlarmLowValue = 0D;
            this.paraIndicatingInstrument21.AlarmState = false;
            this.paraIndicatingInstrument21.BackColor = System.Drawing.SystemColors.Control;
            this.paraIndicatingInstrument21.Draw3D = false;
            this.paraIndicatingInstrument21.DrawInstrument = true;
            this.paraIndicatingInstrument21.ErrorState = false;
            this.paraIndicatingInstrument21.F1Enable = true;
            this.paraIndicatingInstrument21.IdPara = "703";
            this.paraIndicatingInstrument21.IdSubPara = "0";
            this.paraIndicatingInstrument21.Maximum = 120D;
            this.paraIndicatingInstrument21.Minimum = 0D;
            this.paraIndicatingInstrument21.MinIsNegativeMaximum = false;
            this.paraIndicatingInstrument21.Name = "paraIndicatingInstrument21";
            this.paraIndicatingInstrument21.RangeState = default(AlarmInstrumentRange);
            this.paraIndicatingInstrument21.Step = 10D;
            this.paraIndicatingInstrument21.Switchable = true;
            this.paraIndicatingInstrument21.Timer_ms = 300;
            this.paraIndicatingInstrument21.ToolTipEnable = true;
            this.paraIndicatingInstrument21.VariableName = "Endstufentemperatur";
            // 
            // paraIndicatingInstrument22
            // 
            resources.ApplyResources(this.paraIndicatingInstrument22, "paraIndicatingInstrument22");
            this.paraIndicatingInstrument22.AlarmHighValue = 85D;
            this.paraIndicatingInstrument22.AlarmLowValue = -10D;
            this.paraIndicatingInstrument22.AlarmState = false;
            this.paraIndicatingInstrument22.BackColor = System.Drawing.SystemColors.Control;
            this.paraIndicatingInstrument22.Draw3D = false;
            this.paraIndicatingInstrument22.DrawInstrument = true;
            this.paraIndicatingInstrument22.ErrorState = false;
            this.paraIndicatingInstrument22.F1Enable = true;
            this.paraIndicatingInstrument22.IdPara = "704";
            this.paraIndicatingInstrument22.IdSubPara = "0";
            this.paraIndicatingInstrument22.Maximum = 90D;
            this.paraIndicatingInstrument22.Minimum = -10D;
            this.paraIndicatingInstrument22.MinIsNegativeMaximum = false;
            this.paraIndicatingInstrument22.Name = "paraIndicatingInstrument22";
            this.paraIndicatingInstrument22.RangeState = default(AlarmInstrumentRange);
            this.paraIndicatingInstrument22.Switchable = true;
            this.paraIndicatingInstrument22.Timer_ms = 300;
            this.paraIndicatingInstrument22.ToolTipEnable = true;
            this.paraIndicatingInstrument22.VariableName = "Innenraumtemperatur";
            // 
            // paraIndicatingInstrument23
            // 
            resources.ApplyResources(this.paraIndicatingInstrument23, "paraIndicatingInstrument23");
            this.paraIndicatingInstrument23.AlarmHighValue = 200D;
            this.paraIndicatingInstrument23.AlarmLowValue = 0D;
            this.paraIndicatingInstrument23.AlarmState = false;
            this.paraIndicatingInstrument23.BackColor = System.Drawing.SystemColors.Control;
            this.paraIndicatingInstrument23.Draw3D = false;
            this.paraIndicatingInstrument23.DrawInstrument = true;
            this.paraIndicatingInstrument23.ErrorState = false;
            this.paraIndicatingInstrument23.F1Enable = true;
            this.paraIndicatingInstrument23.IdPara = "734";
            this.paraIndicatingInstrument23.IdSubPara = "0";
            this.paraIndicatingInstrument23.Maximum = 200D;
            this.paraIndicatingInstrument23.Minimum = 0D;
            this.paraIndicatingInstrument23.MinIsNegativeMaximum = false;
            this.paraIndicatingInstrument23.Name = "paraIndicatingInstrument23";
            this.paraIndicatingInstrument23.RangeState = default(AlarmInstrumentRange);
            this.paraIndicatingInstrument23.Switchable = true;
            this.paraIndicatingInstrument23.Timer_ms = 300;
            this.paraIndicatingInstrument23.ToolTipEnable = true;
            this.paraIndicatingInstrument23.VariableName = "Temp. Sensor (X5 / Safety: X40)";
            // 
            // paraIndicatingInstrument1
            // 
            resources.ApplyResources(this.paraIndicatingInstrument1, "paraIndicatingInstrument1");
            this.paraIndicatingInstrument1.AlarmHighValue = 200D;
            this.paraIndicatingInstrument1.AlarmLowValue = 0D;
            this.paraIndicatingInstrument1.AlarmState = false;
            this.paraIndicatingInstrument1.BackColor = System.Drawing.SystemColors.Control;
            this.paraIndicatingInstrument1.Draw3D = false;
            this.paraIndicatingInstrument1.DrawInstrument = true;
            this.paraIndicatingInstrument1.ErrorState = false;
            this.paraIndicatingInstrument1.F1Enable = true;
            this.paraIndicatingInstrument1.IdPara = "734";
            this.paraIndicatingInstrument1.IdSubPara = "1";
            this.paraIndicatingInstrument1.Maximum = 200D;
            this.paraIndicatingInstrument1.Minimum = 0D;
            this.paraIndicatingInstrument1.MinIsNegativeMaximum = false;
            this.paraIndicatingInstrument1.Name = "paraIndicatingInstrument1";
            this.paraIndicatingInstrument1.RangeState = default(AlarmInstrumentRange);
            this.paraIndicatingInstrument1.Switchable = true;
            this.paraIndicatingInstrument1.Timer_ms = 300;
            this.paraIndicatingInstrument1.ToolTipEnable = true;
            this.paraIndicatingInstrument1.VariableName = "Temp. Sensor (X6 / X7)";
            // 
            // paraIndicatingInstrument24
            // 
            resources.ApplyResources(this.paraIndicatingInstrument24, "paraIndicatingInstrument24");
            this.paraIndicatingInstrument24.AlarmLowValue = 0D;
            this.paraIndicatingInstrument24.AlarmLowValueIsNegativeAlarmHighValue = false;
            this.paraIndicatingInstrument24.AlarmState = false;
            this.paraIndicatingInstrument24.BackColor = System.Drawing.SystemColors.Control;
            this.paraIndicatingInstrument24.Draw3D = false;
            this.paraIndicatingInstrument24.DrawInstrument = true;
            this.paraIndicatingInstrument24.ErrorState = false;
            this.paraIndicatingInstrument24.F1Enable = true;
            this.paraIndicatingInstrument24.IdPara = "312";
            this.paraIndicatingInstrument24.IdSubPara = "0";
            this.paraIndicatingInstrument24.Minimum = 0D;
            this.paraIndicatingInstrument24.MinIsNegativeMaximum = false;
            this.paraIndicatingInstrument24.Name = "paraIndicatingInstrument24";
            this.paraIndicatingInstrument24.ParaId_Max = 456;
            this.paraIndicatingInstrument24.RangeState = default(AlarmInstrumentRange);
            this.paraIndicatingInstrument24.Switchable = true;
            this.paraIndicatingInstrument24.Timer_ms = 300;
            this.paraIndicatingInstrument24.ToolTipEnable = true;
            this.paraIndicatingInstrument24.VariableName = "Motorspannung";
            // 
            // paraIndicatingInstrument17
            // 
            resources.ApplyResources(this.paraIndicatingInstrument17, "paraIndicatingInstrument17");
            this.paraIndicatingInstrument17.AlarmState = false;
            this.paraIndicatingInstrument17.BackColor = System.Drawing.SystemColors.Control;
            this.paraIndicatingInstrument17.Draw3D = false;
            this.paraIndicatingInstrument17.DrawInstrument = true;
            this.paraIndicatingInstrument17.ErrorState = false;
            this.paraIndicatingInstrument17.F1Enable = true;
            this.paraIndicatingInstrument17.IdPara = "416";
            this.paraIndicatingInstrument17.IdSubPara = "0";
            this.paraIndicatingInstrument17.Name = "paraIndicatingInstrument17";
            this.paraIndicatingInstrument17.ParaId_AlarmHigh = 740;
            this.paraIndicatingInstrument17.ParaId_Max = 458;
            this.paraIndicatingInstrument17.ParaIds_MaxPercent = new int[] { 334, 328 };
            this.paraIndicatingInstrument17.ParaIds_MinPercent = new int[] { 333, 328 };
            this.paraIndicatingInstrument17.ParaIndexes_MaxPercent = new int[2];
            this.paraIndicatingInstrument17.ParaIndexes_MinPercent = new int[2];
            this.paraIndicatingInstrument17.RangeState = default(AlarmInstrumentRange);
            this.paraIndicatingInstrument17.Switchable = true;
            this.paraIndicatingInstrument17.Timer_ms = 300;
            this.paraIndicatingInstrument17.ToolTipEnable = true;
            this.paraIndicatingInstrument17.VariableName = "Sollgeschwindigkeit (intern)";
            // 
            // contextMenuStrip1
            // 
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // ActualValuesDisplay
            // 
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Description = "Display device actual values";
            this.DesignedBy = "Alex Sample";
            this.DesignedFor = "ServoOne";
            this.Docked = true;
            this.Guid = new System.Guid("7a586ff5-d88a-407d-b043-1e31acd609dc");
            this.Name = "ActualValuesDisplay";
            this.Controls.SetChildIndex(this.Content_panel, 0);
            this.Content_panel.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
