/*
 * Shows four analog I/O readings of one device as instrument controls inside a docked flow panel.
 * The IDmObject constructor builds the designer layout and hands paraView1 to the base class as
 * its ParaView. A second constructor takes a string array, looks up the device object in the
 * project by the id in args[0], and chains to the IDmObject constructor. The instruments are bound
 * to parameter ids 416, 417, 418 and 420, each with sub-parameter 0 and a 300 ms timer setting.
 */
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.clineDevice {

   public class CDx_IoStateAnalogInputs : SingedSimpleAppli {

      private System.ComponentModel.IContainer components;
      private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
      private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
      /// <summary>
      /// Instruments 11, 12 and 14 span -10 to 10 V in steps of 5; instrument 13 spans -20 to 20
      /// with unit "mA" in steps of 10.
      /// </summary>
      private Vendor.DriveServiceTool.ParaInstrumentsLibrary.ParaVoltage1 paraVoltage11;
      private Vendor.DriveServiceTool.ParaInstrumentsLibrary.ParaVoltage1 paraVoltage12;
      private Vendor.DriveServiceTool.ParaInstrumentsLibrary.ParaVoltage1 paraVoltage13;
      private Vendor.DriveServiceTool.ParaInstrumentsLibrary.ParaVoltage1 paraVoltage14;

      /// <summary>
      /// Calls neither base(obj) nor InitializeComponent, so paraView1 and the instruments stay
      /// null and only the identity metadata is set.
      /// </summary>
      public CDx_IoStateAnalogInputs() {
         this.Guid = new System.Guid("3e3ca231-3867-4438-aef3-1fb39113acb9");
         this.Description = "Analog input instruments for cline device.";
         DesignedBy = "Alex Sample";
         DesignedFor = "cline";
      }

        public CDx_IoStateAnalogInputs(IDmObject obj)
            : base(obj)
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates paraView1; in the reverse order the
            // base would be handed null.
            ParaView = paraView1;
            paraView1.ParentControl = this;
        }

        /// <summary>
        /// Constructor liked if sub class of an IO application. 
        /// Note ! This constructor is necessary for the output to the scope
        /// </summary>
        /// <param name="args">one element: id of the device</param>
        public CDx_IoStateAnalogInputs(string[] args)
            : this( ((IBaseService)Vendor.DriveServiceTool.Abstracts.BService.Instance).Project.ChildAt(args[0]) )
        {
        }


        #region Dispose,InitializeComponent

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs whether or not disposing is true, so the base class always releases its own
            // controls.
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CDx_IoStateAnalogInputs));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.paraVoltage11 = new Vendor.DriveServiceTool.ParaInstrumentsLibrary.ParaVoltage1();
            this.paraVoltage12 = new Vendor.DriveServiceTool.ParaInstrumentsLibrary.ParaVoltage1();
            this.paraVoltage13 = new Vendor.DriveServiceTool.ParaInstrumentsLibrary.ParaVoltage1();
            this.paraVoltage14 = new Vendor.DriveServiceTool.ParaInstrumentsLibrary.ParaVoltage1();
            this.Content_panel.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Content_panel
            // 
            this.Content_panel.Controls.Add(this.flowLayoutPanel1);
            resources.ApplyResources(this.Content_panel, "Content_panel");
            // 
            // paraView1
            // 
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.Name = "paraView1";
            // 
            // flowLayoutPanel1
            // 
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.flowLayoutPanel1.Controls.Add(this.paraVoltage11);
            this.flowLayoutPanel1.Controls.Add(this.paraVoltage12);
            this.flowLayoutPanel1.Controls.Add(this.paraVoltage13);
            this.flowLayoutPanel1.Controls.Add(this.paraVoltage14);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // paraVoltage11
            // 
            this.paraVoltage11.AlarmHighValue = 10D;
            this.paraVoltage11.AlarmLowValue = -10D;
            this.paraVoltage11.AlarmState = false;
            this.paraVoltage11.ErrorCheckEnabled = true;
            this.paraVoltage11.ErrorState = false;
            this.paraVoltage11.F1Enable = true;
            this.paraVoltage11.IdPara = "416";
            this.paraVoltage11.IdSubPara = "0";
            resources.ApplyResources(this.paraVoltage11, "paraVoltage11");
            this.paraVoltage11.Maximum = 10D;
            this.paraVoltage11.Minimum = -10D;
            this.paraVoltage11.Name = "paraVoltage11";
            this.paraVoltage11.RangeState = Vendor.DriveServiceTool.IFrame.AlarmInstrumentRange.NotRelevant;
            this.paraVoltage11.Step = 5D;
            this.paraVoltage11.Timer_ms = 300;
            this.paraVoltage11.ToolTipEnable = true;
            this.paraVoltage11.Unit = "V";
            this.paraVoltage11.VariableName = "ISA0";
            // 
            // paraVoltage12
            // 
            this.paraVoltage12.AlarmHighValue = 10D;
            this.paraVoltage12.AlarmLowValue = -10D;
            this.paraVoltage12.AlarmState = false;
            this.paraVoltage12.ErrorCheckEnabled = true;
            this.paraVoltage12.ErrorState = false;
            this.paraVoltage12.F1Enable = true;
            this.paraVoltage12.IdPara = "417";
            this.paraVoltage12.IdSubPara = "0";
            resources.ApplyResources(this.paraVoltage12, "paraVoltage12");
            this.paraVoltage12.Maximum = 10D;
            this.paraVoltage12.Minimum = -10D;
            this.paraVoltage12.Name = "paraVoltage12";
            this.paraVoltage12.RangeState = Vendor.DriveServiceTool.IFrame.AlarmInstrumentRange.NotRelevant;
            this.paraVoltage12.Step = 5D;
            this.paraVoltage12.Timer_ms = 300;
            this.paraVoltage12.ToolTipEnable = true;
            this.paraVoltage12.Unit = "V";
            this.paraVoltage12.VariableName = "ISA1";
            // 
            // paraVoltage13
            // 
            this.paraVoltage13.AlarmHighValue = 20D;
            this.paraVoltage13.AlarmLowValue = -20D;
            this.paraVoltage13.AlarmState = false;
            this.paraVoltage13.ErrorCheckEnabled = true;
            this.paraVoltage13.ErrorState = false;
            this.paraVoltage13.F1Enable = true;
            this.paraVoltage13.IdPara = "418";
            this.paraVoltage13.IdSubPara = "0";
            resources.ApplyResources(this.paraVoltage13, "paraVoltage13");
            this.paraVoltage13.Maximum = 20D;
            this.paraVoltage13.Minimum = -20D;
            this.paraVoltage13.Name = "paraVoltage13";
            this.paraVoltage13.RangeState = Vendor.DriveServiceTool.IFrame.AlarmInstrumentRange.NotRelevant;
            this.paraVoltage13.Step = 10D;
            this.paraVoltage13.Timer_ms = 300;
            this.paraVoltage13.ToolTipEnable = true;
            this.paraVoltage13.Unit = "mA";
            this.paraVoltage13.VariableName = "IISA0";
            // 
            // paraVoltage14
            // 
            this.paraVoltage14.AlarmHighValue = 10D;
            this.paraVoltage14.AlarmLowValue = -10D;
            this.paraVoltage14.AlarmState = false;
            this.paraVoltage14.ErrorCheckEnabled = true;
            this.paraVoltage14.ErrorState = false;
            this.paraVoltage14.F1Enable = true;
            this.paraVoltage14.IdPara = "420";
            this.paraVoltage14.IdSubPara = "0";
            resources.ApplyResources(this.paraVoltage14, "paraVoltage14");
            this.paraVoltage14.Maximum = 10D;
            this.paraVoltage14.Minimum = -10D;
            this.paraVoltage14.Name = "paraVoltage14";
            this.paraVoltage14.RangeState = Vendor.DriveServiceTool.IFrame.AlarmInstrumentRange.NotRelevant;
            this.paraVoltage14.Step = 5D;
            this.paraVoltage14.Timer_ms = 300;
            this.paraVoltage14.ToolTipEnable = true;
            this.paraVoltage14.Unit = "V";
            this.paraVoltage14.VariableName = "OSA0";
            // 
            // CDx_IoStateAnalogInputs
            // 
            this.Controls.Add(this.paraView1);
            this.Description = "Analog input instruments for cline device.";
            this.DesignedBy = "Alex Sample";
            this.DesignedFor = "cline";
            this.Docked = true;
            this.Guid = new System.Guid("3e3ca231-3867-4438-aef3-1fb39113acb9");
            this.Name = "CDx_IoStateAnalogInputs";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.Content_panel, 0);
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Content_panel.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
      #endregion

      #endregion
   }
}
