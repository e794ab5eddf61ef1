/*
 * Tests of the data-set picker form. It scans the given directories for files with one extension
 * and lists them in its inner selector's combo box, cutting a configured start and end from each
 * name. It then exposes the picked file. Each test instance has its own folder name, which the
 * tests create and Dispose deletes.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Controls;
using Xunit;

namespace Framework.Controls.Tests
{
    public class DataSetSelectorTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "datasets-" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
        }

        [Fact]
        public void SelectorDialogOpensWithTheKindTheViewsNameAndListsTheDataSetsOfItsDirectory()
        {
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "SO_MotorA_motdata.csv"), "x");
            File.WriteAllText(Path.Combine(dir, "other.txt"), "x");
            using (var form = new Form_DataSetSelector())
            {
                // the motor-selection views pass their own kind names; the form hands its kind on by name
                form.DataType = Form_DataSetSelector.DataSetDataType.SO_MOTOR_DATA;
                var selector = (DataSetSelectorX)form.Controls.Find("dataSetSelectorX1", true).Single();
                // The form passes its kind on to the inner selector by name, and reading the
                // form's kind back gives Motor rather than SO_MOTOR_DATA.
                Assert.Equal(DataSetSelectorX.DataSetDataType.Motor, selector.DataType);
                Assert.Equal(Form_DataSetSelector.DataSetDataType.Motor, form.DataType);

                form._Directories = new[] { dir };
                form._FileExtension = "csv";
                form._HideFileNameStart = "SO_";
                form._HideFileNameEnd = "_motdata";
                // Scan lists only the .csv file, and the hidden start and end are cut so
                // SO_MotorA_motdata shows as MotorA.
                form.Scan();
                form.Show();
                // Lets the shown form handle its pending messages before the combo box's items are
                // read.
                Application.DoEvents();
                var names = selector.Controls.Find("comboBox1", true).OfType<ComboBox>().Single().Items.Cast<object>().Select(o => o.ToString()).ToArray();
                Assert.Equal(new[] { "MotorA" }, names);
                Assert.Equal("OK", form.Controls.Find("button_Ok", true).Single().Text);
            }
        }

        [Fact]
        public void TypedDataSetNameOverAPickedOneSelectsTheTypedFile()
        {
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "A.csv"), "x");
            File.WriteAllText(Path.Combine(dir, "B.csv"), "x");
            using (var form = new Form_DataSetSelector())
            {
                form._Directories = new[] { dir };
                form._FileExtension = "csv";
                form.Scan();
                form.Show();
                var box = form.Controls.Find("comboBox1", true).OfType<ComboBox>().Single();
                // A is picked first, and then B is typed into the combo box's inner edit field,
                // which is reached through the non-public ComboBox field textbox_ctrl. The typed
                // name is expected to win over the picked item.
                box.SelectedItem = "A";
                // the user types into the box's text field
                ((TextBox)typeof(ComboBox).GetField("textbox_ctrl", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(box)).Text = "B";
                Assert.Equal("B.csv", form._SelectedDataSet.Name);
            }
        }
    }
}
