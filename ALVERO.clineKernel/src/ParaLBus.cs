/*
 * Reads and writes device parameters over an LBus connection by turning each request into an ASCII
 * command telegram and each numeric value into ASCII-hex text. Writes choose between a single
 * command and a field command. A single command is "20" plus the parameter id. A field command is
 * "70" plus id, start index and element count. The choice depends on the element count, the sub
 * index and ParaFieldIds, and large fields are split into chunks. When a write is refused, the
 * code consults the device status byte through CheckSIOF, which itself performs a read. Reads use
 * the same two command forms and decode the reply into host-order bytes in
 * ConvertAsciiHexStreamToBinary. They return either those bytes or a typed value. All traffic goes
 * through the one LBus instance the constructor creates, which the pass-through members open,
 * close and expose.
 */
using System;
using System.Collections.Generic;
using System.Text;

using System.IO;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using System.IO.Ports;
using System.Threading;
using System.Globalization;

namespace Vendor.DriveServiceTool.cline {
  /// <summary>
  /// LBus implementation for parameter read access
  /// </summary>
  public class ParaLBus {
    /// <summary>
    /// Element types a parameter can have; NONE and STRING have no fixed element size, so both size
    /// lookups throw for them, and STRING values travel as raw ASCII bytes instead of hex text.
    /// </summary>
    public enum DataType : uint {
      NONE,
      USIGN8,
      USIGN16,
      FIXPOINT16,
      USIGN32,
      INT8,
      INT16,
      INT32,
      INT32Q16,
      FLOAT32,
      ERR_STRUC,
      STRING
    };

    /// <summary>
    /// Number of write attempts, also reported in the write failure message.
    /// </summary>
    private const Int32 errorRepeatCount = 3;
    /// <summary>
    /// Pause in milliseconds between attempts of the retrying WritePara, giving a device that
    /// reports EEPROM_BUSY or a fresh power-on time before the next telegram.
    /// </summary>
    private const Int32 errorWaitMs = 300;

    /// <summary>
    /// Bus connection every telegram of this class is sent through; it is assigned only by the
    /// constructors.
    /// </summary>
    private LBus basic;
    /// <summary>
    /// Exposes that same LBus object, so anything done through it acts on the connection this class
    /// uses.
    /// </summary>
    public LBus BasicBus { get { return basic; } }

    /// <summary>
    /// list of parameter ids which can be addressed with a field enquiry. otherwise a single enquiry is used.
    /// </summary>
    public List<uint> ParaFieldIds;

    private const int allowedZeroLenTelegrams = 10;// Times

    /// <summary>
    /// Both constructors only create the LBus; ParaFieldIds stays null until a caller assigns it,
    /// and every access path checks for null and then treats the id as not listed.
    /// </summary>
    public ParaLBus(uint COM, int Baudrate) {
      basic = new LBus(COM, Baudrate);
    }
    public ParaLBus() {
      basic = new LBus();
    }

    #region Interface pass through
    /// <summary>
    /// Access to bus monitoring functionality 
    /// </summary>
    public BusMonData BusMonitor { get { return basic.BusMonitor; } }

    /// <summary>
    /// close the serialport
    /// </summary>
    public void Close() {
      basic.Close();
    }

    public bool IsClosed() {
      return basic.IsClosed();
    }

    /// <summary>
    /// open the serialport
    /// </summary>
    public void Open() {
      basic.Open();
    }

    /// <summary>
    /// Reopens through the same LBus with a new port number and baud rate; this class keeps no port
    /// settings of its own.
    /// </summary>
    public void Open(uint COM, int Baudrate) {
      basic.Open(COM, Baudrate);
    }

    public void EmergencyClose() {
      basic.EmergencyClose();
    }

    /// <summary>
    /// serialport used
    /// </summary>
    public SerialPort Port { get { return basic.Port; } }
    #endregion Interface pass through

    /// <summary>
    /// Convertion from LBus data type to native type
    /// </summary>
    /// <param name="lbtype"></param>
    /// <returns></returns>
    public Type ConvertToNativeType(DataType lbtype) {
      // FIXPOINT16, INT32Q16 and ERR_STRUC have no native counterpart and map to the plain integer
      // of the same width, so callers receive the raw integer value.
      switch (lbtype) {
        case DataType.NONE:
          throw new Exception("No LBus data type defined");
        case DataType.USIGN8:
          return typeof(Byte);

        case DataType.USIGN16:
          return typeof(UInt16);

        case DataType.USIGN32:
          return typeof(UInt32);

        case DataType.INT8:
          return typeof(SByte);

        case DataType.INT16:
          return typeof(Int16);

        case DataType.INT32:
          return typeof(Int32);

        case DataType.INT32Q16:
          return typeof(Int32);

        case DataType.FIXPOINT16:
          return typeof(UInt16);

        case DataType.ERR_STRUC:
          return typeof(UInt32);

        case DataType.FLOAT32:
          return typeof(Single);

        case DataType.STRING:
          return typeof(string);

        default:
          throw new Exception(string.Format("Invalid or unknown data type \"{0}\"", lbtype.ToString()));
      }
    }

