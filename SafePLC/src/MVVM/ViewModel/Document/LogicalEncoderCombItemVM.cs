/*
 * Binds an encoder-combination item in the logical tree to one axis of a device. It does this by
 * connecting the connectors of its encoder children to the device's connectors, following the
 * connection list of an EncoderCombinationM whose Id equals this item's LibraryId. The axis number
 * is worked out again from the live connections when the item is dropped or a connector changes,
 * and it is set directly when the user edits the axis property with a "deviceGuid:axis" string.
 * When no device or axis is given, a candidate list, visual overlap on the active sheet and
 * dialogs pick one, and an item already on that axis may be deleted when replace is allowed. After
 * most changes the parent master or complex device is asked to refresh its free encoder
 * combinations.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using SafePLC.Core;
using SafePLC.Core.UndoFw;
using SafePLC.Core.Utilities;
using SafePLC.MVVM.Model;
using SafePLC.MVVM.Model.Document.Base;
using SafePLC.MVVM.ViewModel.Document.Base;

namespace SafePLC.MVVM.ViewModel.Document
{
    internal class LogicalEncoderCombItemVM : LogicalItemVM
    {
        public LogicalEncoderCombItemVM(LogicalEncoderCombItemM model, Dictionary<ICloneableObj, IObjectVM> modelToViewModelMap, bool isPreview)
            : base(model, modelToViewModelMap, isPreview)
        {
        }

        /// <summary>
        /// Typed view of Model; the cast throws if the model is not a LogicalEncoderCombItemM.
        /// </summary>
        public LogicalEncoderCombItemM ModelAsLogicalEncoderCombItemM
        {
            get { return (LogicalEncoderCombItemM)Model; }
        }

        /// <summary>
        /// Stored in the model, with -1 used in this class for "no axis". Only this class sets it,
        /// and every real change raises notifications.
        /// </summary>
        public int AxisNumber
        {
            get { return ModelAsLogicalEncoderCombItemM.AxisNumber; }
            private set
            {
                // Skips notifications when nothing changes, so repeated recalculation of the same
                // axis stays quiet.
                if (value == ModelAsLogicalEncoderCombItemM.AxisNumber)
                {
                    return;
                }

                ModelAsLogicalEncoderCombItemM.AxisNumber = value;
                RaisePropertyChanged("AxisNumber");
                // Name includes the axis number, so every name property must be refreshed with it.
                RaiseAllNamesProperties();
            }
        }

        /// <summary>
        /// A default-named item with a positive axis and a linked owner device shows "&lt;device
        /// name&gt; - &lt;axis text&gt; &lt;n&gt;", for example device "Master" on axis 2 gives
        /// "Master - &lt;axis text&gt; 2". An unconnected item (axis -1 or 0) or a renamed one
        /// falls back to the base name.
        /// </summary>
        public override string Name
        {
            get
            {
                if (HasDefaultName == true && AxisNumber > 0)
                {
                    LogicalDeviceVM parent = GetAxisOwnerDevice();
                    if (parent != null)
                    {
                        return parent.Name + " - " + GetAxisTranslation() + " " + AxisNumber;
                    }
                }

                return base.Name;
            }
        }

        /// <summary>
        /// Direct children of logical type "EncoderPeripheral"; the query is lazy and reflects the
        /// children at enumeration time.
        /// </summary>
        public IEnumerable<LogicalItemVM> EncoderChildren
        {
            get
            {
                return ChildrenVMReadOnly.OfType<LogicalItemVM>().Where(item => item.IsLogTypeOf("EncoderPeripheral"));
            }
        }

        /// <summary>
        /// When the current connections already fit an axis, that axis is taken. Otherwise
        /// ConnectEncoderCombination runs with the optional keys "DeviceToConnect", "Axis" and
        /// "FindVisualIntersection" from customParams. The caller's autoConnectLogConnectors is
        /// ignored and false is passed to the base, because connections are made here.
        /// </summary>
        public override bool OnDropped(IDictionary<string, object> customParams, bool autoConnectLogConnectors)
        {
            //first calculate possible axis
            IEnumerable<int> possibleAxis = CalculatePossibleAxisNumbersFromConnections();
            // A non-empty result means every listed encoder connector is already linked as some
            // combination requires; the first matching axis wins.
            if (possibleAxis.Any())//meaning all the connectors are attached, so my axis is obvious
            {
                AxisNumber = possibleAxis.First();
            }
            else//else this is first drop, doing automatic connect
            {
                LogicalDeviceVM deviceToConnect = null;
                if (customParams != null && customParams.ContainsKey("DeviceToConnect"))
                {
                    deviceToConnect = customParams["DeviceToConnect"] as LogicalDeviceVM;
                }

                int? axisNumber = null;
                if (customParams != null && customParams.ContainsKey("Axis"))
                {
                    // A value that is not an int leaves axisNumber null, which makes
                    // ConnectEncoderCombination search for both device and axis.
                    axisNumber = (customParams["Axis"] is int ? (int)customParams["Axis"] : default(int?));
                }

                // Visual overlap is used by default unless a bool false is passed.
                bool findVisualIntersection = true;
                if (customParams != null &&
                    customParams.ContainsKey("FindVisualIntersection") &&
                    customParams["FindVisualIntersection"] is bool)
                {
                    findVisualIntersection = (bool)customParams["FindVisualIntersection"];
                }

                ConnectEncoderCombination(deviceToConnect, axisNumber, findVisualIntersection);
            }

            // The occupancy of axes may have changed, so the resource checker data of the parent
            // device is refreshed.
            LogicalDeviceVM parentDevice = GetParentMasterOrComplexDevice();
            if (parentDevice != null)
            {
                parentDevice.UpdateFreeEncoderCombinationsForResourceChecker();
            }

            return base.OnDropped(customParams, false);
        }

        /// <summary>
        /// Handles a property value of the form "deviceGuid:axis", where the axis may be decimal or
        /// hex, or the value "None". A malformed string or an unknown device id connects nothing
        /// but still refreshes the parent device. If this item already holds the named axis, the
        /// method returns before the refresh.
        /// </summary>
        public void OnAxisPropertyChanged(string newValue)
        {
            if (newValue != "None")
            {
                // splitIndex > 0 also rejects a value starting with ':' or without any colon.
                int splitIndex = newValue.IndexOf(':');
                if (splitIndex > 0)
                {
                    Guid devId;
                    int axisNumber;
                    if (Guid.TryParse(newValue.Substring(0, splitIndex), out devId) &&
                        MathUtils.TryParseIntegerOrHexNumber(newValue.Substring(splitIndex + 1), out axisNumber) == true)
                    {
                        // Searches the whole logical tree by Id, so the device need not be near
                        // this item.
                        var parent = RootDocument.LogicalTreeVM.GetFirstDescendant(obj => obj.Id == devId) as LogicalDeviceVM;
                        if (parent != null)
                        {
                            LogicalEncoderCombItemVM current = parent.GetCurrentEncoderCombinationForAxis(axisNumber);
                            if (current != this)
                            {
                                // Both device and axis are given, so ConnectEncoderCombination
                                // skips the candidate search, the overlap check and all dialogs.
                                ConnectEncoderCombination(parent, axisNumber);
                            }
                            else
                            {
                                return;
                            }
                        }
                    }
                }
            }
            else
            {
                // "None" unbinds the item by disconnecting every connector in its subtree.
                IEnumerable<LogicalConnectorVM> allcons = GetAllDescendantsAs<LogicalConnectorVM>();
                foreach (LogicalConnectorVM lcon in allcons)
                {
                    lcon.Disconnect();
                }
            }

            LogicalDeviceVM parentDevice = GetParentMasterOrComplexDevice();
            if (parentDevice != null)
            {
                parentDevice.UpdateFreeEncoderCombinationsForResourceChecker();
            }
        }

        /// <summary>
        /// Lists (device, axis) pairs this item could take: the slave children of the parent master
        /// or complex device in order, then that device itself. It returns null when there is no
        /// such device. myIndex is the index of the pair this item already holds, or -1. Example:
        /// with A offering axes 1 and 2 and parent P offering axis 1, A1 held by another item, P1
        /// held by this one, letMeHere true and allowReplace false, the result is [A2, P1] with
        /// myIndex 1.
        /// </summary>
        public List<Tuple<LogicalDeviceVM, int>> GetPossibleAxisAndDeviceForEncoderComb(bool letMeHere, out int myIndex, bool allowReplace = false)
        {
            myIndex = -1;

            LogicalDeviceVM parentDevice = GetParentMasterOrComplexDevice();
            if (parentDevice == null)
            {
                return null;
            }

            var ret = new List<Tuple<LogicalDeviceVM, int>>();
            var devs = new List<LogicalDeviceVM>(parentDevice.SlaveChildren);
            devs.Add(parentDevice);
            foreach (LogicalDeviceVM device in devs)
            {
                IEnumerable<EncoderCombinationM> encoderCombs;
                // Without replace, only combinations whose device connectors are free count. When
                // letMeHere is true this item is passed along; otherwise null is passed.
                if (allowReplace == false)
                {
                    encoderCombs = device.GetValidEncoderCombinationsWithFreeDevConnectors(letMeHere == true ? this : null).Where(comb => comb.Id == this.LibraryId);
                }
                else
                {
                    encoderCombs = device.GetValidEncoderCombinations().Where(comb => comb.Id == this.LibraryId);
                }

                IEnumerable<int> possibeAxis = encoderCombs.Select(comb => comb.AxisNumber);
                if (possibeAxis.Any())
                {
                    ret.AddRange(possibeAxis.Select(i => new Tuple<LogicalDeviceVM, int>(device, i)));
                }
            }

            Tuple<LogicalDeviceVM, int> thisPair = null;
            // Iterates over a copy because pairs are removed from ret inside the loop.
            foreach (Tuple<LogicalDeviceVM, int> possible in ret.ToArray())
            {
                LogicalDeviceVM parent = possible.Item1;
                int axis = possible.Item2;
                LogicalEncoderCombItemVM current = parent.GetCurrentEncoderCombinationForAxis(axis);
                if (current == this)
                {
                    thisPair = possible;

                    // The pair held by this item survives only when letMeHere is true; otherwise
                    // the next check removes it like any occupied pair.
                    if (letMeHere == true)
                    {
                        continue;
                    }
                }

                // With replace allowed, occupied pairs stay so the user can choose to replace
                // them.
                if (current != null && allowReplace == false)
                {
                    ret.Remove(possible);
                }
            }

            if (thisPair != null)
            {
                // Gives -1 when this item's pair was removed above.
                myIndex = ret.IndexOf(thisPair);
            }

            return ret;
        }

        /// <summary>
        /// Recomputes the axis after a connector change. A deleting item is set to -1 without
        /// refreshing the parent. If the present axis is still among the candidates, nothing
        /// changes. Otherwise the first candidate or -1 is taken and the parent device is
        /// refreshed.
        /// </summary>
        public void OnEncoderConnectorChanged()
        {
            if (IsDeletingMe == true)
            {
                //This item is deleting, no sense to update axes
                AxisNumber = -1;
                return;
            }

            IEnumerable<int> possibleAxis = CalculatePossibleAxisNumbersFromConnections();
            if (possibleAxis.Contains(AxisNumber))
            {
                return;//no need for any updates
            }

            if (possibleAxis.Any())
            {
                AxisNumber = possibleAxis.First();
            }
            else
            {
                AxisNumber = -1;
            }

            LogicalDeviceVM parentDevice = GetParentMasterOrComplexDevice();
            if (parentDevice != null)
            {
                parentDevice.UpdateFreeEncoderCombinationsForResourceChecker();
            }
        }

        /// <summary>
        /// The owner is the device of the first enabled connector in this subtree whose linked
        /// connector's parent is a LogicalDeviceVM; later matches are ignored. It returns null when
        /// nothing is linked to a device.
        /// </summary>
        public LogicalDeviceVM GetAxisOwnerDevice()
        {
            LogicalDeviceVM owner = null;
            IEnumerable<LogicalConnectorVM> all = GetAllDescendantsAs<LogicalConnectorVM>();
            foreach (LogicalConnectorVM logCon in all.Where(logCon => logCon.LinkedConnectorVM != null && logCon.IsEnabled))
            {
                var owDev = logCon.LinkedConnectorVM.ParentVM as LogicalDeviceVM;
                if (owDev != null && owner == null)//the first device found is taken as the owner
                {
                    owner = owDev;
                }
            }

            return owner;
        }

        /// <summary>
        /// Library elements whose Id starts with "IDE_Analog_Analog" get the analog axis text; all
        /// others, including items without a library element, get the generic axis text.
        /// </summary>
        public string GetAxisTranslation()
        {
            if (ModelAsLogicalEncoderCombItemM.LibraryLogElement != null &&
                ModelAsLogicalEncoderCombItemM.LibraryLogElement.Id
                    .StartsWith("IDE_Analog_Analog") == true)
            {
                return LocalizationMgr.GetString("IDS_Analog_Axis");
            }

            return LocalizationMgr.GetString("IDS_Axis");
        }

        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            // During undo or redo the axis property value changes without triggering reconnection
            // or dialogs.
            if (UndoRoot.Current.IsUndoingOrRedoing == true)
            {
                return;
            }

            if (propertyName == "IDP_AXIS_AND_DEVICE_FOR_ENCODER_COMB")
            {
                // The indexer value must be a string; the cast throws otherwise.
                OnAxisPropertyChanged((string)this["IDP_AXIS_AND_DEVICE_FOR_ENCODER_COMB"]);
            }
        }

        /// <summary>
        /// After removal the device is found through oldParent, and its free encoder combinations
        /// are refreshed, since this item's axis is now free.
        /// </summary>
        protected override void OnDetached(ObjectVM oldParent)
        {
            base.OnDetached(oldParent);

            LogicalElementVM parentLe = oldParent as LogicalElementVM;
            LogicalDeviceVM parentDevice = parentLe != null ? parentLe.GetParentMasterOrComplexDevice() : null;
            if (parentDevice != null)
            {
                parentDevice.UpdateFreeEncoderCombinationsForResourceChecker();
            }
        }

        /// <summary>
        /// First disconnects the whole subtree. Then it picks a device and axis if either is
        /// missing, and applies the connection list of the matching combination. Every early return
        /// leaves the item disconnected.
        /// </summary>
        private void ConnectEncoderCombination(LogicalDeviceVM deviceToConnect, int? axisNumber, bool findVisualIntersection = true)
        {
            //first disconnect it from previous device
            IEnumerable<LogicalConnectorVM> allCons = GetAllDescendantsAs<LogicalConnectorVM>();
            foreach (LogicalConnectorVM lcon in allCons)
            {
                lcon.Disconnect();
            }

            #region Search for best device and axis
            // If only one of the two values is given, it is discarded and both are chosen by the
            // search.
            if (axisNumber == null || deviceToConnect == null)
            {
                int myIndex;
                // letMeHere is false, so in no-replace mode only unoccupied pairs come back; this
                // item's own connectors were freed just above.
                List<Tuple<LogicalDeviceVM, int>> possibleDevicesAndAxis = GetPossibleAxisAndDeviceForEncoderComb(false, out myIndex, Constants.AllowEncoderCombReplace);
                // Null means there is no parent master or complex device; the method stops without
                // a message.
                if (possibleDevicesAndAxis == null)
                {
                    return;
                }

                // No candidate at all: the user is warned, with this item's name, and nothing is
                // connected.
                if (possibleDevicesAndAxis.Count == 0)
                {
                    string isNotFreeAxis = LocalizationMgr.GetString("IDS_Not_Free_Axis") + "\n" + this.Name;
                    SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox(isNotFreeAxis, "IDS_Warning", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }

                if (Constants.AllowEncoderCombReplace == true)
                {
                    // A single candidate is taken directly, even if occupied; the occupant check
                    // below then asks for confirmation.
                    Tuple<LogicalDeviceVM, int> encoderCombToReplacePair = (possibleDevicesAndAxis.Count == 1 ? possibleDevicesAndAxis.First() : null);
                    if (encoderCombToReplacePair == null)
                    {
                        if (findVisualIntersection == true)
                        {
                            // With several candidates, an item already on one of them that
                            // overlaps this one on the sheet marks the pair to replace.
                            var encoderCombToReplace = GetEncoderCombinationIntersectingVisually(possibleDevicesAndAxis);
                            if (encoderCombToReplace != null)
                            {
                                // The pair is rebuilt from the overlapped item's owner device and
                                // axis rather than taken from the candidate list.
                                encoderCombToReplacePair = new Tuple<LogicalDeviceVM, int>(encoderCombToReplace.GetAxisOwnerDevice(),
                                    encoderCombToReplace.AxisNumber);
                            }
                        }
                    }

                    if (encoderCombToReplacePair != null)
                    {
                        LogicalDeviceVM parent = encoderCombToReplacePair.Item1;
                        int axis = encoderCombToReplacePair.Item2;
                        LogicalEncoderCombItemVM current = parent.GetCurrentEncoderCombinationForAxis(axis);

                        // A free slot is taken without asking.
                        if (current == null)
                        {
                            deviceToConnect = parent;
                            axisNumber = axis;
                        }
                        else
                        {
                            // An occupied slot needs confirmation: Yes deletes the occupant before
                            // connecting, and No leaves this item disconnected.
                            string strTitleAndMessage = LocalizationMgr.GetString("IDS_Sure_About_Replace") + "\n\n" + current.Name;
                            MessageBoxResult res = SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox(
                                strTitleAndMessage,
                                "IDS_Replace",
                                MessageBoxButton.YesNo,
                                MessageBoxImage.Exclamation);

                            if (res == MessageBoxResult.Yes)
                            {
                                current.DoDelete();
                                deviceToConnect = parent;
                                axisNumber = axis;
                            }
                            else
                            {
                                return;
                            }
                        }
                    }
                    else//since we have device to pick but we are not sure what axis to replace
                    {
                        // The device is chosen by overlap, and then its first free axis in
                        // candidate order; occupied axes of that device are never picked here.
                        var intersectingDev = GetDeviceIntersectingVisually(possibleDevicesAndAxis.Select(pair => pair.Item1));
                        if (findVisualIntersection == true && 
                            intersectingDev != null && 
                            possibleDevicesAndAxis.Any(pair => pair.Item1 == intersectingDev && intersectingDev.GetCurrentEncoderCombinationForAxis(pair.Item2) == null))
                        {
                            Tuple<LogicalDeviceVM, int> freePair = possibleDevicesAndAxis.First(
                                pair => pair.Item1 == intersectingDev && intersectingDev.GetCurrentEncoderCombinationForAxis(pair.Item2) == null);
                            deviceToConnect = freePair.Item1;
                            axisNumber = freePair.Item2;
                        }
                        else
                        {
                            // Dialog entries are in candidate order, so the returned index maps
                            // straight back to possibleDevicesAndAxis. Occupied slots are marked
                            // with the replace text, and entry 0 is preselected.
                            string selectTitle = LocalizationMgr.GetString("IDS_Select_Device_And_Axis_Label") + " " + Name;
                            var items = new List<Tuple<string, ImageSource>>();
                            foreach (Tuple<LogicalDeviceVM, int> pair in possibleDevicesAndAxis)
                            {
                                LogicalDeviceVM dev = pair.Item1;
                                int axis = pair.Item2;
                                bool isFree = (dev.GetCurrentEncoderCombinationForAxis(axis) == null);
                                string str = dev.Name + " - " + GetAxisTranslation() + " " + axis + (isFree ? "" : " - " + LocalizationMgr.GetString("IDS_Replace"));
                                ImageSource icon = dev.Icon;
                                items.Add(new Tuple<string, ImageSource>(str, icon));
                            }

                            int? index = SafePlcApi.Current.SimpleDialogProvider.ShowSingleSelectionListBox(
                                "IDS_Select_Device_And_Axis_Title",
                                selectTitle,
                                items,
                                0,
                                "SimpleDialogListItemTemplate");

                            // A cancelled or out-of-range selection stops here.
                            if (index.HasValue && index >= 0 && index < possibleDevicesAndAxis.Count)
                            {
                                deviceToConnect = possibleDevicesAndAxis[index.Value].Item1;
                                axisNumber = possibleDevicesAndAxis[index.Value].Item2;
                                // Choosing an occupied slot in the list deletes its occupant with
                                // no further prompt.
                                LogicalEncoderCombItemVM current = deviceToConnect.GetCurrentEncoderCombinationForAxis(axisNumber.Value);
                                if (current != null)
                                {
                                    current.DoDelete();
                                }
                            }
                            else
                            {
                                return;
                            }
                        }
                    }
                }
                else//no replace is allowed, just select one or ask user to select
                {
                    // All candidates are free here. An overlapping device gets the first axis
                    // listed for it.
                    var intersectingDev = GetDeviceIntersectingVisually(possibleDevicesAndAxis.Select(pair => pair.Item1));
                    if (findVisualIntersection == true && intersectingDev != null)
                    {
                        Tuple<LogicalDeviceVM, int> intersectingPair = possibleDevicesAndAxis.First(pair => pair.Item1 == intersectingDev);
                        deviceToConnect = intersectingPair.Item1;
                        axisNumber = intersectingPair.Item2;
                    }
                    else
                    {
                        // A single candidate is used without a dialog; several open the selection
                        // list.
                        if (possibleDevicesAndAxis.Count == 1)
                        {
                            deviceToConnect = possibleDevicesAndAxis.First().Item1;
                            axisNumber = possibleDevicesAndAxis.First().Item2;
                        }
                        else
                        {
                            string selectTitle = LocalizationMgr.GetString("IDS_Select_Device_And_Axis_Label") + " " + Name;
                            IEnumerable<Tuple<string, ImageSource>> items =
                                possibleDevicesAndAxis.Select(
                                    pair => new Tuple<string, ImageSource>(pair.Item1.Name + " - " + GetAxisTranslation() + " " + pair.Item2, pair.Item1.Icon));

                            int? index = SafePlcApi.Current.SimpleDialogProvider.ShowSingleSelectionListBox(
                                "IDS_Select_Device_And_Axis_Title",
                                selectTitle,
                                items,
                                0,
                                "SimpleDialogListItemTemplate");

                            if (index.HasValue && index >= 0 && index < possibleDevicesAndAxis.Count)
                            {
                                deviceToConnect = possibleDevicesAndAxis[index.Value].Item1;
                                axisNumber = possibleDevicesAndAxis[index.Value].Item2;
                            }
                            else
                            {
                                return;
                            }
                        }
                    }
                }
            }
            #endregion

            // Guards the path where explicit values were passed but one of them is null.
            if (axisNumber == null || deviceToConnect == null)
            {
                return;
            }

            //this following thing also supports the 'Replace' mode from the resource checker
            IEnumerable<EncoderCombinationM> encoderCombs = Constants.AllowEncoderCombReplace == true ?
                deviceToConnect.GetValidEncoderCombinations() :
                deviceToConnect.GetValidEncoderCombinationsWithFreeDevConnectors();

            // Matches on both axis and LibraryId. If there is no match, nothing is connected and
            // AxisNumber stays as it was.
            EncoderCombinationM comb = encoderCombs.FirstOrDefault(encoderComb => encoderComb.AxisNumber == axisNumber && encoderComb.Id == this.LibraryId);
            if (comb != null)
            {
                // Items that lose a device connector to this combination, collected once each for
                // the message below.
                var itemsToDisconnect = new HashSet<LogicalItemVM>();

                // Each triple is (encoder child InstanceId, encoder connector LibraryId, device
                // connector LibraryId).
                foreach (Tuple<string, string, string> pair in comb.Connections)
                {
                    string encoderChildId = pair.Item1;
                    string encoderConId = pair.Item2;
                    string deviceConId = pair.Item3;

                    // Only direct logical children are searched; a missing child or connector
                    // silently skips that triple.
                    LogicalItemVM encoderChild = LogicalChildren.FirstOrDefault(logChild => logChild.ModelAsLogicalItemM.InstanceId == encoderChildId);
                    if (encoderChild != null)
                    {
                        LogicalConnectorVM encoderCon = encoderChild.LogicalConnectorsVM.FirstOrDefault(con => con.IsEnabled && con.LibraryId == encoderConId);
                        LogicalConnectorVM deviceCon = deviceToConnect.LogicalConnectorsVM.FirstOrDefault(con => con.IsEnabled && con.LibraryId == deviceConId);

                        if (encoderCon != null && deviceCon != null)
                        {
                            // A device connector that is already taken is freed. Its owner, the
                            // first ancestor item that is not a logical child, is recorded.
                            if (deviceCon.LinkedConnectorVM != null)
                            {
                                LogicalItemVM owner = deviceCon.LinkedConnectorVM.GetFirstAncestorAs<LogicalItemVM>(true, logItem => logItem.IsLogicalChild == false);
                                if (owner != null)
                                {
                                    itemsToDisconnect.Add(owner);
                                }

                                deviceCon.Disconnect();
                            }

                            string unusedErrorMessage;
                            // The connection is made only when CanConnectWith allows it; the error
                            // text is discarded, so a refused pair just stays unconnected.
                            if (encoderCon.CanConnectWith(deviceCon, out unusedErrorMessage, true, true))
                            {
                                encoderCon.ConnectToDeviceConnector(deviceCon, false);
                            }
                        }
                    }
                }

                // The axis is stored only when the resulting connections confirm it, so a partial
                // connection leaves AxisNumber unchanged.
                IEnumerable<int> possibleAxis = CalculatePossibleAxisNumbersFromConnections();
                if (possibleAxis.Contains(axisNumber.Value))
                {
                    int old = AxisNumber;
                    AxisNumber = axisNumber.Value;
                    if (old != AxisNumber)
                    {
                        // The refresh runs only when the axis really changed.
                        deviceToConnect.GetParentMasterOrComplexDevice().UpdateFreeEncoderCombinationsForResourceChecker();
                    }
                }

                // Displaced items are listed by name. Displaced encoder combinations are deleted,
                // while other displaced items only lose their connection.
                if (itemsToDisconnect.Any())
                {
                    var sb = new System.Text.StringBuilder(LocalizationMgr.GetString("IDS_Disconnected_Items_Due_To_Encoder_Comb"));
                    sb.AppendLine();
                    foreach (LogicalItemVM item in itemsToDisconnect)
                    {
                        sb.AppendLine(item.Name);
                    }

                    foreach (LogicalEncoderCombItemVM encoderComb in itemsToDisconnect.OfType<LogicalEncoderCombItemVM>())
                    {
                        encoderComb.DoDelete();
                    }

                    SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox(sb.ToString(), "IDS_Info", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                }
            }
        }

        /// <summary>
        /// Uses this item's visual on the active sheet of the active scheme and compares expanded
        /// bounding boxes with the visuals of the given devices. Devices without a visual there are
        /// skipped. An overlapping master is preferred, otherwise the first overlap in input order.
        /// It returns null when there is no document, sheet, own visual or overlap.
        /// </summary>
        private LogicalDeviceVM GetDeviceIntersectingVisually(IEnumerable<LogicalDeviceVM> devicesToConnect)
        {
            DocumentVM rootDocument = RootDocument;
            if (rootDocument == null)
            {
                return null;
            }

            SheetVM activeSheet = rootDocument.ActiveSchemeVM?.ActiveSheetVM;
            if (activeSheet == null)
            {
                return null;
            }

            VisualItemVM visMyChild = GetVisualChildInSheet(activeSheet);
            if (visMyChild == null)
            {
                return null;
            }

            Rect myBoxExp = visMyChild.BoundingBoxExpanded;
            IEnumerable<VisualItemVM> aboutToConnect =
                devicesToConnect.Select(logDev => logDev.GetVisualChildInSheet(activeSheet)).Where(visD => visD != null);

            List<VisualItemVM> intersectingDevices = aboutToConnect.Where(d => d.BoundingBoxExpanded.IntersectsWith(myBoxExp)).ToList();
            VisualItemVM intMaster = intersectingDevices.FirstOrDefault(d => d.IsMaster);
            if (intMaster != null)
            {
                return (LogicalDeviceVM)intMaster.LogicalElementVM;
            }

            VisualItemVM intAny = intersectingDevices.FirstOrDefault();
            if (intAny == null)
            {
                return null;
            }

            return (LogicalDeviceVM)intAny.LogicalElementVM;
        }

        /// <summary>
        /// Uses the same sheet and bounding-box test, but against items currently on the candidate
        /// pairs; free pairs are ignored. It returns the first overlapping occupant in candidate
        /// order, or null.
        /// </summary>
        private LogicalEncoderCombItemVM GetEncoderCombinationIntersectingVisually(IEnumerable<Tuple<LogicalDeviceVM, int>> possibleDevicesAndAxis)
        {
            DocumentVM rootDocument = RootDocument;
            if (rootDocument == null)
            {
                return null;
            }

            SheetVM activeSheet = rootDocument.ActiveSchemeVM?.ActiveSheetVM;
            if (activeSheet == null)
            {
                return null;
            }

            VisualItemVM visMyChild = GetVisualChildInSheet(activeSheet);
            if (visMyChild == null)
            {
                return null;
            }

            Rect myBoxExp = visMyChild.BoundingBoxExpanded;
            var aboutToReplace = new List<LogicalEncoderCombItemVM>();
            foreach (Tuple<LogicalDeviceVM, int> pair in possibleDevicesAndAxis)
            {
                var toReplace = pair.Item1.GetCurrentEncoderCombinationForAxis(pair.Item2);
                if (toReplace != null)
                {
                    aboutToReplace.Add(toReplace);
                }
            }

            IEnumerable<VisualItemVM> aboutToReplaceVis =
                aboutToReplace.Select(logComb => logComb.GetVisualChildInSheet(activeSheet)).Where(vis => vis != null);

            VisualItemVM intersection = aboutToReplaceVis.Where(vis => vis.BoundingBoxExpanded.IntersectsWith(myBoxExp)).FirstOrDefault();
            if (intersection == null)
            {
                return null;
            }

            return (LogicalEncoderCombItemVM)intersection.LogicalElementVM;
        }

        /// <summary>
        /// An axis counts as possible when, for a valid combination with this LibraryId, each
        /// listed encoder connector found in this subtree is linked to a connector with the
        /// expected device LibraryId. Listed connectors not found are skipped rather than failing
        /// the axis. Example: axis 1 needs a→X and b→Y, axis 2 needs a→Z; with a linked to X and b
        /// to Y the result is [1]. Axes held by another item are then dropped.
        /// </summary>
        private IEnumerable<int> CalculatePossibleAxisNumbersFromConnections()
        {
            // Without an owner device nothing is connected in a usable way, so the result is
            // empty.
            LogicalDeviceVM owner = GetAxisOwnerDevice();
            if (owner == null)
            {
                return Enumerable.Empty<int>();
            }

            var possibleAxisNumbers = new List<int>(2);
            IEnumerable<LogicalConnectorVM> myLogCons = GetAllDescendantsAs<LogicalConnectorVM>();
            IEnumerable<EncoderCombinationM> encoderCombs = owner.GetValidEncoderCombinations().Where(comb => comb.Id == this.LibraryId);
            foreach (EncoderCombinationM encoderComb in encoderCombs)
            {
                bool possibleasisWithAllTruckandDog = true;
                foreach (Tuple<string, string, string> pair in encoderComb.Connections)
                {
                    string encoderChildId = pair.Item1;
                    string encoderConId = pair.Item2;
                    string deviceConId = pair.Item3;

                    // Matched by connector LibraryId together with the InstanceId of the
                    // connector's parent element.
                    LogicalConnectorVM encoderCon = myLogCons.FirstOrDefault(
                        con => con.LibraryId == encoderConId && con.ParentLogicalElementVM.ModelAsLogicalElementM.InstanceId == encoderChildId);

                    if (encoderCon != null)
                    {
                        // Only the LibraryId of the linked connector is compared, not which device
                        // it belongs to.
                        if (encoderCon.LinkedConnectorVM == null || encoderCon.LinkedConnectorVM.LibraryId != deviceConId)
                        {
                            possibleasisWithAllTruckandDog = false;
                            break;
                        }
                    }
                }

                if (possibleasisWithAllTruckandDog == true)
                {
                    possibleAxisNumbers.Add(encoderComb.AxisNumber);
                }
            }

            // Iterates over a copy because axes are removed from the list inside the loop.
            foreach (int axis in possibleAxisNumbers.ToArray())
            {
                LogicalEncoderCombItemVM current = owner.GetCurrentEncoderCombinationForAxis(axis);
                if (current != null && current != this)
                {
                    possibleAxisNumbers.Remove(axis);
                }
            }

            return possibleAxisNumbers;
        }
    }
}
