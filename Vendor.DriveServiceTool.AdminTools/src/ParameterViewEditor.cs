/*
 * Edits a parameter view dataset through a tree and a detail pane. SetView builds a header root
 * with a device node holding tools, value substitution, bit text, save groups, the parameter list
 * and a waste node, then fills the list from group rows with parameters, subparameters and
 * signals, sorts it and shows it. Most nodes carry their DataRow in Tag, so the tree and the
 * dataset share state and edits to one must be written back to the other. Selecting a node commits
 * the current pane through IParaViewObject.TakeData and shows an editor chosen by the node's Tag
 * or ImageKey. FlushData and FlushAndCheckData write the tree back into the rows, delete waste
 * rows, drop orphaned parameters and validate list ranges.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.Interfaces;
using DS = Vendor.DriveServiceTool.Abstracts.TB_ParameterView;

namespace Vendor.DriveServiceTool.AdminTools
{
	public partial class ParameterViewEditor : UserControl
	{
		/// <summary>
		/// Reusable fallback pane for tagged nodes that have no dedicated editor; SelectNode
		/// removes it from the panel but never disposes it, unlike every other pane.
		/// </summary>
		private PV_General general = new PV_General();

		/// <summary>
		/// Header node that becomes the tree's only top-level node; its Tag is the header row, and
		/// SetView replaces it each time.
		/// </summary>
		private TreeNode root;

		public FileInfo OptionalFileInformation;

		/// <summary>
		/// Read from the header row in SetView; joins group names into paths such as "Motor" +
		/// separator + "Limits", the form used by SearchGroupPath, GetGroupPath and the ParentGroup
		/// column.
		/// </summary>
		private string pathSeparator;

		private string viewId;

		private Vendor.DriveServiceTool.Abstracts.TB_ParameterView view;

		/// <summary>
		/// Nodes placed under this node have their rows deleted and are then removed on FlushData
		/// or ClearEntireWaste.
		/// </summary>
		private TreeNode Waste;

		private TreeNode Parameterlist;

		private TreeNode Tools;

		/// <summary>
		/// Built per view in SetView; handed to PV_SubParameter panes and queried by
		/// CheckListRanges for the minimum, maximum and entry count of a substitution list.
		/// </summary>
		private ValueSubstRegistry valSubstRegistry;

		/// <summary>
		/// Built per view in SetView and handed to each PV_SubParameter pane alongside the bit text
		/// keys.
		/// </summary>
		private BitTextRegistry bitTextRegistry;

		private string _parentViewPath;

		private TreeNode SubstNode;

		private TreeNode BitTextNode;

		/// <summary>
		/// Points to the value substitution pane most recently created by SelectNode.
		/// </summary>
		private PV_ValueSubst Selected_PV_ValueSubst_of_SelectedNode;

		private const int WarningThreshold_ListEntries = 128;

		private const int ErrorThreshold_ListEntries = 512;

		private ContextMenuStrip contextMenuStrip1;

		private ToolStripMenuItem addNewGroupToolStripMenuItem;

		private ToolStripMenuItem deleteThisGroupToolStripMenuItem;

		private ToolStripMenuItem filterParameterlistToolStripMenuItem;

		private ToolStripMenuItem byLevelGlobalAdministratorToolStripMenuItem;

		private ToolStripMenuItem byLevelLocalAdministratorToolStripMenuItem;

		private TreeNode SelectedNode;

		private int errors;

		private int warnings;

		private List<uint> FoundPID;

		private List<FileInfo> fileInfos;

		/// <summary>
		/// Passed to every PV_Group pane that SelectNode creates.
		/// </summary>
		private List<IHelpResult> HelpIdOverview;

		private IContainer components;

		private SplitContainer splitContainer1;

		private TreeView treeView1;

		private ImageList imageList1;

		private ToolStripSeparator toolStripSeparator1;

		private ToolStripMenuItem moveUpToolStripMenuItem;

		private ToolStripMenuItem moveDownToolStripMenuItem;

		private ToolStripMenuItem moveToFirstPositionToolStripMenuItem;

		private ToolStripMenuItem moveToLastPositionToolStripMenuItem;

		private ToolStripSeparator toolStripSeparator3;

		private ToolStripMenuItem checkViewContentToolStripMenuItem;

		private ToolStripSeparator toolStripSeparator4;

		private ToolStripMenuItem xToolStripMenuItem;

		private ToolStripMenuItem toolStripMenuItem2;

		private ToolStripSeparator toolStripSeparator5;

		private ToolStripMenuItem toolStripMenuItem3;

		private ToolStripMenuItem sortParameterByNumberToolStripMenuItem;

		private ToolStripMenuItem HarmonizeParaIDsWithDevice;

		private ToolStripMenuItem toolStripMenuItem1;

		private ToolStripMenuItem x1ToolStripMenuItem;

		private ToolStripMenuItem x10ToolStripMenuItem;

		private ToolStripMenuItem x100ToolStripMenuItem;

		private ToolStripMenuItem CheckCompatibility_toolStripMenuItem;

		private ToolStripSeparator toolStripSeparator2;

		private ToolStripMenuItem Multiply_toolStripMenuItem;

		private ToolStripTextBox MultiplySubPara_toolStripTextBox;

		private ToolStripSeparator toolStripSeparator6;

		private ToolStripMenuItem toolStripMenuItem4;

		private ToolStripSeparator toolStripSeparator7;

		private ToolStripMenuItem userReadOrAccessLevelToolStripMenuItem;

		private ToolStripMenuItem userWriteLevelToolStripMenuItem;

		private ToolStripMenuItem nativeLevelsToolStripMenuItem;

		private ToolStripMenuItem extrasToolStripMenuItem;

		private ToolStripMenuItem importPITFileToolStripMenuItem;

		private OpenFileDialog openPitFileDialog;

		private ToolStripMenuItem _HarmonizeViewAssistant;

		public ParameterViewEditor()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Chains to the default constructor so that InitializeComponent creates imageList1 and
		/// treeView1 before SetView uses them.
		/// </summary>
		public ParameterViewEditor(DS view, string viewId, string parentViewPath): this()
		{
			SetView(view, viewId, parentViewPath);
		}

		public string ViewId
		{
			get
			{
				return viewId;
			}
		}

		/// <summary>
		/// Requires that view.TB_Header and view.TB_Device each hold a row at index 0. Rebuilds the
		/// whole tree from the dataset and throws away any previous tree.
		/// </summary>
		public void SetView(DS view, string viewId, string parentViewPath)
		{
			_parentViewPath = parentViewPath;
			this.view = view;
			this.viewId = viewId;
			// Must be read before any group lookup, because SearchGroupPath and GetGroupPath join
			// paths with this separator.
			pathSeparator = view.TB_Header[0].PathSeparator;
			root = new TreeNode(Resource1.NameHeader, imageList1.Images.IndexOfKey(Key_Header), imageList1.Images.IndexOfKey(Key_Header));
			root.Tag = view.TB_Header[0];
			// The overload used sets Name, Text, ImageKey and SelectedImageKey; the rest of the
			// class identifies node kinds by ImageKey, not by Name.
			TreeNode deviceNode = root.Nodes.Add(Key_Device, Resource1.NameDevice, Key_Device, Key_Device);
			Tools = deviceNode.Nodes.Add(Key_Tools, Resource1.NameTools, Key_Tools, Key_Tools);
			SubstNode = deviceNode.Nodes.Add(Key_Subst, Resource1.NameValueSubst, Key_Subst, Key_Subst);
			// The value substitution, bit text and save group nodes carry the device row so that
			// SelectNode can pass it to their editors.
			SubstNode.Tag = view.TB_Device[0];
			BitTextNode = deviceNode.Nodes.Add(Key_BitText, Resource1.NameBitText, Key_BitText, Key_BitText);
			BitTextNode.Tag = view.TB_Device[0];
			deviceNode.Nodes.Add(Key_SaveGroup, Resource1.NameSaveGroups, Key_SaveGroup, Key_SaveGroup).Tag = view.TB_Device[0];
			Parameterlist = deviceNode.Nodes.Add(Key_ParameterList, view.TB_Header[0].ViewName, Key_ParameterList, Key_ParameterList);
			Waste = deviceNode.Nodes.Add(Key_Waste, Resource1.NameWaste, Key_Waste, Key_Waste);
			// Tool button nodes are tagged with their row, so SelectNode opens PV_ToolButton for
			// them.
			foreach (DS.TB_ToolButtonRow toolButtonRow in view.TB_Device[0].GetTB_ToolButtonRows())
			{
				TreeNode toolNode = Tools.Nodes.Add(Key_ToolButton, toolButtonRow.Text, Key_ToolButton, Key_ToolButton);
				toolNode.Tag = toolButtonRow;
				toolNode.ToolTipText = toolButtonRow.ToolTip;
			}
			valSubstRegistry = new ValueSubstRegistry(view, view.TB_Device[0]);
			bitTextRegistry = new BitTextRegistry(view, view.TB_Device[0]);
			ArrayList groupNodes = new ArrayList();
			ArrayList parameterNodes = new ArrayList();
			ArrayList signalNodes = new ArrayList();
			// For each group row, find or create its tree node, then hang its parameters and
			// signals under it.
			foreach (DS.TB_GroupRow tB_GroupRow in view.TB_Device[0].GetTB_GroupRows())
			{
				TreeNode groupNode = null;
				// Looks up the full path, for example ParentGroup "Motor" and Name "Limits" give
				// "Motor" + separator + "Limits".
				if (tB_GroupRow.ParentGroup.Length != 0)
				{
					groupNode = SearchGroupPath(Parameterlist, tB_GroupRow.ParentGroup + pathSeparator + tB_GroupRow.Name);
				}
				else
				{
					groupNode = SearchGroupPath(Parameterlist, tB_GroupRow.Name);
				}
				if (groupNode == null)
				{
					TreeNode parentNode = Parameterlist;
					if (tB_GroupRow.ParentGroup.Length != 0)
					{
						parentNode = SearchGroupPath(parentNode, tB_GroupRow.ParentGroup);
						if (parentNode == null)
						{
							string[] collection = tB_GroupRow.ParentGroup.Split(new string[]
							{
								this.pathSeparator
							}, StringSplitOptions.RemoveEmptyEntries);
							string path = "";
							parentNode = Parameterlist;
							foreach (string segment in collection)
							{
								path += segment;
								TreeNode levelNode = SearchGroupPath(parentNode, path);
								if (levelNode == null)
								{
									levelNode = parentNode.Nodes.Add(path, segment, Key_Group, Key_Group);
									groupNodes.Add(levelNode);
								}
								parentNode = levelNode;
								path += this.pathSeparator;
							}
						}
					}
					// An unparsable ParentGroupGuid is caught and stored back as the empty Guid's
					// string, so the column always holds a parseable value afterwards.
					Guid g = Guid.Empty;
					try
					{
						g = new Guid(tB_GroupRow.ParentGroupGuid);
					}
					catch
					{
					}
					tB_GroupRow.ParentGroupGuid = g.ToString();
					groupNode = parentNode.Nodes.Add(tB_GroupRow.Name, tB_GroupRow.Name, Key_Group, Key_Group);
					groupNodes.Add(groupNode);
				}
				// Also runs for a node found by path, so a placeholder created earlier for a
				// parent segment receives its row here.
				groupNode.Tag = tB_GroupRow;
				groupNode.ToolTipText = tB_GroupRow.Introduction;
				using (IEnumerator<DS.TB_ParameterRow> enumerator3 = ((IEnumerable<DS.TB_ParameterRow>)tB_GroupRow.GetTB_ParameterRows()).GetEnumerator())
				{
					while (enumerator3.MoveNext())
					{
						DS.TB_ParameterRow parameterRow = enumerator3.Current;
						TreeNode parameterNode = groupNode.Nodes.Add(parameterRow.Name, parameterRow.Name, Key_Parameter, Key_Parameter);
						parameterNode.Tag = parameterRow;
						// Tooltip reads "Id-Name, Introduction".
						parameterNode.ToolTipText = string.Format("{0}-{1}, {2}", new object[]
						{
							parameterRow.Id,
							parameterRow.Name,
							parameterRow.Introduction
						});
						parameterNodes.Add(parameterNode);
						using (IEnumerator<DS.TB_SubParameterRow> enumerator4 = ((IEnumerable<DS.TB_SubParameterRow>)parameterRow.GetTB_SubParameterRows()).GetEnumerator())
						{
							while (enumerator4.MoveNext())
							{
								DS.TB_SubParameterRow subParameterRow = enumerator4.Current;
								TreeNode subParameterNode = parameterNode.Nodes.Add(subParameterRow.Name, subParameterRow.Name, Key_SubParameter, Key_SubParameter);
								subParameterNode.Tag = subParameterRow;
								// Tooltip reads "ParameterId[Index]-Name, Introduction"; Index is
								// the position at insertion, so the third subparameter of
								// parameter 12 shows "12[2]". Sorting later does not update it.
								subParameterNode.ToolTipText = string.Format("{0}[{3}]-{1}, {2}", new object[]
								{
									parameterRow.Id,
									subParameterRow.Name,
									subParameterRow.Introduction,
									subParameterNode.Index
								});
							}
							continue;
						}
					}
				}
				DS.TB_SignalRow[] tB_SignalRows = tB_GroupRow.GetTB_SignalRows();
				for (int j = 0; j < tB_SignalRows.Length; j++)
				{
					DS.TB_SignalRow tB_SignalRow = tB_SignalRows[j];
					TreeNode signalNode = groupNode.Nodes.Add(tB_SignalRow.Name, tB_SignalRow.Name, Key_Signal, Key_Signal);
					signalNode.Tag = tB_SignalRow;
					// Tooltip starts with the signal type, then "Id[SubId]-Name, Introduction".
					signalNode.ToolTipText = string.Format("{4}: {0}[{1}]-{2}, {3}", new object[]
					{
						tB_SignalRow.Id,
						tB_SignalRow.SubId,
						tB_SignalRow.Name,
						tB_SignalRow.Introduction,
						tB_SignalRow.SignalType
					});
					signalNodes.Add(signalNode);
				}
			}
			// Sorting happens before the root is attached, and BeginUpdate and EndUpdate suppress
			// redraws while the tree is swapped.
			treeView1.BeginUpdate();
			treeView1.Nodes.Clear();
			SortTree(root);
			treeView1.Nodes.Add(root);
			treeView1.EndUpdate();
			// Scrolls the first group into view, or the list node itself when the view has no
			// groups.
			if (Parameterlist.Nodes.Count > 0)
			{
				Parameterlist.Nodes[0].EnsureVisible();
			}
			else
			{
				Parameterlist.EnsureVisible();
			}
			PrepareHelpFileEntries();
		}
		/// <summary>
		/// Reorders the children of group, parameter list and tools nodes by
		/// nodeComparer.GetNodePos, then recurses. Parameter, subparameter, signal, tool button and
		/// device-level leaf keys return at once, so their children keep insertion order. Other
		/// keys, such as the device node, are not reordered but are still recursed.
		/// </summary>
		private void SortTree(TreeNode node)
		{
			if (node.ImageKey == Key_Parameter || node.ImageKey == Key_SubParameter || node.ImageKey == Key_Signal || node.ImageKey == Key_ToolButton || node.ImageKey == Key_Header || node.ImageKey == Key_SaveGroup || node.ImageKey == Key_Subst || node.ImageKey == Key_BitText || node.ImageKey == Key_Waste)
			{
				return;
			}
			if (node.ImageKey == Key_Group || node.ImageKey == Key_ParameterList || node.ImageKey == Key_Tools)
			{
				if (node.Nodes.Count > 1)
				{
					SortedList<int, TreeNode> sortedList = new SortedList<int, TreeNode>();
					foreach (TreeNode treeNode in node.Nodes)
					{
						int position;
						// SortedList.Add throws on a duplicate key. The catch then moves the
						// node's stored position up by one and the loop retries with position + 1.
						// Two children both at 3 end up at 3 and 4, and if 4 is also taken the
						// second moves on to 5.
						for (position = ParameterViewEditor.nodeComparer.GetNodePos(treeNode); ; position++)
						{
							try
							{
								sortedList.Add(position, treeNode);
								break;
							}
							catch
							{
							}
							ParameterViewEditor.nodeComparer.SetNodePos(treeNode, position + 1);
						}
					}
					// Children are cleared and re-added in key order, which is the ascending
					// stored position.
					node.Nodes.Clear();
					TreeNode[] sortedNodes = new TreeNode[sortedList.Count];
					sortedList.Values.CopyTo(sortedNodes, 0);
					node.Nodes.AddRange(sortedNodes);
				}
			}
			foreach (TreeNode node2 in node.Nodes)
			{
				SortTree(node2);
			}
		}

		/// <summary>
		/// Depth-first search for the group whose full path equals Path, returning the first match.
		/// A node's path is its ancestor groups' path, the separator and its Text; the parameter
		/// list node's path is just its own Text. Nodes that are neither groups nor the list return
		/// null, so parameters and signals are never descended into.
		/// </summary>
		private TreeNode SearchGroupPath(TreeNode root, string Path)
		{
			string rootPath = "";
			if (root.ImageKey == Key_ParameterList)
			{
				rootPath = "";
			}
			else
			{
				if (!(root.ImageKey == Key_Group))
				{
					return null;
				}
				rootPath = GetGroupPath(root);
			}
			if (rootPath != "")
			{
				rootPath += pathSeparator;
			}
			rootPath += root.Text;
			if (rootPath == Path)
			{
				return root;
			}
			foreach (TreeNode root2 in root.Nodes)
			{
				TreeNode treeNode = SearchGroupPath(root2, Path);
				if (treeNode != null)
				{
					return treeNode;
				}
			}
			return null;
		}

		/// <summary>
		/// Depth-first search by reference equality of Tag. Descent stops at any tagged node that
		/// is not a group row and not a group image, while untagged nodes, such as placeholders,
		/// are searched through.
		/// </summary>
		private TreeNode SearchGroupTag(TreeNode root, object Tag)
		{
			if (root.Tag != null && !(root.Tag is DS.TB_GroupRow) && !(root.ImageKey == Key_Group))
			{
				return null;
			}
			if (root.Tag != null && root.Tag == Tag)
			{
				return root;
			}
			foreach (TreeNode root2 in root.Nodes)
			{
				TreeNode treeNode = SearchGroupTag(root2, Tag);
				if (treeNode != null)
				{
					return treeNode;
				}
			}
			return null;
		}

		/// <summary>
		/// Clears the tree and the pane without calling TakeData, so uncommitted pane edits are not
		/// written to the rows.
		/// </summary>
		public void Close()
		{
			treeView1.Nodes.Clear();
			splitContainer1.Panel2.Controls.Clear();
		}

		/// <summary>
		/// Commits the current pane and selects the value substitution node. Setting SelectedNode
		/// to a different node raises AfterSelect at once, which builds a PV_ValueSubst pane. An
		/// unknown list key is then added, and the key returned by AddTextList is selected.
		/// </summary>
		public void CallValueSubstEditor(string Text)
		{
			if (splitContainer1.Panel2.Controls.Count != 0)
			{
				(splitContainer1.Panel2.Controls[0] as IParaViewObject).TakeData();
				// With the node already selected no AfterSelect rebuilds the pane, so it stays.
				if (treeView1.SelectedNode != SubstNode)
					splitContainer1.Panel2.Controls.Clear();
			}
			treeView1.SelectedNode = SubstNode;
			if (splitContainer1.Panel2.Controls != null && splitContainer1.Panel2.Controls[0] is PV_ValueSubst)
			{
				PV_ValueSubst pV_ValueSubst = (splitContainer1.Panel2.Controls[0] as PV_ValueSubst);
				if (!pV_ValueSubst.IsTextList(Text))
				{
					Text = pV_ValueSubst.AddTextList(Text);
				}
				pV_ValueSubst.SelectKey(Text);
			}
		}

		/// <summary>
		/// Works the same way as CallValueSubstEditor, but for the bit text node and its PV_BitText
		/// pane.
		/// </summary>
		public void CallBitNamesEditor(string Text)
		{
			if (splitContainer1.Panel2.Controls.Count != 0)
			{
				(splitContainer1.Panel2.Controls[0] as IParaViewObject).TakeData();
				// With the node already selected no AfterSelect rebuilds the pane, so it stays.
				if (treeView1.SelectedNode != BitTextNode)
					splitContainer1.Panel2.Controls.Clear();
			}
			treeView1.SelectedNode = BitTextNode;
			if (splitContainer1.Panel2.Controls != null && splitContainer1.Panel2.Controls[0] is PV_BitText)
			{
				PV_BitText pV_BitText = (splitContainer1.Panel2.Controls[0] as PV_BitText);
				if (!pV_BitText.IsTextList(Text))
				{
					Text = pV_BitText.AddTextList(Text);
				}
				pV_BitText.SelectKey(Text);
			}
		}

		/// <summary>
		/// Shows the editor for a node. The current pane is committed and removed first. A TakeData
		/// failure becomes a warning so the switch still happens. The old pane is disposed unless
		/// it is the shared general pane. Dispatch checks the header tag first, then ImageKey in
		/// order, and each branch docks one new pane.
		/// </summary>
		private void SelectNode(TreeNode node)
		{
			treeView1_NodeMouseClick(node);
			if (splitContainer1.Panel2.Controls.Count != 0)
			{
				try
				{
					(splitContainer1.Panel2.Controls[0] as IParaViewObject).TakeData();
				}
				catch (Exception exc)
				{
					BService.Instance.MessageCollection.AddWarning(exc);
				}
				Control control = splitContainer1.Panel2.Controls[0];
				splitContainer1.Panel2.Controls.Clear();
				if (control != general)
				{
					control.Dispose();
				}
			}
			if (node.Tag is DS.TB_HeaderRow)
			{
				PV_Header pV_Header = new PV_Header(view.TB_Header[0], viewId);
				pV_Header.Dock = DockStyle.Fill;
				splitContainer1.Panel2.Controls.Add(pV_Header);
				return;
			}
			if (node.ImageKey == Key_Subst)
			{
				Selected_PV_ValueSubst_of_SelectedNode = new PV_ValueSubst(view, node.Tag as DS.TB_DeviceRow, _parentViewPath);
				Selected_PV_ValueSubst_of_SelectedNode.Dock = DockStyle.Fill;
				splitContainer1.Panel2.Controls.Add(Selected_PV_ValueSubst_of_SelectedNode);
				return;
			}
			if (node.ImageKey == Key_BitText)
			{
				PV_BitText pV_BitText = new PV_BitText(view, node.Tag as DS.TB_DeviceRow, _parentViewPath);
				pV_BitText.Dock = DockStyle.Fill;
				splitContainer1.Panel2.Controls.Add(pV_BitText);
				return;
			}
			if (node.ImageKey == Key_SaveGroup)
			{
				PV_SaveGroups pV_SaveGroups = new PV_SaveGroups(view, node.Tag as DS.TB_DeviceRow);
				pV_SaveGroups.Dock = DockStyle.Fill;
				splitContainer1.Panel2.Controls.Add(pV_SaveGroups);
				return;
			}
			if (node.ImageKey == Key_Group)
			{
				PV_Group pV_Group = new PV_Group(view, node, HelpIdOverview);
				pV_Group.Dock = DockStyle.Fill;
				splitContainer1.Panel2.Controls.Add(pV_Group);
				return;
			}
			if (node.ImageKey == Key_ToolButton)
			{
				PV_ToolButton pV_ToolButton = new PV_ToolButton(view, node, _parentViewPath);
				pV_ToolButton.Dock = DockStyle.Fill;
				splitContainer1.Panel2.Controls.Add(pV_ToolButton);
				return;
			}
			if (node.ImageKey == Key_Parameter)
			{
				// Collects the device's save group names in row order to label the parameter's
				// flags.
				string[] saveGroupNames = new string[view.TB_Device[0].GetTB_SaveGroupRows().Length];
				int index = 0;
				DS.TB_SaveGroupRow[] tB_SaveGroupRows = view.TB_Device[0].GetTB_SaveGroupRows();
				for (int i = 0; i < tB_SaveGroupRows.Length; i++)
				{
					DS.TB_SaveGroupRow tB_SaveGroupRow = tB_SaveGroupRows[i];
					saveGroupNames[index++] = tB_SaveGroupRow.Name;
				}
				// Pads the parameter's save group flags up to the save group count with false
				// flags. With 3 save groups and 1 existing flag, 2 are added; extra flags are
				// never removed.
				for (int j = (node.Tag as DS.TB_ParameterRow).GetTB_SaveGroupFlagRows().Length; j < saveGroupNames.Length; j++)
				{
					view.TB_SaveGroupFlag.AddTB_SaveGroupFlagRow(node.Tag as DS.TB_ParameterRow, false);
				}
				PV_Parameter pV_Parameter = new PV_Parameter(node, saveGroupNames);
				pV_Parameter.Dock = DockStyle.Fill;
				splitContainer1.Panel2.Controls.Add(pV_Parameter);
				return;
			}
			if (node.ImageKey == Key_Signal)
			{
				PV_Signal pV_Signal = new PV_Signal(node);
				pV_Signal.Dock = DockStyle.Fill;
				splitContainer1.Panel2.Controls.Add(pV_Signal);
				return;
			}
			if (node.ImageKey == Key_SubParameter)
			{
				// Both key arrays are sized from the device's entry rows and filled in row order,
				// so the subparameter editor can offer every value substitution and bit text key.
				string[] valueSubstKeys = new string[view.TB_Device[0].GetTB_ValueSubstitutionTextEntryRows().Length];
				string[] bitTextKeys = new string[view.TB_Device[0].GetTB_BitTextEntryRows().Length];
				int index = 0;
				DS.TB_ValueSubstitutionTextEntryRow[] tB_ValueSubstitutionTextEntryRows = view.TB_Device[0].GetTB_ValueSubstitutionTextEntryRows();
				for (int i = 0; i < tB_ValueSubstitutionTextEntryRows.Length; i++)
				{
					DS.TB_ValueSubstitutionTextEntryRow tB_ValueSubstitutionTextEntryRow = tB_ValueSubstitutionTextEntryRows[i];
					valueSubstKeys[index++] = tB_ValueSubstitutionTextEntryRow.Key;
				}
				index = 0;
				DS.TB_BitTextEntryRow[] tB_BitTextEntryRows = view.TB_Device[0].GetTB_BitTextEntryRows();
				for (int i = 0; i < tB_BitTextEntryRows.Length; i++)
				{
					DS.TB_BitTextEntryRow tB_BitTextEntryRow = tB_BitTextEntryRows[i];
					bitTextKeys[index++] = tB_BitTextEntryRow.Key;
				}
				PV_SubParameter pV_SubParameter = new PV_SubParameter(node, valueSubstKeys, this.valSubstRegistry, bitTextKeys, this.bitTextRegistry);
				pV_SubParameter.Dock = DockStyle.Fill;
				splitContainer1.Panel2.Controls.Add(pV_SubParameter);
				return;
			}
			else
			{
				if (node.ImageKey == Key_ParameterList)
				{
					PV_Parameterlist pV_Parameterlist = new PV_Parameterlist(view.TB_Header[0], Parameterlist);
					pV_Parameterlist.Dock = DockStyle.Fill;
					splitContainer1.Panel2.Controls.Add(pV_Parameterlist);
					return;
				}
				if (node.ImageKey == Key_Device)
				{
					PV_Desktop pV_Desktop = new PV_Desktop(view);
					pV_Desktop.Dock = DockStyle.Fill;
					splitContainer1.Panel2.Controls.Add(pV_Desktop);
					return;
				}
				// Tagged nodes without a dedicated editor get the shared general pane. Untagged
				// ones, such as tools, waste or placeholder groups, leave the pane empty.
				if (node.Tag != null)
				{
					general.SetSource(this.view);
					splitContainer1.Panel2.Controls.Add(general);
				}
				return;
			}
		}

		/// <summary>
		/// Errors while building a pane are shown to the user instead of escaping the event.
		/// </summary>
		private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
		{
			try
			{
				SelectNode(e.Node);
			}
			catch (Exception ex)
			{
				BService.Instance.ShowException(ex, this);
			}
		}

		/// <summary>
		/// Writes the tree back into the dataset; the order matters. The pane is committed first so
		/// its edits reach the rows before waste rows are deleted and group rows are rewritten.
		/// Waste rows are deleted before the waste nodes are dropped, because removing nodes alone
		/// would leave the rows in place. Orphaned parameters are then removed, and numbering runs
		/// only when the header asks for sorted device settings.
		/// </summary>
		private bool FlushData()
		{
			if (splitContainer1.Panel2.Controls.Count > 0)
			{
				if (splitContainer1.Panel2.Controls[0] is PV_Header)
				{
					// The header pane's id is read before TakeData, so viewId follows an edit made
					// there.
					viewId = (splitContainer1.Panel2.Controls[0] as PV_Header).ViewId;
				}
				(splitContainer1.Panel2.Controls[0] as IParaViewObject).TakeData();
			}
			ClearWasteData(Waste);
			ClearWaste();
			SaveGroups(Parameterlist);
			CleanupView();

			if (view.TB_Header[0].SortDeviceSetting)
			{
				ConsecutiveChildNodeNumbering(treeView1.Nodes[0]);
			}
			return true;
		}

		/// <summary>
		/// Removes each parameter row not found among its own group's parameter rows with the same
		/// TB_Parameter_Id. Any exception during the lookup, for example with no group row, counts
		/// as not found. Rows are collected first and removed afterwards, because the table cannot
		/// change while it is being enumerated.
		/// </summary>
		public void CleanupView()
		{
			List<DS.TB_ParameterRow> list = new List<DS.TB_ParameterRow>();
			foreach (DS.TB_ParameterRow tB_ParameterRow in this.view.TB_Parameter)
			{
				bool inGroup = false;
				try
				{
					DS.TB_ParameterRow[] tB_ParameterRows = tB_ParameterRow.TB_GroupRow.GetTB_ParameterRows();
					for (int i = 0; i < tB_ParameterRows.Length; i++)
					{
						DS.TB_ParameterRow tB_ParameterRow2 = tB_ParameterRows[i];
						if (tB_ParameterRow2.TB_Parameter_Id == tB_ParameterRow.TB_Parameter_Id && tB_ParameterRow2.TB_GroupRow.Equals(tB_ParameterRow.TB_GroupRow))
						{
							inGroup = true;
							break;
						}
					}
				}
				catch
				{
				}
				if (!inGroup)
				{
					list.Add(tB_ParameterRow);
				}
			}
			foreach (DS.TB_ParameterRow row in list)
			{
				this.view.TB_Parameter.RemoveTB_ParameterRow(row);
			}
		}

		public void RefreshView()
		{
			this.treeView1.SelectedNode = this.treeView1.Nodes[0];
		}

		/// <summary>
		/// Returns CheckView's result; any exception from flushing or checking is shown and yields
		/// false.
		/// </summary>
		public bool FlushAndCheckData()
		{
			try
			{
				FlushData();
				CheckListRanges(this.Parameterlist);
				return CheckView();
			}
			catch (Exception ex)
			{
				BService.Instance.ShowException(ex, this);
			}
			return false;
		}

		/// <summary>
		/// Visits every descendant recursively. For a ListEnum subparameter, Min and Max are
		/// clamped to the list's range with a warning, and IsMin and IsMax are set. A Min of -5 on
		/// a list starting at 0 becomes 0. Enum.Parse throws on an unknown ShowType, and
		/// FlushAndCheckData catches it.
		/// </summary>
		private void CheckListRanges(TreeNode CheckNode)
		{
			foreach (TreeNode treeNode in CheckNode.Nodes)
			{
				if (treeNode.ImageKey == Key_SubParameter)
				{
					DS.TB_SubParameterRow tB_SubParameterRow = treeNode.Tag as DS.TB_SubParameterRow;
					if ((ShowTypes)Enum.Parse(typeof(ShowTypes), tB_SubParameterRow.ShowType) == ShowTypes.ListEnum)
					{
						long minimumValue = this.valSubstRegistry.GetMinimumValue(tB_SubParameterRow.ValueSubstitutionKey);
						if (tB_SubParameterRow.Min < (double)minimumValue)
						{
							BService.Instance.MessageCollection.AddWarning(string.Format(Resource1.Warning_MinimumEnhanced, tB_SubParameterRow.Min, minimumValue), tB_SubParameterRow.Name, tB_SubParameterRow.TB_ParameterRow.Name, "C:\\SELDAREX\\Personalizer_DB\\DriveServiceTool\\1Kernel-Visu\\2VisuBasicsAndApps\\AdminTools\\ParameterViewEditor.cs", 740);
							tB_SubParameterRow.Min = (double)minimumValue;
						}
						tB_SubParameterRow.IsMin = true;
						long maximumValue = this.valSubstRegistry.GetMaximumValue(tB_SubParameterRow.ValueSubstitutionKey);
						if (tB_SubParameterRow.Max > (double)maximumValue)
						{
							BService.Instance.MessageCollection.AddWarning(string.Format(Resource1.Warning_MaximumReduced, tB_SubParameterRow.Max, maximumValue), tB_SubParameterRow.Name, tB_SubParameterRow.TB_ParameterRow.Name, "C:\\SELDAREX\\Personalizer_DB\\DriveServiceTool\\1Kernel-Visu\\2VisuBasicsAndApps\\AdminTools\\ParameterViewEditor.cs", 748);
							tB_SubParameterRow.Max = (double)maximumValue;
						}
						tB_SubParameterRow.IsMax = true;
					}
					// The entry count check applies to every subparameter, whatever its ShowType:
					// above 512 entries is an error, and above 128 is a warning.
					if (this.valSubstRegistry.GetEntryCount(tB_SubParameterRow.ValueSubstitutionKey) > 512L)
					{
						BService.Instance.MessageCollection.AddError(string.Format("Suspicious count of entries ({0}) registered in text list", this.valSubstRegistry.GetEntryCount(tB_SubParameterRow.ValueSubstitutionKey)), tB_SubParameterRow.ValueSubstitutionKey, "Value substitution list", "C:\\SELDAREX\\Personalizer_DB\\DriveServiceTool\\1Kernel-Visu\\2VisuBasicsAndApps\\AdminTools\\ParameterViewEditor.cs", 756);
					}
					else if (this.valSubstRegistry.GetEntryCount(tB_SubParameterRow.ValueSubstitutionKey) > 128L)
					{
						BService.Instance.MessageCollection.AddWarning(string.Format("Suspicious count of entries ({0}) registered in text list", this.valSubstRegistry.GetEntryCount(tB_SubParameterRow.ValueSubstitutionKey)), tB_SubParameterRow.ValueSubstitutionKey, "Value substitution list", "C:\\SELDAREX\\Personalizer_DB\\DriveServiceTool\\1Kernel-Visu\\2VisuBasicsAndApps\\AdminTools\\ParameterViewEditor.cs", 760);
					}
				}
				CheckListRanges(treeNode);
			}
		}

		/// <summary>
		/// Deletes children's rows before the node's own row, then clears Tag so the row is not
		/// deleted twice. The waste node has no Tag, so only its descendants are affected. A
		/// failing Delete is logged and the walk continues.
		/// </summary>
		private void ClearWasteData(TreeNode node)
		{
			foreach (TreeNode node2 in node.Nodes)
			{
				ClearWasteData(node2);
			}
			try
			{
				if (node.Tag != null && node.Tag is DataRow)
				{
					(node.Tag as DataRow).Delete();
					node.Tag = null;
				}
			}
			catch (Exception exc)
			{
				BService.Instance.MessageCollection.AddLog(exc);
			}
		}

		private void ClearWaste()
		{
			Waste.Nodes.Clear();
		}

		/// <summary>
		/// Runs the same deletion and node removal pair as FlushData, without committing the pane.
		/// </summary>
		private void ClearEntireWaste()
		{
			ClearWasteData(Waste);
			ClearWaste();
		}

		/// <summary>
		/// Joins the Text of the ancestor groups, outermost first, excluding the node itself, and
		/// stops at the first non-group ancestor. C under B under A gives "A" + separator + "B",
		/// and a top-level group gives "". The node must have a parent.
		/// </summary>
		private string GetGroupPath(TreeNode groupNode)
		{
			TreeNode treeNode = groupNode.Parent;
			string path = "";
			string separator = "";
			while (treeNode.ImageKey == Key_Group)
			{
				path = treeNode.Text + separator + path;
				treeNode = treeNode.Parent;
				separator = pathSeparator;
			}
			return path;
		}

		/// <summary>
		/// Copies each group node's path, text and tooltip into its row, so renames and moves in
		/// the tree reach the dataset. A group under another group takes that parent's Guid as
		/// ParentGroupGuid, with a warning when it is empty. Top-level groups keep their stored
		/// ParentGroupGuid.
		/// </summary>
		private void SaveGroups(TreeNode node)
		{
			if (node.ImageKey == Key_Group && node.Tag is DS.TB_GroupRow)
			{
				(node.Tag as DS.TB_GroupRow).ParentGroup = GetGroupPath(node);
				(node.Tag as DS.TB_GroupRow).Name = node.Text;
				(node.Tag as DS.TB_GroupRow).Introduction = node.ToolTipText;
				if (node.Parent.Tag is DS.TB_GroupRow)
				{
					if (new Guid((node.Parent.Tag as DS.TB_GroupRow).Guid) == Guid.Empty)
					{
						BService.Instance.MessageCollection.AddWarning("Group has empty parent guid", AParaDevice.GetAbsolutePath(node.Tag as DS.TB_GroupRow), AParaDevice.GetAbsolutePath(node.Parent.Tag as DS.TB_GroupRow), "C:\\SELDAREX\\Personalizer_DB\\DriveServiceTool\\1Kernel-Visu\\2VisuBasicsAndApps\\AdminTools\\ParameterViewEditor.cs", 835);
					}
					(node.Tag as DS.TB_GroupRow).ParentGroupGuid = (node.Parent.Tag as DS.TB_GroupRow).Guid;
				}
			}
			foreach (TreeNode node2 in node.Nodes)
			{
				SaveGroups(node2);
			}
		}

		/// <summary>
		/// Commits the pane before the drag starts so edits are stored in the rows before the node
		/// moves. Both Move and Copy effects are offered.
		/// </summary>
		private void treeView1_ItemDrag(object sender, ItemDragEventArgs e)
		{
			try
			{
				if (splitContainer1.Panel2.Controls.Count != 0)
				{
					(splitContainer1.Panel2.Controls[0] as IParaViewObject).TakeData();
				}
				DoDragDrop(e.Item, DragDropEffects.Move | DragDropEffects.Copy);
			}
			catch (Exception ex)
			{
				BService.Instance.ShowException(ex, this);
			}
		}
	}
}
