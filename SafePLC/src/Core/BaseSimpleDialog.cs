/*
 * Localizes resource ids and shows modal WPF dialogs built in code: message boxes, text and
 * password prompts, single-choice lists, tree pickers and an auto-recovery file list. The dialogs
 * run between BeforeShowing and AfterShowing. Those two calls clear the mouse override cursor and
 * block auto-recovery on the main view model, then undo both. Message boxes requested before
 * OnAppLaunched are queued instead of shown, and the caller gets OK at once. OnAppLaunched then
 * runs the queue in order and switches to direct display. A subclass supplies only
 * DoShowMessageBoxInternal, and the other windows share their frame and OK/Cancel row through
 * CreateDialogOkCancel.
 */
namespace SafePLC.Core
{
    using SafePLC.Core.Interfaces;
    using SafePLC.Core.Log;
    using SafePLC.Core.Utilities;
    using SafePLC.MVVM.ViewModel;
    using SafePLCBase.Core.RelayCommands;
    using SafePLCBase.Interfaces;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.IO;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Media;

    public abstract class BaseSimpleDialog : ISimpleDialog, ISimpleDialogPublic
    {
        /// <summary>
        /// Postponed message-box calls gathered while _isAppLaunched is false. OnAppLaunched
        /// invokes them in insertion order and then clears the list; the results they return are
        /// discarded.
        /// </summary>
        private readonly List<Func<MessageBoxResult>> _functionsQueue = new List<Func<MessageBoxResult>>();

        /// <summary>
        /// Set to true by OnAppLaunched and never reset here, so once set, every later message box
        /// is shown directly instead of queued.
        /// </summary>
        private bool _isAppLaunched;

        /// <summary>
        /// Subclass hook that draws an already localized message box and returns the user's choice.
        /// It is called inside the Before/AfterShowing bracket by the normal path, and bare for the
        /// postponement debug notice.
        /// </summary>
        protected abstract MessageBoxResult DoShowMessageBoxInternal(string message, string title, MessageBoxButton button, MessageBoxImage icon);

        /// <summary>
        /// Saves and clears Mouse.OverrideCursor so a cursor forced by the caller does not cover
        /// the dialog, and blocks auto-recovery while a dialog is open. Skipped when no main view
        /// model exists yet. The cursor handed back must be passed to AfterShowing.
        /// </summary>
        protected void BeforeShowing(out Cursor oldCursor)
        {
            oldCursor = this.ResetOverrideCursor();
            var mainVM = new MVVM.ViewModel.ViewModelLocator().MainVmOrDefault;

            if (mainVM != null)
            {
                mainVM.IsAutoRecoveryBlocked = true;
            }
        }

        /// <summary>
        /// Undoes BeforeShowing. The auto-recovery flag is set to false rather than restored to an
        /// earlier value, and the saved cursor, possibly null, is put back.
        /// </summary>
        protected void AfterShowing(Cursor oldCursor)
        {
            var mainVM = new MVVM.ViewModel.ViewModelLocator().MainVmOrDefault;

            if (mainVM != null)
            {
                mainVM.IsAutoRecoveryBlocked = false;
            }

            this.SetBackOverrideCursor(oldCursor);
        }

