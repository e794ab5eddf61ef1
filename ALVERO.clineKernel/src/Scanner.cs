/*
 * Decodes a serial byte stream of addressed telegrams, one byte at a time, with a state machine. A
 * frame starts with an address byte. It then carries either a single ACK or NAK, or STX followed
 * by a digit code, '=', a value, ETX and a block check byte. An EOT byte restarts decoding
 * anywhere except in the checksum position. Scan returns true once a frame is complete. Type,
 * Address, Code and Value then describe that frame until the next byte, which always passes
 * through Reset.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Vendor.DriveServiceTool.cline
{
    public class Scanner
    {
        /// <summary>
        /// None is the value after Reset; it stays None until the byte after a valid address is
        /// STX, ACK or NAK.
        /// </summary>
        public enum Result
        {
            None,
            Ack,
            Nack,
            EnquiryAnswer
        }
        /// <summary>
        /// Each state names what the next byte is expected to be; Reset always returns to Adr.
        /// </summary>
        public enum States
        {
            Eot,
            Adr,
            Stx,
            Code,
            LastCode,
            Enq,
            Break,
            EtxOrVal,
            Bcc
        }

        public enum ASCII : byte
        {
            STX = 0x02,
            ETX = 0x03,
            EOT = 0x04,
            ENQ = 0x05,
            ACK = 0x06,
            NAK = 0x15
        }

        /// <summary>
        /// Address bytes are offset by 0x40, so 'A' (0x41) is address 1, and only bytes 0x40 to
        /// 0x5E give the accepted range 0 to 30.
        /// </summary>
        public const int AsciiAddressOffset = 0x40;

        public const int ValueLen = 128;
        public const int CodeLen = 13;
        public const int FrameLen = 6;
        /// <summary>
        /// 128 + 13 + 6 + 1 = 148 bytes.
        /// </summary>
        public const int BufferSize = ValueLen
                                  + CodeLen
                                  + FrameLen
                                  + 1;

        /// <summary>
        /// Reset sets this to -1; after a rejected address byte it keeps the out-of-range result,
        /// for example 0x30 gives -16.
        /// </summary>
        public int Address = -1;
        public Result Type;

        private List<byte> value;
        private List<byte> code;
        private List<byte> telegram;
        /// <summary>
        /// Set only when a whole frame has been accepted; Value and Code hide their data until
        /// then.
        /// </summary>
        private bool ready = false;
        /// <summary>
        /// True only for the byte right after ETX, so a checksum byte that equals EOT is not taken
        /// as an end of transmission.
        /// </summary>
        private bool nextIsCheckSum = false;
        private int validCount = 0;
        private States state = States.Adr;

        public Scanner() => Reset();

        /// <summary>
        /// Drops all collected bytes and waits for an address; nextIsCheckSum is left as it is.
        /// </summary>
        public void Reset()
        {
            Type = Result.None;
            Address = -1;

            value = new List<byte>();
            code = new List<byte>();
            telegram = new List<byte>();

            ready = false;
            state = States.Adr;
            validCount = 0;
        }

        public int Length => telegram.Count;
        public int ValidCount => validCount;
        public States State => state;

        /// <summary>
        /// Returns a copy of the collected value bytes, or an empty array while no complete frame
        /// is available.
        /// </summary>
        public byte[] Value
        {
            get
            {
                if (!ready) return new byte[] { };
                else        return value.ToArray();
            }
        }

        public byte[] Code
        {
            get
            {
                if (!ready) return new byte[] { };
                else        return code.ToArray();
            }
        }

        /// <summary>
        /// Stops at the first byte that completes a frame, and the bytes after it are not processed
        /// by this call.
        /// </summary>
        public bool Scan(byte[] IncommingData)
        {
            foreach (var b in IncommingData) if (Scan(b)) return true;
            return false;
        }

        /// <summary>
        /// Reads count bytes starting at offset and, like the overload above, stops at the first
        /// completed frame.
        /// </summary>
        public bool Scan(byte[] IncommingData, int offset, int count)
        {
            for (int i = 0; i < count; i++) if (Scan(IncommingData[i+offset])) return true;
            return false;
        }

        public bool Scan(byte inChar)
        {
            // This check runs before the switch, so an EOT overrides whatever state was active.
            if (inChar == (byte)ASCII.EOT && !nextIsCheckSum) state = States.Eot;

            nextIsCheckSum = false;
            validCount++;

            switch (state)
            {
                case States.Eot:
                    // Reset zeroes validCount, so after this case the count is 1.
                    Reset();

                    validCount++;
                    state = States.Adr;
                    break;
                case States.Adr:
                    Reset();
                    Address = Convert.ToInt32(inChar) - AsciiAddressOffset;

                    // Otherwise the state stays Adr and the next byte is tried as an address.
                    if (Address >= 0 && Address <= 30)
                    {
                        state = States.Stx;
                        validCount++;
                    }
                    break;
                case States.Stx:
                    switch (Convert.ToByte(inChar))
                    {
                        case (byte)ASCII.STX:
                            state = States.Code;
                            Type = Result.EnquiryAnswer;
                            telegram.Clear();
                            break;
                        // ACK and NAK complete a frame of only two bytes, with an empty code and
                        // value.
                        case (byte)ASCII.ACK:
                            state = States.Adr;
                            Type = Result.Ack;
                            ready = true;
                            break;
                        case (byte)ASCII.NAK:
                            state = States.Adr;
                            Type = Result.Nack;
                            ready = true;
                            break;
                        default: Reset(); break;
                    }
                    break;

                case States.Code:
                    // The telegram collects every byte after STX, including '=' and ETX, because
                    // the checksum is computed over all of them.
                    telegram.Add(inChar);

                    if (char.IsDigit(Convert.ToChar(inChar)))
                    {
                        // At most 13 digits are kept, and a 14th digit aborts the frame, as does
                        // any byte that is neither a digit nor '='.
                        if (code.Count < CodeLen) code.Add(inChar);
                        else                      Reset();
                    }
                    else if (inChar == '=') state = States.EtxOrVal;
                    else                    Reset();
                    break;
                case States.EtxOrVal:
                    telegram.Add(inChar);

                    if (inChar == (byte)ASCII.ETX)
                    {
                        state = States.Bcc;
                        nextIsCheckSum = true;
                    }
                    else if (value.Count >= ValueLen)                  Reset();
                    else if ((inChar < 0x07 && inChar != 0) || inChar > 0x7F)  Reset();
                    else value.Add(inChar);
                    break;
                case States.Bcc:
                    // XOR of every telegram byte; for the code "1" with no value, 0x31 ^ 0x3D ^
                    // 0x03 gives 0x0F as the expected check byte.
                    byte checksum = telegram[0];
                    for (int i = 1; i < telegram.Count; i++) checksum ^= telegram[i];
                    // On a mismatch the whole frame is dropped and the scanner waits for a new
                    // address.
                    if (checksum != inChar) Reset();
                    else
                    {
                        ready  = true;
                        state  = States.Adr;
                    }
                    break;
            }

            return ready;
        }
    }
}
