using System;
using System.Linq;
using System.Collections.Generic;
using SafePLC.MVVM.Model;
using SafePLC.Core.Utilities;
using SafePLC.Core.UndoFw;
using SafePLC.MVVM.Model.PropertiesML;
using SafePLC.MVVM.Model.ResourceChecker;
using SafePLC.Core.Commands;
using SafePLC.Core;

namespace SafePLC.MVVM.ViewModel.Document.Base
{
    /// <summary>
    /// The base view-model for all different (logical) subclasses of LogicalElementVM   
    /// </summary>
    abstract partial class LogicalElementVM : ElementObjectVM, IPastableVM
    {
        /// <summary>
        /// Updates the counts for all resources that are by this object used, but then recalculated with ancestor dynamic properties.
        /// </summary>
        public void UpdateAllResourcesCountsByDynamicProperties()
        {
            var resources = ModelAsLogicalElementM.Resources;

            if (resources == null || !resources.Any())
                return;

            // Only resources with a number property can change with dynamic properties.
            // Fixed-count resources are skipped.
            var resourcesWithNumProp = resources.Where(res => !string.IsNullOrEmpty(res.NumberPropertyId)); 

            //get resource checkers device and logical tree
            if (resourcesWithNumProp.Any() && GetResourceCheckers(out var resMaster, out var resLogTree))
            {
                foreach (LibraryResource resource in resourcesWithNumProp)
                {
                    // Resources marked for the root tree are updated on the tree checker. All
                    // others go to the master or complex device checker. A missing checker skips
                    // the resource.
                    ResourceCheckerM resChecker = resource.OnlyForRootLogicalTree ? resLogTree : resMaster;
                    if (resChecker == null) { continue; }
                    UpdateResourceCount(resource, resChecker);
                }
            }

            
        }

