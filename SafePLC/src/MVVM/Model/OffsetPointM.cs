/*
 * Connection point that is never removed as redundant, always counts as rigid and refuses direct
 * connection to another point. It finds its offset segment, its visual connector and that
 * connector's parent element by searching its attached segments.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using SafePLC.Core.UndoFw;
using System.Windows;
using SafePLC.Core;
using SafePLC.Core.Xml;
using SafePLC.MVVM.ViewModel.Document.Base;
using SafePLC.MVVM.ViewModel.Document;

namespace SafePLC.MVVM.Model
{
    [DataContract(IsReference = false)]
    internal class OffsetPointM : ConPointM
    {
        public OffsetPointM()
            : base()
        {
        }

        public OffsetPointM(Point pnt)
            : base(pnt)
        {
        }

        public OffsetSegmentM OffsetSegmentM
        {
            get
            {
                // Returns the first attached segment that is an OffsetSegmentM, or null if there
                // is none.
                for (int ii = 0; ii < SegmentsCount; ii++)
                {
                    OffsetSegmentM offsSegment = GetSegmentAt(ii) as OffsetSegmentM;

                    if (offsSegment != null)
                    {
                        return offsSegment;
                    }
                }
                return null;
            }
        }

        public VisualConnectorM Connector
        {
            get
            {
                // Searches the points of every attached segment, so the connector is found at the
                // far end of a shared segment; null if none is a VisualConnectorM.
                return Segments.SelectMany(segment => segment.ConPoints).OfType<VisualConnectorM>().FirstOrDefault();
            }
        }

        public VisualElementM VisElementM
        {
            get
            {
                // Throws a NullReferenceException when no connector is found; null when the
                // connector's parent is not a VisualElementM.
                return Connector.ParentM as VisualElementM;
            }
        }

        public override bool IsRedundant
        {
            get
            {
                // never remove offset point
                return false;
            }
        }

        public override bool IsRigid
        {
            get
            {
                // Because this is true, HVConPointMoveHandler.CanHandle rejects offset points.
                return true;
            }
        }

        public override bool ConnectTo(IConItem item)
        {
            if (item is IConPoint)
            {
                // Connecting to another IConPoint throws instead of returning false; any other
                // item is passed to the base.
                throw new Exception("Can't connect offset point to other point!");
            }

            return base.ConnectTo(item);
        }
    }
}