    /// <summary>
    /// Get size of a data type in bytes
    /// </summary>
    /// <param name="lbtype"></param>
    /// <returns></returns>
    public static int GetSizeOfType(DataType lbtype) {
      // Element size in bytes before hex encoding, where each byte later takes two ASCII
      // characters. The array WritePara uses it to fit at most 50 bytes into one field telegram.
      // The range ReadPara uses it to count the elements in a reply.
      switch (lbtype) {
        case DataType.NONE:
          throw new Exception("No LBus data type defined");
        case DataType.USIGN8:
          return 1;

        case DataType.USIGN16:
          return 2;

        case DataType.USIGN32:
          return 4;

        case DataType.INT8:
          return 1;

        case DataType.INT16:
          return 2;

        case DataType.INT32:
          return 4;

        case DataType.INT32Q16:
          return 4;

        case DataType.FIXPOINT16:
          return 2;

        case DataType.ERR_STRUC:
          return 4;

        case DataType.FLOAT32:
          return 4;

        default:
          throw new Exception(string.Format("Invalid or unknown data type \"{0}\"", lbtype.ToString()));
      }
    }

    /// <summary>
    /// Returns the same sizes as GetSizeOfType; ConvertAsciiHexStreamToBinary uses it as the stride
    /// when cutting the decoded reply into elements and to pick how many bytes to reverse.
    /// </summary>
    public static int GetNativeSizeOfType(DataType lbtype)
    {
      switch (lbtype)
      {
        case DataType.NONE:
          throw new Exception("No LBus data type defined");

        case DataType.USIGN8:
          return 1;

        case DataType.USIGN16:
          return 2;

        case DataType.USIGN32:
          return 4;

        case DataType.INT8:
            return 1;

        case DataType.INT16:
          return 2;

        case DataType.INT32:
          return 4;

        case DataType.INT32Q16:
          return 4;

        case DataType.FIXPOINT16:
          return 2;

        case DataType.ERR_STRUC:
          return 4;

        case DataType.FLOAT32:
          return 4;

        default:
          throw new Exception(string.Format("Invalid or unknown data type \"{0}\"", lbtype.ToString()));
      }
    }

    /// <summary>
    /// Bits of the status byte read from parameter 85; CheckSIOF tests them in its own fixed order,
    /// so when several are set the first match in that order decides the outcome.
    /// </summary>
    private enum SIOF_MASK:byte { POWER_ON= 0x01, WATCHDOG= 0x02, EEPROM_BUSY= 0x04, CHECKSUM= 0x08, INDEX_ERROR= 0x10, UNKNOWN_PARAMETER= 0x20, CHANGE_NOT_ALLOWED= 0x40, INVALID_VALUE = 0x80 };
    /// <summary>
    /// Error kinds handed to ParaException by CheckSIOF together with a classification.
    /// </summary>
    private enum Errors : int { WriteProtected = 0, ChecksumError, IndexError, InvalidValue, NoSuchParameterExisting, WatchDog}

    /// <summary>
    /// Check Status Info Field of device answer
    /// </summary>
    /// <param name="address">Device address</param>
    /// <returns>false if drive wantes more time; otherwise true</returns>
    public bool CheckSIOF(uint address) {      
       // The status byte is fetched with an ordinary read without AllowNAK (a field read if 85 is
       // listed in ParaFieldIds), so a refused or failed read throws here instead of returning a
       // value.
       byte SIOF = (byte)ReadPara(address, 85, DataType.USIGN8); // C_SIOF
      // Test order is CHANGE_NOT_ALLOWED, CHECKSUM, EEPROM_BUSY, INDEX_ERROR, INVALID_VALUE,
      // UNKNOWN_PARAMETER, POWER_ON, WATCHDOG. Example: status 0x44 has CHANGE_NOT_ALLOWED and
      // EEPROM_BUSY set and throws the write-protected warning without reaching the busy test.
      if ((SIOF & (byte)SIOF_MASK.CHANGE_NOT_ALLOWED) != 0)
        throw new ParaException(ExceptionClassification.Warning, Errors.WriteProtected);
      if ((SIOF & (byte)SIOF_MASK.CHECKSUM) != 0) 
        throw new ParaException(ExceptionClassification.Error,Errors.ChecksumError);
      if ((SIOF & (byte)SIOF_MASK.EEPROM_BUSY) != 0)
        return false; // at least in case of set command 
      if ((SIOF & (byte)SIOF_MASK.INDEX_ERROR) != 0) 
        throw new ParaException(ExceptionClassification.VariableViolation,Errors.IndexError );
      if ((SIOF & (byte)SIOF_MASK.INVALID_VALUE)!= 0)
        throw new ParaException(ExceptionClassification.Warning, Errors.InvalidValue);
      if ((SIOF & (byte)SIOF_MASK.UNKNOWN_PARAMETER) != 0) 
        throw new ParaException(ExceptionClassification.NoSuchVariable, Errors.NoSuchParameterExisting);
      // POWER_ON is reported as a warning in the message collection and, like EEPROM_BUSY, returns
      // false instead of throwing; WATCHDOG below is only tested when this bit is clear.
      if ((SIOF & (byte)SIOF_MASK.POWER_ON) != 0) {
        // send message about new boot
        BService.Instance.MessageCollection.AddWarning("Reset of device power on flag", string.Format("device {0}", address), "RS232");
        // clear POWER_ON-bit; next action
        return false;
      }
      if ((SIOF & (byte)SIOF_MASK.WATCHDOG) != 0) 
        throw new ParaException(ExceptionClassification.Error,Errors.WatchDog); 

      // True means none of the eight bits is set, so the status byte gives no reason for a refused
      // write.
      return true;
    }

