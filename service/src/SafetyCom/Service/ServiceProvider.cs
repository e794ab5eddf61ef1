/*
 * Supplies the framework's service object for the SafetyCom interface. It holds the option
 * settings, a Directories helper and a project that callers assign from outside, and it registers
 * itself as the service instance when it is built. Errors passed to its ShowException overloads
 * open an error message box only when settings exist and ShowErrorMessageBox is true. In every
 * other case the error is dropped without any output.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.belsabex;

namespace Vendor.DriveServiceTool.SafetyCom.Service
{
    /// <summary>
    /// ComVisible(false) keeps this class out of COM, whatever the assembly-wide COM setting is.
    /// </summary>
    [ComVisible(false)]
    class ServiceProvider : BService
    {
        private Directories directories = null;
        /// <summary>
        /// Public field that stays null until a caller assigns it. The Project override returns it
        /// unchanged, so callers must allow for null.
        /// </summary>
        public IProject project = null;
        private OptionSettings settings;

        /// <summary>
        /// A null settings object is allowed and only turns off message boxes. The Directories
        /// helper is created before the object registers itself through xxxServiceInstance, so it
        /// already exists when the registered instance is used.
        /// </summary>
        public ServiceProvider( OptionSettings settings )
        {
            this.settings = settings;
            this.directories = new Directories();
            xxxServiceInstance = this;
        }

        public OptionSettings Settings
        {
            get { return this.settings; }
            set { this.settings = value; }
        }

        /// <summary>
        /// Returns the same constant for every caller, regardless of project or settings.
        /// </summary>
        public override uint GlobalUserLevel
        {
            get
            {
                return 4;
            }
        }
        public override IProject Project
        {
            get { return this.project; }
        }

        public override IDirectories Directories
        {
            get { return this.directories; }
        }

        public override void ShowException(Exception e, object AnyParent)
        {
            // Both guards are needed: a null Settings or a false flag means the exception is
            // dropped without any output.
            if( this.Settings != null )
            {
                if( this.Settings.ShowErrorMessageBox == true )
                {
                    // The format string uses only index 1, so the box text is just e.Message.
                    MessageBox.Show( string.Format(
                        "{1}", 
                        Environment.NewLine, 
                        e.Message, 
                        AnyParent.ToString() ), 
                        "Error in communication interface", MessageBoxButtons.OK, MessageBoxIcon.Error );
                }
            }
        }
        public override void ShowException(Exception e, object parent, string Info)
        {
            if (this.Settings != null)
            {
                if (this.Settings.ShowErrorMessageBox == true)
                {
                    // Example: a message "Timeout" with Info "read" shows "Timeout", a line break,
                    // "--> read", then a final line break.
                    MessageBox.Show(string.Format(
                        "{1}{0}--> {2}{0}",
                        Environment.NewLine,
                        e.Message,
                        Info,
                        parent.ToString()),
                        "Error in communication interface", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Show a exception message of an error library.
        /// </summary>
        /// <param name="e"></param>
        /// <param name="AnyParent"></param>
        public override void ShowException( IException e , object AnyParent )
        {
            if( this.Settings != null )
            {
                if( this.Settings.ShowErrorMessageBox == true )
                {
                    // Places AdditionalInfo after "-->", puts the error object's RootPath in
                    // parentheses, and appends AnyParent after "Location:". A null AnyParent is
                    // formatted as empty text.
                    MessageBox.Show( string.Format(
                        "{1}{0}-->{2}{0}({3}{0}), Location: {4}", 
                        Environment.NewLine, 
                        e.Message,
                        e.AdditionalInfo,
                        e.ErrorObject.RootPath,
                        AnyParent ),
                        "Error in communication interface", MessageBoxButtons.OK, MessageBoxIcon.Error );
                }
            }
        }
    } // class ServiceProvider
} // namespace Vendor.DriveServiceTool.SafetyCom.Service
