/*
 * Base for commands that record their changes as a single undo batch. OnPreExecute opens a batch
 * named UndoName once the base pre-check passes, and OnPostExecute closes it. A completed run
 * marks the document dirty unless MakesDocumentDirty is false. An aborted run ends the batch and,
 * when EndCommandBatch returns true, undoes it and clears redo. _undoStarted ensures a batch is
 * closed only if it was opened.
 */
using SafePLC.Core.UndoFw;

namespace SafePLC.Core.Commands
{
    internal abstract class UndoBaseCommand : BaseCommand
    {
        protected UndoBaseCommand(string undoName)
            : base()
        {
            UndoName = undoName;
            _undoStarted = false;
        }

        bool _undoStarted;
        public string UndoName { get; set; }

        bool _makesDocumentDirty = true;
        protected virtual bool MakesDocumentDirty
        {
            get { return _makesDocumentDirty; }
            set { _makesDocumentDirty = value; }
        }

        protected override bool OnPreExecute(object parameter)
        {
            if (!base.OnPreExecute(parameter))
                return false;

            Undo.BeginCommandBatch(UndoName);
            _undoStarted = true;
            return true;
        }

        protected override void OnPostExecute(object parameter, bool isAborted)
        {
            base.OnPostExecute(parameter, isAborted);
            if (!isAborted && MakesDocumentDirty)
                SafePlcApi.Current.Main.Document.IsDocumentDirty = true;

            if (_undoStarted)
            {
                var doUndo = Undo.EndCommandBatch(UndoName);
                if (isAborted)
                {
                    if (doUndo)
                        UndoRoot.Current.UndoAndClearRedo();
                }

                _undoStarted = false;
            }
        }

    }
}
