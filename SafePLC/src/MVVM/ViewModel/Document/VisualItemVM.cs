/*
 * Adds the behaviour of a placed device or element that has a logical counterpart. When
 * LogicalElementVM exists, icon, renaming, property references and cascading deletion are handed
 * to it. Connector, connection and connected-element queries are widened to include direct child
 * visual elements. SetFinalPosition drives the shared ConnectionItemMover so that attached
 * connections follow the item, then realigns connectors and checks overlap on the sheet. Selection
 * changes auto-select the connection segments running between selected items, except during undo
 * or redo or while SuspendConnectionAutoSelection is set.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media;
using System.Windows;
using SafePLC.UserManagementAPI;
using SafePLC.Core;
using SafePLC.Core.Commands;
using SafePLC.Core.UndoFw;
using SafePLC.MVVM.Model;
using SafePLC.MVVM.ViewModel.ContextMenu;
using SafePLC.MVVM.ViewModel.Document.Base;
using SafePLC.MVVM.ViewModel.Browser;
using SafePLC.ServViewModel.VisAssist;

namespace SafePLC.MVVM.ViewModel.Document
{
    internal class VisualItemVM : VisualCanvasItemVM
    {
        public VisualItemVM(VisualItemM model, Dictionary<ICloneableObj, IObjectVM> modelToViewModelMap, bool isPreview = false)
            : base(model, modelToViewModelMap, isPreview)
        {
        }

        public VisualItemM ModelAsVisualItem
        {
            get
            {
                return Model as VisualItemM;
            }
        }

        public override ImageSource Icon
        {
            get
            {
                if (LogicalElementVM != null)
                {
                    return LogicalElementVM.Icon;
                }

                return base.Icon;
            }
        }

        public override double IconSize
        {
            get
            {
                if(LogicalElementVM != null)
                {
                    return LogicalElementVM.IconSize;
                }

                // Without a logical element the size is fixed at 16 instead of the base value.
                return 16;
            }
        }

        public override bool IsFiltered
        {
            get
            {
                return base.IsFiltered;
            }
            set
            {
                // Returning early when the value is unchanged avoids re-notifying every connector
                // and connection.
                if(base.IsFiltered == value)
                {
                    return;
                }
                
                base.IsFiltered = value;

                //HashSet to make distinct
                HashSet<ConnectionVM> connections = new HashSet<ConnectionVM>();

                // Each connector is notified directly, while its connection is only collected,
                // because connectors can share a connection. For example, two inputs of this item
                // on one connection would otherwise raise that connection twice.
                foreach(VisualConnectorVM conn in GetAllConnectors())
                {
                    conn.RaiseIsFiltered();
                    if(conn.ConnectionVM != null)
                    {
                        connections.Add(conn.ConnectionVM);
                    }
                }
                
                foreach(ConnectionVM conn in connections)
                {
                    conn.RaiseIsFiltered();
                }
            }
        }

        public override string FilterParameter
        {
            get
            {
                // With no logical element there is no type to filter on, so null is returned.
                if(LogicalElementVM == null)
                {
                    return null;
                }
                return LogicalElementVM.InstanceLogicalType;
            }
        }

        public override FilterKind FilterKind
        {
            get
            {
                return FilterKind.Elements;
            }
        }

        public override bool IsRoundedToGrid
        {
            get
            {
                // Grid rounding stays on unless the element definition carries the
                // NotAlignedToGrid flag.
                return !ModelAsElementObjectM.GetDefinition().IsFlag(Flags.NotAlignedToGrid);
            }
        }

        public override bool IsVisualObject
        {
            get
            {
                return true;
            }
        }

        public List<VisualItemVM> SlaveDevices
        {
            get
            {
                if(LogicalElementVM is LogicalDeviceVM)
                {
                    // Each logical slave is mapped to its visual child for this item's scheme
                    // type. Non-device logical elements get a new empty list rather than null.
                    return (LogicalElementVM as LogicalDeviceVM).SlaveChildren.Select(obj => obj.GetVisualChildForSchemeType(ParentSchemeVM.SchemeType)).ToList();
                }

                return new List<VisualItemVM>();
            }
        }

        public List<VisualConnectorVM> ItemConnectors
        {
            get
            {
                // The item's own connectors are combined with those of its direct child visual
                // elements, and Distinct drops any connector that appears in both.
                List<VisualConnectorVM> cons = GetAllConnectors().ToList();

                ChildrenVM.OfType<VisualElementVM>().ToList().ForEach(obj =>
                {
                    cons.AddRange(obj.GetAllConnectors());
                });
                
                return cons.Distinct().ToList();
            }
        }

        public override List<ConnectionVM> ConnectionsVM
        {
            get
            {
                // Child connections are appended to the base list, and a new distinct list is
                // returned.
                List<ConnectionVM> cons = base.ConnectionsVM;

                ChildrenVM.OfType<VisualElementVM>().ToList().ForEach(obj =>
                {
                    cons.AddRange(obj.ConnectionsVM);
                });

                return cons.Distinct().ToList();
            }
        }
        
        public List<VisualItemVM> ConnectedItems
        {
            get
            {
                List<VisualItemVM> items = new List<VisualItemVM>();
                VisualItemVM visItem;
                // A connected element that is not itself an item is replaced by its parent item.
                // The Contains check keeps first-seen order without repeats, so two connected
                // children of one device give that device once.
                foreach(VisualElementVM conVisElem in ConnectedElements)
                {
                    visItem = conVisElem as VisualItemVM;
                    if(visItem == null)
                    {
                        visItem = conVisElem.ParentVM as VisualItemVM;
                    }

                    if((visItem != null) && (!items.Contains(visItem)))
                    {
                        items.Add(visItem);
                    }
                }
                return items;
            }
        }

        public override List<VisualElementVM> ConnectedElements
        {
            get
            {
                List<VisualElementVM> items = base.ConnectedElements;

                ChildrenVM.OfType<VisualElementVM>().ToList().ForEach(obj =>
                {
                    items.AddRange(obj.ConnectedElements);
                });

                return items.Distinct().ToList();
            }
        }

        public VisualItemVM PrimaryConnectedDevice
        {
            get
            {
                // Only non-device items report a primary device: the first visual item in
                // ConnectedElements order. A device always gets null.
                if(!IsDevice)
                {                    
                    return ConnectedElements.FirstOrDefault(obj => obj is VisualItemVM) as VisualItemVM;
                }
                return null;
            }
        }

        public ISheetOwnerVM ParentSheetOwner
        {
            get
            {
                if(ParentSheetVM != null)
                {
                    return ParentSheetVM.Owner;
                }

                return null;
            }
        }

        public override void SetFinalPosition(Point? pos = null)
        {
            bool movingStarted = false;
            if(pos != null)
            {
                // A move is started here only when none is running and connection updates are not
                // suspended. This way a nested call neither restarts nor finishes a move already
                // in progress.
                if( (!ConnectionItemMover.Singleton.IsMoving) && (!ConnectionUpdtSuspender.SuspendUpdate) )
                {
                    movingStarted = true;
                    List<VisualElementM> elementsToMove = new List<VisualElementM>();
                    elementsToMove.Add(ModelAsVisualItem);
                    ConnectionItemMover.Singleton.Start(elementsToMove, true);
                    // Positions are recorded before the item moves. MoveUsingRecord must run only
                    // after the base positioning and alignment below, so this order has to be
                    // kept.
                    ConnectionItemMover.Singleton.RecordPos();
                }
            }

            base.SetFinalPosition(pos);

            // Connector alignment and the overlap check run after the base positioning so that
            // they see the new position.
            AlignPositionAccToConnectors();

            if(ParentSheetVM != null)
            {
                ParentSheetVM.CheckOverlapping1ToAll(this);
            }

            if(movingStarted)
            {
                // Only a move started by this call is replayed and finished.
                ConnectionItemMover.Singleton.MoveUsingRecord();
                ConnectionItemMover.Singleton.Finish(false);
            }

            // Connector absolute positions are refreshed last, because alignment may have shifted
            // the item.
            RefreshConnectorsAbsolutePos();
        }

        public object GetLogicalChildAccordingInstanceId(string childInstanceId)
        {
            if(LogicalElementVM == null)
            {
                return null;
            }

            return LogicalElementVM.GetLogicalChildAccordingInstanceId(childInstanceId);
        }

        /// <summary>
        /// The flag is static, so setting it suspends auto-selection for every item at once.
        /// Whoever sets it must reset it.
        /// </summary>
        static public bool SuspendConnectionAutoSelection { get; set; }
        public void AutoSelectConnection()
        {
            if(SuspendConnectionAutoSelection)
            {
                return;
            }

            List<ConSegmentM> conSegments;
            Branch branch;
            List<VisualConnectorVM> inConnectors; 

            foreach (ConnectionVM conn in GetAllConnectors().Where(obj => obj.ConnectionVM != null).Select(obj => obj.ConnectionVM))
            {
                conSegments = new List<ConSegmentM>();
                // A segment ends up selected only if it lies on a branch from the connection's
                // output to an input whose items are both selected. For example, with the output
                // item selected and two of three input items selected, the union of those two
                // branches is selected.
                if (conn.OutConnectorVM != null && conn.OutConnectorVM.ParentVisualItemVM.IsSelected)
                {
                    //Get all selected and possible branch
                    foreach(VisualConnectorVM inCon in conn.InConnectorsVM)
                    {
                        if(inCon.ParentVisualItemVM.IsSelected)
                        {
                            branch = Branch.CreateFrom(conn.OutConnectorVM.ModelAsConnector, inCon.ModelAsConnector);
                            conSegments = conSegments.Union(branch.Segments).ToList();
                        }
                    }
                }

                // Every segment of the connection is assigned, so segments off those branches are
                // deselected. Segments without a view model are skipped.
                foreach(ConSegmentM conSeg in conn.ModelAsConnectionM.Segments)
                {
                    ConItemVM conSegVM = conn.ConItemVMOf(conSeg);
                    if(conSegVM != null)
                    {
                        conSegVM.IsSelected = conSegments.Contains(conSeg);
                    }                    
                }
            }
        }

        public bool IsLocked
        {
            get
            {
                // Items whose logical element is not lockable are never reported as locked.
                return LogicalElementVM is ILockableObjectVM && (LogicalElementVM as ILockableObjectVM).IsLocked;
            }
        }

        public void OnLockedChanged()
        {
            RaisePropertyChanged("IsLocked");
            // The context menu is rebuilt together with the change notification so it follows the
            // new lock state.
            UpdateContextMenu();
        }

        public IEnumerable<ConnectionVM> GetAllConnectionsTo(VisualItemVM secondItem,
                                                             bool? inputConnection,
                                                             String signalType)
        {
            List<ConnectionVM> conVMs = new List<ConnectionVM>();

            // Items without a sheet, or on different sheets, give an empty list.
            if(ParentSheetVM == null || secondItem.ParentSheetVM == null || ParentSheetVM != secondItem.ParentSheetVM)
            {
                return conVMs;
            }

            foreach(VisualConnectorVM con in GetAllConnectors().Where(conn => conn.ConnectionVM != null))
            {
                // When a direction is given, connectors of the other direction are skipped; a null
                // direction keeps both.
                if(inputConnection.HasValue && (con.IsInput != inputConnection || inputConnection == null))
                {
                    continue;
                }

                // A null or empty signalType matches any connection type.
                if(!String.IsNullOrEmpty(signalType) && con.ConnectionType != signalType)
                {
                    continue;
                }

                ConnectionVM conVM = con.ConnectionVM;
                // For an input connector, the connection counts if its output connector belongs to
                // secondItem. For an output connector, it counts if any of its input connectors
                // belongs to secondItem.
                if(con.IsInput)
                {
                    VisualConnectorVM connectedOutCon = secondItem.GetAllConnectors().FirstOrDefault(connector => connector == conVM.OutConnectorVM);
                    if(connectedOutCon != null)
                    {
                        conVMs.Add(conVM);
                    }
                }
                else
                {
                    VisualConnectorVM connectedInCon = secondItem.GetAllConnectors().FirstOrDefault(connector => conVM.InConnectorsVM.Contains(connector));
                    if(connectedInCon != null)
                    {                        
                        conVMs.Add(conVM);
                    }
                }
            }

            return conVMs;
        }

        public IEnumerable<ConnectionVM> GetAllConnectionsTo(VisualItemVM secondItem)
        {
            // This overload applies no direction or signal-type filter.
            return GetAllConnectionsTo(secondItem, null, null);
        }

        public bool IsAnyConnectorConnectedWith(VisualConnectorVM secondVisCon)
        {
            // The loop stops at the first connector that reports a connection with secondVisCon.
            foreach (VisualConnectorVM conn in GetAllConnectors())
            {
                if (conn.IsConnectedWith(secondVisCon))
                {
                    return true;
                }
            }

            return false;
        }

        public override bool BrowserExpandTo(IBrowserItemVM toItem)
        {
            // Expansion ends here when the target is this item's own logical element, compared by
            // reference.
            if (LogicalElementVM == toItem)
            {
                return true;
            }

            return base.BrowserExpandTo(toItem);
        }

        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            // The base notification is always raised first. During undo or redo, segment selection
            // keeps its restored state instead of being recomputed.
            if(UndoRoot.Current.IsUndoingOrRedoing)
            {
                return;
            }

            if (propertyName == "IsSelected")
            {
                AutoSelectConnection();
            }
        }                

        protected override void OnDeleted()
        {
            base.OnDeleted();
            // Deletion cascades to the logical element only while it still has a parent.
            if(LogicalElementVM != null && LogicalElementVM.ParentVM != null)
            {
                LogicalElementVM.DoDelete();                            
            }
        }

        protected override void OnAttachedToParent()
        {
            base.OnAttachedToParent();                        

            if (LogicalElementVM != null)
            {
                // The base attach runs first, so the logical element is notified after this item
                // is attached.
                LogicalElementVM.OnVisualChildAttachedToSheet(this);
            }                        
        }

        protected override void OnDetached(ObjectVM oldParent)
        {
            base.OnDetached(oldParent);

            if(LogicalElementVM != null)
            {
                LogicalElementVM.OnVisualChildDetachedFromSheet(this);
            }
        }

        public override bool RemovePropertyReference(string key)
        {
            // The logical element is tried only when the base did not remove the key. Without a
            // logical element the result is false.
            if(base.RemovePropertyReference(key))
            {
                return true;
            }

            return LogicalElementVM != null && LogicalElementVM.RemovePropertyReference(key);
        }

        public override PropertyReferenceVM GetPropertyReference(string propertyName)
        {
            // A reference found at the visual level takes precedence; the logical element is asked
            // only when the base finds none.
            PropertyReferenceVM derefVM = base.GetPropertyReference(propertyName);
            if(derefVM == null && LogicalElementVM != null)
            {
                derefVM = LogicalElementVM.GetPropertyReference(propertyName);
            }

            return derefVM;
        }

        public override void OnDropped()
        {
            base.OnDropped();

            DocumentVM rootDoc = RootDocument;
            if (rootDoc != null)
            {
                // Without a root document the item is not registered. Load and paste follow the
                // same rule.
                rootDoc.RegisterToVisualItemObserver(this);               
            }
        }

        public override void OnLoaded()
        {
            base.OnLoaded();
            DocumentVM rootDoc = RootDocument;
            if (rootDoc != null)
            {
                rootDoc.RegisterToVisualItemObserver(this);
            }
        }

        public override void OnPasted()
        {
            base.OnPasted();
            DocumentVM rootDoc = RootDocument;
            if (rootDoc != null)
            {
                rootDoc.RegisterToVisualItemObserver(this);
            }
        }       

        protected override void Rename(ObjectVM objToRename)
        {
            // When a logical element exists it is renamed instead, and objToRename is ignored.
            if(LogicalElementVM != null)
            {
                base.Rename(LogicalElementVM);
            }
            else
            {
                base.Rename(objToRename);
            }
        }
    }
}
