/*
 * Holds two strings, ENG and DEU, for one entry. Both are null in a default instance.
 */
using System;

namespace LorbeRex.Tools
{
    public struct StructOfAlarms
    {
        public String ENG;
        public String DEU;
    }
}
