/*
 * Shows parameter groups, parameters and sub-parameters in a C1FlexGrid as a collapsible tree or a
 * flat list, with one row per object and the object stored in Row.UserData. The Add overloads walk
 * the object tree recursively and use the level counter to nest tree nodes, while the content
 * table maps each sub-parameter to its row so duplicates are refused and removals stay in step.
 * Two timers keep value cells current: Timer_UpdateList reads visible sub-parameters from the
 * device at an interval scaled to how many are on screen, and Timer_ParaUpdate rewrites visible
 * cells from the values already held. Edits pass through c1FlexGrid1_AfterEdit, which parses the
 * cell text, validates it, writes it to the sub-parameter and raises SubParaValueChanged. Bulk
 * changes are bracketed by BeginInit and EndInit, which pause automatic updates and afterwards
 * restyle, collapse and refresh the grid; search, clipboard, drag and list-file reading and
 * writing all work on the same rows.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Globalization;
using System.IO;
using System.Text;

using Vendor.DriveServiceTool.BaseTools;
using Vendor.DriveServiceTool.DataSet;
using Vendor.DriveServiceTool.ExceptionManager;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ExtensionMethods;


namespace Vendor.DriveServiceTool.Controls
{
    public partial class ParaGrid : System.Windows.Forms.UserControl
	{
        /// <summary>
        /// Column keys for reading and writing cells by name; they must match the column names the
        /// grid is set up with, because the row[...] and Cols[...] lookups in this control go
        /// through them rather than through column indexes.
        /// </summary>
        public static readonly string ColName_Device = "Device";
        public static readonly string ColName_Object = "ObjectId";
        public static readonly string ColName_Id = "Id";
        public static readonly string ColName_SubId = "SubId";
        public static readonly string ColName_Name = "TextId";
        public static readonly string ColName_Introduction = "Introduction";
        public static readonly string ColName_Value = "AsString";
        public static readonly string ColName_Unit = "Unit";
        public static readonly string ColName_Type = "TypeOf";
        public static readonly string ColName_DefaultValue = "Default";
        public static readonly string ColName_Minimum = "Minimum";
        public static readonly string ColName_Maximum = "Maximum";
        public static readonly string ColName_ReadLevel = "ReadLevel";
        public static readonly string ColName_WriteLevel = "WriteLevel";
        public static readonly string ColName_FullPath = "FullIdPath";

        /// <summary>
        /// Name of the grid style copied onto a value cell after a successful edit, so the user can
        /// see which values were changed; a style with this name must exist in c1FlexGrid1.Styles
        /// or SetRowValueStyle cannot copy it.
        /// </summary>
        private static readonly string Style_Modified = "Modified";

        /// <summary>
        /// Four style names covering online or offline against editable or not; SetRowStyle picks
        /// one for the value cell and a NotEditable one for the remaining cells of the row.
        /// </summary>
        private static readonly string Style_NotEditable_Offline = "NotEditable_Offline";
        private static readonly string Style_NotEditable_Online = "NotEditable_Online";
        private static readonly string Style_Editable_Online = "Editable_Online";
        private static readonly string Style_Editable_Offline = "Editable_Offline";

        /// <summary>
        /// SubParaValueChanged fires after an edited value has been written and flushed, passing
        /// the sub-parameter with its old and new text; the other two events pass the first
        /// selected sub-parameter on double-click and on F1.
        /// </summary>
        public event NewValueHandler SubParaValueChanged;
        public event ISubParaHandler SubParaDoubleClicked;
        public event ISubParaHandler HelpRequested;

        /// <summary>
        /// With the redundancy table active the count comes from its entries; otherwise the grid
        /// rows are scanned and every row whose UserData is an ISubPara is counted.
        /// </summary>
        public int SubParaCount { get { return content != null ? content.Count : GridSubParas().Length; } }

        /// <summary>
        /// The table path copies the Hashtable keys, whose order is not the row order; the scan
        /// path returns sub-parameters in grid row order.
        /// </summary>
        public ISubPara[] SubParaList
        {
            get
            {
                if (content == null)
                    return GridSubParas();
                ISubPara[] retVal = new ISubPara[SubParaCount];
                content.Keys.CopyTo(retVal, 0);
                return retVal;
            }
        }

        /// <summary>
        /// Collects the sub-parameter of every grid row, skipping group, parameter and header rows
        /// whose UserData is not an ISubPara.
        /// </summary>
        private ISubPara[] GridSubParas()
        {
            List<ISubPara> retVal = new List<ISubPara>();
            foreach (C1.Win.C1FlexGrid.Row row in c1FlexGrid1.Rows)
            {
                if (row.UserData is ISubPara)
                    retVal.Add(row.UserData as ISubPara);
            }
            return retVal.ToArray();
        }

        /// <summary>
        /// Ticks every 700 ms and only rewrites visible value cells from values already held by the
        /// sub-parameters, without a device read.
        /// </summary>
        private System.Windows.Forms.Timer Timer_ParaUpdate;

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Drives the device reads of visible sub-parameters; it is run through ctUpdateList, which
        /// also sets its interval on each tick.
        /// </summary>
        private System.Windows.Forms.Timer Timer_UpdateList;
        private System.Windows.Forms.ImageList imageList_Status;
        /// <summary>
        /// Access level of the current user; a row is editable when this is at least the write
        /// level, and parameters whose read level exceeds it are not added at all.
        /// </summary>
        public uint editLevel;
        /// <summary>
        /// In tree mode, group and multi-value parameter rows become collapsible nodes; in flat
        /// mode the rows are plain and sortable.
        /// </summary>
        private bool showTreeNodeStructure = true;
        /// <summary>
        /// Gates RemoveAll and RemoveSelected, and with them the Delete key and the clearing step
        /// of ReadSubParameterListFile.
        /// </summary>
        private bool canRemoveRows;
        
        protected Panel panel1;
        private TextBox search_textBox;
        private ComboBox search_comboBox;
        public C1.Win.C1FlexGrid.C1FlexGrid c1FlexGrid1;
        /// <summary>
        /// Width of the tree column at construction, used as the width of one indentation step when
        /// SetTreeColSize widens that column.
        /// </summary>
        private int treeColSize;
        /// <summary>
        /// Stays false until the constructor has finished, so setting the search filter and
        /// visibility there does not run a filter pass over an unfinished grid.
        /// </summary>
        private bool isInit;

        public bool ShowTreeNodeStructure
        {
            get
            {
                return showTreeNodeStructure;
            }
            set
            {
                // level is non-zero only while Add is recursing into groups or parameters, so
                // switching to flat mode in that window is refused and reported instead of leaving
                // half-built nodes behind.
                if (!value && level != 0)
                {
                    BService.Instance.MessageCollection.AddError(new Exception("Attempt to switch of node structure while tree already existing"));
                    return;
                }
                showTreeNodeStructure = value;
                // Without the tree, the path column names each row's parameter instead.
                c1FlexGrid1.Cols[(int)GridCols.ParameterPath].Visible = !value;
                // Sorting is offered only in flat mode, where the rows carry no node nesting that
                // reordering would scatter.
                if (value)
                {
                    c1FlexGrid1.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
                    c1FlexGrid1.ShowSort = false;
                }
                else
                {
                    c1FlexGrid1.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.SingleColumn;
                    c1FlexGrid1.ShowSort = true;
                }
            }
        }

        public bool DeviceVisible
        {
            get
            {
                return c1FlexGrid1.Cols[ColName_Device].Visible;
            }
            set
            {
                c1FlexGrid1.Cols[ColName_Device].Visible = value;
            }
        }


		/// <summary>
		/// True while the content table exists; then Add refuses a sub-parameter that is already
		/// shown and removals keep the table in step. Turning it off discards the table, turning it
		/// on starts an empty one, so rows added before that are not in it.
		/// </summary>
		public bool CheckRedundany
		{
			get
			{
				return content != null;
			}
			set
			{
                if (value)
                {
                    if (content == null)
                    {
                        content = new Hashtable();
                    }
                }
                else
                    if (content != null)
                {
                    content.Clear();
                    content = null;
                }
			}
		}

        /// <summary>
        /// Setting the level restyles every sub-parameter row at once through CheckEdit with a
        /// cleared style cache, so editability follows the new level immediately.
        /// </summary>
        public uint EditLevel
        {
            set
            {
                editLevel = value;
                CheckEdit(true);
            }
            get
            {
                return editLevel;
            }
        }

        /// <summary>
        /// Plain flag; nothing here changes rows when it is set.
        /// </summary>
        public bool CanRemoveRows
        {
            set
            {
                canRemoveRows = value;
            }
            get
            {
                return canRemoveRows;
            }
        }

        /// <summary>
        /// SearchFilter converts the combobox SelectedIndex to this enum, so the first six members
        /// must stay in the order of the six combobox entries, Automatic as 0 through AllText as 5.
        /// </summary>
        public enum SearchType
        {
            Automatic, Number, Name, Description, Value, AllText,
            // Further names the main program (013) uses for the same kinds.
            auto = Automatic, number = Number, value = Value,
            SearchParameterNumber = Number, SearchParameterText = Name, SearchParameterDescription = Description,
            SearchParameterValue = Value, SearchParameterAll = AllText,
        };

		/// <summary>
		/// Maps each shown sub-parameter to its grid row; created here, so duplicate checking is on
		/// by default. Null means duplicate checking is off.
		/// </summary>
		private Hashtable content = new Hashtable();
        /// <summary>
        /// Last applied online and editable bits per sub-parameter, so CheckEdit restyles only rows
        /// whose state changed.
        /// </summary>
        private Dictionary<ISubPara, Flagword32> subParaStyles = new Dictionary<ISubPara, Flagword32>();
		/// <summary>
		/// Enumeration index passed to the device when building the object column; -1 hides that
		/// column and shows the plain parameter number instead.
		/// </summary>
		private int objectEnumrationIndex = -1;

        /// <summary>
        /// Error code used when AfterEdit wraps a plain exception into an AException.
        /// </summary>
        private enum Errors { InvalidValue }

        /// <summary>
        /// Device name shown in the Device column of sub-parameter rows; the name is recomputed
        /// when it is empty or the row's device differs from cachedDevice.
        /// </summary>
        private IDmObject cachedDevice;
        private string cachedDeviceName = "";

        /// <summary>
        /// Floors for the list update interval: at least 50 ms per visible sub-parameter and at
        /// least 500 ms per full pass.
        /// </summary>
        private int minUpdateTimePerSubPara = 50;
        private int minUpdateTimePerList = 500;


		public ParaGrid()
		{
            // After the designer setup, the grid's initial layout is read to fix defaults before
            // isInit allows filtering.
            InitializeComponent();
            // Column 0 holds the tree, so its designed width becomes one indentation step.
            treeColSize = c1FlexGrid1.Cols[0].Width;
            c1FlexGrid1.Cols[ColName_FullPath].Visible = false;
            c1FlexGrid1.Cols[ColName_Device].Visible = false;
            // ObjectEnumerationIndex is still -1 here, so the object column starts hidden.
            c1FlexGrid1.Cols[ColName_Object].Visible = ObjectEnumerationIndex >= 0;

            // Both setters run filterSearchList, which returns at once because isInit is still
            // false.
            SearchFilter = SearchType.Number;
            SearchVisible = false;

            isInit = true;
            // Takes the designer interval of Timer_UpdateList, 500 ms, replacing the 600 the field
            // starts with.
            baseUpdateInterval = Timer_UpdateList.Interval;

		}

        /// <summary>
        /// Designer constructor: builds the control and registers it with the container so it is
        /// disposed with it.
        /// </summary>
        public ParaGrid(IContainer container)
            : this()
        {
            container.Add(this);
        }

        /// <summary>
        /// Sets the property after the base setup, so its setter shows the object column and
        /// recomputes every row when the index differs from -1.
        /// </summary>
        public ParaGrid(int ObjectEnumerationIndex)
            : this()
        {
            this.ObjectEnumerationIndex = ObjectEnumerationIndex;
        }

        /// <summary>
        /// Once set, AutoUpdate can no longer switch the timers on and a list timer tick closes the
        /// control again.
        /// </summary>
        private bool closed = false;

        public bool IsClosed { get { return closed; } }

        /// <summary>
        /// Stops both timers through AutoUpdate, releases the timer controller and marks the
        /// control closed; a later tick that creates a fresh controller finds IsClosed set and
        /// calls Close again.
        /// </summary>
        public void Close()
        {
            AutoUpdate = false;
            if (ctUpdateList != null)
            {
                ctUpdateList.Close();
                ctUpdateList = null;
            }

            closed = true;
        }

        /// <summary>
        /// Closes the control and then the form that hosts it.
        /// </summary>
        public void CloseParent()
        {
            Close();
            ParentForm.Close();
        }

        private bool autoUpdate;
        /// <summary>
        /// Created lazily by AutoUpdate, by the first added sub-parameter or by a list timer tick;
        /// null after Close.
        /// </summary>
        private ITimerController ctUpdateList = null;

        [DefaultValue(false), Browsable(false)]
        public bool AutoUpdate { get { return autoUpdate; } set {
            // Switching on does nothing once closed and creates the controller on first use.
            // Without a controller, switching off leaves autoUpdate unchanged; with one, both
            // timers and the flag follow the value.
            if (value)
            {
                if (IsClosed) return;
                if (ctUpdateList == null)
                    ctUpdateList =  BService.Instance.GetTimerController(Timer_UpdateList, c1FlexGrid1);
            }
            if (ctUpdateList != null)
            {
                ctUpdateList.Enabled = value;
                Timer_ParaUpdate.Enabled = value;
                autoUpdate =  value;
            }
        } }

        /// <summary>
        /// Holds the AutoUpdate state saved by BeginInit; it is one field, so BeginInit and EndInit
        /// must be paired without nesting or the inner call saves false and the outer EndInit
        /// restores that.
        /// </summary>
        private bool oldAutoUpdate;

        /// <summary>
        /// Read by Add(IParaGroup) to choose between SortGroup order and the group's own child
        /// order.
        /// </summary>
        private bool sorted = false;

        /// <summary>
        /// Base interval that Timer_UpdateList_Tick scales by the number of visible sub-parameters.
        /// </summary>
        [DefaultValue(500)]
        public int UpdateTime { get { return baseUpdateInterval; } set { baseUpdateInterval = value; } }

        /// <summary>
        /// Reads every sub-parameter row from the device at highest priority, not only visible
        /// ones, and writes the new text into the value cell. A grid holding only the header row is
        /// skipped.
        /// </summary>
        public void UpdateAllDirect()
		{
			try
			{
				if (c1FlexGrid1.Rows.Count <= 1)
					return;

				for (int i = 0; i <= c1FlexGrid1.Rows.Count - 1; i++)
				{
					// The bound is checked again inside the loop because a device read can pump
					// messages that remove rows.
					if (i >= c1FlexGrid1.Rows.Count)
						return;

					C1.Win.C1FlexGrid.Row row = c1FlexGrid1.Rows[i];
					if (row.UserData != null && row.UserData is ISubPara)
					{
						// Stops the whole pass as soon as automatic updating is off, which is also
						// the case inside BeginInit and EndInit.
						if (!AutoUpdate)
							return;
                        try
                        {
						    ISubPara sp = (ISubPara)row.UserData;
					    	sp.UpdateAnyTime(OnlineAccessPriority.Highest);
                            row[ColName_Value] = sp.AsString;
                        }
                        catch (Exception ex)
                        {
                           // A lost connection is reported and the loop goes on with the next row;
                           // any other error ends the pass and reaches the caller.
                           if(ex is IException && ((ex as IException).ErrorType == ExceptionClassification.CommunicationLost))
                           {
                               BService.Instance.ShowException(ex, this);
                               continue;
                           }
                           throw;
                        }
					}
				}
			}
			catch (Exception)
			{
                throw;
			}
        }

        /// <summary>
        /// Reads every sub-parameter row from the device at highest priority and writes its text
        /// into the value cell, stopping when AutoUpdate is off and continuing past a lost
        /// connection after reporting it.
        /// </summary>
        public void UpdateAll()
        {
            try
            {
                if (c1FlexGrid1.Rows.Count <= 1)
                    return;

                for (int i = 0; i <= c1FlexGrid1.Rows.Count - 1; i++)
                {
                    if (i >= c1FlexGrid1.Rows.Count)
                        return;

                    C1.Win.C1FlexGrid.Row row = c1FlexGrid1.Rows[i];
                    if (row.UserData != null && row.UserData is ISubPara)
                    {
                        if (!AutoUpdate)
                            return;
                        try
                        {
                            ISubPara sp = (ISubPara)row.UserData;
                            sp.UpdateAnyTime( OnlineAccessPriority.Highest);
                            row[ColName_Value] = sp.AsString;
                        }
                        catch (Exception ex)
                        {
                            if (ex is IException && ((ex as IException).ErrorType == ExceptionClassification.CommunicationLost))
                            {
                                BService.Instance.ShowException(ex, this);
                                continue;
                            }
                            throw;
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Refreshes only rows between TopRow and BottomRow that are visible; it reads the text the
        /// sub-parameter already holds and performs no device access.
        /// </summary>
        public void UpdateAllVisible()
        {
            try
            {
                if (c1FlexGrid1.Rows.Count <= 1)
                    return;

                // For example TopRow 10 and BottomRow 30 visit rows 10 to 30; filtered-out rows in
                // that span are skipped by the Visible check.
                for (int i = c1FlexGrid1.TopRow; i <= c1FlexGrid1.BottomRow; i++)
                {
                    if (i >= c1FlexGrid1.Rows.Count)
                        return;

                    C1.Win.C1FlexGrid.Row row = c1FlexGrid1.Rows[i];
                    if (row.Visible && row.UserData != null && row.UserData is ISubPara)
                    {
                        if (!AutoUpdate)
                            return;
                        try
                        {
                            ISubPara sp = (ISubPara)row.UserData;
                            // AsString is taken as held; the device reads happen in
                            // Timer_UpdateList_Tick and the UpdateAll methods.
                            row[ColName_Value] = sp.AsString;
                        }
                        catch (Exception ex)
                        {
                            if (ex is IException && ((ex as IException).ErrorType == ExceptionClassification.CommunicationLost))
                            {
                                BService.Instance.ShowException(ex, this);
                                continue;
                            }
                            throw;
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Pauses automatic updating and grid redrawing for a bulk change; must be followed by
        /// EndInit, which restores the saved AutoUpdate state.
        /// </summary>
        public void BeginInit()
        {
            this.oldAutoUpdate = this.AutoUpdate;
            this.AutoUpdate = false;
            c1FlexGrid1.BeginInit();
        }

        /// <summary>
        /// Ends a bulk change: the grid is redrawn, tree nodes below level 0 are hidden, every row
        /// is restyled with a cleared cache, nodes are collapsed and visible values refreshed.
        /// AutoUpdate is restored in every case by the finally block.
        /// </summary>
        public void EndInit()
        {
            try
            {
                try
                {
                    c1FlexGrid1.EndInit();
                }
                catch (Exception ex)
                {
                    // If the grid cannot finish its update the problem is logged as a warning and
                    // the restyling steps are skipped.
                    BService.Instance.MessageCollection.AddWarning(ex);
                    return;
                }
                // A negative or inverted visible row range, as with an empty grid, cannot be
                // walked by UpdateAllVisible, so only a redraw is done.
                if (c1FlexGrid1.TopRow < 0 || c1FlexGrid1.BottomRow < 0 || c1FlexGrid1.BottomRow < c1FlexGrid1.TopRow)
                {
                    c1FlexGrid1.Refresh();
                    return;
                }

                // Shows nodes down to level 0 only, so the tree opens with its top nodes.
                c1FlexGrid1.Tree.Show(0);
                c1FlexGrid1.Refresh();
                CheckEdit(true);
                CollapseAll();
                UpdateAllVisible();
            }
            finally
            {
                AutoUpdate = oldAutoUpdate;
            }
        }

        /// <summary>
        /// Restyles every sub-parameter row; reinitCache forgets the remembered styles so each row
        /// is styled again even if its state did not change.
        /// </summary>
        public void CheckEdit(bool reinitCache)
        {
            CheckEdit(null, reinitCache);
        }

        /// <summary>
        /// parent limits the work to rows whose object is a child of it; null means all rows. Each
        /// row gets a two-bit state, online and editable, and only rows whose state differs from
        /// the remembered one are restyled and have AllowEditing set.
        /// </summary>
        private void CheckEdit(IDmObject parent = null, bool reinitCache = false)
        {
            foreach (C1.Win.C1FlexGrid.Row row in c1FlexGrid1.Rows)
            {
                if (row.UserData != null && row.UserData is ISubPara && (parent == null || (row.UserData as IDmObject).IsChildOf(parent)))
                {
                    ISubPara sp = (ISubPara)row.UserData;
                    if (reinitCache)
                        subParaStyles.Clear();
                    // Editable when editLevel is at least the sub-parameter's write level; with
                    // editLevel 2 and WriteLevel 3 the row is read-only.
                    bool edit = (editLevel < sp.WriteLevel) ? false : true;
                    Flagword32 fw = new Flagword32();
                    // Bit 0 holds the online state and bit 1 editability, so the four combinations
                    // give four distinct flag values to compare.
                    fw.SetBitValue(0, sp.Online);
                    fw.SetBitValue(1, edit);
                    // When the remembered value equals the new one, the row keeps its current
                    // style and editing flag.
                    if (subParaStyles.ContainsKey(sp))
                    {
                        if (subParaStyles[sp].Value == fw.Value)
                        {
                            continue;
                        }
                        else
                            subParaStyles[sp] = fw;
                    }
                    else
                        subParaStyles.Add(sp, fw);
                    SetRowStyle(row, sp.Online, edit);
                    row.AllowEditing = edit;
                }
            }
            // Repaints once after all rows have been handled.
            c1FlexGrid1.Update();
        }

        /// <summary>
        /// Restyles only the rows below the object whose online state changed, keeping the
        /// remembered styles of the other rows.
        /// </summary>
        public void OnAfterOnlineStateChanged(IDmObject parent)
        {
            CheckEdit(parent);
        }

        /// <summary>
        /// The status argument is not read; the rows take the online state from their
        /// sub-parameters through CheckEdit with no parent and the cache kept.
        /// </summary>
        public virtual void ShowOnlineStatus(bool statusOnline)
        {
            CheckEdit();
        }

       /// <summary>
       /// Recolours the given controls: online turns blue text black, offline turns black text
       /// blue; other colours are left alone and errors from a control are ignored.
       /// </summary>
       public virtual void ShowOnlineStatus(bool statusOnline, System.Windows.Forms.Control[] controls)
        {
            foreach (System.Windows.Forms.Control c in controls)
            {
                try
                {
                    if (statusOnline)
                    {
                        if (c.ForeColor.ToArgb() == Color.Blue.ToArgb())
                            c.ForeColor = Color.Black;
                    }
                    else
                    {
                        if (c.ForeColor.ToArgb() == Color.Black.ToArgb())
                            c.ForeColor = Color.Blue;
                    }
                }
                catch { }
            }
        }

        public bool Sorted { get { return sorted; } set { sorted = value; } }

        /// <summary>
        /// Dispatches an object from the model to the matching Add overload; used by paste and by
        /// list-file loading, which pass single sub-parameters.
        /// </summary>
        private void Add(IDmObject obj)
        {
            if (obj is IParaGroup)
            {
                Add(obj as IParaGroup);
            }
            else if (obj is IPara)
            {
                Add(obj as IPara);
            }
            else if (obj is ISubPara)
            {
                // A lone sub-parameter becomes a tree node when its parent parameter reports no
                // children.
                Add(obj as ISubPara, obj.Parent.ChildCount == 0);
            }
        }

        /// <summary>
        /// Current nesting depth while Add recurses; each group or multi-value parameter row in
        /// tree mode takes this as its node level and raises it for its children.
        /// </summary>
        private int level = 0;
		/// <summary>
		/// Adds a non-editable header row for the group and then its children, recursing through
		/// groups and parameters. In tree mode the row is a node at the current level and the
		/// children are added one level deeper.
		/// </summary>
		public void Add(IParaGroup group)
		{
			C1.Win.C1FlexGrid.Row row;
            row = c1FlexGrid1.Rows.Add();
            row.AllowEditing = false;
			row.UserData = group;
			row.Style = c1FlexGrid1.Styles[C1.Win.C1FlexGrid.CellStyleEnum.Frozen];


            // The Device cell holds the device object found upward from the group, not a string.
            row[ColName_Device] = group.SearchBackward(typeof(IParaDevice));
            row[ColName_Object] = "";
            row[ColName_Name] =  group.TextId;
            row[ColName_Introduction] =  group.Introduction;
            row[ColName_Type] = Resource1.IParaGroupType;

            row[ColName_ReadLevel] = group.AccessLevel;
            row[ColName_WriteLevel] = group.AccessLevel;
            row[ColName_FullPath] = group.IdRootPath;
            if (ShowTreeNodeStructure)
            {
                row.IsNode = true;

                row.Node.Level = level;
                level++;
            }
            try
            {
                IDmObject[] childs;
                // With Sorted set, the children come from SortGroup with its default access level
                // of 4, so children above that level are left out.
                if (Sorted)
                    childs = SortGroup(group);
                else
                    childs = group.Childs;

                foreach (IDmObject obj in childs)
                {
                    Add(obj);
                }
            }
            finally
            {
                // level is restored in finally so a failing child does not leave later rows nested
                // too deep.
                if (ShowTreeNodeStructure) level--;
            }
		}

        /// <summary>
        /// Changing the index switches between the object column and the plain parameter number
        /// column and recomputes the object text of every row.
        /// </summary>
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
                    // The inner assignment sets the object column visibility and its result,
                    // negated, sets the Id column, so exactly one of the two is visible.
                    c1FlexGrid1.Cols[ColName_Id].Visible = !(c1FlexGrid1.Cols[ColName_Object].Visible = ObjectEnumerationIndex >= 0);
                    foreach (C1.Win.C1FlexGrid.Row row in c1FlexGrid1.Rows)
                    {
                        ShowObjectEnumeration(row);
                    }
                }
            }
        }

        /// <summary>
        /// Fills the Object and SubId cells of a parameter or sub-parameter row; other rows get
        /// both cells emptied, and row 0, the header, is left alone.
        /// </summary>
        private void ShowObjectEnumeration(C1.Win.C1FlexGrid.Row row)
        {
            if (row.Index == 0)
                return;

            row[ColName_Object] = "";
            row[ColName_SubId] = "";

            if (row.UserData == null || (!(row.UserData is IPara) && !(row.UserData is ISubPara)))
                return;


            uint DeviceSubParaId = 0;
            uint ComId = 0;
            if (row.UserData is ISubPara)
            {
                DeviceSubParaId = (row.UserData as ISubPara).Id;
                ComId = (row.UserData as ISubPara).ParaId;
            }
            else
            {
                ComId = (row.UserData as IPara).Id;
            }

            // Without an enumeration index a sub-parameter row shows its own sub id and the object
            // column stays empty.
            if (ObjectEnumerationIndex < 0)
            {
                if (row.UserData is ISubPara)
                    row[ColName_SubId] = DeviceSubParaId.ToString();
                return;
            }


            // The device found upward from the row's object turns the parameter id, sub id and
            // index into the object text, and returns the sub id text through objectID.
            IParaDevice SearchedParaDevice = (row.UserData as IDmObject).SearchBackward(typeof(IParaDevice)) as IParaDevice;

            string objectID;
            row[ColName_Object] = SearchedParaDevice.ObjectId(ComId, DeviceSubParaId, ObjectEnumerationIndex, out objectID);

            if (row.UserData is ISubPara)
                row[ColName_SubId] = objectID;
        }

        /// <summary>
        /// Parameters whose read level is above editLevel are not shown. One with more than one
        /// value gets its own header row with its values beneath it; one with a single value or
        /// none is represented by its values alone.
        /// </summary>
        public void Add(IPara para)
        {
            C1.Win.C1FlexGrid.Row row;
            if (para.ReadLevel > editLevel)
                return;
			if (para.ChildCount > 1)
			{
                row = c1FlexGrid1.Rows.Add();
                row.AllowEditing = false;
				row.UserData = para;
                
                row.Style = c1FlexGrid1.Styles[C1.Win.C1FlexGrid.CellStyleEnum.Frozen];
                row[ColName_Device] = para.SearchBackward(typeof(IParaDevice));
                row[ColName_Id] = para.Id;
                row[ColName_Name] = para.TextId;
                row[ColName_Introduction] = para.Introduction;

                row[ColName_ReadLevel] = para.ReadLevel;
                row[ColName_WriteLevel] = para.WriteLevel;

                row[ColName_Type] = Resource1.IParaType;
                row[ColName_FullPath] = para.IdRootPath;
                ShowObjectEnumeration(row);

                // In tree mode the parameter row becomes a node and its values are added one level
                // deeper.
                if (ShowTreeNodeStructure)
                {
                    row.IsNode = true;

                    row.Node.Level = level;
                    level++;
                }
                try
                {
                    foreach (ISubPara sp in para.Childs)
                    {
                        Add(sp, false);
                    }
                }
                finally
                {
                    if (ShowTreeNodeStructure) level--;
                }
			}
			else
			{
				// Without a header row, a value with sub id 0 is made a node so it can still stand
				// as the parameter's tree entry.
				foreach (ISubPara sp in para.Childs)
				{
					this.Add(sp, sp.Id == 0);
				}
			}
        }


        /// <summary>
        /// Sets how the value cell can be edited from the sub-parameter's type: a drop-down list
        /// for enumerations, an input mask for hex, binary, text and integer values, and no
        /// restriction for float and double values. Both settings are cleared first so a previous
        /// type does not carry over.
        /// </summary>
        private void SetEditMask(C1.Win.C1FlexGrid.Row row)
        {
            ISubPara sp = (ISubPara)row.UserData;
            row.ComboList = "";
            row.EditMask = "";
            // Each list entry reads name(number)=description, with numbers counting up from IMin;
            // with IMin 2, names Off and On and descriptions a and b the list becomes
            // |Off(2)=a|On(3)=b. AfterEdit cuts the chosen text back to the name.
            if (sp.IsList)
            {
                long lmax = sp.IMin;
                string[] rangeList = sp.RangeAsList;
                string[] rangeIntro = sp.RangeIntroAsList;
                for (int i = 0; i < rangeList.Length; i++)
                {
                    row.ComboList += "|"+rangeList[i]+"("+lmax.ToString()+")"+"="+rangeIntro[i];
                    lmax++;
                }
                row.TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
            }
            else
            {
                string mask = "";
                // Two mask characters per byte and a trailing h; a 2-byte value gets aaaah.
                if (sp.IsHex)
                {
                    for (int i = 0; i < sp.ByteSize; i++)
                    {
                        mask += "aa";
                    }
                    row.EditMask = mask+"h";
                }
                else if (sp.IsBin)
                {
                    // Nine mask characters per byte and a trailing b; a 1-byte value gets
                    // 999999999b.
                    for (int i = 0; i < sp.ByteSize; i++)
                    {
                        mask += "999999999";
                    }
                    row.EditMask = mask+"b";
                }
                else 
                    if (!sp.IsNumerical)
                {
                    // One character per allowed text position followed by "; ", so a text value
                    // cannot be typed longer than MaxStringLength.
                    for (int i = 0; i < sp.MaxStringLength; i++)
                        mask += "&";
                    mask+= "; ";
                    row.EditMask = mask;
                }
                else
                    if (sp.NativeEditDataType == typeof(System.Single) || 
                    sp.NativeEditDataType == typeof(System.Double)
                    )
                {
                }
                else if (sp.IMin < 0)
                {
                    // A signed integer starts with # so the first position can take a sign;
                    // MaxStringLength 4 gives #999.
                    mask = "#";
                    for (int i = 1; i < sp.MaxStringLength; i++)
                    {
                        mask += "9";
                    }
                    row.EditMask = mask;
                }
                else
                {
                    // An unsigned integer starts with 0; MaxStringLength 4 gives 0999.
                    mask = "0";
                    for (int i = 1; i < sp.MaxStringLength; i++)
                    {
                        mask += "9";
                    }
                    row.EditMask = mask;
                }

            }
        }

		/// <summary>
		/// Adds one row for a sub-parameter and returns it, or returns null when the redundancy
		/// table already holds it. IsNode makes the row a tree node at the current level; the
		/// parent must be an IPara because editability, levels and the fallback name are read from
		/// it.
		/// </summary>
		public C1.Win.C1FlexGrid.Row Add(ISubPara subPara, bool IsNode)
		{

			if (Contains(subPara))
				return null;
            // The first sub-parameter starts the list update timer even if AutoUpdate was never
            // switched on.
            if (ctUpdateList == null)
            {
                ctUpdateList = BService.Instance.GetTimerController(Timer_UpdateList, c1FlexGrid1);
                ctUpdateList.Enabled = true;
            }

            C1.Win.C1FlexGrid.Row row = c1FlexGrid1.Rows.Add();
            // Editability here comes from the parent's write level; CheckEdit later uses the
            // sub-parameter's own write level.
            row.AllowEditing = editLevel >= ((IPara) subPara.Parent).WriteLevel;
			row.UserData = subPara;
            SetEditMask(row);

			IDmObject para_device = subPara.SearchBackward(typeof(IParaDevice));
			// Rows whose sub-parameter has no device above it show ??? as the device name.
			if (para_device != null)
			{
                if (cachedDeviceName == "" || cachedDevice != para_device)
				    cachedDeviceName = para_device.ToString();
			}
			else
                cachedDeviceName = "???";
            row[ColName_Device] = cachedDeviceName;
            row[ColName_Id] = subPara.ParaId;
            row[ColName_SubId] = subPara.Id;
            // An unnamed sub-parameter shows its parameter's name.
            if (subPara.TextId.Length != 0)
                row[ColName_Name] = subPara.TextId;
			else
                row[ColName_Name] = ((IPara) subPara.Parent).TextId;
            row[ColName_Introduction] = subPara.Introduction;
            row[ColName_Unit] = subPara.Unit;
            row[ColName_Type] = subPara.DataTypeName;
            row[ColName_DefaultValue] = subPara.SDefault;
			// Minimum and maximum are shown only for numerical values; other rows leave those
			// cells empty.
			if (subPara.IsNumerical)
			{
                row[ColName_Minimum] = subPara.SMin;
                row[ColName_Maximum] = subPara.SMax;
			}

            row[ColName_ReadLevel] = ((IPara)subPara.Parent).ReadLevel;
            row[ColName_WriteLevel] = ((IPara)subPara.Parent).WriteLevel;
            row[ColName_FullPath] = subPara.IdRootPath;
            
            // Fills Object and SubId, overwriting the sub id written above when an enumeration
            // index is set.
            ShowObjectEnumeration(row);

            if (ShowTreeNodeStructure)
            {
                if (!IsNode)
                {
                    row.IsNode = false;

                }
                else
                {
                    
                    row.IsNode = true;
                    row.Node.Level = level;
                }
            }
            // Recorded in the redundancy table so Contains and the Clear overloads can find the
            // row directly.
            if (content != null)
                content.Add(subPara, row);
            return row;
		}


        /// <summary>
        /// Removes every row except row 0, the header, and empties the redundancy table.
        /// </summary>
        public void Clear()
        {
			if(content!=null)
				content.Clear();
			if (c1FlexGrid1.Rows.Count > 1)
				c1FlexGrid1.Rows.RemoveRange(1, c1FlexGrid1.Rows.Count - 1);
		}

		/// <summary>
		/// Always false while duplicate checking is off.
		/// </summary>
		public bool Contains(ISubPara subPara)
		{
			return content!=null && content.Contains(subPara);
		}

		/// <summary>
		/// With the table, looks up and removes the mapped row; without it, removes the first row
		/// holding the same sub-parameter. Any error is shown rather than thrown.
		/// </summary>
		public void Clear(ISubPara subPara)
		{
			try
			{
				if (content != null)
				{
                    if (!Contains(subPara))
                        return;
					c1FlexGrid1.Rows.Remove(content[subPara] as C1.Win.C1FlexGrid.Row);
					content.Remove(subPara);
				}
				else
				{
					foreach (C1.Win.C1FlexGrid.Row row in c1FlexGrid1.Rows)
					{
						if ((row.UserData as ISubPara) == subPara)
						{
							c1FlexGrid1.Rows.Remove(row);
							break;
						}
					}
				}
			}
			catch (Exception ex)
			{
				BService.Instance.ShowException(ex, this);
			}
		}

		/// <summary>
		/// Removes the row only when it holds a sub-parameter, so group and parameter header rows
		/// stay.
		/// </summary>
		public void Clear(C1.Win.C1FlexGrid.Row row)
		{
			try
			{
				if (row.UserData is ISubPara)
				{
					if (content != null)
					content.Remove(row.UserData as ISubPara);
					
					c1FlexGrid1.Rows.Remove(row);
				}
			}
			catch (Exception ex)
			{
				BService.Instance.ShowException(ex, this);
			}
		}

		/// <summary>
		/// Removes the row at the given index through Clear(Row), so the same rules apply.
		/// </summary>
		public void Clear(int rowIndex)
		{
			this.Clear(c1FlexGrid1.Rows[rowIndex]);
		}
                
		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ParaGrid));
			this.Timer_ParaUpdate = new System.Windows.Forms.Timer(this.components);
			this.Timer_UpdateList = new System.Windows.Forms.Timer(this.components);
			this.imageList_Status = new System.Windows.Forms.ImageList(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.search_textBox = new System.Windows.Forms.TextBox();
            this.search_comboBox = new System.Windows.Forms.ComboBox();
            this.c1FlexGrid1 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Timer_ParaUpdate
            // 
            this.Timer_ParaUpdate.Interval = 700;
            this.Timer_ParaUpdate.Tick += new System.EventHandler(this.Timer_ParaUpdate_Tick);
            // 
            // Timer_UpdateList
            // 
            this.Timer_UpdateList.Interval = 500;
            this.Timer_UpdateList.Tick += new System.EventHandler(this.Timer_UpdateList_Tick);
            // 
            // imageList_Status
            // 
            this.imageList_Status.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList_Status.ImageStream")));
            this.imageList_Status.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList_Status.Images.SetKeyName(0, "editable.bmp");
            this.imageList_Status.Images.SetKeyName(1, "noteditable.bmp");
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.search_textBox);
            this.panel1.Controls.Add(this.search_comboBox);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // search_textBox
            // 
            resources.ApplyResources(this.search_textBox, "search_textBox");
            this.search_textBox.Name = "search_textBox";
            this.search_textBox.TextChanged += new System.EventHandler(this.search_textBox_TextChanged);
            // 
            // search_comboBox
            // 
            resources.ApplyResources(this.search_comboBox, "search_comboBox");
            this.search_comboBox.FormattingEnabled = true;
            this.search_comboBox.Items.AddRange(new object[] {
            resources.GetString("search_comboBox.Items"),
            resources.GetString("search_comboBox.Items1"),
            resources.GetString("search_comboBox.Items2"),
            resources.GetString("search_comboBox.Items3"),
            resources.GetString("search_comboBox.Items4"),
            resources.GetString("search_comboBox.Items5")});
            this.search_comboBox.Name = "search_comboBox";
            this.search_comboBox.SelectedIndexChanged += new System.EventHandler(this.search_comboBox_SelectedIndexChanged);
            // 
            // c1FlexGrid1
            // 
            this.c1FlexGrid1.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Rows;
            this.c1FlexGrid1.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.c1FlexGrid1.AutoClipboard = true;
            this.c1FlexGrid1.AutoGenerateColumns = false;
            this.c1FlexGrid1.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.c1FlexGrid1.BackColor = System.Drawing.Color.White;
            this.c1FlexGrid1.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            resources.ApplyResources(this.c1FlexGrid1, "c1FlexGrid1");
            this.c1FlexGrid1.DragMode = C1.Win.C1FlexGrid.DragModeEnum.Automatic;
            this.c1FlexGrid1.ExtendLastCol = true;
            this.c1FlexGrid1.HighLight = C1.Win.C1FlexGrid.HighLightEnum.WithFocus;
            this.c1FlexGrid1.Name = "c1FlexGrid1";
            this.c1FlexGrid1.Rows.Count = 13;
            this.c1FlexGrid1.Rows.DefaultSize = 17;
            this.c1FlexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.ListBox;
            this.c1FlexGrid1.ShowCursor = true;
            this.c1FlexGrid1.ShowErrors = true;
            this.c1FlexGrid1.ShowSort = false;
            this.c1FlexGrid1.StyleInfo = resources.GetString("c1FlexGrid1.StyleInfo");
            this.c1FlexGrid1.Tree.Column = 0;
            this.c1FlexGrid1.Tree.Indent = 32;
            this.c1FlexGrid1.Tree.NodeImageCollapsed = ((System.Drawing.Image)(resources.GetObject("c1FlexGrid1.Tree.NodeImageCollapsed")));
            this.c1FlexGrid1.Tree.NodeImageExpanded = ((System.Drawing.Image)(resources.GetObject("c1FlexGrid1.Tree.NodeImageExpanded")));
            this.c1FlexGrid1.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.SimpleLeaf;
            this.c1FlexGrid1.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGrid1_AfterResizeColumn);
            this.c1FlexGrid1.AfterScroll += new C1.Win.C1FlexGrid.RangeEventHandler(this.c1FlexGrid1_AfterScroll);
            this.c1FlexGrid1.BeforeEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGrid1_BeforeEdit);
            this.c1FlexGrid1.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGrid1_AfterEdit);
            this.c1FlexGrid1.AfterCollapse += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGrid1_AfterCollapse);
            this.c1FlexGrid1.StartDrag += new System.Windows.Forms.DragEventHandler(this.c1FlexGrid1_StartDrag);
            this.c1FlexGrid1.DoubleClick += new System.EventHandler(this.c1FlexGrid1_DoubleClick);
            this.c1FlexGrid1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1FlexGrid1_KeyDown);
            this.c1FlexGrid1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.c1FlexGrid1_KeyUp);
            this.c1FlexGrid1.MouseLeave += new System.EventHandler(this.c1FlexGrid1_MouseLeave);
            this.c1FlexGrid1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.c1FlexGrid1_MouseMove);
            this.c1FlexGrid1.Resize += new System.EventHandler(this.c1FlexGrid1_Resize);
            // 
            // ParaGrid
            // 
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.c1FlexGrid1);
            this.Controls.Add(this.panel1);
            this.Name = "ParaGrid";
            resources.ApplyResources(this, "$this");
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid1)).EndInit();
            this.ResumeLayout(false);
        }



		#endregion


		/// <summary>
		/// Every 700 ms rewrites visible value cells from held values. It stops for good when no
		/// project is loaded and skips ticks while timers are halted or the control is not on
		/// screen.
		/// </summary>
		private void Timer_ParaUpdate_Tick(object sender, System.EventArgs e)
		{
			if (BService.Instance.Project == null)
			{
				Timer_ParaUpdate.Stop();
				return;
			}
            if (BService.Instance.HaltTimers)
                return;
            if (!TimerController.IsObjectVisible(this))
                return;

			// Stopped during the work so a slow pass cannot overlap the next tick; the finally
			// block starts it again.
			Timer_ParaUpdate.Stop();
            try
            {
                if (c1FlexGrid1.Rows == null)
                {
                    
                    // A grid without a rows collection ends the tick with a warning and leaves the
                    // timer stopped.
                    BService.Instance.MessageCollection.AddWarning("ParaGrid aborted", "Hit test", BService.Instance.Project);
                    return;
                }
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
                return;
            }

            try
            {
                if (!Visible)
                    return;

                UpdateAllVisible();
                
            }
            catch (Exception ex)
            {
                // Errors are shown only while communication and timers are running, so halting
                // them does not produce a stream of messages.
                if (!BService.Instance.HaltCommunication && !BService.Instance.HaltTimers)
                    BService.Instance.ShowException(ex, this);
            }
            finally
            {
                Timer_ParaUpdate.Start();
            }
        }

        /// <summary>
        /// Number of visible sub-parameter rows plus one, so it is at least 1 and safe as a
        /// divisor. Rows under a collapsed parent and rows hidden by the filter are not counted; a
        /// hidden, closed or empty grid, or one with AutoUpdate off, gives 1.
        /// </summary>
        private int VisibleItemCount
        {
            get
            {
                int retVal = 1;

                if (!Visible || IsClosed)
                    return retVal;
                if (c1FlexGrid1.Rows.Count <= 1)
                    return retVal;
                if (!AutoUpdate)
                    return retVal;

                for (int i = c1FlexGrid1.TopRow; i < c1FlexGrid1.Rows.Count; i++)
                {
                    if(i < c1FlexGrid1.TopRow || i > c1FlexGrid1.BottomRow)
                        break;


                	C1.Win.C1FlexGrid.Row row;
                    try
                    {
                        row = c1FlexGrid1.Rows[i];
                    }
                    catch (Exception)
                    {
                        break;
                    }
                    // Rows inside a collapsed node stay in the range but are not on screen.
                    if (row.IsCollapsed)
                        continue;
                    if (row.Node != null && row.Node.Parent != null && row.Node.Parent.Collapsed)
                        continue;

                    if (row.Visible && row.UserData != null && row.UserData is ISubPara)
                        retVal++;
                }
                return retVal;
            }
        }

        private int baseUpdateInterval = 600;
        /// <summary>
        /// Sets the next interval from the number of visible sub-parameters and then reads each of
        /// them from the device. The interval is the larger of the base interval and 50 ms per
        /// visible item, never below 500 ms.
        /// </summary>
        private void Timer_UpdateList_Tick(object sender, System.EventArgs e)
        {
            if(ctUpdateList == null)
            {
                if (IsClosed) return;
                ctUpdateList =  BService.Instance.GetTimerController(Timer_UpdateList, c1FlexGrid1);
            }

            // With base 500 and 9 visible sub-parameters the count is 10: 500/10 is 50, not above
            // 50, so 50*10 gives 500. With 19 the count is 20: 25 becomes 50*20, 1000 ms. With 2
            // the count is 3: 166*3 is 498, raised to 500.
            int newUpdateClock = baseUpdateInterval / VisibleItemCount;

            if (newUpdateClock > minUpdateTimePerSubPara)
                newUpdateClock *= VisibleItemCount;
            else
                newUpdateClock = minUpdateTimePerSubPara * VisibleItemCount;

            if (newUpdateClock > minUpdateTimePerList)
                ctUpdateList.Interval = newUpdateClock;
            else
                ctUpdateList.Interval = minUpdateTimePerList;

            // When the controller does not report a stop, the tick ends without reading and
            // without restarting.
            if (!ctUpdateList.Stop())
                return;
            try
            {
                // A tick arriving after Close warns and closes again, which releases the
                // controller that was just recreated.
                if (!Visible || IsClosed)
                {
                    // emergency stop
                    if (IsClosed)
                    {
                        BService.Instance.MessageCollection.AddWarning("Emergency timer stop", this.ToString(), "Parameter update timer");
                        Close();
                    }
                    return;
                }
                if (c1FlexGrid1.Rows.Count <= 1)
                    return;

                // Walks from TopRow to BottomRow, the rows in view, reading each visible
                // sub-parameter at highest priority and writing both value and unit, since the
                // unit text can change with the value.
                for (int i = c1FlexGrid1.TopRow; i < c1FlexGrid1.Rows.Count; i++)
                {
                    if(i < c1FlexGrid1.TopRow || i > c1FlexGrid1.BottomRow)
                        break;


                    C1.Win.C1FlexGrid.Row row;
                    try
                    {
                        row = c1FlexGrid1.Rows[i];
                    }
                    catch (Exception)
                    {
                        break;
                    }
                    if (row.IsCollapsed)
                        continue;
                    if (row.Node != null && row.Node.Parent != null && row.Node.Parent.Collapsed)
                        continue;

                    if (row.Visible && row.UserData != null && row.UserData is ISubPara)
                    {

                        ISubPara sp = (ISubPara) row.UserData;
                        sp.UpdateAnyTime( OnlineAccessPriority.Highest);
                        row[ColName_Value] = sp.AsString;
                        row[ColName_Unit] = sp.Unit;
                    }
                }
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
            finally
            {
                // The controller is restarted after the pass, unless Close released it during the
                // tick.
                if(ctUpdateList !=null)
                {
                    ctUpdateList.Start();
                }

            }

        }

		/// <summary>
		/// Parses the text entered in a value cell, checks it against the sub-parameter and writes
		/// it if it differs. A modified value is flushed, reported through SubParaValueChanged,
		/// marked with the Modified style and read back from the device; the cell then shows the
		/// sub-parameter's text.
		/// </summary>
		private void c1FlexGrid1_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs ie)
		{

            C1.Win.C1FlexGrid.Row row = c1FlexGrid1.Rows[ie.Row];
			ISubPara sp = (ISubPara) row.UserData;

            string userInput = "?";
            string userText = "?";
            bool ignoreErrors = false;


            try
            {
                // A cell holding something other than text counts as empty input.
                userText = (string)row[ColName_Value];
            }
            catch
            {
                userText = "";
            }

            try
            {
                // The current text is both the comparison base for modification and the fallback
                // input.
                string oldValue=sp.AsString;
                userInput = oldValue;

                if (sp.IsNumerical)
                {
                    if (sp.IsList)
                    {
                        // A list entry such as On(3)=b is cut before = to On(3) and then before
                        // the last ( to On, the name written back to the sub-parameter.
                        string s = userText;
                        s = s.Substring(0, s.IndexOf('='));
                        s = s.Substring(0, s.LastIndexOf('('));
                        userInput = s;
                    }

                    else
                    {
                        // Input ending in b or h, upper or lower case, is binary or hex and loses
                        // its spaces and tabs; the first whitespace-separated token is kept, so 12
                        // rpm becomes 12 and 0A 1F h becomes 0A1Fh.
                        string s = userText;
                        if (s[s.Length - 1].ToString().ToLower(CultureInfo.InvariantCulture) == "b"
                            ||
                            s[s.Length - 1].ToString().ToLower(CultureInfo.InvariantCulture) == "h"
                            )
                        {
                            s = s.Replace(" ", "");
                            s = s.Replace("\t", "");
                        }
                        char[] splitChars = { ' ', '\t', '\n' };
                        userInput = s.Split(splitChars)[0];
                    }
                }

                else
                {
                    // Text values are taken with surrounding whitespace trimmed.
                    userInput = userText.Trim();
                }

                // For rejected input a dialog shows the range, unit, parameter path and device;
                // the reply decides whether the text is left in the cell or replaced by the
                // current value.
                if (!sp.CheckValue(userInput))
                {
                    IParaDevice device = sp.SearchBackward(typeof(IParaDevice)) as IParaDevice;
                    if (sp.IsNumerical)
                    {
                        ignoreErrors = (BService.Instance as IRegisterService).InvalidUserInput(
                            string.Format(Resource1.InvalidUserInput, userInput),
                            string.Format("{0}:{3}[{1} .. {2}] {9}{3}{3}{4}:{3}{5}{3}{3}{7}:{3}{8}{3}{3}{6}",
                            Resource1.Text_Range,
                            sp.AsFormattedString(sp.OMin),
                            sp.AsFormattedString(sp.OMax),
                            Environment.NewLine,
                            Resource1.Text_Parameter,
                            sp.PartialRootPath(device),
                            sp,
                            Resource1.Text_Device,
                            device.RootPath,
                            sp.Unit),
                             sp.SearchBackward<IParaDevice>());
                        // When the user does not ignore the error, the method returns with the
                        // rejected text still in the cell.
                        if (!ignoreErrors)
                            return;
                    }
                    else
                    {
                     ignoreErrors = (BService.Instance as IRegisterService).InvalidUserInput(
                            string.Format(Resource1.InvalidUserInput, userInput),
                            string.Format("{0}: {1}{2}{4}: {5}{2}{3}",
                          Resource1.Text_Parameter, sp.PartialRootPath(device), Environment.NewLine, sp, Resource1.Text_Device, device.RootPath),
                             sp.SearchBackward<IParaDevice>());
                    
                     if (!ignoreErrors)
						return;
                    }

				}
				else
				{
					// Text that equals the current value is accepted without writing anything,
					// firing no event and changing no style.
					bool isModified = !oldValue.Equals(userInput);

					if (isModified)
                    {
                        // update Value
                        sp.AsString = userInput;
                        // Flush is called right after assignment so the value is sent before
                        // listeners see it and before the device is read back.
                        sp.Flush();
                    }

                    if (isModified && SubParaValueChanged != null)
                        SubParaValueChanged(sp, oldValue, sp.AsString);

                    if (isModified)
                        SetRowValueStyle(row, Style_Modified);
                    
					if (isModified)
						sp.Update(OnlineAccessPriority.High);

                }
                // The mask is rebuilt and the cell reset to the sub-parameter's text so the cell
                // shows the stored form of the value.
                SetEditMask(row);
                row[ColName_Value] = sp.AsString;
			}
			catch (Exception ex)
			{
				//Reset Value
				if (row[ColName_Value].ToString().Equals(""))
				{
					// With the cell emptied, restoring the held text is the whole recovery and no
					// message is shown.
					row[ColName_Value] = sp.AsString;
                    return;
				}
				// Any other failure is turned into an IException so its type and error object can
				// pick the message.
				IException exception = null;
				
				try
				{
					// A plain exception is wrapped as an invalid operation with the sub-parameter
					// as error object, so it gets the input dialog below.
					if (!(ex is IException))
					{
						exception = new AException(ExceptionClassification.InvalidOperation, Errors.InvalidValue, sp, ex);
					}
					else
						exception = ex as IException;

                    {
                        try
                        {
                            // Invalid operations on a sub-parameter show the input dialog with the
                            // exception message in front of the details and end there; other
                            // failures fall through to the general exception display.
                            if (exception.ErrorObject.hasInterface(typeof(ISubPara)))
                            {
                                ISubPara fsp = (exception.ErrorObject as ISubPara);
                                IParaDevice device = fsp.SearchBackward(typeof(IParaDevice)) as IParaDevice;

                                if (exception.ErrorType == ExceptionClassification.InvalidOperation)
                                {
                                    if (fsp.IsNumerical)
                                    {
                                        (BService.Instance as IRegisterService).InvalidUserInput(
                            string.Format(Resource1.InvalidUserInput, userText),
                                        ex.Message + "\n\n" + 
                                        string.Format("{0}:{3}[{1} .. {2}] {9}{3}{3}{4}:{3}{5}{3}{3}{7}:{3}{8}{3}{3}{6}",
                                        Resource1.Text_Range,
                                        fsp.AsFormattedString(fsp.OMin),
                                        fsp.AsFormattedString(fsp.OMax),
                                        Environment.NewLine,
                                        Resource1.Text_Parameter,
                                        fsp.PartialRootPath(device),
                                        exception.AdditionalInfo,
                                               Resource1.Text_Device,
                                               device.RootPath,
                                            fsp.Unit),
                                        device);
                                        return;
                                    }
                                    else
                                    {
                                        (BService.Instance as IRegisterService).InvalidUserInput(string.Format(Resource1.InvalidUserInput, userText),
                                            ex.Message + "\n\n" +
                                            string.Format("{0}: {1}{2}{4}: {5}{2}{3}",
                                            Resource1.Text_Parameter, fsp.PartialRootPath(device), Environment.NewLine, exception.AdditionalInfo,
                                            Resource1.Text_Device,
                                            device.RootPath),
                                            device);
                                        return;
                                        
                                    }
                                }
                            }
                        }
                        catch (Exception ex2)
                        {
                            // A failure while building the dialog is only logged, and the original
                            // exception is still shown.
                            BService.Instance.MessageCollection.AddWarning(ex2);
                        }


                        BService.Instance.ShowException(ex, this);
                    }

                }
				catch (Exception ex2)
				{
					BService.Instance.ShowException(ex2, this);
				}
                
            }
		}

        /// <summary>
        /// Sub-parameter in the row of the current selection end, or null for other rows or when
        /// the lookup fails.
        /// </summary>
        [Browsable(false)]
        public ISubPara FirstSelectedSubPara
        {
            get
            {
                try
                {
                    return c1FlexGrid1.Rows[c1FlexGrid1.RowSel].UserData as ISubPara;
                }
                catch { }
                return null;
            }
        }
        /// <summary>
        /// Gives the value cell an editable or read-only style and every other cell of the row the
        /// read-only style, each in its online or offline variant.
        /// </summary>
        private void SetRowStyle(C1.Win.C1FlexGrid.Row row, bool online, bool editable)
        {
            SetRowFixStyle(row, online ? Style_NotEditable_Online : Style_NotEditable_Offline);
            if (editable)
                SetRowValueStyle(row, online ? Style_Editable_Online : Style_Editable_Offline);
            else
                SetRowValueStyle(row, online ? Style_NotEditable_Online : Style_NotEditable_Offline);
        }

        /// <summary>
        /// Copies the named grid style onto the value cell through BuildString and ParseString,
        /// creating a cell style first when the cell has none, so one cell can change without
        /// altering the shared named style.
        /// </summary>
        private void SetRowValueStyle(C1.Win.C1FlexGrid.Row row, string StyleName )
        {
            Debug.Assert(this.c1FlexGrid1 != null, "SetRowStyle: This is most probably not an Init problem.");
            Debug.Assert(row != null, "SetRowStyle: Should not happen.");

            C1.Win.C1FlexGrid.CellRange toStyle = c1FlexGrid1.GetCellRange(row.Index, c1FlexGrid1.Cols[ColName_Value].Index);

            if (toStyle.Style == null)
                toStyle.Style = toStyle.StyleNew;
                
            toStyle.Style.ParseString (c1FlexGrid1.Styles[StyleName].BuildString());

        }

        /// <summary>
        /// Styles the cells left and right of the value column as two ranges, leaving the value
        /// cell to SetRowValueStyle.
        /// </summary>
        private void SetRowFixStyle(C1.Win.C1FlexGrid.Row row, string StyleName)
        {
            Debug.Assert(this.c1FlexGrid1 != null, "SetRowStyle: This is most probably not an Init problem.");
            Debug.Assert(row != null, "SetRowStyle: Should not happen.");


            C1.Win.C1FlexGrid.CellRange toStyle1 = c1FlexGrid1.GetCellRange(row.Index, 0, row.Index, c1FlexGrid1.Cols[ColName_Value].Index-1);
            C1.Win.C1FlexGrid.CellRange toStyle2 = c1FlexGrid1.GetCellRange(row.Index, c1FlexGrid1.Cols[ColName_Value].Index+1, row.Index, c1FlexGrid1.Cols.Count - 1);

            if (toStyle1.Style == null)
                toStyle1.Style = toStyle1.StyleNew;

            if (toStyle2.Style == null)
                toStyle2.Style = toStyle2.StyleNew;

            toStyle1.Style.ParseString(c1FlexGrid1.Styles[StyleName].BuildString());
            toStyle2.Style.ParseString(c1FlexGrid1.Styles[StyleName].BuildString());
        }

        string oldParameterValue;
        /// <summary>
        /// Keeps the cell text from before editing in oldParameterValue; read errors are shown.
        /// </summary>
        private void c1FlexGrid1_BeforeEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            try
            {
                C1.Win.C1FlexGrid.Row row = c1FlexGrid1.Rows[e.Row];
                oldParameterValue = (string)row[ColName_Value];
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }





        /// <summary>
        /// Scrolling brings new rows into view, so their heights are fitted to content.
        /// </summary>
        private void c1FlexGrid1_AfterScroll(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            try
            {
                AutoSizeGrid();
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }

        /// <summary>
        /// Collapses every visible node row; filtered-out nodes keep their state.
        /// </summary>
        public void CollapseAll()
        {
            foreach (C1.Win.C1FlexGrid.Row row in c1FlexGrid1.Rows)
            {
                if (row.IsNode && row.Visible)
                    row.Node.Collapsed = true;
            }
        }

        /// <summary>
        /// Expands every visible node row; used after filtering so matches are not hidden under
        /// collapsed nodes.
        /// </summary>
        public void ExpandAll()
        {
            foreach (C1.Win.C1FlexGrid.Row row in c1FlexGrid1.Rows)
            {
                if (row.IsNode && row.Visible)
                    row.Node.Expanded = true;
            }
        }

        /// <summary>
        /// Removes the first row whose object has the same IdRootPath as obj, dropping it from the
        /// redundancy table when it holds a sub-parameter. The return right after removing stops
        /// the enumeration of the changed row collection.
        /// </summary>
        public void RemoveObject(IDmObject obj)
        {
            BeginInit();
            try
            {
                foreach (C1.Win.C1FlexGrid.Row row in c1FlexGrid1.Rows)
                {
                    if (row.UserData != null && row.UserData is IDmObject)
                        if (obj.IdRootPath == (row.UserData as IDmObject).IdRootPath)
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
        /// Removes every parameter and sub-parameter row whose write level is above the global user
        /// level; groups stay. One row is removed per pass and the scan starts over, because the
        /// row collection cannot change during enumeration.
        /// </summary>
        public void RemoveNoneEditable()
        {
            BeginInit();
            try
            {
                C1.Win.C1FlexGrid.Row row;
                do
                {
                    row = null;
                    foreach (C1.Win.C1FlexGrid.Row curRow in c1FlexGrid1.Rows)
                    {
                        if (curRow.UserData is IPara)
                        {
                            // Level 3 against a global level of 3 stays; level 4 is removed.
                            if ((curRow.UserData as IPara).WriteLevel <= BService.Instance.GlobalUserLevel)
                                continue;

                            row = curRow;
                            break;
                        }
                        else if (curRow.UserData is ISubPara)
                        {
                            if ((curRow.UserData as ISubPara).WriteLevel > BService.Instance.GlobalUserLevel)
                            {
                                row = curRow;
                                break;
                            }
                        }
                    }
                    if (row != null)
                    {
                        if (content != null && row.UserData is ISubPara)
                            content.Remove(row.UserData);
                        c1FlexGrid1.Rows.Remove(row);
                    }
                }
                while (row != null);
            }
            finally
            {
                EndInit();
            }
        }

        /// <summary>
        /// Collapses the nodes beneath the node row at index, stopping at the next node of the same
        /// or a shallower level, so re-expanding the node shows its children closed. A node at
        /// level 1 followed by nodes at levels 2, 3 and 1 collapses the two deeper ones.
        /// </summary>
        private void CollapseStartAt(int index)
        {
            if(!c1FlexGrid1.Rows[index].IsNode)
                return;

            int row_level = c1FlexGrid1.Rows[index].Node.Level;

            for (int i = index + 1; i < c1FlexGrid1.Rows.Count; i++)
            {
                if (c1FlexGrid1.Rows[i].IsNode && c1FlexGrid1.Rows[i].Node.Level > row_level)
                    c1FlexGrid1.Rows[i].Node.Collapsed = true;

                if (c1FlexGrid1.Rows[i].IsNode && c1FlexGrid1.Rows[i].Node.Level <= row_level)
                    return;
            }

        }

        /// <summary>
        /// Finds the deepest expanded node not hidden inside a collapsed one. A collapsed node
        /// lowers min_level so expanded nodes deeper than it, its hidden children, are skipped
        /// until an expanded node at that level or shallower resets it. Ties at one level prefer a
        /// node with children over one without. Null when no node is expanded.
        /// </summary>
        private C1.Win.C1FlexGrid.Node getHighestVisibleNode()
        {
            C1.Win.C1FlexGrid.Node retVal = null;
            int min_level = int.MaxValue;
            for (int i = 0; i < c1FlexGrid1.Rows.Count; i++)
            {
                if (c1FlexGrid1.Rows[i].IsNode)
                {
                    if (c1FlexGrid1.Rows[i].Node.Collapsed)
                    {
                        if (c1FlexGrid1.Rows[i].Node.Level < min_level)
                        {
                            min_level = c1FlexGrid1.Rows[i].Node.Level;
                        }
                    }
                    else if (c1FlexGrid1.Rows[i].Node.Level <= min_level)
                    {
                        min_level = int.MaxValue;
                        if (retVal == null || (retVal.Level < c1FlexGrid1.Rows[i].Node.Level) ||
                            (retVal.Level == c1FlexGrid1.Rows[i].Node.Level && retVal.Children == 0 && c1FlexGrid1.Rows[i].Node.Children != 0))
                            retVal = c1FlexGrid1.Rows[i].Node;
                    }
                }
            }
            return retVal;
        }

        /// <summary>
        /// Widens the tree column to as many indentation steps as the deepest open node needs; for
        /// example an expanded level 2 node with children gives 2, plus 1 for being open, plus 1
        /// for children, so four times the base width. With no open node the base width is
        /// restored.
        /// </summary>
        private void SetTreeColSize()
        {
            C1.Win.C1FlexGrid.Node highest_visible_node = getHighestVisibleNode();
            if (highest_visible_node == null)
            {
                c1FlexGrid1.Cols[0].Width = treeColSize;
                return;
            }
            int new_level = (int)highest_visible_node.Level;
            if (highest_visible_node.Level == 0 && highest_visible_node.Children > 0)
                new_level++;
            if (!highest_visible_node.Collapsed)
            {
                new_level++;
                if (highest_visible_node.Children > 0)
                    new_level++;
            }
            c1FlexGrid1.Cols[0].Width = treeColSize * new_level;
        }

        /// <summary>
        /// Runs after a node is collapsed or expanded; the tree column is resized either way, and
        /// only a collapse goes on to collapse the nodes beneath.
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
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }

        private void c1FlexGrid1_AfterResizeColumn(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            AutoSizeGrid();
        }

        /// <summary>
        /// Fits the heights of the rows in view only; errors such as an invalid row range are
        /// ignored.
        /// </summary>
        private void AutoSizeGrid()
        {
            try
            {
                for (int i = c1FlexGrid1.TopRow; i <= c1FlexGrid1.BottomRow; i++)
                    c1FlexGrid1.AutoSizeRow(i);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// After the grid is resized, every row height is fitted again.
        /// </summary>
        private void c1FlexGrid1_Resize(object sender, EventArgs e)
        {
            c1FlexGrid1.AutoSizeRows();
        }

        /// <summary>
        /// Removes every sub-parameter row and leaves group and parameter rows; does nothing unless
        /// CanRemoveRows is set. Errors are shown rather than thrown.
        /// </summary>
        public void RemoveAll()
        {
            try
            {
                if (!CanRemoveRows)
                    return;

                BeginInit();
                try
                {
                	if (content != null)
                	{
	                    foreach (C1.Win.C1FlexGrid.Row row in content.Values)
	                    {
	                        c1FlexGrid1.Rows.Remove(row);
	                    }
                        content.Clear();

                	}
                    else
	                {
						List<C1.Win.C1FlexGrid.Row> toDelete = new List<C1.Win.C1FlexGrid.Row>();
						foreach (C1.Win.C1FlexGrid.Row row in c1FlexGrid1.Rows)
				        {
				            if (row.UserData is ISubPara)
							{
								toDelete.Add(row);
							}
				        }
                        // Rows are collected first and removed afterwards, because removing during
                        // the scan would change the collection being enumerated.
                        foreach (C1.Win.C1FlexGrid.Row row in toDelete)
                        {
	                        Clear(row.UserData as ISubPara);
						}

					}
                }
                finally
				{
                    EndInit();
                }
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }

        /// <summary>
        /// Getting returns the sub-parameters of the selected rows in selection order; setting
        /// selects the rows of the given sub-parameters without clearing any existing selection. A
        /// null array fails before the guarded block.
        /// </summary>
        public ISubPara[] SelectedSubParameters
        {
            get
            {
                List<ISubPara> retVal = new List<ISubPara>();
                try
                {
                    foreach (C1.Win.C1FlexGrid.Row row in c1FlexGrid1.Rows.Selected)
                    {
                        if (row.UserData is ISubPara)
                        {
                            retVal.Add(row.UserData as ISubPara);
                        }
                    }
                }
                catch (Exception ex)
                {
                    BService.Instance.ShowException(ex, this);
                }
                return retVal.ToArray();
            }
            set
            {
                List<ISubPara> selectedSdps = new List<ISubPara>(value);
                try
                {
                    foreach (C1.Win.C1FlexGrid.Row row in c1FlexGrid1.Rows)
                    {
                        if (row.UserData is ISubPara && 
                            selectedSdps.Contains(row.UserData as ISubPara))
                            row.Selected = true;
                    }
                }
                catch (Exception ex)
                {
                    BService.Instance.ShowException(ex, this);
                }
            }
        }

        /// <summary>
        /// Removes the selected sub-parameter rows when CanRemoveRows is set; the selection is
        /// copied first, since removal changes it.
        /// </summary>
        public void RemoveSelected()
        {
            try
            {
                if (!CanRemoveRows)
                    return;

                BeginInit();
                try
                {
                    List<C1.Win.C1FlexGrid.Row> toRemove = new List<C1.Win.C1FlexGrid.Row>();
                    foreach (C1.Win.C1FlexGrid.Row row in c1FlexGrid1.Rows.Selected)
                    {
                        if (row.UserData is ISubPara)
                        {
                            toRemove.Add(row);
                        }
                    }
                    foreach (C1.Win.C1FlexGrid.Row row in toRemove)
                    {
                        Clear(row);
                    }
                }
                finally
                {
                    EndInit();
                }
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }


        /// <summary>
        /// Releasing the key re-arms the Delete handling in KeyDown.
        /// </summary>
        private void c1FlexGrid1_KeyUp(object sender, KeyEventArgs e)
        {
            insideKeyDown = false;
        }



        private bool insideKeyDown = false;
        /// <summary>
        /// Handles Delete, F1, F2, Ctrl+C and Ctrl+V with automatic updating paused. A held Delete
        /// key repeats KeyDown without KeyUp, so insideKeyDown lets only the first repeat remove
        /// rows.
        /// </summary>
        private void c1FlexGrid1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                if (insideKeyDown)
                {
                    e.Handled = true;
                    return;
                }
                else
                    insideKeyDown = true;
            }

            // Saved and restored around the action so removals and pastes are not interleaved with
            // timer reads.
            bool oldUpdate = AutoUpdate;
            AutoUpdate = false;
            try
            {
                bool retVal = false;
                if (e.KeyCode == Keys.Delete)
                {
                    RemoveSelected();
                    retVal = true;
                }
                else if (e.KeyCode == Keys.F1)
                {
                    if (HelpRequested != null)
                    {
                        HelpRequested(FirstSelectedSubPara);
                        retVal = true;
                    }
                }
                else if (e.KeyCode == Keys.F2)
                {
					if (FirstSelectedSubPara !=  null)
					{
						if ((BService.Instance as IRegisterService).CurserSensitiveObjectProperties)
						{
							(BService.Instance as IRegisterService).ShowObjectProperties(null);
							(BService.Instance as IRegisterService).CurserSensitiveObjectProperties = false;
						}
						(BService.Instance as IRegisterService).ShowObjectProperties(FirstSelectedSubPara);
                        retVal = true;
					}
                }
                else if (e.KeyData == (Keys.C | Keys.Control))
                {
					List<ISubPara> clipboardData = new List<ISubPara>();
					foreach (C1.Win.C1FlexGrid.Row row in c1FlexGrid1.Rows.Selected)
					{
						if (row.UserData is ISubPara)
						{
							clipboardData.Add(row.UserData as ISubPara);
						}
					}
					// Copies the selected sub-parameters as an array under the array type's name
					// as format, which paste uses to find them again.
					Clipboard.SetData(typeof(ISubPara[]).ToString(), clipboardData.ToArray());
                    retVal = true;
                }
                else if (e.KeyData == (Keys.V | Keys.Control))
                {
					// Each pasted sub-parameter goes through Add(IDmObject); with the redundancy
					// table active those already shown are skipped.
					if (Clipboard.ContainsData(typeof(ISubPara[]).ToString()))
					{
						ISubPara[] toAdd = Clipboard.GetData(typeof(ISubPara[]).ToString()) as ISubPara[];
						foreach (ISubPara sp in toAdd)
						{
							this.Add(sp);
						}
                        retVal = true;
					}
                }
                e.Handled = retVal;
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
            finally
            {
                AutoUpdate = oldUpdate;
            }
        }

        /// <summary>
        /// Reads the paths in the file up to the end or the first empty line, appends the paths of
        /// shown sub-parameters not yet in it, and rewrites the file. File entries keep their order
        /// and come first; anything after a blank line is dropped.
        /// </summary>
        public void MergeCurrentWithSubParameterListFile(string FileName)
        {
			List<string> rootPaths = new List<string>();
			
			System.IO.TextReader reader = new System.IO.StreamReader(FileName, Encoding.ASCII);
            try
            {
                while (true)
                {
                    string currentLine = reader.ReadLine();
                    if (currentLine == null)
                        break;
                    if (currentLine == "")
                        break;

					rootPaths.Add(currentLine);
                }
            }
            finally
            {
                reader.Close();
            }
            // Rows whose path cannot be read are skipped silently.
            foreach (C1.Win.C1FlexGrid.Row row in c1FlexGrid1.Rows)
            {
                if (row.UserData != null)
                    if (row.UserData != null && row.UserData is ISubPara)
                    {
                        try
                        {
                            string rootPath = (row.UserData as ISubPara).IdRootPath;
                            if (!rootPaths.Contains(rootPath))
                                rootPaths.Add(rootPath);
                        }
                        catch
                        {
                        }
                    }

            }

            // The file is written with ASCII encoding, as it was read, so non-ASCII characters in
            // paths become question marks.
            System.IO.TextWriter writer = new System.IO.StreamWriter(FileName, false, Encoding.ASCII);

            try
            {
                foreach (string s in rootPaths)
                {
                    writer.WriteLine(s);
                }
            }
            finally
            {
                writer.Close();
            }
        }

        /// <summary>
        /// Writes the IdRootPath of every sub-parameter row, one per line in row order, overwriting
        /// the file; errors are shown and the writer is closed in every case.
        /// </summary>
        public void SaveSubParameterListFile(string FileName)
        {

            System.IO.TextWriter writer = null;
            try
            {

				writer = new System.IO.StreamWriter(FileName, false, Encoding.ASCII);

                foreach (C1.Win.C1FlexGrid.Row row in c1FlexGrid1.Rows)
                {
                    if (row.UserData != null)
                        if (row.UserData != null && row.UserData is ISubPara)
                        {
                            ISubPara sp = (ISubPara) row.UserData;
							writer.WriteLine(sp.IdRootPath);
                        }
                }
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
            finally
            {
                if (writer != null)
                    writer.Close();
            }
        }

        /// <summary>
        /// Replaces the shown sub-parameters with those named in the file, one path per line up to
        /// the end or the first empty line. Missing files are ignored, and paths above the global
        /// user level are skipped.
        /// </summary>
        public void ReadSubParameterListFile(string FileName)
        {
			if (!new FileInfo(FileName).Exists)
				return;

            System.IO.TextReader reader = null;
            // RemoveAll does nothing unless CanRemoveRows is set, in which case the file's entries
            // are added to the rows already shown.
            RemoveAll();
            BeginInit();
            try
            {
                
				reader=new System.IO.StreamReader(FileName, Encoding.ASCII);

                while (true)
                {
                    string currentLine = reader.ReadLine();
                    if (currentLine == null)
                        break;
                    if (currentLine == "")
                        break;

					// A path that does not resolve to a sub-parameter makes the level check fail,
					// which ends reading with a warning; rows added until then stay and the
					// finally block still ends the bulk change.
					ISubPara sp = BService.Instance.Project.ChildAt(currentLine) as ISubPara;

                    if (sp.AccessLevel <= BService.Instance.GlobalUserLevel)
    					this.Add(sp);
				}

			}
			catch (Exception ex)
			{
				BService.Instance.MessageCollection.AddWarning(ex);
				return;
			}
			finally
			{
                EndInit();
                if (reader != null)
				    reader.Close();
				try
				{
					CheckEdit(true);
				}
				catch (Exception ex)
				{
					BService.Instance.MessageCollection.AddWarning(ex);
				}
            }
        }
        
        /// <summary>
        /// Drags the collection of selected rows; nothing is dragged when no row is selected.
        /// </summary>
        private void c1FlexGrid1_StartDrag(object sender, DragEventArgs e)
        {
            if (c1FlexGrid1.Rows.Selected.Count == 0)
                return;

            e.Data.SetData(c1FlexGrid1.Rows.Selected);
        }

        /// <summary>
        /// Setting the text filters at once, and the TextChanged event also starts the delay timer,
        /// so a second pass follows a second later.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SearchText
        {
            get
            {
                return search_textBox.Text;
            }
            set
            {
                search_textBox.Text = value;
                filterSearchList();
            }
        }

        /// <summary>
        /// Stored only as the combobox index, so the enum value must equal its position in the
        /// list.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public SearchType SearchFilter
        {
            get
            {
                return (SearchType)Enum.ToObject(typeof(SearchType), search_comboBox.SelectedIndex);
            }
            set
            {
                search_comboBox.SelectedIndex = (int)value;
                filterSearchList();
            }
        }

        /// <summary>
        /// Hiding clears the search text first while the panel is still visible, so the filter pass
        /// makes every row visible again.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool SearchVisible
        {
            get
            {
                return panel1.Visible;
            }
            set
            {
                if (!value)
                {
                    SearchText = "";
                }
                panel1.Visible = value;
                search_textBox.Focus();
            }
        }

        /// <summary>
        /// Tests one object against the search text. Automatic picks Number for a non-negative
        /// integer and AllText otherwise: 42 is a number, -5 and 10-20 are text, so ranges need the
        /// Number filter.
        /// </summary>
        private bool hasFilterContext(IDmObject obj, String context)
        {
            SearchType usedFilter = SearchFilter;
            if (SearchFilter == SearchType.Automatic)
            {
                try
                {
                    int x = -1;
                    if (!int.TryParse(context, out x))
                        x = -1;
                    if (x < 0)
                        usedFilter = SearchType.AllText;
                    else
                        usedFilter = SearchType.Number;
                }
                catch
                {
                    usedFilter = SearchType.AllText;
                }
            }
            switch (usedFilter)
            {
                // A sub-parameter is matched by its parameter's number. 10-20 and 20-10 both
                // accept 10 to 20, 5- or a three-part range match nothing, and non-numeric text
                // makes Convert throw, which ends the filter pass.
                case SearchType.Number:
                    uint id = obj.Id;
                    if (obj is ISubPara)
                        id = obj.Parent.Id;
                    if (context.Contains("-"))
                    {
                        string[] ns = context.Split(new char[]{'-'});
                        if (ns.Length != 2)
                            return false;
                        if (ns[0].Length < 1)
                            return false;
                        if (ns[1].Length < 1)
                            return false;
                        uint[] u = new uint[]{System.Convert.ToUInt32(ns[0]), System.Convert.ToUInt32(ns[1])};
                        uint min;
                        uint max;
                        if (u[1] > u[0])
                        {
                            min = u[0];
                            max = u[1];
                        }
                        else
                        {
                            min = u[1];
                            max = u[0];
                        }
                        return ((id >= min) && (id <= max));
                        
                    }
                    else
                        return id == System.Convert.ToUInt32(context);
                // Text comparisons are case-insensitive substring matches.
                case SearchType.Name:
                    return obj.TextId.ToLower().Contains(context.ToLower());
                case SearchType.Description:
                    return obj.Introduction.ToLower().Contains(context.ToLower());
                case SearchType.Value:
                    if (!(obj is ISubPara))
                        return false;
                    return (obj as ISubPara).AsString.ToLower().Contains(context.ToLower());
                // Matches on description or name first; the value text is checked for
                // sub-parameters only.
                case SearchType.AllText:
                    if (obj.Introduction.ToLower().Contains(context.ToLower()) ||
                        obj.TextId.ToLower().Contains(context.ToLower()))
                        return true;
                    if (!(obj is ISubPara))
                        return false;
                    return (obj as ISubPara).AsString.ToLower().Contains(context.ToLower());

            }
            return false;
        }

        /// <summary>
        /// Shows rows that match the search text and hides the rest. Empty text shows every group,
        /// parameter and sub-parameter row; otherwise group rows are hidden and parameter and
        /// sub-parameter rows shown when they match. Afterwards every visible node is expanded so
        /// matches are not hidden.
        /// </summary>
        private void filterSearchList()
        {
            // Before construction ends and while the search panel is hidden, nothing is filtered.
            if (!isInit)
                return;
			if (!SearchVisible)
				return;

			BeginInit();
            try
            {
                if (SearchText == "")
                {
                    foreach (C1.Win.C1FlexGrid.Row row in c1FlexGrid1.Rows)
                    {
						if (row.UserData != null)
						{
                            if ((row.UserData is ISubPara || row.UserData is IPara || row.UserData is IParaGroup))
                            {
                                row.Visible = true;
                            }
						}
                    }
                    return;
                }
                foreach (C1.Win.C1FlexGrid.Row row in c1FlexGrid1.Rows)
                {
                    // Row 0 is the header and stays visible.
                    if (row.Index != 0)
                    {
                        if (row.UserData == null || (!(row.UserData is ISubPara) && !(row.UserData is IPara)))
                        {
                            row.Visible = false;
                        }
                        else
                        {
                            try
                            {
                                row.Visible = hasFilterContext(row.UserData as IDmObject, SearchText);

                                if (hasFilterContext(row.UserData as IDmObject, SearchText))
                                    row.Visible = true;

                            }
                            catch (Exception)
                            {
                                // The first row whose test throws ends the pass, leaving later
                                // rows as they were; the finally block still ends the bulk change
                                // and expands nodes.
                                return;
                            }
                        }
                    }
                }
            }
			finally
			{
                EndInit();

                ExpandAll();
			}
        }

        /// <summary>
        /// One-second delay timer, so typing or changing the search type filters once after input
        /// pauses instead of on each keystroke.
        /// </summary>
        Timer editTimer = null;

        /// <summary>
        /// Restarting the timer on each call pushes the filter one second past the last change.
        /// </summary>
        private void setEditTimer()
        {
            if (editTimer == null)
            {
                editTimer = new Timer();
                editTimer.Interval = 1000;
                editTimer.Tick += new EventHandler(editTimer_Tick);
            }
            editTimer.Stop();
            editTimer.Start();
        }

        private void search_textBox_TextChanged(object sender, EventArgs e)
        {
            setEditTimer();
        }

        private void editTimer_Tick(object sender, EventArgs e)
        {
            editTimer.Stop();
            filterSearchList();
        }

        private void search_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            setEditTimer();
        }

        /// <summary>
        /// Selects the row of a sub-parameter, making it visible and expanding its node; a
        /// parameter is replaced by its first child. Returns false for other objects or when no row
        /// holds the object.
        /// </summary>
        public bool SetFocus(IDmObject x)
        {
            if (x is IPara)
                x = x.Childs[0];
            if (!(x is ISubPara))
                return false;
            foreach (C1.Win.C1FlexGrid.Row row in c1FlexGrid1.Rows)
            {
                if (row.UserData != null && row.UserData is ISubPara)
                    if((row.UserData as ISubPara) == x)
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

        /// <summary>
        /// Sorts with access level 4.
        /// </summary>
        public static IDmObject[] SortGroup(IDmObject group)
        {
            return SortGroup(group, 4);
        }

        /// <summary>
        /// Returns a group's children with access level up to Level: child groups first, then
        /// parameters, each ascending by Id. Children P7, G3, P2 and G1 give G1, G3, P2 and P7.
        /// paras holds the IParaGroup children and paraGroups the IPara children; an Id seen twice
        /// is logged and the later child dropped.
        /// </summary>
        public static IDmObject[] SortGroup(IDmObject group, uint Level)
        {
            List<IDmObject> retVal = new List<IDmObject>(100);

            IDictionary paraGroups = new SortedList<uint, IPara>(100);
            IDictionary paras = new SortedList<uint, IParaGroup>(10);

            foreach (IDmObject para in group.Childs)
            {
                if (para.AccessLevel <= Level)
                {
                    if (para is IParaGroup)
                    {
                        try
                        {
                            paras.Add(para.Id, para);
                        }
                        catch (Exception ex)
                        {
                            BService.Instance.MessageCollection.AddWarning(ex);
                        }
                    }
                    else if (para is IPara)
                    {
                        try
                        {
                            paraGroups.Add(para.Id, para);
                        }
                        catch (Exception ex)
                        {
                            BService.Instance.MessageCollection.AddWarning(ex);
                        }
                    }
                }
            }
            foreach (IParaGroup grp in paras.Values)
            {
                retVal.Add(grp);
            }
            foreach (IPara p in paraGroups.Values)
            {
                retVal.Add(p);
            }
            return retVal.ToArray();
        }

        /// <summary>
        /// Raises SubParaDoubleClicked only when a sub-parameter row is selected.
        /// </summary>
        private void c1FlexGrid1_DoubleClick(object sender, EventArgs e)
        {
            if (SubParaDoubleClicked != null && FirstSelectedSubPara != null)
                SubParaDoubleClicked(FirstSelectedSubPara);
        }

        /// <summary>
        /// In cursor-sensitive mode, the properties view follows the object under the mouse; rows
        /// without a model object are ignored.
        /// </summary>
        private void c1FlexGrid1_MouseMove(object sender, MouseEventArgs e)
        {
            if (DesignMode)
                return;
            if ((BService.Instance as IRegisterService).CurserSensitiveObjectProperties)
            {
                if (c1FlexGrid1.MouseRow >= 0)
                {
                    try
                    {
                        if (c1FlexGrid1.Rows[c1FlexGrid1.MouseRow].UserData != null && c1FlexGrid1.Rows[c1FlexGrid1.MouseRow].UserData is IDmObject)
                        {

                            (BService.Instance as IRegisterService).ShowObjectProperties(c1FlexGrid1.Rows[c1FlexGrid1.MouseRow].UserData as IDmObject);
                        }
                    }
                    catch { }
                }
            }
        }

        /// <summary>
        /// Leaving the grid in cursor-sensitive mode clears the properties view.
        /// </summary>
        private void c1FlexGrid1_MouseLeave(object sender, EventArgs e)
        {
            if (DesignMode)
                return;
            if ((BService.Instance as IRegisterService).CurserSensitiveObjectProperties)
            {
                (BService.Instance as IRegisterService).ShowObjectProperties(null);
            }
        }

        /// <summary>
        /// Releases the timer controller and the parameter timer on both dispose paths; the
        /// designer components and the search delay timer, which is not in the components
        /// container, only when disposing.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            base.Dispose(disposing);

            if(ctUpdateList != null)
            {
                ctUpdateList.Close();
            }

            // Clean up any resources being used.
            if (Timer_ParaUpdate != null)
                Timer_ParaUpdate.Dispose();

            if (disposing)
            {
                if (components != null)
                    components.Dispose();
                if (editTimer != null)
                    editTimer.Dispose();
            }
        }

    }
}
