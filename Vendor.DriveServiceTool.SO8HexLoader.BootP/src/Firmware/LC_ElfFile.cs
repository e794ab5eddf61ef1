using System;
using System.Collections;
using System.IO;
using System.Runtime.InteropServices;

using Vendor.DriveServiceTool.SO8HexLoader;

namespace Vendor.DriveServiceTool.SO8HexLoader.Firmware
{
	public class LC_ElfFile : LC_BaseFile
	{
		#region C# constructor
		public LC_ElfFile() : base ()
		{
			buf			    	= new byte[592];
			fhdr					= new Elf32_Hdr( );
			scnh					= new Elf32_Phdr( );
			dataBuffer		= new ArrayList( );
			lenBuffer			= new ArrayList( );
			addrBuffer		= new ArrayList( );
		}
		#endregion 

		#region private methods
		private void Fill_Elf32_Hdr( )
		{
			int c = 0;
			for( ; c < '\x10'; c++ ) {
				fhdr.e_ident[c] = buf[c];
			}
			fhdr.e_type				= BitConverter.ToUInt16( buf, c ); c += 2;
			fhdr.e_machine			= BitConverter.ToUInt16( buf, c ); c += 2;
			fhdr.e_version		= BitConverter.ToUInt32( buf, c ); c += 4;
			fhdr.e_entry			= BitConverter.ToUInt32( buf, c ); c += 4;
			fhdr.e_phoff			= BitConverter.ToUInt32( buf, c ); c += 4;
			fhdr.e_shoff			= BitConverter.ToUInt32( buf, c ); c += 4;
			fhdr.e_flags			= BitConverter.ToUInt32( buf, c ); c += 4;
			fhdr.e_ehsize			= BitConverter.ToUInt16( buf, c ); c += 2;
			fhdr.e_phentsize		= BitConverter.ToUInt16( buf, c ); c += 2;
			fhdr.e_phnum			= BitConverter.ToUInt16( buf, c ); c += 2;
			fhdr.e_shentsize		= BitConverter.ToUInt16( buf, c ); c += 2;
			fhdr.e_shnum			= BitConverter.ToUInt16( buf, c ); c += 2;
			fhdr.e_shstrndx		= BitConverter.ToUInt16( buf, c ); c += 2;
		}

		private void Fill_Elf32_Phdr( )
		{
			int c = 0;
			scnh.p_type		= BitConverter.ToUInt32( buf, c ); c += 4;
			scnh.p_offset	= BitConverter.ToUInt32( buf, c ); c += 4;
			scnh.p_vaddr	= BitConverter.ToUInt32( buf, c ); c += 4;
			scnh.p_paddr	= BitConverter.ToUInt32( buf, c ); c += 4;
			scnh.p_filesz	= BitConverter.ToUInt32( buf, c ); c += 4;
			scnh.p_memsz	= BitConverter.ToUInt32( buf, c ); c += 4;
			scnh.p_flags	= BitConverter.ToUInt32( buf, c ); c += 4;
			scnh.p_align	= BitConverter.ToUInt32( buf, c ); c += 4;
		}
		#endregion

		#region overrided functions
		public override int CheckDataFile( string filename )
		{
			int retCode = 1;
			FileStream fd = new FileStream( filename, FileMode.Open, FileAccess.Read );

			if( fd != null ) {
				if( fd.Read(buf, 0, fhdr.e_len) != 0 ) {
					Fill_Elf32_Hdr( );

					if( fhdr.e_type == 2 && fhdr.e_machine == 44 ) {
						if( fhdr.e_ident[0] == 127 && fhdr.e_ident[1] == 69 && fhdr.e_ident[2] == 76 && fhdr.e_ident[3] == 70 && 
							fhdr.e_ident[4] == 1 && fhdr.e_ident[5] == 1 && fhdr.e_ident[6] == 1 ) {
							retCode = 0;
						}
					}
				}

				if( retCode == 0 ) {
					uint sumCount = 0;
					fd.Seek( fhdr.e_phoff, System.IO.SeekOrigin.Begin );

					for( int i = 0; i < fhdr.e_phnum; i++ ) {
						// Read program header
						if( fd.Read(buf, 0, scnh.p_len) == 0 ) {
							fd.Close( );
							retCode = 1;
							break;
						}
						Fill_Elf32_Phdr( );

						if( scnh.p_type == 1 && scnh.p_offset > 0 && scnh.p_filesz > 0 ) {
							sumCount += scnh.p_filesz;
						}
					}

					loadsize		= sumCount;
					entrypoint	= fhdr.e_entry;
				}
				fd.Close( );
			}
			return retCode;
		}

