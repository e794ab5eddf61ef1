/*
 * Drives a test-signal entry mask in which the designer binds text boxes, a combo box and buttons
 * to device parameters. Edits to the three values behind subParaFullTextBox1, 2 and 3 recompute a
 * duration label. A timer polls the drive state and enables the start button only in one state.
 * Shutting down the parameter view stops and drops that timer.
 */
using System;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.SE.ZalleZa.Properties;

namespace Vendor.DriveServiceTool.SE.ZalleZa
{
    public partial class AT_Control_TestSignal : SignedAppli
    {
        IParaDevice _device;
        ITimerController _activateAllowedTimer;


        /// <summary>
        /// Only builds the controls; Init is not run, so no parameter view is wired and no timer is
        /// started.
        /// </summary>
        public AT_Control_TestSignal()
        {
            InitializeComponent();
        }

        public AT_Control_TestSignal(IDmObject group)
            : base(group)
        {
            _device = group.SearchBackward(typeof(IParaDevice)) as IParaDevice;
            Init();
        }

        /// <summary>
        /// args[0] names the project child passed to the group constructor.
        /// </summary>
        public AT_Control_TestSignal(string[] args): this(BService.Instance.Project.ChildAt(args[0]))
        { }

        private void Init()
        {
            InitializeComponent();

            // paraView wieder intitalisieren wegen Designersprung
            // muss von aussen weil sonst ParentApplication == null
            ParaView = paraView1;
            // Must come after InitializeComponent, which creates paraView1.
            paraView1.ParentControl = this;
            ParaView.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);

            _activateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            _activateAllowedTimer.Start();
            
            // Fills the duration label once before any value is edited.
            CalculateDurationOfTestSignal();
        }

        // ###########################
        // subPara controls
        // ###########################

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
        // ###########################
        // Class Member functions
        // ###########################
        private void CalculateDurationOfTestSignal()
        {
            // Returns early if the controls have not been created yet.
            if (subParaFullTextBox1 == null)
                return;
            // Duration is (1404/0 + 1404/1) * 1402/0; for example, (2 + 3) * 4 gives "20 s".
            label13.Text = Convert.ToString((subParaFullTextBox1.SubPara.AsDouble + subParaFullTextBox2.SubPara.AsDouble) * subParaFullTextBox3.SubPara.AsDouble) + " s";
        }
       

        private void paraView1_AfterShutDown(IParaView view)
        {
            // Setting the field to null keeps the tick handler from restarting the timer.
            if (_activateAllowedTimer != null)
            {
                _activateAllowedTimer.Stop();
                _activateAllowedTimer = null;
            }
        }
      
        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            // The tick is ignored if no controller exists or if Stop returns false; stopping keeps
            // ticks from overlapping while the check runs.
            if (_activateAllowedTimer == null || !_activateAllowedTimer.Stop())
                return;

            // Start is enabled only when the first ACTSTATE sub-parameter equals 5.
            try
            {
                // START der Messung möglich -> kein Spannungsabfall -> ACTState on
                subParaDirectButtonStart.Enabled = (this.ParaSet.Parameter(ParaID.MOTMPRO_DRVCOM_ACTSTATE)[0].DirectAsInt == 5 ? true : false);
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this); 
            }
            finally
            {
                // Restarts polling even after an exception, unless a shutdown cleared the
                // controller.
                if (_activateAllowedTimer != null)
                    _activateAllowedTimer.Start();
            }

        }
    }
}
