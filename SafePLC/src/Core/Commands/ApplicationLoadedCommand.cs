/*
 * Runs at startup to open a document named on the command line or, failing that, offer
 * auto-recovery files. A "/opentest" argument anywhere sends all arguments to the test-open
 * command; otherwise only the first argument is tried as a document path. If nothing was opened,
 * any *.spl2 files in the auto-recovery temp folder are passed, with name and last write time, to
 * the auto-recovery list box.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SafePLC.ViewModels;

using System.Windows;
using SafePLC.MVVM.ViewModel;
using System.IO;
using SafePLC.MVVM.ViewModel.Document;
using System.IO.Compression;
using SafePLC.Core.Utilities;
using SafePLC.MVVM.Model;
using SafePLC.Core.DebugUtils;
using SafePLC.MVVM.ViewModel.Document.Base;

namespace SafePLC.Core.Commands
{
    class ApplicationLoadedCommand : BaseCommand
    {
        protected override bool OnExecute(object parameter)
        {
            string[] startupArgs = Environment.GetCommandLineArgs();
            bool documentOpened = false;
            // Element 0 of GetCommandLineArgs is the program path, so a length above 1 means at
            // least one real argument.
            if (startupArgs.Length > 1)
            {
                // Matching ignores case, so "/OpenTest" also selects test mode.
                if (startupArgs.Any(arg => arg.ToLowerInvariant() == "/opentest"))
                {
                    SafePLC.Core.Commands.Commands.OpenTestCommand.TryExecute(startupArgs);
                    documentOpened = true;
                }
                else
                {
                    string document = startupArgs[1];
                    // Only an existing file that the open command accepts counts as opened;
                    // otherwise the recovery check below still runs.
                    if (File.Exists(document) && SafePLC.Core.Commands.Commands.OpenDocumentCommand.CanExecute(document))
                    {
                        SafePLC.Core.Commands.Commands.OpenDocumentCommand.TryExecute(document);
                        documentOpened = true;
                    }
                }
            }
            if ( !documentOpened )
            {                
                DirectoryInfo parentDir = new DirectoryInfo(AppInfo.Paths.AutoRecoveryTempDir);
                if (parentDir.Exists)
                {
                    var files = parentDir.EnumerateFiles("*.spl2");
                    List<Tuple<String, DateTime>> items = files.Select(f => new Tuple<String, DateTime>(f.Name, f.LastWriteTime)).ToList();
                    if (items.Any())
                    {
                        SafePlcApi.Current.SimpleDialogProvider.ShowAutoRecoveryListBox(items);
                    }
                }
            }
            return true;
        }

        protected override void WriteCommnadToScript(object parameter)
        {
            //do not save this command
        }
    }
}
