/*
 * Holds fixed 2048-byte send and receive buffers, each with a size and status flags. Reset sets
 * size back to the full 2048 and clears the flags, but leaves the buffer bytes as they are.
 */
using System.Windows.Forms;

using Vendor.DriveServiceTool.SO8HexLoader.Firmware;
using Vendor.DriveServiceTool.SO8HexLoader.Properties;

namespace Vendor.DriveServiceTool.SO8HexLoader
{
	public class LC_Send
	{
		public const int LENBUF = 2048;

		public byte[] buffer;
		public int size;
		public bool isSending;

		public LC_Send()
		{
			buffer = new byte[LENBUF];
			size = LENBUF;
			isSending = false;
		}

		public void Reset()
		{
			size = LENBUF;
			isSending = false;
		}
	}

	public class LC_Recv
	{
		public const int LENBUF = 2048;

		public byte[] buffer;
		public int size;
		public bool isWaiting;
		public bool hasData;

		public LC_Recv()
		{
			buffer = new byte[LENBUF];
			size = LENBUF;
			isWaiting = false;
			hasData = false;
		}

		public void Reset()
		{
			size = LENBUF;
			isWaiting = false;
			hasData = false;
		}
	}
}
