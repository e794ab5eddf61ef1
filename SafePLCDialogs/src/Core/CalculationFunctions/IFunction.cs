namespace SafePLCDialogs.Core.CalculationFunctions
{
    // Basic interface of calculation function.
    // Every function have Calculate method which takes variable amount of double type parameters.
    // Function implementations returns value which can be any type.
    // Result property is there to get last Calculate method calculation result.
    // Type of calculation function is defined by exact implementation.
    public interface IFunction
    {
        // Object result property.
        object Result { get; }

        /* Calculate function from provided parameters.
         *
         * Params:
         * args - variable amount of arguments of double type.
         *
         * Returns:
         * object - result of calculation which can represent any type.
         */
        object Calculate(params double[] args);
    }
}
