/*
 * Shows compiler messages as rows in a flex grid and lets a caller react when one is
 * double-clicked. Each add call raises one severity counter, whose property setter also rewrites
 * that severity's toolbar caption, then appends a row with a running id, the severity code in
 * column 0, optional line and column, description, object name and the tag in UserData. The
 * constructor's image map turns the column 0 code into an icon. _Clear empties the grid, resets
 * the counters and logs a timestamp row; a double-click reads a row back and raises
 * _AfterMessageSelected.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Controls
{
  /// <summary>
  /// Signature of the event raised on double-click; line and column arrive as -1 when the message
  /// has none.
  /// </summary>
  // Declared once, in CommonDelegates.cs:
  // public delegate void CompileMessageOutput( int id, CompileMessageSeverage severage, string description, int line, int column, string objectName, object tag );

  public partial class CompilerOutputControl : System.Windows.Forms.UserControl
  {
    /// <summary>
    /// Values are grid column indexes; _Add writes cells by the raw numbers 0 to 5, so the two must
    /// stay in step.
    /// </summary>
    enum DeviceMessageCols
    {
      Icon = 0,
      Id = 1,
      Description = 2,
      Line = 3,
      Column = 4,
      Object = 5
    }
    /// <summary>
    /// Keys are image positions 0, 1, 2 from imageList_MessageSeverage; column 0 holds (int)sev, so
    /// the severity enum's numeric values must match those positions to pick the right icon.
    /// </summary>
    private Hashtable ht = new Hashtable();

    public event CompileMessageOutput _AfterMessageSelected;
    /// <summary>
    /// Running message id; pre-incremented in _Add, so the first row after a reset gets 1.
    /// </summary>
    private int allCount = 0;
    private int countErrors = 0;
    private int countWarnings = 0;
    private int countInfos = 0;

    public CompilerOutputControl()
    {
      InitializeComponent();

      try
      {
        // The image map and counter reset run only outside the designer.
        if ( !DesignMode )
        {
          int index = 0;
          foreach ( Image i in imageList_MessageSeverage.Images )
          {
            // fill the hashtable with the images of the list
            ht.Add( index++, i );
          }
          // assign the hashtable to the Column ImageMap property
          c1FlexGrid_DeviceMessages.Cols[ 0 ].ImageMap = ht;
          c1FlexGrid_DeviceMessages.Cols[ 0 ].ImageAndText = false;

          // Goes through the counter setters, so the toolbar captions show zero counts from the
          // start.
          _resetCounter();
        }
      }
      catch ( Exception ex )
      {
        // Failures are shown in a message box only at run time and are otherwise swallowed.
        if ( !DesignMode )
        {
          MessageBox.Show( ex.Message, "Design error", MessageBoxButtons.OK, MessageBoxIcon.Error );
        }
      }

    }
    public void _Clear()
    {
      // Keeps row 0, the header, and removes every row after it; with only the header left, the
      // range length is 0.
      this.c1FlexGrid_DeviceMessages.Rows.RemoveRange( 1, this.c1FlexGrid_DeviceMessages.Rows.Count - 1 );
      this.c1FlexGrid_DeviceMessages.Refresh();

      _resetCounter();

      // Because counters were just reset, this timestamp row becomes id 1 and _CountInfos is 1
      // right after _Clear.
      _AddInfo( DateTime.Now.ToLongDateString() + ", " + DateTime.Now.ToLongTimeString(), "Start message" );

      BService.Instance.DoDefault();
      BService.Instance.Sleep( 500 );
    }

    public void _Add( CompileMessageSeverage sev, string description, int line, int column, string Object, object tag )
    {
      // A severity matching no case is still added as a row but counted nowhere.
      switch ( sev )
      {
        case CompileMessageSeverage.Error:
          // The increment reads the property and writes it back through the setter, refreshing the
          // button caption.
          countErrorsControl++;
          break;
        case CompileMessageSeverage.Info:
          countInfosControl++;
          break;
        case CompileMessageSeverage.Warning:
          countWarningsControl++;
          break;
      }

      C1.Win.C1FlexGrid.Row r = this.c1FlexGrid_DeviceMessages.Rows.Add();
      // Example: after _Clear the start message holds id 1, so the next added message gets 2.
      r[ 1 ] = ++allCount;
      r[ 0 ] = ( int ) sev;

      // A negative line or column leaves the cell empty; the double-click handler turns an empty
      // cell back into -1.
      if ( line >= 0 )
      {
        r[ 3 ] = line;
      }
      if ( column >= 0 )
      {
        r[ 4 ] = column;
      }

      r[ 2 ] = description;
      r[ 5 ] = Object;
      r.UserData = tag;
    }
    public void _AddInfo( string description, int line, int column, string Object, object tag )
    {
      this._Add( CompileMessageSeverage.Info, description, line, column, Object, tag );
    }
    public void _AddInfo( string description, int line, int column, string Object )
    {
      this._Add( CompileMessageSeverage.Info, description, line, column, Object, null );
    }
    /// <summary>
    /// Overloads without line and column pass -1 for both, leaving those cells empty.
    /// </summary>
    public void _AddInfo( string description, string Object, object tag )
    {
      this._Add( CompileMessageSeverage.Info, description, -1, -1, Object, tag );
    }
    public void _AddInfo( string description, string Object )
    {
      this._Add( CompileMessageSeverage.Info, description, -1, -1, Object, null );
    }
    public void _AddWarning( string description, int line, int column, string Object, object tag )
    {
      this._Add( CompileMessageSeverage.Warning, description, line, column, Object, tag );
    }
    public void _AddWarning( string description, int line, int column, string Object )
    {
      this._Add( CompileMessageSeverage.Warning, description, line, column, Object, null );
    }
    public void _AddWarning( string description, string Object, object tag )
    {
      this._Add( CompileMessageSeverage.Warning, description, -1, -1, Object, tag );
    }
    public void _AddWarning( string description, string Object )
    {
      this._Add( CompileMessageSeverage.Warning, description, -1, -1, Object, null );
    }
    public void _AddError( string description, int line, int column, string Object, object tag )
    {
      this._Add( CompileMessageSeverage.Error, description, line, column, Object, tag );
    }
    public void _AddError( string description, int line, int column, string Object )
    {
      this._Add( CompileMessageSeverage.Error, description, line, column, Object, null );
    }
    public void _AddError( string description, string Object, object tag )
    {
      this._Add( CompileMessageSeverage.Error, description, -1, -1, Object, tag );
    }
    public void _AddError( string description, string Object )
    {
      this._Add( CompileMessageSeverage.Error, description, -1, -1, Object, null );
    }

    private void c1FlexGrid_DeviceMessages_Resize( object sender, System.EventArgs e )
    {
      try
      {
        int w = this.c1FlexGrid_DeviceMessages.Width;
        w -= this.c1FlexGrid_DeviceMessages.Cols[ ( int ) DeviceMessageCols.Id ].WidthDisplay;
        w -= this.c1FlexGrid_DeviceMessages.Cols[ ( int ) DeviceMessageCols.Icon ].WidthDisplay;
        w -= this.c1FlexGrid_DeviceMessages.Cols[ ( int ) DeviceMessageCols.Line ].WidthDisplay;
        w -= this.c1FlexGrid_DeviceMessages.Cols[ ( int ) DeviceMessageCols.Column ].WidthDisplay;

        this.c1FlexGrid_DeviceMessages.Cols[ ( int ) DeviceMessageCols.Description ].WidthDisplay = w * 3 / 4;
      }
      catch ( Exception ex )
      {
        BService.Instance.ShowException( ex, this );
      }
    }

    /// <summary>
    /// The setter formats the caption with the new count before storing it, so the caption and the
    /// public count stay equal.
    /// </summary>
    private int countErrorsControl
    {
      get { return countErrors; }
      set
      {
        this.Error_toolStripButton.Text = string.Format( Resource1.Text_Errors, value );
        countErrors = value;
      }
    }
    public int _CountErrors
    {
      get { return countErrors; }
    }
    private int countWarningsControl
    {
      get { return countWarnings; }
      set
      {
        this.Warning_toolStripButton.Text = string.Format( Resource1.Text_Warnings, value );
        countWarnings = value;
      }
    }
    public int _CountWarnings
    {
      get { return countWarnings; }
    }
    private int countInfosControl
    {
      get { return countInfos; }
      set
      {
        this.Info_toolStripButton.Text = string.Format( Resource1.Text_Infos, value );
        countInfos = value;
      }
    }
    public int _CountInfos
    {
      get { return countInfos; }
    }

    void _resetCounter()
    {
      // Only allCount bypasses a setter, since it has no caption.
      countErrorsControl = 0;
      countInfosControl = 0;
      countWarningsControl = 0;
      allCount = 0;
    }

    private void c1FlexGrid_DeviceMessages_DoubleClick( object sender, EventArgs e )
    {
      C1.Win.C1FlexGrid.Row r = null;
      try
      {
        // Reading the selected row; a failed lookup returns quietly, and row 0, the header, is
        // ignored.
        r = c1FlexGrid_DeviceMessages.Rows[ c1FlexGrid_DeviceMessages.RowSel ];
        if ( r.Index == 0 )
          return;
      }
      catch
      {
        return;
      }

      if ( _AfterMessageSelected != null )
      {
        try
        {
          // Id and severity are parsed back from cell text; any failure while parsing or inside a
          // handler is logged as a warning instead of being thrown.
          _AfterMessageSelected(
            int.Parse( r[ ( int ) DeviceMessageCols.Id ].ToString() ),
            ( CompileMessageSeverage ) Enum.ToObject( typeof( CompileMessageSeverage ), int.Parse( r[ ( int ) DeviceMessageCols.Icon ].ToString() ) ),
            r[ ( int ) DeviceMessageCols.Description ].ToString(),
            Convert.ToString( r[ ( int ) DeviceMessageCols.Line ] ) == "" ? -1 : int.Parse( r[ ( int ) DeviceMessageCols.Line ].ToString() ),
            Convert.ToString( r[ ( int ) DeviceMessageCols.Column ] ) == "" ? -1 : int.Parse( r[ ( int ) DeviceMessageCols.Column ].ToString() ),
            r[ ( int ) DeviceMessageCols.Object ].ToString(),
            r.UserData );
        }
        catch ( Exception ex )
        {
          BService.Instance.MessageCollection.AddWarning( ex );
        }
      }
    }
  }
}
