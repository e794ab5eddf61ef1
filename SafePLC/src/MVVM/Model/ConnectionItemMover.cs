using SafePLC.MVVM.ViewModel.Document.SchematicDocument;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using SafePLC.Core.UndoFw;
using SafePLC.MVVM.ViewModel.Document;

namespace SafePLC.MVVM.Model
{
	/// <summary>
	/// Process-wide singleton that routes a connection drag to the first handler that accepts the
	/// item.
	/// </summary>
	class ConnectionItemMover
	{
		protected static ConnectionItemMover _singleton;
		protected Object _item;
		protected SheetVM _sheet;
		protected bool _undoStarted = false;

		protected List<ConMoveHandler> _handlers = new List<ConMoveHandler>();

		protected ConnectionItemMover()
		{
			// Initialize handlers
			_handlers.Add(new HVConSegmentMoveHandler());
			_handlers.Add(new HVConPointMoveHandler());
			_handlers.Add(new ScaleItemMoveHandler());
			_handlers.Add(new OffsetSegmentMoveHandler(this));
		}

		public static ConnectionItemMover Singleton
		{
			get
			{
				if (_singleton == null)
				{
					_singleton = new ConnectionItemMover();
				}
				return _singleton;
			}
		}

		// Record highlight set changes when of SheetVM is set
		public SheetVM SheetVM
		{
			get { return _sheet; }
			set { _sheet = value; }
		}

		// Indicates if there was started moving
		public bool IsMoving
		{
			get { return _item != null; }
		}

		// Start move ConnectionItem. I was an object, because currently item is HVConnectionSegmentVMPrimitive or HVConnectionPointVMPrimitive
		public bool Start(Object item, bool primaryCall = true, SheetVM sheet = null)
		{
			if (item == null)
				return false;

			// Select handler
			ConMoveHandler handler = GetHandlerOf(item);
			if (handler == null)
				return false;

			// Start undo batch only for first StartMove request
			if (primaryCall)
			{
				_undoStarted = true;
				Undo.BeginCommandBatch("IDS_Undo_Move_Connection_Item");
			}
			else
			{
				_undoStarted = false;
			}

			// Save item and sheet
			_item = item;
			SheetVM = sheet;
			handler.Start(item);
			return true;
		}

		// Test if item can be highlighted. Must be called after start and before move (to have item handled)
		public bool CanHighlight()
		{
			// Select handler
			ConMoveHandler handler = GetHandlerOf(_item);
			if (handler == null)
				return false;
			return handler.CanHighlight;
		}

		// Updates connection items position
		public bool Move(Vector delta)
		{
			ConMoveHandler handler = GetHandlerOf(_item);
			if (handler != null)
			{
				return handler.Move(_item, delta, _sheet != null ? _sheet.HighlightSet : null);
			}
			return false;
		}

		// Stop moving and record command to undo history.
		public void Finish(bool abort = false)
		{
			ConMoveHandler handler = GetHandlerOf(_item);
			if (handler != null)
			{
				handler.Finish(_item, abort, _sheet != null ? _sheet.HighlightSet : null);
			}

			// Clean up information
			SheetVM = null;
			// _item is cleared only after the handler finishes, because the handler needs the item
			// to finish the move.
			_item = null; // Moved after move handler

			// End command after item is nulled, because of _sheeet.HighlightSet undo handling
			if (_undoStarted)
			{
				_undoStarted = false;
				Undo.EndCommandBatch("IDS_Undo_Move_Connection_Item");
			}

		}

		// Records connection point current position
		public void RecordPos()
		{
			// Select handler
			ConMoveHandler handler = GetHandlerOf(_item);
			if (handler != null)
			{
				handler.RecordPos(_item);
			}
		}

		// Sets poin to the position set by RecordPos
		public void MoveUsingRecord()
		{
			// Select handler
			ConMoveHandler handler = GetHandlerOf(_item);
			if (handler != null)
			{
				handler.MoveUsingRecord(_item);
			}
		}

		protected ConMoveHandler GetHandlerOf(Object item)
		{
			if (item == null)
				return null;

			return _handlers.FirstOrDefault(obj => obj.CanHandle(item));
		}

	}
}
