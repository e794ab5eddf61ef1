/*
 * Fills a tree-structured flex grid with parameter groups, parameters, sub-parameters and signals,
 * and keeps it consistent as rows are added, removed, collapsed and saved. The Add overloads
 * recurse down the object tree and use the shared level counter to set node depth. An optional
 * hashtable maps each sub-parameter to its row; it rejects duplicates and gives fast removal. A
 * style cache of online and write-access flags lets CheckEdit rewrite AllowEditing only for rows
 * whose state changed. Batch edits are wrapped in BeginInit/EndInit, and EndInit re-applies edit
 * rights and collapses the tree.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Linq;
using System.Text;
using System.Resources;
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.GeneralRessources;

namespace Vendor.DriveServiceTool.Controls
{
	public partial class ParaScopeSignalGrid : System.Windows.Forms.UserControl
	{

		public static readonly string ColName_Id = "Id";
		public static readonly string ColName_SubId = "SubId";
		public static readonly string ColName_Name = "TextId";
		public static readonly string ColName_Introduction = "Introduction";
		public static readonly string ColName_Type = "TypeOf";
		public static readonly string ColName_ReadLevel = "ReadLevel";
		public static readonly string ColName_WriteLevel = "WriteLevel";

		private enum Errors { InvalidValue };

		public enum SearchType { Automatic, Number, Name, Description, Value, AllText };

		/// <summary>
		/// Current tree depth while Add recursion is running; each group or multi-child parameter
		/// raises it for its children and lowers it in a finally block, so it is 0 whenever no Add
		/// call is in progress.
		/// </summary>
		int level;
		/// <summary>
		/// Width of the tree column right after designer setup; SetTreeColSize uses it as the
		/// per-level width unit.
		/// </summary>
		int treeColSize;

		Hashtable content = new Hashtable();
		IDmObject cachedDevice;
		string cachedDeviceName = "";
		bool showTreeNodeStructure = true;
		/// <summary>
		/// Last online/editable flag pair applied to each sub-parameter row: bit 0 is Online, bit 1
		/// is write access.
		/// </summary>
		Dictionary<ISubPara, Flagword32> subParaStyles = new Dictionary<ISubPara, Flagword32>();

		public int SubParaCount
		{
			// Without the redundancy map, the count comes from scanning the rows through
			// SubParaList.
			get { return content != null ? content.Count : SubParaList.Length; }
		}

		public ISubPara[] SubParaList
		{
			get
			{
				// Without the map, this collects the row UserData that is ISubPara, in grid order;
				// with the map, the order is whatever the hashtable keys give.
				if (content == null)
					return c1FlexGrid1.Rows.Cast<Row>().Select(r => r.UserData).OfType<ISubPara>().ToArray();
				ISubPara[] subParaList = new ISubPara[SubParaCount];
				content.Keys.CopyTo(subParaList, 0);
				return subParaList;
			}
		}

		/// <value>Show or hide tree node structure</value>
		public bool ShowTreeNodeStructure
		{
			get
			{
				return showTreeNodeStructure;
			}
			set
			{
				// A non-zero level means an Add recursion is in progress, so switching to flat
				// display is refused and reported instead of applied.
				if (!value && level != 0)
				{
                    BService.Instance.MessageCollection.AddError(new Exception("Attempt to switch of node structure while tree already existing"));
					return;
				}
				showTreeNodeStructure = value;
				// Sorting is offered only in flat mode, so it cannot reorder node rows away from
				// their children.
				if (value)
				{
					c1FlexGrid1.AllowSorting = AllowSortingEnum.None;
					c1FlexGrid1.ShowSort = false;
				}
				else
				{
					c1FlexGrid1.AllowSorting = AllowSortingEnum.SingleColumn;
					c1FlexGrid1.ShowSort = true;
				}
			}
		}

		public bool CheckRedundany
		{
			get { return content != null; }
			// Turning this off drops the map; Contains then always returns false, so the same
			// sub-parameter can be added twice and removals fall back to row scans.
			set
			{
				if (value)
				{
					if (content == null)
						content = new Hashtable();
				}
				else
				{
					if (content != null)
					{
						content.Clear();
						content = null;
					}
				}
			}
		}

		/// <summary>
		/// User access level to be able to edit parameter values
		/// </summary>
		public uint editLevel = 0;

		public uint EditLevel
		{
			get { return editLevel; }
			set
			{ editLevel = value; }
		}

		bool canRemoveRows = false;
		public bool CanRemoveRows
		{
			get { return canRemoveRows; }
			set { canRemoveRows = value; }
		}

		bool closed = false;
		public bool IsClosed
		{
			get { return closed; }
		}

		bool sorted = false;

		protected Panel panel1;
		public bool Sorted
		{
			get { return sorted; }
			set { sorted = value; }
		}
		int objectEnumrationIndex = -1;

		/// <value>Object enumeration</value>
		/// <remarks>
		/// Shows or hides object enumeration column.
		/// Set <c>-1</c> to hide object enumeration column.
		/// </remarks>
		public int ObjectEnumerationIndex
		{
			get
			{
				return objectEnumrationIndex;
			}
			set
			{
				if (objectEnumrationIndex != value)
				{
					objectEnumrationIndex = value;
					// A value of 0 or more shows the Id column; each row's SubId cell is then
					// rewritten to match the new mode.
					c1FlexGrid1.Cols[ColName_Id].Visible = ObjectEnumerationIndex >= 0;
					foreach (Row row in c1FlexGrid1.Rows)
					{
						ShowObjectEnumeration(row);
					}
				}
			}
		}

		/// <summary>
		/// Returns the number of rows when displayed
		/// </summary>
		private int VisibleItemCount
		{
			get
			{
				// Starts at 1 to count the header row, so an empty, hidden or closed grid reports
				// 1.
				int RowsDisplayed = 1;
				if (!Visible || IsClosed)
					return RowsDisplayed;
				if (c1FlexGrid1.Rows.Count <= 1)
					return RowsDisplayed;
				// Only the rows between TopRow and BottomRow are counted; the try/catch ends the
				// loop if an index turns out to be invalid.
				for (int row = c1FlexGrid1.TopRow; (row < c1FlexGrid1.Rows.Count)
					&& (row >= c1FlexGrid1.TopRow && row <= c1FlexGrid1.BottomRow); row++)
				{
					Row r;
					try
					{
						r = c1FlexGrid1.Rows[row];
					}
					catch (System.Exception)
					{
						break;
					}
					if (r.IsCollapsed)
						continue;
					if (r.Node != null && r.Node.Parent != null)
					{
						if (r.Node.Parent.Collapsed)
							continue;
					}
					// Only visible sub-parameter rows count; group, parameter and signal rows do
					// not.
					if (r.Visible && r.UserData != null && r.UserData is ISubPara)
						RowsDisplayed++;
				}
				return RowsDisplayed;
			}
		}

		[Browsable(false)]
		public ISubPara FirstSelectedSubPara
		{
			get
			{
				try
				{
					// RowSel can be -1 or out of range; any exception here is turned into a null
					// result.
					return c1FlexGrid1.Rows[c1FlexGrid1.RowSel].UserData as ISubPara;
				}
				catch { return null; }
			}
		}

		public ISubPara[] SelectedSubParameters
		{
			get
			{
				List<ISubPara> subParaList = new List<ISubPara>();
				try
				{
					foreach (C1.Win.C1FlexGrid.Row row in c1FlexGrid1.Rows.Selected)
					{
						if (row.UserData is ISubPara)
						{
							subParaList.Add((row.UserData as ISubPara));
						}
					}
				}
				catch (System.Exception exc)
				{
					BService.Instance.ShowException(exc, this);
				}
				return subParaList.ToArray();
			}
			set
			{
				// Rows matching the given sub-parameters are added to the selection; rows already
				// selected stay selected.
				List<ISubPara> subParaList = new List<ISubPara>(value);
				try
				{
					foreach (C1.Win.C1FlexGrid.Row row in c1FlexGrid1.Rows)
					{
						if (row.UserData is ISubPara && subParaList.Contains(row.UserData as ISubPara))
						{
							row.Selected = true;
						}
					}
				}
				catch (System.Exception exc)
				{
					BService.Instance.ShowException(exc, this);
				}
			}
		}

		public ParaScopeSignalGrid()
			: base()
		{
			InitializeComponent();
			// Captured after InitializeComponent so the unit reflects the designer's column width.
			treeColSize = c1FlexGrid1.Cols[0].Width;
		}

		public ParaScopeSignalGrid(IContainer container)
			: this()
		{
			container.Add(this);
		}

		public ParaScopeSignalGrid(int ObjectEnumerationIndex)
			: this()
		{
			this.ObjectEnumerationIndex = ObjectEnumerationIndex;
		}

		public void Close()
		{
			// Only sets the flag; VisibleItemCount then reports just the header row.
			closed = true;
		}

		public void CloseParent()
		{
			Close();
			this.ParentForm.Close();
		}

		public void BeginInit()
		{
			c1FlexGrid1.BeginInit();
		}

		public void EndInit()
		{
			try
			{
				c1FlexGrid1.EndInit();
			}
			catch (System.Exception exc)
			{
				BService.Instance.MessageCollection.AddWarning(exc);
				return;
			}
			// Negative or inverted TopRow/BottomRow values, as on an empty grid, skip the tree and
			// edit-rights steps and only repaint.
			if (c1FlexGrid1.TopRow < 0 || c1FlexGrid1.BottomRow < 0 ||
				c1FlexGrid1.BottomRow < c1FlexGrid1.TopRow)
			{
				c1FlexGrid1.Refresh();
				return;
			}
			// Shows the tree at level 0, then re-applies edit rights with a cleared cache and
			// collapses every visible node.
			c1FlexGrid1.Tree.Show(0);
			c1FlexGrid1.Refresh();
			CheckEdit(true);
			CollapseAll();
		}

		public void CheckEdit(bool reinitCache)
		{
			CheckEdit(null, reinitCache);
		}

		/// <summary>
		/// A null parent checks every sub-parameter row; otherwise only rows whose sub-parameter is
		/// a child of parent are checked.
		/// </summary>
		private void CheckEdit(IDmObject parent = null, bool reinitCache = false)
		{
			foreach (C1.Win.C1FlexGrid.Row row in c1FlexGrid1.Rows)
			{
				if (row.UserData == null || !(row.UserData is ISubPara))
					continue;
				ISubPara subPara = (ISubPara)row.UserData;
				if (parent == null || subPara.IsChildOf(parent))
				{
					// With reinitCache set, the cache is emptied before each matching row is
					// compared, so every matching row gets AllowEditing rewritten.
					if (reinitCache)
						subParaStyles.Clear();
					// Editable when the user edit level reaches the owning parameter's WriteLevel;
					// for example, editLevel 3 and WriteLevel 4 gives read-only.
					bool e = editLevel >= ((IPara)subPara.Parent).WriteLevel;
					Flagword32 style = new Flagword32();
					style.SetBitValue(0, subPara.Online);
					style.SetBitValue(1, e);
					// An unchanged flag pair skips the row, so repeated calls touch only rows
					// whose online state or edit right changed.
					if (subParaStyles.ContainsKey(subPara))
					{
						if (subParaStyles[subPara].Value == style.Value)
							continue;
						subParaStyles[subPara] = style;
					}
					else
						subParaStyles.Add(subPara, style);
					row.AllowEditing = e;
				}
			}
			c1FlexGrid1.Update();
		}

		public void OnAfterOnlineStateChanged(IDmObject parent)
		{
			// Leaves the cache in place, so only rows under parent whose flags changed are
			// updated.
			CheckEdit(parent);
		}

		public virtual void ShowOnlineStatus(bool statusOnline)
		{
			// The online flag is not used; edit rights for all rows are re-checked against the
			// cache.
			CheckEdit(null, false);
		}

		public virtual void ShowOnlineStatus(bool statusOnline, Control[] controls)
		{
			foreach (Control control in controls)
			{
				try
				{
					if (statusOnline)
					{
						// Colours are compared by ARGB value because Color equality also compares
						// how the colour was named; only black and blue are swapped, and other
						// colours are left as they are.
						if (control.ForeColor.ToArgb() == Color.Blue.ToArgb())
							control.ForeColor = Color.Black;
					}
					else
					{
						if (control.ForeColor.ToArgb() == Color.Black.ToArgb())
							control.ForeColor = Color.Blue;
					}
				}
				catch { }
			}
		}

		/// <summary>
		/// Sends a child object to the matching Add overload; a sub-parameter becomes a node only
		/// when its parent reports zero children.
		/// </summary>
		private void Add(IDmObject obj)
		{
			if (obj is IParaGroup)
				Add(obj as IParaGroup);
			else if (obj is IPara)
				Add(obj as IPara);
			else if (obj is ISubPara)
				Add(obj as ISubPara, (obj.Parent.ChildCount == 0));
			else if (obj is ASignalObject)
				Add(obj as ASignalObject);
		}

		public void Add(IParaGroup group)
		{
			Row row = c1FlexGrid1.Rows.Add();
			row.AllowEditing = false;
			row.UserData = group;
			row.Style = c1FlexGrid1.Styles[CellStyleEnum.Frozen];
			row[ColName_Name] = group.TextId;
			row[ColName_Introduction] = group.Introduction;
			// Groups have a single access level, so it fills both the read and the write column.
			row[ColName_ReadLevel] = group.AccessLevel;
			row[ColName_Type] = Resource1.IParaGroupType;
			row[ColName_WriteLevel] = group.AccessLevel;
			// In tree mode the group row becomes a node at the current depth, and its children are
			// added one level deeper.
			if (ShowTreeNodeStructure)
			{
				row.IsNode = true;
				row.Node.Level = level;
				level++;
			}
			try
			{
				IDmObject[] list;
				// Sorted mode orders children by SortGroup with its default access limit of 4;
				// otherwise the group's own child order is kept.
				if (Sorted)
					list = SortGroup(group);
				else
					list = group.Childs;
				foreach (IDmObject child in list)
					Add(child);
			}
			finally
			{
				// Restores the depth even if adding a child throws, so later Add calls start at
				// the right level.
				if (ShowTreeNodeStructure)
					level--;
			}
		}

		private void ShowObjectEnumeration(Row row)
		{
			// Row 0 is the header row; signal rows keep the SubId set by Add(ASignalObject).
			if (row.Index == 0)
				return;
			if (row.UserData is ASignalObject)
				return;
			row[ColName_SubId] = "";
			if (row.UserData == null ||
				(!(row.UserData is IPara) && !(row.UserData is ISubPara)))
				return;
			uint id = 0;
			if (row.UserData is ISubPara)
				id = (row.UserData as ISubPara).Id;
			else
				uint.TryParse((row.UserData as IPara).Id.ToString(), out id);
			// When enumeration is hidden (index below 0), sub-parameter rows show their own Id in
			// SubId; when it is shown, SubId is left empty. Parameter rows always end with an
			// empty SubId.
			if (ObjectEnumerationIndex < 0)
			{
				if (row.UserData is ISubPara)
					row[ColName_SubId] = id.ToString();
			}
			else
			{
				IDmObject device = (row.UserData as IDmObject).SearchBackward(typeof(IParaDevice)) as IParaDevice;
				if (row.UserData is ISubPara)
					row[ColName_SubId] = "";
			}
		}

		public void Add(IPara para)
		{
			// Parameters whose read level is above the edit level are not listed at all.
			if (para.ReadLevel > editLevel)
				return;
			// A parameter with two or more sub-parameters gets its own read-only header node, and
			// its sub-parameters are added under it as plain rows. Otherwise its sub-parameters
			// are added directly, and the one with Id 0 becomes a node at the current depth.
			if (para.ChildCount > 1)
			{
				Row row = c1FlexGrid1.Rows.Add();
				row.AllowEditing = false;
				row.UserData = para;
				row.Style = c1FlexGrid1.Styles[CellStyleEnum.Frozen];
				row[ColName_Id] = para.Id;
				row[ColName_Name] = para.TextId;
				row[ColName_Introduction] = para.Introduction;
				row[ColName_ReadLevel] = para.ReadLevel;
				row[ColName_WriteLevel] = para.WriteLevel;
				row[ColName_Type] = Resource1.IParaType;
				ShowObjectEnumeration(row);
				if (ShowTreeNodeStructure)
				{
					row.IsNode = true;
					row.Node.Level = level;
					level++;
				}
				try
				{
					foreach (ISubPara sub in para.Childs)
						Add(sub, false);
				}
				finally
				{
					if (ShowTreeNodeStructure)
						level--;
				}
			}
			else
				foreach (ISubPara sub in para.Childs)
					Add(sub, (sub.Id == 0));
		}

		public Row Add(ISubPara subPara, bool IsNode)
		{
			// A duplicate is rejected with a null result only while the redundancy map exists.
			if (Contains(subPara))
				return null;
			Row row = c1FlexGrid1.Rows.Add();
			// Initial edit right uses the same rule as CheckEdit: editLevel must reach the parent
			// parameter's WriteLevel.
			row.AllowEditing = (editLevel >= ((IPara)subPara.Parent).WriteLevel);
			row.UserData = subPara;
			IDmObject device = subPara.SearchBackward(typeof(IParaDevice));
			if (device != null)
			{
				// The device name is refreshed from the nearest device up the object tree, or set
				// to ??? when there is none.
				if (cachedDeviceName == "" || cachedDevice != device)
					cachedDeviceName = device.ToString();
			}
			else
				cachedDeviceName = @"???";
			row[ColName_Id] = subPara.ParaId;
			row[ColName_SubId] = subPara.Id;
			// An empty sub-parameter text falls back to the parent parameter's text.
			if (subPara.TextId.Length != 0)
				row[ColName_Name] = subPara.TextId;
			else
				row[ColName_Name] = (subPara.Parent as IPara).TextId;
			row[ColName_Introduction] = subPara.Introduction;
			row[ColName_Type] = subPara.DataTypeName;
			row[ColName_ReadLevel] = (subPara.Parent as IPara).ReadLevel;
			row[ColName_WriteLevel] = (subPara.Parent as IPara).WriteLevel;
			ShowObjectEnumeration(row);
			if (ShowTreeNodeStructure)
				if (!IsNode)
					row.IsNode = false;
				else
				{
					row.IsNode = true;
					row.Node.Level = level;
				}
			// The row is recorded so Contains, Clear and RemoveAll can find it without scanning.
			if (content != null)
				content.Add(subPara, row);
			return row;
		}

		public void Add(ASignalObject _signal)
		{
			// Signal rows are never made tree nodes and are not entered in the redundancy map.
			if (_signal.AccessLevel > editLevel)
				return;
			Row row = c1FlexGrid1.Rows.Add();
			row.UserData = _signal;
			IDmObject device = _signal.SearchBackward(typeof(IParaDevice));
			if (device != null)
			{
				if (cachedDeviceName == "" || cachedDevice != device)
					cachedDeviceName = device.ToString();
			}
			else
				cachedDeviceName = @"???";
			row[ColName_Id] = _signal.Signal.Id;
			row[ColName_SubId] = _signal.Signal.SubId;
			if (_signal.TextId.Length != 0)
				row[ColName_Name] = _signal.TextId;
			else
				row[ColName_Name] = "*";
			row[ColName_Introduction] = _signal.Signal.Description;
			row[ColName_Type] = _signal.Signal.ValueType;
			row[ColName_ReadLevel] = _signal.AccessLevel;
			row[ColName_WriteLevel] = _signal.AccessLevel;
			ShowObjectEnumeration(row);
		}

		public void Clear()
		{
			if (content != null)
				content.Clear();
			// Keeps row 0, the header, and removes every data row; for example, 13 rows leave just
			// 1.
			if (c1FlexGrid1.Rows.Count > 1)
				c1FlexGrid1.Rows.RemoveRange(1, c1FlexGrid1.Rows.Count - 1);
		}

		public bool Contains(ISubPara subPara)
		{
			return content != null ? content.Contains(subPara) : false;
		}

		public void Clear(ISubPara subPara)
		{
			try
			{
				if (content != null)
				{
					// With the map, lookup and removal use the stored row; without it, the first
					// row holding this exact sub-parameter is removed.
					if (!Contains(subPara))
						return;
					c1FlexGrid1.Rows.Remove(content[subPara] as Row);
					content.Remove(subPara);
				}
				else
					foreach (Row row in c1FlexGrid1.Rows)
						if (row.UserData as ISubPara == subPara)
						{
							c1FlexGrid1.Rows.Remove(row);
							break;
						}
			}
			catch (System.Exception exc)
			{
				BService.Instance.ShowException(exc, this);
			}
		}

		public void Clear(Row row)
		{
			try
			{
				// Only sub-parameter rows are removed; group, parameter and signal rows are
				// ignored.
				if (row.UserData is ISubPara)
				{
					if (content != null)
						content.Remove(row.UserData as ISubPara);
					c1FlexGrid1.Rows.Remove(row);
				}
			}
			catch (System.Exception exc)
			{
				BService.Instance.ShowException(exc, this);
			}
		}

		public void Clear(int rowIndex)
		{
			Clear(c1FlexGrid1.Rows[rowIndex]);
		}

		private void c1FlexGrid1_AfterScroll(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
		{
			try
			{
				// Scrolling brings new rows into view, so their heights are fitted again.
				AutoSizeGrid();
			}
			catch (System.Exception exc)
			{
				BService.Instance.ShowException(exc, this);
			}
		}

		public void CollapseAll()
		{
			foreach (Row row in c1FlexGrid1.Rows)
			{
				if (row.IsNode && row.Visible)
					row.Node.Collapsed = true;
			}
		}

		public void ExpandAll()
		{
			foreach (Row row in c1FlexGrid1.Rows)
			{
				if (row.IsNode && row.Visible)
					row.Node.Collapsed = false;
			}
		}

		/// <summary>
		/// Removes the row of object <paramref name="obj"/> from grid list.
		/// </summary>
		public void RemoveObject(IDmObject obj)
		{
			// Matches rows by IdRootPath instead of by reference and removes only the first match;
			// returning right after removal ends the enumeration before it continues.
			BeginInit();
			try
			{
				foreach (C1.Win.C1FlexGrid.Row row in c1FlexGrid1.Rows)
				{
					if (row.UserData != null &&
						(row.UserData is IDmObject) &&
						obj.IdRootPath == (row.UserData as IDmObject).IdRootPath)
					{
						if (content != null && row.UserData is ISubPara)
							content.Remove(row.UserData);
						c1FlexGrid1.Rows.Remove(row);
						return;
					}
				}
			}
			finally
			{
				EndInit();
			}
		}

		/// <summary>
		/// Removes all parameters/subParameters from list that can not be edited 
		/// by the current user with it's user access level.
		/// </summary>
		public void RemoveNoneEditable()
		{
			BeginInit();
			try
			{
				Row row = null;
				// After each removal the scan starts again from the top, because the row
				// collection must not change while it is being enumerated; the loop ends once a
				// full pass finds nothing.
				do
				{
					row = null;
					foreach (C1.Win.C1FlexGrid.Row r in c1FlexGrid1.Rows)
					{
						if (r.UserData is IPara)
						{
							// Parameter rows are kept when their WriteLevel is at most the global
							// user level; sub-parameter rows are removed when their own WriteLevel
							// is above it. This uses the global user level, not EditLevel.
							if ((r.UserData as IPara).WriteLevel <= (BService.Instance.GlobalUserLevel))
								continue;
							row = r;
							break;
						}
						else if (r.UserData is ISubPara && (r.UserData as ISubPara).WriteLevel > (BService.Instance.GlobalUserLevel))
						{
							row = r;
							break;
						}
					}
					if (row != null)
					{
						if (content != null && row.UserData is ISubPara)
							content.Remove(row.UserData);
						c1FlexGrid1.Rows.Remove(row);
					}
				} while (row != null);
			}
			finally
			{
				EndInit();
			}
		}

		private void CollapseStartAt(int index)
		{
			// Collapses every deeper node after the given node up to the next node at the same or
			// a shallower level, so its subtree opens again collapsed.
			if (!c1FlexGrid1.Rows[index].IsNode)
				return;
			int level = c1FlexGrid1.Rows[index].Node.Level;
			for (int i = index + 1; i < c1FlexGrid1.Rows.Count; i++)
			{
				if (c1FlexGrid1.Rows[i].IsNode && c1FlexGrid1.Rows[i].Node.Level > level)
					c1FlexGrid1.Rows[i].Node.Collapsed = true;
				if (c1FlexGrid1.Rows[i].IsNode && c1FlexGrid1.Rows[i].Node.Level <= level)
					break;
			}
		}

		/// <summary>
		/// Scans from the top visible row for the deepest expanded node that is not hidden under a
		/// collapsed one. limit holds the shallowest collapsed level seen so far; expanded nodes
		/// deeper than it are skipped until an expanded node at or above it resets the limit. At
		/// equal depth, a node with children replaces one without.
		/// </summary>
		private C1.Win.C1FlexGrid.Node getHighestVisibleNode()
		{
			Node highestVisibleNode = null;
			int limit = Int32.MaxValue;
			for (int i = (c1FlexGrid1.TopRow); (i) < c1FlexGrid1.Rows.Count; (i)++)
				if (c1FlexGrid1.Rows[i].IsNode)
				{
					if (c1FlexGrid1.Rows[i].Node.Collapsed)
					{
						if (c1FlexGrid1.Rows[i].Node.Level < limit)
							limit = c1FlexGrid1.Rows[i].Node.Level;
					}
					else if ((c1FlexGrid1.Rows[i].Node.Level <= limit))
					{
						limit = Int32.MaxValue;
						if ((highestVisibleNode == null) || (highestVisibleNode.Level < c1FlexGrid1.Rows[i].Node.Level) ||
							(highestVisibleNode.Level == c1FlexGrid1.Rows[i].Node.Level && highestVisibleNode.Children == 0
							&& c1FlexGrid1.Rows[i].Node.Children != 0))
							highestVisibleNode = c1FlexGrid1.Rows[i].Node;
					}
				}
			return highestVisibleNode;
		}

		private void SetTreeColSize()
		{
			Node HighestVisibleNode = getHighestVisibleNode();
			if (HighestVisibleNode == null)
			{
				c1FlexGrid1.Cols[0].Width = treeColSize;
				return;
			}
			int level = HighestVisibleNode.Level;
			// Worked example: an expanded level-1 node with children gives 1 + 1 + 1 = 3, so the
			// column is three units wide; an expanded level-0 node with children gives 0 + 1 + 1 +
			// 1 = 3.
			if (HighestVisibleNode.Level == 0 && HighestVisibleNode.Children != 0) level++;
			if (!HighestVisibleNode.Collapsed)
			{
				level += 1;
				if (HighestVisibleNode.Children != 0) level += 1;
			}

			c1FlexGrid1.Cols[0].Width = treeColSize * level;
		}

		/// <summary>
		/// Runs after both expanding and collapsing; it resizes the tree column and, on collapse
		/// only, also collapses the nested nodes.
		/// </summary>
		private void c1FlexGrid1_AfterCollapse(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
		{
			try
			{
				if (e.Row < 0 || e.Row >= c1FlexGrid1.Rows.Count)
					return;
				if (c1FlexGrid1.Rows[e.Row].UserData != null && c1FlexGrid1.Rows[e.Row].IsNode)
					SetTreeColSize();
				if (!c1FlexGrid1.Rows[e.Row].Node.Collapsed)
					return;
				CollapseStartAt(e.Row);
			}
			catch (System.Exception exc)
			{
				BService.Instance.ShowException(exc, this);
			}
		}

		private void c1FlexGrid1_AfterResizeColumn(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
		{
			AutoSizeGrid();
		}

		private void AutoSizeGrid()
		{
			try
			{
				// Only rows in the visible range are auto-sized; any exception from the grid is
				// ignored.
				for (int row = c1FlexGrid1.TopRow; row <= c1FlexGrid1.BottomRow; row++)
					c1FlexGrid1.AutoSizeRow(row);
			}
			catch (System.Exception) { }
		}

		private void c1FlexGrid1_Resize(object sender, EventArgs e)
		{
			// A resize changes the wrap width, so all row heights are fitted again.
			c1FlexGrid1.AutoSizeRows();
		}
		public void RemoveAll()
		{
			try
			{
				// Removal is allowed only when CanRemoveRows is set; otherwise the call does
				// nothing.
				if (!CanRemoveRows)
					return;
				BeginInit();
				try
				{
					if (content != null)
					{
						foreach (Row row in content.Values)
							c1FlexGrid1.Rows.Remove(row);
						content.Clear();
					}
					else
					{
						// Without the map, the rows are collected first and then removed one at a
						// time by sub-parameter, so the collection is not changed during
						// enumeration.
						List<Row> rowList = new List<Row>();
						foreach (Row row in c1FlexGrid1.Rows)
						{
							if (row.UserData is ISubPara)
								rowList.Add(row);
						}
						foreach (Row row in rowList)
							Clear(row.UserData as ISubPara);
					}
				}
				finally
				{
					EndInit();
				}
			}
			catch (System.Exception exc)
			{
				BService.Instance.ShowException(exc, this);
			}
		}

		public void RemoveSelected()
		{
			try
			{
				if (!CanRemoveRows)
					return;
				BeginInit();
				try
				{
					// Selected sub-parameter rows are copied out before removal, because removing
					// rows changes the selection being enumerated.
					List<Row> rowList = new List<Row>();
					foreach (C1.Win.C1FlexGrid.Row row in c1FlexGrid1.Rows.Selected)
					{
						if (row.UserData is ISubPara)
						{
							rowList.Add(row);
						}
					}
					foreach (Row row in rowList)
						Clear(row);
				}
				finally
				{
					EndInit();
				}
			}
			catch (System.Exception exc)
			{
				BService.Instance.ShowException(exc, this);
			}
		}

		public void MergeCurrentWithSubParameterListFile(string FileName)
		{
			// File lines are read up to the end or the first empty line, then each grid
			// sub-parameter's IdRootPath not yet listed is appended, and the whole list replaces
			// the file. File entries keep their order and new ones follow in grid order.
			List<string> idStringList = new List<string>();
			StreamReader sr = new StreamReader(FileName, System.Text.Encoding.ASCII);
			try
			{
				while (true)
				{
					string s = sr.ReadLine();
					if (s == null)
						break;
					if (s == "")
						break;
					idStringList.Add(s);
				}
			}
			finally
			{
				sr.Close();
			}
			foreach (Row row in c1FlexGrid1.Rows)
			{
				if (row.UserData != null && row.UserData != null && row.UserData is ISubPara)
				{
					try
					{
						string idString = (row.UserData as ISubPara).IdRootPath;
						if (!idStringList.Contains(idString))
							idStringList.Add(idString);
					}
					catch { }
				}
			}
			StreamWriter sw = new StreamWriter(FileName, false, System.Text.Encoding.ASCII);
			try
			{
				foreach (string s in idStringList)
				{
					sw.WriteLine(s);
				}
			}
			finally
			{
				sw.Close();
			}
		}

		public void SaveSubParameterListFile(string FileName)
		{
			TextWriter sr = null;
			try
			{
				// Overwrites the file with one IdRootPath per line, in grid order; write errors
				// are shown to the user and the file is still closed.
				sr = new StreamWriter(FileName, false, System.Text.Encoding.ASCII);
				foreach (Row row in c1FlexGrid1.Rows)
				{
					if (row.UserData != null && row.UserData != null && row.UserData is ISubPara)
					{
						ISubPara subPara = (ISubPara)row.UserData;
						sr.WriteLine(subPara.IdRootPath);
					}
				}
			}
			catch (System.Exception exc)
			{
				BService.Instance.ShowException(exc, this);
			}
			finally
			{
				if (sr != null)
					sr.Close();
			}
		}

		public void ReadSubParameterListFile(string FileName)
		{
			if (!new FileInfo(FileName).Exists)
				return;
			TextReader sr = null;
			// Rows are cleared only if CanRemoveRows allows it, so loaded entries may be added
			// after existing rows.
			RemoveAll();
			BeginInit();
			try
			{
				sr = new StreamReader(FileName, System.Text.Encoding.ASCII);
				while (true)
				{
					string s = sr.ReadLine();
					// Reading stops at the end of the file or at the first empty line.
					if ((s == null) || (s == ""))
						break;
					// Each path is resolved in the project, and entries whose access level is
					// above the global user level are skipped.
					ISubPara subPara = BService.Instance.Project.ChildAt(s) as ISubPara;
					if (subPara.AccessLevel <= BService.Instance.GlobalUserLevel)
						Add(subPara);
				}
			}
			catch (System.Exception exc)
			{
				// Any failure stops reading and becomes a warning; entries already added stay in
				// the grid.
				BService.Instance.MessageCollection.AddWarning(exc);
			}
			finally
			{
				EndInit();
				if (sr != null)
					sr.Close();
				try
				{
					CheckEdit(true);
				}
				catch (System.Exception exc)
				{
					BService.Instance.MessageCollection.AddWarning(exc);
				}
			}
		}

		private void c1FlexGrid1_StartDrag(object sender, System.Windows.Forms.DragEventArgs e)
		{
			if (c1FlexGrid1.Rows.Selected.Count != 0)
			{
				// The selected row collection itself becomes the drag payload.
				e.Data.SetData(c1FlexGrid1.Rows.Selected);
			}
		}

		public bool SetFocus(IDmObject x)
		{
			// A parameter is focused through its first sub-parameter; any other object that is not
			// a sub-parameter gives false.
			if (x is IPara)
				x = x.Childs[0];
			if (!(x is ISubPara))
				return false;
			foreach (C1.Win.C1FlexGrid.Row row in c1FlexGrid1.Rows)
			{
				// Matches by reference, then shows and expands the row and selects it across all
				// columns.
				if (row.UserData != null && (row.UserData is ISubPara) && (ISubPara)row.UserData == x)
				{
					row.Visible = true;
					row.Node.Expanded = true;
					C1.Win.C1FlexGrid.CellRange range = c1FlexGrid1.GetCellRange(row.Index, 0, row.Index, c1FlexGrid1.Cols.Count - 1);
					c1FlexGrid1.Select(range);
					return true;
				}
			}
			return false;
		}

		public static IDmObject[] SortGroup(IDmObject group)
		{
			return SortGroup(group, 4);
		}

		/// <summary>
		/// Keeps only children whose access level is at most Level. Groups come first, then
		/// parameters, each in ascending Id order. A duplicate Id makes the add throw; it is
		/// reported as a warning and that child is left out.
		/// </summary>
		public static IDmObject[] SortGroup(IDmObject group, uint Level)
		{
			List<IDmObject> r = new List<IDmObject>(100);
			IDictionary paraList = new SortedList<uint, IPara>(100);
			IDictionary groupList = new SortedList<uint, IParaGroup>(10);
			foreach (IDmObject para in group.Childs)
			{
				if (para.AccessLevel > Level)
					continue;
				if (para is IParaGroup)
				{
					try
					{
						groupList.Add(para.Id, para);
					}
					catch (System.Exception exc)
					{
						BService.Instance.MessageCollection.AddWarning(exc);
					}
				}
				else if (para is IPara)
				{
					try
					{
						paraList.Add(para.Id, para);
					}
					catch (System.Exception exc)
					{
						BService.Instance.MessageCollection.AddWarning(exc);
					}
				}
			}
			foreach (IParaGroup paraGroup in groupList.Values)
				r.Add(paraGroup);
			foreach (IPara para in paraList.Values)
				r.Add(para);
			return r.ToArray();
		}

		private void c1FlexGrid1_MouseMove(object sender, MouseEventArgs e)
		{
			// Design mode is skipped so the designer never calls the service.
			if (this.DesignMode)
				return;
			// When cursor-sensitive properties are on, the object under the mouse is shown in the
			// property view; rows without an IDmObject show nothing new.
			if ((BService.Instance as IRegisterService).CurserSensitiveObjectProperties &&
				c1FlexGrid1.MouseRow >= 0)
			{
				try
				{
					IDmObject o = ((c1FlexGrid1.Rows[c1FlexGrid1.MouseRow]).UserData as IDmObject);
					if (o != null)
					{
						(BService.Instance as IRegisterService).ShowObjectProperties(((c1FlexGrid1.Rows[c1FlexGrid1.MouseRow]).UserData as IDmObject));
					}
				}
				catch
				{
				}
			}
		}

		private void c1FlexGrid1_MouseLeave(object sender, EventArgs e)
		{
			if (this.DesignMode)
				return;
			// Passing null clears the property view when the mouse leaves the grid.
			if ((BService.Instance as IRegisterService).CurserSensitiveObjectProperties)
				(BService.Instance as IRegisterService).ShowObjectProperties(null);
		}
	}
}
