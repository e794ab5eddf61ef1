namespace Vendor.DriveServiceTool.SO8.PSU.Visualization
{
    using Vendor.DriveServiceTool.ParaApplications;
    using System.Windows.Forms;
    using Vendor.DriveServiceTool.Abstracts;
    using Vendor.DriveServiceTool.AFrame;
    using Vendor.DriveServiceTool.Controls;
    using Vendor.DriveServiceTool.Interfaces;
    using Vendor.DriveServiceTool.ParaControlBasics;
    using Vendor.DriveServiceTool.ParaControlLibrary;

    /// <summary>
    /// Visualization for the PSU warning-Bits
    /// </summary>
    public partial class PSU_WarningStatus :  SingedSimpleAppli
    {
        #region Life cycle
        /// <summary>
        /// Parameterless Constructor
        /// </summary>
        public PSU_WarningStatus() : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Default constructor
        /// </summary>
        /// <param name="obj">The obj.</param>
        public PSU_WarningStatus(IDmObject obj)
            : base(obj)
        {
            InitializeComponent();
            // InitializeComponent creates paraView1, so it must run before paraView1 is handed to
            // the base class here. This constructor also serves the offline-project constructor,
            // which passes the object found under the first argument.
            ParaView = paraView1;
            paraView1.ParentControl = this;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PSU_WarningStatus"/> class.
        /// </summary>
        /// <param name="set">The set.</param>
        public PSU_WarningStatus(IParaSet set)
            : base(set)
        {
            InitializeComponent();
            // Only the parent link is set for a parameter set; ParaView is not assigned on this
            // path.
            paraView1.ParentControl = this;
        }

        /// <summary>
        /// Constructor  to use this visualization with hardcopy (Offline-Project)
        /// </summary>
        /// <param name="args">the first argument should be the device guid</param>
        public PSU_WarningStatus(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }
        #endregion

        #region Override methods

        /// <summary>
        /// Disposes the specified disposing.
        /// </summary>
        /// <param name="disposing">if set to <c>true</c> [disposing].</param>
        protected override void Dispose(bool disposing)
        {
            // The designer code shown never assigns components, so it can be null here and the
            // check is needed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Base disposal runs last so the base class can release the panel after local
            // components are gone.
            base.Dispose(disposing);
        }

        #endregion
    }
}
