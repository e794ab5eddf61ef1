using System;
using System.Linq;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.SOC.VisuApplications;
using Xunit;

namespace Soc.Tests
{
    public class EncoderViewTests
    {
        /// <summary>The parameter group of the drive's first axis.</summary>
        static IDmObject AxisGroup(IParaDevice device)
        {
            IParaAxis axis = ((IDmObject)device).Search<IParaAxis>(2)[0];
            return ((IDmObject)axis).Childs.Cast<IDmObject>().First();
        }

        /// <summary>A drive whose channel 1 holds a SinCos encoder of 2048 lines (P.2848[6]).</summary>
        static SocDrive SinCosDrive(TestService service)
        {
            // the encoder selection, the other channels, motor, control and init words the views read (all 0);
            // described as device parameters, which the views reach through the first axis (offset 0)
            uint[] others = { 3057, 2868, 2874, 2884, 2886, 2882, 2897, 2900, 2964, 2990, 2251, 2257, 2151 };
            SocDrive d = new SocDrive(service, x =>
            {
                x.Para(2848, "ENC_CH1_Settings", 3, 30, 0);
                foreach (uint id in others) x.Para(id, "P" + id, 3, 16, 0);
            });
            for (uint sub = 0; sub < 30; sub++)
                d.Drive.Set(2848, sub, BitConverter.GetBytes(sub == 0 ? 2u : sub == 6 ? 2048u : 0u));
            foreach (uint id in others)
                for (uint sub = 0; sub < 16; sub++) d.Drive.Set(id, sub, BitConverter.GetBytes(0u));
            d.Device.Online = true;
            return d;
        }

        /// <summary>Opens a view in a form, shows the encoder's line count and writes an edited one back.</summary>
        static void EditLineCount(SocDrive d, TestService service, Func<IDmObject, SignedAppli> open)
        {
            using (Form form = new Form())
            {
                SignedAppli view = open(AxisGroup(d.Device));
                view.Dock = DockStyle.Fill;
                form.Controls.Add(view);
                form.Show();
                SubParaFullTextBox box = ViewTests.Find<SubParaFullTextBox>(view, b => b.IdPara == "2848" && b.IdSubPara == "6");
                box.ShowValue(true);
                Assert.Equal("2048", box.BasicControl.Text);

                box.BasicControl.Text = "1024";
                box.FlushValue();
                view.Close();
            }
            Assert.Equal(1024u, BitConverter.ToUInt32(d.Drive.Get(2848, 6), 0));
            Assert.Empty(service.Shown);
        }

        /// <summary>
        /// The encoder view of the ServoOne CM, opened on an SOC drive's axis, shows the line count of
        /// its SinCos encoder and writes an edited line count back to the drive.
        /// </summary>
        [Fact]
        public void EncoderView_ShowsTheLineCount_AndWritesAnEditedOneBack()
        {
            TestService service = TestService.Use();
            service.Shown.Clear();
            using (SocDrive d = SinCosDrive(service))
                EditLineCount(d, service, g => new SOCMX_Encoder(g));
        }

        /// <summary>The basic encoder view of the x2 drives does the same on an SOC drive's axis.</summary>
        [Fact]
        public void BasicEncoderView_ShowsTheLineCount_AndWritesAnEditedOneBack()
        {
            TestService service = TestService.Use();
            service.Shown.Clear();
            using (SocDrive d = SinCosDrive(service))
                EditLineCount(d, service, g => new x2EncoderBasic(g));
        }

        /// <summary>
        /// The motor configuration view, opened on the axis of an SOC drive driving a rotary
        /// synchronous motor, offers that motor's data identification, shows the motor's name and writes
        /// an edited name back to the drive.
        /// </summary>
        [Fact]
        public void MotorConfigurationView_ShowsTheMotorName_AndWritesAnEditedOneBack()
        {
            TestService service = TestService.Use();
            service.Shown.Clear();
            byte[] motorPara = Enumerable.Range(0, 16).Select(i => i == 14 ? (byte)9 : (byte)3).ToArray();
            using (SocDrive d = new SocDrive(service, x =>
            {
                x.Complex(2964, "MOT_Para", motorPara, 1);
                x.Para(2990, "MOT_IsLinear", 3, 1, 0);
                x.Para(2251, "MPRO_DRVCOM_ControlWord", 3, 1, 0);
            }))
            {
                for (uint sub = 0; sub < 16; sub++)
                    if (sub == 14) d.SetText(2964, sub, "Motor A");
                    else d.Drive.Set(2964, sub, BitConverter.GetBytes(sub == 0 ? 1u : 0u));   // PSM
                d.Drive.Set(2990, 0, BitConverter.GetBytes(0u));
                d.Drive.Set(2251, 0, BitConverter.GetBytes(0u));
                d.Device.Online = true;
                using (Form form = new Form())
                {
                    x2MotorConfiguration view = new x2MotorConfiguration(AxisGroup(d.Device));
                    view.Dock = DockStyle.Fill;
                    form.Controls.Add(view);
                    form.Show();
                    // the view sets up its buttons for the motor on its timer's ticks
                    CallParaAppli_Button identification = ViewTests.Find<CallParaAppli_Button>(view, b => b.Name == "callParaAppli_Button4");
                    DateTime end = DateTime.Now.AddSeconds(10);
                    while (!identification.Enabled && DateTime.Now < end)
                    {
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(20);
                    }
                    Assert.True(identification.Enabled);
                    Assert.Equal("66e3b30e-6888-4054-80d5-95b09d4800ef", identification.Guid);

                    SubParaTextBox name = ViewTests.Find<SubParaTextBox>(view, b => b.IdPara == "2964" && b.IdSubPara == "14");
                    name.ShowValue(true);
                    Assert.Equal("Motor A", name.BasicControl.Text);

                    name.BasicControl.Text = "Motor B";
                    name.FlushValue();
                    view.Close();
                }
                Assert.Equal("Motor B", System.Text.Encoding.ASCII.GetString(d.Drive.Get(2964, 14)).TrimEnd('\0'));
                Assert.Empty(service.Shown);
            }
        }

