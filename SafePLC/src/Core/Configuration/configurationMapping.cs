/*
 * Reads and writes typed configuration values in a flat byte buffer, using a map from
 * configuration path to an entry that gives byte offset, byte size and a type string. Setters and
 * getters look the path up in that map and check size and type string against what they support.
 * On a mismatch they append a message to the caller's error string through LogError and leave the
 * buffer as it was. Multi-byte values go through BitConverter, so they use the machine's byte
 * order. Text values are framed by start and end tags inside a space-filled slot, and SaveToFile
 * and GetConfigurationSize work on the whole buffer.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace SafePLC.Core.Configuration
{
    /// <summary>
    /// Every public method is virtual, so a subclass can redirect writes elsewhere; the only state
    /// is the path map and the save extension.
    /// </summary>
    internal class ConfigurationMapping
    {
        /// <summary>
        /// Path to layout entry; the constructor replaces this initial empty dictionary with the
        /// caller's instance, so entries the caller adds or removes later are seen here too.
        /// </summary>
        private Dictionary<string, CfgProperty2> _mapPathProperty = new Dictionary<string,CfgProperty2>();
        /// <summary>
        /// Appended after a dot to every file name in SaveToFile, so an extension of cfg turns
        /// config into config.cfg.
        /// </summary>
        private string _saveExtension;

        public ConfigurationMapping(Dictionary<string, CfgProperty2> format, string saveExtension)
        {
            _mapPathProperty = format;
            _saveExtension = saveExtension;
        }

        /// <summary>
        /// Writes header text into a string slot as &lt;Header&gt;text\n&lt;/Header&gt;, with the
        /// end tag pinned to the last 10 bytes of the slot and spaces in between. The two tags take
        /// 18 characters, so a 64-byte slot holds at most 46 characters of text; a 50-character
        /// header is trimmed to 46, an error is still appended, and the write goes ahead. Text is
        /// encoded as ASCII, so characters outside ASCII become the encoder's replacement byte.
        /// </summary>
        public virtual void SetHeaderValue(byte[] data, string configurationPath, string header, ref string error)
        {
            CfgProperty2 format;
            if (!_mapPathProperty.TryGetValue(configurationPath, out format))
            {
                LogError("Configuration property: " + configurationPath + " missing!", ref error);
                return;
            }
            if (format.TypeString != "string")
            {
                LogError("Configuration property: " + configurationPath + " Wrong type: " + format.TypeString, ref error);
                return;
            }

            string tagStart = "<Header>";
            string tagEnd = "\n</Header>";

            // A slot smaller than 18 bytes cannot hold both tags, so nothing is written.
            if (tagStart.Length + tagEnd.Length > format.Size)
            {
                LogError("Error on writing to " + configurationPath + ".", ref error);
                LogError("Cannot write header! Space too small! Header size = " + format.Size, ref error);
                return;
            }

            if (header.Length > format.Size - (tagStart.Length + tagEnd.Length))
            {
                LogError("Header string too big! Header size = " + (header.Length + tagStart.Length + tagEnd.Length) + " characters." + "\r\n" + "Triming to: " + format.Size + "characters.", ref error);
                // Remove() function removes characters to specific index (not fills with empty) - So size is fixed
                header = header.Remove(format.Size - (tagStart.Length + tagEnd.Length));
            }

            // First clear space for header to spaces!
            for (int i = format.Offset + format.Size - 1; i >= format.Offset; i--)
            {
                // Filling the whole slot first removes any longer text left from an earlier write;
                // the loop runs from the last byte of the slot down to Offset.
                data[i] = 0x20; 
            }

            //First tag - strat
            Encoding.ASCII.GetBytes(tagStart, 0, tagStart.Length, data, format.Offset);
            // Text starts right after the 8-byte start tag; since its length was capped above, it
            // ends before the end tag's position at Offset + Size - 10.
            Encoding.ASCII.GetBytes(header, 0, header.Length, data, format.Offset + tagStart.Length);
            // Second tag - end
            Encoding.ASCII.GetBytes(tagEnd, 0, tagEnd.Length, data, format.Offset + format.Size - tagEnd.Length);

            // Successful writes are logged with configurationWrite set to true, while LogError
            // passes false.
            Log(configurationPath + " = " + header, true);
        }

        /// <summary>
        /// Uses the same slot layout as SetHeaderValue but frames the text with a single newline at
        /// each end, so the overhead is 2 bytes: a 10-byte slot holds 8 characters, written from
        /// Offset + 1, with the closing newline at Offset + 9.
        /// </summary>
        public virtual void SetStringValue(byte[] data, string configurationPath, string header, ref string error)
        {
            CfgProperty2 format;
            if (!_mapPathProperty.TryGetValue(configurationPath, out format))
            {
                LogError("Configuration property: " + configurationPath + " missing!", ref error);
                return;
            }
            if (format.TypeString != "string")
            {
                LogError("Configuration property: " + configurationPath + " Wrong type: " + format.TypeString, ref error);
                return;
            }

            string tagStart = "\n";
            string tagEnd = "\n";
            
            // A slot of 0 or 1 byte cannot hold both newlines and is rejected before anything is
            // cleared.
            if (tagStart.Length + tagEnd.Length > format.Size)
            {
                LogError("Error on writing to " + configurationPath + ".", ref error);
                LogError("Cannot write header! Space too small! Header size = " + format.Size, ref error);
                return;
            }

            if (header.Length > format.Size - (tagStart.Length + tagEnd.Length))
            {
                LogError("Header string too big! Header size = " + (header.Length + tagStart.Length + tagEnd.Length) + " characters." + "\r\n" + "Triming to: " + format.Size + "characters.", ref error);
                // Remove() function removes characters to specific index (not fills with empty) - So size is fixed
                header = header.Remove(format.Size - (tagStart.Length + tagEnd.Length));
            }

            // First clear space for header to spaces!
            for (int i = format.Offset + format.Size - 1; i >= format.Offset; i--)
            {
                data[i] = 0x20;
            }

            //First tag - strat
            Encoding.ASCII.GetBytes(tagStart, 0, tagStart.Length, data, format.Offset);
            // Text of 8 characters in a 10-byte slot fills Offset + 1 to Offset + 8 exactly;
            // shorter text leaves spaces before the closing newline.
            Encoding.ASCII.GetBytes(header, 0, header.Length, data, format.Offset + tagStart.Length);
            // Second tag - end
            Encoding.ASCII.GetBytes(tagEnd, 0, tagEnd.Length, data, format.Offset + format.Size - tagEnd.Length);

            Log(configurationPath + " = " + header, true);
        }

        /// <summary>
        /// Object values are only rejected here with an error; the TOC subclass overrides this
        /// overload to record them.
        /// </summary>
        public virtual void SetPropertyValue(byte[] data, string configurationPath, object value, ref string error)
        {
            LogError("SetPropertyValue by object not supported by this mapping.", ref error);
        }

        /// <summary>
        /// Chooses the encoding from the type string and requires the size that type implies. A
        /// known type with an unexpected size, or an unknown type, falls through to the
        /// unsupported-type error at the end. Narrower types are range-checked against the int
        /// before casting, so out-of-range values are rejected, not wrapped.
        /// </summary>
        public virtual void SetPropertyValue(byte[] data, string configurationPath, int value, ref string error)
        {
            CfgProperty2 format;
            if (!_mapPathProperty.TryGetValue(configurationPath, out format))
            {
                LogError("Configuration property: " + configurationPath + " missing!", ref error);
                return;
            }

            if (format.TypeString == "long" || format.TypeString == "int" || format.TypeString == "ULONG" || format.TypeString == "UINT32" || format.TypeString == "unsigned long")
            {
                if (format.Size == 4)
                {
                    // Unsigned 32-bit types take the int's bit pattern unchanged, so -1 is stored
                    // as four 0xFF bytes.
                    Buffer.BlockCopy(BitConverter.GetBytes(value), 0, data, format.Offset, format.Size);
                    if (format.TypeString == "ULONG" || format.TypeString == "UINT32" || format.TypeString == "unsigned long")
                    {
                        // Special case - We want see ulong - not long - inside log
                        ulong log = (UInt32)value;
                        // The cast reinterprets the bits for the log only: a value of -1 is logged
                        // as 4294967295.
                        Log(configurationPath + " = " + log, true);

                    }
                    else
                    {
                        Log(configurationPath + " = " + value, true);
                    }
                    
                    return;
                }
            }
            else if (format.TypeString == "short")
            {
                // Compare with short range values
                if (format.Size == 2)
                {
                    // Example: 40000 is above 32767 and is rejected; -5 passes and is stored as
                    // its two's-complement bytes.
                    if (value < short.MinValue || value > short.MaxValue)
                    {
                        LogError("Error on writing to " + configurationPath + ".", ref error);
                        LogError("Cannot set property value due value is out of short range. Value: " + value + " range: " + short.MinValue + ", " + short.MaxValue, ref error);
                        return;
                    }
                    Int16 convertedValue = (Int16)value;
                    Buffer.BlockCopy(BitConverter.GetBytes(convertedValue), 0, data, format.Offset, format.Size);
                    Log(configurationPath + " = " + convertedValue, true);
                    return;
                }
            }
            else if (format.TypeString == "unsigned short" || format.TypeString == "USHORT" || format.TypeString == "UINT16")
            {
                if (format.Size == 2)
                {
                    // Compare with short range values
                    if (value < ushort.MinValue || value > ushort.MaxValue)
                    {
                        LogError("Error on writing to " + configurationPath + ".", ref error);
                        LogError("Cannot set property value due value is out of ushort range. Value: " + value + " range: " + ushort.MinValue + ", " + ushort.MaxValue, ref error);
                        return;
                    }
                    // After the 0 to 65535 check the cast is lossless, e.g. 40000 becomes 0x9C40.
                    UInt16 convertedValue = (UInt16)value;
                    Buffer.BlockCopy(BitConverter.GetBytes(convertedValue), 0, data, format.Offset, format.Size);
                    Log(configurationPath + " = " + convertedValue, true);
                    return;
                }
            }
            else if (format.TypeString == "char" || format.TypeString == "UCHAR" || format.TypeString == "BYTE" || format.TypeString == "UINT8")
            {
                if (format.Size == 1)
                {
                    // Compare with byte range values
                    if (value < byte.MinValue || value > byte.MaxValue)
                    {
                        LogError("Error on writing to " + configurationPath + ".", ref error);
                        LogError("Cannot set property value due value is out of byte range. Value: " + value + " range: " + byte.MinValue + ", " + byte.MaxValue, ref error);
                        return;
                    }
                    // Value has type byte - BlockCopy support only short - So we increase bit count twice
                    byte convertedValue = (byte)value;
                    // BitConverter yields two bytes for the Int16 and BlockCopy copies only Size =
                    // 1 of them; on a little-endian host the first byte is the low byte, so 200 is
                    // stored as 0xC8.
                    Buffer.BlockCopy(BitConverter.GetBytes((Int16)convertedValue), 0, data, format.Offset, format.Size);
                    Log(configurationPath + " = " + convertedValue, true);
                    return;
                }
            }
            // Reached for unknown type strings and for known types whose Size does not match,
            // since those inner blocks only return after a write.
            LogError("Error on writing to " + configurationPath + ".", ref error);
            LogError("Cannot write value to configuration due to target property has not supported type. Type: " + format.TypeString, ref error);

        }

        /// <summary>
        /// Accepts only Size 2 with the type string exactly short; the unsigned 16-bit type strings
        /// that the int overload handles are rejected here.
        /// </summary>
        public virtual void SetPropertyValue(byte[] data, string configurationPath, short value, ref string error)
        {
            CfgProperty2 format;
            if (!_mapPathProperty.TryGetValue(configurationPath, out format))
            {
                LogError("Configuration property: " + configurationPath + " missing!", ref error);
                return;
            }
            if (format.Size != 2)
            {
                LogError("Configuration property: " + configurationPath + " Wrong size: " + format.Size, ref error);
                return;
            }
            if (format.TypeString != "short")
            {
                LogError("Configuration property: " + configurationPath + " Wrong type: " + format.TypeString, ref error);
                return;
            }

            Buffer.BlockCopy(BitConverter.GetBytes(value), 0, data, format.Offset, format.Size);
            Log(configurationPath + " = " + value, true);
        }

        /// <summary>
        /// Accepts Size 1 with char or UCHAR only; the value is widened to Int16 and only the first
        /// of its two bytes is copied, as in the int overload.
        /// </summary>
        public virtual void SetPropertyValue(byte[] data, string configurationPath, byte value, ref string error)
        {
            CfgProperty2 format;
            if (!_mapPathProperty.TryGetValue(configurationPath, out format))
            {
                LogError("Configuration property: " + configurationPath + " missing!", ref error);
                return;
            }
            if (format.Size != 1)
            {
                LogError("Configuration property: " + configurationPath + " Wrong size: " + format.Size, ref error);
                return;
            }
            if (format.TypeString != "char" && format.TypeString != "UCHAR")
            {
                LogError("Configuration property: " + configurationPath + " Wrong type: " + format.TypeString, ref error);
                return;
            }

            Buffer.BlockCopy(BitConverter.GetBytes((Int16)value), 0, data, format.Offset, format.Size);
            Log(configurationPath + " = " + value, true);
        }

        /// <summary>
        /// Sets or clears bits in a 2-byte short property without touching the others: with add
        /// true each byte is ORed with the flag's matching byte, otherwise ANDed with its
        /// complement. Example: flag 0x0102 gives bytes 0x02, 0x01 on a little-endian host;
        /// clearing it turns a stored 0x0303 into 0x0201.
        /// </summary>
        public virtual void SetPropertyFlag(byte[] data, string configurationPath, bool add, short flag, ref string error)
        {
            CfgProperty2 format;
            if (!_mapPathProperty.TryGetValue(configurationPath, out format))
            {
                LogError("Configuration property: " + configurationPath + " missing!", ref error);
                return;
            }
            if (format.Size != 2)
            {
                LogError("Configuration property: " + configurationPath + " Wrong size: " + format.Size, ref error);
                return;
            }
            if (format.TypeString != "short")
            {
                LogError("Configuration property: " + configurationPath + " Wrong type: " + format.TypeString, ref error);
                return;
            }

            byte[] flagBytes = BitConverter.GetBytes(flag);
            if (add)
            {
                data[format.Offset] |= flagBytes[0];
                data[format.Offset + 1] |= flagBytes[1];
                Log(configurationPath + " byte[0] |= " + (flagBytes[0]), true);
                Log(configurationPath + " byte[1] |= " + (flagBytes[1]), true);
            }
            else
            {
                data[format.Offset] &= (byte)~flagBytes[0];
                data[format.Offset + 1] &= (byte)~flagBytes[1];
                // The logged mask is the int result of ~ on a byte, so it shows as a negative
                // number, such as -3 for 0x02.
                Log(configurationPath + " byte[0] &= " + (~flagBytes[0]) + " (clearing " + flagBytes[0] + ")", true);
                Log(configurationPath + " byte[1] &= " + (~flagBytes[1]) + " (clearing " + flagBytes[1] + ")", true);
            }

        }

        /// <summary>
        /// Takes a path ending in .bit[n], splits it into the property path and bit index n, then
        /// reads the property, sets or clears that bit and writes the word back. Example:
        /// Cfg.Mode.bit[3] with value true on a 2-byte short holding 0x0001 stores 0x0009.
        /// </summary>
        public virtual void SetPropertyBit(byte[] data, string configurationPathWithBit, bool value, ref string error)
        {
            // First split configurationPath differences
            int bitTagStart = configurationPathWithBit.LastIndexOf(".bit[");
            if (bitTagStart == -1)
            {
                LogError("Wrong configuration path for SetPropertyBit - missing .bit[. Path: " + configurationPathWithBit, ref error);
                return;
            }
            // The last ] in the path is used, and it must come after .bit[ for the order check
            // below to pass.
            int bitTagEnd = configurationPathWithBit.LastIndexOf(']');
            if (bitTagEnd == -1)
            {
                LogError("Wrong configuration path for SetPropertyBit - missing ]. Path: " + configurationPathWithBit, ref error);
                return;
            }
            if (bitTagEnd - bitTagStart <= 0)
            {
                LogError("Wrong configuration path for SetPropertyBit - wrong order of .bit[ and ]. Path: " + configurationPathWithBit, ref error);
                return;
            }

            // For Cfg.Mode.bit[3], bitTagStart points at the dot, so this gives Cfg.Mode, and the
            // next line takes the text between the five characters of .bit[ and the ], here 3.
            string configurationPath = configurationPathWithBit.Substring(0, bitTagStart);
            string bitString = configurationPathWithBit.Substring(bitTagStart + ".bit[".Length, bitTagEnd - bitTagStart - ".bit[".Length);
            Int32 bit = 0;
            // Parsing goes through MathUtils, and any text it rejects ends the call with an error.
            if (!Utilities.MathUtils.TryParseIntegerOrHexNumber(bitString, out bit))
            {
                LogError("Wrong configuration path for SetPropertyBit - cannot parse bit index. Path: " + configurationPathWithBit, ref error);
                return;
            }
            if (bit < 0)
            {
                LogError("Wrong configuration path for SetPropertyBit - bit index is negative. Path: " + configurationPathWithBit, ref error);
                return;
            }

            CfgProperty2 format;
            if (!_mapPathProperty.TryGetValue(configurationPath, out format))
            {
                LogError("Configuration property: " + configurationPath + " missing!", ref error);
                return;
            }
            
            // The bit must lie inside the property: 0 to 15 for Size 2, 0 to 7 for Size 1. The
            // check uses Size alone, so it runs before the type string is looked at.
            if (bit >= 8 * format.Size)
            {
                LogError("Cannot set bit according, because bit index is bigger than property size. Property path: " + configurationPathWithBit, ref error);
                return;
            }

            if (format.TypeString == "long" || format.TypeString == "int")
            {
                if (format.Size == 4)
                {
                    // Read-modify-write on the unsigned 32-bit word; for bit 31, 1 << 31 is
                    // int.MinValue and the uint cast turns it into 0x80000000, so the top bit is
                    // handled too.
                    uint data_word = BitConverter.ToUInt32(data, format.Offset);
                    if (value)
                    {
                        data_word = data_word | ((uint)(1 << bit));
                    }
                    else
                    {
                        data_word = data_word & ~((uint)(1 << bit));
                    }
                    Buffer.BlockCopy(BitConverter.GetBytes(data_word), 0, data, format.Offset, format.Size);
                    Log(configurationPathWithBit + " = " + (value ? 1 : 0), true);
                    return;
                }
            }
            else if (format.TypeString == "short" || format.TypeString == "USHORT" || format.TypeString == "UINT16")
            {
                if (format.Size == 2)
                {
                    // The short branch works on the raw 16 bits as unsigned, so setting bit 15
                    // gives 0x8000 in the buffer regardless of sign.
                    ushort data_word = BitConverter.ToUInt16(data, format.Offset);
                    if (value)
                    {
                        data_word = (ushort)(data_word | (1 << bit));
                    }
                    else
                    {
                        data_word = (ushort)(data_word & ~(1 << bit));
                    }
                    Buffer.BlockCopy(BitConverter.GetBytes(data_word), 0, data, format.Offset, format.Size);
                    Log(configurationPathWithBit + " = " + (value ? 1 : 0), true);
                    return;
                }
            }
            else if (format.TypeString == "char" || format.TypeString == "UCHAR" || format.TypeString == "UINT8")
            {
                if (format.Size == 1)
                {
                    byte data_word = data[format.Offset];
                    if (value)
                    {
                        data_word = (byte)(data_word | (1 << bit));
                    }
                    else
                    {
                        data_word = (byte)(data_word & ~(1 << bit));
                    }
                    // Same single-byte copy as in the int setter: the byte is widened to Int16 and
                    // only its first byte is copied back.
                    Buffer.BlockCopy(BitConverter.GetBytes((Int16)data_word), 0, data, format.Offset, format.Size);
                    Log(configurationPathWithBit + " = " + (value ? 1: 0), true);
                    return;
                }
            }
            // Reached for unknown types and for known types with an unexpected size; the message
            // uses the path without its .bit[n] part.
            LogError("Error on writing bit to " + configurationPath + ".", ref error);
            LogError("Cannot write bit to configuration due to target property has not supported type. Type: " + format.TypeString, ref error);

        }

        /// <summary>
        /// Requires Size 4 with type long or int and reads a signed 32-bit value at Offset. Like
        /// the other getters it returns 0 both on error and for a stored zero, so callers tell them
        /// apart by whether error grew.
        /// </summary>
        public virtual int GetInt(byte[] data, string configurationPath, ref string error)
        {
            CfgProperty2 format;
            if (!_mapPathProperty.TryGetValue(configurationPath, out format))
            {
                LogError("Configuration property: " + configurationPath + " missing!", ref error);
                return 0;
            }
            if (format.Size != 4)
            {
                LogError("Configuration property: " + configurationPath + " Wrong size: " + format.Size, ref error);
                return 0;
            }
            if (format.TypeString != "long" && format.TypeString != "int")
            {
                LogError("Configuration property: " + configurationPath + " Wrong type: " + format.TypeString, ref error);
                return 0;
            }
            return BitConverter.ToInt32(data, format.Offset);
        }

        public virtual int GetShort(byte[] data, string configurationPath, ref string error)
        {
            CfgProperty2 format;
            if (!_mapPathProperty.TryGetValue(configurationPath, out format))
            {
                LogError("Configuration property: " + configurationPath + " missing!", ref error);
                return 0;
            }
            if (format.Size != 2)
            {
                LogError("Configuration property: " + configurationPath + " Wrong size: " + format.Size, ref error);
                return 0;
            }
            if (format.TypeString != "short")
            {
                LogError("Configuration property: " + configurationPath + " Wrong type: " + format.TypeString, ref error);
                return 0;
            }
            // Sign-extends to int, so the bytes FF FF read as -1.
            return BitConverter.ToInt16(data, format.Offset);
        }

        /// <summary>
        /// Only the type string USHORT is accepted here, not the other unsigned 16-bit names the
        /// setters take; the bytes FF FF read as 65535.
        /// </summary>
        public virtual int GetUshort(byte[] data, string configurationPath, ref string error)
        {
            CfgProperty2 format;
            if (!_mapPathProperty.TryGetValue(configurationPath, out format))
            {
                LogError("Configuration property: " + configurationPath + " missing!", ref error);
                return 0;
            }
            if (format.Size != 2)
            {
                LogError("Configuration property: " + configurationPath + " Wrong size: " + format.Size, ref error);
                return 0;
            }
            if (format.TypeString != "USHORT")
            {
                LogError("Configuration property: " + configurationPath + " Wrong type: " + format.TypeString, ref error);
                return 0;
            }
            return BitConverter.ToUInt16(data, format.Offset);
        }

        /// <summary>
        /// Only UCHAR; the raw byte is returned as 0 to 255, while char goes through GetSbyte
        /// instead.
        /// </summary>
        public virtual int GetByte(byte[] data, string configurationPath, ref string error)
        {
            CfgProperty2 format;
            if (!_mapPathProperty.TryGetValue(configurationPath, out format))
            {
                LogError("Configuration property: " + configurationPath + " missing!", ref error);
                return 0;
            }
            if (format.Size != 1)
            {
                LogError("Configuration property: " + configurationPath + " Wrong size: " + format.Size, ref error);
                return 0;
            }
            if (format.TypeString != "UCHAR")
            {
                LogError("Configuration property: " + configurationPath + " Wrong type: " + format.TypeString, ref error);
                return 0;
            }
            return data[format.Offset];
        }

        /// <summary>
        /// This getter requires Size 1 for "char". It reads that byte and reinterprets it
        /// as signed, so 0xFF gives -1.
        /// </summary>
        public virtual int GetSbyte(byte[] data, string configurationPath, ref string error)
        {
            CfgProperty2 format;
            if (!_mapPathProperty.TryGetValue(configurationPath, out format))
            {
                LogError("Configuration property: " + configurationPath + " missing!", ref error);
                return 0;
            }
            if (format.Size != 1)
            {
                LogError("Configuration property: " + configurationPath + " Wrong size: " + format.Size, ref error);
                return 0;
            }
            if (format.TypeString != "char")
            {
                LogError("Configuration property: " + configurationPath + " Wrong type: " + format.TypeString, ref error);
                return 0;
            }
            byte val = data[format.Offset];
            sbyte returnVal = 0;
            returnVal = (sbyte)val;
            return returnVal;
        }

        /// <summary>
        /// Dispatches on the type string to the matching getter, which checks the size again; every
        /// branch returns a boxed int, so even char and USHORT values come back as int. A missing
        /// path or an unlisted type gives null, while a size mismatch gives a boxed 0 with the
        /// error appended.
        /// </summary>
        public virtual object GetValue(byte[] data, string configurationPath, ref string error)
        {
            CfgProperty2 format;
            if (!_mapPathProperty.TryGetValue(configurationPath, out format))
            {
                LogError("Configuration property: " + configurationPath + " missing!", ref error);
                return null;
            }
            if (format.TypeString == "char")
            {
                return GetSbyte(data, configurationPath, ref error);
            }
            if (format.TypeString == "UCHAR")
            {
                return GetByte(data, configurationPath, ref error);
            }
            if (format.TypeString == "USHORT")
            {
                return GetUshort(data, configurationPath, ref error);
            }
            if (format.TypeString == "short")
            {
                return GetShort(data, configurationPath, ref error);
            }
            if (format.TypeString == "long" || format.TypeString == "int")
            {
                return GetInt(data, configurationPath, ref error);
            }
            LogError("Configuration property: " + configurationPath + " use unsupported type by function GetValue.\r\nType: " + format.TypeString, ref error);
            return null;
        }

        /// <summary>
        /// Writes the whole buffer to the name plus the stored extension; a null buffer or any
        /// exception from File.WriteAllBytes yields false, with nothing added to any error text.
        /// </summary>
        public virtual bool SaveToFile(string fileName, byte[] data)
        {
            if (data == null)
            {
                return false;
            }

            fileName = fileName + "." + _saveExtension;
            try
            {
                File.WriteAllBytes(fileName, data);
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        public virtual void Log(string text, bool configurationWrite = false)
        {
            ConfigurationMgr.Log(text, configurationWrite);
        }

        /// <summary>
        /// Buffer length needed for the map: the largest Offset + Size over all entries. Entries at
        /// 0 (size 4) and 10 (size 2) give 12; an empty map gives 0.
        /// </summary>
        public virtual int GetConfigurationSize()
        {
            int maxOffset = 0;
            foreach (KeyValuePair<string, CfgProperty2> p in _mapPathProperty)
            {
                if (p.Value.Offset + p.Value.Size > maxOffset)
                {
                    maxOffset = p.Value.Offset + p.Value.Size;
                }
            }
            return maxOffset;
        }

        #region Helper function

        /// <summary>
        /// Logs the text with an Error: prefix and appends it plus CRLF to error, so several
        /// failures in one call or across calls accumulate in the same string.
        /// </summary>
        private void LogError(string text, ref string error)
        {
            ConfigurationMgr.Log("Error: " + text, false);
            error = error + text + "\r\n";
        }

        /// <summary>
        /// Finds the byte range covered by all entries whose path starts with structPath: offset is
        /// the smallest Offset and size the span up to the largest end. Entries A.x at 8 (size 4)
        /// and A.y at 12 (size 2) give offset 8 and size 6. With no match it returns false, leaving
        /// offset at int.MaxValue and size at 0.
        /// </summary>
        private bool GetStructureOffsetAndSize(string structPath, out int offset, out int size)
        {
            offset = int.MaxValue;
            size = 0;
            foreach(KeyValuePair<string, CfgProperty2> p in _mapPathProperty) 
            {
                if (p.Key.StartsWith(structPath))
                {
                    if (p.Value.Offset < offset)
                    {
                        offset = p.Value.Offset;
                    }
                    if ((p.Value.Offset + p.Value.Size) > size)
                    {
                        size = p.Value.Offset + p.Value.Size;
                    }
                }
            }
            if (offset == int.MaxValue)
            {
                return false;
            }
            // Until here size held the largest end offset; subtracting the start turns it into the
            // span length.
            size = size - offset;
            return true;
        }

        #endregion Helper function
    }
}
