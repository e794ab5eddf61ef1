using System;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;

namespace Vendor.DriveServiceTool.SO8.VisuFunctions
{
    /// <summary>
    /// Shows the status of the digital inputs
    /// </summary>
    public partial class IoStateDigitalInputs : SingedSimpleAppli
    {
        /// <summary>
        /// Values are parameter ids on the drive; they are cast to uint when read.
        /// </summary>
        public enum ParameterList
        {
            DV_HwOptionX12ID = 53,
        }

        private IParaDevice device;
        private IParaSet paraSet;

        private ITimerController ActivateAllowedTimer;

        /// <summary>
        /// Instantiates a SO8_VisuFunctions object for Designer
        /// </summary>
        public IoStateDigitalInputs()
        {
            // preset IDataObject variables
            this.Guid = new Guid("f2f43748-2835-417a-865a-78a74adf9503");
            this.Description = "Status of digital inputs";

            this.DesignedBy = "Max Mustermann";
            this.DesignedFor = "ServoOne";

            InitializeComponent();
        }

        /// <summary>
        /// Construktor wird otomatisch von Tool Angestoßen
        /// </summary>
        /// <param name="obj">Übergabe auf welchem Objekt der Aufruf gestartet wird</param>
        public IoStateDigitalInputs(IDmObject obj)
            : base(obj)
        {
            // Controls must exist before init, which reads and hides them.
            InitializeComponent();
            this.init();
        }

        /// <summary>
        /// Construktor wird manuell als Dialog gestartet
        /// </summary>
        /// <param name="args">Parameter vom Tool wie zum Beispiel Projekt.Drive</param>
        public IoStateDigitalInputs(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }

        /// <summary>
        /// Init Parameter hier werden alle Einstellungen usw. Vorgenommen
        /// </summary>
        private void init()
        {
            // The view is linked before the shutdown handler is registered, so closing the view
            // later stops the timer.
            this.ParaView = paraView1;
            paraView1.ParentControl = this;

            this.paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);

            // Order matters: the device must be found before its para set, and the para set before
            // the option check reads it.
            this.GetActualDevice();
            this.GetParaSet();
            this.CheckTeckOptions();

            // The timer starts only after the first check, so the display is already right when
            // the view opens.
            this.ActivateAllowedTimer = BService.Instance.GetTimerController(this.timer_ActivateAllowedChecker, this);
            this.ActivateAllowedTimer.Start();
        }

        /// <summary>
        /// Methode nach dem Dialog Schließen vor dem Disposen
        /// </summary>
        /// <param name="view">Dialog Fenster</param>
        private void paraView1_AfterShutDown(IParaView view)
        {
          // Stopping here ends the periodic check before the controls are disposed.
          if (this.ActivateAllowedTimer != null)
          {
            this.ActivateAllowedTimer.Stop();
            this.ActivateAllowedTimer = null;
          }
        }

        /// <summary>
        /// Gets the active Device Object
        /// </summary>
        private void GetActualDevice()
        {
            device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        /// <summary>
        /// Is getting the actual para group
        /// </summary>
        private void GetParaSet()
        {
            // Needs device to be set first; a null device throws here.
            paraSet = device.SearchFirst(typeof(IParaSet)) as IParaSet;
        }

        /// <summary>
        /// Is checking the actual activated option cards.
        /// </summary>
        private void CheckTeckOptions()
        {
            // Check if component doesn't exist
            if (provided_IO12 == null)
              // prohibit processing
              return;

            // Only the first element of the parameter is read; its value selects which block of
            // four inputs is shown.
            long lVal = paraSet.Parameter((uint)ParameterList.DV_HwOptionX12ID)[0].AsInt;

            // Value 12 shows provided_IO12 to provided_IO15, value 13 shows provided_IO16 to
            // provided_IO19, and any other value hides all eight. The two blocks share bits 23 to
            // 26, so at most one block is ever visible.
            switch (lVal)
            {
                case 12:
                {
                    provided_IO12.Visible = true;
                    provided_IO13.Visible = true;
                    provided_IO14.Visible = true;
                    provided_IO15.Visible = true;

                    provided_IO16.Visible = false;
                    provided_IO17.Visible = false;
                    provided_IO18.Visible = false;
                    provided_IO19.Visible = false;
                      break;
                }
                case 13:
                {
                    provided_IO12.Visible = false;
                    provided_IO13.Visible = false;
                    provided_IO14.Visible = false;
                    provided_IO15.Visible = false;

                    provided_IO16.Visible = true;
                    provided_IO17.Visible = true;
                    provided_IO18.Visible = true;
                    provided_IO19.Visible = true;
                      break;
                }
                default:
                {
                    provided_IO12.Visible = false;
                    provided_IO13.Visible = false;
                    provided_IO14.Visible = false;
                    provided_IO15.Visible = false;

                    provided_IO16.Visible = false;
                    provided_IO17.Visible = false;
                    provided_IO18.Visible = false;
                    provided_IO19.Visible = false;
                      break;
                }
            }
        }

        /// <summary>
        /// Checkes if activation is allowed
        /// </summary>
        /// <param name="sender">the sender object</param>
        /// <param name="e">event arguments</param>
        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
          // Null once the view has shut down; a tick already queued by then must not touch the
          // controls.
          if (this.ActivateAllowedTimer == null)
            return;
          // Stop doubles as a guard: when it returns false the tick ends without rechecking and
          // without restarting, so the timer stays stopped.
          if (!this.ActivateAllowedTimer.Stop())
            return;

          try
          {
            this.CheckTeckOptions();
          }
          catch (Exception ex)
          {
            BService.Instance.ShowException(ex, this);
          }
          finally
          {
            // The restart sits in finally so a thrown check still leads to the next tick; the null
            // test keeps a closed view from restarting the timer after shutdown nulled it.
            if (this.ActivateAllowedTimer != null)
              this.ActivateAllowedTimer.Start();
          }
        }
    }
}
