/*
 * Gives typed access to a 20-byte binary code line held in a MemoryStream. Each property seeks to
 * a fixed offset and reads or writes little-endian values through one shared BinaryReader and
 * BinaryWriter. CodeLine_V3 exposes the common fields: Opcode at 0, Label at 2-3, LineNr at 8-11
 * and StructType at 14. prg_V3, jmp_V3, pos_V3, set_V3, set_32_V3 and wait_V3 each name the
 * remaining bytes their own way. The To_ methods lay one of these views over the same stream, so
 * every view reads and writes a single buffer.
 */
using System;
using System.IO;

namespace Vendor.DriveServiceTool.PLCC
{
    public class CodeLine_V3 : IDisposable
    {
        /// <summary>
        /// Byte offsets into the 20-byte line, with __Length__ as the buffer size. The base class
        /// only has properties for Opcode, Label, LineNr and StructType.
        /// </summary>
        enum Position
        {
            Opcode = 0, PrgNum = 1, Label = 2, Label_1 = 3, Attrib = 4, Attrib_1 = 5, StartLabel = 6, StartLabel_1 = 7, LineNr = 8, LineNr_1 = 9, LineNr_2 = 10, LineNr_3 = 11, NewLabel = 12, NewLabel_1 = 13, StructType = 14, Free1 = 15, Endlabel = 16, Endlabel_1 = 17, Free = 18, Free_1 = 19, __Length__ = 20
        }

        #region Private Felder
        /// <summary>
        /// The stream has a fixed size of 20 bytes under the default constructor and is growable
        /// under the uint[] constructor. Accessors always set Position first.
        /// </summary>
        private MemoryStream Data;
        private BinaryReader Reader;
        private BinaryWriter Writer;
        #endregion

        #region Constructors
        /// <summary>
        /// The 20-byte array starts zeroed and cannot grow, so every field reads 0 and no write may
        /// go past byte 19. Init sets no fields here.
        /// </summary>
        public CodeLine_V3()
        {
            Data = new MemoryStream(new byte[(int)Position.__Length__]);
            Init();
        }

        /// <summary>
        /// Wraps an existing stream as it is. The subclasses reach it through their MemoryStream
        /// constructors, which Clone and the To_ methods use.
        /// </summary>
        protected CodeLine_V3(MemoryStream data)
        {
            Data = data;
            Reader = new BinaryReader(Data);
            Writer = new BinaryWriter(Data);
        }

        /// <summary>
        /// Here the stream starts empty and grows with each write, four bytes per value, so five
        /// values fill a whole line. Reading a field past the written length throws
        /// EndOfStreamException.
        /// </summary>
        public CodeLine_V3(uint[] data)
        {
            Data = new MemoryStream();
            Init();

            foreach (uint i in data)
            {
                Writer.Write(i);
            }
            Data.Position = 0;
        }
        #endregion

        #region Besondere Prozeduren
        private void Init()
        {
            Data.Position = 0;
            Reader = new BinaryReader(Data);
            Writer = new BinaryWriter(Data);
        }

