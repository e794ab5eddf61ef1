/*
 * Edits the connection settings of one ConnectClass: the serial port, the Ethernet and RPC IP
 * addresses, the RPC DLL path, the timeout and which medium is used. The constructor fills the
 * port list and runs FetchData, which copies the connection's values into the backing fields
 * without notifications. After that, every property set through SetProperty runs StoreData, which
 * validates both addresses and writes all values back to the connection at once. OnLoadedCommand
 * moves a disconnected connection into the configure state, and the next successful StoreData
 * moves it back to disconnected.
 */
using ConnectionClassLibrary;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using AlneZo;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows;
using System.Collections.ObjectModel;
using SafePLC.Core.Settings;
using System.Windows.Controls;
using System.Windows.Forms;
using DeviceInterface;
using SafePLC.MVVM.ViewModel.Document.Base;
using SafePLC.MVVM.ViewModel.Document;
using System.Windows.Threading;
using SafePLC.MVVM.Model;
using SafePLC.Core;
using SafePLC.Core.UndoFw;
using SafePLC.MVVM.ViewModel.Document.Files;

namespace SafePLC.MVVM.ViewModel
{
    class ConnectClassVM : ViewModelBase
    {
        #region backing properties
        public RelayCommand OnLoadedCommand { get; private set; }

        /// <summary>
        /// The connection that every property reads from and writes to; the constructor rejects
        /// null, so it is never null.
        /// </summary>
        private readonly ConnectClass _connect;
        private string _timeout;
        private bool _isRsChecked;
        private bool _isEthernetChecked;
        private bool _isRpcChecked;

        #endregion

        public RelayCommand ChooseRpcDllPathCommand { get; private set; }


        #region Ctor
        public ConnectClassVM(ConnectClass connectClassInstance)
        {
            if (connectClassInstance == null) throw new ArgumentNullException("connectClassInstance");
            _connect = connectClassInstance;
            _comPorts = new ObservableCollection<string>();
            // FetchData clears and refills this same instance instead of replacing it, so this
            // handler is what raises the ComPorts change.
            _comPorts.CollectionChanged += (s, e) => RaisePropertyChanged(nameof(ComPorts));
            OnLoadedCommand = new RelayCommand(OnLoadedExecute);
            ChooseRpcDllPathCommand = new RelayCommand(ChooseRpcDllPathExecute);
            // Loading the settings ends with a store, which writes the normalized values back and
            // only resets the state to disconnected while configuring.
            FetchData(true);
        }
        #endregion

        #region Public members
        private bool _canConfigure = true;
        /// <summary>
        /// Unlike the connection settings, this setter raises the notification itself, so changing
        /// it does not run StoreData.
        /// </summary>
        public bool CanConfigure
        {
            get { return _canConfigure; }
            set { _canConfigure = value; RaisePropertyChanged(nameof(CanConfigure)); }
        }

        private bool _isVisible = true;
        /// <summary>
        /// OnLoadedExecute sets this to false when the connection is not disconnected; because it
        /// goes through SetProperty, hiding also runs StoreData.
        /// </summary>
        public bool IsVisible { get { return _isVisible; } set { SetProperty(ref _isVisible, value, nameof(IsVisible)); } }

        /// <summary>
        /// Kept as text; StoreData writes it only when int.TryParse succeeds, so "abc" leaves
        /// Timeout_Interval unchanged.
        /// </summary>
        public string Timeout { get { return _timeout; } set { SetProperty(ref _timeout, value, "Timeout"); } }
        
        /// <summary>
        /// FetchData sets exactly one of the three medium flags. StoreData applies them in the
        /// order Serial, TCP, RPC, so when more than one is true the last one wins.
        /// </summary>
        public bool IsRsChecked { get { return _isRsChecked; } set { SetProperty(ref _isRsChecked, value, "IsRsChecked"); } }

        public bool IsEthernetChecked { get { return _isEthernetChecked; } set { SetProperty(ref _isEthernetChecked, value, "IsEthernetChecked"); } }

        public bool IsRpcChecked { get { return _isRpcChecked; } set { SetProperty(ref _isRpcChecked, value, "IsRpcChecked"); } }

        bool _isRPCActivate;
        /// <summary>
        /// Hidden keeps the layout space, unlike Collapsed. The flag is read only in FetchData, and
        /// no change notification is raised for it.
        /// </summary>
        public Visibility IsRpcActivate
        {
            get
            {
                if (_isRPCActivate)
                    return Visibility.Visible;
                else
                    return Visibility.Hidden;
            }
        }

