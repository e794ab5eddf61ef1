/*
 * View model that mirrors the connection manager model's connections as ConnectionVM objects.
 * Synchronize runs on load and after every model property change. It destroys and drops view
 * models whose connection has gone from the model, creates view models for new connections, and
 * then synchronizes each remaining one. The manager itself cannot be selected or deleted and has
 * no icon.
 */
using SafePLC.MVVM.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Media;
using SafePLC.MVVM.ViewModel.Document.Base;

namespace SafePLC.MVVM.ViewModel.Document
{
    internal class ConnectionManagerVM : ObjectVM
    {
        private Core.UndoFw.UndoObservableCollection<ConnectionVM> _connectionsVM = new Core.UndoFw.UndoObservableCollection<ConnectionVM>(true, false);

        public ConnectionManagerVM(ConnectionManagerM conMgr,
                Dictionary<Core.ICloneableObj, IObjectVM> modelToViewModelMap)
            : base(conMgr,
                   modelToViewModelMap,
                   false)
        {
            // Any property change on the model, whatever its name, triggers a full resync.
            conMgr.PropertyChanged += OnModelPropertyChanged;
        }

        public ConnectionManagerM ModelAsConnectionManager
        {
            get
            {
                return Model as ConnectionManagerM;
            }
        }

        public Core.UndoFw.UndoObservableCollection<ConnectionVM> ConnectionsVM
        {
            get
            {
                return _connectionsVM;
            }
        }

        public int ZIndex
        {
            get
            {
                // Fixed layer order for connections.
                return 4;
            }
        }

        public ConnectionVM GetConnectionVM(ConnectionM connection)
        {
            // Matched by model reference; null when no view model wraps the connection.
            return (from iter in _connectionsVM
                    where iter.ModelAsConnectionM == connection
                    select iter)
                   .FirstOrDefault();
        }

        public bool CreateConnection(VisualConnectorVM con1, VisualConnectorVM con2)
        {
            // True when the model created a connection between the two connectors' models.
            return (ModelAsConnectionManager.CreateConnection(con1.ModelAsConnector, con2.ModelAsConnector, true) != null);
        }


        public void Synchronize()
        {
            IEnumerable<ConnectionM> modelConnections = ModelAsConnectionManager.Connections;

            // Collected into a list first, so that removing from the collection does not disturb
            // the enumeration.
            List<ConnectionVM> toRemove = (from iter in _connectionsVM
                                           where !modelConnections.Contains(iter.ModelAsConnectionM)
                                           select iter)
                                           .ToList();

            foreach (var elem in toRemove)
            {
                // Each view model is destroyed before it leaves the collection.
                elem.Destroy();
                _connectionsVM.Remove(elem);
            }

            // Example: model {A,B} with view models {B,C}: C is destroyed and removed, A gets a
            // new view model, then A and B are both synchronized.
            foreach (ConnectionM conM in modelConnections)
            {
                ConnectionVM conVM = _connectionsVM
                    .FirstOrDefault(obj => obj.Model == conM);

                if (conVM == null)
                {
                    conVM = new ConnectionVM(conM);
                    // The back-reference is set before the view model joins the collection and
                    // before its first Synchronize.
                    conVM.ConnectionManagerVM = this;
                    _connectionsVM.Add(conVM);
                }

                conVM.Synchronize();
            }
        }

        public override void OnLoaded()
        {
            base.OnLoaded();
            Synchronize();
        }

        protected void OnModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            Synchronize();
        }

        #region ObjectVM Implementation
        /// <summary>
        /// Always false; values written to it are ignored.
        /// </summary>
        public override bool IsSelected
        {
            get
            {
                return false;
            }
            set
            {
                //do nothing
            }
        }
        public override ImageSource Icon
        {
            get 
            {
                return null;
            }
        }

        public override string DefaultNameIDS
        {
            get
            {
                return "IDS_ConnectionManager";
            }
        }

        public override bool CanBeDeletedByUser
        {
            get 
            {
                return false;
            }
        }

        public override bool CanBeDeleted
        {
            get 
            {
                return false;
            }
        }
        #endregion
    }
}
