using System;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.MathScopeInterface;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.S08.VisuTools;
using System.Windows.Forms;


namespace Vendor.DriveServiceTool.SO8.HF.Visualization
{
    /// <summary>
    /// <para lang="de"> GUI-Klasse für die Glättung von Vibrationen </para>
    /// <para lang="en"> GUI class to reduce/increase/eliminate vibration </para>
    /// </summary>
    public partial class HF_VibrationDumpingController : SignedAppli
    {
        /// <summary>
        /// <para lang="de"> Standardkonstruktor für Anwendung im Designer </para>
        /// <para lang="en"> standard contructor for designer mode</para>
        /// </summary>
        public HF_VibrationDumpingController()
        {
            // These values are set again in InitializeComponent, so both places must stay in sync.
            Guid = new Guid("576eda8b-b189-400d-8434-a117a577663b");
            Description = "HF vibration dumping controller entry mask";
            DesignedBy = "Jan Muster";
            DesignedFor = "ServoOne HF";

            InitializeComponent();
        }

        /// <summary>
        /// <para lang="de"> Standardkonstruktor </para>
        /// <para lang="en"> standard contructor </para>
        /// </summary>
        public HF_VibrationDumpingController(IDmObject group) : base(group)
        {
            // Entsprechend der Javadoc-Beschreibung der Interface-Klasse IMultiProcessDialog 
            // ist die Methode 'init()' wenn die Anwendung per Kommandozeile(IBaseDispatcher) 
            // gestartet wird, bevor der Konstruktor ausgeführt wird, aufzurufen. 
            init();
        }

        /// <summary>
        /// <para lang="de"> Standardkonstruktorkonstruktor </para>
        /// <para lang="en"> standard contructor </para>
        /// </summary>
        public HF_VibrationDumpingController(String[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }

        /// <summary>
        /// The parameterized constructors reach InitializeComponent only through this method.
        /// Calling it twice would create the controls twice.
        /// </summary>
        private void init()
        {
            InitializeComponent();

            this.ParaView = paraView1; // Setzen des ParaView um die Auswertung ggü. einem acfessDrive abschicken zu können
            paraView1.ParentControl = this;
            paraView1.AfterShutDown += paraView1_AfterShutDown;

            // The designer timer ticks every 500 ms. The controller wraps it and is stopped in
            // paraView1_AfterShutDown.
            ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();

            // This runs once right away so the fields match the selection before the first 500 ms
            // tick.
            ControlSelection();
        }

        private void paraView1_AfterShutDown(IParaView view)
        {
            // The null check makes a repeated shutdown harmless. Clearing the field makes any
            // running or later tick skip its restart.
            if (ActivateAllowedTimer != null)
            {
                ActivateAllowedTimer.Stop();
                ActivateAllowedTimer = null;
            }   
        }


        /// <summary>
        /// Aktiviert bzw. deaktiviert die Eingabefelder abhängig von der Auswahl in der ComboBox.
        /// </summary>
        private void ControlSelection()
        {
            // This leaves the enabled state of the fields unchanged. The 500 ms timer calls again,
            // so they update once the sub-parameter appears.
            if (subParaComboBox1.SubPara == null) // erst in einem Applicationsconfig sichtbar
                return;

            // Convert.ToInt32 rounds half to even rather than truncating, so 2.4 gives 2 and 2.5
            // gives 2, but 1.6 also gives 2.
            int comboBoxSelection = Convert.ToInt32(subParaComboBox1.SubPara.DirectAsDouble);

            // Any value other than 2 disables the same set of labels and fields. Both branches
            // must list identical controls.
            if (comboBoxSelection == 2)  // undamped Select
            {
                label19.Enabled = true;
                subParaFullTextBox10.Enabled = true;
                label4.Enabled = true;
                label3.Enabled = true;
                subParaFullTextBox6.Enabled = true;
                label13.Enabled = true;
                label10.Enabled = true;
                subParaFullTextBox4.Enabled = true;
                label11.Enabled = true;
                subParaFullTextBox5.Enabled = true;
                label16.Enabled = true;
                subParaFullTextBox3.Enabled = true;
                label15.Enabled = true;
                subParaFullTextBox2.Enabled = true;
            }
            else
            {
                label19.Enabled = false;
                subParaFullTextBox10.Enabled = false;
                label4.Enabled = false;
                label3.Enabled = false;
                subParaFullTextBox6.Enabled = false;
                label13.Enabled = false;
                label10.Enabled = false;
                subParaFullTextBox4.Enabled = false;
                label11.Enabled = false;
                subParaFullTextBox5.Enabled = false;
                label16.Enabled = false;
                subParaFullTextBox3.Enabled = false;
                label15.Enabled = false;
                subParaFullTextBox2.Enabled = false;
            }

        }

        private ITimerController ActivateAllowedTimer;
        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            // Stopping the timer before the work means ticks cannot pile up or re-enter while
            // ControlSelection or the exception display runs. A failed Stop or a cleared timer
            // skips the tick entirely.
            if (ActivateAllowedTimer == null || !ActivateAllowedTimer.Stop())
                return;

            try
            {
                ControlSelection();
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
            finally
            {
                // The shutdown handler may have cleared the timer while this tick ran. This check
                // keeps a closed screen from restarting it.
                if (ActivateAllowedTimer != null)
                    ActivateAllowedTimer.Start();
            }
        }
    }
}
