using C1.Win.C1FlexGrid.Util;
using System.Data;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.AdminTools
{
    public partial class ParameterViewEditor : UserControl
    {
        #region Member

#if PARAMETERVIEWEDITOR_SECOND_DECLARATIONS // declared in ParameterViewEditor.cs (fields) and ParameterViewEditor.Designer.cs (keys)
        TB_ParameterView view;
        TreeNode Waste;
        ValueSubstRegistry valSubstRegistry;
        BitTextRegistry bitTextRegistry;
#endif

        #region Base Images and Tree Nodes and Tree fuctions

#if PARAMETERVIEWEDITOR_SECOND_DECLARATIONS
        public static string Key_ParameterList = C1SingleListNode.ListIconKey;
        public static string Key_Group = C1TreeNode.CloseIconKey;
        public static string Key_Parameter = "Parameter";
        public static string Key_SubParameter = "SubParameter";
        public static string Key_Waste = "Waste"; // Images with key "Waste" are also use in ControlDeviceTree.cs
        public static string Key_ToolButton = "ToolButton";
        public static string Key_Signal = "Signal";
#endif

        private void treeView1_DragEnter(object sender, DragEventArgs e)
        {
            try
            {
                if (e.Data.GetDataPresent("System.Windows.Forms.TreeNode", false))
                {
                    System.Drawing.Point pt = ((TreeView)sender).PointToClient(new System.Drawing.Point(e.X, e.Y));
                    TreeNode DestinationNode = ((TreeView)sender).GetNodeAt(pt);

                    if (((TreeNode)(e.Data.GetData("System.Windows.Forms.TreeNode"))).Tag is IDmObject)
                    {
                        e.Effect = DragDropEffects.Copy;
                    }
                }
                else if ((e.KeyState & 8) == 8)
                {
                    e.Effect = DragDropEffects.Copy;
                }
                else
                {
                    e.Effect = DragDropEffects.Move; 
                }
            }
            catch (System.Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }
        private void treeView1_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                System.Drawing.Point pt = ((TreeView)sender).PointToClient(new System.Drawing.Point(e.X, e.Y));
                TreeNode DestinationNode = ((TreeView)sender).GetNodeAt(pt);
                if (DestinationNode == null)
                {
                    return;
                }

                if (e.Data.GetDataPresent("System.Windows.Forms.TreeNode", false))
                {
                    TreeNode Source = (TreeNode)e.Data.GetData("System.Windows.Forms.TreeNode");
                    TreeNode Clone = (TreeNode)Source.Clone();
                    Clone.Tag = Source.Tag;
                    TB_ParameterView orgView = null;
                    // Copying between two tree views means the source rows live in a different
                    // data set; orgView stays null for drops inside the same tree.
                    bool IsOtherTreeView = (DestinationNode.TreeView != Source.TreeView);
                    
                    // A tool button moved inside one tree is not inserted here; it is only
                    // re-added below when it comes out of the waste node, so a plain move leaves
                    // it where it was.
                    if (!((e.Effect == DragDropEffects.Move) && (Source.ImageKey == Key_ToolButton)))
                    {
                        // The clone goes in at index 0, so the dropped node shows as the first
                        // child of the destination and Clone.Parent is the destination from here
                        // on.
                        DestinationNode.Nodes.Insert(0, Clone);
                    }

                    // A drop on the waste node changes only the tree; the backing rows are not
                    // reparented or copied.
                    if (DestinationNode.ImageKey != Key_Waste)
                    {
                        #region Parameter

                        if (Clone.ImageKey == Key_Parameter)
                        {
                            if (e.Effect == DragDropEffects.Move)
                            {
                                (Clone.Tag as TB_ParameterView.TB_ParameterRow).SetParentRow(Clone.Parent.Tag as TB_ParameterView.TB_GroupRow);
                            }
                            else if (e.Effect == DragDropEffects.Copy)
                            {
                                if (IsOtherTreeView)
                                {
                                    try
                                    {
                                        orgView = (Source.Tag as TB_ParameterView.TB_ParameterRow).Table.DataSet as TB_ParameterView;
                                    }
                                    catch { }
                                }
                                // Clone.Parent.Tag is the destination row, because the clone was
                                // inserted under the destination above.
                                TB_ParameterView.TB_ParameterRow newParaRow = CloneParameterRow(orgView,
                                    Clone.Tag as TB_ParameterView.TB_ParameterRow,
                                    Clone.Parent.Tag as TB_ParameterView.TB_GroupRow);

                                Clone.Tag = newParaRow;
                                TB_ParameterView.TB_SubParameterRow[] subParas = newParaRow.GetTB_SubParameterRows();

                                // Child node i is paired with sub row i by position, so the cloned
                                // node must keep the same number and order of children as the new
                                // row's sub rows.
                                for (int i = 0; i < Clone.Nodes.Count; i++)
                                {
                                    Clone.Nodes[i].Tag = subParas[i];
                                }
                            }
                        }
                        #endregion Parameter

                        #region Signal

                        else if (Clone.ImageKey == Key_Signal)
                        {
                            if (e.Effect == DragDropEffects.Move)
                            {
                                (Clone.Tag as TB_ParameterView.TB_SignalRow).SetParentRow(Clone.Parent.Tag as TB_ParameterView.TB_GroupRow);
                            }
                            else if (e.Effect == DragDropEffects.Copy)
                            {
                                TB_ParameterView.TB_SignalRow orgSignalRow = Clone.Tag as TB_ParameterView.TB_SignalRow;
                                TB_ParameterView.TB_SignalRow newSignalRow = view.TB_Signal.AddTB_SignalRow(
                                    Clone.Parent.Tag as TB_ParameterView.TB_GroupRow,
                                    orgSignalRow.Id,
                                    orgSignalRow.SubId,
                                    orgSignalRow.Name,
                                    orgSignalRow.Introduction,
                                    orgSignalRow.IsName,
                                    orgSignalRow.IsIntroduction,
                                    orgSignalRow.SignalType,
                                    orgSignalRow.Position,
                                    orgSignalRow.Level,
                                    orgSignalRow.IsLevel,
                                    false);

                                Clone.Tag = newSignalRow;
                            }
                        }
                        #endregion Signal

                        #region Group

                        else if (Clone.ImageKey == Key_Group)
                        {
                            if (e.Effect == DragDropEffects.Move)
                            {
                                (Clone.Tag as TB_ParameterView.TB_GroupRow).ParentGroup = GetGroupPath(DestinationNode);
                            }
                            else if (e.Effect == DragDropEffects.Copy)
                            {
                                if (IsOtherTreeView)
                                {
                                    try
                                    {
                                        orgView = (Source.Tag as TB_ParameterView.TB_GroupRow).Table.DataSet as TB_ParameterView;
                                    }
                                    catch { }
                                }
                                // Regroups and copies the whole subtree of the clone, child groups
                                // first, so every node ends up tagged with a row from this view.
                                CloneGroupNode(orgView, Clone);
                            }
                        }
                        #endregion Group

                        #region ToolButton

                        else if (Clone.ImageKey == Key_ToolButton)
                        {
                            if (e.Effect == DragDropEffects.Move)
                            {
                                // A tool button is moved only when it comes out of the waste node;
                                // every other move of a tool button is ignored.
                                if (Source.Parent == Waste)
                                {
                                    Source.Remove();
                                    // Add puts the button at the end of the destination, unlike
                                    // the other node kinds, which are inserted at index 0.
                                    DestinationNode.Nodes.Add(Clone);
                                }
                            }
                            else if (e.Effect == DragDropEffects.Copy)
                            {
                                if (IsOtherTreeView)
                                {
                                    try
                                    {
                                        orgView = (Source.Tag as TB_ParameterView.TB_ToolButtonRow).Table.DataSet as TB_ParameterView;
                                    }
                                    catch { }
                                }

                                DataRow newToolButtonRow;
                                newToolButtonRow = view.TB_ToolButton.NewRow();
                                // Copying ItemArray takes every column from the source row, so the
                                // source must have the same column layout as this view's tool
                                // button table.
                                newToolButtonRow.ItemArray = (Clone.Tag as DataRow).ItemArray;
                                (newToolButtonRow as TB_ParameterView.TB_ToolButtonRow).TB_DeviceRow = view.TB_Device[0];
                                view.TB_ToolButton.Rows.Add(newToolButtonRow);
                                Clone.Tag = newToolButtonRow;
                            }
                        }
                        #endregion ToolButton
                    }

                    DestinationNode.Expand();
                    // Tool buttons are removed from the waste node in their own branch, so they
                    // are skipped here to avoid removing the source twice.
                    if ((e.Effect == DragDropEffects.Move) && (Source.ImageKey != Key_ToolButton))
                    {
                        Source.Remove();
                    }
                }

                // Signals dragged from a signal list are only taken when dropped on a group node;
                // drops anywhere else are ignored.
                if (e.Data.GetDataPresent(typeof(ISignal[])))
                {
                    if (DestinationNode.ImageKey == Key_Group)
                    {
                        foreach (ISignal Signal in (ISignal[])e.Data.GetData(typeof(ISignal[])))
                        {
                            TB_ParameterView.TB_SignalRow newSignalRow
                                = AddSignalRow(Signal,
                                    DestinationNode.Tag as TB_ParameterView.TB_GroupRow);
                            AddSignalNode(newSignalRow, DestinationNode);
                        }
                        (e.Data).GetFormats();
                    }
                }

                else if (e.Data.GetDataPresent("Vendor.DriveServiceTool.Controls.ObjectNode", false))
                {
                    ObjectNode Clone = (ObjectNode)e.Data.GetData("Vendor.DriveServiceTool.Controls.ObjectNode");

                    if (Clone.Tag is IPara)
                    {
                        TB_ParameterView.TB_ParameterRow newParaRow
                            = AddParameterRow(Clone.Tag as IPara,
                                DestinationNode.Tag as TB_ParameterView.TB_GroupRow);
                        AddParaNode(newParaRow, DestinationNode);
                    }
                    else if (Clone.Tag is IParaGroup)
                    {
                        RecursiveAddGroup(Clone.Tag as IParaGroup,
                            GetGroupPath(DestinationNode),
                            DestinationNode);

                    }
                    else if (Clone.Tag is ISubPara)
                    {
                        AddOrChangeSubParameter(Clone.Tag as ISubPara, DestinationNode);
                    }
                }

                else if (e.Data.GetDataPresent(typeof(C1.Win.C1FlexGrid.RowCollection)))
                {
                    C1.Win.C1FlexGrid.RowCollection c1Rows = (C1.Win.C1FlexGrid.RowCollection)e.Data.GetData(typeof(C1.Win.C1FlexGrid.RowCollection));
                    IPara ParaToExtend;

                    // Check SelectedRows for doublets
                    System.Collections.Generic.List<IDmObject> ObjRows = new System.Collections.Generic.List<IDmObject>();
                    foreach (C1.Win.C1FlexGrid.Row row in c1Rows)
                    {
                        try
                        {
                            if (row.UserData != null)
                            {
                                if (row.UserData is IDmObject)
                                {
                                    IDmObject Obj = row.UserData as IDmObject;
                                    if (!ObjRows.Contains(Obj))
                                    {
                                        ObjRows.Add(Obj);
                                    }
                                }
                            }
                        }
                        catch { }
                    }

                    System.Collections.Generic.List<IDmObject> RowsToRemove = new System.Collections.Generic.List<IDmObject>();

                    // Parameter and SubPara selected
                    foreach (IDmObject ObjRow in ObjRows)
                    {
                        if (ObjRow is ISubPara)
                        {
                            foreach (IDmObject ObjRow2 in ObjRows)
                            {
                                if (ObjRow2 is IPara)
                                {
                                    if ((ObjRow as ISubPara).ParaId == (ObjRow2 as IPara).Id)
                                    {
                                        RowsToRemove.Add(ObjRow);
                                    }
                                }
                            }
                        }
                    }

                    // remove SubPara from list
                    foreach (IDmObject obj in RowsToRemove)
                    {
                        ObjRows.Remove(obj);
                    }

                    // Create nodes
                    foreach (IDmObject itemRow in ObjRows)
                    {
                        ParaToExtend = null;
                        // This list is built fresh for each item and never filled, so the Contains
                        // check below never removes anything.
                        System.Collections.Generic.List<IPara> ParasToRemove = new System.Collections.Generic.List<IPara>();

                        if (itemRow is IParaGroup || itemRow is IPara ||
                            itemRow is ISubPara)
                        {
                            // change Para if ParaInstance property is SubPara
                            if (itemRow is IPara)
                            {
                                ParaToExtend = itemRow as IPara;
                            }
                            else if (itemRow is ISubPara)
                            {
                                ISubPara SubParaToExtend = itemRow as ISubPara; ;
                                // Sub index 0 stands for the whole parameter, so dropping it adds
                                // the parent parameter instead of a single subparameter.
                                if (SubParaToExtend.Id == 0)
                                {
                                    ParaToExtend = SubParaToExtend.Parent as IPara;
                                }
                            }

                            // Parameter selected
                            if ((ParaToExtend != null) && !ParasToRemove.Contains(itemRow as IPara))
                            {
                                TB_ParameterView.TB_ParameterRow newParaRow
                                    = AddParameterRow(ParaToExtend,
                                        DestinationNode.Tag as TB_ParameterView.TB_GroupRow);
                                AddParaNode(newParaRow, DestinationNode);
                            }
                            // SubParameter selected
                            else if ((itemRow is ISubPara) && (DestinationNode.Tag is TB_ParameterView.TB_ParameterRow))
                            {
                                AddOrChangeSubParameter(itemRow as ISubPara, DestinationNode);
                            }
                            // Group selected
                            else if (itemRow is IParaGroup)
                            {
                                // The group path is read from the destination before the node is
                                // added, so the new group is recorded under the destination.
                                string DestGroupPath = GetGroupPath(DestinationNode);
                                TB_ParameterView.TB_GroupRow groupRow
                                    = AddGroupRow(itemRow as IParaGroup, DestGroupPath);
                                AddGroupNode(groupRow, DestinationNode);
                            }
                        }
                        else if (itemRow is ISignal)
                        {
                            TB_ParameterView.TB_SignalRow newSignalRow
                                = AddSignalRow(itemRow as ISignal,
                                    DestinationNode.Tag as TB_ParameterView.TB_GroupRow);
                            AddSignalNode(newSignalRow, DestinationNode);
                        }
                    } // foreach
                }
            }
            catch (System.Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }

        private void AddOrChangeSubParameter(ISubPara sub, TreeNode DestinationNode)
        {
            TB_ParameterView.TB_ParameterRow Para = DestinationNode.Tag as TB_ParameterView.TB_ParameterRow;
            // Leaves without a change when the target is not a parameter node, or when the
            // subparameter belongs to another parameter.
            if (Para == null || Para.Id != sub.ParaId)
            { // back vom Hinzufügen
                return;
            }

            TB_ParameterView.TB_SubParameterRow TBSub;
            bool IsNew = false;
            int SubIndex = 0; // just for tool tipp

            // When a sub row already exists at index sub.Id it is overwritten in place. Otherwise
            // one row is appended, so sub.Id 5 on a parameter with 2 sub rows creates the row at
            // index 2, not 5.
            if (Para.GetTB_SubParameterRows().Length > sub.Id)
            {
                SubIndex = System.Convert.ToInt32(sub.Id);
                TBSub = Para.GetTB_SubParameterRows()[sub.Id]; // sub is already a part of TreeView
                // BeginEdit holds the changes below as one edit, which is closed by EndEdit once
                // the node text is updated.
                TBSub.BeginEdit();
            }
            else
            {
                SubIndex = Para.GetTB_SubParameterRows().Length;
                TBSub = view.TB_SubParameter.NewTB_SubParameterRow();
                TBSub.TB_ParameterRow = Para;
                TBSub.TB_Parameter_Id = Para.TB_Parameter_Id;
                IsNew = true;
            }

            // Non-numeric subparameters keep 0 for min, max and default, and their default is
            // stored only in DefaultString.
            double SubParaMin = 0.0d;
            double SubParaMax = 0.0d;
            double SubParaDefault = 0.0d;
            if (sub.IsNumerical)
            {
                SubParaMin = sub.Min;
                SubParaMax = sub.Max;
                SubParaDefault = sub.Default;
            }

            TBSub.Name = sub.TextId;
            TBSub.Introduction = sub.Introduction;
            TBSub.ShowType = sub.ShowType.ToString();
            TBSub.Min = SubParaMin;
            TBSub.Max = SubParaMax;
            TBSub.Default = SubParaDefault;
            TBSub.MaxStringLen = sub.MaxStringLength;
            TBSub.IsMin = false;
            TBSub.IsMax = false;
            TBSub.IsMaxStringLen = false;
            TBSub.IsDefault = false;
            TBSub.ValueSubstitutionKey = valSubstRegistry.RegisterValueSubst(sub);
            TBSub.DefaultString = sub.SDefault;
            TBSub.IsNumerical = sub.IsNumerical;
            TBSub.Unit = sub.Unit;
            TBSub.IsUnit = false;
            TBSub.IsName = false;
            TBSub.IsIntroduction = false;
            TBSub.BitTextKey = bitTextRegistry.RegisterBitText(sub);

            if (IsNew)
            {
                view.TB_SubParameter.AddTB_SubParameterRow(TBSub);
                TreeNode newNode = DestinationNode.Nodes.Add(TBSub.Name, TBSub.Name, Key_SubParameter, Key_SubParameter);
                newNode.Tag = TBSub;
                newNode.ToolTipText = $"{TBSub.TB_ParameterRow.Id}[{SubIndex}] - {TBSub.Introduction}";
            }
            else
            {
                // The node is looked up by sub.Id, so the parameter node's children must stay in
                // the same order as its sub rows.
                DestinationNode.Nodes[System.Convert.ToInt32(sub.Id)].Text = TBSub.Name;
                DestinationNode.Nodes[System.Convert.ToInt32(sub.Id)].ToolTipText
                    = $"{ TBSub.TB_ParameterRow.Id}[{SubIndex}] - {TBSub.Introduction}";
                TBSub.EndEdit(); // see BeginEdit above
            }
        }
        /// <summary>
        /// Builds the group node with one child node for each parameter row. Subgroups are not
        /// added here; RecursiveAddGroup adds them.
        /// </summary>
        private TreeNode AddGroupNode(TB_ParameterView.TB_GroupRow newGroupRow, TreeNode Parent)
        {
            // Node
            TreeNode newNode = Parent.Nodes.Add(newGroupRow.Name, newGroupRow.Name, Key_Group, Key_Group);
            newNode.ToolTipText = newGroupRow.Introduction;
            newNode.Tag = newGroupRow;

            foreach (TB_ParameterView.TB_ParameterRow newParaRow in
                newGroupRow.GetTB_ParameterRows())
            {
                AddParaNode(newParaRow, newNode);
            }

            return newNode;
        }
        /// <summary>
        /// Returns null when no row is given, because AddParameterRow returns null after it reports
        /// a failure.
        /// </summary>
        private TreeNode AddParaNode(TB_ParameterView.TB_ParameterRow newParaRow, TreeNode Parent)
        {
            if (newParaRow == null)
            {
                return null;
            }

            TreeNode newNode = Parent.Nodes.Add(
                newParaRow.Name, newParaRow.Name, Key_Parameter, Key_Parameter); ;
            newNode.Tag = newParaRow;
            newNode.ToolTipText = $"{newParaRow.Id}-{newParaRow.Name}, {newParaRow.Introduction}";

            TB_ParameterView.TB_SubParameterRow[] SubParas = newParaRow.GetTB_SubParameterRows();
            for (int i = 0; i < SubParas.Length; i++)
            {
                TreeNode newChildNode = newNode.Nodes.Add(
                    SubParas[i].Name, SubParas[i].Name, Key_SubParameter, Key_SubParameter);
                newChildNode.Tag = SubParas[i];
            }
            return newNode;
        }
        /// <summary>
        /// Returns null when no row is given, because AddSignalRow returns null after it reports a
        /// failure.
        /// </summary>
        private TreeNode AddSignalNode(TB_ParameterView.TB_SignalRow newSignalRow, TreeNode Parent)
        {
            if (newSignalRow == null)
            {
                return null;
            }

            TreeNode newNode = Parent.Nodes.Add(
                newSignalRow.Name, newSignalRow.Name, Key_Signal, Key_Signal); ;
            newNode.Tag = newSignalRow;
            newNode.ToolTipText = $"{newSignalRow.SignalType}: {newSignalRow.Id}-{newSignalRow.Name}, {newSignalRow.Introduction}";

            return newNode;
        }
        /// <summary>
        /// The GroupPath argument is not used; the path always comes from the destination node, so
        /// each level is recorded under its parent's new node.
        /// </summary>
        private void RecursiveAddGroup(IParaGroup group, string GroupPath, TreeNode DestinationNode)
        {
            string NewGroupPath = GetGroupPath(DestinationNode);
            // Data
            TB_ParameterView.TB_GroupRow newGroupRow;
            newGroupRow = AddGroupRow(group, NewGroupPath);

            // Node
            DestinationNode = AddGroupNode(newGroupRow, DestinationNode);

            foreach (IDmObject child in group.Childs)
            {
                if (child is IParaGroup)
                {
                    RecursiveAddGroup(child as IParaGroup,
                        GetGroupPath(DestinationNode), DestinationNode);
                }
            }
        }
        /// <summary>
        /// The row is always linked to the first device row; the parameters directly in the group
        /// are added as rows, and child groups are left to the caller.
        /// </summary>
        private TB_ParameterView.TB_GroupRow AddGroupRow(IParaGroup group, string GroupPath)
        {
            TB_ParameterView.TB_GroupRow newGroupRow =
                view.TB_Group.AddTB_GroupRow(view.TB_Device[0], group.TextId,
                    group.Introduction, GroupPath,
                    "", group.DialogGuid, group.HelpId, 0,
                    group.Guid.ToString(), "", "",
                    false, false);

            foreach (IDmObject child in group.Childs)
            {
                if (child is IPara)
                {
                    AddParameterRow(child as IPara,
                        newGroupRow);
                }
            }

            return newGroupRow;
        }
        /// <summary>
        /// Goes depth first: child groups get new rows before their parent, each under the path of
        /// its own parent node. Parameter and subparameter nodes are skipped at the top and
        /// re-tagged below.
        /// </summary>
        private void CloneGroupNode(TB_ParameterView orgView, TreeNode Clone)
        {
            if ((Clone.ImageKey != Key_Group) && (Clone.ImageKey != Key_ParameterList))
            {
                return;
            }

            foreach (TreeNode Child in Clone.Nodes)
            {
                CloneGroupNode(orgView, Child);
            }

            TB_ParameterView.TB_GroupRow CloneRow = CloneGroupRow(
                orgView, Clone.Tag as TB_ParameterView.TB_GroupRow,
                GetGroupPath(Clone.Parent)
                );
            Clone.Tag = CloneRow;

            TB_ParameterView.TB_ParameterRow[] Paras = CloneRow.GetTB_ParameterRows();
            System.Collections.ArrayList ParaNodes = new System.Collections.ArrayList();
            foreach (TreeNode CloneChild in Clone.Nodes)
            {
                if (CloneChild.ImageKey == Key_Parameter)
                {
                    ParaNodes.Add(CloneChild);
                }
            }
            // Parameter nodes are matched to the new rows by name. With duplicate names the last
            // matching node wins, and a row with no node only logs a warning.
            for (int i = 0; i < Paras.Length; i++)
            {
                TreeNode Node = null;
                foreach (TreeNode CloneChild in ParaNodes)
                {
                    if (CloneChild.Text == Paras[i].Name)
                    {
                        Node = CloneChild;
                    }
                }
                if (Node == null)
                {
                    BService.Instance.MessageCollection.AddWarning("No matching node founded", "Function CloneGroupNode", Paras[i].Name);
                    continue;
                }
                Node.Tag = Paras[i];
                TB_ParameterView.TB_SubParameterRow[] Subs = Paras[i].GetTB_SubParameterRows();
                // Sub nodes are matched by position, so the node must not have more children than
                // the row has sub rows.
                for (int j = 0; j < Node.Nodes.Count; j++)
                {
                    Node.Nodes[j].Tag = Subs[j];
                }
            }
        }
        private TB_ParameterView.TB_GroupRow CloneGroupRow(TB_ParameterView orgView,
            TB_ParameterView.TB_GroupRow copyRow, string GroupPath)
        {
            // A copy inside the same view gets a new guid so the two groups stay distinct; a copy
            // from another view keeps its guid, and a guid that cannot be parsed falls back to the
            // new one.
            System.Guid guid = System.Guid.NewGuid();
            try
            {
                if ((orgView != null) && (orgView != view))
                {
                    guid = new System.Guid(copyRow.Guid);
                }
            }
            catch { }
            string HelpId = "";
            // HelpId can throw when the column is null in the source row; the copy then uses an
            // empty help id.
            try
            {
                HelpId = copyRow.HelpId;
            }
            catch
            {
                HelpId = "";
            }

            TB_ParameterView.TB_GroupRow newGroupRow =
                view.TB_Group.AddTB_GroupRow(view.TB_Device[0], copyRow.Name,
                    copyRow.Introduction, GroupPath,
                    "", copyRow.DialogGuid, HelpId, 0,
                    guid.ToString(), copyRow.IconOpened, "",
                    false, false);

            foreach (TB_ParameterView.TB_ParameterRow childRow in
                copyRow.GetTB_ParameterRows())
            {
                CloneParameterRow(orgView, childRow, newGroupRow);
            }
            return newGroupRow;
        }

        private TB_ParameterView.TB_SignalRow AddSignalRow(ISignal signal,
            TB_ParameterView.TB_GroupRow ParentGroup)
        {
            TB_ParameterView.TB_SignalRow newSignalRow = null;

            try
            {
                // Access level 2 is used when the signal is not a parameter or the parameter's
                // level cannot be read.
                uint AccLevel = 2;
                if (signal.Type == DsSignalTypes.Parameter)
                {
                    try
                    {
                        if (BService.Instance.Project != null)
                        {
                            // The level is always read from the first parameter set of the first
                            // device in the project.
                            AccLevel = BService.Instance.Project.Devices[0].ParaSets[0].Parameter(System.Convert.ToUInt32(signal.Id)).AccessLevel;
                        }
                    }
                    catch { }
                }

                newSignalRow = view.TB_Signal.AddTB_SignalRow(
                    ParentGroup,
                    System.Convert.ToUInt32(signal.Id),
                        System.Convert.ToUInt32(signal.SubId),
                        signal.Name,
                        signal.Description,
                        false,
                        false,
                        signal.Type.ToString(),
                        0,
                        AccLevel,
                        false,
                        false);
            }
            catch (System.Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
            // Returns null when adding the row failed; the error has already been shown.
            return newSignalRow;
        }

        private TB_ParameterView.TB_ParameterRow AddParameterRow(IPara para,
            TB_ParameterView.TB_GroupRow ParentGroup)
        {
            TB_ParameterView.TB_ParameterRow newParaRow = null;
            try
            {
                // Data
                newParaRow = view.TB_Parameter.AddTB_ParameterRow(
                    ParentGroup, para.Id, para.TextId,
                    para.Introduction, para.ReadLevel, para.WriteLevel,
                    false, false, -1, false, false, false);

                // One save group flag row is added per entry, in the same order as
                // para.SaveGroups.
                foreach (bool save in para.SaveGroups)
                {
                    view.TB_SaveGroupFlag.AddTB_SaveGroupFlagRow(newParaRow, save);
                }

                foreach (ISubPara subPara in
                    para.Childs)
                {

                    double SubParaMin = 0d;
                    double SubParaMax = 0d;
                    double SubParaDefault = 0d;
                    if (subPara.IsNumerical)
                    {
                        SubParaMin = subPara.Min;
                        SubParaMax = subPara.Max;
                        SubParaDefault = subPara.Default;
                    }

                    string ValueSubstitutionKey = "";
                    string BitTextKey = "";
                    string ShowType = subPara.ShowType.ToString();
                    try
                    {
                        // Device is only used for list and bit text subparameters; when it is not
                        // found, the empty keys and the original show type are kept because the
                        // exception is caught.
                        IParaDevice Device = para.SearchBackward(typeof(IParaDevice)) as IParaDevice;

                        if (subPara.IsList)
                        {
                            if (Device.HasNativeValueSubText)
                            {
                                ValueSubstitutionKey = valSubstRegistry.GetRegisteredValueSubstKey(subPara);
                                // A device with native value texts but no registered text for this
                                // subparameter shows the raw value instead of a list.
                                if (ValueSubstitutionKey == "")
                                {
                                    ShowType = ShowTypes.VALUE.ToString();
                                }
                            }
                            else
                            {
                                ValueSubstitutionKey = valSubstRegistry.RegisterValueSubst(subPara);
                            }
                        }
                        if (subPara.IsNativeBitText)
                        {
                            if (Device.HasNativeValueBitText)
                            {
                                BitTextKey = bitTextRegistry.GetRegisteredBitTextKey(subPara);
                            }
                            else
                            {
                                BitTextKey = bitTextRegistry.RegisterBitText(subPara);
                            }
                        }
                    }
                    catch { }

                    view.TB_SubParameter.AddTB_SubParameterRow(newParaRow, subPara.TextId,
                            subPara.Introduction, ShowType,
                            SubParaMin, SubParaMax, SubParaDefault, subPara.MaxStringLength,
                            false, false, false, false,
                            ValueSubstitutionKey, subPara.SDefault, subPara.IsNumerical,
                            subPara.Unit,
                            false, false, false,
                            BitTextKey);
                }
            }
            catch (System.Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
            // Returns null, or a row whose subparameters may be incomplete, when adding failed
            // partway; the error has already been shown.
            return newParaRow;
        }
        #endregion Base Images and Tree Nodes and Tree fuctions
        #endregion Member
    }
}
