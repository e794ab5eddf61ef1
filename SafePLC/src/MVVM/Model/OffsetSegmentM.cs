/*
 * Models a rigid connection segment that joins an offset point to a visual connector, with either
 * one at either end. Splitting the segment returns the existing offset point instead of adding a
 * new one, and a connector move is reported as a change to the end that holds the connector.
 */
using System.Windows;
using System.Runtime.Serialization;

using SafePLC.Core;
using SafePLC.Core.UndoFw;
using SafePLC.Core.Utilities;
using SafePLC.MVVM.ViewModel.Document.Base;
using SafePLC.MVVM.ViewModel.TreeViewItems;

namespace SafePLC.MVVM.Model
{
    // segment with fixed length
    [DataContract(IsReference = false)]
    internal class OffsetSegmentM : ConSegmentM
    {
        public OffsetSegmentM(ConnectionM parent = null)
            : base(parent)
        {
        }

        public OffsetPointM OffsetPointM
        {
            // The start point is checked first, and if neither end is an OffsetPointM the result
            // is null.
            get { return StartPnt is OffsetPointM ? (OffsetPointM) StartPnt : EndPnt as OffsetPointM; }
        }

        public VisualConnectorM Connector
        {
            // The connector is the end opposite the offset point, or null if that end is not a
            // VisualConnectorM.
            get { return NextPoint(OffsetPointM) as VisualConnectorM; }
        }

        public override IConPoint SplitAt(System.Windows.Point pnt)
        {
            return OffsetPointM;
        }

        public void RaiseConnectorPositionChanged()
        {
            // The names raised are field names, so listeners must match "_pntS" or "_pntE".
            if (StartPnt is VisualConnectorM)
                OnPropertyChanged("_pntS");
            else
                OnPropertyChanged("_pntE");
        }

        public override bool IsRigid
        {
            get { return true; }
        }
    }
}
