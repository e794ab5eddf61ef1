/*
 * Concrete BService for this app: the constructor stores the instance in xxxServiceInstance and
 * switches the constructing thread to invariant culture. It then serves directories, the project,
 * a device manager and a plug-in manager to callers going through the base type. Errors are shown
 * as message boxes only when settings exist and ShowErrorMessageBox is on; otherwise they are
 * dropped.
 */
using System;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using System.Threading;
using System.Globalization;
using System.Runtime.InteropServices;
using Vendor.DriveServiceTool.PlugInManager;
using Vendor.DriveServiceTool.DeviceManager;

namespace Vendor.DriveServiceTool.Apps.SafetyCom.Service
{
    [ComVisible(false)]
    public class ServiceProvider : BService
    {
        Directories directories;
        public IProject project;
        OptionSettings settings;
        IDeviceManager deviceManager;
        /// <summary>
        /// Created eagerly with the provider, unlike the device manager, which is made on first
        /// use.
        /// </summary>
        IPlugInManager plugInManager = new PlugInManager.PlugInManager();
        public ServiceProvider(OptionSettings settings)
		{
            this.settings = settings;
            directories = new Directories();
            xxxServiceInstance = this;

   			// Only the current thread changes, so numbers and dates formatted there use invariant
   			// rules regardless of the machine's locale.
   			Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
			Thread.CurrentThread.CurrentUICulture = CultureInfo.InvariantCulture;
        }

        public OptionSettings Settings
        {
            get
            {
                return settings;
            }
            set
            {
                settings = value;
            }
        }
        /// <summary>
        /// Pumps pending Windows messages so the UI stays responsive during long work.
        /// </summary>
        public override void DoDefault()
        {
            Application.DoEvents();
        }

        public override uint GlobalUserLevel
        {
            // Fixed level, independent of the options.
            get { return (uint)UserLevel.individual; }
        }

        public override IProject Project
        {
            // Returns the public field, which stays null until someone assigns it.
            get { return project; }
        }

        public override IDirectories Directories
        {
            get { return directories; }
        }

        public override void ShowException(Exception e, object AnyParent)
        {
            if (this.Settings != null && this.Settings.ShowErrorMessageBox)
                MessageBox.Show(e.Message, "Error in communication interface", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public override void ShowException(Exception e, object parent, string Info)
        {
            // With message "Timeout" and info "Read", the text is "Timeout", a newline, "-->
            // Read", then another newline.
            if (this.Settings != null && this.Settings.ShowErrorMessageBox)
                MessageBox.Show(string.Format("{1}{0}--> {2}{0}",Environment.NewLine, e.Message, Info), "Error in communication interface", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        public override void ShowException(IException e, object AnyParent)
        {
            // The text adds AdditionalInfo, the error object's RootPath and the parent's string
            // form as the location.
            if (this.Settings != null && this.Settings.ShowErrorMessageBox)
                MessageBox.Show(string.Format("{1}{0}-->{2}{0}({3}{0}), Location: {4}", Environment.NewLine,e.Message, e.AdditionalInfo,e.ErrorObject.RootPath,AnyParent), "Error in communication interface", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public override IDeviceManager DeviceManager
        {
            get
            {
                // Built once on first access and reused afterwards.
                if (deviceManager == null)
                {
                    deviceManager = new DeviceManager.DeviceManager();
                }
                return deviceManager;
            }
        }

        public override IPlugInManager PlugInManager
        {
            get
            {
                return plugInManager;
            }
        }
    }
}
