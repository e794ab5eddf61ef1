/*
 * Wraps one installer component for a WPF view. The constructor builds a DataModel_Component for
 * the given installer, subscribes to its state and icon events and to the installer's before/after
 * install, uninstall and newer-version events, then loads the icon and marker images. The
 * installer events set the active flags, LastProcessResult and a pending post-check. Update later
 * re-reads the state to confirm the outcome, swaps in a newer installer if one was reported, and
 * refreshes the tooltip. State changes are queued onto the parent's dispatcher so that only the
 * marker images whose flags changed are redrawn. A mouse press followed by a release toggles the
 * component's mark unless the state is frozen.
 */
namespace GlobalSetupManager
{
    using InstallerBase;
    using System;
    using System.ComponentModel;
    using System.IO;
    using System.Windows;
    using System.Windows.Media;

    public class ViewModel_Component : INotifyPropertyChanged
    {
        public InstallerBase.DataModel_Component DataModel
        {
            get
            {
                return _dmComponent;
            }
            set
            {
                _dmComponent = value;
            }
        }

        private InstallerBase.DataModel_Component _dmComponent;

        public FrameworkElement Parent
        {
            get
            {
                return _parent;
            }
            set
            {
                _parent = value;
            }
        }

        private FrameworkElement _parent;

        private bool _isStateFrozen;

        /// <summary>
        /// Verification that is still pending. The after-install and after-uninstall handlers set
        /// it and Update reads it. It stays set until Update sees the expected installed state or
        /// ResetProcessStatus clears it.
        /// </summary>
        private InstallerStatusChecks PostEventStatusChecks;

        /// <summary>
        /// Raised from SetNewInstallerComponentTag with the parent element, not this view model, as
        /// sender, and the replacement installer as argument.
        /// </summary>
        public virtual event Component_DataModel_Delegate AfterInstallerComponentTagChanged;

        private enum InstallerStatusChecks
        {
            None,
            CheckAfterInstallation,
            CheckAfterUninstallation
        }

        public enum ProcessResultState
        {
            Ok,
            Warning,
            Error
        }

        /// <summary>
        /// The initializer bypasses the LastProcessResult setter, so ProcessResultColor stays
        /// "White" rather than the warning color until a result is assigned.
        /// </summary>
        private ProcessResultState _lastProcessResult = ProcessResultState.Warning;

        private string _processResultColor = "White";

        public ViewModel_Component(FrameworkElement parent, InstallerBase.InstallerComponent installer)
        {
            _parent = parent;
            _dmComponent = new DataModel_Component(this, installer);
            _dmComponent.AfterStateChanged += _dmComponent_AfterStateChanged;
            _dmComponent.AfterIconChanged += _dmComponent_AfterIconChanged;
            // These five handlers are bound to the current InstallerComponentTag.
            // SetNewInstallerComponentTag moves them to a replacement tag.
            _dmComponent.InstallerComponentTag.AfterInstallation += InstallerComponentTag_AfterInstallation;
            _dmComponent.InstallerComponentTag.AfterUninstallation += InstallerComponentTag_AfterUninstallation;
            _dmComponent.InstallerComponentTag.BeforeInstallation += InstallerComponentTag_BeforeInstallation;
            _dmComponent.InstallerComponentTag.BeforeUninstallation += InstallerComponentTag_BeforeUninstallation;
            _dmComponent.InstallerComponentTag.AfterNewerVersionDetected += InstallerComponentTag_AfterNewerVersionDetected;
            _mouseLeftButtonDown = new Command_SimpleAction(action_MouseLeftButtonDown);
            _mouseLeftButtonUp = new Command_SimpleAction(action_MouseLeftButtonUp);
            // Path.Combine makes the icon path absolute under the application directory. A rooted
            // IconBitmapPath replaces the directory instead. Assigning the field directly raises
            // no PropertyChanged, which is enough during construction.
            _icon = new System.Windows.Media.Imaging.BitmapImage(new Uri(Path.Combine(InstallerBase.AppEnv.ApplicationDirectory, _dmComponent.IconBitmapPath), UriKind.Absolute));
            // Full paint: each marker image is set from the current state's flags, regardless of
            // any previous state.
            SetAllImages(_dmComponent.State);
        }

        public bool IsStateFrozen
        {
            get
            {
                return _isStateFrozen;
            }
            set
            {
                _isStateFrozen = value;
            }
        }

