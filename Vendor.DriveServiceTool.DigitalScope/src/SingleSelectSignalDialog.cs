/*
 * Dialog that closes as soon as one signal is chosen in the embedded SingleSelectSignalView, and
 * returns it through SelectedSignal with DialogResult OK. Assigning Signals restores the saved
 * raw-data toggle, resets the filter to All and then binds the list. The toggle is saved back to
 * the settings; the filter is not.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.DigitalScope
{
	public partial class SingleSelectSignalDialog : CultureForm
	{
		/// <summary>
		/// Signal the user chose; null until a selection is made.
		/// </summary>
		private ISignal signalIndex;

		public SingleSelectSignalDialog()
		{
			InitializeComponent();
		}

        public SingleSelectSignalDialog(IDsSignals signals) : this()
        {
            Signals = signals;
        }

        public SingleSelectSignalDialog(IDsSignals signals, ISignal selectedSignal)
            : this(signals)
        {
            if (selectedSignal != null)
            {
                // Runs after the chained constructor has assigned Signals, so the view already
                // holds the list to focus in.
                singleSelectSignalView1.SetFocus(selectedSignal);
            }
        }


		[DefaultValue(true)]
		public bool AllowChannelEdit
		{
			get { return singleSelectSignalView1.AllowChannelEdit; }
			set { singleSelectSignalView1.AllowChannelEdit = value; }
		}

		public ISignal SelectedSignal
		{
			get { return signalIndex; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IDsSignals Signals
		{
			get { return singleSelectSignalView1.Signals; }
			set
			{
				// Changing Checked fires toolStripButton1_CheckedChanged, which saves the value
				// and applies it to the view.
				ShowNative_toolStripButton.Checked = Properties.Settings.Default.Option_SignalSelect_ShowCrudeData;

				// Raises SelectedIndexChanged, so the view shows all entries before the signals
				// are bound.
				toolStripComboBox1.SelectedIndex = 0;

				singleSelectSignalView1.Signals = value;
			}
		}

		private void singleSelectSignalView1_AfterSignalSelected(ISignal signal)
		{
            signalIndex = signal;
            // Closing raises FormClosing, which closes the embedded view.
            this.DialogResult = DialogResult.OK;
            this.Close();
		}

		private void SingleSelectSignalDialog_FormClosing(object sender, FormClosingEventArgs e)
		{
			singleSelectSignalView1.Close();
		}

		private void toolStripButton1_CheckedChanged(object sender, EventArgs e)
		{
			Properties.Settings.Default.Option_SignalSelect_ShowCrudeData = ShowNative_toolStripButton.Checked;
			this.singleSelectSignalView1.ShowCrudeData = ShowNative_toolStripButton.Checked;
		}

		private void button_ResetScope_Click(object sender, EventArgs e)
		{
			// Finds the scope directly from the signals and clears only each channel's signal;
			// on-state and trigger stay as they are.
			IDigitalScope scope = Signals.SearchBackward(typeof(IDigitalScope)) as IDigitalScope;

			foreach (IDsChannel channel in scope.Channels)
			{
				channel.Signal = null;
			}

			this.singleSelectSignalView1.UpdateChannelMap(false);
		}
        private void toolStripComboBox1_Click(object sender, EventArgs e)
        {
            try
            {
                NewSignalView.SignalShowType type = NewSignalView.SignalShowType.All;

                // Maps 0, 1, 2 to All, Parameter, Signals; any other index keeps All. Unlike
                // SignalView, the index is not saved.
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

	}
}