        /// <summary>
        /// The motor configuration view, opened on the drive's axis-independent parameters (no axis),
        /// keeps its motor selection disabled and reports nothing on its timer's ticks.
        /// </summary>
        [Fact]
        public void MotorConfigurationView_WithoutAnAxis_ReportsNoWarningOnItsTicks()
        {
            TestService service = TestService.Use();
            service.Shown.Clear();
            using (SocDrive d = new SocDrive(service, x => x.Para(2251, "MPRO_DRVCOM_ControlWord", 3, 1, 0)))
            {
                d.Drive.Set(2251, 0, BitConverter.GetBytes(0u));
                d.Device.Online = true;
                var warnings = new System.Collections.Generic.List<string>();
                MessageCollectionAddHandler noted = m => warnings.Add(m.Description);
                Vendor.DriveServiceTool.Abstracts.BService.Instance.MessageCollection.MessageAdded += noted;
                try
                {
                    using (Form form = new Form())
                    {
                        x2MotorConfiguration view = new x2MotorConfiguration(ViewTests.SystemGroup(d.Device));
                        view.Dock = DockStyle.Fill;
                        form.Controls.Add(view);
                        form.Show();
                        for (DateTime end = DateTime.Now.AddSeconds(2.5); DateTime.Now < end; )
                        {
                            Application.DoEvents();
                            System.Threading.Thread.Sleep(20);
                        }
                        Assert.False(ViewTests.Find<Button>(view, b => b.Name == "selectMotor_button").Enabled);
                        view.Close();
                    }
                }
                finally
                {
                    Vendor.DriveServiceTool.Abstracts.BService.Instance.MessageCollection.MessageAdded -= noted;
                }
                Assert.Empty(warnings);
                Assert.Empty(service.Shown);
            }
        }

        /// <summary>
        /// A read of the motor type that fails once (the drive answers it with no value) disables the
        /// motor configuration view's buttons; the next read of the same motor offers its data
        /// identification again.
        /// </summary>
        [Fact]
        public void MotorConfigurationView_OffersTheIdentificationAgain_AfterAFailedRead()
        {
            TestService service = TestService.Use();
            byte[] motorPara = Enumerable.Range(0, 16).Select(i => i == 14 ? (byte)9 : (byte)3).ToArray();
            using (SocDrive d = new SocDrive(service, x =>
            {
                x.Complex(2964, "MOT_Para", motorPara, 1);
                x.Para(2990, "MOT_IsLinear", 3, 1, 0);
                x.Para(2251, "MPRO_DRVCOM_ControlWord", 3, 1, 0);
            }))
            {
                for (uint sub = 0; sub < 16; sub++)
                    if (sub == 14) d.SetText(2964, sub, "Motor A");
                    else d.Drive.Set(2964, sub, BitConverter.GetBytes(sub == 0 ? 1u : 0u));   // PSM
                d.Drive.Set(2990, 0, BitConverter.GetBytes(0u));
                d.Drive.Set(2251, 0, BitConverter.GetBytes(0u));
                d.Device.Online = true;
                using (Form form = new Form())
                {
                    x2MotorConfiguration view = new x2MotorConfiguration(AxisGroup(d.Device));
                    view.Dock = DockStyle.Fill;
                    form.Controls.Add(view);
                    form.Show();
                    CallParaAppli_Button identification = ViewTests.Find<CallParaAppli_Button>(view, b => b.Name == "callParaAppli_Button4");
                    Func<Func<bool>, bool> within10s = done =>
                    {
                        DateTime end = DateTime.Now.AddSeconds(10);
                        while (!done() && DateTime.Now < end)
                        {
                            Application.DoEvents();
                            System.Threading.Thread.Sleep(20);
                        }
                        return done();
                    };
                    Assert.True(within10s(() => identification.Enabled));
                    d.Drive.Set(2964, 0, null);   // the motor type read fails
                    Assert.True(within10s(() => !identification.Enabled));
                    d.Drive.Set(2964, 0, BitConverter.GetBytes(1u));   // the same PSM again
                    Assert.True(within10s(() => identification.Enabled));
                    Assert.Equal("66e3b30e-6888-4054-80d5-95b09d4800ef", identification.Guid);
                    view.Close();
                }
            }
        }
    }
}