        /// <summary>
        /// Localizes both strings first; a null or empty title id gives an empty title without a
        /// lookup. After launch the wrapped show runs now and its real result is returned. Before
        /// launch the show is queued and OK is returned at once. If other buttons were asked for, a
        /// second debug box is also queued to say the real answer could not be returned. Example: a
        /// YesNo box requested before launch returns OK now, and later appears followed by the
        /// debug notice.
        /// </summary>
        protected MessageBoxResult ShowMessageBoxInternal(string idsMessage, string idsTitle, MessageBoxButton button, MessageBoxImage icon)
        {
            var title = string.IsNullOrEmpty(idsTitle) ? string.Empty : LocalizationMgr.GetString(idsTitle, true);
            var message = LocalizationMgr.GetString(idsMessage, true);

            // The closure captures the text already localized, so a queued box shows the wording
            // resolved at request time.
            Func<MessageBoxResult> functionToCall = () =>
            {
                MessageBoxResult result;
                Cursor oldCursor;
                this.BeforeShowing(out oldCursor);
                result = this.DoShowMessageBoxInternal(message, title, button, icon);
                this.AfterShowing(oldCursor);
                return result;
            };

            // Returned unchanged on the postponed path, whatever buttons were requested.
            MessageBoxResult messageBoxResult = MessageBoxResult.OK;
            if (this._isAppLaunched)
            {
                messageBoxResult = functionToCall();
            }
            else
            {
                this._functionsQueue.Add(functionToCall);
                if (button != MessageBoxButton.OK)
                {
                    this._functionsQueue.Add(() =>
                    {
                        this.DoShowMessageBoxInternal("Caller expected Message box result other than MessageBoxResult.OK but it cannot be obtained due to postponed execution!", "Debug", MessageBoxButton.OK, MessageBoxImage.Warning);
                        return MessageBoxResult.OK;
                    });
                }
            }

            return messageBoxResult;
        }

        /// <summary>
        /// Returns whatever override cursor was active (null if none) and removes it.
        /// </summary>
        protected Cursor ResetOverrideCursor()
        {
            Cursor result = Mouse.OverrideCursor;
            Mouse.OverrideCursor = null;
            return result;
        }

        protected void SetBackOverrideCursor(Cursor cursor)
        {
            Mouse.OverrideCursor = cursor;
        }

        /// <summary>
        /// Builds an owned window centred on the main window, with no resize and sized to its
        /// content, and OK and Cancel buttons in a right-aligned row. The row is handed back but
        /// not placed; callers add it to their own layout and wire OK's Click. IsDefault makes
        /// Enter press OK and IsCancel makes Esc or Cancel close a modal window with a false
        /// result. MaxHeight is the work-area height minus 10 so a tall dialog stays on screen.
        /// </summary>
        protected virtual Window CreateDialogOkCancel(string title, object content, out StackPanel okCancelStackPanel, out Button okButton)
        {
            var dialog = SafePlcApi.Current.WindowProvider.GetWindow();
            dialog.Title = title;
            dialog.Icon = Branding.Icon_SafePLC_16;
            dialog.Content = content;
            dialog.MinWidth = 300;
            dialog.SizeToContent = SizeToContent.WidthAndHeight;
            dialog.Owner = Application.Current.MainWindow;
            dialog.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            dialog.ResizeMode = ResizeMode.NoResize;
            dialog.MaxHeight = SystemParameters.WorkArea.Height - 10;

            okButton = new Button
            {
                Content = LocalizationMgr.GetString("IDS_OK", true),
                IsDefault = true,
                MinWidth = 65
            };
            var cancleButton = new Button
            {
                Content = LocalizationMgr.GetString("IDS_Cancel", true),
                IsCancel = true,
                MinWidth = 65,
                Margin = new Thickness(5, 0, 0, 0)
            };

            okCancelStackPanel = new StackPanel
            {
                Orientation = System.Windows.Controls.Orientation.Horizontal,
                Margin = new Thickness(10, 10, 10, 10),
                HorizontalAlignment = HorizontalAlignment.Right
            };

            okCancelStackPanel.Children.Add(okButton);
            okCancelStackPanel.Children.Add(cancleButton);

            return dialog;
        }

        /// <summary>
        /// Shows a plain message box while an action mode is active. The mode is set to None and
        /// sender's mouse capture is released for the duration. Afterwards capture is taken back
        /// and the mode passed in is set, not the mode that was active before. Before launch the
        /// box is only queued, so the restore follows at once.
        /// </summary>
        public MessageBoxResult ShowMessageBoxInActionMode(string idsMessage, ActionModes actionMode, UIElement sender)
        {
            var main = SafePlcApi.Current.Main;
            main.ActionMode = ActionModes.None;
            sender.ReleaseMouseCapture();

            var r = this.ShowMessageBox(idsMessage);

            sender.CaptureMouse();
            main.ActionMode = actionMode;

            return r;
        }

