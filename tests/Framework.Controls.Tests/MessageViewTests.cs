/*
 * Tests the message view's grid and its filters. ThreeMessages supplies three messages of rising
 * time, one per severity, and SeverityImages supplies one blank image per severity name. The
 * view's DataGridView is read through ShownDescriptions after each change to the severity flags or
 * the filter text. The second test checks which filter arrays the setters accept.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Vendor.DriveServiceTool.BaseTools;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.Interfaces;
using Xunit;

namespace Framework.Controls.Tests
{
    public class MessageViewTests
    {
        private static Messages ThreeMessages()
        {
            Messages set = new Messages();
            DateTime t = new DateTime(2024, 5, 1, 12, 0, 0);
            // Severity is stored as the enum name string, and the three rows are one second apart.
            set.TB_MessageEntry.AddTB_MessageEntryRow(t, MessageSewerage.Information.ToString(), "drive connected", "Axis 1", "Connect");
            set.TB_MessageEntry.AddTB_MessageEntryRow(t.AddSeconds(1), MessageSewerage.Warning.ToString(), "motor temperature high", "Axis 1", "Monitor");
            set.TB_MessageEntry.AddTB_MessageEntryRow(t.AddSeconds(2), MessageSewerage.Error.ToString(), "encoder lost", "Axis 2", "Monitor");
            return set;
        }

        private static ImageList SeverityImages()
        {
            ImageList images = new ImageList();
            foreach (string name in Enum.GetNames(typeof(MessageSewerage)))
                images.Images.Add(name, new Bitmap(16, 16));
            return images;
        }

        private static string[] ShownDescriptions(DataGridView grid)
        {
            // Reads the Description cell of every row the grid holds, in display order.
            return Enumerable.Range(0, grid.RowCount).Select(r => (string)grid.Rows[r].Cells[(int)MessageViewNew.DeviceMessageCols.Description].Value).ToArray();
        }

        [Fact]
        public void MessageViewShowsTheMessagesAndFiltersThemBySeverityAndText()
        {
            using (Form form = new Form { Size = new Size(700, 400) })
            {
                MessageViewNew view = new MessageViewNew(ThreeMessages(), SeverityImages()) { Dock = DockStyle.Fill };
                form.Controls.Add(view);
                form.Show();
                Application.DoEvents();
                DataGridView grid = view.Controls.OfType<DataGridView>().Single();

                Assert.Equal(new[] { "drive connected", "motor temperature high", "encoder lost" }, ShownDescriptions(grid));
                // Ids start at 1, so the third message has Id 3.
                Assert.Equal(3, grid.Rows[2].Cells[(int)MessageViewNew.DeviceMessageCols.Id].Value);

                bool[] severities = view.Severage;
                // The array is indexed by severity enum value. After changing it, the test assigns
                // it back through the setter.
                severities[(int)MessageSewerage.Warning] = false;
                view.Severage = severities;
                Assert.Equal(new[] { "drive connected", "encoder lost" }, ShownDescriptions(grid));

                // Filter terms are ORed over the enabled columns (Id, Time, Description, Object, Position).
                view.FilterText = "Axis 2;connected";
                // Warning stays hidden. "Axis 2" matches the encoder message and "connected"
                // matches the first one, so both stay.
                Assert.Equal(new[] { "drive connected", "encoder lost" }, ShownDescriptions(grid));
                view.FilterText = "ENCODER";
                Assert.Equal(new[] { "encoder lost" }, ShownDescriptions(grid));
                // Matching ignores case, and the filter text reads back in lower case.
                Assert.Equal("encoder", view.FilterText);
            }
        }

        [Fact]
        public void SeverityAndColumnFiltersOfAnotherLengthAreRejected()
        {
            MessageViewNew view = new MessageViewNew(ThreeMessages(), SeverityImages());
            // Assert.Throws requires the exact type. So the setters throw a plain Exception for an
            // array whose length differs from the severity count or the filter column count.
            Assert.Throws<Exception>(() => view.Severage = new bool[2]);
            Assert.Throws<Exception>(() => view.FilterColumns = new bool[view.FilterColumns.Length + 1]);
            view.Severage = null;   // ignored
            Assert.Equal(Enum.GetNames(typeof(MessageSewerage)).Length, view.Severage.Length);
        }
    }
}
