// Added: the loader progress that clineXLoader hands to the boot loader when the caller shows the
// progress in its own views (device progress and details); no file of the first commit held it.
using System.Threading;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.clineHelper
{
    public class GeneralLoaderProgressVisu : ILoaderProgressVisu
    {
        private readonly IProgressView progressDevice;
        private readonly IProgressView progressDetails;
        private readonly int deviceProgressEndValue;
        private int progress;
        private string progressMessage = "";
        private volatile bool closed;

        public GeneralLoaderProgressVisu(IProgressView progressDevice, IProgressView progressDetails, int deviceProgressEndValue)
        {
            this.progressDevice = progressDevice;
            this.progressDetails = progressDetails;
            this.deviceProgressEndValue = deviceProgressEndValue;
        }

        /// <summary>The load's progress in percent: the details show it whole, the device view up to its end value.</summary>
        public int Progress
        {
            get { return progress; }
            set
            {
                progress = value;
                if (progressDetails != null) progressDetails.ValueInPercent = value;
                if (progressDevice != null) progressDevice.ValueInPercent = value * deviceProgressEndValue / 100;
            }
        }

        public string ProgressMessage
        {
            get { return progressMessage; }
            set
            {
                progressMessage = value;
                if (progressDetails != null) progressDetails.Text = value;
            }
        }

        public string FilePath { get; set; }
        public string PrintName { get; set; }
        public string VariantName { get; set; }

        /// <summary>The load always runs in the background; the caller's views show it.</summary>
        public bool LoadInBackground { get { return true; } }

        /// <summary>Returns when the loader closes the progress (the load has ended).</summary>
        public DialogResult ShowDialog(IWin32Window parent)
        {
            while (!closed)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
            return DialogResult.OK;
        }

        public void Close()
        {
            closed = true;
        }
    }
}
