/*
 * Turns an Intel-HEX style text file into the base class's packet lists, with matching entries in
 * dataBuffer, addrBuffer and lenBuffer, plus a running CRC, packet count, load size and entry
 * point. CheckDataFile reads record by record. ParseHeader decodes each 9-character prefix into
 * _header, and AddData seals buf as one packet. Gaps between records are zero-filled or skipped,
 * so packet addresses run forward from the first record's address.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.IO;

namespace Vendor.DriveServiceTool.SO8HexLoader.Firmware
{
	public class LC_HexFile : LC_BaseFile
	{
		#region enum definition
		private const byte TYPE_DATA = 0;
		private const byte TYPE_EOF	 = 1;
		private const byte TYPE_EAR	 = 4;
		private const byte TYPE_ADDR = 5;
		#endregion

		#region data object definition
		/// <summary>
		/// _offset holds the upper address bits of the last type 4 record and persists, so offset
		/// 0x8000 with address 0x1234 gives _addr32 0x80001234.
		/// </summary>
		private struct HexHeader
		{
			public byte _len;
			public ushort _addr16;
			public ushort _offset;
			public byte _type;
			public uint _addr32;
		}
		#endregion

		#region private data definition
		private HexHeader _header;
		#endregion

		#region C# constructor
		public LC_HexFile( ) : base ( )
		{
			buf							= new byte[592];
			dataBuffer	    = new ArrayList( );
			lenBuffer		    = new ArrayList( );
			addrBuffer	    = new ArrayList( );

			_header				  = new HexHeader( ); 
		}
		#endregion 

		#region Evaluation Hexa String function
		/// <summary>
		/// Example: 0x10 and 0x20 give 0xD0; a zero sum gives 0x100.
		/// </summary>
		private int MakeCheckSum(byte[] data)
		{
			byte sum = 0;

			for(int i = 0; i < data.Length; i++)
			{					
				sum = (byte)((short)sum + (short)data[i]) ;
			}
			return 0x100 - sum;
		}
		#endregion

		#region ParseHeader function
		private int ParseHeader(ref byte[] head, ref FileStream fs)
		{
			int retCode = 0;

			try {
				// Expects ':' and then hex length, address and type characters; a bad character
				// throws and returns 1.
				string strVal = System.Text.Encoding.ASCII.GetString( head, 1, 2 );
				_header._len = byte.Parse(strVal, System.Globalization.NumberStyles.AllowHexSpecifier);

				strVal	= System.Text.Encoding.ASCII.GetString( head, (1+2), 4 );
				_header._addr16 = ushort.Parse(strVal, System.Globalization.NumberStyles.AllowHexSpecifier);

				strVal	= System.Text.Encoding.ASCII.GetString( head, (1+2+4), 2 );
				_header._type = byte.Parse(strVal, System.Globalization.NumberStyles.AllowHexSpecifier);
				
				// A type 4 record is consumed whole here, so callers read the data only for other
				// types.
				if( _header._type == TYPE_EAR ) {
					// parse data length bytes
					byte[] tmpBytes		= new byte[_header._len * 2];
					byte[] chksumBytes	= new byte[2];

					fs.Read( tmpBytes, 0, _header._len * 2 );
					strVal	= System.Text.Encoding.ASCII.GetString( tmpBytes, 0, _header._len * 2 );
					_header._offset = ushort.Parse(strVal, System.Globalization.NumberStyles.AllowHexSpecifier);

					// read checksum bytes
					fs.Read( chksumBytes, 0, 2 );

					// remove '\r\n' characters
					fs.ReadByte( );
					fs.ReadByte( );
				}
				_header._addr32	= (uint)_header._offset << 16;
				_header._addr32 = _header._addr32 + (uint)_header._addr16;
			} catch {
				retCode = 1;
			}

			return retCode;
		}
		#endregion

		#region interface override methods
		public override int CheckDataFile(string filename)
		{
			int retCode = 0;
			FileStream fs = null;
			if( !File.Exists(filename) ) {
				LC_Msg.ShowError( null, 100, null, "CheckDataFile" );
				return 1;
			}

			try {
				fs = new FileStream( filename, FileMode.Open, FileAccess.Read );

				byte[] header = new byte[9];
				uint buflen = 0;
				bool prepassed = false;
				uint extendedAddr = 0;
				uint base_addr = 0;
				uint sumCount = 0;
				byte currType = TYPE_DATA;

				while( currType != TYPE_EOF ) {
					// read 9 bytes header
					fs.Read(header, 0, header.Length);

					if( ParseHeader(ref header, ref fs) == 1 ) {
						LC_Msg.ShowError( null, 103, null, "CheckDataFile" );
						return 1;
					}

					// The first record's address seeds both the packet address and the entry
					// point.
					if( !prepassed ) {
						base_addr = _header._addr32;
						extendedAddr = _header._addr32;
						prepassed = true;
					}

					if( _header._type != TYPE_EAR ) {
						// parse data length bytes
						byte[] chksumBytes = new byte[2];
						byte[] tmpBytes		 = new byte[_header._len * 2];

						fs.Read( tmpBytes, 0, _header._len * 2 );
				
						// read checksum bytes
						fs.Read( chksumBytes, 0, 2 );

						// remove '\r\n' characters
						fs.ReadByte( );
						fs.ReadByte( );

						uint tmp_len = buflen;
						for( uint i=0; i < (_header._len * 2); i+=2 ) {
							string strVal = System.Text.Encoding.ASCII.GetString(tmpBytes, (int)i, 2);
							buf[tmp_len] = byte.Parse(strVal,System.Globalization.NumberStyles.AllowHexSpecifier);
							tmp_len++;
						}
						
						// The last four decoded bytes, read big-endian, replace extendedAddr;
						// buflen is not advanced, so the next data overwrites them.
						if( _header._type == TYPE_ADDR ) {
							// when previous buffer is fully filled.. 
							// save extended address to use next block.
							int addrEqual = 0;
							byte[] extendAddrBytes = BitConverter.GetBytes( extendedAddr );
							for( int k = 0; k < 4; k++ ) {
								if( buf[tmp_len-k-1] == extendAddrBytes[k] ) {
									addrEqual++;
								}
							}

							if( addrEqual != 4 ) {
								extendedAddr = ((uint)buf[tmp_len-4] << 24) | ((uint)buf[tmp_len-3] << 16) | ((uint)buf[tmp_len-2] << 8) | (uint)buf[tmp_len-1];
							}
							continue;
						}

						sumCount += _header._len;

						//---------------------
						// preparation to save user address space info.
						currType		 = _header._type;
						buflen		+= _header._len;
						uint rangeAddr		 = _header._addr32;
						uint rangeLen		 = _header._len;

						// parse future header to know next block's entry point
						long tmp_pos		= fs.Position;
						fs.Read(header, 0, header.Length);
				
						if( ParseHeader(ref header, ref fs) == 1 ) {
							LC_Msg.ShowError( null, 103, null, "CheckDataFile" );
							return 1;
						}
						fs.Position	= tmp_pos;

						// calculate gap between previous block and future block
						uint len = _header._addr32 - rangeLen;
						uint bufcnt = 0;

						// compare two block's entry point using current absolute address
						if( len > rangeAddr ) {
							uint gapLen	= len - rangeAddr;

							// A gap that fits in buf is zero-filled in place. A larger one flushes
							// buf first and, under 100 blocks, becomes zero packets cut at 592
							// bytes, remainder last.
							if( gapLen < (COPY_SIZE - tmp_len) ) {
								int k = 0;
								while( k < gapLen ) {
									buf[tmp_len] = 0;							
									k++; tmp_len++;
								}								
								buflen	 += gapLen;
							} else {
								// add buffered data before the fill space function 
								// to make assured Address sequence between LC_Packets
								if( buflen > 0 ) {
									AddData( ref buflen, ref base_addr );
								}
								buf = new byte[592];
								bufcnt = gapLen / COPY_SIZE;

								if( bufcnt < 100 ) {
									// fill space until gap
									for( int i = 0; i <= bufcnt; i++ ) {
										int j = 592;

										if(((i+1) * 592) > gapLen ) {
											j = ((int)gapLen - (i * 592));
										}

										for( int k = 0; k < j; k++ ) {
											buf[k] = 0;
										}
										buflen = (uint)j;
										AddData( ref buflen, ref base_addr );
									}
								}
							}

							// Filled gaps count toward loadsize; larger ones just move base_addr
							// past the gap.
							if( bufcnt < 100 ) {
								sumCount +=	gapLen;
							} else {
								base_addr += gapLen;
							}
						}

						// _header._len is now the next record's, so buf is flushed before it would
						// overflow, and at EOF.
						if(( (buflen + (uint)_header._len) > COPY_SIZE ) || ( currType == TYPE_EOF ) ) {
							AddData( ref buflen, ref base_addr );
						}
					} else {
						// Waiting data is flushed before an address-offset change.
						if( buflen > 0 ) {
							AddData( ref buflen, ref base_addr );
						}
						buflen = 0;
					}
				}

				loadsize			= sumCount;
				entrypoint		= extendedAddr;
				fs.Close( );
			} catch( Exception e ) {
				// The finally block closes the stream on every path, including the early returns.
				retCode = 1;
				LC_Msg.ShowError( null, 102, e, "CheckDataFile" );
			} finally {
				if( fs != null ) {
					fs.Close( );
				}
			}

			return retCode;
		}

		private void AddData(ref uint currCount, ref uint sumCount)
		{
			// The CRC covers the raw bytes before AnalyseSendBuffer may rewrite buf and currLen,
			// so lenBuffer keeps the processed length while sumCount advances by the raw count.
			if( currCount == 0 ) {
				return;
			}

			int	  currLen		= (int)currCount;
			for( int i = 0; i < currLen; i++ ) {
				_chksum = LC_CRC.CrcAddByte( _chksum, buf[i] );
			}

			LC_Packet.AnalyseSendBuffer( ref currLen, ref buf, true );
			dataBuffer.Add( buf );
			addrBuffer.Add(sumCount);
			sumCount		= sumCount + currCount;
			lenBuffer.Add( (uint)currLen );

			totalPackets++;
			// dataBuffer keeps the old array, so a new one is needed; resetting currCount clears
			// the caller's buflen.
			buf = new byte[592];
			currCount = 0;
			return;
		}

		/// <summary>
		/// CheckDataFile has already built every packet.
		/// </summary>
		public override int LoadDataFile(string filename)
		{
			// do nothing
			return 0;
		}
		#endregion

		#region IsAddrRangeInFlashLimit
		public override bool IsAddrRangeInFlashLimit(uint size)
		{
			bool retCode = true;
			uint limitAddr = entrypoint;
			try 
			{
				for (Int32 i = 0; i < this.addrBuffer.Count; i++)
				{
					// Unsigned wrap fails addresses below entrypoint: with entrypoint 0x80000000
					// and size 0x100000, 0x7FFFFFF0 gives 0xFFFFFFF0. An empty list returns true.
					if (((uint)this.addrBuffer[i] - limitAddr) >= size)
					{
						return false;
					}
				}
			} 
			catch 
			{
				retCode = false;
			} 

			return retCode;
			}
		#endregion
	}
}