        /// <summary>
        /// Updates the requirements that are defined with a connection id - changes the check to root flag in requirements etc
        /// </summary>
        /// <param name="secondElement"></param>
        /// <param name="schemeType"></param>
        /// <param name="skipConnectors"></param>
        private void UpdateRequirementsDefinedByConnection(LogicalElementVM secondElement, SchemeTypeM schemeType, IEnumerable<VisualConnectorVM> skipConnectors = null)
        {
            //better update req than res, because better to change check flag than having to always move parked resources

            if (schemeType != SchemeTypeM.Functional && schemeType != SchemeTypeM.Groups)
                return;

            IEnumerable<LibraryRequirement> reqsWithConns = ModelAsLogicalElementM.Requirements.Where(req => !string.IsNullOrEmpty(req.DefinedByConnectionId));

            if (!reqsWithConns.Any())
                return;

            //get resource checkers device and logical tree
            if (!GetResourceCheckers(out var resMaster, out var resLogTree))
                return;
            
            List<VisualConnectorVM> visConnsAll = GetAllVisConnectors();

            List<string> touchedResNamesLogTree = new List<string>();
            List<string> touchedResNamesMaster = new List<string>();

            List<ResourceCheckerM.ResourceCheckerChangeType> resCheckerChangesLogTree = new List<ResourceCheckerM.ResourceCheckerChangeType>();
            List<ResourceCheckerM.ResourceCheckerChangeType> resCheckerChangesMaster = new List<ResourceCheckerM.ResourceCheckerChangeType>();

            
            List<VisualConnectorVM> visConnsOutGroup = null;
            // Group parents also provide their connectors so that connections leaving the group
            // can be found. A device parent is left out.
            if (ParentVM is LogicalElementVM && !(ParentVM is LogicalDeviceVM))
            {
                visConnsOutGroup = ((LogicalElementVM)ParentVM).GetAllVisConnectors();
            }


            foreach (LibraryRequirement req in reqsWithConns)
            {
                ResourceCheckerM resChecker = req.CheckOnRootLogicalTree ? resLogTree : resMaster;
                if (resChecker == null)
                    continue;

                ResourceCheckerM.Resource res = resChecker.GetResource(req.ResourceName);

                if (res == null)
                    continue;

                string connectorId = req.DefinedByConnectionId;

                // The connector is looked up first on this element and then on the enclosing
                // group.
                VisualConnectorVM conn = visConnsAll.FirstOrDefault(con => con.VisualConnectorId == connectorId);

                //search for element connections if not found in all listed of this element
                if ((conn == null) && (visConnsOutGroup != null))
                    conn = visConnsOutGroup.FirstOrDefault(con => con.VisualConnectorId == connectorId);

                if (conn == null)
                    continue;

                //2nd el is the one that is affected by connection in scheme on which requirement is defined
                ObjectM secondObject = secondElement.Model;

                //if requirement should be connected only to the device that contains
                //encoder module item (its ancestor, or ancestor of that ancestor..) that is marked as axis
                if (req.CheckConnectionResOnAxisDevice)
                {
                    // For axis-bound requirements the owner checked is the axis device of the
                    // nearest encoder combination ancestor. If either is missing, the second
                    // element itself is checked.
                    LogicalEncoderCombItemVM combItem = secondElement.GetFirstAncestorAs<LogicalEncoderCombItemVM>(true, null);

                    if (combItem != null)
                    {
                        LogicalDeviceVM axisDevice = combItem.GetAxisOwnerDevice();

                        if (axisDevice != null)
                            secondObject = axisDevice.Model;
                    }
                }

                //if second el has any slot with user, it has resource - else ignore
                if (!res.HasAnySlotWith(secondObject))
                    continue;

                //sometimes the resource should be connected to device itself,
                //in some situations.. for example EIP encoder, but not always 
                //(enip encoder can be placed in logical groups without being connected to device or be connected)
                //this also counts only for connections to outgroups objects
                IEnumerable<ObjectM> reqAllowedOwners = GetRequirementAllowedOwners(req, resChecker);
                // An empty or null allowed-owner list puts no limit on the owner.
                if (reqAllowedOwners != null && reqAllowedOwners.Any() && !reqAllowedOwners.Contains(secondObject))
                    continue;


                // The opposite elements are searched with skipConnectors left out, so connectors
                // being removed do not count as wiring to the second element.
                bool isConnectedToSecondEl = false;
                if (conn.ConnectionVM != null)
                {
                    var visEls = conn.GetAllOppositeVisualElements(true, skipConnectors);
                    isConnectedToSecondEl = visEls.Any(visEl => visEl.LogicalElementVM == secondElement);
                }

                void connectIt()
                {
                    // An element that is already a user is not reconnected, so its current segment
                    // stays where it is.
                    if (!res.IsUserConnectedToAnySlot(this.Model))
                    {
                        int slotsCountNeeded = GetNeededResourceSlotsCountFromRequirement(req.ResourceName);
                        if (slotsCountNeeded > 0)
                        {
                            IList<int> freeSegments = res.GetFreeSegmentsIndexes(slotsCountNeeded, this.Model, new[] { secondObject });

                            if (freeSegments.Any() && res.ConnectUser(this.Model, freeSegments.First(), slotsCountNeeded, false, false))
                            {
                                if (req.CheckOnRootLogicalTree)
                                {
                                    resCheckerChangesLogTree.Add(ResourceCheckerM.ResourceCheckerChangeType.ConnectedUser);
                                    touchedResNamesLogTree.Add(res.Name);
                                }
                                else
                                {
                                    resCheckerChangesMaster.Add(ResourceCheckerM.ResourceCheckerChangeType.ConnectedUser);
                                    touchedResNamesMaster.Add(res.Name);
                                }
                            }
                        }
                    }
                }

                void disconnectIt()
                {
                    if (res.IsUserConnectedToAnySlot(this.Model) && res.DisconnectUser(this.Model, false, true))
                    {
                        if (req.CheckOnRootLogicalTree)
                        {
                            resCheckerChangesLogTree.Add(ResourceCheckerM.ResourceCheckerChangeType.DisconnectedUser);
                            touchedResNamesLogTree.Add(res.Name);
                        }
                        else
                        {
                            resCheckerChangesMaster.Add(ResourceCheckerM.ResourceCheckerChangeType.DisconnectedUser);
                            touchedResNamesMaster.Add(res.Name);
                        }
                    }
                }

                if (isConnectedToSecondEl)
                    connectIt();
                else
                {
                    // A connection to any element that already owns this element's slots keeps the
                    // current connection. Disconnection happens only when the owner is no longer
                    // wired.
                    if(conn.ConnectionVM != null && res.IsUserConnectedToAnySlot(this.Model))
                    {
                        List<VisualElementVM> oppVisualElements = conn.GetAllOppositeVisualElements(true, skipConnectors);

                        if (oppVisualElements.Any(visE => visE.LogicalElementVM != null && res.GetOwnerForUser(this.Model) == visE.LogicalElementVM.Model))
                            continue;
                    }

                    disconnectIt();
                }
            }

            //since resource checker collection is not ObservableCollection, after changes event must be triggered
            if ((resCheckerChangesMaster.Any()) && touchedResNamesMaster.Any())
                resMaster.OnChanged(resCheckerChangesMaster, touchedResNamesMaster);

            if ((resCheckerChangesLogTree.Any()) && touchedResNamesLogTree.Any())
                resLogTree.OnChanged(resCheckerChangesLogTree, touchedResNamesLogTree);
            //touchedResNames is needed because maybe res exist but do not exists in any of checkers
            //in that case, checker "behavior" flag is ignored, requirements are updated in both checkers

            if ((touchedResNamesLogTree.Any() || touchedResNamesMaster.Any()))
                RefreshState(true);

        }

