namespace Configuration
{
    /// <summary>
    /// Indexes and bit masks the SP100 range check uses. Values follow the axis record: encoder
    /// slot 0 is the master and slot 1 the second (NC) encoder; axis mode bit 0x1 is position
    /// processing (distance-coded length), 0x2 linear movement (AxisID_Table defaultModeLinear = 2,
    /// AXIS_MODES_MAX = 7); general flag 0x1 marks a record in use (BIT_GENERAL_FLAG_MAX = 1).
    /// </summary>
    public static class SP100Defines
    {
        public enum ACTVALIDX { MASTER = 0, NC = 1 }

        // The caller passes 2 for a distance ("FehlerDist") checked as acceleration, 1 otherwise.
        public enum ACTACC { ANALOG_A = 2 }

        public static class GENFLAGS
        {
            public const int NONE = 0;
            public const int INITIALIZED = 0x1;
        }

        public static class MODES
        {
            public const int DISTANCE_CODED = 0x1;
            public const int LINEAR = 0x2;
        }
    }
}
