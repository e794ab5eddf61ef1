/*
 * Wizard page that keeps a count entered as a power of two: textBox1 takes an exponent n, and the
 * parameter shown in subParaFullTextBox1 (parameter 24719, sub 0) receives 2^n. In the other
 * direction, whenever that parameter box is validated or becomes visible, textBox1 is refilled
 * with the base-2 logarithm of the stored value. Back leads to x2NormAssiDS402_1, and there is no
 * continue page.
 */
using System;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.ParaControlBasics;

namespace Vendor.DriveServiceTool.SOC.VisuDialogs
{
	public partial class x2NormAssiDS402_2 : Vendor.DriveServiceTool.ParaApplications.AssiLLast
	{
		public enum ParameterList
		{ 
			PosEncRes				= 28815
		}
		
		IParaDevice device = null;
		
		#region Constructor/Destructor/...
		public x2NormAssiDS402_2()
		{
			Init();
		}

		public x2NormAssiDS402_2(IDmObject paraSet)
			: base(paraSet)
		{
			// The as-cast leaves device null when no IParaDevice is found above paraSet.
			this.device = paraSet.SearchBackward(typeof(IParaDevice)) as IParaDevice;
			Init();
		}
		#endregion Constructor/Destructor/...

		#region Init Methods

		private void Init()
		{
			InitializeComponent();

			// ParaView is wired before GetParaSet runs, so the bound parameter controls exist and
			// are initialised first.
			this.InitParaView(paraView1);
			paraView1.ParentControl = this;
			this.ParaView = paraView1;	

			GetParaSet();
		}

		private void GetActualDevice()
		{
		}

		private void GetParaSet()
		{
		}
		#endregion Init Methods

		#region Form Navigation Button Methods

		public override void InitContinueForm()
		{
			base.InitContinueForm();
			// Set after the base call so that the base setup cannot replace it; with null there is
			// no next page.
			this.ContinueForm = null;
		}

		public override void InitBackForm()
		{
			base.InitBackForm();
			this.BackForm = new x2NormAssiDS402_1();
		}
		#endregion Form Navigation Button Methods


		#region Convert Pulses per Revolution into encoder switches per revolution
		private void textBox1_Validated(object sender, EventArgs e)
		{
			try
			{
				GetParaSet();
				//	Übnernahme Zahlewer
				double incVal = System.Convert.ToDouble(textBox1.Text);
				// Accepts only whole numbers 0 < n < 31, so a non-integer such as 12.5 is
				// rejected rather than yielding a non-power-of-two count.
				if (incVal <= 0 || incVal >= 31 || incVal != Math.Floor(incVal))
				{
					System.Windows.Forms.MessageBox.Show(System.String.Format(GeneralRessources.Text.EnterNumberBetweenRange, "1", "30"));
				}
				else
				{
					// Example: entering 12 writes 2^12 = 4096 to the parameter.
					subParaFullTextBox1.SubPara.DirectAsDouble = Math.Pow(2, System.Convert.ToDouble(textBox1.Text));
				}
			}
			catch (Exception)
			{
				System.Windows.Forms.MessageBox.Show(GeneralRessources.Text.IllegalCharacter);
			}
		}

		private void updateTextBox1()
		{
			GetParaSet();
			// Example: a stored value of 4096 gives ln(4096)/ln(2) = 12 in textBox1.
			textBox1.Text = (Math.Log(subParaFullTextBox1.SubPara.DirectAsDouble) / Math.Log(2)).ToString();
		}

		private void subParaFullTextBox1_Validated(object sender, EventArgs e)
		{
			updateTextBox1();
		}

		private void subParaFullTextBox1_VisibleChanged(object sender, EventArgs e)
		{
			// This tests the form's Visible state, not the text box's, so the refresh happens only
			// while the page is shown.
			if (this.Visible)
			{
				updateTextBox1();
			}
		}
		#endregion
	}
}
