/*
 * Wizard page for editing the choke and grid filter sub-parameters of parameter 420 and for
 * loading a choke dataset file. Init binds every sub-parameter text box to the shared ParaView, so
 * they all read and write the same parameter set. The single and triple radio buttons mirror
 * CON_PWM_ADD_U0 in both directions. A value typed into the capacity box is tripled while the
 * triangle option is selected.
 */
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.SmartEnergyKernel;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Vendor.DriveServiceTool.SE.ZalleZa.Comissioning.UserControls
{
	public partial class Choke : WizardUserControl
	{
		#region Constructors

		public Choke()
		{
			InitializeComponent();
		}

		public Choke(IWizard wiz)
			: base(wiz)
		{
			InitializeComponent();
			Init((SmartEnergy)wiz.Device);
		}

		#endregion

		#region Interface

		/// <summary>
		/// Does nothing when no device is given. Otherwise the device's first parameter set is
		/// passed on; if there is none, null falls back to the wizard's set.
		/// </summary>
		public void Init(SmartEnergy device = null)
		{
			if (device != null)
			{
				_device = device;
				var ps = _device.ParaSets.FirstOrDefault();
				Init(ps, _device);
			}
		}

		public void Init(IParaSet paraSet = null, SmartEnergy device = null)
		{
			ParaView.ParentControl = this;
			ParaView.ParaSet = _paraSet = paraSet ?? _wiz.ParaSet;
			if (device != null)
			{
				_device = device;
			}

			subParaTextBoxStepUpChokeInductance.ParaView = ParaView;
			subParaTextBoxStepUpChokeRessistance.ParaView = ParaView;

			subParaTextBoxGridFilterInductance.ParaView = ParaView;
			subParaTextBoxGridFilterRessistance.ParaView = ParaView;

			subParaTextBox5.ParaView = ParaView;

			ParaView.ParentControl = this;
			// The choke type buttons are shown only when CON_PWM_ADD_U0 exists. A value of 0
			// checks single, 1 checks triple, and any other value leaves both unchecked.
			if(((IParaGroup) _paraSet).Parameter(ParaID.CON_PWM_ADD_U0)!=null)
			{
				var type = ((IParaGroup)_paraSet).Parameter(ParaID.CON_PWM_ADD_U0)[0].DirectAsInt;
				radioButtonSingleChoke.Checked = type == 0;
				radioButtonTrippleChoke.Checked = type == 1;
			}
			else
			{
				radioButtonSingleChoke.Visible = false;
				radioButtonTrippleChoke.Visible = false;
			}
			
		}

        public override string GetTitle()
        {
            return _dic.Translate("choke");
        }
        #endregion

        #region Events

        private void button1_Click(object sender, EventArgs e)
        {
            FileDialog fileDialog = new OpenFileDialog();
            fileDialog.Filter = "Device setting files|*.dmdvadj;|All files|*.*";
            var dir = BService.Instance.Directories.DirDataBases(_device.DeviceType).First();

            // Devices with DWR or MotGen available start in the choke/DWR folder, all others in
            // choke/PSU, under the first database directory for the device type.
            dir = Path.Combine(dir, "SmartEnergy", "SEMaster family", "choke", _device.IsDwrAvailable() || _device.IsMotGenAvailable() ? "DWR" : "PSU");

            buttonLoadDataSet.Enabled = false;

            fileDialog.InitialDirectory = dir;
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                // After a file is loaded, the wizard moves to its next page when a wizard is
                // attached.
                LoadDataSet(fileDialog.FileName);
                if (_wiz != null)
                {
                    _wiz.Next();
                }
            }
            buttonLoadDataSet.Enabled = true;
        }

        private void radioButtonSingleChoke_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonSingleChoke.Checked)
                ((IParaGroup)_paraSet).Parameter(ParaID.CON_PWM_ADD_U0)[0].DirectAsInt = 0;
        }

        private void radioButtonTrippleChoke_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonTrippleChoke.Checked)
                ((IParaGroup)_paraSet).Parameter(ParaID.CON_PWM_ADD_U0)[0].DirectAsInt = 1;
        }

        private void subParaTextBox5_BeforeSubParameterChanged(IParaControl control)
        {
        }

        private void subParaTextBox5_BecomeDirty(IParaControl control)
        {
            // While triangle is selected, the typed value is tripled before it is stored and
            // shown, so entering 2 stores and displays 6. Text that does not parse as a double is
            // left as it is.
            if (radioButtonTriangle.Checked)
            {
                var c = control as SubParaTextBox;
                double value;
                if (!double.TryParse(c.TextBox.Text, out value))
                    return;
                c.SubPara.DirectAsDouble = value*3;

                c.TextBox.Text = (value * 3).ToString();
                }

            
        }

        #endregion
    }
}
