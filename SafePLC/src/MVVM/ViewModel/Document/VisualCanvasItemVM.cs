/*
 * Defines the shared view-model behaviour for items placed on a canvas sheet. It covers the
 * enabled flag, the drop schemes taken from a library definition, scrolling the item into view,
 * and the item's context menu. BringToView goes through the parent sheet before the sheet's canvas
 * scrolls to the item's expanded bounding box. GetContextMenu yields its entries lazily in a fixed
 * order: clipboard actions, the lock toggle, device actions, group creation, and then every entry
 * from the base class. Derived items can override the OnDropped and OnPasted hooks.
 */
using System.Collections.Generic;
using GalaSoft.MvvmLight;
using SafePLC.Core;
using SafePLC.Core.Commands;
using SafePLC.MVVM.Model;
using SafePLC.MVVM.Model.Document;
using SafePLC.MVVM.ViewModel.ContextMenu;
using SafePLC.MVVM.ViewModel.Document.Base;

namespace SafePLC.MVVM.ViewModel.Document
{
  internal abstract class VisualCanvasItemVM : VisualElementVM, IPastableVM
  {
    /// <summary>
    /// Starts true, so a newly created item is enabled until something turns it off.
    /// </summary>
    private bool _isEnabled = true;

    public VisualCanvasItemM ModelAsVisualCanvasItemM => Model as VisualCanvasItemM;

    public override string KeyToDragDataTemplate => "DragTemplateVisuaItemVM";

    public SchemeTypeM[] LibraryDropSchemes
    {
      get
      {
        // Returns null when the element's definition is not a LibraryElement, so callers must
        // handle a missing scheme list.
        var libraryElement = ModelAsElementObjectM.GetDefinition() as LibraryElement;
        return libraryElement != null ? libraryElement.DropSchemes : null;
      }
    }

    public bool IsEnabled
    {
      get => _isEnabled;
      set
      {
        _isEnabled = value;
        // The property-changed event is raised on every set, even when the value does not change.
        RaisePropertyChanged("IsEnabled");
      }
    }

    /// <summary>
    /// Returns this instance, so asking any canvas item for its canvas item resolves to the item
    /// itself.
    /// </summary>
    public override VisualCanvasItemVM MyCanvasItemVM => this;

    protected VisualCanvasItemVM(VisualElementM model, Dictionary<ICloneableObj, IObjectVM> modelToViewModelMap, bool isPreview = false)
      : base(model, modelToViewModelMap, isPreview)
    {
      // Every canvas item allows renaming, and derived constructors inherit this.
      IsRenamingAllowed = true;
    }

    /// <summary>
    /// Empty hook for derived items that need to react after a drop.
    /// </summary>
    public virtual void OnDropped()
    {
    }

    public virtual void OnPasted()
    {
      // After a paste, the positions of child elements and connectors are recomputed; the flag is
      // passed as true.
      UpdateChildrenAndConnectorPositions(true);
    }

    public override void BringToView()
    {
      var parentSheetVm = ParentSheetVM;
      // With no parent sheet there is nothing to scroll, so the method does nothing.
      if (parentSheetVm == null)
        return;

      // The sheet is brought into view first, so its canvas is visible before it scrolls. If the
      // canvas is null, only the sheet is shown.
      parentSheetVm.BringToView();
      // The second argument is true only for a VisualItemVM that is a master or complex device.
      parentSheetVm.MyCanvas?.ScrollToItem(BoundingBoxExpanded, this is VisualItemVM && IsMasterOrComplexDev);
    }

