/*
 * Runs an identification of an asynchronous or synchronous motor through IParaDevice and IParaSet,
 * and writes the identified electrical values and the derived controller settings back into the
 * parameter set. HandleMotorCalculation wraps CalculateMotorData with a wait message and turns any
 * exception into a warning. CalculateMotorData reads the motor type and either hands off to
 * Motid_Synchronmotor or runs the asynchronous path itself. Each measurement writes signal
 * settings into parameters, calls ActivateMSM to arm and await the run, then reads four result
 * values from SC_V0. Small Cholesky least-squares solves turn those readings into motor values,
 * and both paths finish in set_MotorControl and by setting SETPV, logging each intermediate number
 * to BService's message collection.
 */
using System;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using System.Threading;
using U16 = System.UInt32;

namespace Vendor.DriveServiceTool.clineDevice
{
    /// <summary>
    /// Reads and writes the device only through paraSet.Parameter(id)[subindex], mostly via
    /// DirectAsDouble, plus device.Id and device.Name; all working data lives in locals of the
    /// method that is running.
    /// </summary>
    public class IdentificationMachine
    {
        // Definition of classes which are necessary
        private IParaDevice ParaDevice;
        private IParaSet ParaSet;

        /// <summary>
        /// Entry point for the UI. The resource culture is set before the wait text is looked up,
        /// so the message appears in the current UI language. Returns CalculateMotorData's result,
        /// or false if anything throws; in that case the exception is added to the message
        /// collection as a warning and is not rethrown.
        /// </summary>
        public bool HandleMotorCalculation(IParaDevice device, IParaSet paraSet, bool bRatedTorque)
        {
            bool bResult = false;
            IWaitMessage WaitMessage = null;
            try
            {
                Resource1.Culture = BService.Instance.UiCulture;

                WaitMessage = BService.Instance.WaitMessage;
                WaitMessage.ShowMessage(Resource1.CalculationInProgress_PleaseWait);

                bResult = CalculateMotorData(device, paraSet, bRatedTorque);

                // Closing and nulling here lets the finally block skip a second Close on the
                // success path, while the finally still closes the message when an exception
                // leaves it open.
                if (WaitMessage != null) { WaitMessage.Close(); WaitMessage = null; }

            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
            finally
            {
                if (WaitMessage != null) { WaitMessage.Close(); WaitMessage = null; }

            }

            return bResult;
        }

        public enum SETPV_options {
            SETPV_OFF = 0,
            SETPV_MOTID = 1
        };
		/// <summary>
		/// Compared against the SLCFG parameter: only SLCFG_SFC selects the alternative
		/// current-controller design in set_MotorControl and the extra log lines in
		/// CalculateMotorData.
		/// </summary>
		public enum  SLCFG_option {
			SLCFG_OFF = 0,
			SLCFG_SFC = 1
		}
    

        /// <summary>
        /// Values of the CFMOT parameter; CalculateMotorData branches on them and returns false for
        /// any other value without starting a measurement.
        /// </summary>
        public enum CFMOT_option {
            AS = 0,
            SM = 1
        }

        public enum MOCFG_option {
            ROT = 0,
            LIN = 1
        }

        /// <summary>
        /// Codes written to the MSM parameter. ActivateMSM always writes TEST first to arm a run
        /// and then the requested code; the identification requests only ITUNE and ICTRL.
        /// </summary>
        public enum MSM_option {
            OFF   = 0,
            TEST  = 1,
            ICTRL = 2,
            ITUNE = 3,
            ECOFF = 4,
            VCTRL = 5,
            VB    = 6
        }

        public enum MSM_states {
            Start_MSM = 0,
            SetMSMTest,
            WaitForMSMReady,
            WriteMSMValue,
            WaitForDoneOrFail,
            MSMFinished
        }

        /// <summary>
        /// States read back from MSMST while ActivateMSM polls: READY after arming, DONE or FAIL
        /// once the requested signal has ended; any other value is simply waited through.
        /// </summary>
        public enum MSMST_option {
            MSMST_READY = 0,
            MSMST_ACTIVE,
            MSMST_DONE,
            MSMST_FAIL
        }

        public enum MSMST_result {
            MSMST_FAILURE = 0,
            MSMST_TIMEOUT,
            MSMST_SUCCESS
        }

        /// <summary>
        /// Side length of the shared normal-equation matrix and length of its right-hand-side
        /// vector; the fits use orders 3, 4 and 5, so indices 5 and 6 are only ever cleared.
        /// </summary>
        private UInt32 SC_DIM = 7;
        /// <summary>
        /// Capacity of the per-measurement arrays; arrays sized one larger also hold the extra
        /// zero-current point stored at index SC_NUM_MEAS_LH.
        /// </summary>
        private int SC_NUM_MEAS_MAX = 20;
        /// <summary>
        /// Setup time written to SCGST subindex 1 before each sweep.
        /// </summary>
        private double SC_TIME_SETUP = 0.5;
        /// <summary>
        /// Minimum measuring duration in seconds; each run is stretched to a whole number of signal
        /// periods, e.g. at 0.143 Hz ceil(3 × 0.143) = 1 period lasts about 7 s.
        /// </summary>
        private double SC_TIME_MEAS = 3.0;
        /// <summary>
        /// Number of frequencies in the response sweep; starting at SC_MIN_FREQ with a ratio of
        /// 1.43 per step, the last of 20 lies near 89 Hz.
        /// </summary>
        private int SC_NUM_MEAS_AS = 20;
        /// <summary>
        /// Lowest sweep frequency in Hz; every later sweep point is 1.43 times the one before.
        /// </summary>
        private double SC_MIN_FREQ = 0.1f;
        /// <summary>
        /// Minimum number of sweep points kept for the response fit; later points are kept only
        /// while they pass the 3.5 test in CalculateMotorData.
        /// </summary>
        private int SC_NUM_LIM_SKIN = 14;
        /// <summary>
        /// Number of current levels in the main-inductance sweep; index SC_NUM_MEAS_LH itself is
        /// afterwards filled with a synthetic zero-current point.
        /// </summary>
        private int SC_NUM_MEAS_LH = 20;

        /// <summary>
        /// Looked up with device.Id / 1000 (integer division) to pick device-specific controller
        /// handling; the index is bounds-checked before use, and entries 6 and 13 hold the same
        /// string, so either index passes the same comparison.
        /// </summary>
        private string[] deviceTable = 
        {
            "TC600",		/* 0 */
            "ZENROVEX3000",		/* 1 */
            "MELVAVIO3000",		/* 2 */
            "CDA3000",		/* 3 */
            "CDD3000",		/* 4 */
            "CDB3000",		/* 5 */
            "CDB2000",		/* 6 */
            "CDI",			/* 7 */
            "AutomationPC",	/* 8 */
            "ML5000",		/* 9 */
            "ServoPortal",	/* 10 */
            "ServoC+",		/* 11 */
            "AServoA",		/* 12 */
            "CDB2000"		/* 13 */
        };

        /* TC 600 */
        public enum ParameterList {
            /// <summary>
            /// Parameter numbers passed to paraSet.Parameter after a cast to U16, which this file
            /// aliases to System.UInt32. SCGSY, SCGST and SCGSF are loaded with the measurement
            /// signal: current levels in SCGSY[0..2], times in SCGST[0..2] and the frequency in
            /// SCGSF[0].
            /// </summary>
            SCGSY = 42,   /* speed controller gain          double    */
            SCGST = 43,   /* speed filter time constant     double    */
            SCGSF = 44,   /* speed controller frequency     double    */
            TYPE1 = 91,   /* software version               45003     */
            REV   = 92,   /* software version               45035     */
            CRIDX = 106,  /* control group identifier       45744     */
            MSM   = 120,  /* motor standstill measure       I4        */
            MOCFG = 147,  /* motor design mode              45202     */
            CFMOT = 153,  /* motor type                     45200     */
            MOPNM = 154,  /* rated power                    double    */
            MOVNM = 155,  /* rated voltage                  double    */
            MOFN  = 156,  /* rated frequency                double    */
            MOSNM = 157,  /* rated speed                    double    */
            MOCNM = 158,  /* rated current                  double    */
            MOJNM = 160,  /* motor moment of inertia        double    */
        
            TCTS  = 350,  /* sum of time constants          double    */
        
            CFPNM = 397,  /* maximum peak current           double    */
            LIMIT = 409,  /* default device-peak current    27003     */
        
            MOLMF = 454,  /* control threshold flux linkage double    */
            PCG   = 473,  /* position controller gain       double    */
            PCTS  = 474,  /* sum of time constants (p)      double    */
            
            SLCFG = 700,  /* Sensorless control modus       45708     */
            SLSUT = 732,  /* magnetizing time for SFC       double    */
            
            CCG   = 800,  /* current controller gain        double    */
            CCTLG = 801,  /* current controller readjustment double    */
            CCTF  = 802,  /* current controller time        double    */
            
            SCG   = 810,  /* control gain                   double    */
            SCTLG = 812,  /* readjustment time              double    */
            SCTS  = 815,  /* sum of time constants          double    */
            SCJ   = 817,  /* total inertia                  double    */
            ECTF  = 818,  /* estimated speed filter         double    */
        
            /// <summary>
            /// MSMST is polled by ActivateMSM; SC_V0 subindices 0 to 3 are read after each ICTRL
            /// run as two pairs of values that the caller combines into a complex ratio.
            /// </summary>
            MSMST = 832,  /* measurement state              45713     */
            SC_V0 = 833,  /* measurement vector V0;         -                */
            /// <summary>
            /// Set to 1 as the last parameter write of both identification paths.
            /// </summary>
            SETPV = 838,  /* PV acceptance                  45750     */
        
            MOFNM = 840,  /* controlling working point flux ddouble   */
            MOL_S = 841,  /* stator leakage inductance      double    */
            MOR_S = 842,  /* stator resistor                double    */
            MOR_R = 843,  /* calculated rotor resistor      double    */
            MONPP = 844,  /* calculated pair of pole        int       */
            MOMC0 = 845,  /* main inductance polynome       double    */
            MOMC1 = 846,  /* main inductance polynome       double    */
            MOMC2 = 847,  /* main inductance polynome       double    */
            MOMC3 = 848,  /* main inductance polynome       double    */
            MOMC4 = 849,  /* main inductance polynome       double    */
            MOL_M = 850,  /* calculated working point Lm    double    */
            MOMNM = 852   /* rated torque                   double    */
        }

        /// <summary>
        /// Runs the whole identification and returns true only if every measurement ended with
        /// DONE; a failed ActivateMSM returns false at once, while plausibility errors in fitted
        /// values are only logged and the run continues. Parameters written before a failure stay
        /// written. The asynchronous path goes: rated data and current limit, ITUNE, a frequency
        /// sweep fitted to a second-order rational model, resistances and leakage, a current sweep
        /// for the saturation curve, two exponential fits and a fourth-order polynomial,
        /// operating-point flux, then set_MotorControl.
        /// </summary>
        public bool CalculateMotorData(IParaDevice device, IParaSet paraSet, bool bRatedTorque)
        {
            int i;
            int loops;
            int num_of_sc_meas;
            double epsi;
            double firmware_date;
            // One matrix and one vector are reused by every least-squares fit below; each fit
            // clears them first with sc_clearArray because the sums accumulate with +=.
            double[,] weight_matrix = new double[SC_DIM,SC_DIM];
            double[]  sc_vector =new double[SC_DIM];
            double[]  sc_frequency =new double[SC_NUM_MEAS_MAX];
            double    sc_time_setup;
            double[]  sc_time_meas =new double[SC_NUM_MEAS_MAX];
            double[]  sc_x =new double[SC_NUM_MEAS_MAX+1];
            double[]  sc_imy =new double[SC_NUM_MEAS_MAX+1];
            double[]  sc_y1 =new double[SC_NUM_MEAS_MAX+1];
            double[]  sc_weight =new double[SC_NUM_MEAS_MAX+1];
            double[]  sc_poly =new double[SC_NUM_MEAS_MAX+1];
            double    sc_r1,sc_r2,sc_t1,sc_t2,sc_t3;
            double[]  sc_real =new double[SC_NUM_MEAS_MAX+1];
            double[]  sc_imag =new double[SC_NUM_MEAS_MAX+1];
            double    sc_wr,sc_wrtr,sc_tmpx,sc_tmpy;
            double    sc_nenner,sc_movnm,sc_mocnm,sc_mosnm,sc_momnm,sc_monpp,sc_rated_freq,sc_rated_voltage,sc_rs,sc_rr;
            double    sc_ccg,sc_ki,sc_c,sc_ls,sc_imax,sc_scale,sc_step,sc_ls_total;
            double    sc_mofnm;
            double    sc_lh_diff = 0;
            double    sc_mofnm2 = 0;
            double    sc_lh_diff2 = 0;
            double    sc_momc0,sc_momc1,sc_momc2,sc_momc3,sc_momc4;
            double[]  sc_amp =new double[SC_NUM_MEAS_MAX+1];
            double[]  sc_imp =new double[SC_NUM_MEAS_MAX+1];
            double[]  sc_ampx =new double[SC_NUM_MEAS_MAX+1];
            double[]  sc_ampy =new double[SC_NUM_MEAS_MAX+1];
            double[]  sc_lh =new double[SC_NUM_MEAS_MAX+1];
            double[]  sc_imy_poly =new double[SC_NUM_MEAS_MAX+1];
            double[]  sc_lh_poly =new double[SC_NUM_MEAS_MAX+1];
            double    sc_alpha,sc_beta,sc_tmp2,sc_rated_flux,sc_flux;
            uint devicetype;
            int option;

            ParaDevice = device;
            ParaSet = paraSet;
            double temp1;
            double temp2;
            double temp3;
            double temp4;
            double sc_rx1;
            double sc_rx2;
            double sc_rx3;

            // asynchron or synchron ?
            option = (int)paraSet.Parameter((U16)ParameterList.CFMOT)[0].DirectAsDouble;
            // Only AS falls through to the code below; SM returns Motid_Synchronmotor's result,
            // and any other value returns false before any parameter is written.
            switch (option)
            {
                case (int)(CFMOT_option.AS):
                    {
                        break;
                    }
                case (int)(CFMOT_option.SM):
                    {
                        if (Motid_Synchronmotor(device, paraSet, bRatedTorque))
                        {
                            // call the identification of rated torque and rated speed    
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                default: return false;
            }

            BService.Instance.MessageCollection.AddLog(string.Format("--------------------------------------"), "", "");

            BService.Instance.MessageCollection.AddLog(string.Format("Start asynchronous motor idetification"), "", "");

            BService.Instance.MessageCollection.AddLog(string.Format("--------------------------------------"), "", "");

            // REV and CRIDX are read only to be logged; epsi is then reused as scratch for
            // unrelated values throughout the method.
            firmware_date = paraSet.Parameter((U16)ParameterList.REV)[0].DirectAsDouble;
            epsi = paraSet.Parameter((U16)ParameterList.CRIDX)[0].DirectAsDouble;
            BService.Instance.MessageCollection.AddLog(string.Format("firmware version {0}-{1}", firmware_date, epsi), "", "");


            /******************************************************************************/
            /*           initialize measurements                                          */
            /******************************************************************************/
            num_of_sc_meas = SC_NUM_MEAS_AS;

            System.Threading.Thread.Sleep(1000);

            sc_mosnm = paraSet.Parameter((U16)ParameterList.MOSNM)[0].DirectAsDouble;

            // Exactly one of MOMNM and MOPNM is the input and the other is derived and written
            // back, with MOPNM stored in kilowatts while sc_movnm holds watts. Example: 10 Nm at
            // 1450 /min gives 10 × 2π × 1450 / 60 ≈ 1518 W, so MOPNM becomes about 1.518.
            if (bRatedTorque)
            {
                sc_momnm = paraSet.Parameter((U16)ParameterList.MOMNM)[0].DirectAsDouble;
                sc_movnm = sc_momnm * Math.PI * 2 * sc_mosnm / 60;
                paraSet.Parameter((U16)ParameterList.MOPNM)[0].DirectAsDouble = sc_movnm / 1000;
            }
            else
            {
                // Reverse direction: 1.5 stored in MOPNM becomes 1500 W, and 1500 / (2π × 1450 /
                // 60) ≈ 9.88 Nm at 1450 /min.
                sc_movnm = paraSet.Parameter((U16)ParameterList.MOPNM)[0].DirectAsDouble;
                sc_movnm = sc_movnm * 1000;
                sc_momnm = sc_movnm / (2* Math.PI * sc_mosnm / 60);
                paraSet.Parameter((U16)ParameterList.MOMNM)[0].DirectAsDouble = sc_momnm;
            }

            sc_rated_freq = paraSet.Parameter((U16)ParameterList.MOFN)[0].DirectAsDouble;
            // Pole pairs come from rounding 60·f/(n − 1) down. Example: 50 Hz at 1450 /min gives
            // 3000 / 1449 ≈ 2.07, so 2.
            sc_monpp = Math.Floor(60*sc_rated_freq / (sc_mosnm - 1));  //round down to integer (n<i)
            paraSet.Parameter((U16)ParameterList.MONPP)[0].DirectAsDouble = sc_monpp;
            sc_rated_voltage = paraSet.Parameter((U16)ParameterList.MOVNM)[0].DirectAsDouble;
            // From here on sc_mocnm is a peak value, rated rms times √2, limited twice: by CFPNM ×
            // √2 and by 0.8 × LIMIT[1], the latter without the √2 factor. Example: MOCNM 10 A
            // gives 14.14; CFPNM 8 A lowers it to 11.31; LIMIT[1] of 12 lowers it to 9.6.
            sc_mocnm = paraSet.Parameter((U16)ParameterList.MOCNM)[0].DirectAsDouble * Math.Sqrt(2);
            sc_nenner = paraSet.Parameter((U16)ParameterList.CFPNM)[0].DirectAsDouble * Math.Sqrt(2); //peak current of device

            if (sc_mocnm > sc_nenner)   //check if device is able to supply current
            {
                 sc_mocnm = sc_nenner;
            }

            sc_nenner = paraSet.Parameter((U16)ParameterList.LIMIT)[1].DirectAsDouble; //motor overload current
            if (sc_mocnm > 0.8 * sc_nenner)  // check if device can supply required rms current (must be 150 % in case of 3s and 200% in case of 1s)
            {
                sc_mocnm = 0.8 * sc_nenner;
            }

            // Historie
            BService.Instance.MessageCollection.AddLog(string.Format("input: motor type\t\t\t\t\t\tCFMOT = AS"), "", "");   /* asynchronous motor   */
            BService.Instance.MessageCollection.AddLog(string.Format("input: rated power\t\t\t\t\tMOPNM = {0} W", sc_movnm), "", "");         /* rated power */
            BService.Instance.MessageCollection.AddLog(string.Format("input: rated speed\t\t\t\t\tMOSNM = {0} /min", sc_mosnm), "", "");  /* rated speed */
            BService.Instance.MessageCollection.AddLog(string.Format("calculated: rated torque\t\t\t\tMOMNM = {0} Nm",sc_momnm),"",""); /* rated torque */
            BService.Instance.MessageCollection.AddLog(string.Format("input: rated frequency\t\t\t\tMOFN = {0} Hz", sc_rated_freq), "", ""); /* frequency  */
            BService.Instance.MessageCollection.AddLog(string.Format("calculated: number pole pairs\t\t\tMONPP = {0}", sc_monpp), "", ""); /* number of pole pairs */
            BService.Instance.MessageCollection.AddLog(string.Format("input: rated voltage\t\t\t\t\tMOVNM = {0} V", sc_rated_voltage), "", ""); /* rated voltage */
            BService.Instance.MessageCollection.AddLog(string.Format("input: rated currente\t\t\t\t\tMOCNM = {0} A", sc_mocnm / Math.Sqrt(2)), "", ""); /* rated current */
            BService.Instance.MessageCollection.AddLog(string.Format(" "), "", "");


            /* test signal: ITUNE */
            if (!ActivateMSM(device, paraSet, (double)MSM_option.ITUNE))
            {
                return false;
            }

            // CCG and CCTLG are the values present after the ITUNE run; they are only logged here
            // and are replaced further down from the fitted model.
            sc_ccg = paraSet.Parameter((U16)ParameterList.CCG)[0].DirectAsDouble;
            sc_ki = paraSet.Parameter((U16)ParameterList.CCTLG)[0].DirectAsDouble;

            BService.Instance.MessageCollection.AddLog(string.Format("Temporarily commissioning of current controller."), "", "");
            BService.Instance.MessageCollection.AddLog(string.Format("current controller gain\t\t\t\tCCG = {0} V/A",sc_ccg), "", ""); 	
            BService.Instance.MessageCollection.AddLog(string.Format("current controller adjusting time\tCCTLG = {0} ms",sc_ki), "", ""); 
            BService.Instance.MessageCollection.AddLog(string.Format(" "), "", "");



            sc_time_setup = SC_TIME_SETUP;

            // Sweep frequencies start at SC_MIN_FREQ and grow by 1.43 per step: 0.1, 0.143, 0.204
            // Hz and so on. Each measuring time is the smallest whole number of periods lasting at
            // least SC_TIME_MEAS, so 0.1 Hz runs one period of about 10 s and 1 Hz runs three
            // periods in 3 s.
            sc_frequency[0] = SC_MIN_FREQ;
            sc_time_meas[0] = Math.Ceiling(SC_TIME_MEAS * sc_frequency[0]) /
                sc_frequency[0];

            for (i = 1; i < num_of_sc_meas; i++)
            {
                sc_frequency[i] = sc_frequency[i - 1] * 1.43;

                sc_time_meas[i] = Math.Ceiling(SC_TIME_MEAS *
                            sc_frequency[i]) / sc_frequency[i];
            }
            // Sweep signal levels are 20 % and 50 % of the limited peak current, e.g. 1.92 and 4.8
            // for 9.6; SCGST[0], SCGST[1] and all of SCGSY stay fixed for the whole sweep, and
            // only SCGST[2] and SCGSF change per point.
            sc_r1 = sc_mocnm * 0.2;
            sc_r2 = sc_mocnm * 0.5;

            paraSet.Parameter((U16)ParameterList.SCGST)[0].DirectAsDouble = 0;
            paraSet.Parameter((U16)ParameterList.SCGST)[1].DirectAsDouble = sc_time_setup;
            paraSet.Parameter((U16)ParameterList.SCGSY)[0].DirectAsDouble = sc_r1;
            paraSet.Parameter((U16)ParameterList.SCGSY)[1].DirectAsDouble = sc_r2;
            paraSet.Parameter((U16)ParameterList.SCGSY)[2].DirectAsDouble = sc_r2;
            // sc_scale multiplies the denominator below; at 1 it leaves the values unchanged.
            sc_scale = 1;

            // One ICTRL run per frequency; a single failed run ends the whole identification with
            // false.
            for (i = 0; i < num_of_sc_meas; i++)
            {
                paraSet.Parameter((U16)ParameterList.SCGST)[2].DirectAsDouble = sc_time_meas[i];

                paraSet.Parameter((U16)ParameterList.SCGSF)[0].DirectAsDouble = sc_frequency[i]; /* Frequency */
                if (!ActivateMSM(device, paraSet, (double)MSM_option.ICTRL))
                {
                    BService.Instance.MessageCollection.AddError(string.Format("Cancel: MSM doesn't react!"), "", "");
                    return false;
                }

                // The four readings form (wr, wrtr) and (tmpx, tmpy). The lines after store the
                // real part of the complex quotient (tmpx + j·tmpy)/(wr + j·wrtr) and its
                // imaginary part with the sign inverted.
                sc_wr = paraSet.Parameter((U16)ParameterList.SC_V0)[0].DirectAsDouble;
                sc_wrtr = paraSet.Parameter((U16)ParameterList.SC_V0)[1].DirectAsDouble;
                sc_tmpx = paraSet.Parameter((U16)ParameterList.SC_V0)[2].DirectAsDouble;
                sc_tmpy = paraSet.Parameter((U16)ParameterList.SC_V0)[3].DirectAsDouble;
                sc_nenner = sc_scale * (sc_wr * sc_wr + sc_wrtr * sc_wrtr);
                sc_real[i] = (sc_tmpy * sc_wrtr + sc_tmpx * sc_wr) / sc_nenner;
                sc_imag[i] = (sc_tmpx * sc_wrtr - sc_tmpy * sc_wr) / sc_nenner;
            }

            BService.Instance.MessageCollection.AddLog(string.Format("Measuring of the response function: data for reproduction:"), "", "");
            BService.Instance.MessageCollection.AddLog(string.Format("sc_frequency =\t\t\t\tsc_real =\t\t\t\tsc_imag = "), "", "");
            for (i = 0; i < num_of_sc_meas; i++)
            {
                BService.Instance.MessageCollection.AddLog(string.Format("{0}\t\t{1}\t\t{2}", sc_frequency[i], sc_real[i], sc_imag[i]), "", "");
            }
            BService.Instance.MessageCollection.AddLog(string.Format(""), "", "");

            // sc_nenner becomes the real part of the reciprocal of the lowest-frequency point, the
            // reference for the point count that follows.
            sc_nenner = sc_real[0] / (sc_real[0] * sc_real[0] + sc_imag[0] * sc_imag[0]);
            // Counting starts at SC_NUM_LIM_SKIN = 14 points and adds later points one at a time
            // while the real part of their reciprocal stays below 3.5 times the reference; the
            // first point that fails ends the count, so 14 to 20 points feed the fit.
            num_of_sc_meas = SC_NUM_LIM_SKIN;
           
            for (i = SC_NUM_LIM_SKIN; i < SC_NUM_MEAS_MAX; i++)
            {
                if (3.5 * sc_nenner > (sc_real[i] / (sc_real[i] * sc_real[i] + sc_imag[i] * sc_imag[i])))
                {
                    num_of_sc_meas++;
                }
                else break;
            }
            /* initialize the coefficients of the response function              */
            sc_r1 = 1.0; sc_r2 = sc_t1 = sc_t2 = 0.0; sc_vector[3] = 0.0;

            /* iterative calculation of the coefficients                         */
            for (loops = 0; loops < 10; loops++)
            {
                // Each of ten passes fits the model logged below, Y(w) = (1 + jw·t2)/(r1 + jw·r2 +
                // (jw)²·t1), by linear least squares, weighting every point with 1/|r1 − w²t1 +
                // jw·r2|² from the previous pass's coefficients. The start values set just above
                // (r1 = 1, r2 = t1 = 0) make every weight 1 in the first pass; the pass count is
                // fixed, with no convergence test.
                sc_clearArray(SC_DIM, ref sc_vector, SC_DIM, ref weight_matrix); // clear arrays
                for (i = 0; i < num_of_sc_meas; i++)
                {
                    temp1 = 2 * Math.PI * sc_frequency[i];
                    temp2 = temp1 * temp1;
                    temp3 = 1 / ((sc_r1 - temp2 * sc_t1) *
                                (sc_r1 - temp2 * sc_t1) +
                                temp2 * sc_r2 * sc_r2);
                    epsi = sc_real[i] * sc_real[i] +
                                    sc_imag[i] * sc_imag[i];
                    // Only the upper triangle is filled, which is all sc_linCholeskyDecomp reads;
                    // entries left at zero after clearing, such as [0,1] and [1,2], stay zero, and
                    // epsi here is |Y|² of the measured point.
                    weight_matrix[0, 0] += epsi * temp3;
                    weight_matrix[0, 2] -= temp2 * epsi * temp3;
                    weight_matrix[0, 3] -= temp1 * sc_imag[i] * temp3;
                    weight_matrix[1, 3] -= temp2 * sc_real[i] * temp3;
                    weight_matrix[2, 2] += temp2 * temp2 * epsi * temp3;
                    weight_matrix[2, 3] += temp2 * temp1 *
                                    sc_imag[i] * temp3;
                    weight_matrix[3, 3] += temp2 * temp3;
                    sc_vector[0] += sc_real[i] * temp3;
                }
                // These three entries equal sums already accumulated, so they are copied instead
                // of summed: [1,1] is the negative of [0,2], and the right-hand sides for r2 and
                // t1 equal the matrix entries [0,3] and [1,3].
                weight_matrix[1, 1] = -weight_matrix[0, 2];
                sc_vector[1] = weight_matrix[0, 3];
                sc_vector[2] = weight_matrix[1, 3];

                // The 4×4 system is factorised and solved in place, leaving r1, r2, t1 and t2 in
                // sc_vector[0..3]; they set the weights of the next pass.
                epsi = sc_linCholeskyDecomp(SC_DIM, 4, ref weight_matrix);
                sc_linCholeskySolve(SC_DIM, 4, ref weight_matrix, ref sc_vector);

                sc_r1 = sc_vector[0];
                sc_r2 = sc_vector[1];
                sc_t1 = sc_vector[2];
                sc_t2 = sc_vector[3];
            }
            /* iterative calculation of the coefficients - end                   */

            for (i = 0; i < num_of_sc_meas; i++)              /* measure */
            {
                // Two tables for the log: sc_amp and sc_imp are the real and imaginary parts of
                // the reciprocal of each measured point, and sc_ampx and sc_ampy evaluate the
                // fitted (r1 − w²t1 + jw·r2)/(1 + jw·t2) at the same frequency, expanded with the
                // conjugate over 1 + (w·t2)².
                temp3 = sc_real[i];
                temp4 = sc_imag[i];
                temp1 = temp3 * temp3 + temp4 * temp4;
                sc_amp[i] = temp3 / temp1;
                sc_imp[i] = -temp4 / temp1;

                sc_rx2 = 2 * Math.PI * sc_frequency[i];
                temp4 = sc_rx2 * sc_t2;
                sc_rx1 = sc_r1 - sc_rx2 * sc_rx2 * sc_t1;
                sc_rx3 = sc_rx2 * sc_r2;
                temp1 = 1 + temp4 * temp4;
                sc_ampx[i] = (sc_rx1 + sc_rx3 * temp4) / temp1;
                sc_ampy[i] = (sc_rx3 - sc_rx1 * temp4) / temp1;
            }

            BService.Instance.MessageCollection.AddLog(string.Format("Measuring of the response function."), "", "");
            BService.Instance.MessageCollection.AddLog(string.Format(""), "", "");
            BService.Instance.MessageCollection.AddLog(string.Format("                              1+jw * {0}",sc_t2), "", "");
            BService.Instance.MessageCollection.AddLog(string.Format("\tY(w) = --------------------------------------------------"), "", "");
            BService.Instance.MessageCollection.AddLog(string.Format("               {0} + jw * {1} + (jw)^2 * {2}", sc_r1, sc_r2, sc_t1), "", "");
            BService.Instance.MessageCollection.AddLog(string.Format(""), "", "");
            BService.Instance.MessageCollection.AddLog(string.Format("requency [Hz]\t\treal_meas [Ohm]\t\timag_meas [Ohm]\t\treal_para [Ohm]\t\timiag_para [Ohm]"), "", "");
            for (i = 0; i < num_of_sc_meas; i++)
            {
                BService.Instance.MessageCollection.AddLog(string.Format("{0}\t\t{1}\t\t{2}\t\t{3}\t\t{4}",
                    sc_frequency[i],sc_amp[i],sc_imp[i],sc_ampx[i],sc_ampy[i]), "", "");
            }
            BService.Instance.MessageCollection.AddLog(string.Format(""), "", "");

            // This and the later plausibility checks only add error entries; the calculation
            // continues and still writes results derived from these values.
            if (sc_vector[0] < 0.0 || sc_vector[1] < 0.0 ||
                sc_vector[2] < 0.0 || sc_vector[3] < 0.0)
            {
                BService.Instance.MessageCollection.AddError(string.Format("Plausibility error: response funktion is not stabel!"), "", "");
            }
            
            // Resistances follow from the fitted coefficients: stator resistance is r1 and rotor
            // resistance r2/t2 − r1. Example: r1 = 1.5, r2 = 0.06 and t2 = 0.02 give 0.06 / 0.02 −
            // 1.5 = 1.5 Ohm.
            sc_rs = sc_vector[0];

            sc_rr = sc_vector[1] / sc_vector[3] - sc_vector[0];
            BService.Instance.MessageCollection.AddLog(string.Format("calculated: stator resistor\t\tMOR_S = {0} Ohm",sc_rs), "", "");
            BService.Instance.MessageCollection.AddLog(string.Format("calculated: rotor resistor\t\tMOR_R = {0} Ohm",sc_rr), "", "");

            if (sc_rr < 0.0)
            {
                BService.Instance.MessageCollection.AddError(string.Format("plausibility error: MOR_R < 0 !"), "", "");
            }

            // Leakage is the smaller root of a quadratic: with a = MOR_R·t2 it is a − √(a² −
            // t1·MOR_R). Continuing the example with t1 = 0.0004: a = 0.03, √(0.0009 − 0.0006) ≈
            // 0.01732, so MOL_S ≈ 0.0127 H.
            temp4 = sc_rr * sc_vector[3];

            if (temp4 < 0.0)
            {
                BService.Instance.MessageCollection.AddError(string.Format("plausibility error: MOR_R * b1 < 0 !"), "", "");
            }

            temp3 = temp4 * temp4 - sc_vector[2] * sc_rr;

            if (temp3 < 0)
            {
                BService.Instance.MessageCollection.AddError(string.Format("plausibility error: tmp1 * tmp1 - sc_vector[2] * sc_rr < 0 !"), "", "");
            }

            temp3 = Math.Sqrt(temp3);
            sc_ls = temp4 - temp3;
            BService.Instance.MessageCollection.AddLog(string.Format("calculated: leakage inductance\t\tMOL_S = {0} H",sc_ls), "", "");

            if (sc_ls < 0.0)
            {
                BService.Instance.MessageCollection.AddError(string.Format("plausibility error: MOL_S < 0 !"), "", "");
            }
           
                
                // The current controller is redesigned from the fitted model with iConDesign_CDD,
                // using twice the leakage as inductance, the sum of both resistances and TCTS as
                // the time constant; the reset time comes back in seconds and is stored in
                // milliseconds.
                epsi = paraSet.Parameter((U16)ParameterList.TCTS)[0].DirectAsDouble;
                sc_c = epsi;
                epsi = paraSet.Parameter((U16)ParameterList.SCTS)[0].DirectAsDouble;
                epsi = paraSet.Parameter((U16)ParameterList.PCTS)[0].DirectAsDouble;
                iConDesign_CDD(2 * sc_ls, sc_rr + sc_rs, sc_c, ref sc_ccg, ref sc_ki);
                paraSet.Parameter((U16)ParameterList.CCG)[0].DirectAsDouble = sc_ccg;
                paraSet.Parameter((U16)ParameterList.CCTLG)[0].DirectAsDouble = sc_ki * 1000;
                
                // set_MotorControl later reads MOL_S, MOR_S and MOR_R back from the parameter set,
                // so these writes feed its controller design.
                paraSet.Parameter((U16)ParameterList.MOL_S)[0].DirectAsDouble = sc_ls;
                paraSet.Parameter((U16)ParameterList.MOR_S)[0].DirectAsDouble = sc_rs;
                paraSet.Parameter((U16)ParameterList.MOR_R)[0].DirectAsDouble = sc_rr;

                // A flat provisional main-inductance curve is written before the current sweep, 15
                // times the leakage with all higher coefficients zero; the fitted polynomial
                // replaces it further down.
                sc_nenner = 15 * sc_ls;
                paraSet.Parameter((U16)ParameterList.MOMC0)[0].DirectAsDouble = sc_nenner;
                paraSet.Parameter((U16)ParameterList.MOMC1)[0].DirectAsDouble = 0;
                paraSet.Parameter((U16)ParameterList.MOMC2)[0].DirectAsDouble = 0;
                paraSet.Parameter((U16)ParameterList.MOMC3)[0].DirectAsDouble = 0;
                paraSet.Parameter((U16)ParameterList.MOMC4)[0].DirectAsDouble = 0;
                paraSet.Parameter((U16)ParameterList.MOLMF)[0].DirectAsDouble = 100;
                BService.Instance.MessageCollection.AddLog(string.Format("write MOMC0: {0}",sc_nenner), "", "");
                BService.Instance.MessageCollection.AddLog(string.Format("write MOMC1: {0}", 0), "", "");
                BService.Instance.MessageCollection.AddLog(string.Format("write MOMC2: {0}", 0), "", "");
                BService.Instance.MessageCollection.AddLog(string.Format("write MOMC3: {0}", 0), "", "");
                BService.Instance.MessageCollection.AddLog(string.Format("write MOMC4: {0}", 0), "", "");
                BService.Instance.MessageCollection.AddLog(string.Format("write MOLMF: {0}", 100), "", "");

                // linearisation  - end

            sc_mofnm = paraSet.Parameter((U16)ParameterList.MOFNM)[0].Default;
            // MOFNM goes back to its parameter Default, read into sc_mofnm just above; the
            // computed operating-point flux overwrites it after calcFlux.
            paraSet.Parameter((U16)ParameterList.MOFNM)[0].DirectAsDouble = sc_mofnm;
            BService.Instance.MessageCollection.AddLog(string.Format("calculated: current controller gain\t\t\t\t\tCCG = {0} V/A", sc_ccg), "", "");
            BService.Instance.MessageCollection.AddLog(string.Format("calculated: current controller adjustment time\t\tCCTLG = {0} ms",sc_ki*1000), "", "");
            BService.Instance.MessageCollection.AddLog(string.Format(" "), "", "");



            /* Main inductance polynome                                          */
            /* upper limit for measurement */

            sc_time_setup = SC_TIME_SETUP;
            // Current levels for the saturation sweep rise in equal steps of sc_mocnm / 21 and end
            // at sc_mocnm, stored at both index 19 and index 20. With sc_mocnm = 9.6 the step is
            // about 0.457 and the lowest level, index 0, is 2/21 of the peak, about 0.914.
            num_of_sc_meas = SC_NUM_MEAS_LH;
            sc_x[num_of_sc_meas] = sc_x[num_of_sc_meas-1] = sc_mocnm;
            /* approximate 20 measuring points, going upward from 1/20 Imax too Imax */
            {
                sc_step = sc_mocnm / (num_of_sc_meas + 1.0);

                // sc_ls_total starts at twenty times the leakage and is the total-inductance guess
                // for the first, highest-current point.
                sc_ls_total = 20 * sc_ls;
                for (i = num_of_sc_meas - 1; i > 0; i--)
                {
                    sc_x[i - 1] = sc_x[i] - sc_step;
                }
                
            }

            // Only SCGSY[0] carries a current in this sweep; SCGSY[1] and SCGSY[2] are set to 0
            // and stay so for every point.
            paraSet.Parameter((U16)ParameterList.SCGST)[0].DirectAsDouble = 0;
            paraSet.Parameter((U16)ParameterList.SCGST)[1].DirectAsDouble = sc_time_setup;
            sc_r2 = 0;
            paraSet.Parameter((U16)ParameterList.SCGSY)[1].DirectAsDouble = sc_r2;
            paraSet.Parameter((U16)ParameterList.SCGSY)[2].DirectAsDouble = sc_r2;
            // Points are measured from the highest current downward, because each result updates
            // sc_ls_total, which sets the next point's frequency and the fallback inside
            // sc_lh_calc.
            for (i = num_of_sc_meas - 1; i >= 0; i--)
            {
                sc_imax = sc_x[i];
               
                // sc_wlh_calc returns rad/s, so dividing by 2π gives Hz; its lower bound of 0.4π
                // rad/s is 0.2 Hz, which SC_TIME_MEAS turns into one period lasting 5 s.
                sc_frequency[i] = sc_wlh_calc(sc_rr, sc_ls, sc_ls_total) / (2.0 * Math.PI);
                sc_time_meas[i] = Math.Ceiling(SC_TIME_MEAS * sc_frequency[i]) /
                            sc_frequency[i];

                paraSet.Parameter((U16)ParameterList.SCGST)[2].DirectAsDouble = sc_time_meas[i];
                paraSet.Parameter((U16)ParameterList.SCGSY)[0].DirectAsDouble = sc_imax;

                paraSet.Parameter((U16)ParameterList.SCGSF)[0].DirectAsDouble = sc_frequency[i]; /* Frequency */
                if (!ActivateMSM(device, paraSet, (double)MSM_option.ICTRL))
                {
                    BService.Instance.MessageCollection.AddError(string.Format("cancel: MSM doesn't work!"), "", "");
                    return false;
                }

                sc_wr = paraSet.Parameter((U16)ParameterList.SC_V0)[0].DirectAsDouble;
                sc_wrtr = paraSet.Parameter((U16)ParameterList.SC_V0)[1].DirectAsDouble;
                sc_tmpx = paraSet.Parameter((U16)ParameterList.SC_V0)[2].DirectAsDouble;
                sc_tmpy = paraSet.Parameter((U16)ParameterList.SC_V0)[3].DirectAsDouble;
                sc_scale = 1;
                // Here the quotient is taken the other way round, (wr + j·wrtr)/(tmpx + j·tmpy),
                // again stored as the real part and the negated imaginary part.
                sc_nenner = sc_scale * (sc_tmpx * sc_tmpx + sc_tmpy * sc_tmpy);
                sc_real[i] = (sc_tmpy * sc_wrtr + sc_tmpx * sc_wr) / sc_nenner;
                sc_imag[i] = (sc_tmpy * sc_wr - sc_tmpx * sc_wrtr) / sc_nenner;
           
                // sc_lh_calc turns the imaginary part into a main-inductance value for this
                // current, and the new total, that value plus leakage, feeds sc_imy_calc here and
                // the next lower point.
                sc_y1[i] = sc_lh_calc(2.0 * Math.PI * sc_frequency[i], sc_rr, sc_ls,
                               sc_imag[i] , sc_ls_total);
                sc_ls_total = sc_y1[i] + sc_ls;
                // sc_imy_calc scales sc_x[i] by a current-divider ratio that stays below 1 while
                // the total inductance exceeds the leakage; the result is the x coordinate of
                // every later fit.
                sc_imy[i] = sc_imy_calc(2.0 * Math.PI * sc_frequency[i],
                                        sc_x[i], sc_rr, sc_ls_total, sc_ls);
            }

            // sc_lh keeps the raw per-point values because sc_y1 is overwritten below, first by
            // averaging and later by the polynomial; the flux check near the end reads sc_lh.
            for (i = 0; i < num_of_sc_meas; i++)               /* measure */
            {
                sc_lh[i] = sc_y1[i];
            }

            BService.Instance.MessageCollection.AddLog(string.Format("measuring lh: data for reproduction:"), "", "");
            BService.Instance.MessageCollection.AddLog(string.Format(""), "", "");
            BService.Instance.MessageCollection.AddLog(string.Format("sc_x =\t\t\tsc_frequency =\t\t\tsc_real =\t\t\tsc_imag =\t\tsc_y1 =\t\tsc_imy ="), "", "");
            for (i = 0; i < num_of_sc_meas; i++)
            {
                BService.Instance.MessageCollection.AddLog(string.Format("{0}\t\t{1}\t\t{2}\t\t{3}\t\t{4}\t\t{5}",
				sc_x[i],sc_frequency[i],sc_real[i],sc_imag[i],sc_y1[i],sc_imy[i]), "", "");
            }
            BService.Instance.MessageCollection.AddLog(string.Format(""), "", "");

            // The fits use 21 points: index 0 is replaced by the mean of points 1 and 2, and index
            // 20 becomes a synthetic point at zero current with half that mean.
            num_of_sc_meas = SC_NUM_MEAS_LH + 1;
            /*calculate average of first 2 measurements, assume last units as measured */
            sc_y1[0] = (sc_y1[1] + sc_y1[2]) / 2.0;

            /* correction for nondifferentiable point */
            sc_y1[SC_NUM_MEAS_LH] = sc_y1[0]/2.0 ;
            sc_imy[SC_NUM_MEAS_LH] = 0;

            
            /*--------------------------------------                        fit of measurements    */

            for (i = 0; i < num_of_sc_meas; i++)
            {
                // Weights are (current + 0.2·sc_mocnm)², so with sc_mocnm = 9.6 the zero-current
                // point weighs 1.92² ≈ 3.7 and the top point (9.6 + 1.92)² ≈ 133.
                sc_weight[i] = sc_imy[i] + 0.2 * sc_mocnm;
                sc_weight[i] *= sc_weight[i];
            }

            /* linear polynome as starting point  for the calculation */
            sc_t2 = -1/sc_mocnm;
            // Both decay rates start at −1/sc_mocnm; each pass below makes t2 5 % steeper and t3 5
            // % flatter, spreading the two exponentials apart until the fit stops improving.
            sc_t3 = -1/sc_mocnm;

            // Starting both residuals at 1e30 forces at least one pass; the loop repeats while the
            // weighted squared residual keeps falling and leaves with the coefficients of the pass
            // where it first did not fall.
            sc_alpha = 1.0e30;
            sc_beta = 1.0e30;
            /* optimation of polynome A + B * i1 * exp(i1 * u) + B * i1 *
             * exp(i1 * v)                                                       */
            do {
              sc_alpha = sc_beta;
              sc_t2 *= 1.05;
              sc_t3 /= 1.05;

              // For fixed t2 and t3 the model A + B·i·e^(t2·i) + C·i·e^(t3·i) is linear in A, B
              // and C, so each pass solves a weighted 3×3 normal system, again filling only its
              // upper triangle.
              sc_clearArray(SC_DIM, ref sc_vector, SC_DIM, ref weight_matrix);
              for (i = 0; i < num_of_sc_meas; i++)
              {
					sc_r1 = sc_imy[i] * Math.Exp(sc_t2 * sc_imy[i]);
					sc_r2 = sc_imy[i] * Math.Exp(sc_t3 * sc_imy[i]);
					weight_matrix[0, 0] += sc_weight[i];
					weight_matrix[0, 1] += sc_weight[i] * sc_r1;
					weight_matrix[0, 2] += sc_weight[i] * sc_r2;
					weight_matrix[1, 1] += sc_weight[i] * sc_r1 * sc_r1;
					weight_matrix[1, 2] += sc_weight[i] * sc_r1 * sc_r2;
					weight_matrix[2, 2] += sc_weight[i] * sc_r2 * sc_r2;
					sc_vector[0] += sc_weight[i] * sc_y1[i];
					sc_vector[1] += sc_weight[i] * sc_y1[i] * sc_r1;
					sc_vector[2] += sc_weight[i] * sc_y1[i] * sc_r2;
				}
				epsi = sc_linCholeskyDecomp(SC_DIM, 3, ref  weight_matrix);
				sc_linCholeskySolve(SC_DIM, 3, ref weight_matrix, ref sc_vector);

				// sc_beta is this pass's weighted sum of squared errors; comparing it with the
				// previous pass's sc_alpha decides whether to continue.
				sc_beta = 0;
				for (i = 0; i < num_of_sc_meas; i++)
				{
					sc_r1 = sc_vector[0] + sc_vector[1] * sc_imy[i] * Math.Exp(sc_imy[i] * sc_t2) + sc_vector[2] * sc_imy[i] * Math.Exp(sc_imy[i] * sc_t3);
					sc_beta += (sc_r1 - sc_y1[i]) * (sc_r1 - sc_y1[i]) * sc_weight[i];
				}
			} while (sc_alpha > sc_beta);

			// sc_r1, sc_r2 and sc_t1 now hold A, B and C, which go to sc_calcPoly together with t2
			// and t3.
			sc_r1 = sc_vector[0];
			sc_r2 = sc_vector[1];
			sc_t1 = sc_vector[2];

			BService.Instance.MessageCollection.AddLog(string.Format("1st exponential approach of main inductance:"), "", ""); 
			BService.Instance.MessageCollection.AddLog(string.Format("Lh,ampl(Imu) = {0}  +  {1} * Imu * exp({2} * Imu)  + {3} * Imu * exp({4} * Imu)",
                sc_r1, sc_r2, sc_t2, sc_t1, sc_t3), "", "");
			// sc_calcPoly turns the exponential fit into nine polynomial coefficients
			// sc_poly[0..8] using sc_mocnm; the loop after it evaluates that polynomial in Horner
			// form at each point's current and overwrites sc_y1 with the results.
			sc_calcPoly(sc_mocnm, sc_r1, sc_r2, sc_t1, sc_t2, sc_t3, ref sc_poly);

			for (i = 0; i < num_of_sc_meas; i++)
			{
				sc_y1[i] = (((((((sc_poly[8] *
							   sc_imy[i] + sc_poly[7]) *
							  sc_imy[i] + sc_poly[6]) *
							 sc_imy[i] + sc_poly[5]) *
							sc_imy[i] + sc_poly[4]) *
						   sc_imy[i] + sc_poly[3]) *
						  sc_imy[i] + sc_poly[2]) *
						 sc_imy[i] + sc_poly[1]) *
					sc_imy[i] + sc_poly[0];
			}

			/* finding of a respectively good 2nd polynom for the differentiate
			   polynomes of the lh: high weighting of the lower currents dues in
			   neighbourhood of the edge                                        */
			sc_t2 = -1.0 / sc_mocnm;
			// Second exponential fit with identical steps, now fitted to the polynomial values in
			// sc_y1; its A, B, C, t2 and t3 are the ones passed to calcFlux.
			sc_t3 = -1.0 / sc_mocnm;
			sc_beta = 1e30;
			sc_alpha = 1e30;
			do
			{
				sc_alpha = sc_beta;
				sc_t2 *= 1.05;
				sc_t3 /= 1.05;

				sc_clearArray(SC_DIM, ref sc_vector, SC_DIM, ref weight_matrix);
				for (i = 0; i < num_of_sc_meas; i++)
				{
					sc_r1 = sc_imy[i] * Math.Exp(sc_t2 * sc_imy[i]);
					sc_r2 = sc_imy[i] * Math.Exp(sc_t3 * sc_imy[i]);
					weight_matrix[0, 0] += sc_weight[i];
					weight_matrix[0, 1] += sc_weight[i] * sc_r1;
					weight_matrix[0, 2] += sc_weight[i] * sc_r2;
					weight_matrix[1, 1] += sc_weight[i] * sc_r1 * sc_r1;
					weight_matrix[1, 2] += sc_weight[i] * sc_r1 * sc_r2;
					weight_matrix[2, 2] += sc_weight[i] * sc_r2 * sc_r2;
					sc_vector[0] += sc_weight[i] * sc_y1[i];
					sc_vector[1] += sc_weight[i] * sc_y1[i] * sc_r1;
					sc_vector[2] += sc_weight[i] * sc_y1[i] * sc_r2;
				}

				epsi = sc_linCholeskyDecomp(SC_DIM, 3, ref weight_matrix);
				sc_linCholeskySolve(SC_DIM, 3, ref weight_matrix, ref sc_vector);
				sc_beta = 0.0;
				for (i = 0; i < num_of_sc_meas; i++)
				{
					sc_r1 = sc_vector[0] + sc_vector[1] * sc_imy[i] * Math.Exp(sc_imy[i] * sc_t2) + sc_vector[2] * sc_imy[i] * Math.Exp(sc_imy[i] * sc_t3);
					sc_beta += (sc_r1 - sc_y1[i]) * (sc_r1 - sc_y1[i]) * sc_weight[i];
				}
			} while (sc_beta < sc_alpha);

			sc_r1 = sc_vector[0];
			sc_r2 = sc_vector[1];
			sc_t1 = sc_vector[2];

			BService.Instance.MessageCollection.AddLog(string.Format("2nd exponential approach of differential main inductance:"), "", "");
			BService.Instance.MessageCollection.AddLog(string.Format("Lh,diff(Imu) = {0}  +  {1} * Imu * exp({2} * Imu) + {3} * Imu * exp({4} * Imu)",
						   sc_r1, sc_r2, sc_t2, sc_t1, sc_t3), "", "");

			 /* final 4th-order polynomial approach of differential main inductance */
			 sc_clearArray(SC_DIM, ref sc_vector, SC_DIM, ref weight_matrix);
			 // Final fit: sc_y1 as a fourth-order polynomial in the product current × sc_y1, the
			 // flux, over the same 21 points and without weights. The loop builds the flux powers
			 // by repeated multiplication and sums the eight power sums the 5×5 normal matrix
			 // needs.
			 weight_matrix[0, 0] = num_of_sc_meas;
			 for (i = 0; i < num_of_sc_meas; i++) {
					sc_vector[0] += sc_y1[i];
					epsi = sc_tmp2 = sc_imy[i] * sc_y1[i];
					weight_matrix[0, 1] += sc_tmp2;
					sc_vector[1] += sc_tmp2 * sc_y1[i];
					sc_tmp2 *= epsi;
					weight_matrix[0, 2] += sc_tmp2;
					sc_vector[2] += sc_tmp2 * sc_y1[i];
					sc_tmp2 *= epsi;
					weight_matrix[0, 3] += sc_tmp2;
					sc_vector[3] += sc_tmp2 * sc_y1[i];
					sc_tmp2 *= epsi;
					weight_matrix[0, 4] += sc_tmp2;
					sc_vector[4] += sc_tmp2 * sc_y1[i];
					sc_tmp2 *= epsi;
					weight_matrix[1, 4] += sc_tmp2;
					sc_tmp2 *= epsi;
					weight_matrix[2, 4] += sc_tmp2;
					sc_tmp2 *= epsi;
					weight_matrix[3, 4] += sc_tmp2;
					sc_tmp2 *= epsi;
					weight_matrix[4, 4] += sc_tmp2;
			 }
			 // The normal matrix is a Hankel matrix, each entry depending only on row plus column,
			 // so the remaining upper entries are copied from sums already formed.
			 weight_matrix[1, 1] = weight_matrix[0, 2];
			 weight_matrix[1, 2] = weight_matrix[0, 3];
			 weight_matrix[1, 3] = weight_matrix[2, 2] =
					weight_matrix[0, 4];
			 weight_matrix[2, 3] = weight_matrix[1, 4];
			 weight_matrix[3, 3] = weight_matrix[2, 4];
			 // The solution, stored as MOMC0 to MOMC4, gives inductance as momc0 + momc1·flux + …
			 // + momc4·flux⁴, the same form calcLmFromMomcx evaluates.
			 epsi = sc_linCholeskyDecomp(SC_DIM, 5, ref weight_matrix);
			 sc_linCholeskySolve(SC_DIM, 5, ref weight_matrix, ref sc_vector);
			 sc_momc0 = sc_vector[0];
			 sc_momc1 = sc_vector[1];
			 sc_momc2 = sc_vector[2];
			 sc_momc3 = sc_vector[3];
			 sc_momc4 = sc_vector[4];
			 paraSet.Parameter((U16)ParameterList.MOMC0)[0].DirectAsDouble = sc_momc0;
			 paraSet.Parameter((U16)ParameterList.MOMC1)[0].DirectAsDouble = sc_momc1;
			 paraSet.Parameter((U16)ParameterList.MOMC2)[0].DirectAsDouble = sc_momc2;
			 paraSet.Parameter((U16)ParameterList.MOMC3)[0].DirectAsDouble = sc_momc3;
			 paraSet.Parameter((U16)ParameterList.MOMC4)[0].DirectAsDouble = sc_momc4;
			 BService.Instance.MessageCollection.AddLog(string.Format("final polynom for differential main inductance"), "", "");
             BService.Instance.MessageCollection.AddLog(string.Format("calculated:\t\t\tMOMC0 = {0}",sc_momc0), "", "");
             BService.Instance.MessageCollection.AddLog(string.Format("calculated:\t\t\tMOMC1 = {0}",sc_momc1), "", "");
             BService.Instance.MessageCollection.AddLog(string.Format("calculated:\t\t\tMOMC2 = {0}",sc_momc2), "", "");
             BService.Instance.MessageCollection.AddLog(string.Format("calculated:\t\t\tMOMC3 = {0}",sc_momc3), "", "");
             BService.Instance.MessageCollection.AddLog(string.Format("calculated:\t\t\tMOMC4 = {0}",sc_momc4), "", "");
			 
			 
			 /*-----------------------------------                                             checksum  calculation of the unleaved induction in the operation point        */
			sc_rated_flux = sc_imy[SC_NUM_MEAS_LH - 1] * sc_lh[SC_NUM_MEAS_LH - 1];
			// Check table: the raw value at the highest current times that current gives a top
			// flux, split into 20 even steps from 0. Each step's inductance comes from the final
			// polynomial and the matching current is flux over inductance; the scan stops early
			// when inductance falls below 1e-5 or the current exceeds twice the highest measured
			// one.
			for (i = 0; i < SC_NUM_MEAS_LH; i++) 
            {
					//i is the counter
					sc_flux = sc_rated_flux * i / (SC_NUM_MEAS_LH - 1);
					// At step 0 the flux is 0 and the polynomial gives momc0, so the current there
					// is 0 whenever momc0 is at least 1e-5.
					sc_lh_poly[i] = sc_momc0 + sc_flux *
							(sc_momc1 +
							 sc_flux *
							 (sc_momc2 +
							  sc_flux *
							  (sc_momc3 + sc_flux *
							   sc_momc4)));
					// Once Lm falls below 1e-5, the previous current is reused. At i = 0 there
					// is no previous current, so 0 is used.
					if (sc_lh_poly[i] < 0.00001) 
                    {
						sc_imy_poly[i] = (i > 0) ? sc_imy_poly[i-1] : 0.0;
						break;
					}
					sc_imy_poly[i] = sc_flux / sc_lh_poly[i];
					if (sc_imy_poly[i] > 2.0 * sc_imy[SC_NUM_MEAS_LH-1]) break;
			}

			// Starting at the index where the scan stopped, the rest of both columns is set to
			// zero; after a complete scan i already equals SC_NUM_MEAS_LH and nothing changes.
			for (; i < SC_NUM_MEAS_LH; i++)
            {
					sc_imy_poly[i] = 0.0;
					sc_lh_poly[i] = 0.0;
			}

			BService.Instance.MessageCollection.AddLog(string.Format(""), "", "");
			BService.Instance.MessageCollection.AddLog(string.Format("Isd(1) [Apeak]\t\t\tLmag_sin_meas [H]\t\t\tFreq_meas [Hz]\t\t\tIsd (2) [Apeak]\t\t\tLmag_ampl_poly [H]"), "", "");
			for (i = 0; i < SC_NUM_MEAS_LH; i++)
			{
				BService.Instance.MessageCollection.AddLog(string.Format("{0}\t\t{1}\t\t{2}\t\t{3}\t\t{4}",sc_imy[i],sc_lh[i],sc_frequency[i],sc_imy_poly[i],sc_lh_poly[i] ), "", "");
			}
			BService.Instance.MessageCollection.AddLog(string.Format(""), "", "");
			
            // After a one-second pause, calcFlux searches the operating point using the second
            // exponential fit's A, B, C, t2 and t3, returning the flux and inductance found there.
            System.Threading.Thread.Sleep(1000);
            /*-----------------------------------                          calculation of the differential induction in the operation point        */
		    calcFlux(sc_rated_voltage, sc_mocnm, sc_mosnm, sc_momnm, sc_monpp, sc_ls, sc_rs, sc_rr, sc_r1, sc_r2, sc_t1, sc_t2, sc_t3, ref sc_mofnm, ref sc_lh_diff);
		    
            // A negative flux or inductance switches to a fallback: flux from rated voltage / √3 /
            // (2π·f), e.g. 400 V at 50 Hz gives about 0.735 Vs; inductance as that flux over 0.6 ·
            // sc_mocnm · √2, e.g. 0.735 / 8.15 ≈ 0.090 H with sc_mocnm = 9.6. The fallback
            // replaces the fitted polynomial with that constant.
            if ((sc_lh_diff < 0.0) || (sc_mofnm < 0.0)) 
            {
				sc_mofnm = sc_rated_voltage / Math.Sqrt(3) / (2*Math.PI*sc_rated_freq);

                /* set current usefule for adapting the magnetization current             */
				epsi = 0.6 * sc_mocnm * Math.Sqrt(2);
				sc_lh_diff = sc_mofnm / epsi;

				BService.Instance.MessageCollection.AddError(string.Format("Calculation of working point failed, use standard settings."), "", "");
				paraSet.Parameter((U16)ParameterList.MOMC0)[0].DirectAsDouble = sc_lh_diff;
				paraSet.Parameter((U16)ParameterList.MOMC1)[0].DirectAsDouble = 0;
				paraSet.Parameter((U16)ParameterList.MOMC2)[0].DirectAsDouble = 0;
				paraSet.Parameter((U16)ParameterList.MOMC3)[0].DirectAsDouble = 0;
				paraSet.Parameter((U16)ParameterList.MOMC4)[0].DirectAsDouble = 0;
			}
			// MOFNM receives either calcFlux's flux or the fallback value.
			paraSet.Parameter((U16)ParameterList.MOFNM)[0].DirectAsDouble = sc_mofnm;
			//--------------------------------                        check                       */
			calcFluxFromMomcx(sc_rated_voltage,sc_mocnm,sc_mosnm,sc_momnm,sc_monpp,sc_ls,sc_rs,sc_rr,sc_momc0,sc_momc1,sc_momc2,sc_momc3,sc_momc4, ref sc_mofnm2,ref sc_lh_diff2);
			// calcFluxFromMomcx, called just above with the stored MOMC coefficients, yields a
			// second flux and inductance that are only logged next to the first pair.
			BService.Instance.MessageCollection.AddLog(string.Format("Calculation of operating point."), "", "");
            BService.Instance.MessageCollection.AddLog(string.Format("calculated: operating point flux\t\tMOFNM = {0} Vs", sc_mofnm), "", "");
            BService.Instance.MessageCollection.AddLog(string.Format("calculated: operating point\tLh, diff\t= {0} H", sc_lh_diff), "", "");
            BService.Instance.MessageCollection.AddLog(string.Format("2nd calculation: operating point\t\tMOFNM = {0} Vs", sc_mofnm2), "", "");
            BService.Instance.MessageCollection.AddLog(string.Format("2nd calculation: operating point Lh, diff = {0} H", sc_lh_diff2), "", "");

            //--------------------------------									   Feld- und Stromregelung                    */
            if (!set_MotorControl(device, paraSet, true))
            {
                return false;
            }

    // Values logged from here on are read back from the parameter set after set_MotorControl has
    // written them.
    epsi = paraSet.Parameter((U16)ParameterList.MOJNM)[0].DirectAsDouble;
    BService.Instance.MessageCollection.AddLog(string.Format("parametrized: motor inertia\t\tMOJNM = {0} kgmm",epsi), "", "");
        
    epsi = paraSet.Parameter((U16)ParameterList.SCJ)[0].DirectAsDouble; 
    BService.Instance.MessageCollection.AddLog(string.Format("parametrized: whole inertia\t\tSCJ = {0} kgmm",epsi), "", "");      

	BService.Instance.MessageCollection.AddLog(string.Format("finalizued controller settings"), "", "");   
       
	epsi = paraSet.Parameter((U16)ParameterList.CCG)[0].DirectAsDouble;  
    BService.Instance.MessageCollection.AddLog(string.Format("calculated: current control gain\t\tCCG = {0} V/A",epsi), "", "");   
	
    epsi = paraSet.Parameter((U16)ParameterList.CCTLG)[0].DirectAsDouble;   
    BService.Instance.MessageCollection.AddLog(string.Format("calculated: current control adjusting time\t\tCCTLG = {0} ms",epsi), "", "");   

    // Integer division maps the device Id to a table index, e.g. 5012 becomes 5; the bounds check
    // keeps larger Ids from indexing past the table.
    devicetype = device.Id / 1000;
    if (devicetype < deviceTable.Length && deviceTable[devicetype] == "CDB2000")
    {
        epsi = paraSet.Parameter((U16)ParameterList.SLCFG)[0].DirectAsDouble;
        // set_MotorControl writes CCTF and SLSUT only for the matched table entry in SLCFG_SFC
        // mode, so only then are they logged.
        if (epsi == (double)SLCFG_option.SLCFG_SFC)
        {
			epsi = paraSet.Parameter((U16)ParameterList.CCTF)[0].DirectAsDouble;
			BService.Instance.MessageCollection.AddLog(string.Format(" ", new object[0]), "", "");
			BService.Instance.MessageCollection.AddLog(string.Format("-- CDB3000-OL /CDB2000 with SFC", new object[0]), "", "");
			BService.Instance.MessageCollection.AddLog(string.Format("calculated: current control settings\t\tCCTF = {0} ms", epsi), "", "");

            epsi = paraSet.Parameter((U16)ParameterList.SLSUT)[0].DirectAsDouble;
			BService.Instance.MessageCollection.AddLog(string.Format("calculated: magnetization time for SFC SLSUT = {0} ms", epsi), "", "");
			BService.Instance.MessageCollection.AddLog(string.Format(" ", new object[0]), "", "");
			BService.Instance.MessageCollection.AddLog(string.Format("-- finished ", new object[0]), "", "");
			BService.Instance.MessageCollection.AddLog(string.Format(" ", new object[0]), "", "");
        }
    }

	epsi = paraSet.Parameter((U16)ParameterList.ECTF)[0].DirectAsDouble;
    BService.Instance.MessageCollection.AddLog(string.Format("estimated: actual speed filter\t\tECTF = {0} ms",epsi), "", ""); 

	epsi = paraSet.Parameter((U16)ParameterList.SCG)[0].DirectAsDouble;
    BService.Instance.MessageCollection.AddLog(string.Format("calculated: speed gain\t\tSCG = {0} Nm min", epsi), "", "");     

	epsi = paraSet.Parameter((U16)ParameterList.SCTLG)[0].DirectAsDouble;
    BService.Instance.MessageCollection.AddLog(string.Format("calculated: speed controller adjusting time\t\tSCTLG = {0} ms", epsi), "", "");     

	epsi = paraSet.Parameter((U16)ParameterList.PCG)[0].DirectAsDouble;
    BService.Instance.MessageCollection.AddLog(string.Format("calculated: position controller gain\t\tPCG = {0} /min",epsi), "", "");  
  
	// Setting SETPV to 1 ends the run, followed by a two-second pause before success is logged.
	paraSet.Parameter((U16)ParameterList.SETPV)[0].DirectAsDouble = 1;
	System.Threading.Thread.Sleep(2000);

	BService.Instance.MessageCollection.AddLog(string.Format("-- identification successful --"), "", "");   
	return true;
        }


        /// <summary>
        /// Synchronous path: derives rated power or torque and pole pairs as the asynchronous path
        /// does, runs ITUNE, then measures an impedance magnitude at 0.5 Hz and at rated frequency,
        /// taking the first as resistance and the quadrature difference as reactance. Flux comes
        /// from rated torque and current, and set_MotorControl designs the controllers, skipping
        /// the current controller when the measured values are unusable. Returns false only when a
        /// measurement fails.
        /// </summary>
        private bool Motid_Synchronmotor(IParaDevice device, IParaSet paraSet, bool bRatedTorque)
        {
            double[] sc_frequency = new double[SC_NUM_MEAS_MAX];
            double sc_time_meas;
            double sc_time_setup;

            double sc_r1, sc_r2, sc_l1;
            double sc_nenner, sc_movnm, sc_mocnm, sc_mosnm, sc_momnm, sc_monpp, sc_rated_freq, sc_rated_voltage, sc_rs;
            double sc_rs1;
            double sc_imax;
            double sc_peak;
            double sc_ccg, sc_ki;
            double sc_scg, sc_sctlg, sc_pcg;
            double sc_ectf;
            double sc_ls;
            double sc_wr, sc_wrtr;


            BService.Instance.MessageCollection.AddLog("--------------------------------------", device.Name, "Motid_Synchronmotor(IParaDevice device, IParaSet paraSet)");
            BService.Instance.MessageCollection.AddLog("Start SM motor idetification", device.Name, "Motid_Synchronmotor(IParaDevice device, IParaSet paraSet)");
            BService.Instance.MessageCollection.AddLog("--------------------------------------", device.Name, "Motid_Synchronmotor(IParaDevice device, IParaSet paraSet)");
            /******************************************************************************/
            /*     read some parameters                                                    */
            /******************************************************************************/
            sc_rated_voltage = paraSet.Parameter((U16)ParameterList.MOVNM)[0].DirectAsDouble;
            sc_mosnm = paraSet.Parameter((U16)ParameterList.MOSNM)[0].DirectAsDouble;
            // MOPNM is written in kilowatts from torque, e.g. 10 Nm at 3000 /min gives 10 · 3000 /
            // 60 · 2π / 1000 ≈ 3.14.
            if (bRatedTorque)
            {
                sc_momnm = paraSet.Parameter((U16)ParameterList.MOMNM)[0].DirectAsDouble;
                sc_movnm = sc_momnm * sc_mosnm/60 * Math.PI * 2 / 1000;                
                paraSet.Parameter((U16)ParameterList.MOPNM)[0].DirectAsDouble = sc_movnm;
                BService.Instance.MessageCollection.AddLog("calculated motor rated power: " + sc_movnm.ToString(), device.Name, "");
            }
            else
            {
                sc_movnm = paraSet.Parameter((U16)ParameterList.MOPNM)[0].DirectAsDouble;
                sc_movnm = sc_movnm * 1000;
                sc_momnm = sc_movnm / (2*Math.PI * sc_mosnm / 60);
                paraSet.Parameter((U16)ParameterList.MOMNM)[0].DirectAsDouble = sc_momnm;
                BService.Instance.MessageCollection.AddLog("calculated motor rated torque: " + sc_momnm.ToString(), device.Name, "");
            }

            sc_rated_freq = paraSet.Parameter((U16)ParameterList.MOFN)[0].DirectAsDouble;
            sc_monpp = Math.Floor(60 * sc_rated_freq / (sc_mosnm - 1));  //round down to integer (n<i)
            paraSet.Parameter((U16)ParameterList.MONPP)[0].DirectAsDouble = sc_monpp;
            BService.Instance.MessageCollection.AddLog("calculated number of pole pairs: " + sc_monpp.ToString(), device.Name, "");

            // Unlike the asynchronous path, sc_mocnm stays the rms rated current; the peak test
            // current sc_imax is √2 times the smaller of MOCNM and CFPNM, e.g. 5 A and 8 A give
            // about 7.07.
            sc_mocnm = paraSet.Parameter((U16)ParameterList.MOCNM)[0].DirectAsDouble;

            sc_peak = paraSet.Parameter((U16)ParameterList.CFPNM)[0].DirectAsDouble; //Peak
            if (sc_mocnm > sc_peak)   //check if device is able to supply current
            {
                sc_imax = System.Math.Sqrt(2) * sc_peak;
            }
            else
            {
                sc_imax = System.Math.Sqrt(2) * sc_mocnm;
            }
            BService.Instance.MessageCollection.AddLog("----------------------", "", "");
            BService.Instance.MessageCollection.AddLog("------basic data------", "", "");

            BService.Instance.MessageCollection.AddLog(string.Format("input:      motor type                  CFMOT = SM"), "", "");   // synchronous motor
            BService.Instance.MessageCollection.AddLog(string.Format("input:      rated power                 MOPNM = {0} W", sc_movnm), "", "");         // rated power
            BService.Instance.MessageCollection.AddLog(string.Format("input:      rated speed                 MOSNM = {0} /min", sc_mosnm), "", "");  // rated speed
            BService.Instance.MessageCollection.AddLog(string.Format("calculated: rated torque                MOMNM = {0} Nm", sc_momnm), "", ""); // rated torque
            BService.Instance.MessageCollection.AddLog(string.Format("input:      rated frequency             MOFN  = {0} Hz", sc_rated_freq), "", ""); // frequency 
            BService.Instance.MessageCollection.AddLog(string.Format("calculated: number of pole pairs        MONPP = {0}", sc_monpp), "", ""); // number of pole pairs
            BService.Instance.MessageCollection.AddLog(string.Format("input:      rated voltage               MOVNM = {0} V", sc_rated_voltage), "", ""); // rated voltage
            BService.Instance.MessageCollection.AddLog(string.Format("input:      rated current               MOCNM = {0} A", sc_mocnm), "", ""); // rated current
            BService.Instance.MessageCollection.AddLog("----------------------", "", "");
            /* test signal: ITUNE */
            if (!ActivateMSM(device, paraSet, (double)MSM_option.ITUNE))
            {
                // if inverter is disabled
                return false;
            }
            sc_ccg = paraSet.Parameter((U16)ParameterList.CCG)[0].DirectAsDouble;
            sc_ki = paraSet.Parameter((U16)ParameterList.CCTLG)[0].DirectAsDouble;
            BService.Instance.MessageCollection.AddLog("Temporarily initiation of current control", "", "");
            BService.Instance.MessageCollection.AddLog("current control gain: CCG = " + sc_ccg.ToString() + " V/A", "", "");
            BService.Instance.MessageCollection.AddLog("current control readjustment time: CCTLG = " + sc_ki.ToString() + " ms", "", "");

            // Signal levels are 20 % and 50 % of sc_imax, loaded into SCGSY the same way as in the
            // asynchronous sweep.
            sc_r1 = sc_imax * 0.2;
            sc_r2 = sc_imax * 0.5;
            sc_time_setup = SC_TIME_SETUP;
            paraSet.Parameter((U16)ParameterList.SCGST)[0].DirectAsDouble = 0;
            paraSet.Parameter((U16)ParameterList.SCGST)[1].DirectAsDouble = sc_time_setup;
            paraSet.Parameter((U16)ParameterList.SCGSY)[0].DirectAsDouble = sc_r1;
            paraSet.Parameter((U16)ParameterList.SCGSY)[1].DirectAsDouble = sc_r2;
            paraSet.Parameter((U16)ParameterList.SCGSY)[2].DirectAsDouble = sc_r2;

            BService.Instance.MessageCollection.AddLog("Measure of the resistor at very low frequencies.", "", "");

            // At 0.5 Hz the run lasts ceil(1.5) = 2 periods, 4 s, and the magnitude measured there
            // is used as the stator resistance.
            sc_frequency[0] = 0.5;
            sc_time_meas = Math.Ceiling(SC_TIME_MEAS * sc_frequency[0]) / sc_frequency[0];

            paraSet.Parameter((U16)ParameterList.SCGSF)[0].DirectAsDouble = sc_frequency[0];
            paraSet.Parameter((U16)ParameterList.SCGST)[2].DirectAsDouble = sc_time_meas;

            if (!ActivateMSM(device, paraSet, (double)MSM_option.ICTRL))
            {
                return false;
            }

            double sc_tmpx;
            double sc_tmpy;
            sc_wr = paraSet.Parameter((U16)ParameterList.SC_V0)[0].DirectAsDouble;
            sc_wrtr = paraSet.Parameter((U16)ParameterList.SC_V0)[1].DirectAsDouble;
            sc_tmpx = paraSet.Parameter((U16)ParameterList.SC_V0)[2].DirectAsDouble;
            sc_tmpy = paraSet.Parameter((U16)ParameterList.SC_V0)[3].DirectAsDouble;
            sc_nenner = sc_tmpx * sc_tmpx + sc_tmpy * sc_tmpy;

            // Impedance magnitude as the ratio of the two pairs' lengths, √(wr² + wrtr²) / √(tmpx²
            // + tmpy²).
            sc_rs = Math.Sqrt((sc_wrtr * sc_wrtr + sc_wr * sc_wr) / sc_nenner);

            BService.Instance.MessageCollection.AddLog("Measure of the resistor at rated frequency.", "", "");
            // The second run changes only the frequency, now MOFN, and its measuring time; 50 Hz
            // gives 150 periods in exactly 3 s.
            sc_frequency[0] = paraSet.Parameter((U16)ParameterList.MOFN)[0].DirectAsDouble;
            sc_time_meas = Math.Ceiling(SC_TIME_MEAS * sc_frequency[0]) / sc_frequency[0];
            paraSet.Parameter((U16)ParameterList.SCGST)[2].DirectAsDouble = sc_time_meas;
            paraSet.Parameter((U16)ParameterList.SCGSF)[0].DirectAsDouble = sc_frequency[0];
            if (!ActivateMSM(device, paraSet, (double)MSM_option.ICTRL))
            {
                return false;
            }
            sc_wr = paraSet.Parameter((U16)ParameterList.SC_V0)[0].DirectAsDouble;
            sc_wrtr = paraSet.Parameter((U16)ParameterList.SC_V0)[1].DirectAsDouble;
            sc_tmpx = paraSet.Parameter((U16)ParameterList.SC_V0)[2].DirectAsDouble;
            sc_tmpy = paraSet.Parameter((U16)ParameterList.SC_V0)[3].DirectAsDouble;
            sc_nenner = sc_tmpx * sc_tmpx + sc_tmpy * sc_tmpy;

            // At rated frequency the magnitude includes reactance, so X = √(|Z|² − R²) and L = X /
            // (2π·f). Example: R = 1.2 and |Z| = 3.0 at 50 Hz give X ≈ 2.75 and L ≈ 8.75 mH.
            sc_rs1 = Math.Sqrt((sc_wrtr * sc_wrtr + sc_wr * sc_wr) / sc_nenner);
            sc_ls = Math.Sqrt(sc_rs1 * sc_rs1 - sc_rs * sc_rs);
            sc_l1 = sc_ls / sc_frequency[0] / (2 * Math.PI);
            bool valid = false;
            // Values at or below 1e-6 count as unusable; a negative radicand gives NaN from
            // Math.Sqrt, NaN fails the comparison, and that case also lands in the zero branch.
            if ((sc_rs > 0.000001)&&(sc_ls> 0.000001))
            {
            paraSet.Parameter((U16)ParameterList.MOL_S)[0].DirectAsDouble = sc_l1;
            paraSet.Parameter((U16)ParameterList.MOR_S)[0].DirectAsDouble = sc_rs;
            valid = true;
            }
            else
            {
            // Zeros are stored for unusable values, and valid = false makes set_MotorControl skip
            // its current-controller design.
            paraSet.Parameter((U16)ParameterList.MOL_S)[0].DirectAsDouble = 0;
            paraSet.Parameter((U16)ParameterList.MOR_S)[0].DirectAsDouble = 0;
            valid = false;
            }
            BService.Instance.MessageCollection.AddLog("Resistor and inductivity", "", "");
            BService.Instance.MessageCollection.AddLog("measured inductivity: MOL_S = " + sc_l1.ToString() + " H", "", "");
            BService.Instance.MessageCollection.AddLog("measured resistance: MOR_S = " + sc_rs.ToString() + " Ohm", "", "");

            double sc_temp1;
            /* Flux from rated current / rated torque */
            sc_temp1 = 2.0 / (3.0 * sc_monpp * Math.Sqrt(2.0)) * sc_momnm / sc_mocnm;
            paraSet.Parameter((U16)ParameterList.MOFNM)[0].DirectAsDouble = sc_temp1;
            BService.Instance.MessageCollection.AddLog("measured flux: MOFNM = " + sc_temp1.ToString() + " Vs", "", "");
            /* unify control- / motor parameters */
            if (!set_MotorControl(device, paraSet, valid))
            {
                return false;
            }
            // sc_ki serves here as scratch for the logged inertia values.
            sc_ki = paraSet.Parameter((U16)ParameterList.MOJNM)[0].DirectAsDouble;   /* motor inertia */
            BService.Instance.MessageCollection.AddLog("parametrized: motor inertia  MOJNM = " + sc_ki.ToString() + " kgmm", "", "");
            sc_ki = paraSet.Parameter((U16)ParameterList.SCJ)[0].DirectAsDouble;     /* total inertia */
            BService.Instance.MessageCollection.AddLog("parametrized: whole inertia  SCJ = " + sc_ki.ToString() + " kgmm", "", "");
            /* final controller parameterization */
            BService.Instance.MessageCollection.AddLog("final control settings", "", "");

            sc_ccg = paraSet.Parameter((U16)ParameterList.CCG)[0].DirectAsDouble;
            BService.Instance.MessageCollection.AddLog("calculated: current control gain   CCG = " + sc_ccg.ToString() + " V/A", "", "");
            sc_ki = paraSet.Parameter((U16)ParameterList.CCTLG)[0].DirectAsDouble;
            BService.Instance.MessageCollection.AddLog("calculated: current control adjustment time   CCTLG = " + sc_ki.ToString() + " ms", "", "");
            sc_ectf = paraSet.Parameter((U16)ParameterList.ECTF)[0].DirectAsDouble;
            BService.Instance.MessageCollection.AddLog("estimated: speed realtime filter   ECTF = " + sc_ectf.ToString() + " ms", "", "");
            sc_scg = paraSet.Parameter((U16)ParameterList.SCG)[0].DirectAsDouble;
            BService.Instance.MessageCollection.AddLog("calculated: speed controller gain   SCG = " + sc_scg.ToString() + " Nm min", "", "");
            sc_sctlg = paraSet.Parameter((U16)ParameterList.SCTLG)[0].DirectAsDouble;
            BService.Instance.MessageCollection.AddLog("calculated: speed controller adjustment time   SCTLG = " + sc_sctlg.ToString() + " ms", "", "");
            sc_pcg = paraSet.Parameter((U16)ParameterList.PCG)[0].DirectAsDouble;
            BService.Instance.MessageCollection.AddLog("calculated: position controller gain   PCG = " + sc_pcg.ToString() + " /min", "", "");
            BService.Instance.MessageCollection.AddLog(" ", "", "");
            BService.Instance.MessageCollection.AddLog(" ", "", "");
            /* parameter-PV = true */
            paraSet.Parameter((U16)ParameterList.SETPV)[0].DirectAsDouble = 1;
            return true;
        }

        /// <summary>
        /// Runs one measurement in two phases and returns true only when MSMST reports DONE. Phase
        /// one writes TEST and polls every 300 ms for about 2 s until READY. Phase two writes the
        /// requested code and polls once a second for about 65 s until DONE or FAIL; FAIL ends with
        /// an error entry and false. With the fixed sleeps a successful call takes at least about
        /// 4.3 s.
        /// </summary>
        bool ActivateMSM(IParaDevice device, IParaSet paraSet, double MSM_Val)
        {
            bool bResult = false;
            double MSMST_Val =0;

            // A fixed one-second pause precedes every arming write.
            Thread.Sleep(1000);
            paraSet.Parameter((U16)ParameterList.MSM)[0].DirectAsDouble = (float)MSM_option.TEST;
            BService.Instance.MessageCollection.AddLog("Activate MSM", device.Name, "");
            DateTime EndTime = DateTime.Now + new TimeSpan(0, 0, 2);
            while (EndTime > DateTime.Now)
            {
                Thread.Sleep(300);
                MSMST_Val = paraSet.Parameter((U16)ParameterList.MSMST)[0].DirectAsDouble;

                if (MSMST_Val == (double)MSMST_option.MSMST_READY)
                {
                    BService.Instance.MessageCollection.AddLog("MSM successfully activated", device.Name, "");
                    break;
                }
                else
                {
                    // Each poll that is not READY writes TEST again, so the arming request repeats
                    // about six times before the 2 s limit.
                    paraSet.Parameter((U16)ParameterList.MSM)[0].DirectAsDouble = (float)MSM_option.TEST;
                }
            }
            // This check tests the last state read, so a READY seen in the last poll window
            // still counts.
            if (MSMST_Val != (double)MSMST_option.MSMST_READY)
            {
                BService.Instance.MessageCollection.AddError("Activating the MSM failed.", device.Name, "ActivateMSM(...)");
                bResult = false;
                return bResult; // cancel
            }

            Thread.Sleep(1000);
            // The requested code is written only after a further second's pause following READY.
            paraSet.Parameter((U16)ParameterList.MSM)[0].DirectAsDouble = MSM_Val;
            BService.Instance.MessageCollection.AddLog("Activate test signal", device.Name, "");
            Thread.Sleep(500);
            EndTime = DateTime.Now + new TimeSpan(0, 0, 65);
            while (EndTime > DateTime.Now)
            {
                Thread.Sleep(1000);
                MSMST_Val = paraSet.Parameter((U16)ParameterList.MSMST)[0].DirectAsDouble;

                // DONE and FAIL both end the wait; they are told apart afterwards.
                if ((MSMST_Val == (double)MSMST_option.MSMST_DONE) || (MSMST_Val == (double)MSMST_option.MSMST_FAIL))
                {
                    BService.Instance.MessageCollection.AddLog("Test signal successfully activated", device.Name, "");
                    break;
                }
                else if (MSMST_Val == (int)MSMST_option.MSMST_READY)
                {
                    // If the device has fallen back to READY, the request is written again so the
                    // measurement can start on a later poll.
                    paraSet.Parameter((U16)ParameterList.MSM)[0].DirectAsDouble = MSM_Val;
                }
            }
            // Reaching the time limit while still READY or ACTIVE counts as a failure of the test
            // signal.
            if (MSMST_Val != (double)MSMST_option.MSMST_DONE && MSMST_Val != (double)MSMST_option.MSMST_FAIL)
            {
                BService.Instance.MessageCollection.AddError("Activating the test signal failed.", device.Name, "ActivateMSM(...)");
                bResult = false;
                return bResult; // cancel
            }

            // On DONE a further half-second pause precedes the return, so the caller's SC_V0 reads
            // come after it.
            if (MSMST_Val == (double)MSMST_option.MSMST_DONE)
            {
                Thread.Sleep(500);
                bResult = true;
            }
            else
            {
                BService.Instance.MessageCollection.AddError("Ending the MSM with error.", device.Name, "ActivateMSM(...)");
                bResult = false; // cancel
            }
            return bResult;

        }
        /// <summary>
        /// Designs current, speed and position controller settings from motor values already in the
        /// parameter set and writes them back. When stator_para_valid is false the current
        /// controller is left as it is and only the speed part runs. It returns true on every path.
        /// </summary>
        bool set_MotorControl(IParaDevice device, IParaSet paraSet, bool stator_para_valid)
        {
            double SCG = 0;
            double SCTLG = 0;
            double PCG = 0;
            double default_ccg = 0;
            double CCTLG = 0;
            double option = paraSet.Parameter((U16)ParameterList.CFMOT)[0].DirectAsDouble;
            // MOL_M supplies the main inductance for the AS formulas and for sc_g; this class only
            // reads it, so it holds whatever the parameter set already contains.
            double sc_tstimu = paraSet.Parameter((U16)ParameterList.MOL_M)[0].DirectAsDouble;
            double sc_ls = paraSet.Parameter((U16)ParameterList.MOL_S)[0].DirectAsDouble;
            double sc_r1 = paraSet.Parameter((U16)ParameterList.MOR_S)[0].DirectAsDouble;
            double sc_r2 = paraSet.Parameter((U16)ParameterList.MOR_R)[0].DirectAsDouble;

            double sc_tcts = paraSet.Parameter((U16)ParameterList.TCTS)[0].DirectAsDouble;
            double sc_scts = paraSet.Parameter((U16)ParameterList.SCTS)[0].DirectAsDouble;
            double sc_pcts = paraSet.Parameter((U16)ParameterList.PCTS)[0].DirectAsDouble;

            double lh = 0;
            double poly3 = 0;
            double SC_ECTFRED = 1;
            double sc_ectf_scale = 1;

            if (stator_para_valid == true)
            {
                /* induction, motor and settings */
                double sc_g = (sc_tstimu + sc_ls) / sc_r2;
                // Effective inductance and resistance for the current loop. For AS they are Lm +
                // Lσ − Lm²/(Lm + Lσ) and Rs + Rr·(Lm/(Lm + Lσ))², e.g. Lm = 0.2 H, Lσ = 0.01 H and
                // Rs = Rr = 1.5 give about 0.0195 H and 2.86 Ohm; for SM they are MOL_S and MOR_S;
                // any other CFMOT leaves both at 0.
                if (option == (double)CFMOT_option.AS)
                {
                    lh = sc_tstimu + sc_ls - sc_tstimu * sc_tstimu / (sc_tstimu + sc_ls);
                    poly3 = sc_r1 + sc_r2 * sc_tstimu * sc_tstimu / (sc_tstimu + sc_ls) / (sc_tstimu + sc_ls);

                }
                if (option == (double)CFMOT_option.SM)
                {
                    lh = sc_ls;
                    poly3 = sc_r1;
                }
                /* current control */
                uint id;
                // SLCFG_SFC on the matched table entry uses iConDesign, copies its reset time into
                // both CCTLG and CCTF in ms and sets SLSUT; every other case uses iConDesign_CDD
                // and writes only CCG and CCTLG.
                id = device.Id / 1000;
				if (id< deviceTable.Length && deviceTable[id] == "CDB2000") 
                {
                    option = paraSet.Parameter((U16)ParameterList.SLCFG)[0].DirectAsDouble;
                    if ((int)option == (int)SLCFG_option.SLCFG_SFC)
                    {
                        iConDesign(lh, poly3, sc_tcts, ref default_ccg, ref CCTLG);
                        paraSet.Parameter((U16)ParameterList.CCG)[0].DirectAsDouble = default_ccg;
                        paraSet.Parameter((U16)ParameterList.CCTLG)[0].DirectAsDouble = CCTLG * 1000;
                        paraSet.Parameter((U16)ParameterList.CCTF)[0].DirectAsDouble = CCTLG * 1000;
                        // SLSUT is three times sc_g = (Lm + Lσ)/Rr, in ms; with 0.2 H, 0.01 H and
                        // 1.5 Ohm that is 3 × 0.14 s = 420 ms.
                        paraSet.Parameter((U16)ParameterList.SLSUT)[0].DirectAsDouble = 3 * sc_g * 1000;

						// SC_ECTFRED is both the value written to ECTF and, times sc_ectf_scale,
						// the filter input to sCon_Design: 10 and 5 in SFC mode, 1 and 1
						// otherwise.
						SC_ECTFRED = 10;
						sc_ectf_scale = 0.5;
                    }
                    else
                    {
                        iConDesign_CDD(lh, poly3, sc_tcts, ref default_ccg, ref CCTLG);
                        paraSet.Parameter((U16)ParameterList.CCG)[0].DirectAsDouble = default_ccg;
                        paraSet.Parameter((U16)ParameterList.CCTLG)[0].DirectAsDouble = CCTLG * 1000;
                    }
                }
                else
                {
                    iConDesign_CDD(lh, poly3, sc_tcts, ref default_ccg, ref CCTLG);
                    paraSet.Parameter((U16)ParameterList.CCG)[0].DirectAsDouble = default_ccg;
                    paraSet.Parameter((U16)ParameterList.CCTLG)[0].DirectAsDouble = CCTLG * 1000;
                }
            }
            /* speed controller starts */
            double sc_tstjosum;
            double sc_motor_moment_of_inertia;
            double sc_monpp;
            double sc_mopnm;
            double sc_motor_scj;
            sc_motor_moment_of_inertia = paraSet.Parameter((U16)ParameterList.MOJNM)[0].DirectAsDouble;
            sc_monpp = paraSet.Parameter((U16)ParameterList.MONPP)[0].DirectAsDouble;
            sc_mopnm = paraSet.Parameter((U16)ParameterList.MOPNM)[0].DirectAsDouble;
            sc_tstjosum = paraSet.Parameter((U16)ParameterList.SCJ)[0].DirectAsDouble;
            // A zero inertia counts as not given: MOJNM is estimated from MOPNM and the pole
            // pairs, and a zero SCJ becomes twice the motor inertia; values already set are kept.
            if (sc_motor_moment_of_inertia == 0.0)
            {   /* estimate inertia if not given */
                calc_MOJNM(sc_mopnm, sc_monpp, ref sc_motor_moment_of_inertia);
                paraSet.Parameter((U16)ParameterList.MOJNM)[0].DirectAsDouble = sc_motor_moment_of_inertia;
                BService.Instance.MessageCollection.AddLog("estimate: motor inertia  MOJNM = " + sc_motor_moment_of_inertia.ToString() + " kgmm", device.Name, "");
            }
            if (sc_tstjosum == 0.0)
            {    /* estimate inertia if not given */
                sc_tstjosum = 2.0 * sc_motor_moment_of_inertia;
                paraSet.Parameter((U16)ParameterList.SCJ)[0].DirectAsDouble = sc_tstjosum;
                BService.Instance.MessageCollection.AddLog("estimate: whole inertia  SCJ = " + sc_tstjosum.ToString() + " kgmm", device.Name, "");
            }
            // The design factor 3.5 is fixed; in sCon_Design a larger value raises the reset time
            // with its square and lowers the gain in proportion.
            sc_motor_scj = 3.5;
            sCon_Design(sc_motor_scj, sc_tcts, sc_scts, sc_pcts, sc_ectf_scale * SC_ECTFRED, sc_tstjosum, ref SCG, ref SCTLG, ref PCG);

            // writing values to device writes them automatically in the device
            paraSet.Parameter((U16)ParameterList.ECTF)[0].DirectAsDouble = SC_ECTFRED;
            paraSet.Parameter((U16)ParameterList.SCG)[0].DirectAsDouble = SCG;
            paraSet.Parameter((U16)ParameterList.SCTLG)[0].DirectAsDouble = SCTLG;
            paraSet.Parameter((U16)ParameterList.PCG)[0].DirectAsDouble = PCG;
            return true;
        }

        /// <summary>
        /// Current-controller design from inductance kl and resistance kr, with lsig = 1.5·tcts +
        /// 23 µs. An electrical time constant l = kl/kr above 7 ms caps the reset time at 7 ms and
        /// takes the gain from a linear formula in l; otherwise the reset time is l, raised to at
        /// least 1 ms, and the gain is kl·(π/12)/lsig. Example: kl = 0.01, kr = 2, tcts = 0.1 ms
        /// give l = 5 ms, lsig = 0.173 ms, reset 5 ms and gain ≈ 15.1.
        /// </summary>
        void iConDesign(double kl, double kr, double tcts, ref double sc_kp, ref double sc_tni)
        {
            double sc_test_dT = 23e-6f;  // 23 us
            double lsig;

            double l;

            l = kl / kr;

            lsig = 1.50 * tcts + sc_test_dT;

            if (l > 0.007)
            {
                sc_tni = 0.007;
                sc_kp = kr * (1.29140602 + 513.6451265 * l);
            }
            else
            {
                sc_tni = l;
                if (l < 1.0e-3) sc_tni = 1.0e-3;
                sc_kp = kl * (30 * Math.PI) / (360 * lsig);
            }
        }

        /// <summary>
        /// Same inputs and outputs as iConDesign with a two-part rule: up to a corner of 13.5·lsig
        /// the reset time equals l and the gain is l·kr·(π/6)/lsig; beyond it the reset time stays
        /// at the corner and the excess of l adds gain at kr/(3·lsig). The reset time is finally
        /// raised to at least 0.5 ms. Example: kl = 0.01, kr = 2, tcts = 0.1 ms give a corner ≈
        /// 2.34 ms, so reset ≈ 2.34 ms and gain ≈ 14.1 + 10.3 ≈ 24.4.
        /// </summary>
        void iConDesign_CDD(double kl, double kr, double tcts, ref double sc_kp, ref double sc_tni)
        {
            double sc_esstemp = 60.0;
            double sc_stut = 3.0;
            double sc_test_dT = 23e-6f;
            double lsig;
            double large, small, k1, k2;

            double l = kl / kr;

            lsig = 1.50 * tcts + sc_test_dT;
            small = 1.5 * lsig;
            large = sc_stut * sc_stut * small;
            k1 = 1.0 / sc_stut / lsig;
            k2 = (90.0 - sc_esstemp) * Math.PI * 2 / (360 * lsig);

            if (l >= large)
            {
                sc_tni = large;
                sc_kp = large * kr * k2 + (l - large) * kr * k1;
            }
            else
            {
                sc_tni = l;
                sc_kp = l * kr * k2;
            }
            if (l < 0.5e-3f) sc_tni = 0.5e-3f;

        }

        /// <summary>
        /// Estimates motor inertia from rated power with a fixed cubic, after clamping the power to
        /// 0.1–90 in MOPNM's stored units; for fewer than three pole pairs the result is scaled by
        /// p²/9, e.g. by 4/9 for two pairs and 1/9 for one.
        /// </summary>
        void calc_MOJNM(double sc_mopnm, double sc_monpp, ref double sc_mojnm)
        {
            if (sc_mopnm <= 0.1f) sc_mopnm = 0.1f;
            else if (sc_mopnm >= 90)
                sc_mopnm = 90;

            double x = ((sc_mopnm * (-4.334006007411517e-6) + 0.0007233438082039356) * sc_mopnm + 0.005217318423092365) * sc_mopnm - 0.00015676762268412858;

            if (sc_monpp < 3) x = x * (sc_monpp * sc_monpp) / 9;

            sc_mojnm = x;
        }

        /// <summary>
        /// Speed and position design from one time sum T = 2·ectf/1000 + scts + 3·tcts, with ectf
        /// in ms and the rest in seconds: reset time α²·T in ms, gain (2π/60)·jsum/(α·T), position
        /// gain 60/(2.5·(pcts + α·T)) capped at 32000. Example: α = 3.5, ectf = 1, scts = 1 ms,
        /// tcts = 0.1 ms, pcts = 1 ms give T = 3.3 ms, reset ≈ 40.4 ms and position gain ≈ 1912.
        /// </summary>
        void sCon_Design(double alpha, double tcts, double scts, double pcts, double ectf, double jsum, ref double scg, ref double sctlg, ref double pcg)
        {
            // input parameters ok
            double Tdsamp = 2.5;
            double Tw3u = 3 * tcts;

            // trajektorien filter
            double TaCrFSIIR = 2 * ectf / 1000 + scts + Tw3u;

            sctlg = alpha * alpha * 1000 * TaCrFSIIR;
            scg = (2 * Math.PI / 60) * jsum / (alpha * TaCrFSIIR);
            pcg = 60 / (Tdsamp * (pcts + alpha * TaCrFSIIR));

            if (pcg > 32000) pcg = 32000;
        }

        /// <summary>
        /// Zeroes the first num_of_a_elements of the vector and the leading square block of the
        /// matrix; every fit calls it before summing into them.
        /// </summary>
        void sc_clearArray(UInt32 num_of_a_elements, ref double[] a, UInt32 num_of_b_elements, ref double[,] b)
        {
            UInt32 i, j;

            for (i = 0; i < num_of_a_elements; i++)
                a[i] = 0.0;

            for (i = 0; i < num_of_b_elements; i++)
                for (j = 0; j < num_of_b_elements; j++)
                    b[i, j] = 0.0;
        }


        /// <summary>
        /// In-place Cholesky factorisation of the leading order×order block that reads and writes
        /// only the upper triangle, leaving U with A = UᵀU. Returns order + 1 on success, or the
        /// 1-based index of the first pivot that is not positive, leaving the rest unfactorised.
        /// </summary>
        int sc_linCholeskyDecomp(UInt32 dim, int order, ref double[,] a)
        {
            double x, eps, sum;
            int nerr, j, k, l, i;

            for (l = 0; l < order; l++)
            {
                nerr = l + 1;
                eps = 0.0;
                j = l - 1;
                if (j >= 0)
                    for (k = 0; k <= j; k++)
                    {
                        sum = 0.0;
                        for (i = 0; i <= (k - 1); i++)
                            sum += a[i, k] * a[i, l];
                        x = a[k, l] - sum;
                        x /= a[k, k];
                        a[k, l] = x;
                        eps += x * x;
                    }
                // eps is the pivot left after subtracting the squares of the entries above it;
                // zero or negative means the block is not positive definite.
                eps = a[l, l] - eps;
                if (eps <= 0.0)
                    return nerr;
                a[l, l] = Math.Sqrt(eps);
            }
            return (order + 1);
        }


        /// <summary>
        /// Solves UᵀU·x = b with the factor from sc_linCholeskyDecomp, overwriting b: a forward
        /// pass with Uᵀ, then a backward pass with U that divides each unknown by its pivot and
        /// removes it from the rows above.
        /// </summary>
        void sc_linCholeskySolve(UInt32 dim, int order, ref double[,] a, ref double[] b)
        {
            double sum, eps;
            int i, j, k;

            for (i = 0; i < order; i++)
            {
                sum = 0.0;
                for (k = 0; k <= i - 1; k++)
                    sum += a[k, i] * b[k];
                eps = sum;
                b[i] = (b[i] - eps) / a[i, i];
            }
            for (j = 0; j < order; j++)
            {
                i = order - j - 1;
                b[i] /= a[i, i];
                eps = -b[i];
                for (k = 0; k <= i - 1; k++)
                    b[k] += eps * a[k, i];
            }
        }


        /// <summary>
        /// Returns an angular frequency in rad/s for the next saturation point from rotor
        /// resistance rr, leakage lsig and total inductance ls, using a closed form when its
        /// radicand and tmp2 are in range and rr/(3·ls) otherwise, then raising it to at least
        /// 0.4π. Example: rr = 1.5, lsig = 0.0127, ls = 0.25 give about 0.91 rad/s, which the floor
        /// lifts to about 1.26 rad/s, 0.2 Hz.
        /// </summary>
        double sc_wlh_calc(double rr, double lsig, double ls)
        {
            double x, tmp2;
            double sqlh = ls * ls;
            double sqsig = lsig * lsig;

            /* calculating of a first preliminary value for the fit */
            x = 3 * sqlh - 6 * ls * lsig + sqsig;
            if (x > 0.0)
            {
                x = rr / ls / lsig * Math.Sqrt(x) / Math.Sqrt(2.0);
                tmp2 = 1 + (3 * sqsig * sqsig - 4 * sqlh * sqsig) /
                    ((3 * sqlh - 6 * ls * lsig + sqsig) * (3 * sqlh - 6 * ls * lsig + sqsig));
                if ((tmp2 > 0.0) && (tmp2 < 1.0))
                {
                    x *= Math.Sqrt(1 - Math.Sqrt(tmp2));
                    x /= 4.0;
                }
                else
                {
                    x = rr / (3 * ls);
                }
            }
            else
            {
                x = rr / (3 * ls);
            }

            /* If a maximal current of 10% of the nominal one would be reached at a
               higher value, a reasonable value is being taken instead. (This  should
               be the upper bound for the current in this method.) */
            if (x < 0.4 * Math.PI) x = 0.4 * Math.PI;

            return x;
        }


        /// <summary>
        /// Solves for the main inductance at angular frequency w from the measured imaginary part
        /// im, rotor resistance r and leakage li, taking the root with the minus sign. When the
        /// discriminant is not positive it returns default_ls − li, which in the sweep equals the
        /// previous point's result, and for the first point 20·Lσ − Lσ = 19·Lσ.
        /// </summary>
        double sc_lh_calc(double w, double r, double li, double im, double default_ls)
        {
            double x0;

            x0 = r * r - w * w * li * li;
            x0 *= x0;
            x0 += 8 * li * im * w * r * r - 4 * r * r * im * im;
            if (x0 > 0.0)
            {
                x0 = r * r + 3 * w * w * li * li - 2 * w * li * im - Math.Sqrt(x0);
                x0 /= 2 * w * (im - 2 * w * li);
                /* The inequality for the current rotor inductance being known the
                   calculated value is also a value of the main inductance
                   (See description of the identification). */
            }
            else
            {
                x0 = default_ls - li;
            }
            return x0;
        }


        /// <summary>
        /// Scales the current iis by √((w²·sig² + rr²)/(rr² + w²·ls²)). Example: w = 1.26, sig =
        /// 0.0127, rr = 1.5, ls = 0.25 give √(2.2503 / 2.3492) ≈ 0.979.
        /// </summary>
        double sc_imy_calc(double w, double iis, double rr, double ls, double sig)
        {
            double x0;

            x0 = w * w * sig * sig + rr * rr;
            x0 /= rr * rr + w * w * ls * ls;
            return iis * Math.Sqrt(x0);
        }


        /// <summary>
        /// Rewrites the exponential model c1 + c2·i·e^(c4·i) + c3·i·e^(c5·i) as nine coefficients
        /// y3[0..8] of a polynomial in i; x0 enters only through u = c4·x0, v = c5·x0 and the x0
        /// factor in coefficient 0. Each coefficient sums one term per exponential, a fixed
        /// polynomial in u or v in Horner form times e^u or e^v, and from index 2 on that factor
        /// gains one more power of c4 or c5 per index. y3 needs at least nine elements.
        /// </summary>
        void sc_calcPoly(double x0,
             double sc_c1, double sc_c2, double sc_c3, double sc_c4, double sc_c5,
             ref double[] sc_y3)
        {
            double sc_u, sc_v;
            double sc_expu, sc_expv;


            sc_u = sc_c4 * x0;
            sc_v = sc_c5 * x0;
            sc_expu = Math.Exp(sc_u);
            sc_expv = Math.Exp(sc_v);

            sc_y3[0] = sc_c3 * sc_expv * x0 * Math.Pow(sc_v, 8) / 40320.0;
            sc_y3[0] += sc_c2 * sc_expu * x0 * Math.Pow(sc_u, 8) / 40320.0;
            sc_y3[0] += sc_c1;

   
            sc_y3[1] = ((((((((sc_u +    1.0) * sc_u -
              7.0) * sc_u +   42.0) * sc_u -  210.0) * sc_u +
              840.0) * sc_u - 2520.0) * sc_u + 5040.0) * sc_u -
                5040.0) * (-2.3374945339209785e-4 * sc_expu * sc_c2);
            sc_y3[1] += ((((((((sc_v +    1.0) * sc_v -
              7.0) * sc_v +   42.0) * sc_v -  210.0) * sc_v +
              840.0) * sc_v - 2520.0) * sc_v + 5040.0) * sc_v -
                5040.0) * (-2.3374945339209785e-4 * sc_expv * sc_c3);


            sc_expu *= sc_c4;
            sc_expv *= sc_c5;
            sc_y3[2] = (((((((sc_u +    2.0) * sc_u -
                  12.0) * sc_u +   60.0) * sc_u -  240.0) * sc_u +
                  720.0) * sc_u - 1440.0) * sc_u + 1440.0) * (9.259259259259257e-4 * sc_expu * sc_c2);
            sc_y3[2] += (((((((sc_v +    2.0) * sc_v -
                12.0) * sc_v +   60.0) * sc_v -  240.0) * sc_v +
                720.0) * sc_v - 1440.0) * sc_v + 1440.0) * (9.259259259259257e-4 * sc_expv * sc_c3);


            sc_expu *= sc_c4;
            sc_expv *= sc_c5;
            sc_y3[3] = ((((((sc_u +    3.0) * sc_u -
            15.0) * sc_u +   60.0) * sc_u -  180.0) * sc_u +
            360.0) * sc_u -  360.0) * (-0.0020453077171808556 * sc_expu * sc_c2);
            sc_y3[3] += ((((((sc_v +    3.0) * sc_v -
              15.0) * sc_v +   60.0) * sc_v -  180.0) * sc_v +
              360.0) * sc_v -  360.0) * (-0.0020453077171808556 * sc_expv * sc_c3);


            sc_expu *= sc_c4;
            sc_expv *= sc_c5;
            sc_y3[4] = (((((sc_u +    4.0) * sc_u -
          16.0) * sc_u +   48.0) * sc_u -   96.0) * sc_u +
          96.0) * (0.002777777777777778 * sc_expu * sc_c2);
            sc_y3[4] += (((((sc_v +    4.0) * sc_v -
              16.0) * sc_v +   48.0) * sc_v -   96.0) * sc_v +
              96.0) * (0.002777777777777778 * sc_expv * sc_c3);


            sc_expu *= sc_c4;
            sc_expv *= sc_c5;
            sc_y3[5] = ((((sc_u +    5.0) * sc_u -
                15.0) * sc_u +   30.0) * sc_u -   30.0) * (-0.0023861923367109973 * sc_expu * sc_c2);
            sc_y3[5] += ((((sc_v +    5.0) * sc_v -
              15.0) * sc_v +   30.0) * sc_v -   30.0) * (-0.0023861923367109973 * sc_expv * sc_c3);


            sc_expu *= sc_c4;
            sc_expv *= sc_c5;
            sc_y3[6] = (((sc_u +    6.0) * sc_u -
             12.0) * sc_u +   12.0) * (0.00126984126984127 * sc_expu * sc_c2);
            sc_y3[6] += (((sc_v +    6.0) * sc_v -
             12.0) * sc_v +   12.0) * (0.00126984126984127 * sc_expv * sc_c3);

            sc_expu *= sc_c4;
            sc_expv *= sc_c5;
            sc_y3[7] = ((sc_u +    7.0) * sc_u -   7.0) * (-0.0003834951969714103 * sc_expu * sc_c2);
            sc_y3[7] += ((sc_v +    7.0) * sc_v -   7.0) * (-0.0003834951969714103 * sc_expv * sc_c3);

            sc_expu *= sc_c4;
            sc_expv *= sc_c5;
            sc_y3[8] = (sc_u +    8.0) * (5.039052658100278e-05 * sc_expu * sc_c2);
            sc_y3[8] += (sc_v +    8.0) * (5.039052658100278e-05 * sc_expv * sc_c3);
        }


        /// <summary>
        /// Searches the operating point from the exponential inductance model c1…c5, leakage sc_sig
        /// and rated data, with the rated voltage as first argument. A coarse pass raises the
        /// current share i3 by 1 % per step while the computed torque is below rated and getting
        /// closer, each step settling the inductance with five fixed-point rounds; a fine pass then
        /// lowers i3 by 1 % per step. Returns the last inductance in sc_lh and inductance × i3 in
        /// sc_mofnm.
        /// </summary>
        void calcFlux(double sc_movnm, double sc_mocnm, double sc_mosnm, double sc_momnm, double sc_monpp, double sc_sig,
                  double sc_rs, double sc_rr, double sc_c1, double sc_c2, double sc_c3,
                  double sc_c4, double sc_c5,
                  ref double sc_mofnm, ref double sc_lh)
        {

            int i;
            double y2, y1, y3, tmp = 0;
            // With sc_mocnm = 9.6 the first tested i3 is 0.15 · 9.6 · 1.01 ≈ 1.45.
            double i3 = 0.15 * sc_mocnm;
            double i1 = i3;
            double iy = 0.0;
            double wlh = 0.0;
            double tempmo = 0.0;
            double miss_old = 1.0e30f;

            /* optimize MELVAVIO3000 c=0.15, CDD3000=0.08*/
            while ((i3 * 1.01 < sc_mocnm) && 
                ((miss_old > Math.Abs(tempmo - sc_momnm)) && (tempmo < sc_momnm)))
            {
                miss_old = Math.Abs(tempmo - sc_momnm);
                i3 *= 1.01;
                i1 = i3;


                i = 0;
                while (i++ < 5)
                {
                    iy = sc_lmImy(i1, sc_c1, sc_c2, sc_c3, sc_c4, sc_c5);
                    i1 = sc_ImyLm(iy, sc_sig, i3, sc_mocnm);
                }
                // Torque estimate 1.5·p·L²/(L + Lσ)·i3·√(I² − i3²), with √(I² − i3²) as the other
                // current component; iy holds an inductance here, returned by sc_lmImy.
                tempmo = 3.0 / 2.0 * sc_monpp * iy * iy / (iy + sc_sig) *
                        i3 * Math.Sqrt(sc_mocnm * sc_mocnm - i3 * i3);
            }

            /* Voltage - current set parameter */
            wlh = 2.0 * Math.PI / 60.0 * sc_mosnm * sc_monpp * 1.10f;
            // wlh is the electrical angular speed at rated speed plus 10 %, e.g. 1450 /min and 2
            // pole pairs give about 334 rad/s; y2 is 2/3 of the squared voltage, about 106 667 for
            // 400 V, and y1 starts a thousand times higher.
            y2 = 2.0f / 3.0f * sc_movnm * sc_movnm;
            y1 = 1.0E3 * y2;

            tmp = Math.Sqrt(sc_mocnm * sc_mocnm - i3 * i3);

            double utemp1 = sc_rs * i3 - (iy + sc_sig - iy * iy / (iy + sc_sig)) *
                       (wlh + sc_rr / (iy + sc_sig) * tmp / i3) * tmp;

            y3 = (sc_rs + sc_rr) * tmp + wlh * (iy + sc_sig) * i3;
            double weighting = utemp1 * utemp1 + y3 * y3;
            /* Fine optimization in the neighbourhood of intersecting point */
            while ((weighting > y2) && (weighting < y1))
            {
                // Each fine step lowers i3 by 1 % and recomputes; y1 takes the previous weighting,
                // so the loop ends once the measure stops falling or drops to y2 or below.
                i3 *= 0.99;
                i1 = i3;
                i = 0;
                while (i++ < 5)
                {
                    iy = sc_lmImy(i1, sc_c1, sc_c2, sc_c3, sc_c4, sc_c5);
                    i1 = sc_ImyLm(iy, sc_sig, i3, sc_mocnm);
                }
                tmp = Math.Sqrt(sc_mocnm * sc_mocnm - i3 * i3);
                /* Voltage-current-set-parameter-equation */
                double utemp2 = sc_rs * i3 - (iy + sc_sig - iy * iy / (iy + sc_sig)) *
                           (wlh + sc_rr / (iy + sc_sig) * tmp / i3) * tmp;

                y3 = (sc_rs + sc_rr) * tmp + wlh * (iy + sc_sig) * i3;
                y1 = weighting;
                weighting = utemp2 * utemp2 + y3 * y3;
            }
            sc_lh = iy;
            // Flux is the final inductance times the final i3.
            sc_mofnm = iy * i3;
        }

        /// <summary>
        /// Evaluates the exponential inductance model at current imy.
        /// </summary>
        double sc_lmImy(double imy, double sc_c1, double sc_c2, double sc_c3, double sc_c4, double sc_c5)
        {
            double lm = sc_c1 + sc_c2 * imy * Math.Exp(imy * sc_c4) + sc_c3 * imy * Math.Exp(imy * sc_c5);
            return lm;
        }

        /// <summary>
        /// Current from a share isd and a total iis: √(isd² + (iis² − isd²)·(Lσ/(L + Lσ))²), since
        /// 1 − L/(L + Lσ) equals Lσ/(L + Lσ).
        /// </summary>
        double sc_ImyLm(double lm, double lsig, double isd, double iis)
        {
            double imy = Math.Sqrt(isd * isd + (iis * iis - isd * isd) * (1.0 - lm / (lm + lsig)) * (1.0 - lm / (lm + lsig)));
            return imy;
        }

        /// <summary>
        /// Repeats calcFlux's two-pass search with flux as the stepped variable and the stored
        /// fourth-order polynomial for inductance. Flux starts at 0.5·√(2/3)/(2π) · V / p · 60 / n,
        /// about 0.538 Vs for 400 V, 2 pole pairs and 1450 /min; current is flux over inductance,
        /// torque 1.5·p·L/(L + Lσ)·flux·√(I² − i²). Returns the final inductance and flux.
        /// </summary>
        void calcFluxFromMomcx(double sc_movnm, double sc_mocnm, double sc_mosnm, double sc_momnm, double sc_monpp, double sc_sig,
                     double sc_rs, double sc_rr, double momc0, double momc1, double momc2, double momc3, double momc4,
                     ref double sc_mofnm, ref double sc_lh)
        {
            double iy = 0.0;
            double i1 = 0.0;
            double utemp = 0.0;
            double tempmo = 0.0;
            double wlh = 0.0;
            double ls = 0.0;
            double tmp = 0.0;
            double miss_old = 1.0e30f;
            double y2 = 0.0;
            double y1 = 0.0;
            double y3;
            double movnm;
            double in1;
            double weighting;
            /* maximal flux */
            movnm = 0.5*Math.Sqrt(2.0f/3.0f);
            movnm /= (2*Math.PI);
            movnm = movnm*sc_movnm/sc_monpp*60.0/sc_mosnm;
            in1 = calcLmFromMomcx(movnm,
                          momc0,
                          momc1,
                          momc2,
                          momc3,
                          momc4);
                 iy = movnm/in1;

            /* optimize MELVAVIO3000 c=0.15, CDD3000=0.08*/
            while ((iy * 1.01 < sc_mocnm) &&
                 ((miss_old > Math.Abs(tempmo - sc_momnm)) &&
                  (tempmo < sc_momnm)))
            {
                miss_old = Math.Abs(tempmo - sc_momnm);
                movnm *= 1.01;
                in1 =calcLmFromMomcx(movnm, momc0,
                                          momc1,
                                          momc2,
                                          momc3,
                                          momc4);
                        iy = movnm / in1;


                double x = (in1/(in1+sc_sig));
                  tmp = Math.Sqrt(sc_mocnm * sc_mocnm - iy * iy);

                  tempmo = 3.0 / 2.0 * sc_monpp * x * movnm * tmp;
              }

            i1 = in1; 
            ls = in1 +sc_sig;

            /* Voltage - current set parameter */
            wlh = 2.0 * Math.PI / 60.0 * sc_mosnm * sc_monpp * 1.10f;
            y2 = 2.0f / 3.0f * sc_movnm * sc_movnm;
            y1 = 1.0E3 * y2;

            tmp = Math.Sqrt(sc_mocnm * sc_mocnm - iy * iy);
            double utemp1 = sc_rs * iy - (ls - i1 * i1 / ls) *
                       (wlh + sc_rr / ls * tmp / iy) * tmp;

            y3 = (sc_rs + sc_rr) * tmp + wlh * ls * iy;
            weighting = utemp1 * utemp1 + y3 * y3;
            /* Fine optimization in the neighbourhood of intersecting point */
            while ((weighting > y2) && (weighting < y1))
            {
                // The fine pass lowers the flux by 1 % per step with the same stopping rule as
                // calcFlux.
                movnm *= 0.99;
                in1 =calcLmFromMomcx(movnm, momc0,
                                          momc1,
                                          momc2,
                                          momc3,
                                          momc4);
                  iy = movnm/in1;
                  i1= in1;
                  ls = in1+sc_sig;
                 
                  tmp = Math.Sqrt(sc_mocnm * sc_mocnm - iy * iy);
                  utemp = sc_rs * iy - (ls - i1 * i1 / ls) *
                             (wlh + sc_rr / ls * tmp / iy) * tmp;

                  y3 = (sc_rs + sc_rr) * tmp+
                       wlh * ls * iy;
                /* Voltage-current-set-parameter-equation */

                y1 = weighting;
                weighting = utemp * utemp + y3 * y3;
            }
            sc_lh = i1;
            sc_mofnm = movnm;
        }
        /// <summary>
        /// Horner evaluation of momc0 + momc1·Ψ + … + momc4·Ψ⁴ at flux Ψ = mofnm.
        /// </summary>
        double calcLmFromMomcx(double mofnm, double momc0, double momc1, double momc2, double momc3, double momc4)
        {
            double lm = (((momc4 * mofnm + momc3) * mofnm + momc2) * mofnm + momc1) * mofnm + momc0;   /* local variable */
            return lm;
        }
    }
}
