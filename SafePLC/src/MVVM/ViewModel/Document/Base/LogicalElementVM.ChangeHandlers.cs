using SafePLC.Core;
using SafePLC.Core.Utilities;
using SafePLC.MVVM.Model;
using SafePLC.MVVM.Model.ResourceChecker;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SafePLC.MVVM.ViewModel.Document.Base
{
    #region LogicalElementVM

    /// <summary>
    /// Base class for all objects, which are stored in the logical tree - represent logical devices or logical resources (e.g. in the Tag list).
    /// This class cares about propagating changed properties and resource data to the relevant classes.
    /// </summary>
    internal abstract partial class LogicalElementVM : ElementObjectVM, IPastableVM
    {
        /// <summary>
        /// Called after dynamic property changed.
        /// </summary>
        /// <param name="propertyName">The name of the changed property.</param>
        protected override void OnDynamicPropertyChanged(string propertyName)
        {
            base.OnDynamicPropertyChanged(propertyName);

            foreach (LogicalConnectorVM connector in LogicalConnectorsVM)
            {
                connector.OnDynPropertyChangedOnMyParent(propertyName);
            }

            #region update resources
            /* Number or condition may have changed for a resource. 
             * 
             * If Number changed from 0 to 10 and didn't exist before, we need to call ResourceChecker.AddResource, which creates a resource and
             *  if there were resources (requirements) already present, which require this resource, it connects them to this resource. => ResourceCheckerChangeType.AddedResources
             * If Number changed from 10 to 0 (last time this happens is when deleting this element), the AddResource method is not called. => ResourceCheckerChangeType.RemovedResources
             * 
             * If Number changed from 0 to 10, and there were existing resources (belonging to requirements) with "Since Connection Event" alloc method, 
             *  they will be disconnected, because they didn't have an address yet. Disconnecting the resources is not handled by this method
             *  (it's done first inside the appropriate Resource class). Here we only need to update our resource checker, about what happened.
             *  So if there were existing requirement-resources disconnected, we need to update the MasterResourceChecker about that. => ResourceCheckerChangeType.DisconnectedUser
             */
            List<ResourceCheckerM.ResourceCheckerChangeType> changedProperties = new List<ResourceCheckerM.ResourceCheckerChangeType>(4);
            List<ResourceCheckerM.ResourceCheckerChangeType> changedPropertiesLogTree = new List<ResourceCheckerM.ResourceCheckerChangeType>(4);
            List<string> changedResourcesM = new List<string>(), changedResourcesLogTree = new List<string>();

            /* Handle cases:
             * - new number, or any resource count added/removed (the count can change several times during one change, e.g. when someone changes a number range of a tag in the PropGrid)
             * - new FB input/output connection checking requirement (not number)
             * - complex device: first output connected (requirement is not a number, but bool only with EnabledProperty)
             */
            if (ModelAsLogicalElementM.Resources != null)
            {
                // Where is lazy, so Any and the foreach below each run the filter. The list of
                // resources must not change between the two calls.
                IEnumerable<LibraryResource> numberUsingResources = ModelAsLogicalElementM.Resources.Where(res => res.NumberPropertyId == propertyName);
                if (numberUsingResources.Any())
                {
                    ResourceCheckerM resCheckerMaster, resCheckerLogTree;
                    if (GetResourceCheckers(out resCheckerMaster, out resCheckerLogTree))
                    {
                        foreach (LibraryResource resource in numberUsingResources)
                        {
                            // Resources marked OnlyForRootLogicalTree are tracked by the
                            // document-wide logical tree checker. All others are tracked by the
                            // parent master or complex device checker.
                            ResourceCheckerM resChecker = ((resource.OnlyForRootLogicalTree) ? resCheckerLogTree : resCheckerMaster);
                            if (resChecker != null)
                            {
                                // Only resources whose count actually changed are reported. Each
                                // one is added to the list of the checker it belongs to, so that
                                // each checker is notified once, at the end.
                                if (UpdateResourceCount(resource, resChecker))
                                {
                                    if (ReferenceEquals(resChecker, resCheckerLogTree))
                                    {
                                        changedPropertiesLogTree.Add(ResourceCheckerM.ResourceCheckerChangeType.AddedResources);
                                        changedResourcesLogTree.Add(resource.Name);
                                    }
                                    else
                                    {
                                        changedProperties.Add(ResourceCheckerM.ResourceCheckerChangeType.AddedResources);
                                        changedResourcesM.Add(resource.Name);
                                    }
                                }
                            }
                        }
                    }
                }

                //condition may have changed for a resource
                IEnumerable<LibraryResource> conditionUsingProperties = ModelAsLogicalElementM.Resources.Where(res => res.ConditionPropertyId == propertyName);
                if (conditionUsingProperties.Any())
                {
                    List<ObjectM> disconnectedUsers = new List<ObjectM>();
                    ResourceCheckerM resCheckerMaster, resCheckerLogTree;
                    if (GetResourceCheckers(out resCheckerMaster, out resCheckerLogTree))
                    {
                        // A property that does not hold a bool counts as true, so only an explicit
                        // false value is reported as RemovedResources; every other value is
                        // reported as AddedResources.
                        bool newValue = !(this[propertyName] is bool) || ((bool)this[propertyName]);
                        foreach (LibraryResource resource in conditionUsingProperties)
                        {
                            ResourceCheckerM resChecker = ((resource.OnlyForRootLogicalTree) ? resCheckerLogTree : resCheckerMaster);
                            ResourceCheckerM.Resource conditionRes = resChecker.GetResource(resource.Name);
                            if (conditionRes != null && conditionRes.OnConditionPropertyValueChanged(Model, resource.ConditionPropertyId, disconnectedUsers))
                            {
                                if (ReferenceEquals(resChecker, resCheckerLogTree))
                                {
                                    changedPropertiesLogTree.Add((newValue) ? ResourceCheckerM.ResourceCheckerChangeType.AddedResources : ResourceCheckerM.ResourceCheckerChangeType.RemovedResources);
                                    changedResourcesLogTree.Add(resource.Name);
                                }
                                else
                                {
                                    changedProperties.Add((newValue) ? ResourceCheckerM.ResourceCheckerChangeType.AddedResources : ResourceCheckerM.ResourceCheckerChangeType.RemovedResources);
                                    changedResourcesM.Add(resource.Name);
                                }
                            }
                        }

                        // Users that were disconnected by a condition change may still have visual
                        // connections for requirements defined by a connection. Those visual
                        // connections are removed here.
                        DeleteVisConnectionsForRequirementsDefinedByConnections(disconnectedUsers, resCheckerMaster, resCheckerLogTree);
                    }
                }
            }
            #endregion update resources

            #region update requirements

            /* Handle changes in Requirement used counts
             * - new number, or new EnabledProperty, or connection change => RequirementFullfilled needs updating (not global resource count, tho!)
             * - count of reqs is always the same - we only update the reqs, that are affected, not all
             * - but count of required resources witout number (complex device outputs, simple device IO) might change => need to check number of active requirements
             */
            if (ModelAsLogicalElementM.Requirements != null)
            {
                IEnumerable<LibraryRequirement> numberOrEnabledReqPropertyUsing = ModelAsLogicalElementM.Requirements.Where(req => req.NumberPropertyId == propertyName || req.EnabledPropertyId == propertyName);
                if (numberOrEnabledReqPropertyUsing.Any())
                {
                    ResourceCheckerM resCheckerMaster, resCheckerLogTree;
                    if (GetResourceCheckers(out resCheckerMaster, out resCheckerLogTree))
                    {
                        foreach (LibraryRequirement req in numberOrEnabledReqPropertyUsing)
                        {
                            ResourceCheckerM resChecker = ((req.CheckOnRootLogicalTree) ?  resCheckerLogTree : resCheckerMaster);
                            // The change types are added to the list inside
                            // UpdateRequirementCount. Here only the resource name is recorded, so
                            // that the matching checker is notified.
                            if (UpdateRequirementCount(req, resChecker, (req.CheckOnRootLogicalTree) ? changedPropertiesLogTree : changedProperties))
                            {
                                if (ReferenceEquals(resChecker, resCheckerLogTree))
                                {
                                    changedResourcesLogTree.Add(req.ResourceName);
                                }
                                else
                                {
                                    changedResourcesM.Add(req.ResourceName);
                                }
                            }
                        }
                    }

                    /* Requirements can be changed by any global option related to features, which means a change in "IsChecked" of features.
                     * Requirement is changed by this element, but we only need to update properties for selected elements,
                     * because thet are only used to set the PG distribution, which is only used for selected elements.
                     */
                    if (IsSelected)
                    {
                        ReloadResourceProperties();
                        DocumentVM doc = RootDocument;
                        if (doc != null)
                        {
                            doc.UpdatePropertyGrid();
                        }
                    }
                }
            }

            #region update allocated resources in properties with Report_Allocated ResourceDistributionType

            // The two prefixes do not overlap, because "RESOURCEOWNER_" does not start with
            // "RESOURCE_".
            if (propertyName.StartsWith("RESOURCE_") || propertyName.StartsWith("RESOURCEOWNER_"))
            {
                PropertyEnum prop = ModelAsLogicalElementM.Property(propertyName) as PropertyEnum;
                if (prop != null)
                {
                    bool isResourceOwnerProperty = propertyName.StartsWith("RESOURCEOWNER_");
                    // Strips the prefix. For example, "RESOURCE_Foo" and "RESOURCEOWNER_Foo" both
                    // give "Foo". A bare prefix gives an empty name and is ignored.
                    string resName = propertyName.Substring((isResourceOwnerProperty) ? "RESOURCEOWNER_".Length : "RESOURCE_".Length);
                    if (!String.IsNullOrEmpty(resName))
                    {
                        LibraryRequirement req = ModelAsLogicalElementM.Requirements.FirstOrDefault(request => request.ResourceName == resName);
                        if (req != null)
                        {
                            ResourceCheckerM resCheckerMaster, resCheckerLogTree;
                            if (GetResourceCheckers(out resCheckerMaster, out resCheckerLogTree))
                            {
                                ResourceCheckerM resChecker = (req.CheckOnRootLogicalTree ? resCheckerLogTree : resCheckerMaster);
                                if (resChecker != null && resChecker.ContainsResource(resName))
                                {
                                    ResourceCheckerM.Resource res = resChecker.GetResource(resName);
                                    // The user's connection is updated from the value of the enum
                                    // property. The change is recorded in the list of the checker
                                    // that owns the requirement.
                                    ConnectUserToResourceByProperty(isResourceOwnerProperty, prop, res, ((req.CheckOnRootLogicalTree) ? changedPropertiesLogTree : changedProperties), ((req.CheckOnRootLogicalTree) ? changedResourcesLogTree : changedResourcesM));
                                }
                            }
                        }
                    }
                }
            }
            #endregion update allocated resources in properties with Report_Allocated ResourceDistributionType

            // Each checker is notified once, after every resource and requirement update above,
            // with all the names collected for it.
            if (changedProperties.Any())
            {
                LogicalDeviceVM parentMaster = GetParentMasterOrComplexDevice();
                if (parentMaster != null)
                {
                    parentMaster.ResourceChecker.OnChanged(changedProperties, changedResourcesM);
                }
            }

            if (changedPropertiesLogTree.Any())
            {
                DocumentVM root = RootDocument;
                if (root != null && root.LogicalTreeVM != null)
                {
                    root.LogicalTreeVM.ResourceChecker.OnChanged(changedPropertiesLogTree, changedResourcesLogTree);
                }
            }

            // update outputs of ML depending on this requirement
            if (propertyName == "RESOURCE_NonSafeLogicDataOutput"
                || propertyName == "IDP_Comment"
                )
            {
                // These two properties affect the functional output table, so it is rebuilt.
                MainVM.Singleton.FunctionalOutputTableVM.Refresh();
            }

            #endregion update requirements

            // Runs last, so the state reflects the resource bookkeeping that was just updated.
            RefreshState(true);
        }

        /// <summary>
        /// When a value is set for a condition reference, some connections with defined visual connections may be disconnected,
        /// for example the TagType connection. If this connection is required by some reqirement, it needs to be unconnected
        /// in the visual tree too, and then we need to add a new visual connection. Unless the requirement has already
        /// a number of some visual connections.
        /// </summary>
        /// <param name="disconnectedUsersM">Disconnected visual connections, that might require a new visual connections.</param>
        /// <param name="resCheckerMaster">The master resource taker.</param>
        /// <param name="resCheckerLogTree">The logical tree resource checker.</param>
        private void DeleteVisConnectionsForRequirementsDefinedByConnections(IEnumerable<ObjectM> disconnectedUsersM, ResourceCheckerM resCheckerMaster, ResourceCheckerM resCheckerLogTree)
        {
            LogicalDeviceVM parentMaster = GetParentMasterOrComplexDevice();

            if (parentMaster != null)
            {
                // Each disconnected user is looked up under the parent master. Users that have no
                // logical element view model there are skipped.
                foreach (var visConM in disconnectedUsersM)
                {
                    LogicalElementVM visConVM = parentMaster.GetDescendantByModel(visConM) as LogicalElementVM;
                    if (visConVM != null)
                    {
                        visConVM.RefreshState(true);

                        foreach (var reqDefByCon in visConVM.ModelAsLogicalElementM.Requirements.Where(req => !String.IsNullOrEmpty(req.DefinedByConnectionId)))
                        {
                            ResourceCheckerM resChecker = (reqDefByCon.CheckOnRootLogicalTree ? resCheckerLogTree : resCheckerMaster);
                            if (resChecker != null)
                            {
                                ResourceCheckerM.Resource res = resChecker.GetResource(reqDefByCon.ResourceName);
                                // The visual connectors are removed only when the user holds no
                                // slot of this resource any more.
                                if (res != null && !res.IsUserConnectedToAnySlot(visConM))
                                {
                                    //there is zero users connected to this resource - this elements is disconnected from parent FB without input/output, which required this tag (TagType descriptive property) defined by a connection
                                    //we need to fix visual connection now (so we can't do this in logical layer, outside of UIApp)
                                    foreach (VisualElementVM visElem in visConVM.VisualElementsVM)
                                    {
                                        foreach (VisualConnectorVM visCon in visElem.GetAllConnectors().Where(visCon => visCon.VisualConnectorId == reqDefByCon.DefinedByConnectionId))
                                        {
                                            // Disconnect is called without data reconnect, because
                                            // that would create a new visual connection. This code
                                            // also runs while the application is closing, when
                                            // such a connection cannot be added.
                                            visCon.Disconnect();
                                            //NOTE: it would be nicer to call the disconnect with ObjectM data reconnect, but this is used when the UIApp is closing and if I disconnect with the ObjectM data, a new visual connection will be created, which cannot be added to the closing application!
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        public override void UpdateMyPropertyGrid()
        {
            base.UpdateMyPropertyGrid();

            // A selected element refreshes the document grid directly. An unselected one passes
            // the request up, so the nearest selected logical ancestor refreshes it.
            if (IsSelected)
            {
                DocumentVM doc = RootDocument;
                if (doc != null)
                {
                    doc.UpdatePropertyGrid();
                }
            }
            else if (ParentVM is LogicalElementVM)
            {
                ((LogicalElementVM)(ParentVM)).UpdateMyPropertyGrid();
            }
        }

        internal override string GetValidationResults(bool iterateOverChildren = true)
        {
            // An element that is being deleted reports no errors.
            if (IsDeletingMe)
            {
                return string.Empty;
            }

            StringBuilder validationResults = new StringBuilder(base.GetValidationResults(iterateOverChildren));

            if (ModelAsLogicalElementM.Requirements != null)
            {
                // The result is tri-state: true means the requirement is not connected, null means
                // the resource is not available, and false means it is satisfied and adds no
                // message.
                bool? reqIsNotSatisfied;
                foreach (var req in ModelAsLogicalElementM.Requirements)
                {
                    reqIsNotSatisfied = ValidationUtils.IsRequirementInBadState(req, this);
                    if (reqIsNotSatisfied == true)
                    {
                        validationResults.AppendLine(LocalizationMgr.GetStringFormat("IDS_Error_Resource_Not_Connected", req.TranslatedName));
                    }
                    else if (reqIsNotSatisfied == null)
                    {
                        validationResults.AppendLine(LocalizationMgr.GetStringFormat("IDS_Error_Resource_Not_Available", req.TranslatedName));
                    }
                }
            }

            return validationResults.ToString();
        }

        /// <inheritdoc />
        protected override void BeforeDelete()
        {
            base.BeforeDelete();

            //deselect this element, if it is selected
            if (IsSelected)
            {
                IsSelected = false;
            }
        }

        /// <inheritdoc />
        protected override void OnDeleted()
        {
            base.OnDeleted();
            /* This element has been deleted and is not visual anymore, because it is removed from its parent. 
             * So set its VisualElementsVM to empty list. This object also removes VisualItems from Document.
             */
            //remove visual children from parent and delete visual children
            foreach (var visChild in VisualItemsVM.ToArray())
            {
                _visualElementsVM.Remove(visChild);
                //if this item still has a parent VM, it means it was not detached from parent and deleted, but only removed from parent visual children, so delete it now (because this parent is being deleted)
                if (visChild.ParentVM != null && visChild.ParentVM.ChildrenVMReadOnly.Contains(visChild))
                {
                    visChild.DoDelete();
                }
            }
        }

        /// <summary>
        /// Used to update the resource checker in parent if we are attached.
        /// </summary>
        protected override void OnAttachedToParent()
        {
            base.OnAttachedToParent();

            // Logical propery attach
            if (!DocumentVM.IsOpening)
            {
                LogicalDeviceVM parentMaster = GetParentMasterOrComplexDevice();
                IEnumerable<Tuple<LibraryResource, ObjectM>> myResources = GetMyResources((parentMaster != null ? parentMaster.ModelAsLogicalDeviceM : null), true);
                if (myResources.Any())
                {
                    ResourceCheckerM resChecker, resCheckerLogTree;
                    if (GetResourceCheckers(out resChecker, out resCheckerLogTree))
                    {
                        // A complex device's checker only links resources to visual connectors.
                        // Its own non-root resources are therefore not added to the checker.
                        bool isCD = this is LogicalDeviceVM && ((LogicalDeviceVM)this).DevType == LogicalDeviceTypeM.Complex;
                        foreach (var myRes in myResources)
                        {
                            LibraryResource res = myRes.Item1;
                            ObjectM resOwner = myRes.Item2;
                            if (res.OnlyForRootLogicalTree && resCheckerLogTree != null)
                            {
                                // The final false is passed to AddNewResource for both checkers
                                // alike.
                                resCheckerLogTree.AddNewResource(resOwner, res.Name, res.Type, res.Number, res.ConditionPropertyId, res.IsMultiUser, res.SlotCanHaveOneUserPerDevice, res.DefragmentingAllowed, res.DefragSlot, res.CustomSlotNames, false);
                            }
                            //complex device resource checker purpose is only to handle connections between resources and visual connectors, so it should not handle output resources, because visual output connectors do not connect to resources, so there should be not connections between them
                            else if (resChecker != null && !isCD)
                            {
                                resChecker.AddNewResource(resOwner, res.Name, res.Type, res.Number, res.ConditionPropertyId, res.IsMultiUser, res.SlotCanHaveOneUserPerDevice, res.DefragmentingAllowed, res.DefragSlot, res.CustomSlotNames, false);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Used to update the resource checker in old parent if we are detached.
        /// </summary>
        protected override void OnDetached(ObjectVM oldParent)
        {
            base.OnDetached(oldParent);

            LogicalElementVM oldAsLog = oldParent as LogicalElementVM;
            // The old parent's master and the old document are used, because this element is no
            // longer under them.
            LogicalDeviceVM oldMasterLog = (oldAsLog != null ? oldAsLog.GetParentMasterOrComplexDevice() : null);
            DocumentVM oldDoc = oldParent.RootDocument;
            LogicalTreeVM oldLogTree = (oldDoc != null ? oldDoc.LogicalTreeVM : null);

            // The whole detached subtree must be removed from the old checkers, not only this
            // element.
            IEnumerable<LogicalElementVM> removedDescendants = this.GetAllDescendantsAs<LogicalElementVM>();

            if (oldMasterLog != null && oldMasterLog.ResourceChecker != null)
            {
                ResourceCheckerM resChecker = oldMasterLog.ResourceChecker;
                List<string> changedResources = new List<string>();
                // For each element, it is first disconnected as a user and then its owned
                // resources are deleted. This is done for this element and then for every
                // descendant.
                resChecker.DisconnectUser(Model, false, changedResources);
                resChecker.DeleteResourcesFor(Model, false, changedResources);
                foreach (LogicalElementVM descendant in removedDescendants)
                {
                    resChecker.DisconnectUser(descendant.Model, false, changedResources);
                    resChecker.DeleteResourcesFor(descendant.Model, false, changedResources);
                }
                if (changedResources.Any())
                {
                    // A single notification covers all disconnects and removals, and only if a
                    // resource actually changed.
                    resChecker.OnChanged(new ResourceCheckerM.ResourceCheckerChangeType[] { ResourceCheckerM.ResourceCheckerChangeType.DisconnectedUser, ResourceCheckerM.ResourceCheckerChangeType.RemovedResources }, changedResources);
                }
            }
            if (oldLogTree != null && oldLogTree.ResourceChecker != null)
            {
                ResourceCheckerM resCheckerLogTree = oldLogTree.ResourceChecker;
                List<string> changedResourcesLogTree = new List<string>();
                resCheckerLogTree.DisconnectUser(Model, false, changedResourcesLogTree);
                resCheckerLogTree.DeleteResourcesFor(Model, false, changedResourcesLogTree);
                foreach (LogicalElementVM descendant in removedDescendants)
                {
                    resCheckerLogTree.DisconnectUser(descendant.Model, false, changedResourcesLogTree);
                    resCheckerLogTree.DeleteResourcesFor(descendant.Model, false, changedResourcesLogTree);
                }
                if (changedResourcesLogTree.Any())
                {
                    resCheckerLogTree.OnChanged(new ResourceCheckerM.ResourceCheckerChangeType[] { ResourceCheckerM.ResourceCheckerChangeType.DisconnectedUser, ResourceCheckerM.ResourceCheckerChangeType.RemovedResources }, changedResourcesLogTree);
                }
            }
        }

        /// <summary>
        /// Called by ViewModel action
        /// </summary>
        /// <param name="changedResourcesNames">Resources changed names.</param>
        protected void OnResourcesChanged(IEnumerable<string> changedResourcesNames)
        {
            IEnumerable<LibraryRequirement> requirements = ModelAsLogicalElementM.Requirements;
            IEnumerable<LibraryResource> resources = ModelAsLogicalElementM.Resources;
            IEnumerable<LibraryRequirement> reloadRequirementProperties = null;
            IEnumerable<LibraryResource> reloadResourceProperties = null;
            if (changedResourcesNames != null && changedResourcesNames.Any())
            {
                if (requirements != null)
                {
                    reloadRequirementProperties = requirements.Where(req => req.UpdateLocalPropertiesOnChange && changedResourcesNames.Contains(req.ResourceName));
                }
                if (resources != null)
                {
                    reloadResourceProperties = resources.Where(res => res.UpdateLocalPropertiesOnChange && changedResourcesNames.Contains(res.Name));
                }
                // Local properties are reloaded at most once, however many matching requirements
                // or resources changed.
                if ((reloadRequirementProperties != null && reloadRequirementProperties.Any()) || (reloadResourceProperties != null && reloadResourceProperties.Any()))
                {
                    UpdateLocalProperties();
                }
            }

            if (changedResourcesNames != null && ModelAsLogicalElementM.Requirements != null)
            {
                // These are requirements that may only connect to the same owner as another
                // requirement named by AllowConnectOnlyToSameOwnerAsRequirement.
                IEnumerable<LibraryRequirement> reqsWithReqUsedForExtraCheck = ModelAsLogicalElementM.Requirements.Where(req => !String.IsNullOrEmpty(req.AllowConnectOnlyToSameOwnerAsRequirement));

                if (reqsWithReqUsedForExtraCheck.Any())
                {
                    ResourceCheckerM resChecker = null, resCheckerLogTree = null;
                    foreach (string changedResourcesName in changedResourcesNames)
                    {
                        LibraryRequirement changedRequirement = ModelAsLogicalElementM.Requirements.FirstOrDefault(req => req.ResourceName == changedResourcesName);
                        // Changed names that do not belong to one of this element's requirements
                        // are skipped.
                        if (changedRequirement == null)
                        {
                            continue;
                        }

                        var respectiveReqsWithReqUsedForExtraCheck = reqsWithReqUsedForExtraCheck.Where(req => req.AllowConnectOnlyToSameOwnerAsRequirement == changedRequirement.ResourceName);
                        if (respectiveReqsWithReqUsedForExtraCheck.Any())
                        {
                            // The checkers are fetched lazily, only once, when the first matching
                            // requirement is found. If they cannot be obtained, the break stops
                            // processing of all remaining changed names.
                            if (resChecker == null && resCheckerLogTree == null && !GetResourceCheckers(out resChecker, out resCheckerLogTree))
                            {
                                break;
                            }

                            ResourceCheckerM resChecker2 = (changedRequirement.CheckOnRootLogicalTree ? resCheckerLogTree : resChecker);
                            ResourceCheckerM.Resource changedRes = resChecker2 != null ? resChecker2.GetResource(changedRequirement.ResourceName) : null;
                            if (changedRes != null)
                            {
                                // If the changed requirement has no slot for this element, every
                                // dependent requirement is disconnected. Otherwise, each dependent
                                // requirement must use a slot that has the same owner as the
                                // changed requirement's slot.
                                bool hasChangedResAnyUser = changedRes.IsUserConnectedToAnySlot(Model);
                                //disconnect all other connections if there remains only one connection
                                foreach (var depReq in respectiveReqsWithReqUsedForExtraCheck)
                                {
                                    if (!hasChangedResAnyUser)
                                    {
                                        //disconnect current res if resource is not connected
                                        ResourceCheckerM.Resource depRes = resChecker2.GetResource(depReq.ResourceName);
                                        if (depRes != null && depRes.IsUserConnectedToAnySlot(Model))
                                        {
                                            depRes.DisconnectUser(Model, true, true);
                                        }
                                    }
                                    else
                                    {
                                        int userSlotsCount;
                                        ObjectM ownerInChangedRes = changedRes.GetOwnerForPosition(changedRes.GetPositionOfUser(Model, out userSlotsCount));
                                        ResourceCheckerM.Resource depRes = resChecker2.GetResource(depReq.ResourceName);
                                        if (depRes != null)
                                        {
                                            int posOfUserInDepRes = depRes.GetPositionOfUser(Model, out userSlotsCount);
                                            // A negative position means this element is not
                                            // connected to the dependent resource. A different
                                            // owner means it is connected to the wrong owner. In
                                            // both cases it is reconnected to a free segment of an
                                            // allowed owner, or disconnected if there is none.
                                            if (posOfUserInDepRes < 0 || !ReferenceEquals(ownerInChangedRes, depRes.GetOwnerForPosition(posOfUserInDepRes)))
                                            {
                                                //current condition is not connected or given requirement is not connected
                                                int segmentCountInDepRes = GetNeededResourceSlotsCountFromRequirement(depReq.ResourceName);
                                                // A requirement that needs zero slots cannot be
                                                // placed, so it is disconnected instead of
                                                // reconnected.
                                                if (segmentCountInDepRes > 0)
                                                {
                                                    var resOwners = GetRequirementAllowedOwners(depReq, resChecker2);
                                                    var freeIndexes = depRes.GetFreeSegmentsIndexes(segmentCountInDepRes, Model, resOwners);

                                                    if (freeIndexes.Any())
                                                    {
                                                        // The first free index returned is used.
                                                        depRes.ConnectUser(Model, freeIndexes.First(), segmentCountInDepRes, true, false);
                                                    }
                                                    else
                                                    {
                                                        depRes.DisconnectUser(Model, true, true);
                                                    }
                                                }
                                                else
                                                {
                                                    depRes.DisconnectUser(Model, true, true);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            #region RemoveEmptySpaces
            /* If a requirement with setting RemoveEmptySpaces has been connected to any address, we need to
             * remove all holes between this connection and the beginning of its allocation/reservation block.
             * This situation occur, when we connect a tag to a range of Input/Output and we must move
             * every requirement with RemoveEmptySpaces option to the beginning of its allocation/reservation
             * so there is no enpty space left
            */
            if (changedResourcesNames != null && changedResourcesNames.Any())
            {
                ResourceCheckerM resChecker = null, resCheckerLogTree = null;
                if (!GetResourceCheckers(out resChecker, out resCheckerLogTree))
                {
                    // Returning here also skips the recursion into child elements at the end of
                    // this method, so children are not updated when no resource checker is
                    // available.
                    return;
                }

                //  search if there is any changes made - looking for the datatype change of requirement, who has this option enabled and then move all the requirements with RemoveEmptySpaces option
                foreach (string changedResourcesName in changedResourcesNames)
                {
                    ResourceCheckerM.Resource resFull = resChecker.GetResource(changedResourcesName);
                    if (resFull == null)
                    {
                        // A resource name that is not found in the master checker is looked up in
                        // the logical tree checker.
                        resFull = resCheckerLogTree.GetResource(changedResourcesName);
                    }
                    // Only resources that allow defragmenting and are single-user are compacted.
                    // Multi-user resources are never compacted here.
                    if (resFull != null && resFull.DefragmentingAllowed && !resFull.IsMultiUser) //devrag only for single user resources
                    {
                        //obtain list of slots, position in uses iteration - position in resMapping is inccorect because the mapping was altred
                        int posInResource = 0;
                        bool definesFree;
                        bool hasDefraged = false;

                        // Compacts a single-user resource so that no empty slot is left before an
                        // occupied one. Each pass finds the first free slot at or after
                        // posInResource, moves the next occupied slot's user there and resumes
                        // scanning one slot after it. The loop ends after a pass that moves
                        // nothing. Example: with slots [A, _, _, B], B is moved to slot 1 and the
                        // next pass starts at slot 2.
                        do
                        {
                            // Stays at -1 until a free slot has been seen. Occupied slots before
                            // the first hole are skipped, because they are already in place.
                            int lastFreeSpace = -1; //-1 == no defrag possible
                            definesFree = false;

                            for (int i = posInResource; i < resFull.OwnerUserSlots.Count; i++)
                            {
                                if (resFull.OwnerUserSlots[i].HasAnyUser())
                                {
                                    //if we still wait for the beginning of free space, go for the next one
                                    if (lastFreeSpace == -1)
                                    {
                                        continue;
                                    }

                                    //hole end found --> we are iterating for all iterations
                                    ObjectM user = resFull.OwnerUserSlots[i].SingleUser;
                                    // Moves one slot only (count 1). This is valid because the
                                    // condition above allows only resources that are not
                                    // multi-user, so SingleUser is the slot's only user.
                                    resFull.ConnectUser(user, lastFreeSpace, 1, true, false);
                                    posInResource = lastFreeSpace + 1;

                                    definesFree = true;
                                    hasDefraged = true;
                                    // Leaves the for loop after one move, because OwnerUserSlots
                                    // has just been changed. The do loop then starts a fresh scan
                                    // from posInResource.
                                    break;
                                }
                                //free space - first empty space --> start position
                                else
                                {
                                    if (lastFreeSpace == -1)
                                    {
                                        lastFreeSpace = i;
                                    }
                                }
                            }
                        } while (definesFree);

                        if (hasDefraged)
                        {
                            // The move is reported once per resource, as a disconnect and a
                            // connect, and only if at least one user was moved.
                            resFull.ParentChecker.OnChanged(new ResourceCheckerM.ResourceCheckerChangeType[] { ResourceCheckerM.ResourceCheckerChangeType.DisconnectedUser, ResourceCheckerM.ResourceCheckerChangeType.ConnectedUser }, new string[] { resFull.Name });
                        }
                    }
                }
            }

            // Each changed-name notification is passed down the whole logical subtree, and every
            // child runs the same update for itself.
            foreach (LogicalElementVM descendant in ChildrenVMReadOnly.OfType<LogicalElementVM>())
            {
                descendant.OnResourcesChanged(changedResourcesNames);
            }
            #endregion RemoveEmptySpaces
        }

        /// <summary>
        /// Navigates to this element in the application. If this element has no visual element, does not navigate.
        /// </summary>
        protected void NavigateToThisElement()
        {
            // Navigation needs an ancestor document. An element with none is left as it is.
            DocumentVM doc = GetFirstAncestorAs<DocumentVM>();
            if (doc == null)
            {
                return;
            }

            doc.NavigateToLogElement(this, false);
        }

        /// <summary>
        /// Determines whether this element can be pasted to functional scheme as child element of visual element.
        /// </summary>
        /// <returns>true if this element can be pasted to functional scheme as child element of visual element; false if not</returns>
        protected virtual bool CanPasteVisChildToFunctionalScheme()
        {
            // By default, any element may be pasted. Derived types override this to restrict it.
            return true;
        }

        /// <inheritdoc />
        protected override bool DoMigrate()
        {
            // A failed base migration is propagated and the connectors are not touched.
            if (!base.DoMigrate())
            {
                return false;
            }

            foreach (var logCon in LogicalConnectorsVM)
            {
                // Names and labels are reloaded before the connection check, so that the check
                // uses the migrated values.
                logCon.ReloadName(false);
                logCon.ReloadLabel();

                // migrate connected logical connectors
                if (logCon.LinkedConnectorVM != null && !logCon.CanConnectWith(logCon.LinkedConnectorVM, true))
                {
                    logCon.Disconnect();
                }
            }

            return true;
        }
    }
    #endregion LogicalElementVM
}
