/*
 * Shows a parameter page whose two text boxes named Kp and Tn are rebound to different device
 * parameters depending on a mode value read from the device's parameter set. The document
 * constructor runs the designer setup, then Init. Init finds the device by searching backward from
 * LinkObject, takes its first parameter set, starts a one-second timer and hooks view shutdown to
 * stop it. The constructor then points the three call buttons at fixed group identifiers and calls
 * ChangeFields. The combo box's value-changed event calls ChangeFields again, so the bindings
 * follow the mode. ChangeFields reads _paraSet, so it can only run after Init.
 */
#region Using directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;


#endregion

namespace Vendor.DriveServiceTool.SE.ZalleZa
{

	public class Grid_CurrentControl : SignedAppli
    {
        /// <summary>
        /// Set once in Init by a backward search from LinkObject; the as cast leaves it null when
        /// no IParaDevice is found.
        /// </summary>
        private IParaDevice _device;
		/// <summary>
		/// First IParaSet under _device; ChangeFields reads the mode and both gain parameters from
		/// it.
		/// </summary>
		private IParaSet _paraSet;
        /// <summary>
        /// Wraps timer_ActivateAllowedChecker; shutdown sets it to null, and both the tick handler
        /// and the shutdown handler test for null before using it.
        /// </summary>
        private ITimerController _activateAllowedTimer;

		#region Default

		/// <summary>
		/// Owns imageList1 and timer_ActivateAllowedChecker, which were created with it, so Dispose
		/// releases them together.
		/// </summary>
		private System.ComponentModel.IContainer components;

		private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.Panel panel1;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow3;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow4;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow5;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow6;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow7;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow8;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow9;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow11;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow12;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame1;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label15;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow2;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow1;
		private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame10;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button1;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button3;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame4;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBoxKp;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBoxTn;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame14;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow13;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame13;
		private System.Windows.Forms.Label label4;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_ButtonCurrentMeasurement;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label label5;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox5;
		/// <summary>
		/// Bound to parameter 327 in InitializeComponent; its after-change event drives
		/// ChangeFields.
		/// </summary>
		private Vendor.DriveServiceTool.SE.ZalleZa.Controls.SESubParaComboBox seSubParaComboBox1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Timer timer_ActivateAllowedChecker;

		/// <summary>
		/// Builds only the designer controls; Init is not run, so the device, parameter set and
		/// timer controller stay null.
		/// </summary>
		public Grid_CurrentControl()
		{
			InitializeComponent() ;
		}

		#endregion

		#region Constructor Document

        public Grid_CurrentControl(IDmObject group) : base(group)
        {
            InitializeComponent();

            // Init must precede ChangeFields, which dereferences _paraSet without a null check.
            Init();

            ParaView   = paraView1;

            paraView1.ParentControl = this;

            // These assignments replace the Guid strings set in InitializeComponent, so at run
            // time the buttons use these identifiers.
            callParaAppli_Button3.Guid = SmartEnergyRessources.GroupUniqueIdentification.Grid_ReferenceSettings;
            callParaAppli_Button1.Guid = SmartEnergyRessources.GroupUniqueIdentification.Grid_ReferenceSettings;
            callParaAppli_ButtonCurrentMeasurement.Guid = SmartEnergyRessources.GroupUniqueIdentification.Device_Equipment_ExternalCurrentMeasurement;

            ChangeFields();
        }

		/// <summary>
		/// args[0] names a child of the current project; an empty array throws before the base
		/// constructor runs.
		/// </summary>
		public Grid_CurrentControl(string[] args) : this(BService.Instance.Project.ChildAt(args[0]))
		{
		}

		#endregion

		#region Methods

		private void Init()
		{
			ParaView   = paraView1;

			paraView1.ParentControl = this;
			// This subscription is the only path that stops the timer once the view shuts down.
			paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);

			GetActualDevice();
			GetParaSet();

            // Ticks every 1000 ms, the Interval set in InitializeComponent.
            _activateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            _activateAllowedTimer.Start();
        }

		void paraView1_AfterShutDown(IParaView view)
		{
            if (_activateAllowedTimer != null)
            {
                _activateAllowedTimer.Stop();
                // Clearing the field makes a later tick return at once and keeps the tick's
                // finally block from restarting the timer.
                _activateAllowedTimer = null;
            }
		}

