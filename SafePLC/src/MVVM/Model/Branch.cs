/*
 * Models a run of connection segments between two end points in a graph of points and segments.
 * CreateFrom(IConItem) walks from a segment or point to the nearest junction, then collects
 * segments from there up to the next junction. The other factories build a branch from a given
 * segment list, or from a path found between two points. Setup picks the two ends and their
 * segments and puts a connector end first. When a connector sits at an end, Setup also fixes the
 * directions. Otherwise Dir1 and Dir2 are computed lazily by GetSegmentDirection, which runs the
 * depth-first FindPaths search starting from the connection's output connector.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace SafePLC.MVVM.Model
{
    [DebuggerDisplay("[Branch] segments={Segments.Count}, pnt1={ConPoint1.Pos}, pnt2={ConPoint2.Pos}")]
    internal class Branch
    {
        /// <summary>
        /// Instances come only from the factories, which fill Segments and then call Setup so that
        /// the ends and directions are set.
        /// </summary>
        protected Branch()
        {
            Segments = new List<ConSegmentM>();
        }

        public List<ConSegmentM> Segments { get; protected set; }
        public IConPoint ConPoint1 { get; protected set; }
        public IConPoint ConPoint2 { get; protected set; }
        public ConSegmentM Segment1 { get; protected set; }
        public ConSegmentM Segment2 { get; protected set; }

        /// <summary>
        /// eNone means the direction has not been computed yet. Computing one side also stores the
        /// opposite value for the other side, unless the result is eUnknown. In that case the other
        /// getter runs its own search.
        /// </summary>
        protected SegmentDirection _dir1;
        public SegmentDirection Dir1
        {
            get
            {
                if (_dir1 == SegmentDirection.eNone)
                {
                    _dir1 = GetSegmentDirection(ConPoint1, Segment1);
                    if (_dir1 != SegmentDirection.eUnknown)
                        _dir2 = _dir1 == SegmentDirection.eInput ? SegmentDirection.eOutput : SegmentDirection.eInput;
                }

                return _dir1;
            }
        }

        protected SegmentDirection _dir2;
        public SegmentDirection Dir2
        {
            get
            {
                if (_dir2 == SegmentDirection.eNone)
                {
                    _dir2 = GetSegmentDirection(ConPoint2, Segment2);
                    if (_dir2 != SegmentDirection.eUnknown)
                        _dir1 = _dir2 == SegmentDirection.eInput ? SegmentDirection.eOutput : SegmentDirection.eInput;
                }

                return _dir2;
            }
        }

        /// <summary>
        /// Sum of all segment lengths; 0 for an empty branch.
        /// </summary>
        public double Length
        {
            get
            {
                double lng = 0;
                Segments.ForEach((ConSegmentM obj) => lng += obj.Length);

                return lng;
            }
        }

        /// <summary>
        /// For a segment, the walk starts at its StartPnt unless that point is a junction, in which
        /// case it starts at EndPnt. For a point, a junction or a point with no segments yields an
        /// empty branch on which Setup never ran, so its ends stay null.
        /// </summary>
        public static Branch CreateFrom(IConItem conItem)
        {
            Branch branch = new Branch();
            IConPoint conPntS = null;
            ConSegmentM conSegmentM = null;

            if (conItem is ConSegmentM)
            {
                conSegmentM = (ConSegmentM)conItem;
                conPntS = conSegmentM.StartPnt.IsJunction ? conSegmentM.EndPnt : conSegmentM.StartPnt;
            }
            else if (conItem is IConPoint)
            {
                conPntS = (IConPoint)conItem;
                if (conPntS.IsJunction || conPntS.SegmentsCount == 0)
                    return branch;

                conSegmentM = conPntS.GetSegmentAt(0);
            }

            IConPoint lastPnt = null;
            ConPntIter conPntIter = new ConPntIter(conPntS, conSegmentM);

            // Advances until the iterator reaches a junction or runs out, keeping the previously
            // visited point in lastPnt.
            while (!conPntIter.IsDone)
            {
                lastPnt = conPntS;
                conPntS = conPntIter.CurrentPoint;
                if (conPntS.IsJunction)
                    break;

                conPntIter.Next();
            }

            // The segment joining the final two visited points is where collection starts. It
            // falls back to the starting segment when those points share none.
            ConSegmentM s1 = ConSegmentM.Common(conPntS, lastPnt);
            if (s1 == null)
                s1 = conSegmentM;

            // Collection starts at the end found above, keeps only segments and stops at
            // junctions, so one junction-to-junction run is gathered.
            ConItemCollector conItemCollector = new ConItemCollector(conPntS, s1);

            conItemCollector.Filter = delegate (IConItem obj)
            {
                return obj is ConSegmentM;
            };

            conItemCollector.SetStopCriteria(delegate (IConItem obj)
            {
                return ConItemIterator.StopIfJunction(obj);
            });

            branch.Segments.AddRange(conItemCollector.Collect().OfType<ConSegmentM>());

            branch.Setup();

            return branch;
        }

        /// <summary>
        /// Setup runs on the given segments as they are, in the given order.
        /// </summary>
        public static Branch CreateFrom(List<ConSegmentM> segments)
        {
            Branch branch = new Branch();
            branch.Segments.AddRange(segments);
            branch.Setup();

            return branch;
        }

        /// <summary>
        /// Each segment leaving conPntS is tried in turn, and the first path that reaches conPntE
        /// wins. That path's branches are joined into one segment list. If no path is found, an
        /// empty Branch is returned.
        /// </summary>
        public static Branch CreateFrom(IConPoint conPntS, IConPoint conPntE)
        {
            for (int i = 0; i < conPntS.SegmentsCount; i++)
            {
                ConSegmentM segment = conPntS.GetSegmentAt(i);
                Branch refBranch = CreateFrom(segment);

                List<Branch> outList = FindPaths(conPntS, refBranch, conPntE, new List<Branch>());
                if (outList != null)
                {
                    List<ConSegmentM> segments = new List<ConSegmentM>();
                    outList.ForEach(delegate (Branch obj)
                    {
                        segments.AddRange(obj.Segments);
                    });

                    return CreateFrom(segments);
                }
            }

            return new Branch();
        }

        /// <summary>
        /// Returns the opposite end, or null when the point is neither end; comparison is by
        /// reference.
        /// </summary>
        public IConPoint NextPoint(IConPoint conPnt)
        {
            if (ConPoint1 == conPnt)
                return ConPoint2;
            else if (ConPoint2 == conPnt)
                return ConPoint1;

            return null;
        }

        public bool HasPoint(IConPoint conPnt)
        {
            return (ConPoint1 == conPnt || ConPoint2 == conPnt);
        }

        /// <summary>
        /// End points are the ends of segments whose point does not join exactly two segments. They
        /// are sorted so points touching one segment of this branch come before points inside it,
        /// then by ascending segment count, so a free end (count 1) is taken before a junction.
        /// </summary>
        protected void Setup()
        {
            if (Segments.Count == 0)
                return;

            // A point joined to exactly two segments lies inside a run, so only free ends and
            // junctions are candidates. The same point can be listed twice if two of this branch's
            // segments touch it.
            List<IConPoint> outPoints = new List<IConPoint>();
            foreach (ConSegmentM segment in Segments)
            {
                if (segment.StartPnt.SegmentsCount != 2)
                    outPoints.Add(segment.StartPnt);

                if (segment.EndPnt.SegmentsCount != 2)
                    outPoints.Add(segment.EndPnt);
            }

            outPoints.Sort(delegate (IConPoint conPnt1, IConPoint conPnt2)
            {
                int cmp = CountInBranch(conPnt1).CompareTo(CountInBranch(conPnt2));
                if (cmp != 0)
                    return cmp;
                return conPnt1.SegmentsCount.CompareTo(conPnt2.SegmentsCount);
            });

            foreach (IConPoint conPnt in outPoints)
            {
                ConSegmentM segmentM = null;
                // The end's segment is the first segment at that point that belongs to this
                // branch.
                for (int i = 0; i < conPnt.SegmentsCount; i++)
                {
                    ConSegmentM outV = conPnt.GetSegmentAt(i);
                    if (Segments.Contains(outV))
                    {
                        segmentM = outV;
                        break;
                    }
                }

                if (ConPoint1 == null)
                {
                    ConPoint1 = conPnt;
                    Segment1 = segmentM;
                }
                else
                {
                    ConPoint2 = conPnt;
                    Segment2 = segmentM;
                    break;
                }
            }

            // When only one candidate was found, the far point of that end's segment becomes
            // ConPoint2, and both ends share that segment.
            if (ConPoint2 == null)
            {
                Segment2 = Segment1;
                ConPoint2 = Segment1.NextPoint(ConPoint1);
            }

            // After the swap a connector end always comes first. If both ends are connectors, they
            // swap only when the first is an input and the second an output, so the output then
            // leads.
            bool swp;
            if (ConPoint1 is VisualConnectorM)
            {
                var outConn = (VisualConnectorM)ConPoint1;
                swp = outConn.IsInput && ConPoint2 is VisualConnectorM && !((VisualConnectorM)ConPoint2).IsInput;
            }
            else
            {
                swp = ConPoint2 is VisualConnectorM;
            }

            if (swp)
            {
                IConPoint conPntT = ConPoint1;
                ConPoint1 = ConPoint2;
                ConPoint2 = conPntT;
                ConSegmentM segT = Segment1;
                Segment1 = Segment2;
                Segment2 = segT;
            }

            // A connector at an end fixes both directions: an input connector at ConPoint1 gives
            // eInput there and eOutput at the other end. Without a connector, both fields stay
            // eNone for the lazy getters.
            if (ConPoint1 is VisualConnectorM)
            {
                if (((VisualConnectorM)ConPoint1).IsInput)
                {
                    _dir1 = SegmentDirection.eInput;
                    _dir2 = SegmentDirection.eOutput;
                }
                else
                {
                    _dir1 = SegmentDirection.eOutput;
                    _dir2 = SegmentDirection.eInput;
                }
            }
            else if (ConPoint2 is VisualConnectorM)
            {
                if (((VisualConnectorM)ConPoint2).IsInput)
                {
                    _dir2 = SegmentDirection.eInput;
                    _dir1 = SegmentDirection.eOutput;
                }
                else
                {
                    _dir2 = SegmentDirection.eOutput;
                    _dir1 = SegmentDirection.eInput;
                }
            }
        }

        /// <summary>
        /// Searches for a branch path from the connection's output connector to conPnt. If the
        /// given segment lies on that path, the result is eInput, otherwise eOutput. It is eUnknown
        /// when there is no output connector or no path.
        /// </summary>
        protected SegmentDirection GetSegmentDirection(IConPoint conPnt, ConSegmentM segment)
        {
            VisualConnectorM output = segment.ConnectionM.OutputConnector;
            if (output == null)
                return SegmentDirection.eUnknown;

            Branch branch = CreateFrom(output);

            List<Branch> outList = FindPaths(output, branch, conPnt, new List<Branch>());
            if (outList == null)
                return SegmentDirection.eUnknown;

            bool found = false;
            foreach (Branch outBranch in outList)
            {
                if (outBranch.Segments.Any(obj => obj == segment))
                {
                    found = true;
                    break;
                }
            }

            if (found)
                return SegmentDirection.eInput;
            else
                return SegmentDirection.eOutput;
        }

        /// <summary>
        /// Counts this branch's segments that touch the point: 1 at an end of the run, 2 inside it,
        /// which drives the end ordering in Setup.
        /// </summary>
        private int CountInBranch(IConPoint conPnt)
        {
            return Segments.Count(obj => obj.StartPnt == conPnt || obj.EndPnt == conPnt);
        }

        /// <summary>
        /// eNone is the default value and stands for "not yet computed"; eUnknown is a computed
        /// result that stays cached.
        /// </summary>
        internal enum SegmentDirection
        {
            eNone,
            eUnknown,
            eInput,
            eOutput,
        }

        /// <summary>
        /// Depth-first search over branches. A branch sharing segments with one in curPath returns null,
        /// which stops cycles. Each level copies the path, so sibling attempts do not share state.
        /// </summary>
        protected static List<Branch> FindPaths(IConPoint curPnt, Branch refBranch, IConPoint endPnt, List<Branch> curPath)
        {
            if (curPath.Any(obj => obj.Segments.Intersect(refBranch.Segments).Any()))
                return null;

            List<Branch> recPath = new List<Branch>();
            recPath.AddRange(curPath);
            recPath.Add(refBranch);

            // Success is checked only against refBranch's two ends, not its interior points.
            if (refBranch.HasPoint(endPnt))
                return recPath;

            // The search continues from the far end of refBranch. It tries each segment there that
            // refBranch does not already contain and returns the first sub-search that succeeds.
            IConPoint nextPnt = refBranch.NextPoint(curPnt);
            for (int i = 0; i < nextPnt.SegmentsCount; i++)
            {
                ConSegmentM branchSegment = nextPnt.GetSegmentAt(i);
                if (refBranch.Segments.Contains(branchSegment))
                    continue;

                Branch branch = CreateFrom(branchSegment);
                List<Branch> outList = FindPaths(nextPnt, branch, endPnt, recPath);

                if (outList != null)
                    return outList;
            }

            return null;
        }
    }
}
