using System;
using System.Collections.Generic;
using System.Globalization;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Abstracts
{
    /// <summary>
    /// Type of a PLC variable as the SMART PLC editor finds it; NoPLCVar when the text at the
    /// scanned position is no variable. The other values equal those of <see cref="PlcVarTyp"/>.
    /// </summary>
    public enum PlcVarType
    {
        NoPLCVar = -1,
        Integer = 0,
        Flags = 1,
        Timer = 2,
        Counter = 3,
        Float = 4,
        TabPosition = 5,
    }

    /// <summary>
    /// A variable of a PLC program: a prefix of the PLC definitions followed by its index, e.g.
    /// "H5" (integer 5), with an alias given by a DEF line of the text block. Two variables are
    /// equal when type and index are, so "H5" and "H005" are the same variable.
    /// </summary>
    public class PlcVar : IPlcVar
    {
        /// <summary>
        /// The variable kinds behind the prefix letters: H integer, M flag (marker), Z counter,
        /// C timer, F float, T table position.
        /// </summary>
        private static readonly Dictionary<string, PlcVarType> PrefixTypes = new Dictionary<string, PlcVarType>
        {
            { "H", PlcVarType.Integer }, { "M", PlcVarType.Flags }, { "Z", PlcVarType.Counter },
            { "C", PlcVarType.Timer }, { "F", PlcVarType.Float }, { "T", PlcVarType.TabPosition },
        };

        private readonly IPLC_Definitions def;
        private string alias;

        /// <summary>
        /// Reads the variable that starts at pos in line. The prefix must not continue a name
        /// and at least one digit must follow it; otherwise Type is NoPLCVar.
        /// </summary>
        public PlcVar(string line, int pos, int varLen, IPLC_Definitions def)
        {
            this.def = def;
            IndexLength = varLen;
            Type = PlcVarType.NoPLCVar;
            if (line == null || pos < 0 || pos >= line.Length) return;
            if (pos > 0 && def.IsValidVariableNameCharacter(line[pos - 1])) return;
            foreach (string prefix in def.PlcVarPrefixes)
            {
                if (string.Compare(line, pos, prefix, 0, prefix.Length, StringComparison.OrdinalIgnoreCase) != 0) continue;
                int end = pos + prefix.Length;
                while (end < line.Length && char.IsDigit(line[end])) end++;
                if (end == pos + prefix.Length) continue;
                if (end < line.Length && def.IsValidVariableNameCharacter(line[end])) continue;
                int index;
                if (!int.TryParse(line.Substring(pos + prefix.Length, end - pos - prefix.Length), NumberStyles.None, CultureInfo.InvariantCulture, out index)) continue;
                Name = line.Substring(pos, end - pos);
                Index = index;
                Type = (PlcVarType)TypeOfPrefix(prefix.ToUpperInvariant());
                return;
            }
        }

        /// <summary>
        /// A defined variable: rawName ("H5") gets the alias name ("SPEED").
        /// </summary>
        public PlcVar(string rawName, string alias, int varLen, IPLC_Definitions def)
            : this(rawName == null ? null : rawName.Trim(), 0, varLen, def)
        {
            if (Name != null && Name.Length != rawName.Trim().Length) Type = PlcVarType.NoPLCVar;
            this.alias = alias;
        }

        public PlcVarType Type { get; set; }

        PlcVarTyp IPlcVar.Type
        {
            get { return (PlcVarTyp)(int)Type; }
            set { Type = (PlcVarType)(int)value; }
        }

        /// <summary>The name as written in the program.</summary>
        public string Name { get; set; }

        /// <summary>The DEF name, else the formatted name.</summary>
        public string Alias
        {
            get { return string.IsNullOrEmpty(alias) ? FormattedName : alias; }
            set { alias = value; }
        }

        /// <summary>Prefix and index padded to the index length, e.g. "H005".</summary>
        public string FormattedName
        {
            get { return VarPrefix((PlcVarTyp)(int)Type) + Index.ToString("D" + Math.Max(1, IndexLength), CultureInfo.InvariantCulture); }
        }

        public int Index { get; set; }

        public int IndexLength { get; set; }

        public int MaxVarPrefixLength
        {
            get
            {
                int max = 0;
                foreach (string p in def.PlcVarPrefixes) max = Math.Max(max, p.Length);
                return max;
            }
        }

        public bool IsPlcVarPrefix(string PrefixToTest)
        {
            return Array.IndexOf(def.PlcVarPrefixes, PrefixToTest) >= 0;
        }

        public PlcVarTyp TypeOfPrefix(string varPrefix)
        {
            PlcVarType t;
            if (varPrefix != null && IsPlcVarPrefix(varPrefix) && PrefixTypes.TryGetValue(varPrefix, out t)) return (PlcVarTyp)(int)t;
            return PlcVarTyp.Unknown;
        }

        public string VarPrefix(PlcVarTyp type)
        {
            foreach (string p in def.PlcVarPrefixes)
                if (TypeOfPrefix(p) == type) return p;
            return def.UnkownVarTypePrefix;
        }

        public int ScanIndexOfVariable(string str, out PlcVarTyp varType, out string var)
        {
            return ScanIndexOfVariable(str, 0, out varType, out var);
        }

        /// <summary>
        /// Finds the first variable in str from pos on and returns its position, or -1.
        /// </summary>
        public int ScanIndexOfVariable(string str, int pos, out PlcVarTyp varType, out string var)
        {
            for (int i = Math.Max(0, pos); str != null && i < str.Length; i++)
            {
                PlcVar found = new PlcVar(str, i, IndexLength, def);
                if (found.Type != PlcVarType.NoPLCVar)
                {
                    varType = (PlcVarTyp)(int)found.Type;
                    var = found.Name;
                    return i;
                }
            }
            varType = PlcVarTyp.Unknown;
            var = null;
            return -1;
        }

        public override bool Equals(object obj)
        {
            PlcVar other = obj as PlcVar;
            return other != null && other.Type == Type && other.Index == Index;
        }

        public override int GetHashCode()
        {
            return ((int)Type + 1) * 65536 + Index;
        }

        public override string ToString()
        {
            return Alias;
        }
    }
}