		public override int LoadDataFile( string name )
		{
			uint addr, count;
			FileStream fd = new FileStream( name, FileMode.Open, FileAccess.Read );
			int retCode = 0;

			if( fd.Read(buf, 0, fhdr.e_len) == 0 ) {
				fd.Close( );
				return 1;
			}
			Fill_Elf32_Hdr( );

			fd.Seek( fhdr.e_phoff, System.IO.SeekOrigin.Begin );
			for( int i = 0; i < fhdr.e_phnum; i++ ) {
				if( fd.Read(buf, 0, scnh.p_len) == 0 ) {
					fd.Close( );
					return 1;
				}
				Fill_Elf32_Phdr( );

				if( scnh.p_type == 1 && scnh.p_offset > 0 && scnh.p_filesz > 0 ) {
					addr = scnh.p_paddr;

					if( scnh.p_paddr != scnh.p_vaddr && scnh.p_paddr == 0 ) {
						addr = scnh.p_vaddr;
					}

					if( FCopy(ref fd, scnh.p_offset, addr, scnh.p_filesz) != 0 ) {
						retCode = 1;
						break;
					}
				}
			}
			fd.Close( );
			return retCode;
		}
		#endregion

		#region private methods
		private int FCopy( ref FileStream fd, uint filpos, uint addr, uint len )
		{
			long	curr;
			uint	currShift, maxBuff;
			int	retCode = 0;

			curr = fd.Position;
			fd.Seek( filpos, System.IO.SeekOrigin.Begin );

			maxBuff = COPY_SIZE;

			while( len > 0 ) {
				if( len < COPY_SIZE ) {
					maxBuff = len;
				}

				if( fd.Read(buf, 0, (int)maxBuff) != maxBuff ) {
					retCode = 1; break;
				}

				if( Load(addr, maxBuff) != 0 ) {
					retCode = 1; break;
				}
				
				len  -= maxBuff;
				addr += maxBuff;
			}

			fd.Seek( curr, System.IO.SeekOrigin.Begin );
			return retCode;
		}

		private int Load( uint addr, uint len )
		{
			int length = (int)len;
			if( addrBuffer.Count > 0 ) {
				uint prevEnd = (uint)((uint)addrBuffer[addrBuffer.Count-1]) + (uint)((uint)lenBuffer[lenBuffer.Count-1]);
				uint need = ( addr > prevEnd ) ? addr - prevEnd : 0;
				if( need > 0 ) {
					loadsize       += need;

					uint  currAddr	   = addr - need;
					int	  currLen      = (int)need;

					byte[] currData = new byte[currLen];
					for( int i = 0; i < currData.Length; i++ ) {
						_chksum = LC_CRC.CrcAddByte( _chksum, currData[i] );
					}
					LC_Packet.AnalyseSendBuffer( ref currLen, ref currData, true );

					totalPackets++;

					addrBuffer.Add( currAddr );
					lenBuffer.Add( (uint)currLen );
					dataBuffer.Add( currData );
				}
			}

			for( int i = 0; i < length; i++ ) {
				_chksum = LC_CRC.CrcAddByte( _chksum, buf[i] );
			}
			LC_Packet.AnalyseSendBuffer( ref length, ref buf, true );
			totalPackets++;

			addrBuffer.Add( addr );
			lenBuffer.Add( (uint)length );
			dataBuffer.Add( buf );

			buf = new byte[592];
			return 0;
		}
		#endregion

