using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Xunit;

namespace Main.Tests
{
    /// <summary>
    /// The file jobs of the drives' views, each view opened from the project tree: the SOC drive's data set configurator
    /// (another parameter file), the ServoOne's Modbus mapping, EDS file upload and FTPP service.
    /// </summary>
    public class FieldBusAndSocFileTests : IClassFixture<SocFormFixture>
    {
        private readonly SocDriveTests soc;
        private readonly string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public FieldBusAndSocFileTests(SocFormFixture fixture)
        {
            soc = new SocDriveTests(fixture);
        }

        /// <summary>The group of the view set that opens the view of the Guid given.</summary>
        private static IDmObject Group(IDmObject set, string guid)
        {
            foreach (IDmObject c in set.Childs.Where(c => c is IParaGroup))
            {
                IDmObject found = string.Equals((c as IGraficUserInterface)?.DialogGuid, guid, StringComparison.OrdinalIgnoreCase) ? c : Group(c, guid);
                if (found != null) return found;
            }
            return null;
        }

        [Fact]
        public void The_SOC_data_set_configurator_lists_another_file_saves_it_and_writes_its_values_to_the_drive()
        {
            File.WriteAllText(file, "P3051[1];2500\r\n");
            string saved = file + ".csv", chosen = file;
            try
            {
                soc.OnTheDrive((drive, device, views) =>
                {
                    foreach (string target in new[] { saved, null })
                    {
                        // Another file loaded in the view opened from "x2DataSetConfigurator" is listed, ticked; Save as, then Ok.
                        Form view = (Form)soc.Open(Group((IDmObject)views, "425edf72-5c33-49cd-af31-c4a0f8427b00"));
                        MainUser.Field<CheckBox>(view, "_checkBox_MotorData").Checked = MainUser.Field<CheckBox>(view, "_checkBox_EncoderData").Checked = false;
                        MainUser.Field<CheckBox>(view, "_checkBox_otherFiles").Checked = true;
                        chosen = file;
                        MainUser.Field<Button>(view, "button_LoadOtherFile").PerformClick();
                        Assert.Equal(1, MainUser.Field<CheckedListBox>(view, "_checkedListBox_otherFiles").CheckedItems.Count);
                        chosen = target;
                        MainUser.Field<Button>(view, target != null ? "button_SaveAs" : "button_Ok").PerformClick();
                    }
                    // the file's value and the temperature sensor's type and source (3063[0], [10]) as chosen in the view
                    Assert.Contains("P3051[1];\"2500\"", File.ReadAllText(saved));
                    Assert.Contains("P3063[10];", File.ReadAllText(saved));
                    Assert.Equal(2500u, BitConverter.ToUInt32(drive.Get(3051, 1), 0));
                    Assert.Equal("MessageBoxForm: Copy result | OK", Assert.Single(soc.shown));
                }, answer: f => chosen != null && MainSettingTests.AnswerFileDialog(f, chosen));
            }
            finally
            {
                File.Delete(file);
                File.Delete(saved);
            }
        }
    }
}
