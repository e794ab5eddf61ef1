// Written for a gap of 089: the first page of the DS402 normalisation assistant, which
// x2NormAssiStart opens for the standard (DS402) scaling; no file held it. Its content is not known:
// it edits the DS402 position unit (notation index 0x6089 and dimension index 0x608A), the unit that
// the factors on x2NormAssiDS402_2 (encoder resolution, gear ratio, feed constant) scale into.
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlLibrary;

namespace Vendor.DriveServiceTool.SOC.VisuDialogs
{
	public class x2NormAssiDS402_0 : AssiMiddle
	{
		public enum ParameterList
		{
			PosNotationIndex = 24713,
			PosDimensionIndex = 24714
		}

		private ParaView paraView1;

		public x2NormAssiDS402_0()
		{
			Init();
		}

		public x2NormAssiDS402_0(IDmObject paraSet)
			: base(paraSet)
		{
			Init();
		}

		private void Init()
		{
			InitializeComponent();

			this.InitParaView(paraView1);
			paraView1.ParentControl = this;
			this.ParaView = paraView1;
		}

		public override void InitContinueForm()
		{
			base.InitContinueForm();
			this.ContinueForm = new x2NormAssiDS402_1();
		}

		public override void InitBackForm()
		{
			base.InitBackForm();
			this.BackForm = new x2NormAssiStart();
		}

		private void InitializeComponent()
		{
			this.paraView1 = new ParaView();
			this.SuspendLayout();
			this.paraView1.LinkObject = null;
			this.paraView1.Name = "paraView1";
			this.paraView1.Size = new System.Drawing.Size(0, 0);
			int y = 20;
			foreach (ParameterList para in new[] { ParameterList.PosNotationIndex, ParameterList.PosDimensionIndex })
			{
				SubParaFullTextBox box = new SubParaFullTextBox();
				box.IdPara = ((int)para).ToString();
				box.IdSubPara = "0";
				box.Location = new System.Drawing.Point(14, y);
				box.Name = para + "_subParaFullTextBox";
				box.Size = new System.Drawing.Size(440, 24);
				this.Controls.Add(box);
				y += 36;
			}
			this.Controls.Add(this.paraView1);
			this.Description = "Normalization assistant DS402 (1)";
			this.Name = "x2NormAssiDS402_0";
			this.Text = "Normalization assistant DS402 (1)";
			this.ResumeLayout(false);
		}
	}
}