		#region IsAddrRangeInFlashLimit
		public override bool IsAddrRangeInFlashLimit(uint size)
		{
			bool retCode = true;
			uint limitAddr = entrypoint;

			try {
				for (Int32 i = 0; i < this.addrBuffer.Count; i++)
				{
					if (((uint)this.addrBuffer[i] - limitAddr) >= size)
					{
						return false;
					}
				}
			} catch {
				retCode = false;
			} 

			return retCode;
		}
		#endregion

		#region Elf definitions
		private const uint EI_MAG0		= 0;		/* e_ident[] indexes */
		private const uint ELFMAG0			= 0x7f;	/* EI_MAG */

		private const uint EI_MAG1	= 1;
		private const char ELFMAG1		= 'E';	

		private const uint EI_MAG2	= 2;
		private const char ELFMAG2		= 'L';	

		private const uint EI_MAG3	= 3;
		private const char ELFMAG3		= 'F';	

		private const uint EI_CLASS	= 4;
		private const uint ELFCLASSNONE= 0;	// Invalid class
		private const uint ELFCLASS32	= 1;	// 32-bit objects
		private const uint ELFCLASS64	= 2;	// 64-bit objects

		private const uint EI_DATA	= 5;
		private const uint ELFDATANONE= 0;	// Invalid data encoding
		private const uint ELFDATA2LSB= 1;	// 2's complement, little endian
		private const uint ELFDATA2MSB= 2;	// 2's complement, big endian

		private const uint EI_VERSION = 6;

		private const uint	EI_OSABI		= 7;	// OS ABI identification
		private const uint	ELFOSABI_NONE	= 0;	// UNIX System V ABI
		private const uint	ELFOSABI_HPUX	= 1;	// HP-UX
		private const uint	ELFOSABI_NETBSD = 2;	// NetBSD
		private const uint	ELFOSABI_LINUX	= 3;	// Linux
		private const uint	ELFOSABI_HURD	= 4;	// GNU Hurd
		private const uint	ELFOSABI_SOLARIS= 6;	// Solaris
		private const uint	ELFOSABI_AIX	= 7;   // AIX
		private const uint	ELFOSABI_IRIX	= 8;   // IRIX
		private const uint	ELFOSABI_FREEBSD= 9;	// FreeBSD
		private const uint	ELFOSABI_TRU64	= 10;  // TRU64 UNIX
		private const uint	ELFOSABI_MODESTO= 11;  // Novell Modesto
		private const uint	ELFOSABI_OPENBSD= 12;  // OpenBSD
		private const uint	ELFOSABI_STANDALONE = 255;  // Standalone (embedded) application
		private const uint	ELFOSABI_ARM		= 97;  // ARM

		private const uint	EI_ABIVERSION		= 8;   // ABI version
		private const uint	EI_PAD		        = 9;   // Byte index of padding bytes

		//----------------------------------
		#region Elf - object file types
		//------------------
		private const uint	ET_NONE	 =0;		// No file type
		private const uint	ET_REL	 =1;		// Relocatable file
		private const uint	ET_EXEC =2;		// Executable file
		private const uint	ET_DYN	 =3;		// Shared object file
		private const uint	ET_CORE =4;		// Core file
		private const uint	ET_LOOS =0xFE00;	// Environment-specific use
		private const uint	ET_HIOS =0xFEFF;	//
		private const uint	ET_LOPROC =0xFF00;	// Processor-specific use
		private const uint	ET_HIPROC =0xFFFF;	// 
		#endregion

