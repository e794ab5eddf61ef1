/*
 * Exposes the entries on top of the undo and redo stacks as strings.
 */
namespace SafePLC.Core.Interfaces
{
	public interface IMufVM
	{
		string TopOfUndoStack
		{
			get;
		}

		string TopOfRedoStack
		{
			get;
		}
	}
}
