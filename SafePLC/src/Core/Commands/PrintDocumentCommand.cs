using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Packaging;
using System.Printing;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Xps;
using System.Windows.Xps.Packaging;
using Microsoft.Win32;
using SafePLC.Core.Utilities;
using SafePLC.Core.Utilities.Printing;
using SafePLC.MVVM.ViewModel.Document;

namespace SafePLC.Core.Commands
{
    /// <summary>
    /// Implements a command to send document to printer.
    /// </summary>
    internal sealed class PrintDocumentCommand : BaseCommand
    {
        /// <summary>
        /// Prints the preview through the chosen queue, or when that queue is the XPS Document
        /// Writer, asks for a file name and writes the XPS file itself. Always returns true, even
        /// when the save dialog is cancelled or the file is locked.
        /// </summary>
        protected override bool OnExecute(object parameter)
        {
            PageMediaSize size = new PageMediaSize(MainVM.PrintPreviewPageMediaSizeName, MainVM.PrintPreviewPageMediaSizeWidth, MainVM.PrintPreviewPageMediaSizeHeight);
            PrintDialog printDialog = (PrintDialog)parameter;

            PrintTicket printTicket = new PrintTicket
            {
                CopyCount = MainVM.PrintPreviewCopyCount,
                PageMediaSize = size,
                PageOrientation = MainVM.PrintPreviewPageOrientation
            };

            // The ticket has to be set before printing so the copy count, paper size and
            // orientation chosen in the preview are used instead of the dialog defaults.
            printDialog.PrintTicket = printTicket;

            string pageRange = MainVM.PrintPreviewPageRange;

            // Only the pages in the preview's page range string are sent to a physical printer;
            // the XPS file branch ignores this paginator.
            PageRangeDocumentPaginator paginator = new PageRangeDocumentPaginator(MainVM.PrintPreviewDocument.DocumentPaginator, pageRange);

            // Check if the print queue is not the Microsoft XPS Document Writer (XPSDocWriter) printer.
            if (printDialog.PrintQueue.Name != "Microsoft XPS Document Writer")
            {
                printDialog.PrintDocument(paginator, "SafePLC document");
            }
            else
            {
                // If the selected print queue is the Microsoft XPS Document Writer (XPSDocWriter) printer, 
                // allow the user to specify a file name instead of sending the print job to the printer.
                SaveFileDialog saveDlg = new SaveFileDialog
                {
                    FileName = "SafePLC document",
                    DefaultExt = ".xps",
                    Filter = "Microsoft XPS document (.xps)|*.xps"
                };

                // ShowDialog returns a nullable bool; reading Value assumes it is never null once
                // the dialog closes.
                bool saveDlgResult = saveDlg.ShowDialog().Value;

                // Check if OK was clicked.
                if (saveDlgResult)
                {
                    string fileName = saveDlg.FileName;

                    FileInfo fi = new FileInfo(fileName);

                    // Check if the file is being used by another process
                    if (!IsLocked(fi))
                    {
                        // Check if the file already exists and delete it.
                        if (File.Exists(fileName))
                        {
                            File.Delete(fileName);
                        }

                        List<ObjectVM> items = new List<ObjectVM>();
                        // The XPS file is rebuilt from every SheetVM descendant of the document,
                        // not from the preview pages.
                        MainVM.DocVM.GetAllDescendants(items, child => child is SheetVM);

                        // The XPS package is first built entirely in memory, so the file on disk
                        // is only touched after the document has been written completely.
                        using (MemoryStream ms = new MemoryStream())
                        {
                            using (Package container = Package.Open(ms, FileMode.Create))
                            {
                                using (XpsDocument x = new XpsDocument(container))
                                {
                                    XpsDocumentWriter writer = XpsDocument.CreateXpsDocumentWriter(x);
                                    PrintUtils.PrintDocumentWithFormat(writer, MainVM.DocVM, items, false);
                                }
                            }

                            // Rewind the memory stream, otherwise CopyTo starts at the end and
                            // copies nothing.
                            ms.Seek(0, SeekOrigin.Begin);

                            // OpenOrCreate does not truncate, which is why any existing file is
                            // deleted above before this point.
                            using (FileStream fs = new FileStream(fileName, FileMode.OpenOrCreate))
                            {
                                ms.CopyTo(fs);
                                fs.Flush();
                            }
                        }
                    }
                    else
                    {
                        string msg = "Cannot write to file, because the file is in use!";
                        SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox(msg, "IDS_Warning", MessageBoxButton.OK, MessageBoxImage.Warning);
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Treats a file as locked when opening it for writing throws an IOException or access is denied. A file that
        /// does not exist yet is created by this probe and reported as not locked.
        /// </summary>
        protected bool IsLocked(FileInfo f)
        {
            try
            {
                string FileName = f.FullName;
                FileStream fs = File.OpenWrite(FileName);
                fs.Close();
                return false;
            }
            catch (IOException)
            {
                return true;
            }
            catch (UnauthorizedAccessException)
            {
                return true;
            }
        }
    }
}
