/*
 * Shows one device connector as a table row. Its device, signal type and any linked connector are
 * read from the view model each time they are accessed.
 */
namespace SafePLC.MVVM.ViewModel.Document
{
    internal class SignalTableRow
    {
        public SignalTableRow(LogicalConnectorVM deviceConnectorVM)
        {
            _deviceConnectorVM = deviceConnectorVM;
        }

        private LogicalConnectorVM _deviceConnectorVM;
        public LogicalConnectorVM DeviceConnectorVM { get { return _deviceConnectorVM; } }

        public LogicalDeviceVM LogicalDevice { get { return DeviceConnectorVM.ParentVM as LogicalDeviceVM; } }
        public string Signal { get { return DeviceConnectorVM.SignalType; } }
        public override string ToString()
        {
            // Fields are separated by tabs. Without a linked connector the line ends with a tab
            // after the signal; with one, it adds the linked connector's name and its parent's
            // name.
            return LogicalDevice.Name +"\t"+ DeviceConnectorVM.Name + "\t" + Signal + "\t" + (DeviceConnectorVM.LinkedConnectorVM != null ? DeviceConnectorVM.LinkedConnectorVM.Name + "\t" + DeviceConnectorVM.LinkedConnectorVM.ParentVM.Name : "") ;
        }
    }
}
