using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Abstracts;

namespace Vendor.DriveServiceTool.LO.Visualization
{
    public partial class LO_WarningState : SingedSimpleAppli
    {

        #region Constructor

        /// <summary>
        /// Standard constructor. Called by the program.
        /// </summary>
        public LO_WarningState()
        {
            // This constructor sets neither ParaView nor ParentControl, so paraView1 is created
            // but never attached to this screen.
            InitializeComponent();
        }

        /// <summary>
        /// Constructor required when working in visualization mode. Called 
        /// by the tool to open the screen with the parameter set as a parameter.
        /// </summary>
        /// <param name="obj">Object to visualize.</param>
        public LO_WarningState(IDmObject obj)
            : base(obj)
        {
            InitializeComponent();
            //Data can be displayed in the screen only if you assign the ParaView property like shown below.
            ParaView = paraView1;
            // ParaView is assigned before ParentControl, so paraView1 is already the screen's view
            // when it gets its parent.
            paraView1.ParentControl = this;
        }

        /// <summary>
        /// Like the IDmObject constructor, this one assigns ParaView to paraView1 before
        /// setting paraView1's parent.
        /// </summary>
        public LO_WarningState(IParaSet set)
            : base(set)
        {
            InitializeComponent();
            ParaView = paraView1;
            paraView1.ParentControl = this;
        }

        /// <summary>
        /// Constructor for a direct call with an argument string.
        /// </summary>
        /// <param name="args">Arguments; the first one names the child object of the project to visualize.</param>
        public LO_WarningState(string[] args)
            : this(((IDmObject)((IBaseService)BService.Instance).Project).ChildAt(args[0]))
        { }

        #endregion Constructor
    }
}
