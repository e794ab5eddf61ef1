/*
 * Reads a parameter's description from a device over the bus and fills the detector's properties
 * from it. ReadScript sends an enquiry for the parameter, then slices the fixed-position ASCII
 * reply into name, unit, memory and data type, min, max and default, access levels, attributes,
 * menu ID and group. When IsValueTextList holds, it fetches each value text through
 * readFirstValueText and readNextValueText. These two share the pid field, so the first call must
 * come before the others. For field parameters it then counts sub-indexes by reading them one at a
 * time.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;

namespace Vendor.DriveServiceTool.cline
{
    /// <summary>
    /// Summary zur clineParaScriptDetector
    /// </summary>
    public class OldStyleParaScriptDetector : clineParaScriptDetector
    {

        /// <summary>
        /// Parameter whose value texts readNextValueText queries; only readFirstValueText sets it.
        /// </summary>
        uint pid = 0;

        /// <summary>
        /// Constructor
        /// </summary>
        public OldStyleParaScriptDetector(ParaLBus bus, uint adr)
            : base(bus, adr)
        {
        }


        /// <summary>
        /// Reads ParameterID 30 to check if an script is stored for this parameterType.
        /// </summary>
        /// <param name="ID">Parameter ID</param>
        public override void ReadScript(uint ID)
        {
            // Clears earlier results first, so any early return below leaves the detector in its
            // reset state instead of holding values from a previous parameter.
            this.reset();

            try
            {
                // The request is "30" plus the ID padded to at least three digits, so ID 8 sends
                // "30008"; a false result or any exception ends the read.
                if (!Bus.BasicBus.Enquiry(0, UTF8Encoding.ASCII.GetBytes(String.Format("30{0:D3}", ID))))
                    return;
            }
            catch
            {
                return;
            }

            String hexNumber = UTF8Encoding.ASCII.GetString(Bus.BasicBus.Value);
            // An empty or single-NUL reply means no description is stored. Past this point the
            // reply must hold at least 52 characters, because the unguarded substrings below reach
            // position 51 and would throw.
            if (hexNumber.Equals("") || hexNumber.Equals("\0")) return;

            this.Id = Convert.ToInt32(ID);

            // Characters 0 to 4 hold the name, with surrounding spaces stripped.
            this.Text = hexNumber.Substring(0, 5);
            this.Text = this.Text.TrimStart(' ');
            this.Text = this.Text.TrimEnd(' ');

            // Characters 6 and 7 are a hex index; the unit is the value text of parameter 107 at
            // that index, and a bare "-" means no unit.
            UInt16 tId = Convert.ToUInt16(hexNumber.Substring(6, 2), 16);


            this.Unit = readFirstValueText((uint)107, tId);
            if (this.Unit.Trim(' ') == "-") this.Unit = "";

            // Each switch compares the numeric character code at its position, not a parsed digit;
            // unknown codes log a warning and fall back to NONE.
            switch (Convert.ToByte(hexNumber[8]))
            {
                case 50: this.MemType = MemoryType.FIX; break;
                case 51: this.MemType = MemoryType.FIX; break;
                case 52: this.MemType = MemoryType.FIX; break;
                case 49: this.MemType = MemoryType.ACT; break;
                case 48: this.MemType = MemoryType.CTRL; break;
                default:
                    ((IBaseService)BService.Instance).MessageCollection.AddWarning(
                        String.Format("Unknown LBus memory type {0} detected", Convert.ToByte(hexNumber[8])),
                        String.Format("Parameter {0}", ID), typeof(clineParaScriptDetector).ToString());
                    this.MemType = MemoryType.NONE; break;
            }

            switch (Convert.ToByte(hexNumber[9]))
            {
                case 58: this.DataType = ParaLBus.DataType.ERR_STRUC; break;
                case 53: this.DataType = ParaLBus.DataType.FIXPOINT16; break;
                case 57: this.DataType = ParaLBus.DataType.FLOAT32; break;
                case 55: this.DataType = ParaLBus.DataType.INT16; break;
                case 61: this.DataType = ParaLBus.DataType.INT32; break;
                case 56: this.DataType = ParaLBus.DataType.INT32Q16; break;
                case 60: this.DataType = ParaLBus.DataType.INT8; break;
                case 54: this.DataType = ParaLBus.DataType.USIGN16; break;
                case 59: this.DataType = ParaLBus.DataType.STRING; break;
                case 52: this.DataType = ParaLBus.DataType.USIGN16; break;
                case 62: this.DataType = ParaLBus.DataType.USIGN32; break;
                case 50: this.DataType = ParaLBus.DataType.USIGN8; break;
                default:
                    ((IBaseService)BService.Instance).MessageCollection.AddWarning(
                        String.Format("Unknown LBus data type {0} detected", Convert.ToByte(hexNumber[9])),
                        String.Format("Parameter {0}", ID), typeof(clineParaScriptDetector).ToString());
                    this.DataType = ParaLBus.DataType.NONE; break;
            }
            // Strings take 32 elements and everything else one; field parameters get a counted
            // size at the end.
            if (this.DataType == ParaLBus.DataType.STRING)
                this.Size = 32;
            else
                this.Size = 1;

            // Min, max and default are eight hex digits each, at positions 10, 18 and 26, turned
            // into the four bytes of a UInt32; a field that fails to parse is skipped and keeps
            // its earlier value.
            try
            {
                this.min = System.BitConverter.GetBytes(Convert.ToUInt32(hexNumber.Substring(10, 8), 16));
            }
            catch { }

            try
            {
                this.max = BitConverter.GetBytes(Convert.ToUInt32(hexNumber.Substring(18, 8), 16));
            }
            catch { }

            try
            {
                this.def = BitConverter.GetBytes(Convert.ToUInt32(hexNumber.Substring(26, 8), 16));
            }
            catch { }


            // Single hex digits give the write and read levels, then four hex digits give the
            // attribute bits, which decide below whether value texts and sub-indexes are read.
            this.WriteLevel = Convert.ToInt32((hexNumber.Substring(34, 1)), 16);
            this.ReadLevel = Convert.ToInt32(hexNumber.Substring(35, 1), 16);

            this.Attributes = Convert.ToUInt32(hexNumber.Substring(36, 4), 16);
            if (IsValueTextList)
            {
                // For parameter 8 the list must end with a "_VAL" entry. If the text at the
                // current max is something else, max grows by 3 to make room, e.g. 5 becomes 8,
                // and a failed check grows it as well.
                if (ID == 8)
                {
                    try
                    {
                        if (readFirstValueText((uint)8, Convert.ToUInt16((byte)GetMax(ParaLBus.DataType.USIGN8))) != "_VAL")
                        {
                            setMax((byte)GetMax(ParaLBus.DataType.USIGN8) + 3,
                                ParaLBus.DataType.USIGN8);
                        }
                    }
                    catch
                    {
                        setMax((byte)GetMax(ParaLBus.DataType.USIGN8) + 3,
                            ParaLBus.DataType.USIGN8);
                    }
                }
                // The max value gives the number of texts after index 0, capped at 254 so the list
                // holds at most 255 entries.
                UInt16 MaxElements = (UInt16)this.GetMax(ParaLBus.DataType.USIGN16);

                List<String> tmp = new List<String>();
                // readFirstValueText points pid at this parameter, so the loop can use
                // readNextValueText alone.
                String add0 = readFirstValueText(ID, 0).TrimStart(' ');
                add0 = add0.TrimEnd(' ');
                tmp.Add(add0);

                if (MaxElements > 254) MaxElements = 254;

                // Once indexMode is on, texts are built from the index, like "E5" for error
                // structures or "5" otherwise, without further bus traffic.
                Boolean indexMode = false;
                int errorCounter = 0;
                for (UInt16 i = 1; i <= MaxElements; i++)
                {
                    String addn = "-----";
                    try
                    {
                        if (indexMode)
                        {
                            if (DataType == ParaLBus.DataType.ERR_STRUC)
                                addn = "E" + i.ToString();
                            else
                                addn = i.ToString();
                        }
                        else
                            addn = readNextValueText(i);
                    }
                    catch (Exception e)
                    {
                        // Only exceptions count here; a plain failed enquiry returns the "-----"
                        // marker instead.
                        errorCounter++;
                        ((IBaseService)BService.Instance).MessageCollection.AddWarning(
                            "Error while get value substitution text",
                            String.Format("{0}-{1}", ID, Text),
                            e.Message);
                    }

                    addn = addn.TrimStart(' ');
                    addn = addn.TrimEnd(' ');

                    // A missing text is replaced by its index, except for parameter 8, where the
                    // last two slots become "_VAL" and "_MENU" and earlier gaps stay "-----".
                    // Error structures switch to index mode at the first gap; other types switch
                    // only after more than three exceptions.
                    if (addn == "-----")
                    {
                        if (ID == 8)
                        {
                            if (i == MaxElements) addn = "_VAL";
                            else if (i == MaxElements - 1) addn = "_MENU";
                        }
                        else
                        {
                            addn = i.ToString();
                        }
                        indexMode = DataType == ParaLBus.DataType.ERR_STRUC || errorCounter > 3;
                    }
                    tmp.Add(addn);

                }
                this.ValText = tmp.ToArray();
            }

            // Characters 48-49 give the menu ID and 50-51 the group code, both in hex.
            this.MenuID = Convert.ToInt16(Convert.ToUInt16(hexNumber.Substring(48, 2), 16));

            UInt32 smAttr = Convert.ToUInt16(
                hexNumber.Substring(50, 2), 16);
            try
            {
                // Enum.ToObject accepts undefined numbers, so unknown codes reach the default
                // branch; if the conversion throws, an error is logged and FunctionGroup is left
                // as it was.
                switch ((SmartCardGroups)Enum.ToObject(typeof(SmartCardGroups), smAttr))
                {
                    case SmartCardGroups.SC_Nothing:
                        this.FunctionGroup = BaseClineDevice.SaveGroups.None;
                        break;
                    case SmartCardGroups.SC_DRIVE:
                        this.FunctionGroup = BaseClineDevice.SaveGroups.Drive;
                        break;
                    case SmartCardGroups.SC_Setup:
                        this.FunctionGroup = BaseClineDevice.SaveGroups.Setup;
                        break;
                    default:
                        this.FunctionGroup = BaseClineDevice.SaveGroups.Setup; //In Setup because old parameters may be in Setup group
                        break;
                }
            }
            catch (Exception e)
            {
                ((IMessageCollectionBase)((IBaseService)BService.Instance).MessageCollection).AddError(
                    new Exception(
                    String.Format("Unknown Smart-Card group {0} detected in parameter {1}", smAttr, ID), e));
            }

            if (this.IsFieldPara)
            {
                try
                {
                    // Sub-indexes 0 to 255 are read until one returns no bytes, so Size ends
                    // between 0 and 256. An exception stops counting and keeps the count reached;
                    // only a count of 0 is forced to 1 with an error.
                    this.Size = 0;
                    for (uint i = 0; i < 256; i++)
                    {
                        byte[] b = Bus.ReadPara(Adr, ID, i, 1, DataType, true);
                        if (b.Length == 0) break;
                        this.Size++;
                    }
                }
                catch
                {
                    if (this.Size == 0)
                    {
                        this.Size = 1;
                        ((IBaseService)BService.Instance).MessageCollection.AddError(
                            String.Format("Parameter {0}-{1} has 0 sub indexes. Set to 1 automatically to avoid errors!", Id, Text),
                            ID.ToString(), "clineParaScriptDetector");
                    }
                }
            }
        }

        /// <summary>
        /// Stores PID for the readNextValueText calls that follow, then fetches the text at value.
        /// </summary>
        protected override String readFirstValueText(uint PID, UInt16 value)
        {
            pid = PID;
            return readNextValueText(value);
        }

        protected override String readNextValueText(UInt16 value)
        {
            // Selects the text index by writing it to parameter 108 on this device, then asks with
            // "61" plus pid padded to three digits, e.g. "61107" for unit texts. A false or
            // failing enquiry yields "-----", the marker ReadScript checks for; an exception from
            // the write itself is not caught here.
            Bus.WritePara(Adr, 108, value, ParaLBus.DataType.USIGN16);
            try {
                if (Bus.BasicBus.Enquiry(0, UTF8Encoding.ASCII.GetBytes(String.Format("61{0:D3}", pid))))
                    return UTF8Encoding.ASCII.GetString(Bus.BasicBus.Value);
            } catch {}
            return "-----";
        }
    }
}
