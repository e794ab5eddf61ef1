/*
 * Lets the user pick signals from a list and puts each pick on the next channel of a digital
 * scope. SetSignals binds the list to the embedded SingleSelectSignalView and finds the scope
 * through the parameter device. Each later selection fills Scope.Channels in round-robin order,
 * tracked by incrementChannel. The filter and raw-data choices are saved to the application
 * settings and read back on construction and in SetSignals.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.IFrame;

namespace Vendor.DriveServiceTool.DigitalScope
{
    public partial class SignalView : UserControl
    {
        /// <summary>
        /// Format string taken from the label's designer text; ChannelIndex is formatted into it on
        /// every change.
        /// </summary>
        private String caption;

        private IDigitalScope scope;

        /// <summary>
        /// Channel that the next selected signal goes to; it may briefly hold a value past the last
        /// channel, which the ChannelIndex getter replaces.
        /// </summary>
        private int incrementChannel;

        public SignalView()
        {
            InitializeComponent();
            caption = label2.Text;
            // Setting the index raises SelectedIndexChanged, so the saved filter reaches the view
            // at once.
            toolStripComboBox1.SelectedIndex = Properties.Settings.Default.Option_SignalSelect_FilterIndex;
        }

        public SignalView(IDsSignals Signals) : this()
        {
            SetSignals(Signals);
        }

        public void SetSignals(IDsSignals Signals)
        {
            // Changing Checked fires toolStripButton1_CheckedChanged, which saves the value back
            // and applies it to the view.
            ShowNative_toolStripButton.Checked = Properties.Settings.Default.Option_SignalSelect_ShowCrudeData;
            singleSelectSignalView1.Signals = Signals;

            // The result is used without a null check, so Signals must lead to an IParaDevice; a
            // missing IDigitalScope only leaves scope null.
            IParaDevice para = Signals.SearchBackward(typeof(IParaDevice)) as IParaDevice;
            scope = para.SearchFirst(typeof(IDigitalScope)) as IDigitalScope;

            this.ChannelIndex = 0;
        }


        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IDigitalScope Scope
        {
            get { return scope; }
            set
            {
                // The scope field is not taken from value but is found again from value.Signals by
                // SetSignals.
                SetSignals(value.Signals);
            }
        }

        private void singleSelectSignalView1_AfterChannelMappingChanged(int channelId)
        {
            // Points at the channel after the changed one; past the end, the getter picks a free
            // channel instead.
            this.ChannelIndex = channelId + 1;
        }

        /// <summary>
        /// Checks each channel once in round-robin order, starting just after incrementChannel, and
        /// returns the Id (not the array position) of the first one with no signal or switched off,
        /// or -1 if all are busy. With four channels and incrementChannel 2 it checks 3, 0, 1, 2.
        /// </summary>
        private int determineFreeChannel()
        {
            int tmpId = incrementChannel;

            for (int i = 0; i < Scope.Channels.Length; i++)
            {
                tmpId++;
                if (tmpId >= Scope.Channels.Length)
                {
                    tmpId = 0;
                }
                IDsChannel channel = Scope.Channels[tmpId];
                if ((channel.Signal == null) || (!channel.On))
                {
                    return Convert.ToInt32(channel.Id);
                }
            }

            return -1;
        }


        public int ChannelIndex
        {
            get
            {
                // Reading can change incrementChannel: an index at or past the channel count
                // becomes a free channel, or 0 if none is free.
                if ((Scope != null) && (incrementChannel >= Scope.Channels.Length))
                {
                    incrementChannel = determineFreeChannel();
                    if (incrementChannel < 0)
                        incrementChannel = 0;
                }
                return incrementChannel;
            }
            set
            {
                incrementChannel = value;
                // Formatting calls the getter, so an out-of-range value is normalised before it is
                // shown.
                label2.Text = String.Format(caption, this.ChannelIndex);
            }
        }

        /// <summary>
        /// Tries with raw data hidden, then shown; if both fail it ends hidden. Each toggle also
        /// overwrites the saved setting.
        /// </summary>
        public void SetFocus(ISignal signal)
        {
            ShowNative_toolStripButton.Checked = false;
            if (!singleSelectSignalView1.SetFocus(signal))
            {
                ShowNative_toolStripButton.Checked = true;
                if (!singleSelectSignalView1.SetFocus(signal))
                    ShowNative_toolStripButton.Checked = false;
            }
        }

        private void singleSelectSignalView1_AfterSignalSelected(ISignal signal)
        {
            try
            {
                if (IsAlreadyActive(signal, ChannelIndex))
                    return;
                // Puts the signal on the current channel, switches it on, then moves to a free
                // channel. If none is free, the index is incremented: with four busy channels and
                // index 3 it becomes 4, the getter gets -1 from determineFreeChannel and wraps to
                // 0.
                Scope.Channels[ChannelIndex].Signal = signal;
                Scope.Channels[ChannelIndex].On = true;
                singleSelectSignalView1.UpdateChannelMap(false);


                int nextChannelIndex = determineFreeChannel();
                if (nextChannelIndex >= 0)
                {
                    ChannelIndex = nextChannelIndex;
                }
                else
                {
                    ChannelIndex++;
                }
            }
            catch (Exception Ex)
            {
                ((IBaseService)BService.Instance).ShowException(Ex, this);
            }
        }

        private bool IsAlreadyActive(ISignal signal, int channel)
        {
            return false;
        }


        public SignalView(IDsSignals Signals, Control Parent)
            : this(Signals)
        {
            this.Location = Parent.Location;
        }

        private void button_ResetScope_Click(object sender, EventArgs e)
        {
            // Clears signal, on-state and right axis of every channel, restarts at channel 0,
            // removes the trigger signal and sets its level to 0, then redraws the map.
            foreach (IDsChannel channel in Scope.Channels)
            {
                channel.Signal = null;
                channel.On = false;
                channel.RightAxis = false;
            }
            ChannelIndex = 0;

            Scope.Trigger.Signal = null;
            Scope.Trigger.Mode = DsTriggerModes.DsTrigger_No;
            Scope.Trigger.Level = 0;

            this.singleSelectSignalView1.UpdateChannelMap(false);
        }

        public void UpdateChannelStatus(bool online)
        {
            singleSelectSignalView1.UpdateChannelMap(online);
        }


        public void Close()
        {
            singleSelectSignalView1.Close();
        }

        /// <summary>
        /// If no document is found, Close on null throws; the exception is swallowed and the form
        /// is tried next. For the main form FindParentForm returns null, so nothing closes.
        /// </summary>
        private void Close_toolStripButton_Click(object sender, System.EventArgs e)
        {
            try
            {
                FindParentDocument(this).Close();
                return;
            }
            catch
            {
            }
            try
            {
                FindParentForm(this).Close();
            }
            catch
            {
            }

        }

        /// <summary>
        /// Walks up the Parent chain from the control itself and returns the first IDocument, or
        /// null.
        /// </summary>
        private IDocument FindParentDocument(Control control)
        {
            try
            {
                while (control != null)
                {
                    if (control is IDocument)
                        return control as IDocument;

                    control = control.Parent;
                }
            }
            catch
            {
            }
            return null;
        }

        /// <summary>
        /// Returns null for the main form or on any exception.
        /// </summary>
        private Form FindParentForm(Control control)
        {
            try
            {
                Form frm = control.FindForm();
                if (frm != (BService.Instance as IRegisterService).MainForm)
                    return frm;
            }
            catch
            {
            }
            return null;
        }



        /// <summary>
        /// Saves the index and maps 0, 1, 2 to All, Parameter, Signals; any other index, such as
        /// -1, keeps All.
        /// </summary>
        private void toolStripComboBox1_Click(object sender, System.EventArgs e)
        {
            try
            {
                NewSignalView.SignalShowType type = NewSignalView.SignalShowType.All;

                Properties.Settings.Default.Option_SignalSelect_FilterIndex = toolStripComboBox1.SelectedIndex;
                switch (toolStripComboBox1.SelectedIndex)
                {
                    case 0:
                        break;
                    case 1:
                        type = NewSignalView.SignalShowType.Parameter;
                        break;
                    case 2:
                        type = NewSignalView.SignalShowType.Signals;
                        break;
                }
                singleSelectSignalView1.ShowType = type;
            }
            catch (Exception Ex)
            {
                ((IBaseService)BService.Instance).ShowException(Ex, this);
            }
        }

        private void toolStripButton1_CheckedChanged(object sender, System.EventArgs e)
        {
            Properties.Settings.Default.Option_SignalSelect_ShowCrudeData = ShowNative_toolStripButton.Checked;
            this.singleSelectSignalView1.ShowCrudeData = ShowNative_toolStripButton.Checked;
        }
    }
}
