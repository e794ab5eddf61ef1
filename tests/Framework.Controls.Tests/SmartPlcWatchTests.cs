/*
 * Tests the SMART PLC watch table. PLC variable names are attached to sub-parameters of a test
 * device's parameter set, and then the table's grid is read. It checks that a parameter is listed
 * once however many names point at it, what the visible columns show, and that Clear with a
 * sub-parameter removes just its row.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Abstracts.Tests;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.Interfaces;
using Xunit;

namespace Framework.Controls.Tests
{
    public class SmartPlcWatchTests
    {
        /// <summary>
        /// Looks up the sub-parameter by parameter id, then by sub index.
        /// </summary>
        private static ISubPara Sub(IParaSet set, uint id, uint sub)
        {
            return set.GetParaIdDictionary()[id][sub];
        }

        [Fact]
        public void WatchTableShowsEachPlcVariableWithItsParameterOnce()
        {
            IParaSet set = (IParaSet)new TestDevice().Search<IParaSet>()[0];
            Sub(set, 100, 1).AsUnsigned = 250;
            using (var container = new Container())
            using (Form form = new Form { Size = new Size(700, 300) })
            {
                // The watch is built with a component container, which the using block disposes.
                var watch = new SmartPlcWatchControl(container) { Dock = DockStyle.Fill };
                form.Controls.Add(watch);
                form.Show();
                watch.Clear();   // as the SMART PLC editor does before it fills the watch
                watch.AddPlcVariable("SPEED", Sub(set, 100, 1));
                watch.AddPlcVariable("MODE", Sub(set, 200, 0));
                watch.AddPlcVariable("SPEED_AGAIN", Sub(set, 100, 1));   // same parameter: not shown twice
                // Reads the values right away, so the Value column already shows 250 below.
                watch.UpdateAllDirect();
                Application.DoEvents();

                var grid = watch.c1FlexGrid1;
                Assert.Equal(3, grid.Rows.Count);   // header + two variables
                Assert.Equal("SPEED", grid[1, (int)ParaGrid.GridCols.Name]);
                // The path is the sub-parameter's name with its index, an arrow, then the parent
                // parameter's introduction.
                Assert.Equal("Speed[1] --> " + Sub(set, 100, 1).Parent.Introduction, grid[1, (int)ParaGrid.GridCols.ParameterPath]);
                Assert.Equal("250", grid[1, ParaGrid.ColName_Value]);
                Assert.Equal("MODE", grid[2, (int)ParaGrid.GridCols.Name]);
                Assert.False(grid.Cols[(int)ParaGrid.GridCols.Store].Visible);
                Assert.True(grid.Cols[(int)ParaGrid.GridCols.ParameterPath].Visible);

                // Removes only that sub-parameter's row, so MODE moves up to row 1.
                watch.Clear(Sub(set, 100, 1));
                Assert.Equal(2, grid.Rows.Count);
                Assert.Equal("MODE", grid[1, (int)ParaGrid.GridCols.Name]);
            }
        }
    }
}
