/*
 * Builds and maintains the library panel's tree of view models, grouped by scheme type, for the
 * device group currently in use. InitRootObjectVMs rebuilds the per-scheme root collections from
 * the library structures whose filter matches a scheme type and the device group. It runs at
 * construction and again when the device group or the library system changes.
 * GetAllLibraryObjectsVMs flattens those roots and their descendants, and the filtering, deletion,
 * reload and selection handlers all walk that sequence. While EnabledUpdating is true, UpdateView
 * sets each element's visibility and requirement flag from the master's and the logical tree's
 * resource checkers.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using SafePLC.Core;
using SafePLC.Core.Interfaces;
using SafePLC.Core.UndoFw;
using SafePLC.MVVM.Model;
using SafePLC.MVVM.Model.ResourceChecker;
using SafePLC.MVVM.View;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.MVVM.ViewModel.Document.Base;
using SafePLCBase.Core.Exceptions;
using SafePLCBase.Core.Utilities;

namespace SafePLC.MVVM.ViewModel.Library
{
    /// <summary>
    /// Undo-aware view model behind the library panel; selection changes from the tree drive the
    /// description content and the combo-folder properties.
    /// </summary>
    class LibraryVM : ViewModelUndo, ILibraryVM
    {
        #region Members

        /// <summary>
        /// Starts true, so filtering runs until it is switched off; changes to it are recorded in
        /// the undo history.
        /// </summary>
        private bool _enabledUpdating = true;
        private string _usedDeviceGroup;
        private LibraryObjectVM _currentSelectedObjectVM;
        /// <summary>
        /// Keyed by scheme type. InitRootObjectVMs refills it with Clear, so the instance exposed
        /// by SchemesRootLibObjects never changes.
        /// </summary>
        private readonly ObservableDictionary<SchemeTypeM, ObservableCollection<LibraryObjectVM>> _schemesRootLibObjects = new ObservableDictionary<SchemeTypeM, ObservableCollection<LibraryObjectVM>>();
        private FrameworkElement _descriptionContent;
        #endregion

        public LibraryVM()
        {
            // A null group makes InitRootObjectVMs fall back to the stored device group setting,
            // or to the first definition when that setting is unknown.
            InitRootObjectVMs(null);
        }

        #region Properties

        public bool EnabledUpdating
        {
            get => _enabledUpdating;
            set
            {
                if (_enabledUpdating == value)
                    return;
                // The old and new values are recorded before assignment so undo can restore the
                // field; the equality check above keeps no-op sets out of the history.
                Undo.OnChangingField(this, "_enabledUpdating", _enabledUpdating, value);
                _enabledUpdating = value;
            }
        }

        public string UsedDeviceGroup
        {
            get => _usedDeviceGroup;
            // Plain setter with no change notification; OnDeviceGroupChanged compares against it
            // to decide whether to rebuild.
            set => _usedDeviceGroup = value;
        }

        public LibraryObjectVM CurrentSelectedObjectVM
        {
            get => _currentSelectedObjectVM;
            set
            {
                if (ReferenceEquals(_currentSelectedObjectVM, value))
                    return;
                _currentSelectedObjectVM = value;
                // The combo item, its visibility and its title all derive from the selected
                // object, so each is re-raised whenever the selection changes.
                RaisePropertyChanged("CurrentComboSelectedItem");
                RaisePropertyChanged("CurrentSelectedObjectVM");
                RaisePropertyChanged(nameof(IsSelectionComboVisible));
                RaisePropertyChanged(nameof(SelectionComboTitle));
            }
        }

        public ObservableDictionary<SchemeTypeM, ObservableCollection<LibraryObjectVM>> SchemesRootLibObjects => _schemesRootLibObjects;

        public FrameworkElement DescriptionContent
        {
            get => _descriptionContent;
            private set
            {
                _descriptionContent = value;
                RaisePropertyChanged("DescriptionContent");
                // ShowDescriptionContent derives from this value, so it is notified alongside it.
                RaisePropertyChanged(nameof(ShowDescriptionContent));
            }
        }

        public LibraryProvider LibraryProvider => SafePlcApi.Current.LibraryProvider;

        public bool ShowDescriptionContent => DescriptionContent != null;

        public string RootPath => LibraryProvider.LibrarySystem.RootPath;

        public bool IsSelectionComboVisible => CurrentSelectedObjectVM is LibraryComboFolderVM;

        /// <summary>
        /// The fallback title shows only when IsSelectionComboVisible is false, so the combo
        /// displaying it is hidden.
        /// </summary>
        public string SelectionComboTitle => CurrentSelectedObjectVM is LibraryComboFolderVM libCombo ? libCombo.ComboTitle : "Should not visible";
        public LibraryObjectVM CurrentComboSelectedItem
        {
            get => CurrentSelectedObjectVM is LibraryComboFolderVM libCombo ? libCombo.CurrentItem : null;
            // Assignments are ignored unless the current selection is a combo folder.
            set
            {
                if (CurrentSelectedObjectVM is LibraryComboFolderVM libCombo)
                    libCombo.CurrentItem = value;
            }
        }

        #endregion // Properties

        #region ILibraryVM

        public void UpdateView(ResourceCheckerM masterResChecker, ResourceCheckerM logTreeResChecker,
            string masterLogicalType,
            IEnumerable<string> supportedLogChildrenOfMaster)
        {
            // With updating disabled, every element keeps its last visibility and requirement
            // flags.
            if (EnabledUpdating)
                FilterObjects(masterResChecker, logTreeResChecker, masterLogicalType, supportedLogChildrenOfMaster);
        }

        public void OnLanguageChanged()
        {
            RaisePropertyChanged("Name");

            // Folders are included so their localized texts refresh too; combo folders are skipped
            // by the default arguments.
            foreach (var childLibObj in GetAllLibraryObjectsVMs(returnFolders: true))
                childLibObj.OnLanguageChanged();
        }

        /// <summary>
        /// NotDefined means every scheme. Roots are yielded in collection order, each followed by
        /// its descendants, and the sequence is lazy, so each enumeration walks the current tree
        /// again.
        /// </summary>
        public IEnumerable<LibraryObjectVM> GetAllLibraryObjectsVMs(SchemeTypeM filterSchemeType = SchemeTypeM.NotDefined,
            bool returnFolders = false,
            bool returnComboFolders = false)
        {
            if (SchemesRootLibObjects == null)
                yield break;

            foreach (var pair in SchemesRootLibObjects.Where(delegate (KeyValuePair<SchemeTypeM, ObservableCollection<LibraryObjectVM>> schemePair)
                    { return filterSchemeType == SchemeTypeM.NotDefined || schemePair.Key == filterSchemeType; }))
            {
                var libList = pair.Value;

                foreach (var item in libList)
                {
                    var returnItem = !item.IsFolder || returnFolders;
                    // The combo check overrides returnFolders. For example, with returnFolders
                    // true and returnComboFolders false, a combo folder is skipped but its
                    // descendants are still visited.
                    if (item.IsComboFolder && !returnComboFolders)
                        returnItem = false;
                    if (returnItem)
                        yield return item;

                    foreach (var child in item.GetDescendants())
                    {
                        var returnChild = !child.IsFolder || returnFolders;
                        if (child.IsComboFolder && !returnComboFolders)
                            returnChild = false;
                        if (returnChild)
                            yield return child;
                    }
                }
            }
        }

        public void OnLibraryObjectDeleted(LibraryObject deletedLibObject)
        {
            // The defaults exclude folders, so only non-folder view models whose LibObject is the
            // deleted object are matched.
            var matchingVMs = GetAllLibraryObjectsVMs().Where(obj => obj.LibObject == deletedLibObject);
            // The snapshot is needed because deleting view models changes the tree the lazy query
            // walks.
            foreach (var childLibVM in matchingVMs.ToArray())
            {
                // When DeleteMe reports true, the view model is handled; otherwise every match is
                // removed directly from each scheme's root collection.
                if (childLibVM.DeleteMe())
                {
                    continue;
                }

                // Both the dictionary values and the filtered items are copied to arrays before
                // Remove changes the collections.
                foreach (var childList in _schemesRootLibObjects.Values.ToArray())
                {
                    var toDelete = childList.Where(obj => obj.LibObject == deletedLibObject);
                    var toDelArray = toDelete.ToArray();

                    foreach (var childToDel in toDelArray)
                        childList.Remove(childToDel);
                }
            }
        }

        public IEnumerable<LibraryObjectVM> ReloadUserStoredObjects(Type forStoredObjectType)
        {
            LibraryProvider.LibrarySystem.ReloadUserStoredObjects();
            
            // Matches folders whose stored-object type equals the requested one. The query is
            // deferred, so the caller's enumeration of the returned value walks the tree again
            // after the children are replaced.
            var modifiedLibObjects = GetAllLibraryObjectsVMs(returnFolders: true).Where(libObj => libObj.UserStoredFolderType != null && libObj.UserStoredFolderType == forStoredObjectType);
            foreach (var libObjVM in modifiedLibObjects)
            {
                // Copied to an array because DeleteMe changes Children during the loop.
                foreach (var childVM in libObjVM.Children.ToArray())
                    childVM.DeleteMe();

                var newChildrenVMs = new List<LibraryObjectVM>();
                // New children are built from the freshly reloaded LibDictionary with this folder
                // passed in, then attached in a single AddChildren call.
                LibraryObjectVM.CreateStoredObjectsVM(libObjVM.UserStoredFolderType, LibraryProvider.LibrarySystem.LibDictionary, newChildrenVMs, true, libObjVM);
                libObjVM.AddChildren(newChildrenVMs.ToArray());
            }

            return modifiedLibObjects;
        }

        public IEnumerable<LibraryElement> GetAllTitles()
        {
            // Returns null when there is no provider, and an empty sequence when the titles id is
            // unknown or its object is not a folder.
            if (LibraryProvider == null)
                return null;
            if (!LibraryProvider.ContainsLibraryObjectId("ID_Titles"))
                return Enumerable.Empty<LibraryElement>();

            var titlesFolder = LibraryProvider.GetLibraryObject("ID_Titles") as LibraryFolder;
            // Only direct LibraryElement children are returned; nested folders are not searched.
            return titlesFolder?.Children.OfType<LibraryElement>() ?? Enumerable.Empty<LibraryElement>();
        }

        public Dictionary<string, string> GetAllConnectorTypes()
        {
            if (LibraryProvider == null)
                return null;
            // Returns null when the root is not a folder or defines no connector-type property.
            if (!(LibraryProvider.LibrarySystem.RootObject is LibraryFolder rootFolder))
                return null;
            if (!rootFolder.PropertyDefinitions.TryGetValue("IDP_Connector_Type",
                out BaseProperty prop))
                return null;
            // The direct cast throws InvalidCastException if the property is not a PropertyEnum.
            var enumProp = (PropertyEnum)prop;
            return enumProp.GetAllListedValues();
        }

        public void SetDescriptionContent(FrameworkElement content, bool clearSelSet = false)
        {
            if (clearSelSet)
                SafePlcApi.Current.MainVM.DocVM.ClearSelSet();
            DescriptionContent = content;
        }

        public void OnLibraryObjectSelectionChanged(LibraryObjectVM o)
        {
            if (o.IsSelected)
            {
                //getting descriptionContent shows appropriate description in PropertyEditor. After clearing selection set property editor loses data.
                var selectionContainsTerminals = MainVM.Singleton.DocVM.SelectionSet.OfType<LogicalTerminalInVM>().Count() != 1 && !(MainVM.Singleton.DocVM.SelectionSet.OfType<LogicalTerminalOutVM>().Count() == 1);
                SetDescriptionContent(o.DescriptionContent, selectionContainsTerminals);
                // Only selecting records the current object; deselecting clears the description
                // but leaves CurrentSelectedObjectVM unchanged.
                CurrentSelectedObjectVM = o;
                return;
            }

            SetDescriptionContent(null, false);
        }

        public LibraryObjectVM GetLibraryObject(string id)
        {
            var libObj = LibraryProvider.GetLibraryObject(id);
            if (libObj != null)
            {
                // Each call wraps the object in a new view model with a null second argument; it
                // is not one of the instances in the tree.
                return new LibraryObjectVM(libObj, null);
            }
            return null;
        }
        public void OnLibraryForSchemeIsJustShowed(SchemeTypeM schemeType)
        {
            // Searches folders and combo folders of that scheme too; when nothing is selected this
            // sets null, which hides the combo.
            var selObj = FindSelectedObjectForScheme(schemeType);
            CurrentSelectedObjectVM = selObj;
        }

        public void OnDeviceGroupChanged(string newDeviceGroup)
        {
            // An unchanged group skips the rebuild; otherwise the notification tells bindings that
            // the dictionary contents were replaced.
            if (UsedDeviceGroup != newDeviceGroup)
            {
                InitRootObjectVMs(newDeviceGroup);
                RaisePropertyChanged("SchemesRootLibObjects");
            }
        }

        public void OnLibrarySystemChanged()
        {
            // Passing null re-resolves the device group from the stored setting.
            InitRootObjectVMs(null);
            RaisePropertyChanged("SchemesRootLibObjects");
            
        }
        #endregion ILibraryVM

        #region Private methods

        private void InitRootObjectVMs(string deviceGroupId)
        {
            if(deviceGroupId == null)
            {
                // Returning here leaves UsedDeviceGroup and the tree unchanged.
                if(LibraryProvider.DeviceGroupDefinitions == null)
                    return;

                // An unknown stored group is replaced by the first definition's id; with no
                // definitions, the stored value is used as it is.
                if (!LibraryProvider.DeviceGroupDefinitions.Any(dg => dg.Id == PropertiesProvider.DeviceGroupSetting))
                {
                    if (LibraryProvider.DeviceGroupDefinitions.FirstOrDefault() != null)
                        PropertiesProvider.DeviceGroupSetting = LibraryProvider.DeviceGroupDefinitions.FirstOrDefault().Id;
                }
                deviceGroupId = PropertiesProvider.DeviceGroupSetting;
            }

            UsedDeviceGroup = deviceGroupId;
            // UsedDeviceGroup is already updated when this returns, while the tree keeps its
            // previous contents.
            if (LibraryProvider.LibrarySystem == null || LibraryProvider.LibrarySystem.LibraryStructures == null)
                return;

            var allStructures = new List<LibraryStructure>();
            // A structure matching several scheme types is added once per type; Distinct below
            // drops the repeats.
            foreach (var schemeType in Utils.GetValuesOfEnum<SchemeTypeM>())
            {
                if (schemeType == SchemeTypeM.NotDefined)
                    continue;
                allStructures.AddRange(
                    LibraryProvider.LibrarySystem.LibraryStructures.Structures.Where(
                        s => s.CheckForFilter(schemeType, deviceGroupId)));
            }
               
            _schemesRootLibObjects.Clear();
            
            foreach (var structure in allStructures.Distinct())
            {
                // A structure is filed only under the first scheme type in its filter, even when
                // it was picked for several scheme types, and it is added only once.
                var schemeType = structure.SchemeFilter.First();
                var children = new ObservableCollection<LibraryObjectVM>();
                // CreateFromStructure fills the children collection with view models for the
                // structure's root folder.
                LibraryObjectVM.CreateFromStructure(structure.RootFolder, null, schemeType, children, LibraryProvider.LibrarySystem.LibDictionary);

                // Several structures can share a first scheme type; their roots are appended to
                // the existing collection in structure order.
                if (_schemesRootLibObjects.ContainsKey(schemeType))
                {
                    foreach (var child in children)
                        _schemesRootLibObjects[schemeType].Add(child);
                }
                else
                    _schemesRootLibObjects.Add(schemeType, children);
            }
        }

        private void FilterObjects(ResourceCheckerM masterResChecker, ResourceCheckerM logTreeResChecker,
            string masterLogicalType,
            IEnumerable<string> supportedLogChildrenOfMaster)
        {
            // Only non-folder view models are filtered; folders keep their current flags.
            foreach (var libObjVM in GetAllLibraryObjectsVMs())
            {
                var libObj = libObjVM.LibObject;
                // Visible when no supported list is given, or the object has a supported logical
                // type, can be a master, is a functional block or stored object, or matches the
                // SDBus peripheral case. Short-circuiting means the last clause runs only with a
                // non-null list.
                var newVisibility = supportedLogChildrenOfMaster == null || libObj.HasAnyLogicalType(supportedLogChildrenOfMaster)
                                    || libObj.CanBeMasterDevice() || (libObj.LogicalTypes != null && libObj.LogicalTypes.Any(Constants.IsFunctionalBlock)) || (libObj.LogicalTypes != null && libObj.LogicalTypes.Any(Constants.IsStoredObject))
                                    || supportedLogChildrenOfMaster.Any(logC => logC.Contains("SDBusGroupPeripheral") && libObj.ContainsAnyLogicalType("SDBusElement"));
                var newMeetsRequirements = true;
                if (newVisibility)
                {
                    var libLogE = libObj as LibraryLogicalElement;
                    if (libLogE != null)
                    {
                        var reqFulflled = CheckRequirements(libLogE, masterResChecker, logTreeResChecker,
                            masterLogicalType);
                        // Null is a hard failure: the item is hidden and flagged unmet. False
                        // keeps it visible but marks its requirements unmet.
                        if (reqFulflled == null)
                        {
                            newVisibility = false;
                            newMeetsRequirements = false;
                        }
                        else
                            newMeetsRequirements = reqFulflled.Value;
                    }
                }
                libObjVM.IsVisible = newVisibility;
                libObjVM.MeetRequirements = newMeetsRequirements;
            }
        }

        private static bool? CheckRequirements(LibraryLogicalElement libLogE, ResourceCheckerM masterResChecker, ResourceCheckerM logTreeResChecker, string masterLogicalType)
        {
            // Gathers requirements from the element and its children, then merges duplicates
            // before checking.
            var allRequirements = libLogE.GetAllMyAndChildrenRequirements();
            var uniqueAllRequirements = new List<LibraryRequirement>();

            foreach (var libReq in allRequirements)
            {
                var resReq =
                    uniqueAllRequirements.FirstOrDefault(req => req.ResourceName == libReq.ResourceName && req.Type == libReq.Type);
                // Two requirements with the same resource name and type and no number property are
                // merged by passing the second's Number to AddNewSlots on the first's clone.
                // Cloning keeps the library's own requirement objects unchanged.
                if (resReq != null && string.IsNullOrEmpty(resReq.NumberPropertyId) && string.IsNullOrEmpty(libReq.NumberPropertyId))
                {
                    resReq.AddNewSlots(libReq.Number);
                    continue;
                }
                uniqueAllRequirements.Add((LibraryRequirement)libReq.Clone());
            }

            // Skips consume-only and ignored requirements, those limited to other master types,
            // and those whose count or enablement comes from a property.
            var checkedRequirements = uniqueAllRequirements.Where(req =>
            {
                if (req.OnlyConsume || req.IgnoreInLibraryFiltering)
                    return false;
                if (req.OnlyForMasterLogTypes.Any() && !req.OnlyForMasterLogTypes.Contains(masterLogicalType))
                    return false;
                return string.IsNullOrEmpty(req.NumberPropertyId) && string.IsNullOrEmpty(req.EnabledPropertyId);
            });
            foreach (var libReq in checkedRequirements)
            {
                // Each requirement is checked against the logical tree's checker or the master's
                // checker; when the chosen checker is null, the requirement is skipped.
                ResourceCheckerM resChecker = libReq.CheckOnRootLogicalTree ? logTreeResChecker : masterResChecker;
                if (resChecker == null)
                    continue;
                var hasResource = resChecker.ContainsResource(libReq.ResourceName, libReq.Type);
                // A second lookup uses the type with the connector element type appended in
                // braces, for example Type{X} when ElementTypeForConnectors is X.
                var hasUnitResourceWithConn = libLogE.ElementTypeForConnectors != null && resChecker.ContainsResource(libReq.ResourceName, libReq.Type + "{" + libLogE.ElementTypeForConnectors + "}");
                if (hasResource || hasUnitResourceWithConn)
                {
                    var foundResObj = resChecker.GetResource(libReq.ResourceName);
                    // A requirement that must be connected at drop fails hard when the found
                    // resource has no owner user slots.
                    if (libReq.MustBeConnectedAtDrop && !foundResObj.OwnerUserSlots.Any())
                        return null;
                    if (hasResource &&
                        !resChecker.HasResourceFreeSlots(libReq.ResourceName, libReq.Type, libReq.Number, null, libReq.OnlyIfResourceExists))
                        return false;
                    if (hasUnitResourceWithConn && !resChecker.HasResourceFreeSlots(libReq.ResourceName, libReq.Type + "{" + libLogE.ElementTypeForConnectors + "}", libReq.Number, null, libReq.OnlyIfResourceExists))
                        return false;
                }
                else if (!libReq.OnlyIfResourceExists)
                    return null;
            }
            // True when every checked requirement passed or none were checked.
            return true;
        }

        private LibraryObjectVM FindSelectedObjectForScheme(SchemeTypeM schemeType)
        {
            return GetAllLibraryObjectsVMs(schemeType, true, true).FirstOrDefault(libObjVM => libObjVM.IsSelected);
        }

        #endregion
    }
}
