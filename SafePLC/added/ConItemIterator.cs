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
    /// Walks the items of a connection (points and segments, alternately) depth first, from the
    /// connection's output connector, or from a point in the direction of one of its segments.
    /// Filter chooses which items are visited as Current; an item meeting the stop criteria is
    /// visited but not walked past. Entering a new branch calls OnNextBranch; meeting an item
    /// visited before (a loop) calls OnCycle.
    /// </summary>
    internal class ConItemIterator
    {
        private struct Step
        {
            public IConItem Item;
            public IConPoint From;
        }

        private readonly Stack<Step> _stack = new Stack<Step>();
        private readonly HashSet<IConItem> _visited = new HashSet<IConItem>();
        private readonly ConnectionM _connection;
        private Predicate<IConItem> _stopCriteria;
        private IConItem _last;
        private bool _started;
        private IConItem _current;

        public ConItemIterator(ConnectionM connection, Predicate<IConItem> filter, Predicate<IConItem> stopCriteria, bool startNow)
        {
            _connection = connection;
            Filter = filter;
            _stopCriteria = stopCriteria;
            IConPoint start = connection.OutputConnector ?? connection.TempStartPoint;
            if (start == null && connection.InputConnectorsCount > 0)
                start = connection.GetInputConnectorAt(0);
            if (start != null)
                _stack.Push(new Step { Item = start });
            _startItem = start;
            if (startNow)
                Start();
        }

        public ConItemIterator(IConPoint startPnt, ConSegmentM direction)
        {
            _startItem = startPnt;
            if (startPnt != null)
            {
                _visited.Add(startPnt);
                if (direction != null)
                    _stack.Push(new Step { Item = direction, From = startPnt });
                else
                    _stack.Push(new Step { Item = startPnt });
                if (direction != null)
                    _pendingStart = startPnt;
            }
        }

        private IConPoint _pendingStart;
        private IConItem _startItem;

        public Predicate<IConItem> Filter { get; set; }

        /// <summary>Items meeting the criteria are not walked past; with includeStopItems false they are not visited either.</summary>
        public void SetStopCriteria(Predicate<IConItem> stopCriteria, bool includeStopItems = true)
        {
            _stopCriteria = stopCriteria;
            _includeStopItems = includeStopItems;
        }

        private bool _includeStopItems = true;

        /// <summary>The item visited now; null when the walk is done.</summary>
        public IConItem Current
        {
            get
            {
                Start();
                return _current;
            }
        }

        public bool IsDone
        {
            get { return Current == null; }
        }

        /// <summary>Goes on to the next item that passes the filter.</summary>
        public void Next()
        {
            Start();
            _current = Advance();
        }

        /// <summary>True for a point where the connection branches.</summary>
        public static bool StopIfJunction(IConItem obj)
        {
            var conPnt = obj as IConPoint;
            return conPnt != null && conPnt.IsJunction;
        }

        protected virtual void OnNextBranch(IConPoint startPnt, ConSegmentM branchDir)
        {
        }

        protected virtual void OnCycle(IConItem cycleItem)
        {
        }

        private void Start()
        {
            if (_started)
                return;
            _started = true;
            // A start point given with a direction is visited first, then the walk follows the direction.
            if (_pendingStart != null && (Filter == null || Filter(_pendingStart)))
            {
                _last = _pendingStart;
                _current = _pendingStart;
                return;
            }
            _last = _pendingStart;
            _current = Advance();
        }

        private IConItem Advance()
        {
            while (_stack.Count > 0)
            {
                var step = _stack.Pop();
                if (_visited.Contains(step.Item) && !(step.Item == _pendingStart && step.From == null))
                {
                    if (_visited.Contains(step.Item))
                        OnCycle(step.Item);
                    continue;
                }
                _visited.Add(step.Item);

                var segment = step.Item as ConSegmentM;
                if (segment != null && step.From != null && (step.From.IsJunction || step.From != _last))
                    OnNextBranch(step.From, segment);
                _last = step.Item;

                bool stop = _stopCriteria != null && step.Item != _startItem && _stopCriteria(step.Item);
                if (!stop)
                    PushNeighbours(step);
                else if (!_includeStopItems)
                    continue;

                if (Filter == null || Filter(step.Item))
                    return step.Item;
            }
            return null;
        }

        private void PushNeighbours(Step step)
        {
            var segment = step.Item as ConSegmentM;
            if (segment != null)
            {
                foreach (var pnt in new[] { segment.EndPnt, segment.StartPnt })
                {
                    if (pnt == null || pnt == step.From)
                        continue;
                    if (_visited.Contains(pnt))
                        OnCycle(pnt);
                    else
                        _stack.Push(new Step { Item = pnt, From = null });
                }
                return;
            }

            var conPnt = step.Item as IConPoint;
            if (conPnt == null || conPnt.Segments == null)
                return;
            foreach (var next in conPnt.Segments.Reverse())
            {
                if (next == null || (_connection != null && next.ConnectionM != null && next.ConnectionM != _connection))
                    continue;
                if (_visited.Contains(next))
                    continue;
                _stack.Push(new Step { Item = next, From = conPnt });
            }
        }
    }
}
