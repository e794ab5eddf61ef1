/*
 * Runs a property dialog that is implemented by a function loaded from a DLL, and wraps everything
 * the dialog changes in one undo command batch. The constructor reads the DLL path and function
 * name from the owner's PropertyDialog property. ShowDialog opens the batch, loads the function on
 * first use and calls it with ProvidedData. It then closes the batch and reads the result to
 * decide whether to roll the changes back. ProvidedData is built once and then reused: it holds a
 * prepared window, the current culture name, and one entry for each item of the definition map,
 * either a literal string or a resolved property wrapper.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Microsoft.Win32;
using SafePLC.Core.UndoFw;
using SafePLC.MVVM.Model;
using SafePLC.MVVM.View;
using SafePLC.MVVM.ViewModel;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.MVVM.ViewModel.Document.Base;
using SafePLC.Properties;
using SafePLC.SimulationW;
using AlneZo.Model;

namespace SafePLC.Core
{
    internal class PropertyDialogHelper
    {
        private readonly ElementObjectVM _owner;
        private readonly string _dialogTitle;
        private readonly ImageSource _dialogIcon;
        private readonly Dictionary<string, string> _providedDataDef;
        private Dictionary<string, object> _providedData;
        private readonly string _dllPath;
        private readonly string _dllFunction;
        private MethodInfo _methodInfo;

        public Dictionary<string, object> ProvidedData
        {
            get
            {
                // Built on the first read and cached, so later reads return the same dictionary,
                // including the same Window instance.
                return _providedData ?? (_providedData = FillProvidedData());
            }
        }
        private MethodInfo MethodInfo
        {
            get
            {
                // Only a non-null result is cached; when loading fails, the next read tries again,
                // and the error text is discarded.
                if (_methodInfo == null)
                {
                    string error = "";
                    _methodInfo = BaseFunction.LoadDllFunction(_dllPath, _dllFunction, null, ref error);
                }
                return _methodInfo;
            }
        }

        public PropertyDialogHelper(Dictionary<string, string> providedDataDef, ElementObjectVM owner, string propId, string dialogTitle, ImageSource dialogIcon)
        {
            _providedDataDef = providedDataDef;
            _owner = owner;
            _dialogTitle = dialogTitle;
            _dialogIcon = dialogIcon;
            // The property with id propId must be a PropertyDialog, or the cast throws
            // InvalidCastException.
            _dllPath = ((PropertyDialog)owner.ModelAsElementObjectM.Property(propId)).DllPath;
            _dllFunction = ((PropertyDialog)owner.ModelAsElementObjectM.Property(propId)).DllFunction;
        }


        public void ShowDialog()
        {
            // The batch is opened before the method check, so the early return closes it again.
            DialogOnOpened();
            // A null MethodInfo means the DLL function could not be loaded; the dialog is skipped.
            if (MethodInfo == null)
            {
                Undo.EndCommandBatch();
                return;
            }

            object objResult;
            // The DLL function must be static and take one Dictionary<string, object> argument.
            // When it throws, the batch is closed before the exception goes on.
            try
            {
                objResult = MethodInfo.Invoke(null, new object[] { ProvidedData });
            }
            catch
            {
                Undo.EndCommandBatch();
                throw;
            }

            // A boxed bool? is either null or bool; null means cancel, as false does.
            if (objResult != null && !(objResult is bool?))
            {
                throw new NotSupportedException("Method from dll must return Nullable<bool> type!");
            }
            DialogOnClosed((bool?)objResult);
        }
        private Window GetWindow()
        {
            Window window = SafePlcApi.Current.WindowProvider.GetWindow();
            // The window is centred on the application's main window and sizes itself to its
            // content, but never below 350 by 300.
            window.Owner = Application.Current.MainWindow;
            window.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            window.Title = _dialogTitle;
            window.Icon = _dialogIcon;
            window.SizeToContent = SizeToContent.WidthAndHeight;
            window.MinWidth = 350;
            window.MinHeight = 300;
            return window;
        }
        private void DialogOnOpened()
        {
            Undo.BeginCommandBatch("IDS_Undo_Changes_In_Dialog");
        }
        private void DialogOnClosed(bool? result)
        {
            // The batch must be closed whatever the result, so this call comes before the result
            // is checked.
            bool isEmpty = Undo.EndCommandBatch();

            // On cancel or a null result, the changes are undone and the redo stack cleared, but
            // only when the batch-closing call returned true.
            if (result == null || result == false)
            {
                if (isEmpty)
                {
                    UndoRoot.Current.UndoAndClearRedo();
                }
            }
        }
        private Dictionary<string, object> FillProvidedData()
        {
            // Window and Culture are always present; a definition key with either name makes Add
            // throw ArgumentException.
            Dictionary<string, object> providedData = new Dictionary<string, object>()
            {
                {"Window", GetWindow()},
                {"Culture", SafePlcApi.Current.LocalizationMgr.CurrentCultureName}
            };

            ElementObjectVM ownerWrapper;
            BaseProperty property;
            foreach (KeyValuePair<string, string> kvp in _providedDataDef)
            {
                // A value wrapped in braces is a property path: "{A.B}" passes "A.B" to the
                // owner's path lookup. Any other value is passed on as a plain string.
                if (kvp.Value.StartsWith("{") && kvp.Value.EndsWith("}"))
                {
                    property = _owner.GetPropertyFromPropertyPath(kvp.Value.Substring(1, kvp.Value.Length - 2), out ownerWrapper, false);
                    // When the path resolves to no property, the key is still added, with a null
                    // value.
                    providedData.Add(kvp.Key, property?.GetWrapper(ownerWrapper));
                }
                else
                {
                    providedData.Add(kvp.Key, kvp.Value);
                }
            }

            return providedData;
        }
    }
}
