/*
 * A parameter entry page for a drive device, built on SignedAppli, whose designer-built controls
 * each bind to a parameter number and subindex through IdPara and IdSubPara. The group and path
 * constructors run init, which builds the controls, hooks the view's shutdown, finds the device
 * and then its parameter set, and enables the external module panel only when the IO1 bit of
 * parameter 579 is set. init then starts a timer controller built on the designer timer; the
 * shutdown handler stops it and clears the field, and a tick restarts it only while that field is
 * still set. The parameterless constructor sets the same metadata and controls but skips init.
 */
#region Using directives

using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.KernelTools;

#endregion

namespace Vendor.DriveServiceTool.clineDevice
{
    /// <summary>
    /// Application for the external digital inputs
    /// </summary>
	public class CDx_ExternalInputs : SignedAppli
	{
#region -Section- Parameter List -----------------------------------------------
		
        /// <summary>
        /// List of Parameter needed for this application
        /// </summary>
        public enum ParameterList
        {
            /// <summary>
            /// Parameter number read by CheckExternalIOModule to decide whether the input controls
            /// are usable.
            /// </summary>
            OPTN1 = 579,
        }

        /// <summary>Values of the option slot parameter</summary>
        public enum OPTN1_value
        {
           /// <summary>
           /// The values are tested as bit masks with a bitwise AND; only IO1 is tested in this
           /// class.
           /// </summary>
           NONE = 0,            // No Option
           IO1  = 1,
           PROFI = 2
        }
#endregion

		/// <summary>
		/// Runs no init, so device, paraSet and the timer controller stay null and the panel keeps
		/// its designer state.
		/// </summary>
		public CDx_ExternalInputs()
		{
            Guid        = new Guid("1e2da023-04ae-4313-976c-1b8c011c586c");
			Description = "Entry mask for external digital inputs";
            DesignedBy = "Jordan Sample";
            DesignedFor = "CDx";

			// This call is required by the Designer.
			InitializeComponent();
		}



		public CDx_ExternalInputs(IDmObject group)  : base(group)
		{
            init();
		}

        /// <summary>
        /// Constructor going through the Drivemanager string path
        /// </summary>
        /// <param name="args">The path as a string area</param>
        public CDx_ExternalInputs(string[] args) : this(BService.Instance.Project.ChildAt(args[0])) { }


        /// <summary>
        /// Set by GetActualDevice and GetParaSet during init, in that order.
        /// </summary>
        IParaDevice device;
        IParaSet paraSet;


        /// <summary>
        /// Common init routine
        /// </summary>
        private void init()
        {
			// Must come first: paraView1 and externalModule_panel only exist after the designer
			// code has run.
			InitializeComponent();
            ParaView = paraView1;
            paraView1.ParentControl = this;
            paraView1.AfterShutDown += new IFrame.IParaViewHandler(paraView1_AfterShutDown);

            // Initialize the dialog
            GetActualDevice();
            // GetParaSet dereferences device, so the device lookup must run first, and the option
            // check needs paraSet.
            GetParaSet();
            CheckExternalIOModule();


            // Kept in a field so the shutdown handler can stop it and the tick handler can restart
            // it.
            ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();
        }

        /// <summary>
        /// Clearing the field makes any later tick return at once without restarting the timer.
        /// </summary>
        private void paraView1_AfterShutDown(IFrame.IParaView view)
        {
            if (ActivateAllowedTimer != null)
            {
                ActivateAllowedTimer.Stop();
                ActivateAllowedTimer = null;
            }
        }

