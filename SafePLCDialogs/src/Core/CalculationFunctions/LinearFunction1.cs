/*
 * Computes args[4] divided by (args[0] times pi), then multiplied by args[1], args[2] and args[3];
 * any argument count other than five returns integer 0 and leaves Result unchanged.
 */
using System.Linq;

namespace SafePLCDialogs.Core.CalculationFunctions
{
    public class LinearFunction1 : IFunction
    {
        public object Result { get; private set; }

        public object Calculate(params double[] args)
        {
            if (args.Count() != 5)
                return 0;

            var l = args[4];
            var result = (l/(args[0]*System.Math.PI))*args[1]*args[2]*args[3];
            return Result = result;
        }
    }
}
