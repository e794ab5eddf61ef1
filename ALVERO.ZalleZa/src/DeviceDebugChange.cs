/*
 * A dialog that shows one watched variable's value, lets the user edit it as hex or as a typed
 * value, and writes it back to the device. The constructor fills the label and text box from the
 * row. OK or Enter parses the text, pads it to four bytes, and sends two parameter writes: the
 * variable's address, then the value. On any exception the error goes to the service message
 * collection and the dialog stays open.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.SE.ZalleZa.HelperClasses;
using Vendor.DriveServiceTool.SmartEnergyKernel;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.SE.ZalleZa
{
    public class DeviceDebugChange : CultureForm
    {
        private IParaSet _paraSet;
        private bool _isHex;
        private DS_Watch.DataRow _row;
        private IParaDevice _device;

        private IContainer components;
        private TextBox textBox;
        private Label labelVariableName;
        private Button buttonOk;

        /// <summary>
        /// isHex picks the text format both for showing the value here and for parsing it in
        /// buttonOk_Click.
        /// </summary>
        public DeviceDebugChange(bool isHex, DS_Watch.DataRow row, IParaSet set, IParaDevice device)
        {
            InitializeComponent();
            _device = device;
            _paraSet = set;
            _row = row;
            _isHex = isHex;
            labelVariableName.Text = row.Name;
            if (isHex)
                textBox.Text = row.Value_HEX;
            else
                textBox.Text = (Elf_Helper.ConvertToType(row.Type_BASE, row.Value_Byte)).ToString();
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            try
            {
                // The value always goes out as 4 bytes: shorter parses are zero-filled at the end
                // and longer ones are cut off, so {0x34,0x12} becomes {0x34,0x12,0,0}. ToInt32
                // then GetBytes use the same byte order, so these bytes are sent as they are.
                byte[] tvalue = new byte[4];
                byte[] temp = null;
                if (_isHex)
                    temp = Elf_Helper.ParseFromHex(_row.Type_BASE, textBox.Text);
                else
                    temp = Elf_Helper.ParseFromString(_row.Type_BASE, textBox.Text);
                for (int i = 0; i < tvalue.Length; i++)
                {
                    if (i < temp.Length)
                        tvalue[i] = temp[i];
                }
                temp = tvalue;
                ((_device as SmartEnergy).com as ACom).WriteParaStreamSync((int)_paraSet.Id, ParaID.LU_WATCHPTR, 0, BitConverter.GetBytes(_row.Addr));
                ((_device as SmartEnergy).com as ACom).WriteParaStreamSync((int)_paraSet.Id, ParaID.LU_WATCH_I32, 0, BitConverter.GetBytes(BitConverter.ToInt32(temp, 0)));
                Close();
            }
            catch (Exception error)
            {
                ((IBaseService)BService.Instance).MessageCollection.AddError(new Exception("Error in Change data, Device debug", error));
            }
        }

        private void textBox_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter commits like the OK button; the handler ignores its null arguments.
            if (e.KeyCode == Keys.Return)
                buttonOk_Click(null, null);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.textBox = new TextBox();
            this.labelVariableName = new Label();
            this.buttonOk = new Button();
            this.SuspendLayout();
            // 
            // textBox
            // 
            this.textBox.Location = new Point(22, 45);
            this.textBox.Name = "textBox";
            this.textBox.Size = new Size(250, 20);
            this.textBox.TabIndex = 0;
            this.textBox.KeyUp += new KeyEventHandler(this.textBox_KeyUp);
            // 
            // labelVariableName
            // 
            this.labelVariableName.AutoSize = true;
            this.labelVariableName.Location = new Point(19, 19);
            this.labelVariableName.Name = "labelVariableName";
            this.labelVariableName.Size = new Size(0, 13);
            this.labelVariableName.TabIndex = 1;
            // 
            // buttonOk
            // 
            this.buttonOk.Location = new Point(22, 72);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new Size(250, 25);
            this.buttonOk.TabIndex = 2;
            this.buttonOk.Text = "Ok";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new EventHandler(this.buttonOk_Click);
            // 
            // DeviceDebugChange
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(282, 106);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.labelVariableName);
            this.Controls.Add(this.textBox);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DeviceDebugChange";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Change Variable";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