        private ObservableCollection<string> _comPorts;

        public ObservableCollection<string> ComPorts { get { return _comPorts; } private set { SetProperty(ref _comPorts, value, nameof(ComPorts)); } }


        /// <summary>
        /// -1 means no port chosen yet; FetchData picks a port only while the index is still -1.
        /// </summary>
        private int _selectedComPortIdx = -1;

        /// <summary>
        /// StoreData reads this index with ElementAtOrDefault, so -1 or an out-of-range index
        /// yields null and SerialComPort is left unchanged.
        /// </summary>
        public int SelectedComPortIdx { get { return _selectedComPortIdx; } set { SetProperty(ref _selectedComPortIdx, value, nameof(SelectedComPortIdx)); } }


        private string _ethrIpAddress = String.Empty;

        public string EthrIpAddress { get { return _ethrIpAddress; } set { SetProperty(ref _ethrIpAddress, value, nameof(EthrIpAddress)); } }

        private string _rpcIpAddress = string.Empty;

        public string RpcIpAddress
        {
            get
            {
                return _rpcIpAddress;
            }
            set
            {
                SetProperty(ref _rpcIpAddress, value, nameof(RpcIpAddress));
            }
        }
        private string _rpcDllPath = string.Empty;

        public string RpcDllPath
        {
            get
            {
                return _rpcDllPath;
            }
            set
            {
                SetProperty(ref _rpcDllPath, value, nameof(RpcDllPath));
            }
        }

        #endregion

        #region Private Helpers
        /// <summary>
        /// Writes backing fields directly, so no notifications are raised and StoreData is not
        /// triggered per field. RpcDllPath is the exception: it goes through its property.
        /// </summary>
        private void FetchData(bool storeData)
        {
            _comPorts.Clear();
            System.IO.Ports.SerialPort.GetPortNames().ToList().ForEach(p => _comPorts.Add(p));
            // Example: with ports COM1 and COM3 and a connection port of COM3, the index becomes
            // 1; if the connection's port is not listed, the index becomes 0.
            if (_comPorts.Count > 0 && _selectedComPortIdx == -1)
            {
                if (_comPorts.IndexOf(_connect.SerialComPort) != -1)
                    _selectedComPortIdx = _comPorts.IndexOf(_connect.SerialComPort);
                else
                    _selectedComPortIdx = 0;
            }

            // A medium of None is turned into Serial before the flags are set, so one flag always
            // ends up checked.
            if (_connect.Connection_Media == DynEnums.ValueOf("Connect_Media.None", _connect.DeviceId))
                _connect.Connection_Media = DynEnums.ValueOf("Connect_Media.Serial", _connect.DeviceId);

            if (_connect.Connection_Media == DynEnums.ValueOf("Connect_Media.Serial", _connect.DeviceId)) { _isRsChecked = true; _isEthernetChecked = _isRpcChecked = false; }
            if (_connect.Connection_Media == DynEnums.ValueOf("Connect_Media.TCP", _connect.DeviceId)) { _isEthernetChecked = true; _isRsChecked = _isRpcChecked = false; }
            if (_connect.Connection_Media == DynEnums.ValueOf("Connect_Media.RPC", _connect.DeviceId)) { _isRpcChecked = true; _isRsChecked = _isEthernetChecked = false; }
            _isRPCActivate = MainSettings.RPCActivate;

            IPAddress tempAdr;
            // An address is copied only when it parses, in its normalized ToString form; otherwise
            // the field keeps its previous value, which is empty at first.
            if (IPAddress.TryParse(_connect.IP, out tempAdr)) _ethrIpAddress = tempAdr.ToString();
            if (IPAddress.TryParse(_connect.RPCIP, out tempAdr)) _rpcIpAddress = tempAdr.ToString();

            // The timeout shown is read from ConnectionConfig, not from the connection's own
            // Timeout_Interval.
            _timeout = ConnectionConfig.Command_Timeout_Interval.ToString();
            RpcDllPath = _connect.RPCDLL;

            if (storeData) StoreData();
        }