    #region Write Para

    /// <summary>
    /// Retrying write without broadcast.
    /// </summary>
    public void WritePara(uint address, uint paraId,uint subId, object[] data, DataType type) {
      WritePara(address, paraId, subId, data, type, false);
    }

    /// <summary>
    /// Makes up to errorRepeatCount (3) attempts. A refused telegram is followed by CheckSIOF. If
    /// the status byte shows no set bit, the method ends without error. Only EEPROM_BUSY or
    /// POWER_ON lead to a 300 ms pause and another attempt, and any other status bit throws from
    /// CheckSIOF at once.
    /// </summary>
    public void WritePara(uint address, uint paraId,uint subId, object[] data, DataType type , bool broadCast ) {
      Boolean isWrite = false;
      for (int cnt = 0; cnt < errorRepeatCount; cnt++)
      {
        // Field access is used for a non-STRING type with several elements or a non-zero start
        // index, and for any id in ParaFieldIds whatever the type. A listed STRING id therefore
        // reaches the throw below, which the retry loop does not catch.
        if ((type!=DataType.STRING)&&(data.Length > 1 || subId != 0) || (ParaFieldIds != null && ParaFieldIds.Contains(paraId))) { // field access
          if (type != DataType.STRING)
          {
            int set;
            int pointer = 0; // offset on element level, not byte level
            int elementsleft = data.Length;
            uint index = subId;
            List<object> values = new List<object>(data);
            while (elementsleft > 0) { // if data to write left
              // At most 50 payload bytes per telegram. Example: 30 USIGN16 elements need 60 bytes,
              // so 50/2 = 25 go first and the remaining 5 follow; 30 INT32 elements go as 12, 12
              // and 6.
              set = elementsleft * GetSizeOfType(type) > 50 ? 50 / GetSizeOfType(type) : elementsleft;
              // index - subId is the offset into data of this chunk's first element, while index
              // itself is the start index the telegram carries; isWrite keeps only the result of
              // the last chunk.
              isWrite = writeFieldPara(address, paraId, index, values.GetRange((System.Convert.ToInt32(index - subId)), set).ToArray(), type);
              elementsleft -= set;
              index += System.Convert.ToUInt32(set);
            }
          }
          else
          {
            throw new Exception("No support for string array parameter");
          }
        }
        else { // single access
          // broadCast is passed on only on this path; field writes do not pass it.
          isWrite = writeSinglePara(address, paraId, data, type, broadCast);
        }
        if (isWrite)//write ok
        {
          return;
        }
        else
        {
          // A refused write is judged by the status byte: true returns, false (busy or power-on)
          // falls through to the pause, and an error flag throws out of the loop.
          if (CheckSIOF(address))//no more EEPROM_BUSY
          {
            return;
          }
        } 
        Thread.Sleep(errorWaitMs);
      }
      // Reached only after three attempts in which every CheckSIOF call returned false.
      throw new Exception(String.Format("Write access to parameter {0} of RS232 device {1} failed after {2} times repeat attempt!", paraId, address, errorRepeatCount));
    }

