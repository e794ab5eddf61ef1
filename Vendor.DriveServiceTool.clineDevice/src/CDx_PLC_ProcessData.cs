/*
 * Shows a drive parameter group's PLC process data in five editable grids and keeps them live
 * while the view is open. One constructor stores the group and runs init, which builds the
 * controls, finds the device and its last parameter set, starts a polling timer and fills the
 * grids. Add puts one row per sub-parameter into the grid chosen by the parameter id, and stores
 * the sub-parameter in the row's UserData so later code can reach it. Each timer tick refreshes
 * only the visible rows. AfterEdit parses the typed cell text, writes it to the sub-parameter and
 * reads the value back. Two static flags switch the integer and timer grids between decimal and
 * hex display.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;

namespace Vendor.DriveServiceTool.clineDevice
{
    using C1.Win.C1FlexGrid;

    public class CDx_PLC_ProcessData : SignedAppli
    {
        #region variables

        /// <summary>
        /// Parameter ids that Add matches against para.Id: 460 fills the integer grid, 461 flags,
        /// 462 timers, 463 counters and 465 the floating grid; other ids add no rows.
        /// </summary>
        public enum ParameterList
        {
            PLC_H = 460,
            PLC_M = 461,
            PLC_Z = 462,
            PLC_C = 463,
            PLC_F = 465,
        }

        // Hashtable für InfoParameter
        private Hashtable integerContent = new Hashtable();

        // Parameter Prozessdaten
        private IParaDevice device;

        // Momentan aktivierter Parameter-Satz
        private IParaSet paraSet;

        /// <summary>
        /// Wraps the designer timer through BService; the shutdown handler sets it to null, and the
        /// tick handler checks for null before it stops or restarts the timer.
        /// </summary>
        private ITimerController ActivateAllowedTimer;

        private IDmObject group;

        // flex grid
        private C1FlexGrid selectedFlexGrid = null;

        // oldParameterValue
        private string oldParameterValue = "";

        // anzeige von hex
        private static bool showIntHex = false;
        /// <summary>
        /// Both hex flags are static, so every open instance of this mask shares the same display
        /// mode.
        /// </summary>
        private static bool showTimerHex = false;


        public static readonly string ColName_IntegerVariable = "IntegerVariable";
        public static readonly string ColName_IntegerValue = "IntegerValue";

        #endregion
        #region properties
        public int IntegerSubParaCount
        {
            get { return integerContent.Count; }
        }

        public ISubPara[] IntegerSubParaList
        {
            get
            {
                // The keys come back in Hashtable order, which the code does not define, so the
                // array order cannot be relied on.
                ISubPara[] sublist = new ISubPara[IntegerSubParaCount];
                integerContent.Keys.CopyTo(sublist, 0);
                return sublist;
            }
        }

        public C1FlexGrid SelectedFlexGrid
        {
            get { return selectedFlexGrid; }
            set { selectedFlexGrid = value; }
        }

        [System.ComponentModel.Browsable(false)]
        public ISubPara FirstSelectedSubPara
        {
            get
            {
                // Any failure while reading the selected row, such as an out-of-range RowSel, is
                // swallowed and gives null.
                try
                {
                    if (SelectedFlexGrid != null)
                    {
                        // UserData is the sub-parameter Add attached to the row; rows without one
                        // give null through the as cast.
                        return (SelectedFlexGrid.Rows[SelectedFlexGrid.RowSel].UserData) as ISubPara;
                    }
                }
                catch
                {
                }
                return null;
            }
        }
        public string OldParameterValue
        {
            get { return oldParameterValue; }
            set { oldParameterValue = value; }
        }

        #endregion
        /// <summary>
        /// vis-editor constructor
        /// </summary>
        public CDx_PLC_ProcessData()
            : base()
        {
            // These values match those set again at the end of InitializeComponent.
            Guid = new System.Guid("cd274f47-4e1f-466f-9cea-1ab28bdc5c4a");
            Description = "Entry mask for PLC process data";

            DesignedBy = "Alex Example";
            DesignedFor = "CDx";
            InitializeComponent();

        }

        /// <summary>
        /// Main runtime constructor: it keeps the group for InitiateGridView and then runs init.
        /// </summary>
        public CDx_PLC_ProcessData(IDmObject group)
            : base(group)
        {
            this.group = group;


            init();
        }
        /// <summary>
        /// args[0] is resolved to a project child, which goes to the group constructor.
        /// </summary>
        public CDx_PLC_ProcessData(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }

        /// <summary>
        /// The order matters: controls must exist before paraView1 is used, the device must be
        /// found before its parameter sets are read, and the timer starts before the rows are
        /// added.
        /// </summary>
        private void init()
        {
            InitializeComponent();
            ParaView = paraView1;
            paraView1.ParentControl = this;

            // AfterShutDown event subscribing
            paraView1.AfterShutDown += paraView1_AfterShutDown;

            // get actual device
            GetActualDevice();

            // get paraSet of device
            GetParaSet();

            // create Timer
            ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();

            // grid View
            InitiateGridView();
        }

        /// <summary>
        /// Stopping and nulling the timer makes any later tick return at once; the null check makes
        /// a second shutdown harmless.
        /// </summary>
        void paraView1_AfterShutDown(IParaView view)
        {
            if (ActivateAllowedTimer != null)
            {
                ActivateAllowedTimer.Stop();
                ActivateAllowedTimer = null;
            }
        }

        private void GetActualDevice()
        {
            // Walks back from LinkObject to the nearest IParaDevice; if none is found, device is
            // null and GetParaSet throws on it.
            device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        private void GetParaSet()
        {
            int PsCount = device.ParaSets.Length;
            // Takes the last parameter set; with no sets the index is -1 and this throws, and init
            // does not catch it.
            paraSet = device.ParaSets[PsCount - 1];
        }
        private void InitiateGridView()
        {
            try
            {

                // Only a parameter group is expanded; any other linked object leaves all grids
                // with just their fixed row. Exceptions become warnings, so rows added before the
                // failure stay in place.
                if (group is IParaGroup)
                {
                    foreach (IDmObject item in group.Childs)
                    {
                        if (item is IPara)
                        {
                            Add(item as IPara);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }

        }

        /// <summary>
        /// iIndex counts the sub-parameters added for this one parameter, so each grid's labels
        /// start at 0. The switch runs for every child but para.Id does not change, so a parameter
        /// adds either all of its children or none.
        /// </summary>
        public void Add(IPara para)
        {
            int iIndex = 0;
            foreach (ISubPara subPara in para.Childs)
            {
                uint iParaNumber = para.Id;
                #region list
                switch (iParaNumber)
                {
                    #region PLC_H
                    case (uint)ParameterList.PLC_H:
                        {
                            var row = this.integerFlexGrid.Rows.Add();
                            row.AllowEditing = true;
                            row.UserData = subPara;

                            // The third integer sub-parameter gets the label "H002"; the value is
                            // shown as, for example, "0x000000FF" or "255" depending on the static
                            // hex flag.
                            row[0] = String.Format("H{0:D3}", iIndex);
                            // increment index
                            iIndex++;
                            if (showIntHex)
                                row[1] = String.Format("0x{0:X8}", subPara.AsInt);
                            else
                                row[1] = String.Format("{0:D}", subPara.AsInt);
                            #region description
                            /* Description Plc_H_Var
                             * this is a table of integer parameter */
                            #endregion
                        }
                        break;
                    #endregion
                    #region PLC_M
                    case (uint)ParameterList.PLC_M:
                        {
                            var row = this.flagsFlexGrid.Rows.Add();
                            row.AllowEditing = true;
                            row.UserData = subPara;

                            row[0] = String.Format("M{0:D3}", iIndex);
                            // increment index
                            iIndex++;
                            row[1] = subPara.AsString;

                            #region description
                            /* Description Plc_M_Var
                             * this is a table of flags */
                            #endregion
                        }
                        break;
                    #endregion
                    #region PLC_Z
                    case (uint)ParameterList.PLC_Z:
                        {
                            var row = this.timerFlexGrid.Rows.Add();
                            row.AllowEditing = true;
                            row.UserData = subPara;

                            // Timer and counter labels use two digits, for example "Z07", while
                            // the other grids use three.
                            row[0] = String.Format("Z{0:D2}", iIndex);
                            // increment index
                            iIndex++;

                            if (showTimerHex)
                                row[1] = String.Format("0x{0:X8}", subPara.AsInt);
                            else
                                row[1] = String.Format("{0:D}", subPara.AsInt);

                            #region description
                            /* Description Plc_Z_Var
                             * this is a table of timer */
                            #endregion
                        }
                        break;
                    #endregion

                    #region PLC_C
                    case (uint)ParameterList.PLC_C:
                        {
                            var row = this.counterFlexGrid.Rows.Add();
                            row.AllowEditing = true;
                            row.UserData = subPara;
                            row[0] = String.Format("C{0:D2}", iIndex);
                            // increment index
                            iIndex++;
                            row[1] = subPara.AsString;
                            #region description
                            /* Description Plc_C_Var
                             * this is a table of counter */

                            #endregion
                        }
                        break;
                    #endregion

                    #region PLC_F
                    case (uint)ParameterList.PLC_F:
                        {
                            var row = this.floatingFlexGrid.Rows.Add();
                            row.AllowEditing = true;
                            row.UserData = subPara;

                            row[0] = String.Format("F{0:D3}", iIndex);
                            // increment index
                            iIndex++;
                            row[1] = subPara.AsString;
                            #region description
                            /* Description Plc_F_Var
                             * this is a table of float parameter */
                            #endregion
                        }
                        break;
                    #endregion
                    default:
                        break;
                }
                #endregion
            }
        }

        public void Add(ISubPara subPara, bool IsNode)
        {
        }

        /// <summary>
        /// Only the integer and timer grids follow the hex flags, and only the floating grid reads
        /// doubles; flags and counters always show the integer value.
        /// </summary>
        public void UpdateAllGrids()
        {
            this.UpdateAllVisible(this.integerFlexGrid, showIntHex, false);
            this.UpdateAllVisible(this.floatingFlexGrid, false, true);
            this.UpdateAllVisible(this.flagsFlexGrid, false, false);
            this.UpdateAllVisible(this.timerFlexGrid, showTimerHex, false);
            this.UpdateAllVisible(this.counterFlexGrid, false, false);
        }


        public void UpdateAllVisible(C1FlexGrid grid, bool showHexadecimal, bool isFloat)
        {
            // The designer sets Rows.Count to 1, the fixed row, so a count of 1 or less means no
            // data rows.
            if (grid.Rows.Count <= 1) return;

            // alle viisible Einträge aktualisieren 
            for (int row = grid.TopRow; row <= grid.BottomRow; row++)
            {
                if (row >= grid.Rows.Count)
                    return;

                Row r = grid.Rows[row];
                if (r.Visible)
                    if (r.UserData != null && r.UserData is ISubPara)
                    {
                        try
                        {
                            ISubPara subPara = (ISubPara)r.UserData;
                            // Requests a fresh value at medium priority before the cell is
                            // reformatted; a failure on one row shows the error and the loop goes
                            // on to the next row.
                            subPara.UpdateAnyTime(Vendor.DriveServiceTool.Interfaces.OnlineAccessPriority.Medium);

                            // With hex on, -1 becomes "0xFFFFFFFF" because X8 prints the two's
                            // complement bits of the int.
                            if (showHexadecimal)
                                r[1] = String.Format("0x{0:X8}", Convert.ToInt32(subPara.AsInt));
                            else if (isFloat)
                                r[1] = String.Format("{0}", subPara.AsDouble);
                            else
                                r[1] = String.Format("{0:D}", subPara.AsInt);
                        }
                        catch (Exception ex)
                        {
                            BService.Instance.ShowException(ex, this);
                        }
                    }
            }
        }




        #region event handlers
        /// <summary>
        /// Records which grid was double-clicked so FirstSelectedSubPara reads from it.
        /// </summary>
        private void generalFlexGrid_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                SelectedFlexGrid = sender as C1FlexGrid;
                ISubPara subPara = FirstSelectedSubPara;
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }


        /// <summary>
        /// generalFlexGrid_BeforeEdit
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void generalFlexGrid_BeforeEdit(object sender, RowColEventArgs e)
        {
            try
            {
                SelectedFlexGrid = sender as C1FlexGrid;
                Row r = SelectedFlexGrid.Rows[e.Row];
                // Keeps the cell text from before the edit; the as cast gives null if the cell
                // does not hold a string.
                OldParameterValue = r[1] as string;
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }

        private void generalFlexGrid_AfterEdit(object sender, RowColEventArgs e)
        {
            SelectedFlexGrid = sender as C1FlexGrid;
            Row r = SelectedFlexGrid.Rows[e.Row];
            // The row's UserData must be an ISubPara; this cast runs outside the try, so a row
            // without one throws from the handler.
            ISubPara para = (ISubPara)r.UserData;
            string value2 = "0";

            try
            {

                value2 = para.AsString;
                if (para.IsNumerical)
                {
                    // For list values the text before the '=' and then before the last '(' is
                    // written back; for example "5(x)=y" becomes "5". Text without '=' makes
                    // Substring throw, and the catch shows that error.
                    if (para.IsList)
                    {
                        var tempNumeric = (string)r[1];
                        tempNumeric = tempNumeric.Substring(0, tempNumeric.IndexOf('='));
                        tempNumeric = tempNumeric.Substring(0, tempNumeric.LastIndexOf('('));
                        para.AsString = tempNumeric;
                    }
                    else
                    {
                        string temp = (string)r[1];

                        // remove "0x"
                        if (temp.ToLower(CultureInfo.InvariantCulture).Contains("x") && temp.Substring(1, 1).ToLower(CultureInfo.InvariantCulture).Equals("x"))
                            temp = Convert.ToInt32(temp, 16).ToString();
                        // remove "b" & "h"
                        if (temp[(temp.Length - 1)].ToString().ToLower(CultureInfo.InvariantCulture) == "b" ||
                            temp[(temp.Length - 1)].ToString().ToLower(CultureInfo.InvariantCulture) == "h")
                        {
                            temp = temp.Replace(" ", "");
                            temp = temp.Replace("\t", "");
                        }
                        // remove tabs and spaces
                        char[] whitespaces = new char[] { ' ', '\t', '\n' };
                        // Only the first whitespace-separated token is written, so "12 rpm"
                        // becomes "12".
                        string[] tempArray = temp.Split(whitespaces);
                        para.AsString = tempArray[0];
                    }
                }
                else
                {
                    string temp = (string)r[1];
                    temp = temp.Trim();
                    para.AsString = temp;
                }

                // Flush writes the new value, and the Update at highest priority reads it back, so
                // the cell shows what the device now holds and not the raw input.
                para.Flush();
                para.Update(Vendor.DriveServiceTool.Interfaces.OnlineAccessPriority.Highest);
                r[1] = para.AsString;
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        } // end private void generalFlexGrid_AfterEdit(object sender, RowColEventArgs e)

        /// <summary>
        /// int_contextMenuStrip_Opening
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void int_contextMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Sets the check mark from the shared static flag, since another instance may have
            // changed it.
            try
            {
                // anzeige von hex
                showHex_MenuItem1.Checked = showIntHex;
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }


        /// <summary>
        /// timer_contextMenuStrip_Opening_1
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer_contextMenuStrip_Opening_1(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                showHexadecimalToolStripMenuItem.Checked = showTimerHex;
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        /// <summary>
        /// showHex_MenuItem1_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void showHex_MenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                // The new mode shows in the grid at the next tick, when UpdateAllGrids reformats
                // the visible rows.
                showIntHex = !showIntHex;
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        /// <summary>
        /// showHexadecimalToolStripMenuItem_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void showHexadecimalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                showTimerHex = !showTimerHex;
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }
        /// <summary>
        /// timer_ActivateAllowedChecker_Tick
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            if (ActivateAllowedTimer == null) return;

            // The update runs only when Stop returns true; stopping first means a slow update
            // cannot start a second tick on top of itself.
            if (ActivateAllowedTimer.Stop())
                try
                {
                    UpdateAllGrids();
                }
                catch (Exception ex)
                {
                    BService.Instance.ShowException(ex, this);
                }
                finally
                {//während des timer-handlers soll der Timer nicht laufen
                    // Checked for null again because shutdown may have cleared the timer while the
                    // update ran.
                    if (ActivateAllowedTimer != null) ActivateAllowedTimer.Start();
                }
        }
        #endregion // event handlers


        #region component designer
        private System.ComponentModel.IContainer components;
        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private C1.Win.C1FlexGrid.C1FlexGrid flagsFlexGrid;
        private System.Windows.Forms.Label label3;
        private C1.Win.C1FlexGrid.C1FlexGrid floatingFlexGrid;
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        private System.Windows.Forms.Label label6;
        private C1.Win.C1FlexGrid.C1FlexGrid counterFlexGrid;
        private System.Windows.Forms.Label label5;
        private C1.Win.C1FlexGrid.C1FlexGrid timerFlexGrid;
        public C1.Win.C1FlexGrid.C1FlexGrid integerFlexGrid;
        private System.Windows.Forms.ContextMenuStrip int_contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem showHex_MenuItem1;
        private System.Windows.Forms.ContextMenuStrip timer_contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem showHexadecimalToolStripMenuItem;

        /// <summary>
        /// Disposes the designer container, which holds the context menus and the Windows Forms
        /// timer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates five grids, each with one fixed row, and wires AfterEdit and DoubleClick on all
        /// of them to the shared handlers. Only the integer and timer grids get a context menu for
        /// hex display. The timer ticks every 1000 ms, and layout and text come from the form's
        /// resources.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CDx_PLC_ProcessData));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.counterFlexGrid = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.label5 = new System.Windows.Forms.Label();
            this.timerFlexGrid = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.label4 = new System.Windows.Forms.Label();
            this.flagsFlexGrid = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.label3 = new System.Windows.Forms.Label();
            this.floatingFlexGrid = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.integerFlexGrid = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.int_contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.showHex_MenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.timer_contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.showHexadecimalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.counterFlexGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timerFlexGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.flagsFlexGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.floatingFlexGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerFlexGrid)).BeginInit();
            this.int_contextMenuStrip.SuspendLayout();
            this.timer_contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // paraView1
            // 
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.Name = "paraView1";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.counterFlexGrid);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.timerFlexGrid);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.flagsFlexGrid);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.floatingFlexGrid);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.integerFlexGrid);
            this.panel1.Name = "panel1";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // counterFlexGrid
            // 
            this.counterFlexGrid.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            resources.ApplyResources(this.counterFlexGrid, "counterFlexGrid");
            this.counterFlexGrid.Name = "counterFlexGrid";
            this.counterFlexGrid.Rows.Count = 1;
            this.counterFlexGrid.Rows.DefaultSize = 17;
            this.counterFlexGrid.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.generalFlexGrid_AfterEdit);
            this.counterFlexGrid.DoubleClick += new System.EventHandler(this.generalFlexGrid_DoubleClick);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // timerFlexGrid
            // 
            this.timerFlexGrid.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            resources.ApplyResources(this.timerFlexGrid, "timerFlexGrid");
            this.timerFlexGrid.ContextMenuStrip = this.timer_contextMenuStrip;
            this.timerFlexGrid.Name = "timerFlexGrid";
            this.timerFlexGrid.Rows.Count = 1;
            this.timerFlexGrid.Rows.DefaultSize = 17;
            this.timerFlexGrid.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.generalFlexGrid_AfterEdit);
            this.timerFlexGrid.DoubleClick += new System.EventHandler(this.generalFlexGrid_DoubleClick);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // flagsFlexGrid
            // 
            this.flagsFlexGrid.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            resources.ApplyResources(this.flagsFlexGrid, "flagsFlexGrid");
            this.flagsFlexGrid.Name = "flagsFlexGrid";
            this.flagsFlexGrid.Rows.Count = 1;
            this.flagsFlexGrid.Rows.DefaultSize = 17;
            this.flagsFlexGrid.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.generalFlexGrid_AfterEdit);
            this.flagsFlexGrid.DoubleClick += new System.EventHandler(this.generalFlexGrid_DoubleClick);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // floatingFlexGrid
            // 
            this.floatingFlexGrid.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            resources.ApplyResources(this.floatingFlexGrid, "floatingFlexGrid");
            this.floatingFlexGrid.Name = "floatingFlexGrid";
            this.floatingFlexGrid.Rows.Count = 1;
            this.floatingFlexGrid.Rows.DefaultSize = 17;
            this.floatingFlexGrid.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.generalFlexGrid_AfterEdit);
            this.floatingFlexGrid.DoubleClick += new System.EventHandler(this.generalFlexGrid_DoubleClick);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // integerFlexGrid
            // 
            this.integerFlexGrid.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.integerFlexGrid.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.integerFlexGrid.AutoClipboard = true;
            this.integerFlexGrid.AutoGenerateColumns = false;
            this.integerFlexGrid.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            resources.ApplyResources(this.integerFlexGrid, "integerFlexGrid");
            this.integerFlexGrid.ContextMenuStrip = this.int_contextMenuStrip;
            this.integerFlexGrid.DragMode = C1.Win.C1FlexGrid.DragModeEnum.Auto;
            this.integerFlexGrid.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Always;
            this.integerFlexGrid.Name = "integerFlexGrid";
            this.integerFlexGrid.Rows.Count = 1;
            this.integerFlexGrid.Rows.DefaultSize = 17;
            this.integerFlexGrid.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.ListBox;
            this.integerFlexGrid.ShowErrors = true;
            this.integerFlexGrid.ShowSort = false;
            this.integerFlexGrid.StyleInfo = resources.GetString("integerFlexGrid.StyleInfo");
            this.integerFlexGrid.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.generalFlexGrid_AfterEdit);
            this.integerFlexGrid.DoubleClick += new System.EventHandler(this.generalFlexGrid_DoubleClick);
            // 
            // int_contextMenuStrip
            // 
            this.int_contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showHex_MenuItem1});
            this.int_contextMenuStrip.Name = "contextMenuStrip1";
            resources.ApplyResources(this.int_contextMenuStrip, "int_contextMenuStrip");
            this.int_contextMenuStrip.Tag = "";
            this.int_contextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.int_contextMenuStrip_Opening);
            // 
            // showHex_MenuItem1
            // 
            this.showHex_MenuItem1.CheckOnClick = true;
            this.showHex_MenuItem1.Name = "showHex_MenuItem1";
            resources.ApplyResources(this.showHex_MenuItem1, "showHex_MenuItem1");
            this.showHex_MenuItem1.Click += new System.EventHandler(this.showHex_MenuItem1_Click);
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // timer_contextMenuStrip
            // 
            this.timer_contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showHexadecimalToolStripMenuItem});
            this.timer_contextMenuStrip.Name = "timer_contextMenuStrip";
            resources.ApplyResources(this.timer_contextMenuStrip, "timer_contextMenuStrip");
            this.timer_contextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.timer_contextMenuStrip_Opening_1);
            // 
            // showHexadecimalToolStripMenuItem
            // 
            this.showHexadecimalToolStripMenuItem.CheckOnClick = true;
            this.showHexadecimalToolStripMenuItem.Name = "showHexadecimalToolStripMenuItem";
            resources.ApplyResources(this.showHexadecimalToolStripMenuItem, "showHexadecimalToolStripMenuItem");
            this.showHexadecimalToolStripMenuItem.Click += new System.EventHandler(this.showHexadecimalToolStripMenuItem_Click);
            // 
            // CDx_PLC_ProcessData
            // 
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Entry mask for PLC process data";
            this.DesignedBy = "Alex Example";
            this.DesignedFor = "CDx";
            this.Guid = new System.Guid("cd274f47-4e1f-466f-9cea-1ab28bdc5c4a");
            this.Name = "CDx_PLC_ProcessData";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.counterFlexGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timerFlexGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.flagsFlexGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.floatingFlexGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerFlexGrid)).EndInit();
            this.int_contextMenuStrip.ResumeLayout(false);
            this.timer_contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion component designer
    }
}
