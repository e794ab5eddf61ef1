// Written for the gap `ControlView` of 025 (the view of ControlAppli): starts and stops the
// scope, triggers it by hand and shows its state, read again once a second. A record started here
// is read from the device once the scope is ready (the cline scope: ready for the next record); it, and any record the scope's
// control hands on (a recording sequence's, as a step response's), is written into a record file in the scope documents
// folder and opened in a plot container.
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.IFrame;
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
        private bool started;

        public ControlView()
        {
            panel.Dock = DockStyle.Fill;
            panel.FlowDirection = FlowDirection.TopDown;
            panel.Controls.AddRange(new Control[] { State_label, Start_button, Stop_button, Trigger_button });
            Controls.Add(panel);
            Start_button.Click += (s, e) => Run(() => started = scope.Control.StartScope() || started);
            Stop_button.Click += (s, e) => Run(() => { started = false; scope.Control.StopScope(); });
            Trigger_button.Click += (s, e) => Run(() => scope.Control.TriggerManually());
            timer.Tick += (s, e) => UpdateState();
        }

        /// <summary>
        /// Reads the last record of the device, which the control hands to Show. With no channel on
        /// the record would be empty: none is read.
        /// </summary>
        public void ReadRecord()
        {
            scope.Update();
            if (!scope.Channels.Any(c => c.On))
            {
                BService.Instance.MessageCollection.AddInformation("No channel is on: no record is read.", scope);
                return;
            }
            scope.Control.ReadScopeData();
        }

        /// <summary>
        /// A record the scope's control hands on (RecordFinishedEvent), written into a new record file in the scope documents
        /// folder, named after the device and the time, and opened in a plot container (the one open on that folder, else a
        /// new one).
        /// </summary>
        private void Show(DigitalScopeRecord[] records, IDigitalScope recorded)
        {
            IParaDevice device = scope.SearchBackward<IParaDevice>();
            IBaseService service = (IBaseService)BService.Instance;
            string name = service.Directories.ConvertToFileName(string.Format("{0} {1:yyyy.MM.dd HH_mm_ss}", device, DateTime.Now));
            string path = Path.Combine(service.Directories.DirDocuments_Scope, name + ADsControl.RecordFileExtension);
            using (StreamWriter w = File.CreateText(path)) new XmlSerializer(typeof(DigitalScopeRecord)).Serialize(w, records[0]);
            // A plot container open on the records' folder stays the one shown (the service brings it to the front and
            // closes the new one); the record joins it, selected.
            PlotContainer open = (BService.Instance as IScopeService).ContainerList.OfType<PlotContainer>().FirstOrDefault(c => c.Path == new FileInfo(path).DirectoryName);
            (BService.Instance as IRegisterService).OpenAnyFile(path, device);
            if (open != null)
                open.OpenPlotAppli(new PlotAppli(path));
        }

        public void SetControl(IDigitalScope Scope)
        {
            if (scope != null && scope.Control != null) scope.Control.RecordFinishedEvent -= Show;
            scope = Scope;
            if (scope != null && scope.Control != null) scope.Control.RecordFinishedEvent += Show;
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
                if (started && (state == DsScopeStates.Ready || state == DsScopeStates.dssReadyForRecording))
                {
                    // The recording ends (so that Start starts the next one) and its record is read.
                    started = false;
                    Run(() => { scope.Control.StopScope(); ReadRecord(); });
                }
            }
            catch (Exception ex)
            {
                State_label.Text = ex.Message;
            }
        }

        public void Close()
        {
            timer.Enabled = false;
            if (scope != null && scope.Control != null) scope.Control.RecordFinishedEvent -= Show;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
