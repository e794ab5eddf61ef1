/*
 * A Windows Forms parameter mask that shows two flag bits of one device parameter in two check
 * boxes and writes user changes back. When built from a project object, it links the view and
 * finds the nearest device above the link object. It then takes that device's first parameter set
 * and loads the bits into the check boxes. The shared initialize flag stops those programmatic
 * changes from writing back. A one-second timer runs until the parameter view shuts down, which
 * stops it and clears the reference.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.IFrame;

using Vendor.DriveServiceTool.AFrame;

namespace Vendor.DriveServiceTool.clineDevice
{
	public class CDx_VirtualOutputs : SignedAppli
	{
		public enum ParameterList
		{ FOINV = 257, }
		
		/// <summary>
		/// Found by searching backward from the link object; paraSet is searched inside it, so this
		/// must be set first.
		/// </summary>
		IParaDevice device;
		IParaSet paraSet;
		ITimerController ActivateAllowedTimer;
		/// <summary>
		/// True only while init loads the check boxes, so invert_CheckedChanged ignores the change
		/// events that loading raises.
		/// </summary>
		bool initialize; // Initialisierung

		private IContainer components;
		private ParaView paraView1;
		private Panel panel1;
		private Timer timer_ActivateAllowedChecker;
		private Label label12;
		private SubParaComboBox subParaComboBox10;
		private Label label13;
		private SubParaComboBox subParaComboBox11;
		private Label label14;
		private SubParaOptionButton subParaOptionButton2;
		private SubParaOptionButton subParaOptionButton1;
		private CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton5;
		private CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton4;
		private CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton3;
		private CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton1;
		private CheckBox checkBox2;
		private CheckBox checkBox1;
		private Label label1;
				
		/// <summary>
		/// Designer constructor: it sets the metadata and builds the controls but does not run
		/// init, so device, paraSet and the timer controller stay null.
		/// </summary>
		public CDx_VirtualOutputs()
		{
			Guid = new Guid("848374ff-14ce-4434-9137-e576094869d7");
			Description = "Entry mask for virtual outputs.";
			DesignedBy = "Jan Beispiel";
            DesignedFor = "CDx";


            InitializeComponent();
		}

		public CDx_VirtualOutputs(IDmObject group):base(group)
		{
            init();
		}

        /// <summary>
        /// Resolves the project child named by args[0] and passes it to the group constructor; an
        /// empty args array throws.
        /// </summary>
        public CDx_VirtualOutputs(string[] args) : this(BService.Instance.Project.ChildAt(args[0])) { }

        private void init()
        {
            InitializeComponent();

            ParaView = paraView1;
            paraView1.ParentControl = this;
            paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);
            GetActualDevice();
            GetParaSet();
            initialize = true;
            CheckLowActive();
            ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();
            initialize = false;
        }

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
            device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }


        private void GetParaSet()
        {
            paraSet = device.SearchFirst(typeof(IParaSet)) as IParaSet;
        }

        /// <summary>
        /// Bit 128 drives checkBox1 and bit 256 drives checkBox2; for example, 384 checks both
        /// boxes and 128 checks only the first. Any exception is added as a warning instead of
        /// propagating.
        /// </summary>
        private void CheckLowActive() {
            try
            {
                long FOinfo = paraSet.Parameter((uint)ParameterList.FOINV)[0].DirectAsInt;
                checkBox1.Checked = ((FOinfo & 128) == 128);
                checkBox2.Checked = ((FOinfo & 256) == 256);
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        /// <summary>
        /// Shared handler for both check boxes: it reads the current value, rebuilds both bits from
        /// the two boxes and writes the whole value back.
        /// </summary>
        private void invert_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (initialize)
                {
                    return;
                }
                long FOinfo = paraSet.Parameter((uint)ParameterList.FOINV)[0].DirectAsInt;
                // The mask 0xFE7F clears bits 128 and 256; for example, 421 (0x1A5) becomes 37
                // (0x25), and with only checkBox1 checked the value written is 37 | 128 = 165.
                FOinfo = FOinfo & 0xFE7F;
                long FOinvert = (checkBox1.Checked ? 128 : 0) | (checkBox2.Checked ? 256 : 0);
                FOinfo = FOinfo | FOinvert;
                paraSet.Parameter((uint)ParameterList.FOINV)[0].DirectAsInt = FOinfo;
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }

        }

        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            // Skips the tick after shutdown or when Stop reports false; otherwise the timer stays
            // stopped for the body and is restarted in finally.
            if (ActivateAllowedTimer == null || (!ActivateAllowedTimer.Stop()))
            {
                return;
            }
            try
            {
            }
            finally
            {
                // Restarts only if AfterShutDown has not cleared the controller in the meantime.
                if (ActivateAllowedTimer != null)
                {
                    ActivateAllowedTimer.Start();
                }
            }
        }

        /// <summary>
        /// Disposing the container also disposes the WinForms timer that was created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CDx_VirtualOutputs));
            this.paraView1 = new ParaView();
            this.panel1 = new Panel();
            this.checkBox2 = new CheckBox();
            this.checkBox1 = new CheckBox();
            this.label1 = new Label();
            this.callParaAppli_OwnDrawButton5 = new CallParaAppli_OwnDrawButton();
            this.callParaAppli_OwnDrawButton4 = new CallParaAppli_OwnDrawButton();
            this.callParaAppli_OwnDrawButton3 = new CallParaAppli_OwnDrawButton();
            this.callParaAppli_OwnDrawButton1 = new CallParaAppli_OwnDrawButton();
            this.subParaOptionButton2 = new SubParaOptionButton();
            this.subParaOptionButton1 = new SubParaOptionButton();
            this.label12 = new Label();
            this.subParaComboBox10 = new SubParaComboBox();
            this.label13 = new Label();
            this.subParaComboBox11 = new SubParaComboBox();
            this.label14 = new Label();
            this.timer_ActivateAllowedChecker = new Timer(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // paraView1
            // 
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.BackColor = Color.Red;
            this.paraView1.LinkObject = null;
            this.paraView1.Name = "paraView1";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.checkBox2);
            this.panel1.Controls.Add(this.checkBox1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton5);
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton4);
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton3);
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton1);
            this.panel1.Controls.Add(this.subParaOptionButton2);
            this.panel1.Controls.Add(this.subParaOptionButton1);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.subParaComboBox10);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.subParaComboBox11);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Name = "panel1";
            // 
            // checkBox2
            // 
            resources.ApplyResources(this.checkBox2, "checkBox2");
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.CheckedChanged += new EventHandler(this.invert_CheckedChanged);
            // 
            // checkBox1
            // 
            resources.ApplyResources(this.checkBox1, "checkBox1");
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new EventHandler(this.invert_CheckedChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // callParaAppli_OwnDrawButton5
            // 
            resources.ApplyResources(this.callParaAppli_OwnDrawButton5, "callParaAppli_OwnDrawButton5");
            this.callParaAppli_OwnDrawButton5.BorderStyle = OwnerDrawButton.BorderStyleEnum.Raised;
            this.callParaAppli_OwnDrawButton5.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton5.ButtonColor = Color.Silver;
            this.callParaAppli_OwnDrawButton5.ButtonImage = null;
            this.callParaAppli_OwnDrawButton5.FocusColor = Color.Empty;
            this.callParaAppli_OwnDrawButton5.GlowingColor = Color.Aqua;
            this.callParaAppli_OwnDrawButton5.Guid = "6fe40f6c-e15d-44a2-beea-261c1576f3a5";
            this.callParaAppli_OwnDrawButton5.ImagePosition = new Point(0, 0);
            this.callParaAppli_OwnDrawButton5.LightEdgeColor = Color.White;
            this.callParaAppli_OwnDrawButton5.Name = "callParaAppli_OwnDrawButton5";
            this.callParaAppli_OwnDrawButton5.ShadowColor = Color.DarkGray;
            this.callParaAppli_OwnDrawButton5.ShadowEdgeColor = Color.Black;
            this.callParaAppli_OwnDrawButton5.TextPosition = new Point(9, 9);
            // 
            // callParaAppli_OwnDrawButton4
            // 
            resources.ApplyResources(this.callParaAppli_OwnDrawButton4, "callParaAppli_OwnDrawButton4");
            this.callParaAppli_OwnDrawButton4.BorderStyle = OwnerDrawButton.BorderStyleEnum.Raised;
            this.callParaAppli_OwnDrawButton4.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton4.ButtonColor = Color.Silver;
            this.callParaAppli_OwnDrawButton4.ButtonImage = null;
            this.callParaAppli_OwnDrawButton4.FocusColor = Color.Empty;
            this.callParaAppli_OwnDrawButton4.GlowingColor = Color.Aqua;
            this.callParaAppli_OwnDrawButton4.Guid = "4f0f727d-1f8d-44d6-bc4f-b8eb085274b7";
            this.callParaAppli_OwnDrawButton4.ImagePosition = new Point(0, 0);
            this.callParaAppli_OwnDrawButton4.LightEdgeColor = Color.White;
            this.callParaAppli_OwnDrawButton4.Name = "callParaAppli_OwnDrawButton4";
            this.callParaAppli_OwnDrawButton4.ShadowColor = Color.DarkGray;
            this.callParaAppli_OwnDrawButton4.ShadowEdgeColor = Color.Black;
            this.callParaAppli_OwnDrawButton4.TextPosition = new Point(9, 9);
            // 
            // callParaAppli_OwnDrawButton3
            // 
            resources.ApplyResources(this.callParaAppli_OwnDrawButton3, "callParaAppli_OwnDrawButton3");
            this.callParaAppli_OwnDrawButton3.BorderStyle = OwnerDrawButton.BorderStyleEnum.Raised;
            this.callParaAppli_OwnDrawButton3.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton3.ButtonColor = Color.Silver;
            this.callParaAppli_OwnDrawButton3.ButtonImage = null;
            this.callParaAppli_OwnDrawButton3.FocusColor = Color.Empty;
            this.callParaAppli_OwnDrawButton3.GlowingColor = Color.Aqua;
            this.callParaAppli_OwnDrawButton3.Guid = "73009898-48dc-420d-84f6-e16979525d9f";
            this.callParaAppli_OwnDrawButton3.ImagePosition = new Point(0, 0);
            this.callParaAppli_OwnDrawButton3.LightEdgeColor = Color.White;
            this.callParaAppli_OwnDrawButton3.Name = "callParaAppli_OwnDrawButton3";
            this.callParaAppli_OwnDrawButton3.ShadowColor = Color.DarkGray;
            this.callParaAppli_OwnDrawButton3.ShadowEdgeColor = Color.Black;
            this.callParaAppli_OwnDrawButton3.TextPosition = new Point(9, 9);
            // 
            // callParaAppli_OwnDrawButton1
            // 
            resources.ApplyResources(this.callParaAppli_OwnDrawButton1, "callParaAppli_OwnDrawButton1");
            this.callParaAppli_OwnDrawButton1.BorderStyle = OwnerDrawButton.BorderStyleEnum.Raised;
            this.callParaAppli_OwnDrawButton1.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton1.ButtonColor = Color.Silver;
            this.callParaAppli_OwnDrawButton1.ButtonImage = null;
            this.callParaAppli_OwnDrawButton1.FocusColor = Color.Empty;
            this.callParaAppli_OwnDrawButton1.GlowingColor = Color.Aqua;
            this.callParaAppli_OwnDrawButton1.Guid = "a460192b-6137-4466-97dc-dc65a7c81839";
            this.callParaAppli_OwnDrawButton1.ImagePosition = new Point(0, 0);
            this.callParaAppli_OwnDrawButton1.LightEdgeColor = Color.White;
            this.callParaAppli_OwnDrawButton1.Name = "callParaAppli_OwnDrawButton1";
            this.callParaAppli_OwnDrawButton1.ShadowColor = Color.DarkGray;
            this.callParaAppli_OwnDrawButton1.ShadowEdgeColor = Color.Black;
            this.callParaAppli_OwnDrawButton1.TextPosition = new Point(9, 9);
            // 
            // subParaOptionButton2
            // 
            resources.ApplyResources(this.subParaOptionButton2, "subParaOptionButton2");
            this.subParaOptionButton2.BackColor = SystemColors.Control;
            this.subParaOptionButton2.F1Enable = true;
            this.subParaOptionButton2.IdPara = "249";
            this.subParaOptionButton2.IdSubPara = "0";
            this.subParaOptionButton2.Name = "subParaOptionButton2";
            this.subParaOptionButton2.ToolTipEnable = true;
            // 
            // subParaOptionButton1
            // 
            resources.ApplyResources(this.subParaOptionButton1, "subParaOptionButton1");
            this.subParaOptionButton1.BackColor = SystemColors.Control;
            this.subParaOptionButton1.F1Enable = true;
            this.subParaOptionButton1.IdPara = "248";
            this.subParaOptionButton1.IdSubPara = "0";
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
            resources.ApplyResources(this.subParaComboBox10, "subParaComboBox10");
            this.subParaComboBox10.ComboBox.AccessibleDescription = resources.GetString("subParaComboBox10.ComboBox.AccessibleDescription");
            this.subParaComboBox10.ComboBox.AccessibleName = resources.GetString("subParaComboBox10.ComboBox.AccessibleName");
            this.subParaComboBox10.ComboBox.Anchor = (AnchorStyles)resources.GetObject("subParaComboBox10.ComboBox.Anchor");
            this.subParaComboBox10.ComboBox.BackgroundImage = (Image)resources.GetObject("subParaComboBox10.ComboBox.BackgroundImage");
            this.subParaComboBox10.ComboBox.BackgroundImageLayout = (ImageLayout)resources.GetObject("subParaComboBox10.ComboBox.BackgroundImageLayout");
            this.subParaComboBox10.ComboBox.Dock = (DockStyle)resources.GetObject("subParaComboBox10.ComboBox.Dock");
            this.subParaComboBox10.ComboBox.FlatStyle = (FlatStyle)resources.GetObject("subParaComboBox10.ComboBox.FlatStyle");
            this.subParaComboBox10.ComboBox.Font = (Font)resources.GetObject("subParaComboBox10.ComboBox.Font");
            this.subParaComboBox10.ComboBox.FormattingEnabled = true;
            this.subParaComboBox10.ComboBox.ImeMode = (ImeMode)resources.GetObject("subParaComboBox10.ComboBox.ImeMode");
            this.subParaComboBox10.ComboBox.IntegralHeight = (bool)resources.GetObject("subParaComboBox10.ComboBox.IntegralHeight");
            this.subParaComboBox10.ComboBox.Location = (Point)resources.GetObject("subParaComboBox10.ComboBox.Location");
            this.subParaComboBox10.ComboBox.MaxDropDownItems = (int)resources.GetObject("subParaComboBox10.ComboBox.MaxDropDownItems");
            this.subParaComboBox10.ComboBox.MaximumSize = (Size)resources.GetObject("subParaComboBox10.ComboBox.MaximumSize");
            this.subParaComboBox10.ComboBox.MaxLength = (int)resources.GetObject("subParaComboBox10.ComboBox.MaxLength");
            this.subParaComboBox10.ComboBox.Name = "comboBox1";
            this.subParaComboBox10.ComboBox.RightToLeft = (RightToLeft)resources.GetObject("subParaComboBox10.ComboBox.RightToLeft");
            this.subParaComboBox10.ComboBox.Size = (Size)resources.GetObject("subParaComboBox10.ComboBox.Size");
            this.subParaComboBox10.ComboBox.TabIndex = (int)resources.GetObject("subParaComboBox10.ComboBox.TabIndex");
            this.subParaComboBox10.F1Enable = true;
            this.subParaComboBox10.IdPara = "249";
            this.subParaComboBox10.IdSubPara = "0";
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
            resources.ApplyResources(this.subParaComboBox11, "subParaComboBox11");
            this.subParaComboBox11.ComboBox.AccessibleDescription = resources.GetString("subParaComboBox11.ComboBox.AccessibleDescription");
            this.subParaComboBox11.ComboBox.AccessibleName = resources.GetString("subParaComboBox11.ComboBox.AccessibleName");
            this.subParaComboBox11.ComboBox.Anchor = (AnchorStyles)resources.GetObject("subParaComboBox11.ComboBox.Anchor");
            this.subParaComboBox11.ComboBox.BackgroundImage = (Image)resources.GetObject("subParaComboBox11.ComboBox.BackgroundImage");
            this.subParaComboBox11.ComboBox.BackgroundImageLayout = (ImageLayout)resources.GetObject("subParaComboBox11.ComboBox.BackgroundImageLayout");
            this.subParaComboBox11.ComboBox.Dock = (DockStyle)resources.GetObject("subParaComboBox11.ComboBox.Dock");
            this.subParaComboBox11.ComboBox.FlatStyle = (FlatStyle)resources.GetObject("subParaComboBox11.ComboBox.FlatStyle");
            this.subParaComboBox11.ComboBox.Font = (Font)resources.GetObject("subParaComboBox11.ComboBox.Font");
            this.subParaComboBox11.ComboBox.FormattingEnabled = true;
            this.subParaComboBox11.ComboBox.ImeMode = (ImeMode)resources.GetObject("subParaComboBox11.ComboBox.ImeMode");
            this.subParaComboBox11.ComboBox.IntegralHeight = (bool)resources.GetObject("subParaComboBox11.ComboBox.IntegralHeight");
            this.subParaComboBox11.ComboBox.Location = (Point)resources.GetObject("subParaComboBox11.ComboBox.Location");
            this.subParaComboBox11.ComboBox.MaxDropDownItems = (int)resources.GetObject("subParaComboBox11.ComboBox.MaxDropDownItems");
            this.subParaComboBox11.ComboBox.MaximumSize = (Size)resources.GetObject("subParaComboBox11.ComboBox.MaximumSize");
            this.subParaComboBox11.ComboBox.MaxLength = (int)resources.GetObject("subParaComboBox11.ComboBox.MaxLength");
            this.subParaComboBox11.ComboBox.Name = "comboBox1";
            this.subParaComboBox11.ComboBox.RightToLeft = (RightToLeft)resources.GetObject("subParaComboBox11.ComboBox.RightToLeft");
            this.subParaComboBox11.ComboBox.Size = (Size)resources.GetObject("subParaComboBox11.ComboBox.Size");
            this.subParaComboBox11.ComboBox.TabIndex = (int)resources.GetObject("subParaComboBox11.ComboBox.TabIndex");
            this.subParaComboBox11.F1Enable = true;
            this.subParaComboBox11.IdPara = "248";
            this.subParaComboBox11.IdSubPara = "0";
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
            this.timer_ActivateAllowedChecker.Tick += new EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // CDx_VirtualOutputs
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Entry mask for virtual outputs";
            this.DesignedBy = "Jan Beispiel";
            this.DesignedFor = "CDx";
            this.Guid = new Guid("848374ff-14ce-4434-9137-e576094869d7");
            this.Name = "CDx_VirtualOutputs";
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
