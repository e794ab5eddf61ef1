using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Abstracts
{
    /// <summary>Errors of the tree objects.</summary>
    public abstract partial class ADmObject
    {
        public enum DmObjectErrors
        {
            AsynchronousOperationStillActive,
            UnknownType,
            /// <summary>Access to an object (e.g. a channel) that is closed.</summary>
            Closed,
        }

        /// <summary>How the id of the object was set.</summary>
        [XmlIgnore]
        public IdSettingMode IdMode { get; set; }

        #region translation
        /// <summary>Translations of the text id and the introduction in the current culture.</summary>
        protected string translatedTextId;
        protected string translatedIntroduction;
        /// <summary>True when the texts come from the parent, so this object has none to translate.</summary>
        public bool introAndTextFromParent;

        /// <summary>
        /// Translates a text of this object. In a text of an axis object the first axis key is
        /// replaced by the name of the axis.
        /// </summary>
        protected string Translate(IParaAxis axis, string text, ICultureDictionary dictionary)
        {
            if (string.IsNullOrEmpty(text)) return text;
            string result = dictionary != null ? dictionary.Translate(text) : text;
            if (axis != null && result != null)
                result = result.Replace(Resource1.FirstAxis_TextKey, axis.ToString());
            return result;
        }
        #endregion

        /// <summary>Removes all children.</summary>
        public virtual void Clear()
        {
            foreach (IDmObject c in Nodes.ToArray())
            {
                ADmObject a = c as ADmObject;
                if (a != null) a.Remove(); else Nodes.Remove(c);
            }
        }

        /// <summary>
        /// Adds an object together with all objects below it; with takeOnlineState the added
        /// branch takes the online state of this object.
        /// </summary>
        public void AddSubTree(IDmObject subTree, bool takeOnlineState = false)
        {
            Add(subTree);
            if (takeOnlineState && subTree.Online != Online) subTree.Online = Online;
        }

        /// <summary>Removes the child at the given index.</summary>
        public void RemoveAt(int index) { SeparateAt(index); }

        #region XML persistence
        private const string AttrType = "dmType", AttrAssembly = "dmAssembly", AttrId = "dmId", AttrTextId = "dmTextId", AttrGuid = "dmGuid", ChildsElement = "dmChilds";

        /// <summary>
        /// Writes this object (its serializable properties and its identity) and the objects
        /// below it down to the given level.
        /// </summary>
        public void SerializeInnerObject(XmlWriter writer, int level = int.MaxValue, bool omitChilds = false)
        {
            XElement element = null;
            try
            {
                XmlSerializer serializer = new XmlSerializer(GetType());
                // Written as text first: an XDocument's own writer takes no base64 data (a parameter's StreamData).
                StringWriter text = new StringWriter(CultureInfo.InvariantCulture);
                using (XmlWriter w = XmlWriter.Create(text)) serializer.Serialize(w, this);
                element = XDocument.Parse(text.ToString(), LoadOptions.PreserveWhitespace).Root;
            }
            catch (Exception ex) when (ex is InvalidOperationException || ex is NotSupportedException)
            {
                // A type with members the serializer cannot write keeps its identity only.
            }
            if (element == null) element = new XElement(XmlConvert.EncodeLocalName(GetType().Name));
            element.SetAttributeValue(AttrType, GetType().FullName);
            element.SetAttributeValue(AttrAssembly, GetType().Assembly.GetName().Name);
            element.SetAttributeValue(AttrId, Id.ToString(CultureInfo.InvariantCulture));
            element.SetAttributeValue(AttrTextId, textId);
            element.SetAttributeValue(AttrGuid, Guid.ToString());
            if (!omitChilds && level > 0 && Nodes.Count > 0)
            {
                XElement childs = new XElement(ChildsElement);
                foreach (IDmObject c in Nodes)
                {
                    ADmObject a = c as ADmObject;
                    if (a == null) continue;
                    XDocument cd = new XDocument();
                    using (XmlWriter w = cd.CreateWriter()) a.SerializeInnerObject(w, level - 1, false);
                    childs.Add(cd.Root);
                }
                element.Add(childs);
            }
            element.WriteTo(writer);
            writer.Flush();
        }

        /// <summary>
        /// Reads an object written by SerializeInnerObject: the element the reader is on (or the
        /// next one), as the given type, with the objects below it; adds it to parent if given.
        /// Child types are looked for in the given assembly first.
        /// </summary>
        public static ADmObject Deserialize(XmlReader reader, Type type, ADmObject parent, Assembly assembly, bool throwOnError = true)
        {
            reader.MoveToContent();
            XElement element = (XElement)XNode.ReadFrom(reader);
            return Deserialize(element, type, parent, assembly, throwOnError);
        }

        private static ADmObject Deserialize(XElement element, Type type, ADmObject parent, Assembly assembly, bool throwOnError)
        {
            XElement childs = element.Element(ChildsElement);
            if (childs != null) childs.Remove();
            // A parameter's sub parameters are read from dmChilds alone, with their ids (the serializer's subParaList adds them again).
            if (childs != null) element.Element("subParaList")?.Remove();
            ADmObject obj = null;
            try
            {
                XmlSerializer serializer = new XmlSerializer(type);
                // Read from text: an XElement's own reader reads no base64 data (see SerializeInnerObject).
                using (XmlReader r = XmlReader.Create(new StringReader(element.ToString()))) obj = serializer.Deserialize(r) as ADmObject;
            }
            catch (Exception ex) when (ex is InvalidOperationException || ex is NotSupportedException)
            {
                obj = Activator.CreateInstance(type, true) as ADmObject;
            }
            if (obj == null) return null;
            string a = (string)element.Attribute(AttrId);
            if (a != null) obj.id = uint.Parse(a, CultureInfo.InvariantCulture);
            a = (string)element.Attribute(AttrTextId);
            if (a != null) obj.textId = a;
            a = (string)element.Attribute(AttrGuid);
            if (a != null) obj.guid = new Guid(a);
            if (childs != null)
                foreach (XElement c in childs.Elements())
                {
                    Type ct = null;
                    string tn = (string)c.Attribute(AttrType);
                    if (tn != null && assembly != null) ct = assembly.GetType(tn, false);
                    if (ct == null && tn != null) ct = FindType(tn, (string)c.Attribute(AttrAssembly), throwOnError);
                    if (ct == null) continue;
                    Deserialize(c, ct, obj, assembly, throwOnError);
                }
            if (parent != null) parent.Add(obj);
            return obj;
        }

        /// <summary>Finds a type by its full name in the loaded assemblies or in the named assembly.</summary>
        public static Type FindType(string fullTypeName, string assemblyName, bool throwOnError)
        {
            foreach (Assembly asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type t = asm.GetType(fullTypeName, false);
                if (t != null) return t;
            }
            if (!string.IsNullOrEmpty(assemblyName))
            {
                try
                {
                    Type t = Assembly.Load(new AssemblyName(assemblyName)).GetType(fullTypeName, false);
                    if (t != null) return t;
                }
                catch (IOException) { if (throwOnError) throw; }
            }
            if (throwOnError)
                throw new TypeLoadException(string.Format("Type '{0}' of assembly '{1}' not found", fullTypeName, assemblyName));
            return null;
        }
        #endregion
    }

    /// <summary>How far a branch search looks.</summary>
    [Flags]
    public enum SearchOptionFlags
    {
        /// <summary>Every object of the type below the start.</summary>
        AllOption = 0,
        /// <summary>Does not look below a found object.</summary>
        ExactMatch = 1,
    }

    /// <summary>Write levels of parameters; from System on, value limits are not checked.</summary>
    public enum WriteLevels : uint
    {
        Observer = UserLevels.Observer,
        Fitter = UserLevels.Fitter,
        LocalAdministrator = UserLevels.LocalAdmin,
        GlobalAdministrator = UserLevels.GlobalAdmin,
        System = UserLevels.Internal,
    }

    /// <summary>Searches of tree objects seen through their interfaces.</summary>
    public static class DmObjectSearch
    {
        /// <summary>The objects of type T below obj; ExactMatch does not look below a found one.</summary>
        public static T[] SearchBranch<T>(this IDmObject obj, SearchOptionFlags options)
        {
            return (options & SearchOptionFlags.ExactMatch) != 0 ? obj.SearchBranch<T>() : obj.Search<T>();
        }
    }

    /// <summary>Orders tree objects by their text.</summary>
    public static class NodeNameComparer
    {
        public static int Compare(IDmObject x, IDmObject y)
        {
            if (ReferenceEquals(x, y)) return 0;
            if (x == null) return -1;
            if (y == null) return 1;
            return string.Compare(x.ToString(), y.ToString(), StringComparison.CurrentCulture);
        }
    }
}
