/*
 * Brings a logical element's resource requirements and owned resources in line with its library
 * definition, using two resource checkers from GetResourceCheckers: "delayed" for entries checked
 * on the root logical tree and "immediate" for the rest. MigrateRequirementsByLibrary disconnects
 * this element from slots that break parent-slot, enable-property or connection rules, then calls
 * AutoConnectRequirements for the requirements not switched to "None". It then refreshes
 * connection-defined requirements on the elements at the far end of connections, and drops
 * connections to resources no longer required. MigrateResourcesByLibrary creates missing
 * resources, copies library settings onto the slots this element owns, and removes its slots from
 * resources the library no longer lists. The private helpers fill empty symbol addresses on
 * connectors and add children from a children array.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SafePLC.Core;
using SafePLC.Core.Commands;
using SafePLC.Core.Implementation;
using SafePLC.Core.UndoFw;
using SafePLC.MVVM.Model;
using SafePLC.MVVM.Model.ResourceChecker;
using SafePLC.MVVM.View;
using SafePLC.MVVM.ViewModel.StateProvider;
using SafePLC.Core.Compiler;
using System.Windows;

namespace SafePLC.MVVM.ViewModel.Document.Base
{
    internal abstract partial class LogicalElementVM : ElementObjectVM, IPastableVM
    {
        #region Library migration

        /// <summary>
        /// Runs three passes in order: enforce per-requirement rules on existing connections,
        /// auto-connect the remaining requirements, then disconnect from resources that no
        /// requirement for that checker names.
        /// </summary>
        public void MigrateRequirementsByLibrary()
        {
            ResourceCheckerM delayed, immediate;
            // Without both checkers from GetResourceCheckers there is nothing to migrate, so the
            // method does nothing.
            if (!GetResourceCheckers(out immediate, out delayed))
                return;

            // Requirements whose resource property is set to "None"; they are still checked below
            // but are left out of the auto-connect call after the loop.
            var removedRequirements = new List<LibraryRequirement>();

            foreach (var requirement in ModelAsLogicalElementM.Requirements)
            {
                // The property id is built from the resource name, so a requirement on resource
                // "X" is read from property "RESOURCE_X".
                var res = GetProperty("RESOURCE_" + requirement.ResourceName);

                if (res != null)
                    if (res is PropertyEnumDynamic && (res as PropertyEnumDynamic).ValueEnum == "None")
                    {
                        removedRequirements.Add(requirement);
                    }

                // A requirement with none of the three constraints (parent slot only, enable
                // property, defined by connection) has no rule to check in this loop.
                if (!requirement.AllowConnectOnlyToParentSlot && string.IsNullOrEmpty(requirement.EnabledPropertyId) &&
                    string.IsNullOrEmpty(requirement.DefinedByConnectionId))
                    continue;

                // Requirements checked on the root logical tree live in the delayed checker; all
                // others live in the immediate one.
                var resChecker = requirement.CheckOnRootLogicalTree ? delayed : immediate;

                var resource = resChecker.GetResource(requirement.ResourceName);

                // Only a resource that exists and already has this element as a user can break a
                // rule.
                if (resource == null || !resource.IsUserConnectedToAnySlot(Model))
                    continue;

                var disable = false;
                var removeAlsoRoot = false;
                // The element that owns the slot this element is connected to; every rule below
                // compares against it.
                var slotOwner = resource.GetOwnerForUser(Model);

                // The slot must belong to the direct parent model; a different owner both
                // disconnects the user and, further down, disconnects the visual connection.
                if (requirement.AllowConnectOnlyToParentSlot && slotOwner != null && slotOwner != Model.ParentM)
                {
                    disable = true;
                    removeAlsoRoot = true;
                }

                // Only an enable property that exists and holds the bool false disables; a missing
                // or non-bool value leaves the connection alone.
                if (!string.IsNullOrEmpty(requirement.EnabledPropertyId) && HasProperty(requirement.EnabledPropertyId) &&
                    this[requirement.EnabledPropertyId] is bool && !(bool)this[requirement.EnabledPropertyId])
                {
                    disable = true;
                }

                // For a connection-defined requirement, the slot owner must be one of the elements
                // reached through the named connector; if that connector is missing or
                // unconnected, this rule does not disable.
                if (!string.IsNullOrEmpty(requirement.DefinedByConnectionId))
                {
                    var connectors = GetAllVisConnectors();
                    VisualConnectorVM conVM = connectors.FirstOrDefault(con => con.VisualConnectorId == requirement.DefinedByConnectionId);
                    if (conVM != null && conVM.ConnectionVM != null)
                    {
                        // Opposite visual elements without a logical element are skipped, since
                        // they cannot be slot owners.
                        var oppositeLog = conVM.GetAllOppositeVisualElements().Where(visEl => visEl.LogicalElementVM != null).Select(visEl => visEl.LogicalElementVM);

                        var connected = false;
                        foreach (var log in oppositeLog)
                        {
                            var connectedProg = log.Model;
                            // With this flag, the comparison uses the axis owner device of the
                            // enclosing encoder combination item instead of the element itself,
                            // when both are found.
                            if (requirement.CheckConnectionResOnAxisDevice)
                            {
                                var logEncCombItem = log.GetFirstAncestorAs<LogicalEncoderCombItemVM>();
                                if (logEncCombItem != null)
                                {
                                    var axisOwnerDevice = logEncCombItem.GetAxisOwnerDevice();
                                    if (axisOwnerDevice != null)
                                        connectedProg = axisOwnerDevice.Model;
                                }
                            }
                            if (slotOwner == connectedProg)
                            {
                                connected = true;
                                break;
                            }
                        }
                        // No opposite element matched the slot owner, so the requirement's
                        // connection no longer agrees with the slot.
                        if (!connected)
                            disable = true;
                    }
                }
                if (disable)
                {
                    resource.DisconnectUser(Model);
                }
                // removeAlsoRoot is set only by the parent-slot rule; the connector is then cut
                // when any opposite element (with the same axis-device substitution) is the slot
                // owner.
                if (removeAlsoRoot && !string.IsNullOrEmpty(requirement.DefinedByConnectionId))
                {
                    var connectors = GetAllVisConnectors();
                    VisualConnectorVM conVM = connectors.FirstOrDefault(con => con.VisualConnectorId == requirement.DefinedByConnectionId);
                    if (conVM != null && conVM.ConnectionVM != null)
                    {
                        List<VisualElementVM> oppositeElements = conVM.GetAllOppositeVisualElements();
                        if (oppositeElements.Any(visEl =>
                                                     {
                                                         if (visEl.LogicalElementVM == null)
                                                             return false;
                                                         var connectedProg = visEl.LogicalElementVM.Model;
                                                         if (requirement.CheckConnectionResOnAxisDevice)
                                                         {
                                                             var logEncCombItem = visEl.LogicalElementVM.GetFirstAncestorAs<LogicalEncoderCombItemVM>();
                                                             if (logEncCombItem != null)
                                                             {
                                                                 var axisOwnerDevice = logEncCombItem.GetAxisOwnerDevice();
                                                                 if (axisOwnerDevice != null)
                                                                     connectedProg = axisOwnerDevice.Model;
                                                             }
                                                         }
                                                         return connectedProg == slotOwner;
                                                     }))
                        {
                            conVM.Disconnect();
                        }
                    }
                }
            }
            // Despite its name, removedReqs holds the requirements that are not in
            // removedRequirements, and only their names are offered to auto-connect.
            var removedReqs = ModelAsLogicalElementM.Requirements.Except(removedRequirements);
            // Slot counts are updated, descendants are not visited and state is not refreshed by
            // this call.
            AutoConnectRequirements(false, removedReqs.Select(req => req.ResourceName), true, false, false);

            // After auto-connect has settled slots, each element at the far end of a
            // connection-defined requirement's connector re-evaluates its own connection-defined
            // requirements for its scheme type.
            foreach (var requirement in ModelAsLogicalElementM.Requirements.Where(req => !string.IsNullOrEmpty(req.DefinedByConnectionId)))
            {
                ResourceCheckerM resChecker = requirement.CheckOnRootLogicalTree ? delayed : immediate;
                var resource = resChecker.GetResource(requirement.ResourceName);
                if (resource != null)
                {
                    var connectors = GetAllVisConnectors();
                    VisualConnectorVM conVM = connectors.FirstOrDefault(con => con.VisualConnectorId == requirement.DefinedByConnectionId);
                    if (conVM != null && conVM.ConnectionVM != null)
                    {
                        foreach (var visE in conVM.GetAllOppositeVisualElements().Where(visE => visE.LogicalElementVM != null))
                        {
                            var oppositeLog = visE.LogicalElementVM;
                            UpdateRequirementsDefinedByConnection(oppositeLog, visE.ParentSchemeVM.SchemeType);
                        }
                    }
                }
            }

            // remove obsolete resources
            
            if (immediate != null)
            {
                // Disconnects from immediate resources that no non-root requirement names; for
                // example, a requirement on "X" that became CheckOnRootLogicalTree drops this
                // element from the immediate "X".
                UndoObservableCollection<ResourceCheckerM.Resource> col = immediate.Resources;
                foreach (var resource in col.Where(resource => resource.IsUserConnectedToAnySlot(Model) && !ModelAsLogicalElementM.Requirements.Any(req => req.ResourceName == resource.Name && !req.CheckOnRootLogicalTree)))
                {
                    resource.DisconnectUser(Model);
                }
            }
            if (delayed != null)
            {
                UndoObservableCollection<ResourceCheckerM.Resource> col = delayed.Resources;
                // Same cleanup for the delayed checker, keeping only resources named by a
                // root-tree requirement.
                foreach (var resource in col.Where(resource => resource.IsUserConnectedToAnySlot(Model) && !ModelAsLogicalElementM.Requirements.Any(req => req.ResourceName == resource.Name && req.CheckOnRootLogicalTree)))
                {
                    resource.DisconnectUser(Model);
                }
            }
        }

        /// <summary>
        /// Creates, updates and removes the resources this element provides so they match the
        /// library; requirement connections are handled by MigrateRequirementsByLibrary.
        /// </summary>
        public void MigrateResourcesByLibrary()
        {
            ResourceCheckerM delayed, immediate;
            if (!GetResourceCheckers(out immediate, out delayed))
                return;

            // The parent master or complex device, when there is one, is passed on to
            // GetMyResources as its logical device model; otherwise null is passed.
            var complexDevice = GetParentMasterOrComplexDevice();
            // The Select is deferred, so each later enumeration, including the Any calls in the
            // removal filters, walks the sequence again.
            IEnumerable<LibraryResource> myLibResources = GetMyResources(complexDevice != null ? complexDevice.ModelAsLogicalDeviceM : null).Select(tuple => tuple.Item1);
            foreach (var libRes in myLibResources)
            {
                // A checker may be null here; resources for a missing checker are skipped.
                var resChecker = libRes.OnlyForRootLogicalTree ? delayed : immediate;
                if (resChecker == null)
                    continue;

                var res = resChecker.GetResource(libRes.Name);

                if (res == null)
                {
                    // A missing resource is created with its slot count from
                    // LibraryResource.GetNumber, and is fetched again only when AddNewResource
                    // reports success.
                    var number = LibraryResource.GetNumber(libRes, this);
                    if (resChecker.AddNewResource(Model, libRes.Name, libRes.Type, number, libRes.ConditionPropertyId,
                        libRes.IsMultiUser, libRes.SlotCanHaveOneUserPerDevice, libRes.DefragmentingAllowed, libRes.DefragSlot, libRes.CustomSlotNames, true))
                    {
                        res = resChecker.GetResource(libRes.Name);
                    }
                }
                if (res == null)
                    continue;

                // Brings the slot count of an existing or newly created resource in line with the
                // library entry.
                UpdateResourceCount(libRes, resChecker);

                // Settings are copied only when this element owns at least one slot of the
                // resource.
                var slots = res.OwnerUserSlots.Where(slot => slot.Owner == Model);
                if (slots.Any())
                {
                    var changedPropertyId = new List<ObjectM>();

                    // Only the first owned slot's condition property is compared: a changed id is
                    // replaced, while an unchanged non-empty id is re-evaluated against the
                    // current property value.
                    var conditionPropertyId = slots.First().ConditionPropertyId;
                    if (conditionPropertyId != libRes.ConditionPropertyId)
                        res.SetNewConditionProperty(Model, libRes.ConditionPropertyId, changedPropertyId);
                    else
                    {
                        if (!string.IsNullOrEmpty(conditionPropertyId))
                            res.OnConditionPropertyValueChanged(Model, conditionPropertyId, changedPropertyId);
                    }

                    res.SetMultiUser(libRes.IsMultiUser);
                    res.SetSlotCanHaveOneUserPerDevice(libRes.SlotCanHaveOneUserPerDevice);
                    res.SetCustomSlotNames(Model, libRes.CustomSlotNames);

                    // The list was passed to the condition calls above; if it is no longer empty,
                    // connection-defined requirements tied to those objects have their visual
                    // connections deleted.
                    if (changedPropertyId.Any())
                        DeleteVisConnectionsForRequirementsDefinedByConnections(changedPropertyId, immediate, delayed);
                }
            }

            if (delayed != null)
            {
                // ToArray takes a snapshot so resources can be removed from the collection inside
                // the loop; a resource is removed only when its slots were removed and none are
                // left.
                foreach (var res in delayed.Resources.Where(res =>
                                                    res.OwnerUserSlots.Any(slot => slot.Owner == Model) && !myLibResources.Any(libReq => libReq.Name == res.Name && libReq.OnlyForRootLogicalTree)).ToArray())
                {
                    var succ = res.RemoveSlots(Model);

                    if (succ && res.GetNumberOfAllSlots() == 0)
                        delayed.Resources.Remove(res);
                }
            }
            if (immediate != null)
            {
                // Mirrors the delayed cleanup for non-root resources in the immediate checker.
                foreach (var res in immediate.Resources.Where(res =>
                                                    res.OwnerUserSlots.Any(slot => slot.Owner == Model) && !myLibResources.Any(libReq => libReq.Name == res.Name && !libReq.OnlyForRootLogicalTree)).ToArray())
                {
                    var succ = res.RemoveSlots(Model);

                    if (succ && res.GetNumberOfAllSlots() == 0)
                        immediate.Resources.Remove(res);
                }
            }
        }

        /// <summary>
        /// Connects this element's requirements to free resource slots and returns false when the
        /// checkers are unavailable, or when a must-connect requirement here or in a descendant
        /// finds no free slots.
        /// </summary>
        public bool AutoConnectRequirements(bool onlyReqWithAutoConnectAttribute, IEnumerable<string> onlyRequirementsWithNames, bool updateSlotCount = false, bool callOnChildren = true, bool refreshState = true)
        {
            ResourceCheckerM delayed, immediate;
            if (!GetResourceCheckers(out immediate, out delayed))
                return false;

            var actionDelayed = false;
            var actionImmediate = false;

            var changedImmediateResNames = new List<string>();
            var changedDelayedResNames = new List<string>();

            // Connection-defined requirements are excluded, a null name list allows every name,
            // and with onlyReqWithAutoConnectAttribute only TryToAutoConnect requirements remain.
            var requirements = ModelAsLogicalElementM.Requirements.Where(req =>
            {
                if (!string.IsNullOrEmpty(req.DefinedByConnectionId))
                    return false;
                if (onlyRequirementsWithNames != null && !onlyRequirementsWithNames.Contains(req.ResourceName))
                    return false;
                return !onlyReqWithAutoConnectAttribute || req.TryToAutoConnect;
            });
            foreach (var requirement in requirements)
            {
                // These resource names and the encoder-combination axis prefix are never
                // auto-connected here.
                if (requirement.ResourceName == "InputDeviceConnectors" || requirement.ResourceName == "OutputDeviceConnectors" || requirement.ResourceName.StartsWith("ENCODER_COMBINATIONS_AXIS_"))
                    continue;

                var resChecker = requirement.CheckOnRootLogicalTree ? delayed : immediate;
                if (resChecker == null)
                    continue;
                // A count of zero or less means nothing is connected for this requirement.
                var neededSlots = GetNeededResourceSlotsCountFromRequirement(requirement.ResourceName);

                if (resChecker.ContainsResource(requirement.ResourceName))
                {
                    var resource = resChecker.GetResource(requirement.ResourceName);

                    // An already connected requirement is never reconnected; only its slot count
                    // may change, and only when updateSlotCount is set.
                    if (resource.IsUserConnectedToAnySlot(Model))
                    {
                        if (updateSlotCount)
                        {
                            // A changed count is recorded under the checker that owns the
                            // resource, so that only that checker is notified afterwards.
                            if (UpdateRequirementCount(requirement, resChecker))
                            {
                                if (resChecker == immediate)
                                {
                                    actionImmediate = true;
                                    changedImmediateResNames
                                        .Add(resource.Name);
                                }
                                else
                                {
                                    actionDelayed = true;
                                    changedDelayedResNames
                                        .Add(resource.Name);
                                }
                            }
                        }
                    }
                    else if (neededSlots > 0)
                    {
                        // Free segments are searched among the allowed owners only, and the first
                        // index returned is used, taking neededSlots slots starting there.
                        var allowedOwners = GetRequirementAllowedOwners(requirement, resChecker);

                        var possibleIndexes = resource.GetFreeSegmentsIndexes(neededSlots, Model, allowedOwners);

                        if (possibleIndexes.Any())
                        {
                            var first = possibleIndexes.First();
                            resource.ConnectUser(Model, first, neededSlots, true);

                            if (resChecker == immediate)
                            {
                                actionImmediate = true;
                                changedImmediateResNames.Add(resource.Name);
                            }
                            else
                            {
                                actionDelayed = true;
                                changedDelayedResNames.Add(resource.Name);
                            }
                        }
                        else
                        {
                            // When there are no free slots, requirements with any of these flags
                            // are skipped without a message, and others fail only when they must
                            // be connected at drop.
                            if (requirement.OnlyConsume || requirement.AllowConnectOnlyToParentSlot || !string.IsNullOrEmpty(requirement.AllowConnectOnlyToSameOwnerAsRequirement) || requirement.TryToAutoConnect)
                                continue;
                            var errorText = LocalizationMgr.GetStringFormat("IDS_Error_Resource_Checker_No_Free_Slots", Name, requirement.TranslatedName);
                            if (requirement.MustBeConnectedAtDrop)
                            {
                                SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox(errorText, "IDS_Error_Adding_item", MessageBoxButton.OK, MessageBoxImage.Warning);
                                // Returning here skips the descendant pass and the change
                                // notifications below.
                                return false;
                            }
                        }
                    }
                }
                else
                {
                    if (requirement.OnlyIfResourceExists || neededSlots <= 0 || !Commands.ChangeDevGroupCommand.IsExecuting || requirement.IsDevGroupRequirement)
                        continue;
                }
            }

            if (callOnChildren)
            {
                // Each descendant runs with updateSlotCount off and refreshState on; the first
                // descendant that returns false stops the loop and makes this call return false.
                foreach (var child in this.GetAllDescendantsAs<LogicalElementVM>())
                {
                    if (!child.AutoConnectRequirements(onlyReqWithAutoConnectAttribute, onlyRequirementsWithNames, false, true, true))
                        return false;
                }
            }

            // A checker is notified only when it changed, and it gets just its own resource names;
            // RefreshState runs once after both.
            if (actionDelayed || actionImmediate)
            {
                // Each checker that changed is notified of its own changed resources.
                if (actionImmediate && immediate != null)
                    immediate.OnChanged(ResourceCheckerM.ResourceCheckerChangeType.ConnectedUser, changedImmediateResNames);
                if (actionDelayed && delayed != null)
                    delayed.OnChanged(ResourceCheckerM.ResourceCheckerChangeType.ConnectedUser, changedDelayedResNames);

                if (refreshState)
                    RefreshState(true);
            }
            return true;
        }

        #endregion

        /// <summary>
        /// Replaces one character with an asterisk, for example "abc" at position 1 becomes "a*c";
        /// a position outside the string makes Remove throw.
        /// </summary>
        private void ReplaceChar(ref string str, int pos)
        {
            str = str.Remove(pos, 1);
            str = str.Insert(pos, "*");
        }

        /// <summary>
        /// For wiring-scheme connectors linked to another connector and with no symbol address yet,
        /// uses the linked connector's name as the address on both sides; returns whether any
        /// address was set.
        /// </summary>
        private bool AssignSymbolAddressForConnectorsConnectedToDevice()
        {
            bool itemAdded = false;
            List<VisualConnectorVM> connectors = GetAllConnectorVMsAccordingScheme(SchemeTypeM.Wiring);
            foreach (var dragDestination in connectors)
            {
                if (dragDestination.LogicalConnectorVM != null && dragDestination.LogicalConnectorVM.LinkedConnectorVM != null
                    && string.IsNullOrEmpty(dragDestination["IDP_Symbol_Address"] as string))
                {
                    var symbolAddress = dragDestination.LogicalConnectorVM.LinkedConnectorVM.Name;
                    dragDestination["IDP_Symbol_Address"] = symbolAddress;
                    // The linked connector may have no wiring visual, in which case only this side
                    // receives the address.
                    if (dragDestination.LogicalConnectorVM.LinkedConnectorVM.VisualWiringConnectorVM != null)
                        dragDestination.LogicalConnectorVM.LinkedConnectorVM.VisualWiringConnectorVM["IDP_Symbol_Address"] = symbolAddress;
                    itemAdded = true;
                }
            }

            return itemAdded;
        }

        /// <summary>
        /// Gives each unaddressed, connected output connector of type Digital or Monitored in the
        /// functional and group schemes a symbol address, and copies it to the real input
        /// connectors on its connection; returns whether any address was set.
        /// </summary>
        private bool AssignSymbolAddressForConnectorsNotConnectedToDevice(SymbolAddressGenerator symbolAddressGenerator)
        {
            bool itemAdded = false;
            List<VisualConnectorVM> connectors = new List<VisualConnectorVM>();
            connectors.AddRange(GetAllConnectorVMsAccordingScheme(SchemeTypeM.Functional));
            connectors.AddRange(GetAllConnectorVMsAccordingScheme(SchemeTypeM.Groups));
            foreach (var dragDestination in connectors)
            {
                if (dragDestination.ConnectionType == "Digital"
                    || dragDestination.ConnectionType == "Monitored")
                {
                    if (!dragDestination.IsInput && dragDestination.ConnectionVM != null
                        && string.IsNullOrEmpty(dragDestination["IDP_Symbol_Address"] as string))
                    {
                        string symbolAddress = "";
                        // A non-empty preset address is used as is; only when there is none is a
                        // new address requested from the generator.
                        if(dragDestination.HasDynamicProperty("IDP_Preset_Symbol_Address") && !string.IsNullOrEmpty(dragDestination["IDP_Preset_Symbol_Address"] as string))
                        {
                            symbolAddress = (string)dragDestination["IDP_Preset_Symbol_Address"];
                            foreach (VisualConnectorVM conOut in dragDestination.ConnectionVM.GetRealInConnectors())
                            {
                                conOut["IDP_Symbol_Address"] = symbolAddress;
                            }
                        }
                        else
                        {
                            symbolAddress = GetNextSymbolAddress(symbolAddressGenerator);                             
                        }
                        dragDestination["IDP_Symbol_Address"] = symbolAddress;

                        // Every real input connector on the connection gets the same address as
                        // the output, so both ends show one symbol.
                        foreach (VisualConnectorVM connOut in dragDestination.ConnectionVM.GetRealInConnectors())
                        {
                            connOut["IDP_Symbol_Address"] = symbolAddress;
                        }
                        
                        itemAdded = true;
                    }
                }
            }
            return itemAdded;
        }

        /// <summary>
        /// Adds number children from the given children-array category to the model, one at a time;
        /// zero or a negative count adds nothing.
        /// </summary>
        private void AddedItemToChildrenArray(LogicalElementVM owner, LogicalElementM itemM, ref List<ObjectVM> added, int number, ChildrenArrayCategory childCategoryArray)
        {
            for (int i = 0; i < number; i++)
            {
                var childM = itemM.AddOneItemFromChildrenArray(childCategoryArray);
                // A fresh object-to-view-model map is used for each child, so nothing is shared
                // between the created children.
                Dictionary<ICloneableObj, IObjectVM> dico = new Dictionary<ICloneableObj, IObjectVM>();
                ElementObjectVM childVM = ObjectVM.CreateInstance(childM, owner, dico) as ElementObjectVM;
                // When the created view model is not an ElementObjectVM, the model child stays
                // added but no view model is attached or reported in added.
                if (childVM != null)
                {
                    owner.AttachChild(childVM);
                    added.Add((ObjectVM)childVM);
                    childVM.UpdateProperties(true);
                }
            }
        }
    }
}
