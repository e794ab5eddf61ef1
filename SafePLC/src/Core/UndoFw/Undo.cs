/*
 * Static entry points that forward undo recording to UndoRoot.Current. Every method returns early
 * while an undo or redo is being applied or when undo is disabled, so such changes are not
 * recorded as new commands; EndCommandBatch reports false in that case. Property and field changes
 * are wrapped with their old and new values and passed on with the document and compilation dirty
 * flags.
 */
namespace SafePLC.Core.UndoFw
{
	internal static partial class Undo
	{
		public static void NewUndoCommand(string idsCommandName)
		{
			if (UndoRoot.Current.IsUndoingOrRedoing || !UndoRoot.Current.IsUndoEnabled)
				return;

			UndoRoot.Current.NewUndoCommand(idsCommandName);
		}
		public static void BeginCommandBatch(string idsCommandBatchName)
		{
			if (UndoRoot.Current.IsUndoingOrRedoing || !UndoRoot.Current.IsUndoEnabled)
				return;

			UndoRoot.Current.BeginCommandBatch(idsCommandBatchName);
		}
		public static bool EndCommandBatch(string idsCommandBatchName = null)
		{
			if (UndoRoot.Current.IsUndoingOrRedoing || !UndoRoot.Current.IsUndoEnabled)
				return false;

			return UndoRoot.Current.EndCommandBatch(idsCommandBatchName);
		}
		public static void OnChangingProperty(object instance, string propertyName, object oldValue, object newValue, bool makeDocumentDirty = true, bool makeCompilationDirty = true)
		{
			if (UndoRoot.Current.IsUndoingOrRedoing || !UndoRoot.Current.IsUndoEnabled)
				return;

			UndoRoot.Current.AddChange(instance, propertyName, new UndoPropertyChange(oldValue, newValue), makeDocumentDirty, makeCompilationDirty);
		}
		public static void OnChangingField(object instance, string fieldName, object oldValue, object newValue, bool makeDocumentDirty = true, bool makeCompilationDirty = true)
		{
			if (UndoRoot.Current.IsUndoingOrRedoing || !UndoRoot.Current.IsUndoEnabled)
				return;

			UndoRoot.Current.AddChange(instance, fieldName, new UndoFieldChange(oldValue, newValue), makeDocumentDirty, makeCompilationDirty);
		}
	}
}
