/*
 * Shows a flow panel of parameter-bound indicating instruments and lets the user choose, style and
 * reorder them, keeping the arrangement in user settings. Construction runs the designer setup,
 * then Initialize wires mouse handlers and builds the context menu, then CheckVisibleInstruments
 * restores order, visibility and drawing flags from settings. The select-instruments menu item
 * fills a SuperContextMenu with one line per instrument, and changes sent back by a line go
 * through InstrumentStatusWasChanged, which applies them and rewrites the settings arrays. Drag
 * reordering runs through MouseWasDown, MouseWasMoved and MouseWasUp, which share the pressed
 * flag, the source and destination indices and the last marker rectangle, and ExchangeInstruments
 * moves the child and rewrites settings. Settings arrays are indexed by position in the flow
 * panel, so the panel order and the array slots must stay aligned.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.ParaInstrumentsLibrary; // ParaIndicatingInstrument
using Vendor.DriveServiceTool.ParaControlLibrary; // ParaView, SuperContextMenuForForm
using Vendor.DriveServiceTool.LO.Visualization.Properties; // Settings
using Vendor.DriveServiceTool.ParaControlBasics; // SuperContextMenu
using Vendor.DriveServiceTool.Interfaces; // IDmObject
using Vendor.DriveServiceTool.Abstracts; // BService
using Vendor.DriveServiceTool.ParaApplications; // SingedSimpleAppli
using Vendor.DriveServiceTool.IFrame;

namespace Vendor.DriveServiceTool.LO.Visualization
{
    /// <summary>
    /// LOM_ActualValuesDisplay class.
    /// </summary>
    public class LOM_ActualValuesDisplay2 : SingedSimpleAppli
    {
        #region fields
        /// <summary>
        /// Holds InstrumentsSelectDialogItemProperties entries. It is rebuilt on each
        /// select-instruments click, or replaced by the dialog's list when that dialog returns OK.
        /// </summary>
        ArrayList DialogItemList = new ArrayList();
        /// <summary>
        /// Created in Initialize; only addRemoveInstrumentsToolStripMenuItem_Click shows it.
        /// </summary>
        InstrumentsSelect dlg;
        ParaControlLibrary.SuperContextMenuForForm superContextMenuForForm1;
        /// <summary>
        /// Shared scratch field, overwritten in CheckVisibleInstruments and ConInstrumentsOnClick;
        /// InstrumentSelectedByDialog declares a local of the same name that hides it.
        /// </summary>
        InstrumentsSelectDialogItemProperties isdip;

        /// <summary>
        /// Drag state: set on mouse down and cleared on mouse up; MouseWasMoved draws markers only
        /// while it is true.
        /// </summary>
        private bool bMouseButtonPressed = false;
        /// <summary>
        /// -1 means no visible instrument was under the pointer on press; ExchangeInstruments
        /// changes the order only when both indices are non-negative and differ.
        /// </summary>
        private int iSourceIndex = -1;
        private int iDestIndex = -1;
        /// <summary>
        /// Last rectangle marked during a drag, kept so the marker can be overdrawn in the
        /// background colour when the pointer moves on or the button is released.
        /// </summary>
        private Rectangle rectOld = new Rectangle(0,0,0,0);
        #endregion

        #region methods
        /// <summary>
        /// Create object. For code creation.
        /// </summary>
        public LOM_ActualValuesDisplay2() :
            base()
        {
            // This constructor builds only the designer controls: no mouse handlers are wired, the
            // context menu is not built and no settings are applied.
            InitializeComponent();
        }
        
        /// <summary>
        /// Create a new object.
        /// </summary>
        /// <param name="obj">FrameObject of an ParaObject.</param>
        public LOM_ActualValuesDisplay2( IDmObject obj )
            : base( obj )
        {
			InitializeComponent();
            // Must follow InitializeComponent, because Initialize walks flowLayoutPanel1.Controls
            // and fills contextMenuStrip1, both created there.
            Initialize();

			this.ParaView =  paraView1;
			this.paraView1.ParentControl = this;		// Important for detecting keys within PARA_VIEW

            // Reload comes before CheckVisibleInstruments so the arrays read there hold the stored
            // user settings and not in-memory values.
            Settings.Default.Reload( );                // get settings
            CheckVisibleInstruments();
        }

        /// <summary>
        /// Same start-up sequence as the IDmObject constructor, but the base is built from a
        /// parameter set.
        /// </summary>
        public LOM_ActualValuesDisplay2(IParaSet set)
            : base(set)
        {
            InitializeComponent();
            Initialize();

            this.ParaView = paraView1;
            this.paraView1.ParentControl = this;		// Important for detecting keys within PARA_VIEW

            Settings.Default.Reload();                // get settings
            CheckVisibleInstruments();
        }
        
        /// <summary>
        /// Resolves the first argument as a child of the current project through BService and
        /// chains to the IDmObject constructor, so args needs at least one element.
        /// </summary>
        public LOM_ActualValuesDisplay2(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }
        
        /// <summary>
        /// Initialize ParaControls. Assign click events (OnMouseClick). Build a SuperContextMenu.
        /// </summary>
        private void Initialize()
            {
            dlg = new InstrumentsSelect();
            superContextMenuForForm1 = new ParaControlLibrary.SuperContextMenuForForm();
            ToolStripMenuItem miAddSubInstruments_ep;

            // Only ParaIndicatingInstrument children get these handlers. They feed the same down,
            // up and move logic as the panel's own handlers, so a drag can start on an instrument
            // as well as on the panel.
            foreach( Control ctrl in this.flowLayoutPanel1.Controls )
                {
                if (ctrl is ParaInstrumentsLibrary.ParaIndicatingInstrument) 
                    {
                    (ctrl as ParaInstrumentsLibrary.ParaIndicatingInstrument).ParaIndicatingInstrument_SendOnMouseClick += ActualValue_OnMouseClick;
                    (ctrl as ParaInstrumentsLibrary.ParaIndicatingInstrument).ParaIndicatingInstrument_SendOnMouseDown += ActualValue_OnMouseDown;
                    (ctrl as ParaInstrumentsLibrary.ParaIndicatingInstrument).ParaIndicatingInstrument_SendOnMouseUp += ActualValue_OnMouseUp;
                    (ctrl as ParaInstrumentsLibrary.ParaIndicatingInstrument).ParaIndicatingInstrument_SendOnMouseMove += ActualValue_OnMouseMove;
                    }
                }
            // Builds the select-instruments item, whose click opens the SuperContextMenu in
            // ConInstrumentsOnClick.
            miAddSubInstruments_ep = new ToolStripMenuItem();
            miAddSubInstruments_ep.Name = Resource1.PopUpMenuSelectInstruments;
            miAddSubInstruments_ep.Text = Resource1.PopUpMenuSelectInstruments;
            miAddSubInstruments_ep.Image = Resource1.SelectInstrument;
            miAddSubInstruments_ep.Click += this.ConInstrumentsOnClick;
            
            // Resulting menu order: select-instruments item, separator, then every item taken from
            // the inherited ContextMenuStrip.
            contextMenuStrip1.Items.Add(miAddSubInstruments_ep);
            ToolStripSeparator toolStripSeparator1 = new ToolStripSeparator();
            contextMenuStrip1.Items.Insert(contextMenuStrip1.Items.Count, toolStripSeparator1);

            // The items are copied to an array first, because inserting a ToolStripItem into
            // another strip removes it from its current owner, which would change the collection
            // being enumerated.
            ToolStripItem[] tsi = new ToolStripItem[this.ContextMenuStrip.Items.Count];
            this.ContextMenuStrip.Items.CopyTo(tsi, 0);

            foreach(ToolStripItem x in tsi)
                {
				// Each moved item also closes the menu and raises this control's Click through
				// PopUpMenuOtherOnClick.
				x.Click += this.PopUpMenuOtherOnClick;
				contextMenuStrip1.Items.Insert(contextMenuStrip1.Items.Count, x);
				}
            // With AutoClose off the strip stays open until Close is called, which
            // MouseWasClicked, PopUpMenuOtherOnClick and ConInstrumentsOnClick do.
            contextMenuStrip1.AutoClose = false;
            this.ContextMenuStrip = contextMenuStrip1;
            }

        /// <summary>
        /// Check Properties.Settings for visibility.
        /// </summary>
        private void CheckVisibleInstruments()
            {
            // Settings slot i stores the ids of the instrument that belongs at panel position i.
            // The inner loop finds the control with those ids, applies its visibility and drawing
            // flags and moves it to index i. Example: panel [A, B] with slot 0 holding B's ids
            // moves B to index 0 and shifts A to 1.
            Control.ControlCollection cc = this.flowLayoutPanel1.Controls;
            Control ctrl;
            int iNumberInstruments = cc.Count;

            // ---  check user settings
            if (Settings.Default.InstrumentDataTableValid)
                {                                                                           // user settings are set
                for (int i = 0; i < iNumberInstruments; i++)                                // process all instruments
                    {
                    // This test only decides whether slot i is handled; cc is reordered while the
                    // loop runs, so cc[i] may already be a different control than at the start.
                    if (cc[i] is ParaIndicatingInstrument)
                        {
                        // The settings arrays need at least as many entries as the panel has
                        // children.
                        int iParaNo = Settings.Default.InstrumentIdPara[i];
                        int iSubParaNo = Settings.Default.InstrumentIdSubPara[i];
                        isdip = new InstrumentsSelectDialogItemProperties();

                        for (int j = 0; j < iNumberInstruments; j++)                        // find instrument first
                            {
                            ctrl = cc[j];
                            if (iParaNo == Convert.ToInt32((ctrl as AParaDefinedInstrument).IdPara)
                                    && iSubParaNo == Convert.ToInt32((ctrl as AParaDefinedInstrument).IdSubPara))
                                {                                                           // instrument, that will be changed, is found (ctrl)
                                ctrl.Visible = Settings.Default.InstrumentsVisibility[i];

                                if (ctrl is ParaIndicatingInstrument)
                                    {
                                    (ctrl as ParaIndicatingInstrument).DrawInstrument = Settings.Default.InstrumentDrawInstrument[i];
                                    (ctrl as ParaIndicatingInstrument).Draw3D = Settings.Default.InstrumentDraw3D[i];
                                    }
                                // Moving a match found at index j ≥ i to index i shifts only
                                // positions i..j-1, so slots already placed below i stay in place.
                                cc.SetChildIndex(ctrl, i);
                                // The first control with matching ids wins.
                                break;
                                }
                            }
                        }
                    }
                }
            else
                {                                                                           // user settings are not valid -> make all instruments visible
                // Fallback with no valid settings: every child becomes visible and drawn plain
                // (not analog, not 3D), and the designer order is kept.
                for (int i = 0; i < iNumberInstruments; i++)
                    {
                    ctrl = cc[i];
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
        /// Click on ContextMenu|Select Instruments.
        /// Build a SuperContextMenu with all instruments and show it.
        /// </summary>
        /// <param name="sender">Not used.</param>
        /// <param name="ea">Not used.</param>
        private void ConInstrumentsOnClick(object sender, System.EventArgs ea)
            {
            // Builds a fresh SuperContextMenu that lists every instrument with its visibility and
            // drawing options, then shows it in place of the strip.
            if (superContextMenuForForm1 != null)
                {
                SuperContextMenu superContextMenu = superContextMenuForForm1;
                // Clearing first keeps repeated clicks from piling up lines.
                superContextMenu.Clear();       // remove former entries
                // The first line is a title row whose column captions come from resources.
                SuperContextMenuLine superContextMenuLine = new SuperContextMenuLine();
                superContextMenuLine.TitleName = Resource1.PopUpMenuInstrumentName;
                superContextMenuLine.TitleVisible = Resource1.PopUpMenuInstrumentVisible;
                superContextMenuLine.TitleDrawInstrument = Resource1.PopUpMenuDrawAnalogInstrument;

                superContextMenuLine.TitleDraw3D = Resource1.PopUpMenuDraw3D;
                superContextMenuLine.IsTitle = true;
                superContextMenuLine.BackgroundColor = SystemColors.ControlDark;
                superContextMenu.AddMenuLine(superContextMenuLine);   // add title

                // Snapshot of each child's name, visibility and drawing flags, in the current
                // panel order.
                this.DialogItemList.Clear();
                foreach (Control c in this.flowLayoutPanel1.Controls)
                    {
                    isdip = new InstrumentsSelectDialogItemProperties();
                    isdip.Object = c;
                    isdip.ItemName = (c as ParaIndicatingInstrument).Text;
                    isdip.InstrumentVisible = (c as ParaIndicatingInstrument).Visible;

                    if (c is ParaIndicatingInstrument)
                        {
                        isdip.DrawInstrument = (c as ParaIndicatingInstrument).DrawInstrument;
                        isdip.Draw3D = (c as ParaIndicatingInstrument).Draw3D;
                        }
                 
                    this.DialogItemList.Add(isdip);
                    }

                // One menu line per instrument. Each line carries IdPara and IdSubPara so that
                // InstrumentStatusWasChanged, reached through SendInstrumentStatus, can find the
                // matching control again.
                for (int i = 0; i < this.DialogItemList.Count; i++)
                    {                                               // add instruments
                    superContextMenuLine = new SuperContextMenuLine();

                    superContextMenuLine.SendInstrumentStatus += this.InstrumentStatusWasChanged;
                    superContextMenuLine.InstrumentName = (this.DialogItemList[i] as InstrumentsSelectDialogItemProperties).ItemName;
                    superContextMenuLine.InstrumentVisible = ((this.DialogItemList[i] as InstrumentsSelectDialogItemProperties).Object as AParaDefinedInstrument).Visible;
                    // The ids are stored as strings on the instruments and converted to int here,
                    // the same way as in the matching code.
                    superContextMenuLine.IdPara = Convert.ToInt32(((this.DialogItemList[i] as InstrumentsSelectDialogItemProperties).Object as AParaDefinedInstrument).IdPara);
                    superContextMenuLine.IdSubPara = Convert.ToInt32(((this.DialogItemList[i] as InstrumentsSelectDialogItemProperties).Object as AParaDefinedInstrument).IdSubPara);

                    if ((this.DialogItemList[i] as InstrumentsSelectDialogItemProperties).Object is ParaIndicatingInstrument)
                        {
                        superContextMenuLine.DrawInstrument = ((this.DialogItemList[i] as InstrumentsSelectDialogItemProperties).Object as ParaIndicatingInstrument).DrawInstrument;
                        superContextMenuLine.Draw3D = ((this.DialogItemList[i] as InstrumentsSelectDialogItemProperties).Object as ParaIndicatingInstrument).Draw3D;
                        superContextMenuLine.Switchable = ((this.DialogItemList[i] as InstrumentsSelectDialogItemProperties).Object as ParaIndicatingInstrument).Switchable;
                        }
                    superContextMenu.AddMenuLine(superContextMenuLine);
                    }
                // The SuperContextMenu is shown against contextMenuStrip1, then the strip itself
                // is closed.
                superContextMenu.ShowAsContextMenu(contextMenuStrip1);

                // deletes all items of context menu
                contextMenuStrip1.Close();
                }
            }
        
        /// <summary>
        /// Handle PopUpMenuOtherOnClick.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="ea"></param>
        private void PopUpMenuOtherOnClick(object sender, System.EventArgs ea)
            {
            // Needed because AutoClose is off; without it the strip would stay open after an
            // inherited item is chosen.
            this.contextMenuStrip1.Close();
            // Raises this control's Click with the menu's event args.
            base.OnClick(ea);
            }

        /// <summary>
        /// Check all instruments. Store data in user settings. Set visibility.
        /// </summary>
        /// <param name="sender">SuperContextMenuLine with new data.</param>
        /// <param name="ea">not used</param>
        private void InstrumentStatusWasChanged(object sender, System.EventArgs ea)
            {
            // sender is expected to be the SuperContextMenuLine whose values changed.
            SuperContextMenuLine scml = sender as SuperContextMenuLine;
            Control.ControlCollection cc = this.flowLayoutPanel1.Controls;
            int iNumberInstruments = cc.Count;
            int i = 0;
            // In a single pass, every control whose two ids match the line takes its new
            // visibility and drawing flags, and slot i is rewritten from the control at position
            // i. This stores the current panel order together with the new state.
            foreach (Control c in cc)
                {                                                       // search control by idPara and idSubPara
                int iPara = Convert.ToInt32( (c as AParaDefinedInstrument).IdPara);
                int iSubPara = Convert.ToInt32( (c as AParaDefinedInstrument).IdSubPara);
                    
                if (scml.IdPara == iPara
                        && scml.IdSubPara == iSubPara)
                    {                                                   // control found
                    (c as AParaDefinedInstrument).Visible = scml.InstrumentVisible;
                    if (c is ParaIndicatingInstrument)
                        {
                        (c as ParaIndicatingInstrument).DrawInstrument = scml.DrawInstrument;
                        (c as ParaIndicatingInstrument).Draw3D = scml.Draw3D;
                        }
                    }
                // Ids are written for every position, so the stored order always mirrors the panel
                // order at this moment.
                Settings.Default.InstrumentIdPara[i] = Convert.ToInt32((c as ParaIndicatingInstrument).IdPara);
                Settings.Default.InstrumentIdSubPara[i] = Convert.ToInt32((c as ParaIndicatingInstrument).IdSubPara);
                Settings.Default.InstrumentsVisibility[i] = (c as AParaDefinedInstrument).Visible;
                if (c is ParaIndicatingInstrument)
                    {
                    Settings.Default.InstrumentDrawInstrument[i] = (c as ParaIndicatingInstrument).DrawInstrument;
                    Settings.Default.InstrumentDraw3D[i] = (c as ParaIndicatingInstrument).Draw3D;
                    }
                else
                    {
                    Settings.Default.InstrumentDrawInstrument[i] = false;
                    Settings.Default.InstrumentDraw3D[i] = false;
                    }
                // Marking the table valid makes the next construction restore from these arrays.
                // Save runs inside the loop, after each slot is written.
                Settings.Default.InstrumentDataTableValid = true;
                Settings.Default.Save();
                i++;
                }
            }

        /// <summary>
        /// Set the visibility of an instrument selected by dialog.
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="ea"></param>
        private void InstrumentSelectedByDialog(object obj, System.EventArgs ea)
            {
            // The direct cast throws InvalidCastException for anything other than
            // InstrumentsSelectDialogItemProperties; only visibility is applied.
            InstrumentsSelectDialogItemProperties isdip = (InstrumentsSelectDialogItemProperties) obj;
            (isdip.Object as AParaDefinedInstrument).Visible = isdip.ItemChecked;
            }

        private void addRemoveInstrumentsToolStripMenuItem_Click(object sender, EventArgs e)
            {
            // On OK the dialog's list replaces DialogItemList and slot i visibility takes item i's
            // ItemChecked. Ids and drawing flags are not written here, and the controls themselves
            // are not changed.
            if (dlg.ShowDialog() == DialogResult.OK)
                {
                this.DialogItemList = dlg.ItemList;
                for (int i = 0; i < this.DialogItemList.Count; i++)
                    {
                    Settings.Default.InstrumentsVisibility[i] = (this.DialogItemList[i] as InstrumentsSelectDialogItemProperties).ItemChecked;
                    }
                Settings.Default.Save();
                }
            }
        
        /// <summary>
        /// Clicks on the panel and on instruments both close the strip, since with AutoClose off it
        /// would stay open otherwise.
        /// </summary>
        private void flowLayoutPanel1_MouseClick(object sender, MouseEventArgs e)
            {
            MouseWasClicked();
            }

        private void ActualValue_OnMouseClick( object sender, System.EventArgs e) 
            {
            MouseWasClicked();
            }

        private void MouseWasClicked()
            {
            contextMenuStrip1.Close();
            }

        /// <summary>
        /// The instrument and panel mouse handlers below only forward to the shared down, up and
        /// move logic.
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

        private void MouseWasDown(object sender, MouseEventArgs e)
            {
            // Resetting the source to -1 means a press outside every visible instrument cannot
            // lead to a swap.
            bMouseButtonPressed = true;
            iSourceIndex = -1;

            Point pos = new Point();
            // Uses Control.MousePosition instead of e.Location, so it does not matter which
            // control sent the event. Only Y is shifted by Content_panel's offset. Example: client
            // y 120 with Content_panel at y 40 gives 80, which is compared with instrument
            // locations inside the flow panel.
            pos = this.PointToClient(Control.MousePosition);
            pos.Y = pos.Y - Content_panel.Location.Y;         // instruments are within content_panel!

            Control.ControlCollection cc = this.flowLayoutPanel1.Controls;
            int iNumberInstruments = cc.Count;

            // The first visible instrument whose bounds contain the point becomes the drag source.
            for (int i = 0; i < iNumberInstruments; i++)                                    // process all instruments
                {
                Control ctrl = cc[i];
                if (ctrl is AParaDefinedInstrument)
                    {
                    Rectangle rect = new Rectangle((ctrl as AParaDefinedInstrument).Location, (ctrl as AParaDefinedInstrument).Size);
                    if (rect.Contains(pos) && (ctrl as AParaDefinedInstrument).Visible)
                        {
                        iSourceIndex = i;
                        break;
                        }
                    }
                }
            }

        private void MouseWasUp(object sender, MouseEventArgs e)
            {
            // The drag ends and the last marker is painted over even when the release is outside
            // any instrument; in that case ExchangeInstruments is not called and the order stays
            // unchanged.
            bMouseButtonPressed = false;
            iDestIndex = -1;
            DrawMoveMarker(rectOld, SystemColors.Control);

            Point pos = new Point();
            pos = this.PointToClient(Control.MousePosition);
            pos.Y = pos.Y - Content_panel.Location.Y;         // instruments are within content_panel!

            Control.ControlCollection cc = this.flowLayoutPanel1.Controls;
            int iNumberInstruments = cc.Count;

            for (int i = 0; i < iNumberInstruments; i++)                                    // process all instruments
                {
                Control ctrl = cc[i];
                if (ctrl is AParaDefinedInstrument)
                    {
                    Rectangle rect = new Rectangle((ctrl as AParaDefinedInstrument).Location, (ctrl as AParaDefinedInstrument).Size);
                    if (rect.Contains(pos) && (ctrl as AParaDefinedInstrument).Visible)
                        {
                        // A visible instrument under the release point becomes the destination and
                        // triggers the exchange.
                        iDestIndex = i;
                        DrawMoveMarker(rectOld, SystemColors.Control);
                        ExchangeInstruments();
                        break;
                        }
                    }
                }
            }

        private void MouseWasMoved(object sender, MouseEventArgs e)
            {
            // Draws the drop marker only while a drag is in progress.
            if (bMouseButtonPressed == true)
                {
                Point pos = new Point();
                pos = this.PointToClient(Control.MousePosition);
                pos.Y = pos.Y - Content_panel.Location.Y;         // instruments are within content_panel!

                Control.ControlCollection cc = this.flowLayoutPanel1.Controls;
                int iNumberInstruments = cc.Count;

                foreach(Control c in cc)                                    // process all instruments
                    {
                    if (c is AParaDefinedInstrument)
                        {
                        Rectangle rect = new Rectangle((c as AParaDefinedInstrument).Location, (c as AParaDefinedInstrument).Size);
                        if (rect.Contains(pos) && (c as AParaDefinedInstrument).Visible)
                            {
                            // When the pointer enters a different instrument, the previous marker
                            // is erased before the new one is drawn; rectOld is then updated so
                            // the next erase targets the right place.
                            if (rectOld != rect)
                                {
                                DrawMoveMarker(rectOld, SystemColors.Control);
                                }
                            DrawMoveMarker(rect, SystemColors.WindowText);
                            rectOld = rect;
                            }
                        }
                    }
                }
            }

        private void ExchangeInstruments()
            {
            Control.ControlCollection cc = this.flowLayoutPanel1.Controls;

            // Decrementing the destination when moving forward makes the source land just before
            // the drop target in both directions. Example: [A,B,C], source 0, dest 2 → dest 1 →
            // [B,A,C]; source 2, dest 0 → [C,A,B].
            if (iSourceIndex != iDestIndex && iSourceIndex != -1 && iDestIndex != -1)
                {
                if (iSourceIndex < iDestIndex)      // this is a little trick to make control register destination index correctly
                    {
                    iDestIndex--;
                    }
                cc.SetChildIndex(cc[iSourceIndex], iDestIndex);
                }

            // Reload drops unsaved in-memory setting changes before the slots are rewritten from
            // the panel.
            Settings.Default.Reload();
            int k = 0;
            // Slot k is rewritten from control k, so the stored order matches the new panel order,
            // which CheckVisibleInstruments restores on the next construction.
            foreach (Control c in cc)
                {
                        Settings.Default.InstrumentIdPara[k] = Convert.ToInt32((c as ParaIndicatingInstrument).IdPara);
                        Settings.Default.InstrumentIdSubPara[k] = Convert.ToInt32((c as ParaIndicatingInstrument).IdSubPara);
                        Settings.Default.InstrumentsVisibility[k] = (c as AParaDefinedInstrument).Visible;
                    if (c is ParaIndicatingInstrument)
                        {
                        Settings.Default.InstrumentDrawInstrument[k] = (c as ParaIndicatingInstrument).DrawInstrument;
                        Settings.Default.InstrumentDraw3D[k] = (c as ParaIndicatingInstrument).Draw3D;
                        }
                    else
                        {
                        Settings.Default.InstrumentDrawInstrument[k] = false;
                        Settings.Default.InstrumentDraw3D[k] = false;
                        }
                    k++;
                }
            // Marked valid so the next start uses these arrays instead of the all-visible
            // fallback.
            Settings.Default.InstrumentDataTableValid = true;
            Settings.Default.Save();
            }

        /// <summary>
        /// Draws a bracket-shaped marker 2 px above the rectangle's top edge: small ticks at each
        /// end, inset 2 px, and a line between them. Example: Left 10, Top 20, Right 110 puts the
        /// ends at (12,18) and (108,18) and the middle line from x 16 to 104. It paints straight
        /// onto the panel's window handle outside Paint, so erasing means drawing the same shape in
        /// SystemColors.Control.
        /// </summary>
        private void DrawMoveMarker(Rectangle rect, System.Drawing.Color color)
            {
            var targetGraph = Graphics.FromHwnd(flowLayoutPanel1.Handle);
            var blackPen = new Pen(color);
            Point up1 = new Point();
            Point up2 = new Point();

            up1.X = rect.Left + 2;
            up1.Y = rect.Top - 2;
            up2.X = rect.Right - 2;
            up2.Y =rect.Top - 2;

            // Each end gets a 2 px horizontal stub pointing inward plus 1 px up and down, forming
            // the bracket corners.
            targetGraph.DrawLine(blackPen, up1.X, up1.Y, up1.X + 2, up1.Y);
            targetGraph.DrawLine(blackPen, up1.X, up1.Y, up1.X, up1.Y - 1);
            targetGraph.DrawLine(blackPen, up1.X, up1.Y, up1.X, up1.Y + 1);
            targetGraph.DrawLine(blackPen, up2.X, up2.Y, up2.X - 2, up2.Y);
            targetGraph.DrawLine(blackPen, up2.X, up2.Y, up2.X, up2.Y - 1);
            targetGraph.DrawLine(blackPen, up2.X, up2.Y, up2.X, up2.Y + 1);
            targetGraph.DrawLine(blackPen, up1.X + 4, up1.Y, up2.X - 4, up2.Y);
            // The Graphics and pen are created and disposed on every call.
            targetGraph.Dispose();
            blackPen.Dispose();
            }

        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
            {
            // Opening handling is left entirely to the base class.
            base.ContextMenuStrip1_Opening(sender, e);
            }
        #endregion
        #region Generated code
        #region fields
        /// <summary>
        /// Hosts the instruments; its child order is the order stored in the settings slots.
        /// </summary>
        private FlowLayoutPanel flowLayoutPanel1;
        private ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        /// <summary>
        /// Designer-created instruments that share IdPara and differ by IdSubPara, which is why
        /// every matching step compares both ids.
        /// </summary>
        private Vendor.DriveServiceTool.ParaInstrumentsLibrary.ParaIndicatingInstrument paraIndicatingInstrument26;
        private Vendor.DriveServiceTool.ParaInstrumentsLibrary.ParaIndicatingInstrument paraIndicatingInstrument15;

        /// <summary>
        /// Container for designer components; contextMenuStrip1 is created with it, so disposing it
        /// also disposes the strip.
        /// </summary>
        private IContainer components;
        #endregion
        #region methods 
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on explicit disposal, not from a finalizer, and only if
            // it exists.
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);            // base = SingedSimpleAppli
        }

        /// <summary>
        /// Generated method by designer.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LOM_ActualValuesDisplay2));
            this.paraView1 = new DriveServiceTool.ParaControlLibrary.ParaView();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.paraIndicatingInstrument26 = new Vendor.DriveServiceTool.ParaInstrumentsLibrary.ParaIndicatingInstrument();
            this.paraIndicatingInstrument15 = new Vendor.DriveServiceTool.ParaInstrumentsLibrary.ParaIndicatingInstrument();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Content_panel.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Content_panel
            // 
            this.Content_panel.Controls.Add(this.flowLayoutPanel1);
            resources.ApplyResources(this.Content_panel, "Content_panel");
            // 
            // paraView1
            // 
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.Name = "paraView1";
            // 
            // flowLayoutPanel1
            // 
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.Controls.Add(this.paraIndicatingInstrument26);
            this.flowLayoutPanel1.Controls.Add(this.paraIndicatingInstrument15);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // paraIndicatingInstrument26
            // 
            this.paraIndicatingInstrument26.AlarmState = false;
            this.paraIndicatingInstrument26.BackColor = System.Drawing.SystemColors.Control;
            this.paraIndicatingInstrument26.Draw3D = false;
            this.paraIndicatingInstrument26.DrawInstrument = false;
            this.paraIndicatingInstrument26.ErrorState = false;
            this.paraIndicatingInstrument26.F1Enable = true;
            this.paraIndicatingInstrument26.IdPara = "3402";
            this.paraIndicatingInstrument26.IdSubPara = "0";
            resources.ApplyResources(this.paraIndicatingInstrument26, "paraIndicatingInstrument26");
            this.paraIndicatingInstrument26.Name = "paraIndicatingInstrument26";
            this.paraIndicatingInstrument26.RangeState = default(DriveServiceTool.IFrame.AlarmInstrumentRange);
            this.paraIndicatingInstrument26.Switchable = true;
            this.paraIndicatingInstrument26.Timer_ms = 300;
            this.paraIndicatingInstrument26.ToolTipEnable = true;
            this.paraIndicatingInstrument26.VariableName = "I0 (actual value)";
            // 
            // paraIndicatingInstrument15
            // 
            this.paraIndicatingInstrument15.AlarmState = false;
            this.paraIndicatingInstrument15.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.paraIndicatingInstrument15.Draw3D = false;
            this.paraIndicatingInstrument15.DrawInstrument = false;
            this.paraIndicatingInstrument15.ErrorState = false;
            this.paraIndicatingInstrument15.F1Enable = true;
            this.paraIndicatingInstrument15.IdPara = "3402";
            this.paraIndicatingInstrument15.IdSubPara = "1";
            resources.ApplyResources(this.paraIndicatingInstrument15, "paraIndicatingInstrument15");
            this.paraIndicatingInstrument15.Name = "paraIndicatingInstrument15";
            this.paraIndicatingInstrument15.ParaIds_MaxPercent = new int[0];
            this.paraIndicatingInstrument15.ParaIds_MinPercent = new int[0];
            this.paraIndicatingInstrument15.ParaIndex_Max = 3;
            this.paraIndicatingInstrument15.ParaIndexes_MaxPercent = new int[] {
        3};
            this.paraIndicatingInstrument15.ParaIndexes_MinPercent = new int[] {
        4};
            this.paraIndicatingInstrument15.RangeState = default(DriveServiceTool.IFrame.AlarmInstrumentRange);
            this.paraIndicatingInstrument15.Switchable = true;
            this.paraIndicatingInstrument15.Timer_ms = 300;
            this.paraIndicatingInstrument15.ToolTipEnable = true;
            this.paraIndicatingInstrument15.VariableName = "I1 (actual value)";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            // 
            // LOM_ActualValuesDisplay2
            // 
            this.Controls.Add(this.paraView1);
            this.Description = "Display device actual values (Version 2)";
            this.DesignedBy = "Alex Sample";
            this.DesignedFor = "CaldeVel M";
            this.Docked = true;
            this.Guid = new System.Guid("7327ce2c-bde1-4ad6-84b8-ed74f681ad76");
            this.Name = "LOM_ActualValuesDisplay2";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.Content_panel, 0);
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Content_panel.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion
    }
}
