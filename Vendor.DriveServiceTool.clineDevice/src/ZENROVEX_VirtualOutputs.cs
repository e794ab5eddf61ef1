/*
 * Shows and edits two bits of drive parameter 257 through two check boxes, next to designer-built
 * controls bound to parameters 248 and 249. The group constructor runs init, which builds the
 * controls, looks up the device and its parameter set, then loads bit 7 and bit 8 into the boxes
 * while a flag keeps the change handler from writing back. Ticking either box rewrites only those
 * two bits. A timer controller is started in init and is stopped and released when the view shuts
 * down.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using System.Drawing;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlLibrary;

namespace Vendor.DriveServiceTool.clineDevice
{
    public class ZENROVEX_VirtualOutputs : SignedAppli
    {
        public enum ParameterList
        {
            /// <summary>
            /// Parameter number used by both CheckLowActive and invert_CheckedChanged, always at
            /// sub-index 0.
            /// </summary>
            FOINV = 257,
        }

        private IParaDevice device = null;
        private IParaSet paraSet = null;
        private ITimerController ActivateAllowedTimer;
        /// <summary>
        /// True only while init runs, so CheckedChanged events raised by loading the boxes are
        /// ignored instead of writing the value back.
        /// </summary>
        private bool initialize = false;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 
        /// </summary>
        public ZENROVEX_VirtualOutputs()
        {
            // This constructor sets the metadata and builds the controls but does not call init,
            // so no device is looked up and no timer is started.
            this.Guid = new Guid("91579b5d-1fac-4e4f-a0ed-cfade2ce9fbb");
            this.Description = "Virtual outputs for ZENROVEX.";
            this.DesignedBy = "Alex Example";
            this.DesignedFor = "ZENROVEX";

            InitializeComponent();
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="group"></param>
        public ZENROVEX_VirtualOutputs(IDmObject group)
            : base(group)
        {
            this.init();
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="args"></param>
        public ZENROVEX_VirtualOutputs(String[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }

        /// <summary>
        /// 
        /// </summary>
        void init()
        {
            InitializeComponent();

            ParaView = paraView1;
            paraView1.ParentControl = this;
            paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);

            // Order matters: GetParaSet searches below the device that GetActualDevice stores.
            this.GetActualDevice();
            this.GetParaSet();

            this.initialize = true;
            // Runs while initialize is true, because setting Checked raises invert_CheckedChanged.
            this.CheckLowActive();

            // Fuer den freigabe Checker anlegen, laeuft in einem extra Thread
            this.ActivateAllowedTimer = BService.Instance.GetTimerController(this.timer_ActivateAllowedChecker, this);
            // The controller is handed the designer timer and this panel, and it runs until the
            // view shuts down.
            this.ActivateAllowedTimer.Start();

            this.initialize = false;
        }

        #region CreateHandler

        //--ParaView-----------------------------------------------------
        private void paraView1_AfterShutDown(IParaView view)
        {
            //AfterShutDown means that the related form is already closed so far. 
            //So you can't create any window, message box or something like that.
            //If you are going to do like that then you have to accompany with "Invoke"!

            // Timer_ActivateAllowed anhalten und aufraeumen
            if (this.ActivateAllowedTimer != null)
            {
                // Clearing the field after Stop makes the tick handler return at once if it still
                // fires.
                this.ActivateAllowedTimer.Stop();
                this.ActivateAllowedTimer = null;
            }
        }

        #endregion


        #region Functions

        private void GetActualDevice()
        {
            // Walks backward from the linked object to the first IParaDevice; the result is null
            // if the object is not an IParaDevice.
            this.device = this.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        private void GetParaSet()
        {
            this.paraSet = this.device.SearchFirst(typeof(IParaSet)) as IParaSet;
        }

        private void CheckLowActive()
        {
            try
            {
                // Example: 0x0180 checks both boxes, 0x0080 checks only checkBox1, and 0x0000
                // clears both.
                long value = this.paraSet.Parameter((uint)ParameterList.FOINV)[0].DirectAsInt;

                checkBox1.Checked = ((value & 0x0080) == 0x0080);       // Bit 7
                checkBox2.Checked = ((value & 0x0100) == 0x0100);       // Bit 8                
            }
            catch (Exception ex)
            {
                // Read failures, such as a missing parameter or a null set, become warnings
                // instead of exceptions.
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        #endregion


        #region Other

        private void invert_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Skips the write while init loads the boxes from the device.
                if (this.initialize)
                    return;

                long value = this.paraSet.Parameter((uint)ParameterList.FOINV)[0].DirectAsInt;
                // Example: 0x0183 & 0xFE7F gives 0x0003; with only checkBox1 ticked, newValue is
                // 0x0080, so 0x0083 is written.
                value &= 0xFE7F;            // Bit 0-6 und Bit 9-15 behalten, Bit 7 und Bit8 loeschen

                long newValue = (checkBox1.Checked ? 0x0080 : 0) | (checkBox2.Checked ? 0x0100 : 0);
                value |= newValue;
                // Both bits are written together from the current state of both boxes, whichever
                // box raised the event.
                this.paraSet.Parameter((uint)ParameterList.FOINV)[0].DirectAsInt = value;
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }


        /// <summary>
        /// Prueft die Parametrierung, ob die Einstellungmoeglich ist und ob ggf. ein Freischalten notwendig ist.
        /// Wird zyklisch in einem seperaten Thread aufgerufen.
        /// </summary>
        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            // Continues only while the controller exists and its Stop call returns true; otherwise
            // the handler leaves without restarting it.
            if (this.ActivateAllowedTimer == null || this.ActivateAllowedTimer.Stop() == false)
                return;

            try
            {
            }
            finally
            {
                // Timer wieder neu starten, nur im finally, da durch return abgebrochen werden kann
                if (this.ActivateAllowedTimer != null)
                    this.ActivateAllowedTimer.Start();
            }
        }
        #endregion


        #region Vom Designer erzeugter Code
        /// <summary>
        /// Disposes the designer container, which owns the timer, before the base class cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Component Designer generated code

        /// <summary>
        /// Wires both check boxes to invert_CheckedChanged, binds the option buttons and combo
        /// boxes to parameters 248 and 249 at sub-index 0, and sets the timer interval to 1000 ms.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new ComponentResourceManager(typeof(ZENROVEX_VirtualOutputs));
            this.paraView1 = new ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.callParaAppli_OwnDrawButton4 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.callParaAppli_OwnDrawButton5 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.callParaAppli_OwnDrawButton3 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.subParaOptionButton2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
            this.subParaOptionButton1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
            this.label12 = new System.Windows.Forms.Label();
            this.subParaComboBox10 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.subParaComboBox11 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.callParaAppli_OwnDrawButton1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.panel1.SuspendLayout();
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
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton1);
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton4);
            this.panel1.Controls.Add(this.checkBox2);
            this.panel1.Controls.Add(this.checkBox1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton5);
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton3);
            this.panel1.Controls.Add(this.subParaOptionButton2);
            this.panel1.Controls.Add(this.subParaOptionButton1);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.subParaComboBox10);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.subParaComboBox11);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Name = "panel1";
            // 
            // callParaAppli_OwnDrawButton4
            // 
            this.callParaAppli_OwnDrawButton4.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Edged3D;
            this.callParaAppli_OwnDrawButton4.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton4.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton4.ButtonImage = null;
            this.callParaAppli_OwnDrawButton4.FocusColor = System.Drawing.Color.Empty;
            this.callParaAppli_OwnDrawButton4.GlowingColor = System.Drawing.Color.Aqua;
            this.callParaAppli_OwnDrawButton4.Guid = "4f0f727d-1f8d-44d6-bc4f-b8eb085274b7";
            this.callParaAppli_OwnDrawButton4.ImagePosition = new System.Drawing.Point(0, 0);
            this.callParaAppli_OwnDrawButton4.LightEdgeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton4, "callParaAppli_OwnDrawButton4");
            this.callParaAppli_OwnDrawButton4.Name = "callParaAppli_OwnDrawButton4";
            this.callParaAppli_OwnDrawButton4.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton4.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton4.TextPosition = new System.Drawing.Point(9, 9);
            // 
            // checkBox2
            // 
            resources.ApplyResources(this.checkBox2, "checkBox2");
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.CheckedChanged += new System.EventHandler(this.invert_CheckedChanged);
            // 
            // checkBox1
            // 
            resources.ApplyResources(this.checkBox1, "checkBox1");
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.invert_CheckedChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // callParaAppli_OwnDrawButton5
            // 
            this.callParaAppli_OwnDrawButton5.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Edged3D;
            this.callParaAppli_OwnDrawButton5.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton5.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton5.ButtonImage = null;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton5, "callParaAppli_OwnDrawButton5");
            this.callParaAppli_OwnDrawButton5.FocusColor = System.Drawing.Color.Empty;
            this.callParaAppli_OwnDrawButton5.GlowingColor = System.Drawing.Color.Aqua;
            this.callParaAppli_OwnDrawButton5.Guid = "6fe40f6c-e15d-44a2-beea-261c1576f3a5";
            this.callParaAppli_OwnDrawButton5.ImagePosition = new System.Drawing.Point(0, 0);
            this.callParaAppli_OwnDrawButton5.LightEdgeColor = System.Drawing.Color.White;
            this.callParaAppli_OwnDrawButton5.Name = "callParaAppli_OwnDrawButton5";
            this.callParaAppli_OwnDrawButton5.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton5.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton5.TextPosition = new System.Drawing.Point(9, 9);
            // 
            // callParaAppli_OwnDrawButton3
            // 
            this.callParaAppli_OwnDrawButton3.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Edged3D;
            this.callParaAppli_OwnDrawButton3.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton3.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton3.ButtonImage = null;
            this.callParaAppli_OwnDrawButton3.FocusColor = System.Drawing.Color.Empty;
            this.callParaAppli_OwnDrawButton3.GlowingColor = System.Drawing.Color.Aqua;
            this.callParaAppli_OwnDrawButton3.Guid = "73009898-48dc-420d-84f6-e16979525d9f";
            this.callParaAppli_OwnDrawButton3.ImagePosition = new System.Drawing.Point(0, 0);
            this.callParaAppli_OwnDrawButton3.LightEdgeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton3, "callParaAppli_OwnDrawButton3");
            this.callParaAppli_OwnDrawButton3.Name = "callParaAppli_OwnDrawButton3";
            this.callParaAppli_OwnDrawButton3.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton3.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton3.TextPosition = new System.Drawing.Point(9, 9);
            // 
            // subParaOptionButton2
            // 
            this.subParaOptionButton2.BackColor = System.Drawing.SystemColors.Control;
            this.subParaOptionButton2.F1Enable = true;
            this.subParaOptionButton2.IdPara = "249";
            this.subParaOptionButton2.IdSubPara = "0";
            resources.ApplyResources(this.subParaOptionButton2, "subParaOptionButton2");
            this.subParaOptionButton2.Name = "subParaOptionButton2";
            this.subParaOptionButton2.ToolTipEnable = true;
            // 
            // subParaOptionButton1
            // 
            this.subParaOptionButton1.BackColor = System.Drawing.SystemColors.Control;
            this.subParaOptionButton1.F1Enable = true;
            this.subParaOptionButton1.IdPara = "248";
            this.subParaOptionButton1.IdSubPara = "0";
            resources.ApplyResources(this.subParaOptionButton1, "subParaOptionButton1");
            this.subParaOptionButton1.Name = "subParaOptionButton1";
            this.subParaOptionButton1.ToolTipEnable = true;
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // subParaComboBox10
            // 
            // 
            // subParaComboBox10.ComboBox
            // 
            this.subParaComboBox10.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox10.ComboBox.Dock")));
            this.subParaComboBox10.ComboBox.FormattingEnabled = true;
            this.subParaComboBox10.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox10.ComboBox.Location")));
            this.subParaComboBox10.ComboBox.Name = "comboBox1";
            this.subParaComboBox10.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox10.ComboBox.Size")));
            this.subParaComboBox10.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox10.ComboBox.TabIndex")));
            this.subParaComboBox10.F1Enable = true;
            this.subParaComboBox10.IdPara = "249";
            this.subParaComboBox10.IdSubPara = "0";
            resources.ApplyResources(this.subParaComboBox10, "subParaComboBox10");
            this.subParaComboBox10.Name = "subParaComboBox10";
            this.subParaComboBox10.ToolTipEnable = true;
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // subParaComboBox11
            // 
            // 
            // subParaComboBox11.ComboBox
            // 
            this.subParaComboBox11.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox11.ComboBox.Dock")));
            this.subParaComboBox11.ComboBox.FormattingEnabled = true;
            this.subParaComboBox11.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox11.ComboBox.Location")));
            this.subParaComboBox11.ComboBox.Name = "comboBox1";
            this.subParaComboBox11.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox11.ComboBox.Size")));
            this.subParaComboBox11.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox11.ComboBox.TabIndex")));
            this.subParaComboBox11.F1Enable = true;
            this.subParaComboBox11.IdPara = "248";
            this.subParaComboBox11.IdSubPara = "0";
            resources.ApplyResources(this.subParaComboBox11, "subParaComboBox11");
            this.subParaComboBox11.Name = "subParaComboBox11";
            this.subParaComboBox11.ToolTipEnable = true;
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            // 
            // callParaAppli_OwnDrawButton1
            // 
            this.callParaAppli_OwnDrawButton1.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Edged3D;
            this.callParaAppli_OwnDrawButton1.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton1.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton1.ButtonImage = null;
            this.callParaAppli_OwnDrawButton1.FocusColor = System.Drawing.Color.Empty;
            this.callParaAppli_OwnDrawButton1.GlowingColor = System.Drawing.Color.Aqua;
            this.callParaAppli_OwnDrawButton1.Guid = "a460192b-6137-4466-97dc-dc65a7c81839";
            this.callParaAppli_OwnDrawButton1.ImagePosition = new System.Drawing.Point(0, 0);
            this.callParaAppli_OwnDrawButton1.LightEdgeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton1, "callParaAppli_OwnDrawButton1");
            this.callParaAppli_OwnDrawButton1.Name = "callParaAppli_OwnDrawButton1";
            this.callParaAppli_OwnDrawButton1.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton1.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton1.TextPosition = new System.Drawing.Point(9, 9);
            // 
            // ZENROVEX_VirtualOutputs
            // 
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Virtual outputs for ZENROVEX.";
            this.DesignedBy = "Alex Example";
            this.DesignedFor = "ZENROVEX";
            this.Guid = new System.Guid("91579b5d-1fac-4e4f-a0ed-cfade2ce9fbb");
            this.Name = "ZENROVEX_VirtualOutputs";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private ParaView paraView1;
        private Panel panel1;
        private Timer timer_ActivateAllowedChecker;
        private ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton5;
        private ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton3;
        private ParaControlLibrary.SubParaOptionButton subParaOptionButton2;
        private ParaControlLibrary.SubParaOptionButton subParaOptionButton1;
        private Label label12;
        private ParaControlLibrary.SubParaComboBox subParaComboBox10;
        private Label label13;
        private ParaControlLibrary.SubParaComboBox subParaComboBox11;
        private Label label14;
        private CheckBox checkBox2;
        private CheckBox checkBox1;
        private Label label1;
        private ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton4;
        private ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton1;
        
        #endregion
    }
}
