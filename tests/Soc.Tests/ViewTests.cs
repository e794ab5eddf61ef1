using System;
using System.Linq;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.SOC.VisuApplications;
using Vendor.DriveServiceTool.SOC.VisuFunctions;
using Xunit;

namespace Soc.Tests
{
    public class ViewTests
    {
        internal static T Find<T>(Control parent, Func<T, bool> match) where T : Control
        {
            foreach (Control c in parent.Controls)
            {
                if (c is T && match((T)c)) return (T)c;
                T inner = Find(c, match);
                if (inner != null) return inner;
            }
            return null;
        }

        /// <summary>The parameter group of the drive's axis-independent parameters.</summary>
        internal static IDmObject SystemGroup(IParaDevice device)
        {
            IParaNoneAxis system = ((IDmObject)device).Search<IParaNoneAxis>(2)[0];
            return ((IDmObject)system).Childs.Cast<IDmObject>().First();
        }

        /// <summary>
        /// The speed limits view, opened on an SOC drive (the SOC kernel's device
        /// built on the x2 channel to the drive stand-in), shows the drive's limit and writes an edited
        /// limit back to the drive.
        /// </summary>
        [Fact]
        public void SpeedLimitsView_ShowsTheDrivesLimit_AndWritesAnEditedOneBack()
        {
            TestService service = TestService.Use();
            service.Shown.Clear();
            using (SocDrive d = new SocDrive(service, x => x.Para(3051, "CON_SpeedLimits", 3, 3, 0)))
            {
                for (uint sub = 0; sub < 3; sub++)
                    d.Drive.Set(3051, sub, BitConverter.GetBytes(sub == 1 ? 3000u : 100u));
                d.Device.Online = true;
                using (Form form = new Form())
                {
                    x2LimitsSpeed view = new x2LimitsSpeed(SystemGroup(d.Device));
                    view.Dock = DockStyle.Fill;
                    form.Controls.Add(view);
                    form.Show();
                    SubParaFullTextBox box = Find<SubParaFullTextBox>(view, b => b.IdPara == "3051" && b.IdSubPara == "1");
                    box.ShowValue(true);
                    Assert.Equal("3000", box.BasicControl.Text);

                    box.BasicControl.Text = "2500";
                    box.FlushValue();
                    view.Close();
                }
                Assert.Equal(2500u, BitConverter.ToUInt32(d.Drive.Get(3051, 1), 0));
                Assert.Empty(service.Shown);
            }
        }

        /// <summary>
        /// The actual-values view, docked on an SOC drive, shows the drive's actual value (the sub
        /// parameter its label names) as the drive reports it.
        /// </summary>
        [Fact]
        public void ActualValuesView_ShowsTheDrivesActualValue()
        {
            TestService service = TestService.Use();
            service.Shown.Clear();
            using (SocDrive d = new SocDrive(service, x => x.Para(2303, "MON_ActualValues", 3, 8, 0)))
            {
                for (uint sub = 0; sub < 8; sub++)
                    d.Drive.Set(2303, sub, BitConverter.GetBytes(sub == 6 ? 4711u : 0u));
                d.Device.Online = true;
                using (Form form = new Form())
                {
                    x2ActualValues view = new x2ActualValues(SystemGroup(d.Device));
                    view.Dock = DockStyle.Fill;
                    form.Controls.Add(view);
                    form.Show();
                    SubParaFullLabel label = Find<SubParaFullLabel>(view, b => b.IdPara == "2303" && b.IdSubPara == "6");
                    // the view takes its parameter set on its timer's first tick; its labels then poll
                    DateTime end = DateTime.Now.AddSeconds(10);
                    while (label.Controls["valueLabel"].Text != "4711" && DateTime.Now < end)
                    {
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(20);
                    }
                    Assert.Equal("4711", label.Controls["valueLabel"].Text);
                    view.Close();
                }
                Assert.Empty(service.Shown);
            }
        }
    }
}
