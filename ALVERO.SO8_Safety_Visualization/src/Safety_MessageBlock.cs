using System;
using System.Windows.Forms;

using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.IFrame;

namespace Vendor.DriveServiceTool.SO8.Safety.Visualization
{
    public partial class Safety_MessageBlock : DriveServiceTool.ParaApplications.SignedAppli
    {
        IParaDevice device;
        IParaSet paraSet;

        IFrame.ITimerController ActivateAllowedTimer;

        /// <summary>
        /// This constructor skips init(), so it has no device, no parameter set and no running
        /// timer. Only InitializeComponent runs.
        /// </summary>
        public Safety_MessageBlock()
        {
            this.Guid = new Guid("c44c26b7-89f6-4e46-bb35-1b6fffb9409a");
            this.Description = "Safety message block for ServoOne Safety devices.";
            DesignedBy = "Erik Sample";
            DesignedFor = "ServoOne Safety";

            InitializeComponent();
        }

        ///<summary>
        /// Dieser Konstruktor ist verpflichtend für jede Applikation.
        ///</summary>
        ///<param name="group">Parent-Objekt, von dem aus mit Hilfe des
        ///Hinweises nach dem Linkobjekt gesucht wird.</param>
        public Safety_MessageBlock(IDmObject group)
            : base(group)
        {
            init();
        }

        /// <summary>
        /// Der Konstruktor ist verpflichtend für alle Applikationen, die aus XLM-Skripten
        /// (mit <object type=/> names="{Guid der Applikation}") aufgerufen weden.
        /// </summary>
        public Safety_MessageBlock(string[] args)
            : this(((IDmObject)BService.Instance.Project).ChildAt(args[0]))
        {
        }

        /// <summary>
        /// paraView1 only exists after InitializeComponent. GetActualDevice must run before
        /// GetParaSet, which reads device.
        /// </summary>
        void init()
        {
            // DO NOT REMOVE OR CHANGE FOR DESIGNER SUPPORT!
            InitializeComponent();

            // Drive Service Tool settings:
            //
            // The PS-View and PD-View connected to this ParaView..:
            // When a ParaView is added in the basic project, with it a PS-View and a PD-View 
            // is added to the Project Tree.
            //
            // To work properly the PS-View and PD-View must be connected with this view.
            // This property can only be set here in code (no designer support).
            ParaView = paraView1;
            paraView1.ParentControl = this;
            // Shutdown stops the check timer, so no tick runs against a closed view.
            paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);

            GetActualDevice();
            GetParaSet();

            // Is the drive activated?            
            ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            // Started last, so the first tick already sees device and paraSet set.
            ActivateAllowedTimer.Start();
        }

        // Hier ist eine Stelle die auf Application Shutdown reagiert.
        // Man muß den ReportAppli-Timer zuerst stoppen.
        void paraView1_AfterShutDown(IParaView view)
        {
            // Hier stoppen wir unseren ReportTimer und verlassen dann förmlich die Methode.
            // ACHTUNG: nach dieser Methode verschwindet der Timer und man kann natürlich
            // nicht mehr dran herum hantieren.
            if (this.ActivateAllowedTimer != null)
            {
                this.ActivateAllowedTimer.Stop();
                // Clearing the field makes a pending tick return early and keeps the finally block
                // from restarting the timer.
                this.ActivateAllowedTimer = null;
            }
        }

        void GetActualDevice()
        {
            // Yields null when no IParaDevice is found backward from LinkObject; GetParaSet would
            // then fail on device.ParaSets.
            device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        void GetParaSet()
        {
            // Takes the last parameter set: with 4 sets the index is 3. With no sets the index is
            // -1 and the access throws.
            int actualParameterSetIndex = device.ParaSets.Length;
            paraSet = device.ParaSets[actualParameterSetIndex - 1];
        }

        /// <summary>
        /// Teste ob der Umrich freigegeben ist
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            // The timer is stopped for the duration of the tick, so ticks cannot overlap; a failed
            // Stop skips this tick.
            if (ActivateAllowedTimer == null || ActivateAllowedTimer.Stop() == false)
                return; // cancel!

            try
            {
            }
            finally
            {
                // The shutdown handler may have cleared the timer during the tick; restart only if
                // it is still there.
                if (ActivateAllowedTimer != null)    // vielleicht hat der User eine Eingabe gemacht, die dazu geführt hat!
                    ActivateAllowedTimer.Start();    // dieser Timer ist "repetitive"!
            }
        }
    }
}
