/*
 * Saves the active document to a file whose extension picks the format: plain or indented XML,
 * gzip-compressed XML, a zip package, or PDF rendered from the document's sheets. The Save As
 * command checks the hardlock first, records itself to the script, validates the target name,
 * updates document metadata and then dispatches to one writer. Every writer except PDF goes
 * through SerializeDocument, and failures are appended to an error string that OnExecute shows in
 * a message box. The plain Save command reuses all of this, changing only the shortcut and passing
 * the current file path in place of the given parameter.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.IO.Packaging;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;
using System.Windows;
using System.Windows.Input;
using System.Windows.Xps;
using System.Windows.Xps.Packaging;
using Microsoft.Win32;
using SafePLC.Core.DebugUtils;
using SafePLC.Core.Interfaces;
using SafePLC.Core.Utilities;
using SafePLC.Core.Utilities.Printing;
using SafePLC.MVVM.Model;
using SafePLC.MVVM.Model.Document;
using SafePLC.MVVM.View.Base;
using SafePLC.MVVM.ViewModel.Document;
using SafePLCBase.Core.Utilities;
using SafePLCBase.Services;
using ZipLib;


namespace SafePLC.Core.Commands
{
    internal class SaveDocumentAsCommand : IODocumentCommand
    {
        public SaveDocumentAsCommand()
        {
            Gesture = new KeyGesture(Key.S, ModifierKeys.Control | ModifierKeys.Shift, LocalizationMgr.GetString("IDS_Key_Ctrl") + "+Shift+S");
        }

        protected override bool OnPreExecute(object parameter)
        {
            // A CheckLock result of zero or below aborts the save with a warning, before the base
            // pre-execution runs.
            if (SafePlcApi.Current.Hardlock.CheckLock() <= 0)
            {
                SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox(
                    LocalizationMgr.GetString("IDS_Hardlock_Not_Found"), LocalizationMgr.GetString("IDS_Warning"));
                return false;
            }
            return base.OnPreExecute(parameter);
        }

        protected override bool OnExecute(object parameter)
        {
            // Recording happens before the name check, so a call with an empty string still logs
            // the bare command name.
            WriteCommnadToScript(parameter);
            string outputFileName = parameter as string;
            string error = "";
            if (string.IsNullOrEmpty(outputFileName))
            {
                error = "Cannot save because file name is missing or empty.";
                SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox(error, LocalizationMgr.GetString("IDS_Document_not_saved"),
                    MessageBoxButton.OK, MessageBoxImage.Hand);
                return false;
            }

            var result = SaveDocument(outputFileName, ref error);
            // An empty error string means the writer failed without a message, so no message box
            // is shown.
            if (result == false)
            {
                if (!string.IsNullOrEmpty(error))
                {
                    SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox(error, 
                        LocalizationMgr.GetString("IDS_Document_not_saved"), 
                        MessageBoxButton.OK, MessageBoxImage.Hand);
                }

                return false;
            }

            return true;
        }

        protected override string ShowFileDialog() 
        {
            // The default name combines the constant base name with the extension that matches the
            // saved-document setting. An existing current file path replaces it with just that
            // file's name.
            string fileName = $"{Constants.DocumentDefaultFileName}.{Utils.SaveDocumentSettingsToExtension(PropertiesProvider.SaveDocumentSetting)}";
            if (!string.IsNullOrEmpty(MainVM.CurrentFilePath))
            {
                fileName = Path.GetFileName(MainVM.CurrentFilePath);
            }

            var dialog = new SaveFileDialog();
            dialog.Title = LocalizationMgr.GetString("IDS_Save_SafePLC2_Document_As");
            dialog.Filter = Utils.GetDocumentFilterString(true);
            dialog.FilterIndex = Utils.GetFilterIndexForFileDialog(fileName, true);
            dialog.InitialDirectory = AppInfo.SettingFile.RecentFilesSettings.DefaultDocumentPath;
            // A missing default directory is blanked so the dialog falls back to its own start
            // location.
            if (!Directory.Exists(dialog.InitialDirectory))
                dialog.InitialDirectory = "";
            dialog.FileName = fileName;
            // Cancelling the dialog returns null instead of a file name.
            if (!dialog.ShowDialog().Value)
                return null;

            return dialog.FileName;
        }

        /// <summary>
        /// Writes one script line such as SaveDocumentAsCommand;Filename=doc.xml. A null parameter
        /// writes nothing. A non-string or empty parameter writes only the type name, which is
        /// SaveDocumentCommand for the subclass.
        /// </summary>
        protected override void WriteCommnadToScript(object parameter)
        {
            if (parameter == null)
                return;
            string commandData = GetType().Name;

            string path = parameter as string;
            if (!string.IsNullOrEmpty(path))
                commandData += ";Filename=" + path;

            AddLineToScript(commandData);
        }

        private bool SaveDocument(string filename, ref string error)
        {
            // The name (file name without extension), save date and full path are updated around
            // BeforeSave only when RecordData is true. Otherwise BeforeSave runs alone.
            if (RecordData == true)
            {
                MainVM.DocVM.Name = Path.GetFileNameWithoutExtension(filename);
                MainVM.DocVM.Model.BeforeSave();

                MainVM.DocVM.SavedOnDate = DateTime.Today;
                MainVM.DocVM.SavedToFileFullPath = filename;
            }
            else
            {
                MainVM.DocVM.Model.BeforeSave();
            }

            DocumentFileExtension fileExt = Utils.GetDocumentExtensionFromFileName(filename);

            switch (fileExt)
            {
                // Zip passes no library root to ZipMgr, while OptimizedZip passes the library root
                // path.
                case DocumentFileExtension.Zip:
                    return this.SaveDocumentZip(filename, SaveDocumentSetting.CopyWithBlocks, ref error);
                
                case DocumentFileExtension.OptimizedZip:
                    return this.SaveDocumentZip(filename, SaveDocumentSetting.CopyLibrariesInsideDocument, ref error);

                case DocumentFileExtension.XmlFormatted:
                    return this.SaveDocumentXml(filename, withFormating: true, error: ref error);

                case DocumentFileExtension.XmlRaw:
                    return this.SaveDocumentXml(filename, withFormating: false, error: ref error);

                case DocumentFileExtension.CompressedXmlRaw:
                    return this.SaveDocumentGz(filename, ref error);

                case DocumentFileExtension.Pdf:
                    return this.SaveDocumentPdf(filename, ref error);

                default:
                    // An unknown extension appends to error rather than replacing it.
                    error += "Cannot save document because file extension: " + fileExt + " is not supported!";
                    return false;
            }
        }

        private void SerializeDocument(Stream output, bool withFormating)
        {
                // The arguments set an unlimited item count, keep extension data and preserve
                // object references, so shared or cyclic model objects are written once and
                // referenced by id.
                var serializer = new System.Runtime.Serialization.DataContractSerializer(typeof(DocumentM), null, int.MaxValue, false, true, null);
                var settings = new System.Xml.XmlWriterSettings();
                settings.Indent = withFormating;
                settings.Encoding = Encoding.UTF8;
                // Disposing the XmlWriter flushes it into output before the missing-parent review
                // runs on the model.
                using (var x = System.Xml.XmlWriter.Create(output, settings))
                    serializer.WriteObject(x, MainVM.DocVM.Model);
            DocumentReview.ReviewForMissingParents(MainVM.DocVM.ModelAsDocumentM);
        }

        private bool SaveDocumentXml(string filename, bool withFormating, ref string error)
        {
            try
            {
                using (var fs = File.Create(filename))
                    SerializeDocument(fs, withFormating);
            }
            catch (Exception ex)
            {
                error += "Saving to xml failed with following exception: \r\n" + ex.ToString();
                return false;
            }
            return true;
        }

        private bool SaveDocumentGz(string filename, ref string error)
        {
            try
            {
                // Stream order matters: the gzip stream is disposed first, writing its final
                // block, and the file is closed after it.
                using (var fs = File.Create(filename))
                using (var gs = new GZipStream(fs, CompressionMode.Compress))
                    SerializeDocument(gs, withFormating: false);
            }
            catch (Exception ex)
            {
                error += "Saving to xml failed with following exception: \r\n" + ex.ToString();
                return false;
            }
            return true;
        }

        private bool SaveDocumentZip(string filename, SaveDocumentSetting setting, ref string error)
        {
            try
            {
                using (var target = new MemoryStream())
                {
                    // The gzip stream must close before ToArray so the compressed bytes are
                    // complete. MemoryStream.ToArray still works after the gzip stream has closed
                    // it.
                    using (var gs = new GZipStream(target, CompressionMode.Compress))
                        SerializeDocument(gs, withFormating: false);

                    if (setting == SaveDocumentSetting.CopyLibrariesInsideDocument)
                    {
                        // The gzip bytes go into the package tagged as gz, together with the
                        // document info XML, which is null when no library system exists.
                        return ZipMgr.DocumentToZip(target.ToArray(), "gz", GetDocumentInfo(), MainVM.LibraryVM.RootPath, filename, ref error);
                    }
                    else if (setting == SaveDocumentSetting.CopyWithBlocks)
                    {
                        return ZipMgr.DocumentToZip(target.ToArray(), "gz", GetDocumentInfo(), null, filename, ref error);
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception text and its stack trace are both appended for the message box.
                error += "Saving failed with following exception: \r\n";
                error += ex + "\r\n";
                error += ex.StackTrace;
                return false;
            }
            return true;
        }

        private bool SaveDocumentPdf(string filename, ref string error)
        {
            var sheets = new List<ObjectVM>();
            // Only SheetVM descendants are printed, in the order GetAllDescendants fills the list.
            this.MainVM.DocVM.GetAllDescendants(sheets, child => child is SheetVM);

            using (var targetStream = new MemoryStream())
            {
                // The XPS package is built in memory. It must be fully disposed, which flushes it
                // into targetStream, before the same stream is reopened for the PDF conversion.
                using (var container = Package.Open(targetStream, FileMode.Create))
                {
                    using (var doc = new XpsDocument(container))
                    {
                        XpsDocumentWriter writer = XpsDocument.CreateXpsDocumentWriter(doc);
                        PrintUtils.PrintDocument(writer, MainVM.DocVM, sheets, isPreview: false);
                    }
                }

                using (var xpsDoc = PdfSharp.Xps.XpsModel.XpsDocument.Open(targetStream))
                {
                    // PdfSharp converts the XPS pages and writes the PDF directly to filename.
                    PdfSharp.Xps.XpsConverter.Convert(xpsDoc, filename, 0);
                }
            }
            return true;
        }

        private string GetDocumentInfo()
        {
            ILibrarySystem library = SafePlcApi.Current.LibraryProvider.LibrarySystem;
            // Without a library system, no info XML is produced and null is returned.
            if (library == null)
                return null;

            var info = new DocumentInfoM() 
            { 
                DocumentVersion = Assembly.GetEntryAssembly().GetName().Version.MinorRevision, 
                ProgramVersion = Assembly.GetEntryAssembly().GetName().Version.ToString(),
                LibraryVersion = library.Version
            };
            var serializer = new System.Runtime.Serialization.DataContractSerializer(typeof(DocumentInfoM), null, int.MaxValue, false, true, null);
            var settings = new System.Xml.XmlWriterSettings();
            settings.Indent = true;
            settings.Encoding = Encoding.UTF8;
            var sb = new StringBuilder();
            using (var x = System.Xml.XmlWriter.Create(sb, settings))
                serializer.WriteObject(x, info);

            return sb.ToString();
        }
    }


    internal sealed class SaveDocumentCommand : SaveDocumentAsCommand
    {
        public SaveDocumentCommand()
        {
            Gesture = new KeyGesture(Key.S, ModifierKeys.Control, LocalizationMgr.GetString("IDS_Key_Ctrl") + "+S");
        }

        protected override bool OnPreExecute(object parameter)
        {
            // The incoming parameter is ignored. The current file path is passed on only if its
            // directory still exists, otherwise null, which leaves the inherited handling to
            // decide what a missing path means.
            string path = MainVM.CurrentFilePath;
            string directory = !string.IsNullOrEmpty(path) ? Path.GetDirectoryName(path) : null;
            if (directory == null || !Directory.Exists(directory))
                path = null;
            return base.OnPreExecute(path);
        }
    }
}
