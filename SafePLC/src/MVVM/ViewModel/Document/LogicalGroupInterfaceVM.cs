/*
 * View model of a group interface item that keeps two connectors in step: the single connector on
 * its own visual item and the group connector linked through the model. A signal-type change is
 * confirmed with the user when either connector is connected; both connectors are then
 * disconnected and retyped. Name changes are copied to the group connector's label. After load or
 * drop, the signal type is aligned with the own connector's type. The group connector is resolved
 * from the model through the model-to-view-model map.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using SafePLC.Core;
using SafePLC.Core.UndoFw;
using SafePLC.MVVM.ViewModel.Document.Base;
using SafePLC.MVVM.Model;

namespace SafePLC.MVVM.ViewModel.Document
{
    class LogicalGroupInterfaceVM : LogicalItemVM
    {
        #region private variables

        /// <summary>
        /// The setter copies this view model's connector model into LogicalGroupInterfaceM.
        /// </summary>
        private VisualConnectorVM _groupVisualConnector = null;

        #endregion

        #region constructors

        public LogicalGroupInterfaceVM(LogicalGroupInterfaceM model, Dictionary<ICloneableObj, IObjectVM> modelToViewModelMap, bool isPreview)
            : base(model, modelToViewModelMap, isPreview)
        {
        }

        #endregion

        #region public properties

        public VisualConnectorVM GroupVisualConnector
        {
            get { return _groupVisualConnector; }

            set
            {
                if (_groupVisualConnector == value)
                    return;

                Undo.OnChangingField(this, "_groupVisualConnector", _groupVisualConnector, value, true, true);
                _groupVisualConnector = value;

                // The model link goes through the model's setter, which records its own undo
                // change and ignores an unchanged value.
                if (value == null)
                {
                    ModelAsLogicalGroupInterfaceM.GroupVisualConnectorM = null;
                }
                else
                {
                    ModelAsLogicalGroupInterfaceM.GroupVisualConnectorM = value.ModelAsConnector;
                }

                // A newly assigned connector takes this item's Name as its label, but only when it
                // defines IDP_Label.
                if (_groupVisualConnector != null)
                {
                    if (_groupVisualConnector.HasDynamicProperty("IDP_Label"))
                    {
                        _groupVisualConnector["IDP_Label"] = Name;
                    }
                }

                RaisePropertyChanged("GroupVisualConnector");
            }
        }

        public LogicalGroupInterfaceM ModelAsLogicalGroupInterfaceM
        {
            // The cast throws if the model is not a LogicalGroupInterfaceM.
            get { return (LogicalGroupInterfaceM)Model; }
        }

        public bool IsInput
        {
            get { return ModelAsLogicalGroupInterfaceM.IsInput; }
        }

        public string ConnectorType
        {
            get
            {
                // Null when there is no single own connector.
                VisualConnectorVM visConn = GetVisualConnector();
                if (visConn != null)
                    return visConn.ConnectionType;
                return null;
            }
        }

        #endregion

        #region public methods

        public override void ResolveViewModelReferences(Dictionary<ICloneableObj, IObjectVM> modelToViewModelMap)
        {
            base.ResolveViewModelReferences(modelToViewModelMap);

            ResolveVMReferencesForGroupVisConnector(modelToViewModelMap);
        }

        public VisualConnectorVM GetVisualConnector()
        {
            // An own connector exists only when there is exactly one visual item carrying exactly
            // one connector; otherwise null.
            if (VisualItemsVM.Count() == 1)
            {
                VisualItemVM visItem = VisualItemsVM.First();
                IEnumerable<VisualConnectorVM> visConns = visItem.GetAllConnectors();
                if (visConns.Count() == 1)
                {
                    return visConns.First();
                }

            }

            return null;
        }

        public override bool OnDropped(IDictionary<string, object> customParams, bool autoConnectLogConnectors)
        {
            bool retVal = base.OnDropped(customParams, autoConnectLogConnectors);

            CheckSignalPropertyValueByConnectorType();

            return retVal;
        }

        public override void OnLoaded()
        {
            base.OnLoaded();

            CheckSignalPropertyValueByConnectorType();
        }

        #endregion

        #region protected methods

        protected override void OnDetached(ObjectVM oldParent)
        {
            base.OnDetached(oldParent);

            // Detaching clears the link, and through the setter the model's connector as well.
            GroupVisualConnector = null;
        }

        protected override void OnPropertyChanging(string propertyName, object originalValue, ref object newValue)
        {
            base.OnPropertyChanging(propertyName, originalValue, ref newValue);

            if (propertyName == "IDP_Type_Of_Signal")
            {
                VisualConnectorVM visConnector = GetVisualConnector();
                // The user is asked when the own connector or the group connector has a
                // connection, since the change would disconnect it.
                bool isConnected = visConnector != null && visConnector.ConnectionVM != null;
                if (!isConnected)
                {
                    if (GroupVisualConnector != null)
                        isConnected = GroupVisualConnector.ConnectionVM != null;
                }
                if (isConnected)
                {
                    MessageBoxResult dlgResult = SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox("IDS_Group_Interface_Is_Connected", "IDS_Warning", MessageBoxButton.YesNoCancel, MessageBoxImage.Warning);

                    // Any answer other than Yes, including Cancel, keeps the old signal type by
                    // replacing newValue.
                    if (dlgResult != MessageBoxResult.Yes)
                    {
                        // keep original type of signal
                        newValue = originalValue;
                    }
                }
            }
        }

        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            // No connector changes are made during undo or redo.
            if (UndoRoot.Current.IsUndoingOrRedoing)
                return;

            if (propertyName == "IDP_Type_Of_Signal")
            {
                string signalType = this["IDP_Type_Of_Signal"] as string;

                VisualConnectorVM visConnector = GetVisualConnector();
                if (visConnector != null)
                {
                    // Each connector is disconnected and then takes the new type; if the property
                    // value is not a string, the type becomes null.
                    visConnector.Disconnect();
                    visConnector.ConnectionType = signalType;
                }
                if (GroupVisualConnector != null)
                {
                    GroupVisualConnector.Disconnect();
                    GroupVisualConnector.ConnectionType = signalType;
                }
            }
            else if (propertyName == nameof(Name))
            {
                // Keeps the group connector's label equal to Name, as the setter does when a
                // connector is assigned.
                if (GroupVisualConnector != null)
                {
                    if (GroupVisualConnector.HasDynamicProperty("IDP_Label"))
                    {
                        GroupVisualConnector["IDP_Label"] = Name;
                    }
                }
            }
        }

        private void CheckSignalPropertyValueByConnectorType()
        {
            if (HasDynamicProperty("IDP_Type_Of_Signal"))
            {
                VisualConnectorVM visConnector = GetVisualConnector();
                if (visConnector != null)
                {
                    // Writes only when the values differ, so an already aligned item raises no
                    // change.
                    if (this["IDP_Type_Of_Signal"] as string != visConnector.ConnectionType)
                    {
                        this["IDP_Type_Of_Signal"] = visConnector.ConnectionType;
                    }
                }
            }
        }
        #endregion

        public void ResolveVMReferencesForGroupVisConnector(Dictionary<ICloneableObj, IObjectVM> modelToViewModelMap)
        {
            LogicalGroupInterfaceM model = ModelAsLogicalGroupInterfaceM;

            if (model.GroupVisualConnectorM != null)
            {
                // A group connector that is not in the map is left unresolved, and the current
                // view-model link is kept.
                if (modelToViewModelMap.ContainsKey(model.GroupVisualConnectorM))
                {
                    GroupVisualConnector = (VisualConnectorVM)modelToViewModelMap[model.GroupVisualConnectorM];
                }
            }
        }
    }
}
