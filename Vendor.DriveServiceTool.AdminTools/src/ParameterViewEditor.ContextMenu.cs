/*
 * Edits a parameter view in a tree control, in which each node's ImageKey marks its kind and its
 * Tag holds the matching typed data row. The drag-over handler decides which drop effect a drag
 * may have from where it starts and what it carries. The context-menu handlers add groups or tool
 * buttons, move nodes to the Waste node, filter parameters by read level, sort by parameter Id and
 * reorder siblings. Helpers copy parameter rows between views, find the node of a sub-parameter
 * row and renumber the Position columns from tree order. treeView1_NodeMouseClick must run first,
 * because it sets SelectedNode and enables the menu items the handlers then act on.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Controls;
using C1.Win.C1FlexGrid;
using System.Drawing;
using static Vendor.DriveServiceTool.Abstracts.TB_ParameterView;
using static Vendor.DriveServiceTool.GeneralRessources.Text;
using System.Data;

namespace Vendor.DriveServiceTool.AdminTools
{
    public partial class ParameterViewEditor : UserControl
    {
        #region Private

        /// <summary>
        /// Clone the given deviceview-row into the actual deviceview-table
        /// Don't refernce to any other object in the given deviceview.
        /// </summary>
        private TB_ParameterRow CloneParameterRow(TB_ParameterView orgView, TB_ParameterRow copyRow, TB_GroupRow ParentGroup)
        {
            // Creates the new parameter row in the editor's own view under ParentGroup, copying
            // Id, name, introduction and the level fields from copyRow. Two arguments are fixed
            // values here rather than copied from copyRow.
            TB_ParameterRow Parameter = view.TB_Parameter.AddTB_ParameterRow
                                                            (
                                                                ParentGroup, copyRow.Id, copyRow.Name, copyRow.Introduction,
                                                                copyRow.ReadLevel, copyRow.WriteLevel, copyRow.IsReadLevel,
                                                                copyRow.IsWriteLevel, -1, copyRow.IsName, copyRow.IsIntroduction, false
                                                            );
            // Each save-group flag of the source row is re-created so that it points at the new
            // parameter row, not at the source.
            foreach (TB_SaveGroupFlagRow SaveFlagRow in copyRow.GetTB_SaveGroupFlagRows())
            {
                view.TB_SaveGroupFlag.AddTB_SaveGroupFlagRow(Parameter, SaveFlagRow.IsMember);
            }
            foreach (TB_SubParameterRow SubParameter in copyRow.GetTB_SubParameterRows())
            {
                // In a typed DataSet, reading a column that holds DBNull through its property
                // throws, so the null check comes first and a missing key becomes an empty string.
                string BitTextKey = "";
                if (!SubParameter.IsBitTextKeyNull())
                {
                    BitTextKey = SubParameter.BitTextKey;
                }
                // Copies the sub-parameter with all its limits, defaults, unit and flags, attached
                // to the new parameter row.
                TB_SubParameterRow subrow = view.TB_SubParameter.AddTB_SubParameterRow
                                                            (
                                                                    Parameter, SubParameter.Name, SubParameter.Introduction, SubParameter.ShowType,
                                                                    SubParameter.Min, SubParameter.Max, SubParameter.Default, SubParameter.MaxStringLen, SubParameter.IsMin, SubParameter.IsMax,
                                                                    SubParameter.IsMaxStringLen, SubParameter.IsDefault, SubParameter.ValueSubstitutionKey,
                                                                    SubParameter.DefaultString, SubParameter.IsNumerical, SubParameter.Unit, SubParameter.IsUnit, SubParameter.IsName, SubParameter.IsIntroduction, BitTextKey
                                                            );
                // This runs only when the source belongs to a different view and the sub-parameter
                // shows as bit text. Its ValueSubstitutionKey must then resolve in the target
                // view. Within the same view the entry is already present. If ShowType is not a
                // ShowTypes name, Enum.Parse throws and the exception passes to the caller.
                if (!object.ReferenceEquals(orgView, view) && (ShowTypes)Enum.Parse(typeof(ShowTypes), subrow.ShowType) == ShowTypes.BitText)
                {
                    bool found = false;
                    // Only the first device row of the target view is searched, and an empty
                    // device table throws here.
                    foreach (TB_ValueSubstitutionTextEntryRow entryRow in view.TB_Device[0].GetTB_ValueSubstitutionTextEntryRows())
                    {
                        if (subrow.ValueSubstitutionKey == entryRow.Key)
                        {
                            found = true;
                            break;
                        }
                    }
                    if (!found)
                    {
                        // The source view's first device supplies the entry. If no key matches,
                        // nothing is copied and the sub-parameter keeps a key that the target
                        // cannot resolve.
                        foreach (TB_ValueSubstitutionTextEntryRow EntryRow in orgView.TB_Device[0].GetTB_ValueSubstitutionTextEntryRows())
                        {
                            if (EntryRow.Key == subrow.ValueSubstitutionKey)
                            {
                                // The entry is added to the target device together with all its
                                // substitution texts. The break means only the first source entry
                                // with that key is copied.
                                TB_ValueSubstitutionTextEntryRow entryRow = view.TB_ValueSubstitutionTextEntry.AddTB_ValueSubstitutionTextEntryRow(view.TB_Device[0], EntryRow.Key);
                                foreach (TB_ValueSubstitutionTextRow SubTextRow in EntryRow.GetTB_ValueSubstitutionTextRows())
                                {
                                    view.TB_ValueSubstitutionText.AddTB_ValueSubstitutionTextRow(entryRow, SubTextRow.ShortText, SubTextRow.Value, SubTextRow.Introduction, SubTextRow.GroupGuid);
                                }
                                break;
                            }
                        }
                    }
                }
            }
            // Returns the new row with its save flags, sub-parameters and any needed substitution
            // texts already in place.
            return Parameter;
        }

        /// <summary>
        /// Runs repeatedly while something is dragged over a tree. It first auto-scrolls and then
        /// sets e.Effect to None, Copy or Move according to the source and the target node kind.
        /// </summary>
        private void treeView1_DragOver(object sender, DragEventArgs e)
        {
            try
            {
                TreeView tree = sender as TreeView;

                // Retrieve the client coordinates of the mouse pointer
                Point targetPoint = tree.PointToClient(new Point(e.X, e.Y));

                // Example with a tree 200 high. At Y=150 the distance is 50, below half, so the
                // next visible node is scrolled in. At Y=30 the distance is 170, above half, so
                // the previous node is scrolled in. Exactly at the middle neither branch runs.
                int DistanceToBottom = tree.Height - targetPoint.Y;

                // ist maus unterhalb der mitte des baums
                if (DistanceToBottom < tree.Height / 2 && DistanceToBottom > 0)
                {
                    // Scrolling needs a node under the pointer. Without one the handler returns
                    // before any effect is assigned.
                    TreeNode ParentNode = tree.GetNodeAt(targetPoint.X, targetPoint.Y);
                    if (ParentNode == null)
                    {
                        return;
                    }
                    ParentNode.NextVisibleNode?.EnsureVisible();
                }

                // Maus oberhalb der mitte des baums
                if (DistanceToBottom > tree.Height / 2 && DistanceToBottom < tree.Height)
                {
                    TreeNode ParentNode = tree.GetNodeAt(targetPoint.X, targetPoint.Y);
                    if (ParentNode == null)
                    {
                        return;
                    }
                    ParentNode.PrevVisibleNode?.EnsureVisible();
                }

                TreeNode TargetNode = ((TreeView)sender).GetNodeAt(targetPoint);
                // A plain TreeNode is dragged from inside a tree view. Other sources are tried
                // afterwards in turn: an ObjectNode, a signal array and grid rows.
                TreeNode SourceNode = (TreeNode)e.Data.GetData("System.Windows.Forms.TreeNode");

                // The effect starts as None, and every accepted case sets Copy or Move and returns
                // at once.
                e.Effect = DragDropEffects.None;
                if (TargetNode == null)
                {
                    return;
                }
                if (SourceNode == null)
                {
                    // An ObjectNode comes from outside the tree and is only ever copied.
                    // Parameters or groups may go onto a group, a group onto the parameter list,
                    // and a sub-parameter only onto the parameter whose Id equals its ParaId.
                    SourceNode = (ObjectNode)e.Data.GetData("Vendor.DriveServiceTool.Controls.ObjectNode");
                    // out of group transition
                    if (SourceNode != null)
                    {
                        if (TargetNode.ImageKey == Key_Group)
                        {
                            if (SourceNode.Tag is IPara || SourceNode.Tag is IParaGroup)
                            {
                                e.Effect = DragDropEffects.Copy; return;
                            }
                        }
                        else if (TargetNode.ImageKey == Key_Parameter)
                        {
                            // Parameter nodes carry a TB_ParameterRow as their Tag, which is what
                            // makes this cast valid.
                            if (SourceNode.Tag is ISubPara && ((TB_ParameterRow)TargetNode.Tag).Id == ((ISubPara)SourceNode.Tag).ParaId)
                            {
                                e.Effect = DragDropEffects.Copy; return;
                            }
                        }
                        else if (TargetNode.ImageKey == Key_ParameterList && SourceNode.Tag is IParaGroup)
                        {
                            e.Effect = DragDropEffects.Copy; return;
                        }
                    }
                    else
                    {
                        string[] formats;
                        formats = e.Data.GetFormats(true);
                        // A dragged signal array is accepted only on a group node.
                        if (e.Data.GetDataPresent(typeof(ISignal[])))
                        {
                            if (TargetNode.ImageKey == Key_Group)
                            {
                                e.Effect = DragDropEffects.Copy; return;
                            }
                        }
                        else if (e.Data.GetDataPresent(typeof(RowCollection)))
                        {
                            // paste reference to flexigrids
                            bool all_ok = false;
                            // Rows dragged from a grid are accepted only if every row qualifies,
                            // and the first row that fails sets None. An empty collection skips
                            // the loop and yields Copy.
                            foreach (Row r in (RowCollection)e.Data.GetData(typeof(RowCollection)))
                            {
                                all_ok = false;

                                // Accepted rows: a parameter onto a group, or a group onto a group
                                // or the list. A sub-parameter with Id 0 goes only onto a group,
                                // otherwise onto a parameter with a matching Id, or onto any node
                                // whose Tag is not a parameter row. A signal goes onto a group.
                                if (r.UserData != null)
                                {
                                    if (r.UserData is IDmObject)
                                    {
                                        if (r.UserData is IParaGroup || r.UserData is IPara || r.UserData is ISubPara)
                                        {
                                            if ((r.UserData is IPara && TargetNode.ImageKey == Key_Group) ||
                                                    (r.UserData is IParaGroup && (TargetNode.ImageKey == Key_Group || TargetNode.ImageKey == Key_ParameterList)))
                                            {
                                                all_ok = true;
                                            }
                                            else if (r.UserData is ISubPara)
                                            {
                                                ISubPara Para = r.UserData as ISubPara;
                                                if (Para.Id == 0)
                                                {
                                                    all_ok = TargetNode.ImageKey == Key_Group;
                                                }
                                                else if (TargetNode.Tag is TB_ParameterRow)
                                                {
                                                    all_ok = Para.ParaId == ((TB_ParameterRow)TargetNode.Tag).Id;
                                                }
                                                else all_ok = true;
                                            }
                                            else if (r.UserData is ISubPara && TargetNode.ImageKey == Key_Parameter && ((ISubPara)r.UserData).ParaId == ((TB_ParameterRow)TargetNode.Tag).Id)
                                            {
                                                all_ok = true;
                                            }
                                        }
                                    }
                                    else if (r.UserData is ISignal && TargetNode.ImageKey == Key_Group)
                                    {
                                        all_ok = true;
                                    }
                                }

                                if (!all_ok)
                                {
                                    e.Effect = DragDropEffects.None;
                                    return;
                                }
                            }
                            e.Effect = DragDropEffects.Copy;
                            return;
                        }
                        // Any other data format cannot be dropped.
                        e.Effect = DragDropEffects.None;
                        return;
                    }
                }
                else
                {
                    // A node dropped onto itself is refused.
                    if (TargetNode == SourceNode)
                    {
                        e.Effect = DragDropEffects.None;
                        return;
                    }
                    // When the drag crosses between two tree views, a move is never offered. The
                    // Copy/Move choice below uses this flag.
                    bool SelectOtherTree = !Equals(TargetNode.TreeView, SourceNode.TreeView);

                    // Nodes whose Tag is a domain object are only copied: parameters and groups
                    // onto a group or the list, and sub-parameters onto the parameter with a
                    // matching Id.
                    if (SourceNode.Tag is IDmObject)
                    {
                        //COpy into new domain
                        if (SourceNode.Tag is IPara || SourceNode.Tag is ISubPara || SourceNode.Tag is IParaGroup)
                        {
                            if (TargetNode.ImageKey == Key_Group || TargetNode.ImageKey == Key_ParameterList)
                            {
                                if (SourceNode.Tag is IPara || SourceNode.Tag is IParaGroup)
                                {
                                    e.Effect = DragDropEffects.Copy;
                                    return;
                                }
                            }
                            else if (TargetNode.ImageKey == Key_Parameter && SourceNode.Tag is ISubPara && ((TB_ParameterRow)TargetNode.Tag).Id == ((ISubPara)SourceNode.Tag).ParaId)
                            {
                                e.Effect = DragDropEffects.Copy;
                                return;
                            }
                        }
                        e.Effect = DragDropEffects.None;
                        return;
                    }
                    e.Effect = DragDropEffects.None;
                    // Parameters, groups and signals may be dropped onto a group or the Waste
                    // node, and a group also onto the parameter list. A copy happens across trees
                    // or when KeyState bit 8, the Ctrl key, is held; otherwise a move.
                    if (SourceNode.ImageKey == Key_Parameter || SourceNode.ImageKey == Key_Group || SourceNode.ImageKey == Key_Signal)
                    {
                        if ((TargetNode.ImageKey == Key_ParameterList && SourceNode.ImageKey == Key_Group) || (TargetNode.ImageKey == Key_Group || TargetNode.ImageKey == Key_Waste))
                        {
                            if (SelectOtherTree || (e.KeyState & 8) == 8)
                            {
                                e.Effect = DragDropEffects.Copy;
                            }
                            else
                            {
                                e.Effect = DragDropEffects.Move;
                            }
                        }
                    }
                    else if (SourceNode.ImageKey == Key_ToolButton)
                    {
                        // Tool buttons follow the same Copy/Move rule, but only onto the tools
                        // node or the Waste node.
                        if (TargetNode.ImageKey == Key_Tools || TargetNode.ImageKey == Key_Waste)
                        {
                            if (SelectOtherTree || (e.KeyState & 8) == 8)
                            {
                                e.Effect = DragDropEffects.Copy;
                            }
                            else
                            {
                                e.Effect = DragDropEffects.Move;
                            }
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                // The exception is added to the message collection as a warning instead of opening
                // a dialog from inside the drag loop.
                BService.Instance.MessageCollection.AddWarning(exc);
            }
        }

        #region ContextMenu
        #region Ereignisbehandlung

        /// <summary>
        /// Adds a child under the selected node. Under a group or the parameter list it adds a
        /// group, and under the tools node a tool button, each backed by a new row in the first
        /// device of the view.
        /// </summary>
        private void addNewGroupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (SelectedNode != null)
                {
                    if (SelectedNode.ImageKey == Key_ParameterList || SelectedNode.ImageKey == Key_Group)
                    {
                        TreeNode SlideList = SelectedNode.Nodes.Add(Resource1.NewGroupNode, Resource1.NewGroupNode, Key_Group, Key_Group);
                        SlideList.ToolTipText = "";

                        // The node is added to the tree before this call, because GetGroupPath
                        // takes the path from the node's place in the tree. Each new group gets a
                        // fresh Guid string.
                        TB_GroupRow grouprow = view.TB_Group.AddTB_GroupRow(
                                                                                view.TB_Device[0], Resource1.NewGroupNode,
                                                                                "", GetGroupPath(SlideList),
                                                                                "", "", "", 0,
                                                                                Guid.NewGuid().ToString(), "",
                                                                                "", false, false);
                        // Later code casts this Tag to TB_GroupRow, for example when renumbering
                        // positions.
                        SlideList.Tag = grouprow;
                        SlideList.TreeView.SelectedNode = SlideList;
                    }
                    else if (SelectedNode.ImageKey == Key_Tools)
                    {
                        TreeNode ToolButton = SelectedNode.Nodes.Add(Resource1.NewToolButtonNode, Resource1.NewToolButtonNode, Key_ToolButton, Key_ToolButton);
                        ToolButton.ToolTipText = "";
                        // The new tool-button row gets a fresh Guid string of its own, and an
                        // empty Guid string in the other Guid argument.
                        TB_ToolButtonRow TBrow = view.TB_ToolButton.AddTB_ToolButtonRow(view.TB_Device[0], "", Guid.Empty.ToString(), Resource1.NewToolButtonNode, "", true, Guid.NewGuid().ToString(), -1, false);
                        ToolButton.Tag = TBrow;
                        ToolButton.TreeView.SelectedNode = ToolButton;
                    }
                }
            }
            catch (Exception exc)
            {
                BService.Instance.ShowException(exc, this);
            }
        }

        /// <summary>
        /// Removes the selected node. Most kinds only move to the Waste node, while a sub-parameter
        /// is removed from the data for good.
        /// </summary>
        private void deleteThisGroupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (SelectedNode != null)
                {
                    // Groups, parameters, tool buttons and signals go to Waste, and their data
                    // rows stay in the tables. A sub-parameter row is deleted from its table
                    // instead and cannot be brought back from Waste.
                    if (SelectedNode.ImageKey == Key_Group || SelectedNode.ImageKey == Key_Parameter || SelectedNode.ImageKey == Key_ToolButton || SelectedNode.ImageKey == Key_Signal)
                    {
                        // delete and move to waste
                        TreeNode clone = SelectedNode.Clone() as TreeNode;
                        // The clone, with its child nodes, replaces the original. The Tag is set
                        // explicitly so that the node in Waste still refers to the same data row.
                        clone.Tag = SelectedNode.Tag;
                        SelectedNode.Remove();
                        Waste.Nodes.Add(clone);
                        Waste.Expand();
                    }
                    else if (SelectedNode.ImageKey == Key_SubParameter)
                    {
                        //Delete subparameter entray from database
                        (SelectedNode.Tag as TB_SubParameterRow).Delete();
                        SelectedNode.Remove();
                    }
                }
            }
            catch (Exception exc)
            {
                BService.Instance.ShowException(exc, this);
            }
        }

        #endregion Ereignisbehandlung

        #endregion ContextMenu
        #endregion Private

        #region Ereignisbehandlung

        /// <summary>
        /// Walks from the node toward the root and compares each node that still has a parent with
        /// Waste. It returns true on the first match.
        /// </summary>
        private bool IsWasteParent(TreeNode node)
        {
            while (node.Parent != null)
            {
                if (node == Waste)
                {
                    return true;
                }
                node = node.Parent;
            }
            return false;
        }

        private void treeView1_NodeMouseClick(TreeNode node)
        {
            // SelectedNode is the shared state that all the context-menu handlers below read.
            SelectedNode = node;

            // Delete is off by default. It is enabled only for the kinds that the delete handler
            // handles, and only outside Waste.
            deleteThisGroupToolStripMenuItem.Enabled = false;
            if (SelectedNode.ImageKey == Key_Group || SelectedNode.ImageKey == Key_SubParameter || SelectedNode.ImageKey == Key_Parameter || SelectedNode.ImageKey == Key_ToolButton || SelectedNode.ImageKey == Key_Signal)
            {
                deleteThisGroupToolStripMenuItem.Enabled = !IsWasteParent(SelectedNode);
            }

            // Each menu item is enabled for exactly the node kinds that its handler acts on.
            addNewGroupToolStripMenuItem.Enabled = SelectedNode.ImageKey == Key_Group || SelectedNode.ImageKey == Key_ParameterList || SelectedNode.ImageKey == Key_Tools;
            filterParameterlistToolStripMenuItem.Enabled = sortParameterByNumberToolStripMenuItem.Enabled = SelectedNode.ImageKey == Key_Group || SelectedNode.ImageKey == Key_ParameterList;
            moveUpToolStripMenuItem.Enabled = moveDownToolStripMenuItem.Enabled =
                                                moveToFirstPositionToolStripMenuItem.Enabled = moveToLastPositionToolStripMenuItem.Enabled = (SelectedNode.ImageKey == Key_Group ||
                                                                                            SelectedNode.ImageKey == Key_Parameter ||
                                                                                            SelectedNode.ImageKey == Key_ToolButton ||
                                                                                            SelectedNode.ImageKey == Key_Signal);
        }

        /// <summary>
        /// Label editing is switched on only for group, parameter and sub-parameter nodes, before
        /// each edit begins.
        /// </summary>
        private void treeView1_BeforeLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            if (e.Node.ImageKey == Key_Group || e.Node.ImageKey == Key_Parameter || e.Node.ImageKey == Key_SubParameter)
            {
                treeView1.LabelEdit = true;
            }
            else
            {
                treeView1.LabelEdit = false;
            }
        }

        private void byLevelGlobalAdministratorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                FilterParameter(SelectedNode, UserLevels.GlobalAdministrator);
            }
            catch (Exception exc)
            {
                BService.Instance.ShowException(exc, this);
            }
        }

        /// <summary>
        /// Recurses through the subtree. Every parameter node whose ReadLevel is at or above the
        /// numeric value of level is moved to the top of Waste. Other node kinds are only descended
        /// into.
        /// </summary>
        private void FilterParameter(TreeNode node, UserLevels level)
        {
            if (node.ImageKey == Key_Parameter)
            {
                // If parameter level is higher then move to waste
                if (((TB_ParameterRow)node.Tag).ReadLevel >= (UInt32)level)
                {
                    // Each moved clone is inserted at index 0, so the parameter moved last ends up
                    // first in Waste.
                    TreeNode clone = (TreeNode)node.Clone();
                    Waste.Nodes.Insert(0, clone);
                    Waste.Expand();
                    node.Remove();
                }
            }
            else
            {
                // The children are copied to an array first, because FilterParameter removes nodes
                // from node.Nodes, which must not change while it is being enumerated.
                TreeNode[] childNodes = new TreeNode[node.Nodes.Count];
                node.Nodes.CopyTo(childNodes, 0);
                foreach (TreeNode _node in childNodes)
                {
                    FilterParameter(_node, level);
                }
            }
        }

        private void byLevelLocalAdministratorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                FilterParameter(SelectedNode, UserLevels.LocalAdministrator);
            }
            catch (Exception exc)
            {
                BService.Instance.ShowException(exc, this);
            }
        }

        private void sortParameterByNumberToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (SelectedNode != null)
                {
                    if (SelectedNode.ImageKey == Key_Group || SelectedNode.ImageKey == Key_ParameterList)
                    {
                        SortByParameterNumber(SelectedNode);
                    }
                }
            }
            catch (Exception exc)
            {
                BService.Instance.ShowException(exc, this);
            }
        }
        /// <summary>
        /// Sorts subgroups first and then puts this node's parameter children in ascending Id order
        /// ahead of every other child. Example: children [5, G, 2, 9] become [2, 5, 9, G], where G
        /// is a group.
        /// </summary>
        private void SortByParameterNumber(TreeNode ParentNode)
        {
            if (!(ParentNode.ImageKey == Key_Group || ParentNode.ImageKey == Key_ParameterList))
            {
                return;
            }
            // SortedList keeps the keys in ascending order. A duplicate Id throws on Add; the
            // error is shown and that node keeps its place among the unsorted children.
            IDictionary SortedNodes = new SortedList<UInt32, TreeNode>();
            foreach (TreeNode node in ParentNode.Nodes)
            {
                if (node.ImageKey == Key_Group)
                {
                    SortByParameterNumber(node);
                }
                if (node.Tag is TB_ParameterRow)
                {
                    TB_ParameterRow parameterRow = node.Tag as TB_ParameterRow;
                    try
                    {
                        SortedNodes.Add(parameterRow.Id, node);
                    }
                    catch (Exception exc)
                    {
                        BService.Instance.ShowException(exc, this, node.Name);
                    }
                }
            }
            // The nodes are removed only after the enumeration of ParentNode.Nodes has finished,
            // so the collection is not changed while it is being enumerated.
            foreach (TreeNode node in SortedNodes.Values)
            {
                node.Remove();
            }

            ICollection _SortedNodes = SortedNodes.Values;
            TreeNode[] sortedNodes = new TreeNode[SortedNodes.Values.Count];
            _SortedNodes.CopyTo(sortedNodes, 0);
            // Inserting at index 0 from the highest Id down leaves the lowest Id first.
            for (int i = SortedNodes.Values.Count - 1; i >= 0; --i)
            {
                ParentNode.Nodes.Insert(0, sortedNodes[i]);
            }
        }

        /// <summary>
        /// Exchanges two array entries in place. The caller must pass valid indexes.
        /// </summary>
        private void Swap(object[] ar, int index1, int index2)
        {
            object tmp = ar[index1];
            ar[index1] = ar[index2];
            ar[index2] = tmp;
        }

        /// <summary>
        /// Moves a tool button by swapping it with the node at newPos, so only those two change
        /// places. Example: [A,B,C,D] with D moved to 0 becomes [D,B,C,A]. It then applies the same
        /// swap to the rows of the tool-button table.
        /// </summary>
        private void moveToolButton(TreeNode treeNode, int newPos)
        {
            if (treeNode != null && treeNode.ImageKey == Key_ToolButton)
            {
                // The move requires an empty Waste. The user either confirms clearing it or
                // cancels the whole move.
                if (Waste.Nodes.Count != 0)
                {
                    if (MessageBox.Show(Resource1.ToolButtonMovementNote, Caption_Question, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        ClearEntireWaste();
                    }
                    else
                    {
                        return;
                    }
                }

                TreeNode _parentNode = treeNode.Parent;
                int index = treeNode.Parent.Nodes.IndexOf(treeNode);
                // Each child is cloned with its Tag before the collection is cleared, so the nodes
                // can be added back in the new order.
                TreeNode[] _oldNodes = new TreeNode[_parentNode.Nodes.Count];
                for (int i = 0; i < _parentNode.Nodes.Count; i++)
                {
                    _oldNodes[i] = _parentNode.Nodes[i].Clone() as TreeNode;
                    _oldNodes[i].Tag = _parentNode.Nodes[i].Tag;
                }
                _parentNode.Nodes.Clear();
                Swap(_oldNodes, index, newPos);
                foreach (TreeNode node in _oldNodes)
                {
                    _parentNode.Nodes.Add(node);
                }
                _parentNode.TreeView.SelectedNode = _parentNode.Nodes[newPos];

                // The row data is swapped by rebuilding the table. Every row's values are copied,
                // the moved row's values are exchanged with those at newPos, the table is cleared
                // and new rows are added back.
                DataTable table = (_parentNode.Nodes[newPos].Tag as DataRow).Table;

                object[] rows = new object[(_parentNode.Nodes[newPos].Tag as DataRow).Table.Rows.Count];

                for (int i = 0; i < rows.Length; ++i)
                {
                    rows[i] = table.Rows[i].ItemArray;
                }

                // The moved row's index in TB_ToolButton is the source of this swap, so node order
                // and row order must match for the two swaps to agree.
                Swap(rows, view.TB_ToolButton.Rows.IndexOf(_parentNode.Nodes[newPos].Tag as DataRow), newPos);

                table.Rows.Clear();

                // Clearing the table replaces every row object, so each child node is re-tagged
                // with the new row at the same index. The tools node must have at least as many
                // children as the table has rows.
                for (int i = 0; i < rows.Length; ++i)
                {
                    DataRow row = table.NewRow();
                    row.ItemArray = rows[i] as Object[];
                    table.Rows.Add(row);

                    _parentNode.Nodes[i].Tag = row;
                }
            }
        }

        /// <summary>
        /// Moves the node to newPos among its siblings. The same TreeNode object is reinserted, so
        /// its Tag and children stay unchanged.
        /// </summary>
        private void moveDmObject(TreeNode treeNode, int newPos)
        {
            if (treeNode != null)
            {
                if (treeNode.ImageKey == Key_Group || treeNode.ImageKey == Key_Parameter || SelectedNode.ImageKey == Key_Signal)
                {
                    TreeNode parent = treeNode.Parent;
                    parent.Nodes.Remove(treeNode);
                    parent.Nodes.Insert(newPos, treeNode);
                    treeNode.TreeView.SelectedNode = treeNode;
                }
            }
        }

        private void moveUpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (SelectedNode != null)
                {
                    // Index 0 is already first, so moving up does nothing there.
                    if (SelectedNode.Index > 0)
                    {
                        if (SelectedNode.ImageKey == Key_ToolButton)
                        {
                            moveToolButton(SelectedNode, SelectedNode.Index - 1);
                        }
                        else
                        {
                            moveDmObject(SelectedNode, SelectedNode.Index - 1);
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                BService.Instance.ShowException(exc, this);
            }
        }

        private void moveDownToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (SelectedNode != null)
                {
                    // The last index is Count - 1, so the last node cannot move down.
                    if (SelectedNode.Index < SelectedNode.Parent.Nodes.Count - 1)
                    {
                        if (SelectedNode.ImageKey == Key_ToolButton)
                        {
                            moveToolButton(SelectedNode, SelectedNode.Index + 1);
                        }
                        else
                        {
                            moveDmObject(SelectedNode, SelectedNode.Index + 1);
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                BService.Instance.ShowException(exc, this);
            }
        }

        private void moveToFirstPositionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (SelectedNode != null)
                {
                    // A tool button moved to the first position trades places with the node that
                    // was first, while other kinds shift their siblings down by one.
                    if (SelectedNode.Index != 0)
                    {
                        if (SelectedNode.ImageKey == Key_ToolButton)
                        {
                            moveToolButton(SelectedNode, 0);
                        }
                        else
                        {
                            moveDmObject(SelectedNode, 0);
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                BService.Instance.ShowException(exc, this);
            }
        }

        private void moveToLastPositionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (SelectedNode != null)
                {
                    // For a tool button, the node that was last takes the moved button's old
                    // place. Example: [A,B,C] with B moved to last becomes [A,C,B].
                    if (SelectedNode.Index != SelectedNode.Parent.Nodes.Count - 1)
                    {
                        if (SelectedNode.ImageKey == Key_ToolButton)
                        {
                            moveToolButton(SelectedNode, SelectedNode.Parent.Nodes.Count - 1);
                        }
                        else
                        {
                            moveDmObject(SelectedNode, SelectedNode.Parent.Nodes.Count - 1);
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                BService.Instance.ShowException(exc, this);
            }
        }

        #endregion Ereignisbehandlung

        #region Interne Methoden

        /// <summary>
        /// Depth-first search that compares each Tag by reference with subRow and returns the first
        /// match, or null.
        /// </summary>
        private TreeNode SearchSubParameterNode(TreeNode root, TB_SubParameterRow subRow)
        {
            if (root.Tag == subRow)
            {
                return root;
            }
            foreach (TreeNode node in root.Nodes)
            {
                TreeNode res = SearchSubParameterNode(node, subRow);
                if (res != null)
                {
                    return res;
                }
            }
            return null;
        }

        public TreeNode SearchSubParameterNode(TB_SubParameterRow subRow)
        {
            // Only the first root node's subtree is searched, and an empty tree throws.
            return SearchSubParameterNode(treeView1.Nodes[0], subRow);
        }

        public bool SelectTreeNodeOf(TB_SubParameterRow subRow)
        {
            // The node found is selected in the tree. The method returns false when no node
            // carries that row.
            TreeNode foundNode = SearchSubParameterNode(treeView1.Nodes[0], subRow);

            if (foundNode != null)
            {
                treeView1.SelectedNode = foundNode;
                return true;
            }
            return false;
        }

        private void ConsecutiveChildNodeNumbering(TreeNode node)
        {
            ConsecutiveChildNodeNumbering(node, 1);
        }

        /// <summary>
        /// Sets Position on every parameter, group and tool-button child in tree order, counting up
        /// by step. Example with step 1: children [group, signal, parameter] give group 1 and
        /// parameter 2, because other kinds do not take a number.
        /// </summary>
        private void ConsecutiveChildNodeNumbering(TreeNode node, int step)
        {
            int consecNr = 0;

            foreach (TreeNode _node in node.Nodes)
            {
                // Each child's own subtree is numbered first, and always with step 1, because the
                // one-argument overload is called.
                ConsecutiveChildNodeNumbering(_node);

                if (_node.ImageKey == Key_Parameter)
                {
                    ((TB_ParameterRow)_node.Tag).Position = consecNr = consecNr + step;
                }
                else if (_node.ImageKey == Key_Group)
                {
                    ((TB_GroupRow)_node.Tag).Position = consecNr = consecNr + step;
                }
                else if (_node.ImageKey == Key_ToolButton)
                {
                    ((TB_ToolButtonRow)_node.Tag).Position = consecNr = consecNr + step;
                }
            }
        }

        #endregion Interne Methoden

        private void checkViewContentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // CheckView runs under a wait cursor. The cursor is reset before the error box
                // opens, so the dialog does not show the busy cursor.
                Cursor = Cursors.WaitCursor;
                if (!CheckView())
                {
                    Cursor = Cursors.Default;
                    MessageBox.Show(FindForm(), string.Format("{0}{1}{2}", Resource1.Info_ErrorsWhileCheckingView, Environment.NewLine, Resource1.Text_FutherInfoInLogger), Caption_Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                Cursor = Cursors.Default;
            }
            catch (Exception exc)
            {
                Cursor = Cursors.Default;
                // The cursor is reset on the exception path too, so it does not stay as the wait
                // cursor after a failure.
                BService.Instance.ShowException(exc, this);
            }
        }
    }
}
