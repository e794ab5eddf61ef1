/*
 * Builds one configuration-loading instruction from an XML element, then runs it against a shared
 * inputs dictionary of named variables. Parsing records the library object id, an optional
 * variable Id, the UsePresetValues flag, property overrides and property-path replacements, and it
 * declares each variable name in inputs with a null value. Evaluate reuses the LogicalElementVM
 * already stored under that Id, or else creates one from the library object and stores it there.
 * It then binds the path replacements, applies the overrides, and passes the element to the
 * virtual SaveConfiguration hook. Parsing must run first, because Evaluate reads only the fields
 * that parsing filled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Xml.Linq;
using SafePLC.Core;
using SafePLC.Core.Configuration;
using SafePLC.Core.Xml;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.MVVM.ViewModel.Document.Base;

namespace SafePLC.MVVM.Model
{
    #region Class LoadItemInstruction

    internal class LoadItemInstruction : BaseInstruction
    {
        #region Fields

        /// <summary>
        /// Maps a destination property path to the raw text of its override source, which
        /// EvaluateInput resolves at run time.
        /// </summary>
        private Dictionary<string, string> _overrides = new Dictionary<string, string>();
        /// <summary>
        /// Maps a property path to a variable name whose braces have been removed; the name may be
        /// dotted to reach a child of that variable's element.
        /// </summary>
        private Dictionary<string, string> _propertyPathReplacements = new Dictionary<string, string>();
        private string _id;
        private string _libraryObjectId;
        /// <summary>
        /// Defaults to true when the attribute is absent or invalid.
        /// </summary>
        private bool _usePresetValues = true;

        #endregion

        #region Properties

        public bool UsePresetValues { get { return _usePresetValues; } }

        #endregion

        #region Methods

        /// <summary>
        /// Always returns null; the result is the element left in inputs and any text added to
        /// error. A missing ConfigurationMgr or MasterDevice entry, or a failure to get the
        /// element, stops evaluation. A failing override only adds an error line and skips that one
        /// override.
        /// </summary>
        public override object Evaluate(Dictionary<string, object> inputs, ref string error)
        {
            object configMgr;
            if (!inputs.TryGetValue("ConfigurationMgr", out configMgr) || !(configMgr is ConfigurationMgr))
            {
                AddErrorLine(ref error, "Missing Configuration object for writing configuration.");
                return null;
            }

            object masterDeviceObj;
            if (!inputs.TryGetValue("MasterDevice", out masterDeviceObj) || !(masterDeviceObj is LogicalDeviceVM))
            {
                AddErrorLine(ref error, "Missing MasterDevice object for writing configuration.");
                return null;
            }

            var masterDevice = (LogicalDeviceVM)masterDeviceObj;
            var conf = configMgr as ConfigurationMgr;

            LogicalElementVM itemVMasLogicalElementVM = null;

            // The indexer needs _id to exist as a key, which parsing ensures by declaring it; a
            // key that is absent would throw KeyNotFoundException instead of falling through.
            if (String.IsNullOrEmpty(_id) == false && inputs[_id] != null && inputs[_id] is LogicalElementVM)
            {
                itemVMasLogicalElementVM = (LogicalElementVM)inputs[_id];
            }

            // No element exists yet for this Id (or there is no Id), so one is built from the
            // library object, which must exist and must not be a folder.
            if (itemVMasLogicalElementVM == null)
            {
                var libObj = SafePlcApi.Current.LibraryProvider.GetLibraryObject(_libraryObjectId);
                if (libObj == null || libObj is LibraryFolder)
                {
                    AddErrorLine(ref error, "Cannot find library object for library object id: " + _libraryObjectId + ".");
                    return null;
                }

                // Exactly one model instance is accepted: zero instances, or more than one, ends
                // evaluation with an error.
                var itemM = ElementObjectM.CreateInstances(_libraryObjectId, default(Point), SchemeTypeM.Functional, false);
                if (itemM == null || itemM.Count() == 0)
                {
                    AddErrorLine(ref error, "Cannot cannot create instance of library object with id: " + _libraryObjectId + ".");
                    return null;
                }

                if (itemM.Count() > 1)
                {
                    AddErrorLine(ref error, "More than 1 instance created by CreateInstances for library object with id: " + _libraryObjectId + ".");
                    return null;
                }

                var itemN = itemM.First();
                // A fresh, empty map is passed in for building this single view model.
                var objMapToVM = new Dictionary<ICloneableObj, IObjectVM>();
                var itemObjVM = SafePLC.MVVM.ViewModel.Document.ObjectVM.CreateInstance(itemN, null, objMapToVM);

                if (itemObjVM == null)
                {
                    AddErrorLine(ref error, "Creating VM from M failed for library object with id: " + _libraryObjectId + ".");
                    return null;
                }

                if (!(itemObjVM is LogicalElementVM))
                {
                    AddErrorLine(ref error, "Cannot write configuration for type: " + itemObjVM.GetType().ToString() + ". Instance was created from library object with id: " + _libraryObjectId + ".");
                    return null;
                }

                itemVMasLogicalElementVM = (LogicalElementVM)itemObjVM;

                // Here the change flag is not read, because a newly created element always gets
                // UpdateProperties(true) once its replacements are bound.
                bool needToUpdateProperties = false;
                if (!SetPropertyPathReplacements(inputs, itemVMasLogicalElementVM, ref needToUpdateProperties, ref error))
                {
                    return null;
                }
                itemVMasLogicalElementVM.UpdateProperties(true);

                // Storing the element under _id lets a later Evaluate with the same inputs, or
                // another instruction that reads that variable, take the reuse branch below.
                if (String.IsNullOrEmpty(_id) == false)
                {
                    inputs[_id] = itemVMasLogicalElementVM;
                }

            }
            else
            {
                // For an element that is being reused, properties are refreshed only when a
                // replacement now points to a different instance.
                bool needToRefresh = false;
                if (!SetPropertyPathReplacements(inputs, itemVMasLogicalElementVM, ref needToRefresh, ref error))
                {
                    return null;
                }
                if (needToRefresh)
                {
                    itemVMasLogicalElementVM.UpdateProperties(true);
                }
            }

            // property overrides
            foreach (var kv in _overrides)
            {
                // load input tag
                object input = EvaluateInput(kv.Value, inputs, ref error);
                // A null source skips only this override; the remaining overrides still run.
                if (input == null)
                {
                    AddErrorLine(ref error, "Source for property override is null. " + kv.Value + " is null.");
                    continue;
                }

                // Keys that start with "Children[" are resolved to a child element. The unresolved
                // remainder comes back in rest and must name an existing property of that child;
                // any other key is written straight through the element's indexer.
                if (kv.Key.IndexOf("Children[") == 0)
                {
                    string rest;
                    var childPropertyOwner = itemVMasLogicalElementVM.GetElementObjectFromPropertyPath(kv.Key, out rest, false);
                    if (childPropertyOwner == null)
                    {
                        AddErrorLine(ref error, "Cannot found child in property override for: " + kv.Key);
                        continue;
                    }

                    if (String.IsNullOrEmpty(rest))
                    {
                        AddErrorLine(ref error, "Rest path is empty in property override for: " + kv.Key);
                        continue;
                    }

                    if (childPropertyOwner.HasProperty(rest) == false)
                    {
                        AddErrorLine(ref error, "Missing destination property in property override for: " + kv.Key);
                        continue;
                    }

                    childPropertyOwner[rest] = input;
                }
                else
                {
                    itemVMasLogicalElementVM[kv.Key] = input;
                }
            }

            // The CRC flag is passed as false, and errors from saving accumulate in the same error
            // text.
            SaveConfiguration(masterDevice, itemVMasLogicalElementVM, conf, false, ref error);

            return null;
        }

        /// <summary>
        /// The hook does nothing in this class, so a plain LoadItemInstruction only prepares the
        /// element in inputs; subclasses override it to write the configuration.
        /// </summary>
        protected virtual void SaveConfiguration(LogicalDeviceVM masterDevice, LogicalElementVM itemVMasLogicalElementVM, ConfigurationMgr configurations, bool callConfigurationCRCFunction, ref string error)
        {
            //nothing else
        }

        /// <summary>
        /// Returns null only when LibraryObjectId is missing or empty. Every other problem adds an
        /// error line and still returns this instruction, partly filled.
        /// </summary>
        public BaseCode ParseLoadItemInstruction(XElement parentNode, Dictionary<string, object> inputs, ref string error)
        {
            var code = this;
            code.NodeLocationInfo = parentNode.GetLocationInfo();
            // LibraryObjectId
            var libObjIdAttr = parentNode.Attribute("LibraryObjectId");
            if (libObjIdAttr == null || String.IsNullOrEmpty(libObjIdAttr.Value))
            {
                code.AddErrorLine(ref error, "Missing LibraryObjectId attribute on parsing WriteItem instruction.");
                return null;
            }

            code._libraryObjectId = libObjIdAttr.Value;

            // Id
            var idAttr = parentNode.Attribute("Id");
            // The Id is declared with a null value so that Evaluate's indexer lookup finds the key
            // before any element exists.
            if (idAttr != null && String.IsNullOrEmpty(idAttr.Value) == false)
            {
                code._id = idAttr.Value;
                // declare input
                inputs[code._id] = null;
            }

            // UsePresetValues
            var usePresetValuesAttr = parentNode.Attribute("UsePresetValues");
            if (usePresetValuesAttr != null && String.IsNullOrEmpty(usePresetValuesAttr.Value) == false)
            {
                // The match is case-sensitive: "true" or "1" adds an error and leaves the flag at
                // its default of true.
                if (usePresetValuesAttr.Value == "True")
                {
                    _usePresetValues = true;
                }
                else if (usePresetValuesAttr.Value == "False")
                {
                    _usePresetValues = false;
                }
                else
                {
                    code.AddErrorLine(ref error, "Unknow value of UsePresetValues attribute. Only True or False are allowed values. Value is: " + usePresetValuesAttr.Value);
                }
            }

            // OverrideProperties
            var overridePropertiesXe = parentNode.Element("OverrideProperties");
            if (overridePropertiesXe != null)
            {
                // Child elements not named Property are skipped silently; a missing Id and an
                // empty Id give the same error.
                foreach (var child in overridePropertiesXe.Elements())
                {
                    if (child.Name.LocalName.Equals("Property"))
                    {
                        if (child.Attribute("Id") != null)
                        {
                            var overrideId = child.Attribute("Id").Value;
                            if (String.IsNullOrEmpty(overrideId) == false)
                            {
                                // fill variables
                                BaseCode.FillInputs(child.Value, inputs, ref error, code);

                                // replacements eg. {Variable}
                                code._overrides.Add(overrideId, child.Value);
                            }
                            else
                            {
                                code.AddErrorLine(ref error, "Missing Id attribute of Property xml element in OverrideProperties.");
                            }
                        }
                        else
                        {
                            code.AddErrorLine(ref error, "Missing Id attribute of Property xml element in OverrideProperties.");
                        }
                    }
                }
            }

            var replacementsXe = parentNode.Element("PropertyPathReplacements");
            if (replacementsXe != null)
            {
                foreach (var child in replacementsXe.Elements())
                {
                    if (child.Name.LocalName.Equals("Replace"))
                    {
                        if (child.Attribute("Path") != null)
                        {
                            var path = child.Attribute("Path").Value;
                            if (String.IsNullOrEmpty(path) == false)
                            {
                                // replacements eg. {Variable}
                                var replacement = child.Value;

                                // The text must be wrapped in braces. For example, "{Relay}"
                                // becomes "Relay", while "{" fails here because its last character
                                // is not '}'.
                                if (String.IsNullOrEmpty(replacement) || replacement[0] != '{' || replacement[replacement.Length - 1] != '}')
                                {
                                    code.AddErrorLine(ref error, "Replacement instance is not valid string (it should be {variable_name}) in PropertyPathReplacements.");
                                    continue;
                                }

                                replacement = replacement.Substring(1, replacement.Length - 2);
                                // The text "{}" passes the brace check but is empty once the
                                // braces are stripped, so it is rejected here.
                                if (String.IsNullOrEmpty(replacement))
                                {
                                    code.AddErrorLine(ref error, "Replacement instance is not valid string (it should be {variable_name}) in PropertyPathReplacements.");
                                    continue;
                                }

                                // A repeated Path makes Add throw ArgumentException. The variable
                                // name is declared with null, and Evaluate later requires a
                                // LogicalElementVM under that name.
                                code._propertyPathReplacements.Add(path, replacement);
                                // declare input
                                inputs[replacement] = null;
                            }
                            else
                            {
                                code.AddErrorLine(ref error, "Missing Path attribute of Replace xml element in PropertyPathReplacements.");
                            }
                        }
                        else
                        {
                            code.AddErrorLine(ref error, "Missing Path attribute of Replace xml element in PropertyPathReplacements.");
                        }
                    }
                }
            }

            return code;
        }

        /// <summary>
        /// Each call parses into a new instance, so the override and replacement dictionaries are
        /// never shared between parsed elements.
        /// </summary>
        public static BaseCode Parse(XElement parentNode, Dictionary<string, object> inputs, ref string error)
        {
            var loadInstruction = new LoadItemInstruction();
            return loadInstruction.ParseLoadItemInstruction(parentNode, inputs, ref error);
        }

        /// <summary>
        /// Resolves each replacement variable to a LogicalElementVM and records it in the element's
        /// PropertyPathReplacements. The flag is set only when an existing entry changes to a
        /// different instance; new entries do not set it. Returns false at the first variable that
        /// cannot be resolved, and entries handled before that one stay applied.
        /// </summary>
        private bool SetPropertyPathReplacements(Dictionary<string, object> inputs, LogicalElementVM itemVMasLogicalElementVM, ref bool needToUpdateProperties, ref string error)
        {
            if (_propertyPathReplacements.Any())
            {
                // replacements
                if (itemVMasLogicalElementVM.PropertyPathReplacements == null)
                {
                    itemVMasLogicalElementVM.PropertyPathReplacements = new Dictionary<string, LogicalElementVM>();
                }

                foreach (var repl in _propertyPathReplacements)
                {
                    var replaceWith = repl.Value;
                    var restPath = "";

                    // see if we need to use deeper reference (eg. VcompinomviticeInstance.ExtRelayTest.ExtRel_0)
                    int dotIdx = replaceWith.IndexOf('.');
                    // The text is split at its first dot: "Inst.ExtRelayTest.ExtRel_0" gives the
                    // variable "Inst" and the rest "ExtRelayTest.ExtRel_0". A trailing dot, as in
                    // "Inst.", is not split, so the whole text is looked up as the variable name.
                    if (dotIdx != -1 && replaceWith.Length > dotIdx + 1)
                    {
                        restPath = replaceWith.Substring(dotIdx + 1);
                        replaceWith = replaceWith.Substring(0, dotIdx);
                    }
                    object replacementInstanceObj = null;
                    if (!inputs.TryGetValue(replaceWith, out replacementInstanceObj) || !(replacementInstanceObj is LogicalElementVM))
                    {
                        // missing variable
                        AddErrorLine(ref error, "Missing replacement instance for replacement: " + repl.Key + " -> " + repl.Value);
                        return false;
                    }

                    if (!String.IsNullOrEmpty(restPath))
                    {
                        // A rest with a single segment, such as "ExtRelayTest", becomes
                        // "ExtRelayTest.IDP_" before lookup; a rest with several segments is
                        // passed unchanged.
                        if (restPath.IndexOf('.') == -1)
                        {
                            restPath += ".IDP_";
                        }

                        string errorPart;
                        var childPropertyOwner = ((LogicalElementVM)replacementInstanceObj).GetElementObjectFromPropertyPath(restPath, out errorPart, false);
                        // The remainder returned in errorPart is ignored; only whether the
                        // resolved owner is a LogicalElementVM decides success.
                        if (childPropertyOwner is LogicalElementVM)
                        {
                            replacementInstanceObj = (LogicalElementVM)childPropertyOwner;
                        }
                        else
                        {
                            AddErrorLine(ref error, "Missing replacement instance for replacement: " + repl.Key + " -> " + repl.Value);
                            return false;
                        }
                    }

                    if (itemVMasLogicalElementVM.PropertyPathReplacements.ContainsKey(repl.Key))
                    {
                        // The comparison is by reference, so an equal but distinct instance still
                        // counts as a change and sets the flag.
                        if (ReferenceEquals(replacementInstanceObj, itemVMasLogicalElementVM.PropertyPathReplacements[repl.Key]) == false)
                        {
                            // need to update
                            itemVMasLogicalElementVM.PropertyPathReplacements[repl.Key] = (LogicalElementVM)replacementInstanceObj;
                            needToUpdateProperties = true;
                        }
                    }
                    else
                    {
                        // A first binding for a path does not set the flag.
                        itemVMasLogicalElementVM.PropertyPathReplacements.Add(repl.Key, (LogicalElementVM)replacementInstanceObj);
                    }
                }
            }

            return true;
        }

        #endregion
    }

    #endregion
}
