/*
 * Builds and parses a fixed 300-byte frame laid out like a BOOTP message, followed by device
 * product data. The properties hold the header fields: four single bytes, the transaction id, the
 * seconds and flags values, four IP values, a 16-byte client address, a 64-byte server name and a
 * 128-byte boot file. GetBOOTPPacket writes these fields in that order from offset 0 and then
 * appends an eight-byte product MAC copied from the first six client-address bytes. SetBOOTPPacket
 * reads the same layout back, continues past offset 236 into the product data and skips some
 * ranges on the way. Multi-byte values go through BitConverter in host byte order, except two
 * product fields that are byte-swapped.
 */
using System;
using System.Text;
using System.Net;

namespace Vendor.DriveServiceTool.SO8HexLoader
{
    public class LC_BOOTPPACKET
    {
        /// <summary>
        /// Filled by SetBOOTPPacket from the bytes after offset 236; GetBOOTPPacket uses only its
        /// MAC.
        /// </summary>
        public class LC_PRODUCTDATA
        {
            /// <summary>
            /// Eight bytes whenever either packet method creates it; the device-info code formats
            /// only indices 0 to 5.
            /// </summary>
            public byte[] MAC;
            public ushort StatNvrValid;
            public ushort HW_RevID;
            public uint BootUpdateCou;
            public uint BootVersion;
            public uint BootCrc;

            public LC_PRODUCTDATA()
            {
            }
        }
        #region private Member
        private LC_PRODUCTDATA _objLCPRODUCTDATA;
        /// <summary>
        /// Total frame size. GetBOOTPPacket fills the first 244 bytes and SetBOOTPPacket reads the
        /// first 288, so both stay within it.
        /// </summary>
        public const int BOOTP_LEN = 300;
        private byte _msgType;
        private byte _hwType;
        private byte _hwAddrType;
        private byte _hops;
        private int _transId;
        private Int16 _secElapsed;
        private Int16 _flags;
        private int _clientIP;
        private int _yourClientIP;
        private int _serverIP;
        private int _gatewayIP;
        public const int LEN_CLIENTMAC = 16;
        private byte[] _clientMAC;
        public const int LEN_SERVERNAME = 64;
        private byte[] _serverName;
        public const int LEN_BOOTFILE = 128;
        private byte[] _bootFile;
        #endregion
        #region Properties
        /// <summary>
        /// Created on first access, so callers never get null here; SetBOOTPPacket replaces its MAC
        /// on every call.
        /// </summary>
        public LC_PRODUCTDATA ObjLCPRODUCTDATA
        {
            get 
            {
                if (_objLCPRODUCTDATA == null)
                {
                    _objLCPRODUCTDATA = new LC_PRODUCTDATA();
                }
                return _objLCPRODUCTDATA;
            }
        }

        public byte MsgType
        {
            get { return _msgType; }
            set { _msgType = value; }
        }

        public byte HwType
        {
            get { return _hwType; }
            set { _hwType = value; }
        }

        public byte HwAddrType
        {
            get { return _hwAddrType; }
            set { _hwAddrType = value; }
        }

        public byte Hops
        {
            get { return _hops; }
            set { _hops = value; }
        }

        public int TransId
        {
            get { return _transId; }
            set { _transId = value; }
        }

        public short SecElapsed
        {
            get { return _secElapsed; }
            set { _secElapsed = value; }
        }

        public short Flags
        {
            get { return _flags; }
            set { _flags = value; }
        }

        public int ClientIP
        {
            get { return _clientIP; }
            set { _clientIP = value; }
        }

        public int YourClientIP
        {
            get { return _yourClientIP; }
            set { _yourClientIP = value; }
        }

        public int ServerIP
        {
            get { return _serverIP; }
            set { _serverIP = value; }
        }

        public int GatewayIP
        {
            get { return _gatewayIP; }
            set { _gatewayIP = value; }
        }

        /// <summary>
        /// The getter allocates a zeroed LEN_CLIENTMAC array on first use, but the setter keeps the
        /// caller's array as it is. Both packet methods index it from 0 to LEN_CLIENTMAC - 1, so an
        /// assigned array needs at least that length.
        /// </summary>
        public byte[] ClientMAC
        {
            get 
            {
                if (_clientMAC == null)
                {
                    _clientMAC = new byte[LEN_CLIENTMAC];
                }
                return _clientMAC; 
            }
            set
            {
                if (_clientMAC == null)
                {
                    _clientMAC = new byte[LEN_CLIENTMAC];
                }
                _clientMAC = value; 
            }
        }

        /// <summary>
        /// Same lazy allocation as ClientMAC; the packet methods index an assigned array up to
        /// LEN_SERVERNAME - 1.
        /// </summary>
        public byte[] ServerName
        {
            get 
            {
                if (_serverName == null)
                {
                    _serverName = new byte[LEN_SERVERNAME];
                }
                return _serverName; 
            }
            set 
            {
                if (_serverName == null)
                {
                    _serverName = new byte[LEN_SERVERNAME];
                }
                _serverName = value; 
            
            }
        }

