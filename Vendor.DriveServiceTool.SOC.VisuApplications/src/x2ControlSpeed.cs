/*
 * A speed-control entry mask that links its parameter controls to the parameter set found above
 * its link object and, on each timer tick, re-reads the selector parameter to pick the switch
 * picture shown in panel2. Constructing it from a group runs init, which lays out the controls,
 * wires the ParaView, looks up the parameter set, draws the switch once and starts the timer. When
 * the view shuts down, the timer is stopped and released, and the tick handler checks for that
 * before each poll.
 */
using System;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.SOCTools;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.SOCKernel;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.SOCKernel.Interfaces;
using Vendor.DriveServiceTool.Abstracts;

namespace Vendor.DriveServiceTool.SOC.VisuApplications
{
    public partial class x2ControlSpeed : SignedAppli
    {
        /// <summary>
        /// Positions of the two sub-parameters of 2977: ObserverSel is 0 and FeedbackSel is 1.
        /// </summary>
        public enum CON_SCALC_ObsSel_indices { ObserverSel, FeedbackSel };
        /// <summary>
        /// FILTER is 0 and OBSERVER is 1; prepareSwitch compares the values it reads against these.
        /// </summary>
        public enum CON_SCALC_ObsSel_value { FILTER, OBSERVER };
		
		public enum ParameterList { CON_SCALC_ObsSel = 2977 };
		

		IParaDevice device;
        ITimerController ActivateAllowedTimer;
        /// <summary>
        /// Last selector values seen; init sets both to -1 so the first comparison sees a change
        /// and draws an image.
        /// </summary>
        int oldFeedback;
        int oldObserver;

		/// <summary>
		/// Only runs the designer layout; no device lookup, parameter set or timer is set up.
		/// </summary>
		public x2ControlSpeed()
		{
			this.Guid = new Guid("0b8c8c55-072d-41b6-b38a-543221db7ed6");
			this.Description = "Speed control entry mask for ServoOne CM.";
            this.DesignedBy = "Alex Sample";
            this.DesignedFor = "ServoOne CM";

			InitializeComponent();
		}
		
        public x2ControlSpeed(Interfaces.IDmObject group)
            : base(group)
        {
			device = group.SearchBackward(typeof(Interfaces.IParaDevice)) as IParaDevice;
			
            init();
        }

        /// <summary>
        /// args[0] names a project child, which becomes the group.
        /// </summary>
        public x2ControlSpeed(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }

        private void init()
        {
			InitializeComponent();

			paraView1.ParentControl = this;
			this.ParaView = paraView1;

            paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);

			// Must run after ParaView is assigned and before prepareSwitch, which reads
			// ParaView.ParaSet.
			GetParaSet();
            oldFeedback = -1;
            oldObserver = -1;

            prepareSwitch();

            ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();
        }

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
			device = this.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
		}

		private void GetParaSet()
		{
			this.ParaView.ParaSet = this.LinkObject.SearchBackward(typeof(IParaSet)) as IParaSet;
		}
        
        private void prepareSwitch()
        {
			try
            {
                if (panel2 == null)
                    return;

				IParaAxis axisobject = this.LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;

				int feedbackalgo = 0, observeralgo = 0;
				if (axisobject != null)
				{
					// Without an axis both values stay 0 (FILTER), which selects switch_bottom.
					feedbackalgo = Convert.ToInt32(ParaView.ParaSet.Parameter(axisobject.AxisParaID((uint)ParameterList.CON_SCALC_ObsSel))[(int)CON_SCALC_ObsSel_indices.FeedbackSel].DirectAsInt);
					observeralgo = Convert.ToInt32(ParaView.ParaSet.Parameter(axisobject.AxisParaID((uint)ParameterList.CON_SCALC_ObsSel))[(int)CON_SCALC_ObsSel_indices.ObserverSel].DirectAsDouble);
				}

                if ((oldFeedback != feedbackalgo) || (oldObserver != observeralgo))
                {
                    // Example: feedback 1 and observer 0 gives switch_bottom; both 1 gives
                    // switch_top.
                    if (((feedbackalgo == (int)CON_SCALC_ObsSel_value.FILTER) || (observeralgo == (int)CON_SCALC_ObsSel_value.FILTER)))
                    {
                        panel2.BackgroundImage = Resource1.switch_bottom;
                    }
                    else
                    {
                        panel2.BackgroundImage = Resource1.switch_top;
                    }

                }

                oldFeedback = feedbackalgo;
                oldObserver = observeralgo;
               
			}
			catch(Exception ex)
			{
				// An exception skips the updates of oldFeedback and oldObserver, so the next call
				// compares against the previous values.
				BService.Instance.MessageCollection.AddWarning(ex);
			}
        }

        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            // A false Stop() result, or a timer already released by shutdown, skips this tick
            // without restarting.
            if (ActivateAllowedTimer == null || !ActivateAllowedTimer.Stop())
            {
                return;
            }
            try
            {
                prepareSwitch();
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
            finally
            {
                // Restart unless shutdown cleared the timer during the poll.
                if (ActivateAllowedTimer != null)
                {
                    ActivateAllowedTimer.Start();
                }
            }
        }
    }
}
