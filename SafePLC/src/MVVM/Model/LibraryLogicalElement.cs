/*
 * Library definition from which logical element models are instantiated, together with their
 * connectors, requirements, resources and configuration functions. CreateInstance picks the model
 * class from the first logical type name. CreateInstances builds the whole tree: the root from the
 * base class, one connector model per library connector, and an instance for each library child in
 * the scheme chosen for it. It then links nested visual elements to the logical children that
 * share their instance id. The remaining methods gather property names that affect connections and
 * walk child library elements to collect requirements recursively.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using SafePLC.Core.Serialization;
using SafePLC.MVVM.ViewModel.Document;

namespace SafePLC.MVVM.Model
{
    /// <summary>
    /// Purpose of LibraryLogicalElement is to provide visual and logical structure for new ObjectM instances.
    /// </summary>
    [Serializable]
    internal class LibraryLogicalElement : LibraryElement
    {
        public List<LibraryLogicalConnector> LogicalConnectors { get; private set; }
        public List<LibraryRequirement> Requirements { get; private set; }
        public List<LibraryResource> Resources { get; private set; }
        public List<ConfigurationFunction> ConfigFunctions { get; private set; }
        public List<ConfigurationFunction> ConfigCRCFunctions { get; private set; }
        public string ElementTypeForConnectors { get; set; }  //it is used for example in GL inputElements.xml

        public LibraryLogicalElement()
        {
            LogicalConnectors = new List<LibraryLogicalConnector>();
            Requirements = new List<LibraryRequirement>();
            Resources = new List<LibraryResource>();
            ConfigFunctions = new List<ConfigurationFunction>();
            ConfigCRCFunctions = new List<ConfigurationFunction>();
        }

        /// <summary>
        /// Matching uses substrings of the first logical type, and the order of the tests matters.
        /// "Group" must match exactly, so a type such as "GroupInput" reaches the GroupInput test.
        /// Types containing "EncoderCombination" or "ProfileBlock" both produce
        /// LogicalEncoderCombItemM, and anything unmatched becomes a plain LogicalItemM.
        /// </summary>
        protected override ObjectM CreateInstance(VisualData visualData, ElementData elementData, ObjectM logicalParent, LogicalDeviceVM activeMaster)
        {
            string logicalType = LogicalTypes != null && LogicalTypes.Any() ? LogicalTypes.First() : null;
            if (logicalType == null)
            {
                Utilities.DebugFail("LibraryLogicalElement.CreateInstance logicalType is null.");
                return null;
            }

            if (LogicalTypes != null)
            {
                string saveType = LogicalTypes.First();
                // A terminal needs the first library child to be a visual item with a defined drop
                // scheme, which becomes the terminal's symbol type. Otherwise it also ends up as a
                // LogicalItemM.
                if (saveType.Contains("TerminalIn") || saveType.Contains("TerminalOut"))
                {
                    LibraryObject termLibObj = Children.FirstOrDefault();
                    if (termLibObj != null && termLibObj is LibraryVisualItem)
                    {
                        var symbolType = (termLibObj as LibraryVisualItem).GetFirstDropSchemeType();
                        if (symbolType != SchemeTypeM.NotDefined)
                        {
                            // A type containing "TerminalIn" becomes an input terminal;
                            // "TerminalOut" does not contain that text, so it takes the output
                            // branch.
                            bool isTerminalIn = saveType.Contains("TerminalIn");
                            if (isTerminalIn)
                            {
                                return new LogicalTerminalInM(Version, elementData, saveType, symbolType);
                            }
                            else
                            {
                                return new LogicalTerminalOutM(Version, elementData, saveType, symbolType);
                            }
                        }
                    }
                }
                else if (saveType == "Group")
                {
                    return new LogicalGroupM(Version, elementData, saveType);
                }
                else if (saveType.Contains("GroupInput"))
                {
                    return new LogicalGroupInterfaceM(Version, elementData, saveType, true);
                }
                else if (saveType.Contains("GroupOutput"))
                {
                    return new LogicalGroupInterfaceM(Version, elementData, saveType, false);
                }
                else if (saveType.Contains("SDBusGroupPeripheral"))
                {
                    return new LogicalSDBusGroupM(Version, elementData, saveType);
                }
                else if (saveType.Contains("EncoderCombination"))
                {
                    return new LogicalEncoderCombItemM(Version, elementData, saveType);
                }
                else if (saveType.Contains("ProfileBlock"))
                {                                              
                    return new LogicalEncoderCombItemM(Version, elementData, saveType);
                }

            }

            return new LogicalItemM(Version, elementData, logicalType);
        }

        public override IEnumerable<ObjectM> CreateInstances(LibraryProvider library, Point insertPoint, SchemeTypeM requestTo, bool preview, 
            ObjectM logicalParent, ObjectM visualParent, ChildCategory childCat, LogicalDeviceVM activeMaster)
        {
            // The base class is always called with NotDefined rather than requestTo, because
            // requestTo only applies to the children below. Exactly one root object is expected
            // back.
            SchemeTypeM symbolType = SchemeTypeM.NotDefined;
            IEnumerable<ObjectM> returnList = base.CreateInstances(library, insertPoint, symbolType, preview, logicalParent, visualParent, childCat, activeMaster);
            
            if (returnList == null || returnList.Count() != 1)
            {
                Utilities.DebugFail("LibraryLogicalElement.CreateInstances failed because base.CreateInstances returned null or more then one object.");
                return null;
            }

            LogicalElementM logicalElementM = returnList.FirstOrDefault() as LogicalElementM;
            if (logicalElementM == null)
            {
                Utilities.DebugFail("LibraryLogicalElement.CreateInstances failed because always LogicalElementM or descendant has to be created from LibraryLogicalElement.");
                return null;
            }
            if (library == null)
            {
                Utilities.DebugFail("LibraryLogicalElement.CreateInstances failed because library has to be available.");
                return null;
            }

            List<ObjectM> myInstances = new List<ObjectM>();
            myInstances.Add(logicalElementM);

            // Creates one connector model per library connector, keyed by that connector's Id.
            foreach (LibraryLogicalConnector logicalConnector in LogicalConnectors)
            {
                LogicalConnectorM logicalConnectorM = new LogicalConnectorM(logicalConnector.Id);
                logicalElementM.AttachChild(logicalConnectorM);
            }

            foreach (LibraryObject child in Children)
            {
                // A child keeps requestTo unless it is a visual item whose non-empty drop schemes
                // exclude requestTo; then its first drop scheme is used. In a preview, only
                // children whose scheme equals requestTo are built, so redirected children are
                // left out.
                SchemeTypeM symbol = requestTo;
                LibraryVisualItem libChild = child as LibraryVisualItem;
                if (libChild != null && !libChild.IsDropSchemesNullOrEmpty() && !libChild.IsInDropSchemes(requestTo))
                {
                    symbol = libChild.GetFirstDropSchemeType();
                }

                if(!preview || symbol == requestTo)
                {
                    //we are always creating something with this call
                    var instances = ElementObjectM.CreateInstances(child.Id, insertPoint, symbol, preview, logicalElementM, visualParent, childCat, activeMaster);
                    if (instances != null && instances.Count() >= 1)
                    {
                        // Logical child instances are attached as children, and their visual
                        // elements are also added to the root's visual children. Plain visual
                        // items become visual children of the root, and other instance types are
                        // ignored.
                        foreach (var instance in instances)
                        {
                            LogicalElementM logEl = instance as LogicalElementM;
                            if (logEl != null)
                            {
                                
                                logicalElementM.AttachChild(instance);
                                foreach(var visualElement in logEl.VisualElementsM)
                                {
                                    logicalElementM.AddVisualChild(visualElement);
                                }
                            }
                            else
                            {
                                VisualItemM visItem = instance as VisualItemM;
                                if(visItem != null)
                                {
                                    logicalElementM.AddVisualChild(visItem);
                                }
                            }
                        }
                    }
                }                
            }

            // Second pass: each visual element nested under one of the root's visual elements is
            // also added to the logical child with the same InstanceId, so every logical child
            // holds its own visuals. Nested elements with no matching logical child stay only
            // where they are.
            foreach (var visualElement in logicalElementM.VisualElementsM)
            {
                var childrenOfVisElementM = visualElement
                    .ChildrenM
                    .OfType<VisualElementM>();
                foreach (var childOfVisElementM in childrenOfVisElementM)
                {

                    var childOfVisElementM1 = childOfVisElementM;

                    var targetLogical2 = logicalElementM.ChildrenM.OfType<LogicalElementM>().FirstOrDefault(ch =>
                        ch
                            .InstanceId == childOfVisElementM1.InstanceId);
                    if (targetLogical2 != null)
                        targetLogical2.AddVisualChild(childOfVisElementM);
                }

            }
            // Only the root is returned; connectors and children are reachable through it.
            return myInstances;
        }

        public void AddLogicalConnector(LibraryLogicalConnector connector)
        {
            LogicalConnectors.Add(connector);
        }

        public void AddRequirement(LibraryRequirement requirement)
        {
            Requirements.Add(requirement);
        }

        public void AddResource(LibraryResource resource)
        {
            Resources.Add(resource);
        }

        /// <summary>
        /// Method for adding the configuration function, which is called to write the value to device
        /// </summary>
        /// <param name="function"></param>
        public void AddConfigurationFunction(ConfigurationFunction function)
        {
            // Null is ignored, so the result of ConfigurationFunction.Parse, which is null on
            // error, can be passed straight in.
            if(function != null)
            {
                ConfigFunctions.Add(function);
            }
        }

        /// <summary>
        /// Method for adding the configuration function, which is called to calculate the CRC of a device
        /// </summary>
        /// <param name="function"></param>
        public void AddConfigurationCRCFunction(ConfigurationFunction function)
        {
            if (function != null)
            {
                ConfigCRCFunctions.Add(function);
            }
        }

        /// <summary>
        /// Names are yielded lazily and may repeat. The base class names come first, then each
        /// connector's non-empty SignalEnumlId, then every element property key starting with
        /// "NETWORK_".
        /// </summary>
        public override IEnumerable<string> GetPropertiesNeededForConnectionsUpdate()
        {
            foreach (string propName in base.GetPropertiesNeededForConnectionsUpdate())
            {
                yield return propName;
            }

            foreach (LibraryLogicalConnector logicalConnector in LogicalConnectors.Where(logicalConnector => !string.IsNullOrEmpty(logicalConnector.SignalEnumlId)))
            {
                yield return logicalConnector.SignalEnumlId;
            }

            foreach (KeyValuePair<string, BaseProperty> prop in ElementData.Properties.Where(prop => prop.Key.StartsWith("NETWORK_")))
            {
                yield return prop.Key;
            }
        }

        public IEnumerable<LibraryLogicalElement> GetLogicalChildren()
        {
            // Each ChildCategory among CanvasChildren is resolved through the current library
            // provider; ids that are missing or do not refer to a LibraryLogicalElement are
            // skipped. The list is sized to CanvasChildren.Count, which can exceed the number of
            // elements returned.
            List<LibraryLogicalElement> logLibraryElements = new List<LibraryLogicalElement>(CanvasChildren.Count);

            foreach (var childCat in CanvasChildren.OfType<ChildCategory>())
            {
                LibraryLogicalElement childLogLibObj = SafePlcApi.Current.LibraryProvider.GetLibraryObject(childCat.LibraryObjectId) as LibraryLogicalElement;
                if (childLogLibObj != null)
                {
                    logLibraryElements.Add(childLogLibObj);
                }
            }
            return logLibraryElements;
        }

        /// <summary>
        /// Method return all requirements in all levels of hierarchy.
        /// Can be used for compatibility check.
        /// </summary>
        /// <returns></returns>
        public IEnumerable<LibraryRequirement> GetAllMyAndChildrenRequirements()
        {
            // Depth-first and lazy: this element's own requirements come first, then each logical
            // child's full set in child order. Each level resolves its children again through
            // GetLogicalChildren.
            if (Requirements != null)
            {
                foreach (LibraryRequirement requirement in Requirements)
                {
                    yield return requirement;
                }
            }

            foreach (LibraryLogicalElement child in GetLogicalChildren())
            {
                foreach (LibraryRequirement childRequirement in child.GetAllMyAndChildrenRequirements())
                {
                    yield return childRequirement;
                }
            }
        }
    }
}
