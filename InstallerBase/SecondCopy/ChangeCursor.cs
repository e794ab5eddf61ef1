/*
 * Lets several callers request a temporary cursor on a shared parent while only one change is
 * applied at a time. The first instance to register becomes the owner and sets parent.MainCursor;
 * later instances wait in a static dictionary under their own id. When the owner calls Restore, it
 * puts back the saved cursor and hands ownership to one waiting request. When a waiting instance
 * calls Restore, it only drops its request, and all shared state sits behind one static lock.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace InstallerBase
{
    /// <summary>
    /// changes cursor until Restore is called
    /// </summary>
    public class ChangeCursor
    {
        /// <summary>
        /// Guards _id, _pair and _pendingCursors across all instances.
        /// </summary>
        static object _sema = new object();
        private struct cursorPair
        {
            public Cursor _new;
            public Cursor _old;

            public cursorPair(Cursor theNew, Cursor theOld)
            {
                _new = theNew;
                _old = theOld;
            }
        }
        /// <summary>
        /// Id of the instance whose cursor is showing, or null when none is; _pair holds that
        /// instance's cursor and the cursor to put back.
        /// </summary>
        static string _id = null;
        static cursorPair _pair;
        static Dictionary<string, cursorPair> _pendingCursors = new Dictionary<string, cursorPair>();

        IChangeCursorParent _parent;

        string _localId;

        public ChangeCursor(IChangeCursorParent parent)
            :this(Cursors.Wait, parent)
        { }
        public ChangeCursor(Cursor newCursor, IChangeCursorParent parent)
        {
            _parent = parent;
            _localId = Guid.NewGuid().ToString();

            lock (_sema)
            {
                // A queued request inherits the active pair's old cursor, so after any chain of
                // hand-offs the last restore returns to the cursor from before the first change.
                cursorPair newPair = new cursorPair(newCursor, _id != null ? _pair._old : Application.Current.MainWindow.Cursor);
                if (!changeCursor(newPair, _localId, _parent))
                {
                    _pendingCursors.Add(_localId, newPair);
                }
            }
        }

        /// <summary>
        /// Takes ownership only when nobody holds it; otherwise returns false with no side effects.
        /// </summary>
        private static bool changeCursor(cursorPair newCursorPair, string otherID, IChangeCursorParent parent)
        {
            if (_id == null)
            {
                _id = otherID;
                _pair = newCursorPair;
                parent.MainCursor = newCursorPair._new;
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Acts only for the current owner; any other id returns false and changes nothing.
        /// </summary>
        private static bool restoreCursor(string otherID, IChangeCursorParent parent)
        {
            if (_id == otherID)
            {
                _id = null;
                parent.MainCursor = _pair._old;
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Restoring the cursor
        /// </summary>
        public void Restore()
        {
            // after Restore the object is usesless
            if (_localId == null)
                return;

            lock (_sema)
            {
                try
                {
                    if (!restoreCursor(_localId, _parent))
                    {
                        if (_pendingCursors.ContainsKey(_localId))
                        {
                            _pendingCursors.Remove(_localId);
                            _localId = null;
                            return;
                        }
                    }
                    else
                    {
                        if (_pendingCursors.Count == 0)
                            return;
                        // The next owner is the first key in Dictionary enumeration order, which
                        // is not guaranteed to be insertion order, and its cursor is applied to
                        // this instance's parent.
                        string id = _pendingCursors.Keys.ToList()[0];
                        if (changeCursor(_pendingCursors[id], id, _parent))
                        {
                            _pendingCursors.Remove(id);
                        }
                    }
                }
                finally
                {
                    // Cleared on every path, so a second Restore returns at once.
                    _localId = null;
                }
            }
        }
    }
}
