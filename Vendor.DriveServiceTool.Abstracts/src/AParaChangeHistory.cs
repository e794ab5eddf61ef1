#region Using directives
using System;
using Vendor.DriveServiceTool.Interfaces;
#endregion

namespace Vendor.DriveServiceTool.Abstracts
{
	/// <summary>
	/// The ParaChangeHistory is a class that stores changes of ParaElements (i.e. UI inputs of parameters)
	/// with the purpose of enabling undo and redo functionality.
	/// The maximum number of recallable actions is presently 30. 
	/// ***
	/// This class provides a list <see cref="Changes"/> of <see cref="IParaChange"/> 
	/// elements and allows to undo
	/// and redo any of them. <see cref="UndoIndex"/> and <see cref="RedoIndex"/> indicate the position of the 
	/// current implemented Change and the next Change to redo.
	/// </summary>
	public class AParaChangeHistory : IParaChangeHistory, IDisposable
	{
		#region Public types

		/// <summary>
		/// Creation flags to control the creation of the history.
		/// </summary>
		public enum Flags
		{
			/// <summary>
			/// The history will have an infinite length.
			/// </summary>
			InfiniteLength = 0
		}
		#endregion

		#region Private variables
		/// <summary>
		/// The collection of different parameter changes.
		/// </summary>
		private System.Collections.ArrayList changes;

		/// <summary>
		/// The index of the next parameter change to undo.
		/// </summary>
		private int undoIndex;

		/// <summary>
		/// The index of the next parameter change to redo.
		/// </summary>
		private int redoIndex;

		/// <summary>
		/// Enables or disables the history storing of
		/// parameter changes.
		/// </summary>
		private bool enable;

		/// <summary>
		/// The maximum number of changes in the history.
		/// </summary>
		private int maxChanges;

		/// <summary>
		/// The default maximum number of changes in the history.
		/// </summary>
		private const int MaxChanges = 30;
		/// <summary>
		/// Identifies if this class is disposed.
		/// </summary>
		private bool _disposed;
		#endregion

		#region Public events

		/// <summary>
		/// The AfterChangeAdded-Event is raised after a parameter change has been added to the history.
		/// The idx parameter holds the index of the added change.
		/// </summary>
		public event HistorySubParaChange AfterChangeAdded;

		/// <summary>
		/// The AfterChangeUndone-Event is raised after a parameter change has been undone.
		/// </summary>
		public event HistorySubParaChange AfterChangeUndone; 

		/// <summary>
		/// The AfterChangeRedone-Event is raised after a parameter change has been done (i.e. by an redo step).
		/// </summary>
		public event HistorySubParaChange AfterChangeRedone; 

		/// <summary>
		/// The AfterChangesClearedUp-Event is raised after the changes collection has been cleared up.
		/// </summary>
		public event HistoryChange AfterChangesClearedUp; 

		/// <summary>
		/// The AfterIndexChanged-Event is raised after either the undo or redo index has changed.
		/// </summary>
		public event HistoryChange AfterIndexChanged; 
		#endregion

		#region Construction
		/// <summary>
		/// Creates an instance of the ParaChangeHistory class.
		/// </summary>
		/// <param name="flag"></param>
		public AParaChangeHistory(Flags flag):this()
		{
			// Runs after the chained parameterless constructor has set the default of 30, so this
			// assignment wins. Any other Flags value keeps 30.
			if(flag == Flags.InfiniteLength)
				maxChanges = int.MaxValue;
		}

		/// <summary>
		/// Creates an instance of the ParaChangeHistory class.
		/// </summary>
		public AParaChangeHistory()
		{
			// The capacity only preallocates; the length limit is maxChanges.
			changes = new System.Collections.ArrayList( 1000);
			// -1 marks "no entry" for both indices.
			UndoIndex = -1;
			RedoIndex = -1;
			enable = true;
			maxChanges = MaxChanges;
		}

		#endregion

		#region IParaChangeHistory Members

		/// <summary>
		/// Clears the collection of ParaChanges and removes all undo/redo reference.
		/// </summary>
		public void Clear()
		{
			changes.Clear();
			UndoIndex = -1;
			RedoIndex = -1;
			// Clear also turns recording back on and raises no event.
			enable = true;
		}

		/// <summary>
		/// Enables or disables the history storing of parameter changes.
		/// </summary>
		public virtual bool Enable
		{
			get{return enable;}
			set{enable = value;} 
		}

