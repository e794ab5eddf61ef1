namespace Vendor.DriveServiceTool.SE.ZalleZa
{
    /// <summary>
    /// Status of motor identfication calculation.
    /// </summary>
    public enum MotorIdentState
    {
        /// <summary>
        /// No calculation.
        /// </summary>
        None,

        /// <summary>
        /// Actual identification.
        /// </summary>
        Identification,

        /// <summary>
        /// Actual calculation.
        /// </summary>
        Calculation,

        /// <summary>
        /// Motor data.
        /// </summary>
        Motordata
    }
}
