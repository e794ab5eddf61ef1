/*
 * Holds one output per MessageWindowOutputType value and exposes copy, select-all, clear,
 * save-to-file and text-search commands that act on whichever output is selected. Lines coming
 * from other threads are queued onto the UI dispatcher into the Application or DeviceInterface
 * output, while compilation content replaces the Compilation output's inlines. Search state lives
 * in HighlightedText: DoSearch continues from the end of the last match while that match still
 * equals the searched text, FindNextExecute clears it on a miss so the next search restarts at the
 * top, and hiding the search panel clears it too. The selected output type and the autoscroll flag
 * are written back to PropertiesProvider and saved each time they change.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using GalaSoft.MvvmLight.Command;
using SafePLC.Core;
using SafePLC.Core.Interfaces;
using SafePLC.Core.Utilities;
using SafePLC.MVVM.ViewModel.ContextMenu;
using static AlneZo.SharedEnums;
using SafePLCBase.Core.Utilities;

namespace SafePLC.MVVM.ViewModel
{
    class MessageWindowVM : ViewModelBase, IMessageWindowVM
    {
        public RelayCommand CopyTextCommand { get; private set; }
        public RelayCommand SelectAllTextCommand { get; private set; }
        public RelayCommand ClearWindowContentCommand { get; private set; }
        public RelayCommand ToggleSearchPanelVisibilityCommand { get; private set; }
        public RelayCommand<KeyEventArgs> KeyInSearchPanelPressedCommand { get; private set; }
        public RelayCommand FindNextCommand { get; private set; }
        public RelayCommand CloseSearchPanelCommand { get; private set; }
        public RelayCommand SaveToFileCommand { get; private set; }

        public bool IsSearchPanelVisible
        {
            get => _isSearchPanelVisible;
            set
            {
                _isSearchPanelVisible = value;
                // Notification is raised on every assignment, even when the value is unchanged.
                RaisePropertyChanged(nameof(IsSearchPanelVisible));

                // reset text selection and focus textbox back
                if (SelectedOutputVM?.FdScrollViewer != null && !_isSearchPanelVisible)
                {
                    // Hiding the panel clears the highlight backgrounds and nulls HighlightedText,
                    // so the next search starts from the top of the document.
                    ResetHighlightedText();
                    SelectedOutputVM.FdScrollViewer.Focus();
                }
            }
        }

        public bool IsMatchCaseMode
        {
            get => _isMatchCaseMode;
            set
            {
                _isMatchCaseMode = value;
                RaisePropertyChanged(nameof(IsMatchCaseMode));
            }
        }

        public bool IsMatchWholeWordMode
        {
            get => _isMatchWholeWordMode;
            set
            {
                _isMatchWholeWordMode = value;
                RaisePropertyChanged(nameof(IsMatchWholeWordMode));
            }
        }

        public bool IsAutoscroll
        {
            get => _isAutoscroll;
            set
            {
                // The early return stops an unchanged value from rewriting the settings file. In
                // the constructor, a stored false equals the field's default, so nothing is saved
                // there.
                if (value == _isAutoscroll)
                    return;

                _isAutoscroll = value;
                RaisePropertyChanged(nameof(IsAutoscroll));

                SafePLC.Core.PropertiesProvider.IsAutoscrollInMessageWindow = value;
                SafePLC.Core.PropertiesProvider.SaveSettings();

                // Switching autoscroll on scrolls every output to the bottom at once, not just the
                // selected one.
                if (value)
                    OutputsVM.ForEach(ScrollToBottom);
            }
        }

        /// <summary>
        /// This auto-property raises no change notification; CanFindNextExecute and FindNextExecute
        /// read it directly.
        /// </summary>
        public string SearchedText { get; set; }

        /// <summary>
        /// When the backing field is null, the getter builds an empty range at the start of the
        /// currently selected document. After a reset, the next read therefore yields a range whose
        /// text matches no non-empty search, and DoSearch searches the whole document.
        /// </summary>
        TextRange HighlightedText
        {
            get
            {
                var fd = SelectedOutputVM?.FlowDocument;

                if (_highlightedText == null && fd != null)
                    _highlightedText = new TextRange(fd.ContentStart, fd.ContentStart);

                return _highlightedText;
            }
            set => _highlightedText = value;
        }

        /// <summary>
        /// Always keep at least 1 item. Should be in the same order as in the enum.
        /// </summary>
        public List<MessageWindowOutputVM> OutputsVM => _outputs ?? (_outputs = new List<MessageWindowOutputVM>());
        /// <summary>
        /// If nothing has been assigned, the getter falls back to the first output without raising
        /// notification or saving settings.
        /// </summary>
        public MessageWindowOutputVM SelectedOutputVM
        {
            get => _selectedOutput ?? (_selectedOutput = OutputsVM.FirstOrDefault());
            set
            {
                _selectedOutput = value;
                RaisePropertyChanged(nameof(SelectedOutputVM));
                RaisePropertyChanged(nameof(IsSearchPanelVisible));  // required so the UI updates correctly

                // A null assignment is neither persisted nor saved; the constructor can pass null
                // when no output matches the stored type, and the getter then falls back to the
                // first output.
                if (value != null)
                {
                    PropertiesProvider.MessageWindowOutputType = value.Type;
                    PropertiesProvider.SaveSettings();
                }
            }
        }


        private bool _isMatchCaseMode;
        private bool _isMatchWholeWordMode;
        private bool _isSearchPanelVisible;
        /// <summary>
        /// Uses the theme resource when it exists and is a SolidColorBrush; otherwise it falls back
        /// to dark orange.
        /// </summary>
        private readonly SolidColorBrush _highlightedTextColor = Application.Current.TryFindResource("HighlightedTextInMessageWindowColor") as SolidColorBrush ?? new SolidColorBrush(Colors.DarkOrange);
        private TextRange _highlightedText;
        private List<MessageWindowOutputVM> _outputs;
        private MessageWindowOutputVM _selectedOutput;
        private bool _isAutoscroll;
        /// <summary>
        /// These gestures serve both as the scroll viewers' key bindings and as the shortcut text
        /// shown in the context menu.
        /// </summary>
        private readonly KeyGesture _copyKeyGesture = new KeyGesture(Key.C, ModifierKeys.Control, $"{LocalizationMgr.GetString("IDS_Key_Ctrl")}+C");
        private readonly KeyGesture _selectAllKeyGesture = new KeyGesture(Key.A, ModifierKeys.Control, $"{LocalizationMgr.GetString("IDS_Key_Ctrl")}+A");
        private readonly KeyGesture _showHideSearchPanelKeyGesture = new KeyGesture(Key.F, ModifierKeys.Control, $"{LocalizationMgr.GetString("IDS_Key_Ctrl")}+F");

        public MessageWindowVM()
        {
            CopyTextCommand = new RelayCommand(CopyTextExecute, CanCopyTextExecute);
            SelectAllTextCommand = new RelayCommand(SelectAllTextExecute, CanSelectAllTextExecute);
            ClearWindowContentCommand = new RelayCommand(ClearWindowContentExecute, CanClearWindowContentExecute);
            ToggleSearchPanelVisibilityCommand = new RelayCommand(ToggleSearchPanelVisibilityExecute);
            KeyInSearchPanelPressedCommand = new RelayCommand<KeyEventArgs>(KeyInSearchPanelPressedExecute);
            FindNextCommand = new RelayCommand(FindNextExecute, CanFindNextExecute);
            CloseSearchPanelCommand = new RelayCommand(CloseSearchPanelExecute);
            SaveToFileCommand = new RelayCommand(SaveToFileExecute, CanSaveToFileExecute);

            // Commands are assigned above before this line, because each output's context menu
            // refers to them. GetContextMenu is an iterator, so every output gets its own lazily
            // created set of menu items.
            SafePLC.Utils.GetValuesOfEnum<MessageWindowOutputType>().ForEach(t => OutputsVM.Add(new MessageWindowOutputVM(t, GetContextMenu())));
            // Restores the output that was selected when the settings were last saved; the setter
            // writes the same type straight back.
            SelectedOutputVM = OutputsVM.FirstOrDefault(o => o.Type == PropertiesProvider.MessageWindowOutputType);
            // Seeds the highlight as an empty range at the start of the selected document, so
            // DoSearch's first comparison has a range to read.
            if (SelectedOutputVM != null)
                HighlightedText = new TextRange(SelectedOutputVM.FlowDocument.ContentStart, SelectedOutputVM.FlowDocument.ContentStart);

            // Goes through the setter, so a stored true also saves settings and scrolls every
            // output to the bottom.
            IsAutoscroll = PropertiesProvider.IsAutoscrollInMessageWindow;

            // add input bindings for each of the ScrollViewers not the TextBoxes (not visible when it doesn't contain any text)
            var copyKb = new KeyBinding(CopyTextCommand, _copyKeyGesture);
            // The same three KeyBinding instances are added to every output's scroll viewer.
            var selectAllKb = new KeyBinding(SelectAllTextCommand, _selectAllKeyGesture);
            var showHideSearchPanelKb = new KeyBinding(ToggleSearchPanelVisibilityCommand, _showHideSearchPanelKeyGesture);
            foreach (var outputVM in OutputsVM)
            {
                outputVM.FdScrollViewer.InputBindings.Add(copyKb);
                outputVM.FdScrollViewer.InputBindings.Add(selectAllKb);
                outputVM.FdScrollViewer.InputBindings.Add(showHideSearchPanelKb);
            }
        }

        /// <summary>
        /// Can be called from different thread. <br />
        /// NOTE - methods in this interface will probably run on a different thread, so no SafePlcApi.Current or diagnosis calls shall be made in them
        /// </summary>
        public void AddApplicationLine(string text, MessageKind kind)
        {
            // Both dispatcher calls are queued in order, so the scroll runs after the line has
            // been added. IsAutoscroll itself is read on the calling thread.
            var appOutputVM = OutputsVM.FirstOrDefault(o => o.Type == MessageWindowOutputType.Application);
            if (appOutputVM != null)
            {
                Application.Current.Dispatcher.BeginInvoke(new Action(() => appOutputVM.AddLine(text, kind)));
                if (IsAutoscroll)
                    Application.Current.Dispatcher.BeginInvoke(new Action(() => ScrollToBottom(appOutputVM)));
            }
        }

        /// <summary>
        /// Can be called from different thread. <br />
        /// NOTE - methods in this interface will probably run on a different thread, so no SafePlcApi.Current or diagnosis calls shall be made in them
        /// </summary>
        public void SetCompilationContent(List<Inline> inlines)
        {
            var compilationOutputVM = OutputsVM.FirstOrDefault(o => o.Type == MessageWindowOutputType.Compilation);
            if (compilationOutputVM != null)
            {
                // Unlike the two line adders, this calls SetInlines and ScrollToBottom directly on
                // the calling thread, without going through the dispatcher.
                compilationOutputVM.SetInlines(inlines);
                if (IsAutoscroll)
                    ScrollToBottom(compilationOutputVM);
            }
        }

        /// <summary>
        /// Can be called from different thread. <br />
        /// NOTE - methods in this interface will probably run on a different thread, so no SafePlcApi.Current or diagnosis calls shall be made in them
        /// </summary>
        public void AddDiLine(string text, MessageKind kind)
        {
            var diOutputVM = OutputsVM.FirstOrDefault(o => o.Type == MessageWindowOutputType.DeviceInterface);
            if (diOutputVM != null)
            {
                // Same queuing as AddApplicationLine: the line is added first, then the optional
                // scroll, both on the UI dispatcher.
                Application.Current.Dispatcher.BeginInvoke(new Action(() => diOutputVM.AddLine(text, kind)));
                if (IsAutoscroll)
                    Application.Current.Dispatcher.BeginInvoke(new Action(() => ScrollToBottom(diOutputVM)));
            }
        }

        /// <summary>
        /// Sets the message window to given output type
        /// </summary>
        public void SetActiveOutputType(MessageWindowOutputType type)
        {
            // A miss shows a warning and leaves the current selection unchanged.
            var output = OutputsVM.FirstOrDefault(o => o.Type == type);
            if (output != null)
                SelectedOutputVM = output;
            else
                SafePlcApi.Current.SimpleDialogProvider.ShowWarning($"Could not find given message window output type: {type}");
        }
        /// <summary>
        /// Copy is enabled only while the selected output's scroll viewer has a non-empty
        /// selection.
        /// </summary>
        private bool CanCopyTextExecute() => SelectedOutputVM?.FdScrollViewer != null && SelectedOutputVM.FdScrollViewer.Selection?.IsEmpty == false;
        private void CopyTextExecute()
        {
            var fdScrollViewer = SelectedOutputVM?.FdScrollViewer;
            if (fdScrollViewer == null || fdScrollViewer.Selection == null)
                return;

            // Only the selection's plain text reaches the clipboard; background and other
            // formatting are dropped.
            var start = fdScrollViewer.Selection.Start;
            var end = fdScrollViewer.Selection.End;
            var textRange = new TextRange(start, end);
            Clipboard.SetText(textRange.Text);
        }

        /// <summary>
        /// Select-all, clear and save-to-file use this same predicate: the selected output has a
        /// document with content.
        /// </summary>
        private bool CanSelectAllTextExecute() => SelectedOutputVM?.FlowDocument is FlowDocument fd && !(new TextRange(fd.ContentStart, fd.ContentEnd).IsEmpty);
        private void SelectAllTextExecute()
        {
            // The selection is stretched over the whole document.
            if (SelectedOutputVM != null && SelectedOutputVM.FdScrollViewer.Selection != null && SelectedOutputVM.FlowDocument != null)
                SelectedOutputVM.FdScrollViewer.Selection.Select(SelectedOutputVM.FlowDocument.ContentStart, SelectedOutputVM.FlowDocument.ContentEnd);
        }

        private bool CanClearWindowContentExecute() => SelectedOutputVM?.FlowDocument is FlowDocument fd && !(new TextRange(fd.ContentStart, fd.ContentEnd).IsEmpty);
        private void ClearWindowContentExecute()
        {
            // Only the selected output is cleared; the other outputs keep their content.
            if (SelectedOutputVM != null)
                SelectedOutputVM.Clear();
        }

        /// <summary>
        /// Toggling goes through the IsSearchPanelVisible setter, so closing the panel this way
        /// also clears the highlight.
        /// </summary>
        private void ToggleSearchPanelVisibilityExecute() => IsSearchPanelVisible = !IsSearchPanelVisible;

        /// <summary>
        /// Find-next also needs a non-empty SearchedText, so pressing Enter in an empty search box
        /// does nothing.
        /// </summary>
        private bool CanFindNextExecute() => SelectedOutputVM?.FlowDocument is FlowDocument fd && !(new TextRange(fd.ContentStart, fd.ContentEnd).IsEmpty) && !string.IsNullOrEmpty(SearchedText);
        private void FindNextExecute()
        {
            // For example, with a document holding "ab ab" and searching "ab": the first press
            // highlights the first "ab", and the second press continues after it to the second.
            // The third press finds nothing after the second, so the reached-end message appears
            // and the highlight is cleared. The fourth press starts from the top again.
            bool found = DoSearch(SearchedText);

            // if can't find & if this is not first search after the text change (only such searches then have the highlighted text),
            // reset highlighted text (highlight in editor) & start searching from top
            // Thats how VStudio works
            if (!found)
            {
                // The match state has to be captured before ResetHighlightedText nulls the
                // highlight. A true value means an earlier match existed and the search ran off
                // the end, while false means the text does not occur at all.
                bool wasTextMatching = IsHighlightedTextMatchingWith(SearchedText);
                ResetHighlightedText();

                if (wasTextMatching)
                    SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox("IDS_Message_Window_Find_Reached_End_Of_Message_Window", "IDS_Message_Window_Search_Panel",
                        MessageBoxButton.OK, MessageBoxImage.Asterisk);
                else
                {
                    string statusText = LocalizationMgr.GetString("IDS_Message_Window_The_Following_Specified_Text_Was_Not_Found") + " " + SearchedText;
                    SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox(statusText, "IDS_Message_Window_Search_Panel", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                }
            }
        }

        private void KeyInSearchPanelPressedExecute(KeyEventArgs e)
        {
            // Enter runs the search only when FindNextCommand's predicate allows it; other keys
            // are ignored.
            if (e.Key == Key.Return && FindNextCommand.CanExecute(null))
                FindNextCommand.Execute(null);
        }

        private void CloseSearchPanelExecute() => IsSearchPanelVisible = false;

        /// <summary>
        /// Saving is enabled under the same condition as clearing: the selected document is not
        /// empty.
        /// </summary>
        private bool CanSaveToFileExecute() => CanClearWindowContentExecute();
        private void SaveToFileExecute()
        {
            try
            {
                // A null or empty path means the dialog was cancelled or no usable directory was
                // found, so nothing is written.
                string filePath = GetOutputFileName();
                if (string.IsNullOrEmpty(filePath))
                    return;

                TextRange range;
                // Only the plain text of the whole selected document is written, and any existing
                // file is overwritten. Failures are shown as an error dialog that includes the
                // message and the stack trace.
                range = new TextRange(SelectedOutputVM.FlowDocument.ContentStart, SelectedOutputVM.FlowDocument.ContentEnd);
                File.WriteAllText(filePath, range.Text);
            }
            catch (Exception ex)
            {
                SafePlcApi.Current.SimpleDialogProvider.ShowError($"Could not save output file: {ex.Message}, {ex.StackTrace}");
            }
        }
        /// <summary>
        /// Prefers the last saved path while that file still exists; otherwise it uses output.txt
        /// in the default document folder. A relative path is combined with ApplicationDataDir, and
        /// with an empty base when that is null. The dialog opens only when the resulting directory
        /// exists; otherwise an error is shown and null is returned. A confirmed file name is
        /// stored as the next starting path.
        /// </summary>
        private string GetOutputFileName()
        {
            string filePath = AppInfo.PathSettings.MessageWindowFilePath;
            if (string.IsNullOrEmpty(filePath) || !File.Exists(filePath))
            {
                filePath = Path.Combine(AppInfo.SettingFile.RecentFilesSettings.DefaultDocumentPath, "output.txt");
            }
            if (!Path.IsPathRooted(filePath))
                filePath = Path.Combine(AppInfo.Paths.ApplicationDataDir ?? string.Empty, filePath);
            string directory = Path.GetDirectoryName(filePath);
            if (directory != null && Directory.Exists(directory))
            {
                var dlg = new Microsoft.Win32.SaveFileDialog();
                dlg.Title = LocalizationMgr.GetString("IDS_Message_Window_Save_Output_As");
                dlg.Filter = string.Format("{0}|*.txt", LocalizationMgr.GetString("IDS_Message_Window_Text_File"));
                dlg.InitialDirectory = directory;
                dlg.FileName = Path.GetFileName(filePath);
                // ShowDialog returns a nullable bool, and anything other than true is treated as a
                // cancel.
                if (!dlg.ShowDialog().Value)
                    return null;

                AppInfo.PathSettings.MessageWindowFilePath = dlg.FileName;
                return dlg.FileName;
            }
            else
            {
                SafePlcApi.Current.SimpleDialogProvider.ShowError("Failed to get output directory!");
            }
            return null;
        }

        /// <summary>
        /// Searches for next instance of given text from the last search. If reached end, returns false.
        /// </summary>
        private bool DoSearch(string searchText)
        {
            // Does not wrap around; restarting at the top after a miss is left to FindNextExecute.
            var fdScrollViewer = SelectedOutputVM?.FdScrollViewer;
            if (string.IsNullOrEmpty(searchText) || fdScrollViewer == null)
                return false;

            // The continuation is used only when the highlight text equals the searched text under
            // the current case mode and lies in the same document. A highlight left over from
            // another output therefore makes the search start from the top.
            TextRange searchRange;
            // If this is consecutive search, start from currently selected text (highlighted), as VStudio works
            if (IsHighlightedTextMatchingWith(searchText) && HighlightedText.End.IsInSameDocument(fdScrollViewer.Document.ContentEnd))
                searchRange = new TextRange(HighlightedText.End, fdScrollViewer.Document.ContentEnd);
            else
                searchRange = new TextRange(fdScrollViewer.Document.ContentStart, fdScrollViewer.Document.ContentEnd);

            var found = FindTextInRange(searchRange, searchText);
            if (found == null)
                return false;

            // A successful match becomes the new highlight, so the next call continues after it.
            SetHighlightedText(found.Start, found.End);
            ScrollToHighlightedText();
            return true;
        }

        /// <summary>
        /// Every output's highlight is cleared before the new range is painted, so at most one
        /// match is highlighted at a time.
        /// </summary>
        private void SetHighlightedText(TextPointer start, TextPointer end)
        {
            if (start == null || end == null)
                return;

            ResetHighlightedText();
            HighlightedText = new TextRange(start, end);
            HighlightedText.ApplyPropertyValue(TextElement.BackgroundProperty, _highlightedTextColor);
        }

        /// <summary>
        /// Paints each output's whole document with a transparent background, which also removes
        /// any earlier match highlight. Nulling the field makes the HighlightedText getter rebuild
        /// an empty range in the selected document.
        /// </summary>
        private void ResetHighlightedText()
        {
            foreach (var outputVM in OutputsVM)
            {
                var fd = outputVM.FlowDocument;
                if (fd == null)
                    return;

                var textRange = new TextRange(fd.ContentStart, fd.ContentEnd);
                textRange.ApplyPropertyValue(TextElement.BackgroundProperty, new SolidColorBrush(Colors.Transparent));
            }
            HighlightedText = null;
        }

        /// <summary>
        /// The offset from IndexOf counts characters of the range's plain text, while TextPointer
        /// offsets count document symbols, so the two do not line up exactly. The walker starts at
        /// that offset and steps forward one symbol at a time, testing a window of
        /// searchText.Length symbols until its text matches under the chosen case mode.
        /// </summary>
        private TextRange FindTextInRange(TextRange searchRange, string searchText)
        {
            var comparison = IsMatchCaseMode ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            int offset = searchRange.Text.IndexOf(searchText, comparison); // find the offset of the first occurrence (in search range)
            if (offset < 0)
                return null;   // Not found

            // try to find first matching "word" (start from first occurrence) - first is longer then second, because of newline kind
            // For example, a TextRange positioned like |123\n456\n789\n| is 13 long, not 11.
            var walker = searchRange.Start.GetPositionAtOffset(offset);
            // The loop also ends once stepping or the window runs past the content and
            // GetPositionAtOffset returns null.
            while (walker != searchRange.End)
            {
                if (walker == null)
                    break;

                var candidateStart = walker;
                var candidateEnd = walker.GetPositionAtOffset(searchText.Length);
                if (candidateEnd == null)
                    break;

                // In whole-word mode, one symbol on each side is added, and whitespace at either
                // end is trimmed, before comparing again. For "ab" in "x ab y", " ab " trims to
                // "ab" and matches. In "xaby" or "(ab)" the neighbours are not whitespace, so the
                // longer text differs and the walker moves on.
                var candidateRange = new TextRange(candidateStart, candidateEnd);

                // found
                if (candidateRange.Text.Equals(searchText, comparison))
                {
                    // skip this one if we want whole word matching and this is not it
                    if (IsMatchWholeWordMode)
                    {
                        // if this is not first or last position in search range, check characters around
                        if (candidateStart != searchRange.Start && candidateEnd != searchRange.End)
                        {
                            // add 1 char before & after and cut all whitespaces, then compare again
                            var biggerCandidate = new TextRange(candidateStart.GetPositionAtOffset(-1), candidateStart.GetPositionAtOffset(searchText.Length + 1));
                            // if 1. char is whitespace, crop it
                            if (char.IsWhiteSpace(biggerCandidate.Text.FirstOrDefault()))
                                biggerCandidate = new TextRange(biggerCandidate.Start.GetPositionAtOffset(1), biggerCandidate.End);
                            // vice versa for end
                            if (char.IsWhiteSpace(biggerCandidate.Text.LastOrDefault()))
                                biggerCandidate = new TextRange(biggerCandidate.Start, biggerCandidate.End.GetPositionAtOffset(-1));

                            // if still a match, return result
                            if (biggerCandidate.Text.Equals(searchText, comparison))
                                return candidateRange;
                        }
                    }
                    else
                        return candidateRange;
                }

                // A null result here ends the loop through the null check at its top.
                walker = walker.GetPositionAtOffset(1);  // increment walker by 1
            }

            // no match was found in provided range
            return null;
        }

        /// <summary>
        /// Scrolls the ancestor named BaseScrollViewer rather than the flow-document viewer itself.
        /// The match's top edge is placed half a viewport below the top: with rect.Top 900 and
        /// ActualHeight 400, the offset becomes 700.
        /// </summary>
        private void ScrollToHighlightedText()
        {
            var fdScrollViewer = SelectedOutputVM?.FdScrollViewer;
            if (fdScrollViewer == null)
                return;

            if (!(fdScrollViewer.FindParentByName("BaseScrollViewer", true) is ScrollViewer scrollViewer))
                return;

            var rect = HighlightedText.Start.GetCharacterRect(LogicalDirection.Forward);
            scrollViewer.ScrollToVerticalOffset(rect.Top - scrollViewer.ActualHeight / 2);
        }

        /// <summary>
        /// As with highlighting, scrolling uses the BaseScrollViewer ancestor; when the viewer or
        /// that ancestor is missing, nothing happens.
        /// </summary>
        private void ScrollToBottom(MessageWindowOutputVM outputVM)
        {
            var fdScrollViewer = outputVM?.FdScrollViewer;
            if (fdScrollViewer == null)
                return;

            if (!(fdScrollViewer.FindParentByName("BaseScrollViewer", true) is ScrollViewer scrollViewer))
                return;

            scrollViewer.ScrollToBottom();
        }

        /// <summary>
        /// Each enumeration creates fresh items. The search-panel item is bound two-way to
        /// IsSearchPanelVisible, so checking or unchecking it shows or hides the panel. Shortcut
        /// texts come from the same gestures bound in the constructor.
        /// </summary>
        private IEnumerable<ContextMenuItemVM> GetContextMenu()
        {
            var isSearchPanelVisibleBinding = new Binding(nameof(IsSearchPanelVisible)) { Source = this, Mode = BindingMode.TwoWay };

            yield return new ContextMenuItemVM(LocalizationMgr.GetString("IDS_Message_Window_Search_Panel"), isSearchPanelVisibleBinding, Branding.Icon_Zoom_16, _showHideSearchPanelKeyGesture.DisplayString);
            yield return new ContextMenuItemVM(LocalizationMgr.GetString("IDS_Copy"), CopyTextCommand, Branding.Icon_Copy_16, _copyKeyGesture.DisplayString);
            yield return new ContextMenuItemVM(LocalizationMgr.GetString("IDS_Select_All"), SelectAllTextCommand, Branding.Icon_Copy_16, _selectAllKeyGesture.DisplayString);
            yield return new ContextMenuItemVM();
            yield return new ContextMenuItemVM(LocalizationMgr.GetString("IDS_Message_Window_Save_To_File"), SaveToFileCommand, Branding.Icon_SaveDocument_16);
            yield return new ContextMenuItemVM(LocalizationMgr.GetString("IDS_Clear_All"), ClearWindowContentCommand, Branding.Icon_Cut_16);
        }

        /// <summary>
        /// Uses the same case rule as FindTextInRange but ignores whole-word mode. Changing the
        /// case mode between searches can therefore decide whether DoSearch continues after the
        /// highlight or restarts at the top.
        /// </summary>
        private bool IsHighlightedTextMatchingWith(string text)
        {
            if (text == null)
                return false;
            var comparison = IsMatchCaseMode ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            return text.Equals(HighlightedText.Text, comparison);
        }
    }
}