    /// <summary>
    /// Builds the payload of a write telegram and reports through elementCount how many elements it
    /// holds: one for STRING, otherwise the number of objects.
    /// </summary>
    private byte[] ConvertBinaryToAsciiHexStream(object[] objects, DataType type, ref int elementCount)
    {
      byte[] toByte;
      elementCount = objects.Length;
      if (type == DataType.STRING)
      { // accept string"ABC" or char['A'],['B'],['C'] or byte[0x41],[0x42],[0x43] or string["ABC"]
        List<byte> answer = new List<byte>(objects.Length);
        // Chars and bytes are copied up to and including the first zero byte. A string object
        // returns its ASCII bytes at once, dropping anything collected before it, and
        // ASCIIEncoding turns non-ASCII characters into '?'. No hex encoding happens for STRING.
        foreach (object d in objects)
        {
          if (d is char || d is byte)
          {
            Byte intermediate = System.Convert.ToByte(d);
            answer.Add(intermediate);
            if (intermediate == (byte)0)
            {
              break; // no more needed data
            }
          }
          else if (d is string)
          {// special case of enquiry a string type parameter
            ASCIIEncoding enc = new ASCIIEncoding();
            elementCount = 1;
            return enc.GetBytes(d as string);
          }
          else
          {
            throw new Exception(string.Format("Unexpected object \"{0}\" for ASCII string building detected", d.GetType()));
          }
        }
        elementCount = 1;
        return answer.ToArray();
      }
      using (MemoryStream ms = new MemoryStream())
      using (BinaryWriter bw = new BinaryWriter(ms))
      {
        // Each element's bytes are written back to front, so on a little-endian host the most
        // significant byte goes first. INT8 and FLOAT32 unbox directly, so those objects must
        // already be sbyte and float; the other types go through Convert and accept any
        // convertible value.
        foreach (object d in objects)
        {
          switch (type)
          {
            case DataType.ERR_STRUC:
              toByte = System.BitConverter.GetBytes(System.Convert.ToUInt32(d));
              bw.Write(toByte[3]);
              bw.Write(toByte[2]);
              bw.Write(toByte[1]);
              bw.Write(toByte[0]);
              break;
            case DataType.FIXPOINT16:
              toByte = BitConverter.GetBytes(Convert.ToUInt16(d));
              bw.Write(toByte[1]);
              bw.Write(toByte[0]);
              break;
            case DataType.FLOAT32:
              toByte = BitConverter.GetBytes(Convert.ToSingle((float)d));
              bw.Write(toByte[3]);
              bw.Write(toByte[2]);
              bw.Write(toByte[1]);
              bw.Write(toByte[0]);
              break;
            case DataType.INT32Q16:
              toByte = BitConverter.GetBytes(Convert.ToInt32(d));
              bw.Write(toByte[3]);
              bw.Write(toByte[2]);
              bw.Write(toByte[1]);
              bw.Write(toByte[0]);
              break;
            case DataType.INT8:
              bw.Write((SByte)d);
              break;
            case DataType.INT16:
              toByte = BitConverter.GetBytes(Convert.ToInt16(d));
              bw.Write(toByte[1]);
              bw.Write(toByte[0]);
              break;
            case DataType.INT32:
              toByte = BitConverter.GetBytes(Convert.ToInt32(d));
              bw.Write(toByte[3]);
              bw.Write(toByte[2]);
              bw.Write(toByte[1]);
              bw.Write(toByte[0]);
              break;
            case DataType.USIGN8:
              bw.Write(Convert.ToByte(d));
              break;
            case DataType.USIGN16:
              toByte = BitConverter.GetBytes(Convert.ToUInt16(d));
              bw.Write(toByte[1]);
              bw.Write(toByte[0]);
              break;
            case DataType.USIGN32:
              toByte = BitConverter.GetBytes(Convert.ToUInt32(d));
              bw.Write(toByte[3]);
              bw.Write(toByte[2]);
              bw.Write(toByte[1]);
              bw.Write(toByte[0]);
              break;
            default:
              throw new Exception(string.Format("Invalid or unknown data type \"{0}\"", type.ToString()));
          }
        }

        String hexStr = "";
        toByte = ms.ToArray();
        // Every byte becomes two uppercase hex digits. Example: USIGN16 4660 (0x1234) gives bytes
        // 12 34, the text "1234" and the payload 0x31 0x32 0x33 0x34.
        for (int cnt = 0; cnt < toByte.Length; cnt++)
        {
          byte d = toByte[cnt];
          hexStr += String.Format("{0:X2}", d);
        }
        ASCIIEncoding enc = new ASCIIEncoding();
        toByte = enc.GetBytes(hexStr.ToString().ToUpper((CultureInfo.InvariantCulture)));
        return toByte;
      }
    }

    private bool writeFieldPara(uint address, uint paraId, uint subId, object[] objects, DataType type) {
      int elementCount=0;
      byte[] value =ConvertBinaryToAsciiHexStream(objects, type,ref elementCount );

      // Field command layout is "70", the id in at least three digits, the start index in at least
      // five and the element count in at least two. Example: id 12, start 3, 25 elements give
      // "700120000325".
      string cmd = String.Format("70{0:D3}{1:D5}{2:D2}", paraId, subId , elementCount ); // ST3 - field command

      ASCIIEncoding enc = new ASCIIEncoding();
      // Select reports whether the device accepted the telegram; the callers decide what a refusal
      // means via CheckSIOF.
      return basic.Select(address, enc.GetBytes(cmd), value);
    }

