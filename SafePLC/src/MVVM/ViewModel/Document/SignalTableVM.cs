/*
 * Keeps a list of signal table rows, one for each logical connector child of a master device, and
 * grows or shrinks it as slave devices are added or removed. The constructor seeds the list from
 * the master. AddSlaveDevice appends rows for a slave's connectors. RemoveSlaveDevice drops every
 * row whose LogicalDevice is that slave.
 */
using GalaSoft.MvvmLight;
using System.Collections.Generic;
using System.Linq;
using SafePLC.Core.UndoFw;
using SafePLC.MVVM.Model;
using SafePLC.MVVM.ViewModel.Document.Base;

namespace SafePLC.MVVM.ViewModel.Document
{
    internal class SignalTableVM : ObservableObject
    {
        #region Private Members

        private UndoObservableCollection<SignalTableRow> _signalList = new UndoObservableCollection<SignalTableRow>();
        #endregion

        #region Constructors

        public SignalTableVM(LogicalDeviceVM masterDevice)
        {
            // Only children of type LogicalConnectorVM become rows; other children are skipped, so
            // a device with no connectors adds no rows.
            foreach (LogicalConnectorVM lconVM in from obj in masterDevice.ChildrenVMReadOnly
                                                  where obj is LogicalConnectorVM
                                                  select (LogicalConnectorVM)obj)
            {
                _signalList.Add(new SignalTableRow(lconVM));
            }
        }

        #endregion

        #region Public Properties

        public UndoObservableCollection<SignalTableRow> SignalList
        {
            get { return _signalList; }
        }

        #endregion

        #region Public Methods

        public void AddSlaveDevice(LogicalDeviceVM slaveDevice)
        {
            foreach (LogicalConnectorVM lconVM in from obj in slaveDevice.ChildrenVMReadOnly
                                                  where obj is LogicalConnectorVM
                                                  select (LogicalConnectorVM)obj)
            {
                SignalList.Add(new SignalTableRow(lconVM));
            }
        }

        public void RemoveSlaveDevice(LogicalDeviceVM slaveDevice)
        {
            // Matching rows are copied into a separate list first, so SignalList is not changed
            // while the query is still enumerating it.
            List<SignalTableRow> itemstoRemove = (from obj in SignalList where obj.LogicalDevice == slaveDevice select obj).ToList();

            foreach (SignalTableRow itemTobeRemoved in itemstoRemove)
            {
                SignalList.Remove(itemTobeRemoved);
            }
        }
        #endregion
    }
}