		#region Elf - FORMAT IDENTIFICATION
		private const uint EM_NONE		  = 0;		// No machine
		private const uint	EM_M32		  = 1;		// AT&T WE 32100
		private const uint	EM_SPARC		  = 2;		// SPARC
		private const uint	EM_386		  = 3;		// Intel 80386
		private const uint	EM_68K		  = 4;		// Motorola 68000
		private const uint	EM_88K		  = 5;		// Motorola 88000
		private const uint	EM_486		  = 6;		// Reserved for future use
		private const uint	EM_860		  = 7;		// Intel 80860
		private const uint	EM_MIPS		  = 8;		// MIPS RS3000 Big-Endian
		private const uint	EM_S370		  = 9;		// IBM System/370 Processor
		private const uint	EM_PARISC	  = 15;		// Hewlett-Packard PA-RISC
		private const uint	EM_VPP550	  = 17;		// Fujitsu VPP500
		private const uint	EM_SPARC32PLUS= 18;		// Enhanced instruction set SPARC
		private const uint	EM_960		  = 19;		// Intel 80960
		private const uint	EM_PPC		  = 20;		// PowerPC
		private const uint	EM_PPC64	  = 21;	    // 64-bit PowerPC
		private const uint	EM_S390		  = 22;     // IBM System/390 Processor
		private const uint	EM_V800		  = 36;	    // NEC V800
		private const uint	EM_FR20		  = 37;	    // Fujitsu FR20
		private const uint	EM_RH32		  = 38;	    // TRW RH-32
		private const uint	EM_MCORE	  = 39;		// Motorola RCE
		private const uint	EM_RCE		  = 39;		// Motorola RCE
		private const uint	EM_ARM		  = 40;		// Advanced RISC Machines ARM
		private const uint	EM_OLD_ALPHA  = 41;		// Digital Alpha
		private const uint	EM_SH		  = 42;		// Hitachi SH
		private const uint	EM_SPARCV9	  = 43;		// SPARC Version 9
		private const uint	EM_TRICORE    = 44;		// Siemens TriCore embedded processor
		private const uint	EM_ARC		  = 45;		// Argonaut RISC Core, Argonaut Technologies Inc.
		private const uint	EM_H8_300	  = 46;		// Renesas H8/300
		private const uint	EM_H8_300H	  = 47;		// Renesas H8/300H
		private const uint	EM_H8S		  = 48;		// Renesas H8S
		private const uint	EM_H8_500	  = 49;		// Renesas H8/500
		private const uint	EM_IA_64	  = 50;		// Intel IA-64 processor architecture
		private const uint	EM_MIPS_X	  = 51;		// Stanford MIPS-X
		private const uint	EM_COLDFIRE	  = 52;		// Motorola ColdFire
		private const uint	EM_68HC12	  = 53;		// Motorola M68HC12
		private const uint	EM_MMA		  = 54;		// Fujitsu MMA Multimedia Accelerator
		private const uint	EM_PCP		  = 55;		// Siemens PCP
		private const uint	EM_NCPU		  = 56;		// Sony nCPU embedded RISC processor
		private const uint	EM_NDR1		  = 57;		// Denso NDR1 microprocessor
		private const uint	EM_STARCORE	  = 58;		// Motorola Star*Core processor
		private const uint	EM_ME16		  = 59;		// Toyota ME16 processor
		private const uint	EM_ST100	  = 60;		// STMicroelectronics ST100 processor
		private const uint	EM_TINYJ	  = 61;		// Advanced Logic Corp. TinyJ embedded processor family
		private const uint	EM_X86_64	  = 62;		// AMD x86-64 architecture
		private const uint	EM_FX66		  = 66;		// Siemens FX66 microcontroller
		private const uint	EM_ST9PLUS	  = 67;		// STMicroelectronics ST9+ 8/16 bit microcontroller
		private const uint	EM_ST7		  = 68;		// STMicroelectronics ST7 8-bit microcontroller
		private const uint	EM_68HC16	  = 69;		// Motorola MC68HC16 Microcontroller
		private const uint	EM_68HC11	  = 70;		// Motorola MC68HC11 Microcontroller
		private const uint	EM_68HC08	  = 71;		// Motorola MC68HC08 Microcontroller
		private const uint	EM_68HC05	  = 72;		// Motorola MC68HC05 Microcontroller
		private const uint	EM_SVX		  = 73;		// Silicon Graphics SVx
		private const uint	EM_ST19		  = 74;		// STMicroelectronics ST19 8-bit microcontroller
		private const uint	EM_VAX	      = 75;		// Digital VAX
		private const uint	EM_CRIS		  = 76;		// Axis Communications 32-bit embedded processor
		private const uint	EM_JAVELIN	  = 77;		// Infineon Technologies 32-bit embedded processor
		private const uint	EM_FIREPATH	  = 78;		// Element 14 64-bit DSP Processor
		private const uint	EM_ZSP		  = 79;		// LSI Logic 16-bit DSP Processor
		private const uint	EM_MMIX		  = 80;		// Donald Knuth's educational 64-bit processor
		private const uint	EM_HUANY	  = 81;		// Harvard University machine-independent object files
		private const uint	EM_PRISM	  = 82;		// SiTera Prism
		private const uint	EM_AVR		  = 83;		// Atmel AVR 8-bit microcontroller
		private const uint	EM_FR30		  = 84;		// Fujitsu FR30
		private const uint	EM_D10V		  = 85;		// Mitsubishi D10V
		private const uint	EM_D30V		  = 86;		// Mitsubishi D30V
		private const uint	EM_V850		  = 87;		// NEC v850
		private const uint	EM_M32R		  = 88;		// Mitsubishi M32R
		private const uint	EM_MN10300	  = 89;		// Matsushita MN10300
		private const uint	EM_MN10200	  = 90;		// Matsushita MN10200
		private const uint	EM_PJ		  = 91;		// picoJava
		private const uint	EM_OPENRISC   = 92;		// OpenRISC 32-bit embedded processor
		private const uint	EM_ARC_A5	  = 93;		// ARC Cores Tangent-A5
		private const uint	EM_XTENSA	  = 94;		// Tensilica Xtensa Architecture
		#endregion

