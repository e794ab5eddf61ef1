using System;
using System.Linq;
using System.Text;
using System.Windows.Input;
using SafePLC.MVVM.ViewModel;
using SafePLC.Core.Observers;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.MVVM.Model;
using SafePLC.Core.Interfaces;
using SafePLC.Core.ImportExport;
using System.Windows;
using SafePLCBase.Core.Utilities;

namespace SafePLC.Core.Commands
{
    /// <summary>
    /// base class for all commands
    /// It declares and defines some virtual methods that can be overridden by derived commands for custom functionality
    /// </summary>
    abstract class BaseCommand : IBaseCommand, ICommand
    {
        #region ScriptRecording
        /// <summary>
        /// Script recording is static, so all commands share one buffer and one file name.
        /// </summary>
        public static bool EnableRecordingScriptToTemp = false;
        public static string ScriptToTempFilename = null;   //e.g. Script_H_m_ss.fff.xml
        public static StringBuilder ScriptRecord = new StringBuilder();

        public void RestartScriptRecording() { ScriptRecord.Clear(); }

        public void AddLineToScript(string str)
        {
            // Each recorded line also goes to the temporary script file when a file name is set.
            ScriptRecord.Append(str + "\r\n");
            if (!string.IsNullOrEmpty(ScriptToTempFilename))
                SafePLC.Core.Utilities.SimpleLog.Log(ScriptToTempFilename, str);
        }
        #endregion //ScriptRecording

        /// <summary>
        /// Handlers are kept here as well as on CommandManager.RequerySuggested, so
        /// RaiseCanExecuteChanged can notify them directly without waiting for a WPF requery.
        /// </summary>
        EventHandler _internalCanExecuteChanged;

        /// <summary>
        /// Execute
        /// </summary>
        /// <param name="parameter">parameter</param>
        public void Execute(object parameter)
        {
            // The command is recorded before it runs, so failed or aborted executions are recorded
            // too.
            WriteCommnadToScript(parameter);
            IsExecuting = true;
            try
            {
                TryExecute(parameter);
            }
            finally
            {
                // IsExecuting is reset even if TryExecute throws.
                IsExecuting = false;
            }
        }

        /// <summary>
        /// Try to execute command, while invoking pre and post command actions
        /// </summary>
        /// <param name="parameter">parameter</param>
        /// <returns>success</returns>
        public virtual bool TryExecute(object parameter = null)
        {
            // If OnActivate fails, the command returns before pre-execute, so no post-execute runs
            // either.
            bool ret = OnActivate(parameter);
            if (!ret)
                return false;


            bool preExecuted = OnPreExecute(parameter);
            ret = false;
            try
            {
                if (preExecuted)
                    ret = OnExecute(parameter) && !IsAborted;
            }
            finally
            {
                // Post-execute always runs once pre-execute has run, including when it failed. Its
                // flag is true whenever the result is false.
                OnPostExecute(parameter, !ret);
            }

            return ret;
        }

        /// <summary>
        /// indicate if this can be executed on command manager 
        /// </summary>
        /// <param name="parameter">parameter</param>
        /// <returns>true if this command may be executed, false otherwise</returns>
        public virtual bool CanExecute(object parameter) { return true; }

        public event EventHandler CanExecuteChanged
        {
            add
            {
                _internalCanExecuteChanged += value;
                CommandManager.RequerySuggested += value;
            }
            remove
            {
                _internalCanExecuteChanged -= value;
                CommandManager.RequerySuggested -= value;
            }
        }

        /// <summary>
        /// Execution method, must be implemented by each command
        /// </summary>
        /// <param name="parameter">parameter</param>
        /// <returns>success</returns>
        protected abstract bool OnExecute(object parameter);

        protected BaseCommand()
        {
            IsExecuting = false;
            IsAborted = false;
            UseWaitCursor = true;
        }

        public KeyGesture Gesture
        {
            get;
            protected set;
        }

        /// <summary>
        /// this can be lazy loaded, therefore don't reference it at application initialization!
        /// </summary>
        public MainVM MainVM
        {
            get
            {
                // MainWindow may not be accessible when command instances are defined in main window resources
                // instantiate MainVM so that GetActiveDocument is independent from MainWindow 

                return _mainVM ?? (_mainVM = new ViewModelLocator().MainVM);
            }
        }
        MainVM _mainVM;

        public DocumentVM ActiveDocument
        {
            get
            {
                return MainVM.DocVM;
            }
        }

        public SchemeVM ActiveScheme
        {
            get
            {
                return MainVM.DocVM.ActiveSchemeVM;
            }
        }

        public SheetVM ActiveSheet
        {
            get
            {
                if (MainVM.DocVM == null || MainVM.DocVM.ActiveSchemeVM == null)
                    return null;
                return MainVM.DocVM.ActiveSchemeVM.ActiveSheetVM;
            }
        }

        public bool IsExecuting { get; private set; }

        /// <summary>
        /// indicate whether this command should abort
        /// the command is free to decide how it is handled
        /// but as common behavior a derived command aware of IsAborted == true
        /// should invoke post-execute actions and return from OnExecute with false
        /// </summary>
        public bool IsAborted { get; set; }

        /// <summary>
        /// indicate wether this command should use the standard wait cursor during execution,
        /// Inner wait cursors can define their individual user-experience. Also multithreading synchronization may be an issue.
        /// </summary>
        public bool UseWaitCursor { get; set; }

        /// <summary>
        /// to be implemented by derived class
        /// invoked on dispatcher queue before OnExecute
        /// </summary>
        /// <param name="parameter">command parameter</param>
        /// <returns>success</returns>
        protected virtual bool OnActivate(object parameter)
        {
            return true;
        }

        /// <summary>
        /// to be implemented by derived class
        /// invoked on dispatcher queue before OnExecute
        /// </summary>
        /// <param name="parameter">command parameter</param>
        /// <returns>success</returns>
        protected virtual bool OnPreExecute(object parameter)
        {
            IsAborted = false;
            ActiveCommand.Singleton.RunningCommand = this;
            VisualUpdateDispatcher.Singleton.RaiseEvent(this, VisualUpdateDispatcher.EventPreExecute);

            // The wait cursor is only set when not already active, so nested commands do not force
            // an extra cursor update.
            if (UseWaitCursor && Mouse.OverrideCursor != System.Windows.Input.Cursors.Wait)
            {
                Mouse.OverrideCursor = System.Windows.Input.Cursors.Wait;
                Mouse.UpdateCursor();
            }

            return true;
        }

        protected virtual void OnPostExecute(object parameter, bool isAborted)
        {
            // Clears the abort flag and the cursor unconditionally. An outer command sharing the
            // wait cursor loses it when an inner command finishes.
            IsAborted = false;
            ActiveCommand.Singleton.RunningCommand = null;
            VisualUpdateDispatcher.Singleton.RaiseEvent(this, VisualUpdateDispatcher.EventPostExecute);
            Mouse.OverrideCursor = null;
        }

        protected virtual void WriteCommnadToScript(object parameter)
        {
            AddLineToScript(this.GetType().Name);
        }

        public void RaiseCanExecuteChanged()
        {
            OnCanExecuteChanged();
        }

        protected virtual void OnCanExecuteChanged()
        {
            EventHandler handler = _internalCanExecuteChanged;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
    }
}
