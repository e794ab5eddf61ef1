/*
 * Shows one parameter set of a DeviceSetting as a tree grid and writes the edits back into that
 * same setting. Rows come from the first TB_Set row, sorted by parameter id. A parameter with more
 * than one subparameter gets a read-only header row with its subparameters as child rows. Password
 * subparameters listed in the device description are shown masked and are never written back.
 * GetNewSettingTable copies the grid values into the DeviceSetting before the setting is returned
 * and before either copy dialog opens, so those callers see the edited values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.DataSet;
using static Vendor.DriveServiceTool.DataSet.DeviceAdjustment;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Tools;
using C1.Win.C1FlexGrid;

namespace Vendor.DriveServiceTool.Applications
{
    /// <summary>
    /// Design - View des Be- und Endschiten der Geräteparameter
    /// </summary>
    public class DeviceSetView : UserControl
    {
        /// <summary>
        /// Pairs of ParaID and ParaIndex from TB_Passwords. A grid row whose Id and SubId match a
        /// pair shows asterisks instead of its value, and GetNewSettingTable skips that row so the
        /// asterisks never overwrite the stored value.
        /// </summary>
        private List<SubParaId> passwords;

		/// <summary>
		/// Picks what the copy menu lists. When it is Unknown, the menu lists whole project
		/// devices; for any other value it lists the axes of multi-axis devices.
		/// </summary>
		public AxisDataFileContentType ContentType;

        /// <summary>
        /// Parameter Satz
        /// </summary>
        private DeviceSetting set;
		/// <summary>
		/// Geänderete -C7x File (*.~A1 *.~A2)
		/// </summary>
		private FileInfo File;

		private System.ComponentModel.IContainer components;
		public C1FlexGrid c1FlexGrid1;
		private ContextMenuStrip contextMenuStrip1;
		private ToolStripMenuItem showSettingDescriptionToolStripMenuItem;
		private ToolStripMenuItem copySettingToToolStripMenuItem;
		private ToolStripMenuItem expandAll_ToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripMenuItem collapseAllToolStripMenuItem;
		private ToolStripMenuItem saveAs_toolStripMenuItem;

        /// <summary>
        /// Spalten Identität Titel
        /// </summary>
        public static readonly string ColName_Id = "Id";
        /// <summary>
        /// Spalten Subidentität Titel
        /// </summary>
        public static readonly string ColName_SubId = "SubId";
        /// <summary>
        /// Spalten Identitäts-Annmerkungs Titel
        /// </summary>
        public static readonly string ColName_Name = "TextId";
        /// <summary>
        /// Spalten Identitäts-Wert String Titel
        /// </summary>
        public static readonly string ColName_Value = "AsString";

        /// <summary>
        /// Raised by the save-as menu item. Any exception thrown by a handler is caught and ignored
        /// there.
        /// </summary>
        public delegate void SetViewSaveAsHandler();
		public event SetViewSaveAsHandler SetViewSaveAs;
		public DeviceSetView()
		{
			this.InitializeComponent();
		}
		/// <summary>
		/// Same as the four-argument constructor with no file, so ContentType can only come from
		/// the content argument.
		/// </summary>
		public DeviceSetView(DeviceSetting Setting, int SetId, AxisDataFileContentType content)
			: this(Setting, SetId, content, null)
		{
		}

		/// <param name="file">Inhalt gewählten Einstellungen</param>
		public DeviceSetView(DeviceSetting Setting, int SetId, AxisDataFileContentType content, FileInfo file)
			: this()
		{
			SetDeviceSetting(Setting, SetId, content, file);
		}

		/// <summary>
		/// Adds the grid rows for Setting, reading only TB_Set[0] and TB_DeviceDescription[0]. The
		/// passwords list is built before any row is added because Add checks it to decide whether
		/// a value is masked.
		/// </summary>
		public void SetDeviceSetting(DeviceSetting Setting, int SetId, AxisDataFileContentType content, FileInfo file)
		{
			this.File = file;

			this.ContentType = content;
			// A content type of Unknown is only replaced when a file exists to read it from;
			// otherwise it stays Unknown and the copy menu lists devices.
			if (this.ContentType == AxisDataFileContentType.Unknown)
			{
				if (file != null && file.Exists)
				{
					this.ContentType = Vendor.DriveServiceTool.DataSet.DeviceAdjustment.GetContentFileTypeOf(file);
				}
			}

			this.set = Setting;
			// Keyed by parameter id, so rows are added in ascending id order. SortedList.Add
			// throws on a repeated id and the empty catch drops it, so only the first row with a
			// given id is shown.
			SortedList<uint, DeviceSetting.TB_ParameterRow> parameter = new SortedList<uint, DeviceSetting.TB_ParameterRow>();
			foreach (DeviceSetting.TB_ParameterRow row in Setting.TB_Set[0].GetTB_ParameterRows())
			{
				try
				{
					parameter.Add(row.Id, row);
				}
				catch
				{
				}
			}
			//falls es passworteingaben gibt, diese ausfiltern
			this.passwords = new List<SubParaId>();
			foreach (DeviceSetting.TB_PasswordsRow row in Setting.TB_DeviceDescription[0].GetTB_PasswordsRows())
			{
				this.passwords.Add(new SubParaId(row.ParaID, row.ParaIndex));
			}

			// EndInit runs in finally, so the grid leaves init mode and the tree is set up even
			// when adding a row throws.
			this.BeginInit();

			try
			{
				foreach (DeviceSetting.TB_ParameterRow row in parameter.Values)
					this.Add(row);
			}
			finally
			{
				this.EndInit();
			}
		}

		/// <summary>
		/// Copies the grid edits into the DeviceSetting first. It returns the same instance that
		/// was passed in, now changed in place.
		/// </summary>
		public DeviceSetting GetDeviceSetting()
		{
			this.GetNewSettingTable();
			return this.set;
		}

        private void BeginInit()
        {
			this.c1FlexGrid1.BeginInit();
		}
        private void EndInit()
        {
			this.c1FlexGrid1.EndInit();
            // The tree uses column 0, and Show(0) collapses the outline so that only level-0 nodes
            // are visible after loading.
            this.c1FlexGrid1.Tree.Column = 0;
            this.c1FlexGrid1.Tree.Show(0);
            this.c1FlexGrid1.Tree.Style = TreeStyleFlags.CompleteLeaf | TreeStyleFlags.Symbols;
			this.c1FlexGrid1.Refresh();
		}

		/// <summary>
		/// For a parameter with subparameters 0, 1 and 2, this adds a read-only header row (Id and
		/// name but no SubId) and three non-node child rows. For a parameter with only subparameter
		/// 0, it adds one editable row that is itself a level-0 node. A lone subparameter with any
		/// other Id becomes a plain row.
		/// </summary>
		public void Add(DeviceSetting.TB_ParameterRow paraRow)
        {
            if (paraRow.GetTB_SubparameterRows().Length > 1)
            {
                Row ParaRow = this.c1FlexGrid1.Rows.Add();
                ParaRow.AllowEditing = false;
                ParaRow.UserData = paraRow;
                ParaRow[ColName_Id] = paraRow.Id;
                ParaRow[ColName_Name] = paraRow.Name;
                ParaRow.IsNode = true;
                ParaRow.Node.Level = 0;
                foreach (DeviceSetting.TB_SubparameterRow subRow in paraRow.GetTB_SubparameterRows())
                    this.Add(paraRow.Id, paraRow.Name, subRow, false);
            }
            else
            {
                foreach (DeviceSetting.TB_SubparameterRow subRow in paraRow.GetTB_SubparameterRows())
                    this.Add(paraRow.Id, paraRow.Name, subRow, subRow.Id == 0);
            }
        }
		/// <summary>
		/// Adds one editable row for a subparameter and stores subRow in UserData. The name shown
		/// is the subparameter's own name, or the parameter name when that is empty;
		/// GetNewSettingTable matches rows using this same rule.
		/// </summary>
		public void Add(uint ParaId, string ParaName, DeviceSetting.TB_SubparameterRow subRow, bool IsNode)
        {
            Row row = this.c1FlexGrid1.Rows.Add();
            row.AllowEditing = true;
            row.UserData = subRow;

            row[ColName_Id] = ParaId;
            row[ColName_SubId] = subRow.Id;
            if(subRow.Name.Length > 0)
				row[ColName_Name] = subRow.Name;
            else
				row[ColName_Name] = ParaName;

            // A masked value keeps its length: "1234" is shown as "****". Only unmasked values get
            // the Editable style, and with it a cell style of their own.
            if (passwords.Contains(new SubParaId(ParaId, subRow.Id)))      //Wenn der Code mit der übereinstimmt
            {
                string theValue = "";
                for (int i = 0; i < subRow.Value.Length; i++)
                    theValue += "*";
                row[ColName_Value] = theValue;
            }
            else
            {
                row[ColName_Value] = subRow.Value;
                // Gives the value cell its own style when it has none, then copies the named
                // "Editable" grid style into it.
                CellRange cellRange = this.c1FlexGrid1.GetCellRange(row.Index, this.c1FlexGrid1.Cols[ColName_Value].Index);
                if (cellRange.Style == null)
                    cellRange.Style = cellRange.StyleNew;
                cellRange.Style.ParseString(this.c1FlexGrid1.Styles["Editable"].BuildString());
            }
			// Node rows sit at outline level 0. Non-node rows are grouped under the node above
			// them in the tree.
			if (IsNode)
			{
				row.IsNode = true;
				row.Node.Level = 0;

			}
			else
			{
				row.IsNode = false;
			}
        }

        /// <summary>
        /// Colours an edited cell dark red only when the cell has a style of its own, which Add
        /// gives to unmasked value cells. Any exception is reported as a warning through the
        /// service's message collection.
        /// </summary>
        private void c1FlexGrid1_AfterEdit(object sender, RowColEventArgs e)
        {
            try
            {
                CellRange cell = this.c1FlexGrid1.GetCellRange(e.Row, e.Col);
                if (cell.Style != null)
                    cell.Style.ForeColor = Color.DarkRed;
            }
			catch (Exception exp)
			{
				IBaseService srv = BService.Instance;
				srv.MessageCollection.AddWarning(exp);

			}

        }

		private void showSettingDescriptionToolStripMenuItem_Click(object sender, EventArgs e)
		{
			using (SettingDescription dlg = new SettingDescription(this.set))
				dlg.ShowDialog(this.FindForm());
		}

        /// <summary>
        /// The submenu is rebuilt every time it opens, so it follows the current project. It stays
        /// empty when no project is loaded.
        /// </summary>
        private void copySettingToToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            this.copySettingToToolStripMenuItem.DropDownItems.Clear();

            if (BService.Instance.Project != null)
                foreach (IParaDevice dev in BService.Instance.Project.Devices)
                {
					if (this.ContentType != AxisDataFileContentType.Unknown)
					{
                        // Each multi-axis device with at least one axis gets its own submenu. Each
                        // axis item there carries the axis in Tag, which
                        // AxisToolStripMenuItem_Click reads back.
                        if ((dev is IParaMultiAxisDevice) && (dev as IParaMultiAxisDevice).Axis.Length > 0)
						{
							ToolStripMenuItem nodeMI = this.copySettingToToolStripMenuItem.DropDownItems.Add(dev.ToString(), dev.SmallIcon) as ToolStripMenuItem;

							foreach (IParaAxis axis in (dev as IParaMultiAxisDevice).Axis)
							{
                                ToolStripItem tsMI = nodeMI.DropDownItems.Add(axis.TextId, axis.Icon, this.AxisToolStripMenuItem_Click);
								tsMI.Tag = axis;
								tsMI.ToolTipText = dev.RootPath;
								tsMI.ImageTransparentColor = Color.Fuchsia;
							}
						}
					}
					else
					{
						// Each device item carries the device in Tag for
						// DeviceToolStripMenuItem_Click.
						ToolStripItem tsMI = this.copySettingToToolStripMenuItem.DropDownItems.Add(dev.TextId, dev.SmallIcon, this.DeviceToolStripMenuItem_Click);
						tsMI.Tag = dev;
						tsMI.ToolTipText = dev.RootPath;
						tsMI.ImageTransparentColor = Color.Fuchsia;
					}
                }
        }

		/// <summary>
		/// Writes the grid back first. If File exists, the dialog is built from that file;
		/// otherwise it is built from the in-memory setting together with ContentType and File.
		/// </summary>
		private void AxisToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.GetNewSettingTable();

			if (this.File != null && this.File.Exists)
				using (CopyAxisDataFromFile dlg = new CopyAxisDataFromFile(this.File, (sender as ToolStripItem).Tag as IParaAxis))
					dlg.ShowDialog(this.FindForm());
			else
				using (CopyAxisDataFromFile dlg = new CopyAxisDataFromFile(this.set, (sender as ToolStripItem).Tag as IParaAxis, this.ContentType, this.File))
					dlg.ShowDialog(this.FindForm());
		}

		/// <summary>
		/// Writes the grid back first, so the dialog receives the setting with the current edits.
		/// </summary>
		private void DeviceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.GetNewSettingTable();

			using (CopyFromFile dlg = new CopyFromFile(this.set, (sender as ToolStripItem).Tag as IParaDevice))
				dlg.ShowDialog(this.FindForm());
        }

        /// <summary>
        /// For each subparameter, scans every grid row, so the work grows with subparameters times
        /// rows. A matching row's cell text replaces subRow.Value only when it differs. An
        /// exception stops the remaining rows; values already written stay, and the exception is
        /// reported as a warning.
        /// </summary>
        private void GetNewSettingTable()
        {
            try
            {
                foreach (DeviceSetting.TB_ParameterRow paraRow in this.set.TB_Set[0].GetTB_ParameterRows())
                {
                    foreach (DeviceSetting.TB_SubparameterRow subRow in paraRow.GetTB_SubparameterRows())
                    {
                        RowCollection rows = this.c1FlexGrid1.Rows;
                        ColumnCollection cols = this.c1FlexGrid1.Cols;
                        for (int i = 0; i < rows.Count; i++)
                        {
                            Row row = this.c1FlexGrid1.Rows[i];
                            // A grid row matches a subparameter only when Id, SubId and the shown
                            // name (the subparameter's, else the parameter's) are all equal.
                            // Id.Equals compares the uint with the boxed cell value, so header rows
                            // without a SubId never match.
                            if (paraRow.Id.Equals(row[ColName_Id]))
                                if (subRow.Id.Equals(row[ColName_SubId]) && (subRow.Name.Length > 0 ? subRow.Name : paraRow.Name).Equals(row[ColName_Name]))
                                    if (!passwords.Contains(new SubParaId(paraRow.Id, subRow.Id)))      //Wenn der Code mit der übereinstimmt soll es nicht ersetz werden
                                        if (!subRow.Value.Equals(row[ColName_Value]))
                                            subRow.Value = (string)row[ColName_Value];
                        }
                    }
                }
            }
			catch (Exception exp)
			{
				IBaseService srv = BService.Instance;
				srv.MessageCollection.AddWarning(exp);

			}
        }

		/// <summary>
		/// Runs on every opening of the menu, so the copy item is always enabled when the menu is
		/// shown.
		/// </summary>
		private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
		{
			this.copySettingToToolStripMenuItem.Enabled = true;
		}

		/// <summary>
		/// Does nothing when no handler is subscribed.
		/// </summary>
		private void saveAs_toolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.SetViewSaveAs != null)
					this.SetViewSaveAs();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Only node rows can expand: the header rows and lone Id-0 subparameter rows.
		/// </summary>
		private void expandAll_ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			foreach (Row row in this.c1FlexGrid1.Rows)
			{
				if (row.IsNode)
				{
					row.Node.Expanded = true;
				}
			}
		}

		private void collapseAllToolStripMenuItem_Click(object sender, EventArgs e)
		{
			foreach (Row row in this.c1FlexGrid1.Rows)
			{
				if (row.IsNode)
				{ 
					row.Node.Expanded = false;
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer setup: the grid takes its style string and tree node images from the resources,
		/// uses the context menu, and sends AfterEdit to c1FlexGrid1_AfterEdit.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeviceSetView));
			this.c1FlexGrid1 = new C1FlexGrid();
			this.contextMenuStrip1 = new ContextMenuStrip(this.components);
			this.showSettingDescriptionToolStripMenuItem = new ToolStripMenuItem();
			this.copySettingToToolStripMenuItem = new ToolStripMenuItem();
			this.saveAs_toolStripMenuItem = new ToolStripMenuItem();
			this.toolStripSeparator1 = new ToolStripSeparator();
			this.expandAll_ToolStripMenuItem = new ToolStripMenuItem();
			this.collapseAllToolStripMenuItem = new ToolStripMenuItem();
			((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid1)).BeginInit();
			this.contextMenuStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// c1FlexGrid1
			// 
			resources.ApplyResources(this.c1FlexGrid1, "c1FlexGrid1");
			this.c1FlexGrid1.AllowDragging = AllowDraggingEnum.Rows;
			this.c1FlexGrid1.AllowSorting = AllowSortingEnum.None;
			this.c1FlexGrid1.AutoClipboard = true;
			this.c1FlexGrid1.AutoGenerateColumns = false;
			this.c1FlexGrid1.AutoSearch = AutoSearchEnum.FromTop;
			this.c1FlexGrid1.BackColor = Color.White;
			this.c1FlexGrid1.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
			this.c1FlexGrid1.ContextMenuStrip = this.contextMenuStrip1;
			this.c1FlexGrid1.ExtendLastCol = true;
			this.c1FlexGrid1.HighLight = HighLightEnum.WithFocus;
			this.c1FlexGrid1.Name = "c1FlexGrid1";
			this.c1FlexGrid1.Rows.Count = 1;
			this.c1FlexGrid1.Rows.DefaultSize = 17;
			this.c1FlexGrid1.SelectionMode = SelectionModeEnum.ListBox;
			this.c1FlexGrid1.ShowCursor = true;
			this.c1FlexGrid1.ShowErrors = true;
			this.c1FlexGrid1.StyleInfo = resources.GetString("c1FlexGrid1.StyleInfo");
			this.c1FlexGrid1.Tree.Column = 0;
			this.c1FlexGrid1.Tree.Indent = 32;
			this.c1FlexGrid1.Tree.NodeImageCollapsed = ((Image)(resources.GetObject("c1FlexGrid1.Tree.NodeImageCollapsed")));
			this.c1FlexGrid1.Tree.NodeImageExpanded = ((Image)(resources.GetObject("c1FlexGrid1.Tree.NodeImageExpanded")));
			this.c1FlexGrid1.AfterEdit += new RowColEventHandler(this.c1FlexGrid1_AfterEdit);
			// 
			// contextMenuStrip1
			// 
			resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
			this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
				this.showSettingDescriptionToolStripMenuItem,
				this.copySettingToToolStripMenuItem,
				this.saveAs_toolStripMenuItem,
				this.toolStripSeparator1,
				this.expandAll_ToolStripMenuItem,
				this.collapseAllToolStripMenuItem});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Opening += new CancelEventHandler(this.contextMenuStrip1_Opening);
			// 
			// showSettingDescriptionToolStripMenuItem
			// 
			resources.ApplyResources(this.showSettingDescriptionToolStripMenuItem, "showSettingDescriptionToolStripMenuItem");
			this.showSettingDescriptionToolStripMenuItem.Name = "showSettingDescriptionToolStripMenuItem";
			this.showSettingDescriptionToolStripMenuItem.Click += new EventHandler(this.showSettingDescriptionToolStripMenuItem_Click);
			// 
			// copySettingToToolStripMenuItem
			// 
			resources.ApplyResources(this.copySettingToToolStripMenuItem, "copySettingToToolStripMenuItem");
			this.copySettingToToolStripMenuItem.Name = "copySettingToToolStripMenuItem";
			this.copySettingToToolStripMenuItem.DropDownOpening += new EventHandler(this.copySettingToToolStripMenuItem_DropDownOpening);
			// 
			// saveAs_toolStripMenuItem
			// 
			resources.ApplyResources(this.saveAs_toolStripMenuItem, "saveAs_toolStripMenuItem");
			this.saveAs_toolStripMenuItem.Name = "saveAs_toolStripMenuItem";
			this.saveAs_toolStripMenuItem.Click += new EventHandler(this.saveAs_toolStripMenuItem_Click);
			// 
			// toolStripSeparator1
			// 
			resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			// 
			// expandAll_ToolStripMenuItem
			// 
			resources.ApplyResources(this.expandAll_ToolStripMenuItem, "expandAll_ToolStripMenuItem");
			this.expandAll_ToolStripMenuItem.Name = "expandAll_ToolStripMenuItem";
			this.expandAll_ToolStripMenuItem.Click += new EventHandler(this.expandAll_ToolStripMenuItem_Click);
			// 
			// collapseAllToolStripMenuItem
			// 
			resources.ApplyResources(this.collapseAllToolStripMenuItem, "collapseAllToolStripMenuItem");
			this.collapseAllToolStripMenuItem.Name = "collapseAllToolStripMenuItem";
			this.collapseAllToolStripMenuItem.Click += new EventHandler(this.collapseAllToolStripMenuItem_Click);
			// 
			// DeviceSetView
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.c1FlexGrid1);
			this.Name = "DeviceSetView";
			((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid1)).EndInit();
			this.contextMenuStrip1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
