/*
 * Does all of its work during construction. It finds the device and its parameter set and picks
 * the device's culture dictionary that best matches the UI culture. Init then hides the control,
 * asks for a .txt file and converts it into a dictionary file in a "Parameter views" folder,
 * showing progress and a completion message. Whether the user imports, cancels or the import
 * fails, a timer with a 1 ms interval is started, and its first tick calls CloseRegister.
 */
using System;
using System.Windows.Forms;
using System.IO;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.ApplicationInterfaces;
using Vendor.DriveServiceTool.ControlLibrary;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.OEM_Resources;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.SE.ZalleZa.HelperClasses;
using Vendor.DriveServiceTool.ParaInstrumentsLibrary.DatasetControl;
using Vendor.DriveServiceTool.ParaInstrumentsLibrary.DriveToolInterface;
using Vendor.DriveServiceTool.Security;
using Vendor.DriveServiceTool.Tools;

namespace Vendor.DriveServiceTool.SE.ZalleZa
{
	public partial class DictionaryImport : SignedAppli
	{
		private ITimerController _activateAllowedTimer = null;
		IParaDevice _device = null;
		IParaSet _paraSet = null;
		ICultureDictionary _dic = null;

		public DictionaryImport()
		{
			InitializeComponent();
		}

		public DictionaryImport(IDmObject group)
			: base(group)
		{
			InitializeComponent();

			GetActualDevice();
			GetParaSet();

			// GetBestMatching is given the UI culture, and GetAny fetches the matching dictionary
			// from the device's culture manager. This needs _device, so it must follow
			// GetActualDevice.
			_dic = _device.CultureManager.GetAny(_device.CultureManager.GetBestMatching(BService.Instance.UiCulture));

			Init();

			ParaView = paraView1;
			paraView1.ParentControl = this;
		}

		public DictionaryImport(string[] args)
			: this(BService.Instance.Project.ChildAt(args[0]))
		{ }

		private void Init()
		{
			// The control stays hidden, because the user only sees the file dialog, the progress
			// view and the message box.
			Visible = false;

			ParaView = paraView1;
			paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);
			paraView1.ParentControl = this;

			try
			{
				using (OpenFileDialog openFileDialog = new OpenFileDialog())
				{
				openFileDialog.Filter = "Text files (*.txt)|*.txt;";

				if (openFileDialog.ShowDialog() == DialogResult.OK)
				{
					BService.Instance.ProgressView.Show();
					// Takes the parent of the projects directory. For example, X\Projects gives X,
					// and the next line turns it into X\Parameter views.
					String dirProgramData = new DirectoryInfo(BService.Instance.Directories.DirProjects).Parent.FullName.ToString();
					dirProgramData = System.IO.Path.Combine(dirProgramData, "Parameter views");

					String fileDict = System.IO.Path.Combine(dirProgramData, "DISPDictionary.dmculdic");
					String fileErrHist = System.IO.Path.Combine(dirProgramData, "ErrorHistory.dmculdic");
					String fileErrTxt = System.IO.Path.Combine(new System.IO.FileInfo(openFileDialog.FileName).DirectoryName, "ErrorText.txt");

					// Writes the converted text file to fileDict. The progress view then jumps to
					// 50 percent and is closed almost at once.
					SmartEnergyResourceConverter.ImportDictionary(openFileDialog.FileName, fileDict, 1, "de");
					BService.Instance.ProgressView.ValueInPercent = 50;
					System.Threading.Thread.Sleep(10);
					BService.Instance.ProgressView.Close();
					MessageBox.Show(String.Format("Finished import in folder {0}", dirProgramData), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
				}
			}
			catch (Exception ex)
			{
				// Any exception from the dialog or the import is shown along with its message, and
				// the progress view is closed. Execution then continues to the timer start.
				BService.Instance.ShowException(ex, String.Format("Import Excel file failed {0}", ex.Message));
				BService.Instance.ProgressView.Close();
			}

			// Starts whether or not the user picked a file, so the close on the first tick always
			// follows.
			_activateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
			_activateAllowedTimer.Start();

		}

		/// <summary>
		/// Stops the controller and drops it when the view shuts down.
		/// </summary>
		void paraView1_AfterShutDown(IParaView view)
		{
			if (_activateAllowedTimer != null)
			{
				_activateAllowedTimer.Stop();
				_activateAllowedTimer = null;
			}
		}

		void GetActualDevice()
		{
			// and the next one back to the device
			_device = this.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;

		}

		void GetParaSet()
		{
			_paraSet = _device.SearchFirst(typeof(IParaSet)) as IParaSet;
		}

		/// <summary>
		/// Runs once the message loop handles the 1 ms timer after construction, so the application
		/// closes right after the import step.
		/// </summary>
		void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
		{
			this.CloseRegister();
		}
	}
}
