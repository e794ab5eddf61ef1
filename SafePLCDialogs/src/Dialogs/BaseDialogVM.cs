/*
 * Base view model for modal dialogs. OpenDialog stores the caller's dictionary and calls
 * BeforeOpen, which needs a Window under the "Window" key. BeforeOpen makes this the window's
 * DataContext, puts the subclass's GetContent result in as content and hooks Closing, and only
 * then is ShowDialog called. The Ok, Apply and Cancel commands route to virtual OnOk, OnApply and
 * OnCancel, which end the dialog by setting the window's DialogResult. IsOpened is true from just
 * before ShowDialog until the window starts closing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using SafePLCBase;
using SafePLCBase.Core.RelayCommands;
using SafePLCDialogs.Core.Enums;
using SafePLCDialogs.Interfaces;

namespace SafePLCDialogs.Dialogs
{
    public abstract class BaseDialogVM : IDialogVM, INotifyPropertyChanged
    {
        private Window _window;
        private bool _isOpened;
        private DialogButtons _buttonsMode;

        /// <summary>
        /// BeforeOpen calls this once the window is known, and the returned control becomes the
        /// window's whole Content.
        /// </summary>
        protected abstract ContentControl GetContent();

        public ICommand OkCommand { get; private set; }
        public ICommand ApplyCommand { get; private set; }
        public ICommand CancelCommand { get; private set; }

        /// <summary>
        /// Keeps the dictionary from the last OpenDialog call, even null; subclasses read their own
        /// keys from it.
        /// </summary>
        public IDictionary<string, object> ProvidedData { get; private set; }

        public Window Window
        {
            get { return _window; }
        }

        public bool IsOpened
        {
            get { return _isOpened; }
            private set { SetProperty(ref _isOpened, value, "IsOpened"); }
        }

        public virtual DialogButtons ButtonsMode
        {
            get { return _buttonsMode; }
            protected set { SetProperty(ref _buttonsMode, value, "ButtonsMode"); }
        }

        public virtual string OkBtnText
        {
            get { return SafePlcBaseResources.LocalizationMgr.GetStringInstance("IDS_OK"); }
        }

        public virtual string ApplyBtnText
        {
            get { return SafePlcBaseResources.LocalizationMgr.GetStringInstance("IDS_Apply"); }
        }

        public virtual string CancelBtnText
        {
            get { return SafePlcBaseResources.LocalizationMgr.GetStringInstance("IDS_Cancel"); }
        }

        protected BaseDialogVM()
        {
            OkCommand = new SafePlcRelayCommand(OkExecute);
            ApplyCommand = new SafePlcRelayCommand(ApplyExecute);
            CancelCommand = new SafePlcRelayCommand(CancelExecute);
        }

        public virtual bool? OpenDialog(IDictionary<string, object> providedData)
        {
            // Any override cursor, such as a wait cursor, is cleared while the dialog is shown and
            // restored on both the refused path and the normal path.
            var cursor = ResetOverrideCursor();
            ProvidedData = providedData;
            // If BeforeOpen refuses, nothing is shown and the caller gets false.
            if (!BeforeOpen(providedData))
            {
                SetBackOverrideCursor(cursor);
                return false;
            }

            // Set before ShowDialog because that call blocks until the window closes;
            // WindowOnClosing clears it again.
            IsOpened = true;
            var result = _window.ShowDialog();
            SetBackOverrideCursor(cursor);
            return result;
        }

        /// <summary>
        /// Subclasses call this first and stop when it returns false. It checks the ProvidedData
        /// property, which OpenDialog has just set to this same dictionary.
        /// </summary>
        protected virtual bool BeforeOpen(IDictionary<string, object> providedData)
        {
            if (ProvidedData == null || !ProvidedData.ContainsKey("Window") || !(ProvidedData["Window"] is Window))
            {
                return false;
            }

            _window = (Window) providedData["Window"];
            _window.DataContext = this;
            _window.Content = GetContent();
            // The handler removes itself on the first Closing, so each successful BeforeOpen
            // leaves exactly one subscription.
            _window.Closing += WindowOnClosing;
            return true;
        }

        protected virtual bool Validate()
        {
            return true;
        }

        /// <summary>
        /// Setting DialogResult on a modally shown window closes it. A failed Validate returns
        /// early and leaves the window open.
        /// </summary>
        protected virtual void OnOk()
        {
            if (_window == null)
            {
                throw new NullReferenceException("Window not found?!");
            }
            if (!Validate())
            {
                return;
            }
            _window.DialogResult = true;
        }

        /// <summary>
        /// Apply only runs validation: the result is discarded and the window stays open.
        /// </summary>
        protected virtual void OnApply()
        {
            Validate();
        }

        protected virtual void OnCancel()
        {
            if (_window != null)
            {
                _window.DialogResult = false;
                return;
            }
            throw new NullReferenceException("Closing window but window not found?!");
        }

        /// <summary>
        /// Needs BeforeOpen to have set the window first; otherwise _window is null and this
        /// throws.
        /// </summary>
        protected void CloseWindow(bool? result)
        {
            _window.DialogResult = result;
            _window.Close();
        }

        private void OkExecute()
        {
            OnOk();
        }

        private void ApplyExecute()
        {
            OnApply();
        }

        private void CancelExecute()
        {
            OnCancel();
        }

        /// <summary>
        /// Unhooks itself so that a reused window does not call back into this view model again.
        /// </summary>
        private void WindowOnClosing(object senderVM, CancelEventArgs cancelEventArgsVM)
        {
            _window.Closing -= WindowOnClosing;
            IsOpened = false;
        }

        private static Cursor ResetOverrideCursor()
        {
            var cursor = Mouse.OverrideCursor;
            Mouse.OverrideCursor = null;
            return cursor;
        }

        private static void SetBackOverrideCursor(Cursor cursor)
        {
            Mouse.OverrideCursor = cursor;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged only when Equals reports a real change. A null or empty property
        /// name throws.
        /// </summary>
        protected void SetProperty<T>(ref T storage, T value, string propertyName)
        {
            if (string.IsNullOrEmpty(propertyName))
            {
                throw new ArgumentNullException("propertyName");
            }
            if (Equals(storage, value))
            {
                return;
            }

            storage = value;
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
