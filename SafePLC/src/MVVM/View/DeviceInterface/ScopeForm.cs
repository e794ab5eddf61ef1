/*
 * Hosts a scope control in a Windows Forms window and ties it to a device connection and a dialog
 * form's data document. Initialize supplies both. Becoming visible sizes the control's device,
 * access ID and axis limits from the connected device and starts updating, and hiding stops it.
 * The control's device, axis and access ID events look up axis or supervision elements in the
 * dialog form's data to set scaling factors and units, and they save the axis and access ID in the
 * settings file. Closing only hides the form, so one instance is reused.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SafePLC.Core;

namespace SafePLC.MVVM.View.DeviceInterface
{
  public partial class ScopeForm : Form
  {
    /// <summary>
    /// The stored scope control
    /// </summary>
    private readonly Scope.ScopeControl _scopeControl;
    public Scope.ScopeControl ScopeControl
    {
      get { return _scopeControl; }
    }

    /// <summary>
    /// The stored ConnectClass
    /// </summary>
    private ConnectionClassLibrary.ConnectClass _connectClass;
    /// <summary>
    /// The stored DialogForm
    /// </summary>
    private LorbeRex.DialogForm _dialogForm;

		/// <summary>
		/// Initializes a new instance of the <see cref="ScopeForm" /> class.
		/// </summary>
		public ScopeForm()
		{
			// InitializeComponent must run first so that scopePanel exists when the scope control
			// is added to it at the end of the constructor.
			InitializeComponent();

      // The lambda runs only on a later language change, by which time _scopeControl has been
      // assigned below.
      SafePlcApi.Current.LocalizationMgr.LanguageChangedEvent += (sender, args) =>
        {
          _scopeControl.LanguageID = SafePlcApi.Current.LocalizationMgr.CurrentCultureName.Equals("en-US") ? 1 : 0;
        };


      // Create the scope control

			_scopeControl = new Scope.ScopeControl
				{
					CurrentAccessID = AppInfo.SettingFile.DeviceInterfaceSettings.bScopeAccessID,
					CurrentAxis = AppInfo.SettingFile.DeviceInterfaceSettings.bScopeAxis,
          CurrentSchema = Scope.ScopeControl.ScopeType.eEncoderPosition,
					Dock = DockStyle.Fill,
					LanguageID = (SafePlcApi.Current.LocalizationMgr.CurrentCultureName.Equals("en-US") ? 0 : 1) ,
					Location = new Point(0, 0),
					Name = "ScopeControl",
					Size = new Size(1028, 523),
					SplitterDistance = AppInfo.SettingFile.DeviceInterfaceSettings.iScopeSplitterDistance,
					TabIndex = 0
				};
			// The initial access ID, axis and splitter distance come from DeviceInterfaceSettings.
			// The axis and access ID handlers write the current values back there.
			_scopeControl.OnDeviceChange += ScopeControl_OnDeviceChange;
			_scopeControl.OnAxisChange += ScopeControl_OnAxisChange;
			_scopeControl.OnAccessIDChange += ScopeControl_OnAccessIDChange;

			scopePanel.Controls.Add(_scopeControl);
		}

    /// <summary>
    /// Handles the OnDeviceChange event of the ScopeControl control.
    /// </summary>
    /// <param name="deviceNo">The device no.</param>
    private void ScopeControl_OnDeviceChange(byte deviceNo)
    {
      // These are the fallbacks used when no matching axis element exists: position and speed
      // factors of 1 and unit 5.
      ScopeControl.VFactor = ScopeControl.PFactor = 1;
      ScopeControl.Einheit = 5;
      // On Modular and Modular200 connections the device number is lowered by one before building
      // axis IDs. Each device owns two axis IDs, so device 3 with current actual axis 1 looks up
      // axis ID (2*2)+1 = 5.
      if((_connectClass.ConnectedDeviceType == AlneZo.DynEnums.ValueOf("Connected_Device_Type.Modular", _connectClass.DeviceId)) || (_connectClass.ConnectedDeviceType == AlneZo.DynEnums.ValueOf("Connected_Device_Type.Modular200", _connectClass.DeviceId)))
        deviceNo--;
      if (_dialogForm != null)
        if (_dialogForm.DataDoc.AchsBG.TotalAxis.Find(item => item.GetAxisID == (deviceNo * 2) + _scopeControl.CurrentActuallAxis) != null)
        {
          // The same search runs again to fetch the element. Its position and speed factors are
          // cast to long.
          LorbeRex.DataClass.Element element = _dialogForm.DataDoc.AchsBG.TotalAxis.Find(item => item.GetAxisID == (deviceNo * 2) + _scopeControl.CurrentActuallAxis);
          ScopeControl.PFactor = (long)element.FaktorPos;
          ScopeControl.VFactor = (long)element.FaktorSpeed;
          ScopeControl.Einheit = element.Einheit;
        }
    }

    /// <summary>
    /// Handles the OnAxisChange event of the ScopeControl control.
    /// </summary>
    /// <param name="axisNo">The axis no.</param>
    private void ScopeControl_OnAxisChange(byte axisNo)
    {
      // This stores CurrentAxis, not the axisNo argument, so the two can differ when ChangeAxis
      // calls this directly.
      AppInfo.SettingFile.DeviceInterfaceSettings.bScopeAxis = _scopeControl.CurrentAxis;
      ScopeControl.VFactor = ScopeControl.PFactor = 1;
      ScopeControl.Einheit = 5;
      int deviceNo = ScopeControl.CurrentDevice;
      if((_connectClass.ConnectedDeviceType == AlneZo.DynEnums.ValueOf("Connected_Device_Type.Modular", _connectClass.DeviceId)) || (_connectClass.ConnectedDeviceType == AlneZo.DynEnums.ValueOf("Connected_Device_Type.Modular200", _connectClass.DeviceId)))
        deviceNo--;
      // This uses the same axis ID rule as the device handler, but with the passed axis number.
      // Device 2 on a Modular connection with axisNo 1 gives (1*2)+1 = 3.
      if (_dialogForm != null && _dialogForm.DataDoc.AchsBG.TotalAxis.Find(item => item.GetAxisID == (deviceNo * 2) + axisNo) != null)
      {
        LorbeRex.DataClass.Element element = _dialogForm.DataDoc.AchsBG.TotalAxis.Find(item => item.GetAxisID == (deviceNo * 2) + axisNo);
        ScopeControl.PFactor = (long)element.FaktorPos;
        ScopeControl.VFactor = (long)element.FaktorSpeed;
        ScopeControl.Einheit = element.Einheit;
      }
    }

    private void ScopeControl_OnAccessIDChange(Scope.ScopeControl.ScopeType function, byte accessId)
    {
      // The current access ID is saved before it is mapped to an axis.
      AppInfo.SettingFile.DeviceInterfaceSettings.bScopeAccessID = _scopeControl.CurrentAccessID;

			var elementList = new List<LorbeRex.DataClass.Element>();

			// Without a dialog form, or for any other scope type, the list stays empty and the
			// axis below is left unchanged.
			if (_dialogForm != null)
			switch (function)
			{
				case Scope.ScopeControl.ScopeType.eSLS_SCP:
					elementList = _dialogForm.DataDoc.Supervision.Elements.FindAll(item => item.Name == "SLS");
					break;
				case Scope.ScopeControl.ScopeType.eSCA_SCP:
					elementList = _dialogForm.DataDoc.Supervision.Elements.FindAll(item => item.Name == "SCA");
					break;
        // Soft SLS jogging uses the same SLS supervision elements as eSLS_SCP.
        case Scope.ScopeControl.ScopeType.SoftSLSJogging:
          elementList = _dialogForm.DataDoc.Supervision.Elements.FindAll(item => item.Name == "SLS");
          break;
			}
      // The matching element's axis ID plus one becomes the current axis. An element with axis ID
      // 2 selects axis 3.
      if (elementList.Exists(item => item.ID == accessId))
			  _scopeControl.CurrentAxis = (byte) (elementList.Find(item => item.ID == accessId).GetAxisID + 1);
    }

    /// <summary>
    /// Handles the VisibleChanged event of the ScopeForm control.
    /// </summary>
    /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
    protected override void OnVisibleChanged(EventArgs e)
    {
      // Becoming visible reconfigures the limits and resumes updating. Becoming hidden, including
      // through OnClosing's Hide, stops it.
      if (Visible)
      {
        // Without a connection the control keeps its previous limits and only the updating starts.
        if (_connectClass != null)
        {
          // Load the config (stupid hardcoded...)
          _scopeControl.MaxAxis = 2;
          _scopeControl.DeviceSubId = _connectClass.DeviceId;
          // Device-ID checks come first, so these IDs get their limits whatever
          // ConnectedDeviceType reports. The later branches go by the connected type, and the
          // final else allows two axes on one device.
          if (_connectClass.DeviceId == "ID_Dev_CYVONEX" || _connectClass.DeviceId == "ID_Dev_SDC_1A" || _connectClass.DeviceId == "ID_Dev_SDC_2A" || _connectClass.DeviceId == "ID_Dev_SDC_3A")
          {
            _scopeControl.Device_Type = AlneZo.DynEnums.ValueOf("Connected_Device_Type.Compact", _connectClass.DeviceId);
            _scopeControl.MaxDevice = 1;
            _scopeControl.MaxAccessID = 64;
            _scopeControl.MaxAxis = 3;
         } else if (_connectClass.DeviceId == "ID_Dev_DSMD")
          {
            _scopeControl.Device_Type = AlneZo.DynEnums.ValueOf("Connected_Device_Type.Compact", _connectClass.DeviceId);
            _scopeControl.MaxDevice = 1;
            _scopeControl.MaxAccessID = 64;
            _scopeControl.MaxAxis = 1;
          }
          else if (_connectClass.ConnectedDeviceType == AlneZo.DynEnums.ValueOf("Connected_Device_Type.Compact", _connectClass.DeviceId))
          {
            _scopeControl.MaxDevice = 1;
            _scopeControl.MaxAccessID = 16;
            _scopeControl.MaxAxis = 2;
          }
          else if (_connectClass.ConnectedDeviceType == AlneZo.DynEnums.ValueOf("Connected_Device_Type.Modular", _connectClass.DeviceId))
          {
            _scopeControl.Device_Type = AlneZo.DynEnums.ValueOf("Connected_Device_Type.Modular", _connectClass.DeviceId);
            _scopeControl.MaxDevice = 9;
            _scopeControl.MaxAccessID = 64;
            _scopeControl.MaxAxis = 2;
          }
          else if (_connectClass.ConnectedDeviceType == AlneZo.DynEnums.ValueOf("Connected_Device_Type.Modular200", _connectClass.DeviceId) ||
                   _connectClass.ConnectedDeviceType == AlneZo.DynEnums.ValueOf("Connected_Device_Type.SCP", _connectClass.DeviceId))
          {
            // Modular200 and SCP connections both use the SCP device type, with up to 9 devices,
            // 64 access IDs and 6 axes.
            _scopeControl.Device_Type = AlneZo.DynEnums.ValueOf("Connected_Device_Type.SCP", _connectClass.DeviceId);
            _scopeControl.InitSchemaComboBox(false);
            _scopeControl.MaxDevice = 9;
            _scopeControl.MaxAccessID = 64;
            _scopeControl.MaxAxis = 6;
          }
          else
          {
            _scopeControl.MaxAxis = 2;
            _scopeControl.MaxDevice = 1;
          }

          // For these device IDs, Device_Type is set again to Modular200, replacing the Compact
          // value from the chain above. The limits stay the same.
          if (_connectClass.DeviceId == "ID_Dev_CYVONEX" || _connectClass.DeviceId == "ID_Dev_SDC_1A" || _connectClass.DeviceId == "ID_Dev_SDC_2A" || _connectClass.DeviceId == "ID_Dev_SDC_3A")
          {
            _scopeControl.Device_Type = AlneZo.DynEnums.ValueOf("Connected_Device_Type.Modular200", _connectClass.DeviceId);
            _scopeControl.MaxDevice = 1;
            _scopeControl.MaxAccessID = 64;
            _scopeControl.MaxAxis = 3;
          }
          if (_connectClass.DeviceId == "ID_Dev_DSMD")
          {
            _scopeControl.Device_Type = AlneZo.DynEnums.ValueOf("Connected_Device_Type.Modular200", _connectClass.DeviceId);
            _scopeControl.MaxDevice = 1;
            _scopeControl.MaxAccessID = 64;
            _scopeControl.MaxAxis = 1;
          }

          // The schema list is rebuilt only after the device type and all limits are final.
          _scopeControl.InitSchemaComboBox(false);

          if (_connectClass.DeviceId == "ID_Dev_DSMD")
          {
            // For DSMD, the encoder-position schema is replaced by CurrentActual, and any other
            // schema is assigned back to itself.
            if (_scopeControl.CurrentSchema == Scope.ScopeControl.ScopeType.eEncoderPosition)
              _scopeControl.CurrentSchema = Scope.ScopeControl.ScopeType.CurrentActual; // Position not valid!
            else
              _scopeControl.CurrentSchema = _scopeControl.CurrentSchema;
          }
        }
        StartUpdating();
      }
      else
        StopUpdating();

      // Visibility is also mirrored into the dialog form's IsInScope, the same value StartUpdating
      // or StopUpdating has just set.
      if (_dialogForm != null)
        _dialogForm.IsInScope = Visible;

      base.OnVisibleChanged(e);
    }

    /// <summary>
    /// Initializes this scope from toplevel connection.
    /// </summary>
    /// <param name="connectClass">The connection.</param>
    /// <param name="dialogForm">The dialog form.</param>
    public void Initialize(ConnectionClassLibrary.ConnectClass connectClass, LorbeRex.DialogForm dialogForm)
    {
      // Call before the form is shown or closed. The device and axis handlers read _connectClass
      // without a null check.
      _connectClass = connectClass;
      // A null dialog form is allowed, since every use of _dialogForm in this class checks for
      // null first.
      _dialogForm = dialogForm;

      // A null connection leaves the scope control's connection unchanged.
      if (_connectClass != null)
        _scopeControl.SetConnection = _connectClass;
    }

		/// <summary>
		/// Handles the closing of the form.
		/// </summary>
		/// <param name="e">The <see cref="System.ComponentModel.CancelEventArgs" /> instance containing the event data.</param>
		protected override void OnClosing(CancelEventArgs e)
		{
			// The device's transmit state is returned to idle before the form hides.
			if (_connectClass != null)
				_connectClass.Transmit_State = AlneZo.DynEnums.ValueOf("Transmit_State.Idle", _connectClass.DeviceId);

			// Cancelling the close keeps the form and its scope control alive. Hide raises
			// OnVisibleChanged, which stops updating, so the same instance can be shown again.
			e.Cancel = true;
			Hide();
		}

    /// <summary>
    /// Starts updating the scope.
    /// </summary>
    public void StartUpdating()
    {
      // Stop reading from the device
      if (_dialogForm != null)
        _dialogForm.IsInScope = true;
      // The dialog form and the scope control are put into opposite hold states, and StopUpdating
      // reverses both.
      if (_dialogForm != null)
        _dialogForm.HoldAll(true);
      _scopeControl.Hold = false;
    }

    /// <summary>
    /// Stops updating the scope.
    /// </summary>
    public void StopUpdating()
    {
      // Restart reading from the device
      if (_dialogForm != null)
        _dialogForm.IsInScope = false;
      if (_dialogForm != null)
        _dialogForm.HoldAll(false);
      _scopeControl.Hold = true;
    }

		/// <summary>
		/// Changes the axis for diagram-output
		/// </summary>
		/// <param name="axisNo">The axis no</param>
		public void ChangeAxis(byte axisNo)
		{
			// Calls the axis handler directly, so the factors and unit are reloaded and the
			// current axis is saved, just as on a control event.
			ScopeControl_OnAxisChange(axisNo);
		}
	}
}
