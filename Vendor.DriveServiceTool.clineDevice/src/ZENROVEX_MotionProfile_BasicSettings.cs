using System;
using System.ComponentModel;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaInstrumentsLibrary;


namespace Vendor.DriveServiceTool.clineDevice
{
    public partial class ZENROVEX_MotionProfile_BasicSettings : ParaApplications.SignedAppli
    {


        public ZENROVEX_MotionProfile_BasicSettings()
        {
            // This call is required by the concept of AppliMask.
            //
            Guid = new Guid("427c98d1-b358-4fd3-991b-b0c861a66936") ;
            // Guid and these texts repeat the values InitializeComponent assigns; keep both places
            // identical or the later assignment wins.
            Description = "Motion profile / basic settings mask for ZENROVEX." ;
            DesignedBy  = "Sam Example" ;
            DesignedFor = "ZENROVEX" ;

            // This call is required by the Windows.Forms Designer.
            //
            InitializeComponent();

        }
        /// <summary>
        /// No ParaView wiring happens in the parameterless constructor; only this path calls init.
        /// </summary>
        public ZENROVEX_MotionProfile_BasicSettings(IDmObject group) : base(group)
        {
            //
            // This call is required by the Windows.Forms Designer.
            //
            init();
        }
        /// <summary>
        /// args[0] is the project path of the device object; an empty array throws before the base
        /// constructor runs.
        /// </summary>
        public  ZENROVEX_MotionProfile_BasicSettings(String[] args) : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }
        private void init()
        {
            InitializeComponent() ;
            // Must follow InitializeComponent, since paraView1 is null until then.
            this.ParaView = paraView1;
            // the paraview of the mask must know the panel that holds all controls
            paraView1.ParentControl = this;
        }
    }
}
