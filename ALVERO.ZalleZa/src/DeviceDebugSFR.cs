/*
 * A small dialog where the user defines a debug variable by name, hex address and datatype, checks
 * the input, and passes a new row to the shared helper. When the user closes it, the form is only
 * hidden, so the same instance and its entered values survive for the next show. Other close
 * reasons are let through. The constructor builds the controls first, then stores the references.
 * It resolves the translation dictionary once, from the device's culture manager matched to the
 * service UI culture. Every warning message is translated with that dictionary.
 */
using Vendor.DriveServiceTool.SmartEnergyKernel;
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.SE.ZalleZa.HelperClasses;
using Vendor.DriveServiceTool.Interfaces;


namespace Vendor.DriveServiceTool.SE.ZalleZa
{
    public class DeviceDebugSFR : CultureForm
    {
        #region Variables
        // ---------------------
        // Variables
        // ---------------------
        /// <summary>
        /// DeviceDebug reference
        /// </summary>
        private DeviceDebug                 _debug;
        /// <summary>
        /// Keep a reference on the helper
        /// </summary>
        private Elf_Helper                  _helper;
        /// <summary>
        /// Keeps the reference of the device
        /// </summary>
        private IParaDevice                 _device;
        private ICultureDictionary          _dic;
        #endregion

        #region Constructor
        // ---------------------
        // Constructor
        // ---------------------

        /// <summary>
        /// Basic constuctor
        /// </summary>
        /// <param name="helper"></param>
        /// <param name="debug"></param>
        /// <param name="device"></param>
        public DeviceDebugSFR(Elf_Helper helper, DeviceDebug debug, IParaDevice device)
        {
            InitializeComponent();

            _helper = helper;
            _debug = debug;
            _device = device;

            // The dictionary is resolved only here, so later UI culture changes do not affect the
            // messages of this instance.
            _dic = device.CultureManager.GetAny(device.CultureManager.GetBestMatching(BService.Instance.UiCulture));

        }

        #endregion

        #region Events
        // ---------------------
        // Events
        // ---------------------

        private void DeviceDebugPopUp_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Owner close, application exit and shutdown are let through
            if (e.CloseReason != CloseReason.UserClosing && e.CloseReason != CloseReason.None)
                return;
            // Make sure that the form is not delete, only a visual hide
            e.Cancel = true;
            // The form stays alive after hiding, so fields and the selected datatype keep their
            // values when it is shown again.
            Visible = false;
        }



        #endregion


        #region Buttons
        // ---------------------
        // private Methods
        // ---------------------

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            // Every "0x" is stripped before parsing, so "0x1A" and "1A" both give 26. Empty text,
            // an uppercase "0X" prefix or a value above 0xFFFFFFFF fails the parse and shows the
            // warning.
            uint hexValue = 0;
            string type;
            string rtype;
            

