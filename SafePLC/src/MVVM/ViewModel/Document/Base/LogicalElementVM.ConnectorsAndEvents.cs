using System;
using System.Windows;
using System.ComponentModel;
using SafePLC.MVVM.Model;
using SafePLC.MVVM.Model.ResourceChecker;
using SafePLC.MVVM.ViewModel.Document.Groups;
using System.Collections.Generic;
using System.Linq;
using SafePLC.Core;
using SafePLC.Core.Configuration;
using SafePLC.MVVM.ViewModel.Document.Base;
using SafePLC.Core.UndoFw;
using SafePLC.Core.Utilities;
using SafePLC.Core.Observers;

namespace SafePLC.MVVM.ViewModel.Document.Base
{
    internal abstract partial class LogicalElementVM : ElementObjectVM, IPastableVM, IObjectVM
    {
        #region Methods
        /// <summary>
        /// Finds connector by logical connector library id
        /// </summary>
        /// <param name="visConnectorVM"></param>
        /// <returns></returns>
        public LogicalConnectorVM HandleConnector(VisualConnectorVM visConnectorVM)
        {
            // If a visual connector is found with its library id
            // we loop our log connectors to find the correct log conector

            if (!LogicalConnectorsVM.Any()) return null;

            // The nearest ancestor with a defined scheme decides which scheme the connector
            // belongs to.
            var visElem = visConnectorVM.GetFirstAncestorAs<VisualElementVM>(false, visE => visE.TargetScheme != SchemeTypeM.NotDefined);

            // If visual connector has no visual element then it is virtual
            if (visElem == null) return null;

            // Only examine connectors on wiring scheme
            if (visElem.TargetScheme != SchemeTypeM.Wiring) return null;

            // Only a non-empty IDP_Logical_Connector_Id binds the connector. The matching logical
            // connector records it as its wiring connector, so calling this again with the same
            // visual connector only reassigns the same link.
            var logConIdProp = visConnectorVM.ModelAsConnector.Property("IDP_Logical_Connector_Id");
            if (logConIdProp != null)
            {
                string logConnId = logConIdProp.Value as string;
                if (!string.IsNullOrEmpty(logConnId)) // visual wiring connector
                {
                    var logConVM = LogicalConnectorsVM.FirstOrDefault(conn => conn.LibraryId == logConnId);
                    if (logConVM != null)
                    {
                        logConVM.VisualWiringConnectorVM = visConnectorVM;
                        return logConVM;
                    }
                }
                else
                {
                    bool hasInactiveProp = visConnectorVM.HasDynamicProperty("IDP_IsInactive");
                    if (visConnectorVM.ConnectionType != "Monitored"
                        && visConnectorVM.ConnectionType != "CrossCircuitCheckP1"
                        && visConnectorVM.ConnectionType != "CrossCircuitCheckP2"
                        && visConnectorVM.ConnectionType != "24V"
                        && visConnectorVM.ConnectionType != "SDBus"
                        && visConnectorVM.ConnectionType != "GND")
                    {
                        if (hasInactiveProp)
                        {
                            bool isInactive = (bool)visConnectorVM["IDP_IsInactive"];      // Inactive means it's an input connector
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Handle connectors for all visual elements under root device and call this function recursively for logical children.
        /// </summary>
        public void HandleConnectors()
        {
            List<ObjectVM> allVisConnectors = new List<ObjectVM>();
            foreach (var visElem in VisualElementsVM)
            {
                // Only connectors whose nearest owning visual element belongs to this logical
                // element are collected. Connectors that belong to nested logical elements are
                // left to the recursive call below.
                visElem.GetAllDescendants(allVisConnectors, obj => obj is VisualConnectorVM 
                                                                    && obj.GetFirstAncestorAs<VisualElementVM>(false, visE => visE.LogicalElementVM != null).LogicalElementVM == this);
            }
            foreach (var visConnector in allVisConnectors.OfType<VisualConnectorVM>())
            {
                HandleConnector(visConnector);
            }

            // Handle children logical elements
            foreach (var log in ChildrenVMReadOnly.OfType<LogicalElementVM>())
            {
                log.HandleConnectors();
            }
        }

        // Make sure everything is on a sheet and not lingering in device
        public void AttachVisualChildrenToSheets(SheetVM preferedTargetSheetVM = null, bool alignToGrid = true)
        {
            var root = GetFirstAncestorAs<DocumentVM>();
            if (root == null) return;

            foreach (var visItem in VisualItemsVM)
            {
                if (visItem.ParentVM == null)
                {
                    // Only items without a parent are placed, so items already on a sheet keep
                    // their position. Each item is aligned to the grid only if the insert
                    // succeeded.
                    if (root.InsertVisualChildTo(visItem, visItem.TargetScheme, preferedTargetSheetVM, CanPasteVisChildToFunctionalScheme()))
                    {
                        if (alignToGrid)
                            visItem.SetFinalPosition();
                    }
                }
            }
            // Children are handled after this element and receive the same preferred sheet and
            // alignment flag.
            foreach (var log in ChildrenVMReadOnly.OfType<LogicalElementVM>())
            {
                log.AttachVisualChildrenToSheets(preferedTargetSheetVM, alignToGrid);
            }
        }

        public void OnLogicalConnectorNameChanged(LogicalConnectorVM logicalConnectorVM)
        {
            // A HashSet prevents any group property from being renamed twice.
            var counterProperties = new HashSet<string>();
            if(HasDynamicProperty("IDP_Group_EAA0_1_EAA0_6"))
                counterProperties.Add("IDP_Group_EAA0_1_EAA0_6");
            if(HasDynamicProperty("IDP_Group_EAA0_7_EAA0_10"))
                counterProperties.Add("IDP_Group_EAA0_7_EAA0_10");
            if(HasDynamicProperty("IDP_Group_EAA1_1_EAA1_2"))
                counterProperties.Add("IDP_Group_EAA1_1_EAA1_2");
            if(HasDynamicProperty("IDP_Group_EAA1_1_EAA1_6"))
                counterProperties.Add("IDP_Group_EAA1_1_EAA1_6");
            if(HasDynamicProperty("IDP_Group_EAA1_7_EAA1_8"))
                counterProperties.Add("IDP_Group_EAA1_7_EAA1_8");
            if(HasDynamicProperty("IDP_Group_EAA1_7_EAA1_10"))
                counterProperties.Add("IDP_Group_EAA1_7_EAA1_10");
            foreach (var prop in counterProperties)
            {
                if (ModelAsLogicalElementM.ElementData.Property(prop) is PropertyEnumDynamicDisplayName)
                {
                    var property = (PropertyEnumDynamicDisplayName)ModelAsLogicalElementM.ElementData.Property(prop);
                    var address = "?";
                    if (HasDynamicProperty("IDP_LogDevAddr"))
                    {
                        var addressObj = this["IDP_LogDevAddr"];
                        if (addressObj != null)
                            address = addressObj.ToStringInvariant();
                    }
                    var counterDynamicName = LocalizationMgr.GetString(property.DisplayName);
                    // "EAA." and "IQQ." are regular expressions, so the dot matches any one
                    // character after the prefix. For example, with address 3, "EAA0_1" becomes
                    // "EAA3_1". Without an address the value is "?", so "EAA0_1" becomes "EAA?_1".
                    var newName = System.Text.RegularExpressions.Regex.Replace(counterDynamicName, "EAA.", "EAA" + address);
                    newName = System.Text.RegularExpressions.Regex.Replace(newName, "IQQ.", "IQQ" + address);
                    property.DynamicDisplayName = newName;
                }
            }
        }

        /// <summary>
        /// Called when visual element changed state, including changing scheme types, or connectors on its connections, etc.
        /// </summary>
        /// <param name="changedVisConnectorVM"></param>
        public virtual void OnVisualConnectorChangedState(VisualConnectorVM changedVisConnectorVM, ConnectionVM oldConnection)
        {
            if (changedVisConnectorVM == null) return;
            SchemeVM schemeInfo = changedVisConnectorVM.ParentSchemeVM;
            SchemeTypeM schemeType = schemeInfo != null ? schemeInfo.SchemeType : SchemeTypeM.NotDefined;

            HashSet<LogicalElementVM> logElAlreadyCalledPropUpdate = new HashSet<LogicalElementVM>();

            var alreadyFetchedLogElements = new HashSet<LogicalElementVM>();
            {
                bool oldConnectionIsNull = oldConnection == null;
                var oldNewConnection = oldConnectionIsNull ? changedVisConnectorVM.ConnectionVM : oldConnection;
                if (oldNewConnection != null)
                {
                    {
                        // When oldConnection is null, the connector has just joined
                        // ChangedVisConnectorVM.ConnectionVM, so the old state is computed with
                        // that connector excluded and the new state with it included. When
                        // oldConnection is given, the roles are swapped. Both calls share
                        // alreadyFetchedLogElements, so every element seen on either side is
                        // collected for the property refresh further down.
                        LogicalElementVM oldOutElement = oldNewConnection.GetRealOutLogicalElement(oldConnectionIsNull ? new[] { changedVisConnectorVM } : null, alreadyFetchedLogElements);
                        LogicalElementVM newOutElement = oldNewConnection.GetRealOutLogicalElement(oldConnectionIsNull ? null : new[] { changedVisConnectorVM }, alreadyFetchedLogElements);

                        var oldInElements = oldNewConnection.GetRealInLogicalElements(oldConnectionIsNull ? new[] { changedVisConnectorVM } : null, alreadyFetchedLogElements);
                        var newInElements = oldNewConnection.GetRealInLogicalElements(oldConnectionIsNull ? null : new[] { changedVisConnectorVM }, alreadyFetchedLogElements);

                        List<System.Tuple<LogicalElementVM, LogicalElementVM>> oldPairs = new List<Tuple<LogicalElementVM, LogicalElementVM>>();
                        if (oldOutElement != null)
                        {
                            oldPairs.AddRange(oldInElements.Select(oldInElement => System.Tuple.Create(oldOutElement, oldInElement)));
                        }
                        List<System.Tuple<LogicalElementVM, LogicalElementVM>> newPairs = new List<Tuple<LogicalElementVM, LogicalElementVM>>();
                        if (newOutElement != null)
                        {
                            newPairs.AddRange(newInElements.Select(newInElement => System.Tuple.Create(newOutElement, newInElement)));
                        }

                        // Pairs are compared by value, because Tuple equality compares its items,
                        // so a link that exists both before and after the change is neither
                        // removed nor re-added. These queries are lazy and are evaluated inside
                        // the loops below.
                        var toRemove = oldPairs.Where(oldPair => !newPairs.Contains(oldPair));
                        var toAdd = newPairs.Where(newPair => !oldPairs.Contains(newPair));

                        // Removals run before additions. An element that is unlinked from one
                        // partner and linked to another then sees the disconnect first. Both ends
                        // of each pair are notified, so each side updates its own view of the
                        // link.
                        foreach (var item in toRemove)
                        {
                            item.Item1.OnRealVisualConnectionChanged(item.Item2, false, schemeType, changedVisConnectorVM, logElAlreadyCalledPropUpdate);
                            item.Item2.OnRealVisualConnectionChanged(item.Item1, false, schemeType, changedVisConnectorVM, logElAlreadyCalledPropUpdate);
                        }

                        foreach (var item in toAdd)
                        {
                            item.Item1.OnRealVisualConnectionChanged(item.Item2, true, schemeType, changedVisConnectorVM, logElAlreadyCalledPropUpdate);
                            item.Item2.OnRealVisualConnectionChanged(item.Item1, true, schemeType, changedVisConnectorVM, logElAlreadyCalledPropUpdate);
                        }
                    }
                }

                // if changedVisConnectorVM moved to another logElement, then its connections are not changed. So we should update LogElPropsValues for changedVisConnectorVM unconditionally
                if (!VisualItemUpdaterObserver.IsExecuting
                    && (schemeType == SchemeTypeM.Functional || schemeType == SchemeTypeM.Groups)
                   )
                {
                    VisualElementVM changedVisElementVM = changedVisConnectorVM.ParentVisualElementVMWithLogElement;
                    if (changedVisElementVM != null && changedVisElementVM.LogicalElementVM != null)
                    {
                        if (!logElAlreadyCalledPropUpdate.Contains(changedVisElementVM.LogicalElementVM))
                            changedVisElementVM.LogicalElementVM.UpdateLocalProperties();
                    }
                    foreach (var v in changedVisConnectorVM.GetAllOppositeVisualElements())
                    {
                        if (v.LogicalElementVM != null)
                        {
                            if (!logElAlreadyCalledPropUpdate.Contains(v.LogicalElementVM))
                                v.LogicalElementVM.UpdateLocalProperties();
                        }
                    }
                    foreach (var e in alreadyFetchedLogElements.Where(e => !logElAlreadyCalledPropUpdate.Contains(e)))
                    {
                        e.UpdateLocalProperties();
                    }
                }
            }

            if (IsLogTypeOf("FunctionalOutput"))
                MainVM.Singleton.FunctionalOutputTableVM.Refresh();

            // Revalidation runs only when the connector's validity depends on being connected, or
            // when this element is a FunctionalInput.
            if ((changedVisConnectorVM.HasDynamicProperty("IDP_ValidOnlyIfConnected") && changedVisConnectorVM["IDP_ValidOnlyIfConnected"].Equals(true)) || IsLogTypeOf("FunctionalInput"))
                RefreshState();

            RaisePropertyChangedPublic("ConnectedElementsVM");
        }

        public List<LogicalElementVM> GetAllConnectedLogElements()
        {
            // Each linked connector's parent is cast to LogicalElementVM, and Distinct collapses
            // multiple links to the same element into one entry.
            var logicalElements = LogicalConnectorsVM.Where(logC => logC.LinkedConnectorVM != null).Select(logC => (LogicalElementVM)logC.LinkedConnectorVM.ParentVM).Where(p=> p != null).Distinct();
            return logicalElements.ToList();
        }

        public virtual void WriteToConfiguration(LogicalDeviceVM masterDevice, ConfigurationMgr configurations,
                                                 bool callConfigurationCRCFunction, bool usePresetValues, ref string error)
        {
        }

        public void WriteToConfigurationInLogicalTree(LogicalDeviceVM masterDevice, ConfigurationMgr configurations,
                                                      bool callConfigurationCRCFunction, bool usePresetValues, ref string error)
        {
            // Children are written first, and this element is written last. The same error string
            // is threaded through every call by ref.
            foreach (var logic in ChildrenVMReadOnly)
            {
                if (logic is LogicalElementVM) (logic as LogicalElementVM).WriteToConfigurationInLogicalTree(masterDevice, configurations, callConfigurationCRCFunction, usePresetValues, ref error);
            }
            WriteToConfiguration(masterDevice, configurations, callConfigurationCRCFunction, usePresetValues, ref error);
        }

        public void DisconnectFrom(LogicalElementVM logElement)
        {
            LogicalConnectorsVM.Where(obj => obj.LinkedConnectorVM != null && obj.LinkedConnectorVM.ParentVM == logElement).ToList().ForEach(obj => obj.Disconnect());
        }

        public override void RefreshState(bool iterateOverChildren = true)
        {
            // With validation turned off, or while this element is being deleted, it is never
            // reported as bad.
            if (!AppInfo.SettingFile.UserSettings.IsValidationEnabled)
            {
                IsInBadState = false;
                return;
            }
            if (IsDeletingMe)
            {
                IsInBadState = false;
                return;
            }

            // Requirement checking
            if (ModelAsLogicalElementM.Requirements != null)
            {
                // The first requirement in a bad state marks the element bad and skips the base
                // checks.
                foreach (var requirement in ModelAsLogicalElementM.Requirements)
                {
                    var reqStatus = ValidationUtils.IsRequirementInBadState(requirement, this);
                    if (reqStatus == true)
                    {
                        IsInBadState = true;
                        return;
                    }
                }
            }

            base.RefreshState(iterateOverChildren);
        }

        public IEnumerable<LibraryRequirement> GetAllMyAndChildrenRequirements()
        {
            var model = ModelAsLogicalElementM;
            if (model.Requirements != null)
            {
                foreach (var requirementM in model.Requirements)
                {
                    yield return requirementM;
                }
            }

            foreach (var childVM in ChildrenVMReadOnly.OfType<LogicalElementVM>())
            {
                foreach (var childRequirementM in childVM.GetAllMyAndChildrenRequirements())
                {
                    yield return childRequirementM;
                }
            }
        }



        public IEnumerable<Tuple<LibraryResource, ObjectM>> GetMyResources(LogicalDeviceM masterOrComplexDev, bool includeChildrenResources = false)
        {
            // Return resource along with free position of this element

            if (ModelAsLogicalElementM.Resources != null)
            {
                foreach (var res in ModelAsLogicalElementM.Resources)
                {
                    // Resources are yielded as they are in the model, paired with this element's
                    // model. Children are included recursively to any depth.
                    yield return Tuple.Create(res, (ObjectM)ModelAsLogicalElementM);
                }
            }

            if (includeChildrenResources)
            {
                foreach (var child in ChildrenVM.OfType<LogicalElementVM>())
                {
                    foreach (var childRes in child.GetMyResources(masterOrComplexDev, includeChildrenResources))
                    {
                        yield return childRes;
                    }
                }
            }
        }

#if RESOURCEDEPENDENCIES_HOLDS_GETMYRESOURCESWITHCONNECTORS // built once: the fuller copy is in LogicalElementVM.ResourceDependencies.cs
        public IEnumerable<LibraryResource> GetMyResourcesWithConnectors(LogicalDeviceM masterOrComplexDev, bool includeChildrenResources = false)
        {
            // Return resource along with free position of this element

            if (ModelAsLogicalElementM.Resources != null)
            {
                foreach (var res in ModelAsLogicalElementM.Resources)
                {
                    // Each resource is cloned before FreePosition and ConnectorsM are set, so the
                    // changes apply to the clone, and its free position becomes this element's
                    // InstanceId. Children are included recursively to any depth.
                    var resourceDeepCopy = res.Clone();
                    resourceDeepCopy.FreePosition = ModelAsLogicalElementM.InstanceId;
                    resourceDeepCopy.ConnectorsM = masterOrComplexDev.FindConnectorResource(resourceDeepCopy.Key);
                    yield return resourceDeepCopy;
                }
            }

            if (includeChildrenResources)
            {
                foreach (var child in ChildrenVMReadOnly.OfType<LogicalElementVM>())
                {
                    foreach (var childRes in child.GetMyResourcesWithConnectors(masterOrComplexDev, includeChildrenResources))
                    {
                        yield return childRes;
                    }
                }
            }

        }

#endif
        public object GetLogicalChildAccordingInstanceId(string childInstanceId)
        {
            foreach (var child in ChildrenVM.OfType<ElementObjectVM>())
            {
                if (child.ModelAsElementObjectM.InstanceId == childInstanceId) return child;
            }
            return null;
        }

        /// <summary>
        /// Returns true if InstanceLogicalType contains the name
        /// </summary>
        /// <param name="logType">SIO, SISE, etc</param>
        /// <returns></returns>
        public bool IsLogTypeOf(string logType)
        {
            if (InstanceLogicalType == null) return false;
            // An exact match always counts. Apart from that, "Axis" and "Group" never match by
            // substring, while other types match if they appear anywhere in InstanceLogicalType.
            if (InstanceLogicalType == logType) return true;

            // for Axis and Group check again (they are being searched in lib)
            if (logType == "Axis" || logType == "Group") return false;
            return (InstanceLogicalType.Contains(logType));
        }

        public bool IsAnyLogTypeOf(params string[] logTypes)
        {
            // Returns false for a null or empty list.
            return logTypes != null && logTypes.Any(IsLogTypeOf);
        }

        #region Handle Events

        protected override void OnPropertyChanging(string propertyName, object originalValue, ref object newValue)
        {
            base.OnPropertyChanging(propertyName, originalValue, ref newValue);

            bool wasOutputAdded = false;
            var libElem = ModelAsLogicalElementM.GetDefinition() as LibraryElement;
            if ((libElem != null) &&
                libElem.HasChildrenArrayForAssocProperty(propertyName) && newValue is int && originalValue is int && (int)newValue != (int)originalValue)
            {
                IEnumerable<BaseCategory> childrenArraysCategories = libElem.GetChildrenArrayForAssocProperty(propertyName);

                foreach (var childrenCategory in childrenArraysCategories.OfType<ChildrenArrayCategory>())
                {
                    if ((int)newValue > (int)originalValue)
                    {
                        var addedChildren = new List<ObjectVM>();
                        // The count grew, so exactly the difference is added. For example, going
                        // from 2 to 5 adds 3 children of this category.
                        AddedItemToChildrenArray(this, ModelAsLogicalElementM, ref addedChildren, (int)newValue - (int)originalValue, childrenCategory);
                        wasOutputAdded = true;
                    }
                    else if ((int)newValue < (int)originalValue)
                    {
                        var lastPos = (int)originalValue;
                        // One child of the category is removed per step, searching from the end so
                        // that the most recently added ones go first. Going from 5 to 2 therefore
                        // deletes three children. If no matching child is left, the user is told,
                        // the new value is clamped to the count actually remaining, and the
                        // shrinking stops.
                        for (int f = (int)originalValue; f > (int)newValue; f--)
                        {
                            bool found = false;
                            foreach (var c in ChildrenVMReadOnly.Reverse<ObjectVM>())
                                if (c.Model is LogicalElementM && (c.Model as LogicalElementM).InstanceId == childrenCategory.Id)
                                {
                                    c.DoDelete();
                                    lastPos--;
                                    found = true;
                                    wasOutputAdded = true;
                                    break;
                                }
                            if (!found)
                            {
                                SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox("IDS_Cannot_Delete_Logical_Child");
                                // newValue is passed by ref, so this replaces the value that will
                                // be stored. lastPos has already been reduced once for each child
                                // that was deleted.
                                newValue = lastPos;
                                break;
                            }
                        }
                    }
                }
            }

            #region Requirements

            if (ModelAsLogicalElementM.Requirements != null && !IsPreview)
            {
                var requirements = ModelAsLogicalElementM.Requirements.Where(req => req.NumberPropertyId == propertyName);
                if (requirements.Any() && GetResourceCheckers(out var resourceCheckerNotOnRoot, out var resourceCheckerOnRoot))
                {
                    foreach (var requirement in requirements)
                    {
                        // A non-int value maps to -1 and is never checked below. Only positive
                        // counts can be rejected.
                        var newNeededNumber = newValue is int ? (int)newValue : -1;

                        if (newNeededNumber > 0)
                        {
                            var resourceChecker =
                                requirement.CheckOnRootLogicalTree ? resourceCheckerOnRoot : resourceCheckerNotOnRoot;
                            if (resourceChecker != null)
                            {
                                var resource = resourceChecker.GetResource(requirement.ResourceName);
                                if (resource != null)
                                {
                                    var myPosition = resource.GetPositionOfUser(Model, out var oldNumConsumedByMeInResource);

                                    // If resource owner, check if allowed to increase consumption of resources
                                    if (myPosition >= 0 && oldNumConsumedByMeInResource != newNeededNumber)
                                    {
                                        var allowedOwners = GetRequirementAllowedOwners(requirement, resourceChecker);
                                        if (!resource.GetFreeSegmentsIndexes(newNeededNumber, Model, allowedOwners).Contains(myPosition))
                                        {
                                            newValue = originalValue;

                                            var resourceName =
                                                LocalizationMgr.GetString(((BaseProperty)GetDynamicProperty(propertyName))
                                                                          .DisplayName);
                                            var msg =
                                                LocalizationMgr.GetStringFormat(
                                                                                "IDS_Error_Not_Possible_To_Increase_No_Resources",
                                                                                resourceName);
                                            SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox(msg,
                                                                                    "IDS_Warning",
                                                                                    MessageBoxButton.OK,
                                                                                    MessageBoxImage.Warning);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            #endregion

            // The property grid is rebuilt when children were added or deleted, because their
            // properties appear in it.
            if (wasOutputAdded)
            {
                DocumentVM root = RootDocument;
                if (root != null)
                {
                    root.UpdatePropertyGrid();
                }
            }
        }

        /// <summary>
        /// Get all resource owners to which this VM is allowed to accommodate
        /// </summary>
        /// <param name="requirement"></param>
        /// <param name="resChecker"></param>
        /// <returns></returns>
        public IEnumerable<ObjectM> GetRequirementAllowedOwners(LibraryRequirement requirement, ResourceCheckerM resChecker)
        {
            // This can hold two owners at most: the parent slot and the owner of the related
            // resource.
            var owners = new List<ObjectM>(2);
            if (requirement.AllowConnectOnlyToParentSlot && ParentVM != null)
            {
                owners.Add(ParentVM.Model);
            }

            // see if resource user reside on its resource
            if (!string.IsNullOrEmpty(requirement.AllowConnectOnlyToSameOwnerAsRequirement))
            {
                var oldResName = requirement.AllowConnectOnlyToSameOwnerAsRequirement;
                var oldResource = resChecker.GetResource(oldResName);
                if (oldResource != null)
                {
                    var myPosition = oldResource.GetPositionOfUser(Model, out int numberConsumed);
                    if (myPosition >= 0)
                    {
                        // If this element already uses the related resource, its owner there is
                        // allowed. Otherwise the element itself is listed as the owner.
                        owners.Add(oldResource.GetOwnerForPosition(myPosition));
                    }
                    else
                    {
                        owners.Add(Model);
                    }
                }
            }

            return owners;
        }

        protected override void RaisePropertyChanging(string propertyName, object originalValue, ref object newValue)
        {
            base.RaisePropertyChanging(propertyName, originalValue, ref newValue);

            foreach (var elem in VisualElementsVM)
            {
                // Visual elements receive the value currently stored on this model as the original
                // value. They share newValue by ref, so any of them can change it.
                elem.RaisePropertyChangingPublic(propertyName, ModelAsElementObjectM[propertyName], ref newValue);
            }
        }

        protected override void RaisePropertyChanged(string propertyName)
        {
            base.RaisePropertyChanged(propertyName);

            // Selection changes are not forwarded to the visual elements.
            if(propertyName != "IsSelected")
            foreach (var elem in VisualElementsVM)
            {
                elem.RaisePropertyChangedPublic(propertyName);
            }
        }

        protected override void OnPropertyChanged(string propertyName)
        {
            // Resource properties are reloaded on selection, but not during undo or redo.
            if(propertyName == "IsSelected" && IsSelected && !UndoRoot.Current.IsUndoingOrRedoing)
                ReloadResourceProperties();
            base.OnPropertyChanged(propertyName);

            // During undo or redo, changes to the active device, ParentSheetOwner and
            // CanChangeMyProperties are not propagated.
            if (UndoRoot.Current.IsUndoingOrRedoing) return;

            if (propertyName == "IsSelected")
            {
                if (IsSelected && !(this is LogicalTitleVM))
                {
                    var device = GetParentMasterOrComplexDevice();
                    DocumentVM root = RootDocument;
                    root?.SetActiveDevices(device);
                }
            }
            else if(propertyName == "ParentVM")
            {
                RaisePropertyChanged("ParentSheetOwner");
            }
            else if(propertyName == "CanChangeMyProperties")
            {
                foreach (var elem in VisualElementsVM)
                {
                    elem.RaisePropertyChangedPublic("CanChangeMyProperties");
                }
            }
        }

        #endregion //Handle Events

        #endregion //Methods
    }
}