        /// <summary>
        /// Prompt with a label above a TextBox prefilled with defaultEditboxText. Returns the text
        /// after OK, or null after Cancel or closing the window, so an empty string means OK with
        /// an empty box.
        /// </summary>
        public virtual string ShowEditBox(string idsTitle, string idsLabel, string defaultEditboxText)
        {
            var title = LocalizationMgr.GetString(idsTitle, true);

            var label = LocalizationMgr.GetString(idsLabel, true);

            var labelBlock = new TextBlock
            {
                Text = label,
                Margin = new Thickness(10, 10, 10, 5)
            };

            var editbox = new TextBox
            {
                Text = defaultEditboxText,
                Margin = new Thickness(10, 0, 10, 10)
            };

            var stack = new StackPanel();
            stack.Children.Add(labelBlock);
            stack.Children.Add(editbox);

            StackPanel okCancelStackPanel;
            Button okButton;
            var dialog = this.CreateDialogOkCancel(title, stack, out okCancelStackPanel, out okButton);

            // Setting DialogResult on a window shown with ShowDialog also closes it and makes
            // ShowDialog return true.
            okButton.Click += (sender, args) =>
            {
                dialog.DialogResult = true;            
            };

            stack.Children.Add(okCancelStackPanel);

            // Selecting the prefilled text lets the first keystroke replace it; focus is requested
            // before the window opens.
            editbox.SelectAll();
            editbox.Focusable = true;
            editbox.Focus();
            Keyboard.Focus(editbox);

            Cursor oldCursor;
            this.BeforeShowing(out oldCursor);

            dialog.ShowDialog();
            this.AfterShowing(oldCursor);

            return dialog.DialogResult == true ? editbox.Text : null;
        }

        /// <summary>
        /// Password prompt that keeps the value in two controls: a collapsed TextBox and a visible
        /// PasswordBox, both seeded with defaultText. With checkboxShowPassword, a checkbox swaps
        /// which one is visible and copies the value across. The result comes from the control
        /// visible at close: the TextBox when the box is checked, otherwise the PasswordBox. It is
        /// null unless OK was pressed.
        /// </summary>
        public virtual string ShowPasswordEditBox(string idsTitle, string idsLabel, string defaultText = "", bool checkboxShowPassword = false)
        {
            var title = LocalizationMgr.GetString(idsTitle, true);

            var label = LocalizationMgr.GetString(idsLabel, true);

            var labelBlock = new TextBlock
            {
                Text = label,
                Margin = new Thickness(10, 10, 10, 5)
            };

            var editbox = new TextBox
            {
                Text = defaultText,
                Margin = new Thickness(10, 0, 10, 10),
                Visibility = Visibility.Collapsed
            };

            var passwordBox = new PasswordBox
            {
                Password = defaultText,
                Margin = new Thickness(10, 0, 10, 10)
            };

            var stackMain = new StackPanel();
            stackMain.Children.Add(labelBlock);
            stackMain.Children.Add(editbox);
            stackMain.Children.Add(passwordBox);

            CheckBox showPasswordCheckBox = null;

            if (checkboxShowPassword)
            {
                var stackCheck = new StackPanel
                {
                    Orientation = System.Windows.Controls.Orientation.Horizontal,
                    Margin = new Thickness(10, 5, 10, 5)
                };

                showPasswordCheckBox = new CheckBox
                {
                    IsChecked = false
                };

                var showPasswordtextBlock = new TextBlock
                {
                    Text = LocalizationMgr.GetString("IDS_Show_Password", true),
                    Margin = new Thickness(3, 0, 0, 0),
                };

                stackCheck.Children.Add(showPasswordCheckBox);
                stackCheck.Children.Add(showPasswordtextBlock);

                stackMain.Children.Add(stackCheck);

                // Checking copies the PasswordBox value into the TextBox; unchecking copies it
                // back, so edits made in either control survive toggling.
                showPasswordCheckBox.Checked += (sender, args) =>
                {
                    this.ShowPasswordCheckChanged(
                            true,
                            editbox,
                            passwordBox,
                            (text) => { editbox.Text = text; },
                            () => { return editbox.Text; },
                            (pwd) => { passwordBox.Password = pwd; },
                            () => { return passwordBox.Password; });
                };

                showPasswordCheckBox.Unchecked += (sender, args) =>
                {
                    this.ShowPasswordCheckChanged(
                            false,
                            editbox,
                            passwordBox,
                            (text) => { editbox.Text = text; },
                            () => { return editbox.Text; },
                            (pwd) => { passwordBox.Password = pwd; },
                            () => { return passwordBox.Password; });
                };
            }

            StackPanel okCancelStackPanel;
            Button okButton;
            var dialog = this.CreateDialogOkCancel(title, stackMain, out okCancelStackPanel, out okButton);

            okButton.Click += (sender, args) =>
            {
                dialog.DialogResult = true;
            };

            stackMain.Children.Add(okCancelStackPanel);

            passwordBox.SelectAll();
            passwordBox.Focusable = true;
            passwordBox.Focus();
            Keyboard.Focus(passwordBox);

            Cursor oldCursor;
            this.BeforeShowing(out oldCursor);
            dialog.ShowDialog();
            this.AfterShowing(oldCursor);

            // showPasswordCheckBox exists only when checkboxShowPassword is true; the left operand
            // guards the dereference.
            if (checkboxShowPassword && showPasswordCheckBox.IsChecked == true)
            {
                return dialog.DialogResult == true ? editbox.Text : null;
            }

            return dialog.DialogResult == true ? passwordBox.Password : null;
        }

