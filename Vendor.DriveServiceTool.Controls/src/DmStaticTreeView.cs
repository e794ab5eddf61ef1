/*
 * Displays a hierarchy of IDmObject items as a WinForms tree of ObjectNode entries, built
 * recursively from each object's Childs and filtered by the parameter and signal switches, the
 * optional WantIncludeNote callback and an access-level ceiling. A dictionary keyed by
 * GuidRootPath maps objects to their nodes; SearchNodeOf, Remove, the marking code and the rebuild
 * code all go through it. Rebuilds are bracketed: BeginProjectUpdate or BeginPartialUpdate hide
 * the tree behind a marquee panel and drop old nodes, then EndProjectUpdate or EndPartialUpdate
 * rebuild them and reapply bold marking. Label edits write the new text into device, axis or
 * project objects and raise DeviceRenamed or AxisRenamed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Resource;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;

namespace Vendor.DriveServiceTool.Controls
{
    public partial class DmStaticTreeView : UserControl
    {
        /// <summary>
        /// Access-level ceiling for CreateTree: a child is added only when its AccessLevel is at
        /// most this value, except parameter sets in expert mode. AddObjectTree sets it, and later
        /// partial rebuilds reuse the last value.
        /// </summary>
        private uint Level  = 0;
        /// <summary>
        /// True between BeginUpdate and EndUpdate. It is a plain flag, not a count, so nested
        /// BeginUpdate calls do nothing and one EndUpdate ends them all.
        /// </summary>
        private bool updateActive = false;
        /// <summary>
        /// Number of BeginPartialUpdate calls not yet matched by EndPartialUpdate.
        /// BeginProjectUpdate sets it back to 0, and EndPartialUpdate never takes it below 0.
        /// </summary>
        private int partialUpdateCounter = 0;

        /// <summary>
        /// Add reads this to skip per-node online colouring while any update is pending; the
        /// colours are set again when the tree is shown (see treeView1_VisibleChanged) or by the
        /// CheckForOnline call in AddObjectTree.
        /// </summary>
        protected virtual bool AnyUpdateActive
        {
            get 
            {
                return updateActive || (partialUpdateCounter != 0);
            }
        }

        public bool includeCrudeSignals = false;
        private bool hideParameter      = true;
        private bool hideSignals        = true;

        /// <summary>
        /// One node per GuidRootPath; a later node for the same path replaces the earlier one.
        /// Entries whose node has left the tree are dropped lazily by SearchNodeOf.
        /// </summary>
        private Dictionary<string, ObjectNode> nodeDic      = new Dictionary<string, ObjectNode>();

        /// <summary>
        /// Depth used by the parameterless Expand overloads and therefore by markObject; nodes down
        /// to this TreeNode.Level are made visible.
        /// </summary>
        private int _alwaysVisibleLevel   = 3;

        public delegate bool NodeQuery(IDmObject obj);
        /// <summary>
        /// When subscribed, a false result excludes that child and its whole subtree in CreateTree.
        /// With several subscribers, only the last handler's result counts, as with any multicast
        /// delegate.
        /// </summary>
        public event NodeQuery WantIncludeNote;

        /// <summary>
        /// Objects shown in bold. The list outlives rebuilds: EndUpdate and Add reapply the bold
        /// font to nodes that are created again.
        /// </summary>
        List<IDmObject> markedObjects = new List<IDmObject>();
        /// <summary>
        /// Set by markObject to the object it most recently made bold.
        /// </summary>
        private IDmObject markedObject;

        public event DeviceEvent DeviceRenamed;
        public event AxisEvent AxisRenamed;

        public DmStaticTreeView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// create a new treeview based on the object-tree given by root
        /// </summary>
        /// <param name="root"></param>
        public DmStaticTreeView(IDmObject root) : this()
        {
            // Builds the tree with the root's own AccessLevel as the ceiling.
            AddObjectTree(root);
        }

        public DmStaticTreeView(IDmObject root, uint level) : this(root)
        {
            // AddObjectTree clears the tree built by this(root) and builds it again with the given
            // level.
            AddObjectTree(root, level);
        }

        /// <summary>
        /// shows whether the node of root and its children are online or offline
        /// </summary>
        /// <param name="root">the object whose node is tested</param>
        public void CheckForOnline(IDmObject root)
        {
            // When the object has no node, SearchNodeOf yields null and the TreeNode overload
            // returns at once, so nothing is recoloured.
            CheckForOnline(SearchNodeOf(root));
        }

        public void CheckForOnline()
        {
            // Only the first root node and its descendants are recoloured.
            if(treeView1.Nodes.Count > 0)
            {
                CheckForOnline(treeView1.Nodes[0]);
            }
        }

        private void ShowNodeOnlineStatus(TreeNode node)
        {
            if (node == null)
            {
                return;
            }

            // The node's Tag is read as the IDmObject: black when online, blue when offline.
            node.ForeColor  = (node.Tag as IDmObject).Online ? System.Drawing.Color.Black : System.Drawing.Color.Blue;
        }

        public void CheckForOnline(TreeNode node)
        {
            if (node == null)
            {
                return;
            }

            // Depth-first, so a parent is coloured before its children.
            ShowNodeOnlineStatus(node);
            foreach(TreeNode child in node.Nodes)
            {
                CheckForOnline(child);
            }
        }

        private void BeginUpdate()
        {
            if (updateActive == false)
            {
                // The message is recorded as an Exception object in the service's log collection.
                BService.Instance.MessageCollection.AddLog(new Exception("Begin tree view update"));

                // Painting is suspended and the tree is hidden behind panel1, which holds the
                // label and the marquee progress bar, until EndUpdate.
                treeView1.BeginUpdate();
                treeView1.Hide();
                panel1.Show();
                panel1.BringToFront();
                updateActive = true;
            }
        }

        private void EndUpdate()
        {
            if (updateActive == true)
            {
                BService.Instance.MessageCollection.AddLog(new Exception("End tree view update"));
                
                // Errors from showing the tree are swallowed, so the marks below are still
                // reapplied and the flag is still cleared.
                try
                {
                    panel1.Hide();
                    treeView1.Show();
                    treeView1.EndUpdate();
                    treeView1.BringToFront(); 
                }
                catch { }

                // Rebuilt nodes start with the default font, so each marked object is made bold
                // again. MarkedObjects returns a copy, so the loop is not disturbed by anything
                // markObject does.
                foreach(IDmObject obj in MarkedObjects)
                {
                    markObject(obj);
                }
            }
            // Cleared outside the if, so the flag is false after every call.
            updateActive = false;
        }

        private TreeNode AddObjectTree(IDmObject root, uint level)
        {
            TreeNode retVal = null;

            // Clearing first matters: Add returns the existing first node instead of a new one for
            // an IProject while the tree is not empty.
            treeView1.Nodes.Clear();
            nodeDic.Clear();

            Level = level;
                        
            // A null parent makes Add create and register the node without inserting it anywhere,
            // so it is inserted as the single root on the next line.
            retVal = (Add(root, null) as ObjectNode);

            treeView1.Nodes.Add(retVal);

            // Fills the whole subtree under the root, applying every filter of CreateTree.
            CreateTree (root, retVal as ObjectNode);
            
            try
            {
                // When an update is already active (as inside EndProjectUpdate), BeginUpdate does
                // nothing, yet the EndUpdate in finally still ends that outer update here and
                // shows the tree again.
                BeginUpdate();
                
                CheckForOnline(retVal);
            }
            finally
            {
                EndUpdate();
            }

            return retVal;
        }

        public TreeNode NewObjectTree(IDmObject root)
        {
            // Uses the root's own AccessLevel as the ceiling for the rebuild.
            return NewObjectTree(root, root.AccessLevel);
        }

        public TreeNode NewObjectTree(IDmObject root, uint level)
        {
            return AddObjectTree(root, level);
        }

        private TreeNode AddObjectTree(IDmObject root)
        {
            return AddObjectTree(root, root.AccessLevel);
        }

        /// <summary>
        /// The Hide and Include switches are read only while CreateTree runs, so changing one
        /// leaves existing nodes alone until the next rebuild.
        /// </summary>
        public bool HideParameter
        { 
            get
            {
                return hideParameter;
            }
                
            set
            {
                hideParameter = value;
            }
        }

        public bool HideSignals
        { 
            get
            {
                return hideSignals;
            }
                
            set
            {
                hideSignals = value;
            }
        }

        public bool IncludeCrudeSignals
        {
            get
            {
                return includeCrudeSignals;
            }
            set
            {
                includeCrudeSignals = value;
            }
        }

        /// <summary>
        /// Adds each child of root that passes the filters, in this order: the WantIncludeNote
        /// callback, parameters, signals, signal folders, then expert mode or access level. Any
        /// rejected child takes its whole subtree with it, because the recursion happens only for
        /// children that are added.
        /// </summary>
        private void CreateTree(IDmObject root, ObjectNode treeRoot)
        {
            foreach(IDmObject obj in root.Childs)
            {
                if ((WantIncludeNote != null) && (WantIncludeNote(obj) == false))
                {
                    continue;
                }

                if ((HideParameter) && (obj is IPara))
                {
                    continue;
                }

                // A signal is skipped when HideSignals is set, or when it is crude data and crude
                // signals are excluded. Example: HideSignals false, IncludeCrudeSignals false,
                // IsCrudeData true gives skipped.
                if ((obj is ISignalObject == true) && 
                    (((HideSignals) && (obj is ISignalObject)) ||
                         ((IncludeCrudeSignals == false) && ((obj as ISignalObject).IsCrudeData))))
                {
                    continue;
                }

                // A signal folder is kept only if at least one direct child is a non-crude signal;
                // an empty folder, or one holding only crude signals or other objects, is skipped.
                // Deeper levels are not inspected.
                if ((IncludeCrudeSignals == false) && (obj is ISignalFolder))
                {
                    bool hasValidSubSignals = false;
                    foreach (IDmObject subObj in obj.Childs)
                    {
                        if ((subObj is ISignalObject == true) &&
                            ((subObj as ISignalObject).IsCrudeData == false))
                        {
                            hasValidSubSignals = true;
                            break;
                        }
                    }

                    if (hasValidSubSignals == false)
                    {
                        continue;
                    }
                }

                // In expert mode, parameter sets are added regardless of their AccessLevel.
                if ((obj is IParaSet == true) && 
                    (BService.Instance as IRegisterService).ExpertMode == true)
                {
                    CreateTree(obj, Add(obj, treeRoot) as ObjectNode);
                    continue;
                }
                else
                {
                    // Example with Level 2: a child with AccessLevel 2 is added with its subtree,
                    // and one with AccessLevel 3 is dropped with its subtree.
                    if (obj.AccessLevel <= Level)
                    {
                        CreateTree(obj, Add(obj, treeRoot) as ObjectNode);
                        continue;
                    }
                }
            }
        }

        /// <summary>
        /// Joins the messages of ex and its InnerException chain with "\n---&gt; ". Example: outer
        /// "A" wrapping inner "B" gives "A\n---&gt; B". With AddStack, only the outer exception's
        /// stack trace is appended after "\nStack:". A null ex yields "" when AddStack is false.
        /// </summary>
        static public string GetExceptionInfo(Exception ex, bool AddStack = false)
        {
            string retVal = "";

            Exception current = ex;
            while (current != null)
            {
                retVal += current.Message;
                current = current.InnerException;
                if (current != null)
                {
                    retVal += "\n---> "; 
                }
            }

            if (AddStack == true)
            {
                retVal += "\nStack:";
                retVal += ex.StackTrace;
            }

            return retVal;
        }

        /// <summary>
        /// Overridable hook that lets a subclass change how BeginPartialUpdate drops a branch; by
        /// default it is plain Remove.
        /// </summary>
        protected virtual void RemoveRecursiv(IDmObject obj)
        {
            Remove(obj);
        }

        protected virtual void RemoveRecursiv(TreeNode node)
        {
            Remove(node);
        }

        /// <summary>
        /// Adding an IProject empties the dictionary first, since a project node starts a new tree.
        /// A null object or node is not registered. For a path already present, the newest node
        /// replaces the old one.
        /// </summary>
        private void AddOneToDic(IDmObject obj, ObjectNode node)
        {
            if (obj is IProject)
            {
                nodeDic.Clear();
            }

            if ((obj != null) && (node != null))
            {
                if (nodeDic.ContainsKey(obj.GuidRootPath) == false)
                {
                    nodeDic.Add(obj.GuidRootPath, node);
                }
                else
                {
                    if (nodeDic[obj.GuidRootPath] != node)
                    {
                        nodeDic[obj.GuidRootPath] = node;
                    }
                }
            }
        }

        /// <summary>
        /// Nodes that are not ObjectNode instances are ignored.
        /// </summary>
        private void RemoveBranchFromDic(TreeNode node)
        {
            if ((node != null) && 
                (node is ObjectNode == true))
            {
                RemoveBranchFromDic(node as ObjectNode);
            }
        }

        private void RemoveBranchFromDic(ObjectNode node)
        {
            if (node != null)
            {
                RemoveBranchFromDic(node.DmObject, node);
            }
        }

        /// <summary>
        /// Children are unregistered before the node itself, using each node's own DmObject path.
        /// </summary>
        private void RemoveBranchFromDic(IDmObject obj, ObjectNode node)
        {
            foreach (ObjectNode nd in node.Nodes)
            {
                RemoveBranchFromDic(nd);
            }

            if ((obj != null) && (nodeDic.ContainsKey(obj.GuidRootPath)))
            {
                nodeDic.Remove(obj.GuidRootPath);
            }
        }

        /// <summary>
        /// Expects at least one root node; it removes the first one, which also clears the whole
        /// dictionary.
        /// </summary>
        public virtual void RemoveNodes()
        {
            Remove(treeView1.Nodes[0]);
        }

        /// <summary>
        /// Removing a root (no Parent) clears the dictionary outright. Child nodes are handled
        /// first, then the node is detached and its branch is dropped from nodeDic.
        /// </summary>
        public virtual void Remove(TreeNode node)
        {
            if (node == null)
            {
                return;
            }

            if (node.Parent == null)
            {
                nodeDic.Clear();
            }

            foreach (TreeNode subNode in node.Nodes)
            {
                Remove(subNode);
            }
            node.Remove();

            RemoveBranchFromDic(node);
        }

        /// <summary>
        /// An object without a registered node is ignored.
        /// </summary>
        public virtual void Remove(IDmObject obj)
        {
            if (nodeDic.ContainsKey(obj.GuidRootPath))
            {
                Remove(nodeDic[obj.GuidRootPath]);
            }
        }

        public void DeleteParameterNodes(uint WritelevelGreaterThen)
        {
            DeleteParameterNodes(treeView1.Nodes[0], WritelevelGreaterThen);
        }

        public void DeleteParameterNodes(IDmObject StartObject, uint WritelevelGreaterThen)
        {
            TreeNode StartNode = SearchNodeOf(StartObject);

            if (StartNode != null)
            {
                DeleteParameterNodes(StartNode, WritelevelGreaterThen);
            }
        }

        public void DeleteParameterNodes(TreeNode StartObject, uint WritelevelGreaterThen)
        {
            // Removes parameter child nodes whose WriteLevel is greater than the threshold.
            // Example: with threshold 2, a parameter with WriteLevel 3 is removed and one with
            // WriteLevel 2 stays.
            for (int i = 0; i < StartObject.Nodes.Count; i++)
            {
                TreeNode nd = StartObject.Nodes[i];

                try
                {
                    if ((nd as ObjectNode).DmObject is IPara == false)
                    {
                        continue;
                    }

                    if (((nd as ObjectNode).DmObject as IPara).WriteLevel > WritelevelGreaterThen)
                    {
                        Remove(nd);
                        // Remove detaches the node, so the next sibling moves into index i.
                        // Stepping back means it is examined next. Example: removing index 2 of 5
                        // moves the former index 3 to index 2.
                        i--;
                        continue;
                    }
                }
                catch (Exception) { }

                DeleteParameterNodes(nd, WritelevelGreaterThen);
            }
        }

        public void DeleteNodes (Type type)
        {
            DeleteNodes(treeView1.Nodes[0], type); 
        }

        public void DeleteNodes(IDmObject StartObject, Type type)
        {
            TreeNode StartNode = SearchNodeOf(StartObject);

            if (StartNode != null)
            {
                DeleteNodes(StartNode, type);
            }
            else
            {
                BService.Instance.MessageCollection.AddWarning(new Exception(String.Format("Cannot delete none existing node of type \"{0}\"", type)));
            }

        }

        public void DeleteNodes(TreeNode StartObject, Type type)
        {
            // A node matches when its object's type implements an interface whose full name equals
            // type's name. GetInterface returns only interfaces, so passing a class type never
            // matches. Matching nodes are removed with their subtrees; the others are searched
            // further down.
            for (int i = 0; i < StartObject.Nodes.Count; i++)
            {
                TreeNode nd = StartObject.Nodes[i];

                try
                {
                    if ((nd as ObjectNode).DmObject.GetType().GetInterface(type.ToString()) == type)
                    {
                        Remove(nd);
                        i--;
                        continue;
                    }
                }
                catch (Exception) { }

                DeleteNodes(nd, type);
            }
        }

        /// <summary>
        /// Creates and registers one node without children. A null object gives null. For an
        /// IProject while the tree already has nodes, the existing first node is returned and
        /// nothing is created.
        /// </summary>
        public virtual TreeNode Add(IDmObject obj, ObjectNode nodeParent)
        {
            if (obj == null)
            {
                return null;
            }

            if ((obj is IProject == true) && (treeView1.Nodes.Count > 0))
            {
                return treeView1.Nodes[0];
            }
            ObjectNode node = new ObjectNode(obj, ref imageList_ObjectTree);

            // With a null parent the node is left unattached, and the caller has to insert it
            // (AddObjectTree and AddBranch do this).
            if (nodeParent != null)
            {
                nodeParent.Nodes.Add(node);
                try
                {
                    // Online colouring is deferred while any full or partial update is pending.
                    if (AnyUpdateActive == false)
                    {
                        CheckForOnline(node);
                    }
                }
                catch (Exception exc)
                {
                    BService.Instance.MessageCollection.AddWarning(exc);
                }
            }

            // Registered before marking, so later lookups find this node.
            AddOneToDic(obj, node);

            // A marked object is made bold right away. Note that markObject also runs Expand,
            // which resets the whole tree's expansion.
            if (markedObjects.Contains(obj))
            {
                markObject(obj);
            }

            return node;
        }

        /// <summary>
        /// calls Add and setNodeVisibility to show all parent nodes of obj
        /// </summary>
        /// <param name="obj">Object to be shown</param>
        public virtual void SetNodeVisibility(IDmObject obj)
        {
            // If the object has no node yet, Add tries to attach a single node under its parent's
            // node. Add gives null when the parent has no node or the device is not yet
            // identified, and then nothing is shown.
            TreeNode node = SearchNodeOf(obj);
            if(node == null)
            {
                try
                {
                    node = Add(obj);
                    if(node == null)
                    {
                        return;
                    };
                }
                catch (Exception exc)
                {
                    BService.Instance.MessageCollection.AddWarning(exc);
                    return;
                };
            }
            SetNodeVisibility(node);
        }

        /// <summary>
        /// shows all parents nodes starting from node
        /// </summary>
        /// <param name="node"></param>
        public virtual void SetNodeVisibility(TreeNode node)
        {
            // A null node only logs a warning.
            if(node == null)
            {
                BService.Instance.MessageCollection.AddWarning("Order to update non existing node","null", "SetNodeVisibility", @"C:\SELDAREX\Personalizer_DB\DriveServiceTool\1Kernel-Visu\2VisuBasicsAndApps\Controls\DmStaticTreeView.cs", 550);
                return;
            }

            // Project, communication manager, communication, device nodes and direct children of a
            // device are made visible, and their children are processed in turn. Any other node is
            // collapsed, so the expansion stops one level below the device's children.
            if((node.Tag is IProject) || 
                (node.Tag is IComManager) ||
                (node.Tag is ICom) ||
                (node.Tag is IParaDevice) ||
                (((node.Tag as IDmObject).Parent != null) && ((node.Tag as IDmObject).Parent is IParaDevice)))
            {
                if (treeView1.Nodes.Count != 0)
                {
                    // Collapsing the root before EnsureVisible hides branches not on this node's
                    // path; EnsureVisible then expands only this node's ancestors.
                    treeView1.Nodes[0].Collapse();
                }
                node.EnsureVisible();

                foreach (TreeNode child in node.Nodes)
                {
                    SetNodeVisibility(child);
                }
            }
            else
            {
                node.Collapse();
            }
        }

        /// <summary>
        /// Attaches a single node, without its subtree, under the parent object's existing node. If
        /// a child node for the same object already exists, that node is returned instead of a
        /// duplicate.
        /// </summary>
        public TreeNode Add(IDmObject obj)
        {
            //if Device not Identified yet then don't add a DeviceNode
            if((obj is IParaDevice) && ((obj as IParaDevice).DeviceIdentificationReady == false))
            {
                return null;
            }

            TreeNode parentNode = SearchNodeOf(obj.Parent);

            if(parentNode == null)
            {
                return null;
            }

            foreach (TreeNode samelvl in parentNode.Nodes)
            {
                if (((samelvl as ObjectNode).DmObject == obj))
                {
                    return samelvl;
                }
            }

            return Add(obj, parentNode as ObjectNode);
        }

        /// <summary>
        /// Makes sure obj and its subtree have nodes. When the parent has no node, the call moves
        /// up to the parent, so the returned node is then an ancestor's branch, and obj arrives
        /// through CreateTree of that branch if the filters allow it.
        /// </summary>
        public TreeNode AddBranch(IDmObject obj)
        {
            if (markedObjects.Contains(obj))
            {
                markObject(obj);
            }
            
            TreeNode node = SearchNodeOf(obj);
            TreeNode parentNode = SearchNodeOf(obj.Parent);

            //if parent isn't available then update parents first!
            if ((parentNode == null) && ((obj is IProject) == false))
            {
                return AddBranch(obj.Parent);
            }

            // The node already sits under the right parent (for a project both are null). Missing
            // children are then filled in, counting only those allowed by the global user level,
            // not the Level ceiling or the CreateTree filters.
            if ((node != null) && (node.Parent == parentNode))
            {
                List<IDmObject> childsAvailible = new List<IDmObject>();

                foreach (IDmObject child in obj.Childs)
                {
                    if (child.AccessLevel <= BService.Instance.GlobalUserLevel)
                    {
                        childsAvailible.Add(child);
                    }
                }

                // Example: 3 children allowed and 2 child nodes present. isAdded stays true only
                // for the child that no existing node's Tag refers to, so just that child is added
                // through AddBranch.
                if (node.Nodes.Count < childsAvailible.Count)
                {
                    foreach (IDmObject child in childsAvailible)
                    {
                        bool isAdded = true;
                        foreach (TreeNode nd in node.Nodes)
                        {
                            if (nd.Tag == child)
                            {
                                isAdded = false;
                                break;
                            }
                        }

                        if (isAdded)
                        {
                            AddBranch(child);
                        }
                    }
                    return node;
                }
                return node;
            }
            else
            {
                // No node, or one under a different parent: a new node is created under
                // parentNode. A project has no parent node, so its new unattached node becomes a
                // root before the subtree is built.
                node = Add(obj, parentNode as ObjectNode);
                if ((parentNode == null) && (node != null) && (node.TreeView == null))
                {
                    treeView1.Nodes.Add(node);
                }
                CreateTree(obj, node as ObjectNode);
                CheckForOnline(node);
                return node;
            }
        }

        /// <summary>
        /// The selected node is returned directly for the selected object; otherwise the dictionary
        /// is used. An entry whose node is no longer in a tree (TreeView null) is removed, and null
        /// is returned for it.
        /// </summary>
        public TreeNode SearchNodeOf(IDmObject obj)
        {
            if(obj == null)
            {
                return null;
            }

            if (this.SelectedObject == obj)
            {
                return treeView1.SelectedNode;
            }
            else if (nodeDic.ContainsKey(obj.GuidRootPath))
            {
                if (nodeDic[obj.GuidRootPath].TreeView == null)
                {
                    nodeDic.Remove(obj.GuidRootPath);
                }
                else
                {
                    return nodeDic[obj.GuidRootPath];
                }
            }

            return null;
        }

        private void treeView1_NodeMouseHover(object sender, TreeNodeMouseHoverEventArgs e)
        {
            // In-place renaming is offered only while the mouse hovers over a device, project or
            // axis node.
            treeView1.LabelEdit = (e.Node.Tag is IParaDevice) || (e.Node.Tag is IProject) || (e.Node.Tag is IParaAxis);
        }

        private void treeView1_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            try
            {
                // A null Label means the edit ended without a change, so nothing is written.
                if (e.Label != null)
                {
                    // An empty name for a project is refused.
                    if ((e.Node.Tag is BProject) && (e.Label.Length == 0))
                    {
                        e.CancelEdit = true;
                        return;
                    }

                    if (e.Node.Tag is IParaDevice)
                    {
                        (e.Node.Tag as IParaDevice).AliasName = e.Label;

                        if (this.DeviceRenamed != null)
                        {
                            this.DeviceRenamed(e.Node.Tag as IParaDevice);
                        }
                    }
                    else if (e.Node.Tag is IParaAxis)
                    {
                        (e.Node.Tag as IParaAxis).Alias = e.Label;
                        if (this.AxisRenamed != null)
                        {
                            this.AxisRenamed(e.Node.Tag as IParaAxis);
                        }
                    }
                    else if (e.Node.Tag is BProject)
                    {
                        (e.Node.Tag as BProject).TextId = e.Label;
                    }

                    // The node's text comes from the object's ToString, and the control's own edit
                    // is cancelled, so the label shows the object's text rather than the raw
                    // input.
                    e.Node.Text = (e.Node.Tag as IDmObject).ToString();
                    e.CancelEdit = true;
                    e.Node.TreeView.Refresh();
                }
            }
            catch (Exception exp)
            {
                BService.Instance.ShowException(exp, this);
            }
        }

        private void treeView1_ItemDrag(object sender, ItemDragEventArgs e)
        {
            // The dragged TreeNode itself is the drag data, with Copy and Link allowed.
            DoDragDrop(e.Item, DragDropEffects.Copy | DragDropEffects.Link);
        }

        private void treeView1_DragEnter(object sender, DragEventArgs e)
        {
            // Any drag entering the tree is offered Copy, whatever its data.
            e.Effect = DragDropEffects.Copy;
        }

        /// <summary>
        /// Looks up the node before hiding the tree, then drops the node's branch through
        /// RemoveRecursiv. The counter is raised in finally even if the lookup or removal throws.
        /// With hideTreeWhileUpdate false the tree stays visible, but the counter still defers
        /// online colouring in Add.
        /// </summary>
        public void BeginPartialUpdate(IDmObject obj, bool hideTreeWhileUpdate = true)
        {
            try
            {
                TreeNode node = SearchNodeOf(obj);
                if (hideTreeWhileUpdate)
                {
                    BeginUpdate();
                }
                if (node != null)
                {
                    this.RemoveRecursiv(node);
                }
            }
            finally
            {
                partialUpdateCounter++;
            }
        }

        /// <summary>
        /// Drops the root's branch, or, for an empty tree, only hides it. Setting the counter to 0
        /// in finally discards this call's increment and any partial updates still pending.
        /// </summary>
        public void BeginProjectUpdate()
        {
            try
            {
                if (treeView1.Nodes.Count > 0)
                {
                    BeginPartialUpdate((treeView1.Nodes[0] as ObjectNode).DmObject, true);
                }
                else
                {
                    BeginUpdate();
                }
            }
            finally
            {
                partialUpdateCounter = 0;
            }
        }

        public void EndProjectUpdate(bool silent)
        {
            // Rebuilds from the service's current project at the global user level, showing a wait
            // message unless silent.
            EndProjectUpdate((IDmObject)BService.Instance.Project, BService.Instance.GlobalUserLevel, silent);
        }

        public void EndProjectUpdate(IDmObject root, uint level)
        {
            EndProjectUpdate(root, level, false);
        }

        public void EndProjectUpdate(IDmObject root)
        {
            EndProjectUpdate(root, BService.Instance.GlobalUserLevel);
        }

        /// <summary>
        /// Without a matching Begin call, a warning is logged and the rebuild still runs.
        /// </summary>
        public void EndProjectUpdate(IDmObject root, uint level, bool silent)
        {
            if (updateActive == false)
            {
                BService.Instance.MessageCollection.AddWarning(new Exception("Call to EndProjectUpdate without (updateActive = true)"));
            }

            IWaitMessage wait = null;
            try
            {
                if (silent == false)
                {
                    wait = BService.Instance.WaitMessage;
                    wait.ShowMessage(Resource1.Wait_UpdatingTree);
                }

                // Clears and rebuilds the whole tree. AddObjectTree ends the update itself, so the
                // EndUpdate below then only clears the flag.
                AddObjectTree(root, level);

                try
                {
                    foreach (IParaDevice dev in BService.Instance.Project.AllDevices)
                    {
                        try
                        {
                            // Scrolls and expands to each device node. A device without a node
                            // throws here, and that error is skipped so the remaining devices are
                            // still handled.
                            SearchNodeOf(dev).EnsureVisible();
                        }
                        catch { }
                    } 
                }
                catch{}

            }
            finally
            {
                EndUpdate();
                if (silent == false)
                {
                    wait.Close();
                }
            }
        }

        /// <summary>
        /// Pair with BeginPartialUpdate using the same hideTreeWhileUpdate value. Example:
        /// BeginPartialUpdate(obj) removes obj's node; here SearchNodeOf(obj) is null, so AddBranch
        /// creates the node again under its parent and rebuilds its subtree with the current
        /// filters and Level.
        /// </summary>
        public void EndPartialUpdate(IDmObject newObject, bool hideTreeWhileUpdate = true)
        {
            try
            {
                if ((hideTreeWhileUpdate == true) && (updateActive == false))
                {
                    BService.Instance.MessageCollection.AddWarning(new Exception("Call to EndPartialUpdate without (updateActive = true)"));
                }

                IWaitMessage wait = null;
                try
                {
                    if (hideTreeWhileUpdate)
                    {
                        wait = BService.Instance.WaitMessage;
                        wait.ShowMessage(Resource1.Wait_UpdatingTree);
                    }
                    AddBranch(newObject);
                }
                finally
                {
                    if (hideTreeWhileUpdate)
                    {
                        EndUpdate();
                        wait.Close();
                    }
                }
            }
            finally
            {
                // Decremented in an outer finally so the count drops even when the rebuild fails,
                // but never below 0.
                if (partialUpdateCounter > 0)
                {
                    partialUpdateCounter--;
                }
            }
        }

        public void ShowProgress(int valueInPercent)
        {
            // Out-of-range values are clamped: -5 becomes 0 and 150 becomes 100.
            if (valueInPercent < 0)
            {
                valueInPercent = 0;
            }
            if (valueInPercent > 100)
            {
                valueInPercent = 100;
            }

            // This is the bar inside the tree panel, not the marquee bar shown during updates.
            this.progressBar.Value = valueInPercent;
            this.progressBar.Show();
            this.progressBar.BringToFront();
        }

        public void HideProgress()
        {
            this.progressBar.Hide();
        }

        private void treeView1_VisibleChanged(object sender, EventArgs e)
        {
            // Nodes added while an update was pending were not coloured, so showing the tree again
            // (for example from EndUpdate) recolours all of them.
            if (treeView1.Visible)
            {
                CheckForOnline();
            }
        }

        public void EnsureVisible(IDmObject obj)
        {

            try {
                // An object without a node makes SearchNodeOf return null; the resulting exception
                // is swallowed, so nothing happens.
                SearchNodeOf(obj).EnsureVisible();
            }
            catch { }

        }

        public IDmObject SelectedObject
        {
            get
            {
                // The getter returns null when nothing is selected.
                if (treeView1 != null)
                {
                    if (treeView1.SelectedNode != null)
                    {
                        return (treeView1.SelectedNode as ObjectNode).DmObject;
                    }
                }

                return null; 
            }

            set
            {
                // An unknown or null object selects the first root node instead, if there is one.
                TreeNode n = SearchNodeOf(value); 

                if (n != null)
                {
                    treeView1.SelectedNode = n;
                    n.Expand();
                    n.EnsureVisible();
                }
                else
                {
                    if (treeView1.Nodes.Count > 0)
                    {
                        treeView1.SelectedNode = treeView1.Nodes[0];
                    }
                }
            }
        }

        public int AlwaysVisibleLevel
        {
            get
            {
                return _alwaysVisibleLevel;
            }
            set
            {
                _alwaysVisibleLevel = value;
            }
        }

        public void Expand()
        {
            if (treeView1.Nodes.Count > 0)
            {
                Expand(treeView1.Nodes[0]);
            }
        }

        public void Expand(TreeNode node)
        {
            Expand(node, AlwaysVisibleLevel);
        }

        public void Expand(int level)
        {
            if (treeView1.Nodes.Count > 0)
            {
                Expand(treeView1.Nodes[0], level);
            }
        }

        /// <summary>
        /// Collapses node and then makes visible every descendant with TreeNode.Level up to level
        /// (the root has Level 0). EnsureVisible expands ancestors, so with level 3 the nodes at
        /// levels 0 to 2 end up expanded. Errors, such as an empty tree, are reported through
        /// ShowException.
        /// </summary>
        public void Expand(TreeNode node, int level)
        {
            try
            {
                node.Collapse();

                foreach (TreeNode child in node.Nodes)
                {
                    recurseShowProjectIndentLevel(level, child);
                }
                // Clearing the selection first makes the assignment of the first root a real
                // change even when it was already selected.
                treeView1.SelectedNode = null;
                treeView1.SelectedNode = treeView1.Nodes[0];
            }
            catch (Exception exp)
            {
                BService.Instance.ShowException(exp, this);
            }
        }

        private bool recurseShowProjectIndentLevel(int level, TreeNode root)
        {
            // Descent stops at the first node deeper than level, so its subtree is not visited.
            if (root.Level > level)
            {
                return false;
            }

            root.EnsureVisible();

            foreach (TreeNode child in root.Nodes)
            {
                recurseShowProjectIndentLevel(level, child);
            }

            return true;
        }

        private void markObject(IDmObject obj)
        {
            TreeNode node = SearchNodeOf(obj);

            if (node != null)
            {
                // Each mark first resets the whole tree's expansion to AlwaysVisibleLevel.
                Expand();


                Font original = node.TreeView.Font;
                markedObject = obj;

                Font oldFont = node.NodeFont;
                // The bold font is derived from the tree's font. The previous node font is
                // disposed unless it is that same tree font object.
                node.NodeFont = new System.Drawing.Font(original, System.Drawing.FontStyle.Bold);
                if ((oldFont != null) && (oldFont != original))
                {
                    oldFont.Dispose();
                }
                // Assigning the same text makes the control lay the label out again with the new
                // font.
                node.Text = node.Text;
                node.Expand();

                // For the same node kinds that SetNodeVisibility opens, each direct child is
                // expanded too.
                if ((node.Tag is IProject) ||
                (node.Tag is IComManager) ||
                (node.Tag is ICom) ||
                (node.Tag is IParaDevice) ||
                (((node.Tag as IDmObject).Parent != null) && ((node.Tag as IDmObject).Parent is IParaDevice)))
                {
                    foreach (TreeNode child in node.Nodes)
                    {

                        child.Expand();

                    }
                }
                node.EnsureVisible();
            }

        }

        /// <summary>
        /// Returns the node to a regular font and collapses it. An object without a node is
        /// ignored.
        /// </summary>
        private void unmarkObject(IDmObject obj)
        {
            TreeNode node = SearchNodeOf(obj);

            if (node != null)
            {
                Font original = node.TreeView.Font;

                Font oldFont = node.NodeFont;
                node.NodeFont = new System.Drawing.Font(original, System.Drawing.FontStyle.Regular);
                if ((oldFont != null) && (oldFont != original))
                {
                    oldFont.Dispose();
                }
                node.Collapse();
            }
        }

        /// <summary>
        /// Null and duplicate entries are ignored. The object is recorded even when it has no node
        /// yet, so Add or EndUpdate makes it bold later.
        /// </summary>
        public virtual void MarkedObjects_Add(IDmObject obj)
        {
            if(obj == null)
            {
                return;
            }

            if( markedObjects.Contains(obj) )
            {
                return;
            }

            markObject(obj);

            markedObjects.Add(obj);
        }

        /// <summary>
        /// Only objects already in the list are unmarked.
        /// </summary>
        public virtual void MarkedObjects_Remove(IDmObject obj)
        {
            if (obj == null)
            {
                return;
            }

            if (markedObjects.Contains(obj) == false)
            {
                return;
            }

            unmarkObject(obj);
            markedObjects.Remove(obj);
        }

        public virtual void MarkedObjects_Clear()
        {
            // Iterates a copy, so clearing the list afterwards is safe.
            foreach (IDmObject obj in this.MarkedObjects)
            {
                unmarkObject(obj);
            }

            markedObjects.Clear();
        }

        public virtual IDmObject[] MarkedObjects
        {
            get
            {
                // Returns a copy, so changes to the array do not affect the marks.
                return markedObjects.ToArray();
            }

            set
            {
                // Check if new set has the same content like the old set
                bool sameContent = (value.Length == markedObjects.Count);
                // The comparison ignores order. Example: {A, B} assigned when {B, A} is marked
                // counts as the same, and nothing is redrawn.
                foreach (IDmObject obj in value)
                {
                    sameContent &= markedObjects.Contains(obj);
                }

                if (sameContent == true)
                {
                    // Nothing to do - the new list has the same content
                    return;
                }

                // Remove all objects from marking
                this.MarkedObjects_Clear();

                // Mark new objects - nulls are skipped by MarkedObjects_Add
                foreach (IDmObject obj in value)
                {
                    this.MarkedObjects_Add(obj);
                }
            }
        }

        public virtual IDmObject MarkedObject
        {
            // Reads the first entry of the marked list.
            get
            {
                if (this.MarkedObjects.Length == 0)
                {
                    return null;
                }

                return this.MarkedObjects[0];
            }

            // Setting replaces the whole marked set with this single object; null clears all
            // marks.
            set
            {
                if (value == null)
                {
                    this.MarkedObjects = new IDmObject[0];
                    return;
                }
                this.MarkedObjects = new IDmObject[] {value};
            }
        }

        /// <summary>
        /// Sets the node and every descendant to the same checked state.
        /// </summary>
        public void SetCheckedStateRecursiv(TreeNode node, bool checkState)
        {
            node.Checked = checkState;
            foreach (TreeNode child in node.Nodes)
            {
                SetCheckedStateRecursiv(child, checkState);
            }
        }

        /// <summary>
        /// Returns true when the node or any descendant is checked, and removes every child subtree
        /// that contains no checked node. Example: an unchecked child with a checked grandchild is
        /// kept, and the child's other unchecked branches are removed.
        /// </summary>
        public bool clearNoneCheckedRecursiv(TreeNode node)
        {
            bool retVal = node.Checked;
            TreeNode[] children = new TreeNode[node.Nodes.Count];

            // Copy elements to array because direct iterating is forbidden
            node.Nodes.CopyTo(children, 0);

            foreach (TreeNode child in children)
            {
                if (clearNoneCheckedRecursiv(child) == false)
                {
                    this.Remove(child);
                }
                else
                {
                    retVal = true;
                }
            }

            return retVal;
        }

        /// <summary>
        /// Sorts the project's objects recursively with lastChildType, defaulting to ICom. The tree
        /// is rebuilt silently only when no update is active; otherwise the pending End call picks
        /// up the new order.
        /// </summary>
        public void Sort(IProject project, Type lastChildType)
        {
            if (lastChildType == null)
            {
                lastChildType = typeof(ICom);
            }

            (project as IDmObject).SortChildsRecursive(lastChildType);

            if (updateActive == false)
            {
                BeginProjectUpdate();
                EndProjectUpdate(true);
            }
        }
    }
}
