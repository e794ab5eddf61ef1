/*
 * A WinForms user control that lists the direct children of one file-system node in a C1FlexGrid,
 * one read-only row per volume, folder or file, with the node object stored in the row's UserData.
 * Setting FileSystemNode clears every row below the first and refills the grid through the Add
 * methods, which write into the fixed Cols positions. Grid events become three events:
 * FolderChanged and FileDoubleClicked on double-click, and AfterSelectionChanged, raised on click,
 * on each selection change and on every read of SelectedObjects. The getter and the AfterSelChange
 * handler both clear and rebuild the shared selectedObjects list.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;

namespace Vendor.DriveServiceTool.Controls
{
  public class FileSystemGrid : UserControl
  {
    public delegate void NodeActionDelegate(IFS_Node node);
		public event NodeActionDelegate FolderChanged;
		public event NodeActionDelegate FileDoubleClicked;
		public event NodeActionDelegate AfterSelectionChanged;
		/// <summary>
		/// Holds the node whose children are shown; the setter needs it non-null, because ShowNode
		/// reads its Childs.
		/// </summary>
		private IFS_Node fsNode = null;

    private IContainer components = null;
    private C1FlexGrid c1FlexGrid1;

    /// <summary>
    /// Scratch list rebuilt on every selection change and every SelectedObjects read, so its
    /// contents reflect only the latest rebuild.
    /// </summary>
    List<IDmObject> selectedObjects = new List<IDmObject>();

    /// <summary>
    /// Column indexes into each row; they must match the column layout loaded from resources in
    /// InitializeComponent.
    /// </summary>
    private enum Cols
    {
      Name     = 0,
      Size     = 1,
      Type     = 2,
      DateTime = 3,
      Creator  = 4
    }

    public FileSystemGrid()
    {
      InitializeComponent();
    }

    public FileSystemGrid(IFS_Node node) : this()
    {
      FileSystemNode = node;
    }

    /// <summary>
    /// Hidden from the designer so no node is serialized into form code; every assignment rebuilds
    /// the grid, even with the same node.
    /// </summary>
    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public IFS_Node FileSystemNode
    {
      get
      {
        return fsNode;
      }
      set
      {
        fsNode = value;
        ShowNode();
      }
    }

    private void ShowNode()
    {
      // Row 0 is kept as the header; with only that row present nothing is removed.
      if(c1FlexGrid1.Rows.Count > 1)
      {
        c1FlexGrid1.Rows.RemoveRange(1, c1FlexGrid1.Rows.Count - 1);
      }

      // Rows follow the order of Childs, and children that are not IFS_Node get no row.
      foreach(IDmObject o in fsNode.Childs)
      {
        if(o is IFS_Node)
        {
          AddNode(o as IFS_Node);
        }
      }
    }

    /// <summary>
    /// The volume test runs first, so a node implementing more than one of these interfaces shows
    /// as the first match; a node matching none is dropped.
    /// </summary>
    private void AddNode(IFS_Node node)
    {
      if(node is IFS_Volume)
      {
        AddVolume(node as IFS_Volume);
      }
      else if(node is IFS_Folder)
      {
        AddFolder(node as IFS_Folder);
      }
      else if(node is IFS_File)
      {
        AddFile(node as IFS_File);
      }
    }

    private void AddFile(IFS_File file)
    {
      Row r       = c1FlexGrid1.Rows.Add();
      r.AllowEditing = false;
      // UserData links the row back to its node for icon drawing, selection, double-click and
      // drag.
      r.UserData  = file;
      r.Style     = c1FlexGrid1.Styles[CellStyleEnum.Normal];

      r[(int)Cols.Name]     = file.FsName;
      r[(int)Cols.Size]     = file.FsFileSize.ToString();
      r[(int)Cols.Creator ] = file.FsCreator;
      r[(int)Cols.DateTime] = file.FsTimeStamp;
      r[(int)Cols.Type    ] = Resource1.FS_File;
    }

    /// <summary>
    /// Shows the given folder under the name "..", so double-clicking this row raises FolderChanged
    /// with that folder.
    /// </summary>
    private void AddParentFolder(IFS_Folder dir)
    {
      Row r       = c1FlexGrid1.Rows.Add();
      r.AllowEditing = false;
      r.UserData  = dir;
      r.Style     = c1FlexGrid1.Styles[CellStyleEnum.Normal];

      r[(int)Cols.Name]     = "..";
      r[(int)Cols.Size]     = "";
      r[(int)Cols.Creator ] = dir.FsCreator;
      r[(int)Cols.DateTime] = dir.FsTimeStamp;
      r[(int)Cols.Type    ] = Resource1.FS_Folder;
    }

    private void AddFolder(IFS_Folder dir)
    {
      Row r       = c1FlexGrid1.Rows.Add();
      r.AllowEditing = false;
      r.UserData  = dir;
      r.Style     = c1FlexGrid1.Styles[CellStyleEnum.Normal];

      r[(int)Cols.Name]     = dir.FsName;
      r[(int)Cols.Size]     = "";
      r[(int)Cols.Creator ] = dir.FsCreator;
      r[(int)Cols.DateTime] = dir.FsTimeStamp;
      r[(int)Cols.Type    ] = Resource1.FS_Folder;
    }

    private void AddVolume(IFS_Volume vol)
		{
			Row r       = c1FlexGrid1.Rows.Add();
      r.AllowEditing = false;
      r.UserData  = vol;
      r.Style     = c1FlexGrid1.Styles[CellStyleEnum.Normal];

      r[(int)Cols.Name]     = vol.FsName;
      r[(int)Cols.Size]     = "";
      r[(int)Cols.Creator ] = vol.FsCreator;
      r[(int)Cols.DateTime] = vol.FsTimeStamp;
      r[(int)Cols.Type    ] = Resource1.FS_Volume;
    }

    private void c1FlexGrid1_OwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
    {
      try
      {
        // Only data rows below the fixed rows, in the Name column, get the node's Icon; the empty
        // catch leaves the cell without an image when UserData is not an IDmObject.
        if(!DesignMode && e.Row >= c1FlexGrid1.Rows.Fixed && e.Col == 0)
        {
          e.Image = (c1FlexGrid1.Rows[e.Row].UserData as IDmObject).Icon;
        }
      }
      catch {}
    }

    public IDmObject[] SelectedObjects
    {
      get
      {
        try
        {
          // Every read recomputes from the grid's current Selection and raises
          // AfterSelectionChanged once per selected node, so reading has side effects.
          selectedObjects.Clear();
          for(int i = c1FlexGrid1.Selection.TopRow; i <= c1FlexGrid1.Selection.BottomRow; i++)
          {
            if(c1FlexGrid1.Rows[i].UserData != null && c1FlexGrid1.Rows[i].UserData is IFS_Node)
            {
							if(AfterSelectionChanged!=null)
								AfterSelectionChanged(c1FlexGrid1.Rows[i].UserData as IFS_Node);

              selectedObjects.Add(c1FlexGrid1.Rows[i].UserData as IFS_Node);
            }
          }

          return selectedObjects.ToArray();
        }
        catch
        {
          return new IDmObject[]{};
        }
      }
      set
      {
        // One object moves the selection to its row at column 0; otherwise matching rows only get
        // their Selected flag set, without clearing others, and an empty array selects nothing.
        if(value.Length == 1)
        {
          foreach(Row r in c1FlexGrid1.Rows)
          {
            if(r.UserData != null && r.UserData is IDmObject && r.UserData==value[0])
            {
              c1FlexGrid1.Select(r.Index, 0);
            }
          }
        }
        else
        {
          foreach(Row r in c1FlexGrid1.Rows)
          {
            if(r.UserData != null && r.UserData is IDmObject)
            {
              foreach(IDmObject o in value)
              {
                if(r.UserData==o)
                {
                  r.Selected = true;
                }
              }
            }
          }
        }
      }
    }

    private void c1FlexGrid1_AfterSelChange(object sender, RangeEventArgs e)
    {
      try
      {
        selectedObjects.Clear();
        // For example, selecting rows 2 through 4 raises the event three times, top row first, and
        // leaves three nodes in the list.
        for(int i = e.NewRange.TopRow; i <= e.NewRange.BottomRow; i++)
        {
          if(c1FlexGrid1.Rows[i].UserData != null && c1FlexGrid1.Rows[i].UserData is IFS_Node)
          {
            if(AfterSelectionChanged!=null)
              AfterSelectionChanged(c1FlexGrid1.Rows[i].UserData as IFS_Node);
            
            selectedObjects.Add(c1FlexGrid1.Rows[i].UserData as IFS_Node);
          }
        }
      }
      catch {}
    }

    private void c1FlexGrid1_Click(object sender, System.EventArgs e)
    {
      try
      {
        // A top row whose UserData is not an IFS_Node passes null to the handlers.
        if(AfterSelectionChanged!=null)
          AfterSelectionChanged(c1FlexGrid1.Rows[c1FlexGrid1.Selection.TopRow].UserData as IFS_Node);
      
      }
      catch {}
    }

    private void c1FlexGrid1_DoubleClick(object sender, EventArgs e)
    {
      try
      {
        // Only the first selected node decides, and a node that is neither IFS_Folder nor IFS_File
        // raises nothing.
        if(SelectedObjects[0] is IFS_Folder)
        {
          if(FolderChanged!=null)
            FolderChanged(SelectedObjects[0] as IFS_Node);
        }
        else if(SelectedObjects[0] is IFS_File)
        {
          if(FileDoubleClicked!=null)
            FileDoubleClicked(SelectedObjects[0] as IFS_Node);
        }
      }
      catch(Exception ex)
      {
        BService.Instance.ShowException(ex, this);
      }
    }

    private void c1FlexGrid1_StartDrag(object sender, DragEventArgs e)
    {
      // Drag data is the array of selected nodes, falling back to the grid's selected-row
      // collection when no selected row holds a node.
      if(SelectedObjects.Length > 0)
        e.Data.SetData(SelectedObjects);
      else if(c1FlexGrid1.Rows.Selected.Count > 0)
        e.Data.SetData(c1FlexGrid1.Rows.Selected);
    }

    private void c1FlexGrid1_MouseClick(object sender, MouseEventArgs e)
    {
      try
      {
        // Wired to MouseDown: a press inside an existing multi-row selection returns early, so
        // dragging or a context menu keeps the whole range.
        if( c1FlexGrid1.Selection.TopRow != c1FlexGrid1.Selection.BottomRow && c1FlexGrid1.HitTest(e.Location).Row >= c1FlexGrid1.Selection.TopRow && c1FlexGrid1.HitTest(e.Location).Row <= c1FlexGrid1.Selection.BottomRow)
        {
            return;
        }
        // A right press moves the selection to the cell under the pointer before any context menu
        // uses it.
        if( e.Button == MouseButtons.Right)
        {
          c1FlexGrid1.Select(c1FlexGrid1.HitTest(e.Location).Row, c1FlexGrid1.HitTest(e.Location).Column);
        }

      }
      catch {}
    }

    protected override void Dispose(bool disposing)
    {
      if(disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// RowRange mode makes Selection span whole rows as read by the selection code, and OwnerDraw
    /// mode is needed for the OwnerDrawCell icons.
    /// </summary>
    private void InitializeComponent()
    {
      ComponentResourceManager resources = new ComponentResourceManager(typeof(FileSystemGrid));
      c1FlexGrid1 = new C1FlexGrid();
      ((ISupportInitialize)c1FlexGrid1).BeginInit();
      SuspendLayout();

      c1FlexGrid1.AllowDragging      = AllowDraggingEnum.Both;
      c1FlexGrid1.AllowEditing       = false;
      c1FlexGrid1.AutoSearch         = AutoSearchEnum.FromTop;
      c1FlexGrid1.BorderStyle        = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.XpThemes;
      c1FlexGrid1.ColumnInfo         = resources.GetString("c1FlexGrid1.ColumnInfo");
      c1FlexGrid1.Dock               = DockStyle.Fill;
      c1FlexGrid1.DragMode           = DragModeEnum.AutomaticMove;
      c1FlexGrid1.DrawMode           = DrawModeEnum.OwnerDraw;
      c1FlexGrid1.EditOptions        = EditFlags.None;
      c1FlexGrid1.ExtendLastCol      = true;
      c1FlexGrid1.FocusRect          = FocusRectEnum.Heavy;
      c1FlexGrid1.Location           = new Point(0, 0);
      c1FlexGrid1.Name               = "c1FlexGrid1";
      c1FlexGrid1.Rows.DefaultSize   = 17;
      c1FlexGrid1.SelectionMode      = SelectionModeEnum.RowRange;
      c1FlexGrid1.ShowThemedHeaders  = ShowThemedHeadersEnum.Both;
      c1FlexGrid1.Size               = new Size(687, 410);
      c1FlexGrid1.StyleInfo          = resources.GetString("c1FlexGrid1.StyleInfo");
      c1FlexGrid1.TabIndex           = 0;
      c1FlexGrid1.MouseDown         += new MouseEventHandler(c1FlexGrid1_MouseClick);
      c1FlexGrid1.StartDrag         += new DragEventHandler(c1FlexGrid1_StartDrag);
      c1FlexGrid1.AfterSelChange    += new RangeEventHandler(c1FlexGrid1_AfterSelChange);
      c1FlexGrid1.Click             += new EventHandler(c1FlexGrid1_Click);
      c1FlexGrid1.DoubleClick       += new EventHandler(c1FlexGrid1_DoubleClick);
      c1FlexGrid1.OwnerDrawCell     += new OwnerDrawCellEventHandler(c1FlexGrid1_OwnerDrawCell);

      AutoScaleDimensions = new SizeF(6F, 13F);
      AutoScaleMode       = AutoScaleMode.Font;
      Controls.Add(c1FlexGrid1);
      Name = "FileSystemGrid";
      Size = new Size(687, 410);
      ((ISupportInitialize)c1FlexGrid1).EndInit();
      ResumeLayout(false);
    }
  }
}