        /// <summary>
        /// Shows one control and hides the other, then copies the value from the control being
        /// hidden into the one being shown, through the accessor delegates. Example: isChecked true
        /// makes editbox visible and passes getPwdAction() to setTextAction.
        /// </summary>
        protected void ShowPasswordCheckChanged(
            bool isChecked,
            UIElement editbox,
            UIElement passwordBox,
            Action<string> setTextAction,
            Func<string> getTextAction,
            Action<string> setPwdAction,
            Func<string> getPwdAction)
        {
            editbox.Visibility = isChecked ? Visibility.Visible : Visibility.Collapsed;
            passwordBox.Visibility = isChecked ? Visibility.Collapsed : Visibility.Visible;

            if (isChecked)
            {
                setTextAction(getPwdAction());
            }
            else
            {
                setPwdAction(getTextAction());
            }
        }

        /// <summary>
        /// Lists auto-recovery files, each wrapped with its write time and given Open and Delete
        /// commands, in a window drawn by the AutoRecoveryDialogTemplate resource with the wrapper
        /// collection as DataContext. Showing is posted with Dispatcher.BeginInvoke, so this method
        /// returns before the window opens.
        /// </summary>
        public void ShowAutoRecoveryListBox(IEnumerable<Tuple<string /*file name*/, DateTime /* write date time */>> items)
        {
            var parentWindow = SafePlcApi.Current.WindowProvider.GetWindow();
            parentWindow.Title = LocalizationMgr.GetString("IDS_AutoRecovery", true);
            parentWindow.Icon = Branding.Icon_SafePLC_16;
            parentWindow.Owner = Application.Current.MainWindow;
            parentWindow.SizeToContent = SizeToContent.WidthAndHeight;
            parentWindow.ResizeMode = ResizeMode.NoResize;
            parentWindow.WindowStartupLocation = WindowStartupLocation.CenterOwner;

            var wraappers = items
                .Select(t => new AutoRecoveryItemWrapper { FileName = t.Item1, WriteDateTime = t.Item2 })
                .ToList();

            var wrappedItems = new ObservableCollection<AutoRecoveryItemWrapper>(wraappers);

            foreach (var i in wrappedItems)
            {
                // itemLocal gives each command closure its own item to act on.
                var itemLocal = i;
                i.OpenCommand = new SafePlcRelayCommand(() =>
                {
                    // The open command is given AutoRecoveryFilePath, read after the file name has
                    // been switched to the chosen item. On success the window closes and the new
                    // name stays; on failure the previous name is put back.
                    var fileNameOld = AppInfo.Paths.AutoRecoveryFileName;
                    AppInfo.Paths.AutoRecoveryFileName = itemLocal.FileName;
                    var opened = Commands.Commands.OpenAutoRecoveryCommand.TryExecute(AppInfo.Paths.AutoRecoveryFilePath);
                    if (opened)
                    {
                        parentWindow.Close();
                    }
                    else
                    {
                        AppInfo.Paths.AutoRecoveryFileName = fileNameOld;
                    }
                });

                i.DeleteCommand = new SafePlcRelayCommand(() =>
                {
                    // The full path is the temp directory plus the item's file name. The item
                    // leaves the observable collection, and so the bound list, only when deletion
                    // succeeds.
                    if (Commands.Commands.DeleteAutoRecoveryCommand.TryExecute(Path.Combine(AppInfo.Paths.AutoRecoveryTempDir, itemLocal.FileName)))
                    {
                        wrappedItems.Remove(itemLocal);
                    }
                });
            }

            var control = new ContentControl { DataContext = wrappedItems, Template = Application.Current.TryFindResource("AutoRecoveryDialogTemplate") as ControlTemplate };
            parentWindow.Content = control;

            SafePlcApi.Current.App.Dispatcher.BeginInvoke((Action)(() =>
            {
                Cursor oldCursor;
                this.BeforeShowing(out oldCursor);
                parentWindow.ShowDialog();
                this.AfterShowing(oldCursor);
            }));
        }

