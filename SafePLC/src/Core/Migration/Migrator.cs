using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.Core.Observers;
using SafePLC.Core.Utilities;

namespace SafePLC.Core.Migration
{
    internal class Migrator
    {
        /// <summary>
        /// Calls Migrate() on all DocumentVM and all its descendants.
        /// If migration fails, the log is shown in an error dialog.
        /// </summary>
        /// <param name="docVM"></param>
        /// <returns>False if failed.</returns>
        public bool MigrateDocumentByLibrary(DocumentVM docVM)
        {
            WriteLineToLog("Migration started...");
            List<ObjectVM> all = docVM.CollectAllDirectAndIndirectDescendants();
            all.Insert(0, docVM);

            WriteLineToLog($"All ObjectVMs collected, Count = {all.Count}");

            bool isSucceeded = true;

            try
            {
                all.ForEach(o => o.Migrate());

                // Because disabled dirty/update view, perform manual update.
                // Disable property, updates don't trigger visual update (dispatching data only)
                using (new DisablePropertyObserverFilter())
                {
                    // First raise dirty event for all apartment views.
                    all.OfType<LogicalDeviceVM>().ForEach(d => VisualUpdateDispatcher.Singleton.RaiseEvent(d, VisualUpdateDispatcher.EventDirty));
                    // than raise forceupdate for all views in a separated event raising, so the MT is fully updated.
                    VisualUpdateDispatcher.Singleton.RaiseEvent(null, VisualUpdateDispatcher.EventForceUpdate);
                }
            }
            catch (Exception ex)
            {
                // Any exception stops the remaining migrations; the log collected so far is shown
                // in the error dialog.
                WriteLineToLog("Exception throwed!: " + ex.Message + ", " + ex.StackTrace);
                isSucceeded = false;
            }
            finally
            {
                WriteLineToLog("Migration finished.");
            }

            if (!isSucceeded)
            {
                SafePlcApi.Current.SimpleDialogProvider.ShowError($"Migration failed: {Environment.NewLine}{_log}", true);
            }

            return isSucceeded;
        }


        /// <summary>
        /// The log is never cleared, so a reused Migrator shows earlier runs too.
        /// </summary>
        private readonly StringBuilder _log = new StringBuilder();

        private void WriteLineToLog(string line)
        {
            _log.AppendLine(line);
        }

    }
}
