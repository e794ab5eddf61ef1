/*
 * Records one change of a sub parameter's string value and lets it be reverted and reapplied. Undo
 * and Redo write the stored old or new value straight into the sub parameter while change
 * detection is switched off on its com object. Each then flips Done and raises AfterUndone or
 * AfterRedone. Done guards both directions, so a repeated Undo or Redo does nothing. Dispose
 * detaches every subscriber from both events once, and HistoryStack just holds an object for
 * callers.
 */
namespace Vendor.DriveServiceTool.Abstracts
{
    using System;
    using Vendor.DriveServiceTool.Interfaces;

    /// <summary>
    /// Undoable change of a sub parameter value.
    /// </summary>
    public class AParaChange : IParaChange, IDisposable
    {
        /// <summary>
        /// The sub parameter the change applies to; Undo and Redo cast it to IDmComObject, so it
        /// must be set and implement that interface before either is called.
        /// </summary>
        private ISubPara subPara;

        private DateTime time;

        private string oldValue;

        private string newValue;

        /// <summary>
        /// True while NewValue is the applied value. The parameterless constructor starts it false,
        /// so Redo is the first call that acts; the three-argument constructor starts it true, so
        /// Undo comes first.
        /// </summary>
        private bool done;

        /// <summary>Is object was already disposed.</summary>
        private bool _disposed;

        /// <summary>Callback object for history tracking.</summary>
        private object  historyStack;

        /// <summary>Notification event of an  SubParameter  change.</summary>
        public virtual event SubParaChange  AfterUndone;

        /// <summary>Notification event of an  SubParameter  change.</summary>
        public virtual event SubParaChange  AfterRedone;

        ///<summary>Standard constructor.</summary>
        public AParaChange()
        {
            this.subPara = null;
            this.time = DateTime.Now;
            this.oldValue = "";
            this.newValue = "";
            this.done = false;
        }
        ///<summary>Constructor.</summary>
        public AParaChange(ISubPara subPara, string oldValue, string newValue)
        {
            this.subPara = subPara;
            this.time = DateTime.Now;
            this.oldValue = oldValue;
            this.newValue = newValue;
            this.done = true;
        }

        public virtual ISubPara SubPara
        {
            get
            {
                return this.subPara;
            }
            set
            {
                this.subPara = value;
            }
        }

        public virtual string OldValue
        {
            get
            {
                return this.oldValue;
            }
            set
            {
                this.oldValue = value;
            }
        }

        public virtual string NewValue
        {
            get
            {
                return this.newValue;
            }
            set
            {
                this.newValue = value;
            }
        }

        public virtual DateTime Time
        {
            get
            {
                return time;
            }
            set
            {
                time = value;
            }
        }

        public virtual bool Done
        {
            get
            {
                return done;
            }
            set
            {
                done = value;
            }
        }

        public virtual void Undo()
        {
            if (!this.Done)
                return;
            ((IDmComObject)SubPara).com.ParameterChangesDetectionEnabled = false;
            // The finally block turns detection back on even if the write throws; Done is then
            // left unchanged and no event is raised.
            try
            {
                SubPara.DirectAsString = this.OldValue;
            }
            finally
            {
                ((IDmComObject)SubPara).com.ParameterChangesDetectionEnabled = true;
            }
            // Done is flipped only after the write succeeded, and subscribers receive this change
            // object itself.
            this.Done = false;
            // Send changed parameter to Observer
            if (AfterUndone != null)
                this.AfterUndone(this);
        }

        public virtual void Redo()
        {
            if (this.Done)
                return;
            ((IDmComObject)SubPara).com.ParameterChangesDetectionEnabled = false;
            try
            {
                // Writes NewValue the same way Undo writes OldValue, with detection off during the
                // write.
                SubPara.DirectAsString = this.NewValue;
            }
            finally
            {
                ((IDmComObject)SubPara).com.ParameterChangesDetectionEnabled = true;
            }
            // Marks the change as applied again, so a following Undo acts and a second Redo
            // returns at once.
            this.Done = true;
            // Send changed parameter to Observer
            if (AfterRedone != null)
                this.AfterRedone(this);
        }

        /// <summary>Clean up before destruction.</summary>
        public virtual void Dispose(bool doIt)
        {
            // A second call returns at once, so handlers are removed only on the first call.
            if (_disposed)
                return;
            if (this.AfterUndone != null)
            {
                // Each handler in the invocation list is unsubscribed one by one, which leaves the
                // event with no subscribers.
                Delegate[] callbackList = this.AfterUndone.GetInvocationList();
                if (callbackList != null)
                    foreach (SubParaChange  item in callbackList)
                        this.AfterUndone -= item;
            }
            if (this.AfterRedone != null)
            {
                Delegate[] callbackList = this.AfterRedone.GetInvocationList();
                if (callbackList != null)
                    foreach (SubParaChange  item in callbackList)
                        this.AfterRedone -= item;
            }
            this._disposed = true;
        }

        /// <summary>Clean up before destruction.</summary>
        public void Dispose()
        {
            // Dispose(bool) checks _disposed itself, so calling Dispose again does nothing
            // further.
            this.Dispose(!_disposed);
            GC.SuppressFinalize(this);
        }


        /// <summary>Callback object for history tracking.</summary>
        public virtual object  HistoryStack
        {
            // Stored and returned as given; nothing in this class reads it.
            get
            {
                return this.historyStack;
            }
            set
            {
                this.historyStack = value;
            }
        }
    }
}
