// Written for the gap `SignalDialog` of 025 (opened from a channel view): lists the signals of the
// channel's signal selection; the signal picked (double click or OK) is mapped to the scope
// channel ChannelIndex, which is switched on, as the signal selection view maps a signal.
using System;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.DigitalScope
{
    public class SignalDialog : Form
    {
        private readonly IDsSignals signals;
        internal readonly ListBox Signals_listBox = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
        private readonly Button ok = new Button { Text = "OK", Dock = DockStyle.Bottom };

        public SignalDialog(IDsSignals signals, ISignal selected)
        {
            this.signals = signals;
            Text = "Signals";
            Size = new Size(400, 450);
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(Signals_listBox);
            Controls.Add(ok);
            Signals_listBox.DisplayMember = "Name";
            if (signals != null && signals.Array != null)
                foreach (ISignal s in signals.Array) Signals_listBox.Items.Add(s);
            if (selected != null) Signals_listBox.SelectedItem = selected;
            Signals_listBox.DoubleClick += (s, e) => Map();
            ok.Click += (s, e) => Map();
            AcceptButton = ok;
        }

        /// <summary>The channel the picked signal is mapped to.</summary>
        public int ChannelIndex { get; set; }

        /// <summary>Maps the selected signal to the channel and closes the dialog with OK.</summary>
        public void Map()
        {
            ISignal signal = Signals_listBox.SelectedItem as ISignal;
            if (signal == null) return;
            IParaDevice para = signals.SearchBackward(typeof(IParaDevice)) as IParaDevice;
            IDigitalScope scope = para?.SearchFirst(typeof(IDigitalScope)) as IDigitalScope;
            if (scope == null || ChannelIndex < 0 || ChannelIndex >= scope.Channels.Length) return;
            scope.Channels[ChannelIndex].Signal = signal;
            scope.Channels[ChannelIndex].On = true;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
