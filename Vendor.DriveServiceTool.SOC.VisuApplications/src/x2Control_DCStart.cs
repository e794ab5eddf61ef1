/*
 * Mirrors bit 1 (mask 0x02) of the axis control-word parameter in a check box, and writes the
 * box's state back into that bit when the user clicks it. When built from a group, the control
 * links to its object tree, creates the designer controls, finds the parameter set above the link
 * object, and reads the bit once to set the box. The reading path and the writing path both find
 * the axis above the link object. Each maps the enum ID through AxisParaID to get the
 * axis-specific parameter ID, then works on element 0 of that parameter. Clicks go through a
 * handler that turns any exception into a warning message.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.SOCKernel;


namespace Vendor.DriveServiceTool.SOC.VisuApplications
{
    public partial class x2Control_DCStart : SignedAppli
    {
        #region ...members...
        private IParaDevice device;
        #endregion ...members...

        #region ...ctors...
        /// <summary>
        /// Sets the metadata and builds the controls, but links no parameter set and reads no
        /// control word, so the box starts unchecked.
        /// </summary>
        public x2Control_DCStart()
            : base()
        {
            this.Guid = new System.Guid("499cce45-673c-415f-96e5-fced26fdec34");
            this.Description = "Entry mask for open loop state machine DC start.";
            this.DesignedBy = "Erik Sommer";
            this.DesignedFor = "ServoOne CM";

            InitializeComponent();
        }

        public x2Control_DCStart(IDmObject group)
            : base(group)
        {
            device = group.SearchBackward(typeof(IParaDevice)) as IParaDevice;

            init();
        }

        /// <summary>
        /// args[0] must name a child of the current project; an empty array makes the indexing
        /// throw.
        /// </summary>
        public x2Control_DCStart(string[] args)
            : this(((IDmObject)((IBaseService)BService.Instance).Project).ChildAt(args[0]))
        { }

        private void init()
        {
            InitializeComponent();

            // ParaView has to be assigned before GetParaSet, because GetParaSet writes through
            // this.ParaView.
            this.paraView1.ParentControl = this;
            this.ParaView = this.paraView1;
            // The parameter set must be in place before CheckDCStart reads the bit from it.
            GetParaSet();
            if (checkBox1 != null)
            {
                CheckDCStart();
            }
        }
        #endregion ...ctors...

        #region ...Methods..

        #region ...GetActualDevice...
        private void GetActualDevice()
        {
            device = this.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }
        #endregion ...GetActualDevice...

        #region ...GetParaSet...
        private void GetParaSet()
        {
            // If no IParaSet is found above the link object, ParaSet becomes null.
            this.ParaView.ParaSet = this.LinkObject.SearchBackward(typeof(IParaSet)) as IParaSet;
        }
        #endregion ...GetParaSet...


        #region ...click ontrolword event...
        private void checkBox1_Click(object sender, EventArgs e)
        {
            try
            {
                // CheckBox toggles Checked before it raises Click, so the bit follows the state
                // the user now sees.
                SwitchOnOffDCStart();
            }
            catch (Exception ex)
            { ((IBaseService)BService.Instance).MessageCollection.AddWarning(ex); }
        }

        #region ...SwitchOnOffDCStart...
        private void SwitchOnOffDCStart()
        {
            IParaAxis thisAxis = this.LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;

            // If no axis is found above the link object, the click leaves the parameter unchanged.
            if (thisAxis != null)
            {
                uint _retVal = thisAxis.AxisParaID((uint)ParameterList.CON_VFC_Controlword);
                // Read-modify-write changes only bit 1. For example, 0x05 checked becomes 0x07,
                // and 0x07 unchecked becomes 0x05.
                long ParaValue = this.ParaView.ParaSet.Parameter(_retVal)[0].DirectAsInt;

                //(1<<1) == 0x02
                if (checkBox1.Checked)
                {
                    ParaValue = ParaValue | 0x02;
                }
                else
                {
                    ParaValue = ParaValue & ~0x02;
                }
                this.ParaView.ParaSet.Parameter(_retVal)[0].DirectAsInt = ParaValue;
            }
        }
        #endregion ...SwitchOnOffDCStart...

        #endregion ...click ontrolword event...

        #region ...CheckDCStart...
        private void CheckDCStart()
        {
            IParaAxis thisAxis = this.LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;

            if (thisAxis != null)
            {
                uint idPara = thisAxis.AxisParaID((uint)ParameterList.CON_VFC_Controlword);
                long para = this.ParaView.ParaSet.Parameter(idPara)[0].DirectAsInt;

                // The box is checked only when bit 1 is set: 0x06 gives checked and 0x05 gives
                // unchecked. With no axis found, the box keeps its state.
                if ((para & 2 /*0x02*/) == 2) checkBox1.Checked = true;
                else checkBox1.Checked = false;
            }
        }
        #endregion ...CheckDCStart...

        #endregion ...Methods...

        #region ...Enumeration...
        //==> List of Para IDs
        public enum ParameterList
        {
            CON_VFC_Controlword = 2998,
        }
        #endregion ...Enumerations...
    }
}
