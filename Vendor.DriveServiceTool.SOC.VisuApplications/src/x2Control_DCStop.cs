/*
 * Binds a parameter view to the parameter set found above the linked group and ties one check box
 * to bit 3 of the axis control word, parameter 2998. The group constructor builds the controls,
 * attaches the ParaSet, then reads the control word to set the check box. A click writes the box
 * state back into that bit. Both directions find the axis by searching backward from LinkObject
 * and map the base number through AxisParaID. The two text boxes are bound in the designer code to
 * sub-parameters 5 and 6 of parameter 2997.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.DigitalScope;
using C1.Win.C1FlexGrid;
using Vendor.DriveServiceTool.ParaControlBasics.Types;


namespace Vendor.DriveServiceTool.SOC.VisuApplications
{
    public class x2Control_DCStop: SignedAppli
    {

        /// <summary>
        /// Base parameter numbers; AxisParaID converts each one into the ID used for the current
        /// axis.
        /// </summary>
        public enum ParameterList
        {
            CON_VFC_Controlword = 2998,
        }

        private IParaDevice device;

        private System.ComponentModel.IContainer components = null;
        private ParaView paraView1;
        private Panel panel1;
        private Label label1;
        private CheckBox checkBox1;
        private SubParaFullTextBox subParaFullTextBox3;
        private SubParaFullTextBox subParaFullTextBox2;
        private Label label9;
        private Label label8;

        /// <summary>
        /// Designer-only path: sets metadata and builds the controls, but attaches no ParaSet and
        /// never reads the control word.
        /// </summary>
        public x2Control_DCStop()
        {
            // Zeiger vergeben aber erstmal noch unbedingt nötig!
            this.Guid = new System.Guid("55a9c871-f218-45b4-9329-fb52c6af54c9");
            this.Description = "Entry mask for DC stop for open loop state machine.";
            this.DesignedBy = "Jonas Weber";
            this.DesignedFor = "ServoOne CM";

            InitializeComponent();
        }

        public x2Control_DCStop(IDmObject group) : base(group)
        {
            device = group.SearchBackward(typeof(IParaDevice)) as IParaDevice;
            init();
        }

        /// <summary>
        /// Resolves the group from the first argument through the project tree; an empty args array
        /// throws before any control exists.
        /// </summary>
        public x2Control_DCStop(string[] args) : this(BService.Instance.Project.ChildAt(args[0])) { }

        private void init()
        {
            InitializeComponent();

            paraView1.ParentControl = this;
            ParaView = this.paraView1;

            // ParaSet must be attached before CheckDCStop runs, because the check reads the
            // control word through paraView1.ParaSet.
            GetParaSet();

            if (checkBox1 == null)
                return;

            this.CheckDCStop();
        }

        void GetActualDevice()
        {
            this.device = this.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        void GetParaSet()
        {
            paraView1.ParaSet = this.LinkObject.SearchBackward(typeof(IParaSet)) as IParaSet;
        }

        /// <summary>
        /// The handler is on Click rather than CheckedChanged, so setting Checked in CheckDCStop
        /// writes nothing back. AutoCheck has already flipped Checked when Click fires, so the new
        /// state gets written. Failures, such as a null ParaSet, become warnings.
        /// </summary>
        private void checkBox1_Click(object sender, EventArgs e)
        {
            try
            {
                SwitchOnOffDCStop();
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        private void SwitchOnOffDCStop()
        {
            IParaAxis Axis = this.LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;

            // If no axis is found, nothing is written, yet the box keeps its flipped state.
            if (Axis != null)
            {
                UInt32 AxisParaID = Axis.AxisParaID((UInt32)ParameterList.CON_VFC_Controlword);

                // Read-modify-write keeps the other bits: with 5, checking gives 5 | 8 = 13, and
                // unchecking 13 gives 13 & ~8 = 5.
                Int64 value = paraView1.ParaSet.Parameter(AxisParaID)[0].DirectAsInt;
                if (checkBox1.Checked)
                {
                    //DC-Stop aktivieren
                    value = value | 8;    // Bit 3
                }
                else
                {
                    //DC-Stop deaktivieren
                    value = value & ~8;   // Bit 3 
                }
                paraView1.ParaSet.Parameter(AxisParaID)[0].DirectAsInt = value;
            }
        }

        private void CheckDCStop()
        {
            IParaAxis Axis = this.LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;

            if (Axis != null)
            {
                UInt32 AxisParaID = Axis.AxisParaID((UInt32)ParameterList.CON_VFC_Controlword);

                // Only bit 3 decides the state, so 12 & 8 = 8 ticks the box and 4 & 8 = 0 clears
                // it. Exceptions here are not caught and leave the constructor.
                if ((paraView1.ParaSet.Parameter(AxisParaID)[0].DirectAsInt & 8) != 0)
                    checkBox1.Checked = true;
                else
                    checkBox1.Checked = false;
            }
        }

        #region Vom Designer generierter Code

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(x2Control_DCStop));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.subParaFullTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // paraView1
            // 
            paraView1.BackColor = Color.Red;
            this.paraView1.LinkObject = null;
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.Name = "paraView1";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.checkBox1);
            this.panel1.Controls.Add(this.subParaFullTextBox3);
            this.panel1.Controls.Add(this.subParaFullTextBox2);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Name = "panel1";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // checkBox1
            // 
            resources.ApplyResources(this.checkBox1, "checkBox1");
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.Click += new System.EventHandler(this.checkBox1_Click);
            // 
            // subParaFullTextBox3
            // 
            this.subParaFullTextBox3.AutoArrange = false;
            this.subParaFullTextBox3.F1Enable = true;
            this.subParaFullTextBox3.IdPara = "2997";
            this.subParaFullTextBox3.IdSubPara = "6";
            resources.ApplyResources(this.subParaFullTextBox3, "subParaFullTextBox3");
            this.subParaFullTextBox3.Name = "subParaFullTextBox3";
            this.subParaFullTextBox3.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox3.TextBox
            // 
            this.subParaFullTextBox3.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox3.TextBox.Dock")));
            this.subParaFullTextBox3.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox3.TextBox.Location")));
            this.subParaFullTextBox3.TextBox.Name = "textBox1";
            this.subParaFullTextBox3.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox3.TextBox.Size")));
            this.subParaFullTextBox3.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox3.TextBox.TabIndex")));
            this.subParaFullTextBox3.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox3.TextBox.TextAlign")));
            this.subParaFullTextBox3.Timer_Enabled = false;
            this.subParaFullTextBox3.ToolTipEnable = true;
            // 
            // subParaFullTextBox2
            // 
            this.subParaFullTextBox2.AutoArrange = false;
            this.subParaFullTextBox2.F1Enable = true;
            this.subParaFullTextBox2.IdPara = "2997";
            this.subParaFullTextBox2.IdSubPara = "5";
            resources.ApplyResources(this.subParaFullTextBox2, "subParaFullTextBox2");
            this.subParaFullTextBox2.Name = "subParaFullTextBox2";
            this.subParaFullTextBox2.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox2.TextBox
            // 
            this.subParaFullTextBox2.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox2.TextBox.Dock")));
            this.subParaFullTextBox2.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox2.TextBox.Location")));
            this.subParaFullTextBox2.TextBox.Name = "textBox1";
            this.subParaFullTextBox2.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox2.TextBox.Size")));
            this.subParaFullTextBox2.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox2.TextBox.TabIndex")));
            this.subParaFullTextBox2.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox2.TextBox.TextAlign")));
            this.subParaFullTextBox2.Timer_Enabled = false;
            this.subParaFullTextBox2.ToolTipEnable = true;
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // x2Control_DCStop
            // 
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Entry mask for DC stop for open loop state machine.";
            this.DesignedBy = "Jonas Weber";
            this.DesignedFor = "ServoOne CM";
            this.Guid = new System.Guid("55a9c871-f218-45b4-9329-fb52c6af54c9");
            this.Name = "x2Control_DCStop";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
        #endregion
    }
}
