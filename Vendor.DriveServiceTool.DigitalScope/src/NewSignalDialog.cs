/*
 * A tool window where the user picks signals and assigns them to the channels of a digital scope,
 * through an embedded NewSignalView. When a signal is selected, it is written into the current
 * target channel and switched on. The target then moves to the first free channel, or on to the
 * next index, which wraps around. The static Show overloads size and place the dialog inside the
 * screen working area. They keep one auto-closing instance in a static field and replace it when
 * another is shown. Fade-in and fade-out run on 10 ms timers, and a 1 s timer closes the window
 * when the cursor leaves it. A nesting counter and two armed flags block closing while work, a
 * context menu or a fade-in is in progress.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.DigitalScope
{
    /// <summary>
    /// Dialog zur Auswahl von Signalen für die Kanäle des Scopes
    /// </summary>
    public partial class NewSignalDialog : CultureForm
    {
        #region Field
        private string caption;
        private bool animation;
        private bool autoCloseLocked;
        private bool autoClose;
        /// <summary>
        /// Static, so every dialog instance shares the next target channel and it carries over from
        /// one dialog to the next.
        /// </summary>
        private static int incrementChannel;
        /// <summary>
        /// Nesting depth of busy sections; while it is positive, neither Escape nor the cursor
        /// check closes the window.
        /// </summary>
        private int noClose;
        /// <summary>
        /// The dialog last shown with autoClose by the static Show; showing another auto-close
        /// dialog closes this one first.
        /// </summary>
        private static NewSignalDialog singleDialog;
        private int maxYsize = 256;
        /// <summary>
        /// Cleared by the Animation setter while a fade-in may be pending and set again when it
        /// finishes; Escape and the replacement of singleDialog check it.
        /// </summary>
        private bool main_panel_LeaveArmed = true;
        private bool main_panel_MouseLeaveArmed = true;
        /// <summary>
        /// Opacity change per 10 ms tick: a fade-in from 0 takes 33 steps to 0.99, and the 34th
        /// tick snaps it to 1.
        /// </summary>
        private double opacityStep = 0.03;
        #endregion

        #region Constructors
        public NewSignalDialog()
        {
            InitializeComponent();
            // The label text from the resources is kept as the format template; string.Format
            // fills its placeholder with the current channel index.
            caption = label2.Text;
        }

        /// <summary>
        /// RootObject is set last because its setter also turns on the view's AutoUpdate; the user
        /// level comes from the global base service.
        /// </summary>
        public NewSignalDialog(IDmObject root)
            : this()
        {
            newSignalView1.AfterSignalSelected += new NewSignalView.SignalDelegate(newSignalView1_AfterSignalSelected);
            newSignalView1.AfterChannelMappingChanged += new NewSignalView.ChannelDelegate(newSignalView1_AfterChannelMappingChanged);
            Level = ((IBaseService)BService.Instance).GlobalUserLevel;
            RootObject = root;
        }

        public NewSignalDialog(IDmObject root, ISignal[] signals)
            : this(root)
        {
            // A null array throws here, as foreach needs an instance.
            foreach (ISignal signal in signals)
            {
                newSignalView1.Add(signal);
            }
        }

        /// <summary>
        /// The cast selects the IDmObject constructor, so the folder becomes the root and, through
        /// the RootObject setter, its TextId becomes the window title.
        /// </summary>
        public NewSignalDialog(ISignalFolder sigFolder)
            : this((IDmObject)sigFolder)
        {
        }
        #endregion

        #region Properties
        [DefaultValue(false)]
        public bool Animation
        {
            get
            {
                return animation;
            }
            set
            {
                // Example: setting true clears both flags, and OpacityTimer_Tick sets them again
                // after the fade-in. Setting false re-arms them only if no fade-in timer is
                // running.
                main_panel_MouseLeaveArmed = main_panel_LeaveArmed = !value && !OpacityOpenTimer.Enabled;
                animation = value;
            }
        }

        [DefaultValue(false)]
        public bool AutoCloseLocked
        {
            get
            {
                return autoCloseLocked;
            }
            set
            {
                autoCloseLocked = value;
            }
        }

        [DefaultValue(false)]
        public bool AutoClose
        {
            get
            {
                return autoClose;
            }
            set
            {
                // The same value starts or stops the once-per-second cursor check.
                MouseCheckTimer.Enabled = autoClose = value;
            }
        }

        [DefaultValue(256)]
        public int MaxYsize
        {
            get
            {
                return maxYsize;
            }
            set
            {
                maxYsize = value;
            }
        }

        public int Ysize
        {
            get
            {
                int height = newSignalView1.CalcHeight();

                // Example: CalcHeight 400 with MaxYsize 256 gives 256; CalcHeight 120 gives 120.
                if (height > MaxYsize)
                {
                    return MaxYsize;
                }

                return height;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IDmObject RootObject
        {
            get
            {
                return newSignalView1.RootObject;
            }
            set
            {
                newSignalView1.RootObject = value;

                if (RootObject is ISignalFolder)
                {
                    // Only a folder root replaces the window title; other roots keep the title
                    // from the resources.
                    this.Text = RootObject.TextId;
                }

                // Turned on after every assignment and turned off again in
                // NewSignalDialog_FormClosing.
                newSignalView1.AutoUpdate = true;
            }
        }

        private int ChannelIndex
        {
            get
            {
                // Once the index has run past the last channel, for example after ChannelIndex++
                // in the selection handler, it wraps to the Id of the first free channel. Example:
                // 8 channels, index 8, channel Id 3 free, gives 3. With none free it gives 0.
                if (incrementChannel >= Scope.Channels.Length)
                {
                    incrementChannel = determineFreeChannel();

                    if (incrementChannel < 0)
                    {
                        NoClose = true;

                        try
                        {
                            incrementChannel = 0;
                        }
                        finally
                        {
                            NoClose = false;
                        }
                    }
                }

                return incrementChannel;
            }
            set
            {
                incrementChannel = value;
                // The raw value is stored, but the label reads it back through the getter, so an
                // out-of-range value is shown, and also stored, already wrapped.
                label2.Text = string.Format(caption, ChannelIndex);
            }
        }

        public uint Level
        {
            get
            {
                return newSignalView1.Level;
            }
            set
            {
                newSignalView1.Level = value;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IDigitalScope Scope
        {
            get
            {
                return newSignalView1.Scope;
            }
            set
            {
                newSignalView1.Scope = value;
            }
        }

        private bool NoClose
        {
            get
            {
                // The window also stays open while the view's context menu is open, even with a
                // zero counter.
                return noClose > 0 || newSignalView1.ContextMenuOpen;
            }
            set
            {
                // Works as increment (true) or decrement (false), not as assignment, so every true
                // must be matched by exactly one false, which is why callers use try/finally.
                if (value)
                {
                    noClose++;
                    return;
                }

                noClose--;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// When animating, the form is shown at opacity 0 and the fade-in starts only after the
        /// channel map, the focus, the row selection and the caption are set. Row 1 is selected
        /// only when the grid has more than one row.
        /// </summary>
        public new void Show(IWin32Window parentForm)
        {
            if (Animation)
            {
                this.Opacity = 0d;
            }

            UpdateChannelStatus(false);
            base.Show(parentForm);
            newSignalView1.Focus();

            if (newSignalView1.c1FlexGrid1.Rows.Count > 1)
            {
                newSignalView1.c1FlexGrid1.Rows[1].Selected = true;
            }

            label2.Text = string.Format(caption, ChannelIndex);

            if (Animation)
            {
                OpacityOpenTimer.Start();
            }
        }

        /// <summary>
        /// Same sequence as the owner overload, for a window without an owner.
        /// </summary>
        public new void Show()
        {
            if (Animation)
            {
                this.Opacity = 0d;
            }

            UpdateChannelStatus(false);
            base.Show();
            newSignalView1.Focus();

            if (newSignalView1.c1FlexGrid1.Rows.Count > 1)
            {
                newSignalView1.c1FlexGrid1.Rows[1].Selected = true;
            }

            label2.Text = string.Format(caption, ChannelIndex);

            if (Animation)
            {
                OpacityOpenTimer.Start();
            }
        }

        /// <summary>
        /// Walks the channels in array order and returns the Id, as an int, of the first one with
        /// no signal or switched off. It returns -1 when every channel is occupied and on.
        /// </summary>
        private int determineFreeChannel()
        {
            foreach (IDsChannel channel in Scope.Channels)
            {
                if (channel.Signal == null || !channel.On)
                {
                    return Convert.ToInt32(((IDmObject)channel).Id);
                }
            }

            return -1;
        }

        /// <summary>
        /// Every call in this class passes false.
        /// </summary>
        public void UpdateChannelStatus(bool online)
        {
            newSignalView1.UpdateChannelMap(online);
        }

        private bool IsAlreadyActive(ISignal signal, int channel)
        {
            NoClose = true;

            try
            {
                return false;
            }
            finally
            {
                NoClose = false;
            }
        }

        /// <summary>
        /// Hides Form.Close, so a call through a Form reference skips it. The cursor timer stops
        /// first so it cannot start a second close. When animating, only the fade-out starts, and
        /// CloseDelayTimer_Tick performs the real close.
        /// </summary>
        public new void Close()
        {
            if (AutoClose)
            {
                MouseCheckTimer.Stop();
            }

            if (Animation)
            {
                OpacityCloseTimer.Start();
                return;
            }

            base.Close();
        }

        /// <summary>
        /// Moves the window left or up by as much as it would overflow the right or bottom edge of
        /// the working area. Example: Right 1920, X 1800, width 300 gives overX -180 and X 1620.
        /// </summary>
        private static void setAutoPosition(NewSignalDialog dialog, Point nativePosition)
        {
            Rectangle workingArea = Screen.GetWorkingArea(nativePosition);

            int overX = workingArea.Right - nativePosition.X - dialog.Size.Width;

            if (overX < 0)
            {
                nativePosition.X += overX;
            }

            int overY = workingArea.Bottom - nativePosition.Y - dialog.Height;

            if (overY < 0)
            {
                nativePosition.Y += overY;
            }

            dialog.Location = nativePosition;
        }

        private static void setAutoSize(NewSignalDialog dialog)
        {
            // The height is the list height (capped at MaxYsize) plus the space taken by
            // everything except the list. Example: Ysize 200, client height 400, view height 300
            // gives 300.
            Size size = new Size(dialog.newSignalView1.Width, dialog.Ysize + (dialog.ClientSize.Height - dialog.newSignalView1.Height));
            dialog.ClientSize = size;
        }

        private static void AutomaticRectangle(NewSignalDialog dialog, Point position)
        {
            // Manual start position, so the Location set by setAutoPosition is honoured when the
            // window is shown.
            dialog.StartPosition = FormStartPosition.Manual;
            setAutoSize(dialog);
            setAutoPosition(dialog, position);
        }

        private static void AutomaticSize(NewSignalDialog dialog)
        {
            // The system chooses the location; only the size is computed.
            dialog.StartPosition = FormStartPosition.WindowsDefaultLocation;
            setAutoSize(dialog);
        }

        /// <summary>
        /// sigDialog.Animation is read before it is set from the parameter, so a new dialog, which
        /// starts with Animation false, always closes the previous auto-close dialog. The dialog is
        /// placed again after Show, using the size it has once shown.
        /// </summary>
        public static NewSignalDialog Show(IWin32Window parentForm, bool animation, bool autoClose, bool autoCloseLocked, Point position, NewSignalDialog sigDialog)
        {
            if (singleDialog != null && singleDialog.autoClose)
            {
                if (!sigDialog.Animation || sigDialog.main_panel_LeaveArmed)
                {
                    // Animation is cleared first so that Close calls base.Close at once instead of
                    // starting a fade-out.
                    singleDialog.Animation = false;
                    singleDialog.Close();
                    singleDialog = null;
                }
            }

            sigDialog.Animation = animation;
            sigDialog.AutoClose = autoClose;
            sigDialog.AutoCloseLocked = autoCloseLocked;
            AutomaticRectangle(sigDialog, position);
            sigDialog.AutoSize = false;
            sigDialog.Show(parentForm);
            setAutoPosition(sigDialog, position);

            // Only auto-close dialogs are tracked; the others stay open on their own.
            if (autoClose)
            {
                singleDialog = sigDialog;
            }

            return sigDialog;
        }

        /// <summary>
        /// No position, animation or auto-close; the system places the dialog, and only the height
        /// is adjusted.
        /// </summary>
        public static NewSignalDialog Show(IWin32Window parentForm, NewSignalDialog signalDialog)
        {
            AutomaticSize(signalDialog);
            signalDialog.Show(parentForm);
            return signalDialog;
        }

        /// <summary>
        /// Builds a dialog from the signal list and root, then runs the positioned, optionally
        /// animated Show.
        /// </summary>
        public static NewSignalDialog Show(IWin32Window parentForm, bool animation, bool autoClose, bool autoCloseLocked, Point position, ISignal[] signals, IDmObject root)
        {
            return Show(parentForm, animation, autoClose, autoCloseLocked, position, new NewSignalDialog(root, signals));
        }

        /// <summary>
        /// Builds a dialog rooted at the folder, then runs the positioned, optionally animated
        /// Show.
        /// </summary>
        public static NewSignalDialog Show(IWin32Window parentForm, bool animation, bool autoClose, bool autoCloseLocked, Point position, ISignalFolder signals)
        {
            return Show(parentForm, animation, autoClose, autoCloseLocked, position, new NewSignalDialog(signals));
        }

        public static NewSignalDialog Show(IWin32Window parentForm, ISignalFolder signals)
        {
            return Show(parentForm, new NewSignalDialog(signals));
        }

        public static NewSignalDialog Show(IWin32Window parentForm, ISignal[] signals, IDmObject root)
        {
            NewSignalDialog dialog = new NewSignalDialog(root, signals);
            return Show(parentForm, dialog);
        }
        #endregion

        #region Events
        private void newSignalView1_AfterChannelMappingChanged(int channelId)
        {
            // ChannelIndex is set one above the channel id that the view reports; example: id 2
            // gives index 3.
            ChannelIndex = channelId + 1;
        }

        private void newSignalView1_AfterSignalSelected(ISignal signal)
        {
            // Any exception ends the handler without a message; finally still lowers the counter.
            try
            {
                NoClose = true;

                if (IsAlreadyActive(signal, ChannelIndex))
                {
                    return;
                }

                // Each read of ChannelIndex can wrap it, so both lines use the same channel only
                // because the first read already stored the wrapped value.
                Scope.Channels[ChannelIndex].Signal = signal;
                Scope.Channels[ChannelIndex].On = true;
                UpdateChannelStatus(false);

                // Example: 4 channels, all on, index 3. No channel is free, so the index becomes
                // 4, and the setter's label update wraps it to 0 at once.
                int freeChannel = determineFreeChannel();

                if (freeChannel >= 0)
                {
                    ChannelIndex = freeChannel;
                }
                else
                {
                    ChannelIndex++;
                }
            }
            catch
            {
            }
            finally
            {
                NoClose = false;
            }
        }

        private void NewSignalDialog_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape does nothing while the dialog is busy or before a fade-in has re-armed
            // closing.
            if (e.KeyCode == Keys.Escape && !NoClose && main_panel_LeaveArmed)
            {
                Close();
            }
        }

        /// <summary>
        /// Lowers opacity by one step per tick. Once it reaches the step or below, it stops and
        /// calls base.Close directly, bypassing the hiding Close so the fade is not restarted.
        /// </summary>
        private void CloseDelayTimer_Tick(object sender, EventArgs e)
        {
            if (this.Opacity > opacityStep)
            {
                this.Opacity -= opacityStep;
                return;
            }

            OpacityCloseTimer.Stop();
            base.Close();
        }

        private void OpacityTimer_Tick(object sender, EventArgs e)
        {
            // When less than one step remains, the opacity snaps to exactly 1 instead of
            // overshooting.
            if (1d - this.Opacity > opacityStep)
            {
                this.Opacity += opacityStep;
                return;
            }

            this.Opacity = 1d;
            OpacityOpenTimer.Stop();
            // Fade-in is done, so Escape, the cursor check and singleDialog replacement may close
            // the window again.
            main_panel_LeaveArmed = true;
            main_panel_MouseLeaveArmed = true;
        }

        private void button_ResetScope_Click(object sender, EventArgs e)
        {
            // Only the signals are cleared and the On flags stay as they are; a null signal
            // already counts as free in determineFreeChannel.
            foreach (IDsChannel channel in Scope.Channels)
            {
                channel.Signal = null;
            }

            ChannelIndex = 0;
            UpdateChannelStatus(false);
        }

        private void MouseCheckTimer_Tick(object sender, EventArgs e)
        {
            // The timer keeps ticking when the check is skipped, so closing resumes as soon as
            // auto-close is unlocked or the window is visible again.
            if (!AutoClose || !this.Visible || AutoCloseLocked)
            {
                return;
            }

            // Location of a top-level form is in screen coordinates, the same as Cursor.Position.
            // With a 1000 ms interval, the window closes up to about a second after the cursor
            // leaves.
            Rectangle bounds = new Rectangle(this.Location, this.Size);

            if (!bounds.Contains(Cursor.Position) && !NoClose && main_panel_MouseLeaveArmed)
            {
                Close();
            }
        }

        private void NewSignalDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops the view updates that the RootObject setter turned on; this also runs when the
            // fade-out ends in base.Close.
            newSignalView1.AutoUpdate = false;
        }
        #endregion
    }
}
