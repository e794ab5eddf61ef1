using System;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;

namespace Vendor.DriveServiceTool.SO8.VisuApplications
{
    /// <summary>
    /// Fieldbus_Junior provides an overview over the fieldbus parameters and access to the corresponding fieldbus applications via buttons.
    /// </summary>
    public partial class FieldBus_Junior : Vendor.DriveServiceTool.ParaApplications.SignedAppli
    {
        /// <summary>
        /// Default constructor, only creates the visual representation.
        /// </summary>
        public FieldBus_Junior()
        {
            // No partition is bound and ParaView stays unlinked, so this instance only supports
            // the visual representation.
            InitializeComponent();
        }
        /// <summary>
        /// Constructor for all applications that are integrated into the object tree on a partition in the drive. Those applications are created on the first use and then normally persist the  the end of the life of the drive object model. The constructor for these applications has to run the init()
        /// method for initialisation of the common properties and the visual properties and InitializeComponent() for creation of the visual representation.
        /// </summary>
        /// <param name="group">IDmObject that represents the partition in the object model that can set and retrieve parameters in the drive.</param>
        public FieldBus_Junior(Vendor.DriveServiceTool.Interfaces.IDmObject group) : base(group)
        {
            // Runs InitializeComponent through init(), so this constructor must not call it again.
            init();
        }
        /// <summary>
        /// Constructor for applications that are used on demand and are only used temporarily. These applications are destroyed and built up again for every use. For correct data management
        /// the constructor of these types of applications that are opening algorithm diagrams have to run the init() method. Other applications do not require the init method the the constructor
        /// using InitializeComponent().
        /// </summary>
        /// <param name="args">The first argument names the partition of the project.</param>
        public FieldBus_Junior(String[] args) : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }

        private void init()
        {
            // paraView1 is created here, so the two links below must follow this call or they
            // would assign null.
            InitializeComponent();
            // Link the visualisation properties
            this.ParaView = paraView1;
            // The view gets this application as its parent control. This is set only on the
            // constructors that take a partition, not on the default one.
            paraView1.ParentControl = this;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The designer field starts as null and this InitializeComponent never fills it.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // The base still runs when disposing is false, releasing its own resources after the
            // designer components.
            base.Dispose(disposing);
        }
    }
}
