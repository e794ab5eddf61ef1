/*
 * Orders objects so that each one's resource requirements can be met, and lists the resources a
 * logical element offers. The sort takes a snapshot of the free slots on a master or complex
 * device. It then repeatedly passes over the remaining objects, accepting each one whose
 * requirements fit the running pool. An accepted object's requirements are subtracted from the
 * pool, and the resources it provides, gathered by GetMyResourcesWithConnectors including
 * children, are added back. The two resource getters are lazy iterators, so availability and free
 * connectors are read when the caller enumerates them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using GalaSoft.MvvmLight.Command;
using SafePLC.MVVM.Model;
using SafePLC.MVVM.Model.ResourceChecker;
using SafePLC.MVVM.ViewModel.Document.Drawing;
using SafePLC.MVVM.ViewModel.Document.Drawing.Base;
using SafePLC.MVVM.ViewModel.ObjectListVM;

namespace SafePLC.MVVM.ViewModel.Document.Base
{
    internal abstract partial class LogicalElementVM : ElementObjectVM, IPastableVM
    {
        /// <summary>
        /// Sort objects so that the requirements of each object can be met by the free resources of the master
        /// and by the resources of the objects placed before it. Objects which could not be sorted are added at the end.
        /// </summary>
        /// <param name="masterOrComplexDev">master or complex device to get free resources</param>
        /// <param name="objects">list of objects to sort by resource dependencies</param>
        /// <returns>enumeration with objects in proper order</returns>
        public static IEnumerable<ObjectVM> SortObjectsByResourceDependencies(LogicalDeviceVM masterOrComplexDev,
            IEnumerable<ObjectVM> objects)
        {
            // Without a resource checker there is no pool to test against, so callers get null
            // rather than an unsorted list and must handle that case.
            var masterResChecker = masterOrComplexDev.ResourceChecker; 
            if (masterResChecker == null)
            {
                return null;
            }

            // The pool is a list of (name, type, free count) tuples. Tuples are immutable, so each
            // later change replaces the list entry instead of editing it.
            var resourcesFromMaster =
                masterResChecker.Resources.Select(
                    res => new Tuple<string, string, int>(res.Name, res.Type, res.GetNumberOfFreeSlots(null))).ToList();

            // objectsToTest holds what is still unsorted. It shrinks as objects are accepted, and
            // whatever remains when a pass adds nothing is appended at the end.
            var objectsToTest = objects.ToList();
            List<ObjectVM> sortedObjects = new List<ObjectVM>(objects.Count());

            bool someAdded = false;
            // The passes repeat until one accepts nothing, because an object rejected earlier may
            // fit once later objects have added their resources to the pool.
            do
            {
                someAdded = false;
                // Iterating a copy lets accepted objects be removed from objectsToTest without
                // breaking the enumeration.
                var objToTestInOperation = objectsToTest.ToList();
                foreach (var testedObjectVm in objToTestInOperation)
                {
                    // Objects that are not logical elements have no requirements and are accepted
                    // at once. The break ends the pass, and the next pass starts over from the
                    // first remaining object.
                    var logObjVm = testedObjectVm as LogicalElementVM;
                    if (logObjVm == null)
                    {
                        sortedObjects.Add(testedObjectVm);
                        objectsToTest.Remove(testedObjectVm);
                        someAdded = true;
                        break;
                    }

                    // For an item that has a connector element type, requirements are matched
                    // against pool entries whose type carries that element type in braces. For
                    // example, requirement type "A" with element type "B" looks for type "A{B}".
                    string elementTypeForConnectors = null; //for connectors
                    LogicalItemVM logItemVm = logObjVm as LogicalItemVM;
                    if (logItemVm != null)
                    {
                        elementTypeForConnectors = logItemVm.ElementTypeForConnectors;
                    }
                    //decide if all reqirements of this element can be met
                    var requirements = logObjVm.GetAllMyAndChildrenRequirements();
                    var requirementTestSucceded = true;
                    // Each requirement is compared on its own against the current pool count. One
                    // that has no matching pool entry fails the element, even if it asks for
                    // nothing.
                    foreach (var requirement in requirements)
                    {
                        var resource =
                            elementTypeForConnectors == null
                                ? resourcesFromMaster.FirstOrDefault(
                                    res => res.Item1 == requirement.ResourceName && res.Item2 == requirement.Type)
                                : resourcesFromMaster.FirstOrDefault(
                                    res =>
                                        res.Item1 == requirement.ResourceName &&
                                        res.Item2 == requirement.Type + "{" + elementTypeForConnectors + "}");
                        if (resource != null)
                        {
                            var freeResources = resource.Item3;
                            // Example: with 3 free slots a requirement of 2 passes. After
                            // reservation 1 slot is left, so a later element needing 2 fails until
                            // some accepted element adds more of that resource.
                            if (requirement.Number > freeResources)
                            {
                                requirementTestSucceded = false;
                                break;
                            }
                        }
                        else
                        {
                            requirementTestSucceded = false;
                            break;
                        }
                    }
                    // Accepted elements keep the relative input order they had within the pass.
                    // Failed ones stay in objectsToTest for later passes.
                    if (requirementTestSucceded)
                    {
                        //mark element as sorted
                        sortedObjects.Add(logObjVm);
                        objectsToTest.Remove(logObjVm);
                        someAdded = true;
                        //reserve resources for requirements
                        foreach (var requirement in requirements)
                        {
                            // First cannot throw here, because the test loop above already found
                            // an entry for every requirement with the same predicate.
                            var resource =
                                elementTypeForConnectors == null
                                    ? resourcesFromMaster.First(
                                        res => res.Item1 == requirement.ResourceName && res.Item2 == requirement.Type)
                                    : resourcesFromMaster.First(
                                        res =>
                                            res.Item1 == requirement.ResourceName &&
                                            res.Item2 == requirement.Type + "{" + elementTypeForConnectors + "}");
                            // The free count becomes 1 in the example above, and that reduced
                            // value is what later elements in this pass and in later passes test
                            // against.
                            var newFreeResources = resource.Item3 - requirement.Number;
                            var resIndex = resourcesFromMaster.IndexOf(resource);
                            resourcesFromMaster[resIndex] =
                                new Tuple<string, string, int>(resource.Item1, resource.Item2, newFreeResources);
                        }
                        //add resources from element to master
                        var resources = logObjVm.GetMyResourcesWithConnectors(masterOrComplexDev.ModelAsLogicalDeviceM, true);
                        foreach (var newResource in resources)
                        {
                            // Provided resources are matched on name and type only, with no
                            // connector suffix. A matching entry has its count increased, and an
                            // unknown resource becomes a new pool entry.
                            var existingResource =
                                resourcesFromMaster.FirstOrDefault(
                                    res => res.Item1 == newResource.Name && res.Item2 == newResource.Type);
                            if (existingResource != null)
                            {
                                var newFreeResources = existingResource.Item3 + newResource.Number;
                                var resIndex = resourcesFromMaster.IndexOf(existingResource);
                                resourcesFromMaster[resIndex] =
                                    new Tuple<string, string, int>(existingResource.Item1, existingResource.Item2,
                                        newFreeResources);
                            }
                            else
                            {
                                resourcesFromMaster.Add(new Tuple<string, string, int>(newResource.Name, newResource.Type,
                                    newResource.Number));
                            }
                        }
                    }
                }
            } while (someAdded == true);
            //counld not be sorted, add remaining objects at the end
            sortedObjects.AddRange(objectsToTest);
            // An empty input gives an empty list. Objects that never fit come last, in the order
            // left in objectsToTest.
            return sortedObjects;
        }

        /// <summary>
        /// Pairs each available resource with the model that declares it. Own resources are paired
        /// with this element's model, and child resources with the child's model. Unlike
        /// GetMyResourcesWithConnectors, this element's own free device connectors are not yielded
        /// here.
        /// </summary>
        public IEnumerable<Tuple<LibraryResource, ObjectM>> GetMyResourceWithConnectorsWithModelRoots(LogicalDeviceM masterOrComplexDev = null, bool includeChildrenResources = false)
        {
            var model = ModelAsLogicalElementM;
            foreach (var resource in model.Resources)
            {
                // A resource flagged for device checking is tested against the device's logical
                // type when a device is given. Otherwise it is tested against this element's own
                // instance type.
                if (resource.CheckAvailabilityOnDevice && masterOrComplexDev != null)
                {
                    if (resource.IsAvailableFor(masterOrComplexDev.InstanceLogicalType))
                    {
                        yield return new Tuple<LibraryResource, ObjectM>(resource, model);
                    }
                }
                else
                {
                    if (resource.IsAvailableFor(InstanceLogicalType))
                    {
                        yield return new Tuple<LibraryResource, ObjectM>(resource, model);
                    }
                }
            }
            if (includeChildrenResources)
            {
                foreach (var child in ChildrenVMReadOnly.OfType<LogicalElementVM>())
                {
                    // Child resources come from the child's GetMyResourcesWithConnectors, already
                    // filtered there. They are filtered again here against the device or the
                    // child's type before being paired with the child's model.
                    foreach (var resource in child.GetMyResourcesWithConnectors(masterOrComplexDev, includeChildrenResources))
                    {
                        if (resource.CheckAvailabilityOnDevice && masterOrComplexDev != null)
                        {
                            if (resource.IsAvailableFor(masterOrComplexDev.InstanceLogicalType))
                            {
                                yield return new Tuple<LibraryResource, ObjectM>(resource, child.Model);
                            }
                        }
                        else
                        {
                            if (resource.IsAvailableFor(child.InstanceLogicalType))
                            {
                                yield return new Tuple<LibraryResource, ObjectM>(resource, child.Model);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Lazily yields what this element offers: first the free device connectors if it is a
        /// logical device, then its available model resources, then, on request, those of its
        /// children.
        /// </summary>
        public IEnumerable<LibraryResource> GetMyResourcesWithConnectors(LogicalDeviceM masterOrComplexDev = null, bool includeChildrenResources = false)
        {
            LogicalDeviceVM logicalDevice = this as LogicalDeviceVM;
            if (logicalDevice != null)
            {
                IDictionary<string, int> freeInputSlots, freeOutputSlots;
                // Each dictionary maps a connector key to its free slot count. Every entry is
                // yielded as a resource named for its direction, so the sort pool can match it by
                // name and type.
                logicalDevice.GetFreeDevConnectorsDictionaries(false,
                    out freeInputSlots, out freeOutputSlots);
                foreach (var deviceConnector in freeInputSlots)
                {
                    yield return new LibraryResource("InputDeviceConnectors", deviceConnector.Key,
                        deviceConnector.Value);
                }
                foreach (var deviceConnector in freeOutputSlots)
                {
                    yield return new LibraryResource("OutputDeviceConnectors", deviceConnector.Key,
                        deviceConnector.Value);
                }
            }
            foreach (var resource in ModelAsLogicalElementM.Resources)
            {
                string devOrInstLogicType;
                // The logical type used for the availability test is the device's type only when
                // the resource asks for a device check and a device was passed. Otherwise it is
                // this element's instance type.
                if (resource.CheckAvailabilityOnDevice && masterOrComplexDev != null)
                {
                    devOrInstLogicType = masterOrComplexDev.InstanceLogicalType;
                }
                else
                {
                    devOrInstLogicType = this.InstanceLogicalType;
                }
                if (resource.IsAvailableFor(devOrInstLogicType))
                {
                    yield return resource;
                }
            }
            if (includeChildrenResources)
            {
                // Passing includeChildrenResources on down makes the recursion cover all
                // descendants. Each child's results are then filtered once more using the child's
                // instance type or the device type.
                foreach (var child in ChildrenVMReadOnly.OfType<LogicalElementVM>())
                {
                    foreach (var resource in child.GetMyResourcesWithConnectors(masterOrComplexDev, includeChildrenResources))
                    {
                        string devOrInstLogicType;
                        if (resource.CheckAvailabilityOnDevice && masterOrComplexDev != null)
                        {
                            devOrInstLogicType = masterOrComplexDev.InstanceLogicalType;
                        }
                        else
                        {
                            devOrInstLogicType = child.InstanceLogicalType;
                        }
                        if (resource.IsAvailableFor(devOrInstLogicType))
                        {
                            yield return resource;
                        }
                    }
                }
            }
        }
    }
}