    private bool writeSinglePara(uint address, uint paraId, object[] objects, DataType type)
    {
      return writeSinglePara(address, paraId, objects, type, false);
    }

    private bool writeSinglePara(uint address, uint paraId, object[] objects, DataType type, bool broadCast) {
      // The element count is not needed here because the single command carries none.
      int unused= 0;
      byte[] value = ConvertBinaryToAsciiHexStream(objects, type, ref unused);
      // ST3 - single command (command 20h) foe all type except STRING, Command 20h writes always one field and
      // accepts element count as structure field number.Anyhow CMD 21h isn't supported mostly
      // So for string single command is used again and as ascii-hexcode of string.
      string cmd   = String.Format("20{0:D3}", paraId); 

      // Single command is "20" plus the id in at least three digits, e.g. id 85 gives "20085",
      // with the payload sent separately.
      ASCIIEncoding enc = new ASCIIEncoding();
      return basic.Select(address, enc.GetBytes(cmd), value,broadCast);
    }

    /// <summary>
    /// Write a single parameter
    /// </summary>
    /// <param name="address"></param>
    /// <param name="paraId"></param>
    /// <param name="obj"></param>
    /// <param name="type"></param>
    public void WritePara(uint address, uint paraId, object obj, DataType type) {
      // Unlike the array overload this sends once with no retry. On refusal CheckSIOF can still
      // throw for an error flag, but its true or false result is discarded, so a busy device
      // produces no error.
      Boolean write = false;
      if (ParaFieldIds!=null && ParaFieldIds.Contains(paraId) ) {
        write=writeFieldPara(address, paraId, 0, new object[] { obj }, type);
      }
      else {
        write = writeSinglePara(address, paraId, new object[] { obj }, type);
      }
      if  (!write) {
        CheckSIOF(address);
      }

    }

    /// <summary>
    /// convenience for writing a register with subindex (only field access available) - reacts like single destination sub index write either
    /// </summary>
    /// <param name="address"></param>
    /// <param name="paraId"></param>
    /// <param name="subId"></param>
    /// <param name="obj"></param>
    /// <param name="type"></param>
    public void WritePara(uint address, uint paraId, uint subId, object obj, DataType type) {
      Boolean write=false;
      // A non-zero subId forces a one-element field write even for ids not listed in ParaFieldIds;
      // otherwise this behaves like the overload above, including the single attempt.
      if (subId!=0 || (ParaFieldIds != null && ParaFieldIds.Contains(paraId)) ) {
        write=writeFieldPara(address, paraId, subId, new object[] { obj }, type);
      }
      else {
        write=writeSinglePara(address, paraId, new object[] { obj }, type);
      }
      if (!write) {        
        CheckSIOF(address);
      }
    }
    #endregion Write Para

    #region Read Para

    /// <summary>
    /// Read a single, non field parameter value from device and return the value as object
    /// </summary>
    /// <param name="address"></param>
    /// <param name="paraId"></param>
    /// <param name="type"></param>
    /// <returns></returns>

    public object ReadPara(uint address, uint paraId, DataType type) {

      // Without AllowNAK a refused enquiry throws instead of yielding null.
      return ReadPara(address, paraId, type, false);
    }

