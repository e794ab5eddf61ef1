/*
 * Start page of the normalization assistant. On continue it closes the assistant, then opens
 * either a parameter group editor chosen by a fixed Guid or the DS402 page sequence.
 */
using System;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.GeneralRessources;

namespace Vendor.DriveServiceTool.SOC.VisuDialogs
{
	public partial class x2NormAssiStart : Vendor.DriveServiceTool.ParaApplications.AssiStart
	{
		public x2NormAssiStart()
		{
			InitializeComponent();

			this.InitParaView(paraView1);
		}

		public x2NormAssiStart(IDmObject paraSet)
			: base(paraSet)
		{
			InitializeComponent();

			this.InitParaView(paraView1);
		}
		
		public override void CallContinueForm()
		{
			try
			{
				// The assistant closes before the choice is read, so nothing opens when neither
				// option is checked.
				CloseAssi();

				if (USER_radioButton.Checked)
				{
					CallParaGroupEditor(new Guid("264c959e-fb73-4722-ba46-a48d4ec825c1"));
				}
				else if (STD_402_radioButton.Checked)
				{
					CallForm(new x2NormAssiDS402_0());
				}
			}
			catch (Exception ex)
			{
				// Exceptions are reported with this form as the owner.
				BService.Instance.ShowException(ex, this);
			}
		}
	}
}
