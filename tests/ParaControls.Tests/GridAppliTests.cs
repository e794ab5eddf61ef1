/*
 * Tests the navigation parameter grid application built on the offline test device's set. The
 * first test checks that each sub-parameter appears as a "Name=Value" row after a direct update.
 * The second checks that the "show parameters only" menu option keeps group rows out of the grid
 * when the user level changes. Both find the single ParaGrid inside the application's control tree
 * with the recursive All helper, then read its flex grid. Each test first constructs a TestFrame,
 * the frame service of these tests.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Abstracts.Tests;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaApplications;
using Xunit;

namespace ParaControls.Tests
{
    public class GridAppliTests
    {
        /// <summary>
        /// Walks the tree depth first, yielding each child before its own descendants; the control
        /// passed in is not itself yielded, and nothing is walked until the sequence is enumerated.
        /// </summary>
        private static IEnumerable<Control> All(Control c)
        {
            foreach (Control child in c.Controls)
            {
                yield return child;
                foreach (Control d in All(child)) yield return d;
            }
        }

        [Fact]
        public void GridAppli_ListsTheParametersOfASet_WithTheirValues()
        {
            var frame = new TestFrame();
            IParaSet set = (IParaSet)new TestDevice().Search<IParaSet>()[0];
            // P100 sub 1 gets 77 so the expected row differs from the set's default value.
            set.GetParaIdDictionary()[100u][1u].AsUnsigned = 77;
            var appli = new NaviParaGridAppli(set);
            var paraGrid = All(appli).OfType<ParaGrid>().Single();
            paraGrid.UpdateAllDirect();               // as the grid's update cycle does
            var grid = paraGrid.c1FlexGrid1;

            // The range skips the fixed header rows and takes the Count - Fixed data rows, turning
            // each into name and value display text looked up by column name; with 2 fixed rows of
            // 6, rows 2 to 5 are read.
            var rows = Enumerable.Range(grid.Rows.Fixed, grid.Rows.Count - grid.Rows.Fixed)
                .Select(r => grid.GetDataDisplay(r, grid.Cols[ParaGrid.ColName_Name].Index) + "=" + grid.GetDataDisplay(r, grid.Cols[ParaGrid.ColName_Value].Index))
                .ToArray();
            Assert.Contains("Speed[1]=77", rows);
            // P200 sub 0 is left untouched, so its row shows 0.
            Assert.Contains("Mode[0]=0", rows);
        }

        /// <summary>"Show parameters only" keeps the grid a flat list of parameters when the user level changes.</summary>
        [Fact]
        public void GridAppli_ShowingParametersOnly_StaysFlatWhenTheUserLevelChanges()
        {
            var frame = new TestFrame();
            IParaSet set = (IParaSet)new TestDevice().Search<IParaSet>()[0];
            // Nests group Drive, then group Motor, then parameter Current with one sub-parameter,
            // so a grid built on Drive has group rows to drop.
            var group = new BParaGroup(1u, "Drive");
            var motor = new BParaGroup(2u, "Motor");
            ((AParaSet)set).Add(group);
            group.Add(motor);
            var current = new TestPara(300u, "Current");
            current.Add(new BSubParaUInt32(0u, "Current[0]", ShowTypes.Normal, 0u, 10u, 1u));
            motor.Add(current);

            // The application is built on the group rather than the set.
            var appli = new NaviParaGridAppli(group);
            var paraGrid = All(appli).OfType<ParaGrid>().Single();
            var grid = paraGrid.c1FlexGrid1;
            // The menu item is looked up by its name in the grid's context menu.
            var parametersOnly = (ToolStripMenuItem)paraGrid.ContextMenuStrip.Items["showParametersOnlyToolStripMenuItem"];
            parametersOnly.PerformClick();
            try
            {
                Assert.True(parametersOnly.Checked);
                appli.OnUserlevelChanged(frame.GlobalUserLevel);
                // With the option on, no row's UserData may be a group, while at least one must be
                // a sub-parameter.
                Assert.DoesNotContain(grid.Rows.Cast<C1.Win.C1FlexGrid.Row>(), r => r.UserData is IParaGroup);
                Assert.Contains(grid.Rows.Cast<C1.Win.C1FlexGrid.Row>(), r => r.UserData is ISubPara);
            }
            finally
            {
                // A second click in finally turns the option off again even when an assertion
                // fails.
                parametersOnly.PerformClick();
            }
        }
    }
}
