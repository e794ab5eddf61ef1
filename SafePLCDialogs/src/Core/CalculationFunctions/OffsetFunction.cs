/*
 * Scales three inputs (args[1], args[5] and args[0]) by args[2] * args[3] / 2^args[4], rounds the
 * scaled args[5] up to a power of two, and picks one of two offset formulas from the comparison.
 * Any count other than six returns integer 0.
 */
using System.Linq;

namespace SafePLCDialogs.Core.CalculationFunctions
{
    public class OffsetFunction : IFunction
    {
        public object Result { get; private set; }

        public object Calculate(params double[] args)
        {
            if (args.Count() != 6)
                return 0;

            var posl = args[0]; // "encoderontrackperiodL"
            var poss = args[1]; // "minimumencodersectionlengthS"
            var mr = args[2]; // "mechanicalscalerationMR"
            var resol = args[3]; // "interpolationerrorhavingtheestimatedamplitudeResol"
            var sigm = args[4]; // "adc8bitwidthSigmm"
            var s = args[5]; // "signallevelsatADCinputmV"

            double dq, dt, cv, sv;
            double sk;

            dq = poss * mr * resol;
            sv = System.Math.Pow(2, sigm);
            dq = dq / sv;

            dt = s * mr * resol;
            sv = System.Math.Pow(2, sigm);
            dt = dt / sv;

            cv = posl * mr * resol;
            sv = System.Math.Pow(2, sigm);
            cv = cv / sv;


            // zz is ceil(log2(dt)); for example, dt = 5 gives log2 of about 2.32, so zz = 3 and sk
            // = 8. A dt of zero or below makes the log non-finite, and Convert.ToInt32 then throws
            // OverflowException.
            int zz = System.Convert.ToInt32(System.Math.Round(System.Math.Ceiling(System.Math.Log10(dt) / System.Math.Log10(2))));
            sk = System.Math.Pow(2, zz);

            double result;
            if (((sk - cv) + dq) < dt) result = ((sk - cv) + dq) + 1;
            else result = dq - cv;

            // Midpoints round away from zero, so 2.5 becomes 3 rather than the default banker's
            // result of 2.
            return Result = System.Math.Round(result, System.MidpointRounding.AwayFromZero);
        }
    }
}
