using System;
using System.Collections.Generic;
using System.Linq;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Abstracts
{
    /// <summary>
    /// The variant of a device as a list of variant names: a full variant string ("A_B") split at
    /// the separators. Names of registered enum types (e.g. motor or encoder types) can be read
    /// back as their enum values. Two managers are equal when they hold the same names in any
    /// order; one includes another when it holds all of the other's names.
    /// </summary>
    public class AVariantManager : List<string>, IVariantManager
    {
        /// <summary>The separator of the variant names in a full variant string.</summary>
        public static readonly char[] DefaultSeperator = { '_' };

        public AVariantManager() { Enums = new List<Type>(); Seperator = DefaultSeperator; }

        public AVariantManager(string entireVariantString) : this(entireVariantString, null) { }

        public AVariantManager(string entireVariantString, IList<Type> enums) : this()
        {
            if (enums != null) Enums = enums;
            AddRange(Split(entireVariantString, Seperator));
        }

        /// <summary>The variant names of a full variant string, split at the given separator.</summary>
        public static string[] GetVariantNames(string entireVariantString, string seperator)
        {
            return Split(entireVariantString, seperator.ToCharArray());
        }

        private static string[] Split(string s, char[] seperator)
        {
            if (string.IsNullOrEmpty(s)) return new string[0];
            return s.Split(seperator, StringSplitOptions.RemoveEmptyEntries).Select(v => v.Trim()).Where(v => v.Length > 0).ToArray();
        }

        public IList<Type> Enums { get; set; }
        public char[] Seperator { get; set; }

        public void AddEnum(Type @enum)
        {
            if (!@enum.IsEnum) throw new ArgumentException("Type is not an enum", "enum");
            if (!Enums.Contains(@enum)) Enums.Add(@enum);
        }

        /// <summary>The names that are members of TEnum, in the order of the enum.</summary>
        public object[] GetVariants<TEnum>()
        {
            return Enum.GetNames(typeof(TEnum)).Where(Contains).Select(n => Enum.Parse(typeof(TEnum), n)).ToArray();
        }

        public void RemoveVariants<TEnum>()
        {
            RemoveAll(n => Enum.GetNames(typeof(TEnum)).Contains(n));
        }

        /// <summary>The names, each as the value of the first registered enum that has it, else as text.</summary>
        public object[] Variants
        {
            get
            {
                return this.Select(n =>
                {
                    foreach (Type e in Enums)
                        if (Enum.GetNames(e).Contains(n)) return Enum.Parse(e, n);
                    return (object)n;
                }).ToArray();
            }
        }

        public bool Includes(IVariantManager other) { return other.All(Contains); }
        public bool Includes(string entireVariantString) { return Includes(new AVariantManager(entireVariantString, Enums)); }
        public bool Equals(IVariantManager other) { return other != null && Count == other.Count && Includes(other) && other.Includes(this); }
        public bool Equals(string entireVariantString) { return Equals(new AVariantManager(entireVariantString, Enums)); }
        public override bool Equals(object obj)
        {
            if (obj is IVariantManager) return Equals((IVariantManager)obj);
            if (obj is string) return Equals((string)obj);
            return false;
        }
        public override int GetHashCode()
        {
            int h = 0;
            foreach (string n in this) h ^= n.GetHashCode();
            return h;
        }
        public override string ToString() { return string.Join(Seperator[0].ToString(), this); }
    }
}
