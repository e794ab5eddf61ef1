/*
 * Describes one signal by numeric identifiers and text, with value equality on Id, SubId, Type and
 * Name only; the == and != operators both go through Equals.
 */
using System;

namespace Vendor.DriveServiceTool.Apps.ComLib
{
    public struct ScopeSignal
    {
        public int Id;
        public int SubId;
        public int Type;
        public string Unit;
        public string Name;
        public string Description;
        public string Path;

        public static bool operator ==(ScopeSignal s1, ScopeSignal s2)
        {
            return s1.Equals(s2);
        }

        public static bool operator !=(ScopeSignal s1, ScopeSignal s2)
        {
            return !(s1==s2);
        }

        public override int GetHashCode()
        {
            // Summing the three integers keeps equal signals' hashes equal; Id 1, SubId 2, Type 3
            // and Id 3, SubId 2, Type 1 both give 6.
            return (Id + SubId + Type).GetHashCode();
        }

        public override bool Equals(object obj)
        {
            if (!(obj is ScopeSignal))
            {
                return false;
            }
            ScopeSignal other = (ScopeSignal)obj;
            return Id == other.Id && SubId == other.SubId && Type == other.Type && Name==other.Name;
           }
    }
}
