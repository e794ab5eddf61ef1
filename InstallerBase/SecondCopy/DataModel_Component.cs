/*
 * View-model wrapper for one InstallerComponent that keeps a three-bit state word (installed,
 * marked to install, marked to uninstall) and tooltip strings for the UI. All state changes funnel
 * through the State setter. It takes SyncObject, normalizes the requested bits against the
 * component's capabilities and commits them, then raises AfterStateChanged outside the lock. The
 * Mark methods check mode and component rules first, showing a message or logging on refusal, then
 * write one bit through State. InstallerComponentTag seeds state and tooltips, and UpdateState
 * re-queries installation status on a worker thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Threading;

namespace InstallerBase
{
    /// <summary>
    /// Receives the committed state word before and after a change, raised after SyncObject has
    /// been released.
    /// </summary>
    public delegate void DataModel_Component_StateChanged(DataModel_Component sender, uint oldState, uint newState);
    public delegate void DataModel_Component_IconChanged(string newPath);

    public class DataModel_Component : INotifyPropertyChanged
    {
        /// <summary>
        /// Public, so callers can lock on the same object as the State setter.
        /// </summary>
        public object SyncObject = new object();

        #region definitions & ctor
        /// <summary>
        /// Bit masks inside the state word; ComponentStateBitPos lists the matching bit positions 0
        /// to 2.
        /// </summary>
        enum StateBit : uint
        {
            Installed = 0x00000001,
            MarkedToInstall = 0x00000002,
            MarkedToUninstall = 0x00000004
        }
        enum ComponentStateBitPos : int
        {
            Installed = 0,
            MarkedToInstall = 1,
            MarkedToUninstall = 2
        }

        private object _parent;
        public object Parent
        {
            get { return _parent; }
            set { _parent = value; }
        }
        private uint _state;

        private InstallerComponent _component;

        public event DataModel_Component_StateChanged AfterStateChanged;

        public event DataModel_Component_IconChanged AfterIconChanged;

        private string _toolTip_Title = "???";
        private string _toolTip_Info;
        private string _toolTip_Status;
        private string _toolTip_Version;
        private string _toolTip_InstallDir;
        private string _toolTip_UsedBy;
        private string _iconBitmapPath;
        /// <summary>
        /// Records IsInstalled at the start of the most recent UpdateState call.
        /// </summary>
        bool _wasInstalled = false;
        /// <summary>
        /// Lets UpdateState log only its first failure to start.
        /// </summary>
        bool exception_UpdateState_registered = false;

        /// <summary>
        /// Konstruktor besitzt ein "installerComponent" vom Typ InstallerComponent als Parameter, um auf Events des InstallerComponents
        /// reagieren zu können / scrollen zu können
        /// </summary>
        /// <param name="parent"></param>
        public DataModel_Component(object parent = null, InstallerComponent installer = null)
        {
            _parent = parent;
            // Assigning through the property runs the full seeding logic when an installer is
            // given.
            this.InstallerComponentTag = installer;
        }
        #endregion

        #region State
        public uint State
        {
            get { return _state; }
            set
            {
                uint oldState = 0;
                uint newState = 0;
                bool syncSucceed = false;
                Exception mandatoryEx = null;

                // If the lock is not obtained within 5 seconds the assignment is dropped: no state
                // change, no log entry, no event.
                if (Monitor.TryEnter(SyncObject, 5000))
                {
                    try
                    {
                        // The return still runs the finally block, so the lock is released and no
                        // event fires.
                        if (this._state == value)
                            return; // we do not need to react when no state change happens.

                        // Bits that differ between current and requested state; only bits that
                        // change are checked below.
                        uint xorValue = this._state ^ value;

                        // erzeugen der einzutragenden Status-Flags
                        uint flags = value;
                        // Status text is built from the requested value before normalization and
                        // raises PropertyChanged while the lock is held.
                        ToolTip_Status = ((value & (uint)StateBit.Installed) != 0) ? Properties.Resources.Text_Installed : Properties.Resources.Text_NotInstalled;
                        ToolTip_Status += ", " + (((InstallerComponentTag.Mandatory) ? Properties.Resources.Text_Mandatory : Properties.Resources.Text_Optional));


                        if ((xorValue & (uint)StateBit.Installed) != 0) // HatSichInternerStatusInstallLZ geändert?
                        {
                            flags &= (uint)StateBit.Installed; // STATUS_MARKED_TO_INSTALL ausmaskieren, Bauteil muss hier installiert sein!!
                            // Clearing xorValue skips both mark checks, so a write that changes
                            // the Installed bit always ends with both marks cleared. Example:
                            // state 010 with requested 011 commits 001. A caller that wants a mark
                            // must set it in a second write, as UpdateState does.
                            xorValue = 0;
                        }

                        if ((xorValue & (uint)StateBit.MarkedToInstall) != 0 && (flags & (uint)StateBit.MarkedToInstall) != 0) // not_installed -> to_installed ?
                        {
                            // Component already installed? => no need to install af second time!
                            if ((flags & (uint)StateBit.Installed) != 0)
                            {
                                // Example: state 001 with requested 011 commits 001 again; the
                                // event still fires, with equal old and new states.
                                flags &= ~(uint)StateBit.MarkedToInstall;
                            }
                            else if (!InstallerComponentTag.CanInstall)
                            {
                                // Without an installer, an optional component loses the mark. A
                                // mandatory one keeps it and, in install functionality, produces
                                // an error that is shown later in GUI mode or logged otherwise.
                                if (!InstallerComponentTag.Mandatory)
                                {
                                    flags &= ~(uint)StateBit.MarkedToInstall;
                                }
                                else if (AppEnv.OfferedFunctionality == AppEnv.OfferedFunctionalities.Install)
                                {
                                    string msgEx = string.Format( Properties.Resources.InvalidXml_MandatoryWithNoInstaller, InstallerComponentTag );
                                    Exception ex = new Exception( msgEx );
                                    if( AppEnv.GuiMode )
                                        mandatoryEx = ex;
                                    else
                                        AppEnv.Logger.AddLog( LogLevel.Error, ex );
                                }
                            }
                        }

                        if ((xorValue & (uint)StateBit.MarkedToUninstall) != 0 && (flags & (uint)StateBit.MarkedToUninstall) != 0) // is_installed -> to_uninstall ?
                        {
                            // Component not installed? => we cannot uninstall it!
                            if ((flags & (uint)StateBit.Installed) == 0)
                            {
                                // A mark to uninstall survives only on an installed component
                                // whose CanUninstall is true.
                                flags &= (uint)~StateBit.MarkedToUninstall;
                            }
                            else if (!InstallerComponentTag.CanUninstall)
                            {
                                flags &= (uint)~StateBit.MarkedToUninstall;
                            }
                        }



                        // Ausfüllen aller interner Werte
                        oldState = _state;
                        // Commit happens last, so any exception above leaves _state unchanged and,
                        // through syncSucceed, suppresses the event.
                        newState = flags;
                        _state = flags;
                        syncSucceed = true;
                    }
                    catch (Exception ex)
                    {
                        // Exceptions, such as a null InstallerComponentTag, are logged and the
                        // request is discarded.
                        AppEnv.Logger.AddLog(LogLevel.Error, ex);
                    }
                    finally
                    {
                        Monitor.Exit(SyncObject);
                    }

                    // Shown only after the lock is released, so a modal message box does not hold
                    // SyncObject.
                    if (mandatoryEx != null)
                        AppEnv.ShowException(mandatoryEx);

                    // The event fires after the lock is released and only on success. Handler
                    // exceptions are logged.
                    try
                    {
                        if (syncSucceed && AfterStateChanged != null)
                        {
                            AfterStateChanged.Invoke(this, oldState, newState);
                        }
                    }
                    catch( Exception ex )
                    {
                        AppEnv.Logger.AddLog(LogLevel.Error, ex);
                    }
                }
            }
        }

        /// <summary>
        /// Setting a component seeds the whole model; null only clears the reference and leaves
        /// state and tooltips as they were.
        /// </summary>
        public InstallerComponent InstallerComponentTag
        {
            get { return _component; }
            set
            {
                _component = value;
                if (value == null)
                    return;

                // Refreshes the component's own status before IsInstalled is read below.
                value.UpdateInstallationStatus();

                IconBitmapPath = value.IconFileName;

                // Installed must be set before the marks, because a write that changes the
                // Installed bit clears both marks in the State setter.
                IsInstalled = value.IsInstalled;
                if (AppEnv.InstallerMode)
                {
                    // Mandatory components are always marked; MarkToInstall may show a message box
                    // here if the component has no installer.
                    IsMarkedToInstall = value.Checked || value.Mandatory;
                }
                else if (AppEnv.UninstallerMode)
                {
                    value.UpdateInstallationStatus();
                    if (value.IsInstalled)
                    {
                        // A component that is not installed gets no uninstall mark in uninstaller
                        // mode.
                        IsMarkedToUninstall = (value.CanUninstall) && (value.IsAutoUninstallAllowed);
                    }
                }
                ToolTip_Info = _component.Info;
                ToolTip_Title = _component.Name;
                ToolTip_Version = _component.Version.ToString();
                ToolTip_InstallDir = _component.InstallDir;

                string splitStr = ", ";
                ToolTip_UsedBy = Properties.Resources.Text_ThisPackage + splitStr;
                // Example: keys "PC1" and the system name give the this-package text, then "PC1",
                // then the from-system text, separated by ", ".
                foreach (string id in _component.GetStrangeComponentRegistry().Keys)
                {
                    if (id.Equals(InstallerComponent.SystemName))
                        ToolTip_UsedBy += Properties.Resources.Text_FromSystemOrOther;
                    else
                        ToolTip_UsedBy += id;
                    ToolTip_UsedBy += splitStr;
                }
                // TrimEnd removes trailing commas and spaces as single characters, dropping the
                // final separator; with no keys only the this-package text remains.
                ToolTip_UsedBy = ToolTip_UsedBy.TrimEnd(splitStr.ToCharArray());
            }
        }

        /// <summary>
        /// Refreshes only the install directory text from the component's current InstallDir.
        /// </summary>
        public void Update_ToolTip_InstallDir()
        {
            ToolTip_InstallDir = _component.InstallDir;
        }

        private bool IsFlag( uint flags, StateBit bit )
        {
            return (flags & (uint) bit) != 0 ;
        }

        /// <summary>
        /// Returns flags with the bit set or cleared; the assignments change only the local copy.
        /// Clearing goes through int, which is exact for these small masks.
        /// </summary>
        private uint SetFlagStatus(bool status, uint flags, StateBit bit)
        {
            if (status)
                return flags |= (uint)bit;
        
            return flags = (uint)((int)flags & ~(int)bit);
        }

        private void SetStatus(bool statusVal, StateBit bit)
        {
            // Read-modify-write through State, so the setter's normalization and event apply; the
            // read and the write take the lock separately.
            State = SetFlagStatus(statusVal, State, bit);
        }

        /// <summary>
        /// These helpers test any given state word, for example the old and new values passed to
        /// AfterStateChanged.
        /// </summary>
        public bool IsInstalledFlag( uint flags )
        {
            return IsFlag( flags, StateBit.Installed);
        }

        public bool IsMarkedToInstallFlag( uint flags )
        {
            return IsFlag( flags, StateBit.MarkedToInstall );
        }

        public bool IsMarkedToUninstallFlag( uint flags )
        {
            return IsFlag(flags, StateBit.MarkedToUninstall);
        }


        public bool IsInstalled
        {
            get
            {
                return IsInstalledFlag( State );
            }
            set
            {
                // Goes through MarkInstalled, which also rewrites the status tooltip.
                MarkInstalled( value );
            }
        }

        public bool IsMarkedToInstall
        {
            get
            {
                return IsMarkedToInstallFlag(State);
            }
            set
            {
                // Property setters always pass true, so refusals show a message box.
                MarkToInstall( value, true );
            }
        }

        public bool IsMarkedToUninstall
        {
            get
            {
                return IsMarkedToUninstallFlag(State);
            }
            set
            {
                MarkToUninstall( value, true);
            }
        }

        /// <summary>
        /// Does nothing in uninstall-only functionality. Marking is refused only when the component
        /// cannot install and the app is in installer mode. In other modes the request reaches
        /// State, whose setter clears it again unless the component is mandatory. Unmarking is
        /// refused for mandatory components.
        /// </summary>
        public void MarkToInstall(bool markIt, bool ShowFailMessage)
        {
            if (AppEnv.OfferedFunctionality == AppEnv.OfferedFunctionalities.Uninstall)
                return;
                

            if (markIt)
            {
                if (!InstallerComponentTag.CanInstall && AppEnv.InstallerMode)
                {
                    string msg = string.Format( Properties.Resources.Info_NoInstaller,this.InstallerComponentTag );

                    // With ShowFailMessage false the text is logged as detail info instead; the
                    // box is owned by the main window when one exists.
                    if (ShowFailMessage)
                    {
                        if (Application.Current.MainWindow != null)
                            MessageBox.Show(Application.Current.MainWindow, msg, Properties.Resources.Caption_Info, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                        else
                            MessageBox.Show(msg, Properties.Resources.Caption_Info, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    }
                    else
                        AppEnv.Logger.AddDetailsInfo(msg);

                    return;
                }
            }
            else
            {
                // Prüfen, ob dieses Bauteil mandatory ist!!? Wenn ja, wird das Entfernen der Markierung verhindert.
                if (InstallerComponentTag.Mandatory)
                {
                    string msg = string.Format( Properties.Resources.Info_MandatoryComponent,this.InstallerComponentTag );

                    if (ShowFailMessage)
                    {
                        if (Application.Current.MainWindow != null)
                            MessageBox.Show(Application.Current.MainWindow, msg, "Info", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                        else
                            MessageBox.Show(msg, "Info", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    }
                    else
                        AppEnv.Logger.AddDetailsInfo(msg);

                    return;
                }
            }

            // Reached only when no rule above refused the change.
            SetStatus(markIt, StateBit.MarkedToInstall);

        }

        public void MarkToUninstall(bool markIt, bool ShowFailMessage)
        {
            // In install-only functionality only package components may be marked. Unmarking is
            // never refused in this method.
            if (AppEnv.OfferedFunctionality == AppEnv.OfferedFunctionalities.Install &&
                !(InstallerComponentTag is IC_Package))
                return;
           

            if (markIt)
            {
                if (!InstallerComponentTag.CanUninstall)
                {
                    string msg = string.Format( Properties.Resources.Info_NoUninstaller, this.InstallerComponentTag );

                    if (ShowFailMessage)
                    {
                        if (Application.Current.MainWindow != null)
                            MessageBox.Show(Application.Current.MainWindow, msg, Properties.Resources.Caption_Info, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                        else
                            MessageBox.Show(msg, Properties.Resources.Caption_Info, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    }
                    else
                        AppEnv.Logger.AddDetailsInfo(msg);

                    return;
                }

                // The component is also registered by other machines or the system, so the user is
                // told where it is used and the mark is refused. The exception is debug mode with
                // a main window: answering Yes to the Yes/No/Cancel box, whose default is No,
                // marks it anyway.
                if (InstallerComponentTag.IsStrangeRegistryEntry)
                {
                    string machines = "";
                    Dictionary<string, DateTime> registry = InstallerComponentTag.GetStrangeComponentRegistry();
                    foreach (string key in registry.Keys)
                    {
                        if (key.Equals(InstallerComponent.SystemName))
                            machines += "- " + Properties.Resources.Text_SystemOrOther + "\n";
                        else
                            machines += "- " + string.Format( Properties.Resources.Text_InstalledOn,key,registry[key].ToLongDateString()) + "\n";
                    }

                    bool uninstallAnyway = false;
                    string exMsg = string.Format( Properties.Resources.Info_ForeignUse, this.InstallerComponentTag,machines );
                    string exMsg_debug = string.Format( Properties.Resources.Info_ForeignUse_Debug, this.InstallerComponentTag, machines );

                    if (ShowFailMessage)
                    {
                        if (Application.Current.MainWindow != null)
                        {
                            if (AppEnv.DebugMode)
                            {
                                uninstallAnyway = (MessageBox.Show(Application.Current.MainWindow, exMsg_debug, Properties.Resources.Caption_Info, MessageBoxButton.YesNoCancel, MessageBoxImage.Asterisk, MessageBoxResult.No) == MessageBoxResult.Yes);
                            }
                            else
                            {
                                MessageBox.Show(Application.Current.MainWindow, exMsg, Properties.Resources.Caption_Info, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                            }
                        }
                        else
                        {
                            MessageBox.Show(exMsg, Properties.Resources.Caption_Info, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                        }
                    }
                    else
                        AppEnv.Logger.AddDetailsInfo(exMsg);

                    if (!uninstallAnyway)
                        return;
                }
            }

            SetStatus(markIt, StateBit.MarkedToUninstall);
        }

        private void MarkInstalled(bool markIt)
        {
            // Writing Installed clears both marks through the State setter; the status tooltip is
            // then rebuilt from markIt rather than from the committed state.
            SetStatus(markIt, StateBit.Installed);
            if (markIt)
                ToolTip_Status = Properties.Resources.Text_Installed;
            else
                ToolTip_Status = Properties.Resources.Text_NotInstalled;

            ToolTip_Status += ", " + (((InstallerComponentTag.Mandatory) ? Properties.Resources.Text_Mandatory : Properties.Resources.Text_Optional));
        }

        /// <summary>
        /// Installed parts toggle only the uninstall mark in uninstaller mode, the others only the
        /// install mark in installer mode.
        /// </summary>
        public void ToggleMarkComponent(bool ShowFailMessage)
        {
            // Any exception from marking is shown through AppEnv.ShowException instead of
            // propagating.
            try
            {
                if (IsInstalled)
                {
                    if (AppEnv.UninstallerMode)
                        MarkToUninstall(!IsMarkedToUninstall, ShowFailMessage);
                }
                else
                {
                    if (AppEnv.InstallerMode)
                        MarkToInstall(!IsMarkedToInstall, ShowFailMessage);
                }
            }
            catch (Exception ex)
            {
                AppEnv.ShowException(ex);
            }
        }
        #endregion

        /// <summary>
        /// Each tooltip setter raises PropertyChanged with its property name as a literal string,
        /// which must match the property for bindings to update.
        /// </summary>
        public string ToolTip_Title
        {
            get
            {
                return _toolTip_Title;
            }
            set
            {
                _toolTip_Title = value;
                NotifyPropertyChanged("ToolTip_Title");
            }
        }

        public string ToolTip_Info
        {
            get
            {
                return _toolTip_Info;
            }
            set
            {
                _toolTip_Info = value;
                NotifyPropertyChanged("ToolTip_Info");
            }
        }

        public string ToolTip_Status
        {
            get
            {
                return _toolTip_Status;
            }
            set
            {
                _toolTip_Status = value;
                NotifyPropertyChanged("ToolTip_Status");
            }
        }

        public string ToolTip_Version
        {
            get
            {
                return _toolTip_Version;
            }
            set
            {
                _toolTip_Version = value;
                NotifyPropertyChanged("ToolTip_Version");
            }
        }

        public string ToolTip_InstallDir
        {
            get
            {
                return _toolTip_InstallDir;
            }
            set
            {
                _toolTip_InstallDir = value;
                NotifyPropertyChanged("ToolTip_InstallDir");
            }
        }

        public string ToolTip_UsedBy
        {
            get
            {
                return _toolTip_UsedBy;
            }
            set
            {
                _toolTip_UsedBy = value;
                NotifyPropertyChanged("ToolTip_UsedBy");
            }
        }

        /// <summary>
        /// Raises AfterIconChanged with the new path instead of PropertyChanged, even when the
        /// value is unchanged.
        /// </summary>
        public string IconBitmapPath
        {
            get
            {
                return _iconBitmapPath;
            }
            set
            {
                _iconBitmapPath = value;
                if (AfterIconChanged != null)
                    AfterIconChanged.Invoke(_iconBitmapPath);
            }
        }
        public void UpdateState()
        {
            // Returns at once; the check runs through delegate BeginInvoke and its result is
            // applied in the callback, off the calling thread.
            try
            {
                // Captured before the asynchronous check, so the callback compares against the
                // state at call time.
                bool wasInstalled = IsInstalled;
                _wasInstalled = wasInstalled;
                Func<bool> func;
                Action<IAsyncResult> callUpdateFunction;

                // Errors while querying are logged and reported as not installed.
                func = () =>
                {
                    try
                    {
                        InstallerComponentTag.UpdateInstallationStatus();
                        return InstallerComponentTag.IsInstalled;
                    }
                    catch (Exception ex)
                    {
                        AppEnv.Logger.AddLog(ex);
                    }

                    return false;
                };

                callUpdateFunction = (ar) =>
                {
                    try
                    {
                        // The delegate travels as AsyncState so EndInvoke can be called on it
                        // here.
                        if (((Func<bool>)ar.AsyncState).EndInvoke(ar))
                        {
                            // Two separate writes, because setting Installed clears both marks and
                            // the uninstall mark must follow. It is added only when the component
                            // newly appears installed and auto uninstall is allowed.
                            this.State |= (uint)StateBit.Installed;
                            if( !wasInstalled && InstallerComponentTag.IsAutoUninstallAllowed)
                                this.State |= (uint)StateBit.MarkedToUninstall;
                        }
                        else
                        {
                            // Likewise, a component that is no longer installed gets its install
                            // mark back if it is checked.
                            this.State &= ~(uint)StateBit.Installed;
                            if( wasInstalled && InstallerComponentTag.Checked )
                                 this.State |= (uint)StateBit.MarkedToInstall;
                        }
                    }
                    catch (Exception ex)
                    {
                        AppEnv.Logger.AddLog(ex);
                    }
                };

                // The AsyncCallback wraps the action, and func itself is passed as the state
                // object.
                func.BeginInvoke(new AsyncCallback(callUpdateFunction.Invoke), func);
            }
            catch (Exception ex)
            {
                if (!exception_UpdateState_registered)
                {
                    AppEnv.Logger.AddLog(ex);
                    exception_UpdateState_registered = true;
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised on the thread that changed the property, which for UpdateState's callback is a
        /// worker thread.
        /// </summary>
        protected void NotifyPropertyChanged(string property)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(property));
        }

        public override string ToString()
        {
            return InstallerComponentTag.ToString();
        }
    }
}