        /// <summary>
        /// Same lazy allocation as ClientMAC; the packet methods index an assigned array up to
        /// LEN_BOOTFILE - 1.
        /// </summary>
        public byte[] BootFile
        {
            get
            {
                if (_bootFile == null)
                {
                    _bootFile = new byte[LEN_BOOTFILE];
                }
                return _bootFile;
            }
            set 
            {
                if (_bootFile == null)
                {
                    _bootFile = new byte[LEN_BOOTFILE];
                }
                _bootFile = value;
            }
        }
        #endregion

        #region Constructor
        public LC_BOOTPPACKET()
        {
        }
        #endregion
        #region privat Methods
        #endregion
        #region Public Methods
       
        /// <summary>
        /// Serializes the fields into a new array, with BuffPos advancing by each field's size; the
        /// single-byte fields occupy offsets 0 to 3.
        /// </summary>
        public byte[] GetBOOTPPacket()
        {

            byte[] BOOTPPacket = new byte[BOOTP_LEN];
            int BuffPos = 0;

            BOOTPPacket[BuffPos++] = _msgType;
            BOOTPPacket[BuffPos++] = _hwType;
            BOOTPPacket[BuffPos++] = _hwAddrType;
            BOOTPPacket[BuffPos++] = _hops;

            // BitConverter uses host byte order, so on a little-endian machine TransId 1 is
            // written as 01 00 00 00 at offsets 4 to 7.
            byte[] val = BitConverter.GetBytes(_transId);

            for (int i = 0; i < val.Length; i++)
                BOOTPPacket[BuffPos++] = val[i];

            val = BitConverter.GetBytes(_secElapsed);

            for (int i = 0; i < val.Length; i++)
                BOOTPPacket[BuffPos++] = val[i];

            val = BitConverter.GetBytes(_flags);

            for (int i = 0; i < val.Length; i++)
                BOOTPPacket[BuffPos++] = val[i];

            val = BitConverter.GetBytes(_clientIP);

            for (int i = 0; i < val.Length; i++)
                BOOTPPacket[BuffPos++] = val[i];

            val = BitConverter.GetBytes(_yourClientIP);

            for (int i = 0; i < val.Length; i++)
                BOOTPPacket[BuffPos++] = val[i];

            val = BitConverter.GetBytes(_serverIP);

            for (int i = 0; i < val.Length; i++)
                BOOTPPacket[BuffPos++] = val[i];

            val = BitConverter.GetBytes(_gatewayIP);

            for (int i = 0; i < val.Length; i++)
                BOOTPPacket[BuffPos++] = val[i];

            // Client address at 28..43, server name at 44..107, boot file at 108..235, read
            // through the properties so that missing arrays contribute zeros.
            for (int i = 0; i < LEN_CLIENTMAC; i++)
                BOOTPPacket[BuffPos++] = ClientMAC[i];

            for (int i = 0; i < LEN_SERVERNAME; i++)
                BOOTPPacket[BuffPos++] = ServerName[i];

            for (int i = 0; i < LEN_BOOTFILE; i++)
                BOOTPPacket[BuffPos++] = BootFile[i];

            //BootP-Settings  
            if (ObjLCPRODUCTDATA.MAC == null)
                _objLCPRODUCTDATA.MAC = new byte[8];
            // The property call above creates the product data if needed. A MAC array already set,
            // for example by SetBOOTPPacket, is reused and only its first six bytes are
            // overwritten from ClientMAC, so it must hold at least six.
            for (int i = 0; i < 6; i++)
                _objLCPRODUCTDATA.MAC[i] = ClientMAC[i];

            // Every MAC byte is appended from offset 236; with the usual eight bytes the written
            // part ends at 244.
            for (int i = 0; i < _objLCPRODUCTDATA.MAC.Length; i++)
                BOOTPPacket[BuffPos++] = _objLCPRODUCTDATA.MAC[i];

            for (int i = BuffPos; i < BOOTPPacket.Length; i++)
                BOOTPPacket[i] = 0x00;

            return BOOTPPacket;

        }

