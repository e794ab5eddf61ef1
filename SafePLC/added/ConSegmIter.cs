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
    /// <summary>Walks the segments of a connection, or of the connection a point lies on.</summary>
    internal class ConSegmIter
    {
        private readonly List<ConSegmentM> _segments;
        private int _index;

        public ConSegmIter(ConnectionM connection)
        {
            _segments = new ConItemCollector(connection) { Filter = obj => obj is ConSegmentM }.Collect().OfType<ConSegmentM>().ToList();
        }

        public ConSegmIter(IConPoint start)
        {
            _segments = new ConItemCollector(start, null) { Filter = obj => obj is ConSegmentM }.Collect().OfType<ConSegmentM>().ToList();
        }

        public ConSegmentM CurrentSegment
        {
            get { return _index < _segments.Count ? _segments[_index] : null; }
        }

        public bool IsDone
        {
            get { return _index >= _segments.Count; }
        }

        public void Next()
        {
            _index++;
        }
    }
}
