/*
 * Edits a drive's driving set tables. init finds the linked device, takes its last ParaSet and
 * starts a polling timer. On each tick, CheckASTPR reads the CFCON and ASTPR parameters, shows one
 * of five panels and points SetTableValueProcess at the matching fill routine. That routine binds
 * the visible controls to two adjacent table rows, chosen by the panel's scroll bar. Shared state:
 * device and paraSet are set once in init; the old* fields and SetTableValueProcess change only
 * when the readings change. init must call GetActualDevice before GetParaSet, and both before
 * CheckASTPR.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;

namespace Vendor.DriveServiceTool.clineDevice
{
    public partial class MELVAVIO_DrivingSetTable : SignedAppli
    {
        /// <summary>
        /// Set by GetActualDevice through an "as" cast, so it is null if no IParaDevice is found
        /// backward from LinkObject. GetParaSet dereferences it without a check.
        /// </summary>
        private IParaDevice device;
        /// <summary>
        /// Every table binding and the CFCON/ASTPR reads in CheckASTPR go through this one set,
        /// fixed at init.
        /// </summary>
        private IParaSet paraSet;
        private delegate void SetTableValue();
        /// <summary>
        /// Identifiers cast to uint and passed to paraSet.Parameter; CheckASTPR reads subparameter
        /// 0 of ASTPR and CFCON.
        /// </summary>
        public enum ParameterList
        {
            ASTPR = 151,
            ASTER = 152,
            CFCON = 300
        }

        /// <summary>
        /// The CheckASTPR switch uses raw integers, so its cases 0, 2 and 3 correspond by value to
        /// VFCON, SCON and PCON.
        /// </summary>
        public enum CFCON_Value
        {
            VFCON = 0,
            TCON = 1,
            SCON = 2,
            PCON = 3,
            ICON = 4
        }

        /// <summary>
        /// Wraps timer_ActivateAllowedChecker. paraView1_AfterShutDown sets it back to null, which
        /// both the tick handler and its finally block check.
        /// </summary>
        private ITimerController ActivateAllowedTimer = null;
        /// <summary>
        /// Starts at -1 in init, so the first CheckASTPR call counts as a change unless a reading
        /// also rounds to -1.
        /// </summary>
        private int oldAstprValue;
        private int oldControlType;
        
        /// <summary>
        /// Null in CheckASTPR's default (stop) case, so scrolling then updates nothing.
        /// </summary>
        private SetTableValue SetTableValueProcess;

        /// <summary>
        /// Only builds the designer controls. It skips init, so no device, ParaSet or timer is
        /// attached.
        /// </summary>
        public MELVAVIO_DrivingSetTable()
        {
            // Set GUID and descriptions
            Guid = new Guid("5514d112-a319-4da4-a917-f4164de8d3f2");
            Description = "Mask for driving set tables for MELVAVIO.";
            DesignedBy = "Jane Roe";
            DesignedFor = "MELVAVIO";

            // Call designer initialization
            InitializeComponent();
        }

        public MELVAVIO_DrivingSetTable(IDmObject group)
            : base(group)
        {
            // Call control initialization
            init();
        }

        /// <summary>
        /// Resolves args[0] as a project child path and chains to the group constructor; args needs
        /// at least one element.
        /// </summary>
        public MELVAVIO_DrivingSetTable(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }

        private void init()
        {
            // Call designer initialization
            InitializeComponent();

            // Init ParaView and ActiveRuns connection
            ParaView = paraView1;
            paraView1.ParentControl = this;
            paraView1.AfterShutDown += paraView1_AfterShutDown;

            // Get the connected ActiveRuns from the LinkObject
            GetActualDevice();

            // Get the actual ParaSet
            GetParaSet();
            
            // Set the ActivateAllowedTimer with the provided Timer
            ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);

            // Start the timer to connect to a ds command port
            ActivateAllowedTimer.Start();

            // Set variables
            oldAstprValue = -1;
            oldControlType = -1;

            //Init view with actual parameter value
            CheckASTPR();
             // CheckASTPR has already run the chosen routine when it saw a change, so on first
             // load the rows are bound twice.
             if (SetTableValueProcess != null)
                    SetTableValueProcess();
        }


        /// <summary>
        /// Actions to take after shut down
        /// </summary>
        /// <param name="view">Refers to the sending IParaView.</param>
        private void paraView1_AfterShutDown(IParaView view)
        {
            // Stop the ActivateAllowedTimer here and release it
            if (ActivateAllowedTimer != null)
            {
                // Nulling after Stop makes a later Tick return at its first check, and keeps its
                // finally block from restarting the timer.
                ActivateAllowedTimer.Stop();
                ActivateAllowedTimer = null;
            }
        }

        /// <summary>
        /// Get the actual ActiveRuns for the device displayed in this control from LinkObject
        /// </summary>
        private void GetActualDevice()
        {
            // Get actual paras from the linked device object
            device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
            return;
        }

        /// <summary>
        /// Get the actual paraset from device
        /// </summary>
        private void GetParaSet()
        {
            // An empty ParaSets array gives index -1 here and throws; otherwise the last set is
            // used.
            int length = device.ParaSets.Length;
            paraSet = device.ParaSets[length - 1];
            return;
        }


        private void CheckASTPR()
        {
            // Convert.ToInt32 rounds the double to the nearest integer, with halves going to the
            // even one (2.5 becomes 2, 3.5 becomes 4).
            int ASTPR = Convert.ToInt32(paraSet.Parameter((uint)ParameterList.ASTPR)[0].DirectAsDouble);
            int ControlType = Convert.ToInt32(paraSet.Parameter((uint)ParameterList.CFCON)[0].DirectAsDouble);
            //only change something if asptr or controlmode has changed
            if ((ASTPR != oldAstprValue)||(ControlType!=oldControlType))
            {
                //Visible switch
                switch (ControlType)
                {
                    // Cases 0 and 2 are identical: panel19 fills the control and the speed table
                    // routine is chosen.
                    case 0://speed
                        panel2.Dock = DockStyle.None;
                        panel3.Dock = DockStyle.None;
                        panel4.Dock = DockStyle.None;
                        panel18.Dock = DockStyle.None;
                        panel19.Dock = DockStyle.Fill;
                        panel19.Location = new Point(3, 6);

                        //invisible
                        panel2.Visible = false;
                        panel3.Visible = false;
                        panel4.Visible = false;
                        panel18.Visible = false;
                        //visible
                        panel19.Visible = true;
                        //SetValue
                        SetTableValueProcess = SetSpeedTable;
                        break;
                    case 2://speed
                        //dock wenn nötig !!! visible wenn nötig
                        panel2.Dock = DockStyle.None;
                        panel3.Dock = DockStyle.None;
                        panel4.Dock = DockStyle.None;
                        panel18.Dock = DockStyle.None;
                        panel19.Dock = DockStyle.Fill;
                        panel19.Location = new Point(3, 6);
                        //invisible
                        panel2.Visible = false;
                        panel3.Visible = false;
                        panel4.Visible = false;
                        panel18.Visible = false;
                        //visible
                        panel19.Visible = true;
                        //SetValue
                        SetTableValueProcess = SetSpeedTable;

                        break;
                    // For control type 3, the ASTPR value decides between the small table (panel2)
                    // and the big table (panel3).
                    case 3://block or motor
                        switch (ASTPR)
                        {
                            //size of table
                            case 8:
                            // These ASTPR values select panel2 with hScrollBar3; any other value
                            // falls to the big table.
                            case 9:
                            case 10:
                            case 11:
                            case 14:
                            case 18:
                            case 19:
                            case 20:
                                //dock wenn nötig !!! visible wenn nötig
                                panel2.Dock = DockStyle.Fill;
                                panel3.Dock = DockStyle.None;
                                panel4.Dock = DockStyle.None;
                                panel18.Dock = DockStyle.None;
                                panel19.Dock = DockStyle.None;
                                panel2.Location = new Point(3, 6);

                                //invisible
                                panel3.Visible = false;
                                panel4.Visible = false;
                                panel18.Visible = false;
                                panel19.Visible = false;
                                //visible
                                panel2.Visible = true;
                                //SetValue
                                SetTableValueProcess = SetSmallTable;
                                break;
                            default:
                                //dock wenn nötig !!! visible wenn nötig
                                panel2.Dock = DockStyle.None;
                                panel3.Dock = DockStyle.Fill;
                                panel4.Dock = DockStyle.None;
                                panel18.Dock = DockStyle.None;
                                panel19.Dock = DockStyle.None;
                                panel3.Location = new Point(3, 6);

                                //invisible
                                panel2.Visible = false;
                                panel4.Visible = false;
                                panel18.Visible = false;
                                panel19.Visible = false;
                                //visible
                                panel3.Visible = true;
                                //SetValue
                                SetTableValueProcess = SetBigTable;
                                break;
                        }
                        break;
                    // Every other control type, including 1, 4 and unexpected values, shows
                    // panel18 and clears the fill routine.
                    default://stop
                        //dock wenn nötig !!! visible wenn nötig
                        panel2.Dock = DockStyle.None;
                        panel3.Dock = DockStyle.None;
                        panel4.Dock = DockStyle.None;
                        panel19.Dock = DockStyle.None;
                        panel18.Dock = DockStyle.Fill;
                        panel18.Location = new Point(3, 6);

                        panel2.Visible = false;
                        panel3.Visible = false;
                        panel4.Visible = false;
                        panel19.Visible = false;
                        panel18.Visible = true;

                        SetTableValueProcess = null;
                        break;
                }

                //update values in table
                //old Values
                oldAstprValue = ASTPR;
                // Stored only after the switch, so a reading that does not change leaves the
                // panels alone on later ticks.
                oldControlType = ControlType;
                if (SetTableValueProcess != null)
                    SetTableValueProcess();
            }
        }

        /// <summary>
        /// Binds two rows side by side: the left column to subparameter hScrollBar1.Value and the
        /// right to Value + 1. The designer sets Maximum 15 and LargeChange 2, and a user-driven
        /// HScrollBar stops at Maximum - LargeChange + 1 = 14, so the right column reaches index
        /// 15. For example, Value 3 labels the columns "3" and "4" and binds subparameters 3 and 4.
        /// </summary>
        private void SetBigTable()
        {
            label30.Text = hScrollBar1.Value.ToString();
            label24.Text = (hScrollBar1.Value + 1).ToString();

            // Every control is flushed before any of them gets a new SubPara, so no control is
            // rebound while it still holds its previous binding.
            subParaTextBox13.FlushValue();
            subParaComboBox2.FlushValue();
            subParaTextBox16.FlushValue();
            subParaTextBox15.FlushValue();
            subParaTextBox14.FlushValue();
            subParaComboBox3.FlushValue();
            subParaComboBox7.FlushValue();
            subParaComboBox8.FlushValue();
            subParaComboBox9.FlushValue();
            subParaFullTextBox1.FlushValue();
            subParaComboBox12.FlushValue();
            subParaComboBox11.FlushValue();

            subParaTextBox12.FlushValue();
            subParaComboBox1.FlushValue();
            subParaTextBox11.FlushValue();
            subParaTextBox10.FlushValue();
            subParaTextBox9.FlushValue();
            subParaComboBox6.FlushValue();
            subParaComboBox16.FlushValue();
            subParaComboBox15.FlushValue();
            subParaComboBox14.FlushValue();
            subParaFullTextBox2.FlushValue();
            subParaComboBox13.FlushValue();
            subParaComboBox10.FlushValue();

            // The left column's parameter set is 272, 274, 273, 276, 277, 762, 761, 764, 765, 763,
            // 771 and 772, each at the same row index.
            subParaTextBox13.SubPara = paraSet.Parameter(272u)[Convert.ToUInt32(hScrollBar1.Value)];
            subParaComboBox2.SubPara = paraSet.Parameter(274u)[Convert.ToUInt32(hScrollBar1.Value)];
            subParaTextBox16.SubPara = paraSet.Parameter(273u)[Convert.ToUInt32(hScrollBar1.Value)];
            subParaTextBox15.SubPara = paraSet.Parameter(276u)[Convert.ToUInt32(hScrollBar1.Value)];
            subParaTextBox14.SubPara = paraSet.Parameter(277u)[Convert.ToUInt32(hScrollBar1.Value)];
            subParaComboBox3.SubPara = paraSet.Parameter(762u)[Convert.ToUInt32(hScrollBar1.Value)];
            subParaComboBox7.SubPara = paraSet.Parameter(761u)[Convert.ToUInt32(hScrollBar1.Value)];
            subParaComboBox8.SubPara = paraSet.Parameter(764u)[Convert.ToUInt32(hScrollBar1.Value)];
            subParaComboBox9.SubPara = paraSet.Parameter(765u)[Convert.ToUInt32(hScrollBar1.Value)];
            subParaFullTextBox1.SubPara = paraSet.Parameter(763u)[Convert.ToUInt32(hScrollBar1.Value)];
            subParaComboBox12.SubPara = paraSet.Parameter(771u)[Convert.ToUInt32(hScrollBar1.Value)];
            subParaComboBox11.SubPara = paraSet.Parameter(772u)[Convert.ToUInt32(hScrollBar1.Value)];

            // The right column uses the same parameters in the same order, shifted one row.
            subParaTextBox12.SubPara = paraSet.Parameter(272u)[Convert.ToUInt32(hScrollBar1.Value + 1)];
            subParaComboBox1.SubPara = paraSet.Parameter(274u)[Convert.ToUInt32(hScrollBar1.Value + 1)];
            subParaTextBox11.SubPara = paraSet.Parameter(273u)[Convert.ToUInt32(hScrollBar1.Value + 1)];
            subParaTextBox10.SubPara = paraSet.Parameter(276u)[Convert.ToUInt32(hScrollBar1.Value + 1)];
            subParaTextBox9.SubPara = paraSet.Parameter(277u)[Convert.ToUInt32(hScrollBar1.Value + 1)];
            subParaComboBox6.SubPara = paraSet.Parameter(762u)[Convert.ToUInt32(hScrollBar1.Value + 1)];
            subParaComboBox16.SubPara = paraSet.Parameter(761u)[Convert.ToUInt32(hScrollBar1.Value + 1)];
            subParaComboBox15.SubPara = paraSet.Parameter(764u)[Convert.ToUInt32(hScrollBar1.Value + 1)];
            subParaComboBox14.SubPara = paraSet.Parameter(765u)[Convert.ToUInt32(hScrollBar1.Value + 1)];
            subParaFullTextBox2.SubPara = paraSet.Parameter(763u)[Convert.ToUInt32(hScrollBar1.Value + 1)];
            subParaComboBox13.SubPara = paraSet.Parameter(771u)[Convert.ToUInt32(hScrollBar1.Value + 1)];
            subParaComboBox10.SubPara = paraSet.Parameter(772u)[Convert.ToUInt32(hScrollBar1.Value + 1)];
        }

        /// <summary>
        /// Same two-row scheme as SetBigTable, but with only five parameters (272, 274, 273, 276,
        /// 277), driven by hScrollBar3.
        /// </summary>
        private void SetSmallTable()
        {
            label18.Text = hScrollBar3.Value.ToString();
            label17.Text = (hScrollBar3.Value + 1).ToString();

            subParaTextBox1.FlushValue();
            subParaComboBox4.FlushValue();
            subParaTextBox2.FlushValue();
            subParaTextBox3.FlushValue();
            subParaTextBox4.FlushValue();

            subParaTextBox5.FlushValue();
            subParaComboBox5.FlushValue();
            subParaTextBox6.FlushValue();
            subParaTextBox7.FlushValue();
            subParaTextBox8.FlushValue();

            subParaTextBox1.SubPara = paraSet.Parameter(272u)[Convert.ToUInt32(hScrollBar3.Value)];
            subParaComboBox4.SubPara = paraSet.Parameter(274u)[Convert.ToUInt32(hScrollBar3.Value)];
            subParaTextBox2.SubPara = paraSet.Parameter(273u)[Convert.ToUInt32(hScrollBar3.Value)];
            subParaTextBox3.SubPara = paraSet.Parameter(276u)[Convert.ToUInt32(hScrollBar3.Value)];
            subParaTextBox4.SubPara = paraSet.Parameter(277u)[Convert.ToUInt32(hScrollBar3.Value)];

            subParaTextBox5.SubPara = paraSet.Parameter(272u)[Convert.ToUInt32(hScrollBar3.Value + 1)];
            subParaComboBox5.SubPara = paraSet.Parameter(274u)[Convert.ToUInt32(hScrollBar3.Value + 1)];
            subParaTextBox6.SubPara = paraSet.Parameter(273u)[Convert.ToUInt32(hScrollBar3.Value + 1)];
            subParaTextBox7.SubPara = paraSet.Parameter(276u)[Convert.ToUInt32(hScrollBar3.Value + 1)];
            subParaTextBox8.SubPara = paraSet.Parameter(277u)[Convert.ToUInt32(hScrollBar3.Value + 1)];
        }

        /// <summary>
        /// Rebinds only the two text boxes in panel15 to parameter 269 at rows hScrollBar2.Value
        /// and Value + 1. The full text boxes in panel19 keep their fixed subparameter ids set in
        /// InitializeComponent.
        /// </summary>
        private void SetSpeedTable()
        {

            label52.Text = hScrollBar2.Value.ToString();
            label47.Text = (hScrollBar2.Value + 1).ToString();

            subParaTextBox21.FlushValue();

            subParaTextBox20.FlushValue();

            subParaTextBox21.SubPara = paraSet.Parameter(269u)[Convert.ToUInt32(hScrollBar2.Value)];

            subParaTextBox20.SubPara = paraSet.Parameter(269u)[Convert.ToUInt32(hScrollBar2.Value + 1)];

        }

        /// <summary>
        /// All three scroll bars raise this handler, and it re-runs whichever routine CheckASTPR
        /// chose last. That routine reads only its own scroll bar.
        /// </summary>
        private void hScrollBar3_ValueChanged(object sender, EventArgs e)
        {
            if (SetTableValueProcess != null)
                SetTableValueProcess();
        }

        /// <summary>
        /// Stopping the timer before the work and restarting it in finally means no tick fires
        /// while CheckASTPR or the exception display is running. If Stop returns false, the handler
        /// leaves without restarting.
        /// </summary>
        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {

            if (ActivateAllowedTimer == null || !ActivateAllowedTimer.Stop())
                return;

            try
            {
                CheckASTPR();
            }
            catch (Exception ex)
            {
                // Any failure while reading parameters or rebinding is shown to the user instead
                // of propagating, and polling then continues.
                BService.Instance.ShowException(ex, this);

            }
            finally
            {
                // Checked again because shutdown may have nulled the timer while this tick was
                // running.
                if (ActivateAllowedTimer != null)
                    ActivateAllowedTimer.Start();
            }
        }
    }
}