    /// <summary>
    /// Returns one value boxed in the type ConvertToNativeType names, or a string for STRING. The
    /// loop runs exactly once. An exception inside it is logged as a warning and rethrown after the
    /// loop, while a ThreadAbortException bypasses the logging.
    /// </summary>
    public object ReadPara(uint address, uint paraId, DataType type, bool AllowNAK)
    {
      Exception lastExeption = null;
      try
      {
        for (int cnt = 0; cnt < 1; cnt++)
        {
          try { 
            // init is smething that can't fail
            byte[] data = null;
            if (ParaFieldIds != null && ParaFieldIds.Contains(paraId))
            {
              // A listed field id is read as one element starting at index 0.
              data = readFieldPara(address, paraId, 0, 1, type, AllowNAK);
            }
            else
            {
              data = readSinglePara(address, paraId, type, AllowNAK);
            }

            // Empty means refused or a closed port. With AllowNAK that gives null; otherwise the
            // empty buffer reaches the decoding below, which throws, and that error is logged and
            // rethrown.
            if (data.Length == 0)
            {
              if (AllowNAK)
              {
                return null;
              }
            }

            BinaryReader reader = null;
            reader = new BinaryReader(new MemoryStream(data));

            // ConvertAsciiHexStreamToBinary already appends a zero to non-empty STRING replies, so
            // normally exactly one trailing zero is stripped here before the text is built.
            if (type == DataType.STRING)
            {
              // it is expected that we receive the terminting ZERO at the end
              // but it may be missed sporadical and should be terminated
              if (data[data.Length - 1] == 0)
              {
                // all OK..ZERO terminated
                List<Byte> excludingZero = new List<Byte>(data);
                excludingZero.RemoveAt(data.Length - 1);
                reader = new BinaryReader(new MemoryStream(excludingZero.ToArray()));
              }
              else
              {
                // not ZERO terminated
                reader = new BinaryReader(new MemoryStream(data));
              }
            }
            // The buffer holds host-order bytes written by BinaryWriter, which BinaryReader reads
            // back little-endian; only the first element is returned and further bytes are
            // ignored.
            switch (type)
            {
              case DataType.STRING:
                return new ASCIIEncoding().GetString(((MemoryStream)reader.BaseStream).ToArray());

              case DataType.ERR_STRUC:
                return reader.ReadUInt32();

              case DataType.FIXPOINT16:
                return reader.ReadUInt16();

              case DataType.FLOAT32:
                return reader.ReadSingle();

              case DataType.INT32Q16:
                return reader.ReadInt32();

              case DataType.INT8:
                return reader.ReadSByte();

              case DataType.INT16:
                return reader.ReadInt16();

              case DataType.INT32:
                return reader.ReadInt32();

              case DataType.USIGN8:
                return reader.ReadByte();

              case DataType.USIGN16:
                return reader.ReadUInt16();

              case DataType.USIGN32:
                return reader.ReadUInt32();

              default:
                throw new Exception(string.Format("Invalid or unknown data type \"{0}\"", type.ToString()));
            }
          }
          catch (ThreadAbortException)
          {
            return null;
          }
          catch (Exception ex)
          {// keep error
            if (lastExeption == null)
            {
              lastExeption = ex;
            }
            BService.Instance.MessageCollection.AddWarning(ex);
          }
        }
      }
      catch (ThreadAbortException)
      {
        return null;
      }
      throw lastExeption;
    }

    /// <summary>
    /// Read parameter range
    /// </summary>
    /// <param name="address"></param>
    /// <param name="paraId"></param>
    /// <param name="subId"></param>
    /// <param name="len"></param>
    /// <param name="type"></param>
    /// <returns></returns>
    public byte[] ReadPara(uint address, uint paraId, uint subId, uint len, DataType type) {
      return ReadPara(address, paraId, subId, len, type, false);
    }

    /// <summary>
    /// Returns raw bytes, each element in the host order ConvertAsciiHexStreamToBinary produces,
    /// rather than typed values. The typed ReadPara's once-only loop, logging and rethrow apply
    /// here as well.
    /// </summary>
    public byte[] ReadPara(uint address, uint paraId, uint subId, uint len, DataType type, bool AllowNAK) {
      Exception lastException = default(Exception);
      try {
        for (int cnt = 0; cnt < 1; cnt++) {
          try {
            // init is smething that can't fail
            if (len == 0) {
              return new byte[0];
            }
            // len above 1, a non-zero subId or a listed id selects field reads; a single element
            // at index 0 of an unlisted id uses the single command and returns its whole reply.
            if (len > 1 || subId != 0 || (ParaFieldIds != null && ParaFieldIds.Contains(paraId))) { // field access
              uint read_elements = 0;
              byte[] read_bytes = null;
              var result = new List<byte>();
              uint remainig_len = len;
              while (remainig_len > 0) { // while data left
                // The element count in a field command has two digits, so at most 99 elements go
                // per telegram. Example: len 250 is read as 99, 99 and 52, each starting where the
                // previous reply ended.
                uint elements_to_do = (remainig_len > 99 ? 99 : remainig_len); // limit element access count per telegram
                read_bytes = readFieldPara(address, paraId, subId, elements_to_do, type, AllowNAK);
                if (AllowNAK && read_bytes.Length == 0) {// bus was busy / device reset
                  return read_bytes;
                }
                // A shorter reply moves subId only past what arrived, so the next telegram asks
                // for the rest. Example: with 99 remaining, 120 bytes of USIGN16 count as 60
                // elements and leave 39 to do.
                read_elements = (Convert.ToUInt32(read_bytes.Length) / Convert.ToUInt32(GetSizeOfType(type)));
                if (read_elements == 0) {// no more elements left (or could not read at all) do not wait for subId++ > len in while condition
                  break;
                }
                else if (read_elements > elements_to_do) {
                  // Feature/Bug with KD6: Read field access is used for the deviceID register (parameter 78h) from the complete device register block.
                  // This worked always well in QL3, BL40 and BL2, also with complete VPF-BOOT-Devices in QL40. For unknown reasons it fails now in KD6:
                  // We request 6 bytes for 3 elements, but we get 8 bytes as answer.
                  // So we bypass this by ignoring the len information from the answer telegram.
                  Exception ex = new Exception(string.Format("Device returned more data ({0} elements) than requested ({1} elements) in parameter {2}[{3}] of data type '{4}'! Workaround with data length correction activated.", read_elements, len, paraId, subId, type));
                  BService.Instance.MessageCollection.AddWarning(ex);
                  // The trim keeps the leading bytes, and read_elements is reset so subId and
                  // remainig_len advance by the requested count only.
                  read_elements = elements_to_do;
                  List<byte> correctedList = new List<byte>(read_bytes);
                  uint countToCorrectTo = elements_to_do * Convert.ToUInt32(GetSizeOfType(type));
                  read_bytes = new byte[countToCorrectTo];
                  correctedList.CopyTo(0, read_bytes, 0, (int)countToCorrectTo);
                }
                subId += read_elements; // next part
                result.AddRange(read_bytes);
                remainig_len -= read_elements;
              }
              // After a break on an empty reply this returns whatever was collected, which can
              // hold fewer than len elements.
              return result.ToArray();
            }
            else { // single cmd
              return readSinglePara(address, paraId, type, AllowNAK);
            }
          }
          catch (ThreadAbortException)
          {
            return null;
          }
          catch (Exception ex) {// keep error
            if (lastException == null) {
              lastException = ex;
            }
            BService.Instance.MessageCollection.AddWarning(ex);
          }
        }
      }
      catch (ThreadAbortException)
      {
        return null;
      }
      throw lastException;
    }

