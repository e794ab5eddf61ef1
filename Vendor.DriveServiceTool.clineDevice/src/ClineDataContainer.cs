/*
 * Holds one device's settings (stiffness and its range, inertia flags, exponent strings, base
 * units and step size) together with seven motor and timing inputs used for a controller
 * calculation. SetValues stores the inputs, and Calc then turns a stiffness-like setting into
 * three results through sCon_Design. Calc estimates the motor inertia and the total inertia when
 * those inputs are zero.
 */
using System;
using System.Windows.Forms;

using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Library;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.ParaElektronik;

namespace Vendor.DriveServiceTool.clineDevice
{
    public class ClineDataContainer
    {
        #region Eigenschaften

        /// <summary>
        /// These seven fields are filled only by SetValues and read only by Calc, so Calc should
        /// follow a SetValues call; otherwise every input is zero.
        /// </summary>
        private double m_monpp;
        private double m_mopnm;
        private double m_mojnm;
        private double m_scj;
        private double m_scts;
        private double m_pcts;
        private double m_tcts;

        private Guid deviceGuid;
        private int stiffness;
        private int stiffnessMinValue;
        private int stiffnessMaxValue = 200;
        private bool inertiaMotorChecked;
        private bool inertiaSystemChecked;

        /// <summary>
        /// The default "E+0" has the form GetExponentValue parses, and it resolves to exponent 0.
        /// </summary>
        private string positionExponent = "E+0";
        private string speedExponent = "E+0";
        private string accelerationExponent = "E+0";

        private string positionBasicUnit = "degree";
        private string speedBasicUnit = "degree";
        private string accelerationBasicUnit = "degree";

        private double stepSizeCurrent;

        #endregion


        public Guid DeviceGuid
        {
            get { return deviceGuid; }
            set { deviceGuid = value; }
        }

        public int Stiffness
        {
            get { return stiffness; }
            set { stiffness = value; }
        }
        public int StiffnessMinValue
        {
            get { return stiffnessMinValue; }
            set { stiffnessMinValue = value; }
        }
        public int StiffnessMaxValue
        {
            get { return stiffnessMaxValue; }
            set { stiffnessMaxValue = value; }
        }
        public bool InertiaMotorChecked
        {
            get { return inertiaMotorChecked; }
            set { inertiaMotorChecked = value; }
        }

        public bool InertiaSystemChecked
        {
            get { return inertiaSystemChecked; }
            set { inertiaSystemChecked = value; }
        }

        public string PositionExponent
        {
            get
            {
                return (positionExponent);
            }
            set
            {
                positionExponent = value;
            }
        }

        public string SpeedExponent
        {
            get
            {
                return (speedExponent);
            }
            set
            {
                speedExponent = value;
            }
        }

        public string AccelerationExponent
        {
            get
            {
                return (accelerationExponent);
            }
            set
            {
                accelerationExponent = value;
            }
        }



        public string PositionBasicUnit
        {
            get
            {
                return (positionBasicUnit);
            }
            set
            {
                positionBasicUnit = value;
            }
        }

        public string SpeedBasicUnit
        {
            get
            {
                return (speedBasicUnit);
            }
            set
            {
                speedBasicUnit = value;
            }
        }

        public string AccelerationBasicUnit
        {
            get
            {
                return (accelerationBasicUnit);
            }
            set
            {
                accelerationBasicUnit = value;
            }
        }

        public double StepSizeCurrent
        {
            get
            {
                return (stepSizeCurrent);
            }
            set
            {
                stepSizeCurrent = value;
            }
        }

        public void SetValues(double monpp, double mopnm, double mojnm, double scj, double scts, double pcts, double tcts)
        {
            m_monpp = monpp;
            m_mopnm = mopnm;
            m_mojnm = mojnm;
            m_scj = scj;
            m_scts = scts;
            m_pcts = pcts;
            m_tcts = tcts;
        }

        /// <summary>
        /// Zero in m_mojnm or m_scj means "not given": the motor value is then estimated from
        /// m_mopnm and m_monpp, and the total inertia becomes twice the motor value.
        /// </summary>
        public void Calc(double scdsc, double ectf, ref double scg, ref double sctlg, ref double pcg)
        {
            double sc_mojnm = 0;
            double sc_jsum = 0;

            if (m_mojnm == 0)
            {
                calc_MOJNM(m_mopnm, m_monpp, ref sc_mojnm);
            }
            else
            {
                sc_mojnm = m_mojnm;
            }

            if (m_scj == 0)
            {
                sc_jsum = 2 * sc_mojnm;
            }
            else
            {
                sc_jsum = m_scj;
            }

            // Maps scdsc linearly onto alpha: 0 gives 6, 100 gives 3.5 and 200 gives 1. Values
            // above 240 make alpha zero or negative.
            double scdsc_f = 6 - scdsc * 5 / 200;
            sCon_Design(scdsc_f, m_tcts, m_scts, m_pcts, ectf, sc_jsum, ref scg, ref sctlg, ref pcg);
        }


        /// <summary>
        /// Estimates the motor value with a cubic polynomial in sc_mopnm. The clamp acts on the
        /// by-value copy, so m_mopnm itself is never changed.
        /// </summary>
        private void calc_MOJNM(double sc_mopnm, double sc_monpp, ref double sc_mojnm)
        {

            if (sc_mopnm <= 0.1)
            {
                sc_mopnm = 0.1;
            }
            else if (sc_mopnm >= 90)
            {
                sc_mopnm = 90;
            }

            double tmp = ((-4.3340062e-06 * sc_mopnm + 0.00072334380634) * sc_mopnm + 0.00521731833503) * sc_mopnm - 0.00015676761796;
            // Below 3, the estimate is scaled by monpp²/9. For example, monpp 2 multiplies it by
            // 4/9, and monpp 3 or more leaves it as is.
            if (sc_monpp < 3)
            {
                tmp *= (double)(sc_monpp * sc_monpp) / (3 * 3);
            }

            sc_mojnm = tmp;
        }



        /// <summary>
        /// Sums the time constants into Tsum, then derives sctlg as alpha²·1000·Tsum, scg as
        /// (2π/60)·jsum/(alpha·Tsum) and pcg as 60/(zeta·(pcts+alpha·Tsum)) with zeta fixed at 2.5.
        /// Example: alpha 3.5, tcts 0.001, scts 0.002, ectf 1, pcts 0.01 give Tsum 0.007, sctlg
        /// 85.75 and pcg about 695.7.
        /// </summary>
        private void sCon_Design(double alpha, double tcts, double scts, double pcts, double ectf, double jsum, ref double scg, ref double sctlg, ref double pcg)
        {
            double zeta = 2.5;


            double t3p = 3 * tcts;
            double Tsum = (2 * ectf) / 1000 + scts + t3p;
            sctlg = alpha * alpha * 1000 * Tsum;

            scg = (2 * Math.PI) / 60 * jsum / (alpha * Tsum);
            pcg = 60 / (zeta * (pcts + alpha * Tsum));

            // Caps pcg at 32000. A zero denominator yields double infinity rather than an
            // exception, and this cap turns that into 32000.
            if (pcg > 32000)
            {
                pcg = 32000;
            }
        }
    }
}