		private void GetActualDevice()
		{
			_device = LinkObject.SearchBackward(typeof(global::Vendor.DriveServiceTool.Interfaces.IParaDevice)) as IParaDevice;
		}

		private void GetParaSet()
		{
			_paraSet = _device.SearchFirst(typeof(IParaSet)) as IParaSet;
		}

        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            // The body runs only when the field is set and Stop reports true, so the timer stays
            // paused while the body runs and ticks cannot overlap.
            if (_activateAllowedTimer == null || !_activateAllowedTimer.Stop())
            {
                return;
            }

            try
            {
            }
            finally
            {
                // Re-checked so that a shutdown which cleared the field during the body is not
                // undone by a restart.
                if (_activateAllowedTimer != null)
                {
                    _activateAllowedTimer.Start();
                }
            }
        }

        #endregion

        private void graphicFrame4_Load(object sender, EventArgs e)
        {

        }

		private void graphicArrow1_Load(object sender, EventArgs e)
		{

		}

		private void label13_Click(object sender, EventArgs e)
		{

		}

		private void graphicArrow17_Load(object sender, EventArgs e)
		{

		}

		private void label15_Click(object sender, EventArgs e)
		{

		}

		private void graphicFrame14_Load(object sender, EventArgs e)
		{

		}

        /// <summary>
        /// Any change of the mode combo re-reads the mode and rebinds both text boxes.
        /// </summary>
        private void seSubParaComboBox1_AfterSubParaValueChanged(IFrame.IParaEditControl ParameterControl, object OldValue, object NewValue)
        {
            ChangeFields();
        }

        private void ChangeFields()
        {
            // Subparameter 0 of the mode parameter, read as an integer.
            long data = _paraSet.Parameter(ParaID.CON_CCON_SEPSQ_MODE)[0].DirectAsInt;
            // Modes 0 and 1 share one binding. A value outside 0 to 2, for example 3, matches
            // neither branch and leaves both boxes bound as before.
            if (data == 0 || data == 1)
            {
                // ParaId, IdPara and SubPara are set together so the numeric id, the string id and
                // the bound subparameter agree. Example: mode 1 gives Kp 330 and Tn 331.
                subParaFullTextBoxKp.ParaId = 330;
                subParaFullTextBoxTn.ParaId = 331;
                subParaFullTextBoxKp.IdPara = "330";
                subParaFullTextBoxTn.IdPara = "331";
                subParaFullTextBoxKp.SubPara = _paraSet.Parameter(ParaID.CON_CCON_Kp)[0];
                subParaFullTextBoxTn.SubPara = _paraSet.Parameter(ParaID.CON_CCON_Tn)[0];
            
            }
            if (data == 2)
            {
                // Example: mode 2 moves Kp to 328 and Tn to 329, each bound to subparameter 0 of
                // the matching parameter.
                subParaFullTextBoxKp.ParaId = 328;
                subParaFullTextBoxTn.ParaId = 329;
                subParaFullTextBoxKp.IdPara = "328";
                subParaFullTextBoxTn.IdPara = "329";
                subParaFullTextBoxKp.SubPara = _paraSet.Parameter(ParaID.CON_CCON_SEPSQ_KP)[0];
                subParaFullTextBoxTn.SubPara = _paraSet.Parameter(ParaID.CON_CCON_SEPSQ_TN)[0];

            }

        }

        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // With disposing false only the base cleanup runs, and the components container is
            // left alone.
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #endregion

        #region Code generated by Windows Form Designer
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Grid_CurrentControl));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.seSubParaComboBox1 = new global::Vendor.DriveServiceTool.SE.ZalleZa.Controls.SESubParaComboBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.callParaAppli_ButtonCurrentMeasurement = new global::Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.label5 = new System.Windows.Forms.Label();
            this.subParaFullTextBox5 = new global::Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.graphicArrow8 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow12 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow6 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow2 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow3 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow9 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow11 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.graphicFrame1 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicArrow7 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow5 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow4 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.callParaAppli_Button3 = new global::Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.callParaAppli_Button1 = new global::Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.graphicFrame14 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicArrow13 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicFrame13 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicArrow1 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicFrame10 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.subParaFullTextBoxTn = new global::Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBoxKp = new global::Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.graphicFrame4 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // paraView1
            // 
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            this.paraView1.Name = "paraView1";
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            resources.ApplyResources(this.imageList1, "imageList1");
            this.imageList1.TransparentColor = System.Drawing.Color.Fuchsia;
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.seSubParaComboBox1);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.callParaAppli_ButtonCurrentMeasurement);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.subParaFullTextBox5);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.graphicArrow8);
            this.panel1.Controls.Add(this.graphicArrow12);
            this.panel1.Controls.Add(this.graphicArrow6);
            this.panel1.Controls.Add(this.graphicArrow2);
            this.panel1.Controls.Add(this.graphicArrow3);
            this.panel1.Controls.Add(this.graphicArrow9);
            this.panel1.Controls.Add(this.graphicArrow11);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.graphicFrame1);
            this.panel1.Controls.Add(this.graphicArrow7);
            this.panel1.Controls.Add(this.graphicArrow5);
            this.panel1.Controls.Add(this.graphicArrow4);
            this.panel1.Controls.Add(this.callParaAppli_Button3);
            this.panel1.Controls.Add(this.callParaAppli_Button1);
            this.panel1.Controls.Add(this.graphicFrame14);
            this.panel1.Controls.Add(this.graphicArrow13);
            this.panel1.Controls.Add(this.graphicFrame13);
            this.panel1.Controls.Add(this.graphicArrow1);
            this.panel1.Controls.Add(this.graphicFrame10);
            this.panel1.Controls.Add(this.subParaFullTextBoxTn);
            this.panel1.Controls.Add(this.subParaFullTextBoxKp);
            this.panel1.Controls.Add(this.graphicFrame4);
            this.panel1.Name = "panel1";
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
            // seSubParaComboBox1
            // 
            resources.ApplyResources(this.seSubParaComboBox1, "seSubParaComboBox1");
            // 
            // seSubParaComboBox1.ComboBox
            // 
            this.seSubParaComboBox1.ComboBox.AccessibleDescription = resources.GetString("seSubParaComboBox1.ComboBox.AccessibleDescription");
            this.seSubParaComboBox1.ComboBox.AccessibleName = resources.GetString("seSubParaComboBox1.ComboBox.AccessibleName");
            this.seSubParaComboBox1.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("seSubParaComboBox1.ComboBox.Anchor")));
            this.seSubParaComboBox1.ComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("seSubParaComboBox1.ComboBox.BackgroundImage")));
            this.seSubParaComboBox1.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("seSubParaComboBox1.ComboBox.BackgroundImageLayout")));
            this.seSubParaComboBox1.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("seSubParaComboBox1.ComboBox.Dock")));
            this.seSubParaComboBox1.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("seSubParaComboBox1.ComboBox.FlatStyle")));
            this.seSubParaComboBox1.ComboBox.Font = ((System.Drawing.Font)(resources.GetObject("seSubParaComboBox1.ComboBox.Font")));
            this.seSubParaComboBox1.ComboBox.FormattingEnabled = true;
            this.seSubParaComboBox1.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("seSubParaComboBox1.ComboBox.ImeMode")));
            this.seSubParaComboBox1.ComboBox.IntegralHeight = ((bool)(resources.GetObject("seSubParaComboBox1.ComboBox.IntegralHeight")));
            this.seSubParaComboBox1.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("seSubParaComboBox1.ComboBox.Location")));
            this.seSubParaComboBox1.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("seSubParaComboBox1.ComboBox.MaxDropDownItems")));
            this.seSubParaComboBox1.ComboBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("seSubParaComboBox1.ComboBox.MaximumSize")));
            this.seSubParaComboBox1.ComboBox.MaxLength = ((int)(resources.GetObject("seSubParaComboBox1.ComboBox.MaxLength")));
            this.seSubParaComboBox1.ComboBox.Name = "comboBox1";
            this.seSubParaComboBox1.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("seSubParaComboBox1.ComboBox.RightToLeft")));
            this.seSubParaComboBox1.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("seSubParaComboBox1.ComboBox.Size")));
            this.seSubParaComboBox1.ComboBox.TabIndex = ((int)(resources.GetObject("seSubParaComboBox1.ComboBox.TabIndex")));
            this.seSubParaComboBox1.F1Enable = true;
            this.seSubParaComboBox1.IdPara = "327";
            this.seSubParaComboBox1.IdSubPara = "0";
            this.seSubParaComboBox1.Name = "seSubParaComboBox1";
            this.seSubParaComboBox1.SupressCheckLevel = true;
            this.seSubParaComboBox1.ToolTipEnable = true;
            this.seSubParaComboBox1.AfterSubParaValueChanged += new Vendor.DriveServiceTool.IFrame.SubParaChangedHandler(this.seSubParaComboBox1_AfterSubParaValueChanged);
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // callParaAppli_ButtonCurrentMeasurement
            // 
            resources.ApplyResources(this.callParaAppli_ButtonCurrentMeasurement, "callParaAppli_ButtonCurrentMeasurement");
            this.callParaAppli_ButtonCurrentMeasurement.BackColor = System.Drawing.SystemColors.Control;
            this.callParaAppli_ButtonCurrentMeasurement.Guid = "af439c6c-31ae-44f5-9299-4ffed1773b04";
            this.callParaAppli_ButtonCurrentMeasurement.Name = "callParaAppli_ButtonCurrentMeasurement";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Name = "label5";
            // 
            // subParaFullTextBox5
            // 
            this.subParaFullTextBox5.AutoArrange = false;
            this.subParaFullTextBox5.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.subParaFullTextBox5, "subParaFullTextBox5");
            this.subParaFullTextBox5.F1Enable = true;
            this.subParaFullTextBox5.IdPara = "347";
            this.subParaFullTextBox5.IdSubPara = "0";
            this.subParaFullTextBox5.Name = "subParaFullTextBox5";
            this.subParaFullTextBox5.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox5.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox5.TextBox.AccessibleDescription");
            this.subParaFullTextBox5.TextBox.AccessibleName = resources.GetString("subParaFullTextBox5.TextBox.AccessibleName");
            this.subParaFullTextBox5.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox5.TextBox.Anchor")));
            this.subParaFullTextBox5.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox5.TextBox.BackgroundImage")));
            this.subParaFullTextBox5.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox5.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox5.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox5.TextBox.Dock")));
            this.subParaFullTextBox5.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox5.TextBox.Font")));
            this.subParaFullTextBox5.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox5.TextBox.ImeMode")));
            this.subParaFullTextBox5.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox5.TextBox.Location")));
            this.subParaFullTextBox5.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox5.TextBox.MaximumSize")));
            this.subParaFullTextBox5.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox5.TextBox.MaxLength")));
            this.subParaFullTextBox5.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox5.TextBox.Multiline")));
            this.subParaFullTextBox5.TextBox.Name = "textBox1";
            this.subParaFullTextBox5.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox5.TextBox.PasswordChar")));
            this.subParaFullTextBox5.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox5.TextBox.RightToLeft")));
            this.subParaFullTextBox5.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox5.TextBox.ScrollBars")));
            this.subParaFullTextBox5.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox5.TextBox.Size")));
            this.subParaFullTextBox5.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox5.TextBox.TabIndex")));
            this.subParaFullTextBox5.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox5.TextBox.TextAlign")));
            this.subParaFullTextBox5.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox5.TextBox.WordWrap")));
            this.subParaFullTextBox5.Timer_Enabled = false;
            this.subParaFullTextBox5.ToolTipEnable = true;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.BackColor = System.Drawing.Color.LightGray;
            this.label4.Image = global::Vendor.DriveServiceTool.SE.ZalleZa.FormsResource.actuator_PI;
            this.label4.Name = "label4";
            // 
            // graphicArrow8
            // 
            resources.ApplyResources(this.graphicArrow8, "graphicArrow8");
            this.graphicArrow8.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow8.ArrowHeadLength = 10;
            this.graphicArrow8.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.VectorStyle;
            this.graphicArrow8.ArrowHeadWidth = 9;
            this.graphicArrow8.ArrowLabel = null;
            this.graphicArrow8.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.OrientedRight;
            this.graphicArrow8.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Single;
            this.graphicArrow8.ArrowWidth = 1;
            this.graphicArrow8.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow8.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow8.Image")));
            this.graphicArrow8.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.LeftBeforeLabel;
            this.graphicArrow8.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.LeftBeforeLabel;
            this.graphicArrow8.Name = "graphicArrow8";
            this.graphicArrow8.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow8.TabStop = false;
            // 
            // graphicArrow12
            // 
            resources.ApplyResources(this.graphicArrow12, "graphicArrow12");
            this.graphicArrow12.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow12.ArrowHeadLength = 10;
            this.graphicArrow12.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.VectorStyle;
            this.graphicArrow12.ArrowHeadWidth = 9;
            this.graphicArrow12.ArrowLabel = "isqref";
            this.graphicArrow12.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.OrientedLeft;
            this.graphicArrow12.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Single;
            this.graphicArrow12.ArrowWidth = 1;
            this.graphicArrow12.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow12.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow12.Image")));
            this.graphicArrow12.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.LeftBeforeLabel;
            this.graphicArrow12.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.RightBeforeLabel;
            this.graphicArrow12.Name = "graphicArrow12";
            this.graphicArrow12.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow12.TabStop = false;
            // 
            // graphicArrow6
            // 
            resources.ApplyResources(this.graphicArrow6, "graphicArrow6");
            this.graphicArrow6.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow6.ArrowHeadLength = 10;
            this.graphicArrow6.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.VectorStyle;
            this.graphicArrow6.ArrowHeadWidth = 9;
            this.graphicArrow6.ArrowLabel = "isdref";
            this.graphicArrow6.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.OrientedLeft;
            this.graphicArrow6.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Single;
            this.graphicArrow6.ArrowWidth = 1;
            this.graphicArrow6.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow6.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow6.Image")));
            this.graphicArrow6.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.LeftBeforeLabel;
            this.graphicArrow6.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.RightBeforeLabel;
            this.graphicArrow6.Name = "graphicArrow6";
            this.graphicArrow6.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow6.TabStop = false;
            // 
            // graphicArrow2
            // 
            resources.ApplyResources(this.graphicArrow2, "graphicArrow2");
            this.graphicArrow2.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow2.ArrowHeadLength = 10;
            this.graphicArrow2.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.VectorStyle;
            this.graphicArrow2.ArrowHeadWidth = 9;
            this.graphicArrow2.ArrowLabel = "isd";
            this.graphicArrow2.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.OrientedRight;
            this.graphicArrow2.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Single;
            this.graphicArrow2.ArrowWidth = 1;
            this.graphicArrow2.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow2.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow2.Image")));
            this.graphicArrow2.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.LeftBeforeLabel;
            this.graphicArrow2.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.LeftAfterLabel;
            this.graphicArrow2.Name = "graphicArrow2";
            this.graphicArrow2.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow2.TabStop = false;
            // 
            // graphicArrow3
            // 
            resources.ApplyResources(this.graphicArrow3, "graphicArrow3");
            this.graphicArrow3.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow3.ArrowHeadLength = 10;
            this.graphicArrow3.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.VectorStyle;
            this.graphicArrow3.ArrowHeadWidth = 9;
            this.graphicArrow3.ArrowLabel = "isq";
            this.graphicArrow3.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.OrientedRight;
            this.graphicArrow3.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Single;
            this.graphicArrow3.ArrowWidth = 1;
            this.graphicArrow3.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow3.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow3.Image")));
            this.graphicArrow3.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.LeftBeforeLabel;
            this.graphicArrow3.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.LeftAfterLabel;
            this.graphicArrow3.Name = "graphicArrow3";
            this.graphicArrow3.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow3.TabStop = false;
            // 
            // graphicArrow9
            // 
            resources.ApplyResources(this.graphicArrow9, "graphicArrow9");
            this.graphicArrow9.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow9.ArrowHeadLength = 10;
            this.graphicArrow9.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.VectorStyle;
            this.graphicArrow9.ArrowHeadWidth = 9;
            this.graphicArrow9.ArrowLabel = null;
            this.graphicArrow9.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.OrientedLeft;
            this.graphicArrow9.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Single;
            this.graphicArrow9.ArrowWidth = 1;
            this.graphicArrow9.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow9.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow9.Image")));
            this.graphicArrow9.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.LeftBeforeLabel;
            this.graphicArrow9.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.LeftBeforeLabel;
            this.graphicArrow9.Name = "graphicArrow9";
            this.graphicArrow9.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow9.TabStop = false;
            // 
            // graphicArrow11
            // 
            resources.ApplyResources(this.graphicArrow11, "graphicArrow11");
            this.graphicArrow11.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow11.ArrowHeadLength = 10;
            this.graphicArrow11.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.VectorStyle;
            this.graphicArrow11.ArrowHeadWidth = 9;
            this.graphicArrow11.ArrowLabel = null;
            this.graphicArrow11.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.OrientedLeft;
            this.graphicArrow11.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Single;
            this.graphicArrow11.ArrowWidth = 1;
            this.graphicArrow11.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow11.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow11.Image")));
            this.graphicArrow11.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.LeftBeforeLabel;
            this.graphicArrow11.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.LeftBeforeLabel;
            this.graphicArrow11.Name = "graphicArrow11";
            this.graphicArrow11.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow11.TabStop = false;
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.BackColor = System.Drawing.Color.LightGray;
            this.label15.Name = "label15";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.BackColor = System.Drawing.Color.LightGray;
            this.label14.Name = "label14";
            // 
            // graphicFrame1
            // 
            resources.ApplyResources(this.graphicFrame1, "graphicFrame1");
            this.graphicFrame1.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame1.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Groove;
            this.graphicFrame1.FrameText = "";
            this.graphicFrame1.Name = "graphicFrame1";
            this.graphicFrame1.ShowCross = false;
            this.graphicFrame1.TabStop = false;
            // 
            // graphicArrow7
            // 
            resources.ApplyResources(this.graphicArrow7, "graphicArrow7");
            this.graphicArrow7.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow7.ArrowHeadLength = 10;
            this.graphicArrow7.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.DownHump;
            this.graphicArrow7.ArrowHeadWidth = 9;
            this.graphicArrow7.ArrowLabel = null;
            this.graphicArrow7.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.OrientedRight;
            this.graphicArrow7.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Single;
            this.graphicArrow7.ArrowWidth = 1;
            this.graphicArrow7.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow7.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow7.Image")));
            this.graphicArrow7.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.LeftBeforeLabel;
            this.graphicArrow7.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.LeftBeforeLabel;
            this.graphicArrow7.Name = "graphicArrow7";
            this.graphicArrow7.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow7.TabStop = false;
            // 
            // graphicArrow5
            // 
            resources.ApplyResources(this.graphicArrow5, "graphicArrow5");
            this.graphicArrow5.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow5.ArrowHeadLength = 10;
            this.graphicArrow5.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Plain;
            this.graphicArrow5.ArrowHeadWidth = 9;
            this.graphicArrow5.ArrowLabel = null;
            this.graphicArrow5.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.OrientedLeft;
            this.graphicArrow5.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Single;
            this.graphicArrow5.ArrowWidth = 1;
            this.graphicArrow5.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow5.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow5.Image")));
            this.graphicArrow5.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.LeftBeforeLabel;
            this.graphicArrow5.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.LeftAfterLabel;
            this.graphicArrow5.Name = "graphicArrow5";
            this.graphicArrow5.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow5.TabStop = false;
            // 
            // graphicArrow4
            // 
            resources.ApplyResources(this.graphicArrow4, "graphicArrow4");
            this.graphicArrow4.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow4.ArrowHeadLength = 10;
            this.graphicArrow4.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Plain;
            this.graphicArrow4.ArrowHeadWidth = 9;
            this.graphicArrow4.ArrowLabel = null;
            this.graphicArrow4.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.OrientedLeft;
            this.graphicArrow4.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Single;
            this.graphicArrow4.ArrowWidth = 1;
            this.graphicArrow4.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow4.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow4.Image")));
            this.graphicArrow4.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.LeftBeforeLabel;
            this.graphicArrow4.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.LeftBeforeLabel;
            this.graphicArrow4.Name = "graphicArrow4";
            this.graphicArrow4.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow4.TabStop = false;
            // 
            // callParaAppli_Button3
            // 
            resources.ApplyResources(this.callParaAppli_Button3, "callParaAppli_Button3");
            this.callParaAppli_Button3.BackColor = System.Drawing.SystemColors.Control;
            this.callParaAppli_Button3.Guid = "af439c6c-31ae-44f5-9299-4ffed1773b04";
            this.callParaAppli_Button3.Name = "callParaAppli_Button3";
            // 
            // callParaAppli_Button1
            // 
            resources.ApplyResources(this.callParaAppli_Button1, "callParaAppli_Button1");
            this.callParaAppli_Button1.BackColor = System.Drawing.SystemColors.Control;
            this.callParaAppli_Button1.Guid = "35b178a1-196d-46f6-afbb-fd3ae545aa5e";
            this.callParaAppli_Button1.Name = "callParaAppli_Button1";
            // 
            // graphicFrame14
            // 
            resources.ApplyResources(this.graphicFrame14, "graphicFrame14");
            this.graphicFrame14.FrameColor = System.Drawing.Color.DarkGray;
            this.graphicFrame14.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Line;
            this.graphicFrame14.FrameText = "PWM";
            this.graphicFrame14.Name = "graphicFrame14";
            this.graphicFrame14.ShowCross = false;
            this.graphicFrame14.TabStop = false;
            // 
            // graphicArrow13
            // 
            resources.ApplyResources(this.graphicArrow13, "graphicArrow13");
            this.graphicArrow13.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow13.ArrowHeadLength = 10;
            this.graphicArrow13.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.VectorStyle;
            this.graphicArrow13.ArrowHeadWidth = 9;
            this.graphicArrow13.ArrowLabel = null;
            this.graphicArrow13.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.OrientedLeft;
            this.graphicArrow13.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Single;
            this.graphicArrow13.ArrowWidth = 1;
            this.graphicArrow13.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow13.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow13.Image")));
            this.graphicArrow13.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.LeftBeforeLabel;
            this.graphicArrow13.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.LeftBeforeLabel;
            this.graphicArrow13.Name = "graphicArrow13";
            this.graphicArrow13.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow13.TabStop = false;
            // 
            // graphicFrame13
            // 
            resources.ApplyResources(this.graphicFrame13, "graphicFrame13");
            this.graphicFrame13.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame13.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Groove;
            this.graphicFrame13.FrameText = "";
            this.graphicFrame13.Name = "graphicFrame13";
            this.graphicFrame13.ShowCross = false;
            this.graphicFrame13.TabStop = false;
            // 
            // graphicArrow1
            // 
            resources.ApplyResources(this.graphicArrow1, "graphicArrow1");
            this.graphicArrow1.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow1.ArrowHeadLength = 10;
            this.graphicArrow1.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.VectorStyle;
            this.graphicArrow1.ArrowHeadWidth = 9;
            this.graphicArrow1.ArrowLabel = null;
            this.graphicArrow1.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.OrientedLeft;
            this.graphicArrow1.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Single;
            this.graphicArrow1.ArrowWidth = 1;
            this.graphicArrow1.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow1.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow1.Image")));
            this.graphicArrow1.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.LeftBeforeLabel;
            this.graphicArrow1.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.LeftBeforeLabel;
            this.graphicArrow1.Name = "graphicArrow1";
            this.graphicArrow1.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow1.TabStop = false;
            // 
            // graphicFrame10
            // 
            resources.ApplyResources(this.graphicFrame10, "graphicFrame10");
            this.graphicFrame10.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame10.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Groove;
            this.graphicFrame10.FrameText = "";
            this.graphicFrame10.Name = "graphicFrame10";
            this.graphicFrame10.ShowCross = false;
            this.graphicFrame10.TabStop = false;
            // 
            // subParaFullTextBoxTn
            // 
            this.subParaFullTextBoxTn.AutoArrange = false;
            this.subParaFullTextBoxTn.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.subParaFullTextBoxTn, "subParaFullTextBoxTn");
            this.subParaFullTextBoxTn.F1Enable = true;
            this.subParaFullTextBoxTn.IdPara = "331";
            this.subParaFullTextBoxTn.IdSubPara = "0";
            this.subParaFullTextBoxTn.Name = "subParaFullTextBoxTn";
            this.subParaFullTextBoxTn.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBoxTn.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBoxTn.TextBox.AccessibleDescription");
            this.subParaFullTextBoxTn.TextBox.AccessibleName = resources.GetString("subParaFullTextBoxTn.TextBox.AccessibleName");
            this.subParaFullTextBoxTn.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBoxTn.TextBox.Anchor")));
            this.subParaFullTextBoxTn.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBoxTn.TextBox.BackgroundImage")));
            this.subParaFullTextBoxTn.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBoxTn.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBoxTn.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBoxTn.TextBox.Dock")));
            this.subParaFullTextBoxTn.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBoxTn.TextBox.Font")));
            this.subParaFullTextBoxTn.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBoxTn.TextBox.ImeMode")));
            this.subParaFullTextBoxTn.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBoxTn.TextBox.Location")));
            this.subParaFullTextBoxTn.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBoxTn.TextBox.MaximumSize")));
            this.subParaFullTextBoxTn.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBoxTn.TextBox.MaxLength")));
            this.subParaFullTextBoxTn.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBoxTn.TextBox.Multiline")));
            this.subParaFullTextBoxTn.TextBox.Name = "textBox1";
            this.subParaFullTextBoxTn.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBoxTn.TextBox.PasswordChar")));
            this.subParaFullTextBoxTn.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBoxTn.TextBox.RightToLeft")));
            this.subParaFullTextBoxTn.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBoxTn.TextBox.ScrollBars")));
            this.subParaFullTextBoxTn.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBoxTn.TextBox.Size")));
            this.subParaFullTextBoxTn.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBoxTn.TextBox.TabIndex")));
            this.subParaFullTextBoxTn.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBoxTn.TextBox.TextAlign")));
            this.subParaFullTextBoxTn.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBoxTn.TextBox.WordWrap")));
            this.subParaFullTextBoxTn.Timer_Enabled = false;
            this.subParaFullTextBoxTn.ToolTipEnable = true;
            // 
            // subParaFullTextBoxKp
            // 
            this.subParaFullTextBoxKp.AutoArrange = false;
            this.subParaFullTextBoxKp.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.subParaFullTextBoxKp, "subParaFullTextBoxKp");
            this.subParaFullTextBoxKp.F1Enable = true;
            this.subParaFullTextBoxKp.IdPara = "330";
            this.subParaFullTextBoxKp.IdSubPara = "0";
            this.subParaFullTextBoxKp.Name = "subParaFullTextBoxKp";
            this.subParaFullTextBoxKp.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBoxKp.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBoxKp.TextBox.AccessibleDescription");
            this.subParaFullTextBoxKp.TextBox.AccessibleName = resources.GetString("subParaFullTextBoxKp.TextBox.AccessibleName");
            this.subParaFullTextBoxKp.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBoxKp.TextBox.Anchor")));
            this.subParaFullTextBoxKp.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBoxKp.TextBox.BackgroundImage")));
            this.subParaFullTextBoxKp.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBoxKp.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBoxKp.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBoxKp.TextBox.Dock")));
            this.subParaFullTextBoxKp.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBoxKp.TextBox.Font")));
            this.subParaFullTextBoxKp.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBoxKp.TextBox.ImeMode")));
            this.subParaFullTextBoxKp.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBoxKp.TextBox.Location")));
            this.subParaFullTextBoxKp.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBoxKp.TextBox.MaximumSize")));
            this.subParaFullTextBoxKp.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBoxKp.TextBox.MaxLength")));
            this.subParaFullTextBoxKp.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBoxKp.TextBox.Multiline")));
            this.subParaFullTextBoxKp.TextBox.Name = "textBox1";
            this.subParaFullTextBoxKp.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBoxKp.TextBox.PasswordChar")));
            this.subParaFullTextBoxKp.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBoxKp.TextBox.RightToLeft")));
            this.subParaFullTextBoxKp.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBoxKp.TextBox.ScrollBars")));
            this.subParaFullTextBoxKp.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBoxKp.TextBox.Size")));
            this.subParaFullTextBoxKp.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBoxKp.TextBox.TabIndex")));
            this.subParaFullTextBoxKp.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBoxKp.TextBox.TextAlign")));
            this.subParaFullTextBoxKp.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBoxKp.TextBox.WordWrap")));
            this.subParaFullTextBoxKp.Timer_Enabled = false;
            this.subParaFullTextBoxKp.ToolTipEnable = true;
            // 
            // graphicFrame4
            // 
            resources.ApplyResources(this.graphicFrame4, "graphicFrame4");
            this.graphicFrame4.BackColor = System.Drawing.Color.LightGray;
            this.graphicFrame4.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame4.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Line;
            this.graphicFrame4.FrameText = "";
            this.graphicFrame4.Name = "graphicFrame4";
            this.graphicFrame4.ShowCross = false;
            this.graphicFrame4.TabStop = false;
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // Grid_CurrentControl
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Grid_CurrentControl";
            this.DesignedBy = "Jonas Weber";
            this.DesignedFor = "SmartEnergy";
            this.Guid = new System.Guid("dd7363b8-177a-4d4d-b18c-ed436463009f");
            this.Name = "Grid_CurrentControl";
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion
	}

}
