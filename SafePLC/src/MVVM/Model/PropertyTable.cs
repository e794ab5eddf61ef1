namespace SafePLC.MVVM.Model
{
  using SafePLC.Core;
  using SafePLC.Core.UndoFw;
  using SafePLC.Core.Utilities;
  using SafePLCBase.Interfaces;
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Runtime.Serialization;

  /// <summary>
  /// A property that can store table data.
  /// </summary>
  [KnownType(typeof(Table))]
  [DataContract(IsReference=false)]
  internal class PropertyTable : BaseProperty
  {
    [DataMember]
    Table _table;

    /// <summary>
    /// Rebinding the library property refreshes the row template and, when given, the row limit of
    /// an existing table.
    /// </summary>
    public override LibraryBaseProperty LibraryProperty
    {
      set
      {
        base.LibraryProperty = value;

        if (_table != null && value != null)
        {
          LibraryPropertyTable libraryTable = (LibraryPropertyTable) LibraryProperty;

          _table.RowTemplate = libraryTable.RowTemplate;

          // A null library limit leaves the table's current maximum unchanged.
          if (libraryTable.MaxRowsCount != null) 
          {
             _table.MaxRowsCount = libraryTable.MaxRowsCount.Value; 
          } 
        }
      }
    }

    /// <summary>
    /// The default rows count from the library which is a readonly property.
    /// </summary>
    public int? DefaultRowsCount
    {
      get { return ((LibraryPropertyTable)LibraryProperty).DefaultRowsCount; }
      
    }

    /// <summary>
    /// The max rows count from the library which is a readonly property.
    /// </summary>
    public int? MaxRowsCount
    {
      get { return ((LibraryPropertyTable)LibraryProperty).MaxRowsCount; }
    }

    /// <summary>
    /// The template from the library for a row which is a readonly property.
    /// </summary>
    public IEnumerable<ColumnDefinition> RowTemplate 
    {
      get { return ((LibraryPropertyTable)LibraryProperty).RowTemplate; }
    }

    public int RowCount
    {
      get { return _table.Count; }
    }

    public int ColumnCount
    {
      get{ return !_table.Any()? 0 : _table.First().Count;} 
    }
    
    public override object Value
    { 
      get { return _table; }
      set
      {
        if (_table == value) return;

        // Undo is recorded with the incoming value even when it is not a Table, although the field
        // then becomes null.
        Undo.OnChangingField(this, nameof(_table), _table, value, MakeDocumentDirty, MakeCompilationDirty);

        _table = value as Table;
      }
    }

    /// <summary>
    /// Return true if the stored table is the same as _defaultValue (which is null)
    /// </summary>
    public override bool IsUsedDefaultValue()
    {
      // The default is a null table, so any created table, even empty, counts as changed.
      return _table == null;
    }

    /// <summary>
    /// Clone 
    /// </summary>
    public override ICloneableObj Clone(CloneMgr mgr)
    {
      PropertyTable tblCopy = (PropertyTable)base.Clone(mgr);

      tblCopy._table = (Table)mgr.Clone(_table);

      return tblCopy;
    }

    public override void ResetToDefaultValue()
    {
      // Rows are copied to an array first so removal does not disturb enumeration.
      foreach (var item in _table.ToArray())
      {
        _table.Remove(item);
      }

      // The table is then replaced by a fresh one, so the removals above only matter to holders of
      // the old instance.
      Initialize();
    }

    /// <summary>
    /// Return true if the parameter passed in has the same value as our current parameter
    /// </summary>
    public override bool IsEqualValue(object left)
    {      
      Table table = left as Table;
      // Reference comparison: two tables with equal contents are not equal.
      return (table != null && table == _table);
    }

    /// <summary>
    /// This is just used for creating the library so that a null value will not be saved.
    /// </summary>
    public override object DefaultValue()
    {
      return null;
    }

    /// <summary>
    /// This is just used for creating the library so that a null value will not be saved.
    /// </summary>
    public override object DefaultDefaultValue()
    {
      return null;
    }

    /// <summary>
    /// Creates the new variable and initializes it.
    /// </summary>
    public void Initialize()
    {
      // No library limit means effectively unbounded, int.MaxValue rows.
      this._table = new Table(RowTemplate.Select(cd => (IColumnDefinition) cd), MaxRowsCount ?? int.MaxValue);
      // A null default count compares false, so no rows are added.
      for (int i = 0; i < DefaultRowsCount; i++)
      {
        _table.AddRow();
      }
    }

    /// <summary>
    /// Return the byte data of the table
    /// </summary>
    /// <returns>The table data</returns>
    public byte[] GetData()
    {
      int rows = 0;

      // With a limit the export is padded to the full maximum, e.g. 3 rows used and a limit of 8
      // exports 8 rows; without one only the current rows are written.
      if (MaxRowsCount == null) 
      {
          rows = _table.Rows.Count();
      } 
      else 
      {
        rows = MaxRowsCount.Value;
      }
      
      return _table.GetData(rows);
    }


    /// <summary>
    /// Return the byte data of the table to save it to .prf file
    /// </summary>
    /// <returns>The table data</returns>
    public byte[] GetPRFTableData()
    {
      int rows = 0;

      if (MaxRowsCount == null) 
      {
          rows = _table.Rows.Count();
      } 
      else 
      {
        rows = MaxRowsCount.Value;
      }

      return _table.GetPRFTableData(rows);
    }

    public object GetSMFCellData(int i, int j, int tableColumnCount)
    {
      return _table.GetSMFCellData(i, j, tableColumnCount);
    }
  }
}
