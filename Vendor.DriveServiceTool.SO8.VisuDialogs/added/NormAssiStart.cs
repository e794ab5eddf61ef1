// Written for the gap `NormAssiStart` of the SO8 visu dialogs (061): the start page of the SO8 norm
// assistant, the back page of NormAssiDS402_0 and of the Sercos overview NormAssiSercos_0. As its SOC
// twin (089's x2NormAssiStart) it closes itself and opens the standard the user picks.
using System;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlLibrary;

namespace Vendor.DriveServiceTool.SO8.VisuDialogs
{
    public class NormAssiStart : AssiStart
    {
        private ParaView paraView1;
        private Label label1;
        private RadioButton STD_402_radioButton;
        private RadioButton SERCOS_radioButton;

        /// <summary>
        /// InitParaView needs the paraView1 that InitializeComponent creates, so the order in both
        /// constructors matters.
        /// </summary>
        public NormAssiStart()
        {
            InitializeComponent();
            InitParaView(paraView1);
        }

        public NormAssiStart(IDmObject paraSet)
            : base(paraSet)
        {
            InitializeComponent();
            InitParaView(paraView1);
        }

        public override void CallContinueForm()
        {
            try
            {
                // The start page closes first and only then opens the chosen wizard. If neither
                // radio were checked, it would close without opening anything. Any exception,
                // whether from closing or from building the next page, is shown instead of thrown.
                CloseAssi();
                if (STD_402_radioButton.Checked)
                    CallForm(new NormAssiDS402_0());
                else if (SERCOS_radioButton.Checked)
                    CallForm(new NormAssiSercos_0());
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }

        /// <summary>
        /// Both radios are children of the form and therefore exclusive. DS402 starts checked, so
        /// Continue leads to NormAssiDS402_0 unless Sercos is picked.
        /// </summary>
        private void InitializeComponent()
        {
            paraView1 = new ParaView();
            label1 = new Label();
            STD_402_radioButton = new RadioButton();
            SERCOS_radioButton = new RadioButton();
            SuspendLayout();
            paraView1.BackColor = Color.Red;
            paraView1.LinkObject = null;
            paraView1.Location = new Point(300, 10);
            paraView1.Name = "paraView1";
            paraView1.Size = new Size(16, 16);
            label1.Location = new Point(15, 15);
            label1.Name = "label1";
            label1.Size = new Size(280, 20);
            label1.Text = "Normalisation of the units after:";
            STD_402_radioButton.AutoSize = true;
            STD_402_radioButton.Checked = true;
            STD_402_radioButton.Location = new Point(25, 45);
            STD_402_radioButton.Name = "STD_402_radioButton";
            STD_402_radioButton.Text = "CiA DS402";
            SERCOS_radioButton.AutoSize = true;
            SERCOS_radioButton.Location = new Point(25, 70);
            SERCOS_radioButton.Name = "SERCOS_radioButton";
            SERCOS_radioButton.Text = "Sercos";
            AcceptButton = button_Continue;
            CancelButton = button_Cancel;
            Controls.Add(SERCOS_radioButton);
            Controls.Add(STD_402_radioButton);
            Controls.Add(label1);
            Controls.Add(paraView1);
            Guid = new Guid("0d6b3e57-2a9c-4e0b-b1f3-6c8e5a4d7f21");
            Name = "NormAssiStart";
            Text = "Norm assistant";
            ResumeLayout(false);
        }
    }
}