		/// <summary>
		/// Gets all parameter changes.
		/// </summary>
		public virtual IParaChange[] Changes
		{
			// Returns a new typed array on each call; changing it does not change the history.
			get{return (IParaChange[])changes.ToArray(typeof(IParaChange));}
		}

		/// <summary>
		/// Gets all undoable parameter changes.
		/// </summary>
		public virtual IParaChange[] UndoStack
		{
			get
			{
				System.Collections.ArrayList undoList = new System.Collections.ArrayList();
				// Walks down from UndoIndex to 0, then once more from the last entry down;
				// Contains drops entries met twice. E.g. with 5 entries and UndoIndex 2 the order
				// is 2,1,0,4,3, so Done entries at or below UndoIndex come first.
				int zaehler = UndoIndex;
				bool zweitdurchgang = false;
				while (true)
				{
					if (IndexValid(zaehler) == false)
					{
						if (zweitdurchgang)
						{
							break;
						}
						zweitdurchgang = true;
						zaehler = changes.Count - 1;
					}
					if (IndexValid(zaehler))
					{
						if (((IParaChange)changes[zaehler]).Done)
						{
							if (!undoList.Contains(changes[zaehler]))
							{
								undoList.Add(changes[zaehler]);
							}
						}
					}
					zaehler = DecrementIndex(zaehler);
				}
				return (IParaChange[])undoList.ToArray(typeof(IParaChange));
			}
		}

		/// <summary>
		/// Gets all undone parameter changes.
		/// </summary>
		public virtual IParaChange[] RedoStack
		{
			get
			{
				System.Collections.ArrayList redoList = new System.Collections.ArrayList();
				// Walks up from RedoIndex to the end, then once more from 0; Contains drops
				// repeats. E.g. with 5 entries and RedoIndex 3 the order is 3,4,0,1,2.
				int zaehler = RedoIndex;
				bool beendet = false;
				while (true)
				{
					if (IndexValid(zaehler) == false && beendet == true)
					{
						break;
					}
					if (IndexValid(zaehler))
					{
						if (((IParaChange)changes[zaehler]).Done == false)
						{
							if(!redoList.Contains(changes[zaehler]))
							{
								redoList.Add(changes[zaehler]);
							}
						}
					}
					zaehler = IncrementIndex(zaehler);
					if (!IndexValid(zaehler))
					{
						if(beendet == false)
						{
							beendet = true;
							zaehler = 0;
						}
					}
				}
				return (IParaChange[])redoList.ToArray(typeof(IParaChange));
			}
		}


		/// <summary>
		/// Adds the given parameter change to the history and makes sure that UndoIndex/RedoIndex
		/// are correctly indexed.
		/// </summary>
		/// <param name="change"></param>
		public virtual void Add(IParaChange change)
		{
			// While Enable is false, changes are dropped, not queued.
			if(Enable)
			{
				// A change that leaves the value as it was is not recorded and raises no event.
				if (change.OldValue != change.NewValue)
				{
					// The check runs before the add and drops the oldest entry once the list is
					// full, so the list holds at most maxChanges entries, e.g. 30 with the default. Removing
					// index 0 shifts every index down by one; both indices are reset below.
					if (Changes.Length >= maxChanges)
					{
						changes.RemoveAt(0);
					}

					// The change's own AfterUndone and AfterRedone are forwarded as this history's
					// events, with the change's current position in the list.
					change.HistoryStack = this;
					change.AfterRedone += new SubParaChange( change_AfterRedone);
					change.AfterUndone += new SubParaChange( change_AfterUndone);
					changes.Add(change);
					// Both indices point at the newest entry; undone entries before it stay in the
					// list until ClearUp.
					UndoIndex = changes.Count-1;
					RedoIndex = UndoIndex;

					// Raise the event
					OnAfterChangeAdded( change, UndoIndex);
				}
			}
		}

		/// <summary>
		/// This handler is added to the <see cref="IParaChange.AfterUndone"/> event.
		/// </summary>
		/// <param name="change">See <see cref="SubParaChange"/>.</param>
		private void change_AfterUndone(IParaChange change)
		{
			// Raise the event
			OnAfterChangeUndone(change, changes.IndexOf(change));
		}

		/// <summary>
		/// This handler is added to the <see cref="IParaChange.AfterRedone"/> event.
		/// </summary>
		/// <param name="change">See <see cref="SubParaChange"/>.</param>
		private void change_AfterRedone(IParaChange change)
		{
			// Raise the event
			OnAfterChangeRedone(change, changes.IndexOf(change));
		}

