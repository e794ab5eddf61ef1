/*
 * A parameter visualization page built on SignedAppli, whose designer part binds text boxes to
 * subparameters of two parameter ids. The parameterless constructor only sets metadata and builds
 * the controls. The group constructor finds the nearest IParaDevice, then init builds the
 * controls, registers paraView1 as this page's ParaView and looks up the IParaSet from LinkObject.
 * The string[] constructor resolves args[0] through the project and chains to the group
 * constructor.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.KernelTools;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.belsabex;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.ParaControlBasics;

namespace Vendor.DriveServiceTool.SOC.VisuApplications
{
    /// <summary>
    /// Characteristic curve for open loop state machine
    /// </summary>
    public partial class x2Control_CharacteristicCurve : SignedAppli
    {
        #region Members, Properties ...................................................................


        /// <summary>
        /// Stays null after the parameterless constructor, which never assigns it.
        /// </summary>
        IParaDevice device;

        #endregion



        #region Constructor and Init ..................................................................

        /// <summary>
        /// Constructor for SignedAppli Reflection
        /// </summary>
        public x2Control_CharacteristicCurve()
            : base()
        {
            // InitializeComponent assigns the same metadata values again, so a change here must
            // also be made there.
            this.Guid = new Guid("cae0009d-3c92-446e-a101-822a84eb643e");
            this.Description = "Characteristic curve for open loop state machine.";
            this.DesignedBy = "Max Muster";
            this.DesignedFor = "ServoOne CM";

            InitializeComponent();


        }



        /// <summary>
        /// Conctructor with LinkObject
        /// </summary>
        /// <param name="group"></param>
        public x2Control_CharacteristicCurve(IDmObject group)
            : base(group)
        {
            // The as-cast gives null when no IParaDevice is found.
            device = group.SearchBackward(typeof(IParaDevice)) as IParaDevice;
            init();


        }

        /// <summary>
        /// Constructor for SignedAppli instantiation
        /// </summary>
        public x2Control_CharacteristicCurve(string[] args) : this(BService.Instance.Project.ChildAt(args[0])) { }


        /// <summary>
        /// Init child controls
        /// </summary>
        private void init()
        {
            // Must run first, because paraView1 is null until the designer code creates it.
            InitializeComponent();
            paraView1.ParentControl = this;
            this.ParaView = (IParaView)paraView1;
            // Needs ParaView to be set on the line above, since the parameter set is stored
            // through it.
            GetParaSet();

        }

        /// <summary>
        /// Try to get device from link object.
        /// </summary>
        private void GetActualDevice()
        {
            device = this.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        /// <summary>
        /// Try to get parametrization set.
        /// </summary>
        private void GetParaSet()
        {
            this.ParaView.ParaSet = this.LinkObject.SearchBackward(typeof(IParaSet)) as IParaSet;


        }

        #endregion

    }
}
