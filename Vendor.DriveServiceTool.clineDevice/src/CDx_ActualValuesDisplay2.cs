/*
 * Shows a panel of live-value instruments for a parameter device, lets the user choose which
 * instruments are visible and how they are drawn, and lets them reorder the instruments by
 * dragging, with the layout kept in user settings. The node and parameter-set constructors run
 * Initialize, which finds the device and its parameter set, sets the unit texts, routes instrument
 * mouse events into the shared drag handlers, builds the context menu, restores the saved layout
 * and starts a one-second timer that re-runs CheckUnits. The settings arrays are indexed by
 * position in flowLayoutPanel1.Controls: CheckVisibleInstruments reads them, and
 * InstrumentStatusWasChanged and ExchangeInstruments rewrite them from the current panel order. A
 * drag is one sequence: MouseWasDown records iSourceIndex, MouseWasMoved draws a marker over the
 * hovered instrument, and MouseWasUp sets iDestIndex and calls ExchangeInstruments.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.clineDevice.Properties;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaInstrumentsLibrary;

namespace Vendor.DriveServiceTool.clineDevice
{
    /// <summary>
    /// Zeigt die wichtigsten realen Meßgrößen eines ZENROVEX-Antriebs in Echtzeit an. (Version 2).
    /// </summary>
    public class CDx_ActualValuesDisplay2 : SingedSimpleAppli
    {
        /// <summary>
        /// The device is found by searching backward from the link object, and paraSet is the first
        /// parameter set below it. CheckUnits reads unit parameters from paraSet and passes device
        /// to the unit helper.
        /// </summary>
        private IParaDevice device = null;
        private IParaSet paraSet = null;

        /// <summary>
        /// Wraps timer_ActivateAllowedChecker. It is set to null when the view shuts down, and the
        /// tick handler checks for null before it restarts the timer.
        /// </summary>
        private ITimerController ActivateAllowedTimer = null;
        
        private InstrumentsSelect dlg;
        private SuperContextMenuForForm superContextMenuForForm1;
        /// <summary>
        /// Scratch field that the layout and menu loops overwrite on each pass.
        /// </summary>
        private InstrumentsSelectDialogItemProperties isdip;
        /// <summary>
        /// Holds one entry per panel control, in panel order. It is rebuilt each time the selection
        /// menu opens, or replaced by the add/remove dialog's list.
        /// </summary>
        private ArrayList DialogItemList = new ArrayList();

        /// <summary>
        /// A value of -1 means no visible instrument was hit, and ExchangeInstruments moves nothing
        /// when either index is -1.
        /// </summary>
        private int iSourceIndex = -1;      // Source intrument to drag and drop
        private int iDestIndex = -1;        // Destination for instrument that is dragged
        private bool bMouseButtonPressed;   // True, if mouse button is pressed.
        /// <summary>
        /// The rectangle marked last during a drag. It is erased when the cursor moves to another
        /// instrument and again on mouse up.
        /// </summary>
        private Rectangle rectOld = new Rectangle(0, 0, 0, 0);  // Marker for mouse drag

        private System.ComponentModel.IContainer components;
        private ParaView paraView1;
        private FlowLayoutPanel flowLayoutPanel1;
        private ContextMenuStrip contextMenuStrip1;
        private ParaIndicatingInstrument paraIndicatingInstrument22;
        private ParaIndicatingInstrument paraIndicatingInstrument1;
        private ParaIndicatingInstrument paraIndicatingInstrument2;
        private ParaIndicatingInstrument paraIndicatingInstrument3;
        private ParaIndicatingInstrument paraIndicatingInstrument4;
        private ParaIndicatingInstrument paraIndicatingInstrument5;
        private ParaIndicatingInstrument paraIndicatingInstrument6;
        private ParaIndicatingInstrument paraIndicatingInstrument7;
        private ParaIndicatingInstrument paraIndicatingInstrument8;
        private ParaIndicatingInstrument paraIndicatingInstrument9;
        private ParaIndicatingInstrument paraIndicatingInstrument10;
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        private ParaIndicatingInstrument paraIndicatingInstrument14;
        private ParaIndicatingInstrument paraIndicatingInstrument15;
        private ParaIndicatingInstrument paraIndicatingInstrument16;

        /// <summary>
        /// CheckUnits reads element 0 of these parameters as unit text.
        /// </summary>
        public enum ParameterList
        {
            FGPUN = 792,    // Parameter for unit of Motor position
            FGVUN = 793,    // Parameter for unit of Motor speed
            FGAUN = 796,    // Parameter for unit of acceleration
        }

        #region constructors and destructors
        /// <summary>
        /// Constructor
        /// </summary>
        public CDx_ActualValuesDisplay2()
        {
            // This constructor only runs InitializeComponent, not Initialize, so no device lookup,
            // menu wiring, layout restore or timer start happens for an instance built this way.
            Guid = new Guid("6600a131-1039-463b-a3f1-52c00b3bc54b");
            Description = "Display device actual values (Version 2)";
            DesignedBy = "Erik Beispiel";
            DesignedFor = "CDx";

            InitializeComponent();              // Standard init.
        }

        /// <summary>
        /// Constructor using a node
        /// </summary>
        /// <param name="obj"></param>
        public CDx_ActualValuesDisplay2(IDmObject obj)
            : base(obj)
        {
            // Initialize needs a link object from which an IParaDevice can be found, because
            // GetParaSet dereferences device straight away.
            Initialize();
        }

        /// <summary>
        /// Konstruktor mit Parameterlisten.
        /// </summary>
        /// <param name="set"></param>
        public CDx_ActualValuesDisplay2(IParaSet set)
            : base(set)
        {
            Initialize();
        }

        /// <summary>
        /// args[0] names a child node of the current project, and that node is passed on to the
        /// IDmObject constructor; an empty args array throws before any setup runs.
        /// </summary>
        public CDx_ActualValuesDisplay2(string[] args)
            : this(((IBaseService)BService.Instance).Project.ChildAt(args[0]))
        {
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components owns contextMenuStrip1 and the timer, so disposing it releases both.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region methods
        /// <summary>
        /// Get actual selected parameter device
        /// </summary>
        private void GetActualDevice()
        {
            // First try to find parameter device according to link object of app
            device = this.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        /// <summary>
        /// Get the parameterlist.
        /// </summary>
        private void GetParaSet()
        {
            // This must run after GetActualDevice, since it searches below the device found there.
            paraSet = device.SearchFirst(typeof(IParaSet)) as IParaSet;
        }

        /// <summary>
        /// Standard init. of constructors.
        /// </summary>
        private void Initialize()
        {
            // The designer controls must exist before anything below touches paraView1, the
            // instruments or the menu strip.
            InitializeComponent();

            // Init. Baisc methods
            this.ParaView = paraView1;
            paraView1.ParentControl = this;
            // Shutdown stops the unit timer so it no longer reads from the device.
            paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);

            // The device and parameter set are needed before CheckUnits, which reads both.
            GetActualDevice();
            GetParaSet();

            CheckUnits();
            
            dlg = new InstrumentsSelect();

			superContextMenuForForm1 = new SuperContextMenuForForm();

            // PopUp Menu for ActualValueDisplay
            foreach (Control c in flowLayoutPanel1.Controls)
            {
                // Instruments raise their own mouse events, so these are routed into the same
                // handlers as the panel's events. Drag and menu closing then work both over
                // instruments and over the gaps between them.
                if (c is ParaIndicatingInstrument)
                {
                    (c as ParaIndicatingInstrument).ParaIndicatingInstrument_SendOnMouseClick +=
                        new EventHandler(ActualValue_OnMouseClick);

                    (c as ParaIndicatingInstrument).ParaIndicatingInstrument_SendOnMouseDown +=
                        new MouseEventHandler(ActualValue_OnMouseDown);

                    (c as ParaIndicatingInstrument).ParaIndicatingInstrument_SendOnMouseUp +=
                        new MouseEventHandler(ActualValue_OnMouseUp);

                    (c as ParaIndicatingInstrument).ParaIndicatingInstrument_SendOnMouseMove +=
                        new MouseEventHandler(ActualValue_OnMouseMove);
                }
            }

            // The menu is built in this order: the instrument selection item, a separator, then
            // the base class's menu items appended at the end.
            ToolStripMenuItem SelectInstrumentMenuItem = new ToolStripMenuItem();
            SelectInstrumentMenuItem.Name = Resource1.PopUpMenuSelectInstruments;
            SelectInstrumentMenuItem.Text = Resource1.PopUpMenuSelectInstruments;
            SelectInstrumentMenuItem.Image = Resource1.SelectInstrument;
            SelectInstrumentMenuItem.Click += new EventHandler(ConInstrumentsOnClick);

            contextMenuStrip1.Items.Add(SelectInstrumentMenuItem);
            contextMenuStrip1.Items.Insert(contextMenuStrip1.Items.Count, new ToolStripSeparator());
            
            // PopUp-Menu for Baisc Features
            ToolStripItem[] pmItemsOther = new ToolStripItem[ContextMenuStrip.Items.Count];
            // The base items are copied to an array first, because adding a ToolStripItem to
            // another strip removes it from its owner, which would change the collection during
            // the loop.
            ContextMenuStrip.Items.CopyTo(pmItemsOther, 0);
            foreach (ToolStripItem item in pmItemsOther)
            {
                // Each moved item also closes contextMenuStrip1 (AutoClose is off) before the
                // click is forwarded to the base.
                item.Click += new EventHandler(PopUpMenuOtherOnClick);
                contextMenuStrip1.Items.Insert(contextMenuStrip1.Items.Count, item);
            }

            // Keep PopUp-Menue open, until a item is pressed
            contextMenuStrip1.AutoClose = false;

            // Add PopUp-Menu to the control.
            ContextMenuStrip = contextMenuStrip1;

            CheckUnits();
            
            // Check recent settings
            Settings.Default.Reload();
            // Reload discards in-memory setting values, so the layout is restored from what was
            // last saved.
            CheckVisibleInstruments();

            // Create timer
            ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            // The timer interval is 1000 ms, set in InitializeComponent.
            ActivateAllowedTimer.Start();
        }

        /// <summary>
        /// Shutdown view
        /// </summary>
        /// <param name="view"></param>
        private void paraView1_AfterShutDown(IParaView view)
        {
            // Stop timer
            if (ActivateAllowedTimer != null)
            {
                // Nulling the controller makes the tick handler skip CheckUnits and not restart
                // the timer.
                ActivateAllowedTimer.Stop();
                ActivateAllowedTimer = null;
            }
        }

        /// <summary>
        /// Find actual speed unit.
        /// </summary>
        private void CheckUnits()
        {
            // Only instrument 3 is tested; the other instruments used below are assumed to exist
            // alongside it.
            if (paraIndicatingInstrument3 != null)
            {
                // Position
                string unit = paraSet.Parameter((int)ParameterList.FGPUN)[0].DirectAsString;
                // The position unit from FGPUN goes to instruments 3, 6 and 9.
                paraIndicatingInstrument3.Unit = unit;
                paraIndicatingInstrument6.Unit = unit;
                paraIndicatingInstrument9.Unit = unit;

                // Speed
                string unitA = paraSet.Parameter((int)ParameterList.FGVUN)[0].DirectAsString;
                // The unit from FGVUN goes to instrument 8 only.
                paraIndicatingInstrument8.Unit = unitA;

                // Try to get speed unit from FGVUN
                string unitS = "";
                string unitSFormat = "";

                // A return of 1 means unitS holds a unit, which is used for instrument 1. A return
                // of 0 gives the fixed "1/min". Any other value leaves instrument 1's unit as it
                // was.
                int iRes = CDx_clineObject.GetSpeedAccelerationUnit(device, ref unitS, ref unitSFormat);
                
                if (iRes == 1)       // Correct value.
                {
                    paraIndicatingInstrument1.Unit = unitS;
                }
                else if (iRes == 0)  // No unit feature
                {
                    // Because this object was developed for ZENROVEX80 and no other object supports
                    // speed unit (1/min), set unit to "1/min".
                    // Attention: If the device is IllegalDevice, then an exception will be thrown
                    // because the device dosen't have parameter 792.
                    try
                    {
                        paraIndicatingInstrument1.Unit = "1/min";
                    }
                    catch (Exception ex)
                    {
                        ((IBaseService)BService.Instance).MessageCollection.AddWarning(ex);
                    }
                }
            }
        }
      

        /// <summary>
        /// Check visibility, x and y coordinates for containing instruments.
        /// </summary>
        private void CheckVisibleInstruments()
        {
            // For each slot n, the saved ids at n identify one instrument, which is moved to index
            // n with its saved flags. For example, if slot 0 holds 406/0, the instrument with
            // IdPara "406" moves to index 0 and the others shift back one.
            ControlCollection cc = flowLayoutPanel1.Controls;
            int controlCount = cc.Count;

            // When no layout has been saved, the designer order is kept, every control is shown
            // and analog and 3D drawing are turned off.
            if (Settings.Default.CDx_InstrumentDataTableValid)
            {
                for (int n = 0; n < controlCount; n++)
                {
                    // Search paraindicating instruments only
                    if (cc[n] is ParaIndicatingInstrument)
                    {
                        // The settings arrays must have at least as many entries as the panel has
                        // controls, since slot n is read for each index.
                        int actIdPara = Settings.Default.CDx_InstrumentIdPara[n];
                        int actIdSubPara = Settings.Default.CDx_InstrumentIdSubPara[n];

                        isdip = new InstrumentsSelectDialogItemProperties();

                        // Search for instrument, that has same id_para and id_subpara as stored with
                        // new sorting.
                        for (int i = 0; i < controlCount; i++)
                        {
                            Control c = cc[i];

                            // When right instrument is found ...
                            if ((actIdPara == Convert.ToInt32((c as AParaDefinedInstrument).IdPara)) &&
                                (actIdSubPara == Convert.ToInt32((c as AParaDefinedInstrument).IdSubPara)))
                            {
                                c.Visible = Settings.Default.CDx_InstrumentsVisibility[n];  // Load old visibility.
                                if (c is ParaIndicatingInstrument)
                                {
                                    (c as ParaIndicatingInstrument).DrawInstrument = Settings.Default.CDx_InstrumentDrawInstrument[n];
                                    (c as ParaIndicatingInstrument).Draw3D = Settings.Default.CDx_InstrumentDraw3D[n];
                                }
                                // Set new sorting for this instrument.
                                cc.SetChildIndex(c, n);
                                // Only the first matching instrument is placed in slot n.
                                break;      // Instument found.
                            }
                        }
                    }
                }
            }
            else
            {
                // This is the default layout when no saved table is valid.
                for (int i = 0; i < controlCount; i++)
                {
                    Control c = cc[i];
                    c.Visible = true;
                    if (c is ParaIndicatingInstrument)
                    {
                        (c as ParaIndicatingInstrument).DrawInstrument = false;
                        (c as ParaIndicatingInstrument).Draw3D = false;
                    }
                }
            }
        }

        /// <summary>
        /// Select instrument to display
        /// </summary>
        private void ConInstrumentsOnClick(Object sender, EventArgs ea)
        {
            // Builds a title row plus one row per panel control in the current order, then shows
            // this list in place of the normal context menu.
            if (superContextMenuForForm1 != null)
            {
                // Delete content of container
                superContextMenuForForm1.Clear();

                // Title of the dislayed instruments
                SuperContextMenuLine mitem = new SuperContextMenuLine();
                // The title row supplies column headings from resources and has no instrument ids.
                mitem.TitleName = Resource1.PopUpMenuInstrumentName;
                mitem.TitleVisible = Resource1.PopUpMenuInstrumentVisible;
                mitem.TitleDrawInstrument = Resource1.PopUpMenuDrawAnalogInstrument;
                mitem.TitleDraw3D = Resource1.PopUpMenuDraw3D;
                mitem.IsTitle = true;
                mitem.BackgroundColor = SystemColors.ControlDark;
                superContextMenuForForm1.AddMenuLine(mitem);
                                
                // Create instrument dialog item container for instruments
                DialogItemList.Clear();
                // DialogItemList is a snapshot of each control's name, visibility and drawing
                // flags at the moment the menu opens.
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
                    DialogItemList.Add(isdip);
                }
                                
                // Fill selection dialog
                for (int i = 0; i < DialogItemList.Count; i++)
                {
                    // Each row carries its instrument's ids, so InstrumentStatusWasChanged can
                    // find the instrument again whatever the current order is.
                    mitem = new SuperContextMenuLine();
                    
                    mitem.SendInstrumentStatus +=
                         new EventHandler(InstrumentStatusWasChanged);

                    mitem.InstrumentName = (DialogItemList[i] as InstrumentsSelectDialogItemProperties).ItemName;
                    mitem.InstrumentVisible =
                        ((DialogItemList[i] as InstrumentsSelectDialogItemProperties).Object as AParaDefinedInstrument).Visible;
                    mitem.IdPara =
                        Convert.ToInt32(((DialogItemList[i] as InstrumentsSelectDialogItemProperties).Object as AParaDefinedInstrument).IdPara);
                    mitem.IdSubPara =
                        Convert.ToInt32(((DialogItemList[i] as InstrumentsSelectDialogItemProperties).Object as AParaDefinedInstrument).IdSubPara);

                    if ((DialogItemList[i] as InstrumentsSelectDialogItemProperties).Object is ParaIndicatingInstrument)
                    {
                        mitem.DrawInstrument =
                            ((DialogItemList[i] as InstrumentsSelectDialogItemProperties).Object as ParaIndicatingInstrument).DrawInstrument;
                        mitem.Draw3D =
                            ((DialogItemList[i] as InstrumentsSelectDialogItemProperties).Object as ParaIndicatingInstrument).Draw3D;
                        // Switchable is copied from the instrument; the designer sets it to false
                        // for instruments 6, 8, 9 and 10.
                        mitem.Switchable =
                            ((DialogItemList[i] as InstrumentsSelectDialogItemProperties).Object as ParaIndicatingInstrument).Switchable;
                    }                    
                    
                    // Add menu 
                    superContextMenuForForm1.AddMenuLine(mitem);
                }

                // Show dialog
                superContextMenuForForm1.ShowAsContextMenu(contextMenuStrip1);
                // Close own context menu, because this context menu shouldn't be active any
                // more.
                contextMenuStrip1.Close();
            }
        }

        /// <summary>
        /// Close menu when other item's menu item was clicked and pass on command to basic context menu.
        /// </summary>
        private void PopUpMenuOtherOnClick(Object sender, EventArgs ea)
        {
            // AutoClose is off, so the strip stays open unless it is closed here. Only the event
            // args are passed on to base.OnClick, not the sender.
            contextMenuStrip1.Close();
            base.OnClick(ea);
        }
        
        /// <summary>
        /// Instrument status was changed. Store new settings.
        /// </summary>
        private void InstrumentStatusWasChanged(Object sender, EventArgs ea)
        {
            // Applies the changed row to the instrument with matching ids, then rewrites every
            // settings slot from the current panel order and saves.
            SuperContextMenuLine sender1 = sender as SuperContextMenuLine;
            
            // Search instrument to change visibility.
            ControlCollection cc = flowLayoutPanel1.Controls;
            int controlCount = cc.Count;
            int actCtrl = 0;
            foreach (Control c in cc)
            {
                int idpara = Convert.ToInt32((c as AParaDefinedInstrument).IdPara);
                int idsubpara = Convert.ToInt32((c as AParaDefinedInstrument).IdSubPara);
                // Rows and controls are matched by ids, not by position, so this works after
                // reordering.
                if ((idpara == sender1.IdPara) && (idsubpara == sender1.IdSubPara))
                {
                    (c as AParaDefinedInstrument).Visible = sender1.InstrumentVisible;
                    if (c is ParaIndicatingInstrument)
                    {
                        (c as ParaIndicatingInstrument).DrawInstrument = sender1.DrawInstrument;
                        (c as ParaIndicatingInstrument).Draw3D = sender1.Draw3D;
                    }
                }

                // Store new settings
                Settings.Default.CDx_InstrumentIdPara[actCtrl] =
                        Convert.ToInt32((c as ParaIndicatingInstrument).IdPara);
                // Slot actCtrl is the control's position in the panel, the same indexing that
                // CheckVisibleInstruments reads.
                Settings.Default.CDx_InstrumentIdSubPara[actCtrl] =
                    Convert.ToInt32((c as ParaIndicatingInstrument).IdSubPara);
                Settings.Default.CDx_InstrumentsVisibility[actCtrl] =
                    (c as AParaDefinedInstrument).Visible;

                // No instrument has special settings
                if (!(c is ParaIndicatingInstrument))
                {
                    Settings.Default.CDx_InstrumentDrawInstrument[actCtrl] = false;
                    Settings.Default.CDx_InstrumentDraw3D[actCtrl] = false;
                }
                else
                {
                    Settings.Default.CDx_InstrumentDrawInstrument[actCtrl] = (c as ParaIndicatingInstrument).DrawInstrument;
                    Settings.Default.CDx_InstrumentDraw3D[actCtrl] = (c as ParaIndicatingInstrument).Draw3D;
                }
                
                // Store in user settings
                Settings.Default.CDx_InstrumentDataTableValid = true;
                // Save runs once per control, so the stored table is complete after the last pass.
                Settings.Default.Save();
                
                actCtrl++;
            }
        }

        /// <summary>
        /// Handles result of add/remove instrument dialog.
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="ea"></param>
        private void InstrumentSelectedByDialog(Object obj, EventArgs ea)
        {
            // item.Object is the instrument, and its checkbox state becomes the instrument's
            // visibility.
            InstrumentsSelectDialogItemProperties item = (InstrumentsSelectDialogItemProperties)obj;
            ((Control)(item.Object as AParaDefinedInstrument)).Visible = item.ItemChecked;
        }

        /// <summary>
        /// Add and remove instruments menu action
        /// </summary>
        private void addRemoveInstrumentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // On OK, only the visibility slots are rewritten, one per dialog entry by index. The
            // stored ids and drawing flags stay as they were.
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                DialogItemList = dlg.ItemList;

                // Update user property settings
                for (int i = 0; i < DialogItemList.Count; i++)
                {
                    Settings.Default.CDx_InstrumentsVisibility[i] =
                        (DialogItemList[i] as InstrumentsSelectDialogItemProperties).ItemChecked;
                }

                // Update user property value
                Settings.Default.Save();
            }
        }

        // Mouse click between instruments
        private void flowLayoutPanel1_MouseClick(object sender, MouseEventArgs e)
        {
            // A click in a gap between instruments closes the menu the same way as a click on an
            // instrument.
            MouseWasClicked();
        }

        // Mouse click on instrument
        private void ActualValue_OnMouseClick(object sender, EventArgs e)
        {
            MouseWasClicked();
        }

        /// <summary>
        /// Needed because AutoClose is off, so a click elsewhere does not close contextMenuStrip1
        /// by itself.
        /// </summary>
        private void MouseWasClicked()
        {
            // Close menu if context menu is displayed by superconmenuform
            contextMenuStrip1.Close();
        }
        
        // Mouse was pressed on instrument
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

        void flowLayoutPanel1_MouseMove(object sender, MouseEventArgs e)
        {
            MouseWasMoved(sender, e);
        }

        /// <summary>
        /// MousePosition is used instead of e, because e is relative to whichever control raised
        /// the event. Converting to form coordinates and subtracting Content_panel's Y gives panel
        /// coordinates. For example, client y=150 with Content_panel at y=30 gives 120, which is
        /// compared with instrument Locations.
        /// </summary>
        private void MouseWasDown(object sender, MouseEventArgs e)
        {
            // New drag
            bMouseButtonPressed = true;
            // Resetting to -1 means that a press in a gap leaves no drag source.
            iSourceIndex = -1;

            // Working variables.
            ControlCollection cc = this.flowLayoutPanel1.Controls;
            Point pt = new Point();

            // Get mouse position on instrument (relative position on instrument) 
            // and on content panel.
            pt = this.PointToClient(MousePosition);

            // Mouse position is relative to form and there are panels between form
            // and flowLayoutPanel. So position must be correct.
            // Note: This normalization works only with standard type of main window
            // because there must be only one panel between form and instrument.
            pt.Y = pt.Y - this.Content_panel.Location.Y;

            // Check all instruments for drag and drop operation
            int controlCount = cc.Count;
            for (int i = 0; i < controlCount; i++)
            {
                Control c = cc[i];
                // Check only paraindicating instrument types
                if (c is AParaDefinedInstrument)
                {
                    Rectangle rect = new Rectangle((c as AParaDefinedInstrument).Location,
                       (c as AParaDefinedInstrument).Size);

                    // Drag and drop rect
                    if (rect.Contains(pt) && ((c as Control).Visible == true))
                    {
                        iSourceIndex = i;
                        // The first visible instrument containing the point becomes the source.
                        return;
                    }
                }
            }
        }

        private void MouseWasUp(object sender, MouseEventArgs e)
        {
            // End drag
            bMouseButtonPressed = false;
            // The destination is reset first, so releasing outside any visible instrument leaves
            // it at -1. In that case ExchangeInstruments is not called; the marker is erased
            // either way.
            iDestIndex = -1;
            DrawMoveMarker(rectOld, SystemColors.Control);

            // Working variables.
            ControlCollection cc = this.flowLayoutPanel1.Controls;
            Point pt = new Point();

            // Get mouse position on instrument (relative position on instrument) 
            // and on content panel.
            pt = this.PointToClient(MousePosition);

            // Mouse position is relative to form and there are panels between form
            // and flowLayoutPanel. So position must be correct.
            // Note: This normalization works only with standard type of main window
            // because there must be only one panel between form and instrument.
            pt.Y = pt.Y - this.Content_panel.Location.Y;

            // Check all instruments 
            int controlCount = cc.Count;
            // This is the same hit test as in MouseWasDown, so source and destination share one
            // index space.
            for (int i = 0; i < controlCount; i++)
            {
                Control c = cc[i];
                // Check only paraindicating instrument types
                if (c is AParaDefinedInstrument)
                {
                    Rectangle rect = new Rectangle((c as AParaDefinedInstrument).Location,
                       (c as AParaDefinedInstrument).Size);

                    // Drag and drop rect
                    if (rect.Contains(pt) && ((c as Control).Visible == true))
                    {
                        // If the release is over the source itself, the indices are equal and
                        // ExchangeInstruments moves nothing but still saves the settings.
                        iDestIndex = i;

                        // Erase old marker
                        DrawMoveMarker(rectOld, SystemColors.Control);

                        // Rearrange instruments
                        ExchangeInstruments();
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Only runs while the button is down. Each move over a visible instrument redraws its
        /// marker; a move over a gap leaves the last marker in place.
        /// </summary>
        private void MouseWasMoved(object sender, MouseEventArgs e)
        {
            // If mouse button ís pressed and then mouse is moved...
            if (bMouseButtonPressed)
            {
                // Working variables.
                ControlCollection cc = this.flowLayoutPanel1.Controls;
                Point pt = new Point();

                // Get mouse position on instrument (relative position on instrument) 
                // and on content panel.
                pt = this.PointToClient(MousePosition);

                // Mouse position is relative to form and there are panels between form
                // and flowLayoutPanel. So position must be correct.
                // Note: This normalization works only with standard type of main window
                // because there must be only one panel between form and instrument.
                pt.Y = pt.Y - this.Content_panel.Location.Y;

                // Check position of drop instrument ...
                int controlCount = cc.Count;

                // Check all instruments 
                foreach(Control c in cc)
                {
                    // Check only paraindicating instrument types
                    if (c is AParaDefinedInstrument)
                    {
                        Rectangle rect = new Rectangle((c as AParaDefinedInstrument).Location,
                           (c as AParaDefinedInstrument).Size);
                       
                        // Drag and drop rect
                        if (rect.Contains(pt) && ((c as Control).Visible == true))
                        {
                            // The old marker is erased only when the hovered rectangle changes;
                            // redrawing over the same one is harmless.
                            if (rectOld != rect)
                            {
                                // Erase old marker
                                DrawMoveMarker(rectOld, SystemColors.Control);
                            }
                            // Mark new drop instrument
                            DrawMoveMarker(rect, SystemColors.WindowText);
                    
                            // Store last rectangle
                            rectOld = rect;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Exchange instruments, if source and destination index are different.
        /// </summary>
        private void ExchangeInstruments()
        {
            // With panel [A,B,C,D,E], dragging B (1) onto E (4) sets the destination to 3 and
            // gives [A,C,D,B,E]. Dragging E (4) onto B (1) gives [A,E,B,C,D]. Either way the
            // dragged instrument ends up just in front of the drop target.
            ControlCollection cc = this.flowLayoutPanel1.Controls;
            
            // Move instrument to new position.
            // Work around: SetChildIndex will move the instrument forward, but the destination
            // index calculation for forward moves are different to backward moves.
            // SetChildIndex places the instrument at the index. All other instruments will be
            // moved backwards.            
            if ((iSourceIndex != iDestIndex) && (iSourceIndex != -1) && (iDestIndex != -1))
            {
                // Decrement destination to get correct instrument order
                if (iSourceIndex < iDestIndex)
                {
                    iDestIndex--;
                }

                cc.SetChildIndex(cc[iSourceIndex], iDestIndex);
            }

            // Store new sorting of instruments in user settings.
            Settings.Default.Reload();
            
            // Reload drops unsaved in-memory values first, then every slot is rewritten from the
            // panel order, even when nothing moved.
            int actCtrl = 0;
            foreach (Control c in cc)
            {
                Settings.Default.CDx_InstrumentIdPara[actCtrl] =
                    Convert.ToInt32((c as ParaIndicatingInstrument).IdPara);
                Settings.Default.CDx_InstrumentIdSubPara[actCtrl] =
                    Convert.ToInt32((c as ParaIndicatingInstrument).IdSubPara);
                Settings.Default.CDx_InstrumentsVisibility[actCtrl] =
                    (c as AParaDefinedInstrument).Visible;

                // No instrument has special settings
                if (!(c is ParaIndicatingInstrument))
                {
                    Settings.Default.CDx_InstrumentDrawInstrument[actCtrl] = false;
                    Settings.Default.CDx_InstrumentDraw3D[actCtrl] = false;
                }
                else
                {
                    Settings.Default.CDx_InstrumentDrawInstrument[actCtrl] =
                        (c as ParaIndicatingInstrument).DrawInstrument;
                    Settings.Default.CDx_InstrumentDraw3D[actCtrl] =
                        (c as ParaIndicatingInstrument).Draw3D;                    
                }
                actCtrl++;
            }

            // Setting this flag makes the next Initialize restore this order through
            // CheckVisibleInstruments.
            Settings.Default.CDx_InstrumentDataTableValid = true;
            Settings.Default.Save();
        }

        /// <summary>
        /// Draw marker to mark move destination on instrument panel.
        /// </summary>
        /// <param name="rect">Rectangular wher instrument is placed.</param>
        /// <param name="color">Color of the marker.</param>
        private void DrawMoveMarker(Rectangle rect, Color color)
        {
            // Work around for display instrument movement.
            // Draw mark on flowlayout panel.
            Graphics g = System.Drawing.Graphics.FromHwnd(this.flowLayoutPanel1.Handle);
            Pen p = new Pen(color);

            // For a rect with Left=10, Top=50 and Right=110, the points are (12,48) and (108,48).
            // Each end gets a 2 px horizontal tick and a 1 px vertical tick above and below, and
            // the middle line runs from x=16 to x=104.
            Point pt1 = new Point(rect.Left + 2, rect.Top - 2);     // Start point
            Point pt2 = new Point(rect.Right - 2, rect.Top - 2);    // End point

            // Start marker
            g.DrawLine(p, pt1.X, pt1.Y, pt1.X + 2, pt1.Y);
            g.DrawLine(p, pt1.X, pt1.Y, pt1.X, pt1.Y - 1);
            g.DrawLine(p, pt1.X, pt1.Y, pt1.X, pt1.Y + 1);

            // End marker
            g.DrawLine(p, pt2.X, pt2.Y, pt2.X - 2, pt2.Y);
            g.DrawLine(p, pt2.X, pt2.Y, pt2.X, pt2.Y - 1);
            g.DrawLine(p, pt2.X, pt2.Y, pt2.X, pt2.Y + 1);

            // Mark line between start and end marker
            g.DrawLine(p, pt1.X + 4, pt1.Y, pt2.X - 4, pt2.Y);

            // Delete object
            p.Dispose();
            // Pen and Graphics hold GDI handles, so both are released on every call.
            g.Dispose();
        }

        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The menu's Opening event is passed on to the base class's handler.
            base.ContextMenuStrip1_Opening(sender, e);
        }
        #endregion

        /// <summary>
        /// Periodically update the units of the displayed instruments.
        /// </summary>
        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            // CheckUnits runs only when the controller's Stop returns true, so the timer stays
            // stopped while the units are read.
            if ((ActivateAllowedTimer != null) && (ActivateAllowedTimer.Stop()))
            {
                try
                {
                    // An exception from CheckUnits is shown to the user, and the finally block
                    // still restarts the timer unless shutdown has cleared it.
                    CheckUnits();
                }
                catch (Exception ex)
                {
                    ((IBaseService)BService.Instance).ShowException(ex, this);
                }
                finally
                {
                    if (ActivateAllowedTimer != null)
                    {
                        ActivateAllowedTimer.Start();
                    }
                }
            }
        }
        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CDx_ActualValuesDisplay2));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.paraIndicatingInstrument22 = new Vendor.DriveServiceTool.ParaInstrumentsLibrary.ParaIndicatingInstrument();
            this.paraIndicatingInstrument1 = new Vendor.DriveServiceTool.ParaInstrumentsLibrary.ParaIndicatingInstrument();
            this.paraIndicatingInstrument2 = new Vendor.DriveServiceTool.ParaInstrumentsLibrary.ParaIndicatingInstrument();
            this.paraIndicatingInstrument3 = new Vendor.DriveServiceTool.ParaInstrumentsLibrary.ParaIndicatingInstrument();
            this.paraIndicatingInstrument4 = new Vendor.DriveServiceTool.ParaInstrumentsLibrary.ParaIndicatingInstrument();
            this.paraIndicatingInstrument5 = new Vendor.DriveServiceTool.ParaInstrumentsLibrary.ParaIndicatingInstrument();
            this.paraIndicatingInstrument6 = new Vendor.DriveServiceTool.ParaInstrumentsLibrary.ParaIndicatingInstrument();
            this.paraIndicatingInstrument7 = new Vendor.DriveServiceTool.ParaInstrumentsLibrary.ParaIndicatingInstrument();
            this.paraIndicatingInstrument8 = new Vendor.DriveServiceTool.ParaInstrumentsLibrary.ParaIndicatingInstrument();
            this.paraIndicatingInstrument9 = new Vendor.DriveServiceTool.ParaInstrumentsLibrary.ParaIndicatingInstrument();
            this.paraIndicatingInstrument10 = new Vendor.DriveServiceTool.ParaInstrumentsLibrary.ParaIndicatingInstrument();
            this.paraIndicatingInstrument14 = new Vendor.DriveServiceTool.ParaInstrumentsLibrary.ParaIndicatingInstrument();
            this.paraIndicatingInstrument15 = new Vendor.DriveServiceTool.ParaInstrumentsLibrary.ParaIndicatingInstrument();
            this.paraIndicatingInstrument16 = new Vendor.DriveServiceTool.ParaInstrumentsLibrary.ParaIndicatingInstrument();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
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
            this.flowLayoutPanel1.Controls.Add(this.paraIndicatingInstrument22);
            this.flowLayoutPanel1.Controls.Add(this.paraIndicatingInstrument1);
            this.flowLayoutPanel1.Controls.Add(this.paraIndicatingInstrument2);
            this.flowLayoutPanel1.Controls.Add(this.paraIndicatingInstrument3);
            this.flowLayoutPanel1.Controls.Add(this.paraIndicatingInstrument4);
            this.flowLayoutPanel1.Controls.Add(this.paraIndicatingInstrument5);
            this.flowLayoutPanel1.Controls.Add(this.paraIndicatingInstrument6);
            this.flowLayoutPanel1.Controls.Add(this.paraIndicatingInstrument7);
            this.flowLayoutPanel1.Controls.Add(this.paraIndicatingInstrument8);
            this.flowLayoutPanel1.Controls.Add(this.paraIndicatingInstrument9);
            this.flowLayoutPanel1.Controls.Add(this.paraIndicatingInstrument10);
            this.flowLayoutPanel1.Controls.Add(this.paraIndicatingInstrument14);
            this.flowLayoutPanel1.Controls.Add(this.paraIndicatingInstrument15);
            this.flowLayoutPanel1.Controls.Add(this.paraIndicatingInstrument16);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.flowLayoutPanel1_MouseClick);
            this.flowLayoutPanel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.flowLayoutPanel1_MouseDown);
            this.flowLayoutPanel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.flowLayoutPanel1_MouseMove);
            this.flowLayoutPanel1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.flowLayoutPanel1_MouseUp);
            // 
            // paraIndicatingInstrument22
            // 
            resources.ApplyResources(this.paraIndicatingInstrument22, "paraIndicatingInstrument22");
            this.paraIndicatingInstrument22.AlarmState = false;
            this.paraIndicatingInstrument22.BackColor = System.Drawing.SystemColors.Control;
            this.paraIndicatingInstrument22.Draw3D = false;
            this.paraIndicatingInstrument22.DrawInstrument = false;
            this.paraIndicatingInstrument22.ErrorState = false;
            this.paraIndicatingInstrument22.F1Enable = true;
            this.paraIndicatingInstrument22.IdPara = "77";
            this.paraIndicatingInstrument22.IdSubPara = "0";
            this.paraIndicatingInstrument22.Name = "paraIndicatingInstrument22";
            this.paraIndicatingInstrument22.ParaId_Max = 157;
            this.paraIndicatingInstrument22.ParaIds_AlarmHighPercent = new int[0];
            this.paraIndicatingInstrument22.ParaIds_AlarmLowPercent = new int[0];
            this.paraIndicatingInstrument22.ParaIds_MaxPercent = new int[0];
            this.paraIndicatingInstrument22.ParaIds_MinPercent = new int[0];
            this.paraIndicatingInstrument22.RangeState = Vendor.DriveServiceTool.IFrame.AlarmInstrumentRange.NORMAL;
            this.paraIndicatingInstrument22.Switchable = true;
            this.paraIndicatingInstrument22.Timer_ms = 300;
            this.paraIndicatingInstrument22.ToolTipEnable = true;
            this.paraIndicatingInstrument22.VariableName = "Aktuelle Geschwindigkeit";
            // 
            // paraIndicatingInstrument1
            // 
            resources.ApplyResources(this.paraIndicatingInstrument1, "paraIndicatingInstrument1");
            this.paraIndicatingInstrument1.AlarmState = false;
            this.paraIndicatingInstrument1.BackColor = System.Drawing.SystemColors.Control;
            this.paraIndicatingInstrument1.Draw3D = false;
            this.paraIndicatingInstrument1.DrawInstrument = false;
            this.paraIndicatingInstrument1.ErrorState = false;
            this.paraIndicatingInstrument1.F1Enable = true;
            this.paraIndicatingInstrument1.IdPara = "406";
            this.paraIndicatingInstrument1.IdSubPara = "0";
            this.paraIndicatingInstrument1.Name = "paraIndicatingInstrument1";
            this.paraIndicatingInstrument1.ParaId_Max = 157;
            this.paraIndicatingInstrument1.ParaIds_AlarmHighPercent = new int[0];
            this.paraIndicatingInstrument1.ParaIds_AlarmLowPercent = new int[0];
            this.paraIndicatingInstrument1.ParaIds_MaxPercent = new int[0];
            this.paraIndicatingInstrument1.ParaIds_MinPercent = new int[0];
            this.paraIndicatingInstrument1.RangeState = Vendor.DriveServiceTool.IFrame.AlarmInstrumentRange.NORMAL;
            this.paraIndicatingInstrument1.Switchable = true;
            this.paraIndicatingInstrument1.Timer_ms = 300;
            this.paraIndicatingInstrument1.ToolTipEnable = true;
            this.paraIndicatingInstrument1.VariableName = "Aktueller Sollwert";
            // 
            // paraIndicatingInstrument2
            // 
            resources.ApplyResources(this.paraIndicatingInstrument2, "paraIndicatingInstrument2");
            this.paraIndicatingInstrument2.AlarmLowValue = 0D;
            this.paraIndicatingInstrument2.AlarmState = false;
            this.paraIndicatingInstrument2.BackColor = System.Drawing.SystemColors.Control;
            this.paraIndicatingInstrument2.Draw3D = false;
            this.paraIndicatingInstrument2.DrawInstrument = false;
            this.paraIndicatingInstrument2.ErrorState = false;
            this.paraIndicatingInstrument2.F1Enable = true;
            this.paraIndicatingInstrument2.IdPara = "408";
            this.paraIndicatingInstrument2.IdSubPara = "0";
            this.paraIndicatingInstrument2.Minimum = 0D;
            this.paraIndicatingInstrument2.MinIsNegativeMaximum = false;
            this.paraIndicatingInstrument2.Name = "paraIndicatingInstrument2";
            this.paraIndicatingInstrument2.ParaId_Max = 158;
            this.paraIndicatingInstrument2.ParaIds_AlarmHighPercent = new int[0];
            this.paraIndicatingInstrument2.ParaIds_AlarmLowPercent = new int[0];
            this.paraIndicatingInstrument2.ParaIds_MaxPercent = new int[0];
            this.paraIndicatingInstrument2.ParaIds_MinPercent = new int[0];
            this.paraIndicatingInstrument2.RangeState = Vendor.DriveServiceTool.IFrame.AlarmInstrumentRange.NORMAL;
            this.paraIndicatingInstrument2.Switchable = true;
            this.paraIndicatingInstrument2.Timer_ms = 300;
            this.paraIndicatingInstrument2.ToolTipEnable = true;
            this.paraIndicatingInstrument2.VariableName = "Scheinstrom";
            // 
            // paraIndicatingInstrument3
            // 
            resources.ApplyResources(this.paraIndicatingInstrument3, "paraIndicatingInstrument3");
            this.paraIndicatingInstrument3.AlarmLowValue = 0D;
            this.paraIndicatingInstrument3.AlarmState = false;
            this.paraIndicatingInstrument3.BackColor = System.Drawing.SystemColors.Control;
            this.paraIndicatingInstrument3.Draw3D = false;
            this.paraIndicatingInstrument3.DrawInstrument = false;
            this.paraIndicatingInstrument3.ErrorState = false;
            this.paraIndicatingInstrument3.F1Enable = true;
            this.paraIndicatingInstrument3.IdPara = "756";
            this.paraIndicatingInstrument3.IdSubPara = "0";
            this.paraIndicatingInstrument3.Minimum = 0D;
            this.paraIndicatingInstrument3.MinIsNegativeMaximum = false;
            this.paraIndicatingInstrument3.Name = "paraIndicatingInstrument3";
            this.paraIndicatingInstrument3.ParaId_Max = 757;
            this.paraIndicatingInstrument3.ParaIds_AlarmHighPercent = new int[0];
            this.paraIndicatingInstrument3.ParaIds_AlarmLowPercent = new int[0];
            this.paraIndicatingInstrument3.ParaIds_MaxPercent = new int[0];
            this.paraIndicatingInstrument3.ParaIds_MinPercent = new int[0];
            this.paraIndicatingInstrument3.RangeState = Vendor.DriveServiceTool.IFrame.AlarmInstrumentRange.NORMAL;
            this.paraIndicatingInstrument3.Switchable = true;
            this.paraIndicatingInstrument3.Timer_ms = 300;
            this.paraIndicatingInstrument3.ToolTipEnable = true;
            this.paraIndicatingInstrument3.Unit = "";
            this.paraIndicatingInstrument3.VariableName = "Schleppfehler";
            // 
            // paraIndicatingInstrument4
            // 
            resources.ApplyResources(this.paraIndicatingInstrument4, "paraIndicatingInstrument4");
            this.paraIndicatingInstrument4.AlarmHighValue = 10D;
            this.paraIndicatingInstrument4.AlarmLowValue = 0D;
            this.paraIndicatingInstrument4.AlarmState = false;
            this.paraIndicatingInstrument4.BackColor = System.Drawing.SystemColors.Control;
            this.paraIndicatingInstrument4.Draw3D = false;
            this.paraIndicatingInstrument4.DrawInstrument = false;
            this.paraIndicatingInstrument4.ErrorState = false;
            this.paraIndicatingInstrument4.F1Enable = true;
            this.paraIndicatingInstrument4.IdPara = "417";
            this.paraIndicatingInstrument4.IdSubPara = "0";
            this.paraIndicatingInstrument4.Maximum = 10D;
            this.paraIndicatingInstrument4.Minimum = 0D;
            this.paraIndicatingInstrument4.MinIsNegativeMaximum = false;
            this.paraIndicatingInstrument4.Name = "paraIndicatingInstrument4";
            this.paraIndicatingInstrument4.ParaIds_AlarmHighPercent = new int[0];
            this.paraIndicatingInstrument4.ParaIds_AlarmLowPercent = new int[0];
            this.paraIndicatingInstrument4.ParaIds_MaxPercent = new int[0];
            this.paraIndicatingInstrument4.ParaIds_MinPercent = new int[0];
            this.paraIndicatingInstrument4.RangeState = Vendor.DriveServiceTool.IFrame.AlarmInstrumentRange.NORMAL;
            this.paraIndicatingInstrument4.Switchable = true;
            this.paraIndicatingInstrument4.Timer_ms = 300;
            this.paraIndicatingInstrument4.ToolTipEnable = true;
            this.paraIndicatingInstrument4.VariableName = "Analogeingang 1: Spannung";
            // 
            // paraIndicatingInstrument5
            // 
            resources.ApplyResources(this.paraIndicatingInstrument5, "paraIndicatingInstrument5");
            this.paraIndicatingInstrument5.AlarmHighValue = 10D;
            this.paraIndicatingInstrument5.AlarmLowValue = 0D;
            this.paraIndicatingInstrument5.AlarmState = false;
            this.paraIndicatingInstrument5.BackColor = System.Drawing.SystemColors.Control;
            this.paraIndicatingInstrument5.Draw3D = false;
            this.paraIndicatingInstrument5.DrawInstrument = false;
            this.paraIndicatingInstrument5.ErrorState = false;
            this.paraIndicatingInstrument5.F1Enable = true;
            this.paraIndicatingInstrument5.IdPara = "14";
            this.paraIndicatingInstrument5.IdSubPara = "0";
            this.paraIndicatingInstrument5.Name = "paraIndicatingInstrument5";
            this.paraIndicatingInstrument5.ParaId_Max = 852;
            this.paraIndicatingInstrument5.ParaId_Min = 852;
            this.paraIndicatingInstrument5.ParaIds_AlarmHighPercent = new int[0];
            this.paraIndicatingInstrument5.ParaIds_AlarmLowPercent = new int[0];
            this.paraIndicatingInstrument5.ParaIds_MaxPercent = new int[0];
            this.paraIndicatingInstrument5.ParaIds_MinPercent = new int[0];
            this.paraIndicatingInstrument5.RangeState = Vendor.DriveServiceTool.IFrame.AlarmInstrumentRange.NORMAL;
            this.paraIndicatingInstrument5.Switchable = true;
            this.paraIndicatingInstrument5.Timer_ms = 300;
            this.paraIndicatingInstrument5.ToolTipEnable = true;
            this.paraIndicatingInstrument5.VariableName = "Ist-Drehmoment";
            // 
            // paraIndicatingInstrument6
            // 
            resources.ApplyResources(this.paraIndicatingInstrument6, "paraIndicatingInstrument6");
            this.paraIndicatingInstrument6.AlarmHighValue = 10D;
            this.paraIndicatingInstrument6.AlarmLowValue = 0D;
            this.paraIndicatingInstrument6.AlarmState = false;
            this.paraIndicatingInstrument6.BackColor = System.Drawing.SystemColors.Control;
            this.paraIndicatingInstrument6.Draw3D = false;
            this.paraIndicatingInstrument6.DrawInstrument = false;
            this.paraIndicatingInstrument6.ErrorState = false;
            this.paraIndicatingInstrument6.F1Enable = true;
            this.paraIndicatingInstrument6.IdPara = "754";
            this.paraIndicatingInstrument6.IdSubPara = "0";
            this.paraIndicatingInstrument6.Name = "paraIndicatingInstrument6";
            this.paraIndicatingInstrument6.ParaIds_AlarmHighPercent = new int[0];
            this.paraIndicatingInstrument6.ParaIds_AlarmLowPercent = new int[0];
            this.paraIndicatingInstrument6.ParaIds_MaxPercent = new int[0];
            this.paraIndicatingInstrument6.ParaIds_MinPercent = new int[0];
            this.paraIndicatingInstrument6.RangeState = Vendor.DriveServiceTool.IFrame.AlarmInstrumentRange.NORMAL;
            this.paraIndicatingInstrument6.Switchable = false;
            this.paraIndicatingInstrument6.Timer_ms = 300;
            this.paraIndicatingInstrument6.ToolTipEnable = true;
            this.paraIndicatingInstrument6.VariableName = "Istposition";
            // 
            // paraIndicatingInstrument7
            // 
            resources.ApplyResources(this.paraIndicatingInstrument7, "paraIndicatingInstrument7");
            this.paraIndicatingInstrument7.AlarmHighValue = 10D;
            this.paraIndicatingInstrument7.AlarmLowValue = 0D;
            this.paraIndicatingInstrument7.AlarmState = false;
            this.paraIndicatingInstrument7.BackColor = System.Drawing.SystemColors.Control;
            this.paraIndicatingInstrument7.Draw3D = false;
            this.paraIndicatingInstrument7.DrawInstrument = false;
            this.paraIndicatingInstrument7.ErrorState = false;
            this.paraIndicatingInstrument7.F1Enable = true;
            this.paraIndicatingInstrument7.IdPara = "416";
            this.paraIndicatingInstrument7.IdSubPara = "0";
            this.paraIndicatingInstrument7.Maximum = 10D;
            this.paraIndicatingInstrument7.Minimum = 0D;
            this.paraIndicatingInstrument7.MinIsNegativeMaximum = false;
            this.paraIndicatingInstrument7.Name = "paraIndicatingInstrument7";
            this.paraIndicatingInstrument7.ParaIds_AlarmHighPercent = new int[0];
            this.paraIndicatingInstrument7.ParaIds_AlarmLowPercent = new int[0];
            this.paraIndicatingInstrument7.ParaIds_MaxPercent = new int[0];
            this.paraIndicatingInstrument7.ParaIds_MinPercent = new int[0];
            this.paraIndicatingInstrument7.RangeState = Vendor.DriveServiceTool.IFrame.AlarmInstrumentRange.NORMAL;
            this.paraIndicatingInstrument7.Switchable = true;
            this.paraIndicatingInstrument7.Timer_ms = 300;
            this.paraIndicatingInstrument7.ToolTipEnable = true;
            this.paraIndicatingInstrument7.VariableName = "Analogeingang 0: Spannung";
            // 
            // paraIndicatingInstrument8
            // 
            resources.ApplyResources(this.paraIndicatingInstrument8, "paraIndicatingInstrument8");
            this.paraIndicatingInstrument8.AlarmState = false;
            this.paraIndicatingInstrument8.BackColor = System.Drawing.SystemColors.Control;
            this.paraIndicatingInstrument8.Draw3D = false;
            this.paraIndicatingInstrument8.DrawInstrument = false;
            this.paraIndicatingInstrument8.ErrorState = false;
            this.paraIndicatingInstrument8.F1Enable = true;
            this.paraIndicatingInstrument8.IdPara = "797";
            this.paraIndicatingInstrument8.IdSubPara = "0";
            this.paraIndicatingInstrument8.Name = "paraIndicatingInstrument8";
            this.paraIndicatingInstrument8.ParaIds_AlarmHighPercent = new int[0];
            this.paraIndicatingInstrument8.ParaIds_AlarmLowPercent = new int[0];
            this.paraIndicatingInstrument8.ParaIds_MaxPercent = new int[0];
            this.paraIndicatingInstrument8.ParaIds_MinPercent = new int[0];
            this.paraIndicatingInstrument8.RangeState = Vendor.DriveServiceTool.IFrame.AlarmInstrumentRange.NORMAL;
            this.paraIndicatingInstrument8.Switchable = false;
            this.paraIndicatingInstrument8.Timer_ms = 300;
            this.paraIndicatingInstrument8.ToolTipEnable = true;
            this.paraIndicatingInstrument8.VariableName = "Ist-Drehzahl in Benutzereinheiten (gefiltert mit SCSF)";
            // 
            // paraIndicatingInstrument9
            // 
            resources.ApplyResources(this.paraIndicatingInstrument9, "paraIndicatingInstrument9");
            this.paraIndicatingInstrument9.AlarmHighValue = 10D;
            this.paraIndicatingInstrument9.AlarmLowValue = 0D;
            this.paraIndicatingInstrument9.AlarmState = false;
            this.paraIndicatingInstrument9.BackColor = System.Drawing.SystemColors.Control;
            this.paraIndicatingInstrument9.Draw3D = false;
            this.paraIndicatingInstrument9.DrawInstrument = false;
            this.paraIndicatingInstrument9.ErrorState = false;
            this.paraIndicatingInstrument9.F1Enable = true;
            this.paraIndicatingInstrument9.IdPara = "755";
            this.paraIndicatingInstrument9.IdSubPara = "0";
            this.paraIndicatingInstrument9.Name = "paraIndicatingInstrument9";
            this.paraIndicatingInstrument9.ParaIds_AlarmHighPercent = new int[0];
            this.paraIndicatingInstrument9.ParaIds_AlarmLowPercent = new int[0];
            this.paraIndicatingInstrument9.ParaIds_MaxPercent = new int[0];
            this.paraIndicatingInstrument9.ParaIds_MinPercent = new int[0];
            this.paraIndicatingInstrument9.RangeState = Vendor.DriveServiceTool.IFrame.AlarmInstrumentRange.NORMAL;
            this.paraIndicatingInstrument9.Switchable = false;
            this.paraIndicatingInstrument9.Timer_ms = 300;
            this.paraIndicatingInstrument9.ToolTipEnable = true;
            this.paraIndicatingInstrument9.VariableName = "Sollposition in Wegeinheiten";
            // 
            // paraIndicatingInstrument10
            // 
            resources.ApplyResources(this.paraIndicatingInstrument10, "paraIndicatingInstrument10");
            this.paraIndicatingInstrument10.AlarmHighValue = 10D;
            this.paraIndicatingInstrument10.AlarmLowValue = 0D;
            this.paraIndicatingInstrument10.AlarmState = false;
            this.paraIndicatingInstrument10.BackColor = System.Drawing.SystemColors.Control;
            this.paraIndicatingInstrument10.Draw3D = false;
            this.paraIndicatingInstrument10.DrawInstrument = false;
            this.paraIndicatingInstrument10.ErrorState = false;
            this.paraIndicatingInstrument10.F1Enable = true;
            this.paraIndicatingInstrument10.IdPara = "405";
            this.paraIndicatingInstrument10.IdSubPara = "0";
            this.paraIndicatingInstrument10.Name = "paraIndicatingInstrument10";
            this.paraIndicatingInstrument10.ParaIds_AlarmHighPercent = new int[0];
            this.paraIndicatingInstrument10.ParaIds_AlarmLowPercent = new int[0];
            this.paraIndicatingInstrument10.ParaIds_MaxPercent = new int[0];
            this.paraIndicatingInstrument10.ParaIds_MinPercent = new int[0];
            this.paraIndicatingInstrument10.RangeState = Vendor.DriveServiceTool.IFrame.AlarmInstrumentRange.NORMAL;
            this.paraIndicatingInstrument10.Switchable = false;
            this.paraIndicatingInstrument10.Timer_ms = 300;
            this.paraIndicatingInstrument10.ToolTipEnable = true;
            this.paraIndicatingInstrument10.VariableName = "Zwischenkreisspannung";
            // 
            // paraIndicatingInstrument14
            // 
            resources.ApplyResources(this.paraIndicatingInstrument14, "paraIndicatingInstrument14");
            this.paraIndicatingInstrument14.AlarmState = false;
            this.paraIndicatingInstrument14.BackColor = System.Drawing.SystemColors.Control;
            this.paraIndicatingInstrument14.Draw3D = false;
            this.paraIndicatingInstrument14.DrawInstrument = false;
            this.paraIndicatingInstrument14.ErrorState = false;
            this.paraIndicatingInstrument14.F1Enable = true;
            this.paraIndicatingInstrument14.IdPara = "407";
            this.paraIndicatingInstrument14.IdSubPara = "0";
            this.paraIndicatingInstrument14.MinIsNegativeMaximum = false;
            this.paraIndicatingInstrument14.Name = "paraIndicatingInstrument14";
            this.paraIndicatingInstrument14.ParaIds_AlarmHighPercent = new int[0];
            this.paraIndicatingInstrument14.ParaIds_AlarmLowPercent = new int[0];
            this.paraIndicatingInstrument14.ParaIds_MaxPercent = new int[0];
            this.paraIndicatingInstrument14.ParaIds_MinPercent = new int[0];
            this.paraIndicatingInstrument14.RangeState = Vendor.DriveServiceTool.IFrame.AlarmInstrumentRange.NORMAL;
            this.paraIndicatingInstrument14.Switchable = true;
            this.paraIndicatingInstrument14.Timer_ms = 300;
            this.paraIndicatingInstrument14.ToolTipEnable = true;
            this.paraIndicatingInstrument14.VariableName = "Motortemperatur";
            // 
            // paraIndicatingInstrument15
            // 
            resources.ApplyResources(this.paraIndicatingInstrument15, "paraIndicatingInstrument15");
            this.paraIndicatingInstrument15.AlarmState = false;
            this.paraIndicatingInstrument15.BackColor = System.Drawing.SystemColors.Control;
            this.paraIndicatingInstrument15.Draw3D = false;
            this.paraIndicatingInstrument15.DrawInstrument = false;
            this.paraIndicatingInstrument15.ErrorState = false;
            this.paraIndicatingInstrument15.F1Enable = true;
            this.paraIndicatingInstrument15.IdPara = "425";
            this.paraIndicatingInstrument15.IdSubPara = "0";
            this.paraIndicatingInstrument15.MinIsNegativeMaximum = false;
            this.paraIndicatingInstrument15.Name = "paraIndicatingInstrument15";
            this.paraIndicatingInstrument15.ParaIds_AlarmHighPercent = new int[0];
            this.paraIndicatingInstrument15.ParaIds_AlarmLowPercent = new int[0];
            this.paraIndicatingInstrument15.ParaIds_MaxPercent = new int[0];
            this.paraIndicatingInstrument15.ParaIds_MinPercent = new int[0];
            this.paraIndicatingInstrument15.RangeState = Vendor.DriveServiceTool.IFrame.AlarmInstrumentRange.NORMAL;
            this.paraIndicatingInstrument15.Switchable = true;
            this.paraIndicatingInstrument15.Timer_ms = 300;
            this.paraIndicatingInstrument15.ToolTipEnable = true;
            this.paraIndicatingInstrument15.VariableName = "Innentemperatur";
            // 
            // paraIndicatingInstrument16
            // 
            resources.ApplyResources(this.paraIndicatingInstrument16, "paraIndicatingInstrument16");
            this.paraIndicatingInstrument16.AlarmState = false;
            this.paraIndicatingInstrument16.BackColor = System.Drawing.SystemColors.Control;
            this.paraIndicatingInstrument16.Draw3D = false;
            this.paraIndicatingInstrument16.DrawInstrument = false;
            this.paraIndicatingInstrument16.ErrorState = false;
            this.paraIndicatingInstrument16.F1Enable = true;
            this.paraIndicatingInstrument16.IdPara = "427";
            this.paraIndicatingInstrument16.IdSubPara = "0";
            this.paraIndicatingInstrument16.MinIsNegativeMaximum = false;
            this.paraIndicatingInstrument16.Name = "paraIndicatingInstrument16";
            this.paraIndicatingInstrument16.ParaIds_AlarmHighPercent = new int[0];
            this.paraIndicatingInstrument16.ParaIds_AlarmLowPercent = new int[0];
            this.paraIndicatingInstrument16.ParaIds_MaxPercent = new int[0];
            this.paraIndicatingInstrument16.ParaIds_MinPercent = new int[0];
            this.paraIndicatingInstrument16.RangeState = Vendor.DriveServiceTool.IFrame.AlarmInstrumentRange.NORMAL;
            this.paraIndicatingInstrument16.Switchable = true;
            this.paraIndicatingInstrument16.Timer_ms = 300;
            this.paraIndicatingInstrument16.ToolTipEnable = true;
            this.paraIndicatingInstrument16.VariableName = "Kühlkörpertemperatur";
            // 
            // contextMenuStrip1
            // 
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // CDx_ActualValuesDisplay2
            // 
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Description = "Display device actual values (Version 2)";
            this.DesignedBy = "Erik Beispiel";
            this.DesignedFor = "CDx";
            this.Docked = true;
            this.Guid = new System.Guid("6600a131-1039-463b-a3f1-52c00b3bc54b");
            this.Name = "CDx_ActualValuesDisplay2";
            this.Controls.SetChildIndex(this.Content_panel, 0);
            this.Content_panel.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