        public ProcessResultState LastProcessResult
        {
            get
            {
                return _lastProcessResult;
            }
            // Maps the result to a color (Ok to White, Error to Red, Warning to Yellow). Only
            // ProcessResultColor raises PropertyChanged; LastProcessResult itself does not notify.
            set
            {
                _lastProcessResult = value;
                switch (_lastProcessResult)
                {
                    case ProcessResultState.Ok: ProcessResultColor = "White"; break;
                    case ProcessResultState.Error: ProcessResultColor = "Red"; break;
                    case ProcessResultState.Warning: ProcessResultColor = "Yellow"; break;
                }
            }
        }

        public string ProcessResultColor
        {
            get
            {
                return _processResultColor;
            }
            set
            {
                _processResultColor = value;

                NotifyPropertyChanged("ProcessResultColor");
            }
        }

        private void InstallerComponentTag_BeforeUninstallation(InstallerBase.InstallerComponent current)
        {
            IsUninstallationActive = true;
        }

        private void InstallerComponentTag_BeforeInstallation(InstallerBase.InstallerComponent current)
        {
            IsInstallationActive = true;
        }

        /// <summary>
        /// Acts only after AfterNewerVersionDetected has stored a replacement. The five handlers
        /// are removed from the old tag before the swap and attached to the new one, so events from
        /// the old installer stop reaching this view model. The pending value is cleared at the
        /// end, so each detection is applied once.
        /// </summary>
        private void SetNewInstallerComponentTag()
        {
            if (newCompAvailable == null) { return; } // No changes needed

            // Remove all handler
            _dmComponent.InstallerComponentTag.AfterInstallation -= InstallerComponentTag_AfterInstallation;
            _dmComponent.InstallerComponentTag.AfterUninstallation -= InstallerComponentTag_AfterUninstallation;
            _dmComponent.InstallerComponentTag.BeforeInstallation -= InstallerComponentTag_BeforeInstallation;
            _dmComponent.InstallerComponentTag.BeforeUninstallation -= InstallerComponentTag_BeforeUninstallation;
            _dmComponent.InstallerComponentTag.AfterNewerVersionDetected -= InstallerComponentTag_AfterNewerVersionDetected;
            DataModel.InstallerComponentTag = newCompAvailable;
            _dmComponent.InstallerComponentTag.AfterInstallation += InstallerComponentTag_AfterInstallation;
            _dmComponent.InstallerComponentTag.AfterUninstallation += InstallerComponentTag_AfterUninstallation;
            _dmComponent.InstallerComponentTag.BeforeInstallation += InstallerComponentTag_BeforeInstallation;
            _dmComponent.InstallerComponentTag.BeforeUninstallation += InstallerComponentTag_BeforeUninstallation;
            _dmComponent.InstallerComponentTag.AfterNewerVersionDetected += InstallerComponentTag_AfterNewerVersionDetected;

            AfterInstallerComponentTagChanged?.Invoke(_parent, newCompAvailable);
            newCompAvailable = null;
        }

        private InstallerComponent newCompAvailable;
        /// <summary>
        /// Only records the newer installer; the swap waits until the next Update. If two
        /// detections arrive before that, the later one wins.
        /// </summary>
        private void InstallerComponentTag_AfterNewerVersionDetected(InstallerBase.InstallerComponent current, InstallerBase.InstallerComponent newComp)
        {
            newCompAvailable = newComp;
        }

        /// <summary>
        /// A failure shows Error with no follow-up check. A success shows Warning until Update
        /// confirms the component is gone. Unlike the installation handler, this one does not call
        /// Update itself, so the check waits for an outside Update call.
        /// </summary>
        private void InstallerComponentTag_AfterUninstallation(InstallerBase.InstallerComponent current, bool status)
        {
            if (!status)
            {
                LastProcessResult = ProcessResultState.Error;
                PostEventStatusChecks = InstallerStatusChecks.None;
            }
            else
            {
                LastProcessResult = ProcessResultState.Warning;
                PostEventStatusChecks = InstallerStatusChecks.CheckAfterUninstallation;
            }
            IsUninstallationActive = false;
        }

