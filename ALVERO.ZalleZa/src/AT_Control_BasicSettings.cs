/*
 * Shows an entry mask whose controls are bound to drive parameters by number, and adds a motor
 * inertia test button. Init wires the view and the two navigation buttons, and starts a one-second
 * polling timer. Each tick enables the test button only while the drive is online, its control
 * menu is allowed and not locked, and bit 0 of the input state is set. A click runs the test
 * through one shared TestSignalFunctions object, whose success or fail event opens a dialog. When
 * the view shuts down, the timer controller is closed and polling ends.
 * ParameterChangesDetectionDisable and ParameterChangesDetectionEnable are meant to be called as a
 * pair around a block of work.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.SE.ZalleZa.Properties;
using Vendor.DriveServiceTool.ParaInstrumentsLibrary;
using Vendor.DriveServiceTool.Instruments;
using Vendor.DriveServiceTool.InstrumentsPool;

namespace Vendor.DriveServiceTool.SE.ZalleZa
{
	public class AT_Control_BasicSettings : SignedAppli
	{
        /// <summary>
        /// Found by searching upward from the group node, so it is null when the parameterless
        /// constructor is used.
        /// </summary>
        private readonly IParaDevice _device;
        /// <summary>
        /// A single instance is reused for every test run. Its result events are subscribed once,
        /// in Init.
        /// </summary>
        private readonly TestSignalFunctions _testSignalFunctions = new TestSignalFunctions();
        /// <summary>
        /// Wraps timer_ActivateAllowedChecker. It is set to null on shutdown, and that null value
        /// stops the tick handler from doing work or restarting the timer.
        /// </summary>
        private ITimerController _activateAllowedTimer;
        /// <summary>
        /// Holds the ICom found by ParameterChangesDetectionDisable until
        /// ParameterChangesDetectionEnable restores it. Null means there is nothing to restore.
        /// </summary>
        private ICom _com;
        /// <summary>
        /// The ICom detection flag as it was before ParameterChangesDetectionDisable cleared it.
        /// </summary>
        private bool _oldValue;
        private bool _parameterChangesDetectionEnabled = true;

        # region initialisation

        /// <summary>
        /// an empty constructor is needed to generate controls in VS designer
        /// </summary>
        public AT_Control_BasicSettings()
		{
            // Only the controls are built here. No device lookup, timer or event wiring happens on
            // this path.
            InitializeComponent();
		}

        /// <summary>
        /// regular constructor with reference to the parameter memory list
        /// </summary>
        /// <param name="group"> node with the addressed ParaMem object</param>
        public AT_Control_BasicSettings(IDmObject group)
            : base(group)
        {
            // The cast with as yields null if the upward search finds no IParaDevice.
            _device = group.SearchBackward(typeof(IParaDevice)) as IParaDevice;
            // Init reads _device indirectly through later handlers, so the device must be resolved
            // before Init is called.
            Init();
		}

        /// <summary>
        /// call this method to generate a appli context out of a appli link element
        /// </summary>
        /// <param name="args"> link element</param>
        public AT_Control_BasicSettings(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }

        /// <summary>
        /// Indicates whether the monitoring of parameter changes is enabled or not.
        /// True (monitoring is enabled): any parameter change is considered for
        /// the determination of parameter changes that are not saved to the drive.
        /// </summary>
        public bool ParameterChangesDetectionEnabled
        {
            // This flag is only stored and returned. It is separate from the ICom setting that
            // ParameterChangesDetectionDisable changes.
            get
            {
                return _parameterChangesDetectionEnabled;
            }

            set
            {
                _parameterChangesDetectionEnabled = value;
            }
        }

        private void Init()
        {
            // InitializeComponent must run first because the lines below use the controls it
            // creates. The two Guid assignments replace the Guid strings that the designer set.
            InitializeComponent();
            callParaAppli_ButtonTorque.Guid = SmartEnergyRessources.GroupUniqueIdentification.At_Control_Torque;
            callParaAppli_ButtonSpeedControl.Guid = SmartEnergyRessources.GroupUniqueIdentification.At_Control_Speed_Control;


            // paraView1 is registered with the base class, and it receives this control as its
            // parent.
            ParaView = paraView1;
            paraView1.ParentControl = this;
			paraView1.AfterShutDown += paraView1_AfterShutDown;
            CanExtendedParaView = false;

            // allow starting activation
            _activateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            // The timer interval is 1000 ms, set in InitializeComponent, so the first check runs
            // about one second after construction.
            _activateAllowedTimer.Start();

            // Both handlers only show dialogs, so the results of a test reach the user through
            // these events.
            _testSignalFunctions.SuccessEvent += SuccessEvent;
            _testSignalFunctions.FailEvent += FailEvent;
        }

        #endregion initialisation

        #region ParaView

        private void paraView1_AfterShutDown(IParaView view)
        {
            // The null check lets a repeated shutdown pass without error. Setting the field to
            // null makes any later tick return early and skip the restart in its finally block.
            if (_activateAllowedTimer != null)
            {
                _activateAllowedTimer.Close();
                _activateAllowedTimer = null;
            }

        }

        /// <summary>
        /// MotorInertiaTest
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_Click(object sender, EventArgs e)
        {
            // The test object is initialised again before every run. The first argument is null
            // and the second is the device found at construction.
            _testSignalFunctions.Init(null, _device);
            _testSignalFunctions.MotorInertiaTest();
        }

        private void SuccessEvent(object obj, EventArgs ea)
        {
            var dlg = new OKCancelDialog(Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Note, Vendor.DriveServiceTool.GeneralRessources.Text.ActionSuccessfully,
              Vendor.DriveServiceTool.GeneralRessources.Text.OK, true, Vendor.DriveServiceTool.GeneralRessources.Text.Cancel, false, Images.Info32x32);
            // The dialog is modal and owned by the form that contains this control. The fail
            // handler below differs only in its caption and message.
            dlg.ShowDialog(FindForm());

        }

        private void FailEvent(object obj, EventArgs ea)
        {
            var dlg = new OKCancelDialog(Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Caution, Vendor.DriveServiceTool.GeneralRessources.Text.ActionNotSuccessfully,
               Vendor.DriveServiceTool.GeneralRessources.Text.OK, true, Vendor.DriveServiceTool.GeneralRessources.Text.Cancel, false, Images.Info32x32);
            dlg.ShowDialog(FindForm());

        }

        private void TriggerControlEstimation()
        {
            IParaSet ps = paraView1.ParaSet;
            // Reads the current value of sub-index 0 of SCD_ConDesign, so the same value can be
            // written back below.
            double sc = ps.Parameter(ParaID.SCD_ConDesign)[0].DirectAsDouble;

            // a quick trigger of control estimation
            BService.Instance.Sleep(500);

            // The value written back is the one that was read, so the parameter's content stays
            // the same and only the write itself takes effect. The 500 ms wait blocks the calling
            // thread, which here is the UI event from subParaFullTextBox4.
            ps.Parameter(ParaID.SCD_ConDesign)[0].DirectAsDouble = sc;
        }

        private void subParaFullTextBox4_BecomeDirty(IParaControl control)
        {
            // This handler is wired in InitializeComponent to the box bound to parameter 1411. It
            // runs each time that box becomes dirty.
            TriggerControlEstimation();
        }

        #endregion

        #region timer

        /// <summary>
        /// enables the motor inertia test when the drive allows it
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            // The timer is stopped while the drive is read so that ticks cannot overlap. If the
            // controller has been closed, or Stop reports false, the tick does nothing and does
            // not restart the timer.
            if (_activateAllowedTimer == null || !_activateAllowedTimer.Stop())
            {
                return;
            }

            try
            {
                // If the device has no parameter sets, or _device is null, the exception is caught
                // below and shown to the user.
                var group = _device.ParaSets[0];
                // Convert.ToUInt32 rounds the double to the nearest whole number, and the mask
                // keeps only bit 0. For example, 5.0 becomes 5, and 5 & 1 = 1, so the value is
                // true. 4.0 gives 4 & 1 = 0, so the value is false. A negative value throws an
                // exception, which is caught and shown.
                var b = (Convert.ToUInt32(group.Parameter(ParaID.MPRO_INPUT_STATE)[0].DirectAsDouble) & 1u) != 0;

                // All four conditions are checked again on every tick, so the button turns off as
                // soon as any one of them fails.
                button1.Enabled = _device.Online && !_device.ControlMenuLocked && _device.ControlMenuAllowed
                                  && b;
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
            finally
            {
                if (_activateAllowedTimer != null)
                {
                    // The timer restarts whether or not the check succeeded, unless shutdown has
                    // set the controller to null in the meantime.
                    _activateAllowedTimer.Start();
                }
            }
        }

        #endregion

        #region Deactivate update of footer fields

        /// <summary>
        /// This method determines the ICom object and disables the generation of update events of
        /// the footer field values. If required the track of modified parameters remains active.
        /// </summary>
        protected void ParameterChangesDetectionDisable()
        {
            try
            {
                // If no ICom is found, the cast yields null and the next line throws. The catch
                // then leaves _com null, so ParameterChangesDetectionEnable does nothing.
                _com = ParaSet.SearchBackward(typeof(ICom)) as ICom;
                // The previous setting is recorded so that ParameterChangesDetectionEnable can
                // restore it instead of forcing it to true.
                _oldValue = _com.ParameterChangesDetectionEnabled;
                _com.ParameterChangesDetectionEnabled = false;
            }
            catch (Exception)
            {
                _com = null;
            }
        }

        /// <summary>
        /// This method re-activates the generation of update events of
        /// the footer field values. 
        /// </summary>
        protected void ParameterChangesDetectionEnable()
        {
            if (_com != null)
            {
                // This restores whatever value the last call to ParameterChangesDetectionDisable
                // recorded. Clearing _com then makes a second call a no-op.
                _com.ParameterChangesDetectionEnabled = _oldValue;
                _com = null;
            }
        }

        #endregion

        #region Auto Generated Code

        /// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components is null when InitializeComponent has not run. It owns
			// timer_ActivateAllowedChecker, which was created with this container.
			if( disposing && components != null )
				components.Dispose();
			base.Dispose( disposing );
		}


		#region Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
        private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AT_Control_BasicSettings));
            Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID id1 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID();
            Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID id2 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID();
            Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID id3 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID();
            Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID id4 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID();
            Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID id5 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID();
            Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID id6 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID();
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.graphicArrow7 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.label17 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.subParaFullTextBox9 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.subParaFullTextBox8 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.subParaFullTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.callParaAppli_ButtonSpeedControl = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.label2 = new System.Windows.Forms.Label();
            this.subParaFullTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.graphicArrow17 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow16 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicFrame5 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicArrow15 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicFrame12 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicArrow6 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.callParaAppli_ButtonTorque = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.label4 = new System.Windows.Forms.Label();
            this.graphicFrame7 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicArrow8 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.subParaFullTextBox7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.graphicArrow9 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.label3 = new System.Windows.Forms.Label();
            this.graphicArrow14 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow11 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.subParaFullTextBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.graphicArrow13 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.subParaFullTextBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.graphicFrame9 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicFrame10 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicFrame4 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicFrame6 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicFrame11 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // paraView1
            // 
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.Name = "paraView1";
            this.paraView1.TabStop = false;
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.graphicArrow7);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.subParaFullTextBox2);
            this.panel1.Controls.Add(this.callParaAppli_ButtonSpeedControl);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.subParaFullTextBox3);
            this.panel1.Controls.Add(this.graphicArrow17);
            this.panel1.Controls.Add(this.graphicArrow16);
            this.panel1.Controls.Add(this.graphicFrame5);
            this.panel1.Controls.Add(this.graphicArrow15);
            this.panel1.Controls.Add(this.graphicFrame12);
            this.panel1.Controls.Add(this.graphicArrow6);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.callParaAppli_ButtonTorque);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.graphicFrame7);
            this.panel1.Controls.Add(this.graphicArrow8);
            this.panel1.Controls.Add(this.subParaFullTextBox7);
            this.panel1.Controls.Add(this.graphicArrow9);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.graphicArrow14);
            this.panel1.Controls.Add(this.graphicArrow11);
            this.panel1.Controls.Add(this.subParaFullTextBox6);
            this.panel1.Controls.Add(this.graphicArrow13);
            this.panel1.Controls.Add(this.subParaFullTextBox5);
            this.panel1.Controls.Add(this.graphicFrame9);
            this.panel1.Controls.Add(this.graphicFrame10);
            this.panel1.Controls.Add(this.graphicFrame4);
            this.panel1.Controls.Add(this.graphicFrame6);
            this.panel1.Controls.Add(this.graphicFrame11);
            this.panel1.Name = "panel1";
            // 
            // graphicArrow7
            // 
            this.graphicArrow7.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow7.ArrowHeadLength = 10;
            this.graphicArrow7.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Closed;
            this.graphicArrow7.ArrowHeadWidth = 9;
            this.graphicArrow7.ArrowLabel = "nref";
            this.graphicArrow7.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
            this.graphicArrow7.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
            this.graphicArrow7.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow7, "graphicArrow7");
            this.graphicArrow7.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow7.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow7.Image")));
            this.graphicArrow7.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.MiddleLeft;
            this.graphicArrow7.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopCenter;
            this.graphicArrow7.Name = "graphicArrow7";
            id1.Id = 4746;
            id1.SubId = 0;
            this.graphicArrow7.NativeSignalList = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID[] {
        id1};
            id2.Id = 1342;
            id2.SubId = 0;
            this.graphicArrow7.ParameterSignalList = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID[] {
        id2};
            this.graphicArrow7.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow7.TabStop = false;
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.LightGray;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.label20);
            this.panel2.Controls.Add(this.label19);
            this.panel2.Controls.Add(this.label18);
            this.panel2.Controls.Add(this.label12);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.button1);
            this.panel2.Controls.Add(this.subParaFullTextBox9);
            this.panel2.Controls.Add(this.subParaFullTextBox4);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.subParaFullTextBox8);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // label20
            // 
            this.label20.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // subParaFullTextBox9
            // 
            this.subParaFullTextBox9.AutoArrange = false;
            this.subParaFullTextBox9.BackColor = System.Drawing.Color.LightGray;
            this.subParaFullTextBox9.F1Enable = true;
            this.subParaFullTextBox9.IdPara = "1415";
            this.subParaFullTextBox9.IdSubPara = "0";
            resources.ApplyResources(this.subParaFullTextBox9, "subParaFullTextBox9");
            this.subParaFullTextBox9.Name = "subParaFullTextBox9";
            this.subParaFullTextBox9.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox9.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox9.TextBox.Dock")));
            this.subParaFullTextBox9.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox9.TextBox.Location")));
            this.subParaFullTextBox9.TextBox.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("subParaFullTextBox9.TextBox.Margin")));
            this.subParaFullTextBox9.TextBox.Name = "textBox1";
            this.subParaFullTextBox9.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox9.TextBox.Size")));
            this.subParaFullTextBox9.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox9.TextBox.TabIndex")));
            this.subParaFullTextBox9.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox9.TextBox.TextAlign")));
            this.subParaFullTextBox9.Timer_Enabled = false;
            this.subParaFullTextBox9.ToolTipEnable = true;
            // 
            // subParaFullTextBox4
            // 
            this.subParaFullTextBox4.AutoArrange = false;
            this.subParaFullTextBox4.BackColor = System.Drawing.Color.LightGray;
            this.subParaFullTextBox4.F1Enable = true;
            this.subParaFullTextBox4.IdPara = "1411";
            this.subParaFullTextBox4.IdSubPara = "0";
            resources.ApplyResources(this.subParaFullTextBox4, "subParaFullTextBox4");
            this.subParaFullTextBox4.Name = "subParaFullTextBox4";
            this.subParaFullTextBox4.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox4.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox4.TextBox.Dock")));
            this.subParaFullTextBox4.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox4.TextBox.Location")));
            this.subParaFullTextBox4.TextBox.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("subParaFullTextBox4.TextBox.Margin")));
            this.subParaFullTextBox4.TextBox.Name = "textBox1";
            this.subParaFullTextBox4.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox4.TextBox.Size")));
            this.subParaFullTextBox4.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox4.TextBox.TabIndex")));
            this.subParaFullTextBox4.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox4.TextBox.TextAlign")));
            this.subParaFullTextBox4.Timer_Enabled = false;
            this.subParaFullTextBox4.Timer_ms = 500;
            this.subParaFullTextBox4.ToolTipEnable = true;
            this.subParaFullTextBox4.BecomeDirty += new Vendor.DriveServiceTool.IFrame.ParaControlHandler(this.subParaFullTextBox4_BecomeDirty);
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // subParaFullTextBox8
            // 
            this.subParaFullTextBox8.AutoArrange = false;
            this.subParaFullTextBox8.BackColor = System.Drawing.Color.LightGray;
            this.subParaFullTextBox8.F1Enable = true;
            this.subParaFullTextBox8.IdPara = "1413";
            this.subParaFullTextBox8.IdSubPara = "0";
            resources.ApplyResources(this.subParaFullTextBox8, "subParaFullTextBox8");
            this.subParaFullTextBox8.Name = "subParaFullTextBox8";
            this.subParaFullTextBox8.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox8.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox8.TextBox.Dock")));
            this.subParaFullTextBox8.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox8.TextBox.Location")));
            this.subParaFullTextBox8.TextBox.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("subParaFullTextBox8.TextBox.Margin")));
            this.subParaFullTextBox8.TextBox.Name = "textBox1";
            this.subParaFullTextBox8.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox8.TextBox.Size")));
            this.subParaFullTextBox8.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox8.TextBox.TabIndex")));
            this.subParaFullTextBox8.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox8.TextBox.TextAlign")));
            this.subParaFullTextBox8.Timer_Enabled = false;
            this.subParaFullTextBox8.ToolTipEnable = true;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // subParaFullTextBox2
            // 
            this.subParaFullTextBox2.AutoArrange = false;
            this.subParaFullTextBox2.BackColor = System.Drawing.Color.LightGray;
            this.subParaFullTextBox2.F1Enable = true;
            this.subParaFullTextBox2.IdPara = "1220";
            this.subParaFullTextBox2.IdSubPara = "0";
            resources.ApplyResources(this.subParaFullTextBox2, "subParaFullTextBox2");
            this.subParaFullTextBox2.Name = "subParaFullTextBox2";
            this.subParaFullTextBox2.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox2.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox2.TextBox.Dock")));
            this.subParaFullTextBox2.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox2.TextBox.Location")));
            this.subParaFullTextBox2.TextBox.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("subParaFullTextBox2.TextBox.Margin")));
            this.subParaFullTextBox2.TextBox.Name = "textBox1";
            this.subParaFullTextBox2.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox2.TextBox.Size")));
            this.subParaFullTextBox2.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox2.TextBox.TabIndex")));
            this.subParaFullTextBox2.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox2.TextBox.TextAlign")));
            this.subParaFullTextBox2.Timer_Enabled = false;
            this.subParaFullTextBox2.Timer_ms = 500;
            this.subParaFullTextBox2.ToolTipEnable = true;
            // 
            // callParaAppli_ButtonSpeedControl
            // 
            this.callParaAppli_ButtonSpeedControl.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.callParaAppli_ButtonSpeedControl, "callParaAppli_ButtonSpeedControl");
            this.callParaAppli_ButtonSpeedControl.Guid = "35b178a1-196d-46f6-afbb-fd3ae545aa5e";
            this.callParaAppli_ButtonSpeedControl.Name = "callParaAppli_ButtonSpeedControl";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.LightGray;
            this.label2.Image = global::Vendor.DriveServiceTool.SE.ZalleZa.Properties.Resource.actuator_PI;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // subParaFullTextBox3
            // 
            this.subParaFullTextBox3.AutoArrange = false;
            this.subParaFullTextBox3.BackColor = System.Drawing.Color.LightGray;
            this.subParaFullTextBox3.F1Enable = true;
            this.subParaFullTextBox3.IdPara = "1221";
            this.subParaFullTextBox3.IdSubPara = "0";
            resources.ApplyResources(this.subParaFullTextBox3, "subParaFullTextBox3");
            this.subParaFullTextBox3.Name = "subParaFullTextBox3";
            this.subParaFullTextBox3.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox3.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox3.TextBox.Dock")));
            this.subParaFullTextBox3.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox3.TextBox.Location")));
            this.subParaFullTextBox3.TextBox.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("subParaFullTextBox3.TextBox.Margin")));
            this.subParaFullTextBox3.TextBox.Name = "textBox1";
            this.subParaFullTextBox3.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox3.TextBox.Size")));
            this.subParaFullTextBox3.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox3.TextBox.TabIndex")));
            this.subParaFullTextBox3.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox3.TextBox.TextAlign")));
            this.subParaFullTextBox3.Timer_Enabled = false;
            this.subParaFullTextBox3.Timer_ms = 500;
            this.subParaFullTextBox3.ToolTipEnable = true;
            // 
            // graphicArrow17
            // 
            this.graphicArrow17.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow17.ArrowHeadLength = 10;
            this.graphicArrow17.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Closed;
            this.graphicArrow17.ArrowHeadWidth = 9;
            this.graphicArrow17.ArrowLabel = "nact";
            this.graphicArrow17.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
            this.graphicArrow17.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
            this.graphicArrow17.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow17, "graphicArrow17");
            this.graphicArrow17.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow17.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow17.Image")));
            this.graphicArrow17.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.MiddleLeft;
            this.graphicArrow17.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopCenter;
            this.graphicArrow17.Name = "graphicArrow17";
            id3.Id = 4747;
            id3.SubId = 0;
            this.graphicArrow17.NativeSignalList = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID[] {
        id3};
            id4.Id = 1341;
            id4.SubId = 0;
            this.graphicArrow17.ParameterSignalList = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID[] {
        id4};
            this.graphicArrow17.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow17.TabStop = false;
            // 
            // graphicArrow16
            // 
            this.graphicArrow16.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow16.ArrowHeadLength = 10;
            this.graphicArrow16.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Line;
            this.graphicArrow16.ArrowHeadWidth = 9;
            this.graphicArrow16.ArrowLabel = null;
            this.graphicArrow16.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
            this.graphicArrow16.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
            this.graphicArrow16.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow16, "graphicArrow16");
            this.graphicArrow16.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow16.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow16.Image")));
            this.graphicArrow16.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow16.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow16.Name = "graphicArrow16";
            this.graphicArrow16.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow16.TabStop = false;
            // 
            // graphicFrame5
            // 
            this.graphicFrame5.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame5.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Error;
            this.graphicFrame5.FrameText = "";
            resources.ApplyResources(this.graphicFrame5, "graphicFrame5");
            this.graphicFrame5.Name = "graphicFrame5";
            this.graphicFrame5.ShowCross = false;
            this.graphicFrame5.TabStop = false;
            // 
            // graphicArrow15
            // 
            this.graphicArrow15.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow15.ArrowHeadLength = 10;
            this.graphicArrow15.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Open;
            this.graphicArrow15.ArrowHeadWidth = 9;
            this.graphicArrow15.ArrowLabel = null;
            this.graphicArrow15.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
            this.graphicArrow15.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
            this.graphicArrow15.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow15, "graphicArrow15");
            this.graphicArrow15.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow15.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow15.Image")));
            this.graphicArrow15.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow15.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow15.Name = "graphicArrow15";
            this.graphicArrow15.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow15.TabStop = false;
            // 
            // graphicFrame12
            // 
            this.graphicFrame12.FrameColor = System.Drawing.Color.DarkGray;
            this.graphicFrame12.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Solid;
            this.graphicFrame12.FrameText = "";
            resources.ApplyResources(this.graphicFrame12, "graphicFrame12");
            this.graphicFrame12.Name = "graphicFrame12";
            this.graphicFrame12.ShowCross = false;
            this.graphicFrame12.TabStop = false;
            // 
            // graphicArrow6
            // 
            this.graphicArrow6.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow6.ArrowHeadLength = 10;
            this.graphicArrow6.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Closed;
            this.graphicArrow6.ArrowHeadWidth = 9;
            this.graphicArrow6.ArrowLabel = null;
            this.graphicArrow6.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
            this.graphicArrow6.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
            this.graphicArrow6.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow6, "graphicArrow6");
            this.graphicArrow6.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow6.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow6.Image")));
            this.graphicArrow6.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow6.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow6.Name = "graphicArrow6";
            this.graphicArrow6.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow6.TabStop = false;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // callParaAppli_ButtonTorque
            // 
            this.callParaAppli_ButtonTorque.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.callParaAppli_ButtonTorque, "callParaAppli_ButtonTorque");
            this.callParaAppli_ButtonTorque.Guid = "76555367-daa4-4c0c-8c02-b9e03cf0524c";
            this.callParaAppli_ButtonTorque.Name = "callParaAppli_ButtonTorque";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.LightGray;
            this.label4.Image = global::Vendor.DriveServiceTool.SE.ZalleZa.Properties.Resource.actuator_PT2;
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // graphicFrame7
            // 
            this.graphicFrame7.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame7.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Solid;
            this.graphicFrame7.FrameText = "";
            resources.ApplyResources(this.graphicFrame7, "graphicFrame7");
            this.graphicFrame7.Name = "graphicFrame7";
            this.graphicFrame7.ShowCross = true;
            this.graphicFrame7.TabStop = false;
            // 
            // graphicArrow8
            // 
            this.graphicArrow8.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow8.ArrowHeadLength = 10;
            this.graphicArrow8.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Closed;
            this.graphicArrow8.ArrowHeadWidth = 9;
            this.graphicArrow8.ArrowLabel = null;
            this.graphicArrow8.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
            this.graphicArrow8.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
            this.graphicArrow8.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow8, "graphicArrow8");
            this.graphicArrow8.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow8.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow8.Image")));
            this.graphicArrow8.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow8.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow8.Name = "graphicArrow8";
            this.graphicArrow8.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow8.TabStop = false;
            // 
            // subParaFullTextBox7
            // 
            this.subParaFullTextBox7.AutoArrange = false;
            this.subParaFullTextBox7.BackColor = System.Drawing.Color.LightGray;
            this.subParaFullTextBox7.F1Enable = true;
            this.subParaFullTextBox7.IdPara = "1255";
            this.subParaFullTextBox7.IdSubPara = "0";
            resources.ApplyResources(this.subParaFullTextBox7, "subParaFullTextBox7");
            this.subParaFullTextBox7.Name = "subParaFullTextBox7";
            this.subParaFullTextBox7.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox7.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox7.TextBox.Dock")));
            this.subParaFullTextBox7.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox7.TextBox.Location")));
            this.subParaFullTextBox7.TextBox.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("subParaFullTextBox7.TextBox.Margin")));
            this.subParaFullTextBox7.TextBox.Name = "textBox1";
            this.subParaFullTextBox7.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox7.TextBox.Size")));
            this.subParaFullTextBox7.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox7.TextBox.TabIndex")));
            this.subParaFullTextBox7.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox7.TextBox.TextAlign")));
            this.subParaFullTextBox7.Timer_Enabled = false;
            this.subParaFullTextBox7.ToolTipEnable = true;
            // 
            // graphicArrow9
            // 
            this.graphicArrow9.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow9.ArrowHeadLength = 10;
            this.graphicArrow9.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Closed;
            this.graphicArrow9.ArrowHeadWidth = 9;
            this.graphicArrow9.ArrowLabel = "mref";
            this.graphicArrow9.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
            this.graphicArrow9.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
            this.graphicArrow9.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow9, "graphicArrow9");
            this.graphicArrow9.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow9.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow9.Image")));
            this.graphicArrow9.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.MiddleLeft;
            this.graphicArrow9.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopCenter;
            this.graphicArrow9.Name = "graphicArrow9";
            id5.Id = 4749;
            id5.SubId = 0;
            this.graphicArrow9.NativeSignalList = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID[] {
        id5};
            id6.Id = 1345;
            id6.SubId = 0;
            this.graphicArrow9.ParameterSignalList = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ID[] {
        id6};
            this.graphicArrow9.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow9.TabStop = false;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.LightGray;
            this.label3.Image = global::Vendor.DriveServiceTool.SE.ZalleZa.Properties.Resource.actuator_PI;
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // graphicArrow14
            // 
            this.graphicArrow14.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow14.ArrowHeadLength = 10;
            this.graphicArrow14.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Open;
            this.graphicArrow14.ArrowHeadWidth = 9;
            this.graphicArrow14.ArrowLabel = null;
            this.graphicArrow14.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
            this.graphicArrow14.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
            this.graphicArrow14.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow14, "graphicArrow14");
            this.graphicArrow14.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow14.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow14.Image")));
            this.graphicArrow14.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow14.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow14.Name = "graphicArrow14";
            this.graphicArrow14.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow14.TabStop = false;
            // 
            // graphicArrow11
            // 
            this.graphicArrow11.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow11.ArrowHeadLength = 10;
            this.graphicArrow11.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Open;
            this.graphicArrow11.ArrowHeadWidth = 9;
            this.graphicArrow11.ArrowLabel = null;
            this.graphicArrow11.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
            this.graphicArrow11.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
            this.graphicArrow11.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow11, "graphicArrow11");
            this.graphicArrow11.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow11.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow11.Image")));
            this.graphicArrow11.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow11.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow11.Name = "graphicArrow11";
            this.graphicArrow11.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow11.TabStop = false;
            // 
            // subParaFullTextBox6
            // 
            this.subParaFullTextBox6.AutoArrange = false;
            this.subParaFullTextBox6.BackColor = System.Drawing.Color.LightGray;
            this.subParaFullTextBox6.F1Enable = true;
            this.subParaFullTextBox6.IdPara = "1222";
            this.subParaFullTextBox6.IdSubPara = "0";
            resources.ApplyResources(this.subParaFullTextBox6, "subParaFullTextBox6");
            this.subParaFullTextBox6.Name = "subParaFullTextBox6";
            this.subParaFullTextBox6.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox6.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox6.TextBox.Dock")));
            this.subParaFullTextBox6.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox6.TextBox.Location")));
            this.subParaFullTextBox6.TextBox.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("subParaFullTextBox6.TextBox.Margin")));
            this.subParaFullTextBox6.TextBox.Name = "textBox1";
            this.subParaFullTextBox6.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox6.TextBox.Size")));
            this.subParaFullTextBox6.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox6.TextBox.TabIndex")));
            this.subParaFullTextBox6.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox6.TextBox.TextAlign")));
            this.subParaFullTextBox6.Timer_Enabled = false;
            this.subParaFullTextBox6.ToolTipEnable = true;
            // 
            // graphicArrow13
            // 
            this.graphicArrow13.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow13.ArrowHeadLength = 10;
            this.graphicArrow13.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Closed;
            this.graphicArrow13.ArrowHeadWidth = 9;
            this.graphicArrow13.ArrowLabel = null;
            this.graphicArrow13.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
            this.graphicArrow13.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
            this.graphicArrow13.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow13, "graphicArrow13");
            this.graphicArrow13.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow13.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow13.Image")));
            this.graphicArrow13.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow13.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow13.Name = "graphicArrow13";
            this.graphicArrow13.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow13.TabStop = false;
            // 
            // subParaFullTextBox5
            // 
            this.subParaFullTextBox5.AutoArrange = false;
            this.subParaFullTextBox5.BackColor = System.Drawing.Color.LightGray;
            this.subParaFullTextBox5.F1Enable = true;
            this.subParaFullTextBox5.IdPara = "1410";
            this.subParaFullTextBox5.IdSubPara = "0";
            resources.ApplyResources(this.subParaFullTextBox5, "subParaFullTextBox5");
            this.subParaFullTextBox5.Name = "subParaFullTextBox5";
            this.subParaFullTextBox5.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox5.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox5.TextBox.Dock")));
            this.subParaFullTextBox5.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox5.TextBox.Location")));
            this.subParaFullTextBox5.TextBox.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("subParaFullTextBox5.TextBox.Margin")));
            this.subParaFullTextBox5.TextBox.Name = "textBox1";
            this.subParaFullTextBox5.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox5.TextBox.Size")));
            this.subParaFullTextBox5.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox5.TextBox.TabIndex")));
            this.subParaFullTextBox5.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox5.TextBox.TextAlign")));
            this.subParaFullTextBox5.Timer_Enabled = false;
            this.subParaFullTextBox5.Timer_ms = 500;
            this.subParaFullTextBox5.ToolTipEnable = true;
            // 
            // graphicFrame9
            // 
            this.graphicFrame9.BackColor = System.Drawing.Color.LightGray;
            this.graphicFrame9.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame9.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Solid;
            this.graphicFrame9.FrameText = "";
            resources.ApplyResources(this.graphicFrame9, "graphicFrame9");
            this.graphicFrame9.Name = "graphicFrame9";
            this.graphicFrame9.ShowCross = false;
            this.graphicFrame9.TabStop = false;
            // 
            // graphicFrame10
            // 
            this.graphicFrame10.BackColor = System.Drawing.Color.LightGray;
            this.graphicFrame10.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame10.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Solid;
            this.graphicFrame10.FrameText = "";
            resources.ApplyResources(this.graphicFrame10, "graphicFrame10");
            this.graphicFrame10.Name = "graphicFrame10";
            this.graphicFrame10.ShowCross = false;
            this.graphicFrame10.TabStop = false;
            // 
            // graphicFrame4
            // 
            this.graphicFrame4.BackColor = System.Drawing.Color.LightGray;
            this.graphicFrame4.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame4.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Solid;
            this.graphicFrame4.FrameText = "";
            resources.ApplyResources(this.graphicFrame4, "graphicFrame4");
            this.graphicFrame4.Name = "graphicFrame4";
            this.graphicFrame4.ShowCross = false;
            this.graphicFrame4.TabStop = false;
            // 
            // graphicFrame6
            // 
            this.graphicFrame6.BackColor = System.Drawing.Color.LightGray;
            this.graphicFrame6.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame6.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Solid;
            this.graphicFrame6.FrameText = "";
            resources.ApplyResources(this.graphicFrame6, "graphicFrame6");
            this.graphicFrame6.Name = "graphicFrame6";
            this.graphicFrame6.ShowCross = false;
            this.graphicFrame6.TabStop = false;
            // 
            // graphicFrame11
            // 
            this.graphicFrame11.BackColor = System.Drawing.Color.LightGray;
            this.graphicFrame11.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame11.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Solid;
            this.graphicFrame11.FrameText = "";
            resources.ApplyResources(this.graphicFrame11, "graphicFrame11");
            this.graphicFrame11.Name = "graphicFrame11";
            this.graphicFrame11.ShowCross = false;
            this.graphicFrame11.TabStop = false;
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // AT_Control_BasicSettings
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Control Basic Settings entry mask";
            this.DesignedBy = "Alex Sample";
            this.DesignedFor = "SmartEnergy";
            this.Guid = new System.Guid("78c8a956-d669-42c7-959e-993d95e9e4e8");
            this.Name = "AT_Control_BasicSettings";
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

        private System.ComponentModel.IContainer components;
        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Its Tick event is wired to timer_ActivateAllowedChecker_Tick in InitializeComponent. It
        /// runs only through _activateAllowedTimer, which Init starts.
        /// </summary>
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox9;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox8;
        private System.Windows.Forms.Label label9;
        /// <summary>
        /// Its enabled state is set only by the polling tick. Its click starts the motor inertia
        /// test.
        /// </summary>
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow17;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow16;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow15;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame12;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox7;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame11;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow14;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox6;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame10;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow13;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox5;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame9;
        /// <summary>
        /// This is the only parameter box here whose BecomeDirty event has a handler, which calls
        /// TriggerControlEstimation.
        /// </summary>
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox4;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow11;
        private System.Windows.Forms.Label label3;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow9;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow8;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame7;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_ButtonTorque;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame6;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow6;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame5;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox3;
        private System.Windows.Forms.Label label2;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_ButtonSpeedControl;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox2;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame4;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow7;

        #endregion

	}
}
