// SelectApplicationDataSet: the dialog in which the user picks the predefined application (ASTER, P152) that the
// preselection views (CDx_PreselectSolutions, MELVAVIO_PreselectSolutions) then write to the drive. No file held it.
// It lists the applications in ASTER's numbering (CDx_PreselectSolutionsConfigure.ASTER_value) with the parameter's
// own text for each, starts on the one the parameter set holds and gives the chosen index when closed with OK.
using System;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.clineDevice
{
    public class SelectApplicationDataSet : Form
    {
        private readonly ListBox applications = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };

        public SelectApplicationDataSet(IParaSet paraSet)
        {
            Text = "Select application";
            StartPosition = FormStartPosition.CenterParent;
            ISubPara aster = paraSet.Parameter((uint)CDx_PreselectSolutionsConfigure.ParameterList.ASTER)[0];
            foreach (CDx_PreselectSolutionsConfigure.ASTER_value application in Enum.GetValues(typeof(CDx_PreselectSolutionsConfigure.ASTER_value)))
                applications.Items.Add(application + "  " + aster.ValueIntroduction((int)application));
            applications.SelectedIndex = Math.Max(0, Math.Min(applications.Items.Count - 1, (int)aster.AsInt));

            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Right };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Right };
            var buttons = new Panel { Dock = DockStyle.Bottom, Height = 28 };
            buttons.Controls.Add(ok);
            buttons.Controls.Add(cancel);
            Controls.Add(applications);
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
            applications.DoubleClick += (s, e) => { DialogResult = DialogResult.OK; };
        }

        /// <summary>The index of the chosen application, in ASTER's numbering.</summary>
        public int SelectedDataSeteIndex
        {
            get { return applications.SelectedIndex; }
        }
    }
}
