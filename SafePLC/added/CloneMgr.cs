// Undo framework types the editor's files use and no first-commit file declares; written from
// their callers (Undo, ChangeSet, LimitedStack, UndoFieldChange, the undo/redo commands, MufViewModel).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace SafePLC.Core
{
    /// <summary>
    /// Maps originals to their clones while an object graph is cloned, so that references inside
    /// the graph go to the clones. CloneFilter leaves objects out: Clone returns null for them.
    /// </summary>
    internal class CloneMgr
    {
        private readonly Dictionary<ICloneableObj, ICloneableObj> _map;
        private readonly bool _cloneUnmapped;

        public CloneMgr() : this(null, true)
        {
        }

        /// <param name="map">Originals already mapped to their clones, or null.</param>
        /// <param name="cloneUnmapped">True: an object not yet mapped is cloned; false: it is kept as it is.</param>
        public CloneMgr(IDictionary<ICloneableObj, ICloneableObj> map, bool cloneUnmapped)
        {
            _map = map != null ? new Dictionary<ICloneableObj, ICloneableObj>(map) : new Dictionary<ICloneableObj, ICloneableObj>();
            _cloneUnmapped = cloneUnmapped;
        }

        /// <summary>Decides for each object whether it is cloned; null clones everything.</summary>
        public Predicate<ICloneableObj> CloneFilter { get; set; }

        /// <summary>The clones made so far.</summary>
        public IEnumerable<ICloneableObj> ClonedObjs { get { return _map.Values; } }

        public void AddMap(ICloneableObj original, ICloneableObj clone)
        {
            _map[original] = clone;
        }

        /// <summary>The clone of obj made so far, or null.</summary>
        public ICloneableObj CloneOf(ICloneableObj obj)
        {
            ICloneableObj clone;
            return obj != null && _map.TryGetValue(obj, out clone) ? clone : null;
        }

        /// <summary>The clone of obj: made once, then reused; null for null or for a filtered-out object.</summary>
        public ICloneableObj Clone(ICloneableObj obj)
        {
            if (obj == null)
                return null;
            ICloneableObj clone;
            if (_map.TryGetValue(obj, out clone))
                return clone;
            if (CloneFilter != null && !CloneFilter(obj))
                return null;
            if (!_cloneUnmapped)
                return obj;
            clone = obj.Clone(this);
            if (!_map.ContainsKey(obj))
                _map.Add(obj, clone);
            return clone;
        }
    }
}
