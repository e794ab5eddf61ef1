/*
 * Shows one digital scope channel as a row of controls: signal name and on/off state, description,
 * unit, live value and a right-axis flag. The adjustment and value timers each start a background
 * delegate run of UpdateAdjustment or UpdateValue through BeginInvoke. Those runs read the channel
 * into private cache fields. Each tick then copies the cache into the controls on the UI thread.
 * Dirty flags and the click timer keep a fresh user change from being overwritten by an older
 * background read. SetChannel must run before the timers are used, and Close waits up to five
 * seconds for background reads still running.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Abstracts;
using C1.Win.C1FlexGrid;

namespace Vendor.DriveServiceTool.DigitalScope
{
	public class ChannelView : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Parameterless signature so UpdateAdjustment and UpdateValue can be started
		/// asynchronously with BeginInvoke.
		/// </summary>
		private delegate void VoidDelegate();
		private IDsChannel channel;
		private ITimerController ValueTimer;
		private ITimerController AdjustmentTimer;
		private ITimerController ClickedTimer;

		/// <summary>
		/// Created once in the constructor outside design mode; UpdateAdjustment_pending keeps at
		/// most one background run in flight and is cleared by EndUpdateAdjustment.
		/// </summary>
		private VoidDelegate hdl_UpdateAdjustment = null;
		private bool UpdateAdjustment_pending = false;
		/// <summary>
		/// Set by a right-axis change and cleared by the click timer; while true,
		/// OvertakeUpdateAdjustment copies nothing into the controls.
		/// </summary>
		private bool checkboxClickedPending = false;
	
		private System.Windows.Forms.Button ChannelButton;
		private System.Windows.Forms.Label c0_unit_label;
		private System.Windows.Forms.Label c0_value_label;
		private System.Windows.Forms.Timer Value_timer;
		private System.Windows.Forms.Timer Adjustment_timer;
		public  System.Windows.Forms.CheckBox c0_active_checkBox;
		private System.Windows.Forms.CheckBox RightAxis_checkBox;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label Description_label;
		private System.Windows.Forms.Label label_icon;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Timer Clicked_timer;
		/// <summary>
		/// Cache written by the background reads and copied into the controls on the UI thread, so
		/// worker threads never touch a control.
		/// </summary>
		private bool c0_active_checkBox_Checked = false;
		private bool RightAxis_checkBox_Checked = false;
		/// <summary>
		/// Pending while a user change is being written to the channel, Dirty once written; both
		/// states skip one copy, and Dirty then resets to Off so the next read governs the checkbox
		/// again.
		/// </summary>
		private DirtyStatus c0_active_checkBox_Dirty = DirtyStatus.Off;
		private DirtyStatus RightAxis_checkBox_Dirty = DirtyStatus.Off;
		private string c0_active_checkBox_Text = "";
		private string Description_label_Text = "";
		private string c0_unit_label_Text = "";
		private string c0_value_label_Text = "";
		private bool label_icon_Visible = false;

		private ISignal signal = null;
		public ISignal Signal
		{
			get { return signal; }
		}

		public IDsChannel Channel
		{
			get { return channel; }
		}

		public ChannelView()
		{
			InitializeComponent();
			if (!this.DesignMode)
			{
				if (hdl_UpdateAdjustment == null)
					hdl_UpdateAdjustment = new VoidDelegate(this.UpdateAdjustment);
			}
		}

		/// <summary>
		/// Doubles as the busy flag of the value read: non-null while UpdateValue runs, reset in
		/// EndUpdateValue; overTakeUpdateValue marks a finished read whose text is not yet shown.
		/// </summary>
		private VoidDelegate hdl_UpdateValue = null;
		private bool overTakeUpdateValue = false;
		/// <summary>
		/// Set by Close; after that nothing more is copied into the controls.
		/// </summary>
		private bool WindowClosed = false;
	
		public ChannelView(IDsChannel channel) : this()
		{
			this.SetChannel(channel);
		}

		/// <summary>
		/// The button shows the id followed by "...", so id 3 gives "3...". The adjustment and
		/// value timers start at once; the click timer starts only on a right-axis change.
		/// </summary>
		public void SetChannel(IDsChannel channel)
		{
			this.channel = channel;

			ChannelButton.Text = channel.Id.ToString() + "...";

			this.ValueTimer = BService.Instance.GetTimerController(Value_timer, this);
			this.AdjustmentTimer = BService.Instance.GetTimerController(Adjustment_timer, this);
			this.ClickedTimer = BService.Instance.GetTimerController(Clicked_timer, this);

			this.AdjustmentTimer.Enabled = true;
			this.ValueTimer.Enabled = true;
			this.ClickedTimer.Enabled = false;
		}

		/// <summary>
		/// Runs on the UI thread from both timer ticks and copies the cached adjustment values
		/// unless a right-axis click is pending, the view is closed or it is not visible.
		/// </summary>
		private void OvertakeUpdateAdjustment()
		{
			try
			{
				if (!checkboxClickedPending && !WindowClosed && TimerController.IsObjectVisible(this))
				{
					switch (c0_active_checkBox_Dirty)
					{
						case DirtyStatus.Off:
							c0_active_checkBox.Enabled = (signal != null);
							c0_active_checkBox.Checked = c0_active_checkBox_Checked;
							break;
						case DirtyStatus.Dirty:
							c0_active_checkBox_Dirty = DirtyStatus.Off;
							break;
					}

					switch (RightAxis_checkBox_Dirty)
					{
						case DirtyStatus.Off:
							RightAxis_checkBox.Checked = RightAxis_checkBox_Checked;
							break;
						case DirtyStatus.Dirty:
							RightAxis_checkBox_Dirty = DirtyStatus.Off;
							break;
					}

					c0_active_checkBox.Text = c0_active_checkBox_Text;
					Description_label.Text = Description_label_Text;
					c0_unit_label.Text = c0_unit_label_Text;
					c0_active_checkBox.Enabled = (signal != null);
					label_icon.Visible = label_icon_Visible;
				}
			}
			catch (Exception e)
			{
				BService.Instance.ShowException(e, this);
			}
		}

		/// <summary>
		/// Completion callback of the background adjustment read; clearing the flag lets the next
		/// tick start another read and lets Close stop waiting.
		/// </summary>
		private void EndUpdateAdjustment(IAsyncResult res)
		{
			try
			{
				this.UpdateAdjustment_pending = false;

				TimerController.IsObjectVisible(this);
			}
			catch (Exception e)
			{
				BService.Instance.ShowException(e, this);
			}
		}

		public void UpdateSetting()
		{
			Channel.Update();
		}
	
		public void UpdateSetting(OnlineAccessPriority prio)
		{
			Channel.Update(prio);
		}
	
		public void UpdateSettingAsync()
		{
			Channel.UpdateAnyTime();
		}
		
		public void UpdateSettingAsync(OnlineAccessPriority prio)
		{
			Channel.UpdateAnyTime(prio);
		}
	
		/// <summary>
		/// Normally runs on a worker thread and only fills the cache. A unit "V" is cached as
		/// "[V]". Without a signal the cache falls back to "-", "[]" and unchecked. Errors are
		/// reported only while neither timers nor communication are halted.
		/// </summary>
		public void UpdateAdjustment()
		{
			if (BService.Instance.HaltTimers)
				return;

			try
			{
				signal = Channel.Signal;

				if (signal != null)
				{
					RightAxis_checkBox_Checked = channel.RightAxis;
					c0_active_checkBox_Text = signal.Name;
					Description_label_Text = signal.Description;
					c0_unit_label_Text = "[" + signal.Unit + "]";
					// The icon is shown exactly when the channel is switched on.
					label_icon_Visible = c0_active_checkBox_Checked = channel.On;
				}
				else
				{
					RightAxis_checkBox_Checked = false;
					label_icon_Visible = false;
					c0_active_checkBox_Text = "-";
					Description_label_Text = "";
					c0_unit_label_Text = "[]";
					c0_value_label_Text = "";
					c0_active_checkBox_Checked = false;
				}
			}
			catch (Exception e)
			{
				if (!BService.Instance.HaltTimers && !BService.Instance.HaltCommunication)
					BService.Instance.ShowException(e, this);
			}
		}

		/// <summary>
		/// Copies the value text only if a read finished since the last call; the flag is cleared
		/// either way, so a result that arrives while the view is hidden is dropped.
		/// </summary>
		private void OverTakeUpdateValue()
		{
			if (!WindowClosed && overTakeUpdateValue)
			{
				if (TimerController.IsObjectVisible(this))
					c0_value_label.Text = c0_value_label_Text;
			}
			overTakeUpdateValue = false;
		}

		/// <summary>
		/// Clearing the delegate lets the next value tick start a new read; Close also waits for
		/// this.
		/// </summary>
		private void EndUpdateValue(IAsyncResult res)
		{
			overTakeUpdateValue = true;
			hdl_UpdateValue = null;
		}
	
		/// <summary>
		/// Worker-thread read: with no signal the text is emptied; if reading the value throws, the
		/// previous text stays.
		/// </summary>
		private void UpdateValue()
		{
			if (this.channel.Signal == null)
			{
				c0_value_label_Text = "";
			}
			else
			{
				try
				{
					c0_value_label_Text = channel.Value.ToString();
				}
				catch (Exception e)
				{
					BService.Instance.ShowException(e, this);
				}
			}
		}

		/// <summary>
		/// Fires every 2000 ms. The timer is stopped for the duration and restarted in finally so
		/// ticks cannot overlap. A false from Stop ends the tick at once. A hidden view only
		/// restarts the timer.
		/// </summary>
		private void Adjustment_timer_Tick(object sender, System.EventArgs e)
		{
			if (this.AdjustmentTimer == null || !this.AdjustmentTimer.Stop())
				return;

			if (!TimerController.IsObjectVisible(this))
			{
				this.AdjustmentTimer.Start();
				return;
			}

			try
			{
				if (!this.UpdateAdjustment_pending)
				{
					this.UpdateAdjustment_pending = true;
					// BeginInvoke returns before the read ends, so the copy below shows the result
					// of an earlier read and this one appears on a later tick.
					this.hdl_UpdateAdjustment.BeginInvoke(new AsyncCallback(this.EndUpdateAdjustment), null);
				}
				this.OvertakeUpdateAdjustment();
				this.OverTakeUpdateValue();
			}
			catch (Exception ex)
			{
				BService.Instance.ShowException(ex, this);
			}
			finally
			{
				if (this.AdjustmentTimer != null)
					this.AdjustmentTimer.Start();
			}
		}

		/// <summary>
		/// Fires every 800 ms and, unlike the adjustment tick, also runs while hidden; the copy
		/// steps check visibility themselves.
		/// </summary>
		private void Value_timer_Tick(object sender, System.EventArgs e)
		{
			if (this.ValueTimer == null || !this.ValueTimer.Stop())
				return;

			try
			{
				if (this.hdl_UpdateValue == null)
				{
					this.hdl_UpdateValue = new VoidDelegate(this.UpdateValue);
					// The new delegate marks the read as running until EndUpdateValue clears it.
					this.hdl_UpdateValue.BeginInvoke(new AsyncCallback(this.EndUpdateValue), null);
				}
				this.OvertakeUpdateAdjustment();
				this.OverTakeUpdateValue();
			}
			catch (Exception ex)
			{
				BService.Instance.ShowException(ex, this);
			}
			finally
			{
				if (this.ValueTimer != null)
					this.ValueTimer.Start();
			}
		}

		/// <summary>
		/// Single-shot: the click timer is stopped and not restarted here, so copying resumes one
		/// 3000 ms interval after the right-axis change that started it.
		/// </summary>
		private void Clicked_timer_Tick(object sender, System.EventArgs e)
		{
			if (this.ClickedTimer == null || !this.ClickedTimer.Stop())
				return;
			try
			{
				this.checkboxClickedPending = false;
			}
			catch (Exception ex)
			{
				BService.Instance.ShowException(ex, this);
			}
		}

		/// <summary>
		/// After the modal signal dialog closes, both background reads start at once so a newly
		/// chosen signal appears without waiting for the timers.
		/// </summary>
		private void c0_signalSelect_button_Click(object sender, System.EventArgs e)
		{
			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
			try
			{
				SignalDialog dlg = new SignalDialog(this.channel.SignalSelection, this.Channel.Signal);
				dlg.ChannelIndex = Convert.ToInt32(this.Channel.Id);
				dlg.ShowDialog(this.FindForm());
			}
			catch (Exception ex)
			{
				this.Cursor = System.Windows.Forms.Cursors.Default;
				BService.Instance.ShowException(ex, this);
			}
			this.Cursor = System.Windows.Forms.Cursors.Default;

			if (!this.UpdateAdjustment_pending)
			{
				this.UpdateAdjustment_pending = true;
				this.hdl_UpdateAdjustment.BeginInvoke( new AsyncCallback(this.EndUpdateAdjustment), null);
			}

			if (this.hdl_UpdateValue == null)
			{
				this.hdl_UpdateValue = new VoidDelegate(this.UpdateValue);
				this.hdl_UpdateValue.BeginInvoke(new AsyncCallback(this.EndUpdateValue), null);
			}
		}

		/// <summary>
		/// AutoCheck is off, so this handler toggles the box itself. It writes the new state to the
		/// cache and to channel.On. If that write fails, the box is set back to channel.On.
		/// </summary>
		private void c0_active_checkBox_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.c0_active_checkBox.Checked = !this.c0_active_checkBox.Checked;
				c0_active_checkBox_Checked = c0_active_checkBox.Checked;
				c0_active_checkBox_Dirty = DirtyStatus.Pending;
	
				try
				{
					label_icon.Visible = channel.On = c0_active_checkBox.Checked;
				}
				catch (Exception ex)
				{
					this.c0_active_checkBox.Checked = channel.On;
					BService.Instance.ShowException(ex, this);
				}
				finally
				{
					c0_active_checkBox_Dirty = DirtyStatus.Dirty;
				}
			}
			catch (Exception ex)
			{
				BService.Instance.ShowException(ex, this);
			}
		}

		private void c0_active_checkBox_CheckedChanged(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Closing and nulling each timer controller makes later ticks return through their null
		/// checks. The method then polls every 10 ms until both background reads have finished.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Usage", "CA2213: Disposable fields should be disposed", Justification = "<Pending>")]
		public void Close()
		{
			this.WindowClosed = true;
			if (AdjustmentTimer != null)
			{
				AdjustmentTimer.Close();
				AdjustmentTimer = null;
			}
			if (ValueTimer != null)
			{
				ValueTimer.Close();
				ValueTimer = null;
			}
			if (ClickedTimer != null)
			{
				ClickedTimer.Close();
				ClickedTimer = null;
			}

			// Throws if the pending reads have not ended within 5 seconds.
			DateTime timeout = System.DateTime.Now + new TimeSpan(0, 0, 5);
			while ((this.UpdateAdjustment_pending) || (hdl_UpdateValue != null))
			{
				System.Threading.Thread.Sleep(10);
				if (System.DateTime.Now > timeout)
					throw new Exception("Pending asynchronous update of digital scope (channel view) timed out!");
			}
		}
		System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Starts an adjustment read as soon as the view becomes visible, so it need not wait up to
		/// 2000 ms; skipped in design mode, where the delegate is never created.
		/// </summary>
		private void ChannelView_VisibleChanged(object sender, System.EventArgs e)
		{
			if (this.DesignMode)
				return;

			if (!TimerController.IsObjectVisible(this))
				return;

			if (this.Visible && (this.Channel != null) && (!this.UpdateAdjustment_pending))
			{
				this.UpdateAdjustment_pending = true;
				this.hdl_UpdateAdjustment.BeginInvoke(new AsyncCallback(this.EndUpdateAdjustment), null);
			}
		}

		/// <summary>
		/// CheckedChanged also fires when OvertakeUpdateAdjustment sets Checked from the cache, so
		/// this runs for those changes too. Each run blocks copying for the click timer interval
		/// and writes the state to channel.RightAxis.
		/// </summary>
		private void RightAxis_checkBox_CheckedChanged(object sender, System.EventArgs e)
		{
			this.checkboxClickedPending = true;
			ClickedTimer.Start();
			RightAxis_checkBox_Dirty = DirtyStatus.Pending;
			try
			{
				this.channel.RightAxis = RightAxis_checkBox.Checked;
			}
			catch (Exception ex)
			{
				BService.Instance.ShowException(ex, this);
			}
			finally
			{
				RightAxis_checkBox_Dirty = DirtyStatus.Dirty;
			}
		}

		/// <summary>
		/// Accepts every drag on entry; DragOver narrows the effect to data that can be dropped.
		/// </summary>
		private void ChannelView_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
		{
			try
			{
				e.Effect = System.Windows.Forms.DragDropEffects.Copy | System.Windows.Forms.DragDropEffects.Link;
			}
			catch (Exception ex)
			{
				BService.Instance.ShowException(ex, this);
			}
		}

		/// <summary>
		/// A signal array is accepted only if enough channels follow this one. With 8 channels, Id
		/// 6 and 3 signals, 8 - 6 = 2 &lt; 3, so it is refused. Grid rows are accepted if one
		/// carries a process-suitable ISubPara. Errors become warnings.
		/// </summary>
		private void ChannelView_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
		{

			try
			{
				e.Effect = System.Windows.Forms.DragDropEffects.None;
				if (e.Data.GetDataPresent(typeof(ISignal[])))
				{
					ISignal[] sigs = e.Data.GetData(typeof(ISignal[])) as ISignal[];
					if (sigs != null)
					{
						// The owning scope is found by searching up from the channel.
						IDigitalScope scope = Channel.SearchBackward(typeof(IDigitalScope)) as IDigitalScope;
						if (scope.Channels.Length - Channel.Id < sigs.Length)
							return;
						e.Effect = System.Windows.Forms.DragDropEffects.Copy | System.Windows.Forms.DragDropEffects.Link;
					}
				}
				else if (e.Data.GetDataPresent(typeof(RowCollection)))
				{
					RowCollection rows = (RowCollection)e.Data.GetData(typeof(RowCollection));
					foreach (Row row in rows)
					{
						if ((row.UserData != null) && (row.UserData is ISubPara))
							if ((row.UserData as ISubPara).IsProcessSuitable)
							{
								e.Effect = System.Windows.Forms.DragDropEffects.Copy | System.Windows.Forms.DragDropEffects.Link;
								break;
							}
					}
				}

			}
			catch (Exception ex)
			{
				BService.Instance.MessageCollection.AddWarning(ex);
			}
		}

		/// <summary>
		/// Dropped signals fill consecutive channels from this one's id onward and switch each on;
		/// this view then refreshes, and other views update on their own timers.
		/// </summary>
		private void ChannelView_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
			try
			{
				if (e.Data.GetDataPresent(typeof(ISignal[])))
				{
					ISignal[] sigs = e.Data.GetData(typeof(ISignal[])) as ISignal[];
					if (sigs != null)
					{
						IDigitalScope scope = Channel.SearchBackward(typeof(IDigitalScope)) as IDigitalScope;

						// With Id 2, 3 signals and 4 channels, channels 2 and 3 get sigs[0] and
						// sigs[1], and the loop ends when n reaches 4.
						for (int i = 0, n = Convert.ToInt32(Channel.Id); i < sigs.Length && n < scope.Channels.Length; i++, n++)
						{
							scope.Channels[n].Signal = sigs[i];
							scope.Channels[n].On = true;
						}
						if (!this.UpdateAdjustment_pending)
						{
							this.UpdateAdjustment_pending = true;
							this.hdl_UpdateAdjustment.BeginInvoke( new AsyncCallback(this.EndUpdateAdjustment), null);
						}
					}
				}
				else if (e.Data.GetDataPresent(typeof(RowCollection)))
				{
					RowCollection rows = (RowCollection)e.Data.GetData(typeof(RowCollection));
					uint n = this.Channel.Id;
					IDigitalScope scope = Channel.SearchBackward(typeof(IDigitalScope)) as IDigitalScope;
					foreach (Row row in rows)
					{
						if ((row.UserData != null) && (row.UserData is ISubPara))
						{
							ISubPara subPara = row.UserData as ISubPara;
							if (subPara.IsProcessSuitable)
							{
								ADsSignal AscopeSignal = null;
								try
								{
									AscopeSignal = new ADsSignal(subPara);
								}
								catch
								{
									// A row that cannot be wrapped as a signal is skipped without
									// using up a channel.
									continue;
								}

								scope.Channels[n].Signal = AscopeSignal;
								scope.Channels[n].On = true;

								n++;
								if (n >= scope.Channels.Length)
									break;
							}
						}
					}
					if (!this.UpdateAdjustment_pending)
					{
						this.UpdateAdjustment_pending = true;
						this.hdl_UpdateAdjustment.BeginInvoke( new AsyncCallback(this.EndUpdateAdjustment), null);
					}
				}
			}
			catch (Exception ex)
			{
				BService.Instance.MessageCollection.AddWarning(ex);
			}
			finally
			{
				this.Cursor = System.Windows.Forms.Cursors.Default;
			}
		}
		#region Windows Form Designer generated code
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}


		/// <summary>
		/// Every child control that takes drops routes its drag events to the same three handlers,
		/// so a drop anywhere on the row behaves alike.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChannelView));
			this.RightAxis_checkBox = new System.Windows.Forms.CheckBox();
			this.ChannelButton = new System.Windows.Forms.Button();
			this.c0_unit_label = new System.Windows.Forms.Label();
			this.c0_value_label = new System.Windows.Forms.Label();
			this.c0_active_checkBox = new System.Windows.Forms.CheckBox();
			this.Value_timer = new System.Windows.Forms.Timer(this.components);
			this.Adjustment_timer = new System.Windows.Forms.Timer(this.components);
			this.panel1 = new System.Windows.Forms.Panel();
			this.Description_label = new System.Windows.Forms.Label();
			this.label_icon = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.Clicked_timer = new System.Windows.Forms.Timer(this.components);
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// RightAxis_checkBox
			// 
			resources.ApplyResources(this.RightAxis_checkBox, "RightAxis_checkBox");
			this.RightAxis_checkBox.Name = "RightAxis_checkBox";
			this.RightAxis_checkBox.UseVisualStyleBackColor = true;
			this.RightAxis_checkBox.CheckedChanged += new System.EventHandler(this.RightAxis_checkBox_CheckedChanged);
			this.RightAxis_checkBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.ChannelView_DragDrop);
			this.RightAxis_checkBox.DragEnter += new System.Windows.Forms.DragEventHandler(this.ChannelView_DragEnter);
			this.RightAxis_checkBox.DragOver += new System.Windows.Forms.DragEventHandler(this.ChannelView_DragOver);
			// 
			// ChannelButton
			// 
			this.ChannelButton.AllowDrop = true;
			this.ChannelButton.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.ChannelButton, "ChannelButton");
			this.ChannelButton.Name = "ChannelButton";
			this.ChannelButton.UseVisualStyleBackColor = false;
			this.ChannelButton.Click += new System.EventHandler(this.c0_signalSelect_button_Click);
			this.ChannelButton.DragDrop += new System.Windows.Forms.DragEventHandler(this.ChannelView_DragDrop);
			this.ChannelButton.DragEnter += new System.Windows.Forms.DragEventHandler(this.ChannelView_DragEnter);
			this.ChannelButton.DragOver += new System.Windows.Forms.DragEventHandler(this.ChannelView_DragOver);
			// 
			// c0_unit_label
			// 
			resources.ApplyResources(this.c0_unit_label, "c0_unit_label");
			this.c0_unit_label.AutoEllipsis = true;
			this.c0_unit_label.Name = "c0_unit_label";
			// 
			// c0_value_label
			// 
			resources.ApplyResources(this.c0_value_label, "c0_value_label");
			this.c0_value_label.Name = "c0_value_label";
			// 
			// c0_active_checkBox
			// 
			this.c0_active_checkBox.AllowDrop = true;
			resources.ApplyResources(this.c0_active_checkBox, "c0_active_checkBox");
			this.c0_active_checkBox.AutoCheck = false;
			this.c0_active_checkBox.AutoEllipsis = true;
			this.c0_active_checkBox.BackColor = System.Drawing.SystemColors.ControlDark;
			this.c0_active_checkBox.ForeColor = System.Drawing.SystemColors.ControlText;
			this.c0_active_checkBox.Name = "c0_active_checkBox";
			this.c0_active_checkBox.UseVisualStyleBackColor = false;
			this.c0_active_checkBox.CheckedChanged += new System.EventHandler(this.c0_active_checkBox_CheckedChanged);
			this.c0_active_checkBox.Click += new System.EventHandler(this.c0_active_checkBox_Click);
			this.c0_active_checkBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.ChannelView_DragDrop);
			this.c0_active_checkBox.DragEnter += new System.Windows.Forms.DragEventHandler(this.ChannelView_DragEnter);
			this.c0_active_checkBox.DragOver += new System.Windows.Forms.DragEventHandler(this.ChannelView_DragOver);
			// 
			// Value_timer
			// 
			this.Value_timer.Interval = 800;
			this.Value_timer.Tick += new System.EventHandler(this.Value_timer_Tick);
			// 
			// Adjustment_timer
			// 
			this.Adjustment_timer.Interval = 2000;
			this.Adjustment_timer.Tick += new System.EventHandler(this.Adjustment_timer_Tick);
			// 
			// panel1
			// 
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.BackColor = System.Drawing.SystemColors.ControlDark;
			this.panel1.Controls.Add(this.c0_active_checkBox);
			this.panel1.Controls.Add(this.ChannelButton);
			this.panel1.Name = "panel1";
			// 
			// Description_label
			// 
			this.Description_label.AllowDrop = true;
			resources.ApplyResources(this.Description_label, "Description_label");
			this.Description_label.AutoEllipsis = true;
			this.Description_label.Name = "Description_label";
			this.Description_label.DragDrop += new System.Windows.Forms.DragEventHandler(this.ChannelView_DragDrop);
			this.Description_label.DragEnter += new System.Windows.Forms.DragEventHandler(this.ChannelView_DragEnter);
			this.Description_label.DragOver += new System.Windows.Forms.DragEventHandler(this.ChannelView_DragOver);
			// 
			// label_icon
			// 
			resources.ApplyResources(this.label_icon, "label_icon");
			this.label_icon.Image = global::Vendor.DriveServiceTool.DigitalScope.Properties.Resources.signalGroup;
			this.label_icon.Name = "label_icon";
			// 
			// panel2
			// 
			resources.ApplyResources(this.panel2, "panel2");
			this.panel2.Controls.Add(this.c0_value_label);
			this.panel2.Controls.Add(this.c0_unit_label);
			this.panel2.Name = "panel2";
			// 
			// Clicked_timer
			// 
			this.Clicked_timer.Interval = 3000;
			this.Clicked_timer.Tick += new System.EventHandler(this.Clicked_timer_Tick);
			// 
			// ChannelView
			// 
			this.AllowDrop = true;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.label_icon);
			this.Controls.Add(this.RightAxis_checkBox);
			this.Controls.Add(this.Description_label);
			this.Controls.Add(this.panel1);
			this.Name = "ChannelView";
			this.VisibleChanged += new System.EventHandler(this.ChannelView_VisibleChanged);
			this.DragDrop += new System.Windows.Forms.DragEventHandler(this.ChannelView_DragDrop);
			this.DragEnter += new System.Windows.Forms.DragEventHandler(this.ChannelView_DragEnter);
			this.DragOver += new System.Windows.Forms.DragEventHandler(this.ChannelView_DragOver);
			this.panel1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
