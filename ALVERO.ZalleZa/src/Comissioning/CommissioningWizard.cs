/*
 * Runs a step-by-step commissioning dialog. When the project's current device is a SmartEnergy,
 * the constructor builds an ordered list of step controls, adds one gray title label per step to
 * the left panel, and shows the first step in the centre panel. Next, Previous and both MoveTo
 * overloads share the _pointer index into that list: each shows the one step control at that index
 * and calls SetTitle, which turns that step's label black. On closing, CommissioningOk picks
 * either a success message or a failure message followed by an offer to restart the device.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.SE.ZalleZa.Comissioning.UserControls;
using Vendor.DriveServiceTool.SmartEnergyKernel;
using Vendor.DriveServiceTool.Tools;
using FormsResource = Vendor.DriveServiceTool.SE.ZalleZa.Properties.Resource;

namespace Vendor.DriveServiceTool.SE.ZalleZa.Comissioning
{
    public partial class CommissioningWizard : SignedDialog, IWizard
    {
        /// <summary>
        /// The setter casts to SmartEnergy, so a non-null device of any other type throws
        /// InvalidCastException, while null is stored as is.
        /// </summary>
        public new AParaDevice Device { get { return _device; } set { _device = (SmartEnergy)value; } }
        /// <summary>
        /// On closing, only true gives the success message; both null and false take the failure
        /// path with the restart question.
        /// </summary>
        public bool? CommissioningOk { get { return _commissioningOk; } set { _commissioningOk = value; } }

        private ICultureDictionary _dic;
        private bool? _commissioningOk;
        private SmartEnergy _device;
        /// <summary>
        /// Index into _wizardControls of the step currently shown; the constructor sets it to -1
        /// just before the first Next.
        /// </summary>
        private int _pointer;
        private List<WizardUserControl> _wizardControls;

        /// <summary>
        /// The step list and dictionary are built only when a project exists and its actual device
        /// is a SmartEnergy; otherwise _wizardControls stays null, and Next, Previous and MoveTo
        /// need that list.
        /// </summary>
        public CommissioningWizard( IDmObject group) : base(group)
        {
            InitializeComponent();
            // The handler is attached before any of the checks below, so it runs on every close;
            // it returns at once while the dictionary or device is missing.
            FormClosing += CommissioningWizard_FormClosing;
            if (BService.Instance.Project != null)
            {
                if (ParaView != null && ParaView.ParaSet != null)
                {
                    ParaSet = ParaView.ParaSet;
                }
                else ////if opened from opening doubleclick wont work on paraview 
                {
                    // The as cast yields null if the first match found is not an IParaSet.
                    ParaSet = BService.Instance.Project.ActualDevice.SearchFirst(typeof(IParaSet)) as IParaSet;
                }

                var device = BService.Instance.Project.ActualDevice as SmartEnergy;
                _device = device;
                if (device != null)
                {
                    // The dictionary is taken from the device only once it is known to be
                    // SmartEnergy.
                    _dic = device.CultureManager.GetAny
                        (device.CultureManager.GetBestMatching(BService.Instance.UiCulture));
                    // The Choke step is added only when one of these checks is true, which gives
                    // four steps instead of three.
                    if (device.IsDwrAvailable() || device.IsMotGenAvailable())
                    {
                        _wizardControls = new List<WizardUserControl>()
                        {
                            new InitialCommissioningDataSet(this),
                            new Choke(this),
                            new WiringVariant(this),
                            new GridConfiguration(this)
                        };
                    }
                    else
                    {
                        _wizardControls = new List<WizardUserControl>()
                        {
                            new InitialCommissioningDataSet(this),
                            new WiringVariant(this),
                            new GridConfiguration(this)
                        };
                    }

                    // Each label is placed at y = 10 + i * 30, so four steps get labels at 10, 40,
                    // 70 and 100. The Tag holds the step control so that SetTitle can match labels
                    // by the step's type.
                    for (var i = 0; i < _wizardControls.Count; i++)
                    {
                        var label = new System.Windows.Forms.Label();

                        label.Text = _wizardControls[i].GetTitle();
                        label.Tag = _wizardControls[i];
                        label.Font = new Font(label.Font.FontFamily.Name,12);
                        label.Location = new Point(5, 10 + (i * 30));
                        label.ForeColor = Color.Gray;
                        label.AutoSize = true;
                        panel3.Controls.Add(label);
                    }
                    // Starting at -1 lets Next pass its bound check for any non-empty list and
                    // show index 0, the InitialCommissioningDataSet step, with its title
                    // highlighted.
                    _pointer = -1;
                    Next();
                }
            }
        }

        /// <summary>
        /// The messages are shown with no owner window, and the close is never cancelled. If
        /// CommissioningOk is true, only the success message appears. Otherwise the failure message
        /// is followed by a Yes/No question, and only Yes calls RestartWithGui.
        /// </summary>
        private void CommissioningWizard_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (_dic == null || _device == null)
            {
                return;
            }
            if (CommissioningOk.HasValue)
            {
                if (CommissioningOk.Value)
                {
                    System.Windows.Forms.MessageBox.Show(null, _dic.Translate("commissioning successfull"), string.Empty,
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    return;
                }                
            }

            System.Windows.Forms.MessageBox.Show(null, _dic.Translate("commissioning failed"), string.Empty,
                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);

            var result = System.Windows.Forms.MessageBox.Show(null, _dic.Translate("The device must be restarted. Restart now?"), string.Empty,
                System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
            if (result == System.Windows.Forms.DialogResult.Yes)
            {
                this._device.RestartWithGui();
            }
        }

        /// <summary>
        /// Builds only the designer layout: no closing handler, no step list and no title labels.
        /// </summary>
        public CommissioningWizard()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// Maps each listed enum value to its step type; any other value does nothing. If the
        /// requested step is not in the list (Choke in the three-step case), the search ends with
        /// _pointer equal to Count and the shown step is left unchanged.
        /// </summary>
        public void MoveTo(WizardDialogs dialog)
        {
            switch(dialog)
            {
                case WizardDialogs.Choke: this.MoveTo(typeof(Choke)); break;
                case WizardDialogs.GridConfiguration: this.MoveTo(typeof(GridConfiguration)); break;
                case WizardDialogs.InitialCommissioning: this.MoveTo(typeof(InitialCommissioningDataSet)); break;
                case WizardDialogs.WiringVariant: this.MoveTo(typeof(WiringVariant)); break;
                default: break;
            }
            
        }


        /// <summary>
        /// Compares the exact runtime type of each label's Tag with t, so a label for a derived
        /// type would stay gray.
        /// </summary>
        public void SetTitle(Type t)
        {
            foreach (var item in this.panel3.Controls)
            {
                if (item is System.Windows.Forms.Label)
                {
                    System.Windows.Forms.Label label = (System.Windows.Forms.Label)item;
                    if (label.Tag.GetType() == t)
                    {
                        label.ForeColor = Color.Black;
                    }
                    else
                    {
                        label.ForeColor = Color.Gray;
                    }
                }
            }
        }

        /// <summary>
        /// Searches linearly from index 0 and shows the first step whose exact type is u, leaving
        /// _pointer on it so that Next and Previous continue from there.
        /// </summary>
        private void MoveTo(Type u)
        {
            _pointer = 0;
            while (_pointer < _wizardControls.Count)
            {
                if (_wizardControls[_pointer].GetType() == u)
                {
                    this.panel1.Controls.Clear();
                    this.panel1.Controls.Add(_wizardControls[_pointer]);
                    SetTitle(u);
                    return;
                }
                _pointer++;
            }    
        }

        public void Next()
        {
            // At the last step nothing changes; for example, with three steps _pointer 2 stays 2.
            if (_pointer < _wizardControls.Count() - 1)
            {
                _pointer++;
                this.panel1.Controls.Clear();
                this.panel1.Controls.Add(_wizardControls[_pointer]);
                SetTitle(_wizardControls[_pointer].GetType());
            }   
        }

        /// <summary>
        /// Like Next, this calls SetTitle, so the highlighted title shows the step moved to.
        /// </summary>
        public void Previous()
        {
            // At the first step (_pointer 0) nothing changes.
            if (_pointer > 0)
            {
                _pointer--;
                this.panel1.Controls.Clear();
                this.panel1.Controls.Add(_wizardControls[_pointer]);
                SetTitle(_wizardControls[_pointer].GetType());
            }
        }

        /// <summary>
        /// The explicit implementation routes IWizard.Close to Form.Close, which raises FormClosing
        /// and so runs the message and restart handler.
        /// </summary>
        void IWizard.Close()
        {
            base.Close();
        }

    }
}
