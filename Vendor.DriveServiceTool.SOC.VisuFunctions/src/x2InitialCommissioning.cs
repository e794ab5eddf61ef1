/*
 * Runs a commissioning mask on the SingedSimpleAppli base. Only the IDmObject and string-array
 * constructors call init, which builds the controls, binds paraView1 as the mask's ParaView, and
 * then sets the first call button and label3 from the supply status parameter. The parameterless
 * constructor builds the controls and sets metadata but skips that binding and check.
 */
using System;
using System.Windows.Forms;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.IFrame;

namespace Vendor.DriveServiceTool.SOC.VisuFunctions
{
    public partial class x2InitialCommissioning : SingedSimpleAppli
    {
        #region Typedesitions

        #region ParameterList
        /// <summary>
        /// Enum values are parameter numbers; they are cast to uint for ParaSet.Parameter lookups.
        /// </summary>
        public enum ParameterList
        {
            SUPPLY_Status = 701,
        }
        #endregion

        #endregion


        #region Variables

        /// <summary>
        /// Searched backward from ParaSet on every access; never cached.
        /// </summary>
        IParaDevice device
        {
            get { return ParaSet.SearchBackward<IParaDevice>(); }
        }

        #endregion


        #region Constructors

        public x2InitialCommissioning()
        {
            InitializeComponent();
			
            Guid = new Guid("5ac64b31-fb27-463d-9816-0c479c0fc4fa");
            Description = "Initial commissioning mask.";
            DesignedBy = "Max Muster";
            DesignedFor = "ServoOne CM";
        }

        public x2InitialCommissioning(IDmObject obj)
            : base(obj)
        {
            init();
        }

        /// <summary>
        /// args[0] is resolved as a child of the current project; an empty array throws before any
        /// base setup.
        /// </summary>
        public x2InitialCommissioning(string[] args)
            : this(((IBaseService)BService.Instance).Project.ChildAt(args[0]))
        { }

        void init()
        {
            InitializeComponent();

            // ParaView must be assigned before the check below, which reads ParaView.ParaSet.
            ParaView = paraView1;
            paraView1.ParentControl = this;

            CheckSupplyUnitConnected();
        }
        #endregion
        #region Events
        private void paraView1_AfterShutDown(IParaView view)
        {
        }


        #endregion

        #region Functions _______________________________________________________

        private void CheckSupplyUnitConnected()
        {
            try
            {
                if (callParaAppli_OwnDrawButton1 == null)
                    return;

                // Only a first-element value of exactly 1 enables the button and label; 0, 2 or
                // any other value disables both.
                if (ParaView.ParaSet.Parameter((uint)ParameterList.SUPPLY_Status)[0].DirectAsInt == 1)
                {
                    callParaAppli_OwnDrawButton1.Enabled = true;
                    label3.Enabled = true;
                }
                else
                {
                    callParaAppli_OwnDrawButton1.Enabled = false;
                    label3.Enabled = false;
                }
            }
            catch (Exception e)
            {
                ((IBaseService)BService.Instance).MessageCollection.AddWarning(e);
            }
        }
        #endregion


    }
}
