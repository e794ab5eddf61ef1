/*
 * An entry panel for CDB3000 digital-input parameters. The designer code fills it with a ParaView
 * and a panel of parameter-bound controls: combo boxes and option buttons for parameters 210 to
 * 213, and text boxes for subparameters 0 to 3 of parameter 259. The group and string-array
 * constructors run init, which builds the controls, connects the ParaView to this control, and
 * then looks up the device and its parameter set. The order inside init matters, because
 * GetParaSet reads the device field that GetActualDevice fills.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Vendor.DriveServiceTool.ParaApplications;
namespace Vendor.DriveServiceTool.clineDevice
{
    [ToolboxItem(false)]
    public partial class CDB3000_DigitalInputs : ParaApplications.SignedAppli
    {
        /// <summary>
        /// Sets the identity properties and builds the controls, but skips init, so ParaView,
        /// device and paraSet stay unset.
        /// </summary>
        public CDB3000_DigitalInputs()
        {
            Guid = new System.Guid( "a0ec29b7-7a34-4ff9-95f3-2c1c090fd962" );
            Description = "Entry mask for digital inputs.";
            DesignedBy = "Alex Sample";
            DesignedFor = "CDB3000";
            InitializeComponent();
        }

        public CDB3000_DigitalInputs(Interfaces.IDmObject group)
            :
            base(group)
        {
            init();
        }
        /// <summary>
        /// args must hold at least one element; args[0] is looked up with the project's ChildAt,
        /// and the result goes to the group constructor.
        /// </summary>
        public CDB3000_DigitalInputs(string[] args)
            :
            this(Abstracts.BService.Instance.Project.ChildAt(args[0]))
        {
        }

        private void init()
        {
            InitializeComponent();
            // The as cast leaves ParaView null if paraView1 does not implement IFrame.IParaView.
            ParaView = paraView1 as IFrame.IParaView;
            paraView1.ParentControl = this;
            // GetActualDevice must run first, because GetParaSet dereferences device.
            GetActualDevice();
            GetParaSet();
        }
        Interfaces.IParaDevice device;
        Interfaces.IParaSet paraSet;

        private void GetActualDevice()
        {
            // The as cast stores null when the search result is not an IParaDevice.
            device = LinkObject.SearchBackward( typeof( Interfaces.IParaDevice ) ) as Interfaces.IParaDevice;
        }

        private void GetParaSet()
        {
            // Takes the first IParaSet that the device finds; it is null if the match has another
            // type.
            paraSet = device.SearchFirst( typeof( Interfaces.IParaSet ) ) as Interfaces.IParaSet;
        }

        #region Local variables, declarations ...
        private IContainer components = null;
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            // Releases the components container only on an explicit dispose, then always passes
            // the call to the base class.
            if ( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Visual Components
        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton2;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton subParaOptionButton4;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton subParaOptionButton3;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton subParaOptionButton2;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton subParaOptionButton1;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton5;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton3;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton1;
        private System.Windows.Forms.Label label7;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox4;
        private System.Windows.Forms.Label label6;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox3;
        private System.Windows.Forms.Label label5;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox2;
        private System.Windows.Forms.Label label4;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox4;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox2;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox1;
        private System.Windows.Forms.Label label2;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox3;

        #endregion

  
    }
}
