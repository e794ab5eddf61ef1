/*
 * Resolves dotted property paths to view-model objects and manages the per-scheme visual
 * connectors of a logical element. Path resolution strips one known prefix at a time, finds the
 * target object (parent, connector, master device, axis, encoder, device by address, master by
 * address, or visual element) and recurses into it with the remaining path; anything unmatched
 * goes to the base class. The connector collections gathered per scheme feed both path lookup and
 * the compile-time symbol-address routines: clearing, assigning, picking the next address and
 * finding upstream inputs still lacking one. OnDropped clears invalid resource assignments,
 * auto-connects and recurses into logical children, while AddVisualChild and RemoveVisualChild
 * keep the visual list, back-reference and model in step.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Xml.Linq;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Extras.XmlStoreableCollection;
using GalaSoft.MvvmLight.Extras.PropertyGridSupport;
using GalaSoft.MvvmLight.Messaging;
using SafePLC.Core;
using SafePLC.Core.UndoFw;
using SafePLC.Core.Utilities;
using SafePLC.Core.Compiler;
using SafePLC.Core.XmlStoreable;
using SafePLC.Diagnosis;
using SafePLC.MVVM.Model;
using SafePLC.MVVM.Model.ResourceChecker;
using SafePLC.Localization;
using SafePLC.MVVM.ViewModel.Document.Base.PropertyGridSupport;
using SafePLC.MVVM.Message;
using SafePLC.XmlStoreableCollection;
using GalaSoft.MvvmLight.Ioc;
using ConnectionClassLibrary.Model;

namespace SafePLC.MVVM.ViewModel.Document.Base
{
    /// <summary>
    /// Abstract Base class for all VievModels of classes derived from the LogicalElementM class. 
    /// </summary>
    internal abstract partial class LogicalElementVM : ElementObjectVM, IPastableVM
    {
        #region Public overriden functions

        /// <summary>
        /// Nalezne prvek na radě
        /// </summary>
        /// <param name="path">Property path</param>
        /// <param name="restPath">Rest of the property path</param>
        /// <param name="showAssert">Whether to show assert in case the path is incorrect</param>
        /// <returns></returns>
        public override ElementObjectVM GetElementObjectFromPropertyPath(string path, out string restPath, bool showAssert)
        {
            // Custom replacements are tried before any built-in prefix, so a replacement key
            // shadows a built-in prefix. The first key that prefixes the path wins, and the text
            // after the key goes to the mapped object: key "X." with path "X.Y" passes "Y".
            if (PropertyPathReplacements != null)
            {
                foreach (var pair in PropertyPathReplacements)
                {
                    // IndexOf(...) == 0 serves as a prefix test here and in every branch below.
                    if (path.IndexOf(pair.Key) == 0)
                    {
                        string newPath = path.Substring(pair.Key.Length);
                        return pair.Value.GetElementObjectFromPropertyPath(newPath, out restPath, showAssert);
                    }
                }
            }
                
            // "LogicalParent." climbs one logical level. An empty remainder or a parent that is
            // not an ElementObjectVM gives null.
            if (path.IndexOf("LogicalParent.") == 0)
            {
                var newPath = path.Substring("LogicalParent.".Length);

                if (string.IsNullOrEmpty(newPath))
                {
                    restPath = null;
                    return null;
                }

                var parent = ParentVM as ElementObjectVM;
                if (parent == null)
                {
                    restPath = null;
                    return null;
                }
                // A logical parent takes only the remainder. Any other parent gets the whole path,
                // prefix included, and its own resolution decides what to do with it.
                if (parent is LogicalElementVM)
                    return parent.GetElementObjectFromPropertyPath(newPath, out restPath, showAssert);

                return parent.GetElementObjectFromPropertyPath(path, out restPath, showAssert);
            }
            // Connectors from the Functional, Groups and Wiring schemes are pooled so a key can
            // name a connector on any of the three.
            if (path.IndexOf("Connectors[") == 0)
            {
                List<VisualConnectorVM> allConnectorVMs = GetAllConnectorVMsAccordingScheme(SchemeTypeM.Functional);
                allConnectorVMs.AddRange(GetAllConnectorVMsAccordingScheme(SchemeTypeM.Groups));
                allConnectorVMs.AddRange(GetAllConnectorVMsAccordingScheme(SchemeTypeM.Wiring));

                string restPath2;

                // A null key means the bracket part could not be extracted; restPath2 holds the
                // path after the bracketed key.
                string connectorId = ExtractKeyFromPropertyPath(path, showAssert, out restPath2);
                if (connectorId == null)
                {
                    restPath = null;
                    return null;
                }

                // The key is matched first against IDP_Connector_Id and only then against
                // IDP_Logical_Connector_Id. Either match counts only when exactly one connector
                // has that value. With two connectors sharing the id, lookup falls through to the
                // logical id.
                var visConnectors = allConnectorVMs.Where(con => con["IDP_Connector_Id"] as string == connectorId);
                if (visConnectors.Count() == 1)
                {
                    var visConnector = visConnectors.FirstOrDefault();
                    return visConnector.GetElementObjectFromPropertyPath(restPath2, out restPath, showAssert);
                }

                var logVisConnectors = allConnectorVMs.Where(con => con["IDP_Logical_Connector_Id"] as string == connectorId);
                if (logVisConnectors.Count() == 1)
                {
                    var logVisConnector = logVisConnectors.FirstOrDefault();
                    return logVisConnector.GetElementObjectFromPropertyPath(restPath2, out restPath, showAssert);
                }

                // The error text is assembled and asserted when showAssert is set; the caller gets null.
                string error = "";
                // Both id checks add their own line, so the message says why each lookup failed.
                // The Where queries are lazy and are enumerated again by every Count call.
                if (visConnectors.Count() == 0)
                    error += "None of visual connector was found for connector id: " + connectorId + "\r\n";
                else if (visConnectors.Count() > 1)
                    error += "More than one visual connectors were found for connector id: " + connectorId + "\r\n";

                if (logVisConnectors.Count() == 0)
                    error += "None of visual connector was found for logical connector id: " + connectorId + "\r\n";
                else if (logVisConnectors.Count() > 1)
                    error += "More than one visual connectors were found for logical connector id: " + connectorId + "\r\n";

                error += "Error occured during parsing property path:\r\n" + path;

                if (showAssert)
                    System.Diagnostics.Debug.Assert(false, error);

                restPath = null;
                return null;
            }

            if (path.IndexOf("MyMasterDevice.") == 0)
            {
                // Returns null when the element has no master or complex device above it.
                var masterDevice = GetParentMasterOrComplexDevice();
                if (masterDevice == null)
                {
                    restPath = null;
                    return null;
                }
                var newPath = path.Substring("MyMasterDevice.".Length);
                return masterDevice.GetElementObjectFromPropertyPath(newPath, out restPath, showAssert);
            }

            if (path.IndexOf("MyAxisDevice.") == 0)
            {
                // The axis is found by sending "MyAxis." with a dummy tail through this same
                // method, so the MyAxis rules below decide which axis is meant. The out value from
                // that call is overwritten on every path that follows.
                var myAxis = GetElementObjectFromPropertyPath("MyAxis.DummyPropertyName", out restPath, showAssert);
                if (myAxis == null)
                {
                    restPath = null;
                    return null;
                }
                
                if (myAxis.ParentVM == null)
                {
                    restPath = null;
                    return null;
                }

                LogicalEncoderCombItemVM encoderCombinationItem = null;
                // What the axis hangs under decides the device. Under an encoder combination item,
                // the path goes to that item's axis owner device. Under a logical device, it goes
                // to that device directly. Under anything else, the result is null.
                if (myAxis.ParentVM is LogicalEncoderCombItemVM)
                {
                    encoderCombinationItem = ((LogicalEncoderCombItemVM)myAxis.ParentVM);
                }
                else if (myAxis.ParentVM is LogicalDeviceVM)
                {
                    string axisMyAxisPath = path.Substring("MyAxisDevice.".Length);
                    return ((LogicalDeviceVM)myAxis.ParentVM).GetElementObjectFromPropertyPath(axisMyAxisPath, out restPath, showAssert);
                }
                else
                {
                    restPath = null;
                    return null;
                }

                var myCombItemDevice = encoderCombinationItem.GetAxisOwnerDevice();

                if (myCombItemDevice == null)
                {
                    restPath = null;
                    return null;
                }

                var newPath = path.Substring("MyAxisDevice.".Length);
                return myCombItemDevice.GetElementObjectFromPropertyPath(newPath, out restPath, showAssert);
            }

            // "MyAxis." is resolved by the element's logical type. An Axis resolves on itself. An
            // EncoderPeripheral uses its Axis sibling or its output connection. Monitoring and
            // muting elements follow an AxisInput connection. An EncoderCombination or
            // ProfileBlock uses its Axis child.
            if (path.IndexOf("MyAxis.") == 0)
            {
                if (IsLogTypeOf("Axis"))
                {
                    return GetElementObjectFromPropertyPath(path.Substring("MyAxis.".Length), out restPath, showAssert);
                }
                else if (IsLogTypeOf("EncoderPeripheral"))
                {
                    // Inside an EncoderCombination or ProfileBlock, the axis is the first sibling
                    // whose logical type is Axis. If there is none, the result is null.
                    if ((ParentVM is LogicalElementVM && ((LogicalElementVM)ParentVM).IsLogTypeOf("EncoderCombination")) ||
                        (ParentVM is LogicalElementVM && ((LogicalElementVM)ParentVM).IsLogTypeOf("ProfileBlock") ))
                    {
                        var encoderBrother = ParentVM.ChildrenVMReadOnly.Where(obj => obj is LogicalElementVM &&
                                                                                 ((LogicalElementVM)obj).IsLogTypeOf("Axis")).FirstOrDefault();

                        if (encoderBrother == null || !(encoderBrother is LogicalElementVM))
                        {
                            restPath = null;
                            return null;
                        }

                        return ((LogicalElementVM)encoderBrother).GetElementObjectFromPropertyPath(path.Substring("MyAxis.".Length), out restPath, showAssert);
                    }
                    else
                    {
                        // Outside a combination, the path is rewritten to follow the Functional
                        // Output connection. "MyAxis.IDP_X" becomes "Connectors[Functional
                        // Output].Connection.LogicalParent.IDP_X" and then takes the Connectors
                        // branch above.
                        path = "Connectors[Functional Output].Connection.LogicalParent." + path.Substring("MyAxis.".Length);
                        return GetElementObjectFromPropertyPath(path, out restPath, showAssert);
                    }
                }
                else if (IsAnyLogTypeOf("SafeMonitoringBlock",
                                        "SafeMonitoringChild",
                                        "MutingFunction")) 
                {
                    // The AxisInput connector is read from the element that carries it. With a
                    // SafeMonitoringBlock or MutingFunction parent, it is read from the parent.
                    // With a SafeMonitoringChild parent, it is read from the grandparent.
                    // Otherwise it is read from the element itself.
                    var p = this.ParentVM as LogicalElementVM;
                    if (p != null && p.IsAnyLogTypeOf("SafeMonitoringBlock",
                                                      "MutingFunction"))
                        path = "Parent.Connectors[AxisInput].Connection.LogicalParent." + path.Substring("MyAxis.".Length);
                    else if (p != null && p.IsAnyLogTypeOf("SafeMonitoringChild"))
                        path = "Parent.Parent.Connectors[AxisInput].Connection.LogicalParent." + path.Substring("MyAxis.".Length);
                    else
                        path = "Connectors[AxisInput].Connection.LogicalParent." + path.Substring("MyAxis.".Length);

                    return GetElementObjectFromPropertyPath(path, out restPath, showAssert);
                }
                else if (IsLogTypeOf("EncoderCombination") || IsLogTypeOf("ProfileBlock"))
                {
                    // The first child whose logical type is Axis is taken. If there is none, the
                    // result is null.
                    var axis = ChildrenVMReadOnly.Where(obj => obj is LogicalElementVM &&
                                                               ((LogicalElementVM)obj).IsLogTypeOf("Axis")).FirstOrDefault();

                    if (axis == null || !(axis is LogicalElementVM))
                    {
                        restPath = null;
                        return null;
                    }

                    return ((LogicalElementVM)axis).GetElementObjectFromPropertyPath(path.Substring("MyAxis.".Length), out restPath, showAssert);
                }
                else
                {
                    // Other element types get null without a parent. With a parent, control leaves
                    // this chain and the unchanged path reaches the base call at the end.
                    if (ParentVM == null)
                    {
                        restPath = null;
                        return null;
                    }
                }
            }
            else if (path.IndexOf("MyEncoder1.") == 0)
            {
                // The owning combination is either this element, when it is an EncoderCombination
                // or ProfileBlock, or its parent of one of those types.
                LogicalElementVM myEncoderCombination = null;
                if (IsLogTypeOf("EncoderCombination") || IsLogTypeOf("ProfileBlock"))
                    myEncoderCombination = this;
                else if ((ParentVM is LogicalElementVM && ((LogicalElementVM)ParentVM).IsLogTypeOf("EncoderCombination")) ||
                         (ParentVM is LogicalElementVM && ((LogicalElementVM)ParentVM).IsLogTypeOf("ProfileBlock")))
                    myEncoderCombination = (LogicalElementVM)ParentVM;

                if (myEncoderCombination != null)
                {
                    // "MyEncoder1." picks the EncoderPeripheral child whose IDP_EncoderIndex is
                    // the int 0. Non-int index values are skipped, and no match gives null.
                    var myEncs = myEncoderCombination.ChildrenVMReadOnly.Where(obj => obj is LogicalElementVM &&
                                                          ((LogicalElementVM)obj).IsLogTypeOf("EncoderPeripheral")).ToArray();

                    foreach (var ch in myEncs)
                    {
                        var encIndexObj = ((LogicalElementVM)ch)["IDP_EncoderIndex"];
                        if (encIndexObj is int && (int)encIndexObj == 0)
                        {
                            return ((LogicalElementVM)ch).GetElementObjectFromPropertyPath(path.Substring("MyEncoder1.".Length), out restPath, showAssert);
                        }
                    }

                    restPath = null;
                    return null;
                }
                else
                {
                    // Without a combination, the encoder is whatever is connected to connector
                    // "Input 1".
                    path = "Connectors[Input 1].Connection.LogicalParent." + path.Substring("MyEncoder1.".Length);
                    return GetElementObjectFromPropertyPath(path, out restPath, showAssert);
                }
            }
            else if (path.IndexOf("MyEncoder2.") == 0)
            {
                // Same as the MyEncoder1 branch, but with IDP_EncoderIndex 1 and connector "Input
                // 2".
                LogicalElementVM myEncoderCombination = null;
                if (IsLogTypeOf("EncoderCombination") || IsLogTypeOf("ProfileBlock"))
                    myEncoderCombination = this;
                else if ((ParentVM is LogicalElementVM && ((LogicalElementVM)ParentVM).IsLogTypeOf("EncoderCombination")) ||
                         (ParentVM is LogicalElementVM && ((LogicalElementVM)ParentVM).IsLogTypeOf("ProfileBlock")))
                    myEncoderCombination = (LogicalElementVM)ParentVM;

                if (myEncoderCombination != null)
                {
                    var myEncs = myEncoderCombination.ChildrenVMReadOnly.Where(obj => obj is LogicalElementVM &&
                                                          ((LogicalElementVM)obj).IsLogTypeOf("EncoderPeripheral")).ToArray();

                    foreach (var ch in myEncs)
                    {
                        var encIndexObj = ((LogicalElementVM)ch)["IDP_EncoderIndex"];
                        if (encIndexObj is int && (int)encIndexObj == 1)
                        {
                            return ((LogicalElementVM)ch).GetElementObjectFromPropertyPath(path.Substring("MyEncoder2.".Length), out restPath, showAssert);
                        }
                    }

                    restPath = null;
                    return null;
                }
                else
                {
                    path = "Connectors[Input 2].Connection.LogicalParent." + path.Substring("MyEncoder2.".Length);
                    return GetElementObjectFromPropertyPath(path, out restPath, showAssert);
                }
            }
            else if (path.IndexOf("EncoderCombination1.") == 0 || path.IndexOf("EncoderCombination2.") == 0)
            {
                // The cast requires this element to be a LogicalDeviceVM and throws otherwise.
                // "EncoderCombination1." and "EncoderCombination2." are both 20 characters long,
                // so one Substring length serves both.
                int axisId = 1;
                if (path.IndexOf("EncoderCombination2.") == 0)
                    axisId = 2;

                var myEncoderCombination = ((LogicalDeviceVM)this).GetCurrentEncoderCombinationForAxis(axisId);

                if (myEncoderCombination != null)
                    return myEncoderCombination.GetElementObjectFromPropertyPath(path.Substring("EncoderCombination1.".Length), out restPath, showAssert);
                else
                {
                    restPath = null;
                    return null;
                }
            }
            else if (path.IndexOf("Device[") == 0)
            {
                string restPath2;
                string logDevAddrStr = ExtractKeyFromPropertyPath(path, showAssert, out restPath2);
                if (logDevAddrStr == null)
                {
                    restPath = null;
                    return null;
                }

                var parentMasterDevice = GetParentMasterOrComplexDevice();
                if (parentMasterDevice == null)
                {
                    restPath = null;
                    return null;
                }

                // Only the literal key "0" means the master or complex device itself. Other keys
                // are parsed as numbers, and a parse failure gives null.
                if (logDevAddrStr == "0")
                    return parentMasterDevice.GetElementObjectFromPropertyPath(restPath2, out restPath, showAssert);
                
                int logDevAddr;
                if (!MathUtils.TryParseIntegerOrHexNumber(logDevAddrStr, out logDevAddr))
                {
                    restPath = null;
                    return null;
                }

                // The first descendant logical device whose IDP_LogDevAddr equals the parsed
                // address, in enumeration order, is used. No match gives null.
                var allDescendantLogicalDevices = parentMasterDevice.GetAllDescendantsAs<LogicalDeviceVM>();

                foreach (var logDev in allDescendantLogicalDevices)
                {
                    var addrObj = logDev["IDP_LogDevAddr"];
                    if (addrObj is int && (int)addrObj == logDevAddr)
                    {
                        return logDev.GetElementObjectFromPropertyPath(restPath2, out restPath, showAssert);
                    }
                }

                restPath = null;
                return null;
            }
            else if (path.IndexOf("Masters[") == 0)
            {
                string restPath2;
                string masterAddrStr = ExtractKeyFromPropertyPath(path, showAssert, out restPath2);
                if (masterAddrStr == null)
                {
                    restPath = null;
                    return null;
                }

                int masterAddr;
                if (!MathUtils.TryParseIntegerOrHexNumber(masterAddrStr, out masterAddr))
                {
                    restPath = null;
                    return null;
                }

                // Masters are looked up across the whole document. Devices without
                // IDP_LogSMMCMasterAddr are skipped, and the first one whose int value equals the
                // parsed address wins.
                var rootDoc = RootDocument;

                if (rootDoc == null)
                {
                    restPath = null;
                    return null;
                }

                var realMasterDevices = rootDoc.LogicalTreeVM.RealMasterDevicesVM;

                foreach (var masterDevice in realMasterDevices)
                {
                    if (masterDevice.HasDynamicProperty("IDP_LogSMMCMasterAddr"))
                    {
                        var addrObj = masterDevice["IDP_LogSMMCMasterAddr"];
                        if (addrObj is int && (int)addrObj == masterAddr)
                        {
                            return masterDevice.GetElementObjectFromPropertyPath(restPath2, out restPath, showAssert);
                        }
                    }
                }

                restPath = null;
                return null;
            }
            else if (path.IndexOf("VisualElement[") == 0)
            {
                string restPath2;
                string visualElementTargetSchemeOrderStr = ExtractKeyFromPropertyPath(path, showAssert, out restPath2);
                if (visualElementTargetSchemeOrderStr == null)
                {
                    restPath = null;
                    return null;
                }

                // The key must parse as a SchemeTypeM member; Enum.TryParse is case-sensitive
                // here. For example, key "Wiring" selects the first visual element whose
                // TargetScheme is Wiring.
                SchemeTypeM targetScheme;
                if (!Enum.TryParse<SchemeTypeM>(visualElementTargetSchemeOrderStr, out targetScheme))
                {
                    restPath = null;
                    return null;
                }

                var visElement = GetVisualElementForSchemeType(targetScheme);
                if (visElement == null)
                {
                    restPath = null;
                    return null;
                }

                return visElement.GetElementObjectFromPropertyPath(restPath2, out restPath, showAssert);
            }

            // Paths with none of the prefixes above, and MyAxis paths that fell through, are
            // handled by the base class.
            return base.GetElementObjectFromPropertyPath(path, out restPath, showAssert);
        }
        #endregion

        #region Public functions 

        /// <summary>
        /// Pools the connectors of every visual element regardless of scheme.
        /// </summary>
        public List<VisualConnectorVM> GetAllVisConnectors()
        {
            List<VisualConnectorVM> connectors = new List<VisualConnectorVM>();
            foreach (var item in VisualElementsVM)
            {
                connectors.AddRange(item.GetAllConnectors());
            }
            return connectors;
        }

        /// <summary>
        /// Returns a new list on every call, so callers may AddRange into it, as the three-scheme
        /// pooling does.
        /// </summary>
        public List<VisualConnectorVM> GetAllConnectorVMsAccordingScheme(SchemeTypeM schemeType)
        {
            List<VisualConnectorVM> connectors = new List<VisualConnectorVM>();

            foreach (var visElement in VisualElementsVM)
            {
                // An element placed in a scheme is filtered by that scheme's type. An unplaced
                // element is filtered by its TargetScheme.
                var scheme = visElement.ParentSchemeVM;
                if (scheme != null)
                {
                    if (scheme.SchemeType != schemeType)
                        continue;
                }
                else
                {
                    if (visElement.TargetScheme != schemeType)
                        continue;
                }

                List<ObjectVM> descendants = new List<ObjectVM>();

                visElement.GetAllDescendants(descendants, obj => obj is VisualConnectorVM);

                foreach (var descendant in descendants.OfType<VisualConnectorVM>())
                {
                    connectors.Add(descendant);
                }
            }

            return connectors;
        }

        public int GetCountOfInputConnectorVMsAccordingScheme(SchemeTypeM schemeType)
        {
            // Counts input connectors only; the list is rebuilt on every call.
            return GetAllConnectorVMsAccordingScheme(schemeType).Where(con => con.IsInput).Count();
        }

        //Musí se volat před každým kompilačním během
        public void ClearSymbolAddressOfConnectors()
        {
            // Connectors of all three schemes are reset, not only the ones that take part in
            // compilation.
            List<VisualConnectorVM> connectors = GetAllConnectorVMsAccordingScheme(SchemeTypeM.Functional);
            connectors.AddRange(GetAllConnectorVMsAccordingScheme(SchemeTypeM.Groups));
            connectors.AddRange(GetAllConnectorVMsAccordingScheme(SchemeTypeM.Wiring));

            foreach (var connectorVM in connectors)
            {
                // A connector lacking the property first gets one built from the code library
                // definition, so the indexer write below has a property to set.
                if (!connectorVM.HasDynamicProperty("IDP_Symbol_Address"))
                {
                    LibraryBaseProperty prop = SafePlcApi.Current.LibraryProvider.GetCodeLibraryProperty("IDP_Symbol_Address");
                    var codeBaseProperty = Utils.CreateProperty(prop, PropertyType.PropertyString);
                    connectorVM.ModelAsConnector.AddProperty(codeBaseProperty);
                }

                // An empty string is what GetInputBlockWithNotAssignedSymbolAddress treats as not
                // yet assigned.
                connectorVM["IDP_Symbol_Address"] = "";
            }

            if (ModelAsElementObjectM.HasDynamicProperty("IDP_Start_Test_Symbol_Address"))
                this["IDP_Start_Test_Symbol_Address"] = "";
        }

        public bool AssignSymbolAddressForConnectors(SymbolAddressGenerator symbolAddressGenerator)
        {
            // The second pass runs whatever the first returns. The result is true if either pass
            // reports true: false then true gives true.
            bool compileOK = AssignSymbolAddressForConnectorsConnectedToDevice();

            if (AssignSymbolAddressForConnectorsNotConnectedToDevice(symbolAddressGenerator))
                compileOK = true;

            return compileOK;
        }

        public string GetNextSymbolAddress(SymbolAddressGenerator symbolAddressGenerator)
        {
            // Timer, safe monitoring and muting blocks choose their address kind through
            // IDP_OutputSymbolAddress. Every other type takes the generator's next symbol address.
            if (IsAnyLogTypeOf("TimerBlock",
                               "SafeMonitoringBlock",
                               "MutingFunction"))
            {
                string possibleAddressTypeObj = null;
                if (ModelAsElementObjectM.HasDynamicProperty("IDP_OutputSymbolAddress"))
                    possibleAddressTypeObj = this["IDP_OutputSymbolAddress"] as string;
                
                // A missing or empty address type yields "" and leaves the generator untouched.
                if (string.IsNullOrEmpty(possibleAddressTypeObj))
                    return "";

                // Only "SMF" and "MX" draw from the generator. Any other type is combined with a
                // stored index instead.
                if (possibleAddressTypeObj == "SMF")
                    return symbolAddressGenerator.GetNextSMF();
                else if (possibleAddressTypeObj == "MX")
                    return symbolAddressGenerator.GetNextSymbolAddress();
                
                object possibleAddressIndexObj = null;
                if (ModelAsElementObjectM.HasDynamicProperty("IDP_OutputSymbolAddressIndex"))
                    possibleAddressIndexObj = this["IDP_OutputSymbolAddressIndex"];
                    
                // With type "T" and index 3, the result is "T.3". A missing index yields "".
                if (possibleAddressIndexObj == null)
                    return "";

                return possibleAddressTypeObj + "." + possibleAddressIndexObj;
            }
            else
            {
                return symbolAddressGenerator.GetNextSymbolAddress();
            }
        }

        public LogicalElementVM GetInputBlockWithNotAssignedSymbolAddress()
        {
            // Only input connectors on Functional and Groups schemes are checked; Wiring is
            // excluded.
            List<VisualConnectorVM> inputConnectors = GetAllConnectorVMsAccordingScheme(SchemeTypeM.Functional).Where(con => con.IsInput).ToList();
            inputConnectors.AddRange(GetAllConnectorVMsAccordingScheme(SchemeTypeM.Groups).Where(con => con.IsInput));

            foreach (var connectorVM in inputConnectors)
            {
                if (connectorVM.ConnectionType == "Digital" ||
                    connectorVM.ConnectionType == "Monitored")
                {
                    // The first connected Digital or Monitored input that has no symbol address
                    // yet gives the upstream logical element. If every input is assigned, the
                    // result is null.
                    if (connectorVM.ConnectionVM != null && string.IsNullOrEmpty(connectorVM["IDP_Symbol_Address"] as string))
                    {
                        /*Vlastní blok se nekontroluje, protože kontrola vstupu vlastního bloku 
                         * se aplikuje  při kontrole výstupu předchozího bloku*/
                        return connectorVM.ConnectionVM.GetRealOutLogicalElement(null, null); 
                    }
                }
            }

            return null;
        }

        public int GetResourceIDForCompiler()
        {
            int resourceID = -1;

            // Stays -1 when the element has no IDP_OutputSymbolAddressIndex, the resource is not
            // found, or this model is not among its users.
            if (ModelAsElementObjectM.HasDynamicProperty("IDP_OutputSymbolAddressIndex"))
            {
                var res = RootAsMasterDevice.ResourceChecker.GetResource(this["IDP_OutputSymbolAddressIndex"] as string);
                if (res != null)
                {
                    int posInRes;
                    // With the user at position 2, the result is 3. A negative position is
                    // returned unchanged.
                    resourceID = res.GetPositionOfUser(this.Model, out posInRes);
                    if (resourceID >= 0)
                        resourceID++; //resourceIDs has to start from 1 because 0 means NONE
                }
            }

            return resourceID;
        }

        public virtual VisualItemVM GetVisualChildForSchemeType(SchemeTypeM schemeType)
        {
            // Returns the first visual item targeting the scheme, or null; derived classes may
            // override the choice.
            var visChilds = VisualItemsVM.Where(child => child.TargetScheme == schemeType);

            if (visChilds.Any())
                return visChilds.First();

            return null;
        }

        public virtual VisualElementVM GetVisualElementForSchemeType(SchemeTypeM schemeType)
        {
            // Same rule as for visual items, applied to visual elements.
            var visElements = VisualElementsVM.Where(child => child.TargetScheme == schemeType);

            if (visElements.Any())
                return visElements.First();

            return null;
        }

        public VisualItemVM GetVisualChildInSheet(SheetVM sheetVM)
        {
            // Returns the first visual item placed on the given sheet, or null.
            return VisualItemsVM.FirstOrDefault(child => child.ParentSheetVM == sheetVM);
        }

        public VisualElementVM GetVisualElementInSheet(SheetVM sheetVM)
        {
            return VisualElementsVM.FirstOrDefault(child => child.ParentSheetVM == sheetVM);
        }

        public Vector? GetPositionInActiveSheet()
        {
            var document = RootDocument;
            // Requires a root document with an active scheme. Null means the element has no visual
            // item on the active sheet.
            var visChild = GetVisualChildInSheet(document.ActiveSchemeVM.ActiveSheetVM);
            if (visChild == null)
                return null;

            // The vector holds the item's absolute left and top.
            return new Vector(visChild.AbsLeft, visChild.AbsTop);
        }

        /// <summary>
        /// Tato funkce by se měla volat po ZKOPÍROVÁNÍ z knihovny, a po vložení prvku do controleru
        /// </summary>
        public virtual bool OnDropped(IDictionary<string, object> customParams, bool autoConnectLogConnectors)
        {
            // Resources are computed against the model of the parent master or complex device, or
            // null when there is none.
            LogicalDeviceVM parentMaster = GetParentMasterOrComplexDevice();
            var myResources = GetMyResources(parentMaster != null ? parentMaster.ModelAsLogicalDeviceM : null, false);

            if (myResources.Any())
            {
                ResourceCheckerM resCheckers, rootResCheckers;
                GetResourceCheckers(out resCheckers, out rootResCheckers);
                // Resources split by OnlyForRootLogicalTree. Each group goes, by name, to its own
                // checker as a RemoveInvalidAssignment change, and only when that checker exists.
                var usedResForLogTree = myResources.Where(res => !res.Item1.OnlyForRootLogicalTree);
                if (usedResForLogTree.Any() && resCheckers != null)
                {
                    // A complex device skips the notification to its local checker, though
                    // root-tree resources are still reported.
                    bool isComplexDevice = this is LogicalDeviceVM && ((LogicalDeviceVM)this).DevType == LogicalDeviceTypeM.Complex;
                    if (!isComplexDevice)
                        resCheckers.OnChanged(ResourceCheckerM.ResourceCheckerChangeType.RemoveInvalidAssignment, usedResForLogTree.Select(resPair => resPair.Item1.Name));
                }

                var usedResForRootLogTree = myResources.Where(res => res.Item1.OnlyForRootLogicalTree);
                if (usedResForRootLogTree.Any() && rootResCheckers != null)
                {
                    rootResCheckers.OnChanged(ResourceCheckerM.ResourceCheckerChangeType.RemoveInvalidAssignment, usedResForRootLogTree.Select(resPair => resPair.Item1.Name));
                }
            }

            // If auto-connect fails, the method returns false at once: resource properties are not
            // reloaded and no child is visited.
            if (!this.AutoConnectRequirements(false, null, false, true, true))
                return false;

            ReloadResourceProperties();

            bool conVMConnectSuccess = true;

            // Every logical child is processed even after one fails, and any failure makes the
            // result false. customParams and autoConnectLogConnectors are only passed on to
            // children in this method.
            foreach (var childVM in ChildrenVMReadOnly.OfType<LogicalElementVM>())
            {
                if (!childVM.OnDropped(customParams, autoConnectLogConnectors))
                    conVMConnectSuccess = false;
            }

            return conVMConnectSuccess;
        }

        public virtual void OnPasted()
        {
            var customParams = new Dictionary<string, object>();
            // Pasting always disables FindVisualIntersection and enables auto-connect; the success
            // result of OnDropped is ignored.
            customParams["FindVisualIntersection"] = false;

            OnDropped(customParams,true);
        }

        #endregion

        #region Internal functions    

        public void AddVisualChild(VisualElementVM childVM)
        {
            // Null and already-present elements are ignored, so repeated calls do not duplicate
            // entries.
            if (childVM == null || VisualElementsVM.Contains(childVM))
                return;

            // The view-model list, the element's back-reference and the model are updated together
            // so all three stay consistent.
            _visualElementsVM.Add(childVM);
            childVM.LogicalElementVM = this;
            ModelAsLogicalElementM.AddVisualChild(childVM.ModelAsVisualElementM);
        }

        public void RemoveVisualChild(VisualElementVM childVM)
        {
            // Elements that are null or not present are ignored.
            if (childVM == null || !VisualElementsVM.Contains(childVM))
                return;

            // Mirrors AddVisualChild: the list entry, back-reference and model link are removed
            // together.
            _visualElementsVM.Remove(childVM);
            childVM.LogicalElementVM = null;
            ModelAsLogicalElementM.RemoveVisualChild(childVM.ModelAsVisualElementM);
        }

        #endregion
    }
}
