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
    /// <summary>Collects the items of a connection that pass the filter.</summary>
    internal class ConItemCollector : ConItemIterator
    {
        public ConItemCollector(ConnectionM connection)
            : base(connection, null, null, false)
        {
        }

        public ConItemCollector(IConPoint startPnt, ConSegmentM direction)
            : base(startPnt, direction)
        {
        }

        public List<IConItem> Collect()
        {
            var result = new List<IConItem>();
            while (!IsDone)
            {
                result.Add(Current);
                Next();
            }
            return result;
        }
    }
}
