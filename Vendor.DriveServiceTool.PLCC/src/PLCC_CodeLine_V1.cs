/*
 * Gives typed access to a 12-byte binary code line held in a MemoryStream. CodeLine_V1 owns the
 * stream plus a BinaryReader and BinaryWriter over it. Each property seeks to a fixed offset from
 * a private Position enum and reads or writes a byte, a little-endian 16-bit word or a 32-bit
 * value there. The subclasses lay their own fields over bytes 1 and 4 to 7, and bytes 0, 2-3 and
 * 8-11 stay with the base properties. The To_ methods wrap the same stream in a subclass, so the
 * caller can read one line under any layout without copying bytes.
 */
using System;
using System.IO;

namespace Vendor.DriveServiceTool.PLCC
{    
    public class CodeLine_V1: IDisposable
    {
        /// <summary>
        /// Every accessor sets Position before it reads or writes, so the stream's current position
        /// means nothing between calls.
        /// </summary>
        private MemoryStream Data;
        private BinaryReader Reader;
        private BinaryWriter Writer;

        /// <summary>
        /// Byte offsets into the line, with __Length__ giving the buffer size. A name ending in _1
        /// marks the second byte of a 16-bit field.
        /// </summary>
        enum Position
        {
            Opcode = 0, x = 1, NextAdr = 2, NextAdr_1 = 3, x1 = 4, x2 = 5, x3 = 6, x4 = 7, IsUsed = 8, StructType = 9, LineNr = 10, LineNr_1 = 11, __Length__ = 12
        }
        #region Constructors
        public CodeLine_V1()
        {
            // The buffer is a fixed 12-byte array, so the stream cannot grow and any write past
            // byte 11 throws NotSupportedException.
            Data = new MemoryStream(new byte[(int)Position.__Length__]);
            Init();
        }

