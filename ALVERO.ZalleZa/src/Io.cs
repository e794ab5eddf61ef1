using System;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.ParaApplications;

namespace Vendor.DriveServiceTool.SE.ZalleZa
{
    /// <summary>
    ///  Allows the call of the digital and analog inputs and outputs.
    /// </summary>
    public partial class Io : SignedAppli
    {
        #region Constructors and Destructors

        /// <summary>
        /// Default constructor
        /// </summary>
        public Io()
        {
            // plugin initialization code
            Init();
        }

        /// <summary>
        /// Initializes a new instance of the Io class.
        /// </summary>
        /// <param name="group">The DriveObject containing all parameters.</param>
        public Io(IDmObject group)
            : base(group)
        {
            // plugin initialization code
            Init();

            // Appli specific initialization
            simpleAppliBanner1.RootObject = group;
            // Seeds the banner with the level current at construction; later changes arrive
            // through OnUserlevelChanged.
            simpleAppliBanner1.Level = BService.Instance.GlobalUserLevel;
        }


        /// <summary>
        /// Initializes a new instance of the Io class, with string - based constructor parameters. This constructor is only needed for Communicative Appli's and its not necessary to change it.
        /// </summary>
        /// <param name="args">The DSA Guid of the drive parameter set to be attached </param>
        public Io(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }

        #endregion

        /// <summary>
        ///Handles the global user level changes and sets the user level for the UserLevelControl UserControls hosted in this appli.
        /// </summary>
        /// <param name="level">The new user level.</param>
        public override void OnUserlevelChanged(uint level)
        {
            // The base handler runs first, then the banner is updated, so both follow the same new
            // level.
            base.OnUserlevelChanged(level);
            simpleAppliBanner1.Level = level;
        }

        /// <summary>
        /// Shared by all constructors; the parameterless one skips the banner setup, so its banner
        /// keeps level 0 until a user level change arrives.
        /// </summary>
        private void Init()
        {
            InitializeComponent();
            // Must follow InitializeComponent, since paraView1 is null until the designer code has
            // created it.
            ParaView = paraView1;
            paraView1.ParentControl = this;

            this.callParaAppli_OwnDrawButtonDigIn.Guid = SmartEnergyRessources.GroupUniqueIdentification.DigitalInputs;
            this.callParaAppli_OwnDrawButtonAnaOut.Guid = SmartEnergyRessources.GroupUniqueIdentification.AnalogOutputs;
            this.callParaAppli_OwnDrawButtonDigOut.Guid = SmartEnergyRessources.GroupUniqueIdentification.DigitalOutputs;
            // Runs after InitializeComponent, so these group identifiers replace the Guid strings
            // the designer assigned; changing a button's Guid in the designer has no effect at
            // runtime.
            this.callParaAppli_OwnDrawButtonAnaIn.Guid = SmartEnergyRessources.GroupUniqueIdentification.AnalogInputs;
        }

    }
}
