/*
 * Runs LayoutCheck on the view editor's assembly and on a fixed set of shared dialogs from other
 * assemblies. The layout faults must be empty. The blank captions must also be empty once the
 * NoCaption entries are taken out, and an entry is taken out only when the fault reads exactly its
 * path followed by ": no caption".
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;
using Vendor.DriveServiceTool.AdminTools;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.DigitalScope;

namespace Layouts.Tests
{
    public class DialogLayoutTests
    {
        // the view editor (016) with its panes and dialogs, and the shared dialogs of the other parts
        private static readonly System.Type[] Dialogs = LayoutCheck.Views(typeof(ParameterViewEditor).Assembly).Concat(new[] {
            typeof(Vendor.DriveServiceTool.Abstracts.DeviceErrorDialog),
            typeof(DeviceArchiveBuilderAssi_0), typeof(FirmwareArchiveBuilderAssi_0), typeof(ProjectArchiveBuilderAssi),
            typeof(DeviceArchiveFragmentSelector), typeof(DeviceSetView), typeof(ParameterExplorerAppli),
            typeof(MultiCultureSelectorForm), typeof(SourceCodeEditorControl), typeof(CompilerOutputControl),
            typeof(PlotContainer), typeof(SignalView), typeof(NewSignalView), typeof(SingleSelectSignalDialog), typeof(SingleSelectSignalView), typeof(TimeView),
            typeof(Vendor.DriveServiceTool.FolderBrowser.FolderBrowser),
            typeof(Vendor.DriveServiceTool.GuiServices.CommErrorDialog), typeof(Vendor.DriveServiceTool.GuiServices.DeviceErrorDialog),
            typeof(Vendor.DriveServiceTool.GuiServices.ExceptionDialog), typeof(Vendor.DriveServiceTool.ServiceEnvironment.ExceptionDialog) }).ToArray();

        [Fact]
        public void TheSharedDialogsShowEachControlApart()
        {
            // Views supplies the editor's own controls that have a .resx and a parameterless
            // constructor. The listed dialogs are added by hand, and LayoutCheck creates those
            // that lack a parameterless constructor with null arguments.
            List<string> faults = LayoutCheck.Faults(Dialogs);
            Assert.True(faults.Count == 0, string.Join("\n", faults));
        }

        // the dialogs' icon holders (a label that shows an image) and the labels and button that their layout hides at 0x0
        private static readonly string[] NoCaption = {
            "PV_Group/IconOpened_label", "PV_ToolButton/ButtonIcon_label", "DeviceArchiveFragmentSelector/panel1/label_sourceImage",
            "CommErrorDialog/label4", "DeviceErrorDialog/panel2/panel_Standard/label4",
            "DeviceErrorDialog/panel2/panel_Standard/label2", "DeviceErrorDialog/panel2/panel_Standard/label3",
            "PV_Parameter/label2", "PV_SubParameter/flowLayoutPanel1/groupBox3/label2",
            "DeviceArchiveBuilderAssi_0/panel_Title/label1", "DeviceArchiveBuilderAssi_0/panel1/button3",
            "FirmwareArchiveBuilderAssi_0/panel_Title/label1", "FirmwareArchiveBuilderAssi_0/panel1/button3",
            "ProjectArchiveBuilderAssi/panel2/label1", "ProjectArchiveBuilderAssi/panel1/button3" };

        [Fact]
        public void TheSharedDialogsNameTheirFields()
        {
            // The whole fault string is matched, so a listed path hides only its own "no caption"
            // fault; if a listed control is renamed or moved, its old entry matches nothing and
            // the new path is reported.
            List<string> blank = LayoutCheck.BlankCaptions(Dialogs).Where(f => !NoCaption.Any(n => f == n + ": no caption")).ToList();
            Assert.True(blank.Count == 0, blank.Count + " captions without text:\n" + string.Join("\n", blank));
        }
    }
}