		//------------------
		// Elf Version	identification
		private const uint	EV_NONE		 =0;		// Invalid version
		private const uint	EV_CURRENT   =1;		// Current version
		//------------------

		//----------------------------------
		// Elf Program header section

		//  Elf	Program	types
		private const uint  PT_NULL					=0;		// Program header table entry	ignore
		private const uint  PT_LOAD					=1;		// Loadable program segment
		private const uint  PT_DYNAMIC				=2;		// Dynamic linking information
		private const uint  PT_INTERP				=3;		// Program interpreter
		private const uint  PT_NOTE					=4;		// Auxiliary information
		private const uint  PT_SHLIB				=5;		// Reserved
		private const uint  PT_PHDR					=6;		// Entry for header table itself
		private const uint  PT_LOOS					=0x60000000;	// OS-specific	Start of Os-specific ranges
		private const uint  PT_HIOS					=0x6FFFFFFF;	// OS-specific	End of Os-specific ranges
		private const uint  PT_LOPROC				=0x70000000;	// Processor-specific	Start of Processor-specific ranges
		private const uint  PT_HIPROC				=0x7FFFFFFF;	// Processor-specific	End of Processor-specific ranges
		private const uint  PT_GNU_EH_FRAME			=0x6474e550;	// exception handling frame table
		//------------------
		// Dynamic	flag bits
		private const uint DT_NULL					=0;		// Marks end of dynamic section
		private const uint DT_NEEDED				=1;		// Name	of needed library
		private const uint DT_PLTRELSZ				=2;		// Size	in bytes of	PLT	relocs
		private const uint DT_PLTGOT				=3;		// Processor	defined	value
		private const uint DT_HASH					=4;		// Address of symbol	hash table
		private const uint DT_STRTAB				=5;		// Address of string	table
		private const uint DT_SYMTAB				=6;		// Address of symbol	table
		private const uint DT_RELA					=7;		// Address of Rela relocs
		private const uint DT_RELASZ				=8;		// Total size, in bytes, of the DT_RELA	relocation table
		private const uint DT_RELAENT				=9;		// Size	in bytes of	one Rela reloc entry
		private const uint DT_STRSZ					=10;		// Size	in bytes of	string table
		private const uint DT_SYMENT				=11;		// Size	in bytes of	one symbol	table entry
		private const uint DT_INIT					=12;		// Address of init function
		private const uint DT_FINI					=13;		// Address of termination function
		private const uint DT_SONAME				=14;		// Shared object name
		private const uint DT_RPATH					=15;		// Library search path
		private const uint DT_SYMBOLIC				=16;		// Start symbol search here
		private const uint DT_REL					=17;		// Address of Rel relocs
		private const uint DT_RELSZ					=18;		// Total size, in bytes, of the DT_REL	relocation	table
		private const uint DT_RELENT				=19;		// Size	in bytes of	one Rel reloc entry
		private const uint DT_PLTREL				=20;		// Type	of reloc in	PLT
		private const uint DT_DEBUG					=21;		// For debugging, unspecified
		private const uint DT_TEXTREL				=22;		// Reloc might modify	.text
		private const uint DT_JMPREL				=23;		// Address of PLT relocs
		private const uint DT_BIND_NOW				=24;		// Process relocations of object
		private const uint DT_INIT_ARRAY			=25;		// Array with addresses of init fct
		private const uint DT_FINI_ARRAY			=26;		// Array with addresses of fini fct
		private const uint DT_INIT_ARRAYSZ			=27;		// Size in bytes of DT_INIT_ARRAY
		private const uint DT_FINI_ARRAYSZ			=28;		// Size in bytes of DT_FINI_ARRAY
		private const uint DT_RUNPATH				=29;		// Library search path
		private const uint DT_FLAGS					=30;		// Flags for	the	object being	loaded
		private const uint DT_ENCODING				=32;		// Start of	encoded	range
		private const uint DT_PREINIT_ARRAY			=32;		// Array with	addresses of preinit functions
		private const uint DT_PREINIT_ARRAYSZ		=33;		// size in bytes of DT_PREINIT_ARRAY
		private const uint DT_LOPROC				=0x70000000;	// Start	of processor specific
		private const uint DT_HIPROC				=0x7FFFFFFF;	// End of	processor	specific
		//------------------
		// Elf Symbol Bindings
		private const uint STB_LOCAL				=0;		// Local symbol, not visible outside object file	containing def
		private const uint STB_GLOBAL				=1;		// Global symbol, visible to all object	files being	combined
		private const uint STB_WEAK 				=2;		// weaker version	of	globals
		//------------------
		// Elf Symbol Types
		private const uint STT_NOTYPE				=0;		// No	type assigned
		private const uint STT_OBJECT				=1;		// Symbol is associated	with a data	object
		private const uint STT_FUNC					=2;		// Symbol is associated	with a function
		private const uint STT_SECTION				=3;		// Symbol is associated	with	a section
		private const uint STT_FILE					=4;		// Symbol gives	name of	the	source file
		//------------------
		// Elf Program	Header section	Index
		private const uint EI_NIDENT				=16;		// initial bytes - the "magic number"