        /// <summary>
        /// Wraps each string as a name with no icon and uses no item template.
        /// </summary>
        public int? ShowSingleSelectionListBox(string idsTitle, string idsLabel, IEnumerable<string> stringItems, int? preselectedIndex)
        {
            return this.ShowSingleSelectionListBox(
                idsTitle, 
                idsLabel, 
                stringItems.Select(item => new Tuple<string, ImageSource>(item, null)), 
                preselectedIndex, 
                null);
        }

        /// <summary>
        /// A null checkboxValue tells the full method to show no checkbox; the ref value is not
        /// read afterwards.
        /// </summary>
        public int? ShowSingleSelectionListBox(string idsTitle, string idsLabel, IEnumerable<Tuple<string, ImageSource>> nameIconList, int? preselectedIndex, string itemTemplateName)
        {
            bool? nullValue = null;
            return this.ShowSingleSelectionListBoxWithCheckbox(idsTitle, idsLabel, nameIconList, preselectedIndex, itemTemplateName, null, ref nullValue);
        }

        /// <summary>
        /// Shows a label, a list made by VisualUtils.CreateListBox and an optional checkbox.
        /// Returns the selected index after OK or a double click, or null after Cancel or when
        /// nameIconList is null. The checkbox appears only when checkboxValue is non-null, and its
        /// final state goes back through the ref.
        /// </summary>
        public int? ShowSingleSelectionListBoxWithCheckbox(string idsTitle, string idsLabel, IEnumerable<Tuple<string, ImageSource>> nameIconList, int? preselectedIndex, string itemTemplateName, string checkboxLabel, ref bool? checkboxValue)
        {
            if (nameIconList == null)
            {
                return null;
            }

            var title = LocalizationMgr.GetString(idsTitle, true);

            var label = LocalizationMgr.GetString(idsLabel, true);

            var labelBlock = new TextBlock
            {
                Text = label,
                Margin = new Thickness(10, 10, 10, 10)
            };

            var listBox = VisualUtils.CreateListBox(nameIconList, preselectedIndex, itemTemplateName);
            CheckBox checkBox = null;

            var main = new StackPanel {Orientation = System.Windows.Controls.Orientation.Vertical};
            
            main.Children.Add(labelBlock);
            main.Children.Add(listBox);

            if (checkboxValue != null)
            {
                var cbLabel = LocalizationMgr.GetString(checkboxLabel, true);

                var stack = new StackPanel
                {
                    Orientation = System.Windows.Controls.Orientation.Horizontal,
                    Margin = new Thickness(10, 10, 10, 5)
                };

                checkBox = new CheckBox
                {
                    IsChecked = checkboxValue
                };

                var textBlock = new TextBlock
                {
                    Text = cbLabel,
                    Margin = new Thickness(3, 0, 0, 0),
                };

                stack.Children.Add(checkBox);
                stack.Children.Add(textBlock);

                main.Children.Add(stack);
            }

            StackPanel okCancelStackPanel;
            Button okButton;
            var dialog = this.CreateDialogOkCancel(title, main, out okCancelStackPanel, out okButton);

            okButton.Click += (sender, args) =>
            {
                dialog.DialogResult = true;
            };

            // With no preselection, OK stays disabled until an item is selected, and later tracks
            // whether a selection exists.
            okButton.IsEnabled = preselectedIndex != null;

            main.Children.Add(okCancelStackPanel);

            // A double click accepts the selection, if there is one, including when the click
            // lands outside any item.
            listBox.MouseDoubleClick += (s, e) =>
            {
                if (listBox.SelectedItem == null)
                {
                    return;
                }

                dialog.DialogResult = true;
                dialog.Close();
            };

            listBox.SelectionChanged += (sender, args) =>
            {
                okButton.IsEnabled = listBox.SelectedItem != null;
            };

            listBox.Focus();

            Cursor oldCursor;
            this.BeforeShowing(out oldCursor);

            dialog.ShowDialog();            
            this.AfterShowing(oldCursor);

            // Written back whether or not the dialog was accepted, so a cancelled dialog still
            // reports checkbox changes.
            if (checkBox != null)
            {
                checkboxValue = checkBox.IsChecked;
            }

            return dialog.DialogResult == true ? listBox.SelectedIndex : (int?)null;
        }