        private void InstallerComponentTag_AfterInstallation(InstallerBase.InstallerComponent current, bool status)
        {
            if (!status)
            {
                LastProcessResult = ProcessResultState.Error;
                PostEventStatusChecks = InstallerStatusChecks.None;
            }
            else
            {
                LastProcessResult = ProcessResultState.Warning;
                PostEventStatusChecks = InstallerStatusChecks.CheckAfterInstallation;
            }
            IsInstallationActive = false;
            // On success the pending check makes Update take the synchronous verification branch.
            // On failure no check is pending, so Update falls through to an asynchronous state
            // refresh.
            Update(true);
        }

        private bool _isInstallationActive;
        private bool _isUninstallationActive;

        public bool IsInstallationActive
        {
            get
            {
                return _isInstallationActive;
            }
            private set
            {
                _isInstallationActive = value;
                NotifyPropertyChanged("IsInstallationActive");
            }
        }

        public bool IsUninstallationActive
        {
            get
            {
                return _isUninstallationActive;
            }
            private set
            {
                _isUninstallationActive = value;
                NotifyPropertyChanged("IsUninstallationActive");
            }
        }

        private void SetAllImages(uint state)
        {
            SetAllImages(0, state, false);
        }

        private void SetAllImageChanges(uint oldState, uint newState)
        {
            SetAllImages(oldState, newState, true);
        }

        /// <summary>
        /// With changesOnly, each flag is compared between the old and new state, and only images
        /// whose flag flipped are reloaded or cleared. Example: if only the marked-to-install flag
        /// goes from set to clear, Image_CheckedToInstall becomes null, which hides that marker,
        /// and the other two images are untouched.
        /// </summary>
        private void SetAllImages(uint oldState, uint newState, bool changesOnly)
        {
            if (!changesOnly || DataModel.IsInstalledFlag(newState) != DataModel.IsInstalledFlag(oldState))
            {
                if (DataModel.IsInstalledFlag(newState))
                    Image_IsInstalled = new System.Windows.Media.Imaging.BitmapImage(new Uri("/Resources/mark_installed.png", UriKind.Relative));
                else Image_IsInstalled = null;
            }
            if (!changesOnly || DataModel.IsMarkedToInstallFlag(newState) != DataModel.IsMarkedToInstallFlag(oldState))
            {
                if (DataModel.IsMarkedToInstallFlag(newState))
                    Image_CheckedToInstall = new System.Windows.Media.Imaging.BitmapImage(new Uri("/Resources/mark_checked.png", UriKind.Relative));
                else Image_CheckedToInstall = null;
            }
            if (!changesOnly || DataModel.IsMarkedToUninstallFlag(newState) != DataModel.IsMarkedToUninstallFlag(oldState))
            {
                if (DataModel.IsMarkedToUninstallFlag(newState))
                    Image_CheckedToUninstall = new System.Windows.Media.Imaging.BitmapImage(new Uri("/Resources/mark_removed.png", UriKind.Relative));
                else Image_CheckedToUninstall = null;
            }
        }

        /// <summary>
        /// Only IC_Setup tags are merged with the installed item. It is queued on the dispatcher
        /// after each state change.
        /// </summary>
        private void MergeUninstaller()
        {
            if (DataModel.InstallerComponentTag is IC_Setup)
                SystemHelper.MergeWithInstalledItem(DataModel.InstallerComponentTag);
        }

        /// <summary>
        /// Drops any pending verification and shows Ok, which sets the color to White.
        /// </summary>
        public void ResetProcessStatus()
        {
            PostEventStatusChecks = InstallerStatusChecks.None;
            LastProcessResult = ProcessResultState.Ok;
        }

        /// <summary>
        /// Example: after a successful install, LastProcessResult is Warning with
        /// CheckAfterInstallation pending. Update reads the state synchronously. If the component
        /// is installed, the result becomes Ok and the check is cleared. If not, Warning stays and
        /// the check remains, so the next Update retries. These branches only move between Ok and
        /// Warning and never overwrite Error. The async argument matters only when no check is
        /// pending.
        /// </summary>
        public void Update(bool async = true)
        {
            if (PostEventStatusChecks == InstallerStatusChecks.CheckAfterInstallation)
            {
                DataModel.UpdateState_Sync();
                if (!IsInstalled() )
                {
                    if (LastProcessResult == ProcessResultState.Ok)
                        LastProcessResult = ProcessResultState.Warning;
                }
                else
                {
                    if (LastProcessResult == ProcessResultState.Warning)
                        LastProcessResult = ProcessResultState.Ok;
                    PostEventStatusChecks = InstallerStatusChecks.None;
                }
            }
            else if (PostEventStatusChecks == InstallerStatusChecks.CheckAfterUninstallation)
            {
                DataModel.UpdateState_Sync();
                if (IsInstalled())
                {
                    if (LastProcessResult == ProcessResultState.Ok)
                        LastProcessResult = ProcessResultState.Warning;
                }
                else
                {
                    if (LastProcessResult == ProcessResultState.Warning)
                        LastProcessResult = ProcessResultState.Ok;
                    PostEventStatusChecks = InstallerStatusChecks.None;
                }
            }
            else
            {
                if (async)
                    DataModel.UpdateState_Async();
                else DataModel.UpdateState_Sync();
            }
            // The tag swap and tooltip refresh run on every path, after the state has been read.
            SetNewInstallerComponentTag();
            DataModel.Update_ToolTip();
        }

