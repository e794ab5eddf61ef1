/*
 * Declares an undo and redo history of IParaChange entries. Add records a change, Undo and Redo
 * move through the history with CanUndo and CanRedo as guards, and events report additions, undo,
 * redo, clean-up and index moves.
 */
namespace Vendor.DriveServiceTool.Interfaces
{
	/// <summary>
	/// interface to handle Para Change History List
	/// </summary>
	public interface IParaChangeHistory
	{
		event HistorySubParaChange AfterChangeAdded;
		event HistorySubParaChange AfterChangeUndone;
		event HistorySubParaChange AfterChangeRedone;
		event HistoryChange AfterChangesClearedUp;
		event HistoryChange AfterIndexChanged;

		Vendor.DriveServiceTool.Interfaces.IParaChange[] Changes
		{
			get;
		}

		void Undo();
		bool CanUndo
		{
			get;
		}
		void Redo();
		bool CanRedo
		{
			get;
		}
		void Add(Vendor.DriveServiceTool.Interfaces.IParaChange change);
		void ClearUp();
		void Clear();

		/// <summary>
		/// UndoIndex and RedoIndex are both settable, alongside the read-only UndoStack and
		/// RedoStack arrays.
		/// </summary>
		int UndoIndex
		{
			get;
			set;
		}

		int RedoIndex
		{
			get;
			set;
		}

		bool Enable
		{
			get;
			set;
		}

		Vendor.DriveServiceTool.Interfaces.IParaChange[] UndoStack
		{
			get;
		}

		Vendor.DriveServiceTool.Interfaces.IParaChange[] RedoStack
		{
			get;
		}
	}
}
