/*
 * Models a C-style memory layout as a tree of typed fields and reads values for it out of binary
 * data. CData is a primitive leaf. CStruct and CArray hold ordered child lists, and CArray2
 * repeats one template cell over rows and columns. The usual order is to build the tree, call
 * ComputeOffsets on the root so each node gets a packed byte position, then call LoadBinFile, then
 * CreateOutputTxt or FillXmlDocument. Loading reads at whatever Offset the last layout pass left,
 * so the offsets are state shared between these steps.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;
using System.Linq;

namespace TocExtractor
{
    public class CData
    {

        #region
        public string Name { get; set; }

        public CDataType CDataType { get; set; }

        public int Offset { get; set; }


        /// <summary>
        /// Integer reads are widened to long, so unsigned 32-bit values stay positive; float fields
        /// fill ValueFloat and leave this unchanged.
        /// </summary>
        public long Value { get; set; }
        public float ValueFloat { get; set; }

        string _typename;
        public string TypeName
        {
            get { return _typename; }
            // A leading "KRS_" is dropped case-sensitively, e.g. "KRS_UINT" is stored as "UINT"; a
            // null value throws here.
            set
            {
                if (value.StartsWith("KRS_"))
                    _typename = value.Substring(4);
                else
                    _typename = value;
            }
        }
        #endregion

        public virtual CData Clone()
        {
            return (CData)this.MemberwiseClone();
        }

        /// <summary>
        /// Composite size is the plain sum of child sizes with no padding. It is non-virtual, so a
        /// call through a CData reference always runs this version.
        /// </summary>
        public int Size
        {
            get
            {
                int size = 0;
                switch (CDataType)
                {
                    case CDataType.DataType_Struct:
                        foreach (CData cData in (this as CStruct).DataList)
                            size = size + cData.Size;
                        break;
                    case CDataType.DataType_Array:
                        foreach (CData cData in (this as CArray).DataList)
                            size = size + cData.Size;
                        break;
                    default:
                        size = StaticFunctions.GetSize(this.CDataType);
                        break;
                }
                return size;
            }
        }

        /// <summary>
        /// Places a leaf at the running offset and advances it by the leaf's size with no
        /// alignment, e.g. a ushort at 5 gets Offset 5 and leaves offset at 7.
        /// </summary>
        public virtual void ComputeOffsets(ref int offset)
        {
            Offset = offset;
            int sizeForCurrentType = StaticFunctions.GetSize(this.CDataType);
            offset = offset + sizeForCurrentType;
            int remain = (offset % sizeForCurrentType);
        }

        /// <summary>
        /// With withData the line shows the loaded value, otherwise type, size and hex offset: a
        /// UShort named "Speed" with TypeName "uint" at Offset 20 under path "Cfg." gives
        /// "Cfg.Speed uint 2B 0x14". Array callers pass addName false because their path already
        /// ends with the indexed name.
        /// </summary>
        public virtual void CreateOutputTxt(string path, List<string> outputLines, bool addName, string rootName = null, bool withData = false)
        {
            if (withData)
            {
                if (this.CDataType == CDataType.DataType_Float)
                {
                    if (addName)
                        outputLines.Add(path + Name + " = " + ValueFloat);
                    else
                        outputLines.Add(path + " = " + ValueFloat);
                }
                else
                {
                    if (addName)
                        outputLines.Add(path + Name + " = " + Value);
                    else
                        outputLines.Add(path + " = " + Value);
                }
            }
            else
            {
                int size = StaticFunctions.GetSize(this.CDataType);
                if (addName)
                    outputLines.Add(path + Name + " " + this.TypeName + " " + size + "B 0x" + Offset.ToString("X"));
                else
                    outputLines.Add(path + " " + this.TypeName + " " + size + "B 0x" + Offset.ToString("X"));
            }
        }
        /// <summary>
        /// Name must be a valid XML name or CreateElement throws. An index of -1 means the field is
        /// not an array element. Offset is written in decimal here, unlike the hex of the text
        /// output.
        /// </summary>
        public virtual void FillXmlDocument(XmlDocument doc, XmlElement parent, int index)
        {
            XmlElement element = doc.CreateElement(Name);
            if (index != -1)
                element.SetAttribute("ArrayIndex", index.ToString());
            element.SetAttribute("Type", this.TypeName);
            element.SetAttribute("ByteSize", StaticFunctions.GetSize(this.CDataType).ToString());
            element.SetAttribute("Offset", this.Offset.ToString(""));
            parent.AppendChild(element);
        }

        public virtual int GetEndOffset()
        {
            return Offset + StaticFunctions.GetSize(this.CDataType);
        }

        /// <summary>
        /// Seeks to the absolute Offset, so the reader's position beforehand does not matter and
        /// children can be read in any order. BinaryReader is little-endian, and the Struct, Array
        /// and NotDefined types read nothing.
        /// </summary>
        public virtual void LoadBinFile(BinaryReader reader)
        {
            reader.BaseStream.Seek(Offset, SeekOrigin.Begin);
            switch (CDataType)
            {
                case CDataType.DataType_Char:
                    Value = reader.ReadSByte();
                    break;
                case CDataType.DataType_UChar:
                    Value = reader.ReadByte();
                    break;
                case CDataType.DataType_Short:
                    Value = reader.ReadInt16();
                    break;
                case CDataType.DataType_UShort:
                    Value = reader.ReadUInt16();
                    break;
                case CDataType.DataType_Long:
                    Value = reader.ReadInt32();
                    break;
                case CDataType.DataType_ULong:
                    Value = reader.ReadUInt32();
                    break;
                case CDataType.DataType_Float:
                    ValueFloat = reader.ReadSingle();
                    break;
            }
        }
        /// <summary>
        /// Reads at the given buffer offset instead of Offset, which lets a struct map its layout
        /// onto a buffer that starts elsewhere. BitConverter follows the machine's byte order, and
        /// a buffer too short for the field throws.
        /// </summary>
        public virtual void LoadBinFile(Byte[] Data, int offset)
        {
            switch (CDataType)
            {
                case CDataType.DataType_Char:
                    Value = Convert.ToInt64((sbyte)Data[offset]);
                    break;
                case CDataType.DataType_UChar:
                    Value = Convert.ToInt64(Data[offset]);
                    break;
                case CDataType.DataType_Short:
                    Value = Convert.ToInt64( BitConverter.ToInt16(Data, offset));
                    break;
                case CDataType.DataType_UShort:
                    Value = Convert.ToInt64(BitConverter.ToUInt16(Data, offset));
                    break;
                case CDataType.DataType_Long:
                    Value = Convert.ToInt64(BitConverter.ToInt32(Data, offset));
                    break;
                case CDataType.DataType_ULong:
                    Value = Convert.ToInt64(BitConverter.ToUInt32(Data, offset));
                    break;
                case CDataType.DataType_Float:
                    ValueFloat = BitConverter.ToSingle(Data, offset);
                    break;
            }
        }
    }

    public class CArray : CData
    {
        public List<CData> DataList { get; set; }
        public CArray()
        {
            DataList = new List<CData>();
        }

        /// <summary>
        /// Deep copy, so the copy's element offsets and values can change without touching this
        /// array.
        /// </summary>
        public override CData Clone()
        {
            CArray cArray = (CArray)MemberwiseClone();
            cArray.DataList = new List<CData>();
            foreach(CData cData in this.DataList)
                cArray.DataList.Add(cData.Clone());

            return cArray;
        }
        public new int Size
        {
            get
            {
                int size = 0;
                switch (CDataType)
                {
                    case CDataType.DataType_Struct:
                    case CDataType.DataType_Array:
                        foreach (CData cData in DataList)
                            size = size + cData.Size;
                        break;
                    default:
                        size = StaticFunctions.GetSize(this.CDataType);
                        break;
                }
                return size;
            }
        }

        /// <summary>
        /// Elements are packed back to back from the array's start; the array adds no bytes of its
        /// own.
        /// </summary>
        public override void ComputeOffsets(ref int offset)
        {
            Offset = offset;
            foreach (CData cData in DataList)
                cData.ComputeOffsets(ref offset);
        }

        /// <summary>
        /// Each element is printed under "Name[i]". Struct elements get a trailing dot so their
        /// fields follow as "Name[i].field".
        /// </summary>
        public override void CreateOutputTxt(string path, List<string> outputLines, bool addName, string rootName = null, bool withData = false)
        {
            for (int i = 0; i < DataList.Count; i++)
            {
                CData cData = DataList[i] as CData;
                if (cData is CStruct)
                    cData.CreateOutputTxt(path + Name + "[" + i + "].", outputLines, false, null, withData);
                else
                    cData.CreateOutputTxt(path + Name + "[" + i + "]", outputLines, false, null, withData);
            }
        }
        /// <summary>
        /// The array writes no element of its own; each element goes directly under parent with its
        /// index as ArrayIndex.
        /// </summary>
        public override void FillXmlDocument(XmlDocument doc, XmlElement parent, int index)
        {
            for (int i = 0; i < DataList.Count; i++)
            {
                DataList[i].FillXmlDocument(doc, parent, i);
            }
        }

        /// <summary>
        /// An empty array reports 0 here rather than its own Offset.
        /// </summary>
        public override int GetEndOffset()
        {
            if (DataList.Any())
                return DataList.Last().GetEndOffset();
            return 0;
        }

        public override void LoadBinFile(BinaryReader reader)
        {
            foreach (CData cData in DataList)
            {
                cData.LoadBinFile(reader);
            }
        }
    }

    /// <summary>
    /// Keeps one template cell, DataDefinition, plus the dimensions; values for every cell exist
    /// only in DataWithValues after LoadBinFile.
    /// </summary>
    public class CArray2 : CData
    {
        public CData DataDefinition { get; set; }
        public int RowCount { get; set; }
        public int ColumnCount { get; set; }
        public int EndOffset { get; set; }
        public List<List<CData>> DataWithValues { get; set; }

        public CArray2()
        {
        }

        /// <summary>
        /// Only the template is deep-copied; MemberwiseClone leaves DataWithValues as the same list
        /// object in both.
        /// </summary>
        public override CData Clone()
        {
            CArray2 cArray = (CArray2)MemberwiseClone();
            cArray.DataDefinition = this.DataDefinition.Clone();

            return cArray;
        }

        /// <summary>
        /// The template is first laid out from 0 only to measure one cell. E.g. a template of a
        /// ushort and a ulong measures 6 bytes, so at offset 100 with 3 rows and 4 columns the
        /// block spans 72 bytes and offset leaves at 172.
        /// </summary>
        public override void ComputeOffsets(ref int offset)
        {
            Offset = offset;
            int sizeOfOneObject = 0;
            DataDefinition.ComputeOffsets(ref sizeOfOneObject);
            offset = offset + RowCount * ColumnCount * sizeOfOneObject;
            EndOffset = offset;

            // This second pass moves the template to the real start so it describes cell [0][0];
            // otherwise it would keep the measuring offsets from 0.
            int newOffset = Offset;
            DataDefinition.ComputeOffsets(ref newOffset);
        }

        /// <summary>
        /// With loaded values, every cell is printed as "Name[i][j]", plus a dot after struct
        /// cells. Otherwise the template is printed once with index ranges, e.g. 3 rows and 4
        /// columns give "Name[0 - 2][0 - 3]".
        /// </summary>
        public override void CreateOutputTxt(string path, List<string> outputLines, bool addName, string rootName = null, bool withData = false)
        {
            if (withData && DataWithValues != null)
            {
                for (int i = 0; i < DataWithValues.Count; i++)
                {
                    var list = DataWithValues[i];
                    for (int j = 0; j < list.Count; j++)
                    {
                        CData cData = list[j];
                        if (cData is CStruct)
                            cData.CreateOutputTxt(path + Name + "[" + i + "][" + j + "].", outputLines, false, null, withData);
                        else
                            cData.CreateOutputTxt(path + Name + "[" + i + "][" + j + "]", outputLines, false, null, withData);
                    }
                }
            }
            else
            {
                if (DataDefinition is CStruct)
                {
                    CData cData = DataDefinition as CStruct;
                    cData.CreateOutputTxt(path + Name + "[0 - " + (RowCount - 1) + "][0 - " + (ColumnCount - 1) + "].",
                        outputLines, false, null, withData);
                }
                else
                    DataDefinition.CreateOutputTxt(path + Name + "[0 - " + (RowCount - 1) + "][0 - " + (ColumnCount - 1) + "]", outputLines, false,
                        null, withData);
            }
        }

        /// <summary>
        /// ByteSize is the GetSize of the template's type, which is 0 for a struct template; only a
        /// struct template's fields are written as children.
        /// </summary>
        public override void FillXmlDocument(XmlDocument doc, XmlElement parent, int index)
        {
            XmlElement element = doc.CreateElement(Name);
            element.SetAttribute("ArraySize", RowCount.ToString());
            element.SetAttribute("ArraySize2", ColumnCount.ToString());
            element.SetAttribute("Type", this.TypeName);
            element.SetAttribute("ByteSize", StaticFunctions.GetSize(DataDefinition.CDataType).ToString());
            element.SetAttribute("Offset", this.Offset.ToString(""));
            parent.AppendChild(element);
            if(DataDefinition.CDataType == CDataType.DataType_Struct)
                DataDefinition.FillXmlDocument(doc, element, -1);
        }

        public override int GetEndOffset()
        {
            return EndOffset;
        }

        /// <summary>
        /// Walks the template over the cells in row-major order: it reads at the current position,
        /// stores a clone, then shifts by one cell stride. With the first cell at 100, a 6-byte
        /// stride and 4 columns, cell [1][0] is read at 124.
        /// </summary>
        public override void LoadBinFile(BinaryReader reader)
        {
            int firstOffset = DataDefinition.Offset;
            int offsetBetweenCells = DataDefinition.GetEndOffset() - DataDefinition.Offset;
            DataWithValues = new List<List<CData>>();
            for (int i = 0; i < RowCount; i++)
            {
                List<CData> dataForThisRow = new List<CData>();
                for (int j = 0; j < ColumnCount; j++)
                {
                    DataDefinition.LoadBinFile(reader);
                    // The template is reused, so without the clone every cell would be the same
                    // object holding the last values.
                    dataForThisRow.Add(DataDefinition.Clone());
                    int nextCellOffset = DataDefinition.Offset + offsetBetweenCells;
                    DataDefinition.ComputeOffsets(ref nextCellOffset);
                }
                DataWithValues.Add(dataForThisRow);
            }

            // Moves the template back to cell [0][0], so later layout and output see the offsets
            // they saw before loading.
            int resetOffset = firstOffset;
            DataDefinition.ComputeOffsets(ref resetOffset);
        }
    }

    public class CStruct : CData
    {
        public List<CData> DataList { get; set; }

        public bool OffsetComputed
        {
            get;
            set;
        }
 
        public CStruct()
        {
            DataList = new List<CData>();
            this.OffsetComputed = false;
        }

        public override CData Clone()
        {
            CStruct cStruct = (CStruct)MemberwiseClone();
            cStruct.DataList = new List<CData>();
            foreach (CData cData in this.DataList)
                cStruct.DataList.Add(cData.Clone());

            return cStruct;
        }

        /// <summary>
        /// Fields are packed with no padding: a char, a ushort and a ulong starting at 0 land at 0,
        /// 1 and 3, and offset leaves at 7.
        /// </summary>
        public override void ComputeOffsets(ref int offset)
        {
            Offset = offset;
            foreach (CData cData in DataList)
                cData.ComputeOffsets(ref offset);
            OffsetComputed = true;
        }

        /// <summary>
        /// With addName the prefix gets rootName, or Name when rootName is empty, plus a dot. Array
        /// callers pass false because they have already added the index. Fields always get addName
        /// true.
        /// </summary>
        public override void CreateOutputTxt(string path, List<string> outputLines, bool addName, string rootName = null, bool withData = false)
        {
            var newPath = "";
            if (addName)
            {
                if (String.IsNullOrEmpty(rootName))
                    newPath = path + Name + ".";
                else
                    newPath = path + rootName + ".";
            }
            else
                newPath = path;

            foreach (CData cData in DataList)
                cData.CreateOutputTxt(newPath, outputLines, true, null, withData);
        }

        /// <summary>
        /// With no parent this element becomes the document root, and an XmlDocument accepts only
        /// one root element. The type goes into a "Struct" attribute rather than "Type".
        /// </summary>
        public override void FillXmlDocument(XmlDocument doc, XmlElement parent, int index)
        {
            XmlElement element = doc.CreateElement(Name);
            if (parent == null)
                doc.AppendChild(element);
            else
                parent.AppendChild(element);
            if (index != -1)
                element.SetAttribute("ArrayIndex", index.ToString());
            element.SetAttribute("Struct", this.TypeName);
            foreach (CData cData in DataList)
                cData.FillXmlDocument(doc, element, -1);
        }

        public override int GetEndOffset()
        {
            if (DataList.Any())
                return DataList.Last().GetEndOffset();
            return 0;
        }

        public override void LoadBinFile(BinaryReader reader)
        {
            foreach (CData cData in DataList)
            {
                cData.LoadBinFile(reader);
            }
        }
        /// <summary>
        /// The Offset parameter is where this struct starts in Data and shadows the property, while
        /// this.Offset is its layout position. Each field is read at its position relative to the
        /// struct, e.g. a struct laid out at 40, a field at 43 and Offset 0 read the field from
        /// Data[3]. Nested structs get their own start the same way.
        /// </summary>
        public override void LoadBinFile(Byte[] Data, int Offset)
        {
            foreach (CData cData in DataList)
            {
                cData.LoadBinFile(Data, Offset + (cData.Offset - this.Offset));
            }
        }

    }
}
