/*
 * Switches a data-model object and its children online or offline in two phases.
 * Begin_ChangeOnlineStatus refuses to start while earlier workers are unfinished, resets the
 * result and exception lists, brings the object itself online first when going online, and then
 * starts one delegate worker per child. End_ChangeOnlineStatus is meant to be polled: it returns
 * false until every worker has finished, then waits on each child that supports
 * IAsyncOnlineChange, gathers the exceptions, and sets the object offline last when the target was
 * offline. One lock object guards the shared lists, and every wait on it gives up after five
 * seconds.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Abstracts
{
    /// <summary>
    /// implements generic Online property handling for asynchronous operations
    /// </summary>
    public class AsyncOnlineChangeHelper
    {
        /// <summary>
        /// Guards resPendingOnlineChanges and exPendingOnlineChanges, which worker threads and
        /// callers share.
        /// </summary>
        private object syncPendingOnlineChanges = new object();
        /// <summary>
        /// Lets ChangeOnlineStatus run on a thread-pool thread for each child.
        /// </summary>
        private delegate void onlineDelegate(IDmObject obj, bool newOnlineStatus);

        private IDmObject dmObject;

        /// <summary>
        /// Null until the first Begin call, then one entry per child worker still running;
        /// CleanUpPendingOnlineChanges removes finished ones.
        /// </summary>
        private List<IAsyncResult> resPendingOnlineChanges;
        /// <summary>
        /// Exceptions thrown on worker threads, kept here so End_ChangeOnlineStatus can return
        /// them.
        /// </summary>
        private List<Exception> exPendingOnlineChanges;
        /// <summary>
        /// Remembered so End_ChangeOnlineStatus knows whether to set the object offline after its
        /// children.
        /// </summary>
        private bool newPendingOnlineState;

        public AsyncOnlineChangeHelper(IDmObject obj)
        {
            this.dmObject = obj;
        }

        /// <summary>
        /// Runs on a worker thread. A child implementing IAsyncOnlineChange only has its own change
        /// started, and End_ChangeOnlineStatus later polls it to completion; any other child is
        /// switched synchronously. Exceptions are recorded instead of being lost on the thread, and
        /// are dropped if the lock is not free within five seconds.
        /// </summary>
        private void ChangeOnlineStatus(IDmObject obj, bool newOnlineStatus)
        {
            try
            {
                if (obj is IAsyncOnlineChange)
                {
                    (obj as IAsyncOnlineChange).Begin_ChangeOnlineStatus(newOnlineStatus);
                }
                else
                {
                    obj.Online = newOnlineStatus;
                }
            }
            catch (Exception ex)
            {
                if (Monitor.TryEnter(syncPendingOnlineChanges, 5000))
                {
                    try
                    {
                        this.exPendingOnlineChanges.Add(ex);
                    }
                    finally
                    {
                        Monitor.Exit(syncPendingOnlineChanges);
                    }
                }
            }
        }

        /// <summary>
        /// changes the online status in an asynchronous way
        /// </summary>
        public virtual void Begin_ChangeOnlineStatus(bool newOnlineStatus)
        {
            // Returns true when no change was ever started or every earlier worker has completed.
            if (CleanUpPendingOnlineChanges() == false)
            {
                BService.Instance.MessageCollection.AddWarning(new Exception("Previous asynchronous online status change still pending!!"));
                return;
            }

            BService.Instance.MessageCollection.AddLog("Begin of asyncronous change of online status",
                "current status = " + this.dmObject.Online.ToString() + "   --->   new status should be " + newOnlineStatus.ToString(),
                this.dmObject.RootPath);

            // Stored before any worker starts, because End_ChangeOnlineStatus reads it.
            this.newPendingOnlineState = newOnlineStatus;
            if (Monitor.TryEnter(syncPendingOnlineChanges, 5000))
            {
                try
                {
                    // Fresh lists discard results and exceptions from a previous change.
                    this.resPendingOnlineChanges = new List<IAsyncResult>();
                    this.exPendingOnlineChanges = new List<Exception>();
                }
                finally
                {
                    Monitor.Exit(syncPendingOnlineChanges);
                }
            }
            else
            {
                throw new Exception("Cannot start asynchronous online status change!!");
            }

            // Going online, the object itself goes online before its children; going offline, it
            // is set offline only in End_ChangeOnlineStatus, after the children.
            if (newOnlineStatus == true)
            {
                this.dmObject.GoOnlineWithoutChilds();
            }

            foreach (IDmObject obj in this.dmObject.Childs)
            {

                onlineDelegate del = new onlineDelegate(ChangeOnlineStatus);

                // Passing EndInvoke as the callback completes each call; the returned result is
                // kept so CleanUpPendingOnlineChanges can test IsCompleted.
                IAsyncResult res = del.BeginInvoke(obj, newOnlineStatus, new AsyncCallback(del.EndInvoke), null);

                if (Monitor.TryEnter(syncPendingOnlineChanges, 5000))
                {
                    try
                    {
                        this.resPendingOnlineChanges.Add(res);
                    }
                    finally
                    {
                        Monitor.Exit(syncPendingOnlineChanges);
                    }
                }
                else
                {
                    throw new Exception("Cannot start asynchronous online status change!!");
                }

            }
        }

        /// <summary>
        /// finalizes the change of online status
        /// </summary>
        public virtual bool End_ChangeOnlineStatus(out Exception[] exceptions)
        {
            // Returns false while workers are still running, so callers repeat the call; true
            // means the change is over, and exceptions then holds everything collected.
            exceptions = null;
            List<Exception> rets = new List<Exception>();
            bool ret = false;

            try
            {
                // Workers started by Begin_ChangeOnlineStatus must have finished before the children
                // are polled and this object is set offline.
                if (CleanUpPendingOnlineChanges() == false)
                    return false;

                if (Monitor.TryEnter(syncPendingOnlineChanges, 5000))
                {
                    try
                    {
                        if (this.exPendingOnlineChanges != null)
                        {
                            rets.AddRange(this.exPendingOnlineChanges);
                        }
                    }
                    finally
                    {
                        Monitor.Exit(syncPendingOnlineChanges);
                    }

                    Exception[] exOnlineChange = null;
                    // Each child implementing IAsyncOnlineChange is polled once a second, with
                    // BService.DoDefault run between polls, for up to 120 seconds; a child
                    // finishing after about three seconds is therefore polled about four times.
                    foreach (IDmObject obj in this.dmObject.Childs)
                    {
                        if (obj is IAsyncOnlineChange)
                        {
                            DateTime tStart = DateTime.Now;
                            TimeSpan tTimeOut = new TimeSpan(0, 0, 120);

                            while ((obj as IAsyncOnlineChange).End_ChangeOnlineStatus(out exOnlineChange) == false)
                            {
                                BService.Instance.Sleep(1000);
                                BService.Instance.DoDefault();
                                if (DateTime.Now - tStart > tTimeOut)
                                {
                                    throw new Exception(String.Format("Time out during online status change of \"{0}\"", obj));
                                }
                            }
                        }
                        else
                        {
                            exOnlineChange = null;
                        }

                        // An exception object already collected, for example one a worker also
                        // recorded, is not added twice.
                        if (exOnlineChange != null)
                        {
                            foreach (Exception ex in exOnlineChange)
                            {
                                if (rets.Contains(ex) == false)
                                {
                                    rets.Add(ex);
                                }
                            }
                        }
                    }
                    exceptions = rets.ToArray();

                    if (this.newPendingOnlineState == false)
                    {
                        this.dmObject.Online = false;
                    }

                    // Returns true only if no worker is left pending, which this point normally
                    // guarantees because the check at the start passed.
                    ret = CleanUpPendingOnlineChanges();
                }
                else
                {
                    throw new Exception("Cannot finalize asynchronous online status change!!");
                }
            }
            catch (Exception ex)
            {
                rets.Add(ex);
                exceptions = rets.ToArray();
                ret = true;
            }

            if (ret == true)
                BService.Instance.MessageCollection.AddLog("End of asyncronous change of online status", "current status = " + this.dmObject.Online.ToString(), this.dmObject.RootPath);

            return ret;
        }

        /// <summary>
        /// Drops completed worker results and reports whether none remain; it also returns false if
        /// the lock is not free within five seconds.
        /// </summary>
        private bool CleanUpPendingOnlineChanges()
        {
            if (Monitor.TryEnter(syncPendingOnlineChanges, 5000))
            {
                try
                {
                    if (this.resPendingOnlineChanges == null)
                        return true;

                    List<IAsyncResult> rets = new List<IAsyncResult>();
                    foreach (IAsyncResult res in this.resPendingOnlineChanges)
                    {
                        if (res.IsCompleted)
                        {
                            rets.Add(res);
                        }
                    }

                    foreach (IAsyncResult res in rets)
                    {
                        this.resPendingOnlineChanges.Remove(res);
                    }

                    return this.resPendingOnlineChanges.Count == 0;
                }
                finally
                {
                    Monitor.Exit(syncPendingOnlineChanges);
                }
            }
            else
            {
                return false;
            }
        }
    }
}
