/*
 * Builds the hydraulic-controller entry mask on a parameter set and keeps a status/control word
 * panel and a table option in step with that set. The group constructor finds the device and its
 * parameter set before Init, and Init starts a one-second timer. Each tick refreshes the table
 * option and redraws both words in the current base, hex or binary. hexbin_button switches the
 * base, and confirm_button writes the edited control word back. The view's shutdown event stops
 * the timer for good.
 */
using System;
using System.Windows.Forms;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.SO8.ServoPump.Visualization
{
	public partial class Hydraulic : SignedAppli
	{
		IParaDevice device = null;
		IParaSet paraSet = null;

		IFrame.ITimerController ActivateAllowedTimer = null;

		/// <summary>
		/// Chooses the base used both to parse textBox1 and to display it: true means hex, false
		/// means binary.
		/// </summary>
		bool showHex = true;

		
		/// <summary>
		/// Sets only the mask metadata and builds the controls; no device or parameter set is
		/// looked up, so Init is not run.
		/// </summary>
		public Hydraulic()
			: base()
		{
			Guid = new Guid("f8f5d350-6cb4-4c0c-a375-7953aa4badef");
			Description = "Entry mask for hydraulic controller.";

			DesignedBy = "Alex Sample";
			DesignedFor = "ServoOne Servo Pump";

			InitializeComponent();
		}

		/// <summary>
		/// The order matters: the parameter set is searched under the device found first, and Init
		/// needs the parameter set because it reads the words at once.
		/// </summary>
		public Hydraulic(IDmObject group)
			: base(group)
		{
			GetActualDevice();
			GetParaSet();

			Init();
		}
		/// <summary>
		/// args[0] names the project child that becomes the group.
		/// </summary>
		public Hydraulic(string[] args)
			: this(BService.Instance.Project.ChildAt(args[0]))
		{
		}

		private void Init()
		{
			InitializeComponent();
			ParaView = paraView1;
			paraView1.ParentControl = this;
			paraView1.AfterShutDown += new IFrame.IParaViewHandler(paraView1_AfterShutDown);
			// The timer is driven through this controller so the tick and the shutdown handler
			// share one stop/start point.
			ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
			ActivateAllowedTimer.Start();

			CalculateStatusControlWord();
		}

		private void paraView1_AfterShutDown(IFrame.IParaView view)
		{
			if (ActivateAllowedTimer != null)
			{
				ActivateAllowedTimer.Stop();
				ActivateAllowedTimer = null;
			}
		}
		
		private void GetActualDevice()
		{
			device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
		}

		private void GetParaSet()
		{
			paraSet = device.SearchFirst(typeof(IParaSet)) as IParaSet;
		}
		

		/// <summary>
		/// The bit check box decides whether the table button and its label are active and which
		/// caption label27 shows.
		/// </summary>
		private void CheckVolumeFlowToSpeedTable()
		{
			if (subParaBitCheckBox1.Checked)
			{
				label28.Enabled = true;
				showTable_button.Enabled = true;
				label27.Text = Resource1.MaximumVolumeFlow;
			}
			else
			{
				label28.Enabled = false;
				showTable_button.Enabled = false;
				label27.Text = Resource1.ScaleFactor;
			}
		}


		#region Controls

		#region Timer

		private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
		{
			// Leaves without restarting when the controller was cleared by shutdown or Stop
			// reports false.
			if (ActivateAllowedTimer == null || ActivateAllowedTimer.Stop() == false)
			{
				return;
			}

			try
			{
				CheckVolumeFlowToSpeedTable();
				CalculateStatusControlWord();
			}
			catch (Exception exc)
			{
				BService.Instance.ShowException(exc, this);
			}
			finally
			{
				// Restarts in finally so a failed refresh does not stop later ticks, unless
				// shutdown cleared the controller meanwhile.
				if (ActivateAllowedTimer != null)
				{
					ActivateAllowedTimer.Start();
				}
			}
		}

		#endregion

		#region ParaControls

		private void subParaBitCheckBox1_AfterSubParaValueChanged(IFrame.IParaEditControl ParameterControl, object OldValue, object NewValue)
		{
			try
			{
				CheckVolumeFlowToSpeedTable();
			}
			catch (Exception exc)
			{
				BService.Instance.MessageCollection.AddWarning(exc);
			}
		}

		#endregion

		#region Buttons

		private void showTable_button_Click(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			try
			{
				OpenParameterGrid(Group, false, false);
			}
			catch (Exception exc)
			{
				this.Cursor = Cursors.Default;
				BService.Instance.ShowException(exc, this);
			}
			this.Cursor = Cursors.Default;
		}

		#endregion

		#region calculate/enter status/control word

		/// <summary>
		/// Flips the display base and rewrites the text in the new base; labels update on the
		/// next call to CalculateStatusControlWord.
		/// </summary>
		private void hexbin_button_Click(object sender, EventArgs e)
		{
			try
			{
				uint shownWord = Convert.ToUInt32(textBox1.Text, showHex ? 16 : 2);

				if (showHex == true) showHex = false;

				else showHex = true;

				textBox1.Text = showHex ? Convert.ToString((long)shownWord, 16).PadLeft(8, '0') : Convert.ToString((long)shownWord, 2).PadLeft(32, '0');
			}
			catch(Exception exc)
			{
				BService.Instance.MessageCollection.AddWarning(exc);
			}
		}



		private void CalculateStatusControlWord()
		{
			// Skips while the user is typing so the edit is not overwritten every second.
			if (textBox1.Focused == true) return;

			long StatusWord = (long)paraSet.Parameter(2872)[0].DirectAsInt;
			long ControlWord = (long)paraSet.Parameter(2871)[0].DirectAsInt;

			string myStringStatus;
			if (showHex == true)
			{
				// Pads to full width, for example 26 becomes "0000001a" in hex or 27 zeros
				// followed by "11010" in binary.
				myStringStatus = Convert.ToString(StatusWord, 16).PadLeft(8, '0');
				label44.Text = myStringStatus;

				myStringStatus = Convert.ToString(ControlWord, 16).PadLeft(8, '0');
				textBox1.Text = myStringStatus;

				label46.Text = "hex";
				label48.Text = "hex";
				hexbin_button.Text = "Bin";
			}
			else
			{
				myStringStatus = Convert.ToString(StatusWord, 2).PadLeft(32, '0');
				label44.Text = myStringStatus;

				myStringStatus = Convert.ToString(ControlWord, 2).PadLeft(32, '0');
				textBox1.Text = myStringStatus;

				label46.Text = "bin";
				label48.Text = "bin";
				hexbin_button.Text = "Hex";
			}
		}


		private void confirm_button_MouseDown(object sender, MouseEventArgs e)
		{
			try
			{
				uint ControlWord=0;

				// Parses in the base currently shown, so "1F" in hex and "11111" in binary both
				// give 31.
				if (showHex == true)
					ControlWord = Convert.ToUInt32(textBox1.Text, 16);        //hexadecimal to uint
				else
					ControlWord = Convert.ToUInt32(textBox1.Text, 2);        //binary to uint

				long myControlWord = paraSet.Parameter(2871)[0].DirectAsInt;

				// Writes only when the value differs, so an unchanged word causes no parameter
				// write.
				if (ControlWord !=myControlWord)
					paraSet.Parameter(2871)[0].DirectAsInt = ControlWord;
			}
			catch (Exception exc)
			{
				BService.Instance.MessageCollection.AddWarning(exc);
			}

		}

		#endregion

		#endregion
	}
}
