/*
 * Shows a sub-parameter's value in a progress bar and refreshes it on a timer. A WinForms timer
 * ticking every 500 ms is wrapped by a timer controller from BService, and assigning a non-null
 * SubPara enables it. Each tick requests the value at highest online priority and calls ShowValue,
 * then restarts the controller only while the sub-parameter, the parameter set and both their
 * parents are still present. ShowValue reads the value on a background task and passes the bar
 * update back to the UI thread with Invoke.
 */
using System;
using System.Windows.Forms;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.SmartEnergyKernel;
using Vendor.DriveServiceTool.Instruments;
using Vendor.DriveServiceTool.InstrumentsPool;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;

namespace Vendor.DriveServiceTool.SE.ZalleZa.Controls
{
    public class SESubParaProgressBar : SubParaControl
    {
        public bool SupressCheckLevel
        {
            get { return _supressCheckLevel; }
            set { _supressCheckLevel = value; }
        }

        /// <summary>
        /// Defaults to true, so CheckLevel passes regardless of the base check until this is set
        /// false.
        /// </summary>
        public bool _supressCheckLevel = true;
        /// <summary>
        /// Per-instance lock that serializes the UI updates made by the background tasks ShowValue
        /// starts.
        /// </summary>
        private object _lockObj = new object();

        public SESubParaProgressBar()
        {
            InitializeComponent();
            this.Init();
        }

        private void Init()
        {
            // Must run after InitializeComponent, because the controller wraps timer1 and the Tick
            // handler is attached to it.
            Timer = BService.Instance.GetTimerController(timer1, this);
            timer1.Tick += new EventHandler(timer1_Tick);
        }

        #region Property
        public override ISubPara SubPara
        {
            get
            {
                return base.SubPara;
            }
            set
            {
                try 
                {
                    base.SubPara = value;

                    if (value != null)
                    {
                        // Polling starts only once a sub-parameter is bound; assigning null leaves
                        // the controller's state as it was.
                        Timer.Enabled = true;
                    }
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }
        #endregion

        #region Events
        private void timer1_Tick(object sender, EventArgs e)
        {
            // wertanzeige aktualisieren
            if (Timer == null) 
            {
                timer1.Stop();
                return;
            }

            // If the controller reports false on Stop, the tick does nothing and does not restart
            // the controller here.
            if (!Timer.Stop())
            {
                return;
            }

            try
            {
                if (SubPara == null) { return; }

                // Wert anfordern
                this.UpdateValueAnyTime(OnlineAccessPriority.Highest);
                this.ShowValue();
            }
            catch (Exception ex)
            {
                string uniqueId;
                string parentName = GetParentName(out uniqueId);
                // Wraps the failure with the parameter and sub-parameter ids and the parent name,
                // and reports it under the parent's unique id.
                ex = new Exception(string.Format("Value update failed. Parameter {0}[{1}] in \"{2}\"", IdPara, IdSubPara, parentName), ex);
                BService.Instance.ShowException(ex, this, uniqueId);
            }
            finally
            {
                try
                {
                    // Restarts polling only while the control is still bound to a live parameter
                    // set; any exception here is swallowed so the tick itself never throws.
                    if(SubPara != null && ParaSet != null && SubPara.Parent != null && ParaSet.Parent != null && Timer != null)
                    {
                        Timer.Start();
                    }
                }
                catch { }
            }
        }
        #endregion

        #region Construktors
        public SESubParaProgressBar(ISubPara para)
            : base(para)
        {
            InitializeComponent();
            this.Init();
        }
        #endregion
        
        public override bool CheckLevel()
        {
            return (this.SupressCheckLevel || base.CheckLevel());
        }

        /// <summary> 
        ///  Wert anzeigen 
        /// </summary> 
        public override void ShowValue()
        {
            if (this.SubPara == null) { return; }
            string text = string.Empty;
            int progressValue = 0;
            // Captures the control and the current SubPara in locals, so the task keeps using the
            // sub-parameter present at call time even if SubPara is reassigned meanwhile.
            SESubParaProgressBar myControl = this;
            ISubPara subPara = this.SubPara;
            System.Threading.Tasks.Task.Factory.StartNew(new Action(() => { 
                
                try
                {
                    // prüfen ob der Wert numerisch ist und das Format anpassen
                    if (subPara.IsNumerical == true)
                    {           
                        // A numerical value is shown as the double with a percent sign, e.g. 42.5
                        // gives "42.5%"; other values are shown as their string.
                        text = subPara.DirectAsDouble.ToString() + "%";
                    }     
                    else
                    {
                        text = subPara.DirectAsString;
                    }

                    progressValue = (int)subPara.DirectAsInt;

                    lock (this._lockObj)
                    {
                        // Without a window handle Invoke cannot be used, so the update is dropped.
                        if (myControl.IsHandleCreated)
                        {
                            myControl.Invoke(new Action(() =>
                            {
                                progressBar.CustomText = text;

                                int progressBarValue = progressValue;
                                // Values outside 0..100 leave the bar position unchanged; e.g. 150
                                // updates the text but keeps the previous position.
                                if (progressBarValue >= 0 && progressBarValue <= 100)
                                {
                                    progressBar.Value = progressBarValue;
                                }
                            }));
                        }
                    }
                }
                catch (Exception ex)
                {
                    if (myControl.IsHandleCreated)
                    {
                        // BeginInvoke reports the error on the UI thread without making the
                        // background task wait.
                        myControl.BeginInvoke(new Action(() =>
                        {
                            string uniqueId;
                            string parentName = GetParentName(out uniqueId);
                            BService.Instance.ShowException(new Exception(string.Format("Value update failed. Parameter {0}[{1}] in \"{2}\"", IdPara, IdSubPara, parentName), ex), this, uniqueId);
                        }));
                    }
                }
            }));

            // Runs right after the task is started, not after it finishes, so the base display and
            // the bar update may happen in either order.
            base.ShowValue();
        }
        #region Designer generated code
        /// <summary> 
        ///  Required designer variable. 
        ///</summary> 
        private System.ComponentModel.IContainer components;

        private SEProgressBar progressBar;
        private Timer timer1;
        private ITimerController Timer;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor. 
        /// </summary> 
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.progressBar = new SEProgressBar();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // progressBar
            // 
            this.progressBar.CustomText = null;
            this.progressBar.DisplayStyle = ProgressBarDisplayText.Percentage;
            this.progressBar.Dock = DockStyle.Fill;
            this.progressBar.Location = new System.Drawing.Point(0, 0);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(204, 41);
            this.progressBar.TabIndex = 0;
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            // 
            // SESubParaProgressBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.progressBar);
            this.Name = "SESubParaProgressBar";
            this.Size = new System.Drawing.Size(204, 41);
            this.ResumeLayout(false);
        }

        #endregion
        #endregion
    }
}
