/*
 * Packs one typed value into a frame and unpacks such frames from device answers. The 16-byte
 * header holds four 4-byte fields: a start code, a checksum from Crc32.Build, the format number
 * and the data length, and the data bytes follow it. The typed constructors fill the payload and
 * the header. Reading ArgumentStream builds the frame and fills in the checksum. Setting
 * ArgumentStream parses a frame at argumentOffset and checks both the start code and the checksum.
 * Data and ToString decode the payload according to its format.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Vendor.DriveServiceTool.belsabex
{
	public class xsFsArgument : IDisposable
	{
		public enum DataFormat
		{
			Invalid = -1, 
			BinaryStream = 0, 
			String = 1, 
			UInt8 = 2, 
			UInt16 = 3, 
			UInt32 = 4, 
			Int8 = 5, 
			Int16 = 6, 
			Int32 = 7, 
			float32 = 8
		}

		/// <summary>
		/// This is the header size in bytes. FrameLength, TotalLength and the initial buffer
		/// capacity in buildStream use it, while the header itself is written field by field.
		/// </summary>
		public static int FrameSize = 16;

		private const uint frameStartCode = 0x335AA719;

		private struct frame
		{
			public uint startCode;
			public uint crc32;
			public int format;
			public uint len;
		}

		private frame FrameData;

		/// <summary>
		/// Leaves the argument Invalid (format -1) with zero length, so a default-constructed
		/// argument decodes to null.
		/// </summary>
		private void InitFrameData()
		{
			FrameData.startCode = frameStartCode;
			FrameData.crc32 = 0;
			FrameData.format = -1;
			FrameData.len = 0;
			this.data.Position = 0;
		}

		/// <summary>
		/// Sizes of the start code plus the checksum field, 4 + 4 = 8. The checksum covers
		/// everything from byte 8 onward.
		/// </summary>
		private int offsetCRC
		{
			get {
				return BitConverter.GetBytes(FrameData.startCode).Length + BitConverter.GetBytes(FrameData.crc32).Length;
			}
		}

		/// <summary>
		/// Reads from stream, not data, so the frame must already be written by buildStream or
		/// loaded by the ArgumentStream setter. With len 4 it hashes 4 + 4 + 4 = 12 bytes starting
		/// at byte 8: the format, the length and the data.
		/// </summary>
		private UInt32 buildCRC32()
		{
			int headerLength = offsetCRC;
			int crcByteCount = BitConverter.GetBytes(FrameData.format).Length + BitConverter.GetBytes(FrameData.len).Length + Convert.ToInt32(FrameData.len);
			BinaryReader reader = new BinaryReader(stream);
			stream.Position = headerLength;
			return Crc32.Build(reader.ReadBytes(crcByteCount));
		}

		private MemoryStream buildStream()
		{
			stream = new MemoryStream(Convert.ToInt32(FrameSize + data.Length));
			stream.Position = 0;
			BinaryWriter writer = new BinaryWriter(stream);

			writer.Write(FrameData.startCode);

            long crcPositionInBytes = stream.Position;
			// The checksum slot is first written as 0 and then overwritten once the checksum over
			// the rest of the frame is known.
			writer.Write(FrameData.crc32);

			writer.Write(FrameData.format);
			writer.Write(FrameData.len);
			writer.Write(this.data.ToArray(), 0, Convert.ToInt32(data.Length));

			UInt32 crc = buildCRC32();

			// Goes back to byte 4 to overwrite the placeholder. The stream is returned positioned
			// just after the checksum, which does not affect ToArray.
			stream.Position = crcPositionInBytes;
            writer.Write(crc);
            return stream;
		}

		/// <summary>
		/// Holds only the payload bytes; the header values live in FrameData.
		/// </summary>
		MemoryStream data = new MemoryStream();

		public xsFsArgument()
		{
			InitFrameData();
		}

		private int argumentOffset = 0;

		public xsFsArgument(byte[] AnswerStream, int offset)
			: this()
		{
		    // The offset must be set before ArgumentStream, because the setter reads the frame
		    // starting at that offset.
		    argumentOffset = offset;
		    this.ArgumentStream = AnswerStream;
		}

		public xsFsArgument(byte[] array)
			: this()
		{
		    data.Write(array, 0, array.Length);
		    FrameData.format = (int)DataFormat.BinaryStream;
		    FrameData.len = Convert.ToUInt32(data.Length);
		}

		public xsFsArgument(string str)
			: this()
		{
			// The extra array slot stays '\0', so the ASCII payload ends with a terminator: "abc"
			// gives len 4.
			char[] array = new char[str.Length + 1];
			str.ToCharArray().CopyTo(array, 0);

			BinaryWriter writer = new BinaryWriter(this.data, System.Text.Encoding.ASCII);
			writer.Write(array);
			FrameData.format = (int)DataFormat.String;

			FrameData.len = Convert.ToUInt32(data.Length);
		}

		/// <summary>
		/// Each numeric constructor stores the value in BinaryWriter's little-endian form, so len
		/// equals the type size: 1 here, 2 for UInt16, 4 for Int32 and float.
		/// </summary>
		public xsFsArgument(byte argData)
			: this()
		{
			BinaryWriter writer = new BinaryWriter(this.data, System.Text.Encoding.ASCII);
			writer.Write(argData);
			FrameData.format = (int)DataFormat.UInt8;
			FrameData.len = Convert.ToUInt32(data.Length);
		}

		public xsFsArgument(UInt16 argData)
			: this()
		{
			BinaryWriter writer = new BinaryWriter(this.data, System.Text.Encoding.ASCII);
			writer.Write(argData);
			FrameData.format = (int)DataFormat.UInt16;
			FrameData.len = Convert.ToUInt32(data.Length);
		}

		public xsFsArgument(UInt32 argData)
			: this()
		{
			BinaryWriter writer = new BinaryWriter(this.data, System.Text.Encoding.ASCII);
			writer.Write(argData);
			FrameData.format = (int)DataFormat.UInt32;
			FrameData.len = Convert.ToUInt32(data.Length);
		}

		public xsFsArgument(sbyte argData)
			: this()
		{
			BinaryWriter writer = new BinaryWriter(this.data, System.Text.Encoding.ASCII);
			writer.Write(argData);
			FrameData.format = (int)DataFormat.Int8;
			FrameData.len = Convert.ToUInt32(data.Length);
		}

		public xsFsArgument(Int16 argData)
			: this()
		{
			BinaryWriter writer = new BinaryWriter(this.data, System.Text.Encoding.ASCII);
			writer.Write(argData);
			FrameData.format = (int)DataFormat.Int16;
			FrameData.len = Convert.ToUInt32(data.Length);
		}

		public xsFsArgument(Int32 argData)
			: this()
		{
			BinaryWriter writer = new BinaryWriter(this.data, System.Text.Encoding.ASCII);
			writer.Write(argData);
			FrameData.format = (int)DataFormat.Int32;
			FrameData.len = Convert.ToUInt32(data.Length);
		}

		public xsFsArgument(float argData)
			: this()
		{
			BinaryWriter writer = new BinaryWriter(this.data, System.Text.Encoding.ASCII);
			writer.Write(argData);
			FrameData.format = (int)DataFormat.float32;
			FrameData.len = Convert.ToUInt32(data.Length);
		}

		public xsFsArgument(double argData)
			: this()
		{
			BinaryWriter writer = new BinaryWriter(this.data, System.Text.Encoding.ASCII);
			// The value is narrowed to float, so it travels as a 4-byte float32 and any precision
			// beyond single is lost.
			writer.Write((float)argData);
			FrameData.format = (int)DataFormat.float32;
			FrameData.len = Convert.ToUInt32(data.Length);
		}

		public UInt32 DataLength
		{
			get {
				return FrameData.len;
			}
		}

		public UInt32 FrameLength
		{
			get {
				return Convert.ToUInt32(FrameSize);
			}
		}

		/// <summary>
		/// This is the frame size without padding. xsFsAnswer and xsFsCommand round odd totals up
		/// to the next even byte, so a UInt8 argument of 17 bytes takes 18.
		/// </summary>
		public UInt32 TotalLength
		{
			get {
				return FrameLength + DataLength;
			}
		}

		public DataFormat DataType
		{
			get {
				// Enum.ToObject does not validate, so an unknown format number comes back as an
				// undefined DataFormat value.
				return (DataFormat)Enum.ToObject(typeof(DataFormat), FrameData.format);
			}
		}

		public object Data
		{
			get {
				// The payload is rewound on each read, so repeated reads give the same value.
				data.Position = 0;
				BinaryReader reader = new BinaryReader(data);

				switch ((DataFormat)Enum.ToObject(typeof(DataFormat), FrameData.format)) {
					case DataFormat.Invalid:
						return null;
					case DataFormat.Int8:
						return reader.ReadSByte();
					case DataFormat.Int16:
						return reader.ReadInt16();
					case DataFormat.Int32:
						return reader.ReadInt32();
					case DataFormat.UInt8:
						return reader.ReadByte();
					case DataFormat.UInt16:
						return reader.ReadUInt16();
					case DataFormat.UInt32:
						return reader.ReadUInt32();
					case DataFormat.float32:
						return reader.ReadSingle();
					case DataFormat.String:
						StringBuilder stringstream = new StringBuilder(Convert.ToInt32(data.Length + 1));
						// Reads data.Length characters, so the terminator added by the string
						// constructor is part of the returned text.
						stringstream.Append(reader.ReadChars(Convert.ToInt32(data.Length)));
						return stringstream.ToString();
					case DataFormat.BinaryStream:
						return data.ToArray();
					default:
						return null;
				}
			}
		}

		private MemoryStream stream;

		public byte[] ArgumentStream
		{
			get {
				// Builds a fresh frame on every read and replaces the stream field, which the
				// checksum step then reads.
				return buildStream().ToArray();
			}
			set {
				try {
					// The stream covers the array from argumentOffset to its end, so any bytes
					// after this frame are included but never read.
					stream = new MemoryStream(value, argumentOffset, value.Length - argumentOffset);
					stream.Position = 0;

					BinaryReader reader = new BinaryReader(stream);

					FrameData.startCode = reader.ReadUInt32();
					if (FrameData.startCode != frameStartCode) {
						throw (new Exception(string.Format("Syntax error in answer: Invalid startCode \"{0}h\"!", FrameData.startCode.ToString("X"))));
					}
					FrameData.crc32 = reader.ReadUInt32();
					FrameData.format = reader.ReadInt32();
					FrameData.len = reader.ReadUInt32();
					byte[] bytestream = reader.ReadBytes(Convert.ToInt32(FrameData.len));

					data = new MemoryStream(bytestream);

					// The checksum is recomputed over the received format, length and data bytes
					// and must match the value in the header.
					if (FrameData.crc32 != buildCRC32()) {
						throw (new Exception(string.Format("Syntax error in answer: Wrong CRC32 \"{0:X8}h\" detected!", FrameData.crc32)));
					}
				}
				catch {
					// Any parse failure marks the argument Invalid before the exception is passed
					// on to the caller.
					FrameData.format = -1;
					throw;
				}
			}
		}

		/// <summary>
		/// Returns a String that represents the current Object.
		/// </summary>
		public override string ToString()
		{
			// A read error, an Invalid format or an unknown format all fall through to "<null>".
			try {
				data.Position = 0;
				BinaryReader reader = new BinaryReader(data);

				switch (this.DataType) {
					case DataFormat.String:
						StringBuilder stringstream = new StringBuilder(Convert.ToInt32(data.Length + 1));
						stringstream.Append(reader.ReadChars(Convert.ToInt32(data.Length)));
						return stringstream.ToString();
					case DataFormat.Int8:
						return reader.ReadSByte().ToString();
					case DataFormat.Int16:
						return reader.ReadInt16().ToString();
					case DataFormat.Int32:
						return reader.ReadInt32().ToString();
					case DataFormat.UInt8:
						return reader.ReadByte().ToString();
					case DataFormat.UInt16:
						return reader.ReadUInt16().ToString();
					case DataFormat.UInt32:
						return reader.ReadUInt32().ToString();
					case DataFormat.float32:
						return reader.ReadSingle().ToString();
					case DataFormat.BinaryStream:
						StringBuilder stream = new StringBuilder(Convert.ToInt32(data.Length) * 4);
						int i = 0;
						foreach (byte b in data.ToArray()) {
							// i counts from 1, so a line break is added before the 32nd, 64th, …
							// byte. Each byte is written as two hex digits and a space.
							if (++i % 32 == 0) {
								stream.AppendLine();
							}
							stream.AppendFormat("{0:X2} ", b);
						}
						return stream.ToString();
				}
			}
			catch {
			}
			return "<null>";
		}

		#region Cleanup

		#region IDisposable Implementation

		/// <summary>
		/// Both streams belong to the argument. stream stays null until ArgumentStream has been
		/// read or set.
		/// </summary>
		protected virtual void Dispose(bool Disposing)
		{
			if (Disposing) {
				if (data != null)
					data.Dispose();
				if (stream != null)
					stream.Dispose();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		#endregion IDisposable Implementation

		#endregion Cleanup
	}
}