        /// <summary>
        /// static supporting method that checks if logical element req's are met
        /// </summary>
        /// <param name="objWithResChecker">object with resource checker</param>
        /// <param name="forElement">element that needs to have reqs met</param>
        /// <param name="errorMessage">error message if not met</param>
        /// <param name="forceCheckChildren">if this param is true, child elements requirements will be checked</param>
        /// <returns>true if all requirements are met</returns>
        public static bool CheckRequirements(IHasResourceCheckerVM objWithResChecker, LogicalElementVM forElement, out string errorMessage, bool forceCheckChildren = false)
        {
            errorMessage = null;
            string elTypeForConnectors = null;

            if (forElement is LogicalItemVM logItemVM)
                elTypeForConnectors = logItemVM.ElementTypeForConnectors;

            // Device-group requirements are skipped while a device group change command runs.
            bool changeDevGroupExec = Commands.ChangeDevGroupCommand.IsExecuting;

            // Consume-only requirements never block placement.
            foreach (LibraryRequirement req in forElement.ModelAsLogicalElementM.Requirements.Where(req => !req.OnlyConsume))
            {
                if (changeDevGroupExec && req.IsDevGroupRequirement)
                    continue;

                //if a resource is on root logical tree 

                if (req.CheckOnRootLogicalTree && !(objWithResChecker is LogicalTreeVM))
                    continue;

                //else, it should be settled in device/recipe
                if (!req.CheckOnRootLogicalTree && !(objWithResChecker is LogicalDeviceVM))
                    continue;

                // On a master device, a requirement limited to some master logical types is
                // skipped for other types. An empty list applies it to all types.
                if (req.OnlyForMasterLogTypes.Any() 
                    && (objWithResChecker is LogicalDeviceVM devVM) 
                    && devVM.IsMaster && !req.OnlyForMasterLogTypes.Contains(devVM.InstanceLogicalType))
                    continue;

                int neededCount = forElement.GetNeededResourceSlotsCountFromRequirement(req.ResourceName);
                if (neededCount < 1)
                    continue;

                ResourceCheckerM resChecker = objWithResChecker.ResourceChecker;
                bool containsResWithType = resChecker.ContainsResource(req.ResourceName, req.Type);

                //resource can be in the resource checker but with check type specified (only if bit type is desired in check for example)
                //and then that specific within element requirement must be controlled
                bool isTypeWithConnector = elTypeForConnectors != null && resChecker.ContainsResource(req.ResourceName, req.Type + "{" + elTypeForConnectors + "}");                

                if (containsResWithType || isTypeWithConnector)
                {
                    var res = resChecker.GetResource(req.ResourceName);

                    // If the element already holds exactly the needed number of slots, it counts
                    // as placed and the free-slot check is skipped.
                    if (res != null && res.GetUserCapturedSlotsCount(forElement.ModelAsLogicalElementM) == neededCount)
                        continue;

                    string libName = forElement.LibraryName;

                    if (containsResWithType && !resChecker.HasResourceFreeSlots(req.ResourceName, req.Type, neededCount, forElement.ModelAsLogicalElementM, req.OnlyIfResourceExists))
                    {
                        errorMessage = string.IsNullOrEmpty(req.Type) ?
                            LocalizationMgr.GetStringFormat("IDS_Error_Resource_Checker_No_Free_Slots", libName, req.TranslatedName) 
                            : LocalizationMgr.GetStringFormat("IDS_Error_Resource_Checker_No_Free_Slots_With_Type", libName, req.TranslatedName, req.Type);
                        
                        return false;
                    }

                    if (isTypeWithConnector && !resChecker.HasResourceFreeSlots(req.ResourceName, req.Type + "{" + elTypeForConnectors + "}", neededCount, forElement.ModelAsLogicalElementM, req.OnlyIfResourceExists))
                    {
                        errorMessage = LocalizationMgr.GetStringFormat("IDS_Error_Resource_Checker_No_Free_Slots_With_Type", libName, req.TranslatedName, req.Type + "{" + elTypeForConnectors + "}");

                        return false;
                    }

                }
                else //it is not only consumer (dyn ver) and does not exist in resource checker
                {
                    // A missing resource fails only when the requirement does not allow absence
                    // through OnlyIfResourceExists.
                    if (!req.OnlyIfResourceExists)
                    {
                        errorMessage = LocalizationMgr.GetStringFormat("IDS_Error_Resource_Checker_No_Resource_With_Name", req.TranslatedName);
                        return false;
                    }
                }


            }

            //for groups and grouppress children obj reqs won't be checked, because groups are not in resource checker usually
            //and these reqs are aimed for making the resource initially so that all children will then be able to connect
            if (forceCheckChildren || !(forElement is LogicalDeviceVM))
            {
                // Children are checked recursively against the same checker. The first failure
                // returns its message.
                foreach (LogicalElementVM childElement in forElement.ChildrenVMReadOnly.OfType<LogicalElementVM>())
                {
                    // The output terminals under an input terminal are not checked with it.
                    if (childElement is LogicalTerminalOutVM && forElement is LogicalTerminalInVM)
                        continue;

                    if (!CheckRequirements(objWithResChecker, childElement, out errorMessage, forceCheckChildren))
                        return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Updates the resource count if calculated number differs from device's resource count
        /// </summary>
        /// <param name="resource"> resource for which count will be calculated</param>
        /// <param name="resChecker">device resource checker</param>
        private bool UpdateResourceCount(LibraryResource resource, ResourceCheckerM resChecker)
        {
            ResourceCheckerM.Resource res = resChecker.GetResource(resource.Name);

            if (res == null)
                return false;

            int newNumber = LibraryResource.GetNumber(resource, this);
            // int.MaxValue from GetNumber means an unlimited slot count, not a real number of
            // slots. Slot lists are not touched in that case.
            bool isInfinite = newNumber == int.MaxValue;

            if (isInfinite)
            {
                if (res.IsInfiniteSlotCount)
                    return false;

                res.EnableInfiniteSlotCount();
                return true;
            }
            else if (res.IsInfiniteSlotCount)
            {
                // Leaving infinite mode falls through so the finite count is then applied to the
                // owned slots.
                res.DisableInfiniteSlotCount();
            }

            bool addedDeleted = false;

            // Only slots owned by this element are counted, so other owners' slots in the same
            // resource stay unchanged.
            int currentNumber = res.OwnerUserSlots.Count(slot => slot.Owner == this.Model);

            if (newNumber > currentNumber)
            {
                int addCount = newNumber - currentNumber;
                string[] newNames = new string[addCount];

                if (resource.CustomSlotNames != null && resource.CustomSlotNames.Any())
                {
                    string[] rangeNames = resource.CustomSlotNames.ToArray();
                    int index = 0;
                    // Custom names are taken from the position after the slots that already exist.
                    // Example: 2 existing slots, 3 to add and 6 names give names 2, 3 and 4. With
                    // too few names the remaining entries stay null.
                    for (int i = currentNumber; i < rangeNames.Length; i++)
                    {
                        string currNewName = rangeNames[i];
                        if (index >= addCount)
                            break;

                        newNames[index] = currNewName;
                        index++;
                    }
                }


                string condProp = null;

                // New slots take the condition property of this element's first existing slot so
                // all of its slots share one condition. With no existing slot the condition is
                // null.
                if (res.HasAnySlotWith(this.Model))
                {
                    condProp = res.OwnerUserSlots.First(slot => slot.Owner == this.Model).ConditionPropertyId;
                }

                res.AddFreeSlots(this.Model, addCount, condProp, newNames);
                addedDeleted = true;
            }
            else if (newNumber < currentNumber)
            {
                //list of users that need to be disconnected
                List<ObjectM> disconnectUsers = new List<ObjectM>();

                // Removes this element's own slots from the end backwards, so the lowest-indexed
                // slots survive. Example: 5 owned and 3 wanted removes the last 2. ToArray takes a
                // snapshot first because OwnerUserSlots is changed inside the loop.
                foreach (ResourceCheckerM.ResourceSlot slot in res.OwnerUserSlots.Where(slot => slot.Owner == this.Model).Reverse().Take(currentNumber - newNumber).ToArray())
                {
                    res.OwnerUserSlots.Remove(slot);
                    addedDeleted = true;

                    //this user must be disconnected and recalculated then
                    if (slot.HasAnyUser())
                    {
                        disconnectUsers.AddRange(slot.GetAllUsers());
                    }
                }

                // Users are disconnected only after all surplus slots are removed, so a user that
                // held several removed slots is disconnected after the collection is no longer
                // being changed.
                foreach (ObjectM disconnectUser in disconnectUsers)
                {
                    res.DisconnectUser(disconnectUser, false, false);
                }
            }

            return addedDeleted;

        }

        /// <summary>
        /// Updates the requirement count according to rules in xml
        /// </summary>
        /// <param name="requirement"> requirement for which count will be calculated</param>
        /// <param name="resChecker">device resource checker</param>
        /// <param name="resCheckerChanges">list of resource checker changes</param>
        /// <returns>true if req count is changed</returns>
        private bool UpdateRequirementCount(LibraryRequirement requirement, ResourceCheckerM resChecker, IList<ResourceCheckerM.ResourceCheckerChangeType> resCheckerChanges = null)
        {
            if (resChecker == null) return false;
            bool reqEnabled = true;
            int newReqNumber = 0;

            //if property is enabled already validated because property types only int + enabled property must be bool
            if (!string.IsNullOrEmpty(requirement.EnabledPropertyId) && HasProperty(requirement.EnabledPropertyId) 
                && this[requirement.EnabledPropertyId] is bool)
            {
                // The enabled flag is used only when it is a bool. Otherwise the requirement
                // counts as enabled.
                reqEnabled = (bool)this[requirement.EnabledPropertyId];
            }

            if (reqEnabled)
            {
                // The number property is used only if it is dynamic, evaluated and an int.
                // Otherwise the library default Number applies, and a disabled requirement gives
                // 0.
                if(!string.IsNullOrEmpty(requirement.NumberPropertyId) && HasDynamicProperty(requirement.NumberPropertyId)
                    && ModelAsElementObjectM.Property(requirement.NumberPropertyId).IsEvaluated && this[requirement.NumberPropertyId] is int)
                    newReqNumber = (int)this[requirement.NumberPropertyId];
                else
                    newReqNumber = requirement.Number;
            }

            // A negative count from the property is ignored and leaves the current connection as
            // it is.
            if (newReqNumber < 0)
                return false;

            ResourceCheckerM.Resource res = resChecker.GetResource(requirement.ResourceName);
            if (res == null)
                return false;

            int userReqRes = res.GetPositionOfUser(this.Model, out int index);

            // The index returned by GetPositionOfUser is compared with the new count. If they are
            // equal nothing changes, and this also covers a count of 0 for an element that is not
            // connected.
            if (index == newReqNumber) //should be 0 all the time if is 0 and user is connected cuz id count is 0 then its not a user
                return false;

            // -1 means this element is not yet a user of the resource, so it gets a new connection
            // at the first free segment that an allowed owner accepts.
            if (userReqRes == -1)
            {
                if (newReqNumber > 0)
                {
                    IEnumerable<ObjectM> reqAllowedOwners = GetRequirementAllowedOwners(requirement, resChecker);

                    IList<int> freeSegments = res.GetFreeSegmentsIndexes(newReqNumber, this.Model, reqAllowedOwners);

                    if (freeSegments.Any() && res.ConnectUser(this.Model, freeSegments.First(), newReqNumber, false, false))
                    {
                        resCheckerChanges?.Add(ResourceCheckerM.ResourceCheckerChangeType.ConnectedUser);
                        return true;
                    }
                }
            }
            else if (newReqNumber == 0)
            {
                if (res.DisconnectUser(this.Model, false, false))
                {
                    resCheckerChanges?.Add(ResourceCheckerM.ResourceCheckerChangeType.DisconnectedUser);
                    return true;
                }
            }
            else if (newReqNumber > index)
            {
                // When the count grows, the element is disconnected first so its own slots count
                // as free. It is then reconnected at its old position only if that position can
                // hold the larger count. Otherwise it stays disconnected.
                bool disconnected = res.DisconnectUser(this.Model, false, false);

                IEnumerable<ObjectM> reqAllowedOwners = GetRequirementAllowedOwners(requirement, resChecker);

                if (res.GetFreeSegmentsIndexes(newReqNumber, this.Model, reqAllowedOwners).Contains(userReqRes)
                        && res.ConnectUser(this.Model, userReqRes, newReqNumber, true, false))
                {
                    resCheckerChanges?.Add(ResourceCheckerM.ResourceCheckerChangeType.ConnectedUser);
                    return true;
                }

                if (disconnected)
                {
                    resCheckerChanges?.Add(ResourceCheckerM.ResourceCheckerChangeType.DisconnectedUser);
                    return true;
                }
            }
            else
            {
                // When the count shrinks, the element reconnects at its current position with the
                // smaller count.
                if (res.ConnectUser(this.Model, userReqRes, newReqNumber, true, false))
                {
                    resCheckerChanges?.Add(ResourceCheckerM.ResourceCheckerChangeType.ConnectedUser);
                    return true;
                }
            }



            return false;
        }

        /// <summary>
        /// Gets the needed resource slots count from requirement. 
        /// </summary>
        /// <param name="resourceName">Name of the resource requirement for which needed count will be returned</param>
        /// <returns>if requirement is not found 0, if requirement contains number prop id, first its own number, if its not found, req default number,
        /// if req default number also not found then 0 is returned</returns>
        public int GetNeededResourceSlotsCountFromRequirement(string resourceName)
        {
            if (ModelAsLogicalElementM.Requirements == null)
                return 0;

            LibraryRequirement req = ModelAsLogicalElementM.Requirements.FirstOrDefault(req_ => req_.ResourceName == resourceName);
            if (req == null)
                return 0;

            // A disabled requirement needs 0 slots, which callers treat as "not required".
            if (!string.IsNullOrEmpty(req.EnabledPropertyId) && HasProperty(req.EnabledPropertyId) && this[req.EnabledPropertyId] is bool)
            {
                bool isEnabled = (bool)this[req.EnabledPropertyId];
                if (!isEnabled)
                    return 0;
            }

            if (string.IsNullOrEmpty(req.NumberPropertyId))
                return req.Number;

            // With a number property named but no such dynamic property on this element, nothing
            // is needed, and the library default is not used.
            if (!HasDynamicProperty(req.NumberPropertyId))
                return 0;

            //model or dyn vers!
            int neededCount = this[req.NumberPropertyId] is int ? (int)this[req.NumberPropertyId] : -1;
            if (neededCount != -1)
                return neededCount;

            return req.Number;
        }

        private bool GetResourceCheckers(out ResourceCheckerM masterResChecker, out ResourceCheckerM logTreeResChecker)
        {
            LogicalDeviceVM parentMaster = GetParentMasterOrComplexDevice();
            DocumentVM rootDoc = RootDocument;

            masterResChecker = parentMaster?.ResourceChecker;
            // A missing root document gives a null tree checker. A document whose LogicalTreeVM is
            // null is not guarded.
            logTreeResChecker = rootDoc?.LogicalTreeVM.ResourceChecker;

            // The call succeeds when either checker exists, so callers must still check each one
            // for null.
            return logTreeResChecker != null || masterResChecker != null;
        }


        /// <summary>
        /// Connects user to resource or its slot
        /// </summary>
        private void ConnectUserToResourceByProperty(bool isResOwnerProp, PropertyEnum propEnum, ResourceCheckerM.Resource res,
            IList<ResourceCheckerM.ResourceCheckerChangeType> outChanges, IList<string> touchedResNames)
        {
            // The literal enum value "None" disconnects this element from the resource.
            if (propEnum.ValueEnum == "None")
            {
                if (res.DisconnectUser(this.Model, false, true))
                {
                    outChanges.Add(ResourceCheckerM.ResourceCheckerChangeType.DisconnectedUser);
                    touchedResNames.Add(res.Name);

                    // Disconnecting through an owner property changes which owner-dependent
                    // properties exist, so these properties and the grid are rebuilt.
                    if (isResOwnerProp)
                    {
                        //when disconnection happens for owner prop, the resource properties should be reloaded
                        ReloadResourceProperties();
                        UpdateMyPropertyGrid();
                    }
                }
            }
            else if (isResOwnerProp) //prop enum slot - step up idx
            {
                string ownerIdString = propEnum.ValueEnum;
                if (!string.IsNullOrEmpty(ownerIdString))
                {
                    ResourceCheckerM.ResourceSlot slot = res.OwnerUserSlots
                        .FirstOrDefault(slot_ => slot_.Owner != null 
                        && slot_.Owner.Id == new Guid(ownerIdString));

                    if (slot != null)
                    {
                        int neededCount = GetNeededResourceSlotsCountFromRequirement(res.Name);
                        if (neededCount > 0)
                        {
                            ObjectM owner = slot.Owner;

                            // Segments are searched only within the chosen owner.
                            IList<int> freeSegments = res.GetFreeSegmentsIndexes(neededCount, this.Model, new[] { owner });

                            if (freeSegments.Any())
                            {
                                res.ConnectUser(this.Model, freeSegments.First(), neededCount, true, false);
                                outChanges.Add(ResourceCheckerM.ResourceCheckerChangeType.ConnectedUser);
                                touchedResNames.Add(res.Name);

                                ReloadResourceProperties();
                                UpdateMyPropertyGrid();
                            }
                        }
                    }

                }
            }
            else //user segment idx - step up idx
            {
                // The value is a slot index in decimal or hex text. Text that cannot be parsed
                // leaves the connection unchanged.
                if (MathUtils.TryParseIntegerOrHexNumber(propEnum.ValueEnum, out int newIndex))
                {
                    int neededCount = GetNeededResourceSlotsCountFromRequirement(res.Name);
                    if (neededCount > 0)
                    {
                        //slot is already connected and has correct count, so no need to connect..
                        if (!res.HasUserCapturedSlots(this.Model, newIndex, neededCount))
                        {
                            // First throws if the element has no requirement for this resource, so
                            // the method relies on the resource coming from one of the element's
                            // own requirements.
                            LibraryRequirement req = ModelAsLogicalElementM.Requirements.First(req_ => req_.ResourceName == res.Name);
                            IEnumerable<ObjectM> reqAllowedOwners = GetRequirementAllowedOwners(req, res.ParentChecker);


                            // The chosen index is used only if it begins a free segment under an
                            // allowed owner. Otherwise the request is ignored and nothing is
                            // recorded.
                            if (res.GetFreeSegmentsIndexes(neededCount, this.Model, reqAllowedOwners).Contains(newIndex))
                            {
                                res.ConnectUser(this.Model, newIndex, neededCount, true, false);
                                outChanges.Add(ResourceCheckerM.ResourceCheckerChangeType.ConnectedUser);
                                touchedResNames.Add(res.Name);
                            }
                        }
                    }
                }
            }

        }
    }
}
