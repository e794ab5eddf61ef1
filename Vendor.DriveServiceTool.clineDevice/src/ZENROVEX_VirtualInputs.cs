/*
 * Builds a parameter entry mask on the SignedAppli base. The group constructor creates the
 * designer controls, attaches the embedded parameter view to this mask, then finds the device from
 * the linked object and the first parameter set under that device. The string constructor turns
 * its first argument into a project child and hands it on. The parameterless constructor only sets
 * identity values and builds controls, with no device lookup.
 */
#region Using Directives
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.KernelTools;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.OemResources;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaInstrumentsLibrary;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaControlBasics;

#endregion

namespace Vendor.DriveServiceTool.clineDevice
{
    public partial class ZENROVEX_VirtualInputs : SignedAppli
    {
        #region Private Members
        IParaDevice device;
        IParaSet paraSet;
        #endregion

        #region Designer
        public ZENROVEX_VirtualInputs()
        {
            // InitializeComponent applies these same identity values again.
            Guid = new System.Guid("c21162c3-7304-4285-bc1f-a353cf98aa6c");
            Description = "Entry mask for virtual inputs for ZENROVEX.";
            DesignedBy = "Max Mustermann";
            DesignedFor = "ZENROVEX";

            InitializeComponent();
        }


        public ZENROVEX_VirtualInputs(IDmObject group)
            : base(group)
        {
            init();
        }

        /// <summary>
        /// args must hold at least one entry, or indexing throws before any base constructor runs.
        /// </summary>
        public ZENROVEX_VirtualInputs(params string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]) as IDmObject)
        {
        }

        void init()
        {
            // init device
            InitializeComponent();
            // Needs InitializeComponent first, since paraView1 is created there.
            ParaView = paraView1 as IParaView;
            paraView1.ParentControl = this;

            // GetParaSet reads device, so this lookup has to run before it.
            GetActualDevice();
            GetParaSet();
        }

        void GetActualDevice()
        {
            device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        void GetParaSet()
        {
            paraSet = device.SearchFirst(typeof(IParaSet)) as IParaSet;
        }

        #endregion
    }
}
