/*
 * Builds an in-memory parameter cache for one device from three sibling setting files: a binary
 * data file and two text companions whose extensions are derived from it. BuildCache first reads
 * the whitespace-separated value-text file into per-id text lists. It then reads the profile file
 * for string texts and per-parameter element arrays, and only then walks the binary file one
 * fixed-length record at a time. Each accepted record becomes a parameter row, one sub-parameter
 * row per element, optional value texts and a serialized value stream, all tied to the single
 * description row created up front. Values seen for a few fixed parameter ids are collected during
 * the walk and written into that description row once the binary file is closed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Globalization;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
namespace Vendor.DriveServiceTool.cline
{
    /// <summary>
    /// Static converter with no instance state: each call to BuildCache works only on its own local
    /// dictionaries and on the new cache it returns, so separate calls share no data.
    /// </summary>
    public class Dm3ToSetting
    {       
        // lbus signal indexes        
        const uint PN_GROUP = 8;
        /// <summary>
        /// Parameter ids whose final value is copied into the device description once their record
        /// has been converted: device number, version number, version level and device name, in
        /// that order.
        /// </summary>
        const uint PN_TYPE = 91;
        const uint PN_REV = 92;
        const uint PN_CRIDX = 106;
        const uint PN_NAME = 130;
   
        /// <summary>
        /// Throws at once if the data file or either companion file is missing, or if the
        /// value-text file yields no usable entry; later parse errors in the binary file surface as
        /// a chain of wrapped exceptions.
        /// </summary>
        public static clineDeviceParaCache BuildCache(FileInfo DataFile,bool partial) 
        {
            if (!DataFile.Exists)
            {
                throw (new Exception(string.Format("DM3 device setting file \"{0}\" does not exist!",DataFile.FullName)));
            }
            //
            // check for associated file
            //
            string deviceName = Path.GetFileNameWithoutExtension(DataFile.FullName);
            string ext=DataFile.Extension;
            // Companion names come from the data file's extension, upper-cased, with every 'D'
            // replaced. For example ".00d" becomes ".00D", so the value-text file is ".00T" and
            // the profile file is ".00X", both looked up with upper-case extensions.
            FileInfo paradescfile = new FileInfo(Path.ChangeExtension(DataFile.FullName, ext.ToUpper(System.Globalization.CultureInfo.InvariantCulture).Replace('D','T')));
               
            FileInfo valuesubstfile = new FileInfo(Path.ChangeExtension(DataFile.FullName, ext.ToUpper(System.Globalization.CultureInfo.InvariantCulture).Replace('D', 'X')));

            if (!paradescfile.Exists || !valuesubstfile.Exists) 
            {
                throw (new Exception(string.Format("One or more files of DM3 device setting \"{0}\" are missing!",deviceName)));
            }
            //
            // read additional file to get value texts
            //
            Dictionary<uint, List<String>> AlternateValues = new Dictionary<uint, List<string>>();

            StreamReader sr;
            // Each line holds a numeric id followed by whitespace-separated texts, so no text can
            // contain a space or tab. The position of a text in its list is the value it stands
            // for when value texts are attached to sub-parameters later.
            sr=paradescfile.OpenText();
            try
            {
                string line=null;
                int lineNumber=0;
                while ((line=sr.ReadLine())!=null) 
                {
                    try
                    {
                        lineNumber++;
                        string[] toks=line.Split(new char[]{' ','\t'},StringSplitOptions.RemoveEmptyEntries);

                        // Blank lines and lines holding only an id are ignored. A duplicate id
                        // makes Dictionary.Add throw, and a non-numeric id makes uint.Parse throw;
                        // either becomes a warning with the line number, the line is skipped, and
                        // the first occurrence of an id wins.
                        if (toks.Length>1) 
                        {
                            List<String> altVals=null;
                            // The list is created inside the Add call and filled afterwards
                            // through altVals, which refers to the same list now stored in the
                            // dictionary.
                            AlternateValues.Add(uint.Parse(toks[0],System.Globalization.CultureInfo.InvariantCulture),altVals=new List<string>());
                            for (int i=1;i<toks.Length;i++)
                                altVals.Add(toks[i]);
                        }
                    }
                    catch (Exception error)
                    {
                        Exception ex = new Exception(string.Format("Error in parsing line {0} of file \"{1}\"", lineNumber, paradescfile.FullName), error); 
                        BService.Instance.MessageCollection.AddWarning(ex); 
                    }
                }                
                // Checked inside the try, so the reader is still closed by the finally block when
                // this exception leaves.
                if (AlternateValues.Count==0) throw (new Exception(string.Format("No valid value substitution text found in file \"{0}\"",paradescfile.FullName)));
            }
            finally
            {
                sr.Close();
            }
            //
            // read value substitution and complex definition file
            //
            Dictionary<uint, String> infoTexts = new Dictionary<uint, string>();
            // Maps a parameter id to the element values from its FieldN section. A parameter found
            // here is handled as an array below, with one sub-parameter per element, and these
            // numbers are written as its stored values.
            Dictionary<uint, int[]> complextextSizes = new Dictionary<uint, int[]>();


            // Both lookups below swallow every exception, so a malformed profile leaves the
            // dictionaries partly filled rather than failing the conversion.
            GwProfile profile = new GwProfile(valuesubstfile.FullName);
            
            try
            {
                // Keys of ParaStrings are parameter ids, and values are the texts written as the
                // value of string parameters. The first non-numeric or duplicate key ends the loop
                // through the outer empty catch, which drops that key and every later one.
                profile.Section = "ParaStrings";
                foreach (string key in profile.Keys)
                {
                    profile.Key = key;

                    infoTexts.Add(uint.Parse(key,System.Globalization.CultureInfo.InvariantCulture), profile.Value );
                }
            }
            catch
            {
            }
            try
            {
                
                foreach (string section in profile.Sections)
                {
                    // Each "FieldN" section describes parameter N as an array with Size entries,
                    // keys 0 to Size-1 holding the element values; a bad section is skipped.
                    if (section.StartsWith("Field"))
                    {
                        try
                        {
                        // Splitting on "Field" leaves the number after the prefix: "Field40" gives
                        // the token "40" and the id 40, while "FieldX" fails in uint.Parse.
                        string[] toks = section.Split(new string[] { "Field" }, StringSplitOptions.RemoveEmptyEntries);
                        uint id = uint.Parse(toks[0], CultureInfo.InvariantCulture);
                        profile.Section = section;
                        profile.Key = "Size";
                        // Size sets how many numbered keys are read: Size 3 reads keys "0", "1"
                        // and "2". Size 0 gives an empty array, which later yields a parameter
                        // with no sub-parameters and a zero-byte stream.
                        int size = int.Parse(profile.Value, CultureInfo.InvariantCulture);
                        int[] txtsizes=new int[size];
                        for (int i = 0; i < size; i++)
                        {
                            profile.Key = i.ToString();
                            txtsizes[i] = int.Parse(profile.Value);                            
                        }
                        // Added only after every element has parsed, so a section with any bad
                        // element leaves no entry and the parameter is handled as a single value.
                        complextextSizes.Add(id,txtsizes);
                        }
                        catch
                        {
                        }
                    }
                }
            }
            catch
            {

            }
            // The cache is filled in a fixed order: description row, root group, group names, then
            // parameters. The rows created first serve as parents for everything added after them.
            clineDeviceParaCache newCache = new clineDeviceParaCache();

            // insert description info            
            clineDeviceParaCache.TB_DeviceDescriptionRow devdesc;
            // Id and Name start as placeholders and are overwritten from the collected record
            // values after the binary file has been read.
            devdesc=newCache.TB_DeviceDescription.AddTB_DeviceDescriptionRow(0, "?", "?", 0, 1000);
            
            // create 0 level group3
            clineDeviceParaCache.TB_GroupsRow rootGroup;
            rootGroup = newCache.TB_Groups.AddTB_GroupsRow(devdesc);

            // Group names are taken in file order from the value-text line with id PN_GROUP. Three
            // fixed entries are then appended, so they always follow the file's groups in the
            // list.
            foreach (string grpname in AlternateValues[PN_GROUP]) 
            {
                newCache.TB_GroupList.AddTB_GroupListRow(rootGroup, grpname);
            }
            newCache.TB_GroupList.AddTB_GroupListRow(rootGroup, "-----");
            newCache.TB_GroupList.AddTB_GroupListRow(rootGroup, "_MENU");
            newCache.TB_GroupList.AddTB_GroupListRow(rootGroup, "_VAL");
                       
            // Filled while the records are walked and copied to the description row only after the
            // walk. If no record for a watched id appears, the default set here is used;
            // DeviceName stays null in that case.
            uint DeviceNumber = 0;           
            string DeviceName = null;
            uint ParaCount=1000;
            ushort DeviceVersionNumber = 0;
            byte DeviceVersionLevel = 0;
            // Running count of bytes consumed from the data file across all records; it is never
            // reset between records.
            int FileRecLen=0;


            BinaryReader bReader;
            // The data file is a headerless sequence of fixed-length records. Adding up the
            // increments below gives 64 bytes per record, and every field is read even for records
            // that are later skipped, which keeps the reader aligned on the next record.
            bReader=new BinaryReader(DataFile.OpenRead(),System.Text.Encoding.ASCII);
            try
            {
                try
                {
                    // The loop ends only when the 2-byte id cannot be read. At end of file
                    // ReadBytes returns fewer than 2 bytes, BitConverter throws, and the catch
                    // around the id read breaks out. A file cut off inside a record instead fails
                    // later and aborts the whole conversion.
                    while (true)
                    {
                        // NewTB_ParameterRow creates a detached row that joins the table only at
                        // AddTB_ParameterRow, so records skipped before that point leave nothing
                        // in the cache.
                        clineDeviceParaCache.TB_ParameterRow para=newCache.TB_Parameter.NewTB_ParameterRow();
                        try
                        {
                            para.Id=Convert.ToUInt32(ReadUInt16(bReader));
                            FileRecLen+=2;
                        }
                        catch 
                        {
                            break;
                        }
                        try
                        {
                            byte sign=0;
                            bool fndname = false;
                            para.Name = "";
                            int iname = 0;
                            // The name field is exactly 6 bytes, all of them consumed. Zero bytes
                            // are dropped, any non-zero byte is appended even after a zero, and
                            // spaces are trimmed. For example "P1" followed by four zero bytes
                            // gives "P1"; six non-zero bytes with no zero byte raise an error for
                            // this record.
                            while (iname < 6)
                            {
                                if ((sign = bReader.ReadByte()) != 0)
                                {
                                    para.Name += Convert.ToChar(sign);
                                }
                                else
                                    fndname = true;
                                FileRecLen++;
                                iname++;
                            }
                            if (!fndname) throw (new Exception("Zero terminator of parameter name missing"));
                            para.Name = para.Name.Trim();

                            string IntroText = "";
                            fndname=false;
                            iname = 0;
                            // Same rule for the 15-byte introduction field, which is followed by
                            // one further byte that is read and discarded.
                            while (iname < 15)
                            {
                            if ((sign = bReader.ReadByte()) != 0)
                            {
                                IntroText += Convert.ToChar(sign);
                            }
                            else
                                fndname = true;
                            FileRecLen++;
                            iname++;
                            }
                            bReader.ReadByte();FileRecLen++;

                            if (!fndname) throw (new Exception("Zero terminator of parameter name missing"));
                            IntroText = IntroText.Trim();
                            

                            // para art
                            clineParaScriptDetector.ParameterArt ptart = (clineParaScriptDetector.ParameterArt)Enum.ToObject(typeof(clineParaScriptDetector.ParameterArt), bReader.ReadByte());FileRecLen++;
                           
                            // The type code decides how the four value fields are decoded, how
                            // many bytes the value stream needs and which sub-parameter branch
                            // runs below.
                            clineParaScriptDetector.ParameterTypes pt = (clineParaScriptDetector.ParameterTypes)Enum.ToObject(typeof(clineParaScriptDetector.ParameterTypes), bReader.ReadByte());FileRecLen++;
                            bReader.ReadByte(); FileRecLen++;                                           // number of with points?
                            bReader.ReadByte(); FileRecLen++;                                           // do not know
                            object minval = null, maxval = null, defval = null, val = null;
                            // Min, max, default and current value are each 4 raw bytes decoded
                            // according to pt, and only the boxed native value is kept. For string
                            // parameters these boxes hold the number as text, and maxval is later
                            // parsed back to size the string buffer.
                            ConvertToBasicValueString(pt, ReadIntel(bReader, 4), out minval); FileRecLen += 4;        // min value
                            ConvertToBasicValueString(pt, ReadIntel(bReader, 4), out maxval); FileRecLen += 4;        // max value
                            ConvertToBasicValueString(pt, ReadIntel(bReader, 4), out defval); FileRecLen += 4;        // def value

                            val=null;
                            ConvertToBasicValueString(pt, ReadIntel(bReader, 4), out val); FileRecLen += 4;        // current value
                            // The current value is dropped for strings and for parameters with a
                            // FieldN entry. A null val tells the sub-parameter loop to write the
                            // profile text or the element values instead.
                            if (pt == clineParaScriptDetector.ParameterTypes.PT_STRING || complextextSizes.ContainsKey(para.Id)) val = null;
                                
                            
                            byte accesslvls = bReader.ReadByte(); FileRecLen++;
                            // The access byte packs two 4-bit levels: the low nibble is the read
                            // level and the high nibble the write level. For example 0x31 gives
                            // read level 1 and write level 3.
                            para.ReadLevel = Convert.ToByte(accesslvls & 0x0F);
                            para.WriteLevel = Convert.ToByte(accesslvls >> 4);

                            bReader.ReadByte(); FileRecLen++;                                           // Iop
                            para.Attributes =ReadUInt16(bReader);FileRecLen += 2;
                            para.DisplayAttributes=0;
                            // Unlike the other multi-byte fields, this one is read directly with
                            // BinaryReader.ReadUInt32, which consumes 4 bytes and discards the
                            // value.
                            bReader.ReadUInt32(); FileRecLen += 4;                                      //fix
                            para.IsComplex = false;
                            para.IsInteractive = false;

                            para.Introduction="";
                            para.GroupId=Convert.ToUInt32(bReader.ReadByte());FileRecLen++;// Group
                            byte csGr=bReader.ReadByte();
                            // The save-group byte sets SaveGroups: the SC_Setup code gives 0,
                            // SC_DRIVE gives 1, any other non-zero code also gives 0, and a zero
                            // byte matching neither case gives -1. Its byte is counted after the
                            // switch.
                            switch((clineParaScriptDetector.SmartCardGroups)Enum.ToObject(typeof(clineParaScriptDetector.SmartCardGroups), csGr)) 
                            {
                                case clineParaScriptDetector.SmartCardGroups.SC_Setup: 
                                    para.SaveGroups=0; 
                                    break;
                                case clineParaScriptDetector.SmartCardGroups.SC_DRIVE:
                                    para.SaveGroups = 1;
                                    break;
                                default:
                                    if (csGr != 0)
                                    {
                                        para.SaveGroups=0;
                                    }
                                    else
                                        para.SaveGroups=-1;
                                    break;
                            }
                            FileRecLen++;
                            // A record with this byte zero is still read to its end and then
                            // dropped at the continue check below, as is a record with id 0.
                            bool versionStored = bReader.ReadByte() > 0;FileRecLen++;       
                            bReader.ReadByte(); FileRecLen++;
                            bReader.ReadBytes(4); FileRecLen += 4;

                            // In partial mode, a record that has a stored value, a save group and
                            // a zero flag byte here is taken out of saving by setting SaveGroups
                            // to -1. Without partial this byte has no effect.
                            if (bReader.ReadByte() == 0 & versionStored && para.SaveGroups != -1)
                            {
                                if (partial)
                                {
                                    para.SaveGroups = -1;
                                }
                            }
                            FileRecLen++;                                                           
                         

                            bReader.ReadByte(); FileRecLen++;                                       // More space
                            bReader.ReadByte(); FileRecLen++;
                            bReader.ReadByte(); FileRecLen++;

                            // Skipped records have already consumed all 64 bytes, so the next
                            // iteration starts on the next record's id.
                            if (!versionStored || para.Id==0) continue;

                            
                            // insert paramter
                            //
                            if (pt == clineParaScriptDetector.ParameterTypes.PT_STRING || !complextextSizes.ContainsKey(para.Id))
                            {
                                // A FieldN entry turns the parameter into an array with one
                                // sub-parameter per element, so Size 3 gives SubCount 3. String
                                // parameters always have a single sub-parameter, even when a
                                // FieldN section exists.
                                para.SubCount = 1;
                            }
                            else
                                para.SubCount = Convert.ToUInt32(complextextSizes[para.Id].Length);

                            para.TB_DeviceDescriptionRow=devdesc;
                            AParaStream parstream=new AParaStream();
                            int _size;
                            // The stream is sized before writing. Strings get their max value plus
                            // one byte but never fewer than 33, arrays get element size times
                            // element count, and plain values get one element. For example an
                            // INT16 array of 3 gets 6 bytes; a string with max 20 gets 33 and one
                            // with max 40 gets 41.
                            if (pt == clineParaScriptDetector.ParameterTypes.PT_STRING)
                            {
                                _size=Convert.ToInt16(maxval)+1;
                                if (_size < 33) _size = 33; 
                            }
                            else if (complextextSizes.ContainsKey(para.Id))  
                                _size = NativeDataByteCount(pt) * complextextSizes[para.Id].Length; // complex
                            else
                                _size = NativeDataByteCount(pt); 
                            parstream.BlindInit(_size );
                            BinaryWriter bw=new BinaryWriter(parstream.BaseStream,System.Text.Encoding.ASCII);
                            
                            para.Stream="";
                            // The parameter row is added before the sub-parameter and value-text
                            // rows that take it, or its sub-parameters, as parent. Its Stream is
                            // set only once all elements have been written.
                            newCache.TB_Parameter.AddTB_ParameterRow(para);
                            clineDeviceParaCache.TB_SubParameterRow sup;
                            bool isValueState = false;
                            uint i = 0;
                            try
                            {
                                i = 0;
                                // Each pass adds one sub-parameter row with index i and writes
                                // element i, so the stream holds the elements back to back in
                                // index order. The min, max and default texts come from the single
                                // record and are repeated for every element.
                                for (i = 0; i < para.SubCount; i++)
                                {
                                    // Bit value 32 of the attribute word requests value texts; it
                                    // is re-read on each pass but is the same for every element.
                                    isValueState = (para.Attributes & 32u) != 0;
                                    // one sub parameter holding string
                                    switch (pt)
                                    {
                                        // Strings take their text from the ParaStrings section, or
                                        // an empty text if the id has none. The text is written as
                                        // raw ASCII characters without a length prefix, while the
                                        // empty case goes through BinaryWriter.Write(string),
                                        // which writes a single zero length byte. Afterwards val
                                        // holds the text, which PN_NAME relies on.
                                        case clineParaScriptDetector.ParameterTypes.PT_STRING:
                                            newCache.TB_SubParameter.AddTB_SubParameterRow(para, i, para.Name, IntroText, "", Convert.ToByte((uint)ConvertDataType(pt)), Enum.GetName(typeof(ParaLBus.DataType), ConvertDataType(pt)), para.Attributes, "0", "0", "0", Convert.ToUInt32(maxval.ToString()));
                                            val = "";

                                            if (infoTexts.ContainsKey(para.Id))
                                            {
                                                bw.Write((val=infoTexts[para.Id]).ToString().ToCharArray());
                                            }
                                            else
                                                bw.Write("");
                                            

                                            break;
                                        case clineParaScriptDetector.ParameterTypes.PT_INT8:
                                            sup = newCache.TB_SubParameter.AddTB_SubParameterRow(para, i, para.Name, IntroText, "", Convert.ToByte((uint)ConvertDataType(pt)), Enum.GetName(typeof(ParaLBus.DataType), ConvertDataType(pt)), para.Attributes, Convert.ToSByte(minval, System.Globalization.CultureInfo.InvariantCulture).ToString(System.Globalization.CultureInfo.InvariantCulture), Convert.ToSByte(maxval, System.Globalization.CultureInfo.InvariantCulture).ToString(System.Globalization.CultureInfo.InvariantCulture), Convert.ToSByte(defval, System.Globalization.CultureInfo.InvariantCulture).ToString(System.Globalization.CultureInfo.InvariantCulture), 4);
                                            // With a current value the scalar is written.
                                            // Otherwise element i of the FieldN array is narrowed,
                                            // and an element outside -128..127 makes
                                            // Convert.ToSByte throw an OverflowException that
                                            // aborts the conversion.
                                            if ((val != null))
                                            {
                                                bw.Write(Convert.ToSByte(val));
                                            }
                                            else
                                            bw.Write(Convert.ToSByte(complextextSizes[para.Id][i]));
                                            break;
                                        case clineParaScriptDetector.ParameterTypes.PT_INT16:
                                            sup = newCache.TB_SubParameter.AddTB_SubParameterRow(para, i, para.Name, IntroText, "", Convert.ToByte((uint)ConvertDataType(pt)), Enum.GetName(typeof(ParaLBus.DataType), ConvertDataType(pt)), para.Attributes, Convert.ToInt16(minval, System.Globalization.CultureInfo.InvariantCulture).ToString(System.Globalization.CultureInfo.InvariantCulture), Convert.ToInt16(maxval, System.Globalization.CultureInfo.InvariantCulture).ToString(System.Globalization.CultureInfo.InvariantCulture), Convert.ToInt16(defval, System.Globalization.CultureInfo.InvariantCulture).ToString(System.Globalization.CultureInfo.InvariantCulture), 6);
                                            if ((val != null))
                                            {
                                                bw.Write(Convert.ToInt16(val));
                                            }
                                            else
                                            bw.Write(Convert.ToInt16(complextextSizes[para.Id][i]));
                                            break;
                                        case clineParaScriptDetector.ParameterTypes.PT_INT32:
                                            sup = newCache.TB_SubParameter.AddTB_SubParameterRow(para, i, para.Name, IntroText, "", Convert.ToByte((uint)ConvertDataType(pt)), Enum.GetName(typeof(ParaLBus.DataType), ConvertDataType(pt)), para.Attributes, Convert.ToInt32(minval, System.Globalization.CultureInfo.InvariantCulture).ToString(System.Globalization.CultureInfo.InvariantCulture), Convert.ToInt32(maxval, System.Globalization.CultureInfo.InvariantCulture).ToString(System.Globalization.CultureInfo.InvariantCulture), Convert.ToInt32(defval, System.Globalization.CultureInfo.InvariantCulture).ToString(System.Globalization.CultureInfo.InvariantCulture), 11);
                                            if ((val != null))
                                            {
                                                bw.Write(Convert.ToInt32(val));
                                            }
                                            else
                                            bw.Write(Convert.ToInt32(complextextSizes[para.Id][i]));
                                            break;
                                        case clineParaScriptDetector.ParameterTypes.PT_USIGN8:
                                            sup = newCache.TB_SubParameter.AddTB_SubParameterRow(para, i, para.Name, IntroText, "", Convert.ToByte((uint)ConvertDataType(pt)), Enum.GetName(typeof(ParaLBus.DataType), ConvertDataType(pt)), para.Attributes, Convert.ToByte(minval, System.Globalization.CultureInfo.InvariantCulture).ToString(System.Globalization.CultureInfo.InvariantCulture), Convert.ToByte(maxval, System.Globalization.CultureInfo.InvariantCulture).ToString(System.Globalization.CultureInfo.InvariantCulture), Convert.ToByte(defval, System.Globalization.CultureInfo.InvariantCulture).ToString(System.Globalization.CultureInfo.InvariantCulture), (uint)(isValueState ? 5 : 3));

                                            if (isValueState)
                                            {

                                                // Value texts are indexed by the value itself; a
                                                // missing entry produces a warning and a generic
                                                // "Value_n" text.
                                                for (int b = Convert.ToByte(minval, System.Globalization.CultureInfo.InvariantCulture); b <= Convert.ToByte(maxval); b++)
                                                {
                                                    try
                                                    {
                                                        newCache.TB_ValueSubstText.AddTB_ValueSubstTextRow(sup, (byte)b, AlternateValues[para.Id][Convert.ToInt32(b)]);
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                        BService.Instance.MessageCollection.AddWarning(new Exception(string.Format("Cannot access value subst. text of value {0} of parameter {1}[{2}] of dm3 *.00T file! Generating generic text...", b, para.Id, i), ex));
                                                        newCache.TB_ValueSubstText.AddTB_ValueSubstTextRow(sup, (byte)b, string.Format("Value_{0}", b));
                                                    }
                                                }
                                            }
                                            if ((val != null))
                                            {
                                                bw.Write(Convert.ToByte(val));
                                            }
                                            else
                                            bw.Write(Convert.ToByte(BitConverter.ToUInt32(BitConverter.GetBytes(complextextSizes[para.Id][i]), 0)));
                                            break;
                                        case clineParaScriptDetector.ParameterTypes.PT_USIGN16:
                                            newCache.TB_SubParameter.AddTB_SubParameterRow(para, i, para.Name, IntroText, "", Convert.ToByte((uint)ConvertDataType(pt)), Enum.GetName(typeof(ParaLBus.DataType), ConvertDataType(pt)), para.Attributes, Convert.ToUInt16(minval, System.Globalization.CultureInfo.InvariantCulture).ToString(System.Globalization.CultureInfo.InvariantCulture), Convert.ToUInt16(maxval, System.Globalization.CultureInfo.InvariantCulture).ToString(System.Globalization.CultureInfo.InvariantCulture), Convert.ToUInt16(defval, System.Globalization.CultureInfo.InvariantCulture).ToString(System.Globalization.CultureInfo.InvariantCulture), 5);
                                            if (val != null)
                                            {
                                                bw.Write(Convert.ToUInt16(val));
                                            }
                                            else
                                            bw.Write(Convert.ToUInt16(BitConverter.ToUInt32(BitConverter.GetBytes(complextextSizes[para.Id][i]), 0)));
                                            break;
                                        case clineParaScriptDetector.ParameterTypes.PT_USIGN32:
                                            newCache.TB_SubParameter.AddTB_SubParameterRow(para, i, para.Name, IntroText, "", Convert.ToByte((uint)ConvertDataType(pt)), Enum.GetName(typeof(ParaLBus.DataType), ConvertDataType(pt)), para.Attributes, Convert.ToUInt32(minval, System.Globalization.CultureInfo.InvariantCulture).ToString(System.Globalization.CultureInfo.InvariantCulture), Convert.ToUInt32(maxval, System.Globalization.CultureInfo.InvariantCulture).ToString(System.Globalization.CultureInfo.InvariantCulture), Convert.ToUInt32(defval, System.Globalization.CultureInfo.InvariantCulture).ToString(System.Globalization.CultureInfo.InvariantCulture), 10);
                                            if (val != null)
                                            {
                                                bw.Write(Convert.ToUInt32(val));
                                            }
                                            else
                                            bw.Write(BitConverter.ToUInt32(BitConverter.GetBytes(complextextSizes[para.Id][i]), 0));
                                            break;
                                        case clineParaScriptDetector.ParameterTypes.PT_ERR_STRUC:
                                            clineDeviceParaCache.TB_SubParameterRow ts = newCache.TB_SubParameter.AddTB_SubParameterRow(para, i, para.Name, IntroText, "", Convert.ToByte((uint)ConvertDataType(pt)), Enum.GetName(typeof(ParaLBus.DataType), ConvertDataType(pt)), para.Attributes, Convert.ToUInt32(minval, System.Globalization.CultureInfo.InvariantCulture).ToString(System.Globalization.CultureInfo.InvariantCulture), Convert.ToUInt32(maxval, System.Globalization.CultureInfo.InvariantCulture).ToString(System.Globalization.CultureInfo.InvariantCulture), Convert.ToUInt32(defval, System.Globalization.CultureInfo.InvariantCulture).ToString(System.Globalization.CultureInfo.InvariantCulture), 16);
                                            if (isValueState)
                                            {
                                                // Value texts for error structures are numbered by
                                                // list position from 0 rather than over the min..max
                                                // range. A missing value-text line for this id
                                                // throws here and fails the conversion.
                                                for (int itxt = 0; itxt < AlternateValues[para.Id].Count; itxt++)
                                                {
                                                    newCache.TB_ValueSubstText.AddTB_ValueSubstTextRow(ts, Convert.ToByte(itxt), AlternateValues[para.Id][itxt]);
                                                }
                                            }
                                            if (val != null)
                                            {
                                                bw.Write(Convert.ToUInt32(val));
                                            }
                                            else
                                            bw.Write(BitConverter.ToUInt32(BitConverter.GetBytes(complextextSizes[para.Id][i]), 0));
                                            break;
                                        case clineParaScriptDetector.ParameterTypes.PT_FIXPOINT16:
                                            newCache.TB_SubParameter.AddTB_SubParameterRow(para, i, para.Name, IntroText, "", Convert.ToByte((uint)ConvertDataType(pt)), Enum.GetName(typeof(ParaLBus.DataType), ConvertDataType(pt)), para.Attributes, Convert.ToUInt16(minval, System.Globalization.CultureInfo.InvariantCulture).ToString(System.Globalization.CultureInfo.InvariantCulture), Convert.ToUInt16(maxval, System.Globalization.CultureInfo.InvariantCulture).ToString(System.Globalization.CultureInfo.InvariantCulture), Convert.ToUInt16(defval, System.Globalization.CultureInfo.InvariantCulture).ToString(System.Globalization.CultureInfo.InvariantCulture), 6);
                                            if (val != null)
                                            {
                                                bw.Write(Convert.ToUInt16(val));
                                            }
                                            else
                                            bw.Write(Convert.ToUInt16(BitConverter.ToUInt32(BitConverter.GetBytes(complextextSizes[para.Id][i]), 0)));
                                            break;
                                        case clineParaScriptDetector.ParameterTypes.PT_FLOAT32:
                                            newCache.TB_SubParameter.AddTB_SubParameterRow(para, i, para.Name, IntroText, "", Convert.ToByte((uint)ConvertDataType(pt)), Enum.GetName(typeof(ParaLBus.DataType), ConvertDataType(pt)), para.Attributes, Convert.ToDouble(minval, System.Globalization.CultureInfo.InvariantCulture).ToString(System.Globalization.CultureInfo.InvariantCulture), Convert.ToDouble(maxval, System.Globalization.CultureInfo.InvariantCulture).ToString(System.Globalization.CultureInfo.InvariantCulture), Convert.ToDouble(defval, System.Globalization.CultureInfo.InvariantCulture).ToString(System.Globalization.CultureInfo.InvariantCulture), 20);
                                            // Array elements are reinterpreted bit for bit rather
                                            // than converted: the int 1065353216 has the bit
                                            // pattern of 1.0f and is written as 1.0. Min, max and
                                            // default texts are formatted from doubles widened
                                            // from the stored singles.
                                            if (val != null)
                                            {
                                                bw.Write(Convert.ToSingle(val));
                                            }
                                            else
                                            bw.Write(BitConverter.ToSingle(BitConverter.GetBytes(complextextSizes[para.Id][i]), 0));
                                            break;
                                        case clineParaScriptDetector.ParameterTypes.PT_INT32Q16:
                                            newCache.TB_SubParameter.AddTB_SubParameterRow(para, i, para.Name, IntroText, "", Convert.ToByte((uint)ConvertDataType(pt)), Enum.GetName(typeof(ParaLBus.DataType), ConvertDataType(pt)), para.Attributes, Convert.ToInt32(minval, System.Globalization.CultureInfo.InvariantCulture).ToString(System.Globalization.CultureInfo.InvariantCulture), Convert.ToInt32(maxval, System.Globalization.CultureInfo.InvariantCulture).ToString(System.Globalization.CultureInfo.InvariantCulture), Convert.ToInt32(defval, System.Globalization.CultureInfo.InvariantCulture).ToString(System.Globalization.CultureInfo.InvariantCulture), 20);

                                            // Array elements are written as the int itself, taking
                                            // 4 bytes, which matches the element size used when
                                            // the stream was sized.
                                            if (val != null)
                                            {
                                                bw.Write(Convert.ToInt32(val));
                                            }
                                            else
                                                bw.Write(complextextSizes[para.Id][i]);
                                            break;
                                        case clineParaScriptDetector.ParameterTypes.PT_PASSWORD:
                                            newCache.TB_SubParameter.AddTB_SubParameterRow(para, i, para.Name, IntroText, "", Convert.ToByte((uint)ConvertDataType(pt)), Enum.GetName(typeof(ParaLBus.DataType), ConvertDataType(pt)), para.Attributes, Convert.ToUInt16(minval, System.Globalization.CultureInfo.InvariantCulture).ToString(System.Globalization.CultureInfo.InvariantCulture), Convert.ToUInt16(maxval, System.Globalization.CultureInfo.InvariantCulture).ToString(System.Globalization.CultureInfo.InvariantCulture), Convert.ToUInt16(defval, System.Globalization.CultureInfo.InvariantCulture).ToString(System.Globalization.CultureInfo.InvariantCulture), 5);
                                            if (val != null)
                                            {
                                                bw.Write(Convert.ToUInt16(val));
                                            }
                                            else
                                            bw.Write(Convert.ToUInt16(BitConverter.ToUInt32(BitConverter.GetBytes(complextextSizes[para.Id][i]), 0)));
                                            break;
                                        // Any other type code aborts this parameter and, through
                                        // the wrapping catches, the whole conversion.
                                        default:
                                            throw (new Exception(string.Format("Parameter data type {0} is not supported!", pt)));
                                    }
                                }
                            }
                            catch (Exception error)
                            {
                                // Adds the failing element index; on its way out the message is
                                // wrapped again with the parameter id, the parser context and the
                                // file name.
                                throw new Exception(string.Format("Error while converting sub index {0} ", i), error);
                            }
                            
                            para.Stream=parstream.ConvertToString();
                            bw.Close();
                            // For the watched ids, val is the value the record left behind: the
                            // decoded current value for plain parameters, or the text for strings.
                            // For an array parameter val stays null, and Convert turns that null
                            // into 0 for the numeric ids.
                            switch (para.Id)
                            {
                                case PN_TYPE:
                                    DeviceNumber=Convert.ToUInt32(val,System.Globalization.CultureInfo.InvariantCulture);
                                    break;
                                case PN_REV:
                                    DeviceVersionNumber=Convert.ToUInt16(val,System.Globalization.CultureInfo.InvariantCulture);
                                    break;
                                case PN_CRIDX:
                                    DeviceVersionLevel=Convert.ToByte(val,System.Globalization.CultureInfo.InvariantCulture);
                                    break;
                                case PN_NAME:
                                    DeviceName=val.ToString().Trim();
                                    break;
                            }

                        }
                        catch (Exception error)
                        {
                            // Any failure after the id has been read ends the whole walk. Nothing
                            // catches it before BuildCache exits, and the partly filled cache is
                            // not returned.
                            throw (new Exception(string.Format("Error while converting parameter {0} ",para.Id),error));
                        }
                    }

                }
                catch (Exception _error)
                {
                    throw(new Exception("Binary DM3 setting parser error",_error));
                }
            }
            catch (Exception error)
            {
                throw (new Exception(string.Format("Error while reading  DM3 device setting \"{0}\"", Path.GetFileNameWithoutExtension(DataFile.FullName)), error));
            }
            finally
            {
             // Closes the data file on every path, including the break at end of file and every
             // error.
             bReader.Close();
            }

            // The fixpoint helper turns DeviceVersionNumber into both a number and a text. The
            // text builds SwVersionString as "V<version>-<level>", so a text of "1.20" with level
            // 3 gives "V1.20-3".
            double version = SubParaFixpoint16.ConvertToDouble(DeviceVersionNumber);
            string versionString = SubParaFixpoint16.ConvertToString(DeviceVersionNumber);
            //Firmware Version  
            devdesc.Id=DeviceNumber;
            devdesc.Name=DeviceName;          
            devdesc.SwVersionString=string.Format(CultureInfo.InvariantCulture,"V{0}-{1}", versionString, DeviceVersionLevel);
            // The unified version combines the numeric version and the level through the channel
            // helper; both stay at their defaults of 0 if the revision and level records are
            // missing.
            devdesc.SwVersion=clineChannel.MakeUnifiedDeviceSwVersion(version,DeviceVersionLevel);
            
            // ParaCount is never changed after its initialisation, so the description reports 1000
            // here however many records were read.
            devdesc.ParaCount=ParaCount;      
        
        
            return(newCache);

        }
        /// <summary>
        /// Reads 2 raw bytes and interprets them in the machine's byte order through BitConverter.
        /// Fewer than 2 remaining bytes make BitConverter throw, which is how the record loop
        /// detects end of file.
        /// </summary>
        private static ushort ReadUInt16(BinaryReader reader) {
            return (ushort)BitConverter.ToUInt16(ReadIntel(reader,2), 0);
        }
        private static uint ReadUInt32(BinaryReader reader) {
            return BitConverter.ToUInt16(ReadIntel(reader,4), 0);
        }
        private static Int16 ReadInt16(BinaryReader reader) {
            return BitConverter.ToInt16(ReadIntel(reader, 2), 0);
        }
        private static Int32 ReadInt32(BinaryReader reader) {
            return BitConverter.ToInt16(ReadIntel(reader, 4), 0);
        }
        private static float ReadSingle(BinaryReader reader) {
            return BitConverter.ToSingle(ReadIntel(reader, 4), 0);
        }
        /// <summary>
        /// Returns up to byteCount bytes in file order, without reordering. Near the end of the
        /// stream BinaryReader.ReadBytes returns a shorter array, so callers notice the shortage
        /// only when BitConverter rejects it.
        /// </summary>
        private static byte[] ReadIntel(BinaryReader reader, int byteCount) {
            return reader.ReadBytes(byteCount); 
        }
        /// <summary>
        /// Maps the file's type codes to bus data types, whose number and name are stored on each
        /// sub-parameter row. Password parameters become USIGN16, and an unknown code becomes NONE.
        /// </summary>
        private static ParaLBus.DataType ConvertDataType(clineParaScriptDetector.ParameterTypes btype)
        {
            switch (btype)
            {
                case clineParaScriptDetector.ParameterTypes.PT_ERR_STRUC:
                    return ParaLBus.DataType.ERR_STRUC;
                case clineParaScriptDetector.ParameterTypes.PT_FIXPOINT16:
                    return ParaLBus.DataType.FIXPOINT16;
                case clineParaScriptDetector.ParameterTypes.PT_FLOAT32:
                    return ParaLBus.DataType.FLOAT32;
                case clineParaScriptDetector.ParameterTypes.PT_INT16:
                    return ParaLBus.DataType.INT16;
                case clineParaScriptDetector.ParameterTypes.PT_INT32:
                    return ParaLBus.DataType.INT32;
                case clineParaScriptDetector.ParameterTypes.PT_INT32Q16:
                    return ParaLBus.DataType.INT32Q16;
                case clineParaScriptDetector.ParameterTypes.PT_INT8:
                    return ParaLBus.DataType.INT8;
                case clineParaScriptDetector.ParameterTypes.PT_PASSWORD:
                    return ParaLBus.DataType.USIGN16;
                case clineParaScriptDetector.ParameterTypes.PT_STRING:
                    return ParaLBus.DataType.STRING;
                case clineParaScriptDetector.ParameterTypes.PT_USIGN16:
                    return ParaLBus.DataType.USIGN16;
                case clineParaScriptDetector.ParameterTypes.PT_USIGN32:
                    return ParaLBus.DataType.USIGN32;
                case clineParaScriptDetector.ParameterTypes.PT_USIGN8:
                    return ParaLBus.DataType.USIGN8;
                default:
                    return ParaLBus.DataType.NONE;
            }
        }
        /// <summary>
        /// Bytes one element takes in the value stream for each type code. Strings report 254 here
        /// but are sized separately from their max value in BuildCache, and an unknown code gives
        /// -1.
        /// </summary>
        private static int NativeDataByteCount(clineParaScriptDetector.ParameterTypes btype)
        {
            switch (btype)
            {
                case clineParaScriptDetector.ParameterTypes.PT_ERR_STRUC:
                    return 4;
                case clineParaScriptDetector.ParameterTypes.PT_FIXPOINT16:
                    return 2;
                case clineParaScriptDetector.ParameterTypes.PT_FLOAT32:
                    return 8;
                case clineParaScriptDetector.ParameterTypes.PT_INT16:
                    return 2;
                case clineParaScriptDetector.ParameterTypes.PT_INT32:
                    return 4;
                case clineParaScriptDetector.ParameterTypes.PT_INT32Q16:
                    return 4;
                case clineParaScriptDetector.ParameterTypes.PT_INT8:
                    return 1;
                case clineParaScriptDetector.ParameterTypes.PT_PASSWORD:
                    return 2;
                case clineParaScriptDetector.ParameterTypes.PT_STRING:
                    return 254;
                case clineParaScriptDetector.ParameterTypes.PT_USIGN16:
                    return 2;
                case clineParaScriptDetector.ParameterTypes.PT_USIGN32:
                    return 4;
                case clineParaScriptDetector.ParameterTypes.PT_USIGN8:
                    return 1;
                default:
                    return -1;
            }
        }
        /// <summary>
        /// Decodes the leading bytes of a 4-byte value field into a boxed native value according to
        /// the type code and also returns its invariant-culture text. An unknown code leaves the
        /// value null and returns "?". Narrow types read only the leading bytes, so the rest of the
        /// field is ignored.
        /// </summary>
        private static string ConvertToBasicValueString(clineParaScriptDetector.ParameterTypes btype, byte[] bytes, out object nativeValue)
        {
            nativeValue = null;
            switch (btype)
            {
                case clineParaScriptDetector.ParameterTypes.PT_ERR_STRUC:
                    nativeValue = BitConverter.ToUInt32(bytes, 0);
                    return BitConverter.ToUInt32(bytes, 0).ToString(System.Globalization.CultureInfo.InvariantCulture);
                case clineParaScriptDetector.ParameterTypes.PT_FIXPOINT16:
                    nativeValue = BitConverter.ToUInt16(bytes, 0);
                    return BitConverter.ToUInt16(bytes, 0).ToString(System.Globalization.CultureInfo.InvariantCulture);
                case clineParaScriptDetector.ParameterTypes.PT_FLOAT32:
                    nativeValue = BitConverter.ToSingle(bytes, 0);
                    return BitConverter.ToSingle(bytes, 0).ToString(System.Globalization.CultureInfo.InvariantCulture);
                case clineParaScriptDetector.ParameterTypes.PT_INT16:
                    nativeValue = BitConverter.ToInt16(bytes, 0);
                    return BitConverter.ToInt16(bytes, 0).ToString(System.Globalization.CultureInfo.InvariantCulture);
                case clineParaScriptDetector.ParameterTypes.PT_INT32:
                    nativeValue = BitConverter.ToInt32(bytes, 0);
                    return BitConverter.ToInt32(bytes, 0).ToString(System.Globalization.CultureInfo.InvariantCulture);
                case clineParaScriptDetector.ParameterTypes.PT_INT32Q16:
                    nativeValue = BitConverter.ToInt32(bytes, 0);
                    return BitConverter.ToInt32(bytes, 0).ToString(System.Globalization.CultureInfo.InvariantCulture);
                case clineParaScriptDetector.ParameterTypes.PT_INT8:
                    // Sign extension for 8-bit values: when the first byte is above 127, the
                    // following bytes are set to 0xFF before 16 bits are read, so 0xFE becomes -2,
                    // while 0x05 stays 5 if the next byte is zero. The array passed in is
                    // modified.
                    if (bytes[0] > 127)
                    {
                        for (int i = 1; i < bytes.Length; i++)
                            bytes[i] = 0xFF;
                    }
                    nativeValue = BitConverter.ToInt16(bytes, 0);
                    return BitConverter.ToInt16(bytes, 0).ToString(System.Globalization.CultureInfo.InvariantCulture);
                case clineParaScriptDetector.ParameterTypes.PT_PASSWORD:
                    nativeValue = BitConverter.ToUInt16(bytes, 0);
                    return BitConverter.ToUInt16(bytes, 0).ToString(System.Globalization.CultureInfo.InvariantCulture);
                // For strings the number is boxed as text, and callers later parse it back with
                // Convert.
                case clineParaScriptDetector.ParameterTypes.PT_STRING:
                    nativeValue = BitConverter.ToUInt32(bytes, 0).ToString(System.Globalization.CultureInfo.InvariantCulture);
                    return BitConverter.ToUInt32(bytes, 0).ToString(System.Globalization.CultureInfo.InvariantCulture);
                case clineParaScriptDetector.ParameterTypes.PT_USIGN16:
                    nativeValue = BitConverter.ToUInt16(bytes, 0);
                    return BitConverter.ToUInt16(bytes, 0).ToString(System.Globalization.CultureInfo.InvariantCulture);
                case clineParaScriptDetector.ParameterTypes.PT_USIGN32:
                    nativeValue = BitConverter.ToUInt32(bytes, 0);
                    return BitConverter.ToUInt32(bytes, 0).ToString(System.Globalization.CultureInfo.InvariantCulture);
                // The result is the first two bytes read as a 16-bit number. A non-zero second
                // byte gives a value above 255, which later makes Convert.ToByte throw when the
                // sub-parameter is built.
                case clineParaScriptDetector.ParameterTypes.PT_USIGN8:
                    nativeValue = BitConverter.ToUInt16(bytes, 0);
                    return BitConverter.ToUInt16(bytes, 0).ToString(System.Globalization.CultureInfo.InvariantCulture);
                default:
                    return "?";
            }
        }
    }
}