        /// <summary>
        /// Wraps an existing stream without resetting or zeroing it. The subclasses' MemoryStream
        /// constructors use this, and so do Clone and the To_ methods.
        /// </summary>
        protected CodeLine_V1(MemoryStream data)
        {
            try
            {
                Data = data;
                Reader = new BinaryReader(Data);
                Writer = new BinaryWriter(Data);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Each uint is written as four little-endian bytes from offset 0, after the default
        /// constructor has cleared the fields. So at most three values fit. Example: {0x00000102}
        /// sets Opcode to 2 and byte 1 to 1.
        /// </summary>
        public CodeLine_V1(uint[] data) : this()
        {
            Data.Position = 0;
            foreach (uint i in data)
            {
                Writer.Write(i);
            }
        }
        #endregion

        #region Besondere Prozeduren
        private void Init()
        {
            // Reader and Writer must exist before the setters below run, because every property
            // goes through them.
            Data.Position = 0;
            Reader = new BinaryReader(Data);
            Writer = new BinaryWriter(Data);

            IsUsed = 0;
            Opcode = 0;
            LineNr = 0;
            NextAdr = 0;
            StructType = 0;
        }

        /// <summary>
        /// The result wraps the same MemoryStream rather than a copy, so a write through either
        /// object shows in the other.
        /// </summary>
        public CodeLine_V1 Clone()
        {
            return new CodeLine_V1(Data);
        }

        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// Closing the BinaryReader or BinaryWriter also closes the shared stream. After that,
        /// objects made over the same data by Clone or a To_ method can no longer use it.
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
        /// pos counts 16-bit words, not bytes. For example, pos 5 reads bytes 10-11, which is the
        /// LineNr field.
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
        /// Nothing here checks Opcode. Each view shares this line's stream, so setting a property
        /// through the view changes this line.
        /// </summary>
        public jmp_V1 To_jmp() { return new jmp_V1(Data); }
        public pos_V1 To_pos() { return new pos_V1(Data); }
        public set_V1 To_set() { return new set_V1(Data); }
        public set_32_V1 To_set_32() { return new set_32_V1(Data); }
        public wait_V1 To_wait() { return new wait_V1(Data); }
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

        public Byte StructType
        {
            get { return ReadByte((int)Position.StructType); }
            set { WriteByte((int)Position.StructType, value); }
        }

        /// <summary>
        /// Only the low 16 bits are stored, so setting 70000 stores and reads back 4464.
        /// </summary>
        public UInt32 LineNr
        {
            get { return ReadWord((int)Position.LineNr); }
            set { WriteWord((int)Position.LineNr, (UInt16)value); }
        }
        
        public Byte IsUsed
        {
            get { return ReadByte((int)Position.IsUsed); }
            set { WriteByte((int)Position.IsUsed, value); }
        }


        public UInt16 NextAdr
        {
            get { return ReadWord((int)Position.NextAdr); }
            set { WriteWord((int)Position.NextAdr, value); }
        }
        #endregion
    }

    public class jmp_V1 : CodeLine_V1
    {
        /// <summary>
        /// This nested enum hides the base Position inside the class, so the properties here use
        /// these offsets.
        /// </summary>
        enum Position
        {
            Val3_U8 = 1, NextAdr = 2, NextAdr_1 = 3, JmpAdr = 4, JmpAdr_1 = 5, Val1_U8 = 6, Val2_U8 = 7
        }

        public jmp_V1() : base() { }
        public jmp_V1(MemoryStream data) : base(data) { }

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
    }

    /// <summary>
    /// Layout: StoreValU8 at byte 1, two single bytes at 4 and 5, and a 16-bit Val_U16 at 6-7.
    /// </summary>
    public class set_V1: CodeLine_V1
    {
        enum Position
        {
            StoreValU8 = 1, NextAdr = 2, NextAdr_1 = 3, Val1_U8 = 4, Val2_U8 = 5, Val_U16 = 6, Val_U16_1 = 7
        }

        public set_V1() : base() { }
        public set_V1(MemoryStream data) : base(data) { }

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
    }

    /// <summary>
    /// Layout: five single-byte values, at byte 1 and at bytes 4 to 7, around the base NextAdr word
    /// at 2-3.
    /// </summary>
    public class pos_V1 : CodeLine_V1
    {
        enum Position
        {
            Val1_U8 = 1, NextAdr = 2, NextAdr_1 = 3, Val2_U8 = 4, Val3_U8 = 5, Val4_U8 = 6, Val5_U8 = 7
        }

        public pos_V1() : base() { }
        public pos_V1(MemoryStream data) : base(data) { }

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
    }

    public class set_32_V1 : CodeLine_V1
    {
        enum Position
        {
            StoreValU8 = 1, NextAdr = 2, NextAdr_1 = 3, Val32 = 4, Val32_1 = 5, Val32_2 = 6, Val32_3 = 7
        }

        public set_32_V1() : base() { }
        public set_32_V1(MemoryStream data) : base(data) { }

        public Byte StoreValU8
        {
            get { return ReadByte((int)Position.StoreValU8); }
            set { WriteByte((int)Position.StoreValU8, value); }
        }

        /// <summary>
        /// Signed and little-endian over bytes 4 to 7. Setting -1 writes FF FF FF FF there.
        /// </summary>
        public Int32 Val32
        {
            get { return ReadInt32((int)Position.Val32); }
            set { WriteInt32((int)Position.Val32, value); }
        }
    }

    /// <summary>
    /// Same offsets as set_32_V1, but byte 1 is WaitValU8 and bytes 4-7 are read as an unsigned
    /// value.
    /// </summary>
    public class wait_V1 : CodeLine_V1
    {
        enum Position
        {
            WaitValU8 = 1, NextAdr = 2, NextAdr_1 = 3, Val32 = 4, Val32_1 = 5, Val32_2 = 6, Val32_3 = 7
        }

        public wait_V1() : base() { }
        public wait_V1(MemoryStream data) : base(data) { }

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
    }
}
