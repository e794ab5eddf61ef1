using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using SafePLC.Core;
using SafePLC.MVVM.Model;
using SafePLC.MVVM.ViewModel.Document.Base;

namespace SafePLC.MVVM.ViewModel.Document
{
    /// <summary>
    /// Base class for ConLineVM and ConnectorJoinVM.  Defines
    /// an object which exists in the "Connection" located in a specific rung.
    /// </summary>
    /// <remarks>Inherited by ConLineVM and ConnectorJoinVM.</remarks>
    internal abstract class ConItemVM : INotifyPropertyChanged, ISelectionObj, IDeletableObj
    {
        #region Private Members

        private Root _model;
        private bool _highlighted;
        private bool _selected;
        private bool _isVisible = true;
        private ConnectionVM _parent;

        #endregion

        #region Protected Constructors

        /// <summary>
        /// Initializes a new instance of the ConItemVM class.
        /// </summary>
        /// <param name="model">Core model for the object.</param>
        protected ConItemVM(Root model = null)
        {
            // Assigning through the property, not the field, subscribes to a model passed to the
            // constructor.
            Model = model;
            _highlighted = false;
            _selected = false;
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Parent for this class, which will be ConnectionVM.
        /// </summary>
        public ConnectionVM Parent { get { return _parent; } set { _parent = value; } }

        /// <summary>
        /// Is the Model for this object valid.
        /// </summary>
        public virtual bool IsValid { get { return (Model != null); } }

        /// <summary>
        /// Core model for this object.
        /// </summary>
        public Root Model
        {
            get { return _model; }
            set
            {
                // Old handler is detached before the field changes, so a replaced model no longer
                // calls OnModelPropertyChanged for this item.
                if (_model == value)
                    return;

                if (_model != null)
                    _model.PropertyChanged -= OnModelPropertyChanged;
                _model = value;
                if (_model != null)
                    _model.PropertyChanged += OnModelPropertyChanged;
            }
        }

        /// <summary>
        /// Is this a rubberband object.
        /// </summary>
        /// <remarks>Implemented as a pass through method for ConLineVM.</remarks>
        public virtual bool IsRubberband { get { return false; } }

        /// <summary>
        /// Can this object be involved in hit testing - rubber band or simple clicks.
        /// </summary>
        public bool CanHitTest
        {
            get
            {
                // Rubberband segments and items of a preview connection never take part in hit
                // testing.
                if (Model as RubberbandSegmentM != null)
                    return false;

                var conItem = Model as IConItem;
                if (conItem != null && conItem.ConnectionM != null && conItem.ConnectionM.IsPreview)
                    return false;

                return true;
            }
        }

        /// <summary>
        /// Should tolerant select be used.
        /// </summary>
        public bool UseTolerantSelect { get { return true; } }

        /// <summary>
        /// Is this connection item highlighted.
        /// </summary>
        public virtual bool IsHighlighted
        {
            get { return _highlighted; }
            set
            {
                // Only switching the highlight on is blocked here; switching it off still goes
                // through, so an existing highlight can always be cleared.
                if (CanHitTest == false && value)
                    return;

                // The sheet's highlight set is touched only when the flag really changed, which
                // keeps adds and removes paired.
                if (SetField(ref _highlighted, value, "IsHighlighted") == false)
                    return;
                if (_parent == null || _parent.ConnectionManagerVM == null)
                    return;
                var sheet = _parent.ConnectionManagerVM.ParentVM as SheetVM;
                if (_highlighted)
                    sheet.AddToHighlightSet(this);
                else
                    sheet.RemoveFromHighlightSet(this);
            }
        }


        /// <summary>
        /// Is this object selected
        /// </summary>
        /// <remarks>Implements ISelectionObj</remarks>
        public virtual bool IsSelected
        {
            get { return _selected; }
            set
            {
                // Unlike IsHighlighted, selecting and deselecting are both ignored when CanHitTest
                // is false.
                if (CanHitTest == false)
                    return;

                if (SetField(ref _selected, value, "IsSelected") == false)
                    return;

                // Without a parent or connection manager, the selection set of
                // MainVM.Singleton.DocVM is used.
                DocumentVM ownerDocument = _parent != null && _parent.ConnectionManagerVM != null
                                               ? _parent.ConnectionManagerVM.RootDocument
                                               : MainVM.Singleton.DocVM;

                if (_selected)
                    ownerDocument.AddToSelSet(this);
                else
                    ownerDocument.RemoveFromSelSet(this);

                if (_parent != null)
                {
                    // Selecting an item also selects the network named by the connection's
                    // NetworkIdAttrib. Deselecting never deselects that network.
                    if (IsSelected)
                    {
                        var networkAttrib = _parent.ModelAsConnectionM.Attribs.OfType<NetworkIdAttrib>().FirstOrDefault();
                        if (networkAttrib != null)
                        {
                            VisualElementVM ve = _parent.ConnectedElements.FirstOrDefault(obj => obj.LogicalElementVM != null);
                            if (ve != null)
                            {
                                // A master element is itself the device; any other element
                                // contributes its parent device.
                                LogicalDeviceVM logicDevice = ve.IsMaster ? (LogicalDeviceVM)ve.LogicalElementVM : ve.LogicalElementVM.ParentDeviceVM;
                                NetworkVM network = logicDevice.NetworkChildren.FirstOrDefault(net => net.Id == networkAttrib.NetworkId);

                                // If the device has no child network with that id, the top-level
                                // networks of the document's logical tree are searched instead.
                                if (network == null)
                                    network = logicDevice.RootDocument.LogicalTreeVM.ChildrenVMReadOnly.OfType<NetworkVM>().FirstOrDefault(net => net.Id == networkAttrib.NetworkId);

                                if (network != null)
                                    network.IsSelected = true;
                            }
                        }
                    }

                    // Both selection and deselection spread to the item's branch, except when auto
                    // selection is suspended or the model is null.
                    if (IsValid && VisualItemVM.SuspendConnectionAutoSelection == false)
                    {
                        _parent.SelectBranchOf(this, value);
                    }
                }
            }
        }

        /// <summary>
        /// Logical selection on the tree that corresponds to this object.
        /// </summary>
        /// <remarks>Always null - has no concept of logical selection.</remarks>
        public ISelectionObj LogicalSelection { get { return null; } }

        /// <summary>
        /// Visiblity of this item
        /// </summary>
        public bool IsVisible
        {
            get { return _isVisible; }
            set
            {
                if (SetField(ref _isVisible, value, "IsVisible") == false)
                    return;
                // Hiding an item deselects it; showing it again does not restore the selection.
                if (_isVisible == false)
                    IsSelected = false;
            }
        }

        /// <summary>
        /// Can the object be deleted by the user.
        /// </summary>
        /// <remarks>Implements IDeletableObj deleting connections from Ladders, Fips and Network.</remarks>
        public virtual bool CanBeDeletedByUser
        {
            get
            {
                if (Parent != null)
                {
                    if (Parent.ConnectionManagerVM != null)
                    {
                        SheetVM sheetVM = Parent.ConnectionManagerVM.GetFirstAncestorAs<SheetVM>();
                        // Connection items on a Network sheet can never be deleted by the user,
                        // whatever their read-only state.
                        if (sheetVM != null && sheetVM.SchemeType == SchemeTypeM.Network) return false;
                    }
                    if (Parent.CanBeDeletedByUser == false)
                        return false;
                }

                if (IsReadOnly)
                    return false;

                return true;
            }
        }

        /// <summary>
        /// Is it permissable to let the user delete this object at all.
        /// </summary>
        public bool CanBeDeleted
        {
            get { return true; }
        }

        /// <summary>
        /// Object name
        /// </summary>
        public string Name
        {
            get { return LocalizationMgr.GetString("IDS_Connection"); }
        }

        /// <summary>
        /// Delete object
        /// </summary>
        public IDeletableObj ObjectToDelete { get { return this; } }

        /// <summary>
        /// Test for readonly when the document is not deemed to be readonly.
        /// </summary>
        public virtual bool IsReadOnly
        {
            get
            {
                // Read-only when the parent connection is read-only or the model carries a
                // LockedObjAttribute.
                if (Parent != null && Parent.IsReadOnly)
                    return true;

                //Check site library locking
                if (Model != null && Model.Attribs.Any(obj => obj is LockedObjAttribute))
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Perfrom any delete operations peculier to this object
        /// </summary>
        public bool DoDelete()
        {
            // Deletion is handed to the owning connection model as a one-item list. A model that
            // is not an IConItem, or has no connection, deletes nothing, yet true is still
            // returned.
            var conItem = Model as IConItem;
            if (conItem != null && conItem.ConnectionM != null)
            {
                var tempList = new List<IConItem>();
                tempList.Add(conItem);
                conItem.ConnectionM.Delete(tempList);
            }
            return true;
        }

        #endregion

        #region INotifyPropertyChanged Members (see also ObservableObject)
        /// <summary>
        /// Event propagated when a property changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Allow others to raise a property changed notification.
        /// </summary>
        public void RaisePropertyChanged(string propertyName) { OnPropertyChanged(propertyName); }

        #endregion

        #region Protected Methods (see also ObservableObject)

        /// <summary>
        /// Propagate property changed event to the parent object.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Set a value and raise the proeprty changed event in one operation.  Prevents
        /// double firing when the set value is the same as the existing value.
        /// </summary>
        /// <param name="field">Variable to be set.</param>
        /// <param name="value">Value to be set if different from the variable parameter.</param>
        /// <param name="propertyName">Name of the property to raise (assigned as attribute).</param>
        /// <returns>A true value implies that the value needed to be changed and was actually
        /// resulted in a changed value. A false value means that the value was not changed
        /// because it was already the same value.</returns>
        protected bool SetField<T>(ref T field, T value, string propertyName)
        {
            // Uses the default equality comparer for T; an equal value raises no event.
            if (EqualityComparer<T>.Default.Equals(field, value)) return false;
            field = value;
            OnPropertyChanged(propertyName);
            return true;
        }

        /// <summary>
        /// Called only while this item is subscribed to a non-null model through the Model setter.
        /// </summary>
        protected abstract void OnModelPropertyChanged(object sender, PropertyChangedEventArgs e);
        #endregion

    }
}
