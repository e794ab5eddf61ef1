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
        [Fact]
        public void TheSharedDialogsShowEachControlApart()
        {
            // the view editor (016) with its panes and dialogs, and the shared dialogs of the other parts
            List<string> faults = LayoutCheck.Faults(LayoutCheck.Views(typeof(ParameterViewEditor).Assembly).Concat(new[] {
                typeof(Vendor.DriveServiceTool.Abstracts.DeviceErrorDialog),
                typeof(DeviceArchiveBuilderAssi_0), typeof(FirmwareArchiveBuilderAssi_0), typeof(ProjectArchiveBuilderAssi),
                typeof(DeviceArchiveFragmentSelector), typeof(DeviceSetView), typeof(ParameterExplorerAppli),
                typeof(MultiCultureSelectorForm), typeof(SourceCodeEditorControl), typeof(CompilerOutputControl),
                typeof(PlotContainer), typeof(SignalView), typeof(NewSignalView), typeof(SingleSelectSignalDialog), typeof(SingleSelectSignalView), typeof(TimeView),
                typeof(Vendor.DriveServiceTool.FolderBrowser.FolderBrowser),
                typeof(Vendor.DriveServiceTool.GuiServices.CommErrorDialog), typeof(Vendor.DriveServiceTool.GuiServices.DeviceErrorDialog),
                typeof(Vendor.DriveServiceTool.GuiServices.ExceptionDialog), typeof(Vendor.DriveServiceTool.ServiceEnvironment.ExceptionDialog) }).ToArray());
            Assert.True(faults.Count == 0, string.Join("\n", faults));
        }
    }
}
