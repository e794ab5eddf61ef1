/*
 * Checks CDx_PreselectSolutions against a bench drive. ASTPR P151 decides which of five settings
 * buttons are visible. The application chosen in the SelectApplicationDataSet dialog is written to
 * P152. While the select click is pending, the timer picks a list entry and presses the dialog's
 * accept button.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ParaControls.Tests;
using Vendor.DriveServiceTool.clineDevice;
using Xunit;
using static ClineDevice.Tests.ClineBench;

namespace ClineDevice.Tests
{
    public class PreselectionTests
    {
        [Fact]
        public void Preselection_ShowsTheButtonsOfTheDrivesApplication_AndWritesTheApplicationTheUserSelects()
        {
            new TestFrame();
            using (var bench = new ClineBench())
            {
                bench.Drive.Set(151, "0002");                                   // ASTPR: speed control, SCT_1
                bench.AddUInt16(151);
                bench.AddUInt16(152);
                bench.Device.Online = true;

                var view = new CDx_PreselectSolutions(bench.Set);
                using (Show(view))
                using (var user = new Timer { Interval = 50 })
                {
                    // SCT_1 has four settings pages: scaling, speed profile, speed limitations, stop ramps
                    bool[] shown = Enumerable.Range(1, 5).Select(i => Find<Control>(view, "callParaAppli_button" + i).Visible).ToArray();
                    // Visible is read right after Show, so the view must have set up its buttons
                    // from P151 by the time it is shown.
                    Assert.Equal(new[] { true, true, true, true, false }, shown);

                    // the user chooses another application (SCT_2, the fourth) in the dialog and confirms it
                    user.Tick += (s, e) =>
                    {
                        foreach (Form dialog in Application.OpenForms.OfType<SelectApplicationDataSet>().ToArray())
                        {
                            // Single fails if the dialog holds other than one ListBox.
                            All(dialog).OfType<ListBox>().Single().SelectedIndex = 3;
                            dialog.AcceptButton.PerformClick();
                        }
                    };
                    user.Start();
                    Find<Button>(view, "selectApplication_button").PerformClick();
                    // List index 3 reaches the drive as P152 = 3, so the selected index is written
                    // unchanged.
                    Assert.Equal(3, Convert.ToInt32(bench.Drive.Get(152), 16));
                }
            }
        }
    }
}
