/*
 * Keeps a tree of objects in which each holds an ordered child list and a link to its parent, and
 * Add, Include, Remove and Separate keep both sides in step. Text, id and guid paths are built by
 * walking Parent up to the root, and lookups walk down the children by id, guid, name path or
 * type. Online switching, Flush, Update, Translate, sorting, Dispose and event clearing recurse
 * through the children, with virtual hooks that derived classes can override. Serialize writes the
 * whole subtree, or only the chain down to one cross node, and Clone copies a subtree under a new
 * guid.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Abstracts
{
    /// <summary>
    /// Base of the object tree (project, devices, parameter sets, parameters, folders, scope objects):
    /// keeps the children and the parent, the paths, the searches, the online state and the
    /// flush/update cycle that the derived classes fill in.
    /// </summary>
    [Serializable]
    public abstract partial class ADmObject : IADmObject
    {
        /// <summary>
        /// Compared by Child(uint) and collected into IdRootArray; Add overwrites it with the
        /// child's list index when the child's IdMode is ByIndex.
        /// </summary>
        protected uint id;
        /// <summary>The access level that this object needs.</summary>
        protected int level;
        /// <summary>
        /// May stay null; ToString and the name paths then use Name instead.
        /// </summary>
        private string _textId;
        private string _introduction;
        /// <summary>
        /// A new value for every constructed object, replaced by Clone and MakeRelocatable;
        /// Child(Guid), Search(Guid), GuidRootArray and the cross-node Serialize all match on it.
        /// </summary>
        protected Guid guid = Guid.NewGuid();
        /// <summary>
        /// Left out of binary serialization, so a deserialized object has no parent until Add or
        /// Include sets it.
        /// </summary>
        [NonSerialized]
        protected IDmObject parent;
        /// <summary>
        /// The order of this list is the order that Index, ChildAt(int), the searches and the paths
        /// see.
        /// </summary>
        [NonSerialized]
        protected List<IDmObject> Nodes = new List<IDmObject>();
        /// <summary>Lock for changes of Nodes from other threads.</summary>
        [NonSerialized]
        protected object NodesSync = new object();
        protected bool online;
        /// <summary>
        /// Set by FlushAnyTime when it is called offline and cleared after a flush done online;
        /// read through IsFlushAnyTimePending.
        /// </summary>
        private bool flushAnyTimePending;
        private bool applyOfflineChanges;
        /// <summary>
        /// Only stored and returned by UseSingleChild here.
        /// </summary>
        private IDmObject useSingleChild;
        /// <summary>
        /// Compared with Equals through Contains; SetFlag adds each value at most once, so one
        /// RemoveFlag clears it.
        /// </summary>
        private List<object> flags = new List<object>();
        /// <summary>
        /// Set from outside through ChildReferences and returned only while this object has no
        /// children.
        /// </summary>
        private InstanceReference[] childReferences;

        /// <summary>
        /// AfterDmObjectAdded is raised on the parent with the new child as argument, the two
        /// removal events on the removed object itself, and the online events by the Online setter;
        /// Clone and RemoveEventCallBacks set all five to null.
        /// </summary>
        public event DmObjectHandler BeforeDmObjectRemoved;
        public event DmObjectHandler AfterDmObjectRemoved;
        public event DmObjectHandler AfterDmObjectAdded;
        public event DmObjectHandler AfterOnlineStateChanged;
        public event DmObjectHandler BeforeOnlineStateChanged;

        #region constructors
        /// <summary>
        /// Every constructor chains down to the three-argument one, with id 0, text id null and
        /// access level 0 for the values left out; ADmObject("Motor") gives id 0, text "Motor",
        /// level 0.
        /// </summary>
        protected ADmObject() : this(0u, null) { }
        protected ADmObject(uint id) : this(id, null) { }
        protected ADmObject(string textId) : this(0u, textId) { }
        protected ADmObject(string textId, uint accessLevel) : this(0u, textId, accessLevel) { }
        protected ADmObject(uint id, string textId) : this(id, textId, 0u) { }
        protected ADmObject(uint id, string textId, uint accessLevel)
        {
            this.id = id;
            this._textId = textId;
            // In the default unchecked context a uint above int.MaxValue wraps to a negative int
            // here, and AccessLevel casts it back, so the value set comes back unchanged.
            this.level = (int)accessLevel;
        }
        #endregion

        #region identity
        /// <summary>Short name of the kind of object, used by TypeOf.</summary>
        protected virtual string TypeOfId { get { return GetType().Name; } }
        public virtual string TypeOf { get { return TypeOfId; } }
        public virtual uint Id { get { return id; } }
        /// <summary>The stored text id, as set by the constructor or by TextId.</summary>
        [XmlIgnore]
        public virtual string textId { get { return _textId; } set { _textId = value; } }
        /// <summary>
        /// Reads and writes through the virtual textId, so an override of textId also changes
        /// TextId, ToString and the name paths; Introduction works the same way through
        /// introduction.
        /// </summary>
        public virtual string TextId { get { return textId; } set { textId = value; } }
        [XmlIgnore]
        public virtual string introduction { get { return _introduction; } set { _introduction = value; } }
        public virtual string Introduction { get { return introduction; } set { introduction = value; } }
        /// <summary>True when TextId is a translation key rather than literal text.</summary>
        public virtual bool TranslatableTextID { get { return false; } }
        public virtual uint AccessLevel { get { return (uint)level; } set { level = (int)value; } }
        /// <summary>
        /// A lower number needs less access: an object of level 2 is accessible for the levels 2
        /// and 3, but not for 1.
        /// </summary>
        public bool IsAccessable(uint AccessLevel) { return this.AccessLevel <= AccessLevel; }
        /// <summary>
        /// Falls back to TypeOf, the class name, unless a derived class overrides it; IconName and
        /// ToString in turn fall back to Name.
        /// </summary>
        public virtual string Name { get { return TypeOf; } }
        [XmlIgnore]
        public virtual Image Icon { get { return privateIcon; } set { privateIcon = value; } }
        [NonSerialized]
        protected Image privateIcon;
        private string iconName;
        [XmlIgnore]
        public virtual string IconName { get { return iconName ?? Name; } set { iconName = value; } }
        public virtual Guid Guid { get { return guid; } set { guid = value; } }
        [XmlIgnore]
        public object Tag { get; set; }
        /// <summary>
        /// This is the text that ConvertToTreeNode shows.
        /// </summary>
        public override string ToString() { return TextId ?? Name; }
        #endregion

        #region tree
        [XmlIgnore]
        public IDmObject Parent { get { return parent; } }
        [XmlIgnore]
        public IDmObject Root
        {
            get
            {
                // Starts at this object, so an object without a parent is its own root.
                IDmObject r = this;
                while (r.Parent != null) r = r.Parent;
                return r;
            }
        }
        /// <summary>
        /// Searches a fresh copy of the parent's children with Equals, giving -1 for an object with
        /// no parent.
        /// </summary>
        public int Index { get { return parent == null ? -1 : Array.IndexOf(parent.Childs, this); } }
        public int NestingLevel
        {
            get
            {
                // The local variable hides the access-level field; the root gives 0 and a child of
                // the root gives 1.
                int level = 0;
                for (IDmObject p = parent; p != null; p = p.Parent) level++;
                return level;
            }
        }
        public int ChildCount { get { return Nodes.Count; } }
        [XmlIgnore]
        public IDmObject[] Childs { get { return Nodes.ToArray(); } }
        public bool ContainsChild(IDmObject child) { return Nodes.Contains(child); }

        /// <summary>
        /// Takes the child from a former parent, lists it once, numbers it if needed, links it and
        /// then raises the hooks. Adding a child that is already here keeps its place but renumbers
        /// it; adding anything that is not an ADmObject throws ArgumentException.
        /// </summary>
        public virtual void Add(object child)
        {
            ADmObject c = child as ADmObject;
            if (c == null)
                throw new ArgumentException("Only tree objects can be added", "child");
            // A child already under this object is not separated, so it keeps its position in the
            // list.
            if (c.parent != null && c.parent != this)
                ((ADmObject)c.parent).Separate(c);
            if (!Nodes.Contains(c))
                Nodes.Add(c);
            // A child given no id of its own takes its index, so that its IdRootPath names it alone.
            if (c.IdMode == IdSettingMode.ByIndex) c.id = (uint)Nodes.IndexOf(c);
            // The parent is linked before the hooks run, so OnAfterDmObjectAdded and the event
            // handlers already see the child's Parent and paths.
            c.parent = this;
            c.OnAfterDmObjectAdded();
            AfterDmObjectAdded?.Invoke(c);
        }

        /// <summary>
        /// Unlike Add, it neither takes the child out of a former parent's list nor sets ids or
        /// raises events; Clone builds its copies with it.
        /// </summary>
        public virtual void Include(ADmObject child)
        {
            if (!Nodes.Contains(child)) Nodes.Add(child);
            child.parent = this;
        }

        /// <summary>
        /// The hook and the Before event run while the object is still linked, and the After event
        /// runs once it is detached.
        /// </summary>
        public virtual void Remove()
        {
            OnBeforeRemoved();
            BeforeDmObjectRemoved?.Invoke(this);
            ADmObject p = parent as ADmObject;
            if (p != null) p.Separate(this);
            // Also clears the link when the parent is not an ADmObject and Separate was not
            // called.
            parent = null;
            AfterDmObjectRemoved?.Invoke(this);
        }

        public bool Separate(ADmObject obj) { return Separate((IADmObject)obj); }
        /// <summary>
        /// Returns false when obj is not a child; the parent link is cleared only when it still
        /// points to this object.
        /// </summary>
        public bool Separate(IADmObject obj)
        {
            if (!Nodes.Remove(obj)) return false;
            ADmObject a = obj as ADmObject;
            if (a != null && a.parent == this) a.parent = null;
            return true;
        }
        /// <summary>
        /// An index out of range returns null instead of throwing; a removed child that is not an
        /// ADmObject also yields null.
        /// </summary>
        public ADmObject SeparateAt(int index)
        {
            if (index < 0 || index >= Nodes.Count) return null;
            ADmObject a = Nodes[index] as ADmObject;
            Nodes.RemoveAt(index);
            if (a != null) a.parent = null;
            return a;
        }

        /// <summary>
        /// Clears the links of the whole subtree, deepest first, and raises no events; iterating a
        /// copy leaves the list free to be cleared after the loop.
        /// </summary>
        public void CutRelations()
        {
            foreach (IDmObject c in Nodes.ToArray())
            {
                ADmObject a = c as ADmObject;
                if (a != null) { a.CutRelations(); a.parent = null; }
            }
            Nodes.Clear();
        }

        /// <summary>
        /// The position counts after the removal and is clamped: with A, B, C, moving A to 5 gives
        /// B, C, A. A non-child is ignored, and ids set by index are not renumbered.
        /// </summary>
        public void ChangeChildToFixedPosition(int position, IDmObject child)
        {
            if (!Nodes.Remove(child)) return;
            Nodes.Insert(Math.Max(0, Math.Min(position, Nodes.Count)), child);
        }

        /// <summary>Called after this object got a parent.</summary>
        public virtual void OnAfterDmObjectAdded() { }
        /// <summary>Called before this object leaves its parent.</summary>
        protected virtual void OnBeforeRemoved() { }

        /// <summary>
        /// Returns the first child in list order with that id, so of two children with equal ids
        /// the later one cannot be found here.
        /// </summary>
        public virtual IDmObject Child(uint Id)
        {
            foreach (IDmObject c in Nodes) if (c.Id == Id) return c;
            return null;
        }
        /// <summary>
        /// Compares with ordinal string equality, so a null TextId matches only a null argument.
        /// </summary>
        public virtual IDmObject Child(string TextId)
        {
            foreach (IDmObject c in Nodes) if (c.TextId == TextId) return c;
            return null;
        }
        public IDmObject Child(Guid guid)
        {
            foreach (IDmObject c in Nodes) if (c.Guid == guid) return c;
            return null;
        }
        /// <summary>
        /// An index out of range throws ArgumentOutOfRangeException.
        /// </summary>
        public IDmObject ChildAt(int index) { return Nodes[index]; }
        /// <summary>The child with the given text id, or null.</summary>
        public IDmObject this[string textId] { get { return Child(textId); } }
        /// <summary>
        /// Follows an IdRootPath relative to this object, one id per part: "2/0" takes the child
        /// with id 2, then its child with id 0. An empty path returns this object, and a part that
        /// is not a number throws FormatException.
        /// </summary>
        public IDmObject ChildAt(string ChildIdRootPath)
        {
            IDmObject cur = this;
            foreach (string part in ChildIdRootPath.Split(new[] { PathSeperator }, StringSplitOptions.RemoveEmptyEntries))
            {
                cur = cur.Child(uint.Parse(part, CultureInfo.InvariantCulture));
                if (cur == null) return null;
            }
            return cur;
        }
        /// <summary>
        /// Skips every entry equal to the current object's guid, so a GuidRootArray, which begins
        /// with the root's own guid, can be passed to the root: with root, device and parameter
        /// guids, the root entry is skipped and then the device and the parameter are looked up.
        /// </summary>
        public IDmObject ChildAt(Guid[] GuidRootPath)
        {
            IDmObject cur = this;
            foreach (Guid g in GuidRootPath)
            {
                if (g == cur.Guid) continue;
                cur = cur.Child(g);
                if (cur == null) return null;
            }
            return cur;
        }
        /// <summary>
        /// Parses the string with ConvertToGuidArray first, so a part that is not a guid throws
        /// FormatException.
        /// </summary>
        public IDmObject ChildAtGuidPos(string GuidRootPath) { return ChildAt(ConvertToGuidArray(GuidRootPath)); }
        /// <summary>
        /// The object of a RootPath (the path from the root, as RootPath gives it) at or below this object, else null;
        /// matched object by object, as a name may hold the separator itself (e.g. the interface "TCP/IP").
        /// </summary>
        public IDmObject ChildAtNamePath(string ChildRootPath)
        {
            // Branches whose RootPath is not a prefix of the wanted path are cut off at once, and
            // each child then tests its own whole RootPath.
            string own = RootPath;
            if (ChildRootPath == own) return this;
            if (!ChildRootPath.StartsWith(own + PathSeperator, StringComparison.Ordinal)) return null;
            foreach (IDmObject child in Childs)
            {
                IDmObject found = child.ChildAtNamePath(ChildRootPath);
                if (found != null) return found;
            }
            return null;
        }
        /// <summary>
        /// The first match in the order of Search: parents before their children, siblings in list
        /// order.
        /// </summary>
        public IDmObject ChildAtPartialNamePath(string partialChildPath)
        {
            IDmObject[] found = RelatedObjectAtPartialNamePath(partialChildPath);
            return found.Length > 0 ? found[0] : null;
        }
        /// <summary>
        /// Tests every object below this one, not this object itself, with an ordinal suffix test,
        /// so "IP/Speed" also matches "Project/TCP/IP/Speed".
        /// </summary>
        public IDmObject[] RelatedObjectAtPartialNamePath(string ChildPartialPath)
        {
            List<IDmObject> result = new List<IDmObject>();
            foreach (IDmObject o in Search<IDmObject>())
                if (o.RootPath.EndsWith(ChildPartialPath, StringComparison.Ordinal)) result.Add(o);
            return result.ToArray();
        }
        /// <summary>
        /// Copies the direct children only.
        /// </summary>
        public void CopyTo(Array dest, int index) { ((ICollection)Nodes).CopyTo(dest, index); }
        #endregion

        #region paths
        /// <summary>Separator of the parts of RootPath, IdRootPath and GuidRootPath.</summary>
        public const string PathSeperator = "/";
        /// <summary>
        /// Root first and this object last.
        /// </summary>
        [XmlIgnore]
        public IDmObject[] ParentRootArray
        {
            get
            {
                List<IDmObject> list = new List<IDmObject>();
                for (IDmObject o = this; o != null; o = o.Parent) list.Insert(0, o);
                return list.ToArray();
            }
        }
        [XmlIgnore]
        public string RootPath { get { return PartialRootPath((IDmObject)null); } }
        /// <summary>
        /// The nearest object of the given type, counting this object, is left out of the path
        /// together with everything above it; when this object is of that type the path is empty,
        /// and when no such object exists the full RootPath is returned.
        /// </summary>
        public string PartialRootPath(Type StartObjType)
        {
            IDmObject start = null;
            for (IDmObject o = this; o != null; o = o.Parent)
                if (StartObjType.IsInstanceOfType(o)) { start = o; break; }
            return PartialRootPath(start);
        }
        /// <summary>
        /// Stops just below StartObject, or at the root when StartObject is null or not an
        /// ancestor; for Project, Drive1, Speed the RootPath is "Project/Drive1/Speed" and the path
        /// from Drive1 is "Speed".
        /// </summary>
        public string PartialRootPath(IDmObject StartObject)
        {
            List<string> parts = new List<string>();
            for (IDmObject o = this; o != null && o != StartObject; o = o.Parent)
                parts.Insert(0, o.TextId ?? o.Name);
            return string.Join(PathSeperator, parts);
        }
        /// <summary>
        /// Joins IdRootArray, e.g. "0/3"; the root gives an empty string, which ChildAt(string)
        /// turns back into the root.
        /// </summary>
        [XmlIgnore]
        public string IdRootPath
        {
            get
            {
                List<string> parts = new List<string>();
                foreach (uint i in IdRootArray) parts.Add(i.ToString(CultureInfo.InvariantCulture));
                return string.Join(PathSeperator, parts);
            }
        }
        /// <summary>Ids from the child below the root down to this object.</summary>
        [XmlIgnore]
        public uint[] IdRootArray
        {
            // The loop stops before the root, so the root's id is never part of the path, while
            // ChildAt(string) starts below the object it is called on.
            get
            {
                List<uint> list = new List<uint>();
                for (IDmObject o = this; o != null && o.Parent != null; o = o.Parent) list.Insert(0, o.Id);
                return list.ToArray();
            }
        }
        [XmlIgnore]
        public Type[] TypeRootArray
        {
            // Includes the root, unlike IdRootArray.
            get { return Array.ConvertAll(ParentRootArray, o => o.GetType()); }
        }
        [XmlIgnore]
        public Guid[] GuidRootArray
        {
            get { return Array.ConvertAll(ParentRootArray, o => o.Guid); }
        }
        [XmlIgnore]
        public string GuidRootPath { get { return ConvertToGuidRootPath(GuidRootArray); } }
        /// <summary>
        /// Guid.ToString writes the hyphenated form that new Guid(string) reads, so this and
        /// ConvertToGuidRootPath convert both ways.
        /// </summary>
        public Guid[] ConvertToGuidArray(string guidRootPath)
        {
            return Array.ConvertAll(guidRootPath.Split(new[] { PathSeperator }, StringSplitOptions.RemoveEmptyEntries), s => new Guid(s));
        }
        public string ConvertToGuidRootPath(Guid[] guidRootArray)
        {
            return string.Join(PathSeperator, Array.ConvertAll(guidRootArray, g => g.ToString()));
        }
        /// <summary>
        /// The id path is relative to this object and an empty one means this object; the search
        /// only looks below the start object, so the start object itself never matches.
        /// </summary>
        public IDmObject FirstChildOfType(Type type, string idRooPath)
        {
            IDmObject start = string.IsNullOrEmpty(idRooPath) ? this : ChildAt(idRooPath);
            if (start == null) return null;
            return start.SearchFirst(type);
        }
        #endregion

        #region search
        /// <summary>
        /// IsInstanceOfType is true for base classes as well as interfaces.
        /// </summary>
        public bool hasInterface(Type SubInterface) { return SubInterface.IsInstanceOfType(this); }
        /// <summary>True when objType is or implements SubInterface.</summary>
        public static bool hasInterface(Type objType, Type SubInterface) { return SubInterface.IsAssignableFrom(objType); }
        /// <summary>The objects of objType below start, not looking below a found one.</summary>
        public static void SearchBranch(Type objType, IDmObject start, ArrayList result) { start.SearchBranch(objType, result); }
        /// <summary>start or its nearest parent of objType.</summary>
        public static IDmObject SearchBackward(Type objType, IDmObject start) { return start == null ? null : start.SearchBackward(objType); }

        /// <summary>
        /// Walks depth first, adding a node before its children. levels 1 reaches only the direct
        /// children and 2 the grandchildren; only children that are ADmObject are entered, and with
        /// stopAtMatch nothing below a match is taken.
        /// </summary>
        private void Collect<T>(List<T> result, int levels, bool stopAtMatch)
        {
            if (levels <= 0) return;
            foreach (IDmObject c in Nodes)
            {
                bool match = c is T;
                if (match) result.Add((T)c);
                ADmObject a = c as ADmObject;
                if (a != null && !(stopAtMatch && match)) a.Collect(result, levels - 1, stopAtMatch);
            }
        }
        /// <summary>All objects of type T below this object.</summary>
        public T[] Search<T>() { return Search<T>(int.MaxValue); }
        public T[] Search<T>(int MaxChildLevel)
        {
            List<T> result = new List<T>();
            Collect(result, MaxChildLevel, false);
            return result.ToArray();
        }
        /// <summary>The objects of type T below this object, not looking below a found one.</summary>
        public T[] SearchBranch<T>() { return SearchBranch<T>(int.MaxValue); }
        public T[] SearchBranch<T>(int MaxChildLevel)
        {
            List<T> result = new List<T>();
            Collect(result, MaxChildLevel, true);
            return result.ToArray();
        }
        public T SearchFirst<T>() { return SearchFirst<T>(int.MaxValue); }
        public T SearchFirst<T>(int MaxChildLevel)
        {
            T[] found = Search<T>(MaxChildLevel);
            return found.Length > 0 ? found[0] : default(T);
        }
        public T SearchFirst<T>(string TextID, int MaxChildLevel)
        {
            T[] found = Search<T>(TextID, MaxChildLevel);
            return found.Length > 0 ? found[0] : default(T);
        }
        /// <summary>
        /// Every element came from the child lists, so it is an IDmObject and the cast holds; the
        /// TextId test is ordinal.
        /// </summary>
        public T[] Search<T>(string TextID, int MaxChildLevel)
        {
            return Array.FindAll(Search<T>(MaxChildLevel), o => ((IDmObject)o).TextId == TextID);
        }
        /// <summary>This object or the nearest parent of type T.</summary>
        public T SearchBackward<T>()
        {
            for (IDmObject o = this; o != null; o = o.Parent)
                if (o is T) return (T)o;
            return default(T);
        }
        /// <summary>
        /// Unlike the other searches it also tests this object itself before walking the subtree.
        /// </summary>
        public IDmObject Search(Guid guid)
        {
            if (this.Guid == guid) return this;
            foreach (IDmObject o in Search<IDmObject>())
                if (o.Guid == guid) return o;
            return null;
        }
        /// <summary>
        /// Appends to result without clearing it, so several calls can collect into one list.
        /// </summary>
        public void Search(Type objType, ArrayList result)
        {
            foreach (IDmObject o in Search<IDmObject>()) if (objType.IsInstanceOfType(o)) result.Add(o);
        }
        /// <summary>
        /// Has no depth limit, and children of other kinds are asked through the interface to go on
        /// searching.
        /// </summary>
        public void SearchBranch(Type objType, ArrayList result)
        {
            foreach (IDmObject c in Nodes)
            {
                if (objType.IsInstanceOfType(c)) result.Add(c);
                else c.SearchBranch(objType, result);
            }
        }
        /// <summary>
        /// Returns the first match in depth-first order below this object, never this object.
        /// </summary>
        public virtual IDmObject SearchFirst(Type objType)
        {
            foreach (IDmObject o in Search<IDmObject>()) if (objType.IsInstanceOfType(o)) return o;
            return null;
        }
        public IDmObject SearchBackward(Type objType)
        {
            for (IDmObject o = this; o != null; o = o.Parent)
                if (objType.IsInstanceOfType(o)) return o;
            return null;
        }
        public bool IsMember(IDmObject obj) { return obj == this || obj.IsChildOf(this); }
        /// <summary>
        /// True for any ancestor, not only the direct parent, and false for the object itself.
        /// </summary>
        public bool IsChildOf(IDmObject TestParent)
        {
            for (IDmObject o = parent; o != null; o = o.Parent) if (o == TestParent) return true;
            return false;
        }
        /// <summary>
        /// True when the two objects lie on one line from the root, in either direction.
        /// </summary>
        public bool IsRelated(IDmObject TestObject)
        {
            return TestObject == this || IsChildOf(TestObject) || TestObject.IsChildOf(this);
        }
        #endregion

        #region online, flush and update
        /// <summary>The child that asked this object to go online; it brings itself online.</summary>
        protected IDmObject OnlineRequestChild;
        /// <summary>True while this object goes online without its children.</summary>
        protected bool goOnlineWithoutChilds;
        protected void OnBeforeOnlineStateChanged() { BeforeOnlineStateChanged?.Invoke(this); }
        protected void OnAfterOnlineStateChanged() { AfterOnlineStateChanged?.Invoke(this); }

        /// <summary>Going online or offline takes the children along (see GoOnlineWithoutChild(s)).</summary>
        [XmlIgnore]
        public virtual bool Online
        {
            get { return online; }
            set
            {
                // Setting the current value does nothing, so the recursion stops at children that
                // are already in that state.
                if (online == value) return;
                OnBeforeOnlineStateChanged();
                online = value;
                // Going offline always takes the children along; going online skips them only
                // while GoOnlineWithoutChilds runs.
                if (!(value && goOnlineWithoutChilds))
                    foreach (IDmObject c in Nodes.ToArray())
                        if (c != OnlineRequestChild) c.Online = value;
                OnAfterOnlineStateChanged();
            }
        }
        /// <summary>
        /// An exception is passed to ShowEndInvokeException instead of being thrown, so the
        /// returned Online value is what tells the caller whether the switch happened.
        /// </summary>
        public bool GoOnlineWithoutChild(IDmObject child)
        {
            OnlineRequestChild = child;
            try { Online = true; }
            catch (Exception ex) { ShowEndInvokeException(ex); }
            finally { OnlineRequestChild = null; }
            return Online;
        }
        public bool GoOnlineWithoutChilds()
        {
            goOnlineWithoutChilds = true;
            try { Online = true; }
            catch (Exception ex) { ShowEndInvokeException(ex); }
            finally { goOnlineWithoutChilds = false; }
            return Online;
        }
        public virtual bool CanHaveChildsWithMixedOnlineStatus { get { return false; } }
        /// <summary>True when this object or a child holds values not written to the device yet.</summary>
        [XmlIgnore]
        public virtual bool Dirty
        {
            get
            {
                if (dirty) return true;
                foreach (IDmObject c in Nodes) if (c.Dirty) return true;
                return false;
            }
            set { dirty = value; }
        }
        private bool dirty;
        public IAsyncResult BeginFlush(AsyncCallback asyncCallBack) { return BeginFlush(OnlineAccessPriority.Normal, asyncCallBack); }
        /// <summary>
        /// The work runs on the thread pool; the returned Task is the IAsyncResult that EndFlush
        /// expects.
        /// </summary>
        public IAsyncResult BeginFlush(OnlineAccessPriority prio, AsyncCallback asyncCallBack) { return Start(() => Flush(prio), asyncCallBack); }
        public void EndFlush(IAsyncResult ar) { End(ar); }
        public IAsyncResult BeginUpdate(AsyncCallback asyncCallBack) { return BeginUpdate(OnlineAccessPriority.Normal, asyncCallBack); }
        public IAsyncResult BeginUpdate(OnlineAccessPriority prio, AsyncCallback asyncCallBack) { return Start(() => Update(prio), asyncCallBack); }
        public void EndUpdate(IAsyncResult ar) { End(ar); }

        /// <summary>
        /// The callback gets the Task itself and runs once the task has finished, also when it
        /// failed.
        /// </summary>
        private static IAsyncResult Start(Action action, AsyncCallback callback)
        {
            Task task = Task.Run(action);
            if (callback != null) task.ContinueWith(t => callback(t));
            return task;
        }
        /// <summary>
        /// Blocks until the task ends and throws the work's own exception instead of the
        /// AggregateException; an IAsyncResult that is not a Task throws InvalidCastException.
        /// </summary>
        private static void End(IAsyncResult ar)
        {
            try { ((Task)ar).Wait(); }
            catch (AggregateException ex) { throw ex.InnerException; }
        }

        public void Flush() { Flush(OnlineAccessPriority.Normal); }
        /// <summary>Writes the changed values; the base hands on to the children.</summary>
        public virtual void Flush(OnlineAccessPriority prio)
        {
            // Only dirty children are flushed; the base neither writes nor clears this object's
            // own flag.
            foreach (IDmObject c in Nodes.ToArray()) if (c.Dirty) c.Flush(prio);
        }
        public bool FlushAnyTime() { return FlushAnyTime(OnlineAccessPriority.Normal); }
        /// <summary>
        /// Offline it only marks the flush as pending and returns false; IsFlushAnyTimePending
        /// shows this until a later online call flushes.
        /// </summary>
        public virtual bool FlushAnyTime(OnlineAccessPriority prio)
        {
            if (!Online) { flushAnyTimePending = true; return false; }
            Flush(prio);
            flushAnyTimePending = false;
            return true;
        }
        public bool IsFlushAnyTimePending { get { return flushAnyTimePending; } }
        public void BroadCastFlush() { BroadCastFlush(OnlineAccessPriority.Normal); }
        public virtual void BroadCastFlush(OnlineAccessPriority prio)
        {
            Flush(prio);
        }
        public void Update() { Update(OnlineAccessPriority.Normal); }
        /// <summary>Reads the values again; the base hands on to the children.</summary>
        public virtual void Update(OnlineAccessPriority prio)
        {
            // Unlike Flush, every child is updated, dirty or not.
            foreach (IDmObject c in Nodes.ToArray()) c.Update(prio);
        }
        public bool UpdateAnyTime() { return UpdateAnyTime(OnlineAccessPriority.Normal); }
        public virtual bool UpdateAnyTime(OnlineAccessPriority prio)
        {
            // Tested before the online check, so one call is skipped and the flag cleared even
            // while offline.
            if (DisableUpdateOneTime) { DisableUpdateOneTime = false; return false; }
            if (!Online) return false;
            Update(prio);
            return true;
        }
        [XmlIgnore]
        public bool DisableUpdateOneTime { get; set; }
        public virtual void Ping() { }
        [XmlIgnore]
        public virtual bool OfflineChanged
        {
            get
            {
                if (offlineChanged) return true;
                foreach (IDmObject c in Nodes) if (c.OfflineChanged) return true;
                return false;
            }
            set { offlineChanged = value; }
        }
        private bool offlineChanged;
        /// <summary>Set on this object and every object below it (IDmObject: all flushable objects below it).</summary>
        [XmlIgnore]
        public bool ApplyOfflineChanges
        {
            // Setting it walks the whole subtree, so every object below carries the same value.
            get { return applyOfflineChanges; }
            set { applyOfflineChanges = value; foreach (IDmObject c in Nodes.ToArray()) c.ApplyOfflineChanges = value; }
        }
        /// <summary>
        /// Recurses into every child, changed or not, since a changed object can sit below an
        /// unchanged one; this object is never added itself.
        /// </summary>
        public void GetOfflineChangedChilds(ArrayList array, Type type)
        {
            foreach (IDmObject c in Nodes)
            {
                if (c.OfflineChanged && type.IsInstanceOfType(c)) array.Add(c);
                c.GetOfflineChangedChilds(array, type);
            }
        }
        #endregion

        #region tree view, serialisation, flags
        public virtual TreeNode ConvertToTreeNode()
        {
            // The guid as Name lets the TreeView look a node up by guid, and Tag leads back to the
            // object; the nodes are a copy taken at this call.
            TreeNode node = new TreeNode(ToString()) { Tag = this, Name = Guid.ToString() };
            foreach (IDmObject c in Nodes) node.Nodes.Add(c.ConvertToTreeNode());
            return node;
        }

        public virtual void Serialize(XmlTextWriter writer, int childLevel)
        {
            SerializeInnerObject(writer, childLevel, false);
        }
        /// <summary>Writes this object; with a crossNode only the objects on the way down to it, and it with all below it.</summary>
        public void Serialize(XmlTextWriter writer, IDmObject crossNode = null)
        {
            // Without a cross node, or with this object as the cross node, the whole subtree is
            // written.
            if (crossNode == null || crossNode == this) { Serialize(writer, int.MaxValue); return; }
            // The way down is written into copies of the elements, the child lists stay as they are: the drives' sub projects
            // are saved at the same time (removing the other children of the top level only wrote every drive of the
            // interface into each drive's file, and the parallel saves lost children and files).
            System.IO.StringWriter text = new System.IO.StringWriter();
            // Writes only this object, at child level 0, into a string so that the elements below
            // it can be added afterwards.
            using (XmlTextWriter top = new XmlTextWriter(text)) Serialize(top, 0);
            System.Xml.Linq.XElement root = System.Xml.Linq.XElement.Parse(text.ToString()), element = null;
            foreach (System.Xml.Linq.XElement e in root.DescendantsAndSelf())
                if (element == null && (string)e.Attribute(AttrGuid) == Guid.ToString()) element = e;
            // crossNode must lie below this object; each step picks the child that is the cross
            // node or one of its ancestors, so for Project, Drive1, Speed it goes Project, Drive1,
            // Speed, and otherwise Find returns null and the next step throws.
            for (ADmObject o = this; o != crossNode; )
            {
                o = (ADmObject)o.Nodes.Find(c => c == crossNode || crossNode.IsChildOf(c));
                System.Xml.Linq.XDocument doc = new System.Xml.Linq.XDocument();
                // Objects on the way are written at level 0 and the cross node at full depth, with
                // everything below it.
                using (XmlWriter w = doc.CreateWriter()) o.SerializeInnerObject(w, o == crossNode ? int.MaxValue : 0);
                System.Xml.Linq.XElement child = doc.Root;
                // Detaches the element from its temporary document so that it can be placed below
                // the previous one.
                child.Remove();
                element.Add(new System.Xml.Linq.XElement(ChildsElement, child));
                // The next step adds its element inside the one just written.
                element = child;
            }
            root.WriteTo(writer);
            writer.Flush();
        }
        /// <summary>Reads an object written by Serialize, of the type written there, and adds it below this object.</summary>
        public virtual object DeSerialize(XmlTextReader xmlReader)
        {
            // Reads the type and the assembly from the dmType and dmAssembly attributes of the
            // current element.
            xmlReader.MoveToContent();
            Type t = FindType(xmlReader.GetAttribute("dmType"), xmlReader.GetAttribute("dmAssembly"), true);
            return Deserialize(xmlReader, t, this, t.Assembly, true);
        }

        public virtual InstanceReference[] ChildReferences
        {
            get
            {
                // References read from a file stand for children not built yet.
                if (childReferences != null && Nodes.Count == 0) return childReferences;
                // Built fresh from the current children, with each child's guid, type and the
                // type's assembly.
                return Nodes.ConvertAll(c => new InstanceReference(c.Guid, c.GetType(), c.GetType().Assembly)).ToArray();
            }
            set { childReferences = value; }
        }
        [XmlIgnore]
        public IInstanceReference[] ChildReferenceList
        {
            get { return Array.ConvertAll(ChildReferences, r => (IInstanceReference)r); }
        }

        public bool HasFlag(object flag) { return flags.Contains(flag); }
        public void SetFlag(object flag) { if (!flags.Contains(flag)) flags.Add(flag); }
        public bool RemoveFlag(object flag) { return flags.Remove(flag); }
        #endregion

        #region help
        /// <summary>
        /// A null value means the value is taken from the parent.
        /// </summary>
        private HelpFormat? helpFileFormat;
        private string[] helpFilePath;
        private string helpId;
        /// <summary>The help format set on this object, else the parent's.</summary>
        [XmlIgnore]
        public virtual HelpFormat HelpFileFormat
        {
            // Climbs the parents until one has a format set; a root without one gives
            // default(HelpFormat).
            get { return helpFileFormat ?? (parent != null ? parent.HelpFileFormat : default(HelpFormat)); }
            set { helpFileFormat = value; }
        }
        [XmlIgnore]
        public virtual string[] HelpFilePath
        {
            // A root without a path set gives an empty array, never null.
            get { return helpFilePath ?? (parent != null ? parent.HelpFilePath : new string[0]); }
            set { helpFilePath = value; }
        }
        /// <summary>
        /// Falls back to TypeOf of this object, not to the parent.
        /// </summary>
        public virtual string HelpId { get { return helpId ?? TypeOf; } set { helpId = value; } }
        #endregion

        #region sorting and rebuilding
        /// <summary>
        /// Orders by id, then by TextId ordinally: (1,"b"), (0,"x"), (1,"a") sort to (0,"x"),
        /// (1,"a"), (1,"b").
        /// </summary>
        private static int CompareChilds(IDmObject a, IDmObject b)
        {
            int r = a.Id.CompareTo(b.Id);
            return r != 0 ? r : string.Compare(a.TextId, b.TextId, StringComparison.Ordinal);
        }
        /// <summary>
        /// List.Sort is not stable, so children with equal id and text may swap; ids set by index
        /// are not renumbered.
        /// </summary>
        public virtual void SortChilds() { Nodes.Sort(CompareChilds); }
        /// <summary>
        /// Children of nodeType are still placed in order here, but their own children are not
        /// sorted.
        /// </summary>
        public void SortChildsRecursiveDownTo(Type nodeType)
        {
            SortChilds();
            foreach (IDmObject c in Nodes)
                if (!nodeType.IsInstanceOfType(c)) c.SortChildsRecursiveDownTo(nodeType);
        }
        public void SortChildsRecursive(Type stopSortAtType)
        {
            // Unlike SortChildsRecursiveDownTo, an object of the stop type leaves its own children
            // unsorted as well.
            if (stopSortAtType != null && stopSortAtType.IsInstanceOfType(this)) return;
            SortChilds();
            foreach (IDmObject c in Nodes) c.SortChildsRecursive(stopSortAtType);
        }
        public virtual void FreeNode()
        {
            // Frees every child's subtree first, then detaches the children; no removal events are
            // raised.
            foreach (IDmObject c in Nodes.ToArray()) c.FreeNode();
            CutRelations();
        }
        public virtual bool RebuildChild(IDmObject Child) { return false; }
        public virtual bool Rebuild()
        {
            bool done = false;
            // |= asks every child even after a success; the result is true when any child was
            // rebuilt.
            foreach (IDmObject c in Nodes.ToArray()) done |= RebuildChild(c);
            return done;
        }
        [XmlIgnore]
        public IDmObject UseSingleChild { get { return useSingleChild; } set { useSingleChild = value; } }
        /// <summary>
        /// Guid paths stored before the change no longer find this object.
        /// </summary>
        public virtual void MakeRelocatable() { guid = Guid.NewGuid(); }
        #endregion

        #region clone
        public ADmObject Clone(ADmObject parent, int level = int.MaxValue, bool NoChildsAtLevel0 = false)
        {
            // MemberwiseClone is shallow, so every reference field not replaced below is shared
            // with the original.
            ADmObject copy = (ADmObject)MemberwiseClone();
            copy.guid = Guid.NewGuid();
            copy.parent = null;
            // A fresh list and lock, since the copied ones would still belong to the original.
            copy.Nodes = new List<IDmObject>();
            copy.NodesSync = new object();
            copy.flags = new List<object>(flags);
            // Without this, handlers subscribed to the original would also be called by the copy.
            copy.ClearEvents();
            // level counts the depth left: Clone(p, 1) copies this object and its children, not
            // the grandchildren. NoChildsAtLevel0 acts only on the first call, since the nested
            // calls leave it false.
            if (level > 0 && !NoChildsAtLevel0)
                foreach (IDmObject c in Nodes)
                {
                    ADmObject a = c as ADmObject;
                    // The nested Clone links each copy through Include, so the copies keep their
                    // ids and raise no events.
                    if (a != null) a.Clone(copy, level - 1);
                }
            if (parent != null) parent.Include(copy);
            return copy;
        }
        private void ClearEvents()
        {
            BeforeDmObjectRemoved = null; AfterDmObjectRemoved = null; AfterDmObjectAdded = null;
            AfterOnlineStateChanged = null; BeforeOnlineStateChanged = null;
        }
        #endregion

        #region events and disposing
        /// <summary>
        /// Clears the events on the whole subtree, not only on this object.
        /// </summary>
        public virtual void RemoveEventCallBacks()
        {
            ClearEvents();
            foreach (IDmObject c in Nodes) c.RemoveEventCallBacks();
        }
        public virtual void ShowEndInvokeException(Exception ex)
        {
            // Reports the exception as a warning in BService.Instance's message collection instead
            // of throwing it again.
            BService.Instance.MessageCollection.AddWarning(ex);
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        protected virtual void Dispose(bool disposing)
        {
            // Disposes the whole subtree through the children but leaves the parent and child
            // links in place.
            if (disposing)
                foreach (IDmObject c in Nodes.ToArray()) c.Dispose();
        }
        #endregion

        #region culture
        [XmlIgnore]
        public virtual ICultureDictionaryManager CultureManager
        {
            // Taken from the nearest parent that has one set; null when none up to the root has.
            get { return cultureManager ?? (parent != null ? parent.CultureManager : null); }
            set { cultureManager = value; }
        }
        [NonSerialized]
        private ICultureDictionaryManager cultureManager;
        /// <summary>Texts of this object to translate: invariant text and its comment.</summary>
        public virtual KeyValuePair<string, string>[] GetTranslationKeys()
        {
            // The base never reports a key, as TranslatableTextID is false here; a derived class
            // that makes it true returns its text id with the type name as comment.
            if (TranslatableTextID && !string.IsNullOrEmpty(textId))
                return new[] { new KeyValuePair<string, string>(textId, TypeOf) };
            return new KeyValuePair<string, string>[0];
        }
        public virtual void Translate(ICultureDictionary dictionary)
        {
            // The base translates nothing of its own and only passes the dictionary down.
            foreach (IDmObject c in Nodes.ToArray()) c.Translate(dictionary);
        }
        public virtual void AddTranslationKeysRecursive(ref List<KeyValuePair<string, string>> keys, uint accessLevel)
        {
            // An object above the given access level hides its whole subtree: an object at level 3
            // adds nothing, and nothing from below it, for level 2.
            if (!IsAccessable(accessLevel)) return;
            keys.AddRange(GetTranslationKeys());
            foreach (IDmObject c in Nodes) c.AddTranslationKeysRecursive(ref keys, accessLevel);
        }
        #endregion
    }
}
