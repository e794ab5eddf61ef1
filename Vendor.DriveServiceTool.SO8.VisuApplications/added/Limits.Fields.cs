// Written for the gap of Limits (060): the designer fields that Limits.Designer.cs's InitializeComponent
// creates and no file declared, with the container of its two timers and its disposal (as in
// Control_FieldControl).
using System.ComponentModel;
using System.Windows.Forms;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.Tools;

namespace Vendor.DriveServiceTool.SO8.VisuApplications
{
	public partial class Limits
	{
		private IContainer components;
		private Panel panel1, panel2, panel3, panel4, panel5, panel6, panel7, panel8, panel9, panel10, panel11, panel12,
			panel13, panel14, panel15, panel16, panel17, panel18, panel19, panel20, extendedCurrentLimitation_panel;
		private GraphicArrow graphicArrow1, graphicArrow2, graphicArrow3, graphicArrow4, graphicArrow5, graphicArrow6,
			graphicArrow7, graphicArrow8, graphicArrow9, graphicArrow10, graphicArrow11, graphicArrow12, graphicArrow13,
			graphicArrow14, graphicArrow15, graphicArrow16, graphicArrow17, graphicArrow18, graphicArrow19, graphicArrow20,
			graphicArrow21, graphicArrow22, graphicArrow23, graphicArrow24, graphicArrow25, graphicArrow26, graphicArrow27,
			graphicArrow28, graphicArrow29, graphicArrow30, graphicArrow31, graphicArrow32, graphicArrow33, graphicArrow34,
			graphicArrow35, graphicArrow36, graphicArrow37, graphicArrow38, graphicArrow39, graphicArrow40, graphicArrow41,
			graphicArrow42, graphicArrow43, graphicArrow44, graphicArrow45, graphicArrow46, graphicArrow47, graphicArrow48,
			graphicArrow49, graphicArrow50, graphicArrow51, graphicArrow52, graphicArrow53, graphicArrow54, graphicArrow55;
		private GraphicFrame graphicFrame1, graphicFrame2, graphicFrame3, graphicFrame4, graphicFrame5, graphicFrame6,
			graphicFrame7, graphicFrame8, graphicFrame10, graphicFrame11, graphicFrame12, graphicFrame13, graphicFrame14,
			graphicFrame15, graphicFrame16;
		private Label label1, label2, label3, label4, label5, label6, label7, label8, label9, label10, label11, label12,
			label13, label14, label15, label16, label17, label18, label19, label20, label21, label22, label23, label24,
			label25, label26, label27, label28, label29, overvoltageWarning_label;
		private SubParaUnitLabel subParaUnitLabel1, subParaUnitLabel2, subParaUnitLabel3, subParaUnitLabel4,
			subParaUnitLabel5, subParaUnitLabel6, subParaUnitLabel7, subParaUnitLabel8, subParaUnitLabel9;
		private SubParaValueLabel subParaValueLabel1, subParaValueLabel2, subParaValueLabel3, subParaValueLabel4,
			subParaValueLabel5, subParaValueLabel6, subParaValueLabel7, subParaValueLabel8, subParaValueLabel9;
		private Button refresh_button;
		private SubParaFullTextBox subParaFullTextBox1, subParaFullTextBox2, subParaFullTextBox3, subParaFullTextBox4,
			subParaFullTextBox5, subParaFullTextBox6, subParaFullTextBox7, subParaFullTextBox8, subParaFullTextBox9,
			subParaFullTextBox10, subParaFullTextBox11, subParaFullTextBox12, subParaFullTextBox13, subParaFullTextBox14;
		private ParaView paraView1;
		private Timer timer_ActivateAllowedChecker, timer_ActivateAllowedChecker2;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
