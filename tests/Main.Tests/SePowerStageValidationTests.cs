/*
 * Reuses the SeDriveToolsTests helpers to open the password-protected power-stage view with
 * voltage levels that break the view's order check, then clicks Save and declines the question
 * that follows. It checks that the offending row is shown, that the drive keeps every original
 * level, and that this question is the only box.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Vendor.DriveServiceTool.Interfaces;
using Xunit;

namespace Main.Tests
{
    /// <summary>The smart-energy drive's power-stage settings saved with values that the view's check finds in error.</summary>
    public class SePowerStageValidationTests : IClassFixture<MainFormFixture>
    {
        private readonly SeDriveToolsTests tools;

        /// <summary>
        /// A SeDriveToolsTests built on the same fixture supplies OnDrive, Open and AnswerPassword,
        /// so they are not duplicated here.
        /// </summary>
        public SePowerStageValidationTests(MainFormFixture fixture) { tools = new SeDriveToolsTests(fixture); }

        [Fact]
        public void Saving_voltage_levels_in_error_shows_the_row_in_error_and_asks_before_it_saves()
        {
            var boxes = new List<string>();
            uint[] levels = { 300, 400, 450, 200, 250, 500 };   // sub 4 above sub 3: "vorlaus <= vorlein !"
            tools.OnDrive(30005u, drive =>
            {
                drive.Set(1030, 0, BitConverter.GetBytes(8000u));
                for (uint sub = 0; sub < levels.Length; sub++) drive.Set(1040, sub, BitConverter.GetBytes(levels[sub]));
            }, (drive, device) =>
            {
                tools.Open(device, "ProtectedPowerStageSettings", view =>
                {
                    SeDriveToolsTests.Button(view, "buttonSave").PerformClick();
                    Row error = MainDeviceTests.AllControls(view).OfType<C1FlexGrid>().Single().Rows.Cast<Row>()
                        .Single(r => r.UserData is ISubPara s && s.ParaId == 1040 && s.Id == 4);
                    Assert.True(error.IsVisible);
                });
                // Because the question is answered No, all six levels on the drive keep the values
                // set before the view opened.
                for (uint sub = 0; sub < levels.Length; sub++) Assert.Equal(levels[sub], BitConverter.ToUInt32(drive.Get(1040, sub), 0));
            }, boxes, f =>
            {
                // The password dialog gets "0" first. Every message box is then declined with No,
                // and any other window returns false.
                if (SeDriveToolsTests.AnswerPassword(f, "0", boxes)) return true;
                if (f.GetType().Name != "MessageBoxForm") return false;
                f.DialogResult = DialogResult.No;
                return true;
            });
            Assert.Equal(new[] { "warning! please check warnings in table. validation failed! do you want to proceed and save values?" }, boxes);
        }
    }
}