		/// <summary>
		/// Raises the AfterChangeAdded event.
		/// </summary>
		/// <param name="change">Reference to the change that has been added.</param>
		/// <param name="idx">The index of the parameter change that was added.</param>
		public virtual void OnAfterChangeAdded(IParaChange change, int idx)
		{
			if (AfterChangeAdded != null)
				// An event receiver is registered, call it.
				AfterChangeAdded(this,change,idx);
		}

		/// <summary>
		/// This function removes all inactive changes.
		/// </summary>
		public virtual void ClearUp()
		{
			// Iterates the copy returned by Changes, so removing from changes inside the loop does
			// not break the enumeration.
			foreach(IParaChange stackItem in Changes)
			{
				if (stackItem.Done == false)
				{
					changes.Remove(stackItem);
				}
			}

			// Both indices point at the last remaining entry, or -1 when none are left.
			UndoIndex = changes.Count-1;
			RedoIndex = UndoIndex;

			OnAfterChangesClearedUp(this);
		}

		/// <summary>
		/// Raises the AfterChangesClearUp event.
		/// </summary>
		/// <param name="stack">The parameter change stack that has updated its changes.</param>
		protected virtual void OnAfterChangesClearedUp(IParaChangeHistory stack)
		{
			if (AfterChangesClearedUp != null)
				// An event receiver is registered, call it.
				AfterChangesClearedUp(stack);
		}

		/// <summary>
		/// Gets or sets the index of the next parameter change to undo.
		/// </summary>
		public virtual int UndoIndex
		{
			get{return undoIndex;}
			set{undoIndex = value;}
		}


		/// <summary>
		/// Gets or sets the index of the next parameter change to redo.
		/// </summary>
		public virtual int RedoIndex
		{
			get{return redoIndex;}
			set{redoIndex = value;}
		}

		/// <summary>
		/// Returns true if the given was valid, false otherwise (i.e. out of range).
		/// </summary>
		/// <param name="index">The 0-based index to the parameter change.</param>
		/// <returns>true if the given was valid, false otherwise</returns>
		protected bool IndexValid(int index)
		{
			return (index >= 0 && index < changes.Count);
		}

		/// <summary>
		/// Decrements the index, stopping at -1.
		/// </summary>
		/// <param name="index">The index to decrement.</param>
		/// <returns>The decremented index.</returns>
		protected int DecrementIndex(int index)
		{
			// -1 is the floor: 0 and -1 both give -1.
			if((--index)<0)
				index = -1;
			return index;
		}

		/// <summary>
		/// Increments the index, stopping at the number of changes.
		/// </summary>
		/// <param name="index">The index to increment.</param>
		/// <returns>The incremented index.</returns>
		protected int IncrementIndex(int index)
		{
			// changes.Count, one past the last entry, is the ceiling; e.g. with 5 entries 4 and 5
			// both give 5.
			if((++index)>changes.Count-1)
				index = (changes.Count);
			return index;
		}

		/// <summary>
		/// Undoes the change in <see cref="UndoStack"/> referenced by <see cref="UndoIndex"/>.
		/// </summary>
		public virtual void Undo()
		{
			// With no valid entry only AfterIndexChanged is raised, not AfterChangeUndone.
			if(!IndexValid(UndoIndex))
			{
				OnAfterIndexChanged(this);
				return;
			}

			int oldUndoIndex = UndoIndex;
			// The entry about to be undone becomes the redo target. UndoIndex stays on it, and
			// CanUndo moves past it only once its Done is false.
			RedoIndex = UndoIndex;

			IParaChange change = changes[UndoIndex] as IParaChange;

			change.Undo();
			
			OnAfterChangeUndone(change, oldUndoIndex);
		}

		/// <summary>
		/// Gets a flag indicating whether it is possible to undo a parameter change.
		/// </summary>
		public virtual bool CanUndo
		{
			get
			{
				// Reading this property moves UndoIndex. It walks down to the nearest entry whose
				// Done is true and wraps once from the top of the list. Undo does not check Done
				// itself, so read CanUndo first to aim Undo at an undoable entry. On false,
				// UndoIndex is left out of range.
				bool secondrun = false;
				while (true)
				{
					if (IndexValid(UndoIndex))
					{
						if ((changes[UndoIndex] as IParaChange).Done)
						{
							return true;
						}
					}
					if (!IndexValid(--UndoIndex))
					{
						if (secondrun)
						{
							return false;
						}
						UndoIndex = changes.Count - 1;
						secondrun = true;
					}
				}
			}
		}

