using System.Windows.Forms;

using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;

namespace Vendor.DriveServiceTool.Abstracts
{
    /// <summary>
    /// Abstract class for IHelpContext
    /// </summary>
    public class AHelpContext : IHelpContext
    {
        /// <summary>
        /// Default constructors
        /// </summary>
        public AHelpContext() { }
        
        /// <summary>
        /// Basic constructor which should be used
        /// </summary>
        public AHelpContext(IParaDevice device, string[] filePath, string id, HelpFormat contentFormat) : this(filePath, id, contentFormat)
        {
            // The file-path constructor sets format, paths and Id first; the device is added
            // afterwards, so both paths and device are kept.
            Device = device;            
        }
        
        /// <summary>
        /// constructor handing over the ID and the internal help fmt
        /// </summary>
        public AHelpContext(IParaDevice device, string id)
            : this(device, id, HelpFormat.MsonlineHelpProtected)
        {
            
        }

        /// <summary>
        /// constructor handing over the ID and the help enum
        /// </summary>
        public AHelpContext(IParaDevice device, string id, HelpFormat contentFormat)
        {
            Device = device;
            Id = id;
            ContentFormat = contentFormat;
        }

        /// <summary>
        /// constructor handing over the device and the internal help fmt
        /// </summary>
        public AHelpContext(IParaDevice device, HelpFormat contentFormat) : this(device, device.HelpId, contentFormat)
        {

        }

        /// <summary>
        /// constructor handing over the device and the internal help fmt
        /// </summary>
        public AHelpContext(IParaDevice device) : this(device, device.HelpId, HelpFormat.MsonlineHelpProtected)
        {

        }

        public AHelpContext(string[] filePath, string id, HelpFormat contentFormat)
        {
            this.ContentFormat = contentFormat;
            FilePath = filePath;
            Id = id;
        }

        /// <summary>
        /// constructor handing over only the ID (should only be used for invalid help pages)
        /// </summary>
        public AHelpContext(string id)
        {
            // Without FilePath or Device this context is only valid if a device is set later,
            // because Valid needs one of them.
            ContentFormat = HelpFormat.MsonlineHelpProtected;
            Id = id;
        }

        /// <summary>
        /// Starts as an empty array, so Valid can read FilePath.Length without a null check when no
        /// paths are given.
        /// </summary>
        private string[] filePath = new string[0];
        public virtual string[] FilePath
        {
            get { return filePath; }
            set { filePath = value; }
        }

        private string id = "";
        public virtual string Id
        {
            get { return id; }
            set { id = value; }
        }

        private HelpFormat contentFormat;
        public virtual HelpFormat ContentFormat
        {
            get { return contentFormat; }
            set { contentFormat = value; }
        }

        public virtual bool Valid
        {
            get
            {
                // A context is valid only with a format other than none, with at least one file
                // path or a device, and with a non-empty Id.
                if (ContentFormat != HelpFormat.none &&
                    (FilePath.Length > 0 || Device != null) &&
                    Id != "") return true;
                else return false;
            }
        }

        private IParaDevice device;
        public virtual IParaDevice Device
        {
            get
            {
                return device;
            }

            set
            {
                device = value;
            }
        }

        public virtual void Show()
        {
            try
            {
                // The cast is not guarded; only an ArgumentException from ShowHelp is caught and
                // shown to the user, other exceptions reach the caller.
                IHelpVisualization reg = (IHelpVisualization)(BService.Instance as IRegisterService);
                reg.ShowHelp(this);
            }
            catch (System.ArgumentException e)
            {
                MessageBox.Show(e.Message);
            }
        }


        /// <summary>
        /// shortcut to create an empty help context
        /// </summary>
        public static AHelpContext NoHelp { get { return new AHelpContext() ; } }
    }
}