        public bool IsInstalled()
        {
            return DataModel.IsInstalled;
        }

        private void _dmComponent_AfterIconChanged(string newIconPath)
        {
            Icon = new System.Windows.Media.Imaging.BitmapImage(new Uri(newIconPath, UriKind.Absolute));
        }

        /// <summary>
        /// BeginInvoke queues both steps on the parent's dispatcher thread, to run in this order
        /// after the handler returns. Parent must be set, or this throws.
        /// </summary>
        private void _dmComponent_AfterStateChanged(DataModel_Component compData, uint oldState, uint newState)
        {
            // The private stateChanger delegate matches SetAllImageChanges, so the dispatcher can
            // pass the two states as arguments.
            Parent.Dispatcher.BeginInvoke(new stateChanger(SetAllImageChanges), oldState, newState);
            Parent.Dispatcher.BeginInvoke(new Action(MergeUninstaller), new object[] { });
        }

        private ImageSource _image_IsInstalled;

        public ImageSource Image_IsInstalled
        {
            get
            {
                return _image_IsInstalled;
            }
            private set
            {
                _image_IsInstalled = value;
                NotifyPropertyChanged("Image_IsInstalled");
            }
        }

        private ImageSource _image_CheckedToInstall;

        public ImageSource Image_CheckedToInstall
        {
            get
            {
                return _image_CheckedToInstall;
            }
            private set
            {
                _image_CheckedToInstall = value;
                NotifyPropertyChanged("Image_CheckedToInstall");
            }
        }

        private ImageSource _image_CheckedToUninstall;

        public ImageSource Image_CheckedToUninstall
        {
            get
            {
                return _image_CheckedToUninstall;
            }
            private set
            {
                _image_CheckedToUninstall = value;
                NotifyPropertyChanged("Image_CheckedToUninstall");
            }
        }

        private ImageSource _icon;

        public ImageSource Icon
        {
            get
            {
                return _icon;
            }
            set
            {
                _icon = value;
                NotifyPropertyChanged("Icon");
            }
        }

        private Command_SimpleAction _mouseLeftButtonDown;

        public Command_SimpleAction MouseLeftButtonDown
        {
            get
            {
                return _mouseLeftButtonDown;
            }
            private set
            {
                _mouseLeftButtonDown = value;
            }
        }
        /// <summary>
        /// Set on press and consumed on release, so a release is handled only if a press on this
        /// element came first.
        /// </summary>
        private bool buttondown;
        private void action_MouseLeftButtonDown()
        {
            buttondown = true;
        }

        private Command_SimpleAction _mouseLeftButtonUp;

        public Command_SimpleAction MouseLeftButtonUp
        {
            get
            {
                return _mouseLeftButtonUp;
            }
            private set
            {
                _mouseLeftButtonUp = value;
            }
        }

        private void action_MouseLeftButtonUp()
        {
            // A release with no prior press does nothing.
            if (!buttondown) { return; }
            if (!IsStateFrozen)
            {
                DataModel.ToggleMarkComponent(true);
            }
            // Cleared even when the state is frozen, so a later release cannot toggle without a
            // new press.
            buttondown = false;
        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected void NotifyPropertyChanged(String property)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(property));
            }
        }

        private void NotifyInstallDirChanged() { }

        /// <summary>
        /// Delegates to the data model, so list displays show the model's text.
        /// </summary>
        public override string ToString()
        {
            return DataModel.ToString();
        }

        private delegate void stateChanger(uint oldState, uint newState);
    }
}