    /// <summary>
    /// Turns a reply into host-order element bytes. STRING replies are not hex-decoded; they only
    /// get a zero terminator appended when it is missing, and an empty reply becomes a single zero
    /// byte.
    /// </summary>
    private byte[] ConvertAsciiHexStreamToBinary(byte[] byteStream, DataType type)
    {
      ASCIIEncoding enc = new ASCIIEncoding();
      if (type == DataType.STRING)
      {
        if (byteStream.Length != 0)
        {
          if (byteStream[byteStream.Length - 1] != 0)
          {
            //enforce ZERO terminator
            byte[] backup = new byte[byteStream.Length + 1];
            byteStream.CopyTo(backup, 0);
            backup[byteStream.Length] = (byte)0;
            return backup;
          }
          else
          {
            return byteStream;
          }
        }
        else
        {
          return new byte[1];
        }
      }
      #region ASCII-HEX conversion
      MemoryStream intBackup = null;
      BinaryWriter intBW = null;
      try
      {
        intBackup = new MemoryStream(120);
        intBW = new BinaryWriter(intBackup);
        intBackup.Position = 0;
        string backup = enc.GetString(byteStream) as String;
        // Each pair of characters is parsed as one hex byte, so "1234" yields 0x12 0x34; an odd
        // length makes Substring throw for the last pair.
        for (int cnt = 0; cnt < backup.Length; cnt+=2)
        {
          intBW.Write(Convert.ToByte(backup.Substring(cnt, 2), 16));
        }
      #endregion

        // now put part-by-part to target type
        using (MemoryStream targetStream = new MemoryStream(120))
        using (BinaryWriter targetWriter = new BinaryWriter(targetStream))
        {
          targetStream.Position = 0;
          intBackup.Position = 0;
          BinaryReader intBR = new BinaryReader(intBackup);
          sbyte rcvInt8 = 0;
          byte[] reverse = null;
          byte[] received = null;
          // Only whole elements are converted; fewer leftover bytes than one element are ignored.
          // Example: 5 decoded bytes of USIGN16 give two values and drop the fifth.
          while (intBR.BaseStream.Length - intBR.BaseStream.Position >= (int)GetNativeSizeOfType(type))
          {
            received = null;
            reverse = null;
            switch (GetNativeSizeOfType(type))
            {
              case 1:
                // INT8 is read directly as sbyte; USIGN8 keeps its single byte, which needs no
                // reversal.
                if (type == DataType.INT8)
                  rcvInt8 = intBR.ReadSByte();
                else
                  reverse = intBR.ReadBytes(1);
                break;
              // Incoming bytes are most significant first, so they are reversed before
              // BitConverter reads them on a little-endian host. Bytes 12 34 become 34 12, are
              // read as 0x1234 and are written by BinaryWriter as 34 12.
              case 2:
                received = intBR.ReadBytes(2);
                reverse = received.Clone() as byte[];
                reverse[1] = received[0];
                reverse[0] = received[1];
                break;
              case 4:
                received = intBR.ReadBytes(4);
                reverse = received.Clone() as byte[];
                reverse[3] = received[0];
                reverse[2] = received[1];
                reverse[1] = received[2];
                reverse[0] = received[3];
                break;
              default:
                throw new Exception("Illegal data type size detected");
            }
            try
            {
              switch (type)
              {

                case DataType.ERR_STRUC:
                  targetWriter.Write(BitConverter.ToUInt32(reverse, 0));
                  break;

                case DataType.FIXPOINT16:
                  targetWriter.Write(BitConverter.ToUInt16(reverse, 0));
                  break;

                case DataType.FLOAT32:
                  targetWriter.Write(BitConverter.ToSingle(reverse, 0));
                  break;

                case DataType.INT32Q16:
                  targetWriter.Write(BitConverter.ToInt32(reverse, 0));
                  break;

                case DataType.INT8:
                  targetWriter.Write(rcvInt8);
                  break;

                case DataType.INT16:
                  targetWriter.Write(BitConverter.ToInt16(reverse, 0));
                  break;

                case DataType.INT32:
                  targetWriter.Write(BitConverter.ToInt32(reverse, 0));
                  break;

                case DataType.USIGN8:
                  targetWriter.Write(reverse);
                  break;

                case DataType.USIGN16:
                  targetWriter.Write(BitConverter.ToUInt16(reverse, 0));
                  break;

                case DataType.USIGN32:
                  targetWriter.Write(BitConverter.ToUInt32(reverse, 0));
                  break;

                default:
                  throw new Exception(string.Format("Invalid or unknown data type \"{0}\"", type.ToString()));
              }
            }
            catch
            {
              // Any conversion failure is rewrapped with the same data-type message the default
              // branch uses.
              throw new Exception(string.Format("Invalid or unknown data type \"{0}\"", type.ToString()));
            }
          }
          return targetStream.ToArray();
        }
      }
      finally
      {
        // Closing the writer also closes intBackup; targetStream is disposed by its using block.
        if (intBW != null)
        { intBW.Close(); }
      }
    }

