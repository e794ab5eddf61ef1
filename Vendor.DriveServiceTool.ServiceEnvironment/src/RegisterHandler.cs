/*
 * Keeps the list of open document windows ("registers") for the main form, each a Register that
 * wraps an IDocument and is shown through the SandDock manager. Add either reuses a window whose
 * short name and path match or creates a new Register with the next free call id for that short
 * name, while the SearchWindow, Select and IsWindow overloads find windows by name and path or by
 * culture identification. The close methods take entries out of the list, and the On... and event
 * methods pass device-model, user-level and parameter notifications to every document that
 * implements IApplication. Most loops run over an array copied from the list, so the list can
 * change during a loop without disturbing it, and each register's dirty-state change is raised
 * again as one flag saying whether any document is dirty.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using TD.SandDock;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ServiceEnvironment.Properties;

namespace Vendor.DriveServiceTool.ServiceEnvironment
{
    #region RegisterHandler

    public class RegisterHandler : IRegisterHandler, IEnumerable
    {
        /// <summary>
        /// Dock manager passed in by the constructor, whose DockControlClosing event this handler
        /// subscribes to for its whole lifetime.
        /// </summary>
        private SandDockManager manager;
        private System.Windows.Forms.Form MainForm;

        public SandDockManager Manager
        {
            get
            {
                return manager;
            }
        }

        /// <summary>
        /// Registers in the order they were added; Remove drops only the first occurrence of a
        /// reference.
        /// </summary>
        private System.Collections.ArrayList registers = new System.Collections.ArrayList();
        private ArrayList regions;

        /// <summary>
        /// Only stored and returned here; nothing in this class reads it.
        /// </summary>
        private bool showDeviceNameInWindowCaption;

        /// <summary>
        /// The handler is subscribed before any register exists, so every dock control closed
        /// through this manager passes through manager_DockControlClosing.
        /// </summary>
        public RegisterHandler(System.Windows.Forms.Form main, SandDockManager Manager, ArrayList Regions, IPropertiesDmObjectView DmObjectView)
        {
            MainForm = main;
            this.manager = Manager;
            this.manager.DockControlClosing += new DockControlClosingEventHandler(manager_DockControlClosing);
            this.regions = Regions;
        }

        /// <summary>
        /// The test is on the dock control itself, not on its document, so a document-level
        /// IApplication is not released here.
        /// </summary>
        private void manager_DockControlClosing(object sender, DockControlClosingEventArgs e)
        {
            if (e.DockControl is IApplication)
            {
                (e.DockControl as IApplication).ReleaseEvents();
            }
        }

        #region interface IRegisterHolder members

        public event DocumentsDirtyHandler DocumentDirtyStatusChanged;
        public event RegisterEventHandler AfterRegisterClosed;
        public event RegisterEventHandler AfterRegisterAdded;
        public event RegisterEventHandler ContentChanged;

        /// <summary>
        /// Walks up the Parent chain to the nearest DockControl (the control itself counts), then
        /// returns the Register whose Window is that control. Registers that are not Register
        /// instances are skipped, and any exception thrown along the way is swallowed and gives
        /// null.
        /// </summary>
        public IRegister GetParentRegister(Control childControl)
        {
            try
            {
                while (childControl != null)
                {
                    if (childControl is DockControl)
                    {
                        break;
                    }
                    childControl = childControl.Parent;
                }

                if (childControl == null)
                {
                    return null;
                }

                foreach (IRegister reg in Registers)
                {
                    if (reg is Register)
                    {
                        if ((reg as Register).Window == (childControl as DockControl))
                        {
                            return reg;
                        }
                    }
                }
            }
            catch
            {
            }
            return null;
        }

        /// <summary>
        /// Same as Add with args null and visible true.
        /// </summary>
        public IRegister Add(IDocument doc, Image image)
        {
            return Add(doc, image, null);
        }


        /// <summary>
        /// Same as Add with args null, so the existence check in the full overload always runs.
        /// </summary>
        public IRegister Add(IDocument doc, Image image, bool visible)
        {
            return Add(doc, image, null, visible);
        }

        /// <summary>
        /// Returns false without side effects when no window matches.
        /// </summary>
        public bool Select(string shortName, string path)
        {
            IRegister reg = SearchWindow(shortName, path);
            if (reg == null)
            {
                return false;
            }
            else
            {
                Select(reg);
            }
            return true;
        }

        /// <summary>
        /// Returns the first register in list order whose OrgName equals shortName and whose
        /// Caption equals path; both must match exactly.
        /// </summary>
        public IRegister SearchWindow(string shortName, string path)
        {
            IRegister[] regs = new IRegister[registers.Count];

            registers.CopyTo(regs);
            foreach (IRegister reg in regs)
            {
                if (reg.OrgName == shortName && reg.Caption == path)
                {
                    return reg;
                }
            }
            return null;
        }

        /// <summary>
        /// A register matches when either its document's CultureIdentification or its
        /// InvariantCultureIdentification equals the argument, so the parameter name covers both
        /// forms.
        /// </summary>
        public IRegister SearchWindow(string invariantCultureIdentification)
        {
            IRegister[] regs = new IRegister[registers.Count];

            registers.CopyTo(regs);
            foreach (IRegister reg in regs)
            {
                if (reg.Document.CultureIdentification == invariantCultureIdentification || reg.Document.InvariantCultureIdentification == invariantCultureIdentification)
                {
                    return reg;
                }
            }
            return null;
        }

        public bool Select(string invariantCultureIdentification)
        {
            IRegister reg = SearchWindow(invariantCultureIdentification);
            if (reg == null)
            {
                return false;
            }
            else
            {
                Select(reg);
            }
            return true;
        }

        public bool IsWindow(string invariantCultureIdentification)
        {
            return SearchWindow(invariantCultureIdentification) != null;
        }

        /// <summary>
        /// True exactly when SearchWindow(shortName, path) finds a register.
        /// </summary>
        public bool IsWindow(string shortName, string path)
        {
            return SearchWindow(shortName, path) != null;
        }

        /// <summary>
        /// Defaults visible to true, so the new window is focused.
        /// </summary>
        public IRegister Add(IDocument doc, Image image, string[] args)
        {
            return Add(doc, image, args, true);
        }

        /// <summary>
        /// Passing "no_check_exist" as the first argument skips both the "???" path test and the
        /// duplicate-window test, so a second window for the same document can be opened.
        /// </summary>
        public IRegister Add(IDocument doc, Image image, string[] args, bool visible)
        {
            try
            {
                bool doCheckExists = true;
                if (args != null && args.Length > 0 && args[0] == "no_check_exist")
                {
                    doCheckExists = false;
                }

                if (doCheckExists)
                {
                    // An exception thrown while reading the path or closing the document is
                    // ignored and the duplicate check still runs.
                    try
                    {
                        if (doc.Path == "???")
                        {
                            doc.Close();
                            return null;
                        }
                    }
                    catch
                    {
                    }

                    // When a window with the same short name and path is already open, the new
                    // document is closed and the existing window is selected and returned instead.
                    IRegister reg = SearchWindow(doc.ShortName, doc.Path);
                    if (reg != null)
                    {
                        doc.Close();
                        reg.Select();
                        return reg;
                    }
                }

                // The new call id is one above the highest CallId among registers with the same
                // OrgName; with ids 0 and 2 present the new one gets 3, and with none present it
                // gets 0.
                int maxcallid = -1;
                IRegister[] regs = new IRegister[registers.Count];
                registers.CopyTo(regs);
                foreach (IRegister reg in regs)
                {
                    if (reg.OrgName == doc.ShortName)
                    {
                        if (maxcallid < reg.CallId)
                        {
                            maxcallid = reg.CallId;
                        }
                    }
                }

                maxcallid = maxcallid + 1;

                Register newRegister = new Register(doc, image, maxcallid, this, args, visible);
                // The dirty handler is attached before the register is added, so a state change
                // raised later is always reported through DocumentDirtyStatusChanged.
                newRegister.DirtyStatusChanged += new DocumentDirtyHandler(page_DirtyStatusChanged);

                registers.Add(newRegister);
                // AfterRegisterAdded is raised after the register is in the list, so subscribers
                // already see it in Registers.
                if (AfterRegisterAdded != null)
                {
                    AfterRegisterAdded(newRegister);
                }

                if (visible)
                {
                    newRegister.Focus();
                }
                return newRegister;
            }
            catch (Exception exc)
            {
                ((IBaseService)BService.Instance).ShowException(exc, this);
            }

            return null;
        }

        /// <summary>
        /// Same as ChangeContent with args null.
        /// </summary>
        public void ChangeContent(IRegister Reg, IDocument newDoc, Image image)
        {
            ChangeContent(Reg, newDoc, image, null);
        }

        /// <summary>
        /// Computes the call id as in Add, but leaves out Reg itself and counts only Register
        /// instances; if Reg has id 1 and one other window of the new short name has id 0, Reg gets
        /// id 1.
        /// </summary>
        public void ChangeContent(IRegister Reg, IDocument newDoc, Image image, string[] args)
        {
            int maxcallid = -1;
            IRegister[] regs = new IRegister[registers.Count];
            registers.CopyTo(regs);
            foreach (IRegister reg in regs)
            {
                if (reg.OrgName == newDoc.ShortName && reg != Reg && maxcallid < reg.CallId)
                {
                    if (reg is Register)
                    {
                        maxcallid = reg.CallId;
                    }
                }
            }

            maxcallid = maxcallid + 1;
            Reg.ChangeContent(newDoc, image, maxcallid, args);
        }

        #endregion

        /// <summary>
        /// Ignores its arguments and rechecks every register, so the event reports whether any
        /// document is dirty, not the state of the one that changed.
        /// </summary>
        private void page_DirtyStatusChanged(bool isDirty, IDocument doc)
        {
            if (DocumentDirtyStatusChanged != null)
            {
                DocumentDirtyStatusChanged(IsDirtyDocument());
            }
        }

        /// <summary>
        /// Returns a new typed array on each call, so callers may change the list while looping
        /// over the result.
        /// </summary>
        public IRegister[] Registers
        {
            get
            {
                return (IRegister[])registers.ToArray(typeof(IRegister));
            }
        }

        /// <summary>
        /// Together with CountTabbed this always adds up to the number of registers at the time of
        /// the copy.
        /// </summary>
        public int CountDocked
        {
            get
            {
                int anz = 0;
                IRegister[] regs = new IRegister[registers.Count];
                registers.CopyTo(regs);
                foreach (IRegister register in regs)
                {
                    if (register.Docked)
                    {
                        anz++;
                    }
                }
                return anz;
            }
        }

        public int CountTabbed
        {
            get
            {
                int anz = 0;
                IRegister[] regs = new IRegister[registers.Count];

                registers.CopyTo(regs);
                foreach (IRegister register in regs)
                {
                    if (!register.Docked)
                    {
                        anz++;
                    }
                }
                return anz;
            }
        }

        /// <summary>
        /// Only takes the entry out of the list; the window and its document are not closed.
        /// </summary>
        public void Remove(IRegister register)
        {
            registers.Remove(register);
        }

        /// <summary>
        /// The register stays in the list when its own Close returns false.
        /// </summary>
        public void Close(IRegister register)
        {
            if (register.Close())
            {
                registers.Remove(register);
            }
        }

        /// <summary>
        /// Disables the service's main form, which need not be the MainForm field, for the whole
        /// loop; the finally block turns it back on even if a Close throws.
        /// </summary>
        public void CloseAll()
        {
            ((IRegisterService)BService.Instance).MainForm.Enabled = false;
            try
            {
                // Loops over a copy, because Close and OnClosing remove entries from the list.
                IRegister[] reg = (IRegister[])registers.ToArray(typeof(IRegister));
                for (int i = 0; i < reg.Length; i++)
                {
                    Close(reg[i]);
                }
            }
            finally
            {
                ((IRegisterService)BService.Instance).MainForm.Enabled = true;
            }
        }

        /// <summary>
        /// Closes only the registers whose Docked is false, over a copy of the list.
        /// </summary>
        public void CloseTabbed()
        {
            IRegister[] reg = (IRegister[])registers.ToArray(typeof(IRegister));
            for (int i = 0; i < reg.Length; i++)
            {
                if (!reg[i].Docked)
                {
                    Close(reg[i]);
                }
            }
        }

        /// <summary>
        /// Closes only the registers whose Docked is true, over a copy of the list.
        /// </summary>
        public void CloseDocked()
        {
            IRegister[] reg = (IRegister[])registers.ToArray(typeof(IRegister));
            for (int i = 0; i < reg.Length; i++)
            {
                if (reg[i].Docked)
                {
                    Close(reg[i]);
                }
            }
        }

        public void Select(IRegister register)
        {
            register.Select();
        }

        /// <summary>
        /// Raises ContentChanged only when there are subscribers.
        /// </summary>
        public void OnContentChanged(IRegister register)
        {
            if (ContentChanged != null)
            {
                ContentChanged(register);
            }
        }

        /// <summary>
        /// Removing a register that is no longer in the list does nothing, so calling this after
        /// Close has already removed it is harmless; AfterRegisterClosed is raised after the
        /// removal.
        /// </summary>
        public void OnClosing(IRegister register)
        {
            Remove(register);
            if (AfterRegisterClosed != null)
            {
                AfterRegisterClosed(register);
            }
        }

        /// <summary>
        /// Returns the first Register in list order whose IsSelected is true, or null when none is.
        /// </summary>
        public IRegister Selected
        {
            get
            {
                IRegister[] regs = new IRegister[registers.Count];

                registers.CopyTo(regs);
                foreach (IRegister reg in regs)
                {
                    if (reg.IsSelected)
                    {
                        if (reg is Register)
                        {
                            return reg;
                        }
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Compares references, so a different object that is equal in any other sense is not
        /// counted as registered.
        /// </summary>
        public bool IsRegistered(IRegister register)
        {
            IRegister[] regs = new IRegister[registers.Count];
            registers.CopyTo(regs);
            foreach (IRegister reg in regs)
            {
                if (reg == register)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Every register whose document implements IApplication gets the notification, over a copy
        /// of the list.
        /// </summary>
        public void OnAfterDmObjectAdded(IDmObject obj)
        {
            IRegister[] regs = new IRegister[registers.Count];
            registers.CopyTo(regs);
            foreach (IRegister reg in regs)
            {
                if (reg.Document is IApplication)
                {
                    (reg.Document as IApplication).OnAfterDmObjectAdded(obj);
                }
            }
        }

        public void OnBeforeDmObjectRemoved(IDmObject obj)
        {
            IRegister[] regs = new IRegister[registers.Count];
            registers.CopyTo(regs);
            foreach (IRegister reg in regs)
            {
                if (reg.Document is IApplication)
                {
                    (reg.Document as IApplication).OnBeforeDmObjectRemoved(obj);
                }
            }
        }

        /// <summary>
        /// Shows the wait cursor while all applications are notified; the finally block always
        /// resets it to Default rather than to the cursor shown before.
        /// </summary>
        public void OnAfterOnlineStateChanged(IDmObject obj)
        {
            try
            {
                MainForm.Cursor = Cursors.WaitCursor;

                IRegister[] regs = new IRegister[registers.Count];
                registers.CopyTo(regs);
                foreach (IRegister reg in regs)
                {
                    if (reg.Document is IApplication)
                    {
                        (reg.Document as IApplication).OnAfterOnlineStateChanged(obj);
                    }
                }
            }
            finally
            {
                MainForm.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Only applications whose document has a LinkObject are notified, and only when that
        /// object is related to obj or both reach the same IParaDevice instance through
        /// SearchBackward; applications without a link object get nothing.
        /// </summary>
        public void OnBeforeOnlineStateChanged(IDmObject obj)
        {
            IRegister[] regs = new IRegister[registers.Count];
            registers.CopyTo(regs);

            foreach (IRegister reg in Registers)
            {
                if (reg.Document is IApplication)
                {
                    IDmObject linkObj = (reg.Document as IApplication).LinkObject;

                    if (linkObj != null)
                    {
                        if (linkObj.IsRelated(obj))
                        {
                            (reg.Document as IApplication).OnBeforeOnlineStateChanged(obj);
                        }
                        else
                        {
                            // If obj has no IParaDevice ancestor, the application is skipped
                            // without checking its link object.
                            IParaDevice paraDev = (IParaDevice)obj.SearchBackward(typeof(IParaDevice));
                            if (paraDev != null)
                            {
                                IParaDevice linkParaDev = (IParaDevice)linkObj.SearchBackward(typeof(IParaDevice));
                                if (linkParaDev != null)
                                {
                                    if (paraDev == linkParaDev)
                                    {
                                        (reg.Document as IApplication).OnBeforeOnlineStateChanged(obj);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Forwards the new user level to every IApplication document.
        /// </summary>
        public void OnUserlevelChanged(uint level)
        {
            IRegister[] regs = new IRegister[registers.Count];
            registers.CopyTo(regs);
            foreach (IRegister reg in regs)
            {
                if (reg.Document is IApplication)
                {
                    (reg.Document as IApplication).OnUserlevelChanged(level);
                }
            }
        }

        /// <summary>
        /// Forwards the finished parameter change to every IApplication document.
        /// </summary>
        public void OnParameterChangeDone(IParaChange change)
        {
            IRegister[] regs = new IRegister[registers.Count];
            registers.CopyTo(regs);

            foreach (IRegister reg in regs)
            {
                if (reg.Document is IApplication)
                {
                    (reg.Document as IApplication).OnParameterChangeDone(change);
                }
            }
        }

        /// <summary>
        /// Subscribes every IApplication document to its events; ReleaseEvents undoes this in the
        /// same way.
        /// </summary>
        public void ConnectEvents()
        {
            IRegister[] regs = new IRegister[registers.Count];
            registers.CopyTo(regs);

            foreach (IRegister reg in regs)
            {
                if (reg.Document is IApplication)
                {
                    (reg.Document as IApplication).ConnectEvents();
                }
            }
        }

        /// <summary>
        /// Unlike manager_DockControlClosing, this releases the documents, not the dock controls.
        /// </summary>
        public void ReleaseEvents()
        {
            IRegister[] regs = new IRegister[registers.Count];
            registers.CopyTo(regs);

            foreach (IRegister reg in regs)
            {
                if (reg.Document is IApplication)
                {
                    (reg.Document as IApplication).ReleaseEvents();
                }
            }
        }

        /// <summary>
        /// Each dirty document gets its own wait message, which the finally block closes even if
        /// Save throws; such an exception leaves this method, so the remaining documents are not
        /// saved.
        /// </summary>
        public void SaveAll()
        {
            IRegister[] regs = new IRegister[registers.Count];
            registers.CopyTo(regs);

            foreach (IRegister reg in regs)
            {
                if (reg.Document.IsDirty)
                {
                    IWaitMessage wait = ((IBaseService)BService.Instance).WaitMessage;
                    wait.ShowMessage(string.Format(Resources.Wait_SavingDocument, reg.Document.ShortName));
                    try
                    {
                        reg.Document.Save();
                    }
                    finally
                    {
                        wait.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Calls QuerySave for each dirty document in turn and ignores any result.
        /// </summary>
        public void QuerySaveAll()
        {
            IRegister[] regs = new IRegister[registers.Count];

            registers.CopyTo(regs);
            foreach (IRegister reg in regs)
            {
                if (reg.Document.IsDirty)
                {
                    reg.Document.QuerySave();
                }
            }
        }

        /// <summary>
        /// Stops at the first dirty document; an empty list gives false.
        /// </summary>
        public bool IsDirtyDocument()
        {
            IRegister[] regs = new IRegister[registers.Count];
            registers.CopyTo(regs);
            foreach (IRegister reg in regs)
            {
                if (reg.Document.IsDirty)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Enumerates the live list rather than a copy, so adding or removing registers during a
        /// foreach over this handler makes the ArrayList enumerator throw.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return registers.GetEnumerator();
        }

        public bool ShowDeviceNameInWindowCaption
        {
            get
            {
                return showDeviceNameInWindowCaption;
            }
            set
            {
                showDeviceNameInWindowCaption = value;
            }
        }
        #endregion
    }
}
