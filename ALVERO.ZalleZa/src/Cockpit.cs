/*
 * Shows a panel of live actual-value instruments for a device and lets the user hide, restyle and
 * reorder them, keeping the layout in the application settings. Construction builds the designer
 * controls, and then Initialize finds the device and its parameter set, removes instruments whose
 * parameter the set lacks, wires mouse events and builds the context menu; CheckVisibleInstruments
 * then applies the stored layout. The settings arrays InstrumentIdPara, InstrumentIdSubPara,
 * InstrumentsVisibility and ViewState run in parallel, with one slot per position in
 * flowLayoutPanel1, and InstrumentDataTableValid says whether they hold a saved layout. Mouse
 * down, move and up on the panel or on an instrument drive a drag that draws a marker and, on
 * release, moves an instrument and rewrites those arrays.
 */
#region Using directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

using Vendor.DriveServiceTool;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.Instruments;
using Vendor.DriveServiceTool.InstrumentsPool;
using Vendor.DriveServiceTool.SmartEnergyKernel;

using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.DigitalScope;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.OEM_Resources;
using Vendor.DriveServiceTool.Abstracts;

using Vendor.DriveServiceTool.SE.ZalleZa.Controls;


using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaInstrumentsLibrary;
using Vendor.DriveServiceTool.IFrame;

#endregion

namespace Vendor.DriveServiceTool.SE.ZalleZa
{
    /// <summary>
    /// Application view hosted by the inherited SingedSimpleAppli; its content is flowLayoutPanel1,
    /// filled with one ParaIndicatingInstrumentSE per actual value, plus paraView1.
    /// </summary>
    public class Cockpit : Vendor.DriveServiceTool.ParaApplications.SingedSimpleAppli
    {
        #region property

        #endregion

        #region event

        #endregion

        #region constructor

        /// <summary>
        /// Sets only the identity fields and builds no controls, so none of the instrument, menu or
        /// drag code below is usable on an instance made this way.
        /// </summary>
        public Cockpit()
        {
            // The same value is assigned again in InitializeComponent; the two strings differ only
            // in letter case, which Guid parsing ignores, so they must keep naming the same
            // identifier.
            Guid = new Guid("E82C9A08-505A-4c9d-898F-81A83BFC1800");

            Description = "Display device actual values";
                        
            DesignedBy = "Max Example";
            DesignedFor = "SmartEnergy";
        }

        /// <summary>
        /// InitializeComponent must run before Initialize, because Initialize reads
        /// flowLayoutPanel1 and contextMenuStrip1, which exist only after the designer code has
        /// created them.
        /// </summary>
        public Cockpit(Vendor.DriveServiceTool.Interfaces.IDmObject obj)
            : base(obj)
        {
            InitializeComponent();
            Initialize();

            // Hands paraView1 to the inherited ParaView property and sets this control as the
            // view's parent.
            ParaView = paraView1;
            paraView1.ParentControl = this;

            // Reload discards any in-memory settings values so that CheckVisibleInstruments reads
            // the layout last saved, not values changed elsewhere in this process.
            Vendor.DriveServiceTool.SE.ZalleZa.Properties.Settings.Default.Reload();
            CheckVisibleInstruments();
        }

        /// <summary>
        /// Same build sequence as the IDmObject constructor, but the base is given a parameter set
        /// instead of a linked object.
        /// </summary>
        public Cockpit(IParaSet set)
            : base(set)
        {
            InitializeComponent();
            Initialize();

            ParaView = paraView1;
            paraView1.ParentControl = this;

            Vendor.DriveServiceTool.SE.ZalleZa.Properties.Settings.Default.Reload();
            CheckVisibleInstruments();
        }

        /// <summary>
        /// args[0] names a child of the current project, looked up through the BService singleton;
        /// an empty args array throws before any construction runs.
        /// </summary>
        public Cockpit(string[] args) : this(((IDmObject)((IBaseService)Vendor.DriveServiceTool.Abstracts.BService.Instance).Project).ChildAt(args[0]))
        {
        }

        #endregion

        #region method

        /// <summary>
        /// Takes the first IParaSet found under _device, so GetActualDevice must have run first; a
        /// null result makes the parameter lookups in Initialize fail.
        /// </summary>
        void GetParaSet()
        {
            _paraSet = _device.SearchFirst(typeof(IParaSet)) as IParaSet;
        }