        /// <summary>
        /// Tree picker that returns the selected item only if it reports CanBeChosen, or null on
        /// Cancel or when rootItems is null. The grid rows are auto, star and auto, so the tree
        /// takes the height left by the label and button row, within the 300-pixel minimum.
        /// </summary>
        public ISimpleDialogTreeItem ShowTreeView(string idsTitle, string idsLabel, IEnumerable<ISimpleDialogTreeItem> rootItems, ISimpleDialogTreeItem preselectedItem = null, string itemTemplateName = null, bool expandAll = false)
        {
            if (rootItems == null)
            {
                return null;
            }

            var title = LocalizationMgr.GetString(idsTitle, true);

            var label = LocalizationMgr.GetString(idsLabel, true);

            var labelBlock = new TextBlock
            {
                Text = label,
                Margin = new Thickness(10, 10, 10, 10)
            };

            var treeView = VisualUtils.CreateTreeView(rootItems, preselectedItem, itemTemplateName, expandAll);
            treeView.Margin = new Thickness(5, 0, 5, 0);

            var grid = new Grid
            {
                RowDefinitions =
                {
                    new RowDefinition {Height = GridLength.Auto},
                    new RowDefinition {Height = new GridLength(1, GridUnitType.Star)},
                    new RowDefinition {Height = GridLength.Auto}
                }
            };

            Grid.SetRow(labelBlock, 0);
            Grid.SetRow(treeView, 1);

            grid.Children.Add(labelBlock);
            grid.Children.Add(treeView);

            StackPanel okCancelStackPanel;
            Button okButton;
            var dialog = this.CreateDialogOkCancel(title, grid, out okCancelStackPanel, out okButton);
            dialog.MinHeight = 300;

            // OK starts enabled until the first SelectedItemChanged, so this check keeps the
            // dialog open when the selection cannot be chosen.
            okButton.Click += (sender, args) =>
            {
                var selected = treeView.SelectedItem as ISimpleDialogTreeItem;

                if (selected != null && selected.CanBeChosen)
                {
                    dialog.DialogResult = true;
                }
            };

            Grid.SetRow(okCancelStackPanel, 2);
            grid.Children.Add(okCancelStackPanel);

            // A double click counts only when an ancestor TreeViewItem is found above the element
            // clicked. Clicks on empty tree space therefore do nothing.
            treeView.MouseDoubleClick += (s, e) =>
            {
                var treeViewItem = VisualUtils.FindAncestor<TreeViewItem>((DependencyObject)e.OriginalSource);

                if (treeViewItem != null)
                {
                    var selected = treeView.SelectedItem as ISimpleDialogTreeItem;

                    if (selected != null && selected.CanBeChosen)
                    {
                        dialog.DialogResult = true;
                        dialog.Close();
                    }
                }
            };

            treeView.SelectedItemChanged += (s, e) =>
            {
                var selected = treeView.SelectedItem as ISimpleDialogTreeItem;
                okButton.IsEnabled = selected != null && selected.CanBeChosen;
            };

            treeView.Focus();

            Cursor oldCursor;
            this.BeforeShowing(out oldCursor);

            dialog.ShowDialog();            
            this.AfterShowing(oldCursor);

            return dialog.DialogResult == true ? treeView.SelectedItem as ISimpleDialogTreeItem : null;
        }

