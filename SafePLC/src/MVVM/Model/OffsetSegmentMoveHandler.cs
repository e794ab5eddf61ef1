/*
 * Drags the connector at an offset segment of a connection to a new position or onto another
 * connector. Start hides the connection and opens a connection creator at the next point of the
 * connector's branch. Move updates the creator and reports whether a valid target is highlighted.
 * Finish restores the style, then either aborts the creator or deletes the old branch and ends the
 * new route at the target. Start must run before Move and Finish, because they use the fields it
 * sets.
 */
using SafePLC.MVVM.ViewModel.Document.SchematicDocument;
using System.Collections.ObjectModel;
using System.Linq;
using SafePLC.MVVM.ViewModel.Document.Base;
using System.Windows;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.MVVM.View.Canvas.Adorners;

namespace SafePLC.MVVM.Model
{
  class OffsetSegmentMoveHandler : ConMoveHandler
  {
    ConnectionM _connection;
    ConnectionStyle _conStyle;
    OffsetSegmentM _offsetSeg;
    VisualConnectorM _connector;
    ConnectionCreator _conCreator;

    public OffsetSegmentMoveHandler(ConnectionItemMover owner)
      : base(owner)
    { }

    #region ObjMoveHandler Members

    public override bool CanHighlight
    {
      get { return true; }
    }

    public override bool CanHandle(object item)
    {
      OffsetSegmentM offsetSeg = item as OffsetSegmentM;
      return offsetSeg != null;
    }

    public override void Start(object item)
    {
      _offsetSeg = item as OffsetSegmentM;
      _connector = _offsetSeg.Connector;
      _connection = _offsetSeg.ConnectionM;

      _conStyle = _connection.Style;
      // The original style is kept in _conStyle so Finish can restore it after the drag.
      _connection.Style = ConnectionStyle.eTransparent;

      ConnectionManagerM manager = _connection.Owner;
      Branch branch = Branch.CreateFrom(_connector);
      IConPoint next = branch.NextPoint(_connector);
      // The creator starts at the branch point next to the dragged connector and is first placed
      // on that connector's own position.
      _conCreator = manager.GetCreatorFor(next, next.Pos, false);

      _conCreator.SetCurrentPos(_connector.Pos, null, true);
    }

    public override bool Move(object item, Vector delta, ReadOnlyCollection<ISelectionObj> highlightSet)
    {
      IConItem targCon = null;
      if (highlightSet != null)
        targCon = highlightSet.OfType<VisualConnectorVM>().Select(obj => obj.ModelAsConnector).FirstOrDefault();

      // A different highlighted connector must accept this connection, or the move is refused. The
      // dragged connector itself is not checked.
      bool diffObj = targCon != _connector;
      string dummyMsg;
      if (diffObj && (targCon != null) && !ConnectionCreatorV.CanConnectTo(targCon, out dummyMsg, _connection, _owner.SheetVM))
        return false;

      _conCreator.SetCurrentPos(_connector.Pos + delta, targCon, false);
      return targCon != null;
    }

    public override void Finish(object item, bool abort, ReadOnlyCollection<ISelectionObj> highlightSet)
    {
      _connection.Style = _conStyle;

      IConItem targCon = null;
      if (highlightSet != null)
        targCon = highlightSet.OfType<VisualConnectorVM>().Select(obj => obj.ModelAsConnector).FirstOrDefault();
      // Releasing the segment over no connector aborts the drag.
      abort |= targCon == null;

      string dummyMsg;
      if (!abort && (targCon != null) && (targCon != _connector) && !ConnectionCreatorV.CanConnectTo(targCon, out dummyMsg, _connection, _owner.SheetVM))
        abort = true;

      using (new ConnectionUpdtSuspender(_connection.Owner))
      {
        if (abort)
          _conCreator.Abort = true;
        else
        {
          Branch branch = Branch.CreateFrom(_connector);
          // The old branch is deleted only when the drop is accepted. The creator then draws its
          // replacement up to the target.
          branch.Segments.ForEach(obj => obj.Delete());
          _conCreator.EndPoint(targCon);
        }
        _conCreator.Dispose();
        _conCreator = null;
      }

      base.Finish(item, abort, highlightSet);
    }
    #endregion

  }
}
