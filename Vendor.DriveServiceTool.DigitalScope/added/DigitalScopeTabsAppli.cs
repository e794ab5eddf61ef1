// Written for the gap `DigitalScopeTabsAppli` of 025 (users: 013, 021, 043, 050, 066, 086): the
// digital scope in one window, its channels, trigger, time, control and signal selection on tabs.
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.DigitalScope
{
    /// <summary>
    /// Five views share one scope: SetScope hands each view its part of it, and Close closes them
    /// all before the window itself.
    /// </summary>
    public class DigitalScopeTabsAppli : AApplication
    {
        private IDigitalScope scope;
        private readonly TabControl Tabs = new TabControl { Dock = DockStyle.Fill };
        private readonly ChannelsView ChannelsView = new ChannelsView { Dock = DockStyle.Fill };
        private readonly TriggerView TriggerView = new TriggerView { Dock = DockStyle.Fill };
        private readonly TimeView TimeView = new TimeView { Dock = DockStyle.Fill };
        private readonly ControlView ControlView = new ControlView { Dock = DockStyle.Fill };
        private readonly SignalView SignalView = new SignalView { Dock = DockStyle.Fill };

        public DigitalScopeTabsAppli()
        {
            // Only the first caption comes from the resources; the other tab texts are fixed.
            AddTab(Resource1.Channels, ChannelsView);
            AddTab("Trigger", TriggerView);
            AddTab("Time", TimeView);
            AddTab("Control", ControlView);
            AddTab("Signals", SignalView);
            Controls.Add(Tabs);
            Docked = true;
            Name = "DigitalScopeTabsAppli";
        }

        /// <summary>args[0] is the scope's project path, as the frame reopens a window.</summary>
        public DigitalScopeTabsAppli(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]) as IDigitalScope)
        {
        }

        public DigitalScopeTabsAppli(IDigitalScope scope)
            : this()
        {
            // Without a scope the window closes at once and Valid stays false.
            if (scope == null)
            {
                CloseRegister();
                return;
            }
            SetScope(scope);
        }

        private void AddTab(string text, Control view)
        {
            TabPage page = new TabPage(text);
            page.Controls.Add(view);
            Tabs.TabPages.Add(page);
        }

        /// <summary>
        /// The scope must not be null, since its Trigger and Signals are read at once.
        /// ControlView.SetControl moves the record subscription from the previous scope to this one
        /// and starts the once-a-second state refresh.
        /// </summary>
        public void SetScope(IDigitalScope scope)
        {
            LinkObject = scope;
            this.scope = scope;
            ChannelsView.SetChannels(scope);
            TriggerView.SetTrigger(scope.Trigger);
            TimeView.Scope = scope;
            ControlView.SetControl(scope);
            SignalView.SetSignals(scope.Signals);
        }

        /// <summary>
        /// False only when no scope was set, as in the constructor that closes at once.
        /// </summary>
        public override bool Valid { get { return scope != null; } }

        public override void OnBeforeDmObjectRemoved(IDmObject obj)
        {
            // Removing the scope itself, an object it lies under or a member of its context closes
            // the window; any other removal goes to the base handling.
            if (scope.IsChildOf(obj) || scope.IsContextMember(obj))
                CloseRegister();
            else
                base.OnBeforeDmObjectRemoved(obj);
        }

        /// <summary>
        /// The views close first, so the control view stops its timer and drops its record handler
        /// while the scope is still set.
        /// </summary>
        public override void Close()
        {
            ChannelsView.Close();
            TriggerView.Close();
            TimeView.Close();
            ControlView.Close();
            SignalView.Close();
            base.Close();
        }

        protected override string shortName
        {
            get
            {
                string sn = "Digital Scope";
                // TextId may throw, and then the fixed name is shown instead.
                try { sn = scope.TextId; } catch { }
                return sn;
            }
        }

        public override string Path { get { return scope.RootPath; } }
    }
}
