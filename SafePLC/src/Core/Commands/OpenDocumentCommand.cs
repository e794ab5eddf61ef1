/*
 * Opens a document file in place of the current one. OnPreExecute first runs the close command and
 * aborts if it fails. OnExecute dispatches on the file extension to the XML, gzip or zip loader;
 * each loader rewrites the XML through PostProcess and deserializes a DocumentM with
 * DataContractSerializer. OpenDocumentFinish then builds the DocumentVM with undo recording
 * suspended and installs it in MainVM. Errors collect in a ref string and are shown in one message
 * box, and the zip path also loads an embedded library, checks the saved program version and
 * validates library branding.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;

using System.Runtime.Serialization;
using SafePLC.MVVM.Model;
using SafePLC.MVVM.Model.Document;
using SafePLC.Core.Utilities;
using System.Windows.Input;
using SafePLC.MVVM.MenuCommands;
using SafePLC.Core.Diag;
using SafePLC.Core.Interfaces;
using System.Xml;
using System.Reflection;
using System.Windows;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.MVVM.Services;
using SafePLC.Core.Threading;
using SafePLC.MVVM.ViewModel.LWObj;
using System.IO.Compression;
using SafePLC.Core.DebugUtils;
using SafePLC.Core.UndoFw;
using SafePLC.MVVM.ViewModel.LibraryObj;
using SafePLC.MVVM.ViewModel;
using SafePLC.MVVM.ViewModel.Document.Base;
using System.Dynamic;
using Microsoft.Win32;
using SafePLCBase.Core.Utilities;
using ZipLib;

namespace SafePLC.Core.Commands
{
    class OpenDocumentCommand : IODocumentCommand
    {
        public OpenDocumentCommand()
            : base()
        {
            // Ctrl+O shortcut; the label uses the localized name of the Ctrl key.
            this.Gesture = new KeyGesture(Key.O, ModifierKeys.Control, LocalizationMgr.GetString("IDS_Key_Ctrl") + "+O");
        }

        protected override bool OnPreExecute(object parameter)
        {
            // The current document is closed first. If the close command returns false, the
            // pending FileName is cleared and nothing is opened.
            if (!Commands.CloseDocumentCommand.TryExecute(null))
            {
                FileName = null;
                return false;
            }
            return base.OnPreExecute(parameter);
        }

        protected override bool OnExecute(object parameter)
        {
            // The script line is written before any validation, so failed opens are recorded too.
            WriteCommnadToScript(parameter);

            string filename = parameter as string;

            string error = "";

            if (String.IsNullOrEmpty(filename))
            {
                error = LocalizationMgr.GetString("IDS_Cannot_open_document_because_file_name_is_missing_or_empty");
                SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox(error, LocalizationMgr.GetString("IDS_Cannot_open_document"), MessageBoxButton.OK, MessageBoxImage.Hand);
                return false;
            }
            // The loaders mostly append to error rather than replace it, so one message can gather
            // several causes.
            bool result = this.OpenDocument(filename, ref error);

            // A failure with an empty error shows nothing. This happens, for example, when the
            // newer-version prompt is declined, or when the zip loader has already shown and
            // cleared its own library error.
            if (!result && !String.IsNullOrEmpty(error))
            {
                SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox(error, LocalizationMgr.GetString("IDS_Cannot_open_document"), MessageBoxButton.OK, MessageBoxImage.Hand);
                return false;
            }


            return result;
        }



        protected override void OnPostExecute(object parameter, bool isAborted)
        {
            // Runs unconditionally: it refreshes the functional output table and broadcasts a
            // CloseApplicationMenuPopup notification through the MvvmLight messenger before base
            // post-processing.
            MainVM.FunctionalOutputTableVM.Refresh();

            GalaSoft.MvvmLight.Messaging.NotificationMessage msg = new GalaSoft.MvvmLight.Messaging.NotificationMessage("CloseApplicationMenuPopup");
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Send<GalaSoft.MvvmLight.Messaging.NotificationMessage>(msg);

            base.OnPostExecute(parameter, isAborted);
        }

        protected override string ShowFileDialog()
        {
            // Filter preselection uses the default save setting's extension, replaced by the
            // current file's extension when a file path is set; the filter index is computed from
            // that extension.
            string defExtenson = SafePLC.Utils.SaveDocumentSettingsToExtension(PropertiesProvider.SaveDocumentSetting);
            if (!String.IsNullOrEmpty(MainVM.CurrentFilePath))
            {
                defExtenson = SafePLC.Utils.GetFileNameExtension(MainVM.CurrentFilePath);
            }

            OpenFileDialog openFileDialog = new OpenFileDialog()
            {
                Title = LocalizationMgr.GetString("IDS_Open_SafePLC2_Document"),
                DefaultExt = Utils.GetDocumentLabelAndExtension(PropertiesProvider.SaveDocumentSetting),
                Filter = Utils.GetDocumentFilterString(false),
                FilterIndex = SafePLC.Utils.GetFilterIndexForFileDialog(defExtenson, false),
                InitialDirectory = AppInfo.SettingFile.RecentFilesSettings.DefaultDocumentPath
            };

            // Returns null when the dialog closes without a chosen file.
            if (openFileDialog.ShowDialog().Value == false)
            {
                return null;
            }

            return openFileDialog.FileName;
        }

        protected override void WriteCommnadToScript(object parameter)
        {
            // Nothing is recorded for a null parameter. A non-string parameter records only the
            // type name, and a path gives, for example, "OpenDocumentCommand;Filename=a.zip".
            if (parameter == null)
            {
                return;
            }

            string info = GetType().Name;
            string filePath = parameter as string;

            if (!String.IsNullOrEmpty(filePath))
            {
                info += ";Filename=" + filePath;
            }

            AddLineToScript(info);
        }

        private bool OpenDocument(string filename, ref string error)
        {
            // A new undo entry is started before loading, and OpenDocumentFinish clears the undo
            // history at the end.
            Undo.NewUndoCommand("IDS_Undo_Open_Document");
            DocumentFileExtension extension = Utils.GetDocumentExtensionFromFileName(filename);
            // Both zip kinds go through the zip loader, with the library variant also loading the
            // embedded library. Both XML kinds are read as plain XML, and gz is read as
            // gzip-compressed XML. Any other extension fails with a message.
            switch (extension)
            {
                case DocumentFileExtension.zip:
                    {
                        return OpenDocumentZip(filename, SaveDocumentSetting.Standard, ref error);
                    }
                case DocumentFileExtension.zip_with_lib:
                    {
                        return OpenDocumentZip(filename, SaveDocumentSetting.DocumentWithLibrary, ref error);
                    }
                case DocumentFileExtension.xml:
                case DocumentFileExtension.xml_internal:
                    {
                        return OpenDocumentXml(filename, ref error);
                    }
                case DocumentFileExtension.gz:
                    {
                        return OpenDocumentGz(filename, ref error);
                    }
                default:
                    {
                        error += "Cannot open document because file extension: " + extension + " is not supported!";
                        return false;
                    }            
            }
        }

        private DocumentM DeserializeDocument(Stream input, ref string error, Version docVersion)
        {
            DocumentM document = null;

            // preserveObjectReferences lets the serializer read z:Id/z:Ref reference markup, and
            // the object limit of int.MaxValue keeps large documents from being cut off.
            DataContractSerializer serializer = new DataContractSerializer(typeof(DocumentM), null, int.MaxValue, false /*ignoreExtensionDataObject*/, true /*preserveObjectReferences*/, null);
            try
            {
                using (MemoryStream zipped = new MemoryStream())
                {
                    // PostProcess writes the rewritten XML into a gzip-compressed memory buffer.
                    // leaveOpen keeps the buffer alive after the compressor is disposed, and that
                    // disposal flushes the final compressed block before reading starts.
                    using (GZipStream zipper = new GZipStream(zipped, CompressionMode.Compress, true))
                    {
                        PostProcess(input, zipper);
                    }

                    // Rewound so the decompressor reads the rewritten XML from its start.
                    zipped.Position = 0;
                    using (GZipStream unzipper = new GZipStream(zipped, CompressionMode.Decompress))
                    {
                        using (XmlReader reader = XmlReader.Create(unzipper))
                        {
                            document = (DocumentM)serializer.ReadObject(reader, true);
                        }
                    }
                }
            }
            catch (SerializationException se)
            {
                // Keeps only the first two lines of the exception text. For example, "A\nB\nC"
                // finds newlines at 1 and 3 and becomes "A\nB...". With fewer than two newlines,
                // pos ends at -1 and the whole text is kept.
                string SerializationException = se.ToString();
                int pos = 0;
                for (int i = 2; i > 0 && pos < SerializationException.Length; i--)
                {
                    pos = SerializationException.IndexOf('\n', pos + 1);
                    if (pos == -1) break;
                }
                if (pos != -1) SerializationException = SerializationException.Substring(0, pos) + "...";
                error += LocalizationMgr.GetString("IDS_Cannot_open_file_because_exception") + " " + SerializationException;
                return null;
            }
            catch (Exception e)
            {
                // Any other failure, including XML errors raised inside PostProcess, reports the
                // full exception text.
                error += LocalizationMgr.GetString("IDS_Cannot_open_file_because_exception") + " " + e.ToString();
                return null;
            }

            if (document == null)
            {
                // A null result from ReadObject is reported but still returned, and callers treat
                // it as failure.
                error += "Deserialization failed ReadObject returned null.";
            }
            
            return document;
        }

        private bool OpenDocumentXml(string filename, ref string error)
        {
            DocumentM document = null;

            try
            {
                // XML files are deserialized straight from disk; only the bare file name, not the
                // full path, is passed on to OpenDocumentFinish.
                using (FileStream input = File.OpenRead(filename))
                {
                    document = DeserializeDocument(input, ref error, null);
                }
            }
            catch (Exception ex)
            {
                error += LocalizationMgr.GetString("IDS_Cannot_open_file_because_exception") + " " + ex.ToString();
                return false;
            }
            if (document == null)
            {
                return false;
            }
            OpenDocumentFinish(document, Path.GetFileName(filename));
            return true;
        }

        private bool OpenDocumentGz(string filename, ref string error)
        {
            DocumentM document = null;

            try
            {
                using (FileStream input = File.OpenRead(filename))
                {
                    // Gzip files are decompressed on the fly before the same deserialization.
                    using (GZipStream zip = new GZipStream(input, CompressionMode.Decompress))
                    {
                        document = DeserializeDocument(zip, ref error, null);
                    }
                }
            }
            catch (Exception ex)
            {
                error += LocalizationMgr.GetString("IDS_Cannot_open_file_because_exception") + " " + ex.ToString();
                return false;
            }
            if (document == null)
            {
                return false;
            }
            OpenDocumentFinish(document, Path.GetFileName(filename));
            return true;
        }

        private bool OpenDocumentZip(string filename, SaveDocumentSetting setting, ref string error)
        {
            string srcFileName = filename;
            // All further reads use a temp copy in the opened-document folder, while srcFileName
            // keeps the original path for the document. Any error text from the copy counts as
            // failure.
            filename = ZipMgr.CopyZipToTemp(filename, AppInfo.Paths.OpenedDocumentTempDir, ref error);
            if (string.IsNullOrEmpty(filename) || !string.IsNullOrEmpty(error))
            {
                error += "Copy file: " + srcFileName + " to temp folder failed!";
                return false;
            }
            if (setting == SaveDocumentSetting.DocumentWithLibrary)
            {
                //loading library
                if (ZipMgr.ContainsLibrary(filename, ref error))
                {
                    SafePlcApi.Current.LibraryProvider.LoadLibrary(ref error, filename);
                }
                else
                {
                    // An archive saved with its library must contain one; its absence sets an
                    // error that replaces earlier text and aborts the open.
                    error = "File should contain library but no library found!";
                }
            }
            // Any error from copying or library loading stops the open here, before the document
            // is read.
            if (!string.IsNullOrEmpty(error))
            {
                return false;
            }

            // Document info is optional: a null stream leaves documentInfo null, and the version
            // then falls back to 1.0.0.1.
            DocumentInfoM documentInfo = null;
            try
            {
                string documentInfoXml = "";
                using (MemoryStream memoryStream = ZipMgr.GetDocumentInfoFromZip(filename, ref documentInfoXml))
                {
                    if (memoryStream != null)
                    {
                        using (StreamReader streamReader = new StreamReader(memoryStream))
                        {
                            DataContractSerializer documentInfoSerializer = new DataContractSerializer(typeof(DocumentInfoM), null, int.MaxValue, false /*ignoreExtensionDataObject*/, true /*preserveObjectReferences*/, null);
                            using (XmlReader reader = XmlReader.Create(streamReader))
                            {
                                documentInfo = (DocumentInfoM)documentInfoSerializer.ReadObject(reader, true);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                error += LocalizationMgr.GetString("IDS_Cannot_open_file_because_exception") + " " + ex.ToString();
                return false;
            }

            Version docProgramVersion = null;
            if(documentInfo != null)
            {
                docProgramVersion = new Version(documentInfo.ProgramVersion);
            }
            if(docProgramVersion == null)
            {
                docProgramVersion = new Version(1, 0, 0, 1);
            }

            if (docProgramVersion > System.Reflection.Assembly.GetEntryAssembly().GetName().Version)
            {
                MessageBoxResult result = SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox(
                    LocalizationMgr.GetStringFormat("IDS_File_saved_in_version_question",docProgramVersion),
                    LocalizationMgr.GetString("IDS_Undo_Open_Document"), 
                    MessageBoxButton.YesNo, MessageBoxImage.Question);
                if (result == MessageBoxResult.No)
                {
                    return false;
                }
            }

            DocumentM document = null;
            {
                // The document stream is disposed in finally, so it is released even if
                // deserialization throws.
                Stream documentXml = ZipMgr.GetDocumentFromZip(filename, ref error);
                try
                {
                    if (documentXml != null)
                    {
                        document = DeserializeDocument(documentXml, ref error, docProgramVersion);
                    }
                }
                finally
                {
                    if (documentXml != null)
                    {
                        documentXml.Dispose();
                    }
                }

                if (document == null)
                {
                    return false;
                }

                //Log Document review helper
                DocumentReview.ReviewForMissingParents(document);

                //validating library
                if (SafePlcApi.Current.LibraryProvider.LibrarySystem != null && 
                    PublicUtils.ValidateDocumentBrandingAndVersion(document.LibraryBranding, document.LibraryVersion, SafePlcApi.Current.LibraryProvider.LibrarySystem.Branding, SafePlcApi.Current.LibraryProvider.LibrarySystem.Version, ref error))
                {
                    // Zip documents pass the full source path, unlike the XML and gz loaders,
                    // which pass only the file name.
                    OpenDocumentFinish(document, srcFileName);
                    
                }
                else
                {
                    if (!string.IsNullOrEmpty(error))
                    {
                        SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox(error, "IDS_Library_Ids_Error_Title", MessageBoxButton.OK, MessageBoxImage.Hand);
                        error = "";
                    }
                    return false;
                }
                return true;
            }
        }

        private void OpenDocumentFinish(DocumentM openedDocument, string fileName)
        {
            // Undo recording is switched off while view models are built and restored on both exit
            // paths.
            bool isUndoEnabledOrg = UndoRoot.Current.IsUndoEnabled;
            UndoRoot.Current.IsUndoEnabled = false;

            openedDocument.Name = Utils.GetFileNameWithoutExtension(Path.GetFileName(fileName));
            openedDocument.SavedToFileFullPath = fileName;

            // When library references cannot be resolved, the half-open document is discarded by
            // starting a new document without a save prompt; undo recording is restored first on
            // this path.
            if (!openedDocument.SetReferencesToLibraryObjects())
            {
                UndoRoot.Current.IsUndoEnabled = isUndoEnabledOrg;
                ActiveDocument.IsDocumentDirty = false;
                Commands.NewDocumentCommand.TryExecute(null);
                return;
            }

            // Shared by the DocumentVM constructor and ResolveViewModelReferences, so references
            // between view models are resolved only after construction has finished.
            Dictionary<ICloneableObj, IObjectVM> createdViewModels = new Dictionary<ICloneableObj, IObjectVM>();

            // Static flag held true while the view model is constructed and OnLoaded runs.
            DocumentVM.IsOpening = true;

            DocumentVM documentVM = new DocumentVM(MainVM.LibraryVM, openedDocument, createdViewModels);

            documentVM.ResolveViewModelReferences(createdViewModels);

            documentVM.OnLoaded();         

            DocumentVM.IsOpening = false;

            openedDocument.UpdateGroupList();
            // The new document becomes current only after it is fully loaded and its group list is
            // updated.
            MainVM.DocVM = documentVM;

            // Undo is restored and its history cleared last, so nothing recorded while opening
            // survives.
            UndoRoot.Current.IsUndoEnabled = isUndoEnabledOrg;
            UndoRoot.Current.Clear(); // exclude from undo
        }        

        /// <summary>
        /// Streams XML from input to output while inlining data-contract string references. An
        /// element carrying z:Id with text content loses its z:Id, and the text is remembered under
        /// that id. A later empty element with z:Ref to that id receives the remembered text
        /// instead of its attributes. For example, &lt;a z:Id="i5"&gt;abc&lt;/a&gt; ... &lt;b
        /// z:Ref="i5"/&gt; becomes &lt;a&gt;abc&lt;/a&gt; ... &lt;b&gt;abc&lt;/b&gt;. Elements,
        /// text, end tags, processing instructions, the declaration and significant whitespace are
        /// copied.
        /// </summary>
        static void PostProcess(System.IO.Stream inStream, System.IO.Stream outStream)
        {
            var anchors = new Dictionary<string, string>();
            string element = "";
            var attributes = new Dictionary<string, Tuple<string, string, string, string>>();
            XmlNodeType prevNodeType = XmlNodeType.None;
            

            var settings = new XmlWriterSettings { Indent = false, Encoding = UTF8Encoding.UTF8};
            using (XmlReader reader = XmlReader.Create(inStream))
            using (XmlWriter writer = XmlWriter.Create(outStream, settings))
            {
                while (reader.Read())
                {
                    //write end attrs - add one by one next attr
                    if (prevNodeType == XmlNodeType.Element && !String.IsNullOrEmpty(element) && attributes.Any())
                    {
                        bool isValue = (reader.NodeType == XmlNodeType.Text && attributes.ContainsKey("z:Id"));
                        if (isValue)
                        {
                            string id = attributes["z:Id"].Item3;
                            // A repeated z:Id value makes Add throw, which DeserializeDocument
                            // reports as an open failure.
                            anchors.Add(id, reader.Value);
                        }
                        foreach (var item in attributes)
                        {
                            string key = item.Key;
                            // Item3 holds the attribute value and Item4 its namespace. The call
                            // passes them in WriteAttributeString's (prefix, localName, ns, value)
                            // order, so each attribute is written correctly despite the local
                            // variable names.
                            string prefix = item.Value.Item1;
                            string lname = item.Value.Item2;
                            string ns = item.Value.Item3;
                            string value = item.Value.Item4;

                            if (isValue && key == "z:Id")
                            {
                                continue;//do not add last attr z:Id for value
                            }
                            writer.WriteAttributeString(prefix, lname, value, ns);
                        }
                    }
                    prevNodeType = reader.NodeType;
                    switch (reader.NodeType)
                    {
                        case XmlNodeType.Element: 
                            writer.WriteStartElement(reader.Prefix, reader.LocalName, reader.NamespaceURI);
                            //save attrs
                            element = reader.Name;
                            attributes.Clear();
                            if (reader.HasAttributes)
                            {
                                while (reader.MoveToNextAttribute())
                                {
                                    attributes.Add(reader.Name, new Tuple<string, string, string, string>(reader.Prefix, reader.LocalName, reader.Value, reader.NamespaceURI));
                                }
                                reader.MoveToElement();
                            }
                            // An empty element is closed at once. Its buffer is cleared so the
                            // next node does not flush its attributes again, and without a
                            // resolvable z:Ref its attributes are copied straight from the reader.
                            if (reader.IsEmptyElement)
                            {
                                string value = "";
                                if (attributes.ContainsKey("z:Ref"))
                                {
                                    string id = attributes["z:Ref"].Item3;
                                    if (anchors.ContainsKey(id))
                                    {
                                        value = anchors[id];
                                    }
                                }
                                
                                if (!String.IsNullOrEmpty(value))
                                {
                                    writer.WriteString(value);
                                }
                                else
                                {
                                    writer.WriteAttributes(reader, true);
                                }
                                writer.WriteEndElement();
                                element = "";
                                attributes.Clear();
                            }
                            break;
                        case XmlNodeType.Text:
                            writer.WriteString(reader.Value);
                            break;
                        case XmlNodeType.EndElement:
                            writer.WriteFullEndElement();
                            break;
                        case XmlNodeType.ProcessingInstruction:
                        case XmlNodeType.XmlDeclaration:
                            writer.WriteProcessingInstruction(reader.Name, reader.Value);
                            break;
                        case XmlNodeType.SignificantWhitespace:
                            writer.WriteWhitespace(reader.Value);
                            break;
                        // Node types not listed, such as comments, CDATA and ordinary whitespace,
                        // are not copied to the output.
                        case XmlNodeType.Attribute:
                        case XmlNodeType.EndEntity:
                            break;
                    }
                }
            }
        }
   
    }
}
