/*
 * Shows one of several parameter-table entry masks for the newest parameter set of the linked
 * device, and keeps that choice in step with the device configuration. init finds the device and
 * takes its last parameter set. It sizes the three scroll bars from the child count of parameter
 * 272 and calls CheckASTPR. CheckASTPR reads CFCON and ASTPR, docks and shows the matching panel,
 * and stores the matching filler in SetTableValueProcess. The filler binds a left and a right
 * column of controls to the table entries at the scroll position and at the position plus one. A
 * timer reruns CheckASTPR once a second, and any scroll move reruns the stored filler.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Vendor.DriveServiceTool.Abstracts;

using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.Tools;

using Vendor.DriveServiceTool.Controls;

using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.ParaApplications;


namespace Vendor.DriveServiceTool.clineDevice
{
    /// <summary>
    /// Entry mask derived from SignedAppli. Only the group constructor, or the args constructor
    /// that resolves a group, runs init, so only those instances find a device, poll the
    /// configuration and fill tables.
    /// </summary>
    public class CDx_DrivingSetTable : SignedAppli
    {
        /// <summary>
        /// Container that InitializeComponent hands to the timer, so Dispose releases the timer
        /// through it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Polling timer whose Tick runs CheckASTPR. It is started and stopped through the
        /// ActivateAllowedTimer controller, not directly.
        /// </summary>
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Panel panel12;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox5;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Panel panel13;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox4;
        private System.Windows.Forms.Label label18;
        /// <summary>
        /// Scroll bar for the small table on panel2. Its Value is the left column's entry index,
        /// and Value plus one is the right column's.
        /// </summary>
        private System.Windows.Forms.HScrollBar hScrollBar3;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox1;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox8;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox7;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox6;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox5;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox4;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox3;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox2;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox9;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox1;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox10;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox11;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox12;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Panel panel7;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox2;
        private System.Windows.Forms.Label label30;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox13;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox14;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox15;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox16;
        /// <summary>
        /// Scroll bar for the big table on panel3, used the same way by SetBigTable.
        /// </summary>
        private System.Windows.Forms.HScrollBar hScrollBar1;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel9;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox11;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox12;
        private System.Windows.Forms.Panel panel8;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox9;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox8;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox7;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox6;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox3;
        private System.Windows.Forms.Panel panel10;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox10;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox13;
        private System.Windows.Forms.Panel panel14;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox2;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox14;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox15;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox16;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox1;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Panel panel16;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox20;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.Label label52;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox21;
        /// <summary>
        /// Scroll bar read by SetSpeedTable to pick the two parameter 269 entries it binds.
        /// </summary>
        private System.Windows.Forms.HScrollBar hScrollBar2;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label42;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox9;
        private System.Windows.Forms.Label label43;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox10;
        private System.Windows.Forms.Label label45;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox11;
        private System.Windows.Forms.Label label48;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox12;
        private System.Windows.Forms.Label label49;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox13;
        private System.Windows.Forms.Label label50;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox14;
        private System.Windows.Forms.Label label53;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox15;
        private System.Windows.Forms.Label label54;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox16;
        private System.Windows.Forms.Label label56;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox5;
        private System.Windows.Forms.Label label57;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox6;
        private System.Windows.Forms.Label label58;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox7;
        private System.Windows.Forms.Label label59;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox8;
        private System.Windows.Forms.Label label60;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox3;
        private System.Windows.Forms.Label label61;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox4;
        private System.Windows.Forms.Label label62;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox17;
        private System.Windows.Forms.Label label63;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox18;
        private System.Windows.Forms.Label label64;
        private ParaControlLibrary.SubParaValueLabel subParaValueLabel1;
        private ParaControlLibrary.SubParaValueLabel subParaValueLabel6;
        private ParaControlLibrary.SubParaValueLabel subParaValueLabel5;
        private ParaControlLibrary.SubParaValueLabel subParaValueLabel4;
        private ParaControlLibrary.SubParaValueLabel subParaValueLabel3;
        private ParaControlLibrary.SubParaValueLabel subParaValueLabel2;
        private ParaControlLibrary.SubParaValueLabel subParaValueLabel18;
        private ParaControlLibrary.SubParaValueLabel subParaValueLabel16;
        private ParaControlLibrary.SubParaValueLabel subParaValueLabel14;
        private ParaControlLibrary.SubParaValueLabel subParaValueLabel12;
        private ParaControlLibrary.SubParaValueLabel subParaValueLabel17;
        private ParaControlLibrary.SubParaValueLabel subParaValueLabel15;
        private ParaControlLibrary.SubParaValueLabel subParaValueLabel13;
        private ParaControlLibrary.SubParaValueLabel subParaValueLabel11;
        private ParaControlLibrary.SubParaValueLabel subParaValueLabel10;
        private ParaControlLibrary.SubParaValueLabel subParaValueLabel9;
        private ParaControlLibrary.SubParaValueLabel subParaValueLabel8;
        private ParaControlLibrary.SubParaValueLabel subParaValueLabel7;

        // parameterindex
        // CFCON ist Bitcodiert, je nach Konfiguration wird ein bestimmtes Tabellenformat gebraucht.
        public enum ParameterList:int{ASTPR = 151, ASTER= 152, CFCON = 300}; //CFCON: 300
        
        /// <summary>
        /// Decoded values of CFCON. The switch in CheckASTPR names VFCON, SCON, PCON and ICON, so
        /// TCON and any unlisted value take its default branch.
        /// </summary>
        public enum CFCON_Value:int {VFCON= 0, TCON= 1, SCON= 2, PCON=3, ICON =4};

        /// <summary>
        /// Signature shared by SetBigTable, SetSmallTable and SetSpeedTable, so one of them can be
        /// stored and called without knowing which panel is visible.
        /// </summary>
        private delegate void SetTableValue();

        /// <summary>
        /// Set by GetActualDevice and read by GetParaSet; it stays null for instances built with
        /// the parameterless constructor.
        /// </summary>
        private IParaDevice device = null;
        /// <summary>
        /// Parameter set that every table method reads from. It is assigned only during init, so a
        /// set added to the device later is not picked up by this instance.
        /// </summary>
        private IParaSet paraSet = null;
        /// <summary>
        /// Controller wrapping the timer. It becomes null after shutdown, and the tick handler
        /// checks for that before doing anything.
        /// </summary>
        private ITimerController ActivateAllowedTimer = null;

        /// <summary>
        /// Last ASTPR and CFCON values that CheckASTPR acted on. The layout is switched only when
        /// either fresh reading differs from these.
        /// </summary>
        private int oldAstprValue = 0;
        private int oldControlType=0;

        /// <summary>
        /// Filler for the panel now shown, chosen by CheckASTPR. It is null while the notice panel
        /// is shown, so every caller tests it before invoking.
        /// </summary>
        private SetTableValue SetTableValueProcess;

        /// <summary>
        /// Sets the descriptive properties and builds the controls, but does not call init, so no
        /// device, parameter set or timer is attached.
        /// </summary>
        public CDx_DrivingSetTable()
        {
            this.Guid        = new Guid("f54de1f8-2e8e-4fe9-a4ba-e40c21ff653b");
            this.Description = "Entry mask for driving set table";
            this.DesignedBy  = "Alex Muster";
            this.DesignedFor = "CDx";

            InitializeComponent();
        }

        /// <summary>
        /// Base(group) runs first, and init then searches backward from LinkObject, so the base
        /// must have set up the link by then.
        /// </summary>
        public CDx_DrivingSetTable(IDmObject group)
            : base(group)
        {
            init();
        }

        /// <summary>
        /// Looks up args[0] as a child of the current project and passes the result to the group
        /// constructor. An empty array throws before anything is built.
        /// </summary>
        public CDx_DrivingSetTable(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }


        /// <summary>
        /// Order matters: the device is found before the parameter set, and the parameter set
        /// before the scroll bar limits and the first CheckASTPR, because each step reads the
        /// previous step's result.
        /// </summary>
        private void init()
        {
            InitializeComponent();
            
            // Registers the view with the base class and points it back at this control, so its
            // shutdown event can stop the timer.
            this.ParaView             = paraView1;
            paraView1.ParentControl   = this;
            paraView1.AfterShutDown  += new IParaViewHandler(paraView1_AfterShutDown);

            GetActualDevice();

            // paraSet der aktuellen Drehzahlstellerinstanz raussuchen
            GetParaSet();

            // Änderungen der Konfiguration werden nicht direkt gemeldet,
            // deswegen wird ein periodischer Timer gestartet

            ActivateAllowedTimer = BService.Instance.GetTimerController(this.timer_ActivateAllowedChecker, this);
            // A WinForms timer raises Tick on the UI thread, so no tick can run before init
            // finishes even though the timer starts here.
            ActivateAllowedTimer.Start();

            // bei einer Tabellengöße ändert sich die Anzahl der Einträge. Die ist daher anzupassen
            InitTableLength();

            // Setting Control type to an unused value
            this.oldAstprValue = -1;
            // With both at -1, the first CheckASTPR sees a difference and lays out a panel unless
            // the device reports -1 for both values.
            this.oldControlType = -1;

            // CheckASTPR already runs the filler when it switches panels, so on a normal first
            // call the filler runs twice and the second run rebinds the same entries.
            CheckASTPR();
            if (SetTableValueProcess != null)
            {
                SetTableValueProcess();
            }
        }

        /// <summary>
        /// Stopping and then clearing the controller makes later ticks, and the finally block of
        /// the tick handler, skip their work, so the timer is not restarted after the view shuts
        /// down.
        /// </summary>
        private void paraView1_AfterShutDown(IParaView view)
        {
            if (ActivateAllowedTimer != null)
            {
                ActivateAllowedTimer.Stop();
                ActivateAllowedTimer = null;
            }
        }

        private void GetActualDevice()
        {
            // Walks backward from LinkObject looking for an IParaDevice. The as-cast leaves device
            // null when the result is not an IParaDevice.
            this.device = this.LinkObject.SearchBackward(typeof (IParaDevice)) as IParaDevice;
        }

        private void GetParaSet()
        {
            // hier wird das aktuellste ParaSet rausgesucht
            int maxIndex = this.device.ParaSets.Length;
            // The last array entry is taken as the newest set. For example, with three sets
            // maxIndex is 3 and index 2 is used; with no sets the index becomes -1 and the access
            // throws.
            this.paraSet = this.device.ParaSets[maxIndex - 1];
        }


        // setting the max length according to the actual length -1
        private void InitTableLength()
        {
            // The child count of parameter 272 is used as the table length for all three tables.
            // With 16 children, each Maximum becomes 15, the same as the designer default.
            int Length =  this.paraSet.Parameter(272U).ChildCount;

            // With LargeChange 2, a user can move a WinForms scroll bar only up to Maximum minus
            // LargeChange plus one. That is 14 here, so the right column's index, Value plus one,
            // reaches at most 15, the last entry.
            this.hScrollBar1.Maximum = Length - 1;
            this.hScrollBar2.Maximum = Length - 1;
            this.hScrollBar3.Maximum = Length - 1;
            
        }

        // gets actual settings for TablePosition and ControlType.
        // if one of these changes, a new table will be set.
        private void CheckASTPR()
        {
            // Only element 0 of each parameter is read. Convert.ToInt32 rounds the double to the
            // nearest integer and sends halves to the even neighbour.
            int actualAstprValue = Convert.ToInt32(this.paraSet.Parameter((uint)ParameterList.ASTPR)[0U].DirectAsDouble);
            int actualControlType = Convert.ToInt32(this.paraSet.Parameter((uint)ParameterList.CFCON)[0U].DirectAsDouble);
            
            // A change in either value reruns the whole layout choice. This includes an ASTPR
            // change under a non-PCON type, where ASTPR does not affect which panel is shown.
            if (actualAstprValue != this.oldAstprValue || actualControlType != this.oldControlType)
            {

            // Each branch docks exactly one of panel2, panel3, panel18 or panel19 with Fill and
            // hides the others. Panel4 is set to None and hidden in every branch.
            switch (actualControlType)
            {
                    // Speedtable wird gebraucht
                    case (int)CFCON_Value.VFCON:
                    // VFCON shows the speed list on panel19 and picks SetSpeedTable as the filler.
                    this.panel2.Dock = DockStyle.None;
                    this.panel3.Dock = DockStyle.None;
                    this.panel4.Dock = DockStyle.None;
                    this.panel18.Dock = DockStyle.None;
                    this.panel19.Dock = DockStyle.Fill;
                    this.panel19.Location = new Point(3,6);
                    
                    this.panel2.Visible = false;
                    this.panel3.Visible = false;
                    this.panel4.Visible = false;
                    this.panel18.Visible = false;
                    this.panel19.Visible = true;

                    // combobox anpassen
                    SetTableValueProcess = new SetTableValue(SetSpeedTable);
                    
                    break;

                    // SpeedTable wird gebraucht
                    case (int)CFCON_Value.SCON:
                    // SCON takes the same layout and filler as VFCON.
                    this.panel2.Dock = DockStyle.None;
                    this.panel3.Dock = DockStyle.None;
                    this.panel4.Dock = DockStyle.None;
                    this.panel18.Dock = DockStyle.None;
                    this.panel19.Dock = DockStyle.Fill;
                    this.panel19.Location = new Point(3,6);

                    this.panel2.Visible = false;
                    this.panel3.Visible = false;
                    this.panel4.Visible = false;
                    this.panel18.Visible = false;
                    this.panel19.Visible = true;

                    // combobox anpassen
                    SetTableValueProcess = new SetTableValue(SetSpeedTable);

                    break;

                    // kleine oder große Tabelle, je nach Tabellenformat
                    case (int)CFCON_Value.PCON:
                        // Under PCON, ASTPR chooses between the small table on panel2 and the big
                        // table on panel3. For example, ASTPR 14 gives the small table and 12 the
                        // big one.
                        switch(actualAstprValue)
                        {
                            // kleine Tabelle - 8-11 (CDA3.00), 14 (CDA5.xx), 18-20 (CDA6.00) benutzt
                            case 8: 
                            case 9: 
                            case 10: 
                            case 11:
                            case 14: 
                            case 18:
                            case 19:
                            case 20:
                                // Small table layout; SetSmallTable then binds five parameters per
                                // column.
                                this.panel2.Dock = DockStyle.Fill;
                                this.panel3.Dock = DockStyle.None;
                                this.panel4.Dock = DockStyle.None;
                                this.panel18.Dock = DockStyle.None;
                                this.panel19.Dock = DockStyle.None;
                                this.panel2.Location = new Point(3,6);

                                this.panel2.Visible = true;
                                this.panel3.Visible = false;
                                this.panel4.Visible = false;
                                this.panel18.Visible = false;
                                this.panel19.Visible = false;

                                SetTableValueProcess = new SetTableValue(SetSmallTable);
                          
                                break;

                            // alle anderen - große tabelle verwenden
                            default:
                                // Big table layout for every ASTPR value not listed above;
                                // SetBigTable binds twelve parameters per column.
                                this.panel2.Dock = DockStyle.None;
                                this.panel3.Dock = DockStyle.Fill;
                                this.panel4.Dock = DockStyle.None;
                                this.panel18.Dock = DockStyle.None;
                                this.panel19.Dock = DockStyle.None;
                                this.panel3.Location = new Point(3,6);

                                this.panel2.Visible = false;
                                this.panel3.Visible = true;
                                this.panel4.Visible = false;
                                this.panel18.Visible = false;
                                this.panel19.Visible = false;

                                SetTableValueProcess = new SetTableValue(SetBigTable);
                          
                                break;
                        }


                    break;

                    // ICON, TCON and every unlisted CFCON value land here. Notice panel18 is shown
                    // and no filler is kept, so scrolling then changes no bindings.
                    case (int)CFCON_Value.ICON:
                    default:
                    // Eingabemaske passt nicht
                    this.panel2.Dock = DockStyle.None;
                    this.panel3.Dock = DockStyle.None;
                    this.panel4.Dock = DockStyle.None;
                    this.panel19.Dock = DockStyle.None;
                    this.panel18.Dock = DockStyle.Fill;
                    this.panel18.Location = new Point(3,6);

                    this.panel2.Visible = false;
                    this.panel3.Visible = false;
                    this.panel4.Visible = false;
                    this.panel19.Visible = false;
                    this.panel18.Visible = true;
                    
                    // Method not used
                    SetTableValueProcess = null;
                    break;

                }

                // Saving Actual State
                this.oldAstprValue = actualAstprValue;
                // These are saved only after the layout switch, so an exception above leaves the
                // old values and the next tick tries again. An exception in the filler below does
                // not get a retry, because the values are already saved.
                this.oldControlType = actualControlType;

                // and update actual Dataset
                if (SetTableValueProcess != null)
                {
                    SetTableValueProcess();
                }
            }
        }


        #region Set Tables
        // --------------------------------
        // Set the BigTable
        // --------------------------------
        private void SetBigTable()
        {
            // The two header labels show the left and right entry indices. For example, Value 3
            // shows 3 and 4, binds entry 3 to the left controls and binds entry 4 to the right
            // ones.
            this.label30.Text = this.hScrollBar1.Value.ToString();
            this.label24.Text = (this.hScrollBar1.Value + 1).ToString();


            // CFB
            this.subParaTextBox13.FlushValue();
            // Slip
            this.subParaComboBox2.FlushValue();
            // NSUP
            this.subParaTextBox16.FlushValue();
            // MCUR
            this.subParaTextBox15.FlushValue();
            // FCUR
            this.subParaTextBox14.FlushValue();
            // NMOT
            this.subParaComboBox3.FlushValue();
            // ID2
            this.subParaComboBox7.FlushValue();
            // PSts
            this.subParaComboBox8.FlushValue();
            // IID_D
            this.subParaComboBox9.FlushValue();
            // PFC
            this.subParaFullTextBox1.FlushValue();

            // Nun noch 2 Tabellenwerte im anderen Panel
            this.subParaComboBox12.FlushValue();
            this.subParaComboBox11.FlushValue();

            // Every control in both columns is flushed while still bound to its old entry, and
            // rebinding starts only after all flushes. A new control needs to go into both the
            // flush list and the binding list.
            this.subParaTextBox12.FlushValue();
            this.subParaComboBox1.FlushValue();
            this.subParaTextBox11.FlushValue();
            this.subParaTextBox10.FlushValue();
            this.subParaTextBox9.FlushValue();
            this.subParaComboBox6.FlushValue();
            this.subParaComboBox16.FlushValue();
            this.subParaComboBox15.FlushValue();
            this.subParaComboBox14.FlushValue();
            this.subParaFullTextBox2.FlushValue();
            this.subParaComboBox13.FlushValue();
            this.subParaComboBox10.FlushValue();

            // set Parameter depending on Index - actual Tablevalues
            this.subParaTextBox13.SubPara    = this.paraSet.Parameter(272U)[(uint)this.hScrollBar1.Value];
            // Left column, in order: parameters 272, 274, 273, 276, 277, 762, 761, 764, 765, 763,
            // 771 and 772, each at entry Value.
            this.subParaComboBox2.SubPara    = this.paraSet.Parameter(274U)[(uint)this.hScrollBar1.Value];
            this.subParaTextBox16.SubPara    = this.paraSet.Parameter(273U)[(uint)this.hScrollBar1.Value];
            this.subParaTextBox15.SubPara    = this.paraSet.Parameter(276U)[(uint)this.hScrollBar1.Value];
            this.subParaTextBox14.SubPara    = this.paraSet.Parameter(277U)[(uint)this.hScrollBar1.Value];
            this.subParaComboBox3.SubPara    = this.paraSet.Parameter(762U)[(uint)this.hScrollBar1.Value];
            this.subParaComboBox7.SubPara    = this.paraSet.Parameter(761U)[(uint)this.hScrollBar1.Value];
            this.subParaComboBox8.SubPara    = this.paraSet.Parameter(764U)[(uint)this.hScrollBar1.Value];
            this.subParaComboBox9.SubPara    = this.paraSet.Parameter(765U)[(uint)this.hScrollBar1.Value];
            this.subParaFullTextBox1.SubPara = this.paraSet.Parameter(763U)[(uint)this.hScrollBar1.Value];

            this.subParaComboBox12.SubPara   = this.paraSet.Parameter(771U)[(uint)this.hScrollBar1.Value];
            this.subParaComboBox11.SubPara   = this.paraSet.Parameter(772U)[(uint)this.hScrollBar1.Value];

            // 1 Einheit höher für die nächsten Elemente in der Tabelle
            this.subParaTextBox12.SubPara    = this.paraSet.Parameter(272U)[(uint)this.hScrollBar1.Value + 1 ];
            // The right column repeats the same twelve parameters in the same order at entry Value
            // plus one, so the two lists must stay paired control for control.
            this.subParaComboBox1.SubPara    = this.paraSet.Parameter(274U)[(uint)this.hScrollBar1.Value + 1];
            this.subParaTextBox11.SubPara    = this.paraSet.Parameter(273U)[(uint)this.hScrollBar1.Value + 1];
            this.subParaTextBox10.SubPara    = this.paraSet.Parameter(276U)[(uint)this.hScrollBar1.Value + 1];
            this.subParaTextBox9.SubPara     = this.paraSet.Parameter(277U)[(uint)this.hScrollBar1.Value + 1];
            this.subParaComboBox6.SubPara    = this.paraSet.Parameter(762U)[(uint)this.hScrollBar1.Value + 1];
            this.subParaComboBox16.SubPara   = this.paraSet.Parameter(761U)[(uint)this.hScrollBar1.Value + 1];
            this.subParaComboBox15.SubPara   = this.paraSet.Parameter(764U)[(uint)this.hScrollBar1.Value + 1];
            this.subParaComboBox14.SubPara   = this.paraSet.Parameter(765U)[(uint)this.hScrollBar1.Value + 1];
            this.subParaFullTextBox2.SubPara = this.paraSet.Parameter(763U)[(uint)this.hScrollBar1.Value + 1];
            this.subParaComboBox13.SubPara   = this.paraSet.Parameter(771U)[(uint)this.hScrollBar1.Value + 1];
            this.subParaComboBox10.SubPara   = this.paraSet.Parameter(772U)[(uint)this.hScrollBar1.Value + 1];
        }

        // --------------------------------
        // Set the SmallTable
        // --------------------------------
        private void SetSmallTable()
        {
            // The small table uses parameters 272, 274, 273, 276 and 277 in each column, indexed
            // by hScrollBar3.
            this.label18.Text = this.hScrollBar3.Value.ToString();
            this.label17.Text = (this.hScrollBar3.Value + 1).ToString();


            this.subParaTextBox1.FlushValue();
            // slip
            this.subParaComboBox4.FlushValue();
            // NSup
            this.subParaTextBox2.FlushValue();
            // MCur
            this.subParaTextBox3.FlushValue();
            // FCur
            this.subParaTextBox4.FlushValue();
	
            // The right column's controls are flushed after the left ones, and before any
            // rebinding.
            this.subParaTextBox5.FlushValue();
            this.subParaComboBox5.FlushValue();
            this.subParaTextBox6.FlushValue();

            this.subParaTextBox7.FlushValue();
            this.subParaTextBox8.FlushValue();

            this.subParaTextBox1.SubPara      = this.paraSet.Parameter(272U)[(uint)this.hScrollBar3.Value];
            this.subParaComboBox4.SubPara     = this.paraSet.Parameter(274U)[(uint)this.hScrollBar3.Value];
            this.subParaTextBox2.SubPara      = this.paraSet.Parameter(273U)[(uint)this.hScrollBar3.Value];
            this.subParaTextBox3.SubPara      = this.paraSet.Parameter(276U)[(uint)this.hScrollBar3.Value];
            this.subParaTextBox4.SubPara      = this.paraSet.Parameter(277U)[(uint)this.hScrollBar3.Value];

            // 1 Einheit höher für die nächsten Elemente in der Tabelle
            this.subParaTextBox5.SubPara      = this.paraSet.Parameter(272U)[(uint)this.hScrollBar3.Value + 1 ];
            // The right column mirrors the left: textbox5 takes textbox1's parameter 272,
            // combobox5 takes combobox4's parameter 274, and so on.
            this.subParaComboBox5.SubPara     = this.paraSet.Parameter(274U)[(uint)this.hScrollBar3.Value + 1];
            this.subParaTextBox6.SubPara      = this.paraSet.Parameter(273U)[(uint)this.hScrollBar3.Value + 1];
            this.subParaTextBox7.SubPara      = this.paraSet.Parameter(276U)[(uint)this.hScrollBar3.Value + 1];
            this.subParaTextBox8.SubPara      = this.paraSet.Parameter(277U)[(uint)this.hScrollBar3.Value + 1];
        }

        // --------------------------------
        // Set Speedtable
        // --------------------------------
        private void SetSpeedTable()
        {
            // The speed table has the single parameter 269, bound at entry Value and at entry
            // Value plus one, both chosen by hScrollBar2.
            this.label52.Text = this.hScrollBar2.Value.ToString();
            this.label47.Text = (this.hScrollBar2.Value + 1).ToString();
            this.subParaTextBox21.FlushValue();
            this.subParaTextBox20.FlushValue();

            // set Parameter depending on Index - actual Tablevalues
            this.subParaTextBox21.SubPara     = this.paraSet.Parameter(269U)[(uint)this.hScrollBar2.Value];
            this.subParaTextBox20.SubPara     = this.paraSet.Parameter(269U)[(uint)this.hScrollBar2.Value+1];
        }

       
        #endregion


        #region Eventhandling

        /// <summary>
        /// InitializeComponent wires all three scroll bars to this handler. It runs whatever filler
        /// is stored, and that filler reads only its own panel's scroll bar, so moving another bar
        /// just rebinds the visible panel at its unchanged position.
        /// </summary>
        private void hScrollBar3_ValueChanged(object sender, EventArgs e)
        {
            if (SetTableValueProcess != null)
            {
                SetTableValueProcess();
            }
        }

        private void timer_ActivateAllowedChecker_Tick(object sender, System.EventArgs e)
        {
            // CheckASTPR runs only when the controller's Stop returns true. The timer is stopped
            // for the whole check, so a slow check cannot overlap the next tick.
            if ((this.ActivateAllowedTimer != null) && (this.ActivateAllowedTimer.Stop()))
            {
                try
                {
                    CheckASTPR();
                }
                catch (Exception exa)
                {
                    // Any exception from reading parameters or rebinding is shown to the user and
                    // then swallowed, so polling continues.
                    BService.Instance.ShowException(exa, this);
                }
                finally
                {
                    if (this.ActivateAllowedTimer != null)
                    {
                        // The timer restarts only if shutdown has not cleared the controller while
                        // the check ran.
                        this.ActivateAllowedTimer.Start();
                    }
                }
            }
        }

        #endregion


		#region Windows-Formular-Designer generierter Code

		/// <summary>
		/// Disposing the designer container also disposes the timer created in it. Base.Dispose
		/// runs whether or not disposing is true.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Builds five sibling panels inside panel1: the small table (panel2), big table (panel3),
		/// speed table (panel4), notice (panel18) and a fixed list (panel19). The panel19 list
		/// binds parameter 269 sub-indices 0 to 15 in the designer, not in code. The value labels
		/// for parameters 792, 793 and 796 are also bound here and are never rebound by the table
		/// fillers. The timer gets a 1000 ms interval.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CDx_DrivingSetTable));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel19 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.subParaFullTextBox9 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.subParaFullTextBox10 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.subParaFullTextBox11 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.subParaFullTextBox12 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.subParaFullTextBox13 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.subParaFullTextBox14 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label53 = new System.Windows.Forms.Label();
            this.subParaFullTextBox15 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.subParaFullTextBox16 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label56 = new System.Windows.Forms.Label();
            this.subParaFullTextBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label57 = new System.Windows.Forms.Label();
            this.subParaFullTextBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label58 = new System.Windows.Forms.Label();
            this.subParaFullTextBox7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label59 = new System.Windows.Forms.Label();
            this.subParaFullTextBox8 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label60 = new System.Windows.Forms.Label();
            this.subParaFullTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label61 = new System.Windows.Forms.Label();
            this.subParaFullTextBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label62 = new System.Windows.Forms.Label();
            this.subParaFullTextBox17 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label63 = new System.Windows.Forms.Label();
            this.subParaFullTextBox18 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label64 = new System.Windows.Forms.Label();
            this.panel18 = new System.Windows.Forms.Panel();
            this.label44 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel15 = new System.Windows.Forms.Panel();
            this.panel16 = new System.Windows.Forms.Panel();
            this.subParaValueLabel6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.subParaTextBox20 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.panel17 = new System.Windows.Forms.Panel();
            this.subParaValueLabel5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.label52 = new System.Windows.Forms.Label();
            this.subParaTextBox21 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.hScrollBar2 = new System.Windows.Forms.HScrollBar();
            this.label55 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label40 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.subParaComboBox10 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.subParaComboBox13 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.panel14 = new System.Windows.Forms.Panel();
            this.subParaFullTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaComboBox14 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.subParaComboBox15 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.subParaComboBox16 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.panel9 = new System.Windows.Forms.Panel();
            this.subParaComboBox11 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.subParaComboBox12 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.panel8 = new System.Windows.Forms.Panel();
            this.subParaFullTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaComboBox9 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.subParaComboBox8 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.subParaComboBox7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.subParaValueLabel18 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.subParaValueLabel16 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.subParaValueLabel14 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.subParaValueLabel12 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.subParaComboBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.subParaTextBox9 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.subParaComboBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.subParaTextBox10 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.subParaTextBox11 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.subParaTextBox12 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.subParaValueLabel17 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.subParaValueLabel15 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.subParaValueLabel13 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.subParaValueLabel11 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.subParaComboBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.subParaComboBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label30 = new System.Windows.Forms.Label();
            this.subParaTextBox13 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.subParaTextBox14 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.subParaTextBox15 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.subParaTextBox16 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.hScrollBar1 = new System.Windows.Forms.HScrollBar();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label26 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.subParaValueLabel10 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.subParaValueLabel9 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.subParaValueLabel8 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.subParaValueLabel7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.subParaTextBox8 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.subParaComboBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.subParaTextBox7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.subParaTextBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.subParaTextBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.panel13 = new System.Windows.Forms.Panel();
            this.subParaValueLabel4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.subParaValueLabel3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.subParaValueLabel2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.subParaValueLabel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.subParaComboBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.subParaTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.subParaTextBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.subParaTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.subParaTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.hScrollBar3 = new System.Windows.Forms.HScrollBar();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.panel19.SuspendLayout();
            this.panel18.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel15.SuspendLayout();
            this.panel16.SuspendLayout();
            this.panel17.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel13.SuspendLayout();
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
            this.panel1.Controls.Add(this.panel19);
            this.panel1.Controls.Add(this.panel18);
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Name = "panel1";
            // 
            // panel19
            // 
            this.panel19.Controls.Add(this.label3);
            this.panel19.Controls.Add(this.label41);
            this.panel19.Controls.Add(this.label42);
            this.panel19.Controls.Add(this.subParaFullTextBox9);
            this.panel19.Controls.Add(this.label43);
            this.panel19.Controls.Add(this.subParaFullTextBox10);
            this.panel19.Controls.Add(this.label45);
            this.panel19.Controls.Add(this.subParaFullTextBox11);
            this.panel19.Controls.Add(this.label48);
            this.panel19.Controls.Add(this.subParaFullTextBox12);
            this.panel19.Controls.Add(this.label49);
            this.panel19.Controls.Add(this.subParaFullTextBox13);
            this.panel19.Controls.Add(this.label50);
            this.panel19.Controls.Add(this.subParaFullTextBox14);
            this.panel19.Controls.Add(this.label53);
            this.panel19.Controls.Add(this.subParaFullTextBox15);
            this.panel19.Controls.Add(this.label54);
            this.panel19.Controls.Add(this.subParaFullTextBox16);
            this.panel19.Controls.Add(this.label56);
            this.panel19.Controls.Add(this.subParaFullTextBox5);
            this.panel19.Controls.Add(this.label57);
            this.panel19.Controls.Add(this.subParaFullTextBox6);
            this.panel19.Controls.Add(this.label58);
            this.panel19.Controls.Add(this.subParaFullTextBox7);
            this.panel19.Controls.Add(this.label59);
            this.panel19.Controls.Add(this.subParaFullTextBox8);
            this.panel19.Controls.Add(this.label60);
            this.panel19.Controls.Add(this.subParaFullTextBox3);
            this.panel19.Controls.Add(this.label61);
            this.panel19.Controls.Add(this.subParaFullTextBox4);
            this.panel19.Controls.Add(this.label62);
            this.panel19.Controls.Add(this.subParaFullTextBox17);
            this.panel19.Controls.Add(this.label63);
            this.panel19.Controls.Add(this.subParaFullTextBox18);
            this.panel19.Controls.Add(this.label64);
            resources.ApplyResources(this.panel19, "panel19");
            this.panel19.Name = "panel19";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label41
            // 
            resources.ApplyResources(this.label41, "label41");
            this.label41.Name = "label41";
            // 
            // label42
            // 
            resources.ApplyResources(this.label42, "label42");
            this.label42.Name = "label42";
            // 
            // subParaFullTextBox9
            // 
            this.subParaFullTextBox9.AutoArrange = false;
            this.subParaFullTextBox9.F1Enable = true;
            this.subParaFullTextBox9.IdPara = "269";
            this.subParaFullTextBox9.IdSubPara = "15";
            this.subParaFullTextBox9.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox9, "subParaFullTextBox9");
            this.subParaFullTextBox9.Name = "subParaFullTextBox9";
            this.subParaFullTextBox9.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox9.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox9.TextBox.Dock")));
            this.subParaFullTextBox9.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox9.TextBox.Location")));
            this.subParaFullTextBox9.TextBox.Name = "textBox1";
            this.subParaFullTextBox9.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox9.TextBox.Size")));
            this.subParaFullTextBox9.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox9.TextBox.TabIndex")));
            this.subParaFullTextBox9.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox9.TextBox.TextAlign")));
            this.subParaFullTextBox9.Timer_Enabled = false;
            this.subParaFullTextBox9.ToolTipEnable = true;
            // 
            // label43
            // 
            resources.ApplyResources(this.label43, "label43");
            this.label43.Name = "label43";
            // 
            // subParaFullTextBox10
            // 
            this.subParaFullTextBox10.AutoArrange = false;
            this.subParaFullTextBox10.F1Enable = true;
            this.subParaFullTextBox10.IdPara = "269";
            this.subParaFullTextBox10.IdSubPara = "14";
            this.subParaFullTextBox10.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox10, "subParaFullTextBox10");
            this.subParaFullTextBox10.Name = "subParaFullTextBox10";
            this.subParaFullTextBox10.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox10.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox10.TextBox.Dock")));
            this.subParaFullTextBox10.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox10.TextBox.Location")));
            this.subParaFullTextBox10.TextBox.Name = "textBox1";
            this.subParaFullTextBox10.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox10.TextBox.Size")));
            this.subParaFullTextBox10.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox10.TextBox.TabIndex")));
            this.subParaFullTextBox10.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox10.TextBox.TextAlign")));
            this.subParaFullTextBox10.Timer_Enabled = false;
            this.subParaFullTextBox10.ToolTipEnable = true;
            // 
            // label45
            // 
            resources.ApplyResources(this.label45, "label45");
            this.label45.Name = "label45";
            // 
            // subParaFullTextBox11
            // 
            this.subParaFullTextBox11.AutoArrange = false;
            this.subParaFullTextBox11.F1Enable = true;
            this.subParaFullTextBox11.IdPara = "269";
            this.subParaFullTextBox11.IdSubPara = "13";
            this.subParaFullTextBox11.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox11, "subParaFullTextBox11");
            this.subParaFullTextBox11.Name = "subParaFullTextBox11";
            this.subParaFullTextBox11.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox11.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox11.TextBox.Dock")));
            this.subParaFullTextBox11.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox11.TextBox.Location")));
            this.subParaFullTextBox11.TextBox.Name = "textBox1";
            this.subParaFullTextBox11.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox11.TextBox.Size")));
            this.subParaFullTextBox11.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox11.TextBox.TabIndex")));
            this.subParaFullTextBox11.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox11.TextBox.TextAlign")));
            this.subParaFullTextBox11.Timer_Enabled = false;
            this.subParaFullTextBox11.ToolTipEnable = true;
            // 
            // label48
            // 
            resources.ApplyResources(this.label48, "label48");
            this.label48.Name = "label48";
            // 
            // subParaFullTextBox12
            // 
            this.subParaFullTextBox12.AutoArrange = false;
            this.subParaFullTextBox12.F1Enable = true;
            this.subParaFullTextBox12.IdPara = "269";
            this.subParaFullTextBox12.IdSubPara = "12";
            this.subParaFullTextBox12.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox12, "subParaFullTextBox12");
            this.subParaFullTextBox12.Name = "subParaFullTextBox12";
            this.subParaFullTextBox12.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox12.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox12.TextBox.Dock")));
            this.subParaFullTextBox12.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox12.TextBox.Location")));
            this.subParaFullTextBox12.TextBox.Name = "textBox1";
            this.subParaFullTextBox12.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox12.TextBox.Size")));
            this.subParaFullTextBox12.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox12.TextBox.TabIndex")));
            this.subParaFullTextBox12.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox12.TextBox.TextAlign")));
            this.subParaFullTextBox12.Timer_Enabled = false;
            this.subParaFullTextBox12.ToolTipEnable = true;
            // 
            // label49
            // 
            resources.ApplyResources(this.label49, "label49");
            this.label49.Name = "label49";
            // 
            // subParaFullTextBox13
            // 
            this.subParaFullTextBox13.AutoArrange = false;
            this.subParaFullTextBox13.F1Enable = true;
            this.subParaFullTextBox13.IdPara = "269";
            this.subParaFullTextBox13.IdSubPara = "11";
            this.subParaFullTextBox13.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox13, "subParaFullTextBox13");
            this.subParaFullTextBox13.Name = "subParaFullTextBox13";
            this.subParaFullTextBox13.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox13.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox13.TextBox.Dock")));
            this.subParaFullTextBox13.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox13.TextBox.Location")));
            this.subParaFullTextBox13.TextBox.Name = "textBox1";
            this.subParaFullTextBox13.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox13.TextBox.Size")));
            this.subParaFullTextBox13.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox13.TextBox.TabIndex")));
            this.subParaFullTextBox13.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox13.TextBox.TextAlign")));
            this.subParaFullTextBox13.Timer_Enabled = false;
            this.subParaFullTextBox13.ToolTipEnable = true;
            // 
            // label50
            // 
            resources.ApplyResources(this.label50, "label50");
            this.label50.Name = "label50";
            // 
            // subParaFullTextBox14
            // 
            this.subParaFullTextBox14.AutoArrange = false;
            this.subParaFullTextBox14.F1Enable = true;
            this.subParaFullTextBox14.IdPara = "269";
            this.subParaFullTextBox14.IdSubPara = "10";
            this.subParaFullTextBox14.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox14, "subParaFullTextBox14");
            this.subParaFullTextBox14.Name = "subParaFullTextBox14";
            this.subParaFullTextBox14.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox14.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox14.TextBox.Dock")));
            this.subParaFullTextBox14.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox14.TextBox.Location")));
            this.subParaFullTextBox14.TextBox.Name = "textBox1";
            this.subParaFullTextBox14.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox14.TextBox.Size")));
            this.subParaFullTextBox14.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox14.TextBox.TabIndex")));
            this.subParaFullTextBox14.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox14.TextBox.TextAlign")));
            this.subParaFullTextBox14.Timer_Enabled = false;
            this.subParaFullTextBox14.ToolTipEnable = true;
            // 
            // label53
            // 
            resources.ApplyResources(this.label53, "label53");
            this.label53.Name = "label53";
            // 
            // subParaFullTextBox15
            // 
            this.subParaFullTextBox15.AutoArrange = false;
            this.subParaFullTextBox15.F1Enable = true;
            this.subParaFullTextBox15.IdPara = "269";
            this.subParaFullTextBox15.IdSubPara = "9";
            this.subParaFullTextBox15.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox15, "subParaFullTextBox15");
            this.subParaFullTextBox15.Name = "subParaFullTextBox15";
            this.subParaFullTextBox15.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox15.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox15.TextBox.Dock")));
            this.subParaFullTextBox15.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox15.TextBox.Location")));
            this.subParaFullTextBox15.TextBox.Name = "textBox1";
            this.subParaFullTextBox15.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox15.TextBox.Size")));
            this.subParaFullTextBox15.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox15.TextBox.TabIndex")));
            this.subParaFullTextBox15.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox15.TextBox.TextAlign")));
            this.subParaFullTextBox15.Timer_Enabled = false;
            this.subParaFullTextBox15.ToolTipEnable = true;
            // 
            // label54
            // 
            resources.ApplyResources(this.label54, "label54");
            this.label54.Name = "label54";
            // 
            // subParaFullTextBox16
            // 
            this.subParaFullTextBox16.AutoArrange = false;
            this.subParaFullTextBox16.F1Enable = true;
            this.subParaFullTextBox16.IdPara = "269";
            this.subParaFullTextBox16.IdSubPara = "8";
            this.subParaFullTextBox16.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox16, "subParaFullTextBox16");
            this.subParaFullTextBox16.Name = "subParaFullTextBox16";
            this.subParaFullTextBox16.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox16.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox16.TextBox.Dock")));
            this.subParaFullTextBox16.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox16.TextBox.Location")));
            this.subParaFullTextBox16.TextBox.Name = "textBox1";
            this.subParaFullTextBox16.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox16.TextBox.Size")));
            this.subParaFullTextBox16.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox16.TextBox.TabIndex")));
            this.subParaFullTextBox16.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox16.TextBox.TextAlign")));
            this.subParaFullTextBox16.Timer_Enabled = false;
            this.subParaFullTextBox16.ToolTipEnable = true;
            // 
            // label56
            // 
            resources.ApplyResources(this.label56, "label56");
            this.label56.Name = "label56";
            // 
            // subParaFullTextBox5
            // 
            this.subParaFullTextBox5.AutoArrange = false;
            this.subParaFullTextBox5.F1Enable = true;
            this.subParaFullTextBox5.IdPara = "269";
            this.subParaFullTextBox5.IdSubPara = "7";
            this.subParaFullTextBox5.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox5, "subParaFullTextBox5");
            this.subParaFullTextBox5.Name = "subParaFullTextBox5";
            this.subParaFullTextBox5.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox5.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox5.TextBox.Dock")));
            this.subParaFullTextBox5.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox5.TextBox.Location")));
            this.subParaFullTextBox5.TextBox.Name = "textBox1";
            this.subParaFullTextBox5.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox5.TextBox.Size")));
            this.subParaFullTextBox5.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox5.TextBox.TabIndex")));
            this.subParaFullTextBox5.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox5.TextBox.TextAlign")));
            this.subParaFullTextBox5.Timer_Enabled = false;
            this.subParaFullTextBox5.ToolTipEnable = true;
            // 
            // label57
            // 
            resources.ApplyResources(this.label57, "label57");
            this.label57.Name = "label57";
            // 
            // subParaFullTextBox6
            // 
            this.subParaFullTextBox6.AutoArrange = false;
            this.subParaFullTextBox6.F1Enable = true;
            this.subParaFullTextBox6.IdPara = "269";
            this.subParaFullTextBox6.IdSubPara = "6";
            this.subParaFullTextBox6.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox6, "subParaFullTextBox6");
            this.subParaFullTextBox6.Name = "subParaFullTextBox6";
            this.subParaFullTextBox6.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox6.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox6.TextBox.Dock")));
            this.subParaFullTextBox6.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox6.TextBox.Location")));
            this.subParaFullTextBox6.TextBox.Name = "textBox1";
            this.subParaFullTextBox6.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox6.TextBox.Size")));
            this.subParaFullTextBox6.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox6.TextBox.TabIndex")));
            this.subParaFullTextBox6.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox6.TextBox.TextAlign")));
            this.subParaFullTextBox6.Timer_Enabled = false;
            this.subParaFullTextBox6.ToolTipEnable = true;
            // 
            // label58
            // 
            resources.ApplyResources(this.label58, "label58");
            this.label58.Name = "label58";
            // 
            // subParaFullTextBox7
            // 
            this.subParaFullTextBox7.AutoArrange = false;
            this.subParaFullTextBox7.F1Enable = true;
            this.subParaFullTextBox7.IdPara = "269";
            this.subParaFullTextBox7.IdSubPara = "5";
            this.subParaFullTextBox7.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox7, "subParaFullTextBox7");
            this.subParaFullTextBox7.Name = "subParaFullTextBox7";
            this.subParaFullTextBox7.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox7.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox7.TextBox.Dock")));
            this.subParaFullTextBox7.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox7.TextBox.Location")));
            this.subParaFullTextBox7.TextBox.Name = "textBox1";
            this.subParaFullTextBox7.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox7.TextBox.Size")));
            this.subParaFullTextBox7.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox7.TextBox.TabIndex")));
            this.subParaFullTextBox7.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox7.TextBox.TextAlign")));
            this.subParaFullTextBox7.Timer_Enabled = false;
            this.subParaFullTextBox7.ToolTipEnable = true;
            // 
            // label59
            // 
            resources.ApplyResources(this.label59, "label59");
            this.label59.Name = "label59";
            // 
            // subParaFullTextBox8
            // 
            this.subParaFullTextBox8.AutoArrange = false;
            this.subParaFullTextBox8.F1Enable = true;
            this.subParaFullTextBox8.IdPara = "269";
            this.subParaFullTextBox8.IdSubPara = "4";
            this.subParaFullTextBox8.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox8, "subParaFullTextBox8");
            this.subParaFullTextBox8.Name = "subParaFullTextBox8";
            this.subParaFullTextBox8.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox8.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox8.TextBox.Dock")));
            this.subParaFullTextBox8.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox8.TextBox.Location")));
            this.subParaFullTextBox8.TextBox.Name = "textBox1";
            this.subParaFullTextBox8.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox8.TextBox.Size")));
            this.subParaFullTextBox8.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox8.TextBox.TabIndex")));
            this.subParaFullTextBox8.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox8.TextBox.TextAlign")));
            this.subParaFullTextBox8.Timer_Enabled = false;
            this.subParaFullTextBox8.ToolTipEnable = true;
            // 
            // label60
            // 
            resources.ApplyResources(this.label60, "label60");
            this.label60.Name = "label60";
            // 
            // subParaFullTextBox3
            // 
            this.subParaFullTextBox3.AutoArrange = false;
            this.subParaFullTextBox3.F1Enable = true;
            this.subParaFullTextBox3.IdPara = "269";
            this.subParaFullTextBox3.IdSubPara = "3";
            this.subParaFullTextBox3.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox3, "subParaFullTextBox3");
            this.subParaFullTextBox3.Name = "subParaFullTextBox3";
            this.subParaFullTextBox3.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox3.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox3.TextBox.Dock")));
            this.subParaFullTextBox3.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox3.TextBox.Location")));
            this.subParaFullTextBox3.TextBox.Name = "textBox1";
            this.subParaFullTextBox3.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox3.TextBox.Size")));
            this.subParaFullTextBox3.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox3.TextBox.TabIndex")));
            this.subParaFullTextBox3.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox3.TextBox.TextAlign")));
            this.subParaFullTextBox3.Timer_Enabled = false;
            this.subParaFullTextBox3.ToolTipEnable = true;
            // 
            // label61
            // 
            resources.ApplyResources(this.label61, "label61");
            this.label61.Name = "label61";
            // 
            // subParaFullTextBox4
            // 
            this.subParaFullTextBox4.AutoArrange = false;
            this.subParaFullTextBox4.F1Enable = true;
            this.subParaFullTextBox4.IdPara = "269";
            this.subParaFullTextBox4.IdSubPara = "2";
            this.subParaFullTextBox4.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox4, "subParaFullTextBox4");
            this.subParaFullTextBox4.Name = "subParaFullTextBox4";
            this.subParaFullTextBox4.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox4.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox4.TextBox.Dock")));
            this.subParaFullTextBox4.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox4.TextBox.Location")));
            this.subParaFullTextBox4.TextBox.Name = "textBox1";
            this.subParaFullTextBox4.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox4.TextBox.Size")));
            this.subParaFullTextBox4.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox4.TextBox.TabIndex")));
            this.subParaFullTextBox4.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox4.TextBox.TextAlign")));
            this.subParaFullTextBox4.Timer_Enabled = false;
            this.subParaFullTextBox4.ToolTipEnable = true;
            // 
            // label62
            // 
            resources.ApplyResources(this.label62, "label62");
            this.label62.Name = "label62";
            // 
            // subParaFullTextBox17
            // 
            this.subParaFullTextBox17.AutoArrange = false;
            this.subParaFullTextBox17.F1Enable = true;
            this.subParaFullTextBox17.IdPara = "269";
            this.subParaFullTextBox17.IdSubPara = "1";
            this.subParaFullTextBox17.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox17, "subParaFullTextBox17");
            this.subParaFullTextBox17.Name = "subParaFullTextBox17";
            this.subParaFullTextBox17.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox17.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox17.TextBox.Dock")));
            this.subParaFullTextBox17.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox17.TextBox.Location")));
            this.subParaFullTextBox17.TextBox.Name = "textBox1";
            this.subParaFullTextBox17.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox17.TextBox.Size")));
            this.subParaFullTextBox17.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox17.TextBox.TabIndex")));
            this.subParaFullTextBox17.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox17.TextBox.TextAlign")));
            this.subParaFullTextBox17.Timer_Enabled = false;
            this.subParaFullTextBox17.ToolTipEnable = true;
            // 
            // label63
            // 
            resources.ApplyResources(this.label63, "label63");
            this.label63.Name = "label63";
            // 
            // subParaFullTextBox18
            // 
            this.subParaFullTextBox18.AutoArrange = false;
            this.subParaFullTextBox18.F1Enable = true;
            this.subParaFullTextBox18.IdPara = "269";
            this.subParaFullTextBox18.IdSubPara = "0";
            this.subParaFullTextBox18.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox18, "subParaFullTextBox18");
            this.subParaFullTextBox18.Name = "subParaFullTextBox18";
            this.subParaFullTextBox18.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox18.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox18.TextBox.Dock")));
            this.subParaFullTextBox18.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox18.TextBox.Location")));
            this.subParaFullTextBox18.TextBox.Name = "textBox1";
            this.subParaFullTextBox18.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox18.TextBox.Size")));
            this.subParaFullTextBox18.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox18.TextBox.TabIndex")));
            this.subParaFullTextBox18.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox18.TextBox.TextAlign")));
            this.subParaFullTextBox18.Timer_Enabled = false;
            this.subParaFullTextBox18.ToolTipEnable = true;
            // 
            // label64
            // 
            resources.ApplyResources(this.label64, "label64");
            this.label64.Name = "label64";
            // 
            // panel18
            // 
            this.panel18.Controls.Add(this.label44);
            resources.ApplyResources(this.panel18, "panel18");
            this.panel18.Name = "panel18";
            // 
            // label44
            // 
            this.label44.AutoEllipsis = true;
            resources.ApplyResources(this.label44, "label44");
            this.label44.Name = "label44";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.panel15);
            this.panel4.Controls.Add(this.label55);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // panel15
            // 
            this.panel15.BackColor = System.Drawing.SystemColors.Control;
            this.panel15.Controls.Add(this.panel16);
            this.panel15.Controls.Add(this.panel17);
            this.panel15.Controls.Add(this.hScrollBar2);
            resources.ApplyResources(this.panel15, "panel15");
            this.panel15.Name = "panel15";
            // 
            // panel16
            // 
            this.panel16.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panel16.Controls.Add(this.subParaValueLabel6);
            this.panel16.Controls.Add(this.subParaTextBox20);
            this.panel16.Controls.Add(this.label47);
            resources.ApplyResources(this.panel16, "panel16");
            this.panel16.Name = "panel16";
            // 
            // subParaValueLabel6
            // 
            this.subParaValueLabel6.AutoEllipsis = true;
            this.subParaValueLabel6.F1Enable = true;
            this.subParaValueLabel6.IdPara = "793";
            this.subParaValueLabel6.IdSubPara = "0";
            this.subParaValueLabel6.Label.AutoEllipsis = true;
            this.subParaValueLabel6.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel6.Label.Dock")));
            this.subParaValueLabel6.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel6.Label.ImeMode")));
            this.subParaValueLabel6.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel6.Label.Location")));
            this.subParaValueLabel6.Label.Name = "label1";
            this.subParaValueLabel6.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel6.Label.Size")));
            this.subParaValueLabel6.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel6.Label.TabIndex")));
            this.subParaValueLabel6.Label.Text = resources.GetString("subParaValueLabel6.Label.Text");
            resources.ApplyResources(this.subParaValueLabel6, "subParaValueLabel6");
            this.subParaValueLabel6.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel6.Name = "subParaValueLabel6";
            this.subParaValueLabel6.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueLabel6.ToolTipEnable = true;
            // 
            // subParaTextBox20
            // 
            this.subParaTextBox20.F1Enable = true;
            this.subParaTextBox20.IdPara = "269";
            this.subParaTextBox20.IdSubPara = "0";
            this.subParaTextBox20.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaTextBox20, "subParaTextBox20");
            this.subParaTextBox20.Name = "subParaTextBox20";
            this.subParaTextBox20.ToolTipEnable = true;
            // 
            // label47
            // 
            this.label47.AutoEllipsis = true;
            this.label47.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            resources.ApplyResources(this.label47, "label47");
            this.label47.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.label47.Name = "label47";
            // 
            // panel17
            // 
            this.panel17.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panel17.Controls.Add(this.subParaValueLabel5);
            this.panel17.Controls.Add(this.label52);
            this.panel17.Controls.Add(this.subParaTextBox21);
            resources.ApplyResources(this.panel17, "panel17");
            this.panel17.Name = "panel17";
            // 
            // subParaValueLabel5
            // 
            this.subParaValueLabel5.AutoEllipsis = true;
            this.subParaValueLabel5.F1Enable = true;
            this.subParaValueLabel5.IdPara = "793";
            this.subParaValueLabel5.IdSubPara = "0";
            this.subParaValueLabel5.Label.AutoEllipsis = true;
            this.subParaValueLabel5.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel5.Label.Dock")));
            this.subParaValueLabel5.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel5.Label.ImeMode")));
            this.subParaValueLabel5.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel5.Label.Location")));
            this.subParaValueLabel5.Label.Name = "label1";
            this.subParaValueLabel5.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel5.Label.Size")));
            this.subParaValueLabel5.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel5.Label.TabIndex")));
            this.subParaValueLabel5.Label.Text = resources.GetString("subParaValueLabel5.Label.Text");
            resources.ApplyResources(this.subParaValueLabel5, "subParaValueLabel5");
            this.subParaValueLabel5.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel5.Name = "subParaValueLabel5";
            this.subParaValueLabel5.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueLabel5.ToolTipEnable = true;
            // 
            // label52
            // 
            this.label52.AutoEllipsis = true;
            this.label52.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            resources.ApplyResources(this.label52, "label52");
            this.label52.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.label52.Name = "label52";
            // 
            // subParaTextBox21
            // 
            this.subParaTextBox21.F1Enable = true;
            this.subParaTextBox21.IdPara = "269";
            this.subParaTextBox21.IdSubPara = "0";
            this.subParaTextBox21.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaTextBox21, "subParaTextBox21");
            this.subParaTextBox21.Name = "subParaTextBox21";
            this.subParaTextBox21.ToolTipEnable = true;
            // 
            // hScrollBar2
            // 
            resources.ApplyResources(this.hScrollBar2, "hScrollBar2");
            this.hScrollBar2.LargeChange = 2;
            this.hScrollBar2.Maximum = 15;
            this.hScrollBar2.Name = "hScrollBar2";
            this.hScrollBar2.TabStop = true;
            this.hScrollBar2.ValueChanged += new System.EventHandler(this.hScrollBar3_ValueChanged);
            // 
            // label55
            // 
            this.label55.AutoEllipsis = true;
            resources.ApplyResources(this.label55, "label55");
            this.label55.Name = "label55";
            // 
            // panel3
            // 
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Controls.Add(this.label40);
            this.panel3.Controls.Add(this.label39);
            this.panel3.Controls.Add(this.label38);
            this.panel3.Controls.Add(this.label37);
            this.panel3.Controls.Add(this.label36);
            this.panel3.Controls.Add(this.label35);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.label12);
            this.panel3.Controls.Add(this.label13);
            this.panel3.Controls.Add(this.panel5);
            this.panel3.Controls.Add(this.label31);
            this.panel3.Controls.Add(this.label32);
            this.panel3.Controls.Add(this.label33);
            this.panel3.Controls.Add(this.label34);
            this.panel3.Name = "panel3";
            // 
            // label40
            // 
            this.label40.AutoEllipsis = true;
            resources.ApplyResources(this.label40, "label40");
            this.label40.Name = "label40";
            // 
            // label39
            // 
            this.label39.AutoEllipsis = true;
            resources.ApplyResources(this.label39, "label39");
            this.label39.Name = "label39";
            // 
            // label38
            // 
            this.label38.AutoEllipsis = true;
            resources.ApplyResources(this.label38, "label38");
            this.label38.Name = "label38";
            // 
            // label37
            // 
            this.label37.AutoEllipsis = true;
            resources.ApplyResources(this.label37, "label37");
            this.label37.Name = "label37";
            // 
            // label36
            // 
            this.label36.AutoEllipsis = true;
            resources.ApplyResources(this.label36, "label36");
            this.label36.Name = "label36";
            // 
            // label35
            // 
            this.label35.AutoEllipsis = true;
            resources.ApplyResources(this.label35, "label35");
            this.label35.Name = "label35";
            // 
            // label2
            // 
            this.label2.AutoEllipsis = true;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label12
            // 
            this.label12.AutoEllipsis = true;
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label13
            // 
            this.label13.AutoEllipsis = true;
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.SystemColors.Control;
            this.panel5.Controls.Add(this.panel10);
            this.panel5.Controls.Add(this.panel14);
            this.panel5.Controls.Add(this.panel9);
            this.panel5.Controls.Add(this.panel8);
            this.panel5.Controls.Add(this.panel6);
            this.panel5.Controls.Add(this.panel7);
            this.panel5.Controls.Add(this.hScrollBar1);
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Name = "panel5";
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panel10.Controls.Add(this.subParaComboBox10);
            this.panel10.Controls.Add(this.subParaComboBox13);
            resources.ApplyResources(this.panel10, "panel10");
            this.panel10.Name = "panel10";
            // 
            // subParaComboBox10
            // 
            resources.ApplyResources(this.subParaComboBox10, "subParaComboBox10");
            this.subParaComboBox10.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox10.ComboBox.Dock")));
            this.subParaComboBox10.ComboBox.FormattingEnabled = true;
            this.subParaComboBox10.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox10.ComboBox.Location")));
            this.subParaComboBox10.ComboBox.Name = "comboBox1";
            this.subParaComboBox10.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox10.ComboBox.Size")));
            this.subParaComboBox10.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox10.ComboBox.TabIndex")));
            this.subParaComboBox10.F1Enable = true;
            this.subParaComboBox10.IdPara = "772";
            this.subParaComboBox10.IdSubPara = "0";
            this.subParaComboBox10.IsAutoTestModeActive = false;
            this.subParaComboBox10.Name = "subParaComboBox10";
            this.subParaComboBox10.ToolTipEnable = true;
            // 
            // subParaComboBox13
            // 
            resources.ApplyResources(this.subParaComboBox13, "subParaComboBox13");
            this.subParaComboBox13.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox13.ComboBox.Dock")));
            this.subParaComboBox13.ComboBox.FormattingEnabled = true;
            this.subParaComboBox13.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox13.ComboBox.Location")));
            this.subParaComboBox13.ComboBox.Name = "comboBox1";
            this.subParaComboBox13.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox13.ComboBox.Size")));
            this.subParaComboBox13.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox13.ComboBox.TabIndex")));
            this.subParaComboBox13.F1Enable = true;
            this.subParaComboBox13.IdPara = "771";
            this.subParaComboBox13.IdSubPara = "0";
            this.subParaComboBox13.IsAutoTestModeActive = false;
            this.subParaComboBox13.Name = "subParaComboBox13";
            this.subParaComboBox13.ToolTipEnable = true;
            // 
            // panel14
            // 
            this.panel14.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panel14.Controls.Add(this.subParaFullTextBox2);
            this.panel14.Controls.Add(this.subParaComboBox14);
            this.panel14.Controls.Add(this.subParaComboBox15);
            this.panel14.Controls.Add(this.subParaComboBox16);
            resources.ApplyResources(this.panel14, "panel14");
            this.panel14.Name = "panel14";
            // 
            // subParaFullTextBox2
            // 
            this.subParaFullTextBox2.F1Enable = true;
            this.subParaFullTextBox2.IdPara = "763";
            this.subParaFullTextBox2.IdSubPara = "0";
            this.subParaFullTextBox2.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox2, "subParaFullTextBox2");
            this.subParaFullTextBox2.Name = "subParaFullTextBox2";
            this.subParaFullTextBox2.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox2.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox2.TextBox.Dock")));
            this.subParaFullTextBox2.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox2.TextBox.Location")));
            this.subParaFullTextBox2.TextBox.Name = "textBox1";
            this.subParaFullTextBox2.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox2.TextBox.Size")));
            this.subParaFullTextBox2.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox2.TextBox.TabIndex")));
            this.subParaFullTextBox2.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox2.TextBox.TextAlign")));
            this.subParaFullTextBox2.Timer_Enabled = false;
            this.subParaFullTextBox2.ToolTipEnable = true;
            // 
            // subParaComboBox14
            // 
            resources.ApplyResources(this.subParaComboBox14, "subParaComboBox14");
            this.subParaComboBox14.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox14.ComboBox.Dock")));
            this.subParaComboBox14.ComboBox.FormattingEnabled = true;
            this.subParaComboBox14.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox14.ComboBox.Location")));
            this.subParaComboBox14.ComboBox.Name = "comboBox1";
            this.subParaComboBox14.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox14.ComboBox.Size")));
            this.subParaComboBox14.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox14.ComboBox.TabIndex")));
            this.subParaComboBox14.F1Enable = true;
            this.subParaComboBox14.IdPara = "765";
            this.subParaComboBox14.IdSubPara = "0";
            this.subParaComboBox14.IsAutoTestModeActive = false;
            this.subParaComboBox14.Name = "subParaComboBox14";
            this.subParaComboBox14.ToolTipEnable = true;
            // 
            // subParaComboBox15
            // 
            resources.ApplyResources(this.subParaComboBox15, "subParaComboBox15");
            this.subParaComboBox15.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox15.ComboBox.Dock")));
            this.subParaComboBox15.ComboBox.FormattingEnabled = true;
            this.subParaComboBox15.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox15.ComboBox.Location")));
            this.subParaComboBox15.ComboBox.Name = "comboBox1";
            this.subParaComboBox15.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox15.ComboBox.Size")));
            this.subParaComboBox15.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox15.ComboBox.TabIndex")));
            this.subParaComboBox15.F1Enable = true;
            this.subParaComboBox15.IdPara = "764";
            this.subParaComboBox15.IdSubPara = "0";
            this.subParaComboBox15.IsAutoTestModeActive = false;
            this.subParaComboBox15.Name = "subParaComboBox15";
            this.subParaComboBox15.ToolTipEnable = true;
            // 
            // subParaComboBox16
            // 
            resources.ApplyResources(this.subParaComboBox16, "subParaComboBox16");
            this.subParaComboBox16.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox16.ComboBox.Dock")));
            this.subParaComboBox16.ComboBox.FormattingEnabled = true;
            this.subParaComboBox16.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox16.ComboBox.Location")));
            this.subParaComboBox16.ComboBox.Name = "comboBox1";
            this.subParaComboBox16.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox16.ComboBox.Size")));
            this.subParaComboBox16.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox16.ComboBox.TabIndex")));
            this.subParaComboBox16.F1Enable = true;
            this.subParaComboBox16.IdPara = "761";
            this.subParaComboBox16.IdSubPara = "0";
            this.subParaComboBox16.IsAutoTestModeActive = false;
            this.subParaComboBox16.Name = "subParaComboBox16";
            this.subParaComboBox16.ToolTipEnable = true;
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panel9.Controls.Add(this.subParaComboBox11);
            this.panel9.Controls.Add(this.subParaComboBox12);
            resources.ApplyResources(this.panel9, "panel9");
            this.panel9.Name = "panel9";
            // 
            // subParaComboBox11
            // 
            resources.ApplyResources(this.subParaComboBox11, "subParaComboBox11");
            this.subParaComboBox11.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox11.ComboBox.Dock")));
            this.subParaComboBox11.ComboBox.FormattingEnabled = true;
            this.subParaComboBox11.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox11.ComboBox.Location")));
            this.subParaComboBox11.ComboBox.Name = "comboBox1";
            this.subParaComboBox11.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox11.ComboBox.Size")));
            this.subParaComboBox11.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox11.ComboBox.TabIndex")));
            this.subParaComboBox11.F1Enable = true;
            this.subParaComboBox11.IdPara = "772";
            this.subParaComboBox11.IdSubPara = "0";
            this.subParaComboBox11.IsAutoTestModeActive = false;
            this.subParaComboBox11.Name = "subParaComboBox11";
            this.subParaComboBox11.ToolTipEnable = true;
            // 
            // subParaComboBox12
            // 
            resources.ApplyResources(this.subParaComboBox12, "subParaComboBox12");
            this.subParaComboBox12.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox12.ComboBox.Dock")));
            this.subParaComboBox12.ComboBox.FormattingEnabled = true;
            this.subParaComboBox12.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox12.ComboBox.Location")));
            this.subParaComboBox12.ComboBox.Name = "comboBox1";
            this.subParaComboBox12.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox12.ComboBox.Size")));
            this.subParaComboBox12.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox12.ComboBox.TabIndex")));
            this.subParaComboBox12.F1Enable = true;
            this.subParaComboBox12.IdPara = "771";
            this.subParaComboBox12.IdSubPara = "0";
            this.subParaComboBox12.IsAutoTestModeActive = false;
            this.subParaComboBox12.Name = "subParaComboBox12";
            this.subParaComboBox12.ToolTipEnable = true;
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panel8.Controls.Add(this.subParaFullTextBox1);
            this.panel8.Controls.Add(this.subParaComboBox9);
            this.panel8.Controls.Add(this.subParaComboBox8);
            this.panel8.Controls.Add(this.subParaComboBox7);
            resources.ApplyResources(this.panel8, "panel8");
            this.panel8.Name = "panel8";
            // 
            // subParaFullTextBox1
            // 
            this.subParaFullTextBox1.F1Enable = true;
            this.subParaFullTextBox1.IdPara = "763";
            this.subParaFullTextBox1.IdSubPara = "0";
            this.subParaFullTextBox1.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox1, "subParaFullTextBox1");
            this.subParaFullTextBox1.Name = "subParaFullTextBox1";
            this.subParaFullTextBox1.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox1.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox1.TextBox.Dock")));
            this.subParaFullTextBox1.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox1.TextBox.Location")));
            this.subParaFullTextBox1.TextBox.Name = "textBox1";
            this.subParaFullTextBox1.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox1.TextBox.Size")));
            this.subParaFullTextBox1.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox1.TextBox.TabIndex")));
            this.subParaFullTextBox1.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox1.TextBox.TextAlign")));
            this.subParaFullTextBox1.Timer_Enabled = false;
            this.subParaFullTextBox1.ToolTipEnable = true;
            // 
            // subParaComboBox9
            // 
            resources.ApplyResources(this.subParaComboBox9, "subParaComboBox9");
            this.subParaComboBox9.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox9.ComboBox.Dock")));
            this.subParaComboBox9.ComboBox.FormattingEnabled = true;
            this.subParaComboBox9.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox9.ComboBox.Location")));
            this.subParaComboBox9.ComboBox.Name = "comboBox1";
            this.subParaComboBox9.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox9.ComboBox.Size")));
            this.subParaComboBox9.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox9.ComboBox.TabIndex")));
            this.subParaComboBox9.F1Enable = true;
            this.subParaComboBox9.IdPara = "765";
            this.subParaComboBox9.IdSubPara = "0";
            this.subParaComboBox9.IsAutoTestModeActive = false;
            this.subParaComboBox9.Name = "subParaComboBox9";
            this.subParaComboBox9.ToolTipEnable = true;
            // 
            // subParaComboBox8
            // 
            resources.ApplyResources(this.subParaComboBox8, "subParaComboBox8");
            this.subParaComboBox8.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox8.ComboBox.Dock")));
            this.subParaComboBox8.ComboBox.FormattingEnabled = true;
            this.subParaComboBox8.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox8.ComboBox.Location")));
            this.subParaComboBox8.ComboBox.Name = "comboBox1";
            this.subParaComboBox8.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox8.ComboBox.Size")));
            this.subParaComboBox8.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox8.ComboBox.TabIndex")));
            this.subParaComboBox8.F1Enable = true;
            this.subParaComboBox8.IdPara = "764";
            this.subParaComboBox8.IdSubPara = "0";
            this.subParaComboBox8.IsAutoTestModeActive = false;
            this.subParaComboBox8.Name = "subParaComboBox8";
            this.subParaComboBox8.ToolTipEnable = true;
            // 
            // subParaComboBox7
            // 
            resources.ApplyResources(this.subParaComboBox7, "subParaComboBox7");
            this.subParaComboBox7.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox7.ComboBox.Dock")));
            this.subParaComboBox7.ComboBox.FormattingEnabled = true;
            this.subParaComboBox7.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox7.ComboBox.Location")));
            this.subParaComboBox7.ComboBox.Name = "comboBox1";
            this.subParaComboBox7.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox7.ComboBox.Size")));
            this.subParaComboBox7.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox7.ComboBox.TabIndex")));
            this.subParaComboBox7.F1Enable = true;
            this.subParaComboBox7.IdPara = "761";
            this.subParaComboBox7.IdSubPara = "0";
            this.subParaComboBox7.IsAutoTestModeActive = false;
            this.subParaComboBox7.Name = "subParaComboBox7";
            this.subParaComboBox7.ToolTipEnable = true;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panel6.Controls.Add(this.subParaValueLabel18);
            this.panel6.Controls.Add(this.subParaValueLabel16);
            this.panel6.Controls.Add(this.subParaValueLabel14);
            this.panel6.Controls.Add(this.subParaValueLabel12);
            this.panel6.Controls.Add(this.subParaComboBox6);
            this.panel6.Controls.Add(this.subParaTextBox9);
            this.panel6.Controls.Add(this.subParaComboBox1);
            this.panel6.Controls.Add(this.subParaTextBox10);
            this.panel6.Controls.Add(this.subParaTextBox11);
            this.panel6.Controls.Add(this.subParaTextBox12);
            this.panel6.Controls.Add(this.label24);
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Name = "panel6";
            // 
            // subParaValueLabel18
            // 
            this.subParaValueLabel18.AutoEllipsis = true;
            this.subParaValueLabel18.F1Enable = true;
            this.subParaValueLabel18.IdPara = "796";
            this.subParaValueLabel18.IdSubPara = "0";
            this.subParaValueLabel18.Label.AutoEllipsis = true;
            this.subParaValueLabel18.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel18.Label.Dock")));
            this.subParaValueLabel18.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel18.Label.ImeMode")));
            this.subParaValueLabel18.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel18.Label.Location")));
            this.subParaValueLabel18.Label.Name = "label1";
            this.subParaValueLabel18.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel18.Label.Size")));
            this.subParaValueLabel18.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel18.Label.TabIndex")));
            this.subParaValueLabel18.Label.Text = resources.GetString("subParaValueLabel18.Label.Text");
            resources.ApplyResources(this.subParaValueLabel18, "subParaValueLabel18");
            this.subParaValueLabel18.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel18.Name = "subParaValueLabel18";
            this.subParaValueLabel18.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueLabel18.ToolTipEnable = true;
            // 
            // subParaValueLabel16
            // 
            this.subParaValueLabel16.AutoEllipsis = true;
            this.subParaValueLabel16.F1Enable = true;
            this.subParaValueLabel16.IdPara = "796";
            this.subParaValueLabel16.IdSubPara = "0";
            this.subParaValueLabel16.Label.AutoEllipsis = true;
            this.subParaValueLabel16.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel16.Label.Dock")));
            this.subParaValueLabel16.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel16.Label.ImeMode")));
            this.subParaValueLabel16.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel16.Label.Location")));
            this.subParaValueLabel16.Label.Name = "label1";
            this.subParaValueLabel16.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel16.Label.Size")));
            this.subParaValueLabel16.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel16.Label.TabIndex")));
            this.subParaValueLabel16.Label.Text = resources.GetString("subParaValueLabel16.Label.Text");
            resources.ApplyResources(this.subParaValueLabel16, "subParaValueLabel16");
            this.subParaValueLabel16.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel16.Name = "subParaValueLabel16";
            this.subParaValueLabel16.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueLabel16.ToolTipEnable = true;
            // 
            // subParaValueLabel14
            // 
            this.subParaValueLabel14.AutoEllipsis = true;
            this.subParaValueLabel14.F1Enable = true;
            this.subParaValueLabel14.IdPara = "793";
            this.subParaValueLabel14.IdSubPara = "0";
            this.subParaValueLabel14.Label.AutoEllipsis = true;
            this.subParaValueLabel14.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel14.Label.Dock")));
            this.subParaValueLabel14.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel14.Label.ImeMode")));
            this.subParaValueLabel14.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel14.Label.Location")));
            this.subParaValueLabel14.Label.Name = "label1";
            this.subParaValueLabel14.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel14.Label.Size")));
            this.subParaValueLabel14.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel14.Label.TabIndex")));
            this.subParaValueLabel14.Label.Text = resources.GetString("subParaValueLabel14.Label.Text");
            resources.ApplyResources(this.subParaValueLabel14, "subParaValueLabel14");
            this.subParaValueLabel14.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel14.Name = "subParaValueLabel14";
            this.subParaValueLabel14.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueLabel14.ToolTipEnable = true;
            // 
            // subParaValueLabel12
            // 
            this.subParaValueLabel12.AutoEllipsis = true;
            this.subParaValueLabel12.F1Enable = true;
            this.subParaValueLabel12.IdPara = "792";
            this.subParaValueLabel12.IdSubPara = "0";
            this.subParaValueLabel12.Label.AutoEllipsis = true;
            this.subParaValueLabel12.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel12.Label.Dock")));
            this.subParaValueLabel12.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel12.Label.ImeMode")));
            this.subParaValueLabel12.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel12.Label.Location")));
            this.subParaValueLabel12.Label.Name = "label1";
            this.subParaValueLabel12.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel12.Label.Size")));
            this.subParaValueLabel12.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel12.Label.TabIndex")));
            this.subParaValueLabel12.Label.Text = resources.GetString("subParaValueLabel12.Label.Text");
            resources.ApplyResources(this.subParaValueLabel12, "subParaValueLabel12");
            this.subParaValueLabel12.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel12.Name = "subParaValueLabel12";
            this.subParaValueLabel12.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueLabel12.ToolTipEnable = true;
            // 
            // subParaComboBox6
            // 
            resources.ApplyResources(this.subParaComboBox6, "subParaComboBox6");
            this.subParaComboBox6.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox6.ComboBox.Dock")));
            this.subParaComboBox6.ComboBox.FormattingEnabled = true;
            this.subParaComboBox6.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox6.ComboBox.Location")));
            this.subParaComboBox6.ComboBox.Name = "comboBox1";
            this.subParaComboBox6.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox6.ComboBox.Size")));
            this.subParaComboBox6.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox6.ComboBox.TabIndex")));
            this.subParaComboBox6.F1Enable = true;
            this.subParaComboBox6.IdPara = "762";
            this.subParaComboBox6.IdSubPara = "0";
            this.subParaComboBox6.IsAutoTestModeActive = false;
            this.subParaComboBox6.Name = "subParaComboBox6";
            this.subParaComboBox6.ToolTipEnable = true;
            // 
            // subParaTextBox9
            // 
            this.subParaTextBox9.F1Enable = true;
            this.subParaTextBox9.IdPara = "277";
            this.subParaTextBox9.IdSubPara = "0";
            this.subParaTextBox9.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaTextBox9, "subParaTextBox9");
            this.subParaTextBox9.Name = "subParaTextBox9";
            this.subParaTextBox9.ToolTipEnable = true;
            // 
            // subParaComboBox1
            // 
            resources.ApplyResources(this.subParaComboBox1, "subParaComboBox1");
            this.subParaComboBox1.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox1.ComboBox.Dock")));
            this.subParaComboBox1.ComboBox.FormattingEnabled = true;
            this.subParaComboBox1.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox1.ComboBox.Location")));
            this.subParaComboBox1.ComboBox.Name = "comboBox1";
            this.subParaComboBox1.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox1.ComboBox.Size")));
            this.subParaComboBox1.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox1.ComboBox.TabIndex")));
            this.subParaComboBox1.F1Enable = true;
            this.subParaComboBox1.IdPara = "274";
            this.subParaComboBox1.IdSubPara = "0";
            this.subParaComboBox1.IsAutoTestModeActive = false;
            this.subParaComboBox1.Name = "subParaComboBox1";
            this.subParaComboBox1.ToolTipEnable = true;
            // 
            // subParaTextBox10
            // 
            this.subParaTextBox10.F1Enable = true;
            this.subParaTextBox10.IdPara = "276";
            this.subParaTextBox10.IdSubPara = "0";
            this.subParaTextBox10.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaTextBox10, "subParaTextBox10");
            this.subParaTextBox10.Name = "subParaTextBox10";
            this.subParaTextBox10.ToolTipEnable = true;
            // 
            // subParaTextBox11
            // 
            this.subParaTextBox11.F1Enable = true;
            this.subParaTextBox11.IdPara = "273";
            this.subParaTextBox11.IdSubPara = "0";
            this.subParaTextBox11.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaTextBox11, "subParaTextBox11");
            this.subParaTextBox11.Name = "subParaTextBox11";
            this.subParaTextBox11.ToolTipEnable = true;
            // 
            // subParaTextBox12
            // 
            this.subParaTextBox12.F1Enable = true;
            this.subParaTextBox12.IdPara = "272";
            this.subParaTextBox12.IdSubPara = "0";
            this.subParaTextBox12.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaTextBox12, "subParaTextBox12");
            this.subParaTextBox12.Name = "subParaTextBox12";
            this.subParaTextBox12.ToolTipEnable = true;
            // 
            // label24
            // 
            this.label24.AutoEllipsis = true;
            this.label24.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            resources.ApplyResources(this.label24, "label24");
            this.label24.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.label24.Name = "label24";
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panel7.Controls.Add(this.subParaValueLabel17);
            this.panel7.Controls.Add(this.subParaValueLabel15);
            this.panel7.Controls.Add(this.subParaValueLabel13);
            this.panel7.Controls.Add(this.subParaValueLabel11);
            this.panel7.Controls.Add(this.subParaComboBox3);
            this.panel7.Controls.Add(this.subParaComboBox2);
            this.panel7.Controls.Add(this.label30);
            this.panel7.Controls.Add(this.subParaTextBox13);
            this.panel7.Controls.Add(this.subParaTextBox14);
            this.panel7.Controls.Add(this.subParaTextBox15);
            this.panel7.Controls.Add(this.subParaTextBox16);
            resources.ApplyResources(this.panel7, "panel7");
            this.panel7.Name = "panel7";
            // 
            // subParaValueLabel17
            // 
            this.subParaValueLabel17.AutoEllipsis = true;
            this.subParaValueLabel17.F1Enable = true;
            this.subParaValueLabel17.IdPara = "796";
            this.subParaValueLabel17.IdSubPara = "0";
            this.subParaValueLabel17.Label.AutoEllipsis = true;
            this.subParaValueLabel17.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel17.Label.Dock")));
            this.subParaValueLabel17.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel17.Label.ImeMode")));
            this.subParaValueLabel17.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel17.Label.Location")));
            this.subParaValueLabel17.Label.Name = "label1";
            this.subParaValueLabel17.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel17.Label.Size")));
            this.subParaValueLabel17.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel17.Label.TabIndex")));
            this.subParaValueLabel17.Label.Text = resources.GetString("subParaValueLabel17.Label.Text");
            resources.ApplyResources(this.subParaValueLabel17, "subParaValueLabel17");
            this.subParaValueLabel17.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel17.Name = "subParaValueLabel17";
            this.subParaValueLabel17.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueLabel17.ToolTipEnable = true;
            // 
            // subParaValueLabel15
            // 
            this.subParaValueLabel15.AutoEllipsis = true;
            this.subParaValueLabel15.F1Enable = true;
            this.subParaValueLabel15.IdPara = "796";
            this.subParaValueLabel15.IdSubPara = "0";
            this.subParaValueLabel15.Label.AutoEllipsis = true;
            this.subParaValueLabel15.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel15.Label.Dock")));
            this.subParaValueLabel15.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel15.Label.ImeMode")));
            this.subParaValueLabel15.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel15.Label.Location")));
            this.subParaValueLabel15.Label.Name = "label1";
            this.subParaValueLabel15.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel15.Label.Size")));
            this.subParaValueLabel15.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel15.Label.TabIndex")));
            this.subParaValueLabel15.Label.Text = resources.GetString("subParaValueLabel15.Label.Text");
            resources.ApplyResources(this.subParaValueLabel15, "subParaValueLabel15");
            this.subParaValueLabel15.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel15.Name = "subParaValueLabel15";
            this.subParaValueLabel15.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueLabel15.ToolTipEnable = true;
            // 
            // subParaValueLabel13
            // 
            this.subParaValueLabel13.AutoEllipsis = true;
            this.subParaValueLabel13.F1Enable = true;
            this.subParaValueLabel13.IdPara = "793";
            this.subParaValueLabel13.IdSubPara = "0";
            this.subParaValueLabel13.Label.AutoEllipsis = true;
            this.subParaValueLabel13.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel13.Label.Dock")));
            this.subParaValueLabel13.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel13.Label.ImeMode")));
            this.subParaValueLabel13.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel13.Label.Location")));
            this.subParaValueLabel13.Label.Name = "label1";
            this.subParaValueLabel13.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel13.Label.Size")));
            this.subParaValueLabel13.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel13.Label.TabIndex")));
            this.subParaValueLabel13.Label.Text = resources.GetString("subParaValueLabel13.Label.Text");
            resources.ApplyResources(this.subParaValueLabel13, "subParaValueLabel13");
            this.subParaValueLabel13.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel13.Name = "subParaValueLabel13";
            this.subParaValueLabel13.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueLabel13.ToolTipEnable = true;
            // 
            // subParaValueLabel11
            // 
            this.subParaValueLabel11.AutoEllipsis = true;
            this.subParaValueLabel11.F1Enable = true;
            this.subParaValueLabel11.IdPara = "792";
            this.subParaValueLabel11.IdSubPara = "0";
            this.subParaValueLabel11.Label.AutoEllipsis = true;
            this.subParaValueLabel11.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel11.Label.Dock")));
            this.subParaValueLabel11.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel11.Label.ImeMode")));
            this.subParaValueLabel11.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel11.Label.Location")));
            this.subParaValueLabel11.Label.Name = "label1";
            this.subParaValueLabel11.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel11.Label.Size")));
            this.subParaValueLabel11.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel11.Label.TabIndex")));
            this.subParaValueLabel11.Label.Text = resources.GetString("subParaValueLabel11.Label.Text");
            resources.ApplyResources(this.subParaValueLabel11, "subParaValueLabel11");
            this.subParaValueLabel11.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel11.Name = "subParaValueLabel11";
            this.subParaValueLabel11.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueLabel11.ToolTipEnable = true;
            // 
            // subParaComboBox3
            // 
            resources.ApplyResources(this.subParaComboBox3, "subParaComboBox3");
            this.subParaComboBox3.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox3.ComboBox.Dock")));
            this.subParaComboBox3.ComboBox.FormattingEnabled = true;
            this.subParaComboBox3.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox3.ComboBox.Location")));
            this.subParaComboBox3.ComboBox.Name = "comboBox1";
            this.subParaComboBox3.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox3.ComboBox.Size")));
            this.subParaComboBox3.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox3.ComboBox.TabIndex")));
            this.subParaComboBox3.F1Enable = true;
            this.subParaComboBox3.IdPara = "762";
            this.subParaComboBox3.IdSubPara = "0";
            this.subParaComboBox3.IsAutoTestModeActive = false;
            this.subParaComboBox3.Name = "subParaComboBox3";
            this.subParaComboBox3.ToolTipEnable = true;
            // 
            // subParaComboBox2
            // 
            resources.ApplyResources(this.subParaComboBox2, "subParaComboBox2");
            this.subParaComboBox2.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox2.ComboBox.Dock")));
            this.subParaComboBox2.ComboBox.FormattingEnabled = true;
            this.subParaComboBox2.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox2.ComboBox.Location")));
            this.subParaComboBox2.ComboBox.Name = "comboBox1";
            this.subParaComboBox2.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox2.ComboBox.Size")));
            this.subParaComboBox2.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox2.ComboBox.TabIndex")));
            this.subParaComboBox2.F1Enable = true;
            this.subParaComboBox2.IdPara = "274";
            this.subParaComboBox2.IdSubPara = "0";
            this.subParaComboBox2.IsAutoTestModeActive = false;
            this.subParaComboBox2.Name = "subParaComboBox2";
            this.subParaComboBox2.ToolTipEnable = true;
            // 
            // label30
            // 
            this.label30.AutoEllipsis = true;
            this.label30.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            resources.ApplyResources(this.label30, "label30");
            this.label30.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.label30.Name = "label30";
            // 
            // subParaTextBox13
            // 
            this.subParaTextBox13.F1Enable = true;
            this.subParaTextBox13.IdPara = "272";
            this.subParaTextBox13.IdSubPara = "0";
            this.subParaTextBox13.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaTextBox13, "subParaTextBox13");
            this.subParaTextBox13.Name = "subParaTextBox13";
            this.subParaTextBox13.ToolTipEnable = true;
            // 
            // subParaTextBox14
            // 
            this.subParaTextBox14.F1Enable = true;
            this.subParaTextBox14.IdPara = "277";
            this.subParaTextBox14.IdSubPara = "0";
            this.subParaTextBox14.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaTextBox14, "subParaTextBox14");
            this.subParaTextBox14.Name = "subParaTextBox14";
            this.subParaTextBox14.ToolTipEnable = true;
            // 
            // subParaTextBox15
            // 
            this.subParaTextBox15.F1Enable = true;
            this.subParaTextBox15.IdPara = "276";
            this.subParaTextBox15.IdSubPara = "0";
            this.subParaTextBox15.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaTextBox15, "subParaTextBox15");
            this.subParaTextBox15.Name = "subParaTextBox15";
            this.subParaTextBox15.ToolTipEnable = true;
            // 
            // subParaTextBox16
            // 
            this.subParaTextBox16.F1Enable = true;
            this.subParaTextBox16.IdPara = "273";
            this.subParaTextBox16.IdSubPara = "0";
            this.subParaTextBox16.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaTextBox16, "subParaTextBox16");
            this.subParaTextBox16.Name = "subParaTextBox16";
            this.subParaTextBox16.ToolTipEnable = true;
            // 
            // hScrollBar1
            // 
            resources.ApplyResources(this.hScrollBar1, "hScrollBar1");
            this.hScrollBar1.LargeChange = 2;
            this.hScrollBar1.Maximum = 15;
            this.hScrollBar1.Name = "hScrollBar1";
            this.hScrollBar1.TabStop = true;
            this.hScrollBar1.ValueChanged += new System.EventHandler(this.hScrollBar3_ValueChanged);
            // 
            // label31
            // 
            this.label31.AutoEllipsis = true;
            resources.ApplyResources(this.label31, "label31");
            this.label31.Name = "label31";
            // 
            // label32
            // 
            this.label32.AutoEllipsis = true;
            resources.ApplyResources(this.label32, "label32");
            this.label32.Name = "label32";
            // 
            // label33
            // 
            this.label33.AutoEllipsis = true;
            resources.ApplyResources(this.label33, "label33");
            this.label33.Name = "label33";
            // 
            // label34
            // 
            this.label34.AutoEllipsis = true;
            resources.ApplyResources(this.label34, "label34");
            this.label34.Name = "label34";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label26);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.panel11);
            this.panel2.Controls.Add(this.label20);
            this.panel2.Controls.Add(this.label21);
            this.panel2.Controls.Add(this.label22);
            this.panel2.Controls.Add(this.label23);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // label26
            // 
            this.label26.AutoEllipsis = true;
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            // 
            // label9
            // 
            this.label9.AutoEllipsis = true;
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.SystemColors.Control;
            this.panel11.Controls.Add(this.panel12);
            this.panel11.Controls.Add(this.panel13);
            this.panel11.Controls.Add(this.hScrollBar3);
            resources.ApplyResources(this.panel11, "panel11");
            this.panel11.Name = "panel11";
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panel12.Controls.Add(this.subParaValueLabel10);
            this.panel12.Controls.Add(this.subParaValueLabel9);
            this.panel12.Controls.Add(this.subParaValueLabel8);
            this.panel12.Controls.Add(this.subParaValueLabel7);
            this.panel12.Controls.Add(this.subParaTextBox8);
            this.panel12.Controls.Add(this.subParaComboBox5);
            this.panel12.Controls.Add(this.subParaTextBox7);
            this.panel12.Controls.Add(this.subParaTextBox6);
            this.panel12.Controls.Add(this.subParaTextBox5);
            this.panel12.Controls.Add(this.label17);
            resources.ApplyResources(this.panel12, "panel12");
            this.panel12.Name = "panel12";
            // 
            // subParaValueLabel10
            // 
            this.subParaValueLabel10.AutoEllipsis = true;
            this.subParaValueLabel10.F1Enable = true;
            this.subParaValueLabel10.IdPara = "796";
            this.subParaValueLabel10.IdSubPara = "0";
            this.subParaValueLabel10.Label.AutoEllipsis = true;
            this.subParaValueLabel10.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel10.Label.Dock")));
            this.subParaValueLabel10.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel10.Label.ImeMode")));
            this.subParaValueLabel10.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel10.Label.Location")));
            this.subParaValueLabel10.Label.Name = "label1";
            this.subParaValueLabel10.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel10.Label.Size")));
            this.subParaValueLabel10.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel10.Label.TabIndex")));
            this.subParaValueLabel10.Label.Text = resources.GetString("subParaValueLabel10.Label.Text");
            resources.ApplyResources(this.subParaValueLabel10, "subParaValueLabel10");
            this.subParaValueLabel10.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel10.Name = "subParaValueLabel10";
            this.subParaValueLabel10.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueLabel10.ToolTipEnable = true;
            // 
            // subParaValueLabel9
            // 
            this.subParaValueLabel9.AutoEllipsis = true;
            this.subParaValueLabel9.F1Enable = true;
            this.subParaValueLabel9.IdPara = "796";
            this.subParaValueLabel9.IdSubPara = "0";
            this.subParaValueLabel9.Label.AutoEllipsis = true;
            this.subParaValueLabel9.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel9.Label.Dock")));
            this.subParaValueLabel9.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel9.Label.ImeMode")));
            this.subParaValueLabel9.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel9.Label.Location")));
            this.subParaValueLabel9.Label.Name = "label1";
            this.subParaValueLabel9.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel9.Label.Size")));
            this.subParaValueLabel9.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel9.Label.TabIndex")));
            this.subParaValueLabel9.Label.Text = resources.GetString("subParaValueLabel9.Label.Text");
            resources.ApplyResources(this.subParaValueLabel9, "subParaValueLabel9");
            this.subParaValueLabel9.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel9.Name = "subParaValueLabel9";
            this.subParaValueLabel9.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueLabel9.ToolTipEnable = true;
            // 
            // subParaValueLabel8
            // 
            this.subParaValueLabel8.AutoEllipsis = true;
            this.subParaValueLabel8.F1Enable = true;
            this.subParaValueLabel8.IdPara = "793";
            this.subParaValueLabel8.IdSubPara = "0";
            this.subParaValueLabel8.Label.AutoEllipsis = true;
            this.subParaValueLabel8.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel8.Label.Dock")));
            this.subParaValueLabel8.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel8.Label.ImeMode")));
            this.subParaValueLabel8.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel8.Label.Location")));
            this.subParaValueLabel8.Label.Name = "label1";
            this.subParaValueLabel8.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel8.Label.Size")));
            this.subParaValueLabel8.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel8.Label.TabIndex")));
            this.subParaValueLabel8.Label.Text = resources.GetString("subParaValueLabel8.Label.Text");
            resources.ApplyResources(this.subParaValueLabel8, "subParaValueLabel8");
            this.subParaValueLabel8.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel8.Name = "subParaValueLabel8";
            this.subParaValueLabel8.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueLabel8.ToolTipEnable = true;
            // 
            // subParaValueLabel7
            // 
            this.subParaValueLabel7.AutoEllipsis = true;
            this.subParaValueLabel7.F1Enable = true;
            this.subParaValueLabel7.IdPara = "792";
            this.subParaValueLabel7.IdSubPara = "0";
            this.subParaValueLabel7.Label.AutoEllipsis = true;
            this.subParaValueLabel7.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel7.Label.Dock")));
            this.subParaValueLabel7.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel7.Label.ImeMode")));
            this.subParaValueLabel7.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel7.Label.Location")));
            this.subParaValueLabel7.Label.Name = "label1";
            this.subParaValueLabel7.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel7.Label.Size")));
            this.subParaValueLabel7.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel7.Label.TabIndex")));
            this.subParaValueLabel7.Label.Text = resources.GetString("subParaValueLabel7.Label.Text");
            resources.ApplyResources(this.subParaValueLabel7, "subParaValueLabel7");
            this.subParaValueLabel7.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel7.Name = "subParaValueLabel7";
            this.subParaValueLabel7.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueLabel7.ToolTipEnable = true;
            // 
            // subParaTextBox8
            // 
            this.subParaTextBox8.F1Enable = true;
            this.subParaTextBox8.IdPara = "277";
            this.subParaTextBox8.IdSubPara = "0";
            this.subParaTextBox8.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaTextBox8, "subParaTextBox8");
            this.subParaTextBox8.Name = "subParaTextBox8";
            this.subParaTextBox8.ToolTipEnable = true;
            // 
            // subParaComboBox5
            // 
            resources.ApplyResources(this.subParaComboBox5, "subParaComboBox5");
            this.subParaComboBox5.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox5.ComboBox.Dock")));
            this.subParaComboBox5.ComboBox.FormattingEnabled = true;
            this.subParaComboBox5.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox5.ComboBox.Location")));
            this.subParaComboBox5.ComboBox.Name = "comboBox1";
            this.subParaComboBox5.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox5.ComboBox.Size")));
            this.subParaComboBox5.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox5.ComboBox.TabIndex")));
            this.subParaComboBox5.F1Enable = true;
            this.subParaComboBox5.IdPara = "274";
            this.subParaComboBox5.IdSubPara = "0";
            this.subParaComboBox5.IsAutoTestModeActive = false;
            this.subParaComboBox5.Name = "subParaComboBox5";
            this.subParaComboBox5.ToolTipEnable = true;
            // 
            // subParaTextBox7
            // 
            this.subParaTextBox7.F1Enable = true;
            this.subParaTextBox7.IdPara = "276";
            this.subParaTextBox7.IdSubPara = "0";
            this.subParaTextBox7.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaTextBox7, "subParaTextBox7");
            this.subParaTextBox7.Name = "subParaTextBox7";
            this.subParaTextBox7.ToolTipEnable = true;
            // 
            // subParaTextBox6
            // 
            this.subParaTextBox6.F1Enable = true;
            this.subParaTextBox6.IdPara = "273";
            this.subParaTextBox6.IdSubPara = "0";
            this.subParaTextBox6.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaTextBox6, "subParaTextBox6");
            this.subParaTextBox6.Name = "subParaTextBox6";
            this.subParaTextBox6.ToolTipEnable = true;
            // 
            // subParaTextBox5
            // 
            this.subParaTextBox5.F1Enable = true;
            this.subParaTextBox5.IdPara = "272";
            this.subParaTextBox5.IdSubPara = "0";
            this.subParaTextBox5.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaTextBox5, "subParaTextBox5");
            this.subParaTextBox5.Name = "subParaTextBox5";
            this.subParaTextBox5.ToolTipEnable = true;
            // 
            // label17
            // 
            this.label17.AutoEllipsis = true;
            this.label17.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            resources.ApplyResources(this.label17, "label17");
            this.label17.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.label17.Name = "label17";
            // 
            // panel13
            // 
            this.panel13.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panel13.Controls.Add(this.subParaValueLabel4);
            this.panel13.Controls.Add(this.subParaValueLabel3);
            this.panel13.Controls.Add(this.subParaValueLabel2);
            this.panel13.Controls.Add(this.subParaValueLabel1);
            this.panel13.Controls.Add(this.subParaComboBox4);
            this.panel13.Controls.Add(this.label18);
            this.panel13.Controls.Add(this.subParaTextBox1);
            this.panel13.Controls.Add(this.subParaTextBox4);
            this.panel13.Controls.Add(this.subParaTextBox3);
            this.panel13.Controls.Add(this.subParaTextBox2);
            resources.ApplyResources(this.panel13, "panel13");
            this.panel13.Name = "panel13";
            // 
            // subParaValueLabel4
            // 
            this.subParaValueLabel4.AutoEllipsis = true;
            this.subParaValueLabel4.F1Enable = true;
            this.subParaValueLabel4.IdPara = "796";
            this.subParaValueLabel4.IdSubPara = "0";
            this.subParaValueLabel4.Label.AutoEllipsis = true;
            this.subParaValueLabel4.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel4.Label.Dock")));
            this.subParaValueLabel4.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel4.Label.ImeMode")));
            this.subParaValueLabel4.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel4.Label.Location")));
            this.subParaValueLabel4.Label.Name = "label1";
            this.subParaValueLabel4.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel4.Label.Size")));
            this.subParaValueLabel4.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel4.Label.TabIndex")));
            this.subParaValueLabel4.Label.Text = resources.GetString("subParaValueLabel4.Label.Text");
            resources.ApplyResources(this.subParaValueLabel4, "subParaValueLabel4");
            this.subParaValueLabel4.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel4.Name = "subParaValueLabel4";
            this.subParaValueLabel4.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueLabel4.ToolTipEnable = true;
            // 
            // subParaValueLabel3
            // 
            this.subParaValueLabel3.AutoEllipsis = true;
            this.subParaValueLabel3.F1Enable = true;
            this.subParaValueLabel3.IdPara = "796";
            this.subParaValueLabel3.IdSubPara = "0";
            this.subParaValueLabel3.Label.AutoEllipsis = true;
            this.subParaValueLabel3.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel3.Label.Dock")));
            this.subParaValueLabel3.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel3.Label.ImeMode")));
            this.subParaValueLabel3.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel3.Label.Location")));
            this.subParaValueLabel3.Label.Name = "label1";
            this.subParaValueLabel3.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel3.Label.Size")));
            this.subParaValueLabel3.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel3.Label.TabIndex")));
            this.subParaValueLabel3.Label.Text = resources.GetString("subParaValueLabel3.Label.Text");
            resources.ApplyResources(this.subParaValueLabel3, "subParaValueLabel3");
            this.subParaValueLabel3.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel3.Name = "subParaValueLabel3";
            this.subParaValueLabel3.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueLabel3.ToolTipEnable = true;
            // 
            // subParaValueLabel2
            // 
            this.subParaValueLabel2.AutoEllipsis = true;
            this.subParaValueLabel2.F1Enable = true;
            this.subParaValueLabel2.IdPara = "793";
            this.subParaValueLabel2.IdSubPara = "0";
            this.subParaValueLabel2.Label.AutoEllipsis = true;
            this.subParaValueLabel2.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel2.Label.Dock")));
            this.subParaValueLabel2.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel2.Label.ImeMode")));
            this.subParaValueLabel2.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel2.Label.Location")));
            this.subParaValueLabel2.Label.Name = "label1";
            this.subParaValueLabel2.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel2.Label.Size")));
            this.subParaValueLabel2.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel2.Label.TabIndex")));
            this.subParaValueLabel2.Label.Text = resources.GetString("subParaValueLabel2.Label.Text");
            resources.ApplyResources(this.subParaValueLabel2, "subParaValueLabel2");
            this.subParaValueLabel2.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel2.Name = "subParaValueLabel2";
            this.subParaValueLabel2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueLabel2.ToolTipEnable = true;
            // 
            // subParaValueLabel1
            // 
            this.subParaValueLabel1.AutoEllipsis = true;
            this.subParaValueLabel1.F1Enable = true;
            this.subParaValueLabel1.IdPara = "792";
            this.subParaValueLabel1.IdSubPara = "0";
            this.subParaValueLabel1.Label.AutoEllipsis = true;
            this.subParaValueLabel1.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel1.Label.Dock")));
            this.subParaValueLabel1.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel1.Label.Location")));
            this.subParaValueLabel1.Label.Name = "label1";
            this.subParaValueLabel1.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel1.Label.Size")));
            this.subParaValueLabel1.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel1.Label.TabIndex")));
            this.subParaValueLabel1.Label.Text = resources.GetString("subParaValueLabel1.Label.Text");
            resources.ApplyResources(this.subParaValueLabel1, "subParaValueLabel1");
            this.subParaValueLabel1.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel1.Name = "subParaValueLabel1";
            this.subParaValueLabel1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueLabel1.ToolTipEnable = true;
            // 
            // subParaComboBox4
            // 
            resources.ApplyResources(this.subParaComboBox4, "subParaComboBox4");
            this.subParaComboBox4.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox4.ComboBox.Dock")));
            this.subParaComboBox4.ComboBox.FormattingEnabled = true;
            this.subParaComboBox4.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox4.ComboBox.Location")));
            this.subParaComboBox4.ComboBox.Name = "comboBox1";
            this.subParaComboBox4.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox4.ComboBox.Size")));
            this.subParaComboBox4.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox4.ComboBox.TabIndex")));
            this.subParaComboBox4.F1Enable = true;
            this.subParaComboBox4.IdPara = "274";
            this.subParaComboBox4.IdSubPara = "0";
            this.subParaComboBox4.IsAutoTestModeActive = false;
            this.subParaComboBox4.Name = "subParaComboBox4";
            this.subParaComboBox4.ToolTipEnable = true;
            // 
            // label18
            // 
            this.label18.AutoEllipsis = true;
            this.label18.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            resources.ApplyResources(this.label18, "label18");
            this.label18.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.label18.Name = "label18";
            // 
            // subParaTextBox1
            // 
            this.subParaTextBox1.F1Enable = true;
            this.subParaTextBox1.IdPara = "272";
            this.subParaTextBox1.IdSubPara = "0";
            this.subParaTextBox1.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaTextBox1, "subParaTextBox1");
            this.subParaTextBox1.Name = "subParaTextBox1";
            this.subParaTextBox1.ToolTipEnable = true;
            // 
            // subParaTextBox4
            // 
            this.subParaTextBox4.F1Enable = true;
            this.subParaTextBox4.IdPara = "277";
            this.subParaTextBox4.IdSubPara = "0";
            this.subParaTextBox4.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaTextBox4, "subParaTextBox4");
            this.subParaTextBox4.Name = "subParaTextBox4";
            this.subParaTextBox4.ToolTipEnable = true;
            // 
            // subParaTextBox3
            // 
            this.subParaTextBox3.F1Enable = true;
            this.subParaTextBox3.IdPara = "276";
            this.subParaTextBox3.IdSubPara = "0";
            this.subParaTextBox3.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaTextBox3, "subParaTextBox3");
            this.subParaTextBox3.Name = "subParaTextBox3";
            this.subParaTextBox3.ToolTipEnable = true;
            // 
            // subParaTextBox2
            // 
            this.subParaTextBox2.F1Enable = true;
            this.subParaTextBox2.IdPara = "273";
            this.subParaTextBox2.IdSubPara = "0";
            this.subParaTextBox2.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaTextBox2, "subParaTextBox2");
            this.subParaTextBox2.Name = "subParaTextBox2";
            this.subParaTextBox2.ToolTipEnable = true;
            // 
            // hScrollBar3
            // 
            resources.ApplyResources(this.hScrollBar3, "hScrollBar3");
            this.hScrollBar3.LargeChange = 2;
            this.hScrollBar3.Maximum = 15;
            this.hScrollBar3.Name = "hScrollBar3";
            this.hScrollBar3.TabStop = true;
            this.hScrollBar3.ValueChanged += new System.EventHandler(this.hScrollBar3_ValueChanged);
            // 
            // label20
            // 
            this.label20.AutoEllipsis = true;
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // label21
            // 
            this.label21.AutoEllipsis = true;
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // label22
            // 
            this.label22.AutoEllipsis = true;
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // label23
            // 
            this.label23.AutoEllipsis = true;
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // CDx_DrivingSetTable
            // 
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Entry mask for driving set table";
            this.DesignedBy = "Alex Muster";
            this.DesignedFor = "CDx";
            this.Guid = new System.Guid("f54de1f8-2e8e-4fe9-a4ba-e40c21ff653b");
            this.Name = "CDx_DrivingSetTable";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.panel19.ResumeLayout(false);
            this.panel18.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            this.panel16.ResumeLayout(false);
            this.panel17.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion
	}
}
