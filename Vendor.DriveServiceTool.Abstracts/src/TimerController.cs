using System;
using System.Windows.Forms;
using Vendor.DriveServiceTool.IFrame;

namespace Vendor.DriveServiceTool.Abstracts
{
    /// <summary>
    /// Runs a visualisation timer only while the service lets timers run (no halt) and, unless
    /// told to ignore it, while its container is visible; Close stops it for good. A control that hides itself before it is
    /// placed (a screen that only runs a job and closes itself by its timer) is never shown: its timer runs hidden.
    /// </summary>
    public class TimerController : ITimerController
    {
        private readonly IService service;
        private readonly Timer timer;
        private readonly Control container;
        private readonly bool ignoreVisibility;
        private bool enabled;
        private bool applied;
        private bool closed;

        public TimerController(IService service, Timer timer, Control container) : this(service, timer, container, false) { }

        public TimerController(IService service, Timer timer, Control container, bool ignoreVisibility)
        {
            this.service = service;
            this.timer = timer;
            this.container = container;
            this.ignoreVisibility = ignoreVisibility || container.Parent == null && !container.Visible;
            enabled = timer.Enabled;
            container.VisibleChanged += Container_VisibleChanged;
            container.Disposed += Container_Disposed;
            HaltEnded += Service_HaltEnded;
            Apply();
        }

        public bool Enabled { get { return enabled; } set { enabled = value; Apply(); } }
        /// <summary>The interval (ms) is kept between these bounds.</summary>
        public int AbsolutMaxInterval { get; set; } = int.MaxValue;
        public int AbsolutMinInterval { get; set; } = 1;
        public int Interval { get { return timer.Interval; } set { timer.Interval = Math.Max(AbsolutMinInterval, Math.Min(AbsolutMaxInterval, value)); } }
        /// <summary>The control whose visibility the timer follows.</summary>
        public Control ParentControl { get { return container; } }
        public void Start() { Enabled = true; }
        public bool Stop()
        {
            bool wasRunning = timer.Enabled && !closed;
            Enabled = false;
            return wasRunning;
        }

        /// <summary>True when the control and all its parents are shown.</summary>
        public static bool IsObjectVisible(Control control)
        {
            return control != null && !control.IsDisposed && control.Visible;
        }

        /// <summary>True when the control is disposed or no longer sits on a form.</summary>
        public static bool IsObjectOrphan(Control control)
        {
            return control == null || control.IsDisposed || control.FindForm() == null;
        }

        public void Close()
        {
            Unregister();
            timer.Stop();
            closed = true;
        }

        public void Unregister()
        {
            container.VisibleChanged -= Container_VisibleChanged;
            container.Disposed -= Container_Disposed;
            HaltEnded -= Service_HaltEnded;
        }

        private void Apply()
        {
            bool run = enabled && !closed && !service.HaltTimers && (ignoreVisibility || container.Visible);
            if (run) timer.Start(); else timer.Stop();
            applied = run;
        }

        private static int updateFactor = 100;

        /// <summary>Raised when the update factor (in percent) of the visualisation timers changes.</summary>
        public static event TimerControllerDelegate AfterChangedUpdateFactor;

        /// <summary>The update factor of the visualisation timers in percent (100 = as designed).</summary>
        public static int UpdateFactor
        {
            get { return updateFactor; }
            set
            {
                if (value == updateFactor) return;
                updateFactor = value;
                AfterChangedUpdateFactor?.Invoke(value);
            }
        }

        private static event EventHandler HaltEnded;
        /// <summary>The services' ProposeStartTimer calls this when the halt of the timers ends: each controller runs its timer again.</summary>
        public static void OnHaltEnded() { HaltEnded?.Invoke(null, EventArgs.Empty); }

        /// <summary>A timer that the code started itself since the controller last ran or stopped it keeps running.</summary>
        private void Follow() { if (timer.Enabled && !applied) enabled = true; Apply(); }
        private void Container_VisibleChanged(object sender, EventArgs e) { Follow(); }
        /// <summary>The halt may end on a worker thread (the project loader's): the timer is started on the container's.</summary>
        private void Service_HaltEnded(object sender, EventArgs e) { if (container.InvokeRequired) container.BeginInvoke(new MethodInvoker(Follow)); else Follow(); }
        private void Container_Disposed(object sender, EventArgs e) { Close(); }
    }
}
