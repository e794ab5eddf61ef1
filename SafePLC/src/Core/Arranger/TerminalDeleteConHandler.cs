/*
 * Handles removed connections on terminal schemes, which is the case DeleteConHandler.Create picks
 * this class for. For each collected ConnectorSet that holds a device and exactly one peripheral,
 * the device's logical element is disconnected from the peripheral's, and under auto-arrange the
 * set's terminal elements are deleted. The base OnHandle then runs over the same sets.
 */
namespace SafePLC.Core.Arranger
{
    using System.Linq;
    using SafePLC.MVVM.ViewModel.Document;
    using SafePLC.MVVM.ViewModel.Document.Base;

    /// <summary>
    /// Class for reaction on delete connections in Terminals
    /// </summary>
    internal class TerminalDeleteConHandler : DeleteConHandler
    {
        /// <summary>
        /// Initializes a new instance of the class
        /// </summary>
        /// <param name="scheme">Current SchemeVM</param>
        public TerminalDeleteConHandler(SchemeVM scheme)
            : base(scheme)
        {
        }

        /// <summary>
        /// Disconnect DeviceVM from PeripheralVM
        /// </summary>
        /// <param name="isAutoArrange">Bool isAutoArrange</param>
        public override void OnHandle(bool isAutoArrange)
        {
            foreach (var conSet in _conSets)
            {
                var device = (VisualItemVM)conSet.ElementsWithLog
                            .Where(obj => obj.IsDevice).FirstOrDefault();
                if (null != device)
                {
                    // A set with zero peripherals or several leaves the logical link untouched,
                    // because there is no single target to disconnect from.
                    if (conSet.ElementsWithLog.Count(obj => obj.IsPeripheral) == 1)
                    {
                        var peripheral = conSet.ElementsWithLog
                                        .Where(obj => obj.IsPeripheral).FirstOrDefault();
                        device.LogicalElementVM.DisconnectFrom(peripheral.LogicalElementVM);
                        if (isAutoArrange)
                        {
                            conSet.ElementsWithLog
                            .Where(obj => obj.IsTerminal).ToList().ForEach(obj => obj.DoDelete());
                        }
                    }
                }
            }
            base.OnHandle(isAutoArrange);
        }
    }
}
