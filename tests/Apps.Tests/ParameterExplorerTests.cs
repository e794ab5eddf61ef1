/*
 * Checks that ParameterExplorerAppli, opened on the first parameter set of a TestDevice, shows
 * that set's parameters with their current values in its ParaGrid.
 */
using System.IO;
using System.Linq;
using Abstracts.Tests;
using ParaControls.Tests;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.Interfaces;
using Xunit;

namespace Apps.Tests
{
    public class ParameterExplorerTests
    {
        /// <summary>
        /// Refreshes the grid from the set with UpdateAllDirect, then returns each row below the
        /// fixed header as name=value, built from the display text of the name and value columns.
        /// </summary>
        private static string[] Rows(ParaGrid paraGrid)
        {
            paraGrid.UpdateAllDirect();
            var grid = paraGrid.c1FlexGrid1;
            return Enumerable.Range(grid.Rows.Fixed, grid.Rows.Count - grid.Rows.Fixed)
                .Select(r => grid.GetDataDisplay(r, grid.Cols[ParaGrid.ColName_Name].Index) + "=" + grid.GetDataDisplay(r, grid.Cols[ParaGrid.ColName_Value].Index))
                .ToArray();
        }

        [Fact]
        public void ParameterExplorer_ListsTheParametersOfTheChosenSet_WithTheirValues()
        {
            new TestFrame();
            Directory.SetCurrentDirectory(Path.GetTempPath());
            IParaSet set = (IParaSet)new TestDevice().Search<IParaSet>()[0];
            set.GetParaIdDictionary()[100u][1u].AsUnsigned = 42;

            var explorer = new ParameterExplorerAppli(set, 5u);
            // Looks at the explorer's direct children and their children only, two levels deep.
            var paraGrid = explorer.Controls.OfType<System.Windows.Forms.Control>()
                .SelectMany(c => new[] { c }.Concat(c.Controls.OfType<System.Windows.Forms.Control>()))
                .OfType<ParaGrid>().Single();
            var rows = Rows(paraGrid);
            Assert.Contains("Speed[1]=42", rows);
            Assert.Contains("Mode[0]=0", rows);
        }
    }
}
