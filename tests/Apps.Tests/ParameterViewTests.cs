/*
 * Tests the parameter view tools. ParameterViewBuilder turns a parameter set into a
 * TB_ParameterView, and ParameterViewEditor shows a view as a tree whose edits FlushAndCheckData
 * writes back. AParaDevice merges and checks views, and the PV_SaveGroups pane writes its grid
 * back on TakeData. Views are either built from a TestDevice's first set or assembled from a
 * header row, one device row and group rows, and the editor's tree is reached through its
 * SplitContainer.
 */
using System.Linq;
using System.Windows.Forms;
using Abstracts.Tests;
using ParaControls.Tests;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AdminTools;
using Vendor.DriveServiceTool.Interfaces;
using Xunit;

namespace Apps.Tests
{
    public class ParameterViewTests
    {
        /// <summary>
        /// Creates the TestFrame itself, so callers need no frame of their own.
        /// </summary>
        private static TB_ParameterView BuildView()
        {
            new TestFrame();
            IParaSet set = (IParaSet)new TestDevice().Search<IParaSet>()[0];
            return new ParameterViewBuilder(set, true, 1u, 2u, "Service", "Service view", true, "built by the test").View;
        }

        /// <summary>
        /// Depth-first search for the first node whose ImageKey equals key; returns null when none
        /// matches.
        /// </summary>
        private static TreeNode Find(TreeNodeCollection nodes, string key)
        {
            foreach (TreeNode n in nodes)
            {
                if (n.ImageKey == key) return n;
                TreeNode found = Find(n.Nodes, key);
                if (found != null) return found;
            }
            return null;
        }

        [Fact]
        public void ParameterViewEditor_ShowsTheViewBuiltFromASet_AndSavesRenamedGroups()
        {
            TB_ParameterView view = BuildView();
            Assert.Equal(new uint[] { 100u, 200u }, view.TB_Parameter.Select(p => p.Id).ToArray());
            // Each sub parameter of parameter 100 is named with an index suffix.
            Assert.Equal(new[] { "Speed[0]", "Speed[1]" }, view.TB_Parameter[0].GetTB_SubParameterRows().Select(s => s.Name).ToArray());

            var editor = new ParameterViewEditor();
            editor.SetView(view, "Service", "");
            var tree = editor.Controls.OfType<SplitContainer>().Single().Panel1.Controls.OfType<TreeView>().Single();

            TreeNode group = Find(tree.Nodes, ParameterViewEditor.Key_Group);
            Assert.Equal("Set", group.Text);                                   // the set's parameters gather in a group named after it
            Assert.Equal(new[] { "Speed", "Mode" }, group.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray());

            group.Text = "Drive";
            group.ToolTipText = "Drive parameters";
            // The node text and tooltip set above are written into the view's group row by
            // FlushAndCheckData.
            editor.FlushAndCheckData();

            var row = view.TB_Group.Single();
            Assert.Equal("Drive", row.Name);
            Assert.Equal("Drive parameters", row.Introduction);
        }

        [Fact]
        public void ParameterViewEditor_RenamingAGroup_GivesItsSubgroupsTheNewPath()
        {
            new TestFrame();
            var view = new TB_ParameterView();
            view.TB_Header.AddTB_HeaderRow("Table", "", "", "TestFamily", 4711u, 1, 1, 2, "\\", "", false, "", System.Guid.NewGuid().ToString());
            var device = view.TB_Device.AddTB_DeviceRow("", "", false);
            string guidA = System.Guid.NewGuid().ToString();
            // The fourth argument is the parent group path: empty for Motor and "Motor" for
            // Encoder, which makes Encoder a subgroup, and Lines hangs on Encoder.
            var a = view.TB_Group.AddTB_GroupRow(device, "Motor", "", "", "", "", "", 0, guidA, "", "", false, false);
            var b = view.TB_Group.AddTB_GroupRow(device, "Encoder", "", "Motor", "", "", "", 0, System.Guid.NewGuid().ToString(), "", "", false, false);
            view.TB_Parameter.AddTB_ParameterRow(b, 300u, "Lines", "", 0, 0, false, false, 0, false, false, false);

            var editor = new ParameterViewEditor();
            editor.SetView(view, "Table", "");
            var tree = editor.Controls.OfType<SplitContainer>().Single().Panel1.Controls.OfType<TreeView>().Single();
            TreeNode motor = Find(tree.Nodes, ParameterViewEditor.Key_Group);
            TreeNode encoder = motor.Nodes.Cast<TreeNode>().Single();       // the subgroup hangs under its parent's path
            Assert.Equal("Encoder", encoder.Text);
            Assert.Equal("Lines", encoder.Nodes[0].Text);

            motor.Text = "Drive";
            editor.FlushAndCheckData();

            Assert.Equal("Drive", a.Name);
            // Renaming the parent rewrites the child's ParentGroup path, while ParentGroupGuid
            // still points at the same row.
            Assert.Equal("Drive", b.ParentGroup);
            Assert.Equal(guidA, b.ParentGroupGuid);
        }

