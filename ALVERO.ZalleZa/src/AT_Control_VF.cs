/*
 * Builds the entry control with its three parameter fields and links the ParaView to it. The args
 * constructor looks up a project child from args[0] and passes it to the group constructor, which
 * runs init.
 */
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaInstrumentsLibrary;
using Vendor.DriveServiceTool.DigitalScope;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.GeneralRessources;

namespace Vendor.DriveServiceTool.SE.ZalleZa
{
    public partial class AT_Control_VF : SignedAppli
    {

        #region constructors
        /// <summary>
        /// Only builds the designer layout, so ParaView is left unassigned.
        /// </summary>
        public AT_Control_VF()
        {
            InitializeComponent();
        }
        public AT_Control_VF(IDmObject group)
            : base(group)
        {
            init();
        }

        /// <summary>
        /// Reads only args[0], so an empty array throws before any base constructor runs.
        /// </summary>
        public AT_Control_VF(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }
        #endregion

        #region initialisations

        private void init()
        {
            InitializeComponent();

            // Set after InitializeComponent, because paraView1 is null until then.
            ParaView = paraView1;
            paraView1.ParentControl = this;
        }
        #endregion

   
    }
}
