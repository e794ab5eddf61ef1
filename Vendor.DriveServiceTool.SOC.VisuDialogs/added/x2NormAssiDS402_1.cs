// Written for a gap of 089: the second page of the DS402 normalisation assistant, between
// x2NormAssiDS402_0 and x2NormAssiDS402_2 (whose Back leads here); no file held it. Its content is
// not known: it edits the DS402 velocity and acceleration units (notation and dimension indices
// 0x608B/0x608C and 0x608D/0x608E).
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlLibrary;

namespace Vendor.DriveServiceTool.SOC.VisuDialogs
{
	public class x2NormAssiDS402_1 : AssiMiddle
	{
		public enum ParameterList
		{
			VelNotationIndex = 24715,
			VelDimensionIndex = 24716,
			AccNotationIndex = 24717,
			AccDimensionIndex = 24718
		}

		private ParaView paraView1;

		public x2NormAssiDS402_1()
		{
			Init();
		}

		public x2NormAssiDS402_1(IDmObject paraSet)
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
			this.ContinueForm = new x2NormAssiDS402_2();
		}

		public override void InitBackForm()
		{
			base.InitBackForm();
			this.BackForm = new x2NormAssiDS402_0();
		}

		private void InitializeComponent()
		{
			this.paraView1 = new ParaView();
			this.SuspendLayout();
			this.paraView1.LinkObject = null;
			this.paraView1.Name = "paraView1";
			this.paraView1.Size = new System.Drawing.Size(0, 0);
			int y = 20;
			foreach (ParameterList para in new[] { ParameterList.VelNotationIndex, ParameterList.VelDimensionIndex, ParameterList.AccNotationIndex, ParameterList.AccDimensionIndex })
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
			this.Description = "Normalization assistant DS402 (2)";
			this.Name = "x2NormAssiDS402_1";
			this.Text = "Normalization assistant DS402 (2)";
			this.ResumeLayout(false);
		}
	}
}