        /// <summary>
        /// Walks backward from LinkObject to the nearest IParaDevice; Initialize calls this before
        /// GetParaSet because that method searches inside the device found here.
        /// </summary>
        void GetActualDevice()
        {
            _device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        /// <summary>
        /// Holds one item per instrument; ConInstrumentsOnClick refills it, and
        /// addRemoveInstrumentsToolStripMenuItem_Click replaces it with the dialog's list.
        /// </summary>
        private ArrayList _dialogItemList = new ArrayList();
        /// <summary>
        /// Index in flowLayoutPanel1.Controls of the visible instrument under the cursor at mouse
        /// down, or -1 when the press hit no visible instrument.
        /// </summary>
        private int _iSourceIndex = -1;
        /// <summary>
        /// Index of the visible instrument under the cursor at mouse up, or -1; ExchangeInstruments
        /// reorders only when both indices are set and differ.
        /// </summary>
        private int _iDestIndex = -1;
        /// <summary>
        /// Rectangle where the drop marker was last drawn, kept so the marker can be erased by
        /// redrawing it in the background colour.
        /// </summary>
        private Rectangle _rectOld = new Rectangle(0, 0, 0, 0);

        void Initialize()
        {
            GetActualDevice();
            GetParaSet();

            _dlg = new InstrumentsSelectSE();
            _superContextMenuForForm1 = new SuperContextMenuForFormSE();

            //The device does not support any of the actual-values so they are being ignored for this application
            System.Windows.Forms.Control.ControlCollection flowLayoutControls = flowLayoutPanel1.Controls;
            List<Control> removeControlList = new List<Control>();
            for (int iCnt = 0; iCnt < flowLayoutControls.Count; iCnt++)
            {
                var actualValue = flowLayoutControls[iCnt] as Controls.ParaIndicatingInstrumentSE;
				if (_paraSet.Parameter(actualValue.ParaId) == null)
				{
					removeControlList.Add(actualValue);
				}
            }

            foreach (var item in removeControlList)
            {
                flowLayoutControls.Remove(item);
            }

            // The handlers hooked here route clicks and drag gestures on an instrument into the
            // same methods that the panel's own mouse events use.
            foreach(Control cont in flowLayoutControls)
            {
                if (cont is ParaIndicatingInstrumentSE)
                {
                    (cont as ParaIndicatingInstrumentSE).CalculateMinMax(_paraSet);
                    (cont as ParaIndicatingInstrumentSE).ParaIndicatingInstrument_SendOnMouseClick += new EventHandler(ActualValue_OnMouseClick);
                    (cont as ParaIndicatingInstrumentSE).ParaIndicatingInstrument_SendOnMouseDown += new MouseEventHandler(ActualValue_OnMouseDown);
                    (cont as ParaIndicatingInstrumentSE).ParaIndicatingInstrument_SendOnMouseUp += new MouseEventHandler(ActualValue_OnMouseUp);
                    (cont as ParaIndicatingInstrumentSE).ParaIndicatingInstrument_SendOnMouseMove += new MouseEventHandler(ActualValue_OnMouseMove);
                }
            }

            //insert ContextMenuEntries only once
            ToolStripMenuItem ts = new ToolStripMenuItem();
            ts.Name = FormsResource.PopUpMenuSelectInstruments;
            ts.Text = FormsResource.PopUpMenuSelectInstruments;
            ts.Image = (System.Drawing.Image)Properties.Resource.SelectInstrument;
            ts.Click += ConInstrumentsOnClick;
            // Item order in contextMenuStrip1 becomes: the instrument selection entry, a
            // separator, then the entries taken over from ContextMenuStrip.
            contextMenuStrip1.Items.Add(ts);
            contextMenuStrip1.Items.Insert(contextMenuStrip1.Items.Count, new ToolStripSeparator());
            // ContextMenuStrip still refers to the inherited menu at this point; its items are
            // copied to an array first because an item belongs to only one strip, so inserting it
            // into contextMenuStrip1 removes it from the collection being read.
            ToolStripItem[] ContextMenuStripItems = new ToolStripItem[ContextMenuStrip.Items.Count];
            ContextMenuStrip.Items.CopyTo(ContextMenuStripItems, 0);
            foreach (ToolStripItem tsi in ContextMenuStripItems)
            {
                // Each taken-over entry also closes contextMenuStrip1 and raises this control's
                // Click, since AutoClose is switched off below.
                tsi.Click += PopUpMenuOtherOnClick;
                contextMenuStrip1.Items.Insert(contextMenuStrip1.Items.Count, tsi);
            }

            //Prevent that ContextMenu closes when one Pressing on a instrument
            contextMenuStrip1.AutoClose = false;

            // From here on, contextMenuStrip1 is the menu shown for this control, replacing the
            // one whose items were copied.
            this.ContextMenuStrip = contextMenuStrip1;
        }

        /// <summary>
        /// Applies the saved layout when InstrumentDataTableValid is set, otherwise resets every
        /// instrument to visible, label view and flat drawing.
        /// </summary>
        void CheckVisibleInstruments()
        {
            System.Windows.Forms.Control.ControlCollection controlList = flowLayoutPanel1.Controls;
            int cnt = controlList.Count;
            if (Vendor.DriveServiceTool.SE.ZalleZa.Properties.Settings.Default.InstrumentDataTableValid)
            {
                // Slot iCnt of each settings array describes the instrument that belongs at
                // position iCnt, which is the same order InstrumentStatusWasChanged and
                // ExchangeInstruments write.
                for (int iCnt = 0; iCnt < cnt; iCnt++)
                {
                    if (controlList[iCnt] is Controls.ParaIndicatingInstrumentSE)
                    {
                        int para = Vendor.DriveServiceTool.SE.ZalleZa.Properties.Settings.Default.InstrumentIdPara[iCnt];
                        int subpara = Vendor.DriveServiceTool.SE.ZalleZa.Properties.Settings.Default.InstrumentIdSubPara[iCnt];
                        bool visible = Vendor.DriveServiceTool.SE.ZalleZa.Properties.Settings.Default.InstrumentsVisibility[iCnt];
                        Controls.ViewState viewState = Vendor.DriveServiceTool.SE.ZalleZa.Properties.Settings.Default.ViewState[iCnt];

                        _isdip = new Controls.InstrumentsSelectDialogItemPropertiesSE();
                        // Matches on the IdPara and IdSubPara pair and not on the name. Example:
                        // if slot 0 holds the pair from IdPara 1341 with IdSubPara 0, that control
                        // moves from index 1 to index 0. A slot with no matching control leaves
                        // the order as it is.
                        for (int jCnt = 0; jCnt < cnt; jCnt++)
                        {
                            System.Windows.Forms.Control con = controlList[jCnt];
                            if (para == Convert.ToInt32((con as SubParaControl).IdPara) &&
                                subpara == Convert.ToInt32((con as SubParaControl).IdSubPara))
                            {
                                con.Visible = visible;
                                if (con is ParaIndicatingInstrumentSE)
                                    (con as ParaIndicatingInstrumentSE).State = viewState;

                                // Moving the match to iCnt fills positions from the front, so
                                // later slots never displace an instrument already placed at a
                                // lower index.
                                controlList.SetChildIndex(con, iCnt);
                                break;
                            }
                        }
                    }
                }
            }
            else
            {
                // Without a saved table the designer order from InitializeComponent stays, and
                // only the display state is reset.
                for (int iCnt = 0; iCnt < cnt; iCnt++)
                {
                    System.Windows.Forms.Control con = controlList[iCnt];
                    con.Visible = true;
                    if (con is ParaIndicatingInstrumentSE)
                    {
                        (con as ParaIndicatingInstrumentSE).State = ViewState.DrawLabel;
                        (con as ParaIndicatingInstrumentSE).Draw3D = false;
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the instrument selection menu from the current panel contents every time it is
        /// opened, so it shows the live order, visibility and view state.
        /// </summary>
        private void ConInstrumentsOnClick(object sender, EventArgs ea)
        {
            if (_superContextMenuForForm1 != null)
            {
                _superContextMenuForForm1.Clear();
                SuperContextMenuLineSE superContextMenuLine = new SuperContextMenuLineSE();
                superContextMenuLine.TitleName = FormsResource.PopUpMenuInstrumentName;
                superContextMenuLine.TitleVisible = FormsResource.PopUpMenuInstrumentVisible;
                superContextMenuLine.TitleDrawInstrument = FormsResource.PopUpMenuDrawAnalogInstrument;
                superContextMenuLine.TitleDraw3D = FormsResource.PopUpMenuDraw3D;
                superContextMenuLine.TitleDrawGauge = FormsResource.PopUpMenuDrawGauge;
                // The first line is a header row: it carries column titles instead of an
                // instrument and uses a darker background.
                superContextMenuLine.IsTitle = true;
                superContextMenuLine.BackgroundColor = SystemColors.ControlDark;

                _superContextMenuForForm1.AddMenuLine(superContextMenuLine);

                _dialogItemList.Clear();

                // A snapshot is taken first; the menu lines below read it by index, so line i + 1
                // of the menu corresponds to panel position i.
                foreach (Control pi in flowLayoutPanel1.Controls)
                {
                    _isdip = new Controls.InstrumentsSelectDialogItemPropertiesSE();
                    _isdip.Object = pi;
                    _isdip.ItemName = (pi as Controls.ParaIndicatingInstrumentSE).Text;
                    _isdip.InstrumentVisible = (pi as Controls.ParaIndicatingInstrumentSE).Visible;
                    if (pi is ParaIndicatingInstrumentSE)
                        _isdip.State = (pi as ParaIndicatingInstrumentSE).State;
                    _dialogItemList.Add(_isdip);
                }

                for (int i = 0; i < _dialogItemList.Count; i++)
                {
                    superContextMenuLine = new SuperContextMenuLineSE();
                    // Each line carries its instrument's parameter and sub-parameter ids, which
                    // InstrumentStatusWasChanged uses to find the control again when the line
                    // reports a change.
                    superContextMenuLine.SendInstrumentStatus += InstrumentStatusWasChanged;
                    superContextMenuLine.InstrumentName = (_dialogItemList[i] as InstrumentsSelectDialogItemPropertiesSE).ItemName;
                    superContextMenuLine.InstrumentVisible = (((_dialogItemList[i] as InstrumentsSelectDialogItemPropertiesSE).Object) as AParaDefinedInstrument).Visible;
                    superContextMenuLine.IdPara = Convert.ToInt32(((_dialogItemList[i] as InstrumentsSelectDialogItemPropertiesSE).Object as AParaDefinedInstrument).IdPara);
                    superContextMenuLine.IdSubPara = Convert.ToInt32(((_dialogItemList[i] as InstrumentsSelectDialogItemPropertiesSE).Object as AParaDefinedInstrument).IdSubPara);
                    if ((_dialogItemList[i] as InstrumentsSelectDialogItemPropertiesSE).Object is ParaIndicatingInstrumentSE)
                    {
                        ViewState vs = ((_dialogItemList[i] as InstrumentsSelectDialogItemPropertiesSE).Object as ParaIndicatingInstrumentSE).State;
                        superContextMenuLine.Switchable = ((_dialogItemList[i] as InstrumentsSelectDialogItemPropertiesSE).Object as ParaIndicatingInstrumentSE).Switchable;
                        // The view state is converted between two ViewState enums by cast, which
                        // keeps the underlying number, so their members must keep matching values.
                        superContextMenuLine.State = (Vendor.DriveServiceTool.ParaControlBasics.Enumerations.ViewState)vs;
                    }
                    _superContextMenuForForm1.AddMenuLine(superContextMenuLine);
                }
                // Control contains contex menu is responsible for showing menu.
                _superContextMenuForForm1.ShowAsContextMenu(contextMenuStrip1);

                // Close other contex menus
                contextMenuStrip1.Close();
            }
        }

        /// <summary>
        /// Closes the menu explicitly because AutoClose is false, and then raises this control's
        /// Click for the chosen entry.
        /// </summary>
        private void PopUpMenuOtherOnClick(object sender, EventArgs ea)
        {
            contextMenuStrip1.Close();
            base.OnClick(ea);
        }

        /// <summary>
        /// Applies a menu line's visibility and view state to the instrument with the same id pair,
        /// then writes the whole current panel order into the settings slots.
        /// </summary>
        private void InstrumentStatusWasChanged(object sender, EventArgs ea)
        {
            SuperContextMenuLineSE scmlse = sender as SuperContextMenuLineSE;
            System.Windows.Forms.Control.ControlCollection controlList = flowLayoutPanel1.Controls;
            int cnt = controlList.Count;

            int i = 0;
            // Every control is treated as an instrument here; matching uses the int values of the
            // string ids, so an IdPara of "550" matches a line IdPara of 550.
            foreach (Control con in controlList)
            {
                int pid = Convert.ToInt32(((con as AParaDefinedInstrument).IdPara));
                int subpid = Convert.ToInt32(((con as AParaDefinedInstrument).IdSubPara));

                if (pid == scmlse.IdPara && subpid == scmlse.IdSubPara)
                {
                    (con as AParaDefinedInstrument).Visible = (scmlse as SuperContextMenuLineSE).InstrumentVisible;
                    if (con is ParaIndicatingInstrumentSE)
                        (con as ParaIndicatingInstrumentSE).State = (ViewState)(scmlse as SuperContextMenuLineSE).State;
                }
                // Slot i is written from position i for every control, not only the changed one,
                // so the saved table always mirrors the full current order.
                Vendor.DriveServiceTool.SE.ZalleZa.Properties.Settings.Default.InstrumentIdPara[i] = Convert.ToInt32((con as ParaIndicatingInstrumentSE).IdPara);
                Vendor.DriveServiceTool.SE.ZalleZa.Properties.Settings.Default.InstrumentIdSubPara[i] = Convert.ToInt32((con as ParaIndicatingInstrumentSE).IdSubPara);
                Vendor.DriveServiceTool.SE.ZalleZa.Properties.Settings.Default.InstrumentsVisibility[i] = (con as AParaDefinedInstrument).Visible;
                Vendor.DriveServiceTool.SE.ZalleZa.Properties.Settings.Default.ViewState[i] = (con as ParaIndicatingInstrumentSE).State;
                // Setting the valid flag makes the next CheckVisibleInstruments apply this table
                // instead of the defaults; Save runs once per control.
                Vendor.DriveServiceTool.SE.ZalleZa.Properties.Settings.Default.InstrumentDataTableValid = true;
                Vendor.DriveServiceTool.SE.ZalleZa.Properties.Settings.Default.Save();
                i++;
            }
        }

        /// <summary>
        /// Shows or hides the instrument an item refers to according to the item's check box.
        /// </summary>
        private void InstrumentSelectedByDialog(object obj, EventArgs ea)
        {
            InstrumentsSelectDialogItemProperties isdip = (InstrumentsSelectDialogItemProperties)obj;
            (isdip.Object as AParaDefinedInstrument).Visible = isdip.ItemChecked;
        }

        private void addRemoveInstrumentsToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Only the visibility slots are written, by index into the dialog's list, so that list
            // must follow the same order as the settings slots; ids and view states stay as they
            // were.
            if (_dlg.ShowDialog() == DialogResult.OK)
            {
                _dialogItemList = _dlg.ItemList;
                for (int i = 0; i < _dialogItemList.Count; i++)
                {
                    Vendor.DriveServiceTool.SE.ZalleZa.Properties.Settings.Default.InstrumentsVisibility[i] = (_dialogItemList[i] as InstrumentsSelectDialogItemProperties).ItemChecked;
                }
                Vendor.DriveServiceTool.SE.ZalleZa.Properties.Settings.Default.Save();
            }
        }

        private void flowLayoutPanel1_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            MouseWasClicked();
        }

        private void ActualValue_OnMouseClick(object sender, EventArgs e)
        {
            MouseWasClicked();
        }

        /// <summary>
        /// Needed because contextMenuStrip1 has AutoClose off and would otherwise stay open after a
        /// click on the panel or on an instrument.
        /// </summary>
        private void MouseWasClicked()
        {
            contextMenuStrip1.Close();
        }

        //// to move actual values around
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
        /// Starts a possible drag by recording which visible instrument, if any, lies under the
        /// cursor.
        /// </summary>
        private void MouseWasDown(object sender, MouseEventArgs e)
        {
            _bMouseButtonPressed = true;
            _iSourceIndex = -1;

            Point pt = new Point();
            // The cursor is read in this control's client coordinates, and only Y is moved by
            // Content_panel's top so it can be compared with instrument Location values; X is used
            // as it is.
            pt = PointToClient(System.Windows.Forms.Cursor.Position);
            pt.Y = pt.Y - Content_panel.Location.Y;

            System.Windows.Forms.Control.ControlCollection list = flowLayoutPanel1.Controls;
            int cnt = list.Count;
            for (int iCnt = 0; iCnt < cnt; iCnt++)
            {
                System.Windows.Forms.Control con = list[iCnt];
                if (con is AParaDefinedInstrument)
                {
                    Rectangle rect = new Rectangle((con as AParaDefinedInstrument).Location, (con as AParaDefinedInstrument).Size);
                    // Hidden instruments still have bounds in the panel, so they are excluded to
                    // keep an invisible control from being picked as the drag source.
                    if (rect.Contains(pt) && (con as AParaDefinedInstrument).Visible)
                    {
                        _iSourceIndex = iCnt;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Ends a drag. The drop marker is erased; if the release is over a visible instrument,
        /// the order is exchanged. A release elsewhere only resets the state.
        /// </summary>
        private void MouseWasUp(object sender, MouseEventArgs e)
        {
            _bMouseButtonPressed = false;
            _iDestIndex = -1;
            // The marker is erased at the start of every release, whether or not the release lands
            // on an instrument.
            DrawMoveMarker(_rectOld, SystemColors.Control);

            Point pt = new Point();
            pt = PointToClient(System.Windows.Forms.Cursor.Position);
            pt.Y = pt.Y - Content_panel.Location.Y;

            System.Windows.Forms.Control.ControlCollection list = flowLayoutPanel1.Controls;
            int cnt = list.Count;
            for (int iCnt = 0; iCnt < cnt; iCnt++)
            {
                System.Windows.Forms.Control con = list[iCnt];
                if (con is AParaDefinedInstrument)
                {
                    Rectangle rect = new Rectangle((con as AParaDefinedInstrument).Location, (con as AParaDefinedInstrument).Size);
                    if (rect.Contains(pt) && (con as AParaDefinedInstrument).Visible)
                    {
                        _iDestIndex = iCnt;
                        DrawMoveMarker(_rectOld, SystemColors.Control);
                        // A drop on the source instrument itself still runs ExchangeInstruments,
                        // which then skips the move but still rewrites and saves the settings.
                        ExchangeInstruments();
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// While the button is held, moves the drop marker to the visible instrument under the
        /// cursor; the old marker is erased only when the target changes.
        /// </summary>
        private void MouseWasMoved(object sender, MouseEventArgs e)
        {
            if (_bMouseButtonPressed)
            {
                Point pt = new Point();
                pt = PointToClient(System.Windows.Forms.Cursor.Position);
                pt.Y = pt.Y - Content_panel.Location.Y;

                System.Windows.Forms.Control.ControlCollection list = flowLayoutPanel1.Controls;
                int cnt = list.Count;
                foreach (System.Windows.Forms.Control con in list)
                {
                    if (con is AParaDefinedInstrument)
                    {
                        Rectangle rect = new Rectangle((con as AParaDefinedInstrument).Location, (con as AParaDefinedInstrument).Size);
                        if (rect.Contains(pt))
                        {
                            if ((con as AParaDefinedInstrument).Visible)
                            {
                                if (_rectOld != rect)
                                    DrawMoveMarker(_rectOld, SystemColors.Control);
                                DrawMoveMarker(rect, SystemColors.WindowText);
                                _rectOld = rect;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Moves the dragged instrument in front of the drop target and saves the resulting order.
        /// Example with A,B,C,D,E: source 1 and destination 4 give destination 3, and moving B
        /// there yields A,C,D,B,E; source 4 and destination 1 move E to index 1, giving A,E,B,C,D.
        /// </summary>
        private void ExchangeInstruments()
        {
            System.Windows.Forms.Control.ControlCollection list = flowLayoutPanel1.Controls;

            if ((_iSourceIndex != _iDestIndex) && (_iSourceIndex != -1) && (_iDestIndex != -1))
            {
                // Removing the source from a lower index shifts the target down by one, so the
                // destination is decreased to land just before the target rather than after it.
                if (_iSourceIndex < _iDestIndex)
                    _iDestIndex--;
                list.SetChildIndex(list[_iSourceIndex], _iDestIndex);
            }

            // Reload drops unsaved in-memory values before the full table for the new order is
            // written below.
            Vendor.DriveServiceTool.SE.ZalleZa.Properties.Settings.Default.Reload();
            int i = 0;
            foreach (Control con in list)
            {
                Vendor.DriveServiceTool.SE.ZalleZa.Properties.Settings.Default.InstrumentIdPara[i] = Convert.ToInt32((con as ParaIndicatingInstrumentSE).IdPara);
                Vendor.DriveServiceTool.SE.ZalleZa.Properties.Settings.Default.InstrumentIdSubPara[i] = Convert.ToInt32((con as ParaIndicatingInstrumentSE).IdSubPara);
                Vendor.DriveServiceTool.SE.ZalleZa.Properties.Settings.Default.InstrumentsVisibility[i] = (con as AParaDefinedInstrument).Visible;
                Vendor.DriveServiceTool.SE.ZalleZa.Properties.Settings.Default.ViewState[i] = (con as ParaIndicatingInstrumentSE).State;
                i++;
            }

            Vendor.DriveServiceTool.SE.ZalleZa.Properties.Settings.Default.InstrumentDataTableValid = true;
            Vendor.DriveServiceTool.SE.ZalleZa.Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Draws on flowLayoutPanel1's window directly rather than in a Paint handler. Erasing
        /// means redrawing the same lines in SystemColors.Control, the panel's background. Example:
        /// for a rectangle at (10,20) of size 100x50, the line runs at y 18 from x 16 to 104, with
        /// small end marks at x 12 and 108.
        /// </summary>
        private void DrawMoveMarker(Rectangle rect, Color color)
        {
            Graphics g = Graphics.FromHwnd(this.flowLayoutPanel1.Handle);
            Pen p = new Pen(color);
            Point p1 = new Point(rect.Left + 2, rect.Top - 2);
            Point p2 = new Point(rect.Right - 2, rect.Top - 2);

            g.DrawLine(p, p1.X, p1.Y, p1.X + 2, p1.Y);
            g.DrawLine(p, p1.X, p1.Y, p1.X, p1.Y - 1);
            g.DrawLine(p, p1.X, p1.Y, p1.X, p1.Y + 1);
            g.DrawLine(p, p2.X, p2.Y, p2.X - 2, p2.Y);
            g.DrawLine(p, p2.X, p2.Y, p2.X, p2.Y - 1);
            g.DrawLine(p, p2.X, p2.Y, p2.X, p2.Y + 1);
            g.DrawLine(p, p1.X + 4, p1.Y, p2.X - 4, p2.Y);

            g.Dispose();
            p.Dispose();
        }
        #endregion

      
        /// <summary>
        /// Forwards the opening event to ContextMenuStrip1_Opening, which is not defined in this
        /// class.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            ContextMenuStrip1_Opening(sender, e);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes only the designer container, which holds contextMenuStrip1; the controls
            // themselves are released through the base Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Cockpit));
            Vendor.DriveServiceTool.SE.ZalleZa.Controls.ParaIndicatingInstrumentSE.PId pId1 = new Vendor.DriveServiceTool.SE.ZalleZa.Controls.ParaIndicatingInstrumentSE.PId();
            Vendor.DriveServiceTool.SE.ZalleZa.Controls.ParaIndicatingInstrumentSE.PId pId2 = new Vendor.DriveServiceTool.SE.ZalleZa.Controls.ParaIndicatingInstrumentSE.PId();
            Vendor.DriveServiceTool.SE.ZalleZa.Controls.ParaIndicatingInstrumentSE.PId pId3 = new Vendor.DriveServiceTool.SE.ZalleZa.Controls.ParaIndicatingInstrumentSE.PId();
            Vendor.DriveServiceTool.SE.ZalleZa.Controls.ParaIndicatingInstrumentSE.PId pId4 = new Vendor.DriveServiceTool.SE.ZalleZa.Controls.ParaIndicatingInstrumentSE.PId();
            Vendor.DriveServiceTool.SE.ZalleZa.Controls.ParaIndicatingInstrumentSE.PId pId5 = new Vendor.DriveServiceTool.SE.ZalleZa.Controls.ParaIndicatingInstrumentSE.PId();
            Vendor.DriveServiceTool.SE.ZalleZa.Controls.ParaIndicatingInstrumentSE.PId pId6 = new Vendor.DriveServiceTool.SE.ZalleZa.Controls.ParaIndicatingInstrumentSE.PId();
            Vendor.DriveServiceTool.SE.ZalleZa.Controls.ParaIndicatingInstrumentSE.PId pId7 = new Vendor.DriveServiceTool.SE.ZalleZa.Controls.ParaIndicatingInstrumentSE.PId();
            Vendor.DriveServiceTool.SE.ZalleZa.Controls.ParaIndicatingInstrumentSE.PId pId8 = new Vendor.DriveServiceTool.SE.ZalleZa.Controls.ParaIndicatingInstrumentSE.PId();
            Vendor.DriveServiceTool.SE.ZalleZa.Controls.ParaIndicatingInstrumentSE.PId pId9 = new Vendor.DriveServiceTool.SE.ZalleZa.Controls.ParaIndicatingInstrumentSE.PId();
            Vendor.DriveServiceTool.SE.ZalleZa.Controls.ParaIndicatingInstrumentSE.PId pId10 = new Vendor.DriveServiceTool.SE.ZalleZa.Controls.ParaIndicatingInstrumentSE.PId();
            Vendor.DriveServiceTool.SE.ZalleZa.Controls.ParaIndicatingInstrumentSE.PId pId11 = new Vendor.DriveServiceTool.SE.ZalleZa.Controls.ParaIndicatingInstrumentSE.PId();
            Vendor.DriveServiceTool.SE.ZalleZa.Controls.ParaIndicatingInstrumentSE.PId pId12 = new Vendor.DriveServiceTool.SE.ZalleZa.Controls.ParaIndicatingInstrumentSE.PId();
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.paraIndicatingInstrument1 = new Vendor.DriveServiceTool.SE.ZalleZa.Controls.ParaIndicatingInstrumentSE();
            this.paraIndicatingInstrument16 = new Vendor.DriveServiceTool.SE.ZalleZa.Controls.ParaIndicatingInstrumentSE();
            this.paraIndicatingInstrument14 = new Vendor.DriveServiceTool.SE.ZalleZa.Controls.ParaIndicatingInstrumentSE();
            this.paraIndicatingInstrument20 = new Vendor.DriveServiceTool.SE.ZalleZa.Controls.ParaIndicatingInstrumentSE();
            this.paraIndicatingInstrument18 = new Vendor.DriveServiceTool.SE.ZalleZa.Controls.ParaIndicatingInstrumentSE();
            this.paraIndicatingInstrument24 = new Vendor.DriveServiceTool.SE.ZalleZa.Controls.ParaIndicatingInstrumentSE();
            this.paraIndicatingInstrument19 = new Vendor.DriveServiceTool.SE.ZalleZa.Controls.ParaIndicatingInstrumentSE();
            this.paraIndicatingInstrument17 = new Vendor.DriveServiceTool.SE.ZalleZa.Controls.ParaIndicatingInstrumentSE();
            this.paraIndicatingInstrumentSE1 = new Vendor.DriveServiceTool.SE.ZalleZa.Controls.ParaIndicatingInstrumentSE();
            this.paraIndicatingInstrument21 = new Vendor.DriveServiceTool.SE.ZalleZa.Controls.ParaIndicatingInstrumentSE();
            this.paraIndicatingInstrument22 = new Vendor.DriveServiceTool.SE.ZalleZa.Controls.ParaIndicatingInstrumentSE();
            this.paraIndicatingInstrument23 = new Vendor.DriveServiceTool.SE.ZalleZa.Controls.ParaIndicatingInstrumentSE();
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
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.Name = "paraView1";
            // 
            // flowLayoutPanel1
            // 
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.BackColor = System.Drawing.SystemColors.Control;
            this.flowLayoutPanel1.Controls.Add(this.paraIndicatingInstrument1);
            this.flowLayoutPanel1.Controls.Add(this.paraIndicatingInstrument16);
            this.flowLayoutPanel1.Controls.Add(this.paraIndicatingInstrument14);
            this.flowLayoutPanel1.Controls.Add(this.paraIndicatingInstrument20);
            this.flowLayoutPanel1.Controls.Add(this.paraIndicatingInstrument18);
            this.flowLayoutPanel1.Controls.Add(this.paraIndicatingInstrument24);
            this.flowLayoutPanel1.Controls.Add(this.paraIndicatingInstrument19);
            this.flowLayoutPanel1.Controls.Add(this.paraIndicatingInstrument17);
            this.flowLayoutPanel1.Controls.Add(this.paraIndicatingInstrumentSE1);
            this.flowLayoutPanel1.Controls.Add(this.paraIndicatingInstrument21);
            this.flowLayoutPanel1.Controls.Add(this.paraIndicatingInstrument22);
            this.flowLayoutPanel1.Controls.Add(this.paraIndicatingInstrument23);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.flowLayoutPanel1_MouseMove);
            this.flowLayoutPanel1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.flowLayoutPanel1_MouseClick);
            this.flowLayoutPanel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.flowLayoutPanel1_MouseDown);
            this.flowLayoutPanel1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.flowLayoutPanel1_MouseUp);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // paraIndicatingInstrument1
            // 
            this.paraIndicatingInstrument1.AlarmHighValue = 200F;
            this.paraIndicatingInstrument1.AlarmLowValue = 0F;
            this.paraIndicatingInstrument1.AlarmState = false;
            this.paraIndicatingInstrument1.BackColor = System.Drawing.SystemColors.Control;
            this.paraIndicatingInstrument1.Calculated = true;
            this.paraIndicatingInstrument1.Draw3D = false;
            this.paraIndicatingInstrument1.DrawGauge = false;
            this.paraIndicatingInstrument1.DrawInstrument = true;
            this.paraIndicatingInstrument1.ErrorState = false;
            this.paraIndicatingInstrument1.F1Enable = true;
            this.paraIndicatingInstrument1.IdPara = "1342";
            this.paraIndicatingInstrument1.IdSubPara = "0";
            resources.ApplyResources(this.paraIndicatingInstrument1, "paraIndicatingInstrument1");
            this.paraIndicatingInstrument1.Maximum = 200F;
            this.paraIndicatingInstrument1.Minimum = 0F;
            this.paraIndicatingInstrument1.MinIsNegativeMaximum = false;
            this.paraIndicatingInstrument1.Name = "paraIndicatingInstrument1";
            pId1.Factor = 1F;
            pId1.Id = ((uint)(1296u));
            pId1.SubId = ((uint)(0u));
            pId2.Factor = 0.01F;
            pId2.Id = ((uint)(1230u));
            pId2.SubId = ((uint)(0u));
            this.paraIndicatingInstrument1.ParameterSignalList = new Vendor.DriveServiceTool.SE.ZalleZa.Controls.ParaIndicatingInstrumentSE.PId[] {
        pId1,
        pId2};
            this.paraIndicatingInstrument1.RangeState = Vendor.DriveServiceTool.IFrame.AlarmInstrumentRange.OutOfAlarmRange;
            this.paraIndicatingInstrument1.State = Vendor.DriveServiceTool.SE.ZalleZa.Controls.ViewState.Instrument;
            this.paraIndicatingInstrument1.Switchable = true;
            this.paraIndicatingInstrument1.Timer_ms = 300;
            this.paraIndicatingInstrument1.ToolTipEnable = true;
            this.paraIndicatingInstrument1.VariableName = "reference speed";
            // 
            // paraIndicatingInstrument16
            // 
            this.paraIndicatingInstrument16.AlarmState = false;
            this.paraIndicatingInstrument16.BackColor = System.Drawing.SystemColors.Control;
            this.paraIndicatingInstrument16.Calculated = true;
            this.paraIndicatingInstrument16.Draw3D = false;
            this.paraIndicatingInstrument16.DrawGauge = false;
            this.paraIndicatingInstrument16.DrawInstrument = true;
            this.paraIndicatingInstrument16.ErrorState = false;
            this.paraIndicatingInstrument16.F1Enable = true;
            this.paraIndicatingInstrument16.IdPara = "1341";
            this.paraIndicatingInstrument16.IdSubPara = "0";
            resources.ApplyResources(this.paraIndicatingInstrument16, "paraIndicatingInstrument16");
            this.paraIndicatingInstrument16.Name = "paraIndicatingInstrument16";
            pId3.Factor = 1F;
            pId3.Id = ((uint)(1296u));
            pId3.SubId = ((uint)(0u));
            pId4.Factor = 0.01F;
            pId4.Id = ((uint)(1230u));
            pId4.SubId = ((uint)(0u));
            this.paraIndicatingInstrument16.ParameterSignalList = new Vendor.DriveServiceTool.SE.ZalleZa.Controls.ParaIndicatingInstrumentSE.PId[] {
        pId3,
        pId4};
            this.paraIndicatingInstrument16.RangeState = Vendor.DriveServiceTool.IFrame.AlarmInstrumentRange.OutOfAlarmRange;
            this.paraIndicatingInstrument16.State = Vendor.DriveServiceTool.SE.ZalleZa.Controls.ViewState.Instrument;
            this.paraIndicatingInstrument16.Switchable = true;
            this.paraIndicatingInstrument16.Timer_ms = 300;
            this.paraIndicatingInstrument16.ToolTipEnable = true;
            this.paraIndicatingInstrument16.VariableName = "actual speed";
            // 
            // paraIndicatingInstrument14
            // 
            this.paraIndicatingInstrument14.AlarmState = false;
            this.paraIndicatingInstrument14.BackColor = System.Drawing.SystemColors.Control;
            this.paraIndicatingInstrument14.Calculated = true;
            this.paraIndicatingInstrument14.Draw3D = false;
            this.paraIndicatingInstrument14.DrawGauge = false;
            this.paraIndicatingInstrument14.DrawInstrument = true;
            this.paraIndicatingInstrument14.ErrorState = false;
            this.paraIndicatingInstrument14.F1Enable = true;
            this.paraIndicatingInstrument14.IdPara = "1345";
            this.paraIndicatingInstrument14.IdSubPara = "0";
            resources.ApplyResources(this.paraIndicatingInstrument14, "paraIndicatingInstrument14");
            this.paraIndicatingInstrument14.Name = "paraIndicatingInstrument14";
            this.paraIndicatingInstrument14.ParaIndex_Max = 2;
            pId5.Factor = 1F;
            pId5.Id = ((uint)(1298u));
            pId5.SubId = ((uint)(0u));
            pId6.Factor = 0.01F;
            pId6.Id = ((uint)(1231u));
            pId6.SubId = ((uint)(0u));
            this.paraIndicatingInstrument14.ParameterSignalList = new Vendor.DriveServiceTool.SE.ZalleZa.Controls.ParaIndicatingInstrumentSE.PId[] {
        pId5,
        pId6};
            this.paraIndicatingInstrument14.RangeState = Vendor.DriveServiceTool.IFrame.AlarmInstrumentRange.OutOfAlarmRange;
            this.paraIndicatingInstrument14.State = Vendor.DriveServiceTool.SE.ZalleZa.Controls.ViewState.Instrument;
            this.paraIndicatingInstrument14.Switchable = true;
            this.paraIndicatingInstrument14.Timer_ms = 300;
            this.paraIndicatingInstrument14.ToolTipEnable = true;
            this.paraIndicatingInstrument14.VariableName = "reference torque";
            // 
            // paraIndicatingInstrument20
            // 
            this.paraIndicatingInstrument20.AlarmState = false;
            this.paraIndicatingInstrument20.BackColor = System.Drawing.SystemColors.Control;
            this.paraIndicatingInstrument20.Calculated = true;
            this.paraIndicatingInstrument20.Draw3D = false;
            this.paraIndicatingInstrument20.DrawGauge = false;
            this.paraIndicatingInstrument20.DrawInstrument = true;
            this.paraIndicatingInstrument20.ErrorState = false;
            this.paraIndicatingInstrument20.F1Enable = true;
            this.paraIndicatingInstrument20.IdPara = "1344";
            this.paraIndicatingInstrument20.IdSubPara = "0";
            resources.ApplyResources(this.paraIndicatingInstrument20, "paraIndicatingInstrument20");
            this.paraIndicatingInstrument20.Name = "paraIndicatingInstrument20";
            pId7.Factor = 1F;
            pId7.Id = ((uint)(1298u));
            pId7.SubId = ((uint)(0u));
            pId8.Factor = 0.01F;
            pId8.Id = ((uint)(1231u));
            pId8.SubId = ((uint)(0u));
            this.paraIndicatingInstrument20.ParameterSignalList = new Vendor.DriveServiceTool.SE.ZalleZa.Controls.ParaIndicatingInstrumentSE.PId[] {
        pId7,
        pId8};
            this.paraIndicatingInstrument20.RangeState = Vendor.DriveServiceTool.IFrame.AlarmInstrumentRange.OutOfAlarmRange;
            this.paraIndicatingInstrument20.State = Vendor.DriveServiceTool.SE.ZalleZa.Controls.ViewState.Instrument;
            this.paraIndicatingInstrument20.Switchable = true;
            this.paraIndicatingInstrument20.Timer_ms = 300;
            this.paraIndicatingInstrument20.ToolTipEnable = true;
            this.paraIndicatingInstrument20.VariableName = "actual torque";
            // 
            // paraIndicatingInstrument18
            // 
            this.paraIndicatingInstrument18.AlarmLowValue = 0F;
            this.paraIndicatingInstrument18.AlarmLowValueIsNegativeAlarmHighValue = false;
            this.paraIndicatingInstrument18.AlarmState = false;
            this.paraIndicatingInstrument18.BackColor = System.Drawing.SystemColors.Control;
            this.paraIndicatingInstrument18.Calculated = true;
            this.paraIndicatingInstrument18.Draw3D = false;
            this.paraIndicatingInstrument18.DrawGauge = false;
            this.paraIndicatingInstrument18.DrawInstrument = true;
            this.paraIndicatingInstrument18.ErrorState = false;
            this.paraIndicatingInstrument18.F1Enable = true;
            this.paraIndicatingInstrument18.IdPara = "1340";
            this.paraIndicatingInstrument18.IdSubPara = "0";
            resources.ApplyResources(this.paraIndicatingInstrument18, "paraIndicatingInstrument18");
            this.paraIndicatingInstrument18.Minimum = 0F;
            this.paraIndicatingInstrument18.MinIsNegativeMaximum = false;
            this.paraIndicatingInstrument18.Name = "paraIndicatingInstrument18";
            pId9.Factor = 1F;
            pId9.Id = ((uint)(1021u));
            pId9.SubId = ((uint)(0u));
            this.paraIndicatingInstrument18.ParameterSignalList = new Vendor.DriveServiceTool.SE.ZalleZa.Controls.ParaIndicatingInstrumentSE.PId[] {
        pId9};
            this.paraIndicatingInstrument18.RangeState = Vendor.DriveServiceTool.IFrame.AlarmInstrumentRange.OutOfAlarmRange;
            this.paraIndicatingInstrument18.State = Vendor.DriveServiceTool.SE.ZalleZa.Controls.ViewState.Instrument;
            this.paraIndicatingInstrument18.Switchable = true;
            this.paraIndicatingInstrument18.Timer_ms = 300;
            this.paraIndicatingInstrument18.ToolTipEnable = true;
            this.paraIndicatingInstrument18.VariableName = "actual motor current r.m.s.";
            // 
            // paraIndicatingInstrument24
            // 
            this.paraIndicatingInstrument24.AlarmHighValue = 1300F;
            this.paraIndicatingInstrument24.AlarmLowValue = 0F;
            this.paraIndicatingInstrument24.AlarmLowValueIsNegativeAlarmHighValue = false;
            this.paraIndicatingInstrument24.AlarmState = false;
            this.paraIndicatingInstrument24.BackColor = System.Drawing.SystemColors.Control;
            this.paraIndicatingInstrument24.Calculated = false;
            this.paraIndicatingInstrument24.Draw3D = false;
            this.paraIndicatingInstrument24.DrawGauge = false;
            this.paraIndicatingInstrument24.DrawInstrument = true;
            this.paraIndicatingInstrument24.ErrorState = false;
            this.paraIndicatingInstrument24.F1Enable = true;
            this.paraIndicatingInstrument24.IdPara = "1346";
            this.paraIndicatingInstrument24.IdSubPara = "0";
            resources.ApplyResources(this.paraIndicatingInstrument24, "paraIndicatingInstrument24");
            this.paraIndicatingInstrument24.Maximum = 1500F;
            this.paraIndicatingInstrument24.Minimum = 0F;
            this.paraIndicatingInstrument24.MinIsNegativeMaximum = false;
            this.paraIndicatingInstrument24.Name = "paraIndicatingInstrument24";
            this.paraIndicatingInstrument24.RangeState = Vendor.DriveServiceTool.IFrame.AlarmInstrumentRange.OutOfAlarmRange;
            this.paraIndicatingInstrument24.State = Vendor.DriveServiceTool.SE.ZalleZa.Controls.ViewState.Instrument;
            this.paraIndicatingInstrument24.Switchable = true;
            this.paraIndicatingInstrument24.Timer_ms = 300;
            this.paraIndicatingInstrument24.ToolTipEnable = true;
            this.paraIndicatingInstrument24.VariableName = "motor voltage";
            // 
            // paraIndicatingInstrument19
            // 
            this.paraIndicatingInstrument19.AlarmHighValue = 1300F;
            this.paraIndicatingInstrument19.AlarmLowValue = 0F;
            this.paraIndicatingInstrument19.AlarmLowValueIsNegativeAlarmHighValue = false;
            this.paraIndicatingInstrument19.AlarmState = false;
            this.paraIndicatingInstrument19.BackColor = System.Drawing.SystemColors.Control;
            this.paraIndicatingInstrument19.Calculated = false;
            this.paraIndicatingInstrument19.Draw3D = false;
            this.paraIndicatingInstrument19.DrawGauge = false;
            this.paraIndicatingInstrument19.DrawInstrument = true;
            this.paraIndicatingInstrument19.ErrorState = false;
            this.paraIndicatingInstrument19.F1Enable = true;
            this.paraIndicatingInstrument19.IdPara = "511";
            this.paraIndicatingInstrument19.IdSubPara = "0";
            resources.ApplyResources(this.paraIndicatingInstrument19, "paraIndicatingInstrument19");
            this.paraIndicatingInstrument19.Maximum = 1500F;
            this.paraIndicatingInstrument19.Minimum = 0F;
            this.paraIndicatingInstrument19.MinIsNegativeMaximum = false;
            this.paraIndicatingInstrument19.Name = "paraIndicatingInstrument19";
            this.paraIndicatingInstrument19.RangeState = Vendor.DriveServiceTool.IFrame.AlarmInstrumentRange.OutOfAlarmRange;
            this.paraIndicatingInstrument19.State = Vendor.DriveServiceTool.SE.ZalleZa.Controls.ViewState.Instrument;
            this.paraIndicatingInstrument19.Step = 100F;
            this.paraIndicatingInstrument19.Switchable = true;
            this.paraIndicatingInstrument19.Timer_ms = 300;
            this.paraIndicatingInstrument19.ToolTipEnable = true;
            this.paraIndicatingInstrument19.VariableName = "DC link voltage";
            // 
            // paraIndicatingInstrument17
            // 
            this.paraIndicatingInstrument17.AlarmHighValue = 90F;
            this.paraIndicatingInstrument17.AlarmLowValue = 0F;
            this.paraIndicatingInstrument17.AlarmState = false;
            this.paraIndicatingInstrument17.BackColor = System.Drawing.SystemColors.Control;
            this.paraIndicatingInstrument17.Calculated = false;
            this.paraIndicatingInstrument17.Draw3D = false;
            this.paraIndicatingInstrument17.DrawGauge = false;
            this.paraIndicatingInstrument17.DrawInstrument = true;
            this.paraIndicatingInstrument17.ErrorState = false;
            this.paraIndicatingInstrument17.F1Enable = true;
            this.paraIndicatingInstrument17.IdPara = "1338";
            this.paraIndicatingInstrument17.IdSubPara = "3";
            resources.ApplyResources(this.paraIndicatingInstrument17, "paraIndicatingInstrument17");
            this.paraIndicatingInstrument17.Maximum = 100F;
            this.paraIndicatingInstrument17.Minimum = 0F;
            this.paraIndicatingInstrument17.Name = "paraIndicatingInstrument17";
            this.paraIndicatingInstrument17.RangeState = Vendor.DriveServiceTool.IFrame.AlarmInstrumentRange.OutOfAlarmRange;
            this.paraIndicatingInstrument17.State = Vendor.DriveServiceTool.SE.ZalleZa.Controls.ViewState.Instrument;
            this.paraIndicatingInstrument17.Switchable = true;
            this.paraIndicatingInstrument17.Timer_ms = 100;
            this.paraIndicatingInstrument17.ToolTipEnable = true;
            this.paraIndicatingInstrument17.VariableName = "I2t integrator";
            // 
            // paraIndicatingInstrumentSE1
            // 
            this.paraIndicatingInstrumentSE1.AlarmHighValue = 90F;
            this.paraIndicatingInstrumentSE1.AlarmLowValue = 0F;
            this.paraIndicatingInstrumentSE1.AlarmState = false;
            this.paraIndicatingInstrumentSE1.BackColor = System.Drawing.SystemColors.Control;
            this.paraIndicatingInstrumentSE1.Calculated = false;
            this.paraIndicatingInstrumentSE1.Draw3D = false;
            this.paraIndicatingInstrumentSE1.DrawGauge = false;
            this.paraIndicatingInstrumentSE1.DrawInstrument = true;
            this.paraIndicatingInstrumentSE1.ErrorState = false;
            this.paraIndicatingInstrumentSE1.F1Enable = true;
            this.paraIndicatingInstrumentSE1.IdPara = "1338";
            this.paraIndicatingInstrumentSE1.IdSubPara = "4";
            resources.ApplyResources(this.paraIndicatingInstrumentSE1, "paraIndicatingInstrumentSE1");
            this.paraIndicatingInstrumentSE1.Maximum = 100F;
            this.paraIndicatingInstrumentSE1.Minimum = 0F;
            this.paraIndicatingInstrumentSE1.Name = "paraIndicatingInstrumentSE1";
            this.paraIndicatingInstrumentSE1.RangeState = Vendor.DriveServiceTool.IFrame.AlarmInstrumentRange.OutOfAlarmRange;
            this.paraIndicatingInstrumentSE1.State = Vendor.DriveServiceTool.SE.ZalleZa.Controls.ViewState.Instrument;
            this.paraIndicatingInstrumentSE1.Switchable = true;
            this.paraIndicatingInstrumentSE1.Timer_ms = 100;
            this.paraIndicatingInstrumentSE1.ToolTipEnable = true;
            this.paraIndicatingInstrumentSE1.VariableName = "Ixt motor integrator";
            // 
            // paraIndicatingInstrument21
            // 
            this.paraIndicatingInstrument21.AlarmHighValue = 120F;
            this.paraIndicatingInstrument21.AlarmLowValue = 0F;
            this.paraIndicatingInstrument21.AlarmState = false;
            this.paraIndicatingInstrument21.BackColor = System.Drawing.SystemColors.Control;
            this.paraIndicatingInstrument21.Calculated = false;
            this.paraIndicatingInstrument21.Draw3D = false;
            this.paraIndicatingInstrument21.DrawGauge = false;
            this.paraIndicatingInstrument21.DrawInstrument = true;
            this.paraIndicatingInstrument21.ErrorState = false;
            this.paraIndicatingInstrument21.F1Enable = true;
            this.paraIndicatingInstrument21.IdPara = "550";
            this.paraIndicatingInstrument21.IdSubPara = "0";
            resources.ApplyResources(this.paraIndicatingInstrument21, "paraIndicatingInstrument21");
            this.paraIndicatingInstrument21.Maximum = 120F;
            this.paraIndicatingInstrument21.Minimum = 0F;
            this.paraIndicatingInstrument21.MinIsNegativeMaximum = false;
            this.paraIndicatingInstrument21.Name = "paraIndicatingInstrument21";
            pId10.Factor = 1.1F;
            pId10.Id = ((uint)(1053u));
            pId10.SubId = ((uint)(0u));
            this.paraIndicatingInstrument21.ParameterSignalList = new Vendor.DriveServiceTool.SE.ZalleZa.Controls.ParaIndicatingInstrumentSE.PId[] {
        pId10};
            this.paraIndicatingInstrument21.RangeState = Vendor.DriveServiceTool.IFrame.AlarmInstrumentRange.OutOfAlarmRange;
            this.paraIndicatingInstrument21.State = Vendor.DriveServiceTool.SE.ZalleZa.Controls.ViewState.Instrument;
            this.paraIndicatingInstrument21.Step = 10F;
            this.paraIndicatingInstrument21.Switchable = true;
            this.paraIndicatingInstrument21.Timer_ms = 300;
            this.paraIndicatingInstrument21.ToolTipEnable = true;
            this.paraIndicatingInstrument21.VariableName = "power stage temp.";
            // 
            // paraIndicatingInstrument22
            // 
            this.paraIndicatingInstrument22.AlarmHighValue = 99F;
            this.paraIndicatingInstrument22.AlarmLowValue = 0F;
            this.paraIndicatingInstrument22.AlarmState = false;
            this.paraIndicatingInstrument22.BackColor = System.Drawing.SystemColors.Control;
            this.paraIndicatingInstrument22.Calculated = false;
            this.paraIndicatingInstrument22.Draw3D = false;
            this.paraIndicatingInstrument22.DrawGauge = false;
            this.paraIndicatingInstrument22.DrawInstrument = true;
            this.paraIndicatingInstrument22.ErrorState = false;
            this.paraIndicatingInstrument22.F1Enable = true;
            this.paraIndicatingInstrument22.IdPara = "551";
            this.paraIndicatingInstrument22.IdSubPara = "0";
            resources.ApplyResources(this.paraIndicatingInstrument22, "paraIndicatingInstrument22");
            this.paraIndicatingInstrument22.Maximum = 120F;
            this.paraIndicatingInstrument22.Minimum = 0F;
            this.paraIndicatingInstrument22.MinIsNegativeMaximum = false;
            this.paraIndicatingInstrument22.Name = "paraIndicatingInstrument22";
            pId11.Factor = 1.1F;
            pId11.Id = ((uint)(710u));
            pId11.SubId = ((uint)(7u));
            this.paraIndicatingInstrument22.ParameterSignalList = new Vendor.DriveServiceTool.SE.ZalleZa.Controls.ParaIndicatingInstrumentSE.PId[] {
        pId11};
            this.paraIndicatingInstrument22.RangeState = Vendor.DriveServiceTool.IFrame.AlarmInstrumentRange.OutOfAlarmRange;
            this.paraIndicatingInstrument22.State = Vendor.DriveServiceTool.SE.ZalleZa.Controls.ViewState.Instrument;
            this.paraIndicatingInstrument22.Switchable = true;
            this.paraIndicatingInstrument22.Timer_ms = 300;
            this.paraIndicatingInstrument22.ToolTipEnable = true;
            this.paraIndicatingInstrument22.VariableName = "drive interior temp.";
            // 
            // paraIndicatingInstrument23
            // 
            this.paraIndicatingInstrument23.AlarmHighValue = 200F;
            this.paraIndicatingInstrument23.AlarmLowValue = 0F;
            this.paraIndicatingInstrument23.AlarmState = false;
            this.paraIndicatingInstrument23.BackColor = System.Drawing.SystemColors.Control;
            this.paraIndicatingInstrument23.Calculated = false;
            this.paraIndicatingInstrument23.Draw3D = false;
            this.paraIndicatingInstrument23.DrawGauge = false;
            this.paraIndicatingInstrument23.DrawInstrument = true;
            this.paraIndicatingInstrument23.ErrorState = false;
            this.paraIndicatingInstrument23.F1Enable = true;
            this.paraIndicatingInstrument23.IdPara = "550";
            this.paraIndicatingInstrument23.IdSubPara = "1";
            resources.ApplyResources(this.paraIndicatingInstrument23, "paraIndicatingInstrument23");
            this.paraIndicatingInstrument23.Maximum = 200F;
            this.paraIndicatingInstrument23.Minimum = 0F;
            this.paraIndicatingInstrument23.MinIsNegativeMaximum = false;
            this.paraIndicatingInstrument23.Name = "paraIndicatingInstrument23";
            pId12.Factor = 1.1F;
            pId12.Id = ((uint)(1058u));
            pId12.SubId = ((uint)(0u));
            this.paraIndicatingInstrument23.ParameterSignalList = new Vendor.DriveServiceTool.SE.ZalleZa.Controls.ParaIndicatingInstrumentSE.PId[] {
        pId12};
            this.paraIndicatingInstrument23.RangeState = Vendor.DriveServiceTool.IFrame.AlarmInstrumentRange.OutOfAlarmRange;
            this.paraIndicatingInstrument23.State = Vendor.DriveServiceTool.SE.ZalleZa.Controls.ViewState.Instrument;
            this.paraIndicatingInstrument23.Switchable = true;
            this.paraIndicatingInstrument23.Timer_ms = 300;
            this.paraIndicatingInstrument23.ToolTipEnable = true;
            this.paraIndicatingInstrument23.VariableName = "power stage temp. 2";
            // 
            // Cockpit
            // 
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Description = "Display device actual values";
            this.DesignedBy = "Max Example";
            this.DesignedFor = "SmartEnergy";
            this.Docked = true;
            this.Guid = new System.Guid("e82c9a08-505a-4c9d-898f-81a83bfc1800");
            this.Name = "Cockpit";
            this.ScopeBannerVisible = false;
            this.Controls.SetChildIndex(this.Content_panel, 0);
            this.Content_panel.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Designer container that owns contextMenuStrip1, so disposing it also disposes that menu.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        /// <summary>
        /// Declaration order has no effect on layout; the order of Controls.Add in
        /// InitializeComponent sets the default panel order and therefore the meaning of each
        /// settings slot.
        /// </summary>
        private Vendor.DriveServiceTool.SE.ZalleZa.Controls.ParaIndicatingInstrumentSE paraIndicatingInstrument14;
        private Vendor.DriveServiceTool.SE.ZalleZa.Controls.ParaIndicatingInstrumentSE paraIndicatingInstrument16;
        private Vendor.DriveServiceTool.SE.ZalleZa.Controls.ParaIndicatingInstrumentSE paraIndicatingInstrument17;
        private Vendor.DriveServiceTool.SE.ZalleZa.Controls.ParaIndicatingInstrumentSE paraIndicatingInstrument19;
        private Vendor.DriveServiceTool.SE.ZalleZa.Controls.ParaIndicatingInstrumentSE paraIndicatingInstrument20;
        private Vendor.DriveServiceTool.SE.ZalleZa.Controls.ParaIndicatingInstrumentSE paraIndicatingInstrument21;
        private Vendor.DriveServiceTool.SE.ZalleZa.Controls.ParaIndicatingInstrumentSE paraIndicatingInstrument22;
        private Vendor.DriveServiceTool.SE.ZalleZa.Controls.ParaIndicatingInstrumentSE paraIndicatingInstrument23;
        private Vendor.DriveServiceTool.SE.ZalleZa.Controls.ParaIndicatingInstrumentSE paraIndicatingInstrument24;
        private Vendor.DriveServiceTool.SE.ZalleZa.Controls.ParaIndicatingInstrumentSE paraIndicatingInstrument18;
        private Vendor.DriveServiceTool.SE.ZalleZa.Controls.ParaIndicatingInstrumentSE paraIndicatingInstrument1;
        private Vendor.DriveServiceTool.SE.ZalleZa.Controls.ParaIndicatingInstrumentSE paraIndicatingInstrumentSE1;
        #endregion

        #region Private Fiels
        /// <summary>
        /// Instrument selection dialog created in Initialize; its ItemList feeds the visibility
        /// slots when it is closed with OK.
        /// </summary>
        private InstrumentsSelectSE _dlg;
        /// <summary>
        /// Menu rebuilt by ConInstrumentsOnClick each time the instrument selection entry is
        /// clicked.
        /// </summary>
        private SuperContextMenuForFormSE _superContextMenuForForm1;
        /// <summary>
        /// Scratch item that is overwritten for each instrument while a snapshot is built.
        /// </summary>
        private InstrumentsSelectDialogItemPropertiesSE _isdip;
        /// <summary>
        /// Set at mouse down and cleared at mouse up; MouseWasMoved draws markers only while it is
        /// true.
        /// </summary>
        private bool _bMouseButtonPressed;
        /// <summary>
        /// Found once in Initialize and used there to drop instruments whose parameter the set does
        /// not contain and to compute instrument ranges.
        /// </summary>
        private IParaSet _paraSet;
        private IParaDevice _device;
        #endregion
        #endregion
    }
}
