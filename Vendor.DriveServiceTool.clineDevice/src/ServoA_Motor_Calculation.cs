/*
 * Derives servo motor values and controller settings from a parameter set, reading and writing
 * each value by number through the set cast to IParaGroup. Start runs the steps in a fixed order:
 * torque or power, electrical frequency or pole pairs, inertia estimates, flux from rated torque,
 * then current, speed and position controller design. Each step writes values that later steps
 * read, so the order matters; for example, CheckInertia needs MOPNM and MONPP already settled.
 * Three flags choose which value of each pair is the input and how stator inductance and
 * resistance are obtained.
 */
using System;
using System.Linq;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.IFrame;
using System.Windows.Forms;

namespace Vendor.DriveServiceTool.clineDevice
{
    public class ServoA_Motor_Calculation
    {
        /// <summary>
        /// the name of the parameters
        /// </summary>
        public enum ParameterList : int
        {
            /// <summary>
            /// Each member's value is the parameter number passed, cast to uint, to
            /// IParaGroup.Parameter; element [0] of the result holds the value.
            /// </summary>
            MOPNM = 154,
            MOFN = 156,
            MOSNM = 157,
            MOCNM = 158,
            MOJNM = 160,

            DSTS = 350,

            PCG = 473,
            PCTS = 474, 
                     
            CCG = 800,
            CCTLG = 801,
            CCTF = 802,

            SCG = 810,
            SCTLG = 812, 
            SCTS = 815,
            SCJ = 817,
            ECTF = 818,
                      
            MOFNM = 840,
            MOL_S = 841,
            MOR_S = 842,
            MOR_R = 843,
            MONPP = 844,
                      
            MOL_M = 850,
            MOMNM = 852,

        }
        /***********************************************************************/
        #region data members

        private IParaDevice device;
        private IParaSet paraSet;
        private bool useFrequency;
        private bool useTorque;
        private bool calculatePSM;

        /// <summary>
        /// Lower bound for the torque computed from power in SetTorqueOrPower, so zero or negative
        /// power still yields 0.001.
        /// </summary>
        private double MOT_TNom_MIN = 0.001;
        /// <summary>
        /// Added to CCTF in CON_CCON_Design to form the time T used in every current controller
        /// formula.
        /// </summary>
        private double epsPreTime = 0.05;
        /// <summary>
        /// Used only by the current controller design, in SF (squared) and SO (divided by); the
        /// speed controller gets its own alpha from Start.
        /// </summary>
        private double ALPHA = 3.0;
        /// <summary>
        /// Enters as (90 - PHASE_RES) degrees converted to radians; with 60 this is 30 degrees,
        /// about 0.5236.
        /// </summary>
        private double PHASE_RES = 60;
        /// <summary>
        /// TSLIM_LOW and TSLIM_HIGH bound the ratio alpha in CON_CCON_Design: above HIGH the SF/SO
        /// pair is used, below LOW the XS/XP pair, and in between a linear blend.
        /// </summary>
        private double TSLIM_LOW = 1.0;
        private double TSLIM_HIGH = 2.5;

        #endregion
        /***********************************************************************/
        #region properties
        public IParaDevice Device
        {
            get { return device; }
            set { device = value; }
        }

        public IParaSet ParaSet
        {
            get { return paraSet; }
            set { paraSet = value; }
        }

        /// <summary>
        /// False: MOFN is computed from MONPP and MOSNM. True: MONPP is computed from MOFN and
        /// MOSNM.
        /// </summary>
        public bool UseFrequency
        {
            get { return useFrequency; }
            set { useFrequency = value; }
        }

        /// <summary>
        /// False: MOMNM is computed from MOPNM and MOSNM. True: MOPNM is computed from MOMNM and
        /// MOSNM.
        /// </summary>
        public bool UseTorque
        {
            get { return useTorque; }
            set { useTorque = value; }
        }

        /// <summary>
        /// True: GetStatorPara takes MOL_S and MOR_S directly. False: it derives both from MOL_M,
        /// MOL_S, MOR_S and MOR_R.
        /// </summary>
        public bool CalculatePSM
        {
            get { return calculatePSM; }
            set { calculatePSM = value; }
        }
        #endregion

        #region constructor
        public ServoA_Motor_Calculation()
        {        
        }

        /// <summary>
        /// Device is used for the name in CheckInertia's log entries, and paraSet must also be an
        /// IParaGroup for any step to work.
        /// </summary>
        public ServoA_Motor_Calculation(IParaDevice device, IParaSet paraSet)
            : this()
        {
            this.Device = device;
            this.ParaSet = paraSet;
        }
        #endregion