        /// <summary>
        /// Helpfunction to get the actual device object
        /// </summary>
        private void GetActualDevice()
        {
            // Walks back from the linked object to the nearest object of type IParaDevice; a
            // non-matching result becomes null.
            device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        /// <summary>
        /// Helpfunction to get the actual parameter set of the actual device.
        /// Please note: In case of using the device editor this is not necessarily the online paraset !
        /// </summary>
        private void GetParaSet()
        {
            paraSet = device.SearchFirst(typeof(IParaSet)) as IParaSet;
        }

        /// <summary>
        /// Switch on panel if IO-Module is fitted
        /// </summary>
        private void CheckExternalIOModule()
        {
            try
            {
                // Leaves the panel untouched if the designer controls are absent.
                if (externalModule_panel==null)
                {
                    return;
                }

                // The IO1 bit of parameter 579, read at index 0, enables the input controls,
                // whatever other options are installed. An exception from reading the
                // parameter leaves the panel state unchanged.
                if ((paraSet.Parameter((uint)ParameterList.OPTN1)[0].DirectAsInt & (int)OPTN1_value.IO1)==(int)OPTN1_value.IO1)
                {
                    // Example: an option value of 3 gives 3 & 1 = 1, so the panel is enabled; a
                    // value of 2 gives 2 & 1 = 0 and takes the else branch.
                    externalModule_panel.Enabled = true;
                }
                else
                {
                    externalModule_panel.Enabled = false;
                }

            }
            catch (Exception exp)
            {
                // The exception is reported as a warning and not rethrown, so init goes on to
                // start the timer.
                BService.Instance.MessageCollection.AddWarning(exp);
            }
        }

        
        private IFrame.ITimerController ActivateAllowedTimer;
        private void timer_ActivateAllowedChecker_Tick(object sender, System.EventArgs e)
        {
            // A false result from Stop ends the tick without restarting the timer.
            if (ActivateAllowedTimer == null || ActivateAllowedTimer.Stop() == false)
            {
                return;
            }


            try
            {
            }
            finally
            {
                // Restarts only while the field is set; after the shutdown handler clears it, the
                // timer stays stopped.
                if (ActivateAllowedTimer != null)
                {
                    ActivateAllowedTimer.Start();
                }
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			// components holds timer_ActivateAllowedChecker, which was created with it, so
			// disposing it also disposes that timer.
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        #region -Region- Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CDx_ExternalInputs));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.subParaOptionButton8 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
            this.subParaOptionButton7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
            this.subParaOptionButton6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
            this.subParaOptionButton5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
            this.subParaOptionButton4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
            this.subParaOptionButton3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
            this.subParaOptionButton2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
            this.subParaOptionButton1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
            this.callParaAppli_OwnDrawButton5 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.callParaAppli_OwnDrawButton4 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.callParaAppli_OwnDrawButton3 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.callParaAppli_OwnDrawButton1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.label16 = new System.Windows.Forms.Label();
            this.subParaComboBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.subParaComboBox12 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.subParaComboBox13 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.subParaComboBox14 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.subParaComboBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.subParaComboBox7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.subParaComboBox8 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.subParaComboBox9 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.externalModule_panel = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.externalModule_panel.SuspendLayout();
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
            this.panel1.Controls.Add(this.externalModule_panel);
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton5);
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton4);
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton3);
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton1);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Name = "panel1";
            // 
            // subParaOptionButton8
            // 
            this.subParaOptionButton8.BackColor = System.Drawing.SystemColors.Control;
            this.subParaOptionButton8.F1Enable = true;
            this.subParaOptionButton8.IdPara = "221";
            this.subParaOptionButton8.IdSubPara = "0";
            resources.ApplyResources(this.subParaOptionButton8, "subParaOptionButton8");
            this.subParaOptionButton8.Name = "subParaOptionButton8";
            this.subParaOptionButton8.ToolTipControls = new System.Windows.Forms.Control[] {
        ((System.Windows.Forms.Control)(this.subParaOptionButton8))};
            this.subParaOptionButton8.ToolTipEnable = true;
            // 
            // subParaOptionButton7
            // 
            this.subParaOptionButton7.BackColor = System.Drawing.SystemColors.Control;
            this.subParaOptionButton7.F1Enable = true;
            this.subParaOptionButton7.IdPara = "220";
            this.subParaOptionButton7.IdSubPara = "0";
            resources.ApplyResources(this.subParaOptionButton7, "subParaOptionButton7");
            this.subParaOptionButton7.Name = "subParaOptionButton7";
            this.subParaOptionButton7.ToolTipControls = new System.Windows.Forms.Control[] {
        ((System.Windows.Forms.Control)(this.subParaOptionButton7))};
            this.subParaOptionButton7.ToolTipEnable = true;
            // 
            // subParaOptionButton6
            // 
            this.subParaOptionButton6.BackColor = System.Drawing.SystemColors.Control;
            this.subParaOptionButton6.F1Enable = true;
            this.subParaOptionButton6.IdPara = "219";
            this.subParaOptionButton6.IdSubPara = "0";
            resources.ApplyResources(this.subParaOptionButton6, "subParaOptionButton6");
            this.subParaOptionButton6.Name = "subParaOptionButton6";
            this.subParaOptionButton6.ToolTipControls = new System.Windows.Forms.Control[] {
        ((System.Windows.Forms.Control)(this.subParaOptionButton6))};
            this.subParaOptionButton6.ToolTipEnable = true;
            // 
            // subParaOptionButton5
            // 
            this.subParaOptionButton5.BackColor = System.Drawing.SystemColors.Control;
            this.subParaOptionButton5.F1Enable = true;
            this.subParaOptionButton5.IdPara = "218";
            this.subParaOptionButton5.IdSubPara = "0";
            resources.ApplyResources(this.subParaOptionButton5, "subParaOptionButton5");
            this.subParaOptionButton5.Name = "subParaOptionButton5";
            this.subParaOptionButton5.ToolTipControls = new System.Windows.Forms.Control[] {
        ((System.Windows.Forms.Control)(this.subParaOptionButton5))};
            this.subParaOptionButton5.ToolTipEnable = true;
            // 
            // subParaOptionButton4
            // 
            this.subParaOptionButton4.BackColor = System.Drawing.SystemColors.Control;
            this.subParaOptionButton4.F1Enable = true;
            this.subParaOptionButton4.IdPara = "217";
            this.subParaOptionButton4.IdSubPara = "0";
            resources.ApplyResources(this.subParaOptionButton4, "subParaOptionButton4");
            this.subParaOptionButton4.Name = "subParaOptionButton4";
            this.subParaOptionButton4.ToolTipControls = new System.Windows.Forms.Control[] {
        ((System.Windows.Forms.Control)(this.subParaOptionButton4))};
            this.subParaOptionButton4.ToolTipEnable = true;
            // 
            // subParaOptionButton3
            // 
            this.subParaOptionButton3.BackColor = System.Drawing.SystemColors.Control;
            this.subParaOptionButton3.F1Enable = true;
            this.subParaOptionButton3.IdPara = "216";
            this.subParaOptionButton3.IdSubPara = "0";
            resources.ApplyResources(this.subParaOptionButton3, "subParaOptionButton3");
            this.subParaOptionButton3.Name = "subParaOptionButton3";
            this.subParaOptionButton3.ToolTipControls = new System.Windows.Forms.Control[] {
        ((System.Windows.Forms.Control)(this.subParaOptionButton3))};
            this.subParaOptionButton3.ToolTipEnable = true;
            // 
            // subParaOptionButton2
            // 
            this.subParaOptionButton2.BackColor = System.Drawing.SystemColors.Control;
            this.subParaOptionButton2.F1Enable = true;
            this.subParaOptionButton2.IdPara = "215";
            this.subParaOptionButton2.IdSubPara = "0";
            resources.ApplyResources(this.subParaOptionButton2, "subParaOptionButton2");
            this.subParaOptionButton2.Name = "subParaOptionButton2";
            this.subParaOptionButton2.ToolTipControls = new System.Windows.Forms.Control[] {
        ((System.Windows.Forms.Control)(this.subParaOptionButton2))};
            this.subParaOptionButton2.ToolTipEnable = true;
            // 
            // subParaOptionButton1
            // 
            this.subParaOptionButton1.BackColor = System.Drawing.SystemColors.Control;
            this.subParaOptionButton1.F1Enable = true;
            this.subParaOptionButton1.IdPara = "214";
            this.subParaOptionButton1.IdSubPara = "0";
            resources.ApplyResources(this.subParaOptionButton1, "subParaOptionButton1");
            this.subParaOptionButton1.Name = "subParaOptionButton1";
            this.subParaOptionButton1.ToolTipControls = new System.Windows.Forms.Control[] {
        ((System.Windows.Forms.Control)(this.subParaOptionButton1))};
            this.subParaOptionButton1.ToolTipEnable = true;
            // 
            // callParaAppli_OwnDrawButton5
            // 
            this.callParaAppli_OwnDrawButton5.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Raised;
            this.callParaAppli_OwnDrawButton5.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton5.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton5.ButtonImage = null;
            this.callParaAppli_OwnDrawButton5.FocusColor = System.Drawing.Color.Empty;
            this.callParaAppli_OwnDrawButton5.GlowingColor = System.Drawing.Color.Aqua;
            this.callParaAppli_OwnDrawButton5.Guid = "b18eb4f5-da6e-40a8-a673-6947c0299c24";
            this.callParaAppli_OwnDrawButton5.ImagePosition = new System.Drawing.Point(0, 0);
            this.callParaAppli_OwnDrawButton5.LightEdgeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton5, "callParaAppli_OwnDrawButton5");
            this.callParaAppli_OwnDrawButton5.Name = "callParaAppli_OwnDrawButton5";
            this.callParaAppli_OwnDrawButton5.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton5.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton5.TextPosition = new System.Drawing.Point(9, 9);
            // 
            // callParaAppli_OwnDrawButton4
            // 
            this.callParaAppli_OwnDrawButton4.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Raised;
            this.callParaAppli_OwnDrawButton4.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton4.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton4.ButtonImage = null;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton4, "callParaAppli_OwnDrawButton4");
            this.callParaAppli_OwnDrawButton4.FocusColor = System.Drawing.Color.Empty;
            this.callParaAppli_OwnDrawButton4.GlowingColor = System.Drawing.Color.Aqua;
            this.callParaAppli_OwnDrawButton4.Guid = "989b1360-72e6-41b1-9e94-ff018ca51834";
            this.callParaAppli_OwnDrawButton4.ImagePosition = new System.Drawing.Point(0, 0);
            this.callParaAppli_OwnDrawButton4.LightEdgeColor = System.Drawing.Color.White;
            this.callParaAppli_OwnDrawButton4.Name = "callParaAppli_OwnDrawButton4";
            this.callParaAppli_OwnDrawButton4.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton4.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton4.TextPosition = new System.Drawing.Point(9, 9);
            // 
            // callParaAppli_OwnDrawButton3
            // 
            this.callParaAppli_OwnDrawButton3.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Raised;
            this.callParaAppli_OwnDrawButton3.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton3.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton3.ButtonImage = null;
            this.callParaAppli_OwnDrawButton3.FocusColor = System.Drawing.Color.Empty;
            this.callParaAppli_OwnDrawButton3.GlowingColor = System.Drawing.Color.Aqua;
            this.callParaAppli_OwnDrawButton3.Guid = "4177e4ee-7a34-4ee7-8b93-df0681e6bc27";
            this.callParaAppli_OwnDrawButton3.ImagePosition = new System.Drawing.Point(0, 0);
            this.callParaAppli_OwnDrawButton3.LightEdgeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton3, "callParaAppli_OwnDrawButton3");
            this.callParaAppli_OwnDrawButton3.Name = "callParaAppli_OwnDrawButton3";
            this.callParaAppli_OwnDrawButton3.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton3.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton3.TextPosition = new System.Drawing.Point(9, 9);
            // 
            // callParaAppli_OwnDrawButton1
            // 
            this.callParaAppli_OwnDrawButton1.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Raised;
            this.callParaAppli_OwnDrawButton1.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton1.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton1.ButtonImage = null;
            this.callParaAppli_OwnDrawButton1.FocusColor = System.Drawing.Color.Empty;
            this.callParaAppli_OwnDrawButton1.GlowingColor = System.Drawing.Color.Aqua;
            this.callParaAppli_OwnDrawButton1.Guid = "a2475c33-19bf-4ccf-862a-20ec725bf307";
            this.callParaAppli_OwnDrawButton1.ImagePosition = new System.Drawing.Point(0, 0);
            this.callParaAppli_OwnDrawButton1.LightEdgeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton1, "callParaAppli_OwnDrawButton1");
            this.callParaAppli_OwnDrawButton1.Name = "callParaAppli_OwnDrawButton1";
            this.callParaAppli_OwnDrawButton1.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton1.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton1.TextPosition = new System.Drawing.Point(9, 9);
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // subParaComboBox5
            // 
            // 
            // subParaComboBox5.ComboBox
            // 
            this.subParaComboBox5.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox5.ComboBox.Dock")));
            this.subParaComboBox5.ComboBox.FormattingEnabled = true;
            this.subParaComboBox5.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox5.ComboBox.Location")));
            this.subParaComboBox5.ComboBox.Name = "comboBox1";
            this.subParaComboBox5.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox5.ComboBox.Size")));
            this.subParaComboBox5.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox5.ComboBox.TabIndex")));
            this.subParaComboBox5.F1Enable = true;
            this.subParaComboBox5.IdPara = "221";
            this.subParaComboBox5.IdSubPara = "0";
            resources.ApplyResources(this.subParaComboBox5, "subParaComboBox5");
            this.subParaComboBox5.Name = "subParaComboBox5";
            this.subParaComboBox5.ToolTipControls = new System.Windows.Forms.Control[] {
        ((System.Windows.Forms.Control)(this.subParaComboBox5)),
        this.subParaComboBox5.ComboBox};
            this.subParaComboBox5.ToolTipEnable = true;
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // subParaComboBox12
            // 
            // 
            // subParaComboBox12.ComboBox
            // 
            this.subParaComboBox12.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox12.ComboBox.Dock")));
            this.subParaComboBox12.ComboBox.FormattingEnabled = true;
            this.subParaComboBox12.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox12.ComboBox.Location")));
            this.subParaComboBox12.ComboBox.Name = "comboBox1";
            this.subParaComboBox12.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox12.ComboBox.Size")));
            this.subParaComboBox12.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox12.ComboBox.TabIndex")));
            this.subParaComboBox12.F1Enable = true;
            this.subParaComboBox12.IdPara = "220";
            this.subParaComboBox12.IdSubPara = "0";
            resources.ApplyResources(this.subParaComboBox12, "subParaComboBox12");
            this.subParaComboBox12.Name = "subParaComboBox12";
            this.subParaComboBox12.ToolTipControls = new System.Windows.Forms.Control[] {
        ((System.Windows.Forms.Control)(this.subParaComboBox12)),
        this.subParaComboBox12.ComboBox};
            this.subParaComboBox12.ToolTipEnable = true;
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // subParaComboBox13
            // 
            // 
            // subParaComboBox13.ComboBox
            // 
            this.subParaComboBox13.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox13.ComboBox.Dock")));
            this.subParaComboBox13.ComboBox.FormattingEnabled = true;
            this.subParaComboBox13.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox13.ComboBox.Location")));
            this.subParaComboBox13.ComboBox.Name = "comboBox1";
            this.subParaComboBox13.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox13.ComboBox.Size")));
            this.subParaComboBox13.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox13.ComboBox.TabIndex")));
            this.subParaComboBox13.F1Enable = true;
            this.subParaComboBox13.IdPara = "219";
            this.subParaComboBox13.IdSubPara = "0";
            resources.ApplyResources(this.subParaComboBox13, "subParaComboBox13");
            this.subParaComboBox13.Name = "subParaComboBox13";
            this.subParaComboBox13.ToolTipControls = new System.Windows.Forms.Control[] {
        ((System.Windows.Forms.Control)(this.subParaComboBox13)),
        this.subParaComboBox13.ComboBox};
            this.subParaComboBox13.ToolTipEnable = true;
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // subParaComboBox14
            // 
            // 
            // subParaComboBox14.ComboBox
            // 
            this.subParaComboBox14.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox14.ComboBox.Dock")));
            this.subParaComboBox14.ComboBox.FormattingEnabled = true;
            this.subParaComboBox14.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox14.ComboBox.Location")));
            this.subParaComboBox14.ComboBox.Name = "comboBox1";
            this.subParaComboBox14.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox14.ComboBox.Size")));
            this.subParaComboBox14.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox14.ComboBox.TabIndex")));
            this.subParaComboBox14.F1Enable = true;
            this.subParaComboBox14.IdPara = "218";
            this.subParaComboBox14.IdSubPara = "0";
            resources.ApplyResources(this.subParaComboBox14, "subParaComboBox14");
            this.subParaComboBox14.Name = "subParaComboBox14";
            this.subParaComboBox14.ToolTipControls = new System.Windows.Forms.Control[] {
        ((System.Windows.Forms.Control)(this.subParaComboBox14)),
        this.subParaComboBox14.ComboBox};
            this.subParaComboBox14.ToolTipEnable = true;
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // subParaComboBox6
            // 
            // 
            // subParaComboBox6.ComboBox
            // 
            this.subParaComboBox6.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox6.ComboBox.Dock")));
            this.subParaComboBox6.ComboBox.FormattingEnabled = true;
            this.subParaComboBox6.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox6.ComboBox.Location")));
            this.subParaComboBox6.ComboBox.Name = "comboBox1";
            this.subParaComboBox6.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox6.ComboBox.Size")));
            this.subParaComboBox6.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox6.ComboBox.TabIndex")));
            this.subParaComboBox6.F1Enable = true;
            this.subParaComboBox6.IdPara = "217";
            this.subParaComboBox6.IdSubPara = "0";
            resources.ApplyResources(this.subParaComboBox6, "subParaComboBox6");
            this.subParaComboBox6.Name = "subParaComboBox6";
            this.subParaComboBox6.ToolTipControls = new System.Windows.Forms.Control[] {
        ((System.Windows.Forms.Control)(this.subParaComboBox6)),
        this.subParaComboBox6.ComboBox};
            this.subParaComboBox6.ToolTipEnable = true;
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // subParaComboBox7
            // 
            // 
            // subParaComboBox7.ComboBox
            // 
            this.subParaComboBox7.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox7.ComboBox.Dock")));
            this.subParaComboBox7.ComboBox.FormattingEnabled = true;
            this.subParaComboBox7.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox7.ComboBox.Location")));
            this.subParaComboBox7.ComboBox.Name = "comboBox1";
            this.subParaComboBox7.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox7.ComboBox.Size")));
            this.subParaComboBox7.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox7.ComboBox.TabIndex")));
            this.subParaComboBox7.F1Enable = true;
            this.subParaComboBox7.IdPara = "216";
            this.subParaComboBox7.IdSubPara = "0";
            resources.ApplyResources(this.subParaComboBox7, "subParaComboBox7");
            this.subParaComboBox7.Name = "subParaComboBox7";
            this.subParaComboBox7.ToolTipControls = new System.Windows.Forms.Control[] {
        ((System.Windows.Forms.Control)(this.subParaComboBox7)),
        this.subParaComboBox7.ComboBox};
            this.subParaComboBox7.ToolTipEnable = true;
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // subParaComboBox8
            // 
            // 
            // subParaComboBox8.ComboBox
            // 
            this.subParaComboBox8.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox8.ComboBox.Dock")));
            this.subParaComboBox8.ComboBox.FormattingEnabled = true;
            this.subParaComboBox8.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox8.ComboBox.Location")));
            this.subParaComboBox8.ComboBox.Name = "comboBox1";
            this.subParaComboBox8.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox8.ComboBox.Size")));
            this.subParaComboBox8.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox8.ComboBox.TabIndex")));
            this.subParaComboBox8.F1Enable = true;
            this.subParaComboBox8.IdPara = "215";
            this.subParaComboBox8.IdSubPara = "0";
            resources.ApplyResources(this.subParaComboBox8, "subParaComboBox8");
            this.subParaComboBox8.Name = "subParaComboBox8";
            this.subParaComboBox8.ToolTipControls = new System.Windows.Forms.Control[] {
        ((System.Windows.Forms.Control)(this.subParaComboBox8)),
        this.subParaComboBox8.ComboBox};
            this.subParaComboBox8.ToolTipEnable = true;
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // subParaComboBox9
            // 
            // 
            // subParaComboBox9.ComboBox
            // 
            this.subParaComboBox9.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox9.ComboBox.Dock")));
            this.subParaComboBox9.ComboBox.FormattingEnabled = true;
            this.subParaComboBox9.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox9.ComboBox.Location")));
            this.subParaComboBox9.ComboBox.Name = "comboBox1";
            this.subParaComboBox9.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox9.ComboBox.Size")));
            this.subParaComboBox9.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox9.ComboBox.TabIndex")));
            this.subParaComboBox9.F1Enable = true;
            this.subParaComboBox9.IdPara = "214";
            this.subParaComboBox9.IdSubPara = "0";
            resources.ApplyResources(this.subParaComboBox9, "subParaComboBox9");
            this.subParaComboBox9.Name = "subParaComboBox9";
            this.subParaComboBox9.ToolTipControls = new System.Windows.Forms.Control[] {
        ((System.Windows.Forms.Control)(this.subParaComboBox9)),
        this.subParaComboBox9.ComboBox};
            this.subParaComboBox9.ToolTipEnable = true;
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // externalModule_panel
            // 
            this.externalModule_panel.Controls.Add(this.subParaComboBox9);
            this.externalModule_panel.Controls.Add(this.subParaOptionButton8);
            this.externalModule_panel.Controls.Add(this.label11);
            this.externalModule_panel.Controls.Add(this.subParaOptionButton7);
            this.externalModule_panel.Controls.Add(this.subParaComboBox8);
            this.externalModule_panel.Controls.Add(this.subParaOptionButton6);
            this.externalModule_panel.Controls.Add(this.label10);
            this.externalModule_panel.Controls.Add(this.subParaOptionButton5);
            this.externalModule_panel.Controls.Add(this.subParaComboBox7);
            this.externalModule_panel.Controls.Add(this.subParaOptionButton4);
            this.externalModule_panel.Controls.Add(this.label9);
            this.externalModule_panel.Controls.Add(this.subParaOptionButton3);
            this.externalModule_panel.Controls.Add(this.subParaComboBox6);
            this.externalModule_panel.Controls.Add(this.subParaOptionButton2);
            this.externalModule_panel.Controls.Add(this.label8);
            this.externalModule_panel.Controls.Add(this.subParaOptionButton1);
            this.externalModule_panel.Controls.Add(this.subParaComboBox14);
            this.externalModule_panel.Controls.Add(this.label19);
            this.externalModule_panel.Controls.Add(this.subParaComboBox13);
            this.externalModule_panel.Controls.Add(this.label18);
            this.externalModule_panel.Controls.Add(this.subParaComboBox12);
            this.externalModule_panel.Controls.Add(this.label16);
            this.externalModule_panel.Controls.Add(this.label17);
            this.externalModule_panel.Controls.Add(this.subParaComboBox5);
            resources.ApplyResources(this.externalModule_panel, "externalModule_panel");
            this.externalModule_panel.Name = "externalModule_panel";
            // 
            // CDx_ExternalInputs
            // 
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Entry mask for external digital inputs";
            this.DesignedBy = "Jordan Sample";
            this.DesignedFor = "CDx";
            this.Guid = new System.Guid("1e2da023-04ae-4313-976c-1b8c011c586c");
            this.Name = "CDx_ExternalInputs";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.externalModule_panel.ResumeLayout(false);

            this.ResumeLayout(false);
        }
        #endregion

        private System.ComponentModel.IContainer components;
        private ParaControlLibrary.ParaView paraView1;
		private Panel panel1;
        /// <summary>
        /// Ticks every 1000 ms, as set in the designer code.
        /// </summary>
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        private Label label16;
        private SubParaComboBox subParaComboBox5;
        private Label label17;
        private SubParaComboBox subParaComboBox12;
        private Label label18;
        private SubParaComboBox subParaComboBox13;
        private Label label19;
        private SubParaComboBox subParaComboBox14;
        private Label label8;
        private SubParaComboBox subParaComboBox6;
        private Label label9;
        private SubParaComboBox subParaComboBox7;
        private Label label10;
        private SubParaComboBox subParaComboBox8;
        private Label label11;
        private SubParaComboBox subParaComboBox9;
        private Label label15;
        private CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton5;
        private CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton4;
        private CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton3;
        private CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton1;
        private SubParaOptionButton subParaOptionButton8;
        private SubParaOptionButton subParaOptionButton7;
        private SubParaOptionButton subParaOptionButton6;
        private SubParaOptionButton subParaOptionButton5;
        private SubParaOptionButton subParaOptionButton4;
        private SubParaOptionButton subParaOptionButton3;
        private SubParaOptionButton subParaOptionButton2;
        private SubParaOptionButton subParaOptionButton1;
        /// <summary>
        /// Holds one combo box and one option button for each of parameters 214 to 221, subindex 0,
        /// so enabling or disabling it switches all of them at once.
        /// </summary>
        private System.Windows.Forms.Panel externalModule_panel;
    }
}