        /// <summary>
        /// The overloads fill in defaults: no title, an OK button and no icon.
        /// </summary>
        public virtual MessageBoxResult ShowMessageBox(string idsMessage)
        {
            return this.ShowMessageBoxInternal(idsMessage, null, MessageBoxButton.OK, MessageBoxImage.None);
        }

        public MessageBoxResult ShowMessageBox(string idsMessage, string idsTitle)
        {
            return this.ShowMessageBoxInternal(idsMessage, idsTitle, MessageBoxButton.OK, MessageBoxImage.None);
        }

        public MessageBoxResult ShowMessageBox(string idsMessage, string idsTitle, MessageBoxButton button)
        {
            return this.ShowMessageBoxInternal(idsMessage, idsTitle, button, MessageBoxImage.None);
        }

        public MessageBoxResult ShowMessageBox(string idsMessage, string idsTitle, MessageBoxButton button, MessageBoxImage icon)
        {
            return this.ShowMessageBoxInternal(idsMessage, idsTitle, button, icon);
        }

        /// <summary>
        /// Optionally logs the localized message, then shows it in the IDS_Warning_Reason format
        /// with a warning title and icon. The box is posted through the dispatcher, so the call
        /// returns before it appears. The formatted text is passed on where an id is expected and
        /// goes through LocalizationMgr.GetString again.
        /// </summary>
        public void ShowWarning(string idsMessage, bool writeToLogAndOutput = true)
        {
            var message = LocalizationMgr.GetString(idsMessage, true);
            var messageExt = LocalizationMgr.GetStringFormat("IDS_Warning_Reason", message);

            if (writeToLogAndOutput)
            { 
                SafePlcApi.Current.Log.AddWarning(message, true, true, false);
            }

            this.ShowMessageBoxByDispatcher(messageExt, LocalizationMgr.GetString("IDS_Warning", true), MessageBoxImage.Warning);
        }

        /// <summary>
        /// Same flow as ShowWarning with the error format, title and icon, logging through
        /// AddError.
        /// </summary>
        public void ShowError(string idsMessage, bool writeToLogAndOutput = true)
        {
            var message = LocalizationMgr.GetString(idsMessage, true);
            var messageExt = LocalizationMgr.GetStringFormat("IDS_Error_Reason", message);

            if (writeToLogAndOutput)
            { 
                SafePlcApi.Current.Log.AddError(message, true, true, false);
            }

            this.ShowMessageBoxByDispatcher(messageExt, LocalizationMgr.GetString("IDS_Error", true), MessageBoxImage.Error);
        }

        /// <summary>
        /// The flag is set before the flush, so any box requested while queued ones run is shown
        /// directly instead of being added to the list being iterated. Queued boxes appear one
        /// after another in request order, each blocking until closed.
        /// </summary>
        public void OnAppLaunched()
        {
            this._isAppLaunched = true;

            this._functionsQueue.ForEach(a => { a.Invoke(); });
            this._functionsQueue.Clear();
        }

        /// <summary>
        /// Posts the show to the application dispatcher with the arguments passed separately.
        /// Despite the parameter names, callers pass resolved text.
        /// </summary>
        private void ShowMessageBoxByDispatcher(string idsMessage, string idsTitle, MessageBoxImage icon)
        {
            SafePlcApi.Current.App.Dispatcher.BeginInvoke((Action<string, string, MessageBoxImage>)((m, t, i) =>
            {
                this.ShowMessageBoxInternal(m, t, MessageBoxButton.OK, i);
            }), idsMessage, idsTitle, icon);
        }
    }
}
