using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClineDevice;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.cline;
using Vendor.DriveServiceTool.Interfaces;

namespace ClineDevice.Tests
{
    /// <summary>A cline kernel device (020) on a channel linked to the cline device stand-in, as the views' tests need it.</summary>
    internal sealed class ClineBench : IDisposable
    {
        public readonly ClineDeviceStandIn Drive;
        public readonly RS232 Manager;
        public readonly clineChannel Channel;
        public readonly clineDevice Device;
        public readonly ParaSet Set;

        /// <summary>The number n of the serial port COMn that the stand-in links (device.settings).</summary>
        public static int ClinePort
        {
            get
            {
                string dir = Path.GetDirectoryName(new Uri(typeof(ClineBench).Assembly.CodeBase).LocalPath);
                string line = File.ReadAllLines(Path.Combine(dir, "device.settings")).First(l => l.StartsWith("ClinePort="));
                return int.Parse(line.Substring("ClinePort=".Length));
            }
        }

        public ClineBench()
        {
            Drive = new ClineDeviceStandIn(ClinePort);
            Manager = new RS232((uint)ClinePort, 57600u, false);
            Drive.SetUInt16(91, 13000);
            Manager.Online = true;                           // the port opened as the program opens it
            Channel = (clineChannel)Manager.Open();
            Device = new clineDevice(1u);
            Channel.Add(Device);
            Set = new ParaSet(0u, "Dataset 0");
            Device.Add(Set);
        }

        /// <summary>Adds parameter id with sub-parameters [0..n-1] of the given kind to the device (the drive holds "0000" in each unless set).</summary>
        public void Add(uint id, ParaLBus.DataType type, params ASubPara[] subs)
        {
            Channel.TypeList[id] = type;
            var para = new Para(id, "P" + id, 0u, 0u, new bool[] { true });
            for (uint sub = 0; sub < subs.Length; sub++)
            {
                para.Add(subs[sub]);
                if (Drive.Get(id, sub) == null) Drive.Set(id, sub, "0000");
            }
            Set.Add(para);
            para.InitStream();
        }

        /// <summary>Adds a 16-bit unsigned parameter with n sub-parameters.</summary>
        public void AddUInt16(uint id, uint n = 1)
        {
            Add(id, ParaLBus.DataType.USIGN16, Enumerable.Range(0, (int)n)
                .Select(sub => (ASubPara)new BSubParaUInt16((uint)sub, "P" + id + "[" + sub + "]", ShowTypes.Normal, (ushort)0, ushort.MaxValue, (ushort)0)).ToArray());
        }

        /// <summary>Opens the view in a window, as the frame shows it.</summary>
        public static Form Show(Control view)
        {
            var window = new Form();
            view.Dock = DockStyle.Fill;
            window.Controls.Add(view);
            window.Show();
            return window;
        }

        public static T Find<T>(Control view, string name) where T : Control
        {
            return (T)view.Controls.Find(name, true).Single();
        }

        public static IEnumerable<Control> All(Control c)
        {
            foreach (Control child in c.Controls)
            {
                yield return child;
                foreach (Control d in All(child)) yield return d;
            }
        }

        public void Dispose()
        {
            try { Channel.Bus.Close(); }
            finally { Drive.Dispose(); }
        }
    }
}