		/// <summary>
		/// Gets a flag indicating whether it is possible to redo a parameter change.
		/// </summary>
		public virtual bool CanRedo
		{
			get
			{
				// Reading this property moves RedoIndex forward to the nearest entry whose Done is
				// false, wrapping once to 0. Redo uses this position as left here. On false,
				// RedoIndex is left out of range.
				bool gelaufen = false;
				while (true)
				{
					if (IndexValid(RedoIndex))
					{
						if (!(changes[RedoIndex] as IParaChange).Done)
						{
							return true;
						}
					}
					if (!IndexValid(++RedoIndex))
					{
						if (gelaufen == true)
						{
							return false;
						}
						RedoIndex = 0;
						gelaufen = true;
					}
				}
			}
		}
		/// <summary>
		/// Raises the AfterChangeUndone event.
		/// </summary>
		protected virtual void OnAfterChangeUndone(IParaChange change, int idx)
		{
			if (AfterChangeUndone != null)
				// An event receiver is registered, call it.
				AfterChangeUndone(this,change, idx);
		}

		/// <summary>
		/// Redoes the change in <see cref="RedoStack"/> referenced by <see cref="RedoIndex"/>.
		/// </summary>
		public virtual void Redo()
		{
			// Raised on every call, before the range check, so listeners see it even when nothing
			// is redone.
			OnAfterIndexChanged(this);
			if(!IndexValid(RedoIndex))
				return;

			IParaChange change = changes[RedoIndex] as IParaChange;
			change.Redo();
			// The redone entry becomes the next undo target.
			UndoIndex = RedoIndex;
			OnAfterChangeRedone(change, RedoIndex);
		}
		
		/// <summary>
		/// Raises the AfterChangeRedone event.
		/// </summary>
		protected virtual void OnAfterChangeRedone(IParaChange change, int idx)
		{
			if (AfterChangeRedone != null)
				// An event receiver is registered, call it.
				AfterChangeRedone(this,change, idx);
		}

		/// <summary>
		/// Raises the AfterIndexChanged event.
		/// </summary>
		/// <param name="stack">The parameter change stack that has updated its changes.</param>
		protected virtual void OnAfterIndexChanged(IParaChangeHistory stack)
		{
			if (AfterIndexChanged != null)
				// An event receiver is registered, call it.
				AfterIndexChanged(stack);
		}

		#region IDisposable Members
		/// <summary>
		/// Performs the tasks associated with freeing, releasing, or resetting unmanaged resources.
		/// </summary>
		/// <param name="dispose"></param>
		public virtual void Dispose(bool dispose)
		{
			// Repeat calls return at once. Each change is then cast to IDisposable, so every added
			// change must implement it or this throws InvalidCastException.
			if(_disposed)
				return;
			// Dispose all attached parameter changes.
			foreach(IParaChange change in Changes)
				((IDisposable)change).Dispose();

			// Clear all event handlers.
			Delegate[] arr;
			// Removes every subscriber so this history no longer holds references to its
			// listeners.
			if(AfterChangeAdded != null)
			{
				arr = AfterChangeAdded.GetInvocationList();
				if(arr != null)
				{
					foreach(Delegate d in arr)
						AfterChangeAdded -= (HistorySubParaChange)d;
				}
			}
			if(AfterChangeUndone != null)
			{
				arr = AfterChangeUndone.GetInvocationList();
				if(arr != null)
				{
					foreach(Delegate d in arr)
						AfterChangeUndone -= (HistorySubParaChange)d;
				}
			}
			if(AfterChangeRedone != null)
			{
				arr = AfterChangeRedone.GetInvocationList();
				if(arr != null)
				{
					foreach(Delegate d in arr)
						AfterChangeRedone -= (HistorySubParaChange)d;
				}
			}
			if(AfterChangesClearedUp != null)
			{
				arr = AfterChangesClearedUp.GetInvocationList();
				if(arr != null)
				{
					foreach(Delegate d in arr)
						AfterChangesClearedUp -= (HistoryChange)d;
				}
			}
			if(AfterIndexChanged != null)
			{
				arr = AfterIndexChanged.GetInvocationList();
				if(arr != null)
				{
					foreach(Delegate d in arr)
						AfterIndexChanged -= (HistoryChange)d;
				}
			}
			_disposed = true;
		}

		/// <summary>
		/// Performs the tasks associated with freeing, releasing, or resetting unmanaged resources.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		#endregion

		#endregion
	}
}
