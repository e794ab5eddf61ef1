/*
 * Decides whether connectors and library requirements of logical elements should be flagged as
 * invalid. A visual connector defers to its logical counterpart when one exists. Requirements are
 * checked against a resource checker taken from the root document or from the parent device.
 */
using System;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.MVVM.ViewModel.Document.Base;
using SafePLC.MVVM.Model.DeviceInterface.Diagnosis;
using SafePLC.MVVM.Model;
using SafePLC.MVVM.Model.ResourceChecker;

namespace SafePLC.Core.Utilities
{
    internal static class ValidationUtils
    {
        /// <summary>
        /// Bad when an enabled connector has visual wiring but is not linked to another logical
        /// connector.
        /// </summary>
        internal static bool IsLogicalConnectorInBadState(LogicalConnectorVM connectorVm)
        {
            return connectorVm.IsEnabled
                && connectorVm.HasVisualWiringConnector
                && connectorVm.LinkedConnectorVM == null;
        }

        /// <summary>
        /// Without a logical connector, a connector is bad only if IDP_ValidOnlyIfConnected is set
        /// to true and it has no connection. A connector with neither is never flagged.
        /// </summary>
        internal static bool IsVisualConnectorInBadState(VisualConnectorVM connectorVm)
        {
            if (connectorVm.LogicalConnectorVM != null)
            {
                return IsLogicalConnectorInBadState(connectorVm.LogicalConnectorVM);
            }
            else if(connectorVm.HasDynamicProperty("IDP_ValidOnlyIfConnected"))
            {
                object o = connectorVm["IDP_ValidOnlyIfConnected"];
                return o.Equals(true) && connectorVm.ConnectionVM == null;
            }
            return false;
        }

        /// <summary>
        /// Returns true when the element is connected to no slot of the required resource, false
        /// when the requirement does not apply or is met, and null when the checker does not know
        /// the resource and the requirement is not limited to existing resources. Early exits, in
        /// order: consume-only requirements, device connectors, encoder combination resources,
        /// elements whose enabling property is false, and a missing resource checker.
        /// </summary>
        internal static bool? IsRequirementInBadState(LibraryRequirement requirement, LogicalElementVM element)
        {
            if (requirement.OnlyConsume)
            {
                return false;
            }
            // Device connectors are not checked here.
            if (requirement.ResourceName == "InputDeviceConnectors" ||
                requirement.ResourceName == "OutputDeviceConnectors")
            {
                return false;
            }
            // Tolerate encoder combination connectors not being connected
            if (requirement.ResourceName.StartsWith("ENCODER_COMBINATIONS_AXIS_"))
            {
                return false;
            }
            // Look if element is responsible for its requirements.
            // (If element has property that's false, the requirement is not concerning the user.)
            if (!string.IsNullOrEmpty(requirement.EnabledPropertyId) && element.HasProperty(requirement.EnabledPropertyId) && element[requirement.EnabledPropertyId] is Boolean)
            {
                // Only a Boolean property counts; a missing or non-Boolean property leaves the
                // requirement active.
                bool isResponsibleForRequirement = (Boolean)element[requirement.EnabledPropertyId];
                if (!isResponsibleForRequirement)
                {
                    return false;
                }
            }
            // Gets the right resourceChecker
            ResourceCheckerM resourceChecker = null;
            // Root-tree requirements use the checker of the root document's logical tree; others
            // use the parent device's checker.
            if (requirement.CheckOnRootLogicalTree)
            {
                DocumentVM rootDoc = element.RootDocument;
                resourceChecker = rootDoc != null && rootDoc.LogicalTreeVM != null ? rootDoc.LogicalTreeVM.ResourceChecker : null;
            }
            else
            {
                LogicalDeviceVM parentMaster = element.ParentDeviceVM;
                resourceChecker = parentMaster != null ? parentMaster.ResourceChecker : null;
            }
            if (resourceChecker == null)
            {
                return false;
            }

            // Checks if the requirement is in a bad state 
            if (resourceChecker.ContainsResource(requirement.ResourceName))
            {
                ResourceCheckerM.Resource resource = resourceChecker.GetResource(requirement.ResourceName);
                if (!resource.IsUserConnectedToAnySlot(element.Model))
                {
                    // A resource with every slot disabled is tolerated when the requirement
                    // applies only to existing resources.
                    if (requirement.OnlyIfResourceExists && resource.HasAllSlotsDisabled())
                    {
                        return false;
                    }
                    return true;
                }
            }
            else if (requirement.OnlyIfResourceExists)
            {
                return false;
            }
            else
            {
                return null;
            }
            // Reached when the element is connected to at least one slot of the resource.
            return false;
        }
    }
}