        /// <summary>
        /// Reads the layout GetBOOTPPacket writes, then the product data. The buffer needs at least
        /// 288 bytes because the last read ends there, and ClientMAC, ServerName and BootFile are
        /// filled in place in whatever arrays the properties hold.
        /// </summary>
        public void SetBOOTPPacket(byte[] buffer)
        {
            int BuffPos = 0;


            _msgType = buffer[BuffPos++];
            _hwType = buffer[BuffPos++];
            _hwAddrType = buffer[BuffPos++];
            _hops = buffer[BuffPos++];

            // Each BitConverter read uses host byte order, and the offset is advanced by hand to
            // match the field size (4 or 2).
            _transId = BitConverter.ToInt32(buffer, BuffPos);
            BuffPos += 4;

            _secElapsed = BitConverter.ToInt16(buffer, BuffPos);
            BuffPos += 2;

            _flags = BitConverter.ToInt16(buffer, BuffPos);
            BuffPos += 2;

            _clientIP = BitConverter.ToInt32(buffer, BuffPos);
            BuffPos += 4;

            _yourClientIP = BitConverter.ToInt32(buffer, BuffPos);
            BuffPos += 4;

            _serverIP = BitConverter.ToInt32(buffer, BuffPos);
            BuffPos += 4;

            _gatewayIP = BitConverter.ToInt32(buffer, BuffPos);
            BuffPos += 4;

            for (int i = 0; i < LEN_CLIENTMAC; i++)
                ClientMAC[i] = buffer[BuffPos++];

            for (int i = 0; i < LEN_SERVERNAME; i++)
                ServerName[i] = buffer[BuffPos++];

            for (int i = 0; i < LEN_BOOTFILE; i++)
                BootFile[i] = buffer[BuffPos++];

            //BootP-Settings  
            if (_objLCPRODUCTDATA == null)
            {
                // Created here, not through the property, because the MAC assignment below uses
                // the field directly.
                _objLCPRODUCTDATA = new LC_PRODUCTDATA();
            }

            // A fresh eight-byte MAC on every call replaces any earlier array.
            _objLCPRODUCTDATA.MAC = new byte[8];

            // Offsets 236..239 pass through ToUInt32 and back through GetBytes, which gives the
            // same four bytes in the same order, into MAC[0..3].
            uint Val = BitConverter.ToUInt32(buffer, BuffPos);
            BuffPos += 4;

            byte[] val = BitConverter.GetBytes(Val);

            for (int i = 0; i < val.Length; i++)
                _objLCPRODUCTDATA.MAC[i] = val[i];

            Val = BitConverter.ToUInt32(buffer, BuffPos);
            BuffPos += 4;

            val = BitConverter.GetBytes(Val);

            // h runs from 4 to 7 (val.Length * 2 is 8), so offsets 240..243 land in MAC[4..7] and
            // BuffPos is 244 afterwards.
            int h = 4;
            int ii = 0;
            while (h < val.Length * 2)
            {
                _objLCPRODUCTDATA.MAC[h] = val[ii];
                h++;
                ii++;
            }

            // These four skips cover 4 + 20 + 2 + 2 bytes and move from offset 244 to offset 272,
            // where StatNvrValid is read.
            BuffPos += 4; //PositionInSegment

            BuffPos += 20; //FileName

            BuffPos += 2; //SerialNumber High-Value

            BuffPos += 2; //SerialNumber Low.Value

            // HostToNetworkOrder on a short swaps the two bytes of the 16-bit value.
            _objLCPRODUCTDATA.StatNvrValid = (ushort)IPAddress.HostToNetworkOrder((short)BitConverter.ToUInt16(buffer, BuffPos));
            BuffPos += 2;

            // HW_RevID at offset 274 and BootUpdateCou at 276 stay in host order.
            _objLCPRODUCTDATA.HW_RevID = BitConverter.ToUInt16(buffer, BuffPos);
            BuffPos += 2;

            _objLCPRODUCTDATA.BootUpdateCou = BitConverter.ToUInt32(buffer, BuffPos);
            BuffPos += 4;

            // BootVersion at offset 280 is reversed: on a little-endian host the bytes 01 02 03 04
            // read as 0x04030201 and become 0x01020304.
            _objLCPRODUCTDATA.BootVersion = (uint)IPAddress.HostToNetworkOrder((int)BitConverter.ToUInt32(buffer, BuffPos));
            BuffPos += 4;

            _objLCPRODUCTDATA.BootCrc = BitConverter.ToUInt32(buffer, BuffPos);
            // BootCrc ends at offset 288; bytes 288..299 are never read.
            BuffPos += 4; 
        }
        // calculate the week of a calendar
        private int GetCalendarWeek(DateTime date)
        {
            // a is 1 for January and February and 0 otherwise. The year therefore counts from
            // March, and the leap day falls at its end.
            double a = Math.Floor((14.0 - date.Month) / 12);
            double totalDays = date.Year + 4800 - a;
            double totalMonths = date.Month + (12.0 * a) - 3.0f;
            // totalHelpDays is the Julian day number of the date, built from days, month lengths,
            // 365-day years and the Gregorian leap-year corrections.
            double totalHelpDays = date.Day + Math.Floor((153.0 * totalMonths + 2.0) / 5.0) + 365.0 * totalDays +
                Math.Floor((totalDays / 4.0)) - Math.Floor((totalDays / 100.0)) + Math.Floor((totalDays / 400.0)) - 32045.0;
            // The Julian day number mod 7 is 0 on Mondays, so subtracting it moves to that week's
            // Monday. The constant and the 146097-, 36524- and 1461-day cycle lengths then reduce
            // the result to a day offset inside a four-year cycle.
            double d4 = ((totalHelpDays + 31741 - (totalHelpDays % 7)) % 146097) % 36524 % 1461;
            // L is 1 only when d4 is 1460, the extra day of a 1461-day cycle.
            double L = Math.Floor(d4 / 1460);
            // d1 is the zero-based day within the week-numbering year, so dividing by 7 and adding
            // 1 gives weeks starting at 1.
            double d1 = ((d4 - L) % 365) + L;
            return (int)Math.Floor(d1 / 7.0) + 1;
        }
        #endregion

    }

}