            // 1. verifie the validity of the hex value
            if (UInt32.TryParse(textBoxValue.Text.Replace("0x", ""), System.Globalization.NumberStyles.AllowHexSpecifier,System.Globalization.CultureInfo.CurrentCulture, out hexValue) == false)
            {
                MessageBox.Show(this, _dic.Translate("Value in address is not a valid hex number"), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // 2. Control the validity of the datatype
            string r = groupBoxDT.Controls
                        .Cast<Control>()
                        .Where(x => x is RadioButton && (x as RadioButton).Checked == true)
                        .Select(x => (x as RadioButton).Text).First();
            // First throws if no radio button is checked; the designer checks uint32 by default.
            // The button text, e.g. "uint16", is mapped to the type and rtype strings, and a false
            // result ends with a warning.
            if (SmartEnergyHelper.GetType(out type, out rtype, r) != true)
            {
                MessageBox.Show(this, _dic.Translate("Can not find the right value for the type"), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // 3. Verify that the address is even
            if ((hexValue % 2) == 1)
            {
                // Only odd addresses are rejected here: 0x1001 (4097) gives remainder 1 and stops,
                // while 0x1000 passes.
                MessageBox.Show(this, _dic.Translate("The address is not odd"), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The selected datatype text is passed twice, and the name is taken as typed, even if
            // empty. The form stays open, so several rows can be added in a row.
            _helper.AddNewRow(textBoxName.Text, hexValue, r, r, 0, type, rtype, true, 1);
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing with UserClosing, so the form is hidden rather than
            // disposed.
            this.Close();
        }
        #endregion

        #region Designer
        // ---------------------
        // Designer
        // ---------------------

        private IContainer components = null;
        private GroupBox groupBox4;
        private GroupBox groupBoxDT;
        private RadioButton rBuint32;
        private RadioButton rBuint16;
        private RadioButton rBuint8;
        private RadioButton rBfloat32;
        private RadioButton rBint32;
        private RadioButton rBint16;
        private RadioButton rBint8;
        private GroupBox groupBox2;
        private TextBox textBoxValue;
        private GroupBox groupBox1;
        private TextBox textBoxName;
        private Button buttonCancel;
        private Button buttonAdd;

        protected override void Dispose(bool disposing)
        {
            // Designer-created components are released only on an explicit dispose, not from the
            // finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The default address "0x00000000" passes both the parse and the parity check, and uint32
        /// starts checked, so Add works on untouched fields.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox4 = new GroupBox();
            this.buttonCancel = new Button();
            this.buttonAdd = new Button();
            this.groupBoxDT = new GroupBox();
            this.rBuint32 = new RadioButton();
            this.rBuint16 = new RadioButton();
            this.rBuint8 = new RadioButton();
            this.rBfloat32 = new RadioButton();
            this.rBint32 = new RadioButton();
            this.rBint16 = new RadioButton();
            this.rBint8 = new RadioButton();
            this.groupBox2 = new GroupBox();
            this.textBoxValue = new TextBox();
            this.groupBox1 = new GroupBox();
            this.textBoxName = new TextBox();
            this.groupBox4.SuspendLayout();
            this.groupBoxDT.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.buttonCancel);
            this.groupBox4.Controls.Add(this.buttonAdd);
            this.groupBox4.FlatStyle = FlatStyle.System;
            this.groupBox4.Location = new Point(12, 123);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(191, 73);
            this.groupBox4.TabIndex = 8;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "action";
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new Point(7, 44);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(178, 23);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new Point(7, 18);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new Size(178, 23);
            this.buttonAdd.TabIndex = 0;
            this.buttonAdd.Text = "Add";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new EventHandler(this.buttonAdd_Click);
            // 
            // groupBoxDT
            // 
            this.groupBoxDT.Controls.Add(this.rBuint32);
            this.groupBoxDT.Controls.Add(this.rBuint16);
            this.groupBoxDT.Controls.Add(this.rBuint8);
            this.groupBoxDT.Controls.Add(this.rBfloat32);
            this.groupBoxDT.Controls.Add(this.rBint32);
            this.groupBoxDT.Controls.Add(this.rBint16);
            this.groupBoxDT.Controls.Add(this.rBint8);
            this.groupBoxDT.FlatStyle = FlatStyle.System;
            this.groupBoxDT.Location = new Point(209, 12);
            this.groupBoxDT.Name = "groupBoxDT";
            this.groupBoxDT.Size = new Size(76, 184);
            this.groupBoxDT.TabIndex = 7;
            this.groupBoxDT.TabStop = false;
            this.groupBoxDT.Text = "Datatype";
            // 
            // rBuint32
            // 
            this.rBuint32.AutoSize = true;
            this.rBuint32.Checked = true;
            this.rBuint32.FlatStyle = FlatStyle.System;
            this.rBuint32.Location = new Point(6, 134);
            this.rBuint32.Name = "rBuint32";
            this.rBuint32.Size = new Size(60, 18);
            this.rBuint32.TabIndex = 6;
            this.rBuint32.TabStop = true;
            this.rBuint32.Text = "uint32";
            this.rBuint32.UseVisualStyleBackColor = true;
            // 
            // rBuint16
            // 
            this.rBuint16.AutoSize = true;
            this.rBuint16.FlatStyle = FlatStyle.System;
            this.rBuint16.Location = new Point(6, 111);
            this.rBuint16.Name = "rBuint16";
            this.rBuint16.Size = new Size(60, 18);
            this.rBuint16.TabIndex = 5;
            this.rBuint16.Text = "uint16";
            this.rBuint16.UseVisualStyleBackColor = true;
            // 
            // rBuint8
            // 
            this.rBuint8.AutoSize = true;
            this.rBuint8.FlatStyle = FlatStyle.System;
            this.rBuint8.Location = new Point(6, 88);
            this.rBuint8.Name = "rBuint8";
            this.rBuint8.Size = new Size(54, 18);
            this.rBuint8.TabIndex = 4;
            this.rBuint8.Text = "uint8";
            this.rBuint8.UseVisualStyleBackColor = true;
            // 
            // rBfloat32
            // 
            this.rBfloat32.AutoSize = true;
            this.rBfloat32.FlatStyle = FlatStyle.System;
            this.rBfloat32.Location = new Point(6, 157);
            this.rBfloat32.Name = "rBfloat32";
            this.rBfloat32.Size = new Size(63, 18);
            this.rBfloat32.TabIndex = 3;
            this.rBfloat32.Text = "float32";
            this.rBfloat32.UseVisualStyleBackColor = true;
            // 
            // rBint32
            // 
            this.rBint32.AutoSize = true;
            this.rBint32.FlatStyle = FlatStyle.System;
            this.rBint32.Location = new Point(6, 65);
            this.rBint32.Name = "rBint32";
            this.rBint32.Size = new Size(54, 18);
            this.rBint32.TabIndex = 2;
            this.rBint32.Text = "int32";
            this.rBint32.UseVisualStyleBackColor = true;
            // 
            // rBint16
            // 
            this.rBint16.AutoSize = true;
            this.rBint16.FlatStyle = FlatStyle.System;
            this.rBint16.Location = new Point(6, 42);
            this.rBint16.Name = "rBint16";
            this.rBint16.Size = new Size(54, 18);
            this.rBint16.TabIndex = 1;
            this.rBint16.Text = "int16";
            this.rBint16.UseVisualStyleBackColor = true;
            // 
            // rBint8
            // 
            this.rBint8.AutoSize = true;
            this.rBint8.FlatStyle = FlatStyle.System;
            this.rBint8.Location = new Point(6, 19);
            this.rBint8.Name = "rBint8";
            this.rBint8.Size = new Size(48, 18);
            this.rBint8.TabIndex = 0;
            this.rBint8.Text = "int8";
            this.rBint8.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.textBoxValue);
            this.groupBox2.FlatStyle = FlatStyle.System;
            this.groupBox2.Location = new Point(12, 67);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(191, 49);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "address";
            // 
            // textBoxValue
            // 
            this.textBoxValue.Location = new Point(6, 19);
            this.textBoxValue.Name = "textBoxValue";
            this.textBoxValue.Size = new Size(175, 20);
            this.textBoxValue.TabIndex = 1;
            this.textBoxValue.Text = "0x00000000";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.textBoxName);
            this.groupBox1.FlatStyle = FlatStyle.System;
            this.groupBox1.Location = new Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(191, 49);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "name";
            // 
            // textBoxName
            // 
            this.textBoxName.Location = new Point(6, 19);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new Size(175, 20);
            this.textBoxName.TabIndex = 1;
            this.textBoxName.Text = "Var1";
            // 
            // DeviceDebugSFR
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(295, 215);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBoxDT);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DeviceDebugSFR";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Debug Variables";
            this.FormClosing += new FormClosingEventHandler(this.DeviceDebugPopUp_FormClosing);
            this.groupBox4.ResumeLayout(false);
            this.groupBoxDT.ResumeLayout(false);
            this.groupBoxDT.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

    }
}
