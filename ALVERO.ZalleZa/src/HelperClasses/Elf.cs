/*
 * Reads a 32-bit ELF file and collects each global 4-byte data symbol whose name it can find, with
 * that symbol's address, into GlobalVariables as LC_Map entries. Analyze drives the work. It reads
 * the file header, then walks the section header table twice. The first pass splits each string
 * table section into names, recording each name's byte offset and section index. The second pass
 * decodes each symbol table and matches every symbol's name offset against the strings of the
 * table its section links to. Each raw record is first read into the shared buffer buf, then
 * decoded from offset 0 by one of the Fill_ methods into the field classes Elf32_Hdr, Elf32_Shdr
 * or Elf32_Sym, with BitConverter reading multi-byte fields in the host's byte order.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Vendor.DriveServiceTool.SE.ZalleZa.HelperClasses
{
    /// <summary>
    /// 
    /// </summary>
    public class Elf
    {
        #region Constants
        // Return codes
        public const int RC_ERR = 1;
        /// <summary>
        /// Analyze returns RC_OK on success and RC_ERR when a read returns no bytes or a header or
        /// bounds check fails. Exceptions, such as one from opening a missing file, are not turned
        /// into codes and reach the caller.
        /// </summary>
        public const int RC_OK = 0;

        //
        // ELF file format.
        // Taken from the spec of ELF.
        //
        // e_ident[] Identification Indexes.
        const uint EI_MAG0 = 0;   // File identification byte 0 index.
        /// <summary>
        /// Byte 0 of the ELF magic; the other three magic bytes are the characters below, at
        /// e_ident indexes 1 to 3.
        /// </summary>
        const uint ELFMAG0 = 0x7f;  // Magic number, byte 0.
        const uint EI_MAG1 = 1;   // File identification byte 1 index.
        const Char ELFMAG1 = 'E';   // Magic number, byte 1.
        const uint EI_MAG2 = 2; // File identification byte 2 index.
        const Char ELFMAG2 = 'L';   // Magic number, byte 2.
        const uint EI_MAG3 = 3; // File identification byte 3 index.
        const Char ELFMAG3 = 'F';   // Magic number, byte 3.
        /// <summary>
        /// EI_CLASS and EI_DATA are indexes into e_ident, and the ELFCLASS and ELFDATA values are
        /// what those bytes may hold.
        /// </summary>
        const uint EI_CLASS = 4; // 1-32-bit, 2-64-bit.
        const uint ELFCLASSNONE = 0;
        const uint ELFCLASS32 = 1;
        const uint ELFCLASS64 = 2;
        const uint EI_DATA = 5; // 1-LittleEndian, 2-BigEndian.
        const uint ELFDATANONE = 0;
        const uint ELFDATA2LSB = 1;
        const uint ELFDATA2MSB = 2;
        const uint EI_VERSION = 6; // Elf version.
        const uint EI_OSABI = 7; // OS specific.
        const uint ELFOSABI_NONE = 0;
        const uint ELFOSABI_HPUX = 1;
        const uint ELFOSABI_NETBSD = 2;
        const uint ELFOSABI_LINUX = 3;
        const uint ELFOSABI_HURD = 4;
        const uint ELFOSABI_SOLARIS = 6;
        const uint ELFOSABI_AIX = 7;
        const uint ELFOSABI_IRIX = 8;
        const uint ELFOSABI_FREEBSD = 9;
        const uint ELFOSABI_TRU64 = 10;
        const uint ELFOSABI_MODESTO = 11;
        const uint ELFOSABI_OPENBSD = 12;
        const uint ELFOSABI_STANDALONE = 255;
        const uint ELFOSABI_ARM = 97;
        const uint EI_ABIVERSION = 8; // OS specific.
        const uint EI_PAD = 9; // Start of padding bytes.
                               // e_type field.
        const uint ET_NONE = 0;
        const uint ET_REL = 1;
        const uint ET_EXEC = 2;
        const uint ET_DYN = 3;
        const uint ET_CORE = 4;
        const uint ET_LOOS = 0xfe00;
        const uint ET_HIOS = 0xfeff;
        const uint ET_LOPROC = 0xff00;
        const uint ET_HIPROC = 0xffff;
        // e_machine field.
        const uint EM_NONE = 0;
        const uint EM_M32 = 1;
        const uint EM_SPARC = 2;
        const uint EM_386 = 3;
        const uint EM_68K = 4;
        const uint EM_88K = 5;
        const uint EM_486 = 6;
        const uint EM_860 = 7;
        const uint EM_MIPS = 8;
        const uint EM_S370 = 9;
        const uint EM_PARISC = 15;
        const uint EM_VPP550 = 17;
        const uint EM_SPARC32PLUS = 18;
        const uint EM_960 = 19;
        const uint EM_PPC = 20;
        const uint EM_PPC64 = 21;
        const uint EM_S390 = 22;
        const uint EM_V800 = 36;
        const uint EM_FR20 = 37;
        const uint EM_RH32 = 38;
        const uint EM_MCORE = 39;
        const uint EM_RCE = 39;
        const uint EM_ARM = 40;
        const uint EM_OLD_ALPHA = 41;
        const uint EM_SH = 42;
        const uint EM_SPARCV9 = 43;
        const uint EM_TRICORE = 44;
        const uint EM_ARC = 45;
        const uint EM_H8_300 = 46;
        const uint EM_H8_300H = 47;
        const uint EM_H8S = 48;
        const uint EM_H8_500 = 49;
        const uint EM_IA_64 = 50;
        const uint EM_MIPS_X = 51;
        const uint EM_COLDFIRE = 52;
        const uint EM_68HC12 = 53;
        const uint EM_MMA = 54;
        const uint EM_PCP = 55;
        const uint EM_NCPU = 56;
        const uint EM_NDR1 = 57;
        const uint EM_STARCORE = 58;
        const uint EM_ME16 = 59;
        const uint EM_ST100 = 60;
        const uint EM_TINYJ = 61;
        const uint EM_X86_64 = 62;
        const uint EM_FX66 = 66;
        const uint EM_ST9PLUS = 67;
        const uint EM_ST7 = 68;
        const uint EM_68HC16 = 69;
        const uint EM_68HC11 = 70;
        const uint EM_68HC08 = 71;
        const uint EM_68HC05 = 72;
        const uint EM_SVX = 73;
        const uint EM_ST19 = 74;
        const uint EM_VAX = 75;
        const uint EM_CRIS = 76;
        const uint EM_JAVELIN = 77;
        const uint EM_FIREPATH = 78;
        const uint EM_ZSP = 79;
        const uint EM_MMIX = 80;
        const uint EM_HUANY = 81;
        const uint EM_PRISM = 82;
        const uint EM_AVR = 83;
        const uint EM_FR30 = 84;
        const uint EM_D10V = 85;
        const uint EM_D30V = 86;
        const uint EM_V850 = 87;
        const uint EM_M32R = 88;
        const uint EM_MN10300 = 89;
        const uint EM_MN10200 = 90;
        const uint EM_PJ = 91;
        const uint EM_OPENRISC = 92;
        const uint EM_ARC_A5 = 93;
        const uint EM_XTENSA = 94;
        // e_version field.
        const uint EV_NONE = 0;
        const uint EV_CURRENT = 1;
        // p_type field.
        const uint PT_NULL = 0;
        const uint PT_LOAD = 1;
        const uint PT_DYNAMIC = 2;
        const uint PT_INTERP = 3;
        const uint PT_NOTE = 4;
        const uint PT_SHLIB = 5;
        const uint PT_PHDR = 6;
        /// <summary>
        /// The PT_LOOS to PT_HIOS and PT_LOPROC to PT_HIPROC pairs bound inclusive ranges of OS-
        /// and processor-specific segment types; PT_GNU_EH_FRAME falls inside the OS range.
        /// </summary>
        const uint PT_LOOS = 0x60000000;
        const uint PT_HIOS = 0x6fffffff;
        const uint PT_LOPROC = 0x70000000;
        const uint PT_HIPROC = 0x7fffffff;
        const uint PT_GNU_EH_FRAME = 0x6474e550;

        // d_tag field.
        // static linking information
        const uint DT_NULL = 0;
        const uint DT_NEEDED = 1;
        const uint DT_PLTRELSZ = 2;
        const uint DT_PLTGOT = 3;
        const uint DT_HASH = 4;
        const uint DT_STRTAB = 5;
        const uint DT_SYMTAB = 6;
        const uint DT_RELA = 7;
        const uint DT_RELASZ = 8;
        const uint DT_RELAENT = 9;
        const uint DT_STRSZ = 10;
        const uint DT_SYMENT = 11;
        const uint DT_INIT = 12;
        const uint DT_FINI = 13;
        const uint DT_SONAME = 14;
        const uint DT_RPATH = 15;
        const uint DT_SYMBOLIC = 16;
        const uint DT_REL = 17;
        const uint DT_RELSZ = 18;
        const uint DT_RELENT = 19;
        const uint DT_PLTREL = 20;
        const uint DT_DEBUG = 21;
        const uint DT_TEXTREL = 22;
        const uint DT_JMPREL = 23;
        const uint DT_BIND_NOW = 24;
        const uint DT_INIT_ARRAY = 25;
        const uint DT_FINI_ARRAY = 26;
        const uint DT_INIT_ARRAYSZ = 27;
        const uint DT_FINI_ARRAYSZ = 28;
        const uint DT_RUNPATH = 29;
        const uint DT_FLAGS = 30;
        const uint DT_ENCODING = 32;
        const uint DT_PREINIT_ARRAY = 32;
        const uint DT_PREINIT_ARRAYSZ = 33;
        const uint DT_LOPROC = 0x70000000;
        const uint DT_HIPROC = 0x7fffffff;
        // Symbol table index.
        const byte STB_LOCAL = 0;
        const byte STB_GLOBAL = 1;
        const byte STB_WEAK = 2;
        const byte STT_NOTYPE = 0;
        const byte STT_OBJECT = 1;
        const byte STT_FUNC = 2;
        const byte STT_SECTION = 3;
        const byte STT_FILE = 4;

        //
        // Constants for the ELFXX_XXX(...) macros used for section
        // handling.
        //
        const uint EI_NIDENT = 16;
        /// <summary>
        /// Segment permission bits combine by OR, for example PF_R | PF_X gives 5.
        /// </summary>
        const uint PF_X = 1;
        const uint PF_W = 2;
        const uint PF_R = 4;

        // section header type.
        const uint SHT_NULL = 0;
        const uint SHT_PROGBITS = 1;
        /// <summary>
        /// SHT_STRTAB and SHT_SYMTAB are the only two section types Analyze acts on; other sections
        /// are read and passed over.
        /// </summary>
        const uint SHT_SYMTAB = 2;
        const uint SHT_STRTAB = 3;
        const uint SHT_RELA = 4;
        const uint SHT_HASH = 5;
        const uint SHT_DYNAMIC = 6;
        const uint SHT_NOTE = 7;
        const uint SHT_NOBITS = 8;
        const uint SHT_REL = 9;
        const uint SHT_SHLIB = 10;
        const uint SHT_DYNSYM = 11;
        const uint SHT_NUM = 12;
        const uint SHT_LOPROC = 0x70000000;
        const uint SHT_HIPROC = 0x7fffffff;
        const uint SHT_LOUSER = 0x80000000;
        const uint SHT_HIUSER = 0xffffffff;

        // sh_flags
        const uint SHF_WRITE = 0x1;
        const uint SHF_ALLOC = 0x2;
        const uint SHF_EXECINSTR = 0x4;
        const uint SHF_MASKPROC = 0xf0000000;

        // special section indexes.
        const ushort SHN_UNDEF = 0;
        const ushort SHN_LORESERVE = 0xff00;
        const ushort SHN_LOPROC = 0xff00;
        const ushort SHN_HIPROC = 0xff1f;
        const ushort SHN_LOOS = 0xff20;
        const ushort SHN_HIOS = 0xff3f;
        const ushort SHN_ABS = 0xfff1;
        const ushort SHN_COMMON = 0xfff2;
        const ushort SHN_XINDEX = 0xffff;
        const ushort SHN_HIRESERVE = 0xffff;

        // sh_link and sh_info for SHT_SYMTAB, SHT_DYNSYM section types.
        const uint STN_UNDEF = 0;
        #endregion

        //
        // Macros used to handle the elf structures.
        //
        private byte ELF32_ST_BIND(byte val)
        {
            // Binding is the high four bits of st_info; for example, 0x11 gives 1, which is
            // STB_GLOBAL.
            return (byte)(val >> 4);
        }

        private byte ELF32_ST_TYPE(byte val)
        {
            // Type is the low four bits of st_info; for example, 0x11 gives 1, which is
            // STT_OBJECT, and 0x12 gives 2, which is STT_FUNC.
            return (byte)(val & 0xf);
        }

        /// <summary>
        /// Scratch buffer shared by every Fill_ method. Each of them decodes from buf[0], so the
        /// matching record must be read into it just before the call, and the next read overwrites
        /// it.
        /// </summary>
        protected byte[] buf;
        /// <summary>
        /// Only appended to by Analyze and never cleared, so a second Analyze on the same instance
        /// adds its entries again.
        /// </summary>
        public List<LC_Map> GlobalVariables = new List<LC_Map>();

        /// <summary>
        /// 
        /// </summary>
        public Elf()
        {
            // The 1024-byte size is also the limit on e_shentsize that Analyze enforces before
            // reading section headers into this buffer.
            buf = new byte[1024];
        }

        //
        // Obtain the ELF header.
        //
        private void Fill_Elf32_Hdr(ref Elf32_Hdr fhdr)
        {
            // Field offsets follow the ELF32 header: 16 identification bytes, then fields at 16,
            // 18, 20, 24, 28, 32, 36, 40, 42, 44, 46, 48 and 50, ending at byte 52, which is
            // e_len.
            int pos = 0;
            for (int i = 0; i < 16; i++)
            {
                fhdr.e_ident[i] = buf[i];
            }
            pos = 16;

            fhdr.e_type = BitConverter.ToUInt16(buf, pos);
            pos += 2;
            fhdr.e_machine = BitConverter.ToUInt16(buf, pos);
            pos += 2;
            fhdr.e_version = BitConverter.ToUInt32(buf, pos);
            pos += 4;
            fhdr.e_entry = BitConverter.ToUInt32(buf, pos);
            pos += 4;
            fhdr.e_phoff = BitConverter.ToUInt32(buf, pos);
            pos += 4;
            fhdr.e_shoff = BitConverter.ToUInt32(buf, pos);
            pos += 4;
            fhdr.e_flags = BitConverter.ToUInt32(buf, pos);
            pos += 4;
            fhdr.e_ehsize = BitConverter.ToUInt16(buf, pos);
            pos += 2;
            fhdr.e_phentsize = BitConverter.ToUInt16(buf, pos);
            pos += 2;
            fhdr.e_phnum = BitConverter.ToUInt16(buf, pos);
            pos += 2;
            fhdr.e_shentsize = BitConverter.ToUInt16(buf, pos);
            pos += 2;
            fhdr.e_shnum = BitConverter.ToUInt16(buf, pos);
            pos += 2;
            fhdr.e_shstrndx = BitConverter.ToUInt16(buf, pos);
            pos += 2;
        }

        //
        // Obtain the ELF program header.
        //
        private void Fill_Elf32_Phdr(ref Elf32_Phdr scnh)
        {
            // Eight 4-byte fields occupy 32 bytes from buf[0], which is the p_len set by
            // Elf32_Phdr.
            int pos = 0;

            scnh.p_type = BitConverter.ToUInt32(buf, pos);
            pos += 4;
            scnh.p_offset = BitConverter.ToUInt32(buf, pos);
            pos += 4;
            scnh.p_vaddr = BitConverter.ToUInt32(buf, pos);
            pos += 4;
            scnh.p_paddr = BitConverter.ToUInt32(buf, pos);
            pos += 4;
            scnh.p_filesz = BitConverter.ToUInt32(buf, pos);
            pos += 4;
            scnh.p_memsz = BitConverter.ToUInt32(buf, pos);
            pos += 4;
            scnh.p_flags = BitConverter.ToUInt32(buf, pos);
            pos += 4;
            scnh.p_align = BitConverter.ToUInt32(buf, pos);
            pos += 4;
        }

        //
        // Obtain the section table header.
        //
        private void Fill_Elf32_Shdr(ref Elf32_Shdr shdr)
        {
            // Ten 4-byte fields occupy 40 bytes from buf[0]; any further bytes of a larger section
            // header entry are left unread.
            int pos = 0;
            shdr.sh_name = BitConverter.ToUInt32(buf, pos);
            pos += 4;
            shdr.sh_type = BitConverter.ToUInt32(buf, pos);
            pos += 4;
            shdr.sh_flags = BitConverter.ToUInt32(buf, pos);
            pos += 4;
            shdr.sh_addr = BitConverter.ToUInt32(buf, pos);
            pos += 4;
            shdr.sh_offset = BitConverter.ToUInt32(buf, pos);
            pos += 4;
            shdr.sh_size = BitConverter.ToUInt32(buf, pos);
            pos += 4;
            shdr.sh_link = BitConverter.ToUInt32(buf, pos);
            pos += 4;
            shdr.sh_info = BitConverter.ToUInt32(buf, pos);
            pos += 4;
            shdr.sh_addralign = BitConverter.ToUInt32(buf, pos);
            pos += 4;
            shdr.sh_entsize = BitConverter.ToUInt32(buf, pos);
            pos += 4;
        }

        //
        // Obtain a symbol table entry.
        //
        private void Fill_Elf32_Sym(ref Elf32_Sym sym)
        {
            // Three 4-byte fields, two single bytes and a 2-byte section index give 4+4+4+1+1+2 =
            // 16 bytes, the amount Analyze reads per symbol.
            int pos = 0;
            sym.st_name = BitConverter.ToUInt32(buf, pos);
            pos += 4;
            sym.st_value = BitConverter.ToUInt32(buf, pos);
            pos += 4;
            sym.st_size = BitConverter.ToUInt32(buf, pos);
            pos += 4;
            sym.st_info = buf[pos];
            pos += 1;
            sym.st_other = buf[pos];
            pos += 1;
            sym.st_shndx = BitConverter.ToUInt16(buf, pos);
            pos += 2;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public int Analyze(string path)
        {
            // Never changed after this line; every failure leaves through an early return of
            // RC_ERR instead.
            int result = Elf.RC_OK;

            // One instance of each field class is reused for every record, because each Fill_ call
            // overwrites all of the fields it reads.
            Elf32_Hdr fhdr = new Elf32_Hdr();
            Elf32_Shdr shdr = new Elf32_Shdr();
            Elf32_Sym sym = new Elf32_Sym();

            // open ELF file for reading.
            FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read);

            // Get elf header
            if (fs.Read(buf, 0, fhdr.e_len) == 0) // File read error
            {
                fs.Close();
                return Elf.RC_ERR;
            }

            // Decodes the 52 bytes just read; a file shorter than that but not empty passes the
            // zero-byte check, and its unread bytes keep whatever buf held.
            Fill_Elf32_Hdr(ref fhdr);

            // Section header entries are later read into buf using e_shentsize as the length, so
            // an entry larger than the 1024-byte buffer is refused here rather than overrunning
            // it.
            if (fhdr.e_shentsize > buf.Length)
            {
                fs.Close();
                return Elf.RC_ERR;
            }

            // Get elf program header table.
            fs.Seek((long)fhdr.e_phoff, SeekOrigin.Begin);

            // Get elf section table.
            fs.Seek((long)fhdr.e_shoff, SeekOrigin.Begin);

            // Get section header information.
            // Get the string tables for any debug section.
            //

            // Need to backup string tables. Otherwise it would be
            // lost since we don't follow is section offset order.

            List<string> lstString = new List<string>(); // string table (name)
            // Offsets count from the start of the string's own table, not the file, because that
            // is how a symbol's st_name refers to a name.
            List<Int32> lstStringPos = new List<Int32>(); // string table (start address)
            // Section index of the table each string came from, kept parallel to lstString.
            List<int> lstStringSec = new List<int>(); // string table (section index)

            // First pass: string tables are collected before any symbol is looked at, since a
            // symbol table may come before the string table its names live in.
            for (int i = 0; i < fhdr.e_shnum; i++)
            {
                // Entry i lies at e_shoff + e_shentsize * i; for example, shoff 0x1000, entsize 40
                // and i = 3 give 0x1078.
                fs.Seek(fhdr.e_shoff + fhdr.e_shentsize * i, SeekOrigin.Begin);
                if (fs.Read(buf, 0, (int)fhdr.e_shentsize) == 0)
                {
                    fs.Close();
                    return Elf.RC_ERR;
                }

                // Decoding must follow the read immediately, because the string table read below
                // does not use buf but the next loop turn overwrites it.
                Fill_Elf32_Shdr(ref shdr);

                // Only string table sections are split on zero bytes into the string list.
                if (shdr.sh_type == Elf.SHT_STRTAB)
                {
                    // The sum is taken in long so that a large offset plus size cannot wrap around
                    // as uint and slip past the file length check; for example, 0xFFFFFFF0 + 0x20
                    // would wrap to 0x10.
                    if ((long)shdr.sh_offset + (long)shdr.sh_size > fs.Length)
                    {
                        fs.Close();
                        return Elf.RC_ERR;
                    }

                    fs.Seek((long)shdr.sh_offset, SeekOrigin.Begin);

                    // A zero-length table gives an empty array, so the split loop below adds
                    // nothing for it.
                    byte[] rgBytes = new byte[shdr.sh_size];
                    // Only a read of zero bytes counts as failure here.
                    if (fs.Read(rgBytes, 0, (int)shdr.sh_size) == 0)
                    {
                        fs.Close();
                        return Elf.RC_ERR;
                    }
                    // Collects the characters of the current string, which is added to the lists
                    // when its terminating zero byte is reached.
                    string s = "";

                    // Bytes after the last zero byte have no terminator and are never added. For
                    // "\0ab\0c\0" the entries are "" at 0, "ab" at 1 and "c" at 4.
                    for (int j = 0; j < rgBytes.Length; j++)
                    {
                        if (rgBytes[j] == 0)
                        {
                            // When the zero at index j ends a string of length n, the string
                            // started at j - n; for example, "ab" ending at j = 3 started at 1.
                            lstStringPos.Add(j - s.Length);
                            lstStringSec.Add(i);
                            lstString.Add(s);
                            // Reset for next string
                            s = "";
                        }
                        else
                        {
                            // Each nonzero byte becomes one char with the same code, so names are
                            // copied byte for byte without any text decoding.
                            s += System.Char.ToString((char)rgBytes[j]);
                        }
                    }
                }
            }
            // Process symbol table.
            for (int i = 0; i < fhdr.e_shnum; i++)
            {
                // Second pass: each header is read again because buf was reused during the first
                // pass.
                fs.Seek((long)fhdr.e_shoff + fhdr.e_shentsize * i, SeekOrigin.Begin);

                if (fs.Read(buf, 0, (int)fhdr.e_shentsize) == 0)
                {
                    fs.Close();
                    return Elf.RC_ERR;
                }

                // This overwrites the shdr left by the first pass; sh_link and sh_size below come
                // from this symbol table's own header.
                Fill_Elf32_Shdr(ref shdr);

                // Other section types, including dynamic symbol tables, are skipped.
                if (shdr.sh_type == Elf.SHT_SYMTAB)
                {
                    // A zero entry size would make the division below throw, and the long sum
                    // guards the bounds check against uint wrap-around, as in the string pass.
                    if (shdr.sh_entsize == 0 || (long)shdr.sh_offset + (long)shdr.sh_size > fs.Length)
                    {
                        fs.Close();
                        return Elf.RC_ERR;
                    }

                    // Symbols are then read one after another from here, 16 bytes at a time.
                    fs.Seek((long)shdr.sh_offset, SeekOrigin.Begin);

                    // Number of symbol entries; for example, a size of 160 with an entry size of
                    // 16 gives 10. Any remainder from an uneven division is dropped.
                    var x = shdr.sh_size / shdr.sh_entsize;

                    // The uint count is compared with an int index, so the comparison is done in
                    // long.
                    for (int sym_no = 0; sym_no < x; sym_no++)
                    {
                        // Reads into buf[0..15], overwriting the section header bytes, which are
                        // no longer needed because shdr already holds them.
                        if (fs.Read(buf, 0, 16) == 0)
                        {
                            fs.Close();
                            return Elf.RC_ERR;
                        }

                        // Decodes the 16 bytes just read into the shared sym object.
                        Fill_Elf32_Sym(ref sym);
                        // A name offset of 0 (STN_UNDEF) means the symbol has no name, so it is
                        // neither looked up nor exported.
                        if (sym.st_name != Elf.STN_UNDEF)
                        {
                            // Find the symbol in the string table.
                            int j;
                            // The first string whose in-table offset equals st_name wins,
                            // within the table named by sh_link. A name that starts partway into
                            // another string never matches, and j then ends at Count.
                            for (j = 0; j < lstStringPos.Count; j++)
                            {
                                if ((lstStringPos[j] == sym.st_name) && (lstStringSec[j] == shdr.sh_link))
                                {
                                    break;
                                }
                            }

                            // Binding and type are both taken from st_info; see ELF32_ST_BIND and
                            // ELF32_ST_TYPE.
                            UInt32 uiScopeType = ELF32_ST_BIND(sym.st_info);

                            UInt32 uiSymbolType = ELF32_ST_TYPE(sym.st_info);
                            // The j < Count check drops a symbol whose name was not found, since j
                            // then equals Count and indexing lstString would throw.
                            if ((uiScopeType == Elf.STB_GLOBAL) && (uiSymbolType == Elf.STT_OBJECT) && (sym.st_size == 4) && (j < lstString.Count))   // We export 32Bit vars
                            {
                                // A new map is created per symbol because the list keeps a
                                // reference to each one.
                                LC_Map map = new LC_Map();
                                map.Addr = sym.st_value;
                                map.Name = lstString[j];

                                // Order follows the symbol tables; an address and name pair that
                                // appears twice is added twice.
                                GlobalVariables.Add(map);
                            }
                        }
                    }
                }
            }

            // Reached only after both passes finish without error; the early returns each close
            // the stream themselves.
            fs.Close();
            return result;
        }
    }

    /// <summary>
    /// 
    /// </summary>
    public class Elf32_Hdr
    {
        /// <summary>
        /// 
        /// </summary>
        public byte[] e_ident;
        /// <summary>
        /// 
        /// </summary>
        public ushort e_type;
        /// <summary>
        /// 
        /// </summary>
        public ushort e_machine;
        /// <summary>
        /// 
        /// </summary>
        public uint e_version;
        /// <summary>
        /// 
        /// </summary>
        public uint e_entry;
        /// <summary>
        /// 
        /// </summary>
        public uint e_phoff;
        /// <summary>
        /// 
        /// </summary>
        public uint e_shoff;
        /// <summary>
        /// 
        /// </summary>
        public uint e_flags;
        /// <summary>
        /// 
        /// </summary>
        public ushort e_ehsize;
        /// <summary>
        /// 
        /// </summary>
        public ushort e_phentsize;
        /// <summary>
        /// 
        /// </summary>
        public ushort e_phnum;
        /// <summary>
        /// 
        /// </summary>
        public ushort e_shentsize;
        /// <summary>
        /// 
        /// </summary>
        public ushort e_shnum;
        /// <summary>
        /// 
        /// </summary>
        public ushort e_shstrndx;
        /// <summary>
        /// 
        /// </summary>
        public int e_len;

        /// <summary>
        /// 
        /// </summary>
        public Elf32_Hdr()
        {
            // Sized to EI_NIDENT so Fill_Elf32_Hdr can copy the 16 identification bytes into it
            // without resizing.
            e_ident = new byte[16];
            // 52 bytes is the length Analyze reads for the header and the end offset of the last
            // field Fill_Elf32_Hdr decodes.
            e_len = 52;
        }
    }

    /// <summary>
    /// 
    /// </summary>
    public class Elf32_Phdr
    {
        /// <summary>
        /// 
        /// </summary>
        public uint p_type;
        /// <summary>
        /// 
        /// </summary>
        public uint p_offset;
        /// <summary>
        /// 
        /// </summary>
        public uint p_vaddr;
        /// <summary>
        /// 
        /// </summary>
        public uint p_paddr;
        /// <summary>
        /// 
        /// </summary>
        public uint p_filesz;
        /// <summary>
        /// 
        /// </summary>
        public uint p_memsz;
        /// <summary>
        /// 
        /// </summary>
        public uint p_flags;
        /// <summary>
        /// 
        /// </summary>
        public uint p_align;
        /// <summary>
        /// 
        /// </summary>
        public int p_len;

        /// <summary>
        /// 
        /// </summary>
        public Elf32_Phdr()
        {
            // 32 bytes, the eight 4-byte fields decoded by Fill_Elf32_Phdr.
            p_len = 32;
        }
    }

    /// <summary>
    /// 
    /// </summary>
    public class Elf32_Shdr
    {
        /// <summary>
        /// 
        /// </summary>
        public uint sh_name;
        /// <summary>
        /// 
        /// </summary>
        public uint sh_type;
        /// <summary>
        /// 
        /// </summary>
        public uint sh_flags;
        /// <summary>
        /// 
        /// </summary>
        public uint sh_addr;
        /// <summary>
        /// 
        /// </summary>
        public uint sh_offset;
        /// <summary>
        /// 
        /// </summary>
        public uint sh_size;
        /// <summary>
        /// 
        /// </summary>
        public uint sh_link;
        /// <summary>
        /// 
        /// </summary>
        public uint sh_info;
        /// <summary>
        /// 
        /// </summary>
        public uint sh_addralign;
        /// <summary>
        /// 
        /// </summary>
        public uint sh_entsize;

        /// <summary>
        /// 
        /// </summary>
        public Elf32_Shdr()
        {
        }
    }

    /// <summary>
    /// 
    /// </summary>
    public class Elf32_Sym
    {
        /// <summary>
        /// 
        /// </summary>
        public uint st_name;
        /// <summary>
        /// 
        /// </summary>
        public uint st_value;
        /// <summary>
        /// 
        /// </summary>
        public uint st_size;
        /// <summary>
        /// 
        /// </summary>
        public byte st_info;
        /// <summary>
        /// 
        /// </summary>
        public byte st_other;
        /// <summary>
        /// 
        /// </summary>
        public ushort st_shndx;

        /// <summary>
        /// 
        /// </summary>
        public Elf32_Sym()
        {
        }
    }
}
