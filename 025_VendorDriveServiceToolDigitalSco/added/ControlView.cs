// Written for the gap `ControlView` of 025 (the view of ControlAppli): starts and stops the
// scope, triggers it by hand and shows its state, read again once a second.
using System;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.DigitalScope
{
    public class ControlView : UserControl
    {
        private IDigitalScope scope;
        private readonly FlowLayoutPanel panel = new FlowLayoutPanel();
        internal readonly Button Start_button = new Button { Text = "Start" };
        internal readonly Button Stop_button = new Button { Text = "Stop" };
        internal readonly Button Trigger_button = new Button { Text = "Trigger" };
        internal readonly Label State_label = new Label { AutoSize = true };
        private readonly Timer timer = new Timer { Interval = 1000 };

        public ControlView()
        {
            panel.Dock = DockStyle.Fill;
            panel.FlowDirection = FlowDirection.TopDown;
            panel.Controls.AddRange(new Control[] { State_label, Start_button, Stop_button, Trigger_button });
            Controls.Add(panel);
            Start_button.Click += (s, e) => Run(() => scope.Control.StartScope());
            Stop_button.Click += (s, e) => Run(() => scope.Control.StopScope());
            Trigger_button.Click += (s, e) => Run(() => scope.Control.TriggerManually());
            timer.Tick += (s, e) => UpdateState();
        }

        public void SetControl(IDigitalScope Scope)
        {
            scope = Scope;
            UpdateState();
            timer.Enabled = scope != null;
        }

        private void Run(Action action)
        {
            if (scope == null || scope.Control == null) return;
            try
            {
                action();
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
            UpdateState();
        }

        /// <summary>Shows the scope's state.</summary>
        public void UpdateState()
        {
            if (scope == null || scope.Control == null) return;
            try
            {
                DsScopeStates state = scope.Control.State;
                State_label.Text = state.ToString();
            }
            catch (Exception ex)
            {
                State_label.Text = ex.Message;
            }
        }

        public void Close()
        {
            timer.Enabled = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
