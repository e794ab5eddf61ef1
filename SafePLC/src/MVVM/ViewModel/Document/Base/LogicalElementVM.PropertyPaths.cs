/*
 * Resolves special property paths for logical elements and rebuilds the resource-slot choice lists
 * of their dynamic properties. GetValueFromSpecialPropertyPath picks a branch by the path's
 * leading keyword and finds a resource by its bracketed name through GetResourceFromPropertyPath
 * and GetResourceByResourceName. It then returns a slot index, count or custom name directly, or
 * hands the rest of the path to another element's view model: the slot owner, the slot user, a
 * connector or that connector's parent. ReloadResourceProperties uses the same two resource
 * checkers to refill the RESOURCE_ and RESOURCEOWNER_ enum properties, then recurses into logical
 * children. OnRealVisualConnectionChanged refreshes connection-derived requirements and local
 * properties when a visual connection is created or removed.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Input;

using SafePLC.MVVM.Model;
using SafePLC.MVVM.Model.ResourceChecker;
using SafePLC.Core;
using SafePLC.Core.Observers;
using SafePLC.Core.UndoFw;

namespace SafePLC.MVVM.ViewModel.Document.Base
{
    /// <summary>
    /// Defines common methods and properties for logical elements (logical devices, connectors).
    /// </summary>
    internal abstract partial class LogicalElementVM : ElementObjectVM, IPastableVM
    {
        /// <summary>
        /// Gets full value by it's path.
        /// </summary>
        /// <param name="path">Full path of property.</param>
        /// <param name="owner">Owner of property that was found to receive latest changes.</param>
        /// <param name="dynamicPropertyName">Name of value in owner VM each time different.</param>
        /// <returns>Value that was found or null if not.</returns>
        protected override object GetValueFromSpecialPropertyPath(string path, out ElementObjectVM owner, out string dynamicPropertyName, bool showAssert)
        {
            //default values
            owner = null;
            // Both outs start as null. Only the branches that forward the remaining path to
            // another view model's GetValueFromPropertyPath fill them, so every other match
            // reports no owner and no dynamic name.
            dynamicPropertyName = null;

            // IndexOf(...) == 0 means the path starts with the keyword. Each bracketed keyword
            // differs from its longer relatives at the bracket, as "ResourceSlotCount[" does from
            // "ResourceSlotCountForCurrentOwner[", so the order of these tests does not change
            // which branch runs.
            if (path.IndexOf("GlobalResourceAbsoluteFirstSlotIndex[") == 0)
            {
                // Passing true as the last argument takes the resource from the global
                // (device-specific) checker instead of the scheme checker.
                var res = GetResourceFromPropertyPath(path, "GlobalResourceAbsoluteFirstSlotIndex[", showAssert, true);
                if (res == null) return null;
                int resIndex;
                // GetPositionOfUser gives the index of the first slot this element's model
                // occupies in the resource. A negative result means it holds none, which is
                // reported as null rather than as a number.
                int resSegmCount = res.GetPositionOfUser(Model, out resIndex);
                if (resSegmCount < 0) return null;
                return resSegmCount;
            }
            else if (path.IndexOf("GlobalResourceRelativeFirstSlotIndex[") == 0)
            {
                var res = GetResourceFromPropertyPath(path, "GlobalResourceRelativeFirstSlotIndex[", showAssert, true);
                if (res == null) return null;
                int resIndex;
                // Unlike the absolute branch, the index comes from
                // GetRelativePositionOfUserInOwnerSlots. A negative value again yields null.
                int resSegmCount = res.GetRelativePositionOfUserInOwnerSlots(Model, out resIndex);
                if (resSegmCount < 0) return null;
                return resSegmCount;
            }
            else if (path.IndexOf("GlobalResourceSlotOwnerLogicalMasterAddress[") == 0)
            {
                var res = GetResourceFromPropertyPath(path, "GlobalResourceSlotOwnerLogicalMasterAddress[", showAssert, true);
                if (res == null) return null;
                int resIndex;
                int resSegmCount = res.GetPositionOfUser(Model, out resIndex);
                if (resSegmCount < 0) return null;
                // The owner of this element's first occupied slot is taken. Its parent model must
                // be a LogicalDeviceM that carries the dynamic property IDP_LogSMMCMasterAddr,
                // whose value is returned unchanged; any missing link yields null.
                var resSegmOwner = res.GetOwnerForPosition(resSegmCount);
                if (resSegmOwner == null || resSegmOwner.ParentM == null || !(resSegmOwner.ParentM is LogicalDeviceM)) return null;
                var parentMaster = resSegmOwner.ParentM as LogicalDeviceM;
                if (!parentMaster.HasDynamicProperty("IDP_LogSMMCMasterAddr")) return null;
                return parentMaster["IDP_LogSMMCMasterAddr"];
            }
            else if (path.IndexOf("GlobalResourceSlotOwner[") == 0)
            {
                string ownerPath;
                // ExtractKeyFromPropertyPath returns the bracketed key, used as the resource name,
                // and the remaining path, which is later read on the slot owner's view model.
                var key = ElementObjectVM.ExtractKeyFromPropertyPath(path, showAssert, out ownerPath);
                if (key == null) return null;
                var res = GetResourceByResourceName(key, showAssert, true);
                if (res == null) return null;
                int resIndex;
                int resSegmCount = res.GetPositionOfUser(Model, out resIndex);
                if (resSegmCount < 0) return null;
                var resSegmOwner = res.GetOwnerForPosition(resSegmCount);
                if (resSegmOwner == null) return null;
                // The owner model is mapped back to its view model by searching the whole logical
                // tree. A result that is not an ElementObjectVM stops the lookup with null.
                var resOwnerVM = RootDocument.LogicalTreeVM.GetDescendantByModel(resSegmOwner);
                if (resOwnerVM == null || !(resOwnerVM is ElementObjectVM)) return null;
                return ((ElementObjectVM)resOwnerVM).GetValueFromPropertyPath(ownerPath, out owner, out dynamicPropertyName, showAssert);
            }
            else if (path.IndexOf("ResourceSlots[") == 0)
            {
                // The local branches pass false, so the resource comes from the scheme checker.
                // This branch returns the absolute first slot index of this element there, or
                // null.
                var res = GetResourceFromPropertyPath(path, "ResourceSlots[", showAssert, false);
                if (res == null) return null;
                int resIndex;
                int resSegmCount = res.GetPositionOfUser(Model, out resIndex);
                if (resSegmCount < 0) return null;
                return resSegmCount;
            }
            else if (path.IndexOf("ResourceSlotCount[") == 0)
            {
                var res = GetResourceFromPropertyPath(path, "ResourceSlotCount[", showAssert, false);
                if (res == null) return null;
                // Null is passed as owner here, while the next branch passes this element's model.
                // The two branches differ only in that argument.
                return res.GetNumberOfAllSlots(null);
            }
            else if (path.IndexOf("ResourceSlotCountForCurrentOwner[") == 0)
            {
                var res = GetResourceFromPropertyPath(path, "ResourceSlotCountForCurrentOwner[", showAssert, false);
                if (res == null) return null;
                return res.GetNumberOfAllSlots(Model);
            }
            else if (path.IndexOf("ResourceUsedSlotCount[") == 0)
            {
                var res = GetResourceFromPropertyPath(path, "ResourceUsedSlotCount[", showAssert, false);
                if (res == null) return null;
                return res.GetNumberOfAllUsedSlots();
            }
            else if (path.IndexOf("ResourceSlotOwner[") == 0)
            {
                var res = GetResourceFromPropertyPath(path, "ResourceSlotOwner[", showAssert, false);
                if (res == null) return null;
                // The owner path starts two characters after the first ']', skipping the bracket
                // and the separator after it. For "ResourceSlotOwner[CAN].Name" this gives "Name";
                // if nothing follows, the result is null.
                var ind = path.IndexOf("]") + 2;
                if (ind >= path.Length) return null;
                string ownerPath = path.Substring(ind);
                int resIndex;
                int resSegmCount = res.GetPositionOfUser(Model, out resIndex);
                if (resSegmCount < 0) return null;
                var resSegmOwner = res.GetOwnerForPosition(resSegmCount);
                if (resSegmOwner == null) return null;
                var rootDocument = RootDocument;
                if (RootDocument == null) return null;
                // The cast expects the tree lookup to give an ElementObjectVM or null.
                var resOwnerVM = (ElementObjectVM)rootDocument.LogicalTreeVM.GetDescendantByModel(resSegmOwner);
                if (resOwnerVM == null) return null;
                return resOwnerVM.GetValueFromPropertyPath(ownerPath, out owner, out dynamicPropertyName, showAssert);
            }
            else if (path.IndexOf("ResourceSlotUser[") == 0)
            {
                string userPath;
                var key = ElementObjectVM.ExtractKeyFromPropertyPath(path, showAssert, out userPath);
                if (key == null) return null;
                // The key has the form name,slotIndex[,userIndex]. For example, "IO,3,1" asks for
                // user 1 of slot 3 of resource IO, and "IO,3" asks for user 0. A key without a
                // comma, or with a non-numeric index, yields null.
                var keyItems = key.Split(',');
                if (keyItems.Count() == 0) return null;
                if (keyItems.Count() == 1) return null;
                string name = keyItems[0];
                int ind0 = 0;
                int ind1 = 0;
                if (!int.TryParse(keyItems[1], out ind0)) return null;
                if (keyItems.Count() > 2 && !int.TryParse(keyItems[2], out ind1)) return null;
                // The lookup uses the scheme checker and never asserts, whatever showAssert says.
                var res = GetResourceByResourceName(name, false, false);
                if (res == null) return null;
                // The slot index is checked against OwnerUserSlots. The user position is not
                // checked here, but a null user from GetUserForPosition also ends with null.
                if (ind0 < 0 || ind0 >= res.OwnerUserSlots.Count) return null;
                var slot = res.OwnerUserSlots[ind0];
                if (slot == null) return null;
                var resSegmUser = slot.GetUserForPosition(ind1);
                if (resSegmUser == null) return null;
                var rootDocument = RootDocument;
                if (RootDocument == null) return null;
                var resUserVM = (ElementObjectVM)rootDocument.LogicalTreeVM.GetDescendantByModel(resSegmUser);
                if (resUserVM == null) return null;
                return resUserVM.GetValueFromPropertyPath(userPath, out owner, out dynamicPropertyName, showAssert);
            }
            else if (path.IndexOf("ResourceSlotCustomName[") == 0 || path.IndexOf("ResourceSlotCustomNameForOwner[") == 0)
            {
                // Both keywords share this branch. forOwner decides whether the base position is
                // where this element's model sits as a slot owner or as a slot user.
                bool forOwner = path.IndexOf("ResourceSlotCustomNameForOwner[") == 0;
                string path1 = null;
                // The key is read between the first '[' and the first ']' and must not be empty,
                // so "ResourceSlotCustomName[]" yields null.
                int bracketInd0 = path.IndexOf("[");
                int bracketInd1 = path.IndexOf("]");
                if (bracketInd0 > 0 && bracketInd1 > bracketInd0 + 1)
                    path1 = path.Substring(bracketInd0 + 1, bracketInd1 - bracketInd0 - 1);
                if (path1 == null) return null;
                // The first item names the resource and the second is a signed offset from this
                // element's base slot. Any further items are ignored.
                var keyItems = path1.Split(',');
                if (!keyItems.Any()) return null;
                if (keyItems.Count() == 1) return null;
                string name = keyItems[0];
                int ind0 = 0;
                var k1 = keyItems[1];
                if (!int.TryParse(k1, out ind0)) return null;
                // The scheme checker is tried first; only if it lacks the resource is the global
                // checker used.
                var res = GetResourceByResourceName(name, false, false);
                if (res == null)
                {
                    res = GetResourceByResourceName(name, false, true);
                    if (res == null) return null;
                }
                int userIndex;
                // Example: if this user's first slot is 4, key "IO,1" reads the CustomName of slot
                // 5 and "IO,-1" reads slot 3. An offset that lands outside OwnerUserSlots yields
                // null.
                int ind = (forOwner ? res.GetPositionOfOwner(Model) : res.GetPositionOfUser(Model, out userIndex));
                if (ind < 0) return null;
                ind += ind0;
                if (ind >= 0 && ind < res.OwnerUserSlots.Count)
                    return res.OwnerUserSlots[ind].CustomName;
                return null;
            }
            else if (path.IndexOf("LogicalConnectors[") == 0)
            {
                // The connector id is the text between the first '[' and the first ']'. A missing
                // or reversed bracket pair yields null.
                int bracketInd0 = path.IndexOf("[");
                int bracketInd1 = path.IndexOf("]");
                if (bracketInd0 == -1 || bracketInd1 == -1 || bracketInd0 > bracketInd1) //error
                    return null;
                string connectorId = path.Substring(bracketInd0 + 1, bracketInd1 - bracketInd0 - 1);
                // Where is lazy, so every Count() and First() below runs the filter over
                // ChildrenVM again. Exactly one child connector with this LibraryId must exist;
                // none or several yield null.
                var logicalConnectors = ChildrenVM.OfType<LogicalConnectorVM>().Where((LogicalConnectorVM con) => con.LibraryId == connectorId);
                if (logicalConnectors.Count() == 0) return null;
                if (logicalConnectors.Count() > 1) return null;
                // The remainder starts after ']' and the separator. It selects the linked
                // connector, the visual wiring connector or a plain property.
                var restOfPath = path.Substring(bracketInd1 + 2); //connector name, point and rest of it
                if (string.IsNullOrEmpty(restOfPath)) return null;
                // With "LinkedConnector." the rest is resolved on the connector linked to the
                // matched one: through its logical parent, through its visual wiring connector, or
                // as one of its own properties.
                if (restOfPath.IndexOf("LinkedConnector.") == 0)
                {
                    var connector = logicalConnectors.First().LinkedConnectorVM;
                    if (connector == null) return null;
                    restOfPath = restOfPath.Substring("LinkedConnector.".Length);
                    if (string.IsNullOrEmpty(restOfPath)) return null;
                    if (restOfPath.IndexOf("LogicalParent.") == 0)
                    {
                        restOfPath = restOfPath.Substring("LogicalParent.".Length);
                        if (string.IsNullOrEmpty(restOfPath)) return null;
                        if (connector.ParentLogicalElementVM == null) return null;
                        return connector.ParentLogicalElementVM.GetValueFromPropertyPath(restOfPath, out owner, out dynamicPropertyName, showAssert);
                    }
                    else if (restOfPath.IndexOf("VisualWiringConnector.") == 0)
                    {
                        restOfPath = restOfPath.Substring("VisualWiringConnector.".Length);
                        if (string.IsNullOrEmpty(restOfPath)) return null;
                        if (connector.VisualWiringConnectorVM == null) return null;
                        return connector.VisualWiringConnectorVM.GetValueFromPropertyPath(restOfPath, out owner, out dynamicPropertyName, showAssert);
                    }
                    else
                    {
                        // Any other remainder is taken as one public property name and read by
                        // reflection. A name with no such property yields null, and dotted paths
                        // are not followed at this point.
                        if (connector.GetType().GetProperty(restOfPath) != null)
                            return connector.GetType().GetProperty(restOfPath).GetValue(connector, null);
                        else
                            return null;
                    }
                }
                // Without the LinkedConnector prefix, the same two final forms apply to the
                // matched connector itself. There is no LogicalParent step at this level.
                if (restOfPath.IndexOf("VisualWiringConnector.") == 0)
                {
                    restOfPath = restOfPath.Substring("VisualWiringConnector.".Length);
                    if (string.IsNullOrEmpty(restOfPath)) return null;
                    if (logicalConnectors.First().VisualWiringConnectorVM == null) return null;
                    return logicalConnectors.First().VisualWiringConnectorVM.GetValueFromPropertyPath(restOfPath, out owner, out dynamicPropertyName, showAssert);
                }
                {
                    // The fallback reads a property of the matched connector by reflection, just
                    // as for the linked connector above.
                    if (logicalConnectors.First().GetType().GetProperty(restOfPath) != null)
                        return logicalConnectors.First().GetType().GetProperty(restOfPath).GetValue(logicalConnectors.First(), null);
                    else
                        return null;
                }
            }
            else if (path.IndexOf("FreeLogicalConnectorsCount[") == 0)
            {
                int bracketInd0 = path.IndexOf("[");
                int bracketInd1 = path.IndexOf("]");
                if (bracketInd0 == -1 || bracketInd1 == -1 || bracketInd0 > bracketInd1) //error
                    return null;
                // The bracketed text is compared exactly with each child connector's SignalType.
                string signalType = path.Substring(bracketInd0 + 1, bracketInd1 - bracketInd0 - 1);
                if (this is LogicalDeviceVM)
                {
                    // Counts child connectors of that signal type that have no linked connector,
                    // so zero is a valid answer. An element that is not a LogicalDeviceVM gets
                    // null.
                    var logicalConnectors = (this as LogicalDeviceVM).ChildrenVM.OfType<LogicalConnectorVM>().Where((LogicalConnectorVM con) => con.SignalType == signalType && con.LinkedConnectorVM == null);
                    return logicalConnectors.Count();
                }
                return null;
            }
            else if (path.IndexOf("DongleSerialNumber") == 0)
            {
                int dsn = 0;
                // The id is read from the hardware lock through SafePlcApi. A failed read returns
                // 0 rather than null.
                if (SafePlcApi.Current.Hardlock.GetLockID(out dsn))
                    return dsn;
                else
                    return 0;
            }
            // A path with no known keyword yields null.
            return null;
        }

        /// <summary>
        /// When real visual connection is changed, it can change local properties (e. g. ResourceSlot for GSDML internal moving one slot but not adding it)
        /// </summary>
        /// <param name="secondElement">Connected element.</param>
        /// <param name="connected">Is connection created (true) or removed (false).</param>
        /// <param name="schemeType">Type of scheme.</param>
        /// <param name="changedVisConnectorVM">Virtual visual connector that was changed (applicable only when connection is removed).</param>
        /// <param name="outLogElWithUpdatedProps">Optional output set of logical elements whose local properties were updated.</param>
        private void OnRealVisualConnectionChanged(LogicalElementVM secondElement, bool connected, SchemeTypeM schemeType, VisualConnectorVM changedVisConnectorVM, HashSet<LogicalElementVM> outLogElWithUpdatedProps)
        {
            // Requirements are refreshed only while the element is alive. On removal, the changed
            // connector is passed in a one-element array; on creation, null is passed. Direct
            // LogicalElementVM children are refreshed too, but deeper descendants are not.
            if (IsAlive)
            {
                this.UpdateRequirementsDefinedByConnection(secondElement, schemeType, connected ? null : new VisualConnectorVM[] { changedVisConnectorVM });
                foreach (var child in ChildrenVM)
                    if (child is LogicalElementVM)
                        ((LogicalElementVM)child).UpdateRequirementsDefinedByConnection(secondElement, schemeType, connected ? null : new VisualConnectorVM[] { changedVisConnectorVM });
            }
            // The local-property refresh is skipped while VisualItemUpdaterObserver is executing
            // and applies only to Functional and Groups schemes. It does not depend on IsAlive.
            if (!VisualItemUpdaterObserver.IsExecuting)
            {
                if (schemeType == SchemeTypeM.Functional || schemeType == SchemeTypeM.Groups)
                {
                    this.UpdateLocalProperties();
                    // The optional set gathers every element whose local properties were
                    // refreshed. Being a HashSet, it keeps each element once across repeated
                    // calls.
                    if (outLogElWithUpdatedProps != null)
                        outLogElWithUpdatedProps.Add(this);
                    if (secondElement != null)
                    {
                        secondElement.UpdateLocalProperties();
                        if (outLogElWithUpdatedProps != null)
                            outLogElWithUpdatedProps.Add(secondElement);
                    }
                }
            }
        }

        /// <summary>
        /// Gets resource from full property path.
        /// </summary>
        /// <param name="path">Full path of property.</param>
        /// <param name="pathKeyWord">Key word at the start of path that is used (e. g. "ResourceSlots[").</param>
        /// <param name="showAssert">If necessary - must we create assert.</param>
        /// <param name="useGlobalResourceChecker">Is it - global resource (place in scheme).</param>
        /// <returns>Resource if was found.</returns>
        private ResourceCheckerM.Resource GetResourceFromPropertyPath(string path, string pathKeyWord, bool showAssert, bool useGlobalResourceChecker)
        {
            // The resource name lies between the end of the keyword and the first ']'. For
            // "ResourceSlots[CAN]" the keyword is 14 characters long and ']' is at 17, so the name
            // is "CAN". No ']' or an empty name yields null. The keyword must be the actual start
            // of the path.
            int semicolonInd = path.IndexOf(']');
            if (semicolonInd == -1) return null;
            string name = path.Substring(pathKeyWord.Length, semicolonInd - pathKeyWord.Length);
            if (string.IsNullOrEmpty(name)) return null;
            return GetResourceByResourceName(name, showAssert, useGlobalResourceChecker);
        }

        /// <summary>
        /// Gets resource by name of resource.
        /// </summary>
        /// <param name="resourceName">Name of resource.</param>
        /// <param name="showAssert">If necessary - must we create assert.</param>
        /// <param name="useGlobalResourceChecker">Is it - global resource (placed in scheme).</param>
        /// <returns>Resource if was found.</returns>
        private ResourceCheckerM.Resource GetResourceByResourceName(string resourceName, bool showAssert, bool useGlobalResourceChecker)
        {
            ResourceCheckerM schemeResChecker, devSpecResChecker;
            // GetResourceCheckers fills both checkers. true selects the second (device-specific)
            // one and false the first (scheme) one. A failed call, a missing checker or an unknown
            // name yields null.
            if (!GetResourceCheckers(out schemeResChecker, out devSpecResChecker)) return null;
            var resChecker = useGlobalResourceChecker ? devSpecResChecker : schemeResChecker;
            if (resChecker == null) return null;
            var res = resChecker.GetResource(resourceName);
            if (res == null) return null;
            return res;
        }

        /// <summary>
        /// Gets parent master or complex device if is possible.
        /// </summary>
        /// <returns>Master or complex device vm.</returns>
        public LogicalDeviceVM GetParentMasterOrComplexDevice()
        {
            // The element itself is returned when it is a master or complex device. Otherwise the
            // search climbs ParentDeviceVM recursively, so a device under a plain device under a
            // master returns the master. Null means no such ancestor exists.
            var thisAsDevice = this as LogicalDeviceVM;
            if (thisAsDevice != null && (thisAsDevice.DevType == LogicalDeviceTypeM.Master || thisAsDevice.DevType == LogicalDeviceTypeM.Complex))
                return thisAsDevice;
            var parentDevice = this.ParentDeviceVM;
            if (parentDevice == null) return null;
            if (parentDevice.DevType == LogicalDeviceTypeM.Master || parentDevice.DevType == LogicalDeviceTypeM.Complex)
                return parentDevice;
            return parentDevice.GetParentMasterOrComplexDevice();
        }

        /// <summary>
        /// Rebuilds the option lists of this element's RESOURCE_&lt;name&gt; and
        /// RESOURCEOWNER_&lt;name&gt; dynamic enum properties from the current slot occupancy and
        /// reselects the current value. It then does the same for every logical child.
        /// </summary>
        protected void ReloadResourceProperties()
        {
            ResourceCheckerM schemeResChecker, deviceResChecker;
            // Missing element data or a missing parent ends the method before the children loop. A
            // failed GetResourceCheckers skips only this element's own properties, and the
            // children are still reloaded.
            if (ModelAsLogicalElementM.ElementData == null) return;
            if (this.ParentVM == null) return; //undo item
            if (GetResourceCheckers(out schemeResChecker, out deviceResChecker)) //undo special case.
            {
                // Owner properties are enumerated first through Concat. They are therefore rebuilt
                // before the user lists, which read this["RESOURCEOWNER_" + name] to narrow their
                // choices. Both Where filters run lazily during the loop.
                IEnumerable<KeyValuePair<string, BaseProperty>> resPropPair = ModelAsLogicalElementM.ElementData.Properties.Where(propPair => propPair.Key.StartsWith("RESOURCEOWNER_"));
                resPropPair = resPropPair.Concat(ModelAsLogicalElementM.ElementData.Properties.Where(propPair => propPair.Key.StartsWith("RESOURCE_")));
                foreach (KeyValuePair<string, BaseProperty> kvp in resPropPair)
                {
                    if (kvp.Key.StartsWith("RESOURCE_") || kvp.Key.StartsWith("RESOURCEOWNER_"))
                    {
                        bool forOwner = kvp.Key.StartsWith("RESOURCEOWNER_");
                        if (kvp.Value is PropertyEnumDynamic)
                        {
                            // The resource name is the key without its prefix, so "RESOURCE_IO"
                            // gives "IO". The property is changed only if a requirement names that
                            // resource; otherwise it is left untouched.
                            string resName = kvp.Key.Substring(forOwner ? "RESOURCEOWNER_".Length : "RESOURCE_".Length);
                            if (!string.IsNullOrEmpty(resName))
                            {
                                var req = this.ModelAsLogicalElementM.Requirements.FirstOrDefault(res => res.ResourceName == resName);
                                if (req != null)
                                {
                                    // CheckOnRootLogicalTree selects the device checker; otherwise
                                    // the scheme checker is used. If that checker lacks the
                                    // resource, the else branch leaves only "None" and selects it.
                                    var resChecker = req.CheckOnRootLogicalTree ? deviceResChecker : schemeResChecker;
                                    if (resChecker != null && resChecker.ContainsResource(resName))
                                    {
                                        var res = resChecker.GetResource(resName);
                                        var prop = (PropertyEnumDynamic)kvp.Value;
                                        // The flag decides whether displayed slot numbers start at
                                        // 0 or 1. The stored values of slot options are the raw
                                        // segment indexes in either case.
                                        bool zeroBasedResources = prop.LibraryProperty.IsFlag(LibraryBaseProperty.PropertyFlags.ZeroBasedResourceIndexing);
                                        prop.Clear(false);
                                        string curVal = "None";
                                        // "None" is always the first option and is the fallback
                                        // current value when this element holds no slot.
                                        prop.AddEnum("None", "IDS_None");
                                        //count of needed segments
                                        int neededSegmentsCount = GetNeededResourceSlotsCountFromRequirement(resName);
                                        if (neededSegmentsCount > 0)
                                        {
                                            {
                                                // Candidate owners default to those the requirement
                                                // allows in this checker.
                                                IEnumerable<ObjectM> onlyForOwners = GetRequirementAllowedOwners(req, resChecker);
                                                bool forceNoOwners = false;
                                                // For a user property that has a matching owner
                                                // property, the owner choice narrows the list.
                                                // "None" hides all slot options. A stored Guid
                                                // string limits choices to the slot owner with that
                                                // Id, and if no slot has that owner, the
                                                // requirement's list is kept.
                                                if (!forOwner && this.HasDynamicProperty("RESOURCEOWNER_" + resName))
                                                {
                                                    {
                                                        string forOwnerString = this["RESOURCEOWNER_" + resName] as string;
                                                        if (forOwnerString == "None")
                                                        {
                                                            forceNoOwners = true;
                                                        }
                                                        else if (!string.IsNullOrEmpty(forOwnerString))
                                                        {
                                                            var slot = res.OwnerUserSlots.FirstOrDefault(slot1 => slot1.Owner != null && slot1.Owner.Id == new Guid(forOwnerString));
                                                            if (slot != null)
                                                                onlyForOwners = new ObjectM[] { slot.Owner };
                                                        }
                                                    }
                                                }
                                                if (!forceNoOwners)
                                                {
                                                    // Each returned index is a start position offered as
                                                    // a choice. onlyForSlots keeps the order of
                                                    // OwnerUserSlots and is used only for relative
                                                    // numbering.
                                                    IList<int> freeSegmInd = res.GetFreeSegmentsIndexes(neededSegmentsCount, this.Model, onlyForOwners);
                                                    var onlyForSlots = res.OwnerUserSlots.Where(slot => onlyForOwners.Contains(slot.Owner)).ToList();
                                                    foreach (var segI in freeSegmInd)
                                                    {
                                                        var segmOwner = res.GetOwnerForPosition(segI);
                                                        ObjectVM segmOwnerVM = null;
                                                        var ownerId = segmOwner.Id;
                                                        // Many free start positions can share one owner. For
                                                        // owner properties the HasValue check adds each
                                                        // owner once; user properties add every start
                                                        // position.
                                                        if (!forOwner || !prop.HasValue(ownerId.ToString()))
                                                        {
                                                            // The owner's view model is searched first inside
                                                            // the nearest master or complex device (the device
                                                            // itself or its descendants), then in the whole
                                                            // logical tree. An owner that cannot be resolved
                                                            // produces no option.
                                                            LogicalDeviceVM deviceVM = GetParentMasterOrComplexDevice();
                                                            if (deviceVM != null)
                                                            {
                                                                if (deviceVM.Model == segmOwner)
                                                                { segmOwnerVM = deviceVM; }
                                                                else
                                                                    segmOwnerVM = deviceVM.GetDescendantByModel(segmOwner);
                                                            }
                                                            //get owner
                                                            if (segmOwnerVM == null)
                                                                segmOwnerVM = RootDocument.LogicalTreeVM.GetDescendantByModel(segmOwner);
                                                            if (segmOwnerVM != null)
                                                            {
                                                                LogicalElementVM segmOwnerLogicalVM = segmOwnerVM as LogicalElementVM;
                                                                // The parent-device name prefix is used only with
                                                                // the device checker.
                                                                LogicalDeviceVM segmOwnerParentDeviceVM = (resChecker == deviceResChecker) && segmOwnerLogicalVM != null ? segmOwnerLogicalVM.GetParentMasterOrComplexDevice() : null;
                                                                if (forOwner)
                                                                {
                                                                    // The label is "<parent name> - <owner name>" when
                                                                    // the owner has a different master or complex
                                                                    // parent, and the owner name otherwise. The option
                                                                    // value is the owner's Id string.
                                                                    string key = (segmOwnerParentDeviceVM != null && segmOwnerParentDeviceVM != segmOwnerVM ? (segmOwnerParentDeviceVM.Name + " - ") : "") + (segmOwnerVM != null ? segmOwnerVM.Name : "NULL");
                                                                    prop.AddEnum(ownerId.ToString(), key);
                                                                }
                                                                else if (onlyForOwners.Any())
                                                                {
                                                                    int resStartInd = segI + (zeroBasedResources ? 0 : 1);
                                                                    var firstSlot = res.OwnerUserSlots[segI];
                                                                    if (req.ShowRelativeSlotPosInOwner)
                                                                    {
                                                                        // Example: if onlyForSlots holds list slots 4, 5 and
                                                                        // 6, segI is 5 and numbering is one-based, the start
                                                                        // becomes 2 instead of 6. With two needed slots the
                                                                        // label is "2-3".
                                                                        resStartInd = onlyForSlots.IndexOf(firstSlot) + (zeroBasedResources ? 0 : 1);
                                                                    }
                                                                    int resEndInd = resStartInd + neededSegmentsCount - 1;
                                                                    // The last slot's list index is counted from segI to
                                                                    // find its custom name. If it falls past
                                                                    // the list, the first slot's name stands in.
                                                                    var lastSlot = segI + neededSegmentsCount - 1 < res.OwnerUserSlots.Count ? res.OwnerUserSlots[segI + neededSegmentsCount - 1] : firstSlot;
                                                                    string key = (string.IsNullOrEmpty(firstSlot.CustomName) ? resStartInd.ToString() : LocalizationMgr.GetString(firstSlot.CustomName, true)) +
                                                                        (neededSegmentsCount > 1 ? ("-" + (string.IsNullOrEmpty(lastSlot.CustomName) ? resEndInd.ToString() : LocalizationMgr.GetString(lastSlot.CustomName, true))) : "");
                                                                    // The value is segI in invariant culture, so it
                                                                    // matches curVal below whatever the label shows.
                                                                    prop.AddEnum(segI.ToString(CultureInfo.InvariantCulture), key);
                                                                }
                                                                else
                                                                {
                                                                    int resStartInd = segI + (zeroBasedResources ? 0 : 1);
                                                                    var firstSlot = res.OwnerUserSlots[segI];
                                                                    int resEndInd = resStartInd + neededSegmentsCount - 1;
                                                                    // Here the last slot's list index is counted from
                                                                    // segI, whatever the numbering. For example, start 0 with 2
                                                                    // slots and one-based numbering gives labels 1-2 and
                                                                    // reads slot 1.
                                                                    var lastSlot = segI + neededSegmentsCount - 1 < res.OwnerUserSlots.Count ? res.OwnerUserSlots[segI + neededSegmentsCount - 1] : firstSlot;
                                                                    string key = (string.IsNullOrEmpty(firstSlot.CustomName) ? resStartInd.ToString() : LocalizationMgr.GetString(firstSlot.CustomName, true)) +
                                                                        (neededSegmentsCount > 1 ? ("-" + (string.IsNullOrEmpty(lastSlot.CustomName) ? resEndInd.ToString() : LocalizationMgr.GetString(lastSlot.CustomName, true))) : "");
                                                                    // Example: segI 0, two needed slots, one-based
                                                                    // numbering, no custom names and owner "M1" with no
                                                                    // distinct parent give the label "1-2 - M1" and the
                                                                    // value "0".
                                                                    string key1 = key + " - " + (((segmOwnerParentDeviceVM != null && segmOwnerParentDeviceVM != segmOwnerVM) ? (segmOwnerParentDeviceVM.Name + " - ") : "")) + (segmOwnerVM != null ? segmOwnerVM.Name : "NULL");
                                                                    prop.AddEnum(segI.ToString(CultureInfo.InvariantCulture), key1);
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        //current seg count
                                        int resI0;
                                        // If this model holds a slot, an owner property selects
                                        // the Id of that slot's owner and a user property selects
                                        // its start index. Otherwise the value stays "None".
                                        int resI = res.GetPositionOfUser(Model, out resI0);
                                        if (resI >= 0)
                                        {
                                            if (forOwner)
                                            {
                                                curVal = res.GetOwnerForPosition(resI).Id.ToString();
                                            }
                                            else
                                            {
                                                curVal = resI.ToString(CultureInfo.InvariantCulture);
                                            }
                                        }
                                        // The value is assigned only when it is among the rebuilt
                                        // options.
                                        if (prop.HasValue(curVal))
                                            this[kvp.Key] = curVal;
                                    }
                                    else
                                    {
                                        // The resource is unknown to the chosen checker, so the
                                        // list shrinks to "None" and that value is selected.
                                        var prop = (PropertyEnumDynamic)kvp.Value;
                                        prop.Clear(false);
                                        prop.AddEnum("None", "IDS_None");
                                        this[kvp.Key] = "None";
                                    }
                                }
                            }
                        }
                    }
                }
            }
            //update children
            foreach (var cVM in ChildrenVMReadOnly.OfType<LogicalItemVM>().Where(item => item.IsLogicalChild))
            { cVM.ReloadResourceProperties(); }
        }
    }
}
