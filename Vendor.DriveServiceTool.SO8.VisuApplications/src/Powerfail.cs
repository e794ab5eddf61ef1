/*
 * A parameter entry mask that keeps a group of input and display controls in step with the
 * selector parameter 2940, whose combo box sits on the same panel. The device-group constructor
 * finds the parameter device and calls init, which builds the controls, gets the device's first
 * parameter set, starts a timer controller and applies the selector once. After that, each timer
 * tick stops the timer, calls ControlSelection and starts the timer again. ControlSelection
 * enables, disables or hides controls, and for some selector values it rebinds the second value
 * and unit labels to sub-index 12 or 17 of parameter 701. When the ParaView shuts down, the timer
 * is stopped and released.
 */
namespace Vendor.DriveServiceTool.SO8.VisuApplications
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    using Vendor.DriveServiceTool.ParaApplications;
    using Vendor.DriveServiceTool.IFrame;
    using Vendor.DriveServiceTool.Abstracts;
    using Vendor.DriveServiceTool.Interfaces;
    using Vendor.DriveServiceTool.ParaControlBasics;
    using Vendor.DriveServiceTool.ParaControlLibrary;
    

    /// <summary>
    /// A SignedAppli mask whose designer-built controls are bound to drive parameters through their
    /// IdPara and IdSubPara strings.
    /// </summary>
    public class Powerfail
        : SignedAppli
    {
        #region ParameterList

        /// <summary>
        /// Parameter numbers read directly by code. Only the selector is listed, and its value 2940
        /// must match the IdPara given to subParaComboBox1.
        /// </summary>
        public enum ParameterList : int
        {
            CON_PowerFail_Sel                   = 2940,
        };

        #endregion ParameterList

        #region Private Member Variables
        /// <summary>
        /// Wraps timer_ActivateAllowedChecker. It is null before init runs and after shutdown, and
        /// the tick handler checks for that.
        /// </summary>
        private ITimerController ActivateAllowedTimer;
        private IParaDevice paraDevice;
        private IParaSet paraSet;
        /// <summary>
        /// The last selector value passed through ControlSelection. It lets the control states be
        /// rebuilt only when the value changes.
        /// </summary>
        private long iSelectedSelectorOld;
        IContainer components;
        #endregion Private Member Variables

        #region Public Functions

        /// <summary>
        /// Sets the descriptive metadata and builds the controls only. It does not set paraDevice,
        /// paraSet or the timer, so ControlSelection never runs on an instance made this way.
        /// </summary>
        public Powerfail()
        {
            Guid = new System.Guid("adf68a7c-9f32-4ca1-b9a4-300cde69a62d");
            Description = "Powerfail entry mask.";
            this.DesignedBy = "Alex Example";
            this.DesignedFor = "ServoOne";
            // Initialize component.
            InitializeComponent();
        }

        /// <summary>
        /// paraDevice must be assigned before init, because init searches it for the parameter set.
        /// </summary>
        public Powerfail( IDmObject group )
            : base( group )
        {
            //-------- Get ParaDevice
            paraDevice = group.SearchBackward(typeof(IParaDevice)) as IParaDevice;
            // If SearchBackward finds no IParaDevice, the cast yields null and the SearchFirst
            // call inside init throws.
            init();
        } // Powerfail

        /// <summary>
        /// args[0] names a child of the current project, which is used as the device group. An
        /// empty args array throws IndexOutOfRangeException before any base constructor runs.
        /// </summary>
        public Powerfail(string[] args)
            : this(((IDmObject)BService.Instance.Project).ChildAt(args[0]))
        {
        }// Powerfail

        /// <summary>
        /// basic constructor call
        /// </summary>
        void init ()
        {
            // Has to run first, since it creates paraView1, the timer and every control that the
            // later steps and ControlSelection use.
            InitializeComponent();
            //Connect the ParaView with the Control implementation
            ParaView = paraView1;
            // Gives the view its owning control, so the view and this mask are linked in both
            // directions.
            paraView1.ParentControl = this;
            //-------- Get Current Adjust
            paraSet = paraDevice.SearchFirst(typeof(IParaSet)) as IParaSet;
        
            // -1 is a starting value meant to differ from the first selector reading, so the first
            // ControlSelection applies a case.
            iSelectedSelectorOld = -1;
            // The designer timer has an Interval of 1000 ms, so the selector is checked about once
            // a second from here on.
            ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();
            // Applies the current selector straight away, so the controls are correct before the
            // first tick, a second later.
            ControlSelection();
        }// init

        #endregion Public Functions

        #region Window Events

        /// <summary>
        /// Stopping the timer and clearing the field makes any later tick return early, and it
        /// keeps the tick's finally block from starting the timer again.
        /// </summary>
        private void paraView1_AfterShutDown( IParaView view )
        {
            //-------- Stop timer.
            if( ActivateAllowedTimer != null )
            {
                ActivateAllowedTimer.Stop ();
                ActivateAllowedTimer = null;
            }// if
        }// paraView1_AfterShutDown

        #endregion Window Events                      

        #region Private Functions

        /// <summary>
        /// Maps the selector value to enabled and visible states for the dependent controls. When a
        /// value is left out of the switch, it falls to default, which disables everything like
        /// case 0.
        /// </summary>
        private void ControlSelection ()
        {
            // The combo box has no bound sub-parameter yet. Returning here skips the update of
            // iSelectedSelectorOld, so the next tick tries again.
            if (subParaComboBox1.SubPara == null)
                return;

            // Reads sub-index 0 of the selector as an integer from the parameter set found in
            // init.
            long iSelected = paraSet.Parameter((uint)ParameterList.CON_PowerFail_Sel)[0].AsInt;
            // Example: the selector reads 3 on two ticks in a row. The second tick matches
            // iSelectedSelectorOld and changes no control, so states set elsewhere are not
            // overwritten every second.
            if (iSelected != iSelectedSelectorOld)
            {
                // Cases 0 and default disable everything. Cases 1 to 4 enable the first two input
                // groups and show both value labels. Cases 5 to 10 hide the value and unit labels.
                // subParaFullTextBox1 and label6 are enabled only for 1, 5 and 8 to 10.
                switch (iSelected)
                {
                    case 0:
                        label19.Enabled = false;
                        subParaFullTextBox10.Enabled = false;
                        label3.Enabled = false;
                        subParaFullTextBox6.Enabled = false;
                        label16.Enabled = false;

                        // These labels are made visible again here even though they are disabled.
                        // Cases 5 to 10 hide them, so a later change back to 0 has to restore
                        // them.
                        subParaValueLabel1.Visible = true;
                        subParaUnitLabel1.Visible = true;
                        label2.Visible = true;
                        subParaValueLabel2.Visible = true;
                        subParaUnitLabel2.Visible = true;
                        label4.Visible = true;

                        subParaValueLabel1.Enabled = false;
                        subParaUnitLabel1.Enabled = false;
                        subParaFullTextBox3.Enabled = false;
                        label2.Enabled = false;
                        label15.Enabled = false;
                        subParaValueLabel2.Enabled = false;
                        subParaUnitLabel2.Enabled = false;
                        label4.Enabled = false;
                        subParaFullTextBox2.Enabled = false;
                        label6.Enabled = false;
                        subParaFullTextBox1.Enabled = false;
                        break;

                    case 1:
                        label19.Enabled = true;
                        subParaFullTextBox10.Enabled = true;
                        label3.Enabled = true;
                        subParaFullTextBox6.Enabled = true;
                        label16.Enabled = true;

                        subParaValueLabel1.Visible = true;
                        subParaUnitLabel1.Visible = true;
                        label2.Visible = true;
                        subParaValueLabel2.Visible = true;
                        subParaUnitLabel2.Visible = true;
                        label4.Visible = true;

                        subParaValueLabel1.Enabled = true;
                        subParaUnitLabel1.Enabled = true;
                        subParaFullTextBox3.Enabled = true;
                        label2.Enabled = true;
                        label15.Enabled = true;

                        // The value label and the unit label are both pointed at the same
                        // sub-parameter, so the shown value and its unit stay paired. Cases 1 and
                        // 2 use sub-index 12, and cases 3 and 4 use 17.
                        subParaValueLabel2.SubPara = paraSet.Parameter(701)[12];
                        subParaUnitLabel2.SubPara = paraSet.Parameter(701)[12];
                        subParaValueLabel2.Enabled = true;
                        subParaUnitLabel2.Enabled = true;
                        label4.Enabled = true;
                        subParaFullTextBox2.Enabled = true;
                        label6.Enabled = true;
                        subParaFullTextBox1.Enabled = true;
                        break;

                    case 2:
                        label19.Enabled = true;
                        subParaFullTextBox10.Enabled = true;
                        label3.Enabled = true;
                        subParaFullTextBox6.Enabled = true;
                        label16.Enabled = true;

                        subParaValueLabel1.Visible = true;
                        subParaUnitLabel1.Visible = true;
                        label2.Visible = true;
                        subParaValueLabel2.Visible = true;
                        subParaUnitLabel2.Visible = true;
                        label4.Visible = true;

                        subParaValueLabel1.Enabled = true;
                        subParaUnitLabel1.Enabled = true;
                        subParaFullTextBox3.Enabled = true;
                        label2.Enabled = true;
                        label15.Enabled = true;

                        subParaValueLabel2.SubPara = paraSet.Parameter(701)[12];
                        subParaUnitLabel2.SubPara = paraSet.Parameter(701)[12];
                        subParaValueLabel2.Enabled = true;
                        subParaUnitLabel2.Enabled = true;
                        label4.Enabled = true;
                        subParaFullTextBox2.Enabled = true;
                        // The only difference from case 1: subParaFullTextBox1 and its label are
                        // disabled.
                        label6.Enabled = false;
                        subParaFullTextBox1.Enabled = false;
                        break;

                    case 3:
                        label19.Enabled = true;
                        subParaFullTextBox10.Enabled = true;
                        label3.Enabled = true;
                        subParaFullTextBox6.Enabled = true;
                        label16.Enabled = true;

                        subParaValueLabel1.Visible = true;
                        subParaUnitLabel1.Visible = true;
                        label2.Visible = true;
                        subParaValueLabel2.Visible = true;
                        subParaUnitLabel2.Visible = true;
                        label4.Visible = true;

                        subParaValueLabel1.Enabled = true;
                        subParaUnitLabel1.Enabled = true;
                        subParaFullTextBox3.Enabled = true;
                        label2.Enabled = true;
                        label15.Enabled = true;

                        subParaValueLabel2.SubPara = paraSet.Parameter(701)[17];
                        subParaUnitLabel2.SubPara = paraSet.Parameter(701)[17];
                        subParaValueLabel2.Enabled = true;
                        subParaUnitLabel2.Enabled = true;
                        label4.Enabled = true;
                        subParaFullTextBox2.Enabled = true;
                        label6.Enabled = false;
                        subParaFullTextBox1.Enabled = false;
                        break;

                    case 4:
                        label19.Enabled = true;
                        subParaFullTextBox10.Enabled = true;
                        label3.Enabled = true;
                        subParaFullTextBox6.Enabled = true;
                        label16.Enabled = true;

                        subParaValueLabel1.Visible = true;
                        subParaUnitLabel1.Visible = true;
                        label2.Visible = true;
                        subParaValueLabel2.Visible = true;
                        subParaUnitLabel2.Visible = true;
                        label4.Visible = true;

                        subParaValueLabel1.Enabled = true;
                        subParaUnitLabel1.Enabled = true;
                        subParaFullTextBox3.Enabled = true;
                        label2.Enabled = true;
                        label15.Enabled = true;

                        subParaValueLabel2.SubPara = paraSet.Parameter(701)[17];
                        subParaUnitLabel2.SubPara = paraSet.Parameter(701)[17];
                        subParaValueLabel2.Enabled = true;
                        subParaUnitLabel2.Enabled = true;
                        label4.Enabled = true;
                        subParaFullTextBox2.Enabled = true;
                        label6.Enabled = false;
                        subParaFullTextBox1.Enabled = false;
                        break;

                    case 5:
                        label19.Enabled = true;
                        subParaFullTextBox10.Enabled = true;
                        label3.Enabled = true;
                        subParaFullTextBox6.Enabled = true;
                        label16.Enabled = true;

                        // This case and cases 6 to 10 hide the labels without setting their
                        // Enabled or SubPara. Whatever binding and enabled state the previous case
                        // left is kept, and it shows once the labels are visible again.
                        subParaValueLabel1.Visible = false;
                        subParaUnitLabel1.Visible = false;
                        label2.Visible = false;
                        subParaValueLabel2.Visible = false;
                        subParaUnitLabel2.Visible = false;
                        label4.Visible = false;

                        subParaFullTextBox3.Enabled = true;
                        label15.Enabled = true;
                        subParaFullTextBox2.Enabled = true;
                        label6.Enabled = true;
                        subParaFullTextBox1.Enabled = true;
                        break;

                    case 6:
                        label19.Enabled = true;
                        subParaFullTextBox10.Enabled = true;
                        label3.Enabled = true;
                        subParaFullTextBox6.Enabled = true;
                        label16.Enabled = true;

                        subParaValueLabel1.Visible = false;
                        subParaUnitLabel1.Visible = false;
                        label2.Visible = false;
                        subParaValueLabel2.Visible = false;
                        subParaUnitLabel2.Visible = false;
                        label4.Visible = false;

                        subParaFullTextBox3.Enabled = true;
                        label15.Enabled = true;
                        subParaFullTextBox2.Enabled = true;
                        label6.Enabled = false;
                        subParaFullTextBox1.Enabled = false;
                        break;

                    case 7:
                        label19.Enabled = true;
                        subParaFullTextBox10.Enabled = true;
                        label3.Enabled = true;
                        subParaFullTextBox6.Enabled = true;
                        label16.Enabled = true;

                        subParaValueLabel1.Visible = false;
                        subParaUnitLabel1.Visible = false;
                        label2.Visible = false;
                        subParaValueLabel2.Visible = false;
                        subParaUnitLabel2.Visible = false;
                        label4.Visible = false;

                        subParaFullTextBox3.Enabled = true;
                        label15.Enabled = true;
                        subParaFullTextBox2.Enabled = true;
                        label6.Enabled = false;
                        subParaFullTextBox1.Enabled = false;
                        break;

                    // The three values share one body, which sets the same states as case 5.
                    case 8:
                    case 9:
                    case 10:
                        label19.Enabled = true;
                        subParaFullTextBox10.Enabled = true;
                        label3.Enabled = true;
                        subParaFullTextBox6.Enabled = true;
                        label16.Enabled = true;

                        subParaValueLabel1.Visible = false;
                        subParaUnitLabel1.Visible = false;
                        label2.Visible = false;
                        subParaValueLabel2.Visible = false;
                        subParaUnitLabel2.Visible = false;
                        label4.Visible = false;

                        subParaFullTextBox3.Enabled = true;
                        label15.Enabled = true;
                        subParaFullTextBox2.Enabled = true;
                        label6.Enabled = true;
                        subParaFullTextBox1.Enabled = true;
                        break;

                    default:
                        label19.Enabled = false;
                        subParaFullTextBox10.Enabled = false;
                        label3.Enabled = false;
                        subParaFullTextBox6.Enabled = false;
                        label16.Enabled = false;

                        subParaValueLabel1.Visible = true;
                        subParaUnitLabel1.Visible = true;
                        label2.Visible = true;
                        subParaValueLabel2.Visible = true;
                        subParaUnitLabel2.Visible = true;
                        label4.Visible = true;

                        subParaValueLabel1.Enabled = false;
                        subParaUnitLabel1.Enabled = false;
                        subParaFullTextBox3.Enabled = false;
                        label2.Enabled = false;
                        label15.Enabled = false;
                        subParaValueLabel2.Enabled = false;
                        subParaUnitLabel2.Enabled = false;
                        label4.Enabled = false;
                        subParaFullTextBox2.Enabled = false;
                        label6.Enabled = false;
                        subParaFullTextBox1.Enabled = false;
                        break;
                }// switch
            }// if

            // Runs whether or not the switch ran, so the next tick compares against the value just
            // read.
            iSelectedSelectorOld = iSelected;
        }// ControlSelection

        #endregion Private Functions

        /// <summary>
        /// Polling handler. The timer is stopped for the whole update and started again afterwards,
        /// so only one ControlSelection call runs at a time.
        /// </summary>
        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            // Returns without restarting when the controller has been released or Stop reports
            // false, so polling ends there.
            if (ActivateAllowedTimer == null || ActivateAllowedTimer.Stop() == false)
            {
                return;
            }

            //-------- Do the effective timer action.
            try
            {
                // The selector is re-read on every tick, so changes made outside this mask are
                // picked up within about a second.
                ControlSelection();
            }
            catch (Exception ex)
            {
                // Exceptions are shown to the user, not propagated, and the finally block still
                // restarts the timer, so one failed read does not end polling.
                BService.Instance.ShowException(ex, this);
            }
            finally
            {
                //-------- Restart timer.
                if (ActivateAllowedTimer != null)
                    ActivateAllowedTimer.Start();
            }// try... finally
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposing the designer container also disposes timer_ActivateAllowedChecker, which
            // was created with that container.
            if (disposing == true)
            {
                if (components != null)
                {
                    components.Dispose();
                }// if
            }// if
            // The base class releases its own resources after the components container has been
            // disposed.
            base.Dispose(disposing);
        }// Dispose

        /// <summary>
        /// Required method for Designer support - do not modify the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
          this.components = new System.ComponentModel.Container();
          System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Vendor.DriveServiceTool.SO8.VisuApplications.Powerfail));
          this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
          this.panel1 = new System.Windows.Forms.Panel();
          this.subParaUnitLabel2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel();
          this.subParaUnitLabel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel();
          this.subParaValueLabel2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
          this.subParaValueLabel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
          this.label6 = new System.Windows.Forms.Label();
          this.subParaFullTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
          this.label4 = new System.Windows.Forms.Label();
          this.label2 = new System.Windows.Forms.Label();
          this.label3 = new System.Windows.Forms.Label();
          this.subParaFullTextBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
          this.label19 = new System.Windows.Forms.Label();
          this.subParaFullTextBox10 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
          this.label15 = new System.Windows.Forms.Label();
          this.subParaFullTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
          this.label16 = new System.Windows.Forms.Label();
          this.subParaFullTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
          this.subParaComboBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
          this.label1 = new System.Windows.Forms.Label();
          this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
          this.panel1.SuspendLayout();
          this.SuspendLayout();
          // 
          // paraView1
          // 
          this.paraView1.BackColor = System.Drawing.Color.Red;
          this.paraView1.LinkObject = null;
          resources.ApplyResources(this.paraView1, "paraView1");
          this.paraView1.Name = "paraView1";
          this.paraView1.AfterShutDown += new Vendor.DriveServiceTool.IFrame.IParaViewHandler(this.paraView1_AfterShutDown);
          // 
          // panel1
          // 
          resources.ApplyResources(this.panel1, "panel1");
          this.panel1.Controls.Add(this.subParaUnitLabel2);
          this.panel1.Controls.Add(this.subParaUnitLabel1);
          this.panel1.Controls.Add(this.subParaValueLabel2);
          this.panel1.Controls.Add(this.subParaValueLabel1);
          this.panel1.Controls.Add(this.label6);
          this.panel1.Controls.Add(this.subParaFullTextBox1);
          this.panel1.Controls.Add(this.label4);
          this.panel1.Controls.Add(this.label2);
          this.panel1.Controls.Add(this.label3);
          this.panel1.Controls.Add(this.subParaFullTextBox6);
          this.panel1.Controls.Add(this.label19);
          this.panel1.Controls.Add(this.subParaFullTextBox10);
          this.panel1.Controls.Add(this.label15);
          this.panel1.Controls.Add(this.subParaFullTextBox2);
          this.panel1.Controls.Add(this.label16);
          this.panel1.Controls.Add(this.subParaFullTextBox3);
          this.panel1.Controls.Add(this.subParaComboBox1);
          this.panel1.Controls.Add(this.label1);
          this.panel1.Name = "panel1";
          // 
          // subParaUnitLabel2
          // 
          this.subParaUnitLabel2.AutoEllipsis = true;
          this.subParaUnitLabel2.F1Enable = true;
          this.subParaUnitLabel2.IdPara = "701";
          this.subParaUnitLabel2.IdSubPara = "17";
          this.subParaUnitLabel2.Label.AutoEllipsis = true;
          this.subParaUnitLabel2.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaUnitLabel2.Label.Dock")));
          this.subParaUnitLabel2.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaUnitLabel2.Label.ImeMode")));
          this.subParaUnitLabel2.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaUnitLabel2.Label.Location")));
          this.subParaUnitLabel2.Label.Name = "label1";
          this.subParaUnitLabel2.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaUnitLabel2.Label.Size")));
          this.subParaUnitLabel2.Label.TabIndex = ((int)(resources.GetObject("subParaUnitLabel2.Label.TabIndex")));
          this.subParaUnitLabel2.Label.Text = resources.GetString("subParaUnitLabel2.Label.Text");
          resources.ApplyResources(this.subParaUnitLabel2, "subParaUnitLabel2");
          this.subParaUnitLabel2.Name = "subParaUnitLabel2";
          this.subParaUnitLabel2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
          this.subParaUnitLabel2.ToolTipEnable = true;
          // 
          // subParaUnitLabel1
          // 
          this.subParaUnitLabel1.AutoEllipsis = true;
          this.subParaUnitLabel1.F1Enable = true;
          this.subParaUnitLabel1.IdPara = "701";
          this.subParaUnitLabel1.IdSubPara = "12";
          this.subParaUnitLabel1.Label.AutoEllipsis = true;
          this.subParaUnitLabel1.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaUnitLabel1.Label.Dock")));
          this.subParaUnitLabel1.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaUnitLabel1.Label.ImeMode")));
          this.subParaUnitLabel1.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaUnitLabel1.Label.Location")));
          this.subParaUnitLabel1.Label.Name = "label1";
          this.subParaUnitLabel1.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaUnitLabel1.Label.Size")));
          this.subParaUnitLabel1.Label.TabIndex = ((int)(resources.GetObject("subParaUnitLabel1.Label.TabIndex")));
          this.subParaUnitLabel1.Label.Text = resources.GetString("subParaUnitLabel1.Label.Text");
          resources.ApplyResources(this.subParaUnitLabel1, "subParaUnitLabel1");
          this.subParaUnitLabel1.Name = "subParaUnitLabel1";
          this.subParaUnitLabel1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
          this.subParaUnitLabel1.ToolTipEnable = true;
          // 
          // subParaValueLabel2
          // 
          this.subParaValueLabel2.AutoEllipsis = true;
          this.subParaValueLabel2.F1Enable = true;
          this.subParaValueLabel2.IdPara = "701";
          this.subParaValueLabel2.IdSubPara = "17";
          this.subParaValueLabel2.Label.AutoEllipsis = true;
          this.subParaValueLabel2.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel2.Label.Dock")));
          this.subParaValueLabel2.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel2.Label.ImeMode")));
          this.subParaValueLabel2.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel2.Label.Location")));
          this.subParaValueLabel2.Label.Name = "label1";
          this.subParaValueLabel2.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel2.Label.Size")));
          this.subParaValueLabel2.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel2.Label.TabIndex")));
          this.subParaValueLabel2.Label.Text = resources.GetString("subParaValueLabel2.Label.Text");
          this.subParaValueLabel2.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel2.Label.TextAlign")));
          resources.ApplyResources(this.subParaValueLabel2, "subParaValueLabel2");
          this.subParaValueLabel2.Mask = "FFFFFFFFFFFFFFFFh";
          this.subParaValueLabel2.Name = "subParaValueLabel2";
          this.subParaValueLabel2.TextAlign = System.Drawing.ContentAlignment.TopRight;
          this.subParaValueLabel2.ToolTipEnable = true;
          // 
          // subParaValueLabel1
          // 
          this.subParaValueLabel1.AutoEllipsis = true;
          this.subParaValueLabel1.F1Enable = true;
          this.subParaValueLabel1.IdPara = "701";
          this.subParaValueLabel1.IdSubPara = "12";
          this.subParaValueLabel1.Label.AutoEllipsis = true;
          this.subParaValueLabel1.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel1.Label.Dock")));
          this.subParaValueLabel1.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel1.Label.ImeMode")));
          this.subParaValueLabel1.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel1.Label.Location")));
          this.subParaValueLabel1.Label.Name = "label1";
          this.subParaValueLabel1.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel1.Label.Size")));
          this.subParaValueLabel1.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel1.Label.TabIndex")));
          this.subParaValueLabel1.Label.Text = resources.GetString("subParaValueLabel1.Label.Text");
          this.subParaValueLabel1.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel1.Label.TextAlign")));
          resources.ApplyResources(this.subParaValueLabel1, "subParaValueLabel1");
          this.subParaValueLabel1.Mask = "FFFFFFFFFFFFFFFFh";
          this.subParaValueLabel1.Name = "subParaValueLabel1";
          this.subParaValueLabel1.TextAlign = System.Drawing.ContentAlignment.TopRight;
          this.subParaValueLabel1.ToolTipEnable = true;
          // 
          // label6
          // 
          resources.ApplyResources(this.label6, "label6");
          this.label6.Name = "label6";
          // 
          // subParaFullTextBox1
          // 
          this.subParaFullTextBox1.AutoArrange = false;
          this.subParaFullTextBox1.F1Enable = true;
          this.subParaFullTextBox1.IdPara = "2943";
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
          // label4
          // 
          resources.ApplyResources(this.label4, "label4");
          this.label4.Name = "label4";
          // 
          // label2
          // 
          resources.ApplyResources(this.label2, "label2");
          this.label2.Name = "label2";
          // 
          // label3
          // 
          resources.ApplyResources(this.label3, "label3");
          this.label3.Name = "label3";
          // 
          // subParaFullTextBox6
          // 
          this.subParaFullTextBox6.AutoArrange = false;
          this.subParaFullTextBox6.F1Enable = true;
          this.subParaFullTextBox6.IdPara = "2941";
          this.subParaFullTextBox6.IdSubPara = "1";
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
          // label19
          // 
          resources.ApplyResources(this.label19, "label19");
          this.label19.Name = "label19";
          // 
          // subParaFullTextBox10
          // 
          this.subParaFullTextBox10.AutoArrange = false;
          this.subParaFullTextBox10.F1Enable = true;
          this.subParaFullTextBox10.IdPara = "2941";
          this.subParaFullTextBox10.IdSubPara = "0";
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
          // label15
          // 
          resources.ApplyResources(this.label15, "label15");
          this.label15.Name = "label15";
          // 
          // subParaFullTextBox2
          // 
          this.subParaFullTextBox2.AutoArrange = false;
          this.subParaFullTextBox2.F1Enable = true;
          this.subParaFullTextBox2.IdPara = "2942";
          this.subParaFullTextBox2.IdSubPara = "1";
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
          // label16
          // 
          resources.ApplyResources(this.label16, "label16");
          this.label16.Name = "label16";
          // 
          // subParaFullTextBox3
          // 
          this.subParaFullTextBox3.AutoArrange = false;
          this.subParaFullTextBox3.F1Enable = true;
          this.subParaFullTextBox3.IdPara = "2942";
          this.subParaFullTextBox3.IdSubPara = "0";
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
          this.subParaComboBox1.IdPara = "2940";
          this.subParaComboBox1.IdSubPara = "0";
          this.subParaComboBox1.IsAutoTestModeActive = false;
          this.subParaComboBox1.Name = "subParaComboBox1";
          this.subParaComboBox1.ToolTipEnable = true;
          // 
          // label1
          // 
          resources.ApplyResources(this.label1, "label1");
          this.label1.Name = "label1";
          // 
          // timer_ActivateAllowedChecker
          // 
          this.timer_ActivateAllowedChecker.Interval = 1000;
          this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
          // 
          // Powerfail
          // 
          this.Controls.Add(this.panel1);
          this.Controls.Add(this.paraView1);
          this.Description = "Powerfail entry mask.";
          this.DesignedBy = "Alex Example";
          this.DesignedFor = "ServoOne";
          this.Guid = new System.Guid("adf68a7c-9f32-4ca1-b9a4-300cde69a62d");
          this.Name = "Powerfail";
          resources.ApplyResources(this, "$this");
          this.Controls.SetChildIndex(this.paraView1, 0);
          this.Controls.SetChildIndex(this.panel1, 0);
          this.panel1.ResumeLayout(false);
          this.panel1.PerformLayout();
          this.ResumeLayout(false);
          this.PerformLayout();
        }

        #endregion

        private ParaView paraView1;
        private Panel panel1;
        /// <summary>
        /// Bound to 701/17 by the designer. Selector cases 1 and 2 rebind it to 701/12 at runtime.
        /// </summary>
        private SubParaUnitLabel subParaUnitLabel2;
        /// <summary>
        /// Stays bound to 701/12, since ControlSelection changes only its visibility and enabled
        /// state.
        /// </summary>
        private SubParaUnitLabel subParaUnitLabel1;
        /// <summary>
        /// Bound to 701/17 by the designer and rebound together with subParaUnitLabel2, so the two
        /// always show the same sub-parameter.
        /// </summary>
        private SubParaValueLabel subParaValueLabel2;
        private SubParaValueLabel subParaValueLabel1;
        private Label label6;
        private SubParaFullTextBox subParaFullTextBox1;
        private Label label4;
        private Label label2;
        private Label label3;
        private SubParaFullTextBox subParaFullTextBox6;
        private Label label19;
        private SubParaFullTextBox subParaFullTextBox10;
        private Label label15;
        private SubParaFullTextBox subParaFullTextBox2;
        private Label label16;
        private SubParaFullTextBox subParaFullTextBox3;
        /// <summary>
        /// Bound to 2940/0, the same value ControlSelection reads. Its SubPara being null is what
        /// makes ControlSelection skip an update.
        /// </summary>
        private SubParaComboBox subParaComboBox1;
        private Label label1;
        /// <summary>
        /// Fires every 1000 ms. It is started and stopped only through ActivateAllowedTimer, and
        /// its Tick is wired to timer_ActivateAllowedChecker_Tick.
        /// </summary>
        private Timer timer_ActivateAllowedChecker;
    }// class Powerfail
}// namespace Vendor.DriveServiceTool.SO8.VisuApplications
