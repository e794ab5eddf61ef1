// Code and connection-graph types the editor's files use and no first-commit file declares;
// written from their callers and from their siblings (ScriptFunction, BaseFunction, Branch).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using SafePLC.Core.Xml;

namespace SafePLC.MVVM.Model
{
    /// <summary>
    /// Walks the points of a chain from a point along one of its segments: each step goes to the
    /// next point; the walk ends at a point where the chain does not go on in one way only.
    /// </summary>
    internal class ConPntIter
    {
        private readonly IConPoint _start;
        private ConSegmentM _segment;

        public ConPntIter(IConPoint start, ConSegmentM segment)
        {
            _start = start;
            _segment = segment;
            CurrentPoint = segment != null ? segment.NextPoint(start) : null;
        }

        public IConPoint CurrentPoint { get; private set; }

        public bool IsDone
        {
            get { return CurrentPoint == null; }
        }

        public void Next()
        {
            if (CurrentPoint == null)
                return;
            if (CurrentPoint == _start || CurrentPoint.SegmentsCount != 2)
            {
                CurrentPoint = null;
                return;
            }
            _segment = CurrentPoint.Segments.First(s => s != _segment);
            CurrentPoint = _segment.NextPoint(CurrentPoint);
        }
    }
}
