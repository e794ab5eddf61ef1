// Written for the gaps of 043 (AllDevicesAppli): one line for each device of the project with its icon,
// name and state, and the header line above them. The state is read again every second while shown;
// the line of a supply unit shows the supply status parameter (701) of its multi-axis device.
using System;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.ParaApplications
{
    /// <summary>The captions above the device lines.</summary>
    public class DeviceStatusViewHeader : UserControl
    {
        public DeviceStatusViewHeader()
        {
            Size = new Size(420, 20);
            Font = new Font(Font, FontStyle.Bold);
            Controls.Add(new Label { Text = "State", Location = new Point(220, 2), Size = new Size(200, 16), Name = "stateLabel" });
            Controls.Add(new Label { Text = "Device", Location = new Point(20, 2), Size = new Size(200, 16), Name = "deviceLabel" });
        }
    }

    /// <summary>Icon, name and state of one device (or of its supply unit).</summary>
    public class DeviceStatusView : UserControl
    {
        private readonly IParaDevice device;
        private readonly bool supplyUnit;
        private readonly PictureBox icon = new PictureBox { Location = new Point(0, 2), Size = new Size(16, 16), SizeMode = PictureBoxSizeMode.Zoom, Name = "icon" };
        private readonly Label nameLabel = new Label { Location = new Point(20, 2), Size = new Size(200, 16), AutoEllipsis = true, Name = "nameLabel" };
        private readonly Label stateLabel = new Label { Location = new Point(220, 2), Size = new Size(200, 16), AutoEllipsis = true, Name = "stateLabel" };
        private readonly Timer timer1 = new Timer { Interval = 1000 };

        public DeviceStatusView(IParaDevice device, bool supplyUnit)
        {
            this.device = device;
            this.supplyUnit = supplyUnit;
            Size = new Size(420, 20);
            Controls.AddRange(new Control[] { icon, nameLabel, stateLabel });
            icon.Image = device.SmallIcon;
            nameLabel.Text = supplyUnit ? device.ToString() + " - supply unit" : device.ToString();
            timer1.Tick += (s, e) => { if (Visible && !BService.Instance.HaltTimers) ShowState(); };
            timer1.Start();
            ShowState();
        }

        public IParaDevice Device => device;

        /// <summary>The state shown.</summary>
        public string State => stateLabel.Text;

        /// <summary>Shows the device's state as last read and asks for it again; offline devices show "Offline".</summary>
        public void ShowState()
        {
            try
            {
                if (!device.Online)
                    stateLabel.Text = "Offline";
                else if (supplyUnit)
                {
                    IParaSet set = device.SearchFirst(typeof(IParaSet)) as IParaSet;
                    stateLabel.Text = set == null ? "" : set.Parameter((uint)AllDevicesAppli.ParameterList.SUPPLY_Status)[0].AsString;
                }
                else
                {
                    stateLabel.Text = device.DeviceState_Cached;
                    device.DeviceState_UpdateAnyTime();
                }
            }
            catch (Exception ex)
            {
                stateLabel.Text = ex.Message;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) timer1.Dispose();
            base.Dispose(disposing);
        }
    }
}
