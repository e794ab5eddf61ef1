/*
 * Shows a device's actual values as indicating instruments in a flow panel, and lets the user
 * choose which instruments are shown, how they are drawn and in what order. Initialize binds to
 * the parameter set of the device found above the linked object, sets instrument units from unit
 * parameters, builds a context menu that merges an instrument-selection entry with the base menu
 * items, restores layout from user settings and starts a one-second unit recheck timer. The
 * settings arrays are parallel and indexed by panel position: slot i in each array describes the
 * control at child index i. Dragging an instrument or changing it through the instrument menu
 * rewrites every slot and sets the table-valid flag.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.ComponentModel;

using System.Drawing;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.ParaInstrumentsLibrary;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaApplications;

namespace Vendor.DriveServiceTool.clineDevice
{
/// <summary>
/// Implementation class for display of CDB2000 actual values (Version 2).
/// </summary>
public class CDB2000_ActualValuesDisplay2 : SingedSimpleAppli
{
    #region Catia
    /// <summary>
    /// Parameter numbers are cast to uint and passed to paraSet.Parameter; CheckUnits uses the
    /// DirectAsString of element 0 as the unit text.
    /// </summary>
    public enum ParameterList
    {
        FGPUN = 792,  // Unit of actual position
        FGVUN = 793,  // Unit of actual speed
        FGAUN = 796   // Unit of actual acceleration
    }

    /// <summary>
    /// Set by GetActualDevice. GetParaSet and CheckUnits dereference it, so it must be found before
    /// either runs.
    /// </summary>
    private IParaDevice device;
    private IParaSet paraSet;
    /// <summary>
    /// Drives timer_ActivateAllowedChecker. It is set to null on view shutdown, and the tick
    /// handler checks for that before and after its work.
    /// </summary>
    private ITimerController ActivateAllowedTimer;
    /// <summary>
    /// Shown by addRemoveInstrumentsToolStripMenuItem_Click; its ItemList replaces DialogItemList
    /// when the dialog returns OK.
    /// </summary>
    InstrumentsSelect dlg;
    /// <summary>
    /// Rebuilt from the panel controls each time the instrument menu opens, one entry per control
    /// in panel order.
    /// </summary>
    ArrayList DialogItemList = new ArrayList();
    SuperContextMenuForForm superContextMenuForForm1;
    /// <summary>
    /// Scratch object, reassigned whenever a dialog item is built.
    /// </summary>
    InstrumentsSelectDialogItemProperties isdip;

    // for move order in flowlayoutpanel
    int iSourceIndex = -1;
    /// <summary>
    /// Child index of the drop target, or -1 when the mouse was released outside every visible
    /// instrument. ExchangeInstruments moves nothing if either index is -1.
    /// </summary>
    int iDestIndex = -1;
    /// <summary>
    /// True between mouse down and mouse up. MouseWasMoved draws drop markers only while it is set.
    /// </summary>
    bool bMouseButtonPressed = false;
    /// <summary>
    /// Last rectangle that got a marker, kept so the marker can be erased by redrawing it in the
    /// background color.
    /// </summary>
    Rectangle rectOld = new Rectangle(0,0,0,0);
    #endregion

    #region Constructors
    /// <summary>
    /// This constructor is a default one and normally not used.
    /// Could be used as Drag / Drop symbol for application in tree.
    /// </summary>
    public CDB2000_ActualValuesDisplay2() : base()
    {
        // InitializeComponent, called at the end of this constructor, assigns the same Guid,
        // Description and DesignedFor again.
        Guid = new Guid("{E8B0091A-A0B2-4fdc-A617-82F98CAC1066}");
        Description = "Display device actual values (Version 2)";

        // select the company name for this application
        // not used: leaved as this company.
        DesignedBy = "Max Sample";
        
        // select the disred device
        DesignedFor = "CDB2000";

        // Only the designer layout is built here. There is no device binding, menu merging,
        // settings restore or timer, unlike the constructors that call Initialize.
        InitializeComponent();
    }

    /// <summary>
    /// Binds to the given object and runs the full Initialize sequence.
    /// </summary>
    public CDB2000_ActualValuesDisplay2(IDmObject obj)
       : base(obj)
    {
        Initialize();
    }

    /// <summary>
    /// Same as the object constructor, but starts from a parameter set.
    /// </summary>
    public CDB2000_ActualValuesDisplay2(IParaSet set)
        : base(set)
    {
        Initialize();
    }

    /// <summary>
    /// args[0] names a child of the current project, so args must hold at least one entry. The
    /// returned child is passed on to the matching constructor.
    /// </summary>
    public CDB2000_ActualValuesDisplay2(String[] args)
        : this(BService.Instance.Project.ChildAt(args[0]))
    { }

    #endregion

    #region Initialize
    /// <summary>
    /// Walks backward from LinkObject to the nearest IParaDevice. The as cast leaves device null if
    /// the match is not an IParaDevice.
    /// </summary>
    private void GetActualDevice()
    {
        // get the device
       device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
    }

    /// <summary>
    /// Takes the first IParaSet found under the device.
    /// </summary>
    private void GetParaSet()
    {
        // get the parameter set
        paraSet = device.SearchFirst(typeof(IParaSet)) as IParaSet;
    }

    /// <summary>
    /// The order matters here. Controls must exist before ParaView and the event wiring use them,
    /// and device and paraSet must be set before CheckUnits reads parameters.
    /// </summary>
    private void Initialize()
    {
        // Creates the instruments, the menu strip and the timer that the rest of this method uses.
        InitializeComponent();

        // Hands the designer's view to the base class.
        ParaView = paraView1;
        paraView1.ParentControl = this;
        // Stops and releases the recheck timer when the view shuts down.
        paraView1.AfterShutDown += paraView1_AfterShutDown;

        // These three calls must stay in this order: CheckUnits needs paraSet, and paraSet needs
        // device.
        GetActualDevice();
        GetParaSet();
        CheckUnits();

        // used for selection of indicating instruments
        dlg = new InstrumentsSelect();

        // used for context menu
        superContextMenuForForm1 = new SuperContextMenuForForm();

        // add events to each indicating instrument
        foreach(Control c in flowLayoutPanel1.Controls)
           if (c is ParaIndicatingInstrument)
            {
                ((ParaIndicatingInstrument)(c)).ParaIndicatingInstrument_SendOnMouseClick += new System.EventHandler(this.ActualValue_OnMouseClick);
                ((ParaIndicatingInstrument)(c)).ParaIndicatingInstrument_SendOnMouseDown += new System.Windows.Forms.MouseEventHandler(this.ActualValue_OnMouseDown);
                ((ParaIndicatingInstrument)(c)).ParaIndicatingInstrument_SendOnMouseUp += new System.Windows.Forms.MouseEventHandler(this.ActualValue_OnMouseUp);
                ((ParaIndicatingInstrument)(c)).ParaIndicatingInstrument_SendOnMouseMove += new System.Windows.Forms.MouseEventHandler(this.ActualValue_OnMouseMove);
            }

        // add for popup menu
        ToolStripMenuItem Con = new ToolStripMenuItem();
        // The Name and Text of the menu entry come from the same resource string.
        Con.Name = Resource1.PopUpMenuSelectInstruments;
        Con.Text = Resource1.PopUpMenuSelectInstruments;
        Con.Image = Resource1.SelectInstrument;
        // Opens the instrument selection menu built by ConInstrumentsOnClick.
        Con.Click += ConInstrumentsOnClick;
        // The instrument entry comes first, followed by a separator and then the copied base
        // items.
        contextMenuStrip1.Items.Add(Con);

        // add separator
        contextMenuStrip1.Items.Insert(contextMenuStrip1.Items.Count, new ToolStripSeparator());
        // copy all menuitems from base menu to popup menu
        ToolStripItem[] tsi = new ToolStripItem[ContextMenuStrip.Items.Count];
        // The base items are copied into an array first. In WinForms a ToolStripItem belongs to
        // one strip, so inserting it into contextMenuStrip1 removes it from
        // ContextMenuStrip.Items, and looping over that collection directly would change it
        // mid-loop.
        ContextMenuStrip.Items.CopyTo(tsi, 0);
        foreach (ToolStripItem aTsi in tsi)
        {
            // Each moved base item also closes the merged menu and then runs the base click
            // handling.
            aTsi.Click += PopUpMenuOtherOnClick;
            contextMenuStrip1.Items.Insert(contextMenuStrip1.Items.Count, aTsi);
        }

        // With AutoClose off the menu stays open until Close is called. That is why clicks on the
        // panel and on instruments, and the menu handlers, call Close explicitly.
        contextMenuStrip1.AutoClose = false;
        // A click on empty panel space closes the open menu.
        flowLayoutPanel1.MouseClick += flowLayoutPanel1_MouseClick;
        // Must come after the copy above, because ContextMenuStrip still pointed at the base menu
        // when its items were read.
        ContextMenuStrip = contextMenuStrip1;

        // Reads the units again after the menu setup.
        CheckUnits();
        // Reloads the persisted values before CheckVisibleInstruments reads them, so it restores
        // the stored layout.
        Properties.Settings.Default.Reload();
        // Applies the stored order, visibility and drawing style, or the defaults if no valid
        // table was saved.
        CheckVisibleInstruments();
        
        // Ties the one-second designer timer to this control through the service's timer
        // controller.
        ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
        ActivateAllowedTimer.Start();
    }

    /// <summary>
    /// Nulling the field makes later ticks return early and stops the tick handler's finally block
    /// from restarting the timer.
    /// </summary>
    void paraView1_AfterShutDown(IParaView view)
    {
        if (ActivateAllowedTimer != null)
        {
            ActivateAllowedTimer.Stop();
            ActivateAllowedTimer = null;
        }
    }
    #endregion

    #region set units per settings and enable / disable instruments
    /// <summary>
    /// Returns early if the designer instruments are not present. Otherwise instruments 3, 6 and 9
    /// get the position unit and 8 gets the speed unit. Instrument 1 gets a unit chosen from the
    /// code returned by GetSpeedAccelerationUnit: 1 gives the returned speed unit, 0 gives the
    /// fixed text, and any other code leaves its unit as it was.
    /// </summary>
    private void CheckUnits()
    {
        if(paraIndicatingInstrument3 == null)
            return;

        // Parameter FGPUN, element 0, read as text.
        string PositionUnit = paraSet.Parameter((uint)ParameterList.FGPUN)[0].DirectAsString;

        // tracking error, actual position, reference position
        paraIndicatingInstrument3.Unit = PositionUnit;
        paraIndicatingInstrument6.Unit = PositionUnit;
        paraIndicatingInstrument9.Unit = PositionUnit;

        // Parameter FGVUN, element 0, read as text.
        string SpeedUnit = paraSet.Parameter((uint)ParameterList.FGVUN)[0].DirectAsString;

        paraIndicatingInstrument8.Unit = SpeedUnit;

        // Initialized so they can be passed by ref. GetSpeedAccelerationUnit fills them.
        string SourceSpeedUnit = "";
        string SourceAccelerationUnit = "";

        int iSourceSpeedUnit =  CDx_clineObject.GetSpeedAccelerationUnit(device, ref SourceSpeedUnit, ref SourceAccelerationUnit);

        if (iSourceSpeedUnit == 1)  // position -> speed
            paraIndicatingInstrument1.Unit = SourceSpeedUnit;
        else if(iSourceSpeedUnit == 0)  // velocity -> figure
        {
            // A failure to set the fixed unit is logged as a warning in the message collection
            // instead of stopping the update.
            try
            {
                    paraIndicatingInstrument1.Unit = "1/min";
            }
            catch (Exception e3)
            {
                   // The exception is recorded as a warning in the service's message collection.
                   BService.Instance.MessageCollection.AddWarning(e3);
            }
        }
    }

    /// <summary>
    /// With a valid table, slot i's stored id pair is looked up among the panel controls, and the
    /// matching control gets slot i's visibility and drawing flags and is moved to child index i.
    /// Example: slot 0 stores (406, 0), so instrument1 at index 1 moves to index 0 and instrument22
    /// shifts to 1. Slots already placed sit before i, so later searches still find their controls.
    /// A slot with no matching control is skipped. The settings arrays need at least Count entries.
    /// </summary>
    private void CheckVisibleInstruments()
    {
        // The child order of flowLayoutPanel1 is the display order and also the settings slot
        // order.
        Control.ControlCollection controlArray = flowLayoutPanel1.Controls;
        int Count = controlArray.Count;
        // This flag is set only by the code that writes all slots, so a false flag means the
        // arrays cannot be relied on.
        if (Properties.Settings.Default.CDx_InstrumentDataTableValid)
        {
            for (int i = 0; i < Count; i++)
            {
                if (controlArray[i] is ParaIndicatingInstrument)
                {
                    // Stored ids are ints. The instruments hold them as strings, which are
                    // converted with Convert.ToInt32 when compared.
                    int para = Properties.Settings.Default.CDx_InstrumentIdPara[i];
                    int subpara = Properties.Settings.Default.CDx_InstrumentIdSubPara[i];

                    isdip = new InstrumentsSelectDialogItemProperties();
                    for (int j = 0; j < Count; j++)
                    {
                        Control ctrl = controlArray[j];
                        // A control matches only when both IdPara and IdSubPara are equal to the
                        // stored pair.
                        if (para == Convert.ToInt32(((ctrl as AParaDefinedInstrument)).IdPara) &&
                            subpara == Convert.ToInt32(((ctrl as AParaDefinedInstrument)).IdSubPara))
                        {
                            ctrl.Visible = Properties.Settings.Default.CDx_InstrumentsVisibility[i];
                            if (ctrl is ParaIndicatingInstrument)
                            {
                                (ctrl as ParaIndicatingInstrument).DrawInstrument = Properties.Settings.Default.CDx_InstrumentDrawInstrument[i];
                                (ctrl as ParaIndicatingInstrument).Draw3D = Properties.Settings.Default.CDx_InstrumentDraw3D[i];
                            }

                            // Moving the control to slot i pushes the controls at i and later back
                            // by one.
                            controlArray.SetChildIndex(ctrl, i);
                            // Only the first control with the id pair is used.
                            break;
                        }
                    }
                }
            }
        }
        else
        {
           // Default layout: every control visible and drawn plainly.
           for (int i = 0; i < Count; i++)
            {
                Control ctrl = controlArray[i];
                ctrl.Visible = true;

                if (ctrl is ParaIndicatingInstrument)
                {
                    (ctrl as ParaIndicatingInstrument).DrawInstrument = false;
                    (ctrl as ParaIndicatingInstrument).Draw3D = false;
                }
            }

        }
    }
    #endregion

    #region PopUp menu
    /// <summary>
    /// Handle context menu for selection of connection
    /// here for selection of indicating instruments
    /// for dialogitem list there is only used visible and name
    /// because the others parameters are only used in scope instruments
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="ea"></param>
    private void ConInstrumentsOnClick(object sender, EventArgs ea)
    {
        // Builds the selection menu as a title row followed by one line per panel control, in
        // panel order. Each line carries the control's id pair, current visibility, drawing flags
        // and Switchable value. The menu is shown anchored to contextMenuStrip1, and then the
        // ordinary strip is closed.
        if (superContextMenuForForm1 != null)
        {
            
            // clear superpopupmenu
            superContextMenuForForm1.Clear();

            // This first line is the title row. The loop below reuses the variable for the
            // instrument lines.
            SuperContextMenuLine sc = new SuperContextMenuLine();

            // set titles on checkbox
            sc.TitleName = Resource1.PopUpMenuInstrumentName;
            sc.TitleVisible = Resource1.PopUpMenuInstrumentVisible;
            sc.TitleDrawInstrument = Resource1.PopUpMenuDrawAnalogInstrument;
            sc.TitleDraw3D = Resource1.PopUpMenuDraw3D;

            // the line should displayed in context menu title_row
            sc.IsTitle = true;

            // set color for the title_row
            sc.BackgroundColor = SystemColors.ControlDark;

            // add line to context menu
            superContextMenuForForm1.AddMenuLine(sc);

            // dialog item list for instruments_dialog
            DialogItemList.Clear();
            // fill item list for instruments_dialog
            // for tagname only the name of eventhandler where instrument is mapped to
            foreach(Control c in flowLayoutPanel1.Controls)
            {
                // A new item for each control, so the list entries do not share state.
                isdip = new InstrumentsSelectDialogItemProperties();
                isdip.Object = c;

                // The item name is the control's Text, and each menu line later gets the same
                // name.
                isdip.ItemName = ((Control)(c as ParaIndicatingInstrument)).Text;

                isdip.InstrumentVisible = ((Control)(c as ParaIndicatingInstrument)).Visible;
                if(c is ParaIndicatingInstrument)
                {
                    isdip.DrawInstrument = (c as ParaIndicatingInstrument).DrawInstrument;
                    isdip.Draw3D = (c as ParaIndicatingInstrument).Draw3D;
                }

                // List positions follow panel child order, so entry i describes child i.
                DialogItemList.Add(isdip);
            }

            // add line to context menu
            for (int i = 0; i < DialogItemList.Count; i++)
            {
                // A fresh line per instrument. Each one sends its own change back through
                // SendInstrumentStatus.
                sc = new SuperContextMenuLine();

                // register click event
                sc.SendInstrumentStatus += InstrumentStatusWasChanged;

                // name of instrument (to find instrument in itemlist()
                sc.InstrumentName = (DialogItemList[i] as InstrumentsSelectDialogItemProperties).ItemName;

                // fill checkbox with values
                sc.InstrumentVisible = ((Control)((DialogItemList[i] as InstrumentsSelectDialogItemProperties).Object as AParaDefinedInstrument)).Visible;
                // The id pair is converted to ints here. InstrumentStatusWasChanged uses it to
                // find the control again when this line reports a change.
                sc.IdPara = Convert.ToInt32(((SubParaControl)((DialogItemList[i] as InstrumentsSelectDialogItemProperties).Object as AParaDefinedInstrument)).IdPara);
                sc.IdSubPara = Convert.ToInt32(((SubParaControl)((DialogItemList[i] as InstrumentsSelectDialogItemProperties).Object as AParaDefinedInstrument)).IdSubPara);

                if ((DialogItemList[i] as InstrumentsSelectDialogItemProperties).Object is ParaIndicatingInstrument)
                {
                    sc.DrawInstrument = ((DialogItemList[i] as InstrumentsSelectDialogItemProperties).Object as ParaIndicatingInstrument).DrawInstrument;
                    sc.Draw3D = ((DialogItemList[i] as InstrumentsSelectDialogItemProperties).Object as ParaIndicatingInstrument).Draw3D;
                    // Copies the instrument's Switchable flag; the designer sets it to false on
                    // instruments 6 and 9.
                    sc.Switchable = ((DialogItemList[i] as InstrumentsSelectDialogItemProperties).Object as ParaIndicatingInstrument).Switchable;
                }

                // Lines are added in DialogItemList order, which is panel order.
                superContextMenuForForm1.AddMenuLine(sc);
            }

            // finally show superpopupmenu
            superContextMenuForForm1.ShowAsContextMenu(contextMenuStrip1);

            // close popup menu
            contextMenuStrip1.Close();
        }
    }

    // new popup menu handling
    // for normal popupmenu entries (from basis service)    
    private void PopUpMenuOtherOnClick(object sender, EventArgs ea)
    {
        // close popup menu
        contextMenuStrip1.Close();

        // continue for base handling
        base.OnClick(ea);
    }

    // for superpopupmenu
    // called if oneof the instruments is switched on/off
    // The tag of the line which has changed is placed in the sender.
    private void InstrumentStatusWasChanged(object sender, EventArgs ea)
    {
        // get senders instrument
        SuperContextMenuLine sc = sender as SuperContextMenuLine;


        // Runs when a menu line changes. The control with the line's id pair gets the line's
        // visibility and drawing flags. Then every control, matched or not, is written to its
        // slot, so the whole table reflects current order and state, and the table is saved.
        Control.ControlCollection controlArray = flowLayoutPanel1.Controls;
        int count = controlArray.Count;

        // Counts positions in step with the foreach, so i is the child index of child.
        int i = 0;
        // set for each instrument the specified settings from superpopupmenu
        foreach (Control child in controlArray)
        {
            int id_para = Convert.ToInt32(((SubParaControl)((child as ParaIndicatingInstrument) as AParaDefinedInstrument)).IdPara);
            int id_subpara = Convert.ToInt32(((SubParaControl)((child as ParaIndicatingInstrument) as AParaDefinedInstrument)).IdSubPara);

            // The match uses both ids, since two instruments could share IdPara with different
            // IdSubPara.
            if (id_para == sc.IdPara && id_subpara == sc.IdSubPara)
            {
                ((Control)((child as ParaIndicatingInstrument) as AParaDefinedInstrument)).Visible = sc.InstrumentVisible; 
                if(child is ParaIndicatingInstrument)
                {
                    (child as ParaIndicatingInstrument).DrawInstrument = sc.DrawInstrument;
                    (child as ParaIndicatingInstrument).Draw3D = sc.Draw3D;
                }
            }

            // Every slot is rewritten, not only the changed one, so the id arrays always follow
            // the current panel order.
            Properties.Settings.Default.CDx_InstrumentIdPara[i] = Convert.ToInt32(((SubParaControl)((child as ParaIndicatingInstrument) as ParaIndicatingInstrument)).IdPara);
            Properties.Settings.Default.CDx_InstrumentIdSubPara[i] = Convert.ToInt32(((SubParaControl)((child as ParaIndicatingInstrument) as ParaIndicatingInstrument)).IdSubPara);
            Properties.Settings.Default.CDx_InstrumentsVisibility[i] = Convert.ToBoolean(((Control)((child as ParaIndicatingInstrument) as AParaDefinedInstrument)).Visible);
            if (child is ParaIndicatingInstrument)
            {
                Properties.Settings.Default.CDx_InstrumentDrawInstrument[i] = (child as ParaIndicatingInstrument).DrawInstrument;
                Properties.Settings.Default.CDx_InstrumentDraw3D[i] = (child as ParaIndicatingInstrument).Draw3D;
            }
            else
            {
                Properties.Settings.Default.CDx_InstrumentDrawInstrument[i] = false;
                Properties.Settings.Default.CDx_InstrumentDraw3D[i] = false;
           }

            // Marks the table valid so the next Initialize restores it instead of applying the
            // defaults.
            Properties.Settings.Default.CDx_InstrumentDataTableValid = true;

            // The settings are saved after each slot is written.
            Properties.Settings.Default.Save();
            i++;
        }
    }
 
    /// <summary>
    /// from instrument_select_dial_box
    /// changed instruments are not selected by superpopupmenu in
    /// context menu, so you have to change visible manual
    /// </summary>
    /// <param name="obj"></param>
    /// <param name="ea"></param>
    private void InstrumentSelectedByDialog(object obj, EventArgs ea)
    {
        // obj must be an InstrumentsSelectDialogItemProperties. Only visibility changes here, and
        // nothing is written to settings.
        InstrumentsSelectDialogItemProperties temp = (InstrumentsSelectDialogItemProperties)obj;
        ((Control)(temp.Object as AParaDefinedInstrument)).Visible = temp.ItemChecked;
        return;
    }

    /// <summary>
    /// show instrument selection dialog and save visibility of instruments
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void addRemoveInstrumentsToolStripMenuItem_Click(object sender, EventArgs e)
    {
        // On OK, each dialog item's checked state is written to the visibility slot with the same
        // index. The id and drawing arrays and the valid flag are not touched, so the list's order
        // must match the panel order for the slots to line up.
        if (dlg.ShowDialog() == DialogResult.OK)
        {
            // Replaces the list built by the menu with the dialog's own list.
            DialogItemList = dlg.ItemList;
            for (int i = 0; i < DialogItemList.Count; i++)
            {
                Properties.Settings.Default.CDx_InstrumentsVisibility[i] = ((InstrumentsSelectDialogItemProperties)DialogItemList[i]).ItemChecked;
            }
            Properties.Settings.Default.Save();
        }
    }

    #endregion

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing"></param>
    protected override void Dispose(bool disposing)
    {
        // components owns the timer and the context menu strip created with it in
        // InitializeComponent.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private System.ComponentModel.IContainer components;
    /// <summary>
    /// Created with a 1000 ms interval. Its ticks recheck the units through ActivateAllowedTimer.
    /// </summary>
    private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
    private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
    private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
    /// <summary>
    /// Holds the fourteen instruments. Changing the order of children here changes the on-screen
    /// order.
    /// </summary>
    private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
    /// <summary>
    /// First instrument in the designer's default order.
    /// </summary>
    private Vendor.DriveServiceTool.ParaInstrumentsLibrary.ParaIndicatingInstrument paraIndicatingInstrument22;
    private Vendor.DriveServiceTool.ParaInstrumentsLibrary.ParaIndicatingInstrument paraIndicatingInstrument1;
    private Vendor.DriveServiceTool.ParaInstrumentsLibrary.ParaIndicatingInstrument paraIndicatingInstrument2;
    private Vendor.DriveServiceTool.ParaInstrumentsLibrary.ParaIndicatingInstrument paraIndicatingInstrument3;
    private Vendor.DriveServiceTool.ParaInstrumentsLibrary.ParaIndicatingInstrument paraIndicatingInstrument4;
    private Vendor.DriveServiceTool.ParaInstrumentsLibrary.ParaIndicatingInstrument paraIndicatingInstrument5;
    private Vendor.DriveServiceTool.ParaInstrumentsLibrary.ParaIndicatingInstrument paraIndicatingInstrument6;
    private Vendor.DriveServiceTool.ParaInstrumentsLibrary.ParaIndicatingInstrument paraIndicatingInstrument7;
    private Vendor.DriveServiceTool.ParaInstrumentsLibrary.ParaIndicatingInstrument paraIndicatingInstrument8;
    private Vendor.DriveServiceTool.ParaInstrumentsLibrary.ParaIndicatingInstrument paraIndicatingInstrument9;
    private Vendor.DriveServiceTool.ParaInstrumentsLibrary.ParaIndicatingInstrument paraIndicatingInstrument10;
    private Vendor.DriveServiceTool.ParaInstrumentsLibrary.ParaIndicatingInstrument paraIndicatingInstrument11;
    private Vendor.DriveServiceTool.ParaInstrumentsLibrary.ParaIndicatingInstrument paraIndicatingInstrument12;
    private Vendor.DriveServiceTool.ParaInstrumentsLibrary.ParaIndicatingInstrument paraIndicatingInstrument13;

    /// <summary>
    /// Builds the fourteen instruments in the flow panel, with paraIndicatingInstrument22 first.
    /// Each has an IdPara/IdSubPara string pair that identifies it in the settings table and in
    /// menu lines. The method also sets the one-second timer with its tick handler and adds
    /// paraView1 in front of Content_panel.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CDB2000_ActualValuesDisplay2));
        this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
        this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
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
        this.paraIndicatingInstrument11 = new Vendor.DriveServiceTool.ParaInstrumentsLibrary.ParaIndicatingInstrument();
        this.paraIndicatingInstrument12 = new Vendor.DriveServiceTool.ParaInstrumentsLibrary.ParaIndicatingInstrument();
        this.paraIndicatingInstrument13 = new Vendor.DriveServiceTool.ParaInstrumentsLibrary.ParaIndicatingInstrument();
        this.Content_panel.SuspendLayout();
        this.flowLayoutPanel1.SuspendLayout();
        this.SuspendLayout();
        this.Content_panel.Controls.Add(this.flowLayoutPanel1);
        resources.ApplyResources(this.Content_panel, "Content_panel");
        // 
        // timer_ActivateAllowedChecker
        // 
        this.timer_ActivateAllowedChecker.Interval = 1000;
        this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
        // 
        // contextMenuStrip1
        // 
        this.contextMenuStrip1.Name = "contextMenuStrip1";
        resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
        // 
        // paraView1
        // 
        this.paraView1.BackColor = Color.Red;
        this.paraView1.LinkObject = null;
        resources.ApplyResources(this.paraView1, "paraView1");
        this.paraView1.Name = "paraView1";
        // 
        // flowLayoutPanel1
        // 
        resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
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
        this.flowLayoutPanel1.Controls.Add(this.paraIndicatingInstrument11);
        this.flowLayoutPanel1.Controls.Add(this.paraIndicatingInstrument12);
        this.flowLayoutPanel1.Controls.Add(this.paraIndicatingInstrument13);
        this.flowLayoutPanel1.Name = "flowLayoutPanel1";
        // 
        // paraIndicatingInstrument22
        // 
        this.paraIndicatingInstrument22.AlarmState = false;
        this.paraIndicatingInstrument22.BackColor = SystemColors.Control;
        this.paraIndicatingInstrument22.Draw3D = false;
        this.paraIndicatingInstrument22.DrawInstrument = false;
        this.paraIndicatingInstrument22.ErrorState = false;
        this.paraIndicatingInstrument22.F1Enable = true;
        this.paraIndicatingInstrument22.IdPara = "77";
        this.paraIndicatingInstrument22.IdSubPara = "0";
        resources.ApplyResources(this.paraIndicatingInstrument22, "paraIndicatingInstrument22");
        this.paraIndicatingInstrument22.Name = "paraIndicatingInstrument22";
        this.paraIndicatingInstrument22.ParaId_Max = 157;
        this.paraIndicatingInstrument22.ParaIds_AlarmHighPercent = new int[0];
        this.paraIndicatingInstrument22.ParaIds_AlarmLowPercent = new int[0];
        this.paraIndicatingInstrument22.ParaIds_MaxPercent = new int[0];
        this.paraIndicatingInstrument22.ParaIds_MinPercent = new int[0];
        this.paraIndicatingInstrument22.RangeState = Vendor.DriveServiceTool.IFrame.AlarmInstrumentRange.Normal;
        this.paraIndicatingInstrument22.Switchable = true;
        this.paraIndicatingInstrument22.Timer_ms = 300;
        this.paraIndicatingInstrument22.ToolTipEnable = true;
        this.paraIndicatingInstrument22.VariableName = "Speed actual value";
        // 
        // paraIndicatingInstrument1
        // 
        this.paraIndicatingInstrument1.AlarmState = false;
        this.paraIndicatingInstrument1.BackColor = SystemColors.Control;
        this.paraIndicatingInstrument1.Draw3D = false;
        this.paraIndicatingInstrument1.DrawInstrument = false;
        this.paraIndicatingInstrument1.ErrorState = false;
        this.paraIndicatingInstrument1.F1Enable = true;
        this.paraIndicatingInstrument1.IdPara = "406";
        this.paraIndicatingInstrument1.IdSubPara = "0";
        resources.ApplyResources(this.paraIndicatingInstrument1, "paraIndicatingInstrument1");
        this.paraIndicatingInstrument1.Name = "paraIndicatingInstrument1";
        this.paraIndicatingInstrument1.ParaId_Max = 157;
        this.paraIndicatingInstrument1.ParaIds_AlarmHighPercent = new int[0];
        this.paraIndicatingInstrument1.ParaIds_AlarmLowPercent = new int[0];
        this.paraIndicatingInstrument1.ParaIds_MaxPercent = new int[0];
        this.paraIndicatingInstrument1.ParaIds_MinPercent = new int[0];
        this.paraIndicatingInstrument1.RangeState = Vendor.DriveServiceTool.IFrame.AlarmInstrumentRange.Normal;
        this.paraIndicatingInstrument1.Switchable = true;
        this.paraIndicatingInstrument1.Timer_ms = 300;
        this.paraIndicatingInstrument1.ToolTipEnable = true;
        this.paraIndicatingInstrument1.VariableName = "Actual reference";
        // 
        // paraIndicatingInstrument2
        // 
        this.paraIndicatingInstrument2.AlarmLowValue = 0D;
        this.paraIndicatingInstrument2.AlarmState = false;
        this.paraIndicatingInstrument2.BackColor = SystemColors.Control;
        this.paraIndicatingInstrument2.Draw3D = false;
        this.paraIndicatingInstrument2.DrawInstrument = false;
        this.paraIndicatingInstrument2.ErrorState = false;
        this.paraIndicatingInstrument2.F1Enable = true;
        this.paraIndicatingInstrument2.IdPara = "408";
        this.paraIndicatingInstrument2.IdSubPara = "0";
        resources.ApplyResources(this.paraIndicatingInstrument2, "paraIndicatingInstrument2");
        this.paraIndicatingInstrument2.Minimum = 0D;
        this.paraIndicatingInstrument2.MinIsNegativeMaximum = false;
        this.paraIndicatingInstrument2.Name = "paraIndicatingInstrument2";
        this.paraIndicatingInstrument2.ParaId_Max = 158;
        this.paraIndicatingInstrument2.ParaIds_AlarmHighPercent = new int[0];
        this.paraIndicatingInstrument2.ParaIds_AlarmLowPercent = new int[0];
        this.paraIndicatingInstrument2.ParaIds_MaxPercent = new int[0];
        this.paraIndicatingInstrument2.ParaIds_MinPercent = new int[0];
        this.paraIndicatingInstrument2.RangeState = Vendor.DriveServiceTool.IFrame.AlarmInstrumentRange.Normal;
        this.paraIndicatingInstrument2.Switchable = true;
        this.paraIndicatingInstrument2.Timer_ms = 300;
        this.paraIndicatingInstrument2.ToolTipEnable = true;
        this.paraIndicatingInstrument2.VariableName = "Apparent current";
        // 
        // paraIndicatingInstrument3
        // 
        this.paraIndicatingInstrument3.AlarmLowValue = 0D;
        this.paraIndicatingInstrument3.AlarmState = false;
        this.paraIndicatingInstrument3.BackColor = SystemColors.Control;
        this.paraIndicatingInstrument3.Draw3D = false;
        this.paraIndicatingInstrument3.DrawInstrument = false;
        this.paraIndicatingInstrument3.ErrorState = false;
        this.paraIndicatingInstrument3.F1Enable = true;
        this.paraIndicatingInstrument3.IdPara = "756";
        this.paraIndicatingInstrument3.IdSubPara = "0";
        resources.ApplyResources(this.paraIndicatingInstrument3, "paraIndicatingInstrument3");
        this.paraIndicatingInstrument3.Minimum = 0D;
        this.paraIndicatingInstrument3.MinIsNegativeMaximum = false;
        this.paraIndicatingInstrument3.Name = "paraIndicatingInstrument3";
        this.paraIndicatingInstrument3.ParaId_Max = 757;
        this.paraIndicatingInstrument3.ParaIds_AlarmHighPercent = new int[0];
        this.paraIndicatingInstrument3.ParaIds_AlarmLowPercent = new int[0];
        this.paraIndicatingInstrument3.ParaIds_MaxPercent = new int[0];
        this.paraIndicatingInstrument3.ParaIds_MinPercent = new int[0];
        this.paraIndicatingInstrument3.RangeState = Vendor.DriveServiceTool.IFrame.AlarmInstrumentRange.Normal;
        this.paraIndicatingInstrument3.Switchable = true;
        this.paraIndicatingInstrument3.Timer_ms = 300;
        this.paraIndicatingInstrument3.ToolTipEnable = true;
        this.paraIndicatingInstrument3.Unit = "";
        this.paraIndicatingInstrument3.VariableName = "Tracking error";
        // 
        // paraIndicatingInstrument4
        // 
        this.paraIndicatingInstrument4.AlarmHighValue = 10D;
        this.paraIndicatingInstrument4.AlarmLowValue = 0D;
        this.paraIndicatingInstrument4.AlarmState = false;
        this.paraIndicatingInstrument4.BackColor = SystemColors.Control;
        this.paraIndicatingInstrument4.Draw3D = false;
        this.paraIndicatingInstrument4.DrawInstrument = false;
        this.paraIndicatingInstrument4.ErrorState = false;
        this.paraIndicatingInstrument4.F1Enable = true;
        this.paraIndicatingInstrument4.IdPara = "417";
        this.paraIndicatingInstrument4.IdSubPara = "0";
        resources.ApplyResources(this.paraIndicatingInstrument4, "paraIndicatingInstrument4");
        this.paraIndicatingInstrument4.Maximum = 10D;
        this.paraIndicatingInstrument4.Minimum = 0D;
        this.paraIndicatingInstrument4.MinIsNegativeMaximum = false;
        this.paraIndicatingInstrument4.Name = "paraIndicatingInstrument4";
        this.paraIndicatingInstrument4.ParaIds_AlarmHighPercent = new int[0];
        this.paraIndicatingInstrument4.ParaIds_AlarmLowPercent = new int[0];
        this.paraIndicatingInstrument4.ParaIds_MaxPercent = new int[0];
        this.paraIndicatingInstrument4.ParaIds_MinPercent = new int[0];
        this.paraIndicatingInstrument4.RangeState = Vendor.DriveServiceTool.IFrame.AlarmInstrumentRange.Normal;
        this.paraIndicatingInstrument4.Switchable = true;
        this.paraIndicatingInstrument4.Timer_ms = 300;
        this.paraIndicatingInstrument4.ToolTipEnable = true;
        this.paraIndicatingInstrument4.VariableName = "Analog input 1: voltage level";
        // 
        // paraIndicatingInstrument5
        // 
        this.paraIndicatingInstrument5.AlarmHighValue = 10D;
        this.paraIndicatingInstrument5.AlarmLowValue = 0D;
        this.paraIndicatingInstrument5.AlarmState = false;
        this.paraIndicatingInstrument5.BackColor = SystemColors.Control;
        this.paraIndicatingInstrument5.Draw3D = false;
        this.paraIndicatingInstrument5.DrawInstrument = false;
        this.paraIndicatingInstrument5.ErrorState = false;
        this.paraIndicatingInstrument5.F1Enable = true;
        this.paraIndicatingInstrument5.IdPara = "14";
        this.paraIndicatingInstrument5.IdSubPara = "0";
        resources.ApplyResources(this.paraIndicatingInstrument5, "paraIndicatingInstrument5");
        this.paraIndicatingInstrument5.Name = "paraIndicatingInstrument5";
        this.paraIndicatingInstrument5.ParaId_Max = 852;
        this.paraIndicatingInstrument5.ParaId_Min = 852;
        this.paraIndicatingInstrument5.ParaIds_AlarmHighPercent = new int[0];
        this.paraIndicatingInstrument5.ParaIds_AlarmLowPercent = new int[0];
        this.paraIndicatingInstrument5.ParaIds_MaxPercent = new int[0];
        this.paraIndicatingInstrument5.ParaIds_MinPercent = new int[0];
        this.paraIndicatingInstrument5.RangeState = Vendor.DriveServiceTool.IFrame.AlarmInstrumentRange.Normal;
        this.paraIndicatingInstrument5.Switchable = true;
        this.paraIndicatingInstrument5.Timer_ms = 300;
        this.paraIndicatingInstrument5.ToolTipEnable = true;
        this.paraIndicatingInstrument5.VariableName = "Torque actual value";
        // 
        // paraIndicatingInstrument6
        // 
        this.paraIndicatingInstrument6.AlarmHighValue = 10D;
        this.paraIndicatingInstrument6.AlarmLowValue = 0D;
        this.paraIndicatingInstrument6.AlarmState = false;
        this.paraIndicatingInstrument6.BackColor = SystemColors.Control;
        this.paraIndicatingInstrument6.Draw3D = false;
        this.paraIndicatingInstrument6.DrawInstrument = false;
        this.paraIndicatingInstrument6.ErrorState = false;
        this.paraIndicatingInstrument6.F1Enable = true;
        this.paraIndicatingInstrument6.IdPara = "754";
        this.paraIndicatingInstrument6.IdSubPara = "0";
        resources.ApplyResources(this.paraIndicatingInstrument6, "paraIndicatingInstrument6");
        this.paraIndicatingInstrument6.Name = "paraIndicatingInstrument6";
        this.paraIndicatingInstrument6.ParaIds_AlarmHighPercent = new int[0];
        this.paraIndicatingInstrument6.ParaIds_AlarmLowPercent = new int[0];
        this.paraIndicatingInstrument6.ParaIds_MaxPercent = new int[0];
        this.paraIndicatingInstrument6.ParaIds_MinPercent = new int[0];
        this.paraIndicatingInstrument6.RangeState = Vendor.DriveServiceTool.IFrame.AlarmInstrumentRange.Normal;
        this.paraIndicatingInstrument6.Switchable = false;
        this.paraIndicatingInstrument6.Timer_ms = 300;
        this.paraIndicatingInstrument6.ToolTipEnable = true;
        this.paraIndicatingInstrument6.VariableName = "Actual position";
        // 
        // paraIndicatingInstrument7
        // 
        this.paraIndicatingInstrument7.AlarmHighValue = 10D;
        this.paraIndicatingInstrument7.AlarmLowValue = 0D;
        this.paraIndicatingInstrument7.AlarmState = false;
        this.paraIndicatingInstrument7.BackColor = SystemColors.Control;
        this.paraIndicatingInstrument7.Draw3D = false;
        this.paraIndicatingInstrument7.DrawInstrument = false;
        this.paraIndicatingInstrument7.ErrorState = false;
        this.paraIndicatingInstrument7.F1Enable = true;
        this.paraIndicatingInstrument7.IdPara = "416";
        this.paraIndicatingInstrument7.IdSubPara = "0";
        resources.ApplyResources(this.paraIndicatingInstrument7, "paraIndicatingInstrument7");
        this.paraIndicatingInstrument7.Maximum = 10D;
        this.paraIndicatingInstrument7.Minimum = 0D;
        this.paraIndicatingInstrument7.MinIsNegativeMaximum = false;
        this.paraIndicatingInstrument7.Name = "paraIndicatingInstrument7";
        this.paraIndicatingInstrument7.ParaIds_AlarmHighPercent = new int[0];
        this.paraIndicatingInstrument7.ParaIds_AlarmLowPercent = new int[0];
        this.paraIndicatingInstrument7.ParaIds_MaxPercent = new int[0];
        this.paraIndicatingInstrument7.ParaIds_MinPercent = new int[0];
        this.paraIndicatingInstrument7.RangeState = Vendor.DriveServiceTool.IFrame.AlarmInstrumentRange.Normal;
        this.paraIndicatingInstrument7.Switchable = true;
        this.paraIndicatingInstrument7.Timer_ms = 300;
        this.paraIndicatingInstrument7.ToolTipEnable = true;
        this.paraIndicatingInstrument7.VariableName = "Analog input 0: voltage level";
        // 
        // paraIndicatingInstrument8
        // 
        this.paraIndicatingInstrument8.AlarmState = false;
        this.paraIndicatingInstrument8.BackColor = SystemColors.Control;
        this.paraIndicatingInstrument8.Draw3D = false;
        this.paraIndicatingInstrument8.DrawInstrument = false;
        this.paraIndicatingInstrument8.ErrorState = false;
        this.paraIndicatingInstrument8.F1Enable = true;
        this.paraIndicatingInstrument8.IdPara = "797";
        this.paraIndicatingInstrument8.IdSubPara = "0";
        resources.ApplyResources(this.paraIndicatingInstrument8, "paraIndicatingInstrument8");
        this.paraIndicatingInstrument8.Name = "paraIndicatingInstrument8";
        this.paraIndicatingInstrument8.ParaIds_AlarmHighPercent = new int[0];
        this.paraIndicatingInstrument8.ParaIds_AlarmLowPercent = new int[0];
        this.paraIndicatingInstrument8.ParaIds_MaxPercent = new int[0];
        this.paraIndicatingInstrument8.ParaIds_MinPercent = new int[0];
        this.paraIndicatingInstrument8.RangeState = Vendor.DriveServiceTool.IFrame.AlarmInstrumentRange.Normal;
        this.paraIndicatingInstrument8.Switchable = true;
        this.paraIndicatingInstrument8.Timer_ms = 300;
        this.paraIndicatingInstrument8.ToolTipEnable = true;
        this.paraIndicatingInstrument8.VariableName = "Actual speed in user units (filtered with SCSF)";
        // 
        // paraIndicatingInstrument9
        // 
        this.paraIndicatingInstrument9.AlarmHighValue = 10D;
        this.paraIndicatingInstrument9.AlarmLowValue = 0D;
        this.paraIndicatingInstrument9.AlarmState = false;
        this.paraIndicatingInstrument9.BackColor = SystemColors.Control;
        this.paraIndicatingInstrument9.Draw3D = false;
        this.paraIndicatingInstrument9.DrawInstrument = false;
        this.paraIndicatingInstrument9.ErrorState = false;
        this.paraIndicatingInstrument9.F1Enable = true;
        this.paraIndicatingInstrument9.IdPara = "755";
        this.paraIndicatingInstrument9.IdSubPara = "0";
        resources.ApplyResources(this.paraIndicatingInstrument9, "paraIndicatingInstrument9");
        this.paraIndicatingInstrument9.Name = "paraIndicatingInstrument9";
        this.paraIndicatingInstrument9.ParaIds_AlarmHighPercent = new int[0];
        this.paraIndicatingInstrument9.ParaIds_AlarmLowPercent = new int[0];
        this.paraIndicatingInstrument9.ParaIds_MaxPercent = new int[0];
        this.paraIndicatingInstrument9.ParaIds_MinPercent = new int[0];
        this.paraIndicatingInstrument9.RangeState = Vendor.DriveServiceTool.IFrame.AlarmInstrumentRange.Normal;
        this.paraIndicatingInstrument9.Switchable = false;
        this.paraIndicatingInstrument9.Timer_ms = 300;
        this.paraIndicatingInstrument9.ToolTipEnable = true;
        this.paraIndicatingInstrument9.VariableName = "Reference position in way units";
        // 
        // paraIndicatingInstrument10
        // 
        this.paraIndicatingInstrument10.AlarmHighValue = 800D;
        this.paraIndicatingInstrument10.AlarmLowValue = 0D;
        this.paraIndicatingInstrument10.AlarmState = false;
        this.paraIndicatingInstrument10.BackColor = SystemColors.Control;
        this.paraIndicatingInstrument10.Draw3D = false;
        this.paraIndicatingInstrument10.DrawInstrument = false;
        this.paraIndicatingInstrument10.ErrorState = false;
        this.paraIndicatingInstrument10.F1Enable = true;
        this.paraIndicatingInstrument10.IdPara = "405";
        this.paraIndicatingInstrument10.IdSubPara = "0";
        resources.ApplyResources(this.paraIndicatingInstrument10, "paraIndicatingInstrument10");
        this.paraIndicatingInstrument10.Maximum = 800D;
        this.paraIndicatingInstrument10.Minimum = 0D;
        this.paraIndicatingInstrument10.MinIsNegativeMaximum = false;
        this.paraIndicatingInstrument10.Name = "paraIndicatingInstrument10";
        this.paraIndicatingInstrument10.ParaIds_AlarmHighPercent = new int[0];
        this.paraIndicatingInstrument10.ParaIds_AlarmLowPercent = new int[0];
        this.paraIndicatingInstrument10.ParaIds_MaxPercent = new int[0];
        this.paraIndicatingInstrument10.ParaIds_MinPercent = new int[0];
        this.paraIndicatingInstrument10.RangeState = Vendor.DriveServiceTool.IFrame.AlarmInstrumentRange.Normal;
        this.paraIndicatingInstrument10.Switchable = true;
        this.paraIndicatingInstrument10.Timer_ms = 300;
        this.paraIndicatingInstrument10.ToolTipEnable = true;
        this.paraIndicatingInstrument10.VariableName = "DC-link";
        this.paraIndicatingInstrument10.ZeroInAlarmHighValueRangeMaximum = false;
        // 
        // paraIndicatingInstrument11
        // 
        this.paraIndicatingInstrument11.AlarmState = false;
        this.paraIndicatingInstrument11.BackColor = SystemColors.Control;
        this.paraIndicatingInstrument11.Draw3D = false;
        this.paraIndicatingInstrument11.DrawInstrument = false;
        this.paraIndicatingInstrument11.ErrorState = false;
        this.paraIndicatingInstrument11.F1Enable = true;
        this.paraIndicatingInstrument11.IdPara = "407";
        this.paraIndicatingInstrument11.IdSubPara = "0";
        resources.ApplyResources(this.paraIndicatingInstrument11, "paraIndicatingInstrument11");
        this.paraIndicatingInstrument11.MinIsNegativeMaximum = false;
        this.paraIndicatingInstrument11.Name = "paraIndicatingInstrument11";
        this.paraIndicatingInstrument11.ParaId_Max = 502;
        this.paraIndicatingInstrument11.ParaIds_AlarmHighPercent = new int[0];
        this.paraIndicatingInstrument11.ParaIds_AlarmLowPercent = new int[0];
        this.paraIndicatingInstrument11.ParaIds_MaxPercent = new int[0];
        this.paraIndicatingInstrument11.ParaIds_MinPercent = new int[0];
        this.paraIndicatingInstrument11.RangeState = Vendor.DriveServiceTool.IFrame.AlarmInstrumentRange.Normal;
        this.paraIndicatingInstrument11.Switchable = true;
        this.paraIndicatingInstrument11.Timer_ms = 300;
        this.paraIndicatingInstrument11.ToolTipEnable = true;
        this.paraIndicatingInstrument11.VariableName = "Motor protection: Motor temperature";
        // 
        // paraIndicatingInstrument12
        // 
        this.paraIndicatingInstrument12.AlarmState = false;
        this.paraIndicatingInstrument12.BackColor = SystemColors.Control;
        this.paraIndicatingInstrument12.Draw3D = false;
        this.paraIndicatingInstrument12.DrawInstrument = false;
        this.paraIndicatingInstrument12.ErrorState = false;
        this.paraIndicatingInstrument12.F1Enable = true;
        this.paraIndicatingInstrument12.IdPara = "425";
        this.paraIndicatingInstrument12.IdSubPara = "0";
        resources.ApplyResources(this.paraIndicatingInstrument12, "paraIndicatingInstrument12");
        this.paraIndicatingInstrument12.MinIsNegativeMaximum = false;
        this.paraIndicatingInstrument12.Name = "paraIndicatingInstrument12";
        this.paraIndicatingInstrument12.ParaId_Max = 501;
        this.paraIndicatingInstrument12.ParaIds_AlarmHighPercent = new int[0];
        this.paraIndicatingInstrument12.ParaIds_AlarmLowPercent = new int[0];
        this.paraIndicatingInstrument12.ParaIds_MaxPercent = new int[0];
        this.paraIndicatingInstrument12.ParaIds_MinPercent = new int[0];
        this.paraIndicatingInstrument12.RangeState = Vendor.DriveServiceTool.IFrame.AlarmInstrumentRange.Normal;
        this.paraIndicatingInstrument12.Switchable = true;
        this.paraIndicatingInstrument12.Timer_ms = 300;
        this.paraIndicatingInstrument12.ToolTipEnable = true;
        this.paraIndicatingInstrument12.VariableName = "Device protection: Interior temperature";
        // 
        // paraIndicatingInstrument13
        // 
        this.paraIndicatingInstrument13.AlarmState = false;
        this.paraIndicatingInstrument13.BackColor = SystemColors.Control;
        this.paraIndicatingInstrument13.Draw3D = false;
        this.paraIndicatingInstrument13.DrawInstrument = false;
        this.paraIndicatingInstrument13.ErrorState = false;
        this.paraIndicatingInstrument13.F1Enable = true;
        this.paraIndicatingInstrument13.IdPara = "427";
        this.paraIndicatingInstrument13.IdSubPara = "0";
        resources.ApplyResources(this.paraIndicatingInstrument13, "paraIndicatingInstrument13");
        this.paraIndicatingInstrument13.MinIsNegativeMaximum = false;
        this.paraIndicatingInstrument13.Name = "paraIndicatingInstrument13";
        this.paraIndicatingInstrument13.ParaId_Max = 500;
        this.paraIndicatingInstrument13.ParaIds_AlarmHighPercent = new int[0];
        this.paraIndicatingInstrument13.ParaIds_AlarmLowPercent = new int[0];
        this.paraIndicatingInstrument13.ParaIds_MaxPercent = new int[0];
        this.paraIndicatingInstrument13.ParaIds_MinPercent = new int[0];
        this.paraIndicatingInstrument13.RangeState = Vendor.DriveServiceTool.IFrame.AlarmInstrumentRange.Normal;
        this.paraIndicatingInstrument13.Switchable = true;
        this.paraIndicatingInstrument13.Timer_ms = 300;
        this.paraIndicatingInstrument13.ToolTipEnable = true;
        this.paraIndicatingInstrument13.VariableName = "Device protection: Heat sink temperature";
        // 
        // CDB2000_ActualValuesDisplay2
        // 
        this.Controls.Add(this.paraView1);
        // 
        // Inscription
        // 
        this.Description = "Display device actual values (Version 2)";

        // select the company name for this application
        // not used: leaved as this company.
        this.DesignedBy = "Max Sample";
        // 
        // Heading
        // 
        // select the desired device
        this.DesignedFor = "CDB2000";
        this.Docked = true;
        this.Guid = new System.Guid("e8b0091a-a0b2-4fdc-a617-82f98cac1066");
        this.Name = "CDB2000_ActualValuesDisplay2";
        resources.ApplyResources(this, "$this");
        this.Controls.SetChildIndex(this.Content_panel, 0);
        this.Controls.SetChildIndex(this.paraView1, 0);
        this.Content_panel.ResumeLayout(false);
        this.flowLayoutPanel1.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    /// <summary>
    /// Handle contextmenu
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="ea"></param>
    private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs ea)
    {
        // Show base context menu
        base.ContextMenuStrip1_Opening(sender, ea);
    }

    /// <summary>
    /// handle maintimer to check units of 
    /// inOut and actual reference (rpm or pps)
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
    {
        // Null after view shutdown, so no unit check runs.
        if (ActivateAllowedTimer == null)
            return;

        // Work proceeds only when Stop returns true. The timer stays stopped while CheckUnits
        // runs, so a slow check cannot be entered again by the next tick.
        if (!ActivateAllowedTimer.Stop())
            return;

        // A failed unit read is reported to the user and the timer keeps running.
        try
        {
            CheckUnits();
        }
        catch (Exception ex)
        {
            // Shows the exception to the user with this control as the owner.
            BService.Instance.ShowException(ex, this);
        }
        finally
        {
            // Restarts the timer unless a shutdown nulled it while CheckUnits was running.
            if (ActivateAllowedTimer != null)
                ActivateAllowedTimer.Start();
        }
    }

    // event: general events
    /// <summary>
    /// handle mouseclick on free area of flowlayoutpanel
    /// to clear PopUpMenu (close)
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void flowLayoutPanel1_MouseClick(object sender, MouseEventArgs e)
    {
        // Needed because the menu has AutoClose turned off.
        MouseWasClicked();
    }

    /// <summary>
    /// handle mouseclick on free area of flowlayoutpanel
    /// to clear PopUpMenu (close)
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void ActualValue_OnMouseClick(object sender, EventArgs e)
    {
        // Clicks on an instrument close the menu the same way clicks on empty panel space do.
        MouseWasClicked();
    }

    /// <summary>
    /// Handle mouse click
    /// </summary>
    private void MouseWasClicked()
    {
        // Closes only contextMenuStrip1.
        contextMenuStrip1.Close();
    }

    // for move order of instruments
    // mouse event handling for indicating instruments (user control)
    private void ActualValue_OnMouseDown(object sender, MouseEventArgs e)
    {
        // Each instrument forwards its mouse events to the shared drag logic.
        MouseWasDown(sender,e);
    }

    private void ActualValue_OnMouseUp(object sender, MouseEventArgs e)
    {
        // Ends a drag started on an instrument.
        MouseWasUp(sender,e);
    }
    
    private void ActualValue_OnMouseMove(object sender, MouseEventArgs e)
   {
       // Updates the drop marker while an instrument is dragged.
       MouseWasMoved(sender,e);
   }

    // mouse events for flowlayoutpanel
    private void flowLayoutPanel1_MouseDown(object sender, MouseEventArgs e)
    {
        // The panel handlers run the same shared logic as the instrument handlers.
        MouseWasDown(sender, e);
    }

    /// <summary>
    /// Same drag-end logic as for an instrument.
    /// </summary>
    private void flowLayoutPanel1_MouseUp(object sender, MouseEventArgs e)
    {
        MouseWasUp(sender, e);
    }

    /// <summary>
    /// Same marker update as for an instrument.
    /// </summary>
    private void flowLayoutPanel1_MouseMove(object sender, MouseEventArgs e)
    {
        MouseWasMoved(sender,e);
    }

    // mouse event handling for move instruments (ordering) 

    /// <summary>
    /// Handle mouse down in instrument panel
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void MouseWasDown(object sender, MouseEventArgs e)
    {
        // Starts a drag and records the first visible instrument under the cursor as the source,
        // or -1 if none is under it.
        bMouseButtonPressed = true;

        // Reset first so a press on empty space cannot reuse an earlier source.
        iSourceIndex = -1;

        Point p = new Point();
        // The screen cursor is used instead of e.Location, because e is relative to whichever
        // instrument or panel raised the event. Example: client point (120, 250) with
        // Content_panel at Y = 50 gives (120, 200). That point lies inside an instrument at
        // Location (100, 180) with Size (200, 40).
        p = PointToClient(System.Windows.Forms.Control.MousePosition);
        // Subtracting Content_panel's top gives a point that can be compared with the instruments'
        // Location values.
        p.Y -= Content_panel.Location.Y;

        Control.ControlCollection controlArray = flowLayoutPanel1.Controls;
        int Count = controlArray.Count;

        // Hidden instruments are skipped, so an instrument that cannot be seen cannot be picked as
        // the source.
        for (int i = 0; i < Count; i++)
        {
            Control f = controlArray[i];
            if (f is AParaDefinedInstrument)
            {
                Rectangle rect = new Rectangle((f as AParaDefinedInstrument).Location,
                                               (f as AParaDefinedInstrument).Size);
                // The first visible hit wins.
                if (rect.Contains(p) && (f as AParaDefinedInstrument).Visible)
                {
                    // This is a child index, which ExchangeInstruments passes to SetChildIndex.
                    iSourceIndex = i;
                    return;
                }
            }
        }
    }


    /// <summary>
    /// Handle mouse up in instrument panel
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void MouseWasUp(object sender, MouseEventArgs e)
    {
        // Clearing the flag stops MouseWasMoved from drawing any more markers.
        bMouseButtonPressed = false;

        // Starts as -1 so a release over no instrument leaves the panel order and the settings
        // unchanged.
        iDestIndex = -1;
        // Erases the last marker by drawing it in the background color.
        DrawMoveMarker(rectOld, SystemColors.Control);

        Point p = new Point();
        p = PointToClient(System.Windows.Forms.Control.MousePosition);
        // Same coordinate conversion as in MouseWasDown.
        p.Y -= Content_panel.Location.Y;

        Control.ControlCollection controlArray = flowLayoutPanel1.Controls;
        int Count = controlArray.Count;

        for (int i = 0; i < Count; i++)
        {
            Control f = controlArray[i];
            if (f is AParaDefinedInstrument)
            {
                Rectangle rect = new Rectangle((f as AParaDefinedInstrument).Location,
                                               (f as AParaDefinedInstrument).Size);
                // The drop target is the first visible instrument under the cursor.
                if (rect.Contains(p) && (f as AParaDefinedInstrument).Visible)
                {
                    iDestIndex = i;
                    DrawMoveMarker(rectOld, SystemColors.Control);
                    // Runs only when a target was hit; it also saves the table, even when source
                    // and target end up at the same index.
                    ExchangeInstruments();
                    return;
                }
            }
        }
    }

    /// <summary>
    /// Handle mouse move in instrument panel
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void MouseWasMoved(object sender, MouseEventArgs e)
    {
        // Runs only between mouse down and mouse up. Every visible instrument under the cursor
        // gets a marker, and the previous marker is erased when the hovered rectangle changes.
        if (bMouseButtonPressed)
        {
            Point p = new Point();
            p = PointToClient(System.Windows.Forms.Control.MousePosition);
            // Same coordinate conversion as in MouseWasDown.
            p.Y -= Content_panel.Location.Y;

            Control.ControlCollection controlArray = flowLayoutPanel1.Controls;
            int Count = controlArray.Count;

            foreach (Control c in controlArray)
            {
                if (c is AParaDefinedInstrument)
                {
                    Rectangle rect = new Rectangle((c as AParaDefinedInstrument).Location,
                                                   (c as AParaDefinedInstrument).Size);
                    if (rect.Contains(p) && (c as AParaDefinedInstrument).Visible)
                    {
                        // The old marker is erased only when the hovered rectangle changes, to
                        // avoid erasing and redrawing the same marker.
                        if (rectOld != rect)
                            DrawMoveMarker(rectOld, SystemColors.Control);
                        // WindowText draws a visible marker; Control draws over it to erase it.
                        DrawMoveMarker(rect, SystemColors.WindowText);
                        // Remembered so the next move or the mouse up can erase it.
                        rectOld = rect;
                    }
                }
            }
        }
    }

    /// <summary>
    /// exchange indicating instruments with guid order of flowlayoutpanel
    /// </summary>
    private void ExchangeInstruments()
    {
        // Moves the source control so it lands just before the target. Example: source 1, target 4
        // gives 4 - 1 = 3, and moving child 1 to index 3 shifts children 2 and 3 down by one, so
        // the dragged control sits at 3, right before the target still at 4. Source 4, target 1
        // moves child 4 to index 1, before the target, which shifts to 2. Source 1, target 2
        // becomes 1 and nothing moves.
        Control.ControlCollection controlArray = flowLayoutPanel1.Controls;

        // if sindex == dindex or one is -1 no exchange find
        if (iSourceIndex != iDestIndex && iSourceIndex != -1 && iDestIndex != -1)
        {
            // Taking the source out first moves every later child down by one, so the target index
            // is decreased to match.
            if (iSourceIndex < iDestIndex)
                iDestIndex--;

            controlArray.SetChildIndex(controlArray[iSourceIndex], iDestIndex);
        }


        // Reloading discards unsaved in-memory setting changes before every slot is rewritten from
        // the panel.
        Properties.Settings.Default.Reload();
        int i = 0;
        // save order of instruments for next use
        foreach (Control c in controlArray)
        {
            // Fill settings with changed data
            Properties.Settings.Default.CDx_InstrumentIdPara[i] = Convert.ToInt32(((SubParaControl)(c as ParaIndicatingInstrument)).IdPara);
            // The ids are stored as ints and compared again by CheckVisibleInstruments.
            Properties.Settings.Default.CDx_InstrumentIdSubPara[i] = Convert.ToInt32(((SubParaControl)(c as ParaIndicatingInstrument)).IdSubPara);
            // Hidden instruments keep their slot, so their position is restored together with
            // their hidden state.
            Properties.Settings.Default.CDx_InstrumentsVisibility[i] = Convert.ToBoolean(((c as AParaDefinedInstrument)).Visible);
            if (c is ParaIndicatingInstrument)
            {
                Properties.Settings.Default.CDx_InstrumentDrawInstrument[i] = (c as ParaIndicatingInstrument).DrawInstrument;
                Properties.Settings.Default.CDx_InstrumentDraw3D[i] = (c as ParaIndicatingInstrument).Draw3D;
            }
            else
            {
                Properties.Settings.Default.CDx_InstrumentDrawInstrument[i] = false;
                Properties.Settings.Default.CDx_InstrumentDraw3D[i] = false;
            }

            i++;
        }

        // Marks the table valid, so the next start restores this order.
        Properties.Settings.Default.CDx_InstrumentDataTableValid = true;
        Properties.Settings.Default.Save();
    }

        /// <summary>
    /// Draw the marker indicating the indicating instrument region (used for move)
    /// </summary>
    /// <param name="rect"></param>
    /// <param name="color"></param>
    private void DrawMoveMarker(Rectangle rect, System.Drawing.Color color)
    {
        // Draws straight onto the panel's window instead of in a Paint handler, so a repaint wipes
        // the marker. Redrawing the same shape in the background color erases it. Example: rect
        // (10, 20, 100, 40) gives c1 (12, 18) and c2 (108, 18). Each end gets a 2-pixel stub and a
        // 3-pixel vertical tick, and a line joins (16, 18) to (104, 18).
        using (Graphics gdi = System.Drawing.Graphics.FromHwnd(flowLayoutPanel1.Handle))
        using (Pen pen1 = new Pen(color))
        {
        // The marker sits 2 pixels above the instrument's top edge and 2 pixels in from its left
        // edge.
        System.Drawing.Point c1 = new System.Drawing.Point(rect.Left + 2, rect.Top - 2);
        // The right end is 2 pixels in from the instrument's right edge, on the same row as the
        // left end.
        System.Drawing.Point c2 = new System.Drawing.Point(rect.Right - 2, rect.Top - 2);
       
        // Short horizontal stub pointing inward from the left end.
        gdi.DrawLine(pen1, c1.X, c1.Y, c1.X + 2, c1.Y);
        // With the next line, this forms a 3-pixel vertical tick at the left end.
        gdi.DrawLine(pen1, c1.X, c1.Y, c1.X, c1.Y - 1);
        gdi.DrawLine(pen1, c1.X, c1.Y, c1.X, c1.Y + 1);
            
        // Mirror of the left end: an inward stub and a vertical tick.
        gdi.DrawLine(pen1, c2.X, c2.Y, c2.X - 2, c2.Y);
        gdi.DrawLine(pen1, c2.X, c2.Y, c2.X, c2.Y - 1);
        gdi.DrawLine(pen1, c2.X, c2.Y, c2.X, c2.Y + 1);

        // The joining line is inset by 4 pixels from each end, which leaves small gaps after the
        // stubs.
        gdi.DrawLine(pen1, c1.X + 4  , c1.Y, c2.X - 4, c2.Y);
        }
    }


}
}
