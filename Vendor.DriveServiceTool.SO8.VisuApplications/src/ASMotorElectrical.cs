/*
 * Shows a panel of parameter-bound fields laid out by InitializeComponent, links the designer's
 * ParaView to the base class when built for a group, and answers the info button with a message
 * box.
 */
using System;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.ParaApplications;

namespace Vendor.DriveServiceTool.SO8.VisuApplications
{
	public partial class ASMotorElectrical : SignedAppli
	{
		public ASMotorElectrical():base()
		{			
			InitializeComponent();
		}

        public ASMotorElectrical(IDmObject group)
            : base(group)
		{			
			InitializeComponent();

            // Only this constructor assigns ParaView; the parameterless one leaves it unset here.
            this.ParaView = paraView1;
            paraView1.ParentControl = this;			
		}

        /// <summary>
        /// args[0] names the project child used as the group, so an empty array throws before any
        /// control exists.
        /// </summary>
        public ASMotorElectrical(string[] args): this(BService.Instance.Project.ChildAt(args[0]))
        {
        }

        private void button2_Click(object sender, EventArgs e)
        {
            MessageBox.Show(this.FindForm(), Resource1.ASMotorParameterElectricalInfoText, Resource1.ASMotorParameterElectricalCaption,
                MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
