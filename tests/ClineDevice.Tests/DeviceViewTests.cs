using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ParaControls.Tests;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.cline;
using Vendor.DriveServiceTool.clineDevice;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Xunit;
using static ClineDevice.Tests.ClineBench;

namespace ClineDevice.Tests
{
    /// <summary>The device forms (motor data, control, encoder) open on a cline device and edit its parameters.</summary>
    public class DeviceViewTests
    {
        [Theory]
        [InlineData(typeof(CDx_MotorParameter))]
        [InlineData(typeof(CDx_Control))]
        [InlineData(typeof(CDx_Encoder))]
        public void DeviceForm_ShowsTheDrivesValue_AndWritesAnEditedOneBack(Type form)
        {
            var frame = new TestFrame();
            // the parameters the form names: those of its boxes and labels, and those its code reads (its ParameterList)
            var designed = (Control)Activator.CreateInstance(form);
            var ids = new SortedSet<uint>(All(designed).OfType<SubParaControl>()
                .Where(c => !string.IsNullOrEmpty(c.IdPara) && c.IdPara != "-1").Select(c => uint.Parse(c.IdPara)));
            Type list = form.GetNestedType("ParameterList");
            if (list != null) foreach (object id in Enum.GetValues(list)) ids.Add(Convert.ToUInt32(id));
            SubParaTextBox first = All(designed).OfType<SubParaTextBox>().First(b => ids.Contains(uint.Parse(b.IdPara)));
            uint boxId = uint.Parse(first.IdPara), boxSub = uint.Parse(first.IdSubPara ?? "0");

            using (var bench = new ClineBench())
            {
                bench.Drive.Set(boxId, boxSub, "0019");                         // 25 in the box the test edits
                foreach (uint id in ids) bench.AddUInt16(id, 4);
                var project = new BProject();                                   // the frame's project holds the drive
                frame.NewProject(project);
                project.Add(bench.Manager);
                bench.Device.Online = true;

                var view = (Control)Activator.CreateInstance(form, (IDmObject)bench.Set);
                using (Show(view))
                {
                    var box = Find<SubParaTextBox>(view, first.Name);
                    box.ShowValue(true);
                    Assert.Equal("25", box.TextBox.Text.Trim());

                    box.TextBox.Text = "31";                                    // the user edits the value
                    box.FlushValue();
                    Assert.Equal("001F", bench.Drive.Get(boxId, boxSub));
                }
            }
        }

        /// <summary>The CDB2000 encoder view of an SSI encoder shows a negative encoder offset (ECOFF, a signed value) as its angle.</summary>
        [Fact]
        public void Cdb2000Encoder_ShowsANegativeEncoderOffsetAsItsAngle()
        {
            new TestFrame();
            var ids = new SortedSet<uint>(All(new CDB2000_Encoder()).OfType<SubParaControl>()
                .Where(c => !string.IsNullOrEmpty(c.IdPara) && c.IdPara != "-1").Select(c => uint.Parse(c.IdPara)));
            foreach (object id in Enum.GetValues(typeof(CDB2000_Encoder.ParameterList))) ids.Add(Convert.ToUInt32(id));
            ids.Remove(434u);
            using (var bench = new ClineBench())
            {
                bench.Drive.Set(430, "0004");                                   // ECTYP: SSI encoder
                foreach (uint id in ids) bench.AddUInt16(id, 4);
                bench.Drive.Set(434, "C000");                                   // ECOFF: -16384, about -90 degrees
                bench.Add(434, ParaLBus.DataType.INT16, new BSubParaInt16(0u, "P434", ShowTypes.Normal, short.MinValue, short.MaxValue, (short)0));
                bench.Device.Online = true;

                var view = new CDB2000_Encoder(bench.Set);
                using (Show(view))
                {
                    for (DateTime end = DateTime.Now.AddSeconds(3); DateTime.Now < end && !Find<Panel>(view, "offset_panel").Visible; ) Application.DoEvents();
                    Assert.Equal((-16384 / 32767.0 * 180.0).ToString("F04"), Find<Label>(view, "encoderOffset_label").Text);
                }
            }
        }

        /// <summary>
        /// The SmartAbs encoder view's reset, whose first polls of the reset state (HIPST[7]) the drive
        /// answers with no value, is confirmed once the drive answers it again: the reset buttons are
        /// enabled again.
        /// </summary>
        [Fact]
        public void ServoASmartAbs_ConfirmsTheReset_AfterItsPollFailed()
        {
            new TestFrame();
            using (var bench = new ClineBench())
            {
                bench.AddUInt16(447);
                bench.AddUInt16(448);
                bench.AddUInt16(485, 11);                                       // HIPST
                bench.Device.Online = true;

                var view = new ServoA_Encoder_X4_SmartAbs(bench.Set);
                using (Show(view))
                using (var user = new Timer { Interval = 50 })
                {
                    // the user agrees to the reset note and confirms the success note
                    user.Tick += (s, e) =>
                    {
                        foreach (Form note in Application.OpenForms.OfType<Vendor.DriveServiceTool.GeneralRessources.SecurityNoteEmpty>().ToArray())
                        {
                            Find<CheckBox>(note, "agree_checkBox").Checked = true;
                            Find<Button>(note, "Continue_button").PerformClick();
                        }
                        foreach (Form done in Application.OpenForms.OfType<Vendor.DriveServiceTool.GeneralRessources.OKCancelDialog>().ToArray())
                            done.DialogResult = DialogResult.OK;
                    };
                    user.Start();
                    bench.Drive.Set(485, 7, null);                              // the drive does not answer the reset state
                    Find<Button>(view, "singleturn_button").PerformClick();
                    Assert.Equal(2, Convert.ToInt32(bench.Drive.Get(485, 10), 16));
                    Button multiturn = Find<Button>(view, "multiturn_button");
                    Assert.False(multiturn.Enabled);

                    for (DateTime end = DateTime.Now.AddSeconds(1.5); DateTime.Now < end; ) Application.DoEvents();
                    bench.Drive.Set(485, 7, "0000");                            // it answers again: the reset is done
                    for (DateTime end = DateTime.Now.AddSeconds(5); DateTime.Now < end && !multiturn.Enabled; ) Application.DoEvents();
                    Assert.True(multiturn.Enabled);
                }
            }
        }

        [Fact]
        public void ServoCFieldbus_OnACanOpenDrive_ShowsTheCanButton()
        {
            new TestFrame();
            using (var bench = new ClineBench())
            {
                bench.Drive.Set(0x11, "0004");                                  // HWID 4: the bus comes from DSTAT
                bench.Drive.Set(0x19C, "0002");                                 // DSTAT: CANopen
                bench.AddUInt16(0x11);
                bench.AddUInt16(0x19C);
                bench.Device.Online = true;

                var view = new ServoC_Fieldbus_CANOpen(bench.Set);
                using (Show(view))
                {
                    Assert.True(Find<Control>(view, "callParaAppli_Button1").Visible);     // CAN
                    Assert.False(Find<Control>(view, "callParaAppli_Button2").Visible);    // RS485
                }
            }
        }
    }
}