        private static TB_ParameterView ViewWithHelpFile(string helpFileName)
        {
            var view = new TB_ParameterView();
            view.TB_Header.AddTB_HeaderRow("Table", "", "", "TestFamily", 4711u, 1, 1, 2, "\\", "", false, "", System.Guid.NewGuid().ToString());
            view.TB_Device.AddTB_DeviceRow(helpFileName, "HTML", false);
            return view;
        }

        [Fact]
        public void MergedView_TakesTheForeignViewsHelpFile_AndLeavesTheBaseViewAsItWas()
        {
            new TestFrame();
            TB_ParameterView baseView = ViewWithHelpFile("");

            // MergeViews returns a separate view: its device row takes the foreign help file name,
            // and baseView's row stays empty.
            TB_ParameterView merged = AParaDevice.MergeViews(baseView, ViewWithHelpFile("drive.htm"));

            Assert.Equal("drive.htm", merged.TB_Device[0].HelpFileName);
            Assert.Equal("", baseView.TB_Device[0].HelpFileName);
        }

        [Fact]
        public void ViewCheck_RefusesTwoGroupsOfTheSameNameUnderOneParent()
        {
            new TestFrame();
            var view = new TB_ParameterView();
            view.TB_Header.AddTB_HeaderRow("Table", "", "", "TestFamily", 4711u, 1, 1, 2, "\\", "", false, "", System.Guid.NewGuid().ToString());
            var device = view.TB_Device.AddTB_DeviceRow("", "", false);
            view.TB_Group.AddTB_GroupRow(device, "Motor", "", "", "", "", "", 0, System.Guid.NewGuid().ToString(), "", "", false, false);
            // Both groups have the same name and the same empty parent path and differ only in
            // order value and GUID, which CheckViewPartial still refuses.
            view.TB_Group.AddTB_GroupRow(device, "Motor", "", "", "", "", "", 1, System.Guid.NewGuid().ToString(), "", "", false, false);

            Assert.False(AParaDevice.CheckViewPartial(view, false));
        }

        [Fact]
        public void SaveGroupPane_WritesTheEditedSaveGroupsIntoTheView()
        {
            TB_ParameterView view = BuildView();
            // A built view starts with the single save group All, whose introduction is "All
            // parameters" as the final assert shows.
            Assert.Equal(new[] { "All" }, view.TB_SaveGroup.Select(g => g.Name).ToArray());

            var pane = new PV_SaveGroups(view, view.TB_Device[0]);
            var grid = pane.Controls.OfType<C1.Win.C1FlexGrid.C1FlexGrid>().Single();
            // Row 1 is the first data row under the header, so this renames All to Drive; column 0
            // holds the name and column 1 the introduction.
            grid[1, 0] = "Drive";
            var added = grid.Rows.Add();
            added[0] = "Motor";
            added[1] = "Motor data";
            pane.TakeData();

            Assert.Equal(new[] { "Drive:All parameters", "Motor:Motor data" },
                view.TB_Device[0].GetTB_SaveGroupRows().Select(g => g.Name + ":" + g.Introduction).ToArray());
        }

        [Fact]
        public void SaveGroupPane_KeepsTheGroupsBelowARowWhoseNameWasCleared()
        {
            TB_ParameterView view = BuildView();
            var pane = new PV_SaveGroups(view, view.TB_Device[0]);
            var grid = pane.Controls.OfType<C1.Win.C1FlexGrid.C1FlexGrid>().Single();
            grid.Rows.Add()[0] = "Motor";
            grid.Rows.Add()[0] = "Brake";
            // Rows 1 to 3 are All, Motor and Brake; clearing row 2's name drops Motor alone, and
            // Brake below it is still written.
            grid[2, 0] = null;
            pane.TakeData();

            Assert.Equal(new[] { "All", "Brake" }, view.TB_Device[0].GetTB_SaveGroupRows().Select(g => g.Name).ToArray());
        }
    }
}
