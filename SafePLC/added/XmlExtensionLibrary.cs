// The library XML parser that LibraryBaseSystem and LibraryStructures call (GetLibraryObjectFromXml,
// ParseElementRest, ParseDeviceGroupDefinitons); no first-commit file declares it. Written from its
// callers and the library model classes. A library file holds a tree of
//   <Folder Id DisplayName Icon HelpKeyword>       (the root may also be <Library>)
//     <Include File="relative.xml" />             another file whose root joins this folder
//     <IncludeObject Id="library id" />           an object defined elsewhere, joined after the parse
//     <LogicalDevice|LogicalElement|LogicalTitle|Network|VisualItem|VisualTextItem|VisualTitleItem|
//      VisualChildItem|VisualConnector Id DisplayName Icon LogicalTypes="a,b" AllowedChildren="a,b"
//      DropSchemes="Functional,Wiring" Invisible="true" Version="1">
//       <Property Id Type="Int|UInt|Bool|String|Float"><Default>value or {expression}</Default></Property>
//       <Child Id="library id" />                 a library object this element is made with
//     </...>
// The first pass reads the tree and the headers (elements are left IsParsedPartially); the rest of
// an element (its properties and children) is read when it is first needed (ParseElementRest).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using SafePLC.Core.Interfaces;
using SafePLC.MVVM.Model;
using SafePLC.Core;

namespace SafePLC.Core.Utilities
{
    internal static partial class XmlExtension
    {
        static readonly Dictionary<string, Func<LibraryElement>> ElementKinds = new Dictionary<string, Func<LibraryElement>>
        {
            { "LogicalDevice", () => new LibraryLogicalDevice() },
            { "LogicalElement", () => new LibraryLogicalElement() },
            { "LogicalTitle", () => new LibraryLogicalTitle() },
            { "Network", () => new LibraryNetwork() },
            { "VisualItem", () => new LibraryVisualItem() },
            { "VisualTextItem", () => new LibraryVisualTextItem() },
            { "VisualTitleItem", () => new LibraryVisualTitleItem() },
            { "VisualChildItem", () => new LibraryVisualChildItem() },
            { "VisualConnector", () => new LibraryVisualConnector() },
        };

        /// <summary>
        /// Reads the library file relPath (under rootPath when given, else from the library) and
        /// the files it includes into library objects under parent; every object goes into dic by
        /// its id. Null and error lines when the file cannot be read.
        /// </summary>
        public static LibraryObject GetLibraryObjectFromXml(string rootPath, string relPath, LibraryObject parent, ref Dictionary<string, LibraryObject> dic, ref string error)
        {
            XElement root = LoadLibraryXml(rootPath, relPath, ref error);
            if (root == null)
                return null;
            if (dic == null)
                dic = new Dictionary<string, LibraryObject>();
            return ParseLibraryNode(root, rootPath, relPath, parent, dic, ref error);
        }

        static XElement LoadLibraryXml(string rootPath, string relPath, ref string error)
        {
            return LoadXmlWithVersionCheck(null, rootPath == null ? relPath : Path.Combine(rootPath, relPath), ref error);
        }

        static LibraryObject ParseLibraryNode(XElement node, string rootPath, string relPath, LibraryObject parent, Dictionary<string, LibraryObject> dic, ref string error)
        {
            string name = node.Name.LocalName;
            LibraryObject obj;
            if (name == "Folder" || name == "Library")
                obj = LibraryFolder.CreateLibraryFolder((string)node.Attribute("Id") ?? name, (string)node.Attribute("DisplayName"), (string)node.Attribute("Icon"), (string)node.Attribute("HelpKeyword"));
            else if (ElementKinds.ContainsKey(name))
            {
                var element = ElementKinds[name]();
                element.IsParsedPartially = true;
                element.DropSchemes = SplitList(node, "DropSchemes").Select(s => (SchemeTypeM)Enum.Parse(typeof(SchemeTypeM), s)).ToArray();
                element.DropAllowed = (string)node.Attribute("DropAllowed") != "false";
                obj = element;
            }
            else
            {
                AddError(ref error, "Unknown library node " + name + ".", relPath, node: node);
                return null;
            }

            obj.Id = (string)node.Attribute("Id");
            if (obj.Id == null)
            {
                AddError(ref error, "Library node " + name + " without Id.", relPath, node: node);
                return null;
            }
            if (obj.DisplayName == null)
                obj.DisplayName = (string)node.Attribute("DisplayName");
            obj.LibraryIcon = (string)node.Attribute("Icon");
            obj.HelpKeyword = (string)node.Attribute("HelpKeyword");
            obj.Invisible = (string)node.Attribute("Invisible") == "true";
            obj.Version = (int?)node.Attribute("Version") ?? 0;
            obj.LogicalTypes = SplitList(node, "LogicalTypes");
            obj.AllowedChildrenLogTypes = SplitList(node, "AllowedChildren");
            obj.Path = rootPath == null ? relPath : Path.Combine(rootPath, relPath);
            obj.Parent = parent;

            if (dic.ContainsKey(obj.Id))
            {
                AddError(ref error, "Library id " + obj.Id + " is defined twice.", relPath, node: node);
                return null;
            }
            dic.Add(obj.Id, obj);
            if (parent != null)
                parent.AddChild(obj);

            if (obj is LibraryFolder)
            {
                foreach (var child in node.Elements())
                {
                    if (child.Name == "Include")
                    {
                        string file = (string)child.Attribute("File");
                        string dir = Path.GetDirectoryName(relPath) ?? "";
                        XElement included = file == null ? null : LoadLibraryXml(rootPath, Path.Combine(dir, file), ref error);
                        if (included != null)
                            ParseLibraryNode(included, rootPath, Path.Combine(dir, file), obj, dic, ref error);
                    }
                    else if (child.Name == "IncludeObject" && child.Attribute("Id") != null)
                        LibraryBaseSystem.LibraryObjectIncludes.Add(new KeyValuePair<LibraryObject, string>(obj, child.Attribute("Id").Value));
                    else
                        ParseLibraryNode(child, rootPath, relPath, obj, dic, ref error);
                }
            }
            return obj;
        }

