/*
 * Reads the header of a PDI parameter-data file and takes its descriptive fields from the file
 * name, and builds a new PDI image from the writable parameters of a device. ReadInformation
 * checks a four-byte magic word and skips one word. It then takes the device ID and a packed
 * firmware number from the stream, while power, topology, voltages, hardware revision and data-set
 * ID come from dash-separated parts of the file name. CreateNewPdiFile writes the same four-word
 * header, then a record count and one record per sub-parameter, packing save-group bits with
 * BitArrayToByteArray. The device given to the constructor is used only when building a file.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using System.Windows.Forms;
using System.Reflection;
using System.IO;

namespace Vendor.DriveServiceTool.SmartEnergyKernel
{
    /// <summary>
    /// The fields have public setters, so a caller may also fill them without reading a file;
    /// ToString prints them as a tab-aligned report.
    /// </summary>
    public class PdiInfo : IUpaFileInfo
    {
        /// <summary>
        /// Supplies the parameter set and the copy-exclusion list for CreateNewPdiFile;
        /// ReadInformation does not use it.
        /// </summary>
        private IParaDevice _device;
        /// <summary>
        /// Used as the first header word in both directions and handled through BitConverter, so it
        /// is compared and written in the machine's byte order.
        /// </summary>
        private const uint PDI_MAGIC = 0xDEADBEEF;                   //  PDI Header
        public uint DeviceID { get; set; } 
        public string SoftwareVersion { get; set; }
        public uint Grid { get; set; }
        public uint NominalPower { get; set; }
        public uint Topology { get; set; }
        public uint SynchronizationVoltage { get; set; }
        public uint MinimumDCVoltage { get; set; }
        public uint HWRevision { get; set; }
        public uint DataSetID { get; set; }
        /// <summary>
        /// Set only by the stream constructor, after reading.
        /// </summary>
        public string File { get; set; }

        public PdiInfo(IParaDevice device)
        {
            this._device = device;
        }

        /// <summary>
        /// The stream is read at once and closed by ReadInformation. A magic mismatch leaves every
        /// read field at its default, while File is still set.
        /// </summary>
        public PdiInfo(IParaDevice device, Stream fs, string filename)
            : this(device)
        {
            this.ReadInformation(fs, filename);
            this.File = filename;
        }

        /// <summary>
        /// Returns this when the magic matches and null otherwise. The stream is closed in every
        /// case, so callers must not reuse it.
        /// </summary>
        public IUpaFileInfo ReadInformation(Stream fs, string filename)
        {
            try
            {
                // One four-byte buffer is reused for every header word, so each value must be
                // converted before the next Read overwrites it.
                byte[] buffer = new byte[4];
                fs.Read(buffer, 0, 4);

                // PDI-File öffnen
                if (BitConverter.ToUInt32(buffer, 0) == PDI_MAGIC)   //  Test auf Gültigkeit PDI-Header
                {	   
                    // The second word is skipped; CreateNewPdiFile writes the constant 1 in this
                    // position.
                    fs.Read(buffer,0, 4);
                    // In files built by CreateNewPdiFile this third word is sub-parameter 0 of
                    // parameter 1.
                    fs.Read(buffer, 0, 4);
                    DeviceID = BitConverter.ToUInt32(buffer, 0);       //  Baureihe 

                    // Sortware Version
                    fs.Read(buffer,0, 4);

                    // In files built here this fourth word is sub-parameter 0 of parameter 6,
                    // holding the version as pairs of decimal digits.
                    uint version =  BitConverter.ToUInt32(buffer, 0);  //  Firmware-Version 
                    // Zero-padding to six digits lets the Substring calls split the value into
                    // pairs: 10203 becomes "010203" and then V1.2.3.
                    string pdiFirmware = string.Format("{0,6:D6}",version).ToString();
                    try
                    {
                        this.SoftwareVersion = string.Format("V{0}.{1}.{2}", int.Parse(pdiFirmware.Substring(0, 2)), int.Parse(pdiFirmware.Substring(2, 2)), int.Parse(pdiFirmware.Substring(4, 2)));
                    }
                    catch
                    {
                        this.SoftwareVersion = pdiFirmware;
                    }

                    string[] filenameParts = filename.Split('-'); // 261-0-0250-XXX-400-230-400-001-A-S1-1-1-20130906.pdi
                    // The assignments run in order, and any part that is missing or not an
                    // unsigned number ends them. In the sample name the fourth part is XXX, so
                    // NominalPower becomes 250 from 0250, while Topology and every later field
                    // keep their earlier values.
                    try
                    {
                        NominalPower = uint.Parse(filenameParts[2]);                 //  Gerätenennung
                        Topology = uint.Parse(filenameParts[3]);                     //  Aufbau, einphasig/dreiphasig 
                        Grid = uint.Parse(filenameParts[4]);                         //  Anschlußnennspannung
                        SynchronizationVoltage = uint.Parse(filenameParts[5]);          //  Synchronisationsspannung
                        MinimumDCVoltage = uint.Parse(filenameParts[6]);               //  Versorgungsnennspannung Gerät

                        HWRevision = (uint)uint.Parse(filenameParts[7]);             //  Hardware Revision 
                        // Part 11 still carries the .pdi extension when it is the last part, so
                        // only the text before the first dot is parsed.
                        DataSetID = uint.Parse(filenameParts[11].Split('.')[0]);
                    }
                    catch
                    {
                    }
                }
                else
                    return null;

                return this;
            }
            finally
            {
                // Runs after either return and also when an exception is thrown.
                fs.Close();
            }

        }

        /// <summary>
        /// Builds the file in memory from the device's first parameter set and returns its bytes.
        /// Any failure, including an unmapped sub-parameter type, is rethrown and no bytes are
        /// returned.
        /// </summary>
        public byte[] CreateNewPdiFile()
        {
            IParaSet deviceSet = this._device.ParaSets[0];
            MemoryStream ms = null;

            try
            {
                ms = new MemoryStream();

                //Header
                byte[] headerMagic = BitConverter.GetBytes(PDI_MAGIC);
                ms.Write(headerMagic, 0, headerMagic.Length);
                // Constant second word, which ReadInformation skips.
                headerMagic = BitConverter.GetBytes((uint)(0x00000001));
                ms.Write(headerMagic, 0, headerMagic.Length);
                headerMagic = BitConverter.GetBytes((uint)((IParaGroup)deviceSet).Parameter(1)[0].AsUnsigned);
                ms.Write(headerMagic, 0, headerMagic.Length);
                headerMagic = BitConverter.GetBytes((uint)((IParaGroup)deviceSet).Parameter(6)[0].AsUnsigned);
                ms.Write(headerMagic, 0, headerMagic.Length);

                IPara[] excludeParameter = _device.SetCopyExclusionList;

                // A parameter ID is kept only if bit 2 (value 4) of Attributes is clear, the ID
                // lies outside 600–699 and 1000–1100, and no entry of the exclusion list has the
                // same ID. For example, Attributes 5 excludes a parameter and Attributes 3 keeps
                // it.
                uint[] paramterList = ((IEnumerable<IPara>)deviceSet.Parameters).AsQueryable()
                   .Where<IPara>(x => !(new BitArray(new int[] { (int)((APara)x).Attributes }).Count >= 2 && new BitArray(new int[] { (int)((APara)x).Attributes }).Get(2) == true) && 
                   !((x.Id >= 600 && x.Id <= 699) || (x.Id >= 1000 && x.Id <= 1100)) && !excludeParameter.Any(f => f.Id == x.Id)) // Exclude-List: Kommunikationsparameter und unspezifizierte Parameter
                   .Select(x => x.Id).ToArray<uint>();

                // Records are collected first because the record count must be written before
                // them.
                List<List<byte>> subdata = new List<List<byte>>();

                // The type code goes into the fifth byte of each record. A sub-parameter type
                // without an entry here throws in the loop, and that includes BSubParaBool16 and
                // BSubParaBool8, which have converters below but no code.
                IDictionary<Type, int> typeMapping = new Dictionary<Type, int>();
                // The parameter type of each converter is also the target type for
                // Convert.ChangeType on the current value.
                IDictionary<Type, MethodInfo> typeConvertMapping = new Dictionary<Type, MethodInfo>();

                typeMapping.Add(typeof(BSubParaUInt8), 1 /*"UNSIGNED8"*/);
                typeMapping.Add(typeof(BSubParaUInt16), 2 /*"UNSIGNED16"*/);
                typeMapping.Add(typeof(BSubParaUInt32), 3 /*"UNSIGNED32"*/);
                typeMapping.Add(typeof(BSubParaInt8), 4 /*"INTEGER8"*/);
                typeMapping.Add(typeof(BSubParaInt16), 5 /*"INTEGER16"*/);
                typeMapping.Add(typeof(BSubParaInt32), 6 /*"INTEGER32"*/);
                typeMapping.Add(typeof(BSubParaFloat), 7 /*"FLOAT"*/);
                typeMapping.Add(typeof(BSubParaBool32), 8 /*"BOOLEAN32"*/);
                typeMapping.Add(typeof(BSubParaString), 9);

                // The byte and signed-byte entries are identity conversions; their results are
                // wrapped into a one-byte array below rather than invoked.
                typeConvertMapping.Add(typeof(BSubParaUInt8), typeof(Convert).GetMethod("ToByte", new Type[] { typeof(Byte) }));
                typeConvertMapping.Add(typeof(BSubParaUInt16), typeof(BitConverter).GetMethod("GetBytes", new Type[] { typeof(UInt16) }));
                typeConvertMapping.Add(typeof(BSubParaUInt32), typeof(BitConverter).GetMethod("GetBytes", new Type[] { typeof(UInt32) }));
                typeConvertMapping.Add(typeof(BSubParaInt8), typeof(Convert).GetMethod("ToSByte", new Type[] { typeof(SByte) }));
                typeConvertMapping.Add(typeof(BSubParaInt16), typeof(BitConverter).GetMethod("GetBytes", new Type[] { typeof(Int16) }));
                typeConvertMapping.Add(typeof(BSubParaInt32), typeof(BitConverter).GetMethod("GetBytes", new Type[] { typeof(Int32) }));
                typeConvertMapping.Add(typeof(BSubParaFloat), typeof(BitConverter).GetMethod("GetBytes", new Type[] { typeof(Single) }));
                // GetBytes(bool) yields one byte, so the length byte records 1 for boolean values.
                typeConvertMapping.Add(typeof(BSubParaBool32), typeof(BitConverter).GetMethod("GetBytes", new Type[] { typeof(Boolean) }));
                typeConvertMapping.Add(typeof(BSubParaBool16), typeof(BitConverter).GetMethod("GetBytes", new Type[] { typeof(Boolean) }));
                typeConvertMapping.Add(typeof(BSubParaBool8), typeof(BitConverter).GetMethod("GetBytes", new Type[] { typeof(Boolean) }));
                typeConvertMapping.Add(typeof(BSubParaString), typeof(BitConverter).GetMethod("GetBytes", new Type[] { typeof(String) }));

                foreach (uint parId in paramterList)
                {
                    APara par = (APara)((IParaGroup)deviceSet).Parameter(parId);
                    // Write levels of 5 and above are left out even when writable.
                    if (par.WriteLevel < 5 && par.IsWriteable(par.WriteLevel))  // nur beschreibbare Parameter in Datei schreiben
                    {
                        // Only children implementing ISubPara are counted, and they are then
                        // addressed by index 0 to count−1.
                        int subParaCount = ((IEnumerable<IDmObject>)((ADmObject)par).Childs).Where(x => (object)x is ISubPara).Count();

                        // Parameters without a save group contribute no records.
                        if (par.HasSaveGroup)
                        {
                            for (uint s = 0; s < subParaCount; s++)
                            {
                                ISubPara subpara = ((IParaGroup)deviceSet).Parameter(parId)[s];

                                List<byte> dataset = new List<byte>();

                                // Record layout: 2-byte parameter ID, 2-byte sub-index, 1-byte
                                // type code, 1-byte value length, save-group bits, 32-byte ASCII
                                // text ID, then the value. The ID and the index keep only their
                                // low 16 bits.
                                dataset.AddRange(BitConverter.GetBytes((ushort)parId));

                                dataset.AddRange(BitConverter.GetBytes((ushort)s));

                                Type type = subpara.GetType();
                                byte dataType = (byte)(typeMapping.ContainsKey(type) ? typeMapping[type] : 0);
                                if (dataType == 0)
                                {
                                    throw new Exception();
                                }

                                dataset.Add(dataType);

                                // Convert default value
                                byte[] defaultVal;
                                // Strings store the default value rather than the current one,
                                // zero-padded or cut to ByteSize. For example, default "AB" with
                                // ByteSize 4 gives 41 42 00 00.
                                if (subpara.NativeDataType == typeof(string))
                                {
                                    defaultVal = System.Text.Encoding.ASCII.GetBytes(subpara.ODefault.ToString());
                                    byte[] paddedVal = new byte[subpara.ByteSize];
                                    Array.Copy(defaultVal, paddedVal, defaultVal.Length > subpara.ByteSize ? subpara.ByteSize : defaultVal.Length);
                                    defaultVal = paddedVal;
                                }
                                else
                                {
                                    // The current value is converted to the converter's
                                    // argument type; a value that does not convert throws.
                                    object parVal = Convert.ChangeType(subpara.AsObject, typeConvertMapping[subpara.GetType()].GetParameters()[0].ParameterType);

                                    // Convert.ToByte and Convert.ToSByte return their argument
                                    // unchanged, so these branches only wrap one byte; a signed
                                    // value keeps its two's-complement bits, so -1 is stored as
                                    // 0xFF.
                                    if (parVal is Byte)
                                    {
                                        defaultVal = new byte[] { Convert.ToByte((byte)parVal) };
                                    }
                                    else if (parVal is SByte)
                                    {
                                        defaultVal = new byte[] { (byte)Convert.ToSByte((sbyte)parVal) };
                                    }
                                    else
                                    {
                                        // Other types call the matching BitConverter.GetBytes
                                        // overload through reflection, which gives the value in
                                        // machine byte order.
                                        defaultVal = (byte[])typeConvertMapping[subpara.GetType()].Invoke(null, new object[] { parVal });
                                    }
                                }

                                // Tells a reader how many value bytes close the record.
                                dataset.Add((byte)(defaultVal.Length));
                                BitArray saveGroups = new BitArray(par.SaveGroups);
                                // The number of save-group bytes follows the bit count of
                                // SaveGroups, so this part of the record may differ in length
                                // between parameters.
                                dataset.AddRange(BitArrayToByteArray(saveGroups, 0, saveGroups.Count));

                                string displayText = ((IDmObject)subpara).TextId;
                                byte[] displayTextBytes = System.Text.Encoding.ASCII.GetBytes(displayText);
                                dataset.AddRange(displayTextBytes);
                                // The text field is always 32 bytes. Shorter IDs get zero padding,
                                // while longer ones are appended and then trimmed from the end, so
                                // a 40-byte ID keeps its first 32 bytes.
                                if (displayTextBytes.Length < 32)
                                    dataset.AddRange(new byte[32 - displayTextBytes.Length]);
                                else
                                    dataset.RemoveRange(dataset.Count - (displayTextBytes.Length - 32), displayTextBytes.Length - 32);

                                dataset.AddRange(defaultVal);

                                subdata.Add(dataset);
                            }
                        }
                    }
                }

                // The count is an Int32 written after the four header words, which places the
                // first record at byte 20.
                headerMagic = BitConverter.GetBytes(subdata.Count);
                ms.Write(headerMagic, 0, headerMagic.Length);

                foreach (List<byte> dataset in subdata)
                {
                    headerMagic = dataset.ToArray();
                    ms.Write(headerMagic, 0, headerMagic.Length);
                }

            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                // MemoryStream still returns its contents from ToArray after Close, so the return
                // below works.
                if (ms != null)
                    ms.Close();
            }
            return ms.ToArray();
        }

        /// <summary>
        /// Packs bits least-significant first, so bit startIndex goes into bit 0 of the first byte;
        /// with count 16 and bits 0 and 9 set the result is {0x01, 0x02}. A byte is stored when the
        /// absolute index i reaches a multiple of 8, which matches the byte boundaries when
        /// startIndex is 0, as in the only call here.
        /// </summary>
        private static byte[] BitArrayToByteArray(BitArray bits, int startIndex, int count)
        {
            int bitsPerByte = 8;
            int bytesNeeded = count / bitsPerByte;

            if ((count % bitsPerByte) > 0)
                bytesNeeded++;

            byte[] ret = new byte[bytesNeeded];

            int currentByte = 0;
            byte bitInByte = 0;
            int bitFactor = 1;

            int i = startIndex;
            while (i - startIndex < count)
            {
                // If bit is set, set the corresponding bit in the byte
                if (bits[i])
                    bitInByte += (byte)bitFactor;

                i++;

                // If done with this byte, clear variables, and move to
                // the next byte
                if ((i % bitsPerByte) == 0)
                {
                    ret[currentByte] = bitInByte;
                    currentByte++;
                    bitInByte = 0;
                    bitFactor = 1;
                }
                else
                    bitFactor *= 2;
            }

            return ret;
        }

        /// <summary>
        /// Gives one label and tab-separated value per line, with an empty line after the firmware.
        /// </summary>
        public override string ToString()
        {
            string protocoll = string.Empty;
            protocoll += string.Format("DeviceID:\t{0}\n", DeviceID);
            protocoll += string.Format("HardwareRev:\t{0}\n", HWRevision);
            protocoll += string.Format("Firmware:\t{0}\n\n", SoftwareVersion);
            protocoll += string.Format("Topology:\t{0}\n", Topology);
            protocoll += string.Format("Sync.Voltage:\t{0}\n", SynchronizationVoltage);
            protocoll += string.Format("NominalPower:\t{0}\n", NominalPower);
            protocoll += string.Format("Min.DCVoltage:\t{0}\n", MinimumDCVoltage);
            protocoll += string.Format("Grid:\t\t{0}\n", Grid);
            protocoll += string.Format("DataSetID:\t{0}\n", DataSetID);

            return protocoll;
        }
    }

}
