/*
 * Shows the status of every axis of a multi-axis device in a docked view. Initialize builds the
 * layout and merges the base context menu into this view's own menu. Init then finds the device,
 * stacks one single-axis state control per axis, sets the device icon and tooltip, and starts a
 * polling timer. Each tick refreshes the device error state and the field bus LED, and Close stops
 * the timer before closing the axis controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.SOCKernel;
using Vendor.DriveServiceTool.SOC.VisuTools;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.Applications;

namespace Vendor.DriveServiceTool.SOC.VisuFunctions
{
    public partial class x2DeviceState : SingedSimpleAppli
    {
        #region Constructors
        /// <summary>
        /// Runs only Initialize, so no device is looked up and no timer starts.
        /// </summary>
        public x2DeviceState()
            : base()
        {
            Initialize();
        }
        public x2DeviceState(IDmObject obj)
            : base(obj)
        {
            // A null object skips Initialize too, so no controls are built.
            if (obj == null) return;
            Initialize();
            Init();
        }
        public x2DeviceState(String[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }
        private void Initialize()
        {
            InitializeComponent();
            // A separator is appended first, so the base menu items follow it at the end of this
            // menu.
            contextMenuStrip1.Items.Insert(contextMenuStrip1.Items.Count, new ToolStripSeparator());
            // The base items are copied to an array first. Adding a ToolStripItem to another strip
            // removes it from its old one, which would change the base collection while it is
            // being enumerated.
            ToolStripItem[] items = new ToolStripItem[base.ContextMenuStrip.Items.Count];
            base.ContextMenuStrip.Items.CopyTo(items, 0);
            foreach (ToolStripItem item in items)
            {
                contextMenuStrip1.Items.Insert(contextMenuStrip1.Items.Count, item);
            }
            // The merged menu replaces the inherited one. Its Opening event is forwarded to the
            // base handler in contextMenuStrip1_Opening.
            ContextMenuStrip = contextMenuStrip1;
            paraView1.ParentControl = this;
            ParaView = paraView1; // ein IParaApplication braucht das ParaView-Steuerelement
        }

        private void Init()
        {
            try
            {
                // Kept off while the axis controls are built, then restarted through the
                // controller at the end.
                timer1.Enabled = false;
                // If no enclosing multi-axis device is found, device is null. The loop then
                // throws, and the catch below reports it.
                device = ParaSet.SearchBackward(typeof(IParaMultiAxisDevice)) as IParaMultiAxisDevice;
                int top = 0;
                int barrier = 3;
                // Controls are stacked downward with a 3-pixel gap. For example, heights of 60
                // give tops of 0, 63 and 126.
                foreach (IParaAxis axis in device.Axis)
                {
                    x2SingleAxisStateControl c = new x2SingleAxisStateControl(axis);
                    // The control gets the container's width and is anchored left and right, so it
                    // stretches with the container.
                    c.Size = new System.Drawing.Size(container.Width , c.Size.Height);
                    c.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                    c.paraView1.ParentControl = c;
                    c.paraView1.LinkObject = axis;
                    c.paraView1.ParaSet = axis.SearchBackward(typeof(IParaSet)) as IParaSet;
                    c.paraView1.RelocateToAxis(axis);
                    c.Location = new Point(0, top);
                    container.Controls.Add(c);
                    top += barrier + c.Size.Height;
                }
                // The list holds exactly one image, which is why the label uses index 0.
                imageList1.Images.Clear();
                imageList1.Images.Add(ServoOneCM.LargeIcon_static);
                Device_label.ImageIndex = 0;
                // A balloon tooltip on the device label shows the path, software version and
                // vendor. It appears with no delay and stays for 6 seconds.
                ToolTip dllToolTip = new ToolTip();
                dllToolTip.ToolTipIcon = ToolTipIcon.Info;
                dllToolTip.ToolTipTitle = device.ToString();
                dllToolTip.UseAnimation = false;
                dllToolTip.UseFading = false;
                dllToolTip.IsBalloon = true;
                dllToolTip.InitialDelay = 0;
                dllToolTip.AutoPopDelay = 6000;
                dllToolTip.SetToolTip(Device_label, string.Format("Path: {0}\n SW-Version: {1}\n Vendor: {2}",
                                                                  device.RootPath,
                                                                  device.SwVersionString,
                                                                  device.ID_VendorName));
                Timer = BService.Instance.GetTimerController(this.timer1, this);
                Timer.Enabled = true;
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }
        #endregion

        #region Fields
        private IParaMultiAxisDevice device;
        private ITimerController Timer;
        /// <summary>
        /// Holds the error state seen on the previous tick, so a change from error to no error can
        /// be detected.
        /// </summary>
        private bool deviceInErrorState;
        #endregion

        #region Enums
        /// <summary>
        /// CheckServiceMode lights the LED only for ETHERNET. Every other value, AUTOMATIC
        /// included, turns it off.
        /// </summary>
        public enum FieldBusType_value : int
        {
            ETHERNET = 0,
            ETHERCAT = 1,
            AUTOMATIC = 2,
        }
        public enum ParameterList : int
        {
            FieldBusType = 1476,
        }
        #endregion

        #region Event handling
        /// <summary>
        /// The wait cursor covers only the dialog construction, and finally restores it before the
        /// dialog is shown. If construction fails, the error is reported and no dialog opens, and
        /// the using block disposes the dialog after it closes.
        /// </summary>
        private void ErrorStack_button_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            ErrorHistoryDialog eh = null;
            try
            {
                eh = new ErrorHistoryDialog(device);
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
                return;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
            using (eh)
                eh.ShowDialog(this.FindForm());
        }
        private void CheckServiceMode()
        {
            try
            {
                // A missing parameter turns the LED off. Otherwise the value is refreshed at low
                // priority and subindex 0 is compared.
                IPara fieldBusType = ParaView.ParaSet.Parameter((UInt32)ParameterList.FieldBusType);
                if (fieldBusType == null)
                {
                    EthernetServiceState_LED.State = false;
                }
                else
                {
                    fieldBusType.UpdateAnyTime(OnlineAccessPriority.Low);
                    switch (fieldBusType[0].AsInt)
                    {
                        case (int)FieldBusType_value.ETHERNET:
                            EthernetServiceState_LED.State = true;
                            break;
                        default:
                            EthernetServiceState_LED.State = false;
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are only recorded as warnings, so repeated ticks do not open dialogs.
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }
        private void timer1_Tick(object sender, EventArgs e)
        {
            // The tick is skipped when Timer is null or Stop returns false. The timer stays
            // stopped while the tick runs and is restarted in finally.
            if (Timer == null || !Timer.Stop()) return;
            try
            {
                (device as IVirtualParaAxis).ErrorState_UpdateAnyTime();
                // Traced over three ticks: error, then clear, then clear. The flag becomes true on
                // the first, resets on the second and re-checks the menu item, and the third
                // changes nothing.
                if ((device as IVirtualParaAxis).ErrorState_Cached)
                {
                    deviceInErrorState = true;
                }
                else
                {
                    if (deviceInErrorState)
                    {
                        deviceInErrorState = false;
                        showErrorDialogOnDeviceErrorStateToolStripMenuItem.Checked = true;
                    }
                }
                CheckServiceMode();
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
            finally
            {
                if (Timer != null)
                {
                    Timer.Start();
                }
            }
        }
        public override void Close()
        {
            base.Close();
            // Timer is set to null so a running tick's finally does not start it again.
            if (Timer != null)
            {
                Timer.Close();
                Timer = null;
            }
            try
            {
                // Each child is closed on its own, so one failure does not stop the rest. The
                // outer catch absorbs any failure from the loop itself, including a control that
                // is not a single-axis state control.
                foreach (x2SingleAxisStateControl c in container.Controls)
                {
                    try
                    {
                        c.Close();
                    }
                    catch
                    { }
                }
            }
            catch
            { }
        }
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            ContextMenuStrip1_Opening(sender, e);
        }
        #endregion
    }
}
