/*
 * Hosts the thresholds view as a signed application linked to an object in the project tree. The
 * linking constructors run init, which builds the controls and binds paraView1 as the view's
 * parameter view. init then gives that view the parameter set found by searching backward from
 * LinkObject. The parameterless constructor only fills in the descriptive properties and builds
 * the controls.
 */
using System;
using System.Windows.Forms;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.SOCTools;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.Tools;

namespace Vendor.DriveServiceTool.SOC.VisuApplications
{
    public partial class x2ThresholdsDevice : SignedAppli
    {
        private IParaDevice device = null;

        public x2ThresholdsDevice()
        {
            //Set the Guid of this application
            this.Guid = new Guid("af61d610-9f1a-464f-a8e9-2d5c1ae3eb20");

            this.Description = "Thresholds for the device";
            this.DesignedBy = "Alex Example";
            this.DesignedFor = "ServoOne CM";
            InitializeComponent();
        }

        public x2ThresholdsDevice(IDmObject group) : base(group)
        {
            device = group.SearchBackward(typeof(IParaDevice)) as IParaDevice;
            init();
        }

        /// <summary>
        /// args[0] names the child of the current project to link, so an empty array throws before
        /// any setup.
        /// </summary>
        public x2ThresholdsDevice(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }

        private void init()
        {
            InitializeComponent();
            paraView1.ParentControl = this;
            this.ParaView = paraView1;
            GetParaSet();
        }

        private void GetActualDevice()
        {
            device = this.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        private void GetParaSet()
        {
            // A result that is not an IParaSet becomes null through the as cast.
            this.ParaView.ParaSet = this.LinkObject.SearchBackward(typeof(IParaSet)) as IParaSet;
        }


    }
}
