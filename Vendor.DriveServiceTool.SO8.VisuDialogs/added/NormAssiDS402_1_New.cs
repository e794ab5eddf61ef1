// Written for the gap `NormAssiDS402_1_New` of the SO8 visu dialogs (061): the last page of the DS402
// norm assistant, after NormAssiDS402_0. It shows the unit texts that page's Apply wrote (position 284,
// speed 287, acceleration 290); Ready applies and closes, Back returns to NormAssiDS402_0.
using System;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlLibrary;

namespace Vendor.DriveServiceTool.SO8.VisuDialogs
{
    public class NormAssiDS402_1_New : AssiLLast
    {
        private ParaView paraView1;
        private Label label1;

        /// <summary>
        /// Both constructors run InitializeComponent before InitParaView because paraView1 is only
        /// created there. Swapping the two calls would hand InitParaView a null view.
        /// </summary>
        public NormAssiDS402_1_New()
        {
            InitializeComponent();
            InitParaView(paraView1);
        }

        /// <summary>
        /// This follows the same call order as the parameterless constructor, after the parameter
        /// set has gone to the base.
        /// </summary>
        public NormAssiDS402_1_New(IDmObject paraSet)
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

        public override void InitBackForm()
        {
            base.InitBackForm();
            BackForm = new NormAssiDS402_0();
        }

        /// <summary>
        /// Adds one row: a caption at x 30 and, on the same y at x 200, a label bound to
        /// subparameter 0 of idPara. Control names are built from idPara, so AddUnit("Position",
        /// "284", 50) gives label_284 and unit_284. Each row therefore needs a distinct idPara to
        /// keep the names unique.
        /// </summary>
        private void AddUnit(string text, string idPara, int y)
        {
            Controls.Add(new Label { Name = "label_" + idPara, Location = new Point(30, y), Size = new Size(160, 20), Text = text });
            Controls.Add(new SubParaValueLabel { Name = "unit_" + idPara, IdPara = idPara, IdSubPara = "0", Location = new Point(200, y), Size = new Size(200, 20) });
        }

        private void InitializeComponent()
        {
            paraView1 = new ParaView();
            label1 = new Label();
            SuspendLayout();
            button_Cancel.DialogResult = DialogResult.Cancel;
            paraView1.BackColor = Color.Red;
            paraView1.LinkObject = null;
            paraView1.Location = new Point(420, 20);
            paraView1.Name = "paraView1";
            paraView1.Size = new Size(16, 16);
            label1.Location = new Point(20, 20);
            label1.Name = "label1";
            label1.Size = new Size(400, 20);
            label1.Text = "The DS402 units are set. Units in use:";
            AddUnit("Position", "284", 50);
            AddUnit("Speed", "287", 75);
            AddUnit("Acceleration", "290", 100);
            AcceptButton = button_Continue;
            CancelButton = button_Cancel;
            Controls.Add(label1);
            Controls.Add(paraView1);
            Guid = new Guid("6a1e9c34-d2f7-4b85-9e0a-3f7c2b8d5e43");
            Name = "NormAssiDS402_1_New";
            Text = "Norm assistant DS402: done";
            ResumeLayout(false);
        }
    }
}
