/*
 * Shows a test-signal parameter mask for a drive and keeps a computed duration label current. The
 * group and path constructors run init, which builds the designer controls, hands paraView1 to the
 * base view and computes the duration; edits in three of the text boxes recompute it.
 */
using System;
using System.Windows.Forms;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.S08.VisuTools;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.MathScopeInterface;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.Applications;

namespace Vendor.DriveServiceTool.SO8.VisuApplications
{
  public partial class Control_TestSignal : SignedAppli
    {
        #region "Member Variables"

        IParaDevice device;

        #endregion

        #region "CTOR"

        public Control_TestSignal()
            : base()
        {
            InitializeComponent();
        }

        public Control_TestSignal(IDmObject group)
            : base(group)
        {           
            // Nearest IParaDevice found by searching back from the group; null when the result is
            // not one.
            device = group.SearchBackward(typeof(IParaDevice)) as IParaDevice;
            init();
        }

        /// <summary>
        /// args[0] is resolved as a child of the current project and passed to the group
        /// constructor.
        /// </summary>
        public Control_TestSignal(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }

        #endregion

        #region "Private Functions"

        /**********************************************************************
        * init 
        ***********************************************************************/
        private void init()
        {
            // Controls must exist before the view is wired and the duration is read from them.
            InitializeComponent();
            this.ParaView = paraView1;
            paraView1.ParentControl = this;
            CalculateDurationOfTestSignal();
        }


        #endregion

        private void subParaFullTextBox1_AfterSubParaValueChanged(IParaEditControl ParameterControl, object OldValue, object NewValue)
        {
            CalculateDurationOfTestSignal();
        }

        private void subParaFullTextBox2_AfterSubParaValueChanged(IParaEditControl ParameterControl, object OldValue, object NewValue)
        {
            CalculateDurationOfTestSignal();
        }

        private void subParaFullTextBox3_AfterSubParaValueChanged(IParaEditControl ParameterControl, object OldValue, object NewValue)
        {
            CalculateDurationOfTestSignal();
        }

        private void CalculateDurationOfTestSignal()
        {
            // Returns early if this is called before InitializeComponent has created the controls.
            if (subParaFullTextBox1==null)
            {
                return;
            } 
            // Duration is (text box 1 + text box 2) times text box 3; for example (0.5 + 1.5) × 3
            // = 6, shown as "6 s".
            label13.Text = Convert.ToString((subParaFullTextBox1.SubPara.AsDouble +
                subParaFullTextBox2.SubPara.AsDouble) * subParaFullTextBox3.SubPara.AsDouble) + " s";
        }
    }
}