		//--------
		// Elf Progam	header	Permission
		private const uint PF_X						=0x1;	// Execute access
		private const uint PF_W						=0x2;	// Write	access
		private const uint PF_R						=0x4;	// Read	access
		//----------------------------------
		// Elf Section header section
		// section	header type
		private const uint SHT_NULL					=0;		// Section header table entry unused
		private const uint SHT_PROGBITS				=1;		// Program data
		private const uint SHT_SYMTAB				=2;		// Symbol	table
		private const uint SHT_STRTAB				=3;		// String table
		private const uint SHT_RELA					=4;		// Relocation entries with	addends
		private const uint SHT_HASH					=5;		// Symbol	hash table
		private const uint SHT_DYNAMIC				=6;		// Dynamic linking information
		private const uint SHT_NOTE					=7;		// Notes
		private const uint SHT_NOBITS				=8;		// Program space with	no data	(bss)
		private const uint SHT_REL					=9;		// Relocation entries,	no addends
		private const uint SHT_SHLIB				=10;	// Reserved
		private const uint SHT_DYNSYM				=11;	// Dynamic	linker symbol	table
		private const uint SHT_NUM					=12;	// Number of defined types
		private const uint SHT_LOPROC				=0x70000000;	// Start	of processor-specific
		private const uint SHT_HIPROC				=0x7FFFFFFF;	// End of	processor-specific
		private const uint SHT_LOUSER				=0x80000000;	// Start	of application-specific
		private const uint SHT_HIUSER				=0xFFFFFFFF;	// End of	application-specific
		//--------
		// Elf Section Attribute Flags
		private const uint SHF_WRITE				=1;		// Writable
		private const uint SHF_ALLOC				=2;		// Occupies	memory during	execution
		private const uint SHF_EXECINSTR			=4;		// Executable
		private const uint SHF_MASKPROC				=0xF0000000;	// reserved	bits	for	processor-specific
		//---------
		// Elf Section	header	Numbers
		private const uint SHN_UNDEF				=0;		// Undefined,missing,irrelevant	or	meaningless
		private const uint SHN_LORESERVE			=0xFF00;	// lower bounds	of	reserved	indexes
		private const uint SHN_LOPROC				=0xFF00;	// Start	of processor-specific
		private const uint SHN_HIPROC				=0xFF1F;	// End of	processor-specific
		private const uint SHN_LOOS					=0xFF20;	// OS-specific	Start
		private const uint SHN_HIOS					=0xFF3F;	// OS-specific	End
		private const uint SHN_ABS					=0xFFF1;	// Absolute	value	for	corresponding	reference
		private const uint SHN_COMMON				=0xFFF2;	// Symbol	which	has	been specifically	declared as	common
		private const uint SHN_XINDEX				=0xFFFF;// Index is	in extra table	. SHN_HIRESERVE upper bounds	of reserved	indexes
		private const uint SHN_HIRESERVE			=0xFFFF;
		#endregion

