/*
 * Drives the interactive drawing of a connection on a sheet through one shared instance reached by
 * Singleton. Start begins from a connector, a connection point thumb or a segment thumb, checks
 * that the source may be written and linked, opens an undo batch, gets a ConnectionCreator from
 * the sheet's connection manager, captures the mouse and hooks mouse and key handlers. While
 * drawing, mouse moves update the preview and cursor, and clicks either add a bend point or end on
 * a highlighted item that passes CanConnectTo. Escape aborts and Backspace steps back. Stop
 * disposes the creator, unhooks the handlers, releases capture and closes the undo batch, so each
 * successful Start is paired with one Stop.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Controls;
using SafePLC.Core;
using SafePLC.Core.Commands;
using SafePLC.Core.UndoFw;
using SafePLC.Core.Utilities;
using SafePLC.MVVM.Model;
using SafePLC.MVVM.View.Canvas.Thumbs;
using SafePLC.MVVM.ViewModel;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.MVVM.ViewModel.Document.Base;

namespace SafePLC.MVVM.View.Canvas.Adorners
{
  internal class ConnectionCreatorV
  {
    #region Singleton

    /// <summary>
    /// Created on first access through Singleton; the getter takes no lock.
    /// </summary>
    protected static ConnectionCreatorV _singleton;

    /// <summary>
    /// Singleton accessor.
    /// </summary>
    public static ConnectionCreatorV Singleton
    {
      get
      {
        if (_singleton == null)
          { _singleton = new ConnectionCreatorV(); }
        return _singleton;
      }
    }

    /// <summary>
    /// Protected constructor to restrict usage of 
    /// the constructor from outside.
    /// </summary>
    protected ConnectionCreatorV()
    {
    }

    #endregion //Singleton

    #region Fields

    /// <summary>
    /// The creator of the connection being drawn.
    /// </summary>
    protected ConnectionCreator _conCreator;
    /// <summary>
    /// The control that holds the mouse while drawing.
    /// </summary>
    protected Control _ctrlV;
    /// <summary>
    /// The sheet the connection is drawn on.
    /// </summary>
    protected SheetVM _sheetVM;
    /// <summary>
    /// Timestamp of the last mouse button event.
    /// </summary>
    protected int _mouseTimeStamp;

    #endregion //Fields

    #region Properties

    /// <summary>
    /// Returns whether the object
    /// is drawing a connection.
    /// </summary>
    public bool IsDrawing
    {
      // True from a successful Start until Stop disposes and clears the creator.
      get { return this._conCreator != null; }
    }

    #endregion //Properties

    #region Methods

    /// <summary>
    /// Starts the drawing process.
    /// </summary>
    /// <returns>Whether the drawing started.</returns>
    public bool Start(Control ctrlV, Point pnt = default(Point))
    {
      //Make sure we're not already drawing a connection,
      //then just exit without doing anything.
      if (this._ctrlV != null)
        { return false; }

      // Zero means no click has been seen yet; OnPreviewMouseLeftButton uses this to ignore the
      // first button event after Start.
      this._mouseTimeStamp = 0;

      IConItem conItem = null;
      ConnectionManagerM conMgr  = null;

      ConnectorV connectorV = null;

      //Get the current parent Canvasview
      //by finding who owns the mouse down object
      //(in this case an connector or a pnt on while being moved).
      var connector = ctrlV as ConnectorV;
      //If started from connector.
      if (connector != null)
      {
        connectorV = connector;
        if (connectorV.ConnectorVM.ConnectionVM != null)
        {
          // A connector whose connection begins with a read-only item cannot start a new drawing.
          ConItemVM firstItem = connectorV.ConnectorVM.ConnectionVM.ChildrenVM.FirstOrDefault();
          if (firstItem != null && firstItem.IsReadOnly)
          {
            return false;
          }
        }

        conItem = (IConPoint)connectorV.ConnectorVM.Model;

        var sheetVM = connectorV.ConnectorVM.GetFirstAncestorAs<SheetVM>();
        // Functional and Groups sheets skip the occupancy check; on other sheets an occupied
        // connector refuses to start.
        if (sheetVM.SchemeType != SchemeTypeM.Functional && sheetVM.SchemeType != SchemeTypeM.Groups)
        {
          // We need to check this because a connection is deleted
          // when another connection ends at this logical connector.
          if (connectorV.ConnectorVM.IsOccupied)
          {
            return false;
          }
        }

        if (!connectorV.ConnectorVM.CanLink)
        {
          return false;
        }

        this._sheetVM = sheetVM;
        var sheetM = (SheetM)this._sheetVM.Model;
        conMgr = sheetM.ConnectionManagerM;
        // When starting from a connector, the connector itself holds the mouse capture.
        this._ctrlV = ctrlV;
      }
      //Else if started from conPoint on while being moved.
      else if (ctrlV is ConPointMoveThumb)
      {
        var conPointMoveThumb = (ConPointMoveThumb)ctrlV;
        if (conPointMoveThumb.SegmentVM.IsReadOnly)
        {
          return false;
        }

        this._sheetVM = conPointMoveThumb.SegmentVM.Parent.ConnectionManagerVM.
          GetFirstAncestorAs<SheetVM>();

        var conSegmentM = conPointMoveThumb.SegmentVM.ModelAsConSegmentM;
        // The moved thumb decides which end of the segment the new connection grows from.
        conItem = conPointMoveThumb.IsStartPnt ? conSegmentM.StartPnt : 
          conSegmentM.EndPnt;
        conMgr = conSegmentM.ConnectionM.Owner;

        // The thumb sits inside a SegmentAdorner, so the adorned segment control takes the capture
        // rather than the thumb.
        var segment = ctrlV.FindParentByType<SegmentAdorner>(true);
        this._ctrlV = segment.AdornedElement as Control;
      }
      //Else if started from segment while being moved.
      else if (ctrlV is ConSegmentMoveThumb)
      {
        var conSegmentMoveThumb = (ConSegmentMoveThumb)ctrlV;
        if (conSegmentMoveThumb.SegmentVM.IsReadOnly)
        {
          return false;
        }

        this._sheetVM = conSegmentMoveThumb.SegmentVM.Parent.ConnectionManagerVM.
          GetFirstAncestorAs<SheetVM>();

        // Here the whole segment is the start item, and its connection's owner supplies the
        // manager.
        conItem = conSegmentMoveThumb.SegmentVM.ModelAsConSegmentM;
        conMgr = conItem.ConnectionM.Owner;

        var segment = ctrlV.FindParentByType<SegmentAdorner>(true);
        this._ctrlV = segment.AdornedElement as Control;
      }

      // If ctrlV is none of the three handled types, conItem stays null and the check stops before
      // _sheetVM is read. The fields are reset so the _ctrlV guard does not block a later Start.
      if (conItem == null || conMgr == null || !this._sheetVM.CanWrite)
      {
        this._ctrlV = null;
        this._sheetVM = null;
        return false;
      }

      // All changes made while drawing go into one batch, which Stop or the failure path below
      // ends.
      Undo.BeginCommandBatch("IDS_Undo_Draw_Connection");

      this._sheetVM.RootDocument.ClearSelSet();
      // pnt is the default (0,0) point when the caller passes none.
      this._conCreator = conMgr.GetCreatorFor(conItem, pnt);
      if (this._conCreator == null)
      {
        //Clear empty batch.
        Undo.EndCommandBatch();
        this._ctrlV = null;
        this._sheetVM = null;
        return false;
      }

      //Set ActionMode to showcase new connection.
      CanvasV canvasView = this._ctrlV.FindParentByType<CanvasV>(true);
      // Stop later resets the main view model's action mode to None.
      canvasView.ActionMode = ActionModes.DrawingConnectionMode;

      if (!this._ctrlV.IsMouseCaptured)
      {
        this._ctrlV.CaptureMouse();
      }

      // Handlers are attached only after every check has passed; Stop removes these four and the
      // key handler.
      this._ctrlV.LostMouseCapture += this.OnLostMouseCapture;
      this._ctrlV.PreviewMouseLeftButtonUp += this.OnPreviewMouseLeftButton;
      this._ctrlV.PreviewMouseLeftButtonDown += this.OnPreviewMouseLeftButton;
      this._ctrlV.PreviewMouseMove += this.OnPreviewMouseMove;

      // Key presses arrive through the main view model rather than through the captured control.
      var mainVM = new ViewModelLocator().MainVM;
      mainVM.KeyPressed += this.OnKeyPressed;

      return true;
    }

    /// <summary>
    /// Stops the draw process.
    /// </summary>
    protected void Stop(bool abort)
    {
      if (this._conCreator != null)
      {
        // An aborted drawing lets the creator's Dispose remove the unfinished line; a finished
        // link is kept.
        this._conCreator.Abort = abort;
        this._conCreator.Dispose();
        this._conCreator = null;
      }

      // Handlers are removed before capture is released, so OnLostMouseCapture does not grab the
      // mouse back during ReleaseMouseCapture.
      if (this._ctrlV != null)
      {
        this._ctrlV.PreviewMouseLeftButtonUp -= this.OnPreviewMouseLeftButton;
        this._ctrlV.PreviewMouseLeftButtonDown -= this.OnPreviewMouseLeftButton;
        this._ctrlV.PreviewMouseMove -= this.OnPreviewMouseMove;

        this._ctrlV.LostMouseCapture -= this.OnLostMouseCapture;

        if (this._ctrlV.IsMouseCaptured)
        {
          this._ctrlV.ReleaseMouseCapture();
        }
        this._ctrlV = null;
      }

      this._sheetVM = null;

      var mainVM = new ViewModelLocator().MainVM;
      mainVM.KeyPressed -= this.OnKeyPressed;
      mainVM.ActionMode = ActionModes.None;

      // Clears the add or no-entry cursor set during mouse moves.
      Mouse.OverrideCursor = null;
      // Ends the undo batch opened in Start.
      Undo.EndCommandBatch();
    }
    #endregion //Methods

    #region Protected methods

    /// <summary>
    /// Determines whether any of the
    /// items in the given pnt is Highlight.
    /// </summary>
    protected IConItem GetConItemAt(Point pnt)
    {
      // Takes the first highlighted item that belongs to another connection and is not an
      // OffsetSegmentM, or null if none qualifies.
      IConItem conItem = null;
      //Get a conItem from parent.
      foreach (var iter in _sheetVM.HighlightSet)
      {
        IConItem parentConItem = null;

        if (iter is ConItemVM)
        {
          parentConItem = ((ConItemVM)iter).Model as IConItem;
        }
        else if (iter is VisualConnectorVM)
        {
          var visConnVM = iter as VisualConnectorVM;
          if (!visConnVM.CanLink) //Only accept connections from VisualConnectorM
            { continue; }

          parentConItem = visConnVM.Model as IConItem;
        }

        if (parentConItem != null)
        {
          if (parentConItem.ConnectionM != this._conCreator.ConnectionM &&
            !(parentConItem is OffsetSegmentM))
          {
            conItem = parentConItem;
            break;
          }
        }
      }

      // The selection set is cleared on every lookup, including each mouse move while drawing.
      this._sheetVM.RootDocument.ClearSelSet();

      return conItem;
    }

    /// <summary>
    /// Returns whether the specified item can connect to the subject connection.
    /// </summary>
    public static bool CanConnectTo(IConItem conItem, out string message, ConnectionM connection, SheetVM sheetVM)
    {
      message = null;

      // thisIn collects the connectors of the connection being drawn, and thisOut collects those
      // of the target item. On failure, message carries the reason.
      var connvm = sheetVM.ConnectionManagerVM.GetConnectionVM(connection);
      List<VisualConnectorVM> thisIn = connvm.InConnectorsVM;
      if (connvm.OutConnectorVM != null)
      {
        thisIn.Add(connvm.OutConnectorVM);
      }
      List<VisualConnectorVM> thisOut = new List<VisualConnectorVM>();

      if (conItem.ConnectionM != null)
      {
        ConnectionVM connectionVM = sheetVM.ConnectionManagerVM.GetConnectionVM(conItem.ConnectionM);
        thisOut.AddRange(connectionVM.InConnectorsVM); 
        if (connectionVM.OutConnectorVM != null)
        {
          thisOut.Add(connectionVM.OutConnectorVM);
        }
      }
      else if (conItem is VisualConnectorM)
      {
        VisualConnectorVM con = sheetVM.GetDescendantByModel((VisualConnectorM)conItem) as VisualConnectorVM;
        if (con != null)
        {
          thisOut.Add(con);
        }
      }
      else
      {
        // A target with no connection that is not a VisualConnectorM cannot be connected.
        return false;
      }

      // Exactly one side must contain an output. For example, if the drawn connection has an
      // output connector and the target's connectors all have IsInput true, this side is true and
      // that side false, so the check passes. Two sides with outputs, or two with only inputs,
      // fail.
      var thisContainsOutput = thisIn.Any(iter => !iter.IsInput);
      var thatContainsOutput = thisOut.Any(iter => !iter.IsInput);

      if (thisContainsOutput && thatContainsOutput)
      {
        message = LocalizationMgr.GetString("IDS_Connection_Ends_In_Input");
        return false;
      }
      if (!thisContainsOutput && !thatContainsOutput)
      {
        message = LocalizationMgr.GetString("IDS_Connection_Ends_In_Output");
        return false;
      }

      // Outside Functional and Groups sheets, a target that is occupied and tied to a logical
      // connector is refused.
      if (sheetVM.SchemeType != SchemeTypeM.Functional && sheetVM.SchemeType != SchemeTypeM.Groups)
      {
          if (thisOut.Any(iter => iter.IsOccupied && iter.LogicalConnectorVM != null))
          {
            message = LocalizationMgr.GetString("IDS_Connector_One_Connection");
            return false;
          }
      }

      // Output connectors are preferred as the compared endpoints; otherwise the first connector
      // of each side is used.
      VisualConnectorVM sourceConnector = thisIn.FirstOrDefault(obj => !obj.IsInput) ?? thisIn.FirstOrDefault();
      VisualConnectorVM targetConnector = thisOut.FirstOrDefault(obj => !obj.IsInput) ?? thisOut.FirstOrDefault();
      if (targetConnector == null)
      {
        message = "Missing target connector";
        return false;
      }

      if (!sourceConnector.CanConnectWith(targetConnector, out message)) return false;
      
      // Logical connectors are compared only when both endpoints have one.
      if (sourceConnector.LogicalConnectorVM != null && targetConnector.LogicalConnectorVM != null && 
        !sourceConnector.LogicalConnectorVM.CanConnectWith(targetConnector.LogicalConnectorVM, out message, true))
      { 
        return false;
      }

      return true;
    }
    #endregion //Protected methods

    #region event handler methods

    /// <summary>
    /// Handler for 'sender' PreviewMouseLeftButton event handler.
    /// </summary>
    private void OnPreviewMouseLeftButton(object sender, MouseButtonEventArgs e)
    {
      // Button down and button up both arrive here. The first event after Start gives a delta of
      // zero and is ignored. Later events closer together than half the system double-click time
      // are also dropped; with 500 ms, that means events less than 250 ms apart.
      int delta = (this._mouseTimeStamp == 0) ? 0 : e.Timestamp - 
        _mouseTimeStamp;
      this._mouseTimeStamp = e.Timestamp;

      if(delta < System.Windows.Forms.SystemInformation.DoubleClickTime / 2)
      { return; }

      CanvasV canvasView = this._ctrlV.FindParentByType<CanvasV>(true);
      Point pnt = e.GetPosition(canvasView);
      
      // A valid highlighted item from another connection ends the drawing there; otherwise the
      // click adds a bend point.
      IConItem conItem = GetConItemAt(pnt);
      if (conItem != null && conItem.ConnectionM != this._conCreator.ConnectionM)
      {
        string message;
        if (!CanConnectTo(conItem, out message, this._conCreator.ConnectionM, this._sheetVM))
        {
          // An invalid target aborts the whole drawing, cancels the action mode and shows the
          // reason.
          this.Stop(true);
          Commands.CancelActionModeCommand.TryExecute(null);
          SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox(message);
          return;
        }

        // Connection updates on the owner are suspended while the end point is set and resume when
        // the suspender is disposed.
        using (new ConnectionUpdtSuspender(this._conCreator.ConnectionM.Owner))
        {
          this._conCreator.EndPoint(conItem, pnt);
        }

        if (conItem.ConnectionM != null)
        {
          var sheet = conItem.ConnectionM.Owner.GetFirstAncestorAs<SchemeM>(orThis: false);
          // On a wiring scheme, a connection that reaches a logical terminal input or output gets
          // a ManualConnectionAttrib, added only if it has none yet.
          if (sheet.SchemeTypeM == SchemeTypeM.Wiring) //on a wiring scheme only
          {
            var logCons = conItem.ConnectionM.Connectors.Select(obj => (obj.GetFirstAncestorAs<VisualItemM>(orThis: false))).Where(obj => obj != null).Select(obj => (obj.LogicalElementM as LogicalItemM));
            if (logCons.Any(obj => obj is LogicalTerminalInM || obj is LogicalTerminalOutM))
            {              
              if (!conItem.ConnectionM.Attribs.Any(obj => obj is ManualConnectionAttrib))
              {//Wiring scheme -> Connection to EDT/UPC ?
                conItem.ConnectionM.AddAttrib(new ManualConnectionAttrib { });
              }
            }
          }
        }

        // Stop(false) keeps the finished connection.
        this.Stop(false);
        return;
      }

      // When NextPoint returns false, the drawing is aborted.
      if (!this._conCreator.NextPoint(pnt))
      {
        this.Stop(true);
      }
    }

    /// <summary>
    /// Handler for 'sender' PreviewMouseMove event handler.
    /// </summary>
    private void OnPreviewMouseMove(object sender, MouseEventArgs e)
    {
      CanvasV canvasView = this._ctrlV.FindParentByType<CanvasV>(true);
      Point pnt = e.GetPosition(canvasView);

      IConItem conItem = GetConItemAt(pnt);
      if (conItem != null && conItem.ConnectionM == this._conCreator.ConnectionM) //Can't connect to itself
        { conItem = null; }

      string message;
      // A target that fails CanConnectTo is treated as no target, so the preview follows the
      // cursor freely and the override cursor is cleared.
      if (conItem != null && !CanConnectTo(conItem, out message, this._conCreator.ConnectionM, this._sheetVM))
        { conItem = null; }

      var result = this._conCreator.SetCurrentPos(pnt, conItem);
      if (conItem != null)
      {
        // With a target, the cursor shows whether SetCurrentPos accepted it.
        Mouse.OverrideCursor = result ? Branding.AddCursor : Cursors.No;
      }
      else
      {
        Mouse.OverrideCursor = null;
      }

      // The event is raised again on the canvas so its own move handling still runs while another
      // control holds the capture.
      canvasView.RaiseEvent(e);
    }

    /// <summary>
    /// Handler of Key Pressed coming from the main view model.
    /// </summary>
    private void OnKeyPressed(object sender, SafePLC.MVVM.Messages.KeyPressedEventArgs e)
    {
      if (e.KeyPressed == Key.Escape)
      {
        this.Stop(true);
      }
      else if (e.KeyPressed == Key.Back)
      {
        // Backspace removes the last placed point only while a creator exists.
        if (this._conCreator != null)
        {
          this._conCreator.PreviousPoint();
        }
      }
    }

    /// <summary>
    /// Handler for losing mouse capture.
    /// </summary>
    private void OnLostMouseCapture(object sender, MouseEventArgs e)
    {
      // Capture is taken back and the event marked handled, so the drawing keeps receiving mouse
      // input until Stop.
      if (!this._ctrlV.IsMouseCaptured)
      {
        this._ctrlV.CaptureMouse();
      }
      e.Handled = true;
    }
    #endregion//event handler methodss
  }
}