        /// <summary>
        /// start common calculation
        /// </summary>
        /// <returns></returns>
        public bool Start()
        {
            try
            {
                // mop, M <-> P
                if (!SetTorqueOrPower()) return false;
                // mofn, mop <-> mofn
                if (!SetFrequencyOrPolePairs()) return false;
                // moj, MOJNM = 0 ?
                if (!CheckInertia()) return false;
                // mofnm
                if (!CalculateNominalFlux_RatedTorque()) return false;

                // Filled by GetStatorPara and passed to the current controller design, which
                // returns TEi for the speed controller design.
                double sc_l = 0.0, sc_r = 0.0; 
                double TEi = 0.0;

                if (!GetStatorPara(ref sc_l, ref sc_r)) return false;
                // controller
                CON_CCON_Design(sc_l, sc_r, ref TEi);
                // speed controller
                double alpha = 3.5;
                // The local alpha of 3.5 is used here; the ALPHA field is used only in the current
                // controller.
                if (!CON_SCON_ConDesign(alpha, TEi)) return false;
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
            return true;
        }

        /// <summary>
        /// set motor torque or power
        /// </summary>
        /// <returns></returns>
        private bool SetTorqueOrPower()
        {
            bool bresult = false;
            try
            {
                if (UseTorque == false)
                {
                    // motor power
                    double mop = (paraSet as IParaGroup).Parameter((uint)ParameterList.MOPNM)[0].DirectAsDouble;
                    double mosnm = (paraSet as IParaGroup).Parameter((uint)ParameterList.MOSNM)[0].DirectAsDouble;
                    // Torque is power divided by angular speed: for MOPNM 1 and MOSNM 3000,
                    // 2π·3000/60 is about 314.16 rad/s, so MOMNM is 1000/314.16, about 3.18.
                    double mon = Math.Max(mop * 1000 / (2 * Math.PI * mosnm / 60.0), MOT_TNom_MIN);
                    (paraSet as IParaGroup).Parameter((uint)ParameterList.MOMNM)[0].DirectAsDouble = mon;

                    bresult = true;
                }
                else
                {
                    // motor torque
                    double MOMNM = (paraSet as IParaGroup).Parameter((uint)ParameterList.MOMNM)[0].DirectAsDouble;
                    double MOSNM = (paraSet as IParaGroup).Parameter((uint)ParameterList.MOSNM)[0].DirectAsDouble;
                    // Inverse of the power branch with no lower bound: 3.18·2π·3000/60000 gives
                    // back about 1.0.
                    double MOPNM = MOMNM * Math.PI * 2.0 * MOSNM / 60000.0;
                    (paraSet as IParaGroup).Parameter((uint)ParameterList.MOPNM)[0].DirectAsDouble = MOPNM;

                    bresult = true;
                }
            }
            catch (Exception ex)
            {
                bresult = false;
                BService.Instance.ShowException(ex, this);
            }
            return bresult;
        }

        /// <summary>
        /// check motor inertia and total inertia
        /// </summary>
        /// <returns></returns>
        private bool CheckInertia()
        {
            bool bresult = false;
            try
            {
                double mojnm = (paraSet as IParaGroup).Parameter((uint)ParameterList.MOJNM)[0].DirectAsDouble;
                // The pole pair count MONPP is read into monnm and passed to the inertia estimate.
                double monnm = (paraSet as IParaGroup).Parameter((uint)ParameterList.MONPP)[0].DirectAsDouble;
                double mopnm = (paraSet as IParaGroup).Parameter((uint)ParameterList.MOPNM)[0].DirectAsDouble;
                double sc_scj = (paraSet as IParaGroup).Parameter((uint)ParameterList.SCJ)[0].DirectAsDouble;

                // A zero motor inertia is estimated from power and pole pairs, written back and
                // logged; SCJ below then uses this estimate.
                if (mojnm == 0)
                {
                    calc_MOJNM(mopnm, monnm, ref mojnm);
                    (paraSet as IParaGroup).Parameter((uint)ParameterList.MOJNM)[0].DirectAsDouble = mojnm;
                    BService.Instance.MessageCollection.AddLog(string.Format("estimate: motor inertia  MOJNM = {0} kgmm", mojnm), device.Name, "");
                }
                // A zero total inertia defaults to twice the motor inertia, written back so the
                // speed controller design reads it.
                if (sc_scj == 0)
                {
                    sc_scj = 2.0 * mojnm;
                    (paraSet as IParaGroup).Parameter((uint)ParameterList.SCJ)[0].DirectAsDouble = sc_scj;
                    BService.Instance.MessageCollection.AddLog(string.Format("estimate: whole inertia  SCJ = {0} kgmm", sc_scj), device.Name, "");
                }
                
                bresult = true;
            }
            catch (Exception ex)
            {
                string msg = ex.Message;
                bresult = false;
            }
            return bresult;
        }

        /// <summary>
        /// estimate the motor inertia
        /// </summary>
        /// <param name="sc_mopnm"></param>
        /// <param name="sc_monpp"></param>
        /// <param name="sc_mojnm"></param>
        private void calc_MOJNM(double sc_mopnm, double sc_monpp, ref double sc_mojnm)
        {
            // Power is clamped to about 0.1 to 90 before the polynomial, so values outside this
            // range give the boundary estimates.
            if (sc_mopnm <= 0.10000000149011612)
            {
                sc_mopnm = 0.10000000149011612;
            }
            else if (sc_mopnm >= 90.0)
            {
                sc_mopnm = 90.0;
            }
            // Cubic in power in Horner form; for power 1 it gives about 0.00578.
            double inertia = ((-4.334006007411517E-06 * sc_mopnm + 0.0007233438082039356) * sc_mopnm + 0.005217318423092365) * sc_mopnm - 0.00015676762268412858;
            // Below 3 pole pairs the estimate is scaled by npp²/9, for example 4/9 for 2 pole
            // pairs; 3 or more leaves it unchanged.
            if (sc_monpp < 3.0)
            {
                inertia *= (sc_monpp * sc_monpp) / 9.0;
            }
            sc_mojnm = inertia;
        }

        /// <summary>
        /// set pole pair number or nominal speed
        /// </summary>
        private bool SetFrequencyOrPolePairs()
        {
            bool bresult = false;
            try
            {
                if (useFrequency == false)
                {
                    // number of pole pairs from speed
                    double sc_monpp = (paraSet as IParaGroup).Parameter((uint)ParameterList.MONPP)[0].DirectAsDouble;
                    double sc_mosnm = (paraSet as IParaGroup).Parameter((uint)ParameterList.MOSNM)[0].DirectAsDouble;
                    // Electrical frequency is pole pairs times speed in revolutions per second: 4
                    // pole pairs at 3000 give 200.
                    double sc_mofn = sc_monpp * sc_mosnm / 60.0;
                    (paraSet as IParaGroup).Parameter((uint)ParameterList.MOFN)[0].DirectAsDouble = sc_mofn;

                    bresult = true;
                }
                else
                {
                    // speed from number of pole pairs
                    double sc_mofn = (paraSet as IParaGroup).Parameter((uint)ParameterList.MOFN)[0].DirectAsDouble;
                    double sc_mosnm = (paraSet as IParaGroup).Parameter((uint)ParameterList.MOSNM)[0].DirectAsDouble;
                    // Rounds 60·f/(n − 1) to the nearest integer, at least 1: 200 and 3000 give
                    // 12000/2999 ≈ 4.0013, so 4. A speed of exactly 1 makes the quotient infinite,
                    // Convert.ToInt32 throws, and the method returns false.
                    int sc_monpp = System.Convert.ToInt32(Math.Max(Math.Floor(60.0 * sc_mofn / (sc_mosnm - 1.0) + 0.5), 1.0));
                    (paraSet as IParaGroup).Parameter((uint)ParameterList.MONPP)[0].DirectAsDouble = sc_monpp;

                    bresult = true;
                }
            }
            catch (Exception ex)
            {
                bresult = false;
                BService.Instance.ShowException(ex, this);
            }
            return bresult;
        }

        /// <summary>
        /// calculate the nominal flux from rated torque
        /// </summary>
        private bool CalculateNominalFlux_RatedTorque()
        {
            bool bresult = false;
            try
            {
                double mon = (paraSet as IParaGroup).Parameter((uint)ParameterList.MOMNM)[0].DirectAsDouble;
                double moc = (paraSet as IParaGroup).Parameter((uint)ParameterList.MOCNM)[0].DirectAsDouble;
                
                // Torque per peak current (current times √2). A zero MOCNM gives an infinite or
                // NaN result rather than an exception, and it is written as is.
                double k = mon / (moc * Math.Sqrt(2.0));
                double monpp = (paraSet as IParaGroup).Parameter((uint)ParameterList.MONPP)[0].DirectAsDouble;
                // Flux is k/(1.5·npp): torque 3.18, current 2 and 4 pole pairs give 3.18/2.83 ≈
                // 1.124, then 1.124/6 ≈ 0.187.
                double psi = k / (1.5 * monpp);
                (paraSet as IParaGroup).Parameter((uint)ParameterList.MOFNM)[0].DirectAsDouble = psi;

                bresult = true;
            }
            catch (Exception ex)
            {
                bresult = false;
                BService.Instance.ShowException(ex, this);
            }
            return bresult;
        }


        /// <summary>
        /// controller
        /// </summary>
        /// <param name="kl"></param>
        /// <param name="kr"></param>
        /// <param name="TEi"></param>
        private void CON_CCON_Design(double kl, double kr, ref double TEi)
        {
            double mc_ldst = (paraSet as IParaGroup).Parameter((uint)ParameterList.DSTS)[0].DirectAsDouble;

            // Scaling L by 1000 makes alpha the L/R time constant in thousandths of the unit of
            // L/R; GetStatorPara has already multiplied MOL_S by 1.0E-03.
            kl *= 1000.0;
            double alpha = kl / kr;
            double T;
            double T_ac = (paraSet as IParaGroup).Parameter((uint)ParameterList.CCTF)[0].DirectAsDouble;
            T = epsPreTime + T_ac;
            // SF is 13.5·T with ALPHA 3; SO is kr·alpha/(3·T); XP is kl·π/6/T with PHASE_RES 60.
            double SF = ALPHA * ALPHA * 3.0 / 2.0 * T;
            double SO = kr * 1.0 / ALPHA * (alpha / T);
            double XS = alpha;
            double XP = kl * ((90.0 - PHASE_RES) * Math.PI * 2.0) / (360.0 * T);

            // Writes CCTLG and CCG by regime of alpha: for alpha 1.75, FF is 0.75/1.5 = 0.5 and
            // both results are the mean of the two pairs.
            if (alpha > TSLIM_HIGH)
            {
                (paraSet as IParaGroup).Parameter((uint)ParameterList.CCTLG)[0].DirectAsDouble = SF;
                (paraSet as IParaGroup).Parameter((uint)ParameterList.CCG)[0].DirectAsDouble = SO;
            }
            else if (alpha < TSLIM_LOW)
            {
                double SF_MAX = (paraSet as IParaGroup).Parameter((uint)ParameterList.CCTLG)[0].Max;
                double SF_MIN = (paraSet as IParaGroup).Parameter((uint)ParameterList.CCTLG)[0].Min;

                // Only the lower limit of CCTLG is applied, raising XS to it; the minimum itself
                // is read from the parameter.
                if (XS < SF_MIN)
                {
                    XS = SF_MIN;
                }
                (paraSet as IParaGroup).Parameter((uint)ParameterList.CCTLG)[0].DirectAsDouble = XS;
                (paraSet as IParaGroup).Parameter((uint)ParameterList.CCG)[0].DirectAsDouble = XP;
            }
            else
            {
                double FF;
                FF = (alpha - TSLIM_LOW) / (TSLIM_HIGH - TSLIM_LOW);
                (paraSet as IParaGroup).Parameter((uint)ParameterList.CCTLG)[0].DirectAsDouble = FF * SF + (1.0 - FF) * XS; ;
                (paraSet as IParaGroup).Parameter((uint)ParameterList.CCG)[0].DirectAsDouble = FF * SO + (1.0 - FF) * XP;
            }
            // Overrides CCTLG with 0.2 after any branch when alpha is below 0.2.
            if (alpha < 0.2)
            {
                (paraSet as IParaGroup).Parameter((uint)ParameterList.CCTLG)[0].DirectAsDouble = 0.2;
            }
            // Must run after the writes above, because TEi is derived from the CCG value just
            // stored.
            TEi = CON_CCON_GetTEi();
        }
        /// <summary>
        /// TEi calculation
        /// </summary>
        private double CON_CCON_GetTEi()
        {
            // Re-reads stator L and R unscaled, independently of the values Start passed in.
            double mo_psm_l = 0.0, mo_psm_r = 0.0;
            GetStatorPara(ref mo_psm_l, ref mo_psm_r);
            double TEi;
            double XS = (paraSet as IParaGroup).Parameter((uint)ParameterList.CCG)[0].DirectAsDouble;
            // A CCG below 0.1 skips the division and yields a fixed 50.
            if (XS < 0.1)
            {
                return 50.0;
            }
            TEi = mo_psm_l / XS;
            // Returns the larger of 1000·L/CCG and CCG: L 0.005 and CCG 2 give 2.5 against 2, so
            // 2.5.
            double T_FINITE = Math.Max(1000.0 * TEi, XS);

            return T_FINITE;
        }

        private bool GetStatorPara(ref double L, ref double R)
        {
            bool bresult = false;
            try
            {
                // Both paths scale MOL_S by 1.0E-03. In the non-PSM path MOL_M is used unscaled,
                // times √2.
                if (CalculatePSM)
                {
                    // psm
                    L = (paraSet as IParaGroup).Parameter((uint)ParameterList.MOL_S)[0].DirectAsDouble * 1.0E-03;
                    R = (paraSet as IParaGroup).Parameter((uint)ParameterList.MOR_S)[0].DirectAsDouble;
                }
                else
                {
                    // no psm
                    double  kcc = (paraSet as IParaGroup).Parameter((uint)ParameterList.MOL_M)[0].DirectAsDouble * Math.Sqrt(2.0);
                    double mol_s = (paraSet as IParaGroup).Parameter((uint)ParameterList.MOL_S)[0].DirectAsDouble;
                    double koo = kcc + mol_s * 1.0E-03;
                    // Effective inductance is koo − kcc²/koo, and resistance is MOR_S +
                    // MOR_R·(kcc/koo)². A zero koo produces NaN or infinity rather than an
                    // exception.
                    double Kco = koo - kcc * kcc / koo;

                    double mor_s = (paraSet as IParaGroup).Parameter((uint)ParameterList.MOR_S)[0].DirectAsDouble;
                    double mor_r = (paraSet as IParaGroup).Parameter((uint)ParameterList.MOR_R)[0].DirectAsDouble;
                    double Koc = mor_s + mor_r * kcc * kcc / koo / koo;

                    L = Kco; 
                    R = Koc;
                }

                bresult = true;
            }
            catch (Exception ex)
            {
                bresult = false;
                BService.Instance.ShowException(ex, this);
            }
            return bresult;
        }

        /// <summary>
        /// speed controller
        /// </summary>
        private bool CON_SCON_ConDesign(double alpha, double TEi)
        {
            double T_SPEED, nn;
            double ttt;
            double nen = 2.5;

            double scj = (paraSet as IParaGroup).Parameter((uint)ParameterList.SCJ)[0].DirectAsDouble;
            // Falls back to twice MOJNM, as CheckInertia does, but does not write the value back.
            if (scj == 0.0)
            {
                scj = (paraSet as IParaGroup).Parameter((uint)ParameterList.MOJNM)[0].DirectAsDouble * 2.0;
            }
            double ectf = (paraSet as IParaGroup).Parameter((uint)ParameterList.ECTF)[0].DirectAsDouble;
            double sc_scts = (paraSet as IParaGroup).Parameter((uint)ParameterList.SCTS)[0].DirectAsDouble;

            // Sum of ECTF, SCTS and TEi scaled by 1.0E-03. SCTLG becomes alpha² times that sum,
            // and SCG becomes (2π/60)·J/(alpha·T_SPEED).
            T_SPEED = (ectf + sc_scts + TEi) * 1.0E-03;

            (paraSet as IParaGroup).Parameter((uint)ParameterList.SCTLG)[0].DirectAsDouble = alpha * alpha * 1.0E+03 * (T_SPEED);
            (paraSet as IParaGroup).Parameter((uint)ParameterList.SCG)[0].DirectAsDouble = 2 * Math.PI / 60.0 * scj / ((alpha) * (T_SPEED));

            double pcts = (paraSet as IParaGroup).Parameter((uint)ParameterList.PCTS)[0].DirectAsDouble;
            // PCTS 1, alpha 3.5 and T_SPEED 0.003 give 60/(2.5·(0.001 + 0.0105)) ≈ 2087; results
            // above 50000 are clamped.
            nn = 60 / (nen * (pcts / 1000.0 + (alpha) * (T_SPEED)));

            if (nn > 50000.0)
            {
                nn = 50000;
            }
            (paraSet as IParaGroup).Parameter((uint)ParameterList.PCG)[0].DirectAsDouble = nn;

            ttt = Math.Ceiling(TEi / sc_scts) * sc_scts;

            // Parameter access errors here are not caught locally and propagate to the catch in
            // Start.
            return true;
        }
    }
}