		#region private data object
		private Elf32_Phdr scnh;
		private Elf32_Hdr  fhdr;
		#endregion
	}

	#region elf32 Header
	public class Elf32_Hdr
	{	
		public byte[] e_ident;			/* Magic number and other info */
		public ushort e_type;			/* Object	file type */
		public ushort e_machine;			/* Architecture */
		public uint e_version;			/* Object	file version */
		public uint e_entry;				/* Entry point virtual address */
		public uint e_phoff;				/* Program header table file offset */
		public uint e_shoff;				/* Section header table file offset */
		public uint e_flags;				/* Processor-specific flags */
		public ushort e_ehsize;			/* ELF header size in bytes */
		public ushort e_phentsize;		/* Program header ele size */
		public ushort e_phnum;			/* Program header table ele count */
		public ushort e_shentsize;		/* Section header ele size */
		public ushort e_shnum;			/* Section header table ele count */
		public ushort e_shstrndx;		/* Section hdr table index of name	ele,	if any */
		public int	e_len;				/* Elf header length */

		public Elf32_Hdr( )
		{
			e_ident = new byte[16];
			e_len		= 52;
		}
	}
	#endregion

	#region elf32	program header
	public class Elf32_Phdr
	{
		public uint p_type;			/* Program	segment	type */
		public uint p_offset;			  	/* Program	segment	file offset */
		public uint p_vaddr;			  	/* Program	segment	virtual	address */
		public uint p_paddr;			  	/* Program	segment	physical	address */
		public uint p_filesz;			  	/* Program	segment	size in	file */
		public uint p_memsz;			  	/* Program	segment	size in	memory */
		public uint p_flags;			  	/* Program	segment	flags */
		public uint p_align;			  	/* Program	segment	alignment */
		public int	p_len;						/* Program	header	length */

		public Elf32_Phdr( )
		{
			p_len	= 32;
		}
	}
	#endregion

	#region elf32 section header
	public class Elf32_Shdr
	{
		public uint	sh_name;			/* Section	name */
		public uint	sh_type;			/* Section	type */
		public uint	sh_flags;		/* Section	flags */
		public uint	sh_addr;			/* Section	virtual	addr at	execution */
		public uint	sh_offset;		/* Section	file	offset */
		public uint	sh_size;			/* Section size in bytes */
		public uint	sh_link;			/* Link	to other Section */
		public uint	sh_info;			/* Additional section information */
		public uint	sh_addralign;  /* Section	alignment */
		public uint	sh_entsize;		/* Entry	size if	section	holds table */
	}
	#endregion
}
