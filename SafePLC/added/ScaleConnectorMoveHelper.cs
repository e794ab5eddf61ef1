// Move helper for the small connectors of an element being scaled (ScaleItemMoveHandler); no
// first-commit file declares it. Only the connector's offset point follows; the rest of the
// connection is harmonized when the move finishes.
using System.Windows;
using SafePLC.MVVM.Model;

namespace SafePLC.MVVM.ViewModel.Document.SchematicDocument
{
    class ScaleConnectorMoveHelper : BaseConnectorMoveHelper
    {
        private IConPoint _offsetPoint;

        public override bool Initialize(VisualConnectorM connector)
        {
            if (connector == null || connector.Segment == null)
                return false;
            _connector = connector;
            _offsetPoint = connector.Segment.NextPoint(connector);
            return _offsetPoint != null;
        }

        public override void Move(Vector delta)
        {
            _offsetPoint.Pos += delta;
        }
    }
}
