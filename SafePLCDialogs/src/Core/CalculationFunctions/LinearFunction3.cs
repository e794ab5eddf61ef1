/*
 * Returns the product of args[0] and args[1], stored in Result, but only when exactly eight
 * arguments are given; otherwise it returns integer 0.
 */
using System.Linq;

namespace SafePLCDialogs.Core.CalculationFunctions
{
    public class LinearFunction3 : IFunction
    {
        public object Result { get; private set; }

        public object Calculate(params double[] args)
        {
            if (args.Count() != 8)
                return 0;

            var result = args[0]*args[1];
            return Result = result;
        }
    }
}