    /// <summary>
    /// Read a single parameter value via field access from device and return the value bytes
    /// </summary>
    /// <param name="address"></param>
    /// <param name="paraId"></param>
    /// <param name="subId"></param>
    /// <param name="len"></param>
    /// <param name="type"></param>
    /// <returns></returns>
    private byte[] readFieldPara(uint address, uint paraId, uint subId, uint len, DataType type, bool AllowNAK) {
      try {
        // Same field command layout as writeFieldPara, sent as an enquiry without payload; on
        // acceptance the reply is taken from basic.Value and decoded.
        string cmd = String.Format("70{0:D3}{1:D5}{2:D2}", paraId, subId, len);

        ASCIIEncoding enc = new ASCIIEncoding();
        if (basic.Enquiry(address, enc.GetBytes(cmd))) {
          return ConvertAsciiHexStreamToBinary(basic.Value, type);
        }
        else if (AllowNAK || basic.IsClosed()) {
          return new byte[0]; // normal in case of sub parameters service
        }
      }
      catch (ThreadAbortException)
      {
        return new byte[0];
      }
      catch (Exception ex) {
        try {
          if (basic.IsClosed()) {
            return new byte[0]; // taken to find appropriate record array size
          }
        }
        catch (Exception exInner) {
          throw new Exception(string.Format("Closed detection failed:  paraId={0} subId={1}, len={2}, type={3}", paraId, subId, len, type), exInner);
        }
        throw new Exception(string.Format("Enquiry failed:   paraId={0} subId={1}, len={2}, type={3}", paraId, subId, len, type), ex);
      }
      throw new Exception(string.Format("NAK for enquiry:   paraId={0} subId={1}, len={2}, type={3}", paraId, subId, len, type));
    }

    /// <summary>
    /// Read a single parameter value from device and return the value bytes
    /// </summary>
    /// <param name="address"></param>
    /// <param name="paraId"></param>
    /// <param name="type"></param>
    /// <returns></returns>
    private byte[] readSinglePara(uint address, uint paraId, DataType type, bool AllowNAK) {
      try {
        // Example: id 85 sends "20085"; decoding and error handling follow readFieldPara.
        string cmd = String.Format("20{0:D3}", paraId);

        ASCIIEncoding enc = new ASCIIEncoding();
        if (basic.Enquiry(address, enc.GetBytes(cmd))) {
          return ConvertAsciiHexStreamToBinary(basic.Value, type);
        }
        else if (AllowNAK || basic.IsClosed()) {
          return new byte[0]; // normal parameter not available (in case optional parameters)
        }
      }
      catch (ThreadAbortException)
      {
        return new byte[0];
      }
      catch (Exception ex) {
        try {
          if (basic.IsClosed()) {
            return new byte[0]; // taken to find appropriate record array size
          }
        }
        catch (Exception exInner) {
          throw new Exception(string.Format("Closed detection failed:  paraId={0} type={1}", paraId, type), exInner);
        }
        throw new Exception(string.Format("Enquiry failed:  paraId={0} type={1}", paraId, type), ex);
      }
      // Reached only when the device refused and neither AllowNAK nor a closed port applies.
      throw new Exception(string.Format("NAK for enquiry:  paraId={0} type={1}", paraId, type));
    }
    #endregion Read Para

  }
}
