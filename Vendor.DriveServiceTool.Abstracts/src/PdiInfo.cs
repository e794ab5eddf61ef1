/*
 * Reads and writes the PDI parameter-file format for a parameter device. ReadInformation checks a
 * four-byte magic value and takes a device id and a packed software version from the stream
 * header. It fills the remaining descriptive fields from dash-separated parts of the file name,
 * not from the stream. CreateNewPdiFile goes the other way: it writes the same header from the
 * device's first parameter set, then appends one fixed-layout record per sub-parameter of each
 * qualifying parameter, using BitArrayToByteArray to pack each parameter's save-group bits.
 * ToString renders the header fields as tab-separated lines.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using Vendor.DriveServiceTool.Interfaces;
using System.Reflection;
using Vendor.DriveServiceTool.Resources;
using Vendor.DriveServiceTool.Abstracts;


namespace Vendor.DriveServiceTool.Abstracts
{
    public class PdiInfo : IUpaFileInfo
    {
        /// <summary>
        /// Marker that CreateNewPdiFile writes first and that ReadInformation requires first; any
        /// other leading value makes ReadInformation return null.
        /// </summary>
        private const UInt32 PDI_MAGIC = 0xDEADBEEF;

        /// <summary>
        /// Source of the parameter sets and the copy-exclusion list used by CreateNewPdiFile;
        /// ReadInformation does not use it.
        /// </summary>
        private IParaDevice _device;

        #region IUpaFileInfo Member
        public UInt32 DeviceID { get; set; }
        public string SoftwareVersion { get; set; }
        public UInt32 Grid { get; set; }
        public UInt32 NominalPower { get; set; }
        public UInt32 Topology { get; set; }
        public UInt32 SynchronizationVoltage { get; set; }
        public UInt32 MinimumDCVoltage { get; set; }
        public UInt32 HWRevision { get; set; }
        public UInt32 DataSetID { get; set; }
        public string File { get; set; }
        #endregion

        public PdiInfo(IParaDevice device)
        {
            _device = device;
            return;
        }

        /// <summary>
        /// Parses the stream immediately and then records the file name; ReadInformation closes the
        /// stream. If the magic does not match, the null result is discarded, so the object keeps
        /// default values in every field except File.
        /// </summary>
        public PdiInfo(IParaDevice device, Stream fs, string filename)
            : this(device)
        {
            this.ReadInformation(fs, filename);
            this.File = filename;
        }

        /// <summary>
        /// Returns this with its fields set, or null when the first four bytes, read through
        /// BitConverter, do not equal PDI_MAGIC. The stream is closed in every case, so it can be
        /// read only once.
        /// </summary>
        public IUpaFileInfo ReadInformation(Stream fs, string filename)
        {
            try
            {
                Byte[] uintBinaryValue = new Byte[4];

                fs.Read(uintBinaryValue, 0, 4);
                UInt32 MagicCode = BitConverter.ToUInt32(uintBinaryValue, 0);

                if (MagicCode != PDI_MAGIC)
                {
                    return null;
                }
                else
                {
                    // Skips the second header word, where CreateNewPdiFile writes the constant 1.
                    fs.Read(uintBinaryValue, 0, 4);

                    fs.Read(uintBinaryValue, 0, 4);
                    this.DeviceID = BitConverter.ToUInt32(uintBinaryValue, 0);

                    fs.Read(uintBinaryValue, 0, 4);
                    UInt32 sw = BitConverter.ToUInt32(uintBinaryValue, 0);

                    // Pads the number to at least six digits and reads the first six characters as
                    // three two-digit groups, e.g. 10203 becomes "010203" and then "V1.2.3".
                    string tmp = string.Format("{0,6:D6}", sw).ToString();
                    try
                    {
                        this.SoftwareVersion = string.Format("V{0}.{1}.{2}", int.Parse(tmp.Substring(0, 2)), int.Parse(tmp.Substring(2, 2)), int.Parse(tmp.Substring(4, 2)));
                    }
                    catch
                    {
                        this.SoftwareVersion = tmp;
                    }

                    // Fields are indexed from zero after splitting on '-', so DataSetID needs at
                    // least twelve fields and is taken up to the first '.', e.g. "...-0042.pdi"
                    // gives 42. A missing or non-numeric field stops the assignments there,
                    // leaving that field and all later ones at their previous values.
                    string[] parts = filename.Split('-');

                    try
                    {
                        this.NominalPower = uint.Parse(parts[2]);
                        this.Topology = uint.Parse(parts[3]);
                        this.Grid = uint.Parse(parts[4]);
                        this.SynchronizationVoltage = uint.Parse(parts[5]);
                        this.MinimumDCVoltage = uint.Parse(parts[6]);
                        this.HWRevision = uint.Parse(parts[7]);
                        this.DataSetID = uint.Parse(parts[11].Split('.')[0]);
                    }
                    catch
                    {
                    }
                }
                return this;
            }
            finally
            {
                fs.Close();
            }
        }

        /// <summary>
        /// Builds the whole file in memory from ParaSets[0]. The header is the magic, the word 1,
        /// then subindex 0 of parameters 1 and 6. These sit where ReadInformation reads DeviceID
        /// and the packed software version. The header is followed by an Int32 record count and the
        /// records themselves.
        /// </summary>
        public Byte[] CreateNewPdiFile()
        {
            IParaSet SetA = _device.ParaSets[0];

            MemoryStream ms = null;

            try
            {
                ms = new MemoryStream();

                byte[] ba;
                ba = BitConverter.GetBytes(PDI_MAGIC);

                ms.Write(ba, 0, ba.Length);
                ba = BitConverter.GetBytes(1u);
                ms.Write(ba, 0, ba.Length);
                ba = BitConverter.GetBytes((UInt32)SetA.Parameter(1)[0].AsUnsigned);
                ms.Write(ba, 0, ba.Length);
                ba = BitConverter.GetBytes((UInt32)SetA.Parameter(6)[0].AsUnsigned);
                ms.Write(ba, 0, ba.Length);

                var idList = this._device.SetCopyExclusionList;
                var ParaList = SetA.Parameters.AsQueryable();
                // Keeps a parameter only if bit 2 of its Attributes is clear, its Id lies outside
                // 600–699 and 1000–1100, and its Id is not in the device's SetCopyExclusionList. A
                // BitArray built from one int has 32 bits, so the Count >= 2 test holds for every
                // parameter.
                var qry = ParaList.Where(x => !((new BitArray(new int[] { (int)((APara)x).Attributes }).Count >= 2) && (new BitArray(new int[] { (int)((APara)x).Attributes }).Get(2) == true)) && !(((x.Id >= 600) && (x.Id <= 699)) || ((x.Id >= 1000) && (x.Id <= 1100))) && !(idList.Any(f => f.Id == x.Id)));

                var IdList = qry.Select<IPara, UInt32>(x => x.Id).ToArray();
                List<List<byte>> subparaData = new List<List<byte>>();
                Dictionary<Type, int> ParaDataType = new Dictionary<Type, int>();

                Dictionary<Type, MethodInfo> ParaTypeConverter = new Dictionary<Type, MethodInfo>();

                // Type code stored as the fifth byte of each record. A sub-parameter whose type is
                // not listed here makes the record loop throw, including BSubParaBool16 and
                // BSubParaBool8, which have converters but no code.
                ParaDataType.Add(typeof(BSubParaUInt8), 1);
                ParaDataType.Add(typeof(BSubParaUInt16), 2);
                ParaDataType.Add(typeof(BSubParaUInt32), 3);
                ParaDataType.Add(typeof(BSubParaInt8), 4);
                ParaDataType.Add(typeof(BSubParaInt16), 5);
                ParaDataType.Add(typeof(BSubParaInt32), 6);
                ParaDataType.Add(typeof(BSubParaFloat), 7);
                ParaDataType.Add(typeof(BSubParaBool32), 8);
                ParaDataType.Add(typeof(BSubParaString), 9);

                // For each sub-parameter type, the static method whose single parameter type is
                // the target for Convert.ChangeType; for multi-byte types, invoking it also yields
                // the value's bytes.
                ParaTypeConverter.Add(typeof(BSubParaUInt8), typeof(Convert).GetMethod("ToByte", new[] { typeof(Byte) }));
                ParaTypeConverter.Add(typeof(BSubParaUInt16), typeof(BitConverter).GetMethod("GetBytes", new[] { typeof(UInt16) }));
                ParaTypeConverter.Add(typeof(BSubParaUInt32), typeof(BitConverter).GetMethod("GetBytes", new[] { typeof(UInt32) }));
                ParaTypeConverter.Add(typeof(BSubParaInt8), typeof(Convert).GetMethod("ToSByte", new[] { typeof(sbyte) }));
                ParaTypeConverter.Add(typeof(BSubParaInt16), typeof(BitConverter).GetMethod("GetBytes", new[] { typeof(Int16) }));
                ParaTypeConverter.Add(typeof(BSubParaInt32), typeof(BitConverter).GetMethod("GetBytes", new[] { typeof(Int32) }));
                ParaTypeConverter.Add(typeof(BSubParaFloat), typeof(BitConverter).GetMethod("GetBytes", new[] { typeof(float) }));
                ParaTypeConverter.Add(typeof(BSubParaBool32), typeof(BitConverter).GetMethod("GetBytes", new[] { typeof(bool) }));
                ParaTypeConverter.Add(typeof(BSubParaBool16), typeof(BitConverter).GetMethod("GetBytes", new[] { typeof(bool) }));
                ParaTypeConverter.Add(typeof(BSubParaBool8), typeof(BitConverter).GetMethod("GetBytes", new[] { typeof(bool) }));
                ParaTypeConverter.Add(typeof(BSubParaString), typeof(BitConverter).GetMethod("GetBytes", new[] { typeof(string) }));

                foreach (UInt32 Id in IdList)
                {
                    var para = (APara)SetA.Parameter(Id);
                    // Only parameters with WriteLevel below 5 that are writeable at their own
                    // level and have a save group produce records, one per ISubPara child, with
                    // subindexes 0 to cnt-1.
                    if (para.WriteLevel < 5 && para.IsWriteable(para.WriteLevel))
                    {
                        var cnt = para.Childs.Where(x => x is ISubPara).Count();
                        if (para.HasSaveGroup)
                        {
                            for (UInt32 i = (UInt32)0; i < cnt; i++)
                            {
                                // Record layout: UInt16 parameter id, UInt16 subindex, type-code
                                // byte, value-length byte, save-group bytes, a 32-byte text id,
                                // then the value bytes. The id and subindex are truncated to 16
                                // bits.
                                ISubPara sp = SetA.Parameter(Id)[i];
                                List<byte> subpara = new List<byte>();
                                subpara.AddRange(BitConverter.GetBytes((UInt16)Id));
                                subpara.AddRange(BitConverter.GetBytes((UInt16)i));
                                Type spType = sp.GetType();
                                byte val = (byte)(ParaDataType.ContainsKey(spType) ? ParaDataType[spType] : 0);
                                if (val == (byte)0) throw new Exception();
                                subpara.Add(val);

                                // String sub-parameters store their default value, not the current
                                // one. It is ASCII-encoded into a zero-filled buffer of exactly
                                // ByteSize bytes and cut off if longer, e.g. "AB" with ByteSize 4
                                // gives 41 42 00 00.
                                if (sp.NativeDataType == typeof(String))
                                {
                                    ba = Encoding.ASCII.GetBytes((sp.ODefault).ToString());
                                    byte[] b = new byte[sp.ByteSize];
                                    Array.Copy(ba, b, ba.Length > sp.ByteSize ? sp.ByteSize : ba.Length);
                                    ba = b;
                                }
                                else
                                {
                                    // The current value is converted to the converter's
                                    // argument type; a value that does not convert throws.
                                    object inst = Convert.ChangeType(sp.AsObject, ParaTypeConverter[sp.GetType()].GetParameters()[0].ParameterType);
                                    // Byte and sbyte results are wrapped as a single byte because
                                    // their mapped Convert methods return a value, not an array;
                                    // the sbyte cast keeps its two's-complement bit pattern.
                                    if (inst is byte)
                                        ba = new Byte[] { Convert.ToByte((Byte)inst) };
                                    else if (inst is sbyte)
                                        ba = new Byte[] { (Byte)Convert.ToSByte((sbyte)inst) };
                                    else
                                        ba = (byte[])ParaTypeConverter[sp.GetType()].Invoke(null, new object[] { inst });
                                }
                                // The length is ba.Length truncated to one byte.
                                subpara.Add((byte)ba.Length);
                                // The save-group bits are packed by BitArrayToByteArray, with the
                                // first bit in the lowest bit of the first byte.
                                BitArray TestOne = new BitArray(para.SaveGroups);
                                subpara.AddRange(BitArrayToByteArray(TestOne, 0, TestOne.Count));

                                // The ASCII text id is padded with zero bytes up to 32 bytes.
                                var Text32 = sp.TextId;
                                var Text32Bytes = Encoding.ASCII.GetBytes(Text32);
                                subpara.AddRange(Text32Bytes);
                                if (Text32Bytes.Length < 32)
                                    subpara.AddRange(new byte[32 - Text32Bytes.Length]);
                                else
                                    subpara.RemoveRange(subpara.Count - (Text32Bytes.Length - 32), Text32Bytes.Length - 32);


                                subpara.AddRange(ba);

                                subparaData.Add(subpara);
                            }
                        }
                    }
                }
                // The count is written only after every record has been built, because the records
                // are collected first and then written in the order they were built.
                ba = BitConverter.GetBytes((Int32)subparaData.Count);
                ms.Write(ba, 0, ba.Length);

                var gh = subparaData.Select(x => x.Count()).Sum();

                foreach (var spa in subparaData)
                {
                    ba = spa.ToArray();
                    ms.Write(ba, 0, ba.Length);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (ms != null)
                {
                    ms.Close();
                }
            }
            // MemoryStream.ToArray still returns the written bytes after Close.
            return ms.ToArray();
        }


        /// <summary>
        /// Bit i of each group of eight adds 2^i to its byte, so bits 1,0,1,0,0,0,0,0 with
        /// startIndex 0 and count 8 give 0x05. The output length is count/8 rounded up.
        /// </summary>
        private static byte[] BitArrayToByteArray(BitArray bits, int startIndex, int count)
        {
            int BitCount = 8;

            int numBytes = count / BitCount;
            if (count % BitCount > 0)
                numBytes++;

            byte[] bytes = new byte[numBytes];
            byte currByte = 0;
            byte currVal = 1;
            int byteIdx = 0;

            for (int bitIdx = startIndex; (bitIdx - startIndex) < count; )
            {
                if (bits[bitIdx])
                    currByte += currVal;
                bitIdx++;

                if ((bitIdx) % BitCount == 0)
                {
                    bytes[byteIdx] = currByte;
                    byteIdx++;
                    currByte = 0;
                    currVal = 1;
                }
                else
                    currVal *= 2;
            }
            return bytes;
        }

        /// <summary>
        /// Produces one "label:&lt;tab&gt;value" line per field, ending each with '\n' and adding a
        /// blank line after the firmware line; File is not included.
        /// </summary>
        public override string ToString()
        {
            string upaString = string.Empty;
            upaString += string.Format("DeviceID:\t{0}\n", this.DeviceID);
            upaString += string.Format("HardwareRev:\t{0}\n", this.HWRevision);
            upaString += string.Format("Firmware:\t{0}\n\n", this.SoftwareVersion);

            upaString += string.Format("Topology:\t{0}\n", this.Topology);
            upaString += string.Format("Sync.Voltage:\t{0}\n", this.SynchronizationVoltage);
            upaString += string.Format("NominalPower:\t{0}\n", this.NominalPower);
            upaString += string.Format("Min.DCVoltage:\t{0}\n", this.MinimumDCVoltage);
            upaString += string.Format("Grid:\t\t{0}\n", this.Grid);
            upaString += string.Format("DataSetID:\t{0}\n", this.DataSetID);
            return upaString;
        }
    }
}
