/*
 * A docked mask that shows drive temperatures through parameter-bound labels. The group
 * constructor builds the controls, registers the hidden paraView1 as this mask's view, looks up
 * the owning device and its first parameter set, and starts the one-second checker timer. The
 * timer is stopped and dropped when the view shuts down. Each tick stops it on entry and restarts
 * it afterward only while the field is still set.
 */
using System;
using System.ComponentModel;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Global;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Global.Types;
using Vendor.DriveServiceTool.Parameter;

// DriveServiceTool interne Refenzierungen
using Vendor.DriveServiceTool.Global.Mathematics;

using dmGlobal = Vendor.DriveServiceTool.Global;
using parGlobal_MW = Vendor.DriveServiceTool.Parameter.ParaGlobal_MW;
using Vendor.DriveServiceTool.IFrame;
using System.Windows.Forms;

namespace Vendor.DriveServiceTool.LO.Visualization
{
    public partial class Temperaturen : SingedSimpleAppli
    {
	#region Member

	private IParaDevice _actualParaDevice;
	private IParaSet _parametrierSatz;

	#endregion Member

        /// <summary>
        /// Sets the mask metadata itself and builds the controls, but skips init, so no device
        /// lookup or timer start happens.
        /// </summary>
        public Temperaturen()
        {
            Description = "Maske zur Darstellung der Temperaturen";
            DesignedBy = "Erika Beispiel";
            DesignedFor = "CaldeVel";
            Guid = new Guid("445c9604-7ef7-41aa-82b6-abb301ce27d9");
            InitializeComponent();
        }

        public Temperaturen(IDmObject group) : base(group)
        {
			init();
		}


        /// <summary>
        /// Resolves args[0] as a child of the current project; an empty array throws
        /// IndexOutOfRangeException before the base constructor runs.
        /// </summary>
        public Temperaturen(String[] args) : this(((IDmObject)BService.Instance.Project).ChildAt(args[0]))
        {

        }

		/// <summary>
		/// Order matters: paraView1 exists only after InitializeComponent, and GetParaSet
		/// dereferences the device that GetActualDevice stores.
		/// </summary>
		private void init()
		{
            //
            // Erforderlich für die Windows Form-Designerunterstützung
            //
            InitializeComponent();

            //
            // Visualisierung
            //
            ParaView = (IParaView)paraView1;
			paraView1.ParentControl = this;
			paraView1.AfterShutDown += paraView1_AfterShutDown;

            // If no IParaDevice lies backward from LinkObject, the as-cast yields null and
            // GetParaSet throws.
            GetActualDevice();
            GetParaSet();

            ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();
		}

		/// <summary>
		/// Nulling the field makes later ticks and the tick's finally block skip restarting the
		/// timer.
		/// </summary>
		private void paraView1_AfterShutDown(IParaView view)
		{
			if (ActivateAllowedTimer != null)
			{
				ActivateAllowedTimer.Stop();
				ActivateAllowedTimer = null;
			}
		}


		private void GetActualDevice()
		{
			_actualParaDevice = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
		}

        private void GetParaSet()
        {
            // Takes the first parameter set under the device, or null if there is none.
            _parametrierSatz = _actualParaDevice.SearchFirst(typeof(IParaSet)) as IParaSet;
        }

        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
		{
			if (ActivateAllowedTimer != null)
			{
				// verhindern, dass Methode wiedereintrittsfähig wird
				if (!ActivateAllowedTimer.Stop()) return;
				try
				{
					return;
				}
				finally
				{
					// Timer wieder aktivieren
					if (ActivateAllowedTimer != null)
						ActivateAllowedTimer.Start();
				}
			}
		}

        private void label2_Click(object sender, EventArgs e)
        {

        }

        private void label7_Click(object sender, EventArgs e)
        {

        }

        private void subParaValueLabel6_Load(object sender, EventArgs e)
        {

        }

        private void flowLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }
	}
}
