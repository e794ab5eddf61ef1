// Written for the gap `TriggerView` of 025: picking the trigger signal in the signal selection
// dialog. Built with the signal selection views (see the project file).
using System.Windows.Forms;

namespace Vendor.DriveServiceTool.DigitalScope
{
    public partial class TriggerView
    {
        partial void PickSignal()
        {
            if (Trigger == null || Trigger.SignalSelection == null) return;
            using (SingleSelectSignalDialog dlg = new SingleSelectSignalDialog(Trigger.SignalSelection, Trigger.Signal))
            {
                if (dlg.ShowDialog(FindForm()) == DialogResult.OK && dlg.SelectedSignal != null)
                    Apply(() => Trigger.Signal = dlg.SelectedSignal);
            }
        }
    }
}
