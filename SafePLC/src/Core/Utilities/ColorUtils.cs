/*
 * Classifies a WPF color as bright when the weighted root of its squared channels reaches 180;
 * alpha is ignored.
 */
using System.Windows.Media;
using System;

namespace SafePLC.Core.Utilities
{
    public static class ColorUtils
    {
        public static bool IsBrightColor(Color color)
        {
            int R = color.R;
            int G = color.G;
            int B = color.B;

            // The weights sum to 1, so white gives 255 and counts as bright. Pure green gives
            // about 212 (bright) and pure red about 125 (not bright).
            var Light = (int)Math.Sqrt(R * R * 0.241 + G * G * 0.691 + B * B * 0.068);

            if (Light >= 180)
                return true;
            else return false;
        }
    }
}
