/*
 * Builds a WinForms panel that describes a drive device, shown through a ParaView. A constructor
 * given a data-model group calls init. init finds the parameter device by searching backward from
 * the link object, then takes that device's first parameter set. It reads the hardware ID, status
 * and revision parameters to fill the fieldbus, board-application and firmware labels, then starts
 * an activation-check timer controller wrapping a 1000 ms WinForms timer. The tick handler stops
 * that controller and restarts it in a finally block; the view's AfterShutDown handler stops and
 * clears it, so later ticks return at once.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaInstrumentsLibrary;
using Vendor.DriveServiceTool.Tools;

namespace Vendor.DriveServiceTool.clineDevice
{
	/// <summary>
	/// Summary description for DeviceDescription.
	/// </summary>
	public class ServoA_DeviceDescription : SignedAppli
	{
		/// <summary>
		/// Parameter numbers are written in hex and cast to uint for paraSet.Parameter; for
		/// example, HWID 0x0011 is parameter 17. The designer's decimal IdPara strings "3", "5" and
		/// "6" match PNAME, VNAME and FNAME.
		/// </summary>
		public enum ParameterList
		{
			PNAME			= 0x0003,
			VNAME			= 0x0005,
			FNAME			= 0x0006,
			HWID			= 0x0011,
            RS485          = 0x004C,
            TYPE1            = 0x005B,
            REV             = 0x005C,
            CRIDX            = 0x006A,
            A_NR             = 0x018A,
            DSTAT           = 0x019C,
			H1018			= 0x029F,
		}

		/// <summary>
		/// Set by GetActualDevice and read by GetParaSet, so it must be filled first.
		/// </summary>
		private Vendor.DriveServiceTool.Interfaces.IParaDevice	device = null;
		/// <summary>
		/// Source of every parameter read in init; the as-cast leaves it null if the device has no
		/// IParaSet.
		/// </summary>
		private Vendor.DriveServiceTool.Interfaces.IParaSet	paraSet = null;

        /// <summary>
        /// Wraps timer_ActivateAllowedChecker; null means no checking is active, and both the tick
        /// and shutdown handlers test for it.
        /// </summary>
        private Vendor.DriveServiceTool.IFrame.ITimerController ActivateAllowedTimer = null;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        private System.Windows.Forms.Label label25;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel12;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel18;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label5;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel1;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel3;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel7;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label17;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel2;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel4;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;

        /// <summary>
        /// Parameterless path used by the designer: it builds the layout but does not call init, so
        /// no device, parameter set or timer controller is attached.
        /// </summary>
        public ServoA_DeviceDescription()
        {
            this.Guid = new System.Guid("15cdf75b-d7d4-4974-86d1-b13e12625437");
            this.Description = "Device description for ServoA.";

            DesignedBy = "Jan Muster";
            DesignedFor = "ServoA";
            //        
            // Required for WinForm Designer support
            //
            InitializeComponent();
        }

        //---------------------------------------------------------------------
        /// <summary>Konstruktor des Applikationsobjekts. Dieser Konstruktor kommt von dem Parametersatzzweig
        ///          mit der Gruppenadresse, der bestätigten Sicht und der Methode ##init##
        /// </summary>
        public ServoA_DeviceDescription(Vendor.DriveServiceTool.Interfaces.IDmObject group)
            : base(group)
        {
            // Runs InitializeComponent itself, so this path must not also go through the
            // parameterless constructor.
            init();
        }

        //---------------------------------------------------------------------
        /// <summary>Konstruktor für lineView</summary>
        public ServoA_DeviceDescription(string[] args)
            : this((Vendor.DriveServiceTool.Interfaces.IDmObject)BService.Instance.Project.ChildAt(args[0]))
        {
            //nop
        }

        //---------------------------------------------------------------------
        /// <summary>Initialisierung des Controls im Falle einer Konstruktion des Objekts</summary>
        private void init()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Assigning ParaView also marks the description as open, per the original comment, so
            // it comes before the device lookup.
            ParaView = (Vendor.DriveServiceTool.IFrame.IParaView)paraView1;  //signalisiert auch "isOpen" des DeviceDescription
            paraView1.ParentControl = this;

            paraView1.AfterShutDown += new Vendor.DriveServiceTool.IFrame.IParaViewHandler(paraView1_AfterShutDown);

            // Order matters: GetParaSet dereferences device, so it must come second.
            GetActualDevice();   //Ziehe das CuineDevice in das dataObject

            GetParaSet();       //Hole den Parameterzweig im DataObject

            // The first value of the parameter arrives as a double and is converted to int;
            // Convert.ToInt32 rounds, so 5.0 gives 5.
            int hwid = Convert.ToInt32(paraSet.Parameter((uint)ParameterList.HWID)[0].DirectAsDouble);

            string fieldbus_name = "";
            string BoardApplName = "";
            // For hardware IDs 4, 5 and 6 the fieldbus comes from bits of DSTAT. The checks run in
            // order, so a later bit overwrites an earlier one: 0x000A has bits 0x2 and 0x8 set and
            // yields "EtherCat". If none of the three bits is set, the label stays empty.
            if (hwid == 6 || hwid == 5 || hwid == 4) //value 004 = RS485, 005 = CAN 006 = ETC
            {
                int hw_label = Convert.ToInt32(paraSet.Parameter((uint)ParameterList.DSTAT)[0].DirectAsDouble);
                if ((hw_label & 0x0002) == 0x0002) fieldbus_name = "RS485";
                if ((hw_label & 0x0004) == 0x0004) fieldbus_name = "CAN-Bus";
                if ((hw_label & 0x0008) == 0x0008) fieldbus_name = "EtherCat";
            }
            else if (hwid == 3) //##CLINEFW old Version##
            {
                // Hardware ID 3 takes the bus from the RS485 parameter instead: 1 gives "RS485", 0
                // gives "CAN", and any other value gives "not defined".
                int hw_label = Convert.ToInt32(paraSet.Parameter((uint)ParameterList.RS485)[0].DirectAsDouble);
                if (hw_label == 1)
                {
                    fieldbus_name = "RS485";
                }
                else if (hw_label == 0)
                {
                    fieldbus_name = "CAN";
                }
                else
                {
                    fieldbus_name = "not defined";
                }
            }
            else
            {
                // Any other hardware ID, including 0 or an unknown value, shows "not defined".
                fieldbus_name = "not defined";

            }

            label15.Text = fieldbus_name;

            // The board application label is always "NONE"; no parameter is read for it.
            BoardApplName = "NONE";

            label29.Text = BoardApplName;

            String FW_Version = "";

            // Joins the two parameters' string forms with a hyphen: REV "2" and CRIDX "5" give
            // "2-5".
            FW_Version = paraSet.Parameter((uint)ParameterList.REV)[0].DirectAsString + "-" + paraSet.Parameter((uint)ParameterList.CRIDX)[0].DirectAsString;

            label17.Text = FW_Version;

            // The controller is created from the 1000 ms WinForms timer set up in
            // InitializeComponent, with this control as owner.
            ActivateAllowedTimer = Vendor.DriveServiceTool.Abstracts.BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start(); //Starte den Activiation Checker

        }//init

        //---------------------------------------------------------------------
        private void paraView1_AfterShutDown(IParaView view)
        {
            // Clearing the field after Stop lets the tick handler's null checks see the shutdown,
            // so a pending tick does not restart the timer.
            if (null != ActivateAllowedTimer)
            {
                ActivateAllowedTimer.Stop();
                ActivateAllowedTimer = null;
            }
        }

        //---------------------------------------------------------------------
        private void GetActualDevice()
        {
            // Walks backward from LinkObject to the nearest IParaDevice; the as-cast yields null
            // when none matches.
            device = this.LinkObject.SearchBackward(typeof(IParaDevice)) as Vendor.DriveServiceTool.Interfaces.IParaDevice;
        }

        //---------------------------------------------------------------------
        private void GetParaSet()
        {
            // Takes the first IParaSet found under the device.
            paraSet	= device.SearchFirst(typeof(IParaSet)) as Vendor.DriveServiceTool.Interfaces.IParaSet;
        }

        #region Cunie Feature Activation
        private void timer_ActivateAllowedChecker_Tick(object sender, System.EventArgs e)
        {
            // Goes on only if a controller exists and Stop returns true; otherwise the tick ends
            // without a restart.
            if (null == ActivateAllowedTimer || !(ActivateAllowedTimer.Stop())) return;

            try
            {
            }
            finally //wird der Timer in irgendeiner Form wiedergestartet, wenn vorher gestoppt wurde ... 
            {
                // Restarts only if AfterShutDown has not cleared the controller while the tick was
                // running.
                if (null != ActivateAllowedTimer)
                {
                    ActivateAllowedTimer.Start();
                }
            }
        }
        #endregion


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Releases designer components only on an explicit dispose; the timer controller is
            // handled in AfterShutDown, not here.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServoA_DeviceDescription));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.subParaValueLabel5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.subParaValueLabel4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.subParaValueLabel2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.label17 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.subParaValueLabel12 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.subParaValueLabel18 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.label22 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.subParaValueLabel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.subParaValueLabel3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.subParaValueLabel7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // paraView1
            // 
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            this.paraView1.Name = "paraView1";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.subParaValueLabel5);
            this.panel1.Controls.Add(this.subParaValueLabel4);
            this.panel1.Controls.Add(this.subParaValueLabel2);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.label29);
            this.panel1.Controls.Add(this.label23);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.label25);
            this.panel1.Controls.Add(this.subParaValueLabel12);
            this.panel1.Controls.Add(this.subParaValueLabel18);
            this.panel1.Controls.Add(this.label22);
            this.panel1.Controls.Add(this.label20);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.subParaValueLabel1);
            this.panel1.Controls.Add(this.subParaValueLabel3);
            this.panel1.Controls.Add(this.subParaValueLabel7);
            this.panel1.Name = "panel1";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // subParaValueLabel5
            // 
            resources.ApplyResources(this.subParaValueLabel5, "subParaValueLabel5");
            this.subParaValueLabel5.AutoEllipsis = true;
            this.subParaValueLabel5.F1Enable = true;
            this.subParaValueLabel5.IdPara = "5";
            this.subParaValueLabel5.IdSubPara = "0";
            this.subParaValueLabel5.Label.AccessibleDescription = resources.GetString("subParaValueLabel5.Label.AccessibleDescription");
            this.subParaValueLabel5.Label.AccessibleName = resources.GetString("subParaValueLabel5.Label.AccessibleName");
            this.subParaValueLabel5.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaValueLabel5.Label.Anchor")));
            this.subParaValueLabel5.Label.AutoEllipsis = true;
            this.subParaValueLabel5.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel5.Label.AutoSize")));
            this.subParaValueLabel5.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaValueLabel5.Label.BackgroundImageLayout")));
            this.subParaValueLabel5.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel5.Label.Dock")));
            this.subParaValueLabel5.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaValueLabel5.Label.Font")));
            this.subParaValueLabel5.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel5.Label.ImageAlign")));
            this.subParaValueLabel5.Label.ImageIndex = ((int)(resources.GetObject("subParaValueLabel5.Label.ImageIndex")));
            this.subParaValueLabel5.Label.ImageKey = resources.GetString("subParaValueLabel5.Label.ImageKey");
            this.subParaValueLabel5.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel5.Label.ImeMode")));
            this.subParaValueLabel5.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel5.Label.Location")));
            this.subParaValueLabel5.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel5.Label.MaximumSize")));
            this.subParaValueLabel5.Label.Name = "label1";
            this.subParaValueLabel5.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueLabel5.Label.RightToLeft")));
            this.subParaValueLabel5.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel5.Label.Size")));
            this.subParaValueLabel5.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel5.Label.TabIndex")));
            this.subParaValueLabel5.Label.Text = resources.GetString("subParaValueLabel5.Label.Text");
            this.subParaValueLabel5.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel5.Label.TextAlign")));
            this.subParaValueLabel5.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel5.Name = "subParaValueLabel5";
            this.subParaValueLabel5.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueLabel5.ToolTipEnable = true;
            // 
            // subParaValueLabel4
            // 
            resources.ApplyResources(this.subParaValueLabel4, "subParaValueLabel4");
            this.subParaValueLabel4.AutoEllipsis = true;
            this.subParaValueLabel4.F1Enable = true;
            this.subParaValueLabel4.IdPara = "6";
            this.subParaValueLabel4.IdSubPara = "0";
            this.subParaValueLabel4.Label.AccessibleDescription = resources.GetString("subParaValueLabel4.Label.AccessibleDescription");
            this.subParaValueLabel4.Label.AccessibleName = resources.GetString("subParaValueLabel4.Label.AccessibleName");
            this.subParaValueLabel4.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaValueLabel4.Label.Anchor")));
            this.subParaValueLabel4.Label.AutoEllipsis = true;
            this.subParaValueLabel4.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel4.Label.AutoSize")));
            this.subParaValueLabel4.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaValueLabel4.Label.BackgroundImageLayout")));
            this.subParaValueLabel4.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel4.Label.Dock")));
            this.subParaValueLabel4.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaValueLabel4.Label.Font")));
            this.subParaValueLabel4.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel4.Label.ImageAlign")));
            this.subParaValueLabel4.Label.ImageIndex = ((int)(resources.GetObject("subParaValueLabel4.Label.ImageIndex")));
            this.subParaValueLabel4.Label.ImageKey = resources.GetString("subParaValueLabel4.Label.ImageKey");
            this.subParaValueLabel4.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel4.Label.ImeMode")));
            this.subParaValueLabel4.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel4.Label.Location")));
            this.subParaValueLabel4.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel4.Label.MaximumSize")));
            this.subParaValueLabel4.Label.Name = "label1";
            this.subParaValueLabel4.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueLabel4.Label.RightToLeft")));
            this.subParaValueLabel4.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel4.Label.Size")));
            this.subParaValueLabel4.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel4.Label.TabIndex")));
            this.subParaValueLabel4.Label.Text = resources.GetString("subParaValueLabel4.Label.Text");
            this.subParaValueLabel4.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel4.Label.TextAlign")));
            this.subParaValueLabel4.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel4.Name = "subParaValueLabel4";
            this.subParaValueLabel4.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueLabel4.ToolTipEnable = true;
            // 
            // subParaValueLabel2
            // 
            resources.ApplyResources(this.subParaValueLabel2, "subParaValueLabel2");
            this.subParaValueLabel2.AutoEllipsis = true;
            this.subParaValueLabel2.F1Enable = true;
            this.subParaValueLabel2.IdPara = "3";
            this.subParaValueLabel2.IdSubPara = "0";
            this.subParaValueLabel2.Label.AccessibleDescription = resources.GetString("subParaValueLabel2.Label.AccessibleDescription");
            this.subParaValueLabel2.Label.AccessibleName = resources.GetString("subParaValueLabel2.Label.AccessibleName");
            this.subParaValueLabel2.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaValueLabel2.Label.Anchor")));
            this.subParaValueLabel2.Label.AutoEllipsis = true;
            this.subParaValueLabel2.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel2.Label.AutoSize")));
            this.subParaValueLabel2.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaValueLabel2.Label.BackgroundImageLayout")));
            this.subParaValueLabel2.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel2.Label.Dock")));
            this.subParaValueLabel2.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaValueLabel2.Label.Font")));
            this.subParaValueLabel2.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel2.Label.ImageAlign")));
            this.subParaValueLabel2.Label.ImageIndex = ((int)(resources.GetObject("subParaValueLabel2.Label.ImageIndex")));
            this.subParaValueLabel2.Label.ImageKey = resources.GetString("subParaValueLabel2.Label.ImageKey");
            this.subParaValueLabel2.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel2.Label.ImeMode")));
            this.subParaValueLabel2.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel2.Label.Location")));
            this.subParaValueLabel2.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel2.Label.MaximumSize")));
            this.subParaValueLabel2.Label.Name = "label1";
            this.subParaValueLabel2.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueLabel2.Label.RightToLeft")));
            this.subParaValueLabel2.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel2.Label.Size")));
            this.subParaValueLabel2.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel2.Label.TabIndex")));
            this.subParaValueLabel2.Label.Text = resources.GetString("subParaValueLabel2.Label.Text");
            this.subParaValueLabel2.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel2.Label.TextAlign")));
            this.subParaValueLabel2.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel2.Name = "subParaValueLabel2";
            this.subParaValueLabel2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueLabel2.ToolTipEnable = true;
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.Name = "label29";
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // subParaValueLabel12
            // 
            resources.ApplyResources(this.subParaValueLabel12, "subParaValueLabel12");
            this.subParaValueLabel12.AutoEllipsis = true;
            this.subParaValueLabel12.F1Enable = true;
            this.subParaValueLabel12.IdPara = "115";
            this.subParaValueLabel12.IdSubPara = "0";
            this.subParaValueLabel12.Label.AccessibleDescription = resources.GetString("subParaValueLabel12.Label.AccessibleDescription");
            this.subParaValueLabel12.Label.AccessibleName = resources.GetString("subParaValueLabel12.Label.AccessibleName");
            this.subParaValueLabel12.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaValueLabel12.Label.Anchor")));
            this.subParaValueLabel12.Label.AutoEllipsis = true;
            this.subParaValueLabel12.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel12.Label.AutoSize")));
            this.subParaValueLabel12.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaValueLabel12.Label.BackgroundImageLayout")));
            this.subParaValueLabel12.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel12.Label.Dock")));
            this.subParaValueLabel12.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaValueLabel12.Label.Font")));
            this.subParaValueLabel12.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel12.Label.ImageAlign")));
            this.subParaValueLabel12.Label.ImageIndex = ((int)(resources.GetObject("subParaValueLabel12.Label.ImageIndex")));
            this.subParaValueLabel12.Label.ImageKey = resources.GetString("subParaValueLabel12.Label.ImageKey");
            this.subParaValueLabel12.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel12.Label.ImeMode")));
            this.subParaValueLabel12.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel12.Label.Location")));
            this.subParaValueLabel12.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel12.Label.MaximumSize")));
            this.subParaValueLabel12.Label.Name = "label1";
            this.subParaValueLabel12.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueLabel12.Label.RightToLeft")));
            this.subParaValueLabel12.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel12.Label.Size")));
            this.subParaValueLabel12.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel12.Label.TabIndex")));
            this.subParaValueLabel12.Label.Text = resources.GetString("subParaValueLabel12.Label.Text");
            this.subParaValueLabel12.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel12.Label.TextAlign")));
            this.subParaValueLabel12.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel12.Name = "subParaValueLabel12";
            this.subParaValueLabel12.Tag = "";
            this.subParaValueLabel12.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueLabel12.Timer_ms = 3000;
            this.subParaValueLabel12.ToolTipEnable = true;
            // 
            // subParaValueLabel18
            // 
            resources.ApplyResources(this.subParaValueLabel18, "subParaValueLabel18");
            this.subParaValueLabel18.AutoEllipsis = true;
            this.subParaValueLabel18.F1Enable = true;
            this.subParaValueLabel18.IdPara = "116";
            this.subParaValueLabel18.IdSubPara = "0";
            this.subParaValueLabel18.Label.AccessibleDescription = resources.GetString("subParaValueLabel18.Label.AccessibleDescription");
            this.subParaValueLabel18.Label.AccessibleName = resources.GetString("subParaValueLabel18.Label.AccessibleName");
            this.subParaValueLabel18.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaValueLabel18.Label.Anchor")));
            this.subParaValueLabel18.Label.AutoEllipsis = true;
            this.subParaValueLabel18.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel18.Label.AutoSize")));
            this.subParaValueLabel18.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaValueLabel18.Label.BackgroundImageLayout")));
            this.subParaValueLabel18.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel18.Label.Dock")));
            this.subParaValueLabel18.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaValueLabel18.Label.Font")));
            this.subParaValueLabel18.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel18.Label.ImageAlign")));
            this.subParaValueLabel18.Label.ImageIndex = ((int)(resources.GetObject("subParaValueLabel18.Label.ImageIndex")));
            this.subParaValueLabel18.Label.ImageKey = resources.GetString("subParaValueLabel18.Label.ImageKey");
            this.subParaValueLabel18.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel18.Label.ImeMode")));
            this.subParaValueLabel18.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel18.Label.Location")));
            this.subParaValueLabel18.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel18.Label.MaximumSize")));
            this.subParaValueLabel18.Label.Name = "label1";
            this.subParaValueLabel18.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueLabel18.Label.RightToLeft")));
            this.subParaValueLabel18.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel18.Label.Size")));
            this.subParaValueLabel18.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel18.Label.TabIndex")));
            this.subParaValueLabel18.Label.Text = resources.GetString("subParaValueLabel18.Label.Text");
            this.subParaValueLabel18.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel18.Label.TextAlign")));
            this.subParaValueLabel18.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel18.Name = "subParaValueLabel18";
            this.subParaValueLabel18.Tag = "";
            this.subParaValueLabel18.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueLabel18.Timer_ms = 3000;
            this.subParaValueLabel18.ToolTipEnable = true;
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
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
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.AutoEllipsis = true;
            this.label9.Name = "label9";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // subParaValueLabel1
            // 
            resources.ApplyResources(this.subParaValueLabel1, "subParaValueLabel1");
            this.subParaValueLabel1.AutoEllipsis = false;
            this.subParaValueLabel1.F1Enable = true;
            this.subParaValueLabel1.IdPara = "87";
            this.subParaValueLabel1.IdSubPara = "0";
            this.subParaValueLabel1.Label.AccessibleDescription = resources.GetString("subParaValueLabel1.Label.AccessibleDescription");
            this.subParaValueLabel1.Label.AccessibleName = resources.GetString("subParaValueLabel1.Label.AccessibleName");
            this.subParaValueLabel1.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaValueLabel1.Label.Anchor")));
            this.subParaValueLabel1.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel1.Label.AutoSize")));
            this.subParaValueLabel1.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaValueLabel1.Label.BackgroundImageLayout")));
            this.subParaValueLabel1.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel1.Label.Dock")));
            this.subParaValueLabel1.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaValueLabel1.Label.Font")));
            this.subParaValueLabel1.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel1.Label.ImageAlign")));
            this.subParaValueLabel1.Label.ImageIndex = ((int)(resources.GetObject("subParaValueLabel1.Label.ImageIndex")));
            this.subParaValueLabel1.Label.ImageKey = resources.GetString("subParaValueLabel1.Label.ImageKey");
            this.subParaValueLabel1.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel1.Label.ImeMode")));
            this.subParaValueLabel1.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel1.Label.Location")));
            this.subParaValueLabel1.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel1.Label.MaximumSize")));
            this.subParaValueLabel1.Label.Name = "label1";
            this.subParaValueLabel1.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueLabel1.Label.RightToLeft")));
            this.subParaValueLabel1.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel1.Label.Size")));
            this.subParaValueLabel1.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel1.Label.TabIndex")));
            this.subParaValueLabel1.Label.Text = resources.GetString("subParaValueLabel1.Label.Text");
            this.subParaValueLabel1.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel1.Label.TextAlign")));
            this.subParaValueLabel1.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel1.Name = "subParaValueLabel1";
            this.subParaValueLabel1.Tag = "";
            this.subParaValueLabel1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueLabel1.Timer_ms = 3000;
            this.subParaValueLabel1.ToolTipEnable = true;
            // 
            // subParaValueLabel3
            // 
            resources.ApplyResources(this.subParaValueLabel3, "subParaValueLabel3");
            this.subParaValueLabel3.AutoEllipsis = false;
            this.subParaValueLabel3.F1Enable = true;
            this.subParaValueLabel3.IdPara = "127";
            this.subParaValueLabel3.IdSubPara = "0";
            this.subParaValueLabel3.Label.AccessibleDescription = resources.GetString("subParaValueLabel3.Label.AccessibleDescription");
            this.subParaValueLabel3.Label.AccessibleName = resources.GetString("subParaValueLabel3.Label.AccessibleName");
            this.subParaValueLabel3.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaValueLabel3.Label.Anchor")));
            this.subParaValueLabel3.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel3.Label.AutoSize")));
            this.subParaValueLabel3.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaValueLabel3.Label.BackgroundImageLayout")));
            this.subParaValueLabel3.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel3.Label.Dock")));
            this.subParaValueLabel3.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaValueLabel3.Label.Font")));
            this.subParaValueLabel3.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel3.Label.ImageAlign")));
            this.subParaValueLabel3.Label.ImageIndex = ((int)(resources.GetObject("subParaValueLabel3.Label.ImageIndex")));
            this.subParaValueLabel3.Label.ImageKey = resources.GetString("subParaValueLabel3.Label.ImageKey");
            this.subParaValueLabel3.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel3.Label.ImeMode")));
            this.subParaValueLabel3.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel3.Label.Location")));
            this.subParaValueLabel3.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel3.Label.MaximumSize")));
            this.subParaValueLabel3.Label.Name = "label1";
            this.subParaValueLabel3.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueLabel3.Label.RightToLeft")));
            this.subParaValueLabel3.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel3.Label.Size")));
            this.subParaValueLabel3.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel3.Label.TabIndex")));
            this.subParaValueLabel3.Label.Text = resources.GetString("subParaValueLabel3.Label.Text");
            this.subParaValueLabel3.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel3.Label.TextAlign")));
            this.subParaValueLabel3.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel3.Name = "subParaValueLabel3";
            this.subParaValueLabel3.Tag = "";
            this.subParaValueLabel3.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueLabel3.Timer_ms = 3000;
            this.subParaValueLabel3.ToolTipEnable = true;
            // 
            // subParaValueLabel7
            // 
            resources.ApplyResources(this.subParaValueLabel7, "subParaValueLabel7");
            this.subParaValueLabel7.AutoEllipsis = false;
            this.subParaValueLabel7.F1Enable = true;
            this.subParaValueLabel7.IdPara = "86";
            this.subParaValueLabel7.IdSubPara = "0";
            this.subParaValueLabel7.Label.AccessibleDescription = resources.GetString("subParaValueLabel7.Label.AccessibleDescription");
            this.subParaValueLabel7.Label.AccessibleName = resources.GetString("subParaValueLabel7.Label.AccessibleName");
            this.subParaValueLabel7.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaValueLabel7.Label.Anchor")));
            this.subParaValueLabel7.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel7.Label.AutoSize")));
            this.subParaValueLabel7.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaValueLabel7.Label.BackgroundImageLayout")));
            this.subParaValueLabel7.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel7.Label.Dock")));
            this.subParaValueLabel7.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaValueLabel7.Label.Font")));
            this.subParaValueLabel7.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel7.Label.ImageAlign")));
            this.subParaValueLabel7.Label.ImageIndex = ((int)(resources.GetObject("subParaValueLabel7.Label.ImageIndex")));
            this.subParaValueLabel7.Label.ImageKey = resources.GetString("subParaValueLabel7.Label.ImageKey");
            this.subParaValueLabel7.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel7.Label.ImeMode")));
            this.subParaValueLabel7.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel7.Label.Location")));
            this.subParaValueLabel7.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel7.Label.MaximumSize")));
            this.subParaValueLabel7.Label.Name = "label1";
            this.subParaValueLabel7.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueLabel7.Label.RightToLeft")));
            this.subParaValueLabel7.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel7.Label.Size")));
            this.subParaValueLabel7.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel7.Label.TabIndex")));
            this.subParaValueLabel7.Label.Text = resources.GetString("subParaValueLabel7.Label.Text");
            this.subParaValueLabel7.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel7.Label.TextAlign")));
            this.subParaValueLabel7.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel7.Name = "subParaValueLabel7";
            this.subParaValueLabel7.Tag = "";
            this.subParaValueLabel7.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueLabel7.Timer_ms = 1000;
            this.subParaValueLabel7.ToolTipEnable = true;
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // ServoA_DeviceDescription
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Device description for ServoA.";
            this.DesignedBy = "Jan Muster";
            this.DesignedFor = "ServoA";
            this.Guid = new System.Guid("15cdf75b-d7d4-4974-86d1-b13e12625437");
            this.Name = "ServoA_DeviceDescription";
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
		#endregion

    }
}
