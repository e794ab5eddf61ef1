// Stand-in for a belsabex drive's parameter-description interface, part of the drive stand-in: the
// device describes its parameters to the channel's device frame scan. Parameter 19 holds the count of
// parameters, of parameter groups and of languages; 48[lang] a language name, 22[group] a group name;
// writing a parameter id to 20[1] selects the parameter whose description 20 then reads (id, count of
// sub ids, name, introduction, access levels, show type, search-in-child flag, interactive flag, group
// and save-group mask); writing an index to 20[0] selects the description of that place in the list of
// described parameters (ordered by id; the description then starts with the index and the id, so a
// full scan reads every parameter: the count is 19[0]); writing an id to 21[0] and a sub id to 21[1]
// selects the sub parameter whose description 21 then reads (ids, name, unit, introduction, data type
// with its name, options, limits and default). Names and units take 32 bytes, texts 128 bytes. A
// described parameter holds elements of a fixed size: reads give its values (the default, 0, where none
// was written), writes are split into its elements. An id the device was asked to describe and does not
// know becomes a plain UInt32 parameter. The smart-energy drives also answer the older interface that
// their kernel scans (their 48 is a parameter): 15 (by index, as 20[0]), 17 (group names, as 22), 18 (save group names, as 48) and
// 56 (56[0] an id, 56[1] a sub id select the sub parameter whose description 56 reads: ids, name, unit,
// introduction, data type, options, value text, limits and default). On the smart-energy and wind-energy
// drives 21 read as one value is the loader state (LoaderState).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace BelsabexDevice
{
    public class StandInParameters
    {
        /// <summary>Data type numbers of the description interface.</summary>
        public const byte UInt32 = 3, Int32 = 6, Float = 7, String = 9;
        public const int NameSize = 32, TextSize = 128;
        public static readonly string[] Groups = { "Device", "Scope" };
        public static readonly string[] Languages = { "English" };

        public class Description
        {
            public uint Id;
            public string Name;
            public uint Group;
            public byte DataType;
            public uint Count;
            public int StringSize = NameSize;
            public uint SaveGroups = 1;

            /// <summary>The data types of the sub ids of a parameter of entries of several types (the entry's types in turn), else null.</summary>
            public byte[] SubTypes;

            /// <summary>The names of its bits (Binary) or the texts of its values 0, 1, ... (a value list), else null.</summary>
            public string[] Texts;
            /// <summary>Of a parameter of entries (SubTypes), the one sub id that Texts describe; null: every sub id.</summary>
            public uint? TextsSub;
            public bool Binary;
            /// <summary>Of a parameter of entries (SubTypes), each sub id's introduction (the name where null).</summary>
            public string[] Introductions;
            /// <summary>Of a Float parameter, each sub id's maximum in turn (its minimum then 0) as the older interface describes it
            /// a sub id at a time (the description interface describes all sub ids as one: the type's whole range); null: that range.</summary>
            public float[] Max;

            public int ElementSize { get { return DataType == String ? StringSize : 4; } }

            public byte TypeOf(uint sub) { return SubTypes == null ? DataType : SubTypes[sub % SubTypes.Length]; }

            public int SizeOf(uint sub) { return TypeOf(sub) == String ? StringSize : 4; }
        }

        private readonly Dictionary<uint, Description> descriptions = new Dictionary<uint, Description>();
        private uint selectedPara, selectedDescPara, selectedSubId, selectedOlderPara, selectedOlderSubId;

        /// <summary>The device also answers the older description interface (15, 17, 18, 56) of the smart-energy kernel.</summary>
        public bool OlderInterface;

        /// <summary>21 is also the drive's loader state (the smart-energy and wind-energy drives), which their kernels read as one value.</summary>
        public bool LoaderState;

        /// <summary>Describes a parameter; saveGroups is the mask of the save groups it belongs to (bit 0: device).</summary>
        public void Describe(uint id, string name, byte dataType, uint count, uint group = 0, uint saveGroups = 1)
        {
            lock (descriptions) descriptions[id] = new Description { Id = id, Name = name, DataType = dataType, Count = count, Group = group, SaveGroups = saveGroups };
        }

        /// <summary>The place of a parameter in the list of described parameters (ordered by id).</summary>
        private uint IndexOf(uint id)
        {
            lock (descriptions) return (uint)descriptions.Keys.Count(k => k < id);
        }

        public Description Find(uint id)
        {
            Description d;
            lock (descriptions) return descriptions.TryGetValue(id, out d) ? d : null;
        }

        public Description[] All() { lock (descriptions) return descriptions.Values.OrderBy(d => d.Id).ToArray(); }

        /// <summary>True for the parameters of the description interface itself.</summary>
        public static bool IsInterface(uint id) { return id == 19 || id == 20 || id == 21 || id == 22 || id == 48; }

        /// <summary>The device answers the description interface (19-22, 48); the x2 drives describe their parameters in a file.</summary>
        public bool DescriptionInterface = true;

        /// <summary>True for the parameters of the description interfaces this device answers (a read of readCount values).</summary>
        public bool Interface(uint id, int readCount = 0)
        {
            if (OlderInterface && (id == 15 || id == 17 || id == 18 || id == 56)) return true;
            return DescriptionInterface && IsInterface(id) && !(LoaderState && id == 21 && readCount == 1) && !(OlderInterface && id == 48);
        }

        /// <summary>Writes a selection (20[1], 21[0], 21[1]).</summary>
        public void Write(uint id, uint subId, byte[] data)
        {
            uint value = BitConverter.ToUInt32(data, 0);
            if (id == 56 && subId == 0) selectedOlderPara = value;
            else if (id == 56) selectedOlderSubId = value;
            else if ((id == 20 || id == 15) && subId == 0)
            {
                lock (descriptions) selectedDescPara = descriptions.Keys.OrderBy(k => k).ElementAtOrDefault((int)value);
            }
            else if (id == 20) selectedDescPara = value;
            else if (id == 21 && subId == 0) selectedPara = value;
            else if (id == 21) selectedSubId = value;
        }

        /// <summary>Reads an interface parameter; null for a group or language that is not there.</summary>
        public byte[] Read(uint id, uint subId)
        {
            MemoryStream ms = new MemoryStream();
            BinaryWriter bw = new BinaryWriter(ms);
            bool older = id == 15;
            if (older) id = 20;
            else if (id == 17) id = 22;
            else if (id == 18) id = 48;
            if (id == 19)
            {
                lock (descriptions) bw.Write((uint)descriptions.Count);
                bw.Write((uint)Groups.Length);
                bw.Write((uint)Languages.Length);
            }
            else if (id == 48 || id == 22)
            {
                string[] names = id == 48 ? Languages : Groups;
                if (subId >= names.Length) return null;
                WriteString(bw, names[subId], TextSize);
            }
            else if (id == 20)
            {
                Description d = Find(selectedDescPara) ?? Generic(selectedDescPara);
                bw.Write(IndexOf(d.Id));
                bw.Write(d.Id);
                bw.Write(d.Count);
                WriteString(bw, d.Name, NameSize);
                WriteString(bw, d.Name, TextSize);
                bw.Write((byte)0);  // read level
                bw.Write((byte)0);  // write level
                bw.Write(0u);
                bw.Write(0u);       // show type: decimal
                bw.Write(older && d.Max != null ? 1u : 0u);   // one description for all sub ids (the older interface: one a sub id where their maxima differ)
                bw.Write(0u);       // not interactive
                bw.Write(d.Group);
                bw.Write(d.SaveGroups);
            }
            else if (id == 56)
            {
                Description d = Find(selectedOlderPara);
                if (d == null || selectedOlderSubId >= d.Count) return null;
                bw.Write(d.Id);
                bw.Write(selectedOlderSubId);
                WriteString(bw, d.Name, NameSize);
                WriteString(bw, "", NameSize);
                WriteString(bw, d.Name, TextSize);
                bw.Write(d.DataType);
                bw.Write(1u);       // options: process suitable
                WriteString(bw, "", TextSize);
                WriteLimits(bw, d, selectedOlderSubId);
            }
            else
            {
                Description d = Find(selectedPara);
                if (d == null || selectedSubId >= d.Count) return null;
                bw.Write(d.Id);
                bw.Write(selectedSubId);
                WriteString(bw, d.Name, NameSize);
                WriteString(bw, "", NameSize);
                WriteString(bw, d.Name, TextSize);
                bw.Write(d.DataType);
                WriteString(bw, TypeName(d.DataType), NameSize);
                bw.Write(1u);       // options: process suitable, kept while operating
                bw.Write(0f);
                bw.Write(0f);
                bw.Write(0f);
                WriteString(bw, "", TextSize);
                WriteLimits(bw, d);
            }
            return ms.ToArray();
        }

        /// <summary>Minimum, maximum and default of a sub parameter (for a text: 0, its size, 0; for a value list: its values).</summary>
        private static void WriteLimits(BinaryWriter bw, Description d, uint? sub = null)
        {
            if (d.DataType == Float && d.Max != null && sub != null) { bw.Write(0f); bw.Write(d.Max[sub.Value % d.Max.Length]); bw.Write(0f); }
            else if (d.DataType == UInt32 && d.Texts != null && !d.Binary) { bw.Write(0u); bw.Write((uint)d.Texts.Length - 1); bw.Write(0u); }
            else if (d.DataType == Int32) { bw.Write(int.MinValue); bw.Write(int.MaxValue); bw.Write(0); }
            else if (d.DataType == UInt32) { bw.Write(0u); bw.Write(uint.MaxValue); bw.Write(0u); }
            else if (d.DataType == Float) { bw.Write(float.MinValue); bw.Write(float.MaxValue); bw.Write(0f); }
            else { bw.Write(0u); bw.Write((uint)d.StringSize); bw.Write(0u); }
        }

        /// <summary>A parameter the device was asked about and holds no description of: one UInt32.</summary>
        private Description Generic(uint id)
        {
            Describe(id, "P" + id, UInt32, 1);
            return Find(id);
        }

        private static string TypeName(byte dataType)
        {
            switch (dataType)
            {
                case UInt32: return "UInt32";
                case Int32: return "Int32";
                case Float: return "Float32";
                default: return "String";
            }
        }

        /// <summary>A zero-terminated ASCII text in a field of the given size.</summary>
        public static void WriteString(BinaryWriter bw, string text, int size)
        {
            byte[] field = new byte[size];
            byte[] ascii = Encoding.ASCII.GetBytes(text);
            Array.Copy(ascii, field, Math.Min(ascii.Length, size - 1));
            bw.Write(field);
        }
    }
}
