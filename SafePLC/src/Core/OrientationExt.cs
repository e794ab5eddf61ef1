/*
 * Helpers over Orientation: mapping a side to the side facing it, and testing whether a side lies
 * on the horizontal axis.
 */
namespace SafePLC.Core
{
    using SafePLC.MVVM.ViewModel.Document.Base;

    internal static class OrientationExt
    {
        public static Orientation GetOpposite(Orientation o)
        {
            switch (o)
            {
                case Orientation.Top:
                    return Orientation.Bottom;
                case Orientation.Right:
                    return Orientation.Left;
                case Orientation.Bottom:
                    return Orientation.Top;
                case Orientation.Left:
                    return Orientation.Right;
                // None and any value outside the four sides map to None.
                default:
                    return Orientation.None;
            }
        }

        public static bool IsHorizontal(Orientation o)
        {
            // Top, Bottom and None are not horizontal.
            return o == Orientation.Left || o == Orientation.Right;
        }
    }
}
