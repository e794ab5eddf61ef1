// Written for the gap `NormAssiSercos_0` of the SO8 visu dialogs (061): the overview page of the Sercos
// scaling wizard. The velocity and torque unit pages and the polarity page (NormAssiSercos_1) come back
// to it; it leads to the one the user picks and goes back to the wizard's start (NormAssiStart).
using System;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlLibrary;

namespace Vendor.DriveServiceTool.SO8.VisuDialogs
{
    public class NormAssiSercos_0 : AssiMiddle
    {
        private ParaView paraView1;
        private Label label1;
        private RadioButton velocity_radioButton;
        private RadioButton torque_radioButton;
        private RadioButton polarity_radioButton;

        /// <summary>
        /// paraView1 exists only after InitializeComponent has run, hence the call order in both
        /// constructors.
        /// </summary>
        public NormAssiSercos_0()
        {
            InitializeComponent();
            InitParaView(paraView1);
        }

        public NormAssiSercos_0(IDmObject paraSet)
            : base(paraSet)
        {
            InitializeComponent();
            InitParaView(paraView1);
        }

        public override void InitContinueForm()
        {
            base.InitContinueForm();
            // Velocity starts checked. Any state where neither velocity nor torque is checked
            // falls through to the polarity page, so that branch also serves as the default.
            if (velocity_radioButton.Checked)
                ContinueForm = new NormAssiSercosVelocityUnit_1();
            else if (torque_radioButton.Checked)
                ContinueForm = new NormAssiSercosTorqueUnit_1();
            else
                ContinueForm = new NormAssiSercos_1();
        }

        /// <summary>
        /// Back leaves the Sercos wizard for the page where the standard is chosen.
        /// </summary>
        public override void InitBackForm()
        {
            base.InitBackForm();
            BackForm = new NormAssiStart();
        }

        /// <summary>
        /// All three radios are added straight to the form, so they make one exclusive group with
        /// velocity preselected.
        /// </summary>
        private void InitializeComponent()
        {
            paraView1 = new ParaView();
            label1 = new Label();
            velocity_radioButton = new RadioButton();
            torque_radioButton = new RadioButton();
            polarity_radioButton = new RadioButton();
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
            label1.Text = "Which Sercos scaling do you want to set?";
            velocity_radioButton.AutoSize = true;
            velocity_radioButton.Checked = true;
            velocity_radioButton.Location = new Point(30, 50);
            velocity_radioButton.Name = "velocity_radioButton";
            velocity_radioButton.Text = "Velocity unit";
            torque_radioButton.AutoSize = true;
            torque_radioButton.Location = new Point(30, 75);
            torque_radioButton.Name = "torque_radioButton";
            torque_radioButton.Text = "Torque unit";
            polarity_radioButton.AutoSize = true;
            polarity_radioButton.Location = new Point(30, 100);
            polarity_radioButton.Name = "polarity_radioButton";
            polarity_radioButton.Text = "Polarities and position limits";
            AcceptButton = button_Continue;
            CancelButton = button_Cancel;
            Controls.Add(polarity_radioButton);
            Controls.Add(torque_radioButton);
            Controls.Add(velocity_radioButton);
            Controls.Add(label1);
            Controls.Add(paraView1);
            Guid = new Guid("8e2f4b8a-0f4d-4b8e-a7c1-5d6e3f9a2b01");
            Name = "NormAssiSercos_0";
            Text = "Sercos scaling";
            ResumeLayout(false);
        }
    }
}
