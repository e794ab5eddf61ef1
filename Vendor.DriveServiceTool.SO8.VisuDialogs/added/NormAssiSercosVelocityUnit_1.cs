// Written for the gap `NormAssiSercosVelocityUnit_1` of the SO8 visu dialogs (061): the page of the Sercos
// wizard that picks the velocity scaling type (bits 0..2 of the velocity data scaling, parameter 10044) and
// its data reference (bit 6). Its pages NormAssiSercosVelocityUnit_2_linear/_rotational go back to it; it
// mirrors the torque page NormAssiSercosTorqueUnit_1 (parameter 10086).
using System;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlLibrary;

namespace Vendor.DriveServiceTool.SO8.VisuDialogs
{
    public class NormAssiSercosVelocityUnit_1 : AssiMiddle
    {
        private ParaView paraView1;
        private Label label1;
        private SubParaMaskedBinaryValueContainer subParaMaskedBinaryValueContainer1;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private RadioButton radioButton3;
        private Label label2;
        private SubParaSingleBitEditContainer subParaSingleBitEditContainer1;
        private RadioButton radioButton4;
        private RadioButton radioButton5;

        /// <summary>
        /// InitializeComponent must run first because it creates paraView1, which InitParaView then
        /// receives.
        /// </summary>
        public NormAssiSercosVelocityUnit_1()
        {
            InitializeComponent();
            InitParaView(paraView1);
        }

        public NormAssiSercosVelocityUnit_1(IDmObject paraSet)
            : base(paraSet)
        {
            InitializeComponent();
            InitParaView(paraView1);
        }

        /// <summary>
        /// The low three bits of 10044 choose the next page: 0 (no scaling) back to the wizard's
        /// overview, 1 the linear and 2 the rotational units; other codes stay on this page.
        /// </summary>
        public override void CallContinueForm()
        {
            try
            {
                // Only bits 0..2 decide the page, so bit 6 (the data reference) is ignored here. A
                // raw value of 65 (binary 1000001) masks to 1 and opens the linear page. A
                // negative or too large value makes Convert.ToUInt64 throw, and the catch below
                // shows that error instead of navigating.
                ulong scaling = Convert.ToUInt64(ParaView.ParaSet.Parameter(10044u)[0u].DirectAsDouble) & 0x7;
                if (scaling == 0)
                    CallForm(new NormAssiSercos_0());
                else if (scaling == 1)
                    CallForm(new NormAssiSercosVelocityUnit_2_linear());
                else if (scaling == 2)
                    CallForm(new NormAssiSercosVelocityUnit_2_rotational());
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }

        /// <summary>
        /// Back always leads to the Sercos overview, whichever scaling is chosen.
        /// </summary>
        public override void InitBackForm()
        {
            base.InitBackForm();
            BackForm = new NormAssiSercos_0();
        }

        /// <summary>
        /// Radios are placed relative to their container. Each group sits in its own container, so
        /// WinForms keeps the scaling choice and the reference choice independent of each other.
        /// </summary>
        private static RadioButton Radio(string name, string text, string tag, int y)
        {
            return new RadioButton { Name = name, Text = text, Tag = tag, Location = new Point(10, y), AutoSize = true, UseVisualStyleBackColor = true };
        }

        /// <summary>
        /// The scaling radios carry binary tags that match the codes CallContinueForm tests: 001b
        /// is 1 (linear) and 010b is 2 (rotational). Both containers bind to subparameter 0 of
        /// 10044, one through mask 111b and the other through bit 6.
        /// </summary>
        private void InitializeComponent()
        {
            paraView1 = new ParaView();
            label1 = new Label();
            subParaMaskedBinaryValueContainer1 = new SubParaMaskedBinaryValueContainer();
            radioButton1 = Radio("radioButton1", "No scaling", "000b", 5);
            radioButton2 = Radio("radioButton2", "Linear scaling", "001b", 30);
            radioButton3 = Radio("radioButton3", "Rotational scaling", "010b", 55);
            label2 = new Label();
            subParaSingleBitEditContainer1 = new SubParaSingleBitEditContainer();
            radioButton4 = Radio("radioButton4", "Motor shaft", "0", 5);
            radioButton5 = Radio("radioButton5", "Load", "1", 30);
            SuspendLayout();
            button_Cancel.DialogResult = DialogResult.Cancel;
            paraView1.BackColor = Color.Red;
            paraView1.LinkObject = null;
            paraView1.Location = new Point(440, 20);
            paraView1.Name = "paraView1";
            paraView1.Size = new Size(16, 16);
            label1.Location = new Point(20, 20);
            label1.Name = "label1";
            label1.Size = new Size(400, 20);
            label1.Text = "Velocity scaling type";
            subParaMaskedBinaryValueContainer1.Controls.Add(radioButton1);
            subParaMaskedBinaryValueContainer1.Controls.Add(radioButton2);
            subParaMaskedBinaryValueContainer1.Controls.Add(radioButton3);
            subParaMaskedBinaryValueContainer1.IdPara = "10044";
            subParaMaskedBinaryValueContainer1.IdSubPara = "0";
            subParaMaskedBinaryValueContainer1.Mask = "111b";
            subParaMaskedBinaryValueContainer1.Location = new Point(20, 45);
            subParaMaskedBinaryValueContainer1.Name = "subParaMaskedBinaryValueContainer1";
            subParaMaskedBinaryValueContainer1.Size = new Size(300, 85);
            label2.Location = new Point(20, 150);
            label2.Name = "label2";
            label2.Size = new Size(400, 20);
            label2.Text = "Data reference";
            subParaSingleBitEditContainer1.Bit = 6;
            subParaSingleBitEditContainer1.Controls.Add(radioButton4);
            subParaSingleBitEditContainer1.Controls.Add(radioButton5);
            subParaSingleBitEditContainer1.IdPara = "10044";
            subParaSingleBitEditContainer1.IdSubPara = "0";
            subParaSingleBitEditContainer1.Location = new Point(20, 175);
            subParaSingleBitEditContainer1.Name = "subParaSingleBitEditContainer1";
            subParaSingleBitEditContainer1.Size = new Size(300, 60);
            AcceptButton = button_Continue;
            CancelButton = button_Cancel;
            Controls.Add(subParaSingleBitEditContainer1);
            Controls.Add(label2);
            Controls.Add(subParaMaskedBinaryValueContainer1);
            Controls.Add(label1);
            Controls.Add(paraView1);
            Guid = new Guid("3c0a5a8e-6f0b-4a43-9d4f-2b7d1f0c4e11");
            Name = "NormAssiSercosVelocityUnit_1";
            Text = "Sercos scaling: velocity";
            ResumeLayout(false);
        }
    }
}
