// Move helper for a grabbed connector whose connection must keep its horizontal/vertical
// segments (HVItemMoveHandler, ScaleItemMoveHandler); no first-commit file declares it.
using System.Windows;
using SafePLC.MVVM.Model;

namespace SafePLC.MVVM.ViewModel.Document.SchematicDocument
{
    class HVConnectorMoveHelper : BaseConnectorMoveHelper
    {
        private IConPoint _offsetPoint;

        /// <summary>False when the connector has no connection segment, i.e. nothing to offset.</summary>
        public override bool Initialize(VisualConnectorM connector)
        {
            if (connector == null || connector.Segment == null)
                return false;
            _connector = connector;
            _offsetPoint = connector.Segment.NextPoint(connector);
            if (_offsetPoint == null)
                return false;
            SetupRefPoint(_offsetPoint, connector.Segment);
            return true;
        }

        /// <summary>The offset point follows the connector; its other segments keep their direction.</summary>
        public override void Move(Vector delta)
        {
            MoveRefPoint(_offsetPoint, _connector.Segment, delta);
        }
    }
}
