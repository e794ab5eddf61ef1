namespace SafePLCDialogs.Core.Data
{
    // Class where reusable constants defined
    public static class Constants
    {
        // Max value that can be assigned to position propery of SafePLCPositionDialogVM class
        public const int PositionsMaxValue = int.MaxValue-1;
    }
}
