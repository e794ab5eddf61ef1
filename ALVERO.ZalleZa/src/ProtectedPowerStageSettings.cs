/*
 * Shows a device's power-stage parameters in a tree grid, lets an authorised user edit them,
 * checks rules that link the values, and writes them to the device. Init finds the device and its
 * parameter set, loads the translation dictionary and fills the grid from _showParameter. It then
 * shows the form only if the device type and the password dialog pass; otherwise a timer closes
 * it. The _error map, keyed by grid row index, is shared by SetError, ValidateForm, ValidateEdit
 * and GetCellErrorInfo. Saving runs ValidateForm first, then an access-mode handshake on
 * PST_ACCESS around writing the grid text into the subparameters. Files load and save the same
 * grid values as a DeviceSetting XML file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.DataSet;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.SmartEnergyKernel;
using Vendor.DriveServiceTool.Tools;
using DTDeviceType = Vendor.DriveServiceTool.SmartEnergyKernel.DeviceType;

namespace Vendor.DriveServiceTool.SE.ZalleZa
{
    /// <summary>
    /// Init must run before any handler, because every handler uses _device, _paraSet and the grid
    /// rows that Init builds.
    /// </summary>
    public class ProtectedPowerStageSettings : SignedAppli
    {
        /// <summary>
        /// buttonSave_Click writes only rows whose entry is PI, so a CAL entry would be shown and
        /// exported to file but never written to the device.
        /// </summary>
        private enum SaveMethod
        {
            CAL,
            PI
        }

        /// <summary>
        /// Timer is used to close the application
        /// when access to the settings is not granted
        /// </summary>
        private ITimerController _activateAllowedTimer;
        /// <summary>
        /// SmartEnergy device, the desired parameters are 
        /// accessed by a ParameterSet, which is a child of _device
        /// </summary>
        private IParaDevice _device;
        /// <summary>
        /// Specific ParameterSet of _device, where the desired parameters
        /// are stored as childs. This ParameterSet contains all Parameters
        /// that are necessary for the PowerStage.
        /// </summary>
        private IParaSet _paraSet;
        /// <summary>
        /// This Dictionary is used to store all translations needed for this application.
        /// </summary>
        private ICultureDictionary _dic;

        /// <summary>
        /// Holds the parameters from _showParameter that exist in _paraSet, sorted by Id; Init
        /// fills it and passes it to SetGridData.
        /// </summary>
        private List<IPara> _listOfParas;

        private IContainer components;
        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private Panel panel1;
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        private Button buttonSave;
        public C1FlexGrid c1FlexGridValues;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel2;
        private Button buttonSavePara;
        private Button buttonLoad;

        /// <summary>
        /// Builds the dictionary on first use. If that throws or yields null, a new BDictionary is
        /// returned and _dic stays null, so the lookup is tried again on the next access.
        /// </summary>
        public ICultureDictionary Dic
        {
            get
            {
                try
                {
                    if (_dic == null)
                        _dic = _device.CultureManager.GetAny(_device.CultureManager.GetBestMatching(BService.Instance.UiCulture));
                }
                catch (Exception)
                {
                    return new BDictionary();
                }
                if(_dic == null)
                    return new BDictionary();
                return _dic;
            }
        }

        /// <summary>
        /// Index of the value column: SetGridData puts the Id or tree data in column 0, TextId in 1
        /// and the value text in 2. Load and file export use the literal 2 for the same column.
        /// </summary>
        private const int ColValue = 2;
        
        /// <summary>
        /// Maps a grid row index to its error text, with several messages joined by CRLF.
        /// ValidateForm clears it, ValidateEdit drops one row, and GetCellErrorInfo displays it.
        /// </summary>
        private readonly System.Collections.Generic.Dictionary<int, string> _error = new System.Collections.Generic.Dictionary<int, string>();
        /// <summary>
        /// Sets which parameters are shown, exported and written; array order is the export order,
        /// while the grid is sorted by Id.
        /// </summary>
        private readonly ShowParameter[] _showParameter = new[]
        {
            new ShowParameter() {Id = ParaID.PST_TOTZEIT, SaveMethod = SaveMethod.PI},
            new ShowParameter() {Id = ParaID.PST_AD_CURRSCALE, SaveMethod = SaveMethod.PI},
            new ShowParameter() {Id = ParaID.PST_NOMCURRENT, SaveMethod = SaveMethod.PI},
            new ShowParameter() {Id = ParaID.PST_SWITCH_FREQ, SaveMethod = SaveMethod.PI},
            new ShowParameter() {Id = ParaID.PST_USER_IDC_I0_FACT, SaveMethod = SaveMethod.PI},
            new ShowParameter() {Id = ParaID.PST_USER_IDC_I1_FACT, SaveMethod = SaveMethod.PI},
            new ShowParameter() {Id = ParaID.PST_USER_IDC_F0, SaveMethod = SaveMethod.PI},
            new ShowParameter() {Id = ParaID.PST_USER_IDC_F1, SaveMethod = SaveMethod.PI},
            new ShowParameter() {Id = ParaID.PST_USER_IDC_F2, SaveMethod = SaveMethod.PI},
            new ShowParameter() {Id = ParaID.PST_IMAX_FACT, SaveMethod = SaveMethod.PI},
            new ShowParameter() {Id = ParaID.PST_I2T_FACT, SaveMethod = SaveMethod.PI},
            new ShowParameter() {Id = ParaID.PST_I2T_TIME_10,SaveMethod = SaveMethod.PI},
            new ShowParameter() {Id = ParaID.PST_VOLTAGELEVEL, SaveMethod = SaveMethod.PI},
            new ShowParameter() {Id = ParaID.PST_TKK_VOLT, SaveMethod = SaveMethod.PI},
            new ShowParameter() {Id = ParaID.PST_TKK_TEMP, SaveMethod = SaveMethod.PI},
            new ShowParameter() {Id = ParaID.PST_TKK_MAX, SaveMethod = SaveMethod.PI},
            new ShowParameter() {Id = ParaID.PST_TKK2_VOLT, SaveMethod = SaveMethod.PI},
            new ShowParameter() {Id = ParaID.PST_TKK2_TEMP, SaveMethod = SaveMethod.PI},
            new ShowParameter() {Id = ParaID.PST_TKK2_MAX, SaveMethod = SaveMethod.PI},
            new ShowParameter() {Id = ParaID.PST_USER_MINONTIME, SaveMethod = SaveMethod.PI},
            new ShowParameter() {Id = ParaID.PST_USER_AD_BCCURRSCALE, SaveMethod = SaveMethod.PI},
            new ShowParameter() {Id = ParaID.PST_DVDT_DYN, SaveMethod = SaveMethod.PI},
            new ShowParameter() {Id = ParaID.PST_DTKK_DT_MAX, SaveMethod = SaveMethod.PI},
            new ShowParameter() {Id = ParaID.PST_DTKK2_DT_MAX, SaveMethod = SaveMethod.PI},
            new ShowParameter() {Id = ParaID.PST_T_BCMIN, SaveMethod = SaveMethod.PI},
            new ShowParameter() {Id = ParaID.PST_CURRSAMPLEDELAY, SaveMethod = SaveMethod.PI}
        };

        /// <summary>
        /// Pairs a parameter id with the way buttonSave_Click decides whether to write it.
        /// </summary>
        private class ShowParameter
        {
            public uint Id { get; set; }
            public SaveMethod SaveMethod { get; set; }
        }

        #region DEBUG
        /// <summary>
        /// Set this value true if you want to debug the application, 
        /// the Enable/Disable timer will be deactivated.
        /// </summary>
        private bool DebugActive = System.Diagnostics.Debugger.IsAttached;
        #endregion

        #region Init

        /// <summary>
        /// Default constructor
        /// </summary>
        public ProtectedPowerStageSettings()
        {
            // Builds only the controls; Init is not run, so _device and _paraSet stay null.
            InitializeComponent();
        }

        /// <summary>
        /// Method is called by the runtime, when the application is started
        /// </summary>
        /// <param name="group">group as IDmObject from the DataModel, that has initiated the application call</param>
        public ProtectedPowerStageSettings(IDmObject group)
            : base(group)
        {
            // Init runs after the base has taken group, because GetActualDevice searches backward
            // from LinkObject.
            Init();
        }

        /// <summary>
        /// alternative way to start the application
        /// </summary>
        /// <param name="args"></param>
        public ProtectedPowerStageSettings(string[] args)
            : base(BService.Instance.Project.ChildAt(args[0]))
        {
            // args[0] is a child path in the project; an empty args array throws before Init runs.
            Init();
        }

        #endregion

        /// <summary>
        /// Matches rows by ParaId and subparameter Index, not Id. Only rows carrying an ISubPara in
        /// UserData can match, so for multi-value parameters the message lands on the child row,
        /// not the header. Every matching row gets the message; no match records nothing.
        /// </summary>
        public void SetError(uint parameter, uint subIndex, string message)
        {
            for (int i = 0; i < c1FlexGridValues.Rows.Count; i++)
            {
                var subPara = c1FlexGridValues.Rows[i].UserData as ISubPara;
                if (subPara != null && subPara.ParaId == parameter && subPara.Index == subIndex)
                {
                    // A second message for the same row is appended on a new line rather than
                    // replacing the first.
                    if (_error.ContainsKey(i))
                    {
                        _error[i] += String.Format("\r\n{0}", message);
                    }
                    else
                    {
                        _error[i] = message;
                    }
                }
            }
        }

        /// <summary>
        /// Reads the edited values from the grid, not the device, into an array with one slot per
        /// subparameter. It finds the row whose column 0 text equals para.Id. A single-value
        /// parameter keeps its value in that row; a multi-value one has a header row, so values
        /// come from the rows after it. Example: three subparameters with the header at row 10 read
        /// rows 11, 12 and 13. A null para returns null.
        /// </summary>
        public double[] GetParameterFromGrid(IPara para)
        {
            if (para == null)
                return null;
            var subparas = para.Childs.Where(x => x is ISubPara).Select(x => (ISubPara)x);
            var subarray = subparas as ISubPara[] ?? subparas.ToArray();
            // Slots start at 0, so a cell that cannot be parsed or lies past the last row reads as
            // 0.
            var values = new double[subarray.Count()];

            for (int i = 0; i < c1FlexGridValues.Rows.Count; i++)
            {
                if (c1FlexGridValues.Rows[i][0].ToString() == para.Id.ToString())
                {
                    for (int j = 0; j < subarray.Count(); j++)
                    {
                        try
                        {
                            // With one subparameter j is 0 and the value sits in the matched row
                            // itself.
                            if (subarray.Count() == 1)
                            {
                                values[j] = double.Parse(c1FlexGridValues[i + j, ColValue].ToString());
                            }
                            else
                            {
                                // Skips rows past the end of the grid, leaving that slot at 0.
                                if (i + j + 1 < c1FlexGridValues.Rows.Count)
                                    values[j] = double.Parse(c1FlexGridValues[i + j + 1, ColValue].ToString());
                            }
                        }
                        catch(Exception e)
                        {
                            // double.Parse uses the current culture; a failing cell is logged as a
                            // warning and its slot stays 0.
                            BService.Instance.MessageCollection.AddWarning(e);
                        }
                    }
                }
            }
            return values;
        }

        /// <summary>
        /// Checks the grid values against rules that link several parameters, recording each
        /// failure against a row through SetError. Returns true only if no rule that clears isValid
        /// failed. It needs PST_VOLTAGELEVEL with at least six subparameters and the frequency and
        /// current parameters present in _paraSet.
        /// </summary>
        public bool ValidateForm()
        {
            _error.Clear();
            bool isValid = true;

            IPara voltageLevel = _paraSet.Parameter(ParaID.PST_VOLTAGELEVEL);
            double[] nomCurrent = GetParameterFromGrid(_paraSet.Parameter(ParaID.PST_NOMCURRENT));
            double[] imax = GetParameterFromGrid(_paraSet.Parameter(ParaID.PST_IMAX_FACT));
            double[] overcurrent = GetParameterFromGrid(_paraSet.Parameter(ParaID.PST_I2T_FACT));
            double[] adcurrscale = GetParameterFromGrid(_paraSet.Parameter(ParaID.PST_AD_CURRSCALE));
            var valuesVoltageLevel = GetParameterFromGrid(voltageLevel);
            // Voltage levels by subindex: 0 zkoff, 1 zkok, 2 bcaus, 3 vorlein, 4 vorlaus, 5 bcein.
            double vorlaus = valuesVoltageLevel[4];
            double vorlein = valuesVoltageLevel[3];
            double zkoff = valuesVoltageLevel[0];
            double zkok = valuesVoltageLevel[1];
            double bcein = valuesVoltageLevel[5];
            double bcaus = valuesVoltageLevel[2];

            // Indexes of frequency slots whose grid value is 0. The grid array is indexed by
            // subparameter Id, so Id must equal the slot position. The grid is re-parsed for every
            // child.
            uint[] switchFreqZero = _paraSet.Parameter(ParaID.PST_SWITCH_FREQ).Childs.Where(x => x is ISubPara)
                .Where(x => GetParameterFromGrid(_paraSet.Parameter(ParaID.PST_SWITCH_FREQ))[((ISubPara)x).Id] == 0)
                .Select(x => (uint)((ISubPara)x).Index).ToArray();
                
            // Indexes of slots with a positive frequency, in ascending Index order; later loops
            // use them to index the current arrays.
            uint[] switchFreq = _paraSet.Parameter(ParaID.PST_SWITCH_FREQ).Childs.Where(x => x is ISubPara && GetParameterFromGrid(_paraSet.Parameter(ParaID.PST_SWITCH_FREQ))[((ISubPara)x).Id] > 0)
                .Select(x => (ISubPara)x).OrderBy(x=> x.Index).Select(f => (uint)f.Index).ToArray();

            // At least one positive frequency is required; otherwise the else branch fails
            // validation.
            if (switchFreq.Count() > 0)
            {
                double[] actual_fs = GetParameterFromGrid(_paraSet.Parameter(ParaID.PST_SWITCH_FREQ));
                double prev_fs = actual_fs[0];
                if (prev_fs == 0)
                {
                    SetError(ParaID.PST_SWITCH_FREQ, 0, Dic.Translate("No valid frequency"));
                }
                // Walks from 1 to the highest used slot and requires each frequency to be strictly
                // above the one before. Example: [4, 8, 16, 0] loops to 2 and passes; [4, 8, 0,
                // 16] loops to 3 and fails at subindex 2, because 8 >= 0.
                for (int i = 1; i <= switchFreq[switchFreq.Count() - 1]; i++)
                {
                    if (prev_fs >= actual_fs[i] )
                    {
                        SetError(ParaID.PST_SWITCH_FREQ, (uint) i, Dic.Translate("No valid frequency"));
                        isValid = false; 
                        // The walk stops at the first ordering failure, so later slots get no
                        // current checks here.
                        break;
                    }
                    else
                    {
                        // Every slot up to the highest used frequency must also have positive
                        // nominal, maximum and overload current.
                        if (nomCurrent[i] <= 0)
                        {
                            isValid = false;
                            SetError(ParaID.PST_NOMCURRENT, (uint) i,Dic.Translate(string.Format("Nom current - No valid frequency in Parameter 1030 in Subindex {0}", i)));
                        }
                        if (imax[i] <= 0)
                        {
                            isValid = false;
                            SetError(ParaID.PST_IMAX_FACT, (uint)i,Dic.Translate(string.Format("IMax - No valid frequency in Parameter 1030 Subindex {0}", i)));
                        }
                        if (overcurrent[i] <= 0)
                        {
                            isValid = false;
                            SetError(ParaID.PST_I2T_FACT, (uint)i,Dic.Translate(string.Format("I2T - No valid frequency in Parameter 1030 Subindex {0}", i)));                            
                        }
                        prev_fs = actual_fs[i];
                    }
                }
            }
            else
            {
                isValid = false;
                SetError(ParaID.PST_SWITCH_FREQ,0,Dic.Translate("No valid frequency"));                                            
            }

            // A slot with frequency 0 must carry no current settings; any positive value there is
            // an error.
            for (int i = 0; i < switchFreqZero.Length; i++)
            {
                if (nomCurrent[switchFreqZero[i]] > 0)
                {
                    isValid = false;
                    SetError(ParaID.PST_NOMCURRENT, switchFreqZero[i], Dic.Translate(string.Format("Nom current - No valid frequency in Parameter 1030 in Subindex {0}", switchFreqZero[i])));
                }
                if (imax[switchFreqZero[i]] > 0)
                {
                    isValid = false;
                    SetError(ParaID.PST_IMAX_FACT, switchFreqZero[i], Dic.Translate(string.Format("IMax - No valid frequency in Parameter 1030 Subindex {0}", switchFreqZero[i])));
                }
                if (overcurrent[switchFreqZero[i]] > 0)
                {
                    isValid = false;
                    SetError(ParaID.PST_I2T_FACT, switchFreqZero[i], Dic.Translate(string.Format("I2T - No valid frequency in Parameter 1030 Subindex {0}", switchFreqZero[i])));
                }
            }

            // For used slots with positive nominal current, values are percentages: the maximum
            // factor must be at least 100 and the overload factor strictly above 100. Example: 100
            // passes for IMax but fails for I2T.
            for (int i = 0; i < switchFreq.Length; i++)
            {
                if (nomCurrent[switchFreq[i]] > 0)
                {
                    if (imax[switchFreq[i]] < 100)
                    {
                        isValid = false;
                        SetError(ParaID.PST_IMAX_FACT, switchFreq[i], Dic.Translate("Maximal current factor > 100% !"));
                    }
                    if (overcurrent[switchFreq[i]] <= 100)
                    {
                        isValid = false;
                        SetError(ParaID.PST_I2T_FACT, switchFreq[i], Dic.Translate("overload factor > 100% !"));
                    }
                }
            }
            // The peak current, nominal × √2, must fit within |AD scale subindex 0|, also when
            // scaled by the overload and maximum percentages, and the maximum factor must not be
            // below the overload factor. Example: nominal 10 and scale 20 give a peak of 14.14,
            // which fits; at 150 % overload it is 21.2, which fails.
            for (int i = 0; i < switchFreq.Length; i++)
            {
                if (nomCurrent[switchFreq[i]] * Math.Sqrt(2) > Math.Abs(adcurrscale[0]))
                {
                    isValid = false;
                    SetError(ParaID.PST_NOMCURRENT, switchFreq[i],Dic.Translate("Nominal current not representable in measurement range"));
                }
                if (nomCurrent[switchFreq[i]] * Math.Sqrt(2) * (overcurrent[switchFreq[i]] / 100) > Math.Abs(adcurrscale[0]))
                {
                    isValid = false;
                    SetError(ParaID.PST_I2T_FACT, switchFreq[i],Dic.Translate("Overload current not representable in measurement range"));
                }
                if (imax[switchFreq[i]] < overcurrent[switchFreq[i]])
                {
                    isValid = false;
                    SetError(ParaID.PST_IMAX_FACT, switchFreq[i],Dic.Translate("Maximal current factor > overload factor!"));
                }
                if (nomCurrent[switchFreq[i]] * Math.Sqrt(2) * (imax[switchFreq[i]] / 100) > Math.Abs(adcurrscale[0]))
                {
                    isValid = false;
                    SetError(ParaID.PST_IMAX_FACT, switchFreq[i],Dic.Translate("Maximum current not representable in measurement range"));
                }
            }

            string message = string.Empty;
            // The voltage thresholds must rise strictly: vorlaus < vorlein < zkoff < zkok < bcein.
            // Each failure is recorded on the lower value's subindex.
            if (vorlaus >= vorlein)
            {
                SetError(ParaID.PST_VOLTAGELEVEL,4,Dic.Translate("vorlaus <= vorlein !"));
                isValid = false;
            }
            if (vorlein >= zkoff)
            {
                SetError(ParaID.PST_VOLTAGELEVEL, 3,Dic.Translate("vorlein <= zkoff !"));
                isValid = false;
            }
            if (zkoff >= zkok)
            {
                SetError(ParaID.PST_VOLTAGELEVEL, 0,Dic.Translate("zkoff <= zkok !"));
                isValid = false;
            }
            if (zkok >= bcein)
            {
                SetError(ParaID.PST_VOLTAGELEVEL, 1,Dic.Translate("zkok <= bcein !"));
                isValid = false;
            }

            // Only subindex 0 of the IDC parameters is compared below.
            uint id = 0;

            double[] user_idc_i0_val = GetParameterFromGrid(_paraSet.Parameter(ParaID.PST_USER_IDC_I0_FACT));
            double[] user_idc_i1_val = GetParameterFromGrid(_paraSet.Parameter(ParaID.PST_USER_IDC_I1_FACT));
            // These checks are skipped when either parameter is absent from the set, because
            // GetParameterFromGrid then returns null.
            if (!(user_idc_i0_val == null || user_idc_i1_val == null))
            {
                if (user_idc_i0_val[id] > user_idc_i1_val[id])
                {
                    SetError(ParaID.PST_USER_IDC_I0_FACT, 0, Dic.Translate("IDC0 < IDC1 !"));
                    isValid = false;
                }
            }

            double[] user_idc_f0_val = GetParameterFromGrid(_paraSet.Parameter(ParaID.PST_USER_IDC_F0));
            double[] user_idc_f1_val = GetParameterFromGrid(_paraSet.Parameter(ParaID.PST_USER_IDC_F1));
            double[] user_idc_f2_val = GetParameterFromGrid(_paraSet.Parameter(ParaID.PST_USER_IDC_F2));
            if (user_idc_f0_val != null && user_idc_f1_val != null && user_idc_f2_val != null)
            {
                // Requires F0 ≤ F1 ≤ F2 at subindex 0; equal values pass, and the error is placed
                // on F0.
                if (user_idc_f0_val[0] > user_idc_f1_val[id] || user_idc_f1_val[id] > user_idc_f2_val[id])
                {
                    SetError(ParaID.PST_USER_IDC_F0,0, Dic.Translate("F0 < F1 < F2 !"));
                    isValid = false;
                }
            }

            if (message != string.Empty)
            {
                MessageBox.Show(message, "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

            // Switching ShowErrors off and on makes the grid redraw its error markers from the
            // refreshed _error.
            c1FlexGridValues.ShowErrors = false;
            c1FlexGridValues.ShowErrors = true;
            if (!isValid)
            {
                // Expands the nodes of rows that carry an error, since SetGridData starts every
                // node collapsed.
                for (int i = 0; i < c1FlexGridValues.Rows.Count; i++)
                {
                    if (_error.ContainsKey(i))
                    {
                        c1FlexGridValues.Rows[i].Node.Expanded = true;
                    }
                }
            }

            return isValid;
        }

        /// <summary>
        /// The order is fixed: device, then parameter set, then dictionary and grid. The form stays
        /// hidden until the type and password gate passes.
        /// </summary>
        private void Init()
        {
            InitializeComponent();

            Visible = false;

            GetActualDevice();

            GetParaSet();

            // Unlike the Dic getter, this assignment throws if _device is null.
            _dic = _device.CultureManager.GetAny(_device.CultureManager.GetBestMatching(BService.Instance.UiCulture));

            // Registers the view with the base; its shutdown event stops the close timer.
            this.ParaView = paraView1;
            paraView1.ParentControl = this;
            paraView1.AfterShutDown += paraView1_AfterShutDown;

            _listOfParas = new System.Collections.Generic.List<IPara>();

            // Ids not present in this parameter set are left out, so the grid shows only what the
            // device has.
            foreach (var show in _showParameter)
            {
                if (_paraSet.Parameter(show.Id) != null)
                    _listOfParas.Add(_paraSet.Parameter(show.Id));
            }
            // The grid follows ascending Id, not the order of _showParameter.
            _listOfParas = _listOfParas.OrderBy(x => x.Id).ToList();

            SetGridData(_listOfParas);

            // Activate Debug if needed
            if (DebugActive)
            {
                // With a debugger attached, the device-type and password checks are skipped and
                // the form is shown at once.
                Visible = true;
                return;
            }

            // _device must be a SmartEnergy here. Any other device type shows an error and starts
            // the one-millisecond timer that closes the register, leaving the form hidden.
            if (!DebugActive && (_device as SmartEnergy).GetDeviceType() != DTDeviceType.DRIVE_SMALL)
            {
                MessageBox.Show(this,
                                Dic.Translate("No valid powerstage device type. Powerstage type 5 is required"),
                                String.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
                _activateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
                _activateAllowedTimer.Start();
                return;
            }
            bool passwordOk;
            // The password dialog is disposed after it closes; only an OK result shows the form,
            // and anything else closes it through the timer.
            using (var passwordMessage = new ProtectedPowerStageSettingsPassword(_device))
                passwordOk = passwordMessage.ShowDialog() == DialogResult.OK;
            if (passwordOk)
            {
                Visible = true;
            }
            else
            {
                _activateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
                _activateAllowedTimer.Start();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Editing the Value column and the device Save button require GlobalUserLevel 2 or higher,
        /// or an attached debugger; load and file export are not gated. Each call adds another
        /// GetCellErrorInfo handler, and Init calls it once.
        /// </summary>
        private void SetGridData(List<IPara> parameter)
        {
            bool isLevelOK = BService.Instance.GlobalUserLevel >= 2 || DebugActive;
            c1FlexGridValues.Cols["Value"].AllowEditing = isLevelOK;
            buttonSave.Visible = isLevelOK;

            c1FlexGridValues.ShowErrors = true;
            c1FlexGridValues.GetCellErrorInfo += c1FlexGridValues_GetCellErrorInfo;

            // Keeps row 0, the header, and drops the placeholder rows the designer created.
            c1FlexGridValues.Rows.RemoveRange(1, c1FlexGridValues.Rows.Count - 1);

            for (int i = 0; i < parameter.Count; i++)
            {
                List<ISubPara> subparameter =
                    parameter[i].Childs.Where(x => x is ISubPara)
                                 .Select(x => (ISubPara) x)
                                 .OrderBy(y => y.Index)
                                 .ToList();
                // A parameter with one subparameter becomes a single node row that carries the
                // value and UserData. Otherwise a beige header node without UserData is added,
                // with one child row per subparameter in Index order.
                if (subparameter.Count == 1)
                {
                    Row r1 = c1FlexGridValues.AddItem(new object[]
                                                          {
                                                              parameter[i].Id,
                                                              subparameter[0].TextId,
                                                              subparameter[0].DirectAsString,
                                                              subparameter[0].Unit,
                                                              subparameter[0].Introduction,
                                                              subparameter[0].Min,
                                                              subparameter[0].Max,
                                                              subparameter[0].DataTypeName
                                                          });
                    r1.UserData = subparameter[0];
                    // Even a single-value row is a level-0 node, so the collapse loop below and
                    // the expansion in ValidateForm treat it like a header.
                    r1.IsNode = true;
                    r1.Node.Level = 0;
                }
                else
                {
                    var rTop = c1FlexGridValues.AddItem(new object[]
                                                            {
                                                                parameter[i].Id,
                                                                subparameter[0].TextId,
                                                                "",
                                                                "",
                                                                "",
                                                                "",
                                                                ""
                                                            });
                    rTop.IsNode = true;
                    rTop.Node.Level = 0;
                    rTop.StyleNew.BackColor = Color.Beige;

                    for (int j = 0; j < subparameter.Count; j++)
                    {
                        // Node.Data places the subparameter Id in the tree column; the other cells
                        // are shifted one column right by k + 1.
                        Node n = rTop.Node.AddNode(NodeTypeEnum.LastChild, null);
                        var data = new object[]
                                       {
                                           subparameter[j].TextId,
                                           subparameter[j].DirectAsString,
                                           subparameter[j].Unit,
                                           subparameter[j].Introduction,
                                           subparameter[j].Min,
                                           subparameter[j].Max,
                                           subparameter[j].DataTypeName
                                       };
                        n.Data = subparameter[j].Id;
                        for (int k = 0; k < data.Length; k++)
                        {
                            n.Row[k + 1] = data[k];
                        }
                        // UserData links the row back to its subparameter; SetError, GetGridRow,
                        // ValidateEdit and the device write all rely on it.
                        n.Row.UserData = subparameter[j];
                        n.Row.IsNode = false;
                        n.Row.StyleNew.BackColor = Color.Beige;
                    }
                }
            }

            c1FlexGridValues.AutoResize = true;

            // All nodes start collapsed; ValidateForm expands those with errors.
            foreach (Row r in c1FlexGridValues.Rows)
            {
                if (r.IsNode)
                {
                    r.Node.Collapsed = true;    
                }
            }
        }

        /// <summary>
        /// Error text is shown only in column index 3; every other cell gets empty error text.
        /// </summary>
        private void c1FlexGridValues_GetCellErrorInfo(object sender, GetErrorInfoEventArgs e)
        {
            if (_error.ContainsKey(e.Row) && e.Col == 3)
            {
                e.ErrorText = _error[e.Row];    
            }
            else
            {
                e.ErrorText = string.Empty;   
            }
        }

        /// <summary>
        /// Stops the close timer when the view shuts down, so it no longer fires.
        /// </summary>
        void paraView1_AfterShutDown(IParaView view)
        {
            if (_activateAllowedTimer != null)
            {
                _activateAllowedTimer.Stop();
                _activateAllowedTimer = null;
            }
        }

        /// <summary>
        /// Takes the nearest IParaDevice found searching backward from LinkObject; the result is
        /// null if none is found.
        /// </summary>
        private void GetActualDevice()
        {
            // Device ist der überlinkte Gruppe, ../../../..
            _device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        /// <summary>
        /// This method searches the _device for the required _paraSet (Parameter)
        /// </summary>
        private void GetParaSet()
        {
            // The first IParaSet below the device is where every ParaID in this class is looked
            // up.
            _paraSet = _device.SearchFirst(typeof(IParaSet)) as IParaSet;
        }

        /// <summary>
        /// The timer is used to close the application
        /// when access to the settings is not granted
        /// </summary>
        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            // With an interval of one millisecond, the register closes almost as soon as Init
            // starts the timer.
            this.CloseRegister();
        }

        /// <summary>
        /// The method is called when the button "save" is pressed
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {

            // _dic is used directly here rather than the Dic getter.
            if (!_device.Online)
            {
                MessageBox.Show(_dic.Translate("Device is not online!"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            //check device status
            long deviceState = ((IParaGroup)_device[0u]).Parameter(ParaID.SM_DRVCOM_ACTSTATE)[0u].DirectAsInt;
            // Writing is refused while drive state is 4 through 7 inclusive; for example, 3 and 8
            // are allowed and 4 is refused.
            if (deviceState >= 4 && deviceState <= 7)
            {
                MessageBox.Show(this, Dic.Translate("no powerstate access possible while zaltaren state not <4 or >7"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            //check parameter
            string message = string.Empty;
            //validate the grid values
            if (!ValidateForm())
            {
                // Failed validation can be overridden by the user; the markers stay visible in the
                // grid.
                if (MessageBox.Show(this, Dic.Translate("warning! please check warnings in table. validation failed! do you want to proceed and save values?"), "", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                {
                    return;
                }
            }


            MessageBox.Show(this, Dic.Translate("please do not switch off device while saving parameter!"), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            // The wait cursor stays until the finally block resets it, including after early
            // returns.
            Cursor = Cursors.WaitCursor;

            IWaitMessage waitMessage = BService.Instance.WaitMessage;
            // The app's Guid is handed to ProposeStartTimer once, after the restart step or in
            // finally; clearing it prevents a second call.
            Guid toStart = Guid;
            try
            {
                int i = 0;
                var com = (ICom)_device.SearchBackward(typeof(ICom));
                // Change detection is off only while PST_ACCESS is written and polled, and finally
                // turns it back on even after a failure.
                com.ParameterChangesDetectionEnabled = false;
                try
                {
                    //set parameter access to 1
                    ((IParaGroup)_device[0u]).Parameter(ParaID.PST_ACCESS)[0u].DirectAsDouble = Convert.ToDouble((UInt32)(PST_Access_Modes.MAKE_DATA_WRITEABLE));
                    // Polls for the device to report access mode 1, sleeping one second per try on
                    // the UI thread. After five failed tries, about five seconds, the save aborts.
                    while (((IParaGroup)_device[0u]).Parameter(ParaID.PST_ACCESS)[0u].DirectAsDouble != 1 && i < 5)
                    {
                        i++;
                        Thread.Sleep(1000);
                    }
                    if (i >= 5)
                    {
                        MessageBox.Show(this, Dic.Translate("write pst data failed!"), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                finally
                {
                    com.ParameterChangesDetectionEnabled = true;
                }

                //write every parameter values in the solemade device
                bool writeFailed = false;
                // Walks every grid row and writes only rows whose subparameter belongs to a PI
                // entry; header rows have no UserData and are skipped.
                for (int j = 0; j < c1FlexGridValues.Rows.Count; j++)
                {
                    try
                    {
                        var subPara = c1FlexGridValues.Rows[j].UserData as ISubPara;
                        if(subPara != null)
                        {
                            var find = _showParameter.Where(x => x.Id == subPara.ParaId);
                            var p = find != null ? find.FirstOrDefault() : null;
                            if(p != null && find.Count() > 0 && p.SaveMethod == SaveMethod.PI)
                            {
                                // The value goes to the device as the text of the Value cell. Any
                                // failure on a single row is remembered, so the remaining rows are
                                // still written.
                                subPara.DirectAsString = c1FlexGridValues[j, "Value"].ToString();
                            }
                        }
                    }
                    catch (Exception writeEx)
                    {
                        writeFailed = true;
                        BService.Instance.MessageCollection.AddWarning(writeEx);
                    }
                }
                // Any failed row stops the save before the non-volatile step, so the device is not
                // asked to persist partial data.
                if (writeFailed)
                {
                    MessageBox.Show(this, Dic.Translate("write pst data failed!"), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                //write savepst from 1 to 0
                com = (ICom)_device.SearchBackward(typeof(ICom));
                // Sets access mode SafeDataNonVolatile, then waits up to ten one-second tries for
                // the device to return PST_ACCESS to 0.
                com.ParameterChangesDetectionEnabled = false;
                try
                {
                    i = 0;
                    ((IParaGroup)_device[0u]).Parameter(ParaID.PST_ACCESS)[0u].DirectAsDouble = Convert.ToDouble((UInt32)(PST_Access_Modes.SafeDataNonVolatile));
                    while (((IParaGroup)_device[0u]).Parameter(ParaID.PST_ACCESS)[0u].DirectAsDouble != 0 && i < 10)
                    {
                        i++;
                        Thread.Sleep(1000);

                    }
                    if (i >= 10)
                    {
                        MessageBox.Show(this, Dic.Translate("write pst data failed!"), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                finally
                {
                    com.ParameterChangesDetectionEnabled = true;
                }

                //check whether the safe parameter routine has switched save param back to 0
                bool checkBack = false;
                // The recheck reads PST_ACCESS at most six times, counting 5 down to 0, and sleeps
                // one second after every read. A value already 0 still costs one sleep and exits
                // with the counter at 4.
                int backCheckTimer = 5;
                while (!checkBack && backCheckTimer >= 0)
                {
                    checkBack = ((IParaGroup)_device[0u]).Parameter(ParaID.PST_ACCESS)[0u].DirectAsDouble == 0;
                    Thread.Sleep(1000);
                    backCheckTimer--;
                }

                // Fails only if every read missed 0.
                if (backCheckTimer < 0 && !checkBack)
                {
                    MessageBox.Show(this, Dic.Translate("write pst data failed!"), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    checkBack = false;
                    return;
                }
                else
                {
                    checkBack = true;
                    //message
                    if (_device.Online)
                    {
                        // Answering No skips both the restart and the "Finished" message. When the
                        // device is offline the prompt is skipped and the restart is attempted
                        // directly.
                        if (MessageBox.Show(((IRegisterService)BService.Instance).MainForm, Dic.Translate("to activate the new powerstage settings, you will have to restart the device. do you wan to restart the device now?"), GeneralRessources.Text.Caption_Question, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            return;
                        }
                    }
                    // The result of RestartWithGui decides whether the completion message is
                    // shown.
                    checkBack = ((SmartEnergy) _device).RestartWithGui();
                }

                if (!toStart.Equals(Guid.Empty))
                {
                    BService.Instance.ProposeStartTimer(toStart);
                    toStart = Guid.Empty;
                }

                if (checkBack)
                    MessageBox.Show(Dic.Translate("Finished write PST Data"), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // Any exception in the save sequence resets the cursor, closes the wait message
                // and is logged as a warning instead of being shown.
                Cursor = Cursors.Default;
                if (waitMessage != null)
                {
                    waitMessage.Close();
                    waitMessage = null;
                }
                BService.Instance.MessageCollection.AddWarning(ex);
            }
            finally
            {
                Cursor = Cursors.Default;
                // Reached on early returns too, so the start timer is still proposed when the
                // write is aborted.
                if (toStart != Guid.Empty)
                {
                    BService.Instance.ProposeStartTimer(toStart);
                    toStart = Guid.Empty;
                }
            }
        }

        /// <summary>
        /// Cancels edits on rows without UserData, which are the multi-value headers. Otherwise it
        /// converts the editor text and the row's Min and Max with the converter for the
        /// subparameter's native type under the current culture. A value below Min or above Max
        /// cancels the edit and records an error. If conversion throws, its message becomes the
        /// error; for a byte with Max 100, "150" is above Max while "300" cannot be converted.
        /// </summary>
        private void c1FlexGridValues_ValidateEdit(object sender, ValidateEditEventArgs e)
        {
            Row r = c1FlexGridValues.Rows[e.Row];
            object tmp_value = c1FlexGridValues.Editor.Text;
            if (r.UserData == null)
            {
                e.Cancel = true;
                return;
            }

            ISubPara subpara = r.UserData as ISubPara;

            // Drops the row's earlier error first, so a corrected value clears its marker.
            _error.Remove(e.Row);

            TypeConverter converter = TypeDescriptor.GetConverter((r.UserData as ISubPara).NativeDataType);
            try
            {
                var actual = converter.ConvertFromString(null, Thread.CurrentThread.CurrentCulture, tmp_value.ToString());
                var min = converter.ConvertFromString(null, Thread.CurrentThread.CurrentCulture, r["Min"].ToString());
                var max = converter.ConvertFromString(null, Thread.CurrentThread.CurrentCulture, r["Max"].ToString());
                var actualByte = (IComparable)actual;
                var minByte = (IComparable)min;
                var maxByte = (IComparable)max;

                if (actualByte.CompareTo(minByte) < 0)
                {
                    e.Cancel = true;
                    SetError(subpara.ParaId,(uint)subpara.Index,string.Format(Dic.Translate("the value {0} is below the minimal value"), tmp_value));
                }
                if (actualByte.CompareTo(maxByte) > 0)
                {
                    e.Cancel = true;
                    SetError(subpara.ParaId, (uint)subpara.Index, string.Format(Dic.Translate("the value {0} is above the maximal value"), tmp_value));
                }
            }
            catch (Exception exception)
            {
                SetError(subpara.ParaId, (uint)subpara.Index, exception.Message);
                e.Cancel = true;
            }
            // Redraws error markers so the outcome of this edit shows at once.
            c1FlexGridValues.ShowErrors = false;
            c1FlexGridValues.ShowErrors = true;
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Matches on ParaId and subparameter Id, not Index, and returns the first match or null.
        /// </summary>
        public Row GetGridRow(uint id, uint subId)
        {
            for (int i = 0; i < c1FlexGridValues.Rows.Count; i++)
            {
                var tmp = c1FlexGridValues.Rows[i].UserData as ISubPara;
                if(tmp != null)
                {
                    if (tmp.ParaId == id && tmp.Id == subId)
                    {
                        return c1FlexGridValues.Rows[i];
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Copies values from a .dmdvadj file into the value column by parameter Id and
        /// subparameter Id. Entries with no grid row are skipped. Nothing is validated or sent to
        /// the device until Save is pressed.
        /// </summary>
        private void buttonLoad_Click(object sender, EventArgs e)
        {
            OpenFileDialog open = new OpenFileDialog { Filter = @"Devicefile (*.dmdvadj)|*.dmdvadj" };
            if (open.ShowDialog() == DialogResult.OK)
            {
                //Get file
                DeviceSetting device = new DeviceSetting();
                device.ReadXml(open.FileName);
                foreach (DeviceSetting.TB_ParameterRow parameterRow in device.TB_Parameter)
                {
                    foreach (DeviceSetting.TB_SubparameterRow subparameterRow in parameterRow.GetTB_SubparameterRows())
                    {
                        Row gridRow = GetGridRow(subparameterRow.TB_ParameterRow.Id, subparameterRow.Id);
                        if (gridRow != null)
                            gridRow[2] = subparameterRow.Value.ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Exports the grid values of every parameter in _showParameter that the set contains, in
        /// array order, with TB_Parameter_Id counting up from 0. Any exception is shown in a
        /// message box before WriteXml runs, so no file is written; this includes a subparameter
        /// without a grid row, where row is null.
        /// </summary>
        private void buttonSavePara_Click(object sender, EventArgs e)
        {
            SaveFileDialog save = new SaveFileDialog { Filter = @"Devicefile (*.dmdvadj)|*.dmdvadj" };
            if (save.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    int id = 0;

                    DeviceSetting deviceSetting = new DeviceSetting();

                    deviceSetting.TB_Set.AddTB_SetRow(0, "PST_SET");
                    deviceSetting.TB_Set[0].TB_Set_Id = 0;

                    // Stores the current culture's decimal separator, because values are saved as
                    // the grid's culture-formatted text.
                    deviceSetting.TB_SettingDescription.AddTB_SettingDescriptionRow("PST", "PST",
                                                                                    NumberFormatInfo.CurrentInfo.NumberDecimalSeparator, "");

                    // Records the device's software version string in the file's device
                    // description.
                    deviceSetting.TB_DeviceDescription.AddTB_DeviceDescriptionRow("PST", "PST", "SE", _device.SwVersionString, "", -1);

                    for (int i = 0; i < _showParameter.Length; i++)
                    {  
                        if (_paraSet.Parameter(_showParameter[i].Id) != null)
                        {
                            DeviceSetting.TB_ParameterRow parameterRow = deviceSetting.TB_Parameter.NewTB_ParameterRow();
                            parameterRow.Id = _showParameter[i].Id;
                            parameterRow.TB_Parameter_Id = id++;
                            parameterRow.Name = _paraSet.Parameter(parameterRow.Id).TextId;
                            parameterRow.TB_Set_Id = 0;

                            var subParameters = _paraSet.Parameter(parameterRow.Id).Childs.Where(x => x is ISubPara).Select(x => (ISubPara)x);
                            deviceSetting.TB_Parameter.AddTB_ParameterRow(parameterRow);
                            foreach (ISubPara subparameter in subParameters)
                            {
                                var row = GetGridRow(parameterRow.Id, subparameter.Id);
                                DeviceSetting.TB_SubparameterRow subparameterRow = deviceSetting.TB_Subparameter.NewTB_SubparameterRow();
                                subparameterRow.Id = subparameter.Id;
                                subparameterRow.Name = subparameter.TextId;
                                subparameterRow.TB_Parameter_Id = parameterRow.TB_Parameter_Id;
                                subparameterRow.Value = row[2].ToString();
                                deviceSetting.TB_Subparameter.AddTB_SubparameterRow(subparameterRow);
                            }
                        }
                    }
                    deviceSetting.WriteXml(save.FileName);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Designer layout. The grid's initial 13 rows are replaced by SetGridData, the tree uses
        /// column 0, edits pass through ValidateEdit, and the close timer ticks every millisecond
        /// once started.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ProtectedPowerStageSettings));
            paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            panel1 = new Panel();
            tableLayoutPanel1 = new TableLayoutPanel();
            c1FlexGridValues = new C1FlexGrid();
            panel2 = new Panel();
            buttonSavePara = new Button();
            buttonLoad = new Button();
            buttonSave = new Button();
            timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(components);
            panel1.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            ((ISupportInitialize)c1FlexGridValues).BeginInit();
            panel2.SuspendLayout();
            SuspendLayout();
            // 
            // paraView1
            // 
            paraView1.AccessibleDescription = null;
            paraView1.AccessibleName = null;
            resources.ApplyResources(paraView1, "paraView1");
            paraView1.BackColor = Color.Red;
            paraView1.BackgroundImage = null;
            paraView1.Font = null;
            paraView1.LinkObject = null;
            paraView1.Name = "paraView1";
            // 
            // panel1
            // 
            panel1.AccessibleDescription = null;
            panel1.AccessibleName = null;
            resources.ApplyResources(panel1, "panel1");
            panel1.BackColor = Color.Transparent;
            panel1.BackgroundImage = null;
            panel1.Controls.Add(tableLayoutPanel1);
            panel1.Font = null;
            panel1.Name = "panel1";
            panel1.Paint += panel1_Paint;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.AccessibleDescription = null;
            tableLayoutPanel1.AccessibleName = null;
            resources.ApplyResources(tableLayoutPanel1, "tableLayoutPanel1");
            tableLayoutPanel1.BackgroundImage = null;
            tableLayoutPanel1.Controls.Add(c1FlexGridValues, 0, 0);
            tableLayoutPanel1.Controls.Add(panel2, 0, 1);
            tableLayoutPanel1.Font = null;
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // c1FlexGridValues
            // 
            c1FlexGridValues.AccessibleDescription = null;
            c1FlexGridValues.AccessibleName = null;
            c1FlexGridValues.AllowDragging = AllowDraggingEnum.Rows;
            c1FlexGridValues.AllowSorting = AllowSortingEnum.None;
            resources.ApplyResources(c1FlexGridValues, "c1FlexGridValues");
            c1FlexGridValues.AutoClipboard = true;
            c1FlexGridValues.AutoGenerateColumns = false;
            c1FlexGridValues.AutoSearch = AutoSearchEnum.FromTop;
            c1FlexGridValues.BackColor = Color.White;
            c1FlexGridValues.BackgroundImage = null;
            c1FlexGridValues.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            c1FlexGridValues.DragMode = DragModeEnum.Automatic;
            c1FlexGridValues.ExtendLastCol = true;
            c1FlexGridValues.Font = null;
            c1FlexGridValues.HighLight = HighLightEnum.WithFocus;
            c1FlexGridValues.Name = "c1FlexGridValues";
            c1FlexGridValues.Rows.Count = 13;
            c1FlexGridValues.Rows.DefaultSize = 17;
            c1FlexGridValues.SelectionMode = SelectionModeEnum.RowRange;
            c1FlexGridValues.ShowCursor = true;
            c1FlexGridValues.ShowErrors = true;
            c1FlexGridValues.ShowSort = false;
            c1FlexGridValues.StyleInfo = resources.GetString("c1FlexGridValues.StyleInfo");
            c1FlexGridValues.Tree.Column = 0;
            c1FlexGridValues.Tree.Indent = 32;
            c1FlexGridValues.Tree.NodeImageCollapsed = (Image)resources.GetObject("c1FlexGridValues.Tree.NodeImageCollapsed");
            c1FlexGridValues.Tree.NodeImageExpanded = (Image)resources.GetObject("c1FlexGridValues.Tree.NodeImageExpanded");
            c1FlexGridValues.Tree.Style = TreeStyleFlags.Complete;
            c1FlexGridValues.ValidateEdit += c1FlexGridValues_ValidateEdit;
            // 
            // panel2
            // 
            panel2.AccessibleDescription = null;
            panel2.AccessibleName = null;
            resources.ApplyResources(panel2, "panel2");
            panel2.BackgroundImage = null;
            panel2.Controls.Add(buttonSavePara);
            panel2.Controls.Add(buttonLoad);
            panel2.Controls.Add(buttonSave);
            panel2.Font = null;
            panel2.Name = "panel2";
            // 
            // buttonSavePara
            // 
            buttonSavePara.AccessibleDescription = null;
            buttonSavePara.AccessibleName = null;
            resources.ApplyResources(buttonSavePara, "buttonSavePara");
            buttonSavePara.BackgroundImage = null;
            buttonSavePara.Font = null;
            buttonSavePara.Name = "buttonSavePara";
            buttonSavePara.UseVisualStyleBackColor = true;
            buttonSavePara.Click += buttonSavePara_Click;
            // 
            // buttonLoad
            // 
            buttonLoad.AccessibleDescription = null;
            buttonLoad.AccessibleName = null;
            resources.ApplyResources(buttonLoad, "buttonLoad");
            buttonLoad.BackgroundImage = null;
            buttonLoad.Font = null;
            buttonLoad.Name = "buttonLoad";
            buttonLoad.UseVisualStyleBackColor = true;
            buttonLoad.Click += buttonLoad_Click;
            // 
            // buttonSave
            // 
            buttonSave.AccessibleDescription = null;
            buttonSave.AccessibleName = null;
            resources.ApplyResources(buttonSave, "buttonSave");
            buttonSave.BackgroundImage = null;
            buttonSave.Font = null;
            buttonSave.Name = "buttonSave";
            buttonSave.UseVisualStyleBackColor = true;
            buttonSave.Click += buttonSave_Click;
            // 
            // timer_ActivateAllowedChecker
            // 
            timer_ActivateAllowedChecker.Interval = 1;
            timer_ActivateAllowedChecker.Tick += timer_ActivateAllowedChecker_Tick;
            // 
            // ProtectedPowerStageSettings
            // 
            AccessibleDescription = null;
            AccessibleName = null;
            resources.ApplyResources(this, "$this");
            BackgroundImage = null;
            Controls.Add(panel1);
            Controls.Add(paraView1);
            this.Description = "Powerstage settings";
            DesignedBy = "John Sample";
            DesignedFor = "SmartEnergy";
            Font = null;
            Guid = new System.Guid("86ff328c-06d3-4e9f-8dd0-5d7c7bfbb1b0");
            Name = "ProtectedPowerStageSettings";
            Controls.SetChildIndex(paraView1, 0);
            Controls.SetChildIndex(panel1, 0);
            panel1.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            ((ISupportInitialize)c1FlexGridValues).EndInit();
            panel2.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
