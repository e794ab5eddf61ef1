/*
 * View model for one logical item placed in a scheme. It covers several jobs. It keeps the item's
 * name either as a numbered default or as a user name, and keeps that name unique among the items
 * of the parent master or complex device. When the item is dropped it wires the item's logical
 * connectors to free device connectors, choosing the device by preference, by visual overlap on
 * the active sheet or by asking the user. It rebuilds the option lists of dynamic enum properties
 * (signal enums, EMU signals, axis and device for an encoder comb) and repeats this down through
 * its logical children. It also works out validation state and messages, and writes configuration
 * through the functions of the library definition.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using SafePLC.Core;
using SafePLC.Core.Utilities;
using SafePLC.MVVM.Model;
using SafePLC.MVVM.ViewModel.Document.Base;
using SafePLC.Core.Utilities;
using SafePLC.Core.Configuration;
using SafePLC.Core.Observers;
using SafePLCBase.Core.Utilities;
using System.Windows;
using System.Windows.Media;

namespace SafePLC.MVVM.ViewModel.Document
{
    /// <summary>
    /// Instance of scheme piece
    /// </summary>
    internal class LogicalItemVM : LogicalElementVM
    {
        #region Constructors
        /// <summary>
        /// Adds no state of its own; the model, the model-to-view-model map and the preview flag
        /// are all handed to the base class.
        /// </summary>
        public LogicalItemVM(
            LogicalItemM model, 
            Dictionary<ICloneableObj, IObjectVM> modelToViewModelMap, 
            bool isPreview) 
            : base(model, modelToViewModelMap, isPreview)
        {
        }
        #endregion

        #region Names

        /// <summary>
        /// While the item uses a default name, a logical child shows only the localized prefix, and
        /// any other item shows the prefix plus the number stored on the model; otherwise the
        /// stored user name is returned.
        /// </summary>
        public override string Name
        {
            get
            {
                if (HasDefaultName)
                {
                    if (IsLogicalChild)
                    {
                        return LocalizationMgr.GetString(DefaultNameIDS);
                    }
                    return GetDefaultName(ModelAsLogicalItemM.DefaultNameNumber.ToString());
                }
                return UserName;
            }
            set
            {
                // If the text typed equals the default name for its own trailing number, the
                // setter switches the item back to default naming. It does this by passing null to
                // the base name and storing the number on the model.
                var valToSet = value;
                // Both patterns capture a single trailing digit. With a prefix P, "P 3" matches
                // "3" and equals GetDefaultName("3"), so the item returns to default naming. "P
                // 12" matches only "2", and "P 2" differs from it, so "P 12" is kept as a user
                // name.
                var match = HasDefaultNameNumberInBrackets
                    ? Regex.Match(value, @"\((\d)\)$", RegexOptions.IgnoreCase)
                    : Regex.Match(value, @"\d$", RegexOptions.IgnoreCase);
                if (match.Success)
                {
                    int defaultNumber;
                    var sNum = HasDefaultNameNumberInBrackets ? match.Groups[1].Value : match.Value;
                    // Three conditions must all hold before the text is treated as a default name:
                    // the digit parses, the text rebuilds exactly into the default name, and no
                    // other item in the device already has that name.
                    if (int.TryParse(sNum, out defaultNumber) && value == GetDefaultName(defaultNumber.ToString()) && CanHaveNewName(value, out _))
                    {
                        valToSet = null;
                        DefaultNameNumber = defaultNumber;
                    }
                }
                base.Name = valToSet;
                // Visual elements bind to the logical item's Name, so each one is told to refresh
                // after the change.
                foreach (var visCh in VisualElementsVM)
                {
                    visCh.RaisePropertyChangedPublic(nameof(Name));
                }
            }
        }

        /// <summary>
        /// Browser text depends on the logical type: SDBus elements that have a slave address get
        /// it appended in square brackets, and profile blocks are cut before their axis suffix.
        /// </summary>
        public override string BrowserName
        {
            get
            {
                if (IsLogTypeOf("SDBusElement") && HasDynamicProperty("IDP_Slave_Address"))
                {
                    // For example, a base name "N" with slave address 5 is shown as "N [5]".
                    return base.BrowserName + " [" + this["IDP_Slave_Address"] + "]";
                }
                else if (IsLogTypeOf("ProfileBlock"))
                {
                    // The lazy match keeps everything before the first "- Axis". "Block A - Axis
                    // 1" becomes "Block A " with its trailing space. If the text contains no "-
                    // Axis", the match fails and its Value is an empty string.
                    return new Regex("^.*?(?=- Axis)").Match(base.BrowserName).Value;
                }
                return base.BrowserName;
            }
        }

        /// <summary>
        /// The number lives on the model. Setting it also raises the notifications for all name
        /// properties, because Name and the other names are built from it.
        /// </summary>
        public int DefaultNameNumber
        {
            get { return ModelAsLogicalItemM.DefaultNameNumber; }
            set
            {
                ModelAsLogicalItemM.DefaultNameNumber = value;
                RaisePropertyChanged(nameof(DefaultNameNumber));
                RaiseAllNamesProperties();
            }
        }

        /// <summary>
        /// Only SDBus elements put the default number in parentheses; every other type appends it
        /// plainly.
        /// </summary>
        public bool HasDefaultNameNumberInBrackets
        {
            get { return IsLogTypeOf("SDBusElement"); }
        }

        /// <summary>
        /// For number "2" this gives "P (2)" for an SDBus element and "P 2" for any other type,
        /// where P is the localized prefix.
        /// </summary>
        public string GetDefaultName(string number)
        {
            var prefix = LocalizationMgr.GetString(DefaultNameIDS);
            return prefix + " " + (HasDefaultNameNumberInBrackets ? "(" + number + ")" : number);
        }

        /// <summary>
        /// Uniqueness is checked against the Name of every other LogicalItemVM anywhere under the
        /// parent master or complex device. The comparison is an exact string match. With no such
        /// device, any name is accepted and the error message is empty.
        /// </summary>
        public override bool CanHaveNewName(string newName, out string errorMessage)
        {
            var deviceVM = GetParentMasterOrComplexDevice();
            if (deviceVM != null)
            {
                var itemsNamesInDevice = deviceVM.GetAllDescendantsAs<LogicalItemVM>()
                    .Where(e => e != this)
                    .Select(e => e.Name);
                if (itemsNamesInDevice.Contains(newName))
                {
                    errorMessage = LocalizationMgr.GetStringFormat("IDS_Item_With_Name_Exists", newName);
                    return false;
                }
            }
            errorMessage = "";
            return true;
        }

        #endregion

        #region Properties
        /// <summary>
        /// A direct cast, so it throws if the model is not a LogicalItemM.
        /// </summary>
        public LogicalItemM ModelAsLogicalItemM
        {
            get { return (LogicalItemM) Model; }
        }

        public IEnumerable<LogicalItemVM> LogicalChildren
        {
            get { return ChildrenVMReadOnly.OfType<LogicalItemVM>(); }
        }

        /// <summary>
        /// A logical child sits under a network, or under another logical item that is not a group,
        /// a terminal input or an SDBus group. Such children show the bare default prefix and hand
        /// deletion to the nearest canvas item.
        /// </summary>
        public bool IsLogicalChild
        {
            get { return ParentVM is NetworkVM || (ParentVM is LogicalItemVM && !(ParentVM is LogicalGroupVM) && !(ParentVM is LogicalTerminalInVM) && !(ParentVM is LogicalSDBusGroupVM)); }
        }

        /// <summary>
        /// For a logical child, whether it can be deleted is decided by the canvas ancestor that
        /// would actually be removed.
        /// </summary>
        public override bool CanBeDeletedByUser
        {
            get
            {
                if (IsLogicalChild)
                {
                    return ObjectToDelete.CanBeDeletedByUser;
                }
                return base.CanBeDeletedByUser;
            }
        }

        /// <summary>
        /// Deleting a logical child removes its nearest non-child logical item ancestor, found by
        /// GetCanvasLogicalItem.
        /// </summary>
        public override IDeletableObj ObjectToDelete
        {
            get
            {
                if (IsLogicalChild)
                {
                    return GetCanvasLogicalItem();
                }
                return base.ObjectToDelete;
            }
        }

        /// <summary>
        /// The flag is kept on the model and changed only by attaching or detaching visual
        /// children. Changing it also refreshes HasAddToFunctionalIcon, which depends on it.
        /// </summary>
        public bool IsInFunctionalScheme
        {
            get { return ModelAsLogicalItemM.IsInFunctionalScheme; }
            private set
            {
                ModelAsLogicalItemM.IsInFunctionalScheme = value;
                RaisePropertyChanged(nameof(IsInFunctionalScheme));
                RaisePropertyChanged(nameof(HasAddToFunctionalIcon));
            }
        }

        /// <summary>
        /// Items whose library id is "IDE_NotConnected" are always hidden from the browser,
        /// whatever the base class decides.
        /// </summary>
        public override bool IsVisibleInBrowser
        {
            get { return LibraryId != "IDE_NotConnected" && base.IsVisibleInBrowser; }
        }

        public override string KeyToDragDataTemplate
        {
            get
            {
                return "DragTemplateVisuaItemVM";
            }
        }

        /// <summary>
        /// Builds a drag preview from a clone of the visual child that matches the active scheme
        /// type. The clone is wrapped in a new view model with the preview flag set, so the real
        /// visual child is never used for the preview. Returns null when there is no root document,
        /// no active scheme or no matching visual child.
        /// </summary>
        public override object PreviewObjectForDragTemplate
        {
            get {
                var rootDocVM = RootDocument;
                if (rootDocVM != null && rootDocVM.ActiveSchemeVM != null)
                {
                    var visChild = GetVisualChildForSchemeType(rootDocVM.ActiveSchemeVM.SchemeType);
                    if (visChild != null)
                    {
                        var cloneMgr = new CloneMgr(null, true);
                        var visClone = (ObjectM)cloneMgr.Clone(visChild.Model);
                        return ObjectVM.CreateInstance(visClone, null, null, true);
                    }
                }
                return null;
            }
        }

        public string ElementTypeForConnectors
        {
            get { return ModelAsLogicalItemM.ElementTypeForConnectors; }
        }

        public override Type[] SupportedChildTypes
        {
            get { return new[] { typeof(LogicalConnectorVM), typeof(LogicalItemVM) }; }
        }

        #endregion
        #region Methods

        /// <summary>
        /// The name is generated first, so that any device-selection dialog shown during
        /// auto-connect already shows the final name. If auto-connect fails (no parent device, or
        /// the user cancels the first choice), the base drop is skipped and false is returned.
        /// After a successful drop, the EMU enums are rebuilt with the first option preselected.
        /// </summary>
        public override bool OnDropped(IDictionary<string, object> customParams, bool autoConnectLogConnectors)
        {
            GenerateNewName();
            if (autoConnectLogConnectors && !AutoConnectAllLogConnectors(null))
            {
                return false;
            }
            var returnVal = base.OnDropped(customParams, autoConnectLogConnectors);
            ReloadEMUSignalEnumsProperties(true);
            return returnVal;
        }

        /// <summary>
        /// An explicit true value in the block-drop dynamic property always forbids the drop; a
        /// value of any other type is ignored. Otherwise only a peripheral that is not yet in the
        /// functional scheme and belongs to this sheet owner may be dropped.
        /// </summary>
        public override bool CanDropToFunctionalSheet(object sheetOwner)
        {
            if (HasDynamicProperty("IDP_Is_Drop_To_Functional_Scheme_Blocked") && this["IDP_Is_Drop_To_Functional_Scheme_Blocked"] is bool && (bool) this["IDP_Is_Drop_To_Functional_Scheme_Blocked"])
            {
                return false;
            }
            return IsPeripheral && !IsInFunctionalScheme && ParentVM == sheetOwner;
        }

        /// <summary>
        /// Makes the item's name unique inside its parent master or complex device, and returns
        /// false when there is no such device. Default-named items get a fresh number; user-named
        /// items get a numeric suffix.
        /// </summary>
        private bool GenerateNewName()
        {
            var deviceVM = GetParentMasterOrComplexDevice();
            if (deviceVM != null)
            {
                var otherItemsNames = deviceVM.GetAllDescendantsAs<LogicalItemVM>().Where(e => e != this)
                    .Select(e => e.Name).ToList();
                if (HasDefaultName)
                {
                    // Only items with the same library id that are also default-named reserve
                    // numbers here, because only they share the same prefix pattern.
                    var sameTypeItems =
                        deviceVM.GetAllDescendantsAs<LogicalItemVM>().Where(e => e.LibraryId == LibraryId && e != this);
                    var alreadyUsedNumbers = new List<int>();
                    foreach (var sameTypeItem in sameTypeItems)
                    {
                        if (sameTypeItem.HasDefaultName)
                        {
                            alreadyUsedNumbers.Add(sameTypeItem.ModelAsLogicalItemM.DefaultNameNumber);
                        }
                    }
                    // Picks the smallest positive number that is not reserved and whose default
                    // name no other item has taken. If 1 and 3 are reserved and some user-named
                    // item is called "P 2", the result is 4.
                    for (int i = 1; i < int.MaxValue; i++)
                    {
                        if (!alreadyUsedNumbers.Contains(i))
                        {
                            var newDefName = GetDefaultName(i.ToString());
                            if (!otherItemsNames.Contains(newDefName))
                            {
                                DefaultNameNumber = i;
                                return true;
                            }
                        }
                    }
                }
                else
                {
                    // user defined name
                    if (!otherItemsNames.Contains(UserName))
                    {
                        return true;
                    }
                    // A clashing user name that ends in a digit is counted upward from that digit,
                    // and the digit is replaced. "Motor 5" tries "Motor 6", "Motor 7" and so on.
                    // Only the last digit is matched, so "Motor 19" keeps "Motor 1" and tries
                    // "Motor 110" first.
                    var match = Regex.Match(UserName, @"\d$", RegexOptions.IgnoreCase);
                    int lastDigit;
                    if (match.Success && int.TryParse(match.Value, out lastDigit))
                    {
                        for (int i = lastDigit + 1; i < int.MaxValue; i++)
                        {
                            var newName = UserName.Substring(0, match.Index) + i;
                            if (!otherItemsNames.Contains(newName))
                            {
                                // Assigning through Name runs the setter, which may turn a result
                                // that looks like a default name back into default naming.
                                Name = newName;
                                return true;
                            }
                        }
                    }
                    else
                    {
                        // A clashing name with no trailing digit gets " 1", " 2" and so on
                        // appended, so "Motor" becomes "Motor 1" if that is free.
                        for (int i = 1; i < int.MaxValue; i++)
                        {
                            var newName = UserName + " " + i;
                            if (!otherItemsNames.Contains(newName))
                            {
                                Name = newName;
                                return true;
                            }
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Attaching a visual child to a functional or groups sheet marks the item as being in the
        /// functional scheme.
        /// </summary>
        public override void OnVisualChildAttachedToSheet(VisualItemVM visualChild)
        {
            base.OnVisualChildAttachedToSheet(visualChild);
            if (visualChild.TargetScheme == SchemeTypeM.Functional || visualChild.TargetScheme == SchemeTypeM.Groups)
            {
                IsInFunctionalScheme = true;
            }
        }

        /// <summary>
        /// Detaching a visual child from a functional or groups sheet clears the flag.
        /// </summary>
        public override void OnVisualChildDetachedFromSheet(VisualItemVM visualChild)
        {
            base.OnVisualChildDetachedFromSheet(visualChild);
            if (visualChild.TargetScheme == SchemeTypeM.Functional || visualChild.TargetScheme == SchemeTypeM.Groups)
            {
                IsInFunctionalScheme = false;
            }
        }

        /// <summary>
        /// Outside document opening, an encoder peripheral whose link changed tells its nearest
        /// encoder comb ancestor, if it has one.
        /// </summary>
        public override void OnLogicalLinkedConnectorChanged(LogicalConnectorVM changedConnector, LogicalConnectorVM oldLinkedConnector)
        {
            base.OnLogicalLinkedConnectorChanged(changedConnector, oldLinkedConnector);
            if (!DocumentVM.IsOpening && IsLogTypeOf("EncoderPeripheral"))
            {
                var comb = this.GetFirstAncestorAs<LogicalEncoderCombItemVM>();
                comb?.OnEncoderConnectorChanged();
            }
        }

        /// <summary>
        /// Try automatically connect with other Logical Connectors.
        /// </summary>
        /// <param name="canceledByUser">True, if user had to select a device to connect, but canceled the dialog</param>
        /// <param name="logConToConnect"></param>
        public void AutoConnectLogicalConnector(out bool canceledByUser, LogicalConnectorVM logConToConnect, 
            LogicalDeviceVM preferedDevice = null, bool showConnectorNameInSelectionDialog = false)
        {
            // The out value starts false and is set true only when the selection dialog is
            // dismissed without a valid choice. An item with no parent device returns without
            // doing anything.
            canceledByUser = false;
            LogicalDeviceVM devThisItem = ParentDeviceVM;
            if (devThisItem == null)
            {
                return;
            }
            // The candidate devices are the parents of the free connectors, collected into a set
            // so that each device appears once.
            var freeConnectors = devThisItem.GetFreeDeviceConnectors(logConToConnect, true).ToList();
            if (freeConnectors.Any())
            {
                var devicesWithFreeConnectors = new HashSet<LogicalDeviceVM>();
                foreach (var freeConnector in freeConnectors)
                {
                    devicesWithFreeConnectors.Add((LogicalDeviceVM) freeConnector.ParentVM);
                }
                LogicalDeviceVM devToConnect = null;
                // A preferred device is used only if it actually has a free connector; otherwise
                // the normal choice applies.
                if (preferedDevice != null && devicesWithFreeConnectors.Contains(preferedDevice))
                {
                    devToConnect = preferedDevice;
                }
                else if (devicesWithFreeConnectors.Count() > 1) // or more
                {
                    // check, if it's possible to decide by visual position
                    var tmp = GetDeviceIntersectingVisually(devicesWithFreeConnectors);
                    // Visual overlap on the active sheet decides between several candidates before
                    // the user is asked.
                    if (tmp != null)
                    {
                        devToConnect = tmp;
                    }
                    else // ask user what to connect
                    {
                        // The visual dispatcher is told to skip arrangement and force an update
                        // before the modal dialog opens.
                        VisualUpdateDispatcher.Singleton.RaiseEvent(null, VisualUpdateDispatcher.EventSkipArrange);
                        VisualUpdateDispatcher.Singleton.RaiseEvent(null, VisualUpdateDispatcher.EventForceUpdate);
                        var message = showConnectorNameInSelectionDialog ? 
                            LocalizationMgr.GetStringFormat("IDS_Select_Device_Label_Connector", Name, logConToConnect.Name)
                            :LocalizationMgr.GetString("IDS_Select_Device_Label") + " " + Name;

                        // The dialog rows are built by enumerating the same set that ElementAt
                        // reads later. The set is not changed in between, so the returned index
                        // points to the device shown at that row.
                        var devices = (from dev in devicesWithFreeConnectors select new Tuple<string, ImageSource>(dev.Name, dev.Icon));
                        var result = SafePlcApi.Current.SimpleDialogProvider.ShowSingleSelectionListBox("IDS_Select_Device_Title",
                            message, devices, 0, "SimpleDialogListItemTemplate");
                        // A null result or an index outside the list counts as a cancel, and no
                        // device is connected.
                        if (result != null && result >= 0 && result < devicesWithFreeConnectors.Count())
                        {
                            devToConnect = devicesWithFreeConnectors.ElementAt(result.Value);
                        }
                        else
                        {
                            canceledByUser = true;
                        }
                    }
                }
                else
                {
                    devToConnect = devicesWithFreeConnectors.FirstOrDefault();
                }
                // connect
                if (devToConnect != null)
                {
                    // Free connectors are queried again on the chosen device with the flag set to
                    // false, and only the first one is used.
                    var freeConnectorsOnDevice = devToConnect.GetFreeDeviceConnectors(logConToConnect, false);
                    if (freeConnectorsOnDevice.Any())
                    {
                        // A redundant connector in redundant mode is not connected directly. Its
                        // master's corresponding connector connects it, and only if that master
                        // connector is already linked.
                        if (logConToConnect.IsRedundantModeEnabled() && logConToConnect.IsRedundant)
                        {
                            var mainCon = logConToConnect.GetMyMasterCorrespondingConnector();
                            if (mainCon != null && mainCon.LinkedConnectorVM != null)
                            {
                                mainCon.ConnectMyRedundantConnector();
                            }
                        }
                        else
                        {
                            logConToConnect.ConnectToDeviceConnector(freeConnectorsOnDevice.FirstOrDefault(), false);
                        }
                    }
                }
            }
            else
            {
                // With no free connector anywhere, the user sees a warning naming
                // "item->connector"; canceledByUser stays false.
                var message = LocalizationMgr.GetString("IDS_Not_Free_Connectors") + "\n" + Name + "->" +
                              logConToConnect.Name;
                SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox(message, "IDS_Warning", MessageBoxButton.OK,
                    MessageBoxImage.Warning);
            }
        }

        /// <summary>
        /// Reload signal_enums properties acoording to owner panel and current MCU... Can be called only for LogicalItem included in LogicalDevices 
        /// </summary>
        public void ReloadSignalEnumsProperties()
        {
            // Only items inside a logical device can rebuild these lists, so the method returns
            // early when there is none.
            var deviceVM = ParentDeviceVM;
            if (deviceVM == null)
            {
                return;
            }
            foreach (var logConn in LogicalConnectorsVM)
            {
                var signalEnumId = logConn?.ModelAsLogicalConnectorM.SignalEnumId;
                // Only connectors whose signal enum id names an existing dynamic property of type
                // PropertyEnumDynamic are rebuilt.
                if (!string.IsNullOrEmpty(signalEnumId) && HasDynamicProperty(signalEnumId))
                {
                    var signalEnum = ModelAsLogicalElementM.Property(signalEnumId) as PropertyEnumDynamic;
                    if (signalEnum != null)
                    {
                        var connectors = deviceVM.GetFreeDeviceConnectors(logConn, true);
                        // The options are rebuilt as "None" followed by each free device
                        // connector. Each option's value is the connector id, and its text is
                        // "device - connector". The currently linked connector is selected again
                        // if it is still listed.
                        signalEnum.Clear(false);

                        var mustBeReselected = "None"; 
                        signalEnum.AddEnum("None", "IDS_None");
                        foreach (var connector in connectors)
                        {
                            var enumItemText = connector.ParentVM.Name + " - " + connector.Name;
                            signalEnum.AddEnum(connector.Id.ToString(), enumItemText);
                            if (connector == logConn.LinkedConnectorVM)
                            {
                                mustBeReselected = connector.Id.ToString();
                            }
                        }
                        // The selection is written only if the value exists in the rebuilt list,
                        // so "None" is the fallback.
                        if (signalEnum.HasValue(mustBeReselected)) // must be rechecked, because something LinkedConnectorVM can have changed
                        {
                            this[signalEnum.Id] = mustBeReselected;
                        }

                    }
                }
                
            }
            
            // Logical children are refreshed in the same way, recursively.
            foreach (var logicalItemChild in ChildrenVMReadOnly.OfType<LogicalItemVM>().Where(item => item.IsLogicalChild))
            {
                logicalItemChild.ReloadSignalEnumsProperties();
            }
        }

        /// <summary>
        /// Rebuilds every element-data property whose key starts with "EMU_SIGNALS_" from the
        /// device's occupied "EMU" connectors. Each option uses the connector name as both value
        /// and text.
        /// </summary>
        public void ReloadEMUSignalEnumsProperties(bool preselectFirstPossible = false, LogicalConnectorVM changedConnector = null)
        {
            var deviceVM = ParentDeviceVM;
            if (deviceVM == null)
            {
                return;
            }

            if (ModelAsElementObjectM.ElementData != null)
            {
                var properties = from propPair in ModelAsElementObjectM.ElementData.Properties
                    where propPair.Key.StartsWith("EMU_SIGNALS_")
                    select propPair.Value;
                foreach (var emuProp in properties.OfType<PropertyEnumDynamic>())
                {
                    var connectors = deviceVM.GetOccupiedConnectorsOfType("EMU", true);
                    // The current value is read before Clear so that it can be selected again if
                    // that connector still exists.
                    var emuPropValue = (string) this[emuProp.Id];
                    emuProp.Clear(false);

                    // first try restore current property connector, if still exists
                    var itemToSelect = "None";
                    emuProp.AddEnum("None", "IDS_None");
                    foreach (var connector in connectors)
                    {
                        var enumItemText = connector.Name;
                        emuProp.AddEnum(enumItemText, enumItemText);
                        if (connector.Name == emuPropValue)
                        {
                            itemToSelect = emuPropValue;
                        }
                    }

                    // preselectFirstPossible takes priority over the restored value and selects
                    // the first connector. So on drop, a connector is selected whenever one
                    // exists.
                    if (preselectFirstPossible && connectors.Any())
                    {
                        itemToSelect = connectors.First().Name;
                    }

                    // If nothing was kept and changedConnector is among the occupied connectors,
                    // that connector is selected.
                    if (itemToSelect == "None" && changedConnector != null && connectors.Contains(changedConnector))
                    {
                        itemToSelect = connectors.First(con => changedConnector == con).Name;
                    }

                    if (emuProp.HasValue(itemToSelect))
                    {
                        this[emuProp.Id] = itemToSelect;
                    }
                }
            }
            
            // Children are refreshed with the default arguments, so they never preselect and never
            // receive changedConnector.
            foreach (var logicalItemChild in ChildrenVMReadOnly.OfType<LogicalItemVM>().Where(item => item.IsLogicalChild))
            {
                logicalItemChild.ReloadEMUSignalEnumsProperties();
            }
        }

        /// <summary>
        /// Returns the signal type of the first linked logical connector, or null if none is
        /// linked.
        /// </summary>
        public string GetFirstOccupiedConnectorType()
        {
            var con = LogicalConnectorsVM.FirstOrDefault(logCon => logCon.LinkedConnectorVM != null);
            return con?.SignalType;
        }

        #region Validation

        /// <summary>
        /// Each check that fails returns at once and skips base.RefreshState, so the base checks
        /// and any pass over the children run only when this item passes. With validation switched
        /// off, or while the item is being deleted, the item is never marked bad.
        /// </summary>
        public override void RefreshState(bool iterateOverChildren = true)
        {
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
            // check log. connectors

            if (LogicalConnectorsVM.Any(ValidationUtils.IsLogicalConnectorInBadState))
            {
                IsInBadState = true;
                return;
            }

            var visConnectors = GetAllConnectorVMsAccordingScheme(SchemeTypeM.Functional);
            visConnectors.AddRange(GetAllConnectorVMsAccordingScheme(SchemeTypeM.Groups));
            // Wiring connectors that have a logical connector are left out here, since the logical
            // connector check above already covers them.
            visConnectors.AddRange(GetAllConnectorVMsAccordingScheme(SchemeTypeM.Wiring).Where(con => con.LogicalConnectorVM == null));
            if (visConnectors.Any(ValidationUtils.IsVisualConnectorInBadState))
            {
                IsInBadState = true;
                return;
            }

            // A functional input is also bad when any of its inputs is fed by an output whose
            // logical element has the instance type "LogicalBlock".
            if (IsLogTypeOf("FunctionalInput"))
            {
                foreach (var connector in visConnectors)
                {
                    if (connector.IsInput && connector.ConnectionVM != null)
                    {
                        var otherConnector = connector.ConnectionVM.GetRealOutConnector();
                        if (otherConnector != null && otherConnector.ParentVisualElementVMWithLogElement != null &&
                            otherConnector.ParentVisualElementVMWithLogElement.LogicalElementVM.InstanceLogicalType ==
                            "LogicalBlock")
                        {
                            IsInBadState = true;
                            return;
                        }
                    }
                }
            }
            base.RefreshState(iterateOverChildren);
        }

        /// <summary>
        /// Gathers the visual connectors of this item for every value of SchemeTypeM.
        /// </summary>
        public List<VisualConnectorVM> GetAllConnectorsFromAllSchemes()
        {
            var visConnectors = new List<VisualConnectorVM>();
            foreach (var schemeType in Utils.GetValuesOfEnum<SchemeTypeM>())
            {
                visConnectors.AddRange(GetAllConnectorVMsAccordingScheme(schemeType));
            }
            return visConnectors;
        }
        #endregion

        #endregion

        /// <summary>
        /// The add-to-functional icon appears only on canvas items that are not yet in the
        /// functional scheme and whose drop is not blocked by an explicit true flag.
        /// </summary>
        public override bool HasAddToFunctionalIcon
        {
            get
            {
                if (IsLogicalChild)
                {
                    return false;
                }
                if (IsInFunctionalScheme)
                {
                    return false;
                }
                if (HasDynamicProperty("IDP_Is_Drop_To_Functional_Scheme_Blocked") && this["IDP_Is_Drop_To_Functional_Scheme_Blocked"] is bool && (bool)this["IDP_Is_Drop_To_Functional_Scheme_Blocked"])
                {
                    return false;
                }
                return true;
            }
        }

        #region Configuration

        /// <summary>
        /// Hands off to the static helper, using this item's library definition, if it has one, as
        /// the source of configuration functions.
        /// </summary>
        public override void WriteToConfiguration(LogicalDeviceVM masterDevice, ConfigurationMgr configurations, bool callConfigurationCRCFunction, bool usePresetValues, ref string error)
        {
            WriteToConfigurationUtil(masterDevice, this, ModelAsLogicalItemM.GetDefinition() as LibraryLogicalElement, configurations, callConfigurationCRCFunction, usePresetValues, ref error);
        }

        /// <summary>
        /// Static, so any element view model can be written with its own owner and definition.
        /// Nothing is logged or written when the definition is missing or has no functions in the
        /// chosen list. The CRC flag picks between the CRC functions and the ordinary configuration
        /// functions.
        /// </summary>
        public static void WriteToConfigurationUtil(LogicalDeviceVM masterDevice, ElementObjectVM owner, LibraryLogicalElement definition,
            ConfigurationMgr configurations, bool callConfigurationCRCFunction, bool usePresetValues, ref string error)
        {
            if (definition == null)
            {
                return;
            }
            var funcs = callConfigurationCRCFunction ? definition.ConfigCRCFunctions : definition.ConfigFunctions;
            if (!funcs.Any())
            {
                return;
            }
            if (usePresetValues)
            {
                ConfigurationMgr.Log("Writing preset configuration for " + owner.Name);
            }
            else
            {
                ConfigurationMgr.Log("Writing configuration for " + owner.Name);
            }
            foreach (var function in funcs)
            {
                if (function != null && function.CanBeCalledForConfiguration(configurations))
                {
                    var funcStr = "";
                    PropertyEvaluator.FillInputsForGlobalFunction(owner, function, ref funcStr);
                    // Everything from the last CRLF onward is cut before logging. For example
                    // "a\r\nb\r\n" is logged as "a\r\nb".
                    var index = funcStr.LastIndexOf("\r\n", StringComparison.InvariantCulture);
                    if (index != -1)
                    {
                        funcStr = funcStr.Substring(0, index);
                    }
                    if (!string.IsNullOrEmpty(funcStr))
                    {
                        ConfigurationMgr.Log(funcStr);
                    }
                    function.WriteToConfiguration(masterDevice, configurations, usePresetValues, ref error);
                }
            }
        }

        #endregion

        /// <summary>
        /// Checks the same things as RefreshState, but collects one message for each fault instead
        /// of stopping at the first. The base results come first.
        /// </summary>
        internal override string GetValidationResults(bool iterateOverChildren = true)
        {
            var sb = new StringBuilder(base.GetValidationResults(iterateOverChildren));
            foreach (var logicalConnector in LogicalConnectorsVM)
            {
                if (ValidationUtils.IsLogicalConnectorInBadState(logicalConnector))
                {
                    // A logical connector is reported under the name of its visual wiring
                    // connector.
                    var conName = logicalConnector.VisualWiringConnectorVM.Name;
                    sb.AppendLine(LocalizationMgr.GetStringFormat("IDS_Error_Connector_Not_Connected", conName));
                }
            }

            var visConnectors = GetAllConnectorVMsAccordingScheme(SchemeTypeM.Functional);
            visConnectors.AddRange(GetAllConnectorVMsAccordingScheme(SchemeTypeM.Groups));
            visConnectors.AddRange(GetAllConnectorVMsAccordingScheme(SchemeTypeM.Wiring).Where(con => con.LogicalConnectorVM == null));
            foreach (var visCon in visConnectors)
            {
                if (ValidationUtils.IsVisualConnectorInBadState(visCon))
                {
                    var conName = visCon.Name;
                    sb.AppendLine(LocalizationMgr.GetStringFormat("IDS_Error_Connector_Not_Connected", conName));
                }
            }

            if (IsLogTypeOf("FunctionalInput"))
            {
                foreach (var connector in visConnectors)
                {
                    if (connector.IsInput && connector.ConnectionVM != null)
                    {
                        var otherConnector = connector.ConnectionVM.GetRealOutConnector();
                        if (otherConnector != null && otherConnector.ParentVisualElementVMWithLogElement != null &&
                            otherConnector.ParentVisualElementVMWithLogElement.LogicalElementVM.InstanceLogicalType ==
                            "LogicalBlock")
                        {
                            var val = connector.Name;
                            sb.AppendLine(LocalizationMgr.GetStringFormat("IDS_Error_Connector_Not_Connected_To_Safety_Input_Block", val));
                        }
                    }
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// A logical child attached under a selected parent rebuilds its enum lists and resource
        /// properties at once, since the parent's rebuild on selection has already happened.
        /// </summary>
        protected override void OnAttachedToParent()
        {
            base.OnAttachedToParent();
            if (IsLogicalChild && ParentVM.IsSelected)
            {
                ReloadSignalEnumsProperties();
                ReloadEMUSignalEnumsProperties();
                ReloadAxisAnsDeviceForEncoderCombProperty();
                ReloadResourceProperties();
            }
        }

        /// <summary>
        /// Selecting the item rebuilds its enum lists before the base raises the change, except
        /// during undo or redo.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            if (propertyName == nameof(IsSelected) && IsSelected && !SafePLC.Core.UndoFw.UndoRoot.Current.IsUndoingOrRedoing)
            {
                ReloadSignalEnumsProperties();
                ReloadEMUSignalEnumsProperties();
                ReloadAxisAnsDeviceForEncoderCombProperty();
            }
            base.OnPropertyChanged(propertyName);
        }

        /// <summary>
        /// Reacts to a few dynamic properties: the block-drop flag refreshes the icon, the
        /// encoder-comb axis is passed to the comb ancestor, and a slave address change refreshes
        /// the address label of each visual element.
        /// </summary>
        protected override void OnDynamicPropertyChanged(string propertyName)
        {
            base.OnDynamicPropertyChanged(propertyName);
            if (propertyName == "IDP_Is_Drop_To_Functional_Scheme_Blocked")
            {
                RaisePropertyChanged(nameof(HasAddToFunctionalIcon));
                return;
            }
            if (propertyName == "IDP_AXIS_AND_DEVICE_FOR_ENCODER_COMB")
            {
                if (IsLogTypeOf("EncoderPeripheral"))
                {
                    var comb = this.GetFirstAncestorAs<LogicalEncoderCombItemVM>();
                    comb?.OnAxisPropertyChanged((string) this["IDP_AXIS_AND_DEVICE_FOR_ENCODER_COMB"]);
                }
            }
            else if (propertyName == "IDP_Slave_Address")
            {
                foreach (var visCh in VisualElementsVM)
                {
                    visCh.RaisePropertyChangedPublic("AddressLabel");
                }
            }
        }

        protected override bool CanPasteVisChildToFunctionalScheme()
        {
            return IsInFunctionalScheme;
        }


        /// <summary>
        /// Finds the first LogicalItemVM ancestor that is not itself a logical child, meaning the
        /// item that actually sits on the canvas.
        /// </summary>
        private LogicalItemVM GetCanvasLogicalItem()
        {
            return this.GetFirstAncestorAs<LogicalItemVM>(true, logItem => !logItem.IsLogicalChild);
        }

        /// <summary>
        /// Tries to link every enabled, unlinked logical connector that has a visual wiring
        /// connector. The first one may prompt the user, and a cancel there returns false. The
        /// device it ended up on is then preferred for the rest, whose dialogs name the connector
        /// and whose cancels are ignored.
        /// </summary>
        private bool AutoConnectAllLogConnectors(LogicalDeviceVM deviceToConnect)
        {
            var devThisItem = ParentDeviceVM;
            if (devThisItem == null)
            {
                return false;
            }
            // The query is lazy, so each later enumeration reads the current link state.
            // Connectors that get linked along the way, for example as redundant partners, are
            // skipped.
            var connectedLogEnumConnectors =
                LogicalConnectorsVM.Where(logCon => logCon.IsEnabled && logCon.HasVisualWiringConnector &&  logCon.LinkedConnectorVM == null);
            if (connectedLogEnumConnectors.Any())
            {
                var firstLogConn = connectedLogEnumConnectors.First();
                AutoConnectLogicalConnector(out var canceled, firstLogConn, deviceToConnect);
                if (canceled)
                {
                    return false;
                }
                if (firstLogConn.LinkedConnectorVM != null && firstLogConn.LinkedConnectorVM.ParentVM is LogicalDeviceVM)
                {
                    var preferedDevice = firstLogConn.LinkedConnectorVM.ParentVM as LogicalDeviceVM;
                    foreach (var connToConnect in connectedLogEnumConnectors.Where(con => con != firstLogConn))
                    {
                        AutoConnectLogicalConnector(out _, connToConnect, preferedDevice, true);
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Looks at expanded bounding boxes on the active sheet. A master whose box overlaps this
        /// item's box wins; otherwise the first overlapping device is returned. Returns null when
        /// nothing overlaps or when there is no document, sheet or visual child on it.
        /// </summary>
        private LogicalDeviceVM GetDeviceIntersectingVisually(IEnumerable<LogicalDeviceVM> devicesToConnect)
        {
            var docVM = RootDocument;
            if (docVM == null)
            {
                return null;
            }
            var schVM = docVM.ActiveSchemeVM;
            var sheetVM = schVM?.ActiveSheetVM;
            if (sheetVM == null)
            {
                return null;
            }
            var visCh = GetVisualChildInSheet(sheetVM);
            if (visCh == null)
            {
                return null;
            }
            var box = visCh.BoundingBoxExpanded;
            // get all visDevice
            var visDevices = 
                from logDev in devicesToConnect
                select logDev.GetVisualChildInSheet(sheetVM) into visD
                where visD != null
                select visD;

            var intersectingDevices =
                from d in visDevices
                let dBox = d.BoundingBoxExpanded
                where dBox.IntersectsWith(box)
                select d;

            var intersectingMasters = intersectingDevices.ToList();
            var master = intersectingMasters.FirstOrDefault(d => d.IsMaster);
            if (master != null)
            {
                return (LogicalDeviceVM) master.LogicalElementVM;
            }

            var visDevice = intersectingMasters.FirstOrDefault();
            if (visDevice == null)
            {
                return null;
            }
            return (LogicalDeviceVM) visDevice.LogicalElementVM;
        }

        /// <summary>
        /// Runs only when the property exists, an encoder comb ancestor is found and the property
        /// is a PropertyEnumDynamic.
        /// </summary>
        public void ReloadAxisAnsDeviceForEncoderCombProperty()
        {
            if (!HasDynamicProperty("IDP_AXIS_AND_DEVICE_FOR_ENCODER_COMB"))
            {
                return;
            }
            var enc = this.GetFirstAncestorAs<LogicalEncoderCombItemVM>(true);
            if (enc == null)
            {
                return;
            }

            if (!(GetDynamicProperty("IDP_AXIS_AND_DEVICE_FOR_ENCODER_COMB") is PropertyEnumDynamic
                enumProperty))
            {
                return;
            }
            enumProperty.Clear(false);
            var mustBeReselected = "None";
            enumProperty.AddEnum("None", "IDS_None");
            // Each option's value is "id:axis" and its text is "name - translation axis". The
            // comb's selectedIndex decides which value is selected again, and "None" is used if no
            // index matches.
            var items = enc.GetPossibleAxisAndDeviceForEncoderComb(true, out var selectedIndex);
            for (int i = 0; i < items.Count; i++)
            {
                var item = items[i];
                var joinedVal = item.Item1.Id + ":" + item.Item2;
                enumProperty.AddEnum(joinedVal, item.Item1.Name + " - " + enc.GetAxisTranslation() + " " + item.Item2);
                if (i == selectedIndex)
                {
                    mustBeReselected = joinedVal;
                }
            }
            if (enumProperty.HasValue(mustBeReselected))
            {
                // The value is set on the enum property itself, not through the indexer used by
                // the other reload methods.
                enumProperty.ValueEnum = mustBeReselected;
            }
            
            foreach (var logicalItemChild in ChildrenVMReadOnly.OfType<LogicalItemVM>().Where(item => item.IsLogicalChild))
            {
                logicalItemChild.ReloadAxisAnsDeviceForEncoderCombProperty();
            }
        }
    }
}