        private void OnLoadedExecute()
        {
            // Configuring is allowed only from the disconnected state; any other state shows a
            // message and hides the view.
            if (_connect.Connection_State != DynEnums.ValueOf("Connect_State.Disconnected", _connect.DeviceId))
            {
                DiMessageHelper.ShowMessage(LocalizationMgr.GetString("IDS_Cannot_Configure"));
                IsVisible = false;
                return;
            }

            _connect.Connection_State = DynEnums.ValueOf("Connect_State.Configure", _connect.DeviceId);
        }

        private void ChooseRpcDllPathExecute()
        {
            var dialog = new System.Windows.Forms.OpenFileDialog();
            dialog.Filter = LocalizationMgr.GetString("IDS_RPC_Dll_Filter");
            // On cancel the path is kept; otherwise the assignment goes through SetProperty, so
            // the new path is stored at once.
            if (dialog.ShowDialog() == DialogResult.Cancel)
                return;

            RpcDllPath = dialog.FileName;
        }

        /// <summary>
        /// Validates the entered values and writes them to the connection.
        /// </summary>
        private void StoreData()
        {
            IPAddress tempAdr;
            string stringTemp;
            stringTemp = EthrIpAddress.Replace(" ", "").Replace(",", ".");
            if ((stringTemp.Length > 0) && !IPAddress.TryParse(stringTemp, out tempAdr))
            {
                DiMessageHelper.ShowMessage("IP address is not valid.");
                // Returning here writes none of the values, and the connection state is not reset.
                return;
            }
            stringTemp = RpcIpAddress.Replace(" ", "").Replace(",", ".");
            if ((stringTemp.Length > 0) && !IPAddress.TryParse(stringTemp, out tempAdr))
            {
                DiMessageHelper.ShowMessage("RPC IP address is not valid.");
                return;
            }

            string temp = ComPorts.ElementAtOrDefault(SelectedComPortIdx);
            if (!String.IsNullOrEmpty(temp))
                _connect.SerialComPort = temp;
            // The same normalization as the validation above, so the stored text is exactly the
            // text that was checked.
            _connect.IP = EthrIpAddress.Replace(" ", "").Replace(",", ".");
            _connect.RPCIP = RpcIpAddress.Replace(" ", "").Replace(",", ".");
            _connect.RPCDLL = RpcDllPath;

            if (IsRsChecked) _connect.Connection_Media = DynEnums.ValueOf("Connect_Media.Serial", _connect.DeviceId);
            if (IsEthernetChecked) _connect.Connection_Media = DynEnums.ValueOf("Connect_Media.TCP", _connect.DeviceId);

            if (IsRpcChecked)
            {
                _connect.Connection_Media = DynEnums.ValueOf("Connect_Media.RPC", _connect.DeviceId);
                // Only a message is shown; the RPC medium and the DLL path stay written to the
                // connection.
                if (!(_connect.CheckDllInterface(_connect.RPCDLL)))
                    DiMessageHelper.ShowMessage("DLL Standard functions cannot be found.");
            }

            int tempInt;
            if (int.TryParse(Timeout, out tempInt)) _connect.Timeout_Interval = tempInt;

            // A successful store made after OnLoadedExecute set the state to configure leaves the
            // connection in the disconnected state; any other state is kept.
            if (_connect.Connection_State == DynEnums.ValueOf("Connect_State.Configure", _connect.DeviceId))
                _connect.Connection_State = DynEnums.ValueOf("Connect_State.Disconnected", _connect.DeviceId);
        }

        private void DiscardData()
        {
            // Sets the disconnected state whatever the current state is, unlike StoreData, which
            // does so only from the configure state.
            _connect.Connection_State = DynEnums.ValueOf("Connect_State.Disconnected", _connect.DeviceId);
        }

        /// <summary>
        /// Sets the value, raises the change notification and stores the data to the connection.
        /// </summary>
        /// <param name="storage">The backing field.</param>
        /// <param name="value">The new value.</param>
        /// <param name="propertyName">The name of the changed property.</param>
        protected void SetProperty<T>(ref T storage, T value, string propertyName)
        {
            // An equal value returns here, so neither a notification nor a store happens.
            if (EqualityComparer<T>.Default.Equals(storage, value)) { return; }

            if (string.IsNullOrEmpty(propertyName))
                throw new ArgumentNullException("propertyName");

            if (!Equals(storage, value))
            {
                storage = value;
                RaisePropertyChanged(propertyName);
            }
            // Runs after the notification, so a failed validation shows its message while the
            // backing field already holds the new value.
            StoreData();
        }
        #endregion

    }
}
