using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;

namespace InstallerBase
{
	public class ChangeCursor
	{

		private static string _id;
		private static cursorPair _pair;
		private IChangeCursorParent _parent;
		private string _localId;
		private static object _sema = new object();
		private struct cursorPair {
			public Cursor _new;
			public Cursor _old;
			public cursorPair(Cursor theNew, Cursor theOld) {
				_new = theNew;
				_old = theOld;
			}
		}

		private static Dictionary<string, cursorPair> _pendingCursors = new Dictionary<string, cursorPair>();

		public ChangeCursor(IChangeCursorParent parent) : this (Cursors.Wait, parent) { }

		/// <summary>
		/// The main window cursor from before any active change is stored as the one to restore. Only one change is
		/// active at a time; others wait in the pending list until it is restored.
		/// </summary>
		public ChangeCursor(Cursor newCursor, IChangeCursorParent parent) {
			_parent = parent;
			_localId = Guid.NewGuid().ToString();
			System.Threading.Monitor.Enter(_sema);
			try
			{
				var thePair = new cursorPair(newCursor, _id != null ? _pair._old : System.Windows.Application.Current.MainWindow.Cursor);
				if (!changeCursor(thePair, _localId, _parent))
				{
					_pendingCursors.Add(_localId, thePair);
				}
			} finally {
				System.Threading.Monitor.Exit(_sema);
			}
		}

		/// <summary>
		/// change the (global) cursor if none is changed atm,
		/// </summary>
		private static bool changeCursor(cursorPair newCursorPair, string otherID, IChangeCursorParent parent) {
			if (_id == null)
			{
				_id = otherID;
				_pair = newCursorPair;
				parent.MainCursor = newCursorPair._new;
				return true;
			}
			return false;
		}

		/// <summary>
		/// restore the (global) cursor if it is the one from the current window
		/// </summary>
		/// <returns>true if the cursor was restored</returns>
		private static bool restoreCursor(string otherID, IChangeCursorParent parent) {
			if (_id == otherID)
			{
				_id = null;
				parent.MainCursor = _pair._old;
				return true;
			}
			return false;
		}

		/// <summary>
		/// Restoring twice does nothing because the id is cleared. When the active change is
		/// restored, the next pending one is applied through this instance's parent.
		/// </summary>
		public void Restore() {
			if (_localId == null)
			{
				return;
			}
			System.Threading.Monitor.Enter(_sema);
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
				} else {
					if (_pendingCursors.Count == 0) {
						return;
					}
					// get first window in list!
					var id = _pendingCursors.Keys.ToList()[0];
					if (changeCursor(_pendingCursors[id], id, _parent))
					{
						_pendingCursors.Remove(id);
					}
				}
			} finally {
				_localId = null;
				System.Threading.Monitor.Exit(_sema);
			}
		}
	}
}
