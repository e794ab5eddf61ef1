using System.Collections.Generic;
using System.Linq;

namespace SafePLC.Core.UndoFw
{
    /// <summary>
    /// Collection implementing LIFO with peek and countLimit
    /// Push method inserts first object to the list as first, provides limit managemend and clears space
    /// Pop method fetches object and removes it from list.
    /// Content provides public access to list to count items for undo, animate pushing to the stack, etc.
    /// </summary>
    internal class LimitedStack
    {
        private LinkedList<ChangeSet> _linkedList = new LinkedList<ChangeSet>();
        private int _changeCountLimit = int.MaxValue;
        /// <summary>
        /// Holds the sum of ChangeCount over every entry except Top, so ChangeCount needs no walk
        /// over the list.
        /// </summary>
        private int _changeCountExceptTop = 0;

        public ChangeSet Top
        {
            get { return _linkedList.FirstOrDefault(); }
        }

        public IEnumerable<ChangeSet> Content
        {
            get { return _linkedList; }
        }

        public int ChangeCountLimit
        {
            get { return _changeCountLimit; }
            set { _changeCountLimit = value; }
        }

        public int ChangeCount
        {
            get
            {
                if (Top == null)
                    return 0;
                int topCnt = Top.ChangeCount;              
                return (topCnt + _changeCountExceptTop);
            }
        }

        public void Clear()
        {
            _linkedList.Clear();
            _changeCountExceptTop = 0;
        }

        /// <summary>
        /// After removal the new top is subtracted from the running sum, because it is no longer
        /// counted as "except top".
        /// </summary>
        public ChangeSet Pop()
        {
            if (Top == null)
                return Top;
            ChangeSet result = Top;
            _linkedList.RemoveFirst();
            if (Top != null)
                _changeCountExceptTop -= Top.ChangeCount;
            return result;
        }

        public void Push(ChangeSet changeSet)
        {
            // The oldest entries are evicted until the new set fits; a set larger than the limit
            // empties the stack and is still pushed. For example, with a limit of 10, sets of 4
            // and 5, and a new set of 3, the oldest set is evicted.
            while (changeSet.ChangeCount + this.ChangeCount > _changeCountLimit && Top != null)
            {
                //In case that colection has only one item
                if (_linkedList.LastOrDefault() != Top)
                    _changeCountExceptTop -= _linkedList.LastOrDefault().ChangeCount;
                _linkedList.RemoveLast();
            }
            // The old top becomes a non-top entry, so its count joins the running sum before the
            // new set is added.
            if (Top != null)
                _changeCountExceptTop += Top.ChangeCount;
            _linkedList.AddFirst(changeSet);
        }
    }
}