    protected override IEnumerable<IContextMenuItemVM> GetContextMenu(
      bool isForBrowser,
      bool deleteAllSelected)
    {
            // Copy, Cut and Move to Sheet appear only for logical items, logical devices or text
            // items. The group ends with an item built with no arguments.
            if (LogicalElementVM is LogicalItemVM || LogicalElementVM is LogicalDeviceVM || this is VisualTextItemVM)
            {
                yield return new ContextMenuItemVM(LocalizationMgr.GetString("IDS_Copy", true), Commands.CopyCommand, Branding.Icon_Copy_16);
                yield return new ContextMenuItemVM(LocalizationMgr.GetString("IDS_Cut", true), Commands.CutCommand, Branding.Icon_Cut_16);
                yield return new ContextMenuItemVM(LocalizationMgr.GetString("IDS_MoveToSheet", true), Commands.MoveItemToSheetCommand);
                yield return new ContextMenuItemVM();
            }

            // Only lockable elements that support locking per instance get the toggle. It shows
            // Unlock when the element is locked and Lock otherwise, and passes the element as the
            // command parameter.
            if (LogicalElementVM is ILockableObjectVM lockableObject && lockableObject.IsSupportedLockingForInstance)
            {
                if (lockableObject.IsLocked)
                {
                    yield return new ContextMenuItemVM(LocalizationMgr.GetString("IDS_Unlock", true), Commands.UnlockObjectVMCommand)
                    {
                        CommandParameter = lockableObject
                    };
                }
                else
                {
                    yield return new ContextMenuItemVM(LocalizationMgr.GetString("IDS_Lock", true), Commands.LockObjectVMCommand)
                    {
                        CommandParameter = lockableObject
                    };
                }
            }

            LogicalDeviceVM logicalDeviceVm = LogicalElementVM as LogicalDeviceVM;
            // Device entries are skipped for dummy devices and for elements that are not devices.
            if (logicalDeviceVm != null && !logicalDeviceVm.IsDummyDevice)
            {
                yield return new ContextMenuItemVM(LocalizationMgr.GetString("IDS_Replace_Device", true), Commands.ReplaceDeviceCommand)
                {
                    CommandParameter = logicalDeviceVm
                };

                yield return new ContextMenuItemVM(LocalizationMgr.GetString("IDS_Home_Restructure", true), Commands.DeviceRestructureCommand);

                // Export to Library is offered only for complex devices, and it receives the
                // device model rather than the view model.
                if (logicalDeviceVm.DevType == LogicalDeviceTypeM.Complex)
                {
                    yield return new ContextMenuItemVM(LocalizationMgr.GetString("IDS_Export_To_Library", true), Commands.ExportToLibraryCommand)
                    {
                        CommandParameter = logicalDeviceVm.ModelAsLogicalDeviceM
                    };
                }

                yield return new ContextMenuItemVM(LocalizationMgr.GetString("IDS_Device_Interface", true), Commands.DeviceInterfaceOpenForDeviceCommand)
                {
                    CommandParameter = logicalDeviceVm
                };

                yield return new ContextMenuItemVM(LocalizationMgr.GetString("IDS_Show_Device_Properties", true), Commands.ShowDevicePropertiesCommand)
                {
                    CommandParameter = logicalDeviceVm
                };

                if (logicalDeviceVm.DevType == LogicalDeviceTypeM.Master)
                {
                    DocumentVM documentVm = logicalDeviceVm.RootDocument;
                    // Set as SMMC Master needs a master device, a root document in global network
                    // mode, and the MasterToMaster network enabled. A null root document hides the
                    // entry.
                    if (documentVm != null && documentVm.IsGlobalNetworkMode &&
                        logicalDeviceVm.IsNetworkEnabled("MasterToMaster"))
                    {
                        yield return new ContextMenuItemVM(LocalizationMgr.GetString("IDS_Set_As_SMMC_Master", true), Commands.SetAsSMMCMasterCommand)
                        {
                            CommandParameter = logicalDeviceVm
                        };
                    }
                }

                yield return new ContextMenuItemVM();
            }

            // Group creation from the selection is offered only when the target scheme is
            // Functional or Groups.
            if (TargetScheme == SchemeTypeM.Functional ||
                TargetScheme == SchemeTypeM.Groups)
            {
                yield return new ContextMenuItemVM(LocalizationMgr.GetString("IDS_Create_Group_From_Selection", true),
                    Commands.CreateGroupFromSelectionCommand);
            }

            // Base-class entries always follow the entries above.
            foreach (IContextMenuItemVM baseItem in base.GetContextMenu(isForBrowser, deleteAllSelected))
            {
                yield return baseItem;
            }
        }
    }
}
