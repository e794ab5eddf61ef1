/*
 * Shows and edits the three lowest bits of drive parameter FOINV (257, entry 0) through three
 * check boxes. The group constructor builds the controls, finds the device by searching backward
 * from LinkObject, then takes the first parameter set under that device, and fills the check boxes
 * from the parameter. Every check box change reads the parameter again, replaces bits 0 to 2 with
 * the check box states and writes the value back. Read and write errors are reported as warnings
 * in the message collection instead of being thrown.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Vendor.DriveServiceTool.ParaInstrumentsLibrary;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Tools;

namespace Vendor.DriveServiceTool.clineDevice
{
    public class CDB3000_DigitalOutputs : SignedAppli
    {
        /// <summary>
        /// Only bits 0, 1 and 2 of entry 0 are read or written here; checkBox1 maps to bit 0,
        /// checkBox2 to bit 1 and checkBox3 to bit 2.
        /// </summary>
        public enum ParameterList : int { FOINV = 257 };      //array(0), bit coded

        private IParaDevice device;
        private IParaSet paraSet;
        /// <summary>
        /// True only while CheckLowActive loads the check boxes, so the change handler does not
        /// write values back during loading.
        /// </summary>
        bool initialize;

        #region constructors
        /// <summary>
        /// Only builds the controls and sets the descriptor data; init is not called, so paraView1
        /// is not linked and device and paraSet stay null.
        /// </summary>
        public CDB3000_DigitalOutputs() : base()
        {
            //to store the assigned ParaAppli Guid, you can use the project option 'ParaAppli Guid Updater'.
            // note: ParaAppli Guids must not change! 
            // therefore do not generate a new GUID, do not use 'Guid.NewGuid()', 
            // recopy this Guid instead.

            //relation to specific hardware
            this.Guid = new System.Guid("b921123e-6a66-4ef8-b4f1-e3433e4a125a");    //$$ DescriptorID relation CDB3000

            //public informations
            this.Description = "Digital outputs mask for CDB3000.";   //$$
            DesignedBy = "John Sample";  //$$
            DesignedFor = "CDB3000";    //$$ project customer

            //initializations
            InitializeComponent();
        }

        public CDB3000_DigitalOutputs(IDmObject group)
            : base(group)
        {
            init();
        }

        /// <summary>
        /// args[0] names a child of the current project's root object, and that child becomes the
        /// group for the constructor above.
        /// </summary>
        public CDB3000_DigitalOutputs(string[] args)
            : this(((IDmObject)BService.Instance.Project).ChildAt(args[0]))
        {
        }

        #endregion

        #region private methods

        private void init()
        {                                    
            InitializeComponent();

            this.ParaView = paraView1;
            paraView1.ParentControl = this;

            // GetParaSet searches below the device found here, so these two calls must keep this
            // order.
            GetActualDevice();
            GetParaSet();

            // Setting Checked below raises CheckedChanged, which the flag turns into a no-op.
            initialize = true;

            CheckLowActive();

            initialize = false;                        
        }

        private void GetActualDevice()
        {
            device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        private void GetParaSet()
        {
            paraSet = device.SearchFirst(typeof(IParaSet)) as IParaSet;
        }

        private void CheckLowActive()
        {
            try
            {
                // Example: a value of 0x0005 checks checkBox1 and checkBox3 and leaves checkBox2
                // unchecked.
                Int64 check = paraSet.Parameter((uint)ParameterList.FOINV)[0].DirectAsInt;

                checkBox1.Checked = (check & 0x0001) == 0x0001;
                checkBox2.Checked = (check & 0x0002) == 0x0002;
                checkBox3.Checked = (check & 0x0004) == 0x0004;
            }
            catch (Exception e)
            {
                BService.Instance.MessageCollection.AddWarning(e);
            }
        }

        //===============================================================================

        private void invert_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (initialize) return;

                // The value is read fresh on each change, so bits 3 and up keep whatever the
                // device currently holds.
                Int64 check = paraSet.Parameter((uint)ParameterList.FOINV)[0].DirectAsInt;

                // Example: 0x00F5 with only checkBox2 checked gives 0x00F5 & 0xFFF8 = 0x00F0, then
                // 0x00F0 | 0x0002 = 0x00F2. The mask also clears any bit above 15.
                check &= 0xFFF8;                              //keep bits 3...15, clear bits 0...2 (0x0001, 0x0002, 0x0004)
                Int64 mask = (checkBox1.Checked == true ? 0x0001 : 0x0000) |    //clear or set single bits
                             (checkBox2.Checked == true ? 0x0002 : 0x0000) |
                             (checkBox3.Checked == true ? 0x0004 : 0x0000);

                check |= mask;

                paraSet.Parameter((uint)ParameterList.FOINV)[0].DirectAsInt = check;
            }
            catch (Exception exception)
            {
                BService.Instance.MessageCollection.AddWarning(exception);
            }
        }

        //===============================================================================

        /// <summary>
        /// Releases the unmanaged resources used and optionally releases the managed resources.
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, <c>false</c>.</param>

        override protected void Dispose(bool disposing)
        {
            // components is null in the shown code, so in practice only base.Dispose runs.
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Assigned as the mask's ParaView in init and given this control as its parent.
        /// </summary>
        private ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.Panel panel1;
        private ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton5;
        private ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton4;
        private ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton3;
        private ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton1;
        /// <summary>
        /// In the designer, these option buttons and the combo boxes of the same number are bound
        /// to parameters 240, 241 and 242, entry 0.
        /// </summary>
        private ParaControlLibrary.SubParaOptionButton subParaOptionButton3;
        private ParaControlLibrary.SubParaOptionButton subParaOptionButton2;
        private ParaControlLibrary.SubParaOptionButton subParaOptionButton1;
        private System.Windows.Forms.Label label6;
        private ParaControlLibrary.SubParaComboBox subParaComboBox3;
        private System.Windows.Forms.Label label5;
        private ParaControlLibrary.SubParaComboBox subParaComboBox2;
        private System.Windows.Forms.Label label4;
        private ParaControlLibrary.SubParaComboBox subParaComboBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox checkBox2;
        /// <summary>
        /// All three check boxes share the invert_CheckedChanged handler, which rebuilds all three
        /// bits on any single change.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox checkBox3;
        
        
        /// <summary>
        /// Required method for Designer support - do not modify the contents of this method with the code editor.
        /// </summary>

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CDB3000_DigitalOutputs));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.callParaAppli_OwnDrawButton5 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.callParaAppli_OwnDrawButton4 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.callParaAppli_OwnDrawButton3 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.callParaAppli_OwnDrawButton1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.subParaOptionButton3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
            this.subParaOptionButton2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
            this.subParaOptionButton1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
            this.label6 = new System.Windows.Forms.Label();
            this.subParaComboBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.subParaComboBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.subParaComboBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // paraView1
            // 
            this.paraView1.AccessibleDescription = null;
            this.paraView1.AccessibleName = null;
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.BackgroundImage = null;
            this.paraView1.Font = null;
            this.paraView1.LinkObject = null;
            this.paraView1.Name = "paraView1";
            // 
            // panel1
            // 
            this.panel1.AccessibleDescription = null;
            this.panel1.AccessibleName = null;
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackgroundImage = null;
            this.panel1.Controls.Add(this.checkBox3);
            this.panel1.Controls.Add(this.checkBox2);
            this.panel1.Controls.Add(this.checkBox1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton5);
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton4);
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton3);
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton1);
            this.panel1.Controls.Add(this.subParaOptionButton3);
            this.panel1.Controls.Add(this.subParaOptionButton2);
            this.panel1.Controls.Add(this.subParaOptionButton1);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.subParaComboBox3);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.subParaComboBox2);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.subParaComboBox1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Font = null;
            this.panel1.Name = "panel1";
            // 
            // checkBox3
            // 
            this.checkBox3.AccessibleDescription = null;
            this.checkBox3.AccessibleName = null;
            resources.ApplyResources(this.checkBox3, "checkBox3");
            this.checkBox3.BackgroundImage = null;
            this.checkBox3.Font = null;
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.UseVisualStyleBackColor = true;
            this.checkBox3.CheckedChanged += new System.EventHandler(this.invert_CheckedChanged);
            // 
            // checkBox2
            // 
            this.checkBox2.AccessibleDescription = null;
            this.checkBox2.AccessibleName = null;
            resources.ApplyResources(this.checkBox2, "checkBox2");
            this.checkBox2.BackgroundImage = null;
            this.checkBox2.Font = null;
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.CheckedChanged += new System.EventHandler(this.invert_CheckedChanged);
            // 
            // checkBox1
            // 
            this.checkBox1.AccessibleDescription = null;
            this.checkBox1.AccessibleName = null;
            resources.ApplyResources(this.checkBox1, "checkBox1");
            this.checkBox1.BackgroundImage = null;
            this.checkBox1.Font = null;
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.invert_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AccessibleDescription = null;
            this.label2.AccessibleName = null;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Font = null;
            this.label2.Name = "label2";
            // 
            // callParaAppli_OwnDrawButton5
            // 
            this.callParaAppli_OwnDrawButton5.AccessibleDescription = null;
            this.callParaAppli_OwnDrawButton5.AccessibleName = null;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton5, "callParaAppli_OwnDrawButton5");
            this.callParaAppli_OwnDrawButton5.BackgroundImage = null;
            this.callParaAppli_OwnDrawButton5.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Beveled3D;
            this.callParaAppli_OwnDrawButton5.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton5.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton5.ButtonImage = null;
            this.callParaAppli_OwnDrawButton5.FocusColor = System.Drawing.Color.Empty;
            this.callParaAppli_OwnDrawButton5.Font = null;
            this.callParaAppli_OwnDrawButton5.GlowingColor = System.Drawing.Color.Aqua;
            this.callParaAppli_OwnDrawButton5.Guid = "6fe40f6c-e15d-44a2-beea-261c1576f3a5";
            this.callParaAppli_OwnDrawButton5.ImagePosition = new System.Drawing.Point(0, 0);
            this.callParaAppli_OwnDrawButton5.LightEdgeColor = System.Drawing.Color.White;
            this.callParaAppli_OwnDrawButton5.Name = "callParaAppli_OwnDrawButton5";
            this.callParaAppli_OwnDrawButton5.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton5.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton5.TextPosition = new System.Drawing.Point(9, 9);
            // 
            // callParaAppli_OwnDrawButton4
            // 
            this.callParaAppli_OwnDrawButton4.AccessibleDescription = null;
            this.callParaAppli_OwnDrawButton4.AccessibleName = null;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton4, "callParaAppli_OwnDrawButton4");
            this.callParaAppli_OwnDrawButton4.BackgroundImage = null;
            this.callParaAppli_OwnDrawButton4.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Beveled3D;
            this.callParaAppli_OwnDrawButton4.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton4.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton4.ButtonImage = null;
            this.callParaAppli_OwnDrawButton4.FocusColor = System.Drawing.Color.Empty;
            this.callParaAppli_OwnDrawButton4.Font = null;
            this.callParaAppli_OwnDrawButton4.GlowingColor = System.Drawing.Color.Aqua;
            this.callParaAppli_OwnDrawButton4.Guid = "4f0f727d-1f8d-44d6-bc4f-b8eb085274b7";
            this.callParaAppli_OwnDrawButton4.ImagePosition = new System.Drawing.Point(0, 0);
            this.callParaAppli_OwnDrawButton4.LightEdgeColor = System.Drawing.Color.White;
            this.callParaAppli_OwnDrawButton4.Name = "callParaAppli_OwnDrawButton4";
            this.callParaAppli_OwnDrawButton4.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton4.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton4.TextPosition = new System.Drawing.Point(9, 9);
            // 
            // callParaAppli_OwnDrawButton3
            // 
            this.callParaAppli_OwnDrawButton3.AccessibleDescription = null;
            this.callParaAppli_OwnDrawButton3.AccessibleName = null;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton3, "callParaAppli_OwnDrawButton3");
            this.callParaAppli_OwnDrawButton3.BackgroundImage = null;
            this.callParaAppli_OwnDrawButton3.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Beveled3D;
            this.callParaAppli_OwnDrawButton3.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton3.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton3.ButtonImage = null;
            this.callParaAppli_OwnDrawButton3.FocusColor = System.Drawing.Color.Empty;
            this.callParaAppli_OwnDrawButton3.Font = null;
            this.callParaAppli_OwnDrawButton3.GlowingColor = System.Drawing.Color.Aqua;
            this.callParaAppli_OwnDrawButton3.Guid = "73009898-48dc-420d-84f6-e16979525d9f";
            this.callParaAppli_OwnDrawButton3.ImagePosition = new System.Drawing.Point(0, 0);
            this.callParaAppli_OwnDrawButton3.LightEdgeColor = System.Drawing.Color.White;
            this.callParaAppli_OwnDrawButton3.Name = "callParaAppli_OwnDrawButton3";
            this.callParaAppli_OwnDrawButton3.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton3.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton3.TextPosition = new System.Drawing.Point(9, 9);
            // 
            // callParaAppli_OwnDrawButton1
            // 
            this.callParaAppli_OwnDrawButton1.AccessibleDescription = null;
            this.callParaAppli_OwnDrawButton1.AccessibleName = null;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton1, "callParaAppli_OwnDrawButton1");
            this.callParaAppli_OwnDrawButton1.BackgroundImage = null;
            this.callParaAppli_OwnDrawButton1.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Beveled3D;
            this.callParaAppli_OwnDrawButton1.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton1.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton1.ButtonImage = null;
            this.callParaAppli_OwnDrawButton1.FocusColor = System.Drawing.Color.Empty;
            this.callParaAppli_OwnDrawButton1.Font = null;
            this.callParaAppli_OwnDrawButton1.GlowingColor = System.Drawing.Color.Aqua;
            this.callParaAppli_OwnDrawButton1.Guid = "a460192b-6137-4466-97dc-dc65a7c81839";
            this.callParaAppli_OwnDrawButton1.ImagePosition = new System.Drawing.Point(0, 0);
            this.callParaAppli_OwnDrawButton1.LightEdgeColor = System.Drawing.Color.White;
            this.callParaAppli_OwnDrawButton1.Name = "callParaAppli_OwnDrawButton1";
            this.callParaAppli_OwnDrawButton1.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton1.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton1.TextPosition = new System.Drawing.Point(9, 9);
            // 
            // subParaOptionButton3
            // 
            this.subParaOptionButton3.AccessibleDescription = null;
            this.subParaOptionButton3.AccessibleName = null;
            resources.ApplyResources(this.subParaOptionButton3, "subParaOptionButton3");
            this.subParaOptionButton3.BackColor = System.Drawing.SystemColors.Control;
            this.subParaOptionButton3.BackgroundImage = null;
            this.subParaOptionButton3.F1Enable = true;
            this.subParaOptionButton3.Font = null;
            this.subParaOptionButton3.IdPara = "242";
            this.subParaOptionButton3.IdSubPara = "0";
            this.subParaOptionButton3.Name = "subParaOptionButton3";
            this.subParaOptionButton3.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaOptionButton3};
            this.subParaOptionButton3.ToolTipEnable = true;
            // 
            // subParaOptionButton2
            // 
            this.subParaOptionButton2.AccessibleDescription = null;
            this.subParaOptionButton2.AccessibleName = null;
            resources.ApplyResources(this.subParaOptionButton2, "subParaOptionButton2");
            this.subParaOptionButton2.BackColor = System.Drawing.SystemColors.Control;
            this.subParaOptionButton2.BackgroundImage = null;
            this.subParaOptionButton2.F1Enable = true;
            this.subParaOptionButton2.Font = null;
            this.subParaOptionButton2.IdPara = "241";
            this.subParaOptionButton2.IdSubPara = "0";
            this.subParaOptionButton2.Name = "subParaOptionButton2";
            this.subParaOptionButton2.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaOptionButton2};
            this.subParaOptionButton2.ToolTipEnable = true;
            // 
            // subParaOptionButton1
            // 
            this.subParaOptionButton1.AccessibleDescription = null;
            this.subParaOptionButton1.AccessibleName = null;
            resources.ApplyResources(this.subParaOptionButton1, "subParaOptionButton1");
            this.subParaOptionButton1.BackColor = System.Drawing.SystemColors.Control;
            this.subParaOptionButton1.BackgroundImage = null;
            this.subParaOptionButton1.F1Enable = true;
            this.subParaOptionButton1.Font = null;
            this.subParaOptionButton1.IdPara = "240";
            this.subParaOptionButton1.IdSubPara = "0";
            this.subParaOptionButton1.Name = "subParaOptionButton1";
            this.subParaOptionButton1.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaOptionButton1};
            this.subParaOptionButton1.ToolTipEnable = true;
            // 
            // label6
            // 
            this.label6.AccessibleDescription = null;
            this.label6.AccessibleName = null;
            resources.ApplyResources(this.label6, "label6");
            this.label6.Font = null;
            this.label6.Name = "label6";
            // 
            // subParaComboBox3
            // 
            this.subParaComboBox3.AccessibleDescription = null;
            this.subParaComboBox3.AccessibleName = null;
            resources.ApplyResources(this.subParaComboBox3, "subParaComboBox3");
            this.subParaComboBox3.BackgroundImage = null;
            this.subParaComboBox3.ComboBox.AccessibleDescription = null;
            this.subParaComboBox3.ComboBox.AccessibleName = null;
            this.subParaComboBox3.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox3.ComboBox.Anchor")));
            this.subParaComboBox3.ComboBox.BackgroundImage = null;
            this.subParaComboBox3.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox3.ComboBox.BackgroundImageLayout")));
            this.subParaComboBox3.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox3.ComboBox.Dock")));
            this.subParaComboBox3.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox3.ComboBox.FlatStyle")));
            this.subParaComboBox3.ComboBox.Font = null;
            this.subParaComboBox3.ComboBox.FormattingEnabled = true;
            this.subParaComboBox3.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox3.ComboBox.ImeMode")));
            this.subParaComboBox3.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox3.ComboBox.IntegralHeight")));
            this.subParaComboBox3.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox3.ComboBox.Location")));
            this.subParaComboBox3.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox3.ComboBox.MaxDropDownItems")));
            this.subParaComboBox3.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox3.ComboBox.MaxLength")));
            this.subParaComboBox3.ComboBox.Name = "comboBox1";
            this.subParaComboBox3.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox3.ComboBox.RightToLeft")));
            this.subParaComboBox3.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox3.ComboBox.Size")));
            this.subParaComboBox3.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox3.ComboBox.TabIndex")));
            this.subParaComboBox3.F1Enable = true;
            this.subParaComboBox3.Font = null;
            this.subParaComboBox3.IdPara = "242";
            this.subParaComboBox3.IdSubPara = "0";
            this.subParaComboBox3.Name = "subParaComboBox3";
            this.subParaComboBox3.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaComboBox3,
        this.subParaComboBox3.ComboBox};
            this.subParaComboBox3.ToolTipEnable = true;
            // 
            // label5
            // 
            this.label5.AccessibleDescription = null;
            this.label5.AccessibleName = null;
            resources.ApplyResources(this.label5, "label5");
            this.label5.Font = null;
            this.label5.Name = "label5";
            // 
            // subParaComboBox2
            // 
            this.subParaComboBox2.AccessibleDescription = null;
            this.subParaComboBox2.AccessibleName = null;
            resources.ApplyResources(this.subParaComboBox2, "subParaComboBox2");
            this.subParaComboBox2.BackgroundImage = null;
            this.subParaComboBox2.ComboBox.AccessibleDescription = null;
            this.subParaComboBox2.ComboBox.AccessibleName = null;
            this.subParaComboBox2.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox2.ComboBox.Anchor")));
            this.subParaComboBox2.ComboBox.BackgroundImage = null;
            this.subParaComboBox2.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox2.ComboBox.BackgroundImageLayout")));
            this.subParaComboBox2.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox2.ComboBox.Dock")));
            this.subParaComboBox2.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox2.ComboBox.FlatStyle")));
            this.subParaComboBox2.ComboBox.Font = null;
            this.subParaComboBox2.ComboBox.FormattingEnabled = true;
            this.subParaComboBox2.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox2.ComboBox.ImeMode")));
            this.subParaComboBox2.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox2.ComboBox.IntegralHeight")));
            this.subParaComboBox2.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox2.ComboBox.Location")));
            this.subParaComboBox2.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox2.ComboBox.MaxDropDownItems")));
            this.subParaComboBox2.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox2.ComboBox.MaxLength")));
            this.subParaComboBox2.ComboBox.Name = "comboBox1";
            this.subParaComboBox2.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox2.ComboBox.RightToLeft")));
            this.subParaComboBox2.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox2.ComboBox.Size")));
            this.subParaComboBox2.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox2.ComboBox.TabIndex")));
            this.subParaComboBox2.F1Enable = true;
            this.subParaComboBox2.Font = null;
            this.subParaComboBox2.IdPara = "241";
            this.subParaComboBox2.IdSubPara = "0";
            this.subParaComboBox2.Name = "subParaComboBox2";
            this.subParaComboBox2.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaComboBox2,
        this.subParaComboBox2.ComboBox};
            this.subParaComboBox2.ToolTipEnable = true;
            // 
            // label4
            // 
            this.label4.AccessibleDescription = null;
            this.label4.AccessibleName = null;
            resources.ApplyResources(this.label4, "label4");
            this.label4.Font = null;
            this.label4.Name = "label4";
            // 
            // subParaComboBox1
            // 
            this.subParaComboBox1.AccessibleDescription = null;
            this.subParaComboBox1.AccessibleName = null;
            resources.ApplyResources(this.subParaComboBox1, "subParaComboBox1");
            this.subParaComboBox1.BackgroundImage = null;
            this.subParaComboBox1.ComboBox.AccessibleDescription = null;
            this.subParaComboBox1.ComboBox.AccessibleName = null;
            this.subParaComboBox1.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox1.ComboBox.Anchor")));
            this.subParaComboBox1.ComboBox.BackgroundImage = null;
            this.subParaComboBox1.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox1.ComboBox.BackgroundImageLayout")));
            this.subParaComboBox1.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox1.ComboBox.Dock")));
            this.subParaComboBox1.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox1.ComboBox.FlatStyle")));
            this.subParaComboBox1.ComboBox.Font = null;
            this.subParaComboBox1.ComboBox.FormattingEnabled = true;
            this.subParaComboBox1.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox1.ComboBox.ImeMode")));
            this.subParaComboBox1.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox1.ComboBox.IntegralHeight")));
            this.subParaComboBox1.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox1.ComboBox.Location")));
            this.subParaComboBox1.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox1.ComboBox.MaxDropDownItems")));
            this.subParaComboBox1.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox1.ComboBox.MaxLength")));
            this.subParaComboBox1.ComboBox.Name = "comboBox1";
            this.subParaComboBox1.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox1.ComboBox.RightToLeft")));
            this.subParaComboBox1.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox1.ComboBox.Size")));
            this.subParaComboBox1.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox1.ComboBox.TabIndex")));
            this.subParaComboBox1.F1Enable = true;
            this.subParaComboBox1.Font = null;
            this.subParaComboBox1.IdPara = "240";
            this.subParaComboBox1.IdSubPara = "0";
            this.subParaComboBox1.Name = "subParaComboBox1";
            this.subParaComboBox1.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaComboBox1,
        this.subParaComboBox1.ComboBox};
            this.subParaComboBox1.ToolTipEnable = true;
            // 
            // label1
            // 
            this.label1.AccessibleDescription = null;
            this.label1.AccessibleName = null;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // CDB3000_DigitalOutputs
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Digital outputs mask for CDB3000.";
            this.DesignedBy = "John Sample";
            this.DesignedFor = "CDB3000";
            this.Font = null;
            this.Guid = new System.Guid("b921123e-6a66-4ef8-b4f1-e3433e4a125a");
            this.Name = "CDB3000_DigitalOutputs";
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }    
}
