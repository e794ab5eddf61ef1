// Written for the gap `NormAssiSercos_2` of the SO8 visu dialogs (061): the last page of the Sercos
// scaling wizard, after the polarity page (NormAssiSercos_1). It shows the unit texts the unit pages
// wrote (velocity 287, torque 293); Ready applies and closes, Back returns to NormAssiSercos_1.
using System;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlLibrary;

namespace Vendor.DriveServiceTool.SO8.VisuDialogs
{
    public class NormAssiSercos_2 : AssiLLast
    {
        private ParaView paraView1;
        private Label label1;
        private Label label2;
        private Label label3;
        private SubParaValueLabel velocityUnit_label;
        private SubParaValueLabel torqueUnit_label;

        /// <summary>
        /// InitializeComponent creates paraView1, so it must run before InitParaView in both
        /// constructors.
        /// </summary>
        public NormAssiSercos_2()
        {
            InitializeComponent();
            InitParaView(paraView1);
        }

        public NormAssiSercos_2(IDmObject paraSet)
            : base(paraSet)
        {
            InitializeComponent();
            InitParaView(paraView1);
        }

        public override void InitContinueForm()
        {
            base.InitContinueForm();
            // Last page: there is no next form.
            ContinueForm = null;
        }

        /// <summary>
        /// Back goes to the polarity page, whichever unit page was used earlier.
        /// </summary>
        public override void InitBackForm()
        {
            base.InitBackForm();
            BackForm = new NormAssiSercos_1();
        }

        /// <summary>
        /// Builds a value label at x 200 bound to subparameter 0 of the given parameter. Its y must
        /// match the caption row: 287 at y 50 sits beside Velocity, and 293 at y 75 sits beside
        /// Torque.
        /// </summary>
        private static SubParaValueLabel UnitLabel(string name, string idPara, int y)
        {
            return new SubParaValueLabel { Name = name, IdPara = idPara, IdSubPara = "0", Location = new Point(200, y), Size = new Size(200, 20) };
        }

        /// <summary>
        /// Row captions are plain labels at x 30 with width 160, so they end before the value
        /// labels start at x 200.
        /// </summary>
        private void InitializeComponent()
        {
            paraView1 = new ParaView();
            label1 = new Label { Name = "label1", Location = new Point(20, 20), Size = new Size(400, 20), Text = "The Sercos scaling is set. Units in use:" };
            label2 = new Label { Name = "label2", Location = new Point(30, 50), Size = new Size(160, 20), Text = "Velocity" };
            label3 = new Label { Name = "label3", Location = new Point(30, 75), Size = new Size(160, 20), Text = "Torque" };
            velocityUnit_label = UnitLabel("velocityUnit_label", "287", 50);
            torqueUnit_label = UnitLabel("torqueUnit_label", "293", 75);
            SuspendLayout();
            button_Cancel.DialogResult = DialogResult.Cancel;
            paraView1.BackColor = Color.Red;
            paraView1.LinkObject = null;
            paraView1.Location = new Point(420, 20);
            paraView1.Name = "paraView1";
            paraView1.Size = new Size(16, 16);
            AcceptButton = button_Continue;
            CancelButton = button_Cancel;
            Controls.Add(torqueUnit_label);
            Controls.Add(velocityUnit_label);
            Controls.Add(label3);
            Controls.Add(label2);
            Controls.Add(label1);
            Controls.Add(paraView1);
            Guid = new Guid("b5d0c7e2-91a4-4f36-8c2d-7e4a0b6f3c12");
            Name = "NormAssiSercos_2";
            Text = "Sercos scaling: done";
            ResumeLayout(false);
        }
    }
}