        /// <summary>
        /// Shares the stream rather than copying it, so a write through the clone changes this line
        /// too.
        /// </summary>
        public CodeLine_V3 Clone()
        {
            return new CodeLine_V3(Data);
        }

        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// Closing either the reader or the writer closes the shared MemoryStream, which ends
        /// access through every view made over it.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                //clean up any managed resources
                if (Reader != null)
                {
                    Reader.Close();
                }
                if (Writer != null)
                {
                    Writer.Close();
                }
            }
        }

        /// <summary>
        /// pos is a word index. pos 4 reads bytes 8-9, the low half of LineNr, and pos 9 reads
        /// bytes 18-19.
        /// </summary>
        public UInt16 ReadAs_u16(int pos)
        {
            return ReadWord(pos * 2);
        }

        public void WriteAs_u16(int pos, UInt16 val)
        {
            WriteWord(pos * 2, val);
        }

        /// <summary>
        /// No Opcode check is made. The caller chooses the layout, and each view writes into this
        /// line's stream.
        /// </summary>
        public prg_V3 To_prg() { return new prg_V3(Data); }
        public jmp_V3 To_jmp() { return new jmp_V3(Data); }
        public pos_V3 To_pos() { return new pos_V3(Data); }
        public set_V3 To_set() { return new set_V3(Data); }
        public set_32_V3 To_set_32() { return new set_32_V3(Data); }
        public wait_V3 To_wait() { return new wait_V3(Data); }
        #endregion

        #region Interne Prozeduren
        protected Byte ReadByte(long pos)
        {
            Data.Position = pos;
            return Reader.ReadByte();
        }

        protected void WriteByte(long pos, Byte val)
        {
            Data.Position = pos;
            Writer.Write(val);
        }

        protected UInt16 ReadWord(long pos)
        {
            Data.Position = pos;
            return Reader.ReadUInt16();
        }

        protected void WriteWord(long pos, UInt16 val)
        {
            Data.Position = pos;
            Writer.Write(val);
        }

        protected UInt32 ReadDWord(long pos)
        {
            Data.Position = pos;
            return Reader.ReadUInt32();
        }

        protected void WriteDWord(long pos, UInt32 val)
        {
            Data.Position = pos;
            Writer.Write(val);
        }


        protected void WriteInt32(long pos, Int32 val)
        {
            Data.Position = pos;
            Writer.Write(val);
        }

        protected Int32 ReadInt32(long pos)
        {
            Data.Position = pos;
            return Reader.ReadInt32();
        }
        #endregion

        #region Eigenschaften
        public Byte Opcode
        {
            get { return ReadByte((int)Position.Opcode); }
            set { WriteByte((int)Position.Opcode, value); }
        }

        /// <summary>
        /// Bytes 2-3, read as one little-endian word.
        /// </summary>
        public UInt16 Label
        {
            get { return ReadWord((int)Position.Label); }
            set { WriteWord((int)Position.Label, value); }
        }

        public Byte StructType
        {
            get { return ReadByte((int)Position.StructType); }
            set { WriteByte((int)Position.StructType, value); }
        }

        /// <summary>
        /// Reads and writes 4 bytes from the LineNr offset (bytes 8 to 11) listed in the layout.
        /// </summary>
        public UInt32 LineNr
        {
            get { return ReadDWord((int)Position.LineNr); }
            set { WriteDWord((int)Position.LineNr, value); }
        }
        #endregion
    }

    /// <summary>
    /// Layout: PrgNum at 1, Attrib at 4-5, StartLabel at 6-7, NewLabel at 12-13, Free1 at 15,
    /// EndLabel at 16-17 and Free2 at 18-19.
    /// </summary>
    public class prg_V3 : CodeLine_V3
    {
        /// <summary>
        /// Hides the base Position inside this class. Opcode, Label, LineNr and StructType keep the
        /// same offsets here as in the base.
        /// </summary>
        enum Position
        {
            Opcode = 0, PrgNum = 1, Label = 2, Label_1 = 3, Attrib = 4, Attrib_1 = 5, StartLabel = 6, StartLabel_1 = 7, LineNr = 8, LineNr_1 = 9, LineNr_2 = 10, LineNr_3 = 11, NewLabel = 12, NewLabel_1 = 13, StructType = 14, Free1 = 15, EndLabel = 16, EndLabel_1 = 17, Free2 = 18, Free2_1 = 19
        }

        public prg_V3() : base() 
        {
            
        }
        /// <summary>
        /// No base constructor is named, so base() runs first and supplies the zeroed 20-byte
        /// buffer that the setters below write into.
        /// </summary>
        public prg_V3(UInt32 line, Byte opCode, Byte progNum)
        {
            // Writing LineNr fills bytes 8 to 11, as noted on the LineNr property.
            LineNr = line;
            Opcode = opCode;
            PrgNum = progNum;
        }
        public prg_V3(MemoryStream data) : base(data) { }

        public byte PrgNum
        {
            get { return ReadByte((int)Position.PrgNum); }
            set { WriteByte((int)Position.PrgNum, value); }
        }

        public UInt16 Attrib
        {
            get { return ReadWord((int)Position.Attrib); }
            set { WriteWord((int)Position.Attrib, value); }
        }

        public UInt16 StartLabel
        {
            get { return ReadWord((int)Position.StartLabel); }
            set { WriteWord((int)Position.StartLabel, value); }
        }

        /// <summary>
        /// Each subclass declares NewLabel at bytes 12-13 itself, because the base class has no
        /// property for it.
        /// </summary>
        public UInt16 NewLabel
        {
            get { return ReadWord((int)Position.NewLabel); }
            set { WriteWord((int)Position.NewLabel, value); }
        }

        public Byte Free1
        {
            get { return ReadByte((int)Position.Free1); }
            set { WriteByte((int)Position.Free1, value); }
        }

        public UInt16 EndLabel
        {
            get { return ReadWord((int)Position.EndLabel); }
            set { WriteWord((int)Position.EndLabel, value); }
        }

        public UInt16 Free2
        {
            get { return ReadWord((int)Position.Free2); }
            set { WriteWord((int)Position.Free2, value); }
        }

    }

    /// <summary>
    /// Layout: Val3_U8 at 1, Val1_U8 and Val2_U8 at 4 and 5, JmpAdr at 6-7, NewLabel at 12-13,
    /// IsEnd at 15, and the words Free1 and Free2 at 16-17 and 18-19.
    /// </summary>
    public class jmp_V3 : CodeLine_V3
    {
        /// <summary>
        /// Here Free1 is a 16-bit word at 16-17, while every other layout uses a single Free1 byte
        /// at 15. In this layout byte 15 is IsEnd.
        /// </summary>
        enum Position
        {
            Opcode = 0, Val3_U8 = 1, Label = 2, Label_1 = 3, Val1_U8 = 4, Val2_U8 = 5, JmpAdr = 6, JmpAdr_1 = 7, LineNr = 8, LineNr_1 = 9, LineNr_2 = 10, LineNr_3 = 11, NewLabel = 12, NewLabel_1 = 13, StructType = 14, IsEnd = 15, Free1 = 16, Free1_1 = 17, Free2 = 18, Free2_1 = 19
        }

        public jmp_V3() : base() { }
        public jmp_V3(MemoryStream data) : base(data) { }

        public Byte Val3_U8
        {
            get { return ReadByte((int)Position.Val3_U8); }
            set { WriteByte((int)Position.Val3_U8, value); }
        }

        public Byte Val1_U8
        {
            get { return ReadByte((int)Position.Val1_U8); }
            set { WriteByte((int)Position.Val1_U8, value); }
        }

        public Byte Val2_U8
        {
            get { return ReadByte((int)Position.Val2_U8); }
            set { WriteByte((int)Position.Val2_U8, value); }
        }

        public UInt16 JmpAdr
        {
            get { return ReadWord((int)Position.JmpAdr); }
            set { WriteWord((int)Position.JmpAdr, value); }
        }

        public UInt16 NewLabel
        {
            get { return ReadWord((int)Position.NewLabel); }
            set { WriteWord((int)Position.NewLabel, value); }
        }

        public Byte IsEnd
        {
            get { return ReadByte((int)Position.IsEnd); }
            set { WriteByte((int)Position.IsEnd, value); }
        }

        public UInt16 Free1
        {
            get { return ReadWord((int)Position.Free1); }
            set { WriteWord((int)Position.Free1, value); }
        }
        public UInt16 Free2
        {
            get { return ReadWord((int)Position.Free2); }
            set { WriteWord((int)Position.Free2, value); }
        }
    }

    /// <summary>
    /// Layout: StoreValU8 at 1, Val1_U8 and Val2_U8 at 4 and 5, Val_U16 at 6-7, NewLabel at 12-13,
    /// Free1 at 15, Free2 at 16-17 and Free3 at 18-19.
    /// </summary>
    public class set_V3 : CodeLine_V3
    {
        enum Position
        {
            Opcode = 0, StoreValU8 = 1, Label = 2, Label_1 = 3, Val1_U8 = 4, Val2_U8 = 5, Val_U16 = 6, Val_U16_1 = 7, LineNr = 8, LineNr_1 = 9, LineNr_2 = 10, LineNr_3 = 11, NewLabel = 12, NewLabel_1 = 13, StructType = 14, Free1 = 15, Free2 = 16, Free2_1 = 17, Free3 = 18, Free3_1 = 19
        }

        public set_V3() : base() { }
        public set_V3(MemoryStream data) : base(data) { }

        public Byte StoreValU8
        {
            get { return ReadByte((int)Position.StoreValU8); }
            set { WriteByte((int)Position.StoreValU8, value); }
        }

        public Byte Val1_U8
        {
            get { return ReadByte((int)Position.Val1_U8); }
            set { WriteByte((int)Position.Val1_U8, value); }
        }

        public Byte Val2_U8
        {
            get { return ReadByte((int)Position.Val2_U8); }
            set { WriteByte((int)Position.Val2_U8, value); }
        }

        public UInt16 Val_U16
        {
            get { return ReadWord((int)Position.Val_U16); }
            set { WriteWord((int)Position.Val_U16, value); }
        }

        public UInt16 NewLabel
        {
            get { return ReadWord((int)Position.NewLabel); }
            set { WriteWord((int)Position.NewLabel, value); }
        }

        public Byte Free1
        {
            get { return ReadByte((int)Position.Free1); }
            set { WriteByte((int)Position.Free1, value); }
        }
        public UInt16 Free3
        {
            get { return ReadWord((int)Position.Free3); }
            set { WriteWord((int)Position.Free3, value); }
        }
        public UInt16 Free2
        {
            get { return ReadWord((int)Position.Free2); }
            set { WriteWord((int)Position.Free2, value); }
        }
    }

    /// <summary>
    /// Layout: Val1_U8 at byte 1 and Val2_U8 to Val5_U8 at bytes 4 to 7, with the base Label word
    /// between them at 2-3.
    /// </summary>
    public class pos_V3 : CodeLine_V3
    {
        enum Position
        {
            Opcode = 0, Val1_U8 = 1, Label = 2, Label_1 = 3, Val2_U8 = 4, Val3_U8 = 5, Val4_U8 = 6, Val5_U8 = 7, LineNr = 8, LineNr_1 = 9, LineNr_2 = 10, LineNr_3 = 11, NewLabel = 12, NewLabel_1 = 13, StructType = 14, Free1 = 15, Free2 = 16, Free2_1 = 17, Free3 = 18, Free3_1 = 19
        }

        public pos_V3() : base() { }
        public pos_V3(MemoryStream data) : base(data) { }

        public Byte Val1_U8
        {
            get { return ReadByte((int)Position.Val1_U8); }
            set { WriteByte((int)Position.Val1_U8, value); }
        }

        public Byte Val2_U8
        {
            get { return ReadByte((int)Position.Val2_U8); }
            set { WriteByte((int)Position.Val2_U8, value); }
        }

        public Byte Val3_U8
        {
            get { return ReadByte((int)Position.Val3_U8); }
            set { WriteByte((int)Position.Val3_U8, value); }
        }

        public Byte Val4_U8
        {
            get { return ReadByte((int)Position.Val4_U8); }
            set { WriteByte((int)Position.Val4_U8, value); }
        }

        public Byte Val5_U8
        {
            get { return ReadByte((int)Position.Val5_U8); }
            set { WriteByte((int)Position.Val5_U8, value); }
        }

        public UInt16 NewLabel
        {
            get { return ReadWord((int)Position.NewLabel); }
            set { WriteWord((int)Position.NewLabel, value); }
        }

        public Byte Free1
        {
            get { return ReadByte((int)Position.Free1); }
            set { WriteByte((int)Position.Free1, value); }
        }
        public UInt16 Free3
        {
            get { return ReadWord((int)Position.Free3); }
            set { WriteWord((int)Position.Free3, value); }
        }
        public UInt16 Free2
        {
            get { return ReadWord((int)Position.Free2); }
            set { WriteWord((int)Position.Free2, value); }
        }
    }

    /// <summary>
    /// Layout: StoreValU8 at 1 and a signed Val32 over bytes 4-7. Setting Val32 to -2 writes FE FF
    /// FF FF there.
    /// </summary>
    public class set_32_V3 : CodeLine_V3
    {
        enum Position
        {
            Opcode = 0, StoreValU8 = 1, Label = 2, Label_1 = 3, Val32 = 4, Val32_1 = 5, Val32_2 = 6, Val32_3 = 7, LineNr = 8, LineNr_1 = 9, LineNr_2 = 10, LineNr_3 = 11, NewLabel = 12, NewLabel_1 = 13, StructType = 14, Free1 = 15, Free2 = 16, Free2_1 = 17, Free3 = 18, Free3_1 = 19
        }

        public set_32_V3() : base() { }
        public set_32_V3(MemoryStream data) : base(data) { }

        public Byte StoreValU8
        {
            get { return ReadByte((int)Position.StoreValU8); }
            set { WriteByte((int)Position.StoreValU8, value); }
        }

        public Int32 Val32
        {
            get { return ReadInt32((int)Position.Val32); }
            set { WriteInt32((int)Position.Val32, value); }
        }

        public UInt16 NewLabel
        {
            get { return ReadWord((int)Position.NewLabel); }
            set { WriteWord((int)Position.NewLabel, value); }
        }

        public Byte Free1
        {
            get { return ReadByte((int)Position.Free1); }
            set { WriteByte((int)Position.Free1, value); }
        }
        public UInt16 Free3
        {
            get { return ReadWord((int)Position.Free3); }
            set { WriteWord((int)Position.Free3, value); }
        }
        public UInt16 Free2
        {
            get { return ReadWord((int)Position.Free2); }
            set { WriteWord((int)Position.Free2, value); }
        }
    }

    /// <summary>
    /// Same offsets as set_32_V3, but byte 1 is WaitValU8 and bytes 4-7 are read unsigned. A -2
    /// stored through set_32_V3 reads back here as 4294967294.
    /// </summary>
    public class wait_V3 : CodeLine_V3
    {
        enum Position
        {
            Opcode = 0, WaitValU8 = 1, Label = 2, Label_1 = 3, Val32 = 4, Val32_1 = 5, Val32_2 = 6, Val32_3 = 7, LineNr = 8, LineNr_1 = 9, LineNr_2 = 10, LineNr_3 = 11, NewLabel = 12, NewLabel_1 = 13, StructType = 14, Free1 = 15, Free2 = 16, Free2_1 = 17, Free3 = 18, Free3_1 = 19
        }

        public wait_V3() : base() { }
        public wait_V3(MemoryStream data) : base(data) { }

        public Byte WaitValU8
        {
            get { return ReadByte((int)Position.WaitValU8); }
            set { WriteByte((int)Position.WaitValU8, value); }
        }

        public UInt32 Val32
        {
            get { return ReadDWord((int)Position.Val32); }
            set { WriteDWord((int)Position.Val32, value); }
        }

        public UInt16 NewLabel
        {
            get { return ReadWord((int)Position.NewLabel); }
            set { WriteWord((int)Position.NewLabel, value); }
        }

        public Byte Free1
        {
            get { return ReadByte((int)Position.Free1); }
            set { WriteByte((int)Position.Free1, value); }
        }
        public UInt16 Free3
        {
            get { return ReadWord((int)Position.Free3); }
            set { WriteWord((int)Position.Free3, value); }
        }
        public UInt16 Free2
        {
            get { return ReadWord((int)Position.Free2); }
            set { WriteWord((int)Position.Free2, value); }
        }
    }
}