        static string[] SplitList(XElement node, string attribute)
        {
            string value = (string)node.Attribute(attribute);
            return value == null ? new string[0] : value.Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries).Select(s => s.Trim()).ToArray();
        }

        /// <summary>
        /// Reads the rest of a partially parsed element from its file: its properties and the ids
        /// of the library objects it is made with (added to libObjIds). Returns the element, or
        /// null when its node cannot be found.
        /// </summary>
        public static LibraryElement ParseElementRest(string rootPath, string path, LibraryElement element, ref string error, List<string> libObjIds)
        {
            if (element == null)
                return null;
            if (!element.IsParsedPartially)
                return element;

            XElement root = LoadLibraryXml(rootPath, path, ref error);
            XElement node = root == null ? null : root.DescendantsAndSelf().FirstOrDefault(n => (string)n.Attribute("Id") == element.Id && ElementKinds.ContainsKey(n.Name.LocalName));
            if (node == null)
            {
                AddError(ref error, "Library element " + element.Id + " not found.", path);
                return null;
            }

            foreach (var child in node.Elements())
            {
                if (child.Name == "Property")
                {
                    var prop = ParseLibraryProperty(child, path, ref error);
                    if (prop != null && element.LibraryElementData.AddProperty(prop))
                        element.ElementData.AddProperty(CreateProperty(prop));
                }
                else if (child.Name == "Child" && child.Attribute("Id") != null)
                {
                    if (libObjIds != null && !libObjIds.Contains(child.Attribute("Id").Value))
                        libObjIds.Add(child.Attribute("Id").Value);
                }
            }
            element.ElementData.LibraryObjectId = element.Id;
            element.IsParsedPartially = false;
            return element;
        }

        static LibraryBaseProperty ParseLibraryProperty(XElement node, string path, ref string error)
        {
            string id = (string)node.Attribute("Id");
            string type = (string)node.Attribute("Type") ?? "String";
            XElement def = node.Element("Default");
            LibraryBaseProperty prop;
            switch (type)
            {
                case "Int": prop = new LibraryPropertyInt { DefaultValueFunction = def == null ? null : IntFunction.Parse(def, ref error) }; break;
                case "UInt": prop = new LibraryPropertyUInt { DefaultValueFunction = def == null ? null : IntFunction.Parse(def, ref error) }; break;
                case "Bool": prop = new LibraryPropertyBool { DefaultValueFunction = def == null ? null : BoolFunction.Parse(def, ref error) }; break;
                case "Float": prop = new LibraryPropertyFloat { DefaultValueFunction = def == null ? null : FloatFunction.Parse(def, ref error) }; break;
                case "String": prop = new LibraryPropertyString { DefaultValueFunction = def == null ? null : StringFunction.Parse(def, ref error) }; break;
                default:
                    AddError(ref error, "Unknown property type " + type + ".", path, node: node);
                    return null;
            }
            if (id == null)
            {
                AddError(ref error, "Property without Id.", path, node: node);
                return null;
            }
            prop.Id = id;
            prop.DisplayName = (string)node.Attribute("DisplayName") ?? id;
            return prop;
        }

        /// <summary>The property an instance of the element carries for a library property (its default until set).</summary>
        static BaseProperty CreateProperty(LibraryBaseProperty libProp)
        {
            BaseProperty prop;
            if (libProp is LibraryPropertyUInt) prop = new PropertyUInt();
            else if (libProp is LibraryPropertyInt) prop = new PropertyInt();
            else if (libProp is LibraryPropertyBool) prop = new PropertyBool();
            else if (libProp is LibraryPropertyFloat) prop = new PropertyFloat();
            else prop = new PropertyString();
            prop.LibraryProperty = libProp;
            return prop;
        }

        /// <summary>The device groups: &lt;DeviceGroup Id DisplayName /&gt; children of the node.</summary>
        public static List<DeviceGroup> ParseDeviceGroupDefinitons(XElement node, ref string error, string relPath)
        {
            var groups = new List<DeviceGroup>();
            foreach (var child in node.Elements("DeviceGroup"))
            {
                string id = (string)child.Attribute("Id");
                if (string.IsNullOrEmpty(id) || groups.Any(g => g.Id == id))
                {
                    AddError(ref error, "Device group without Id or defined twice.", relPath, node: child);
                    continue;
                }
                groups.Add(new DeviceGroup { Id = id, DisplayName = (string)child.Attribute("DisplayName") ?? id });
            }
            return groups;
        }
    }
}
