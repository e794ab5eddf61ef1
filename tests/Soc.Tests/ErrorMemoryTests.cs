/*
 * Builds a simulated SOC drive holding a two-entry error stack, opens the error history view on
 * the drive's system group and waits until the grid shows both entries, newest in column 1. Every
 * sub-parameter the view reads is filled before the device goes online. The grid is then polled
 * while window messages are pumped, because the view fills it on its timer ticks.
 */
using System;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Vendor.DriveServiceTool.SOC.VisuApplications;
using Xunit;

namespace Soc.Tests
{
    public class ErrorMemoryTests
    {
        /// <summary>
        /// The error memory view, opened on an SOC drive, lists the drive's error stack newest first
        /// (from the entry the stack pointer names backwards): cause, remedy and repetitions per column.
        /// </summary>
        [Fact]
        public void ErrorMemoryView_ListsTheDrivesErrors_NewestFirst()
        {
            TestService service = TestService.Use();
            // One stack entry spans 11 sub-parameters; the setup loop fills members marked 9 as
            // text and all others as numbers.
            byte[] stackEntry = { 9, 9, 3, 3, 6, 3, 3, 9, 3, 9, 9 };   // cause, remedy, id, location, axis, repetitions, comment id, comment, line, file, time
            using (SocDrive d = new SocDrive(service, x =>
            {
                // The loop below fills two entries, subs 0 to 10 for entry 0 and subs 11 to 21 for
                // entry 1.
                x.Complex(100, "ERR_Stack", stackEntry, 2);
                x.Complex(101, "ERR_Stack_SysState", new byte[] { 3, 3, 3, 3, 3, 3, 3, 3 }, 2);
                x.Complex(102, "ERR_Stack_AxisState", new byte[] { 3, 3, 3, 3 }, 2);
                x.Para(105, "ERR_Stack_Ptr", 3, 1, 0);
                x.AxisPara(2151, "ERR_WRN_State", 3);
                x.Para(701, "SUPPLY_Status", 3, 1, 0);
            }))
            {
                string[][] errors = { new[] { "Undervoltage", "Check the mains" }, new[] { "Overcurrent", "Check the motor cable" } };
                for (uint e = 0; e < 2; e++)
                    for (uint i = 0; i < stackEntry.Length; i++)
                    {
                        // Member i of entry e sits at sub e*11+i; for example, Overcurrent's cause
                        // (e 1, i 0) is sub 11.
                        uint sub = e * (uint)stackEntry.Length + i;
                        // Cause and remedy get the error texts and other text members get empty
                        // strings. Numeric members get axis -1, repetitions e+3 (3 and 4), id e+7
                        // (7 and 8), and 0 for the rest.
                        if (i < 2) d.SetText(100, sub, errors[e][i]);
                        else if (stackEntry[i] == 9) d.SetText(100, sub, "");
                        else d.Drive.Set(100, sub, BitConverter.GetBytes(i == 4 ? -1 : i == 5 ? (int)(e + 3) : i == 2 ? (int)(e + 7) : 0));
                    }
                // 16 and 8 subs are two entries each of the 8-member and 4-member state records.
                for (uint sub = 0; sub < 16; sub++) d.Drive.Set(101, sub, BitConverter.GetBytes(0u));
                for (uint sub = 0; sub < 8; sub++) d.Drive.Set(102, sub, BitConverter.GetBytes(0u));
                // The stack pointer names entry 1, so Overcurrent is the newest entry and is
                // listed first.
                d.Drive.Set(105, 0, BitConverter.GetBytes(1u));
                d.Drive.Set(2151, 0, BitConverter.GetBytes(0u));
                d.Drive.Set(701, 0, BitConverter.GetBytes(0u));
                d.Device.Online = true;
                using (Form form = new Form())
                {
                    x2ErrorHistory view = new x2ErrorHistory(ViewTests.SystemGroup(d.Device));
                    view.Dock = DockStyle.Fill;
                    form.Controls.Add(view);
                    form.Show();
                    C1FlexGrid grid = ViewTests.Find<C1FlexGrid>(view, g => true);
                    // the device reads its error stack in the background; the view shows it on its update timer's ticks
                    DateTime end = DateTime.Now.AddSeconds(30);
                    // Waits up to 30 s; comparing from the literal also works while the cell is
                    // still empty.
                    while (!"Overcurrent".Equals(grid.Cols[1][4]) && DateTime.Now < end)
                    {
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(20);
                    }
                    Assert.Equal("Overcurrent", grid.Cols[1][4]);
                    Assert.Equal("Check the motor cable", grid.Cols[1][5]);
                    // Row 2 holds repetitions: 4 is Overcurrent's e+3, while its id would be 8.
                    Assert.Equal(4u, Convert.ToUInt32(grid.Cols[1][2]));
                    // Column 2 holds the older entry 0.
                    Assert.Equal("Undervoltage", grid.Cols[2][4]);
                    view.Close();
                }
            }
        }
    }
}
