/*
 * Frames a payload: STX, then each payload byte with a DLE inserted before any byte equal to STX,
 * ETX or DLE, then ETX, then the two CRC bytes, escaped the same way. The CRC starts at 0 and is
 * built by LC_CRC.CrcAddByte over the unescaped payload bytes only. buf is replaced by a new array
 * and len by the new length.
 */
using System;
using System.Collections;

using System.Text;

using System.Windows.Forms;
 
using Vendor.DriveServiceTool.SO8HexLoader.Firmware;


namespace Vendor.DriveServiceTool.SO8HexLoader
{
	public class LC_Packet
	{
		private LC_Packet()
		{ }


		public static void AnalyseSendBuffer(ref int len, ref byte[] buf, bool isPacket)
		{
			ArrayList bufArr = new ArrayList();
			bufArr.Add((byte)C_Protocol.C_ASC_STX);

			ushort actCRC = 0;
			int casCnt = 0;

			for (int i = 0; i < len; i++)
			{
				if ((buf[i] == C_Protocol.C_ASC_STX) || (buf[i] == C_Protocol.C_ASC_ETX) || (buf[i] == C_Protocol.C_ASC_DLE))
				{
					bufArr.Add((byte)C_Protocol.C_ASC_DLE);
					casCnt++;
				}

				bufArr.Add(buf[i]);
				actCRC = LC_CRC.CrcAddByte(actCRC, buf[i]);
			}

			bufArr.Add((byte)C_Protocol.C_ASC_ETX);

		    // The CRC bytes follow BitConverter's byte order for the machine.
		    byte[] crcBytes = BitConverter.GetBytes(actCRC);
			// Add 2 byte CRC to end of Frame
			if ((crcBytes[0] == C_Protocol.C_ASC_STX) || (crcBytes[0] == C_Protocol.C_ASC_ETX) || (crcBytes[0] == C_Protocol.C_ASC_DLE))
			{
				bufArr.Add((byte)C_Protocol.C_ASC_DLE);
				casCnt++;
			}
			bufArr.Add(crcBytes[0]);

			if ((crcBytes[1] == C_Protocol.C_ASC_STX) || (crcBytes[1] == C_Protocol.C_ASC_ETX) || (crcBytes[1] == C_Protocol.C_ASC_DLE))
			{
				bufArr.Add((byte)C_Protocol.C_ASC_DLE);
				casCnt++;
			}
			bufArr.Add(crcBytes[1]);

			// The count is 1 + len + escapes + 1 + 2. Taking away 4 and casCnt, which also counts
			// the CRC escapes, gives back the original payload length. For example, a 3-byte
			// payload containing one DLE gives 8, and 8 - 4 - 1 = 3.
			len = bufArr.Count;
			if (isPacket == true)
				len = bufArr.Count - 4 - casCnt;

			buf = new byte[bufArr.Count];
			bufArr.CopyTo(0, buf, 0, bufArr.Count);
		}


	}
}
