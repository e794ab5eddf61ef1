/*
 * Builds an entry mask whose panel of option buttons and combo boxes is enabled only when the
 * device reports the IO1 option. Construction from a group or an argument array runs init, which
 * lays out the controls and wires the view. It then finds the device, its first parameter set and
 * the option state, in that order, since each step uses the previous result. The parameterless
 * constructor only sets metadata and lays out controls.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Interfaces;
using SubParaComboBox = Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox;
using ParaView = Vendor.DriveServiceTool.ParaControlLibrary.ParaView;
using SubParaOptionButton = Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton;
using CallParaAppli_OwnDrawButton = Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton;
using SubParaPwEdit = Vendor.DriveServiceTool.ParaControlLibrary.SubParaPwEdit;
using SubParaWEdit = Vendor.DriveServiceTool.ParaControlLibrary.SubParaWEdit;

namespace Vendor.DriveServiceTool.clineDevice
{
    public partial class ZENROVEX_ExternalInputs : ParaApplications.SignedAppli
	{
		#region Parameter
        private IParaDevice device;
 	    private IParaSet paraSet;
		#endregion

        #region enum paramter
        public enum ParameterList
        {
            /// <summary>
            /// Parameter number that CheckExternalIOModule reads to learn the installed options.
            /// </summary>
            OPTN1 = 579,
        }
        /// <summary>
        /// The values act as bit flags, so one parameter value can report several options; only IO1
        /// is tested.
        /// </summary>
        public enum OPTN1_value
        {
            NONE = 0,
            IO1 = 1,
            PROFI = 2,
        }
        #endregion

        public ZENROVEX_ExternalInputs()
        {
            Guid = new Guid("5bece97a-c906-40ec-a9c4-8f31cf744c98");
            Description = "Entry mask for external inputs for ZENROVEX.";
            DesignedBy = "Alex Sample";
            DesignedFor = "ZENROVEX";

            InitializeComponent();
        }

        public ZENROVEX_ExternalInputs(IDmObject group) : base(group)
        {
            init();
        }

        /// <summary>
        /// args[0] names a child of the current project, which then serves as the group; an empty
        /// array throws before any control is built.
        /// </summary>
        public ZENROVEX_ExternalInputs(string[] args)
            :this(((IBaseService)BService.Instance).Project.ChildAt(args[0]))
        {
        }

        private void init()
        {
            InitializeComponent();

            ParaView = paraView1;
            paraView1.ParentControl = this;

            GetActualDevice();
            GetParaSet();
            CheckExternalIOModule();
        }

        private void GetActualDevice()
        {
            device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        private void GetParaSet()
        {
            // The first IParaSet found under the device is the one that CheckExternalIOModule
            // reads.
            paraSet = device.SearchFirst(typeof(IParaSet)) as IParaSet;
        }

        private void CheckExternalIOModule()
        {
            // For example, an OPTN1 value of 3 gives 3 & 1 = 1 and enables the panel, while 2
            // gives 0 and disables it. Any exception is logged as a warning and leaves Enabled
            // unchanged.
            try
            {
                if (null == externalModule_panel)
                {
                    return;
                }
                // Only subindex 0 of OPTN1 is read, and its IO1 bit enables the panel, whatever
                // other options are installed.
                if ((int)OPTN1_value.IO1 == (paraSet.Parameter((uint)ParameterList.OPTN1)[0].DirectAsInt & (int)OPTN1_value.IO1))
                {
                    externalModule_panel.Enabled = true;
                }
                else
                {
                    externalModule_panel.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                ((IBaseService)BService.Instance).MessageCollection.AddWarning(ex);
            }
        }
	}
}
